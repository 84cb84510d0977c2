using draranor.desc;
using NLog;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Xml.Serialization;

namespace draranor.jobs
{
    /// <summary>
    /// manager for jobs
    /// </summary>
    public class JobsManager
    {
        /// <summary>
        /// returns a string ident for job state
        /// </summary>
        public class JobStateExt
        {
            /// <summary>
            /// gets the text description for state
            /// </summary>
            /// <param name="state"></param>
            /// <returns></returns>
            public static string ToString(JobState state)
            {
                // WAITING and any value not listed both map to "Waiting".
                switch (state)
                {
                    case JobState.RUNNING:
                        return "Running...";
                    case JobState.FINISHED:
                        return "Finished";
                    case JobState.PAUSED:
                        return "Paused";
                    case JobState.STOPPED:
                        return "Stopped";
                    case JobState.WAITING:
                    default:
                        return "Waiting";
                }
            }
        }

        /// <summary>
        /// job item
        /// </summary>
        public class JobItem
        {
            /// <summary>
            /// current state
            /// </summary>
            public JobState State { get; set; }

            /// <summary>
            /// the rule
            /// </summary>
            public RuleDesc Rule { get; set; }

            /// <summary>
            /// the time this job start
            /// </summary>
            public DateTime StartTime { get; set; }

            /// <summary>
            /// the time this job finished
            /// </summary>
            public DateTime FinishTime { get; set; }

            /// <summary>
            /// the number of files matched
            /// </summary>
            public Int32 FilesMatchedCount { get; set; }

            /// <summary>
            /// the number of files searched
            /// </summary>
            public Int32 FilesSearchedCount { get; set; }

            /// <summary>
            /// the unique id
            /// </summary>
            public string Id { get; set; }

            /// <summary>
            /// contains the report if some
            /// </summary>
            [XmlIgnore()]
            public ResultsDesc Report { get; set; }

            /// <summary>
            /// serialization xml ctor
            /// </summary>
            public JobItem()
            {
            }

            /// <summary>
            /// ctor
            /// </summary>
            /// <param name="rule"></param>
            public JobItem(RuleDesc rule)
            {
                Rule = rule;
                // The rule id plus a new guid keeps jobs of the same rule apart. The Id is also
                // the list view row key and the report file name (Id + ".csv").
                Id = string.Format("{0}-{1}", Rule.Id, helpers.GuidHelper.NewSimpleGuid());
                State = JobState.WAITING;
                // Only this constructor creates a report. The XML constructor leaves Report null,
                // and Report is not serialized, so restored jobs get it back through ReadReport.
                Report = new ResultsDesc();
            }
        }

        /// <summary>
        /// raised when a job added
        /// </summary>
        public event helpers.CommonHelper.Handler<JobItem> OnAddJob;

        /// <summary>
        /// raised when a job cleared
        /// </summary>
        public event helpers.CommonHelper.Handler<JobItem> OnClearFinishedJob;

        /// <summary>
        /// raised when a job status changed
        /// </summary>
        public event helpers.CommonHelper.Handler<JobItem> OnStatusChangeJob;

        /// <summary>
        /// raised when the files info update
        /// </summary>
        public event helpers.CommonHelper.Handler<JobItem> OnFilesUpdate;

        /// <summary>
        /// raise when a job should be recreated
        /// </summary>
        public event helpers.CommonHelper.Handler<JobItem> OnRecreateJob;

        #region private data
        NLog.Logger log = NLog.LogManager.GetCurrentClassLogger();

        /// <summary>
        /// contained jobs
        /// </summary>
        private List<JobItem> jobs = new List<JobItem>();

        /// <summary>
        /// guards the jobs list between the window's thread and the working thread
        /// </summary>
        private readonly object jobsLock = new object();

        /// <summary>
        /// working thread
        /// </summary>
        Thread thread;

        /// <summary>
        /// true when thread working
        /// </summary>
        bool running = true;

        /// <summary>
        /// files deleter
        /// </summary>
        FilesDeleter deleter;
        #endregion

        #region Ctor
        /// <summary>
        /// jobs manager ctor
        /// </summary>
        /// <param name="license"></param>
        public JobsManager(LicenseDesc license)
        {
            deleter = new FilesDeleter(license);
            deleter.OnUpdate += deleter_OnUpdate;

            // The worker starts as soon as the manager is built. It is a foreground thread, so the
            // process stays alive until KillAll clears running.
            thread = new Thread(this.ThreadLoop);
            thread.Start();
        }

