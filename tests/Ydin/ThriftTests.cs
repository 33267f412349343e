/*
 * Runs the ixriRia clients in Thrift mode against the generated Thrift Processors, hosted by
 * TThreadedServer on the fixed ports the clients connect to. Fake, a RealProxy, implements any
 * generated Iface by sending every call to Pbx by method name. Pbx checks the credentials or the
 * token, returns fixed contacts or fax numbers, and throws ServerError on refusal. Each test hosts
 * one processor inside a using block, so the server is disposed before the next test reuses the
 * port. The collection attribute keeps xUnit from running these tests in parallel. The last test
 * bypasses Thrift and checks the JSON login body with an HttpListener.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using System.Text;
using System.Threading;
using Newtonsoft.Json.Linq;
using Thrift.Server;
using Xunit;

namespace IxveLix.Tests
{
    // Ydin's Thrift jobs through ixriRia (thrift=true) against the generated Processors, hosted on the
    // ports the code uses, over the framed binary protocol.
    [Collection("ThriftPorts")]
    public class YdinThriftTests
    {
        const string Ip = "127.0.0.1";

        // A test PBX: implements any generated Iface by method name.
        class Fake : RealProxy
        {
            public Fake(Type t) : base(t) { }
            public static T Of<T>() { return (T)new Fake(typeof(T)).GetTransparentProxy(); }
            /// <summary>
            /// Every interface call lands here; the result or the exception is wrapped in a
            /// ReturnMessage, so the Processor sees it as if the interface method had returned or
            /// thrown it.
            /// </summary>
            public override IMessage Invoke(IMessage msg)
            {
                var call = (IMethodCallMessage)msg;
                try { return new ReturnMessage(Pbx(call.MethodName, call.Args), null, 0, call.LogicalCallContext, call); }
                catch (Exception e) { return new ReturnMessage(e, call); }
            }
        }

        static object Pbx(string method, object[] a)
        {
            if (method == "login")
            {
                // Arguments follow login's order: user, password, host, client name; the token
                // joins user and client name, giving "tok-mario-Ydin.user" for the expected login.
                if ((string)a[0] == "mario" && (string)a[1] == "mario123" && (string)a[2] == "localhost")
                    return "tok-" + a[0] + "-" + a[3];
                throw new ServerError { Msg = "Invalid credentials for " + a[0] };
            }
            // Every other method takes the token as its first argument, and only the exact token
            // built above is accepted.
            if ((string)a[0] != "tok-mario-Ydin.user")
                throw new ServerError { Msg = "Invalid token" };
            if (method == "get_contact")
            {
                var all = new List<Contact> {
                    new Contact { Sn = "Rossi", GivenName = "Anna", TelephoneNumber = new List<string> { "201", "0551111" }, Mobile = new List<string> { "333" } },
                    new Contact { Sn = "Bianchi", GivenName = "Luca", TelephoneNumber = new List<string> { "202" } } };
                // A contact matches when the filter contains "sn=" plus its surname:
                // "(|(sn=Rossi*))" holds "sn=Rossi", so only the first contact returns. The count
                // test passes whenever the limit (a[5]) is at least 2, e.g. 10000.
                return all.FindAll(c => ((string)a[2]).Contains("sn=" + c.Sn) && all.Count <= (int)a[5]);
            }
            if (method == "get_numbers_for_user")
            {
                var f = (ORMFilter)a[1];
                var nums = new List<TFaxnumber> { new TFaxnumber { Id = 1, Number = "0551234567" }, new TFaxnumber { Id = 2, Number = "0557654321" } };
                // Pages by Start and Limit: with Start 1, Limit 25 and two numbers, GetRange(1,
                // Min(25, 1)) returns only the second number, keyed by the total count 2; a Start
                // above the count gives a negative length and GetRange throws.
                return new Dictionary<int, List<TFaxnumber>> { { nums.Count, nums.GetRange(f.Start, Math.Min(f.Limit, nums.Count - f.Start)) } };
            }
            // Any other method throws, so an unexpected call surfaces as an error in the test.
            throw new NotSupportedException(method);
        }

        static TThreadedServer Host(Thrift.TProcessor processor, int port)
        {
            // The ports used below are fixed: 9001 for sessions, 9005 for the phonebook and 9007
            // for fax numbers.
            var server = new TThreadedServer(processor, port);
            server.Start();
            return server;
        }

        [Fact]
        public void Login_ReturnsToken()
        {
            using (Host(new sessionService.Processor(Fake.Of<sessionService.Iface>()), 9001))
                Assert.Equal("tok-mario-Ydin.user", new ixriRia.SessionService(Ip, true).login("mario", "mario123", "localhost", "Ydin.user", null, "Europe/Berlin"));
        }

        [Fact]
        public void Login_WrongPassword_ServerErrorReachesCaller()
        {
            using (Host(new sessionService.Processor(Fake.Of<sessionService.Iface>()), 9001))
            {
                var ex = Assert.ThrowsAny<Exception>(() => new ixriRia.SessionService(Ip, true).login("mario", "bad", "localhost", "Ydin.user"));
                // The ServerError's Msg must reach the caller unchanged as the exception message.
                Assert.Equal("Invalid credentials for mario", ex.Message);
            }
        }

        [Fact]
        public void GetContact_ReturnsMatchingContactsWithNumbers()
        {
            using (Host(new authedPhonebookService.Processor(Fake.Of<authedPhonebookService.Iface>()), 9005))
            {
                List<Contact> found = new ixriRia.PhonebookService(Ip, true).get_contact("tok-mario-Ydin.user", 0, "(|(sn=Rossi*))", "4", "", 10000, null);
                Contact c = Assert.Single(found);
                Assert.Equal("Anna", c.GivenName);
                Assert.Equal(new[] { "201", "0551111" }, c.TelephoneNumber);
                Assert.Equal(new[] { "333" }, c.Mobile);
                // A field the fake never set stays null after the round trip instead of becoming
                // an empty list.
                Assert.Null(c.HomePhone);
            }
        }

        [Fact]
        public void FaxNumbersForUser_ReturnsThePagedNumbers()
        {
            using (Host(new faxnumberService.Processor(Fake.Of<faxnumberService.Iface>()), 9007))
            {
                var numbers = new ixriRia.FaxnumberService(Ip, "thrift").get_numbers_for_user("tok-mario-Ydin.user", new ORMFilter { Start = 1, Limit = 25, Page = 1 });
                Assert.Equal("0557654321", Assert.Single(numbers).Number);
            }
        }

        // JSON login: the request reaches the server whole (a password holding "param" unchanged), the token comes back, again and again.
        [Fact]
        public void JsonLogin_SendsParamsAndReadsToken()
        {
            // The port is found with the same bind-to-zero probe as in the PBX fixture, then
            // released for HttpListener.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            var http = new HttpListener();
            http.Prefixes.Add("http://127.0.0.1:" + port + "/");
            http.Start();
            JObject sent = null;
            // Serves exactly three requests in order, keeps the parsed body of the last one, and
            // answers with "tok0", "tok1", "tok2".
            var t = new Thread(() => {
                for (int i = 0; i < 3; i++)
                {
                    var ctx = http.GetContext();
                    sent = JObject.Parse(new StreamReader(ctx.Request.InputStream).ReadToEnd());
                    byte[] body = Encoding.UTF8.GetBytes("{\"result\":\"tok" + i + "\",\"id\":0}");
                    // Setting ContentLength64 and closing each response lets the client read a
                    // complete body, so the next login is not held up by an unfinished one.
                    ctx.Response.ContentLength64 = body.Length;
                    ctx.Response.OutputStream.Write(body, 0, body.Length);
                    ctx.Response.Close();
                }
            });
            t.Start();
            try
            {
                // The app logs in for every token it needs: the third login must not wait for a pooled connection.
                for (int i = 0; i < 3; i++)
                    Assert.Equal("tok" + i, new ixriRia.SessionService(Ip + ":" + port, false).login("mario", "myparam1", "localhost", "Ydin.user"));
                // The join waits at most five seconds, so a missing request cannot hang the test.
                t.Join(5000);
                Assert.Equal("login", (string)sent["method"]);
                // The user goes out as user@host, and the password "myparam1" arrives unchanged
                // even though it contains "param".
                Assert.Equal(new[] { "mario@localhost", "myparam1", "Ydin.user" }, sent["params"].ToObject<string[]>());
            }
            finally { http.Close(); }
        }
    }
}
