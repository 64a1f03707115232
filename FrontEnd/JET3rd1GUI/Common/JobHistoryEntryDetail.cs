namespace JET3rd1GUI.Common
{
    using System;

    /// <summary>
    /// Detailed job history entry
    /// </summary>
    public class JobHistoryEntryDetail
    {
        /// <summary>
        /// Prevents a default instance of the <see cref="JobHistoryEntryDetail"/> class from being created.
        /// </summary>
        private JobHistoryEntryDetail()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="JobHistoryEntryDetail"/> class.
        /// </summary>
        /// <param name="jobName">Name of the job.</param>
        /// <param name="id">The identifier.</param>
        /// <param name="start">The start.</param>
        public JobHistoryEntryDetail(string jobName, int id, DateTime? start)
        {
            // The id argument is accepted but not stored, and neither name nor start is validated,
            // so both may be null.
            this.JobName = jobName;
            // Stopped, TotalCount and UserName keep their defaults (null, 0, null) until set by
            // the caller.
            this.Started = start;
        }

        #region Properties

        /// <summary>
        /// Gets the name of the job.
        /// </summary>
        /// <value>The name of the job.</value>
        public string JobName { get; private set; }

        /// <summary>
        /// Gets or sets the started.
        /// </summary>
        /// <value>The started.</value>
        public DateTime? Started { get; set; }

        /// <summary>
        /// Gets or sets the stopped.
        /// </summary>
        /// <value>The stopped.</value>
        public DateTime? Stopped { get; set; }

        /// <summary>
        /// Gets or sets the total count.
        /// </summary>
        /// <value>The total count.</value>
        public float TotalCount { get; set; }
           
        /// <summary>
        /// Gets or sets the name of the user.
        /// </summary>
        /// <value>The name of the user.</value>
        public string UserName { get; set; }

        #endregion
    }
}
