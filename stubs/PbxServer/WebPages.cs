// Stand-in for the PBX's web applications (start.php, as the app opens them): plain HTML pages of the
// seed data, for the user and password posted with the request (a login form when there are none): see README.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text;
using Newtonsoft.Json.Linq;

namespace PbxServer
{
	public class WebPages
	{
		private readonly PbxData data;

		public WebPages(PbxData data)
		{
			this.data = data;
		}

		// start.php?MID=&action=, with auth_username and auth_password in the posted form.
		public string Start(Req req)
		{
			if (req["auth_username"] == null)
				return Html("Login", "<form method=\"post\"><input name=\"auth_username\"> <input name=\"auth_password\" type=\"password\"> <input type=\"submit\" value=\"Login\"></form>");
			string token = data.Login(req["auth_username"], req["auth_password"]);
			if (token == null)
				return Html("Login failed", "Wrong user name or password.");
			int uid = (int)data.UserOf(token)["id"];
			data.Logout(token);
			switch (req["MID"] + "/" + req["action"])
			{
				case "VSVoiceMailManagement/fetch":
					return Table("Voicemail", new[] { "date", "caller", "duration" }, data.Table("voicemails").Where(v => (int)v["user_id"] == uid));
				case "VSLiveCalls/pro":
					return Table("Calls panel", new[] { "extension", "status" }, data.Table("presence"));
				case "VSFAX/fetch":
					return Table("Fax", new[] { "date", "direction", "sender", "recipient", "fax_pages", "fax_success", "notes" }, data.Table("faxes").Where(f => (int)f["user_id"] == uid));
				case "VSSMS/readSMSOut":
					return Table("SMS sent", new[] { "date", "recipient", "text" }, data.Table("sms").Where(s => (int)s["user_id"] == uid && s["recipient"] != null));
				case "VSSMS/readSMSIn":
					return Table("SMS received", new[] { "date", "sender", "text" }, data.Table("sms").Where(s => (int)s["user_id"] == uid && s["sender"] != null));
			}
			return Html("Not found", "No page " + req["MID"] + " " + req["action"]);
		}

		// One row per record; a "date" in seconds is shown as UTC date and time.
		private static string Table(string title, string[] columns, IEnumerable<JObject> rows)
		{
			StringBuilder table = new StringBuilder("<table><tr>");
			foreach (string column in columns)
				table.Append("<th>").Append(column).Append("</th>");
			table.Append("</tr>");
			foreach (JObject row in rows)
			{
				table.Append("<tr>");
				foreach (string column in columns)
				{
					string value = column == "date" ? new DateTime(1970, 1, 1).AddSeconds((long)row[column]).ToString("yyyy-MM-dd HH:mm") : (string)row[column];
					table.Append("<td>").Append(WebUtility.HtmlEncode(value)).Append("</td>");
				}
				table.Append("</tr>");
			}
			return Html(title, table.Append("</table>").ToString());
		}

		private static string Html(string title, string body)
		{
			return "<html><body><h1>" + title + "</h1>" + body + "</body></html>";
		}
	}
}
