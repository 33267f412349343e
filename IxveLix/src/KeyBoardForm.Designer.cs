namespace IxveLix
{
    partial class KeyBoardForm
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
            this.DTMF5 = new System.Windows.Forms.Button();
            this.DTFMCanc = new System.Windows.Forms.Button();
            this.DTMF1 = new System.Windows.Forms.Button();
            this.DTMF7 = new System.Windows.Forms.Button();
            this.DTMF0 = new System.Windows.Forms.Button();
            this.DTMF6 = new System.Windows.Forms.Button();
            this.DTMF2 = new System.Windows.Forms.Button();
            this.DTMF8 = new System.Windows.Forms.Button();
            this.DTMFstar = new System.Windows.Forms.Button();
            this.DTMF4 = new System.Windows.Forms.Button();
            this.DTMF3 = new System.Windows.Forms.Button();
            this.DTMF9 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // DTMF5
            // 
            this.DTMF5.BackColor = System.Drawing.Color.White;
            this.DTMF5.FlatAppearance.BorderSize = 0;
            this.DTMF5.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Black;
            this.DTMF5.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.DTMF5.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DTMF5.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.DTMF5.Location = new System.Drawing.Point(57, 37);
            this.DTMF5.Name = "DTMF5";
            this.DTMF5.Size = new System.Drawing.Size(50, 30);
            this.DTMF5.TabIndex = 4;
            this.DTMF5.Tag = "5";
            this.DTMF5.Text = "5";
            this.DTMF5.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.DTMF5.UseVisualStyleBackColor = false;
            this.DTMF5.Click += new System.EventHandler(this.DTMF_Click);
            // 
            // DTFMCanc
            // 
            this.DTFMCanc.BackColor = System.Drawing.Color.White;
            this.DTFMCanc.FlatAppearance.BorderSize = 0;
            this.DTFMCanc.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Black;
            this.DTFMCanc.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.DTFMCanc.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DTFMCanc.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.DTFMCanc.Location = new System.Drawing.Point(107, 97);
            this.DTFMCanc.Name = "DTFMCanc";
            this.DTFMCanc.Size = new System.Drawing.Size(50, 30);
            this.DTFMCanc.TabIndex = 11;
            this.DTFMCanc.Tag = "#";
            this.DTFMCanc.Text = "#";
            this.DTFMCanc.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.DTFMCanc.UseVisualStyleBackColor = false;
            this.DTFMCanc.Click += new System.EventHandler(this.DTMF_Click);
            // 
            // DTMF1
            // 
            this.DTMF1.BackColor = System.Drawing.Color.White;
            this.DTMF1.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.DTMF1.FlatAppearance.BorderSize = 0;
            this.DTMF1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Black;
            this.DTMF1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.DTMF1.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DTMF1.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.DTMF1.Location = new System.Drawing.Point(7, 7);
            this.DTMF1.Margin = new System.Windows.Forms.Padding(0);
            this.DTMF1.Name = "DTMF1";
            this.DTMF1.Size = new System.Drawing.Size(50, 30);
            this.DTMF1.TabIndex = 0;
            this.DTMF1.Tag = "1";
            this.DTMF1.Text = "1";
            this.DTMF1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.DTMF1.UseVisualStyleBackColor = false;
            this.DTMF1.Click += new System.EventHandler(this.DTMF_Click);
            // 
            // DTMF7
            // 
            this.DTMF7.BackColor = System.Drawing.Color.White;
            this.DTMF7.FlatAppearance.BorderSize = 0;
            this.DTMF7.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Black;
            this.DTMF7.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.DTMF7.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DTMF7.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.DTMF7.Location = new System.Drawing.Point(7, 67);
            this.DTMF7.Name = "DTMF7";
            this.DTMF7.Size = new System.Drawing.Size(50, 30);
            this.DTMF7.TabIndex = 6;
            this.DTMF7.Tag = "7";
            this.DTMF7.Text = "7";
            this.DTMF7.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.DTMF7.UseVisualStyleBackColor = false;
            this.DTMF7.Click += new System.EventHandler(this.DTMF_Click);
            // 
            // DTMF0
            // 
            this.DTMF0.BackColor = System.Drawing.Color.White;
            this.DTMF0.FlatAppearance.BorderSize = 0;
            this.DTMF0.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Black;
            this.DTMF0.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.DTMF0.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DTMF0.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.DTMF0.Location = new System.Drawing.Point(57, 97);
            this.DTMF0.Name = "DTMF0";
            this.DTMF0.Size = new System.Drawing.Size(50, 30);
            this.DTMF0.TabIndex = 10;
            this.DTMF0.Tag = "0";
            this.DTMF0.Text = "0";
            this.DTMF0.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.DTMF0.UseVisualStyleBackColor = false;
            this.DTMF0.Click += new System.EventHandler(this.DTMF_Click);
            // 
            // DTMF6
            // 
            this.DTMF6.BackColor = System.Drawing.Color.White;
            this.DTMF6.FlatAppearance.BorderSize = 0;
            this.DTMF6.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Black;
            this.DTMF6.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.DTMF6.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DTMF6.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.DTMF6.Location = new System.Drawing.Point(107, 37);
            this.DTMF6.Name = "DTMF6";
            this.DTMF6.Size = new System.Drawing.Size(50, 30);
            this.DTMF6.TabIndex = 5;
            this.DTMF6.Tag = "6";
            this.DTMF6.Text = "6";
            this.DTMF6.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.DTMF6.UseVisualStyleBackColor = false;
            this.DTMF6.Click += new System.EventHandler(this.DTMF_Click);
            // 
            // DTMF2
            // 
            this.DTMF2.BackColor = System.Drawing.Color.White;
            this.DTMF2.FlatAppearance.BorderSize = 0;
            this.DTMF2.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Black;
            this.DTMF2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.DTMF2.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DTMF2.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.DTMF2.Location = new System.Drawing.Point(57, 7);
            this.DTMF2.Name = "DTMF2";
            this.DTMF2.Size = new System.Drawing.Size(50, 30);
            this.DTMF2.TabIndex = 1;
            this.DTMF2.Tag = "2";
            this.DTMF2.Text = "2";
            this.DTMF2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.DTMF2.UseVisualStyleBackColor = false;
            this.DTMF2.Click += new System.EventHandler(this.DTMF_Click);
            // 
            // DTMF8
            // 
            this.DTMF8.BackColor = System.Drawing.Color.White;
            this.DTMF8.FlatAppearance.BorderSize = 0;
            this.DTMF8.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Black;
            this.DTMF8.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.DTMF8.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DTMF8.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.DTMF8.Location = new System.Drawing.Point(57, 67);
            this.DTMF8.Name = "DTMF8";
            this.DTMF8.Size = new System.Drawing.Size(50, 30);
            this.DTMF8.TabIndex = 7;
            this.DTMF8.Tag = "8";
            this.DTMF8.Text = "8";
            this.DTMF8.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.DTMF8.UseVisualStyleBackColor = false;
            this.DTMF8.Click += new System.EventHandler(this.DTMF_Click);
            // 
            // DTMFstar
            // 
            this.DTMFstar.BackColor = System.Drawing.Color.White;
            this.DTMFstar.FlatAppearance.BorderSize = 0;
            this.DTMFstar.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Black;
            this.DTMFstar.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.DTMFstar.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DTMFstar.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.DTMFstar.Location = new System.Drawing.Point(7, 97);
            this.DTMFstar.Name = "DTMFstar";
            this.DTMFstar.Size = new System.Drawing.Size(50, 30);
            this.DTMFstar.TabIndex = 9;
            this.DTMFstar.Tag = "*";
            this.DTMFstar.Text = "*";
            this.DTMFstar.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.DTMFstar.UseVisualStyleBackColor = false;
            this.DTMFstar.Click += new System.EventHandler(this.DTMF_Click);
            // 
            // DTMF4
            // 
            this.DTMF4.BackColor = System.Drawing.Color.White;
            this.DTMF4.FlatAppearance.BorderSize = 0;
            this.DTMF4.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Black;
            this.DTMF4.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.DTMF4.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DTMF4.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.DTMF4.Location = new System.Drawing.Point(7, 37);
            this.DTMF4.Name = "DTMF4";
            this.DTMF4.Size = new System.Drawing.Size(50, 30);
            this.DTMF4.TabIndex = 3;
            this.DTMF4.Tag = "4";
            this.DTMF4.Text = "4";
            this.DTMF4.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.DTMF4.UseVisualStyleBackColor = false;
            this.DTMF4.Click += new System.EventHandler(this.DTMF_Click);
            // 
            // DTMF3
            // 
            this.DTMF3.BackColor = System.Drawing.Color.White;
            this.DTMF3.FlatAppearance.BorderSize = 0;
            this.DTMF3.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Black;
            this.DTMF3.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.DTMF3.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DTMF3.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.DTMF3.Location = new System.Drawing.Point(107, 7);
            this.DTMF3.Name = "DTMF3";
            this.DTMF3.Size = new System.Drawing.Size(50, 30);
            this.DTMF3.TabIndex = 2;
            this.DTMF3.Tag = "3";
            this.DTMF3.Text = "3";
            this.DTMF3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.DTMF3.UseVisualStyleBackColor = false;
            this.DTMF3.Click += new System.EventHandler(this.DTMF_Click);
            // 
            // DTMF9
            // 
            this.DTMF9.BackColor = System.Drawing.Color.White;
            this.DTMF9.FlatAppearance.BorderSize = 0;
            this.DTMF9.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Black;
            this.DTMF9.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkGray;
            this.DTMF9.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DTMF9.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.DTMF9.Location = new System.Drawing.Point(107, 67);
            this.DTMF9.Name = "DTMF9";
            this.DTMF9.Size = new System.Drawing.Size(50, 30);
            this.DTMF9.TabIndex = 8;
            this.DTMF9.Tag = "9";
            this.DTMF9.Text = "9";
            this.DTMF9.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.DTMF9.UseVisualStyleBackColor = false;
            this.DTMF9.Click += new System.EventHandler(this.DTMF_Click);
            // 
            // KeyBoardForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ClientSize = new System.Drawing.Size(164, 134);
            this.Controls.Add(this.DTMF5);
            this.Controls.Add(this.DTFMCanc);
            this.Controls.Add(this.DTMF1);
            this.Controls.Add(this.DTMF7);
            this.Controls.Add(this.DTMF0);
            this.Controls.Add(this.DTMF6);
            this.Controls.Add(this.DTMF2);
            this.Controls.Add(this.DTMF8);
            this.Controls.Add(this.DTMFstar);
            this.Controls.Add(this.DTMF4);
            this.Controls.Add(this.DTMF3);
            this.Controls.Add(this.DTMF9);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "KeyBoardForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.TransparencyKey = System.Drawing.Color.Maroon;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.KeyBoardForm_FormClosing);
            this.VisibleChanged += new System.EventHandler(this.KeyBoardForm_VisibleChanged);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.KeyBoardForm_Paint);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.KeyBoardForm_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.KeyBoardForm_MouseMove);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button DTMF1;
        private System.Windows.Forms.Button DTMF2;
        private System.Windows.Forms.Button DTMF3;
        private System.Windows.Forms.Button DTMF6;
        private System.Windows.Forms.Button DTMF5;
        private System.Windows.Forms.Button DTMF4;
        private System.Windows.Forms.Button DTMF9;
        private System.Windows.Forms.Button DTMF8;
        private System.Windows.Forms.Button DTMF7;
        private System.Windows.Forms.Button DTFMCanc;
        private System.Windows.Forms.Button DTMF0;
        private System.Windows.Forms.Button DTMFstar;
    }
}
