using Talmerex.VisualGuard.Security.App;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.CraftSystem.Security;
using Talmerex.VisualGuard.Security.Repository.License;
using System;
using System.Diagnostics.CodeAnalysis;
using Talmerex.VisualGuard.Security;

namespace Talmerex.VisualGuard.Security.Membership
{
    /// <summary>
    /// Provides access to all security administration points.
    /// </summary>
    public sealed class VGAdministrationInstance : VGIMembershipInstance
    {
        private VGSecurityRuntime __runtime;
        /// <summary>
        /// The administration object is created once per instance and never replaced. Every
        /// permission check below and the nested feature objects share it.
        /// </summary>
        readonly VGSecurityAdministrationBase _securityAdministration;

        /// <summary>
        /// Gets the console manager id.
        /// </summary>
        /// <value>The console manager id.</value>
        public Guid ConsoleManagerId { get { return VGApplicationInformation.VisualGuardConsoleId; } }

        internal VGAdministrationInstance(VGSecurityRuntime runtime)
        {
            this.__runtime = runtime;
            // It is built from the same runtime passed in, so the checks and the membership
            // runtime always agree on the repository they talk to.
            this._securityAdministration = new VGSecurityAdministrationBase(runtime);
        }
        VGSecurityRuntime VGIMembershipInstance.Runtime { get { return this.__runtime; } }
        /// <summary>
        /// This exposes the same object as _securityAdministration. Checks that go through this
        /// property and checks that read the field directly hit identical state.
        /// </summary>
        internal VGSecurityAdministrationBase AdministrationInternal { get { return this._securityAdministration; } }

        /// <summary>
        /// Determines whether this instance can read the Security Repository used at runtime.
        /// </summary>
        /// <returns>
        /// <c>true</c> if this instance can read repository; otherwise, <c>false</c>.
        /// </returns>
        public bool CanReadRepository() { return _securityAdministration.CanReadRepository(); }

        /// <summary>
        /// Determines whether this instance can update the Security Repository.
        /// </summary>
        /// <returns>
        /// <c>true</c> if this instance can update repository; otherwise, <c>false</c>.
        /// </returns>
        public bool CanUpdateRepository() { return _securityAdministration.CanUpdateRepository(); }

        /// <summary>
        /// Determines whether this instance can delete the Security Repository.
        /// </summary>
        /// <returns>
        /// <c>true</c> if this instance can delete repository; otherwise, <c>false</c>.
        /// </returns>
        public bool CanDeleteRepository() { return _securityAdministration.CanDeleteRepository(); }

        /// <summary>
        /// Determines whether this instance can update the Password Policy.
        /// </summary>
        /// <returns>
        /// <c>true</c> if this instance can update password policy; otherwise, <c>false</c>.
        /// </returns>
        public bool CanUpdatePasswordPolicy() { return _securityAdministration.CanUpdatePasswordPolicy(); }

        /// <summary>
        /// Determines whether this instance can deploy the Security Repository.
        /// </summary>
        /// <returns>
        /// <c>true</c> if this instance can deploy repository; otherwise, <c>false</c>.
        /// </returns>
        public bool CanDeployRepository() { return _securityAdministration.CanDeployRepository(); }

        // Audit

        /// <summary>
        /// Determines whether this instance can read all the events in the SecurityAudit-EventLog.
        /// </summary>
        /// <returns>
        /// <c>true</c> if this instance can read the SecurityAudit-EventLog; otherwise, <c>false</c>.
        /// </returns>
        public bool CanReadEventLog() { return _securityAdministration.CanReadEventLog(); }

        /// <summary>
        /// Determines whether this instance can read the events in the SecurityAudit-EventLog for a given Application.
        /// </summary>
        /// <param name="app">The VG managed application for which to test reading events access.</param>
        /// <returns>
        /// <c>true</c> if this instance can read the events in the SecuityAudit-EventLog for the given Application; otherwise, <c>false</c>.
        /// </returns>
        public bool CanReadEventLog(VGApplication app) { return _securityAdministration.CanReadEventLog(app.RepositoryId); }

        /// <summary>
        /// Determines whether this instance can edit the description of an <see cref="EventLogCategory">EventLogCategory</see>.
        /// </summary>
        /// <returns>
        /// <c>true</c> if this instance can edit the description of an EventLogCategory; otherwise, <c>false</c>.
        /// </returns>
        public bool CanEditEventLogCategory() { return _securityAdministration.CanEditEventLogCategory(); }

        /// <summary>
        /// Determines whether this instance can clean the SecurityAudit-EventLog.
        /// </summary>
        /// <returns>
        /// <c>true</c> if this instance can clean the SecurityAudit-EventLog; otherwise, <c>false</c>.
        /// </returns>
        public bool CanCleanEventLog() { return _securityAdministration.CanCleanEventLog(); }

        /// <summary>
        /// Determines whether this instance can generate documentation for every applications.
        /// </summary>
        /// <returns>
        /// <c>true</c> if this instance can generate documentation for every application; otherwise, <c>false</c>.
        /// </returns>
        public bool CanGenerateDocumentation() { return _securityAdministration.CanGenerateDocumentation(); }

        /// <summary>
        /// Determines whether this instance can generate application documentation for the specified application.
        /// </summary>
        /// <param name="app">The VG managed application for which to generate documentation.</param>
        /// <returns>
        /// <c>true</c> if this instance can generate documentation for the specified application; otherwise, <c>false</c>.
        /// </returns>
        public bool CanGenerateDocumentation(VGApplication app) { return _securityAdministration.CanGenerateDocumentation(app.RepositoryId); }

        /// <summary>
        /// Determines whether this instance can replace the communication key.
        /// </summary>
        /// <returns>
        /// <c>true</c> if this instance is a visualGuard administrator; otherwise, <c>false</c>.
        /// </returns>
        public bool CanReplaceCommunicationKey() { return _securityAdministration.CanReplaceCommunicationKey(); }

        /// <summary>
        /// Determines whether this instance can replace the storage key.
        /// </summary>
        /// <returns>
        /// <c>true</c> if this instance can replace the storage key; otherwise, <c>false</c>.
        /// </returns>
        public bool CanReplaceStorageKey() { return _securityAdministration.CanReplaceStorageKey(); }

        /// <summary>
        /// Determines whether this instance can activate a communication or storage key.
        /// </summary>
        /// <returns>
        /// <c>true</c> if this instance can activate a key; otherwise, <c>false</c>.
        /// </returns>
        public bool CanActivateKey() { return _securityAdministration.CanActiveKey(); }

        /// <summary>
        /// Determines whether this instance can backup an encryption key.
        /// </summary>
        /// <returns>
        /// <c>true</c> if this instance can backup an encryption key; otherwise, <c>false</c>.
        /// </returns>
        public bool CanBackupEncryptionKey() { return _securityAdministration.CanBackupKey(); }

        // MFA
        /// <summary>
        /// Determines whether this instance can read the MFA policy.
        /// </summary>
        /// <returns>
        ///<c>true</c> if this instance can read the MFA policy; otherwise, <c>false</c>.
        /// </returns>
        public bool CanReadMFAPolicy() { return _securityAdministration.CanReadMFAPolicy(); }

        /// <summary>
        /// Determines whether this instance can read the MFA policy of application
        /// </summary>
        /// <returns>
        ///<c>true</c> if this instance can read the MFA policy; otherwise, <c>false</c>.
        /// </returns>
        public bool CanReadMFAPolicy(VGApplication vgApp)
        {
            // Unlike most application overloads in this class, a null app here gives an
            // ArgumentNullException with the parameter name.
            VGArgumentValidation.CheckForNullReference(vgApp, "vgApp");
            // The MFA checks key on app.Id, not RepositoryId as the event-log and documentation
            // checks do.
            return _securityAdministration.CanReadMFAPolicy(vgApp.Id);
        }

        /// <summary>
        /// Determines whether this instance can update the MFA policy
        /// </summary>
        /// <returns>
        ///<c>true</c> if this instance can update the MFA policy; otherwise, <c>false</c>.
        /// </returns>
        public bool CanUpdateMFAPolicy() { return _securityAdministration.CanUpdateMFAPolicy(); }

        /// <summary>
        /// Determines whether this instance can update the MFA policy of application
        /// </summary>
        /// <returns>
        ///<c>true</c> if this instance can update the MFA policy; otherwise, <c>false</c>.
        /// </returns>
        public bool CanUpdateMFAPolicy(VGApplication vgApp)
        {
            // The null check mirrors the read overload, so both MFA overloads fail the same way on
            // null.
            VGArgumentValidation.CheckForNullReference(vgApp, "vgApp");
            // Update is keyed on app.Id, matching the read check above.
            return _securityAdministration.CanUpdateMFAPolicy(vgApp.Id);
        }

        // Module Plugin
        /// <summary>
        /// Determines whether this instance can add a Module Plugin
        /// </summary>
        /// <returns>
        /// <c>true</c> if this instance can add a Module Plugin; otherwise, <c>false</c>.
        /// </returns>
        public bool CanAddModule()
        {
            // This goes through AdministrationInternal, which is the same object as the field used
            // elsewhere. Switching between the two changes nothing.
            return AdministrationInternal.CanAddModule();
        }

        /// <summary>
        /// Determines whether this instance can update a Module Plugin.
        /// </summary>
        /// <returns>
        /// <c>true</c> if this instance can update a Module Plugin; otherwise, <c>false</c>.
        /// </returns>
        public bool CanUpdateModule()
        {
            return AdministrationInternal.CanUpdateModule();
        }


        /// <summary>
        /// Determines whether this instance can configure a Module Plugin.
        /// </summary>
        /// <returns>
        /// <c>true</c> if this instance can configure a Module Plugin; otherwise, <c>false</c>.
        /// </returns>
        public bool CanConfigureModule()
        {
            return AdministrationInternal.CanConfigureModule();
        }

