using System;
using System.ComponentModel;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.Macro;

namespace Talmerex.VisualExpert.Macros.CodeRules.Description
{
    [Serializable]
    public class CodeRuleConfigBase
    {
        /// <summary>
        /// A fresh instance hides nothing, because the status filter is All and every switch is
        /// true. Only an explicit change by the user narrows the results.
        /// </summary>
        public CodeRuleConfigBase()
        {
            CodeRuleResultStatusFilter = VECodeRuleResultStatusFilter.All;
            ShowWithZeroIssues = true;

            ShowSecurityVulnerabilitiesIssues = true;
            ShowSecurityWarningsIssues = true;
            ShowMaintainabilityIssues = true;
            ShowBugsIssues = true;
            ShowMetricsIssues = true;

            ShowCriticalIssues = true;
            ShowMajorIssues = true;
            ShowMinorIssues = true;
            ShowLowIssues = true;
            ShowInformationIssues = true;
        }

        /// <summary>
        /// This property is virtual so a subclass can replace it with its own attributes, as
        /// CodeRuleConfigWithoutStausFilter does to hide it. Here the value is shown through
        /// VECodeRuleResultStatusEditor.
        /// </summary>
        [Browsable(true)]
        [System.ComponentModel.Editor(typeof(VECodeRuleResultStatusEditor), typeof(ActiproSoftware.Windows.Controls.Grids.PropertyEditors.PropertyEditor))]
        [LocalizedCategory("Options")]
        [LocalizedDisplayName("CodeRuleResultStatusFilter")]
        [LocalizedDescription("CodeRuleResultStatusFilter")]
        public virtual VECodeRuleResultStatusFilter CodeRuleResultStatusFilter { get; set; }

        /// <summary>
        /// When this is false, the ungrouped branch in GetAllCodeRules and
        /// GetAllCodeRulesOnApplication drops items whose Description is "0".
        /// </summary>
        [LocalizedCategory("Options")]
        [LocalizedDisplayName("ShowWithZeroIssues")]
        [LocalizedDescription("ShowWithZeroIssues")]
        public bool ShowWithZeroIssues { get; set; }

        /// <summary>
        /// Each type switch is independent of the others. This class applies none of them itself;
        /// it only carries them to the helpers that receive the whole config.
        /// </summary>
        [LocalizedCategory("IssuesByType")]
        [LocalizedDisplayName("ShowSecurityVulnerabilitiesIssues")]
        [LocalizedDescription("ShowSecurityVulnerabilitiesIssues")]
        public bool ShowSecurityVulnerabilitiesIssues { get; set; }

        [LocalizedCategory("IssuesByType")]
        [LocalizedDisplayName("ShowSecurityWarningsIssues")]
        [LocalizedDescription("ShowSecurityWarningsIssues")]
        public bool ShowSecurityWarningsIssues { get; set; }

        [LocalizedCategory("IssuesByType")]
        [LocalizedDisplayName("ShowMaintainabilityIssues")]
        [LocalizedDescription("ShowMaintainabilityIssues")]
        public bool ShowMaintainabilityIssues { get; set; }

        [LocalizedCategory("IssuesByType")]
        [LocalizedDisplayName("ShowBugsIssues")]
        [LocalizedDescription("ShowBugsIssues")]
        public bool ShowBugsIssues { get; set; }

        [LocalizedCategory("IssuesByType")]
        [LocalizedDisplayName("ShowMetricsIssues")]
        [LocalizedDescription("ShowMetricsIssues")]
        public bool ShowMetricsIssues { get; set; }

        /// <summary>
        /// The severity switches follow the order Critical, Major, Minor, Low, Information. The
        /// by-severity macros query and concatenate their groups in that same order.
        /// </summary>
        [LocalizedCategory("IssuesBySeverity")]
        [LocalizedDisplayName("ShowCriticalIssues")]
        [LocalizedDescription("ShowCriticalIssues")]
        public bool ShowCriticalIssues { get; set; }

        [LocalizedCategory("IssuesBySeverity")]
        [LocalizedDisplayName("ShowMajorIssues")]
        [LocalizedDescription("ShowMajorIssues")]
        public bool ShowMajorIssues { get; set; }

        [LocalizedCategory("IssuesBySeverity")]
        [LocalizedDisplayName("ShowMinorIssues")]
        [LocalizedDescription("ShowMinorIssues")]
        public bool ShowMinorIssues { get; set; }

        [LocalizedCategory("IssuesBySeverity")]
        [LocalizedDisplayName("ShowLowIssues")]
        [LocalizedDescription("ShowLowIssues")]
        public bool ShowLowIssues { get; set; }

        [LocalizedCategory("IssuesBySeverity")]
        [LocalizedDisplayName("ShowInformationIssues")]
        [LocalizedDescription("ShowInformationIssues")]
        public bool ShowInformationIssues { get; set; }
    }
}
