/*
 * Main window that lets the user keep a list of rules and run them as jobs. The rules list view is
 * the working copy of the rules: each item's Tag holds a RuleDesc, and every add, edit, remove,
 * toggle or import rebuilds a fresh SettingsDesc from those Tags and writes it to settings.xml in
 * the application directory. Running a rule hands its RuleDesc to a JobsManager, which is shared
 * with the custom jobs list view; that list's items carry JobsManager.JobItem Tags that the pause,
 * stop, resume, report and export handlers act on. Load fills the rules from the settings passed
 * to the constructor, reads job settings and restores the splitter layout. Closing is refused
 * while jobs are running; otherwise jobs are killed, job settings are written and the layout is
 * persisted. Two methods recompute which buttons and menu items are enabled, and they run after
 * selection changes and after any action that changes state.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Diagnostics;
using System.Drawing;
using NLog;

using draranor.desc;
using draranor.jobs;

using draranor.Properties;

namespace draranor
{
    /// <summary>
    /// Each rule and job action is reachable from a toolbar button or panel button and from a
    /// context menu item, and both are wired to the same handler in InitializeComponent.
    /// </summary>
    public class DlgMain : BaseForm
    {
        #region constants

        /// <summary>
        /// rule image index in the image list
        /// </summary>
        private enum RULE_STATUS
        {
            /// <summary>
            /// These values are used directly as ImageIndex into imageList, whose slots 0 and 1 are
            /// keyed to the enabled and disabled icons in InitializeComponent, so the two orders
            /// must match.
            /// </summary>
            ENABLED = 0,
            DISABLED = 1
        }

        #endregion

        #region fields

        /// <summary>
        /// Read in three places: the constructor sets the status link from it, OnButtonRun_Click
        /// shows the demo warning from it, and OnButtonLicense_Click picks the dialog from it; it
        /// is also passed to JobsManager.
        /// </summary>
        private LicenseDesc license;
        /// <summary>
        /// Created once in the constructor with the license and handed to wndListJobs, so the list
        /// and this form see the same jobs.
        /// </summary>
        private JobsManager jobsManager = null;
        /// <summary>
        /// Used only in DlgMain_Load to fill the rules list; later saves build a new SettingsDesc
        /// from the list items, so this object is not kept up to date with edits.
        /// </summary>
        private SettingsDesc settings;

        /// <summary>
        /// Holds the image list, context menus and tooltip created with it, and is disposed in
        /// Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ToolStrip wndToolStrip;
        private System.Windows.Forms.ToolStripButton wndButtonAdd;
        private System.Windows.Forms.ToolStripButton wndButtonEdit;
        private System.Windows.Forms.ToolStripButton wndButtonRemove;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton wndButtonRun;
        /// <summary>
        /// Column 0 shows "Enabled"/"Disabled" with the matching icon, and SubItems[1] shows the
        /// rule name; the Tag of every item must be a RuleDesc, because the handlers cast it
        /// without checking.
        /// </summary>
        private System.Windows.Forms.ListView wndListRules;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ImageList imageList;
        private System.Windows.Forms.ToolStripButton wndButtonStatus;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.Label wndLabelVersion;
        private System.Windows.Forms.LinkLabel wndLinkWebsite;
        private System.Windows.Forms.LinkLabel wndLinkLicenseStatus;
        /// <summary>
        /// Panel1 holds the rules list and Panel2 holds the jobs list; its orientation and
        /// SplitterDistance are restored in Load and stored on closing.
        /// </summary>
        private System.Windows.Forms.SplitContainer wndSplitContainer;
        /// <summary>
        /// Items' Tags are cast to JobsManager.JobItem by every job handler in this form.
        /// </summary>
        private draranor.jobs.JobsListView wndListJobs;
        private System.Windows.Forms.ColumnHeader columnJobName;
        private System.Windows.Forms.ColumnHeader columnStatus;
        private System.Windows.Forms.ContextMenuStrip wndContextMenuJobs;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem wndContextClearJobsList;
        private System.Windows.Forms.ToolStripMenuItem wndContextStopJob;
        private System.Windows.Forms.ToolStripMenuItem wndContextResumeJob;
        private System.Windows.Forms.ToolStripMenuItem wndContextPauseJob;
        private System.Windows.Forms.ColumnHeader columnStartTime;
        private System.Windows.Forms.ColumnHeader columnDuration;
        private System.Windows.Forms.ColumnHeader columnFilesStatus;
        private System.Windows.Forms.ContextMenuStrip wndContextMenuRules;
        private System.Windows.Forms.ToolStripMenuItem wndStripAddRule;
        private System.Windows.Forms.ToolStripMenuItem wndStripEditRule;
        private System.Windows.Forms.ToolStripMenuItem wndStripRemoveRule;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem wndStripEnableRule;
        private System.Windows.Forms.ToolStripMenuItem wndStripRunRule;
        private System.Windows.Forms.ToolTip wndTooltip;
        private System.Windows.Forms.ToolStripMenuItem wndContextShowJobReport;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem wndContextExportReport;
        private System.Windows.Forms.ContextMenuStrip wndContextSplit;
        private System.Windows.Forms.ToolStripMenuItem wndContextHorizontalView;
        private System.Windows.Forms.ToolStripMenuItem wndContextVerticalView;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Button wndButtonJobClearAll;
        private System.Windows.Forms.Button wndButtonJobResume;
        private System.Windows.Forms.Button wndButtonJobStop;
        private System.Windows.Forms.Button wndButtonJobPause;
        private System.Windows.Forms.Button wndButtonJobExportToCSV;
        private System.Windows.Forms.Button wndButtonJobShowReport;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripMenuItem resizePanelMoreToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem resizePanelLessToolStripMenuItem;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem importRulesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exportRulesToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        /// <summary>
        /// Its text always names the orientation the split would switch to, and UpdateControlsState
        /// refreshes it.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem wndMenuItemOrientation;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ToolStripMenuItem diagnosticLoggingToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem wndMenuItemLicense;

        #endregion

        #region constructors

        /// <summary>
        /// JobsManager is created before InitializeComponent, but it can be attached to wndListJobs
        /// only at the end, because that control exists only after InitializeComponent has run.
        /// </summary>
        public DlgMain(LicenseDesc license, SettingsDesc settings)
        {
            this.license = license;
            this.settings = settings;

            jobsManager = new JobsManager(license);

            InitializeComponent();

            this.Text = DEFS.APP_NAME;
            wndLabelVersion.Text = string.Format("{0} {1}", DEFS.APP_NAME, DEFS.APP_VERSION.ToString(3));
            log.Info("version: [{0}]", wndLabelVersion.Text);

            // There are three outcomes: with no license the link is enabled and reports demo mode;
            // with a license that is present but invalid the link is enabled and red; with a valid
            // license the link is disabled and shows RegisteredBy on a second line.
            if (!this.license.IsPresent)
            {
                wndLinkLicenseStatus.Enabled = true;
                wndLinkLicenseStatus.Text = "Application works in DEMO mode!";
                log.Info("license not present: Application works in DEMO mode!");
            }
            else if (!this.license.IsValid)
            {
                wndLinkLicenseStatus.Enabled = true;
                wndLinkLicenseStatus.Text = "License is not valid!";
                wndLinkLicenseStatus.LinkColor = Color.Red;
                log.Info("license not valid");
            }
            else
            {
                wndLinkLicenseStatus.Enabled = false;
                wndLinkLicenseStatus.Text = String.Format("This product is licensed to:\r\n{0}", this.license.RegisteredBy);
                log.Info("licensed to: [{0}]", this.license.RegisteredBy);
            }

            // This must come after InitializeComponent, because before that wndListJobs is null.
            wndListJobs.JobsManagerAssoc = jobsManager;
        }
        #endregion

        #region methods

        /// <summary>
        /// The components container disposes the image list, context menus and tooltip;
        /// base.Dispose still runs when components is null.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Opens the wizard on a new RuleDesc. On OK it appends the result to the list and rewrites
        /// settings.xml; on cancel it returns inside the try block, so the finally block still
        /// disposes the wizard. Errors are logged and shown in a message box.
        /// </summary>
        private void AddRuleButton_Click(object sender, EventArgs e)
        {
            DlgWizard w = null;

            try
            {
                w = new DlgWizard();
                w.DlgRule = new RuleDesc();

                if (w.ShowDialog(this) != DialogResult.OK)
                    return;

                // The rule is read back from the wizard after the dialog closes instead of keeping
                // the instance passed in, so the wizard may hand back a different object.
                RuleDesc newRule = w.DlgRule;

                AddNewRuleListItem(newRule);

                SaveSettings();
            }
            catch (Exception x)
            {
                log.ErrorException("cannot add rule", x);
                MessageBox.Show("Error occured!\n\nCannot add rule.", DEFS.APP_NAME, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                if (w != null)
                    w.Dispose();
            }
        }

        /// <summary>
        /// Works only when exactly one rule is selected, which covers a double click on a
        /// multi-selection. The wizard receives the rule already stored in the item's Tag; on OK
        /// the Tag, status text, icon and name are refreshed from the returned rule and the whole
        /// list is saved.
        /// </summary>
        private void OnButtonEdit_Click(object sender, EventArgs e)
        {
            DlgWizard w = null;

            try
            {
                if (wndListRules.SelectedItems.Count != 1)
                    return;

                RuleDesc rule = (RuleDesc)wndListRules.SelectedItems[0].Tag;

                w = new DlgWizard();
                w.DlgRule = rule;

                if (w.ShowDialog(this) != DialogResult.OK)
                    return;

                RuleDesc newRule = w.DlgRule;

                // These four assignments repeat the layout that AddNewRuleListItem builds, so a
                // change to the item layout must be made in both places.
                wndListRules.SelectedItems[0].Tag = newRule;
                wndListRules.SelectedItems[0].Text = newRule.Active ? "Enabled" : "Disabled";
                wndListRules.SelectedItems[0].ImageIndex = newRule.Active ? (int)RULE_STATUS.ENABLED : (int)RULE_STATUS.DISABLED;
                wndListRules.SelectedItems[0].SubItems[1].Text = newRule.Name;

                // Column 1 is the name column; resizing to content keeps a longer name from being
                // cut off.
                wndListRules.AutoResizeColumn(1, ColumnHeaderAutoResizeStyle.ColumnContent);

                SaveSettings();
            }
            catch (Exception x)
            {
                log.ErrorException("cannot edit rule", x);
                MessageBox.Show("Error occured!\n\nCannot edit rule.", DEFS.APP_NAME, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                if (w != null)
                    w.Dispose();
            }
        }

        /// <summary>
        /// Asks for confirmation, removes every selected rule, and saves. Nothing happens with an
        /// empty selection or when the user answers No.
        /// </summary>
        private void OnButtonRemove_Click(object sender, EventArgs e)
        {
            try
            {
                if (wndListRules.SelectedIndices.Count == 0)
                    return;

                if (MessageBox.Show("Remove selected rule(s)?", DEFS.APP_NAME, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                    return;

                // Removing from the highest selected index down keeps the lower indices valid. For
                // a selection {1, 3}, item 3 is removed first, then item 1; going upward, removing
                // 1 would shift the old item 3 to index 2.
                for (int i = wndListRules.SelectedIndices.Count - 1; i >= 0; i--)
                {
                    wndListRules.Items.RemoveAt(wndListRules.SelectedIndices[i]);
                }

                // Saving happens once, after all removals, so the file never reflects a partial
                // removal unless a removal throws.
                SaveSettings();
            }
            catch (Exception x)
            {
                log.ErrorException("cannot remove rule", x);
                MessageBox.Show("Error occured!\n\nCannot remove rule.", DEFS.APP_NAME, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Edit and Enable/Disable need exactly one selected rule, Remove needs at least one, and
        /// Run needs at least one active rule among the selection. For example, with three rules
        /// selected and one of them active, Remove and Run are enabled while Edit and
        /// Enable/Disable are disabled. It also relabels the orientation menu item, which is why
        /// the orientation handlers call it as well.
        /// </summary>
        private void UpdateControlsState(object sender, EventArgs e)
        {
            RuleDesc rule = null;

            // rule is set only for a single selection, so a non-null rule also implies cnt == 1,
            // and the cnt == 1 branch below can dereference it.
            if (wndListRules.SelectedItems.Count == 1)
                rule = (RuleDesc)wndListRules.SelectedItems[0].Tag;

            int cnt = wndListRules.SelectedItems.Count;

            bool isSelection = rule != null;
            bool isAnySelect = cnt > 0;
            bool isChecked = false;
            bool statusEnabled = rule != null;

            // With several rules selected, the loop stops at the first active rule, because one is
            // enough to enable Run.
            if (cnt == 1)
            {
                isChecked = rule.Active;
            }
            else if (cnt > 1)
            {
                foreach (ListViewItem item in wndListRules.SelectedItems)
                {
                    if (((RuleDesc)item.Tag).Active)
                    {
                        isChecked = true;
                        break;
                    }
                }
            }

            // The caption and image describe the action a click would perform. When the selection
            // is not a single rule, the last caption is kept and the button is only disabled.
            if (statusEnabled)
            {
                wndButtonStatus.Text = rule.Active ? "Disa&ble" : "Ena&ble";
                wndButtonStatus.ToolTipText = rule.Active ? "Disable selected rule (Ctrl+B)" : "Enable selected rule (Ctrl+B)";
                wndButtonStatus.Image = rule.Active ? Resources.media_record1 : Resources.media_record1_green;

                wndStripEnableRule.Text = rule.Active ? "Disa&ble" : "Ena&ble";
            }

            wndButtonEdit.Enabled = isSelection;
            wndButtonRemove.Enabled = isAnySelect;
            wndButtonRun.Enabled = isChecked;
            wndButtonStatus.Enabled = statusEnabled;

            wndStripEditRule.Enabled = isSelection;
            wndStripRemoveRule.Enabled = isAnySelect;
            wndStripRunRule.Enabled = isChecked;
            wndStripEnableRule.Enabled = statusEnabled;

            // split container orientation
            wndMenuItemOrientation.Text = (wndSplitContainer.Orientation == Orientation.Horizontal) ? "&Vertical orientation" : "&Horizontal orientation";
            // When the split is horizontal the item offers the vertical layout, and the other way
            // round; the shortcut text follows the offered layout.
            wndMenuItemOrientation.ShortcutKeyDisplayString = (wndSplitContainer.Orientation == Orientation.Horizontal) ? "ALT+V" : "ALT+H";
        }

        /// <summary>
        /// Flips Active on the RuleDesc held in the Tag in place, then updates the text and icon.
        /// It refreshes the control states, because the status captions and Run depend on Active,
        /// and then saves. It does nothing unless exactly one rule is selected.
        /// </summary>
        private void OnButtonStatusChange_Click(object sender, EventArgs e)
        {
            try
            {
                if (wndListRules.SelectedItems.Count != 1)
                    return;

                RuleDesc rule = (RuleDesc)wndListRules.SelectedItems[0].Tag;
                rule.Active = !rule.Active;

                wndListRules.SelectedItems[0].Text = rule.Active ? "Enabled" : "Disabled";
                wndListRules.SelectedItems[0].ImageIndex = rule.Active ? (int)RULE_STATUS.ENABLED : (int)RULE_STATUS.DISABLED;

                // Without this refresh the button would keep offering the action that has just
                // been performed.
                UpdateControlsState(null, EventArgs.Empty);
                SaveSettings();
            }
            catch (Exception x)
            {
                log.ErrorException("cannot change rule status", x);
                MessageBox.Show("Error occured!\n\nCannot change rule status.", DEFS.APP_NAME, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Builds a list item from the rule: the Text holds the status, the image index follows
        /// RULE_STATUS, SubItems[1] holds the name and a further subitem has empty text. Each item
        /// added here keeps the RuleDesc in its Tag, which SaveRules and the handlers rely on.
        /// </summary>
        private void AddNewRuleListItem(RuleDesc rule)
        {
            ListViewItem li = new ListViewItem();
            li.Tag = rule;
            li.Text = rule.Active ? "Enabled" : "Disabled";
            li.ImageIndex = rule.Active ? (int)RULE_STATUS.ENABLED : (int)RULE_STATUS.DISABLED;
            li.SubItems.Add(new ListViewItem.ListViewSubItem(li, rule.Name));
            li.SubItems.Add(new ListViewItem.ListViewSubItem(li, ""));
            wndListRules.Items.Add(li);
            wndListRules.AutoResizeColumn(1, ColumnHeaderAutoResizeStyle.ColumnContent);
        }

        /// <summary>
        /// Creates the application directory if it is missing, then writes the current rules list
        /// to settings.xml inside it. Any exception goes up to the calling handler's catch block,
        /// which logs it and shows an error.
        /// </summary>
        private void SaveSettings()
        {
            string appPath = DEFS.GetApplicationDirectoryPath();
            if (!Directory.Exists(appPath))
                Directory.CreateDirectory(appPath);

            string settingsFile = Path.Combine(appPath, "settings.xml");

            // export rules
            SaveRules(settingsFile);
        }

        /// <summary>
        /// Queues one job for each selected rule whose Active flag is set; inactive rules are
        /// skipped silently. When license.IsValid is false, the demo warning is shown first, even
        /// if none of the selected rules is active. An empty selection returns before any message.
        /// </summary>
        private void OnButtonRun_Click(object sender, EventArgs e)
        {
            try
            {
                if (wndListRules.SelectedItems.Count == 0)
                    return;

                if (!license.IsValid)
                {
                    MessageBox.Show("Application works in demo mode! Only first 10 matched files will be deleted!", DEFS.APP_NAME, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }

                foreach (ListViewItem li in wndListRules.SelectedItems)
                {
                    RuleDesc rule = (RuleDesc)li.Tag;
                    // Because this check is made per rule, a mixed selection runs only its enabled
                    // rules.
                    if (rule.Active)
                        jobsManager.AddJob(rule);
                }
            }
            catch (Exception x)
            {
                log.ErrorException("cannot run rule", x);
                MessageBox.Show("Error occured!\n\nCannot run rule.", DEFS.APP_NAME, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Shows DlgLicensed when a license is present, whether or not it is valid, and
        /// DlgDemoLicense otherwise. Both dialogs are modal to this form and disposed by using.
        /// </summary>
        private void OnButtonLicense_Click(object sender, EventArgs e)
        {
            try
            {
                // open appropriate dialog box
                if (license.IsPresent)
                {
                    using (DlgLicensed dlg = new DlgLicensed(license))
                    {
                        dlg.ShowDialog(this);
                    }
                }
                else
                {
                    using (DlgDemoLicense dlg = new DlgDemoLicense())
                    {
                        dlg.ShowDialog(this);
                    }
                }
            }
            catch (Exception x)
            {
                log.ErrorException("cannot open license window", x);
                MessageBox.Show("Error occured!\n\nCannot open license window.", DEFS.APP_NAME, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Opens the license dialog only when the license is missing or invalid. In the valid case
        /// the constructor has already disabled the link.
        /// </summary>
        private void OnLinkLicenseStatus_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                if (!license.IsPresent || !license.IsValid)
                {
                    OnButtonLicense_Click(null, EventArgs.Empty);
                }
            }
            catch (Exception x)
            {
                log.ErrorException("cannot go to link", x);
            }
        }

        /// <summary>
        /// Failures to start the process are logged and reported to the user.
        /// </summary>
        private void OnLinkWebsite_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                Process.Start("http://dfot.vendor.example");
            }
            catch (Exception x)
            {
                log.ErrorException("cannot open link", x);
                MessageBox.Show("Error occured!\n\nCannot go to http://dfot.vendor.example website.", DEFS.APP_NAME, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Needs OK in the confirmation. JobsManager.ClearFinishedJobs does the removal, and the
        /// confirmation text says reports are removed along with the jobs.
        /// </summary>
        private void OnContextClearJobsList_Click(object sender, EventArgs e)
        {
            try
            {
                // are you sure?
                if (MessageBox.Show("Are you sure to remove all finished jobs? Reports also will be removed.", DEFS.APP_NAME, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
                    return;

                // clear all finished jobs
                jobsManager.ClearFinishedJobs();
            }
            catch (Exception x)
            {
                log.ErrorException("cannot clear all finished jobs", x);
                MessageBox.Show("Error occured!\n\nCannot clear all finished jobs.", DEFS.APP_NAME, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// On a right click, the job controls are recomputed before the context menu is used, so
        /// its items match the current selection.
        /// </summary>
        private void OnListJobs_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                // check if it's right click
                if (e.Button != System.Windows.Forms.MouseButtons.Right)
                    return;

                UpdateJobsControlsState(sender, e);
            }
            catch (Exception x)
            {
                log.ErrorException("OnListJobs_MouseUp", x);
            }
        }

        /// <summary>
        /// Each of the three flags starts true and is ANDed with what each selected job's state
        /// allows, so an action is enabled only when every selected job permits it. For example,
        /// one WAITING job and one PAUSED job give canStop true, canResume false because of the
        /// WAITING job, and canPause false because of the PAUSED job, so only Stop is enabled. A
        /// state not listed in the switch leaves the flags unchanged.
        /// </summary>
        private void UpdateJobsControlsState(object sender, EventArgs e)
        {
            int count = wndListJobs.Items.Count;
            int selectionCount = wndListJobs.SelectedItems.Count;
            bool canPause = true;
            bool canStop = true;
            bool canResume = true;

            foreach (ListViewItem item in wndListJobs.SelectedItems)
            {
                JobsManager.JobItem job = (JobsManager.JobItem)item.Tag;

                // WAITING allows stop and pause, RUNNING allows only stop, PAUSED allows stop and
                // resume, and FINISHED or STOPPED allow none of them.
                switch (job.State)
                {
                    case JobsManager.JobState.WAITING:
                        {
                            // can stop
                            // cannot resume
                            // can pause
                            canStop &= true;
                            canResume &= false;
                            canPause &= true;
                        }
                        break;
                    case JobsManager.JobState.RUNNING:
                        {
                            // can stop
                            // cannot resume
                            // cannot pause
                            canStop &= true;
                            canResume &= false;
                            canPause &= false;
                        }
                        break;
                    // FINISHED and STOPPED share one case, so both count as ended jobs for the
                    // report items below.
                    case JobsManager.JobState.FINISHED:
                    case JobsManager.JobState.STOPPED:
                        {
                            // cannot stop
                            // cannot resume
                            // cannot pause
                            canStop &= false;
                            canResume &= false;
                            canPause &= false;
                        }
                        break;
                    case JobsManager.JobState.PAUSED:
                        {
                            // can stop
                            // can resume
                            // cannot pause
                            canStop &= true;
                            canResume &= true;
                            canPause &= false;
                        }
                        break;
                }
            }

            // menu
            wndContextClearJobsList.Enabled = count > 0;

            // Menu texts switch to the plural when more than one job is selected.
            wndContextStopJob.Text = (selectionCount > 1) ? "Stop jobs" : "Stop job";
            wndContextResumeJob.Text = (selectionCount > 1) ? "Resume jobs" : "Resume job";
            wndContextPauseJob.Text = (selectionCount > 1) ? "Pause jobs" : "Pause job";

            // The selectionCount > 0 test is needed because with no selection the loop never runs
            // and all three flags stay true.
            wndContextStopJob.Enabled = canStop && selectionCount > 0;
            wndContextResumeJob.Enabled = canResume && selectionCount > 0;
            wndContextPauseJob.Enabled = canPause && selectionCount > 0;

            // With exactly one job selected, !canStop means that job is FINISHED or STOPPED, so
            // reports can be shown or exported only for ended jobs.
            wndContextShowJobReport.Enabled = (selectionCount == 1 && !canStop);
            wndContextExportReport.Enabled = (selectionCount == 1 && !canStop);

            // buttons
            wndButtonJobShowReport.Enabled = wndContextShowJobReport.Enabled;
            // The panel buttons copy the context menu's enabled states, so the rules for enabling
            // only need to change in the menu assignments above.
            wndButtonJobExportToCSV.Enabled = wndContextExportReport.Enabled;

            wndButtonJobPause.Enabled = wndContextPauseJob.Enabled;
            wndButtonJobStop.Enabled = wndContextStopJob.Enabled;
            wndButtonJobResume.Enabled = wndContextResumeJob.Enabled;
            wndButtonJobClearAll.Enabled = wndContextClearJobsList.Enabled;
        }

        /// <summary>
        /// Stops every selected job in turn. An exception ends the loop at that job and is only
        /// logged, so later jobs in the selection are not stopped.
        /// </summary>
        private void OnContextStopJob_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (ListViewItem item in wndListJobs.SelectedItems)
                {
                    jobsManager.StopJob((JobsManager.JobItem)item.Tag);
                }
            }
            catch (Exception x)
            {
                log.ErrorException("OnContextStopJob_Click", x);
            }
        }

        /// <summary>
        /// Pauses every selected job in turn; as with stop, a failure ends the loop and is only
        /// logged.
        /// </summary>
        private void OnContextPauseJob_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (ListViewItem item in wndListJobs.SelectedItems)
                {
                    jobsManager.PauseJob((JobsManager.JobItem)item.Tag);
                }
            }
            catch (Exception x)
            {
                log.ErrorException("OnContextPauseJob_Click", x);
            }
        }

        /// <summary>
        /// Resumes every selected job in turn; a failure ends the loop and is only logged.
        /// </summary>
        private void OnContextResumeJob_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (ListViewItem item in wndListJobs.SelectedItems)
                {
                    jobsManager.ResumeJob((JobsManager.JobItem)item.Tag);
                }
            }
            catch (Exception x)
            {
                log.ErrorException("OnContextResumeJob_Click", x);
            }
        }

        /// <summary>
        /// While AreJobsRunning is true, closing is cancelled after a message. Otherwise the worker
        /// threads are killed before job settings are written, and then the split orientation is
        /// stored. The splitter distance is stored only in the Normal window state, so a maximized
        /// or minimized layout does not replace the saved distance. Any exception is logged and the
        /// window still closes.
        /// </summary>
        private void DlgMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                if (jobsManager.AreJobsRunning)
                {
                    MessageBox.Show("There are still working jobs. Stop them before exit.", DEFS.APP_NAME, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    e.Cancel = true;
                    return;
                }

                // stop threads
                jobsManager.KillAll();

                string path = DEFS.GetApplicationDirectoryPath();
                jobsManager.WriteSettings(path);

                // Stored as the text "Horizontal" or "Vertical"; DlgMain_Load treats any value
                // other than "Horizontal" as vertical.
                Persist.Store("DlgMainOrientation", wndSplitContainer.Orientation == Orientation.Horizontal ? "Horizontal" : "Vertical");
                if (this.WindowState == FormWindowState.Normal)
                {
                    Persist.Store("DlgMainSplitterDistance", wndSplitContainer.SplitterDistance);
                }
            }
            catch (Exception x)
            {
                log.ErrorException("DlgMain_FormClosing", x);
            }
        }
        /// <summary>
        /// Rebuilds the rules list from the settings passed to the constructor, reads job settings
        /// from the application directory, restores the split layout, and then computes the initial
        /// enabled states. Everything runs in one try block, so a failure at any step skips the
        /// steps after it, including the state updates, and is only logged.
        /// </summary>
        private void DlgMain_Load(object sender, EventArgs e)
        {
            // add rules
            try
            {
                wndListRules.Items.Clear();
                foreach (RuleDesc rule in settings.Rules)
                {
                    AddNewRuleListItem(rule);
                }

                // read jobs settings
                string path = DEFS.GetApplicationDirectoryPath();
                jobsManager.ReadSettings(path);

                // setup UI
                wndSplitContainer.Orientation = (((string)Persist.Load("DlgMainOrientation", "Horizontal")).Equals("Horizontal")) ? Orientation.Horizontal : Orientation.Vertical;
                // The orientation is set first because SplitterDistance is measured along the
                // current orientation. The fallback is the designer value of 411 when nothing has
                // been stored.
                wndSplitContainer.SplitterDistance = (int)Persist.Load("DlgMainSplitterDistance", wndSplitContainer.SplitterDistance);

                // Both state updates run last, after the list contents and layout are final.
                UpdateControlsState(null, EventArgs.Empty);
                UpdateJobsControlsState(null, EventArgs.Empty);
            }
            catch (Exception x)
            {
                log.ErrorException("DlgMain_Load", x);
            }
        }

        /// <summary>
        /// Recomputes the rule controls after a mouse release, in addition to the
        /// SelectedIndexChanged wiring.
        /// </summary>
        private void OnListRules_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                UpdateControlsState(null, EventArgs.Empty);
            }
            catch (Exception x)
            {
                log.ErrorException("OnListRules_MouseUp", x);
            }
        }

        /// <summary>
        /// Only a left double click opens the editor, and OnButtonEdit_Click itself ignores the
        /// call unless exactly one rule is selected.
        /// </summary>
        private void OnListRules_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
                if (e.Button != MouseButtons.Left)
                    return;

                OnButtonEdit_Click(null, EventArgs.Empty);
            }
            catch (Exception x)
            {
                log.ErrorException("OnListRules_MouseDoubleClick", x);
            }
        }

        /// <summary>
        /// Reports are loaded lazily: when job.Report is null it is read from the application
        /// directory before the dialog opens. The wait cursor is restored in finally even if the
        /// read throws, and the error then reaches the outer catch block.
        /// </summary>
        private void OnContextShowJobReport_Click(object sender, EventArgs e)
        {
            try
            {
                if (wndListJobs.SelectedItems.Count != 1)
                    return;

                JobsManager.JobItem job = (JobsManager.JobItem)wndListJobs.SelectedItems[0].Tag;

                if (job.Report == null)
                {
                    // Only the read itself runs under the wait cursor; the dialog below opens with
                    // the normal cursor.
                    Cursor.Current = Cursors.WaitCursor;
                    try
                    {
                        // read report
                        string appPath = DEFS.GetApplicationDirectoryPath();
                        jobsManager.ReadReport(appPath, job);
                    }
                    finally
                    {
                        Cursor.Current = Cursors.Default;
                    }
                }

                // create and show dialog box
                DlgJobReport dlg = null;
                // The report dialog is shown modally without an owner argument and is disposed
                // when it closes.
                using (dlg = new DlgJobReport())
                {
                    dlg.DlgJobItem = job;
                    dlg.ShowDialog();
                }
            }
            catch (Exception x)
            {
                log.ErrorException("cannot show report", x);
                MessageBox.Show("Error occured!\n\nCannot show report.", DEFS.APP_NAME, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Suggests the rule's name plus ".csv" as the file name and returns without a message if
        /// the user cancels. The export runs under a WaitCursor scope, and the success message
        /// appears only after ExportToCSV returns without throwing.
        /// </summary>
        private void OnContextExportReport_Click(object sender, EventArgs e)
        {
            try
            {
                if (wndListJobs.SelectedItems.Count != 1)
                    return;

                JobsManager.JobItem job = (JobsManager.JobItem)wndListJobs.SelectedItems[0].Tag;

                // ask user for destination file
                SaveFileDialog dlg = null;
                using (dlg = new SaveFileDialog())
                {
                    dlg.FileName = job.Rule.Name + ".csv";
                    dlg.DefaultExt = ".csv";
                    dlg.Filter = "CSV (Comma delimited)|*.csv";

                    if (dlg.ShowDialog() != DialogResult.OK)
                        return;

                    using (new WaitCursor())
                    {
                        ReportExporterImporter.ExportToCSV(dlg.FileName, job);
                    }

                    MessageBox.Show("Report exported successfully.", DEFS.APP_NAME, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception x)
            {
                log.ErrorException("cannot export report", x);
                MessageBox.Show("Error occured!\n\nCannot export report.", DEFS.APP_NAME, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// After switching, UpdateControlsState is called so the Options menu item offers the
        /// opposite layout again.
        /// </summary>
        private void OnContextHorizontalView_Click(object sender, EventArgs e)
        {
            try
            {
                wndSplitContainer.Orientation = Orientation.Horizontal;
                UpdateControlsState(sender, e);
            }
            catch (Exception x)
            {
                log.ErrorException("OnContextHorizontalView_Click", x);
            }
        }

        /// <summary>
        /// Same as the horizontal handler, for the vertical layout.
        /// </summary>
        private void OnContextVerticalView_Click(object sender, EventArgs e)
        {
            try
            {
                wndSplitContainer.Orientation = Orientation.Vertical;
                UpdateControlsState(sender, e);
            }
            catch (Exception x)
            {
                log.ErrorException("OnContextVerticalView_Click", x);
            }
        }

        /// <summary>
        /// Writes the current list through SaveRules, the same path the automatic save uses, so an
        /// exported file has the same format as settings.xml and can be imported again.
        /// </summary>
        private void OnButtonExportSettings_Click(object sender, EventArgs e)
        {
            try
            {
                // ask user for destination file
                SaveFileDialog dlg = null;
                using (dlg = new SaveFileDialog())
                {
                    dlg.FileName = "settings.xml";
                    dlg.DefaultExt = ".xml";
                    dlg.Filter = "XML Data|*.xml";

                    if (dlg.ShowDialog() != DialogResult.OK)
                        return;

                    using (new WaitCursor())
                    {
                        // export rules
                        SaveRules(dlg.FileName);
                    }

                    MessageBox.Show("Rules exported successfully.", DEFS.APP_NAME, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception x)
            {
                log.ErrorException("cannot export rules", x);
                MessageBox.Show("Error occured!\n\nCannot export rules.", DEFS.APP_NAME, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Builds a new SettingsDesc from the list item Tags, in display order, and writes it to
        /// the given path with the application version. An empty list writes a settings file with
        /// no rules. The local settings variable hides the field of the same name, which is not
        /// used here.
        /// </summary>
        private void SaveRules(string path)
        {
            SettingsDesc settings = new SettingsDesc();
            foreach (ListViewItem li in wndListRules.Items)
            {
                settings.Rules.Add((RuleDesc)li.Tag);
            }

            // save settings
            SettingsWriter writer = new SettingsWriter(path, DEFS.APP_VERSION, settings);
            writer.Proceed();
        }

        /// <summary>
        /// The chosen file is read before the list is cleared, so a file that cannot be read leaves
        /// the current rules untouched. After a successful read, all existing rules are replaced
        /// and the result is saved to the application's settings.xml, so the import persists across
        /// restarts.
        /// </summary>
        private void OnButtonImportRules_Click(object sender, EventArgs e)
        {
            try
            {
                // ask user for source file
                using (OpenFileDialog dlg = new OpenFileDialog())
                {
                    dlg.FileName = "settings.xml";
                    dlg.DefaultExt = ".xml";
                    dlg.Filter = "XML Data|*.xml";

                    if (dlg.ShowDialog() != DialogResult.OK)
                        return;

                    using (new WaitCursor())
                    {
                        // read settings file
                        SettingsReader reader = new SettingsReader(dlg.FileName);
                        SettingsDesc settings = reader.Settings;

                        // add rules
                        wndListRules.Items.Clear();
                        foreach (RuleDesc rule in settings.Rules)
                        {
                            AddNewRuleListItem(rule);
                        }

                        SaveSettings();
                    }

                    MessageBox.Show("Rules imported successfully.", DEFS.APP_NAME, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception x)
            {
                log.ErrorException("cannot import rules", x);
                MessageBox.Show("Error occured!\n\nCannot import rules.", DEFS.APP_NAME, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// This form answers true to the base form's PreventCloseOnEscape query.
        /// </summary>
        protected override bool PreventCloseOnEscape
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Moves the splitter 10 pixels further along the current orientation. A distance the
        /// SplitContainer does not accept throws, and the exception is caught and logged, leaving
        /// the splitter where it was.
        /// </summary>
        private void resizePanelMoreToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                wndSplitContainer.SplitterDistance += 10;
            }
            catch (Exception x)
            {
                log.ErrorException("resizePanelMoreToolStripMenuItem_Click", x);
            }
        }

        /// <summary>
        /// Moves the splitter 10 pixels back; an out-of-range distance is handled the same way as
        /// in resize more.
        /// </summary>
        private void resizePanelLessToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                wndSplitContainer.SplitterDistance -= 10;
            }
            catch (Exception x)
            {
                log.ErrorException("resizePanelLessToolStripMenuItem_Click", x);
            }
        }

        /// <summary>
        /// Toggles between the two layouts by delegating to the matching context handler, which
        /// also refreshes the menu text.
        /// </summary>
        private void OnButtonOrientation_Click(object sender, EventArgs e)
        {
            try
            {
                if (wndSplitContainer.Orientation == Orientation.Horizontal)
                    OnContextVerticalView_Click(sender, e);
                else
                    OnContextHorizontalView_Click(sender, e);
            }
            catch (Exception x)
            {
                log.ErrorException("OnButtonOrientation_Click", x);
            }
        }

        /// <summary>
        /// Alt+H and Alt+V switch the layout, but the key is still passed to the base
        /// implementation, and its return value decides whether the key counts as handled.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == (Keys.H | Keys.Alt))
            {
                OnContextHorizontalView_Click(null, EventArgs.Empty);
            }
            else if (keyData == (Keys.V | Keys.Alt))
            {
                OnContextVerticalView_Click(null, EventArgs.Empty);
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Disables the menu entry for the orientation already in use, so only the other layout can
        /// be picked.
        /// </summary>
        private void OnContextSplit_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                wndContextHorizontalView.Enabled = (wndSplitContainer.Orientation != Orientation.Horizontal);
                wndContextVerticalView.Enabled = (wndSplitContainer.Orientation != Orientation.Vertical);
            }
            catch (Exception x)
            {
                log.ErrorException("OnContextSplit_Opening", x);
            }
        }

        /// <summary>
        /// Opens the diagnostic logging dialog modally and disposes it; errors are only logged.
        /// </summary>
        private void OnMenuItemDiagnosticLogging_Click(object sender, EventArgs e)
        {
            try
            {
                using (DlgDiagnosticLogging dlg = new DlgDiagnosticLogging())
                {
                    dlg.ShowDialog();
                }
            }
            catch (Exception x)
            {
                log.ErrorException("OnMenuItemDiagnosticLogging_Click", x);
            }
        }

        /// <summary>
        /// Builds and wires every control. The rules list raises SelectedIndexChanged into
        /// UpdateControlsState, and the jobs list raises it into UpdateJobsControlsState. Toolbar
        /// buttons, panel buttons and context menu items that perform the same action share one
        /// handler. Layout is suspended while the controls are built and resumed at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DlgMain));
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.wndContextMenuRules = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.wndStripAddRule = new System.Windows.Forms.ToolStripMenuItem();
            this.wndStripEditRule = new System.Windows.Forms.ToolStripMenuItem();
            this.wndStripRemoveRule = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.wndStripEnableRule = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.wndStripRunRule = new System.Windows.Forms.ToolStripMenuItem();
            this.wndContextMenuJobs = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.wndContextShowJobReport = new System.Windows.Forms.ToolStripMenuItem();
            this.wndContextExportReport = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.wndContextPauseJob = new System.Windows.Forms.ToolStripMenuItem();
            this.wndContextStopJob = new System.Windows.Forms.ToolStripMenuItem();
            this.wndContextResumeJob = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.wndContextClearJobsList = new System.Windows.Forms.ToolStripMenuItem();
            this.wndSplitContainer = new System.Windows.Forms.SplitContainer();
            this.wndContextSplit = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.wndContextHorizontalView = new System.Windows.Forms.ToolStripMenuItem();
            this.wndContextVerticalView = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.resizePanelMoreToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.resizePanelLessToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.label2 = new System.Windows.Forms.Label();
            this.wndListRules = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.wndButtonJobClearAll = new System.Windows.Forms.Button();
            this.wndButtonJobResume = new System.Windows.Forms.Button();
            this.wndButtonJobStop = new System.Windows.Forms.Button();
            this.wndButtonJobPause = new System.Windows.Forms.Button();
            this.wndButtonJobExportToCSV = new System.Windows.Forms.Button();
            this.wndButtonJobShowReport = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.wndListJobs = new draranor.jobs.JobsListView();
            this.columnJobName = new System.Windows.Forms.ColumnHeader();
            this.columnStatus = new System.Windows.Forms.ColumnHeader();
            this.columnStartTime = new System.Windows.Forms.ColumnHeader();
            this.columnDuration = new System.Windows.Forms.ColumnHeader();
            this.columnFilesStatus = new System.Windows.Forms.ColumnHeader();
            this.wndLinkLicenseStatus = new System.Windows.Forms.LinkLabel();
            this.wndLinkWebsite = new System.Windows.Forms.LinkLabel();
            this.wndLabelVersion = new System.Windows.Forms.Label();
            this.wndToolStrip = new System.Windows.Forms.ToolStrip();
            this.wndButtonAdd = new System.Windows.Forms.ToolStripButton();
            this.wndButtonEdit = new System.Windows.Forms.ToolStripButton();
            this.wndButtonRemove = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.wndButtonStatus = new System.Windows.Forms.ToolStripButton();
            this.wndButtonRun = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.importRulesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exportRulesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.wndMenuItemOrientation = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.wndMenuItemLicense = new System.Windows.Forms.ToolStripMenuItem();
            this.diagnosticLoggingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.wndTooltip = new System.Windows.Forms.ToolTip(this.components);
            this.wndContextMenuRules.SuspendLayout();
            this.wndContextMenuJobs.SuspendLayout();
            this.wndSplitContainer.Panel1.SuspendLayout();
            this.wndSplitContainer.Panel2.SuspendLayout();
            this.wndSplitContainer.SuspendLayout();
            this.wndContextSplit.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.wndToolStrip.SuspendLayout();
            this.SuspendLayout();
            //
            // imageList
            //
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList.Images.SetKeyName(0, "enabled-icon-16x16.png");
            this.imageList.Images.SetKeyName(1, "disabled-icon-16x16.png");
            //
            // wndContextMenuRules
            //
            this.wndContextMenuRules.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.wndStripAddRule,
            this.wndStripEditRule,
            this.wndStripRemoveRule,
            this.toolStripSeparator4,
            this.wndStripEnableRule,
            this.toolStripMenuItem2,
            this.wndStripRunRule});
            this.wndContextMenuRules.Name = "wndContextMenuRules";
            this.wndContextMenuRules.Size = new System.Drawing.Size(155, 126);
            //
            // wndStripAddRule
            //
            this.wndStripAddRule.Name = "wndStripAddRule";
            this.wndStripAddRule.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.A)));
            this.wndStripAddRule.Size = new System.Drawing.Size(154, 22);
            this.wndStripAddRule.Text = "&Add...";
            this.wndStripAddRule.Click += new System.EventHandler(this.AddRuleButton_Click);
            //
            // wndStripEditRule
            //
            this.wndStripEditRule.Name = "wndStripEditRule";
            this.wndStripEditRule.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.E)));
            this.wndStripEditRule.Size = new System.Drawing.Size(154, 22);
            this.wndStripEditRule.Text = "&Edit...";
            this.wndStripEditRule.Click += new System.EventHandler(this.OnButtonEdit_Click);
            //
            // wndStripRemoveRule
            //
            this.wndStripRemoveRule.Name = "wndStripRemoveRule";
            this.wndStripRemoveRule.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.R)));
            this.wndStripRemoveRule.Size = new System.Drawing.Size(154, 22);
            this.wndStripRemoveRule.Text = "&Remove";
            this.wndStripRemoveRule.Click += new System.EventHandler(this.OnButtonRemove_Click);
            //
            // toolStripSeparator4
            //
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(151, 6);
            //
            // wndStripEnableRule
            //
            this.wndStripEnableRule.Name = "wndStripEnableRule";
            this.wndStripEnableRule.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.B)));
            this.wndStripEnableRule.Size = new System.Drawing.Size(154, 22);
            this.wndStripEnableRule.Text = "E&nable";
            this.wndStripEnableRule.Click += new System.EventHandler(this.OnButtonStatusChange_Click);
            //
            // toolStripMenuItem2
            //
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(151, 6);
            //
            // wndStripRunRule
            //
            this.wndStripRunRule.Name = "wndStripRunRule";
            this.wndStripRunRule.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.U)));
            this.wndStripRunRule.Size = new System.Drawing.Size(154, 22);
            this.wndStripRunRule.Text = "R&un";
            this.wndStripRunRule.Click += new System.EventHandler(this.OnButtonRun_Click);
            //
            // wndContextMenuJobs
            //
            this.wndContextMenuJobs.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.wndContextShowJobReport,
            this.wndContextExportReport,
            this.toolStripMenuItem1,
            this.wndContextPauseJob,
            this.wndContextStopJob,
            this.wndContextResumeJob,
            this.toolStripSeparator3,
            this.wndContextClearJobsList});
            this.wndContextMenuJobs.Name = "wndContextMenuJobs";
            this.wndContextMenuJobs.Size = new System.Drawing.Size(245, 148);
            //
            // wndContextShowJobReport
            //
            this.wndContextShowJobReport.Name = "wndContextShowJobReport";
            this.wndContextShowJobReport.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.D1)));
            this.wndContextShowJobReport.Size = new System.Drawing.Size(244, 22);
            this.wndContextShowJobReport.Text = "&Show report...";
            this.wndContextShowJobReport.Click += new System.EventHandler(this.OnContextShowJobReport_Click);
            //
            // wndContextExportReport
            //
            this.wndContextExportReport.Name = "wndContextExportReport";
            this.wndContextExportReport.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.D2)));
            this.wndContextExportReport.Size = new System.Drawing.Size(244, 22);
            this.wndContextExportReport.Text = "&Export report to CSV file...";
            this.wndContextExportReport.Click += new System.EventHandler(this.OnContextExportReport_Click);
            //
            // toolStripMenuItem1
            //
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(241, 6);
            //
            // wndContextPauseJob
            //
            this.wndContextPauseJob.Name = "wndContextPauseJob";
            this.wndContextPauseJob.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.D3)));
            this.wndContextPauseJob.Size = new System.Drawing.Size(244, 22);
            this.wndContextPauseJob.Text = "&Pause job";
            this.wndContextPauseJob.Click += new System.EventHandler(this.OnContextPauseJob_Click);
            //
            // wndContextStopJob
            //
            this.wndContextStopJob.Name = "wndContextStopJob";
            this.wndContextStopJob.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.D4)));
            this.wndContextStopJob.Size = new System.Drawing.Size(244, 22);
            this.wndContextStopJob.Text = "S&top job";
            this.wndContextStopJob.Click += new System.EventHandler(this.OnContextStopJob_Click);
            //
            // wndContextResumeJob
            //
            this.wndContextResumeJob.Name = "wndContextResumeJob";
            this.wndContextResumeJob.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.D5)));
            this.wndContextResumeJob.Size = new System.Drawing.Size(244, 22);
            this.wndContextResumeJob.Text = "&Resume job";
            this.wndContextResumeJob.Click += new System.EventHandler(this.OnContextResumeJob_Click);
            //
            // toolStripSeparator3
            //
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(241, 6);
            //
            // wndContextClearJobsList
            //
            this.wndContextClearJobsList.Name = "wndContextClearJobsList";
            this.wndContextClearJobsList.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.D6)));
            this.wndContextClearJobsList.Size = new System.Drawing.Size(244, 22);
            this.wndContextClearJobsList.Text = "&Clear all finished jobs";
            this.wndContextClearJobsList.Click += new System.EventHandler(this.OnContextClearJobsList_Click);
            //
            // wndSplitContainer
            //
            this.wndSplitContainer.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.wndSplitContainer.ContextMenuStrip = this.wndContextSplit;
            this.wndSplitContainer.Location = new System.Drawing.Point(0, 76);
            this.wndSplitContainer.Name = "wndSplitContainer";
            //
            // wndSplitContainer.Panel1
            //
            this.wndSplitContainer.Panel1.Controls.Add(this.label2);
            this.wndSplitContainer.Panel1.Controls.Add(this.wndListRules);
            //
            // wndSplitContainer.Panel2
            //
            this.wndSplitContainer.Panel2.Controls.Add(this.flowLayoutPanel1);
            this.wndSplitContainer.Panel2.Controls.Add(this.label1);
            this.wndSplitContainer.Panel2.Controls.Add(this.wndListJobs);
            this.wndSplitContainer.Size = new System.Drawing.Size(1008, 607);
            this.wndSplitContainer.SplitterDistance = 411;
            this.wndSplitContainer.TabIndex = 3;
            //
            // wndContextSplit
            //
            this.wndContextSplit.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.wndContextHorizontalView,
            this.wndContextVerticalView,
            this.toolStripSeparator6,
            this.resizePanelMoreToolStripMenuItem,
            this.resizePanelLessToolStripMenuItem});
            this.wndContextSplit.Name = "wndContextSplit";
            this.wndContextSplit.Size = new System.Drawing.Size(230, 98);
            this.wndContextSplit.Opening += new System.ComponentModel.CancelEventHandler(this.OnContextSplit_Opening);
            //
            // wndContextHorizontalView
            //
            this.wndContextHorizontalView.Name = "wndContextHorizontalView";
            this.wndContextHorizontalView.ShortcutKeyDisplayString = "Alt+H";
            this.wndContextHorizontalView.Size = new System.Drawing.Size(229, 22);
            this.wndContextHorizontalView.Text = "&Horizontal orientation";
            this.wndContextHorizontalView.Click += new System.EventHandler(this.OnContextHorizontalView_Click);
            //
            // wndContextVerticalView
            //
            this.wndContextVerticalView.Name = "wndContextVerticalView";
            this.wndContextVerticalView.ShortcutKeyDisplayString = "Alt+V";
            this.wndContextVerticalView.Size = new System.Drawing.Size(229, 22);
            this.wndContextVerticalView.Text = "&Vertical orientation";
            this.wndContextVerticalView.Click += new System.EventHandler(this.OnContextVerticalView_Click);
            //
            // toolStripSeparator6
            //
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(226, 6);
            //
            // resizePanelMoreToolStripMenuItem
            //
            this.resizePanelMoreToolStripMenuItem.Name = "resizePanelMoreToolStripMenuItem";
            this.resizePanelMoreToolStripMenuItem.ShortcutKeyDisplayString = "Alt+Plus";
            this.resizePanelMoreToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.Oemplus)));
            this.resizePanelMoreToolStripMenuItem.Size = new System.Drawing.Size(229, 22);
            this.resizePanelMoreToolStripMenuItem.Text = "Resize &more";
            this.resizePanelMoreToolStripMenuItem.Click += new System.EventHandler(this.resizePanelMoreToolStripMenuItem_Click);
            //
            // resizePanelLessToolStripMenuItem
            //
            this.resizePanelLessToolStripMenuItem.Name = "resizePanelLessToolStripMenuItem";
            this.resizePanelLessToolStripMenuItem.ShortcutKeyDisplayString = "Alt+Minus";
            this.resizePanelLessToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.OemMinus)));
            this.resizePanelLessToolStripMenuItem.Size = new System.Drawing.Size(229, 22);
            this.resizePanelLessToolStripMenuItem.Text = "Resize &less";
            this.resizePanelLessToolStripMenuItem.Click += new System.EventHandler(this.resizePanelLessToolStripMenuItem_Click);
            //
            // label2
            //
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 11);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(42, 17);
            this.label2.TabIndex = 0;
            this.label2.Text = "Rule&s:";
            //
            // wndListRules
            //
            this.wndListRules.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.wndListRules.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.wndListRules.ContextMenuStrip = this.wndContextMenuRules;
            this.wndListRules.FullRowSelect = true;
            this.wndListRules.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.wndListRules.HideSelection = false;
            this.wndListRules.Location = new System.Drawing.Point(0, 41);
            this.wndListRules.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.wndListRules.Name = "wndListRules";
            this.wndListRules.Size = new System.Drawing.Size(411, 566);
            this.wndListRules.SmallImageList = this.imageList;
            this.wndListRules.TabIndex = 0;
            this.wndListRules.UseCompatibleStateImageBehavior = false;
            this.wndListRules.View = System.Windows.Forms.View.Details;
            this.wndListRules.SelectedIndexChanged += new System.EventHandler(this.UpdateControlsState);
            this.wndListRules.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.OnListRules_MouseDoubleClick);
            this.wndListRules.MouseUp += new System.Windows.Forms.MouseEventHandler(this.OnListRules_MouseUp);
            //
            // columnHeader1
            //
            this.columnHeader1.Text = "Status";
            this.columnHeader1.Width = 100;
            //
            // columnHeader2
            //
            this.columnHeader2.Text = "Name";
            this.columnHeader2.Width = 300;
            //
            // flowLayoutPanel1
            //
            this.flowLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.flowLayoutPanel1.Controls.Add(this.wndButtonJobClearAll);
            this.flowLayoutPanel1.Controls.Add(this.wndButtonJobResume);
            this.flowLayoutPanel1.Controls.Add(this.wndButtonJobStop);
            this.flowLayoutPanel1.Controls.Add(this.wndButtonJobPause);
            this.flowLayoutPanel1.Controls.Add(this.wndButtonJobExportToCSV);
            this.flowLayoutPanel1.Controls.Add(this.wndButtonJobShowReport);
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(343, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(250, 40);
            this.flowLayoutPanel1.TabIndex = 1;
            //
            // wndButtonJobClearAll
            //
            this.wndButtonJobClearAll.Image = global::draranor.Properties.Resources.clear_all_16x16;
            this.wndButtonJobClearAll.Location = new System.Drawing.Point(215, 3);
            this.wndButtonJobClearAll.Name = "wndButtonJobClearAll";
            this.wndButtonJobClearAll.Size = new System.Drawing.Size(32, 32);
            this.wndButtonJobClearAll.TabIndex = 5;
            this.wndTooltip.SetToolTip(this.wndButtonJobClearAll, "Clear all finished jobs (ALT+6)");
            this.wndButtonJobClearAll.UseVisualStyleBackColor = true;
            this.wndButtonJobClearAll.Click += new System.EventHandler(this.OnContextClearJobsList_Click);
            //
            // wndButtonJobResume
            //
            this.wndButtonJobResume.Image = global::draranor.Properties.Resources.resume_16x16;
            this.wndButtonJobResume.Location = new System.Drawing.Point(177, 3);
            this.wndButtonJobResume.Name = "wndButtonJobResume";
            this.wndButtonJobResume.Size = new System.Drawing.Size(32, 32);
            this.wndButtonJobResume.TabIndex = 4;
            this.wndTooltip.SetToolTip(this.wndButtonJobResume, "Resume job (ALT+5)");
            this.wndButtonJobResume.UseVisualStyleBackColor = true;
            this.wndButtonJobResume.Click += new System.EventHandler(this.OnContextResumeJob_Click);
            //
            // wndButtonJobStop
            //
            this.wndButtonJobStop.Image = global::draranor.Properties.Resources.stop_16x16;
            this.wndButtonJobStop.Location = new System.Drawing.Point(139, 3);
            this.wndButtonJobStop.Name = "wndButtonJobStop";
            this.wndButtonJobStop.Size = new System.Drawing.Size(32, 32);
            this.wndButtonJobStop.TabIndex = 3;
            this.wndTooltip.SetToolTip(this.wndButtonJobStop, "Stop job (ALT+4)");
            this.wndButtonJobStop.UseVisualStyleBackColor = true;
            this.wndButtonJobStop.Click += new System.EventHandler(this.OnContextStopJob_Click);
            //
            // wndButtonJobPause
            //
            this.wndButtonJobPause.Image = global::draranor.Properties.Resources.pause_16x16;
            this.wndButtonJobPause.Location = new System.Drawing.Point(101, 3);
            this.wndButtonJobPause.Name = "wndButtonJobPause";
            this.wndButtonJobPause.Size = new System.Drawing.Size(32, 32);
            this.wndButtonJobPause.TabIndex = 2;
            this.wndTooltip.SetToolTip(this.wndButtonJobPause, "Pause job (ALT+3)");
            this.wndButtonJobPause.UseVisualStyleBackColor = true;
            this.wndButtonJobPause.Click += new System.EventHandler(this.OnContextPauseJob_Click);
            //
            // wndButtonJobExportToCSV
            //
            this.wndButtonJobExportToCSV.Image = global::draranor.Properties.Resources.export_to_csv;
            this.wndButtonJobExportToCSV.Location = new System.Drawing.Point(63, 3);
            this.wndButtonJobExportToCSV.Name = "wndButtonJobExportToCSV";
            this.wndButtonJobExportToCSV.Size = new System.Drawing.Size(32, 32);
            this.wndButtonJobExportToCSV.TabIndex = 1;
            this.wndTooltip.SetToolTip(this.wndButtonJobExportToCSV, "Export report to CSV file (ALT+2)");
            this.wndButtonJobExportToCSV.UseVisualStyleBackColor = true;
            this.wndButtonJobExportToCSV.Click += new System.EventHandler(this.OnContextExportReport_Click);
            //
            // wndButtonJobShowReport
            //
            this.wndButtonJobShowReport.Image = global::draranor.Properties.Resources.show_report;
            this.wndButtonJobShowReport.Location = new System.Drawing.Point(25, 3);
            this.wndButtonJobShowReport.Name = "wndButtonJobShowReport";
            this.wndButtonJobShowReport.Size = new System.Drawing.Size(32, 32);
            this.wndButtonJobShowReport.TabIndex = 0;
            this.wndTooltip.SetToolTip(this.wndButtonJobShowReport, "Show report (ALT+1)");
            this.wndButtonJobShowReport.UseVisualStyleBackColor = true;
            this.wndButtonJobShowReport.Click += new System.EventHandler(this.OnContextShowJobReport_Click);
            //
            // label1
            //
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(38, 17);
            this.label1.TabIndex = 0;
            this.label1.Text = "&Jobs:";
            //
            // wndListJobs
            //
            this.wndListJobs.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.wndListJobs.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnJobName,
            this.columnStatus,
            this.columnStartTime,
            this.columnDuration,
            this.columnFilesStatus});
            this.wndListJobs.ContextMenuStrip = this.wndContextMenuJobs;
            this.wndListJobs.FullRowSelect = true;
            this.wndListJobs.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.wndListJobs.HideSelection = false;
            this.wndListJobs.Location = new System.Drawing.Point(0, 41);
            this.wndListJobs.Name = "wndListJobs";
            this.wndListJobs.Size = new System.Drawing.Size(593, 566);
            this.wndListJobs.TabIndex = 0;
            this.wndListJobs.UseCompatibleStateImageBehavior = false;
            this.wndListJobs.View = System.Windows.Forms.View.Details;
            this.wndListJobs.SelectedIndexChanged += new System.EventHandler(this.UpdateJobsControlsState);
            this.wndListJobs.MouseUp += new System.Windows.Forms.MouseEventHandler(this.OnListJobs_MouseUp);
            //
            // columnJobName
            //
            this.columnJobName.Text = "Name";
            this.columnJobName.Width = 200;
            //
            // columnStatus
            //
            this.columnStatus.Text = "Status";
            this.columnStatus.Width = 100;
            //
            // columnStartTime
            //
            this.columnStartTime.Text = "Start time";
            this.columnStartTime.Width = 100;
            //
            // columnDuration
            //
            this.columnDuration.Text = "Duration";
            this.columnDuration.Width = 100;
            //
            // columnFilesStatus
            //
            this.columnFilesStatus.Text = "Files";
            //
            // wndLinkLicenseStatus
            //
            this.wndLinkLicenseStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.wndLinkLicenseStatus.Location = new System.Drawing.Point(738, 686);
            this.wndLinkLicenseStatus.Name = "wndLinkLicenseStatus";
            this.wndLinkLicenseStatus.Size = new System.Drawing.Size(258, 34);
            this.wndLinkLicenseStatus.TabIndex = 1;
            this.wndLinkLicenseStatus.TabStop = true;
            this.wndLinkLicenseStatus.Text = "Application works in DEMO mode!";
            this.wndLinkLicenseStatus.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.wndLinkLicenseStatus.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnLinkLicenseStatus_LinkClicked);
            //
            // wndLinkWebsite
            //
            this.wndLinkWebsite.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.wndLinkWebsite.AutoSize = true;
            this.wndLinkWebsite.Location = new System.Drawing.Point(12, 703);
            this.wndLinkWebsite.Name = "wndLinkWebsite";
            this.wndLinkWebsite.Size = new System.Drawing.Size(140, 17);
            this.wndLinkWebsite.TabIndex = 0;
            this.wndLinkWebsite.TabStop = true;
            this.wndLinkWebsite.Text = "www.vendor.example";
            this.wndTooltip.SetToolTip(this.wndLinkWebsite, "Go to www.vendor.example website");
            this.wndLinkWebsite.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnLinkWebsite_LinkClicked);
            //
            // wndLabelVersion
            //
            this.wndLabelVersion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.wndLabelVersion.AutoSize = true;
            this.wndLabelVersion.Location = new System.Drawing.Point(12, 686);
            this.wndLabelVersion.Name = "wndLabelVersion";
            this.wndLabelVersion.Size = new System.Drawing.Size(196, 17);
            this.wndLabelVersion.TabIndex = 4;
            this.wndLabelVersion.Text = "ZENVIVO Delete Files Older Than 1.0";
            //
            // wndToolStrip
            //
            this.wndToolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.wndToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.wndButtonAdd,
            this.wndButtonEdit,
            this.wndButtonRemove,
            this.toolStripSeparator1,
            this.wndButtonStatus,
            this.wndButtonRun,
            this.toolStripSeparator2,
            this.toolStripDropDownButton1});
            this.wndToolStrip.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.wndToolStrip.Location = new System.Drawing.Point(0, 0);
            this.wndToolStrip.Name = "wndToolStrip";
            this.wndToolStrip.Padding = new System.Windows.Forms.Padding(5, 5, 1, 5);
            this.wndToolStrip.Size = new System.Drawing.Size(1008, 73);
            this.wndToolStrip.TabIndex = 0;
            this.wndToolStrip.Text = "toolStrip1";
            //
            // wndButtonAdd
            //
            this.wndButtonAdd.AutoSize = false;
            this.wndButtonAdd.Image = global::draranor.Properties.Resources.list_add;
            this.wndButtonAdd.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.wndButtonAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.wndButtonAdd.Name = "wndButtonAdd";
            this.wndButtonAdd.Size = new System.Drawing.Size(60, 60);
            this.wndButtonAdd.Text = "&Add";
            this.wndButtonAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.wndButtonAdd.ToolTipText = "Add new rule (Alt+A)";
            this.wndButtonAdd.Click += new System.EventHandler(this.AddRuleButton_Click);
            //
            // wndButtonEdit
            //
            this.wndButtonEdit.AutoSize = false;
            this.wndButtonEdit.Image = global::draranor.Properties.Resources.accessories_text_editor1;
            this.wndButtonEdit.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.wndButtonEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.wndButtonEdit.Name = "wndButtonEdit";
            this.wndButtonEdit.Size = new System.Drawing.Size(60, 60);
            this.wndButtonEdit.Text = "&Edit";
            this.wndButtonEdit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.wndButtonEdit.ToolTipText = "Edit selected rule (Alt+E)";
            this.wndButtonEdit.Click += new System.EventHandler(this.OnButtonEdit_Click);
            //
            // wndButtonRemove
            //
            this.wndButtonRemove.AutoSize = false;
            this.wndButtonRemove.Image = global::draranor.Properties.Resources.list_remove1;
            this.wndButtonRemove.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.wndButtonRemove.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.wndButtonRemove.Name = "wndButtonRemove";
            this.wndButtonRemove.Size = new System.Drawing.Size(60, 60);
            this.wndButtonRemove.Text = "&Remove";
            this.wndButtonRemove.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.wndButtonRemove.ToolTipText = "Remove selected rule(s) (Alt+R)";
            this.wndButtonRemove.Click += new System.EventHandler(this.OnButtonRemove_Click);
            //
            // toolStripSeparator1
            //
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 63);
            //
            // wndButtonStatus
            //
            this.wndButtonStatus.AutoSize = false;
            this.wndButtonStatus.Image = global::draranor.Properties.Resources.media_record1_green;
            this.wndButtonStatus.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.wndButtonStatus.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.wndButtonStatus.Name = "wndButtonStatus";
            this.wndButtonStatus.Size = new System.Drawing.Size(60, 60);
            this.wndButtonStatus.Text = "E&nable";
            this.wndButtonStatus.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.wndButtonStatus.ToolTipText = "Enable selected rule (Alt+N)";
            this.wndButtonStatus.Click += new System.EventHandler(this.OnButtonStatusChange_Click);
            //
            // wndButtonRun
            //
            this.wndButtonRun.AutoSize = false;
            this.wndButtonRun.Image = global::draranor.Properties.Resources.play;
            this.wndButtonRun.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.wndButtonRun.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.wndButtonRun.Name = "wndButtonRun";
            this.wndButtonRun.Size = new System.Drawing.Size(60, 60);
            this.wndButtonRun.Text = "R&un";
            this.wndButtonRun.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.wndButtonRun.ToolTipText = "Run selected rule (Alt+U)";
            this.wndButtonRun.Click += new System.EventHandler(this.OnButtonRun_Click);
            //
            // toolStripSeparator2
            //
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 63);
            //
            // toolStripDropDownButton1
            //
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.importRulesToolStripMenuItem,
            this.exportRulesToolStripMenuItem,
            this.toolStripSeparator9,
            this.wndMenuItemOrientation,
            this.toolStripSeparator10,
            this.wndMenuItemLicense,
            this.diagnosticLoggingToolStripMenuItem});
            this.toolStripDropDownButton1.Image = global::draranor.Properties.Resources.options;
            this.toolStripDropDownButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.Size = new System.Drawing.Size(62, 60);
            this.toolStripDropDownButton1.Text = "&Options";
            this.toolStripDropDownButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            //
            // importRulesToolStripMenuItem
            //
            this.importRulesToolStripMenuItem.Name = "importRulesToolStripMenuItem";
            this.importRulesToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.I)));
            this.importRulesToolStripMenuItem.Size = new System.Drawing.Size(183, 22);
            this.importRulesToolStripMenuItem.Text = "&Import Rules";
            this.importRulesToolStripMenuItem.Click += new System.EventHandler(this.OnButtonImportRules_Click);
            //
            // exportRulesToolStripMenuItem
            //
            this.exportRulesToolStripMenuItem.Name = "exportRulesToolStripMenuItem";
            this.exportRulesToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.X)));
            this.exportRulesToolStripMenuItem.Size = new System.Drawing.Size(183, 22);
            this.exportRulesToolStripMenuItem.Text = "E&xport Rules";
            this.exportRulesToolStripMenuItem.Click += new System.EventHandler(this.OnButtonExportSettings_Click);
            //
            // toolStripSeparator9
            //
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(180, 6);
            //
            // wndMenuItemOrientation
            //
            this.wndMenuItemOrientation.Name = "wndMenuItemOrientation";
            this.wndMenuItemOrientation.ShortcutKeyDisplayString = "CTRL+H";
            this.wndMenuItemOrientation.Size = new System.Drawing.Size(183, 22);
            this.wndMenuItemOrientation.Text = "Horizontal";
            this.wndMenuItemOrientation.Click += new System.EventHandler(this.OnButtonOrientation_Click);
            //
            // toolStripSeparator10
            //
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(180, 6);
            //
            // wndMenuItemLicense
            //
            this.wndMenuItemLicense.Image = global::draranor.Properties.Resources.key_icon2;
            this.wndMenuItemLicense.Name = "wndMenuItemLicense";
            this.wndMenuItemLicense.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.L)));
            this.wndMenuItemLicense.Size = new System.Drawing.Size(183, 22);
            this.wndMenuItemLicense.Text = "&License...";
            this.wndMenuItemLicense.Click += new System.EventHandler(this.OnButtonLicense_Click);
            //
            // diagnosticLoggingToolStripMenuItem
            //
            this.diagnosticLoggingToolStripMenuItem.Name = "diagnosticLoggingToolStripMenuItem";
            this.diagnosticLoggingToolStripMenuItem.Size = new System.Drawing.Size(183, 22);
            this.diagnosticLoggingToolStripMenuItem.Text = "&Diagnostic logging...";
            this.diagnosticLoggingToolStripMenuItem.Click += new System.EventHandler(this.OnMenuItemDiagnosticLogging_Click);
            //
            // DlgMain
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 729);
            this.Controls.Add(this.wndSplitContainer);
            this.Controls.Add(this.wndLinkLicenseStatus);
            this.Controls.Add(this.wndLinkWebsite);
            this.Controls.Add(this.wndLabelVersion);
            this.Controls.Add(this.wndToolStrip);
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MinimumSize = new System.Drawing.Size(500, 300);
            this.Name = "DlgMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ZENVIVO Delete Files Older Than";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DlgMain_FormClosing);
            this.Load += new System.EventHandler(this.DlgMain_Load);
            this.wndContextMenuRules.ResumeLayout(false);
            this.wndContextMenuJobs.ResumeLayout(false);
            this.wndSplitContainer.Panel1.ResumeLayout(false);
            this.wndSplitContainer.Panel1.PerformLayout();
            this.wndSplitContainer.Panel2.ResumeLayout(false);
            this.wndSplitContainer.Panel2.PerformLayout();
            this.wndSplitContainer.ResumeLayout(false);
            this.wndContextSplit.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.wndToolStrip.ResumeLayout(false);
            this.wndToolStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// A field initializer, so it is assigned before the constructor body runs and is ready for
        /// the log.Info calls made there.
        /// </summary>
        private Logger log = LogManager.GetCurrentClassLogger();
        #endregion

    }
}