        /// <summary>
        /// Determines whether this instance can delete a Module Plugin.
        /// </summary>
        /// <returns>
        /// <c>true</c> if this instance can delete a Module Plugin; otherwise, <c>false</c>.
        /// </returns>
        public bool CanDeleteModule()
        {
            return AdministrationInternal.CanDeleteModule();
        }

        /// <summary>
        /// Determines whether this instance can read all the VisualGuard Modules Plugin entries.
        /// If the right to read modules plugin is granted.
        /// Only grant or assign module menu will be displayed.
        /// The Modules Grid will display all modules with filtering on Applications the administrator use.
        /// </summary>
        /// <returns>
        /// <c>true</c> if this instance can read all VisualGuard Modules Plugin entries; otherwise, <c>false</c>.
        /// </returns>
        public bool CanReadAllModules()
        {
            // This answers only whether all module entries may be read. How the module grid
            // filters by application is not decided here.
            return AdministrationInternal.CanReadAllModules();
        }


        //Group
        /// <summary>
        /// Determines whether this instance can create a root group.
        /// </summary>
        /// <returns>
        /// <c>true</c> if this instance can create a root group; otherwise, <c>false</c>.
        /// </returns>
        public bool CanCreateRootGroup()
        {
            return _securityAdministration.CanCreateRootGroup();
        }

        /// <summary>
        /// Determines whether this instance can create a sub group (that is a group that possesses a parent group).
        /// </summary>
        /// <returns>
        /// <c>true</c> if this instance can create a sub group; otherwise, <c>false</c>.
        /// </returns>
        public bool CanCreateSubGroup()
        {
            return _securityAdministration.CanCreateSubGroup();
        }

        /// <summary>
        /// Determines whether this instance can create a group.
        /// </summary>
        /// <returns>
        /// <c>true</c> if this instance can create a group; otherwise, <c>false</c>.
        /// </returns>
        public bool CanCreateGroup()
        {
            return _securityAdministration.CanCreateGroup();
        }

        /// <summary>
        /// Determines whether this instance can create a group.
        /// </summary>
        /// <param name="groupParent">The parent Group.</param>
        /// <returns>
        /// <c>true</c> if this instance can createa  group for the specified user; otherwise, <c>false</c>.
        /// </returns>
        public bool CanCreateGroup(VGGroup groupParent)
        {
            // The check receives the group's original stored information, so unsaved edits to the
            // parent group do not affect the answer. A null parent throws NullReferenceException.
            return _securityAdministration.CanCreateGroup(groupParent.VGGroupInformationOriginal);
        }


        /// <summary>
        /// Determines whether this instance can read a group.
        /// </summary>
        /// <returns>
        /// <c>true</c> if this instance can read a group; otherwise, <c>false</c>.
        /// </returns>
        public bool CanReadGroup()
        {
            return _securityAdministration.CanReadGroup();
        }

        /// <summary>
        /// Determines whether this instance can read all the groups in the security repository.
        /// </summary>
        /// <returns>
        /// <c>true</c> if this instance can read all groups; otherwise, <c>false</c>.
        /// </returns>
        public bool CanReadAllGroups()
        {
            return _securityAdministration.CanReadAllGroups();
        }

        /// <summary>
        /// Determines whether this instance can update a group.
        /// </summary>
        /// <param name="group">The group to check for update.</param>
        /// <returns>
        /// <c>true</c> if this instance can update the specified group; otherwise, <c>false</c>.
        /// </returns>
        public bool CanUpdateGroup(VGGroup group)
        {
            // The update check also uses the stored original of the group, not its pending edits.
            // Moving a group in memory does not change what this returns until it is saved.
            return _securityAdministration.CanUpdateGroup(group.VGGroupInformationOriginal);
        }

        /// <summary>
        /// Determines whether this instance can delete a group.
        /// </summary>
        /// <returns>
        /// <c>true</c> if this instance can delete a group; otherwise, <c>false</c>.
        /// </returns>
        public bool CanDeleteGroup()
        {
            return _securityAdministration.CanDeleteGroup();
        }

        /// <summary>
        /// Determines whether this instance can delete a group..
        /// </summary>
        /// <param name="group">The group to check for deletion access.</param>
        /// <returns>
        /// <c>true</c> if this instance can delete the specified group; otherwise, <c>false</c>.
        /// </returns>
        public bool CanDeleteGroup(VGGroup group)
        {
            // The deletion check likewise looks at the stored original of the group.
            return _securityAdministration.CanDeleteGroup(group.VGGroupInformationOriginal);
        }

        /// <summary>
        /// Determines whether this instance can create a group profile attribute.
        /// </summary>
        /// <returns>
        /// <c>true</c> if this instance can create a group profile attribute; otherwise, <c>false</c>.
        /// </returns>
        public bool CanCreateGroupProfileAttribute()
        {
            return _securityAdministration.CanCreateGroupProfileAttribute();
        }

        /// <summary>
        /// Determines whether this instance can update a group profile attribute.
        /// </summary>
        /// <returns>
        /// <c>true</c> if this instance can update a group profile attribute; otherwise, <c>false</c>.
        /// </returns>
        public bool CanUpdateGroupProfileAttribute()
        {
            return _securityAdministration.CanUpdateGroupProfileAttribute();
        }

        /// <summary>
        /// Determines whether this instance can delete a group profile attribute.
        /// </summary>
        /// <returns>
        /// <c>true</c> if this instance can delete a group profile attribute; otherwise, <c>false</c>.
        /// </returns>
        public bool CanDeleteGroupProfileAttribute()
        {
            return _securityAdministration.CanDeleteGroupProfileAttribute();
        }

        /// <summary>
        /// Determines whether this instance can read all the group profile attributes.
        /// </summary>
        /// <returns>
        /// <c>true</c> if this instance can read all group profile attributes; otherwise, <c>false</c>.
        /// </returns>
        public bool CanReadAllGroupProfileAttributes()
        {
            return _securityAdministration.CanReadAllGroupProfileAttributes();
        }

        // Application

        /// <summary>
        /// Determines whether this instance can create and read an application.
        /// </summary>
        /// <returns>
        /// <c>true</c> if this instance can create and read an application; otherwise, <c>false</c>.
        /// </returns>
        public bool CanCreateAndReadApplication()
        {
            return _securityAdministration.CanCreateAndReadApplication();
        }

        /// <summary>
        /// Determines whether this instance can read all application.
        /// </summary>
        /// <returns>
        /// <c>true</c> if this instance can read all applications; otherwise, <c>false</c>.
        /// </returns>
        public bool CanReadAllApplication()
        {
            return _securityAdministration.CanReadAllApplication();
        }

        /// <summary>
        /// Determines whether this instance can read the specified application.
        /// </summary>
        /// <param name="app">The managed application.</param>
        /// <returns>
        /// <c>true</c> if this instance can read the specified application; otherwise, <c>false</c>.
        /// </returns>
        public bool CanReadApplication(VGApplication app)
        {
            // Reading is decided by RepositoryId. A null app throws NullReferenceException.
            return _securityAdministration.CanReadApplication(app.RepositoryId);
        }

        /// <summary>
        /// Determines whether this instance can update the specified application.
        /// </summary>
        /// <param name="app">The managed application.</param>
        /// <returns>
        /// <c>true</c> if this instance can update the specified application; otherwise, <c>false</c>.
        /// </returns>
        public bool CanUpdateApplication(VGApplication app)
        {
            // Update is decided by RepositoryId.
            return _securityAdministration.CanUpdateApplication(app.RepositoryId);
        }

        /// <summary>
        /// Determines whether this instance can delete repository data relating to the specified application.
        /// </summary>
        /// <param name="app">The managed application.</param>
        /// <returns>
        /// <c>true</c> if this instance can delete the specified application and its repository data; otherwise,
        /// <c>false</c>.
        /// </returns>
        public bool CanDeleteApplication(VGApplication app)
        {
            // Deletion is decided by RepositoryId.
            return _securityAdministration.CanDeleteApplication(app.RepositoryId);
        }

        /// <summary>
        /// Determines whether this instance can deploy the specified application (that is: enable repository data export for the specified application for deployment to another repository).
        /// </summary>
        /// <param name="app">The managed application.</param>
        /// <returns>
        /// <c>true</c> if this instance can deploy the specified application; otherwise, <c>false</c>.
        /// </returns>
        public bool CanDeployApplication(VGApplication app)
        {
            // Deployment is decided by RepositoryId.
            return _securityAdministration.CanDeployApplication(app.RepositoryId);
        }

        /// <summary>
        /// Determines whether this instance can read the specified application attributes.
        /// </summary>
        /// <param name="app">The managed application.</param>
        /// <returns>
        /// <c>true</c> if this instance can read the specified application attributes; otherwise, <c>false</c>.
        /// </returns>
        public bool CanReadApplicationAttributes(VGApplication app)
        {
            // Attribute reading is keyed on app.Id, not RepositoryId, unlike the read, update and
            // delete checks above.
            return _securityAdministration.CanReadApplicationAttributes(app.Id);
        }

        /// <summary>
        /// Determines whether this instance can manage the specified application attributes.
        /// </summary>
        /// <param name="app">The managed application.</param>
        /// <returns>
        /// <c>true</c> if this instance can manage the specified application attributes; otherwise, <c>false</c>.
        /// </returns>
        public bool CanManageApplicationAttributes(VGApplication app)
        {
            // Attribute management is keyed on app.Id.
            return _securityAdministration.CanManageApplicationAttributes(app.Id);
        }

        /// <summary>
        /// Determines whether this instance can update portal and default landing page of the specifeid application.
        /// </summary>
        /// <param name="app">The managed application.</param>
        /// <returns>
        /// <c>true</c> if this instance can update the WebPortal specified application; otherwise, <c>false</c>.
        /// </returns>
        public bool CanUpdateApplicationWebPortal(VGApplication app)
        {
            // The web portal check is keyed on app.Id.
            return _securityAdministration.CanUpdateApplicationWebPortal(app.Id);
        }

        // Deployment

