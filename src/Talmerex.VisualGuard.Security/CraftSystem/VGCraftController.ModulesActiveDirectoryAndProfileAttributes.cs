/*
 * Implements the local controller's operations for deleting principals, managing modules, querying
 * Active Directory, running deployment actions, and managing profile attributes and their mappings
 * to module attributes. Most write operations follow the same sequence. They run a permission
 * check on Administration, open a connection from Connection and start a repository transaction on
 * it. They then call the helper or repository and write a log entry through WriteLogCore; Commit
 * comes after the log write, inside the transaction. Read and query methods delegate directly to
 * ModuleHelper, ActiveDirectoryHelper or Connection. Some follow-up work, such as reloading
 * modules and auto-mapping internal information attributes, runs after the main commit in its own
 * transaction, and exceptions there are traced rather than thrown.
 */
using Talmerex.VisualGuard.Security.Authentication;
using Talmerex.VisualGuard.Security.CraftSystem.Action;
using Talmerex.VisualGuard.Security.CraftSystem.Cache;
using Talmerex.VisualGuard.Security.CraftSystem.Common;
using Talmerex.VisualGuard.Security.CraftSystem.Controller;
using Talmerex.VisualGuard.Security.CraftSystem.Options;
using Talmerex.VisualGuard.Security.CraftSystem.Security;
using Talmerex.VisualGuard.Security.Domain.ActiveDirectory;
using Talmerex.VisualGuard.Security.Email;
using Talmerex.VisualGuard.Security.Group;
using Talmerex.VisualGuard.Security.IdentityModule;
using Talmerex.VisualGuard.Security.IdentityModule.ModuleOptions;
using Talmerex.VisualGuard.Security.IdentityModule.Profile;
using Talmerex.VisualGuard.Security.Logging;
using Talmerex.VisualGuard.Security.Module;
using Talmerex.VisualGuard.Security.Repository;
using Talmerex.VisualGuard.Security.Repository.Principal;
using Talmerex.VisualGuard.Security.Role;
using Talmerex.VisualGuard.Security.UserProfile;
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using Talmerex.VisualGuard.Security;
using Talmerex.VisualGuard.Security.Common;

namespace Talmerex.VisualGuard.Security.CraftSystem
{
    /// <summary>
    /// Represents a controller giving access to class of scripting for simple and more controllable interaction with security system.
    /// </summary>
    /// <see cref="T:Talmerex.VisualGuard.Security.CraftSystem.Options.VGICraftOptionsProvider" />
    internal sealed partial class VGCraftController : VGICraftConnection, VGICraftGetController
    {
        /// <summary>
        /// Deletes the user.
        /// </summary>
        /// <param name="principal">User information.</param>
        public void DeletePrincipal(VGCraftPrincipal principal)
        {
            // The claims are captured here, while the principal still exists, because they are
            // copied into the deletion log entry at the very end.
            VGIPrincipalInformation userInformation = principal.Principal;
            var claiminfo = userInformation.Claims;
            // Principals of type VGCustomPrincipalInformation need an extra
            // CheckAllowVGModuleIdentity permission before the general delete check; other
            // principal types go straight to CheckDeleteUser.
            if (userInformation is VGCustomPrincipalInformation)
            {
                this.Administration.CheckAllowVGModuleIdentity();
            }
            // Check Permission
            Administration.CheckDeleteUser(userInformation);

            // Do all the delete actions.
            string userId = userInformation.RepositoryId;

            // The credential cache entry is dropped before the connection is even opened, so it is
            // gone whatever happens in the transactional steps that follow.
            Cache.Credential.Remove(userInformation.RepositoryId);

            // Group updates, module-side deletion, repository deletion and the log write all share
            // this one connection and transaction; Commit is reached only if every one of them
            // returns without throwing.
            using (VGICraftConnectionLink conn = Connection.GetConnection())
            {
                conn.Open();
                using (VGRepositoryTransaction trans = Connection.GetTransaction(conn))
                {
                    // Get all groups which belong to this user.
                    VGGroupFinderArgs args = new VGGroupFinderArgs();
                    // Page index 0 with a page size of Int32.MaxValue asks for every group linked
                    // to the user in a single page.
                    args.SetParam(VGGroupFinderParameterTypes.PageIndex, 0);
                    args.SetParam(VGGroupFinderParameterTypes.PageSize, Int32.MaxValue);
                    args.SetParam(VGGroupFinderParameterTypes.UserId, userId);

                    VGCraftList<VGGroupInformation> groupCollection = Connection.FindGroups(args);
                    
                    // Update all the found groups.
                    foreach (VGGroupInformation group in groupCollection)
                    {
                        // The membership is checked again on each returned group, so UpdateGroup
                        // is called only for groups whose Users list really held the id, once per
                        // such group.
                        if (group.Users.Contains(userId))
                        {
                            group.Users.Remove(userId);

                            // Update the group.
                            this.Connection.UpdateGroup(group);
                        }
                    }

                    // Profile values are read before the module and repository deletions so that
                    // the attributes chosen by GetAttributesNeedToBeSaveInTheLog can be recorded
                    // in the deletion log.
                    VGProfileValueCollection vgProfileValueCollection = this.Connection.GetProfileValues(userInformation.RepositoryId);
                    List<VGLogEntryAttribute> profileAttributesCollection = PrincipalHelper.GetAttributesNeedToBeSaveInTheLog(vgProfileValueCollection);
                    // Delete all mapped attribute value from module.
                    IdentityModuleManager.DeleteUser(userInformation);
                    
                    // Delete principal from repository.
                    this.Connection.DeletePrincipal(userInformation);

                    // Log the action.
                    var logEntry = VGLogEntry.GetLogEntryForUserDeletion(userInformation.Name, userInformation.RepositoryId, profileAttributesCollection);
                    // The claims captured at the start are copied into the log entry's user data
                    // variables.
                    PrincipalHelper.SetUserLogDataVariables(logEntry, claiminfo);

                    // The log write happens inside the transaction, before Commit, so it is part
                    // of the same unit of work as the deletion.
                    this.WriteLogCore(logEntry);

                    // Commit everythings.
                    trans.Commit();
                }
            }
        }

