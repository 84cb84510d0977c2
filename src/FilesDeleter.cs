/*
 * Runs one file-cleanup rule per Proceed call: for each of the rule's folders it reads every
 * file's metadata into a report entry, filters by name pattern or size, by age, and by read-only,
 * hidden and system attributes, then deletes, recycles, copies or moves the files that pass. Stop
 * and Stop(job) only set fields that Proceed polls before each file. When the rule compresses,
 * copied or moved files are staged in a "zip" subfolder, packed into one archive after all
 * folders, and the staging folder is removed. Without a valid license only a limited number of
 * files are acted on per call.
 */
using System;
using System.Collections.Generic;
using System.IO;
using NLog;
using System.Text.RegularExpressions;

namespace draranor
{
    public class FilesDeleter
    {
        /// <summary>
        /// Limit on files acted on per Proceed call while the license is invalid.
        /// </summary>
        private static int DEMO_MAX_FILES_COUNT = 10;

        private Logger log = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Raised with the job item after each file that reaches the action step, whether the
        /// action succeeded or failed; files rejected by a filter do not raise it.
        /// </summary>
        public event helpers.CommonHelper.Handler<jobs.JobsManager.JobItem> OnUpdate = null;

        private desc.LicenseDesc license = null;

        public FilesDeleter(desc.LicenseDesc license)
        {
            this.license = license;

            this.IsWorking = false;
        }

        /// <summary>
        /// Job to cancel. Proceed honours it only when its Id equals the running job's Id and
        /// clears it then; a non-matching value stays set and is checked again before every file.
        /// </summary>
        private jobs.JobsManager.JobItem jobItemToBreak = null;

        public void Stop(jobs.JobsManager.JobItem ji)
        {
            this.jobItemToBreak = ji;
        }

        /// <summary>
        /// Cancels whichever job is running. Proceed resets it once it acts, so a Stop called while
        /// nothing runs halts the next job at its first file.
        /// </summary>
        private Boolean stop = false;

        public void Stop()
        {
            this.stop = true;
        }

        /// <summary>
        /// True from the start of Proceed until it returns or throws; the outer finally clears it
        /// on every exit path.
        /// </summary>
        public Boolean IsWorking { get; private set; }

