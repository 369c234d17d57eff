/*
 * Runs one documentation generation for a loaded project. The constructor collects the engine, the
 * selected items, the output format and style, the target folder, the report definition, the
 * translation manager and a cancellation token. Generate checks that a project is loaded and wraps
 * GenerateCore. It turns a cancellation or a failure into a repository background event before
 * rethrowing. GenerateCore first rejects unsupported selections. It then loads data templates and
 * macros into a VEDocContext executor and lets the report fill the node tree. It polls until the
 * executor stops, then exports the tree as HTML into a timestamped folder. Finally it records the
 * entry file path and writes a completed event.
 */
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Documentation.Style;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.DocumentationV3.Controller;
using Talmerex.VisualExpert.DocumentationV3.DataTemplate;
using Talmerex.VisualExpert.DocumentationV3.Doc;
using Talmerex.VisualExpert.DocumentationV3.Exporter;
using Talmerex.VisualExpert.DocumentationV3.Exporter.Html;
using Talmerex.VisualExpert.DocumentationV3.Model;
using Talmerex.VisualExpert.DocumentationV3.Reports;
using Talmerex.VisualExpert.DocumentationV3.Reports.Model;
using Talmerex.VisualExpert.DocumentationV3.Tools;
using Talmerex.VisualExpert.DocumentationV3.Translation;
using Talmerex.VisualExpert.Engine;
using Talmerex.VisualExpert.Engine.API;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Engine.Tools;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;

namespace Talmerex.VisualExpert.DocumentationV3
{
    /// <summary>
    /// Dispose does nothing, so the using pattern only marks the end of use. The VEDocContext
    /// inside GenerateCore is disposed separately.
    /// </summary>
    public class VEDocumentationManagerV3 : IDisposable
    {
        CancellationToken _cancelToken;
        VEEngine _engine;
        VEDocumentationFormat _format;
        string _location;

        /// <summary>
        /// A null translation manager falls back to the shared default one. The report only gets
        /// database and project ids when a project is loaded, and Generate refuses to run
        /// without one.
        /// </summary>
        public VEDocumentationManagerV3(VEEngine engine, List<VEItemUI> items, VEDocumentationFormat format, VEReportStyleOption reportStyleOption, string location, IVEDocReport iReport, VEDocTranslationManagerV3 translationManager, CancellationToken cancelToken)
        {
            if (translationManager == null)
            {
                translationManager = VEDocTranslationManagerV3.Default;
            }
            _engine = engine;
            _cancelToken = cancelToken;
            _format = format;
            Report = iReport;
            // Without a loaded project, SetInfo is skipped. Generate still throws later in that
            // case.
            if (engine.HasProjectLoaded)
            {
                Report.SetInfo(engine.MasterDatabaseId, engine.CurrentProject.Id);
            }
            Location = location;
            ItemsSeleted = items;
            TranslationManager = translationManager;
            ReportStyleOption = reportStyleOption;
            // Makes sure the constructing thread has a non-null SynchronizationContext.Current for
            // code that captures it later. The base SynchronizationContext posts queued work to
            // the thread pool.
            if (SynchronizationContext.Current == null)
            {
                SynchronizationContext.SetSynchronizationContext(new SynchronizationContext());
            }
        }

        #region Accessors

        internal VEReportStyleOption ReportStyleOption { get; set; }
        internal List<VEItemUI> ItemsSeleted { get; set; }
        IVEDocReport Report { get; set; }
        private string Location
        {
            get
            {
                return _location;
            }
            set
            {
                _location = value;
            }
        }

        VEDocTranslationManagerV3 TranslationManager { get; set; }

        /// <summary>
        ///  Reporter will be set automatically when you launch the generation. But you can set it before that if you want to display the process while generating.
        /// </summary>
        public IVEProgressInformationReporter Progress { get; set; }

        #endregion Accessors

        #region Static methods

        /// <summary>
        /// Returns fresh instances on each call: the global report and the code-review report.
        /// GenerateCore records the last generation time only for these two types.
        /// </summary>
        public static List<IVEDocReport> GetAllReports()
        {
            var reports = new List<IVEDocReport>();
            reports.Add(new GlobalHtmlDoc());
            reports.Add(new CodeReviewHtmlDoc());
            return reports;
        }

        #endregion Static methods

        #region Methods

