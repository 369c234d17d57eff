/*
 * Implements the craft controller's administration operations for applications, domains, web user
 * interfaces and the repository itself. Write operations mostly follow one sequence: a permission
 * check through the Administration controller, a connection link opened and a repository
 * transaction begun, the repository change, a log entry written with WriteLogCore, and a commit as
 * the last step inside the transaction. Read operations mostly check rights and then delegate
 * straight to Connection. Repository settings are also held in Cache.Repository, which the
 * Repository property fills on first access and UpdatePasswordPolicy refreshes after commit.
 * UpdateRepository instead replaces the Administration controller through ResetSecurity.
 */
using System;
using System.Collections.Generic;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Repository;
using Talmerex.VisualGuard.Security.Authentication;
using System.Security.Permissions;
using Talmerex.VisualGuard.Security.Role;
using Talmerex.VisualGuard.Security.App;
using Talmerex.VisualGuard.Security.Logging;
using Talmerex.VisualGuard.Security.Folder;
using Talmerex.VisualGuard.Security.User;
using Talmerex.VisualGuard.Security.Permission;
using Talmerex.VisualGuard.Security.Database;
using Talmerex.VisualGuard.Security.Group;
using Talmerex.VisualGuard.Security.Configuration;
using Talmerex.VisualGuard.Security.CraftSystem.Controller;
using System.Security;
using Talmerex.VisualGuard.Security.UserInterface;
using Talmerex.VisualGuard.Security.Domain;
using Talmerex.VisualGuard.Security.Domain.ActiveDirectory;
using Talmerex.VisualGuard.Security.CraftSystem.Security;
using Talmerex.VisualGuard.Security.CraftSystem.Cache;
using Talmerex.VisualGuard.Security.CraftSystem.Options;
using Talmerex.VisualGuard.Security.IdentityServer;

namespace Talmerex.VisualGuard.Security.CraftSystem
{
    internal sealed partial class VGCraftController : VGICraftConnection, VGICraftGetController
    {
        #region Application

