using System;
using System.Collections.Generic;

namespace Talmerex.VisualExpert.Common.Model
{
    /// <summary>
    /// Counts and chart series for one analysis on the defect dashboard; every list starts out
    /// empty rather than null.
    /// </summary>
    public class VEDefectDashboard
    {
        /// <summary>
        /// Determine whether the last analysis is the saved analysis or not.
        /// </summary>
        public bool IsLatest { get; set; }

        /// <summary>
        /// Analysis id
        /// </summary>
        public int AnalyseId { get; set; }

        /// <summary>
        /// Analysis date
        /// </summary>
        public DateTime AnalyseDate { get; set; }

        /// <summary>
        /// Number of lines of code
        /// </summary>
        public long LineOfCode { get; set; }

        /// <summary>
        /// Total defects
        /// </summary>
        public int TotalDefects { get; set; }

        /// <summary>
        /// Active defects
        /// </summary>
        public int ActiveDefects { get; set; }

        /// <summary>
        /// Critical / Major defects
        /// </summary>
        public int CriticalMajorDefects { get; set; }

        /// <summary>
        /// New Critical / Major defects
        /// </summary>
        public int NewCriticalMajorDefects { get; set; }

        /// <summary>
        /// New defects in analysis
        /// </summary>
        public int NewDefectsInAnalysis { get; set; }

        /// <summary>
        /// Bugs
        /// </summary>
        public int Bugs { get; set; }

        /// <summary>
        /// New bugs
        /// </summary>
        public int NewBugs { get; set; }

        /// <summary>
        /// Vulnerabilities
        /// </summary>
        public int Vulnerabilities { get; set; }

        /// <summary>
        /// New vulnerabilities
        /// </summary>
        public int NewVulnerabilities { get; set; }

        /// <summary>
        /// Assigned defects
        /// </summary>
        public int AssignedDefects { get; set; }

        /// <summary>
        /// Resolved defects
        /// </summary>
        public int ResolvedDefects { get; set; }

        /// <summary>
        /// Resolved defects in analysis
        /// </summary>
        public int ResolvedDefectsInAnalysis { get; set; }

        /// <summary>
        /// Trend chart
        /// </summary>
        public List<VEDefectDashboardTrendChart> TrendChart { get; set; } = new List<VEDefectDashboardTrendChart>();

        /// <summary>
        /// Severity chart
        /// </summary>
        public List<VEChart<int>> SeverityChart { get; set; } = new List<VEChart<int>>();

        /// <summary>
        /// Status chart
        /// </summary>
        public List<VEChart<int>> StatusChart { get; set; } = new List<VEChart<int>>();

        /// <summary>
        /// Type and severity matrix
        /// </summary>
        public List<VEDefectDashboardTypeAndSeverityMatrix> TypeAndSeverityMatrix { get; set; } = new List<VEDefectDashboardTypeAndSeverityMatrix>();

        /// <summary>
        /// Aging chart
        /// </summary>
        public List<VEChart<int>> AgingChart { get; set; } = new List<VEChart<int>>();

        /// <summary>
        /// Most defective parts chart
        /// </summary>
        public List<VEChart<int>> MostDefectiveContainerChart { get; set; } = new List<VEChart<int>>();

        /// <summary>
        /// Defect history items
        /// </summary>
        public List<VEDefectHistoryItem> DefectHistoryItems { get; set; } = new List<VEDefectHistoryItem>();
    }
}
