/*
 * Gathers the administration layer's access gates: license feature flags, lookup of the runtime's
 * principal, permission checks, application membership-level checks, and rights over workflow
 * processes and their data. The private _Check methods do not throw. Each returns an Exception
 * describing the refusal, or null when the action is allowed. The public Can* wrappers turn that
 * result into a bool, and the Check* wrappers throw it. Workflow checks are chained: license
 * expiry and the workflow feature flag come first, then the process-level prerequisites, and
 * finally a permission check on the principal from Runtime.
 */
using System;
using System.Collections.Generic;
using Talmerex.VisualGuard.Security.App;
using Talmerex.VisualGuard.Security.CraftSystem.Cache;
using Talmerex.VisualGuard.Security.Membership;
using Talmerex.VisualGuard.Security.Permission;
using Talmerex.VisualGuard.Security.Role;
using Talmerex.VisualGuard.Security.UserProfile;
using System.Diagnostics;
using Talmerex.VisualGuard.Security.CraftSystem.Action;
using Talmerex.VisualGuard.Security.Domain;
using Talmerex.VisualGuard.Security;

#pragma warning disable CA1416
#pragma warning disable CA1416

namespace Talmerex.VisualGuard.Security.CraftSystem.Security
{
    internal partial class VGSecurityAdministrationBase
    {
        #region propriety

        #region all systeme permission set id

        /// <summary>
        /// Builds a new list on every read, holding the eleven system permission-set ids, so a
        /// caller can modify its copy without affecting later reads.
        /// </summary>
        private List<Guid> GetAllSystemPermissionSetID
        {
            get
            {
                List<Guid> oList = new List<Guid>();
                oList.Add(PermissionSetId_Auditor);
                oList.Add(PermissionSetId_Deployer);
                oList.Add(PermissionSetId_Developer);
                oList.Add(PermissionSetId_Developer_Deployer);
                oList.Add(PermissionSetId_FullTrust);
                oList.Add(PermissionSetId_Generate_Documention);
                oList.Add(PermissionSetId_Restricted_Auditor);
                oList.Add(PermissionSetId_Restricted_Developer);
                oList.Add(PermissionSetId_Restricted_Developer_Deployer);
                oList.Add(PermissionSetId_Restricted_User_Administrator);
                oList.Add(PermissionSetId_User_Administor);

                return oList;
            }
        }
        #endregion

        #region all system permission folder id
        /// <summary>
        /// Static, and rebuilds its list of thirteen system folder permission ids on every access,
        /// so the result can be modified freely by the caller.
        /// </summary>
        internal static List<Guid> GetAllSystemPermissionFolderID
        {
            get
            {
                List<Guid> oList = new List<Guid>();
                oList.Add(FolderPermissionIdAdfs);
                oList.Add(FolderPermissionIdApplications);
                oList.Add(FolderPermissionIdAuditAndReporting);
                oList.Add(FolderPermissionIdDomains);
                oList.Add(FolderPermissionIdGroups);
                oList.Add(FolderPermissionIdPermissions);
                oList.Add(FolderPermissionIdPermissionSets);
                oList.Add(FolderPermissionIdRepository);
                oList.Add(FolderPermissionIdRoles);
                oList.Add(FolderPermissionIdUserInterfaceManagement);
                oList.Add(FolderPermissionIdUsers);
                oList.Add(FolderPermissionIdWebConsole);
                oList.Add(FolderPermissionIdWebPortal);

                return oList;
            }
        }
        #endregion
#endregion

        #region Check Liense

        /// <summary>
        /// Each license check below follows one pattern. It queries GetLicense() for a single flag
        /// and returns a VGAdministrationException with code LimitedLicence when the flag is false,
        /// or null when it is true. The caller decides whether to throw, combine or ignore the
        /// result.
        /// </summary>
        Exception _CheckAllowWindowsGroup()
        {
            if (!GetLicense().AllowsWindowsGroups)
                return new VGAdministrationException("Your license does not allow Windows Group", VGAdministrationException.CodeError.LimitedLicence);

            return null;
        }

        Exception _CheckAllowUserProfile()
        {
            if (!GetLicense().AllowUserProfile)
                return new VGAdministrationException("Your license does not allow User Profile", VGAdministrationException.CodeError.LimitedLicence);

            return null;
        }

