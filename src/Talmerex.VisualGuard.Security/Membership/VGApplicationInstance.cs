/*
 * Provides application management over one security runtime: creating, loading, updating,
 * versioning and deleting applications, linking roles and web portals, managing profile attributes
 * and reading statistics. Each operation sends a request to the runtime's craft system. Some are
 * direct calls; others are custom actions that carry their parameters in ParamsEntry and bring
 * results back in ParamsReturn. The returned records are then wrapped as new VGApplication objects
 * or used to reload an existing one. Edits made to a VGApplication through its BeforeUpdate record
 * are sent by UpdateApplication. The role setters and the profile-attribute actions refresh the
 * caller's wrapper through InitializeData so that it matches what was stored.
 */
using Talmerex.VisualGuard.Security.App;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.CraftSystem;
using Talmerex.VisualGuard.Security.CraftSystem.Action;
using Talmerex.VisualGuard.Security.Scripting;
using System;
using System.Collections.Generic;
using Talmerex.VisualGuard.Security;
namespace Talmerex.VisualGuard.Security.Membership
{
    /// <summary>
    /// Each VGApplication it creates holds a reference back to it, which is used to reach the
    /// runtime for local-time conversion.
    /// </summary>
    public sealed class VGApplicationInstance : VGIMembershipInstance
    {
        #region members
        /// <summary>
        /// Runtime that every call goes through; it is never null after construction.
        /// </summary>
        private VGSecurityRuntime __runtime;
        #endregion members

        #region constructors

        internal VGApplicationInstance(VGSecurityRuntime runtime)
        {
            VGArgumentValidation.CheckForNullReference(runtime, "runtime");
            __runtime = runtime;
        }
        #endregion constructors

        #region VGIMembershipInstance Members

        /// <summary>
        /// Implemented explicitly, so callers reach Runtime only through the VGIMembershipInstance
        /// interface.
        /// </summary>
        VGSecurityRuntime VGIMembershipInstance.Runtime
        {
            get
            {
                return __runtime;
            }
        }

        #endregion VGIMembershipInstance Members

        #region create application
        /// <summary>
        /// Defaults the framework type to NetFramework.
        /// </summary>
        public VGApplication CreateApplication(string assemblyPath, string appName, VGLanguages language, VGApplicationType applicationType)
        {
            return CreateApplication(assemblyPath, appName, language, applicationType, VGApplicationFrameworkType.NetFramework);
        }

        public VGApplication CreateApplication(string assemblyPath, string appName, VGLanguages language, VGApplicationType applicationType, VGApplicationFrameworkType frameworkType)
        {
            // Validation are done by object
            VGApplicationInformation application = new VGApplicationInformation(appName, applicationType, Guid.NewGuid());
            application.FrameworkType = frameworkType;
            application.Language = language;

            // Security assemblyPath can be null.
            if (!String.IsNullOrEmpty(assemblyPath))
                application.SecuredAssemblyPath = assemblyPath;

            // The repository returns the created record, and that record is wrapped instead of the
            // local one, so the wrapper shows what the craft system stored. A null or empty
            // assemblyPath leaves SecuredAssemblyPath unset.
            VGIApplicationInformation appCreate = __runtime.CraftSystem.CreateApplication(application);

            return new VGApplication(appCreate, this);
        }

        /// <summary>
        /// Set the default role for application
        /// </summary>
        /// <param name="application"></param>
        /// <param name="defaultRole"></param>
        public void SetDefaultRole(VGApplication application, VGRole defaultRole)
        {
            // The role id is written to BeforeUpdate and then saved in one step by
            // UpdateApplication, which also reloads the wrapper.
            Talmerex.VisualGuard.Security.Common.VGArgumentValidation.CheckForNullReference(application, "application");

            // Only the concrete VGApplicationInformation record has writable role ids.
            if (!(application.BeforeUpdate is VGApplicationInformation))
            {
                throw new InvalidOperationException("This application does not support this type of application");
            }

            // Passing null clears the default role.
            if (defaultRole == null)
            {
                ((VGApplicationInformation)application.BeforeUpdate).DefaultRole = null;
            }
            else
            {
                // membership manager role can't be default role
                if (defaultRole.IsMembershipManagerRole)
                {
                    // A membership manager role returns here with no change and no error, and
                    // nothing is saved.
                    return;
                }

                // Compares against application.Id, which reads the before-update record; a role
                // belonging to another application throws.
                if (defaultRole.ApplicationId != application.Id)
                {
                    throw new InvalidOperationException("This application does not contain this role");
                }
                ((VGApplicationInformation)application.BeforeUpdate).DefaultRole = defaultRole.RoleId;
            }
            // Also sends any other pending edits held on the wrapper.
            this.UpdateApplication(application);
        }

