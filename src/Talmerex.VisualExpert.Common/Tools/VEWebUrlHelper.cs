using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.VERuleEngine;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;

namespace Talmerex.VisualExpert.Common.Tools
{
    /// <summary>
    /// Helper class to generate various URLs used in the VE web interface.
    /// These URLs are used for navigating to different sections of the VE web application, such as project/branch views,
    /// welcome pages, notification actions, and more.
    /// </summary>
    public static class VEWebUrlHelper
    {
        /// <summary>
        /// Retourne l'URL complète en concaténant l'URL de base et le chemin relatif.
        /// </summary>
        /// <param name="baseUrl"></param>
        /// <param name="urlPath"></param>
        /// <returns></returns>
        public static string GetWebUrl(string baseUrl, string urlPath)
        {
            // A null, empty or whitespace base yields an empty string rather than a bare relative
            // path, so callers get nothing to link to.
            if (string.IsNullOrWhiteSpace(baseUrl))
            {
                return string.Empty;
            }
            // Plain concatenation: the base must already end with a separator, since every path
            // built here is relative with no leading slash.
            return baseUrl + urlPath;
        }

        public static string GetWelcomeUrl()
        {
            return "?guide=intro";
        }

        public static string GetOpenProjectUrl(int projectId, int? analysisId)
        {
            // A null analysisId leaves an empty segment, giving "codeinspection/5/" for project 5.
            return $"codeinspection/{projectId}/{analysisId}";
        }

        public static string GetCodeInspectionUrl(int projectId, int? analysisId, string pathWithQueryParams = null)
        {
            // With both optional parts null the result keeps two trailing slashes, e.g.
            // "codeinspection/5//".
            return $"codeinspection/{projectId}/{analysisId}/{pathWithQueryParams}";
        }

        /// <summary>
        /// Returns the URL for the share web viewer
        /// </summary>
        /// <param name="uniqueId"></param>
        /// <returns></returns>
        public static string GetShareViewerUrl(this string uniqueId)
        {
            // The id is appended unescaped, so it must already be valid as a path segment.
            return "share-viewer/" + uniqueId;
        }

        public static string GetUsersUrl()
        {
            return "settings/users";
        }

        public static string GetGeneralSettingUrl(string section)
        {
            // The section becomes a fragment, e.g. "settings/general#smtp", and is left out when
            // empty.
            return "settings/general" + (VECommonHelper.IsNullOrEmpty(section) ? "" : "#" + section);
        }
        /// <summary>
        /// Builds the URL to navigate to a notification's action.
        /// </summary>
        /// <param name="notificationId">The unique identifier of the notification.</param>
        /// <param name="actionType">The type of action associated with the notification (optional).</param>
        /// <param name="reference">An optional reference string for additional context in the URL.</param>
        /// <returns>The notification action URL.</returns>
        public static string GetNotificationActionUrl(int notificationId, VENotificationActionType? actionType = null, string reference = null)
        {
            // Only a non-null reference adds the query string; an empty string still produces
            // "?ref=" with no value.
            if (reference != null)
            {
                reference = "?ref=" + reference;
            }
            // The action type is written as its numeric value, and the cast to object lets both
            // branches share a type. Without an action the URL ends in a slash, e.g.
            // "notification/12/".
            return $"notification/{notificationId}/{(actionType.HasValue ? (object)(int)actionType.Value : "")}{reference}";
        }

        /// <summary>
        /// Builds the reset password URL for the given notification id.
        /// </summary>
        /// <param name="notificationId">The unique identifier of the notification.</param>
        /// <param name="token">The unique token of the notification.</param>
        /// <returns>The reset password URL.</returns>
        public static string GetResetPasswordUrl(int userId, int notificationId, string token)
        {
            // Fields are joined with underscores, so the token must not rely on containing one if
            // the receiver splits on it.
            string plainText = $"{userId}_{notificationId}_{token}";
            string encryptedText = Talmerex.VisualExpert.AI.Common.Helper.EncryptionHelper.EncryptFIPSCompliance(plainText);
            // Escaping is needed because the encrypted text may contain characters such as '+',
            // '/' or '=' that would alter the query string.
            string escapedEncryptedText = Uri.EscapeDataString(encryptedText);

            return "account/reset-password?token=" + escapedEncryptedText;
        }

