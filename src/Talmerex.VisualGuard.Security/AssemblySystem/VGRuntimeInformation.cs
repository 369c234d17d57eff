
/*
 * Keeps the application-domain wrapper it is constructed with in a private field; the class
 * defines no other state or behaviour.
 */
using System.Security;
using System.Security.Permissions;
using System.Security.Policy;
using System.Security.Principal;

namespace Talmerex.VisualGuard.Security.AssemblySystem
{
    internal class VGRuntimeInformation
    {
        private AppDomainSystem.VGAppDomain _appDomain; 
        internal VGRuntimeInformation(AppDomainSystem.VGAppDomain appDomain)
        {
            _appDomain = appDomain;
        }
    }
}
