namespace Talmerex.VisualExpert.Console.VECommandLine
{
    /// <summary>
    /// Parameters for the command line manager.
    /// </summary>
    public class VEConsoleCommandLineManagerSetting
    {
        /// <summary>
        /// Gets or sets the name of the Visual Expert project.
        /// </summary>
        /// <value>
        /// The name of the project.
        /// </value>
        public string ProjectName { get; set; }

        /// <summary>
        /// Gets or sets the type of the documentation.
        /// </summary>
        /// <value>
        /// The type of the documentation.
        /// </value>
        public string DocumentationType { get; set; }

        /// <summary>
        /// Indicates if the current task is an analysis.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance analysis task; otherwise, <c>false</c>.
        /// </value>
        public bool AnalysisTask { get; set; }

        /// <summary>
        /// Indicates if the current task is to get all the projects for the configured connection.
        /// </summary>     
        /// <value>
        ///   <c>true</c> if this instance get all projects task; otherwise, <c>false</c>.
        /// </value>
        public bool GetAllProjectsTask { get; set; }

        /// <summary>
        /// Indicates if the current task is executing a bundle of command.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance executing command task; otherwise, <c>false</c>.
        /// </value>
        public bool CommandTask { get; set; }

        /// <summary>
        /// Indicates if the current task is generating a documentation.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance documentation task; otherwise, <c>false</c>.
        /// </value>
        public bool DocumentationTask { get; set; }

        /// <summary>
        /// Indicates if the current task is installing the Visual Expert as a service.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if this instance is install service task; otherwise, <c>false</c>.
        /// </value>
        public bool InstallServiceTask { get; set; }

        /// <summary>
        /// Indicates if the current task is uninstalling the Visual Expert as a service.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if this instance is uninstall service task; otherwise, <c>false</c>.
        /// </value>
        public bool UninstallServiceTask { get; set; }

        /// <summary>
        /// Indicates if the current task is to get the version of the VisualExpert.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if this instance is get version task; otherwise, <c>false</c>.
        /// </value>
        public bool VersionTask { get; set; }

        /// <summary>
        /// Indicates if the current task is generating a report.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance generates a report; otherwise, <c>false</c>.
        /// </value>
        public bool ReportTask { get; set; }

        /// <summary>
        /// Indicates if the current command is valid and can be executed.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if this instance is valid command; otherwise, <c>false</c>.
        /// </value>
        public bool IsValidCommand { get; set; }

        /// <summary>
        /// Gets or sets the repository connection file.
        /// </summary>
        /// <value>
        /// The repository connection file.
        /// </value>
        public string RepositoryConnectionFile { get; set; }

        /// <summary>
        /// Gets or sets the output path for the report.
        /// </summary>
        /// <value>
        /// The path where the report will be generated.
        /// </value>
        public string ReportOutputPath { get; internal set; }

        /// <summary>
        /// Gets or sets the report format.
        /// </summary>
        /// <value>
        /// The report format.
        /// </value>
        public string ReportFormat { get; internal set; }

        /// <summary>
        /// Gets or sets the type of the report.
        /// </summary>
        /// <value>
        /// The type of the report.
        /// </value>
        public string ReportType { get; internal set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="VEConsoleCommandLineManagerSetting"/> class.
        /// </summary>
        public VEConsoleCommandLineManagerSetting()
        {
            // Text settings start as empty strings rather than null, so code reading them gets a
            // string even when the matching argument was never given.
            this.ProjectName = string.Empty;
            this.DocumentationType = string.Empty;
            this.RepositoryConnectionFile = string.Empty;

            // Every task flag starts false, so no task runs unless argument processing turns one
            // on. VersionTask and ReportTask are not assigned here, but bool properties already
            // default to false.
            this.AnalysisTask = false;
            this.GetAllProjectsTask = false;
            this.CommandTask = false;
            this.DocumentationTask = false;
            this.InstallServiceTask = false;
            this.UninstallServiceTask = false;

            // A command starts out invalid and can only be executed after something sets this to
            // true.
            this.IsValidCommand = false;

            // The report settings also start empty. Their setters are internal, so only code in
            // this assembly can fill them in, for example while processing arguments.
            ReportOutputPath = string.Empty;
            ReportFormat = string.Empty;
            ReportType = string.Empty;
        }
    }
}
