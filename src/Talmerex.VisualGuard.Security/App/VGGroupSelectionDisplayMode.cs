/*
 * How groups are shown when chosen: by Name (0) or by FriendlyName (1).
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Security.Principal;

namespace Talmerex.VisualGuard.Security.App;

[Serializable]
public enum VGGroupSelectionDisplayMode
{
    Name,
    FriendlyName
}
