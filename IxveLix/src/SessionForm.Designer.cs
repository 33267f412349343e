namespace IxveLix
{
    partial class SessionForm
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
            this.panelCall = new System.Windows.Forms.Panel();
            this.labelParty = new System.Windows.Forms.Label();
            this.labelState = new System.Windows.Forms.Label();
            this.buttonKeypad = new System.Windows.Forms.Button();
            this.buttonHangup = new System.Windows.Forms.Button();
            this.panelChat = new System.Windows.Forms.Panel();
            this.textBoxChat = new System.Windows.Forms.TextBox();
            this.textBoxMessage = new System.Windows.Forms.TextBox();
            this.buttonSend = new System.Windows.Forms.Button();
            this.panelCall.SuspendLayout();
            this.panelChat.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelCall
            // 
            this.panelCall.BackColor = System.Drawing.Color.White;
            this.panelCall.Controls.Add(this.labelParty);
            this.panelCall.Controls.Add(this.labelState);
            this.panelCall.Controls.Add(this.buttonKeypad);
            this.panelCall.Controls.Add(this.buttonHangup);
            this.panelCall.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelCall.Location = new System.Drawing.Point(0, 0);
            this.panelCall.Name = "panelCall";
            this.panelCall.Size = new System.Drawing.Size(320, 60);
            this.panelCall.TabIndex = 0;
            this.panelCall.Visible = false;
            // 
            // labelParty
            // 
            this.labelParty.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelParty.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.labelParty.Location = new System.Drawing.Point(8, 6);
            this.labelParty.Name = "labelParty";
            this.labelParty.Size = new System.Drawing.Size(160, 22);
            this.labelParty.TabIndex = 0;
            // 
            // labelState
            // 
            this.labelState.Location = new System.Drawing.Point(8, 34);
            this.labelState.Name = "labelState";
            this.labelState.Size = new System.Drawing.Size(160, 18);
            this.labelState.TabIndex = 1;
            // 
            // buttonKeypad
            // 
            this.buttonKeypad.Location = new System.Drawing.Point(174, 18);
            this.buttonKeypad.Name = "buttonKeypad";
            this.buttonKeypad.Size = new System.Drawing.Size(64, 24);
            this.buttonKeypad.TabIndex = 2;
            this.buttonKeypad.Text = "Keypad";
            this.buttonKeypad.UseVisualStyleBackColor = true;
            this.buttonKeypad.Click += new System.EventHandler(this.buttonKeypad_Click);
            // 
            // buttonHangup
            // 
            this.buttonHangup.BackColor = System.Drawing.Color.IndianRed;
            this.buttonHangup.ForeColor = System.Drawing.Color.White;
            this.buttonHangup.Location = new System.Drawing.Point(244, 18);
            this.buttonHangup.Name = "buttonHangup";
            this.buttonHangup.Size = new System.Drawing.Size(68, 24);
            this.buttonHangup.TabIndex = 3;
            this.buttonHangup.Text = "Hangup";
            this.buttonHangup.UseVisualStyleBackColor = false;
            this.buttonHangup.Click += new System.EventHandler(this.buttonHangup_Click);
            // 
            // panelChat
            // 
            this.panelChat.Controls.Add(this.textBoxChat);
            this.panelChat.Controls.Add(this.textBoxMessage);
            this.panelChat.Controls.Add(this.buttonSend);
            this.panelChat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelChat.Location = new System.Drawing.Point(0, 60);
            this.panelChat.Name = "panelChat";
            this.panelChat.Size = new System.Drawing.Size(320, 260);
            this.panelChat.TabIndex = 1;
            // 
            // textBoxChat
            // 
            this.textBoxChat.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxChat.BackColor = System.Drawing.Color.White;
            this.textBoxChat.Location = new System.Drawing.Point(4, 4);
            this.textBoxChat.Multiline = true;
            this.textBoxChat.Name = "textBoxChat";
            this.textBoxChat.ReadOnly = true;
            this.textBoxChat.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxChat.Size = new System.Drawing.Size(312, 222);
            this.textBoxChat.TabIndex = 0;
            // 
            // textBoxMessage
            // 
            this.textBoxMessage.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxMessage.Location = new System.Drawing.Point(4, 233);
            this.textBoxMessage.Name = "textBoxMessage";
            this.textBoxMessage.Size = new System.Drawing.Size(246, 20);
            this.textBoxMessage.TabIndex = 1;
            // 
            // buttonSend
            // 
            this.buttonSend.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSend.Location = new System.Drawing.Point(256, 231);
            this.buttonSend.Name = "buttonSend";
            this.buttonSend.Size = new System.Drawing.Size(60, 23);
            this.buttonSend.TabIndex = 2;
            this.buttonSend.Text = "Send";
            this.buttonSend.UseVisualStyleBackColor = true;
            this.buttonSend.Click += new System.EventHandler(this.buttonSend_Click);
            // 
            // SessionForm
            // 
            this.AcceptButton = this.buttonSend;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(320, 320);
            this.Controls.Add(this.panelChat);
            this.Controls.Add(this.panelCall);
            this.Name = "SessionForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "IxveLix";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.SessionForm_FormClosed);
            this.panelCall.ResumeLayout(false);
            this.panelChat.ResumeLayout(false);
            this.panelChat.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panelCall;
        private System.Windows.Forms.Label labelParty;
        private System.Windows.Forms.Label labelState;
        private System.Windows.Forms.Button buttonKeypad;
        private System.Windows.Forms.Button buttonHangup;
        private System.Windows.Forms.Panel panelChat;
        private System.Windows.Forms.TextBox textBoxChat;
        private System.Windows.Forms.TextBox textBoxMessage;
        private System.Windows.Forms.Button buttonSend;
    }
}
