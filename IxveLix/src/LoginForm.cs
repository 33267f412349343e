using System;
using System.Windows.Forms;

namespace IxveLix
{
    /// <summary>
    /// The PBX login at start. It shows the account the settings hold (user@domain on version
    /// "6", as ConfigForm does), and accepts it only when the PBX gives a token for it through
    /// SIPPhoneForm.GetUserToken. OK means logged in; Cancel answers Abort.
    /// </summary>
    public partial class LoginForm : Form
    {
        /// <summary>
        /// The demo logins leave the "Login error" message to their caller: a refused account
        /// closes them with No. This login shows the error itself and lets the user try again.
        /// </summary>
        protected bool closeOnError = false;

        public LoginForm()
        {
            InitializeComponent();

            textBoxUser.Text = Settings.Instance.Username;
            if (Settings.Instance.OrchestraVS.Equals("6") && Settings.Instance.Domain != "")
            {
                textBoxUser.Text = Settings.Instance.Username + "@" + Settings.Instance.Domain;
            }
            textBoxPassword.Text = Settings.Instance.Password;
            textBoxServer.Text = Settings.Instance.IP;
            checkBoxAutoLogin.Checked = Settings.Instance.AutoLogin;
        }

        private void LoginForm_Shown(object sender, EventArgs e)
        {
            // With auto login the stored account is tried at once; a refusal leaves the form open.
            if (checkBoxAutoLogin.Checked && textBoxUser.Text != "")
            {
                buttonOK.PerformClick();
            }
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            // The typed account goes into the settings first, because GetUserToken reads it there.
            if (Settings.Instance.OrchestraVS.Equals("5"))
            {
                Settings.Instance.Username = textBoxUser.Text;
            }
            else
            {
                String[] username = textBoxUser.Text.Split('@');
                Settings.Instance.Username = username[0];
                if (username.Length > 1)
                {
                    Settings.Instance.Domain = username[1];
                }
            }
            Settings.Instance.Password = textBoxPassword.Text;
            Settings.Instance.IP = textBoxServer.Text;
            Settings.Instance.AutoLogin = checkBoxAutoLogin.Checked;

            this.Cursor = Cursors.WaitCursor;
            try
            {
                string token = SIPPhoneForm.sipPhoneRef.GetUserToken();
                if (String.IsNullOrEmpty(token))
                {
                    throw new Exception("NotPbxService");
                }
                Settings.Instance.Save();
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception)
            {
                labelError.Text = SIPPhoneForm.sipPhoneRef.resMan.GetString("LoginError");
                if (closeOnError)
                {
                    DialogResult = DialogResult.No;
                    Close();
                }
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }
    }
}
