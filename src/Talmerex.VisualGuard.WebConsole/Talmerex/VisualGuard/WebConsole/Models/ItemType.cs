namespace Talmerex.VisualGuard.WebConsole.Models;

/// <summary>
/// Hierarchical relationship classification for a UI component.
/// </summary>
/// <remarks>
/// This enumeration defines the hierarchical relationship of the object
/// this IDescription is describing; inclusive of all before it for purpose
/// of searching for appropriate messages.
/// </remarks>
public enum ItemType
{
    /// <summary>
    /// This client resource is a category.
    /// </summary>
    Category,

    /// <summary>
    /// This item is the single item only.
    /// </summary>
    Single,

    /// <summary>
    /// This item is the parent.
    /// </summary>
    Parent,

    /// <summary>
    /// This item is a sibling.
    /// </summary>
    Sibling,

    /// <summary>
    /// This item is a child.
    /// </summary>
    Child
}