        Exception _CheckAllowWebPortal()
        {
            if (!GetLicense().AllowWebPortal)
                return new VGAdministrationException("Your license does not allow Web Portal", VGAdministrationException.CodeError.LimitedLicence);

            return null;
        }

        Exception _CheckAllowWebConsole()
        {
            if (!GetLicense().AllowWebConsole)
                return new VGAdministrationException("Your license does not allow Web Console", VGAdministrationException.CodeError.LimitedLicence);

            return null;
        }

        Exception _CheckAllowAdfsSystem()
        {
            if (!GetLicense().AllowAdfsSystem)
                return new VGAdministrationException("Your license does not allow Adfs system", VGAdministrationException.CodeError.LimitedLicence);

            return null;
        }

        Exception _CheckAllowDynamicPermission()
        {
            if (!GetLicense().AllowDynamicPermission)
                return new VGAdministrationException("Your license does not allow dynamic permission", VGAdministrationException.CodeError.LimitedLicence);

            return null;
        }

        Exception _CheckAllowVGGroup()
        {
            if (!GetLicense().AllowVGGroup)
                return new VGAdministrationException("Your license does not allow visual-guard group", VGAdministrationException.CodeError.LimitedLicence);

            return null;
        }

        Exception _CheckAllowAuditing()
        {
            if (!GetLicense().AllowAuditing)
                return new VGAdministrationException("Your license does not allow auditing", VGAdministrationException.CodeError.LimitedLicence);

            return null;
        }

        Exception _CheckAllowReporting()
        {
            if (!GetLicense().AllowReporting)
                return new VGAdministrationException("Your license does not allow Reporting", VGAdministrationException.CodeError.LimitedLicence);

            return null;
        }

        Exception _CheckAllowVGModule()
        {
            if (!GetLicense().AllowVGModule)
                return new VGAdministrationException("Your license does not allow  VGModule", VGAdministrationException.CodeError.LimitedLicence);

            return null;
        }

        Exception _CheckAllowVGModuleIdentity()
        {
            if (!GetLicense().AllowVGModuleIdentity)
                return new VGAdministrationException("Your license does not allow  VGModule Identity", VGAdministrationException.CodeError.LimitedLicence);

            return null;
        }

        Exception _CheckAllowPowerBuilder()
        {
            if (!GetLicense().AllowPowerBuilder)
                return new VGAdministrationException("Your license does not allow PowerBuilder Application", VGAdministrationException.CodeError.LimitedLicence);

            return null;
        }

        Exception _CheckAllowMonitoringFeature()
        {
            if(!GetLicense().AllowMonitoring)
                return new VGAdministrationException("Your licence does not allow you to access Monitoring feature", VGAdministrationException.CodeError.LimitedLicence);

            return null;
        }
        #endregion

    #region principal methode

    /// <summary>
    /// Shortcut that performs the lookup against the current Runtime.
    /// </summary>
    protected VGPrincipal TryGetPrincipal(out Exception ex)
    {
      return TryGetPrincipal(Runtime, out ex);
    }


    /// <summary>
    /// Reports failure through ex instead of throwing. A runtime with no principal yields a
    /// NoPrincipal error and a null return. Otherwise the token hook runs before the principal is
    /// returned. The principal must be a VGPrincipal, because the cast throws InvalidCastException
    /// for any other VGIPrincipal implementation.
    /// </summary>
    protected VGPrincipal TryGetPrincipal(VGSecurityRuntime runtime, out Exception ex)
    {
      VGIPrincipal principal = runtime.Principal;

      if (principal == null)
      {
        ex = new VGAdministrationException("Current runtime doesn't have any loaded Principal",
            VGAdministrationException.CodeError.NoPrincipal);
        return null;
      }
      // Runs on every successful lookup, so an override sees the principal each time a permission
      // or principal check needs it.
      UpdatePrincipalToken(principal);

      ex = null;
      return (VGPrincipal)principal;
    }

        /// <summary>
        /// Does nothing in this class. It is a virtual hook that derived types can override to
        /// refresh the principal's token before use.
        /// </summary>
        protected virtual void UpdatePrincipalToken(VGIPrincipal principal)
        {
            
        }

