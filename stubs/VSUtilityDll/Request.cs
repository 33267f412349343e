// Stand-in for VSUtilityDll's HTTP helper: see README. A real multipart/form-data POST.
using System;
using System.Collections.Specialized;
using System.IO;
using System.Net;
using System.Text;

namespace VSUtilityDll.HTTP
{
    public static class Request
    {
        /// <summary>
        /// POSTs the form fields (repeated keys are sent once per value) and the files, file i under
        /// the part name formNames[i] with type mimeTypes[i], and returns the reply body.
        /// </summary>
        public static string UploadFiles(string url, string[] files, string[] formNames, string[] mimeTypes, NameValueCollection form)
        {
            string boundary = "----------" + DateTime.Now.Ticks.ToString("x");
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            request.Method = "POST";
            request.ContentType = "multipart/form-data; boundary=" + boundary;

            MemoryStream body = new MemoryStream();
            foreach (string key in form.AllKeys)
            {
                foreach (string value in form.GetValues(key))
                {
                    Write(body, "--" + boundary + "\r\nContent-Disposition: form-data; name=\"" + key + "\"\r\n\r\n" + value + "\r\n");
                }
            }
            for (int i = 0; i < files.Length; i++)
            {
                Write(body, "--" + boundary + "\r\nContent-Disposition: form-data; name=\"" + formNames[i] + "\"; filename=\""
                    + Path.GetFileName(files[i]) + "\"\r\nContent-Type: " + mimeTypes[i] + "\r\n\r\n");
                byte[] content = File.ReadAllBytes(files[i]);
                body.Write(content, 0, content.Length);
                Write(body, "\r\n");
            }
            Write(body, "--" + boundary + "--\r\n");

            request.ContentLength = body.Length;
            using (Stream stream = request.GetRequestStream())
            {
                body.WriteTo(stream);
            }
            using (WebResponse response = request.GetResponse())
            using (StreamReader reader = new StreamReader(response.GetResponseStream()))
            {
                return reader.ReadToEnd();
            }
        }

        private static void Write(Stream stream, string text)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(text);
            stream.Write(bytes, 0, bytes.Length);
        }
    }
}
