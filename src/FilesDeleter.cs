/*
 * Runs one cleanup rule over its folders. It chooses files by name pattern, size and time, then
 * deletes, recycles, copies or moves each chosen file, and records a result entry per file in the
 * job's report. Proceed drives the whole pass: the Match helpers decide the time criterion,
 * DeleteEmptyDirectories tidies folders afterwards, and DeleteDirectory removes the zip staging
 * folder once it has been packed. Stop requests from other callers are polled before each file,
 * and an unlicensed run ends after a fixed number of matched files. IsWorking is true for the
 * duration of Proceed.
 */
using System;
using System.IO;
using System.Windows.Forms;
using draranor.desc;
using draranor.jobs;
using draranor.enums;
using System.Text.RegularExpressions;
using draranor.helpers;
using ICSharpCode.SharpZipLib.Zip;
using NLog;

namespace draranor
{
    public class FilesDeleter
    {
        /// <summary>
        /// This is the trial cap: with an invalid license, Proceed returns once this many files
        /// have been matched. Being static and not readonly, it is shared by every instance.
        /// </summary>
        private static int DEMO_MAX_FILES_COUNT = 10;





        Logger log = LogManager.GetCurrentClassLogger();


        LicenseDesc license;
        /// <summary>
        /// Set by Stop() and cleared by Proceed when it honours it, so the flag ends only the run
        /// that polls it first.
        /// </summary>
        bool stop;
        /// <summary>
        /// Holds the job whose run should end. Proceed compares it by Id and clears it only when it
        /// matches, so a request for another job stays pending.
        /// </summary>
        JobsManager.JobItem jobItemToBreak;

        /// <summary>
        /// Raised with the job after each file that passed every criterion, whatever the action's
        /// outcome. Files rejected by a criterion raise nothing.
        /// </summary>
        public event CommonHelper.Handler<JobsManager.JobItem> OnUpdate;

        public FilesDeleter(LicenseDesc license)
        {
            this.license = license;
            IsWorking = false;
        }

        public void Stop(JobsManager.JobItem ji)
        {
            jobItemToBreak = ji;
        }
        public void Stop()
        {
            stop = true;
        }
        /// <summary>
        /// Set at the start of Proceed and reset in its finally block, so it reads false again even
        /// when Proceed returns early or throws.
        /// </summary>
        public bool IsWorking { get; private set; }


