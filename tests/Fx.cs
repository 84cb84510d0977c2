using System;
using System.IO;
using System.Linq;
using draranor.desc;
using draranor.jobs;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace draranor.tests
{
    /// <summary>
    /// folders, files and rules for the tests
    /// </summary>
    static class Fx
    {
        public static string NewDir()
        {
            // A fresh folder under the temp path for each call, so no test sees another test's
            // files.
            var dir = Path.Combine(Path.GetTempPath(), "dfot-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        public static string File(string dir, string name, TimeSpan age = default(TimeSpan), int size = 3)
        {
            var path = Path.Combine(dir, name);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            System.IO.File.WriteAllBytes(path, new byte[size]);
            // Both the write and access times are set back by age. The default of zero gives a
            // file written just now, and an age of 40 days gives a file 40 days old.
            System.IO.File.SetLastWriteTime(path, DateTime.Now - age);
            System.IO.File.SetLastAccessTime(path, DateTime.Now - age);
            return path;
        }

        /// <summary>
        /// a rule on one folder that deletes every file
        /// </summary>
        public static RuleDesc Rule(string dir, bool sub = true)
        {
            var rule = new RuleDesc();
            rule.Folders.Add(new FolderDesc(dir, sub, false));
            // A period of zero makes every existing file old enough to be handled.
            rule.Time.PeriodValue = 0;
            return rule;
        }

        /// <summary>
        /// the licence as the program reads it: tests run without a valid key
        /// </summary>
        public static LicenseDesc License()
        {
            var lp = new LicenseProcessor();
            lp.Proceed();
            return lp.LicenseDesc;
        }

        public static JobsManager.JobItem Run(RuleDesc rule)
        {
            var ji = new JobsManager.JobItem(rule);
            new FilesDeleter(License()).Proceed(ji);
            return ji;
        }

        /// <summary>
        /// sorted names of the files the job handled
        /// </summary>
        public static string Handled(JobsManager.JobItem ji)
        {
            // Skipped files are reported too, so they are dropped here. The names are joined into
            // one string for a single comparison, which is empty when nothing was handled.
            return string.Join(" ", ji.Report.Files.Where(f => f.Status != "Skipped").Select(f => f.Name).OrderBy(n => n));
        }

        public static string DataPath(string name)
        {
            return Path.Combine(DEFS.GetApplicationDirectoryPath(), name);
        }
    }
}
