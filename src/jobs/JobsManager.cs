/*
 * Queues jobs built from rules and runs them one at a time on a worker thread. Every 500 ms the
 * thread picks the first WAITING job, marks it RUNNING, passes it to a FilesDeleter, then marks it
 * FINISHED unless it was STOPPED meanwhile. Events are raised synchronously on whichever thread
 * makes a change, so UI listeners must marshal. The job list is saved to jobs.xml with one CSV
 * report per job, and reloading replays each job through OnRecreateJob.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Xml.Serialization;
using draranor.desc;
using draranor.helpers;
using NLog;

namespace draranor.jobs
{
    public class JobsManager
    {
        public event CommonHelper.Handler<JobItem> OnAddJob;
        public event CommonHelper.Handler<JobItem> OnClearFinishedJob;

        public event CommonHelper.Handler<JobItem> OnStatusChangeJob;
        public event CommonHelper.Handler<JobItem> OnFilesUpdate;
        public event CommonHelper.Handler<JobItem> OnRecreateJob;

        private Logger log = LogManager.GetCurrentClassLogger();

        private Thread thread;
        /// <summary>
        /// The UI-side methods and the worker share this list; writers and the worker's scan lock
        /// on this list object.
        /// </summary>
        private List<JobItem> jobs = new List<JobItem>();

        private FilesDeleter deleter;
        private bool running = true;

        /// <summary>
        /// Thread is a foreground thread by default, so it starts at once and keeps the process
        /// alive until KillAll clears running.
        /// </summary>
        public JobsManager(LicenseDesc license)
        {
            deleter = new FilesDeleter(license);
            deleter.OnUpdate += deleter_OnUpdate;

            thread = new Thread(ThreadLoop);
            thread.Start();
        }

        /// <summary>
        /// Creates appData if needed and overwrites appData/jobs.xml with the job list. Each job's
        /// report then goes to reports/&lt;Id&gt;.csv, because Report is excluded from the XML.
        /// </summary>
        public void WriteSettings(string appData)
        {
            if (!Directory.Exists(appData)) { Directory.CreateDirectory(appData); }

            string content = SerializerToXML.Serialize(jobs);

            File.WriteAllText(Path.Combine(appData, "jobs.xml"), content);

            string reportPath = Path.Combine(appData, "reports");
            if (!Directory.Exists(reportPath))
            {
                Directory.CreateDirectory(reportPath);
            }

            foreach (var item in jobs)
            {
                ReportExporterImporter.ExportToCSV(Path.Combine(reportPath, item.Id + ".csv"), item);
            }
        }

        /// <summary>
        /// Does nothing when jobs.xml is missing. Otherwise it replaces the whole in-memory list
        /// and replays each job to OnRecreateJob.
        /// </summary>
        public void ReadSettings(string appData)
        {
            string srcPath = Path.Combine(appData, "jobs.xml");

            if (!File.Exists(srcPath)) { return; }

            string content = File.ReadAllText(srcPath);

            // Saved states are kept, so a job saved as WAITING will be run by the worker. Loaded
            // jobs have no Report until the two-argument ReadSettings loads one.
            jobs = SerializerToXML.Deserialize<List<JobsManager.JobItem>>(content);

            if (OnRecreateJob != null)
            {
                foreach (var item in jobs)
                {
                    OnRecreateJob(item);
                }
            }
        }

        /// <summary>
        /// Deletes reports/&lt;Id&gt;.csv under DEFS.GetApplicationDirectoryPath(); a missing
        /// folder or file is skipped.
        /// </summary>
        private void RemoveJobReport(JobsManager.JobItem ji)
        {
            string reportPath = Path.Combine(
                DEFS.GetApplicationDirectoryPath(),
                "reports");

            if (!Directory.Exists(reportPath))
            {
                return;
            }

            string file = Path.Combine(reportPath, ji.Id + ".csv");

            if (!File.Exists(file))
            {
                return;
            }

            File.Delete(file);
        }

        public void ReadSettings(string appData, JobItem ji)
        {
            // Starts from an empty report so Report is not null when the reports folder is absent.
            ji.Report = new ResultsDesc();

            string reportPath = Path.Combine(appData, "reports");

            if (!Directory.Exists(reportPath))
            {
                return;
            }

            string file = Path.Combine(reportPath, ji.Id + ".csv");

            ji.Report = ReportExporterImporter.ImportFromCSV(file);
        }

        private void deleter_OnUpdate(JobItem item)
        {
            if (OnFilesUpdate != null)
            {
                OnFilesUpdate(item);
            }
        }

        private void ThreadLoop()
        {
            while (running)
            {
                try
                {
                    // start timeout
                    Thread.Sleep(500);

                    if (jobs.Count == 0) { continue; }

                    // find first waiting
                    JobItem nji = null;
                    // The lock covers only the scan. It matches the locks AddJob and
                    // ClearFinishedJobs take, so an Add or RemoveAt on another thread cannot break
                    // the enumeration.
                    lock (jobs)
                    foreach (var item in jobs)
                    {
                        if (item.State == JobState.WAITING)
                        {
                            nji = item;
                            break;
                        }
                    }

                    // no waiting
                    if (nji == null) { continue; }

                    // process
                    nji.State = JobState.RUNNING;
                    // JobsListView displays this start time and later subtracts it from FinishTime
                    // to show the duration.
                    nji.StartTime = DateTime.Now;

                    if (OnStatusChangeJob != null) { OnStatusChangeJob(nji); }

                    // A deleter exception is logged and not rethrown, so the finally block still
                    // closes the job and the loop continues.
                    try
                    {
                        deleter.Proceed(nji);
                    }
                    catch (Exception e)
                    {
                        log.ErrorException("deleter.Proceed", e);
                    }
                    finally
                    {
                        // A job marked STOPPED by StopJob keeps that state; every other outcome,
                        // including an exception, ends as FINISHED.
                        if (nji.State != JobState.STOPPED)
                        {
                            nji.State = JobState.FINISHED;
                        }

                        nji.FinishTime = DateTime.Now;

                        if (OnStatusChangeJob != null) { OnStatusChangeJob(nji); }
                    }
                }
                catch (Exception e)
                {
                    // Also catches exceptions thrown by event handlers, so the thread keeps
                    // polling while running is true.
                    log.ErrorException("in jobs manager loop", e);
                }
            }
        }

        /// <summary>
        /// Wraps the rule in a new WAITING job. Adding the same rule twice gives two jobs with
        /// different Ids.
        /// </summary>
        public void AddJob(RuleDesc rule)
        {
            JobItem ji = new JobItem(rule);

            lock (jobs) jobs.Add(ji);

            if (OnAddJob != null) { OnAddJob(ji); }
        }

        /// <summary>
        /// Returns without waiting for the worker thread, which exits at its next loop check.
        /// </summary>
        internal void KillAll()
        {
            running = false;
            deleter.Stop();

            deleter.OnUpdate -= deleter_OnUpdate;
        }

        internal void ClearFinishedJobs()
        {
            // Walking backwards keeps RemoveAt(i) from shifting indexes not yet visited. For a
            // FINISHED or STOPPED job, listeners are told first, then its CSV report is deleted,
            // then it leaves the list.
            for (int i = jobs.Count - 1; i >= 0; --i)
            {
                JobItem ji = jobs[i];

                if (ji.State == JobState.FINISHED ||
                   ji.State == JobState.STOPPED)
                {
                    if (OnClearFinishedJob != null)
                    {
                        OnClearFinishedJob(ji);
                    }

                    RemoveJobReport(ji);
                    lock (jobs) jobs.RemoveAt(i);
                }
            }
        }

        /// <summary>
        /// The state is set to STOPPED before the deleter is stopped, so the worker's finally block
        /// keeps STOPPED. A job that has not started is also skipped, since only WAITING jobs are
        /// picked.
        /// </summary>
        internal void StopJob(JobItem jobItem)
        {
            jobItem.State = JobState.STOPPED;
            if (OnStatusChangeJob != null) { OnStatusChangeJob(jobItem); }

            deleter.Stop(jobItem);
        }

        /// <summary>
        /// Only the state changes: the loop picks only WAITING jobs, so a job that has not started
        /// waits until OnResumeJob.
        /// </summary>
        internal void OnPauseJob(JobItem jobItem)
        {
            jobItem.State = JobState.PAUSED;
            if (OnStatusChangeJob != null) { OnStatusChangeJob(jobItem); }
        }

        internal void OnResumeJob(JobItem jobItem)
        {
            jobItem.State = JobState.WAITING;
            if (OnStatusChangeJob != null) { OnStatusChangeJob(jobItem); }
        }

        /// <summary>
        /// Reflects the deleter's IsWorking flag, not the states of the jobs.
        /// </summary>
        public bool AreJobsRunning
        {
            get
            {
                return deleter.IsWorking;
            }
        }

        /// <summary>
        /// Display text for each state; any unrecognised value shows "Waiting".
        /// </summary>
        public class JobStateExt
        {
            public static string ToString(JobState state)
            {
                switch (state)
                {
                    case JobState.FINISHED: return "Finished";
                    case JobState.PAUSED: return "Paused";
                    case JobState.RUNNING: return "Running...";
                    case JobState.STOPPED: return "Stopped";
                    case JobState.WAITING:
                    default: return "Waiting";
                }
            }
        }

        public enum JobState
        {
            WAITING = 0, RUNNING = 1, FINISHED = 2, STOPPED = 3, PAUSED = 4
        }

        public class JobItem
        {
            public JobState State { get; set; }
            public RuleDesc Rule { get; set; }
            public DateTime StartTime { get; set; }
            public DateTime FinishTime { get; set; }

            public int FilesMatchedCount { get; set; }
            public int FilesSearchedCount { get; set; }

            public string Id { get; set; }

            [XmlIgnore]
            public ResultsDesc Report { get; set; }

            /// <summary>
            /// Leaves Rule, Id and Report null and State WAITING.
            /// </summary>
            public JobItem()
            {
            }

            public JobItem(RuleDesc rule)
            {
                this.Rule = rule;
                // Example: rule Id "R1" gives "R1-" followed by 32 hex digits. The Id serves as
                // the list row's key and as the CSV file name.
                this.Id = string.Format("{0}-{1}", this.Rule.Id, GuidHelper.NewSimpleGuid());

                this.State = JobState.WAITING;
                Report = new ResultsDesc();
            }
        }
    }
}
