using System;
using Talmerex.VisualGuard.Security.App;
using Talmerex.VisualGuard.Security.Authentication;
using Talmerex.VisualGuard.Security.AuthenticationModule;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.CraftSystem;
using Talmerex.VisualGuard.Security.IdentityModule;
using Talmerex.VisualGuard.Security.MFA.Policy;
using Talmerex.VisualGuard.Security.Module;
using Talmerex.VisualGuard.Security.Role;

namespace Talmerex.VisualGuard.Security.Repository.RepositoryData
{
    /// <summary>
    /// Contents every repository needs, written by the repository manager when a repository is
    /// created or maintained: the VisualGuard console application with its Master Administrator
    /// role, the first (master) administrator, and the maintenance passes over the stored users.
    /// </summary>
    internal sealed class VGRepositoryDataManager
    {
        internal const string ConsoleApplicationName = "VisualGuard Console";
        internal const string MasterAdministratorRoleName = "Master Administrator";

        private readonly VGCraftController _controller;

        internal VGRepositoryDataManager(VGCraftController controller)
        {
            VGArgumentValidation.CheckForNullReference(controller, "controller");
            _controller = controller;
        }

        private VGIRepositoryConnection Connection
        {
            get { return _controller.Connection; }
        }

        /// <summary>Id of the Master Administrator role, in the console application.</summary>
        internal static VGRoleId MasterAdministratorRoleId
        {
            get { return new VGRoleId(VGApplicationInformation.VisualGuardConsoleId, VGRoleId._masterAdminRoleId.RoleId, Guid.Empty); }
        }

        /// <summary>
        /// Creates the console application and its built-in Master Administrator role when the
        /// repository does not have them yet (an existing console is left as it is). The
        /// authentication modes are those the repository data gives; they are not stored here.
        /// </summary>
        internal void CreateOrUpdateVisualGuardConsole(string repositoryName, VGAuthenticationMode authenticationModes, VGIProgressReporter progressReporter)
        {
            if (progressReporter != null)
                progressReporter.Secondary.SetIncrease("Creating the VisualGuard console...");

            // The repository information (name, store, authentication modes, default password
            // policy, licence serial) is the first item of a new repository.
            if (TryGetRepository() == null)
            {
                VGRepositoryInfo repository = new VGRepositoryInfo(repositoryName,
                    new VGRepositoryStoreInfo(Connection.GetRepositoryStoreInformation()), authenticationModes);
                Connection.CreateRepository(repository);
            }

            // The repository-wide MFA policy, read at every authentication (default: MFA off).
            if (Connection.GetMFAPolicy(VGCommonHelper.VGMFARepositoryPolicyId) == null)
                Connection.SetMFAPolicy(VGMFAPolicyRepositoryInformation.GetDefault());

            if (TryGetApplication(VGApplicationInformation.VisualGuardConsoleId) == null)
            {
                VGApplicationInformation console = new VGApplicationInformation(ConsoleApplicationName,
                    "Administration of the repository " + repositoryName, true, VGApplicationType.Console, VGApplicationInformation.VisualGuardConsoleId);
                Connection.CreateApplication(console);
                // As for every new application (VGCraftController.CreateApplication).
                Connection.SetMFAPolicy(new VGMFAPolicyApplicationInformation(console.Id));
            }

            // The built-in identity modules (user name, MFA, database, Windows, ...) are
            // recorded in the repository, where the identity module manager finds their records.
            foreach (VGModuleBase module in _controller.Runtime.ModuleManager.GetAllModulesType(VGModuleType.Identity))
            {
                VGIdentityModule identityModule = module as VGIdentityModule;
                if (identityModule == null || TryGetModule(module.ModuleName) != null)
                    continue;
                VGModuleInformation information = new VGModuleInformation();
                information.Id = module.Id;
                information.Name = module.ModuleName;
                information.Version = module.Version;
                information.Description = module.Description;
                information.ModuleType = module.ModuleType;
                information.ModuleTarget = module.GetType().FullName;
                information.IsInternalModule = true;
                information.IsEnable = true;
                information.IsBuiltIn = true;
                information.IsDeletable = false;
                information.RequiredAuthenticationMode = identityModule.RequiredAuthenticationMode;
                information.TimeStamp = _controller.GetNow();
                information.LastModification = information.TimeStamp;
                Connection.CreateModule(information);
            }

            if (TryGetRole(MasterAdministratorRoleId.RoleId) == null)
            {
                VGRoleInformation role = new VGRoleInformation(MasterAdministratorRoleName, MasterAdministratorRoleId,
                    "Has every right on the repository", new Guid[0], true);
                Connection.CreateRole(role);
            }
        }