        /// <summary>
        /// Throws before any event is written when no project is loaded, because the event calls
        /// below read CurrentProject.Id.
        /// </summary>
        public string Generate()
        {
            if (!_engine.HasProjectLoaded)
            {
                throw new InvalidOperationException("The documentation cannot be generated because no project is loaded.");
            }
            try
            {
                return GenerateCore();
            }
            catch (OperationCanceledException oce)
            {
                Dictionary<string, string> datas = new Dictionary<string, string>();
                datas.Add("DOC_STATUS", "CANCELED");
                var canceledTxt = "The documentation generation has been cancelled";
                _engine.Repository.WriteBackGroundEvent("Documentation Canceled", canceledTxt, BackGroundEventId.DocumentationCancelled,
                                                        _engine.CurrentProject.Id,
                                                        datas);
                Progress.Primary.Title = canceledTxt;
                throw oce;
            }
            catch (Exception exc)
            {
                if (exc.InnerException != null)
                {
                    // Cancellation can also arrive wrapped as the direct inner exception of
                    // another exception. It is handled the same way, and the inner exception is
                    // rethrown so callers see cancellation rather than the wrapper.
                    if (exc.InnerException is OperationCanceledException)
                    {
                        Progress.Primary.Title = "The documentation generation has been cancelled";
                        Dictionary<string, string> datas = new Dictionary<string, string>();
                        datas.Add("DOC_STATUS", "CANCELED");
                        var canceledTxt = "The documentation generation has been cancelled";
                        _engine.Repository.WriteBackGroundEvent("Documentation Canceled", canceledTxt, BackGroundEventId.DocumentationCancelled,
                                                                _engine.CurrentProject.Id,
                                                                datas);
                        throw exc.InnerException;
                    }
                }
                VETraceHelper.WriteException(exc);
                var erorDics = new Dictionary<string, string>();
                erorDics.Add("DOC_STATUS", "ERROR");
                // Failures reuse the DocumentationCompleted event id. Only DOC_STATUS "ERROR" in
                // the data tells them apart from a successful run. The bare throw keeps the
                // original stack trace.
                _engine.Repository.WriteBackGroundEvent("Documentation Error", exc.Message, BackGroundEventId.DocumentationCompleted,
                                                        _engine.CurrentProject.Id,
                                                        erorDics);
                throw;
            }
        }

