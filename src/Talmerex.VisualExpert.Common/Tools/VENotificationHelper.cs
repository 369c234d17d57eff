/*
 * Extension methods that classify notification event types for display and filtering: colour
 * theme, icon, template, and whether an event is system-level. Event numbers are laid out in
 * blocks of 100, and GetGroup and GetEventTypes use that layout to map events to groups and back.
 * GetEventTypes builds on GetUserNotificationEvents, which drops None and every type that
 * IsSystemNotificationEvent reports, so system events never appear in any group's list. All
 * methods are pure lookups with no shared state.
 */
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.Tools;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Talmerex.VisualExpert.Common.Tools
{
    public static class VENotificationHelper
    {
        // =====================================================
        // THEME HELPER
        // =====================================================

        public static VENotificationTheme GetNotificationTheme(
            this VENotificationEventType eventType,
            VENotificationSeverity? severity = null)
        {
            // The theme is decided by the event type alone; any type not named in these cases
            // falls to Blue.
            switch (eventType)
            {
                case VENotificationEventType.Project_New:
                case VENotificationEventType.Task_Created:
                    return VENotificationTheme.Purple;

                case VENotificationEventType.Analysis_Failed:
                case VENotificationEventType.User_RegistrationRejected:
                case VENotificationEventType.License_Expired:
                    return VENotificationTheme.Red;

                case VENotificationEventType.Analysis_Completed:
                case VENotificationEventType.User_Registered:
                case VENotificationEventType.User_Welcome:
                case VENotificationEventType.Auth_PasswordChanged:
                case VENotificationEventType.System_SMTPUpdated:
                case VENotificationEventType.System_Update:
                case VENotificationEventType.Defect_WeeklySummary:
                    return VENotificationTheme.Green;

                case VENotificationEventType.Analysis_Deleted:
                case VENotificationEventType.User_Deleted:
                case VENotificationEventType.Task_Deleted:
                    return VENotificationTheme.Gray;

                case VENotificationEventType.User_RegistrationRequested:
                case VENotificationEventType.User_RegisteredButWatingForApproval:
                case VENotificationEventType.Document_Requested:
                case VENotificationEventType.Auth_ForgotPassword:
                case VENotificationEventType.License_ExpiringSoon:
                case VENotificationEventType.System_CustomSMTPNotConfigured:
                    return VENotificationTheme.Yellow;

                default:
                    return VENotificationTheme.Blue;
            }
        }

        // =====================================================
        // ICON HELPER (ENUM NAME → ENUM)
        // =====================================================

        public static VENotificationIcon GetNotificationIcon(
            this VENotificationEventType eventType)
        {
            // Relies on the icon enum having a member with the same name as the event; the match
            // is case-sensitive, and an event without a same-named icon gets None. If eventType
            // holds an unnamed value, ToString yields its digits, and TryParse accepts them as a
            // numeric icon value instead of returning None.
            string iconName = eventType.ToString();

            if (Enum.TryParse(iconName, out VENotificationIcon icon))
                return icon;   // ✅ exact match (no if/else needed)

            return VENotificationIcon.None;
        }

        // =====================================================
        // TEMPLATE HELPER
        // =====================================================

        public static VENotificationTemplate GetNotificationTemplate(
            this VENotificationEventType eventType, string EventKind = null)
        {
            // A "Bulk" kind overrides the event type. The comparison is exact and case-sensitive,
            // and any other kind, null or empty, falls through to the switch.
            if (!string.IsNullOrEmpty(EventKind))
            {
                if (EventKind == "Bulk")
                {
                    return VENotificationTemplate.Bulk_Activity;
                }
            }

            switch (eventType)
            {
                case VENotificationEventType.Document_Requested:
                case VENotificationEventType.Document_Shared:
                    return VENotificationTemplate.Document_Shared;

                case VENotificationEventType.Defect_WeeklySummary:
                    return VENotificationTemplate.Defect_Summary;

                default:
                    return VENotificationTemplate.Common;
            }
        }

        // =====================================================
        // GROUP HELPER
        // =====================================================

        public static bool IsSystemNotificationEvent(this VENotificationEventType eventType)
        {
            // Events listed here count as system events. GetUserNotificationEvents excludes them,
            // so adding a case removes that event from every user-facing group list.
            switch (eventType)
            {
                case VENotificationEventType.User_Registered:
                case VENotificationEventType.User_RegistrationRequested:
                case VENotificationEventType.User_Welcome:
                case VENotificationEventType.User_RegistrationRejected:
                case VENotificationEventType.User_RegisteredButWatingForApproval:
                case VENotificationEventType.User_Deleted:
                case VENotificationEventType.Document_Requested:
                case VENotificationEventType.Auth_ForgotPassword:

                case VENotificationEventType.License_ExpiringSoon:
                case VENotificationEventType.License_Expired:

                case VENotificationEventType.System_CustomSMTPNotConfigured:
                case VENotificationEventType.System_EmailSendingFailed:
                case VENotificationEventType.System_SMTPUpdated:
                case VENotificationEventType.System_SMTPTest:
                case VENotificationEventType.System_Update:
                    return true;

                default:
                    return false;
            }
        }

        /// <summary>
        /// Returns a new list on each call, so callers may modify it without affecting others.
        /// </summary>
        public static List<VENotificationEventType> GetUserNotificationEvents()
        {
            // Enum.GetValues returns the members in ascending order of their underlying values, so
            // the list comes out in event-number order.
            List<VENotificationEventType> lsNotifications = Enum.GetValues(typeof(VENotificationEventType)).Cast<VENotificationEventType>()
                .Where(e => (int)e != (int)VENotificationEventType.None && !IsSystemNotificationEvent(e))
                .ToList();

            return lsNotifications;
        }

        public static List<VENotificationEventType> GetEventTypes(
            this VENotificationEventGroup group)
        {
            try
            {
                // 1️⃣ Get visible business events
                var businessEvents = GetUserNotificationEvents();

                // 2️⃣ If ALL → return everything
                if (group == VENotificationEventGroup.All)
                    return businessEvents;

                // 3️⃣ Calculate group range (100-block)
                int groupBase = (int)group;
                // Block layout example: for a group numbered 200, the range is 200 to 299
                // inclusive, so an event numbered 205 is included and 300 is not.
                int nextGroupBase = groupBase + 100;

                // 4️⃣ Filter by numeric range
                return businessEvents
                    .Where(e =>
                        (int)e >= groupBase &&
                        (int)e < nextGroupBase)
                    .ToList();
            }
            catch (Exception ex)
            {
                // On failure an empty list is returned rather than rethrowing, so callers see no
                // events instead of an error.
                VETraceHelper.WriteException(ex);
                return new List<VENotificationEventType>();
            }
        }

        public static VENotificationEventGroup GetGroup(this VENotificationEventType eventType)
        {
            try
            {
                // None → All
                if (eventType == VENotificationEventType.None)
                    return VENotificationEventGroup.All;

                int number = (int)eventType;

                // Integer division truncates to the block base, e.g. 205 / 100 = 2, times 100 =
                // 200; the result is cast to the group enum even when no group member has that
                // number.
                int groupBase = (number / 100) * 100;

                return (VENotificationEventGroup)groupBase;
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
                // Failures map to All, the same answer as for None.
                return VENotificationEventGroup.All;
            }
        }
    }
}