        /// <summary>
        /// Retourne la DATA URI complete (data:[type];base64,[contenu]) a partir d'une
        /// chaine base64 brute. Le type est deduit a partir des premiers caracteres base64.
        /// Retourne null si la chaine n'est pas une base64 valide.
        /// </summary>
        public static string GetImageURI(string base64String)
        {
            // A null or empty input returns null without calling the media type detection.
            if (!string.IsNullOrEmpty(base64String))
            {
                try
                {
                    // Any failure while detecting the type is swallowed and reported as null.
                    string MIMEType = VEFileHelper.GetMediaTypeFromBase64(base64String);
                    return "data:" + MIMEType + ";base64," + base64String;
                }
                catch
                {
                    return null;
                }
            }
            return null;
        }

        // PATTERN BUILDER - Méthode wrapper avec UN SEUL filtre
        public static string GetDefectListUrl(
            VEDefectFilterScope? filter = null,
            VEDefectStatus? status = null,
            VERuleImpactLevel? severity = null,
            VERuleType? type = null,
            VEDefectAging? aging = null,
            string parserId = null,
            string baseUrl = null)
        {
            var extraParams = new List<string>();
            // Only parserId is URL-encoded here; the enum values below are written as their names,
            // which need no encoding.
            if (parserId != null)
            {
                extraParams.Add($"parserId={HttpUtility.UrlEncode(parserId)}");
            }

            // Each single filter is wrapped in a one-item list so that the list overload builds
            // the whole query.
            return GetDefectListUrl(
                filter,
                status.HasValue ? new List<VEDefectStatus> { status.Value } : null,
                severity.HasValue ? new List<VERuleImpactLevel> { severity.Value } : null,
                type.HasValue ? new List<VERuleType> { type.Value } : null,
                aging,
                extraParams,
                baseUrl
            );
        }

        // NOUVELLE SURCHARGE - Avec l'opérateur lambda (() => ...)
        public static string GetDefectListUrl(
            VEDefectFilterScope? filter = null,
            List<VEDefectStatus> statuses = null,
            List<VERuleImpactLevel> severities = null,
            List<VERuleType> types = null,
            VEDefectAging? aging = null,
            List<string> extraParameters = null,
            string baseUrl = null)
        {
            // A null base gives the relative "defects"; a non-null base must end with a separator.
            var baseUrlComplete = baseUrl + "defects";
            var parameters = new List<string>();

            // The All scope is the default and is left out of the query.
            if (filter.HasValue && filter != VEDefectFilterScope.All)
            {
                parameters.Add($"filter={filter}");
            }

            if (!statuses.IsNullOrEmpty())
            {
                // Repeated keys carry several values, e.g. "status=Open&status=Fixed".
                parameters.AddRange(statuses.Select(status => $"status={status}"));
            }

            if (!severities.IsNullOrEmpty())
            {
                parameters.AddRange(severities.Select(severity => $"severity={severity}"));
            }

            if (!types.IsNullOrEmpty())
            {
                parameters.AddRange(types.Select(type => $"type={type}"));
            }

            if (aging.HasValue)
            {
                parameters.Add($"aging={aging}");
            }

            if (!extraParameters.IsNullOrEmpty())
            {
                // Extra parameters are appended as given, so they must already be encoded.
                parameters.AddRange(extraParameters);
            }

            // With no parameters no '?' is added, e.g. "defects" rather than "defects?".
            return parameters.Count == 0 ? baseUrlComplete : baseUrlComplete + "?" + string.Join("&", parameters);
        }

        /// <summary>
        /// Gets the URL for the defect list viewer with filtering options (Old Version).
        /// </summary>
        /// <returns>The defect list viewer URL.</returns>
        public static string GetDefectListURL(string parserId, int projectId, int analysisId, string baseURL)
        {
            // The trailing '*' follows the encoded parser id literally in the query.
            return string.Format("{0}codeinspection/{1}/{2}/defects?parserId={3}*", baseURL, projectId, analysisId, HttpUtility.UrlEncode(parserId));
        }

