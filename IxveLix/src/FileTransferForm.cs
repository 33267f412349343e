/*
 * Transfers a chosen file in three stages: the Send click opens the file and sends the offer, the
 * answer to the offer sends the open request, and each answered data block sends the next one
 * until reading hits the end and a close is sent. All replies pass through Step, which moves them
 * to the window's thread and ends the transfer on any non-result reply. The stream, sid and seq
 * are shared across these callbacks. The stream is closed on rejection, at the end of the file, or
 * when the window closes.
 */
using System;
using System.IO;
using System.Windows.Forms;
using agsXMPP;
using agsXMPP.protocol.client;
using agsXMPP.Xml.Dom;

namespace IxveLix.FileTransferXMPP
{
    /// <summary>
    /// Sends a file to a contact's resource over XMPP: a stream initiation offer (file name and
    /// size, in-band bytestreams as the only method) that the contact accepts or rejects, then
    /// the file in base64 blocks of in-band bytestream data, each one answered before the next.
    /// </summary>
    public partial class FileTransferForm : Form
    {
        private const string NsSi = "http://jabber.org/protocol/si";
        private const string NsFile = "http://jabber.org/protocol/si/profile/file-transfer";
        private const string NsIbb = "http://jabber.org/protocol/ibb";
        /// <summary>
        /// Used both as the raw byte count read per block and as the block-size value announced in
        /// the open request.
        /// </summary>
        private const int BlockSize = 4096;

        private XmppClientConnection con;
        private Jid to;
        /// <summary>
        /// Links the offer, open, data and close requests of one transfer.
        /// </summary>
        private string sid;
        private FileStream file;
        /// <summary>
        /// Counts the blocks sent so far and drives the progress bar.
        /// </summary>
        private long seq;

        public FileTransferForm(XmppClientConnection con, Jid to)
        {
            InitializeComponent();
            this.con = con;
            this.to = to;
            Text = SIPPhoneForm.sipPhoneRef.resMan.GetString("FileTransfer");
            labelTo.Text = SIPPhoneForm.sipPhoneRef.resMan.GetString("SendFileRequest") + " " + to;
        }

        private void buttonBrowse_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                textBoxFile.Text = dialog.FileName;
            }
        }

        private void buttonSend_Click(object sender, EventArgs e)
        {
            // A path that does not exist is ignored silently, and both buttons stay enabled.
            if (!File.Exists(textBoxFile.Text))
            {
                return;
            }
            buttonSend.Enabled = false;
            buttonBrowse.Enabled = false;
            file = File.OpenRead(textBoxFile.Text);
            sid = "ixvelix" + DateTime.Now.Ticks;
            seq = 0;
            // One step per block plus one: 10000 bytes gives 10000 / 4096 = 2, plus 1, so 3 steps.
            progressBarSend.Maximum = (int)(file.Length / BlockSize) + 1;

            Element si = Child(null, "si", NsSi, "id", sid, "profile", NsFile);
            Child(si, "file", NsFile, "name", Path.GetFileName(textBoxFile.Text), "size", file.Length.ToString());
            Element form = Child(Child(si, "feature", "http://jabber.org/protocol/feature-neg"), "x", "jabber:x:data", "type", "form");
            Element field = Child(form, "field", null, "var", "stream-method", "type", "list-single");
            Child(field, "option", null).AddChild(new Element("value", NsIbb));
            SendIq(si, OnOfferAnswered);
            labelState.Text = SIPPhoneForm.sipPhoneRef.resMan.GetString("SendFile");
        }

        /// <summary>
        /// A new child of parent (none for a top element), with its namespace and attribute pairs.
        /// </summary>
        private static Element Child(Element parent, string tag, string ns, params string[] attributes)
        {
            Element e = new Element(tag, null, ns);
            // Attributes come as name, value pairs, so ("id", sid, "profile", NsFile) sets two
            // attributes.
            for (int i = 0; i < attributes.Length; i += 2)
            {
                e.SetAttribute(attributes[i], attributes[i + 1]);
            }
            if (parent != null)
            {
                parent.AddChild(e);
            }
            return e;
        }

        private void SendIq(Element payload, IqCB answered)
        {
            // Every request is a set from our own JID to the contact, and the grabber hands the
            // reply to answered.
            IQ iq = new IQ(IqType.set, con.MyJID, to);
            iq.AddChild(payload);
            con.IqGrabber.SendIq(iq, answered, null);
        }

        /// <summary>
        /// The answers come on the XMPP thread; each step runs on the window's thread.
        /// </summary>
        private void OnOfferAnswered(object sender, IQ iq, object data)
        {
            Step(iq, delegate { SendIq(Child(null, "open", NsIbb, "sid", sid, "block-size", BlockSize.ToString(), "stanza", "iq"), OnBlockAnswered); });
        }

        private void OnBlockAnswered(object sender, IQ iq, object data)
        {
            Step(iq, SendNextBlock);
        }

        private void Step(IQ iq, Action next)
        {
            // BeginInvoke needs a live handle, so a reply that arrives after the window has closed
            // is dropped.
            if (IsDisposed || !IsHandleCreated)
            {
                return;
            }
            BeginInvoke(new Action(delegate
            {
                // An error reply at any stage ends the transfer, and Send and Browse stay
                // disabled.
                if (iq.Type != IqType.result)
                {
                    labelState.Text = SIPPhoneForm.sipPhoneRef.resMan.GetString("FileTransferReject");
                    file.Close();
                    return;
                }
                next();
            }));
        }

        private void SendNextBlock()
        {
            byte[] block = new byte[BlockSize];
            // The last block may be shorter than BlockSize, so only the n bytes actually read are
            // encoded.
            int n = file.Read(block, 0, BlockSize);
            if (n == 0)
            {
                file.Close();
                // The reply to close is ignored, because nothing follows it.
                SendIq(Child(null, "close", NsIbb, "sid", sid), delegate { });
                progressBarSend.Value = progressBarSend.Maximum;
                labelState.Text = SIPPhoneForm.sipPhoneRef.resMan.GetString("SendFileTo") + " " + to;
                return;
            }
            // The sequence number wraps, so the 65537th block is sent with seq 0 again.
            Element dataElement = Child(null, "data", NsIbb, "sid", sid, "seq", (seq % 65536).ToString());
            dataElement.Value = Convert.ToBase64String(block, 0, n);
            seq++;
            // Min keeps the value within Maximum, because the block count can reach it before the
            // close.
            progressBarSend.Value = Math.Min((int)seq, progressBarSend.Maximum);
            SendIq(dataElement, OnBlockAnswered);
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            // The file is null if Send never ran, and closing a stream that is already closed has
            // no effect.
            if (file != null)
            {
                file.Close();
            }
            base.OnFormClosed(e);
        }
    }
}