        /// <summary>
        /// Set Anonymous Role
        /// </summary>
        /// <param name="application"></param>
        /// <param name="anonymousRole"></param>
        public void SetAnonymousRole(VGApplication application, VGRole anonymousRole)
        {
            // Works like SetDefaultRole: null clears the role, a membership manager role is
            // skipped silently, and a role from another application throws.
            Talmerex.VisualGuard.Security.Common.VGArgumentValidation.CheckForNullReference(application, "application");

            if (!(application.BeforeUpdate is VGApplicationInformation))
            {
                throw new InvalidOperationException("This application does not support this type of application");
            }

            if (anonymousRole == null)
            {
                ((VGApplicationInformation)application.BeforeUpdate).AnonymousRole = null;
            }
            else
            {
                // cannot set membership manager as anonymous role
                if (anonymousRole.IsMembershipManagerRole)
                {
                    return;
                }

                if (anonymousRole.ApplicationId != application.Id)
                {
                    throw new InvalidOperationException("This application does not contain this role");
                }
                ((VGApplicationInformation)application.BeforeUpdate).AnonymousRole = anonymousRole.RoleId;
            }
            this.UpdateApplication(application);
        }

        /// <summary>
        /// Set Anonymous System role.
        /// </summary>
        /// <param name="application"></param>
        /// <param name="anonymousSystemRole"></param>
        public void SetAnonymousSystemRole(VGApplication application, VGRole anonymousSystemRole)
        {
            Talmerex.VisualGuard.Security.Common.VGArgumentValidation.CheckForNullReference(application, "application");

            if (!(application.BeforeUpdate is VGApplicationInformation))
            {
                throw new InvalidOperationException("This application does not support SetDefaultApplication");
            }

            if (anonymousSystemRole == null)
            {
                ((VGApplicationInformation)application.BeforeUpdate).AnonymousSystemRole = null;
            }
            else
            {
                // A system role is one whose ApplicationId is VisualGuardConsoleId. Unlike the
                // other two role setters, this one does not filter out membership manager roles.
                if (anonymousSystemRole.ApplicationId != VGApplicationInformation.VisualGuardConsoleId)
                {
                    throw new InvalidOperationException("The role is not system role");
                }
                ((VGApplicationInformation)application.BeforeUpdate).AnonymousSystemRole = anonymousSystemRole.RoleId;
            }
            this.UpdateApplication(application);
        }


        /// <summary>
        /// Get all applications from the VGuarSecurity repository
        /// </summary>
        /// <returns>A collection of VGApplication</returns>
        public VGApplicationCollection GetAllApplications()
        {
            // Passes 0 and Int32.MaxValue as the two range arguments. Each returned record gets
            // its own wrapper bound to this instance, and an empty result gives an empty
            // collection.
            VGCraftList<VGIApplicationInformation> lstApplication = __runtime.CraftSystem.GetAllApplication(0, Int32.MaxValue);

            VGApplicationCollection applications = new VGApplicationCollection();

            foreach (VGIApplicationInformation app in lstApplication)
            {
                applications.Add(new VGApplication(app, this));
            }

            return applications;
        }

        /// <summary>
        /// Get current <see cref="VGApplication"/>
        /// </summary>
        /// <returns>A VGApplication object</returns>
        public VGApplication GetCurrentApplication()
        {
            // Guid.Empty means the runtime has no current application, so null is returned without
            // a lookup.
            if (__runtime.ApplicationId==Guid.Empty)
            {
                return null;
            }
            return GetApplication(__runtime.ApplicationId);
        }

