/*
 * Drives DlgMain and its dialogs through the Ui helper. Each test first queues handlers for the
 * windows it expects with Ui.Expect, and answers to message boxes with Ui.Answer. It then calls a
 * private click handler by name with Ui.Call, and finally checks the lists, the saved settings.xml
 * and the files on disk. The constructor clears the persisted data so every test starts like a
 * first run, and Dispose closes any main window still open.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using draranor.desc;
using Microsoft.Win32;
using Xunit;

namespace draranor.tests
{
    /// <summary>
    /// the jobs of the main window
    /// </summary>
    public class MainWindowTests : IDisposable
    {
        readonly string dir = Fx.NewDir();

        public MainWindowTests()
        {
            // no rules, jobs, layout or key from another test
            foreach (var name in new[] { "settings.xml", "jobs.xml", "license.key" })
                File.Delete(Fx.DataPath(name));
            if (Directory.Exists(Fx.DataPath("reports")))
                Directory.Delete(Fx.DataPath("reports"), true);
            // With false as the second argument, a missing key is not an error.
            Registry.CurrentUser.DeleteSubKeyTree(@"Software\ZENVIVO Software\ZENVIVO DFOT", false);
        }

        public void Dispose()
        {
            Ui.Guard();
            // The open forms are copied to a list first, because closing a form changes
            // Application.OpenForms during the loop.
            foreach (var form in Application.OpenForms.OfType<DlgMain>().ToList())
                form.Close();
            Ui.AssertAllAnswered();
        }

        static ListView Rules(DlgMain main)
        {
            return Ui.Get<ListView>(main, "wndListRules");
        }

        static ListView Jobs(DlgMain main)
        {
            return Ui.Get<ListView>(main, "wndListJobs");
        }

        static DlgMain Open(params RuleDesc[] rules)
        {
            var settings = new SettingsDesc();
            settings.Rules.AddRange(rules);
            // The window is built from the given settings, not from settings.xml. DoEvents lets
            // the messages queued by Show run before the test uses the window.
            var main = new DlgMain(Fx.License(), settings);
            main.Show();
            Application.DoEvents();
            return main;
        }

        static void Select(ListView list, params int[] indices)
        {
            // Clearing first means only the given indices end up selected.
            list.SelectedIndices.Clear();
            foreach (var i in indices)
                list.Items[i].Selected = true;
        }

        static SettingsDesc Saved()
        {
            // Reads what the main window last wrote, so each test can check that a change was
            // saved.
            return new SettingsReader(Fx.DataPath("settings.xml")).Settings;
        }

        /// <summary>
        /// runs the selected rules as the Run button does, and waits for their jobs to finish
        /// </summary>
        static void Run(DlgMain main, params int[] rules)
        {
            Select(Rules(main), rules);
            // Running shows the demo-mode message first, which is answered OK. The wait then polls
            // until every job's status column reads Finished.
            Ui.Answer(DialogResult.OK, "Application works in demo mode!");
            Ui.Call(main, "OnButtonRun_Click");
            Ui.WaitFor(() => Jobs(main).Items.Cast<ListViewItem>().All(i => i.SubItems[1].Text == "Finished"));
        }

        [Fact]
        public void StartsWithTheSampleRuleVersionAndLicenceStatus()
        {
            // The program shows DlgMain itself, so the handler is queued before the entry point is
            // called. With no settings file, the list holds only the disabled sample rule.
            Ui.Expect<DlgMain>(m =>
            {
                var item = Rules(m).Items.Cast<ListViewItem>().Single();
                Assert.Equal(new[] { "Disabled", "Default Startup Sample Rule" }, new[] { item.Text, item.SubItems[1].Text });
                // Image 1 marks a disabled rule and image 0 an enabled one, as
                // EnableAndDisableRule also checks.
                Assert.Equal(1, item.ImageIndex);
                Assert.Equal("ZENVIVO Delete Files Older Than 1.1.4", Ui.Get<Label>(m, "wndLabelVersion").Text);
                Assert.Equal("Application works in DEMO mode!", Ui.Get<LinkLabel>(m, "wndLinkLicenseStatus").Text);
                m.Close();
            });
            // With no arguments the entry point opens the main window, which the queued handler
            // checks and then closes.
            typeof(FilesDeleter).Assembly.EntryPoint.Invoke(null, new object[] { new string[0] });
            // A key file of plain text changes the status link from demo mode to not valid.
            File.WriteAllText(Fx.DataPath("license.key"), "not a key");
            Ui.Expect<DlgMain>(m =>
            {
                Assert.Equal("License is not valid!", Ui.Get<LinkLabel>(m, "wndLinkLicenseStatus").Text);
                m.Close();
            });
            typeof(FilesDeleter).Assembly.EntryPoint.Invoke(null, new object[] { new string[0] });
            Ui.AssertAllAnswered();
        }

        [Fact]
        public void AddRuleWithTheWizard()
        {
            var main = Open();
            // The first handler presses Enter with no folder and gets the folder message; the
            // second then fills in folders, a pattern and a name before OK.
            Ui.Expect<DlgWizard>(w =>
            {
                Ui.Answer(DialogResult.OK, "Please define at least one folder path.");
                Ui.Key(w, Keys.Enter);
            });
            Ui.Expect<DlgWizard>(w =>
            {
                Ui.Expect<DlgDirSelect>(d =>
                {
                    // OK starts disabled until paths are given.
                    Assert.False(Ui.Get<Button>(d, "wndButtonOK").Enabled);
                    // Paths are separated by semicolons, with a space and a trailing separator.
                    // The saved rule holds exactly the two trimmed paths.
                    d.DlgFoldersPaths = dir + "/a; " + dir + "/b; ";
                    d.DlgIncludeSubFolders = true;
                    Ui.Get<Button>(d, "wndButtonOK").PerformClick();
                });
                Ui.Call(w, "OnButtonDirAdd_Click");
                // Choosing specified files makes the rule match by pattern, as the saved MatchType
                // shows.
                Ui.Get<RadioButton>(w, "wndRadioSpecifiedFiles").Checked = true;
                Ui.Expect<DlgFilenamePattern>(p =>
                {
                    // OK starts disabled here too, until a pattern is given.
                    Assert.False(Ui.Get<Button>(p, "wndButtonOK").Enabled);
                    p.DlgPattern = "*.log";
                    p.DlgMatchType = enums.PatternMatchType.WILDCARS;
                    Ui.Get<Button>(p, "wndButtonOK").PerformClick();
                });
                Ui.Call(w, "OnButtonFilePatternAdd_Click");
                Ui.Get<TextBox>(w, "wndTextName").Text = "Logs";
                Ui.Get<Button>(w, "wndButtonOK").PerformClick();
            });

            Ui.Call(main, "AddRuleButton_Click");

            Ui.AssertAllAnswered();
            var item = Rules(main).Items.Cast<ListViewItem>().Single();
            // A rule made by the wizard starts enabled.
            Assert.Equal(new[] { "Enabled", "Logs" }, new[] { item.Text, item.SubItems[1].Text });
            var rule = Saved().Rules.Single();
            Assert.Equal(new[] { dir + "/a", dir + "/b" }, rule.Folders.Select(f => f.Path));
            Assert.True(rule.Folders[1].IncludeSubFolders);
            Assert.Equal("*.log", rule.Filenames.Items.Single().Pattern);
            Assert.Equal(enums.FilenamesMatchType.BY_PATTERN, rule.Filenames.MatchType);
        }

        [Fact]
        public void EditRule()
        {
            var main = Open(Fx.Rule(dir));
            Select(Rules(main), 0);
            Ui.Expect<DlgWizard>(w =>
            {
                Ui.Get<TextBox>(w, "wndTextName").Text = "Renamed";
                Ui.Get<CheckBox>(w, "wndCheckboxRuleEnabled").Checked = false;
                Ui.Get<Button>(w, "wndButtonOK").PerformClick();
            });

            Ui.Call(main, "OnButtonEdit_Click");

            Ui.AssertAllAnswered();
            var item = Rules(main).Items[0];
            Assert.Equal(new[] { "Disabled", "Renamed" }, new[] { item.Text, item.SubItems[1].Text });
            var rule = Saved().Rules.Single();
            // The edited rule keeps its Id and its folder; only the name and the active flag
            // change.
            Assert.Equal(new object[] { ((RuleDesc)item.Tag).Id, "Renamed", false, dir }, new object[] { rule.Id, rule.Name, rule.Active, rule.Folders.Single().Path });
        }

        [Fact]
        public void RemoveSelectedRulesAfterTheQuestion()
        {
            var main = Open(Fx.Rule(dir), Fx.Rule(dir), Fx.Rule(dir));
            Select(Rules(main), 0, 2);
            // Answering No leaves all three rules. Yes then removes rows 0 and 2, so only the
            // middle rule remains, both in the list and in settings.xml.
            Ui.Answer(DialogResult.No, "Remove selected rule(s)?");
            Ui.Call(main, "OnButtonRemove_Click");
            Assert.Equal(3, Rules(main).Items.Count);

            Ui.Answer(DialogResult.Yes, "Remove selected rule(s)?");
            Ui.Call(main, "OnButtonRemove_Click");

            Ui.AssertAllAnswered();
            var left = (RuleDesc)Rules(main).Items.Cast<ListViewItem>().Single().Tag;
            Assert.Equal(left.Id, Saved().Rules.Single().Id);
        }

        [Fact]
        public void EnableAndDisableRule()
        {
            var main = Open(Fx.Rule(dir));
            Select(Rules(main), 0);
            var item = Rules(main).Items[0];
            var button = Ui.Get<ToolStripButton>(main, "wndButtonStatus");
            Assert.Equal("Disa&ble", button.Text);

            Ui.Call(main, "OnButtonStatusChange_Click");
            // Each click flips the row text, the image, the button caption and the saved flag
            // together. Run is disabled while the only selected rule is disabled.
            Assert.Equal(new object[] { "Disabled", 1, "Ena&ble", false }, new object[] { item.Text, item.ImageIndex, button.Text, Saved().Rules[0].Active });
            Assert.False(Ui.Get<ToolStripButton>(main, "wndButtonRun").Enabled);

            Ui.Call(main, "OnButtonStatusChange_Click");
            Assert.Equal(new object[] { "Enabled", 0, "Disa&ble", true }, new object[] { item.Text, item.ImageIndex, button.Text, Saved().Rules[0].Active });
        }

        [Fact]
        public void ImportedRulesReplaceTheListAndAreSaved()
        {
            var imported = new SettingsDesc();
            imported.Rules.Add(Fx.Rule(dir));
            imported.Rules.Add(Fx.Rule(dir));
            imported.Rules[0].Name = "ImportedOne";
            imported.Rules[1].Name = "ImportedTwo";
            imported.Rules[1].Active = false;
            var path = Path.Combine(dir, "rules.xml");
            new SettingsWriter(path, DEFS.APP_VERSION, imported).Proceed();
            var main = Open(Fx.Rule(dir));
            // Mono's open-file dialog: its form's owner holds the file name box and the Open button
            Ui.Expect(typeof(CommonDialog).GetNestedType("DialogForm", System.Reflection.BindingFlags.NonPublic), f =>
            {
                var dlg = Ui.Get<FileDialog>(f, "owner");
                Ui.Get<ComboBox>(dlg, "fileNameComboBox").Text = path;
                Ui.Get<Button>(dlg, "openSaveButton").PerformClick();
            });
            // The imported rules replace the one rule the window started with, rather than being
            // added to it.
            Ui.Answer(DialogResult.OK, "Rules imported successfully.");

            Ui.Call(main, "OnButtonImportRules_Click");

            Ui.AssertAllAnswered();
            Assert.Equal(new[] { "Enabled ImportedOne", "Disabled ImportedTwo" }, Rules(main).Items.Cast<ListViewItem>().Select(i => i.Text + " " + i.SubItems[1].Text));
            Assert.Equal(new[] { "ImportedOne True", "ImportedTwo False" }, Saved().Rules.Select(r => r.Name + " " + r.Active));
        }

        [Fact]
        public void RunSelectedEnabledRulesAsJobsAndShowTheReport()
        {
            Fx.File(dir, "a/old.txt", TimeSpan.FromDays(40));
            Fx.File(dir, "a/new.txt");
            Fx.File(dir, "b/old.txt", TimeSpan.FromDays(40));
            // Only a/old.txt is older than the 30-day period, so it is deleted while a/new.txt is
            // skipped. The disabled rule on b makes no job even though it is selected.
            var active = Fx.Rule(dir + "/a");
            active.Time.PeriodValue = 30;
            var inactive = Fx.Rule(dir + "/b");
            inactive.Active = false;
            var main = Open(active, inactive);

            Run(main, 0, 1);

            var job = Jobs(main).Items.Cast<ListViewItem>().Single();
            Assert.Equal(active.Name, job.Text);
            // With one of the two files under a deleted, column 4 reads 1/2.
            Assert.Equal("1/2", job.SubItems[4].Text);
            Assert.NotEqual("", job.SubItems[2].Text);
            Assert.Equal("0 s", job.SubItems[3].Text);
            Assert.Equal(new[] { dir + "/a/new.txt" }, Directory.GetFiles(dir + "/a"));
            Assert.True(File.Exists(dir + "/b/old.txt"));

            Select(Jobs(main), 0);
            Ui.Expect<DlgJobReport>(d =>
            {
                var files = Ui.Get<ListView>(d, "wndListFiles").Items.Cast<ListViewItem>();
                // Sub-item 10 is Status and 8 is Source Path, in DlgJobReport's column order.
                Assert.Equal(new[] { "new.txt Skipped", "old.txt Deleted" }, files.Select(i => i.Text + " " + i.SubItems[10].Text).OrderBy(t => t));
                Assert.Equal(dir + "/a/old.txt", files.Single(i => i.Text == "old.txt").SubItems[8].Text);
                // Escape closes the report dialog with Cancel through BaseForm.
                Ui.Key(d, Keys.Escape);
            });
            Ui.Call(main, "OnContextShowJobReport_Click");
            Ui.AssertAllAnswered();
        }

        [Fact]
        public void PauseResumeStopAndClearJobs()
        {
            Fx.File(dir, "a.txt");
            var main = Open(Fx.Rule(dir));
            var jobs = Jobs(main);
            Select(Rules(main), 0);
            Ui.Answer(DialogResult.OK, "demo mode");
            Ui.Call(main, "OnButtonRun_Click");
            Select(jobs, 0);
            // The job is paused right after the run starts. After 1.2 s and the pending messages,
            // it must still show Paused with a.txt untouched; resuming then lets it finish and
            // delete the file.
            Ui.Call(main, "OnContextPauseJob_Click");
            System.Threading.Thread.Sleep(1200);
            Application.DoEvents();
            Assert.Equal("Paused", jobs.Items[0].SubItems[1].Text);
            Assert.True(File.Exists(dir + "/a.txt"));

            Ui.Call(main, "OnContextResumeJob_Click");
            Ui.WaitFor(() => jobs.Items[0].SubItems[1].Text == "Finished");
            Assert.False(File.Exists(dir + "/a.txt"));

            Fx.File(dir, "b.txt");
            Ui.Answer(DialogResult.OK, "demo mode");
            Ui.Call(main, "OnButtonRun_Click");
            // The second run adds job row 1, which is stopped before b.txt is handled.
            Select(jobs, 1);
            Ui.Call(main, "OnContextStopJob_Click");
            System.Threading.Thread.Sleep(1200);
            Application.DoEvents();
            Assert.Equal("Stopped", jobs.Items[1].SubItems[1].Text);
            Assert.True(File.Exists(dir + "/b.txt"));

            main.Close();
            // Closing leaves one report file per job, two here. After reopening, Clear answered
            // with Cancel keeps both rows, and OK removes the rows and the report files.
            Assert.Equal(2, Directory.GetFiles(Fx.DataPath("reports")).Length);
            main = Open();
            Ui.Answer(DialogResult.Cancel, "Are you sure to remove all finished jobs?");
            Ui.Call(main, "OnContextClearJobsList_Click");
            Assert.Equal(2, Jobs(main).Items.Count);
            Ui.Answer(DialogResult.OK, "Are you sure to remove all finished jobs?");
            Ui.Call(main, "OnContextClearJobsList_Click");

            Ui.AssertAllAnswered();
            Assert.Equal(0, Jobs(main).Items.Count);
            Assert.Empty(Directory.GetFiles(Fx.DataPath("reports")));
        }

        [Fact]
        public void LayoutJobsAndReportsComeBackAtTheNextStart()
        {
            Fx.File(dir, "a.txt");
            var main = Open(Fx.Rule(dir));
            Run(main, 0);
            var split = Ui.Get<SplitContainer>(main, "wndSplitContainer");
            // Alt+V sets the split to vertical, and Alt+H further down sets it back to horizontal.
            Ui.Key(main, Keys.Alt | Keys.V);
            Assert.Equal(Orientation.Vertical, split.Orientation);
            main.Size = new Size(900, 600);
            split.SplitterDistance = 300;
            main.Close();
            // Closing writes jobs.xml. After reopening, the window's size, the split's orientation
            // and position, and the finished job with its report must all come back.
            Assert.True(File.Exists(Fx.DataPath("jobs.xml")));

            main = Open();

            split = Ui.Get<SplitContainer>(main, "wndSplitContainer");
            Assert.Equal(Orientation.Vertical, split.Orientation);
            Assert.Equal(300, split.SplitterDistance);
            Assert.Equal(new Size(900, 600), main.Size);
            var job = Jobs(main).Items.Cast<ListViewItem>().Single();
            Assert.Equal(new[] { "Finished", "1/1" }, new[] { job.SubItems[1].Text, job.SubItems[4].Text });
            Select(Jobs(main), 0);
            Ui.Expect<DlgJobReport>(d =>
            {
                var file = Ui.Get<ListView>(d, "wndListFiles").Items.Cast<ListViewItem>().Single();
                Assert.Equal(new[] { "a.txt", "Deleted" }, new[] { file.Text, file.SubItems[10].Text });
                d.Close();
            });
            Ui.Call(main, "OnContextShowJobReport_Click");
            Ui.Key(main, Keys.Alt | Keys.H);
            Assert.Equal(Orientation.Horizontal, split.Orientation);
            Ui.AssertAllAnswered();
        }

        [Fact]
        public void ClosingIsRefusedWhileAJobRuns()
        {
            // copying from a named pipe blocks until something writes into it
            var pipe = Path.Combine(dir, "pipe");
            // mkfifo makes a named pipe, so the copy job blocks on it and stays Running... until
            // the finally block writes a line into it.
            System.Diagnostics.Process.Start("mkfifo", pipe).WaitForExit();
            var rule = Fx.Rule(dir);
            rule.Action.Type = enums.ActionType.COPY;
            rule.Action.DirPath = Fx.NewDir();
            var main = Open(rule);
            try
            {
                Select(Rules(main), 0);
                Ui.Answer(DialogResult.OK, "demo mode");
                Ui.Call(main, "OnButtonRun_Click");
                Ui.WaitFor(() => Jobs(main).Items[0].SubItems[1].Text == "Running...");
                // Closing while a job runs shows the message and is refused, so the window stays
                // visible.
                Ui.Answer(DialogResult.OK, "There are still working jobs. Stop them before exit.");
                main.Close();
                Ui.AssertAllAnswered();
                Assert.True(main.Visible);
            }
            finally
            {
                // by another process: Mono refuses a second open of the pipe as a sharing violation
                System.Diagnostics.Process.Start("sh", "-c 'echo x > " + pipe + "'");
            }
            // Once the write lets the copy finish, the close goes through.
            Ui.WaitFor(() => Jobs(main).Items[0].SubItems[1].Text == "Finished");
            main.Close();
            Assert.False(main.Visible);
        }

        [Fact]
        public void ApplyAnInvalidLicenceKeyThenRemoveIt()
        {
            var key = Path.Combine(dir, "license.key");
            // A plain-text key is dropped on DlgApplyLicense by invoking its private drop handler
            // directly. The file is copied into the data folder unchanged even though it is not
            // valid.
            File.WriteAllText(key, "not a key");
            var main = Open();
            Ui.Expect<DlgDemoLicense>(d =>
            {
                Ui.Expect<DlgApplyLicense>(a =>
                {
                    Ui.Answer(DialogResult.OK, "Please restart application to apply license.");
                    var drop = new DragEventArgs(new DataObject(DataFormats.FileDrop, new[] { key }), 0, 0, 0, DragDropEffects.Copy, DragDropEffects.None);
                    a.GetType().GetMethod("OnPanelLicenseDrop_DragDrop", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                        .Invoke(a, new object[] { null, drop });
                });
                Ui.Call(d, "OnButtonLicense_Click");
                Ui.Key(d, Keys.Escape);
            });
            Ui.Call(main, "OnButtonLicense_Click");
            main.Close();
            Ui.AssertAllAnswered();
            Assert.Equal("not a key", File.ReadAllText(Fx.DataPath("license.key")));

            // With a key file present, the licence button opens DlgLicensed instead of
            // DlgDemoLicense and shows NOT VALID as the owner. Confirming the removal deletes the
            // key file.
            main = Open();
            Ui.Expect<DlgLicensed>(d =>
            {
                Assert.Equal("NOT VALID", Ui.Get<Label>(d, "wndLabelLicenseOwner").Text);
                Ui.Answer(DialogResult.Yes, "Are you sure you want to remove license?");
                Ui.Answer(DialogResult.OK, "Please restart application to apply changes.");
                Ui.Call(d, "OnButtonLicense_Click");
                Ui.Key(d, Keys.Escape);
            });
            Ui.Call(main, "OnButtonLicense_Click");

            Ui.AssertAllAnswered();
            Assert.False(File.Exists(Fx.DataPath("license.key")));
        }

        [Fact]
        public void DiagnosticLoggingSwitchesTheLogFileOnAndOff()
        {
            // Logging starts off, and the dialog shows the log file's path. After Enter with the
            // box checked, a run writes to the file; after unchecking and OK, a further run leaves
            // the file's length unchanged.
            var log = Fx.DataPath("diagnostic.log");
            File.Delete(log);
            var main = Open();
            Ui.Expect<DlgDiagnosticLogging>(d =>
            {
                Assert.False(Ui.Get<CheckBox>(d, "wndCheckLogging").Checked);
                Assert.Contains(log, Ui.Get<Label>(d, "wndLabelPath").Text);
                Ui.Get<CheckBox>(d, "wndCheckLogging").Checked = true;
                Ui.Key(d, Keys.Enter);
            });
            Ui.Call(main, "OnMenuItemDiagnosticLogging_Click");
            Fx.Run(Fx.Rule(dir));
            Assert.Contains("proceed: [Sample rule name]", File.ReadAllText(log));

            Ui.Expect<DlgDiagnosticLogging>(d =>
            {
                Ui.Get<CheckBox>(d, "wndCheckLogging").Checked = false;
                Ui.Get<Button>(d, "wndButtonOK").PerformClick();
            });
            Ui.Call(main, "OnMenuItemDiagnosticLogging_Click");
            var length = new FileInfo(log).Length;
            Fx.Run(Fx.Rule(dir));

            Ui.AssertAllAnswered();
            Assert.Equal(length, new FileInfo(log).Length);
        }
    }
}
