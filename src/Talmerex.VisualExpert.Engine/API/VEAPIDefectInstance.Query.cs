/*
 * Returns one page of defects from the project database, filtered, searched and sorted as the
 * request asks. Each row is projected into a VEDefect with a computed Score. Before the standard
 * filters run, user-facing filters (rule name text, rule group prefix, "VE-"/"TSK-" display ids)
 * are rewritten into filters on stored columns. After the page is loaded, each defect gets its
 * code rule and parser item from the engine. A sort on rule name is taken out of the request and
 * applied in memory to the loaded page.
 */
using Microsoft.EntityFrameworkCore;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Engine.ADO;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.VERuleEngine;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Talmerex.VisualExpert.Engine.API
{
    /// <summary>
    /// VEAPIDefect
    /// </summary>
    public sealed partial class VEAPIDefectInstance
    {
        /// <summary>
        /// Changes the Field, Operator and Value of some entries in queryRequest.Filter and edits
        /// queryRequest.Sorts in place, so callers that reuse the request see the rewritten form.
        /// </summary>
        public async Task<VEPagedQueryResult<VEDefect>> QueryVEDefectsQueryableAsync(VEPagedQueryRequest queryRequest)
        {
            var defects = new List<VEDefect>();
            // These flags record a sort on CodeRuleName and its direction; that sort is removed
            // from the request and applied after the page is loaded.
            bool CRMGetDefectsCompleted = false;
            bool CRMOrderByDescending = false;

            // The context lives only until the page is materialized by ToList; everything after
            // the using block works on the in-memory list.
            using (SonataProjectEntities projectDbContext = new(Engine.ProjectDatabaseEDMX))
            {
                // Score is Occurrences times the weight of the severity: 0 Low, 1 Minor, 2 Major,
                // and both 3 and 4 Critical, with any other value giving 0. For example, 5
                // occurrences at severity 2 score 5 * GetImpactWeight(Major).
                IQueryable<VEDefect> query = projectDbContext.VEDefects
                    .AsNoTracking()
                                    .Select(x => new VEDefect
                                    {
                                        Id = x.Id,
                                        DefectKey = x.DefectKey,
                                        CodeRuleId = x.CodeRuleId,
                                        ContainerParserId = x.ContainerParserId,
                                        ContainerName = x.ContainerName,
                                        ContainerHash = x.ContainerHash,
                                        SeverityEnum = x.SeverityEnum,
                                        TypeEnum = x.TypeEnum,
                                        StatusEnum = x.StatusEnum,
                                        Occurrences = x.Occurrences,
                                        TaskId = x.TaskId,
                                        DetectedAnalysisId = x.DetectedAnalysisId,
                                        LastDetectedAnalysisId = x.LastDetectedAnalysisId,
                                        LastDetectedDate = x.LastDetectedDate,
                                        CreatedDate = x.CreatedDate,
                                        UpdatedDate = x.UpdatedDate,
                                        OnHoldEndDate = x.OnHoldEndDate,
                                        ResolvedDate = x.ResolvedDate,
                                        RiskAcceptedDate = x.RiskAcceptedDate,
                                        Score = x.Occurrences * (x.SeverityEnum == 0 ? VEDefectHelper.GetImpactWeight(VERuleImpactLevel.Low) :
                                                                 x.SeverityEnum == 1 ? VEDefectHelper.GetImpactWeight(VERuleImpactLevel.Minor) :
                                                                 x.SeverityEnum == 2 ? VEDefectHelper.GetImpactWeight(VERuleImpactLevel.Major) :
                                                                 x.SeverityEnum == 3 ? VEDefectHelper.GetImpactWeight(VERuleImpactLevel.Critical) :
                                                                 x.SeverityEnum == 4 ? VEDefectHelper.GetImpactWeight(VERuleImpactLevel.Critical) : 0),
                                        AssignedUserId = x.Task.AssignedUserId,
                                        ResolvedAnalysisId = x.ResolvedAnalysisId,
                                    });

                // FILTERS 
                var coderuleidFilter = queryRequest.FindFilter("coderuleid");
                
                // The pattern passes only for a non-null value with a non-empty string form. The
                // text is matched case-insensitively against rule names in Engine.CodeRules, and
                // the filter becomes an In over the matching rule ids.
                if (coderuleidFilter?.Value?.ToString() is { Length: > 0 })
                {
                    var searchText = coderuleidFilter.Value.ToString();
                    if (!string.IsNullOrWhiteSpace(searchText))
                    {
                        var coderuleIds = Engine.CodeRules
                            .Where(r => r.Name.Contains(searchText, StringComparison.OrdinalIgnoreCase))
                            .Select(r => r.VERuleID)
                            .ToList();

                        coderuleidFilter.Operator = VEFilterOperator.In;
                        coderuleidFilter.Value = coderuleIds;
                    }
                }
                // A group filter keeps the rules whose id starts with the text. It is renamed to
                // coderuleid so that ApplyVEFilters filters on that column.
                var coderulegroupFilter = queryRequest.FindFilter("coderulegroup");
                if (coderulegroupFilter?.Value?.ToString() is { Length: > 0 })
                {
                    var searchText = coderulegroupFilter.Value.ToString();
                    if (!string.IsNullOrWhiteSpace(searchText))
                    {
                        var coderuleIds = Engine.CodeRules
                            .Where(r => r.VERuleID.StartsWith(searchText, StringComparison.OrdinalIgnoreCase))
                            .Select(r => r.VERuleID)
                            .ToList();

                        coderulegroupFilter.Field = "coderuleid";
                        coderulegroupFilter.Operator = VEFilterOperator.In;
                        coderulegroupFilter.Value = coderuleIds;
                    }                    
                }

                // The display id becomes a filter on Id. "ve-42" drops its prefix, matched
                // case-insensitively, and gives Id == 42. Null, "", "V", "VE" or "VE-" leave
                // nothing, which gives Id > 0. Any other text gives Id == -1 instead of dropping
                // the filter.
                var defectDisplayIdFilter = queryRequest.FindFilter("DefectDisplayId");
                if (defectDisplayIdFilter != null)
                {
                    var rawValue = defectDisplayIdFilter.Value;
                    var normalized = rawValue?.ToString()?.Trim() ?? string.Empty;
                    var upper = normalized.ToUpperInvariant();

                    if (upper.StartsWith("VE-"))
                    {
                        normalized = normalized.Substring(3);
                    }
                    else if (upper == "V" || upper == "VE")
                    {
                        normalized = string.Empty;
                    }

                    defectDisplayIdFilter.Field = "Id";

                    if (long.TryParse(normalized, out long parsedDefectId))
                    {
                        defectDisplayIdFilter.Operator = VEFilterOperator.Equal;
                        defectDisplayIdFilter.Value = parsedDefectId;
                    }
                    else if (normalized.Length == 0)
                    {
                        defectDisplayIdFilter.Operator = VEFilterOperator.GreaterThan;
                        defectDisplayIdFilter.Value = 0;
                    }
                    else
                    {
                        defectDisplayIdFilter.Operator = VEFilterOperator.Equal;
                        defectDisplayIdFilter.Value = -1;
                    }
                }

                // The same normalization applies to tasks, using the "TSK-" prefix and the TaskId
                // column. "TSK-7" gives TaskId == 7; "T", "TS", "TSK" or an empty value give
                // TaskId > 0; anything else gives TaskId == -1.
                var taskDisplayIdFilter = queryRequest.FindFilter("TaskDisplayId");
                if (taskDisplayIdFilter != null)
                {
                    var rawValue = taskDisplayIdFilter.Value;
                    var normalized = rawValue?.ToString()?.Trim() ?? string.Empty;
                    var upper = normalized.ToUpperInvariant();

                    if (upper.StartsWith("TSK-"))
                    {
                        normalized = normalized.Substring(4);
                    }
                    else if (upper == "T" || upper == "TS" || upper == "TSK")
                    {
                        normalized = string.Empty;
                    }

                    taskDisplayIdFilter.Field = "TaskId";

                    if (long.TryParse(normalized, out long parsedTaskId))
                    {
                        taskDisplayIdFilter.Operator = VEFilterOperator.Equal;
                        taskDisplayIdFilter.Value = parsedTaskId;
                    }
                    else if (normalized.Length == 0)
                    {
                        taskDisplayIdFilter.Operator = VEFilterOperator.GreaterThan;
                        taskDisplayIdFilter.Value = 0;
                    }
                    else
                    {
                        taskDisplayIdFilter.Operator = VEFilterOperator.Equal;
                        taskDisplayIdFilter.Value = -1;
                    }
                }

                // All filter rewrites above must happen before this call, since it reads each
                // filter's Field, Operator and Value.
                query = query.ApplyVEFilters(queryRequest.Filter); //Standard filters

                if (!VECommonHelper.IsNullOrEmpty(queryRequest.SearchText)) // Search filter
                {
                    // Only one prefix is stripped, and the stripped text is also used for the
                    // substring matches. "TSK-12" searches "12" and matches rule ids or container
                    // names containing it, Id 12 or TaskId 12. int.TryParse limits id matching to
                    // values in int range.
                    var search = queryRequest.SearchText.Trim();
                    if (search.StartsWith("VE-", StringComparison.OrdinalIgnoreCase))
                    {
                        search = search.Substring(3);
                    }
                    else if (search.StartsWith("TSK-", StringComparison.OrdinalIgnoreCase))
                    {
                        search = search.Substring(4);
                    }

                    int? searchId = null;
                    if (int.TryParse(search, out int parsedSearchId))
                    {
                        searchId = parsedSearchId;
                    }

                    query = query.Where(x => 
                        x.CodeRuleId.Contains(search) ||
                        x.ContainerName.Contains(search) ||
                        (searchId.HasValue && x.Id == searchId.Value) ||
                        (searchId.HasValue && x.TaskId.HasValue && x.TaskId.Value == searchId.Value));
                }

                if (queryRequest.Sorts != null)
                {
                    // The loop runs over a copy so that Remove on the original list is allowed. If
                    // several CodeRuleName sorts appear, the last one sets the direction.
                    foreach (var sort in queryRequest.Sorts.ToList())
                    {
                        if (sort.Field.Equals("CodeRuleName", StringComparison.OrdinalIgnoreCase))
                        {
                            CRMGetDefectsCompleted = true;
                            CRMOrderByDescending = sort.Desc;
                            queryRequest.Sorts.Remove(sort);
                        }
                        else
                        {
                            // Display and enum-label sort names are mapped to the stored column
                            // names that ApplyVESorting can order by.
                            if (sort.Field.Equals("DefectDisplayId", StringComparison.OrdinalIgnoreCase))
                            {
                                sort.Field = "Id";
                            }
                            else if (sort.Field.Equals("TaskDisplayId", StringComparison.OrdinalIgnoreCase))
                            {
                                sort.Field = "TaskId";
                            }

                            if (sort.Field.Equals("Severity", StringComparison.OrdinalIgnoreCase))
                            {
                                sort.Field = "SeverityEnum";
                            }
                            if (sort.Field.Equals("Status", StringComparison.OrdinalIgnoreCase))
                            {
                                sort.Field = "StatusEnum";
                            }
                            if (sort.Field.Equals("Type", StringComparison.OrdinalIgnoreCase))
                            {
                                sort.Field = "TypeEnum";
                            }
                        }
                    }
                }

                //Sort
                query = query.ApplyVESorting(queryRequest.Sorts);

                //Query
                defects = query.ApplyVEPaging(queryRequest).ToList();
            }

            // Distinct parser ids let the parser items for the whole page be fetched in one call.
            List<string> lstContainerParser = defects.Select(x => x.ContainerParserId).Distinct().ToList();

            List<VEItemUI> lstItemParser = Engine.Macro.GetVEItemByParserIds(Engine.AnalyseId, lstContainerParser);

            foreach (var defect in defects)
            {
                // Each defect is matched to its item by ParserId; Item stays null when no item
                // matches.
                defect.CodeRule = Engine.GetCodeRule(defect.CodeRuleId);

                var parserItem = lstItemParser.FirstOrDefault(x => x.ParserId == defect.ContainerParserId);

                defect.Item = parserItem;
            }

            // The rule-name ordering depends on CodeRule being attached first. It orders only the
            // rows already paged, case-insensitively with the invariant culture; OrderBy is
            // stable, so ties keep the database order.
            if (CRMGetDefectsCompleted)
            {
                if (CRMOrderByDescending)
                {
                    defects = defects.OrderByDescending(x => x.CodeRule.Name, StringComparer.InvariantCultureIgnoreCase).ToList();
                }
                else
                {
                    defects = defects.OrderBy(x => x.CodeRule.Name, StringComparer.InvariantCultureIgnoreCase).ToList();
                }
            }

            return defects.ToVEPagedQueryResult(queryRequest);
        }
    }
}
