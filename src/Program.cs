/*
 * Entry point that logs startup, runs license processing, loads settings and then either opens the
 * main window or applies the rules without a UI. Settings come from settings.xml in the
 * application directory, or from the path given after "-f" on the command line. In window mode the
 * license data and settings go to DlgMain. In command-line mode each active rule is wrapped in a
 * job item and passed to a FilesDeleter. Exceptions are logged; command-line rule errors go to the
 * console, and anything else ends in a message box.
 */
using draranor.desc;
using draranor.jobs;
using NLog;
using System;
using System.IO;
using System.Windows.Forms;

namespace draranor {
    static class ProgramEntry {

        /// <summary>
        /// Windows Forms needs a single-threaded apartment on the UI thread for dialogs, clipboard
        /// and other COM-based features.
        /// </summary>
        [STAThread]
        static void Main(string[] args) { 
            Logger log = LogManager.GetCurrentClassLogger();
            try {
                log.Info("=================================================================");
                log.Info("starting application");
                log.Info("args: " + helpers.ConvertHelper.ToString(args));
                string appDataPath = DEFS.GetApplicationDirectoryPath();
                log.Info("appdata: " + appDataPath);
                string settingsFilePath = Path.Combine(appDataPath, "settings.xml");
                log.Info("filepath: " + settingsFilePath);
                var lp = new LicenseProcessor();
                // License processing runs before settings are read, and its LicenseDesc is handed
                // to whichever mode follows.
                lp.Proceed();
                bool commandLine = false;
                // Only exactly two arguments with "-f" first switch to command-line mode. For
                // example, "-f D:\rules.xml" replaces the default settings path. Any other
                // argument list falls through to window mode with the default path.
                if (args.Length == 2 && args[0].Equals("-f")) {
                    log.Info("args len is 2 and arg is -f");
                    commandLine = true;
                    settingsFilePath = args[1];
                    log.Info("filePath: {0}", settingsFilePath);
                }
                var settings = ReadSettings(settingsFilePath);
                if (!commandLine) {
                    log.Info("not command line");
                    Application.EnableVisualStyles();
                    Application.SetCompatibleTextRenderingDefault(false);
                    Application.Run(new DlgMain(lp.LicenseDesc, settings));
                } else {
                    log.Info("only command line");
                    try {
                        var deleter = new FilesDeleter(lp.LicenseDesc);
                        // Rules run in list order. Because the try wraps the whole loop, an
                        // exception in one rule stops all later rules.
                        foreach (RuleDesc rd in settings.Rules) {
                            log.Info("rule name: [{0}]", rd.Name);
                            // Inactive rules are skipped here, so the inactive sample rule from
                            // ReadSettings never runs from the command line.
                            if (!rd.Active) {
                                log.Info("rule not active");
                                continue;
                            }
                            JobsManager.JobItem ji = new JobsManager.JobItem(rd);
                            deleter.Proceed(ji);
                        }
                    } catch (Exception exc) {
                        // Command-line failures inside the rule loop are printed to the console
                        // instead of opening a message box.
                        log.ErrorException("Error", exc);
                        Console.WriteLine("Error occured!\n" + exc.Message + exc.StackTrace);
                    }
                }
            } catch (Exception exc) {
                // Failures before the rule loop, such as a malformed settings file, still show a
                // message box even in command-line mode.
                log.ErrorException("Error", exc);
                MessageBox.Show("Error occured!\n\n" + exc.Message + exc.StackTrace, DEFS.APP_NAME, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Reads the rules from the file. When the file is missing, SettingsReader returns an empty
        /// SettingsDesc and a single inactive sample rule is added in memory. The sample is not
        /// saved here.
        /// </summary>
        private static SettingsDesc ReadSettings(string filePath) {
            Logger log = LogManager.GetCurrentClassLogger();
            log.Info("filepath: {0}", filePath);
            var sr = new SettingsReader(filePath);
            var settings = sr.Settings;
            if (!File.Exists(filePath)) {
                log.Info("file not exists: [{0}]", filePath);
                log.Info("creating default rule");
                var rule = new RuleDesc();
                rule.Name = "Default Startup Sample Rule";
                rule.Active = false;
                rule.Filenames.MatchType = enums.FilenamesMatchType.BY_PATTERN;
                rule.Filenames.Items.Add(new FilenameItemDesc("readme.txt", enums.PatternMatchType.EXACT));
                rule.Filenames.Items.Add(new FilenameItemDesc("*.zip", enums.PatternMatchType.WILDCARS));
                rule.Filenames.Items.Add(new FilenameItemDesc("*.pdf", enums.PatternMatchType.WILDCARS));
                rule.Folders.Add(new FolderDesc(@"C:\(FOLDER_WHICH_NOT_EXISTS)", true, false));
                rule.Time.PeriodValue = 7;
                rule.Time.MatchFilesTimeType = enums.TimeMatchType.MODIFICATION_TIME;
                settings.Rules.Add(rule);
            }
            return settings;
        }
    }
}
