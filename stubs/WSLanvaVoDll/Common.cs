// Stand-in for the "5" PBX web-service client's WSLanvaVoDll.Common (Auth, Generic, ExternalLicense): calls stubs/PbxServer, see README.
using Ws5Stub;

namespace WSLanvaVoDll.Common
{
	public class Auth
	{
		private readonly string ip;

		public Auth(string ip)
		{
			this.ip = ip;
		}

		// A session token, or "loginError" when the PBX refuses the user and password.
		public string GetToken(string user, string pwd)
		{
			return (string)Ws5Call.Post(ip, "auth/getToken", "user", user, "password", pwd);
		}
	}

	public class Generic
	{
		private readonly string ip;

		public Generic(string ip)
		{
			this.ip = ip;
		}

		// The PBX's name and version, as "<product> vX.Y.Z.vs".
		public string getVersion(string token)
		{
			return (string)Ws5Call.Post(ip, "generic/getVersion", "token", token);
		}

		public string GetPbxVersion(string token)
		{
			return (string)Ws5Call.Post(ip, "generic/getPbxVersion", "token", token);
		}

		public string getLicenseCode(string token)
		{
			return (string)Ws5Call.Post(ip, "generic/getLicenseCode", "token", token);
		}
	}

	public class ExternalLicense
	{
		private readonly string ip;

		public ExternalLicense(string ip)
		{
			this.ip = ip;
		}

		// True when the PBX's licence server accepts the keep-alive of this licence.
		public bool keepAlive(string token, string uuid)
		{
			return (bool)Ws5Call.Post(ip, "license/keepAlive", "token", token, "uuid", uuid);
		}
	}
}
