namespace draranor {
    partial class DlgLicensed {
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
            this.wndLabelLicensed = new System.Windows.Forms.Label();
            this.wndLabelLicenseOwner = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button1.Location = new System.Drawing.Point(296, 219);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(87, 30);
            this.button1.TabIndex = 3;
            this.button1.Text = "Close";
            this.button1.UseVisualStyleBackColor = true;
            // 
            // wndButtonLicense
            // 
            this.wndButtonLicense.Location = new System.Drawing.Point(82, 137);
            this.wndButtonLicense.Name = "wndButtonLicense";
            this.wndButtonLicense.Size = new System.Drawing.Size(200, 40);
            this.wndButtonLicense.TabIndex = 2;
            this.wndButtonLicense.Text = "&Remove license key";
            this.wndButtonLicense.UseVisualStyleBackColor = true;
            this.wndButtonLicense.Click += new System.EventHandler(this.OnButtonLicense_Click);
            // 
            // wndLabelLicensed
            // 
            this.wndLabelLicensed.AutoSize = true;
            this.wndLabelLicensed.Location = new System.Drawing.Point(103, 41);
            this.wndLabelLicensed.Name = "wndLabelLicensed";
            this.wndLabelLicensed.Size = new System.Drawing.Size(164, 17);
            this.wndLabelLicensed.TabIndex = 0;
            this.wndLabelLicensed.Text = "This product is licensed to:";
            this.wndLabelLicensed.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // wndLabelLicenseOwner
            // 
            this.wndLabelLicenseOwner.AutoSize = true;
            this.wndLabelLicenseOwner.Font = new System.Drawing.Font("Segoe UI", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.wndLabelLicenseOwner.Location = new System.Drawing.Point(100, 58);
            this.wndLabelLicenseOwner.Name = "wndLabelLicenseOwner";
            this.wndLabelLicenseOwner.Size = new System.Drawing.Size(177, 32);
            this.wndLabelLicenseOwner.TabIndex = 1;
            this.wndLabelLicenseOwner.Text = "ZENVIVO Software";
            this.wndLabelLicenseOwner.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // DlgLicensed
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(395, 261);
            this.Controls.Add(this.wndLabelLicenseOwner);
            this.Controls.Add(this.wndLabelLicensed);
            this.Controls.Add(this.wndButtonLicense);
            this.Controls.Add(this.button1);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DlgLicensed";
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
        private System.Windows.Forms.Label wndLabelLicensed;
        private System.Windows.Forms.Label wndLabelLicenseOwner;
    }
}
