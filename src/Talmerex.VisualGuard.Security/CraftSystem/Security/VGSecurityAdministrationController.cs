/*
 * Carries out security administration checks against the craft controller, which supplies the
 * runtime, the repository connection, the cache and the repository settings. Each check returns an
 * Exception describing the refusal, or null when the action is allowed. Public Check methods throw
 * that exception, and Can methods turn it into a bool. User and group checks start from the
 * current principal obtained through TryGetPrincipal. They then compare the principal's group ids
 * with a target's groups and with all their ancestors, which come from the controller's group
 * helper.
 */
using System;
using System.Collections.Generic;
using Talmerex.VisualGuard.Security.App;
using Talmerex.VisualGuard.Security.Group;
using Talmerex.VisualGuard.Security.Role;
using Talmerex.VisualGuard.Security.CraftSystem.Entity;
using Talmerex.VisualGuard.Security.CraftSystem.Cache;
using Talmerex.VisualGuard.Security.UserProfile;
using Talmerex.VisualGuard.Security.Authentication;
using Talmerex.VisualGuard.Security.ADFS;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.UserInterface;
using Talmerex.VisualGuard.Security.Repository;
using Talmerex.VisualGuard.Security.Repository.License;

namespace Talmerex.VisualGuard.Security.CraftSystem.Security
{
    internal class VGSecurityAdministrationController : VGSecurityAdministrationBase
    {
        #region Field(s)

        /// <summary>
        /// Set once in the constructor. Every connection, cache and repository access in this class
        /// goes through it.
        /// </summary>
        private VGCraftController _controller;

        #endregion Field(s)

        #region Constructor(s)

        /// <summary>
        /// controller.Runtime is read for the base constructor before the field is assigned, so a
        /// null controller throws NullReferenceException at that point.
        /// </summary>
        internal VGSecurityAdministrationController(VGCraftController controller)
            : base(controller.Runtime)
        {
            _controller = controller;
        }

        #endregion Constructor(s)

        #region Methods

        /// <summary>
        /// Delegates entirely to the controller's security reset.
        /// </summary>
        internal void ResetCacheSecurity() { _controller.ResetSecurity(); }

        #endregion Methods

        #region Properties

        /// <summary>
        /// Reads the controller's current connection on every access instead of keeping one here.
        /// </summary>
        internal VGIRepositoryConnection Connection
        {
            get { return _controller.Connection; }
        }

        internal VGCraftController Controller
        {
            get { return _controller; }
        }

        #endregion Properties

        #region override Methods

        protected override int GetNumberOfApplication()
        {
            // Page index 0 with page size int.MaxValue asks for every application in a single
            // page.
            VGCraftList<VGIApplicationInformation> list = Connection.GetAllApplication(0, int.MaxValue);

            // do not count the console application 
            list.RemoveAll(X => X.Id == ConsoleManagerId);
            // The console application is removed before counting: 5 returned applications, one of
            // them the console, give 4.
            return list.Count;
        }