        /// <summary>
        /// Removes an application and the references other records hold to it, all inside one
        /// transaction. The order is: permission sets, role ids on groups and principals,
        /// permissions, permission folders, roles, and finally the application row and a log entry.
        /// Ids of deleted sets and permissions are collected as they go because the shared-role
        /// cleanup later needs them.
        /// </summary>
        public void DeleteApplicationById(Guid appId)
        {
            // The permission check runs before any connection is opened, so a refused delete
            // leaves the repository untouched.
            this.Administration.CheckDeleteApplication(appId);

            using (VGICraftConnectionLink link = this.Connection.GetConnection())
            {
                link.Open();

                using (VGRepositoryTransaction transaction = this.Connection.GetTransaction(link))
                {
                    try
                    {

                        List<Guid> permissionsSetsId = new List<Guid>();

                        // All sets for the application are fetched in a single page: page index 0
                        // with page size Int32.MaxValue.
                        List<VGPermissionSet> permissionsSets = PermSetHelper.GetAllPermissionSetByAppId(appId, false, ".*", 0, Int32.MaxValue);

                        foreach (VGPermissionSet permSet in permissionsSets)
                        {
                            this.Connection.DeletePermissionSet(permSet);
                            permissionsSetsId.Add(permSet.Id);
                        }

                        // The first search finds the application's own roles; the second, with
                        // fresh arguments, finds every shared role regardless of application.
                        VGRoleFinderArgs args = new VGRoleFinderArgs();

                        args.SetParam<Guid>(VGRoleFinderParameterTypes.AppId, appId);

                        VGCraftList<VGIRoleInformation> roles = this.Connection.FindRoles(args);

                        args = new VGRoleFinderArgs();

                        args.SetParam<Boolean>(VGRoleFinderParameterTypes.IsSharedRoleOnly, true);

                        VGCraftList<VGIRoleInformation> sharedRoles = this.Connection.FindRoles(args);

                        // allApplicationRoles is the same list object as roles, so the loop below
                        // appends the shared roles to roles as well, and the role-cleanup loop
                        // later walks both kinds.
                        VGCraftList<VGIRoleInformation> allApplicationRoles = roles;

                        foreach (VGIRoleInformation role in sharedRoles)
                        {
                            allApplicationRoles.Add(role);
                        }

                        VGCraftList<VGGroupInformation> groups = this.Connection.GetAllGroup(0, Int32.MaxValue);

                        foreach (VGGroupInformation group in groups)
                        {
                            // Drops every role id that belongs to the deleted application from
                            // each group. UpdateGroup runs for every group, whether or not an id
                            // was removed.
                            group.VGRoleIds.RemoveAll(x => x.AppId == appId);

                            this.Connection.UpdateGroup(group);
                        }

                        VGCraftList<VGIPrincipalInformation> principals = this.Connection.GetAllPrincipal(0, Int32.MaxValue);

                        foreach (VGIPrincipalInformation principal in principals)
                        {
                            // Edits a copy while iterating the original array, because removing
                            // from a collection during its own enumeration would throw.
                            List<VGRoleId> roleIds = new List<VGRoleId>(principal.Roles);

                            foreach (VGRoleId principalRoleId in principal.Roles)
                            {
                                if (principalRoleId.AppId == appId)
                                {
                                    roleIds.Remove(principalRoleId);
                                }
                            }

                            List<VGRoleId> specialRoleIds = new List<VGRoleId>(principal.SpecialRoles);

                            foreach (VGRoleId principalRoleId in principal.SpecialRoles)
                            {
                                if (principalRoleId.AppId == appId)
                                {
                                    specialRoleIds.Remove(principalRoleId);
                                }
                            }

                            // A principal is written back only when either count shrank. Example:
                            // Roles holds 3 ids, 1 of them for appId, so roleIds ends with 2.
                            // Since 3 != 2, both arrays are replaced and UpdatePrincipal runs.
                            if (principal.Roles.Length != roleIds.Count ||
                                principal.SpecialRoles.Length != specialRoleIds.Count)
                            {
                                principal.Roles = roleIds.ToArray();
                                principal.SpecialRoles = specialRoleIds.ToArray();

                                this.Connection.UpdatePrincipal(principal);
                            }
                        }

                        // Deletes every permission of the application and keeps their Ids for the
                        // shared-role cleanup.
                        VGCraftList<VGIPermissionInformation> permissions = this.Connection.GetAllPermissionByApp(appId, 0, Int32.MaxValue);

                        List<Guid> permissionsId = new List<Guid>();

                        foreach (VGIPermissionInformation permission in permissions)
                        {
                            this.Connection.DeletePermission(permission);

                            // Keeps each Id once even if the list returns the same permission
                            // twice.
                            if (!permissionsId.Contains(permission.Id))
                            {
                                permissionsId.Add(permission.Id);
                            }
                        }

                        // Fetches the application's permission folders in one page; each one is
                        // deleted.
                        VGCraftList<VGFolderInformation> folders = this.FolderHelper.GetAllFolderByAppId(appId, 0, Int32.MaxValue);
                        List<VGFolderInformation> lstFolder = new List<VGFolderInformation>();

                        foreach (VGFolderInformation folder in folders)
                        {
                            lstFolder.Add(folder);
                            this.Connection.DeletePermissionFolder(folder);
                        }

                        // Roles owned by the application are deleted outright. Roles of other
                        // applications change only when shared: they lose any permission set or
                        // granted permission deleted above.
                        foreach (VGIRoleInformation role in allApplicationRoles)
                        {
                            if (role.Application == appId)
                            {
                                this.Connection.DeleteRole(role);
                            }
                            else
                            {
                                if (role.IsSharedRole)
                                {
                                    Boolean needToBeUpdate = false;

                                    // Each list is copied twice: the current copy is iterated
                                    // while the other is edited.
                                    List<Guid> currentPermissionSets = new List<Guid>(role.PermissionSets);
                                    List<Guid> permissionSets = new List<Guid>(currentPermissionSets);

                                    List<VGIGrantedPermission> currentGrantedPermissions = new List<VGIGrantedPermission>(role.GrantedPermissions);
                                    List<VGIGrantedPermission> grantedPermissions = new List<VGIGrantedPermission>(currentGrantedPermissions);

                                    foreach (Guid permissionSet in currentPermissionSets)
                                    {

                                        // Example: a shared role with sets [A, B], where A
                                        // belonged to the deleted application, ends with [B] and
                                        // is updated. A role that references nothing deleted keeps
                                        // needToBeUpdate false and is not written.
                                        if (permissionsSetsId.Contains(permissionSet))
                                        {
                                            permissionSets.Remove(permissionSet);
                                            needToBeUpdate = true;
                                        }

                                    }

                                    foreach (VGIGrantedPermission grantedPermission in currentGrantedPermissions)
                                    {

                                        if (permissionsId.Contains(grantedPermission.Id))
                                        {
                                            grantedPermissions.Remove(grantedPermission);
                                            needToBeUpdate = true;
                                        }
                                    }

                                    if (needToBeUpdate)
                                    {
                                        role.PermissionSets = permissionSets.ToArray();
                                        role.GrantedPermissions = grantedPermissions.ToArray();
                                        this.Connection.UpdateRole(role);
                                    }


                                }
                            }
                        }

                        // The application row is read before it is deleted, so its Name and Id are
                        // still available for the log entry.
                        VGIApplicationInformation currentApplication = this.Connection.GetApplication(appId);

                        VGIdentityAppClientArgs identityAppClientArgs = new VGIdentityAppClientArgs();
                        identityAppClientArgs.SetParam<Guid>(VGIdentityAppClientFinder.AppId, currentApplication.Id);

                        VGCraftList<VGIdentityAppClientInformation> identityAppClients = this.Connection.FindIdentityAppClients(identityAppClientArgs);

                        // When at least one identity app client references the application, the
                        // identity server's last-updated data is touched before the row goes.
                        if (identityAppClients.Count > 0)
                        {
                            this.Connection.UpdateIdentityServerDetailsLastUpdatedData();
                        }

                        this.Connection.DeleteApplication(appId);

                        VGLogEntry log = VGLogEntry.GetLogEntryForAppDeletion(currentApplication.Name, currentApplication.Id.ToString());
                        // Deletion is logged under the console application id rather than the
                        // deleted application's id.
                        log.SetApplicationId(VGApplicationInformation.VisualGuardConsoleId);

                        this.WriteLogCore(log, false);

                        // Commit is the final step, so a failure at any earlier step leaves
                        // nothing committed.
                        transaction.Commit();
                    }
                    catch (Exception ex)
                    {
                        // Rolls back the underlying DbTransaction, traces the exception, and
                        // rethrows it to the caller.
                        transaction.DbTransaction.Rollback();
                        VGTrace.TraceException(ex);
                        throw ex;
                    }
                }
            }
        }

