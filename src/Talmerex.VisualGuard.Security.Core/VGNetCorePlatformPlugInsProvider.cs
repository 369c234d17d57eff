namespace Talmerex.VisualGuard.Security.Core
{
    using System;
    using Talmerex.VisualGuard.Security.Common;
    using Talmerex.VisualGuard.Security.Common.PlatformPlugIns.Interfaces;

    using Talmerex.VisualGuard.Security.Core.PlatformPlugIns;

    /// <summary>
    /// VGNetCorePlatformPlugInsProvider
    /// </summary>
    public class VGNetCorePlatformPlugInsProvider : VGIPlatformPlugInsProvider
    {
        #region Fields
        /// <summary>
        /// Each helper is created on first read of its property and then reused, so every caller
        /// shares one instance per provider.
        /// </summary>
        private VGIPlatformPlugInAssemblyHelper _assemblyHelper = null;
        private VGIPlatformPlugInAppDomainHelper _appDomainHelper = null;
        private VGIPlatformPlugInLikeOperator _likeOperator = null;
        #endregion

        #region Methods
        #endregion

        #region Properties
        /// <summary>
        /// Gets VG assembly helper.
        /// </summary>
        /// <value>The current instance of assembly helper.</value>
        /// <returns>The current instance of assembly helper.</returns>
        public VGIPlatformPlugInAssemblyHelper VGAssemblyHelper
        {
            get
            {
                // The null check and assignment are not locked, so two threads reading at once may
                // each build a helper and one instance is discarded.
                if (this._assemblyHelper == null)
                {
                    this._assemblyHelper = new VGNetCoreAssemblyHelper();
                }

                return this._assemblyHelper;
            }
        }

        /// <summary>
        /// Gets VG like operator helper.
        /// </summary>
        /// <value>The current instance of the like operator.</value>
        /// <returns>The current instance of the like operator.</returns>
        public VGIPlatformPlugInLikeOperator VGLikeOperatorHelper
        {
            get
            {
                if (this._likeOperator == null)
                {
                    this._likeOperator = new VGNetCoreLikeOperator();
                }

                return this._likeOperator;
            }
        }

        /// <summary>
        /// Gets VG AppDomain helper.
        /// </summary>
        /// <value>The platform plug-in appDomain helper.</value>
        /// <returns>The platform plugIn appDomain helper.</returns>
        public VGIPlatformPlugInAppDomainHelper VGAppDomainHelper
        {
            get
            {
                if (this._appDomainHelper == null)
                {
                    this._appDomainHelper = new VGNetCoreAppDomainHelper();
                }

                return this._appDomainHelper;
            }
        }

        /// <summary>
        /// Gets the platform plug-in for Identity modules.
        /// </summary>
        /// <value>The platform plug-in for Identity modules.</value>
        public VGIPlatformPlugInIdentityModules IdentityModules
        {
            // This platform offers no identity module plug-in; callers must handle a null result.
            get { return null; }
        }

        /// <summary>
        /// Gets the platform plug-ins provider type.
        /// </summary>
        /// <value>The platform plug-ins provider type.</value>
        public VGPlatformPlugInsProviderType Type
        {
            // Callers can branch on this value to tell the runtime-specific helpers apart.
            get { return VGPlatformPlugInsProviderType.NetCore; }
        }
        #endregion
    }
}
