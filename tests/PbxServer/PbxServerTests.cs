/*
 * Starts the PbxServer in-process once per test class on a loopback port found by probing, then
 * drives it through the ixriRia service clients and the WSLanvaVoDll web-service client. Each test
 * logs in afresh through Login, passes the returned token to another service and checks the
 * records that come back. The assertions depend on the server's seeded users, contacts, calls,
 * extensions and fax numbers. The fax upload test adds an outbound fax record to the shared
 * server, which stays running until the fixture is disposed.
 */
using System;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using ixriRia;
using Xunit;

namespace IxveLix.Tests
{
    // The PBX replacement started in-process on a free port, as the app's Settings.IP "127.0.0.1:PORT".
    public class PbxFixture : IDisposable
    {
        public readonly PbxServer.Server Server = new PbxServer.Server();
        public readonly string Ip;

        /// <summary>
        /// Binding to port 0 lets the OS choose a free port, which is read back and released at
        /// once; nothing reserves it between Stop here and the server's own Start.
        /// </summary>
        public static int FreePort()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        /// <summary>
        /// The port is picked first, the server is started on it, and only then is Ip built in the
        /// "host:port" form that every client constructor below takes as its address.
        /// </summary>
        public PbxFixture()
        {
            int port = FreePort();
            Server.Start(port);
            Ip = "127.0.0.1:" + port;
        }

        /// <summary>
        /// xUnit disposes the class fixture once all tests in the class have finished, so the
        /// server is stopped a single time.
        /// </summary>
        public void Dispose() { Server.Stop(); }
    }

    // The Ydin ("6") jobs through ixriRia as SIPPhoneForm/ConfigForm call it.
    public class PbxServerTests : IClassFixture<PbxFixture>
    {
        readonly string ip;

        /// <summary>
        /// xUnit injects the one shared fixture, so every test in this class talks to the same
        /// running server.
        /// </summary>
        public PbxServerTests(PbxFixture f) { ip = f.Ip; }

        /// <summary>
        /// Host "localhost", client name "Ydin.user", a null argument and a fixed time zone are
        /// sent with every login; the result is the token, and the tests expect null when the
        /// password is refused.
        /// </summary>
        string Login(string user = "mario", string pwd = "mario123")
        {
            return new SessionService(ip, false).login(user, pwd, "localhost", "Ydin.user", null, "Europe/Berlin");
        }

        [Fact]
        public void LoginGivesTokenAndRefusesWrongPassword()
        {
            Assert.False(string.IsNullOrEmpty(Login()));
            Assert.Null(Login("mario", "wrong"));
        }

        [Fact]
        public void ContactsMatchTheAppsFilter()
        {
            string s = "acme";
            // The term is wrapped in wildcards and OR-ed across surname, given name, organisation,
            // fax, mobile and telephone fields; the double space before "mobile" is part of the
            // string sent.
            string filter = "(sn=*" + s + "* or givenName=*" + s + "* or o=*" + s + "* or facsimileTelephoneNumber=*" + s + "* or  mobile=*" + s + "* or telephoneNumber=*" + s + "*)";
            var found = new PhonebookService(ip, false).get_contact(Login(), 0, filter, "4", "", 10000, null);
            // Sorting the surnames makes the check independent of the order in which the server
            // returns matches.
            Assert.Equal(new[] { "Colombo", "Esposito" }, found.Select(c => c.Sn).OrderBy(n => n));
            Assert.Contains("3394444444", found.Single(c => c.Sn == "Colombo").Mobile);
        }

        [Fact]
        public void LatestCallsAreTheUsersNewestFirst()
        {
            var calls = new ReportService(ip).read_latest(Login(), "3", "200", "0");
            Assert.True(calls.Count >= 4);
            // Zip pairs each call with the one after it, so All is true only if start times never
            // increase: newest first, with equal times allowed.
            Assert.True(calls.Zip(calls.Skip(1), (a, b) => a.Start_time >= b.Start_time).All(x => x));
            Assert.Contains(calls, c => c.Status == "missed" && c.Number == "0552222222");
            Assert.DoesNotContain(calls, c => c.Number == "0554444444" && c.Status == "missed");
        }

        [Fact]
        public void UserAndTheUsersExtensions()
        {
            string token = Login();
            var users = new UserService(ip).unprivileged_read(token, "luigi", "1", "1", "0");
            // users[0] is taken as the looked-up user, and its Id becomes the string filter for
            // that user's extensions.
            var exts = new ExtensionService(ip).unprivileged_read(token, users[0].Id.ToString(), "", "1", "200", "0");
            Assert.Equal("202", exts.Single().Number_alias);
            // The extension password is expected to be null when another user's extension is read
            // through the unprivileged call.
            Assert.Null(exts[0].Password);
        }

        [Fact]
        public void MySipExtensions()
        {
            var ext = new UserService(ip).read_myextensions(Login(), "1", "100", "0").Single();
            // Alias, username and password are compared as one array, so a failure shows all three
            // values together.
            Assert.Equal(new[] { "201", "201", "sip201" }, new[] { ext.Number_alias, ext.Username, ext.Password });
        }

        [Fact]
        public void MyFaxNumbers()
        {
            var numbers = new FaxnumberService(ip).get_numbers_for_user(Login("luigi", "luigi123"));
            Assert.Equal("0559876543", numbers.Single().Number);
        }

