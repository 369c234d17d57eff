/*
 * Processor provider kinds; values 1 and 2 match those of VGApplicationFrameworkType.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace Talmerex.VisualGuard.Security.AssemblySystem.ApplicationProcessor;

[Serializable]
public enum VGApplicationProcessorProviderType
{
    None = 0,
    NetFramework = 1,
    NetCore = 2
}
