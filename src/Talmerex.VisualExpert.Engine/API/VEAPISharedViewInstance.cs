/*
 * Reads, deletes and creates-or-updates rows of the SharedViews table in the project database,
 * opening a new SonataProjectEntities context on the engine's ProjectDatabaseEDMX for each
 * operation. GetAllSharedViews first purges views whose analysis has status Deleted, calling
 * DeleteSharedViewByAnalysisId once per such analysis, then reads what remains in a second
 * context. SetSharedView inserts when no row matches the given Id and updates otherwise, binding
 * the row to the engine's AnalyseId either way. Every method catches any exception and throws
 * whatever VETraceHelper.WriteException returns for it.
 */
using System;
using System.Linq;
using Talmerex.VisualExpert.Engine.ADO;
using Talmerex.VisualExpert.Engine.Tools;
using System.Collections.Generic;

namespace Talmerex.VisualExpert.Engine.API
{
    /// <summary>
    /// Instance of the API for the Shared Views
    /// </summary>
    public sealed class VEAPISharedViewInstance
    {
        /// <summary>
        /// Engine used by the API to load datas
        /// </summary>
        private VEEngine _engine = null;
        
        /// <summary>
        /// Internal constructor
        /// </summary>
        /// <param name="engine">Engine.</param>
        internal VEAPISharedViewInstance(VEEngine engine)
        {
            // Every database method reads ProjectDatabaseEDMX and AnalyseId through this
            // reference, which is kept for the life of the instance.
            _engine = engine;
        }
        
        /// <summary>
        /// Gets the engine.
        /// </summary>
        /// <value>The engine.</value>
        internal VEEngine Engine
        {
            get
            {
                return _engine;
            }
        }
        
        /// <summary>
        /// Get all views
        /// </summary>
        /// <returns></returns>
        public List<SharedView> GetAllSharedViews()
        {
            try
            {   
                // Ids are collected first and purged only after this context is disposed, because
                // each purge opens its own context.
                List<int> listAnalysisIdToDelete = new List<int>();

                using (var context = new SonataProjectEntities(this.Engine.ProjectDatabaseEDMX))
                {
                    // Select all analyses (ok even if there is no analysis).
                    var analysisList = context.Analyses.Select(analysis => analysis);
                    
                    // Count() runs a query against the database, and an empty Analyses table
                    // leaves the id list empty, so the purge is skipped.
                    if (analysisList != null && analysisList.Count() > 0)
                    {                        
                        // Find Analysis.Id wich was deleted.
                        foreach (Analyse analysis in analysisList.ToList())
                        {
                            // Only the Deleted status qualifies, so views of analyses in any other
                            // status are kept.
                            if (analysis.AnalyseStatus == Analysis.Status.Deleted)
                                listAnalysisIdToDelete.Add(analysis.Id);
                        }
                    }
                }
                
                if (listAnalysisIdToDelete.Count > 0)
                {
                    // Remove the views of all deleted analyses.
                    foreach (int analysisId in listAnalysisIdToDelete)
                    {
                        // Each call removes and saves that analysis's views separately, so an
                        // exception midway leaves earlier analyses already purged.
                        DeleteSharedViewByAnalysisId(analysisId);
                    }
                }
                
                // Return all avaible views.
                using (var context = new SonataProjectEntities(this.Engine.ProjectDatabaseEDMX))
                {
                    // The fresh context sees the committed deletions, and ToList runs the query
                    // before the context is disposed.
                    return context.SharedViews.ToList();

                }
            }
            catch (Exception exception)
            {
                // Failures from both the purge and the final read end up here.
                throw VETraceHelper.WriteException(exception);
            }
        }

        /// <summary>
        /// Get SharedView by Id
        /// </summary>
        /// <returns></returns>
        public SharedView GetSharedViewById(int Id)
        {
            try
            {
                using (var context = new SonataProjectEntities(this.Engine.ProjectDatabaseEDMX))
                {
                    // FirstOrDefault yields null when no row has this Id.
                    var record = context.SharedViews.Where(shareView => shareView.Id == Id).FirstOrDefault();

                    // Both branches return record, so an unknown Id simply gives null.
                    if (record != null)
                        return record;
                    else
                        return null;
                }
            }
            catch (Exception exception)
            {
                throw VETraceHelper.WriteException(exception);
            }
        }
        
