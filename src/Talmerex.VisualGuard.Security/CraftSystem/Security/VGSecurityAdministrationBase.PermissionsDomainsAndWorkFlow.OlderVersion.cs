/*
 * Decides whether the current principal may run administrative operations on permissions,
 * permission folders, actions, domains, Adfs servers, user interfaces, modules, monitoring and
 * workflow processes. Most operations come as three members: a private _Check method that returns
 * the first failing condition as an Exception or null, a Can method that turns null into true, and
 * a Check method that throws it. The _Check methods chain shared gates in a fixed order: a named
 * right looked up on the runtime principal, a license-expiry state cached for 30 seconds, license
 * feature flags, and a refusal for the ConsoleManagerId application. Application membership levels
 * come from the runtime cache.
 */
using System;

using Talmerex.VisualGuard.Security.Role;
using Talmerex.VisualGuard.Security.Repository.License;
using System.Collections.Generic;
using System.Reflection;
using System.ComponentModel;
using Talmerex.VisualGuard.Security.App;
using Talmerex.VisualGuard.Security.CraftSystem.cache;
using Talmerex.VisualGuard.Security.Permission;

namespace Talmerex.VisualGuard.Security.CraftSystem.security
{
    internal partial class VGSecurityAdministrationBase
    {
        /// <summary>
        /// Gate for changing the permissions of an application. It checks the CanUpdatePermission
        /// right, then license expiry, then that the environment is editable, then refuses
        /// ConsoleManagerId, and finally returns the result of _CheckReadApplication for appId. The
        /// first non-null exception ends the chain, so a caller only ever sees the earliest
        /// failure.
        /// </summary>
        private Exception _CheckUpdatePermissionForApplication(Guid appId)
        {
            Exception ex = CheckHasPermission(VGSecurityAdministrationBase.PermissionIdCanUpdatePermission, "CanUpdatePermission");
            if (ex != null)
                return ex;
            ex = _CheckLicenseIsExpired();
            if (ex != null)
                return ex;
            ex = _CheckEditDevelopmentEnvironment();
            if (ex != null)
                return ex;

            // ConsoleManagerId is refused with NoAccess, and only after the principal, license and
            // environment checks have passed. The message treats its permissions as system
            // permissions.
            if (appId == VGSecurityAdministrationBase.ConsoleManagerId)
                return new VGAdministrationException(string.Format("You don't delete system permission"), VGAdministrationException.CodeError.NoAccess);
            return _CheckReadApplication(appId);
        }

        /// <summary>
        /// Memoises the delete check per application id in _canDeletePermissionForApp. The first
        /// call for an appId runs _CheckDeletePermissionForApplication and stores true or false.
        /// Later calls return the stored value without looking at the principal, license or
        /// environment again. An answer stored before a change of rights or license is still
        /// returned for as long as that dictionary holds it.
        /// </summary>
        internal bool CanDeletePermissionForApplication(Guid appId)
        {
            // A hit returns the stored answer at once. Nothing in this method replaces an entry,
            // so every later call for the same appId gets the first answer.
            if (_canDeletePermissionForApp.ContainsKey(appId))
                return _canDeletePermissionForApp[appId];

            // The bool is true only when the whole delete chain returned null.
            var value = this._CheckDeletePermissionForApplication(appId) == null;
            // This line is reached only after the ContainsKey miss above, so on this path Add does
            // not meet an existing key.
            _canDeletePermissionForApp.Add(appId, value);

            return value;
        }

        /// <summary>
        /// Throwing form of the delete check. It neither reads nor fills the dictionary that
        /// CanDeletePermissionForApplication keeps, so it always runs the full chain.
        /// </summary>
        private void CheckDeletePermissionForApplication(Guid appId)
        {
            Exception ex = _CheckDeletePermissionForApplication(appId);
            if (ex != null)
                throw ex;
        }
        /// <summary>
        /// Same order as the update gate, but it opens with the CanDeletePermission right: right,
        /// license expiry, editable environment, ConsoleManagerId refusal, then application read
        /// access.
        /// </summary>
        private Exception _CheckDeletePermissionForApplication(Guid appId)
        {
            Exception ex = CheckHasPermission(VGSecurityAdministrationBase.PermissionIdCanDeletePermission, "CanDeletePermission");
            if (ex != null)
                return ex;
            ex = _CheckLicenseIsExpired();
            if (ex != null)
                return ex;
            ex = _CheckEditDevelopmentEnvironment();
            if (ex != null)
                return ex;

            if (appId == VGSecurityAdministrationBase.ConsoleManagerId)
                return new VGAdministrationException(string.Format("You don't delete system permission"), VGAdministrationException.CodeError.NoAccess);
            return _CheckReadApplication(appId);
        }

        #region Permission

        /// <summary>
        /// True only when every step of _CheckCreateAndReadPermission passes for appId.
        /// </summary>
        public bool CanCreateAndReadPermission(Guid appId)
        {
            return _CheckCreateAndReadPermission(appId) == null;
        }
        
        public void CheckCreateAndReadPermission(Guid appId)
        {
            Exception ex = _CheckCreateAndReadPermission(appId);
            if (ex != null)
                throw ex;
        }

        /// <summary>
        /// Unlike the update and delete gates, this chain runs the license and environment checks
        /// before any right, and tests the CanCreatePermission right last, after the application
        /// and its permissions are known to be readable. For example, a principal that lacks the
        /// right and holds an expired license gets the LicenceExpired error, not the missing-right
        /// error.
        /// </summary>
        private Exception _CheckCreateAndReadPermission(Guid appId)
        {
            //  23-07-2015  modification bug 13359 begin 
            Exception ex = _CheckLicenseIsExpired();
            if (ex != null)
                return ex;

            // _CheckEditDevelopmentEnvironment fails both for a deployed license and for a license
            // without the development-environment flag.
            ex = _CheckEditDevelopmentEnvironment();
            if (ex != null)
                return ex;

            //Test if we have AccessApplication permission on request appId

            if (appId == VGSecurityAdministrationBase.ConsoleManagerId)
                return new VGAdministrationException("You don't create system permission", VGAdministrationException.CodeError.NoAccess);
            //  26-07-2015   modification bug 13375 begin
            ex = _CheckReadApplication(appId);
            //  26-07-2015   modification bug 13375 end
            if (ex != null)
                return ex;

            // Creation is considered only once both the application and its permissions are
            // readable for appId.
            ex = _CheckReadPermissionForApplication(appId);
            if (ex != null)
                return ex;

            //Test if we have he permission CanCreatePermission

            return CheckHasPermission(VGSecurityAdministrationBase.PermissionIdCanCreatePermission, "CanCreatePermission");
            //  23-07-2015  modification bug 13359 end
        }

