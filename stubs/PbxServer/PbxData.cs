// Stand-in for the PBX's data: the seed file (seed.json) in memory, sessions, and ExtJS-style queries over it: see README.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace PbxServer
{
	public class PbxData
	{
		public JObject Seed;
		private readonly Dictionary<string, JObject> sessions = new Dictionary<string, JObject>();

		public static PbxData Load(string path)
		{
			return new PbxData { Seed = JObject.Parse(File.ReadAllText(path)) };
		}

		public string Domain { get { return (string)Seed["domain"]; } }

		public IEnumerable<JObject> Table(string name)
		{
			return ((JArray)Seed[name]).Cast<JObject>();
		}

		// Adds a row with the next free id and returns it.
		public JObject Insert(string table, JObject row)
		{
			JArray rows = (JArray)Seed[table];
			row["id"] = rows.Count == 0 ? 1 : rows.Max(r => (int)r["id"]) + 1;
			rows.Add(row);
			return row;
		}

		// "user" or "user@domain" with the right password gives a new session token, else null.
		public string Login(string login, string password)
		{
			string name = login ?? "";
			int at = name.IndexOf('@');
			if (at >= 0)
			{
				if (name.Substring(at + 1) != Domain)
					return null;
				name = name.Substring(0, at);
			}
			JObject user = Table("users").FirstOrDefault(u => (string)u["username"] == name);
			if (user == null || (string)user["password"] != password)
				return null;
			string token = Guid.NewGuid().ToString("N");
			sessions[token] = user;
			return token;
		}

		public void Logout(string token)
		{
			if (token != null)
				sessions.Remove(token);
		}

		public JObject UserOf(string token, int status = 200)
		{
			JObject user;
			if (token == null || !sessions.TryGetValue(token, out user))
				throw new Refusal("Invalid or expired token", status);
			return user;
		}

		public JObject ExtensionOf(JObject user)
		{
			return Table("extensions").FirstOrDefault(e => (int)e["user_id"] == (int)user["id"]);
		}

		public static bool Has(JToken value, string text)
		{
			return value != null && value.Type != JTokenType.Null && value.ToString().IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0;
		}

		// The ExtJS store reply: property filters ("filter", "association": [{"property","value"}]),
		// sort ("sort" as a field with "dir", or [{"property","direction"}]), start/limit paging;
		// hidden keys are left out of the rows sent.
		public static JObject Page(IEnumerable<JObject> rows, Req req, params string[] hide)
		{
			foreach (string key in new[] { "filter", "association" })
			{
				if (req[key] == null || !req[key].StartsWith("["))
					continue;
				foreach (JObject f in JArray.Parse(req[key]))
				{
					string prop = (string)f["property"], value = f["value"].ToString();
					rows = rows.Where(r => r[prop] != null && r[prop].ToString() == value);
				}
			}
			string sort = req["sort"];
			if (!string.IsNullOrEmpty(sort))
			{
				string dir = req["dir"];
				if (sort.StartsWith("["))
				{
					JObject s = (JObject)JArray.Parse(sort)[0];
					sort = (string)s["property"];
					dir = (string)s["direction"];
				}
				IComparer<JToken> cmp = Comparer<JToken>.Create(Compare);
				rows = "DESC".Equals(dir, StringComparison.OrdinalIgnoreCase)
					? rows.OrderByDescending(r => r[sort], cmp) : rows.OrderBy(r => r[sort], cmp);
			}
			List<JObject> all = rows.ToList();
			IEnumerable<JObject> page = all.Skip(Math.Max(0, req.Int("start", 0)));
			int limit = req.Int("limit", 0);
			if (limit > 0)
				page = page.Take(limit);
			JArray data = new JArray();
			foreach (JObject row in page)
			{
				JObject copy = (JObject)row.DeepClone();
				foreach (string h in hide)
					copy.Remove(h);
				data.Add(copy);
			}
			return new JObject { { "success", true }, { "total", all.Count }, { "data", data } };
		}

		private static int Compare(JToken a, JToken b)
		{
			if (a == null || b == null)
				return (a == null ? 0 : 1) - (b == null ? 0 : 1);
			if ((a.Type == JTokenType.Integer || a.Type == JTokenType.Float) && (b.Type == JTokenType.Integer || b.Type == JTokenType.Float))
				return ((double)a).CompareTo((double)b);
			return string.Compare(a.ToString(), b.ToString(), StringComparison.OrdinalIgnoreCase);
		}

		// The phonebook filter the client builds: "(sn=*x* or givenName=*x* ...)", "sn=*",
		// groups in parentheses joined by "or"/"and"; '*' is a wildcard, values match any item
		// of a multi-valued attribute, case-insensitively.
		public static bool MatchFilter(string filter, JObject row)
		{
			string f = filter.Trim();
			if (f.Length == 0)
				return true;
			int depth = 0;
			for (int i = 0; i < f.Length; i++)
			{
				if (f[i] == '(')
					depth++;
				else if (f[i] == ')')
					depth--;
				else if (depth == 0 && (Word(f, i, " or ") || Word(f, i, " and ")))
				{
					bool or = Word(f, i, " or ");
					bool left = MatchFilter(f.Substring(0, i), row);
					string rest = f.Substring(i + (or ? 4 : 5));
					return or ? left || MatchFilter(rest, row) : left && MatchFilter(rest, row);
				}
			}
			if (f.StartsWith("(") && f.EndsWith(")"))
				return MatchFilter(f.Substring(1, f.Length - 2), row);
			int eq = f.IndexOf('=');
			if (eq < 0)
				throw new Refusal("Bad filter: " + filter);
			string attr = f.Substring(0, eq).Trim();
			string pattern = "^" + System.Text.RegularExpressions.Regex.Escape(f.Substring(eq + 1).Trim()).Replace("\\*", ".*") + "$";
			JProperty prop = row.Properties().FirstOrDefault(p => string.Equals(p.Name, attr, StringComparison.OrdinalIgnoreCase));
			if (prop == null)
				return false;
			IEnumerable<JToken> values = prop.Value is JArray ? (IEnumerable<JToken>)prop.Value : new[] { prop.Value };
			return values.Any(v => v.Type != JTokenType.Null && v.ToString().Length > 0
				&& System.Text.RegularExpressions.Regex.IsMatch(v.ToString(), pattern, System.Text.RegularExpressions.RegexOptions.IgnoreCase));
		}

		private static bool Word(string f, int i, string word)
		{
			return string.Compare(f, i, word, 0, word.Length, StringComparison.OrdinalIgnoreCase) == 0;
		}
	}
}
