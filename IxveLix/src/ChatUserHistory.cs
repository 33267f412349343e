using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml;

namespace IxveLix
{
    /// <summary>
    /// A contact's past chat messages. The chat window (SessionForm) keeps every message it sends
    /// or shows in folderUser\&lt;own JID&gt;\contacts\&lt;contact's bare JID&gt;.xml, the folder made at
    /// IM login; this window lists that file, naming each side.
    /// </summary>
    public partial class ChatUserHistory : Form
    {
        public ChatUserHistory(string bareJid, string name, string myUser)
        {
            InitializeComponent();
            Text = SIPPhoneForm.sipPhoneRef.resMan.GetString("HistoryConversation") + " - " + name;

            StringBuilder text = new StringBuilder();
            string file = HistoryFile(bareJid);
            if (File.Exists(file))
            {
                XmlDocument doc = new XmlDocument();
                doc.Load(file);
                foreach (XmlElement message in doc.DocumentElement.ChildNodes)
                {
                    text.Append("[" + message.GetAttribute("time") + "] ");
                    text.Append(message.GetAttribute("dir") == "in" ? name : myUser);
                    text.Append(": " + message.InnerText.Replace("\n", Environment.NewLine) + Environment.NewLine);
                }
            }
            textBoxHistory.Text = text.ToString();
        }

        private static string HistoryFile(string bareJid)
        {
            string file = SIPPhoneForm.sipPhoneRef.folderUser + Settings.Instance.JabberID + "\\contacts\\" + bareJid + ".xml";
            return file.Replace('\\', Path.DirectorySeparatorChar);
        }

        /// <summary>
        /// Appends one message to the contact's history; dir is "in" (from the contact) or "out".
        /// </summary>
        internal static void AddMessage(string bareJid, string dir, string body)
        {
            string file = HistoryFile(bareJid);
            XmlDocument doc = new XmlDocument();
            if (File.Exists(file))
            {
                doc.Load(file);
            }
            else
            {
                Directory.CreateDirectory(Path.GetDirectoryName(file));
                doc.AppendChild(doc.CreateElement("history"));
            }
            XmlElement message = doc.CreateElement("message");
            message.SetAttribute("dir", dir);
            message.SetAttribute("time", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            message.InnerText = body;
            doc.DocumentElement.AppendChild(message);
            doc.Save(file);
        }
    }
}
