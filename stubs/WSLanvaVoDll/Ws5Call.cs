// Stand-in for the "5" PBX web-service transport (shared by the "5" client stubs): a form POST to stubs/PbxServer's /ws5/ paths: see README.
using System;
using System.Globalization;
using System.Net;
using System.Text;
using Newtonsoft.Json.Linq;

namespace Ws5Stub
{
	internal static class Ws5Call
	{
		// Posts name/value pairs (a string[] value repeats the name) to http://<host>/ws5/<path> and
		// returns the reply's "data"; a refusal ({"success":false,"msg":...}) throws its message.
		internal static JToken Post(string host, string path, params object[] fields)
		{
			StringBuilder body = new StringBuilder();
			for (int i = 0; i + 1 < fields.Length; i += 2)
				foreach (object value in fields[i + 1] as string[] ?? new[] { fields[i + 1] })
					body.Append(fields[i]).Append('=').Append(WebUtility.UrlEncode(Convert.ToString(value, CultureInfo.InvariantCulture))).Append('&');
			using (WebClient client = new WebClient { Encoding = Encoding.UTF8 })
			{
				client.Headers[HttpRequestHeader.ContentType] = "application/x-www-form-urlencoded";
				JObject reply = JObject.Parse(client.UploadString("http://" + host + "/ws5/" + path, body.ToString().TrimEnd('&')));
				if (!(bool)reply["success"])
					throw new Exception((string)reply["msg"]);
				return reply["data"];
			}
		}
	}
}