        /// <summary>
        /// Determines whether this instance can import deployment.
        /// </summary>
        /// <returns>
        /// <c>true</c> if this instance can import deployment; otherwise, <c>false</c>.
        /// </returns>
        public bool CanImportDeployement()
        {
            // The public name is spelled CanImportDeployement but calls CanImportDeployment.
            // Renaming the public method would break existing callers.
            return _securityAdministration.CanImportDeployment();
        }

        // Role

        /// <summary>
        /// Determines whether this instance can create roles.
        /// </summary>
        /// <returns>
        /// <c>true</c> if this instance can create roles; otherwise, <c>false</c>.
        /// </returns>
        public bool CanCreateRoles()
        {
            return _securityAdministration.CanCreateRoles();
        }

        /// <summary>
        /// Determines whether this instance can create application role for the specified application.
        /// </summary>
        /// <param name="app">The VG managed application for which to allow role creation.</param>
        /// <returns>
        /// <c>true</c> if this instance can create application role for the specified application; otherwise, <c>false</c>.
        /// </returns>
        public bool CanCreateApplicationRoles(VGApplication app)
        {
            // Role creation for one application is decided by its RepositoryId.
            return _securityAdministration.CanCreateApplicationRoles(app.RepositoryId);
        }

        /// <summary>
        /// Determines whether this instance can create shared roles.
        /// </summary>
        /// <returns>
        /// <c>true</c> if this instance can create shared roles; otherwise, <c>false</c>.
        /// </returns>
        public bool CanCreateSharedRoles()
        {
            return _securityAdministration.CanCreateSharedRoles();
        }

        /// <summary>
        /// Determines whether this instance can create system roles.
        /// </summary>
        /// <returns>
        /// <c>true</c> if this instance can create system roles; otherwise, <c>false</c>.
        /// </returns>
        public bool CanCreateSystemRoles()
        {
            return _securityAdministration.CanCreateSystemRoles();
        }

        /// <summary>
        /// Determines whether this instance can read roles.
        /// </summary>
        /// <returns>
        /// <c>true</c> if this instance can read roles; otherwise, <c>false</c>.
        /// </returns>
        public bool CanReadRole()
        {
            return _securityAdministration.CanReadRole();
        }

        /// <summary>
        /// Determines whether this instance can read all the shared roles.
        /// </summary>
        /// <returns>
        /// <c>true</c> if this instance can read all shared roles; otherwise, <c>false</c>.
        /// </returns>
        public bool CanReadSharedRole()
        {
            return _securityAdministration.CanReadSharedRole();
        }

        /// <summary>
        /// Determines whether this instance can read all the system roles.
        /// </summary>
        /// <returns>
        /// <c>true</c> if this instance can read all system roles; otherwise, <c>false</c>.
        /// </returns>
        public bool CanReadSystemRole()
        {
            return _securityAdministration.CanReadSystemRole();
        }

        /// <summary>
        /// Determines whether this instance can read the application specific role for the specified applications.
        /// </summary>
        /// <param name="app">The managed application.</param>
        /// <returns>
        /// <c>true</c> if this instance can read the specifed application specific roles; otherwise, <c>false</c>.
        /// </returns>
        public bool CanReadApplicationRoleForApplication(VGApplication app)
        {
            // Reading application roles is decided by RepositoryId.
            return _securityAdministration.CanReadApplicationRoleForApplication(app.RepositoryId);
        }

        /// <summary>
        /// Determines whether this instance can read the specified role.
        /// </summary>
        /// <param name="vgRole">The managed role.</param>
        /// <returns>
        /// <c>true</c> if this instance can read the specified role, otherwise, <c>false</c>.
        /// </returns>
        public bool CanReadRole(VGRole vgRole)
        {
            // The whole role object is passed, not an id, so the decision may depend on any of its
            // properties. A null role is not checked here.
            return _securityAdministration.CanReadRole(vgRole);
        }

        /// <summary>
        /// Determines whether this instance can update the specified role.
        /// </summary>
        /// <param name="vgRole">The managed role.</param>
        /// <returns>
        /// <c>true</c> if this instance can update the specified role; otherwise, <c>false</c>.
        /// </returns>
        public bool CanUpdateRole(VGRole vgRole)
        {
            // The role object is passed whole, as in the read check.
            return _securityAdministration.CanUpdateRole(vgRole);
        }

        /// <summary>
        /// Determines whether this instance can delete a role.
        /// </summary>
        /// <returns>
        /// <c>true</c> if this instance can delete a role; otherwise, <c>false</c>.
        /// </returns>
        public bool CanDeleteRole()
        {
            return _securityAdministration.CanDeleteRole();
        }

        /// <summary>
        /// Determines whether this instance can delete a shared role.
        /// </summary>
        /// <returns>
        /// <c>true</c> if this instance can delete a shared role; otherwise, <c>false</c>.
        /// </returns>
        public bool CanDeleteSharedRole()
        {
            return _securityAdministration.CanDeleteSharedRole();
        }

        /// <summary>
        /// Determines whether this instance can delete the specified role.
        /// </summary>
        /// <param name="vgRole">The managed role.</param>
        /// <returns>
        /// <c>true</c> if this instance can delete the specified role; otherwise, <c>false</c>.
        /// </returns>
        public bool CanDeleteRole(VGRole vgRole)
        {
            // The role object is passed whole.
            return _securityAdministration.CanDeleteRole(vgRole);
        }

        /// <summary>
        /// Determines whether this instance can update role profile attributes.
        /// </summary>
        /// <returns>
        /// <c>true</c> if this instance can update role profile attributes; otherwise, <c>false</c>.
        /// </returns>
        public bool CanUpdateRoleProfileAttribute()
        {
            return _securityAdministration.CanUpdateRoleProfileAttribute();
        }

        /// <summary>
        /// Determines whether this instance can delete role profile attributes.
        /// </summary>
        /// <returns>
        /// <c>true</c> if this instance can delete role profile attributes; otherwise, <c>false</c>.
        /// </returns>
        public bool CanDeleteRoleProfileAttribute()
        {
            return _securityAdministration.CanDeleteRoleProfileAttribute();
        }

        /// <summary>
        /// Determines whether this instance can create role profile attributes.
        /// </summary>
        /// <returns>
        /// <c>true</c> if this instance can create profile attributes; otherwise, <c>false</c>.
        /// </returns>
        public bool CanCreateRoleProfileAttribute()
        {
            return _securityAdministration.CanCreateRoleProfileAttribute();
        }

        /// <summary>
        /// Determines whether this instance can all read role profile attributes.
        /// </summary>
        /// <returns>
        /// <c>true</c> if this instance can read all profile attributes; otherwise, <c>false</c>.
        /// </returns>
        public bool CanReadAllRoleProfileAttributes()
        {
            return _securityAdministration.CanReadAllRoleProfileAttributes();
        }

        // User

        /// <summary>
        /// Determines whether this instance can force a password.
        /// </summary>
        /// <returns>
        /// <c>true</c> if this instance can force a password; otherwise, <c>false</c>.
        /// </returns>
        public bool CanForcePassword()
        {
            return _securityAdministration.CanForcePassword();
        }

        /// <summary>
        /// Determines whether this instance can create a user.
        /// </summary>
        /// <returns>
        /// <c>true</c> if this instance can create a user; otherwise, <c>false</c>.
        /// </returns>
        public bool CanCreateUser()
        {
            return _securityAdministration.CanCreateUser();
        }

        /// <summary>
        /// Determines whether this instance can createa  user in the group.
        /// </summary>
        /// <param name="group">The group.</param>
        /// <returns>
        /// <c>true</c> if this instance can createa  user for the specified group; otherwise, <c>false</c>.
        /// </returns>
        public bool CanCreateUserWithGroup(VGGroup group)
        {
            // The group's stored original is what is checked, so unsaved edits do not change the
            // answer. A null group throws NullReferenceException.
            return _securityAdministration.CanCreateUserWithGroup(group.VGGroupInformationOriginal);
        }

        /// <summary>
        /// Determines whether this instance can create a user.
        /// </summary>
        /// <returns>
        /// <c>true</c> if this instance can createa user; otherwise, <c>false</c>.
        /// </returns>
        public bool CanCreateUserWithGroup()
        {
            return _securityAdministration.CanCreateUserWithGroup();
        }

        /// <summary>
        /// Determines whether this instance can duplicate a user.
        /// </summary>
        /// <returns>
        /// <c>true</c> if this instance can duplicate a user; otherwise, <c>false</c>.
        /// </returns>
        public bool CanDuplicateUser()
        {
            return _securityAdministration.CanDuplicateUser();
        }

        /// <summary>
        /// Determines whether this instance can read all the users
        /// </summary>
        /// <returns>
        /// <c>true</c> if this instance can read all users; otherwise, <c>false</c>.
        /// </returns>
        public bool CanReadAllUsers()
        {
            return _securityAdministration.CanReadAllUsers();
        }

        /// <summary>
        /// Determines whether this instance can read a user.
        /// </summary>
        /// <returns>
        /// <c>true</c> if this instance can read a user; otherwise, <c>false</c>.
        /// </returns>
        public bool CanReadUser()
        {
            return _securityAdministration.CanReadUser();
        }

        /// <summary>
        /// Determines whether this instance can update a user.
        /// </summary>
        /// <returns>
        /// <c>true</c> if this instance can update a user; otherwise, <c>false</c>.
        /// </returns>
        public bool CanUpdateUser()
        {
            return _securityAdministration.CanUpdateUser();
        }

        /// <summary>
        /// Determines whether this instance can update the specified user.
        /// </summary>
        /// <param name="user">The user to check for update.</param>
        /// <returns>
        /// <c>true</c> if this instance can update the specified user; otherwise, <c>false</c>.
        /// </returns>
        public bool CanUpdateUser(VGMembershipUser user)
        {
            // Only the user's Principal is passed. A null user throws NullReferenceException
            // before the check is reached.
            return _securityAdministration.CanUpdateUser(user.Principal);
        }

