using System;
using System.Collections.Generic;

namespace Talmerex.VisualExpert.Common.Model
{
    /// <summary>
    /// Represents a complete defect report for a given analysis
    /// </summary>
    public class DefectReport
    {
        /// <summary>
        /// Gets or sets the analysis ID
        /// </summary>
        public int AnalysisId { get; set; }
        
        /// <summary>
        /// Gets or sets the report type
        /// </summary>
        public string ReportType { get; set; }
        
        /// <summary>
        /// Gets or sets the analysis date
        /// </summary>
        public DateTime AnalysisDate { get; set; }
        
        /// <summary>
        /// Gets or sets the project name
        /// </summary>
        public string ProjectName { get; set; }
        
        /// <summary>
        /// Gets or sets the summary information
        /// </summary>
        public DefectReportSummary Summary { get; set; }
        
        /// <summary>
        /// Gets or sets the defects grouped by severity
        /// </summary>
        public List<DefectReportBySeverity> DefectsBySeverity { get; set; }
        
        /// <summary>
        /// Gets or sets the defects grouped by status
        /// </summary>
        public List<DefectReportByStatus> DefectsByStatus { get; set; }
        
        /// <summary>
        /// Gets or sets the defects grouped by type
        /// </summary>
        public List<DefectReportByType> DefectsByType { get; set; }
    }

    /// <summary>
    /// Represents the defect report summary
    /// </summary>
    public class DefectReportSummary
    {
        /// <summary>
        /// Gets or sets the number of lines of code.
        /// </summary>
        public long LinesOfCode { get; set; }
        
        /// <summary>
        /// Gets or sets the active defects information
        /// </summary>
        public DefectCountInfo ActiveDefects { get; set; }
        
        /// <summary>
        /// Gets or sets the critical and major defects information
        /// </summary>
        public DefectCountInfo CriticalAndMajorDefects { get; set; }
        
        /// <summary>
        /// Gets or sets the new defects information
        /// </summary>
        public DefectCountInfo NewDefects { get; set; }
        
        /// <summary>
        /// Gets or sets the bugs information
        /// </summary>
        public DefectCountInfo Bugs { get; set; }
        
        /// <summary>
        /// Gets or sets the vulnerabilities information
        /// </summary>
        public DefectCountInfo Vulnerabilities { get; set; }
        
        /// <summary>
        /// Gets or sets the assigned defects information
        /// </summary>
        public DefectCountInfo AssignedDefects { get; set; }
        
        /// <summary>
        /// Gets or sets the resolved defects information
        /// </summary>
        public DefectCountInfo ResolvedDefects { get; set; }
    }

    /// <summary>
    /// Represents defects grouped by severity for the report
    /// </summary>
    public class DefectReportBySeverity
    {
        /// <summary>
        /// Gets or sets the severity level
        /// </summary>
        public string Severity { get; set; }
        
        /// <summary>
        /// Gets or sets the active defects count for this severity
        /// </summary>
        public DefectCountInfo ActiveDefects { get; set; }
        
        /// <summary>
        /// Gets or sets the new defects count for this severity
        /// </summary>
        public DefectCountInfo NewDefects { get; set; }
    }

    /// <summary>
    /// Represents defects grouped by status for the report
    /// </summary>
    public class DefectReportByStatus
    {
        /// <summary>
        /// Gets or sets the status
        /// </summary>
        public string Status { get; set; }
        
        /// <summary>
        /// Gets or sets the defects count for this status
        /// </summary>
        public DefectCountInfo Defects { get; set; }
    }

    /// <summary>
    /// Represents defects grouped by type for the report
    /// </summary>
    public class DefectReportByType
    {
        /// <summary>
        /// Gets or sets the type
        /// </summary>
        public string Type { get; set; }
        
        /// <summary>
        /// Gets or sets the active defects count for this type
        /// </summary>
        public DefectCountInfo ActiveDefects { get; set; }
        
        /// <summary>
        /// Gets or sets the new defects count for this type
        /// </summary>
        public DefectCountInfo NewDefects { get; set; }
    }

    /// <summary>
    /// Represents count information with URL
    /// </summary>
    public class DefectCountInfo
    {
        /// <summary>
        /// Gets or sets the count
        /// </summary>
        public int Count { get; set; }
        
        /// <summary>
        /// Gets or sets the URL to show the defect list
        /// </summary>
        public string Url { get; set; }
    }
}