        /// <summary>
        /// Processes ji.Rule and fills ji.Report and the job's counters. Stop, cancel and the
        /// unlicensed limit all return early, which leaves later folders unprocessed and skips the
        /// packing step; only the two stop paths set ji.State to STOPPED.
        /// </summary>
        public void Proceed(jobs.JobsManager.JobItem ji)
        {
            try
            {
                log.Info("------------------------------------------------------------");
                log.Info("proceed: [{0}]", ji.Rule.Name);
                this.IsWorking = true;
                // Counter for the unlicensed limit; it starts at zero on each call, so the limit
                // resets with every Proceed.
                int filesProcessed = 0;
                var rule = ji.Rule;
                string actionDirPath = rule.Action.DirPath;
                log.Info("action dir path: [{0}]", actionDirPath);
                string zipFilename = NormalizeZipFile("pack", false);
                log.Info("zip file name: [{0}]", zipFilename);
                if (rule.Action.Compress)
                {
                    log.Info("compressing");
                    // Compressed runs stage files in DirPath\zip; the archive itself is written
                    // into DirPath after all folders, and this staging folder is then deleted.
                    actionDirPath = Path.Combine(rule.Action.DirPath, "zip");
                    log.Info("action dir path: [{0}]", actionDirPath);
                    zipFilename = NormalizeZipFile(rule.Action.ZipFilename, rule.Action.ZipAppendDate);
                    log.Info("zip file name: [{0}]", zipFilename);
                }
                foreach (var folder in rule.Folders)
                {
                    log.Info("folder: [{0}]", folder.Path);
                    //
                    // wildcards match
                    //
                    string pattern = "";
                    // Builds one anchored group per item joined by '|', e.g. items "*.log"
                    // (wildcard) and "a.txt" (exact) give ^(.*\.log)$|^(a\.txt)$. An empty Items
                    // list leaves the pattern empty, and Regex.IsMatch treats an empty pattern as
                    // matching every name.
                    if (rule.Filenames.MatchType == enums.FilenamesMatchType.BY_PATTERN)
                    {
                        foreach (var it in rule.Filenames.Items)
                        {
                            if (pattern.Length != 0) pattern += "|";
                            string escaped = Regex.Escape(it.Pattern);
                            switch (it.MatchType)
                            {
                                case enums.PatternMatchType.EXACT:
                                    pattern += String.Format(@"^({0})$", escaped);
                                    break;
                                // Regex.Escape turns * into \* and ? into \?, so replacing those
                                // escaped forms restores them as .* and . while every other
                                // character stays literal.
                                case enums.PatternMatchType.WILDCARS:
                                    pattern += String.Format(@"^({0})$",
                                        escaped
                                        .Replace("\\*", ".*")
                                        .Replace("\\?", ".")
                                        );
                                    break;
                            }
                        }
                    }

                    log.Info("global pattern: [{0}]", pattern);

                    //
                    // get all files
                    //
                    var files = Directory.GetFiles(folder.Path, "*", folder.IncludeSubFolders ? SearchOption.AllDirectories : SearchOption.TopDirectoryOnly);
                    // The listing is taken once per folder before any action, so files created or
                    // copied into the folder during the loop are not visited; a missing or
                    // inaccessible folder throws out of Proceed.
                    log.Info("files count: [{0}]", files.Length);

                    foreach (var path in files)
                    {
                        log.Info("file path: [{0}]", path);
                        // A new report entry for each listed file; it joins the report only after
                        // the existence check below.
                        var result = new desc.ResultDesc();

                        //
                        // check if stop or job item to break was received
                        //
                        if (this.stop)
                        {
                            // Both stop checks run before each file, so an action already started
                            // always finishes; resetting the flag lets the next Proceed run
                            // normally.
                            log.Info("stopping");
                            this.stop = false;
                            ji.State = jobs.JobsManager.JobState.STOPPED;
                            return;
                        }
                        if (this.jobItemToBreak != null)
                        {
                            // Only a break request for this job ends the loop; a request for
                            // another job is left in place.
                            if (this.jobItemToBreak.Id.Equals(ji.Id))
                            {
                                log.Info("job item break");
                                this.jobItemToBreak = null;
                                ji.State = jobs.JobsManager.JobState.STOPPED;
                                return;
                            }
                        }

                        //
                        // check license
                        //
                        if (!license.IsValid)
                        {
                            log.Info("license not valid");
                            // filesProcessed counts only files that reached the action step while
                            // unlicensed, so with a limit of 10 the run ends at the first file
                            // seen after the tenth such file; this return leaves ji.State
                            // unchanged.
                            if (filesProcessed >= DEMO_MAX_FILES_COUNT)
                            {
                                log.Info("license exceeded files count");
                                return;
                            }
                        }

                        //
                        // add to report
                        //
                        var fileInfo = new FileInfo(path);
                        // A listed file may be gone by the time it is reached, for example one
                        // moved earlier in this run; it is skipped without a report entry.
                        if (!fileInfo.Exists)
                        {
                            log.Info("file not exists: [{0}]", path);
                            continue;
                        }
                        // Every existing file enters the report before filtering with Status
                        // "Skipped", so files rejected by any later filter stay listed as skipped
                        // and still count in FilesSearchedCount.
                        ji.Report.Files.Add(result);
                        ji.FilesSearchedCount++;
                        log.Trace("files searched count: [{0}]", ji.FilesSearchedCount);

                        result.SourcePath = path;
                        log.Info("source path: [{0}]", result.SourcePath);
                        result.Matched = false;
                        result.Size = fileInfo.Length;
                        log.Info("size: [{0}]", result.Size);
                        result.AccessTime = fileInfo.LastAccessTime;
                        log.Info("access time: [{0} {1}]", result.AccessTime.ToShortDateString(), result.AccessTime.ToShortTimeString());
                        result.CreateTime = fileInfo.CreationTime;
                        log.Info("create time: [{0} {1}]", result.CreateTime.ToShortDateString(), result.CreateTime.ToShortTimeString());
                        result.ModificationTime = fileInfo.LastWriteTime;
                        log.Info("modification time: [{0} {1}]", result.ModificationTime.ToShortDateString(), result.ModificationTime.ToShortTimeString());
                        result.Name = fileInfo.Name;
                        log.Info("name: [{0}]", result.Name);
                        result.Hidden = (fileInfo.Attributes & FileAttributes.Hidden) == FileAttributes.Hidden;
                        log.Info("hidden: [{0}]", result.Hidden);
                        result.System = (fileInfo.Attributes & FileAttributes.System) == FileAttributes.System;
                        log.Info("system: [{0}]", result.System);
                        result.ReadOnly = fileInfo.IsReadOnly;
                        log.Info("read only: [{0}]", result.ReadOnly);
                        result.Status = "Skipped";

                        //
                        // what is got to be done
                        //
                        switch (rule.Filenames.MatchType)
                        {
                            case enums.FilenamesMatchType.BY_PATTERN:
                                log.Info("match by pattern");
                                // Case-insensitive match against the bare file name, not the full
                                // path.
                                var matched = Regex.IsMatch(fileInfo.Name, pattern, RegexOptions.IgnoreCase | RegexOptions.Singleline);
                                log.Info("matched:[{0}], filename:[{1}], pattern:[{2}]", matched, fileInfo.Name, pattern);
                                if (!matched)
                                    continue;
                                break;
                            case enums.FilenamesMatchType.BY_SIZE:
                                log.Info("match by size");
                                long len = fileInfo.Length;
                                log.Info("size: [{0}]", len);
                                // Integer division truncates to whole units: 1,572,864 bytes in MB
                                // is 1, and 1,000,000 bytes in MB is 0.
                                switch (rule.Filenames.SizeUnit)
                                {
                                    case enums.FileSizeUnitType.B:
                                    default:
                                        log.Info("bytes");
                                        break;
                                    case enums.FileSizeUnitType.KB:
                                        log.Info("kbytes");
                                        len = len / 1024;
                                        break;
                                    case enums.FileSizeUnitType.MB:
                                        log.Info("mbytes");
                                        len = len / (1024 * 1024);
                                        break;
                                    case enums.FileSizeUnitType.GB:
                                        log.Info("gbytes");
                                        len = len / (1024 * 1024 * 1024);
                                        break;
                                }
                                switch (rule.Filenames.SizeCompare)
                                {
                                    // GREATER rejects only smaller sizes, so a size equal to
                                    // SizeValue matches; with MB and SizeValue 5, a 5.9 MB file
                                    // truncates to 5 and is kept.
                                    case enums.CompareType.GREATER:
                                        log.Info("file:[{0}] < value:[{1}]", len, rule.Filenames.SizeValue);
                                        if (len < rule.Filenames.SizeValue)
                                        {
                                            log.Info("not matched");
                                            continue;
                                        }
                                        break;
                                    // LESS likewise keeps a size equal to SizeValue.
                                    case enums.CompareType.LESS:
                                        log.Info("file:[{0}] > value:[{1}]", len, rule.Filenames.SizeValue);
                                        if (len > rule.Filenames.SizeValue)
                                        {
                                            log.Info("not matched");
                                            continue;
                                        }
                                        break;
                                    // Any other comparison type throws outside the per-file try,
                                    // so the exception ends Proceed.
                                    default:
                                        throw new NotImplementedException();
                                }
                                log.Info("matched");
                                break;
                            case enums.FilenamesMatchType.ALL_FILES:
                            default:
                                log.Info("match all files");
                                break;
                        }

                        //
                        // check age of the files
                        //
                        var time = rule.Time;
                        // A MatchFilesType other than the three cases below applies no age filter.
                        switch (rule.Time.MatchFilesType)
                        {
                            case enums.MatchFilesWhichType.OLDER_NEWER_THAN_X:
                                log.Info("MatchFilesWhichType.OLDER_NEWER_THAN_X");
                                if (!MatchOlderNewerThanX(fileInfo, time))
                                {
                                    continue;
                                }
                                break;
                            case enums.MatchFilesWhichType.OLDER_NEWER_THAN_DATE:
                                log.Info("MatchFilesWhichType.OLDER_NEWER_THAN_DATE");
                                if (!MatchOlderNewerThanDate(fileInfo, time))
                                {
                                    continue;
                                }
                                break;
                            case enums.MatchFilesWhichType.OLDER_NEWER_BETWEEN:
                                log.Info("MatchFilesWhichType.OLDER_NEWER_BETWEEN");
                                if (!MatchFilesBetween(fileInfo, time))
                                {
                                    continue;
                                }
                                break;
                        }

                        //
                        // skip some files
                        //
                        if (fileInfo.IsReadOnly)
                        {
                            // Read-only files pass only when DeleteReadOnly is set. For a
                            // permanent delete the flag is cleared first, because FileInfo.Delete
                            // fails on read-only files; Refresh reloads the cached attributes that
                            // the hidden and system checks read next.
                            log.Info("file is read only");
                            if (!rule.Filenames.DeleteReadOnly)
                            {
                                log.Info("dont delete read only, skipping");
                                continue;
                            }
                            if (rule.Action.Type == enums.ActionType.PERMANENT)
                            {
                                log.Info("action permanent, remove read only flag");
                                fileInfo.IsReadOnly = false;
                                fileInfo.Refresh();
                            }
                        }
                        // Attributes are read again here, after any read-only change above.
                        var hidden = ((fileInfo.Attributes & FileAttributes.Hidden) == FileAttributes.Hidden);
                        log.Info("file is hidden: [{0}]", hidden);
                        if (hidden && !rule.Filenames.DeleteHiddenFiles)
                        {
                            log.Info("file is hidden, skipping");
                            continue;
                        }
                        var system = ((fileInfo.Attributes & FileAttributes.System) == FileAttributes.System);
                        log.Info("file is system: [{0}]", system);
                        if (system && !rule.Filenames.DeleteSystemFiles)
                        {
                            log.Info("file is system, skipping");
                            continue;
                        }

                        //
                        // what is to be done
                        //
                        try
                        {
                            // Status is set before each action, so a success keeps it; any
                            // exception, including NotImplementedException for an unknown action
                            // type, is caught below, replaces the status with "Failed - " plus the
                            // message, and the loop moves on.
                            switch (rule.Action.Type)
                            {
                                case enums.ActionType.PERMANENT: //deleting files
                                    log.Info("ActionType.PERMANENT");
                                    result.Status = "Deleted";
                                    fileInfo.Delete();
                                    log.Info("file deleted");
                                    break;
                                case enums.ActionType.RECYCLE_BIN: //moving to recycle bin
                                    log.Info("ActionType.RECYCLE_BIN");
                                    result.Status = "Moved to Recycle Bin";
                                    // Throws IOException when the shell reports an error or an
                                    // abort, which lands in the catch below.
                                    FileOperationAPIWrapper.MoveToRecycleBin(fileInfo.FullName);
                                    log.Info("moved to recycle bin");
                                    break;
                                case enums.ActionType.MOVE: //moving files
                                case enums.ActionType.COPY: //copying files
                                    log.Info("ActionType.COPY or MOVE");
                                    // By default files land flat in actionDirPath, so same-named
                                    // files from different subfolders share one destination and
                                    // fall under the overwrite rule below.
                                    string destFilePath = Path.Combine(actionDirPath, fileInfo.Name);
                                    log.Info("dest file path: [{0}]", destFilePath);
                                    if (rule.Action.KeepStructure)
                                    {
                                        log.Info("keep structure");
                                        // Swaps the folder prefix for actionDirPath, e.g.
                                        // C:\data\a\b.txt with folder C:\data and target D:\out
                                        // gives D:\out\a\b.txt. String.Replace is case-sensitive
                                        // and replaces every occurrence, so the full name must
                                        // contain folder.Path exactly as configured.
                                        destFilePath = fileInfo.FullName.Replace(folder.Path, actionDirPath);
                                        log.Info("dest file path: [{0}]", destFilePath);
                                    }
                                    // With Compress on, the file still goes to the staging path;
                                    // only the reported destination names the archive built after
                                    // all folders.
                                    if (rule.Action.Compress)
                                    {
                                        log.Info("compress");
                                        result.DestinationPath = Path.Combine(rule.Action.DirPath, zipFilename);
                                    }
                                    else
                                    {
                                        log.Info("dont compress");
                                        result.DestinationPath = destFilePath;
                                    }
                                    log.Info("dest path: [{0}]", result.DestinationPath);
                                    string destDirPath = Path.GetDirectoryName(destFilePath);
                                    log.Info("dir dest path: [{0}]", destDirPath);
                                    // Creates the whole missing chain, which keeps structured
                                    // destinations working for nested subfolders.
                                    if (!Directory.Exists(destDirPath))
                                    {
                                        log.Info("dir not exists, creating");
                                        Directory.CreateDirectory(destDirPath);
                                    }
                                    // Without OverwriteFiles an existing destination is left alone
                                    // and the source stays in place, for MOVE as well as COPY.
                                    if (rule.Action.OverwriteFiles || !File.Exists(destFilePath))
                                    {
                                        log.Info("overwrite files or dest not exists");
                                        if (rule.Action.Type == enums.ActionType.COPY)
                                        {
                                            log.Info("action type: ActionType.COPY");
                                            log.Info("copied to: [{0}]", destFilePath);
                                            fileInfo.CopyTo(destFilePath, true);
                                            result.Status = rule.Action.Compress ? "Copied (compressed)" : "Copied";
                                            log.Info("status: [{0}]", result.Status);
                                        }
                                        else if (rule.Action.Type == enums.ActionType.MOVE)
                                        {
                                            log.Info("action type: ActionType.MOVE");
                                            log.Info("moving to: [{0}]", destFilePath);
                                            // FileInfo.MoveTo with one argument throws when the
                                            // destination exists, so the existing file is deleted
                                            // first to let MOVE overwrite.
                                            if (File.Exists(destFilePath))
                                            {
                                                log.Info("file exists, deleting");
                                                File.Delete(destFilePath);
                                            }
                                            result.Status = rule.Action.Compress ? "Moved (compressed)" : "Moved";
                                            fileInfo.MoveTo(destFilePath);
                                            log.Info("status: [{0}]", result.Status);
                                        }
                                    }
                                    else
                                    {
                                        result.Status = "Not moved/copied file already exists";
                                        log.Info("status: [{0}]", result.Status);
                                    }
                                    break;
                                default:
                                    throw new NotImplementedException();
                            }
                        }
                        catch (Exception e)
                        {
                            log.ErrorException("failed to remove/copy/move files.", e);
                            result.Status = "Failed - " + e.Message;
                        }
                        finally
                        {
                            // Counted in finally, so FilesMatchedCount and the unlicensed counter
                            // include failed actions and files left in place because the
                            // destination existed.
                            ji.FilesMatchedCount++;
                            log.Trace("files matched count: [{0}]", ji.FilesMatchedCount);

                            if (!license.IsValid)
                            {
                                filesProcessed++;
                                log.Trace("files license count: [{0}]", filesProcessed);
                            }
                        }

                        // Fires once per file that reached the action step, after its status is
                        // final.
                        if (OnUpdate != null)
                            OnUpdate(ji);
                    }

                    //
                    // deleting empty directories
                    //
                    if ((folder.IncludeSubFolders) && (folder.DeleteEmptyFolders))
                    {
                        // Runs after this folder's files are handled, so folders emptied by
                        // deletes or moves are removed too; the configured root folder itself is
                        // not deleted, only folders beneath it.
                        log.Info("include sub folders and delete empty folders");
                        DeleteEmptyDirectories(folder.Path);
                    }
                }

                //
                // pack
                //
                if (rule.Action.Compress)
                {
                    // Packing runs once after all folders. FastZip recurses into the staging
                    // folder, and its ".*" file filter is a regex that takes every file; the
                    // archive goes to DirPath beside the staging folder, which DeleteDirectory
                    // then removes with its contents.
                    if (rule.Action.Type == enums.ActionType.COPY || rule.Action.Type == enums.ActionType.MOVE)
                    {
                        log.Info("compressing");
                        ICSharpCode.SharpZipLib.Zip.FastZip fastzip = new ICSharpCode.SharpZipLib.Zip.FastZip();
                        string dest_pack = Path.Combine(rule.Action.DirPath, zipFilename);
                        log.Info("dest file path: [{0}]", dest_pack);
                        fastzip.CreateZip(dest_pack, actionDirPath, true, ".*");
                        log.Info("action dir path: [{0}]", actionDirPath);
                        DeleteDirectory(actionDirPath, true);
                    }
                }
            }
            finally
            {
                // Clears IsWorking on every exit, including early returns and exceptions.
                this.IsWorking = false;
            }
        }