        /// <summary>
        /// This runs the same checks as CanReadPermission, the CanReadPermission right and then
        /// application read access, so the two give the same answer for the same permission.
        /// </summary>
        public void CheckReadPermission(VGIPermissionInformation permission)
        {
            // Throws whichever exception the chain built, so a missing CanReadPermission right
            // comes out as the VGAdministrationException produced by CheckHasPermission.
            Exception ex = _CheckReadPermission(permission);
            if (ex != null)
                throw ex;
        }
        public bool CanReadPermission(VGIPermissionInformation permission)
        {
            return _CheckReadPermission(permission) == null;
        }

        /// <summary>
        /// perm is dereferenced only after the right check passes. A principal that lacks
        /// CanReadPermission therefore gets the missing-right exception, even when perm is null.
        /// </summary>
        private Exception _CheckReadPermission(VGIPermissionInformation perm)
        {
            //  23-07-2015  modification bug 13359 begin 
            //This check should be the first one
            Exception ex = CheckHasPermission(VGSecurityAdministrationBase.PermissionIdCanReadPermission, "CanReadPermission");
            if (ex != null)
                return ex;
            //23-07-2015  modification bug 13359 end 

            return this._CheckReadApplication(perm.Application);
        }


        /// <summary>
        /// True only when the update chain and the read chain it ends with both pass.
        /// </summary>
        public bool CanUpdatePermission(VGIPermissionInformation permission)
        {
            return _CheckUpdatePermission(permission) == null;
        }

        public void CheckUpdatePermission(VGIPermissionInformation permission)
        {
            Exception ex = this._CheckUpdatePermission(permission);
            if (ex != null)
                throw ex;
        }

        /// <summary>
        /// Repeats the update gate for a single permission and ends in _CheckReadPermission, which
        /// checks the CanReadPermission right again along with application read access. Updating
        /// one permission therefore needs both CanUpdatePermission and CanReadPermission.
        /// </summary>
        private Exception _CheckUpdatePermission(VGIPermissionInformation permission)
        {
            //  23-07-2015  modification bug 13359 begin 
            Exception ex = CheckHasPermission(VGSecurityAdministrationBase.PermissionIdCanUpdatePermission, "CanUpdatePermission");
            if (ex != null)
                return ex;
            ex = _CheckLicenseIsExpired();
            if (ex != null)
                return ex;
            ex = _CheckEditDevelopmentEnvironment();
            if (ex != null)
                return ex;

            // The owning application comes from permission.Application. permission.Id is formatted
            // into the refusal message so the rejected permission can be identified.
            if (permission.Application == VGSecurityAdministrationBase.ConsoleManagerId)
                return new VGAdministrationException(string.Format("You don't update system permission (PermId->{0})", permission.Id), VGAdministrationException.CodeError.NoAccess);
            return _CheckReadPermission(permission);
        }


        /// <summary>
        /// This overload, with no permission, checks only license, environment and the right. It
        /// has no application test and no system-permission test; the overload taking a permission
        /// adds both.
        /// </summary>
        public bool CanDeletePermission()
        {
            return _CheckDeletePermission() == null;
        }


        /// <summary>
        /// Here the right comes last, after license and environment. The overload taking a
        /// permission tests the right first, so when several conditions fail the two overloads can
        /// report different errors.
        /// </summary>
        private Exception _CheckDeletePermission()
        {
            Exception ex = _CheckLicenseIsExpired();
            if (ex != null)
                return ex;
            ex = _CheckEditDevelopmentEnvironment();
            if (ex != null)
                return ex;
            return this.CheckHasPermission(VGSecurityAdministrationBase.PermissionIdCanDeletePermission, "CanDeletePermission");
        }
        //  23-07-2015  modification bug 13359 end 



        public bool CanDeletePermission(VGIPermissionInformation permissionId)
        {
            // True only when _CheckDeletePermission passes for this permission, including the
            // application and read checks that the parameterless overload skips.
            return _CheckDeletePermission(permissionId) == null;
        }

        public void CheckDeletePermission(VGIPermissionInformation permission)
        {
            Exception ex = _CheckDeletePermission(permission);
            if (ex != null)
                throw ex;
        }
        /// <summary>
        /// Deleting one permission needs CanDeletePermission and also CanReadPermission, because
        /// the chain ends in _CheckReadPermission.
        /// </summary>
        private Exception _CheckDeletePermission(VGIPermissionInformation permission)
        {
            Exception ex = CheckHasPermission(VGSecurityAdministrationBase.PermissionIdCanDeletePermission, "CanDeletePermission");
            if (ex != null)
                return ex;
            ex = _CheckLicenseIsExpired();
            if (ex != null)
                return ex;
            ex = _CheckEditDevelopmentEnvironment();
            if (ex != null)
                return ex;

            // A permission belonging to ConsoleManagerId is refused with NoAccess, and its Id is
            // included in the message.
            if (permission.Application == VGSecurityAdministrationBase.ConsoleManagerId)
                return new VGAdministrationException(string.Format("You don't delete system permission (PermId->{0})", permission.Id), VGAdministrationException.CodeError.NoAccess);
            return _CheckReadPermission(permission);
        }

        #region Permission Set
        public bool CanGrantRevokePermissionToPermissionSet()
        {
            return _CheckGrantRevokePermissionToPermissionSet() == null;
        }

        public void CheckGrantRevokePermissionToPermissionSet()
        {
            Exception ex = _CheckGrantRevokePermissionToPermissionSet();
            if (ex != null)
                throw ex;
        }

        /// <summary>
        /// Granting or revoking permissions inside a permission set counts as updating the set, so
        /// it passes exactly when _CheckUpdatePermissionSet does.
        /// </summary>
        internal Exception _CheckGrantRevokePermissionToPermissionSet()
        {
            return _CheckUpdatePermissionSet();
        }

        #endregion
        #endregion

        #region Permission folder
        //  23-07-2015  modification bug 13359 begin 
        public bool CanCreatePermissionFolderForAppId(Guid appId)
        {
            return _CheckCreatePermissionFolderForAppId(appId) == null;
        }

