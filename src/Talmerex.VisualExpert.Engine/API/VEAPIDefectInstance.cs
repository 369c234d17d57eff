/*
 * Reads and updates code-analysis defects in the project database, using a fresh
 * SonataProjectEntities context for each public call. GetDefect assembles one defect in full:
 * issue positions mapped onto its file, its log entries sorted into comment, validation and
 * generic histories, and the UI and hierarchy of the item that owns it. GetDefectsAsync and
 * GetDefectsLogsAsync share one pipeline: filter, count, sort, then page. The count is taken
 * before paging, so it covers every match. GetVEDefectsMenuCounts gets all menu badge counts from
 * a single grouped query. UpdateDefectsStatusAsync writes a log entry for each status change and
 * saves once.
 */
using Microsoft.EntityFrameworkCore;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Engine.ADO;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.Engine.Tools.Tracking;
using Talmerex.VisualExpert.VERuleEngine;
using Parlot.Fluent;
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace Talmerex.VisualExpert.Engine.API
{
    /// <summary>
    /// Provides a set of methods to interact with the API.
    /// </summary>
    public sealed partial class VEAPIDefectInstance
    {
        /// <summary>
        /// Gets the engine instance.
        /// </summary>
        public VEEngine Engine { get; }

        /// <summary>
        /// Statuses treated as still active. FalsePositive is in this list, so false positives
        /// count toward the active totals as well as their own.
        /// </summary>
        public List<VEDefectStatus> ActiveDefectStatus { get; private set; } = new List<VEDefectStatus> { VEDefectStatus.Open, VEDefectStatus.FalsePositive };
        /// <summary>
        /// Integer copy of the active statuses, because StatusEnum is stored as an int. Contains on
        /// this list can then be used inside the EF query in GetVEDefectsMenuCounts.
        /// </summary>
        public List<int> ActiveDefectStatusEnums { get; private set; } = new List<int> { (int)VEDefectStatus.Open, (int)VEDefectStatus.FalsePositive };
        public List<VERuleImpactLevel> CriticalMajorDefect { get; private set; } = new List<VERuleImpactLevel> { VERuleImpactLevel.Critical, VERuleImpactLevel.Major };
        /// <summary>
        /// Integer copy of the Critical and Major impact levels, compared with SeverityEnum inside
        /// queries.
        /// </summary>
        public List<int> CriticalMajorDefectEnums { get; private set; } = new List<int> { (int)VERuleImpactLevel.Critical, (int)VERuleImpactLevel.Major };

        internal VEAPIDefectInstance(VEEngine engine)
        {
            // The engine supplies both database connections, the mode and the current user, so a
            // null engine is rejected here rather than at first use.
            Engine = engine ?? throw new ArgumentNullException(nameof(engine));
        }

        /// <summary>
        /// Returns null when the id is unknown. Otherwise returns an untracked defect with
        /// RuleColor, issue links, histories and the owning item's UI and hierarchy filled in.
        /// </summary>
        public async Task<VEDefect> GetDefect(int id, CancellationToken cancellationToken = default)
        {
            using SonataProjectEntities projectEntities = new(Engine.ProjectDatabaseEDMX);

            // SingleOrDefaultAsync yields null when no defect has this id, and then nothing is
            // returned.
            var defect = await projectEntities.VEDefects.AsNoTracking().SingleOrDefaultAsync(x => x.Id == id, cancellationToken);

            if (defect == null)
                return null;

            // RuleColor becomes the rule's color code, or null when the rule has no color.
            if (defect.Rule != null)
                defect.RuleColor = defect.Rule?.Color?.Code;

            // Fills EnumeratorMode only when it is missing, by finding the mode group whose Modes
            // contain ModeEnums. SingleOrDefault throws if more than one group matches.
            if (defect.Enumerator != null && defect.Enumerator.EnumeratorMode == null)
                defect.Enumerator.EnumeratorMode = projectEntities.EnumeratorModes.SingleOrDefault(em => em.Modes.Any(m => m.Id == defect.Enumerator.ModeEnums));

            // The owner is resolved through the master database for the engine's current mode.
            // When there is no owner, VEItemUI and VEItemHierarchy stay unset.
            var ownerVE = VEEntitiesTool.GetOwnerVersionedEntity(Engine.MasterDatabaseEDMX, Engine.Mode, defect.Enumerator);

            if (ownerVE != null)
                (defect.VEItemUI, defect.VEItemHierarchy) = await VEItemInstance.LoadVEItemUIAndHierarchy(Engine, ownerVE);

            // The numeric status is formatted and parsed back into the enum, then the two boolean
            // flags are set from it. If parsing fails, both flags keep their loaded values.
            if (Enum.TryParse<VEDefectStatus>(defect.StatusEnum.ToString(), out var status))
            {
                defect.AcceptedRisk = status == VEDefectStatus.RiskAccepted;
                defect.FalsePositive = status == VEDefectStatus.FalsePositive;
            }

            var defectIssues = projectEntities.Issues.Where(x => x.DefectId == defect.Id).ToList();

            int baseLine = defect.ItemStartLine ?? 1;
            int baseIndex = defect.ItemStartIndex ?? 0;

            // The path is relative to the engine mode. It is null when the enumerator or its file
            // is absent.
            string file = defect.Enumerator?.File?.GetVERelativePath(Engine.Mode);

            defect.Issues = defectIssues.Select(issue => new VELinkUI
            {
                FileName = file,
                LineNumber = baseLine + issue.ItemEndLine - 1,
                StartIndex = baseIndex + (issue.ItemEndIndex - issue.Length),
                EndIndex = baseIndex + issue.ItemEndIndex,
                ColumnNumber = null,
                Color = null
            }).ToList();

            var defectLogs = projectEntities.VEDefectLogs.Where(x => x.DefectId == defect.Id).ToList();

            // Each log goes into exactly one of three lists, chosen by its operation type.
            foreach (var log in defectLogs)
            {
                switch (log.OperationEnum)
                {
                    case (int)VEDefectOperationType.Comment:

                        // The as cast yields null when DataObj is not comment data, and the
                        // history comment then has a null Comment.
                        var logDataComment = log.DataObj as VECommentLogData;

                        var defectHistoryCommentJSON = new VEDefectHistoryComment
                        {
                            Comment = logDataComment?.Comment,
                            LogDate = log.LogDate
                        };

                        defect.DefectHistoryComments.Add(defectHistoryCommentJSON);
                        break;
                    case (int)VEDefectOperationType.Update:

                        // Update logs carry a VEUpdateLogData payload that names the property that
                        // was validated.
                        var logDataUpdate = log.DataObj as VEUpdateLogData;

                        var defectHistoryValidationJSON = new VEDefectHistoryValidation
                        {
                            OldValue = log.OldValue,
                            NewValue = log.NewValue,
                            ValidationProperty = logDataUpdate.ValidationProperty,
                            LogBy = log.LogBy,
                            LogDate = log.LogDate
                        };

                        defect.DefectHistoryValidations.Add(defectHistoryValidationJSON);
                        break;
                    case (int)VEDefectOperationType.ManualImport:
                    case (int)VEDefectOperationType.Created:
                    case (int)VEDefectOperationType.StatusChanged:
                    // Any operation not matched above, including undefined values, is kept as a
                    // generic history entry with its old value, new value and operation code.
                    default:

                        var defectHistory = new VEDefectHistory
                        {
                            OldValue = log.OldValue,
                            NewValue = log.NewValue,
                            OperationEnum = log.OperationEnum
                        };

                        defect.DefectHistories.Add(defectHistory);
                        break;
                }
            }

            // Calls GetUserDisplayName concurrently, once for each distinct comment entry's LogBy,
            // passing the loop's cancellation token.
            await Parallel.ForEachAsync(defect.DefectHistoryComments.Distinct(), async (b, CancellationToken) =>
            {
                await VEUsersTool.GetUserDisplayName(Engine.MasterDatabaseEDMX, Engine.ProjectDatabaseEDMX, b.LogBy, CancellationToken);
            });

            // Does the same for the distinct validation entries.
            await Parallel.ForEachAsync(defect.DefectHistoryValidations.Distinct(), async (b, CancellationToken) =>
            {
                await VEUsersTool.GetUserDisplayName(Engine.MasterDatabaseEDMX, Engine.ProjectDatabaseEDMX, b.LogBy, CancellationToken);
            });

            return defect;
        }

        /// <summary>
        /// Returns the inclusive range startIndex..endIndex, clamped to the text, and cuts it to 25
        /// characters plus "..." when longer. Example: 40-character text, start 5, end 39 gives
        /// length 35, so 25 characters and "...". Null or empty text, or a start beyond the end,
        /// gives an empty string.
        /// </summary>
        private static string GetText(string text, int startIndex, int endIndex)
        {
            if (string.IsNullOrEmpty(text))
                return string.Empty;

            if (startIndex < 0)
                startIndex = 0;
            if (endIndex >= text.Length)
                endIndex = text.Length - 1;

            if (startIndex > endIndex)
                return string.Empty;

            const int maxLength = 25;
            int length = endIndex - startIndex + 1;
            bool truncate = length > maxLength;
            var result = text.Substring(startIndex, truncate ? maxLength : length);
            return truncate ? result + "..." : result;
        }

        private void UpdateIssuesBasedOnVEItem(VEItemUI vEItemUI, List<VELinkUI> issues)
        {
            foreach (var issue in issues)
            {
                issue.LineNumber = issue.LineNumber - vEItemUI.LineNumber;
                issue.LineNumber = issue.LineNumber + 1;
                issue.StartIndex = issue.StartIndex - vEItemUI.StartIndex;
                issue.EndIndex = issue.EndIndex - vEItemUI.StartIndex;
            }
        }

        /// <summary>
        /// Returns one page of defects that have both a rule and an enumerator. Each defect on the
        /// page gets its owning item's UI and hierarchy loaded.
        /// </summary>
        public async Task<VEPagedQueryResult<VEDefect>> GetDefectsAsync(VEPagedQueryRequest queryRequest, CancellationToken cancellationToken = default)
        {
            List<VEDefect> defects;
            int totalCount;

            using SonataProjectEntities projectEntities = new(Engine.ProjectDatabaseEDMX);

            // The includes bring in the rule color, task, updater, enumerator modes and the file's
            // folder, project, client and repository chain. Later field paths, owner lookup and
            // callers use these. The repeated Where clauses all test the same condition.
            IQueryable<VEDefect> query = projectEntities
                .VEDefects
                .AsNoTracking()
                .Include(x => x.Rule)
                .ThenInclude(x => x.Color)
                .Where(x => x.Rule != null)
                .Include(x => x.Occurrences_)
                .Include(x => x.Task)
                .Include(x => x.UpdatedByUser)
                .Include(x => x.Enumerator)
                .ThenInclude(x => x.FolderParent)
                .Where(x => x.Enumerator != null)
                .Include(x => x.Enumerator)
                .ThenInclude(x => x.EnumeratorModes)
                .ThenInclude(x => x.Mode)
                .Where(x => x.Enumerator != null)
                .Include(x => x.Enumerator)
                .ThenInclude(x => x.File)
                .ThenInclude(x => x.Folder)
                .ThenInclude(x => x.VisualProject)
                .ThenInclude(x => x.Project)
                .ThenInclude(x => x.ClientNavigation)
                .Where(x => x.Enumerator != null)
                .Include(x => x.Enumerator)
                .ThenInclude(x => x.File)
                .ThenInclude(x => x.Folder)
                .ThenInclude(x => x.VisualProject)
                .ThenInclude(x => x.Project)
                .ThenInclude(x => x.RepositoriesNavigation)
                .ThenInclude(x => x.RepositoryTypeNavigation)
                .Where(x => x.Enumerator != null);

            // Filters are applied one at a time. UI field names are rewritten in place to entity
            // paths, so the caller's filter objects keep the rewritten names after the call.
            foreach (var filter in queryRequest.Filter)
            {
                if (filter.Field == "RuleColor")
                    filter.Field = "Rule.Color.Code";
                else if (filter.Field == "UpdatedUser")
                    filter.Field = "UpdatedByUser.Login";
                else if (filter.Field == "OccurrencesInList")
                    filter.Field = "OccurrencesEnums[0]";
                else if (filter.Field == "OccurrenceId")
                    filter.Field = "Occurrences_.Id";
                else if (filter.Field == "CanBeSetToNew")
                {
                    // Only the exact string "TRUE" selects defects on active rules with no task.
                    // Any other value, including null, selects the opposite set.
                    if (filter.Value?.ToString() == "TRUE")
                        query = query.Where(x => x.Rule.IsArchived == false && x.Task == null);
                    else
                        query = query.Where(x => x.Rule.IsArchived == true || x.Task != null);

                    // CanBeSetToNew is fully handled by the Where clause above, so the generic
                    // filter is skipped.
                    continue;
                }

                // Score is not a stored column, so it goes through ApplyScoreFilter, which
                // computes it in the query.
                if (filter.Field == "Score")
                    query = ApplyScoreFilter(query, filter);
                else
                    query = query.ApplyVEFilters(new List<VEFilterField> { filter });
            }

            // Counting before sorting and paging makes totalCount the full number of filtered
            // matches, not the page size.
            totalCount = query.Count();

            query = query.ApplyVESorting(queryRequest.Sorts);
            defects = query.ApplyVEPaging(queryRequest).ToList();
            
            var result = defects.ToVEPagedQueryResult(queryRequest, totalCount);

            foreach (var defect in defects)
            {
                if (defect.Enumerator != null)
                {
                    // Resolves the owner from the already loaded enumerator modes. A defect
                    // without an owner for the current mode aborts the whole call.
                    var owner = VEEntitiesTool.GetOwnerVersionedEntityFromMode(defect.Enumerator, Engine.Mode)
                        ?? throw new InvalidOperationException($"Owner not found for {defect.Id}.");

                    (defect.VEItemUI, defect.VEItemHierarchy) = await VEItemInstance.LoadVEItemUIAndHierarchy(Engine, owner);
                }
            }

            return result;
        }

        /// <summary>
        /// Applies the generic filter, count, sort and page steps to defect logs without any field
        /// rewriting.
        /// </summary>
        public async Task<VEPagedQueryResult<VEDefectLog>> GetDefectsLogsAsync(VEPagedQueryRequest queryRequest, CancellationToken cancellationToken = default)
        {
            List<VEDefectLog> defectHistoryLogs = new();
            int totalCount = 0;

            using SonataProjectEntities projectEntities = new(Engine.ProjectDatabaseEDMX);

            IQueryable<VEDefectLog> query = projectEntities.VEDefectLogs.AsNoTracking();

            query = query.ApplyVEFilters(queryRequest.Filter);
            totalCount = query.Count();
            query = query.ApplyVESorting(queryRequest.Sorts);
            defectHistoryLogs = query.ApplyVEPaging(queryRequest).ToList();
            return defectHistoryLogs.ToVEPagedQueryResult(queryRequest, totalCount);
        }

        /// <summary>
        /// Score is Occurrences times a weight chosen by SeverityEnum: 0 gives 1000, 1 gives 100, 2
        /// gives 5, anything else 1. Example: 3 occurrences at severity 1 score 300. A Value that
        /// Convert.ToInt32 cannot convert throws.
        /// </summary>
        private static IQueryable<VEDefect> ApplyScoreFilter(IQueryable<VEDefect> query, VEFilterField scoreFilter)
        {
            var filterValue = Convert.ToInt32(scoreFilter.Value);

            return scoreFilter.Operator switch
            {
                VEFilterOperator.Equal => query.Where(x => (x.Occurrences * (x.SeverityEnum == 0 ? 1000 : (x.SeverityEnum == 1 ? 100 : (x.SeverityEnum == 2 ? 5 : (x.SeverityEnum == 3 ? 1 : (x.SeverityEnum == 4 ? 1 : 1)))))) == filterValue),
                VEFilterOperator.NotEqual => query.Where(x => (x.Occurrences * (x.SeverityEnum == 0 ? 1000 : (x.SeverityEnum == 1 ? 100 : (x.SeverityEnum == 2 ? 5 : (x.SeverityEnum == 3 ? 1 : (x.SeverityEnum == 4 ? 1 : 1)))))) != filterValue),
                VEFilterOperator.GreaterThan => query.Where(x => (x.Occurrences * (x.SeverityEnum == 0 ? 1000 : (x.SeverityEnum == 1 ? 100 : (x.SeverityEnum == 2 ? 5 : (x.SeverityEnum == 3 ? 1 : (x.SeverityEnum == 4 ? 1 : 1)))))) > filterValue),
                VEFilterOperator.GreaterThanOrEqual => query.Where(x => (x.Occurrences * (x.SeverityEnum == 0 ? 1000 : (x.SeverityEnum == 1 ? 100 : (x.SeverityEnum == 2 ? 5 : (x.SeverityEnum == 3 ? 1 : (x.SeverityEnum == 4 ? 1 : 1)))))) >= filterValue),
                VEFilterOperator.LessThan => query.Where(x => (x.Occurrences * (x.SeverityEnum == 0 ? 1000 : (x.SeverityEnum == 1 ? 100 : (x.SeverityEnum == 2 ? 5 : (x.SeverityEnum == 3 ? 1 : (x.SeverityEnum == 4 ? 1 : 1)))))) < filterValue),
                VEFilterOperator.LessThanOrEqual => query.Where(x => (x.Occurrences * (x.SeverityEnum == 0 ? 1000 : (x.SeverityEnum == 1 ? 100 : (x.SeverityEnum == 2 ? 5 : (x.SeverityEnum == 3 ? 1 : (x.SeverityEnum == 4 ? 1 : 1)))))) <= filterValue),
                _ => throw new NotSupportedException($"Operator '{scoreFilter.Operator}' is not supported for Score."),
            };
        }

        /// <summary>
        /// Returns badge counts keyed by lowercase names. Lookups ignore case.
        /// </summary>
        public Dictionary<string, int> GetVEDefectsMenuCounts()
        {
            using var projectEntities = new SonataProjectEntities(Engine.ProjectDatabaseEDMX);

            var dt = DateTime.UtcNow;
            var todayUtc = dt.Date;
            // Midnight UTC two days before today. A call at any hour on day D counts updates since
            // D-2 00:00.
            var twoDaysAgo = todayUtc.AddDays(-2);
            var currentUserId = Engine.CurrentUser.UserId;

            // Grouping on a constant puts every row in one group, so all eight counts come from a
            // single query. An empty table produces no group, FirstOrDefault returns null, and
            // every count below becomes 0.
            var res = projectEntities.VEDefects
                .AsNoTracking()
                .GroupBy(x => 1)
                .Select(g =>
                new
                {
                    ActiveDefects = g.Where(x => ActiveDefectStatusEnums.Contains(x.StatusEnum)).Count(),
                    CriticalHigh = g.Where(x => CriticalMajorDefectEnums.Contains(x.SeverityEnum) && ActiveDefectStatusEnums.Contains(x.StatusEnum)).Count(),
                    Unassigned = g.Where(x => x.TaskId == null && ActiveDefectStatusEnums.Contains(x.StatusEnum)).Count(),
                    AssignedToMe = g.Where(x => x.Task != null && x.Task.AssignedUserId == currentUserId && ActiveDefectStatusEnums.Contains(x.StatusEnum)).Count(),
                    AcceptedRisks = g.Where(x => x.StatusEnum == (int)VEDefectStatus.RiskAccepted).Count(),
                    FalsePositives = g.Where(x => x.StatusEnum == (int)VEDefectStatus.FalsePositive).Count(),
                    MarkAsFixed = g.Where(x => x.StatusEnum == (int)VEDefectStatus.Resolved).Count(),
                    RecentlyUpdated = g.Where(x => x.UpdatedDate != null && x.UpdatedDate >= twoDaysAgo).Count()
                })
                .FirstOrDefault();

            return new Dictionary<string, int>(System.StringComparer.OrdinalIgnoreCase)
            {
                ["active"] = res?.ActiveDefects ?? 0,
                ["criticalmajor"] = res?.CriticalHigh ?? 0,
                ["unassigned"] = res?.Unassigned ?? 0,
                ["acceptedrisks"] = res?.AcceptedRisks ?? 0,
                ["falsepositives"] = res?.FalsePositives ?? 0,
                ["markasfixed"] = res?.MarkAsFixed ?? 0,
                ["recentlyupdated"] = res?.RecentlyUpdated ?? 0,
                ["assignedtome"] = res?.AssignedToMe ?? 0
            };
        }

        /// <summary>
        /// Orders by the same Occurrences × severity weight used by ApplyScoreFilter, descending
        /// when desc is true.
        /// </summary>
        private IQueryable<VEDefect> ApplyScoreSorting(IQueryable<VEDefect> query, bool desc)
        {
            return desc
                ? query.OrderByDescending(d =>
                        d.Occurrences *
                        (d.SeverityEnum == 0 ? 1000 :
                         d.SeverityEnum == 1 ? 100 :
                         d.SeverityEnum == 2 ? 5 :
                         d.SeverityEnum == 3 ? 1 :
                         d.SeverityEnum == 4 ? 1 : 1))
                    : query.OrderBy(d =>
                        d.Occurrences *
                        (d.SeverityEnum == 0 ? 1000 :
                         d.SeverityEnum == 1 ? 100 :
                         d.SeverityEnum == 2 ? 5 :
                         d.SeverityEnum == 3 ? 1 :
                         d.SeverityEnum == 4 ? 1 : 1));
        }

        /// <summary>
        /// Allows user to update statuses of defects in a project.
        /// Note that currently, only status update is possible.
        /// </summary>
        /// <param name="ids">List of defect ids to update</param>
        /// <param name="status">New status to apply</param>
        public async Task UpdateDefectsStatusAsync(List<int> ids, int status, string comment = null, CancellationToken cancellationToken = default)
        {
            using SonataProjectEntities context = new(Engine.ProjectDatabaseEDMX);

            // Loaded with tracking so the status changes below are saved. Ids that match no defect
            // are skipped without error.
            var defects = context.VEDefects.Where(x => ids.Contains(x.Id)).ToList();
            int currentUser = Engine.CurrentUser.UserId;
            // When no completed analysis exists, the logs get a null AnalysisId.
            var lastAnalysis = Engine.CurrentProject.GetLastAnalyseCompleted();

            foreach (VEDefect defect in defects)
            {
                // A defect already in the target status gets no log entry and keeps its
                // UpdatedDate.
                if (defect.StatusEnum == status)
                    continue;
                
                // The log is built before StatusEnum is overwritten, so it records the old status
                // both as a number and as display text. The comment is stored even when null.
                defect.VEDefectLogs.Add(new VEDefectLog
                {
                    DefectId = defect.Id,
                    AnalysisId = lastAnalysis?.Id,
                    OperationEnum = (int)VEDefectOperationType.StatusChanged,
                    OldTableIdOrEnum = defect.StatusEnum,
                    NewTableIdOrEnum = status,
                    DataObj = new VECommentLogData
                    {
                        Comment = comment
                    },
                    OldValue = VEDefectHelper.GetDefectStatus((VEDefectStatus)defect.StatusEnum),
                    NewValue = VEDefectHelper.GetDefectStatus((VEDefectStatus)status),
                    LogDate = DateTime.UtcNow,
                    LogBy = currentUser
                });

                defect.StatusEnum = status;
                defect.UpdatedDate = DateTime.UtcNow;


                // Raised after the status is assigned, once for each defect that actually changed.
                VETracking.Obs.AddEvent(VETrackingEventId.Software_Project_Execution_Step3_Defect_Status_Changed, $"{defect.CodeRuleId}|{defect.Status}", false);
            }

            // A single save commits every status change and log entry together. When nothing
            // changed, there is nothing to write.
            await context.SaveChangesAsync(cancellationToken);
        }

    }
}
