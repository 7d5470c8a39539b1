namespace WakeOnLAN
{
    partial class WakeOnLANMain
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
            this.ButtonSendWOL = new System.Windows.Forms.Button();
            this.ButtonClose = new System.Windows.Forms.Button();
            this.GroupBoxMain = new System.Windows.Forms.GroupBox();
            this.LabelTargetMAC = new System.Windows.Forms.Label();
            this.TBMAC6 = new System.Windows.Forms.TextBox();
            this.TBMAC5 = new System.Windows.Forms.TextBox();
            this.TBMAC4 = new System.Windows.Forms.TextBox();
            this.TBMAC3 = new System.Windows.Forms.TextBox();
            this.TBMAC2 = new System.Windows.Forms.TextBox();
            this.TBMAC1 = new System.Windows.Forms.TextBox();
            this.GroupBoxMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // ButtonSendWOL
            // 
            this.ButtonSendWOL.Location = new System.Drawing.Point(31, 90);
            this.ButtonSendWOL.Name = "ButtonSendWOL";
            this.ButtonSendWOL.Size = new System.Drawing.Size(75, 23);
            this.ButtonSendWOL.TabIndex = 0;
            this.ButtonSendWOL.Text = "Send WOL";
            this.ButtonSendWOL.UseVisualStyleBackColor = true;
            this.ButtonSendWOL.Click += new System.EventHandler(this.ButtonSendWOL_Click);
            // 
            // ButtonClose
            // 
            this.ButtonClose.Location = new System.Drawing.Point(205, 90);
            this.ButtonClose.Name = "ButtonClose";
            this.ButtonClose.Size = new System.Drawing.Size(75, 23);
            this.ButtonClose.TabIndex = 1;
            this.ButtonClose.Text = "Close";
            this.ButtonClose.UseVisualStyleBackColor = true;
            this.ButtonClose.Click += new System.EventHandler(this.ButtonClose_Click);
            // 
            // GroupBoxMain
            // 
            this.GroupBoxMain.Controls.Add(this.LabelTargetMAC);
            this.GroupBoxMain.Controls.Add(this.TBMAC6);
            this.GroupBoxMain.Controls.Add(this.TBMAC5);
            this.GroupBoxMain.Controls.Add(this.TBMAC4);
            this.GroupBoxMain.Controls.Add(this.TBMAC3);
            this.GroupBoxMain.Controls.Add(this.TBMAC2);
            this.GroupBoxMain.Controls.Add(this.TBMAC1);
            this.GroupBoxMain.Location = new System.Drawing.Point(5, 13);
            this.GroupBoxMain.Name = "GroupBoxMain";
            this.GroupBoxMain.Size = new System.Drawing.Size(287, 58);
            this.GroupBoxMain.TabIndex = 2;
            this.GroupBoxMain.TabStop = false;
            // 
            // LabelTargetMAC
            // 
            this.LabelTargetMAC.AutoSize = true;
            this.LabelTargetMAC.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelTargetMAC.Location = new System.Drawing.Point(6, 29);
            this.LabelTargetMAC.Name = "LabelTargetMAC";
            this.LabelTargetMAC.Size = new System.Drawing.Size(78, 13);
            this.LabelTargetMAC.TabIndex = 6;
            this.LabelTargetMAC.Text = "Target MAC ";
            // 
            // TBMAC6
            // 
            this.TBMAC6.Location = new System.Drawing.Point(250, 26);
            this.TBMAC6.MaxLength = 2;
            this.TBMAC6.Name = "TBMAC6";
            this.TBMAC6.Size = new System.Drawing.Size(25, 20);
            this.TBMAC6.TabIndex = 5;
            this.TBMAC6.Text = "00";
            // 
            // TBMAC5
            // 
            this.TBMAC5.Location = new System.Drawing.Point(219, 26);
            this.TBMAC5.MaxLength = 2;
            this.TBMAC5.Name = "TBMAC5";
            this.TBMAC5.Size = new System.Drawing.Size(25, 20);
            this.TBMAC5.TabIndex = 4;
            this.TBMAC5.Text = "00";
            // 
            // TBMAC4
            // 
            this.TBMAC4.Location = new System.Drawing.Point(188, 26);
            this.TBMAC4.MaxLength = 2;
            this.TBMAC4.Name = "TBMAC4";
            this.TBMAC4.Size = new System.Drawing.Size(25, 20);
            this.TBMAC4.TabIndex = 3;
            this.TBMAC4.Text = "00";
            // 
            // TBMAC3
            // 
            this.TBMAC3.Location = new System.Drawing.Point(157, 26);
            this.TBMAC3.MaxLength = 2;
            this.TBMAC3.Name = "TBMAC3";
            this.TBMAC3.Size = new System.Drawing.Size(25, 20);
            this.TBMAC3.TabIndex = 2;
            this.TBMAC3.Text = "00";
            // 
            // TBMAC2
            // 
            this.TBMAC2.Location = new System.Drawing.Point(126, 26);
            this.TBMAC2.MaxLength = 2;
            this.TBMAC2.Name = "TBMAC2";
            this.TBMAC2.Size = new System.Drawing.Size(25, 20);
            this.TBMAC2.TabIndex = 1;
            this.TBMAC2.Text = "00";
            // 
            // TBMAC1
            // 
            this.TBMAC1.Location = new System.Drawing.Point(95, 26);
            this.TBMAC1.MaxLength = 2;
            this.TBMAC1.Name = "TBMAC1";
            this.TBMAC1.Size = new System.Drawing.Size(25, 20);
            this.TBMAC1.TabIndex = 0;
            this.TBMAC1.Text = "00";
            // 
            // WakeOnLANMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(299, 123);
            this.Controls.Add(this.GroupBoxMain);
            this.Controls.Add(this.ButtonClose);
            this.Controls.Add(this.ButtonSendWOL);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "WakeOnLANMain";
            this.Text = "Wake on LAN";
            this.GroupBoxMain.ResumeLayout(false);
            this.GroupBoxMain.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button ButtonSendWOL;
        private System.Windows.Forms.Button ButtonClose;
        private System.Windows.Forms.GroupBox GroupBoxMain;
        private System.Windows.Forms.TextBox TBMAC6;
        private System.Windows.Forms.TextBox TBMAC5;
        private System.Windows.Forms.TextBox TBMAC4;
        private System.Windows.Forms.TextBox TBMAC3;
        private System.Windows.Forms.TextBox TBMAC2;
        private System.Windows.Forms.TextBox TBMAC1;
        private System.Windows.Forms.Label LabelTargetMAC;
    }
}