        public string GenerateCore()
        {
            _engine.Repository.WriteBackGroundEvent("Starting a new documentation", "", BackGroundEventId.DocumentationStarted, _engine.CurrentProject.Id);
            // The parallelism degree is read from a repository setting keyed per machine,
            // "Documentation_ThreadingDegrees_" plus the machine name, and defaults to 6. A stored
            // "4" gives 4. A missing value converts to 0, and 0 or a negative value keeps 6. A
            // non-numeric value throws, which the catch resets to 6.
            var databaseSettingName = "Documentation_ThreadingDegrees_" + Environment.MachineName;
            var databaseTreadingDegressSettingName = 6;
            try
            {
                var _result = Convert.ToInt32(_engine.CurrentProject.GetRepositoryData(databaseSettingName));
                if (_result > 0) databaseTreadingDegressSettingName = _result;
            }
            catch (Exception e)
            {
                VETraceHelper.WriteException(e);
                databaseTreadingDegressSettingName = 6;
            }

            // A reporter is created here only if the caller did not set one before generation.
            if (Progress == null)
                Progress = new VEProgressReportingHelper();

            Progress.Primary.Title = "Generating Documentation...";

            // Item types the documentation rejects. Any selected item whose type is in this list
            // stops the run before any folder or context is created.
            List<VEItemType> unsupportedTypeSelection = new List<VEItemType>();
            unsupportedTypeSelection.Add(VEItemType.Nml_Prefix);
            unsupportedTypeSelection.Add(VEItemType.Memory_File);
            unsupportedTypeSelection.Add(VEItemType.Proc_SubProg_SQL_OO);
            unsupportedTypeSelection.Add(VEItemType.Proc_SubProg_Dialog_OO);
            unsupportedTypeSelection.Add(VEItemType.Proc_SubProg_Generic_OO);
            unsupportedTypeSelection.Add(VEItemType.Proc_SubProg_Web_Generated);
            unsupportedTypeSelection.Add(VEItemType.Icf_VerbTemporary);
            unsupportedTypeSelection.Add(VEItemType.Proc_SubProg_IN_sqlFunction);
            unsupportedTypeSelection.Add(VEItemType.Proc_SubProg_Web_Calendar);
            unsupportedTypeSelection.Add(VEItemType.Proc_SubProg_OUT_sqlFunction);
            unsupportedTypeSelection.Add(VEItemType.Report_FilePrinterDefinition);
            unsupportedTypeSelection.Add(VEItemType.DiagramModeler);
            unsupportedTypeSelection.Add(VEItemType.SourceTemplate);
            unsupportedTypeSelection.Add(VEItemType.Proc_SubProg_TABLE_sqlFunction);
            unsupportedTypeSelection.Add(VEItemType.Proc_SubProg_Web_CalendarInclude);
            unsupportedTypeSelection.Add(VEItemType.Proc_SubProg_Webdirectory);
            unsupportedTypeSelection.Add(VEItemType.Wwscreen_Remote);
            unsupportedTypeSelection.Add(VEItemType.Wwscreen_Rich_Client);
            unsupportedTypeSelection.Add(VEItemType.SourceManager);
            unsupportedTypeSelection.Add(VEItemType.UserClassByFile);
            unsupportedTypeSelection.Add(VEItemType.None);

            // Macro directory folders named PUBLIC or SYS are rejected, compared without regard to
            // case. The error message lists every selected item, not only the rejected ones.
            if (ItemsSeleted != null &&
                ItemsSeleted.Exists(X => X.Type == VEItemType.MacroDirectoryFolder && (X.Name.ToUpper() == "PUBLIC" || X.Name.ToUpper() == "SYS")))
            {
                var macroPublicOrSys = string.Join(",", ItemsSeleted.Select(X => string.Format(" '{0}' of type {1}", X.Name, X.Type)));
                throw new InvalidOperationException(string.Format("The documentation does not support the type of the item you have selected. {0}{1}", Environment.NewLine, macroPublicOrSys));
            }

            // This also rejects PL_ and TS_ item types whose Tag is exactly "ByFile". The message
            // below names only the items matched by the type list.
            if (ItemsSeleted != null &&
                (ItemsSeleted.Exists(X => unsupportedTypeSelection.Contains(X.Type)) ||
                 ItemsSeleted.Exists(X => X.Type.ToString().ToUpper().StartsWith("PL_") && !string.IsNullOrEmpty(X.Tag) && X.Tag.Equals("ByFile")) ||
                 ItemsSeleted.Exists(X => X.Type.ToString().ToUpper().StartsWith("TS_") && !string.IsNullOrEmpty(X.Tag) && X.Tag.Equals("ByFile"))))
            {
                var findUnsupTypeItem = ItemsSeleted.FindAll(X => unsupportedTypeSelection.Contains(X.Type));
                var unSupTypeItemStr = string.Join(",", findUnsupTypeItem.Select(X => string.Format(" '{0}' of type {1}", X.Name, X.Type)));
                throw new InvalidOperationException(string.Format("The documentation does not support the type of the item you have selected. {0}{1}", Environment.NewLine, unSupTypeItemStr));
            }

            // The context is built with the threading degree and the token, and is disposed when
            // the run ends, whether it succeeds or fails.
            using (var context = new VEDocContext(_engine, Progress, databaseTreadingDegressSettingName, _cancelToken, Report, ItemsSeleted))
            {
                //create Temp forlde
                if (!Directory.Exists(context.FolderTmp))
                {
                    Directory.CreateDirectory(context.FolderTmp);
                }

                Progress.Primary.Title = "Loading templates...";

                var datas = Report.GetAllDataTemplates();
                // Each data template loads its data from the context and is then registered with
                // the executor. The same list goes to the exporter later through SetDataTemplates.
                foreach (var itemData in datas)
                {
                    itemData.LoadData(context);
                    context.Executor.AddDataTemplate(itemData);
                }
                Progress.Primary.Title = "Loading macros...";

                var macros = Report.GetAllMacros();
                foreach (var itemMacro in macros)
                {
                    // The report's macros are cloned, so this run's executor works on copies. Each
                    // copy's caching is reset after it is added.
                    var macroCopy = itemMacro.Clone();
                    context.Executor.AddMacro(macroCopy);
                    macroCopy.ResetCaching();
                }
                var projectName = context.Engine.CurrentProject.ProjectName;

                // The root node gets an empty item, the project name and the project icon, and the
                // report's tree is built beneath it.
                context.RootNode.Item = new VEItemUI();
                context.RootNode.Name = projectName;
                context.RootNode.DisplayIcon = VEDisplayIconType.PBProject;

                Progress.Primary.Title = "Loading data...";
                Report.FillData(context, context.RootNode);

                // FillData can leave work running in the executor. This loop polls every 100 ms,
                // checks for cancellation on each pass and refreshes the title with the step
                // counts. For example, 1234 of 5000 shows as "1,234 / 5,000" under an English
                // culture.
                while (context.Executor.IsRunning)
                {
                    _cancelToken.ThrowIfCancellationRequested();

                    Thread.Sleep(100);
                    context.Executor.CheckLastMacroAdding();
                    Progress.Primary.Title = string.Format("Loading data      (Operation: {0,4:N0} / {1,4:N0})",
                                                                      Progress.Primary.CurrentStep,
                                                                      Progress.Primary.TotalStep);
                }

                _cancelToken.ThrowIfCancellationRequested();
                // Runs only after the executor has stopped, so childless nodes are pruned from the
                // complete tree before export.
                context.RootNode.DeleteAllNodesWithoutChild();

                VEExporterBase exporter;

                // HTML is the only supported format. Any other format throws here, before any
                // output folder is created.
                switch (_format)
                {
                    case VEDocumentationFormat.HTML:
                        exporter = new VEHtmlExporter(context, databaseTreadingDegressSettingName, _cancelToken);
                        break;
                    default:
                        throw new Exception("Don't support this format");
                }
                // This is where the translation manager and the style options reach the export.
                exporter.Config = new VEReportConfiguration(ReportStyleOption, _format, _cancelToken, TranslationManager);
                exporter.DocumentationBaseFolder = Location;

                // The base folder gets its security set only when this run creates it. The project
                // folder below gets it on every run.
                if (!Directory.Exists(exporter.DocumentationBaseFolder))
                {
                    Directory.CreateDirectory(exporter.DocumentationBaseFolder);
                    VEFileSystemHelper.SetFolderSecurity(exporter.DocumentationBaseFolder);
                }


                // The folder name is the project name, the report name and a local timestamp to
                // the second, joined by underscores. Runs started in different seconds therefore
                // write to different folders.
                var projectFolder = new DirectoryInfo(Path.Combine(exporter.DocumentationBaseFolder, projectName + "_" + Report.ReportName + "_" + DateTime.Now.ToString("yyyy-MM-dd_HH-mm-ss")));
                if (!projectFolder.Exists) projectFolder.Create();

                VEFileSystemHelper.SetFolderSecurity(projectFolder.FullName);

                exporter.ProjectFolder = projectFolder.FullName;

                // Reporters, templates and settings must all be set on the exporter before Export
                // walks the node tree.
                var allReports = Report.GetAllReports(_format);
                exporter.SetReporters(allReports);
                exporter.SetDataTemplates(datas);
                exporter.SetSettings(Report.GetDocumentationSettings());
                _cancelToken.ThrowIfCancellationRequested();
                string indexHtmlPath;
                try
                {
                    exporter.Export(context.NodeManager);
                    indexHtmlPath = exporter.GetEntryOfDocumentation();
                }
                catch (Exception ex)
                {
                    VETraceHelper.WriteException(ex);
                    throw;
                }

                _cancelToken.ThrowIfCancellationRequested();

                try
                {
                    // The entry path and the time are stored under the global slot or the
                    // code-review slot. Other report types record nothing here.
                    if (Report is GlobalHtmlDoc)
                    {
                        _engine.Documentation.SetLastDocGeneratedDateTimePath(indexHtmlPath, this._format, DateTime.Now);
                    }
                    else if (Report is CodeReviewHtmlDoc)
                    {
                        _engine.Documentation.SetLastReviewDocGeneratedDateTimePath(indexHtmlPath, this._format, DateTime.Now);
                    }
                }
                catch (Exception exc)
                {
                    VETraceHelper.WriteException(exc);
                    throw;
                }

                string logContent = string.Format("The documentation was generated with {0} on {1} ", _format, indexHtmlPath);
                _engine.WriteLog("Documentation generated", logContent, TraceLevel.Info);

                // The completion event carries the entry path, the format name and DOC_STATUS
                // "COMPLETED". The same entry path is returned to the caller.
                var finishDics = new Dictionary<string, string>();
                finishDics.Add("DOC_PATH", indexHtmlPath);
                finishDics.Add("DOC_FORMAT", Convert.ToString(_format));
                finishDics.Add("DOC_STATUS", "COMPLETED");

                _engine.Repository.WriteBackGroundEvent("Documentation completed", logContent, BackGroundEventId.DocumentationCompleted,
                                                        _engine.CurrentProject.Id,
                                                        finishDics);

                return indexHtmlPath;
            }
        }

        public void Dispose()
        {
        }


        #endregion Methods
    }
}
