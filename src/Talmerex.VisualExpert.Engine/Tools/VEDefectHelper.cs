/*
 * Maps defect enums (status, impact level and aging bucket) to numeric weights, English labels,
 * resource-looked-up labels, color values and UTC date ranges. It also builds display text for
 * defect log entries and a filter group on parser ids. Each mapping is a switch with its own
 * fallback for values outside the listed cases, so callers get a value instead of an exception.
 * The log helpers chain together: BuildStatusChangedTitle takes old and new display values, which
 * fall back from stored text to GetDefectStatusName, which calls GetTranslatedDefectStatus for
 * defined status numbers. The class keeps no state.
 */
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.ADO;
using Talmerex.VisualExpert.Engine.API.Helper;
using Talmerex.VisualExpert.Engine.Repository;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.VERuleEngine;
using System;
using System.ComponentModel.Design;

namespace Talmerex.VisualExpert.Engine.Tools
{
    public static class VEDefectHelper
    {
        /// <summary>
        /// Weights grow steeply, so one higher-level defect outweighs many lower ones. One Critical
        /// (1000) counts as ten Major (100 each) or two hundred Minor (5 each). Information and Low
        /// share the weight 1.
        /// </summary>
        public const int ImpactLevelInformation = 1;
        public const int ImpactLevelLow = 1;
        public const int ImpactLevelMinor = 5;
        public const int ImpactLevelMajor = 100;
        public const int ImpactLevelCritical = 1000;

        public static int GetImpactWeight(this VERuleImpactLevel severity)
        {
            switch (severity)
            {
                case VERuleImpactLevel.Information:
                    return ImpactLevelInformation;
                case VERuleImpactLevel.Low:
                    return ImpactLevelLow;
                case VERuleImpactLevel.Minor:
                    return ImpactLevelMinor;
                case VERuleImpactLevel.Major:
                    return ImpactLevelMajor;
                case VERuleImpactLevel.Critical:
                    return ImpactLevelCritical;
                // Any unlisted value, such as an integer cast to the enum, weighs the same as Low,
                // which is 1.
                default:
                    return ImpactLevelLow;
            }
        }

        /// <summary>
        /// Every status gets a fixed English label except Resolved, which is read through the
        /// resource helper with the same key GetTranslatedDefectStatus uses. Unlisted values fall
        /// back to "Open".
        /// </summary>
        public static string GetDefectStatus(this VEDefectStatus defectStatusEnum)
        {
            string response = string.Empty;

            switch (defectStatusEnum)
            {
                case VEDefectStatus.Open:
                    response = "Open";
                    break;
                case VEDefectStatus.RiskAccepted:
                    response = "Risk Accepted";
                    break;
                case VEDefectStatus.FalsePositive:
                    response = "False Positive";
                    break;
                case VEDefectStatus.OnHold:
                    response = "On Hold";
                    break;
                case VEDefectStatus.PendingValidation:
                    response = "Pending Validation";
                    break;
                case VEDefectStatus.Resolved:
                    response = VEResourceManagerHelper.GetResourceValue("VEE_Defect_Status_Resolved");
                    break;
                default:
                    response = "Open";
                    break;
            }
            return response;
        }

        /// <summary>
        /// An impact level outside the five listed returns an empty string, with no fallback label
        /// as in GetDefectStatus.
        /// </summary>
        public static string GetDefectSeverity(this VERuleImpactLevel defectSeverityEnum)
        {
            string response = string.Empty;

            switch (defectSeverityEnum)
            {
                case VERuleImpactLevel.Critical:
                    response = "Critical";
                    break;
                case VERuleImpactLevel.Major:
                    response = "Major";
                    break;
                case VERuleImpactLevel.Minor:
                    response = "Minor";
                    break;
                case VERuleImpactLevel.Low:
                    response = "Low";
                    break;
                case VERuleImpactLevel.Information:
                    response = "Information";
                    break;
                default:
                    break;
            }
            return response;
        }

        /// <summary>
        /// Labels the four aging buckets in English; any other value gives an empty string.
        /// </summary>
        public static string GetDefectAging(this VEDefectAging aging)
        {
            string response = string.Empty;

            switch (aging)
            {
                case VEDefectAging.LessThan15Days:
                    response = "Less Than 15 Days";
                    break;
                case VEDefectAging.Between_15_30Days:
                    response = "15 - 30 Days";
                    break;
                case VEDefectAging.Between_31_90Days:
                    response = "31 - 90 Days";
                    break;
                case VEDefectAging.Above90Days:
                    response = "Above 90 Days";
                    break;
                default:
                    break;
            }
            return response;
        }
        /// <summary>
        /// Each status reads its own "VEE_Defect_Status_" resource key. An unlisted value reads the
        /// Open key, which matches the English fallback in GetDefectStatus.
        /// </summary>
        public static string GetTranslatedDefectStatus(this VEDefectStatus defectStatusEnum)
        {
            string response = string.Empty;

            switch (defectStatusEnum) {
              case VEDefectStatus.Open: response = VEResourceManagerHelper.GetResourceValue("VEE_Defect_Status_Open"); break;
              case VEDefectStatus.RiskAccepted: response = VEResourceManagerHelper.GetResourceValue("VEE_Defect_Status_RiskAccepted"); break;
              case VEDefectStatus.FalsePositive: response = VEResourceManagerHelper.GetResourceValue("VEE_Defect_Status_FalsePositive"); break;
              case VEDefectStatus.OnHold: response = VEResourceManagerHelper.GetResourceValue("VEE_Defect_Status_OnHold"); break;
              case VEDefectStatus.PendingValidation: response = VEResourceManagerHelper.GetResourceValue("VEE_Defect_Status_PendingValidation"); break;
              case VEDefectStatus.Resolved: response = VEResourceManagerHelper.GetResourceValue("VEE_Defect_Status_Resolved"); break;
              default: response = VEResourceManagerHelper.GetResourceValue("VEE_Defect_Status_Open"); break;
            }

            return response;
        }

