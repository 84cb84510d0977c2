using System.Windows.Forms;

namespace draranor.jobs
{
    /// <summary>
    /// List view that mirrors the jobs of a JobsManager. Each row's Name is the JobItem.Id, so rows
    /// are found and removed by that key. Column 0 holds the job name, followed by the COL_*
    /// columns below.
    /// </summary>
    public class JobsListView : ListView
    {
        #region Constants
        /// <summary>
        /// status column
        /// </summary>
        private const int COL_STATUS = 1;
        /// <summary>
        /// started at column
        /// </summary>
        private const int COL_STARTED_AT = 2;
        /// <summary>
        /// ended at column
        /// </summary>
        private const int COL_ENDED_AT = 3;
        /// <summary>
        /// files count column
        /// </summary>
        private const int COL_FILES_COUNT = 4;
        #endregion

        #region Public Attributes
        private JobsManager jobsManager;
        /// <summary>
        /// Handlers are only ever added, never removed. A null value throws at the first
        /// subscription, after the field has already been set.
        /// </summary>
        public JobsManager JobsManagerAssoc
        {
            set
            {
                jobsManager = value;
                value.OnAddJob += OnAddJob;
                value.OnClearFinishedJob += OnClearFinishedJob;
                value.OnStatusChangeJob += OnStatusChangeJob;
                value.OnFilesUpdate += OnFilesUpdate;
                value.OnRecreateJob += OnRecreateJob;
            }
        }
        #endregion
        #region Private Methods
        private void OnFilesUpdate(JobsManager.JobItem ji)
        {
            // The manager raises these events from its worker thread and the deleter's updates.
            // Invoke runs the update on the UI thread and blocks the caller until it is done, so
            // it needs the control's handle to exist.
            Invoke(new MethodInvoker(delegate
            {
                // The string indexer looks the row up by Name and gives null when no row has that
                // key, so the row must already have been added.
                var lvi = this.Items[ji.Id];
                lvi.SubItems[COL_FILES_COUNT].Text = string.Format("{0}/{1}", ji.FilesMatchedCount, ji.FilesSearchedCount); 
            }));
        }
        /// <summary>
        /// on status change job event
        /// </summary>
        /// <param name="item"></param>
        void OnStatusChangeJob(JobsManager.JobItem item)
        {
            Invoke(new MethodInvoker(delegate
            {
                // The row must exist here too, or SubItems throws.
                var lvi = this.Items[item.Id];
                // Only a finished job gets its elapsed time and final counts. A stopped job keeps
                // whatever those columns showed before.
                if (item.State == JobsManager.JobState.FINISHED) 
                {
                    var diff = item.FinishTime - item.StartTime;
                    // The cast truncates, so 90.8 seconds shows as "90 s".
                    lvi.SubItems[COL_ENDED_AT].Text = string.Format("{0} s", (int)diff.TotalSeconds);
                    lvi.SubItems[COL_FILES_COUNT].Text = string.Format("{0}/{1}", item.FilesMatchedCount, item.FilesSearchedCount);
                }
                else if (item.State == JobsManager.JobState.RUNNING)
                {
                    lvi.SubItems[COL_STARTED_AT].Text = item.StartTime.ToLongTimeString();
                }
                // The status text is written for every state, including states with no branch
                // above.
                lvi.SubItems[COL_STATUS].Text = JobsManager.JobStateExt.ToString(item.State);
                
            }));
        }
        /// <summary>
        /// on clear finished job
        /// </summary>
        /// <param name="item"></param>
        void OnClearFinishedJob(JobsManager.JobItem item)
        {
            Invoke(new MethodInvoker(delegate
            {
                // RemoveByKey does nothing when no row has this key.
                this.Items.RemoveByKey(item.Id);
            }));
        }

        /// <summary>
        /// add a new job on ui
        /// </summary>
        /// <param name="item"></param>
        void OnAddJob(JobsManager.JobItem item)
        {
            // on ui thread
            Invoke(new MethodInvoker(delegate
            {
                // create new item
                var lvi = new ListViewItem();

                // associate the tag
                lvi.Tag = item;
                // associate with jobitem id
                lvi.Name = item.Id;
                // the job name
                lvi.Text = item.Rule.Name;

                // job properties
                lvi.SubItems.Add(new ListViewItem.ListViewSubItem(lvi, JobsManager.JobStateExt.ToString(item.State)));

                // job sample columns
                lvi.SubItems.Add(new ListViewItem.ListViewSubItem(lvi, string.Empty));
                // These empty sub-items make the COL_STARTED_AT to COL_FILES_COUNT indexes exist,
                // so the later updates don't index out of range.
                lvi.SubItems.Add(new ListViewItem.ListViewSubItem(lvi, string.Empty));
                lvi.SubItems.Add(new ListViewItem.ListViewSubItem(lvi, string.Empty));

                // add item
                this.Items.Add(lvi);
            }));
        }
        /// <summary>
        /// on recreate job event
        /// </summary>
        /// <param name="ji"></param>
        void OnRecreateJob(JobsManager.JobItem ji)
        {
            // on ui thread
            Invoke(new MethodInvoker(delegate
            {
                // create new item
                var lvi = new ListViewItem();

                // associate the tag
                lvi.Tag = ji;
                // associate with jobitem id
                lvi.Name = ji.Id;
                // the job name
                lvi.Text = ji.Rule.Name;

                // job properties
                lvi.SubItems.Add(new ListViewItem.ListViewSubItem(lvi, JobsManager.JobStateExt.ToString(ji.State)));

                // job sample columns
                lvi.SubItems.Add(new ListViewItem.ListViewSubItem(lvi, ji.StartTime.ToLongTimeString()));

                // A job saved before it ran has both times at their default value, which gives "0
                // s".
                var diff = ji.FinishTime - ji.StartTime;
                lvi.SubItems.Add(new ListViewItem.ListViewSubItem(lvi, string.Format("{0} s", (int)diff.TotalSeconds)));
                lvi.SubItems.Add(new ListViewItem.ListViewSubItem(lvi, string.Format("{0}/{1}", ji.FilesMatchedCount, ji.FilesSearchedCount)));

                // add item
                this.Items.Add(lvi);
            }));
        }
        #endregion
    }
}
