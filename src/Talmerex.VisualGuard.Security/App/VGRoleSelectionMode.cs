/*
 * Role selection modes that mirror the group modes member for member, numbered None = 0 to Custom
 * = 3.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Security.Principal;

namespace Talmerex.VisualGuard.Security.App;

[Serializable]
public enum VGRoleSelectionMode
{
    None,
    Single,
    Multiple,
    Custom
}