        /// <summary>
        /// Updates the application and logs the change. Identity server data is marked as updated
        /// only when the role or group selection mode differs between the stored row and the
        /// result.
        /// </summary>
        public VGIApplicationInformation UpdateApplication(VGIApplicationInformation app)
        {
            VGArgumentValidation.CheckForNullReference(app, "Application");

            this.Administration.CheckUpdateApplication(app.Id);

            using (VGICraftConnectionLink link = this.Connection.GetConnection())
            {
                link.Open();

                using (VGRepositoryTransaction transaction = this.Connection.GetTransaction(link))
                {
                    // The stored row is read before the update so the old and new selection modes
                    // can be compared.
                    VGIApplicationInformation oldApp = this.Connection.GetApplication(app.Id);
                    VGIApplicationInformation result = this.Connection.UpdateApplication(app);

                    if (oldApp.RoleSelectionMode != result.RoleSelectionMode ||
                        oldApp.GroupSelectionMode != result.GroupSelectionMode)
                    {
                        this.Connection.UpdateIdentityServerDetailsLastUpdatedData();
                    }

                    VGLogEntry log = VGLogEntry.GetLogEntryForAppModification(app.Id.ToString(), app.Name, "No information");
                    log.SetApplicationId(result.Id);

                    WriteLogCore(log, false);
                    transaction.Commit();

                    return result;
                }
            }
        }

        /// <summary>
        /// With useUnsecure true, the read-permission check is skipped and the row is read
        /// directly.
        /// </summary>
        public VGIApplicationInformation GetApplication(Guid appid, Boolean useUnsecure)
        {
            if (!useUnsecure)
            {
                this.Administration.CheckReadApplication(appid);
            }

            return this.Connection.GetApplication(appid);
        }
        #endregion

        #region Domain

        public VGDomainInformation GetDomain(Guid domainId)
        {
            this.Administration.CheckReadDomain();
            return this.Connection.GetDomain(domainId);
        }

