// Stand-in for BogheCore's SIP URI helper: see README.
using System.Text.RegularExpressions;
using BogheCore.Services;

namespace BogheCore.Utils
{
    public static class UriUtils
    {
        static readonly Regex User = new Regex(@"^[A-Za-z0-9\-_.!~*'()&=+$,;?/%#]+$");
        static readonly Regex Uri = new Regex(@"^sips?:[^@\s]+@[^@\s]+$");

        /// <summary>
        /// Makes a SIP URI of a number, a user name, "user@host" or a SIP URI: "201" gives
        /// "sip:201@" + the configured realm. Null when no valid URI can be made.
        /// </summary>
        public static string GetValidSipUri(string address)
        {
            if (address == null)
            {
                return null;
            }
            address = Regex.Replace(address, @"\s", "");
            if (!address.StartsWith("sip:") && !address.StartsWith("sips:"))
            {
                int at = address.IndexOf('@');
                string user = at < 0 ? address : address.Substring(0, at);
                string host = at < 0 ? Win32ServiceManager.SharedManager.SipService.SipStack.Server : address.Substring(at + 1);
                if (!User.IsMatch(user) || string.IsNullOrEmpty(host))
                {
                    return null;
                }
                address = "sip:" + user + "@" + host;
            }
            return Uri.IsMatch(address) ? address : null;
        }
    }
}
