using System;
using System.Diagnostics;
using System.Net;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace IxveLix
{
    /// <summary>
    /// Shows a page of the PBX web applications (voicemail, calls panel, fax and SMS reports) as
    /// plain text, read from the address it is given with the user's login posted in the request
    /// body, so the password is never part of the address; the page can be opened in the
    /// system's browser, where the PBX asks for the login. The caller names the page through
    /// Titlelabel.
    /// </summary>
    public partial class POForm : Form
    {
        private string url;

        public POForm(string url, string username, string password)
        {
            InitializeComponent();
            this.url = url;
            WebClient client = new WebClient();
            client.Encoding = System.Text.Encoding.UTF8;
            client.Headers[HttpRequestHeader.ContentType] = "application/x-www-form-urlencoded";
            client.UploadStringCompleted += client_UploadStringCompleted;
            client.UploadStringAsync(new Uri(url), "POST", "auth_username=" + Uri.EscapeDataString(username) + "&auth_password=" + Uri.EscapeDataString(password));
        }

        private void client_UploadStringCompleted(object sender, UploadStringCompletedEventArgs e)
        {
            if (IsDisposed)
            {
                return;
            }
            if (e.Error != null)
            {
                textBoxPage.Text = e.Error.Message;
                return;
            }
            // Scripts and styles go first, then every tag; entities are decoded and blank runs
            // closed up, which leaves the page's text and table cells line by line.
            string text = Regex.Replace(e.Result, "<(script|style)[^>]*>.*?</\\1>", "", RegexOptions.Singleline | RegexOptions.IgnoreCase);
            text = Regex.Replace(text, "<(br|/p|/tr|/div|/h[1-6]|/li)[^>]*>", "\n", RegexOptions.IgnoreCase);
            text = Regex.Replace(text, "<[^>]+>", " ");
            text = WebUtility.HtmlDecode(text);
            text = Regex.Replace(text, "[ \t]+", " ");
            text = Regex.Replace(text, "\\s*\n\\s*", "\r\n");
            textBoxPage.Text = text.Trim();
        }

        private void Titlelabel_TextChanged(object sender, EventArgs e)
        {
            Text = Titlelabel.Text;
        }

        private void buttonBrowser_Click(object sender, EventArgs e)
        {
            try
            {
                Process.Start(url);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "IxveLix", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
    }
}
