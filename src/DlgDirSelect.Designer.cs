namespace draranor {
    partial class DlgDirSelect {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private NLog.Logger log = NLog.LogManager.GetCurrentClassLogger();

        public DlgDirSelect() {
            InitializeComponent();
        }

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
            this.wndButtonCancel = new System.Windows.Forms.Button();
            this.wndButtonOK = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.wndTextPath = new System.Windows.Forms.TextBox();
            this.wndCheckRecur = new System.Windows.Forms.CheckBox();
            this.wndButtonBrowse = new System.Windows.Forms.Button();
            this.wndCheckboxEmptyFolders = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // wndButtonCancel
            // 
            this.wndButtonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.wndButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.wndButtonCancel.Location = new System.Drawing.Point(382, 180);
            this.wndButtonCancel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.wndButtonCancel.Name = "wndButtonCancel";
            this.wndButtonCancel.Size = new System.Drawing.Size(87, 30);
            this.wndButtonCancel.TabIndex = 6;
            this.wndButtonCancel.Text = "Cancel";
            this.wndButtonCancel.UseVisualStyleBackColor = true;
            // 
            // wndButtonOK
            // 
            this.wndButtonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.wndButtonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.wndButtonOK.Enabled = false;
            this.wndButtonOK.Location = new System.Drawing.Point(288, 180);
            this.wndButtonOK.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.wndButtonOK.Name = "wndButtonOK";
            this.wndButtonOK.Size = new System.Drawing.Size(87, 30);
            this.wndButtonOK.TabIndex = 5;
            this.wndButtonOK.Text = "OK";
            this.wndButtonOK.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(14, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(98, 17);
            this.label1.TabIndex = 0;
            this.label1.Text = "Folders path(s):";
            // 
            // wndTextPath
            // 
            this.wndTextPath.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.wndTextPath.Location = new System.Drawing.Point(14, 33);
            this.wndTextPath.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.wndTextPath.Multiline = true;
            this.wndTextPath.Name = "wndTextPath";
            this.wndTextPath.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.wndTextPath.Size = new System.Drawing.Size(360, 71);
            this.wndTextPath.TabIndex = 1;
            this.wndTextPath.TextChanged += new System.EventHandler(this.UpdateControlsState);
            // 
            // wndCheckRecur
            // 
            this.wndCheckRecur.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.wndCheckRecur.AutoSize = true;
            this.wndCheckRecur.Location = new System.Drawing.Point(14, 112);
            this.wndCheckRecur.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.wndCheckRecur.Name = "wndCheckRecur";
            this.wndCheckRecur.Size = new System.Drawing.Size(134, 21);
            this.wndCheckRecur.TabIndex = 3;
            this.wndCheckRecur.Text = "&Include subfolders";
            this.wndCheckRecur.UseVisualStyleBackColor = true;
            this.wndCheckRecur.CheckedChanged += new System.EventHandler(this.UpdateControlsState);
            // 
            // wndButtonBrowse
            // 
            this.wndButtonBrowse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.wndButtonBrowse.Location = new System.Drawing.Point(382, 33);
            this.wndButtonBrowse.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.wndButtonBrowse.Name = "wndButtonBrowse";
            this.wndButtonBrowse.Size = new System.Drawing.Size(87, 30);
            this.wndButtonBrowse.TabIndex = 2;
            this.wndButtonBrowse.Text = "&Browse...";
            this.wndButtonBrowse.UseVisualStyleBackColor = true;
            this.wndButtonBrowse.Click += new System.EventHandler(this.OnButtonBrowse_Click);
            // 
            // wndCheckboxEmptyFolders
            // 
            this.wndCheckboxEmptyFolders.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.wndCheckboxEmptyFolders.AutoSize = true;
            this.wndCheckboxEmptyFolders.Location = new System.Drawing.Point(33, 140);
            this.wndCheckboxEmptyFolders.Name = "wndCheckboxEmptyFolders";
            this.wndCheckboxEmptyFolders.Size = new System.Drawing.Size(149, 21);
            this.wndCheckboxEmptyFolders.TabIndex = 4;
            this.wndCheckboxEmptyFolders.Text = "&Delete empty folders";
            this.wndCheckboxEmptyFolders.UseVisualStyleBackColor = true;
            // 
            // DlgDirSelect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 225);
            this.Controls.Add(this.wndCheckboxEmptyFolders);
            this.Controls.Add(this.wndButtonBrowse);
            this.Controls.Add(this.wndCheckRecur);
            this.Controls.Add(this.wndTextPath);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.wndButtonOK);
            this.Controls.Add(this.wndButtonCancel);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(500, 240);
            this.Name = "DlgDirSelect";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Select folder path";
            this.Load += new System.EventHandler(this.DlgDirSelect_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button wndButtonCancel;
        private System.Windows.Forms.Button wndButtonOK;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox wndTextPath;
        private System.Windows.Forms.CheckBox wndCheckRecur;
        private System.Windows.Forms.Button wndButtonBrowse;
        private System.Windows.Forms.CheckBox wndCheckboxEmptyFolders;
    }
}