        /// <summary>
        /// Depth-first removal: subfolders are emptied and deleted before this folder's files. Each
        /// file has ReadOnly and Archive cleared so File.Delete does not refuse it; a file that
        /// still fails is logged and left, and the final non-recursive Directory.Delete then throws
        /// because the folder is not empty.
        /// </summary>
        private void DeleteDirectory(string path, bool recursive)
        {
            //
            // Delete all files and sub-directories
            //
            if (recursive)
            {
                foreach (string subdirectory in Directory.GetDirectories(path))
                {
                    DeleteDirectory(subdirectory, recursive);
                }
            }

            foreach (string fileName in Directory.GetFiles(path))
            {
                try
                {
                    File.SetAttributes(fileName, File.GetAttributes(fileName) & ~(FileAttributes.ReadOnly | FileAttributes.Archive));
                    File.Delete(fileName);
                    log.Info("file deleted: [{0}]", fileName);
                }
                catch (Exception e)
                {
                    log.ErrorException(String.Format("cannot delete file: [{0}]", fileName), e);
                }
            }
            log.Info("removing directory: [{0}]", path);
            Directory.Delete(path);
        }

        /// <summary>
        /// Post-order walk: each child is pruned before it is checked, so a chain of folders
        /// holding only empty folders is removed bottom-up. Only folders below parentFolder are
        /// deleted, and a failed delete is logged without stopping the walk.
        /// </summary>
        private void DeleteEmptyDirectories(string parentFolder)
        {
            string[] directories = Directory.GetDirectories(parentFolder);

            for (int i = 0; i < directories.Length; i++)
            {
                DeleteEmptyDirectories(directories[i]);

                if ((Directory.GetFiles(directories[i]).Length == 0) &&
                    (Directory.GetDirectories(directories[i]).Length == 0))
                {
                    try
                    {
                        Directory.Delete(directories[i], false);
                    }
                    catch (Exception e)
                    {
                        log.ErrorException(String.Format("cannot delete directory: [{0}]", directories[i]), e);
                    }
                }
                else
                {
                    log.Info("cannot delete directory, not empty: [{0}]", directories[i]);
                }
            }
        }