        /// <summary>
        /// Creates a domain after validating its values and checking it against the directory. The
        /// name check is case-insensitive: 'Sales' is refused when 'SALES' already exists.
        /// </summary>
        public VGDomainInformation CreateDomain(VGDomainInformation domain)
        {
            // Values are validated before the permission check, so malformed input fails
            // validation even for callers without create rights.
            ActiveDirectoryHelper.ValidateDomainValues(domain);

            this.Administration.CheckCreateDomain();

            VGActiveDirectoryDomain activeDirectoryDomain = ActiveDirectoryHelper.ValidateDomain(domain);

            // we use the domain sid and the active directory domain name as AD domain name:  FQDN
            domain.Id = Guid.Empty;
            domain.DomainSid = activeDirectoryDomain.DomainSid;
            domain.ActiveDirectoryName = activeDirectoryDomain.Name;

            using (VGICraftConnectionLink link = this.Connection.GetConnection())
            {
                link.Open();

                using (VGRepositoryTransaction transaction = this.Connection.GetTransaction(link))
                {
                    // The duplicate lookup and the insert run inside the same transaction.
                    VGDomainInformation tempDomain = this.Connection.GetDomainByName(domain.Name);

                    if (tempDomain != null)
                    {
                        // Throws only when the returned row's name matches case-insensitively; any
                        // other returned row lets creation go ahead.
                        if (tempDomain.Name.Equals(domain.Name, StringComparison.OrdinalIgnoreCase))
                        {
                            throw new InvalidOperationException("Domain '" + domain.Name.ToString() + "' already exists.");
                        }
                    }

                    VGDomainInformation result = this.Connection.CreateDomain(domain);

                    // The log uses the created row's Id, Name and UserName, and is attributed to
                    // the console application.
                    VGLogEntry log = VGLogEntry.GetLogEntryForDomainCreation(result.Id.ToString(), result.Name, result.UserName);
                    log.SetApplicationId(VGApplicationInformation.VisualGuardConsoleId);

                    WriteLogCore(log, false);
                    transaction.Commit();

                    return result;
                }

            }
        }

        /// <summary>
        /// Validates the same way as CreateDomain and clears cached connection parameters for the
        /// domain, then writes the update and a log entry in one transaction. Unlike CreateDomain,
        /// it does not copy the DomainSid or directory name from the validation result into the
        /// domain.
        /// </summary>
        public VGDomainInformation UpdateDomain(VGDomainInformation domain)
        {
            ActiveDirectoryHelper.ValidateDomainValues(domain);

            this.Administration.CheckUpdateDomain();

            try
            {
                //Used to validate domain password, it lets exception through
                VGActiveDirectoryDomain activeDirectoryDomain = ActiveDirectoryHelper.ValidateDomain(domain);

            }
            catch (Exception)
            {
                throw;
            }

            // Entra ID domains keep their cached parameters in EntraConnParams and every other
            // type keeps them in ADConnectionParams. The entry is removed by domain Id before the
            // database write.
            if (domain.DomainType == VGDomainType.EntraID)
            {
                this.Cache.EntraConnParams.Remove(domain.Id);
            }
            else
            {
                this.Cache.ADConnectionParams.Remove(domain.Id);
            }


            using (VGICraftConnectionLink link = this.Connection.GetConnection())
            {
                link.Open();

                using (VGRepositoryTransaction transaction = this.Connection.GetTransaction(link))
                {
                    VGDomainInformation result = this.Connection.UpdateDomain(domain);

                    VGLogEntry log = VGLogEntry.GetLogEntryForDomainModification(result.Id.ToString(), "No information");
                    log.SetApplicationId(VGApplicationInformation.VisualGuardConsoleId);

                    WriteLogCore(log, false);
                    transaction.Commit();

                    return result;

                }

            }
        }

        /// <summary>
        /// Like GetRecentDomains, this performs the read-domain permission check.
        /// </summary>
        public VGCraftList<VGDomainInformation> GetAllDomains(Int32 pageIndex, Int32 pageSize)
        {
            this.Administration.CheckReadDomain();

            return this.Connection.GetAllDomains(pageIndex, pageSize);
        }

        public VGCraftList<VGDomainInformation> GetRecentDomains(Int32 pageIndex, Int32 pageSize)
        {
            this.Administration.CheckReadDomain();

            return this.Connection.GetRecentDomains(pageIndex, pageSize);
        }

