/*
 * Wraps a repository connection for a given type, connection string and optional Oracle schema. It
 * serves as the cache manager and server clock that the connection is constructed with. The
 * constructor builds the repository data with Legacy authentication and the largest cache
 * duration. It then creates the connection class named by that data through reflection, passing
 * this object in. UtcNow asks that connection for the server time.
 */
using System;
using Talmerex.VisualGuard.Security.Repository;
using Talmerex.VisualGuard.Security.Repository.Configuration;
using Talmerex.VisualGuard.Security.EntLib.Configuration;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Logging;
using Talmerex.VisualGuard.Security.Files.Repository.Configuration;
using Talmerex.VisualGuard.Security.Oracle.Repository.Configuration;
using Talmerex.VisualGuard.Security.SQLServer.Repository.Configuration;

namespace Talmerex.VisualGuard.Tools.VGServer.Snapin.Repository
{
    class RepositoryCache : VGIRepositoryItemCacheManager, VGIServerDateTime
    {
        private VGIRepositoryConnection _connection;
        VGRepositoryData data;

        internal RepositoryCache(VGRepositoryType repositoryType, string connectionString, string schemaName)
        {
            // The connection string is checked through VGArgumentValidation before any data is
            // built.
            VGArgumentValidation.CheckForNullReference(connectionString, "connectionString");

            // VGServer and any other unlisted type reach the NotSupportedException.
            switch (repositoryType)
            {
                case VGRepositoryType.File:
                    data = new VGFileRepositoryData("", VGAuthenticationMode.Legacy, false, Guid.Empty, connectionString);
                    break;

                case VGRepositoryType.Oracle:
                    // A null schema becomes empty, so the Oracle data always receives a string.
                    if (schemaName == null)
                    {
                        schemaName = string.Empty;
                    }
                    data = new VGOracleRepositoryData("", schemaName, VGAuthenticationMode.Legacy, false, Guid.Empty, connectionString);
                    break;

                case VGRepositoryType.SQLServer:
                    data = new VGSQLServerRepositoryData("", VGAuthenticationMode.Legacy, false, Guid.Empty, connectionString);
                    break;

                default:
                    throw new System.NotSupportedException(repositoryType.ToString() + " not supported by");
                
            }

            // Sets the data's own cache duration to Int32.MaxValue, the same value CacheDuration
            // on this class starts with.
            data.CacheDuration = Int32.MaxValue;
             
            // The type name is resolved with Type.GetType; a name that does not resolve yields
            // null, and CreateInstance then throws ArgumentNullException. The connection's
            // constructor receives this object, whose RepositoryData already returns the
            // configured data at that point.
            _connection = (VGIRepositoryConnection)Activator.CreateInstance(System.Type.GetType(data.RepositoryConnectionTypeName),this);
        }

        #region VGIRepositoryConnectionManager Members
        private int _cacheDuration = Int32.MaxValue;
        public int CacheDuration
        {
            get
            {
                return _cacheDuration;
            }
            set
            {
                _cacheDuration = value;
            }
        }

        public void ClearCache()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public VGIRepositoryConnection Connection
        {
            get 
            {
                return _connection;
            }
        }

        public VGCache GetCachedItems(Type type)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public VGRepositoryData RepositoryData
        {
            get 
            {
                return data;
            }
        }

        public void WriteLog(VGLogEntry log)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        #endregion


        #region VGIServerDateTime Members

        public DateTime UtcNow
        {
            get 
            {
                // Time comes from the repository connection, not the local clock.
                return _connection.GetNow();
            }
        }

        #endregion

        #region VGIInformationManager Members


        public VGIInformationManager GetInformationManager(Type type)
        {
            throw new NotSupportedException();
        }

        #endregion
    }
}