        /// <summary>
        /// Writes jobs.xml plus one CSV per job under appData/reports, creating either folder when
        /// it is missing.
        /// </summary>
        public void WriteSettings(string appData)
        {
            if (!Directory.Exists(appData))
            {
                Directory.CreateDirectory(appData);
            }

            var jobsXmlPath = Path.Combine(appData, "jobs.xml");
            var xml = SerializerToXML.Serialize(jobs);
            File.WriteAllText(jobsXmlPath, xml);

            var reportsPath = Path.Combine(appData, "reports");
            if (!Directory.Exists(reportsPath))
            {
                Directory.CreateDirectory(reportsPath);
            }

            foreach (var ji in jobs)
            {
                var reportPath = Path.Combine(reportsPath, ji.Id + ".csv");
                ReportExporterImporter.ExportToCSV(reportPath, ji);
            }
        }

        /// <summary>
        /// A missing jobs.xml leaves the current list as it is and raises nothing. Otherwise the
        /// list is replaced wholesale. With no OnRecreateJob subscriber the jobs load silently, so
        /// the view must be attached first. Reports are not loaded here.
        /// </summary>
        public void ReadSettings(string appData)
        {
            var jobsXmlPath = Path.Combine(appData, "jobs.xml");
            if (!File.Exists(jobsXmlPath))
                return;

            // read serialization obj from xml
            var xml = File.ReadAllText(jobsXmlPath);
            jobs = SerializerToXML.Deserialize<List<JobItem>>(xml);

            // notify manager                
            if (OnRecreateJob != null)
                foreach (var ji in jobs)
                    OnRecreateJob(ji);
        }

        private void RemoveJobReport(JobItem ji)
        {
            // Reports are looked for under DEFS.GetApplicationDirectoryPath(), so they are only
            // found when WriteSettings was given that same directory.
            var appData = DEFS.GetApplicationDirectoryPath();
            var reportsPath = Path.Combine(appData, "reports");
            if(!Directory.Exists(reportsPath))
                return;

            var reportPath = Path.Combine(reportsPath, ji.Id + ".csv");
            if (!File.Exists(reportPath))
                return;

            File.Delete(reportPath);
        }

