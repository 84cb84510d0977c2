/*
 * Checks which files a rule picks out by folder depth, size, name pattern, age, date range, kind
 * of file time, and read-only or hidden state. Each test creates files in a directory of its own,
 * changes settings in the rule's Filenames and Time parts, runs the rule and compares the names
 * reported as handled with the expected list. Handled files are gone afterwards. Several tests run
 * one rule twice and flip a single setting in between, so the second run sees only the files the
 * first one left.
 */
using System;
using System.IO;
using draranor.desc;
using draranor.enums;
using Xunit;

namespace draranor.tests
{
    /// <summary>
    /// which files FilesDeleter handles
    /// </summary>
    public class MatchingTests
    {
        /// <summary>
        /// xUnit makes a new class instance for every test case, so each case gets a fresh
        /// directory and sees no files from another case.
        /// </summary>
        readonly string dir = Fx.NewDir();

        [Fact]
        public void AllFilesInSubfoldersOrOnlyTheTopFolder()
        {
            Fx.File(dir, "a.txt");
            Fx.File(dir, "sub/b.txt");

            // With false only a.txt is handled and sub/b.txt stays on disk; with true the run
            // reaches b.txt, and a.txt is no longer there to list.
            Assert.Equal("a.txt", Fx.Handled(Fx.Run(Fx.Rule(dir, false))));
            Assert.True(File.Exists(Path.Combine(dir, "sub/b.txt")));
            Assert.Equal("b.txt", Fx.Handled(Fx.Run(Fx.Rule(dir, true))));
        }

        [Theory]
        [InlineData(CompareType.GREATER, 1500, FileSizeUnitType.B, "big")]
        [InlineData(CompareType.LESS, 1, FileSizeUnitType.KB, "small")]
        [InlineData(CompareType.GREATER, 2, FileSizeUnitType.MB, "big")]
        [InlineData(CompareType.LESS, 1, FileSizeUnitType.GB, "big small")]
        public void BySize(CompareType compare, int value, FileSizeUnitType unit, string expected)
        {
            Fx.File(dir, "small", size: 1000);
            // GREATER than 1500 B or 2 MB takes only big. LESS than 1 KB takes the 1000-byte
            // small, so a kilobyte here is more than 1000 bytes. Both files are under 1 GB.
            Fx.File(dir, "big", size: 3 * 1024 * 1024);
            var rule = Fx.Rule(dir);
            rule.Filenames.MatchType = FilenamesMatchType.BY_SIZE;
            rule.Filenames.SizeCompare = compare;
            rule.Filenames.SizeValue = value;
            rule.Filenames.SizeUnit = unit;

            Assert.Equal(expected, Fx.Handled(Fx.Run(rule)));
        }

        [Fact]
        public void ByPatternsExactAndWildcardsMatchTheWholeName()
        {
            // README.TXT.bak, old_readme.txt, a.zip.txt and b12.log stay unmatched, so items must
            // cover the whole name. ? stands for exactly one character: b1.log matches, b.log and
            // b12.log do not.
            foreach (var name in new[] { "readme.txt", "README.TXT.bak", "old_readme.txt", "a.zip", "a.zip.txt", "b.log", "b1.log", "b12.log" })
                Fx.File(dir, name);
            var rule = Fx.Rule(dir);
            rule.Filenames.MatchType = FilenamesMatchType.BY_PATTERN;
            rule.Filenames.Items.Add(new FilenameItemDesc("readme.txt", PatternMatchType.EXACT));
            rule.Filenames.Items.Add(new FilenameItemDesc("*.zip", PatternMatchType.WILDCARS));
            rule.Filenames.Items.Add(new FilenameItemDesc("b?.log", PatternMatchType.WILDCARS));

            Assert.Equal("a.zip b1.log readme.txt", Fx.Handled(Fx.Run(rule)));
        }

        [Theory]
        [InlineData(PeriodType.SECOND, 60)]
        [InlineData(PeriodType.MINUTE, 3600)]
        [InlineData(PeriodType.HOUR, 3 * 3600)]
        [InlineData(PeriodType.DAY, 3 * 86400)]
        [InlineData(PeriodType.MONTH, 90 * 86400)]
        [InlineData(PeriodType.YEAR, 3 * 365 * 86400)]
        public void OlderOrNewerThanAPeriod(PeriodType period, int ageSeconds)
        {
            // Each age is over PeriodValue 2 of its unit: 60 s against 2 s, 3 h against 2 h, 90
            // days against 2 months, 3 years against 2 years.
            Fx.File(dir, "old", TimeSpan.FromSeconds(ageSeconds));
            Fx.File(dir, "new");
            var rule = Fx.Rule(dir);
            rule.Time.PeriodType = period;
            rule.Time.PeriodValue = 2;

            // Unset, the rule takes older files. This run removes old, so the NEWER run can list
            // only new.
            Assert.Equal("old", Fx.Handled(Fx.Run(rule)));
            rule.Time.OlderNewerType = OlderNewerType.NEWER;
            Assert.Equal("new", Fx.Handled(Fx.Run(rule)));
        }

