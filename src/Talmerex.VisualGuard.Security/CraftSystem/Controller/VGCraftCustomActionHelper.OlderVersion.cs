/*
 * Dispatches administrative custom actions by their action type. Each handler reads and writes
 * through the controller's connection, cache, helpers and administration checks, and returns the
 * same action object, with any results placed in its ParamsReturn. Many of the handlers that
 * change data follow one order: a permission check on Controller.Administration, a read of the
 * current record, a change in memory, a write back through the connection, and an audit entry
 * through WriteLogCore. The key-management handlers share GetVGRepoData, which falls back to a
 * default record when none is stored. The group handlers walk a list of ancestor groups from the
 * top down to work out which roles reach the requested group.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Talmerex.VisualGuard.Security.CraftSystem.Action;
using Talmerex.VisualGuard.Security.CraftSystem.security;
using Talmerex.VisualGuard.Security.App;
using Talmerex.VisualGuard.Security.Group;
using Talmerex.VisualGuard.Security.Role;
using Talmerex.VisualGuard.Security.Repository;
using Talmerex.VisualGuard.Security.Repository.License;
using Talmerex.VisualGuard.Security.Common.Crypto;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.License;
using Talmerex.VisualGuard.Security.Logging;
using Talmerex.VisualGuard.Security.IdentityModule;
using Talmerex.VisualGuard.Security.IdentityModule.VGModule.MFAIdentity;

namespace Talmerex.VisualGuard.Security.CraftSystem.controller
{

    /// <summary>
    /// Holds one VGCraftController and routes every custom action through MakeCustomAction to a
    /// handler. Every handler fills in and returns the action it was given rather than building a
    /// new one, so callers read results from the object they passed in.
    /// </summary>
    internal class VGCraftCustomActionHelper
    {

        #region Constructor

        /// <summary>
        /// The controller is stored without a null check. Every handler reaches the connection,
        /// cache, helpers and log writer through it, so a null here only fails when the first
        /// action runs.
        /// </summary>
        internal VGCraftCustomActionHelper(VGCraftController controller)
        {
            _controller = controller;
        }

        #endregion

        #region Props

        /// <summary>
        /// Returns the same field that several handlers use directly as _controller, so both forms
        /// always refer to the one controller.
        /// </summary>
        private VGCraftController Controller
        {
            get
            {
                return _controller;
            }
        }

        #endregion

        #region Functions

        /// <summary>
        /// The whole dispatch runs inside a VGTimeTracer scope named after the action type. Because
        /// of the using block, that scope is disposed even when a handler throws. An action type
        /// with no case throws InvalidOperationException instead of returning null, so a client
        /// that sends newer action types fails at this point.
        /// </summary>
        internal VGICraftCustomAction<VGCraftCustomActionType> MakeCustomAction(VGICraftCustomAction<VGCraftCustomActionType> action)
        {
            using (new VGTimeTracer(string.Format("<VGCraftController>MakeCustomAction -> {0}", action.ActionType.ToString())))
            {

                // Starts as null, but each case either assigns it, always to the incoming action,
                // or throws.
                VGICraftCustomAction<VGCraftCustomActionType> record = null;

                switch (action.ActionType)
                {
                    case VGCraftCustomActionType.GetAncestorRolesFromGroup:
                        record = GetAncestorRolesFromGroup(action);
                        break;
                    case VGCraftCustomActionType.GetCurrentDatabaseUser:
                        // Asks the connection for the database login name and returns it as an
                        // entity-name parameter. No administration check runs for this case.
                        string toto = this.Controller.Connection.GetDBUserName();
                        action.ParamsReturn.Set(VGCraftFinderSubParams.GetEntityName(toto));
                        record = action;
                        break;
                    case VGCraftCustomActionType.UpdateLicenseInfo:
                        // The license request read from the entry parameters is serialized to
                        // bytes and stored on the repository record. The record is read fresh from
                        // the connection, and the value is set on it before the update.
                        VGLicenseRequestInfo licIn = action.ParamsEntry.Get<VGLicenseRequestInfo>(VGCraftFinderParamType.VGLicenseRequestInfo);

                        VGIRepositoryInformation repo = Controller.Connection.GetRepositoryInformation();

                        StringBuilder textLog = new StringBuilder();
                        DateTime now = Controller.GetNow();

                        using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
                        {
                            // BinaryFormatter with VGVersioningDeserializationBinder writes licIn
                            // into the memory stream. The buffer is taken before the stream is
                            // disposed at the end of the using block.
                            new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter()
                            {
                                Binder = new VGVersioningDeserializationBinder()
                            }.Serialize(ms, licIn);
                            repo.LicenseRequestInfo = ms.GetBuffer();
                        }

                        // UpdateRepository returns the stored record. That record, not the local
                        // one, replaces the cached repository, so later reads through the cache
                        // see the new license.
                        VGIRepositoryInformation rInfo = Controller.Connection.UpdateRepository(repo);

                        Controller.Cache.Repository = rInfo;

                        action.ParamsReturn.Set(VGCraftFinderSubParams.GetVGEntity(rInfo));

                        // The time is read again after the round trip, so the status and the user
                        // limit in the log are worked out for the moment of logging.
                        now = Controller.GetNow();

                        // When the update returns no record or no license, this block is skipped
                        // but the log entry below is still written, with an empty description.
                        if (rInfo != null && rInfo.License != null)
                        {
                            textLog.AppendLine("=============================");
                            textLog.AppendLine("License Status: " + rInfo.License.LicenseType(now).ToString());
                            textLog.AppendLine("Max No. of Users: " + rInfo.License.MaxUsers(now).ToString());
                            textLog.AppendLine("End Date: " + rInfo.License.EndOfLicense.ToLongDateString());
                            textLog.AppendLine("Allowed Development Environment: " + rInfo.License.AllowDevelopmentEnvironment.ToString());
                            textLog.AppendLine("=============================");
                        }

                        VGLogEntry logEntry = VGLogEntry.GetLogEntryForLicenseModification(textLog.ToString());
                        Controller.WriteLogCore(logEntry, false);

                        record = action;
                        break;
                    case VGCraftCustomActionType.UpdateMFALicence:
                        record = this.UpdateMFALicense(action);
                        break;
                    case VGCraftCustomActionType.ActivateStorageKey:
                        record = ActivateStorageKey(action);
                        break;
                    case VGCraftCustomActionType.ReplaceStorageKey:
                        record = ReplaceStorageKey(action);
                        break;
                    case VGCraftCustomActionType.ReplaceCommunicationKey:
                        record = ReplaceCommunicationKey(action);
                        break;
                    case VGCraftCustomActionType.GetKeyBackup:
                        record = GetBackupKey(action);
                        break;
                    case VGCraftCustomActionType.GetInfoKey:
                        record = GetInfoKey(action);
                        break;
                    case VGCraftCustomActionType.UpdateProfileValuesForApplication:
                        record = UpdateProfileValuesForApplication(action);
                        break;
                    case VGCraftCustomActionType.UpdateWebPortalForApplication:
                        record = UpdateApplicationWebPortal(action);
                        break;
                    case VGCraftCustomActionType.CreateProfileAttributeForApplication:
                        record = CreateApplicationProfileAttribute(action);
                        break;
                    case VGCraftCustomActionType.UpdateProfileAttributeForApplication:
                        record = UpdateApplicationProfileAttribute(action);
                        break;
                    case VGCraftCustomActionType.DeleteProfileAttributeForApplication:
                        record = DeleteApplicationProfileAttribute(action);
                        break;
                    case VGCraftCustomActionType.PowerBuilderExtraction:
                        record = PowerBuilderExtraction(action);
                        break;
                    case VGCraftCustomActionType.PowerBuilderExtractionV2020:
                        record = PowerBuilderExtractionV2020(action);
                        break;
                    case VGCraftCustomActionType.UpdateGroupFriendlySelection:
                        record = UpdateGroupFriendlySelection(action);
                        break;
                    case VGCraftCustomActionType.GetSmtpData:
                        record = GetSmtpData(action);
                        break;
                    case VGCraftCustomActionType.UpdateSmtpData:
                        record = UpdateSmtpData(action);
                        break;
                    case VGCraftCustomActionType.GetVGIdentityServerDetailsLastUpdatedData:
                        record = GetVGIdentityServerDetailsLastUpdatedData(action);
                        break;
                    default:
                        throw new InvalidOperationException(string.Format("No found action ({0}) , in custom action maybe you need to update VGServer Version", action.ActionType.ToString()));

                }

                return record;
            }
        }

        /// <summary>
        /// Update the MFA License
        /// </summary>
        /// <param name="action"></param>
        /// <returns></returns>
        private VGICraftCustomAction<VGCraftCustomActionType> UpdateMFALicense(VGICraftCustomAction<VGCraftCustomActionType> action)
        {
            // The MFA license text arrives as the String entry parameter. The repository is read
            // before the administration check runs.
            string license = action.ParamsEntry.Get<string>(VGCraftFinderParamType.String);
            VGIRepositoryInformation repo = Controller.Connection.GetRepositoryInformation();
            this.Controller.Administration.CheckUpdateRepository();

            StringBuilder textLog = new StringBuilder();
            DateTime now = Controller.GetNow();

            // The module is looked up by the name "VGMFA". A missing module and a module of
            // another type throw different VGInvalidOperationException messages, so the messages
            // tell the two cases apart.
            VGIIdentityModule identityModule = this.Controller.IdentityModuleManager.FindModuleByName("VGMFA");
            if (identityModule == null) { throw new VGInvalidOperationException("Can't load the identity module MFA"); }
            if (!(identityModule is VGIdentityMFAModule)) { throw new VGInvalidOperationException("Internal error MFA, is not the usual module."); }
            VGIdentityMFAModule module = (VGIdentityMFAModule)identityModule;
            // MFALicense is assigned through the concrete VGRepositoryInfo, so any other
            // repository implementation is rejected before the license is refreshed.
            VGRepositoryInfo repoC = repo as VGRepositoryInfo;
            if (repoC == null) { throw new VGInvalidOperationException("Internal error MFA, the repository is not the classic."); }
            VGMFALicense vgLicense = new VGMFALicense(license);
            // RefreshMFALicense produces the license that gets stored. If its Status is anything
            // but Valided, nothing is written or logged, ParamsReturn is left empty, and the
            // action is returned without an error.
            VGMFALicense licenseMFA = module.RefreshMFALicense(vgLicense);
            if (licenseMFA.Status == VGMFALicense.VGMFALicenseStatus.Valided)
            {

                // Only a license whose status is Valided reaches the repository, and the record
                // that comes back from the update then replaces the cached one.
                repoC.MFALicense = licenseMFA;
                VGIRepositoryInformation rInfo = Controller.Connection.UpdateRepository(repoC);

                Controller.Cache.Repository = rInfo;

                action.ParamsReturn.Set(VGCraftFinderSubParams.GetVGEntity(rInfo));

                now = Controller.GetNow();

                // Unlike the general license path, the MFA log entry is written only when the
                // returned record carries an MFA license, so a null result leaves no audit trace.
                if (rInfo != null && rInfo.MFALicense != null)
                {
                    textLog.AppendLine("=============================");
                    textLog.AppendLine("Serial number: " + rInfo.MFALicense.SerialNumber);
                    textLog.AppendLine("License Status: " + rInfo.MFALicense.Status.ToString());
                    textLog.AppendLine("End Date: " + rInfo.MFALicense.EndOfLicense.ToLongDateString());
                    textLog.AppendLine("Allowed send emails: " + rInfo.MFALicense.AllowEmail.ToString());
                    textLog.AppendLine("Allowed send sms: " + rInfo.MFALicense.AllowSMS.ToString());
                    textLog.AppendLine("=============================");

                    VGLogEntry logEntry = VGLogEntry.GetLogEntryForMFALicenseModification(textLog.ToString());
                    Controller.WriteLogCore(logEntry, false);
                }
            }
            return action;
        }

        /// <summary>
        /// Get the last update date of the identity server details.
        /// </summary>
        private VGICraftCustomAction<VGCraftCustomActionType> GetVGIdentityServerDetailsLastUpdatedData(VGICraftCustomAction<VGCraftCustomActionType> action)
        {
            // A read-only action with no administration check or log entry. It wraps the
            // connection's timestamp into ParamsReturn.
            DateTime result = Controller.Connection.GetIdentityServerDetailsLastUpdated();
            action.ParamsReturn.Set(VGCraftFinderSubParams.GetVGIdentityServerDetailsLastUpdatedData(result));
            return action;
        }

        /// <summary>
        /// Get the SMTP data stored in the repository.
        /// </summary>
        private VGICraftCustomAction<VGCraftCustomActionType> GetSmtpData(VGICraftCustomAction<VGCraftCustomActionType> action)
        {
            // A read-only action that returns whatever the repository helper holds, with no
            // administration check.
            VGSmtpDataInformation result = Controller.RepositoryHelper.GetSMTPData();
            action.ParamsReturn.Set(VGCraftFinderSubParams.GetVGSmtpData(result));
            return action;
        }

        /// <summary>
        /// The email helper's cached SMTP settings are cleared before the new data is saved. If
        /// SetSMTPData throws, the cache is already empty. No administration check or log entry
        /// runs here, and ParamsReturn is left empty.
        /// </summary>
        private VGICraftCustomAction<VGCraftCustomActionType> UpdateSmtpData(VGICraftCustomAction<VGCraftCustomActionType> action)
        {
            VGSmtpDataInformation info = action.ParamsEntry.Get<VGSmtpDataInformation>(VGCraftFinderParamType.VGSmtpData);
            Controller.EmailHelper.ResetSmtpInfo();
            Controller.RepositoryHelper.SetSMTPData(info);
            return action;
        }

        /// <summary>
        /// Return the VGRepoData
        /// </summary>
        /// <returns></returns>
        internal VGIRepositoryDataInformation GetVGRepoData()
        {
            // Has three outcomes: the stored record; when the read throws VGItemNotFoundException,
            // a default record that is also created in storage if possible; and the default again
            // if either path yields null. Any other exception from the first read propagates to
            // the caller.
            VGIRepositoryDataInformation repoData = null;
            try
            {
                repoData = _controller.Connection.GetRepositoryDataInformation();
            }
            catch (Talmerex.VisualGuard.Security.Common.VGItemNotFoundException)
            {
                repoData = VGRepositoryDataInformation.Default;
                //on peut ignorer si ca passe pas (par exemple si le repository est readOnly), on renvoit le repoData
                try
                {
                    // If creation throws, for example on a read-only repository, the exception is
                    // only traced. repoData still holds the in-memory default assigned just above,
                    // and that default is returned.
                    repoData = _controller.Connection.CreateRepositoryDataInformation(repoData);
                }
                catch (Exception e)
                {
                    VGTrace.TraceException(e);
                }
            }

            //normalement, c'est pas possible, mais on es tjs pas à l'abri d'un null....
            //la probabilité reste toute de meme faible
            if (repoData == null)
            {
                // This guard covers a null returned by either the read or the create call, so
                // callers never receive null from this method.
                repoData = VGRepositoryDataInformation.Default;
            }
            return repoData;
        }

        /// <summary>
        /// return the VGCryptoInfo
        /// </summary>
        private VGICraftCustomAction<VGCraftCustomActionType> GetInfoKey(VGICraftCustomAction<VGCraftCustomActionType> action)
        {

            // Goes through the same fallback, so a repository with no stored data still reports
            // the default record's crypto information. No administration check runs for this read.
            VGCryptoInfo info = this.GetVGRepoData().GetInfo();

            action.ParamsReturn.Set(VGCraftFinderSubParams.GetToValue(info));

            return action;
        }

        /// <summary>
        /// Replace the key in the Repo Data and update it in DataBase
        /// generate a log
        /// </summary>
        private VGICraftCustomAction<VGCraftCustomActionType> ReplaceCommunicationKey(VGICraftCustomAction<VGCraftCustomActionType> action)
        {
            // The permission check runs first, then the key is validated. ValidKey can hand back
            // its own exception through the out parameter, and that exception is rethrown. When it
            // reports no exception, a plain Exception is thrown instead.
            this.Controller.Administration.CheckReplaceCommunicationKey();
            VGICryptoKeyInformation key = action.ParamsEntry.Get<VGICryptoKeyInformation>(VGCraftFinderParamType.VGCryptoKey);
            System.Exception ex;
            if (!VGCryptoProvider.ValidKey(key, out ex))
            {
                if (ex != null)
                {
                    throw ex;
                }
                else
                {
                    throw new Exception("The key is not good");
                }
            }
            // SetCommunicationKey exists only on the concrete VGRepositoryDataInformation, so any
            // other implementation returned by GetVGRepoData is rejected with InvalidCastException
            // before anything is written.
            VGIRepositoryDataInformation abstractRepoData = GetVGRepoData();
            if (!(abstractRepoData is VGRepositoryDataInformation))
            {
                throw new InvalidCastException("The VGIRepositoryDataInformation is not VGRepositoryDataInformation");
            }
            VGRepositoryDataInformation repoData = (VGRepositoryDataInformation)abstractRepoData;
            repoData.SetCommunicationKey(key);
            // The changed record is written back and the returned record is ignored. Unlike
            // ActivateStorageKey, this handler does not replace the cached crypto manager.
            _controller.Connection.UpdateRepositoryDataInformation(repoData);
            repoData.GetInfo();

            StringBuilder description = new StringBuilder();

            description.AppendLine("Communication key has been replaced successfully");
            description.AppendLine("=============================");
            // The audit entry records key.GetInfo() for the new key, under the communication-key
            // log type.
            description.AppendLine("Key Information : " + key.GetInfo());

            VGLogEntry logEntry = VGLogEntry.GetLogEntryForReplaceCommunicationKey(description.ToString());
            _controller.WriteLogCore(logEntry, false);
            return action;
        }

        /// <summary>
        /// Replace the key in the Repo Data, update it in DataBase
        /// </summary>
        private VGICraftCustomAction<VGCraftCustomActionType> ReplaceStorageKey(VGICraftCustomAction<VGCraftCustomActionType> action)
        {
            // Follows the same sequence as ReplaceCommunicationKey, but with its own permission
            // check, SetStorageKey and its own log type. The new storage key is written to
            // storage, but the cached crypto manager is only rebuilt by ActivateStorageKey.
            this.Controller.Administration.CheckReplaceStorageKey();
            VGICryptoKeyInformation key = action.ParamsEntry.Get<VGICryptoKeyInformation>(VGCraftFinderParamType.VGCryptoKey);
            System.Exception ex;
            if (!VGCryptoProvider.ValidKey(key, out ex))
            {
                if (ex != null)
                {
                    throw ex;
                }
                else
                {
                    throw new Exception("The key is not good");
                }
            }
            VGIRepositoryDataInformation abstractRepoData = GetVGRepoData();
            if (!(abstractRepoData is VGRepositoryDataInformation))
            {
                throw new InvalidCastException("The VGIRepositoryDataInformation is not VGRepositoryDataInformation");
            }
            VGRepositoryDataInformation repoData = (VGRepositoryDataInformation)abstractRepoData;
            // Sets the key on the record that came from GetVGRepoData. When that record is the
            // fallback default, the update below is the first time the key is stored.
            repoData.SetStorageKey(key);
            _controller.Connection.UpdateRepositoryDataInformation(repoData);
            repoData.GetInfo();

            StringBuilder description = new StringBuilder();

            description.AppendLine("Storage key has been replaced successfully");
            description.AppendLine("=============================");

            description.AppendLine("Key Information : " + key.GetInfo());

            VGLogEntry logEntry = VGLogEntry.GetLogEntryForReplaceStorageKey(description.ToString());
            _controller.WriteLogCore(logEntry, false);

            return action;
        }

        /// <summary>
        /// Back up all the keys in the Repo Data, and update their status.
        /// </summary>
        private VGICraftCustomAction<VGCraftCustomActionType> GetBackupKey(VGICraftCustomAction<VGCraftCustomActionType> action)
        {
            // Marks every key as exported and stores that change before the record is serialized,
            // so the returned bytes already carry the exported status.
            this.Controller.Administration.CheckBackupKey();
            VGIRepositoryDataInformation abstractRepoData = GetVGRepoData();
            if (!(abstractRepoData is VGRepositoryDataInformation))
            {
                throw new InvalidCastException("The VGIRepositoryDataInformation is not VGRepositoryDataInformation");
            }
            VGRepositoryDataInformation repoData = (VGRepositoryDataInformation)abstractRepoData;
            repoData.SetExportedAllKeys();
            _controller.Connection.UpdateRepositoryDataInformation(repoData);
            repoData.GetInfo();

            StringBuilder description = new StringBuilder();

            //Log SetExportedAllKeys
            description.AppendLine("Encryption Key backed up.");
            description.AppendLine("=============================");

            VGLogEntry logEntry = VGLogEntry.GetLogEntryForBackupEncryptionKey(description.ToString());
            _controller.WriteLogCore(logEntry, false);

            //=====================

            //send back the Info to the admin, in encrypted form

            byte[] bytes = VGSerializationHelper.Internal.Serialize(repoData, false);
            // The serialized record is sent back as a raw byte array under ToValue. This parameter
            // is built directly rather than through one of the VGCraftFinderSubParams factory
            // methods.
            action.ParamsReturn.Set(new VGCraftFinderSubParams()
            {
                ParamType = VGCraftFinderParamType.ToValue,
                Value = bytes
            });

            return action;
        }

        /// <summary>
        /// Set the repoData that contains the storage key to active and update it
        /// </summary>
        private VGICraftCustomAction<VGCraftCustomActionType> ActivateStorageKey(VGICraftCustomAction<VGCraftCustomActionType> action)
        {
            // Activates the key on the data record and stores it. The log entry is written before
            // the cache is touched, so if logging throws, the old crypto manager stays in the
            // cache.
            this.Controller.Administration.CheckActiveKey();
            VGIRepositoryDataInformation abstractRepoData = GetVGRepoData();
            if (!(abstractRepoData is VGRepositoryDataInformation))
            {
                throw new InvalidCastException("The VGIRepositoryDataInformation is not VGRepositoryDataInformation");
            }
            VGRepositoryDataInformation repoData = (VGRepositoryDataInformation)abstractRepoData;
            repoData.ActivateKey();
            VGIRepositoryDataInformation retourRepoData = _controller.Connection.UpdateRepositoryDataInformation(repoData);
            repoData.GetInfo();

            StringBuilder description = new StringBuilder();

            //Log ActivateKey
            description.AppendLine("Encryption key has been activated");
            description.AppendLine("=============================");

            VGLogEntry logEntry = VGLogEntry.GetLogEntryForEncryptionKeyActivation(description.ToString());
            _controller.WriteLogCore(logEntry, false);

            //=======================
            this.Controller.Cache.CryptoManager = new VGCryptoManager(retourRepoData);
            return action;
        }

        #region Group

        /// <summary>
        /// Gathers the ancestor groups of the given group and reduces them to the role ids that
        /// propagate down to it. Each id is then resolved: a membership-manager id becomes a
        /// virtual role for its application, and any other id is loaded from the connection, one
        /// call per role. Roles the caller may not read are dropped silently rather than raising an
        /// error.
        /// </summary>
        internal VGICraftCustomAction<VGCraftCustomActionType> GetAncestorRolesFromGroup(VGICraftCustomAction<VGCraftCustomActionType> action)
        {
            VGGroupInformation group = action.ParamsEntry.Get<VGGroupInformation>(VGCraftFinderParamType.VGGroupInformation);

            List<VGGroupInformation> lstGroup = Controller.GroupHelper.GetAllAncestorGroup(group);

            List<VGRoleId> lstRoleId = GetAncestorRolesFromGroups_CheckRolePropogation(lstGroup);

            // get Roles from RoleId
            VGSecurityAdministrationController adminController = this.Controller.Administration;
            List<VGIRoleInformation> lstRole = new List<VGIRoleInformation>();
            foreach (VGRoleId roleId in lstRoleId)
            {
                VGIRoleInformation role;

                if (roleId.IsMembershipManagerRole)
                {
                    role = new VGRoleMemberShipVirtualInformation(roleId.AppId);
                }
                else
                {
                    role = this.Controller.Connection.GetRole(roleId.RoleId);
                }

                if (adminController.CanReadRole(role))
                {
                    lstRole.Add(role);
                }
            }

            action.ParamsReturn.Set(VGCraftFinderSubParams.GetRoles(lstRole));

            return action;
        }

        /// <summary>
        /// En provenance des groupes ascendant -> vérification de la possibilité de propager les rôles Applicatifs et MembershipManager
        /// </summary>
        internal List<VGRoleId> GetAncestorRolesFromGroups_CheckRolePropogation(List<VGGroupInformation> lstGroups)
        {
            List<Guid> groupIds = new List<Guid>();
            // The ids collected here let the filter below tell whether a group's parent is also in
            // the list.
            lstGroups.ForEach(x => groupIds.Add(x.Id));

            List<VGRoleId> lstRoleIds = new List<VGRoleId>();

            // A root is any group whose parent is empty or missing from the list. Propagation
            // starts from each root and then descends through the parent links.
            List<VGGroupInformation> lstLowestGroups = lstGroups.FindAll(x => !groupIds.Contains(x.VGGroupParent) || x.VGGroupParent == Guid.Empty);

            // Role ids are compared with List.Contains, which uses VGRoleId equality, so a role
            // reached through several roots is kept only once.
            foreach (VGGroupInformation grpInfo in lstLowestGroups)
            {
                foreach (VGRoleId roleId in grpInfo.VGRoleIds.FindAll(x => x.IsRoleAssignedToDescendantGroups))
                {
                    if (!lstRoleIds.Contains(roleId))
                    {
                        lstRoleIds.Add(roleId);
                    }
                }
                // The walk from this root shares lstRoleIds with every other root, so roles
                // collected under one root can be removed by children under another only if the
                // ids compare equal.
                GetAncestorRolesFromGroups_CheckRolePropogationInChildGroups(lstRoleIds, lstGroups, grpInfo.Id);
            }
            return lstRoleIds;
        }


        /// <summary>
        /// Vérification des groupes ascendants pour parent Group Id fourni - vérifier à ce niveau si les roles font partis de la liste des Roles Applicatifs et MembershipManager
        /// </summary>
        private void GetAncestorRolesFromGroups_CheckRolePropogationInChildGroups(List<VGRoleId> lstRoleIds, List<VGGroupInformation> lstGroups, Guid parentGroupId)
        {
            // Each child first removes the roles it holds without descendant propagation, then
            // adds the roles it propagates, and then the walk recurses into that child's own
            // children. A deeper group therefore overrides its ancestors. Example: root A gives R1
            // to descendants, and its child B holds R1 without propagation and R2 with it, so the
            // result goes from {R1} to {R2}.
            List<VGGroupInformation> lstChildGroups = lstGroups.FindAll(delegate(VGGroupInformation x) { return x.VGGroupParent == parentGroupId; });

            // Recursion stops at a group that has no children in the list.
            if (lstChildGroups.Count == 0)
            {
                return;
            }

            // Siblings are processed in list order and share one result list, so changes made by
            // one sibling's branch are seen by the next sibling.
            foreach (VGGroupInformation group in lstChildGroups)
            {
                // REMOVE; ROLES Assigned to top group only (not to all child groups)                   
                List<VGRoleId> lsRolesToRemove = group.VGRoleIds.FindAll(x => !x.IsRoleAssignedToDescendantGroups);
                foreach (VGRoleId roleId in lsRolesToRemove)
                {
                    if (lstRoleIds.Contains(roleId))
                    {
                        lstRoleIds.Remove(roleId);
                    }
                }
                // ADD ; ROLES to Descendant Groups
                List<VGRoleId> lsRolesToAdd = group.VGRoleIds.FindAll(x => x.IsRoleAssignedToDescendantGroups);
                foreach (VGRoleId roleId in lsRolesToAdd)
                {
                    if (!lstRoleIds.Contains(roleId))
                    {
                        lstRoleIds.Add(roleId);
                    }
                }

                // Recursive method to dig in all child
                GetAncestorRolesFromGroups_CheckRolePropogationInChildGroups(lstRoleIds, lstGroups, group.Id);
            }
        }

        #endregion

        #region Application

        private VGICraftCustomAction<VGCraftCustomActionType> UpdateProfileValuesForApplication(VGICraftCustomAction<VGCraftCustomActionType> action)
        {
            // The property name is matched case-insensitively through ToLower. The create, update
            // and delete handlers below use exact Name equality instead.
            VGApplicationInformation appInfo = action.ParamsEntry.Get<VGApplicationInformation>(VGCraftFinderParamType.VGApplicationInformation);
            var propertyName = action.ParamsEntry.Get<string>(VGCraftFinderParamType.PropertyName);
            string propertyValue = action.ParamsEntry.Get<string>(VGCraftFinderParamType.PropertyValue);

            Controller.Administration.CheckManageApplicationAttributes(appInfo.Id);

            // The application is fetched from the connection by id, so the attribute list comes
            // from storage and not from the caller's appInfo.
            VGIApplicationInformation info = Controller.Connection.GetApplication(appInfo.Id, false);

            // Find returns the first matching attribute. If names differing only in case exist,
            // the first one in the list is the one that gets updated.
            VGApplicationProfileAttributeInformation item = info.Attributes.Find(x => x.Name.ToLower() == propertyName.ToLower());
            if (item == null)
            {
                throw new VGInvalidOperationException(string.Format("could not find application attribute with property Name : '{0}'", propertyName));
            }

            //old found Version.
            string oldValue = item.Value;

            // Only a changed value triggers the write, the cache refresh and the log entry. An
            // equal value returns the fetched record untouched. For example, sending "x" when "x"
            // is already stored returns info without any write.
            if (oldValue != propertyValue)
            {
                item.IsChanged = true;
                item.Value = propertyValue;
                VGIApplicationInformation app = Controller.Connection.UpdateApplication(info);

                // The application cache is refreshed only in this handler. The attribute and
                // web-portal handlers below write to the connection without updating the cache.
                Controller.Cache.Application.Set(app, appInfo.Id);

                StringBuilder description = new StringBuilder();

                description.AppendLine("Application's profile values changed..");
                description.AppendLine("=======================================");
                // For encrypted attributes only the name is logged, so neither the old value nor
                // the new value appears in the audit text.
                if (!item.IsEncrypted)
                {
                    description.AppendLine(string.Format("'{0}'s Values changed from '{1}' to '{2}'", propertyName, oldValue, propertyValue));
                }
                else
                {
                    description.AppendLine(string.Format("'{0}'s Value changed.", propertyName));
                }

                VGLogEntry logEntry = VGLogEntry.GetLogEntryForUpdatingApplicationProfileValues(description.ToString(), info.RepositoryId);
                this._controller.WriteLogCore(logEntry, false);

                action.ParamsReturn.Set(VGCraftFinderSubParams.GetApplicationInformation(app));

            }
            else
            {
                action.ParamsReturn.Set(VGCraftFinderSubParams.GetApplicationInformation(info));
            }

            return action;
        }

        /// <summary>
        /// Create an application profile attribute.
        /// </summary>
        private VGICraftCustomAction<VGCraftCustomActionType> CreateApplicationProfileAttribute(VGICraftCustomAction<VGCraftCustomActionType> action)
        {

            VGApplicationInformation appInfo = action.ParamsEntry.Get<VGApplicationInformation>(VGCraftFinderParamType.VGApplicationInformation);

            VGApplicationProfileAttributeInformation profileAttribute = action.ParamsEntry.Get<VGApplicationProfileAttributeInformation>(VGCraftFinderParamType.VGApplicationProfileAttributeInformation);

            // Both inputs are checked for null before the permission check, so a missing parameter
            // fails before any read.
            VGArgumentValidation.CheckForNullReference(appInfo, "application");
            VGArgumentValidation.CheckForNullReference(profileAttribute, "attribute");

            Controller.Administration.CheckManageApplicationAttributes(appInfo.Id);

            VGIApplicationInformation info = Controller.Connection.GetApplication(appInfo.Id);

            // Duplicates are detected by exact, case-sensitive name, so "Color" and "color" can
            // both be created. The case-insensitive lookup in UpdateProfileValuesForApplication
            // would then match whichever comes first.
            VGApplicationProfileAttributeInformation foundresult = info.Attributes.Find(x => x.Name == profileAttribute.Name);
            if (foundresult != null)
            {
                throw new VGInvalidOperationException(string.Format("profile attribute already exists with the propertyName : {0}", profileAttribute.Name));
            }
            info.Attributes.Add(profileAttribute);
            VGIApplicationInformation app = Controller.Connection.UpdateApplication(info);

            StringBuilder description = new StringBuilder();
            description.AppendLine(string.Format("New application profile attribute created, propertyName: {0}, IsEncrypted: {1}, Is Overwrite when Deployed: {2} ", profileAttribute.Name, profileAttribute.IsEncrypted.ToString(), profileAttribute.IsOverWriteWhenDeployed.ToString()));

            VGLogEntry logEntry = VGLogEntry.GetLogEntryForCreatingApplicationAttribute(description.ToString(), info.RepositoryId);
            this._controller.WriteLogCore(logEntry, false);

            // Returns both the new attribute and the updated application, each in its own return
            // parameter.
            action.ParamsReturn.Set(VGCraftFinderSubParams.GetApplicationProfileAttributeInformation(profileAttribute));
            action.ParamsReturn.Set(VGCraftFinderSubParams.GetApplicationInformation(app));

            return action;
        }

        private VGICraftCustomAction<VGCraftCustomActionType> UpdateApplicationProfileAttribute(VGICraftCustomAction<VGCraftCustomActionType> action)
        {
            VGApplicationInformation appInfo = action.ParamsEntry.Get<VGApplicationInformation>(VGCraftFinderParamType.VGApplicationInformation);

            VGApplicationProfileAttributeInformation profileAttribute = action.ParamsEntry.Get<VGApplicationProfileAttributeInformation>(VGCraftFinderParamType.VGApplicationProfileAttributeInformation);

            VGArgumentValidation.CheckForNullReference(appInfo, "application");
            VGArgumentValidation.CheckForNullReference(profileAttribute, "application attribute");

            Controller.Administration.CheckManageApplicationAttributes(appInfo.Id);

            VGIApplicationInformation info = Controller.Connection.GetApplication(appInfo.Id);

            // The stored attribute with the same exact name must exist; otherwise
            // VGItemNotFoundException is thrown before anything is written.
            VGApplicationProfileAttributeInformation foundresult = info.Attributes.Find(x => x.Name == profileAttribute.Name);
            if (foundresult == null)
            {
                throw new VGItemNotFoundException(string.Format("profile attribute could not be found with propertyName : {0}", profileAttribute.Name));
            }

            StringBuilder description = new StringBuilder();
            description.AppendLine(string.Format("Application profile attribute updated, propertyName: {0} ", profileAttribute.Name));

            // The log line for this flag appears only when it changed, but the write and the log
            // entry happen on every call.
            if (foundresult.IsOverWriteWhenDeployed != profileAttribute.IsOverWriteWhenDeployed)
            {
                description.AppendLine(string.Format("attribute.IsOverWriteWhenDeployed changed from '{0} to '{1}'", foundresult.IsOverWriteWhenDeployed.ToString(), profileAttribute.IsOverWriteWhenDeployed.ToString()));
            }
            // Only IsOverWriteWhenDeployed is copied from the incoming attribute. Any other field
            // on the incoming object is ignored.
            foundresult.IsOverWriteWhenDeployed = profileAttribute.IsOverWriteWhenDeployed;
            foundresult.IsChanged = true;
            VGIApplicationInformation app = Controller.Connection.UpdateApplication(info);

            VGLogEntry logEntry = VGLogEntry.GetLogEntryForUpdatingApplicationAttribute(description.ToString(), info.RepositoryId);
            this._controller.WriteLogCore(logEntry, false);

            action.ParamsReturn.Set(VGCraftFinderSubParams.GetApplicationProfileAttributeInformation(foundresult));
            action.ParamsReturn.Set(VGCraftFinderSubParams.GetApplicationInformation(app));

            return action;
        }

        private VGICraftCustomAction<VGCraftCustomActionType> DeleteApplicationProfileAttribute(VGICraftCustomAction<VGCraftCustomActionType> action)
        {
            VGApplicationInformation appInfo = action.ParamsEntry.Get<VGApplicationInformation>(VGCraftFinderParamType.VGApplicationInformation);

            VGApplicationProfileAttributeInformation profileAttribute = action.ParamsEntry.Get<VGApplicationProfileAttributeInformation>(VGCraftFinderParamType.VGApplicationProfileAttributeInformation);

            VGArgumentValidation.CheckForNullReference(appInfo, "application");
            VGArgumentValidation.CheckForNullReference(profileAttribute, "application attribute");

            Controller.Administration.CheckManageApplicationAttributes(appInfo.Id);

            VGIApplicationInformation info = Controller.Connection.GetApplication(appInfo.Id);

            // The attribute is located by exact name, and the stored instance that was found, not
            // the incoming object, is then removed from the list.
            VGApplicationProfileAttributeInformation foundresult = info.Attributes.Find(x => x.Name == profileAttribute.Name);
            if (foundresult == null)
            {
                throw new VGItemNotFoundException(string.Format("profile attribute could not be found with propertyName : {0}", profileAttribute.Name));
            }

            StringBuilder description = new StringBuilder();
            description.AppendLine(string.Format("Application profile attribute deleted, propertyName: {0} ", profileAttribute.Name));

            // The description is built before the removal, but the log entry is written only after
            // UpdateApplication succeeds.
            info.Attributes.Remove(foundresult);
            VGIApplicationInformation app = Controller.Connection.UpdateApplication(info);

            VGLogEntry logEntry = VGLogEntry.GetLogEntryForDeletingApplicationAttribute(description.ToString(), info.RepositoryId);
            this._controller.WriteLogCore(logEntry, false);

            action.ParamsReturn.Set(VGCraftFinderSubParams.GetApplicationInformation(app));

            return action;
        }

        private VGICraftCustomAction<VGCraftCustomActionType> UpdateApplicationWebPortal(VGICraftCustomAction<VGCraftCustomActionType> action)
        {
            // Both ids come from the entry parameters. The permission check is scoped to this
            // application id.
            Guid appId = action.ParamsEntry.Get<Guid>(VGCraftFinderParamType.ApplicationId);
            Guid WebPortalId = action.ParamsEntry.Get<Guid>(VGCraftFinderParamType.WebPortalId);

            Controller.Administration.CheckUpdateApplicationWebPortal(appId);

            VGIApplicationInformation app = Controller.Connection.GetApplication(appId);

            Guid webPortalOldId = app.WebPortalId;
            app.WebPortalId = WebPortalId;


            // The new id has already been assigned in memory, but it is only stored and logged
            // when it differs from the old one. ParamsReturn is never filled by this handler.
            if (webPortalOldId != WebPortalId)
            {
                app = Controller.Connection.UpdateApplication(app);
                StringBuilder description = new StringBuilder();
                description.AppendLine(string.Format("applications's Webportal-Id modified from : '{0}' to : '{1}'", webPortalOldId.ToString(), app.WebPortalId));

                VGLogEntry logEntry = VGLogEntry.GetLogEntryForUpdatingApplicationWebPortal(description.ToString(), app.RepositoryId);
                this._controller.WriteLogCore(logEntry, false);
            }
            return action;
        }

        private VGICraftCustomAction<VGCraftCustomActionType> PowerBuilderExtraction(VGICraftCustomAction<VGCraftCustomActionType> action)
        {
            // Returns the helper's export wrapped by GetStringEncrypted. Neither export variant
            // runs an administration check in this class.
            string stringReturn = this.Controller.PowerBuilderHelper.Export();
            action.ParamsReturn.Set(VGCraftFinderSubParams.GetStringEncrypted(stringReturn));
            return action;
        }

        private VGICraftCustomAction<VGCraftCustomActionType> PowerBuilderExtractionV2020(VGICraftCustomAction<VGCraftCustomActionType> action)
        {
            // Same as the previous handler, but it calls the ExportV2020 variant of the helper.
            string stringReturn = this.Controller.PowerBuilderHelper.ExportV2020();
            action.ParamsReturn.Set(VGCraftFinderSubParams.GetStringEncrypted(stringReturn));
            return action;
        }

        #endregion

        #region Repository

        #region Group Friendly
        /// <summary>
        /// enregistre dans le Repository, les informations de Group Friendly information.
        /// </summary>
        private VGICraftCustomAction<VGCraftCustomActionType> UpdateGroupFriendlySelection(VGICraftCustomAction<VGCraftCustomActionType> action)
        {
            // The attribute parameter is optional and is only required when the type is
            // GroupAttribute. For any other type, Guid.Empty is stored as the selection even if an
            // attribute was sent.
            VGGroupFriendlyType groupFriendly = action.ParamsEntry.Get<VGGroupFriendlyType>(VGCraftFinderParamType.VGGroupFriendlyType);

            VGGroupProfileAttributeInformation info = null;
            if (action.ParamsEntry.HasParam(VGCraftFinderParamType.VGGroupProfileAttributeInformation))
            {
                info = action.ParamsEntry.Get<VGGroupProfileAttributeInformation>(VGCraftFinderParamType.VGGroupProfileAttributeInformation);
            }
            if (groupFriendly == VGGroupFriendlyType.GroupAttribute && info == null)
            {
                throw new VGInvalidOperationException("Group Profile Attribute can't be null when Group Display Type is GroupAttribute");
            }

            // The repository comes from the controller rather than from a direct connection read.
            // It is written through RepositoryHelper.UpdateRepositoryCore, with no permission
            // check, log entry or return parameter here.
            VGIRepositoryInformation repo = Controller.GetRepository();

            Guid GroupSelectionId = Guid.Empty;
            if (groupFriendly == VGGroupFriendlyType.GroupAttribute)
            {
                GroupSelectionId = info.Id;
            }

            repo.GroupDisplayInfo = new VGGroupFriendlyInfo(groupFriendly, GroupSelectionId);
            this.Controller.RepositoryHelper.UpdateRepositoryCore(repo);

            return action;
        }

        #endregion
        #endregion

        #endregion

        #region private variables

        /// <summary>
        /// The one controller this helper serves, set once in the constructor and shared by every
        /// handler.
        /// </summary>
        VGCraftController _controller;

        #endregion

    }
}
