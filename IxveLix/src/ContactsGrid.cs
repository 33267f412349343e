using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace IxveLix
{
    /// <summary>
    /// Pop-up list of the contacts found for the text in the address box; the chosen number is called
    /// (double click or Enter) and the list closes, as it does when it loses the focus.
    /// </summary>
    public partial class ContactsGrid : Form
    {
        private List<Contacts> contacts;

        public ContactsGrid(List<Contacts> contacts, int x, int y)
        {
            InitializeComponent();
            this.contacts = contacts;
            Location = new Point(x, y);
            foreach (Contacts contact in contacts)
            {
                listBoxEntries.Items.Add(contact.NameAndCompany.Replace(Environment.NewLine, " - ") + "  " + contact.NumberType);
            }
        }

        private void listBoxEntries_DoubleClick(object sender, EventArgs e)
        {
            if (listBoxEntries.SelectedIndex < 0)
            {
                return;
            }
            SIPPhoneForm.sipPhoneRef.StartCall(contacts[listBoxEntries.SelectedIndex].Number, "audio");
            Close();
        }

        private void listBoxEntries_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                listBoxEntries_DoubleClick(sender, e);
            }
            else if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }

        private void ContactsGrid_Deactivate(object sender, EventArgs e)
        {
            Close();
        }
    }
}
