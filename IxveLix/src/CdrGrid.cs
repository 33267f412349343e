using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace IxveLix
{
    /// <summary>
    /// Pop-up list of call records under the address box; the chosen entry is called back
    /// (double click or Enter) and the list closes, as it does when it loses the focus.
    /// </summary>
    public partial class CdrGrid : Form
    {
        private List<Calls> calls;

        public CdrGrid(List<Calls> calls, int x, int y)
        {
            InitializeComponent();
            this.calls = calls;
            Location = new Point(x, y);
            foreach (Calls call in calls)
            {
                listBoxEntries.Items.Add(call.Callername + "  " + call.Number + "  " + call.Calldate);
            }
        }

        private void listBoxEntries_DoubleClick(object sender, EventArgs e)
        {
            if (listBoxEntries.SelectedIndex < 0)
            {
                return;
            }
            SIPPhoneForm.sipPhoneRef.StartCall(calls[listBoxEntries.SelectedIndex].Number, "audio");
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

        private void CdrGrid_Deactivate(object sender, EventArgs e)
        {
            Close();
        }
    }
}