        /// <summary>
        /// Determines whether this instance can delete a user.
        /// </summary>
        /// <returns>
        /// <c>true</c> if this instance can delete a user; otherwise, <c>false</c>.
        /// </returns>
        public bool CanDeleteUser()
        {
            return _securityAdministration.CanDeleteUser();
        }

        /// <summary>
        /// Determines whether this instance can delete the specified user.
        /// </summary>
        /// <param name="user">The user to check for deletion access.</param>
        /// <returns>
        /// <c>true</c> if this instance can delete the specified user; otherwise, <c>false</c>.
        /// </returns>
        public bool CanDeleteUser(VGMembershipUser user)
        {
            // Deletion is judged on the user's Principal.
            return _securityAdministration.CanDeleteUser(user.Principal);
        }

        /// <summary>
        /// Determines whether this instance can assign or remove users to groups.
        /// </summary>
        /// <returns>
        /// <c>true</c> if this instance can assign or remove users to groups; otherwise, <c>false</c>.
        /// </returns>
        public bool CanAssignRemoveUsersToGroups()
        {
            return _securityAdministration.CanAssignRemoveUsersToGroups();
        }

        /// <summary>
        /// Determines whether this instance can assign the specified user as VG impersonated.
        /// </summary>
        /// <param name="user">The user VG impersonated.</param>
        /// <returns>
        /// <c>true</c> if this instance can assign the selected user as VG impersonated; otherwise, <c>false</c>.
        /// </returns>
        public bool CanAssignAsImpersonatedIdentityServerUser(VGMembershipUser user)
        {
            // Unlike the other user checks, the whole user object is passed here, not its
            // Principal.
            return _securityAdministration.CanAssignAsImpersonatedIdentityServerUser(user);
        }

        /// <summary>
        /// Checks whether this instance can assign the specified user as VG impersonated.
        /// </summary>
        /// <param name="user">The user VG impersonated.</param>
        public void CheckCanAssignAsImpersonatedIdentityServerUser(VGMembershipUser user)
        {
            // This returns nothing, so the outcome is whatever the called check does. The boolean
            // overload above is the one to use when a result is needed.
            _securityAdministration.CheckAssignAsImpersonatedIdentityServerUser(user);
        }

        /// <summary>
        /// Determines whether this instance can assign or remove users to groups for the specified group.
        /// </summary>
        /// <param name="user">A user.</param>
        /// <param name="group">A group.</param>
        /// <returns>
        /// <c>true</c> if this instance can assign or remove the specified user to the secified group; otherwise, <c>false</c>.
        /// </returns>
        public bool CanAssignRemoveUsersToGroups(VGMembershipUser user, VGGroup group)
        {
            // The user is passed as its Principal and the group as its stored original. Both
            // arguments must be non-null.
            return _securityAdministration.CanAssignRemoveUsersToGroups(user.Principal, group.VGGroupInformationOriginal);
        }

        /// <summary>
        /// Determines whether this instance can approve pending users.
        /// </summary>
        /// <returns>
        /// <c>true</c> if this instance can approve pending users; otherwise, <c>false</c>.
        /// </returns>
        public bool CanApprovePendingUser()
        {
            return _securityAdministration.CanApprovePendingUser();
        }

        /// <summary>
        /// Determines whether this instance can approve pending users.
        /// </summary>
        /// <param name="user">The user.</param>
        /// <returns>
        /// <c>true</c> if this instance can approve pending users; otherwise, <c>false</c>.
        /// </returns>
        public bool CanApprovePendingUser(VGMembershipUser user)
        {
            // Approval is judged on the user's Principal.
            return _securityAdministration.CanApprovePendingUser(user.Principal);
        }

        /// <summary>
        /// Determines whether this instance can lock or unlock users.
        /// </summary>
        /// <returns>
        /// <c>true</c> if this instance can lock or unlock users; otherwise, <c>false</c>.
        /// </returns>
        public bool CanLockUnlockUsers()
        {
            return _securityAdministration.CanLockUnlockUsers();
        }

        /// <summary>
        /// Determines whether this instance can lock or unlock users.
        /// </summary>
        /// <param name="user">The user.</param>
        /// <returns>
        /// <c>true</c> if this instance can lock or unlock users; otherwise, <c>false</c>.
        /// </returns>
        public bool CanLockUnlockUsers(VGMembershipUser user)
        {
            // Locking and unlocking are judged on the user's Principal.
            return _securityAdministration.CanLockUnlockUsers(user.Principal);
        }
        /// <summary>
        /// Determines whether this instance can has an administrator Role.
        /// </summary>
        /// <param name="user">The user.</param>
        /// <returns>
        /// <c>true</c> if this instance can update the role of the user; otherwise, <c>false</c>.
        /// </returns>
        public bool HasAdminRole(VGMembershipUser user)
        {
            // The method is named as a question but reports on the given user's Principal, not on
            // the current administrator.
            return _securityAdministration.HasAdminRole(user.Principal);
        }

        /// <summary>
        /// Determines whether this instance can grant a role to user.
        /// </summary>
        /// <param name="user"> A VG user.</param>
        /// <param name="vgRole">A VG role.</param>
        /// <returns>
        /// <c>true</c> if this instance can grant the specified shared role to the specified user; otherwise, <c>false</c>.
        /// </returns>
        public bool CanGrantRoleToUser(VGMembershipUser user, VGRole vgRole)
        {
            // The user is passed as its Principal and the role as the whole object.
            return _securityAdministration.CanGrantRoleToUser(user.Principal, vgRole);
        }

        /// <summary>
        /// Determines whether this instance can create roles for users.
        /// </summary>
        /// <param name="vgRole">A VG role.</param>
        /// <returns>
        /// <c>true</c> if this instance can grant the specified shared role to the specified user; otherwise, <c>false</c>.
        /// </returns>
        public bool CanGrantRoleToUser(VGRole vgRole)
        {
            // Without a user, only the role decides the answer.
            return _securityAdministration.CanGrantRoleToUser(vgRole);
        }

        /// <summary>
        /// Determines whether this instance can revoke a role to user.
        /// </summary>
        /// <param name="user"> A VG user.</param>
        /// <param name="vgRole">A VG role.</param>
        /// <returns>
        /// <c>true</c> if this instance can revoke the specified shared role to the specified user; otherwise, <c>false</c>.
        /// </returns>
        public bool CanRevokeRoleToUser(VGMembershipUser user, VGRole vgRole)
        {
            // Revoking mirrors granting: the user's Principal plus the whole role.
            return _securityAdministration.CanRevokeRoleToUser(user.Principal, vgRole);
        }

        /// <summary>
        /// Determines whether this instance can revoke a role to user.
        /// </summary>
        /// <param name="vgRole">A VG role.</param>
        /// <returns>
        /// <c>true</c> if this instance can revoke the specified shared role; otherwise, <c>false</c>.
        /// </returns>
        public bool CanRevokeRoleToUser(VGRole vgRole)
        {
            // Without a user, only the role decides revocation.
            return _securityAdministration.CanRevokeRoleToUser(vgRole);
        }

        /// <summary>
        /// Determines whether this instance can grant or revoke role to user.
        /// </summary>
        /// <returns>
        /// <c>true</c> if this instance can grant or revoke roles to users; otherwise, <c>false</c>.
        /// </returns>
        public bool CanGrantRevokeRoleToUser()
        {
            return _securityAdministration.CanGrantRevokeRoleToUser();
        }

        /// <summary>
        /// Obsolete. Determines whether this instance can grant or revoke role to user.
        /// </summary>
        /// <returns>
        /// <c>false</c> if this method is obsolete; use CanGrantRevokeRoleToUser(VGMembershipUser user, VGRole vgRole) instead.
        /// </returns>
        [Obsolete("This method is obsolete now, you need to use CanGrantRevokeRoleToUser(VGMembershipUser user, VGRole vgRole) ", true)]
        public bool CanGrantRevokeRoleToUser(VGMembershipUser user)
        {
            // The method is marked obsolete with error set to true, so calls to it do not compile.
            // If it is reached another way it always returns false and asks nothing of the
            // administration object.
            return false;
        }

        /// <summary>
        /// Determines whether this instance can grant or revoke role to user.
        /// </summary>
        /// <param name="user">The user.</param>
        /// <param name="vgRole">A VG role.</param>
        /// <returns>
        /// <c>true</c> if this instance can grant or revoke roles to users; otherwise, <c>false</c>.
        /// </returns>
        public bool CanGrantRevokeRoleToUser(VGMembershipUser user, VGRole vgRole)
        {
            // This takes the user first and the role second. An overload further down takes them
            // in the reverse order, and both overloads exist side by side.
            return _securityAdministration.CanGrantRevokeRoleToUser(user.Principal, vgRole);
        }

        /// <summary>
        /// Determines whether this instance can grant or revoke role to user.
        /// </summary>
        /// <param name="vgRole">A VG role.</param>
        /// <returns>
        /// <c>true</c> if this instance can grant or revoke roles to users; otherwise, <c>false</c>.
        /// </returns>
        public bool CanGrantRevokeRoleToUser(VGRole vgRole)
        {
            // Without a user, only the role decides the answer.
            return _securityAdministration.CanGrantRevokeRoleToUser(vgRole);
        }


        /// <summary>
        /// Determines whether this instance can grant or revoke application roles to groups.
        /// </summary>
        /// <returns>
        /// <c>true</c> if this instance can grant or revoke application roles to groups; otherwise, <c>false</c>.
        /// </returns>
        public bool CanGrantRevokeApplicationRolesToGroups()
        {
            return _securityAdministration.CanGrantRevokeApplicationRolesToGroups();
        }

        /// <summary>
        /// Determines whether this instance can grant or revoke shared roles to groups.
        /// </summary>
        /// <returns>
        /// <c>true</c> if this instance can grant or revoke shared roles to groups; otherwise, <c>false</c>.
        /// </returns>
        public bool CanGrantRevokeSharedRolesToGroups()
        {
            return _securityAdministration.CanGrantRevokeSharedRolesToGroups();
        }

