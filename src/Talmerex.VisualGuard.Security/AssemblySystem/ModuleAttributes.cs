/*
 * Module flag bits: ILOnly = 1, Required32Bit = 2, StrongNameSigned = 8, so
 * ILOnly|StrongNameSigned = 9.
 */
using System;

namespace Talmerex.VisualGuard.Security.AssemblySystem;

[Flags]
public enum ModuleAttributes
{
    ILOnly = 0x00000001,
    Required32Bit = 0x00000002,
    StrongNameSigned = 0x00000008
}
