/*
 * Runs FilesDeleter directly on rules built in code against files made in new folders, and checks
 * which files each filter passes and what each action leaves on disk. RuleFor builds a one-folder
 * rule that matches every file and changes nothing, and each test then narrows it. Run executes
 * the rule once under an unregistered licence, and Handled reduces the job's report to a sorted
 * list of file names. The last test writes a rule with SettingsWriter, reads it back with
 * SettingsReader and compares the two.
 */
using System;
using System.IO;
using System.Linq;
using draranor.desc;
using draranor.enums;
using draranor.jobs;
using ICSharpCode.SharpZipLib.Zip;
using Xunit;

namespace draranor.Tests
{
    /// <summary>FilesDeleter's filters and actions, and the rules file, as a job runs them.</summary>
    public class RuleMatchingTests
    {
        /// <summary>
        /// Builds a rule over one folder whose filters let every file through: a period value of 0
        /// keeps the age filter from excluding freshly created files, and the action stays NONE
        /// unless a test asks for another, so nothing on disk changes by default.
        /// </summary>
        private static RuleDesc RuleFor(string folder, ActionType action = ActionType.NONE)
        {
            var rule = new RuleDesc();
            rule.Folders.Add(new FolderDesc(folder, false, false));
            rule.Time.PeriodValue = 0;
            rule.Action.Type = action;
            return rule;
        }

        /// <summary>
        /// Each call makes a new JobItem, so one rule can be run several times and each report
        /// holds only that run. The licence has no key, which caps a run at 10 files.
        /// </summary>
        internal static JobsManager.JobItem Run(RuleDesc rule)
        {
            var ji = new JobsManager.JobItem(rule);
            new FilesDeleter(new LicenseDesc(false, false, "")).Proceed(ji);
            return ji;
        }

        /// <summary>
        /// Files reported as Skipped were rejected by the filters, so the rest are the ones the
        /// rule matched; sorting makes the comparison independent of the order in which the folder
        /// is read.
        /// </summary>
        internal static string[] Handled(JobsManager.JobItem ji) =>
            ji.Report.Files.Where(f => f.Status != "Skipped").Select(f => f.Name).OrderBy(n => n).ToArray();

        [Fact]
        public void NamePatternsMatchWholeNamesAndRegexItemsAsRegex()
        {
            // Each pattern kind has a near miss. old_readme.txt.bak and notes.zip.txt show that
            // exact and wildcard items must match the whole name, and x1.dat.bak shows that the
            // anchored regex is honoured.
            string dir = Ui.NewFolder("readme.txt", "old_readme.txt.bak", "a.zip", "notes.zip.txt", "x12.dat", "x1.dat.bak");
            var rule = RuleFor(dir);
            rule.Filenames.MatchType = FilenamesMatchType.BY_PATTERN;
            // README.txt still picks readme.txt, so exact matching ignores case.
            rule.Filenames.Items.Add(new FilenameItemDesc("README.txt", PatternMatchType.EXACT));
            rule.Filenames.Items.Add(new FilenameItemDesc("*.zip", PatternMatchType.WILDCARS));
            rule.Filenames.Items.Add(new FilenameItemDesc(@"^x\d+\.dat$", PatternMatchType.REGEX));

            Assert.Equal(new[] { "a.zip", "readme.txt", "x12.dat" }, Handled(Run(rule)));

            // Leaves only the regex item, so only x12.dat still matches.
            rule.Filenames.Items.RemoveRange(0, 2);
            Assert.Equal(new[] { "x12.dat" }, Handled(Run(rule)));
        }

