using System;
using System.Windows.Forms;

namespace IxveLix
{
    /// <summary>
    /// Asks for the note of a PBX recording. OK leaves the note in SIPPhoneForm.recordNote,
    /// where RecordCallOnPbx reads it.
    /// </summary>
    public partial class RecordSetNoteForm : Form
    {
        public RecordSetNoteForm()
        {
            InitializeComponent();
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            SIPPhoneForm.sipPhoneRef.recordNote = textBoxNote.Text;
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