        /// <summary>
        /// Unlike the status translation, an unlisted impact level reads no resource and returns an
        /// empty string.
        /// </summary>
        public static string GetTranslatedDefectSeverity(this VERuleImpactLevel defectSeverityEnum)
        {
            string response = string.Empty;
            switch (defectSeverityEnum)
            {
                case VERuleImpactLevel.Critical: response = VEResourceManagerHelper.GetResourceValue("VEE_Defect_Severity_Critical"); break;
                case VERuleImpactLevel.Major: response = VEResourceManagerHelper.GetResourceValue("VEE_Defect_Severity_Major"); break;
                case VERuleImpactLevel.Minor: response = VEResourceManagerHelper.GetResourceValue("VEE_Defect_Severity_Minor"); break;
                case VERuleImpactLevel.Low: response = VEResourceManagerHelper.GetResourceValue("VEE_Defect_Severity_Low"); break;
                case VERuleImpactLevel.Information: response = VEResourceManagerHelper.GetResourceValue("VEE_Defect_Severity_Information"); break;
                default:
                    break;
            }
            return response;
        }

        /// <summary>
        /// Reads one "_title" resource key per aging bucket; any other value returns an empty
        /// string without a lookup.
        /// </summary>
        public static string GetTranslatedDefectAging(this VEDefectAging aging)
        {
            string response = string.Empty;
            switch (aging)
            {
                case VEDefectAging.LessThan15Days: response = VEResourceManagerHelper.GetResourceValue("VEE_DefectAging_LessThan15Days_title"); break;
                case VEDefectAging.Between_15_30Days: response = VEResourceManagerHelper.GetResourceValue("VEE_DefectAging_Between_15_30Days_title"); break;
                case VEDefectAging.Between_31_90Days: response = VEResourceManagerHelper.GetResourceValue("VEE_DefectAging_Between_31_90Days_title"); break;
                case VEDefectAging.Above90Days: response = VEResourceManagerHelper.GetResourceValue("VEE_DefectAging_Above90Days_title"); break;
                default:
                    break;
            }
            return response;
        }

        /// <summary>
        /// Chooses between two resource format strings. With no old value, the "set" format gets
        /// the new value as its only argument; otherwise the "update" format gets the old value as
        /// argument 0 and the new one as argument 1. For example, a log with a blank OldValue and a
        /// null OldTableIdOrEnum yields an empty old value, so the set format is used.
        /// </summary>
        public static string BuildStatusChangedTitle(VEDefectLog log)
        {
            string oldValue = GetOldDisplayValue(log);
            string newValue = GetNewDisplayValue(log);

            if (string.IsNullOrWhiteSpace(oldValue))
                return string.Format(VEResourceManagerHelper.GetResourceValue("VEE_DefectLog_StatusSet_title"), newValue);
            else
                return string.Format(VEResourceManagerHelper.GetResourceValue("VEE_DefectLog_StatusUpdate_title"), oldValue, newValue);
        }

        /// <summary>
        /// Stored text takes priority. Only a null, empty or whitespace OldValue falls back to
        /// naming the numeric old value as a status, and GetNewDisplayValue does the same for the
        /// new side.
        /// </summary>
        public static string GetOldDisplayValue(VEDefectLog log)
        {
            if (!string.IsNullOrWhiteSpace(log.OldValue))
                return log.OldValue;
            return GetDefectStatusName(log.OldTableIdOrEnum);
        }

        public static string GetNewDisplayValue(VEDefectLog log)
        {
            if (!string.IsNullOrWhiteSpace(log.NewValue))
                return log.NewValue;
            return GetDefectStatusName(log.NewTableIdOrEnum);
        }

        /// <summary>
        /// Turns a raw status number into text. Null gives an empty string, a number defined in
        /// VEDefectStatus gives its translated name, and any other number comes back as its digits,
        /// so 99 yields "99".
        /// </summary>
        public static string GetDefectStatusName(int? value)
        {
            if (!value.HasValue)
                return string.Empty;

            return Enum.IsDefined(typeof(VEDefectStatus), value.Value)
                ? GetTranslatedDefectStatus((VEDefectStatus)value.Value)
                : value.Value.ToString();
        }