        /// <summary>
        /// Only two outcomes return an exception: a clustered store when the license lacks the
        /// advanced SQL feature, and a connection whose store identifier differs from the runtime's
        /// when duplicates are not allowed. A prior check flag in the cache, or a deployed license,
        /// skips every test. Missing or failed store details are traced and give null.
        /// </summary>
        protected override Exception _CheckStorageLimitation()
        {
            var license = GetLicense();

            // When the cache reports the limitation as already checked, nothing is queried again.
            if (Controller.Cache.StoreLimitationChecked == true)
            {
                return null;
            }

            if (license.IsDeployedLicense == false)
            {
                VGRepositoryStoreInfo storeInfo = Runtime.VGRepositoryIdentifierInfo;

                // Without runtime store details there is nothing to compare against, so the case
                // is traced and treated as allowed.
                if (storeInfo == null)
                {
                    var ex = new VGInvalidOperationException(
                            "Could not get repository store information details from repository Information's vgRepositoryStoreInfo."
                        );
                    VGTrace.TraceException(ex);
                    return null;
                }

                // The connection's store information is fetched once and then reused from the
                // cache on later calls.
                if (Controller.Cache.VGRepositoryUniqueIdentifierInfo_CurrentConnection == null)
                {
                    Controller.Cache.VGRepositoryUniqueIdentifierInfo_CurrentConnection = Controller.Connection.GetRepositoryStoreInformation();
                }
                VGRepositoryStoreInformation repositoryStore = Controller.Cache.VGRepositoryUniqueIdentifierInfo_CurrentConnection;

                if (license.AllowSqlAdvancedFeature == false)
                {
                    // This test runs before the null check below, so it guards against a null
                    // store itself.
                    if (repositoryStore != null && repositoryStore.IsClustered == true)
                    {
                        return VGTrace.TraceException(
                             new VGInvalidOperationException(
                                "The licence don't AllowSqlAdvancedFeature ! "
                            )
                        );
                    }
                }

                if (repositoryStore == null)
                {
                    VGTrace.TraceException(
                        new VGInvalidOperationException(
                            "Could not get repository store information details for current repository connection, 'storeInformation' is null"
                        )
                    );
                    return null;
                }

                // A store lookup that recorded an error is traced with its exception object and
                // treated as allowed.
                if (repositoryStore.IsError == true)
                {
                    VGTrace.TraceException(
                        new VGInvalidOperationException(
                            "Could not get repository store information details for current repository connection, Exception:",
                            repositoryStore.ExceptionObject
                        )
                    );
                    return null;
                }

                // An empty identifier cannot be compared meaningfully, so the check stops here
                // without refusing.
                if (repositoryStore.UniqueIdentifier == Guid.Empty)
                {
                    VGTrace.TraceException(
                        new VGInvalidOperationException(
                            "Could not get repository store information details for current repository connection, Unique identifier is empty:",
                            repositoryStore.ExceptionObject
                        )
                    );
                    return null;
                }

                // Wraps the connection's store details so that its identifier can be compared with
                // the runtime's store identifier.
                VGRepositoryStoreInfo storeInfoCurrentConnection = new VGRepositoryStoreInfo(repositoryStore);

                if (license.AllowDuplicate == false)
                {
                    // For example, a license tied to one repository store and used against a
                    // different store yields differing identifiers and a refusal.
                    if (storeInfoCurrentConnection.UniqueIdentifier != storeInfo.UniqueIdentifier)
                    {
                        return new VGAdministrationException(
                            "Your license is not authentic, it is duplicated, Please contact Talmerex support.",
                            VGAdministrationException.CodeError.LicenceExpired
                        );
                    }
                }
            }

            return null;
        }

		/// <summary>
        /// Update the Principal token.
        /// </summary>
        protected override void UpdatePrincipalToken(VGIPrincipal principal)
        {
            // Adds no behaviour to the base implementation.
            base.UpdatePrincipalToken(principal);
        }


        /// <summary>
        /// Check if the user can be viewed by the current context.
        /// <see cref="VGSecurityAdministration.CanReadUser(String)"/>
        /// </summary>
        /// <param name="userId">Principal repository Id</param>
        /// <returns>True if the user can be viewed</returns>
        public bool CanReadUser(String userId)
        {
            // True exactly when _CheckReadUser reports no refusal.
            return _CheckReadUser(userId) == null;
        }


        /// <summary>
        /// Check if we can see the principal with the repository user Id parameter.
        /// The method raises an exception if the current user is not authorised.
        /// <see cref="VGSecurityAdministration.CheckReadUser(String)"/>
        /// </summary>
        /// <param name="userId">Principal repository Id</param>
        /// <remarks>
        /// In order to access a group, we need to have the permission:
        /// <br/>* "ReadUsers"  : we can see only the principal owned by one of our Group.
        /// <br/>* "ReadAllUsers" : we can see any principal.
        /// </remarks>
        public void CheckReadUser(String userId)
        {
            var ex = _CheckReadUser(userId);
            if (ex != null) throw ex;
        }