        /// <summary>
        /// A null domain is rejected before the permission check; the log records only the domain
        /// Id.
        /// </summary>
        public void DeleteDomain(VGDomainInformation domain)
        {
            VGArgumentValidation.CheckForNullReference(domain, "Domain");

            this.Administration.CheckDeleteDomain();

            using (VGICraftConnectionLink link = this.Connection.GetConnection())
            {
                link.Open();

                using (VGRepositoryTransaction transaction = this.Connection.GetTransaction(link))
                {
                    this.Connection.DeleteDomain(domain);

                    VGLogEntry log = VGLogEntry.GetLogEntryForDomainDeletion(domain.Id.ToString(), "No information");
                    log.SetApplicationId(VGApplicationInformation.VisualGuardConsoleId);

                    WriteLogCore(log, false);
                    transaction.Commit();
                }
            }
        }

        #endregion

        #region WebUserInterface

        /// <summary>
        /// Undefine is refused with InvalidOperationException. WebConsoleV2, IdentityServer,
        /// IdentityServerV2 and WebConsoleV3Core start with a default layout: menu not on top and
        /// the SmartDefault theme. Other types keep whatever the constructor sets.
        /// </summary>
        public VGWebUserInterfaceInformation CreateWebUserInterface(VGUserInterfaceType userInterfaceType)
        {
            this.Administration.CheckCreateUserInterface();

            if (userInterfaceType == VGUserInterfaceType.Undefine)
            {
                throw new InvalidOperationException("VG don't support VGUserInterfaceType.Undefine when it create this object");
            }

            VGWebUserInterfaceInformation userInterface = new VGWebUserInterfaceInformation(userInterfaceType);

            if (userInterfaceType == VGUserInterfaceType.WebConsoleV2 ||
                userInterfaceType == VGUserInterfaceType.IdentityServer ||
                userInterfaceType == VGUserInterfaceType.IdentityServerV2 ||
                userInterfaceType == VGUserInterfaceType.WebConsoleV3Core)
            {
                userInterface.UserInterface = new VGUserInterface();
                userInterface.UserInterface.MenuOnTop = false;
                userInterface.UserInterface.VGUserIntefaceTheme = VGUserIntefaceTheme.SmartDefault;
            }

            using (VGICraftConnectionLink link = this.Connection.GetConnection())
            {
                link.Open();

                using (VGRepositoryTransaction transaction = this.Connection.GetTransaction(link))
                {
                    // The object returned by the connection replaces the local one, so the log
                    // description and the return value reflect what was stored.
                    userInterface = this.Connection.CreateWebUserInterface(userInterface);

                    String description = String.Format("Company name: {0}", userInterface.CompanyName);

                    VGLogEntry log = VGLogEntry.GetLogEntryForWebUserInterfaceCreation(userInterface.UserInterfaceType.ToString(), description);
                    log.SetApplicationId(VGApplicationInformation.VisualGuardConsoleId);

                    WriteLogCore(log, false);
                    transaction.Commit();

                    return userInterface;
                }

            }
        }

        public VGWebUserInterfaceInformation UpdateWebUserInterface(VGWebUserInterfaceInformation userInterface)
        {
            VGArgumentValidation.CheckForNullReference(userInterface, "WebUserInterface");
            this.Administration.CheckUpdateUserInterface();

            using (VGICraftConnectionLink link = this.Connection.GetConnection())
            {
                link.Open();

                using (VGRepositoryTransaction transaction = this.Connection.GetTransaction(link))
                {
                    // The log description takes the company name from the stored result, not from
                    // the input.
                    VGWebUserInterfaceInformation result = this.Connection.UpdateWebUserInterface(userInterface);

                    String description = String.Format("Company name: {0}", result.CompanyName);

                    VGLogEntry log = VGLogEntry.GetLogEntryForWebUserInterfaceModification(result.Id.ToString(), description);
                    log.SetApplicationId(VGApplicationInformation.VisualGuardConsoleId);

                    WriteLogCore(log, false);
                    transaction.Commit();

                    return result;
                }
            }
        }

        public void DeleteWebUserInterface(VGWebUserInterfaceInformation userInterface)
        {
            VGArgumentValidation.CheckForNullReference(userInterface, "WebuserInterface");
            this.Administration.CheckDeleteUserInterface();

            using (VGICraftConnectionLink link = this.Connection.GetConnection())
            {
                link.Open();

                using (VGRepositoryTransaction transaction = this.Connection.GetTransaction(link))
                {
                    this.Connection.DeleteWebUserInterface(userInterface);

                    // The row is already deleted at this point, so the description takes the
                    // company name from the input object.
                    String description = String.Format("Company name: {0}", userInterface.CompanyName);

                    VGLogEntry log = VGLogEntry.GetLogEntryForWebUserInterfaceDeletion(userInterface.Id.ToString(), description);
                    log.SetApplicationId(VGApplicationInformation.VisualGuardConsoleId);

                    WriteLogCore(log, false);
                    transaction.Commit();
                }
            }
        }

