// Stand-in for the PBX (Ydin JSON API, its Thrift services and the "5" web services): see README.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using Newtonsoft.Json.Linq;

namespace PbxServer
{
	// A refusal that the client sees as {"success":false,"msg":...}, with the given HTTP status.
	public class Refusal : Exception
	{
		public readonly int Status;

		public Refusal(string message, int status = 200) : base(message)
		{
			Status = status;
		}
	}

	// One HTTP request, its form fields (urlencoded or multipart), JSON body and uploaded files.
	public class Req
	{
		public string Path;
		public NameValueCollection Form = new NameValueCollection();
		public JObject Json;
		public Dictionary<string, KeyValuePair<string, byte[]>> Files = new Dictionary<string, KeyValuePair<string, byte[]>>();

		public string this[string key] { get { return Form[key]; } }

		public int Int(string key, int def)
		{
			int value;
			return int.TryParse(Form[key], out value) ? value : def;
		}
	}

	// HTTP on 127.0.0.1: Start(port[, more ports]) listens, Stop() closes. Every answer comes
	// from Data, one request at a time.
	public class Server
	{
		private readonly HttpListener listener = new HttpListener();
		private Thread thread;
		public readonly PbxData Data;
		private readonly YdinApi ydin;
		private readonly Ws5Api ws5;
		private readonly WebPages pages;
		private readonly List<Thrift.Server.TThreadedServer> thrift = new List<Thrift.Server.TThreadedServer>();

		public Server(string seedPath = null)
		{
			Data = PbxData.Load(seedPath ?? System.IO.Path.Combine(System.IO.Path.GetDirectoryName(new Uri(typeof(Server).Assembly.CodeBase).LocalPath), "seed.json"));
			ydin = new YdinApi(Data);
			ws5 = new Ws5Api(Data);
			pages = new WebPages(Data);
		}

		public void Start(int port, params int[] morePorts)
		{
			listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
			foreach (int p in morePorts)
				listener.Prefixes.Add("http://127.0.0.1:" + p + "/");
			listener.Start();
			thread = new Thread(Loop) { IsBackground = true };
			thread.Start();
		}

