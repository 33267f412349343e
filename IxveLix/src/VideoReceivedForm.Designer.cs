namespace IxveLix
{
    partial class VideoReceivedForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VideoReceivedForm));
            this.pictureReceivedVideoBox = new System.Windows.Forms.PictureBox();
            this.pictureLocalVideoBox = new System.Windows.Forms.PictureBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.maximizebutton = new System.Windows.Forms.Button();
            this.buttonClose = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureReceivedVideoBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureLocalVideoBox)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pictureReceivedVideoBox
            // 
            this.pictureReceivedVideoBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureReceivedVideoBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureReceivedVideoBox.Location = new System.Drawing.Point(2, 27);
            this.pictureReceivedVideoBox.Name = "pictureReceivedVideoBox";
            this.pictureReceivedVideoBox.Size = new System.Drawing.Size(352, 288);
            this.pictureReceivedVideoBox.TabIndex = 0;
            this.pictureReceivedVideoBox.TabStop = false;
            // 
            // pictureLocalVideoBox
            // 
            this.pictureLocalVideoBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pictureLocalVideoBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureLocalVideoBox.Location = new System.Drawing.Point(2, 240);
            this.pictureLocalVideoBox.Name = "pictureLocalVideoBox";
            this.pictureLocalVideoBox.Size = new System.Drawing.Size(88, 72);
            this.pictureLocalVideoBox.TabIndex = 1;
            this.pictureLocalVideoBox.TabStop = false;
            this.pictureLocalVideoBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureLocalVideoBox_MouseDown);
            this.pictureLocalVideoBox.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureLocalVideoBox_MouseMove);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackColor = System.Drawing.Color.Black;
            this.panel1.Controls.Add(this.maximizebutton);
            this.panel1.Controls.Add(this.buttonClose);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new System.Drawing.Point(1, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(354, 25);
            this.panel1.TabIndex = 2;
            this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
            this.panel1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel1_MouseDown);
            this.panel1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panel1_MouseMove);
            // 
            // maximizebutton
            // 
            this.maximizebutton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.maximizebutton.BackColor = System.Drawing.Color.Transparent;
            this.maximizebutton.Image = ((System.Drawing.Image)(resources.GetObject("maximizebutton.Image")));
            this.maximizebutton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.maximizebutton.Location = new System.Drawing.Point(304, 3);
            this.maximizebutton.Name = "maximizebutton";
            this.maximizebutton.Size = new System.Drawing.Size(23, 18);
            this.maximizebutton.TabIndex = 6;
            this.maximizebutton.UseVisualStyleBackColor = false;
            this.maximizebutton.Click += new System.EventHandler(this.maximizebutton_Click);
            // 
            // buttonClose
            // 
            this.buttonClose.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.buttonClose.BackColor = System.Drawing.Color.Transparent;
            this.buttonClose.Image = ((System.Drawing.Image)(resources.GetObject("buttonClose.Image")));
            this.buttonClose.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.buttonClose.Location = new System.Drawing.Point(328, 3);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(23, 18);
            this.buttonClose.TabIndex = 4;
            this.buttonClose.UseVisualStyleBackColor = false;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(7, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(43, 15);
            this.label1.TabIndex = 0;
            this.label1.Text = "Video";
            // 
            // VideoReceivedForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(356, 324);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pictureLocalVideoBox);
            this.Controls.Add(this.pictureReceivedVideoBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "VideoReceivedForm";
            this.ShowInTaskbar = false;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.VideoReceivedForm_FormClosing);
            this.VisibleChanged += new System.EventHandler(this.VideoReceivedForm_VisibleChanged);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.VideoReceivedForm_Paint);
            this.Resize += new System.EventHandler(this.VideoReceivedForm_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.pictureReceivedVideoBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureLocalVideoBox)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.PictureBox pictureReceivedVideoBox;
        private System.Windows.Forms.PictureBox pictureLocalVideoBox;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button buttonClose;
        private System.Windows.Forms.Button maximizebutton;
    }
}