        /// <summary>
        /// Rules are tried in order: a principal lookup failure is returned; the user's own id is
        /// always readable; CanReadAllUsers allows anyone; without CanReadUser the request is
        /// refused. Otherwise the target is readable when the current user belongs to one of the
        /// target's groups or to any ancestor of those groups. Example: the target is in group B,
        /// B's parent is A, and the current user is in A, so access is allowed.
        /// </summary>
        protected override Exception _CheckReadUser(String userId)
        {
            Exception watchEx = null;
            var user = this.TryGetPrincipal(out watchEx);
            if (watchEx != null)
                return watchEx;

            // If the user is connected, he has access
            if(user.RepositoryId.Equals(userId) == true)
                return null;

            // The second argument passed to HasPermission is true in both permission checks here.
            if (user.HasPermission(PermissionIdCanReadAllUsers, true))
            {
                return null;
            }
            else if(user.HasPermission(PermissionIdCanReadUser, true) == false)
                return new VGAdministrationException(
                      "You don't have 'CanReadUsers or CanReadAllUsers' permissions",
                      VGAdministrationException.CodeError.NoAccess
                  );
            else
            {
                try
                {
                    VGGroupFinderArgs watchArgs = new VGGroupFinderArgs();
                    // Page 0 with size int.MaxValue collects every group of the target user in one
                    // call.
                    watchArgs.SetParam(VGGroupFinderParameterTypes.PageIndex, 0);
                    watchArgs.SetParam(VGGroupFinderParameterTypes.PageSize, int.MaxValue);
                    watchArgs.SetParam<String>(VGGroupFinderParameterTypes.UserId, userId);
                    List<VGGroupInformation> groupList = this.Connection.FindGroups(watchArgs);

                    // Returns on the first match, so the remaining groups and their ancestors are
                    // not looked up.
                    foreach (var grp in groupList)
                    {
                        if (user.GroupIds.Contains(grp.Id) == true)
                        {
                            return null;
                        }

                        // Ancestors are fetched per group, which costs one helper call for each of
                        // the target's groups that is not a direct match.
                        List<VGGroupInformation> listAncestors = Controller.GroupHelper.GetAllAncestorGroup(grp);
                        foreach (var grp2 in listAncestors)
                        {
                            if (user.GroupIds.Contains(grp2.Id) == true)
                            {
                                return null;
								}
						  }
					  }
                }
                catch (Exception ex)
                {
                    // Any failure while finding groups or ancestors is traced and returned as the
                    // refusal itself.
                    return VGTrace.TraceException(ex);
                }
            }
            // Reached when the user has CanReadUser but shares no group or ancestor group with the
            // target.
            return new VGAdministrationException(
              string.Format("You cannot see {0} user. Please add the permission CanReadAllUsers, or add this user to the group (to your group, to the same group)", userId),
              VGAdministrationException.CodeError.NoAccess
              );

        }

        /// <summary>
        /// Counts the users holding the master administrator role of the console application.
        /// Removing one is allowed only when more than one remains: a count of 2 passes, while 1 or
        /// 0 is refused.
        /// </summary>
        protected override Exception _CheckIsLastMasterAdmin()
        {
            VGRoleId role = new VGRoleId(VGApplicationInformation.VisualGuardConsoleId, Role_MasterAdministrator, Guid.Empty);

            int count = this.Connection.GetNumberOfUsersForRoleID(role);
            if (count > 1)
                return null;

            return new VGAdministrationException(
                "You are last user have Master Administrator role",
                VGAdministrationException.CodeError.NoAccess);
        }


        /// <summary>
        /// A user is protected when their RepositoryId matches, ignoring case, the identity name of
        /// the workflow impersonation user or of the identity server impersonation user. Either
        /// match refuses the action, and a missing impersonation user or identity skips that test.
        /// </summary>
        protected override Exception _CheckIfImpersonatedUser(
            VGIPrincipalInformation user)
        {
            // we get the credentials to impersonate
            VGIRepositoryInformation repository = Controller.Repository;
            if (repository.WorkFlowUser != null)
            {
                if (repository.WorkFlowUser.Identity != null)
                {
                    if (user.RepositoryId.Equals(repository.WorkFlowUser.Identity.Name, StringComparison.OrdinalIgnoreCase) == true)
                    {
                        return new VGAdministrationException("You can not delete this user as it is set as impersonation user for workflow. Please remove the user from impersonation and try again.", VGAdministrationException.CodeError.NoAccess);
                    }
                }
            }

            // we get the credentials to impersonate
            if (repository.IdentityServerUser != null)
            {
                if (repository.IdentityServerUser.Identity != null)
                {
                    if (user.RepositoryId.Equals(repository.IdentityServerUser.Identity.Name, StringComparison.OrdinalIgnoreCase) == true)
                    {
                        return new VGAdministrationException("You can not delete this user as it is set as impersonation user for identityserver. Please remove the user from impersonation and try again.", VGAdministrationException.CodeError.NoAccess);
                    }
                }
            }
            return null;
        }


