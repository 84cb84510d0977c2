/*
 * Runs FilesDeleter through Fx.Run on fresh temporary folders for each kind of action. It then
 * checks both the files on disk and each report entry's status. The cases are a permanent delete
 * with empty-folder removal, a move and a copy with and without structure or overwriting, zip
 * compression, and the recycle bin. xUnit builds a new instance for each test, so every test gets
 * its own source and destination folders.
 */
using System;
using System.IO;
using System.Linq;
using draranor.enums;
using ICSharpCode.SharpZipLib.Zip;
using Xunit;

namespace draranor.tests
{
    /// <summary>
    /// what FilesDeleter does with the matched files
    /// </summary>
    public class ActionTests
    {
        readonly string dir = Fx.NewDir();
        readonly string dest = Fx.NewDir();

        [Fact]
        public void DeletePermanentlyThenDeleteEmptyFolders()
        {
            Fx.File(dir, "sub/deep/a.txt");
            Fx.File(dir, "keep/b.log");
            var rule = Fx.Rule(dir);
            rule.Folders[0].DeleteEmptyFolders = true;
            rule.Filenames.MatchType = FilenamesMatchType.BY_PATTERN;
            // Only a.txt matches, so deep becomes empty, which leaves sub empty as well. The
            // assert on sub therefore checks that removal goes upward, while keep still holds
            // b.log and must stay.
            rule.Filenames.Items.Add(new desc.FilenameItemDesc("*.txt", PatternMatchType.WILDCARS));

            var ji = Fx.Run(rule);

            Assert.Equal("Deleted", ji.Report.Files.Single(f => f.Name == "a.txt").Status);
            Assert.False(Directory.Exists(Path.Combine(dir, "sub")));
            Assert.True(File.Exists(Path.Combine(dir, "keep/b.log")));
        }

        [Fact]
        public void MoveKeepingTheStructureWithoutOverwriting()
        {
            Fx.File(dir, "sub/a.txt", size: 5);
            Fx.File(dir, "b.txt", size: 5);
            // The sizes tell the files apart: the 1-byte b.txt already in dest must survive, which
            // shows it was not overwritten.
            Fx.File(dest, "b.txt", size: 1);
            var rule = Fx.Rule(dir);
            rule.Action.Type = ActionType.MOVE;
            rule.Action.DirPath = dest;
            // KeepStructure puts sub/a.txt under dest/sub rather than directly into dest.
            rule.Action.KeepStructure = true;

            var ji = Fx.Run(rule);

            Assert.Equal(5, new FileInfo(Path.Combine(dest, "sub/a.txt")).Length);
            Assert.False(File.Exists(Path.Combine(dir, "sub/a.txt")));
            Assert.Equal("Not moved/copied file already exists", ji.Report.Files.Single(f => f.Name == "b.txt").Status);
            Assert.Equal(1, new FileInfo(Path.Combine(dest, "b.txt")).Length);
        }

        [Fact]
        public void CopyFlatWithOverwriting()
        {
            Fx.File(dir, "sub/a.txt", size: 5);
            Fx.File(dest, "a.txt", size: 1);
            var rule = Fx.Rule(dir);
            rule.Action.Type = ActionType.COPY;
            rule.Action.DirPath = dest;
            // Without KeepStructure the copy lands directly in dest as a.txt, replacing the 1-byte
            // file there. The source stays in place.
            rule.Action.OverwriteFiles = true;

            var ji = Fx.Run(rule);

            Assert.Equal("Copied", ji.Report.Files.Single().Status);
            Assert.Equal(5, new FileInfo(Path.Combine(dest, "a.txt")).Length);
            Assert.True(File.Exists(Path.Combine(dir, "sub/a.txt")));
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void CompressIntoAZipWithOrWithoutADateStamp(bool dateStamp)
        {
            Fx.File(dir, "sub/a.txt");
            Fx.File(dir, "b.txt");
            var rule = Fx.Rule(dir);
            rule.Action.Type = ActionType.MOVE;
            rule.Action.DirPath = dest;
            rule.Action.KeepStructure = true;
            rule.Action.Compress = true;
            rule.Action.ZipFilename = "pack";
            // With compression everything goes into one archive in dest, with no loose files or
            // folders beside it. The moved sources disappear, and the entries keep their paths
            // relative to the source folder.
            rule.Action.ZipAppendDate = dateStamp;

            var ji = Fx.Run(rule);

            var zip = Directory.GetFiles(dest).Single();
            // The date stamp adds a hyphen and fourteen digits before the extension.
            Assert.Matches(dateStamp ? @"^pack-\d{14}\.zip$" : "^pack.zip$", Path.GetFileName(zip));
            Assert.Empty(Directory.GetDirectories(dest));
            Assert.Empty(Directory.GetFiles(dir, "*", SearchOption.AllDirectories));
            Assert.All(ji.Report.Files, f => Assert.Equal("Moved (compressed)", f.Status));
            using (var zf = new ZipFile(zip))
                Assert.Equal(new[] { "b.txt", "sub/a.txt" }, zf.Cast<ZipEntry>().Select(e => e.Name).OrderBy(n => n));
        }

        [Fact]
        public void MoveToTheRecycleBin()
        {
            var data = Environment.GetEnvironmentVariable("XDG_DATA_HOME");
            // The trash follows the freedesktop layout: XDG_DATA_HOME if set and not empty, else
            // ~/.local/share, with trashed files under Trash/files.
            var trash = Path.Combine(string.IsNullOrEmpty(data) ? Path.Combine(Environment.GetEnvironmentVariable("HOME"), ".local/share") : data, "Trash/files");
            // A random name keeps this file apart from anything already in the trash, so the
            // existence check proves this run put it there.
            var name = Guid.NewGuid().ToString("N") + ".txt";
            Fx.File(dir, name);
            Fx.File(dir, "keep.log");
            var rule = Fx.Rule(dir);
            rule.Action.Type = ActionType.RECYCLE_BIN;
            rule.Filenames.MatchType = FilenamesMatchType.BY_PATTERN;
            rule.Filenames.Items.Add(new desc.FilenameItemDesc("*.txt", PatternMatchType.WILDCARS));

            var ji = Fx.Run(rule);

            Assert.Equal("Moved to Recycle Bin", ji.Report.Files.Single(f => f.Name == name).Status);
            Assert.True(File.Exists(Path.Combine(trash, name)));
            // keep.log does not match *.txt and must be the only file left.
            Assert.Equal(new[] { Path.Combine(dir, "keep.log") }, Directory.GetFiles(dir));
        }
    }
}
