using Talmerex.VisualGuard.Security;
namespace Talmerex.VisualGuard.Security.CraftSystem
{
    using System;
    using System.Configuration;
    using Talmerex.VisualGuard.Security.EntLib.Configuration;
    using Talmerex.VisualGuard.Security.Repository;
    using Talmerex.VisualGuard.Security.Common;
    using Talmerex.VisualGuard.Security.Repository.Configuration;

    /// <summary>
    /// A crates the craft objets
    /// </summary>
    internal class VGCraftFactory
    {
        /// <summary>
        /// Get VGCraftConnection
        /// </summary>
        /// <param name="runtime"></param>
        /// <param name="repositoryData"></param>
        internal static VGICraftConnection Get(VGSecurityRuntime runtime, VGRepositoryData repositoryData)
        {
            // The configured type must have a public constructor taking the runtime as its only
            // argument, or Activator throws.
            object instance = Activator.CreateInstance(GetType(repositoryData.RepositoryConnectionTypeName), new object[] { runtime });
            // The instance is created before its interface is checked, so a wrong type name still
            // runs that type's constructor.
            if (!(instance is VGICraftConnectionClientProvider))
            {
                throw new Exception(string.Format("The object {0} not suppoted VGICraftConnectionClientProvider", repositoryData.RepositoryConnectionTypeName));
            }

            VGICraftConnectionClientProvider providerInstance = (VGICraftConnectionClientProvider)instance;
            VGICraftConnection vgCraftConnection = providerInstance.GetCraftConnection();
            return vgCraftConnection;
        }

        /// <summary>
        /// Get VGRepositoryConnectionBase
        /// </summary>
        /// <param name="runtime"></param>
        /// <param name="repositoryData"></param>
        internal static VGRepositoryConnectionBase GetVGRepositoryConnection(VGSecurityRuntime runtime, VGRepositoryData repositoryData)
        {
            // The direct cast throws InvalidCastException if the configured type does not derive
            // from VGRepositoryConnectionBase.
            return (VGRepositoryConnectionBase)Activator.CreateInstance(GetType(repositoryData.RepositoryConnectionTypeName), new object[] { runtime });
        }


        /// <summary>
        /// Return the type connection
        /// </summary>
        /// <param name="typeName"></param>
        private static Type GetType(string typeName)
        {
            VGArgumentValidation.CheckForNullReference(typeName, "typeName");

            try
            {
                // Second argument "true" means throw when the type cannot be loaded.
                //
                // Third argument, "false", means the type name is case sensitive.
                return Type.GetType(typeName, true, false);
            }
            catch (TypeLoadException ex)
            {
                // Load failures are rethrown as configuration errors so that they point at the
                // configured type name; the original exception is kept as inner.
                throw new ConfigurationErrorsException(SR.ExceptionFactoryTypeLoadError(typeName, typeof(VGRepositoryConnectionFactory).Name), ex);
            }
            catch (System.IO.FileNotFoundException ex)
            {
                // A missing assembly named in the type string is reported as a configuration error
                // too.
                throw new ConfigurationErrorsException(SR.ExceptionTypeCreateError(typeName), ex);
            }
        }
    }
}
