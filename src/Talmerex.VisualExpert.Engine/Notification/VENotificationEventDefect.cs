/*
 * Builds the weekly defect summary notification for a project. It takes counts from the defect
 * dashboard into event data, keyed so there is one event per project per ISO week. At render time
 * the counts become formatted template values. When a web base URL exists, each count also gets a
 * link that carries a reference name. The email carries six metric logos plus a status logo chosen
 * by the new-defect count. When the Open action runs, the reference name is mapped to a
 * defect-list filter appended to the project URL. Recipients are the users of the engine's current
 * project, whatever eventData holds.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Talmerex.VisualExpert.Common.Language;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Engine.ADO;
using Talmerex.VisualExpert.Engine.API;
using Talmerex.VisualExpert.VERuleEngine;
using Talmerex.VisualExpert.Engine.API.Managers;

namespace Talmerex.VisualExpert.Engine.Notification
{
    public class VENotificationEventDefect : VENotificationEventBase
    {
        public VENotificationEventDefect(VENotificationEventParameters parameters) : base(parameters)
        {

        }

        /// <summary>
        /// Recipients come from Engine.CurrentProject, not from eventData. A current project must
        /// be set when the event is raised.
        /// </summary>
        protected override List<User> GetNotifyUsers<T>(T eventData)
        {
            return Engine.Users.GetProjectUsers(Engine.CurrentProject.Id);
        }

        protected override void SetNotificationEventData<T>(VENotificationEvent notificationEvent, T eventData)
        {
            // If the dashboard returns null, neither DataObj nor UniqueId is set on the event.
            var defectSummary = Engine.Defect.GetDefectDashboardData();

            if (defectSummary != null)
            {
                // AsOn is today's local date with the time cut off. The key below uses this date,
                // so every run on the same local day falls in one ISO week.
                var data = new VENotificationEventDefectSummaryData
                {
                    AsOn = DateTime.Now.Date,
                    Project = Engine.Notification.GetNotificationProjectData(Engine.CurrentProject.Project),
                    Active = defectSummary.ActiveDefects,
                    CriticalMajor = defectSummary.CriticalMajorDefects,
                    NewDefects = defectSummary.NewDefectsInAnalysis,
                    Resolved = defectSummary.ResolvedDefects,
                    Bugs = defectSummary.Bugs,
                    Vulnerabilities = defectSummary.Vulnerabilities
                };
                notificationEvent.DataObj = data;

                // The key is year, ISO week and project, so one summary per project per week
                // shares it; 2024-12-30 gives "2025_1_7" for project 7, since ISOWeek puts that
                // date in week 1. The year is the ISO week-year, not the calendar year.
                notificationEvent.UniqueId = $"{ISOWeek.GetYear(data.AsOn)}_{ISOWeek.GetWeekOfYear(data.AsOn)}_{notificationEvent.ProjectId}";
            }
        }

        protected override void SetNotificationData<T>(User user, VENotification notification, VENotificationEvent notificationEvent, T eventData)
        {
            notification.DataObj = new VENotificationDefectData();
        }

        /// <summary>
        /// Returns true only when the template data is a defect summary. Any other data leaves
        /// CustomData untouched and returns false. A summary on an event type other than
        /// Defect_WeeklySummary still returns true, but adds nothing.
        /// </summary>
        internal override bool SetNotificationTemplateCustomData(VENotification notification)
        {
            var isReady = false;
            var language = notification.TemplateData.Language;
            if (notification.TemplateData.Data is VENotificationEventDefectSummaryData summaryData)
            {
                var culture = VECommonHelper.GetCulture(language);
                switch (EventType)
                {
                    case VENotificationEventType.Defect_WeeklySummary:
                    {
                        // The date is formatted for the template's language, and each count is
                        // formatted with the culture derived from that language.
                        notification.TemplateData.CustomData.Add("AsOn", VEDateTimeHelper.ToDisplayFormat(summaryData.AsOn, language.ToString()));
                        notification.TemplateData.CustomData.Add("Active", VECommonHelper.ConvertToDynamicFormatWithCulture<int>(summaryData.Active, 2, false, culture));
                        notification.TemplateData.CustomData.Add("CriticalMajor", VECommonHelper.ConvertToDynamicFormatWithCulture<int>(summaryData.CriticalMajor, 2, false, culture));
                        notification.TemplateData.CustomData.Add("NewDefects", VECommonHelper.ConvertToDynamicFormatWithCulture<int>(summaryData.NewDefects, 2, false, culture));
                        notification.TemplateData.CustomData.Add("Resolved", VECommonHelper.ConvertToDynamicFormatWithCulture<int>(summaryData.Resolved, 2, false, culture));
                        notification.TemplateData.CustomData.Add("Bugs", VECommonHelper.ConvertToDynamicFormatWithCulture<int>(summaryData.Bugs, 2, false, culture));
                        notification.TemplateData.CustomData.Add("Vulnerabilities", VECommonHelper.ConvertToDynamicFormatWithCulture<int>(summaryData.Vulnerabilities, 2, false, culture));
                        
                        // The per-count links are added only when a web base URL is present.
                        // Otherwise the template gets the values without any "…Url" entries.
                        if (!VECommonHelper.IsNullOrEmpty(notification.TemplateData.VEWebBaseUrl))
                        {
                            var actionType = VENotificationActionType.Open;
                            var urlKey = "Url";
                            // The reference names passed here, lowercased, are the values
                            // NotificationActionExecution matches in the request's "Reference"
                            // metadata. For example, "CriticalMajor" matches "criticalmajor". A
                            // name added here needs a matching case there.
                            notification.TemplateData.CustomData.Add("Active" + urlKey, GetNotificationActionUrl(actionType, notification.TemplateData, "Active"));
                            notification.TemplateData.CustomData.Add("CriticalMajor" + urlKey, GetNotificationActionUrl(actionType, notification.TemplateData, "CriticalMajor"));
                            notification.TemplateData.CustomData.Add("NewDefects" + urlKey, GetNotificationActionUrl(actionType, notification.TemplateData, "NewDefects"));
                            notification.TemplateData.CustomData.Add("Resolved" + urlKey, GetNotificationActionUrl(actionType, notification.TemplateData, "Resolved"));
                            notification.TemplateData.CustomData.Add("Bugs" + urlKey, GetNotificationActionUrl(actionType, notification.TemplateData, "Bugs"));
                            notification.TemplateData.CustomData.Add("Vulnerabilities" + urlKey, GetNotificationActionUrl(actionType, notification.TemplateData, "Vulnerabilities"));
                        }
                        break;
                    }
                }
                isReady = true;
            }
            return isReady;
        }

        /// <summary>
        /// Attachments exist only for Defect_WeeklySummary. Any other event type returns an empty
        /// list.
        /// </summary>
        internal override List<VEEmailAttachment> GetEmailAttachments(VENotification notification)
        {
            var list = new List<VEEmailAttachment>();

            switch (EventType)
            {
                case VENotificationEventType.Defect_WeeklySummary:
                {
                    // All six metric logos are always inline. Their ContentIds must match the
                    // image references in the email template.
                    list.AddRange(new[]
                    {
                        new VEEmailAttachment { Content = (byte[])API.Helper.VEResourceManagerHelper.GetCommonResourceObject("VEE_Common_Notification_Email_Attachment_ActiveDefects_Logo"), IsInline = true, ContentId = "active-defects" },
                        new VEEmailAttachment { Content = (byte[])API.Helper.VEResourceManagerHelper.GetCommonResourceObject("VEE_Common_Notification_Email_Attachment_CriticalMajorDefects_Logo"), IsInline = true, ContentId = "critical-major-defects" },
                        new VEEmailAttachment { Content = (byte[])API.Helper.VEResourceManagerHelper.GetCommonResourceObject("VEE_Common_Notification_Email_Attachment_NewDefects_Logo"), IsInline = true, ContentId = "new-defects" },
                        new VEEmailAttachment { Content = (byte[])API.Helper.VEResourceManagerHelper.GetCommonResourceObject("VEE_Common_Notification_Email_Attachment_ResolvedDefects_Logo"), IsInline = true, ContentId = "resolved-defects" },
                        new VEEmailAttachment { Content = (byte[])API.Helper.VEResourceManagerHelper.GetCommonResourceObject("VEE_Common_Notification_Email_Attachment_Bugs_Logo"), IsInline = true, ContentId = "bugs" },
                        new VEEmailAttachment { Content = (byte[])API.Helper.VEResourceManagerHelper.GetCommonResourceObject("VEE_Common_Notification_Email_Attachment_Vulnerabilities_Logo"), IsInline = true, ContentId = "vulnerabilities" }
                    });
                    // The "no-defects" image is used when the data is not a summary or NewDefects
                    // is zero or less. For example, NewDefects 0 gives "no-defects" and NewDefects
                    // 3 gives "defects-detected".
                    if (!(notification.TemplateData.Data is VENotificationEventDefectSummaryData vENotificationEventDefectSummaryData) || !(vENotificationEventDefectSummaryData.NewDefects > 0))
                    {
                        list.Add(new VEEmailAttachment
                        {
                            Content = (byte[])API.Helper.VEResourceManagerHelper.GetCommonResourceObject("VEE_Common_Notification_Email_Attachment_NoDefects_Logo"),
                            IsInline = true,
                            ContentId = "no-defects"
                        });
                    }
                    else
                    {
                        list.Add(new VEEmailAttachment
                        {
                            Content = (byte[])API.Helper.VEResourceManagerHelper.GetCommonResourceObject("VEE_Common_Notification_Email_Attachment_DefectsDetected_Logo"),
                            IsInline = true,
                            ContentId = "defects-detected"
                        });
                    }

                    break;
                }
            }

            return list;
        }

        /// <summary>
        /// Runs the base handling first and builds a redirect only when the base returns null. Only
        /// an Open action on a weekly summary produces a URL.
        /// </summary>
        internal override VENotificationActionResult NotificationActionExecution(VENotification notification, VENotificationActionRequest notificationActionRequest)
        {
            var result = base.NotificationActionExecution(notification, notificationActionRequest);

            if (result == null)
            {
                string url = null;
                switch (notification.VENotificationEvent.EventType)
                {
                    case VENotificationEventType.Defect_WeeklySummary:
                        {
                            if (notificationActionRequest.ActionType == VENotificationActionType.Open)
                            {
                                // ProjectId.Value requires the event to carry a project id. A
                                // project that no longer exists leaves url null, so no redirect is
                                // returned.
                                var project = Engine.Projects.GetProject(notification.VENotificationEvent.ProjectId.Value);
                                if (project != null)
                                {
                                    var lastAnalyse = Engine.Projects.GetLastAnalyseCompleted(project);
                                    // The URL opens the project at its last completed analysis.
                                    // When there is none, the analysis id passed is null.
                                    url = VEWebUrlHelper.GetOpenProjectUrl(project.Id, lastAnalyse?.Id);

                                    var reference = string.Empty;
                                    // A defect-list reference is appended only when a completed
                                    // analysis exists. Without one, the link stops at the project.
                                    if (lastAnalyse != null)
                                    {
                                        if (!notificationActionRequest.MetaData.IsNullOrEmpty() && notificationActionRequest.MetaData.TryGetValue("Reference", out var strReferenceValue))
                                        {
                                            // The match ignores case because of ToLower. An
                                            // unknown value leaves reference empty, and url stays
                                            // the plain project URL.
                                            switch (strReferenceValue.ToLower())
                                            {
                                                case "active":
                                                    reference = VEWebUrlHelper.GetDefectListUrl(VEDefectFilterScope.Active, status: null);
                                                    break;
                                                case "criticalmajor":
                                                    // Critical and major defects are filtered to the
                                                    // Active scope with no status filter. For example,
                                                    // Reference "Bugs" lowercases to "bugs" and appends
                                                    // "/" plus a list of active defects of type Bug.
                                                    reference = VEWebUrlHelper.GetDefectListUrl(VEDefectFilterScope.Active, null, [VERuleImpactLevel.Critical, VERuleImpactLevel.Major]);
                                                    break;
                                                case "newdefects":
                                                    reference = VEWebUrlHelper.GetDefectListUrl(VEDefectFilterScope.NewDefects, status: null);
                                                    break;
                                                case "resolved":
                                                    reference = VEWebUrlHelper.GetDefectListUrl(status: VEDefectStatus.Resolved);
                                                    break;
                                                case "bugs":
                                                    reference = VEWebUrlHelper.GetDefectListUrl(VEDefectFilterScope.Active, type: VERuleType.Bug);
                                                    break;
                                                case "vulnerabilities":
                                                    reference = VEWebUrlHelper.GetDefectListUrl(VEDefectFilterScope.Active, type: VERuleType.Vulnerability);
                                                    break;
                                            }
                                            if (!VECommonHelper.IsNullOrEmpty(reference))
                                            {
                                                url += $"/{reference}";
                                            }
                                        }

                                    }
                                }
                            }

                            break;
                        }
                }

                // The result stays null when no URL was built: a non-Open action, an unlisted
                // event type, or a missing project.
                if (!VECommonHelper.IsNullOrEmpty(url))
                {
                    result = GetNotificationActionResultForRedirection(url);
                }
            }

            return result;
        }
    }
}