        /// <summary>
        /// Matches files whose selected timestamp lies in LeftDate..RightDate with both ends
        /// inclusive; ARENT inverts the result, and any other AreArentType value behaves as ARE.
        /// </summary>
        private bool MatchFilesBetween(FileInfo fi, desc.TimeOlderDesc time)
        {
            var dtToCheck = DateTime.Now;
            log.Info("dtToCheck: [{0} {1}]", dtToCheck.ToShortDateString(), dtToCheck.ToShortTimeString());

            // The initial DateTime.Now is always replaced here; an unrecognised time type falls
            // back to LastWriteTime.
            switch (time.MatchFilesTimeType)
            {
                case enums.TimeMatchType.ACCESS_TIME:
                    log.Info("TimeMatchType.ACCESS_TIME");
                    dtToCheck = fi.LastAccessTime;
                    break;
                case enums.TimeMatchType.CREATION_TIME:
                    log.Info("TimeMatchType.CREATION_TIME");
                    dtToCheck = fi.CreationTime;
                    break;
                case enums.TimeMatchType.MODIFICATION_TIME:
                default:
                    log.Info("TimeMatchType.MODIFICATION_TIME");
                    dtToCheck = fi.LastWriteTime;
                    break;
            }

            log.Info("dtToCheck: [{0} {1}]", dtToCheck.ToShortDateString(), dtToCheck.ToShortTimeString());
            var between = false;
            if ((dtToCheck >= time.LeftDate) && (dtToCheck <= time.RightDate))
            {
                between = true;
            }
            log.Info("between: [{0}]", between);

            switch (time.AreArentType)
            {
                case enums.AreArentType.ARE:
                default:
                    log.Info("AreArentType.ARE");
                    return between;
                case enums.AreArentType.ARENT:
                    log.Info("AreArentType.ARENT");
                    return !between;
            }
        }