        [Fact]
        public void AFileIsOlderOnlyOnceItHasReachedTheWholePeriod()
        {
            // 1.6 days is short of the rule's age of 2, so OLDER leaves the file and NEWER takes
            // it.
            Fx.File(dir, "almost", TimeSpan.FromDays(1.6));
            var rule = Fx.Rule(dir);
            rule.Time.PeriodValue = 2;

            Assert.Equal("", Fx.Handled(Fx.Run(rule)));
            rule.Time.OlderNewerType = OlderNewerType.NEWER;
            Assert.Equal("almost", Fx.Handled(Fx.Run(rule)));
        }

        [Fact]
        public void OlderOrNewerThanADate()
        {
            Fx.File(dir, "old", TimeSpan.FromDays(20));
            Fx.File(dir, "new", TimeSpan.FromDays(1));
            var rule = Fx.Rule(dir);
            rule.Time.MatchFilesType = MatchFilesWhichType.OLDER_NEWER_THAN_DATE;
            // The cutoff is 10 days ago: the 20-day file is older and the 1-day file newer.
            rule.Time.LeftDate = DateTime.Now.AddDays(-10);

            Assert.Equal("old", Fx.Handled(Fx.Run(rule)));
            rule.Time.OlderNewerType = OlderNewerType.NEWER;
            Assert.Equal("new", Fx.Handled(Fx.Run(rule)));
        }

        [Fact]
        public void AreOrArentBetweenTwoDates()
        {
            Fx.File(dir, "old", TimeSpan.FromDays(40));
            Fx.File(dir, "mid", TimeSpan.FromDays(20));
            Fx.File(dir, "new", TimeSpan.FromDays(1));
            var rule = Fx.Rule(dir);
            rule.Time.MatchFilesType = MatchFilesWhichType.OLDER_NEWER_BETWEEN;
            // The range runs from 30 to 10 days ago, so only the 20-day file lies between; ARENT
            // takes the 40-day and 1-day files.
            rule.Time.LeftDate = DateTime.Now.AddDays(-30);
            rule.Time.RightDate = DateTime.Now.AddDays(-10);

            Assert.Equal("mid", Fx.Handled(Fx.Run(rule)));
            rule.Time.AreArentType = AreArentType.ARENT;
            Assert.Equal("new old", Fx.Handled(Fx.Run(rule)));
        }

        [Fact]
        public void ByModificationCreationOrAccessTime()
        {
            var path = Fx.File(dir, "f");
            // Only the access time moves back 10 days; the modification time stays at now.
            File.SetLastAccessTime(path, DateTime.Now.AddDays(-10));
            var rule = Fx.Rule(dir);
            rule.Time.PeriodValue = 5;

            rule.Time.MatchFilesTimeType = TimeMatchType.ACCESS_TIME;
            Assert.Equal("f", Fx.Handled(Fx.Run(rule)));
            // The ACCESS_TIME run removed f, so it is made again and its access time set back
            // before the other two kinds are checked.
            Fx.File(dir, "f");
            File.SetLastAccessTime(path, DateTime.Now.AddDays(-10));
            rule.Time.MatchFilesTimeType = TimeMatchType.MODIFICATION_TIME;
            // The modification time is now, under 5 days old, so nothing is handled.
            Assert.Equal("", Fx.Handled(Fx.Run(rule)));
            // created just now (Mono reports the earlier of the change and modification times)
            rule.Time.MatchFilesTimeType = TimeMatchType.CREATION_TIME;
            Assert.Equal("", Fx.Handled(Fx.Run(rule)));
        }

        [Fact]
        public void ReadOnlyAndHiddenFilesKeptOrHandledAsTheRuleSays()
        {
            // .hidden counts as hidden by its leading dot alone.
            new FileInfo(Fx.File(dir, "ro.txt")).IsReadOnly = true;
            Fx.File(dir, ".hidden");
            var rule = Fx.Rule(dir);
            rule.Filenames.DeleteReadOnly = false;
            rule.Filenames.DeleteHiddenFiles = false;

            // With both flags false, neither file is handled and ro.txt stays. Turning both on
            // handles the two files and empties the folder.
            Assert.Equal("", Fx.Handled(Fx.Run(rule)));
            Assert.True(File.Exists(Path.Combine(dir, "ro.txt")));

            rule.Filenames.DeleteReadOnly = true;
            rule.Filenames.DeleteHiddenFiles = true;
            Assert.Equal(".hidden ro.txt", Fx.Handled(Fx.Run(rule)));
            Assert.Empty(Directory.GetFiles(dir));
        }
    }
}
