using ProtoBuf;

namespace Talmerex.VisualExpert.Common.Model;

/// <summary>
/// protobuf-net encodes these by numeric value, and here that comes from declaration order, so
/// reordering changes what earlier serialized data reads back as.
/// </summary>
[ProtoContract]
public enum VENotificationActionStatus
{
    [ProtoEnum]
    NotRequired,
    [ProtoEnum]
    ActionRequired,
    [ProtoEnum]
    Completed,
    [ProtoEnum]
    Failed
}

/// <summary>
/// Values come from declaration order, so None is 0 and is the default when the field is absent on
/// the wire.
/// </summary>
[ProtoContract]
public enum VENotificationActionType
{
    /// <summary>
    /// No action type
    /// </summary>
    [ProtoEnum]
    None,
    /// <summary>
    /// Simple Open Action
    /// </summary>
    [ProtoEnum]
    Open,
    /// <summary>
    /// Confirm and (Notify / Open)
    /// </summary>
    [ProtoEnum]
    Confirm,
    /// <summary>
    /// Decline and (Notifiy / Open)
    /// </summary>
    [ProtoEnum]
    Decline,
    // Names the WPF client (032) uses with no member of that meaning (tools/enum-map/VENotificationActionType.tsv).
    OpenReadyPage,
    AsynchronousAction
}

/// <summary>
/// A flags set: channels combine with bitwise OR, for example InApp | Popup is 5, and None (0)
/// means no channel.
/// </summary>
[System.Flags]
public enum VENotificationChannel
{
    None = 0,
    InApp = 1 << 0,
    Email = 1 << 1,
    Popup = 1 << 2,
    /// <summary>Every channel (InApp, Email and Popup).</summary>
    All = 7,
    /// <summary>Microsoft Teams channel</summary>
    Teams = 8
}

/// <summary>
/// Groups are spaced by 100 so each event type can be group + offset and its group recovered by
/// integer division, for example 203 / 100 = 2 and 2 * 100 = 200 (Analysis).
/// </summary>
public enum VENotificationEventGroup
{
    All = 0,
    Project = 100,
    Analysis = 200,
    User = 300,
    Defect = 400,
    Shared = 500,
    Task = 600,
    Security = 700,
    License = 800,
    System = 900,
    Access = 1000,
    Report = 1100,
}
