/*
 * Builds enriched VEDefect results from the project database, for one defect by id or for a
 * filtered, sorted page of defects. Both paths compute each defect's Score from its severity and
 * occurrences and attach the code rule whose ParserId matches DefectKeyParserId. They then resolve
 * the defect's item against the latest completed analysis, find its container through the
 * GLOBAL_GetItemContainers macro, and load source code, occurrence links and assigned task data.
 * The paged path can also read join data from data-clause tables into per-criterion arrays, which
 * are indexed by defect key and copied onto each link. Any exception is logged and turns the
 * result into null.
 */
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Engine.ADO;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Engine.Tools;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Talmerex.VisualExpert.Common;

namespace Talmerex.VisualExpert.Engine.API
{
    public sealed partial class VEAPIDefectInstance
    {
        /// <summary>Time-machine per-defect resolution: loads a <see cref="VEDefect"/> row by key, enriches it with the matching parsed code rule,
        /// the resolved project item location, up-to-date source code, and associated link/task records.</summary>
        public async Task<VEDefect> GetVEDefectFromTimeMachineDbAsync(int id, CancellationToken cancellationToken)
        {
            // Any exception from loading or enrichment is passed to WriteException and null is
            // returned, so null means either no row with this id or a failure along the way.
            try
            {
                using SonataProjectEntities ctx = new SonataProjectEntities(Engine.ProjectDatabaseEDMX);

                // AsNoTracking leaves the entity untracked, so the properties assigned below only
                // shape the returned object and are not saved through this context.
                VEDefect defect = await ctx.VEDefects.AsNoTracking().FirstOrDefaultAsync(x => x.Id == id, cancellationToken);

                // An unknown id returns null before any rule, item or task lookup runs.
                if (defect == null)
                    return null;

                // Score is Occurrences times the weight of the impact level mapped from the
                // severity: AIMajor and Major use Major, Blocker and Critical use Critical, Minor
                // uses Minor, and any other severity gives 0. For example, a Blocker with 3
                // occurrences scores 3 × GetImpactWeight(Critical).
                defect.Score = defect.Occurrences * (defect.SeverityEnum == VEDefectSeverity.AIMajor
                        ? VEDefectHelper.GetImpactWeight(VERuleEngine.VERuleImpactLevel.Major)
                        : defect.SeverityEnum == VEDefectSeverity.Major
                            ? VEDefectHelper.GetImpactWeight(VERuleEngine.VERuleImpactLevel.Major)
                            : defect.SeverityEnum == VEDefectSeverity.Blocker
                                ? VEDefectHelper.GetImpactWeight(VERuleEngine.VERuleImpactLevel.Critical)
                                : defect.SeverityEnum == VEDefectSeverity.Minor
                                    ? VEDefectHelper.GetImpactWeight(VERuleEngine.VERuleImpactLevel.Minor)
                                    : defect.SeverityEnum == VEDefectSeverity.Critical
                                        ? VEDefectHelper.GetImpactWeight(VERuleEngine.VERuleImpactLevel.Critical)
                                        : 0);

                // The matching rule is found in the engine's in-memory CodeRules list, not in this
                // context; it is null when no rule has that ParserId.
                var vERule = Engine.CodeRules.FirstOrDefault(x => x.ParserId == defect.DefectKeyParserId);

                defect.CodeRule = vERule;

                // The completed analysis with the highest Id is taken as the latest. Its Id scopes
                // the item lookup, the container macro, the source code and the links below.
                var lastAnalysis = ctx.Analyses.Where(x => x.Status == Analysis.Status.Completed.ToString()).OrderByDescending(x => x.Id).FirstOrDefault();

                // When no item matches ContainerParserId, source code and link enrichment are
                // skipped, but the task data further down is still loaded.
                defect.Item = Engine.CurrentProject.GetVeItemByParserId(defect.ContainerParserId, lastAnalysis.Id);

                VEMacroBase veMacroBase = VEMacroManager.Macros.FirstOrDefault(x => x.Id == "GLOBAL_GetItemContainers");

                if (defect.Item != null)
                {
                    // The macro gets a one-element list holding the defect's item and returns that
                    // item's containers for the latest analysis.
                    List<VEItemUI> itemUIContainers = veMacroBase.GetResult(this.Engine, new List<VEItemUI> { defect.Item }, this.Engine.ProjectDatabaseCS, lastAnalysis.Id, veMacroBase.CancelToken);

                    defect.ItemLocationContainers = itemUIContainers;

                    bool isActual = false;
                    // The item itself is the fallback container when no listed container passes
                    // IsValidContainer.
                    VEItemUI veItemContainer = defect.Item;

                    if (defect.ItemLocationContainers != null)
                    {
                        // The loop walks from the end of the list and stops before index 0, so the
                        // entry at index 0 is never chosen. For containers [A, B, C] where only B
                        // is valid, C is checked first and then B is picked.
                        for (int i = defect.ItemLocationContainers.Count - 1; i > 0; i--)
                        {
                            if (defect.ItemLocationContainers[i].Type.IsValidContainer())
                            {
                                veItemContainer = defect.ItemLocationContainers[i];
                                break;
                            }
                        }
                    }

                    // isActual is set by GetActualSourceCode and later decides whether the links
                    // are updated against the container.
                    string sourceCode = Engine.Macro.GetActualSourceCode(veItemContainer, out isActual, lastAnalysis.Id);

                    // With no source code, SourceCode, VELanguage and OccurrencesLinks are left as
                    // loaded, and only task data is added.
                    if (!VECommonHelper.IsNullOrEmpty(sourceCode))
                    {
                        VELanguage language = VELanguage.Unknown;

                        // The language is looked up only when the item has extracted source
                        // (SourceCodeExtractedId > 0); otherwise it stays Unknown.
                        if (defect.Item.SourceCodeExtractedId > 0)
                            language = Engine.CurrentProject.GetSourceCodeLanguage(defect.Item);

                        // For a COBOL source checked by a rule of another language, a CobolSection
                        // item's text is replaced by that of its CobolStatement child from
                        // GetChildrenOfType, and isActual is reset by that second call.
                        if (language == VELanguage.Cobol && vERule != null && vERule.VELanguage != language)
                        {
                            if (defect.Item.Type == VEItemType.CobolSection)
                            {
                                var veStatementItem = Engine.Macro.GetChildrenOfType(lastAnalysis.Id, defect.Item, VEItemType.CobolStatement);

                                if (veStatementItem != null)
                                {
                                    sourceCode = Engine.Macro.GetActualSourceCode(veStatementItem, out isActual, lastAnalysis.Id);
                                }
                            }
                        }

                        defect.SourceCode = sourceCode;
                        defect.IsActualSourceCode = isActual;
                        defect.VELanguage = language;

                        // Only links with a positive LineNumber are kept. A null result from
                        // GetVELinksForDefect leaves OccurrencesLinks null, and every later step
                        // on the links is guarded for that.
                        defect.OccurrencesLinks = Engine.Macro.GetVELinksForDefect(defect.Id, lastAnalysis.Id)?.Where(x => x.LineNumber > 0).ToList();

                        // The links are updated against the container only when its source code is
                        // reported as actual.
                        if (isActual && defect.OccurrencesLinks != null)
                        {
                            UpdateIssuesBasedOnVEItem(veItemContainer, defect.OccurrencesLinks);
                        }

                        // Every link is positive after the first filter, so this pass removes only
                        // links whose LineNumber is negative after UpdateIssuesBasedOnVEItem.
                        defect.OccurrencesLinks?.RemoveAll(x => x.LineNumber < 0);

                        defect.OccurrencesLinks?.ForEach(x =>
                        {
                            // The test count uses the source's language, or the rule's language
                            // when the source's language is Unknown. The last argument is true
                            // only for COBOL sources.
                            x.SourcecodeTestsNumber = VETraceHelper.GetSourceCodeTestsNumber(x.SourcecodeLocation, language != VELanguage.Unknown ? language : vERule.VELanguage, language == VELanguage.Cobol);
                            x.DefectKeyData = null;

                            // File id, path and extension are resolved for each link and copied
                            // onto it.
                            Engine.Macro.GetProjectPathLocation(x, out var fileExtension, out var fileId, out string filePath);
                            x.FileId = fileId;
                            x.FilePath = filePath;
                            x.FileExtension = fileExtension;
                        });
                    }
                }

                if (defect != null && defect.TaskId.HasValue)
                {
                    var taskCollection = ctx.VETasks.AsNoTracking().Where(t => t.Id == defect.TaskId.Value);

                    // Only the eight listed task columns are read, and the first matching task is
                    // awaited with the caller's cancellation token.
                    var task = await taskCollection.Select(t => new
                    {
                        t.AssignedUserId,
                        t.ReporterUserId,
                        t.PriorityEnum,
                        t.StatusEnum,
                        t.ExpectedDate,
                        t.Title,
                        t.Description,
                        t.TaskTypeEnum
                    }).FirstOrDefaultAsync(cancellationToken);

                    // Task fields are copied only when the task has an assigned user. A task
                    // without an assignee leaves every task-related defect property as loaded.
                    if (task != null && task.AssignedUserId.HasValue)
                    {
                        defect.AssignedUserId = task.AssignedUserId;
                        defect.ReporterUserId = task.ReporterUserId;
                        defect.TaskPriority = task.PriorityEnum;
                        defect.TaskStatus = task.StatusEnum;
                        defect.ExpectedDate = task.ExpectedDate;
                        defect.TaskDescription = task.Description;
                        defect.TaskTitle = task.Title;
                        defect.TaskType = task.TaskTypeEnum;

                        var assigneeUser = Engine.Users.GetUser(task.AssignedUserId.Value);
                        var reporterUser = Engine.Users.GetUser(task.ReporterUserId);

                        if (assigneeUser != null)
                        {
                            // The display name is the trimmed first name plus last name unless
                            // both are blank or whitespace, in which case UserName is used. A user
                            // with only a first name shows just that first name, because Trim
                            // removes the trailing space.
                            defect.AssigneeName = !(string.IsNullOrWhiteSpace(assigneeUser.FirstName) && string.IsNullOrWhiteSpace(assigneeUser.LastName))
                                ? (assigneeUser.FirstName + " " + assigneeUser.LastName).Trim()
                                : assigneeUser.UserName;
                        }

                        if (reporterUser != null)
                        {
                            defect.ReporterName = !(string.IsNullOrWhiteSpace(reporterUser.FirstName) && string.IsNullOrWhiteSpace(reporterUser.LastName))
                                ? (reporterUser.FirstName + " " + reporterUser.LastName).Trim()
                                : reporterUser.UserName;
                        }
                    }
                }

                // The defect is returned even when its item could not be resolved, with only its
                // score, rule and task data filled in.
                return defect;
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
                return null;
            }
        }

