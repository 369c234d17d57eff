/*
 * Holds one process-wide manager that loads a platform-specific plug-in provider through
 * reflection and exposes its helpers. Initialize detects the running runtime and uses that in
 * place of the caller's framework type when it can, builds the provider type name, and creates an
 * instance of it. It then checks that the instance implements VGIPlatformPlugInsProvider. Until
 * that succeeds, the helper properties return null and Type returns None.
 */
using System;
using System.Runtime.InteropServices;

using Talmerex.VisualGuard.Security.App;
using Talmerex.VisualGuard.Security.Common.PlatformPlugIns.Interfaces;


namespace Talmerex.VisualGuard.Security.Common.PlatformPlugIns
{
    public sealed class VGPlatformPlugInsProviderManager
    {
        /// <summary>
        /// Created once by the static constructor; Current always returns this same instance.
        /// </summary>
        private static readonly VGPlatformPlugInsProviderManager _current;
        /// <summary>
        /// Becomes true after a provider loads or when no provider applies; if loading throws it
        /// stays false, so a later call tries again.
        /// </summary>
        private bool _init = false;
        private object _lock = new object();
        private VGIPlatformPlugInsProvider _vgPlatformPlugInsProvider = null;
        static VGPlatformPlugInsProviderManager() => _current = new VGPlatformPlugInsProviderManager();
        private VGPlatformPlugInsProviderManager()
        {
        }
        public static VGPlatformPlugInsProviderManager Current
        {
            get
            { return _current; }
        }
        public void Initialize(VGApplicationFrameworkType type)
        {
            if (_init)
            {
                return;
            }
            // ".NET Framework" and "Mono" are tested first because the broader ".NET" prefix in
            // the second test would also match ".NET Framework". The caller's type is used only
            // when neither test matches.
            var frameworkDescription = RuntimeInformation.FrameworkDescription;
            if (frameworkDescription.ToLower().StartsWith(".NET Framework".ToLower()) || frameworkDescription.ToLower().StartsWith("Mono".ToLower()))
            {
                type = VGApplicationFrameworkType.NetFramework;
            }
            else if (frameworkDescription.ToLower().StartsWith(".NET Core".ToLower()) || frameworkDescription.ToLower().StartsWith(".NET".ToLower()))
            {
                type = VGApplicationFrameworkType.CoreFramework;
            }

            string providerName;
            switch (type)
            {
                case VGApplicationFrameworkType.CoreFramework:
                    providerName = "Talmerex.VisualGuard.Security.Core.VGNetCorePlatformPlugInsProvider, Talmerex.VisualGuard.Security.Core";
                    break;
                case VGApplicationFrameworkType.NetFramework:
                    providerName = "Talmerex.VisualGuard.Security.NetFramework.VGNetFrameworkPlatformPlugInsProvider, Talmerex.VisualGuard.Security.NetFramework";
                    break;
                // Any other framework type marks the manager initialised without a provider, so
                // every helper property returns null.
                default:
                    _init = true;
                    return;
            }

            // throwOnError is true, so a missing provider assembly or type throws out of
            // Initialize.
            Type providerType = System.Type.GetType(providerName, true, false);
            object provider = Activator.CreateInstance(providerType);

            // A type that loads but does not implement the interface is rejected with
            // VGInvalidActionException.
            if (!(provider is VGIPlatformPlugInsProvider))
            {
                throw new VGInvalidActionException(String.Format("External provider '{0}' is not supported", providerType.ToString()));
            }
            this._vgPlatformPlugInsProvider = (VGIPlatformPlugInsProvider)provider;
            _init = true;
        }
        internal VGIPlatformPlugInsProvider VGPlatformPlugInsProvider
        { get { return this._vgPlatformPlugInsProvider; } }
        public VGIPlatformPlugInAssemblyHelper VGAssemblyHelper => this._vgPlatformPlugInsProvider?.VGAssemblyHelper;
        public VGIPlatformPlugInLikeOperator VGPlatformPlugInLikeOperator => _vgPlatformPlugInsProvider?.VGLikeOperatorHelper;
        public VGIPlatformPlugInAppDomainHelper VGPlatformPlugInAppDomainHelper => _vgPlatformPlugInsProvider?.VGAppDomainHelper;
        public VGIPlatformPlugInIdentityModules IdentityModules => _vgPlatformPlugInsProvider?.IdentityModules;
        /// <summary>
        /// Reports None while no provider is loaded.
        /// </summary>
        public VGPlatformPlugInsProviderType Type => _vgPlatformPlugInsProvider?.Type ?? VGPlatformPlugInsProviderType.None;
    }

}
