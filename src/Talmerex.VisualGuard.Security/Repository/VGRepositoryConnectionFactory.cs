/*
 * Creates a repository connection from a configured type name. The name is resolved to a Type, and
 * an instance is made through Activator with the cache manager as its only constructor argument.
 * Type resolution failures are rethrown as ConfigurationErrorsException, with the original
 * exception as the inner one.
 */
using System;
using System.Configuration;
using System.IO;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Repository.Configuration;
using Talmerex.VisualGuard.Security;


namespace Talmerex.VisualGuard.Security.Repository
{
    /// <summary>
    /// VGConnectionFactory
    /// </summary>
    internal sealed class VGRepositoryConnectionFactory
    {
        /// <summary>
        /// GetConnection
        /// </summary>
        /// <param name="cacheManager">VGIRepositoryItemCacheManager</param>
        /// <param name="repositoryData">VGRepositoryData</param>
        /// <returns>VGIRepositoryConnection</returns>
        public static VGIRepositoryConnection GetConnection(VGIRepositoryItemCacheManager cacheManager, VGRepositoryData repositoryData)
        {
            // The resolved type needs a public constructor taking one argument that accepts the
            // cache manager, and it must implement VGIRepositoryConnection; otherwise the call or
            // the cast throws.
            return (VGIRepositoryConnection)Activator.CreateInstance(GetType(repositoryData.RepositoryConnectionTypeName), new object[] {cacheManager});
        }

        #region Privates
        /// <summary>
        /// GetType
        /// </summary>
        /// <param name="typeName">a. type name</param>
        /// <returns>type</returns>
        private static Type GetType(String typeName)
        {
            VGArgumentValidation.CheckForNullReference(typeName, "typeName");

            try
            {
                // throwOnError is true and ignoreCase is false: a name that does not resolve
                // throws instead of returning null, and its letter case must match exactly.
                return Type.GetType(typeName, true, false);
            }
            catch (TypeLoadException ex)
            {
                throw new ConfigurationErrorsException(EntLib.Configuration.SR.ExceptionFactoryTypeLoadError(typeName, typeof(VGRepositoryConnectionFactory).Name), ex);
            }
            catch (FileNotFoundException ex)
            {
                // A missing assembly file gets a different message than a type that fails to load.
                throw new ConfigurationErrorsException(EntLib.Configuration.SR.ExceptionTypeCreateError(typeName), ex);
            }
        }
        #endregion Privates
    }
}
