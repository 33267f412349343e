// Stand-in for the Ydin PBX's JSON API (sessionHandler, /jsondata/extjs/<handler>/<method>, /upload/fax/send): see README.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Newtonsoft.Json.Linq;

namespace PbxServer
{
	public class YdinApi
	{
		private readonly PbxData data;

		public YdinApi(PbxData data)
		{
			this.data = data;
		}

		// JSON-RPC: {"method":"login","params":["user@domain","password","resource"],"id":0}.
		public JObject Session(Req req)
		{
			JArray args = (JArray)req.Json["params"] ?? new JArray();
			JObject reply = new JObject { { "id", req.Json["id"] } };
			string method = (string)req.Json["method"];
			if (method == "login")
			{
				string token = data.Login((string)args[0], args.Count > 1 ? (string)args[1] : null);
				reply["result"] = token;
				reply["error"] = token == null ? new JObject { { "message", "Login failed" } } : null;
			}
			else if (method == "logout")
			{
				data.Logout(args.Count > 0 ? (string)args[0] : null);
				reply["result"] = true;
			}
			else
				reply["error"] = new JObject { { "message", "Unknown method " + method } };
			return reply;
		}

		public JObject Handle(string handler, string method, Req req)
		{
			JObject user = data.UserOf(req["token"]);
			int uid = (int)user["id"];
			bool admin = (int?)user["role_id"] == 1;
			switch (handler + "/" + method)
			{
				case "authedPhonebookHandler/get_contact":
					int book = req.Int("phonebookid", 0);
					string filter = req["filter"] ?? "";
					return PbxData.Page(data.Table("contacts").Where(c => (book == 0 || (int)c["phonebookid"] == book) && PbxData.MatchFilter(filter, c)), req);
				case "faxnumberHandler/get_numbers_for_user":
					return PbxData.Page(data.Table("faxnumbers").Where(f => f["users"].Any(u => (int)u == uid)), req, "users");
				case "registryHandler/read_latest":
					return PbxData.Page(data.Table("calls").Where(c => (int)c["user_id"] == uid), req);
				case "registryHandler/get_personal_fdrlist":
					string type = req["type"] ?? "all", query = req["query"] ?? "";
					return PbxData.Page(data.Table("faxes").Where(f => (int)f["user_id"] == uid
						&& (type == "all" || (string)f["direction"] == type)
						&& (PbxData.Has(f["sender"], query) || PbxData.Has(f["recipient"], query) || PbxData.Has(f["notes"], query) || PbxData.Has(f["filename"], query))), req);
				case "userHandler/read":
					Admin(admin, user);
					return PbxData.Page(data.Table("users"), req, "password", "perms");
				case "userHandler/unprivileged_read":
					string q = req["query"] ?? "";
					return PbxData.Page(data.Table("users").Where(u => PbxData.Has(u["username"], q) || PbxData.Has(u["firstname"], q) || PbxData.Has(u["lastname"], q)), req, "password", "perms", "email");
				case "userHandler/read_myextensions":
					return PbxData.Page(data.Table("extensions").Where(e => (int)e["user_id"] == uid), req);
				case "extensionHandler/read":
					Admin(admin, user);
					return PbxData.Page(data.Table("extensions"), req);
				case "extensionHandler/unprivileged_read":
					string qe = req["query"] ?? "";
					return PbxData.Page(data.Table("extensions").Where(e => PbxData.Has(e["number_alias"], qe)), req, "password", "username");
				case "dialerHandler/click_and_dial":
					return PbxData.Page(new[] { Dial(user, req["number"]) }, req);
				case "presenceHandler/get_presence_info_for_domain":
					string qp = req["query"] ?? "";
					return PbxData.Page(Presence().Where(p => PbxData.Has(p["username"], qp) || PbxData.Has(p["extension"], qp)), req);
				case "applicenseHandler/create":
				case "applicenseHandler/update":
					throw new Refusal("No licence available for this application");
			}
			return null;
		}

		private static void Admin(bool admin, JObject user)
		{
			if (!admin)
				throw new Refusal("Unallowed function for user " + user["username"]);
		}

		// Click-to-call: the user's own extension calls the number; the call goes into the registry.
		private JObject Dial(JObject user, string number)
		{
			if (string.IsNullOrEmpty(number) || !Regex.IsMatch(number, "^[0-9*#+]+$"))
				throw new Refusal("Invalid number");
			JObject ext = data.ExtensionOf(user);
			if (ext == null)
				throw new Refusal("No extension for user " + user["username"]);
			long now = (long)(DateTime.UtcNow - new DateTime(1970, 1, 1)).TotalMilliseconds;
			return data.Insert("calls", new JObject { { "user_id", user["id"] }, { "number", number }, { "status", "out" }, { "start_time", now }, { "duration", 0 }, { "extension", ext["number_alias"] } });
		}

		// One row per extension of the domain: its user and the phone's state.
		private IEnumerable<JObject> Presence()
		{
			foreach (JObject ext in data.Table("extensions"))
			{
				JObject user = data.Table("users").FirstOrDefault(u => (int)u["id"] == (int)ext["user_id"]);
				JObject state = data.Table("presence").FirstOrDefault(p => (string)p["extension"] == (string)ext["number_alias"]);
				yield return new JObject { { "id", ext["id"] }, { "username", user?["username"] }, { "extension", ext["number_alias"] },
					{ "status", state == null ? "offline" : state["status"] } };
			}
		}

		// Multipart: token, sender (one of the user's fax numbers), note, recipients..., document.
		// Each recipient gets an outgoing fax record.
		public JObject SendFax(Req req)
		{
			JObject user;
			try
			{
				user = data.UserOf(req["token"]);
			}
			catch (Refusal)
			{
				return Answer(false, "LoginServiceError");
			}
			int uid = (int)user["id"];
			string sender = req["sender"];
			if (!data.Table("faxnumbers").Any(f => (string)f["number"] == sender && f["users"].Any(u => (int)u == uid)))
				return Answer(false, "Unallowed function for user " + user["username"] + ": sender " + sender);
			string[] recipients = req.Form.GetValues("recipients") ?? new string[0];
			KeyValuePair<string, byte[]> doc;
			if (recipients.Length == 0)
				return Answer(false, "No recipients");
			if (!req.Files.TryGetValue("document", out doc) || doc.Value.Length == 0)
				return Answer(false, "No document");
			string pdf = Encoding.GetEncoding(28591).GetString(doc.Value);
			int pages = Math.Max(1, Regex.Matches(pdf, @"/Type\s*/Page(?!s)").Count);
			long now = (long)(DateTime.UtcNow - new DateTime(1970, 1, 1)).TotalSeconds;
			List<string> ids = new List<string>();
			foreach (string to in recipients)
				ids.Add(data.Insert("faxes", new JObject { { "user_id", uid }, { "direction", "outbound" }, { "sender", sender }, { "recipient", to },
					{ "filename", System.IO.Path.GetFileName(doc.Key) }, { "notes", req["note"] ?? "" }, { "fax_success", true }, { "fax_pages", pages }, { "date", now } })["id"].ToString());
			return Answer(true, "Fax queued: " + string.Join(",", ids));
		}

		private static JObject Answer(bool success, string message)
		{
			return new JObject { { "success", success }, { "message", message } };
		}
	}
}
