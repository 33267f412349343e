/*
 * Fills the version label with the application's product version and, on a second line, the PBX
 * version from the settings; the OK button closes the window.
 */
using System;
using System.Windows.Forms;

namespace IxveLix
{
    /// <summary>
    /// The program's name, version and PBX version ("5" or "6").
    /// </summary>
    public partial class AboutForm : Form
    {
        public AboutForm()
        {
            // This must run first because it creates labelVersion, which the next line writes.
            InitializeComponent();
            labelVersion.Text = "Version " + Application.ProductVersion + Environment.NewLine
                + "PBX " + Settings.Instance.OrchestraVS;
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