        [Fact]
        public void SizeAndTimeFiltersPickTheirFiles()
        {
            string dir = Ui.NewFolder("old", "new");
            // old and new are empty files while big has 4000 bytes, above the 2 KB limit set
            // below.
            File.WriteAllBytes(Path.Combine(dir, "big"), new byte[4000]);
            File.SetLastWriteTime(Path.Combine(dir, "new"), DateTime.Now.AddHours(-14));
            File.SetLastWriteTime(Path.Combine(dir, "old"), DateTime.Now.AddDays(-10));
            File.SetLastWriteTime(Path.Combine(dir, "big"), DateTime.Now.AddDays(-3));
            var rule = RuleFor(dir);

            rule.Filenames.MatchType = FilenamesMatchType.BY_SIZE;
            rule.Filenames.SizeValue = 2;
            rule.Filenames.SizeUnit = FileSizeUnitType.KB;
            // The default comparison keeps files larger than the limit, giving big; LESS turns it
            // round and picks the two empty files.
            Assert.Equal(new[] { "big" }, Handled(Run(rule)));
            rule.Filenames.SizeCompare = CompareType.LESS;
            Assert.Equal(new[] { "new", "old" }, Handled(Run(rule)));

            rule.Filenames.MatchType = FilenamesMatchType.ALL_FILES;
            // With the default period unit, 1 excludes new at 14 hours but takes big at 3 days and
            // old at 10. Raising it to 5 leaves only old, and NEWER turns that round to big and
            // new.
            rule.Time.PeriodValue = 1;
            Assert.Equal(new[] { "big", "old" }, Handled(Run(rule)));
            rule.Time.PeriodValue = 5;
            Assert.Equal(new[] { "old" }, Handled(Run(rule)));
            rule.Time.OlderNewerType = OlderNewerType.NEWER;
            Assert.Equal(new[] { "big", "new" }, Handled(Run(rule)));

            rule.Time.MatchFilesType = MatchFilesWhichType.OLDER_NEWER_THAN_DATE;
            rule.Time.OlderNewerType = OlderNewerType.OLDER;
            // Older than yesterday: big at 3 days and old at 10 match, and new at 14 hours does
            // not.
            rule.Time.LeftDate = DateTime.Now.AddDays(-1);
            Assert.Equal(new[] { "big", "old" }, Handled(Run(rule)));

            rule.Time.MatchFilesType = MatchFilesWhichType.OLDER_NEWER_BETWEEN;
            // Only big, at 3 days, lies between 5 days and 1 day ago; ARENT then picks the two
            // files outside that range.
            rule.Time.LeftDate = DateTime.Now.AddDays(-5);
            rule.Time.RightDate = DateTime.Now.AddDays(-1);
            Assert.Equal(new[] { "big" }, Handled(Run(rule)));
            rule.Time.AreArentType = AreArentType.ARENT;
            Assert.Equal(new[] { "new", "old" }, Handled(Run(rule)));
        }

        [Fact]
        public void UnregisteredRunHandlesAtMostTenFiles()
        {
            // Twelve files under a deleting action: the unregistered cap counts 10 as matched and
            // deletes them, leaving 2.
            string dir = Ui.NewFolder(Enumerable.Range(0, 12).Select(i => "f" + i).ToArray());

            JobsManager.JobItem ji = Run(RuleFor(dir, ActionType.PERMANENT));

            Assert.Equal(10, ji.FilesMatchedCount);
            Assert.Equal(2, Directory.GetFiles(dir).Length);
        }

        [Fact]
        public void MoveWithCompressPacksTheMatchedFilesAndWithNothingMatchedDoesNotThrow()
        {
            string dir = Ui.NewFolder("a.log", "b.txt");
            string dest = Ui.NewFolder();
            var rule = RuleFor(dir, ActionType.MOVE);
            rule.Action.DirPath = dest;
            rule.Action.Compress = true;
            rule.Action.ZipFilename = "packed";
            rule.Filenames.MatchType = FilenamesMatchType.BY_PATTERN;
            // No file matches *.none, so the first run must create no archive in the destination.
            rule.Filenames.Items.Add(new FilenameItemDesc("*.none", PatternMatchType.WILDCARS));

            Assert.Empty(Handled(Run(rule)));
            Assert.Empty(Directory.GetFileSystemEntries(dest));

            rule.Filenames.Items[0].Pattern = "*.log";
            // The report gives the archive, named from ZipFilename plus .zip, as a.log's
            // destination.
            Assert.Equal(Path.Combine(dest, "packed.zip"), Run(rule).Report.Files.Single(f => f.Name == "a.log").DestinationPath);
            Assert.Equal(new[] { "packed.zip" }, Directory.GetFileSystemEntries(dest).Select(Path.GetFileName));
            // The archive holds exactly one entry, and a.log is gone from the source because the
            // action moves the file and does not copy it.
            using (var zip = new ZipFile(Path.Combine(dest, "packed.zip")))
                Assert.Equal("a.log", Assert.Single(zip.Cast<ZipEntry>()).Name);
            Assert.Equal(new[] { "b.txt" }, Directory.GetFiles(dir).Select(Path.GetFileName));
        }

