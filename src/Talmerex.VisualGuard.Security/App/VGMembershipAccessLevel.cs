/*
 * Membership access levels with explicit values 0 to 2; Default = 0 is what an unset field holds.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;

namespace Talmerex.VisualGuard.Security.App;

[Serializable]
[EditorBrowsable(EditorBrowsableState.Never)]
public enum VGMembershipAccessLevel
{
    Default = 0,
    ReadAllMembersOnly = 1,
    AddMembersOnly = 2
}
