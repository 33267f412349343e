/*
 * Hosts a borderless, resizable video window with two picture boxes whose native window handles
 * are returned as 64-bit integers. The black top panel works as a title bar with close and
 * maximize buttons, and dragging it moves the window. WndProc also answers hit tests, so the top
 * strip drags the window and the bottom-right corner resizes it. Closing only hides the form until
 * canClose is set, which keeps the instance and its picture box handles alive.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace IxveLix
{
    public partial class VideoReceivedForm : Form
    {
        /// <summary>
        /// While false, FormClosing hides the form instead, so the close button keeps the same
        /// window and picture box handles.
        /// </summary>
        public bool canClose = false;

        public VideoReceivedForm()
        {
            InitializeComponent();
        }

        public Int64 getRemoteVideoHandle()
        {
            // Reading Handle creates the native control if it does not exist yet, so this can be
            // called before the form is first shown.
            return this.pictureReceivedVideoBox.Handle.ToInt64();
        }

        public Int64 getLocalVideoHandle()
        {
            return this.pictureLocalVideoBox.Handle.ToInt64();
        }

        private void VideoReceivedForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!canClose)
            {
                Hide();
                e.Cancel = true;
            }
            else { }
        }

        private void VideoReceivedForm_VisibleChanged(object sender, EventArgs e)
        {
        }

        private void VideoReceivedForm_Paint(object sender, PaintEventArgs e)
        {
        }
        /// <summary>
        /// Negated cursor offset within the clicked control; panel1_MouseMove adds it to the screen
        /// cursor position to get the form's new top-left corner.
        /// </summary>
        Point diff;

        private void panel1_MouseDown(object sender, MouseEventArgs e)
        {
            diff = new Point(-e.X, -e.Y);
        }

        private void panel1_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                Point p = Control.MousePosition;
                p.Offset(diff.X, diff.Y);
                this.Location = p;
            }
        }

        private void panel1_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Rectangle rect = new Rectangle(0, 0,
              this.panel1.Width, this.panel1.Height);
            // Identical start and end colours make this a solid fill of the title panel, and the
            // brush is disposed right after use.
            LinearGradientBrush buttonBrush = new LinearGradientBrush(rect,
              Color.LightSteelBlue, Color.LightSteelBlue,
              LinearGradientMode.Vertical);

            g.FillRectangle(buttonBrush, rect);
            buttonBrush.Dispose();
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            this.Close();            
        }

        private void pictureLocalVideoBox_MouseDown(object sender, MouseEventArgs e)
        {
            diff = new Point(-e.X, -e.Y);
        }

        private void pictureLocalVideoBox_MouseMove(object sender, MouseEventArgs e)
        {
        }

        protected override void WndProc(ref Message m)
        {
            // 0x84 is WM_NCHITTEST. LParam holds the cursor's screen position, x in the low 16
            // bits and y in the high 16, each signed (negative left of or above the primary
            // screen). Points above cCaption report HTCAPTION so the OS drags
            // this borderless window, and the bottom-right cGrip square reports HTBOTTOMRIGHT so
            // it can be resized.
            if (m.Msg == 0x84)
            {
                // For example, a low word of 0xFFF6 becomes -10 rather than 65526 through the
                // short cast.
                Point p = new Point((short)(m.LParam.ToInt64() & 0xffff), (short)((m.LParam.ToInt64() >> 16) & 0xffff));
                p = this.PointToClient(p);
                // Checked before the grip, so a point in the top 25 rows counts as caption even
                // when the window is short enough for the grip to overlap it.
                if (p.Y < cCaption)
                {
                    m.Result = (IntPtr)2; //HTCAPTION;
                    return;
                }

                // At the initial 356x324 client size, the grip covers x 340 to 355 and y 308 to
                // 323; other points fall through to default handling.
                if (p.X >= this.ClientSize.Width - cGrip && p.Y >= this.ClientSize.Height - cGrip)
                {
                    m.Result = (IntPtr)17;//HTBOTTOMRIGHT;
                    return;
                }
            }

            base.WndProc(ref m);
        }

        private const int cGrip = 16;      // Grip size
        private const int cCaption = 25;   // Caption bar height;
        public void setPosition(int x, int y)
        {
            Location = new Point(x, y);
        }

        private void VideoReceivedForm_Resize(object sender, EventArgs e)
        {
            // Marks the whole client area for repainting after each size change.
            this.Invalidate();
        }

        private void maximizebutton_Click(object sender, EventArgs e)
        {
            // Any state other than Normal, including Minimized, switches back to Normal on click.
            if (this.WindowState.Equals(FormWindowState.Normal))
            {
                this.WindowState = FormWindowState.Maximized;
            }
            else
            {
                this.WindowState = FormWindowState.Normal;
            }
        }
    }
}