		// HTTPS on 127.0.0.1:<port> too (the PBX's web pages), with the certificate of https-cert.sh.
		public void StartHttps(int port)
		{
			string dir = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), ".mono", "httplistener");
			foreach (string ext in new[] { ".cer", ".pvk" })
				File.Copy(System.IO.Path.Combine(dir, "pbx" + ext), System.IO.Path.Combine(dir, port + ext), true);
			listener.Prefixes.Add("https://127.0.0.1:" + port + "/");
		}

		// The Thrift services on 127.0.0.1: session, authedPhonebook, faxnumber.
		public void StartThrift(int sessionPort = 9001, int phonebookPort = 9005, int faxPort = 9007)
		{
			ThriftSide side = new ThriftSide(Data);
			thrift.Add(new Thrift.Server.TThreadedServer(new sessionService.Processor(side), sessionPort));
			thrift.Add(new Thrift.Server.TThreadedServer(new authedPhonebookService.Processor(side), phonebookPort));
			thrift.Add(new Thrift.Server.TThreadedServer(new faxnumberService.Processor(side), faxPort));
			thrift.ForEach(t => t.Start());
		}

		public void Stop()
		{
			if (listener.IsListening)
				listener.Close();
			thrift.ForEach(t => t.Stop());
		}

		private void Loop()
		{
			while (true)
			{
				HttpListenerContext ctx;
				try
				{
					ctx = listener.GetContext();
				}
				catch (Exception)
				{
					return;
				}
				ThreadPool.QueueUserWorkItem(_ => Serve(ctx));
			}
		}

		// A byte[] reply goes out as a PDF document, a string as a web page, any other as JSON.
		private void Serve(HttpListenerContext ctx)
		{
			object reply;
			int status = 200;
			try
			{
				Req req = Parse(ctx.Request);
				lock (Data)
					reply = Route(req);
				if (reply == null)
				{
					status = 404;
					reply = Fail("Unknown path " + req.Path);
				}
			}
			catch (Refusal r)
			{
				status = r.Status;
				reply = Fail(r.Message);
			}
			catch (Exception e)
			{
				status = 500;
				reply = Fail(e.Message);
			}
			try
			{
				byte[] bytes = reply as byte[] ?? Encoding.UTF8.GetBytes(reply.ToString());
				ctx.Response.StatusCode = status;
				ctx.Response.ContentType = reply is byte[] ? "application/pdf" : reply is string ? "text/html; charset=utf-8" : "application/json; charset=utf-8";
				ctx.Response.ContentLength64 = bytes.Length;
				ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
				ctx.Response.Close();
			}
			catch (Exception)
			{
			}
		}

		public static JObject Fail(string msg)
		{
			return new JObject { { "success", false }, { "msg", msg } };
		}

		private object Route(Req req)
		{
			string[] parts = req.Path.Trim('/').Split('/');
			if (req.Path.StartsWith("/jsonrpc/extjs/sessionHandler"))
				return ydin.Session(req);
			if (parts.Length == 4 && parts[0] == "jsondata" && parts[1] == "extjs")
				return parts[2] + "/" + parts[3] == "registryHandler/get_fax_document" ? (object)ydin.FaxDocument(req) : ydin.Handle(parts[2], parts[3], req);
			if (req.Path.TrimEnd('/') == "/upload/fax/send")
				return ydin.SendFax(req);
			if (req.Path == "/start.php")
				return pages.Start(req);
			if (parts.Length == 3 && parts[0] == "ws5")
				return ws5.Handle(parts[1], parts[2], req);
			return null;
		}

		private static Req Parse(HttpListenerRequest r)
		{
			Req req = new Req { Path = r.Url.AbsolutePath };
			byte[] body;
			using (MemoryStream ms = new MemoryStream())
			{
				r.InputStream.CopyTo(ms);
				body = ms.ToArray();
			}
			string type = r.ContentType ?? "";
			if (type.StartsWith("application/json"))
				req.Json = JObject.Parse(Encoding.UTF8.GetString(body));
			else if (type.StartsWith("multipart/form-data"))
				ParseMultipart(req, body, type.Substring(type.IndexOf("boundary=") + 9).Trim('"'));
			else
				ParseForm(req.Form, Encoding.UTF8.GetString(body));
			ParseForm(req.Form, r.Url.Query.TrimStart('?'));
			return req;
		}

		private static void ParseForm(NameValueCollection form, string text)
		{
			foreach (string pair in text.Split('&'))
			{
				if (pair.Length == 0)
					continue;
				int eq = pair.IndexOf('=');
				string key = WebUtility.UrlDecode(eq < 0 ? pair : pair.Substring(0, eq));
				form.Add(key, eq < 0 ? "" : WebUtility.UrlDecode(pair.Substring(eq + 1)));
			}
		}

		// Splits the body on the boundary; a part with a filename is a file, the others are fields.
		private static void ParseMultipart(Req req, byte[] body, string boundary)
		{
			Encoding latin1 = Encoding.GetEncoding(28591);
			string text = latin1.GetString(body);
			foreach (string part in text.Split(new[] { "--" + boundary }, StringSplitOptions.None))
			{
				int head = part.IndexOf("\r\n\r\n");
				if (head < 0)
					continue;
				string headers = part.Substring(0, head);
				string content = part.Substring(head + 4);
				if (content.EndsWith("\r\n"))
					content = content.Substring(0, content.Length - 2);
				string name = HeaderValue(headers, "name");
				string file = HeaderValue(headers, "filename");
				if (name == null)
					continue;
				if (file != null)
					req.Files[name] = new KeyValuePair<string, byte[]>(file, latin1.GetBytes(content));
				else
					req.Form.Add(name, Encoding.UTF8.GetString(latin1.GetBytes(content)));
			}
		}

		private static string HeaderValue(string headers, string key)
		{
			int i = headers.IndexOf(" " + key + "=\"");
			if (i < 0)
				i = headers.IndexOf(";" + key + "=\"");
			if (i < 0)
				return null;
			int start = i + key.Length + 3;
			return headers.Substring(start, headers.IndexOf('"', start) - start);
		}
	}
}
