// Stand-in for the "5" PBX web-service client's WSVoiSmartDll users service: calls stubs/PbxServer, see README.
using Newtonsoft.Json.Linq;
using WSVoiSmartDll.UserWebReference;
using Ws5Stub;

namespace WSVoiSmartDll.Common
{
	public class Users
	{
		private readonly string ip;

		public Users(string ip)
		{
			this.ip = ip;
		}

		// The id of the token's user.
		public int GetUserId(string token)
		{
			return (int)Ws5Call.Post(ip, "users/getUserId", "token", token);
		}

		// The user named userName (or, with no name, the user with that id); null if none.
		public userRecord GetUserInfo(string token, int userId, string userName)
		{
			JToken user = Ws5Call.Post(ip, "users/getUserInfo", "token", token, "id", userId, "username", userName);
			return user.Type == JTokenType.Null ? null : user.ToObject<userRecord>();
		}
	}
}

namespace WSVoiSmartDll.UserWebReference
{
	public class userRecord
	{
		public int utExten;
	}
}
