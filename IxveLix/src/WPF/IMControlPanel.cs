/*
 * Keeps every roster contact in items and every known group name in groups, and mirrors a
 * filtered, sorted view of them into the observable shown collection. That collection is bound to
 * the ListBox created on Loaded. Every mutator changes items, groups or the filter and then calls
 * Refresh, which rebuilds shown from scratch: a heading row for each named group, followed by its
 * matching contacts. Contacts are matched by bare JID throughout, so presences from any of a
 * contact's resources update the same row.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Controls;
using agsXMPP;
using agsXMPP.protocol.client;
using agsXMPP.protocol.iq.roster;

namespace IxveLix.WPF.Controls
{
    /// <summary>
    /// The IM roster panel hosted in the main window's IMelementHost: the contacts grouped by
    /// roster group, with their chat presence and phone state. A double click opens the chat.
    /// </summary>
    public class IMControlPanel : UserControl
    {
        /// <summary>A row of the panel: a contact, or a group heading when Jid is null.</summary>
        public class RosterEntry
        {
            public Jid Jid { get; set; }
            public string Name { get; set; }
            public string Group { get; set; }
            public Presence Presence { get; set; }
            public string PhoneStatus { get; set; }

            public bool Online
            {
                // A contact with no presence yet counts as offline, like one whose last presence
                // was unavailable.
                get { return Presence != null && Presence.Type != PresenceType.unavailable; }
            }

            public string Text
            {
                get
                {
                    if (Jid == null)
                    {
                        return Name;
                    }
                    // Empty Name, JID bob@host, online, phone status busy gives "    bob@host
                    // (online) - busy"; the leading spaces indent contacts under their heading.
                    string text = "    " + (string.IsNullOrEmpty(Name) ? Jid.Bare : Name) + (Online ? " (online)" : " (offline)");
                    return string.IsNullOrEmpty(PhoneStatus) ? text : text + " - " + PhoneStatus;
                }
            }
        }

        private readonly List<RosterEntry> items = new List<RosterEntry>();
        private readonly List<string> groups = new List<string>();
        private readonly ObservableCollection<RosterEntry> shown = new ObservableCollection<RosterEntry>();
        private string filter = "all";

        public IMControlPanel()
        {
            Loaded += OnLoaded;
        }

        // The list is built when WPF shows the panel; the rows follow the roster through "shown".
        private void OnLoaded(object sender, System.Windows.RoutedEventArgs e)
        {
            // Loaded can fire again when the panel is re-shown; this check keeps the first list
            // and its binding.
            if (Content != null)
            {
                return;
            }
            ListBox list = new ListBox();
            list.ItemsSource = shown;
            list.DisplayMemberPath = "Text";
            list.MouseDoubleClick += (s, args) =>
            {
                RosterEntry entry = list.SelectedItem as RosterEntry;
                // Heading rows have no Jid, so double-clicking them does nothing.
                if (entry != null && entry.Jid != null)
                {
                    SIPPhoneForm.sipPhoneRef.OpenChatWindow(entry.Jid, entry.Name, entry.Presence);
                }
            };
            Content = list;
        }

        private RosterEntry Find(Jid jid)
        {
            // Every entry in items has a Jid, set when AddRosterItem creates it.
            return items.Find(p => p.Jid.Bare == jid.Bare);
        }

        public void AddRosterItem(RosterItem item)
        {
            RosterEntry entry = Find(item.Jid);
            if (entry == null)
            {
                entry = new RosterEntry { Jid = item.Jid };
                items.Add(entry);
            }
            entry.Name = item.Name;
            // Only the first roster group is kept; a contact with none goes to the empty group,
            // which is listed without a heading.
            entry.Group = item.GetGroups().Count > 0 ? item.GetGroups()[0].Name : "";
            if (!groups.Contains(entry.Group))
            {
                groups.Add(entry.Group);
            }
            Refresh();
        }

        public void RemoveRosterItem(RosterItem item)
        {
            // The group name stays in groups, so its heading remains even when no members are
            // left.
            items.RemoveAll(p => p.Jid.Bare == item.Jid.Bare);
            Refresh();
        }

        public RosterEntry GetRosterItem(Jid jid)
        {
            return Find(jid);
        }

        /// <summary>The panel shows no pictures: the roster tree shows the contact's avatar.</summary>
        public void SetAvatar(Jid jid, string path)
        {
        }

        /// <summary>Keeps the last presence a contact sent (ShowItems filters on it).</summary>
        public void SetPresence(Presence presence)
        {
            RosterEntry entry = Find(presence.From);
            if (entry != null)
            {
                entry.Presence = presence;
                Refresh();
            }
        }

        public void AddGroup(string groupName)
        {
            if (!groups.Contains(groupName))
            {
                groups.Add(groupName);
            }
            Refresh();
        }

        /// <summary>Renames the group here and moves its contacts to it on the server.</summary>
        public void RenameGroup(string oldGroupName, string groupName)
        {
            groups.Remove(oldGroupName);
            if (!groups.Contains(groupName))
            {
                groups.Add(groupName);
            }
            foreach (RosterEntry entry in items)
            {
                if (entry.Group == oldGroupName)
                {
                    entry.Group = groupName;
                    // Each moved contact makes its own UpdateItemGroup call, so a group of five
                    // contacts makes five calls.
                    SIPPhoneForm.sipPhoneRef.UpdateItemGroup(entry.Jid, entry.Name, groupName);
                }
            }
            Refresh();
        }

        public void UpdatePhonesStatus(List<TPresence> phones)
        {
            foreach (RosterEntry entry in items)
            {
                // Matched on the JID's local part; a contact with no matching phone has its status
                // cleared.
                TPresence phone = phones.Find(p => p.Username == entry.Jid.User);
                entry.PhoneStatus = phone == null ? null : phone.Status;
            }
            Refresh();
        }

        /// <summary>"online", "offline" or "all".</summary>
        public void ShowItems(string which)
        {
            // Any value other than all and online shows only offline contacts, since Refresh
            // compares (filter == "online") with Online.
            filter = which;
            Refresh();
        }

        private void Refresh()
        {
            shown.Clear();
            List<string> sorted = new List<string>(groups);
            // Sorting a copy keeps groups in insertion order; the empty group sorts first, so
            // ungrouped contacts lead the list.
            sorted.Sort();
            foreach (string group in sorted)
            {
                List<RosterEntry> members = items.FindAll(p => p.Group == group
                    && (filter == "all" || (filter == "online") == p.Online));
                // All contact texts share the same indent, so this orders by the shown name first.
                members.Sort((a, b) => string.Compare(a.Text, b.Text));
                if (group != "")
                {
                    // Headings are added even when the filter leaves a group empty.
                    shown.Add(new RosterEntry { Name = group });
                }
                foreach (RosterEntry entry in members)
                {
                    shown.Add(entry);
                }
            }
        }
    }
}