        [Fact]
        public void SendFaxRecordsItAndRefusesABadToken()
        {
            // One statement declares both the upload URL on the server's HTTP side and a fresh
            // temp file for the document.
            string url = "http://" + ip + "/upload/fax/send", doc = Path.GetTempFileName();
            // The text holds two "/Type /Page" markers and one "/Type /Pages"; the test later
            // expects 2 pages, so the "/Pages" marker must not be counted as a page.
            File.WriteAllText(doc, "%PDF-1.4 /Type /Page /Type /Page /Type /Pages");
            var form = new NameValueCollection { { "token", Login() }, { "sender", "0551234567" }, { "note", "test fax" },
                { "sendTo", "singleNumbers" }, { "priority", "1" }, { "recipients", "0557777777" } };
            string[] files = { doc }, names = { "document" }, mimes = { "application/pdf", "application/pdf" };
            Assert.True(Request.getGenericResponse(VSUtilityDll.HTTP.Request.UploadFiles(url, files, names, mimes, form)).success);
            // Filtering outbound faxes by the recipient just used must yield exactly one record,
            // or Single throws.
            var sent = new ReportService(ip).get_personal_fdrlist(Login(), "outbound", "0557777777", "1", "200", "0").Single();
            Assert.Equal(new object[] { "0551234567", "test fax", 2 }, new object[] { sent.Sender, sent.Notes, sent.Fax_pages });
            // The same form is resent with only the token changed, so a failed upload can be due
            // only to the token.
            form["token"] = "bad";
            Assert.False(Request.getGenericResponse(VSUtilityDll.HTTP.Request.UploadFiles(url, files, names, mimes, form)).success);
        }

        [Fact]
        public void FaxReportsInAndOut()
        {
            var report = new ReportService(ip);
            // Assert.All also passes on an empty list, so this checks the direction of whatever
            // comes back, not that inbound faxes exist.
            Assert.All(report.get_personal_fdrlist(Login(), "inbound", "", "1", "200", "0"), f => Assert.Equal("inbound", f.Direction));
            var found = report.get_personal_fdrlist(Login(), "outbound", "acme", "1", "200", "0");
            Assert.Equal("0554444449", found.Single().Recipient);
        }

        [Fact]
        public void PresenceOfTheDomainsPhones()
        {
            var phones = new PresenceService(ip).get_presence_info_for_domain(Login(), null, "1", "200", "0");
            // The extensions must arrive in exactly this order, not just as a set.
            Assert.Equal(new[] { "201", "202", "203" }, phones.Select(p => p.Extension));
            Assert.Equal("busy", phones.Single(p => p.Username == "luigi").Status);
        }

        [Fact]
        public void ClickToCallRecordsTheCall()
        {
            Assert.True(new DialerService(ip).click_and_dial(Login("anna", "anna123"), "0553333333"));
            // Index 0 is the newest call, so a successful dial must show up as the latest entry.
            Assert.Equal("0553333333", new ReportService(ip).read_latest(Login("anna", "anna123"), "1", "200", "0")[0].Number);
            // A non-numeric number makes click_and_dial return false instead of throwing.
            Assert.False(new DialerService(ip).click_and_dial(Login("anna", "anna123"), "abc"));
        }

        [Fact]
        public void LicenceRequestsAreRefused()
        {
            // Assert.Throws needs the exact type System.Exception, so a refusal thrown as a
            // subclass would fail these checks.
            Assert.Throws<Exception>(() => new ApplicenseService(ip).create(Login(), "softphonev0"));
            Assert.Throws<Exception>(() => new ApplicenseService(ip).update(Login(), "softphonev0", "1", "uuid"));
        }

        [Fact]
        public void ServerRefusalReachesTheCallerAsException()
        {
            // A refused function reaches the caller as a plain Exception carrying the server's
            // text, while another user is allowed and gets three users.
            var e = Assert.Throws<Exception>(() => new UserService(ip).read(Login(), "1", "200", "0"));
            Assert.Equal("Unallowed function for user mario", e.Message);
            Assert.Equal(3, new UserService(ip).read(Login("luigi", "luigi123"), "1", "200", "0").Count);
        }

        [Fact]
        public void Pbx5LoginAndContactsThroughTheWebServiceClient()
        {
            // This client reports a failed login by returning the string "loginError" rather than
            // null or an exception.
            Assert.Equal("loginError", new WSLanvaVoDll.Common.Auth(ip).GetToken("mario", "wrong"));
            string token = new WSLanvaVoDll.Common.Auth(ip).GetToken("mario", "mario123");
            // Three attribute names are paired position by position with three search terms; one
            // contact must match, and its numbers come back joined with their type labels.
            var found = new WSLanvaVoDll.PBX.LDAP(ip, 0).ldapSearchAllContactsLite(token, new[] { "sn", "givenname", "o" }, new[] { "rom", "rom", "rom" }, 1, 10000, 1, 1);
            Assert.Equal(new[] { "3473333333:Cellulare", "0553333333:TelAbitazione" }, found.entries.Single().vsnumbers.Select(n => n.vsnumber + ":" + n.vsnumtype));
        }
    }
}
