/*
 * Shows whether diagnostic logging is on and which file the NLog target named "file" writes to.
 * The checkbox is applied to NLog's global threshold only when the dialog closes with OK, so
 * Cancel or Escape leaves logging as it was.
 */
using System.Windows.Forms;
using NLog;
using NLog.Targets;

namespace draranor
{
    /// <summary>
    /// switches the program's logging (NLog.config: off until switched on) on or off
    /// </summary>
    public class DlgDiagnosticLogging : BaseForm
    {
        private CheckBox wndCheckLogging;
        private Label wndLabelPath;
        private Button wndButtonOK;
        private Button wndButtonCancel;

        public DlgDiagnosticLogging()
        {
            InitializeComponent();

            AllowCloseOK = true;
            // Any threshold other than Off counts as on.
            wndCheckLogging.Checked = LogManager.GlobalThreshold != LogLevel.Off;

            FileTarget target = LogManager.Configuration == null ? null : LogManager.Configuration.FindTargetByName<FileTarget>("file");
            wndLabelPath.Text = target == null ? "No log file is configured." : "Log file: " + target.FileName.Render(LogEventInfo.CreateNullEvent());
        }

        private void This_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (DialogResult != DialogResult.OK)
                return;

            // Switching on sets Trace, the lowest level, so every message passes the global
            // threshold.
            LogManager.GlobalThreshold = wndCheckLogging.Checked ? LogLevel.Trace : LogLevel.Off;
        }

        private void InitializeComponent()
        {
            this.wndCheckLogging = new System.Windows.Forms.CheckBox();
            this.wndLabelPath = new System.Windows.Forms.Label();
            this.wndButtonOK = new System.Windows.Forms.Button();
            this.wndButtonCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            //
            // wndCheckLogging
            //
            this.wndCheckLogging.AutoSize = true;
            this.wndCheckLogging.Location = new System.Drawing.Point(14, 14);
            this.wndCheckLogging.Name = "wndCheckLogging";
            this.wndCheckLogging.TabIndex = 0;
            this.wndCheckLogging.Text = "&Enable diagnostic logging";
            this.wndCheckLogging.UseVisualStyleBackColor = true;
            //
            // wndLabelPath
            //
            this.wndLabelPath.Location = new System.Drawing.Point(14, 44);
            this.wndLabelPath.Name = "wndLabelPath";
            this.wndLabelPath.Size = new System.Drawing.Size(456, 60);
            this.wndLabelPath.TabIndex = 1;
            //
            // wndButtonOK
            //
            this.wndButtonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.wndButtonOK.Location = new System.Drawing.Point(290, 112);
            this.wndButtonOK.Name = "wndButtonOK";
            this.wndButtonOK.Size = new System.Drawing.Size(87, 30);
            this.wndButtonOK.TabIndex = 2;
            this.wndButtonOK.Text = "OK";
            this.wndButtonOK.UseVisualStyleBackColor = true;
            //
            // wndButtonCancel
            //
            this.wndButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.wndButtonCancel.Location = new System.Drawing.Point(383, 112);
            this.wndButtonCancel.Name = "wndButtonCancel";
            this.wndButtonCancel.Size = new System.Drawing.Size(87, 30);
            this.wndButtonCancel.TabIndex = 3;
            this.wndButtonCancel.Text = "Cancel";
            this.wndButtonCancel.UseVisualStyleBackColor = true;
            //
            // DlgDiagnosticLogging
            //
            this.ClientSize = new System.Drawing.Size(484, 155);
            this.Controls.Add(this.wndCheckLogging);
            this.Controls.Add(this.wndLabelPath);
            this.Controls.Add(this.wndButtonOK);
            this.Controls.Add(this.wndButtonCancel);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DlgDiagnosticLogging";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Diagnostic logging";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.This_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