        /// <summary>Time-machine paged defect query with optional enrichment driven by the TimeMachine request flags.</summary>
        public async Task<VEPagedQueryResult<VEDefect>> GetVEDefectsFromTimeMachineDbAsync(VEPagedQueryRequest queryRequest, CancellationToken cancellationToken)
        {
            // As in the single-defect lookup, any exception is logged and null is returned instead
            // of a page.
            try
            {
                using SonataProjectEntities ctx = new SonataProjectEntities(Engine.ProjectDatabaseEDMX);

                // The rule list is read once and used to match a rule to each defect on the page.
                var vERules = Engine.CodeRules;

                // Pages are zero-based: PageIndex 2 with PageSize 50 gives skip 100 and take 50.
                int _take = queryRequest.PageSize;
                int _skip = queryRequest.PageIndex * _take;

                bool hasOccurrencesLinksFilter = false;
                // The OccurrencesLinks filter is removed from the caller's own Filters list, so
                // the database-level ToVEFilter below does not see it.
                var occurrencesLinksFilter = queryRequest.Filters?.FirstOrDefault(x => x.Field == "OccurrencesLinks");

                if (occurrencesLinksFilter != null)
                {
                    hasOccurrencesLinksFilter = true;
                    queryRequest.Filters.Remove(occurrencesLinksFilter);
                }

                bool hasItemExtendedCategoryFilter = false;
                // The ParserExtendedCategory filter is likewise removed from the caller's request
                // before the query is built.
                var itemExtendedCategoryFilter = queryRequest.Filters?.FirstOrDefault(x => x.Field == "ParserExtendedCategory");

                if (itemExtendedCategoryFilter != null)
                {
                    hasItemExtendedCategoryFilter = true;
                    queryRequest.Filters.Remove(itemExtendedCategoryFilter);
                }

                long count;
                // The remaining filters are translated into the database query over defects.
                var query = ctx.VEDefects.AsNoTracking().ToVEFilter(queryRequest);

                if (hasOccurrencesLinksFilter)
                {
                    // With an OccurrencesLinks filter, every row passing the other filters is
                    // loaded into memory and the filter is applied there. The query then becomes
                    // LINQ to Objects, so the count, sorting and paging below also run in memory.
                    var resultsQuery = query.ToList();

                    var resultFilteredQuery = resultsQuery.AsQueryable().ToVEFilter(new VEPagedQueryRequest { Filters = new List<VEFilterField> { { occurrencesLinksFilter } } });

                    // Count is taken before paging, so it is the total number of filtered defects
                    // and not the size of the page.
                    count = resultFilteredQuery.LongCount();

                    query = resultFilteredQuery;
                }
                else
                    count = query.LongCount();

                var sortFields = new List<VESortField>();

                // A sort on "Item" is turned into a sort on ContainerParserId and put first. For
                // example, [Severity asc, Item desc] becomes [ContainerParserId desc, Severity
                // asc], and the Item entry is removed from the caller's SortFields.
                VESortField itemSortField = queryRequest.SortFields?.FirstOrDefault(x => x.SortField == "Item");

                if (itemSortField != null)
                {
                    sortFields.Add(new VESortField { SortField = "ContainerParserId", SortDirection = itemSortField.SortDirection });

                    queryRequest.SortFields.Remove(itemSortField);
                }

                //Sort issues with user defined sort fields
                if (queryRequest.SortFields != null && queryRequest.SortFields.Count > 0)
                {
                    foreach (var f in queryRequest.SortFields)
                    {
                        sortFields.Add(f);
                    }
                }

                // A null SortFields is passed when nothing was requested, leaving ToVEOrder to
                // apply its own ordering.
                query = query.ToVEOrder(new VEPagedQueryRequest { SortFields = sortFields.Count > 0 ? sortFields : null });

                // A negative skip, which comes from a negative PageIndex, applies no skip at all.
                if (_skip > -1)
                {
                    query = query.VESkip(_skip);
                }

                if (_take > 0)
                {
                    // The page size is capped at Engine.Settings.PagedResultPageSize: with a
                    // setting of 200, a PageSize of 500 takes only 200 rows. A PageSize of 0 or
                    // less applies no take.
                    query = query.VETake(_take > Engine.Settings.PagedResultPageSize ? Engine.Settings.PagedResultPageSize : _take);
                }

                // Only this page is materialized, and all of the enrichment below runs on these
                // defects alone.
                var defectsData = query.ToList();

                object[][] u = null;
                List<string> joinKeys = null;
                // Join data is built only when the time-machine request asks for the join-data
                // criteria.
                bool useJoinData = queryRequest.TimeMachineViewRequest != null && queryRequest.TimeMachineViewRequest.UseJoinDataCriteria;

                if (useJoinData)
                {
                    // For each DefectKey, this collects the data-clause ids of defect data clauses
                    // whose related items include any criterion item id, ordered by descending
                    // clause Id before Distinct.
                    var join_query = ctx.VEDataClauses.Where(x => x.TypeEnum == VEDataClauseType.Defect)
                        .Where(x => x.DefectKeyData.VEItems.VEItems1.Any(y => queryRequest.TimeMachineViewRequest.JoinDataModel.ItemIdCriteria.Contains(y.Id)))
                        .Select(x => new { x.Id, x.DefectKey, x.DefectKeyData.VEDataClauseId })
                        .GroupBy(x => x.DefectKey)
                        .Select(g => new { g.Key, VEDataClauseIds = g.OrderByDescending(y => y.Id).Select(y => y.VEDataClauseId).Distinct().ToList() })
                        .ToDictionary(x => x.Key, x => x.VEDataClauseIds);
                    joinKeys = join_query.Keys.ToList();

                    // u holds one array per join criterion. Each inner array is filled in the
                    // enumeration order of join_query, the order of joinKeys.
                    u = new object[queryRequest.TimeMachineViewRequest.JoinDataModel.JoinDataElementsCriteria.Count][];

                    for (int i = 0; i < queryRequest.TimeMachineViewRequest.JoinDataModel.JoinDataElementsCriteria.Count; i++)
                    {
                        // For criterion i, this reads the table cell at its 1-based Row and Column
                        // from the table named by TableId, grouped by data-clause id. Row 1,
                        // Column 3 reads RowIndex 0 and ColumnIndex 2.
                        var dict = ctx.VETableBodies.Where(x => x.VEDataClauseId == queryRequest.TimeMachineViewRequest.JoinDataModel.JoinDataElementsCriteria[i].TableId)
                            .Where(x => x.RowIndex == (queryRequest.TimeMachineViewRequest.JoinDataModel.JoinDataElementsCriteria[i].Row - 1))
                            .Where(x => x.ColumnIndex == (queryRequest.TimeMachineViewRequest.JoinDataModel.JoinDataElementsCriteria[i].Column - 1))
                            .Select(x => new { x.Content, x.VEDataClauseId })
                            .GroupBy(x => x.VEDataClauseId)
                            .Select(g => new { g.Key, Contents = g.Select(y => y.Content).ToList() })
                            .ToDictionary(x => x.Key, x => x.Contents);

                        // Each inner array has one slot per defect key, so every key gets a value
                        // slot for every criterion, null when nothing is found.
                        u[i] = new object[join_query.LongCount()];

                        int j = 0;

                        foreach (KeyValuePair<string, List<int>> kv in join_query)
                        {
                            string joinDataValue = null;

                            // The first clause id with non-empty content decides the value. The
                            // break after the pattern check ends the search even when no content
                            // matched the pattern.
                            foreach (int veDataClauseId in kv.Value)
                            {
                                if (dict.TryGetValue(veDataClauseId, out var contents) && contents != null && contents.Count > 0)
                                {
                                    // The first content is the default value and is kept when
                                    // there is no pattern or no content matches it.
                                    joinDataValue = contents[0];

                                    string pattern = queryRequest.TimeMachineViewRequest.JoinDataModel.JoinDataElementsCriteria[i].Filters;

                                    if (pattern != null)
                                    {
                                        string underscoreDash = "_-";
                                        string underscore = "_";

                                        pattern = pattern.Replace(underscoreDash, underscore);

                                        // After "_-" is replaced by "_", a leading underscore is
                                        // stripped, or else a trailing one. For example, "_ABC_"
                                        // becomes "ABC_", "ABC_" becomes "ABC", and "_-X" becomes
                                        // "X".
                                        pattern = !pattern.StartsWith(underscore) ? (pattern.EndsWith(underscore) ? pattern.Substring(0, pattern.Length - 1) : pattern) : pattern.Substring(1);

                                        // A pattern that IsRegexPattern accepts is converted with
                                        // ConvertToRegexPattern before matching.
                                        if (VECommonHelper.IsRegexPattern(pattern, out _))
                                        {
                                            pattern = VECommonHelper.ConvertToRegexPattern(pattern);
                                        }

                                        // The first content that StringPatternMatch accepts
                                        // replaces the default value.
                                        for (int k = 0; k < contents.Count; k++)
                                        {
                                            if (!VECommonHelper.StringPatternMatch(contents[k], pattern, true))
                                                continue;

                                            joinDataValue = contents[k];
                                            break;
                                        }
                                    }

                                    break;
                                }
                            }

                            // The value stays null when none of the key's clause ids has content
                            // in this cell.
                            u[i][j] = joinDataValue;

                            ++j;
                        }
                    }
                }

                // Scores use the same severity-to-weight mapping as the single lookup. Each
                // parallel call writes only its own defect, so no state is shared between them.
                defectsData.AsParallel().ForAll(defect =>
                {
                    defect.Score = defect.Occurrences * (defect.SeverityEnum == VEDefectSeverity.AIMajor
                        ? VEDefectHelper.GetImpactWeight(VERuleEngine.VERuleImpactLevel.Major)
                        : defect.SeverityEnum == VEDefectSeverity.Major
                            ? VEDefectHelper.GetImpactWeight(VERuleEngine.VERuleImpactLevel.Major)
                            : defect.SeverityEnum == VEDefectSeverity.Blocker
                                ? VEDefectHelper.GetImpactWeight(VERuleEngine.VERuleImpactLevel.Critical)
                                : defect.SeverityEnum == VEDefectSeverity.Minor
                                    ? VEDefectHelper.GetImpactWeight(VERuleEngine.VERuleImpactLevel.Minor)
                                    : defect.SeverityEnum == VEDefectSeverity.Critical
                                        ? VEDefectHelper.GetImpactWeight(VERuleEngine.VERuleImpactLevel.Critical)
                                        : 0);
                });

                foreach (var defect in defectsData)
                {
                    var verule = vERules.FirstOrDefault(x => x.ParserId == defect.DefectKeyParserId);

                    defect.CodeRule = verule;
                }

                // The latest completed analysis is looked up once and scopes every defect on the
                // page.
                var lastAnalysis = ctx.Analyses.Where(x => x.Status == Analysis.Status.Completed.ToString()).OrderByDescending(x => x.Id).FirstOrDefault();

                foreach (var defect in defectsData)
                {
                    VESourceCodeExtractLog.TraceInfo($"Defect[{defect.Id}].DefectKeyData get item...");

                    // Defects whose item cannot be resolved get none of the enrichment below,
                    // including task data, and only the "item not found" trace is written.
                    defect.Item = Engine.CurrentProject.GetVeItemByParserId(defect.ContainerParserId, lastAnalysis.Id);

                    if (defect.Item != null)
                    {
                        VESourceCodeExtractLog.TraceInfo($"Defect[{defect.Id}].DefectKeyData item found");

                        VEMacroBase veMacroBase = VEMacroManager.Macros.FirstOrDefault(x => x.Id == "GLOBAL_GetItemContainers");

                        // Without the container macro, a resolved defect gets no containers,
                        // source code or links but still gets its task data.
                        if (veMacroBase != null)
                        {
                            List<VEItemUI> itemUIContainers = veMacroBase.GetResult(this.Engine, new List<VEItemUI> { defect.Item }, this.Engine.ProjectDatabaseCS, lastAnalysis.Id, veMacroBase.CancelToken);

                            defect.ItemLocationContainers = itemUIContainers;

                            bool isActual = false;
                            VEItemUI veItemContainer = (defect.Item);

                            if (defect.ItemLocationContainers != null)
                            {
                                // Same backward walk as in the single lookup: the last valid
                                // container from the end wins, and index 0 is never chosen.
                                for (int i = (defect.ItemLocationContainers.Count - 1); i > 0; --i)
                                {
                                    if (defect.ItemLocationContainers[i].Type.IsValidContainer())
                                    {
                                        veItemContainer = (defect.ItemLocationContainers[i]);
                                        break;
                                    }
                                }
                            }

                            VESourceCodeExtractLog.TraceInfo($"Defect[{defect.Id}].DefectKeyData get source code...");

                            string sourceCode = Engine.Macro.GetActualSourceCode(veItemContainer, out isActual, lastAnalysis.Id);

                            if (!VECommonHelper.IsNullOrEmpty(sourceCode))
                            {
                                VELanguage language = VELanguage.Unknown;

                                if (defect.Item.SourceCodeExtractedId > 0)
                                    language = Engine.CurrentProject.GetSourceCodeLanguage(defect.Item);

                                // The COBOL statement substitution here checks the defect's
                                // attached CodeRule, which is the same rule matched by ParserId
                                // above.
                                if (language == VELanguage.Cobol && defect.CodeRule != null && defect.CodeRule.VELanguage != language)
                                {
                                    if (defect.Item.Type == VEItemType.CobolSection)
                                    {
                                        var veStatementItem = Engine.Macro.GetChildrenOfType(lastAnalysis.Id, defect.Item, VEItemType.CobolStatement);

                                        if (veStatementItem != null)
                                        {
                                            sourceCode = Engine.Macro.GetActualSourceCode(veStatementItem, out isActual, lastAnalysis.Id);
                                        }
                                    }
                                }

                                defect.SourceCode = sourceCode;
                                defect.IsActualSourceCode = isActual;
                                defect.VELanguage = language;

                                VESourceCodeExtractLog.TraceInfo($"Defect[{defect.Id}].DefectKeyData load links...");
                                // Links are filtered, updated and pruned in the same order as in
                                // the single-defect lookup.
                                defect.OccurrencesLinks = Engine.Macro.GetVELinksForDefect(defect.Id, lastAnalysis.Id)?.Where(x => x.LineNumber > 0).ToList();

                                if (isActual && defect.OccurrencesLinks != null)
                                {
                                    UpdateIssuesBasedOnVEItem(veItemContainer, defect.OccurrencesLinks);
                                }

                                defect.OccurrencesLinks?.RemoveAll(x => x.LineNumber < 0);

                                // k is the position of this defect's key in joinKeys and selects
                                // its join value u[i][k] for every link of the defect.
                                int k = useJoinData ? joinKeys.IndexOf(defect.DefectKey) : -1;

                                // Each link gets its test count, its file location and, when join
                                // data is used, one join value per criterion.
                                defect.OccurrencesLinks?.ForEach(x =>
                                {
                                    x.SourcecodeTestsNumber = VETraceHelper.GetSourceCodeTestsNumber(x.SourcecodeLocation, language != VELanguage.Unknown ? language : defect.CodeRule.VELanguage, language == VELanguage.Cobol);
                                    x.DefectKeyData = null;

                                    Engine.Macro.GetProjectPathLocation(x, out var fileExtension, out var fileId, out string filePath);
                                    x.FileId = fileId;
                                    x.FilePath = filePath;
                                    x.FileExtension = fileExtension;

                                    if (useJoinData)
                                    {
                                        x.UseJoinDataCriteria = true;

                                        List<VEJoinDataElementResultValue> lJoinDataElementResultValues = new List<VEJoinDataElementResultValue>();

                                        // Values are added in criterion order and paired with each
                                        // criterion's RuleGuid. When the defect key is not in
                                        // joinKeys, k is -1, indexing u[i] throws, and the catch
                                        // logs the exception, so that criterion adds no value.
                                        for (int i = 0; i < u.Length; i++)
                                        {
                                            try
                                            {
                                                lJoinDataElementResultValues.Add(new VEJoinDataElementResultValue
                                                {
                                                    ResultValue = u[i][k],
                                                    RuleGuid = queryRequest.TimeMachineViewRequest.JoinDataModel.JoinDataElementsCriteria[i].JoinDataElement.RuleGuid
                                                });
                                            }
                                            catch (Exception ex)
                                            {
                                                VETraceHelper.WriteException(ex);
                                            }
                                        }

                                        x.JoinDataElementResultValues = lJoinDataElementResultValues;
                                    }
                                });

                                // References are resolved unless the request is a CS export
                                // without a metadata reference; a request with no
                                // TimeMachineViewRequest always resolves them.
                                if (queryRequest.TimeMachineViewRequest == null || !queryRequest.TimeMachineViewRequest.IsCSExport || queryRequest.TimeMachineViewRequest.HasMetadataReference)
                                {
                                    Engine.ResolveReferenceToExts(defect.OccurrencesLinks, veItemContainer.Id, lastAnalysis.Id);
                                }

                                // When a Document is requested, Occurrences is reset to the number
                                // of links left after pruning, or 0 when there are none.
                                if (queryRequest.TimeMachineViewRequest?.Document != null)
                                {
                                    defect.Occurrences = defect.OccurrencesLinks?.Count ?? 0;
                                }
                            }
                        }

                        // Task data is loaded here with a synchronous query, one query per defect
                        // on the page, and is copied under the same assignee rule as in the single
                        // lookup.
                        if (defect.TaskId.HasValue)
                        {
                            var taskCollection = ctx.VETasks.AsNoTracking().Where(t => t.Id == defect.TaskId.Value);

                            var task = taskCollection.Select(t => new
                            {
                                t.AssignedUserId,
                                t.ReporterUserId,
                                t.PriorityEnum,
                                t.StatusEnum,
                                t.ExpectedDate,
                                t.Title,
                                t.Description,
                                t.TaskTypeEnum
                            }).FirstOrDefault();

                            if (task != null && task.AssignedUserId.HasValue)
                            {
                                defect.AssignedUserId = task.AssignedUserId;
                                defect.ReporterUserId = task.ReporterUserId;
                                defect.TaskPriority = task.PriorityEnum;
                                defect.TaskStatus = task.StatusEnum;
                                defect.ExpectedDate = task.ExpectedDate;
                                defect.TaskDescription = task.Description;
                                defect.TaskTitle = task.Title;
                                defect.TaskType = task.TaskTypeEnum;

                                var assigneeUser = Engine.Users.GetUser(task.AssignedUserId.Value);
                                var reporterUser = Engine.Users.GetUser(task.ReporterUserId);

                                if (assigneeUser != null)
                                {
                                    // The display name falls back to UserName only when both the
                                    // first and last names are blank or whitespace.
                                    defect.AssigneeName = !(string.IsNullOrWhiteSpace(assigneeUser.FirstName) && string.IsNullOrWhiteSpace(assigneeUser.LastName))
                                        ? (assigneeUser.FirstName + " " + assigneeUser.LastName).Trim()
                                        : assigneeUser.UserName;
                                }

                                if (reporterUser != null)
                                {
                                    defect.ReporterName = !(string.IsNullOrWhiteSpace(reporterUser.FirstName) && string.IsNullOrWhiteSpace(reporterUser.LastName))
                                        ? (reporterUser.FirstName + " " + reporterUser.LastName).Trim()
                                        : reporterUser.UserName;
                                }
                            }
                        }

                        VESourceCodeExtractLog.TraceInfo($"Defect[{defect.Id}].DefectKeyData done");
                    }
                    else
                    {
                        VESourceCodeExtractLog.TraceInfo($"Defect[{defect.Id}].DefectKeyData item not found");
                    }
                }

                ctx?.Dispose();

                // Count holds the total number of filtered defects, while Result holds only the
                // enriched defects of the requested page.
                return new VEPagedQueryResult<VEDefect> { Count = count, Result = defectsData };
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
                return null;
            }
        }
    }
}
