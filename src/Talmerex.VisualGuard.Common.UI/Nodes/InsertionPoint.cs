namespace Talmerex.VisualGuard.Common.UI.Nodes;

/// <summary>
///     Specify an insertion point for Edit plugin
/// </summary>
public enum InsertionPoint
{
    /// <summary>
    ///     Action menu
    /// </summary>
    Action,

    /// <summary>
    ///     Help menu
    /// </summary>
    Help,

    /// <summary>
    ///     File menu
    /// </summary>
    File,
}