        /// <summary>
        /// Compares the selected timestamp with LeftDate only: OLDER matches strictly earlier,
        /// NEWER strictly later, so a timestamp equal to LeftDate matches neither. Unknown
        /// OlderNewerType values behave as OLDER.
        /// </summary>
        private bool MatchOlderNewerThanDate(FileInfo fi, desc.TimeOlderDesc time)
        {
            var dtToCheck = DateTime.Now;
            log.Info("dtToCheck: [{0} {1}]", dtToCheck.ToShortDateString(), dtToCheck.ToShortTimeString());

            switch (time.MatchFilesTimeType)
            {
                case enums.TimeMatchType.ACCESS_TIME:
                    log.Info("TimeMatchType.ACCESS_TIME");
                    dtToCheck = fi.LastAccessTime;
                    break;
                case enums.TimeMatchType.CREATION_TIME:
                    log.Info("TimeMatchType.CREATION_TIME");
                    dtToCheck = fi.CreationTime;
                    break;
                case enums.TimeMatchType.MODIFICATION_TIME:
                default:
                    log.Info("TimeMatchType.MODIFICATION_TIME");
                    dtToCheck = fi.LastWriteTime;
                    break;
            }

            log.Info("dtToCheck: [{0} {1}]", dtToCheck.ToShortDateString(), dtToCheck.ToShortTimeString());

            switch (time.OlderNewerType)
            {
                case enums.OlderNewerType.OLDER: //older
                default:
                    log.Info("OlderNewerType.OLDER");
                    log.Info("dtToCheck >= time.LeftDate:[{0} {1}]", time.LeftDate.ToShortDateString(), time.LeftDate.ToShortTimeString());
                    if (dtToCheck >= time.LeftDate)
                    {
                        log.Info("not match");
                        return false;
                    };
                    break;
                case enums.OlderNewerType.NEWER:
                    log.Info("OlderNewerType.NEWER");
                    log.Info("dtToCheck <= time.LeftDate:[{0} {1}]", time.LeftDate.ToShortDateString(), time.LeftDate.ToShortTimeString());
                    if (dtToCheck <= time.LeftDate)
                    {
                        log.Info("not match");
                        return false;
                    };
                    break;
            }
            log.Info("match");
            return true;
        }