        /// <summary>
        /// Create a new version of application
        /// </summary>
        /// <param name="application">Application you want to create a new version</param>
        /// <param name="version">New version of the application</param>
        /// <returns>VGApplication instance</returns>
        public VGApplication CreateNewVersion(VGApplication application, Version version)
        {
            VGArgumentValidation.CheckForNullReference(application, "application");
            VGArgumentValidation.CheckForNullReference(version, "version");

            // Sends Origin, which skips the OtherAssembly packing that BeforeUpdate performs. The
            // new version comes back as a separate wrapper, and the source wrapper is not
            // reloaded.
            VGIApplicationInformation applicationCreate = __runtime.CraftSystem.CreateApplicationNewVersion(application.Origin, version);

            return new VGApplication(applicationCreate, this);
        }

        [Obsolete("Please use a other to take an application", false)]
        public VGApplication GetApplication(Guid appId)
        {
            // The flag tells the craft system whether the requested id is the runtime's own
            // application.
            bool isCurrentApplicationId = appId == __runtime.ApplicationId;
            VGIApplicationInformation application = __runtime.CraftSystem.GetApplication(appId, isCurrentApplicationId);

            VGApplication appReturn = new VGApplication(application, this);
            return appReturn;
        }

        public void UpdateApplication(VGApplication application)
        {
            Talmerex.VisualGuard.Security.Common.VGArgumentValidation.CheckForNullReference(application, "application");

            // Reading BeforeUpdate packs the OtherAssembly list into the record before it is sent.
            // The returned record then replaces the wrapper's state and rebuilds the list.
            VGIApplicationInformation iApplicationUpdated = __runtime.CraftSystem.UpdateApplication(application.BeforeUpdate);
            application.InitializeData(iApplicationUpdated);
        }

        public void DeleteApplication(VGApplication application)
        {
            VGArgumentValidation.CheckForNullReference(application, "application");

            // The administration check runs first; the delete then goes by ApplicationId.
            __runtime.Administration.CanDeleteApplication(application);

            __runtime.CraftSystem.DeleteApplicationById(application.ApplicationId);
        }

        [Obsolete("Use [VGRuntime].PermissionSets.GetPermissionSetByApplication(VGApplication application)")]
        public VGPermissionSetCollection GetAllPermissionSet(Guid applicationId)
        {
            // Loads the application again by id before asking for its permission sets.
            VGApplication app = __runtime.Application.GetApplication(applicationId);

            return __runtime.PermissionSets.GetPermissionSetByApplication(app);
        }

        /// <summary>
        /// set web portal
        /// </summary>
        /// <param name="application"></param>
        /// <param name="webPortal"></param>
        public void SetWebPortal(VGApplication application, VGWebPortal webPortal)
        {
            Talmerex.VisualGuard.Security.Common.VGArgumentValidation.CheckForNullReference(application, "application");

            if (!(application.BeforeUpdate is VGApplicationInformation))
            {
                throw new InvalidOperationException("This application does not support this type of application");
            }
            // A null webPortal is sent as Guid.Empty.
            Guid id = Guid.Empty;
            if (webPortal != null)
                id = webPortal.Id;

            VGCraftCustomAction<VGCraftCustomActionType> actionToUpdateWebPortal = new VGCraftCustomAction<VGCraftCustomActionType>(VGCraftCustomActionType.UpdateWebPortalForApplication);
            actionToUpdateWebPortal.ParamsEntry.Set(VGCraftFinderSubParams.GetApplicationId(application.Id));
            actionToUpdateWebPortal.ParamsEntry.Set(VGCraftFinderSubParams.GetWebPortalId(id));
            // Only ids are sent and the passed wrapper is not reloaded, so its WebPortalId keeps
            // the earlier value until the application is loaded again.
            __runtime.CraftSystem.MakeCustomAction(actionToUpdateWebPortal);
        }

