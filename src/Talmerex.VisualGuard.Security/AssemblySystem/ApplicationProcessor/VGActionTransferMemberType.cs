/*
 * Member kinds numbered 0 to 3; Properties is the default.
 */
using System;

namespace Talmerex.VisualGuard.Security.AssemblySystem.ApplicationProcessor;

[Serializable]
public enum VGActionTransferMemberType
{
    Properties = 0,
    Methods = 1,
    Events = 2,
    Fields = 3
}
