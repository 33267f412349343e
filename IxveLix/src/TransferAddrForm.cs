using System.Windows.Forms;
using BogheCore.Sip;

namespace IxveLix
{
    /// <summary>
    /// Asks where to transfer the call on the current line; transferBtn_Click reads textBoxAddr
    /// after OK and sends the transfer itself.
    /// </summary>
    public partial class TransferAddrForm : Form
    {
        public TransferAddrForm(MyAVSession session)
        {
            InitializeComponent();
            if (session != null && session.RemotePartyUri != null)
            {
                labelCall.Text = session.RemotePartyUri;
            }
        }
    }
}