        /// <summary>
        /// Gets all modules.
        /// </summary>
        /// <param name="isModuleDataNeeded">if set to <c>true</c> [is module data needed].</param>
        /// <returns></returns>
        public VGCraftList<VGModuleInformation> GetAllModules(bool isModuleDataNeeded)
        {
            // Passes straight through to ModuleHelper; isModuleDataNeeded is forwarded unchanged
            // and decides whether module data is loaded along with the information.
            return this.ModuleHelper.GetAllModules(isModuleDataNeeded);
        }

        /// <summary>
        /// Gets all modules infos.
        /// </summary>
        /// <returns></returns>
        public VGCraftList<VGModuleInfo> GetAllModuleInfos()
        {
            // Passes straight through to ModuleHelper with no permission check in this method.
            return this.ModuleHelper.GetAllModuleInfos();
        }

        /// <summary>
        /// Finds the modules.
        /// </summary>
        /// <param name="moduleParams">The module params.</param>
        /// <returns>
        /// </returns>
        public VGCraftList<VGModuleInformation> FindModules(VGCraftFinderParams<VGModuleFinder> moduleParams)
        {
            // The finder parameters are forwarded as given; filtering and paging are done by
            // ModuleHelper.
            return this.ModuleHelper.FindModules(moduleParams);
        }

        /// <summary>
        /// Gets the modules by id.
        /// </summary>
        /// <param name="moduleId">The module id.</param>
        /// <param name="isModuleDataNeeded">if set to <c>true</c> [load assembly].</param>
        /// <returns></returns>
        public VGModuleInformation GetModuleById(Guid moduleId, bool isModuleDataNeeded)
        {
            // Lookup by id; the flag is forwarded unchanged to ModuleHelper.
            return this.ModuleHelper.GetModuleById(moduleId, isModuleDataNeeded);
        }

        /// <summary>
        /// Gets the modules by name.
        /// </summary>
        /// <param name="moduleName">Name of the module.</param>
        /// <param name="isModuleDataNeeded">if set to <c>true</c> [load assembly].</param>
        /// <returns>
        /// </returns>
        public VGModuleInformation GetModuleByName(string moduleName, bool isModuleDataNeeded)
        {
            // Lookup by name; the flag is forwarded unchanged to ModuleHelper.
            return this.ModuleHelper.GetModuleByName(moduleName, isModuleDataNeeded);
        }

        /// <summary>
        /// Tries to create modules.
        /// </summary>
        /// <param name="module">The module.</param>
        /// <param name="isCreationMode">if set to <c>true</c> [is creation mode].</param>
        /// <returns>
        /// </returns>
        public VGModuleInformation CreateModule(byte[] module, bool isCreationMode)
        {
            // Check Permission
            Administration.CheckCreateModule();

            // Declared outside the using block so the created module's information stays available
            // after the commit for the reload, auto-map and return steps below.
            VGModuleInformation moduleInformation = null;
            using (VGICraftConnectionLink conn = Connection.GetConnection())
            {
                conn.Open();
                using (VGRepositoryTransaction trans = Connection.GetTransaction(conn))
                {
                    // The raw module bytes and the creation-mode flag go to ModuleHelper, whose
                    // result supplies the id, name, version and target written into the log.
                    moduleInformation = this.ModuleHelper.CreateModule(module, isCreationMode);

                    // Log the action.
                    var logEntry = VGLogEntry.GetLogEntryForModuleCreation(
                                    moduleInformation.Id.ToString(),
                                    moduleInformation.Name,
                                    moduleInformation.Version.ToString(),
                                    moduleInformation.ModuleTargetFileName,
                                    moduleInformation.ModuleTarget);
                    // The creation log is written in the same transaction as the module record,
                    // before Commit.
                    this.WriteLogCore(logEntry);

                    // Commit everythings.
                    trans.Commit();
                }
            }

            // After the commit, if the module manager reports the module as installed, the whole
            // ModulesFolderPath is deleted recursively; any failure is traced and swallowed, so
            // the committed creation stands.
            try
            {
                if (this.Runtime.ModuleManager.IsModuleInstalled(moduleInformation.ModuleInfo))
                {
                    Directory.Delete(this.Runtime.ModuleManager.ModulesFolderPath, true);
                }
            }
            catch (Exception exc)
            {
                VGTrace.TraceException(exc);
            }

            
            // All modules are reloaded with true whether or not the folder deletion ran or failed.
            this.Runtime.ModuleManager.LoadAllModule(true);

            // For identity modules only, internal information attributes are auto-mapped in a
            // second, separate transaction; a failure there is traced and does not undo or fail
            // the module creation.
            if (moduleInformation.ModuleType == VGModuleType.Identity)
            {
                try
                {
                    using (VGICraftConnectionLink conn = Connection.GetConnection())
                    {
                        conn.Open();
                        using (VGRepositoryTransaction trans = Connection.GetTransaction(conn))
                        {
                            this.ModuleHelper.AutoMapAttributesForInternalInformationAttributes();

                            // Commit everythings.
                            trans.Commit();
                        }
                    }
                }
                catch (Exception exc)
                {
                    VGTrace.TraceException(exc);
                }
            }
            
            // In creation mode the identity module manager is flagged to load modules and the
            // result comes from the module cache looked up by module name; otherwise the module is
            // re-read by id with data loaded.
            if (isCreationMode)
            {
                this.IdentityModuleManager.NeedToLoadModule = true;
                return this.Cache.ModuleInformation.GetEntityById(moduleInformation.Name);
            }

            return GetModuleById(moduleInformation.Id, true);
        }