    #endregion

    #region has permission

        #region has permission

        /// <summary>
        /// The caller supplies the principal, which must not be null because the check dereferences
        /// it. The result is true exactly when the exception-returning overload reports no refusal.
        /// </summary>
        internal bool HasPermission(VGPrincipal principal, Guid permissionId, string permissionName)
        {
            return CheckHasPermission(principal, permissionId, permissionName) == null;
        }

        /// <summary>
        /// Resolves the principal from the current Runtime first. A missing principal returns that
        /// lookup's NoPrincipal error unchanged, before any permission is tested.
        /// </summary>
        protected Exception CheckHasPermission(Guid permissionId, string permissionName)
        {
            Exception ex = null;
            var principal = TryGetPrincipal(out ex);
            if (ex != null)
            {
                return ex;
            }

            return CheckHasPermission(principal, permissionId, permissionName);
        }

        /// <summary>
        /// A refusal carries the NoPrincipal code even though a principal exists. It quotes
        /// permissionName in its message, so that argument affects only the text and not the check
        /// itself.
        /// </summary>
        Exception CheckHasPermission(VGPrincipal principal, Guid permissionId, string permissionName)
        {
            if (!principal.HasPermission(permissionId, true))
                return new VGAdministrationException(
                    string.Format("You don't have '{0}' permission", permissionName),
                    VGAdministrationException.CodeError.NoPrincipal);

            return null;
        }

        /// <summary>
        /// Collapses a missing principal into false instead of reporting it, so callers cannot tell
        /// "no principal" apart from "permission not granted".
        /// </summary>
        protected bool HasPermission(Guid permissionId)
        {
            Exception ex = null;
            var principal = TryGetPrincipal(out ex);
            if (ex != null)
            {
                return false;
            }

            return principal.HasPermission(permissionId, true);
        }
        #endregion

        #region get Permissions

        /// <summary>
        /// Uses the membership user's principal information and delegates to the overload below.
        /// </summary>
        internal List<VGPermissionAudit> GetPermissions(VGMembershipUser memberShipUser)
        {
            VGIPrincipalInformation principalInformation = memberShipUser.Principal;
            return GetPermissions(principalInformation);
        }

        /// <summary>
        /// Wraps the principal information in a VGCraftPrincipal (with a null second argument) and
        /// builds Custom finder parameters holding a user sub-parameter. It sends a
        /// GetPermissionsForUser auditing action through the craft connection, then reads the
        /// permission list from the result's return parameters under the VGPermissionsAudit key.
        /// </summary>
        internal List<VGPermissionAudit> GetPermissions(VGIPrincipalInformation principalInformation)
        {
            var principal = new VGCraftPrincipal(principalInformation, null);
            var cfp = new VGCraftFinderParams<VGCraftFinderParamType>(VGCraftFinderParamType.Custom);
            cfp.Set(VGCraftFinderSubParams.GetUser(principal));

            var ca = new VGCraftCustomAction<VGCraftCustomActionAuditing>(
                VGCraftCustomActionAuditing.GetPermissionsForUser, cfp);

            var result = GetCraftConnection().MakeCustomActionAuditing(ca);

            var retVal =
              result.ParamsReturn.Get<List<VGPermissionAudit>>(VGCraftFinderParamType.VGPermissionsAudit);
            return retVal;
        }

        /// <summary>
        /// Virtual so that a derived class can route auditing calls through a different connection.
        /// The default is the runtime's craft system.
        /// </summary>
        protected virtual VGICraftConnection GetCraftConnection()
        {
            return Runtime.CraftSystem;
        }
        #endregion

        #region check Principal
        /// <summary>
        /// Check Principal
        /// </summary>
        Exception _CheckPrincipal()
        {
            // Same condition as the TryGetPrincipal failure, but with a different message. This
            // method is the one to use when only the presence of a principal matters.
            if (Runtime.Principal == null)
            {
                return new VGAdministrationException(
                  "You do not have a principal in your current VGRuntime",
                  VGAdministrationException.CodeError.NoPrincipal);
            }

            return null;
        }
        /// <summary>
        /// return TRUE if a principal might exist.
        /// </summary>
        protected bool HasPrincipal()
        {
            return Runtime.Principal != null;
        }
    #endregion

