/*
 * Parses console arguments with the CommandLine library into task flags on a
 * VEConsoleCommandLineManagerSetting, then runs one task chosen by those flags. ProcessArguments
 * must run first, because ProcessCommands only reads the flags it set and takes the first set flag
 * in a fixed order. The analysis, documentation and report tasks each build a VEEngine on the
 * master database, check the CI/CD right, open the named project, check license and rights, do
 * their work and release the license. Reports come from GenerateReport, which the analysis and
 * report tasks share and which maps type and format strings to enums with defaults. Errors are
 * printed and traced, not rethrown, and a failed task releases the license through a newly built
 * engine.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using CommandLine;
using CommandLine.Text;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Documentation;
using Talmerex.VisualExpert.Common.Documentation.Style;
using Talmerex.VisualExpert.Common.Language;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Console.VECommandLine.Helper;
using Talmerex.VisualExpert.DocumentationV3;
using Talmerex.VisualExpert.DocumentationV3.Translation;
using Talmerex.VisualExpert.Engine;
using Talmerex.VisualExpert.Engine.ADO;
using Talmerex.VisualExpert.Engine.Analysis;
using Talmerex.VisualExpert.Engine.API;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Config;
using Talmerex.VisualExpert.Engine.License;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.Engine.Tools.Tracking;
using Talmerex.VisualExpert.UI.Managers;

namespace Talmerex.VisualExpert.Console.VECommandLine
{
    /// <summary>
    /// Holds no state. Every method works from its parameters, the settings object or a newly built
    /// engine, so one instance can process any number of argument sets.
    /// </summary>
    public class VEConsoleCommandLineManager
    {
        public VEConsoleCommandLineManager()
        {

        }

        /// <summary>
        /// Only ever sets flags to true and never clears them, so a settings object reused across
        /// calls keeps earlier tasks. Validation exceptions thrown inside the parse callback land
        /// in the catch below, and any flags set before the throw stay set.
        /// </summary>
        public void ProcessArguments(string[] args, VEConsoleCommandLineManagerSetting commandLineSettings)
        {
            try
            {
                // WithParsed runs the lambda only when parsing succeeds. On parse errors or a help
                // request the library prints its own text and skips the lambda, leaving every flag
                // false.
                var result = CommandLine.Parser.Default.ParseArguments<Options>(args)
                    .WithParsed(o =>
                    {
                        if (o.Analysis)
                        {
                            commandLineSettings.AnalysisTask = true;
                        }

                        if(o.GetProjectsList)
                        {
                            commandLineSettings.GetAllProjectsTask = true;
                        }
                            
                        if (o.Documentation)
                        {
                            commandLineSettings.DocumentationTask = true;
                            // Reference is the default; a later -t value overwrites it, so -d with
                            // no -t yields reference documentation.
                            commandLineSettings.DocumentationType = "reference";
                        }
                        // An output path alone turns on the report task. Combined with -a,
                        // ProcessCommands picks analysis first, and the path is then used by
                        // GenerateReport after the analysis completes.
                        if (!VECommonHelper.IsNullOrEmpty(o.ReportOutputPath))
                        {
                            commandLineSettings.ReportOutputPath = o.ReportOutputPath;
                            commandLineSettings.ReportTask = true;
                        }

                        // Only analysis, documentation and report need a project; -L, -v, -I, -U
                        // and -c do not. Example: -a without -p throws ArgumentException, which
                        // the catch below prints.
                        var isValid = (commandLineSettings.AnalysisTask || commandLineSettings.DocumentationTask || commandLineSettings.ReportTask);
                        if(isValid && string.IsNullOrEmpty(o.Project))
                        {
                            throw new ArgumentException("ERROR: Please mentioned project name for which you want to perfrom operation.");
                        }
                        else if(isValid && !string.IsNullOrEmpty(o.Project))
                        {
                            System.Console.WriteLine($"Project Name : {o.Project}");
                            commandLineSettings.ProjectName = o.Project;
                        }

                        // The type is stored before it is validated, so an invalid value is
                        // already in settings when the throw happens. The comparison ignores case,
                        // so -t CodeReview passes. A -t without -d is stored but starts no task.
                        if(!string.IsNullOrEmpty(o.DocumentationType))
                        {
                            System.Console.WriteLine($"Documentation Type : {o.DocumentationType}");
                            commandLineSettings.DocumentationType = o.DocumentationType;
                            if(o.DocumentationType.ToLower() != "reference" && o.DocumentationType.ToLower() != "codereview")
                            {
                                throw new InvalidOperationException("ERROR: Incorrect documentation type. Please check help to execute command line successfully(--help).");
                            }
                        }
                        else if(commandLineSettings.DocumentationTask)
                        {
                            System.Console.WriteLine($"Documentation Type : {commandLineSettings.DocumentationType}");
                        }

                        if(o.Command)
                        {
                            commandLineSettings.CommandTask = true;
                        }
                        
                        if(o.InstallService)
                        {
                            commandLineSettings.InstallServiceTask = true;
                        }

                        if(o.UninstallService)
                        {
                            commandLineSettings.UninstallServiceTask = true;
                        }

                        if(o.Version)
                        {
                            commandLineSettings.VersionTask = true;
                        }

                        // Format and type are stored only when given, so otherwise the settings
                        // keep their own values; GenerateReport resolves unknown or missing
                        // strings to defaults.
                        if(!string.IsNullOrEmpty(o.ReportFormat))
                        {
                            commandLineSettings.ReportFormat = o.ReportFormat;
                        }

                        if(!string.IsNullOrEmpty(o.ReportType))
                        {
                            commandLineSettings.ReportType = o.ReportType;
                        }
                    });

                // Reached with no task flag when the lambda did not run, or when the options given
                // start no task, such as -t alone. Empty args skip this check, and ProcessCommands
                // then does nothing.
                if (!commandLineSettings.AnalysisTask && !commandLineSettings.DocumentationTask && !commandLineSettings.VersionTask && !commandLineSettings.InstallServiceTask && !commandLineSettings.UninstallServiceTask && !commandLineSettings.CommandTask && !commandLineSettings.GetAllProjectsTask && !commandLineSettings.ReportTask && args.Count() != 0)
                {
                    // Only a leading --help or --version counts as valid here. Anything else
                    // throws the warning, which the catch prints and tracks.
                    if (args.Length != 0 && (String.Equals(args[0], "--help", StringComparison.OrdinalIgnoreCase)
                                             || String.Equals(args[0], "--version", StringComparison.OrdinalIgnoreCase)))
                    {
                        commandLineSettings.IsValidCommand = true;
                    }
                    
                    if(!commandLineSettings.IsValidCommand) 
                        throw new InvalidOperationException("WARNING: Please check help to execute command line successfully(--help).");
                }
            }
            catch (Exception ex)
            {
                // The message and stack trace go to the console, to a tracking event that is sent
                // at once, and to the trace log.
                var message = ex.Message + Environment.NewLine + ex.StackTrace;
                System.Console.WriteLine($"{message}");
                VETracking.Obs.AddEvent(VETrackingEventId.Software_Init_Error_ErrorWhileApplicationExecution, message, false);
                VETracking.Obs.Send();
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Runs at most one task. The else-if chain gives priority in this order: analysis, project
        /// list, documentation, install, uninstall, version, report. Example: -a -d -p X runs only
        /// the analysis. With no flag set it returns without output.
        /// </summary>
        public void ProcessCommands(VEConsoleCommandLineManagerSetting commandLineSettings)
        {
            try
            {
                if (commandLineSettings.AnalysisTask)
                {
                    CommandLineProjectAnalysis(commandLineSettings.ProjectName, commandLineSettings.ReportOutputPath, commandLineSettings.ReportFormat, commandLineSettings.ReportType);
                }
                else if(commandLineSettings.GetAllProjectsTask)
                {
                    CommandLineGetProjectsList();
                }
                else if (commandLineSettings.DocumentationTask)
                {
                    CommandLineDocumentationGeneration(commandLineSettings.ProjectName, commandLineSettings.DocumentationType);
                }
                else if(commandLineSettings.InstallServiceTask)
                {
                    VEServiceHelper.InstallService(true);
                }
                else if(commandLineSettings.UninstallServiceTask)
                {
                    VEServiceHelper.UnInstallService(true);
                }
                else if(commandLineSettings.VersionTask)
                {
                    // Prints the ProductVersion from the file version resource of the running
                    // assembly file.
                    string assemblyLocation = System.Reflection.Assembly.GetExecutingAssembly().Location;
                    string version = System.Diagnostics.FileVersionInfo.GetVersionInfo(assemblyLocation).ProductVersion;
                    System.Console.WriteLine("{0}", version);
                }
                else if (commandLineSettings.ReportTask)
                {
                    CommandLineProjectReport(commandLineSettings.ProjectName, commandLineSettings.ReportOutputPath, commandLineSettings.ReportFormat, commandLineSettings.ReportType);
                }
                else
                {
                    return;
                }
            }
            catch (Exception ex)
            {
                var message = ex.Message + Environment.NewLine + ex.StackTrace;
                System.Console.WriteLine($"{message}");
                VETracking.Obs.AddEvent(VETrackingEventId.Software_Init_Error_ErrorWhileApplicationExecution, message, false);
                VETracking.Obs.Send();
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Lists every project in the master database on the console and in the projects file. It
        /// requires the CI/CD right but opens no project and checks no license, yet it still
        /// releases the license at the end.
        /// </summary>
        private void CommandLineGetProjectsList()
        {
            try
            {
                VEEngine engine = new(VEDBConfig.MasterDatabaseCS, null);

                // Every engine task checks the CI/CD right first; the message text comes from
                // resources under VECC_CICD_NotAllowed.
                if (!engine.Rights.AllowCICD)
                {
                    string msg = VECCResourceManagerHelper.GetResourceValue("VECC_CICD_NotAllowed").ToString();
                    throw new InvalidOperationException(msg);
                }

                List<Project> projectList = engine.Projects.GetAllProjects();
                int count = projectList.Count();

                // An empty project list is treated as an error: the message is printed and no file
                // is written, so an earlier projects file is left as it was.
                if (projectList == null || count == 0)
                    throw new ArgumentException($"projects does not exist.");

                System.Console.WriteLine($"Total {count} projects found");

                // Names go one per line to both the console and the buffer that becomes the file
                // content.
                StringBuilder sb = new(512);
                foreach (Project project in projectList)
                {
                    sb.AppendLine(project.Name);
                    System.Console.WriteLine(project.Name);
                }
                if(sb.Length > 0)
                    GenerateProjectListFile(sb.ToString());


                this.ReleaseLicense(engine);
            }
            catch (Exception ex)
            { 
                System.Console.WriteLine($"ERROR: {ex.Message}");
                VETraceHelper.WriteException(ex);
                // The engine built in the try is out of scope here, so ReleaseLicense builds a new
                // one to disconnect.
                this.ReleaseLicense(null);
            }
        }

        /// <summary>
        /// Writes the given project list to the file at VEFileSystemHelper.GetProjctsFilePath().
        /// </summary>
        public static void GenerateProjectListFile(string data)
        {
            // write
            string projectsFilePath = VEFileSystemHelper.GetProjctsFilePath();
            try
            {
                // With append set to false, each run overwrites the file, written as UTF-8.
                using (StreamWriter sw = new(projectsFilePath, false, System.Text.Encoding.UTF8))
                {
                    sw.Write(data);
                    sw.Close();
                }
                System.Console.WriteLine("Project list file successfully generated");
            }
            catch (Exception ex)
            {
                // The error is traced, not rethrown, so the success line is skipped and the caller
                // carries on normally.
                VETraceHelper.WriteException(new Exception("VECommandLinemanager=>GenerateProjectListFile", ex));
                //delete file
                try
                {
                    // Removes a partly written file so a failed run leaves no truncated list.
                    // Failures while deleting are ignored.
                    if (File.Exists(projectsFilePath))
                    {
                        File.Delete(projectsFilePath);
                    }
                }
                catch { }
            }
        }

        /// <summary>
        /// Generates documentation for the project's last completed analysis from the stored
        /// documentation settings, with documentationType choosing between the code review and
        /// reference reports.
        /// </summary>
        private void CommandLineDocumentationGeneration(string projectName, string documentationType)
        {
            try
            {
                VEEngine engine = new(VEDBConfig.MasterDatabaseCS, null);

                if (!engine.Rights.AllowCICD)
                {
                    string msg = VECCResourceManagerHelper.GetResourceValue("VECC_CICD_NotAllowed").ToString();
                    throw new InvalidOperationException(msg);
                }

                // Project names match case-insensitively through ToLower, and the first match wins
                // when names differ only in case.
                Project project = engine.Projects.GetAllProjects()
                    .FirstOrDefault(x => x.Name.ToLower() == projectName.ToLower());
                if (project == null) throw new ArgumentException($"{projectName} project does not exist.");

                engine.OpenProject(project);
                // The license and rights checks below run after the project is opened and
                // Rights.Notify is called.
                engine.Rights.Notify();

                // Manage license
                if (engine.LicenseManager.Status == LicensesStatus.AllKeyAlreadyUsed)
                {
                    throw new InvalidOperationException($"All available license keys have already been used. Please release an existing license to proceed further with the documentation generation for the project {projectName}.");
                }
                // Sample projects skip the license, documentation-right and export checks, but not
                // the all-keys-used check above, which applies to every project.
                if (!engine.Rights.HasLicense && !project.IsSampleProject)
                {
                    throw new InvalidOperationException($"You do not have a valid license to perform this operation. Please obtain a valid license or contact support for assistance.");
                }

                if (!engine.Rights.AllowGenerateDocumentation && !project.IsSampleProject)
                    throw new InvalidOperationException($"User don't have a rights to generate documentation for the project {projectName}.");
                if (!project.IsSampleProject)
                {
                    if (!engine.Rights.CanExport)
                        throw new InvalidOperationException($"User don't have a rights to generate documentation for the project {projectName}.");
                }

                // Documentation always reflects the latest completed analysis, which must be
                // selected on the current project before the builder runs.
                Analyse analysis = engine.CurrentProject.GetLastAnalyseCompleted();
                if (analysis == null) throw new ArgumentException($"{projectName} project analysis does not exist. Please analyse the project before generating documentation.");
                engine.CurrentProject.SelectAnalysis(analysis);

                var progressInfo = new VEProgressReportingHelper();

                VEDocumentSettings docSettings = engine.Documentation.GetSettings();
                VEDocumentationFormat format = docSettings.Format;
                VEReportStyleOption styleSetted = engine.Documentation.GetReportStyleOption(docSettings.StyleName);

                // If the saved style name is not found, the first available style is used.
                if(styleSetted == null)
                {
                    styleSetted = engine.Documentation.GetAllReportStyleOptions().FirstOrDefault();
                }

                List<IVEDocReport> AllReports = VEDocumentationManagerV3.GetAllReports();
                IVEDocReport selectedReport = AllReports.FirstOrDefault(X => X.ReportId == docSettings.ReportId);

                // documentationType is lower-cased before comparing, and any value other than
                // codereview selects the reference report; ProcessArguments lets only reference
                // and codereview through.
                if("codereview" == documentationType.ToLower())
                {
                    selectedReport = AllReports.FirstOrDefault(x => x.ReportName == VEReportName.Code_Review);
                }
                else
                {
                    selectedReport = AllReports.FirstOrDefault(x => x.ReportName == VEReportName.Reference_documentation);
                }

                //Fall back
                if (selectedReport == null)
                {
                    selectedReport = AllReports.FirstOrDefault();
                }

                string folder = docSettings.Location;
                // Falls back when the saved location is empty or no longer exists, and writes to
                // CommonDocuments/Visual Expert/<project>. Each character invalid in file names
                // becomes an underscore, e.g. on Windows Sales:Q1 becomes Sales_Q1. The folder is
                // created if it is missing.
                if (string.IsNullOrEmpty(folder) || !System.IO.Directory.Exists(folder))
                {
                    string commonDocuments = Environment.GetFolderPath(Environment.SpecialFolder.CommonDocuments);
                    string vePath = System.IO.Path.Combine(commonDocuments, "Visual Expert");
                    string valideProjectName = projectName;
                    foreach (char c in System.IO.Path.GetInvalidFileNameChars()) // Get all invalid characters for file paths
                    {
                        valideProjectName = valideProjectName.Replace(c, '_');
                    }
                    folder = System.IO.Path.Combine(vePath, valideProjectName); // Combine current folder path with project folder name
                    if (!System.IO.Directory.Exists(folder)) System.IO.Directory.CreateDirectory(folder);
                }

                //Translation
                VEDocTranslationManagerV3? translation = null;
                {
                    // English is the default unless the settings carry a language. The translation
                    // stays null when no translation XML for the selected report matches that
                    // language key.
                    string selectedLanguage = UserLanguage.EN.ToString();
                    KeyValueDictionary kvidd = docSettings.Language;
                    if (kvidd != null) selectedLanguage = kvidd.Key;

                    List<VEDocTranslationManagerV3> translationFiles = VEDocTranslationManagerV3.GetAllLanguageXMLs(selectedReport.ReportId);
                    translation = translationFiles.FirstOrDefault(x => x.Language == selectedLanguage);
                }

                // The token is passed to the builder; nothing in this method cancels it.
                var source = new CancellationTokenSource();
                // The progress bar and the builder are given the same progressInfo object;
                // Report(1) after Generate marks the bar full.
                var pbr = new ProgressBar();
                pbr.ProgressInfo = progressInfo;
                VEDocumentationManagerV3 docBuilder = new VEDocumentationManagerV3(engine, null, format, styleSetted, folder, selectedReport, translation, source.Token);
                docBuilder.Progress = progressInfo;

                // Generate returns the output path, which is printed after the success line.
                string outputPath = docBuilder.Generate();
                pbr.Report(1);
                //to show the progrese completed
                System.Threading.Thread.Sleep(500);

                System.Console.WriteLine($"\nDocumentation generated for the project {projectName}.");
                System.Console.WriteLine($"\n{outputPath}");

                // On success the license is released through the same engine that opened the
                // project.
                this.ReleaseLicense(engine);
            }
            catch (Exception ex)
            {
                System.Console.WriteLine($"{ex.Message}");
                VETraceHelper.WriteException(ex);
                this.ReleaseLicense(null);
            }
        }

        /// <summary>
        /// Runs a new analysis on the named project using engine performance settings. When the
        /// analysis completes and an output path was given, it also exports a report. The optional
        /// parameters default to empty strings, which make GenerateReport return at once.
        /// </summary>
        private void CommandLineProjectAnalysis(string projectName, string reportOutputPath = "", string reportFormat = "", string reportType = "")
        {
            VEEngine engine;
            Project project;

            try
            {
                engine = new(VEDBConfig.MasterDatabaseCS, null);

                if (!engine.Rights.AllowCICD)
                {
                    string msg = VECCResourceManagerHelper.GetResourceValue("VECC_CICD_NotAllowed").ToString();
                    throw new InvalidOperationException(msg);
                }

                project = engine.Projects.GetAllProjects()
                    .FirstOrDefault(x => x.Name.ToLower() == projectName.ToLower());
                if (project == null) throw new ArgumentException($"{projectName} project does not exist.");

                engine.OpenProject(project);
                engine.Rights.Notify();

                // Manage license
                if(engine.LicenseManager.Status == LicensesStatus.AllKeyAlreadyUsed)
                {
                    throw new InvalidOperationException($"All available license keys have already been used. Please release an existing license to proceed further with the project {projectName} analysis.");
                }
                if(!engine.Rights.HasLicense && !project.IsSampleProject)
                {
                    throw new InvalidOperationException($"You do not have a valid license to perform this operation. Please obtain a valid license or contact support for assistance.");
                }

                // Sample projects also skip the analyze-right check here, unlike the export check
                // in the report task.
                if (!engine.Rights.CanAnalyze && !project.IsSampleProject)
                    throw new InvalidOperationException($"User don't have a rights to analyse the project {projectName}.");

                // Analyse project
                CancellationTokenSource source = new();

                VEProgressReportingHelper progressInfo = new();

                // Temporary analysis files go to the folder stored under the
                // GeneralSettingsTemporaryFilesFolder config key. Concurrency and the entity
                // memory limit come from the UI analysis performance config.
                string folderStorage = VEConfigRecorder.Read<string>("GeneralSettingsTemporaryFilesFolder");
                VEAnalysePerformanceConfig analysePerf = engine.Config.UIAnalysePerf;
                var settings = new VEAnalyseSetup()
                {
                    CancelToken = source.Token,
                    FolderStorage = folderStorage,
                    SimultaneousOperation = analysePerf.SimultaneousOperations,
                    EntityMemoryLimit = analysePerf.MemoryEntitiesRecording,
                };
                var pbr = new ProgressBar();
                pbr.ProgressInfo = progressInfo;
                // CreateNewAnalyze returns a Status once the analysis ends; its out value is
                // discarded.
                Status result = engine.CreateNewAnalyze(progressInfo, settings, out _);
                pbr.Report(1);
                //to show the progrese completed
                System.Threading.Thread.Sleep(500);
                // For any status other than Completed, nothing is printed and no report is made,
                // but the license is still released.
                if (result == Status.Completed)
                {
                    this.GenerateReport(engine,reportOutputPath, reportFormat, reportType);
                    System.Console.WriteLine($"\nAnalysis completed successfully for the project {projectName}.");
                }

                this.ReleaseLicense(engine);
            }
            catch (Exception ex)
            {
                System.Console.WriteLine($"{ex.Message}");
                VETraceHelper.WriteException(ex);
                this.ReleaseLicense(null);
            }
        }

        /// <summary>
        /// Exports a report for the last completed analysis without running a new one. It is
        /// reached when -O is given and no task earlier in ProcessCommands' order is set.
        /// </summary>
        private void CommandLineProjectReport(string projectName, string reportOutputPath = "", string reportFormat = "", string reportType = "")
        {
            try
            {
                VEEngine engine = new(VEDBConfig.MasterDatabaseCS, null);

                if (!engine.Rights.AllowCICD)
                {
                    string msg = VECCResourceManagerHelper.GetResourceValue("VECC_CICD_NotAllowed").ToString();
                    throw new InvalidOperationException(msg);
                }

                Project project = engine.Projects.GetAllProjects()
                    .FirstOrDefault(x => x.Name.ToLower() == projectName.ToLower());
                if (project == null)
                    throw new ArgumentException($"{projectName} project does not exist.");

                engine.OpenProject(project);
                engine.Rights.Notify();

                // Manage license
                if (engine.LicenseManager.Status == LicensesStatus.AllKeyAlreadyUsed)
                {
                    throw new InvalidOperationException($"All available license keys have already been used. Please release an existing license to proceed further with the project {projectName} analysis.");
                }
                if (!engine.Rights.HasLicense && !project.IsSampleProject)
                {
                    throw new InvalidOperationException($"You do not have a valid license to perform this operation. Please obtain a valid license or contact support for assistance.");
                }

                // The export right is required even for sample projects, unlike in the
                // documentation task.
                if (!engine.Rights.CanExport)
                {
                    throw new InvalidOperationException($"User don't have a rights to generate report for the project {projectName}.");
                }

                var analyse = engine.CurrentProject.GetLastAnalyseCompleted();
                if (analyse == null)
                {
                    throw new InvalidOperationException($"Can not find last completed analysis for the project {projectName}.");
                }

                engine.CurrentProject.SelectAnalysis(analyse);

                // The type and format strings are passed through unchanged, and GenerateReport
                // maps them to enums.
                this.GenerateReport(engine, reportOutputPath, reportFormat, reportType);
                this.ReleaseLicense(engine);
            }
            catch (Exception ex)
            {
                System.Console.WriteLine($"{ex.Message}");
                VETraceHelper.WriteException(ex);
                this.ReleaseLicense(null);
            }
        }

        /// <summary>
        /// An empty output path means no report was asked for, so the method returns silently. A
        /// missing export right prints a notice instead of throwing, so the calling task still
        /// reports success.
        /// </summary>
        private void GenerateReport(VEEngine engine, string reportOutputPath = "", string reportFormat = "", string reportType = "")
        {
            if(string.IsNullOrEmpty(reportOutputPath))
            {
                return;
            }

            if(!engine.Rights.CanExport)
            {
                System.Console.WriteLine($"\n\nUser don't have a rights to generate report for the project {engine.CurrentProject?.ProjectName}.\n");
                return;
            }

            // The type picks both the exporter and the default format: CodeRuleBased defaults to
            // JUNIT, and everything else becomes DefectSummaryBased with JSON. Example: -R
            // coderulebased with no -F exports JUNIT; -F xml with no -R exports the defect summary
            // as XML.
            ReportType reportTypeEnum = this.GetReportType(reportType);
            ReportExportManager reportExport = null;
            switch(reportTypeEnum)
            {
                case ReportType.CodeRuleBased:
                    reportExport = new CodeInspectionExportManager(engine, reportOutputPath, this.GetReportFormat(reportFormat, ReportFormat.JUNIT));
                    break;
                case ReportType.DefectSummaryBased:
                default: 
                    reportExport = new DefectExportManager(engine, reportOutputPath, this.GetReportFormat(reportFormat, ReportFormat.JSON));
                    break;
            }

            reportExport.GenerateReport();
        }

        /// <summary>
        /// Disconnects the license manager of the given engine, or of a newly built engine on the
        /// master database when none is given, as in the catch blocks. Errors are traced and
        /// swallowed, so calling this from a catch block raises no second exception.
        /// </summary>
        private void ReleaseLicense(VEEngine engine = null)
        {
            try
            {
                engine ??= new(VEDBConfig.MasterDatabaseCS, null);

                engine.LicenseManager.Disconnect();
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Maps the -R string regardless of case. Unknown values end as DefectSummaryBased; null
        /// does too, because ToUpper throws and the catch keeps the initial value.
        /// </summary>
        ReportType GetReportType(string reportTypeStr)
        {
            ReportType reportTyp = ReportType.DefectSummaryBased;
            try
            { 
                switch(reportTypeStr.ToUpper())
                {
                    case "CODERULEBASED":
                        reportTyp = ReportType.CodeRuleBased;
                        break;
                    case "DEFECTSUMMARYBASED":
                    default:
                        reportTyp = ReportType.DefectSummaryBased;
                        break;
                }
            }
            catch(Exception ex)
            { 
                VETraceHelper.WriteException(ex);
            }
            return reportTyp;
        }

        /// <summary>
        /// Maps the -F string regardless of case to JSON, XML or JUNIT. Unknown text keeps
        /// defaultReportFormat, e.g. csv with a JUNIT default gives JUNIT. A null string throws on
        /// ToUpper, is traced, and also returns the default.
        /// </summary>
        ReportFormat GetReportFormat(string reportFormatStr, ReportFormat defaultReportFormat = ReportFormat.JSON)
        {
            ReportFormat reportFormat = defaultReportFormat;
            try
            { 
                switch(reportFormatStr.ToUpper())
                {
                    case "JSON":
                        reportFormat = ReportFormat.JSON;
                        break;
                    case "XML":
                        reportFormat = ReportFormat.XML;
                        break;
                    case "JUNIT":
                        reportFormat = ReportFormat.JUNIT;
                        break;
                }
            }
            catch(Exception ex) 
            { 
                VETraceHelper.WriteException(ex);
            }

            return reportFormat;
        }

        /// <summary>
        /// The parser binds each property from the option named in its attribute. None is required,
        /// so the rules about which options must go together live in ProcessArguments.
        /// </summary>
        public class Options
        {
            [Option('p', "project", Required = false, 
                HelpText = "Please enter project name.")]
            public string Project { get; set; }

            [Option('a', "Analysis", Required = false, HelpText =
            "Would you like to analyze the project ? \n" +
            "To start new analysis : -a -p \"<Project_Name>\"\n" + 
            "\t \t For example : -a -p \"SQL Server Sample Project\"")]
            public bool Analysis { set; get; }

            [Option('d', "Documentation", Required = false, HelpText =
            "Would you like to generate documentation for the project ?\n" +
            "To generate documentation : -d -p \"<Project_Name>\" [<DocumentationType>]\n" +
            "\t \t For reference type documentation : -d -p \"SQL Server Sample Project\" -t reference\n" +
            "\t \t For code review type documentation : -d -p \"SQL Server Sample Project\" -t codereview")]
            public bool Documentation { set; get; }

            [Option('t', "DocumentationType", Required = false, HelpText =
            "Please mention type of documentation you would like to generate.(reference/codereview)")]
            public string DocumentationType { set; get; }

            /// <summary>
            /// Hidden from the help text. It sets CommandTask, which counts as a task in the
            /// argument check.
            /// </summary>
            [Option('c', "command", Required = false, Hidden = true)]
            public bool Command { set; get; }
            
            [Option('v', "version", Required = false, HelpText =
            "Would you like to know the application version information ?")]
            public bool Version { set; get; }

            [Option('U', "UninstallService", Required = false, HelpText =
            "Would you like to uninstall the schedular service ?")]
            public bool UninstallService { set; get; }

            [Option('I', "InstallService", Required = false, HelpText =
            "Would you like to install the schedular service ?")]
            public bool InstallService { set; get; }

            [Option('L', "GetProjectsList", Required = false, HelpText =
            "Would you like to generate project list file ?")]
            public bool GetProjectsList { set; get; }

            /// <summary>
            /// Giving -O is what enables the report task; -R and -F have no effect without it.
            /// </summary>
            [Option('O', "ReportOutputPath", Required = false, HelpText =
            "Please enter the output file path for the report. A report can be generated for the last completed analysis or at the end of project analysis.\n" +
            " Generate report at the end of analysis: -a -p \"<Project_Name>\" -O \"C:\\temp\\output.json\" -F \"JSON\"\n" +
            " Generate report for last completed analysis: -p \"<Project_Name>\" -O \"C:\\temp\\output.json\" -F \"JSON\"\n" +
            " Example: -p \"SQL Server Sample Project\" -O \"C:\\temp\\output.json\" -F \"JSON\"")]
            public string ReportOutputPath { get; set; }

            [Option('R', "ReportType", Required = false, HelpText =
            "Please enter the type of report you would like to generate. Type of reports: DefectSummaryBased, CodeRuleBased. Default report type is DefectSummaryBased. " +
            "Generate report using : -p \"<Project_Name>\" -O \"C:\\temp\\output.json\" -R \"DefectSummaryBased\" \n" +
            "\t \t For example : -p \"SQL Server Sample Project\" -O \"C:\\temp\\output.json\" -R \"DefectSummaryBased\"")]
            public string ReportType { set; get; }

            [Option('F', "ReportFormat", Required = false, HelpText =
            "Please enter the report output file format. Visual Expert support following formats. DefectSummaryBased report type support JSON (default) and XML.\n" +
            "CodeRuleBased report type support JUNIT (default) and JSON.\n" + 
            " Generate report in JSON formate : -p \"<Project_Name>\" -O \"C:\\temp\\output.json\" -F \"JSON\" \n" +
            "\t \t For example : -p \"SQL Server Sample Project\" -O \"C:\\temp\\output.json\" -F \"JSON\"")]
            public string ReportFormat { get; set; }
        }
    }
}
