/*
 * Builds a defect summary report for the current project, pairing each defect count with a link
 * into the web defect list. GetDefectReportData loads the dashboard data and builds a base
 * code-inspection URL. It then queries the project database for defects first detected in the last
 * completed analysis, grouped by severity and type. From these it assembles the summary, severity,
 * status and type sections. Each count goes through GetDefectReportCount, which appends a filter
 * path to the base URL; any exception is traced and the default report is returned.
 */
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Engine.ADO;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.VERuleEngine;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Talmerex.VisualExpert.Engine.API
{
    public sealed partial class VEAPIDefectInstance
    {
        #region Public Methods
        /// <summary>
        /// Never throws to the caller: on any failure it returns the default-constructed
        /// DefectReport created before the try block.
        /// </summary>
        public DefectReport GetDefectReportData()
        {
            DefectReport d = new DefectReport();
            try
            {
                VEDefectDashboard dashboard = this.GetDefectDashboardData();

                // Base url
                string baseUrl = VEWebUrlHelper.GetWebUrl(this.Engine.GetVEWebBaseUrl(), VEWebUrlHelper.GetCodeInspectionUrl(this.Engine.CurrentProject.Id, dashboard.AnalyseId, null));

                // Stays -1 when no completed analysis exists, so the new-defect query below
                // filters on -1 rather than on a real analysis id.
                int lastSuccessAnalysisId = -1;
                // New defects will be the one detected in the last Analysis Only if the last Analysis is successful
                Analyse lastSuccessAnalysis = this.Engine.CurrentProject.GetLastAnalyseCompleted();
                if (lastSuccessAnalysis != null)
                {
                    lastSuccessAnalysisId = lastSuccessAnalysis.Id;
                }

                // The context is disposed at the end of this block, so every use of the query
                // result happens inside it.
                using (SonataProjectEntities dataContext = new SonataProjectEntities(this.Engine.ProjectDatabaseEDMX))
                {
                    // Deferred query that yields one row per severity and type pair. For example,
                    // three Critical bugs and one Critical vulnerability give two rows, with
                    // counts 3 and 1.
                    var newResult = dataContext.VEDefects.Where(x => x.DetectedAnalysisId == lastSuccessAnalysisId)
                    .GroupBy(x => new { x.SeverityEnum, x.TypeEnum }).Select(x => new
                    {
                        Severity = (VERuleImpactLevel)x.Key.SeverityEnum,
                        Type = (VERuleType)x.Key.TypeEnum,
                        Count = x.Count()
                    });

                    // Materialized once so the severity and type lambdas below filter an in-memory
                    // list instead of re-running the grouped query for each chart row.
                    var newDefects = newResult.ToList();
                  
                    DefectReport defectReport = new DefectReport()
                    {
                        AnalysisId = dashboard.AnalyseId,
                        ReportType = ReportType.DefectSummaryBased.ToString(),
                        AnalysisDate = dashboard.AnalyseDate,
                        ProjectName = this.Engine.CurrentProject?.ProjectName,
                        Summary = new DefectReportSummary()
                        {
                            LinesOfCode = dashboard.LineOfCode,
                            ActiveDefects = GetDefectReportCount(dashboard.ActiveDefects, baseUrl, VEWebUrlHelper.GetDefectListUrl(VEDefectFilterScope.Active, (List<VEDefectStatus>)null, null, null)),
                            CriticalAndMajorDefects = GetDefectReportCount(dashboard.CriticalMajorDefects, baseUrl, VEWebUrlHelper.GetDefectListUrl(VEDefectFilterScope.Active, null, new List<VERuleImpactLevel>() { VERuleImpactLevel.Critical, VERuleImpactLevel.Major }, null, null)),
                            NewDefects = GetDefectReportCount(dashboard.NewDefectsInAnalysis, baseUrl, VEWebUrlHelper.GetDefectListUrl(VEDefectFilterScope.NewDefects, (List<VEDefectStatus>)null, null, null)),
                            Bugs = GetDefectReportCount(dashboard.Bugs, baseUrl, VEWebUrlHelper.GetDefectListUrl(VEDefectFilterScope.Active, null, null, VERuleType.Bug)),
                            Vulnerabilities = GetDefectReportCount(dashboard.Vulnerabilities, baseUrl, VEWebUrlHelper.GetDefectListUrl(VEDefectFilterScope.Active, null, null, VERuleType.Vulnerability)),
                            AssignedDefects = GetDefectReportCount(dashboard.AssignedDefects, baseUrl, VEWebUrlHelper.GetDefectListUrl(VEDefectFilterScope.AssignedToMe, ActiveDefectStatus)),
                            ResolvedDefects = GetDefectReportCount(dashboard.ResolvedDefects, baseUrl, VEWebUrlHelper.GetDefectListUrl(null, VEDefectStatus.Resolved))
                        },
                        DefectsBySeverity = dashboard.SeverityChart.Select(x =>
                        {
                            // Enum.Parse throws if the chart label is not a VERuleImpactLevel
                            // name, which sends control to the catch and discards the whole
                            // report.
                            VERuleImpactLevel severity = Enum.Parse<VERuleImpactLevel>(x.ArgumentName);
                            // Adds up every type within this severity: rows (Critical, Bug, 3) and
                            // (Critical, Vulnerability, 1) give 4, and a severity with no rows
                            // gives 0.
                            int newDefectsCount = newDefects.Where(y => y.Severity == severity).Sum(y => y.Count); 
                            return new DefectReportBySeverity()
                           {
                               Severity = x.ArgumentName,
                               ActiveDefects = GetDefectReportCount(x.ArgumentValue, baseUrl, VEWebUrlHelper.GetDefectListUrl(VEDefectFilterScope.Active, null, severity, null, null)),
                               NewDefects = GetDefectReportCount(newDefectsCount, baseUrl, VEWebUrlHelper.GetDefectListUrl(VEDefectFilterScope.NewDefects, null, severity, null, null)),
                           };
                        }).ToList(),
                        DefectsByStatus = dashboard.StatusChart.Select(x =>
                        {
                            // If the label does not parse, statusId keeps the enum's default
                            // value, so the link filters on that value while Status still shows
                            // the raw label.
                            _ = Enum.TryParse(x.ArgumentName, out VEDefectStatus statusId);
                            return new DefectReportByStatus()
                            {
                                Status = x.ArgumentName,
                                Defects = GetDefectReportCount(x.ArgumentValue, baseUrl, VEWebUrlHelper.GetDefectListUrl(null, statusId, null, null))
                            };
                        }).ToList(),
                        DefectsByType = dashboard.TypeAndSeverityMatrix.Where(x => x.DefectType.HasValue).Select(x =>
                        {
                            // Adds up all severities for this type; the Where above drops matrix
                            // rows without a type, so DefectType.Value below cannot fail.
                            int newDefectsCount = newDefects.Where(y => y.Type == x.DefectType).Sum(y => y.Count);
                            return new DefectReportByType()
                            {
                                Type = x.DefectType.ToString(),
                                ActiveDefects = GetDefectReportCount(x.TotalDefects, baseUrl, VEWebUrlHelper.GetDefectListUrl(VEDefectFilterScope.Active, null, null, x.DefectType.Value)),
                                NewDefects = GetDefectReportCount(newDefectsCount, baseUrl, VEWebUrlHelper.GetDefectListUrl(VEDefectFilterScope.NewDefects, null, null, x.DefectType.Value))
                            };
                        }).ToList()
                    };

                    // Assigned only after every section has been built, so a partly built report
                    // is never returned.
                    d = defectReport;
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }

            return d;
        }
        #endregion

        #region Private methods
        private DefectCountInfo GetDefectReportCount(int count, string baseUrl, string urlPath)
        {
            // An empty or null base URL gives an empty link rather than a bare relative path; the
            // count is kept unchanged either way.
            return new DefectCountInfo()
            {
                Count = count,
                Url = VECommonHelper.IsNullOrEmpty(baseUrl) ? "" : baseUrl + urlPath
            };
        }
        #endregion
    }
}
