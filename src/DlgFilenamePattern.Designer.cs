namespace draranor
{
    partial class DlgFilenamePattern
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
            this.wndButtonCancel = new System.Windows.Forms.Button();
            this.wndButtonOK = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.wndComboMatchType = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.wndTextPattern = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // wndButtonCancel
            // 
            this.wndButtonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.wndButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.wndButtonCancel.Location = new System.Drawing.Point(383, 155);
            this.wndButtonCancel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.wndButtonCancel.Name = "wndButtonCancel";
            this.wndButtonCancel.Size = new System.Drawing.Size(87, 30);
            this.wndButtonCancel.TabIndex = 5;
            this.wndButtonCancel.Text = "Cancel";
            this.wndButtonCancel.UseVisualStyleBackColor = true;
            // 
            // wndButtonOK
            // 
            this.wndButtonOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.wndButtonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.wndButtonOK.Location = new System.Drawing.Point(288, 155);
            this.wndButtonOK.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.wndButtonOK.Name = "wndButtonOK";
            this.wndButtonOK.Size = new System.Drawing.Size(87, 30);
            this.wndButtonOK.TabIndex = 4;
            this.wndButtonOK.Text = "OK";
            this.wndButtonOK.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(76, 17);
            this.label1.TabIndex = 0;
            this.label1.Text = "&Match type:";
            // 
            // wndComboMatchType
            // 
            this.wndComboMatchType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.wndComboMatchType.FormattingEnabled = true;
            this.wndComboMatchType.Location = new System.Drawing.Point(15, 29);
            this.wndComboMatchType.Name = "wndComboMatchType";
            this.wndComboMatchType.Size = new System.Drawing.Size(227, 25);
            this.wndComboMatchType.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 72);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(275, 17);
            this.label2.TabIndex = 2;
            this.label2.Text = "&Filename pattern(s) (separate with semicolon):";
            // 
            // wndTextPattern
            // 
            this.wndTextPattern.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.wndTextPattern.Location = new System.Drawing.Point(12, 92);
            this.wndTextPattern.Multiline = true;
            this.wndTextPattern.Name = "wndTextPattern";
            this.wndTextPattern.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.wndTextPattern.Size = new System.Drawing.Size(458, 56);
            this.wndTextPattern.TabIndex = 3;
            this.wndTextPattern.TextChanged += new System.EventHandler(this.OnTextPattern_TextChanged);
            // 
            // DlgFilenamePattern
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 201);
            this.Controls.Add(this.wndTextPattern);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.wndComboMatchType);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.wndButtonOK);
            this.Controls.Add(this.wndButtonCancel);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(500, 240);
            this.Name = "DlgFilenamePattern";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Filename pattern";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button wndButtonCancel;
        private System.Windows.Forms.Button wndButtonOK;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox wndComboMatchType;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox wndTextPattern;
    }
}
