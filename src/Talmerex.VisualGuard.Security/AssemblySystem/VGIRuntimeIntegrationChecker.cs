/*
 * Contract for checking whether an assembly file suits an application type, a framework and a
 * minimum runtime, with a throwOnError switch, and for reading the assembly's language. It also
 * exposes a file path, type and framework.
 */
using Talmerex.VisualGuard.Security.App;
using Talmerex.VisualGuard.Security.Scripting;
using System;
using System.Security.AccessControl;

namespace Talmerex.VisualGuard.Security.AssemblySystem;

public interface VGIRuntimeIntegrationChecker
    : IDisposable
{
    VGApplicationFrameworkType FrameworkType { get; }
    VGApplicationType ApplicationType { get; }
    string FilePath { get; }

    bool CheckRuntimeIntegration(string filepath, VGApplicationType appType, VGApplicationFrameworkType frameworkType, Version minimumRuntimeSupported, bool throwOnError);
    VGLanguages GetAssemblyLanguage(string filepath, VGApplicationType appType, VGApplicationFrameworkType frameworkType);
}
