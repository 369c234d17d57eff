/*
 * Exposes the engine's loaded project and selected analysis to callers. It selects, compares,
 * deletes and renames analyses, browses analysis items, writes logs, and manages source code
 * locations, comparisons, repository keys, custom data, full-text indexing, code inspection
 * reports, line-of-code figures and item attributes. The selected analysis lives in
 * Engine.AnalyseId, where -1 means none. Many queries format that id into per-analysis table names
 * such as VeItem_{id}, VeAttribute_{id} and SourceCode_{id}, so an analysis must be selected
 * first, usually through SelectAnalysis. Project tables are reached through short-lived
 * SonataProjectEntities contexts, while per-analysis tables use raw SqlConnection commands because
 * their names carry the id. Project info and shared analyses are written to the master database
 * through SonataMasterBaseEntities.
 */
#region

using System.Collections.ObjectModel;
using System.Data;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.IO;
using System.Resources;
using System.Text;
using Microsoft.Data.SqlClient;
using Microsoft.EntityFrameworkCore;
using Microsoft.VisualStudio.Services.Common;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Engine.ADO;
using Talmerex.VisualExpert.Engine.Analysis;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.API.Helper;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Engine.SourceCode;
using Talmerex.VisualExpert.Engine.SourceCode.Localization;
using Talmerex.VisualExpert.Engine.SourceCode.Localization.FileSytem;
using Talmerex.VisualExpert.Engine.SourceCode.Localization.Powerbuilder;
using Talmerex.VisualExpert.Engine.SourceCode.Localization.SourceControl;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.VERuleEngine;

#endregion

namespace Talmerex.VisualExpert.Engine.API
{
    public sealed partial class VEAPICurrentProjectInstance : IVECurrentProject
    {

        /// <summary>
        /// Engine that owns this instance. It holds the selected and comparison analyses,
        /// connection strings and the macro layer, and every method below reads those values at
        /// call time instead of copying them.
        /// </summary>
        private VEEngine _engine;
        /// <summary>
        /// Project entity, set only by SetCurrentProject. Null means no project is loaded: Id then
        /// throws, while HasProjectLoaded and IsSample report false.
        /// </summary>
        private Project _currentProjectDb;
        /// <summary>
        /// Cached entity for the selected analysis. GetCurrentAnalysis reloads it whenever its Id
        /// differs from Engine.AnalyseId, so the engine value, not this field, decides which
        /// analysis is current.
        /// </summary>
        private Analyse _currentAnalysisDb;
        /// <summary>
        /// Serializes WriteLog calls on this instance, so concurrent threads insert log rows one at
        /// a time, each through its own context.
        /// </summary>
        private object LOCK = new object();

        /// <summary>
        /// Keeps only the engine reference. No project or analysis is loaded until
        /// SetCurrentProject and SelectAnalysis are called.
        /// </summary>
        public VEAPICurrentProjectInstance(VEEngine engine)
        {
            _engine = engine;
        }

        internal VEEngine Engine { get { return _engine; } }

        /// <summary>
        /// Throws InvalidOperationException instead of returning a default when no project is
        /// loaded, so callers that build ids or table names from it fail early.
        /// </summary>
        public int Id
        {
            get
            {
                if (_currentProjectDb == null)
                    throw new InvalidOperationException("The current project is undefine!!");

                return _currentProjectDb.Id;
            }
        }

        /// <summary>
        /// Joins the master database id and the project id with an underscore: master database 3
        /// and project 12 give "3_12". Reading it with no project loaded throws through Id.
        /// </summary>
        internal string CurrentProjectId
        {
            get
            {
                return _engine.MasterDatabaseId + "_" + Id.ToString();
            }
        }

        /// <summary>
        /// Unlike Id, returns false instead of throwing when no project is loaded.
        /// </summary>
        internal bool IsSample
        {
            get
            {
                if (_currentProjectDb == null)
                    return false;
                else
                    return _currentProjectDb.IsSampleProject;
            }
        }

        internal Project CurrentProjectEntity
        {
            get { return _currentProjectDb; }
        }

        /// <summary>
        /// True once SetCurrentProject has been given a non-null project.
        /// </summary>
        public bool HasProjectLoaded
        {
            get { return CurrentProjectEntity != null; }
        }

        #region Project management

        internal Project Project
        {
            get { return _currentProjectDb; }
        }

        /// <summary>
        /// Returns the loaded entity or null; no database read happens here.
        /// </summary>
        public Project GetCurrentProject()
        {
            return Project;
        }

        #endregion

        #region Analyse management

        internal Analyse Analysis
        {
            get
            {
                return _currentAnalysisDb;
            }
        }

        #endregion

        /// <summary>
        /// ProjectName and ProjectDescription dereference Project directly, so they throw
        /// NullReferenceException when no project is loaded.
        /// </summary>
        public string ProjectName
        {
            get { return Project.Name; }
        }

        public string ProjectDescription
        {
            get { return Project.Description; }
        }

        #region Analysis Management

        /// <summary>
        /// An Engine.AnalyseId of -1 means no analysis is selected. The per-analysis queries call
        /// this first because they format that id into table names.
        /// </summary>
        private void CheckAnalysisSelected()
        {
            if (Engine.AnalyseId == -1)
                throw new InvalidOperationException("Please select the analysis first");
        }

        /// <summary>
        /// Returns null when no analysis is selected. Otherwise it serves the cached entity and
        /// queries Analyses only when the cache is empty or holds another id. A selected id with no
        /// matching row leaves the cache null and returns null.
        /// </summary>
        public Analyse GetCurrentAnalysis()
        {
            if (Engine.AnalyseId == -1)
                return null;

            if (_currentAnalysisDb?.Id != Engine.AnalyseId)
            {
                using (SonataProjectEntities context = new SonataProjectEntities(Engine.ProjectDatabaseEDMX))
                {
                    var analyse = context.Analyses.Where(analysis => analysis.Id == Engine.AnalyseId).FirstOrDefault();
                    _currentAnalysisDb = analyse;
                }
            }

            return _currentAnalysisDb;
        }

        /// <summary>
        /// Accepts the analysis only if its parser version is at least the macro layer's minimum. A
        /// rejected analysis also clears the previous selection (AnalyseId back to -1, cache null)
        /// before throwing, so the caller is never left silently on the old analysis.
        /// </summary>
        public void SelectAnalysis(Analyse analysis)
        {
            if (analysis == null)
                throw new InvalidOperationException("The analysis object is NULL");

            var analyseParserVersion = analysis.GetParserVersion();

            if (analyseParserVersion < Engine.Macro.ParserVersionMin)
            {
                Engine.AnalyseId = -1;
                _currentAnalysisDb = null;
                throw new InvalidOperationException(VEResourceManagerHelper.GetResourceValue("VEE_ParserVersion_ErrorMessage"));
            }

            // Cache and engine are set together, so the next GetCurrentAnalysis finds a matching
            // Id and skips the database.
            _currentAnalysisDb = analysis;
            Engine.AnalyseId = analysis.Id;
            Engine.AnalyseName = analysis.Name;
        }

        /// <summary>
        /// A CompareAnalysisId of 0 means no comparison analysis is chosen. SelectCompareAnalysis
        /// writes the same values when it rejects an analysis.
        /// </summary>
        public void ResetCompareAnalysis()
        {
            Engine.CompareAnalysisId = 0;
            Engine.CompareAnalysisName = string.Empty;
        }

        /// <summary>
        /// A null argument compares the current analysis with itself. The comparison side is never
        /// newer than the current one: an equal or higher id falls back to the current analysis,
        /// and only an older id is kept. A selected analysis is required, because currentAnalysis
        /// is dereferenced.
        /// </summary>
        public void SelectCompareAnalysis(Analyse analysis)
        {
            //Null => current analysis
            var currentAnalysis = GetCurrentAnalysis();
            if (analysis == null)
                analysis = currentAnalysis;

            // With current analysis 10, passing 12 or 10 stores 10 as the comparison, while
            // passing 7 stores 7.
            if (analysis.Id == currentAnalysis.Id || analysis.Id > currentAnalysis.Id)
            {
                Engine.CompareAnalysisId = currentAnalysis.Id;
                Engine.CompareAnalysisName = currentAnalysis.Name;
            }
            else
            {
                Engine.CompareAnalysisId = analysis.Id;
                Engine.CompareAnalysisName = analysis.Name;
            }

            // The version check reads the argument, or the current analysis when the argument was
            // null. On failure the stored comparison goes back to 0 and an empty name before the
            // exception, and SetCompareAnalysisId is not called.
            var analyseParserVersion = analysis.GetParserVersion();
            if (analyseParserVersion < Engine.Macro.ParserVersionMin)
            {
                Engine.CompareAnalysisId = 0;
                Engine.CompareAnalysisName = string.Empty;
                throw new InvalidOperationException("Unable to select the previous analysis for comparison, as this version of Visual Expert requires a new analysis.\nPlease re-analyse your project");
            }

            // Reached only after the version check passes, so the macro layer is given accepted
            // comparisons only.
            Engine.Macro.SetCompareAnalysisId();
        }

        /// <summary>
        /// Returns null when no analysis has that id. Each lookup in this region opens and disposes
        /// its own context, so the returned entities are no longer tracked.
        /// </summary>
        public Analyse GetAnalyse(int analyseId)
        {
            using (SonataProjectEntities context = new SonataProjectEntities(Engine.ProjectDatabaseEDMX))
            {
                return context.Analyses.Where(analyse => analyse.Id == analyseId).FirstOrDefault();
            }
        }

        /// <summary>
        /// Status is stored as the enum name text, so the filter compares with
        /// Status.Completed.ToString(). The analysis with the latest EndDate wins; null when none
        /// is completed.
        /// </summary>
        public Analyse GetLastAnalyseCompleted()
        {
            using (SonataProjectEntities context = new SonataProjectEntities(Engine.ProjectDatabaseEDMX))
            {
                var analysisStatus = Status.Completed.ToString();
                return context.Analyses.Where(analyse => analyse.Status == analysisStatus).OrderByDescending(analyse => analyse.EndDate).FirstOrDefault();
            }
        }

        /// <summary>
        /// Latest EndDate among all analyses whatever their status, including rows DeleteAnalyses
        /// left marked Deleted.
        /// </summary>
        public Analyse GetLastAnalyse()
        {
            using (SonataProjectEntities context = new SonataProjectEntities(Engine.ProjectDatabaseEDMX))
            {
                return context.Analyses.OrderByDescending(analyse => analyse.EndDate).FirstOrDefault();
            }
        }

        /// <summary>
        /// All analyses, oldest StartDate first, including rows whose status is Deleted.
        /// </summary>
        public List<Analyse> GetAllAnalyses()
        {
            using (SonataProjectEntities context = new SonataProjectEntities(Engine.ProjectDatabaseEDMX))
            {
                return context.Analyses.OrderBy(X => X.StartDate).ToList();
            }
        }

        /// <summary>
        /// Only analyses whose stored status text equals the enum name of status.
        /// </summary>
        public List<Analyse> GetAllAnalyses(Status status)
        {
            string statusId = status.ToString();

            using (SonataProjectEntities context = new SonataProjectEntities(Engine.ProjectDatabaseEDMX))
            {
                return context.Analyses.Where(analyse => analyse.Status == statusId).OrderBy(analyse => analyse.Status).ToList();
            }
        }

        /// <summary>
        /// Candidates for comparison: only analyses with exactly this ParserVersion text and the
        /// given status, newest EndDate first.
        /// </summary>
        public List<Analyse> GetAllAnalysesForComparisonByParserVersion(Status status, string parserVersion)
        {
            string statusId = status.ToString();

            using (SonataProjectEntities context = new SonataProjectEntities(Engine.ProjectDatabaseEDMX))
            {
                return context.Analyses.Where(analyse => analyse.ParserVersion == parserVersion && analyse.Status == statusId).OrderByDescending(analyse => analyse.EndDate).ToList();
            }
        }


