// Stand-in for agsXMPP's Windows Forms roster control (agsXMPP.ui.roster): see README.
using System.Drawing;
using System.Windows.Forms;
using agsXMPP.protocol.client;
using agsXMPP.protocol.iq.roster;

namespace agsXMPP.ui.roster
{
    /// <summary>A contact in the roster tree, with its last presence (null until one arrives).</summary>
    public class RosterNode : TreeNode
    {
        public RosterItem RosterItem { get; set; }
        public Presence Presence { get; set; }
    }

    /// <summary>The roster as a tree: one node per group, with the group's contacts under it.</summary>
    public class RosterControl : TreeView
    {
        /// <summary>Adds or updates a contact, keeping its presence shown; a new one, or one of an open group, is shown in an open group.</summary>
        public void AddRosterItem(RosterItem item)
        {
            RosterNode node = GetRosterItem(item.Jid);
            bool expanded = node == null || node.Parent.IsExpanded;
            if (node != null)
                RemoveNode(node);
            else
                node = new RosterNode();
            node.RosterItem = item;
            node.Text = string.IsNullOrEmpty(item.Name) ? item.Jid.Bare : item.Name;
            string group = item.GetGroups().Count > 0 ? item.GetGroups()[0].Name : "Contacts";
            TreeNode groupNode = Nodes[group] ?? Nodes.Add(group, group);
            groupNode.Nodes.Add(node);
            if (expanded)
                groupNode.Expand();
            if (node.Presence != null)
                SetPresence(node.Presence);
        }

        public void RemoveRosterItem(RosterItem item)
        {
            RosterNode node = GetRosterItem(item.Jid);
            if (node != null)
                RemoveNode(node);
        }

        // A group goes with its last contact.
        private static void RemoveNode(TreeNode node)
        {
            TreeNode group = node.Parent;
            node.Remove();
            if (group != null && group.Nodes.Count == 0)
                group.Remove();
        }

        /// <summary>Shows the picture in the file as the contact's icon (the others get a blank one).</summary>
        public void SetAvatar(Jid jid, string path)
        {
            RosterNode node = GetRosterItem(jid);
            if (node == null)
                return;
            if (ImageList == null)
            {
                ImageList = new ImageList { ImageSize = new Size(24, 24), ColorDepth = ColorDepth.Depth32Bit };
                ImageList.Images.Add(new Bitmap(24, 24));
            }
            ImageList.Images.RemoveByKey(jid.Bare);
            using (Image image = Image.FromFile(path))
                ImageList.Images.Add(jid.Bare, new Bitmap(image));
            node.ImageKey = node.SelectedImageKey = jid.Bare;
        }

        // A right click selects the node, so that the menu acts on it.
        protected override void OnNodeMouseClick(TreeNodeMouseClickEventArgs e)
        {
            SelectedNode = e.Node;
            base.OnNodeMouseClick(e);
        }

        /// <summary>The contact's node, found by bare JID, or null.</summary>
        public RosterNode GetRosterItem(Jid jid)
        {
            foreach (TreeNode group in Nodes)
                foreach (TreeNode n in group.Nodes)
                    if (n is RosterNode && ((RosterNode)n).RosterItem.Jid.Bare == jid.Bare)
                        return (RosterNode)n;
            return null;
        }

        /// <summary>The selected contact, or null when none (or a group) is selected.</summary>
        public RosterNode SelectedItem()
        {
            return SelectedNode as RosterNode;
        }

        /// <summary>Keeps a contact's presence on its node and shows it in the node's text.</summary>
        public void SetPresence(Presence pres)
        {
            RosterNode node = pres.From == null ? null : GetRosterItem(pres.From);
            if (node == null || (pres.Type != PresenceType.available && pres.Type != PresenceType.unavailable))
                return;
            node.Presence = pres;
            string name = string.IsNullOrEmpty(node.RosterItem.Name) ? node.RosterItem.Jid.Bare : node.RosterItem.Name;
            node.Text = pres.Type == PresenceType.unavailable ? name : name + " (" + (pres.Show == ShowType.NONE ? "online" : pres.Show.ToString()) + ")";
        }
    }
}