        public void CheckCreatePermissionFolderForAppId(Guid appId)
        {
            Exception ex = _CheckCreatePermissionFolderForAppId(appId);
            if (ex != null)
                throw ex;
        }

        /// <summary>
        /// Creating a permission folder uses the permission-creation gate for the same application
        /// unchanged.
        /// </summary>
        private Exception _CheckCreatePermissionFolderForAppId(Guid appId)
        {
            return _CheckCreateAndReadPermission(appId);
        }

        public bool CanReadPermissionFolderForAppId(Guid appId)
        {
            return _CheckReadPermissionFolderForAppId(appId) == null;
        }

        public void CheckReadPermissionFolderForAppId(Guid appId)
        {
            Exception ex = _CheckReadPermissionFolderForAppId(appId);
            if (ex != null)
                throw ex;
        }

        private Exception _CheckReadPermissionFolderForAppId(Guid appId)
        {
            // Reading a folder only needs _CheckReadPermissionForApplication. The license and
            // environment checks of the create path are not applied here.
            return _CheckReadPermissionForApplication(appId);
        }

        public void CheckUpdatePermissionFolderForAppId(Guid appId)
        {
            // Throws through CheckUpdatePermissionForApplication for the folder's application.
            CheckUpdatePermissionForApplication(appId);
        }

        public void CheckDeletePermissionFolderForAppId(Guid appId)
        {
            // Deleting a folder calls the same method as updating it, so no delete-specific right
            // is checked for folders.
            CheckUpdatePermissionForApplication(appId);
        }
        //  23-07-2015  modification bug 13359 end 
        #endregion

        #region VGAction
        public bool CanCreateAndReadAction(Guid appId)
        {
            return _CheckCreateAndReadAction(appId) == null;
        }
        public void CheckCreateAndReadAction(Guid appId)
        {
            Exception ex = _CheckCreateAndReadAction(appId);
            if (ex != null)
                throw ex;
        }
        /// <summary>
        /// Creating an action follows the permission-creation chain and adds the
        /// AllowDynamicPermission license flag after the environment check. It also requires
        /// CanCreatePermission, since no separate action right is checked here.
        /// </summary>
        private Exception _CheckCreateAndReadAction(Guid appId)
        {
            //  23-07-2015  modification bug 13359 begin 
            Exception ex = _CheckLicenseIsExpired();
            if (ex != null)
                return ex;
            ex = _CheckEditDevelopmentEnvironment();
            if (ex != null)
                return ex;

            ex = _CheckAllowDynamicPermission();
            if (ex != null)
                return ex;

            //Test if we have AccessApplication permission on request appId

            if (appId == VGSecurityAdministrationBase.ConsoleManagerId)
                return new VGAdministrationException("You don't create action ", VGAdministrationException.CodeError.NoAccess);

            // The application must be readable before its permissions are checked.
            ex = _CheckReadApplication(appId);
            if (ex != null)
                return ex;

            // Read access to the application's permissions is also required before the creation
            // right is tested.
            ex = _CheckReadPermissionForApplication(appId);
            if (ex != null)
                return ex;

            //Test if we have he permission CanCreatePermission

            return this.CheckHasPermission(VGSecurityAdministrationBase.PermissionIdCanCreatePermission, "CanCreatePermission");
            //  23-07-2015  modification bug 13359 end 
        }

        #endregion

        #region Domain
        public bool CanCreateDomain()
        {
            return _CheckCreateDomain() == null;
        }

        public void CheckCreateDomain()
        {
            Exception ex = _CheckCreateDomain();
            if (ex != null)
                throw ex;
        }

        /// <summary>
        /// Domain creation needs an unexpired license and the CanCreateDomain right. Neither the
        /// deployed-license test nor the development-environment test applies to domains.
        /// </summary>
        private Exception _CheckCreateDomain()
        {
            Exception ex = _CheckLicenseIsExpired();
            if (ex != null)
                return ex;
            return this.CheckHasPermission(VGSecurityAdministrationBase.PermissionIdCanCreateDomain, "CanCreateDomain");
        }

        public bool CanReadDomain()
        {
            return _CheckReadDomain() == null;
        }

        public void CheckReadDomain()
        {
            Exception ex = _CheckReadDomain();
            if (ex != null)
                throw ex;
        }

        private Exception _CheckReadDomain()
        {
            // Reading domains needs only the right and skips the license check, so reads keep
            // working after the license has expired.
            return this.CheckHasPermission(VGSecurityAdministrationBase.PermissionIdCanReadDomain, "CanReadDomain");
        }

        public bool CanUpdateDomain()
        {
            return _CheckUpdateDomain() == null;
        }

        public void CheckUpdateDomain()
        {
            Exception ex = _CheckUpdateDomain();
            if (ex != null)
                throw ex;
        }

        private Exception _CheckUpdateDomain()
        {
            // Update follows the create order: license expiry first, then the CanUpdateDomain
            // right.
            Exception ex = _CheckLicenseIsExpired();
            if (ex != null)
                return ex;
            return this.CheckHasPermission(VGSecurityAdministrationBase.PermissionIdCanUpdateDomain, "CanUpdateDomain");
        }

        public bool CanDeleteDomain()
        {
            return _CheckDeleteDomain() == null;
        }

        public void CheckDeleteDomain()
        {
            Exception ex = _CheckDeleteDomain();
            if (ex != null)
                throw ex;
        }

        private Exception _CheckDeleteDomain()
        {
            // Delete follows the same order: license expiry first, then the CanDeleteDomain right.
            Exception ex = _CheckLicenseIsExpired();

            if (ex != null)
                return ex;
            return this.CheckHasPermission(VGSecurityAdministrationBase.PermissionIdCanDeleteDomain, "CanDeleteDomain");
        }
        #endregion

        #region Adfs Server
        public bool CanCreateAdfsServer()
        {
            return _CheckCreateAdfsServer() == null;
        }

        public void CheckCreateAdfsServer()
        {
            Exception ex = _CheckCreateAdfsServer();
            if (ex != null)
                throw ex;
        }

