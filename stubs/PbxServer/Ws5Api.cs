// Stand-in for the "5" PBX's web services (/ws5/<service>/<method>, form POST, JSON reply): see README.
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace PbxServer
{
	// Each call answers {"success":true,"data":...} or {"success":false,"msg":...}.
	public class Ws5Api
	{
		private readonly PbxData data;
		private static readonly string[][] numberKinds = {
			new[] { "telephoneNumber", "TelUfficio" }, new[] { "mobile", "Cellulare" },
			new[] { "homePhone", "TelAbitazione" }, new[] { "facsimileTelephoneNumber", "FaxUfficio" } };

		public Ws5Api(PbxData data)
		{
			this.data = data;
		}

		public JObject Handle(string service, string method, Req req)
		{
			string call = service + "/" + method;
			if (call == "auth/getToken") // also the "5" monitor's connect
				return Ok(data.Login(req["user"], req["password"]) ?? "loginError");
			if (call == "update/check")
				return Ok(NewestUpdate(req));
			JObject user = data.UserOf(req["token"]);
			JObject ext = data.ExtensionOf(user);
			switch (call)
			{
				case "generic/getVersion":
					return Ok("Lanvavo Orchestra v" + data.Seed["pbxVersion"] + ".vs");
				case "generic/getPbxVersion":
					return Ok(data.Seed["pbxVersion"]);
				case "license/keepAlive":
					return Ok(false); // a licence server: the keep-alive is always refused
				case "users/getUserPerms":
					return Ok(user["perms"]);
				case "users/getUserId":
					return Ok(user["id"]);
				case "users/getUserInfo":
					return Ok(UserInfo(req));
				case "phones/getPhoneList":
					string exten = req["teExten"] ?? "";
					return Ok(new JArray(data.Table("extensions").Where(e => exten == "" || (string)e["number_alias"] == exten)
						.Select(e => new JObject { { "teId", e["id"] }, { "teExten", e["number_alias"] } })));
				case "phones/getPhoneInfo":
					JObject phone = data.Table("extensions").FirstOrDefault(e => (string)e["id"] == req["teId"]);
					if (phone == null)
						throw new Refusal("No phone " + req["teId"]);
					return Ok(new JObject { { "teNome", phone["username"] }, { "tePassword", phone["password"] } });
				case "cdr/getCalls":
					return Ok(Calls(user, ext, req));
				case "ldap/searchAllContactsLite":
					return Ok(Contacts(req));
				case "callrecs/startRecording":
				case "callrecs/stopRecording":
					return Ok(Record(user, method == "startRecording", req));
				case "monitor/call":
					if (ext == null)
						throw new Refusal("No extension for user " + user["username"]);
					long now = (long)(DateTime.UtcNow - new DateTime(1970, 1, 1)).TotalMilliseconds;
					return Ok(data.Insert("calls", new JObject { { "user_id", user["id"] }, { "number", req["number"] }, { "status", "out" }, { "start_time", now }, { "duration", 0 }, { "extension", ext["number_alias"] } })["id"]);
				case "monitor/disconnect":
					data.Logout(req["token"]);
					return Ok(true);
			}
			return null;
		}

		private static JObject Ok(JToken value)
		{
			return new JObject { { "success", true }, { "data", value } };
		}

		// By user name when one is given, else by id; utExten is the user's extension number, 0 if none.
		private JObject UserInfo(Req req)
		{
			string name = req["username"] ?? "";
			JObject u = data.Table("users").FirstOrDefault(x => name != "" ? (string)x["username"] == name : (string)x["id"] == req["id"]);
			if (u == null)
				return null;
			JObject e = data.ExtensionOf(u);
			return new JObject { { "utExten", e == null ? 0 : int.Parse((string)e["number_alias"]) } };
		}

		// The user's calls as CDR rows: the user's extension is src on outgoing calls, dst on
		// incoming ones, and a missed call has billsec 00:00:00. callType 1 = out, 2 = in,
		// 3 = missed, other = all; srcOrDst is a part of the other number; start is 1-based.
		private JArray Calls(JObject user, JObject ext, Req req)
		{
			string mine = ext == null ? "" : (string)ext["number_alias"];
			string[] types = { null, "out", "in", "missed" };
			int callType = req.Int("callType", 0);
			string type = callType >= 1 && callType <= 3 ? types[callType] : null;
			string part = req["srcOrDst"] ?? "";
			var rows = data.Table("calls").Where(c => (int)c["user_id"] == (int)user["id"] && (type == null || (string)c["status"] == type) && PbxData.Has(c["number"], part))
				.OrderByDescending(c => (long)c["start_time"])
				.Skip(Math.Max(0, req.Int("start", 1) - 1)).Take(Math.Max(0, req.Int("limit", 100)));
			JArray result = new JArray();
			foreach (JObject c in rows)
			{
				bool outgoing = (string)c["status"] == "out";
				DateTime date = new DateTime(1970, 1, 1).AddMilliseconds((long)c["start_time"]).ToLocalTime();
				result.Add(new JObject { { "calldate", date.ToString("yyyy-MM-dd HH:mm:ss") },
					{ "src", outgoing ? mine : c["number"] }, { "dst", outgoing ? c["number"] : mine },
					{ "billsec", TimeSpan.FromSeconds((int)c["duration"]).ToString(@"hh\:mm\:ss") } });
			}
			return result;
		}

		// attrs[i] must contain keywords[i] for some i (an empty keyword matches all); each
		// contact comes with all its numbers and their kinds, sorted by surname.
		private JArray Contacts(Req req)
		{
			string[] attrs = req.Form.GetValues("attrs") ?? new string[0];
			string[] words = req.Form.GetValues("keywords") ?? new string[0];
			int book = req.Int("phonebook", 0);
			var rows = data.Table("contacts").Where(c => (book == 0 || (int)c["phonebookid"] == book)).Where(c => attrs.Length == 0 || attrs.Select((a, i) => i < words.Length
				&& (words[i] == "" || PbxData.Has(c.Properties().FirstOrDefault(p => p.Name.Equals(a, StringComparison.OrdinalIgnoreCase))?.Value, words[i]))).Any(x => x))
				.OrderBy(c => (string)c["sn"], StringComparer.OrdinalIgnoreCase)
				.Skip(Math.Max(0, req.Int("start", 1) - 1)).Take(Math.Max(0, req.Int("limit", 10000)));
			JArray result = new JArray();
			foreach (JObject c in rows)
			{
				JArray numbers = new JArray();
				foreach (string[] kind in numberKinds)
					foreach (JToken n in (JArray)c[kind[0]] ?? new JArray())
						numbers.Add(new JObject { { "vsnumber", n }, { "vsnumtype", kind[1] } });
				result.Add(new JObject { { "sn", c["sn"] }, { "givenname", c["givenName"] }, { "o", c["o"] }, { "vsnumbers", numbers } });
			}
			return result;
		}

		// Recording on the PBX needs permission bit 2^20; one recording per user runs at a time.
		private JToken Record(JObject user, bool start, Req req)
		{
			if (((int)user["perms"] & (1 << 20)) == 0)
				throw new Refusal("Unallowed function for user " + user["username"]);
			JArray recs = (JArray)(data.Seed["recordings"] ?? (data.Seed["recordings"] = new JArray()));
			JObject running = recs.Cast<JObject>().FirstOrDefault(r => (int)r["user_id"] == (int)user["id"] && r["stop"].Type == JTokenType.Null);
			long now = (long)(DateTime.UtcNow - new DateTime(1970, 1, 1)).TotalSeconds;
			if (!start)
			{
				if (running == null)
					throw new Refusal("No recording in progress");
				running["stop"] = now;
				return running["id"];
			}
			if (running != null)
				throw new Refusal("Recording already in progress");
			return data.Insert("recordings", new JObject { { "user_id", user["id"] }, { "note", req["note"] ?? "" }, { "type", req["type"] }, { "start", now }, { "stop", null } })["id"];
		}

		// The newest version published for the application and edition ("ng"/"o5") whose PBX
		// framework is empty or the one given.
		private JObject NewestUpdate(Req req)
		{
			string framework = req["pbxFramework"] ?? "";
			JObject best = null;
			foreach (JObject u in data.Table("updates"))
				if ((string)u["app"] == req["app"] && (string)u["edition"] == req["pbx"] && ((string)u["pbxFramework"] == "" || (string)u["pbxFramework"] == framework)
					&& (best == null || new Version((string)u["version"]) > new Version((string)best["version"])))
					best = u;
			return best == null ? null : new JObject { { "version", best["version"] }, { "url", best["url"] } };
		}
	}
}
