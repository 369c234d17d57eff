/*
 * Carries out a fixed set of custom administrative actions for the owning controller, selected by
 * action type. MakeCustomAction switches on the type and hands the action to a handler; each
 * handler reads its inputs from ParamsEntry, calls the controller's Connection, helpers or
 * Administration checks, and places any result in ParamsReturn. Every handler returns the same
 * action instance it was given. Handlers that change state usually describe the change in text and
 * pass a log entry to WriteLogCore, and some also replace a controller Cache entry so later reads
 * see the new data. The key-related handlers share GetVGRepoData to load the repository data
 * information, and the group-role handler walks a group hierarchy recursively to work out which
 * roles are inherited.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Linq;
using System.IO;
using Talmerex.VisualGuard.Security.App;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.CraftSystem.Action;
using Talmerex.VisualGuard.Security.CraftSystem.Cache;
using Talmerex.VisualGuard.Security.CraftSystem.Security;
using Talmerex.VisualGuard.Security.Group;
using Talmerex.VisualGuard.Security.License;
using Talmerex.VisualGuard.Security.Logging;
using Talmerex.VisualGuard.Security.Module;
using Talmerex.VisualGuard.Security.Repository;
using Talmerex.VisualGuard.Security.Role;
using Talmerex.VisualGuard.Security.Repository.License;
using Talmerex.VisualGuard.Security.Common.Crypto;
using Talmerex.VisualGuard.Security.IdentityModule;
using Identity = Talmerex.VisualGuard.Security.IdentityModule.VGModule;
using Talmerex.VisualGuard.Security.Helpers;

#region Custom Action
namespace Talmerex.VisualGuard.Security.CraftSystem.Controller
{
    /// <summary>
    /// Holds no state of its own beyond the controller reference, so all of its effects land in the
    /// controller's connection, cache and helpers.
    /// </summary>
    internal class VGCraftCustomActionHelper
    {
        /// <summary>
        /// The owning controller, set once in the constructor. It is not null-checked, and every
        /// handler dereferences it directly.
        /// </summary>
        VGCraftController _controller;
        internal VGCraftCustomActionHelper(VGCraftController controller)
        { _controller = controller; }

        /// <summary>
        /// A read-only alias for _controller. The handlers below use the alias and the field
        /// interchangeably.
        /// </summary>
        private VGCraftController Controller { get { return _controller; } }

        /// <summary>
        /// Routes the action to its handler by ActionType and returns whatever that handler
        /// returns. Every handler here returns its input. Any enum value without a case throws
        /// InvalidOperationException, so a new action type needs its own case here before it can be
        /// used.
        /// </summary>
        internal VGICraftCustomAction<VGCraftCustomActionType> MakeCustomAction(VGICraftCustomAction<VGCraftCustomActionType> action)
        {
            // The action type is included in the tracer title so timings can be told apart, for
            // example "<VGCraftController>MakeCustomAction -> GetSmtpData".
            string strTitleTimeTracer = string.Format("<VGCraftController>MakeCustomAction -> {0}", action.ActionType.ToString());
            VGICraftCustomAction<VGCraftCustomActionType> actionFinal = null;
            // The using block disposes the tracer on the normal return and also when a handler
            // throws, so every dispatch is closed off in the trace.
            using (VGTimeTracer oTimeTracer = new VGTimeTracer(strTitleTimeTracer))
            {
                switch (action.ActionType)
                {
                    case VGCraftCustomActionType.GetAncestorRolesFromGroup:
                        actionFinal = GetAncestorRolesFromGroup(action); break;

                    case VGCraftCustomActionType.GetCurrentDatabaseUser:
                        // This case is handled inline and has no permission check. The database
                        // user name from the connection is wrapped as an entity-name parameter.
                        string dbUser = _controller.Connection.GetDBUserName();
                        action.ParamsReturn.Set(VGCraftFinderSubParams.GetEntityName(dbUser));
                        actionFinal = action; break;

                    case VGCraftCustomActionType.UpdateLicenseInfo:
                        // The license request info taken from the input is stored as serialized
                        // bytes on the repository information. The repository is then written
                        // back, and the stored result replaces the cached repository.
                        VGLicenseRequestInfo licenseInfo = action.ParamsEntry.Get<VGLicenseRequestInfo>(VGCraftFinderParamType.VGLicenseRequestInfo);

                        // This is read fresh from the connection rather than from the cache, so
                        // the write-back starts from the stored state.
                        VGIRepositoryInformation sourceRepositoryInfo = this.Controller.Connection.GetRepositoryInformation();
                        VGIRepositoryInformation targetRepositoryInfo = null;

                        StringBuilder sbDESC = new StringBuilder();
                        DateTime now = this.Controller.GetNow();
                        using (var memstream = new MemoryStream())
                        {
                            // The license info is serialized into the memory stream. The stream's
                            // full byte array becomes LicenseRequestInfo on the repository object
                            // that was just read.
                            VGSerializationHelper.Internal.Serialize(memstream, licenseInfo, false);
                            sourceRepositoryInfo.LicenseRequestInfo = memstream.ToArray();
                        }
                        // UpdateRepository returns the repository as stored. That returned object,
                        // not the source object, is cached and returned to the caller.
                        targetRepositoryInfo = _controller.Connection.UpdateRepository(sourceRepositoryInfo);
                        _controller.Cache.Repository = targetRepositoryInfo;
                        action.ParamsReturn.Set(VGCraftFinderSubParams.GetVGEntity(targetRepositoryInfo));
                        // The time is read again after the update, so the license type and user
                        // count in the description are evaluated at the moment after the write.
                        now = this.Controller.GetNow();
                        // When the update returns null or a repository without a license, the
                        // description stays empty, but the log entry below is still written.
                        if (targetRepositoryInfo != null && targetRepositoryInfo.License != null)
                        {
                            sbDESC.AppendLine("=============================");
                            // LicenseType and MaxUsers both take the current time as an argument,
                            // so the reported status and user limit depend on the time read above.
                            sbDESC.AppendLine("License Status: " + targetRepositoryInfo.License.LicenseType(now).ToString());
                            sbDESC.AppendLine("Max No. of Users: " + targetRepositoryInfo.License.MaxUsers(now).ToString());
                            sbDESC.AppendLine("End Date: " + targetRepositoryInfo.License.EndOfLicense.ToLongDateString());
                            sbDESC.AppendLine("Allowed Development Environment: " + targetRepositoryInfo.License.AllowDevelopmentEnvironment.ToString());
                            sbDESC.AppendLine("=============================");
                        }
                        VGLogEntry logEntry = VGLogEntry.GetLogEntryForLicenseModification(sbDESC.ToString());
                        this._controller.WriteLogCore(logEntry, false);
                        actionFinal = action;
                        break;

                    case VGCraftCustomActionType.UpdateMFALicence:
                        actionFinal = UpdateMFALicense(action);
                        break;

                    case VGCraftCustomActionType.ActivateStorageKey:
                        actionFinal = ActivateStorageKey(action); break;

                    case VGCraftCustomActionType.ReplaceStorageKey:
                        actionFinal = ReplaceStorageKey(action); break;

                    case VGCraftCustomActionType.ReplaceCommunicationKey:
                        actionFinal = ReplaceCommunicationKey(action); break;

                    case VGCraftCustomActionType.GetKeyBackup:
                        actionFinal = GetBackupKey(action); break;

                    case VGCraftCustomActionType.GetInfoKey:
                        actionFinal = GetInfoKey(action); break;

                    case VGCraftCustomActionType.UpdateProfileValuesForApplication:
                        actionFinal = UpdateProfileValuesForApplication(action); break;

                    case VGCraftCustomActionType.UpdateWebPortalForApplication:
                        actionFinal = UpdateApplicationWebPortal(action); break;

                    case VGCraftCustomActionType.CreateProfileAttributeForApplication:
                        actionFinal = CreateApplicationProfileAttribute(action); break;

                    case VGCraftCustomActionType.UpdateProfileAttributeForApplication:
                        actionFinal = UpdateApplicationProfileAttribute(action); break;

                    case VGCraftCustomActionType.DeleteProfileAttributeForApplication:
                        actionFinal = DeleteApplicationProfileAttribute(action); break;

                    case VGCraftCustomActionType.PowerBuilderExtraction:
                        actionFinal = PowerBuilderExtraction(action); break;
                    case VGCraftCustomActionType.PowerBuilderExtractionV2020:
                        actionFinal = PowerBuilderExtractionV2020(action); break;

                    case VGCraftCustomActionType.UpdateGroupFriendlySelection:
                        actionFinal = UpdateGroupFriendlySelection(action);
                        break;

                    case VGCraftCustomActionType.GetSmtpData:
                        actionFinal = GetSmtpData(action); break;

                    case VGCraftCustomActionType.UpdateSmtpData:
                        actionFinal = UpdateSmtpData(action); break;

                    case VGCraftCustomActionType.GetVGIdentityServerDetailsLastUpdatedData:
                        actionFinal = GetVGIdentityServerDetailsLastUpdatedData(action); break;

                    case VGCraftCustomActionType.UpdateIdentityServerEntry:
                        actionFinal = UpdateVGIdentityServerEntry(action); break;

                    case VGCraftCustomActionType.GetVGIdentityServerEntryList:
                        actionFinal = GetIdentityServerEntryList(action); break;

                    default:
                        // Unlisted action types fail loudly instead of returning null, so callers
                        // never receive an unprocessed action.
                        throw new InvalidOperationException(string.Format("No found action ({0}) , in custom action maybe you need to update VGServer Version", action.ActionType.ToString()));
                }
                return actionFinal;
            }
        }

        /// <summary>
        /// This handler is read-only and has no permission check. Unlike most handlers, it builds
        /// the return sub-parameter directly, setting its type and value, instead of using a
        /// factory method.
        /// </summary>
        private VGICraftCustomAction<VGCraftCustomActionType> GetIdentityServerEntryList(VGICraftCustomAction<VGCraftCustomActionType> action)
        {
            VGIdentityServeryEntryList resultproto = _controller.Connection.GetIdentityServerEntryList();
            action.ParamsReturn.Set(new VGCraftFinderSubParams()
            {
                ParamType = VGCraftFinderParamType.VGIdentityServerEntryList,
                Value = resultproto
            });

            return action;
        }

        /// <summary>
        /// The entry is passed straight to the connection. There is no permission check or log
        /// entry, and nothing is added to ParamsReturn.
        /// </summary>
        private VGICraftCustomAction<VGCraftCustomActionType> UpdateVGIdentityServerEntry(VGICraftCustomAction<VGCraftCustomActionType> action)
        {
            VGIdentityServeryEntry identity = action.ParamsEntry.Get<VGIdentityServeryEntry>(VGCraftFinderParamType.VGIdentityServerEntry);
            _controller.Connection.UpdateIdentityServerEntry(identity);
            return action;
        }

        /// <summary>
        /// The steps run in order: read the repository, check the update permission, locate the MFA
        /// identity module, refresh the supplied license through it, and persist only a result
        /// whose status is Valided. Any other status returns the action unchanged, with nothing
        /// stored, cached, reconfigured or logged, and no exception is thrown.
        /// </summary>
        private VGICraftCustomAction<VGCraftCustomActionType> UpdateMFALicense(VGICraftCustomAction<VGCraftCustomActionType> action)
        {
            string mfaLicence = action.ParamsEntry.Get<string>(VGCraftFinderParamType.String);

            // The repository is read before the permission check. If the check throws, nothing has
            // been written yet.
            VGIRepositoryInformation sourceRepositoryInfo = _controller.Connection.GetRepositoryInformation();

            Controller.Administration.CheckUpdateRepository();

            StringBuilder sbDESC = new StringBuilder();
            DateTime now = this.Controller.GetNow();

            // The module is looked up by a fixed name. A missing module, or a module that is not
            // VGIdentityMFAModule, throws VGInvalidOperationException before any change is made.
            var mfamodule = Controller.IdentityModuleManager.FindModuleByName("VGMFA");
            if (mfamodule == null)
            {
                throw new VGInvalidOperationException("Can't load the identity module MFA");
            }
            if (!(mfamodule is Identity.MFAIdentity.VGIdentityMFAModule))
            {
                throw new VGInvalidOperationException("Internal error MFA, is not the usual module.");
            }
            var mfaidentitymodule = (Identity.MFAIdentity.VGIdentityMFAModule) mfamodule;

            // Only the concrete VGRepositoryInfo is accepted. Any other implementation throws
            // before the license is refreshed.
            if(!(sourceRepositoryInfo is VGRepositoryInfo))
            {
                throw new VGInvalidOperationException("Internal error MFA, the repository is not the classic.");
            }
            VGRepositoryInfo repository = (VGRepositoryInfo)sourceRepositoryInfo;

            // The input string is wrapped only so it can be passed to RefreshMFALicense. The
            // object that module returns, not the wrapped input, is what gets stored.
            var currentMfaLicenseForValidation = new VGMFALicense(mfaLicence);

            var newmfaLicence = mfaidentitymodule.RefreshMFALicense(currentMfaLicenseForValidation);

            if(newmfaLicence.Status == VGMFALicense.VGMFALicenseStatus.Valided)
            {
                repository.MFALicense = newmfaLicence;
                // The refreshed license is written into the repository, and the stored result
                // replaces the cached repository and is also returned in ParamsReturn.
                var targetRepositoryInfo = _controller.Connection.UpdateRepository(repository);
                _controller.Cache.Repository = targetRepositoryInfo;
                action.ParamsReturn.Set(VGCraftFinderSubParams.GetVGEntity(targetRepositoryInfo));

                // The module configuration flags are made to follow the license. AllowEmail drives
                // both email flags, AllowSMS drives both SMS flags, and AllowTOTP drives the TOTP
                // flag. For example, a license with email allowed and SMS not allowed sets the
                // email link and OTP flags to true and the SMS link and OTP flags to false.
                var repoModuleConfig = mfaidentitymodule.GetModuleConfigurationObject();

                if(repoModuleConfig is Identity.MFAIdentity.VGMFAConfigurationInformation)
                {
                    var moduleConfigTarge = ((Identity.MFAIdentity.VGMFAConfigurationInformation)repoModuleConfig);
                    moduleConfigTarge.IsEmailLinkSupported = newmfaLicence.AllowEmail;
                    moduleConfigTarge.IsEmailOTPSupported = newmfaLicence.AllowEmail;
                    moduleConfigTarge.IsSMSLinkSupported = newmfaLicence.AllowSMS;
                    moduleConfigTarge.IsSMSOTPSupported = newmfaLicence.AllowSMS;
                    moduleConfigTarge.IsTOTPSupported = newmfaLicence.AllowTOTP;
                    // The module record is loaded by the MFA module's id, given the edited
                    // configuration object, and saved. If the configuration is not the MFA type,
                    // this step is skipped, even though the repository has already been updated.
                    VGModuleInformation moduleInfo = this._controller.GetModuleById(mfaidentitymodule.Id, false);
                    moduleInfo.VGModuleConfigurationObject = moduleConfigTarge;
                    this._controller.ModuleHelper.UpdateModule(moduleInfo, false);
                }
                now = this.Controller.GetNow();
                // Unlike the main license update, no log entry is written at all when the returned
                // repository lacks an MFA license.
                if (targetRepositoryInfo != null && targetRepositoryInfo.MFALicense != null)
                {
                    sbDESC.AppendLine("=============================");
                    sbDESC.AppendLine("Serial number: " + targetRepositoryInfo.MFALicense.SerialNumber);
                    sbDESC.AppendLine("License Status: " + targetRepositoryInfo.MFALicense.Status.ToString());
                    sbDESC.AppendLine("End Date: " + targetRepositoryInfo.MFALicense.EndOfLicense.ToLongDateString());
                    sbDESC.AppendLine("Allowed send emails: " + targetRepositoryInfo.MFALicense.AllowEmail.ToString());
                    sbDESC.AppendLine("Allowed send sms: " + targetRepositoryInfo.MFALicense.AllowSMS.ToString());
                    sbDESC.AppendLine("Allowed authenticator TOTP: " + targetRepositoryInfo.MFALicense.AllowTOTP.ToString());
                    sbDESC.AppendLine("=============================");
                    VGLogEntry logEntry = VGLogEntry.GetLogEntryForMFALicenseModification(sbDESC.ToString());
                    this._controller.WriteLogCore(logEntry, false);
                }
            }

            return action;
        }

        private VGICraftCustomAction<VGCraftCustomActionType> GetVGIdentityServerDetailsLastUpdatedData(VGICraftCustomAction<VGCraftCustomActionType> action)
        {
            // This handler is read-only. It returns only the timestamp of the last change to the
            // identity server details.
            DateTime lastUpdated = _controller.Connection.GetIdentityServerDetailsLastUpdated();
            action.ParamsReturn.Set(VGCraftFinderSubParams.GetVGIdentityServerDetailsLastUpdatedData(lastUpdated));
            return action;
        }

        private VGICraftCustomAction<VGCraftCustomActionType> GetSmtpData(VGICraftCustomAction<VGCraftCustomActionType> action)
        {
            // The SMTP data goes through RepositoryHelper rather than directly through the
            // connection. There is no permission check here.
            VGSmtpDataInformation smtpData = _controller.RepositoryHelper.GetSMTPData();
            action.ParamsReturn.Set(VGCraftFinderSubParams.GetVGSmtpData(smtpData));
            return action;
        }

        private VGICraftCustomAction<VGCraftCustomActionType> UpdateSmtpData(VGICraftCustomAction<VGCraftCustomActionType> action)
        {
            VGSmtpDataInformation smtpData = action.ParamsEntry.Get<VGSmtpDataInformation>(VGCraftFinderParamType.VGSmtpData);
            // The email helper's SMTP state is reset before the new data is stored. There is no
            // permission check or log entry, and nothing is added to ParamsReturn.
            _controller.EmailHelper.ResetSmtpInfo();
            _controller.RepositoryHelper.SetSMTPData(smtpData);
            return action;
        }

        /// <summary>
        /// Never returns null. If the data is missing, it tries to create the default, and if
        /// creation fails, it traces the exception and uses the default only in memory. An
        /// exception other than VGItemNotFoundException from the first read propagates to the
        /// caller.
        /// </summary>
        internal VGIRepositoryDataInformation GetVGRepoData()
        {
            VGIRepositoryDataInformation info = null;
            try
            {
                info = _controller.Connection.GetRepositoryDataInformation();
            }
            catch (VGItemNotFoundException)
            {
                // The default is assigned before the create attempt. If creation throws, the
                // assignment from the create call never happens and info keeps the default.
                info = VGRepositoryDataInformation.Default;
                try
                {
                    info = _controller.Connection.CreateRepositoryDataInformation(info);
                }
                catch (Exception e)
                {
                    VGTrace.TraceException(e);
                }
            }

            // This covers a read or a create that returns null instead of throwing.
            if (info == null)
            {
                info = VGRepositoryDataInformation.Default;
            }

            return info;
        }

        /// <summary>
        /// There is no permission check here. The crypto info summary of the repository data is
        /// returned as a ToValue parameter.
        /// </summary>
        private VGICraftCustomAction<VGCraftCustomActionType> GetInfoKey(VGICraftCustomAction<VGCraftCustomActionType> action)
        {
            VGIRepositoryDataInformation input = GetVGRepoData();
            VGCryptoInfo cryptoInfo = input.GetInfo();

            action.ParamsReturn.Set(VGCraftFinderSubParams.GetToValue(cryptoInfo));
            return action;
        }

        /// <summary>
        /// The steps run in order: permission check, key parameter, key validation, load the
        /// repository data, set the key, persist, then log. Nothing is written until validation
        /// passes.
        /// </summary>
        private VGICraftCustomAction<VGCraftCustomActionType> ReplaceCommunicationKey(VGICraftCustomAction<VGCraftCustomActionType> action)
        {
            // 1) Actions :
            this.Controller.Administration.CheckReplaceCommunicationKey();

            // 2) Params:
            VGICryptoKeyInformation cryptoKeyInformation = action.ParamsEntry.Get<VGICryptoKeyInformation>(VGCraftFinderParamType.VGCryptoKey);

            // 3) Validation
            Exception exceptionValidation;
            // A failed validation rethrows the validator's own exception when it supplies one.
            // Otherwise it throws a generic Exception.
            if (!VGCryptoProvider.ValidKey(cryptoKeyInformation, out exceptionValidation))
            {
                if (exceptionValidation != null)
                {
                    throw exceptionValidation;
                }

                throw new Exception("The key is not good");
            }

            // 4) Main

            VGIRepositoryDataInformation iVGRepositoryDataInformation = GetVGRepoData();
            // GetVGRepoData can return any implementation of the interface. Setting keys needs the
            // concrete class, so any other implementation throws InvalidCastException.
            if (!(iVGRepositoryDataInformation is VGRepositoryDataInformation))
            {
                throw new InvalidCastException("The VGIRepositoryDataInformation is not VGRepositoryDataInformation");
            }
            VGRepositoryDataInformation repositoryDataInformation = (VGRepositoryDataInformation)iVGRepositoryDataInformation;
            // 4.1) Changing communication key
            repositoryDataInformation.SetCommunicationKey(cryptoKeyInformation);

            // 4.2) Update
            _controller.Connection.UpdateRepositoryDataInformation(repositoryDataInformation);

            // 4.3) return result
            VGCryptoInfo cryptoInfo = repositoryDataInformation.GetInfo();

            StringBuilder sbDESC = new StringBuilder();
            sbDESC.AppendLine("Communication key has been replaced successfully");
            sbDESC.AppendLine("=============================");
            // The log description records only the text produced by the key's GetInfo.
            sbDESC.AppendLine("Key Information : " + cryptoKeyInformation.GetInfo());
            VGLogEntry logEntry = VGLogEntry.GetLogEntryForReplaceCommunicationKey(sbDESC.ToString());
            _controller.WriteLogCore(logEntry, false);

            return action;
        }

        /// <summary>
        /// This follows the same sequence as replacing the communication key, but it calls
        /// SetStorageKey and uses the storage-key log type. The cached CryptoManager is not rebuilt
        /// here; only activation does that.
        /// </summary>
        private VGICraftCustomAction<VGCraftCustomActionType> ReplaceStorageKey(VGICraftCustomAction<VGCraftCustomActionType> action)
        {
            // 1) Actions :
            this.Controller.Administration.CheckReplaceStorageKey();

            // 2) Params:
            VGICryptoKeyInformation cryptoKeyInformation = action.ParamsEntry.Get<VGICryptoKeyInformation>(VGCraftFinderParamType.VGCryptoKey);

            // 3) Validation
            Exception exceptionValidation;
            // The validation is the same as for the communication key. A key rejected without a
            // specific exception throws a generic Exception.
            if (!VGCryptoProvider.ValidKey(cryptoKeyInformation, out exceptionValidation))
            {
                if (exceptionValidation != null)
                {
                    throw exceptionValidation;
                }

                throw new Exception("The key is not good");
            }

            // 4) Main

            VGIRepositoryDataInformation iVGRepositoryDataInformation = GetVGRepoData();
            if (!(iVGRepositoryDataInformation is VGRepositoryDataInformation))
            {
                throw new InvalidCastException("The VGIRepositoryDataInformation is not VGRepositoryDataInformation");
            }
            VGRepositoryDataInformation repositoryDataInformation = (VGRepositoryDataInformation)iVGRepositoryDataInformation;
            // 4.1) Changing storage key
            repositoryDataInformation.SetStorageKey(cryptoKeyInformation);

            // 4.2) Update
            _controller.Connection.UpdateRepositoryDataInformation(repositoryDataInformation);

            // 4.3) return result
            VGCryptoInfo cryptoInfo = repositoryDataInformation.GetInfo();

            StringBuilder sbDESC = new StringBuilder();
            sbDESC.AppendLine("Storage key has been replaced successfully");
            sbDESC.AppendLine("=============================");
            sbDESC.AppendLine("Key Information : " + cryptoKeyInformation.GetInfo());
            VGLogEntry logEntry = VGLogEntry.GetLogEntryForReplaceStorageKey(sbDESC.ToString());
            _controller.WriteLogCore(logEntry, false);

            return action;
        }

        /// <summary>
        /// Marks every key as exported and persists that flag before logging. Then it serializes
        /// the repository data information and returns the bytes as a ToValue parameter. Because
        /// the update and log come first, a failure during serialization still leaves the keys
        /// marked exported.
        /// </summary>
        private VGICraftCustomAction<VGCraftCustomActionType> GetBackupKey(VGICraftCustomAction<VGCraftCustomActionType> action)
        {
            // 1) Actions :
            this.Controller.Administration.CheckBackupKey();

            // 4) Main
            VGIRepositoryDataInformation iVGRepositoryDataInformation = GetVGRepoData();
            // A non-concrete implementation throws here, before any key is marked.
            if (!(iVGRepositoryDataInformation is VGRepositoryDataInformation))
            {
                throw new InvalidCastException("The VGIRepositoryDataInformation is not VGRepositoryDataInformation");
            }
            VGRepositoryDataInformation repositoryDataInformation = (VGRepositoryDataInformation)iVGRepositoryDataInformation;
            // 4.1) Marking all keys as exported
            repositoryDataInformation.SetExportedAllKeys();

            // 4.2) Update
            _controller.Connection.UpdateRepositoryDataInformation(repositoryDataInformation);

            // 4.3) return result
            VGCryptoInfo cryptoInfo = repositoryDataInformation.GetInfo();

            StringBuilder sbDESC = new StringBuilder();
            sbDESC.AppendLine("Encryption Key backed up.");
            sbDESC.AppendLine("=============================");
            VGLogEntry logEntry = VGLogEntry.GetLogEntryForBackupEncryptionKey(sbDESC.ToString());
            _controller.WriteLogCore(logEntry, false);

            // The serialized object is the local instance carrying the export marks. The value
            // returned by the update above is not captured.
            byte[] buffer = VGSerializationHelper.Internal.Serialize(repositoryDataInformation, false);

            action.ParamsReturn.Set(new VGCraftFinderSubParams() { ParamType = VGCraftFinderParamType.ToValue, Value = buffer });

            return action;
        }

        /// <summary>
        /// Activates the key on the concrete data object, persists it and logs the activation. As
        /// the last step, it replaces the cached CryptoManager. If the update throws, the cache
        /// keeps its previous manager.
        /// </summary>
        private VGICraftCustomAction<VGCraftCustomActionType> ActivateStorageKey(VGICraftCustomAction<VGCraftCustomActionType> action)
        {
            // 1) Actions :
            this.Controller.Administration.CheckActiveKey();

            // 4) Main
            VGIRepositoryDataInformation iVGRepositoryDataInformation = GetVGRepoData();
            if (!(iVGRepositoryDataInformation is VGRepositoryDataInformation))
            {
                throw new InvalidCastException("The VGIRepositoryDataInformation is not VGRepositoryDataInformation");
            }
            VGRepositoryDataInformation repositoryDataInformation = (VGRepositoryDataInformation)iVGRepositoryDataInformation;

            // This mutates the in-memory object only; the connection update below makes the change
            // durable.
            repositoryDataInformation.ActivateKey();

            VGIRepositoryDataInformation iVGRepositoryDataInformationToReturn = _controller.Connection.UpdateRepositoryDataInformation(repositoryDataInformation);

            VGCryptoInfo cryptoInfo = repositoryDataInformation.GetInfo();

            StringBuilder sbDESC = new StringBuilder();
            sbDESC.AppendLine("Encryption key has been activated");
            sbDESC.AppendLine("=============================");
            VGLogEntry logEntry = VGLogEntry.GetLogEntryForEncryptionKeyActivation(sbDESC.ToString());
            _controller.WriteLogCore(logEntry, false);

            // The manager is built from the object returned by the update, not from the local
            // instance, so the cache reflects what was stored.
            this.Controller.Cache.CryptoManager = new VGCryptoManager(iVGRepositoryDataInformationToReturn);

            return action;
        }


        /// <summary>
        /// Gets the group's ancestor groups from GroupHelper, works out which role ids are
        /// inherited, and resolves each id to role information. Roles the caller cannot read are
        /// dropped without an error.
        /// </summary>
        internal VGICraftCustomAction<VGCraftCustomActionType> GetAncestorRolesFromGroup(VGICraftCustomAction<VGCraftCustomActionType> action)
        {
            VGGroupInformation groupInfo = action.ParamsEntry.Get<VGGroupInformation>(VGCraftFinderParamType.VGGroupInformation);
            List<VGGroupInformation> lstGroups = Controller.GroupHelper.GetAllAncestorGroup(groupInfo);
            List<VGRoleId> lstRoleIds = GetAncestorRolesFromGroups_CheckRolePropogation(lstGroups);
            VGSecurityAdministrationController securityController = this.Controller.Administration;
            List<VGIRoleInformation> lstRoleInfos = new List<VGIRoleInformation>();

            foreach (VGRoleId roleId in lstRoleIds)
            {
                VGIRoleInformation roleInfo;
                // A membership manager role is not loaded from the connection. A virtual role
                // object is built from its application id instead.
                if (roleId.IsMembershipManagerRole)
                {
                    roleInfo = new VGRoleMemberShipVirtualInformation(roleId.AppId);
                }
                else
                {
                    roleInfo = this.Controller.Connection.GetRole(roleId.RoleId);
                }

                // A readability filter is applied after resolution, so the result can be shorter
                // than the computed id list.
                if (securityController.CanReadRole(roleInfo))
                {
                    lstRoleInfos.Add(roleInfo);
                }
            }

            action.ParamsReturn.Set(VGCraftFinderSubParams.GetRoles(lstRoleInfos));

            return action;
        }

        /// <summary>
        /// Root groups are those whose parent is empty or is not in the list. Each root adds its
        /// propagating roles, and then the walk descends through that root's children. Example:
        /// root A propagates R1 and R2, and child B assigns R2 as non-propagating and propagates
        /// R3; the result is [R1, R3].
        /// </summary>
        internal List<VGRoleId> GetAncestorRolesFromGroups_CheckRolePropogation(List<VGGroupInformation> lstGroups)
        {
            List<Guid> groupIds = new List<Guid>();
            // The ids are collected so the root test below can ask whether a group's parent is
            // itself in the list.
            lstGroups.ForEach(x => { groupIds.Add(x.Id); });

            List<VGRoleId> lstRoleIds = new List<VGRoleId>();

            List<VGGroupInformation> lstAncestors = lstGroups.FindAll(x => !groupIds.Contains(x.VGGroupParent) || x.VGGroupParent == Guid.Empty);           //these are the ancestors of all other groups in the list
            foreach (VGGroupInformation lstAncestor in lstAncestors)
            {
                // Only roles flagged as assigned to descendant groups count at a root. A root's
                // non-propagating roles are never added.
                List<VGRoleId> ancestorRoleIds = lstAncestor.VGRoleIds.FindAll(x => x.IsRoleAssignedToDescendantGroups);//only those roles which can propogate will be used

                foreach (VGRoleId roleId in ancestorRoleIds)
                {
                    // Contains relies on VGRoleId equality to avoid duplicates, so each role id
                    // appears at most once and in first-added order.
                    if (!lstRoleIds.Contains(roleId))
                    {
                        lstRoleIds.Add(roleId);
                    }
                }

                //Now check if all child groups contain the roles with IsRolePropogationAllowed
                GetAncestorRolesFromGroups_CheckRolePropogationInChildGroups(lstRoleIds, lstGroups, lstAncestor.Id);
            }

            return lstRoleIds;
        }

        /// <summary>
        /// Recursively visits every descendant of parentGroupId that is in the list, and stops at
        /// groups with no children. The role list is shared across the whole walk, not kept per
        /// branch. For example, if sibling B drops R2 and later sibling C propagates R2, then R2
        /// ends up back in the result.
        /// </summary>
        private void GetAncestorRolesFromGroups_CheckRolePropogationInChildGroups(List<VGRoleId> lstRoleIds, List<VGGroupInformation> lstGroups, Guid parentGroupId)
        {
            List<VGGroupInformation> lstChildGroups = lstGroups.FindAll(x => x.VGGroupParent == parentGroupId);

            if (lstChildGroups.Count == 0)
            {
                return;
            }

            foreach (VGGroupInformation childGroup in lstChildGroups)
            {
                // A child's non-propagating assignment removes the role. Remove deletes only the
                // first match, which is enough because adds are deduplicated.
                List<VGRoleId> childRoleIds = childGroup.VGRoleIds.FindAll(x => !x.IsRoleAssignedToDescendantGroups);
                foreach (VGRoleId childRoleId in childRoleIds)
                {
                    if (lstRoleIds.Contains(childRoleId))
                    {
                        lstRoleIds.Remove(childRoleId);
                    }
                }

                // The child's propagating roles are then added. A role the same child both removes
                // and propagates therefore ends up present.
                List<VGRoleId> ancestorRoleIds = childGroup.VGRoleIds.FindAll(x => x.IsRoleAssignedToDescendantGroups);
                foreach (VGRoleId roleId in ancestorRoleIds)
                {
                    if (!lstRoleIds.Contains(roleId))
                    {
                        lstRoleIds.Add(roleId);
                    }
                }

                // Recursion uses this child's id as the next parent. The walk is depth-first, in
                // the order FindAll returned the children.
                GetAncestorRolesFromGroups_CheckRolePropogationInChildGroups(lstRoleIds, lstGroups, childGroup.Id);
            }
        }

        /// <summary>
        /// Finds the attribute case-insensitively and writes only when the value actually differs.
        /// In that case it also refreshes the application cache and logs the change. An unchanged
        /// value returns the freshly loaded application without any update or log.
        /// </summary>
        private VGICraftCustomAction<VGCraftCustomActionType> UpdateProfileValuesForApplication(VGICraftCustomAction<VGCraftCustomActionType> action)
        {
            VGApplicationInformation application = action.ParamsEntry.Get<VGApplicationInformation>(VGCraftFinderParamType.VGApplicationInformation);
            string strPropertyName = action.ParamsEntry.Get<string>(VGCraftFinderParamType.PropertyName);
            string propertyValue = action.ParamsEntry.Get<string>(VGCraftFinderParamType.PropertyValue);

            // The permission check comes before any read, so an unauthorised caller learns nothing
            // about the attributes.
            this.Controller.Administration.CheckManageApplicationAttributes(application.Id);

            VGIApplicationInformation applicationInfo = this.Controller.Connection.GetApplication(application.Id, false);

            // Both names are lowercased before comparing, so "Theme" matches "theme". If several
            // attributes differ only by case, Find returns the first of them.
            VGApplicationProfileAttributeInformation attribute = applicationInfo.Attributes.Find(x => x.Name.ToLower() == strPropertyName.ToLower());
            if (attribute == null)
            {
                throw new VGInvalidOperationException(string.Format("could not find application attribute with property Name : '{0}'", strPropertyName));
            }

            string oldValue = attribute.Value;
            // String inequality is ordinal, so a value changed only in case still counts as a
            // change and is written.
            if (oldValue != propertyValue)
            {
                // IsChanged is set together with the new value before the application is sent to
                // the connection.
                attribute.IsChanged = true;
                attribute.Value = propertyValue;

                VGIApplicationInformation iVGApplicationInformationTmp = this._controller.Connection.UpdateApplication(applicationInfo);
                // The stored result is cached under the application id so later reads see the new
                // value.
                this.Controller.Cache.Application.Set(iVGApplicationInformationTmp, application.Id);
                //1) Write log:
                StringBuilder sbDESC = new StringBuilder();
                sbDESC.AppendLine("Application's profile values changed..");
                sbDESC.AppendLine("=======================================");

                // For encrypted attributes, the log states only that the value changed, leaving
                // out the old and new values.
                if (!attribute.IsEncrypted)
                {
                    sbDESC.AppendLine(string.Format("'{0}'s Values changed from '{1}' to '{2}'", strPropertyName, oldValue, propertyValue));
                }
                else
                {
                    sbDESC.AppendLine(string.Format("'{0}'s Value changed.", strPropertyName));
                }
                VGLogEntry logEntry = VGLogEntry.GetLogEntryForUpdatingApplicationProfileValues(sbDESC.ToString(), applicationInfo.RepositoryId);
                this._controller.WriteLogCore(logEntry, false);
                //2) return result

                action.ParamsReturn.Set(VGCraftFinderSubParams.GetApplicationInformation(iVGApplicationInformationTmp));
            }
            else
            {
                action.ParamsReturn.Set(VGCraftFinderSubParams.GetApplicationInformation(applicationInfo));
            }

            return action;
        }

        /// <summary>
        /// Adds a new profile attribute after a duplicate check. Here the name match uses ==, so it
        /// is case-sensitive, unlike the profile-value lookup, and "Theme" and "theme" can both be
        /// created. It returns the attribute as supplied and the updated application. The
        /// application cache is not touched.
        /// </summary>
        private VGICraftCustomAction<VGCraftCustomActionType> CreateApplicationProfileAttribute(VGICraftCustomAction<VGCraftCustomActionType> action)
        {
            VGApplicationInformation application = action.ParamsEntry.Get<VGApplicationInformation>(VGCraftFinderParamType.VGApplicationInformation);
            VGApplicationProfileAttributeInformation attribute = action.ParamsEntry.Get<VGApplicationProfileAttributeInformation>(VGCraftFinderParamType.VGApplicationProfileAttributeInformation);

            // Null inputs fail here, before the permission check or any read.
            VGArgumentValidation.CheckForNullReference(application, "application");
            VGArgumentValidation.CheckForNullReference(attribute, "attribute");

            this.Controller.Administration.CheckManageApplicationAttributes(application.Id);

            VGIApplicationInformation applicationInformation = this.Controller.Connection.GetApplication(application.Id);

            VGApplicationProfileAttributeInformation existing = applicationInformation.Attributes.Find(x => x.Name == attribute.Name);

            if (existing != null)
            {
                // A second attribute with the exact same name is rejected, and nothing is written.
                throw new VGInvalidOperationException(string.Format("profile attribute already exists with the propertyName : {0}", attribute.Name));
            }

            applicationInformation.Attributes.Add(attribute);

            VGIApplicationInformation iApplication = this.Controller.Connection.UpdateApplication(applicationInformation);

            //1) Write log:
            StringBuilder sbDESC = new StringBuilder();
            // The description records the name and both flags as supplied by the caller.
            sbDESC.AppendLine(string.Format("New application profile attribute created, propertyName: {0}, IsEncrypted: {1}, Is Overwrite when Deployed: {2} ", attribute.Name, attribute.IsEncrypted.ToString(), attribute.IsOverWriteWhenDeployed.ToString()));

            VGLogEntry logEntry = VGLogEntry.GetLogEntryForCreatingApplicationAttribute(sbDESC.ToString(), applicationInformation.RepositoryId);
            this._controller.WriteLogCore(logEntry, false);


            //2) Return result
            action.ParamsReturn.Set(VGCraftFinderSubParams.GetApplicationProfileAttributeInformation(attribute));
            action.ParamsReturn.Set(VGCraftFinderSubParams.GetApplicationInformation(iApplication));
            return action;
        }

        /// <summary>
        /// Only IsOverWriteWhenDeployed is copied from the input onto the stored attribute; the
        /// input's other fields are ignored. The update and the log happen even when the flag is
        /// unchanged, and only the extra description line depends on a difference.
        /// </summary>
        private VGICraftCustomAction<VGCraftCustomActionType> UpdateApplicationProfileAttribute(VGICraftCustomAction<VGCraftCustomActionType> action)
        {
            VGApplicationInformation application = action.ParamsEntry.Get<VGApplicationInformation>(VGCraftFinderParamType.VGApplicationInformation);
            VGApplicationProfileAttributeInformation attribute = action.ParamsEntry.Get<VGApplicationProfileAttributeInformation>(VGCraftFinderParamType.VGApplicationProfileAttributeInformation);

            VGArgumentValidation.CheckForNullReference(application, "application");
            VGArgumentValidation.CheckForNullReference(attribute, "application attribute");

            this.Controller.Administration.CheckManageApplicationAttributes(application.Id);

            VGIApplicationInformation applicationInformation = this.Controller.Connection.GetApplication(application.Id);

            // The lookup is case-sensitive, like the create. A name differing only in case throws
            // VGItemNotFoundException.
            VGApplicationProfileAttributeInformation existing = applicationInformation.Attributes.Find(x => x.Name == attribute.Name);

            if (existing == null)
            {
                throw new VGItemNotFoundException(string.Format("profile attribute could not be found with propertyName : {0}", attribute.Name));
            }

            StringBuilder sbDESC = new StringBuilder();
            sbDESC.AppendLine(string.Format("Application profile attribute updated, propertyName: {0} ", attribute.Name));
            if (existing.IsOverWriteWhenDeployed != attribute.IsOverWriteWhenDeployed)
            {
                sbDESC.AppendLine(string.Format("attribute.IsOverWriteWhenDeployed changed from '{0} to '{1}'", existing.IsOverWriteWhenDeployed.ToString(), attribute.IsOverWriteWhenDeployed.ToString()));
            }
            existing.IsOverWriteWhenDeployed = attribute.IsOverWriteWhenDeployed;
            // The attribute is marked changed so the application update treats it as modified.
            existing.IsChanged = true;

            VGIApplicationInformation iApplication = this.Controller.Connection.UpdateApplication(applicationInformation);


            VGLogEntry logEntry = VGLogEntry.GetLogEntryForUpdatingApplicationAttribute(sbDESC.ToString(), applicationInformation.RepositoryId);
            this._controller.WriteLogCore(logEntry, false);

            // The stored attribute object, with the new flag, is returned rather than the input,
            // together with the updated application.
            action.ParamsReturn.Set(VGCraftFinderSubParams.GetApplicationProfileAttributeInformation(existing));
            action.ParamsReturn.Set(VGCraftFinderSubParams.GetApplicationInformation(iApplication));
            return action;
        }

        /// <summary>
        /// Removes the matching attribute object from the loaded application and persists it. A
        /// missing name throws VGItemNotFoundException before any change. Only the updated
        /// application is returned.
        /// </summary>
        private VGICraftCustomAction<VGCraftCustomActionType> DeleteApplicationProfileAttribute(VGICraftCustomAction<VGCraftCustomActionType> action)
        {
            VGApplicationInformation application = action.ParamsEntry.Get<VGApplicationInformation>(VGCraftFinderParamType.VGApplicationInformation);
            VGApplicationProfileAttributeInformation attribute = action.ParamsEntry.Get<VGApplicationProfileAttributeInformation>(VGCraftFinderParamType.VGApplicationProfileAttributeInformation);

            VGArgumentValidation.CheckForNullReference(application, "application");
            VGArgumentValidation.CheckForNullReference(attribute, "application attribute");

            this.Controller.Administration.CheckManageApplicationAttributes(application.Id);

            VGIApplicationInformation applicationInformation = this.Controller.Connection.GetApplication(application.Id);

            VGApplicationProfileAttributeInformation existing = applicationInformation.Attributes.Find(x => x.Name == attribute.Name);

            if (existing == null)
            {
                throw new VGItemNotFoundException(string.Format("profile attribute could not be found with propertyName : {0}", attribute.Name));
            }

            StringBuilder sbDESC = new StringBuilder();
            sbDESC.AppendLine(string.Format("Application profile attribute deleted, propertyName: {0} ", attribute.Name));

            // The object removed is the instance found in the loaded list, so List.Remove matches
            // it by reference.
            applicationInformation.Attributes.Remove(existing);

            VGIApplicationInformation iApplication = this.Controller.Connection.UpdateApplication(applicationInformation);

            VGLogEntry logEntry = VGLogEntry.GetLogEntryForDeletingApplicationAttribute(sbDESC.ToString(), applicationInformation.RepositoryId);
            this._controller.WriteLogCore(logEntry, false);

            action.ParamsReturn.Set(VGCraftFinderSubParams.GetApplicationInformation(iApplication));
            return action;
        }

        /// <summary>
        /// Assigns the new portal id to the loaded application, but persists and logs only when it
        /// differs from the old id. Nothing is added to ParamsReturn in either case.
        /// </summary>
        private VGICraftCustomAction<VGCraftCustomActionType> UpdateApplicationWebPortal(VGICraftCustomAction<VGCraftCustomActionType> action)
        {
            Guid applicationId = action.ParamsEntry.Get<Guid>(VGCraftFinderParamType.ApplicationId);
            Guid webPortalId = action.ParamsEntry.Get<Guid>(VGCraftFinderParamType.WebPortalId);

            this.Controller.Administration.CheckUpdateApplicationWebPortal(applicationId);

            VGIApplicationInformation appInformation = this.Controller.Connection.GetApplication(applicationId);

            Guid oldWebPortalId = appInformation.WebPortalId;
            appInformation.WebPortalId = webPortalId;

            if (oldWebPortalId != webPortalId)
            {
                appInformation = this.Controller.Connection.UpdateApplication(appInformation);
                StringBuilder sbDESC = new StringBuilder();
                // The new id in the log is read from the application returned by the update, so it
                // shows what was stored.
                sbDESC.AppendLine(string.Format("applications's Webportal-Id modified from : '{0}' to : '{1}'", oldWebPortalId.ToString(), appInformation.WebPortalId));
                VGLogEntry logEntry = VGLogEntry.GetLogEntryForUpdatingApplicationWebPortal(sbDESC.ToString(), appInformation.RepositoryId);
                this._controller.WriteLogCore(logEntry, false);
            }


            return action;
        }

        /// <summary>
        /// Returns the export text from the controller's export helper as an encrypted-string
        /// parameter. There is no permission check here.
        /// </summary>
        private VGICraftCustomAction<VGCraftCustomActionType> PowerBuilderExtraction(VGICraftCustomAction<VGCraftCustomActionType> action)
        {
            string pbCode = this.Controller.PowerBuilderHelper.Export();
            action.ParamsReturn.Set(VGCraftFinderSubParams.GetStringEncrypted(pbCode));
            return action;
        }

        /// <summary>
        /// Same as the export above, but it calls the helper's alternate export method.
        /// </summary>
        private VGICraftCustomAction<VGCraftCustomActionType> PowerBuilderExtractionV2020(VGICraftCustomAction<VGCraftCustomActionType> action)
        {
            string pbCode = this.Controller.PowerBuilderHelper.ExportV2020();
            action.ParamsReturn.Set(VGCraftFinderSubParams.GetStringEncrypted(pbCode));
            return action;
        }

        /// <summary>
        /// The group profile attribute parameter is optional and becomes required only when the
        /// display type is GroupAttribute. For any other type, the stored attribute id is
        /// Guid.Empty even if an attribute was supplied. There is no permission check or log entry,
        /// and nothing is added to ParamsReturn.
        /// </summary>
        private VGICraftCustomAction<VGCraftCustomActionType> UpdateGroupFriendlySelection(VGICraftCustomAction<VGCraftCustomActionType> action)
        {
            VGGroupFriendlyType displayGroupType = action.ParamsEntry.Get<VGGroupFriendlyType>(VGCraftFinderParamType.VGGroupFriendlyType);
            VGGroupProfileAttributeInformation groupAttributeName = null;

            // HasParam is checked first so that an absent optional parameter leaves
            // groupAttributeName null instead of being fetched.
            if ((action.ParamsEntry).HasParam(VGCraftFinderParamType.VGGroupProfileAttributeInformation))
            {
                groupAttributeName = action.ParamsEntry.Get<VGGroupProfileAttributeInformation>(VGCraftFinderParamType.VGGroupProfileAttributeInformation);
            }

            // This is rejected before the repository is read, so an invalid request writes
            // nothing.
            if (displayGroupType == VGGroupFriendlyType.GroupAttribute && groupAttributeName == null)
            {
                throw new VGInvalidOperationException("Group Profile Attribute can't be null when Group Display Type is GroupAttribute");
            }

            // The repository comes from the controller's GetRepository. The edited object is saved
            // through RepositoryHelper.UpdateRepositoryCore, not directly through the connection.
            VGIRepositoryInformation repositoryInformation = this.Controller.GetRepository();

            Guid groupAttributeId = Guid.Empty;
            if (displayGroupType == VGGroupFriendlyType.GroupAttribute)
            {
                groupAttributeId = groupAttributeName.Id;
            }

            // The display info is replaced as a whole. For example, any type other than
            // GroupAttribute stores (type, Guid.Empty).
            repositoryInformation.GroupDisplayInfo = new VGGroupFriendlyInfo(displayGroupType, groupAttributeId);

            this.Controller.RepositoryHelper.UpdateRepositoryCore(repositoryInformation);
            return action;
        }
    }
}
#endregion
