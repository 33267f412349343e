using System;
using System.Windows.Forms;
using agsXMPP;

namespace IxveLix
{
    /// <summary>
    /// Renames a roster contact (its roster item is updated on the server, in the same group) or,
    /// built with a group name only, a roster group.
    /// </summary>
    public partial class RenameForm : Form
    {
        private string oldName;
        private Jid jid;
        private XmppClientConnection con;
        private string group;

        public RenameForm(string name, Jid jid, XmppClientConnection con, string group)
        {
            InitializeComponent();
            this.oldName = name;
            this.jid = jid;
            this.con = con;
            this.group = group;
            textBoxName.Text = name;
        }

        public RenameForm(string groupName)
        {
            InitializeComponent();
            this.oldName = groupName;
            textBoxName.Text = groupName;
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            string name = textBoxName.Text.Trim();
            if (name == "")
            {
                return;
            }
            if (jid != null)
            {
                con.RosterManager.UpdateRosterItem(jid, name, group);
            }
            else if (name != oldName)
            {
                SIPPhoneForm.sipPhoneRef.RenameGroup(oldName, name);
            }
            Close();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
