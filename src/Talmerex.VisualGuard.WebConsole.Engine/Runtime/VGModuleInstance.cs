/*
 * Thin wrappers that forward identity module lookups to the security runtime, plus a shortcut for
 * the module stored under a fixed MFA name.
 */
using System.Collections.Generic;
using Talmerex.VisualGuard.Security;
using Talmerex.VisualGuard.Security.IdentityModule;

namespace Talmerex.VisualGuard.WebConsole.Engine.Runtime;

public class VGModuleInstance : VGWebConsoleRuntimeBase
{
    /// <summary>
    /// Fixed name that GetMFAIdentityModule passes to the same lookup GetIdentityModule uses.
    /// </summary>
    const string _mfaModuleName = "VGMFA";

    public List<VGIdentityModule> GetAllCustomIdentityModules()
    {
        return VGSecurityManager.Runtime.IdentityModules.GetAllCustomIdentityModules();
    }

    public VGIdentityModule GetIdentityModule(string moduleName)
    {
        return VGSecurityManager.Runtime.IdentityModules.GetIdentityModule(moduleName);
    }

    public VGIdentityModule GetMFAIdentityModule()
    {
        return VGSecurityManager.Runtime.IdentityModules.GetIdentityModule(_mfaModuleName);
    }


}
