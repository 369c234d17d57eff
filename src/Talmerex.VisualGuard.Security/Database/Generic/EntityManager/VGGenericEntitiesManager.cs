/*
 * Exposes the entity managers of a generic database connection through VGIEntitiesManager. The
 * only state it keeps is the connection it was built with. The Adfs property hands that connection
 * to a new manager on each read, so callers share the connection but not the manager instance.
 */
using System;
using System.Data.Common;

using Talmerex.VisualGuard.Security.ADFS;
using Talmerex.VisualGuard.Security.App;
using Talmerex.VisualGuard.Security.Authentication;
using Talmerex.VisualGuard.Security.CraftSystem.Entity;
using Talmerex.VisualGuard.Security.UserInterface;
using Talmerex.VisualGuard.Security.WebPortal;

namespace Talmerex.VisualGuard.Security.Database.Generic.EntityManager
{
    //-------------------------------
    //
    //   Contains all type of EntityManager
    //
    internal class VGGenericEntitiesManager<CONN, T, U, P> : VGIEntitiesManager
        where CONN : VGRepositoryDatabaseGenericConnection<T, U, P>
        where T : DbConnection
        where U : DbCommand
        where P : DbParameter
    {
        /// <summary>
        /// The connection passed in at construction; the entity managers created here use this same
        /// instance.
        /// </summary>
        private CONN _connection;

        internal VGGenericEntitiesManager(CONN connection)
        {
            _connection = connection;
        }

        //------------------
        //
        // Security
        //
        public VGSecurityEntityManager Security
        {
            get
            {
                throw new NotImplementedException();
            }
        }

        //------------------
        //
        // PermissionSet
        //
        public VGIPermissionSetEntityManager PermissionSet	
		{
			get
			{
                throw new NotImplementedException();
			}
		}

        //------------------
        //
        // PermissionFolder
        //
        public VGIPermissionFolderEntityManager PermissionFolder
        {
            get
            {
                throw new NotImplementedException();
            }
        }

        //------------------
        //
        // Application
        //
        public VGIEntityManager<VGIApplicationInformation> Application
        {
            get
            {
                throw new NotImplementedException();
            }
        }

        //------------------
        //
        // Adfs
        //
        public VGIEntityManager<VGAdfsServerInformation> Adfs
        {
            get 
            {
                // A new manager is built on each access. It holds only the connection, so two
                // reads give different objects working on the same database connection.
                return new VGGenericAdfsEntityManager<CONN,T,U,P>(_connection);
            }
        }
        //------------------
        //
        // Permission
        //
        public VGIPermissionEntityManager Permission	
		{
			get
			{
                throw new NotImplementedException();
			}
		}

        //------------------
        //
        // Credential
        //
        public VGIEntityManager<VGICredentialInformation> Credential	
		{
			get
			{
                throw new NotImplementedException();
			}
		}

        //------------------
        //
        // WebPortal
        //
        public VGIEntityManager<VGWebPortalInformation> WebPortal	
		{
			get
			{
                throw new NotImplementedException();
			}
		}

        //------------------
        //
        // WebUserInterface
        //
        public VGIEntityManager<VGWebUserInterfaceInformation> WebUserInterface
        {
            get 
            {
                throw new NotImplementedException();
            }
        }

        //------------------
        //
        // Role
        //
        public VGIRoleEntityManager Role	
		{
			get
			{
                throw new NotImplementedException();
			}
		}

        //------------------
        //
        // Group
        //
        public VGIGroupEntityManager Group	
		{
			get
			{
                throw new NotImplementedException();
			}
		}

        //------------------
        //
        // Token
        //
        public VGITokenEntityManager Token	
		{
			get
			{
                throw new NotImplementedException();
			}
		}

        //------------------
        //
        // Domain
        //
        public VGIDomainEntityManager Domain	
		{
			get
			{
                throw new NotImplementedException();
			}
		}

        //------------------
        //
        // Repository
        //
        public VGIRepositoryEntityManager Repository	
		{
			get
			{
                throw new NotImplementedException();
			}
		}

        //------------------
        //
        // LogEvent
        //
        public VGILogEventEntityManager LogEvent	
		{
			get
			{
                throw new NotImplementedException();
			}
		}

        //------------------
        //
        // Principal
        //
        public VGIPrincipalEntityManager Principal	
		{
			get
			{
                throw new NotImplementedException();
			}
		}

        //------------------
        //
        // Module
        //
        public VGIModuleEntityManager Module
        {
            get
            {
                throw new NotImplementedException();
            }
        }

        //------------------
        //
        // Profile
        //
        public VGIProfileEntityManager Profile
        {
            get
            {
                throw new NotImplementedException();
            }
        }

        public VGIProfileValueEntityManager ProfileValues
        {
            get
            {
                throw new NotImplementedException();
            }
        }

        public VGIProfileMappingManager ProfileMapping
        {
            get
            {
                throw new NotImplementedException();
            }
        }

        //------------------
        //
        // RepositoryData
        //
        public VGIRepositoryDataInformationEntityManager RepositoryData
        {
            get
            {
                throw new NotImplementedException();
            }
        }

        //------------------
        //
        // RoleProfile
        //
        public VGIRoleProfileEntityManager RoleProfile
        {
            get
            {
                throw new NotImplementedException();
            }
        }

        //------------------
        //
        // GroupProfile
        //
        public VGIGroupProfileEntityManager GroupProfile
        {
            get
            {
                throw new NotImplementedException();
            }
        }

        public VGIWorkFlowEntityManager WorkFlow
        {
            get
            {
                throw new NotImplementedException();
            }
        }

        public VGIWorkFlowProcessInstanceEntityManager WorkFlowProcessInstance
        {
            get
            {
                throw new NotImplementedException();
            }
        }

        public VGIIdentityServerEntityManager VGIdentityServer => throw new NotImplementedException();

        public VGIIdentityAppClientEntityManager VGIdentityAppClient => throw new NotImplementedException();

        public VGIAuthenticationOptionEntityManager VGAuthenticationOption => throw new NotImplementedException();

        public VGIDistributedTransientDataEntityManager DistributedTransientData => throw new NotImplementedException();

        public VGIAuthenticationRequestEntityManager AuthenticationRequest => throw new NotImplementedException();
    }
}
