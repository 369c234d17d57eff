/*
 * Framework an application targets; None = 0 is the default for an unset field.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace Talmerex.VisualGuard.Security.App;

[Serializable]
public enum VGApplicationFrameworkType
{
    None = 0,
    NetFramework = 1,
    CoreFramework = 2,
    Xamarin = 3
}
