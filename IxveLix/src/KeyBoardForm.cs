/*
 * Shows a borderless dial pad whose twelve buttons all share one click handler. That handler plays
 * the key's tone locally, sends it into the attached session when one is set, and appends the key
 * to the main phone form's address box. Closing is turned into hiding until a session is attached
 * through SetSession or the three-argument constructor, both of which set canclose. The form moves
 * itself next to the main form whenever its visibility changes, and it can be dragged by its
 * background.
 */
using System;
using System.Windows.Forms;
using BogheCore.Sip;
using System.Drawing;

namespace IxveLix
{
    public partial class KeyBoardForm : Form
    {
        /// <summary>
        /// While false, a close request only hides the form, so the same instance can be shown
        /// again.
        /// </summary>
        public bool canclose = false;

        /// <summary>
        /// Null until a session is supplied; DTMF_Click then only plays tones and edits the address
        /// box without sending anything.
        /// </summary>
        MyAVSession currentSession = null;

        public KeyBoardForm()
        {
            InitializeComponent();
        }

        public KeyBoardForm(MyAVSession session,int x,int y)
        {
            InitializeComponent();
            this.currentSession = session;
            this.canclose = true;
            Location = new Point(x, y);

        }

        public void SetSession(MyAVSession session)
        {
            this.currentSession = session;
            this.canclose = true;
        }

        private void DTMF_Click(object sender, EventArgs e)
        {
            try
            {
                Button dtmf = (Button)sender;
                int tone = 0;
                // Tags map to tone codes: '*' becomes 10, '#' becomes 11, and digits convert
                // directly, so the button tagged "7" plays and sends 7.
                if (dtmf.Tag.ToString() == "*")
                {
                    IxveLix.SIPPhoneForm.sipPhoneRef.soundService.PlayDTMF(10);
                    tone = 10;
                }
                else if (dtmf.Tag.ToString() == "#")
                {
                    IxveLix.SIPPhoneForm.sipPhoneRef.soundService.PlayDTMF(11);
                    tone = 11;
                }
                else
                {
                    // A tag that is not a number makes Convert.ToInt32 throw, which the catch
                    // reports in a message box before any tone is played, sent or appended.
                    tone = Convert.ToInt32(dtmf.Tag.ToString());
                    IxveLix.SIPPhoneForm.sipPhoneRef.soundService.PlayDTMF(tone);
                }

                if (this.currentSession != null)
                {
                    currentSession.SendDTMF(tone);
                }

                // The raw tag, not the tone code, is appended, so pressing '*' adds '*' to the
                // address box rather than 10.
                SIPPhoneForm.sipPhoneRef.AddresstextBox.Text += dtmf.Tag.ToString();

            }
            catch (Exception ex)
            {
                MessageBox.Show("Function dtmf btn:" + ex.Message);
            }
        }

        private void DTMF1_Click(object sender, EventArgs e)
        {
                      
        }

        private void KeyBoardForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!canclose)
            {
                // Cancelling and hiding keeps this instance alive, so its session survives for the
                // next Show.
                e.Cancel = true;
                this.Hide();
            }
            else
            {

            }
        }

        /// <summary>
        /// Runs on both show and hide and places the keyboard one width left of the main form's
        /// left edge and one height below its top, e.g. main form at (400, 300) with a 164x134
        /// keyboard gives (236, 434).
        /// </summary>
        private void KeyBoardForm_VisibleChanged(object sender, EventArgs e)
        {
            int x = IxveLix.SIPPhoneForm.sipPhoneRef.Location.X;
            int y = IxveLix.SIPPhoneForm.sipPhoneRef.Location.Y;

            x -= this.Width;
            y += this.Height;
            Location = new Point(x, y);
        }
        /// <summary>
        /// Negated cursor offset inside the form, captured on mouse down; adding it to the screen
        /// cursor position keeps the grab point under the pointer while dragging.
        /// </summary>
        Point diff;

        private void KeyBoardForm_MouseDown(object sender, MouseEventArgs e)
        {
            diff = new Point(-e.X, -e.Y);
        }

        private void KeyBoardForm_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Control.MousePosition is in screen coordinates, so offsetting it by diff gives
                // the form's new top-left corner.
                Point p = Control.MousePosition;
                p.Offset(diff.X, diff.Y);
                this.Location = p;
            }
        }

        private void KeyBoardForm_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            // Both gradient colours are white, so the fill is solid; the 2-pixel light steel blue
            // outline traces the form's edges, and the brush and pen are disposed after each
            // paint.
            System.Drawing.Rectangle rect = new System.Drawing.Rectangle(0, 0, this.Width, this.Height);
            System.Drawing.Drawing2D.LinearGradientBrush buttonBrush = new System.Drawing.Drawing2D.LinearGradientBrush(rect,
              System.Drawing.Color.White, System.Drawing.Color.White, System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal);
            g.FillRectangle(buttonBrush, rect);

            Pen penShape = new Pen(System.Drawing.Color.LightSteelBlue, 2.0f);
            g.DrawRectangle(penShape, rect);
            buttonBrush.Dispose();
            penShape.Dispose();
        }
    }
}
