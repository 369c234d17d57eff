/*
 * ProcessAllDefects drives three steps in a fixed order, and each step needs the one before it.
 * ReadOccurrences uses two SQL reads and resolves each code-rule link in memory to a rule and a
 * container, building the occurrence list. ImportDefects creates, updates, reopens or resolves
 * defects through one Entity Framework context and one SaveChanges call. It returns the database
 * id of each defect key seen in this run. RecordDefectLinks writes the link rows, and it can only
 * run after that save, because new defects have no id before it. BuildResult and Statistics are
 * replaced at the start of each run and keep that run's counters only.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.ADO;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.VERuleEngine;

namespace Talmerex.VisualExpert.Engine.Analysis
{
    /// <summary>
    /// Analysis step 9: turns the code-rule links of an analysis into defects. Every link from an item to a code-rule item is an
    /// occurrence; occurrences of one rule in one container (the nearest enclosing item that has a ParserId) make one defect,
    /// keyed "ruleId|containerParserId". New keys become open defects, keys seen again are updated (a resolved one is reopened),
    /// and active defects whose key is gone are resolved. Each occurrence is recorded in VEDefectLink_N.
    /// </summary>
    internal sealed class VEDefectProcessor
    {
        /// <summary>
        /// Supplies the connection strings, the code-rule lookup and the current user used
        /// throughout the run.
        /// </summary>
        private readonly VEEngine engine;

        public VEDefectProcessor(VEEngine engine)
        {
            this.engine = engine ?? throw new ArgumentNullException(nameof(engine));
        }

        /// <summary>
        /// Link counters: ReadLinks equals InsertedRows plus the three skip counters of
        /// ReadOccurrences, because each link takes exactly one of those paths.
        /// </summary>
        internal AnalysisBuildResult BuildResult { get; private set; }

        internal ImportStatistics Statistics { get; private set; }

        /// <summary>
        /// The progress helper and its Secondary part may both be null; every report is skipped
        /// then.
        /// </summary>
        public void ProcessAllDefects(int analyseId, VEProgressReportingHelper progress)
        {
            BuildResult = new AnalysisBuildResult();
            Statistics = new ImportStatistics();

            progress?.Secondary?.SetProgress(1, 3, "Reading code rule occurrences");
            List<Occurrence> occurrences = ReadOccurrences(analyseId);

            progress?.Secondary?.SetProgress(2, 3, "Updating defects");
            Dictionary<string, int> defectIds = ImportDefects(analyseId, occurrences);

            progress?.Secondary?.SetProgress(3, 3, "Recording defect occurrences");
            RecordDefectLinks(analyseId, occurrences, defectIds);

            VETraceHelper.Write($"Defects of analysis {analyseId}: {Statistics.TotalOccurrences} occurrences, {Statistics.UniqueCurrentDefects} defects, {Statistics.NewDefects} new, {Statistics.ReopenedDefects} reopened, {Statistics.ResolvedDefects} resolved");
        }

        /// <summary>
        /// One code-rule link that passed every check, with the defect key computed from its rule
        /// and container.
        /// </summary>
        private sealed class Occurrence
        {
            public int LinkId;
            public int LineNumber;
            public VERule Rule;
            public VeItemRow Container;
            public string DefectKey;
        }

        /// <summary>
        /// The analysis id picks the VeItem_N and VeLink_N tables. All candidate containers are
        /// loaded first, so each link resolves its container from memory without a query per link.
        /// </summary>
        private List<Occurrence> ReadOccurrences(int analyseId)
        {
            var items = new Dictionary<string, VeItemRow>();
            var links = new List<(int LinkId, string SourceId, int LineNumber, string RuleId)>();

            using (SqlConnection connection = new SqlConnection(engine.ProjectDatabaseCS))
            {
                connection.Open();

                // Items that can hold a defect: those with a ParserId, keyed by their hierarchy id.
                using (SqlCommand command = connection.CreateCommand())
                {
                    // Id.ToString() returns the hierarchy path as text, such as "/1/4/", which is
                    // the form FindContainer walks upward.
                    command.CommandText = string.Format(@"SELECT vi.Id.ToString() as IdString, vi.Name, vi.VeItemType_Id, vi.ParserId, vi.Hash, vi.Level
                                                          FROM [dbo].[VeItem_{0}] vi WITH (NOLOCK)
                                                          WHERE vi.ParserId IS NOT NULL AND vi.ParserId <> ''", analyseId);
                    using (SqlDataReader reader = command.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            var row = new VeItemRow
                            {
                                Id = reader.GetString(0),
                                Name = reader.IsDBNull(1) ? string.Empty : reader.GetString(1),
                                VeItemTypeId = Convert.ToInt32(reader.GetValue(2)),
                                ParserId = reader.GetString(3),
                                Hash = reader.IsDBNull(4) ? string.Empty : Convert.ToString(reader.GetValue(4)),
                                Level = reader.IsDBNull(5) ? 0 : Convert.ToInt32(reader.GetValue(5))
                            };
                            // Indexing instead of Add means a repeated id keeps the last row read
                            // and does not throw.
                            items[row.Id] = row;
                        }
                    }
                }

                using (SqlCommand command = connection.CreateCommand())
                {
                    // The join keeps only links whose destination is a code-rule item. That item's
                    // ParserId is the rule id later passed to GetCodeRule.
                    command.CommandText = string.Format(@"SELECT vl.Id, vl.Source_Id.ToString() as SourceIdString, vl.LineNumber, rule.ParserId
                                                          FROM [dbo].[VeLink_{0}] vl WITH (NOLOCK)
                                                          INNER JOIN [dbo].[VeItem_{0}] rule WITH (NOLOCK) ON rule.Id = vl.Destination_Id
                                                          WHERE vl.VeLinkType_Id = @CodeRuleLink AND rule.VeItemType_Id = @CodeRuleItem", analyseId);
                    command.Parameters.Add(new SqlParameter("CodeRuleLink", (int)VELinkType.CodeRule));
                    command.Parameters.Add(new SqlParameter("CodeRuleItem", (int)VEItemType.CodeRule));
                    using (SqlDataReader reader = command.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            // A null line number becomes 0. Null source or rule ids stay null so
                            // the loop below can count the link as skipped.
                            links.Add((Convert.ToInt32(reader.GetValue(0)),
                                       reader.IsDBNull(1) ? null : reader.GetString(1),
                                       reader.IsDBNull(2) ? 0 : Convert.ToInt32(reader.GetValue(2)),
                                       reader.IsDBNull(3) ? null : reader.GetString(3)));
                        }
                    }
                }
            }

            BuildResult.ReadLinks = links.Count;
            var occurrences = new List<Occurrence>();

            foreach (var link in links)
            {
                // The checks run in a fixed order, and a link is counted under the first check it
                // fails: no source, then an unknown rule, then no container.
                if (string.IsNullOrEmpty(link.SourceId))
                {
                    BuildResult.SkippedMissingSourceItem++;
                    continue;
                }

                VERule rule = string.IsNullOrEmpty(link.RuleId) ? null : engine.GetCodeRule(link.RuleId);
                if (rule == null)
                {
                    BuildResult.SkippedMissingCodeRule++;
                    continue;
                }

                VeItemRow container = FindContainer(items, link.SourceId);
                if (container == null)
                {
                    BuildResult.SkippedMissingContainer++;
                    continue;
                }

                // Rule id "R12" in container ParserId "P7" gives key "R12|P7". All links of that
                // rule within that container share one key and so one defect.
                occurrences.Add(new Occurrence
                {
                    LinkId = link.LinkId,
                    LineNumber = link.LineNumber,
                    Rule = rule,
                    Container = container,
                    DefectKey = rule.VERuleID + "|" + container.ParserId
                });
                BuildResult.InsertedRows++;
            }

            return occurrences;
        }

        /// <summary>
        /// The item itself when it has a ParserId, else its nearest ancestor that has one ("/1/4/2/" → "/1/4/" → "/1/").
        /// </summary>
        private static VeItemRow FindContainer(Dictionary<string, VeItemRow> items, string hierarchyId)
        {
            string current = hierarchyId;
            // The root "/" ends the loop before any lookup, so the root item is never a container.
            while (!string.IsNullOrEmpty(current) && current != "/")
            {
                if (items.TryGetValue(current, out VeItemRow row))
                {
                    return row;
                }

                // Starting the backward search at Length-2 skips the trailing slash. For "/1/4/2/"
                // the search finds index 4, and the next path is "/1/4/".
                int cut = current.LastIndexOf('/', current.Length - 2);
                // A path with no earlier slash yields null, which ends the loop with no container.
                current = cut < 0 ? null : current.Substring(0, cut + 1);
            }

            return null;
        }

        private Dictionary<string, int> ImportDefects(int analyseId, List<Occurrence> occurrences)
        {
            // One timestamp is shared by every date and log entry written in this run.
            DateTime now = DateTime.UtcNow;
            // With no current user, log entries record 0 as their author.
            int logBy = engine.CurrentUser?.UserId ?? 0;
            // Every group holds at least one occurrence, so entry.Value[0] below always exists.
            var current = occurrences.GroupBy(x => x.DefectKey).ToDictionary(x => x.Key, x => x.ToList());

            Statistics.TotalOccurrences = occurrences.Count;
            Statistics.UniqueCurrentDefects = current.Count;

            using (var context = new SonataProjectEntities(engine.ProjectDatabaseEDMX))
            {
                // Every defect in the project table is loaded, not only those of this analysis.
                // When a key appears more than once, only the first row is kept and the others are
                // never touched.
                Dictionary<string, VEDefect> existing = context.VEDefects.ToList()
                    .GroupBy(x => x.DefectKey)
                    .ToDictionary(x => x.Key, x => x.First());

                foreach (var entry in current)
                {
                    // The first occurrence supplies the container name and hash, and for a new
                    // defect the rule as well.
                    Occurrence first = entry.Value[0];

                    if (existing.TryGetValue(entry.Key, out VEDefect defect))
                    {
                        Statistics.ExistingDefects++;

                        // The log is written before StatusEnum changes, so it records Resolved as
                        // the old status.
                        if (defect.StatusEnum == (int)VEDefectStatus.Resolved)
                        {
                            Statistics.ReopenedDefects++;
                            AddLog(context, defect, analyseId, VEDefectOperationType.StatusChanged, defect.StatusEnum, (int)VEDefectStatus.Open, now, logBy);
                            defect.StatusEnum = (int)VEDefectStatus.Open;
                            defect.ResolvedAnalysisId = null;
                            defect.ResolvedDate = null;
                        }

                        // The occurrence count is replaced with this analysis's count, not added
                        // to the earlier one.
                        defect.Occurrences = entry.Value.Count;
                        defect.ContainerName = first.Container.Name;
                        defect.ContainerHash = first.Container.Hash;
                        defect.LastDetectedAnalysisId = analyseId;
                        defect.LastDetectedDate = now;
                        defect.UpdatedDate = now;
                    }
                    else
                    {
                        Statistics.NewDefects++;
                        defect = new VEDefect
                        {
                            DefectKey = entry.Key,
                            CodeRuleId = first.Rule.VERuleID,
                            ContainerParserId = first.Container.ParserId,
                            ContainerName = first.Container.Name,
                            ContainerHash = first.Container.Hash,
                            SeverityEnum = (int)first.Rule.ImpactLevel,
                            TypeEnum = (int)first.Rule.Category,
                            StatusEnum = (int)VEDefectStatus.Open,
                            Occurrences = entry.Value.Count,
                            DetectedAnalysisId = analyseId,
                            LastDetectedAnalysisId = analyseId,
                            LastDetectedDate = now,
                            CreatedDate = now
                        };
                        context.VEDefects.Add(defect);
                        // Putting the new defect in existing lets the final return include it. The
                        // resolve loop skips it because its key is in current.
                        existing[entry.Key] = defect;
                        AddLog(context, defect, analyseId, VEDefectOperationType.Created, null, (int)VEDefectStatus.Open, now, logBy);
                    }
                }

                // Active defects that this analysis no longer finds are resolved by it.
                foreach (VEDefect defect in existing.Values.Where(x => !current.ContainsKey(x.DefectKey) && x.StatusEnum != (int)VEDefectStatus.Resolved))
                {
                    Statistics.ResolvedDefects++;
                    AddLog(context, defect, analyseId, VEDefectOperationType.StatusChanged, defect.StatusEnum, (int)VEDefectStatus.Resolved, now, logBy);
                    defect.StatusEnum = (int)VEDefectStatus.Resolved;
                    defect.ResolvedAnalysisId = analyseId;
                    defect.ResolvedDate = now;
                    defect.UpdatedDate = now;
                }

                // One save writes the new defects, the updates and every log entry together. New
                // defects receive their Id here, and the return below relies on it.
                context.SaveChanges();

                // Only keys found by this analysis are mapped, so resolved defects get no link
                // rows.
                return existing.Values.Where(x => current.ContainsKey(x.DefectKey)).ToDictionary(x => x.DefectKey, x => x.Id);
            }
        }

        /// <summary>
        /// The log is added to the defect's own collection and is saved with it. A creation passes
        /// no old status, so its old value stays null.
        /// </summary>
        private static void AddLog(SonataProjectEntities context, VEDefect defect, int analyseId, VEDefectOperationType operation, int? oldStatus, int newStatus, DateTime now, int logBy)
        {
            defect.VEDefectLogs.Add(new VEDefectLog
            {
                AnalysisId = analyseId,
                OperationEnum = (int)operation,
                OldTableIdOrEnum = oldStatus,
                NewTableIdOrEnum = newStatus,
                OldValue = oldStatus.HasValue ? VEDefectHelper.GetDefectStatus((VEDefectStatus)oldStatus.Value) : null,
                NewValue = VEDefectHelper.GetDefectStatus((VEDefectStatus)newStatus),
                LogDate = now,
                LogBy = logBy
            });
        }

        /// <summary>
        /// One parameterized command is reused for every row inside a single transaction. If an
        /// insert throws, Commit is never reached and disposing the transaction rolls back the rows
        /// written so far.
        /// </summary>
        private void RecordDefectLinks(int analyseId, List<Occurrence> occurrences, Dictionary<string, int> defectIds)
        {
            using (SqlConnection connection = new SqlConnection(engine.ProjectDatabaseCS))
            {
                connection.Open();
                using (SqlTransaction transaction = connection.BeginTransaction())
                using (SqlCommand command = connection.CreateCommand())
                {
                    command.Transaction = transaction;
                    command.CommandText = string.Format("INSERT INTO [dbo].[VEDefectLink_{0}] ([DefectId], [LinkId]) VALUES (@DefectId, @LinkId)", analyseId);
                    SqlParameter defectId = command.Parameters.Add(new SqlParameter("DefectId", 0));
                    SqlParameter linkId = command.Parameters.Add(new SqlParameter("LinkId", 0));

                    foreach (Occurrence occurrence in occurrences)
                    {
                        // An occurrence whose key has no defect id is counted and gets no link
                        // row.
                        if (!defectIds.TryGetValue(occurrence.DefectKey, out int id))
                        {
                            BuildResult.SkippedEmptyDefectKey++;
                            continue;
                        }

                        defectId.Value = id;
                        linkId.Value = occurrence.LinkId;
                        command.ExecuteNonQuery();
                    }

                    transaction.Commit();
                }
            }
        }
    }
}
