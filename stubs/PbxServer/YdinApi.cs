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
		private readonly Dictionary<int, byte[]> documents = new Dictionary<int, byte[]>();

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
			if (handler + "/" + method == "smsHandler/send")
				return SendSms(req);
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
				case "smsHandler/get_gsm_devices":
					return PbxData.Page(data.Table("gsm_devices").Where(d => (int)d["user_id"] == uid), req, "user_id");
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
			{
				JObject fax = data.Insert("faxes", new JObject { { "user_id", uid }, { "direction", "outbound" }, { "sender", sender }, { "recipient", to },
					{ "filename", System.IO.Path.GetFileName(doc.Key) }, { "notes", req["note"] ?? "" }, { "fax_success", true }, { "fax_pages", pages }, { "date", now } });
				documents[(int)fax["id"]] = doc.Value;
				ids.Add(fax["id"].ToString());
			}
			return Answer(true, "Fax queued: " + string.Join(",", ids));
		}

		// Form: token, id. The document of the user's fax: the one sent, or a placeholder PDF made from
		// the record. A bad token is a 403, a fax that is not the user's a 404.
		public byte[] FaxDocument(Req req)
		{
			JObject user = data.UserOf(req["token"], 403);
			int id = req.Int("id", 0);
			JObject fax = data.Table("faxes").FirstOrDefault(f => (int)f["id"] == id && (int)f["user_id"] == (int)user["id"]);
			if (fax == null)
				throw new Refusal("No fax " + req["id"] + " for user " + user["username"], 404);
			byte[] doc;
			return documents.TryGetValue(id, out doc) ? doc : Pdf(fax);
		}

		// A minimal PDF with one page per fax page, each naming the fax.
		private static byte[] Pdf(JObject fax)
		{
			int pages = Math.Max(1, (int?)fax["fax_pages"] ?? 1);
			List<string> objs = new List<string> { "<< /Type /Catalog /Pages 2 0 R >>", null, "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica >>" };
			List<string> kids = new List<string>();
			for (int i = 1; i <= pages; i++)
			{
				string text = ("Fax " + fax["filename"] + " from " + fax["sender"] + " to " + fax["recipient"] + ", page " + i + "/" + pages)
					.Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)");
				string stream = "BT /F1 12 Tf 72 770 Td (" + text + ") Tj ET";
				kids.Add((objs.Count + 1) + " 0 R");
				objs.Add("<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] /Resources << /Font << /F1 3 0 R >> >> /Contents " + (objs.Count + 2) + " 0 R >>");
				objs.Add("<< /Length " + stream.Length + " >>\nstream\n" + stream + "\nendstream");
			}
			objs[1] = "<< /Type /Pages /Kids [" + string.Join(" ", kids) + "] /Count " + pages + " >>";
			StringBuilder pdf = new StringBuilder("%PDF-1.4\n");
			List<int> offsets = new List<int>();
			for (int k = 0; k < objs.Count; k++)
			{
				offsets.Add(pdf.Length);
				pdf.Append((k + 1) + " 0 obj\n" + objs[k] + "\nendobj\n");
			}
			int xref = pdf.Length;
			pdf.Append("xref\n0 " + (objs.Count + 1) + "\n0000000000 65535 f \n");
			offsets.ForEach(o => pdf.Append(o.ToString("D10") + " 00000 n \n"));
			pdf.Append("trailer\n<< /Size " + (objs.Count + 1) + " /Root 1 0 R >>\nstartxref\n" + xref + "\n%%EOF\n");
			return Encoding.GetEncoding(28591).GetBytes(pdf.ToString());
		}

		// Form: token, device (one of the user's GSM devices), recipients (comma-separated numbers), text.
		// Each recipient gets a record of the SMS.
		private JObject SendSms(Req req)
		{
			JObject user;
			try
			{
				user = data.UserOf(req["token"]);
			}
			catch (Refusal r)
			{
				return Answer(false, r.Message);
			}
			int uid = (int)user["id"], device = req.Int("device", 0);
			if (!data.Table("gsm_devices").Any(d => (int)d["id"] == device && (int)d["user_id"] == uid))
				return Answer(false, "Unallowed function for user " + user["username"] + ": device " + req["device"]);
			string[] recipients = (req["recipients"] ?? "").Split(',').Select(n => n.Trim()).ToArray();
			string bad = recipients.FirstOrDefault(n => !Regex.IsMatch(n, @"^\+?[0-9]+$"));
			if (bad != null)
				return Answer(false, "Invalid number: " + bad);
			long now = (long)(DateTime.UtcNow - new DateTime(1970, 1, 1)).TotalSeconds;
			foreach (string to in recipients)
				data.Insert("sms", new JObject { { "user_id", uid }, { "device", device }, { "recipient", to }, { "text", req["text"] ?? "" }, { "date", now } });
			return Answer(true, "");
		}

		private static JObject Answer(bool success, string message)
		{
			return new JObject { { "success", success }, { "message", message } };
		}
	}
}
