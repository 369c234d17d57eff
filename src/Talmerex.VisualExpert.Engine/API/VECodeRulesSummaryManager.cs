/*
 * Builds and reads code-rule statistics for an analysis, stored as Type/Key/Value rows in the
 * CodeRuleSummary table of a project database. The Create methods run INSERT…SELECT statements
 * that aggregate code-rule links, items and attributes from that analysis's own VeItem_n, VeLink_n
 * and VeAttribute_n tables. They do this either once per configured language or limited to one
 * application's part of the item hierarchy, running the statements one by one while advancing a
 * progress counter. The Get methods read those rows back for one analysis, or for every completed
 * analysis, together with a few totals of the preceding completed analysis. Each read starts from
 * zeroed entries made by SetCodeRuleSummary, and FillVECodeRuleDetails routes every row into the
 * summary by its Type. Database errors are traced and swallowed, so callers receive whatever was
 * filled before the failure.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Talmerex.VisualExpert.Common;
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Engine.Tools;
using System.Data;
using Talmerex.VisualExpert.VERuleEngine;
using Talmerex.VisualExpert.Engine.Analysis;
using Talmerex.VisualExpert.Engine.API.Common;
using System.Data.Common;
using Talmerex.VisualExpert.Common.Model;


namespace Talmerex.VisualExpert.Engine.API
{
    /// <summary>
    /// Static helper with no instance state. Every method opens and disposes its own SqlConnection
    /// from the connection string it is given. The Get methods only see rows that a Create method
    /// has already inserted for the analysis; until then they return the zeroed summaries built by
    /// SetCodeRuleSummary.
    /// </summary>
    class VECodeRulesSummaryManager
    {
        #region Constants
        /// <summary>
        /// Upper-case rule-type keys that FillVECodeRuleDetails compares with key.ToUpper().
        /// Because of that, a stored key in any casing, such as 'Bug', still feeds the matching
        /// reliability, security or maintainability total.
        /// </summary>
        private const string BUG = "BUG";
        private const string VULNERABILITY = "VULNERABILITY";
        private const string MAINTAINABILITY = "MAINTAINABILITY";
        #endregion
        /// <summary>
        /// Loads the project-level summary (rows whose ApplicationId is NULL) of the engine's
        /// current analysis for one language. A summary is always returned. With no rows, or on a
        /// database error, it keeps the zeros from SetCodeRuleSummary. An exception part way
        /// through the reader keeps the rows already applied and drops the rest.
        /// </summary>
        internal static VECodeRulesSummary GetCodeRulesSummary(VEEngine engine, VELanguage velanguage)
        {
            // ProjectDatabaseCS is used as the connection string for the project database that
            // holds both CodeRuleSummary and Analyse.
            string projectDB = engine.ProjectDatabaseCS;
            int analyseId = engine.AnalyseId;
            VECodeRulesSummary veCodeRulesSummary = new VECodeRulesSummary();
            // The entries must exist before any row is read, since FillVECodeRuleDetails only
            // updates keys already present and drops rows whose key has no entry.
            SetCodeRuleSummary(veCodeRulesSummary);
            try
            {
                using (SqlConnection connection = new SqlConnection(projectDB))
                {
                    connection.Open();
                    using (SqlCommand cmd = connection.CreateCommand())
                    {
                        
                        // Parameter names are given without the @ prefix while the query text uses
                        // @AnalyseId and so on. The summary types are passed as their int values
                        // because the Type column holds the enum number.
                        cmd.Parameters.Add(new SqlParameter("AnalyseId", analyseId));
                        cmd.Parameters.Add(new SqlParameter("TypeHistoricalAnalysis", (int)VERuleEngine.VECodeRuleSummaryType.IssuesHistoricalAnalysis));
                        cmd.Parameters.Add(new SqlParameter("TypeTechnicalDebt", (int)VERuleEngine.VECodeRuleSummaryType.IssuesAnalysisTechnicalDebt));
                        cmd.Parameters.Add(new SqlParameter("TypeRemediationCost", (int)VERuleEngine.VECodeRuleSummaryType.IssuesAnalysisRemediationCost));
                        cmd.Parameters.Add(new SqlParameter("AnalysisDate", (int)VERuleEngine.VECodeRuleSummaryType.AnalysisDate));
                        cmd.Parameters.Add(new SqlParameter("LanguageId", (int)velanguage));
                        StringBuilder query = new StringBuilder();
                        // The first SELECT takes the current analysis's project-level rows for
                        // this language. It also takes that analysis's AnalysisDate row, whatever
                        // its language and application. The UNION ALL half takes only the
                        // total-issue, tech-debt and remediation-cost rows of the highest
                        // completed analysis id below the current one. If there is no earlier
                        // completed analysis, the subquery yields NULL, that half returns nothing,
                        // and the Last… totals stay at zero.
                        query.Append(@"SELECT [AnalyseId], [Type], [Key], [Value] 
                                        FROM [dbo].[CodeRuleSummary] 
                                        WHERE ([LanguageId] = @LanguageId and [AnalyseId] = @AnalyseId and [ApplicationId] is NULL) 
                                        OR ([AnalyseId] = @AnalyseId and [Type] = @AnalysisDate)
                                        UNION ALL
                                        SELECT [AnalyseId], [Type], [Key], [Value] 
                                        FROM [dbo].[CodeRuleSummary]
                                        WHERE ([LanguageId] = @LanguageId 
                                        and [ApplicationId] is NULL
                                        and [AnalyseId] = (SELECT max([Id]) FROM [dbo].[Analyse] where Id < @AnalyseId and [Status] = N'Completed') 
                                        and ([Type] = @TypeHistoricalAnalysis or[Type] = @TypeTechnicalDebt or [Type] = @TypeRemediationCost))");
                        // For VELanguage.All, line and comment totals come from the other
                        // languages: rows with a different LanguageId are summed per Key. For
                        // example, 1200 lines stored for one language and 800 for another arrive
                        // as a single TotalLines row of 2000. The two extra parameters are added
                        // only here because only this text refers to them.
                        if (velanguage == VELanguage.All)
                        {
                            query.Append(@"UNION ALL
                                        SELECT [AnalyseId], [Type], [Key], SUM([Value]) [Value]
                                        FROM [dbo].[CodeRuleSummary] 
                                        WHERE [LanguageId] <> @LanguageId and [AnalyseId] = @AnalyseId and [ApplicationId] is NULL
                                            and ([Type] = @TypeTotalLines or [Type] = @TypeTotalComments)
                                        GROUP BY [AnalyseId], [Type], [Key]");
                            cmd.Parameters.Add(new SqlParameter("TypeTotalLines", (int)VERuleEngine.VECodeRuleSummaryType.TotalLines));
                            cmd.Parameters.Add(new SqlParameter("TypeTotalComments", (int)VERuleEngine.VECodeRuleSummaryType.TotalComments));
                        }
                        // The text is set only after the optional branch so that the command
                        // always runs the complete query, including the All union when it applies.
                        cmd.CommandText = query.ToString();
                        using (SqlDataReader reader = cmd.ExecuteReader())
                        {
                            // HasRows is false for an empty result, and the summary then keeps its
                            // seeded zeros.
                            if (reader.HasRows)
                            {
                                while (reader.Read())
                                {
                                    // Rows are applied in reader order. For the types that
                                    // FillVECodeRuleDetails assigns rather than adds, a later row
                                    // of the same Type and key overwrites an earlier one.
                                    FillVECodeRuleDetails(reader, veCodeRulesSummary, analyseId);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Connection, query and conversion failures are only traced. The caller cannot
                // tell a failed read from an analysis that simply has no issues.
                VETraceHelper.WriteException(ex);
            }
            return veCodeRulesSummary;
        }

        /// <summary>
        /// Builds one project-level summary per completed analysis of the current project, in the
        /// order GetAllAnalyses returns them. Each entry is compared against its own preceding
        /// completed analysis. Analyses with no CodeRuleSummary row at all are left out, so the
        /// list can be shorter than the number of completed analyses, or empty.
        /// </summary>
        internal static List<VECodeRulesSummary> GetCodeRulesSummaryHistory(VEEngine engine, VELanguage velanguage)
        {
            string projectDB = engine.ProjectDatabaseCS;
            int analyseId = engine.AnalyseId;
            List<VECodeRulesSummary> analysisHistory = new List<VECodeRulesSummary>();
            // Status is filtered in memory here. The SQL subquery applies its own Status =
            // 'Completed' test when it picks the preceding analysis.
            IEnumerable<Talmerex.VisualExpert.Engine.ADO.Analyse> completedAnalysis = engine.CurrentProject.GetAllAnalyses().Where(x => x.AnalyseStatus == Talmerex.VisualExpert.Engine.Analysis.Status.Completed);
            VECodeRulesSummary veCodeRulesSummary;
            foreach (Talmerex.VisualExpert.Engine.ADO.Analyse analysis in completedAnalysis)
            {
                // The flag stays false when the probe fails as well as when it finds nothing, so a
                // database error skips the analysis instead of adding a zeroed entry.
                bool analysisAvailable = false;
                try
                {
                    using (SqlConnection connection = new SqlConnection(projectDB))
                    {
                        connection.Open();
                        using (SqlCommand cmd = connection.CreateCommand())
                        {
                            // Existence probe: any row of the analysis counts, whatever its
                            // language or application. The integer id is formatted straight into
                            // the text. Only HasRows is used, and the reader is disposed without
                            // reading.
                            cmd.CommandText = string.Format(@"SELECT [Id]
      ,[AnalyseId]
      ,[Type]
      ,[Key]
      ,[Value]
      ,[LanguageId]
      ,[ApplicationId]
      ,[SourceCodeLocationId]
FROM [dbo].[CodeRuleSummary]
Where [AnalyseId]= {0}", analysis.Id);
                            using (SqlDataReader reader = cmd.ExecuteReader())
                            {
                                if (reader.HasRows)
                                {
                                    analysisAvailable = true;
                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    VETraceHelper.WriteException(ex);
                }
                // Skipping happens before any summary is built, so analyses without rows leave no
                // trace in the returned list.
                if (!analysisAvailable)
                {
                    continue;
                }
                // A new summary per analysis keeps each entry's values separate;
                // SetCodeRuleSummary seeds it before its rows are applied.
                veCodeRulesSummary = new VECodeRulesSummary();
                SetCodeRuleSummary(veCodeRulesSummary);
                try
                {
                    using (SqlConnection connection = new SqlConnection(projectDB))
                    {
                        connection.Open();
                        using (SqlCommand cmd = connection.CreateCommand())
                        {
                            cmd.Parameters.Add(new SqlParameter("AnalyseId", analysis.Id));
                            cmd.Parameters.Add(new SqlParameter("TypeHistoricalAnalysis", (int)VERuleEngine.VECodeRuleSummaryType.IssuesHistoricalAnalysis));
                            cmd.Parameters.Add(new SqlParameter("TypeTechnicalDebt", (int)VERuleEngine.VECodeRuleSummaryType.IssuesAnalysisTechnicalDebt));
                            cmd.Parameters.Add(new SqlParameter("TypeRemediationCost", (int)VERuleEngine.VECodeRuleSummaryType.IssuesAnalysisRemediationCost));
                            cmd.Parameters.Add(new SqlParameter("AnalysisDate", (int)VERuleEngine.VECodeRuleSummaryType.AnalysisDate));
                            cmd.Parameters.Add(new SqlParameter("LanguageId", (int)velanguage));
                            // This is the same text as in GetCodeRulesSummary without the
                            // VELanguage.All branch. For All, the line and comment totals
                            // therefore come only from rows stored under that language id itself.
                            string query = @"SELECT [AnalyseId], [Type], [Key], [Value] 
                                        FROM [dbo].[CodeRuleSummary] 
                                        WHERE ([LanguageId] = @LanguageId and [AnalyseId] = @AnalyseId and [ApplicationId] is NULL) 
                                        OR ([AnalyseId] = @AnalyseId and [Type] = @AnalysisDate)
                                        UNION ALL
                                        SELECT [AnalyseId], [Type], [Key], [Value] 
                                        FROM [dbo].[CodeRuleSummary]
                                        WHERE ([LanguageId] = @LanguageId 
                                        and [ApplicationId] is NULL
                                        and [AnalyseId] = (SELECT max([Id]) FROM [dbo].[Analyse] where Id < @AnalyseId and [Status] = N'Completed') 
                                        and ([Type] = @TypeHistoricalAnalysis or[Type] = @TypeTechnicalDebt or [Type] = @TypeRemediationCost))";
                            cmd.CommandText = query;
                            using (SqlDataReader reader = cmd.ExecuteReader())
                            {
                                if (reader.HasRows)
                                {
                                    while (reader.Read())
                                    {
                                        // Passing analysis.Id rather than engine.AnalyseId makes
                                        // each entry treat its own rows as current and the
                                        // subquery's rows as the previous analysis.
                                        FillVECodeRuleDetails(reader, veCodeRulesSummary, analysis.Id);
                                    }
                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    VETraceHelper.WriteException(ex);
                }
                // Added even when the second read failed, so an entry can hold only seeded zeros.
                analysisHistory.Add(veCodeRulesSummary);
            }
            return analysisHistory;
        }

        /// <summary>
        /// Per-application form of GetCodeRulesSummaryHistory: the read matches ApplicationId to
        /// the node's HierarchyId instead of NULL. The existence probe is not limited to the
        /// application. An analysis summarised only at project level, or only for other
        /// applications, therefore still yields an entry, with zeros everywhere except its analysis
        /// date.
        /// </summary>
        internal static List<VECodeRulesSummary> GetCodeRulesSummaryHistoryPerApplication(VEEngine engine, VELanguage velanguage, VEItemUI applicationItem)
        {
            string projectDB = engine.ProjectDatabaseCS;
            int analyseId = engine.AnalyseId;
            List<VECodeRulesSummary> analysisHistory = new List<VECodeRulesSummary>();
            IEnumerable<Talmerex.VisualExpert.Engine.ADO.Analyse> completedAnalysis = engine.CurrentProject.GetAllAnalyses().Where(x => x.AnalyseStatus == Talmerex.VisualExpert.Engine.Analysis.Status.Completed);
            VECodeRulesSummary veCodeRulesSummary;
            foreach (Talmerex.VisualExpert.Engine.ADO.Analyse analysis in completedAnalysis)
            {
                bool analysisAvailable = false;
                try
                {
                    using (SqlConnection connection = new SqlConnection(projectDB))
                    {
                        connection.Open();
                        using (SqlCommand cmd = connection.CreateCommand())
                        {
                            cmd.CommandText = string.Format(@"SELECT [Id]
      ,[AnalyseId]
      ,[Type]
      ,[Key]
      ,[Value]
      ,[LanguageId]
      ,[ApplicationId]
      ,[SourceCodeLocationId]
FROM [dbo].[CodeRuleSummary]
Where [AnalyseId]= {0}", analysis.Id);
                            using (SqlDataReader reader = cmd.ExecuteReader())
                            {
                                if (reader.HasRows)
                                {
                                    analysisAvailable = true;
                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    VETraceHelper.WriteException(ex);
                }
                if (!analysisAvailable)
                {
                    continue;
                }
                veCodeRulesSummary = new VECodeRulesSummary();
                SetCodeRuleSummary(veCodeRulesSummary);
                try
                {
                    using (SqlConnection connection = new SqlConnection(projectDB))
                    {
                        connection.Open();
                        using (SqlCommand cmd = connection.CreateCommand())
                        {
                            cmd.Parameters.Add(new SqlParameter("AnalyseId", analysis.Id));
                            cmd.Parameters.Add(new SqlParameter("TypeHistoricalAnalysis", (int)VERuleEngine.VECodeRuleSummaryType.IssuesHistoricalAnalysis));
                            cmd.Parameters.Add(new SqlParameter("TypeTechnicalDebt", (int)VERuleEngine.VECodeRuleSummaryType.IssuesAnalysisTechnicalDebt));
                            cmd.Parameters.Add(new SqlParameter("TypeRemediationCost", (int)VERuleEngine.VECodeRuleSummaryType.IssuesAnalysisRemediationCost));
                            cmd.Parameters.Add(new SqlParameter("AnalysisDate", (int)VERuleEngine.VECodeRuleSummaryType.AnalysisDate));
                            cmd.Parameters.Add(new SqlParameter("LanguageId", (int)velanguage));
                            // A null HierarchyId is sent as an empty string so the parameter
                            // always carries a value. That value matches only rows stored with an
                            // empty ApplicationId.
                            cmd.Parameters.Add(new SqlParameter("ApplicationId", (object)applicationItem.HierarchyId ?? string.Empty));
                            // ApplicationId = @ApplicationId replaces the IS NULL test in both
                            // halves. The AnalysisDate branch stays unscoped, so it can match the
                            // date rows of both the project-level and per-application inserts.
                            // Those rows carry the same start date, and the last one read is kept.
                            string query = @"SELECT [AnalyseId], [Type], [Key], [Value] 
                                        FROM [dbo].[CodeRuleSummary] 
                                        WHERE ([LanguageId] = @LanguageId and [AnalyseId] = @AnalyseId and [ApplicationId] = @ApplicationId) 
                                        OR ([AnalyseId] = @AnalyseId and [Type] = @AnalysisDate)
                                        UNION ALL
                                        SELECT [AnalyseId], [Type], [Key], [Value] 
                                        FROM [dbo].[CodeRuleSummary]
                                        WHERE ([LanguageId] = @LanguageId 
                                        and [ApplicationId] = @ApplicationId
                                        and [AnalyseId] = (SELECT max([Id]) FROM [dbo].[Analyse] where Id < @AnalyseId and [Status] = N'Completed') 
                                        and ([Type] = @TypeHistoricalAnalysis or[Type] = @TypeTechnicalDebt or [Type] = @TypeRemediationCost))";
                            cmd.CommandText = query;
                            using (SqlDataReader reader = cmd.ExecuteReader())
                            {
                                if (reader.HasRows)
                                {
                                    while (reader.Read())
                                    {
                                        FillVECodeRuleDetails(reader, veCodeRulesSummary, analysis.Id);
                                    }
                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    VETraceHelper.WriteException(ex);
                }
                // As in the project-level history, the entry is added even if the read failed
                // after the probe succeeded.
                analysisHistory.Add(veCodeRulesSummary);
            }
            return analysisHistory;
        }

        /// <summary>
        /// Single-analysis form of the per-application read. It uses engine.AnalyseId and the
        /// node's HierarchyId, and returns the seeded summary on an empty result or an error, like
        /// GetCodeRulesSummary. It has no VELanguage.All branch, so lines and comments are only
        /// those stored for the given language id.
        /// </summary>
        internal static VECodeRulesSummary GetCodeRulesSummaryForApplication(VEEngine engine, VELanguage velanguage, VEItemUI applicationItem)
        {
            string projectDB = engine.ProjectDatabaseCS;
            int analyseId = engine.AnalyseId;
            VECodeRulesSummary veCodeRulesSummary = new VECodeRulesSummary();
            SetCodeRuleSummary(veCodeRulesSummary);
            try
            {
                using (SqlConnection connection = new SqlConnection(projectDB))
                {
                    connection.Open();
                    using (SqlCommand cmd = connection.CreateCommand())
                    {
                        cmd.Parameters.Add(new SqlParameter("AnalyseId", analyseId));
                        cmd.Parameters.Add(new SqlParameter("TypeHistoricalAnalysis", (int)VERuleEngine.VECodeRuleSummaryType.IssuesHistoricalAnalysis));
                        cmd.Parameters.Add(new SqlParameter("TypeTechnicalDebt", (int)VERuleEngine.VECodeRuleSummaryType.IssuesAnalysisTechnicalDebt));
                        cmd.Parameters.Add(new SqlParameter("TypeRemediationCost", (int)VERuleEngine.VECodeRuleSummaryType.IssuesAnalysisRemediationCost));
                        cmd.Parameters.Add(new SqlParameter("AnalysisDate", (int)VERuleEngine.VECodeRuleSummaryType.AnalysisDate));
                        cmd.Parameters.Add(new SqlParameter("LanguageId", (int)velanguage));
                        // The id written by CreateCodeRulesSummaryPerApplication is the node's
                        // HierarchyId with quotes doubled only for the SQL literal. Stored and
                        // looked-up values therefore agree for ordinary ids.
                        cmd.Parameters.Add(new SqlParameter("ApplicationId", (object)applicationItem.HierarchyId ?? string.Empty));
                        string query = @"SELECT [AnalyseId], [Type], [Key], [Value] 
                                        FROM [dbo].[CodeRuleSummary] 
                                        WHERE ([LanguageId] = @LanguageId and [AnalyseId] = @AnalyseId and [ApplicationId] = @ApplicationId) 
                                        OR ([AnalyseId] = @AnalyseId and [Type] = @AnalysisDate)
                                        UNION ALL
                                        SELECT [AnalyseId], [Type], [Key], [Value] 
                                        FROM [dbo].[CodeRuleSummary]
                                        WHERE ([LanguageId] = @LanguageId 
                                        and [ApplicationId] = @ApplicationId
                                        and [AnalyseId] = (SELECT max([Id]) FROM [dbo].[Analyse] where Id < @AnalyseId and [Status] = N'Completed') 
                                        and ([Type] = @TypeHistoricalAnalysis or[Type] = @TypeTechnicalDebt or [Type] = @TypeRemediationCost))";
                        cmd.CommandText = query;
                        using (SqlDataReader reader = cmd.ExecuteReader())
                        {
                            if (reader.HasRows)
                            {
                                while (reader.Read())
                                {
                                    FillVECodeRuleDetails(reader, veCodeRulesSummary, analyseId);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
            return veCodeRulesSummary;
        }

        /// <summary>
        /// Seeds the summary with one zeroed VECodeRuleDetails per enum name: three dictionaries
        /// keyed by VERuleType names and seven keyed by VERuleImpactLevel names. The keys are the
        /// enum member names, so a stored Key must equal one of them for FillVECodeRuleDetails to
        /// find it. The method is meant for a fresh summary; a second call on the same one would
        /// Add the same keys again.
        /// </summary>
        private static void SetCodeRuleSummary(VECodeRulesSummary veCodeRulesSummary)
        {
            foreach (string type in Enum.GetNames(typeof(VERuleType)))
            {
                // Rule-type counts use ThousandFormatWithCulture, while the per-type tech-debt and
                // remediation minutes use None. The label format is fixed here, at creation, and
                // row values never change it.
                VECodeRuleDetails veCodeRuleDetails = new VECodeRuleDetails(ItemLabelFormatType.ThousandFormatWithCulture);
                veCodeRuleDetails.ItemName = type;
                veCodeRuleDetails.ItemValue = 0;
                veCodeRulesSummary.CodeRuleIssuesByType.Add(type, veCodeRuleDetails);

                VECodeRuleDetails veCodeRuleAnalysisDetails = new VECodeRuleDetails(ItemLabelFormatType.None);
                veCodeRuleAnalysisDetails.ItemName = type;
                veCodeRuleAnalysisDetails.ItemValue = 0;
                veCodeRulesSummary.CodeRuleIssuesByAnalysisTechDebtByType.Add(type, veCodeRuleAnalysisDetails);

                VECodeRuleDetails veCodeRuleRemediationCostAnalysisDetails = new VECodeRuleDetails(ItemLabelFormatType.None);
                veCodeRuleRemediationCostAnalysisDetails.ItemName = type;
                veCodeRuleRemediationCostAnalysisDetails.ItemValue = 0;
                veCodeRulesSummary.CodeRuleIssuesByAnalysisRemediationCostByType.Add(type, veCodeRuleRemediationCostAnalysisDetails);
            }

            foreach (string severity in Enum.GetNames(typeof(VERuleImpactLevel)))
            {
                VECodeRuleDetails veCodeRuleDetails = new VECodeRuleDetails(ItemLabelFormatType.ThousandFormatWithCulture);
                veCodeRuleDetails.ItemName = severity;
                veCodeRuleDetails.ItemValue = 0;
                veCodeRulesSummary.CodeRuleIssuesBySeverity.Add(severity, veCodeRuleDetails);
                // Severity counts get the thousand format, and the severity-level tech debt and
                // remediation cost get DaysWithoutSign. The four Actual… dictionaries seeded below
                // carry raw values with no format.
                VECodeRuleDetails veCodeRuleAnalysisDetails = new VECodeRuleDetails(ItemLabelFormatType.DaysWithoutSign);
                veCodeRuleAnalysisDetails.ItemName = severity;
                veCodeRuleAnalysisDetails.ItemValue = 0;
                veCodeRulesSummary.CodeRuleIssuesByAnalysisTechDebt.Add(severity, veCodeRuleAnalysisDetails);
                VECodeRuleDetails veCodeRuleRemediationCostAnalysisDetails = new VECodeRuleDetails(ItemLabelFormatType.DaysWithoutSign);
                veCodeRuleRemediationCostAnalysisDetails.ItemName = severity;
                veCodeRuleRemediationCostAnalysisDetails.ItemValue = 0;
                veCodeRulesSummary.CodeRuleIssuesByAnalysisRemediationCost.Add(severity, veCodeRuleRemediationCostAnalysisDetails);

                VECodeRuleDetails remediationCostSeverityPerAnalysis = new VECodeRuleDetails(ItemLabelFormatType.None);
                remediationCostSeverityPerAnalysis.ItemName = severity;
                remediationCostSeverityPerAnalysis.ItemValue = 0;
                veCodeRulesSummary.ActualValuesOfRemediationCostBySeverityPerAnalysis.Add(severity, remediationCostSeverityPerAnalysis);

                VECodeRuleDetails techDebtSeverityPerAnalysis = new VECodeRuleDetails(ItemLabelFormatType.None);
                techDebtSeverityPerAnalysis.ItemName = severity;
                techDebtSeverityPerAnalysis.ItemValue = 0;
                veCodeRulesSummary.ActualValuesOfTechnicalDebtBySeverityPerAnalysis.Add(severity, techDebtSeverityPerAnalysis);

                VECodeRuleDetails issuesInRemediationCostBySeverityPerAnalysis = new VECodeRuleDetails(ItemLabelFormatType.None);
                issuesInRemediationCostBySeverityPerAnalysis.ItemName = severity;
                issuesInRemediationCostBySeverityPerAnalysis.ItemValue = 0;
                veCodeRulesSummary.ActualValuesOfNoOfIssuesInRemediationCostBySeverityPerAnalysis.Add(severity, issuesInRemediationCostBySeverityPerAnalysis);

                VECodeRuleDetails issuesInTechDebtBySeverityPerAnalysis = new VECodeRuleDetails(ItemLabelFormatType.None);
                issuesInTechDebtBySeverityPerAnalysis.ItemName = severity;
                issuesInTechDebtBySeverityPerAnalysis.ItemValue = 0;
                veCodeRulesSummary.ActualValuesOfNoOfIssuesInTechnicalDebtBySeverityPerAnalysis.Add(severity, issuesInTechDebtBySeverityPerAnalysis);

            }
        }

        /// <summary>
        /// Routes one reader row into the summary by its Type column. Rows whose AnalyseId differs
        /// from currentAnalysisId count as the preceding analysis. Only the total-issue, tech-debt
        /// and remediation-cost cases use such rows; every per-key breakdown ignores them. A key
        /// with no seeded entry is dropped, since every dictionary update goes through TryGetValue.
        /// </summary>
        private static void FillVECodeRuleDetails(SqlDataReader reader, VECodeRulesSummary veCodeRulesSummary, int currentAnalysisId)
        {
            // Type holds the enum number as text. Enum.TryParse accepts numeric strings, including
            // numbers that have no named member, and those match no case. Text that does not parse
            // becomes -1, which also matches no case, so the row is ignored.
            if (!Enum.TryParse(reader["Type"].ToString(), out VECodeRuleSummaryType veCodeRuleType)) veCodeRuleType = (VECodeRuleSummaryType)(-1);
            string key = Convert.ToString(reader["Key"]);
            // Convert.ToInt32 throws on DBNull or on non-numeric text. The exception leaves this
            // method and ends the caller's read loop inside the caller's try block.
            int value = Convert.ToInt32(reader["Value"]);
            // The row's own analysis id is what separates current rows from those of the preceding
            // analysis.
            int analyseId = Convert.ToInt32(reader["AnalyseId"]);
            switch (veCodeRuleType)
            {
                case VERuleEngine.VECodeRuleSummaryType.IssuesByType:
                    // Dictionary entries accumulate, while the three totals below are overwritten.
                    // For example, two rows with the same key and values 4 and 6 leave the entry
                    // at 10 and the total at the later 6.
                    if (veCodeRulesSummary.CodeRuleIssuesByType.TryGetValue(key, out VECodeRuleDetails veCodeRuleDetails))
                    {
                        veCodeRuleDetails.ItemValue += value;
                        // ToUpper makes the match case-insensitive. A key other than the three
                        // constants updates only its dictionary entry.
                        switch (key.ToUpper())
                        {
                            case BUG:
                                veCodeRulesSummary.TotalReliabilityIssues = value;
                                break;
                            case VULNERABILITY:
                                veCodeRulesSummary.TotalSecurityIssues = value;
                                break;
                            case MAINTAINABILITY:
                                veCodeRulesSummary.TotalMaintainabilityIssues = value;
                                break;
                        }
                    }
                    break;
                // Severity counts accumulate like the type counts, and an unknown severity key is
                // ignored.
                case VERuleEngine.VECodeRuleSummaryType.IssuesBySeverity:
                    if (veCodeRulesSummary.CodeRuleIssuesBySeverity.TryGetValue(key, out VECodeRuleDetails bySeverity))
                    {
                        bySeverity.ItemValue += value;
                    }
                    break;
                // The plain issue count of each analysis drives the trend figure. A row from the
                // preceding analysis sets LastAnalysisTotalIssues, and the current one sets
                // TotalIssues.
                case VERuleEngine.VECodeRuleSummaryType.IssuesHistoricalAnalysis:
                    if (analyseId != currentAnalysisId)
                        veCodeRulesSummary.LastAnalysisTotalIssues = value;
                    else
                        veCodeRulesSummary.TotalIssues = value;
                    break;
                // Current rows set the per-severity minutes and add them to TotalTechDebtMinutes;
                // for example, severity rows of 30 and 10 give 40. A severity with no entry adds
                // nothing to the current total. Previous-analysis rows add to
                // LastAnalysisTotalTechDebtMinutes whatever their key, so the two totals can
                // differ by rows whose key has no entry.
                case VERuleEngine.VECodeRuleSummaryType.IssuesAnalysisTechnicalDebt:
                    if (analyseId != currentAnalysisId)
                    {
                        veCodeRulesSummary.LastAnalysisTotalTechDebtMinutes += value;
                    }
                    else
                    {
                        if (veCodeRulesSummary.CodeRuleIssuesByAnalysisTechDebt.TryGetValue(key, out VECodeRuleDetails byAnalysisTechDebt))
                        {
                            byAnalysisTechDebt.ItemValue = value;
                            veCodeRulesSummary.TotalTechDebtMinutes += value;
                        }
                    }
                    break;
                // Per-type breakdowns and the Actual… values below come only from the current
                // analysis. The read queries never select these types for the preceding analysis
                // anyway.
                case VERuleEngine.VECodeRuleSummaryType.IssuesAnalysisTechnicalDebtByType:
                    if (analyseId == currentAnalysisId)
                    {
                        if (veCodeRulesSummary.CodeRuleIssuesByAnalysisTechDebtByType.TryGetValue(key, out VECodeRuleDetails byAnalysisTechDebtPerIssue))
                        {
                            byAnalysisTechDebtPerIssue.ItemValue = value;
                        }
                    }
                    break;
                // Same split as the technical-debt case, summing remediation minutes into
                // TotalRemediationCostMinutes for the current analysis and
                // LastAnalysisTotalRemediationCostMinutes for the preceding one.
                case VERuleEngine.VECodeRuleSummaryType.IssuesAnalysisRemediationCost:
                    if (analyseId != currentAnalysisId)
                    {
                        veCodeRulesSummary.LastAnalysisTotalRemediationCostMinutes += value;
                    }
                    else
                    {
                        if (veCodeRulesSummary.CodeRuleIssuesByAnalysisRemediationCost.TryGetValue(key, out VECodeRuleDetails byAnalysisRemediationCost))
                        {
                            byAnalysisRemediationCost.ItemValue = value;
                            veCodeRulesSummary.TotalRemediationCostMinutes += value;
                        }
                    }
                    break;
                case VERuleEngine.VECodeRuleSummaryType.IssuesAnalysisRemediationCostByType:

                    if (analyseId == currentAnalysisId)
                    {
                        if (veCodeRulesSummary.CodeRuleIssuesByAnalysisRemediationCostByType.TryGetValue(key, out VECodeRuleDetails byAnalysisRemediationCostPerIssue))
                        {
                            byAnalysisRemediationCostPerIssue.ItemValue = value;
                        }
                    }
                    break;
                // These values are assigned, not added, so the last matching row wins. Each create
                // statement groups by severity, so a single-language read sees each key once per
                // type.
                case VERuleEngine.VECodeRuleSummaryType.ActualRemediationCostBySeverityPerAnalysis:
                    if (analyseId == currentAnalysisId)
                    {
                        if (veCodeRulesSummary.ActualValuesOfRemediationCostBySeverityPerAnalysis.TryGetValue(key, out VECodeRuleDetails byAnalysisRemediationCostBySeverity))
                        {
                            byAnalysisRemediationCostBySeverity.ItemValue = value;
                        }
                    }
                    break;
                case VERuleEngine.VECodeRuleSummaryType.ActualTechnicalDebtBySeverityPerAnalysis:
                    if (analyseId == currentAnalysisId)
                    {
                        if (veCodeRulesSummary.ActualValuesOfTechnicalDebtBySeverityPerAnalysis.TryGetValue(key, out VECodeRuleDetails byAnalysisTechDebtBySeverity))
                        {
                            byAnalysisTechDebtBySeverity.ItemValue = value;
                        }
                    }
                    break;

                case VERuleEngine.VECodeRuleSummaryType.ActualNoOfIssuesInRemediationCostBySeverityPerAnalysis:
                    if (analyseId == currentAnalysisId)
                    {
                        if (veCodeRulesSummary.ActualValuesOfNoOfIssuesInRemediationCostBySeverityPerAnalysis.TryGetValue(key, out VECodeRuleDetails byNoOfIssuesRemediationCostBySeverity))
                        {
                            byNoOfIssuesRemediationCostBySeverity.ItemValue = value;
                        }
                    }
                    break;
                case VERuleEngine.VECodeRuleSummaryType.ActualNoOfIssuesInTechnicalDebtBySeverityPerAnalysis:
                    if (analyseId == currentAnalysisId)
                    {
                        if (veCodeRulesSummary.ActualValuesOfNoOfIssuesInTechnicalDebtBySeverityPerAnalysis.TryGetValue(key, out VECodeRuleDetails byNoOfIssuesTechDebtBySeverity))
                        {
                            byNoOfIssuesTechDebtBySeverity.ItemValue = value;
                        }
                    }
                    break;
                // The date travels in the Key column, written from Analyse.StartDate.
                // DateTime.TryParse uses the current culture, and a value that does not parse
                // leaves AnalysisDate unchanged.
                case VERuleEngine.VECodeRuleSummaryType.AnalysisDate:
                    if (DateTime.TryParse(key, out DateTime parsedDate))
                        veCodeRulesSummary.AnalysisDate = parsedDate;
                    break;
                // Comments, lines and score are plain assignments. Their Key, the 'Analysis' plus
                // id label, is not used here.
                case VERuleEngine.VECodeRuleSummaryType.TotalComments:
                    veCodeRulesSummary.TotalComments = value;
                    break;
                case VERuleEngine.VECodeRuleSummaryType.TotalLines:
                    veCodeRulesSummary.TotalLines = value;
                    break;
                case VERuleEngine.VECodeRuleSummaryType.TotalScore:
                    veCodeRulesSummary.TotalScore = value;
                    break;

            }
        }
        #region create coderule summary
        /// <summary>
        /// Writes the project-level summary rows of one analysis for every language in
        /// SourceCodeLanguages, reading the VeItem_n, VeLink_n and VeAttribute_n tables where n is
        /// AnalyseId. All statements are built first, then run in list order on one command. Each
        /// language contributes 15 entries, and TotalStep grows by the full count before any run.
        /// For example, three languages add 45 steps, and CurrentStep rises once per entry,
        /// including empty entries that are skipped.
        /// </summary>
        internal static void CreateCodeRulesSummary(string cs, VECodeRuleAnalysisSettings codeRuleAnalysisSettings, IVEProgress secondary)
        {
            try
            {
                using (SqlConnection connection = new SqlConnection(cs))
                {
                    connection.Open();
                    using (SqlCommand cmd = connection.CreateCommand())
                    {
                        // All statements run on this one command, so every parameter any of them
                        // uses is added once up front. A given statement refers to only some of
                        // them.
                        cmd.Parameters.Add(new SqlParameter("VeLinkType", VELinkType.CodeRule));
                        cmd.Parameters.Add(new SqlParameter("VeItemType", VEItemType.CodeRule));
                        cmd.Parameters.Add(new SqlParameter("VeAttributTypeCodeRuleCategory", VEAttributeType.CodeRuleCategory));
                        cmd.Parameters.Add(new SqlParameter("VeAttributTypeCodeRuleSeverity", VEAttributeType.CodeRuleSeverity));
                        cmd.Parameters.Add(new SqlParameter("VeAttributTypeCodeRuleTechDebt", VEAttributeType.CodeRuleTechDebt));
                        cmd.Parameters.Add(new SqlParameter("VeAttributTypeCodeRuleRemediationCost", VEAttributeType.CodeRuleRemediationCost));
                        cmd.Parameters.Add(new SqlParameter("PB_VETotalCommentedLines", VEAttributeType.PB_TotalCommentedLines));
                        cmd.Parameters.Add(new SqlParameter("PB_VETotalLines", VEAttributeType.PB_TotalLines));
                        cmd.Parameters.Add(new SqlParameter("TS_VETotalCommentedLines", VEAttributeType.TS_TotalCommentedLines));
                        cmd.Parameters.Add(new SqlParameter("TS_VETotalLines", VEAttributeType.TS_TotalLines));
                        cmd.Parameters.Add(new SqlParameter("PL_VETotalCommentedLines", VEAttributeType.PL_TotalCommentedLines));
                        cmd.Parameters.Add(new SqlParameter("PL_VETotalLines", VEAttributeType.PL_TotalLines));
                        cmd.Parameters.Add(new SqlParameter("VeAttributTypeCodeRuleRanking", VEAttributeType.CodeRuleRanking));
                        cmd.Parameters.Add(new SqlParameter("PL_File", VEItemType.PL_File));
                        cmd.Parameters.Add(new SqlParameter("TS_File", VEItemType.TS_File));
                        // Parenthesised list of item type numbers for an IN clause, used only by
                        // the PowerBuilder line and comment totals. It expands to ten
                        // comma-separated values.
                        string vbType = $"({(int)VEItemType.Class}," +
                                        $"{(int)VEItemType.ClassInterface}," +
                                        $"{(int)VEItemType.CS_Assembly}," +
                                        $"{(int)VEItemType.CS_Namespace}," +
                                        $"{(int)VEItemType.CS_Class}," +
                                        $"{(int)VEItemType.CSharpCompilationUnit}," +
                                        $"{(int)VEItemType.CS_Interface}," +
                                        $"{(int)VEItemType.CS_Method}," +
                                        $"{(int)VEItemType.VbProjectGroup}," +
                                        $"{(int)VEItemType.VisualBasicModule})";

                        // The list holds finished SQL text, since every placeholder is filled
                        // before adding; only the @ parameters are resolved at execution.
                        List<string> queries = new List<string>();
                        // Only the first language's iteration fills the analysis-date statement.
                        // Later iterations leave that builder empty; the empty string is skipped
                        // in the run loop. Each analysis thus gets one date row, stored with
                        // LanguageId 0.
                        bool isAnalyseDateDone = false;

                        foreach (VELanguage file in codeRuleAnalysisSettings.SourceCodeLanguages)
                        {
                            StringBuilder insertAllIssues = new StringBuilder(512);
                            StringBuilder insertAllIssuesByType = new StringBuilder(512);
                            StringBuilder insertAllIssuesBySeverity = new StringBuilder(512);
                            StringBuilder insertAllIssuesByTechDebt = new StringBuilder(512);
                            StringBuilder insertAllIssuesByRemediationCost = new StringBuilder(512);
                            StringBuilder insertActualValuesOfRemediationCostBySeverity = new StringBuilder(512);
                            StringBuilder insertRemediationCostByCategory = new StringBuilder(512);
                            StringBuilder insertActualValuesOfNoOfIssuesInRemediationCostByType = new StringBuilder(512);
                            StringBuilder insertActualValuesOfNoOfIssuesInTechDebtByType = new StringBuilder(512);
                            StringBuilder insertActualValuesOfRemediationCostPerIssue = new StringBuilder(512);
                            StringBuilder insertActualValuesOfTechnicalDebtCostPerIssue = new StringBuilder(512);

                            StringBuilder insertAnalysisDate = new StringBuilder(512);
                            StringBuilder insertAllTotalCommentsA = new StringBuilder(512);
                            StringBuilder insertAllTotalLinesA = new StringBuilder(512);
                            StringBuilder insertAllTotalScore = new StringBuilder(512);
                            string pbTypeWhereclause = string.Empty;
                            string totalComments = string.Empty;
                            string totalLines = string.Empty;
                            // VELanguage.Unknown counts code-rule links straight from VeLink_n,
                            // with no item join and no parser filter. It builds no line or comment
                            // totals, so those two entries stay empty and are skipped.
                            if (file == VELanguage.Unknown)
                            {
                                pbTypeWhereclause = string.Empty;
                                // Doubled braces in an interpolated string leave literal {0}, {1}
                                // and {2} placeholders. string.Format fills them later with the
                                // analysis id, the summary type number and the language number.
                                // With analysis 42, the table becomes VeLink_42 and the Key
                                // becomes 'Analysis42'. Without GROUP BY the count always inserts
                                // one row, with 0 when nothing matches.
                                insertAllIssues.Append($"Insert into [dbo].[CodeRuleSummary] ([AnalyseId], [Type], [Key], [Value], [LanguageId])\r\n                                            select {{0}}, {{1}}, CAST('Analysis' AS varchar) + ISNULL(CAST({{0}} AS varchar), ''), count(vl.Id) as TotalIssues, {{2}} \r\n                                            from VeLink_{{0}} vl where vl.VeLinkType_Id = @VeLinkType");
                            }
                            else
                            {
                                // Each known language restricts rule items to those whose ParserId
                                // starts with its rule prefix. It also chooses the attributes and
                                // item types from which its line and comment totals are summed.
                                switch (file)
                                {
                                    case VELanguage.PowerBuilder:
                                        pbTypeWhereclause = $@" and vi.ParserId like 'VEPBRULE%'";
                                        // PowerBuilder sums over the item types in vbType, while
                                        // T-SQL and PL/SQL sum over their file item type only.
                                        // Each fragment ends with a semicolon because it is the
                                        // last text of its statement.
                                        totalComments = $@" @PB_VETotalCommentedLines where vi.VeItemType_Id in {vbType};";
                                        totalLines = $@" @PB_VETotalLines where vi.VeItemType_Id in {vbType};";
                                        break;
                                    case VELanguage.SqlServer:
                                        pbTypeWhereclause = $@" and vi.ParserId like 'VETSQLRULE%'";
                                        totalComments = $@" @TS_VETotalCommentedLines where vi.VeItemType_Id =  @TS_File;";
                                        totalLines = $@" @TS_VETotalLines where vi.VeItemType_Id =  @TS_File;";
                                        break;
                                    case VELanguage.Pl_Sql:
                                        pbTypeWhereclause = $@" and vi.ParserId like 'VEPLSQLRULE%'";
                                        totalComments = $@" @PL_VETotalCommentedLines where vi.VeItemType_Id =  @PL_File;";
                                        totalLines = $@" @PL_VETotalLines where vi.VeItemType_Id =  @PL_File;";
                                        break;
                                    default:
                                        pbTypeWhereclause = string.Empty;
                                        totalComments = string.Empty;
                                        totalLines = string.Empty;
                                        break;
                                }
                                // Unlike the Unknown branch, a counted link must point at an item
                                // of the code-rule type, and the parser filter appended below
                                // tests that item.
                                insertAllIssues.Append($"Insert into [dbo].[CodeRuleSummary] ([AnalyseId], [Type], [Key], [Value], [LanguageId])\r\n                                            select {{0}}, {{1}}, CAST('Analysis' AS varchar) + ISNULL(CAST({{0}} AS varchar), ''), count(vl.Id) as TotalIssues, {{2}} \r\n                                            from VeItem_{{0}} vi \r\n                                            inner join VeLink_{{0}} vl on vl.Destination_Id = vi.Id\r\n                                            where vl.VeLinkType_Id = @VeLinkType and vi.VeItemType_Id =  @VeItemType");
                                // The text stops at 'va.VeAttributType = ', so the appended
                                // fragment supplies the attribute parameter, the WHERE clause and
                                // the closing semicolon.
                                insertAllTotalCommentsA.Append($"Insert into [dbo].[CodeRuleSummary] ([AnalyseId], [Type], [Key], [Value], [LanguageId])\r\n                                            select {{0}}, {{1}}, CAST('Analysis' AS varchar) + ISNULL(CAST({{0}} AS varchar), ''), isnull(sum(cast(va.[Value] as int)), 0) as totalComments, {{2}} \r\n                                            from VeItem_{{0}} vi\r\n\t\t\t\t\t\t                    inner join VeAttribute_{{0}} va on vi.Id = va.VeItem_Id and va.VeAttributType = ");
                                insertAllTotalCommentsA.Append(totalComments);
                                insertAllTotalLinesA.Append($"Insert into [dbo].[CodeRuleSummary] ([AnalyseId], [Type], [Key], [Value], [LanguageId])\r\n                                            select {{0}}, {{1}}, CAST('Analysis' AS varchar) + ISNULL(CAST({{0}} AS varchar), ''), isnull(sum(cast(va.[Value] as int)), 0) as totalLines, {{2}} \r\n                                            from VeItem_{{0}} vi\r\n\t\t\t\t\t\t                    inner join VeAttribute_{{0}} va on vi.Id = va.VeItem_Id and va.VeAttributType = ");
                                insertAllTotalLinesA.Append(totalLines);
                            }
                            // The parser filter comes after the WHERE conditions and is empty for
                            // Unknown, so the statement then counts every code-rule link.
                            insertAllIssues.Append(pbTypeWhereclause);
                            insertAllIssues.Append(";");

                            // Counts code-rule items per category value. Because of the join to
                            // VeLink_n, an item is counted once per code-rule link that targets
                            // it, not once per item.
                            insertAllIssuesByType.Append($"Insert into [dbo].[CodeRuleSummary] ([AnalyseId], [Type], [Key], [Value], [LanguageId])\r\n                                            select {{0}}, {{1}}, va.[Value] as IssueByType, count(vi.Id) as TotalIssues, {{2}}  \r\n                                            from VeItem_{{0}} vi \r\n                                            inner join VeAttribute_{{0}} va on vi.Id = va.VeItem_Id and (va.VeAttributType = @VeAttributTypeCodeRuleCategory)\r\n                                            inner join VeLink_{{0}} vl on vl.Destination_Id = vi.Id\r\n                                            where vi.VeItemType_Id = @VeItemType and vl.VeLinkType_Id = @VeLinkType");
                            insertAllIssuesByType.Append(pbTypeWhereclause);
                            insertAllIssuesByType.Append(" group by va.[Value];");

                            // Same shape as the category count, grouped by the severity attribute
                            // instead.
                            insertAllIssuesBySeverity.Append($"Insert into [dbo].[CodeRuleSummary] ([AnalyseId], [Type], [Key], [Value], [LanguageId])\r\n                                            select {{0}}, {{1}}, va.[Value] as IssueBySeverity, count(vi.Id) as TotalIssues, {{2}}  \r\n                                            from VeItem_{{0}} vi \r\n                                            inner join VeAttribute_{{0}} va on vi.Id = va.VeItem_Id and (va.VeAttributType = @VeAttributTypeCodeRuleSeverity)\r\n                                            inner join VeLink_{{0}} vl on vl.Destination_Id = vi.Id\r\n                                            where vi.VeItemType_Id = @VeItemType and vl.VeLinkType_Id = @VeLinkType");
                            insertAllIssuesBySeverity.Append(pbTypeWhereclause);
                            insertAllIssuesBySeverity.Append(" group by va.[Value];");

                            // Sums tech-debt minutes per severity. The int cast needs every
                            // matched tech-debt value to be numeric, and ISNULL turns an all-NULL
                            // sum into 0. A grouped statement with no matching rows inserts
                            // nothing, so a language without issues gets no rows of this type.
                            insertAllIssuesByTechDebt.Append($"Insert into [dbo].[CodeRuleSummary] ([AnalyseId], [Type], [Key], [Value], [LanguageId])\r\n                                            select {{0}}, {{1}}, va.[Value] as Severity, isnull(sum(cast(va1.[Value] as int)), 0) as technicalDebt, {{2}} \r\n                                            from VeLink_{{0}} vl\r\n\t\t\t\t\t\t                    inner join VeItem_{{0}} vi on vl.Destination_Id = vi.Id\r\n\t\t\t\t\t\t                    inner join VeAttribute_{{0}} va1 on vi.Id = va1.VeItem_Id and (va1.VeAttributType = @VeAttributTypeCodeRuleTechDebt)\r\n                                            inner join VeAttribute_{{0}} va on vi.Id = va.VeItem_Id and (va.VeAttributType = @VeAttributTypeCodeRuleSeverity)\r\n\t\t\t\t\t\t                    where vi.VeItemType_Id = @VeItemType and vl.VeLinkType_Id = @VeLinkType ");
                            insertAllIssuesByTechDebt.Append(pbTypeWhereclause);
                            insertAllIssuesByTechDebt.Append(" group by va.[Value];");

                            // Whatever the builder name says, this sums tech-debt minutes per
                            // category, and it is stored under IssuesAnalysisTechnicalDebtByType.
                            insertAllIssuesByRemediationCost.Append($"Insert into [dbo].[CodeRuleSummary] ([AnalyseId], [Type], [Key], [Value], [LanguageId])\r\n                                            select {{0}}, {{1}}, va.[Value] as Category, isnull(sum(cast(va1.[Value] as int)), 0) as technicalDebt, {{2}} \r\n                                            from VeLink_{{0}} vl\r\n\t\t\t\t\t\t                    inner join VeItem_{{0}} vi on vl.Destination_Id = vi.Id\r\n\t\t\t\t\t\t                    inner join VeAttribute_{{0}} va1 on vi.Id = va1.VeItem_Id and (va1.VeAttributType = @VeAttributTypeCodeRuleTechDebt)\r\n                                            inner join VeAttribute_{{0}} va on vi.Id = va.VeItem_Id and (va.VeAttributType = @VeAttributTypeCodeRuleCategory)\r\n\t\t\t\t\t\t                    where vi.VeItemType_Id = @VeItemType and vl.VeLinkType_Id = @VeLinkType ");
                            insertAllIssuesByRemediationCost.Append(pbTypeWhereclause);
                            insertAllIssuesByRemediationCost.Append(" group by va.[Value];");

                            // Sums remediation cost per severity over all issues. It is stored as
                            // IssuesAnalysisRemediationCost, the type FillVECodeRuleDetails reads
                            // into the per-severity remediation dictionary and total.
                            insertActualValuesOfRemediationCostBySeverity.Append($"Insert into [dbo].[CodeRuleSummary] ([AnalyseId], [Type], [Key], [Value], [LanguageId])\r\n                                            select {{0}}, {{1}}, va.[Value] as Severity, isnull(sum(cast(va1.[Value] as int)), 0) as remediationCost, {{2}} \r\n                                            from VeLink_{{0}} vl\r\n\t\t\t\t\t\t                    inner join VeItem_{{0}} vi on vl.Destination_Id = vi.Id\r\n\t\t\t\t\t\t                    inner join VeAttribute_{{0}} va1 on vi.Id = va1.VeItem_Id and (va1.VeAttributType = @VeAttributTypeCodeRuleRemediationCost)\r\n                                            inner join VeAttribute_{{0}} va on vi.Id = va.VeItem_Id and (va.VeAttributType = @VeAttributTypeCodeRuleSeverity)                   \r\n\t\t\t\t\t\t                    where vi.VeItemType_Id = @VeItemType and vl.VeLinkType_Id = @VeLinkType ");
                            insertActualValuesOfRemediationCostBySeverity.Append(pbTypeWhereclause);
                            insertActualValuesOfRemediationCostBySeverity.Append(" group by va.[Value];");

                            // The va1.Value > 0 condition keeps only issues with a positive cost.
                            // Take three issues of one severity, one link each, costing 0, 5 and
                            // 10. The unfiltered sum and this sum are both 15, while the
                            // positive-cost count below is 2 and IssuesBySeverity is 3.
                            insertActualValuesOfRemediationCostPerIssue.Append($"Insert into [dbo].[CodeRuleSummary] ([AnalyseId], [Type], [Key], [Value], [LanguageId])\r\n                                            select {{0}}, {{1}}, va.[Value] as Severity, isnull(sum(cast(va1.[Value] as int)), 0) as remediationCost, {{2}} \r\n                                            from VeLink_{{0}} vl\r\n\t\t\t\t\t\t                    inner join VeItem_{{0}} vi on vl.Destination_Id = vi.Id\r\n\t\t\t\t\t\t                    inner join VeAttribute_{{0}} va1 on vi.Id = va1.VeItem_Id and (va1.VeAttributType = @VeAttributTypeCodeRuleRemediationCost and va1.Value > 0)\r\n                                            inner join VeAttribute_{{0}} va on vi.Id = va.VeItem_Id and (va.VeAttributType = @VeAttributTypeCodeRuleSeverity)                   \r\n\t\t\t\t\t\t                    where vi.VeItemType_Id = @VeItemType and vl.VeLinkType_Id = @VeLinkType ");
                            insertActualValuesOfRemediationCostPerIssue.Append(pbTypeWhereclause);
                            insertActualValuesOfRemediationCostPerIssue.Append(" group by va.[Value];");

                            // Tech-debt twin of the statement above, stored as
                            // ActualTechnicalDebtBySeverityPerAnalysis.
                            insertActualValuesOfTechnicalDebtCostPerIssue.Append($"Insert into [dbo].[CodeRuleSummary] ([AnalyseId], [Type], [Key], [Value], [LanguageId])\r\n                                            select {{0}}, {{1}}, va.[Value] as Severity, isnull(sum(cast(va1.[Value] as int)), 0) as technicalDebt, {{2}} \r\n                                            from VeLink_{{0}} vl\r\n\t\t\t\t\t\t                    inner join VeItem_{{0}} vi on vl.Destination_Id = vi.Id\r\n\t\t\t\t\t\t                    inner join VeAttribute_{{0}} va1 on vi.Id = va1.VeItem_Id and (va1.VeAttributType = @VeAttributTypeCodeRuleTechDebt and va1.Value > 0)\r\n                                            inner join VeAttribute_{{0}} va on vi.Id = va.VeItem_Id and (va.VeAttributType = @VeAttributTypeCodeRuleSeverity)                   \r\n\t\t\t\t\t\t                    where vi.VeItemType_Id = @VeItemType and vl.VeLinkType_Id = @VeLinkType ");
                            insertActualValuesOfTechnicalDebtCostPerIssue.Append(pbTypeWhereclause);
                            insertActualValuesOfTechnicalDebtCostPerIssue.Append(" group by va.[Value];");

                            // Whatever the builder name says, this groups by severity. It counts
                            // issues with a positive remediation cost and is stored as
                            // ActualNoOfIssuesInRemediationCostBySeverityPerAnalysis.
                            insertActualValuesOfNoOfIssuesInRemediationCostByType.Append($"Insert into [dbo].[CodeRuleSummary] ([AnalyseId], [Type], [Key], [Value], [LanguageId])\r\n                                            select {{0}}, {{1}}, va.[Value] as IssueBySeverity, count(vi.Id) as TotalIssues, {{2}}  \r\n                                            from VeItem_{{0}} vi \r\n                                            inner join VeAttribute_{{0}} va on vi.Id = va.VeItem_Id and (va.VeAttributType = @VeAttributTypeCodeRuleSeverity)\r\n                                            inner join VeAttribute_{{0}} va1 on vi.Id = va1.VeItem_Id and (va1.VeAttributType = @VeAttributTypeCodeRuleRemediationCost and va1.Value > 0)\r\n                                            inner join VeLink_{{0}} vl on vl.Destination_Id = vi.Id\r\n                                            where vi.VeItemType_Id = @VeItemType and vl.VeLinkType_Id = @VeLinkType");
                            insertActualValuesOfNoOfIssuesInRemediationCostByType.Append(pbTypeWhereclause);
                            insertActualValuesOfNoOfIssuesInRemediationCostByType.Append(" group by va.[Value];");

                            // Same count for positive tech debt, stored as
                            // ActualNoOfIssuesInTechnicalDebtBySeverityPerAnalysis.
                            insertActualValuesOfNoOfIssuesInTechDebtByType.Append($"Insert into [dbo].[CodeRuleSummary] ([AnalyseId], [Type], [Key], [Value], [LanguageId])\r\n                                            select {{0}}, {{1}}, va.[Value] as IssueBySeverity, count(vi.Id) as TotalIssues, {{2}}  \r\n                                            from VeItem_{{0}} vi \r\n                                            inner join VeAttribute_{{0}} va on vi.Id = va.VeItem_Id and (va.VeAttributType = @VeAttributTypeCodeRuleSeverity)\r\n                                            inner join VeAttribute_{{0}} va1 on vi.Id = va1.VeItem_Id and (va1.VeAttributType = @VeAttributTypeCodeRuleTechDebt and va1.Value > 0)\r\n                                            inner join VeLink_{{0}} vl on vl.Destination_Id = vi.Id\r\n                                            where vi.VeItemType_Id = @VeItemType and vl.VeLinkType_Id = @VeLinkType");
                            insertActualValuesOfNoOfIssuesInTechDebtByType.Append(pbTypeWhereclause);
                            insertActualValuesOfNoOfIssuesInTechDebtByType.Append(" group by va.[Value];");

                            // Remediation cost per category, stored as
                            // IssuesAnalysisRemediationCostByType.
                            insertRemediationCostByCategory.Append($"Insert into [dbo].[CodeRuleSummary] ([AnalyseId], [Type], [Key], [Value], [LanguageId])\r\n                                            select {{0}}, {{1}}, va.[Value] as Category, isnull(sum(cast(va1.[Value] as int)), 0) as remediationCost, {{2}} \r\n                                            from VeLink_{{0}} vl\r\n\t\t\t\t\t\t                    inner join VeItem_{{0}} vi on vl.Destination_Id = vi.Id\r\n\t\t\t\t\t\t                    inner join VeAttribute_{{0}} va1 on vi.Id = va1.VeItem_Id and (va1.VeAttributType = @VeAttributTypeCodeRuleRemediationCost)\r\n                                            inner join VeAttribute_{{0}} va on vi.Id = va.VeItem_Id and (va.VeAttributType = @VeAttributTypeCodeRuleCategory)                   \r\n\t\t\t\t\t\t                    where vi.VeItemType_Id = @VeItemType and vl.VeLinkType_Id = @VeLinkType ");
                            insertRemediationCostByCategory.Append(pbTypeWhereclause);
                            insertRemediationCostByCategory.Append(" group by va.[Value];");

                            // Sums the ranking attribute over all code-rule linked items, with no
                            // item type test; the parser filter still applies. It uses the same
                            // 'Analysis' plus id key as the other totals.
                            insertAllTotalScore.Append($"Insert into [dbo].[CodeRuleSummary] ([AnalyseId], [Type], [Key], [Value], [LanguageId])\r\n                                            select {{0}}, {{1}}, CAST('Analysis' AS varchar) + ISNULL(CAST({{0}} AS varchar), ''), isnull(sum(cast(va.[Value] as int)), 0) as totalScore, {{2}} \r\n                                            from VeLink_{{0}} vl\r\n\t\t\t\t\t\t                    inner join VeItem_{{0}} vi on vl.Destination_Id = vi.Id\r\n\t\t\t\t\t\t                    inner join VeAttribute_{{0}} va on vi.Id = va.VeItem_Id and (va.VeAttributType = @VeAttributTypeCodeRuleRanking )\r\n\t\t\t\t\t\t                    where vl.VeLinkType_Id = @VeLinkType");
                            insertAllTotalScore.Append(pbTypeWhereclause);
                            insertAllTotalScore.Append(";");

                            // After the first iteration this builder stays empty, which produces
                            // an empty list entry.
                            if (!isAnalyseDateDone)
                            {
                                insertAnalysisDate.Append($"Insert into [dbo].[CodeRuleSummary] ([AnalyseId], [Type], [Key], [Value], [LanguageId])\r\n                                            select {{0}}, {{1}}, a.StartDate as AnalysisDate, 0 , 0\r\n                                            from Analyse a\r\n\t\t\t\t\t\t                    where a.Id = {{0}};");
                                isAnalyseDateDone = true;
                            }

                            // List order sets the order of execution and of progress steps. Each
                            // statement inserts on its own, so one failing does not stop the rest.
                            queries.Add(string.Format(insertAllIssuesByType.ToString(), codeRuleAnalysisSettings.AnalyseId, (int)VECodeRuleSummaryType.IssuesByType, (int)file));
                            queries.Add(string.Format(insertAllIssuesBySeverity.ToString(), codeRuleAnalysisSettings.AnalyseId, (int)VECodeRuleSummaryType.IssuesBySeverity, (int)file));
                            // The plain issue count is stored as IssuesHistoricalAnalysis, the one
                            // count the read queries also fetch from the preceding analysis.
                            queries.Add(string.Format(insertAllIssues.ToString(), codeRuleAnalysisSettings.AnalyseId, (int)VECodeRuleSummaryType.IssuesHistoricalAnalysis, (int)file));
                            queries.Add(string.Format(insertAllIssuesByTechDebt.ToString(), codeRuleAnalysisSettings.AnalyseId, (int)VECodeRuleSummaryType.IssuesAnalysisTechnicalDebt, (int)file));
                            queries.Add(string.Format(insertActualValuesOfRemediationCostBySeverity.ToString(), codeRuleAnalysisSettings.AnalyseId, (int)VECodeRuleSummaryType.IssuesAnalysisRemediationCost, (int)file));
                            queries.Add(string.Format(insertActualValuesOfRemediationCostPerIssue.ToString(), codeRuleAnalysisSettings.AnalyseId, (int)VECodeRuleSummaryType.ActualRemediationCostBySeverityPerAnalysis, (int)file));
                            queries.Add(string.Format(insertActualValuesOfTechnicalDebtCostPerIssue.ToString(), codeRuleAnalysisSettings.AnalyseId, (int)VECodeRuleSummaryType.ActualTechnicalDebtBySeverityPerAnalysis, (int)file));
                            queries.Add(string.Format(insertActualValuesOfNoOfIssuesInRemediationCostByType.ToString(), codeRuleAnalysisSettings.AnalyseId, (int)VECodeRuleSummaryType.ActualNoOfIssuesInRemediationCostBySeverityPerAnalysis, (int)file));
                            queries.Add(string.Format(insertActualValuesOfNoOfIssuesInTechDebtByType.ToString(), codeRuleAnalysisSettings.AnalyseId, (int)VECodeRuleSummaryType.ActualNoOfIssuesInTechnicalDebtBySeverityPerAnalysis, (int)file));
                            queries.Add(string.Format(insertAllIssuesByRemediationCost.ToString(), codeRuleAnalysisSettings.AnalyseId, (int)VECodeRuleSummaryType.IssuesAnalysisTechnicalDebtByType, (int)file));
                            queries.Add(string.Format(insertRemediationCostByCategory.ToString(), codeRuleAnalysisSettings.AnalyseId, (int)VECodeRuleSummaryType.IssuesAnalysisRemediationCostByType, (int)file));
                            queries.Add(string.Format(insertAllTotalScore.ToString(), codeRuleAnalysisSettings.AnalyseId, (int)VECodeRuleSummaryType.TotalScore, (int)file));
                            // Formatted with only the id and type, which is all the date template
                            // refers to.
                            queries.Add(string.Format(insertAnalysisDate.ToString(), codeRuleAnalysisSettings.AnalyseId, (int)VECodeRuleSummaryType.AnalysisDate));
                            queries.Add(string.Format(insertAllTotalCommentsA.ToString(), codeRuleAnalysisSettings.AnalyseId, (int)VECodeRuleSummaryType.TotalComments, (int)file));
                            queries.Add(string.Format(insertAllTotalLinesA.ToString(), codeRuleAnalysisSettings.AnalyseId, (int)VECodeRuleSummaryType.TotalLines, (int)file));


                        }
                        // Adds rather than assigns, so steps the caller already counted are kept.
                        secondary.TotalStep += queries.Count;
                        foreach (string item in queries)
                        {
                            // The try covers one statement. A failing insert is traced, the loop
                            // moves on, and rows from statements that already ran stay in the
                            // table.
                            try
                            {
                                secondary.CurrentStep++;
                                // Empty entries come from the date statement after the first
                                // language and from the Unknown language's line and comment
                                // totals. They still advance CurrentStep.
                                if (string.IsNullOrEmpty(item))
                                {
                                    continue;
                                }
                                cmd.CommandText = item;
                                cmd.ExecuteNonQuery();
                            }
                            catch (Exception ex)
                            {
                                VETraceHelper.WriteException(ex);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }
        #endregion


        /// <summary>
        /// Writes the summary rows of one application node for one analysis. Each row is tagged
        /// with the node's HierarchyId as ApplicationId and with the matched source location id.
        /// The language number comes from the node type. Rows are limited to code-rule links, or
        /// items, under the application node or its server node. A node of any other type produces
        /// no statements.
        /// </summary>
        internal static void CreateCodeRulesSummaryPerApplication(string cs, VECodeRuleAnalysisSettings codeRuleAnalysisSettings, VEItemUI applicationNode, IVEProgress secondary)
        {
            try
            {
                string serverHID = string.Empty;
                int sourceLocationId = -1;
                // The server node and source location are looked up first. On failure the outputs
                // stay an empty id and -1, and those values are still written into the statements.
                GetServerNodeHierarchyId(cs, applicationNode, codeRuleAnalysisSettings.AnalyseId, out serverHID, out sourceLocationId);
                // Single quotes are doubled because both ids are placed inside quoted SQL literals
                // rather than passed as parameters.
                string applicationHID = applicationNode.HierarchyId?.Replace("'", "''");
                serverHID = serverHID?.Replace("'", "''");
                using (SqlConnection connection = new SqlConnection(cs))
                {
                    connection.Open();
                    using (SqlCommand cmd = connection.CreateCommand())
                    {
                        // Same shared parameter set as the project-level method; all statements
                        // run on this one command.
                        cmd.Parameters.Add(new SqlParameter("VeLinkType", VELinkType.CodeRule));
                        cmd.Parameters.Add(new SqlParameter("VeItemType", VEItemType.CodeRule));
                        cmd.Parameters.Add(new SqlParameter("VeAttributTypeCodeRuleCategory", VEAttributeType.CodeRuleCategory));
                        cmd.Parameters.Add(new SqlParameter("VeAttributTypeCodeRuleSeverity", VEAttributeType.CodeRuleSeverity));
                        cmd.Parameters.Add(new SqlParameter("VeAttributTypeCodeRuleTechDebt", VEAttributeType.CodeRuleTechDebt));
                        cmd.Parameters.Add(new SqlParameter("VeAttributTypeCodeRuleRemediationCost", VEAttributeType.CodeRuleRemediationCost));
                        cmd.Parameters.Add(new SqlParameter("PB_VETotalCommentedLines", VEAttributeType.PB_TotalCommentedLines));
                        cmd.Parameters.Add(new SqlParameter("PB_VETotalLines", VEAttributeType.PB_TotalLines));
                        cmd.Parameters.Add(new SqlParameter("TS_VETotalCommentedLines", VEAttributeType.TS_TotalCommentedLines));
                        cmd.Parameters.Add(new SqlParameter("TS_VETotalLines", VEAttributeType.TS_TotalLines));
                        cmd.Parameters.Add(new SqlParameter("PL_VETotalCommentedLines", VEAttributeType.PL_TotalCommentedLines));
                        cmd.Parameters.Add(new SqlParameter("PL_VETotalLines", VEAttributeType.PL_TotalLines));
                        cmd.Parameters.Add(new SqlParameter("VeAttributTypeCodeRuleRanking", VEAttributeType.CodeRuleRanking));
                        cmd.Parameters.Add(new SqlParameter("PL_File", VEItemType.PL_File));
                        cmd.Parameters.Add(new SqlParameter("TS_File", VEItemType.TS_File));
                        string vbType = $"({(int)VEItemType.Class}," +
                                $"{(int)VEItemType.ClassInterface}," +
                                $"{(int)VEItemType.CS_Assembly}," +
                                $"{(int)VEItemType.CS_Namespace}," +
                                $"{(int)VEItemType.CS_Class}," +
                                $"{(int)VEItemType.CSharpCompilationUnit}," +
                                $"{(int)VEItemType.CS_Interface}," +
                                $"{(int)VEItemType.CS_Method}," +
                                $"{(int)VEItemType.VbProjectGroup}," +
                                $"{(int)VEItemType.VisualBasicModule})";

                        List<string> queries = new List<string>();
                        bool isAnalyseDateDone = false;
                        int language;
                        // Maps the node type to the number written into LanguageId and used for
                        // the filters below: 1 for VbProjectGroup, 3 for PL_Application, 2 for
                        // TS_Application, and 0 for any other type. Language 1 takes the same
                        // ParserId prefix and line attributes as the PowerBuilder branch of
                        // CreateCodeRulesSummary.
                        switch (applicationNode.Type)
                        {
                            case VEItemType.VbProjectGroup:
                                language = 1;
                                break;
                            //PL/SQL
                            case VEItemType.PL_Application:
                                language = 3;
                                break;
                            //TSQL
                            case VEItemType.TS_Application:
                                language = 2;
                                break;
                            default:
                                language = 0;
                                break;
                        }
                        StringBuilder insertAllIssues = new StringBuilder(512);
                        StringBuilder insertAllIssuesByType = new StringBuilder(512);
                        StringBuilder insertAllIssuesBySeverity = new StringBuilder(512);
                        StringBuilder insertAllIssuesByTechDebt = new StringBuilder(512);
                        StringBuilder insertAllIssuesByRemediationCost = new StringBuilder(512);
                        StringBuilder insertActualValuesOfRemediationCostBySeverity = new StringBuilder(512);
                        StringBuilder insertRemediationCostByCategory = new StringBuilder(512);
                        StringBuilder insertActualValuesOfNoOfIssuesInRemediationCostByType = new StringBuilder(512);
                        StringBuilder insertActualValuesOfNoOfIssuesInTechDebtByType = new StringBuilder(512);
                        StringBuilder insertActualValuesOfRemediationCostPerIssue = new StringBuilder(512);
                        StringBuilder insertActualValuesOfTechnicalDebtCostPerIssue = new StringBuilder(512);

                        StringBuilder insertAnalysisDate = new StringBuilder(512);
                        StringBuilder insertAllTotalCommentsA = new StringBuilder(512);
                        StringBuilder insertAllTotalLinesA = new StringBuilder(512);
                        StringBuilder insertAllTotalScore = new StringBuilder(512);
                        string pbTypeWhereclause = string.Empty;
                        string totalComments = string.Empty;
                        string totalLines = string.Empty;
                        // Default scope: a link source or item counts if it lies under the
                        // application node or under the server node. The test uses the hierarchyid
                        // IsDescendantOf method, which also matches the node itself. The item
                        // clause ends with a semicolon because it closes the line and comment
                        // statements.
                        string appLevelSourceWheereClause = $" and (vl.Source_Id.IsDescendantOf('{applicationHID}') = 1 or vl.Source_Id.IsDescendantOf('{serverHID}') = 1) ";
                        string appLevelHIDWheereClause = $" and (vi.Id.IsDescendantOf('{applicationHID}') = 1 or vi.Id.IsDescendantOf('{serverHID}') = 1); ";

                        // Group-by tail shared by every grouped statement here; each groups by its
                        // category or severity value.
                        string wdAll = $" group by va.[Value];";
                        // Statements are built only for languages 1 to 3. For 0 the list stays
                        // empty, TotalStep grows by 0, and nothing is inserted.
                        if (language != 0)
                        {
                            switch (language)
                            {
                                case 1:
                                    pbTypeWhereclause = $@" and vi.ParserId like 'VEPBRULE%'";
                                    // Unlike the project-level fragments, these have no semicolon,
                                    // because the descendant clause appended after them ends the
                                    // statement.
                                    totalComments = $@" @PB_VETotalCommentedLines where vi.VeItemType_Id in {vbType}  ";
                                    totalLines = $@" @PB_VETotalLines where vi.VeItemType_Id in {vbType}  ";
                                    // Language 1 drops the server half of both clauses, so only
                                    // the application subtree counts. The '-1' server id returned
                                    // for a VbProjectGroup is then never used in a descendant
                                    // test.
                                    appLevelSourceWheereClause = $@" and (vl.Source_Id.IsDescendantOf('{applicationHID}') = 1) ";
                                    appLevelHIDWheereClause = $@" and (vi.Id.IsDescendantOf('{applicationHID}') = 1 ); ";
                                    break;
                                case 2:
                                    pbTypeWhereclause = $@" and vi.ParserId like 'VETSQLRULE%'";
                                    totalComments = $@" @TS_VETotalCommentedLines where vi.VeItemType_Id =  @TS_File  ";
                                    totalLines = $@" @TS_VETotalLines where vi.VeItemType_Id =  @TS_File  ";
                                    break;
                                case 3:
                                    pbTypeWhereclause = $@" and vi.ParserId like 'VEPLSQLRULE%'";
                                    totalComments = $@" @PL_VETotalCommentedLines where vi.VeItemType_Id =  @PL_File  ";
                                    totalLines = $@" @PL_VETotalLines where vi.VeItemType_Id =  @PL_File  ";
                                    break;
                                default:
                                    pbTypeWhereclause = string.Empty;
                                    totalComments = string.Empty;
                                    totalLines = string.Empty;
                                    break;
                            }
                            // Placeholders {3} and {4} take the escaped application HierarchyId,
                            // written inside quotes, and the source location id. {0} to {2} are
                            // the analysis id, summary type and language, as at project level.
                            insertAllIssues.Append($"Insert into [dbo].[CodeRuleSummary] ([AnalyseId], [Type], [Key], [Value], [LanguageId],[ApplicationId],[SourceCodeLocationId])\r\n                                            select {{0}}, {{1}}, CAST('Analysis' AS varchar) + ISNULL(CAST({{0}} AS varchar), ''), count(vl.Id) as TotalIssues, {{2}}, '{{3}}' , {{4}}  \r\n                                            from VeItem_{{0}} vi \r\n                                            inner join VeLink_{{0}} vl on vl.Destination_Id = vi.Id\r\n                                            where vl.VeLinkType_Id = @VeLinkType \r\n                                                    and vi.VeItemType_Id =  @VeItemType ");
                            insertAllIssues.Append(appLevelSourceWheereClause);
                            insertAllTotalCommentsA.Append($"Insert into [dbo].[CodeRuleSummary] ([AnalyseId], [Type], [Key], [Value], [LanguageId], [ApplicationId],[SourceCodeLocationId])\r\n                                            select {{0}}, {{1}}, CAST('Analysis' AS varchar) + ISNULL(CAST({{0}} AS varchar), ''), isnull(sum(cast(va.[Value] as int)), 0) as totalComments, {{2}} ,'{{3}}' , {{4}} \r\n                                            from VeItem_{{0}} vi\r\n\t\t\t\t\t\t                    inner join VeAttribute_{{0}} va on vi.Id = va.VeItem_Id and va.VeAttributType = ");
                            insertAllTotalCommentsA.Append(totalComments);
                            insertAllTotalCommentsA.Append(appLevelHIDWheereClause);
                            insertAllTotalLinesA.Append($"Insert into [dbo].[CodeRuleSummary] ([AnalyseId], [Type], [Key], [Value], [LanguageId], [ApplicationId],[SourceCodeLocationId])\r\n                                            select {{0}}, {{1}}, CAST('Analysis' AS varchar) + ISNULL(CAST({{0}} AS varchar), ''), isnull(sum(cast(va.[Value] as int)), 0) as totalLines, {{2}} ,'{{3}}' , {{4}} \r\n                                            from VeItem_{{0}} vi\r\n\t\t\t\t\t\t                    inner join VeAttribute_{{0}} va on vi.Id = va.VeItem_Id and va.VeAttributType = ");
                            insertAllTotalLinesA.Append(totalLines);
                            insertAllTotalLinesA.Append(appLevelHIDWheereClause);
                            // Clause order for this statement: type filters, the descendant test
                            // on the link source, the parser filter, then the semicolon.
                            insertAllIssues.Append(pbTypeWhereclause);
                            insertAllIssues.Append(";");

                            // Each grouped statement mirrors its project-level version and inserts
                            // the link-source descendant test before the parser filter and the
                            // group-by.
                            insertAllIssuesByType.Append($"Insert into [dbo].[CodeRuleSummary] ([AnalyseId], [Type], [Key], [Value], [LanguageId], [ApplicationId],[SourceCodeLocationId])\r\n                                            select {{0}}, {{1}}, va.[Value] as IssueByType, count(vi.Id) as TotalIssues, {{2}}, '{{3}}' , {{4}} \r\n                                            from VeItem_{{0}} vi \r\n                                            inner join VeAttribute_{{0}} va on vi.Id = va.VeItem_Id and (va.VeAttributType = @VeAttributTypeCodeRuleCategory)\r\n                                            inner join VeLink_{{0}} vl on vl.Destination_Id = vi.Id\r\n                                            where vi.VeItemType_Id = @VeItemType " +
                                                         $"and vl.VeLinkType_Id = @VeLinkType ");
                            insertAllIssuesByType.Append(appLevelSourceWheereClause);
                            insertAllIssuesByType.Append(pbTypeWhereclause);
                            insertAllIssuesByType.Append(wdAll);

                            insertAllIssuesBySeverity.Append($"Insert into [dbo].[CodeRuleSummary] ([AnalyseId], [Type], [Key], [Value], [LanguageId], [ApplicationId],[SourceCodeLocationId])\r\n                                            select {{0}}, {{1}}, va.[Value] as IssueBySeverity, count(vi.Id) as TotalIssues, {{2}}, '{{3}}' , {{4}}     \r\n                                            from VeItem_{{0}} vi \r\n                                            inner join VeAttribute_{{0}} va on vi.Id = va.VeItem_Id and (va.VeAttributType = @VeAttributTypeCodeRuleSeverity)\r\n                                            inner join VeLink_{{0}} vl on vl.Destination_Id = vi.Id\r\n                                            where vi.VeItemType_Id = @VeItemType " +
                                                             $"and vl.VeLinkType_Id = @VeLinkType ");
                            insertAllIssuesBySeverity.Append(appLevelSourceWheereClause);
                            insertAllIssuesBySeverity.Append(pbTypeWhereclause);
                            insertAllIssuesBySeverity.Append(wdAll);

                            insertAllIssuesByTechDebt.Append($"Insert into [dbo].[CodeRuleSummary] ([AnalyseId], [Type], [Key], [Value], [LanguageId], [ApplicationId],[SourceCodeLocationId])\r\n                                            select {{0}}, {{1}}, va.[Value] as Severity, isnull(sum(cast(va1.[Value] as int)), 0) as technicalDebt, {{2}}, '{{3}}' , {{4}}   \r\n                                            from VeLink_{{0}} vl\r\n\t\t\t\t\t\t                    inner join VeItem_{{0}} vi on vl.Destination_Id = vi.Id\r\n\t\t\t\t\t\t                    inner join VeAttribute_{{0}} va1 on vi.Id = va1.VeItem_Id and (va1.VeAttributType = @VeAttributTypeCodeRuleTechDebt)\r\n                                            inner join VeAttribute_{{0}} va on vi.Id = va.VeItem_Id and (va.VeAttributType = @VeAttributTypeCodeRuleSeverity)\r\n\t\t\t\t\t\t                    where vi.VeItemType_Id = @VeItemType " +
                                                              $"and vl.VeLinkType_Id = @VeLinkType ");
                            insertAllIssuesByTechDebt.Append(appLevelSourceWheereClause);
                            insertAllIssuesByTechDebt.Append(pbTypeWhereclause);
                            insertAllIssuesByTechDebt.Append(wdAll);

                            insertAllIssuesByRemediationCost.Append($"Insert into [dbo].[CodeRuleSummary] ([AnalyseId], [Type], [Key], [Value], [LanguageId], [ApplicationId],[SourceCodeLocationId])\r\n                                            select {{0}}, {{1}}, va.[Value] as Category, isnull(sum(cast(va1.[Value] as int)), 0) as technicalDebt, {{2}}, '{{3}}' , {{4}}   \r\n                                            from VeLink_{{0}} vl\r\n\t\t\t\t\t\t                    inner join VeItem_{{0}} vi on vl.Destination_Id = vi.Id\r\n\t\t\t\t\t\t                    inner join VeAttribute_{{0}} va1 on vi.Id = va1.VeItem_Id and (va1.VeAttributType = @VeAttributTypeCodeRuleTechDebt)\r\n                                            inner join VeAttribute_{{0}} va on vi.Id = va.VeItem_Id and (va.VeAttributType = @VeAttributTypeCodeRuleCategory)\r\n\t\t\t\t\t\t                    where vi.VeItemType_Id = @VeItemType " +
                                                                    $"and vl.VeLinkType_Id = @VeLinkType ");
                            insertAllIssuesByRemediationCost.Append(appLevelSourceWheereClause);
                            insertAllIssuesByRemediationCost.Append(pbTypeWhereclause);
                            insertAllIssuesByRemediationCost.Append(wdAll);

                            insertActualValuesOfRemediationCostBySeverity.Append($"Insert into [dbo].[CodeRuleSummary] ([AnalyseId], [Type], [Key], [Value], [LanguageId], [ApplicationId],[SourceCodeLocationId])\r\n                                            select {{0}}, {{1}}, va.[Value] as Severity, isnull(sum(cast(va1.[Value] as int)), 0) as remediationCost, {{2}}, '{{3}}' , {{4}}  \r\n                                            from VeLink_{{0}} vl\r\n\t\t\t\t\t\t                    inner join VeItem_{{0}} vi on vl.Destination_Id = vi.Id\r\n\t\t\t\t\t\t                    inner join VeAttribute_{{0}} va1 on vi.Id = va1.VeItem_Id and (va1.VeAttributType = @VeAttributTypeCodeRuleRemediationCost)\r\n                                            inner join VeAttribute_{{0}} va on vi.Id = va.VeItem_Id and (va.VeAttributType = @VeAttributTypeCodeRuleSeverity)                   \r\n\t\t\t\t\t\t                    where vi.VeItemType_Id = @VeItemType " +
                                                                            $"and vl.VeLinkType_Id = @VeLinkType ");
                            insertActualValuesOfRemediationCostBySeverity.Append(appLevelSourceWheereClause);
                            insertActualValuesOfRemediationCostBySeverity.Append(pbTypeWhereclause);
                            insertActualValuesOfRemediationCostBySeverity.Append(wdAll);

                            insertRemediationCostByCategory.Append($"Insert into [dbo].[CodeRuleSummary] ([AnalyseId], [Type], [Key], [Value], [LanguageId], [ApplicationId],[SourceCodeLocationId])\r\n                                            select {{0}}, {{1}}, va.[Value] as Category, isnull(sum(cast(va1.[Value] as int)), 0) as remediationCost, {{2}}, '{{3}}' , {{4}}  \r\n                                            from VeLink_{{0}} vl\r\n\t\t\t\t\t\t                    inner join VeItem_{{0}} vi on vl.Destination_Id = vi.Id\r\n\t\t\t\t\t\t                    inner join VeAttribute_{{0}} va1 on vi.Id = va1.VeItem_Id and (va1.VeAttributType = @VeAttributTypeCodeRuleRemediationCost)\r\n                                            inner join VeAttribute_{{0}} va on vi.Id = va.VeItem_Id and (va.VeAttributType = @VeAttributTypeCodeRuleCategory)                   \r\n\t\t\t\t\t\t                    where vi.VeItemType_Id = @VeItemType " +
                                                              $"and vl.VeLinkType_Id = @VeLinkType ");
                            insertRemediationCostByCategory.Append(appLevelSourceWheereClause);
                            insertRemediationCostByCategory.Append(pbTypeWhereclause);
                            insertRemediationCostByCategory.Append(wdAll);

                            insertActualValuesOfRemediationCostPerIssue.Append($"Insert into [dbo].[CodeRuleSummary] ([AnalyseId], [Type], [Key], [Value], [LanguageId], [ApplicationId],[SourceCodeLocationId])\r\n                                            select {{0}}, {{1}}, va.[Value] as Severity, isnull(sum(cast(va1.[Value] as int)), 0) as remediationCost, {{2}}, '{{3}}' , {{4}}  \r\n                                            from VeLink_{{0}} vl\r\n\t\t\t\t\t\t                    inner join VeItem_{{0}} vi on vl.Destination_Id = vi.Id\r\n\t\t\t\t\t\t                    inner join VeAttribute_{{0}} va1 on vi.Id = va1.VeItem_Id and (va1.VeAttributType = @VeAttributTypeCodeRuleRemediationCost and va1.Value > 0)\r\n                                            inner join VeAttribute_{{0}} va on vi.Id = va.VeItem_Id and (va.VeAttributType = @VeAttributTypeCodeRuleSeverity)                   \r\n\t\t\t\t\t\t                    where vi.VeItemType_Id = @VeItemType " +
                                                                   $"and vl.VeLinkType_Id = @VeLinkType ");
                            insertActualValuesOfRemediationCostPerIssue.Append(appLevelSourceWheereClause);
                            insertActualValuesOfRemediationCostPerIssue.Append(pbTypeWhereclause);
                            insertActualValuesOfRemediationCostPerIssue.Append(wdAll);

                            insertActualValuesOfTechnicalDebtCostPerIssue.Append($"Insert into [dbo].[CodeRuleSummary] ([AnalyseId], [Type], [Key], [Value], [LanguageId], [ApplicationId],[SourceCodeLocationId])\r\n                                            select {{0}}, {{1}}, va.[Value] as Severity, isnull(sum(cast(va1.[Value] as int)), 0) as technicalDebt, {{2}}, '{{3}}' , {{4}}   \r\n                                            from VeLink_{{0}} vl\r\n\t\t\t\t\t\t                    inner join VeItem_{{0}} vi on vl.Destination_Id = vi.Id\r\n\t\t\t\t\t\t                    inner join VeAttribute_{{0}} va1 on vi.Id = va1.VeItem_Id and (va1.VeAttributType = @VeAttributTypeCodeRuleTechDebt and va1.Value > 0)\r\n                                            inner join VeAttribute_{{0}} va on vi.Id = va.VeItem_Id and (va.VeAttributType = @VeAttributTypeCodeRuleSeverity)                   \r\n\t\t\t\t\t\t                    where vi.VeItemType_Id = @VeItemType " +
                                                                         $"and vl.VeLinkType_Id = @VeLinkType ");
                            insertActualValuesOfTechnicalDebtCostPerIssue.Append(appLevelSourceWheereClause);
                            insertActualValuesOfTechnicalDebtCostPerIssue.Append(pbTypeWhereclause);
                            insertActualValuesOfTechnicalDebtCostPerIssue.Append(wdAll);

                            insertActualValuesOfNoOfIssuesInRemediationCostByType.Append($"Insert into [dbo].[CodeRuleSummary] ([AnalyseId], [Type], [Key], [Value], [LanguageId], [ApplicationId],[SourceCodeLocationId])\r\n                                            select {{0}}, {{1}}, va.[Value] as IssueBySeverity, count(vi.Id) as TotalIssues, {{2}}, '{{3}}' , {{4}}  \r\n                                            from VeItem_{{0}} vi \r\n                                            inner join VeAttribute_{{0}} va on vi.Id = va.VeItem_Id and (va.VeAttributType = @VeAttributTypeCodeRuleSeverity)\r\n                                            inner join VeAttribute_{{0}} va1 on vi.Id = va1.VeItem_Id and (va1.VeAttributType = @VeAttributTypeCodeRuleRemediationCost and va1.Value > 0)\r\n                                            inner join VeLink_{{0}} vl on vl.Destination_Id = vi.Id\r\n                                            where vi.VeItemType_Id = @VeItemType " +
                                                                                   $"and vl.VeLinkType_Id = @VeLinkType");
                            insertActualValuesOfNoOfIssuesInRemediationCostByType.Append(appLevelSourceWheereClause);
                            insertActualValuesOfNoOfIssuesInRemediationCostByType.Append(pbTypeWhereclause);
                            insertActualValuesOfNoOfIssuesInRemediationCostByType.Append(wdAll);

                            insertActualValuesOfNoOfIssuesInTechDebtByType.Append($"Insert into [dbo].[CodeRuleSummary] ([AnalyseId], [Type], [Key], [Value], [LanguageId], [ApplicationId],[SourceCodeLocationId])\r\n                                            select {{0}}, {{1}}, va.[Value] as IssueBySeverity, count(vi.Id) as TotalIssues, {{2}}, '{{3}}' , {{4}}  \r\n                                            from VeItem_{{0}} vi \r\n                                            inner join VeAttribute_{{0}} va on vi.Id = va.VeItem_Id and (va.VeAttributType = @VeAttributTypeCodeRuleSeverity)\r\n                                            inner join VeAttribute_{{0}} va1 on vi.Id = va1.VeItem_Id and (va1.VeAttributType = @VeAttributTypeCodeRuleTechDebt and va1.Value > 0)\r\n                                            inner join VeLink_{{0}} vl on vl.Destination_Id = vi.Id\r\n                                            where vi.VeItemType_Id = @VeItemType " +
                                                                               $"and vl.VeLinkType_Id = @VeLinkType");
                            insertActualValuesOfNoOfIssuesInTechDebtByType.Append(appLevelSourceWheereClause);
                            insertActualValuesOfNoOfIssuesInTechDebtByType.Append(pbTypeWhereclause);
                            insertActualValuesOfNoOfIssuesInTechDebtByType.Append(wdAll);

                            // The score is limited by link source as well and, as at project
                            // level, has no item type test.
                            insertAllTotalScore.Append($"Insert into [dbo].[CodeRuleSummary] ([AnalyseId], [Type], [Key], [Value], [LanguageId], [ApplicationId],[SourceCodeLocationId])\r\n                                            select {{0}}, {{1}}, CAST('Analysis' AS varchar) + ISNULL(CAST({{0}} AS varchar), ''), isnull(sum(cast(va.[Value] as int)), 0) as totalScore, {{2}}, '{{3}}' , {{4}}    \r\n                                            from VeLink_{{0}} vl\r\n\t\t\t\t\t\t                    inner join VeItem_{{0}} vi on vl.Destination_Id = vi.Id\r\n\t\t\t\t\t\t                    inner join VeAttribute_{{0}} va on vi.Id = va.VeItem_Id and (va.VeAttributType = @VeAttributTypeCodeRuleRanking )\r\n\t\t\t\t\t\t                    where vl.VeLinkType_Id = @VeLinkType ");
                            insertAllTotalScore.Append(appLevelSourceWheereClause);
                            insertAllTotalScore.Append(pbTypeWhereclause);
                            insertAllTotalScore.Append(";");

                            if (!isAnalyseDateDone)
                            {
                                // The date template numbers its placeholders differently: {2} is
                                // the application id and {3} the location id, matching its four
                                // format arguments. LanguageId is written as 0.
                                insertAnalysisDate.Append($"Insert into [dbo].[CodeRuleSummary] ([AnalyseId], [Type], [Key], [Value], [LanguageId], [ApplicationId],[SourceCodeLocationId])\r\n                                            select {{0}}, {{1}}, a.StartDate as AnalysisDate, 0 , 0, '{{2}}' , {{3}}  \r\n                                            from Analyse a\r\n\t\t\t\t\t\t                    where a.Id = {{0}};");
                                isAnalyseDateDone = true;
                            }

                            queries.Add(string.Format(insertAllIssuesByType.ToString(), codeRuleAnalysisSettings.AnalyseId, (int)VECodeRuleSummaryType.IssuesByType, language, applicationHID, sourceLocationId));
                            queries.Add(string.Format(insertAllIssuesBySeverity.ToString(), codeRuleAnalysisSettings.AnalyseId, (int)VECodeRuleSummaryType.IssuesBySeverity, language, applicationHID, sourceLocationId));
                            queries.Add(string.Format(insertAllIssues.ToString(), codeRuleAnalysisSettings.AnalyseId, (int)VECodeRuleSummaryType.IssuesHistoricalAnalysis, language, applicationHID, sourceLocationId));
                            queries.Add(string.Format(insertAllIssuesByTechDebt.ToString(), codeRuleAnalysisSettings.AnalyseId, (int)VECodeRuleSummaryType.IssuesAnalysisTechnicalDebt, language, applicationHID, sourceLocationId));
                            queries.Add(string.Format(insertActualValuesOfRemediationCostBySeverity.ToString(), codeRuleAnalysisSettings.AnalyseId, (int)VECodeRuleSummaryType.IssuesAnalysisRemediationCost, language, applicationHID, sourceLocationId));
                            queries.Add(string.Format(insertAllIssuesByRemediationCost.ToString(), codeRuleAnalysisSettings.AnalyseId, (int)VECodeRuleSummaryType.IssuesAnalysisTechnicalDebtByType, language, applicationHID, sourceLocationId));
                            queries.Add(string.Format(insertRemediationCostByCategory.ToString(), codeRuleAnalysisSettings.AnalyseId, (int)VECodeRuleSummaryType.IssuesAnalysisRemediationCostByType, language, applicationHID, sourceLocationId));
                            queries.Add(string.Format(insertActualValuesOfRemediationCostPerIssue.ToString(), codeRuleAnalysisSettings.AnalyseId, (int)VECodeRuleSummaryType.ActualRemediationCostBySeverityPerAnalysis, language, applicationHID, sourceLocationId));
                            queries.Add(string.Format(insertActualValuesOfTechnicalDebtCostPerIssue.ToString(), codeRuleAnalysisSettings.AnalyseId, (int)VECodeRuleSummaryType.ActualTechnicalDebtBySeverityPerAnalysis, language, applicationHID, sourceLocationId));
                            queries.Add(string.Format(insertActualValuesOfNoOfIssuesInRemediationCostByType.ToString(), codeRuleAnalysisSettings.AnalyseId, (int)VECodeRuleSummaryType.ActualNoOfIssuesInRemediationCostBySeverityPerAnalysis, language, applicationHID, sourceLocationId));
                            queries.Add(string.Format(insertActualValuesOfNoOfIssuesInTechDebtByType.ToString(), codeRuleAnalysisSettings.AnalyseId, (int)VECodeRuleSummaryType.ActualNoOfIssuesInTechnicalDebtBySeverityPerAnalysis, language, applicationHID, sourceLocationId));
                            queries.Add(string.Format(insertAllTotalScore.ToString(), codeRuleAnalysisSettings.AnalyseId, (int)VECodeRuleSummaryType.TotalScore, language, applicationHID, sourceLocationId));
                            // Formatted without the language, so its argument list is one shorter
                            // than the others.
                            queries.Add(string.Format(insertAnalysisDate.ToString(), codeRuleAnalysisSettings.AnalyseId, (int)VECodeRuleSummaryType.AnalysisDate, applicationHID, sourceLocationId));
                            queries.Add(string.Format(insertAllTotalCommentsA.ToString(), codeRuleAnalysisSettings.AnalyseId, (int)VECodeRuleSummaryType.TotalComments, language, applicationHID, sourceLocationId));
                            queries.Add(string.Format(insertAllTotalLinesA.ToString(), codeRuleAnalysisSettings.AnalyseId, (int)VECodeRuleSummaryType.TotalLines, language, applicationHID, sourceLocationId));
                        }
                        // Fifteen statements for a recognised node type, none otherwise. The loop
                        // below behaves like the project-level one, tracing each failure and
                        // continuing.
                        secondary.TotalStep += queries.Count;
                        foreach (string item in queries)
                        {
                            try
                            {
                                secondary.CurrentStep++;
                                if (string.IsNullOrEmpty(item))
                                {
                                    continue;
                                }
                                cmd.CommandText = item;
                                cmd.ExecuteNonQuery();
                            }
                            catch (Exception ex)
                            {
                                VETraceHelper.WriteException(ex);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Finds the source code location whose name matches the item's name. For items other than
        /// a VbProjectGroup, it also finds the hierarchy id of the server node for that location.
        /// The outputs default to an empty string and -1, and keep them when nothing matches or the
        /// query fails. When several rows match, only the first one read is used.
        /// </summary>
        internal static void GetServerNodeHierarchyId(string cs, VEItemUI veitem, int analyseId, out string serverHID, out int sourceLocationId)
        {
            serverHID = string.Empty;
            sourceLocationId = -1;
            try
            {
                // The location is matched with LIKE, using the item name as the pattern against
                // the first 149 characters of the location name; % or _ in the item name act as
                // wildcards. The server node is the item whose ParserId is 'SqlServers_' or
                // 'Oracles_' followed by the location id. Its hierarchyid is returned as text
                // through ToString().
                string query = @"Select viResult.Id.ToString() as ServerNodeHierarchyId, scl.Id as SourceLocationId
                             From VeItem_{0} vi
                             Inner Join SourceCodeLocation scl on SUBSTRING(scl.Name, 1, 149) COLLATE DATABASE_DEFAULT like vi.Name COLLATE DATABASE_DEFAULT
                             Inner Join VeItem_{0} viResult on (viResult.ParserId = ('SqlServers_'+ CONVERT(varchar(5), scl.Id)) or viResult.ParserId = ('Oracles_'+ CONVERT(varchar(5), scl.Id)) )
                             Where vi.Id = @HierarchyId ";
                if (veitem.Type == VEItemType.VbProjectGroup)
                {
                    // A VbProjectGroup is given no server node: the query returns the constant
                    // '-1' as its id and matches against the full location name.
                    query = @"Select '-1' as ServerNodeHierarchyId, scl.Id as SourceLocationId
                             From VeItem_{0} vi
                             Inner Join SourceCodeLocation scl on scl.Name COLLATE DATABASE_DEFAULT like vi.Name COLLATE DATABASE_DEFAULT
                             Where vi.Id = @HierarchyId ";
                }

                // Only the analysis id is formatted in, as the VeItem table suffix; the item id
                // goes in as a parameter.
                query = string.Format(query, analyseId);
                using (SqlConnection connection = new SqlConnection(cs))
                {
                    connection.Open();
                    using (SqlCommand command = new SqlCommand(query, connection))
                    {
                        // A null HierarchyId becomes an empty string so the parameter always
                        // carries a value.
                        command.Parameters.Add(new SqlParameter("HierarchyId", (object)veitem.HierarchyId ?? string.Empty));
                        using (SqlDataReader reader = command.ExecuteReader())
                        {
                            if (reader.HasRows)
                            {
                                while (reader.Read())
                                {
                                    // Both query forms return text in the first column and the
                                    // location id in the second; the break keeps only the first
                                    // row.
                                    serverHID = reader.GetString(0);
                                    sourceLocationId = reader.GetInt32(1);
                                    break;
                                }
                            }
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                // A failure keeps the default outputs, so the caller goes on with an empty server
                // id and -1.
                VETraceHelper.WriteException(ex);
            }
        }
    }
}
