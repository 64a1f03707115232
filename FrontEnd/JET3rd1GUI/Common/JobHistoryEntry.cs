namespace JET3rd1GUI.Common
{
    using System;

    /// <summary>
    /// Represents a job history entry.
    /// </summary>
    [Serializable]
    public class JobHistoryEntry
    {
        /// <summary>
        /// Gets the name of the job.
        /// </summary>
        /// <value>
        /// The name of the job.
        /// </value>
        public string JobName { get; set; }

        /// <summary>
        /// Gets or sets the started.
        /// </summary>
        /// <value>The started.</value>
        public DateTime Started { get; set; }

        /// <summary>
        /// Gets or sets the stopped.
        /// </summary>
        /// <value>The stopped.</value>
        public DateTime Stopped { get; set; }

        /// <summary>
        /// Gets or sets the prints.
        /// </summary>
        /// <value>The prints.</value>
        public long Prints { get; set; }

        /// <summary>
        /// Gets or sets the name of the user.
        /// </summary>
        /// <value>The name of the user.</value>
        public string UserName { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="JobHistoryEntry"/> class.
        /// </summary>
        public JobHistoryEntry()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="JobHistoryEntry"/> class.
        /// </summary>
        /// <param name="jobName">Name of the job.</param>
        /// <param name="start">The start.</param>
        public JobHistoryEntry(string jobName, DateTime start)
        {
            // Null and empty names are both rejected, with ArgumentNullException in either case.
            if (string.IsNullOrEmpty(jobName))
            {
                throw new ArgumentNullException("jobName");
            }

            // MinValue stands for "no start given", since a DateTime cannot be null.
            if (start == DateTime.MinValue)
            {
                throw new ArgumentNullException("start");
            }

            // JobName's setter is public only for the XML serializer, which sets it after the
            // parameterless constructor.
            this.JobName = jobName;
            this.Started = start;
        }
    }
}
