namespace IxveLix
{
    partial class CdrGrid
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
            this.listBoxEntries = new System.Windows.Forms.ListBox();
            this.SuspendLayout();
            // 
            // listBoxEntries
            // 
            this.listBoxEntries.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listBoxEntries.Location = new System.Drawing.Point(0, 0);
            this.listBoxEntries.Name = "listBoxEntries";
            this.listBoxEntries.Size = new System.Drawing.Size(300, 160);
            this.listBoxEntries.TabIndex = 0;
            this.listBoxEntries.DoubleClick += new System.EventHandler(this.listBoxEntries_DoubleClick);
            this.listBoxEntries.KeyDown += new System.Windows.Forms.KeyEventHandler(this.listBoxEntries_KeyDown);
            // 
            // CdrGrid
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(300, 160);
            this.Controls.Add(this.listBoxEntries);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "CdrGrid";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.TopMost = true;
            this.Deactivate += new System.EventHandler(this.CdrGrid_Deactivate);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ListBox listBoxEntries;
    }
}