        public VGWebUserInterfaceInformation GetWebUserInterfaceById(Guid id)
        {
            return this._connection.GetWebUserInterface(id);
        }

        public VGCraftList<VGWebUserInterfaceInformation> GetAllWebUserInterface(Int32 pageIndex, Int32 pageSize)
        {
            return this.Connection.GetAllWebUserInterface(pageIndex, pageSize);
        }

        #endregion

        #region Administraion

        /// <summary>
        /// Performs the permission checks used by the operations in this file; ResetSecurity swaps
        /// it for a new instance.
        /// </summary>
        internal VGSecurityAdministrationController Administration
        {
            get
            {
                return this._administration;
            }
        }

        /// <summary>
        /// Replaces the administration controller with a new one bound to this controller and
        /// resets _allowLog to Undefine. UpdateRepository calls this after its commit.
        /// </summary>
        internal void ResetSecurity()
        {
            this._administration = new VGSecurityAdministrationController(this);
            this._allowLog = AllowLogType.Undefine;
        }

        #endregion

        #region Repository

        public VGTableStatistic GetStatistic(VGEntityStorage entity)
        {

            return this.Connection.GetStatistic(entity);

        }

        /// <summary>
        /// Reads repository information from the connection. When it comes back without
        /// RepositoryStoreInfo, it is reloaded through RepositoryHelper inside a committed
        /// transaction. A null result is returned as it is, and exceptions are traced and rethrown.
        /// </summary>
        public VGIRepositoryInformation GetRepository()
        {
            try
            {
                VGIRepositoryInformation repository = this.Connection.GetRepositoryInformation();

                if (repository != null && repository.RepositoryStoreInfo == null)
                {
                    using (VGICraftConnectionLink link = this.Connection.GetConnection())
                    {
                        link.Open();

                        using (VGRepositoryTransaction transaction = this.Connection.GetTransaction(link))
                        {
                            repository = this.RepositoryHelper.GetRepository();
                            transaction.Commit();
                        }
                    }
                }

                return repository;
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
                throw;
            }
        }

        /// <summary>
        /// Fills Cache.Repository from GetRepository on first access and returns the cached value
        /// afterwards. Later changes reach the cache only where a method assigns it, as
        /// UpdatePasswordPolicy does.
        /// </summary>
        internal VGIRepositoryInformation Repository
        {
            get
            {
                VGTrace.WriteInfo("GetRepository", ClassName, "Repository");

                try
                {
                    if (this.Cache.Repository == null)
                    {
                        VGTrace.WriteInfo("call _connection.GetRepositoryInformation()", ClassName, "Repository");

                        this.Cache.Repository = this.GetRepository();
                    }

                    return this.Cache.Repository;
                }
                catch (Exception ex)
                {
                    VGTrace.TraceException(ex);
                    throw ex;
                }
            }
        }

        public VGRepositoryStoreInformation GetRepositoryStoreInformation()
        {
            return this.Connection.GetRepositoryStoreInformation();
        }

        /// <summary>
        /// Checks the licence and validates the new settings after the link opens but before the
        /// transaction begins. After the commit, ResetSecurity builds a new administration
        /// controller, so later checks run on a fresh controller.
        /// </summary>
        public VGIRepositoryInformation UpdateRepository(VGIRepositoryInformation repository)
        {
            this.Administration.CheckUpdateRepository();

            VGIRepositoryInformation result = null;

            using (VGICraftConnectionLink link = this.Connection.GetConnection())
            {
                link.Open();

                RepositoryHelper.CheckLicence(repository);
                RepositoryHelper.ValidateUpdateRepository(repository);


                using (VGRepositoryTransaction transaction = this.Connection.GetTransaction(link))
                {
                    result = this.RepositoryHelper.UpdateRepositoryCore(repository);
                    transaction.Commit();
                }
            }

            this.ResetSecurity();

            return result;
        }

