using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace IxveLix
{
    /// <summary>
    /// Lists the SIP accounts read from the PBX (extension and SIP user, and the password when
    /// showPassword is set) and gives back the one picked with OK.
    /// </summary>
    public partial class SelectSipAccountForm : Form
    {
        private List<SIPAccount> accounts;
        private SIPAccount selected = null;

        public SelectSipAccountForm(List<SIPAccount> accounts, bool showPassword)
        {
            InitializeComponent();
            this.accounts = accounts;
            foreach (SIPAccount account in accounts)
            {
                listBoxAccounts.Items.Add(account.ExtenNumber + " - " + account.SipUsername
                    + (showPassword ? " / " + account.SipPassword : ""));
            }
            if (accounts.Count > 0)
            {
                listBoxAccounts.SelectedIndex = 0;
            }
        }

        public SIPAccount getSelectedSipAccount()
        {
            return selected;
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            if (listBoxAccounts.SelectedIndex < 0)
            {
                return;
            }
            selected = accounts[listBoxAccounts.SelectedIndex];
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