    #region Level 

    /// <summary>
    /// Checks against the application id of the current Runtime.
    /// </summary>
    protected Exception HasAppLevel(VGMembershipAccessLevel level)
    {
      return HasAppLevel(Runtime.ApplicationId, level);
    }

    /// <summary>
    /// Passes when the requested level is ordered at or below the application's level. For example,
    /// if the application's level equals the requested one, the result is null. Any level ordered
    /// above it returns a NoAccess error. The order of the enum values therefore defines which
    /// levels pass.
    /// </summary>
    protected Exception HasAppLevel(Guid appId, VGMembershipAccessLevel level)
    {
      VGMembershipAccessLevel appLevel = GetAppLevel2(appId);

      if (level <= appLevel)
      {
        return null;
      }
      return new VGAdministrationException(
                "The membership level of this application is too low",
                VGAdministrationException.CodeError.NoAccess);
    }

    /// <summary>
    /// The console manager id always maps to Default without touching the cache. When the cache
    /// lacks the id, only a VGSecurityAdministrationController loads the application from its
    /// connection and stores it in its controller cache. Any other instance returns Default. The
    /// final read comes from Runtime.Cache, so the store made through the controller has to fill
    /// that same membership-level lookup.
    /// </summary>
    VGMembershipAccessLevel GetAppLevel2(Guid appId)
    {
      if (appId == ConsoleManagerId)
      {
        return VGMembershipAccessLevel.Default;
      }

      var cache = Runtime.Cache;

      if (!cache.ApplicationMemberShipLevel.KeyExist(appId))
      {
        if (this is VGSecurityAdministrationController)
        {
          var sa = (VGSecurityAdministrationController)this;
          VGIApplicationInformation appInfo = sa.Controller.Connection.GetApplication(appId);
          sa.Controller.Cache.Application.Set(appInfo);
        }
        else
        {
          return VGMembershipAccessLevel.Default;
        }
      }

      return cache.ApplicationMemberShipLevel.GetEntityById(appId);
    }

    /// <summary>
    /// Same shortcut and fallback as GetAppLevel2, but it never loads a missing application. Any
    /// cache miss answers Default.
    /// </summary>
    protected virtual VGMembershipAccessLevel GetAppLevel(Guid appId)
    {
      if (appId == ConsoleManagerId)
      {
        return VGMembershipAccessLevel.Default;
      }

      var cache = Runtime.Cache;

      if (!cache.ApplicationMemberShipLevel.KeyExist(appId))
      {
        return VGMembershipAccessLevel.Default;
      }

      return cache.ApplicationMemberShipLevel.GetEntityById(appId);
    }

    #endregion
    #endregion

    #region process right

        /// <summary>
        /// Can Import Process TRUE if the import process is allowed to the current principal. Parent and children must be checked too
        /// </summary>
        public bool CanImportProcess()
        {
            // Each Can* method in this region answers true only when its matching _Check method
            // returns null. The refusal details are discarded.
            return _CheckImportProcess() == null;
        }

        /// <summary>
        /// Can Export Process TRUE if the export process is allowed to the current principal. Children must be checked too
        /// </summary>
        public bool CanExportProcess()
        {
            return _CheckExportProcess() == null;
        }

        /// <summary>
        /// Can Duplicate Process TRUE if the export and clone a process is allowed to the current principal.
        /// </summary>
        public bool CanDuplicateProcess()
        {
            return _CheckDuplicateProcess() == null;
        }

        /// <summary>
        /// Can Create Work FlowProcess TRUE if create a work flow is allowd
        /// </summary>
        public bool CanCreateWorkFlowProcess()
        {
            return _CheckCreateWorkFlowProcess() == null;
        }

        /// <summary>
        /// Can Update Work Flow Process TRUE if update a work flow is allowd
        /// </summary>
        public bool CanUpdateWorkFlowProcess()
        {
            return _CheckUpdateWorkFlowProcess() == null;
        }

        /// <summary>
        /// Can Delete Work Flow Process TRUE if delete a work flow is allowd
        /// </summary>
        public bool CanDeleteWorkFlowProcess()
        {
            return _CheckDeleteWorkFlowProcess() == null;
        }