        /// <summary>
        /// Age is now minus the selected timestamp, truncated to whole units, with months as 30
        /// days and years as 365. With PeriodValue 1 and YEAR, an age of 400 days gives 1, so OLDER
        /// matches; an age of 364 days gives 0, so NEWER matches.
        /// </summary>
        private bool MatchOlderNewerThanX(FileInfo fi, desc.TimeOlderDesc time)
        {
            var dtNow = DateTime.Now;
            log.Info("date now: [{0} {1}]", dtNow.ToShortDateString(), dtNow.ToShortTimeString());

            var age = TimeSpan.MinValue;

            switch (time.MatchFilesTimeType)
            {
                case enums.TimeMatchType.ACCESS_TIME:
                    log.Info("TimeMatchType.ACCESS_TIME");
                    age = dtNow - fi.LastAccessTime;
                    break;
                case enums.TimeMatchType.CREATION_TIME:
                    log.Info("TimeMatchType.CREATION_TIME");
                    age = dtNow - fi.CreationTime;
                    break;
                case enums.TimeMatchType.MODIFICATION_TIME:
                default:
                    log.Info("TimeMatchType.MODIFICATION_TIME");
                    age = dtNow - fi.LastWriteTime;
                    break;
            }

            // Only a starting value; every branch of the switch below overwrites it.
            int valueToCmp = age.Days;
            log.Info("value to cmp: [{0}]", valueToCmp);

            switch (time.PeriodType)
            {
                case enums.PeriodType.SECOND:
                    log.Info("PeriodType.SECOND");
                    // Convert.ToInt32 throws OverflowException once the count exceeds
                    // int.MaxValue, e.g. an age above about 68 years in seconds; this lies outside
                    // the per-file try, so it ends Proceed.
                    valueToCmp = Convert.ToInt32(Math.Truncate(age.TotalSeconds));
                    break;
                case enums.PeriodType.MINUTE:
                    log.Info("PeriodType.MINUTE");
                    valueToCmp = Convert.ToInt32(Math.Truncate(age.TotalMinutes));
                    break;
                case enums.PeriodType.HOUR:
                    log.Info("PeriodType.HOUR");
                    valueToCmp = Convert.ToInt32(Math.Truncate(age.TotalHours));
                    break;
                case enums.PeriodType.DAY:
                default:
                    log.Info("PeriodType.DAY");
                    valueToCmp = Convert.ToInt32(Math.Truncate(age.TotalDays));
                    break;
                case enums.PeriodType.MONTH:
                    log.Info("PeriodType.MONTH");
                    valueToCmp = Convert.ToInt32(Math.Truncate(age.TotalDays / 30));
                    break;
                case enums.PeriodType.YEAR:
                    log.Info("PeriodType.YEAR");
                    valueToCmp = Convert.ToInt32(Math.Truncate(age.TotalDays / 365));
                    break;
            }
            log.Info("value to cmp: [{0}]", valueToCmp);

            // A count equal to PeriodValue counts as old, so OLDER is inclusive and NEWER
            // exclusive; a future timestamp gives a negative count and counts as new for any
            // PeriodValue of zero or more.
            var old = (time.PeriodValue <= valueToCmp);
            log.Info("is older: [{0}]", old);

            switch (time.OlderNewerType)
            {
                case enums.OlderNewerType.OLDER: //older
                default:
                    log.Info("OlderNewerType.OLDER");
                    return old;
                case enums.OlderNewerType.NEWER:
                    log.Info("OlderNewerType.NEWER");
                    return !old;
            }
        }

        /// <summary>
        /// Trims, optionally appends a "-yyyyMMddHHmmss" stamp in local time, replaces each
        /// character from Path.GetInvalidFileNameChars with '_', then adds ".zip"; e.g. " a:b "
        /// without a stamp becomes "a_b.zip". A name already ending in .zip gets a second
        /// extension, and a null input throws at Trim.
        /// </summary>
        public static string NormalizeZipFile(string input, Boolean dateStamp)
        {
            string name = input.Trim();
            if (dateStamp)
            {
                name = name + "-" + DateTime.Now.ToString("yyyyMMddHHmmss");
            }

            foreach (var item in Path.GetInvalidFileNameChars())
            {
                name = name.Replace(item, '_');
            }

            return name + ".zip";
        }
    }
}
