/*
 * Module kinds; only Dll is explicit, and the rest follow as 1 to 3.
 */
using System;

namespace Talmerex.VisualGuard.Security.AssemblySystem;

public enum ModuleKind
{
    Dll = 0,
    Console,
    Windows,
    NetModule
}