        public static string GetDefectRuleUrl(string ruleId, string itemId = null, string baseUrl = null)
        {
            string defectRuleUrl = baseUrl + "rules/defects/" + ruleId;
            if (!VECommonHelper.IsNullOrEmpty(itemId))
            {
                // The item id is appended without encoding.
                defectRuleUrl = defectRuleUrl + "?itemId=" + itemId;
            }
            return defectRuleUrl;
        }

        /// <summary>
        /// Generates URL for task list page with predefined filters
        /// </summary>
        /// <param name="filter">Task filter preset</param>
        /// <param name="status">Task status filter</param>
        /// <param name="priority">Task priority filter</param>
        /// <param name="type">Task type filter</param>
        /// <param name="dueRange">Task due date range</param>
        /// <param name="assignUserId">Task assigned to user</param>
        /// <returns>URL string for tasks page with query parameters</returns>
        public static string GetTaskListUrl(
                VETaskFilterScope? filter = null,
                VETaskStatus? status = null,
                VETaskPriority? priority = null,
                VETaskType? type = null,
                VETaskDueRange? dueRange = null,
                int? assignUserId = null
        )
        {
            var extraParams = new List<string>();
            if (assignUserId.HasValue)
            {
                // The assignee goes in as a pre-built extra parameter because the list overload
                // has no matching argument.
                extraParams.Add($"assignee={assignUserId}");
            }
            return GetTaskListUrl(
                    filter,
                    status.HasValue ? new List<VETaskStatus> { status.Value } : null,
                    priority.HasValue ? new List<VETaskPriority> { priority.Value } : null,
                    type.HasValue ? new List<VETaskType> { type.Value } : null,
                    dueRange.HasValue ? new List<VETaskDueRange> { dueRange.Value } : null,
                    extraParams
            );
        }

        /// <summary>
        /// Parameters are added in a fixed order: filter, status, priority, type, due range, then
        /// extras.
        /// </summary>
        public static string GetTaskListUrl(
            VETaskFilterScope? filter = null,
            List<VETaskStatus> statuses = null,
            List<VETaskPriority> priorities = null,
            List<VETaskType> types = null,
            List<VETaskDueRange> dueRanges = null,
            List<string> extraParameters = null
            )
        {
            var parameters = new List<string>();

            // As with defects, the All scope is left out of the query.
            if (filter.HasValue && filter != VETaskFilterScope.All)
            {
                parameters.Add($"filter={filter}");
            }

            if (!statuses.IsNullOrEmpty())
            {
                parameters.AddRange(statuses.Select(status => $"status={status}"));
            }

            if (!priorities.IsNullOrEmpty())
            {
                parameters.AddRange(priorities.Select(priority => $"priority={priority}"));
            }

            if (!types.IsNullOrEmpty())
            {
                parameters.AddRange(types.Select(type => $"type={type}"));
            }

            if (!dueRanges.IsNullOrEmpty())
            {
                parameters.AddRange(dueRanges.Select(dueRange => $"dueRange={dueRange}"));
            }

            if (!extraParameters.IsNullOrEmpty())
            {
                parameters.AddRange(extraParameters);
            }


            // Task list URLs are always relative, since this method takes no base.
            return parameters.Count == 0 ? "tasks" : "tasks?" + string.Join("&", parameters);
        }

        public static string GetTaskViewerUrl(int projectId, int analysisId, int taskId)
        {
            return $"task/{projectId}/{analysisId}/task-viewer/{taskId}";
        }

        public static string GetTaskDashboardUrlByFilter(int projectId, int analysisId,
            VETaskFilterScope? filter = null)
        {
            var url = $"task/{projectId}/{analysisId}/tasks";
            // Unlike the list builders, All is still written here when it is passed.
            if (filter.HasValue)
            {
                url += $"?filter={filter}";
            }
            return url;
        }

        public static string GetCompleteDocumentationUrl(int projectId, int analysisId, string hierarchyId)
        {
            return $"documentation/{projectId}/{analysisId}/complete?id={hierarchyId}";
        }
    }
}
