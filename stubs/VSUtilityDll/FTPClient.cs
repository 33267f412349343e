// Stand-in for VSUtilityDll's FTP client: see README. It uploads for real with FtpWebRequest.
using System.IO;
using System.Net;

namespace VSUtilityDll.FTP
{
    public class FTPClient
    {
        private readonly string host;
        private readonly string port;
        private readonly string user;
        private readonly string password;

        public FTPClient(string ip, string port, string user, string password)
        {
            // The IP setting may carry the PBX's HTTP port ("127.0.0.1:8080"); FTP has its own port.
            this.host = ip.Split(':')[0];
            this.port = port;
            this.user = user;
            this.password = password;
        }

        /// <summary>
        /// Stores the local file under remoteName in the login's FTP folder. mode is the FTP transfer
        /// type ("A" ascii, "I" binary); passive selects passive mode. Failures throw.
        /// </summary>
        public void uploadFile(string localPath, string remoteName, string mode, bool passive)
        {
            FtpWebRequest request = (FtpWebRequest)WebRequest.Create("ftp://" + host + ":" + port + "/" + remoteName);
            request.Method = WebRequestMethods.Ftp.UploadFile;
            request.Credentials = new NetworkCredential(user, password);
            request.UseBinary = mode != "A";
            request.UsePassive = passive;
            using (FileStream file = File.OpenRead(localPath))
            using (Stream upload = request.GetRequestStream())
            {
                file.CopyTo(upload);
            }
            using (request.GetResponse())
            {
            }
        }
    }
}
