using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Engine.Macro.Options;
using Talmerex.VisualExpert.Engine.Tools;
using System;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Windows.Controls;

namespace Talmerex.VisualExpert.Macros.CodeRules
{
    /// <summary>
    /// Serializable so the chosen filter options can be stored with the macro parameters.
    /// </summary>
    [Serializable()]
    public class CodeInspectionResultFilterParameter
    {
        /// <summary>
        /// Initializes a new instance of <see cref="CodeInspectionResultFilterParameter"/> class.
        /// </summary>
        public CodeInspectionResultFilterParameter()
        {
            // Everything is shown by default, matching the DefaultValue(true) attributes, so the
            // property grid shows no field as changed.
            this.ShowSecurityVulnerabilitiesIssues = true;
            this.ShowSecurityWarningsIssues = true;
            this.ShowMaintainabilityIssues = true;
            this.ShowBugsIssues = true;
            this.ShowMetricsIssues = true;

            // The filter reads these as Critical for CRITICAL, Major for HIGH, Minor for MEDIUM,
            // Low for LOW and Information for INFORMATION; clearing all of them shows every
            // severity.
            this.ShowCriticalIssues = true;
            this.ShowMajorIssues = true;
            this.ShowMinorIssues = true;
            this.ShowLowIssues = true;
            this.ShowInformationIssues = true;
        }

        /// <summary>
        /// Gets or sets a value indicating if include security vulnerabilities issues.
        /// </summary>
        [LocalizedCategory("IssuesByType")]
        [System.ComponentModel.DefaultValue(true)]
        [LocalizedDisplayName("ShowSecurityVulnerabilitiesIssues")]
        [LocalizedDescription("ShowSecurityVulnerabilitiesIssues")]
        public bool ShowSecurityVulnerabilitiesIssues { get; set; }

        /// <summary>
        /// Gets or sets a value indicating if include security warnings issues.
        /// </summary>
        [LocalizedCategory("IssuesByType")]
        [System.ComponentModel.DefaultValue(true)]
        [LocalizedDisplayName("ShowSecurityWarningsIssues")]
        [LocalizedDescription("ShowSecurityWarningsIssues")]
        public bool ShowSecurityWarningsIssues { get; set; }

        /// <summary>
        /// Gets or sets a value indicating if include maintainability issues.
        /// </summary>
        [LocalizedCategory("IssuesByType")]
        [System.ComponentModel.DefaultValue(true)]
        [LocalizedDisplayName("ShowMaintainabilityIssues")]
        [LocalizedDescription("ShowMaintainabilityIssues")]
        public bool ShowMaintainabilityIssues { get; set; }

        /// <summary>
        /// Gets or sets a value indicating if include bugs issues.
        /// </summary>
        [LocalizedCategory("IssuesByType")]
        [System.ComponentModel.DefaultValue(true)]
        [LocalizedDisplayName("ShowBugsIssues")]
        [LocalizedDescription("ShowBugsIssues")]
        public bool ShowBugsIssues { get; set; }

        /// <summary>
        /// Gets or sets a value indicating if include metrics issues.
        /// </summary>
        [LocalizedCategory("IssuesByType")]
        [System.ComponentModel.DefaultValue(true)]
        [LocalizedDisplayName("ShowMetricsIssues")]
        [LocalizedDescription("ShowMetricsIssues")]
        public bool ShowMetricsIssues { get; set; }

        /// <summary>
        /// Gets or sets a value indicating if include critical issues.
        /// </summary>
        [LocalizedCategory("IssuesBySeverity")]
        [System.ComponentModel.DefaultValue(true)]
        [LocalizedDisplayName("ShowCriticalIssues")]
        [LocalizedDescription("ShowCriticalIssues")]
        public bool ShowCriticalIssues { get; set; }

        /// <summary>
        /// Gets or sets a value indicating if include major issues.
        /// </summary>
        [LocalizedCategory("IssuesBySeverity")]
        [System.ComponentModel.DefaultValue(true)]
        [LocalizedDisplayName("ShowMajorIssues")]
        [LocalizedDescription("ShowMajorIssues")]
        public bool ShowMajorIssues { get; set; }

        /// <summary>
        /// Gets or sets a value indicating if include minor issues.
        /// </summary>
        [LocalizedCategory("IssuesBySeverity")]
        [System.ComponentModel.DefaultValue(true)]
        [LocalizedDisplayName("ShowMinorIssues")]
        [LocalizedDescription("ShowMinorIssues")]
        public bool ShowMinorIssues { get; set; }

        /// <summary>
        /// Gets or sets a value indicating if include low issues.
        /// </summary>
        [LocalizedCategory("IssuesBySeverity")]
        [System.ComponentModel.DefaultValue(true)]
        [LocalizedDisplayName("ShowLowIssues")]
        [LocalizedDescription("ShowLowIssues")]
        public bool ShowLowIssues { get; set; }

        /// <summary>
        /// Gets or sets a value indicating if include information issues.
        /// </summary>
        [LocalizedCategory("IssuesBySeverity")]
        [System.ComponentModel.DefaultValue(true)]
        [LocalizedDisplayName("ShowInformationIssues")]
        [LocalizedDescription("ShowInformationIssues")]
        public bool ShowInformationIssues { get; set; }

    }
}