        /// <summary>
        /// Tries to update modules.
        /// </summary>
        /// <param name="updateModuleParam">The update module param.</param>
        /// <returns>
        /// </returns>
        public VGModuleInformation UpdateModule(VGICraftCustomAction<VGModuleUpdate> updateModuleParam)
        {
            // A null parameter object is rejected before any permission check or repository
            // access.
            VGArgumentValidation.CheckForNullReference(updateModuleParam, "updateModuleParam");

            // Check Permission
            Administration.CheckUpdateModule();

            // moduleInformation stays null when the params carry no VGEntityInformation entry, and
            // the success flag defaults to false when no Boolean entry is present.
            VGModuleInformation moduleInformation = null;
            VGModuleInformation moduleInformationReturn = null;
            bool isModuleActionSuccess = false;

            // Each optional entry is read only after HasParam confirms it, so missing entries
            // leave the defaults above in place.
            if (updateModuleParam.ParamsEntry.HasParam(VGCraftFinderParamType.VGEntityInformation))
            {
                moduleInformation = updateModuleParam.ParamsEntry.Get<VGModuleInformation>(VGCraftFinderParamType.VGEntityInformation);
            }

            if (updateModuleParam.ParamsEntry.HasParam(VGCraftFinderParamType.Boolean))
            {
                isModuleActionSuccess = updateModuleParam.ParamsEntry.Get<Boolean>(VGCraftFinderParamType.Boolean);
            }
            using (VGICraftConnectionLink conn = Connection.GetConnection())
            {
                conn.Open();
                using (VGRepositoryTransaction trans = Connection.GetTransaction(conn))
                {
                    // Only Default and Data are handled; for any other ActionType nothing is
                    // changed, the empty transaction is committed and null is returned.
                    switch (updateModuleParam.ActionType)
                    {
                        case VGModuleUpdate.Default:
                            // The Default branch forwards the success flag to
                            // ModuleHelper.UpdateModule and logs it as a configuration or
                            // mapped-attribute update.
                            moduleInformationReturn = this.ModuleHelper.UpdateModule(moduleInformation, isModuleActionSuccess);

                            var log = VGLogEntry.GetLogEntryForModuleUpdate(
                                    moduleInformation.Id.ToString(),
                                    moduleInformation.Name,
                                    "module updated for moduleConfiguration or Mapped Attributes.");
                            this.WriteLogCore(log);
                            break;
                        case VGModuleUpdate.Data:
                            // moduleData stays null when no ModuleData entry is supplied and is
                            // passed to ModuleHelper as is.
                            byte[] moduleData = null;
                            if (updateModuleParam.ParamsEntry.HasParam(VGCraftFinderParamType.ModuleData))
                            {
                                moduleData = updateModuleParam.ParamsEntry.Get<byte[]>(VGCraftFinderParamType.ModuleData);
                            }
                            
                            moduleInformationReturn = this.ModuleHelper.UpdateModule(moduleInformation, moduleData);

                            var message = string.Format("module version upgraded from {0} to {1}", moduleInformation.Version.ToString(), moduleInformationReturn.Version.ToString());
                            var logUpdate = VGLogEntry.GetLogEntryForModuleUpgradation(
                                    moduleInformation.Id.ToString(),
                                    moduleInformation.Name,
                                    message);
                            this.WriteLogCore(logUpdate);
                            break;
                    }
                    
                    // Commit runs after whichever branch was taken, including when no branch
                    // matched.
                    trans.Commit();
                }
            }

            // Returns the module information produced by the chosen branch, or null when the
            // action type matched no branch.
            return moduleInformationReturn;
        }

        /// <summary>
        /// Deletes the module.
        /// IT IS A PATTERN FOR THE CUSTOM ACTION.
        /// </summary>
        /// <param name="module"></param>
        public void DeleteModule(VGModuleInformation module)
        {
            // A null module is rejected before the permission check.
            VGArgumentValidation.CheckForNullReference(module, "module");

            // Check Permission
            Administration.CheckDeleteModule();

            using (VGICraftConnectionLink conn = Connection.GetConnection())
            {
                conn.Open();
                // The principal lookup runs on the opened connection but before the transaction
                // starts; the module name filter, page 0 and a page size of Int32.MaxValue fetch
                // every principal belonging to the module.
                VGPrincipalFinderArgs args = new VGPrincipalFinderArgs();
                args.SetParam(VGPrincipalParametersType.ModuleName, module.Name);
                args.SetParam(VGPrincipalParametersType.PageIndex, 0);
                args.SetParam(VGPrincipalParametersType.PageSize, Int32.MaxValue);
                VGCraftList<VGIPrincipalInformation> principals = Connection.FindPrincipals(args);

                // Any principal at all, even one, blocks the deletion; users must be removed
                // first.
                if (principals.Count>0)
                {
                    throw new InvalidOperationException(
                        "You can't delete this module, as it contains some users, Please delete all users before deleting the module !!!");
                }
                using (VGRepositoryTransaction trans = Connection.GetTransaction(conn))
                {
                    // Deletion and its log entry share the transaction, so the log is written only
                    // if ModuleHelper.DeleteModule returns without throwing.
                    this.ModuleHelper.DeleteModule(module);

                    this.WriteLogCore(VGLogEntry.GetLogEntryForModuleDeletion(module.Id.ToString(), module.Name, module.Version.ToString()));

                    // Commit everythings.
                    trans.Commit();
                }
            }
        }