        /// <summary>
        /// Check if the group can be viewed by the current context.
        /// <see cref="VGSecurityAdministration.CanReadGroup(Guid)"/>
        /// </summary>
        /// <param name="groupId">Group id</param>
        /// <returns>True if the group can be viewed</returns>
        public bool CanReadGroup(VGGroupInformation groupId)
        {
            // True exactly when _CheckReadGroup reports no refusal.
            return _CheckReadGroup(groupId) == null;
        }


        /// <summary>
        /// Check if we can see the group with the group parameter.
        /// The method raises an exception if the current user is not authorised.
        /// <see cref="VGSecurityAdministration.CheckReadGroup(Guid)"/>
        /// </summary>
        /// <param name="group">Group</param>
        /// <remarks>
        /// In order read to a group, we have three possibilities:
        /// <br/>* "CanReadAllGroup" : we can see any group.
        /// <br/>* "CanReadGroup" : we can see only the group owned by one of our Group and all group children.
        /// <br/>* "ReadMembers" : we can see only the group owned by one of our Group.
        /// <br/>As we can't implement the methods "ReadGroup" and "ReadMembers" that will be called after this method, we have chosen the most open possibilities. 
        /// "CanReadMembers" will be check on ReadGroupMembers method.
        /// </remarks>
        public void CheckReadGroup(VGGroupInformation group)
        {
            var ex = _CheckReadGroup(group);
            if (ex != null)
                throw ex;
        }

        /// <summary>
        /// A group is readable with CanReadAllGroups, or when the current user is in the group
        /// itself, in its direct parent, or in any of its ancestors. The two direct membership
        /// tests come first so that the ancestor walk is needed only when they fail.
        /// </summary>
        private Exception _CheckReadGroup(VGGroupInformation group)
        {
            Exception watchEx = null;
            var user = this.TryGetPrincipal(out watchEx);
            if (watchEx != null)
                return watchEx;

            if (CanReadAllGroups() == true)
            {
                return null;
            }

            List<Guid> lstGrp = user.GroupIds;

            if (lstGrp.Contains(group.Id)) return null; // Current User can read his group information
            // This test allows reading a child group of one of the user's own groups without
            // fetching the ancestor list.
            if (lstGrp.Contains(group.VGGroupParent)) return null;  // Current User can read the children group information

            List<VGGroupInformation> listAncestors = Controller.GroupHelper.GetAllAncestorGroup(group);

            foreach (var grp in listAncestors)
            {
                if (lstGrp.Contains(grp.Id) == true)
                    return null;
            }

            // The message includes the group id, so callers can tell which group was refused.
            return new VGAdministrationException("You don't have access for a group (" + group.Id.ToString() + ")", VGAdministrationException.CodeError.NoAccess);
        }


        /// <summary>
        /// The base class reaches the same rules as CheckReadGroup through this method.
        /// </summary>
        protected override Exception _CheckReadGroupCore(VGGroupInformation group)
        {
            return _CheckReadGroup(group);
        }

        protected override Exception _CheckGroupNoChildren(VGGroupInformation group)
        {
            // Only a group with zero child groups passes. Any positive count refuses the action.
            int count = this.Connection.GetNumberOfChildrenGroupForGroup(group);
            if (count == 0) return null;

            return new VGInvalidOperationException(
                  "The group have some children, so can not proceed with the action."
              );
        }

        /// <summary>
        /// Compares the parent id with the stored copy of the group. When the parent is unchanged,
        /// the move needs no further check. Moving to the top level (Guid.Empty) requires
        /// ReadAllGroups. Moving under another group requires that the current user can read the
        /// new parent, for example by belonging to it or to one of its ancestors.
        /// </summary>
        protected override Exception _CheckUpdateGroup_OnParent(VGGroupInformation group)
        {
            // We check if the Parent is updated.
            VGGroupInformation groupInDb = Connection.GetGroup(group.Id);

            if (group.VGGroupParent == groupInDb.VGGroupParent)
            {
                return null;
            }

            Exception ex = null;

            if (group.VGGroupParent == Guid.Empty)
            {
                // It the users have the parent 0, means we change the user to the top group parent.
                // We check if the user has permission ReadAllGroups, this erase all previous check.
                ex = _CheckReadAllGroups();
                if (ex != null)
                    return ex;
            }
            else
            {
                // The new parent is loaded from the repository so that its own ancestry is used by
                // _CheckReadGroup.
                VGGroupInformation parentgroup = Connection.GetGroup(group.VGGroupParent);

                ex = _CheckReadGroup(parentgroup);
                if (ex != null)
                    return ex;
            }

            return null;
        }

