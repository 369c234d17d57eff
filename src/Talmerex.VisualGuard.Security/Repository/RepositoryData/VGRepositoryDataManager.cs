using System;
using System.Collections.Generic;
using System.Reflection;
using Talmerex.VisualGuard.Security.App;
using Talmerex.VisualGuard.Security.Authentication;
using Talmerex.VisualGuard.Security.AuthenticationModule;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.CraftSystem;
using Talmerex.VisualGuard.Security.CraftSystem.Security;
using Talmerex.VisualGuard.Security.Folder;
using Talmerex.VisualGuard.Security.IdentityModule;
using Talmerex.VisualGuard.Security.MFA.Policy;
using Talmerex.VisualGuard.Security.Module;
using Talmerex.VisualGuard.Security.Permission;
using Talmerex.VisualGuard.Security.Role;

namespace Talmerex.VisualGuard.Security.Repository.RepositoryData
{
    /// <summary>
    /// Contents every repository needs, written by the repository manager when a repository is
    /// created or maintained: the VisualGuard console application with its Master Administrator
    /// role, the console's permission catalogue granted to that role, the first (master)
    /// administrator, and the maintenance passes over the stored users.
    /// </summary>
    internal sealed class VGRepositoryDataManager
    {
        internal const string ConsoleApplicationName = "VisualGuard Console";
        internal const string MasterAdministratorRoleName = "Master Administrator";
        internal const string MasterAdministratorPermissionSetName = "Master Administrator";

        /// <summary>
        /// The console's permission folders (VGSecurityAdministrationBase.FolderPermissionId...) and
        /// the permissions (VGSecurityAdministrationBase.PermissionId..., without that prefix) each
        /// holds. A permission the administration checks that is not listed here sits at the root.
        /// </summary>
        private static readonly KeyValuePair<string, string[]>[] ConsoleFolders = new KeyValuePair<string, string[]>[]
        {
            Folder("Repository", "CanUpdateRepository", "CanDeleteRepository", "CanUpdatePasswordPolicy", "CanDeployRepository", "CanReadCompany", "CanUpdateCompany"),
            Folder("AuditAndReporting", "CanReadEventLog", "CanCleanEventLog", "CanEditEventLogCategory", "CanGenerateDocumentation"),
            Folder("Users", "CanCreateUser", "CanReadUser", "CanReadAllUsers", "CanUpdateUser", "CanDeleteUser", "CanForcePassword", "CanGetPasswordUser",
                "CanDuplicateUser", "CanApprovePendingUser", "CanLockUnlockUser", "CanAssignRemoveUsersToGroups"),
            Folder("Roles", "CanCreateApplicationRole", "CanReadApplicationRole", "CanUpdateApplicationRole", "CanDeleteApplicationRole",
                "CanGrantRevokeApplicationRolesToGroups", "CanGrantRevokeApplicationRolesToUsers", "CanReadSharedRole", "CanCreateSharedRole",
                "CanDeleteSharedRole", "CanUpdateSharedRole", "CanGrantRevokeSharedRolesToUsers", "CanGrantRevokeSharedRolesToGroups", "CanReadSystemRole",
                "CanCreateSystemRole", "CanDeleteSystemRole", "CanUpdateSystemRole", "CanGrantRevokeSystemRolesToUsers", "CanGrantRevokeSystemRolesToGroups"),
            Folder("Groups", "CanCreateGroup", "CanReadGroup", "CanReadAllGroups", "CanUpdateGroup", "CanDeleteGroup"),
            Folder("Applications", "CanCreateApplication", "CanReadApplication", "CanReadAllApplications", "CanUpdateApplication", "CanDeleteApplication",
                "CanDeployApplication", "CanReadApplicationAttribute", "CanManageApplicationAttribute", "CanUpdateApplicationWebPortal"),
            Folder("Permissions", "CanCreatePermission", "CanReadPermission", "CanUpdatePermission", "CanDeletePermission",
                "CanGrantRevokePermissionsToApplicationRoles", "CanGrantRevokePermissionsToSharedRoles"),
            Folder("PermissionSets", "CanCreatePermissionSet", "CanReadPermissionSet", "CanUpdatePermissionSet", "CanDeletePermissionSet",
                "CanGrantRevokePermissionSetsToApplicationRoles", "CanGrantRevokePermissionSetsToSharedRoles"),
            Folder("Domains", "CanCreateDomain", "CanReadDomain", "CanUpdateDomain", "CanDeleteDomain"),
            Folder("Adfs", "CanCreateAdfsServer", "CanUpdateAdfsServer", "CanDeleteAdfsServer"),
            Folder("WebPortal", "CanCreateWebPortal", "CanUpdateWebPortal", "CanDeleteWebPortal"),
            Folder("WorkFlow", "CanCreateWorkFlowProcess", "CanUpdateWorkFlowProcess", "CanDeleteWorkFlowProcess", "CanReadWorkFlowProcess",
                "CanDuplicateWorkFlowProcess", "CanExportWorkFlowProcess", "CanImportWorkFlowProcess", "CanReadWorkFlowData", "CanManageWorkFlowData"),
            Folder("UserProfile", "CanManageProfileAttribute", "CanReadProfileAttribute", "CanReadProfileMapping", "CanManageRoleProfileAttribute",
                "CanManageGroupProfileAttribute"),
            Folder("Token", "CanDeleteToken", "CanReadToken", "CanReadAllTokens"),
            Folder("Module", "CanReadAllModules", "CanAddModule", "CanUpdateModule", "CanDeleteModule"),
            Folder("MFAPolicy", "CanUpdateMFAPolicy"),
            Folder("UserInterfaceManagement", "CanReadStyle", "CanUpdateStyle", "CanResetDefaultInterface", "CanUpdateDefaultLanguage"),
            Folder("Monitoring", "CanAccessMonitoringFeature"),
            Folder("IdentityServer", "CanManageIdentityServer", "CanReadAllIdentityServers", "CanManageIdentityAppClient", "CanReadAllIdentityAppClients",
                "CanReadIdentityAppClient"),
        };