        public List<VGApplicationProfileAttribute> GetAllProfileAttributes(VGApplication application)
        {
            VGArgumentValidation.CheckForNullReference(application, "application");

            // Reloads from the repository by Id, so the list reflects stored attributes rather
            // than the caller's wrapper; only the local variable is reassigned.
            application = GetApplication(application.Id);
            List<VGApplicationProfileAttribute> retValue = new List<VGApplicationProfileAttribute>();
            foreach (VGApplicationProfileAttributeInformation iAttrib in application.Origin.Attributes)
            {
                retValue.Add(new VGApplicationProfileAttribute(iAttrib));
            }
            return retValue;
        }

        public VGApplicationProfileAttribute CreateProfileAttribute(VGApplication application, string propertyName)
        {
            // Defaults to overwrite-when-deployed and not encrypted.
            return CreateProfileAttribute(application, propertyName, true, false);
        }

        public VGApplicationProfileAttribute CreateProfileAttribute(VGApplication application, string propertyName, bool isOverwriteWhenDeployed, bool isEncrypted)
        {
            VGArgumentValidation.CheckForNullReference(application, "application");
            VGArgumentValidation.CheckForEmptyString(propertyName, "propertyName");

            VGApplicationProfileAttributeInformation temp = new VGApplicationProfileAttributeInformation();
            temp.Name = propertyName;
            temp.IsOverWriteWhenDeployed = isOverwriteWhenDeployed;
            temp.IsEncrypted = isEncrypted;

            VGCraftCustomAction<VGCraftCustomActionType> actionToMakeCustomAction = new VGCraftCustomAction<VGCraftCustomActionType>(VGCraftCustomActionType.CreateProfileAttributeForApplication);
            actionToMakeCustomAction.ParamsEntry.Set(VGCraftFinderSubParams.GetApplicationInformation(application.Origin)); ;
            actionToMakeCustomAction.ParamsEntry.Set(VGCraftFinderSubParams.GetApplicationProfileAttributeInformation(temp));
            // The action returns both the stored attribute and the updated application record.
            VGICraftCustomAction<VGCraftCustomActionType> retCustomAction = __runtime.CraftSystem.MakeCustomAction(actionToMakeCustomAction);

            VGApplicationProfileAttributeInformation attInfo = retCustomAction.ParamsReturn.Get<VGApplicationProfileAttributeInformation>(VGCraftFinderParamType.VGApplicationProfileAttributeInformation);
            VGApplicationInformation appInfo = retCustomAction.ParamsReturn.Get<VGApplicationInformation>(VGCraftFinderParamType.VGApplicationInformation);

            // Reloading the wrapper from the returned record keeps its attributes in step with the
            // repository. It also rebuilds the OtherAssembly list from that record, which drops
            // unsent list edits.
            application.InitializeData(appInfo);
            VGApplicationProfileAttribute retAppProfile = new VGApplicationProfileAttribute(attInfo);

            return retAppProfile;
        }

        public VGApplicationProfileAttribute UpdateProfileAttribute(VGApplication application, VGApplicationProfileAttribute updatedAttribute)
        {
            VGArgumentValidation.CheckForNullReference(application, "application");
            VGArgumentValidation.CheckForNullReference(updatedAttribute, "updated Attribute");

            VGCraftCustomAction<VGCraftCustomActionType> actionToMakeCustomAction = new VGCraftCustomAction<VGCraftCustomActionType>(VGCraftCustomActionType.UpdateProfileAttributeForApplication);
            actionToMakeCustomAction.ParamsEntry.Set(VGCraftFinderSubParams.GetApplicationInformation(application.Origin)); ;
            // The attribute's BeforeUpdate record is what gets sent.
            actionToMakeCustomAction.ParamsEntry.Set(VGCraftFinderSubParams.GetApplicationProfileAttributeInformation(updatedAttribute.BeforeUpdate));
            VGICraftCustomAction<VGCraftCustomActionType> retCustomAction = __runtime.CraftSystem.MakeCustomAction(actionToMakeCustomAction);

            VGApplicationProfileAttributeInformation attInfo = retCustomAction.ParamsReturn.Get<VGApplicationProfileAttributeInformation>(VGCraftFinderParamType.VGApplicationProfileAttributeInformation);
            VGApplicationInformation appInfo = retCustomAction.ParamsReturn.Get<VGApplicationInformation>(VGCraftFinderParamType.VGApplicationInformation);

            // As in CreateProfileAttribute, the wrapper is reloaded from the returned application
            // record, and a new attribute wrapper is returned rather than the one passed in.
            application.InitializeData(appInfo);
            VGApplicationProfileAttribute retAppProfile = new VGApplicationProfileAttribute(attInfo);
            return retAppProfile;
        }

