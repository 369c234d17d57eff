/*
 * Group selection modes, numbered implicitly from None = 0 to Custom = 3, so reordering them
 * renumbers them.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace Talmerex.VisualGuard.Security.App;

[Serializable]
public enum VGGroupSelectionMode
{
    None,
    Single,
    Multiple,
    Custom
}
