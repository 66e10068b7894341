/*
 * Shows JobsManager jobs as ListView rows and keeps them in step with the manager's events. Each
 * row's Name is the job Id, so handlers find rows by key. The cells are, in order: rule name,
 * state text, start time, duration in whole seconds, and matched/searched counts. Every handler
 * runs its work through Invoke because the manager raises status events from its worker thread.
 */
using System.Windows.Forms;
using draranor.desc;
using draranor.enums;
using draranor.helpers;

namespace draranor.jobs
{
    public class JobsListView : ListView
    {
        private JobsManager jobsManager;
        /// <summary>
        /// Setting this subscribes all five handlers without removing earlier ones, so assigning it
        /// twice makes every event update the view twice.
        /// </summary>
        public JobsManager JobsManagerAssoc
        {
            set
            {
                jobsManager = value;

                jobsManager.OnAddJob += OnAddJob;
                jobsManager.OnClearFinishedJob += OnClearFinishedJob;

                jobsManager.OnStatusChangeJob += OnStatusChangeJob;
                jobsManager.OnFilesUpdate += OnFilesUpdate;
                jobsManager.OnRecreateJob += OnRecreateJob;
            }
        }

        /// <summary>
        /// Invoke blocks the raising thread until the UI thread has applied the update.
        /// Items[ji.Id] looks the row up by Name, so the row must already exist.
        /// </summary>
        private void OnFilesUpdate(JobsManager.JobItem ji)
        {
            this.Invoke((MethodInvoker)(() =>
            {
                Items[ji.Id].SubItems[COL_FILES_COUNT].Text = string.Format(
                    "{0}/{1}",
                    ji.FilesMatchedCount,
                    ji.FilesSearchedCount);
            }));
        }

        private void OnStatusChangeJob(JobsManager.JobItem item)
        {
            this.Invoke((MethodInvoker)(() =>
            {
                ListViewItem lvi = Items[item.Id];

                var state = item.State;
                // RUNNING fills the start-time cell and FINISHED fills the duration and final
                // counts. Other states, such as STOPPED or PAUSED, change only the state text
                // below.
                if (state == JobsManager.JobState.RUNNING)
                {
                    lvi.SubItems[2].Text = item.StartTime.ToLongTimeString();
                }
                else if (state == JobsManager.JobState.FINISHED)
                {
                    // Example: a start of 10:00:00.0 and a finish of 10:01:05.7 give TotalSeconds
                    // 65.7, shown as "65 s" because the cast truncates.
                    var t = item.FinishTime - item.StartTime;
                    lvi.SubItems[3].Text = string.Format("{0} s", (int)t.TotalSeconds);
                    lvi.SubItems[COL_FILES_COUNT].Text = string.Format("{0}/{1}", item.FilesMatchedCount, item.FilesSearchedCount);
                }

                lvi.SubItems[1].Text = JobsManager.JobStateExt.ToString(item.State);
            }));
        }

        private void OnClearFinishedJob(JobsManager.JobItem item)
        {
            this.Invoke((MethodInvoker)(() =>
            {
                Items.RemoveByKey(item.Id);
            }));
        }

        private void OnAddJob(JobsManager.JobItem item)
        {
            this.Invoke((MethodInvoker)(() =>
            {
                // The row gets four subitems after its Text so that indexes 1 to 4, used by the
                // update handlers, exist from the start.
                ListViewItem lw = new ListViewItem();
                lw.Tag = item;
                lw.Name = item.Id;
                lw.Text = item.Rule.Name;
                lw.SubItems.Add(new ListViewItem.ListViewSubItem(lw, JobsManager.JobStateExt.ToString(item.State)));
                lw.SubItems.Add(new ListViewItem.ListViewSubItem(lw, ""));
                lw.SubItems.Add(new ListViewItem.ListViewSubItem(lw, ""));
                lw.SubItems.Add(new ListViewItem.ListViewSubItem(lw, ""));

                Items.Add(lw);
            }));
        }

        /// <summary>
        /// Rebuilds a row from saved values. Unlike OnAddJob, it fills every column, even for a job
        /// that never ran.
        /// </summary>
        private void OnRecreateJob(JobsManager.JobItem ji)
        {
            this.Invoke((MethodInvoker)(() =>
            {
                ListViewItem lw = new ListViewItem();
                lw.Tag = ji;
                lw.Name = ji.Id;
                lw.Text = ji.Rule.Name;
                lw.SubItems.Add(new ListViewItem.ListViewSubItem(lw, JobsManager.JobStateExt.ToString(ji.State)));
                lw.SubItems.Add(new ListViewItem.ListViewSubItem(lw, ji.StartTime.ToLongTimeString()));

                var s = ji.FinishTime - ji.StartTime;
                lw.SubItems.Add(new ListViewItem.ListViewSubItem(lw, string.Format("{0} s", (int)s.TotalSeconds)));

                lw.SubItems.Add(new ListViewItem.ListViewSubItem(lw, string.Format("{0}/{1}", ji.FilesMatchedCount, ji.FilesSearchedCount)));

                Items.Add(lw);
            }));
        }

        /// <summary>
        /// Index of the counts cell. Subitem 0 is the row Text, 1 is the state, 2 the start time, 3
        /// the duration and 4 the counts.
        /// </summary>
        private static int COL_FILES_COUNT = 4;
    }
}