        /// <summary>
        /// Determines whether this instance can grant or revoke system roles to groups.
        /// </summary>
        /// <returns>
        /// <c>true</c> if this instance can grant or revoke system roles to groups; otherwise, <c>false</c>.
        /// </returns>
        public bool CanGrantRevokeSystemRolesToGroups()
        {
            return _securityAdministration.CanGrantRevokeSystemRolesToGroups();
        }

        /// <summary>
        /// Determines whether this instance can grant or revoke role to group.
        /// </summary>
        /// <returns>
        /// <c>true</c> if this instance can grant or revoke roles to a group; otherwise, <c>false</c>.
        /// </returns>
        public bool CanGrantRevokeRoleToGroup()
        {
            return _securityAdministration.CanGrantRevokeRoleToGroup();
        }

        /// <summary>
        /// Determines whether this instance can grant or revoke role to group.
        /// </summary>
        /// <param name="vgRole">A VG role.</param>
        /// <param name="groupId">The group to grant to.</param>
        /// <returns>
        /// <c>true</c> if this instance can revoke the specified shared role to the specified group; otherwise, <c>false</c>.
        /// </returns>
        public bool CanGrantRevokeRoleToGroup(VGRole vgRole, VGGroup groupId)
        {
            // The parameter named groupId is a VGGroup object; its stored original is what is
            // checked.
            return _securityAdministration.CanGrantRevokeRoleToGroup(vgRole, groupId.VGGroupInformationOriginal);
        }

        /// <summary>
        /// Determines whether this instance can grant role to group.
        /// </summary>
        /// <param name="vgRole">A VG role.</param>
        /// <param name="groupId">The group to grant to.</param>
        /// <returns>
        /// <c>true</c> if this instance can grant the specified shared role to the specified group; otherwise, <c>false</c>.
        /// </returns>
        public bool CanGrantRoleToGroup(VGRole vgRole, VGGroup groupId)
        {
            // The group is passed as its stored original, so unsaved changes are ignored.
            return _securityAdministration.CanGrantRoleToGroup(vgRole, groupId.VGGroupInformationOriginal);
        }

        /// <summary>
        /// Determines whether this instance can revoke role to group.
        /// </summary>
        /// <param name="vgRole">A VG role.</param>
        /// <param name="groupId">The group to revoke to.</param>
        /// <returns>
        /// <c>true</c> if this instance can revoke the specified shared role to the specified group; otherwise, <c>false</c>.
        /// </returns>
        public bool CanRevokeRoleToGroup(VGRole vgRole, VGGroup groupId)
        {
            // The revoke check takes the same inputs as the grant check above.
            return _securityAdministration.CanRevokeRoleToGroup(vgRole, groupId.VGGroupInformationOriginal);
        }

        /// <summary>
        /// Determines whether this instance can grant or revoke application roles to users.
        /// </summary>
        /// <returns>
        /// <c>true</c> if this instance can grant or revoke application roles to users; otherwise, <c>false</c>.
        /// </returns>
        public bool CanGrantRevokeApplicationRolesToUsers()
        {
            return _securityAdministration.CanGrantRevokeApplicationRolesToUsers();
        }

        /// <summary>
        /// Determines whether this instance can grant or revoke shared roles to users.
        /// </summary>
        /// <returns>
        /// <c>true</c> if this instance can grant or revoke shared roles to users; otherwise, <c>false</c>.
        /// </returns>
        public bool CanGrantRevokeSharedRolesToUsers()
        {
            return _securityAdministration.CanGrantRevokeSharedRolesToUsers();
        }

        /// <summary>
        /// Determines whether this instance can grant or revoke system roles to users.
        /// </summary>
        /// <returns>
        /// <c>true</c> if this instance can grant or revoke system roles to users; otherwise, <c>false</c>.
        /// </returns>
        public bool CanGrantRevokeSystemRolesToUsers()
        {
            return _securityAdministration.CanGrantRevokeSystemRolesToUsers();
        }

        /// <summary>
        /// Determines whether this instance can grant or revoke the specified role to the specified user.
        /// </summary>
        /// <param name="vgRole">A VG role.</param>
        /// <param name="user">A VG user.</param>
        /// <returns>
        /// <c>true</c> if this instance can grant or revoke the specified role to the specified user; otherwise, <c>false</c>.
        /// </returns>
        public bool CanGrantRevokeRoleToUser(VGRole vgRole, VGMembershipUser user)
        {
            // This takes the role first and the user second, the reverse of the overload above.
            // Both overloads must be kept if either order is used by callers.
            return _securityAdministration.CanGrantRevokeRoleToUser(vgRole, user.Principal);
        }

        // Permission set
        /// <summary>
        /// Determines whether this instance can grant or revoke permission sets and permission sets folder from a application (static or dynamic) to a shared role.
        /// </summary>
        /// <param name="app">The VG managed application from which permission sets are to be sent.</param>
        /// <returns>
        /// <c>true</c> if this instance can grant or revoke permission sets form the specified application to a shared role; otherwise, <c>false</c>.
        /// </returns>
        public bool CanGrantRevokePermissionSetsFromApplicationIdToSharedRoles(VGApplication app)
        {
            // The application is identified by RepositoryId.
            return _securityAdministration.CanGrantRevokePermissionSetsFromApplicationIdToSharedRoles(app.RepositoryId);
        }

        /// <summary>
        /// Determines whether this instance can grant or revoke permission sets and permission sets folder from a application (static or dynamic) to a specific application role.
        /// </summary>
        /// <param name="app">The VG managed application from which permission sets are to be sent.</param>
        /// <param name="roleId">The application specific role to receive permission sets and folder for the specified application.</param>
        /// <returns>
        /// <c>true</c> if this instance can grant or revoke permission to the specified application specific role from the specified application; otherwise, <c>false</c>.
        /// </returns>
        public bool CanGrantRevokePermissionSetsToRoles(VGApplication app, VGRole roleId)
        {
            // The parameter named roleId is a VGRole object; both the application and the role are
            // passed by RepositoryId.
            return _securityAdministration.CanGrantRevokePermissionSetsToRoles(app.RepositoryId, roleId.RepositoryId);
        }

        /// <summary>
        /// Determines whether this instance can grant or revoke permission set to role.
        /// </summary>
        /// <param name="role">The VG role.</param>
        /// <returns>
        /// <c>true</c> if this instance can grant or revoke permissionSet to role; otherwise, <c>false</c>.
        /// </returns>
        public bool CanGrantRevokePermissionSetToRole(VGRole role)
        {
            // The role object is passed whole.
            return _securityAdministration.CanGrantRevokePermissionSetToRole(role);
        }

        /// <summary>
        /// Determines whether this instance can grant or revoke the specified permission set to the specified role.
        /// </summary>
        /// <param name="permissionSet">The permissionSet.</param>
        /// <param name="role">The VG managed application specific role to receive the permission set.</param>
        /// <returns>
        /// <c>true</c> if this instance can grant or revoke permission set to the specified application specific role; otherwise, <c>false</c>.
        /// </returns>
        /// <exception cref="ArgumentNullException">When <paramref name="role"/> or <paramref name="permissionSet"/> are null.</exception>
        public bool CanGrantRevokePermissionSetToRole(VGPermissionSet permissionSet, VGRole role)
        {
            // Both arguments are checked explicitly, so nulls give an ArgumentNullException with
            // the parameter name rather than failing on Origin.
            VGArgumentValidation.CheckForNullReference(permissionSet, nameof(permissionSet));
            VGArgumentValidation.CheckForNullReference(role, nameof(role));
            // The permission set is judged on its stored Origin, so pending edits do not change
            // the answer.
            return _securityAdministration.CanGrantRevokePermissionSetToRole(permissionSet.Origin, role);
        }

        /// <summary>
        /// Determines whether this instance can read permission sets and permission sets folder.
        /// </summary>
        /// <returns>
        /// <c>true</c> if this instance can read permissionset; otherwise, <c>false</c>.
        /// </returns>
        public bool CanReadPermissionSet()
        {
            return _securityAdministration.CanReadPermissionSet();
        }

        /// <summary>
        /// Determines whether this instance is permission set of a VisualGuard application.
        /// </summary>
        /// <param name="permissionSetID">The permission set identifier.</param>
        /// <returns>
        /// <c>true</c> if this instance is VisualGuard permission set; otherwise, <c>false</c>.
        /// </returns>
        public bool IsVGSystemPermissionSet(Guid permissionSetID)
        {
            // This only forwards the id; whether an unknown id returns false or throws depends on
            // the called method.
            return _securityAdministration.IsVGSystemPermissionSet(permissionSetID);
        }
        /// <summary>
        /// Determines whether this instance can create and read permission sets and permission sets folder.
        /// </summary>
        /// <returns>
        /// <c>true</c> if this instance can create and read permission set; otherwise, <c>false</c>.
        /// </returns>
        public bool CanCreateAndReadPermissionSet()
        {
            return _securityAdministration.CanCreateAndReadPermissionSet();
        }

        /// <summary>
        /// Determines whether this instance can create and read permission set for the specified application.
        /// </summary>
        /// <param name="app">The managed application.</param>
        /// <returns>
        /// <c>true</c> if this instance can create and read permission sets for the specified application; otherwise, <c>false</c>.
        /// </returns>
        public bool CanCreateAndReadPermissionSet(VGApplication app)
        {
            // The permission-set checks key on ApplicationId, a third identifier distinct from
            // both Id and RepositoryId.
            return _securityAdministration.CanCreateAndReadPermissionSet(app.ApplicationId);
        }

        /// <summary>
        /// Determines whether this instance can read all permission sets for the managed application.
        /// </summary>
        /// <param name="app">The managed application.</param>
        /// <returns>
        /// <c>true</c> if this instance can read all permission sets for the specified application; otherwise, <c>false</c>.
        /// </returns>
        public bool CanReadAllPermissionSetForApplication(VGApplication app)
        {
            // Reading all permission sets is keyed on ApplicationId.
            return _securityAdministration.CanReadAllPermissionSetForApplication(app.ApplicationId);
        }