        /// <summary>
        /// Reads the repository straight from the connection rather than the cache, swaps in the
        /// new password policy, and saves the whole repository object. The log message starts with
        /// a header line and adds one line per changed field. Example: ConsecutiveBadLoginsAllowed
        /// going from 3 to 5 adds "ConsecutiveBadLoginsAllowed changed from '3' to '5'".
        /// </summary>
        public VGIRepositoryInformation UpdatePasswordPolicy(VGPasswordPolicyData passwordPolicy)
        {
            this.Administration.CheckUpdatePasswordPolicy();

            VGIRepositoryInformation repository = this.Connection.GetRepositoryInformation();
            // The old policy is captured before the assignment below so that each of its fields
            // can be compared with the new policy.
            VGPasswordPolicyData oldPassword = repository.PasswordPolicy;

            repository.PasswordPolicy = passwordPolicy;

            using (VGICraftConnectionLink link = this.Connection.GetConnection())
            {
                link.Open();

                using (VGRepositoryTransaction transaction = this.Connection.GetTransaction(link))
                {
                    VGIRepositoryInformation item = this.Connection.UpdateRepository(repository);

                    string message = "The password policy Updated" + Environment.NewLine;

                    if (oldPassword.ConsecutiveBadLoginsAllowed != passwordPolicy.ConsecutiveBadLoginsAllowed)
                    {
                        message = message + String.Format("ConsecutiveBadLoginsAllowed changed from '{0}' to '{1}'", oldPassword.ConsecutiveBadLoginsAllowed, passwordPolicy.ConsecutiveBadLoginsAllowed) + Environment.NewLine;
                    }

                    if (oldPassword.EnablePasswordReset != passwordPolicy.EnablePasswordReset)
                    {
                        message = message + String.Format("EnablePasswordReset changed from '{0}' to '{1}' ", oldPassword.EnablePasswordReset, passwordPolicy.EnablePasswordReset) + Environment.NewLine;
                    }

                    if (oldPassword.GraceLoginsAllowed != passwordPolicy.GraceLoginsAllowed)
                    {
                        message = message + String.Format("GraceLoginsAllowed changed from '{0}' to '{1}' ", oldPassword.GraceLoginsAllowed, passwordPolicy.GraceLoginsAllowed) + Environment.NewLine;
                    }

                    if (oldPassword.HistoryLength != passwordPolicy.HistoryLength)
                    {
                        message = message + String.Format("HistoryLength changed from '{0}' to '{1}'", oldPassword.HistoryLength, passwordPolicy.HistoryLength) + Environment.NewLine;
                    }
                    if (oldPassword.MaxAge != passwordPolicy.MaxAge)
                    {
                        message = message + String.Format("MaxAge changed from '{0}' to '{1}'", oldPassword.MaxAge, passwordPolicy.MaxAge) + Environment.NewLine;
                    }

                    if (oldPassword.MinRequiredNonAlphanumericCharacters != passwordPolicy.MinRequiredNonAlphanumericCharacters)
                    {
                        message = message + String.Format("MinRequiredNonAlphanumericCharacters changed from '{0}' to '{1}'  ", oldPassword.MinRequiredNonAlphanumericCharacters, passwordPolicy.MinRequiredNonAlphanumericCharacters) + Environment.NewLine;
                    }

                    if (oldPassword.MinRequiredPasswordLength != passwordPolicy.MinRequiredPasswordLength)
                    {
                        message = message + String.Format("MinRequiredPasswordLength changed from '{0}' to '{1}' ", oldPassword.MinRequiredPasswordLength, passwordPolicy.MinRequiredPasswordLength) + Environment.NewLine;
                    }
                    if (oldPassword.PasswordAttemptWindow != passwordPolicy.PasswordAttemptWindow)
                    {
                        message = message + String.Format("PasswordAttemptWindow changed from '{0}' to '{1}' ", oldPassword.PasswordAttemptWindow, passwordPolicy.PasswordAttemptWindow) + Environment.NewLine;
                    }

                    if (oldPassword.PasswordPolicyMessage != passwordPolicy.PasswordPolicyMessage)
                    {
                        message = message + String.Format("PasswordPolicyMessage changed from '{0}' to '{1}' ", oldPassword.PasswordPolicyMessage, passwordPolicy.PasswordPolicyMessage) + Environment.NewLine;
                    }

                    if (oldPassword.PasswordValidation != passwordPolicy.PasswordValidation)
                    {
                        message = message + String.Format("PasswordValidation changed from '{0}' to '{1}' ", oldPassword.PasswordValidation, passwordPolicy.PasswordValidation) + Environment.NewLine;
                    }

                    if (oldPassword.RequiresQuestionAndAnswer != passwordPolicy.RequiresQuestionAndAnswer)
                    {
                        message = message + String.Format("RequiresQuestionAndAnswer changed from '{0}' to '{1}'", oldPassword.RequiresQuestionAndAnswer, passwordPolicy.RequiresQuestionAndAnswer) + Environment.NewLine;
                    }

                    if (oldPassword.RequiresUniqueEmail != passwordPolicy.RequiresUniqueEmail)
                    {
                        message = message + String.Format("RequiresUniqueEmail changed from '{0}' to '{1}' ", oldPassword.RequiresUniqueEmail, passwordPolicy.RequiresUniqueEmail) + Environment.NewLine;
                    }

                    if (oldPassword.AutoUnlockBlockedAccountAfterDelayInMinutes != passwordPolicy.AutoUnlockBlockedAccountAfterDelayInMinutes)
                    {
                        message = message + String.Format("AutoUnlockBlockedAccountAfterDelayInMinutes changed from '{0}' to '{1}' ", oldPassword.AutoUnlockBlockedAccountAfterDelayInMinutes, passwordPolicy.AutoUnlockBlockedAccountAfterDelayInMinutes) + Environment.NewLine;
                    }

                    VGLogEntry log = VGLogEntry.GetLogEntryForRepositorySettingsModification(message);

                    this.WriteLogCore(log, false);
                    transaction.Commit();

                    // The cached repository is replaced only after the commit succeeds.
                    this.Cache.Repository = item;

                    return item;
                }

            }
        }

