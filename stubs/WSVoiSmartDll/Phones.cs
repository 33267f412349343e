// Stand-in for the "5" PBX web-service client's WSVoiSmartDll phones service and its records: calls stubs/PbxServer, see README.
using WSVoiSmartDll.PhonesWebReference;
using Ws5Stub;

namespace WSVoiSmartDll.PBX
{
	public class Phones
	{
		private readonly string ip;

		public Phones(string ip)
		{
			this.ip = ip;
		}

		// The phones (SIP accounts) of the filter's extension, all phones when it has none.
		public getPhonesListReturn GetPhoneList(string token, technologiesRecordPortion filter)
		{
			return new getPhonesListReturn { phones = Ws5Call.Post(ip, "phones/getPhoneList", "token", token, "teExten", filter.teExten).ToObject<technologiesRecordPortion[]>() };
		}

		// The phone's SIP account: user name and password.
		public technologiesRecord GetPhoneInfo(string token, int teId)
		{
			return Ws5Call.Post(ip, "phones/getPhoneInfo", "token", token, "teId", teId).ToObject<technologiesRecord>();
		}
	}
}

namespace WSVoiSmartDll.PhonesWebReference
{
	public class technologiesRecordPortion
	{
		public int teId;
		public string teExten;
	}

	public class getPhonesListReturn
	{
		public technologiesRecordPortion[] phones;
	}

	public class technologiesRecord
	{
		public string teNome;
		public string tePassword;
	}
}