        /// <summary>
        /// Tries to the custom action.
        /// </summary>
        /// <param name="action">The custom action.</param>
        /// <returns></returns>
        public VGModuleAction MakeCustomModuleAction(VGModuleAction action)
        {
            // Only identity-module actions are supported; any other module type throws at the end
            // of this method.
            VGModuleAction vgCustomAction;
            if (action.ModuleType == VGModuleType.Identity)
            {
                // Internal operations are handled by PrincipalHelper; external ones are sent to
                // the named module itself.
                if (action.IsInternalOperation)
                {
                    vgCustomAction = this.PrincipalHelper.MakeVGCustomModuleOperation(action);
                }
                else
                {
                    //We can simply say that any other external custom operation might vary from Module to Module
                    //therefore, Module must implement VGIIdentityModuleMakeCustomAction to give the custom action,otherwise operation can not process.
                    VGIIdentityModule module = this.IdentityModuleManager.FindModuleByName(action.ModuleName);
                    // The module must implement VGIIdentityModuleMakeCustomAction; a module that
                    // does not, or a null result from FindModuleByName, falls through to the
                    // InvalidOperationException below.
                    if (module is VGIIdentityModuleMakeCustomAction modMakeCustomAction)
                    {
                        try
                        {
                            // The module receives the runtime along with the action and returns
                            // the action to hand back to the caller.
                            VGModuleAction customActionReturned = modMakeCustomAction.MakeCustomAction(this.Runtime, action);
                            // Bit test on the status flags: for example, Status = SenderEmail |
                            // MessageBox masked with SenderEmail gives SenderEmail, so the email
                            // path is taken.
                            if ((customActionReturned.Status & VGStatusModuleOperation.SenderEmail) ==
                                VGStatusModuleOperation.SenderEmail)
                            {
                                // An email is sent only when SMTP is configured and the module's
                                // payload is a VGEmail; otherwise the returned action passes
                                // through without sending anything.
                                if (EmailHelper.HasSmtp() && (customActionReturned.ModuleToRuntime is VGEmail))
                                {
                                    // so that repository can send emails.
                                    VGEmail email = (VGEmail)customActionReturned.ModuleToRuntime;
                                    try
                                    {
                                        this.EmailHelper.SendEmail(email);
                                    }
                                    catch (Exception exc)
                                    {
                                        // A send failure is recorded on the incoming action object
                                        // as a message prefixed with "<Exception>" and a Failed |
                                        // MessageBox status, and is traced.
                                        action.SetMessageToRuntime("<Exception>" + exc.Message);
                                        action.Status = VGStatusModuleOperation.Failed | VGStatusModuleOperation.MessageBox;
                                        VGTrace.TraceException(exc);
                                    }
                                }
                            }
                            // When no exception is raised, the action returned by the module
                            // becomes the result.
                            vgCustomAction = customActionReturned;
                        }
                        catch (Exception exc)
                        {
                            // Any exception from the module call or the email handling is traced
                            // and turned into a failed result: the incoming action, marked Failed
                            // | MessageBox, is returned instead of throwing.
                            VGTrace.TraceException(exc);
                            action.SetMessageToRuntime("<Exception>" + exc.Message);
                            action.Status = VGStatusModuleOperation.Failed | VGStatusModuleOperation.MessageBox;
                            vgCustomAction = action;
                        }
                    }
                    else
                    {
                        // Throwing here, outside the try block, makes a module without the
                        // custom-action interface an error for the caller rather than a failed
                        // status.
                        throw new InvalidOperationException(
                            "This module does not implemented VGIIdentityModuleMakeCustomAction interface");
                    }
                }
            }
            else
            {
                // Non-identity module types are rejected outright.
                throw new InvalidOperationException("This type of action is not supported !");
            }

            return vgCustomAction;
        }



        /// <summary>
        /// The helper is created on first access and kept in _activeDirectoryHelper, so later calls
        /// on the same controller reuse one instance bound to this controller.
        /// </summary>
        internal VGCraftActiveDirectoryHelper ActiveDirectoryHelper
        {
            get
            {
                // Only the first access constructs the helper; no locking is involved.
                if (_activeDirectoryHelper == null)
                {
                    _activeDirectoryHelper = new VGCraftActiveDirectoryHelper(this);
                }
                return _activeDirectoryHelper;
            }
        }



        /// <summary>
        /// Finds the active directory domains.
        /// </summary>
        /// <param name="param">The param.</param>
        /// <returns></returns>
        public VGCraftList<VGActiveDirectoryDomain> FindActiveDirectoryDomains(VGCraftFinderParams<VGActiveDirectoryDomainFinder> param)
        {
            // The finder parameters are passed to the lazily created Active Directory helper
            // unchanged.
            return ActiveDirectoryHelper.FindActiveDirectoryDomains(param);
        }

        /// <summary>
        /// Finds the active directory entries.
        /// </summary>
        /// <param name="param">The param.</param>
        /// <returns></returns>
        public VGCraftList<VGActiveDirectoryEntity> FindActiveDirectoryEntries(VGCraftFinderParams<VGActiveDirectoryEntryFinder> param)
        {
            // The result from the helper is returned as is.
            VGCraftList<VGActiveDirectoryEntity> res = ActiveDirectoryHelper.FindActiveDirectoryEntries(param);
            return res;

        }