        /// <summary>
        /// Creating an Adfs server checks the right first, then the license, then that the
        /// repository supports Federation, and finally the AllowAdfsSystem license flag.
        /// </summary>
        private Exception _CheckCreateAdfsServer()
        {
            //  23-07-2015  modification bug 13359 begin 
            Exception ex = this.CheckHasPermission(VGSecurityAdministrationBase.PermissionIdCanCreateAdfsServer, "CanCreateAdfsServer");
            if (ex != null)
                return ex;

            //  23-07-2015  modification bug 13359 end 

            ex = _CheckLicenseIsExpired();
            if (ex != null)
                return ex;

            // This is a bitwise flag test: the mask must leave the Federation bit set. If the
            // repository modes combine Federation with another bit, masking keeps Federation and
            // the check passes. If only the other bit is set, the mask gives zero and the request
            // is refused with NoAccess.
            if ((this.Runtime.CraftSystem.GetRepository().SupportedAuthenticationModes & VGAuthenticationMode.Federation) != VGAuthenticationMode.Federation)
                return new VGAdministrationException(string.Format("Your Repositoy do not support ADFS user"), VGAdministrationException.CodeError.NoAccess);

            return this._CheckAllowAdfsSystem();
        }

        public bool CanReadAdfsServer()
        {
            return _CheckReadAdfsServer() == null;
        }

        public void CheckReadAdfsServer()
        {
            Exception ex = _CheckReadAdfsServer();
            if (ex != null)
                throw ex;
        }

        /// <summary>
        /// Reading needs no right and no license check. It fails only when the repository's
        /// authentication modes lack Federation.
        /// </summary>
        private Exception _CheckReadAdfsServer()
        {
            if ((this.Runtime.CraftSystem.GetRepository().SupportedAuthenticationModes & VGAuthenticationMode.Federation) != VGAuthenticationMode.Federation)
                return new VGAdministrationException(string.Format("Your Repositoy do not support ADFS user"), VGAdministrationException.CodeError.NoAccess);

            return null;
        }

        public bool CanUpdateAdfsServer()
        {
            return _CheckUpdateAdfsServer() == null;;
        }

        public void CheckUpdateAdfsServer()
        {
            Exception ex = _CheckUpdateAdfsServer();
            if (ex != null)
                throw ex;
        }

        /// <summary>
        /// Update relies on the right, the license and AllowAdfsSystem. It does not test the
        /// repository's Federation support, which create and read do.
        /// </summary>
        private Exception _CheckUpdateAdfsServer()
        {
            //  23-07-2015  modification bug 13359 begin 
            Exception ex = this.CheckHasPermission(VGSecurityAdministrationBase.PermissionIdCanUpdateAdfsServer, "CanUpdateAdfsServer");
            if (ex != null)
                return ex;
            //  23-07-2015  modification bug 13359 end 
            ex = _CheckLicenseIsExpired();
            if (ex != null)
                return ex;

            return this._CheckAllowAdfsSystem();
        }

        public bool CanDeleteAdfsServer()
        {
            return _CheckDeleteAdfsServer() == null;
        }

        public void CheckDeleteAdfsServer()
        {
            Exception ex = _CheckDeleteAdfsServer();
            if (ex != null)
                throw ex;
        }

        /// <summary>
        /// Delete uses the same three checks as update: the CanDeleteAdfsServer right, license
        /// expiry, then AllowAdfsSystem.
        /// </summary>
        private Exception _CheckDeleteAdfsServer()
        {
            //  23-07-2015  modification bug 13359 begin 
            Exception ex = this.CheckHasPermission(VGSecurityAdministrationBase.PermissionIdCanDeleteAdfsServer, "CanDeleteAdfsServer");
            if (ex != null)
                return ex;
            //  23-07-2015  modification bug 13359 end 
            ex = _CheckLicenseIsExpired();
            if (ex != null)
                return ex;

            return this._CheckAllowAdfsSystem();
        }

        #endregion

        #region User Interface
        public bool CanCreateUserInterface()
        {
            return _CheckCreateUserInterface() == null;
        }

        public void CheckCreateUserInterface()
        {
            Exception ex = _CheckCreateUserInterface();
            if (ex != null)
                throw ex;
        }

        /// <summary>
        /// Creating a user interface is gated by the CanUpdateRepository right, the same right that
        /// update and delete use below.
        /// </summary>
        private Exception _CheckCreateUserInterface()
        {

            Exception ex = _CheckLicenseIsExpired();
            if (ex != null)
                return ex;

            return CheckHasPermission(VGSecurityAdministrationBase.PermissionIdCanUpdateRepository, "CanUpdateRepository");
        }

        public bool CanUpdateUserInterface()
        {
            return _CheckUpdateUserInterface() == null;
        }

        public void CheckUpdateUserInterface()
        {
            Exception ex = _CheckUpdateUserInterface();
            if (ex != null)
                throw ex;
        }

        private Exception _CheckUpdateUserInterface()
        {
            Exception ex = _CheckLicenseIsExpired();
            if (ex != null)
                return ex;
            //As you can't update VGAppearance if you don't have the right to update repository AND user interface right are stored in repository
            //we check the permission CanUpdateRepository !!!
            return CheckHasPermission(VGSecurityAdministrationBase.PermissionIdCanUpdateRepository, "CanUpdateRepository");
        }

        public bool CanDeleteUserInterface()
        {
            return _CheckDeleteUserInterface() == null;
        }

        public void CheckDeleteUserInterface()
        {
            Exception ex = _CheckDeleteUserInterface();
            if (ex != null)
                throw ex;
        }

        private Exception _CheckDeleteUserInterface()
        {
            Exception ex = _CheckLicenseIsExpired();
            if (ex != null)
                return ex;
            //As you can't update VGAppearance if you don't have the right to update repository AND user interface right are stored in repository
            //we check the permission CanUpdateRepository !!!
            return CheckHasPermission(VGSecurityAdministrationBase.PermissionIdCanUpdateRepository, "CanUpdateRepository");
        }

        #endregion

        #region Module
        public bool CanCreateModule()
        {
            return _CheckCreateModule() == null;
        }

        public void CheckCreateModule()
        {
            Exception ex = _CheckCreateModule();
            if (ex != null)
                throw ex;
        }

        /// <summary>
        /// Module creation checks no principal right at all, only an unexpired license and the
        /// AllowVGModule flag. It returns null when both pass.
        /// </summary>
        private Exception _CheckCreateModule()
        {
            Exception ex = _CheckLicenseIsExpired();
            if (ex != null)
                return ex;

            ex = _CheckAllowVGModule();
            if (ex != null)
                return ex;

            return null;

        }
        #endregion

        #region WebConsole