        /// <summary>
        /// Delete SharedView by Id
        /// </summary>
        /// <returns></returns>
        public bool DeleteSharedViewById(int Id)
        {
            try
            {
                using (var context = new SonataProjectEntities(this.Engine.ProjectDatabaseEDMX))
                {
                    // Loading the row through this same context lets Remove track it for deletion.
                    var record = context.SharedViews.Where(shareView => shareView.Id == Id).FirstOrDefault();
                    
                        if (record != null)
                        {
                        context.SharedViews.Remove(record);
                            // Returns true only after the removal is committed, and false when no
                            // row has the Id.
                            context.SaveChanges();
                            return true;
                        }
                        else
                        return false;
                }
            }
            catch (Exception exception)
            {
                throw VETraceHelper.WriteException(exception);
            }
        }
        
        /// <summary>
        /// Delete SharedView by Analysis Id
        /// </summary>
        /// <returns></returns>
        public void DeleteSharedViewByAnalysisId(int analysisId)
        {
            try
            {
                using (var context = new SonataProjectEntities(this.Engine.ProjectDatabaseEDMX))
                {
                    // The query is deferred, so Count() and ToList() below each run it against the
                    // database.
                    var list = context.SharedViews.Where(shareView => shareView.AnalyseId == analysisId);

                    if (list != null && list.Count() > 0)
                    {
                        // ToList snapshots the matches before Remove changes the set, and saving
                        // after each row commits deletions one at a time.
                        foreach (SharedView item in list.ToList())
                        {
                            context.SharedViews.Remove(item);
                            context.SaveChanges();
                        }                        
                    }
                }
            }
            catch (Exception exception)
            {
                throw VETraceHelper.WriteException(exception);
            }
        }

        /// <summary>
        /// Create or Update view.
        /// </summary>
        public void SetSharedView(SharedView sharedView)
        {
            try
            {
                using (var context = new SonataProjectEntities(this.Engine.ProjectDatabaseEDMX))
                {
                    // Matches on the caller's Id; the result decides between the insert and update
                    // branches.
                    var record = context.SharedViews.Where(@record => @record.Id == sharedView.Id);

                    var currentUser = this.Engine.Users.GetCurrentUser();

                    if (record.Count() == 0)
                    {
                        // The input's Id is not copied, and AnalyseId comes from the engine rather
                        // than from sharedView. The two DateTime.UtcNow calls are separate reads
                        // of the clock.
                        var entity = new SharedView
                        {
                            Name = sharedView.Name,
                            Description = sharedView.Description,
                            CreatedDate = DateTime.UtcNow,
                            UpdatedDate = DateTime.UtcNow,
                            Owner = sharedView.Owner,
                            Data = sharedView.Data,
                            AnalyseId = this.Engine.AnalyseId
                        };
                        context.SharedViews.Add(entity);
                        context.SaveChanges();
                    }
                    else
                    {
                        // Single throws if more than one row shares the Id, and that exception
                        // goes through the catch below.
                        var recordToModify = record.Single();

                        recordToModify.Name = sharedView.Name;
                        recordToModify.Description = sharedView.Description;
                        // CreatedDate keeps its original value, while UpdatedDate is reset to the
                        // current UTC time.
                        recordToModify.UpdatedDate = DateTime.UtcNow;
                        recordToModify.Owner = sharedView.Owner;
                        recordToModify.Data = sharedView.Data;
                        // Re-binding to the engine's current analysis moves an existing view to
                        // that analysis when it is saved.
                        recordToModify.AnalyseId = this.Engine.AnalyseId;

                        // The loaded entity is tracked by this context, so SaveChanges writes the
                        // changed fields.
                        context.SaveChanges();
                    }
                }
            }
            catch (Exception exception)
            {
                throw VETraceHelper.WriteException(exception);
            }
        }
    }
}
