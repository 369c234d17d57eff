/*
 * Describes a loaded module's identity, version and type; Implements<I> checks support for an
 * interface constrained to reference types.
 */
using System;

namespace Talmerex.VisualGuard.Security.Module
{
    public interface VGIModule
    {
        Guid Id { get; }
        string ModuleName { get; }
        Version Version { get; }
        string Description { get; }
        bool Implements<I>(I @interface) where I : class;
        VGModuleType ModuleType { get; }
    }
}
