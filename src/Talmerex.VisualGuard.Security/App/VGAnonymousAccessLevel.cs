/*
 * Anonymous access levels; NoAccess is 0, the default, and the others are the single bits 1, 2, 4
 * and 8.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.ComponentModel;

namespace Talmerex.VisualGuard.Security.App;

[Serializable]
[EditorBrowsable(EditorBrowsableState.Never)]
public enum VGAnonymousAccessLevel
{
    NoAccess = 0,
    Read = 1,
    Create = 2,
    Update = 4,
    Delete = 8
}