        /// <summary>
        /// Makes a deployment action.
        /// </summary>
        /// <param name="deployParams">The deployment action.</param>
        /// <returns></returns>
        public VGCraftDeployAction DeployAction(VGCraftDeployAction deployParams)
        {
            // A new deployment helper bound to this controller is created on each call.
            VGCraftDeploymentHelper helper = new VGCraftDeploymentHelper(this);
            try
            {
                // Only CreateDeployFile and ExecuteDeployActions are dispatched; each returns the
                // helper's result directly.
                switch (deployParams.ActionType)
                {
                    case VGDeployAction.CreateDeployFile: return helper.CreateDeployFile(deployParams);
                    case VGDeployAction.ExecuteDeployActions: return helper.ExecuteActions(deployParams);
                }

                // Unknown action types reach this throw, which the catch below turns into an error
                // result.
                throw new NotSupportedException("This action is not suppoted");
            }
            catch (Exception exc)
            {
                // Every exception, including the NotSupportedException above, is stored on the
                // same deployParams object with Error status and returned, so callers must inspect
                // Status rather than expect a throw.
                deployParams.Exception = exc;
                deployParams.Status = VGCraftDeployActionStatus.Error;
                return deployParams;
            }
        }

        /// <summary>
        /// Gets the type of the connection.
        /// </summary>
        /// <value>
        /// The type of the connection.
        /// </value>
        public VGConnectionType ConnectionType
        {
            // This controller always reports a local connection.
            get { return VGConnectionType.Local; }
        }

        public VGCraftController GetController()
        {
            // Returns this same controller instance.
            return this;
        }

        /// <summary>
        /// Creates the profile attribute.
        /// </summary>
        /// <param name="profileAttribute">The profile attribute.</param>
        /// <returns></returns>
        public VGProfileAttributeInformation CreateProfileAttribute(VGProfileAttributeInformation profileAttribute)
        {
            // A null attribute is rejected before any of the rule checks.
            VGArgumentValidation.CheckForNullReference(profileAttribute, "profileAttribute");

            // check if multi-profile is supported
            if (!Repository.IsAllowedMultiUserProfile && profileAttribute.IsMultiProfileSupported)
            {
                throw new VGInvalidOperationException(
                    "Invalid operation, you are not allowed to set profileAttribute.IsMultiProfileSupported = true, you must first set - Repository.IsAllowedMultiUserProfile = true.");
            }

            // for binary data allow search should not be true
            if (profileAttribute.DataType == VGProfileDataType.BinaryData || profileAttribute.DataType == VGProfileDataType.Image)
            {
                // binary data or image profile attribute must not be searched.
                profileAttribute.AllowSearch = false;
            }

            // The permission check comes after AllowSearch may already have been forced to false,
            // so the caller's object can be modified even when this check throws.
            Administration.CheckManageProfileAttribute();

            // Helper-level field validation runs before the duplicate check and before any write.
            ProfileAttributeHelper.CheckProfileAttributeValidation(profileAttribute);
            
            // check duplicates.
            VGCraftList<VGProfileAttributeInformation> profiles = GetAllProfileAttributes(0, Int32.MaxValue);
            // The duplicate checks use the full attribute list loaded just above with page 0 and a
            // page size of Int32.MaxValue.
            try
            {
                // Names are compared without regard to case, so "Email" and "EMAIL" count as
                // duplicates.
                VGProfileAttributeInformation VGProf = profiles.Find(x => x.PropertyName.Equals(profileAttribute.PropertyName, StringComparison.OrdinalIgnoreCase));
                if (VGProf != null)
                {
                    throw new Exception(String.Format("Could not create duplicate profile attribute with name '{0}'",
                                                      profileAttribute.PropertyName));
                }

                // Uniqueness of the internal information type is enforced only when it is not
                // None; any number of attributes may have None.
                if (profileAttribute.VGInternalInformationType != VGAttribute_InformationType.None)
                {
                    VGProf = profiles.Find(x => x.VGInternalInformationType == profileAttribute.VGInternalInformationType);
                    if (VGProf != null)
                    {
                        throw new Exception(String.Format("Could not create duplicate profile attribute with same VGInternalInformationType '{0}'",
                                                          profileAttribute.VGInternalInformationType.ToString()));
                    }
                }
            }
            catch (VGItemNotFoundException)
            {
                // it should give exception if profile is not found.
            }
            catch (Exception exc)
            {
                // The duplicate-name exceptions raised above arrive here and are thrown again to
                // the caller; only VGItemNotFoundException is ignored.
                throw exc;
            }


            // The attribute is created and logged in one transaction; the returned object comes
            // from the repository rather than the argument.
            VGProfileAttributeInformation newProfileAttribute = null;
            using (VGICraftConnectionLink conn = Connection.GetConnection())
            {
                conn.Open();
                using (VGRepositoryTransaction trans = Connection.GetTransaction(conn))
                {
                    // The created attribute's id and property name, not the input's, are written
                    // to the log.
                    newProfileAttribute = Connection.CreateProfileAttribute(profileAttribute);

                    // Log the action.
                    var logEntry = VGLogEntry.GetLogEntryForProfileCreation(newProfileAttribute.Id.ToString(), newProfileAttribute.PropertyName);
                    this.WriteLogCore(logEntry);

                    // Commit everythings.
                    trans.Commit();
                }

                
            }

            // After the creation is committed, internal information attributes are auto-mapped in
            // a separate transaction; a failure is traced and the created attribute is still
            // returned.
            try
            {
                using (VGICraftConnectionLink conn = Connection.GetConnection())
                {
                    conn.Open();
                    using (VGRepositoryTransaction trans = Connection.GetTransaction(conn))
                    {
                        this.ModuleHelper.AutoMapAttributesForInternalInformationAttributes();

                        // Commit everythings.
                        trans.Commit();
                    }
                }
            }
            catch (Exception exc)
            {
                VGTrace.TraceException(exc);
            }


            // Returns the repository's created attribute, or whatever CreateProfileAttribute
            // returned if it was null.
            VGProfileAttributeInformation returnValue = newProfileAttribute;
            return returnValue;
        }

