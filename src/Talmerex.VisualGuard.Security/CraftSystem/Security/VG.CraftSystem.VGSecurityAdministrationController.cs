/*
 * Adds repository-backed rules to VGSecurityAdministrationBase by overriding its checks. These
 * cover counting applications, checking the connected store against the license, deciding who may
 * read users and groups, guarding group moves and role deletions, and finding an application's
 * membership level. It reaches the repository, the shared cache and group ancestry through the
 * VGCraftController given to the constructor, whose Runtime goes to the base. As in the base, a
 * check returns an Exception to refuse and null to allow, and public Can.../Check... pairs turn
 * that into a bool or a throw.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Permissions;

using Talmerex.VisualGuard.Security;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.App;
using Talmerex.VisualGuard.Security.Repository;
using Talmerex.VisualGuard.Security.Repository.License;
using Talmerex.VisualGuard.Security.Role;
using Talmerex.VisualGuard.Security.Group;
using Talmerex.VisualGuard.Security.WebPortal;
using Talmerex.VisualGuard.Security.CraftSystem.cache;
using Talmerex.VisualGuard.Security.Authentication;

namespace Talmerex.VisualGuard.Security.CraftSystem.security
{
    #region VGSecurityAdministrationController
    // This is the Controller part.
    // Allows to check some access for the visual guard principal.

    internal class VGSecurityAdministrationController : VGSecurityAdministrationBase
    {
        #region Constructor
        internal VGSecurityAdministrationController(VGCraftController controller)
            :base(controller.Runtime)
        {
            // Kept so that later checks can use the controller's Connection, Cache and
            // GroupHelper; the base receives only the Runtime.
            _controller = controller;
        }
        #endregion

        #region members
        private VGCraftController _controller;
        #endregion

        internal void ResetCacheSecurity()
        {
            // Delegates entirely to the controller, whose ResetSecurity decides what is cleared.
            _controller.ResetSecurity();
        }

        internal VGIRepositoryConnection Connection
        {
            get { return _controller.Connection; }
        }

        internal VGCraftController Controller
        {
            get { return _controller; }
        }

        protected override int GetNumberOfApplication()
        {
            // Reads every application in one page of size Int32.MaxValue and drops the console
            // manager, so the console never counts; with 5 applications including the console, the
            // result is 4.
            var applicationInfo = this.Connection.GetAllApplication(0, Int32.MaxValue);
            applicationInfo.RemoveAll(X => X.Id == ConsoleManagerId);

            return applicationInfo.Count;
        }
        #region License
        #region CheckStorageLimitation
        /// <summary>
        /// Returns a refusal only for a clustered store without AllowSqlAdvancedFeature, or for a
        /// store whose identifier differs from the runtime's when the license does not
        /// AllowDuplicate; missing or failed store information is traced and treated as success.
        /// </summary>
        protected override Exception _CheckStorageLimitation()
        {
            VGLicense license = null;

            // Retreive the current license of the application.
            license = this.GetLicense();

            // Once the cache marks the limitation as checked, the repository is not queried and
            // null is returned straight away.
            if (Controller.Cache.StoreLimitationChecked)
            {
                // only once per VGrepositorySecurityAdministration since because its a heavy repository process
                return null;
            }

            //Unique validator
            if (license.IsDeployedLicense == false)
            {
                // Deployed licenses skip this whole block and pass; for other licenses the
                // identifier known to the runtime is compared with the one read from the connected
                // store.
                VGRepositoryStoreInfo registryInformation = this.Runtime.VGRepositoryIdentifierInfo;

                if (registryInformation == null)
                {
                    VGTrace.TraceException(new VGInvalidOperationException("Could not get repository store information details from repository Information's vgRepositoryStoreInfo."));
                    return null;
                }

                // The store information is read from the repository only when the cache slot is
                // empty, and is reused from the controller cache after that.
                if (Controller.Cache.VGRepositoryUniqueIdentifierInfo_CurrentConnection == null)
                    Controller.Cache.VGRepositoryUniqueIdentifierInfo_CurrentConnection = this.Controller.Connection.GetRepositoryStoreInformation();

                VGRepositoryStoreInformation storeInformation = Controller.Cache.VGRepositoryUniqueIdentifierInfo_CurrentConnection;

                if (!license.AllowSqlAdvancedFeature && storeInformation.IsClustered == true)
                {
                    return VGTrace.TraceException(new VGInvalidOperationException("The licence don't AllowSqlAdvancedFeature ! "));
                }

                if (storeInformation == null)
                {
                    VGTrace.TraceException(new VGInvalidOperationException("Could not get repository store information details for current repository connection, 'storeInformation' is null"));
                    return null;
                }

                if (storeInformation.IsError)
                {
                    VGTrace.TraceException(new VGInvalidOperationException("Could not get repository store information details for current repository connection, Exception:", storeInformation.ExceptionObject));
                    return null;
                }

                // An empty Guid is treated as unreadable store information, not as a mismatch, so
                // it never causes a refusal.
                if (storeInformation.UniqueIdentifier == Guid.Empty)
                {
                    VGTrace.TraceException(new VGInvalidOperationException("Could not get repository store information details for current repository connection, Unique identifier is empty:", storeInformation.ExceptionObject));
                    return null;
                }

                VGRepositoryStoreInfo storeInfo = new VGRepositoryStoreInfo(storeInformation);

                // Example: runtime identifier A, store identifier B and AllowDuplicate false give
                // the error below; with AllowDuplicate true the identifiers are never compared.
                if (!license.AllowDuplicate)
                {
                    if (storeInfo.UniqueIdentifier != registryInformation.UniqueIdentifier)
                    {
                        // Reported with code LicenceExpired, so callers that branch on VGCodeError
                        // see a duplicated store the same way as an expired license.
                        return new VGAdministrationException("Your license is not authentic, it is duplicated, Please contact Talmerex support.", VGAdministrationException.CodeError.LicenceExpired);
                    }
                }
            }

            return null;
        }
        #endregion
        #endregion

        /// <summary>
        /// Calls the base and adds nothing of its own.
        /// </summary>
        protected override void UpdatePrincipalToken(VGIPrincipal principal)
        {
            base.UpdatePrincipalToken(principal);            
        }

        #region CanReadUser
        public bool CanReadUser(string userId)
        {
            return this._CheckReadUser(userId) == null;
        }

        public void CheckReadUser(string userId)
        {
            Exception exception = this._CheckReadUser(userId);
            if (exception != null)
                throw exception;
        }

        /// <summary>
        /// Tests in order: the caller themself, CanReadAllUsers, then CanReadUser together with a
        /// shared group. Without CanReadUser the group test is never reached, even for a user in
        /// the same group.
        /// </summary>
        protected override Exception _CheckReadUser(string userId)
        {
            Exception exception = null;
            VGPrincipal principal = TryGetPrincipal(out exception);
            if (exception != null)
                return exception;

            // it is me, simple test
            if (principal.RepositoryId.Equals(userId))
                return null;

            // CanReadUserAll
            if (principal.HasPermission(VGSecurityAdministrationBase.PermissionIdCanReadAllUsers, true))
                return null;

            // CanReadUser
            if (!principal.HasPermission(VGSecurityAdministrationBase.PermissionIdCanReadUser, true))
                return new VGAdministrationException("You don't have 'CanReadUsers or CanReadAllUsers' permissions", VGAdministrationException.CodeError.NoAccess);

            // check user in the same group
            try
            {
                // all users of the same group

                //1. check if the user "USER_ID" belonged to a group "GROUP_ID" and if "GROUP_ID ==> contains(principal.GroupId)"
                VGGroupFinderArgs args = new VGGroupFinderArgs();
                // A single page of size Int32.MaxValue asks for every group the target user
                // belongs to.
                args.SetParam(VGGroupFinderParameterTypes.PageIndex, 0);
                args.SetParam(VGGroupFinderParameterTypes.PageSize, Int32.MaxValue);
                args.SetParam(VGGroupFinderParameterTypes.UserId, userId);

                var groupsOfTargedUser = Connection.FindGroups(args);

                // Access is granted if the principal belongs to one of the target's groups or to
                // any ancestor of one. Example: target in C, C under B, B under A, principal in A:
                // C misses, but A is an ancestor of C, so null is returned.
                foreach (var groupOfTargedUser in groupsOfTargedUser)
                {
                    if (principal.GroupIds.Contains(groupOfTargedUser.Id))
                        return null;

                    var ancestors = Controller.GroupHelper.GetAllAncestorGroup(groupOfTargedUser);

                    //Shortcut : taking only the groups inside the repository.
                    foreach (var ancestor in ancestors)
                    {
                        if (principal.GroupIds.Contains(ancestor.Id))
                            return null;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure during the group lookup is traced and returned as the refusal, so a
                // repository error denies access.
                return VGTrace.TraceException(ex);
            }

            return new VGAdministrationException(String.Format("You cannot see {0} user. Please add the permission CanReadAllUsers, or add this user to the group (to your group, to the same group)", userId), VGAdministrationException.CodeError.NoAccess);

        }
        #endregion

        /// <summary>
        /// Counts users holding the console's Master Administrator role; with one or none NoAccess
        /// is returned, with two or more the check passes.
        /// </summary>
        protected override Exception _CheckIsLastMasterAdmin()
        {
            var roleId = new VGRoleId(VGApplicationInformation.VisualGuardConsoleId, VGSecurityAdministrationBase.Role_MasterAdministrator, Guid.Empty);
            int numberOfUsers = Connection.GetNumberOfUsersForRoleID(roleId);
            if (numberOfUsers <= 1)
            {
                return new VGAdministrationException("You are last user have Master Administrator role", VGAdministrationException.CodeError.NoAccess);
            }
            return null;
        }

        #region CanReadGroup
        public bool CanReadGroup(VGGroupInformation groupId)
        {
            return this._CheckReadGroup(groupId) == null;
        }

        public void CheckReadGroup(VGGroupInformation group)
        {
            Exception exception = this._CheckReadGroup(group);
            if (exception != null)
                throw exception;
        }

        /// <summary>
        /// Uses CanReadAllGroups as the blanket test and no per-group permission; otherwise the
        /// group, its direct parent or any ancestor must be among the principal's groups.
        /// </summary>
        private Exception _CheckReadGroup(VGGroupInformation group)
        {
            Exception exception = null;

            VGPrincipal principal = TryGetPrincipal(out exception);
            if (exception != null)
                return exception;

            if (this.CanReadAllGroups())
                return null;

            List<Guid> groupes = principal.GroupIds;
            if (groupes.Contains(group.Id))
                return null;

            // The direct parent is tested before the ancestor walk, which skips the GroupHelper
            // lookup when the principal sits one level above.
            if (groupes.Contains(group.VGGroupParent))
                return null;

            var ancestors = Controller.GroupHelper.GetAllAncestorGroup(group);

            //Shortcut : taking only the groups inside the repository.
            foreach (var ancestor in ancestors)
                if (groupes.Contains(ancestor.Id))
                    return null;

            return new VGAdministrationException("You don't have access for a group (" + group.Id.ToString() + ")", VGAdministrationException.CodeError.NoAccess);
        }

        /// <summary>
        /// Lets the base class reach this private rule through its overridable hook.
        /// </summary>
        protected override Exception _CheckReadGroupCore(VGGroupInformation group)
        {
            return this._CheckReadGroup(group);
        }
        #endregion

        protected override Exception _CheckGroupNoChildren(VGGroupInformation group)
        {
            // Zero children passes; any other count refuses with a VGInvalidOperationException,
            // not a VGAdministrationException.
            int childrenCount = this.Connection.GetNumberOfChildrenGroupForGroup(group);
            if (childrenCount == 0)
                return null;

            return new VGInvalidOperationException("The group have some children, so can not proceed with the action.");
        }

        /// <summary>
        /// Guards a change of parent: the stored group is loaded by Id to compare parents, so the
        /// group must already exist. A move to the top level (Guid.Empty) needs the right to read
        /// all groups, and a move under another group needs the right to read that new parent.
        /// </summary>
        protected override Exception _CheckUpdateGroup_OnParent(VGGroupInformation group)
        {
            VGGroupInformation oldGroup = this.Connection.GetGroup(group.Id);

            if (group.VGGroupParent == oldGroup.VGGroupParent)
                return null; //no change.

            Exception exception = null;

            if (group.VGGroupParent == Guid.Empty)
            {
                exception = this._CheckReadAllGroups(); //autorisé à lire tous les groups.
                if (exception != null)
                    return exception;
            }
            else
            {
                VGGroupInformation groupParent = this.Connection.GetGroup(group.VGGroupParent);

                exception = _CheckReadGroup(groupParent);
                if (exception != null)
                    return exception;
            }
            return null;
        }

        /// <summary>
        /// Never throws when no principal is found; that case gives an empty list.
        /// CanReadAllApplications yields every application id; otherwise CanReadApplication yields
        /// only the applications of special roles that are membership manager roles; with neither
        /// permission the list is empty.
        /// </summary>
        public List<Guid> GetAllApplicationIdCanRead()
        {
            List<Guid> list = new List<Guid>();
            Exception exception;
            VGPrincipal principal = this.TryGetPrincipal(out exception);
            if (exception != null)
            {
                return list;
            }
            if (this.HasPermission(principal, VGSecurityAdministrationBase.PermissionIdCanReadAllApplications, "CanReadAllApplications"))
            {
                foreach (VGIApplicationInformation application in this.Connection.GetAllApplication(0, 0x7fffffff))
                {
                    // The Contains test keeps each id once, even if the repository or the role
                    // list repeats it.
                    if (!list.Contains(application.Id))
                    {
                        list.Add(application.Id);
                    }
                }
                return list;
            }
            if (!this.HasPermission(principal, VGSecurityAdministrationBase.PermissionIdCanReadApplication, "CanReadApplication"))
            {
                return list;
            }
            foreach (VGGrantedRole role in principal.SpecialRole)
            {
                if (role.RoleId.IsMembershipManagerRole)
                {
                    Guid appId = role.RoleId.AppId;
                    if (!list.Contains(appId))
                    {
                        list.Add(appId);
                    }
                }
            }
            return list;
        }
        
        #region ControllerCheckDeleteRole
        /// <summary>
        /// Refuses to delete a role that any application uses as its anonymous or default role; the
        /// message names the first such application found.
        /// </summary>
        protected override Exception ControllerCheckDeleteRole(VGIRoleInformation role)
        {
            var applications = this.Controller.Connection.GetAllApplication(0, Int32.MaxValue);

            Guid roleId = role.Id;
            foreach (var app in applications)
            {
                if (app.AnonymousRole != null && app.AnonymousRole.RoleId == roleId)
                {
                    return new VGAdministrationException(String.Format("This is a anonymous role in application (AppId={0})", app.Id.ToString()), VGAdministrationException.CodeError.NoAccess);
                }
                if (app.DefaultRole != null && app.DefaultRole.RoleId == roleId)
                {
                    return new VGAdministrationException(String.Format("This is a default role in application (AppId={0})", app.Id.ToString()), VGAdministrationException.CodeError.NoAccess);
                }
            }

            return null;
        }
       #endregion

        /// <summary>
        /// The console manager always gets Default, without looking at the cache.
        /// </summary>
        protected override VGMembershipAccessLevel GetAppLevel(Guid appId)
        {
            //Get the level of AppId given in parameter from the SubjectName. CheckContext have checked that the user have the permission in the application.
            //1 find in list, 2 find in app DB by ReadApplication, 3 add to cache
            if (appId == ConsoleManagerId)
                return VGMembershipAccessLevel.Default;

            VGCraftCacheManager cache = this.Controller.Cache;

            // On a cache miss the application is read from the repository and stored in the
            // Application cache before the level map is checked again.
            if (cache.ApplicationMemberShipLevel.KeyExist(appId) == false) //is not in the cache
            {
                //read data from DB
                VGIApplicationInformation application = this.Controller.Connection.GetApplication(appId);

                //update cache
                this.Controller.Cache.Application.Set(application);
            }

            // If the level is still missing after that, Default is returned instead of an error.
            if (cache.ApplicationMemberShipLevel.KeyExist(appId) == false) //is not in the cache
            {
                return VGMembershipAccessLevel.Default;
            }

            var level = cache.ApplicationMemberShipLevel.GetEntityById(appId);

            return level;
        }
    }
    #endregion

}