        /// <summary>
        /// Determines whether this instance can update the specified permission set.
        /// </summary>
        /// <param name="permissionSet">The VG permission set.</param>
        /// <returns>
        /// <c>true</c> if this instance can update the specified permission set; otherwise, <c>false</c>.
        /// </returns>
        public bool CanUpdatePermissionSet(VGPermissionSet permissionSet)
        {
            // The permission set is judged on its stored Origin.
            return _securityAdministration.CanUpdatePermissionSet(permissionSet.Origin);
        }

        /// <summary>
        /// Determines whether this instance can delete a permission set.
        /// </summary>
        /// <returns>
        /// <c>true</c> if this instance can delete a permission set; otherwise, <c>false</c>.
        /// </returns>
        public bool CanDeletePermissionSet()
        {
            return _securityAdministration.CanDeletePermissionSet();
        }

        /// <summary>
        /// Determines whether this instance can delete the specified permission set.
        /// </summary>
        /// <param name="permissionSet">The permission set.</param>
        /// <returns>
        /// <c>true</c> if this instance can delete the specified permission set; otherwise, <c>false</c>.
        /// </returns>
        public bool CanDeletePermissionSet(VGPermissionSet permissionSet)
        {
            // Deletion is judged on the permission set's stored Origin.
            return _securityAdministration.CanDeletePermissionSet(permissionSet.Origin);
        }

        /// <summary>
        /// Determines whether this instance can grant or revoke items of the specified permission set to other permission sets.
        /// </summary>
        /// <param name="permissionSet">The VG permission set.</param>
        /// <returns>
        /// <c>true</c> if this instance can grant or revoke items of the specified permission set to other permission sets
        /// ; otherwise, <c>false</c>.
        /// </returns>
        public bool CanGrantRevokePermissionSetToPermissionSet(VGPermissionSet permissionSet)
        {
            // Granting items from a permission set is judged on its stored Origin.
            return _securityAdministration.CanGrantRevokePermissionSetToPermissionSet(permissionSet.Origin);
        }

        /// <summary>
        /// Determines whether this instance can grant or revoke a permission set to permission set.
        /// </summary>
        /// <returns>
        /// <c>true</c> if this instance can grant or revoke items of a permission to permission set
        /// ; otherwise, <c>false</c>.
        /// </returns>
        public bool CanGrantRevokePermissionSetToPermissionSet()
        {
            return _securityAdministration.CanGrantRevokePermissionSetToPermissionSet();
        }

        /// <summary>
        /// Determines whether this instance can grant or revoke a permission set to role.
        /// </summary>
        /// <returns>
        /// <c>true</c> if this instance can grant or revoke a permission set to role
        /// ; otherwise, <c>false</c>.
        /// </returns>
        public bool CanGrantRevokePermissionSetToRole()
        {
            return _securityAdministration.CanGrantRevokePermissionSetToRole();
        }

        /// <summary>
        /// Determines whether this instance can grant or revoke a permission set to a shared role.
        /// </summary>
        /// <returns>
        /// <c>true</c> if this instance can grant or revoke a permission set to a shared role
        /// ; otherwise, <c>false</c>.
        /// </returns>
        public bool CanGrantRevokePermissionSetToSharedRole()
        {
            return _securityAdministration.CanGrantRevokePermissionSetToSharedRole();
        }

        /// <summary>
        /// Determines whether this instance can grant or revoke a permission set to a application specific role.
        /// </summary>
        /// <returns>
        /// <c>true</c> if this instance can grant or revoke a permission set to a application specific role
        /// ; otherwise, <c>false</c>.
        /// </returns>
        public bool CanGrantRevokePermissionSetToApplicationRole()
        {
            return _securityAdministration.CanGrantRevokePermissionSetToApplicationRole();
        }


        // Permission

        /// <summary>
        /// Determines whether this instance can grant or revoke permission to role.
        /// </summary>
        /// <param name="permission">The managed VG permission.</param>
        /// <param name="role">The role.</param>
        /// <returns>
        /// <c>true</c> if this instance can grant or revoke permission to role
        /// ; otherwise, <c>false</c>.
        /// </returns>
        public bool CanGrantRevokePermissionToRole(VGPermission permission, VGRole role)
        {
            // The permission is passed as its stored Origin, and the role as the whole object.
            return _securityAdministration.CanGrantRevokePermissionToRole(permission.Origin, role);
        }


        /// <summary>
        /// Determines whether this instance can grant or revoke permission to a shared role.
        /// </summary>
        /// <returns>
        /// <c>true</c> if this instance can grant or revoke permission to a shared role
        /// ; otherwise, <c>false</c>.
        /// </returns>
        public bool CanGrantRevokePermissionToSharedRole()
        {
            return _securityAdministration.CanGrantRevokePermissionToSharedRole();
        }

        /// <summary>
        /// Determines whether this instance can grant or revoke permission to a application specific role.
        /// </summary>
        /// <returns>
        /// <c>true</c> if this instance can grant or revoke permission to a application specific role
        /// ; otherwise, <c>false</c>.
        /// </returns>
        public bool CanGrantRevokePermissionToApplicationRole()
        {
            return _securityAdministration.CanGrantRevokePermissionToApplicationRole();
        }

        /// <summary>
        /// Determines whether this instance can grant or revoke permission to a role.
        /// </summary>
        /// <param name="role">The managed application role.</param>
        /// <returns>
        /// <c>true</c> if this instance can grant or revoke permission to the assigned role
        /// ; otherwise, <c>false</c>.
        /// </returns>
        public bool CanGrantRevokePermissionToRole(VGRole role)
        {
            return _securityAdministration.CanGrantRevokePermissionToRole(role);
        }

        /// <summary>
        /// Determines whether this instance can read all permissions.
        /// </summary>
        /// <returns>
        /// <c>true</c> if this instance can read all permissions
        /// ; otherwise, <c>false</c>.
        /// </returns>
        public bool CanReadPermission()
        {
            return _securityAdministration.CanReadPermission();
        }

        /// <summary>
        /// Determines whether this instance can create and read a permission.
        /// </summary>
        /// <param name="app">The managed application that contains the permission.</param>
        /// <returns>
        /// <c>true</c> if this instance can create and read a permission
        /// ; otherwise, <c>false</c>.
        /// </returns>
        public bool CanCreateAndReadPermission(VGApplication app)
        {
            // Permission checks key on ApplicationId.
            return _securityAdministration.CanCreateAndReadPermission(app.ApplicationId);
        }

        /// <summary>
        /// Determines whether this instance can read all permissions for the specified managed application.
        /// </summary>
        /// <param name="app">The managed application.</param>
        /// <returns>
        /// <c>true</c> if this instance can read all permissions for the specified application
        /// ; otherwise, <c>false</c>.
        /// </returns>
        public bool CanReadPermissionForApplication(VGApplication app)
        {
            // Reading permissions is keyed on ApplicationId.
            return _securityAdministration.CanReadPermissionForApplication(app.ApplicationId);
        }

        /// <summary>
        /// Determines whether this instance can update the specified permission.
        /// </summary>
        /// <param name="permission">The permission.</param>
        /// <returns>
        /// <c>true</c> if this instance can update the specified permission
        /// ; otherwise, <c>false</c>.
        /// </returns>
        public bool CanUpdatePermission(VGPermission permission)
        {
            // The permission is judged on its stored Origin.
            return _securityAdministration.CanUpdatePermission(permission.Origin);
        }

        /// <summary>
        /// Determines whether this instance can delete a permission.
        /// </summary>
        /// <returns>
        /// <c>true</c> if this instance can delete a permission
        /// ; otherwise, <c>false</c>.
        /// </returns>
        public bool CanDeletePermission()
        {
            return _securityAdministration.CanDeletePermission();
        }

        /// <summary>
        /// Determines whether this instance can delete the specified permission.
        /// </summary>
        /// <param name="permission">The permission.</param>
        /// <returns>
        /// <c>true</c> if this instance can delete the specified permission
        /// ; otherwise, <c>false</c>.
        /// </returns>
        public bool CanDeletePermission(VGPermission permission)
        {
            // Deletion is judged on the permission's stored Origin.
            return _securityAdministration.CanDeletePermission(permission.Origin);
        }

        /// <summary>
        /// Determines whether this instance can grant or revoke a permission to a permission set.
        /// </summary>
        /// <returns>
        /// <c>true</c> if this instance can grant or revoke a permission to a permission set
        /// ; otherwise, <c>false</c>.
        /// </returns>
        public bool CanGrantRevokePermissionToPermissionSet()
        {
            return _securityAdministration.CanGrantRevokePermissionToPermissionSet();
        }



        /// <summary>
        /// Determines whether this instance can create and read actions.
        /// </summary>
        /// <returns>
        /// <c>true</c> if this instance can create and read actions; otherwise, <c>false</c>.
        /// </returns>
        public bool CanCreateAndReadAction(VGApplication app)
        {
            // Action checks key on ApplicationId. A null app throws NullReferenceException.
            return _securityAdministration.CanCreateAndReadAction(app.ApplicationId);
        }

        /// <summary>
        /// Determines whether this instance can create permission folder for the specified application.
        /// </summary>
        /// <param name="appId">The application identifier.</param>
        /// <returns>
        /// <c>true</c> if this instance can create permission set folder for the specified application; otherwise, <c>false</c>.
        /// </returns>
        public bool CanCreatePermissionFolderForAppId(Guid appId)
        {
            // This takes a raw Guid, so the caller must supply the matching application identifier
            // itself.
            return _securityAdministration.CanCreatePermissionFolderForAppId(appId);
        }