        /// <summary>
        /// Creates the module profile mapped attribute.
        /// </summary>
        /// <param name="vgProfile">The vg profile.</param>
        /// <param name="moduleProfileAttribute"></param>
        /// <returns></returns>
        public VGModuleMappedProfileInformation CreateModuleProfileMappedAttribute(VGProfileAttributeInformation vgProfile, VGIdentityModuleProfileAttribute moduleProfileAttribute)
        {
            // Both arguments are null-checked before the permission check.
            VGArgumentValidation.CheckForNullReference(vgProfile, "vgProfile");
            VGArgumentValidation.CheckForNullReference(moduleProfileAttribute, "moduleProfileAttributeInformation");

            // Mapping creation needs its own permission, separate from managing profile
            // attributes.
            Administration.CheckCreateProfileMapping();

            VGModuleMappedProfileInformation moduleMappedProfileInfo = null;

            // The two data types must be identical; a mapping between different types is refused
            // before any repository work.
            if (vgProfile.DataType != moduleProfileAttribute.DataType)
            {
                throw new InvalidOperationException("Could not map attribute with different data type.");
            }

            using (VGICraftConnectionLink conn = Connection.GetConnection())
            {
                conn.Open();
                using (VGRepositoryTransaction trans = Connection.GetTransaction(conn))
                {
                    // The mapping and its log entry share the transaction; the log uses the
                    // profile's PropertyName together with the module's id and name and the module
                    // attribute's id and property name.
                    moduleMappedProfileInfo = this.ProfileMappingHelper.CreateModuleProfileMappedAttribute(vgProfile, moduleProfileAttribute);

                    // Log the action.
                    var logEntry = VGLogEntry.GetLogEntryForProfileMappingCreation(vgProfile.Id.ToString(),
                                                                                   vgProfile.PropertyName,
                                                                                   moduleProfileAttribute.ModuleId.ToString(),
                                                                                   moduleProfileAttribute.ModuleName,
                                                                                   moduleProfileAttribute.Id.ToString(),
                                                                                   moduleProfileAttribute.PropertyName);
                    this.WriteLogCore(logEntry);

                    // Commit everythings.
                    trans.Commit();
                }
            }

            // Returns the mapping created by ProfileMappingHelper.
            return moduleMappedProfileInfo;
        }

        /// <summary>
        /// Updates the profile attribute.
        /// </summary>
        /// <param name="profileAttribute">The profile attribute.</param>
        public VGProfileAttributeInformation UpdateProfileAttribute(VGProfileAttributeInformation profileAttribute)
        {
            // A null attribute is rejected before the saved copy is loaded by id.
            VGArgumentValidation.CheckForNullReference(profileAttribute, "profileAttribute");

            // getting profileAttributeSaved.
            VGProfileAttributeInformation profileAttributeSaved = GetProfileAttributeById(profileAttribute.Id);
            
            // check if multi-profile is supported
            if (profileAttribute.IsMultiProfileSupported && !profileAttributeSaved.IsMultiProfileSupported)
            {
                // if profile was not saved as multi-profile then only do the check, unlike 2.5
                if (!Repository.IsAllowedMultiUserProfile)
                {
                    // The repository-wide multi-profile switch is checked only when the flag
                    // changes from false to true; an attribute already saved as multi-profile
                    // keeps the flag without this check.
                    throw new VGInvalidOperationException(
                        "Invalid operation, you are not allowed to set profileAttribute.IsMultiProfileSupported = true, you must first set - Repository.IsAllowedMultiUserProfile = true.");
                }
            }

            // The check reads AttributeType on the incoming object; attributes of type VG cannot
            // be updated through this method.
            if (profileAttribute.AttributeType == ProfileAttributeType.VG)
            {
                throw new Exception(
                    String.Format("Could not update profile attribute for which 'AttributeType' = 'VG'."));
            }


            // for binary data allow search should not be true
            if (profileAttribute.DataType == VGProfileDataType.BinaryData || profileAttribute.DataType == VGProfileDataType.Image)
            {
                // binary data or image profile attribute must not be searched.
                profileAttribute.AllowSearch = false;
            }

            // Validation and the permission check run after AllowSearch may have been forced to
            // false on the caller's object.
            ProfileAttributeHelper.CheckProfileAttributeValidation(profileAttribute);

            Administration.CheckManageProfileAttribute();

            // check if there is a duplicate creation.
            try
            {
                // GetProfileAttributeByName throws VGItemNotFoundException when no attribute has
                // that name, and the catch below ignores it, meaning there is no conflict.
                VGProfileAttributeInformation VGProfWith_SameName = GetProfileAttributeByName(profileAttribute.PropertyName);
                // A name clash counts only when another attribute owns it; for example, keeping an
                // attribute's own name passes because the ids match, while renaming it to a name
                // held by a different id throws.
                if (VGProfWith_SameName != null && profileAttribute.Id != VGProfWith_SameName.Id)
                {
                    throw new Exception(String.Format("Could not create duplicate profile attribute with name '{0}'", profileAttribute.PropertyName));
                }
            }
            catch (VGItemNotFoundException)
            {
                // it should give exception if profile is not found.
            }
            catch (Exception exc)
            {
                // The duplicate-name exception from above is thrown again here.
                throw exc;
            }

            VGProfileAttributeInformation updatedProfileAttribute = null;

            using (VGICraftConnectionLink conn = Connection.GetConnection())
            {
                conn.Open();
                using (VGRepositoryTransaction trans = Connection.GetTransaction(conn))
                {

                    // The repository's updated attribute, not the argument, supplies the id and
                    // name for the log and is returned.
                    updatedProfileAttribute = Connection.UpdateProfileAttribute(profileAttribute);

                    // Log the action.
                    var logEntry = VGLogEntry.GetLogEntryForProfileUpdation(updatedProfileAttribute.Id.ToString(), updatedProfileAttribute.PropertyName);
                    this.WriteLogCore(logEntry);

                    // Commit everythings.
                    trans.Commit();
                }
            }

            // Returns the repository's updated attribute.
            return updatedProfileAttribute;
        }