        public void DeleteProfileAttribute(VGApplication application, VGApplicationProfileAttribute attribute)
        {
            VGArgumentValidation.CheckForNullReference(application, "application");
            VGArgumentValidation.CheckForNullReference(attribute, "Attribute");

            VGCraftCustomAction<VGCraftCustomActionType> actionToMakeCustomAction = new VGCraftCustomAction<VGCraftCustomActionType>(VGCraftCustomActionType.DeleteProfileAttributeForApplication);
            actionToMakeCustomAction.ParamsEntry.Set(VGCraftFinderSubParams.GetApplicationInformation(application.Origin));
            actionToMakeCustomAction.ParamsEntry.Set(VGCraftFinderSubParams.GetApplicationProfileAttributeInformation(attribute.BeforeUpdate));
            VGICraftCustomAction<VGCraftCustomActionType> retCustomAction = __runtime.CraftSystem.MakeCustomAction(actionToMakeCustomAction);

            VGApplicationInformation appInfo = retCustomAction.ParamsReturn.Get<VGApplicationInformation>(VGCraftFinderParamType.VGApplicationInformation);

            // A delete returns only the application record, which is used to reload the wrapper.
            application.InitializeData(appInfo);
        }

        public void UpdateProfileValue(VGApplication application, string propertyName, string propertyValue)
        {
            VGArgumentValidation.CheckForNullReference(application, "application");
            VGArgumentValidation.CheckForEmptyString(propertyName, "property name");

            VGCraftCustomAction<VGCraftCustomActionType> actionToMakeCustomAction = new VGCraftCustomAction<VGCraftCustomActionType>(VGCraftCustomActionType.UpdateProfileValuesForApplication);
            actionToMakeCustomAction.ParamsEntry.Set(VGCraftFinderSubParams.GetApplicationInformation(application.Origin));
            actionToMakeCustomAction.ParamsEntry.Set(VGCraftFinderSubParams.GetPropertyName(propertyName));
            // propertyValue is not checked, so null is passed to the action as is.
            actionToMakeCustomAction.ParamsEntry.Set(VGCraftFinderSubParams.GetPropertyValue(propertyValue));
            VGICraftCustomAction<VGCraftCustomActionType> retCustomAction = __runtime.CraftSystem.MakeCustomAction(actionToMakeCustomAction);

            VGApplicationInformation appInfo = retCustomAction.ParamsReturn.Get<VGApplicationInformation>(VGCraftFinderParamType.VGApplicationInformation);

            application.InitializeData(appInfo);
        }

        /// <summary>
        /// Retrieve simple statistics about the specified application.
        /// </summary>
        /// <param name="application">The application to retrieve statistics for.</param>
        /// <returns>Statistics for the current application</returns>
        public VGEntityStats GetStatistics(VGApplication application)
        {
            VGArgumentValidation.CheckForNullReference(application, "application");

            // Finder parameters keyed by ApplicationId carry the application's Id into the
            // statistics action.
            var finderParam = new VGCraftFinderParams<VGCraftFinderParamType>(VGCraftFinderParamType.ApplicationId);
            finderParam.Set(VGCraftFinderSubParams.GetApplicationId(application.Id));

            VGCraftCustomAction<VGCraftCustomActionStatistics> actionToMakeCustomAction = new VGCraftCustomAction<VGCraftCustomActionStatistics>(VGCraftCustomActionStatistics.ApplicationStatistics, finderParam);
            VGICraftCustomAction<VGCraftCustomActionStatistics> retCustomAction = __runtime.CraftSystem.MakeCustomStatisticsAction(actionToMakeCustomAction);
            // The statistics come back in ParamsReturn under VGEntityStats.
            VGEntityStats retStats = retCustomAction.ParamsReturn.Get<VGEntityStats>(VGCraftFinderParamType.VGEntityStats);
            return retStats; 
        }
        #endregion
    }
}