        /// <summary>
        /// Determines whether this instance can read permission set folder for the specified application.
        /// </summary>
        /// <param name="appId">The application identifier.</param>
        /// <returns>
        /// <c>true</c> if this instance can read permission set folder for the specified application; otherwise, <c>false</c>.
        /// </returns>
        public bool CanReadPermissionFolderForAppId(Guid appId)
        {
            // Like the folder creation check, this takes a raw application Guid.
            return _securityAdministration.CanReadPermissionFolderForAppId(appId);
        }

        /// <summary>
        /// Determines whether this instance can create an LDAP Domain.
        /// </summary>
        /// <returns>
        /// <c>true</c> if this instance can create an LDAP Domain; otherwise, <c>false</c>.
        /// </returns>
        public bool CanCreateDomain()
        {
            return _securityAdministration.CanCreateDomain();
        }

        /// <summary>
        /// Determines whether this instance can read an LDAP Domain.
        /// </summary>
        /// <returns>
        /// <c>true</c> if this instance can Read an LDAP Domain; otherwise, <c>false</c>.
        /// </returns>
        public bool CanReadDomain()
        {
            return _securityAdministration.CanReadDomain();
        }

        /// <summary>
        /// Determines whether this instance can update an LDAP Domain.
        /// </summary>
        /// <returns>
        /// <c>true</c> if this instance can Update an LDAP Domain; otherwise, <c>false</c>.
        /// </returns>
        public bool CanUpdateDomain()
        {
            return _securityAdministration.CanUpdateDomain();
        }

        /// <summary>
        /// Determines whether this instance can Delete an LDAP Domain.
        /// </summary>
        /// <returns>
        /// <c>true</c> if this instance can Delete an LDAP Domain; otherwise, <c>false</c>.
        /// </returns>
        public bool CanDeleteDomain()
        {
            return _securityAdministration.CanDeleteDomain();
        }

        /// <summary>
        /// Determines whether this instance can create an ADFS server.
        /// </summary>
        /// <returns>
        /// <c>true</c> if this instance can create an ADFS server; otherwise, <c>false</c>.
        /// </returns>
        public bool CanCreateAdfsServer()
        {
            return _securityAdministration.CanCreateAdfsServer();
        }

        /// <summary>
        /// Determines whether this instance can read an ADFS server.
        /// </summary>
        /// <returns>
        /// <c>true</c> if this instance can read an ADFS server; otherwise, <c>false</c>.
        /// </returns>
        public bool CanReadAdfsServer()
        {
            return _securityAdministration.CanReadAdfsServer();
        }

        /// <summary>
        /// Determines whether this instance can update an ADFS server.
        /// </summary>
        /// <returns>
        /// <c>true</c> if this instance can update an ADFS server; otherwise, <c>false</c>.
        /// </returns>
        public bool CanUpdateAdfsServer()
        {
            return _securityAdministration.CanUpdateAdfsServer();
        }

        /// <summary>
        /// Determines whether this instance can delete an ADFS server.
        /// </summary>
        /// <returns>
        /// <c>true</c> if this instance can delete an ADFS server;; otherwise, <c>false</c>.
        /// </returns>
        public bool CanDeleteAdfsServer()
        {
            return _securityAdministration.CanDeleteAdfsServer();
        }

        /// <summary>
        /// Determines whether this instance can create a user interface.
        /// </summary>
        /// <returns>
        /// <c>true</c> if this instance can create a user interface;; otherwise, <c>false</c>.
        /// </returns>
        public bool CanCreateUserInterface()
        {
            return _securityAdministration.CanCreateUserInterface();
        }

        /// <summary>
        /// Determines whether this instance can update a user interface.
        /// </summary>
        /// <returns>
        /// <c>true</c> if this instance can update a user interface;; otherwise, <c>false</c>.
        /// </returns>
        public bool CanUpdateUserInterface()
        {
            return _securityAdministration.CanUpdateUserInterface();
        }

        /// <summary>
        /// Determines whether this instance can delete a user interface.
        /// </summary>
        /// <returns>
        /// <c>true</c> if this instance can delete a user interface;; otherwise, <c>false</c>.
        /// </returns>
        public bool CanDeleteUserInterface()
        {
            return _securityAdministration.CanDeleteUserInterface();
        }

        /// <summary>
        /// Determines whether this instance can create a profile attribute.
        /// </summary>
        /// <returns>
        /// <c>true</c> if this instance can create a profile attribute; otherwise, <c>false</c>.
        /// </returns>
        public bool CanCreateProfileAttribute()
        {
            return _securityAdministration.CanCreateProfileAttribute();
        }

        /// <summary>
        /// Determines whether this instance can update a profile attribute.
        /// </summary>
        /// <returns>
        /// <c>true</c> if this instance can update a profile attribute; otherwise, <c>false</c>.
        /// </returns>
        public bool CanUpdateProfileAttribute()
        {
            return _securityAdministration.CanUpdateProfileAttribute();
        }

        /// <summary>
        /// Determines whether this instance can delete a profile attribute.
        /// </summary>
        /// <returns>
        /// <c>true</c> if this instance can delete a profile attribute; otherwise, <c>false</c>.
        /// </returns>
        public bool CanDeleteProfileAttribute()
        {
            return _securityAdministration.CanDeleteProfileAttribute();
        }

        /// <summary>
        /// Determines whether this instance can read a profile attribute.
        /// </summary>
        /// <returns>
        /// <c>true</c> if this instance can read a profile attribute; otherwise, <c>false</c>.
        /// </returns>
        public bool CanReadProfileAttribute()
        {
            return _securityAdministration.CanReadProfileAttribute();
        }

        /// <summary>
        /// Determines whether this instance can create a profile mapping for directories.
        /// </summary>
        /// <returns>
        /// <c>true</c> if this instance can create a profile mapping; otherwise, <c>false</c>.
        /// </returns>
        public bool CanCreateProfileMapping()
        {
            return _securityAdministration.CanCreateProfileMapping();
        }

        /// <summary>
        /// Determines whether this instance can delete a profile mapping for directories.
        /// </summary>
        /// <returns>
        /// <c>true</c> if this instance can delete a profile mapping; otherwise, <c>false</c>.
        /// </returns>
        public bool CanDeleteProfileMapping()
        {
            return _securityAdministration.CanDeleteProfileMapping();
        }
        /// <summary>
        /// Determines whether this instance can read profile mapping for directories.
        /// </summary>
        /// <returns>
        /// <c>true</c> if this instance can read profile mapping; otherwise, <c>false</c>.
        /// </returns>
        public bool CanReadProfileMapping()
        {
            return _securityAdministration.CanReadProfileMapping();
        }


        //Plateform
        /// <summary>
        /// Webs the console.
        /// </summary>
        /// <value>The web console feature.</value>
        public VGWebConsoleAdministrationInstance WebConsole { get { return new VGWebConsoleAdministrationInstance(this); } }
        ///<inheritdoc/>
        public sealed class VGWebConsoleAdministrationInstance
        {
            private VGAdministrationInstance _vgAdmin;
            internal VGWebConsoleAdministrationInstance(VGAdministrationInstance vgAdmin)
            {
                // The wrapper only holds the parent instance and has no checks of its own. Every
                // call reads the parent's administration object at the time it is made.
                this._vgAdmin = vgAdmin;
            }
            /// <summary>
            /// Determines whether this console can read company.
            /// </summary>
            /// <returns>
            /// <c>true</c> if this console can read company; otherwise, <c>false</c>.
            /// </returns>
            public bool CanReadCompany()
            {
                // A nested class may read the parent's private field, so these checks share
                // exactly the parent's administration object.
                return _vgAdmin._securityAdministration.WebConsole.CanReadCompany();
            }

            /// <summary>
            /// Determines whether this console can update company.
            /// </summary>
            /// <returns>
            /// <c>true</c> if this console can update company; otherwise, <c>false</c>.
            /// </returns>
            public bool CanUpdateCompany()
            {
                return _vgAdmin._securityAdministration.WebConsole.CanUpdateCompany();
            }

            /// <summary>
            /// Determines whether this console can reset Default interface.
            /// </summary>
            /// <returns>
            /// <c>true</c> if this console can reset Default interface; otherwise, <c>false</c>.
            /// </returns>
            public bool CanResetDefaultInterface()
            {
                return _vgAdmin._securityAdministration.WebConsole.CanResetDefaultInterface();
            }

            /// <summary>
            /// Determines whether this console can read VisualGuard style sheets.
            /// </summary>
            /// <returns>
            /// <c>true</c> if this console can read VisualGuard style sheets; otherwise, <c>false</c>.
            /// </returns>
            public bool CanReadStyle()
            {
                return _vgAdmin._securityAdministration.WebConsole.CanReadStyle();
            }

            /// <summary>
            /// Determines whether this console can Update VisualGuard style sheets.
            /// </summary>
            /// <returns>
            /// <c>true</c> if this console can Update VisualGuard style sheets; otherwise, <c>false</c>.
            /// </returns>
            public bool CanUpdateStyle()
            {
                return _vgAdmin._securityAdministration.WebConsole.CanUpdateStyle();
            }
        }

        //Portalis
        /// <summary>
        /// Webs the portal.
        /// </summary>
        /// <value>The web portal feature.</value>
        public VGWebPortalAdministrationInstance WebPortal { get { return new VGWebPortalAdministrationInstance(this); } }

        /// <inheritdoc/>
        public sealed class VGWebPortalAdministrationInstance
        {

            private VGAdministrationInstance _vgAdmin;
            internal VGWebPortalAdministrationInstance(VGAdministrationInstance vgAdmin)
            {
                // The portal wrapper holds only the parent; all answers come from the parent's
                // administration object.
                this._vgAdmin = vgAdmin;
            }