        /// <summary>
        /// Each read of this property builds a new VGWebConsoleAdministrationInstance around this
        /// object, so two reads give two distinct instances.
        /// </summary>
        public VGWebConsoleAdministrationInstance WebConsole
        {
            get
            {
                return new VGWebConsoleAdministrationInstance(this);
            }
        }
        #endregion

        #region WebPortal

        /// <summary>
        /// Each read builds a new VGWebPortalAdministrationInstance around this object.
        /// </summary>
        public VGWebPortalAdministrationInstance WebPortal
        {
            get
            {
                return new VGWebPortalAdministrationInstance(this);
            }
        }
        #endregion

        #region Monitoring Feature
        public bool CanAccessMonitoringFeature()
        {
            return _CheckCanAccessMonitoringFeature() == null;
        }
        public void CheckCanAccessMonitoringFeature()
        {
            Exception ex = _CheckCanAccessMonitoringFeature();
            if (ex != null)
                throw ex;
        }
       
        /// <summary>
        /// Checks run in this order: license expiry, then the AllowMonitoring license flag, then
        /// the CanAccessMonitoringFeature right.
        /// </summary>
        private Exception _CheckCanAccessMonitoringFeature()
        {
            Exception ex = _CheckLicenseIsExpired();
            if (ex != null)
                return ex;
            ex = _CheckAllowMonitoringFeature();
            if (ex != null)
                return ex;
            return this.CheckHasPermission(VGSecurityAdministrationBase.PermissionIdCanAccessMonitoringFeature, "CanAccessMonitoringFeature");
        }
        #endregion

        #region Key
        /// <summary>
        /// Each read builds a new VGKeyAdministrationInstance around this object.
        /// </summary>
        internal VGKeyAdministrationInstance Key
        {
            get
            {
                return new VGKeyAdministrationInstance(this);
            }
        }
        #endregion

        #region Permission

        /// <summary>
        /// Throwing wrappers for the license-only checks below. None of these wrappers consult the
        /// principal.
        /// </summary>
        public void CheckIsDeployedLicense()
        {
            Exception ex = _CheckIsDeployedLicense();
            if (ex != null)
                throw ex;
        }

        public void CheckAllowDeployment()
        {
            Exception ex = _CheckAllowDeployment();
            if (ex != null)
                throw ex;
        }

        public void CheckAllowDevelopmentEnvironment()
        {
            Exception ex = _CheckAllowDevelopmentEnvironment();
            if (ex != null)
                throw ex;
        }

        public void CheckAllowVGUser()
        {
            Exception ex = _CheckAllowVGUser();
            if (ex != null)
                throw ex;
        }

        public void CheckAllowWindowsUser()
        {
            Exception ex = _CheckAllowWindowsUser();
            if (ex != null)
                throw ex;
        }

        public void CheckAllowWindowsGroup()
        {
            Exception ex = _CheckAllowWindowsGroup();
            if (ex != null)
                throw ex;
        }

        public void CheckAllowWebPortal()
        {
            Exception ex = _CheckAllowWebPortal();
            if (ex != null)
                throw ex;
        }

        public void CheckAllowWebConsole()
        {
            Exception ex = _CheckAllowWebConsole();
            if (ex != null)
                throw ex;
        }

        public void CheckAllowAdfsSystem()
        {
            Exception ex = _CheckAllowAdfsSystem();
            if (ex != null)
                throw ex;
        }

        public void CheckAllowPowerBuilder()
        {
            Exception ex = _CheckAllowPowerBuilder();
            if (ex != null)
                throw ex;
        }

        /// <summary>
        /// Returns Runtime.Licence unchanged. The license checks below read it either through this
        /// method or through Runtime.Licence directly.
        /// </summary>
        internal Talmerex.VisualGuard.Security.Repository.License.VGLicense GetLicense()
        {
            return this.Runtime.Licence;
        }

        /// <summary>
        /// License expiry is recomputed at most once every 30 seconds, and the result is kept in
        /// _licenseExpired between calls. For example, after a refresh at time T, every call until
        /// T plus 30 seconds reuses the stored flag, even if the license expires in between. Expiry
        /// is tested against UTC, while _lastRefresh and the 30-second window both use local time.
        /// </summary>
        private Exception _CheckLicenseIsExpired()
        {
            if (_lastRefresh.AddSeconds(30) < DateTime.Now)
            {
                var date = this.GetLicense();
                // IsLicenseExpired receives the current time converted to UTC.
                _licenseExpired = date.IsLicenseExpired(DateTime.Now.ToUniversalTime());
                _lastRefresh = DateTime.Now;
            }

            if (_licenseExpired)
            {
                // An expired license is reported with code LicenceExpired, which lets callers tell
                // it apart from the LimitedLicence code used by the feature-flag checks.
                return new VGAdministrationException("Your license is expired", VGAdministrationException.CodeError.LicenceExpired);
            }

            // _CheckStorageLimitation is consulted on every call, after the expiry test. Its
            // exception is thrown here rather than returned, so it propagates even out of the bool
            // Can methods that reach this method.
            var exceptionStorage = _CheckStorageLimitation();
            if (exceptionStorage != null)
                throw exceptionStorage;

            return null;
        }
        /// <summary>
        /// The base implementation imposes no storage limit. A subclass that overrides it makes
        /// every license-expiry check enforce its limit as well.
        /// </summary>
        protected virtual Exception _CheckStorageLimitation()
        {
            return null;
        }
      
        /// <summary>
        /// A deployed license fails this check with code LimitedLicence. Deployment and development
        /// editing both start with this test.
        /// </summary>
        private Exception _CheckIsDeployedLicense()
        {
            if (Runtime.Licence.IsDeployedLicense)
                return new VGAdministrationException("Your license is deployed", VGAdministrationException.CodeError.LimitedLicence);

            return null;
        }

        /// <summary>
        /// Deployment is refused first for a deployed license, and then when AllowDeploy is false.
        /// </summary>
        private Exception _CheckAllowDeployment()
        {
            Exception exception;

            exception = _CheckIsDeployedLicense();
            if (exception != null)
                return exception;

            if (Runtime.Licence.AllowDeploy == false)
                return new VGAdministrationException("Your licence does not allow you to deploy this application or current repository",
                    VGAdministrationException.CodeError.LimitedLicence);

            return null;
        }

        private Exception _CheckAllowDevelopmentEnvironment()
        {
            if (Runtime.Licence.AllowDevelopmentEnvironment == false)
                return new VGAdministrationException("Your license is not development environment", VGAdministrationException.CodeError.LimitedLicence);

            return null;
        }