        /// <summary>
        /// Can Read Work Flow Process TRUE if read a work flow is allowd
        /// </summary>
        public bool CanReadWorkFlowProcess()
        {
            return _CheckReadWorkFlowProcess() == null;
        }
        /// <summary>
        /// Can Execute Work Flow Process
        /// </summary>
        public bool CanExecuteWorkFlowProcess()
        {
            return _CheckExecuteWorkFlowProcess() == null;
        }

        /// <summary>
        /// Check Import Process
        /// </summary>
        public void CheckImportProcess()
        {
            // Each Check* method throws the exception instance produced by its _Check method, so
            // the caller receives the original code and message.
            var ex = _CheckImportProcess();
            if (ex != null)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Order matters. The license and workflow flag are checked first, then the create right,
        /// then the import permission. Failures from the first two steps are returned as they are.
        /// A failure of the import permission is replaced by a generic NoAccess error. For example,
        /// a principal with the create right but without the import permission passes steps one and
        /// two, and then receives "You dont' have rights to import process." with code NoAccess.
        /// </summary>
        Exception _CheckImportProcess()
        {
            // _CheckCreateWorkFlowProcess repeats this license check, so on this path the license
            // is consulted twice before any permission is tested.
            Exception ex = _CheckAllowWorkflow();
            if (ex != null) return ex;

            ex = _CheckCreateWorkFlowProcess();
            if (ex != null) return ex;

            ex = CheckHasPermission(PermissionIdCanImportWorkFlowProcess, "CanImportProcess");
            if (ex != null)
                return new VGAdministrationException("You dont' have rights to import process.", VGAdministrationException.CodeError.NoAccess);


            return null;
        }

        /// <summary>
        /// Check Export Process
        /// </summary>
        public void CheckExportProcess()
        {
            var ex = _CheckExportProcess();
            if (ex != null)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Export requires the read right, whose path also covers license expiry and the workflow
        /// flag. Only then is the export permission tested, and its refusal is rewritten as
        /// NoAccess.
        /// </summary>
        Exception _CheckExportProcess()
        {

            Exception ex = _CheckReadWorkFlowProcess();
            if (ex != null) return ex;

            ex = CheckHasPermission(PermissionIdCanExportWorkFlowProcess, "CanExportProcess");
            if (ex != null)
                return new VGAdministrationException("You dont' have rights to export process.", VGAdministrationException.CodeError.NoAccess);

            return null;
        }

        /// <summary>
        /// Check Duplicate Process
        /// </summary>
        public void CheckDuplicateProcess()
        {
            var ex = _CheckDuplicateProcess();
            if (ex != null)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Duplicating depends on the create right, which includes the license checks. The
        /// duplicate permission's refusal is rewritten as NoAccess, while a create refusal passes
        /// through unchanged.
        /// </summary>
        Exception _CheckDuplicateProcess()
        {
            Exception ex = _CheckCreateWorkFlowProcess();
            if (ex != null) return ex;

            ex = CheckHasPermission(PermissionIdCanDuplicateWorkFlowProcess, "CanDuplicateProcess");
            if (ex != null)
                return new VGAdministrationException("You dont' have rights to duplicate process.", VGAdministrationException.CodeError.NoAccess);


            return null;
        }

        /// <summary>
        /// Check Create WorkFlow Process
        /// </summary>
        public void CheckCreateWorkFlowProcess()
        {
            var ex = _CheckCreateWorkFlowProcess();
            if (ex != null)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Create, update, delete and read each combine the workflow license gate with one
        /// permission. The permission refusal is returned unchanged, so it keeps the NoPrincipal
        /// code set by CheckHasPermission.
        /// </summary>
        Exception _CheckCreateWorkFlowProcess()
        {
            Exception ex = _CheckAllowWorkflow();
            if (ex != null) return ex;

            return CheckHasPermission(PermissionIdCanCreateWorkFlowProcess, "CanCreateWorkFlowProcess");
        }

        /// <summary>
        /// Check Update Work FlowProcess
        /// </summary>
        public void CheckUpdateWorkFlowProcess()
        {
            var ex = _CheckUpdateWorkFlowProcess();
            if (ex != null)
            {
                throw ex;
            }
        }

        Exception _CheckUpdateWorkFlowProcess()
        {
            Exception ex = _CheckAllowWorkflow();
            if (ex != null) return ex;

            return CheckHasPermission(PermissionIdCanUpdateWorkFlowProcess, "CanUpdateWorkFlowProcess");
        }

        /// <summary>
        /// Check Delete Work Flow Process
        /// </summary>
        public void CheckDeleteWorkFlowProcess()
        {
            var ex = _CheckDeleteWorkFlowProcess();
            if (ex != null)
            {
                throw ex;
            }
        }

        Exception _CheckDeleteWorkFlowProcess()
        {
            Exception ex = _CheckAllowWorkflow();
            if (ex != null) return ex;

            return CheckHasPermission(PermissionIdCanDeleteWorkFlowProcess, "CanDeleteWorkFlowProcess");
        }

        /// <summary>
        /// Check Read Work FlowProcess
        /// </summary>
        public void CheckReadWorkFlowProcess()
        {
            var ex = _CheckReadWorkFlowProcess();
            if (ex != null)
            {
                throw ex;
            }
        }

        Exception _CheckReadWorkFlowProcess()
        {
            Exception ex = _CheckAllowWorkflow();
            if (ex != null) return ex;

            return CheckHasPermission(PermissionIdCanReadWorkFlowProcess, "CanReadWorkFlowProcess");
        }

        /// <summary>
        /// Check  Execute Work Flow Process
        /// </summary>
        public void CheckExecuteWorkFlowProcess()
        {
            var ex = _CheckExecuteWorkFlowProcess();
            if (ex != null)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Execution has no permission of its own. After the license gate it is granted exactly
        /// when reading is granted, and the read check applies the license gate a second time.
        /// </summary>
        Exception _CheckExecuteWorkFlowProcess()
        {
            Exception ex = _CheckAllowWorkflow();
            if (ex != null) return ex;

            ex = _CheckReadWorkFlowProcess();
            if (ex != null) return ex;


            return null;
        }

        /// <summary>
        /// Expiry is tested before the feature flag, so an expired license is reported as such even
        /// when workflow would otherwise be allowed. Workflow management is gated by the license's
        /// AllowNotification flag.
        /// </summary>
        private Exception _CheckAllowWorkflow()
        {
            var ex = _CheckLicenseIsExpired();
            if (ex != null) return ex;

            if (!GetLicense().AllowNotification)
                return new VGAdministrationException("Your license does not allow to manage workflow", VGAdministrationException.CodeError.LimitedLicence);

            return null;

        }


        #endregion

        #region instance process right

        /// <summary>
        /// Can Read Work Flow Data
        /// </summary>
        public bool CanReadWorkFlowData()
        {
            return _CheckReadWorkFlowData() == null;
        }

        /// <summary>
        /// Check Read Work Flow Data
        /// </summary>
        public void CheckReadWorkFlowData()
        {
            var ex = _CheckReadWorkFlowData();
            if (ex != null)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Unlike the process checks, the workflow-data checks look only at license expiry and do
        /// not consult AllowNotification. The permission is then tested on the principal from
        /// Runtime.
        /// </summary>
        Exception _CheckReadWorkFlowData()
        {
            Exception ex = _CheckLicenseIsExpired();
            if (ex != null) return ex;

            return CheckHasPermission(PermissionIdCanReadWorkFlowData, "CanReadWorkFlowData");
        }


        /// <summary>
        /// Can Manage Work Flow Data
        /// </summary>
        public bool CanManageWorkFlowData()
        {
            return _CheckManageWorkFlowData() == null;
        }

        /// <summary>
        /// Check Manage Work Flow Data
        /// </summary>
        public void CheckManageWorkFlowData()
        {
            var ex = _CheckManageWorkFlowData();
            if (ex != null)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Managing data does not require the read-data right. Only license expiry and the manage
        /// permission are checked, so a principal can hold manage without read.
        /// </summary>
        Exception _CheckManageWorkFlowData()
        {
            Exception ex = _CheckLicenseIsExpired();
            if (ex != null) return ex;

            return CheckHasPermission(PermissionIdCanManageWorkFlowData, "CanManageWorkFlowData");
        }
        #endregion
    }
}
