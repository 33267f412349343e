// Stand-in for the Ydin PBX's Thrift services (session 9001, authedPhonebook 9005, faxnumber 9007) over the same data: see README.
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace PbxServer
{
	// The Iface of the three services the client library opens; calls outside the phone book and
	// fax-number reads are refused with a ServerError.
	public class ThriftSide : sessionService.Iface, authedPhonebookService.Iface, faxnumberService.Iface
	{
		private readonly PbxData data;

		public ThriftSide(PbxData data)
		{
			this.data = data;
		}

		private T Run<T>(Func<T> call)
		{
			lock (data)
			{
				try
				{
					return call();
				}
				catch (Refusal r)
				{
					throw new ServerError { Msg = r.Message };
				}
			}
		}

		private static T Refuse<T>(string method)
		{
			throw new ServerError { Msg = "Unallowed function: " + method };
		}

		// The ORMFilter's paging, sorting and query as the JSON side takes them.
		private static List<T> Rows<T>(IEnumerable<JObject> rows, ORMFilter filter, params string[] hide)
		{
			Req req = new Req();
			if (filter != null)
			{
				if (filter.__isset.start)
					req.Form["start"] = filter.Start.ToString();
				if (filter.__isset.limit)
					req.Form["limit"] = filter.Limit.ToString();
				req.Form["sort"] = filter.Sort;
				req.Form["dir"] = filter.Dir;
			}
			return PbxData.Page(rows, req, hide)["data"].ToObject<List<T>>();
		}

		private static Dictionary<int, List<T>> Map<T>(IEnumerable<JObject> rows, ORMFilter filter, params string[] hide)
		{
			List<JObject> all = rows.ToList();
			return new Dictionary<int, List<T>> { { all.Count, Rows<T>(all, filter, hide) } };
		}

		private static string Query(ORMFilter filter)
		{
			return filter == null ? "" : filter.Query ?? "";
		}

		public string login(string username, string password, string domain, string resource, string request_date, string browser_tz)
		{
			return Run(() => data.Login(username + "@" + domain, password) ?? Refuse<string>("login failed"));
		}

		public void logout(string token)
		{
			Run(() => { data.Logout(token); return 0; });
		}

		public List<string> get_permissionlist(string token)
		{
			return Run(() => data.UserOf(token)["permissions"].ToObject<List<string>>());
		}

		public string get_user_language(string token)
		{
			return Run(() => (string)data.UserOf(token)["language"]);
		}

		public List<Contact> get_contact(string token, int phonebookid, string filter, string phonebooktype, string group, int sizelimit, List<string> attrlist)
		{
			return Run(() =>
			{
				data.UserOf(token);
				IEnumerable<JObject> rows = data.Table("contacts").Where(c => (phonebookid == 0 || (int)c["phonebookid"] == phonebookid) && PbxData.MatchFilter(filter ?? "", c));
				return rows.Take(sizelimit > 0 ? sizelimit : int.MaxValue).Select(c => c.ToObject<Contact>()).ToList();
			});
		}

		// One entry per number, the kind named by its attribute.
		public List<Contactnumber> get_contact_numbers(string token, string dncontact, int phonebookid)
		{
			return Run(() =>
			{
				data.UserOf(token);
				JObject contact = data.Table("contacts").FirstOrDefault(c => (string)c["id"] == dncontact);
				if (contact == null)
					throw new Refusal("No contact " + dncontact);
				return new[] { "telephoneNumber", "mobile", "homePhone", "facsimileTelephoneNumber" }
					.SelectMany(kind => ((JArray)contact[kind] ?? new JArray()).Select(n => new Contactnumber { Dncontact = dncontact, Type = kind, Number = (string)n })).ToList();
			});
		}

		public Dictionary<int, List<TPhonebook>> get_phonebooklist(string token, ORMFilter filter)
		{
			return Run(() => { data.UserOf(token); return Map<TPhonebook>(data.Table("phonebooks"), filter); });
		}

		public Dictionary<int, List<TFaxnumber>> get_numbers_for_user(string token, ORMFilter filter)
		{
			return Run(() =>
			{
				int uid = (int)data.UserOf(token)["id"];
				return Map<TFaxnumber>(data.Table("faxnumbers").Where(f => f["users"].Any(u => (int)u == uid) && PbxData.Has(f["number"], Query(filter))), filter, "users");
			});
		}

		public Dictionary<int, List<TFaxnumber>> read(string token, ORMFilter filter)
		{
			return Run(() => { data.UserOf(token); return Map<TFaxnumber>(data.Table("faxnumbers").Where(f => PbxData.Has(f["number"], Query(filter))), filter, "users"); });
		}

		public Dictionary<int, List<TUser>> get_users_for(string token, ORMFilter filter, int faxnum_id)
		{
			return Run(() =>
			{
				data.UserOf(token);
				JObject fax = data.Table("faxnumbers").FirstOrDefault(f => (int)f["id"] == faxnum_id);
				List<int> ids = fax == null ? new List<int>() : fax["users"].Select(u => (int)u).ToList();
				return Map<TUser>(data.Table("users").Where(u => ids.Contains((int)u["id"])), filter, "password", "perms", "permissions");
			});
		}

		public List<TBunch> get_bunches_user(string token) { return Refuse<List<TBunch>>("get_bunches_user"); }
		public string create_contact(string token, int phonebookid, Contact param, List<Contactnumber> numbers, string phonebooktype, string group) { return Refuse<string>("create_contact"); }
		public string update_contact(string token, int phonebookid, Contact attributecontact, List<Contactnumber> numbers, string phonebooktype, string group) { return Refuse<string>("update_contact"); }
		public string update_contactnumber(string token, int phonebookid, Contactnumber attributenumber) { return Refuse<string>("update_contactnumber"); }
		public string delete_contact(string token, int phonebookid, string rdn) { return Refuse<string>("delete_contact"); }
		public List<TPhonebook> create_external_phonebook(string token, TPhonebook phonebook, TLdapconfig ldapconfig, TLdapmapping ldapmapping) { return Refuse<List<TPhonebook>>("create_external_phonebook"); }
		public void delete_external_phonebook(string token, int phonebookid) { Refuse<int>("delete_external_phonebook"); }
		public Dictionary<string, string> get_paramldap_by_phonebook(string token, int phonebookid, string paramldap) { return Refuse<Dictionary<string, string>>("get_paramldap_by_phonebook"); }
		public void exportPhonebookCsv(string token, int phonebookid, string phonebooktype, string group) { Refuse<int>("exportPhonebookCsv"); }
		public void importPhonebookCsv(string token, int phonebookid, string remove_contacts, string importfile, string header) { Refuse<int>("importPhonebookCsv"); }
		public void remove_all_contact(string token, int phonebookid) { Refuse<int>("remove_all_contact"); }
		public string update_attribute_contact(string token, int phonebookid, Contact attributecontact) { return Refuse<string>("update_attribute_contact"); }
		public List<TFaxnumber> save(string token, List<TFaxnumber> faxnumbers) { return Refuse<List<TFaxnumber>>("save"); }
		public void destroy(string token, List<TFaxnumber> faxnumbers) { Refuse<int>("destroy"); }
		public Dictionary<int, List<TBunch>> get_bunches_for(string token, ORMFilter filter, int faxnum_id) { return Refuse<Dictionary<int, List<TBunch>>>("get_bunches_for"); }
		public void add_users_to(string token, List<TUser> users, int faxnum_id) { Refuse<int>("add_users_to"); }
		public void add_bunches_to(string token, List<TBunch> bunches, int faxnum_id) { Refuse<int>("add_bunches_to"); }
		public void del_users_for(string token, List<TUser> users, int faxnum_id) { Refuse<int>("del_users_for"); }
		public void del_bunches_for(string token, List<TBunch> bunches, int faxnum_id) { Refuse<int>("del_bunches_for"); }
		public Dictionary<int, List<TUser>> get_unassociated_users_for(string token, ORMFilter filter, int faxnum_id) { return Refuse<Dictionary<int, List<TUser>>>("get_unassociated_users_for"); }
		public Dictionary<int, List<TBunch>> get_unassociated_bunches_for(string token, ORMFilter filter, int faxnum_id) { return Refuse<Dictionary<int, List<TBunch>>>("get_unassociated_bunches_for"); }
		public void add_all_users_to(string token, ORMFilter filter, int faxnum_id) { Refuse<int>("add_all_users_to"); }
		public void del_all_users_for(string token, ORMFilter filter, int faxnum_id) { Refuse<int>("del_all_users_for"); }
		public void add_all_bunches_to(string token, ORMFilter filter, int faxnum_id) { Refuse<int>("add_all_bunches_to"); }
		public void del_all_bunches_for(string token, ORMFilter filter, int faxnum_id) { Refuse<int>("del_all_bunches_for"); }
	}
}