        /// <summary>
        /// Throws directly instead of returning an exception. It reads the flag through
        /// Runtime.Licence, whereas _CheckAllowVGModuleIdentity below tests the same flag through
        /// GetLicense.
        /// </summary>
        internal void CheckAllowVGModuleIdentity()
        {
            if (Runtime.Licence.AllowVGModuleIdentity == false)
                throw new VGAdministrationException("Your license does not allow you to manage custom identity", VGAdministrationException.CodeError.LimitedLicence);
        }
        /// <summary>
        /// Succeeds as soon as any role of the principal has IsMasterAdminRole set to true. If the
        /// principal cannot be obtained, the NoPrincipal exception from TryGetPrincipal is
        /// returned. With no roles, or none marked, it returns a plain Exception rather than a
        /// VGAdministrationException.
        /// </summary>
        private Exception _CheckHasMasterRole()
        {
            Exception ex = null;
            VGPrincipal principal = TryGetPrincipal(out ex);
            if (ex != null)
                return ex;

            foreach (var role in principal.Roles)
            {
                if (role.RoleId.IsMasterAdminRole == true)
                    return null;
            }

            return new Exception("You do not have Master Role ");
        }

      


        /// <summary>
        /// Editing development content needs a license that is not deployed and that allows the
        /// development environment. The deployed test runs first, so a deployed license always
        /// reports "Your license is deployed".
        /// </summary>
        private Exception _CheckEditDevelopmentEnvironment()
        {
            Exception exception;

            exception = _CheckIsDeployedLicense();
            if (exception != null)
                return exception;

            return _CheckAllowDevelopmentEnvironment();
        }

        /// <summary>
        /// Each _CheckAllow method from here on maps one license flag to a LimitedLicence exception
        /// when the flag is false, and to null when it is true.
        /// </summary>
        private Exception _CheckAllowVGUser()
        {
            if (Runtime.Licence.AllowVGUser == false)
                return new VGAdministrationException("Your license does not allow VG User", VGAdministrationException.CodeError.LimitedLicence);

            return null;
        }

        private Exception _CheckAllowWindowsUser()
        {
            if (Runtime.Licence.AllowsWindowsAccounts == false)
                return new VGAdministrationException("Your license does not allow Windows User", VGAdministrationException.CodeError.LimitedLicence);

            return null;
        }

        private Exception _CheckAllowWindowsGroup()
        {
            if (Runtime.Licence.AllowsWindowsGroups == false)
                return new VGAdministrationException("Your license does not allow Windows Group", VGAdministrationException.CodeError.LimitedLicence);

            return null;
        }

        private Exception _CheckAllowUserProfile()
        {
            if (Runtime.Licence.AllowUserProfile == false)
                return new VGAdministrationException("Your license does not allow User Profile", VGAdministrationException.CodeError.LimitedLicence);

            return null;
        }

        private Exception _CheckAllowWebPortal()
        {
            if (this.GetLicense().AllowWebPortal == false)
                return new VGAdministrationException("Your license does not allow Web Portal", VGAdministrationException.CodeError.LimitedLicence);

            return null;
        }

        private Exception _CheckAllowWebConsole()
        {
            if (this.GetLicense().AllowWebConsole == false)
                return new VGAdministrationException("Your license does not allow Web Console", VGAdministrationException.CodeError.LimitedLicence);

            return null;
        }
        private Exception _CheckAllowAdfsSystem()
        {
            if (this.GetLicense().AllowAdfsSystem == false)
                return new VGAdministrationException("Your license does not allow Adfs system", VGAdministrationException.CodeError.LimitedLicence);
            return null;

        }

        private Exception _CheckAllowDynamicPermission()
        {
            if (this.GetLicense().AllowDynamicPermission == false)
                return new VGAdministrationException("Your license does not allow dynamic permission", VGAdministrationException.CodeError.LimitedLicence);

            return null;
        }

        private Exception _CheckAllowVGGroup()
        {
            if (this.GetLicense().AllowVGGroup == false)
                return new VGAdministrationException("Your license does not allow visual-guard group", VGAdministrationException.CodeError.LimitedLicence);

            return null;
        }

        private Exception _CheckAllowAuditing()
        {
            if (this.GetLicense().AllowAuditing == false)
                return new VGAdministrationException("Your license does not allow auditing", VGAdministrationException.CodeError.LimitedLicence);

            return null;
        }

        private Exception _CheckAllowReporting()
        {
            if (this.GetLicense().AllowReporting == false)
                return new VGAdministrationException("Your license does not allow Reporting", VGAdministrationException.CodeError.LimitedLicence);

            return null;
        }

        private Exception _CheckAllowVGModule()
        {
            if (this.GetLicense().AllowVGModule == false)
                return new VGAdministrationException("Your license does not allow  VGModule", VGAdministrationException.CodeError.LimitedLicence);

            return null;
        }

        private Exception _CheckAllowVGModuleIdentity()
        {
            if (this.GetLicense().AllowVGModuleIdentity == false)
                return new VGAdministrationException("Your license does not allow  VGModule Identity", VGAdministrationException.CodeError.LimitedLicence);

            return null;
        }
        private Exception _CheckAllowPowerBuilder()
        {
            if (this.GetLicense().AllowPowerBuilder == false)
                return new VGAdministrationException("Your license does not allow PowerBuilder Application", VGAdministrationException.CodeError.LimitedLicence);

            return null;
        }
        private Exception _CheckAllowMonitoringFeature()
       {
            if (this.GetLicense().AllowMonitoring == false)
                return new VGAdministrationException("Your licence does not allow you to access Monitoring feature", VGAdministrationException.CodeError.LimitedLicence);

            return null;
        }

