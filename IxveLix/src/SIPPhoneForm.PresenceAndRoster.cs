/*
 * Drives the main window's instant-messaging side: presence changes from a calendar file, roster
 * contacts' phone extensions, call menus, phone-status polling, avatar changes and fax reports.
 * Timer ticks either change presence directly through updateMyPresence or start background
 * workers, whose DoWork methods call web services off the UI thread and hand results to
 * RunWorkerCompleted handlers that update the WinForms and WPF controls. Extension lookups are
 * cached in the shared rosterUsers list, which the worker, the call-button menu and getItemNumbers
 * all read and append to. Calendar meetings share three fields (currentAppointmentID,
 * presenceEarlier, statusEarlier) that hold the presence to restore once the meeting is over.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Resources;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;
using System.Xml.XPath;
using agsXMPP;
using agsXMPP.protocol.client;
using IxveLix.FileTransferXMPP;
using agsXMPP.protocol.iq.roster;
using agsXMPP.protocol.iq.vcard;
using agsXMPP.protocol.x;
using agsXMPP.Xml;
using agsXMPP.Xml.Dom;
using BogheCore;
using log4net;
using VoisMonitorDll;
using IxveLix.WPF.Controls;
using WSVoiSmartDll.Common;
using log4net.Appender;
using log4net.Core;
using VSUSBPhone.USB_Driver;
using WSVoiSmartDll.UserWebReference;

namespace IxveLix
{
    /// <summary>
    /// 
    /// Main Application Window
    /// 
    /// </summary>
    public partial class SIPPhoneForm : Form
    {
        /// <summary>
        /// timer that checks calendar to set available from calendar
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timerCheckCalendar_Tick(object sender, EventArgs e)
        {
            // Taken once per tick, so every event in the file is compared against the same
            // instant.
            DateTime now=DateTime.Now;
            try
            {
                // With no calendar file nothing changes, including a presence already set by an
                // earlier meeting.
                if (!File.Exists(calendarFile))
                {
                    return;
                }

                XmlDocument calendarxml = new XmlDocument();
                calendarxml.Load(calendarFile);
                bool eventPresent = false;
                XmlNodeList ilist = calendarxml.SelectNodes("events/event");
                foreach (XmlNode node in ilist)
                {
                    // An event without an id element throws here; the outer catch logs it and the
                    // remaining events are not checked in this tick.
                    string id = node.SelectSingleNode("id").InnerText;
                    if (String.IsNullOrEmpty(id))
                    {
                        continue;
                    }
                    XmlNode datestartnode = node.SelectSingleNode("datestart");
                    if (datestartnode != null)
                    {
                        // DateTime.Parse reads the text with the current culture, and the start is
                        // exclusive: now must be strictly later.
                        DateTime datestart = DateTime.Parse(datestartnode.InnerText);
                        if (now.CompareTo(datestart) > 0)
                        {
                            datestartnode = node.SelectSingleNode("dateend");
                            DateTime dateend = DateTime.Parse(datestartnode.InnerText);
                            // Active means start < now < end, e.g. start 09:00, end 10:00 and now
                            // 09:30.
                            if (now.CompareTo(dateend) < 0) //Meeting attiva
                            {
                                datestartnode = node.SelectSingleNode("id");
                                // The same meeting still running returns at once, so the saved
                                // presence is not overwritten by the meeting's own values on every
                                // tick.
                                if (datestartnode.InnerText.Equals(currentAppointmentID))
                                {
                                    return;
                                }
                                currentAppointmentID = datestartnode.InnerText;
                                // The earlier presence and status are captured before
                                // updateMyPresence changes the combo box and status text.
                                // Reversing these lines would save the meeting values as the ones
                                // to restore.
                                presenceEarlier = StatusIMcomboBoxI.Text;
                                statusEarlier = statusmessagetextBox.Text;
                                datestartnode = node.SelectSingleNode("presence");
                                // The event's presence text goes through the same mapping as
                                // manual choices, e.g. "olBusy" becomes dnd with combo index 4.
                                updateMyPresence(datestartnode.InnerText, "Meeting..");

                            }
                            else  //Meeting Scaduta
                            {
                                // Only the meeting that set the presence can restore it; other
                                // finished events are ignored.
                                if (id.Equals(currentAppointmentID))
                                {
                                    setEarlierPresenceStatus();
                                }
                            }
                        }
                        else
                        {
                            // A current meeting whose start now lies in the future also restores
                            // the earlier presence.
                            if (id.Equals(currentAppointmentID))
                            {
                                setEarlierPresenceStatus();
                            }
                        }
                    }
                    else
                    {
                        // A current meeting that has lost its datestart element is treated as
                        // over.
                        if (id.Equals(currentAppointmentID))
                        {
                            setEarlierPresenceStatus();
                        }
                    }
                    
                }
            }
            catch (Exception ex)
            {
                LOG.Error(ex.Message, ex);
            }
        }

        /// <summary>
        /// Restores only when an earlier presence was saved, then clears all three fields so the
        /// next active meeting saves fresh values; when nothing was saved, currentAppointmentID
        /// stays set.
        /// </summary>
        private void setEarlierPresenceStatus()
        {
            if (!String.IsNullOrEmpty(presenceEarlier))
            {
                updateMyPresence(presenceEarlier, statusEarlier);
                currentAppointmentID = "";
                presenceEarlier = "";
                statusEarlier = "";
            }
        }

        /// <summary>
        /// Update IM panel status
        /// </summary>
        /// <param name="presence"></param>
        /// <param name="status"></param>
        private void updateMyPresence(string presence,string status="")
        {
            // Without an authenticated connection nothing changes, not even the status text box.
            if (XmppCon != null && XmppCon.Authenticated)
            {
                // Matches literal values and localized resource strings in turn; combo indexes are
                // 0 online, 1 away, 2 extended away, 3 free to chat, 4 do not disturb. An
                // unmatched value keeps the current show and index but still sets the status and
                // sends presence.
                if (presence=="Online")
	            {
                    XmppCon.Show = agsXMPP.protocol.client.ShowType.NONE;
                    StatusIMcomboBoxI.SelectedIndex = 0;
	            }
                else if (presence == "offline")
                {
                    // Closes the connection instead of setting a show value; the combo box is left
                    // as it is.
                    XmppCon.Close();
                }
                else if (presence==resMan.GetString("Away"))
                {
                    XmppCon.Show = ShowType.away;
                    StatusIMcomboBoxI.SelectedIndex = 1;
                }
                else if (presence == resMan.GetString("ExtendedAway"))
                {
                    XmppCon.Show = ShowType.xa;
                    StatusIMcomboBoxI.SelectedIndex = 2;
                }
                else if (presence == resMan.GetString("Dnd"))
                {
                    XmppCon.Show = ShowType.dnd;
                    StatusIMcomboBoxI.SelectedIndex = 4;
                }
                else if (presence == resMan.GetString("FreeToChat"))
                {
                    XmppCon.Show = ShowType.chat;
                    StatusIMcomboBoxI.SelectedIndex = 3;
                }
                else if (presence == "olFree")
                {
                    // "olFree" maps to the same state as "Online".
                    XmppCon.Show = agsXMPP.protocol.client.ShowType.NONE;
                    StatusIMcomboBoxI.SelectedIndex = 0;
                }
                else if (presence == "offline")
                {
                    XmppCon.Close();
                }
                else if (presence == "olTentative")
                {
                    XmppCon.Show = ShowType.away;
                    StatusIMcomboBoxI.SelectedIndex = 1;
                }
                else if (presence == "olOutOfOffice")
                {
                    XmppCon.Show = ShowType.xa;
                    StatusIMcomboBoxI.SelectedIndex = 2;
                }
                else if (presence == "olBusy")
                {
                    XmppCon.Show = ShowType.dnd;
                    StatusIMcomboBoxI.SelectedIndex = 4;
                }
		        // Status is applied for every value, matched or not, and SendMyPresence then sends
		        // show and status together.
		        XmppCon.Status = status;
                statusmessagetextBox.Text = status;
		        XmppCon.SendMyPresence(); 
	        }
        
        }

        /// <summary>
        /// update my status
        /// </summary>
        /// <param name="mypresence"></param>
        private void UpdateMyStatusView(agsXMPP.protocol.client.Presence mypresence)
        {
        }

        /// <summary>
        /// Runs on a worker thread and appends one User per extension of the named user to
        /// rosterUsers. A user with no extension still gets an entry without Exten, so later
        /// lookups find it cached.
        /// </summary>
        private void backgroundWorkerGetExtenFromUser_DoWork(object sender, DoWorkEventArgs e)
        {
            string username = (string)e.Argument;
            // "6" selects the ixriRia services; any other value uses the Users web service.
            if (Settings.Instance.OrchestraVS.Equals("6"))
            {
                ixriRia.UserService userService = new ixriRia.UserService(Settings.Instance.IP);
                ixriRia.ExtensionService extenService = new ixriRia.ExtensionService(Settings.Instance.IP);
                // Only the first matching user is used.
                List<TUser> lu = userService.unprivileged_read(this.GetUserToken(), username, "1", "1", "0");
                if (lu.Count > 0)
                {
                    String sip_user_id = lu[0].Id.ToString();
                    // Each extension becomes its own User entry, so a user with two extensions
                    // yields two entries with the same Username.
                    List<TExtension> le = extenService.unprivileged_read(this.GetUserToken(), sip_user_id, "", "1", "200", "0");
                    foreach (TExtension te in le)
                    {
                        User u = new User();
                        u.Username = username;
                        u.Exten = te.Number_alias;
                        rosterUsers.Add(u);
                    }
                }
                else
                {
                    User u = new User();
                    u.Username = username;
                    rosterUsers.Add(u);
                }
            }
            else
            {
                Users usersWS = new Users(Settings.Instance.IP);  
                userRecord ur = usersWS.GetUserInfo(sipPhoneRef.GetUserToken(), 0, username);

                // A null record or an extension of 0 both count as no extension.
                if (!(ur == null || ur.utExten == 0))
                {
                    String exten = ur.utExten.ToString();
                    User u = new User();
                    u.Username = username;
                    u.Exten = exten;
                    rosterUsers.Add(u);
                }
                else
                {
                    User u = new User();
                    u.Username = username;
                    rosterUsers.Add(u);
                }
            }

            // The username is passed on so the completion handler can find the entries just added.
            e.Result = username;
        }

        /// <summary>
        /// Runs on the UI thread and rebuilds the roster menu's Call and Video call submenus from
        /// the cached entries; Find(...)[0] needs both items to exist in contextMenuStripRoster.
        /// </summary>
        private void backgroundWorkerGetExtenFromUser_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            string username = (string)e.Result;
            List<User> urs = rosterUsers.FindAll(delegate(User u)
            {
                return u.Username.Equals(username);
            });

            ToolStripMenuItem callMenuItem = (ToolStripMenuItem)contextMenuStripRoster.Items.Find("callToolStripMenuItem", false)[0];
            ToolStripMenuItem videoCallMenuItem = (ToolStripMenuItem)contextMenuStripRoster.Items.Find("videoCallToolStripMenuItem", false)[0];
            // Cleared first, so the previous contact's numbers never stay in the submenus.
            callMenuItem.DropDown.Items.Clear();
            videoCallMenuItem.DropDown.Items.Clear();
            if (urs.Count == 0)
            {
                videoCallMenuItem.Visible = false;
                callMenuItem.Visible = false;
            }
            // An entry without an extension hides both menus only while no submenu item has been
            // added.
            foreach (User ur in urs)
            {
                // Each usable extension adds an audio item and a video item, both named and
                // labelled with the number, and call_Click reads the Tag to choose the mode. For
                // entries [no extension, "201"] the first hides both menus and the second shows
                // them with one item each.
                if (ur != null && ur.Exten != null && !ur.Exten.Equals("0"))
                {
                    videoCallMenuItem.Visible = true;
                    callMenuItem.Visible = true;
                    ToolStripMenuItem ti = new ToolStripMenuItem();
                    ti.Name = ur.Exten;
                    ti.Text = ur.Exten;
                    ti.Tag = "audio";
                    ti.Click += new EventHandler(call_Click);
                    callMenuItem.DropDown.Items.Add(ti);
                    ti = new ToolStripMenuItem();
                    ti.Name = ur.Exten;
                    ti.Text = ur.Exten;
                    ti.Tag = "video";
                    ti.Click += new EventHandler(call_Click);
                    videoCallMenuItem.DropDown.Items.Add(ti);
                }
                else if (callMenuItem.DropDown.Items.Count == 0)
                {
                    videoCallMenuItem.Visible = false;
                    callMenuItem.Visible = false;
                }
            }
            rosterControl.ContextMenuStrip = contextMenuStripRoster;
        }

        /// <summary>
        /// Shows a popup of audio-call items at p, one per known extension of username, filling the
        /// cache first when the user is not in it.
        /// </summary>
        public void AddContextMenuToCallsPanel(string username, System.Windows.Point p)
        {
            contextMenuStripCallButton.Items.Clear();
            // On "5" the legacy Users service fills the cache first, so the fallback below, with
            // the "6" services, runs only on "6".
            if (!Settings.Instance.OrchestraVS.Equals("6"))
                getItemNumbers(username);
            
            // FindAll returns an empty list rather than null, so users not yet cached take the
            // else branch.
            List<User> urs = rosterUsers.FindAll(delegate(User u)
            {
                return u.Username.Equals(username);
            });
             if (urs != null && urs.Count > 0)
            {
                foreach (User ur in urs)
                {
                    if (ur != null && ur.Exten != null && !ur.Exten.Equals("0"))
                    {
                        ToolStripMenuItem ti = new ToolStripMenuItem();
                        ti.Name = ur.Exten;
                        ti.Text = ur.Exten;
                        ti.Tag = "audio";
                        ti.Click += new EventHandler(call_Click);
                        contextMenuStripCallButton.Items.Add(ti);
                    }
                }
            }
            else
            {
                 // Fetches, caches and adds menu items in one pass, so the popup shows the numbers
                 // on this first call.
                 ixriRia.UserService userService = new ixriRia.UserService(Settings.Instance.IP);
                ixriRia.ExtensionService extenService = new ixriRia.ExtensionService(Settings.Instance.IP);
                List<TUser> lu = userService.unprivileged_read(this.GetUserToken(), username, "1", "1", "0");
                if (lu.Count > 0)
                {
                    String sip_user_id = lu[0].Id.ToString();
                    List<TExtension> le = extenService.unprivileged_read(this.GetUserToken(), sip_user_id, "", "1", "200", "0");
                    foreach (TExtension te in le)
                    {
                        User u = new User();
                        u.Username = username;
                        u.Exten = te.Number_alias;
                        rosterUsers.Add(u);

                        ToolStripMenuItem ti = new ToolStripMenuItem();
                        ti.Name = te.Number_alias;
                        ti.Text = te.Number_alias;
                        ti.Tag = "audio";
                        ti.Click += new EventHandler(call_Click);
                        contextMenuStripCallButton.Items.Add(ti);
                    }
                }
                else
                {
                    // The user is cached without an extension, so later calls find the entry and
                    // show an empty popup without calling the service again.
                    User u = new User();
                    u.Username = username;
                    rosterUsers.Add(u);
                }
            }
            
            // The point is truncated to whole pixels by the int casts.
            contextMenuStripCallButton.Show((int)p.X, (int)p.Y);
            contextMenuStripCallButton.Focus();
        }

        private void timerCheckPhoneStatus_Tick(object sender, EventArgs e)
        {
            // Skipping the run while busy keeps ticks from overlapping, since RunWorkerAsync
            // throws on a worker that is still running.
            if (!backgroundWorkerGetPhoneStatus.IsBusy)
            {
                backgroundWorkerGetPhoneStatus.RunWorkerAsync();
            }
        }
        
        public void OpenChatWindow(agsXMPP.Jid jid, String nick, agsXMPP.protocol.client.Presence presence) {
            // Chat windows are keyed by the full JID string; for a JID already in ChatForms
            // nothing happens, and the open window is not brought forward.
            if (!IxveLix.Util.ChatForms.ContainsKey(jid.ToString()))
            {

                 SessionForm f = new SessionForm(jid,XmppCon,nick,presence);
                 f.Tag = jid;
                 f.Show();
                 f.Focus();
                 f.Activate();
            }
        }

        public void OpenFileTransferWindow(agsXMPP.Jid jid,agsXMPP.protocol.client.Presence presence)
        {
            try
            {
                // Takes the resource from the contact's presence so the transfer targets that
                // connected client; this changes the caller's Jid object.
                jid.Resource = presence.From.Resource;
                FileTransferForm f = new FileTransferForm(XmppCon, jid);
                // The form is shown only if its constructor did not dispose it.
                if (!f.IsDisposed) { f.Show(); }
            }
            catch (Exception e2)
            {
                LOG.Error(e2.Message, e2);
            }
        }

        public void OpenRenameItemWindows(string name, Jid jid, string groupname)
        {
            try
            {
                RenameForm f = new RenameForm(name, jid, XmppCon, groupname);
                f.Show();
            }
            catch (Exception e2)
            {
                LOG.Error(e2.Message, e2);
            }
        }
        
        public void OpenRenameGroup(string groupName, Jid jid, string name)
        {
            try
            {
                RenameForm f = new RenameForm(groupName);
                f.Show();
            }
            catch (Exception e2)
            {
                LOG.Error(e2.Message, e2);
            }
        }
        
        public void OpenChatHistoryWindow(Jid jid, string name)
        {
            // Passing the bare JID makes the history cover every resource of the contact.
            ChatUserHistory f = new ChatUserHistory(jid.Bare, name, XmppCon.MyJID.User);
            f.Show();
        } 
        
       public void UpdateItemGroup(Jid jid, string name,string groupname)
        {
            try
            {
                XmppCon.RosterManager.UpdateRosterItem(jid, name, groupname);                
            }catch (Exception e2)
            {
                LOG.Error(e2.Message, e2);
            }
        }


        public void AddNewGroup(string groupName)
        {
            // The group is always added to the WPF panel, but a tree node only when no node with
            // that key exists, so repeated calls do not duplicate nodes.
            WPF.Controls.IMControlPanel a = (WPF.Controls.IMControlPanel)IMelementHost.Child;
            a.AddGroup(groupName);
            if (rosterControl.Nodes[groupName] == null)
            {
                rosterControl.Nodes.Add(groupName, groupName);
            }
        }

       public void RenameGroup(string oldGroupName, string groupName)
       {
           WPF.Controls.IMControlPanel a = (WPF.Controls.IMControlPanel)IMelementHost.Child;
           a.RenameGroup(oldGroupName, groupName);
       }

        public void RemoveItem(agsXMPP.Jid jid)
        {
            XmppCon.RosterManager.RemoveRosterItem(jid);
        }

        /// <summary>
        /// Returns the contact's usable extensions, excluding null and "0", and fills rosterUsers
        /// as a side effect when the contact was not cached. A cached user with entries "201" and
        /// "0" returns ["201"].
        /// </summary>
        public List<string> getItemNumbers( string username)
        {
            List<string> nnumber = new List<string>();
            List<User> ur = rosterUsers.FindAll(delegate(User u)
            {
                return u.Username.Equals(username);
            });

            if (ur != null && ur.Count > 0)
            {
                foreach (User u in ur)
                {
                    if (u != null && u.Exten != null && !u.Exten.Equals("0"))
                    {
                        nnumber.Add(u.Exten);
                    }
                }
            } else {
                if (Settings.Instance.OrchestraVS.Equals("6")){
                    ixriRia.UserService userService = new ixriRia.UserService(Settings.Instance.IP);
                    ixriRia.ExtensionService extenService = new ixriRia.ExtensionService(Settings.Instance.IP);
                    List<TUser> lu = userService.unprivileged_read(this.GetUserToken(), username, "1", "1", "0");
                    if (lu.Count > 0)
                    {
                        String sip_user_id = lu[0].Id.ToString();
                        List<TExtension> le = extenService.unprivileged_read(this.GetUserToken(), sip_user_id, "", "1", "200", "0");
                        foreach (TExtension te in le)
                        {
                            User u = new User();
                            u.Username = username;
                            u.Exten = te.Number_alias;
                            rosterUsers.Add(u);
                            nnumber.Add(te.Number_alias);
                        }
                    }
                    else
                    {
                        User u = new User();
                        u.Username = username;
                        rosterUsers.Add(u);
                    }
                }else{

                    Users usersWS = new Users(Settings.Instance.IP);  
                    userRecord ur1 = usersWS.GetUserInfo(sipPhoneRef.GetUserToken(), 0, username);

                    if (!(ur1 == null || ur1.utExten == 0))
                    {
                        String exten = ur1.utExten.ToString();
                        User u = new User();
                        u.Username = username;
                        u.Exten = exten;
                        // Entries are added only when Contains does not already report one, unlike
                        // the "6" branch, which always appends.
                        if(!(rosterUsers.Contains(u)))
                            rosterUsers.Add(u);
                        nnumber.Add(exten);
                    }
                    else
                    {
                        User u = new User();
                        u.Username = username;
                        if (!(rosterUsers.Contains(u)))
                            rosterUsers.Add(u);
                    }
                }
            }
            return nnumber;
        }

        /// <summary>
        /// Fetches the domain's phone presence list with currentToken; on any failure it gets a new
        /// token, saves it for later ticks and tries once more. If the retry also fails, Result
        /// stays null.
        /// </summary>
        private void backgroundWorkerGetPhoneStatus_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                ixriRia.PresenceService presService = new ixriRia.PresenceService(Settings.Instance.IP);

                List<TPresence> tpresList = presService.get_presence_info_for_domain(this.currentToken, null, "1", "200", "0");
                e.Result = tpresList;

            }
            catch (System.Net.WebException we)
            {
                // After a WebException a failed retry is only logged.
                try
                {
                    this.currentToken = this.GetUserToken();
                    ixriRia.PresenceService presService = new ixriRia.PresenceService(Settings.Instance.IP);

                    List<TPresence> tpresList = presService.get_presence_info_for_domain(this.currentToken, null, "1", "200", "0");
                    e.Result = tpresList;
                }catch (System.Net.WebException we2)
                {
                    LOG.Error(we2.Message, we2);
                }
                catch (Exception e1)
                {
                    LOG.Error(e1.Message, e1);
                }
            }
            catch (System.Exception e1)
            {
                // After any other exception a failed retry is logged and also shown in a message
                // box.
                try
                {
                    this.currentToken = this.GetUserToken();
                    ixriRia.PresenceService presService = new ixriRia.PresenceService(Settings.Instance.IP);

                    List<TPresence> tpresList = presService.get_presence_info_for_domain(this.currentToken, null, "1", "200", "0");
                    e.Result = tpresList;
                }
                catch (System.Net.WebException we2)
                {
                    LOG.Error(we2.Message, we2);
                    MessageBox.Show(we2.Message);
                }
                catch (Exception e2)
                {
                    LOG.Error(e2.Message, e2);
                    MessageBox.Show(e2.Message);
                }
            }
            }

        private void backgroundWorkerGetPhoneStatus_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // A null result means both attempts failed, and the panel keeps its previous phone
            // states.
            if (e.Result != null)
            {
                List<TPresence> LTPhone = (List<TPresence>)e.Result;
                WPF.Controls.IMControlPanel a = (WPF.Controls.IMControlPanel)IMelementHost.Child;
                a.UpdatePhonesStatus(LTPhone);
            }
        }

        private void callwithsoftphonecheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // The two boxes are kept opposite. Setting the other box raises its handler, which
            // assigns this box the value it already has, so no further CheckedChanged fires and
            // the chain stops.
            callwithothercheckBox.Checked = !callwithsoftphonecheckBox.Checked;
            if (callwithsoftphonecheckBox.Checked)
            {
                callwithsoftphonecheckBox.BackColor = Color.SteelBlue;
            }
            else
            {
                callwithsoftphonecheckBox.BackColor = Color.White;
            }
        }

        private void callwithothercheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Mirror of the soft-phone handler; together they make the two boxes act as a radio
            // pair.
            callwithsoftphonecheckBox.Checked = !callwithothercheckBox.Checked;
            if (callwithothercheckBox.Checked)
            {
                callwithothercheckBox.BackColor = Color.SteelBlue;
            }
            else
            {
                callwithothercheckBox.BackColor = Color.White;
            }
        }
        
        /// <summary>
        /// Yes in the avatar dialog picks a new picture from a file, No resets to the default
        /// picture, and any other answer does nothing.
        /// </summary>
        private void AvatarpictureBox_Click(object sender, EventArgs e)
        {
            ChangeAvatarForm f = new ChangeAvatarForm();
            f.Owner = this;
            DialogResult r = f.ShowDialog();
            
            try
            {
                if (r == DialogResult.Yes)
                {
                    // A cancelled dialog applies nothing, not even an earlier pick.
                    if (openFileDialog1.ShowDialog() == DialogResult.OK && !openFileDialog1.FileName.Equals(""))
                    {
                        if (File.Exists(openFileDialog1.FileName))
                        {
                            Image img = Image.FromFile(openFileDialog1.FileName);
                            // Scaled to fit 48×48 keeping proportions, e.g. 200×100 becomes 48×24;
                            // the original is disposed once the copy is made.
                            Image smallImg = ResizeImage(img, new Size(48, 48),true);
                            img.Dispose();
                            // Checked after resizing but before anything is applied, so a file of
                            // an unknown type changes neither the picture nor the saved avatar.
                            ImageFormat imageFormat = getImageFormat(openFileDialog1.FileName);
                                if (imageFormat == null)
	                            {
	                                MessageBox.Show(resMan.GetString("ImageFormatNotValid"), "IxveLix", MessageBoxButtons.OK, MessageBoxIcon.Warning);
	                                return;
	                            }
                                AvatarpictureBox.Image = smallImg;
                                // Always saved as PNG under the user's Avatars folder named after
                                // the JabberID, whatever the source format.
                                smallImg.Save(Path.Combine(folderUser, "Avatars", Settings.Instance.JabberID + ".png"), ImageFormat.Png);

                            if (XmppCon != null && XmppCon.Authenticated)
                            {
                                  //uploadavatar                              
                                
                                    ImageConverter converter = new ImageConverter();
                                    // The hex SHA-1 of these bytes becomes the avatar id carried
                                    // in the presence below.
                                    byte[] array = (byte[])converter.ConvertTo(smallImg, typeof(byte[]));

                                    System.Security.Cryptography.SHA1CryptoServiceProvider sha1 = new System.Security.Cryptography.SHA1CryptoServiceProvider();

                                    byte[] idAvatar = sha1.ComputeHash(array);
                                    string id = agsXMPP.util.Hash.HexToString(idAvatar);

                                    VcardIq viq = new VcardIq(IqType.set, new Jid(Settings.Instance.JabberID));
                                    
                                    // The vCard photo is published as PNG, matching the saved
                                    // file.
                                    viq.Vcard.Photo=new Photo(smallImg, ImageFormat.Png);
                                    
                                    XmppCon.IqGrabber.SendIq(viq);

                                    // Presence is rebuilt from the current show, status and
                                    // priority, so announcing the avatar keeps them unchanged.
                                    Presence presence = new Presence(XmppCon.Show, XmppCon.Status, XmppCon.Priority);
                                    agsXMPP.protocol.x.Avatar avatar = new agsXMPP.protocol.x.Avatar(id);
                                    presence.AddChild(avatar);
                                    try
                                    {
                                        XmppCon.Send(presence);
                                    }
                                    catch (Exception e2)
                                    {
                                        LOG.Error(e2.Message, e2);
                                    }
                            }
                        }

                    }
                }else if (r == DialogResult.No)
                {
                    // Clears the avatar: default picture, vCard photo set to null and an avatar
                    // element with an empty id. There is no authentication check here; errors
                    // reach the outer catch and are logged.
                    AvatarpictureBox.Image = global::IxveLix.Properties.Resources.chatuser;

                                    VcardIq viq = new VcardIq(IqType.set, new Jid(Settings.Instance.JabberID));
                        viq.Vcard.Photo = null;
                                    XmppCon.IqGrabber.SendIq(viq);

                                    Presence presence = new Presence(XmppCon.Show, XmppCon.Status, XmppCon.Priority);
                                    agsXMPP.protocol.x.Avatar avatar = new agsXMPP.protocol.x.Avatar("");
                                    presence.AddChild(avatar);
                                    XmppCon.Send(presence); 
                }
            }
            catch (Exception ae)
            {
                LOG.Error(ae.Message, ae);
                string msg = ae.Message;
            }
        }

        private void setAvatarImage()
        {
                    if (File.Exists(folderUser + "Avatars\\" + Settings.Instance.JabberID + ".png"))
                    {
                    }
        }

        /// <summary>
        /// Decided by file extension alone, case-insensitively; any other extension, or none, gives
        /// null.
        /// </summary>
        private ImageFormat getImageFormat(string filename)
        {
            string fileExt = Path.GetExtension(filename);
            ImageFormat imageFormat = null;
            switch (fileExt.ToLower())
            {
                case ".png":
                    imageFormat = ImageFormat.Png;
                    break;
                case ".jpg":
                case ".jpeg":
                    imageFormat = ImageFormat.Jpeg;
                    break;
                case ".gif":
                    imageFormat = ImageFormat.Gif;
                    break;
                case ".bmp":
                    imageFormat = ImageFormat.Bmp;
                    break;
            }
            return imageFormat;
        }

        /// <summary>
        /// Scales by the smaller of the two ratios so both sides fit inside size: 200×100 into
        /// 48×48 gives ratios 0.24 and 0.48, so 0.24 and 48×24. The int casts round down, and the
        /// caller owns the new bitmap.
        /// </summary>
        public Image ResizeImage(Image image, Size size, bool preserveAspectRatio = true)
        {
            int newWidth;
            int newHeight;
            if (preserveAspectRatio)
            {
                int originalWidth = image.Width;
                int originalHeight = image.Height;
                float percentWidth = (float)size.Width / (float)originalWidth;
                float percentHeight = (float)size.Height / (float)originalHeight;
                float percent = percentHeight < percentWidth ? percentHeight : percentWidth;
                newWidth = (int)(originalWidth * percent);
                newHeight = (int)(originalHeight * percent);
            }
            else
            {
                newWidth = size.Width;
                newHeight = size.Height;
            }
            Image newImage = new Bitmap(newWidth, newHeight);
            using (Graphics graphicsHandle = Graphics.FromImage(newImage))
            {
                graphicsHandle.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                graphicsHandle.DrawImage(image, 0, 0, newWidth, newHeight);
            }
            return newImage;
        }

        /// <summary>
        /// Caps both sides at 96 pixels, e.g. 300×150 becomes 96×48. An image already within 96×96
        /// is returned as the same instance, not a copy.
        /// </summary>
        public Image ResizeImage(Image image, bool preserveAspectRatio = true)
        {
            int newWidth;
            int newHeight;
            int val = 96;
            Size size = new Size(val,val);
            int originalWidth = image.Width;
            int originalHeight = image.Height;
            if ((originalHeight>val) || (originalWidth>val))
            {
                if (preserveAspectRatio)
                {
                    float percentWidth = (float)size.Width / (float)originalWidth;
                    float percentHeight = (float)size.Height / (float)originalHeight;
                    float percent = percentHeight < percentWidth ? percentHeight : percentWidth;
                    newWidth = (int)(originalWidth * percent);
                    newHeight = (int)(originalHeight * percent);
                }
                else
                {
                    newWidth = size.Width;
                    newHeight = size.Height;
                }
                Image newImage = new Bitmap(newWidth, newHeight);
                using (Graphics graphicsHandle = Graphics.FromImage(newImage))
                {
                    graphicsHandle.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                    graphicsHandle.DrawImage(image, 0, 0, newWidth, newHeight);
                }
                return newImage;
            }
            else
            {
                return image;
            }
            
        }

        private void toolStripMenuItem4_Click(object sender, EventArgs e)
        {

        }

        private void showonlinetoolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The three filter items work as a radio group: the chosen one gets the Ok icon, the
            // others lose theirs, and the panel filters its items.
            WPF.Controls.IMControlPanel wp = (WPF.Controls.IMControlPanel)IMelementHost.Child;
            showonlinetoolStripMenuItem.Image = Properties.Resources.Ok;
            showOfflinetoolStripMenuItem.Image = null;
            showAlltoolStripMenuItem.Image = null;
            wp.ShowItems("online");
        }

        private void showOfflinetoolStripMenuItem_Click(object sender, EventArgs e)
        {
            WPF.Controls.IMControlPanel wp = (WPF.Controls.IMControlPanel)IMelementHost.Child;
            showOfflinetoolStripMenuItem.Image = Properties.Resources.Ok;
            showonlinetoolStripMenuItem.Image = null;
            showAlltoolStripMenuItem.Image = null;
            wp.ShowItems("offline");
        }

        private void showAlltoolStripMenuItem_Click(object sender, EventArgs e)
        {
            WPF.Controls.IMControlPanel wp = (WPF.Controls.IMControlPanel)IMelementHost.Child;
            showAlltoolStripMenuItem.Image = Properties.Resources.Ok;
            showOfflinetoolStripMenuItem.Image = null;
            showonlinetoolStripMenuItem.Image = null;
            wp.ShowItems("all");
        }

        private void iconcontextMenuStrip_Opening(object sender, CancelEventArgs e)
        {
        }

        /// <summary>
        /// The argument is an object array of {username, type}; with no argument the query runs
        /// with type "all" and an empty username.
        /// </summary>
        private void backgroundWorkerLoadFaxs_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                string type = "all";
                string username="";
                if (e.Argument != null) {
                     object[] args=(object[])e.Argument;
                     username = (string)args.GetValue(0);
                     type = (string)args.GetValue(1);
                }
                ixriRia.ReportService reportService = new ixriRia.ReportService(Settings.Instance.IP);
                // On failure the exception is logged and Result stays null, so the grids keep
                // their current data.
                List<TFdr> faxReports = reportService.get_personal_fdrlist(this.GetUserToken(), type, username, "1", "200", "0");
                e.Result = faxReports;
            }
            catch (System.Net.WebException we)
            {
                LOG.Error(we.Message, we);
            }
            catch (Exception e1)
            {
                LOG.Error(e1.Message, e1);
            }
        }

        /// <summary>
        /// Splits reports by direction. Only an exact "outbound" goes to the outbound list and any
        /// other value counts as inbound, with Number set to the other party.
        /// </summary>
        private void backgroundWorkerLoadFaxs_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Result != null)
            {
                List<TFdr> tfaxs = (List<TFdr>)e.Result;
                List<Fax> faxsin = new List<Fax>();
                List<Fax> faxsout = new List<Fax>();
                foreach (TFdr fdr in tfaxs)
                {
                    Fax fax = new Fax();
                    fax.Id = fdr.Id.ToString();
                    fax.Recipient = fdr.Recipient;
                    fax.Sender = fdr.Sender;
                    fax.Esito = fdr.Fax_success;
                    fax.DocumentName = fdr.Filename;
                    // The converted date is stored as text formatted with the current culture.
                    fax.Date = VSUtilityDll.Generic.Utils.ConvertTimestamp(fdr.Date).ToString();
                    fax.Direction = fdr.Direction;
                    fax.Notes = fdr.Notes;
                    fax.Pages = fdr.Fax_pages.ToString();
                    if (fdr.Direction.Equals("outbound"))
                    {
                        fax.Number = fdr.Recipient;
                        faxsout.Add(fax);
                    }
                    else
                    {
                        fax.Number = fdr.Sender;
                        faxsin.Add(fax);
                    }

                }
                // Both binding sources are replaced with new lists, so the grids show only this
                // load's reports.
                faxOutboundBindingSource.DataSource = faxsout;
                faxInboundBindingSource.DataSource = faxsin;
            }
            
        }

        private void FdrOutbounddataGridView_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // The EsitoImage column shows an icon and tooltip from the row's Esito value, and a
            // null Esito counts as not sent.
            if (FdrOutbounddataGridView.Columns[e.ColumnIndex].Name.Equals("EsitoImage"))
            {
                DataGridViewCell cell = FdrOutbounddataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex];
                bool esito = false;
                if (FdrOutbounddataGridView.Rows[e.RowIndex].Cells["Esito"].Value != null)
                {
                    esito = (bool)FdrOutbounddataGridView.Rows[e.RowIndex].Cells["Esito"].Value;
                }

                //default value
                if (esito)
                {
                    e.Value = Properties.Resources.Doc_Ok;
                    cell.ToolTipText = resMan.GetString("FaxReportSent");
                }
                else
                {
                    e.Value = Properties.Resources.Doc_Error;
                    cell.ToolTipText = resMan.GetString("FaxReportNotSent");
                }
            }
            else if (FdrOutbounddataGridView.Columns[e.ColumnIndex].Name.Equals("pdf"))
            {
                DataGridViewCell cell = FdrOutbounddataGridView.Rows[e.RowIndex].Cells[e.ColumnIndex];
                cell.ToolTipText = resMan.GetString("FaxPreview");
            }
        }
   }
}
