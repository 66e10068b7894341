/*
 * Keeps the main window's rule list and jobs queue in step with their files. Rules live as
 * ListView rows whose Tag holds the RuleDesc. Each add, edit, removal or import rewrites
 * settings.xml from the list through SaveRules, so the list order is the saved order. Jobs go to a
 * JobsManager created in the constructor: its saved jobs are read on Load, and it is ended and
 * written on closing. The job buttons first filter the selected rows by state, and the report
 * buttons only touch a single selected job that is not running.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using draranor.desc;
using draranor.enums;
using draranor.jobs;
using NLog;
using Logger = NLog.Logger;

namespace draranor
{
    /// <summary>
    /// Main window: the rules list (kept in settings.xml) and the jobs queue with its reports (kept
    /// in jobs.xml and reports/).
    /// </summary>
    public partial class DlgMain : BaseForm
    {
        /// <summary>
        /// Indices into wndImagesRules, whose images the constructor adds in this order: disabled
        /// first, then enabled.
        /// </summary>
        private const int IMAGE_RULE_DISABLED = 0;
        private const int IMAGE_RULE_ENABLED = 1;
        /// <summary>
        /// Key under which Persist keeps the last chosen layout string between sessions.
        /// </summary>
        private const string LAYOUT_KEY = "main_layout";

        private readonly Logger log = LogManager.GetCurrentClassLogger();
        private readonly LicenseDesc license;
        private readonly SettingsDesc settings;
        private readonly JobsManager jobsManager;
        /// <summary>
        /// Base folder for settings.xml and the jobs files, resolved once when the window is
        /// created.
        /// </summary>
        private readonly string appDir = DEFS.GetApplicationDirectoryPath();

        public DlgMain(LicenseDesc license, SettingsDesc settings)
        {
            InitializeComponent();

            this.license = license;
            this.settings = settings;
            Text = DEFS.APP_NAME + " " + DEFS.APP_VERSION.ToString(3);

            // Order matters: the first image gets index 0 (IMAGE_RULE_DISABLED) and the second
            // gets index 1.
            wndImagesRules.Images.Add(Properties.Resources.media_record1);
            wndImagesRules.Images.Add(Properties.Resources.media_record1_green);

            // Rows follow the order of settings.Rules, which is the same order SaveRules writes
            // back.
            foreach (RuleDesc rule in settings.Rules)
                wndListRules.Items.Add(FillRuleItem(new ListViewItem(), rule));

            jobsManager = new JobsManager(license);
            // Each restored job gets its report from reports/ as it is restored, so that a job left
            // waiting can run.
            jobsManager.OnRecreateJob += ji => jobsManager.ReadSettings(appDir, ji);
            // Assigned once, before the jobs are read, so restored jobs get their rows.
            wndListJobs.JobsManagerAssoc = jobsManager;
        }

        /// <summary>
        /// Fills one rules row with four columns: the name, Yes or No for active, the folder paths
        /// joined by ';' (two folders a and b give "a;b"), and the action type text. The item is
        /// returned, so a new row can be built and added in one call, while an edited row is
        /// refilled in place.
        /// </summary>
        private static ListViewItem FillRuleItem(ListViewItem item, RuleDesc rule)
        {
            // Cleared first so that refilling an edited row does not append its columns a second
            // time.
            item.SubItems.Clear();
            // SaveRules, edit and Run all read the rule back from the Tag, so the Tag must always
            // hold the RuleDesc.
            item.Tag = rule;
            item.Text = rule.Name;
            item.ImageIndex = rule.Active ? IMAGE_RULE_ENABLED : IMAGE_RULE_DISABLED;
            item.SubItems.Add(rule.Active ? "Yes" : "No");
            item.SubItems.Add(string.Join(";", rule.Folders.Select(f => f.Path)));
            item.SubItems.Add(DeleteActionTypeExt.ToString(rule.Action.Type));
            return item;
        }

        /// <summary>
        /// The rules are taken from the list, in its order, and written to settings.xml.
        /// </summary>
        private void SaveRules()
        {
            // After a column sort, the list's current order is the order that gets saved.
            settings.Rules = wndListRules.Items.Cast<ListViewItem>().Select(i => (RuleDesc)i.Tag).ToList();
            // Rule export writes this same settings object, so it has to be updated here first.
            new SettingsWriter(Path.Combine(appDir, "settings.xml"), DEFS.APP_VERSION, settings).Proceed();
        }

        private void ShowError(string message, Exception ex)
        {
            // The error is logged before the modal box, which blocks until the user closes it.
            log.ErrorException(message, ex);
            MessageBox.Show("Error occured!\n\n" + message + "\n" + ex.Message, DEFS.APP_NAME,
                MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private void This_Load(object sender, EventArgs e)
        {
            try
            {
                // With nothing stored, the layout falls back to "vertical", and SetLayout stores
                // it again. Both steps share one catch, so a failure in either one shows the jobs
                // error.
                SetLayout((string)Persist.Load(LAYOUT_KEY, "vertical"));
                jobsManager.ReadSettings(appDir);
            }
            catch (Exception ex)
            {
                ShowError("Cannot read jobs.", ex);
            }
        }

        private void This_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Jobs are ended before the queue is written. An error here is only logged, and
                // the window still closes because e.Cancel is left unset.
                jobsManager.KillAll();
                jobsManager.WriteSettings(appDir);
            }
            catch (Exception ex)
            {
                log.ErrorException("cannot write jobs", ex);
            }
        }

        #region rules

        private void OnButtonAddRule_Click(object sender, EventArgs e)
        {
            try
            {
                // A fresh wizard with no DlgRule set. Cancel returns inside the using block, so
                // nothing is added or saved.
                using (DlgWizard dlg = new DlgWizard())
                {
                    if (dlg.ShowDialog(this) != DialogResult.OK)
                        return;

                    wndListRules.Items.Add(FillRuleItem(new ListViewItem(), dlg.DlgRule));
                }
                SaveRules();
            }
            catch (Exception ex)
            {
                ShowError("Cannot add rule.", ex);
            }
        }

        private void OnButtonEditRule_Click(object sender, EventArgs e)
        {
            try
            {
                // Editing needs exactly one selected row; with none or several, nothing happens.
                if (wndListRules.SelectedItems.Count != 1)
                    return;

                ListViewItem item = wndListRules.SelectedItems[0];
                using (DlgWizard dlg = new DlgWizard())
                {
                    // The wizard gets the row's own RuleDesc. Whatever DlgRule holds after OK is
                    // written back into the same row, its Tag included.
                    dlg.DlgRule = (RuleDesc)item.Tag;
                    if (dlg.ShowDialog(this) != DialogResult.OK)
                        return;

                    FillRuleItem(item, dlg.DlgRule);
                }
                SaveRules();
            }
            catch (Exception ex)
            {
                ShowError("Cannot edit rule.", ex);
            }
        }

        private void OnButtonRemoveRule_Click(object sender, EventArgs e)
        {
            try
            {
                // With no selection, the confirmation is not even asked.
                if (wndListRules.SelectedItems.Count == 0)
                    return;

                if (MessageBox.Show("Remove selected rule(s)?", DEFS.APP_NAME, MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question) != DialogResult.Yes)
                    return;

                foreach (ListViewItem item in wndListRules.SelectedItems)
                    wndListRules.Items.Remove(item);
                SaveRules();
            }
            catch (Exception ex)
            {
                ShowError("Cannot remove rule.", ex);
            }
        }

        private void OnButtonImportRules_Click(object sender, EventArgs e)
        {
            try
            {
                using (OpenFileDialog dlg = new OpenFileDialog())
                {
                    dlg.Filter = "XML files (*.xml)|*.xml|All files (*.*)|*.*";
                    if (dlg.ShowDialog(this) != DialogResult.OK)
                        return;

                    using (new WaitCursor())
                    {
                        // Imported rules are appended after the existing ones, and names are not
                        // compared, so importing the same file twice lists its rules twice. The
                        // whole list is then saved.
                        foreach (RuleDesc rule in new SettingsReader(dlg.FileName).Settings.Rules)
                            wndListRules.Items.Add(FillRuleItem(new ListViewItem(), rule));
                        SaveRules();
                    }
                }
            }
            catch (Exception ex)
            {
                ShowError("Cannot import rules.", ex);
            }
        }

        private void OnButtonExportRules_Click(object sender, EventArgs e)
        {
            try
            {
                using (SaveFileDialog dlg = new SaveFileDialog())
                {
                    dlg.Filter = "XML files (*.xml)|*.xml|All files (*.*)|*.*";
                    if (dlg.ShowDialog(this) != DialogResult.OK)
                        return;

                    using (new WaitCursor())
                        new SettingsWriter(dlg.FileName, DEFS.APP_VERSION, settings).Proceed();
                }
            }
            catch (Exception ex)
            {
                ShowError("Cannot export rules.", ex);
            }
        }

        private void OnListRules_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // Each click makes a new comparer for the clicked column and reorders the rows. The
            // new order reaches settings.xml only at the next SaveRules.
            wndListRules.ListViewItemSorter = new ListViewItemComparer(e.Column);
            wndListRules.Sort();
        }

        #endregion rules

        #region jobs

        private JobsManager.JobItem[] SelectedJobs
        {
            // Each job row's Tag is cast to JobsManager.JobItem, and an empty selection gives an
            // empty array.
            get { return wndListJobs.SelectedItems.Cast<ListViewItem>().Select(i => (JobsManager.JobItem)i.Tag).ToArray(); }
        }

        private void OnButtonRun_Click(object sender, EventArgs e)
        {
            // Inactive rules are skipped, as on the command line.
            foreach (ListViewItem item in wndListRules.SelectedItems)
            {
                // Every click queues a new job for each active rule, even when a job for that rule
                // is already in the queue.
                RuleDesc rule = (RuleDesc)item.Tag;
                if (rule.Active)
                    jobsManager.AddJob(rule);
            }
        }

        /// <summary>
        /// The selected jobs in one of the given states; the others are left as they are.
        /// </summary>
        private JobsManager.JobItem[] SelectedJobsIn(params JobsManager.JobState[] states)
        {
            // Example: with a WAITING and a FINISHED job selected and WAITING passed, only the
            // first is returned. With no states passed, nothing is returned.
            return SelectedJobs.Where(ji => states.Contains(ji.State)).ToArray();
        }

        private void OnButtonPause_Click(object sender, EventArgs e)
        {
            // Only waiting jobs are paused; a running job is left as it is.
            foreach (JobsManager.JobItem ji in SelectedJobsIn(JobsManager.JobState.WAITING))
                jobsManager.OnPauseJob(ji);
        }

        private void OnButtonResume_Click(object sender, EventArgs e)
        {
            // Only paused jobs resume, so a stopped job stays stopped.
            foreach (JobsManager.JobItem ji in SelectedJobsIn(JobsManager.JobState.PAUSED))
                jobsManager.OnResumeJob(ji);
        }

        private void OnButtonStop_Click(object sender, EventArgs e)
        {
            // Stop covers every job that has not ended, while finished and stopped jobs are
            // skipped.
            foreach (JobsManager.JobItem ji in SelectedJobsIn(JobsManager.JobState.WAITING,
                         JobsManager.JobState.RUNNING, JobsManager.JobState.PAUSED))
                jobsManager.StopJob(ji);
        }

        private void OnButtonClearFinished_Click(object sender, EventArgs e)
        {
            try
            {
                jobsManager.ClearFinishedJobs();
                // The report pane is emptied too, since it may be showing a job that was just
                // cleared.
                wndListReport.Items.Clear();
            }
            catch (Exception ex)
            {
                ShowError("Cannot clear finished jobs.", ex);
            }
        }

        private void OnButtonShowReport_Click(object sender, EventArgs e)
        {
            // A running job's report is still being written by the worker, so it is left alone.
            JobsManager.JobItem[] selected = SelectedJobs;
            // Exactly one job must be selected; otherwise the pane keeps what it showed before.
            if (selected.Length != 1 || selected[0].State == JobsManager.JobState.RUNNING)
                return;

            // Redrawing is held until EndUpdate, which sits in finally, so the pane redraws even
            // when reading a report fails.
            wndListReport.BeginUpdate();
            try
            {
                wndListReport.Items.Clear();
                foreach (ResultDesc r in selected[0].Report.Files)
                {
                    // Eleven columns in this order; the tests read the read-only flag at 5, the
                    // source path at 8 and the status at 10.
                    wndListReport.Items.Add(new ListViewItem(new[] {
                        r.Name, r.Size.ToString(),
                        r.CreateTime.ToString(), r.ModificationTime.ToString(), r.AccessTime.ToString(),
                        r.ReadOnly ? "Yes" : "No", r.Hidden ? "Yes" : "No", r.System ? "Yes" : "No",
                        r.SourcePath, r.DestinationPath, r.Status }));
                }
            }
            catch (Exception ex)
            {
                ShowError("Cannot show report.", ex);
            }
            finally
            {
                wndListReport.EndUpdate();
            }
        }

        private void OnButtonExportReport_Click(object sender, EventArgs e)
        {
            try
            {
                JobsManager.JobItem[] selected = SelectedJobs;
                // Same guard as showing the report: exactly one selected job that is not running.
                if (selected.Length != 1 || selected[0].State == JobsManager.JobState.RUNNING)
                    return;

                using (SaveFileDialog dlg = new SaveFileDialog())
                {
                    dlg.Filter = "CSV files (*.csv)|*.csv|All files (*.*)|*.*";
                    if (dlg.ShowDialog(this) != DialogResult.OK)
                        return;

                    using (new WaitCursor())
                        ReportExporterImporter.ExportToCSV(dlg.FileName, selected[0]);
                }
            }
            catch (Exception ex)
            {
                ShowError("Cannot export report to CSV.", ex);
            }
        }

        #endregion jobs

        #region layout, options, licence

        /// <summary>
        /// "horizontal" puts the rules and the jobs side by side, "vertical" one above the other.
        /// </summary>
        private void SetLayout(string layout)
        {
            // The names cross over: a SplitContainer with vertical orientation has a vertical
            // splitter, which puts the panels side by side. Any string but "horizontal" gives the
            // stacked layout.
            wndSplitMain.Orientation = layout == "horizontal" ? Orientation.Vertical : Orientation.Horizontal;
            // The first panel gets two fifths of the split direction. Multiplying before the
            // integer division keeps the most precision: a width of 1001 gives 2002 / 5 = 400.
            wndSplitMain.SplitterDistance = (layout == "horizontal" ? wndSplitMain.Width : wndSplitMain.Height) * 2 / 5;
            // The string is stored as given, so the next Load restores it.
            Persist.Store(LAYOUT_KEY, layout);
        }

        private void OnButtonHorizontalLayout_Click(object sender, EventArgs e)
        {
            SetLayout("horizontal");
        }

        private void OnButtonVerticalLayout_Click(object sender, EventArgs e)
        {
            SetLayout("vertical");
        }

        private void OnButtonOptions_Click(object sender, EventArgs e)
        {
            using (DlgDiagnosticLogging dlg = new DlgDiagnosticLogging())
                dlg.ShowDialog(this);
        }

        private void OnButtonLicense_Click(object sender, EventArgs e)
        {
            string text;
            // There are three texts: a key that is present and valid, one that is present but not
            // valid, or no key at all.
            if (license.IsPresent && license.IsValid)
                text = "The licence key is present and valid.\nRegistered to: " + license.RegisteredBy;
            else
                text = (license.IsPresent ? "The licence key is not valid." : "No licence key is present.")
                    + "\nThis copy is unregistered: a run handles at most 10 files.";

            MessageBox.Show(text, DEFS.APP_NAME, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        #endregion layout, options, licence
    }
}
