namespace Talmerex.VisualExpert.Engine.API
{
    using System;
    using Talmerex.VisualExpert.Engine.Tools;

    /// <summary>
    /// This file store data relative to the progress service.
    /// </summary>
    [Serializable]
    public class VEProgressService
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="VEProgressService"/> class.
        /// </summary>
        public VEProgressService()
        {
            this.Progress = new VEProgressReportingHelper();
            this.MachineName = System.Environment.MachineName;
            this.OperationName = "<Undefine>";
        }

        /// <summary>
        /// Gets or sets the progress.
        /// </summary>
        /// <value>The progress.</value>
        public VEProgressReportingHelper Progress
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the name of the machine name.
        /// </summary>
        /// <value>The name of the machine.</value>
        public string MachineName
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the update date.
        /// </summary>
        /// <value>The update date.</value>
        public DateTime UpdateDate
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the operation name.
        /// </summary>
        /// <value>The operation name.</value>
        public string OperationName
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is analyse process.
        /// </summary>
        /// <value><c>true</c> if this instance is analyse process; otherwise, <c>false</c>.</value>
        public bool IsAnalyseProcess
        {
            get;
            set;
        }
    }
}
