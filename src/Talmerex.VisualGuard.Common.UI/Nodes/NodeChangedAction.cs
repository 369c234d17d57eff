namespace Talmerex.VisualGuard.Common.UI.Nodes;

/// <summary>
///     This is the action associated with a Node
/// </summary>
public enum NodeChangedAction
{
    Insert,
    Remove,
    Rename,
    Changed,
    Custom1,
    Custom2,
    Custom3,
    Custom4,
    ChildRemoved,
    VisibilityChanged,
    /// <summary>
    /// Shares its value with VisibilityChanged, so a switch cannot have separate cases for both.
    /// </summary>
    ChildVisibilityChanged = VisibilityChanged,
    /// <summary>
    /// No action: the views refresh nothing for it.
    /// </summary>
    None = -1,
}
