namespace draranor {
    partial class DlgApplyLicense {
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
            this.wndPanelLicenseDrop = new System.Windows.Forms.Panel();
            this.wndLabelDrop = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.wndButtonBrowse = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.wndButtonClose = new System.Windows.Forms.Button();
            this.wndPanelLicenseDrop.SuspendLayout();
            this.SuspendLayout();
            // 
            // wndPanelLicenseDrop
            // 
            this.wndPanelLicenseDrop.AllowDrop = true;
            this.wndPanelLicenseDrop.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.wndPanelLicenseDrop.Controls.Add(this.wndLabelDrop);
            this.wndPanelLicenseDrop.Location = new System.Drawing.Point(15, 105);
            this.wndPanelLicenseDrop.Name = "wndPanelLicenseDrop";
            this.wndPanelLicenseDrop.Size = new System.Drawing.Size(446, 187);
            this.wndPanelLicenseDrop.TabIndex = 3;
            this.wndPanelLicenseDrop.DragDrop += new System.Windows.Forms.DragEventHandler(this.OnPanelLicenseDrop_DragDrop);
            this.wndPanelLicenseDrop.DragEnter += new System.Windows.Forms.DragEventHandler(this.OnPanelLicenseDrop_DragEnter);
            // 
            // wndLabelDrop
            // 
            this.wndLabelDrop.AutoSize = true;
            this.wndLabelDrop.Location = new System.Drawing.Point(114, 82);
            this.wndLabelDrop.Name = "wndLabelDrop";
            this.wndLabelDrop.Size = new System.Drawing.Size(200, 17);
            this.wndLabelDrop.TabIndex = 0;
            this.wndLabelDrop.Text = "Drag && drop license.key file here";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 85);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(164, 17);
            this.label2.TabIndex = 2;
            this.label2.Text = "Or drop it on panel below:";
            // 
            // wndButtonBrowse
            // 
            this.wndButtonBrowse.AutoSize = true;
            this.wndButtonBrowse.Location = new System.Drawing.Point(228, 23);
            this.wndButtonBrowse.Name = "wndButtonBrowse";
            this.wndButtonBrowse.Size = new System.Drawing.Size(85, 30);
            this.wndButtonBrowse.TabIndex = 1;
            this.wndButtonBrowse.Text = "&Browse...";
            this.wndButtonBrowse.UseVisualStyleBackColor = true;
            this.wndButtonBrowse.Click += new System.EventHandler(this.OnButtonBrowse_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 30);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(166, 17);
            this.label1.TabIndex = 0;
            this.label1.Text = "Select license.key from disk";
            // 
            // wndButtonClose
            // 
            this.wndButtonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.wndButtonClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.wndButtonClose.Location = new System.Drawing.Point(374, 312);
            this.wndButtonClose.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.wndButtonClose.Name = "wndButtonClose";
            this.wndButtonClose.Size = new System.Drawing.Size(87, 30);
            this.wndButtonClose.TabIndex = 4;
            this.wndButtonClose.Text = "Close";
            this.wndButtonClose.UseVisualStyleBackColor = true;
            // 
            // DlgApplyLicense
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(473, 355);
            this.Controls.Add(this.wndPanelLicenseDrop);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.wndButtonBrowse);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.wndButtonClose);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DlgApplyLicense";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Apply license key";
            this.wndPanelLicenseDrop.ResumeLayout(false);
            this.wndPanelLicenseDrop.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button wndButtonClose;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button wndButtonBrowse;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel wndPanelLicenseDrop;
        private System.Windows.Forms.Label wndLabelDrop;

    }
}
