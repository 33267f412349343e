// Stand-in for the maker's update checker (UpdateWinApps): asks stubs/PbxServer for the newest version, see README.
using System;
using System.Linq;
using Newtonsoft.Json.Linq;
using Ws5Stub;

namespace UpdateWinApps
{
	public class UpdateInfo
	{
		public bool UpdateAvailable { get; set; }
		public string UrlDownload { get; set; }
		public string Version { get; set; }
	}

	public class UpdateApps
	{
		// Where the update service answers (host[:port]); this machine by default.
		public static string ServerAddress = "127.0.0.1";

		// Asks for the newest version of app for the PBX edition ("ng"/"o5") and framework, and
		// compares it with curVersion (an empty or unreadable current version counts as older).
		public UpdateInfo checkUpdateAppNew(string app, string curVersion, string pbxVersion, string compatiblePbxVersion, string arch, string os)
		{
			JToken newest = Ws5Call.Post(ServerAddress, "update/check", "app", app, "version", curVersion, "pbx", pbxVersion,
				"pbxFramework", compatiblePbxVersion, "arch", arch, "os", os);
			if (newest.Type == JTokenType.Null)
				return new UpdateInfo { UpdateAvailable = false, Version = curVersion };
			string version = (string)newest["version"];
			return new UpdateInfo { UpdateAvailable = Compare(version, curVersion) > 0, UrlDownload = (string)newest["url"], Version = version };
		}

		// True when the PBX's version belongs to the framework: "5.2" holds "5.2" and "5.2.1".
		public bool compareCompatiblePbxVersion(string pbxVersion, string pbxFramework)
		{
			if (string.IsNullOrEmpty(pbxVersion) || string.IsNullOrEmpty(pbxFramework))
				return false;
			int[] framework = Parts(pbxFramework), version = Parts(pbxVersion);
			return framework.Length <= version.Length && framework.SequenceEqual(version.Take(framework.Length));
		}

		private static int Compare(string a, string b)
		{
			int[] x = Parts(a), y = Parts(b);
			for (int i = 0; i < Math.Max(x.Length, y.Length); i++)
			{
				int d = (i < x.Length ? x[i] : 0) - (i < y.Length ? y[i] : 0);
				if (d != 0)
					return d;
			}
			return 0;
		}

		private static int[] Parts(string version)
		{
			return (version ?? "").Split('.').Select(p => { int n; return int.TryParse(p.Trim(), out n) ? n : 0; }).ToArray();
		}
	}
}
