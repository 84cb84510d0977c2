/*
 * Checks the Escape and Enter handling that dialogs inherit from BaseForm, and that DlgWizard
 * gives back the rule it was loaded with. Rules are compared as serialized XML, so any serialized
 * field the wizard drops or alters makes the strings differ.
 */
using System;
using System.Windows.Forms;
using draranor.desc;
using draranor.enums;
using Xunit;

namespace draranor.tests
{
    /// <summary>
    /// the dialogs' keys and the wizard's rule
    /// </summary>
    public class DialogTests
    {
        [Fact]
        public void EscapeCancelsADialogAndEnterAcceptsItOnlyWhileAllowed()
        {
            using (var dlg = new DlgFilenamePattern())
            {
                // While no pattern is set, Enter is not handled and the result stays None; once a
                // pattern is given, Enter closes with OK.
                Assert.False(Ui.Key(dlg, Keys.Enter));
                Assert.Equal(DialogResult.None, dlg.DialogResult);
                dlg.DlgPattern = "*.txt";
                Assert.True(Ui.Key(dlg, Keys.Enter));
                Assert.Equal(DialogResult.OK, dlg.DialogResult);
                // Escape sets Cancel even after OK was set, because BaseForm tests Escape first
                // and overwrites DialogResult.
                Assert.True(Ui.Key(dlg, Keys.Escape));
                Assert.Equal(DialogResult.Cancel, dlg.DialogResult);
            }
            var main = new DlgMain(Fx.License(), new SettingsDesc());
            main.Show();
            // The main window must not close on Escape: the key is not handled and no result is
            // set.
            Assert.False(Ui.Key(main, Keys.Escape));
            Assert.Equal(DialogResult.None, main.DialogResult);
            main.Close();
        }

        [Fact]
        public void WizardGivesBackTheRuleItWasGiven()
        {
            var byPeriod = new RuleDesc { Name = "period", Active = false };
            byPeriod.Folders.Add(new FolderDesc("/tmp/a", true, true));
            byPeriod.Folders.Add(new FolderDesc("/tmp/b", false, false));
            byPeriod.Time.OlderNewerType = OlderNewerType.NEWER;
            byPeriod.Time.PeriodValue = 7;
            byPeriod.Time.PeriodType = PeriodType.HOUR;
            byPeriod.Time.MatchFilesTimeType = TimeMatchType.ACCESS_TIME;
            byPeriod.Filenames.MatchType = FilenamesMatchType.BY_SIZE;
            byPeriod.Filenames.SizeCompare = CompareType.LESS;
            byPeriod.Filenames.SizeValue = 12;
            byPeriod.Filenames.SizeUnit = FileSizeUnitType.KB;
            byPeriod.Filenames.DeleteReadOnly = false;
            // Each rule uses a different time match and action, so the three together cover
            // period, between and date matching, as well as a move with zip, a copy with
            // overwrite, and the recycle bin.
            byPeriod.Action = new ActionDesc { Type = ActionType.MOVE, DirPath = "/tmp/dest", KeepStructure = true, Compress = true, ZipFilename = "zip", ZipAppendDate = true };

            var between = new RuleDesc { Name = "between" };
            between.Folders.Add(new FolderDesc("/tmp/c", false, false));
            between.Time.MatchFilesType = MatchFilesWhichType.OLDER_NEWER_BETWEEN;
            between.Time.AreArentType = AreArentType.ARENT;
            between.Time.LeftDate = new DateTime(2026, 1, 2);
            between.Time.RightDate = new DateTime(2026, 3, 4);
            between.Time.MatchFilesTimeType = TimeMatchType.CREATION_TIME;
            between.Filenames.MatchType = FilenamesMatchType.BY_PATTERN;
            between.Filenames.Items.Add(new FilenameItemDesc("a.txt", PatternMatchType.EXACT));
            between.Filenames.Items.Add(new FilenameItemDesc("*.log", PatternMatchType.WILDCARS));
            between.Filenames.DeleteHiddenFiles = false;
            between.Filenames.DeleteSystemFiles = false;
            between.Action = new ActionDesc { Type = ActionType.COPY, DirPath = "/tmp/dest", OverwriteFiles = true };

            var byDate = new RuleDesc { Name = "date" };
            byDate.Folders.Add(new FolderDesc("/tmp/d", true, false));
            byDate.Time.MatchFilesType = MatchFilesWhichType.OLDER_NEWER_THAN_DATE;
            byDate.Time.LeftDate = new DateTime(2025, 5, 6);
            byDate.Action.Type = ActionType.RECYCLE_BIN;

            // A new wizard for each rule keeps state from one rule out of the next rule's result.
            foreach (var rule in new[] { byPeriod, between, byDate })
                using (var wizard = new DlgWizard())
                {
                    wizard.DlgRule = rule;
                    Assert.Equal(SerializerToXML.Serialize(rule), SerializerToXML.Serialize(wizard.DlgRule));
                }
        }
    }
}