        /// <summary>
        /// Makes the custom action profile attribute.
        /// </summary>
        /// <param name="customAction">The custom action.</param>
        /// <returns></returns>
        public VGICraftCustomAction<VGCraftCustomProfileAttribute> MakeCustomActionProfileAttribute(VGICraftCustomAction<VGCraftCustomProfileAttribute> customAction)
        {
            // A null action is rejected before the switch.
            VGArgumentValidation.CheckForNullReference(customAction, "customAction");

            // UpdateViewOrder is the only supported action; all other action types throw.
            switch ((customAction).ActionType)
            {
                case VGCraftCustomProfileAttribute.UpdateViewOrder:
                    
                    Administration.CheckManageProfileAttribute();

                    // The attribute id is read from the IdEntity entry and the new position from
                    // the Number entry of the parameter bag.
                    Guid profileId = customAction.ParamsEntry.Get<Guid>(VGCraftFinderParamType.IdEntity);
                    int viewOrder = customAction.ParamsEntry.Get<int>(VGCraftFinderParamType.Number);


                    // getting the profile attribute
                    VGProfileAttributeInformation profAttribute = null;
                    try
                    {
                        // Both a null result and VGItemNotFoundException become a plain Exception
                        // naming the missing id.
                        profAttribute = GetProfileAttributeById(profileId);
                        if(profAttribute == null)
                        {
                            throw new Exception(String.Format("Could not find profile attribute with Id'{0}'", profileId));
                        }
                    }
                    catch (VGItemNotFoundException)
                    {
                        throw new Exception(String.Format("Could not find profile attribute with Id '{0}'", profileId));
                    }
                    catch (Exception exc)
                    {
                        throw exc;
                    }

                    // Only ViewOrder is changed; every other field is saved back exactly as it was
                    // loaded.
                    profAttribute.ViewOrder = viewOrder;

                    using (VGICraftConnectionLink conn = Connection.GetConnection())
                    {
                        conn.Open();
                        using (VGRepositoryTransaction trans = Connection.GetTransaction(conn))
                        {
                            // The update goes straight to Connection, so the type, multi-profile
                            // and duplicate checks of UpdateProfileAttribute are not applied here.
                            profAttribute = Connection.UpdateProfileAttribute(profAttribute);

                            // Log the action.
                            var logEntry = VGLogEntry.GetLogEntryForProfileUpdation(profAttribute.Id.ToString(), profAttribute.PropertyName);
                            this.WriteLogCore(logEntry);

                            // Commit everythings.
                            trans.Commit();
                        }
                    }

                    // The updated attribute is placed in ParamsReturn, and the same action object
                    // is returned to the caller.
                    customAction.ParamsReturn.Set(VGCraftFinderSubParams.GetVGProfileAttributeInformation(profAttribute));

                    break;
                default:
                    // Any action type other than UpdateViewOrder ends up here.
                    throw new InvalidOperationException("This version doesn't this order on ProfileAttribute");
            }

            return customAction;
        }

        /// <summary>
        /// Deletes the profile attribute.
        /// </summary>
        /// <param name="profileAttributeId">The profile attribute id.</param>
        public void DeleteProfileAttributById(Guid profileAttributeId)
        {
            // The manage permission is checked here and again inside DeleteProfileAttribute.
            Administration.CheckManageProfileAttribute();

            // The attribute is loaded by id first, so the deletion and its log work on the stored
            // copy.
            VGProfileAttributeInformation VGProfileAtt = GetProfileAttributeById(profileAttributeId);
            DeleteProfileAttribute(VGProfileAtt);
        }

        /// <summary>
        /// Gets the profile attribute with the specified profile attribute id.
        /// </summary>
        /// <param name="profileAttributeId">Profile attribute id.</param>
        /// <returns></returns>
        public VGProfileAttributeInformation GetProfileAttributeById(Guid profileAttributeId)
        {
            // Reading profile attributes needs the read permission.
            Administration.CheckReadProfileAttribute();

            // The lookup goes straight to the repository connection.
            return Connection.GetProfileAttributById(profileAttributeId);

        }

        /// <summary>
        /// Deletes the profile attribute.
        /// </summary>
        /// <param name="profileAttribute">The profile attribute.</param>
        public void DeleteProfileAttribute(VGProfileAttributeInformation profileAttribute)
        {
            // The permission check runs before the null check, so an unauthorized caller fails on
            // permissions even with a null argument.
            Administration.CheckManageProfileAttribute();
            
            VGArgumentValidation.CheckForNullReference(profileAttribute, "profileAttribute");

            // Attributes whose AttributeType is VG cannot be deleted.
            if (profileAttribute.AttributeType == ProfileAttributeType.VG)
            {
                throw new Exception(
                    String.Format("Could not delete profile attribute for which 'AttributeType' = 'VG'."));
            }

            using (VGICraftConnectionLink conn = Connection.GetConnection())
            {
                conn.Open();
                using (VGRepositoryTransaction trans = Connection.GetTransaction(conn))
                {
                    // Deletion goes through ProfileAttributeHelper inside the transaction, and the
                    // log uses the id and name of the object passed in.
                    this.ProfileAttributeHelper.Delete(profileAttribute);

                    // Log the action.
                    var logEntry = VGLogEntry.GetLogEntryForProfileDeletion(profileAttribute.Id.ToString(), profileAttribute.PropertyName);
                    this.WriteLogCore(logEntry);

                    // Commit everythings.
                    trans.Commit();
                }
            }

        }

