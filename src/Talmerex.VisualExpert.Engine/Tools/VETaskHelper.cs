/*
 * Turns task enum values and task log entries into display text: statuses and priorities get fixed
 * English labels and Bootstrap classes. History titles take their format strings from resources
 * named by a prefix plus "Set_title" or "Update_title". Status and priority titles prefer the text
 * stored in the log and fall back to the label of the stored enum number.
 */
using System;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.ADO;
using Talmerex.VisualExpert.Engine.API.Helper;

namespace Talmerex.VisualExpert.Engine.Tools
{
    /// <summary>
    /// Labels of task statuses and priorities and the titles of the task history entries (the
    /// task counterpart of VEDefectHelper).
    /// </summary>
    public static class VETaskHelper
    {
        /// <summary>
        /// Unknown values fall back to "Open", whereas GetTaskPriority returns an empty string for
        /// them.
        /// </summary>
        public static string GetTaskStatus(this VETaskStatus status)
        {
            switch (status)
            {
                case VETaskStatus.Open: return "Open";
                case VETaskStatus.InProgress: return "In Progress";
                case VETaskStatus.OnHold: return "On Hold";
                case VETaskStatus.Completed: return "Completed";
                case VETaskStatus.Cancelled: return "Cancelled";
                default: return "Open";
            }
        }

        public static string GetTaskPriority(this VETaskPriority priority)
        {
            switch (priority)
            {
                case VETaskPriority.Urgent: return "Urgent";
                case VETaskPriority.High: return "High";
                case VETaskPriority.Medium: return "Medium";
                case VETaskPriority.Low: return "Low";
                case VETaskPriority.Lowest: return "Lowest";
                default: return string.Empty;
            }
        }

        /// <summary>
        /// An empty user means the change was made by the engine, not by a person.
        /// </summary>
        public static string GetPerformedBy(string user)
        {
            // Whitespace-only input becomes null and other names are trimmed before VEDefectHelper
            // sees them.
            return VEDefectHelper.GetPerformedBy(string.IsNullOrWhiteSpace(user) ? null : user.Trim());
        }

        /// <summary>
        /// Bootstrap contextual class of a task status; null or unknown values get "secondary".
        /// </summary>
        public static string GetStatusBootstrapColor(int? statusValue)
        {
            // Checked before the cast, so a number that is no status, such as 99, returns
            // "secondary" without reaching the switch.
            if (!statusValue.HasValue || !Enum.IsDefined(typeof(VETaskStatus), statusValue.Value))
            {
                return "secondary";
            }
            switch ((VETaskStatus)statusValue.Value)
            {
                case VETaskStatus.Open: return "info";
                case VETaskStatus.InProgress: return "primary";
                case VETaskStatus.OnHold: return "warning";
                case VETaskStatus.Completed: return "success";
                case VETaskStatus.Cancelled: return "danger";
                default: return "secondary";
            }
        }

        /// <summary>
        /// A null number gives an empty string, which BuildChangedTitle treats as no value; a
        /// defined number gives its label; an undefined one gives the number itself, e.g. 7 becomes
        /// "7" when 7 is no member of T.
        /// </summary>
        private static string EnumName<T>(int? value, Func<T, string> label) where T : struct, Enum
        {
            if (!value.HasValue)
                return string.Empty;
            return Enum.IsDefined(typeof(T), value.Value) ? label((T)(object)value.Value) : value.Value.ToString();
        }

        /// <summary>
        /// "Set" title with the new value only when there was no old value, "update" title otherwise.
        /// </summary>
        private static string BuildChangedTitle(string resourcePrefix, string oldValue, string newValue)
        {
            // The "Set" format gets one argument, the new value; the "Update" format gets two, old
            // then new. A whitespace-only old value counts as none.
            if (string.IsNullOrWhiteSpace(oldValue))
                return string.Format(VEResourceManagerHelper.GetResourceValue(resourcePrefix + "Set_title"), newValue);
            return string.Format(VEResourceManagerHelper.GetResourceValue(resourcePrefix + "Update_title"), oldValue, newValue);
        }

        public static string BuildStatusChangedTitle(VETaskLog log)
        {
            // Stored text wins over the enum number: with OldValue empty and OldTableIdOrEnum
            // null, oldValue is "" and the title uses the "Set" format.
            string oldValue = !string.IsNullOrWhiteSpace(log.OldValue) ? log.OldValue : EnumName<VETaskStatus>(log.OldTableIdOrEnum, GetTaskStatus);
            string newValue = !string.IsNullOrWhiteSpace(log.NewValue) ? log.NewValue : EnumName<VETaskStatus>(log.NewTableIdOrEnum, GetTaskStatus);
            return BuildChangedTitle("VEE_TaskLog_Status", oldValue, newValue);
        }

        public static string BuildPriorityChangedTitle(VETaskLog log)
        {
            // Same fallback as for status, with priority labels; an undefined priority number
            // shows as its digits.
            string oldValue = !string.IsNullOrWhiteSpace(log.OldValue) ? log.OldValue : EnumName<VETaskPriority>(log.OldTableIdOrEnum, GetTaskPriority);
            string newValue = !string.IsNullOrWhiteSpace(log.NewValue) ? log.NewValue : EnumName<VETaskPriority>(log.NewTableIdOrEnum, GetTaskPriority);
            return BuildChangedTitle("VEE_TaskLog_Priority", oldValue, newValue);
        }

        /// <summary>
        /// The names come already resolved by the caller; an empty old name gives the "Set" title.
        /// </summary>
        public static string BuildReporterChangedTitle(VETaskLog log, string oldPersonName, string newPersonName)
        {
            return BuildChangedTitle("VEE_TaskLog_Reporter", oldPersonName, newPersonName);
        }

        public static string BuildAssigneeChangedTitle(VETaskLog log, string oldPersonName, string newPersonName)
        {
            return BuildChangedTitle("VEE_TaskLog_Assignee", oldPersonName, newPersonName);
        }

        /// <summary>
        /// Due dates use the stored text as is, with no enum fallback.
        /// </summary>
        public static string BuildDueDateChangedTitle(VETaskLog log)
        {
            return BuildChangedTitle("VEE_TaskLog_DueDate", log.OldValue, log.NewValue);
        }
    }
}
