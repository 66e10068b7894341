/*
 * Starts the built program under mono as a separate process, with its config and data homes moved
 * under Ui.Root. The tests then check what it prints, the files it removes, the trash entries it
 * leaves and the reports it writes. RulesXml builds the rules file the program is given, one rule
 * per call, and the two-rule test splices a second rule into the first document.
 */
using System.Diagnostics;
using System.IO;
using System.Linq;
using Xunit;

namespace draranor.Tests
{
    /// <summary>The program started as a user starts it from a shell: mono, the exe and its arguments.</summary>
    public class CommandLineTests
    {
        /// <summary>
        /// Arguments are joined with single spaces and only the assembly path is quoted, so each
        /// argument must be free of spaces.
        /// </summary>
        private static string Run(params string[] args)
        {
            var psi = new ProcessStartInfo("mono", "\"" + typeof(DEFS).Assembly.Location + "\" " + string.Join(" ", args))
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
            };
            // The XDG variables point the config and data homes into the test tree; the recycle
            // test looks for the trash under data/Trash there.
            psi.EnvironmentVariables["XDG_CONFIG_HOME"] = Path.Combine(Ui.Root, "config");
            psi.EnvironmentVariables["XDG_DATA_HOME"] = Path.Combine(Ui.Root, "data");
            using (Process p = Process.Start(psi))
            {
                // Reading starts before the wait, so a full output pipe cannot stall the child
                // while the test waits for it to exit.
                var output = p.StandardOutput.ReadToEndAsync();
                // The wait lasts up to 60 seconds; a hung program is killed before the assertion
                // fails.
                bool ended = p.WaitForExit(60000);
                if (!ended)
                    p.Kill();
                Assert.True(ended, "the program did not end");
                return output.Result;
            }
        }

        /// <summary>
        /// Builds one rule document. The id is the name without spaces ("old logs" gives
        /// "oldlogs"), the file pattern is *.log with wildcards, and the enabled flag and action
        /// type are taken as given.
        /// </summary>
        public static string RulesXml(string folder, string action, string enabled = "yes", string name = "old logs") =>
            "<?xml version=\"1.0\" encoding=\"utf-8\"?>\n<msh-dfot version=\"1.0\"><rules>" +
            "<rule enabled=\"" + enabled + "\" name=\"" + name + "\" id=\"" + name.Replace(" ", "") + "\">" +
            "<folders><folder path=\"" + folder + "\" sub-folders=\"no\" delete-empty=\"no\" /></folders>" +
            "<time match=\"modification\" type=\"period\"><type older-newer=\"older\" days=\"0\" period=\"day\" /></time>" +
            "<files type=\"pattern\" hidden=\"yes\" system=\"yes\" read-only=\"yes\"><file pattern=\"*.log\" match=\"wildcards\" /></files>" +
            "<action type=\"" + action + "\" path=\"\" overwrite=\"no\" keep-structure=\"no\" compress=\"no\" zip-filename=\"pack\" zip-append-date=\"no\" />" +
            "</rule></rules></msh-dfot>";

        [Fact]
        public void HelpPrintsTheUsageWithEachOptionOnceAndEnds()
        {
            string output = Run("--help");

            Assert.Contains("Usage: GarneTix.DeleteFilesOlderThan.exe -f settings.xml", output);
            // Exactly one line starts with --help, so the option is listed only once.
            Assert.Single(output.Split('\n'), l => l.TrimStart().StartsWith("--help"));
            Assert.Contains("-o", output);
            Assert.DoesNotContain("--version", output);
        }

        [Fact]
        public void EnabledRuleRecyclesItsFilesAndWritesOneReportDisabledRuleIsSkipped()
        {
            string data = Ui.NewFolder("a.log", "keep.txt");
            string reports = Ui.NewFolder();
            string rules = Path.Combine(Ui.NewFolder(), "rules.xml");
            // The second document's text after <rules>, with </msh-dfot> dropped, replaces the
            // first document's </rules>. The result holds both rules, followed by a single
            // </rules></msh-dfot>.
            File.WriteAllText(rules, RulesXml(data, "recycle-bin").Replace("</rules>",
                RulesXml(data, "permanent", "no", "disabled").Split(new[] { "<rules>" }, 0)[1].Replace("</msh-dfot>", "")));

            Run("-f", rules, "-o", reports);

            Assert.Equal(new[] { "keep.txt" }, Directory.GetFiles(data).Select(Path.GetFileName));
            Assert.True(File.Exists(Path.Combine(Ui.Root, "data", "Trash", "files", "a.log")));
            // The .trashinfo entry records the file's original path, as the freedesktop trash
            // layout does.
            Assert.Contains("Path=" + data + "/a.log", File.ReadAllText(Path.Combine(Ui.Root, "data", "Trash", "info", "a.log.trashinfo")));
            // A single report shows that the disabled rule wrote none.
            string report = Assert.Single(Directory.GetFiles(reports));
            Assert.StartsWith("old logs-", Path.GetFileName(report));
            Assert.Contains("a.log,", File.ReadAllText(report));
            Assert.Contains("Moved to Recycle Bin", File.ReadAllText(report));
        }

        [Fact]
        public void WithoutReportsFolderTheFilesAreStillHandled()
        {
            string data = Ui.NewFolder("a.log", "keep.txt");
            string rules = Path.Combine(Ui.NewFolder(), "rules.xml");
            File.WriteAllText(rules, RulesXml(data, "permanent"));

            Run("-f", rules);

            Assert.Equal(new[] { "keep.txt" }, Directory.GetFiles(data).Select(Path.GetFileName));
            // Only the rules file is left in its folder, so no report was written beside it.
            Assert.Equal(new[] { "rules.xml" }, Directory.GetFiles(Path.GetDirectoryName(rules)).Select(Path.GetFileName));
        }
    }
}
