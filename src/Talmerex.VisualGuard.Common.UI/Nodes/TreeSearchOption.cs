#region

using System;

#endregion

namespace Talmerex.VisualGuard.Common.UI.Nodes;

/// <summary>
///     Defines options for searching the tree
/// </summary>
[Flags]
public enum TreeSearchOption
{
    /// <summary>
    ///     Search options
    /// </summary>
    None = 0x0,

    SameLevel = 0x1,
    SubNodes = 0x2,
    Parent = 0x4,
    /// <summary>
    /// Combines every flag; None adds nothing, so the value is 0x7.
    /// </summary>
    AllNodes = None | SameLevel | SubNodes | Parent,
}