        public void DeleteRepository(VGIRepositoryInformation repository, VGConnectionType connectionType)
        {
            this.Administration.CheckDeleteRepository();

            // Works only when the craft system uses a Local connection type; otherwise it throws
            // before any storage is touched.
            if (this.Runtime.CraftSystem.ConnectionType != VGConnectionType.Local)
            {
                throw new InvalidOperationException("This operation resquest local connection");
            }

            this._connection.DeleteStorage();
        }

        public Version GetSchemaVersion()
        {
            return this._connection.GetSchemaVersion();
        }

        /// <summary>
        /// Returns this machine's UTC time shifted by the offset to the database clock. The offset
        /// is measured once, while _getNowDiff still holds TimeSpan.MinValue, and reused
        /// afterwards. Example: the database reports 12:00:05 while local UTC reads 12:00:00, so
        /// the offset is +5 s and every later call adds 5 s.
        /// </summary>
        public DateTime GetNow()
        {
            if (this._getNowDiff == TimeSpan.MinValue)
            {
                DateTime utcDbNow = this._connection.GetNow();

                this._getNowDiff = utcDbNow - DateTime.UtcNow;
            }

            return DateTime.UtcNow.Add(this._getNowDiff);
        }

        /// <summary>
        /// The version comparison runs inside a transaction that is committed before the result is
        /// returned.
        /// </summary>
        public VGRepositoryUpgradeAction CheckRepositoryVersion(Boolean checkForConsole, Version minimumSchemaVersion, Version minimumSchemaVersionForConsole, Version minimumRepositoryVersion)
        {
            using (VGICraftConnectionLink link = this.Connection.GetConnection())
            {
                link.Open();

                using (VGRepositoryTransaction transaction = this.Connection.GetTransaction(link))
                {
                    VGRepositoryUpgradeAction result = this.Connection.CheckRepositoryVersion(checkForConsole, minimumSchemaVersion, minimumSchemaVersionForConsole, minimumRepositoryVersion);

                    transaction.Commit();

                    return result;
                }
            }
        }

        public VGCraftList<VGDBUser> GetAllDBUser(Int32 pageIndex, Int32 pageSize)
        {
            return this.Connection.GetAllDBUser(pageIndex, pageSize);
        }

        /// <summary>
        /// The interface method only resets cached security through ResetCacheSecurity. The
        /// internal ResetSecurity instead replaces the whole administration controller.
        /// </summary>
        void VGICraftConnection.ResetSecurity()
        {
            this.Administration.ResetCacheSecurity();
        }

        public Boolean IsOnline()
        {
            return this.Connection.IsOnline();
        }

        #endregion


    }
}