        /// <summary>
        /// Refuses unless the analysis is flagged deletable (see LockUnlockAnalysis). The Analyse
        /// row is kept, marked Deleted and made non-deletable, while its per-analysis tables and
        /// log rows are removed. Afterwards the shared entries are flagged, a deletion event is
        /// raised, project line-of-code info is recomputed and space cleanup starts.
        /// </summary>
        public void DeleteAnalyses(Analyse analyse)
        {
            if (!analyse.IsDeletable.Value)
            {
                throw new InvalidOperationException("you don't have permission to remove analysis!");
            }
            // A 60-second connect timeout is set on a copy of the project connection string;
            // Engine.ProjectDatabaseCS itself is not changed.
            SqlConnectionStringBuilder ProjCSBuilder = new SqlConnectionStringBuilder(Engine.ProjectDatabaseCS);
            ProjCSBuilder.ConnectTimeout = 60;
            using (SqlConnection projectConnection = new SqlConnection(ProjCSBuilder.ConnectionString))
            {
                try
                {
                    // Each DROP is guarded by OBJECT_ID, so a per-analysis table that does not
                    // exist does not stop the batch. {0} receives the analysis id through
                    // String.Format below, while @status stays a SQL parameter.
                    string query = @"
                        IF OBJECT_ID(N'dbo.VeAttribute_{0}') Is not null
                            DROP TABLE VeAttribute_{0}
                        IF OBJECT_ID(N'dbo.VeLink_{0}') Is not null
                            DROP TABLE VeLink_{0}
                        IF OBJECT_ID(N'dbo.VeItem_{0}') Is not null
                            DROP TABLE VeItem_{0}   
                        IF OBJECT_ID(N'dbo.SourceCodeExtracted_{0}') Is not null                     
                            DROP TABLE SourceCodeExtracted_{0}
                        DELETE FROM [Log] WHERE Analyse_Id = {0}
                        IF OBJECT_ID(N'dbo.SourceCode_{0}') Is not null
                            DROP TABLE SourceCode_{0}
                        IF OBJECT_ID(N'dbo.VEDefectLink_{0}') Is not null
                            DROP TABLE VEDefectLink_{0}
                        UPDATE Analyse SET Status = @status,IsDeletable=0 WHERE Id = {0};";
                    // Only the integer analysis id is formatted into the batch text.
                    query = String.Format(query, analyse.Id);

                    projectConnection.Open();

                    using (SqlCommand command = projectConnection.CreateCommand())
                    {
                        // The status is written as the Deleted enum name, the same text form the
                        // Analyses filters compare against.
                        command.Parameters.Add(new SqlParameter("status", Convert.ToString(Status.Deleted)));
                        command.CommandText = query;
                        command.ExecuteNonQuery();
                        // Runs only after the batch succeeded. Its own errors are traced inside
                        // UpdateVeSharedAnalysis and do not stop the notification.
                        this.UpdateVeSharedAnalysis(analyse.Id, analyse.Name, VESharedStatus.Deleted);
                    }

                    // Subscribers hear of the deletion only after the database work. Any failure
                    // above is traced and rethrown without raising this event.
                    Engine.Notification.TriggerEvent<Analyse>(VENotificationEventType.Analysis_Deleted, analyse);
                }
                catch (Exception ex)
                {
                    throw VETraceHelper.WriteException(ex);
                }
            }
            // Both run after the connection is closed. CalculateProjectInfo can pick a different
            // largest analysis, since this one no longer has Completed status. CleanupDBSpace
            // returns at once and works in the background.
            CalculateProjectInfo();
            CleanupDBSpace();
        }

        /// <summary>
        /// Does nothing when the engine is connected to LocalDB. Otherwise a background task
        /// shrinks the log, then shrinks the whole database only when ExecuteDBShrink reports more
        /// than 20 percent unallocated space. Each step traces its own errors, so nothing reaches
        /// the caller.
        /// </summary>
        public void CleanupDBSpace()
        {
            if (!VEDatabaseHelper.IS_LOCALDB_Connected)
            {
                // The caller does not wait for this task, so DeleteAnalyses returns before any
                // shrink has finished.
                System.Threading.Tasks.Task.Factory.StartNew(() =>
                {
                    ShrinkDatabaseLog();
                    if (ExecuteDBShrink())
                        ShrinkDatabase();
                });
            }
        }

