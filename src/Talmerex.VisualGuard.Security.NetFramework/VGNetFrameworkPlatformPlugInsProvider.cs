using Talmerex.VisualGuard.Security.Common.PlatformPlugIns.Interfaces;
using Talmerex.VisualGuard.Security.NetFramework.PlatformPlugIns;
using Talmerex.VisualGuard.Security.NetFramework.PlatformPlugIns.IdentityModules;

namespace Talmerex.VisualGuard.Security.NetFramework
{
    /// <summary>
    /// Plugin provider for NetFramework.
    /// </summary>
    public class VGNetFrameworkPlatformPlugInsProvider : VGIPlatformPlugInsProvider
    {
        // .NET Framework plugins
        private VGIPlatformPlugInAssemblyHelper _assemblyHelper;
        /// <summary>
        /// Each plugin is created lazily on first access and then reused, so every getter returns
        /// the same instance for the life of this provider.
        /// </summary>
        private VGIPlatformPlugInAppDomainHelper _appDomainHelper;
        private VGIPlatformPlugInIdentityModules _identityModules;
        private VGIPlatformPlugInLikeOperator _likeOperator;
        /// <summary>
        /// Gets the plugin to manage assemblies.
        /// </summary>
        /// <value>The plugin to manage assemblies.</value>
        public VGIPlatformPlugInAssemblyHelper VGAssemblyHelper
        {
            get
            {
                // The null check is not locked, so two threads on first access can each create an
                // instance and one of them is kept.
                if (_assemblyHelper == null)
                {
                    _assemblyHelper = new VGNetFrameworkAssemblyHelper();
                }
                return _assemblyHelper;
            }
        }

        /// <summary>
        /// Gets the .NET Framework implementation of the Visual Basic Like operator.
        /// </summary>
        /// <value>The .NET Framework implementation of the Visual Basic Like operator.</value>
        public VGIPlatformPlugInLikeOperator VGLikeOperatorHelper
        {
            get
            {
                if (_likeOperator == null)
                {
                    _likeOperator = new VGNetFrameworkLikeOperator();
                }
                return _likeOperator;
            }
        }

        /// <summary>
        /// Gets a system.AppDomain implementation for Net framework.
        /// </summary>
        /// <value>A system.AppDomain implementation for Net framework.</value>
        public VGIPlatformPlugInAppDomainHelper VGAppDomainHelper
        {
            get
            {
                if (_appDomainHelper == null)
                {
                    _appDomainHelper = new VGNetFrameworkAppDomainHelper();
                }
                return _appDomainHelper;
            }
        }


        /// <summary>
        /// Gets the identity modules.
        /// </summary>
        /// <value>The identity modules.</value>
        public VGIPlatformPlugInIdentityModules IdentityModules
        {
            get
            {
                if (_identityModules == null)
                {
                    _identityModules = new VGNetFrameworkIdentityModules();
                }
                return _identityModules;
            }
        }


        /// <summary>
        /// Gets the type of the VGPlatformPlugInsProviderType.
        /// </summary>
        /// <value>The type.</value>
        public VGPlatformPlugInsProviderType Type
        {
            get
            {
                // The enum member is spelled as declared, so keep this spelling when comparing
                // against it.
                return VGPlatformPlugInsProviderType.NetFramework;
            }
        }
    }
}
