// Stand-in for the PBX: the console program that starts it (PbxServer.exe [port]): see README.
using System;
using System.Threading;

namespace PbxServer
{
	public static class Program
	{
		// HTTP on 127.0.0.1:<port> (80 by default) and on the "5" monitor port 5042, HTTPS on 443 (the web
		// pages); Thrift on 9001/9005/9007.
		public static void Main(string[] args)
		{
			int port = args.Length > 0 ? int.Parse(args[0]) : 80;
			Server server = new Server();
			server.Start(port, 5042);
			server.StartHttps(443);
			server.StartThrift();
			Console.WriteLine("PbxServer: HTTP on 127.0.0.1:" + port + " and :5042, HTTPS on :443, Thrift on 9001, 9005, 9007");
			Thread.Sleep(Timeout.Infinite);
		}
	}
}