            /// <summary>
            /// Determines whether this portal can create web portal.
            /// </summary>
            /// <returns>
            /// <c>true</c> if this portal can create web portal; otherwise, <c>false</c>.
            /// </returns>
            public bool CanCreateWebPortal()
            {
                return _vgAdmin._securityAdministration.WebPortal.CanCreateWebPortal();
            }
            /// <summary>
            /// Determines whether this portal can update web portal.
            /// </summary>
            /// <returns>
            /// <c>true</c> if this portal can update web portal; otherwise, <c>false</c>.
            /// </returns>
            public bool CanUpdateWebPortal()
            {
                return _vgAdmin._securityAdministration.WebPortal.CanUpdateWebPortal();
            }
            /// <summary>
            /// Determines whether this portal can delete web portal.
            /// </summary>
            /// <returns>
            /// <c>true</c> if this portal can delete web portal; otherwise, <c>false</c>.
            /// </returns>
            public bool CanDeleteWebPortal()
            {
                return _vgAdmin._securityAdministration.WebPortal.CanDeleteWebPortal();
            }
            /// <summary>
            /// Determines whether this portal can read web portal.
            /// </summary>
            /// <returns>
            /// <c>true</c> if this portal can read web portal; otherwise, <c>false</c>.
            /// </returns>
            public bool CanReadWebPortal()
            {
                return _vgAdmin._securityAdministration.WebPortal.CanReadWebPortal();
            }
        }


        //Monitoring

        /// <summary>
        /// Performance Counters: Determines whether this instance can Access Monitoring Feature.
        /// </summary>
        /// <returns>
        /// <c>true</c> if this instance can Access Monitoring Feature; otherwise, <c>false</c>.
        /// </returns>
        public bool CanAccessMonitoringFeature()
        {
            return _securityAdministration.CanAccessMonitoringFeature();
        }


        //WorkFlow

        /// <summary>
        /// WorkFlow: Determines whether this instance can ReadWorkFlowData.
        /// </summary>
        /// <returns>
        /// <c>true</c> if this instance can Read WorkFlow Data; otherwise, <c>false</c>.
        /// </returns>
        public bool CanReadWorkFlowData()
        {
            return _securityAdministration.CanReadWorkFlowData();
        }


        /// <summary>
        /// WorkFlow: Determines whether this instance can ManageWorkFlowData.
        /// </summary>
        /// <returns>
        /// <c>true</c> if this instance can Manage WorkFlow Data; otherwise, <c>false</c>.
        /// </returns>
        public bool CanManageWorkFlowData()
        {
            return _securityAdministration.CanManageWorkFlowData();
        }

        /// <summary>
        /// Determines whether this instance can read a process.
        /// </summary>
        /// <returns>
        /// <c>true</c> if this instance can Read Process; otherwise, <c>false</c>.
        /// </returns>
        public bool CanReadWorkFlowProcess()
        {
            return _securityAdministration.CanReadWorkFlowProcess();
        }

        /// <summary>
        /// Determines whether this instance can delete a process.
        /// </summary>
        /// <returns>
        /// <c>true</c> if this instance can Delete Process; otherwise, <c>false</c>.
        /// </returns>
        public bool CanDeleteWorkFlowProcess()
        {
            return _securityAdministration.CanDeleteWorkFlowProcess();
        }

        /// <summary>
        /// Determines whether this instance can update a process.
        /// </summary>
        /// <returns>
        /// <c>true</c> if this instance can Update Process; otherwise, <c>false</c>.
        /// </returns>
        public bool CanUpdateWorkFlowProcess()
        {
            return _securityAdministration.CanUpdateWorkFlowProcess();
        }

        /// <summary>
        /// Determines whether this instance can create a process.
        /// </summary>
        /// <returns>
        /// <c>true</c> if this instance can Create Process; otherwise, <c>false</c>.
        /// </returns>
        public bool CanCreateWorkFlowProcess()
        {
            return _securityAdministration.CanCreateWorkFlowProcess();
        }

        /// <summary>
        /// Determines whether this instance can duplicate a process.
        /// </summary>
        /// <returns>
        /// <c>true</c> if this instance can duplicate Process; otherwise, <c>false</c>.
        /// </returns>
        public bool CanDuplicateWorkFlowProcess()
        {
            // The public name CanDuplicateWorkFlowProcess maps to CanDuplicateProcess underneath.
            return _securityAdministration.CanDuplicateProcess();
        }

        /// <summary>
        /// Identity  Server : Determines whether this instance can manage identity server.
        /// </summary>
        /// <returns>
        /// <c>true</c> if this instance can manage identity server feature; otherwise, <c>false</c>.
        /// </returns>
        public bool CanManageIdentityServerFeature()
        {
            // The public name CanManageIdentityServerFeature maps to CanManageIdentityServer
            // underneath.
            return _securityAdministration.CanManageIdentityServer();
        }

        /// <summary>
        /// Identity Server : Determines whether this instance can read identity server app client.
        /// </summary>
        /// <returns>
        /// <c>true</c> if this instance can read identity server app client; otherwise, <c>false</c>.
        /// </returns>
        public bool CanReadAllVGIdentityAppClients()
        {
            return _securityAdministration.CanReadAllVGIdentityAppClients();
        }

        /// <summary>
        /// Identity Server : Determines whether this instance can delete identity server app client.
        /// </summary>
        /// <returns>
        /// <c>true</c> if this instance can delete identity server app client; otherwise, <c>false</c>.
        /// </returns>
        public bool CanDeleteVGIdentityAppClient()
        {
            return _securityAdministration.CanDeleteVGIdentityAppClient();
        }

        /// <summary>
        /// Identity Server : Determines whether this instance can update identity server app client.
        /// </summary>
        /// <returns>
        /// <c>true</c> if this instance can update identity server app client; otherwise, <c>false</c>.
        /// </returns>
        public bool CanUpdateVGIdentityAppClient()
        {
            return _securityAdministration.CanUpdateVGIdentityAppClient();
        }

        /// <summary>
        /// Identity Server : Determines whether this instance can create identity server app client.
        /// </summary>
        /// <returns>
        /// <c>true</c> if this instance can create identity server app client; otherwise, <c>false</c>.
        /// </returns>
        public bool CanCreateVGIdentityAppClient()
        {
            return _securityAdministration.CanCreateVGIdentityAppClient();
        }


        //License
        /// <summary>
        /// Keys the administration feature.
        /// </summary>
        /// <value>The key administration feature.</value>
        public VGKeyAdministrationInstance Key { get { return new VGKeyAdministrationInstance(this); } }

        /// <inheritdoc/>
        public sealed class VGKeyAdministrationInstance
        {

            private VGAdministrationInstance _vgAdmin;
            internal VGKeyAdministrationInstance(VGAdministrationInstance vgAdmin)
            {
                this._vgAdmin = vgAdmin;
            }

            ///<inheritdoc/>
            public bool AllowPrivateVGServer { get { return this._vgAdmin.__runtime.Licence.AllowPrivateVGServer; } }

            /// <summary>
            /// Gets a value indicating whether this instance can be connected to a VG Server.
            /// </summary>
            public bool AllowPublicVGServer { get { return this._vgAdmin.__runtime.Licence.AllowPublicVGServer; } }

            /// <summary>
            /// Gets a value indicating whether this instance is a WebConsole manager.
            /// </summary>
            public bool AllowWebConsole { get { return this._vgAdmin.__runtime.Licence.AllowWebConsole; } }


            /// <summary>
            /// Gets a value indicating whether this instance is a WebPortal manager.
            /// </summary>
            public bool AllowWebPortal { get { return this._vgAdmin.__runtime.Licence.AllowWebPortal; } }

            /// <summary>
            /// Gets a value indicating whether VisualGuard SDK can be used for PowerBuilder.
            /// </summary>
            public bool AllowPowerBuilder { get { return this._vgAdmin.__runtime.Licence.AllowPowerBuilder; } }

            /// <summary>
            /// GetLicense is called again on every property read, so each value reflects that call
            /// at the time of reading, not a snapshot.
            /// </summary>
            private VGLicense Licence { get { return this._vgAdmin.AdministrationInternal.GetLicense(); } }

            /// <summary>
            /// Gets a value indicating whether this instance can deploy security repository content.
            /// </summary>
            public bool AllowDeploy { get { return this.Licence.AllowDeploy; } }

            /// <summary>
            /// Gets a value indicating whether this instance can add a new VisualGuard user.
            /// </summary>
            public bool AllowVGUser { get { return this.Licence.AllowVGUser; } }

            /// <summary>
            /// Gets a value indicating whether this instance can add a new VGModule .
            /// </summary>
            public bool AllowCustomAuthentication { get { return this.Licence.AllowVGModuleIdentity; } }


            /// <summary>
            /// Gets a value indicating whether this instance can add a new Windows user.
            /// </summary>
            public bool AllowWindowsUser { get { return this.Licence.AllowsWindowsAccounts; } }


            /// <summary>
            /// Gets a value indicating whether this instance can add a new Group of Windows users.
            /// </summary>
            public bool AllowWindowsGroup { get { return this.Licence.AllowsWindowsGroups; } }

            /// <summary>
            /// Gets a value indicating whether this instance can authenticate federated user from Microsoft Federated System.
            /// </summary>
            public bool AllowFederatedSystem { get { return this.Licence.AllowAdfsSystem; } }

            /// <summary>
            /// Gets a value indicating whether this instance can configure Windows Authentication from Web Application.
            /// </summary>
            public bool AllowsWindowsAccountsCredential { get { return this.Licence.AllowsWindowsAccountsCredential; } }


            /// <summary>
            /// Gets the max users.
            /// </summary>
            /// <value>The max users.</value>
            public int MaxUsers { get { return this.Licence.MaxUsers(DateTime.Now); } }

            /// <summary>
            /// Gets the allow development environment.
            /// </summary>
            /// <value><c>true</c> if [allow development environment]; otherwise, <c>false</c>.</value>
            public bool AllowDevelopmentEnvironment { get { return this.Licence.AllowDevelopmentEnvironment; } }

            /// <summary>
            /// Gets a value indicating whether [allow monitoring feature].
            /// </summary>
            /// <value><c>true</c> if [allow monitoring feature]; otherwise, <c>false</c>.</value>
            public bool AllowMonitoringFeature { get { return Licence.AllowMonitoring; } }
        }
    }
}
