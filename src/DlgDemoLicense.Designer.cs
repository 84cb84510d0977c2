namespace draranor {
    partial class DlgDemoLicense {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.button1 = new System.Windows.Forms.Button();
            this.wndButtonLicense = new System.Windows.Forms.Button();
            this.wndLabel = new System.Windows.Forms.Label();
            this.wndLinkLicense = new System.Windows.Forms.LinkLabel();
            this.SuspendLayout();
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button1.Location = new System.Drawing.Point(337, 218);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(87, 30);
            this.button1.TabIndex = 3;
            this.button1.Text = "Close";
            this.button1.UseVisualStyleBackColor = true;
            // 
            // wndButtonLicense
            // 
            this.wndButtonLicense.Location = new System.Drawing.Point(78, 137);
            this.wndButtonLicense.Name = "wndButtonLicense";
            this.wndButtonLicense.Size = new System.Drawing.Size(200, 40);
            this.wndButtonLicense.TabIndex = 2;
            this.wndButtonLicense.Text = "&Enter license key...";
            this.wndButtonLicense.UseVisualStyleBackColor = true;
            this.wndButtonLicense.Click += new System.EventHandler(this.OnButtonLicense_Click);
            // 
            // wndLabel
            // 
            this.wndLabel.AutoSize = true;
            this.wndLabel.Location = new System.Drawing.Point(12, 47);
            this.wndLabel.Name = "wndLabel";
            this.wndLabel.Size = new System.Drawing.Size(364, 17);
            this.wndLabel.TabIndex = 0;
            this.wndLabel.Text = "In demo mode application deletes only first 10 matched files.";
            // 
            // wndLinkLicense
            // 
            this.wndLinkLicense.AutoSize = true;
            this.wndLinkLicense.Location = new System.Drawing.Point(75, 79);
            this.wndLinkLicense.Name = "wndLinkLicense";
            this.wndLinkLicense.Size = new System.Drawing.Size(222, 17);
            this.wndLinkLicense.TabIndex = 1;
            this.wndLinkLicense.TabStop = true;
            this.wndLinkLicense.Text = "Buy license to unlock full functionality";
            this.wndLinkLicense.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnLinkLicense_LinkClicked);
            // 
            // DlgDemoLicense
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(436, 260);
            this.Controls.Add(this.wndLinkLicense);
            this.Controls.Add(this.wndLabel);
            this.Controls.Add(this.wndButtonLicense);
            this.Controls.Add(this.button1);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DlgDemoLicense";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "License";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button wndButtonLicense;
        private System.Windows.Forms.Label wndLabel;
        private System.Windows.Forms.LinkLabel wndLinkLicense;
    }
}