        //  23-07-2015  modification bug 13359 begin 
        /// <summary>
        /// Fetch Principal from Runtime and check if it is valid,
        /// </summary>
        /// <param name="ex">if principal is incorrect ex contains the exception</param>
        /// <returns>return Principal</returns>
        protected VGPrincipal TryGetPrincipal(out Exception ex)
        {
            return TryGetPrincipal(this.Runtime, out ex);
        }
        /// <summary>
        /// Reads runtime.Principal once. When it is null, ex carries a NoPrincipal
        /// VGAdministrationException and null is returned, so callers must test ex before using the
        /// result. Otherwise UpdatePrincipalToken runs before the cast to VGPrincipal, and that
        /// cast throws InvalidCastException for any other VGIPrincipal implementation.
        /// </summary>
        protected VGPrincipal TryGetPrincipal(VGSecurityRuntime runtime, out Exception ex)
        {
            VGIPrincipal principal = runtime.Principal;

            //If we don't have any principal
            if (principal == null)
            {
                ex = new VGAdministrationException("Current runtime doesn't have any loaded Principal", VGAdministrationException.CodeError.NoPrincipal);
                return null;
            }

            // Runs on every principal lookup made through TryGetPrincipal, and therefore before
            // every right check made through CheckHasPermission(Guid, string).
            this.UpdatePrincipalToken(principal);

            ex = null;
            return (VGPrincipal)principal;
        }

        /// <summary>
        /// Empty in the base class; subclasses can override it to act on the principal before each
        /// lookup returns.
        /// </summary>
        protected virtual void UpdatePrincipalToken(VGIPrincipal principal)
        {
        }

        /// <summary>
        /// Boolean form for a principal that is already known. It skips the runtime lookup and
        /// UpdatePrincipalToken.
        /// </summary>
        internal bool HasPermission(VGPrincipal principal, Guid permissionId, string permissionName)
        {
            return CheckHasPermission(principal, permissionId, permissionName) == null;
        }

        /// <summary>
        /// Resolves the runtime principal, then asks it for the right. Both failure cases return an
        /// exception with code NoPrincipal.
        /// </summary>
        protected Exception CheckHasPermission(Guid permissionId, string permissionName)
        {
            Exception ex = null;
            VGPrincipal principal = TryGetPrincipal(out ex);
            if (ex != null)
                return ex;

            return CheckHasPermission(principal, permissionId, permissionName);
        }

        private Exception CheckHasPermission(VGPrincipal principal, Guid permissionId, string permissionName)
        {
            // Every right checked in this class passes true as the second argument of
            // HasPermission. A missing right is reported with code NoPrincipal, the same code as a
            // missing principal, and permissionName appears only in the message.
            if (principal.HasPermission(permissionId, true) == false)
                return new VGAdministrationException(string.Format("You don't have '{0}' permission", permissionName), VGAdministrationException.CodeError.NoPrincipal);

            return null;
        }

        /// <summary>
        /// Checks only that a principal is present. Unlike TryGetPrincipal, it does not call
        /// UpdatePrincipalToken.
        /// </summary>
        private Exception _CheckPrincipal()
        {
            if (this.Runtime.Principal == null)
                return new VGAdministrationException("You do not have a principal in your current VGRuntime", VGAdministrationException.CodeError.NoPrincipal);

            return null;
        }

        protected bool HasPrincipal()
        {
            return this.Runtime.Principal != null;
        }

        /// <summary>
        /// A missing principal becomes false here instead of an exception.
        /// </summary>
        protected bool HasPermission(Guid permissionId)
        {
            Exception ex = null;
            VGPrincipal principal = TryGetPrincipal(out ex);
            if (ex != null)
                return false;

            return principal.HasPermission(permissionId, true);
        }

        protected Exception HasAppLevel(VGMembershipAccessLevel level)
        {
            // Uses this.Runtime.ApplicationId as the application.
            return HasAppLevel(this.Runtime.ApplicationId, level);
        }

        /// <summary>
        /// Compares levels by enum order: the request passes when the wanted level is at or below
        /// the current one. For example, asking for Default when the current level is Default
        /// passes, since level &lt;= currentLevel holds.
        /// </summary>
        protected Exception HasAppLevel(Guid appId, VGMembershipAccessLevel level)
        {
            VGMembershipAccessLevel currentLevel = GetAppLevel2(appId);

            if (level <= currentLevel)
                return null;

            return new VGAdministrationException("The membership level of this application is too low", VGAdministrationException.CodeError.NoAccess);
        }

        /// <summary>
        /// The level for ConsoleManagerId is always Default. On a cache miss, a
        /// VGSecurityAdministrationController loads the application through its connection and
        /// stores it in its controller cache; any other instance returns Default without loading
        /// anything.
        /// </summary>
        private VGMembershipAccessLevel GetAppLevel2(Guid appId)
        {

            if (appId == VGSecurityAdministrationBase.ConsoleManagerId)
                return VGMembershipAccessLevel.Default;

            var cache = this.Runtime.Cache;

            if (!cache.ApplicationMemberShipLevel.KeyExist(appId))
            {
                if (this is VGSecurityAdministrationController)
                {
                    var controller = (VGSecurityAdministrationController)this;
                    // The application is fetched and stored in Controller.Cache.Application. The
                    // level lookup below then reads this.Runtime.Cache.ApplicationMemberShipLevel.
                    VGIApplicationInformation app = controller.Controller.Connection.GetApplication(appId);
                    controller.Controller.Cache.Application.Set(app);
                }
                else
                {
                    //if the value is not in cache they are not access

                    return VGMembershipAccessLevel.Default;
                }
            }
            // On a hit, or after the controller has loaded the application, the level comes from
            // the runtime cache's ApplicationMemberShipLevel.
            return cache.ApplicationMemberShipLevel.GetEntityById(appId);
        }

