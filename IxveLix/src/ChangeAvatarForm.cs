using System.Windows.Forms;

namespace IxveLix
{
    /// <summary>
    /// Asks what to do with the own avatar: Yes picks a new image, No removes it, Cancel keeps it
    /// (AvatarpictureBox_Click does the work).
    /// </summary>
    public partial class ChangeAvatarForm : Form
    {
        public ChangeAvatarForm()
        {
            InitializeComponent();
        }
    }
}
