/*
 * Supplies the identity modules for .NET Framework: GetModules builds a new list on each call,
 * holding one VGIdentityWebFormModule.
 */
using System.Collections.Generic;
using Talmerex.VisualGuard.Security.IdentityModule;
using Talmerex.VisualGuard.Security.Common.PlatformPlugIns.Interfaces;
using Talmerex.VisualGuard.Security.NetFramework.PlatformPlugIns.IdentityModules;

namespace Talmerex.VisualGuard.Security.NetFramework.PlatformPlugIns
{
    internal class VGNetFrameworkIdentityModules : VGIPlatformPlugInIdentityModules
    {
        #region Public Methods
        public List<VGIdentityModule> GetModules()
        {
            List<VGIdentityModule> windowsModules = new List<VGIdentityModule>();

            // Each caller gets its own list, so changes to it do not affect later calls.
            windowsModules.Add((VGIdentityModule)new VGIdentityWebFormModule());

            return windowsModules;
        }
        #endregion
    }
}