        /// <summary>
        /// Virtual, cache-only variant: a miss returns Default without loading anything, unlike
        /// GetAppLevel2.
        /// </summary>
        protected virtual VGMembershipAccessLevel GetAppLevel(Guid appId)
        {

            if (appId == VGSecurityAdministrationBase.ConsoleManagerId)
                return VGMembershipAccessLevel.Default;

            var cache = this.Runtime.Cache;

            if (!cache.ApplicationMemberShipLevel.KeyExist(appId))
            {
                //if the value is not in cache they are not access 
                return VGMembershipAccessLevel.Default;
            }
            return cache.ApplicationMemberShipLevel.GetEntityById(appId);
        }
        /// <summary>
        /// Builds a new list of the eleven system permission-set ids on each read, so changing the
        /// returned list does not affect later reads.
        /// </summary>
        private List<Guid> GetAllSystemPermissionSetID 
        {
            get {
                List<Guid> ListSystemPermission = new List<Guid>();
                ListSystemPermission.Add(VGSecurityAdministrationBase.PermissionSetId_Auditor);
                ListSystemPermission.Add(VGSecurityAdministrationBase.PermissionSetId_Deployer);
                ListSystemPermission.Add(VGSecurityAdministrationBase.PermissionSetId_Developer);
                ListSystemPermission.Add(VGSecurityAdministrationBase.PermissionSetId_Developer_Deployer);
                ListSystemPermission.Add(VGSecurityAdministrationBase.PermissionSetId_FullTrust);
                ListSystemPermission.Add(VGSecurityAdministrationBase.PermissionSetId_Generate_Documention);
                ListSystemPermission.Add(VGSecurityAdministrationBase.PermissionSetId_Restricted_Auditor);
                ListSystemPermission.Add(VGSecurityAdministrationBase.PermissionSetId_Restricted_Developer);
                ListSystemPermission.Add(VGSecurityAdministrationBase.PermissionSetId_Restricted_Developer_Deployer);
                ListSystemPermission.Add(VGSecurityAdministrationBase.PermissionSetId_Restricted_User_Administrator);
                ListSystemPermission.Add(VGSecurityAdministrationBase.PermissionSetId_User_Administor);
                return ListSystemPermission;
            }
        }
        /// <summary>
        /// Static. Each read builds a new list of the thirteen system permission-folder ids.
        /// </summary>
        internal static List<Guid> GetAllSystemPermissionFolderID
        {
            get
            {
                List<Guid> ListSystemPermission = new List<Guid>();
                ListSystemPermission.Add(VGSecurityAdministrationBase.FolderPermissionIdAdfs);
                ListSystemPermission.Add(VGSecurityAdministrationBase.FolderPermissionIdApplications);
                ListSystemPermission.Add(VGSecurityAdministrationBase.FolderPermissionIdAuditAndReporting);
                ListSystemPermission.Add(VGSecurityAdministrationBase.FolderPermissionIdDomains);
                ListSystemPermission.Add(VGSecurityAdministrationBase.FolderPermissionIdGroups);
                ListSystemPermission.Add(VGSecurityAdministrationBase.FolderPermissionIdPermissions);
                ListSystemPermission.Add(VGSecurityAdministrationBase.FolderPermissionIdPermissionSets);
                ListSystemPermission.Add(VGSecurityAdministrationBase.FolderPermissionIdRepository);
                ListSystemPermission.Add(VGSecurityAdministrationBase.FolderPermissionIdRoles);
                ListSystemPermission.Add(VGSecurityAdministrationBase.FolderPermissionIdUserInterfaceManagement);
                ListSystemPermission.Add(VGSecurityAdministrationBase.FolderPermissionIdUsers);
                ListSystemPermission.Add(VGSecurityAdministrationBase.FolderPermissionIdWebConsole);
                ListSystemPermission.Add(VGSecurityAdministrationBase.FolderPermissionIdWebPortal);
                return ListSystemPermission;
            }
        }
        #endregion

        // For workflow
        #region Process
        /// <summary>
        /// check if the principal has the permission to import a definition file.
        /// </summary>
        /// <returns>True if the user can import definition, otherwise false.</returns>
        public bool CanImportProcess()
        {
            return _CheckImportProcess() == null;
        }

        /// <summary>
        /// check if the principal has the permission to export a definition file.
        /// </summary>
        /// <returns>True if the user can export definition file, otherwise false.</returns>
        public bool CanExportProcess()
        {
            return _CheckExportProcess() == null;
        }

        /// <summary>
        /// check if the principal has the permission to duplicate a process.
        /// </summary>
        /// <returns>True if the user can duplicate a process, otherwise false.</returns>
        public bool CanDuplicateProcess()
        {
            return _CheckDuplicateProcess() == null;
        }

        /// <summary>
        /// Check if the principal has the permission to create a process.
        /// </summary>
        /// <returns>True if the user can create a process, otherwise false.</returns>
        public bool CanCreateWorkFlowProcess()
        {
            // True only when _CheckCreateWorkFlowProcess returns null.
            return _CheckCreateWorkFlowProcess() == null;
        }

        /// <summary>
        /// Check if the principal has the permission to update a process.
        /// </summary>
        /// <returns>True if the user can update a process, otherwise false.</returns>
        public bool CanUpdateWorkFlowProcess()
        {
            return _CheckUpdateWorkFlowProcess() == null;
        }

        /// <summary>
        /// Check if the principal has the permission to delete a process.
        /// </summary>
        /// <returns>True if the user can delete a process, otherwise false.</returns>
        public bool CanDeleteWorkFlowProcess()
        {
            return _CheckDeleteWorkFlowProcess() == null;
        }

        /// <summary>
        /// Check if the principal has the permission to read a process.
        /// </summary>
        /// <returns>True if the user can read a process, otherwise false.</returns>
        public bool CanReadWorkFlowProcess()
        {
            return _CheckReadWorkFlowProcess() == null;
        }

        /// <summary>
        /// Check if the principal has the permission to execute a process.
        /// </summary>
        /// <returns>True if the user can execute a process, otherwise false.</returns>
        public bool CanExecuteWorkFlowProcess()
        {
            return _CheckExecuteWorkFlowProcess() == null;
        }

        /// <summary>
        /// Check if the principal has the permission to import a definition file.
        /// </summary>
        public void CheckImportProcess()
        {
            Exception ex = _CheckImportProcess();
            if (ex != null)
                throw ex;
        }

        /// <summary>
        /// Importing needs the workflow license flag, everything that process creation requires,
        /// and then the CanImportWorkFlowProcess right.
        /// </summary>
        private Exception _CheckImportProcess()
        {
            Exception ex = _CheckAllowWorkflow();
            if (ex != null)
                return ex;

            ex = _CheckCreateWorkFlowProcess();
            if (ex != null)
                return ex;

            ex = this.CheckHasPermission(VGSecurityAdministrationBase.PermissionIdCanImportWorkFlowProcess, "CanImportProcess");
            // Any exception from the import-right check, including a missing principal, is
            // replaced by a NoAccess exception. Callers therefore get NoAccess here, never the
            // NoPrincipal code that CheckHasPermission uses.
            if (ex != null)
                return new VGAdministrationException("You dont' have rights to import process.", VGAdministrationException.CodeError.NoAccess);

            return null;
        }

        /// <summary>
        /// Check if the principal has the permission to export a definition file.
        /// </summary>
        public void CheckExportProcess()
        {
            // Throws the result of _CheckExportProcess. CanExportProcess gives the same answer as
            // a bool.
            Exception ex = _CheckExportProcess();
            if (ex != null)
                throw ex;
        }
        #endregion
    }
}