        /// <summary>
        /// Deletes the module profile mapped attribute.
        /// </summary>
        /// <param name="vgMappedProfileAttribute">The vg mapped profile attribute.</param>
        public void DeleteModuleProfileMappedAttribute(VGModuleMappedProfileInformation vgMappedProfileAttribute)
        {
            // Only the permission is checked; the argument is used as given.
            Administration.CheckDeleteProfileMapping();

            using (VGICraftConnectionLink conn = Connection.GetConnection())
            {
                conn.Open();
                using (VGRepositoryTransaction trans = Connection.GetTransaction(conn))
                {
                    // After the deletion call, the log entry takes the profile attribute id,
                    // module id and module attribute id from the same argument object.
                    this.ProfileMappingHelper.DeleteModuleProfileMappedAttribute(vgMappedProfileAttribute);

                    // Log the action.
                    var logEntry = VGLogEntry.GetLogEntryForProfileMappingDeletion(vgMappedProfileAttribute.VGProfileAttributeId.ToString(),
                                                                                   vgMappedProfileAttribute.ModuleId.ToString(),
                                                                                   vgMappedProfileAttribute.ModuleProfileAttributeId.ToString());
                    this.WriteLogCore(logEntry);

                    // Commit everythings.
                    trans.Commit();
                }
            }

        }

        /// <summary>
        /// Creates the module profile mapped attribute.
        /// </summary>
        /// <param name="paramCreator">The param creator.</param>
        /// <returns></returns>
        public VGModuleMappedProfileInformation CreateModuleProfileMappedAttribute(VGCraftFinderParams<ProfileMappedAttributeCreator> paramCreator)
        {
            // A null parameter bag is rejected before the permission check.
            VGArgumentValidation.CheckForNullReference(paramCreator, "paramCreator");

            Administration.CheckCreateProfileMapping();

            // Both the profile attribute and the module attribute are read from the bag by their
            // type keys.
            VGProfileAttributeInformation vgProfile = paramCreator.Get<VGProfileAttributeInformation>(VGCraftFinderParamType.VGProfileAttributeInformation);
            VGIdentityModuleProfileAttribute moduleProfileAttribute = paramCreator.Get<VGIdentityModuleProfileAttribute>(VGCraftFinderParamType.VGIdentityModuleProfileAttribute);

            VGModuleMappedProfileInformation moduleMappedProfileInfo = null;

            // As in the other overload, mismatched data types are refused before any repository
            // work.
            if (vgProfile.DataType != moduleProfileAttribute.DataType)
            {
                throw new InvalidOperationException("Could not map attribute with different data type.");
            }

            using (VGICraftConnectionLink conn = Connection.GetConnection())
            {
                conn.Open();
                using (VGRepositoryTransaction trans = Connection.GetTransaction(conn))
                {
                    // Unlike the other overload, the log here records the profile attribute's Name
                    // rather than its PropertyName.
                    moduleMappedProfileInfo = this.ProfileMappingHelper.CreateModuleProfileMappedAttribute(vgProfile, moduleProfileAttribute);

                    // Log the action.
                    var logEntry = VGLogEntry.GetLogEntryForProfileMappingCreation(vgProfile.Id.ToString(),
                                                                                   vgProfile.Name,
                                                                                   moduleProfileAttribute.ModuleId.ToString(),
                                                                                   moduleProfileAttribute.ModuleName,
                                                                                   moduleProfileAttribute.Id.ToString(),
                                                                                   moduleProfileAttribute.PropertyName);
                    this.WriteLogCore(logEntry);

                    // Commit everythings.
                    trans.Commit();
                    // Returning inside the using blocks still disposes the transaction and the
                    // connection, after Commit has run.
                    return moduleMappedProfileInfo;
                }
            }
        }

        /// <summary>
        /// Gets the profile attribute by name.
        /// </summary>
        /// <param name="profileAttributeName">Name of the profile attribute.</param>
        /// <returns></returns>
        public VGProfileAttributeInformation GetProfileAttributeByName(string profileAttributeName)
        {
            // The read permission is checked here and again inside GetAllProfileAttributes.
            Administration.CheckReadProfileAttribute();
            // getting profileAttributeSaved.
            var attributes = GetAllProfileAttributes(0, Int32.MaxValue);
            // Every attribute is loaded and scanned with a case-insensitive comparison, and the
            // first match is kept; for example, "email" finds "Email".
            VGProfileAttributeInformation prfAtt = attributes.Find(X => X.PropertyName.Equals(profileAttributeName, StringComparison.OrdinalIgnoreCase));
            // No match throws VGItemNotFoundException instead of returning null, and the update
            // and duplicate checks above rely on that.
            if (prfAtt == null)
                throw new VGItemNotFoundException(String.Format("Could not find property Name: {0}", profileAttributeName));
            return prfAtt;
        }

        /// <summary>
        /// Gets all profile attributes.
        /// </summary>
        /// <param name="pageIndex">Index of the page.</param>
        /// <param name="pageSize">Size of the page.</param>
        /// <returns></returns>
        public VGCraftList<VGProfileAttributeInformation> GetAllProfileAttributes(int pageIndex, int pageSize)
        {
            // The read permission is required even for listing.
            Administration.CheckReadProfileAttribute();

            // The paging values are passed as given; callers in this class use page 0 with
            // Int32.MaxValue to get every attribute at once.
            return Connection.GetAllProfileAttributes(pageIndex, pageSize);
        }
    }
}
