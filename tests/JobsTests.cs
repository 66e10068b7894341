/*
 * Drives the main window the way a user would: it opens the window on rules built in code, selects
 * rows, clicks buttons and reads the lists back while jobs act on real files in fresh folders.
 * Each test starts without jobs.xml, and closing the window writes that file, so reopening through
 * Open shows which jobs and reports survive. Tests wait by polling the rows' status text. When a
 * state must be seen not to change, they sleep and then pump messages instead.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using draranor.desc;
using draranor.enums;
using draranor.jobs;
using Xunit;

namespace draranor.Tests
{
    /// <summary>The jobs queue and its reports, through the main window and its JobsManager.</summary>
    public class JobsTests : IDisposable
    {
        /// <summary>
        /// Only one window exists at a time; Open and Dispose close the previous one.
        /// </summary>
        private DlgMain main;

        public JobsTests()
        {
            // xUnit builds a new instance for each test, so every test starts with no saved jobs
            // to restore.
            File.Delete(Path.Combine(Ui.AppDir, "jobs.xml"));
        }

        public void Dispose()
        {
            // Closing runs the window's closing handler, which writes jobs.xml; the next test's
            // constructor deletes it again.
            main?.Close();
        }

        private static RuleDesc LogsRule(string folder, string name = "logs", bool active = true)
        {
            var rule = new RuleDesc { Name = name, Active = active };
            rule.Folders.Add(new FolderDesc(folder, false, false));
            // A period of 0 with a *.log wildcard: in these tests every .log file is handled and
            // all other files stay.
            rule.Time.PeriodValue = 0;
            rule.Filenames.MatchType = FilenamesMatchType.BY_PATTERN;
            rule.Filenames.Items.Add(new FilenameItemDesc("*.log", PatternMatchType.WILDCARS));
            return rule;
        }

        private void Open(params RuleDesc[] rules)
        {
            // The old window is closed first, so its jobs are written before the new window reads
            // them.
            main?.Close();
            var settings = new SettingsDesc();
            settings.Rules.AddRange(rules);
            // No licence key is present or valid, so the window runs as an unregistered copy.
            main = new DlgMain(new LicenseDesc(false, false, ""), settings);
            main.Show();
            // Pumps pending window messages before the test starts reading the window.
            Application.DoEvents();
        }

        private ListView Jobs => Ui.Get<ListView>(main, "wndListJobs");
        private ListView Report => Ui.Get<ListView>(main, "wndListReport");

        private void Run(params int[] ruleRows)
        {
            // Rows are added to the existing selection rather than replacing it, so several rules
            // can be run in one click.
            foreach (int row in ruleRows)
                Ui.Get<ListView>(main, "wndListRules").Items[row].Selected = true;
            Ui.Click(main, "wndButtonRun");
        }

        private void Select(int jobRow)
        {
            // The selection is cleared first, so exactly one job row ends up selected.
            Jobs.SelectedItems.Clear();
            Jobs.Items[jobRow].Selected = true;
        }

        [Fact]
        public void RunQueuesSelectedEnabledRulesWhoseActionHappens()
        {
            string data = Ui.NewFolder("a.log", "b.txt");
            Open(LogsRule(data), LogsRule(data, "off", false));

            // The inactive rule in row 1 is skipped, so only a single job appears.
            Run(0, 1);

            ListViewItem row = Assert.Single(Jobs.Items.Cast<ListViewItem>());
            Ui.WaitFor(() => row.SubItems[1].Text == "Finished");
            Assert.Equal("logs", row.Text);
            Assert.NotEqual("", row.SubItems[2].Text);
            // In a job row, the text is the rule name, column 1 is the status, column 2 is not
            // empty, column 3 holds whole seconds such as "3 s", and column 4 reads "1/2" here for
            // the one .log among two files.
            Assert.Matches(@"^\d+ s$", row.SubItems[3].Text);
            Assert.Equal("1/2", row.SubItems[4].Text);
            Assert.Equal(new[] { "b.txt" }, Directory.GetFiles(data).Select(Path.GetFileName));
        }

        [Fact]
        public void PauseResumeAndStopActOnlyOnJobsInTheirStates()
        {
            string data = Ui.NewFolder("a.log");
            Open(LogsRule(data));
            Run(0);
            Select(0);
            // The first job must still be waiting when Pause is clicked, because only waiting jobs
            // are paused.
            Ui.Click(main, "wndButtonPause");
            Run(0);
            Select(1);
            // The second job, queued for the same rule, is stopped before it can run.
            Ui.Click(main, "wndButtonStop");

            // This is long enough that a job wrongly left able to run would already have removed
            // a.log.
            System.Threading.Thread.Sleep(1500);
            Application.DoEvents();
            Assert.Equal(new[] { "Paused", "Stopped" }, Jobs.Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text));
            Assert.True(File.Exists(Path.Combine(data, "a.log")));

            Select(0);
            Ui.Click(main, "wndButtonResume");
            Ui.WaitFor(() => Jobs.Items[0].SubItems[1].Text == "Finished");
            Assert.False(File.Exists(Path.Combine(data, "a.log")));
            Assert.Equal("Stopped", Jobs.Items[1].SubItems[1].Text);

            // A finished job cannot be paused or stopped, and a stopped one is not resumed.
            Jobs.Items[1].Selected = true;
            // Row 0 is still selected, so both jobs receive all three clicks, and neither state
            // changes.
            foreach (string button in new[] { "wndButtonPause", "wndButtonResume", "wndButtonStop" })
                Ui.Click(main, button);
            System.Threading.Thread.Sleep(1500);
            Application.DoEvents();
            Assert.Equal(new[] { "Finished", "Stopped" }, Jobs.Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text));

            // Stopped jobs are cleared along with finished ones, so the list ends up empty.
            Ui.Click(main, "wndButtonClearFinished");
            Assert.Empty(Jobs.Items);
        }

        [Fact]
        public void ReportIsShownAndExportedAndJobsComeBackAfterClosing()
        {
            // The comma in a,b.log checks that the CSV export quotes the name.
            string data = Ui.NewFolder("a,b.log", "c.txt");
            Open(LogsRule(data));
            Run(0);
            Ui.WaitFor(() => Jobs.Items[0].SubItems[1].Text == "Finished");
            // The job id names its saved report under reports/.
            string id = ((JobsManager.JobItem)Jobs.Items[0].Tag).Id;

            main.Close();
            Open(LogsRule(data));
            ListViewItem row = Assert.Single(Jobs.Items.Cast<ListViewItem>());
            // The restored row keeps its name, its status and its count.
            Assert.Equal(new[] { "logs", "Finished", "1/2" }, new[] { row.Text, row.SubItems[1].Text, row.SubItems[4].Text });

            // The restored job's report was read back; closing still writes the next job's report.
            Run(0);
            Ui.WaitFor(() => Jobs.Items[1].SubItems[1].Text == "Finished");
            main.Close();
            Open(LogsRule(data));
            Select(1);
            Ui.Click(main, "wndButtonShowReport");
            // The second run found only c.txt, because a,b.log was already gone.
            Assert.Equal("c.txt", Assert.Single(Report.Items.Cast<ListViewItem>()).Text);

            Select(0);
            Ui.Click(main, "wndButtonShowReport");
            ListViewItem file = Report.Items.Cast<ListViewItem>().Single(i => i.Text == "a,b.log");
            // Report columns used here: 8 is the source path, 10 the status and 5 the read-only
            // flag.
            Assert.Equal(new[] { Path.Combine(data, "a,b.log"), "Deleted", "No" },
                new[] { file.SubItems[8].Text, file.SubItems[10].Text, file.SubItems[5].Text });
            // Both files are listed, including c.txt, which was kept.
            Assert.Equal(2, Report.Items.Count);

            string csv = Path.Combine(Ui.NewFolder(), "report.csv");
            Ui.ChooseFile(csv);
            Ui.Click(main, "wndButtonExportReport");
            Assert.Contains("\"a,b.log\",", File.ReadAllText(csv));

            string saved = Path.Combine(Ui.AppDir, "reports", id + ".csv");
            Assert.True(File.Exists(saved));
            Ui.Click(main, "wndButtonClearFinished");
            Assert.Empty(Jobs.Items);
            // Clearing finished jobs also deletes their saved report files.
            Assert.False(File.Exists(saved));
        }

        [Fact]
        public void JobLeftWaitingWhenTheWindowClosedRunsAtTheNextStart()
        {
            string data = Ui.NewFolder("a.log", "b.txt");
            var waiting = new List<JobsManager.JobItem> { new JobsManager.JobItem(LogsRule(data)) };
            // A job is written in its waiting state, as if the window had closed before the job
            // ran.
            File.WriteAllText(Path.Combine(Ui.AppDir, "jobs.xml"), SerializerToXML.Serialize(waiting));

            Open(LogsRule(data));

            // There is no Run click: the restored waiting job starts by itself once its report is
            // read back.
            Ui.WaitFor(() => Jobs.Items[0].SubItems[1].Text == "Finished");
            Assert.Equal("1/2", Jobs.Items[0].SubItems[4].Text);
            Assert.Equal(new[] { "b.txt" }, Directory.GetFiles(data).Select(Path.GetFileName));
            Select(0);
            Ui.Click(main, "wndButtonShowReport");
            Assert.Equal(2, Report.Items.Count);
        }

        [Fact]
        public void ReportOfARunningJobIsLeftAloneUntilItEnds()
        {
            // Two thousand files keep the job running long enough for the clicks. None of them
            // matches *.log, yet each one appears in the report.
            string data = Ui.NewFolder(Enumerable.Range(0, 2000).Select(i => i + ".txt").ToArray());
            Open(LogsRule(data));
            Run(0);
            Ui.WaitFor(() => Jobs.Items[0].SubItems[1].Text == "Running...");
            Select(0);
            var shown = new List<string>();
            // A forms timer ticks on the UI thread while a modal loop pumps messages. It records
            // and closes any modal form a click opens, so the clicks cannot block.
            using (var closer = new Timer { Interval = 100 })
            {
                closer.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToArray())
                    {
                        shown.Add(f.GetType().Name);
                        f.Close();
                    }
                };
                closer.Start();
                Ui.Click(main, "wndButtonShowReport");
                Ui.Click(main, "wndButtonExportReport");
            }

            // The job is still running, so both clicks came while the worker was writing the
            // report.
            Assert.Equal("Running...", Jobs.Items[0].SubItems[1].Text);
            // Neither click opened a modal form, and the report pane stayed empty.
            Assert.Empty(shown);
            Assert.Empty(Report.Items);
            Ui.WaitFor(() => Jobs.Items[0].SubItems[1].Text == "Finished");
            Ui.Click(main, "wndButtonShowReport");
            // Once the job has finished, its full report of 2000 rows is shown.
            Assert.Equal(2000, Report.Items.Count);
        }
    }
}
