using ProtoBuf;

namespace Talmerex.VisualExpert.Common.Model.Task;

/// <summary>
/// Values are explicit and stable; Updated is the catch-all for changes that have no member of
/// their own.
/// </summary>
public enum VETaskOperationType
{
    /// <summary>
    /// The task was created.
    /// </summary>
    Created = 0,
    /// <summary>
    /// The task status changed.
    /// </summary>
    StatusChanged = 1,
    /// <summary>
    /// The task priority changed.
    /// </summary>
    PriorityChanged = 2,
    /// <summary>
    /// The task reporter changed.
    /// </summary>
    ReporterChanged = 3,
    /// <summary>
    /// The task assigned user changed.
    /// </summary>
    AssignedChanged = 4,
    /// <summary>
    /// The task due date changed.
    /// </summary>
    DueDateChanged = 5,
    /// <summary>
    /// Generic update (title, description, etc.).
    /// </summary>
    Updated = 6
}

/// <summary>
/// Custom is 100, set apart from the built-in kinds 0 to 3 so they can grow without reaching it.
/// </summary>
[ProtoContract]
public enum VETaskLinkedType
{
    [ProtoEnum]
    Defect = 0,

    [ProtoEnum]
    Documentation = 1,

    [ProtoEnum]
    Code = 2,

    [ProtoEnum]
    CodeRule = 3,

    [ProtoEnum]
    Custom = 100
}