        [Fact]
        public void CopyKeepsTheFolderStructureAndLeavesExistingFilesUnlessOverwriting()
        {
            string dir = Ui.NewFolder("a");
            Directory.CreateDirectory(Path.Combine(dir, "sub"));
            File.WriteAllText(Path.Combine(dir, "sub", "b"), "new");
            string dest = Ui.NewFolder();
            Directory.CreateDirectory(Path.Combine(dest, "sub"));
            File.WriteAllText(Path.Combine(dest, "sub", "b"), "old");
            var rule = RuleFor(dir, ActionType.COPY);
            // With subfolders included and the structure kept, sub/b goes to dest/sub/b, where a
            // file with the content old already sits.
            rule.Folders[0].IncludeSubFolders = true;
            rule.Action.DirPath = dest;
            rule.Action.KeepStructure = true;
            rule.Action.OverwriteFiles = false;

            JobsManager.JobItem ji = Run(rule);

            // Without overwriting, the existing file keeps its content and the report gives this
            // status. a is still copied to the destination root and, being a copy, stays in the
            // source.
            Assert.Equal("Not moved/copied file already exists", ji.Report.Files.Single(f => f.Name == "b").Status);
            Assert.Equal("old", File.ReadAllText(Path.Combine(dest, "sub", "b")));
            Assert.True(File.Exists(Path.Combine(dest, "a")));
            Assert.True(File.Exists(Path.Combine(dir, "a")));

            // A second run with overwriting allowed replaces the old content.
            rule.Action.OverwriteFiles = true;
            Run(rule);
            Assert.Equal("new", File.ReadAllText(Path.Combine(dest, "sub", "b")));
        }

        [Fact]
        public void RulesSurviveTheRoundTripThroughSettingsWriterAndReader()
        {
            // Every field gets a value other than its default, so a field lost in writing or
            // reading changes the result. The comma in the folder path checks that the path is
            // kept as one.
            var rule = new RuleDesc { Name = "round trip", Active = false };
            rule.Folders.Add(new FolderDesc("/tmp/a,b", true, true));
            rule.Time.MatchFilesType = MatchFilesWhichType.OLDER_NEWER_BETWEEN;
            rule.Time.AreArentType = AreArentType.ARENT;
            rule.Time.MatchFilesTimeType = TimeMatchType.ACCESS_TIME;
            rule.Time.LeftDate = new DateTime(2020, 1, 2);
            rule.Time.RightDate = new DateTime(2021, 3, 4);
            rule.Filenames.MatchType = FilenamesMatchType.BY_SIZE;
            rule.Filenames.SizeCompare = CompareType.LESS;
            rule.Filenames.SizeValue = 7;
            rule.Filenames.SizeUnit = FileSizeUnitType.GB;
            rule.Filenames.DeleteHiddenFiles = false;
            rule.Filenames.Items.Add(new FilenameItemDesc("a.*", PatternMatchType.REGEX));
            rule.Action = new ActionDesc { Type = ActionType.COPY, DirPath = "/tmp/dest", Compress = true, ZipFilename = "z", ZipAppendDate = true, KeepStructure = true, OverwriteFiles = false };
            var settings = new SettingsDesc();
            settings.Rules.Add(rule);
            string path = Path.Combine(Ui.NewFolder(), "rules.xml");

            new SettingsWriter(path, DEFS.APP_VERSION, settings).Proceed();
            RuleDesc read = Assert.Single(new SettingsReader(path).Settings.Rules);

            // Id is compared on its own as well as inside the XML.
            Assert.Equal(rule.Id, read.Id);
            Assert.Equal(
                Xml(rule),
                Xml(read));
        }

        /// <summary>
        /// Serialising both rules turns a field-by-field comparison into one string comparison.
        /// </summary>
        private static string Xml(RuleDesc r) => SerializerToXML.Serialize(r);
    }
}
