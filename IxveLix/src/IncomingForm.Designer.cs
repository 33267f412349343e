namespace IxveLix
{
    partial class IncomingForm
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
            this.labelIncoming = new System.Windows.Forms.Label();
            this.Caller = new System.Windows.Forms.Label();
            this.labelContact = new System.Windows.Forms.Label();
            this.buttonAnswer = new System.Windows.Forms.Button();
            this.buttonReject = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelIncoming
            // 
            this.labelIncoming.AutoSize = true;
            this.labelIncoming.Location = new System.Drawing.Point(12, 9);
            this.labelIncoming.Name = "labelIncoming";
            this.labelIncoming.Size = new System.Drawing.Size(68, 13);
            this.labelIncoming.TabIndex = 0;
            this.labelIncoming.Text = "Incoming call";
            // 
            // Caller
            // 
            this.Caller.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Caller.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.Caller.Location = new System.Drawing.Point(12, 26);
            this.Caller.Name = "Caller";
            this.Caller.Size = new System.Drawing.Size(236, 40);
            this.Caller.TabIndex = 1;
            // 
            // labelContact
            // 
            this.labelContact.Location = new System.Drawing.Point(12, 68);
            this.labelContact.Name = "labelContact";
            this.labelContact.Size = new System.Drawing.Size(236, 15);
            this.labelContact.TabIndex = 2;
            // 
            // buttonAnswer
            // 
            this.buttonAnswer.BackColor = System.Drawing.Color.SeaGreen;
            this.buttonAnswer.ForeColor = System.Drawing.Color.White;
            this.buttonAnswer.Location = new System.Drawing.Point(12, 90);
            this.buttonAnswer.Name = "buttonAnswer";
            this.buttonAnswer.Size = new System.Drawing.Size(114, 26);
            this.buttonAnswer.TabIndex = 3;
            this.buttonAnswer.Text = "Answer";
            this.buttonAnswer.UseVisualStyleBackColor = false;
            this.buttonAnswer.Click += new System.EventHandler(this.buttonAnswer_Click);
            // 
            // buttonReject
            // 
            this.buttonReject.BackColor = System.Drawing.Color.IndianRed;
            this.buttonReject.ForeColor = System.Drawing.Color.White;
            this.buttonReject.Location = new System.Drawing.Point(134, 90);
            this.buttonReject.Name = "buttonReject";
            this.buttonReject.Size = new System.Drawing.Size(114, 26);
            this.buttonReject.TabIndex = 4;
            this.buttonReject.Text = "Reject";
            this.buttonReject.UseVisualStyleBackColor = false;
            this.buttonReject.Click += new System.EventHandler(this.buttonReject_Click);
            // 
            // IncomingForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(260, 126);
            this.Controls.Add(this.labelIncoming);
            this.Controls.Add(this.Caller);
            this.Controls.Add(this.labelContact);
            this.Controls.Add(this.buttonAnswer);
            this.Controls.Add(this.buttonReject);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "IncomingForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "IxveLix";
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.IncomingForm_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelIncoming;
        public System.Windows.Forms.Label Caller;
        private System.Windows.Forms.Label labelContact;
        private System.Windows.Forms.Button buttonAnswer;
        private System.Windows.Forms.Button buttonReject;
    }
}
