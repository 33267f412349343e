// Stand-in for the "5" PBX's call monitor client (click-to-call): talks to stubs/PbxServer on the monitor port, see README.
using System;
using Ws5Stub;

namespace VoisMonitorDll
{
	public class Configurator
	{
		public string IP { get; set; }
		public string Port { get; set; }
		public string Username { get; set; }
		public string Password { get; set; }
	}

	public class VoisMonitor
	{
		private readonly Configurator conf;
		private string token;

		public VoisMonitor(Configurator conf)
		{
			this.conf = conf;
		}

		// The monitor listens on the PBX host (IP without any port) at conf.Port.
		private string Host
		{
			get { return conf.IP.Split(':')[0] + ":" + conf.Port; }
		}

		public void Connect()
		{
			string reply = (string)Ws5Call.Post(Host, "auth/getToken", "user", conf.Username, "password", conf.Password);
			if (reply == "loginError")
				throw new Exception("Monitor login refused");
			token = reply;
		}

		// Rings the user's own phone and then dials the number.
		public void Call(string number)
		{
			if (token == null)
				throw new InvalidOperationException("Not connected");
			Ws5Call.Post(Host, "monitor/call", "token", token, "number", number);
		}

		public void Disconnect()
		{
			if (token != null)
				Ws5Call.Post(Host, "monitor/disconnect", "token", token);
			token = null;
		}
	}
}
