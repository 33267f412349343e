using System;
using System.Windows.Forms;
using BogheCore.Sip;

namespace IxveLix
{
    /// <summary>
    /// Picks the line to join to the current one. The caller sets m_curLineId before showing it
    /// and reads m_selLineId after OK; the lines listed are the other five, each with its call.
    /// </summary>
    public partial class JoinForm : Form
    {
        public int m_curLineId;
        public int m_selLineId;

        public JoinForm()
        {
            InitializeComponent();
        }

        private void JoinForm_Load(object sender, EventArgs e)
        {
            for (int i = 1; i <= SIPPhoneForm.LineCount; ++i)
            {
                if (i == m_curLineId)
                {
                    continue;
                }
                MyAVSession session = SIPPhoneForm.sipPhoneRef.getSessionByLineId(i);
                listBoxLines.Items.Add("Line " + i + ((session != null) ? " - " + session.RemotePartyUri : ""));
            }
            if (listBoxLines.Items.Count > 0)
            {
                listBoxLines.SelectedIndex = 0;
            }
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            if (listBoxLines.SelectedItem == null)
            {
                return;
            }
            // "Line N - ..." : the id is the number after "Line ".
            m_selLineId = Convert.ToInt32(listBoxLines.SelectedItem.ToString().Substring(5, 1));
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