        /// <summary>
        /// Runs DBCC SHRINKFILE on the log file of the project database; errors are traced and
        /// swallowed.
        /// </summary>
        private void ShrinkDatabaseLog()
        {
            try
            {
                SqlConnectionStringBuilder ProjCSBuilder = new SqlConnectionStringBuilder(Engine.ProjectDatabaseCS);
                ProjCSBuilder.ConnectTimeout = 600;
                using (SqlConnection projectConnection = new SqlConnection(ProjCSBuilder.ConnectionString))
                {
                    projectConnection.Open();
                    using (var command = projectConnection.CreateCommand())
                    {
                        var dbName = ProjCSBuilder.InitialCatalog;
                        // The shrink targets a logical file named after the catalog plus "_log";
                        // if no such file exists the command fails and the error is only traced.
                        // Each ] is doubled so the name can sit inside brackets: catalog "Proj]A"
                        // gives [Proj]]A_log].
                        var dbLogName = ProjCSBuilder.InitialCatalog + "_log";

                        // To shrink the all database logs
                        var commandText = String.Format("DBCC SHRINKFILE ([{0}]);", dbLogName.Replace("]", "]]"));
                        command.CommandText = commandText;
                        int affectedRows = command.ExecuteNonQuery();
                    }
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Shrinks the whole project database with DBCC SHRINKDATABASE, with the same bracket
        /// escaping as the log shrink. CleanupDBSpace calls it after ExecuteDBShrink approves.
        /// Errors are traced, not thrown.
        /// </summary>
        public void ShrinkDatabase()
        {
            //Big Query !!!
            try
            {
                SqlConnectionStringBuilder ProjCSBuilder = new SqlConnectionStringBuilder(Engine.ProjectDatabaseCS);
                ProjCSBuilder.ConnectTimeout = 3600;
                using (SqlConnection projectConnection = new SqlConnection(ProjCSBuilder.ConnectionString))
                {
                    projectConnection.Open();
                    using (var command = projectConnection.CreateCommand())
                    {
                        var dbName = ProjCSBuilder.InitialCatalog;

                        // To shrink the all database 
                        var commandText = String.Format("DBCC SHRINKDATABASE ([{0}]);", dbName.Replace("]", "]]"));
                        command.CommandText = commandText;
                        int affectedRows = command.ExecuteNonQuery();
                    }
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Decides whether a full shrink is worth running by reading sp_spaceused. It returns true
        /// when unallocated space exceeds 20 percent of the database size. Any failure, including
        /// an unexpected result shape, gives false.
        /// </summary>
        public bool ExecuteDBShrink()
        {
            try
            {
                SqlConnectionStringBuilder ProjCSBuilder = new SqlConnectionStringBuilder(Engine.ProjectDatabaseCS);
                ProjCSBuilder.ConnectTimeout = 100;

                string sql = "EXEC sp_spaceused";

                // this dataset will hold spaceused data
                DataSet dsspaceused = new DataSet();

                // Open connection using our connection builder properties
                using (SqlConnection projectConnection = new SqlConnection(ProjCSBuilder.ConnectionString))
                {
                    projectConnection.Open();

                    // Build a simple command to call our stored procedure
                    using (SqlCommand command = new SqlCommand(sql, projectConnection))
                    {
                        command.ExecuteNonQuery();

                        // feed the dataset with data returned by stored procedure

                        SqlDataAdapter sda = new SqlDataAdapter(command);
                        sda.Fill(dsspaceused);

                    }

                    projectConnection.Close();
                }

                // Values returned by sp_spaceused are in string format, like "4234 KB"..
                string db_size = dsspaceused.Tables[0].Rows[0]["database_size"].ToString();
                // ..so let's split the result string into array and convert the numeric value to double 
                string[] db_sizetokens = db_size.Split(' ');
                var db_unSpaceSize = dsspaceused.Tables[0].Rows[0]["unallocated space"].ToString();
                string[] unsizetokens = db_unSpaceSize.Split(' ');


                // sp_spaceused gives sizes as text such as "250.00 MB". Only the number before the
                // first space is parsed, with the invariant culture so the dot is the decimal
                // separator on any machine locale; the unit after the space is ignored.
                if (db_sizetokens.Count() > 0 && unsizetokens.Count() > 0)
                {
                    double db_unallocated_space = Convert.ToDouble(db_sizetokens.First(), CultureInfo.InvariantCulture);
                    double db_unSpace = Convert.ToDouble(unsizetokens.First(), CultureInfo.InvariantCulture);

                    // db_unallocated_space holds the database size and db_unSpace the unallocated
                    // space. For "250.00 MB" and "60.00 MB" the ratio is 60 / 250 * 100 = 24,
                    // above 20, so a shrink runs; with 40 MB free it is 16 and none runs.
                    if ((double)(db_unSpace / db_unallocated_space * 100) > 20)
                        return true;
                }

                return false;
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
                return false;
            }
        }


        /// <summary>
        /// Sets the flag that DeleteAnalyses checks: false blocks deletion, true allows it. An
        /// unknown id throws InvalidDataException; every error is traced and rethrown.
        /// </summary>
        public void LockUnlockAnalysis(int analysisId, bool isDeletable)
        {
            try
            {
                using (SonataProjectEntities projEntities = new SonataProjectEntities(Engine.ProjectDatabaseEDMX))
                {
                    var analysis = projEntities.Analyses.Where(ana => ana.Id == analysisId).FirstOrDefault();
                    if (analysis == null)
                        throw new InvalidDataException("The analysis doesn't exist !");

                    analysis.IsDeletable = isDeletable;
                    projEntities.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
                throw ex;
            }
        }

        /// <summary>
        /// Unknown ids throw InvalidDataException; errors are traced and rethrown.
        /// </summary>
        public void RenameAnalysis(int analysisId, string name)
        {
            try
            {
                using (SonataProjectEntities projEntities = new SonataProjectEntities(Engine.ProjectDatabaseEDMX))
                {
                    var analysis = projEntities.Analyses.Where(ana => ana.Id == analysisId).FirstOrDefault();
                    if (analysis == null)
                        throw new InvalidDataException("The analysis doesn't exist !");

                    analysis.Name = name;
                    // Shared entries in the master database are renamed only when SaveChanges
                    // reports at least one written row, so they follow the project's own row.
                    var result = projEntities.SaveChanges() > 0 ? true : false;
                    if (result)
                    {
                        this.UpdateVeSharedAnalysis(analysisId, name);
                    }

                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
                throw ex;
            }
        }

        public string MakeVelog(Analyse analyse, VEProgressReportingHelper report)
        {
            report.Primary.TotalStep = 3;

            try
            {
                report.Primary.SetProgress(1, "Generate the Velog");

                //Using a persistent secondary progress bar to reports the progress of the .velog generation
                //The proper report to use in this method is report.Secondary
                report.Secondary.SetProgress(1, 10, "Extract Source Code");
                System.Threading.Thread.Sleep(2000);
                report.Secondary.SetProgress(2, "Extract Source Code Extracted");
                System.Threading.Thread.Sleep(2000);
                report.Secondary.SetProgress(3, "Extract SourceCode Location");
                System.Threading.Thread.Sleep(2000);
                report.Secondary.SetProgress(4, "Extract SourceCode Location ref");
                System.Threading.Thread.Sleep(2000);
                report.Secondary.SetProgress(5, "Export VEITEM");
                System.Threading.Thread.Sleep(2000);
                report.Secondary.SetProgress(6, "Export VELINK");
                System.Threading.Thread.Sleep(2000);
                report.Secondary.SetProgress(7, "Export VEATTRIBUT");
                System.Threading.Thread.Sleep(2000);
                report.Secondary.SetProgress(8, "Export Project Subject");
                System.Threading.Thread.Sleep(2000);
                report.Secondary.SetProgress(9, "Export Project Naming Rules");
                System.Threading.Thread.Sleep(2000);
                report.Secondary.SetProgress(10, "Export Log");
                System.Threading.Thread.Sleep(2000);

                report.Primary.SetProgress(2, "Send to server");
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        #region Browse analysis

        /// <summary>
        /// An analyseId of -1 means the selected analysis. The lookup goes to
        /// VEMacroHelper.GetVeItemByParseId, which returns a placeholder carrying only the parser
        /// id when no row matches, so the result is not null.
        /// </summary>
        public VEItemUI GetVeItemByParserId(string parserId, int analyseId = -1)
        {
            using (SqlConnection projConnection = new SqlConnection(Engine.ProjectDatabaseCS))
            {
                if (analyseId == -1)
                {
                    analyseId = this.Engine.AnalyseId;
                }

                projConnection.Open();
                // The context carries master database, project and analysis ids; its comparison id
                // keeps the -1 default.
                var context = new VEExecuteQueryContext(_engine.MasterDatabaseId, this._engine.CurrentProject.Id, analyseId);
                return VEMacroHelper.GetVeItemByParseId(parserId, context, projConnection, System.Threading.CancellationToken.None);
            }
        }

        /// <summary>
        /// Reads one VeItem row of the selected analysis by string id. When none matches, the
        /// returned item carries only that id and the analysis id.
        /// </summary>
        public VEItemUI GetVeItemById(string veItemId)
        {
            using (SqlConnection projConnection = new SqlConnection(Engine.ProjectDatabaseCS))
            {
                projConnection.Open();
                var context = new VEExecuteQueryContext(_engine.MasterDatabaseId, this._engine.CurrentProject.Id, this._engine.AnalyseId);
                return VEMacroHelper.GetVeItemById(veItemId, context, projConnection, System.Threading.CancellationToken.None);
            }
        }

        /// <summary>
        /// Like GetVeItemById, but three extra attributes are also filled from subqueries in the
        /// helper, with registry defaults for items that lack them.
        /// </summary>
        public VEItemUI GetVeItemByIdWithAttributes(string veItemId)
        {
            using (SqlConnection projConnection = new SqlConnection(Engine.ProjectDatabaseCS))
            {
                projConnection.Open();
                var context = new VEExecuteQueryContext(_engine.MasterDatabaseId, this._engine.CurrentProject.Id, this._engine.AnalyseId);
                return VEMacroHelper.GetVeItemByIdWithAttributes(veItemId, context, projConnection, System.Threading.CancellationToken.None);
            }
        }

        /// <summary>
        /// The root row is the one whose Id equals "/". With no such row an empty VEItemUI comes
        /// back, whereas GetRoot and GetWebConsoleRoot throw. Throws when no analysis is selected.
        /// </summary>
        public VEItemUI GetRootNode()
        {
            CheckAnalysisSelected();
            VEItemUI rootNode = new VEItemUI();
            using (SqlConnection projConnection = new SqlConnection(Engine.ProjectDatabaseCS))
            {
                projConnection.Open();
                // The analysis id is formatted into the table name because SQL parameters cannot
                // name tables; only the item id is a parameter. NOLOCK lets the read go ahead
                // without waiting on other sessions' locks.
                string queryString = "SELECT Id.ToString() as IdString, * FROM [dbo].[VeItem_{0}] WITH (NOLOCK) WHERE Id = @VeItemId";

                queryString = String.Format(queryString, this.Engine.AnalyseId);
                using (SqlCommand cmd = new SqlCommand(queryString, projConnection))
                {
                    cmd.Parameters.Add(new SqlParameter("VeItemId", "/"));
                    using (var reader = cmd.ExecuteReader())
                    {
                        if (reader.HasRows)
                        {
                            var resultColumns = Enumerable.Range(0, reader.FieldCount).Select(i => reader.GetName(i).ToLower()).ToArray();
                            var context = new VEMacroContext() { ResultColumns = resultColumns };
                            while (reader.Read())
                            {
                                rootNode = VEMacroHelper.Transform(reader, context, this.Engine.AnalyseId, false);
                            }
                        }
                    }
                }
            }
            return rootNode;
        }

        /// <summary>
        /// Builds the top level of the tree. It loads the root row of the selected analysis, then
        /// passes it with every macro flagged CanExecuteOnTheRoot to the macro layer in one
        /// GetResult call. The elapsed time goes to the trace.
        /// </summary>
        public IEnumerable<VETreeviewItem> GetRoot()
        {
            Stopwatch stopwatch = new Stopwatch();

            stopwatch.Start();

            CheckAnalysisSelected();
            VEItemUI rootNode = null;
            using (SqlConnection projConnection = new SqlConnection(Engine.ProjectDatabaseCS))
            {
                projConnection.Open();
                string queryString = "SELECT Id.ToString() as IdString, * FROM [dbo].[VeItem_{0}] WITH (NOLOCK) WHERE Id = @VeItemId";

                queryString = String.Format(queryString, this.Engine.AnalyseId);
                using (SqlCommand cmd = new SqlCommand(queryString, projConnection))
                {
                    cmd.Parameters.Add(new SqlParameter("VeItemId", "/"));
                    using (var reader = cmd.ExecuteReader())
                    {
                        if (reader.HasRows)
                        {
                            var resultColumns = Enumerable.Range(0, reader.FieldCount).Select(i => reader.GetName(i).ToLower()).ToArray();
                            var context = new VEMacroContext() { ResultColumns = resultColumns };
                            while (reader.Read())
                            {
                                rootNode = VEMacroHelper.Transform(reader, context, this.Engine.AnalyseId, false);
                            }
                        }
                    }
                }
            }

            // A missing root means the selected analysis has nothing to browse, so the call stops
            // here instead of handing null to the macros.
            if (rootNode == null) throw new InvalidOperationException("Root item is null for the current analyse");

            //Execute all macros 
            var macros = VEMacroManager.Macros;

            //Execute first all macros with the parameter OnTheRoot set to true
            var _list = macros.FindAll(X => X.CanExecuteOnTheRoot == true);
            // Ascending priority: macros with priorities 3, 1 and 2 are passed in the order 1, 2,
            // 3.
            _list.Sort((X, Y) => X.Priority - Y.Priority);

            var results = Engine.Macro.GetResult(_list.Cast<IVEMacro>().ToList(), rootNode);
            stopwatch.Stop();
            Trace.WriteLine(string.Format("GetRootItems Time=> {0}", stopwatch.Elapsed));
            return results;
        }

        /// <summary>
        /// Same root load and macro choice as GetRoot, but each macro runs on its own through
        /// GetResult. Each returned item is replaced by its CloneTotal copy, so the web console
        /// gets objects separate from those GetResult produced. Macros that return null add
        /// nothing.
        /// </summary>
        public IEnumerable<VETreeviewItem> GetWebConsoleRoot()
        {
            Stopwatch stopwatch = new Stopwatch();

            stopwatch.Start();

            CheckAnalysisSelected();
            VEItemUI rootNode = null;

            using (SqlConnection sharedconnection = new SqlConnection(Engine.ProjectDatabaseCS))
            {
                sharedconnection.Open();
                string queryString = "SELECT Id.ToString() as IdString, * FROM [dbo].[VeItem_{0}] WITH (NOLOCK) WHERE Id = @VeItemId";

                queryString = String.Format(queryString, this.Engine.AnalyseId);
                using (SqlCommand cmd = new SqlCommand(queryString, sharedconnection))
                {
                    cmd.Parameters.Add(new SqlParameter("VeItemId", "/"));
                    using (var reader = cmd.ExecuteReader())
                    {
                        if (reader.HasRows)
                        {
                            var resultColumns = Enumerable.Range(0, reader.FieldCount).Select(i => reader.GetName(i).ToLower()).ToArray();
                            var context = new VEMacroContext() { ResultColumns = resultColumns };
                            while (reader.Read())
                            {
                                rootNode = VEMacroHelper.Transform(reader, context, this.Engine.AnalyseId, false);
                            }
                        }
                    }
                }
            }

            if (rootNode == null) throw new InvalidOperationException("Root item is null for the current analyse");

            //Execute all macros 
            var macros = VEMacroManager.Macros;

            //Execute first all macros with the parameter OnTheRoot set to true
            var _list = macros.FindAll(X => X.CanExecuteOnTheRoot == true);
            _list.Sort((X, Y) => X.Priority - Y.Priority);

            var macrosResults = new List<VETreeviewItem>();
            _list.ForEach(x =>
            {
                var results = Engine.Macro.GetResult(x, rootNode);
                if (results != null)
                {
                    results.ForEach(b => macrosResults.Add(b.CloneTotal()));
                }
            });

            stopwatch.Stop();
            Trace.WriteLine(string.Format("GetRootItems Time=> {0}", stopwatch.Elapsed));
            return macrosResults;
        }

        /// <summary>
        /// Flattens GetRoot for callers that want plain items: VEItemUI results are kept as they
        /// are, and any other tree node adds the items its GetVEItems returns.
        /// </summary>
        public List<VEItemUI> GetRootVEItem()
        {
            List<VEItemUI> result = new List<VEItemUI>();

            foreach (var item in GetRoot())
            {
                if (item is VEItemUI)
                    result.Add((VEItemUI)item);
                else
                    result.AddRange(item.GetVEItems());
            }

            return result;
        }

        public List<VEItemUI> GetProjectSummaryBase()
        {
            List<VEItemUI> result = new List<VEItemUI>();

            return result;
        }



        /// <summary>
        /// Builds an item not backed by a database row: placed at the hierarchy root "/", with zero
        /// source positions and an empty Children collection ready to be filled. The one-argument
        /// form uses VEItemType.None.
        /// </summary>
        private VEItemUI CreateVirtualItem(string ItemName)
        {
            return CreateVirtualItem(ItemName, VEItemType.None);
        }

        private VEItemUI CreateVirtualItem(string ItemName, VEItemType veItemType)
        {
            var veItem = new VEItemUI();

            veItem.Name = Convert.ToString(ItemName);
            veItem.CharPositionInLine = 0;
            veItem.EndIndex = 0;
            veItem.HierarchyId = "/";
            veItem.LineNumber = 0;
            veItem.SourceCodeId = 0;
            veItem.StartIndex = 0;
            veItem.Type = veItemType;
            veItem.Children = new ObservableCollection<VETreeviewItem>();

            return veItem;
        }

        /// <summary>
        /// Returns every item of the given type in the selected analysis, sorted by name. The query
        /// runs through VEMacroHelper.ExecuteQuery, which also copies each command parameter onto
        /// every returned item as an attribute.
        /// </summary>
        public List<VEItemUI> GetAllVEItemsByType(VEItemType type)
        {
            var veitems = new List<VEItemUI>();
            string query = @"SELECT ve.Id.ToString() as IdString, ve.Id, ve.Name,ve.Description, ve.SourceCodeExtracted_Id, ve.LineNumber, 
	                            ve.StartIndex, ve.EndIndex, ve.VeItemType_Id, ve.CharPositionInLine, ve.DatabaseId,
                                ve.Fullname, ve.SourceCodeId, ve.ApplicationId, ve.DisplayIcon, ve.Level 
                            FROM [dbo].[VeItem_{0}] as ve WITH (NOLOCK)                               
                            WHERE   ve.VeItemType_Id = @VeItemType
                            ORDER BY ve.Name";
            // The analysis id is placed into the table name here, before ExecuteQuery sees the
            // text, so its :AnalyseId: replacement has nothing left to replace.
            query = String.Format(query, this.Engine.AnalyseId);
            var parameters = new List<SqlParameter>();

            parameters.Add(new SqlParameter("VeItemType", (int)type));

            using (SqlConnection projConnection = new SqlConnection(Engine.ProjectDatabaseCS))
            {
                projConnection.Open();
                //Execute query and get all parameters
                return VEMacroHelper.ExecuteQuery(new VEExecuteQueryContext(this.Engine.MasterDatabaseId, this.Engine.CurrentProject.Id, this.Engine.AnalyseId), projConnection, query, System.Threading.CancellationToken.None, false, parameters.ToArray());
            }
        }



        #endregion

        #region Logs Management
        /// <summary>
        /// The only writer of the current project. Passing null unloads it, after which Id throws
        /// and HasProjectLoaded is false; the cached analysis is not cleared here.
        /// </summary>
        public void SetCurrentProject(Project project)
        {
            this._currentProjectDb = project;
        }

        /// <summary>
        /// Writes one row to the project's Log table. An empty title or message gets placeholder
        /// text, and titles are cut to 99 characters. Nothing is written for analysis ids below 1,
        /// including the -1 used when none is selected. Database errors are traced and swallowed,
        /// so logging never throws.
        /// </summary>
        public void WriteLog(int analyseId, String title, String message, TraceLevel severity)
        {
            if (string.IsNullOrEmpty(title))
            {
                title = "<Title undefine>";
            }

            if (string.IsNullOrEmpty(message))
            {
                message = "<Message undefine>";
            }

            // A 120-character title keeps its first 99 characters.
            if (99 < title.Length)
                title = title.Substring(0, 99);

            if (analyseId < 1)
            {
                return;
            }

            try
            {
                // Held for the whole insert, so two threads on this instance never save log rows
                // at the same time.
                lock (LOCK)
                {
                    using (SonataProjectEntities projEntities = new SonataProjectEntities(Engine.ProjectDatabaseEDMX))
                    {
                        Log logsProject = new Log()
                        {
                            AnalyseId = analyseId,
                            Title = title,
                            Message = message,
                            Severity = (int)severity,
                            CreationDate = DateTime.Now
                        };
                        projEntities.Add(logsProject);
                        projEntities.SaveChanges();
                    }
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Logs against the selected analysis. With none selected the id is -1 and the message is
        /// dropped.
        /// </summary>
        public void WriteLog(String title, String message, TraceLevel severity)
        {
            this.WriteLog(this.Engine.AnalyseId, title, message, severity);
        }

        /// <summary>
        /// All log rows of one analysis, in whatever order the database returns them.
        /// </summary>
        public List<Log> ReadLogByAnalyse(int analyseId)
        {
            try
            {
                using (SonataProjectEntities projEntities = new SonataProjectEntities(Engine.ProjectDatabaseEDMX))
                {
                    var logs = projEntities.Logs.Where(Y => Y.AnalyseId == analyseId).ToList();
                    return logs;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// true returns every log row of the project; false returns only rows with no analysis id.
        /// Both are ordered by CreationDate.
        /// </summary>
        public List<Log> ReadLogOfProject(bool includeAnalyse)
        {
            try
            {
                List<Log> logList = new List<Log>();

                using (SonataProjectEntities projEntities = new SonataProjectEntities(Engine.ProjectDatabaseEDMX))
                {
                    if (includeAnalyse)
                    {
                        logList = projEntities.Logs.OrderBy(X => X.CreationDate).ToList();
                    }
                    else
                    {
                        logList = projEntities.Logs.Where(X => (X.AnalyseId == null)).OrderBy(X => X.CreationDate).ToList();
                    }

                    return logList;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region Application SourceCode Locations

        /// <summary>
        /// Stores a directed link from appSource to sourceCodeRef by their ids. No check for an
        /// identical link is made, so calling twice stores two rows.
        /// </summary>
        public void AddSourceCodeLocationRef(VESourceCodeLocation appSource, VESourceCodeLocation sourceCodeRef)
        {
            using (SonataProjectEntities projEntities = new SonataProjectEntities(Engine.ProjectDatabaseEDMX))
            {
                SourceCodeLocationRef item = new SourceCodeLocationRef();
                item.SourceId = appSource.Id;
                item.TargetId = sourceCodeRef.Id;
                projEntities.Add(item);
                projEntities.SaveChanges();
            }
        }

        /// <summary>
        /// Deletes the entity the caller already holds: it is attached to a fresh context by its
        /// key and then removed, so no lookup query runs first.
        /// </summary>
        public void DeleteApplicationRef(VESourceCodeLocationRef applicationRef)
        {
            using (SonataProjectEntities projEntities = new SonataProjectEntities(Engine.ProjectDatabaseEDMX))
            {
                projEntities.Attach(applicationRef.SourceRef);
                projEntities.Remove(applicationRef.SourceRef);
                projEntities.SaveChanges();
            }
        }
        #endregion

        #region Source Comparison Management

        /// <summary>
        /// Reloads the comparison pairs into the engine, then has the macro layer rebuild its
        /// comparison list from them. The Add, Delete and Update methods below all end with this
        /// call. Errors are traced, not thrown.
        /// </summary>
        public void SetSourceComparison()
        {
            try
            {
                Engine.SourceComparisonList = new List<VESourceComparison>();
                Engine.SourceComparisonList = GetAllSourceComparison();
                Engine.Macro.SetCodeCompareList();
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Joins each stored SourceComparison row with the source code locations held in memory. A
        /// pair whose source or target location no longer exists is left out. On an error, the
        /// pairs built so far are returned.
        /// </summary>
        public List<VESourceComparison> GetAllSourceComparison()
        {
            List<VESourceComparison> listSourceComparaison = new List<VESourceComparison>();
            try
            {
                var listSource = GetAllSourceCodeLocations();
                using (var projEntities = new SonataProjectEntities(Engine.ProjectDatabaseEDMX))
                {
                    var _listSourceComparison = projEntities.SourceComparisons.ToList();
                    foreach (var item in _listSourceComparison)
                    {
                        var sourceInfo = listSource.FirstOrDefault(x => x.Id == item.SourceId);
                        var targetInfo = listSource.FirstOrDefault(x => x.Id == item.TargetId);

                        if (sourceInfo != null && targetInfo != null)
                        {
                            var element = new VESourceComparison()
                            {
                                SourceComparison = item,
                                Source = sourceInfo,
                                Target = targetInfo,
                                Source_ProjectId = item.SourceProjectId,
                                Target_ProjectId = item.TargetProjectId
                            };
                            listSourceComparaison.Add(element);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
            return listSourceComparaison;
        }

        /// <summary>
        /// Only the source and target location ids are stored. The new row is handed back through
        /// compareSource.SourceComparison before the engine list is reloaded. Errors are traced,
        /// not thrown.
        /// </summary>
        public void AddSourceComparison(VESourceComparison compareSource)
        {
            try
            {
                using (SonataProjectEntities projEntities = new SonataProjectEntities(Engine.ProjectDatabaseEDMX))
                {
                    SourceComparison _item = new SourceComparison();
                    _item.SourceId = compareSource.Source.Id;
                    _item.TargetId = compareSource.Target.Id;
                    projEntities.Add(_item);
                    projEntities.SaveChanges();

                    compareSource.SourceComparison = _item;
                    this.SetSourceComparison();
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Deletion runs only when compareSource already holds a stored row, but the engine list is
        /// reloaded either way.
        /// </summary>
        public void DeleteSourceComparison(VESourceComparison compareSource)
        {
            try
            {
                using (SonataProjectEntities projEntities = new SonataProjectEntities(Engine.ProjectDatabaseEDMX))
                {
                    if (compareSource.SourceComparison != null)
                    {
                        // Matches only when both the source and the target match. If nothing
                        // matches, sourceComp is null; Attach then throws, and the error is
                        // traced.
                        var sourceComp = projEntities.SourceComparisons.Where(x => (x.SourceId == compareSource.Source.Id) && (x.TargetId == compareSource.Target.Id)).FirstOrDefault();
                        projEntities.SourceComparisons.Attach(sourceComp);
                        projEntities.SourceComparisons.Remove(sourceComp);
                        projEntities.SaveChanges();
                    }
                    this.SetSourceComparison();
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        public void UpdateSourceComparison(VESourceComparison compareSource, VESourceCodeLocation source, VESourceCodeLocation target)
        {
            try
            {
                using (SonataProjectEntities projEntities = new SonataProjectEntities(Engine.ProjectDatabaseEDMX))
                {
                    // Changes the comparison row that holds compareSource's source and target.
                    var item = projEntities.SourceComparisons.FirstOrDefault(x => x.SourceId == compareSource.Source.Id && x.TargetId == compareSource.Target.Id);
                    if (item != null)
                    {
                        item.SourceId = source.Id;
                        item.TargetId = target.Id;
                        projEntities.SaveChanges();
                    }
                    // Reloads even when no row matched, so the engine list reflects the database
                    // after every call.
                    this.SetSourceComparison();
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }
        #endregion

        #region Source code location Management

        /// <summary>
        /// Returns the stored location when one with the same unique hash exists; nothing from loc
        /// is then written, not even a new description. Otherwise a new active row is inserted,
        /// with the whole loc serialized as protobuf into Location.
        /// </summary>
        public VESourceCodeLocation AddSourceCodeLocation(VESourceCodeLocationBase loc)
        {
            using (SonataProjectEntities context = new SonataProjectEntities(Engine.ProjectDatabaseEDMX))
            {
                int _hashCode = loc.GetUniqueHashCode();

                // Check the hash to avoid dup. sourcecode location
                var projectSourceCodeLocations = context.SourceCodeLocations.Where(location => location.HashCode == _hashCode);
                if (0 < projectSourceCodeLocations.Count())
                    return new VESourceCodeLocation(projectSourceCodeLocations.FirstOrDefault());

                // The stored HashCode is what later duplicate checks compare against;
                // EditSourceCodeLocation recomputes it when a location changes.
                SourceCodeLocation _sourceCodeLocation = new SourceCodeLocation()
                {
                    IsActive = true,
                    VELanguage = Convert.ToInt32(loc.VELanguage),
                    Version = Convert.ToString(loc.Version),
                    Name = loc.GetDefaultName(),
                    SourceType = loc.SourceType,
                    Location = VECommonSerializeHelper.ProtobufSerialize<VESourceCodeLocationBase>(loc),
                    Description = loc.Description,
                    HashCode = loc.GetUniqueHashCode()
                };

                context.Add(_sourceCodeLocation);
                context.SaveChanges();

                return new VESourceCodeLocation(_sourceCodeLocation);
            }
        }

        /// <summary>
        /// Inside one transaction it nulls the reference to the location in every live analysis's
        /// SourceCode table, drops the SourceCode foreign key if present, and deletes refs,
        /// comparisons and the location row. Any SQL error rolls back and is rethrown.
        /// </summary>
        public void RemoveSourceCodeLocation(VESourceCodeLocation loc)
        {
            try
            {
                string subQuery = string.Empty;
                using (SonataProjectEntities context = new SonataProjectEntities(Engine.ProjectDatabaseEDMX))
                {
                    // Status is compared in memory, ignoring case, after all analyses are loaded.
                    // Deleted analyses are skipped because DeleteAnalyses has already dropped
                    // their SourceCode tables.
                    var analyses = context.Analyses.ToList().Where(info => !info.Status.Equals("Deleted", StringComparison.InvariantCultureIgnoreCase)).Select(info => info.Id);

                    foreach (var item in analyses)
                    {
                        // One guarded UPDATE per analysis. For live analyses 4 and 7 the batch
                        // holds blocks for SourceCode_4 and SourceCode_7, each skipped if its
                        // table is missing; all use the @LocationId parameter added below.
                        subQuery += String.Format(@" IF EXISTS (SELECT * FROM sys.tables WHERE Name = 'SourceCode_{0}')
                                          UPDATE SourceCode_{0} SET SourceCodeLocation_Id = NULL WHERE SourceCodeLocation_Id = @LocationId", item);
                    }
                }

                using (var dbConn = new SqlConnection(Engine.ProjectDatabaseCS))
                {
                    dbConn.Open();
                    // Both commands share this transaction, so either the references are nulled
                    // and the location deleted, or neither happens.
                    SqlTransaction transaction = dbConn.BeginTransaction("Transaction1");
                    try
                    {
                        using (SqlCommand command = dbConn.CreateCommand())
                        {
                            command.CommandType = System.Data.CommandType.Text;
                            command.Transaction = transaction;

                            var commandText =
                                @"IF EXISTS (SELECT * 
                                          FROM sys.foreign_keys 
                                           WHERE object_id = OBJECT_ID(N'dbo.FK_SourceCodes_SourceCodeLocation')
                                           AND parent_object_id = OBJECT_ID(N'dbo.SourceCode')
                                        )
                                        ALTER TABLE dbo.SourceCode
                                        DROP CONSTRAINT FK_SourceCodes_SourceCodeLocation
                                        " + subQuery;
                            command.CommandText = String.Format(commandText, this.Engine.AnalyseId);

                            command.Parameters.Add(new SqlParameter("@LocationId", loc.Id));

                            command.ExecuteNonQuery();
                        }

                        // Rows pointing at the location go first (refs in both directions, then
                        // comparisons), and the location row itself is deleted last.
                        using (SqlCommand command = dbConn.CreateCommand())
                        {
                            command.CommandType = System.Data.CommandType.Text;
                            command.Transaction = transaction;
                            command.CommandText = @"DELETE FROM SourceCodeLocationRef WHERE SourceId = @LocationId
                                            DELETE FROM SourceCodeLocationRef WHERE TargetId = @LocationId
                                            Delete From SourceComparison Where SourceId = @LocationId or TargetId = @LocationId
                                            DELETE FROM SourceCodeLocation WHERE Id = @LocationId";

                            command.Parameters.Add(new SqlParameter("@LocationId", loc.Id));

                            command.ExecuteNonQuery();
                        }

                        transaction.Commit();
                    }
                    catch
                    {
                        transaction.Rollback();
                        throw;
                    }
                }
            }
            catch (Exception ex)
            {

                VETraceHelper.WriteException(ex);
                throw ex;
            }
        }

        /// <summary>
        /// When IsSourceCodeLocationUpdated is set, the wrapper's SaveSourceLocation runs first.
        /// The underlying SourceCode entity is then attached and marked Modified, so every column
        /// is written, not only changed ones. The flag is cleared only after SaveChanges succeeds;
        /// errors are traced and rethrown.
        /// </summary>
        public void SaveSourceCodeLocation(VESourceCodeLocation sourceCodeLocation)
        {
            try
            {
                using (SonataProjectEntities projEntities = new SonataProjectEntities(Engine.ProjectDatabaseEDMX))
                {
                    var sourceCode = sourceCodeLocation.SourceCode;
                    if (sourceCodeLocation.IsSourceCodeLocationUpdated)
                    {
                        sourceCodeLocation.SaveSourceLocation();
                    }

                    projEntities.SourceCodeLocations.Attach(sourceCode);
                    projEntities.Entry(sourceCode).State = EntityState.Modified;

                    projEntities.SaveChanges();
                    sourceCodeLocation.IsSourceCodeLocationUpdated = false;
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
                throw ex;
            }
        }

        /// <summary>
        /// Rewrites every stored field of an existing location from sourceCodeLocation, with a
        /// fresh protobuf serialization; IsActive is left as stored. Unknown ids throw
        /// InvalidDataException; errors are traced and rethrown.
        /// </summary>
        public void EditSourceCodeLocation(VESourceCodeLocationBase sourceCodeLocation)
        {
            try
            {
                using (SonataProjectEntities projEntities = new SonataProjectEntities(Engine.ProjectDatabaseEDMX))
                {
                    var currentSourceCode = projEntities.SourceCodeLocations.Where(scl => scl.Id == sourceCodeLocation.Id).FirstOrDefault();
                    if (currentSourceCode == null)
                        throw new InvalidDataException("The source code location doesn't exist !");

                    currentSourceCode.Description = sourceCodeLocation.Description;
                    // The hash is recomputed so AddSourceCodeLocation's duplicate check compares
                    // against the edited settings.
                    currentSourceCode.HashCode = sourceCodeLocation.GetUniqueHashCode();
                    currentSourceCode.Location = VECommonSerializeHelper.ProtobufSerialize<VESourceCodeLocationBase>(sourceCodeLocation);
                    currentSourceCode.SourceType = sourceCodeLocation.SourceType;
                    currentSourceCode.Name = sourceCodeLocation.GetDefaultName();
                    currentSourceCode.VELanguage = Convert.ToInt32(sourceCodeLocation.VELanguage);
                    currentSourceCode.Version = Convert.ToString(sourceCodeLocation.Version);

                    projEntities.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
                throw ex;
            }
        }

        /// <summary>
        /// Loads all locations, picks the one with location.Id and deserializes its Location data.
        /// Entries come back only when the caller's SourceType is "SourceControl". Other types, an
        /// empty table or any error give null; an unknown id also ends there, since its lookup is
        /// null. Errors are traced.
        /// </summary>
        public List<VESourceControlItem> GetAllSourceControlofSourceCodeLocation(VESourceCodeLocation location)
        {
            try
            {
                using (SonataProjectEntities projEntities = new SonataProjectEntities(Engine.ProjectDatabaseEDMX))
                {
                    var scl = projEntities.SourceCodeLocations.ToList();
                    if (scl.Count > 0)
                    {
                        var currntscl = scl.Where(i => i.Id == location.Id).FirstOrDefault();
                        var loc = currntscl.DeserializeSourceCodeLocationBase(currntscl.Location);

                        if (loc != null)
                            if (location.SourceType == "SourceControl")
                                return ((VESourceCodeLocationSourceControl)loc).Entries;
                    }
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
            return null;
        }

        /// <summary>
        /// FileSystem counterpart of the method above, without a catch: an unknown id or a failed
        /// deserialization reaches the caller, while another source type or an empty table gives
        /// null.
        /// </summary>
        public List<EntryFileSystem> GetAllFilesofSourceCodeLocation(VESourceCodeLocation location)
        {
            using (SonataProjectEntities projEntities = new SonataProjectEntities(Engine.ProjectDatabaseEDMX))
            {
                var scl = projEntities.SourceCodeLocations.ToList();
                if (scl.Count > 0)
                {
                    var currntscl = scl.Where(i => i.Id == location.Id).FirstOrDefault();
                    var loc = currntscl.DeserializeSourceCodeLocationBase(currntscl.Location);

                    if (loc != null)
                        if (location.SourceType == "FileSystem")
                            return ((VESourceCodeLocationFileSystem)loc).Entries;
                }
            }
            return null;
        }

        /// <summary>
        /// Returns the target path of whichever of the five target location types was stored,
        /// checked in order. Any other type, or no locations at all, gives an empty string.
        /// </summary>
        public string GetPBTargetPath(VESourceCodeLocation location)
        {
            using (SonataProjectEntities projEntities = new SonataProjectEntities(Engine.ProjectDatabaseEDMX))
            {
                var scl = projEntities.SourceCodeLocations.ToList();
                if (scl.Count > 0)
                {
                    var currntscl = scl.Where(i => i.Id == location.Id).FirstOrDefault();
                    var loc = currntscl.DeserializeSourceCodeLocationBase(currntscl.Location);
                    if (loc != null && loc is VESourceCodeLocationPBTarget)
                        return ((VESourceCodeLocationPBTarget)loc).PbTargetPath;

                    else if (loc != null && loc is VESourceCodeLocationTFSPBTarget)
                        return ((VESourceCodeLocationTFSPBTarget)loc).PbTargetTFSPath;

                    else if (loc != null && loc is VESourceCodeLocationGitPBTarget)
                        return ((VESourceCodeLocationGitPBTarget)loc).PbTargetGitPath;

                    else if (loc != null && loc is VESourceCodeLocationSVNPBTarget)
                        return ((VESourceCodeLocationSVNPBTarget)loc).PbTargetSVNPath;

                    else if (loc != null && loc is VESourceCodeLocationCodeCommitPBTarget)
                        return ((VESourceCodeLocationCodeCommitPBTarget)loc).PbTargetCodeCommitPath;
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// Wraps every stored location, active or not, in a VESourceCodeLocation.
        /// </summary>
        public List<VESourceCodeLocation> GetAllSourceCodeLocations()
        {
            using (SonataProjectEntities context = new SonataProjectEntities(Engine.ProjectDatabaseEDMX))
            {
                return context.SourceCodeLocations.ToList().ConvertAll(X => new VESourceCodeLocation(X));
            }
        }

        /// <summary>
        /// Finds the location an item came from. The item's SourceCodeExtracted row in its own
        /// analysis tables is joined to SourceCode to read SourceCodeLocation_Id, and that location
        /// is loaded. If the join finds no row, ExecuteScalar returns null, the int cast throws,
        /// the error is traced and null comes back.
        /// </summary>
        public VESourceCodeLocation GetSourceCodeLocation(VEItemUI veitem)
        {
            VESourceCodeLocation SCL = null;
            try
            {
                // Both numbers are formatted into the text, the analysis id naming the tables, so
                // no parameters are needed.
                var query = @"SELECT Distinct(sc.SourceCodeLocation_Id)
                                FROM [dbo].[SourceCode_{0}] sc WITH (NOLOCK)
                                    INNER JOIN [dbo].[SourceCodeExtracted_{0}] sce WITH (NOLOCK) ON sc.Id = sce.SourceCode_id
                                WHERE sce.Id = {1} ";
                query = String.Format(query, veitem.AnalyseId, veitem.SourceCodeExtractedId);
                int sourceCodeLocationId = -1;
                using (var conn = new SqlConnection(Engine.ProjectDatabaseCS))
                {
                    conn.Open();
                    using (var sqlCmd = conn.CreateCommand())
                    {
                        sqlCmd.CommandType = System.Data.CommandType.Text;
                        sqlCmd.CommandText = query;
                        sourceCodeLocationId = (int)sqlCmd.ExecuteScalar();
                    }
                }

                using (SonataProjectEntities context = new SonataProjectEntities(Engine.ProjectDatabaseEDMX))
                {
                    var location = context.SourceCodeLocations.ToList().FirstOrDefault(x => x.Id == sourceCodeLocationId);
                    SCL = new VESourceCodeLocation(location);
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
            return SCL;
        }

        /// <summary>
        /// One entry per stored location in table order, so a language repeats when several
        /// locations share it.
        /// </summary>
        public List<VELanguage> GetAllSourceCodeLocationsLanguages()
        {
            List<VELanguage> allLanguages = new List<VELanguage>();
            using (SonataProjectEntities context = new SonataProjectEntities(Engine.ProjectDatabaseEDMX))
            {
                var sourceVeItems = context.SourceCodeLocations.ToList();
                sourceVeItems.ForEach(x =>
                {
                    // VELanguage is stored as an int; its text form, such as "2", parses back to
                    // the matching enum value.
                    allLanguages.Add((VELanguage)Enum.Parse(typeof(VELanguage), x.VELanguage.ToString()));
                });
            }
            return allLanguages;
        }

        /// <summary>
        /// Same lookup path as GetSourceCodeLocation, returning only the language. Items with no
        /// extracted source (SourceCodeExtractedId of 0 or less) and any failure give
        /// default(VELanguage).
        /// </summary>
        public VELanguage GetSourceCodeLanguage(VEItemUI veitem)
        {
            VELanguage language = default;
            if (veitem.SourceCodeExtractedId > 0)
            {
                try
                {
                    var query = @"SELECT Distinct(sc.SourceCodeLocation_Id)
                                FROM [dbo].[SourceCode_{0}] sc WITH (NOLOCK)
                                    INNER JOIN [dbo].[SourceCodeExtracted_{0}] sce WITH (NOLOCK) ON sc.Id = sce.SourceCode_id
                                WHERE sce.Id = {1} ";
                    query = String.Format(query, veitem.AnalyseId, veitem.SourceCodeExtractedId);
                    int sourceCodeLocationId = -1;
                    using (var conn = new SqlConnection(Engine.ProjectDatabaseCS))
                    {
                        conn.Open();
                        using (var sqlCmd = conn.CreateCommand())
                        {
                            sqlCmd.CommandType = System.Data.CommandType.Text;
                            sqlCmd.CommandText = query;
                            sourceCodeLocationId = (int)sqlCmd.ExecuteScalar();
                        }
                    }

                    using (SonataProjectEntities context = new SonataProjectEntities(Engine.ProjectDatabaseEDMX))
                    {
                        var location = context.SourceCodeLocations.ToList().FirstOrDefault(x => x.Id == sourceCodeLocationId);
                        language = (VELanguage)Enum.Parse(typeof(VELanguage), location.VELanguage.ToString());
                    }
                }
                catch (Exception ex)
                {
                    VETraceHelper.WriteException(ex);
                }
            }
            return language;
        }

        /// <summary>
        /// Every stored link between locations, read through a context that is disposed before
        /// returning.
        /// </summary>
        public List<SourceCodeLocationRef> GetAllSourceCodeLocationRef()
        {
            using (SonataProjectEntities context = new SonataProjectEntities(Engine.ProjectDatabaseEDMX))
            {
                return context.SourceCodeLocationRefs.ToList();
            }
        }

        #endregion

        #region Custom

        /// <summary>
        /// Inserts or updates a key/value row in the project Repository table. A loaded project is
        /// required, and keys are limited to 149 characters: a 150-character key throws before any
        /// database access.
        /// </summary>
        public void SetRepositoryInfo(String key, String data)
        {
            if (!this.Engine.HasProjectLoaded)
                throw new InvalidOperationException("No project loaded in the engine");

            if (149 < key.Length)
                throw new InvalidOperationException("You try to insert in the repository a key too lenght, key:" + key);

            using (SonataProjectEntities projEntities = new SonataProjectEntities(Engine.ProjectDatabaseEDMX))
            {
                var repoInfo = projEntities.Repositories.FirstOrDefault(X => X.Id == key);
                // A new row is saved at once, so the final SaveChanges has nothing left to do for
                // it; an existing row's new Data is saved by that final call.
                if (repoInfo == null)
                {
                    repoInfo = new ADO.Repository() { Id = key, Data = data };
                    projEntities.Repositories.Add(repoInfo);
                    projEntities.SaveChanges();
                }
                else
                {
                    repoInfo.Data = data;
                }

                projEntities.SaveChanges();
            }
        }

        /// <summary>
        /// Search a data by key in Project Repository. Null is return if there is no data
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public string GetRepositoryData(String key)
        {
            using (SonataProjectEntities projEntities = new SonataProjectEntities(Engine.ProjectDatabaseEDMX))
            {
                var repo = projEntities.Repositories.FirstOrDefault(X => X.Id == key);
                if (repo != null)
                    return repo.Data;
                else
                    return null;
            }
        }

        /// <summary>
        /// Removing a key that is not stored does nothing, though SaveChanges still runs.
        /// </summary>
        public void DeleteRepositoryInfo(String key)
        {
            if (!this.Engine.HasProjectLoaded)
                throw new InvalidOperationException("No project loaded in the engine");

            using (SonataProjectEntities projEntities = new SonataProjectEntities(Engine.ProjectDatabaseEDMX))
            {
                var repoInfo = projEntities.Repositories.FirstOrDefault(X => X.Id == key);
                if (repoInfo != null)
                {
                    projEntities.Repositories.Remove(repoInfo);
                }
                projEntities.SaveChanges();
            }
        }

        /// <summary>
        /// Reads the CustomData row with the given id, with null treated as empty. Data is stored
        /// as bytes and decoded as UTF-8. Returns null when no row matches and also when the read
        /// fails, since errors are only traced; AddCustomData therefore treats a failed read like a
        /// missing row.
        /// </summary>
        public VECustomData GetCustomData(String key)
        {
            VECustomData customData = null;
            try
            {
                using (SqlConnection projConn = new SqlConnection(Engine.ProjectDatabaseCS))
                {
                    projConn.Open();
                    var query = "Select * From [dbo].[CustomData] Where Id=@Id";
                    using (SqlCommand cmd = projConn.CreateCommand())
                    {
                        cmd.CommandText = query;
                        cmd.CommandType = System.Data.CommandType.Text;
                        cmd.Parameters.Add(new SqlParameter("@Id", key ?? string.Empty));

                        using (var reader = cmd.ExecuteReader())
                        {
                            while (reader.Read())
                            {
                                byte[] byteCode = (byte[])reader["Data"];
                                customData = new VECustomData();
                                customData.Id = reader["Id"].ToString();
                                customData.Name = reader["Name"].ToString();
                                customData.Description = reader["Description"].ToString();
                                // AnalyseId and UserId go through their text form: a DBNull gives
                                // "", Convert.ToInt32 then throws, and the read ends as null.
                                customData.AnalyseId = Convert.ToInt32(reader["AnalyseId"].ToString());
                                customData.UserId = Convert.ToInt32(reader["UserId"].ToString());
                                customData.Data = System.Text.Encoding.UTF8.GetString(byteCode);
                                // CustomTypeEnum is written as an int by AddCustomDataParameters;
                                // Enum.Parse accepts that numeric text and returns the matching
                                // value.
                                customData.Type = Enum.Parse<VECustomType>(reader["CustomTypeEnum"].ToString());
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }

            return customData;
        }

        /// <summary>
        /// An upsert by Id: the existence check and the write use separate connections, so a row
        /// inserted in between makes the insert fail. That error is traced and rethrown.
        /// </summary>
        public void AddCustomData(VECustomData customData)
        {
            try
            {
                // The existence check decides between UPDATE and INSERT. Both branches bind the
                // same shared parameters, store Data as VarBinary, and stamp times in UTC.
                bool exist = GetCustomData(customData.Id) != null;

                using (SqlConnection projConn = new SqlConnection(Engine.ProjectDatabaseCS))
                {
                    projConn.Open();
                    var query = string.Empty;
                    // A null Data makes GetBytes throw, so the record is not saved and the error
                    // is traced and rethrown.
                    var byteCode = System.Text.Encoding.UTF8.GetBytes(customData.Data);

                    // The update stamps UpdatedDate and leaves CreatedDate as stored; the insert
                    // stamps CreatedDate only.
                    if (exist)
                    {
                        query = "Update [dbo].[CustomData] Set Name=@Name, Description=@Description, UserId=@UserId, AnalyseId=@AnalyseId, CustomTypeEnum=@CustomTypeEnum, Data=@CustData, UpdatedDate=@UpdatedDate Where Id=@Id;";

                        using (SqlCommand cmd = projConn.CreateCommand())
                        {
                            AddCustomDataParameters(cmd, customData);
                            cmd.Parameters.Add(new SqlParameter("@UpdatedDate", DateTime.UtcNow));
                            cmd.Parameters.Add("@CustData", SqlDbType.VarBinary).Value = byteCode;
                            cmd.CommandText = query;
                            cmd.CommandType = System.Data.CommandType.Text;
                            cmd.ExecuteScalar();
                        }
                    }
                    else
                    {
                        query = "Insert into [dbo].[CustomData] ([Id],[Name],[Description],[UserId],[AnalyseId],[CustomTypeEnum],[Data],[CreatedDate]) Values (@Id,@Name,@Description,@UserId,@AnalyseId,@CustomTypeEnum,@CustData,@Now);";

                        using (SqlCommand cmd = projConn.CreateCommand())
                        {
                            AddCustomDataParameters(cmd, customData);
                            cmd.Parameters.Add(new SqlParameter("@Now", DateTime.UtcNow));
                            cmd.Parameters.Add("@CustData", SqlDbType.VarBinary).Value = byteCode;
                            cmd.CommandText = query;
                            cmd.CommandType = System.Data.CommandType.Text;
                            cmd.ExecuteScalar();
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
                throw;
            }
        }

        /// <summary>
        /// Binds the columns shared by insert and update. Null strings become empty strings, and
        /// the type is stored as its int value.
        /// </summary>
        private static void AddCustomDataParameters(SqlCommand cmd, VECustomData customData)
        {
            cmd.Parameters.Add(new SqlParameter("@Id", customData.Id ?? string.Empty));
            cmd.Parameters.Add(new SqlParameter("@Name", customData.Name ?? string.Empty));
            cmd.Parameters.Add(new SqlParameter("@Description", customData.Description ?? string.Empty));
            cmd.Parameters.Add(new SqlParameter("@UserId", customData.UserId));
            cmd.Parameters.Add(new SqlParameter("@AnalyseId", customData.AnalyseId));
            cmd.Parameters.Add(new SqlParameter("@CustomTypeEnum", (int)customData.Type));
        }
        #endregion

        #region Full Text Search

        /// <summary>
        /// True only when the full-text index fragment on the analysis's SourceCodeExtracted table
        /// reports status 4 or 6. With no index there is no row, so the null scalar fails the int
        /// cast; the catch turns that, like any other error, into false.
        /// </summary>
        public bool HasFullTextSearch(Analyse analyse)
        {
            if (analyse == null)
            {
                throw new NullReferenceException("The analyse cannot be null to check the full text search");
            }
            try
            {
                //0: N'Index Population is Paused'
                //1: N'Index Population in Progress'
                //2: N'Auto Full Change Tracking in Progress' 
                //3: N'Manual Full Change Tracking'
                //4: N'Change Tracking, Idle 'Index is up to date''
                //5: N'Background Change Tracking, Idle'
                //6: N'Searchable' 
                //7: N'Error, Index is disabled'
                //9: N'Stop List is being Updated'
                //11: N'Rebuild in Progress'
                //12: N'Propagated'
                //13: N'Pending Indexing'
                //14: Reindexing
                //15: N'Paused, Low Disk'
                //16: N'Paused, Memory Pressure'
                //17: N'Unknown'

                var status = -1;
                // Fragments are tied to the table through sys.tables by name; {0} is the analysis
                // id.
                var query = @"SELECT status 
                                FROM sys.fulltext_index_fragments f
                                    LEFT OUTER JOIN sys.tables t ON f.table_id = t.object_id
                                WHERE t.name = 'SourceCodeExtracted_{0}'";

                query = string.Format(query, analyse.Id);
                using (var conn = new SqlConnection(Engine.ProjectDatabaseCS))
                {
                    conn.Open();
                    using (var sqlCmd = new SqlCommand())
                    {
                        sqlCmd.Connection = conn;
                        sqlCmd.CommandType = System.Data.CommandType.Text;
                        sqlCmd.CommandText = query;
                        // ExecuteScalar returns the status of the first fragment row only.
                        status = (int)sqlCmd.ExecuteScalar();
                    }
                }

                return status == 4 || status == 6;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Enables full-text on the database when the server has it installed. It then creates a
        /// default catalog named ft_{analysis id} and a full-text index on SourceCodeParsed of that
        /// analysis's SourceCodeExtracted table. SQL Server requires the unique index
        /// SourceCodeParsed_fullTextIndex to exist already as the key. A second call fails because
        /// the catalog exists; errors are traced and rethrown.
        /// </summary>
        public void TryToInstallFullTextSearch(Analyse analyse)
        {
            if (analyse == null)
            {
                throw new NullReferenceException("The analyse cannot be null to install the full text search");
            }

            try
            {
                var query = @"IF (1 = FULLTEXTSERVICEPROPERTY('IsFullTextInstalled'))
                    begin
                    EXEC [dbo].[sp_fulltext_database] @action = 'enable'
                    end                
                    CREATE FULLTEXT CATALOG [ft_{0}] WITH ACCENT_SENSITIVITY = ON
                    AS DEFAULT
                    AUTHORIZATION [dbo]
                    CREATE FULLTEXT INDEX ON dbo.SourceCodeExtracted_{0} (SourceCodeParsed)
                    KEY INDEX SourceCodeParsed_fullTextIndex
                    WITH STOPLIST = SYSTEM";
                query = string.Format(query, analyse.Id);
                using (var conn = new SqlConnection(Engine.ProjectDatabaseCS))
                {
                    conn.Open();
                    using (var sqlCmd = conn.CreateCommand())
                    {
                        sqlCmd.CommandType = System.Data.CommandType.Text;
                        sqlCmd.CommandText = query;
                        sqlCmd.ExecuteNonQuery();
                    }
                }
            }
            catch (Exception ex)
            {
                throw VETraceHelper.WriteException(ex);
            }
        }
        #endregion

        /// <summary>
        /// Installs the SQL-side macros in the current project database, keyed by CurrentProjectId
        /// and the engine version, so a loaded project is required. On failure the reported
        /// exception is rethrown, or a generic one pointing to the log when none was reported.
        /// </summary>
        public void InstallSQLMacro()
        {
            Exception exception;
            var projectCS = this.GetCurrentProject().GetConnectionString();
            if (!VEMacroManager.InstallSqlMacros(projectCS, this.CurrentProjectId, this.Engine.Version, out exception))
            {
                if (exception == null)
                {
                    throw new Exception("Check the Visual Expert log.");
                }
                throw exception;
            }
        }

        #region Code inspection

        /// <summary>
        /// Builds one report per language found among the project's source code locations. As a
        /// side effect it switches the engine's selected analysis: to the last completed analysis
        /// when analyseId is null, or to analyseId when it differs and exists. With no completed
        /// analysis the error is traced and an empty list comes back; other errors return the
        /// reports built so far.
        /// </summary>
        public List<CodeInspectionReport> GetCodeInspectionData(int? analyseId = null)
        {
            List<CodeInspectionReport> codeInspectionReports = new List<CodeInspectionReport>();
            try
            {
                if (!analyseId.HasValue)
                {
                    var lastAnalysis = this.Engine.CurrentProject.GetLastAnalyseCompleted();
                    if (lastAnalysis != null)
                        this.Engine.CurrentProject.SelectAnalysis(lastAnalysis);
                    else
                        throw new InvalidOperationException("Last completed analysis not found!");
                }
                else if (this.Engine.AnalyseId != analyseId)
                {
                    // An id with no analysis leaves the current selection in place, and the report
                    // is built for that selection.
                    var analysis = this.Engine.CurrentProject.GetAnalyse(analyseId.Value);
                    if (analysis != null)
                        this.Engine.CurrentProject.SelectAnalysis(analysis);
                }

                string webUrlBase = string.Empty;
                // Web links are added only outside the web console and only when GetVEWebBaseUrl
                // returns a base. The link points at the code inspection page of the analysis
                // selected above.
                bool urlNeeded = this.Engine.VESession.ApplicationType != VEApplicationType.WebConsole;
                if (urlNeeded)
                {
                    webUrlBase = this.Engine.GetVEWebBaseUrl();
                    if (VECommonHelper.IsNullOrEmpty(webUrlBase))
                    {
                        urlNeeded = false;
                    }
                    else
                    {
                        var codeInspectionUrl = VEWebUrlHelper.GetCodeInspectionUrl(this.Engine.CurrentProject.Id, this.Engine.AnalyseId, null);
                        webUrlBase = VEWebUrlHelper.GetWebUrl(webUrlBase, codeInspectionUrl);
                    }
                }

                var sourceCodeLocations = GetAllSourceCodeLocations();
                List<VERule> rules = this.Engine.CodeRules;
                // Locations are grouped by language, so three locations of one language give a
                // single report naming all three, joined with ", ". A language whose summary is
                // null gives no report.
                var locationsByLanguage = sourceCodeLocations.GroupBy(x => x.VELanguage);
                locationsByLanguage.ForEach(location =>
                {
                    var summary = this.Engine.Macro.GetCodeRulesSummary(location.Key);
                    if (summary != null)
                    {
                        var report = new CodeInspectionReport();
                        var sourceNames = string.Join(", ", location.Select(x => x.Name));
                        var sourceDescriptions = string.Join(", ", location.Select(x => x.Description));
                        report.SourceName = sourceNames.Trim();
                        report.SourceDescription = sourceDescriptions.Trim();
                        report.AnalysisId = this.Engine.AnalyseId;
                        report.AnalysisDate = summary.AnalysisDate;
                        report.ProjectName = this.Engine.CurrentProject?.ProjectName;
                        report.LineOfCode = summary.TotalLines.ToString();
                        report.ReliabilityValue = summary.TotalReliabilityIssues.ToString();
                        report.SecurityValue = summary.TotalSecurityIssues.ToString();
                        report.MaintainabilityValue = summary.TotalMaintainabilityIssues.ToString();
                        report.CommentsPercentage = Convert.ToDouble(CalculateCommentPercentage(summary.TotalLines, summary.TotalComments));

                        var codeReviewProfile = this.Engine.GetCurrentCodeReviewProfile();
                        if (codeReviewProfile != null)
                        {
                            report.CodeReviewProfile = codeReviewProfile.Name;
                        }

                        var languageRules = rules.Where(x => x.VELanguage == location.Key);

                        VEDisplayIconType displayIcon = default;
                        // Only three languages get a dedicated icon; any other keeps the enum's
                        // default value.
                        switch (location.Key)
                        {
                            case VELanguage.PowerBuilder:
                                displayIcon = VEDisplayIconType.CodeRulesPowerBuilder;
                                break;
                            case VELanguage.Pl_Sql:
                                displayIcon = VEDisplayIconType.CodeRulesOracle;
                                break;
                            case VELanguage.SqlServer:
                                displayIcon = VEDisplayIconType.CodeRulesSqlServer;
                                break;
                        }

                        var rulesItem = new VEItemUI() { DisplayIcon = displayIcon, Type = VEItemType.CodeRuleRoot };
                        // Code rule items for the whole project, fetched once per language with no
                        // limit on count.
                        var codeRuleItems = this.Engine.Macro.GetCodeRules(rulesItem, null, int.MaxValue);

                        foreach (var rule in languageRules)
                        {
                            try
                            {
                                // Rules are matched to items by Name, so a rule whose name matches
                                // no item gets no counts.
                                var ruleItem = codeRuleItems.FirstOrDefault(x => x.Name == rule.Name);
                                var ruleResult = new VECodeRuleResult()
                                {
                                    VECodeRuleId = rule.VERuleID,
                                    VECodeRuleName = rule.Name,
                                    Severity = rule.ImpactLevel.ToString(),
                                    Type = rule.Category.ToString()
                                };

                                if (ruleItem != null)
                                {
                                    // The item's Description holds the issue count as text. Pass
                                    // or fail and the allowed maximum are computed from that
                                    // count, the summary's total lines and the rule's quality
                                    // level.
                                    ruleResult.ActiveIssues = Convert.ToInt32(ruleItem.Description);
                                    ruleResult.CodeReviewQualityLevel = rule.CodeReviewQualityLevel.Name;
                                    ruleResult.IsRuleSucceed = CodeRulesDataExtensions.IsRuleSucceed(ruleResult.ActiveIssues, summary.TotalLines, rule.CodeReviewQualityLevel);
                                    ruleResult.MaxAllowedIssues = CodeRulesDataExtensions.MaxAllowedIssues(summary.TotalLines, rule.CodeReviewQualityLevel);
                                    if (!ruleResult.IsRuleSucceed)
                                    {
                                        // Only failing rules get a message, for example 40 issues
                                        // across 12000 lines against a maximum of 25.
                                        ruleResult.Message = $"Found {ruleResult.ActiveIssues} issues across {report.LineOfCode} lines of code, exceeding the maximum allowed limit of {ruleResult.MaxAllowedIssues} issues for this rule.";
                                    }
                                }

                                // A rule with no matching item still appears with its id, name,
                                // severity and type, and still gets its link.
                                ruleResult.Url = urlNeeded ? VEWebUrlHelper.GetDefectRuleUrl(ruleResult.VECodeRuleId, null, webUrlBase) : string.Empty;
                                report.CodeRuleResults.Add(ruleResult);
                            }
                            catch (Exception ex)
                            {
                                // A failure on one rule is traced and skips only that rule; the
                                // rest of the report is still built.
                                VETraceHelper.WriteException(ex);
                            }
                        }

                        codeInspectionReports.Add(report);
                    }
                });
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
            return codeInspectionReports;
        }

        /// <summary>
        /// Single-report variant for one application item. With no analysisId the latest analysis
        /// of any status is selected, not only completed ones, and like the other overload it
        /// switches the engine's selected analysis. No web links or failure messages are produced.
        /// A failure on any rule abandons the whole report, leaving an empty list.
        /// </summary>
        public List<CodeInspectionReport> GetCodeInspectionData(VEItemUI applicationItem, int? analyseId = null)
        {
            List<CodeInspectionReport> codeInspectionReports = new List<CodeInspectionReport>();
            try
            {
                if (!analyseId.HasValue)
                {
                    var lastAnalysis = this.Engine.CurrentProject.GetLastAnalyse();
                    if (lastAnalysis != null)
                        this.Engine.CurrentProject.SelectAnalysis(lastAnalysis);
                }
                else if (this.Engine.AnalyseId != analyseId)
                {
                    var analysis = this.Engine.CurrentProject.GetAnalyse(analyseId.Value);
                    if (analysis != null)
                        this.Engine.CurrentProject.SelectAnalysis(analysis);
                }

                var rules = this.Engine.CodeRules;

                VELanguage velanguage = default;
                // Item types other than these three leave the language at its default, so only
                // rules of that default language are listed.
                switch (applicationItem.Type)
                {
                    case VEItemType.Application:
                        velanguage = VELanguage.PowerBuilder;
                        break;
                    case VEItemType.PL_Application:
                        velanguage = VELanguage.Pl_Sql;
                        break;
                    case VEItemType.TS_Application:
                        velanguage = VELanguage.SqlServer;
                        break;
                }

                var summary = this.Engine.Macro.GetCodeRulesSummaryForApplication(velanguage, applicationItem);
                if (summary != null)
                {
                    var report = new CodeInspectionReport();
                    report.SourceName = applicationItem.Name;
                    report.SourceDescription = applicationItem.Description.Trim();
                    report.AnalysisId = this.Engine.AnalyseId;
                    report.AnalysisDate = summary.AnalysisDate;
                    report.ProjectName = this.Engine.CurrentProject?.ProjectName;
                    report.LineOfCode = summary.TotalLines.ToString();
                    report.ReliabilityValue = summary.TotalReliabilityIssues.ToString();
                    report.SecurityValue = summary.TotalSecurityIssues.ToString();
                    report.MaintainabilityValue = summary.TotalMaintainabilityIssues.ToString();
                    report.CommentsPercentage = Convert.ToDouble(CalculateCommentPercentage(summary.TotalLines, summary.TotalComments));

                    var codeReviewProfile = this.Engine.GetCurrentCodeReviewProfile();
                    if (codeReviewProfile != null)
                    {
                        report.CodeReviewProfile = codeReviewProfile.Name;
                    }

                    var languageRules = rules.Where(x => x.VELanguage == velanguage);
                    // The rule items come from applicationItem itself, so the counts cover that
                    // application only.
                    var codeRuleItems = this.Engine.Macro.GetCodeRules(applicationItem, null, int.MaxValue);

                    foreach (var rule in languageRules)
                    {
                        var ruleItem = codeRuleItems.FirstOrDefault(x => x.Name == rule.Name);
                        var ruleResult = new VECodeRuleResult()
                        {
                            VECodeRuleId = rule.VERuleID,
                            VECodeRuleName = rule.Name,
                            Severity = rule.ImpactLevel.ToString(),
                            Type = rule.Category.ToString()
                        };

                        if (ruleItem != null)
                        {
                            ruleResult.ActiveIssues = Convert.ToInt32(ruleItem.Description);
                            ruleResult.CodeReviewQualityLevel = rule.CodeReviewQualityLevel.Name;
                            ruleResult.IsRuleSucceed = CodeRulesDataExtensions.IsRuleSucceed(ruleResult.ActiveIssues, summary.TotalLines, rule.CodeReviewQualityLevel);
                            ruleResult.MaxAllowedIssues = CodeRulesDataExtensions.MaxAllowedIssues(summary.TotalLines, rule.CodeReviewQualityLevel);
                        }

                        report.CodeRuleResults.Add(ruleResult);
                    }

                    codeInspectionReports.Add(report);
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
            return codeInspectionReports;
        }

        /// <summary>
        /// Percentage of lines that are comments, rounded to two decimals. 150 comments in 1200
        /// lines give 100 * 150 / 1200 = 12.5. Zero lines with any comment give 100; zero lines
        /// with none, or zero comments, give 0.
        /// </summary>
        private decimal CalculateCommentPercentage(int totalLines, int totalComments)
        {
            try
            {
                if (totalLines == 0)
                    return totalComments > 0 ? 100 : 0;

                if (totalComments == 0)
                    return 0;

                return Math.Round(decimal.Divide(100 * totalComments, totalLines), 2);
            }
            catch
            {
                return 0;
            }
        }

        #endregion

        #region Project info

        /// <summary>
        /// Recomputes which completed analysis has the most lines of code and stores it in the
        /// master project data. Only when that stored data changed does the engine refresh its
        /// line-of-code info in the master repository. Errors are traced.
        /// </summary>
        public void CalculateProjectInfo()
        {
            try
            {
                var project = GetCurrentProject();
                var projectInfo = CalculateAnalysisInfoForProject(project);
                if (projectInfo != null)
                    _engine.AddOrUpdateLinesOfCodeInfoInMasterRepo();
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Scans every completed analysis of the given project through that project's own
        /// connection string, not the engine's. Each analysis uses its cached info from
        /// Analysis.Data, or a fresh count that is saved back when none is stored. Returns the info
        /// only when UpdateProjectInfo reports a write, and null otherwise or on error.
        /// </summary>
        private VEProjectInfo CalculateAnalysisInfoForProject(Project project)
        {
            try
            {
                var projectInfo = new VEProjectInfo();
                projectInfo.ProjectId = project.Id;
                // Starting below zero lets an analysis with 0 lines be chosen when it is the only
                // one.
                decimal maxLOC = -1;
                // The stored connection string is decrypted before use.
                string projCS = VEConnectionStringEncryptionHelper.DecryptConnectionString(project.ConnectionString);

                using (SonataProjectEntities context = new SonataProjectEntities(projCS))
                {
                    context.Analyses.ForEach(analysis =>
                    {
                        // Status is compared as the enum name text; every other status is skipped.
                        if (analysis.Status == Enum.GetName(Status.Completed))
                        {
                            VEAnalysisInfo analysisInfo = null;
                            // Analysis.Data caches the info. When it is missing,
                            // CalculateLOCForAnalysis counts the lines and also saves them there,
                            // so later runs skip the count.
                            if (analysis.Data == null)
                                analysisInfo = CalculateLOCForAnalysis(projCS, analysis.Id);
                            else
                                analysisInfo = VECommonSerializeHelper.TryDeserialize<VEAnalysisInfo>(analysis.Data);

                            // Strictly greater, so ties keep the analysis seen first, and info
                            // that failed to load is skipped. With counts 0, 5000 and 3000, the
                            // 5000 analysis is kept.
                            if (analysisInfo != null && analysisInfo.LineOfCode > maxLOC)
                            {
                                projectInfo.AnalysisInfo = analysisInfo;
                                maxLOC = analysisInfo.LineOfCode;
                            }
                        }
                    });
                }

                return UpdateProjectInfo(projectInfo) ? projectInfo : null;
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
                return null;
            }
        }

        /// <summary>
        /// Writes projectsInfo into the master Projects row when that row has no data, unreadable
        /// data, or data naming a different largest analysis. If the same analysis is already
        /// recorded, nothing is written even when its line count changed. Returns whether new data
        /// was set; errors are traced.
        /// </summary>
        private bool UpdateProjectInfo(VEProjectInfo projectsInfo)
        {
            bool isUpdated = false;
            try
            {
                using (SonataMasterBaseEntities masterEntities = new SonataMasterBaseEntities(this.Engine.MasterDatabaseCS))
                {
                    var project = masterEntities.Projects.FirstOrDefault(x => x.Id == projectsInfo.ProjectId);
                    if (project != null)
                    {
                        if (project.Data != null)
                        {
                            var existingInfo = VECommonSerializeHelper.TryDeserialize<VEProjectInfo>(project.Data);
                            if (existingInfo == null)
                            {
                                project.Data = VECommonSerializeHelper.ProtobufSerialize<VEProjectInfo>(projectsInfo);
                                isUpdated = true;
                            }
                            else if (existingInfo.AnalysisInfo?.AnalysisId != projectsInfo.AnalysisInfo?.AnalysisId)
                            {
                                // The existing info keeps its other fields; only AnalysisInfo is
                                // replaced.
                                existingInfo.AnalysisInfo = projectsInfo.AnalysisInfo;
                                project.Data = VECommonSerializeHelper.ProtobufSerialize<VEProjectInfo>(existingInfo);
                                isUpdated = true;
                            }
                        }
                        else
                        {
                            project.Data = VECommonSerializeHelper.ProtobufSerialize<VEProjectInfo>(projectsInfo);
                            isUpdated = true;
                        }

                        if (isUpdated)
                            masterEntities.SaveChanges();
                    }
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
            return isUpdated;
        }

        /// <summary>
        /// Sums the numeric values of the listed metric attribute types over level-3 items, leaving
        /// out three item types, plus items of two further types at any level. The total is stored
        /// in the analysis's Data through UpdateAnalysisInfo. Errors are traced and give null.
        /// </summary>
        private static VEAnalysisInfo CalculateLOCForAnalysis(string projectCS, int analysisId)
        {
            try
            {
                var analysisInfo = new VEAnalysisInfo();
                analysisInfo.AnalysisId = analysisId;
                using (SqlConnection projConnection = new SqlConnection(projectCS))
                {
                    var levelThreeExcludedTypes = new List<int>() { 5048, 7026, 7048 };
                    var levelThreeExcludedTypesIds = string.Join(",", levelThreeExcludedTypes);
                    var additionalItemTypes = new List<int>() { 5899, 7041 };
                    var additionalItemTypesIds = string.Join(",", additionalItemTypes);
                    var metricAttributeTypes = new List<int>() { 11109, 11111, 11113 };
                    var metricAttributeTypesIds = string.Join(",", metricAttributeTypes);

                    // Non-numeric values count as 0: values "120", "abc" and "30" sum to 150. The
                    // id lists are joined with commas into the IN clauses, and {0} names the
                    // analysis's tables.
                    var query = @"Select SUM(CASE
WHEN ISNUMERIC(veatt.Value) = 1 THEN CONVERT(INT, veatt.Value)
ELSE 0
END) AS SumValues
  From [dbo].[VeItem_{0}] veitem
  Inner Join [dbo].[VeAttribute_{0}] veatt on veitem.Id = veatt.VeItem_Id
  Where ((veitem.Level = 3  and veitem.VeItemType_Id Not In ({3})) or veitem.VeItemType_Id In ({2}))
  and veatt.[VeAttributType] In ({1})";
                    query = String.Format(query, analysisId, metricAttributeTypesIds, additionalItemTypesIds, levelThreeExcludedTypesIds);

                    projConnection.Open();
                    using (SqlCommand cmd = new SqlCommand(query, projConnection))
                    {
                        var result = cmd.ExecuteScalar();
                        // SUM over no rows is NULL, read back as DBNull whose text is empty, so
                        // LineOfCode is left unset.
                        if (result != null && !string.IsNullOrEmpty(result.ToString()))
                        {
                            long lineOfCode = long.Parse(result.ToString());
                            analysisInfo.LineOfCode = lineOfCode;
                        }
                    }
                }

                // The count is saved before returning, so the next CalculateAnalysisInfoForProject
                // reads it from Data.
                UpdateAnalysisInfo(projectCS, analysisInfo);
                return analysisInfo;
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
                return null;
            }
        }

        /// <summary>
        /// Every extracted source row of the selected analysis with the id of the location it came
        /// from; metadata is rebuilt from each row's binary data. On an error, the rows read so far
        /// are returned.
        /// </summary>
        public List<VESourceCodeExtracted> GetCompleteSourceCode()
        {
            List<VESourceCodeExtracted> sourceCodes = new List<VESourceCodeExtracted>();
            try
            {
                using (SqlConnection projConnection = new SqlConnection(Engine.ProjectDatabaseCS))
                {
                    projConnection.Open();
                    string query = @"SELECT SCE.*, SourceCode_{0}.SourceCodeLocation_Id
                              FROM [dbo].[SourceCodeExtracted_{0}] SCE
                              join [dbo].[SourceCode_{0}] on SCE.SourceCode_id = [dbo].[SourceCode_{0}].Id";
                    query = String.Format(query, this.Engine.AnalyseId);
                    using (SqlCommand cmd = projConnection.CreateCommand())
                    {
                        cmd.CommandType = System.Data.CommandType.Text;
                        cmd.CommandText = query;
                        using (var reader = cmd.ExecuteReader())
                        {
                            while (reader.Read())
                            {
                                var sourceCodeExtracted = VESourceCodeExtracted.TransformVESCE(reader);
                                var metadata = VESourceCodeExtracted.GetMetadata(sourceCodeExtracted.BinaryData);
                                sourceCodeExtracted.Metadata = metadata;
                                sourceCodes.Add(sourceCodeExtracted);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
            return sourceCodes;
        }

        /// <summary>
        /// Merges a new line count into the analysis's stored info. Existing data keeps its other
        /// fields and only LineOfCode changes; missing data is replaced by analysisInfo as a whole.
        /// Errors are traced.
        /// </summary>
        private static void UpdateAnalysisInfo(string projectCS, VEAnalysisInfo analysisInfo)
        {
            try
            {
                using (SonataProjectEntities projEntities = new SonataProjectEntities(projectCS))
                {
                    var analysis = projEntities.Analyses.FirstOrDefault(x => x.Id == analysisInfo.AnalysisId);
                    if (analysis != null)
                    {
                        var data = analysis.Data;
                        VEAnalysisInfo info = null;
                        if (data != null)
                        {
                            info = VECommonSerializeHelper.TryDeserialize<VEAnalysisInfo>(data);
                            info.LineOfCode = analysisInfo.LineOfCode;
                        }
                        else
                        {
                            info = analysisInfo;
                        }

                        var serializedInfo = VECommonSerializeHelper.ProtobufSerialize<VEAnalysisInfo>(info);
                        analysis.Data = serializedInfo;
                    }
                    projEntities.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Maps an application item to its language by DisplayIcon; any other icon gives
        /// default(VELanguage). The single-item GetCodeInspectionData maps by Type instead.
        /// </summary>
        public VELanguage GetLanguageFromApplicationItem(VEItemUI appItem)
        {
            VELanguage language = default;
            try
            {
                switch (appItem.DisplayIcon)
                {
                    case VEDisplayIconType.Application:
                        language = VELanguage.PowerBuilder;
                        break;
                    case VEDisplayIconType.TS_Application:
                        language = VELanguage.SqlServer;
                        break;
                    case VEDisplayIconType.PL_Application:
                        language = VELanguage.Pl_Sql;
                        break;
                    default:
                        language = default;
                        break;
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
            return language;
        }

        #endregion

        #region Attributes

        /// <summary>
        /// Adds the attribute only when the item has none of that type in the selected analysis's
        /// VeAttribute table, so an existing value is never overwritten. The check and the insert
        /// use separate connections. Errors are traced, not thrown.
        /// </summary>
        public void AddVEItemAttribute(string veitemId, VEAttributeType attributeType, string value)
        {
            try
            {
                if (IsVEItemAttributeExist(veitemId, attributeType))
                {
                    return;
                }

                using (SqlConnection projConnection = new SqlConnection(Engine.ProjectDatabaseCS))
                {
                    projConnection.Open();
                    // The analysis id and the type's int value are interpolated into the text; the
                    // item id and value are parameters, with null turned into empty strings.
                    string query = $"INSERT INTO [dbo].[VeAttribute_{this.Engine.AnalyseId}] ([VeItem_Id], [VeAttributType], [Value]) VALUES (@VeItemId,{(int)attributeType},@Value);";
                    using (SqlCommand cmd = new SqlCommand(query, projConnection))
                    {
                        cmd.Parameters.Add(new SqlParameter("@VeItemId", veitemId ?? string.Empty));
                        cmd.Parameters.Add(new SqlParameter("@Value", value ?? string.Empty));
                        cmd.ExecuteNonQuery();
                    }
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// True when at least one row exists. A query error is traced and reported as false, which
        /// lets AddVEItemAttribute go on to insert.
        /// </summary>
        public bool IsVEItemAttributeExist(string veitemId, VEAttributeType attributeType)
        {
            bool exist = false;
            try
            {
                using (SqlConnection projConnection = new SqlConnection(Engine.ProjectDatabaseCS))
                {
                    projConnection.Open();
                    string query = $"SELECT [Value] FROM [dbo].[VeAttribute_{this.Engine.AnalyseId}] WHERE [VeAttributType] = {(int)attributeType} AND [VeItem_Id] = @VeItemId;";
                    using (SqlCommand cmd = new SqlCommand(query, projConnection))
                    {
                        cmd.Parameters.Add(new SqlParameter("@VeItemId", veitemId ?? string.Empty));
                        using (var reader = cmd.ExecuteReader())
                        {
                            while (reader.Read())
                            {
                                exist = true;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
            return exist;
        }

        /// <summary>
        /// Deletes that attribute type from every item of the selected analysis.
        /// </summary>
        public void RemoveAttributes(VEAttributeType attributeType)
        {
            try
            {
                using (SqlConnection projConnection = new SqlConnection(Engine.ProjectDatabaseCS))
                {
                    projConnection.Open();
                    string query = $"Delete FROM [dbo].[VeAttribute_{this.Engine.AnalyseId}] WHERE [VeAttributType] = {(int)attributeType};";
                    using (SqlCommand cmd = new SqlCommand(query, projConnection))
                    {
                        cmd.ExecuteNonQuery();
                    }
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Checks the VeAttributeType lookup table, whose name carries no analysis id.
        /// </summary>
        public bool IsAttributeTypeExist(VEAttributeType attributeType)
        {
            bool exist = false;
            try
            {
                using (SqlConnection projConnection = new SqlConnection(Engine.ProjectDatabaseCS))
                {
                    projConnection.Open();
                    string query = $"SELECT [Name] FROM [dbo].[VeAttributeType] WHERE [Id] = {(int)attributeType};";
                    using (SqlCommand cmd = new SqlCommand(query, projConnection))
                    {
                        using (var reader = cmd.ExecuteReader())
                        {
                            while (reader.Read())
                            {
                                exist = true;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
            return exist;
        }

        /// <summary>
        /// Registers the type in that lookup table, with its int value as Id and its enum name as
        /// Name, unless it is already there. Errors are traced.
        /// </summary>
        public void AddAttributeType(VEAttributeType attributeType)
        {
            try
            {
                if (IsAttributeTypeExist(attributeType))
                {
                    return;
                }

                using (SqlConnection projConnection = new SqlConnection(Engine.ProjectDatabaseCS))
                {
                    projConnection.Open();
                    // The enum name is placed between quotes in the text itself.
                    string query = $"INSERT INTO [dbo].[VeAttributeType] ([Id], [Name]) VALUES ({(int)attributeType},'{attributeType.ToString()}');";
                    using (SqlCommand cmd = new SqlCommand(query, projConnection))
                    {
                        cmd.ExecuteNonQuery();
                    }
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        #endregion

        #region Shared analysis and custom data

        /// <summary>
        /// Updates every master-database shared entry for this project and analysis. With status
        /// Deleted they are marked deleted and analyseName is ignored; otherwise they take the new
        /// name. No matching entries means nothing is saved. Errors are traced.
        /// </summary>
        public void UpdateVeSharedAnalysis(int analysisId, string analyseName, VESharedStatus? status = null)
        {
            int projectId = this.Engine.CurrentProject.Project.Id;
            try
            {
                using (SonataMasterBaseEntities masterEntities = new SonataMasterBaseEntities(this.Engine.MasterDatabaseEDMX))
                {
                    var sharedItems = masterEntities.VEShareds.Where(x => x.AnalyseId == analysisId && x.ProjectId == projectId).ToList();
                    if (!sharedItems.Any())
                        return;

                    foreach (var shared in sharedItems)
                    {
                        if (status == VESharedStatus.Deleted)
                        {
                            shared.SharedStatusEnum = (int)VESharedStatus.Deleted;
                        }
                        else
                        {
                            shared.AnalyseName = analyseName;
                        }
                    }
                    masterEntities.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Keeps one row per analysis id and type. A new pair inserts the caller's object with Id
        /// reset to 0 so the database assigns the key. An existing row gets the new DataObj and a
        /// UTC UpdatedDate, and the caller's object is not attached. Errors are traced.
        /// </summary>
        public void AddOrUpdateAnalyseCustomData(VEAnalyseCustomData analyseCustomData)
        {
            try
            {
                using (SonataProjectEntities projEntities = new SonataProjectEntities(Engine.ProjectDatabaseEDMX))
                {
                    var existingData = projEntities.VEAnalyseCustomData.FirstOrDefault(x => x.AnalysisId == analyseCustomData.AnalysisId && x.TypeEnum == analyseCustomData.TypeEnum);
                    if (existingData == null)
                    {
                        analyseCustomData.Id = 0;
                        projEntities.VEAnalyseCustomData.Add(analyseCustomData);
                    }
                    else
                    {
                        existingData.DataObj = analyseCustomData.DataObj;
                        existingData.UpdatedDate = DateTime.UtcNow;
                    }
                    projEntities.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Rows of the type for analyses up to upToAnalyseId, plus rows with no analysis. Those
        /// come first, since true sorts ahead in descending order, then the newest analysis ids.
        /// With rows for no analysis, 3, 5 and 8, upToAnalyseId 5 and a limit of 2, the result is
        /// the no-analysis row and 5. Errors give an empty list.
        /// </summary>
        public List<VEAnalyseCustomData> GetAnalyseCustomDataUpToAnalysis(int upToAnalyseId, VEAnalyseCustomDataType type, int? noOfLastAnalysisData = null)
        {
            try
            {
                using (SonataProjectEntities projEntities = new SonataProjectEntities(_engine.ProjectDatabaseEDMX))
                {
                    IQueryable<VEAnalyseCustomData> query = projEntities.VEAnalyseCustomData.AsNoTracking()
                        .Where(x => x.TypeEnum == (int)type && (x.AnalysisId <= upToAnalyseId || x.AnalysisId == null))
                        .OrderByDescending(x => x.AnalysisId == null)
                        .ThenByDescending(x => x.AnalysisId);

                    if (noOfLastAnalysisData.HasValue)
                    {
                        query = query.Take(noOfLastAnalysisData.Value);
                    }

                    return query.ToList();
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
            return new List<VEAnalyseCustomData>();
        }

        /// <summary>
        /// Exact match on analysis id and type. EF Core turns the comparison with a null analyseId
        /// into IS NULL, so null finds the row that belongs to no analysis. Errors give null.
        /// </summary>
        public VEAnalyseCustomData GetAnalyseCustomData(int? analyseId, VEAnalyseCustomDataType type)
        {
            try
            {
                using (SonataProjectEntities projEntities = new SonataProjectEntities(_engine.ProjectDatabaseEDMX))
                {
                    return projEntities.VEAnalyseCustomData.AsNoTracking()
                        .Where(x => x.TypeEnum == (int)type && x.AnalysisId == analyseId)
                        .FirstOrDefault();
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
            return null;
        }

        /// <summary>
        /// Always inserts a new row, never updates, so repeated calls keep every version and
        /// GetItemCustomData picks the newest. The hash defaults to the item's own Hash. The row is
        /// tied to the selected analysis, the item's hierarchy and parser ids, and status 0. Errors
        /// are traced.
        /// </summary>
        public void AddOrUpdateItemCustomData(VEItemUI itemUI, VEItemCustomDataType customDataType, VEItemCustomDataObj dataObj, string hash = null)
        {
            try
            {
                if (hash == null)
                {
                    hash = itemUI.Hash;
                }

                using (SonataProjectEntities projEntities = new SonataProjectEntities(_engine.ProjectDatabaseEDMX))
                {
                    var itemCustomData = new VEItemCustomData()
                    {
                        AnalyseId = this.Engine.AnalyseId,
                        VEItemId = itemUI.HierarchyId,
                        VEItemParserId = itemUI.ParserId,
                        StatusEnum = 0,
                        DataTypeEnum = (int)customDataType,
                        DataObj = dataObj,
                        Hash = hash,
                        CreatedDate = DateTime.UtcNow
                    };
                    projEntities.Add(itemCustomData);
                    projEntities.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Looks up by parser id, status 0 and data type; the hash filter applies only when a hash
        /// is given. Rows from the selected analysis come first, then the most recently created.
        /// Returns null when none match or on error.
        /// </summary>
        public VEItemCustomData GetItemCustomData(VEItemUI itemUI, VEItemCustomDataType customDataType, string hash = null)
        {
            try
            {
                using (SonataProjectEntities projEntities = new SonataProjectEntities(_engine.ProjectDatabaseEDMX))
                {
                    var query = projEntities.VEItemCustomData.AsNoTracking()
                        .Where(x => x.DataTypeEnum == (int)customDataType && x.VEItemParserId == itemUI.ParserId && x.StatusEnum == 0);

                    if (!VECommonHelper.IsNullOrEmpty(hash))
                    {
                        query = query.Where(x => x.Hash == hash);
                    }

                    return query.OrderByDescending(x => x.AnalyseId == this.Engine.AnalyseId)
                        .ThenByDescending(x => x.CreatedDate)
                        .FirstOrDefault();
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
            return null;
        }

        #endregion
    }
}
