/*
 * Records severity changes and task reassignment comments for defects, and builds the defect
 * summaries behind the dashboard. Each update method opens its own SonataProjectEntities context,
 * changes the tracked entities and commits them with a single SaveChangesAsync call.
 * CreateDefectSummaryForAnalysis computes counts and groupings for one analysis and can store the
 * result under that analysis id, under a null id that marks the "latest" record, or both.
 * GetDefectDashboardData makes sure both records exist for the last completed analysis and
 * rebuilds the latest one in memory. It then hands the list to PrepareVEDefectDashboard and adds
 * global history.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.ADO;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.API.Defects;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Engine.Tools;

namespace Talmerex.VisualExpert.Engine.API
{
    public sealed partial class VEAPIDefectInstance
    {
        /// <summary>
        /// Only defects whose severity actually differs get a SeverityChanged log and new values,
        /// so repeating a call with the same severity writes nothing new. Ids with no matching
        /// defect are ignored. All logs and updates are committed together at the end.
        /// </summary>
        public async Task UpdateDefectsSeverityAsync(List<int> ids, int severity, string comment = null, CancellationToken cancellationToken = default)
        {
            using var context = new SonataProjectEntities(Engine.ProjectDatabaseEDMX);

            // EF translates Contains into an IN filter, so duplicate ids still load each defect
            // only once.
            var defects = context.VEDefects.Where(x => ids.Contains(x.Id)).ToList();

            int currentUser = Engine.CurrentUser.UserId;

            var lastAnalysis = Engine.CurrentProject.GetLastAnalyseCompleted();

            foreach (var defect in defects)
            {
                // The log below reads defect.SeverityEnum as the old value, so it must be built
                // before the assignment that overwrites it.
                if (defect.SeverityEnum != severity)
                {
                    defect.VEDefectLogs.Add(new VEDefectLog()
                    {
                        DefectId = defect.Id,
                        AnalysisId = lastAnalysis?.Id,
                        OperationEnum = (int)VEDefectOperationType.SeverityChanged,
                        OldTableIdOrEnum = defect.SeverityEnum,
                        NewTableIdOrEnum = severity,
                        DataObj = new VECommentLogData()
                        {
                            Comment = comment
                        },
                        OldValue = VEDefectHelper.GetDefectSeverity((VERuleEngine.VERuleImpactLevel)defect.SeverityEnum),
                        NewValue = VEDefectHelper.GetDefectSeverity((VERuleEngine.VERuleImpactLevel)severity),
                        LogDate = DateTime.UtcNow,
                        LogBy = currentUser
                    });

                    defect.SeverityEnum = severity;
                    defect.UpdatedDate = DateTime.UtcNow;
                }
            }

            // The new logs are attached through the defect's VEDefectLogs collection, so this one
            // save inserts them and updates the defects.
            await context.SaveChangesAsync(cancellationToken);
        }

        /// <summary>
        /// Does nothing if taskId matches no task. Otherwise it sets the task's assignee and only
        /// touches defects that are both listed in defectIds and linked to this task. A blank or
        /// whitespace comment changes the task alone and writes no defect logs.
        /// </summary>
        public async Task UpdateSharedTaskAssigneeAsync(int taskId, int? assigneeId, List<int> defectIds, string comment = null, CancellationToken cancellationToken = default)
        {
            using var context = new SonataProjectEntities(Engine.ProjectDatabaseEDMX);

            var task = await context.VETasks.FirstOrDefaultAsync(t => t.Id == taskId, cancellationToken);

            if (task != null)
            {
                // One timestamp is shared so the task, its logs and the defects all carry the same
                // update time.
                var now = DateTime.UtcNow;
                // Falls back to user id 0 when there is no current user.
                int currentUser = Engine.CurrentUser?.UserId ?? 0;

                // Update task assignment
                task.AssignedUserId = assigneeId;
                task.UpdatedDate = now;

                // Update defects
                var defects = await context.VEDefects
                    .Where(x => defectIds.Contains(x.Id) && x.TaskId == taskId)
                    .ToListAsync(cancellationToken);

                var lastAnalysis = Engine.CurrentProject.GetLastAnalyseCompleted();

                foreach (var defect in defects)
                {
                    if (!string.IsNullOrWhiteSpace(comment))
                    {
                        // The log is added straight to the context set and is inserted by the save
                        // below together with the task change.
                        context.VEDefectLogs.Add(new VEDefectLog()
                        {
                            DefectId = defect.Id,
                            AnalysisId = lastAnalysis?.Id,
                            DataObj = new VECommentLogData()
                            {
                                Comment = comment
                            },
                            OperationEnum = (int)VEDefectOperationType.TaskUpdated,
                            OldTableIdOrEnum = null,
                            NewTableIdOrEnum = task.Id,
                            OldValue = "Previous Assignee",
                            NewValue = "Updated Assignee. Note: " + comment,
                            LogDate = now,
                            LogBy = currentUser
                        });
                        // A defect's UpdatedDate moves only when a log entry was written for it.
                        defect.UpdatedDate = now;
                    }
                }

                await context.SaveChangesAsync(cancellationToken);
            }
        }

        #region Defect Dashboard API

        /// <summary>
        /// Create and save defect summary
        /// </summary>
        /// <param name="analyseId">Analysis ID. If null, use the last completed analysis</param>
        /// <param name="updateLatestData">Update the latest analysis defect summary</param>
        /// <param name="saveInDB">Save the generated VEAnalyseCustomData object in DB</param>
        /// <returns>The generated VEAnalyseCustomData object</returns>
        public VEAnalyseCustomData CreateDefectSummaryForAnalysis(int? analyseId, bool updateLatestData = false, bool saveInDB = true)
        {
            // Stays null if anything throws before the summary object is built, so callers must
            // null-check the return.
            VEAnalyseCustomData result = null;

            try
            {
                VEDefectDashboardData data = new VEDefectDashboardData();

                bool forAnalysis = analyseId != null;
                Analyse currentAnalysis = null;

                // With no id, the last completed analysis is used and updateLatestData is forced
                // on, but forAnalysis stays false. The summary is therefore stored only as the
                // latest record and not under the analysis id.
                if (!forAnalysis)
                {
                    currentAnalysis = Engine.CurrentProject.GetLastAnalyseCompleted();
                    analyseId = currentAnalysis.Id;

                    updateLatestData = true;
                }
                else
                {
                    currentAnalysis = Engine.CurrentProject.GetAnalyse(analyseId.Value);
                }

                // Falls back to 0 when the analysis or its data object is missing.
                data.LineOfCode = currentAnalysis?.DataObj?.LineOfCode ?? 0;

                using (var context = new SonataProjectEntities(Engine.ProjectDatabaseEDMX))
                {
                    // for dashboard
                    data.AssignedDefects = context.VEDefects.Count(x => ActiveDefectStatusEnums.Contains(x.StatusEnum)
                        && x.Task != null);

                    // Only this count is limited to defects resolved in analyseId. AssignedDefects
                    // above and ResolvedDefects below count across every analysis.
                    data.ResolvedDefectsInAnalysis = context.VEDefects.Count(x => x.StatusEnum == (int)VEDefectStatus.Resolved
                    && x.ResolvedAnalysisId == analyseId);

                    data.ResolvedDefects = context.VEDefects.Count(x => x.StatusEnum == (int)VEDefectStatus.Resolved);

                    // group defects
                    data.TypeSeverityAndStatusData = context.VEDefects
                        .Where(x => x.DetectedAnalysisId <= analyseId)
                        .GroupBy(x => new { x.SeverityEnum, x.TypeEnum, x.StatusEnum })
                        .Select(g => new VEDefectSummaryByTypeSeverityAndStatusData
                        {
                            Severity = (VERuleEngine.VERuleImpactLevel)g.Key.SeverityEnum,
                            Type = (VERuleEngine.VERuleType)g.Key.TypeEnum,
                            Status = (VEDefectStatus)g.Key.StatusEnum,
                            Count = g.Count()
                        })
                        .ToList();

                    // Counts defects first detected in this exact analysis. The grouping above
                    // instead covers every defect whose DetectedAnalysisId is not greater than
                    // analyseId.
                    data.NewTypeAndSeverityData = context.VEDefects
                       .Where(x => x.DetectedAnalysisId == analyseId)
                       .GroupBy(x => new { x.SeverityEnum, x.TypeEnum })
                       .Select(g => new VEDefectSummaryByTypeAndSeverityData
                       {
                           Severity = (VERuleEngine.VERuleImpactLevel)g.Key.SeverityEnum,
                           Type = (VERuleEngine.VERuleType)g.Key.TypeEnum,
                           Count = g.Count()
                       })
                       .ToList();

                    // Summed in memory over the grouped rows, so groups of 3 and 5 give 8 new
                    // defects.
                    data.NewDefectsInAnalysis = data.NewTypeAndSeverityData.Sum(x => x.Count);

                    // group defect aging
                    var agingDates = VEDefectHelper.GetDefectAgingDates(VEDefectAging.Above90Days);

                    // Active defects are bucketed by creation day. Any defect created before
                    // agingDates.Item1 is folded into one bucket keyed by agingDates.Item2, so all
                    // older defects appear as a single count.
                    data.AgingData = context.VEDefects
                        .Where(x => ActiveDefectStatusEnums.Contains(x.StatusEnum)
                            && x.DetectedAnalysisId <= analyseId)
                        .GroupBy(x => x.CreatedDate < agingDates.Item1 ? agingDates.Item2 : x.CreatedDate.Date)
                        .Select(g => new VEDefectSummaryByDateData
                        {
                            Date = g.Key,
                            Count = g.Count()
                        })
                        .ToList();

                    result = new VEAnalyseCustomData()
                    {
                        AnalysisId = analyseId,
                        TypeEnum = (int)VEAnalyseCustomDataType.DefectSummary,
                        DataObj = data,
                        CreatedDate = DateTime.UtcNow
                    };

                    // insert in DB
                    if (forAnalysis && saveInDB)
                    {
                        // Saved under the analysis id only when the caller passed an explicit id
                        // and asked to save.
                        Engine.CurrentProject.AddOrUpdateAnalyseCustomData(result);
                    }

                    if (updateLatestData)
                    {
                        // The same object is reused for the latest record, so the returned summary
                        // carries a null AnalysisId whenever updateLatestData is true.
                        result.AnalysisId = null;

                        if (saveInDB)
                        {
                            Engine.CurrentProject.AddOrUpdateAnalyseCustomData(result);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are logged and swallowed. If the failure happens after result was built,
                // for example while saving, the built object is still returned.
                VETraceHelper.WriteException(ex);
            }

            return result;
        }

        /// <summary>
        /// Get defect list container for UI
        /// </summary>
        /// <param name="parserId">Parser ID</param>
        /// <returns>VEDefectListContainer object</returns>
        public VEDefectListContainer GetDefectListContainer(string parserId)
        {
            // Created up front so callers always get a container, holding whatever fields were
            // filled before any failure.
            VEDefectListContainer result = new VEDefectListContainer();

            try
            {
                var lastAnalysis = Engine.CurrentProject.GetLastAnalyseCompleted();

                result.ItemParserId = parserId;
                // The item is resolved against the last completed analysis, and the same analysis
                // id is used for the container lookup.
                result.Item = Engine.CurrentProject.GetVeItemByParserId(parserId, lastAnalysis.Id);

                // get containers
                var macro = VEMacroManager.Macros.FirstOrDefault(x => x.Id == "GLOBAL_GetItemContainers");
                // The macro receives a one-item list holding the resolved item. If no macro with
                // this id is registered, the call throws and the catch below leaves
                // ItemLocationContainers unset.
                result.ItemLocationContainers = macro.GetResult(Engine, new List<VEItemUI>()
                    {
                        result.Item
                    },
                    Engine.ProjectDatabaseCS, lastAnalysis.Id, macro.CancelToken);
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }

            return result;
        }

        /// <summary>
        /// Get defect dashboard data
        /// </summary>
        public VEDefectDashboard GetDefectDashboardData()
        {
            VEDefectDashboard result = new VEDefectDashboard();

            try
            {
                var lastAnalysis = Engine.CurrentProject.GetLastAnalyseCompleted();

                // Without a completed analysis, an empty dashboard is returned.
                if (lastAnalysis != null)
                {
                    int currentAnalyseId = lastAnalysis.Id;

                    // Holds the stored DefectSummary records up to this analysis, which may
                    // include the null-id latest record.
                    var data = Engine.CurrentProject.GetAnalyseCustomDataUpToAnalysis(currentAnalyseId, VEAnalyseCustomDataType.DefectSummary);

                    // check if analysis has data
                    if (!data.Any(x => x.AnalysisId == currentAnalyseId))
                    {
                        // recreate defect summary
                        var newData = CreateDefectSummaryForAnalysis(currentAnalyseId, false, true);

                        // Passing an explicit id stores the regenerated summary under this
                        // analysis only, not as the latest record.
                        if (newData != null) data.Add(newData);
                    }

                    // check if data has the latest data
                    int index = data.FindIndex(x => x.AnalysisId == null);

                    // If no latest record exists, one is generated and saved. Otherwise it is
                    // regenerated without saving, and the stored one is kept if regeneration
                    // returns null.
                    if (index < 0)
                    {
                        // recreate defect summary
                        var newData = CreateDefectSummaryForAnalysis(null, false, true);

                        if (newData != null) data.Add(newData);
                    }
                    else
                    {
                        // refresh without saving again
                        data[index] = CreateDefectSummaryForAnalysis(null, false, false) ?? data[index];
                    }

                    // currentAnalyseId was taken from lastAnalysis.Id, so this flag is always true
                    // here.
                    bool isLatestAnalysis = lastAnalysis.Id == currentAnalyseId;

                    result = PrepareVEDefectDashboard(data, currentAnalyseId, isLatestAnalysis);

                    // History is requested with an argument of 10 and attached after the dashboard
                    // is prepared.
                    result.DefectHistoryItems = GetGlobalDefectHistory(10);

                }
                else
                {
                    result = new VEDefectDashboard();
                }
            }
            catch (Exception ex)
            {
                // Errors are logged, and the dashboard built so far is returned.
                VETraceHelper.WriteException(ex);
            }

            return result;
        }

        #endregion
    }
}
