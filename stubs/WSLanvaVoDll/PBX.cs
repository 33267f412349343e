// Stand-in for the "5" PBX web-service client's WSLanvaVoDll.PBX (CDR, LDAP, Users, CallRecs): calls stubs/PbxServer, see README.
using WSLanvaVoDll.CdrWebReference;
using WSLanvaVoDll.LdapContactsWebReference;
using Ws5Stub;

namespace WSLanvaVoDll.PBX
{
	public class CDR
	{
		private readonly string ip;

		public CDR(string ip)
		{
			this.ip = ip;
		}

		// The user's calls, newest first: callType 1 outgoing, 2 incoming, 3 missed, else all;
		// srcOrDst a part of the other number; start is 1-based.
		public getCallsReturn getCalls(string token, string user, cdrSearchParams searchParams, int start, int limit)
		{
			return new getCallsReturn { calls = Ws5Call.Post(ip, "cdr/getCalls", "token", token, "user", user, "callType", searchParams.callType,
				"srcOrDst", searchParams.srcOrDst, "start", start, "limit", limit).ToObject<callRecordPortion[]>() };
		}
	}

	public class LDAP
	{
		private readonly string ip;
		private readonly int phonebook;

		// phonebook 0 searches every phone book.
		public LDAP(string ip, int phonebook)
		{
			this.ip = ip;
			this.phonebook = phonebook;
		}

		// Contacts where attributes[i] contains keywords[i] for some i (an empty keyword matches
		// all), with all their numbers; start is 1-based, sorted by surname.
		public ldapSearchContactsLiteReturn ldapSearchAllContactsLite(string token, string[] attributes, string[] keywords, int start, int limit, int sortField, int sortOrder)
		{
			return new ldapSearchContactsLiteReturn { entries = Ws5Call.Post(ip, "ldap/searchAllContactsLite", "token", token, "phonebook", phonebook, "attrs", attributes,
				"keywords", keywords, "start", start, "limit", limit).ToObject<ldapContactStructLite[]>() };
		}
	}

	public class Users
	{
		private readonly string ip;

		public Users(string ip)
		{
			this.ip = ip;
		}

		// The user's permission bit mask.
		public int getUserPerms(string token)
		{
			return (int)Ws5Call.Post(ip, "users/getUserPerms", "token", token);
		}
	}

	public class CallRecs
	{
		private readonly string ip;

		public CallRecs(string ip)
		{
			this.ip = ip;
		}

		// Starts recording the user's current call on the PBX, with a note.
		public void startRecording(string token, string note, int type, string param1, string param2)
		{
			Ws5Call.Post(ip, "callrecs/startRecording", "token", token, "note", note, "type", type, "param1", param1, "param2", param2);
		}

		public void stopRecording(string token)
		{
			Ws5Call.Post(ip, "callrecs/stopRecording", "token", token);
		}
	}
}