        /// <summary>
        /// load report from disk
        /// </summary>
        /// <param name="appData"></param>
        /// <param name="ji"></param>
        public void ReadReport(string appData, JobItem ji)
        {
            // Resetting first means a missing reports folder leaves an empty report instead of
            // null or a stale one.
            ji.Report = new ResultsDesc();

            var reportsPath = Path.Combine(appData, "reports");
            if (!Directory.Exists(reportsPath))
                return;

            var reportPath = Path.Combine(reportsPath, ji.Id + ".csv");
            ji.Report = ReportExporterImporter.ImportFromCSV(reportPath);
        }
        #endregion
        #region OnEvents
        /// <summary>
        /// deleter update a job info
        /// </summary>
        /// <param name="item"></param>
        void deleter_OnUpdate(JobItem item)
        {
            // Raised on whatever thread the deleter reports from.
            if(OnFilesUpdate != null)
                OnFilesUpdate(item);
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// manager thread
        /// </summary>
        void ThreadLoop()
        {
            while (running)
            {
                try
                {
                    // Polls every 500 ms, so a newly added job waits up to half a second before it
                    // starts.
                    Thread.Sleep(500);

                    if (jobs.Count == 0)
                        continue;

                    JobItem jobItem = null;
                    // Only the scan is locked. It takes the first WAITING job in insertion order,
                    // so jobs run one at a time in the order they were added. PAUSED and STOPPED
                    // jobs are passed over.
                    lock (jobsLock)
                    foreach (var item in jobs)
                    {
                        if (item.State == JobState.WAITING)
                        {
                            jobItem = item;
                            break;
                        }
                    }

                    if (jobItem == null)
                        continue;

                    // update info
                    jobItem.State = JobState.RUNNING;
                    // StartTime is set before the event so the view can show it when the state
                    // becomes RUNNING.
                    jobItem.StartTime = DateTime.Now;
                    if (OnStatusChangeJob != null) 
                        OnStatusChangeJob(jobItem);

                    // Whether Proceed returns or throws, the job ends with a FinishTime and a
                    // status event. STOPPED, set by StopJob, is kept; any other state becomes
                    // FINISHED, including after a failure.
                    try
                    {
                        deleter.Proceed(jobItem);
                    }
                    catch (Exception ex)
                    {
                        log.ErrorException("deleter.Proceed", ex);
                    }
                    finally
                    {
                        // update info
                        if (jobItem.State != JobState.STOPPED)
                            jobItem.State = JobState.FINISHED;

                        jobItem.FinishTime = DateTime.Now;
                        if (OnStatusChangeJob != null) 
                            OnStatusChangeJob(jobItem);
                    }
                }
                catch(Exception ex)
                {
                    // The outer catch keeps the loop alive after an exception, for example one
                    // thrown by an event handler.
                    log.ErrorException("in jobs manager loop", ex);
                }
            }
        }
        #endregion
        #region Accessors
        /// <summary>
        /// add a job
        /// </summary>
        /// <param name="rule"></param>
        public void AddJob(RuleDesc rule)
        {
            var ji = new JobItem(rule);
            lock (jobsLock)
                jobs.Add(ji);
            // Raised outside the lock, on the caller's thread.
            if (OnAddJob != null) 
                OnAddJob(ji);
        }

        /// <summary>
        /// kill all jobs
        /// </summary>
        internal void KillAll()
        {
            // The loop sees this at its next check, within one 500 ms sleep once the current job
            // returns.
            this.running = false;
            deleter.Stop();
            deleter.OnUpdate -= deleter_OnUpdate;
        }

        /// <summary>
        /// clears all the finished jobs
        /// </summary>
        internal void ClearFinishedJobs()
        {
            // clear backw
            lock (jobsLock)
            for (int i = jobs.Count - 1; i >= 0; --i)
            {
                // The loop runs backwards so RemoveAt doesn't shift entries that haven't been
                // visited yet. Only FINISHED and STOPPED jobs are cleared. The handlers run while
                // jobsLock is held.
                var ji = jobs[i];
                if ((ji.State != JobState.FINISHED) &&
                    (ji.State != JobState.STOPPED))
                    continue;

                if (OnClearFinishedJob != null) 
                    OnClearFinishedJob(ji);

                RemoveJobReport(ji);
                jobs.RemoveAt(i);
            }
        }

        /// <summary>
        /// stop the selected job
        /// </summary>
        /// <param name="jobItem"></param>
        internal void StopJob(JobItem jobItem)
        {
            // The state is set before stopping the deleter so ThreadLoop's finally keeps STOPPED.
            // A stopped job that was still waiting is never picked up.
            jobItem.State = JobState.STOPPED;
            if (OnStatusChangeJob != null) 
                OnStatusChangeJob(jobItem);

            deleter.Stop(jobItem);
        }

        /// <summary>
        /// pause a waiting job
        /// </summary>
        /// <param name="jobItem"></param>
        internal void PauseJob(JobItem jobItem)
        {
            // Nothing checks the current state. A running job set to PAUSED is turned into
            // FINISHED by ThreadLoop when Proceed returns.
            jobItem.State = JobState.PAUSED;
            if (OnStatusChangeJob != null) 
                OnStatusChangeJob(jobItem);
        }

        /// <summary>
        /// resume a paused job
        /// </summary>
        /// <param name="jobItem"></param>
        internal void ResumeJob(JobItem jobItem)
        {
            // Back to WAITING, so the worker picks the job up in a later scan.
            jobItem.State = JobState.WAITING;
            if (OnStatusChangeJob != null) 
                OnStatusChangeJob(jobItem);
        }

        /// <summary>
        /// inicates if there's some job to be run
        /// </summary>
        public bool AreJobsRunning
        {
            get
            {
                // This reflects only the deleter's work. Waiting jobs don't count.
                return deleter.IsWorking;
            }
        }
        #endregion
        #region Public Types
        /// <summary>
        /// job states
        /// </summary>
        public enum JobState
        {
            /// <summary>
            /// XmlSerializer writes these by name, so renaming a member breaks reading an existing
            /// jobs.xml.
            /// </summary>
            WAITING,
            RUNNING,
            FINISHED,
            STOPPED,
            PAUSED
        }
        #endregion
    }
}
