/*
 * Writes settings, reports and licence keys as real files and reads them back. It also starts the
 * program's entry point with a settings file, as the command line would. Round trips are compared
 * through XML serialization or through one joined text per report entry, so every field must come
 * back equal.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using draranor.desc;
using draranor.enums;
using draranor.jobs;
using Xunit;

namespace draranor.tests
{
    /// <summary>
    /// settings, reports and the licence key as files, and the command line that runs them
    /// </summary>
    public class FilesTests
    {
        readonly string dir = Fx.NewDir();

        [Fact]
        public void CommandLineRunsEveryActiveRuleOfTheSettingsFile()
        {
            Fx.File(dir, "active/a.txt");
            Fx.File(dir, "inactive/b.txt");
            var settings = new SettingsDesc();
            settings.Rules.Add(Fx.Rule(Path.Combine(dir, "active")));
            settings.Rules.Add(Fx.Rule(Path.Combine(dir, "inactive")));
            settings.Rules[1].Active = false;
            var path = Path.Combine(dir, "settings.xml");
            new SettingsWriter(path, DEFS.APP_VERSION, settings).Proceed();

            // The entry point is called by reflection with "-f" and the path; only the active
            // rule's folder is expected to be emptied.
            typeof(FilesDeleter).Assembly.EntryPoint.Invoke(null, new object[] { new[] { "-f", path } });

            Assert.False(File.Exists(Path.Combine(dir, "active/a.txt")));
            Assert.True(File.Exists(Path.Combine(dir, "inactive/b.txt")));
        }

        [Fact]
        public void RulesOfEveryKindWrittenAndReadBackEqual()
        {
            var settings = new SettingsDesc();
            var left = new DateTime(2026, 11, 10);
            // One rule is built for each pair of match kind and action type. The running rule
            // count varies the first folder's subfolder flag, activity, time field, period type,
            // filename match, size unit, system-file flag and keep-structure, so that different
            // values of each are written.
            foreach (MatchFilesWhichType which in Enum.GetValues(typeof(MatchFilesWhichType)))
                foreach (ActionType action in Enum.GetValues(typeof(ActionType)))
                {
                    var rule = new RuleDesc();
                    rule.Folders.Add(new FolderDesc(dir, settings.Rules.Count % 2 == 0, false));
                    rule.Name = which + " " + action;
                    rule.Active = settings.Rules.Count % 3 == 0;
                    rule.Folders.Add(new FolderDesc(dir + "/x", false, true));
                    rule.Time.MatchFilesType = which;
                    rule.Time.MatchFilesTimeType = (TimeMatchType)(settings.Rules.Count % 3);
                    // only the fields of the rule's kind are written
                    if (which == MatchFilesWhichType.OLDER_NEWER_THAN_X)
                    {
                        rule.Time.PeriodType = (PeriodType)(settings.Rules.Count % 6);
                        rule.Time.PeriodValue = 7;
                    }
                    // The between kind gets ARENT and a right date three days after the left one;
                    // every other kind gets NEWER. All kinds except the period one use the left
                    // date.
                    if (which == MatchFilesWhichType.OLDER_NEWER_BETWEEN)
                    {
                        rule.Time.AreArentType = AreArentType.ARENT;
                        rule.Time.RightDate = left.AddDays(3);
                    }
                    else
                        rule.Time.OlderNewerType = OlderNewerType.NEWER;
                    if (which != MatchFilesWhichType.OLDER_NEWER_THAN_X)
                        rule.Time.LeftDate = left;
                    rule.Filenames.MatchType = (FilenamesMatchType)(settings.Rules.Count % 3);
                    rule.Filenames.SizeCompare = CompareType.LESS;
                    rule.Filenames.SizeUnit = (FileSizeUnitType)(settings.Rules.Count % 4);
                    rule.Filenames.Items.Add(new FilenameItemDesc("*.log", PatternMatchType.WILDCARS));
                    rule.Filenames.Items.Add(new FilenameItemDesc("a b.txt", PatternMatchType.EXACT));
                    rule.Filenames.DeleteHiddenFiles = false;
                    rule.Filenames.DeleteSystemFiles = settings.Rules.Count % 2 == 0;
                    rule.Action.Type = action;
                    rule.Action.DirPath = dir + "/dest";
                    rule.Action.OverwriteFiles = true;
                    rule.Action.KeepStructure = settings.Rules.Count % 2 == 1;
                    rule.Action.Compress = true;
                    rule.Action.ZipFilename = "zip name";
                    rule.Action.ZipAppendDate = true;
                    settings.Rules.Add(rule);
                }
            var path = Path.Combine(dir, "rules.xml");

            new SettingsWriter(path, DEFS.APP_VERSION, settings).Proceed();
            var read = new SettingsReader(path).Settings;

            // Comparing whole serializations checks every rule at once, including names and
            // patterns that contain spaces.
            Assert.Equal(SerializerToXML.Serialize(settings), SerializerToXML.Serialize(read));
        }

        [Fact]
        public void ReportExportedToCsvAndReadBack()
        {
            // a.txt is three days old and 10 bytes; b.txt is read-only and kept by the rule;
            // c,d.txt has a comma in its name, and so does the destination folder.
            Fx.File(dir, "a.txt", TimeSpan.FromDays(3), 10);
            new FileInfo(Fx.File(dir, "b.txt")).IsReadOnly = true;
            Fx.File(dir, "c,d.txt");
            var rule = Fx.Rule(dir);
            rule.Filenames.DeleteReadOnly = false;
            // commas in the names and paths stay inside their columns
            rule.Action.Type = ActionType.MOVE;
            rule.Action.DirPath = dir + ",moved";
            var ji = Fx.Run(rule);
            var path = Path.Combine(dir, "report.csv");

            ReportExporterImporter.ExportToCSV(path, ji);
            var read = ReportExporterImporter.ImportFromCSV(path);
            // and the report is no longer held open
            File.Open(path, FileMode.Open, FileAccess.ReadWrite, FileShare.None).Dispose();

            // Three rows come back, including b.txt, which stayed in place because read-only files
            // are not handled.
            Assert.Equal(3, read.Files.Count);
            // Times are compared in the sortable format, to whole seconds, and a null destination
            // path counts the same as an empty one.
            Func<ResultDesc, string> text = f => string.Join("|", f.Name, f.Size, f.CreateTime.ToString("s"), f.ModificationTime.ToString("s"),
                f.AccessTime.ToString("s"), f.ReadOnly, f.Hidden, f.System, f.SourcePath, f.DestinationPath ?? "", f.Status);
            Assert.Equal(ji.Report.Files.Select(text), read.Files.Select(text));
        }

        [Fact]
        public void WithoutAValidKeyOnlyTheFirstTenMatchedFilesAreHandled()
        {
            var key = Fx.DataPath("license.key");
            Directory.CreateDirectory(Path.GetDirectoryName(key));
            // The key for another application is Base64-encoded twice, once inside the wrapper and
            // once around it. Like a plain-text file, it must be present but invalid, while a
            // deleted file counts as absent.
            var other = "<license><registered by=\"Someone\"/><application id=\"LIC-ANOTHER-APP\"/></license>";
            var wrapped = string.Format("<data><key>{0}</key></data>", Convert.ToBase64String(Encoding.UTF8.GetBytes(other)));
            foreach (var content in new[] { null, Convert.ToBase64String(Encoding.UTF8.GetBytes(wrapped)), "not a key" })
            {
                if (content == null)
                    File.Delete(key);
                else
                    File.WriteAllText(key, content);
                var license = Fx.License();
                // IsPresent follows whether the file exists; IsValid is false in all three cases.
                Assert.Equal(content != null, license.IsPresent);
                Assert.False(license.IsValid);
            }
            File.Delete(key);
            // With no valid key, only ten of the twelve files are handled, so two stay on disk.
            for (int i = 0; i < 12; i++)
                Fx.File(dir, "f" + i);

            var ji = Fx.Run(Fx.Rule(dir));

            Assert.Equal(10, ji.FilesMatchedCount);
            Assert.Equal(2, Directory.GetFiles(dir).Length);
        }
    }
}
