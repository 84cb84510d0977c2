/*
 * Shows a job's report as a details list with one row per entry. Setting DlgJobItem puts the
 * rule's name into the title, then clears and rebuilds every row. Each row carries the eleven
 * values in the same order as the column headers declared in InitializeComponent.
 */
using System.Windows.Forms;
using draranor.desc;
using draranor.jobs;

namespace draranor
{
    /// <summary>
    /// lists every file that a job searched
    /// </summary>
    public class DlgJobReport : BaseForm
    {
        private ListView wndListFiles;
        private Button wndButtonClose;

        public DlgJobReport()
        {
            InitializeComponent();
        }

        public JobsManager.JobItem DlgJobItem
        {
            set
            {
                Text = string.Format("Job report: {0}", value.Rule.Name);
                // Redrawing is held until all rows and column widths are set, so a long report
                // does not repaint once per row.
                wndListFiles.BeginUpdate();
                wndListFiles.Items.Clear();
                foreach (ResultDesc rd in value.Report.Files)
                {
                    var lvi = new ListViewItem(rd.Name);
                    // Sub-items must stay in the header order; a null destination path becomes an
                    // empty cell.
                    lvi.SubItems.AddRange(new string[] {
                        rd.Size.ToString(),
                        rd.CreateTime.ToString("yyyy.MM.dd HH:mm:ss"),
                        rd.ModificationTime.ToString("yyyy.MM.dd HH:mm:ss"),
                        rd.AccessTime.ToString("yyyy.MM.dd HH:mm:ss"),
                        rd.ReadOnly ? "Yes" : "No",
                        rd.Hidden ? "Yes" : "No",
                        rd.System ? "Yes" : "No",
                        rd.SourcePath,
                        rd.DestinationPath ?? string.Empty,
                        rd.Status });
                    wndListFiles.Items.Add(lvi);
                }
                // Widths are set from the header texts after the rows are in.
                wndListFiles.AutoResizeColumns(ColumnHeaderAutoResizeStyle.HeaderSize);
                wndListFiles.EndUpdate();
            }
        }

        private void InitializeComponent()
        {
            this.wndListFiles = new System.Windows.Forms.ListView();
            this.wndButtonClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            //
            // wndListFiles
            //
            this.wndListFiles.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            foreach (string column in new string[] { "File Name", "Size", "Creation Time", "Modification Time", "Access Time", "Read Only", "Hidden", "System", "Source Path", "Dest Path", "Status" })
                this.wndListFiles.Columns.Add(column);
            this.wndListFiles.FullRowSelect = true;
            this.wndListFiles.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.wndListFiles.Location = new System.Drawing.Point(12, 12);
            this.wndListFiles.Name = "wndListFiles";
            this.wndListFiles.Size = new System.Drawing.Size(760, 460);
            this.wndListFiles.TabIndex = 0;
            this.wndListFiles.View = System.Windows.Forms.View.Details;
            //
            // wndButtonClose
            //
            this.wndButtonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.wndButtonClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.wndButtonClose.Location = new System.Drawing.Point(685, 485);
            this.wndButtonClose.Name = "wndButtonClose";
            this.wndButtonClose.Size = new System.Drawing.Size(87, 30);
            this.wndButtonClose.TabIndex = 1;
            this.wndButtonClose.Text = "Close";
            this.wndButtonClose.UseVisualStyleBackColor = true;
            //
            // DlgJobReport
            //
            this.ClientSize = new System.Drawing.Size(784, 527);
            this.Controls.Add(this.wndListFiles);
            this.Controls.Add(this.wndButtonClose);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.MinimizeBox = false;
            this.Name = "DlgJobReport";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Job report";
            this.ResumeLayout(false);
        }
    }
}