        private static KeyValuePair<string, string[]> Folder(string name, params string[] permissions)
        {
            return new KeyValuePair<string, string[]>(name, permissions);
        }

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
        /// repository does not have them yet, and gives the console the permissions its
        /// administration checks with the permission set that grants them to that role where they
        /// are missing (what exists is left as it is). The authentication modes are those the
        /// repository data gives; they are not stored here.
        /// </summary>
        internal void CreateOrUpdateVisualGuardConsole(string repositoryName, VGAuthenticationMode authenticationModes, VGIProgressReporter progressReporter)
        {
            if (progressReporter != null)
                progressReporter.Secondary.SetIncrease("Creating the VisualGuard console...");

            // The repository information (name, store, authentication modes, default password
            // policy, licence serial) is the first item of a new repository.
            VGIRepositoryInformation stored = TryGetRepository();
            if (stored == null)
            {
                VGRepositoryInfo repository = new VGRepositoryInfo(repositoryName,
                    new VGRepositoryStoreInfo(Connection.GetRepositoryStoreInformation()), authenticationModes);
                Connection.CreateRepository(repository);
            }
            // An existing repository whose content is older than the product's is brought up to its
            // version (a file repository reads it from the record, a database from the row's Version).
            else if (Connection.CheckRepositoryVersion(true, VGProductInformation.MinimumSchemaVersion, VGProductInformation.MinimumSchemaVersionForConsole,
                VGProductInformation.MinimumRepositoryVersion) == VGRepositoryUpgradeAction.RepositoryContentUpgradeNeeded)
            {
                if (stored.RepositoryVersion < VGProductInformation.VersionForNewRepository)
                    stored.RepositoryVersion = VGProductInformation.VersionForNewRepository;
                Connection.UpdateRepository(stored);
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

            CreateOrUpdateConsolePermissions();
        }

        /// <summary>
        /// The console's built-in permission folders and permissions (the ids the administration
        /// checks, named after their constants), the Master Administrator permission set granting
        /// every one of them (PermissionSetId_FullTrust) and that set on the Master Administrator role.
        /// </summary>
        private void CreateOrUpdateConsolePermissions()
        {
            Guid consoleId = VGApplicationInformation.VisualGuardConsoleId;
            const BindingFlags statics = BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public;

            Dictionary<string, Guid> folderIds = new Dictionary<string, Guid>();
            Dictionary<string, string> folderOf = new Dictionary<string, string>();
            foreach (KeyValuePair<string, string[]> entry in ConsoleFolders)
            {
                Guid folderId = (Guid)typeof(VGSecurityAdministrationBase).GetField("FolderPermissionId" + entry.Key, statics).GetValue(null);
                if (TryGet(() => Connection.GetPermissionFolder(folderId), "folder " + entry.Key) == null)
                    Connection.CreatePermissionFolder(new VGFolderInformation(folderId, consoleId, consoleId, entry.Key) { IsBuiltIn = true });
                folderIds[entry.Key] = folderId;
                foreach (string permission in entry.Value)
                    folderOf[permission] = entry.Key;
            }

            List<VGIGrantedPermission> grants = new List<VGIGrantedPermission>();
            foreach (FieldInfo field in typeof(VGSecurityAdministrationBase).GetFields(statics))
            {
                if (field.FieldType != typeof(Guid) || !field.Name.StartsWith("PermissionId", StringComparison.Ordinal))
                    continue;
                Guid permissionId = (Guid)field.GetValue(null);
                string name = field.Name.Substring("PermissionId".Length);
                VGIPermissionInformation permission = TryGet(() => Connection.GetPermission(permissionId), "permission " + name);
                if (permission == null)
                {
                    // The full name is the folder path and the name, as VGCraftPermissionHelper.GetFullNamePermission builds it.
                    string folder;
                    bool inFolder = folderOf.TryGetValue(name, out folder);
                    permission = new VGPermission(permissionId, name, string.Empty, inFolder ? "/" + folder + "/" + name : name,
                        consoleId, new VGIPermissionAttribute[0], new VGIGrantedAction[0], inFolder ? folderIds[folder] : Guid.Empty);
                    Connection.CreatePermission(permission);
                }
                grants.Add(new VGGrantedPermission(permission, true));
            }

            Guid setId = VGSecurityAdministrationBase.PermissionSetId_FullTrust;
            VGPermissionSet permissionSet = TryGet(() => Connection.GetPermissionSet(setId), "permission set " + MasterAdministratorPermissionSetName);
            if (permissionSet == null)
            {
                permissionSet = new VGPermissionSet(setId, MasterAdministratorPermissionSetName, consoleId, "Every administration right of the repository", true);
                permissionSet.GrantedPermissions = grants.ToArray();
                Connection.CreatePermissionSet(permissionSet);
            }
            else
            {
                List<VGIGrantedPermission> granted = new List<VGIGrantedPermission>(permissionSet.GrantedPermissions);
                int count = granted.Count;
                foreach (VGIGrantedPermission grant in grants)
                    if (!granted.Exists(g => g.Id == grant.Id))
                        granted.Add(grant);
                if (granted.Count != count)
                {
                    permissionSet.GrantedPermissions = granted.ToArray();
                    Connection.UpdatePermissionSet(permissionSet);
                }
            }

            VGIRoleInformation masterRole = TryGetRole(MasterAdministratorRoleId.RoleId);
            if (masterRole != null && Array.IndexOf(masterRole.PermissionSets, setId) < 0)
            {
                List<Guid> sets = new List<Guid>(masterRole.PermissionSets);
                sets.Add(setId);
                masterRole.PermissionSets = sets.ToArray();
                Connection.UpdateRole(masterRole);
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

        private T TryGet<T>(Func<T> get, string what) where T : class
        {
            try
            {
                return get();
            }
            catch (Exception ex)
            {
                VGTrace.WriteVerbose("Not found: " + what + " (" + ex.Message + ")", "VGRepositoryDataManager", "TryGet");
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