        #endregion override Methods

        /// <summary>
        /// Returns an empty list when the principal cannot be obtained or when the user has neither
        /// application permission. CanReadAllApplications yields every application id.
        /// CanReadApplication alone yields only the applications of the user's membership manager
        /// special roles, each id listed once.
        /// </summary>
        public List<Guid> GetAllApplicationIdCanRead()
        {
            List<Guid> lstApp = new List<Guid>();
            Exception watchEx;
            var userPrincipal = this.TryGetPrincipal(out watchEx);
            if (watchEx != null) return lstApp;

            if (HasPermission(userPrincipal, PermissionIdCanReadAllApplications, "CanReadAllApplications"))
            {
                var apps = Connection.GetAllApplication(0, int.MaxValue);

                foreach (var app in apps)
                {
                    // The Contains test keeps the list free of duplicates even if the repository
                    // returned an id twice.
                    if (lstApp.Contains(app.Id) == false)
                    {
                        lstApp.Add(app.Id);
                    }
                }
            }
            else if (HasPermission(userPrincipal, PermissionIdCanReadApplication, "CanReadApplication"))
            {
                // Only membership manager roles contribute, so other special roles grant no
                // application visibility here.
                foreach (VGGrantedRole role in userPrincipal.SpecialRole)
                {
                    if (role.RoleId.IsMembershipManagerRole == true)
                    {
                        var appid = role.RoleId.AppId;

                        if (lstApp.Contains(appid) == false)
                        {
                            lstApp.Add(appid);
                        }
                    }
                }
            }
            return lstApp;
        }

        /// <summary>
        /// Checks every application. A role used as any application's anonymous or default role
        /// cannot be deleted, and the first application found is named in the refusal.
        /// </summary>
        protected override Exception ControllerCheckDeleteRole(VGIRoleInformation role)
        {
            Guid roleId = role.Id;

            VGCraftList<VGIApplicationInformation> appList = Controller.Connection.GetAllApplication(0, Int32.MaxValue);
            foreach (VGIApplicationInformation app in appList)
            {
                if (app.AnonymousRole != null && app.AnonymousRole.RoleId == roleId)
                {
                    //application anonymous role can not be deleted.
                    return new VGAdministrationException(string.Format("This is a anonymous role in application (AppId={0})", app.Id.ToString()),
                                                VGAdministrationException.CodeError.NoAccess);
                }
                if (app.DefaultRole != null && app.DefaultRole.RoleId == roleId)
                {
                    //application default role can not be deleted.
                    return new VGAdministrationException(string.Format("This is a default role in application (AppId={0})", app.Id.ToString()),
                                                VGAdministrationException.CodeError.NoAccess);
                }
            }

            return null;
        }

        // cache AppMemberShipLevel, internally to prevent issues during workflow, and reduce amount of io calls
        protected override Talmerex.VisualGuard.Security.App.VGMembershipAccessLevel GetAppLevel(System.Guid appId)
        {
            // The console application returns Default without touching the cache or the
            // repository.
            if (appId == ConsoleManagerId)
                return VGMembershipAccessLevel.Default;

            VGCraftCacheManager cache = Controller.Cache;

            // On a cache miss the application is loaded and stored in the application cache. The
            // membership level key is then tested again to decide the result.
            if (!cache.ApplicationMemberShipLevel.KeyExist(appId))
            {
                VGIApplicationInformation applicationInformation = Controller.Connection.GetApplication(appId);
                Controller.Cache.Application.Set(applicationInformation);
            }

            // If the key is still missing after loading, Default is returned instead of failing.
            if (!cache.ApplicationMemberShipLevel.KeyExist(appId))
            //assume incomplete clean up after app deletion so return default
            {
                return VGMembershipAccessLevel.Default;
            }
            else
            {
                return cache.ApplicationMemberShipLevel.GetEntityById(appId);
            }
        }

        protected override VGICraftConnection GetCraftConnection()
        {
            // The controller itself serves as the craft connection for the base class.
            return Controller;
        }
    }
}
