using System;
using System.Windows.Forms;

namespace IxveLix
{
    /// <summary>
    /// Offers to call a number just copied to the clipboard, through the main window's StartCall.
    /// </summary>
    public partial class CallPopupForm : Form
    {
        private string number;

        public CallPopupForm(string number)
        {
            InitializeComponent();
            this.number = number;
            labelNumber.Text = number;
        }

        private void buttonCall_Click(object sender, EventArgs e)
        {
            SIPPhoneForm.sipPhoneRef.StartCall(number, "audio");
            Close();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