        /// <summary>
        /// Processes one job synchronously. The caller follows progress through OnUpdate and the
        /// counters and report on ji.
        /// </summary>
        public void Proceed(JobsManager.JobItem ji)
        {
try
    {
        log.Info("------------------------------------------------------------");
        log.Info("proceed: [{0}]", ji.Rule.Name);
        IsWorking = true;


        // Counts matched files only while the license is invalid. It is local to the call, so
        // every run starts its trial allowance afresh.
        int maxFilesForTrialVersion = 0;


        RuleDesc rule = ji.Rule;

        string actionDirPath = rule.Action.DirPath;
        log.Info("action dir path: [{0}]", actionDirPath);
        // When compression is off this yields "pack.zip", but the name is used only by the zip
        // steps, which run only with Compress set.
        string zipFileName = NormalizeZipFile("pack", false);
        log.Info("zip file name: [{0}]", zipFileName);
        if (rule.Action.Compress)
        {
            log.Info("compressing");
            // With compression, copies and moves first land in a "zip" subfolder of the target. At
            // the end of Proceed that subfolder is packed into DirPath\zipFileName and then
            // removed.
            actionDirPath = Path.Combine(rule.Action.DirPath, "zip");
            log.Info("action dir path: [{0}]", actionDirPath);
            zipFileName = NormalizeZipFile(rule.Action.ZipFilename, rule.Action.ZipAppendDate);
            log.Info("zip file name: [{0}]", zipFileName);
        }


        foreach (FolderDesc folder in rule.Folders)
        {
            log.Info("folder: [{0}]", folder.Path);
            if (!Directory.Exists(folder.Path))
            {
                log.Info("directory not exists");
                continue;
            }


            string globalPattern = "";
            // The combined pattern is rebuilt for each folder but never depends on the folder, so
            // every folder gets the same expression.
            if (rule.Filenames.MatchType == FilenamesMatchType.BY_PATTERN)
            {
                foreach (FilenameItemDesc filenameItem in rule.Filenames.Items)
                {
                    // Items are joined with "|", giving alternatives such as ^(a)$|^(b)$. With no
                    // items the pattern stays empty, and an empty pattern matches every name.
                    if (globalPattern.Length != 0)
                        globalPattern += "|";

                    //https://msdn.microsoft.com/en-us/library/system.text.regularexpressions.regex.escape(v=vs.110).aspx
                    string pattern = Regex.Escape(filenameItem.Pattern);

                    switch (filenameItem.MatchType)
                    {
                        case PatternMatchType.EXACT:
                            // The escaped text is anchored at both ends, so "a.txt" matches only
                            // that exact name; case is ignored by the later IsMatch.
                            globalPattern += string.Format("^({0})$", pattern);
                            break;
                        // After escaping, "*.log" becomes \*\.log, and the replacements turn it
                        // into ^(.*\.log)$. A "?" maps to .? and so matches zero or one character.
                        case PatternMatchType.WILDCARS:
                            //http://stackoverflow.com/questions/6320457/convert-a-string-with-wildcard-to-regexp
                            globalPattern += string.Format("^({0})$", pattern.Replace("\\*", ".*").Replace("\\?", ".?"));
                            break;
                        // Regex items are neither escaped nor anchored, so they match anywhere in
                        // the name. An invalid expression makes IsMatch throw outside the per-file
                        // try, which ends Proceed.
                        case PatternMatchType.REGEX:
                            globalPattern += string.Format("({0})", filenameItem.Pattern);
                            break;
                    }
                }
            }
            log.Info("global pattern: [{0}]", globalPattern);


            // The listing is taken once, up front. Files removed in the meantime are caught by the
            // Exists check below.
            string[] fileEntries = Directory.GetFiles(folder.Path, "*",
                folder.IncludeSubFolders ? SearchOption.AllDirectories : SearchOption.TopDirectoryOnly);

            log.Info("files count: [{0}]", fileEntries.Length);

            foreach (string filePath in fileEntries)
            {
                log.Info("file path: [{0}]", filePath);

                ResultDesc result = new ResultDesc();

                // Requests are polled only here, before each file, so a folder with no files never
                // checks them. The flag is reset so the next Proceed starts clean.
                if (stop)
                {
                    log.Info("stopping");
                    stop = false;
                    ji.State = JobsManager.JobState.STOPPED;
                    return;
                }
                // Only a request naming this job's Id ends this run, and the field is cleared once
                // honoured.
                if (jobItemToBreak != null && jobItemToBreak.Id.Equals(ji.Id))
                {
                    log.Info("job item break");
                    jobItemToBreak = null;
                    ji.State = JobsManager.JobState.STOPPED;
                    return;
                }


                // The counter rises after each matched file, so the first file examined after the
                // tenth match returns here. This return leaves ji.State unchanged, unlike the stop
                // paths above.
                if (!license.IsValid)
                {
                    log.Info("license not valid");
                    if (maxFilesForTrialVersion >= DEMO_MAX_FILES_COUNT)
                    {
                        log.Info("license exceeded files count");
                        return;
                    }
                }


                FileInfo fileInfo = new FileInfo(filePath);
                if (!fileInfo.Exists)
                {
                    log.Info("file not exists: [{0}]", filePath);
                    continue;
                }


                // The result is added before any criterion is checked. Files rejected below
                // therefore stay in the report with status "Skipped" and the attributes recorded
                // next.
                ji.Report.Files.Add(result);
                // Counts every existing file examined, matched or not.
                ji.FilesSearchedCount++;
                log.Trace("files searched count: [{0}]", ji.FilesSearchedCount);

                result.SourcePath = filePath;
                log.Info("source path: [{0}]", result.SourcePath);

                result.Matched = false;

                result.Size = fileInfo.Length;
                log.Info("size: [{0}]", result.Size.ToString());

                result.AccessTime = fileInfo.LastAccessTime;
                log.Info("access time: [{0} {1}]", result.AccessTime.ToShortDateString(), result.AccessTime.ToShortTimeString());

                result.CreateTime = fileInfo.CreationTime;
                log.Info("create time: [{0} {1}]", result.CreateTime.ToShortDateString(), result.CreateTime.ToShortTimeString());

                result.ModificationTime = fileInfo.LastWriteTime;
                log.Info("modification time: [{0} {1}]", result.ModificationTime.ToShortDateString(), result.ModificationTime.ToShortTimeString());

                result.Name = fileInfo.Name;
                log.Info("name: [{0}]", result.Name);

                result.Hidden = (fileInfo.Attributes & FileAttributes.Hidden) == FileAttributes.Hidden;
                log.Info("hidden: [{0}]", result.Hidden.ToString());

                result.System = (fileInfo.Attributes & FileAttributes.System) == FileAttributes.System;
                log.Info("system: [{0}]", result.System.ToString());

                result.ReadOnly = fileInfo.IsReadOnly;
                log.Info("read only: [{0}]", result.ReadOnly.ToString());

                // This is the default status for files a criterion rejects; each action branch
                // overwrites it.
                result.Status = "Skipped";






                // A continue inside these switches moves on to the next file in the foreach. It
                // skips the matched counter, the trial counter and OnUpdate for that file.
                switch (rule.Filenames.MatchType)
                {
                    case FilenamesMatchType.BY_PATTERN:
                        {
                            log.Info("match by pattern");
                            string filename = fileInfo.Name;
                            //match pattern
                            bool matched = Regex.IsMatch(filename, globalPattern, RegexOptions.Singleline | RegexOptions.IgnoreCase);
                            log.Info("matched:[{0}], filename:[{1}], pattern:[{2}]", matched.ToString(), filename, globalPattern);
                            if (!matched)
                                continue;
                            break;
                        }
                    case FilenamesMatchType.BY_SIZE:
                        {
                            log.Info("match by size");
                            long fileSize = fileInfo.Length;
                            log.Info("size: [{0}]", fileSize.ToString());
                            // convert the file size to a given type
                            switch (rule.Filenames.SizeUnit)
                            {
                                case FileSizeUnitType.B:
                                default:
                                    log.Info("bytes");
                                    break;
                                case FileSizeUnitType.KB:
                                    log.Info("kbytes");
                                    // Integer division truncates. For example, 5,000,000 bytes in
                                    // MB is 5,000,000 / 1,048,576 = 4, so a 4.77 MB file compares
                                    // as 4.
                                    fileSize = fileSize / 1024;
                                    break;
                                case FileSizeUnitType.MB:
                                    log.Info("mbytes");
                                    fileSize = fileSize / (1024 * 1024);
                                    break;
                                case FileSizeUnitType.GB:
                                    log.Info("gbytes");
                                    fileSize = fileSize / (1024 * 1024 * 1024);
                                    break;
                            }
                            switch (rule.Filenames.SizeCompare)
                            {
                                // GREATER keeps files at or above SizeValue, so equal sizes pass:
                                // 4 MB against a value of 4 is kept.
                                case CompareType.GREATER:
                                    log.Info("file:[{0}] < value:[{1}]", fileSize, rule.Filenames.SizeValue);
                                    if (fileSize < rule.Filenames.SizeValue)
                                    {
                                        log.Info("not matched");
                                        continue;
                                    }
                                    break;
                                // LESS keeps files at or below SizeValue, so equality passes here
                                // too.
                                case CompareType.LESS:
                                    log.Info("file:[{0}] > value:[{1}]", fileSize, rule.Filenames.SizeValue);
                                    if (fileSize > rule.Filenames.SizeValue)
                                    {
                                        log.Info("not matched");
                                        continue;
                                    }
                                    break;
                                default:
                                    // Any other compare type throws outside the per-file try and
                                    // so ends the whole run.
                                    throw new NotImplementedException();
                            }
                            log.Info("matched");
                            break;
                        }
                    case FilenamesMatchType.ALL_FILES:
                    default:
                        log.Info("match all files");
                        break;
                }


                //criterias
                TimeOlderDesc time = rule.Time;
                // Time types not listed here apply no time criterion, so every file passes this
                // step.
                switch (rule.Time.MatchFilesType)
                {
                    case MatchFilesWhichType.OLDER_NEWER_THAN_X:
                        {
                            log.Info("MatchFilesWhichType.OLDER_NEWER_THAN_X");
                            bool matched = MatchOlderNewerThanX(fileInfo, time);
                            if (!matched) continue;
                            break;
                        }
                    case MatchFilesWhichType.OLDER_NEWER_THAN_DATE:
                        {
                            log.Info("MatchFilesWhichType.OLDER_NEWER_THAN_DATE");
                            bool matched = MatchOlderNewerThanDate(fileInfo, time);
                            if (!matched) continue;
                            break;
                        }
                    case MatchFilesWhichType.OLDER_NEWER_BETWEEN:
                        {
                            log.Info("MatchFilesWhichType.OLDER_NEWER_BETWEEN");
                            bool matched = MatchFilesBetween(fileInfo, time);
                            if (!matched) continue;
                            break;
                        }
                }

                // The read-only, hidden and system checks run after the name, size and time
                // criteria. A file they reject keeps the "Skipped" status.
                if (fileInfo.IsReadOnly)
                {
                    log.Info("file is read only");
                    if (!rule.Filenames.DeleteReadOnly)
                    {
                        log.Info("dont delete read only, skipping");
                        continue;
                    }
                    // Permanent deletion clears the read-only flag first, because FileInfo.Delete
                    // fails on read-only files. The result already holds the original value.
                    if (rule.Action.Type == ActionType.PERMANENT)
                    {
                        log.Info("action permanent, remove read only flag");
                        fileInfo.IsReadOnly = false;
                        // Refresh reloads the cached attributes so the hidden and system tests
                        // below see the current state.
                        fileInfo.Refresh();//show new state
                    }
                }


                bool hidden = (fileInfo.Attributes & FileAttributes.Hidden) == FileAttributes.Hidden;
                log.Info("file is hidden: [{0}]", hidden.ToString());
                if (hidden)
                {
                    if (!rule.Filenames.DeleteHiddenFiles)
                    {
                        log.Info("file is hidden, skipping");
                        continue;
                    }
                }

                bool system = (fileInfo.Attributes & FileAttributes.System) == FileAttributes.System;
                log.Info("file is system: [{0}]", system.ToString());
                if (system)
                {
                    if (!rule.Filenames.DeleteSystemFiles)
                    {
                        log.Info("file is system, skipping");
                        continue;
                    }
                }


                // A failing action is recorded in the result's status and does not stop the run;
                // the finally block still counts the file as matched.
                try
                {
                    //actions
                    switch (rule.Action.Type)
                    {
                        case ActionType.NONE:
                            {
                                log.Info("ActionType.NONE");
                                result.Status = "Nothing was done";
                                log.Info("done nothing");
                                break;
                            }
                        case ActionType.PERMANENT:
                            {
                                log.Info("ActionType.PERMANENT");
                                result.Status = "Deleted";
                                fileInfo.Delete();
                                log.Info("file deleted");
                                break;
                            }
                        case ActionType.RECYCLE_BIN:
                            {
                                log.Info("ActionType.RECYCLE_BIN");
                                result.Status = "Moved to Recycle Bin";
                                // Throws IOException when the shell call fails or is aborted,
                                // which the catch below records as "Failed - ..." for this file.
                                FileOperationAPIWrapper.MoveToRecycleBin(fileInfo.FullName);
                                log.Info("moved to recycle bin");
                                break;
                            }
                        case ActionType.MOVE:
                        case ActionType.COPY:
                            {
                                log.Info("ActionType.COPY or MOVE");

                                // In the flat layout every matched file lands directly in the
                                // target folder. Same-named files from different subfolders
                                // therefore meet the overwrite rule below.
                                string destFilePath = Path.Combine(actionDirPath, fileInfo.Name);
                                log.Info("dest file path: [{0}]", destFilePath);

                                if (rule.Action.KeepStructure)
                                {
                                    log.Info("keep structure");
                                    // Replace swaps the source root for the target root. For
                                    // example, C:\data\a\b.txt with root C:\data and target D:\out
                                    // gives D:\out\a\b.txt. The replacement is case-sensitive and
                                    // applies to every occurrence in the path.
                                    destFilePath = fileInfo.FullName.Replace(folder.Path, actionDirPath);
                                    log.Info("dest file path: [{0}]", destFilePath);
                                }

                                if (rule.Action.Compress)
                                {
                                    log.Info("compress");
                                    // When compressing, the report shows the archive as the
                                    // destination, while the file itself is written into the
                                    // staging folder.
                                    result.DestinationPath = Path.Combine(rule.Action.DirPath, zipFileName);
                                }
                                else
                                {
                                    log.Info("dont compress");
                                    result.DestinationPath = destFilePath;
                                }
                                log.Info("dest path: [{0}]", result.DestinationPath);


                                // The target folder, or subfolder under KeepStructure, is created
                                // on demand. CreateDirectory also creates any missing parents.
                                string dirDestPath = Path.GetDirectoryName(destFilePath);
                                log.Info("dir dest path: [{0}]", dirDestPath);
                                if (!Directory.Exists(dirDestPath))
                                {
                                    log.Info("dir not exists, creating");
                                    Directory.CreateDirectory(dirDestPath);
                                }


                                // Without OverwriteFiles, an existing target leaves the source
                                // untouched and records that in the status.
                                if (rule.Action.OverwriteFiles || !File.Exists(destFilePath))
                                {
                                    log.Info("overwrite files or dest not exists");

                                    //if file exists and rule says to be overwritten
                                    if (rule.Action.Type == ActionType.COPY)
                                    {
                                        log.Info("action type: ActionType.COPY");
                                        log.Info("copied to: [{0}]", destFilePath);
                                        fileInfo.CopyTo(destFilePath, true);
                                        result.Status = rule.Action.Compress ? "Copied (compressed)" : "Copied";
                                        log.Info("status: [{0}]", result.Status);
                                    }
                                    else if (rule.Action.Type == ActionType.MOVE)
                                    {
                                        log.Info("action type: ActionType.MOVE");
                                        log.Info("moving to: [{0}]", destFilePath);
                                        // MoveTo refuses an existing destination, so the old file
                                        // is removed first when overwriting.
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
                            }
                        default:
                            throw new NotImplementedException();
                    }
                }
                catch (Exception ex)
                {
                    log.ErrorException("failed to remove/copy/move files.", ex);
                    result.Status = "Failed - " + ex.Message;
                }
                finally
                {
                    // Counted in finally, so failed actions and ActionType.NONE also raise the
                    // matched count and the trial counter.
                    ji.FilesMatchedCount++;
                    log.Trace("files matched count: [{0}]", ji.FilesMatchedCount);
                    if (!license.IsValid)
                    {
                        maxFilesForTrialVersion++;
                        log.Trace("files license count: [{0}]", maxFilesForTrialVersion);
                    }
                }


                if (OnUpdate != null)
                {
                    OnUpdate(ji);
                }
            }


            // Empty-folder cleanup runs once per folder, after all its files, and only when
            // subfolders were scanned.
            if (folder.IncludeSubFolders && folder.DeleteEmptyFolders)
            {
                log.Info("include sub folders and delete empty folders");
                DeleteEmptyDirectories(folder.Path);
            }
        }

        // Packing runs once after all folders, so files from every folder of the rule share one
        // archive.
        if (rule.Action.Compress)
        {
            //zip dir first
            // with nothing matched the zip folder was never made and there is nothing to pack
            if ((rule.Action.Type == ActionType.COPY ||
                rule.Action.Type == ActionType.MOVE) && Directory.Exists(actionDirPath))
            {
                log.Info("compressing");


                FastZip zf = new FastZip();
                string destFilePath = Path.Combine(rule.Action.DirPath, zipFileName);
                log.Info("dest file path: [{0}]", destFilePath);
                // Packs everything in the staging folder recursively; ".*" is the file-name
                // filter.
                zf.CreateZip(destFilePath, actionDirPath, true, ".*");

                log.Info("action dir path: [{0}]", actionDirPath);
                // After packing, the staging folder and its copies are removed, leaving only the
                // archive in DirPath.
                DeleteDirectory(actionDirPath, true);
            }
        }

    }
    finally
    {
        // Runs on every exit, including the stop and trial returns and any exception that leaves
        // Proceed.
        IsWorking = false;
    }

}

        /// <summary>
        /// Removes depth first: subfolders, then this folder's files with read-only and archive
        /// flags cleared, then the folder itself. A file that cannot be deleted is only logged, but
        /// the final Directory.Delete then throws because the folder is not empty. That exception
        /// reaches the caller.
        /// </summary>
        private void DeleteDirectory(string path, bool recursive)
        {
            // Delete all files and sub-directories?
            if (recursive)
            {
                // Yep... Let's do this
                string[] subDirectories = Directory.GetDirectories(path);
                foreach (string subDirectory in subDirectories)
                    DeleteDirectory(subDirectory, recursive);
            }

            // Get all files of the directory
            string[] files = Directory.GetFiles(path);
            foreach (string file in files)
            {
                // There might be an exception because of missing permissions.

                try
                {
                    //rem readonly and archive flags
                    File.SetAttributes(file, File.GetAttributes(file) & ~(FileAttributes.ReadOnly | FileAttributes.Archive));
                    File.Delete(file);
                    log.Info("file deleted: [{0}]", file);
                }
                catch (Exception ex)
                {
                    log.ErrorException(string.Format("cannot delete file: [{0}]", file), ex);
                }
            }
            // Delete Directory
            log.Info("removing directory: [{0}]", path);
            Directory.Delete(path);
        }

        /// <summary>
        /// Walks post-order: children are handled before their parent is tested, so a chain of
        /// folders holding only empty folders is removed in one pass. The path passed in is never
        /// deleted itself.
        /// </summary>
        private void DeleteEmptyDirectories(string path)
        {
            string[] subDirectories = Directory.GetDirectories(path);
            foreach (string subDirectory in subDirectories)
            {
                DeleteEmptyDirectories(subDirectory);
                var files = Directory.GetFiles(subDirectory);
                var dirs = Directory.GetDirectories(subDirectory);
                if (files.Length == 0 && dirs.Length == 0)
                {
                    try
                    {
                        Directory.Delete(subDirectory, false);
                    }
                    catch (Exception ex)
                    {
                        log.ErrorException(string.Format("cannot delete directory: [{0}]", subDirectory), ex);
                    }
                }
                else
                {
                    log.Info("cannot delete directory, not empty: [{0}]", subDirectory);
                }
            }
        }

        /// <summary>
        /// Newer/Older between
        /// </summary>
        /// <param name="fi"></param>
        /// <param name="time"></param>
        /// <returns></returns>
        private bool MatchFilesBetween(FileInfo fi, TimeOlderDesc time)
        {
            // The initial DateTime.Now is always replaced, since the default branch covers every
            // time type.
            DateTime dtToCheck = DateTime.Now;
            log.Info("dtToCheck: [{0} {1}]", dtToCheck.ToShortDateString(), dtToCheck.ToShortTimeString());
            switch (time.MatchFilesTimeType)
            {
                case TimeMatchType.MODIFICATION_TIME:
                default:
                    log.Info("TimeMatchType.MODIFICATION_TIME");
                    dtToCheck = fi.LastWriteTime;
                    break;
                case TimeMatchType.CREATION_TIME:
                    log.Info("TimeMatchType.CREATION_TIME");
                    dtToCheck = fi.CreationTime;
                    break;
                case TimeMatchType.ACCESS_TIME:
                    log.Info("TimeMatchType.ACCESS_TIME");
                    dtToCheck = fi.LastAccessTime;
                    break;
            }
            log.Info("dtToCheck: [{0} {1}]", dtToCheck.ToShortDateString(), dtToCheck.ToShortTimeString());

            bool between = false;
            // Both bounds are inclusive, so a file time exactly at LeftDate or RightDate counts as
            // between.
            if (dtToCheck >= time.LeftDate && dtToCheck <= time.RightDate)
                between = true;

            log.Info("between: [{0}]", between.ToString());

            // ARENT inverts the result, selecting files outside the range.
            switch (time.AreArentType)
            {
                case AreArentType.ARE:
                default:
                    log.Info("AreArentType.ARE");
                    return between;
                case AreArentType.ARENT:
                    log.Info("AreArentType.ARENT");
                    return !between;
            }
        }
        /// <summary>
        /// Newer/Older than date
        /// </summary>
        /// <param name="fi"></param>
        /// <param name="time"></param>
        /// <returns></returns>
        private bool MatchOlderNewerThanDate(FileInfo fi, TimeOlderDesc time)
        {
            // Picks the file time the same way as MatchFilesBetween; only LeftDate is used here.
            DateTime dtToCheck = DateTime.Now;
            log.Info("dtToCheck: [{0} {1}]", dtToCheck.ToShortDateString(), dtToCheck.ToShortTimeString());
            //choose file time
            switch (time.MatchFilesTimeType)
            {
                case TimeMatchType.MODIFICATION_TIME:
                default:
                    log.Info("TimeMatchType.MODIFICATION_TIME");
                    dtToCheck = fi.LastWriteTime;
                    break;
                case TimeMatchType.CREATION_TIME:
                    log.Info("TimeMatchType.CREATION_TIME");
                    dtToCheck = fi.CreationTime;
                    break;
                case TimeMatchType.ACCESS_TIME:
                    log.Info("TimeMatchType.ACCESS_TIME");
                    dtToCheck = fi.LastAccessTime;
                    break;
            }
            log.Info("dtToCheck: [{0} {1}]", dtToCheck.ToShortDateString(), dtToCheck.ToShortTimeString());

            switch (time.OlderNewerType)
            {
                case OlderNewerType.OLDER:
                default:
                    log.Info("OlderNewerType.OLDER");
                    log.Info("dtToCheck >= time.LeftDate:[{0} {1}]", time.LeftDate.ToShortDateString(), time.LeftDate.ToShortTimeString());
                    // OLDER matches only times strictly before LeftDate. A time equal to LeftDate
                    // fails both OLDER and NEWER.
                    if (dtToCheck >= time.LeftDate)
                    {
                        log.Info("not match");
                        return false;
                    }
                    break;
                case OlderNewerType.NEWER:
                    log.Info("OlderNewerType.NEWER");
                    log.Info("dtToCheck <= time.LeftDate:[{0} {1}]", time.LeftDate.ToShortDateString(), time.LeftDate.ToShortTimeString());
                    if (dtToCheck <= time.LeftDate)
                    {
                        log.Info("not match");
                        return false;
                    }
                    break;
            }
            log.Info("match");
            return true;
        }
        /// <summary>
        /// Newer/Older than x time
        /// </summary>
        /// <param name="fi"></param>
        /// <param name="time"></param>
        /// <returns></returns>
        private bool MatchOlderNewerThanX(FileInfo fi, TimeOlderDesc time)
        {
            //current date
            DateTime dtNow = DateTime.Now;
            log.Info("date now: [{0} {1}]", dtNow.ToShortDateString(), dtNow.ToShortTimeString());
            // Overwritten in every branch. A file time in the future gives a negative span.
            TimeSpan diff = TimeSpan.MinValue;
            switch (time.MatchFilesTimeType)
            {
                case TimeMatchType.MODIFICATION_TIME:
                default:
                    log.Info("TimeMatchType.MODIFICATION_TIME");
                    diff = dtNow - fi.LastWriteTime;
                    break;
                case TimeMatchType.CREATION_TIME:
                    log.Info("TimeMatchType.CREATION_TIME");
                    diff = dtNow - fi.CreationTime;
                    break;
                case TimeMatchType.ACCESS_TIME:
                    log.Info("TimeMatchType.ACCESS_TIME");
                    diff = dtNow - fi.LastAccessTime;
                    break;
            }
            // Math.Floor rounds toward negative infinity, so a file time one hour in the future
            // gives -1 rather than 0.
            int file_date = Convert.ToInt32(Math.Floor(diff.TotalDays)); //days by default
            log.Info("file date in days: [{0}]", file_date.ToString());

            switch (time.PeriodType)
            {
                case PeriodType.SECOND:
                    log.Info("PeriodType.SECOND");
                    file_date = Convert.ToInt32(Math.Floor(diff.TotalSeconds));
                    break;
                case PeriodType.MINUTE:
                    log.Info("PeriodType.MINUTE");
                    file_date = Convert.ToInt32(Math.Floor(diff.TotalMinutes));
                    break;
                case PeriodType.HOUR:
                    log.Info("PeriodType.HOUR");
                    file_date = Convert.ToInt32(Math.Floor(diff.TotalHours));
                    break;
                case PeriodType.DAY:
                default:
                    log.Info("PeriodType.DAY");
                    file_date = Convert.ToInt32(Math.Floor(diff.TotalDays));
                    break;
                // Months are fixed 30-day blocks, so 45 days gives floor(45 / 30) = 1. Spans under
                // 30 days, future ones included, count as 0.
                case PeriodType.MONTH:
                    log.Info("PeriodType.MONTH");
                    if (diff.TotalDays < 30)
                        file_date = 0;
                    else
                        file_date = Convert.ToInt32(Math.Floor(diff.TotalDays / 30));
                    break;
                // Years are fixed 365-day blocks, so 800 days gives floor(800 / 365) = 2. Spans
                // under 365 days count as 0.
                case PeriodType.YEAR:
                    log.Info("PeriodType.YEAR");
                    if (diff.TotalDays < 365)
                        file_date = 0;
                    else
                        file_date = Convert.ToInt32(Math.Floor(diff.TotalDays / 365));
                    break;
            }
            log.Info("file date in periodtype: [{0}]", file_date.ToString());

            // A file exactly PeriodValue units old counts as older. With MONTH and PeriodValue 1,
            // a file 45 days old is older, while one 29 days old (0 months) is newer.
            bool isOlder = time.PeriodValue <= file_date;
            log.Info("is older: [{0}]", isOlder.ToString());
            switch (time.OlderNewerType)
            {
                case OlderNewerType.OLDER:
                default:
                    log.Info("OlderNewerType.OLDER");
                    return isOlder;
                case OlderNewerType.NEWER:
                    log.Info("OlderNewerType.NEWER");
                    return !isOlder;
            }
        }

        /// <summary>
        /// Builds an archive name. It trims the input, optionally appends "-" plus the current
        /// local time as yyyyMMdd-HHmmss, and replaces each character not allowed in file names
        /// with "_". It then adds ".zip", so "a:b" becomes "a_b.zip". A null input throws at Trim.
        /// </summary>
        public static string NormalizeZipFile(string input, bool dateStamp)
        {
            string filename = input.Trim();
            if (dateStamp)
                filename = filename + "-" + DateTime.Now.ToString("yyyyMMdd-HHmmss");

            // replace characters not allowed in file names
            foreach (char invalidChar in Path.GetInvalidFileNameChars())
                filename = filename.Replace(invalidChar, '_');

            return filename + ".zip";
        }
    }
}
