// Stand-in for the "5" PBX web-service client's record types (CDR and LDAP contacts web references): see README.
namespace WSLanvaVoDll.CdrWebReference
{
	public class cdrSearchParams
	{
		public int callType;
		public string srcOrDst;
	}

	public class getCallsReturn
	{
		public callRecordPortion[] calls;
	}

	public class callRecordPortion
	{
		public string calldate;
		public string src;
		public string dst;
		public string billsec;
	}
}

namespace WSLanvaVoDll.LdapContactsWebReference
{
	public class ldapSearchContactsLiteReturn
	{
		public ldapContactStructLite[] entries;
	}

	public class ldapContactStructLite
	{
		public string sn;
		public string givenname;
		public string o;
		public lanvavoNumberStruct[] vsnumbers;
	}

	public class lanvavoNumberStruct
	{
		public string vsnumber;
		public string vsnumtype;
	}
}
