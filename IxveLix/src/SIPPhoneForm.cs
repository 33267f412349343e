/*
 * Keeps the form's controls and settings file in step with the phone's state. It sets the tooltip
 * texts, creates the XML user settings file with its defaults, and later adds any elements that an
 * older settings file lacks. Lines are LineInfo entries in m_lineConnections, addressed by 1-based
 * ids. m_curLineId picks the current line. ChangeControlsState maps a line's call flags onto the
 * buttons, labels and line picture boxes, and the connection helpers keep activeConnListbox and
 * the caller labels (messageCallStatuslabel, numberlabel, CallerIdLabel) matched to the line's
 * open connections.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using System.IO;
using Microsoft.VisualBasic.PowerPacks;
using VSUSBPhone;
using VSUSBLineInterface;
using log4net;
using IxveLix.Properties;
using System.Drawing.Imaging;

namespace IxveLix
{
    public partial class SIPPhoneForm : Form
    {
        #region UsbDeviceManagement
        /// <summary>
        /// Sets toolTip1's timing and gives each button its text. Each SetToolTip call replaces the
        /// text set before it for the same control. So where a control first gets an English
        /// literal and later a resMan lookup, the resource string is what the user sees. Controls
        /// that only get a literal keep it.
        /// </summary>
        private void SetToolTipButton()
        {
            // AutoPopDelay keeps a tip visible for 3000 ms (3 seconds). InitialDelay and
            // ReshowDelay of 20 ms make tips appear almost at once, even when the pointer moves
            // between controls. ShowAlways shows tips even while the form is not the active
            // window.
            toolTip1.AutoPopDelay = 3000;
            toolTip1.InitialDelay = 20;
            toolTip1.ReshowDelay = 20;
            toolTip1.ShowAlways = true;
            toolTip1.UseAnimation = true;

            toolTip1.SetToolTip(buttonHoldRetrieve, "Hold");
            toolTip1.SetToolTip(buttonTransfer, "Transfer");
            toolTip1.SetToolTip(buttonJoin, "Join");
            toolTip1.SetToolTip(buttonStartHangupCall, "Call");

            toolTip1.SetToolTip(Soundbutton, "Mute the speaker");
            toolTip1.SetToolTip(Microfonebutton, "Mute the microphone");
            toolTip1.SetToolTip(buttonStartHangupCall, "Call");
            toolTip1.SetToolTip(Videobutton, "Show or Hide video windows");
            toolTip1.SetToolTip(keypadbutton, "Show or hide dialpad");

            toolTip1.SetToolTip(buttonRecord, "Record call");

            toolTip1.SetToolTip(buttonVoicemail, "Voicemail messages");

            // These lookups override the literal texts set above for the same buttons, so
            // localized text wins as long as the calls stay in this order.
            toolTip1.SetToolTip(buttonHoldRetrieve, resMan.GetString("Hold"));
            toolTip1.SetToolTip(buttonTransfer, resMan.GetString("Transfer"));
            toolTip1.SetToolTip(buttonJoin, resMan.GetString("Join"));
            toolTip1.SetToolTip(buttonStartHangupCall, resMan.GetString("Call"));

            toolTip1.SetToolTip(Soundbutton, resMan.GetString("Mute_speaker"));
            toolTip1.SetToolTip(Microfonebutton, resMan.GetString("Mute_microphone"));
            toolTip1.SetToolTip(buttonStartHangupCall, resMan.GetString("Call"));
            toolTip1.SetToolTip(Videobutton, resMan.GetString("Show_Hide_Video"));
            toolTip1.SetToolTip(keypadbutton, resMan.GetString("Show_Hide_Dialpad"));

            toolTip1.SetToolTip(buttonRecord, resMan.GetString("Record_Call"));

            toolTip1.SetToolTip(buttonVoicemail, resMan.GetString("Voicemail_Messages"));

            // The IM roster and status buttons only get resource-based texts, with no literal
            // first.
            toolTip1.SetToolTip(setStatusbutton, resMan.GetString("SetStatusMessage"));
            toolTip1.SetToolTip(addUserRosterbutton, resMan.GetString("AddUserRoster"));
            toolTip1.SetToolTip(addGroupbutton, resMan.GetString("AddGroupRoster"));
            toolTip1.SetToolTip(loginIMButton, resMan.GetString("LoginIM"));
            toolTip1.SetToolTip(logoutIMbutton, resMan.GetString("LogoutIM"));

            // The fax and SMS panes share the "AddNumber" and "SearchContacts" resource keys, so
            // changing one of those strings changes both panes.
            toolTip1.SetToolTip(browsebutton, resMan.GetString("BrowseFile"));
            toolTip1.SetToolTip(searchfaxnumbersbutton, resMan.GetString("SearchContacts"));
            toolTip1.SetToolTip(addfaxnumberbutton, resMan.GetString("AddNumber"));

            toolTip1.SetToolTip(addSmsRecipientbutton, resMan.GetString("AddNumber"));
            toolTip1.SetToolTip(searchSmsRecipientsButton, resMan.GetString("SearchContacts"));

            toolTip1.SetToolTip(faxdocumentviewbutton, resMan.GetString("FaxDocumentView"));
            toolTip1.SetToolTip(callwithsoftphonecheckBox, resMan.GetString("CallWithSoftphone"));
            toolTip1.SetToolTip(callwithothercheckBox, resMan.GetString("CallWithOtherDevice"));

            // IMbutton is never given a resource lookup, so it always shows the literal "IM".
            toolTip1.SetToolTip(IMbutton, "IM");
            toolTip1.SetToolTip(Historybutton, resMan.GetString("History"));
            toolTip1.SetToolTip(Phonebookbutton, resMan.GetString("Phonebook"));
            toolTip1.SetToolTip(Faxbutton, resMan.GetString("FaxSend"));
            toolTip1.SetToolTip(callbutton, resMan.GetString("Call"));
            toolTip1.SetToolTip(videoCallbutton, resMan.GetString("VideoCall"));
            toolTip1.SetToolTip(FaxInbutton, resMan.GetString("FaxIn"));
            toolTip1.SetToolTip(FaxOutbutton, resMan.GetString("FaxOut"));
        }


        /// <summary>
        /// File.Create truncates any existing file at cfgFileName to zero length; the stream it
        /// returns is closed at once, so the file is free for later opens.
        /// </summary>
        private void CreateSettingsFile()
        {
            FileStream fs= File.Create(cfgFileName);
            fs.Close();
        }

        /// <summary>
        /// Writes a fresh settings document at usrSettings: a &lt;params&gt; root with one child
        /// per setting, some empty and some with a default value. An XmlTextWriter built on a file
        /// name creates or overwrites that file. With a null encoding, it writes UTF-8 and leaves
        /// the encoding attribute out of the declaration.
        /// </summary>
        private void CreateUsrSettingsFile()
        {

            try
            {
                XmlTextWriter textWriter = new XmlTextWriter(usrSettings, null);
                textWriter.WriteStartDocument();
                textWriter.WriteStartElement("params");
                // The account fields (ip, usersip, username, password, domain, language) start
                // empty. Readers of these elements get an empty InnerText until the user fills
                // them in.
                textWriter.WriteStartElement("ip");
                textWriter.WriteString("");
                textWriter.WriteEndElement();
                textWriter.WriteStartElement("usersip");
                textWriter.WriteEndElement();
                textWriter.WriteStartElement("username");
                textWriter.WriteEndElement();
                textWriter.WriteStartElement("password");
                textWriter.WriteEndElement();
                textWriter.WriteStartElement("domain");
                textWriter.WriteEndElement();
                textWriter.WriteStartElement("language");
                textWriter.WriteEndElement();

                // The recording elements are created empty here. UpdateSettingsFile only adds
                // elements that are absent, so it will not later fill them. For example,
                // recordonpbx stays empty in a file made here, while a file lacking the element
                // entirely would get "true".
                textWriter.WriteStartElement("recordonpbx");
                textWriter.WriteEndElement();
                textWriter.WriteStartElement("recordonpc");
                textWriter.WriteEndElement();
                textWriter.WriteStartElement("recorddefaultnote");
                textWriter.WriteEndElement();
                textWriter.WriteStartElement("recordsetdefaultnote");
                textWriter.WriteEndElement();
                textWriter.WriteStartElement("recordsfolderpath");
                textWriter.WriteEndElement();
                textWriter.WriteStartElement("currentVersion");
                textWriter.WriteEndElement();

                // The jabber block sets connection defaults: port 5222, resource "IxveLix", SSL
                // off and automatic host/port on. The id, password and host stay empty.
                textWriter.WriteStartElement("jabberid");
                textWriter.WriteEndElement();
                textWriter.WriteStartElement("jabberpassword");
                textWriter.WriteEndElement();
                textWriter.WriteStartElement("jabberport");
                textWriter.WriteValue("5222");
                textWriter.WriteEndElement();
                textWriter.WriteStartElement("jabberhost");
                textWriter.WriteEndElement();
                textWriter.WriteStartElement("jabberresource");
                textWriter.WriteValue("IxveLix");
                textWriter.WriteEndElement();
                textWriter.WriteStartElement("jabberssl");
                textWriter.WriteValue("false");
                textWriter.WriteEndElement();
                textWriter.WriteStartElement("jabberregisteraccount");
                textWriter.WriteValue("false");
                textWriter.WriteEndElement();
                textWriter.WriteStartElement("jabberautomatichostport");
                textWriter.WriteValue("true");
                textWriter.WriteEndElement();
                textWriter.WriteStartElement("jabbernotifytype");
                textWriter.WriteValue("popup");
                textWriter.WriteEndElement();
                textWriter.WriteStartElement("viewtype");
                textWriter.WriteValue("softphoneim");
                textWriter.WriteEndElement();
                textWriter.WriteStartElement("enablesipaccount");
                textWriter.WriteValue("true");
                textWriter.WriteEndElement();
                textWriter.WriteStartElement("copyandcall");   	
                textWriter.WriteValue("true");
                textWriter.WriteEndElement();
                textWriter.WriteStartElement("orchestravs");
                textWriter.WriteValue("5");
                textWriter.WriteEndElement();
                // filetransferpath starts empty in a new file. The profile-based path is only set
                // by UpdateSettingsFile when the element is missing altogether.
                textWriter.WriteStartElement("filetransferpath");
                textWriter.WriteValue("");
                textWriter.WriteEndElement();
                textWriter.WriteStartElement("configuresipatlogin");
                textWriter.WriteValue("true");
                textWriter.WriteEndElement();
                textWriter.WriteStartElement("savesipaccount");
                textWriter.WriteValue("true");
                textWriter.WriteEndElement();
                // A new file gets configureimatlogin "true". A file that lacks the element gets
                // "false" from UpdateSettingsFile, so the starting value depends on which method
                // created the element.
                textWriter.WriteStartElement("configureimatlogin");
                textWriter.WriteValue("true");
                textWriter.WriteEndElement();
                textWriter.WriteStartElement("connectimatlogin");
                textWriter.WriteValue("false");
                textWriter.WriteEndElement();
                textWriter.WriteStartElement("autologin");
                textWriter.WriteValue("false");
                textWriter.WriteEndElement();
                textWriter.WriteStartElement("runatwindowsboot");
                textWriter.WriteValue("false");
                textWriter.WriteEndElement();
                textWriter.WriteStartElement("autoawaystatus");
                textWriter.WriteValue("false");
                textWriter.WriteEndElement();
                textWriter.WriteStartElement("autoextendedawaystatus");
                textWriter.WriteValue("false");
                textWriter.WriteEndElement();
                // autoawaytime and autoextendedawaytime default to 5 and 10. They are stored as
                // plain text, so readers must parse them.
                textWriter.WriteStartElement("autoawaytime");
                textWriter.WriteValue("5");
                textWriter.WriteEndElement();
                textWriter.WriteStartElement("autoextendedawaytime");
                textWriter.WriteValue("10");
                textWriter.WriteEndElement();
                textWriter.WriteStartElement("impriority");
                textWriter.WriteValue("100");
                textWriter.WriteEndElement();
                // This closes the <params> root. Every setting must be written before this call to
                // land inside the root.
                textWriter.WriteEndElement();
                textWriter.WriteEndDocument();
                // Flush and Close push the buffered output to disk and release the file, so a
                // later XmlDocument.Load on usrSettings can open it.
                textWriter.Flush();
                textWriter.Close();
            }
            catch (Exception ex)
            {
                // A failure is only logged with its message. The caller gets no signal, and the
                // file may be partly written.
                LOG.Error(ex.Message);
            }
        }

        /// <summary>
        /// Adds a missing setting to an existing settings file. It loads usrSettings, appends each
        /// known setting that is absent as a child of the root with its default text, and saves.
        /// Running it twice adds nothing the second time. Elements that exist keep their value,
        /// even an empty one. ip, usersip, username, password, language and currentVersion are
        /// never checked here.
        /// </summary>
        private void UpdateSettingsFile()
        {
            try
            {
                XmlDocument xDoc = new XmlDocument();
                // With no resolver, loading does not fetch external DTDs or entities named in the
                // file.
                xDoc.XmlResolver = null;
                xDoc.Load(usrSettings);
                XmlNode node;
                // GetElementsByTagName searches the whole document at any depth. An element with
                // this name anywhere in the file counts as present, and a count of 0 means the
                // default gets added.
                if (xDoc.GetElementsByTagName("recordonpbx").Count < 1)
                {
                    // Added nodes go at the end of the root. The element order in an updated file
                    // can therefore differ from a file made by CreateUsrSettingsFile, and readers
                    // must look elements up by name.
                    node = xDoc.CreateNode(XmlNodeType.Element, "recordonpbx", null);
                    node.InnerText = "true";
                    xDoc.DocumentElement.AppendChild(node);
                }
                if (xDoc.GetElementsByTagName("recordonpc").Count < 1)
                {
                    node = xDoc.CreateNode(XmlNodeType.Element, "recordonpc", null);
                    node.InnerText = "false";
                    xDoc.DocumentElement.AppendChild(node);
                }
                if (xDoc.GetElementsByTagName("recorddefaultnote").Count < 1)
                {
                    node = xDoc.CreateNode(XmlNodeType.Element, "recorddefaultnote", null);
                    node.InnerText = "Record from softphone";
                    xDoc.DocumentElement.AppendChild(node);
                }
                if (xDoc.GetElementsByTagName("recordsetdefaultnote").Count < 1)
                {
                    node = xDoc.CreateNode(XmlNodeType.Element, "recordsetdefaultnote", null);
                    node.InnerText = "true";
                    xDoc.DocumentElement.AppendChild(node);
                }
                if (xDoc.GetElementsByTagName("recordsfolderpath").Count < 1)
                {
                    node = xDoc.CreateNode(XmlNodeType.Element, "recordsfolderpath", null);
                    node.InnerText = "";
                    xDoc.DocumentElement.AppendChild(node);
                }
                if (xDoc.GetElementsByTagName("jabberid").Count<1)
                {
                    node = xDoc.CreateNode(XmlNodeType.Element, "jabberid", null);
                    node.InnerText = "";
                    xDoc.DocumentElement.AppendChild(node);
                }
                if (xDoc.GetElementsByTagName("jabberpassword").Count<1)
                {
                    node = xDoc.CreateNode(XmlNodeType.Element, "jabberpassword", null);
                    node.InnerText = "";
                    xDoc.DocumentElement.AppendChild(node);
                }
                if (xDoc.GetElementsByTagName("jabberport").Count<1)
                {
                    node = xDoc.CreateNode(XmlNodeType.Element, "jabberport", null);
                    node.InnerText = "5222";
                    xDoc.DocumentElement.AppendChild(node);
                }
                if (xDoc.GetElementsByTagName("jabberhost").Count<1)
                {
                    node = xDoc.CreateNode(XmlNodeType.Element, "jabberhost", null);
                    node.InnerText = "";
                    xDoc.DocumentElement.AppendChild(node);
                }
                if (xDoc.GetElementsByTagName("jabberresource").Count<1)
                {
                    node = xDoc.CreateNode(XmlNodeType.Element, "jabberresource", null);
                    node.InnerText = "IxveLix";
                    xDoc.DocumentElement.AppendChild(node);
                }
                if (xDoc.GetElementsByTagName("jabberssl").Count<1)
                {
                    node = xDoc.CreateNode(XmlNodeType.Element, "jabberssl", null);
                    node.InnerText = "false";
                    xDoc.DocumentElement.AppendChild(node);
                }
                if (xDoc.GetElementsByTagName("jabberregisteraccount").Count<1)
                {
                    node = xDoc.CreateNode(XmlNodeType.Element, "jabberregisteraccount", null);
                    node.InnerText = "false";
                    xDoc.DocumentElement.AppendChild(node);
                }
                if (xDoc.GetElementsByTagName("jabberautomatichostport").Count<1)
                {
                    node = xDoc.CreateNode(XmlNodeType.Element, "jabberautomatichostport", null);
                    node.InnerText = "true";
                    xDoc.DocumentElement.AppendChild(node);
                }
                if (xDoc.GetElementsByTagName("jabbernotifytype").Count<1)
                {
                    node = xDoc.CreateNode(XmlNodeType.Element, "jabbernotifytype", null);
                    node.InnerText = "popup";
                    xDoc.DocumentElement.AppendChild(node);
                }
                if (xDoc.GetElementsByTagName("viewtype").Count<1)
                {
                    node = xDoc.CreateNode(XmlNodeType.Element, "viewtype", null);
                    node.InnerText = "softphoneim";
                    xDoc.DocumentElement.AppendChild(node);
                }
                if (xDoc.GetElementsByTagName("enablesipaccount").Count<1)
                {
                    node = xDoc.CreateNode(XmlNodeType.Element, "enablesipaccount", null);
                    node.InnerText = "true";
                    xDoc.DocumentElement.AppendChild(node);
                }
                if (xDoc.GetElementsByTagName("copyandcall").Count<1)
                {
                    node = xDoc.CreateNode(XmlNodeType.Element, "copyandcall", null);
                    node.InnerText = "true";
                    xDoc.DocumentElement.AppendChild(node);
                }
                if (xDoc.GetElementsByTagName("domain").Count < 1)
                {
                    node = xDoc.CreateNode(XmlNodeType.Element, "domain", null);
                    node.InnerText = "";
                    xDoc.DocumentElement.AppendChild(node);
                }
                if (xDoc.GetElementsByTagName("orchestravs").Count < 1)
                {
                    node = xDoc.CreateNode(XmlNodeType.Element, "orchestravs", null);
                    node.InnerText = "5";
                    xDoc.DocumentElement.AppendChild(node);
                }
                if (xDoc.GetElementsByTagName("filetransferpath").Count < 1)
                {
                    node = xDoc.CreateNode(XmlNodeType.Element, "filetransferpath", null);
                    // The default path is the user's profile folder plus "\IxveLix". For a profile
                    // at P this gives P\IxveLix. If the variable is unset, GetEnvironmentVariable
                    // returns null and the result is just "\IxveLix".
                    node.InnerText = System.Environment.GetEnvironmentVariable("userprofile") + @"\IxveLix";
                    xDoc.DocumentElement.AppendChild(node);
                }
                if (xDoc.GetElementsByTagName("configuresipatlogin").Count < 1)
                {
                    node = xDoc.CreateNode(XmlNodeType.Element, "configuresipatlogin", null);
                    node.InnerText = "true";
                    xDoc.DocumentElement.AppendChild(node);
                }
                if (xDoc.GetElementsByTagName("savesipaccount").Count < 1)
                {
                    node = xDoc.CreateNode(XmlNodeType.Element, "savesipaccount", null);
                    node.InnerText = "true";
                    xDoc.DocumentElement.AppendChild(node);
                }
                if (xDoc.GetElementsByTagName("configureimatlogin").Count < 1)
                {
                    node = xDoc.CreateNode(XmlNodeType.Element, "configureimatlogin", null);
                    node.InnerText = "false";
                    xDoc.DocumentElement.AppendChild(node);
                }
                if (xDoc.GetElementsByTagName("connectimatlogin").Count < 1)
                {
                    node = xDoc.CreateNode(XmlNodeType.Element, "connectimatlogin", null);
                    node.InnerText = "false";
                    xDoc.DocumentElement.AppendChild(node);
                }
                if (xDoc.GetElementsByTagName("autologin").Count < 1)
                {
                    node = xDoc.CreateNode(XmlNodeType.Element, "autologin", null);
                    node.InnerText = "false";
                    xDoc.DocumentElement.AppendChild(node);
                }
                if (xDoc.GetElementsByTagName("runatwindowsboot").Count < 1)
                {
                    node = xDoc.CreateNode(XmlNodeType.Element, "runatwindowsboot", null);
                    node.InnerText = "false";
                    xDoc.DocumentElement.AppendChild(node);
                }
                if (xDoc.GetElementsByTagName("autoawaystatus").Count < 1)
                {
                    node = xDoc.CreateNode(XmlNodeType.Element, "autoawaystatus", null);
                    node.InnerText = "false";
                    xDoc.DocumentElement.AppendChild(node);
                }
                if (xDoc.GetElementsByTagName("autoextendedawaystatus").Count < 1)
                {
                    node = xDoc.CreateNode(XmlNodeType.Element, "autoextendedawaystatus", null);
                    node.InnerText = "false";
                    xDoc.DocumentElement.AppendChild(node);
                }
                if (xDoc.GetElementsByTagName("autoawaytime").Count < 1)
                {
                    node = xDoc.CreateNode(XmlNodeType.Element, "autoawaytime", null);
                    node.InnerText = "5";
                    xDoc.DocumentElement.AppendChild(node);
                }
                if (xDoc.GetElementsByTagName("autoextendedawaytime").Count < 1)
                {
                    node = xDoc.CreateNode(XmlNodeType.Element, "autoextendedawaytime", null);
                    node.InnerText = "10";
                    xDoc.DocumentElement.AppendChild(node);
                }
                if (xDoc.GetElementsByTagName("impriority").Count < 1)
                {
                    node = xDoc.CreateNode(XmlNodeType.Element, "impriority", null);
                    node.InnerText = "100";
                    xDoc.DocumentElement.AppendChild(node);
                }
                // Save rewrites the whole file, even when no element was added.
                xDoc.Save(usrSettings);
            }
            catch (Exception ex)
            {
                // Unlike CreateUsrSettingsFile, a failure here, such as a missing or malformed
                // file, is logged with the exception and also shown to the user. Because Save is
                // the last step, a failure before it leaves the file on disk unchanged.
                LOG.Error(ex.Message, ex);
                MessageBox.Show(ex.Message);
            }
        }

        /**************************************************************************

                *** Lines management (begin) ***
        ***************************************************************************/
        // Get current line  - both perspectives USB and IP
        public LineInfo GetCurLine()
        {
            // Line ids are 1-based, so line n sits at index n-1. If m_curLineId is 0 or larger
            // than the number of lines, the index falls outside the collection.
            return (LineInfo)m_lineConnections[m_curLineId - 1];
        }

        // Get line by Id
        private LineInfo GetLine(int lineId)
        {
            // Uses the same id-to-index rule as GetCurLine, so lineId must lie between 1 and the
            // number of lines.
            return (LineInfo)m_lineConnections[lineId - 1];
        }

        /// <summary>
        /// Redraws a line's connections from scratch. The list and the three labels are cleared
        /// first, then each connection is added. Each add selects the new item, so the last
        /// connection ends up selected, and a SIP-style one fills the caller labels.
        /// </summary>
        private void DisplayConnectionsAll(LineInfo lnInfo)
        {
            activeConnListbox.Items.Clear();
            messageCallStatuslabel.Text = "";
            numberlabel.Text = "";
            CallerIdLabel.Text = "";

            // Each m_conn entry pairs a connection handle (the key) with the text shown for it
            // (the value).
            foreach (KeyValuePair<int, string> ci in lnInfo.m_conn)
            {
                DisplayConnection(ci);
            }
        }

        public int GetFirstLineFree()
        {
            int ret = 0;
            for (int i = 1; i <= m_lineConnections.Count; ++i)
            {
                LineInfo line = (LineInfo)m_lineConnections[i - 1];
                if (line.m_bCallEstablished || line.m_bCallHeld) continue;
                ret = line.m_id;
                break;

            }

            return ret;
        }

        // Display a specified connection
        private void DisplayConnection(KeyValuePair<int, string> ci)
        {
            // Add returns the new item's index. Selecting that index makes activeConnListbox.Text
            // the text of this item, which the SIP check below reads.
            int index = activeConnListbox.Items.Add(new ConnListBoxItem(ci.Key, ci.Value));
            activeConnListbox.SelectedIndex = index;
            String txt = activeConnListbox.Text;
            // If calle Id en IP perspective then extract number and name so as to diaplay it
            if (activeConnListbox.Text.Contains("sip:"))
            {
                Caller caller = formatCallerId(activeConnListbox.Text);
                CallerIdLabel.Text = caller.Name;
                numberlabel.Text = caller.Number;
            }
            try
            {
                // usbPhone is optional. When present, it is told the number from numberlabel,
                // which can be empty or stale for a text without "sip:". Device errors are only
                // logged, so the list still shows the connection.
                if (usbPhone != null)
                {
                    usbPhone.Talking(numberlabel.Text);
                }
            }
            catch (Exception ex)
            {
                LOG.Error(ex.Message);
            }
        }

        // Remove a specified coinnection
        private void RemoveConnection(int connectionId)
        {
            // Removing an item while iterating Items would break the enumeration. The break right
            // after Remove leaves the loop before the next step, so it must stay. The labels are
            // cleared only when a matching handle is found.
            foreach (ConnListBoxItem item in activeConnListbox.Items)
                if (item.handle == connectionId)
                {
                    activeConnListbox.Items.Remove(item);
                    messageCallStatuslabel.Text = "";
                    numberlabel.Text = "";
                    CallerIdLabel.Text = "";
                    break;
                }
            // After a removal, the last remaining connection is selected. An empty list keeps no
            // selection.
            int sz = activeConnListbox.Items.Count;
            if (sz >= 1) activeConnListbox.SelectedIndex = sz - 1;
        }

        // Get current selected connection. Return false if none.
        private bool GetSelectedConnection(out int connectionId)
        {
            // Returns false, with connectionId 0, only when the list is empty. With no selection
            // it falls back to the last item. For example, with 3 items and SelectedIndex -1 it
            // uses index 2.
            connectionId = 0;
            int sz = activeConnListbox.Items.Count;
            if (sz == 0) return false;
            int i = activeConnListbox.SelectedIndex;
            if (i == -1) i = sz - 1;
            connectionId = ((ConnListBoxItem)activeConnListbox.Items[i]).handle;
            return true;
        }

        // Enable/disable form controls according to lines states
        private void ChangeControlsState(LineInfo li)
        {
            // Maps one line's flags onto the form: m_bCallEstablished, m_bCalling, m_bCallHeld and
            // m_bCallRecordStarted. Any exception is logged with the method name, and controls
            // updated before the failure keep their new state.
            try
            {
                ChangeLineCaption(li);
                // Of each pair of assignments, only the later one takes effect. The call button
                // shows avvio when the line is idle and stop while calling or connected, with the
                // resource tooltip winning over the literal.
                buttonStartHangupCall.Image = !(li.m_bCallEstablished || li.m_bCalling) ? Resources.PhoneCall : Resources.PhoneHangup;
                buttonStartHangupCall.Image = !(li.m_bCallEstablished || li.m_bCalling) ? Resources.avvio : Resources.stop;
                if (li.m_bCallEstablished || li.m_bCalling)
                {
                    toolTip1.SetToolTip(buttonStartHangupCall, "Hangup");
                    toolTip1.SetToolTip(buttonStartHangupCall, resMan.GetString("Hangup"));
                }
                else
                {
                    toolTip1.SetToolTip(buttonStartHangupCall, "Call");
                    toolTip1.SetToolTip(buttonStartHangupCall, resMan.GetString("Call"));
                }
                // Hold, transfer, join and record are enabled only on an established call. A call
                // still being placed (m_bCalling alone) leaves them disabled.
                buttonHoldRetrieve.Enabled = li.m_bCallEstablished;
                // The hold button shows the resume image whenever the line is held, and the hold
                // image otherwise.
                buttonHoldRetrieve.Image = (li.m_bCallHeld) ? Resources.PhoneResume : Resources.PhoneHold;
                buttonTransfer.Enabled = li.m_bCallEstablished;
                buttonJoin.Enabled = li.m_bCallEstablished;
                callDurationLabel.Visible = li.m_bCallEstablished;
                callDurationLabel.Text = li.m_callTimeStr;
                buttonRecord.Enabled = li.m_bCallEstablished;
                // The keypad sends its tones on the line's call.
                keyboard.SetSession(getSessionByLineId(li.m_id));
                // The address box is locked only while m_bCalling is set. An established call
                // without m_bCalling leaves it editable.
                AddresstextBox.Enabled = !li.m_bCalling;
                // The status text comes from these branches. An established call shows
                // "Call_estabilished", replaced by "Call_Hold" when held. While calling, the label
                // is left as it was. An idle line clears the status and number and resets the hold
                // button.
                if (li.m_bCallEstablished)
                {
                    messageCallStatuslabel.Text = "Call estabilished";
                    messageCallStatuslabel.Text = resMan.GetString("Call_estabilished");
                    if (li.m_bCallHeld)
                    {
                        toolTip1.SetToolTip(buttonHoldRetrieve, resMan.GetString("Resume"));
                        messageCallStatuslabel.Text = "Call Hold";
                        messageCallStatuslabel.Text = resMan.GetString("Call_Hold");
                    }
                    else
                    {
                        toolTip1.SetToolTip(buttonHoldRetrieve, resMan.GetString("Hold"));
                    }
                }
                else if (li.m_bCalling)
                {
                }
                else
                {
                    messageCallStatuslabel.Text = "";
                    numberlabel.Text = "";
                    buttonHoldRetrieve.Image = Resources.PhoneHold;
                    toolTip1.SetToolTip(buttonHoldRetrieve, resMan.GetString("Hold"));
                    buttonRecord.Image = Resources.record;
                }
                // This sets the record image from the flag after the idle branch, so the final
                // image always follows m_bCallRecordStarted.
                buttonRecord.Image = (li.m_bCallRecordStarted) ? Resources.stoprecord : Resources.record;
                UInputLabel.Text = li.m_usrInputStr;
                // update Line widget
                PictureBox picLine = getPictureBoxLine(li.m_id);
                Button line = getLineButton(li.m_id);
                if (li.m_bCallEstablished)
                {
                    picLine.Image = Resources.LineaOccuped;
                }
                else
                {
                    picLine.Image = Resources.LineaFree;
                }
                // TimeLabel stays visible while calling and while connected. callDurationLabel,
                // set above, shows only on an established call.
                TimeLabel.Visible = li.m_bCallEstablished || li.m_bCalling;

                labelLine.Text = "Line " + li.m_id;
                // The resource text for "Line" replaces the literal. For line id 3 it reads as the
                // localized word followed by " 3".
                labelLine.Text = resMan.GetString("Line") + " " + li.m_id;

            }
            catch (Exception ex)
            {
                LOG.Error("Function ChangeControlsState :" + ex.Message, ex);
            }
        }

        /// <summary>
        /// Shows the occupied image for an established call and the free image otherwise, for the
        /// line's picture box.
        /// </summary>
        private void ChangeLineCaption(LineInfo li)
        {

            PictureBox picLine = getPictureBoxLine(li.m_id);
            picLine.Image = li.m_bCallEstablished ? Resources.LineaOccuped : Resources.LineaFree;

        }

        // Get line from line widget according to id
        private Button getLineButton(int lineId)
        {
            // Ids 1 to 6 map to the six line buttons. Any other id, such as 0 or 7, falls back to
            // buttonLine1.
            switch (lineId)
            {
                case 1:
                    return buttonLine1;

                case 2:
                    return buttonLine2;

                case 3:
                    return buttonLine3;

                case 4:
                    return buttonLine4;

                case 5:
                    return buttonLine5;

                case 6:
                    return buttonLine6;
            }
            return buttonLine1;
        }

        // Get PictureBox from line widget according to id
        private PictureBox getPictureBoxLine(int lineId)
        {
            // Uses the same mapping as getLineButton: ids 1 to 6 get their own picture box, and
            // any other id gets pictureBoxL1.
            switch (lineId)
            {
                case 1:
                    return pictureBoxL1;

                case 2:
                    return pictureBoxL2;

                case 3:
                    return pictureBoxL3;

                case 4:
                    return pictureBoxL4;

                case 5:
                    return pictureBoxL5;

                case 6:
                    return pictureBoxL6;
            }
            return pictureBoxL1;
        }

        // Highlight current line
        private void HighlightCurLine(int prevCurLine, int newCurLine)
        {
            // The XOR toggles bold on the previous button, so it clears bold when set and sets it
            // when clear. When both ids are the same, the one button is toggled and then OR'd back
            // to bold. Its BackColor ends Gray because that assignment comes last.
            Button prevLine = getLineButton(prevCurLine);
            Button newLine = getLineButton(newCurLine);
            prevLine.Font = new Font(prevLine.Font.FontFamily, prevLine.Font.Size, prevLine.Font.Style ^ FontStyle.Bold);
            newLine.Font = new Font(newLine.Font.FontFamily, newLine.Font.Size, newLine.Font.Style | FontStyle.Bold);
            prevLine.BackColor = Color.LightGray;
            newLine.BackColor = Color.Gray;
        }
        /**************************************************************************

                          *** Lines management (end) ***
        ***************************************************************************/

        private void displayNotifyMsg(String msg)
        {
        }

        /// <summary>
        /// Writes to the same label that ChangeControlsState sets, so a later call to that method
        /// can replace this message.
        /// </summary>
        private void displayMsg(String msg)
        {
            messageCallStatuslabel.Text = msg;
        }
        #endregion

    }
}