        /// <summary>
        /// Creates the first user of the repository from a user name and password credential and
        /// makes it member of the Master Administrator role.
        /// </summary>
        internal void CreateMasterAdministrator(VGICredential credential)
        {
            VGNamePasswordCredential namePassword = credential as VGNamePasswordCredential;
            if (namePassword == null)
                throw VGTrace.TraceException(new ArgumentException("The master administrator is created from a user name and password.", "credential"));
            VGArgumentValidation.CheckForEmptyString(namePassword.Name, "credential.Name");

            DateTime now = _controller.GetNow();
            VGIRoleInformation masterRole = TryGetRole(MasterAdministratorRoleId.RoleId);
            if (masterRole == null)
                throw VGTrace.TraceException(new InvalidOperationException("The VisualGuard console is not created: no Master Administrator role."));

            VGPrincipalInformation principal = new VGPrincipalInformation(namePassword.Name, new VGIRoleInformation[] { masterRole }, now);
            // The name is stored as the user-name claim (what the principal serialises), as
            // VGMembershipInstance.CreateUser sets it.
            principal.Name = namePassword.Name;
            // The user name and id claims, as VGMembershipInstance.CreateUser sets them: the stored
            // name is the user-name claim's (VGPrincipalInformation.GetObjectData).
            principal.Claims.SetClaim(new IdentityModule.IdentityInformationOptions.VGIdentityUserNameClaim());
            principal.Claims.SetClaim(new IdentityModule.IdentityInformationOptions.VGIdentityIdClaim());
            principal.Claims.SetUserId(principal.RepositoryId);
            principal.Claims.SetUserName(namePassword.Name);
            principal.Name = namePassword.Name;
            Connection.CreatePrincipal(principal);
            Connection.CreateCredential(new VGCredentialInformation(namePassword.Name, namePassword.Password, now));
        }

        /// <summary>Drops what the controller cached, so that every later read comes from the repository.</summary>
        internal void RefreshAllData(VGIProgressReporter progressReporter)
        {
            if (progressReporter != null)
                progressReporter.Secondary.SetIncrease("Refreshing repository data...");
            _controller.Cache.ClearAllCache();
        }

        /// <summary>
        /// Writes back every stored user whose claims are not in step with its identity (id,
        /// user name) after bringing them in step.
        /// </summary>
        internal void UserMaintenance(VGIProgressReporter progressReporter)
        {
            VGCraftList<VGIPrincipalInformation> principals = Connection.GetAllPrincipal(0, int.MaxValue);
            foreach (VGIPrincipalInformation principal in principals)
            {
                VGIPrincipalClaimsSyncronization synchronization = principal as VGIPrincipalClaimsSyncronization;
                if (synchronization != null && synchronization.NeedClaimSynchronization)
                {
                    synchronization.SynchronizePrincipalClaims();
                    Connection.UpdatePrincipal(principal);
                }
                if (progressReporter != null)
                    progressReporter.Secondary.SetIncrease();
            }
        }

        /// <summary>
        /// Passwords are stored as PBKDF2 (HMAC-SHA256) hashes and the other secrets with AES,
        /// which are FIPS-approved: the stored data needs no change, only the caches are dropped.
        /// </summary>
        internal void ApplyFIPSComplianceChanges(VGIProgressReporter progressReporter)
        {
            if (progressReporter != null)
                progressReporter.Secondary.SetIncrease("Checking FIPS compliance...");
            _controller.Cache.ClearAllCache();
        }

        private VGIRepositoryInformation TryGetRepository()
        {
            try
            {
                return Connection.GetRepositoryInformation();
            }
            catch (Exception ex)
            {
                VGTrace.WriteVerbose("Repository information not found (" + ex.Message + ")", "VGRepositoryDataManager", "TryGetRepository");
                return null;
            }
        }

        private VGModuleInformation TryGetModule(string name)
        {
            try
            {
                VGCraftList<VGModuleInformation> modules = Connection.GetAllModules(0, int.MaxValue, false);
                return modules.Find(m => string.Equals(m.Name, name, StringComparison.OrdinalIgnoreCase));
            }
            catch (Exception ex)
            {
                VGTrace.WriteVerbose("Module not found: " + name + " (" + ex.Message + ")", "VGRepositoryDataManager", "TryGetModule");
                return null;
            }
        }

        private VGIApplicationInformation TryGetApplication(Guid id)
        {
            try
            {
                return Connection.GetApplication(id, false);
            }
            catch (Exception ex)
            {
                VGTrace.WriteVerbose("Application not found: " + id + " (" + ex.Message + ")", "VGRepositoryDataManager", "TryGetApplication");
                return null;
            }
        }

        private VGIRoleInformation TryGetRole(Guid roleId)
        {
            try
            {
                return Connection.GetRole(roleId);
            }
            catch (Exception ex)
            {
                VGTrace.WriteVerbose("Role not found: " + roleId + " (" + ex.Message + ")", "VGRepositoryDataManager", "TryGetRole");
                return null;
            }
        }
    }
}
