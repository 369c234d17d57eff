/*
 * Gathers what a notification template needs: event type and language, recipient, severity,
 * actions, event data and custom values. Two derived properties give the resource key and the
 * theme.
 */
using Talmerex.VisualExpert.Common.Language;
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.AI.Common.Models;

namespace Talmerex.VisualExpert.Common.Model;

public class VENotificationTemplateData
{
    public required VENotificationEventType EventType { get; set; }
    public required UserLanguage Language { get; set; }
    public string? EventKind { get; set; }
    public VENotificationUserModel? Recipient { get; set; }
    public int NotificationId { get; set; }
    
    /// <summary>
    /// With EventKind empty, the key is the event type name alone. Otherwise the kind is appended
    /// after an underscore, so type X with kind Y gives X_Y.
    /// </summary>
    public string ResourceKey =>
        VECommonHelper.IsNullOrEmpty(EventKind) ? $"{EventType}" : $"{EventType}_{EventKind}";

    public VENotificationSeverity Severity { get; set; }
    public string? VEWebBaseUrl { get; set; }
    public string Theme => VENotificationHelper.GetNotificationTheme(EventType, Severity).ToString();

    public List<VENotificationAction>? Actions { get; set; }

    public VENotificationEventData Data { get; set; }
    
    public VENotificationData NotificationData { get; set; }

    /// <summary>
    /// Starts as an empty dictionary, so template code can add values without a null check.
    /// </summary>
    public Dictionary<string, object> CustomData { get; set; } = new Dictionary<string, object>();
}