        /// <summary>
        /// A blank user name is shown as an action by the static analysis engine; otherwise the
        /// name fills argument 0 of the by-user format string.
        /// </summary>
        public static string GetPerformedBy(string user)
        {
            return string.IsNullOrWhiteSpace(user)
                ? VEResourceManagerHelper.GetResourceValue("VEE_DefectLog_ByStaticAnalysisEngine_Subtitle")
                : string.Format(VEResourceManagerHelper.GetResourceValue("VEE_DefectLog_ByUser_Subtitle"), user);
        }
        /// <summary>
        /// Returns Bootstrap contextual class names for a status number. Null, or a number not
        /// defined in VEDefectStatus, gives "secondary", the same as FalsePositive.
        /// </summary>
        public static string GetStatusBootstrapColor(int? statusValue)
        {
            if (!statusValue.HasValue || !Enum.IsDefined(typeof(VEDefectStatus), statusValue.Value))
            {
                return "secondary";
            }
            VEDefectStatus status = (VEDefectStatus)statusValue.Value;
            switch (status)
            {
                case VEDefectStatus.Open: return "info";
                case VEDefectStatus.PendingValidation: return "primary";
                case VEDefectStatus.OnHold: return "warning";
                case VEDefectStatus.RiskAccepted: return "danger";
                case VEDefectStatus.FalsePositive: return "secondary";
                case VEDefectStatus.Resolved: return "success";
                default: return "secondary";
            }
        }

        /// <summary>
        /// Converts an aging bucket to a date window counted back from today's UTC date with the
        /// time part dropped. MinValue and MaxValue stand for an open end, and an unlisted value
        /// gives the widest window. Neighbouring buckets share their boundary days: today-14 ends
        /// the 15-30 window and starts the under-15 one, and today-30 ends the 31-90 window and
        /// starts the 15-30 one.
        /// </summary>
        public static (DateTime MinDate, DateTime MaxDate) GetDefectAgingDates(this VEDefectAging aging)
        {
            DateTime today = DateTime.UtcNow.Date;
            switch (aging)
            {
                case VEDefectAging.LessThan15Days:
                    return (today.AddDays(-14), DateTime.MaxValue);
                case VEDefectAging.Between_15_30Days:
                    // For example, a date 20 days before today falls after today-30 and before
                    // today-14, so it lands in this bucket.
                    return (today.AddDays(-30), today.AddDays(-14));
                case VEDefectAging.Between_31_90Days:
                    return (today.AddDays(-90), today.AddDays(-30));
                case VEDefectAging.Above90Days:
                    // The upper bound is today-90, the 31-90 bucket's lower bound; the callers'
                    // half-open ranges count that day in the 31-90 bucket only.
                    return (DateTime.MinValue, today.AddDays(-90));
                default:
                    return (DateTime.MinValue, DateTime.MaxValue);
            }
        }

        /// <summary>
        /// Get Defect Status Color Code.
        /// </summary>
        /// <param name="status">Defect status.</param>
        /// <returns>status color code.</returns>
        public static string GetDefectStatusColorCode(this VEDefectStatus status)
        {
            // Returns a hex RGB color string per status. FalsePositive and PendingValidation share
            // the same value, and an unlisted status gives an empty string.
            switch (status)
            {
                case VEDefectStatus.Open:
                    return "#2FA8CC"; // Blue
                case VEDefectStatus.RiskAccepted:
                    return "#C7CDD8"; // Grey
                case VEDefectStatus.FalsePositive:
                    return "#92c39a"; // green
                case VEDefectStatus.OnHold:
                    return "#E74C3C"; // red
                case VEDefectStatus.PendingValidation:
                    return "#92c39a"; // green
                case VEDefectStatus.Resolved:
                    return "#5CB85C"; // green
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Gets an OR‑filter group that matches exact parser ID or values ending with the ID followed by '|' (method;Container = "X-Schema|").
        /// </summary>
        /// <param name="parserId">Parser ID.</param>
        /// <returns>VEFilterGroup.</returns>
        public static VEFilterGroup GetParserFilterGroup(string parserId)
        {
            // OR group
            VEFilterGroup fg = new VEFilterGroup { Operator = VELogicalOperator.Or };

            // Ends with parserId followed by '|'
            VEFilterField endsWithField = new VEFilterField
            {
                Field = "ContainerParserId",
                Operator = VEFilterOperator.EndsWith,
                Value = parserId + "|"
            };
            // The first child matches stored values that end with the id followed by "|", so
            // parserId "P1" matches any value ending in "P1|". A null parserId concatenates to
            // just "|", so the child then matches every value ending in "|".
            fg.Children.Add(endsWithField);

            // Full ID
            VEFilterField exactIdField = new VEFilterField
            {
                Field = "ContainerParserId",
                Operator = VEFilterOperator.Equal,
                Value = parserId ?? string.Empty
            };
            // The second child matches the id exactly, with null turned into an empty string.
            // Because the group uses OR, a value passes if either child matches.
            fg.Children.Add(exactIdField);

            return fg;
        }
    }
}
