using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Common.Crypto;
using Talmerex.VisualGuard.Security.CraftSystem;
using Talmerex.VisualGuard.Security.CraftSystem.Action;
using Talmerex.VisualGuard.Security.CraftSystem.Cache;
using Talmerex.VisualGuard.Security.Database;
using Talmerex.VisualGuard.Security.License;
using Talmerex.VisualGuard.Security.Repository;
using System;
using System.Collections.Generic;
using Talmerex.VisualGuard.Security;

namespace Talmerex.VisualGuard.Security.Membership
{
    /// <summary>
    /// Manage the repository instance
    /// </summary>
    public sealed class VGRepositoryInstance : VGIMembershipInstance
    {
        /// <summary>Security Runtime</summary>
        private VGSecurityRuntime __runtime;

        /// <summary>
        /// Performance Instance of the repository
        /// </summary>
        private VGPerformanceTracingInstance _performance;

        /// <summary>
        /// Constructor for internal use.
        /// </summary>
        /// <param name="runtime">Security runtime</param>
        internal VGRepositoryInstance(VGSecurityRuntime runtime)
        {
            VGArgumentValidation.CheckForNullReference(runtime, "runtime");
            __runtime = runtime;
        }

        /// <summary>
        /// VisualGuard security runtime instance of the current thread.
        /// </summary>
        VGSecurityRuntime VGIMembershipInstance.Runtime
        {
            get { return __runtime; }
        }

        /// <summary>[Old method]start using [VGRuntime].Application.GetApplication(Guid appId) method </summary>
        /// <param name="ApplicationId">The Application ID</param>
        /// <returns>Return an Application instance corresponding to the ApplicationId of the parameter.
        /// If no application is founded, the return instance Status property is VGApplicationStatus.NotFound.</returns>
        [Obsolete("use [VGRuntime].Application.GetApplication(Guid appId) method")]
        public VGApplication GetApplication(Guid ApplicationId)
        {
            return __runtime.Application.GetApplication(ApplicationId);
        }

        /// <summary>Use [VGRuntime].Application.GetAllApplications() method</summary>
        /// <returns>Return all application informations store in the repository</returns>
        [Obsolete("Use [VGRuntime].Application.GetAllApplications() method")]
        public VGApplicationCollection GetAllApplications()
        {
            return __runtime.Application.GetAllApplications();
        }

        /// <summary>Returns an instance of the VGRepository representing the current repository informations.</summary>
        /// <returns></returns>
        public VGRepository GetCurrentRepository()
        {
            VGIRepositoryInformation @interface = __runtime.CraftSystem.GetRepository();
            return new VGRepository(__runtime, @interface);
        }

        /// <summary>Remplaced by GetCurrentRepository()</summary>
        [Obsolete("Use GetCurrentRepository()", true)]
        public VGRepository GetRepository(string RepositoryName)
        {
            throw new InvalidOperationException("this method remplace by GetCurrentRepository()");
        }

        /// <summary>
        /// Delete Repository from storage connection
        /// </summary>
        public void DeleteRepository(VGRepository repository)
        {
            this.__runtime.Administration.AdministrationInternal.CheckDeleteRepository();
            if (this.__runtime.CraftSystem.ConnectionType != VGConnectionType.Local)
            {
                throw new InvalidOperationException("Sorry!.. You can not delete repository created by VGServer");
            }
            this.__runtime.CraftSystem.DeleteRepository(repository.RepositoryOrigin
                , this.__runtime.CraftSystem.ConnectionType);
        }

        /// <summary>
        /// Update the Repository
        /// </summary>
        /// <param name="repository">Repository store in the storage connection</param>
        public VGRepositoryStatus UpdateRepository(VGRepository repository)
        {
            VGArgumentValidation.CheckForNullReference(repository, "repository");
            //Check only if this is our license is the current on the repository if not it's not a authentified request
            if (__runtime.Licence.SerialNumber == repository.RepositoryBeforeSaving.License.SerialNumber)
            {
                __runtime.Administration.AdministrationInternal.CheckUpdateRepository();
            }
            VGIRepositoryInformation result = __runtime.CraftSystem.UpdateRepository(repository.RepositoryBeforeSaving);
            __runtime.Cache.Repository = result;
            this.__runtime.CleanUpApi(false);
            this.__runtime.Administration.AdministrationInternal.ResetSecurity();
            return VGRepositoryStatus.Success;
        }

        /// <summary>
        /// Update the license request to the license server.
        /// </summary>
        /// <param name="requestInfo">The license request to the license server from the customer. Use it for record customer request data.</param>
        /// <returns>The final repository store into it.</returns>
        public VGRepository UpdateLicenseRequestInfo(VGLicenseRequestInfo requestInfo)
        {
            VGArgumentValidation.CheckForNullReference(requestInfo, "requestInfo");
            VGCraftCustomAction<VGCraftCustomActionType> set = new VGCraftCustomAction<VGCraftCustomActionType>(VGCraftCustomActionType.UpdateLicenseInfo);
             set.ParamsEntry.Set(new VGCraftFinderSubParams
             {
                 ParamType = VGCraftFinderParamType.VGLicenseRequestInfo,
                 Value = requestInfo
             });
            VGICraftCustomAction<VGCraftCustomActionType> iset = this.__runtime.CraftSystem.MakeCustomAction(set);
            if (!iset.ParamsReturn.HasParam(VGCraftFinderParamType.VGEntityInformation))
            {
                throw new InvalidOperationException("The return value doesn't contain the repository object.");
            }
            var rawValue = iset.ParamsReturn.Get<object>(VGCraftFinderParamType.VGEntityInformation);
            if (!(rawValue is VGIRepositoryInformation))
            {
                throw new InvalidOperationException("The return value is not repository information.");
            }
            this.__runtime.Cache.Repository = (VGIRepositoryInformation)rawValue;
            this.__runtime.CleanUpApi(false);
            this.__runtime.Administration.AdministrationInternal.ResetSecurity();
            return new VGRepository(__runtime, (VGIRepositoryInformation)rawValue);
        }

        /// <summary>
        /// Return all utilisated user for the database connection with all theirs rights.
        /// </summary>
        /// <returns></returns>
        public List<VGDBUser> GetAllDBUsers()
        {
            return __runtime.CraftSystem.GetAllDBUser(0, Int32.MaxValue);
        }

        /// <summary>
        /// Return the user's name that is actually used by the database.
        /// </summary>
        /// <returns>The user's name</returns>
        public string GetCurrentDBUser()
        {
            VGCraftCustomAction<VGCraftCustomActionType> get = new VGCraftCustomAction<VGCraftCustomActionType>(VGCraftCustomActionType.GetCurrentDatabaseUser, new VGCraftFinderParams<VGCraftFinderParamType>(VGCraftFinderParamType.Custom));
            VGICraftCustomAction<VGCraftCustomActionType> iget = this.__runtime.CraftSystem.MakeCustomAction(get);
            return iget.ParamsReturn.Get<string>(VGCraftFinderParamType.NameEntity);
        }

        /// <summary>
        /// Get store information of the repository
        /// </summary>
        /// <returns>information store inside the repository</returns>
        internal VGRepositoryStoreInformation GetRepositoryStoreInformation()
        {
        	return __runtime.CraftSystem.GetRepositoryStoreInformation();
        }
        
        /// <summary>
        /// Check the current repository version.
        /// </summary>
        /// <returns></returns>
        public VGRepositoryUpgradeAction CheckRepositoryVersion(bool checkForConsole, Version minimumSchemaVersion, Version minimumSchemaVersionForConsole,  Version minimumRepositoryVersion)
        {
        	return __runtime.CraftSystem.CheckRepositoryVersion(checkForConsole, minimumSchemaVersion, minimumSchemaVersionForConsole, minimumRepositoryVersion);
        }
        
        
        /// <summary>
        /// Migrate the repository if needed.
        /// </summary>
        public void MigrateRepository()
        {
        }

        /// <summary>
        /// return the current date on the storage connection with using the cache date.
        /// </summary>
        /// <returns></returns>
        public DateTime GetStorageTime()
        {
            return GetStorageTime(true);
        }

        /// <summary>
        /// return the current date on the storage connection
        /// </summary>
        /// <param name="useCache">indicator for cache usage</param>
        /// <returns></returns>
        public DateTime GetStorageTime(bool useCache)
        {
            VGCraftCacheManager cache = __runtime.Cache;
            if (useCache)
            {
                if (cache.DiffTimeServer != VGCraftCacheManager.DiffTimeDefaultValue)
                    return cache.GetServerTime();
            }

            DateTime theCurrentDate = __runtime.CraftSystem.GetNow();
            cache.Set(theCurrentDate);
            return theCurrentDate;
        }

        /// <summary>
        /// Get the crytography information that are utilizated in the repository.
        /// </summary>
        /// <returns>the cryptography information</returns>
        public VGCryptoInfo GetCryptographyInfo()
        {
            VGCraftCustomAction<VGCraftCustomActionType> get = new VGCraftCustomAction<VGCraftCustomActionType>(VGCraftCustomActionType.GetInfoKey);
            VGICraftCustomAction<VGCraftCustomActionType> iset = this.__runtime.CraftSystem.MakeCustomAction(get);
            return iset.ParamsReturn.Get<VGCryptoInfo>(VGCraftFinderParamType.ToValue);
        }

        /// <summary>
        /// Activate the cryptography on the Storage.
        /// 
        /// The Repository is store crypted and protected in the Database.
        /// </summary>
        public void ActiveStorageCryptography()
        {
            VGCraftCustomAction<VGCraftCustomActionType> set = new VGCraftCustomAction<VGCraftCustomActionType>(VGCraftCustomActionType.ActivateStorageKey);
            VGICraftCustomAction<VGCraftCustomActionType> iset = this.__runtime.CraftSystem.MakeCustomAction(set);
        }

        /// <summary>
        /// Replace the current crypography key for the storage communication with the key in parameter.
        /// </summary>
        /// <param name="key">the new key</param>
        public void ReplaceStorageCryptography(byte[] key)
        {
            System.Int32 keyLength = 128;
            if (key.Length == 16)
            {
                keyLength = 128;
            }
            else
                if (key.Length == 32)
                {
                    keyLength = 256;
                }
                else
                {
                    throw new InvalidOperationException("The key Length need to 16 or 32 ");
                }

            Byte[] IVBytes = new byte[16];
            using (System.Security.Cryptography.RandomNumberGenerator rng = System.Security.Cryptography.RandomNumberGenerator.Create())
            {
                rng.GetBytes(IVBytes);
            }
            VGCryptoKeyInformation cryptoKey = new VGCryptoKeyInformation(VGCryptoKeyType.Storage, key, IVBytes, keyLength, 128, VGCryptoAlgorithm.AES);
       
            System.Exception exception;
            if (!VGCryptoProvider.ValidKey(cryptoKey, out exception))
            {
                if (exception != null)
                    throw exception;
                throw new System.Exception("The key is not good");
            }

            VGCraftCustomAction<VGCraftCustomActionType> set = new VGCraftCustomAction<VGCraftCustomActionType>(VGCraftCustomActionType.ReplaceStorageKey);
            set.ParamsEntry.Set(VGCraftFinderSubParams.GetCryptoKey(cryptoKey));

            VGICraftCustomAction<VGCraftCustomActionType> iset = this.__runtime.CraftSystem.MakeCustomAction(set);
        }

        /// <summary>
        /// Replace the current crypography key for the storage communication with the key in parameter.
        /// </summary>
        /// <param name="key">the new key</param>
        public void ReplaceCommunicationCryptography(byte[] key)
        {
            System.Int32 keyLength = 128;
            if (key.Length == 16)
            {
                 keyLength = 128;
            }
            else
            if (key.Length == 32)
            {
                keyLength = 256;
            }
            else
            {
                throw new InvalidOperationException("The key Length need to 16 or 32 ");
            }

            Byte[] IVBytes = new byte[16];
            using (System.Security.Cryptography.RandomNumberGenerator rng = System.Security.Cryptography.RandomNumberGenerator.Create())
            {
                rng.GetBytes(IVBytes);
            }
            VGCryptoKeyInformation cryptoKey = new VGCryptoKeyInformation(VGCryptoKeyType.Communication, key, IVBytes, keyLength, 128, VGCryptoAlgorithm.AES);

            System.Exception exception;
            if (!VGCryptoProvider.ValidKey(cryptoKey, out exception))
            {
                if (exception != null)
                    throw exception;
                throw new System.Exception("The key is not good");
            }

            VGCraftCustomAction<VGCraftCustomActionType> set = new VGCraftCustomAction<VGCraftCustomActionType>(VGCraftCustomActionType.ReplaceCommunicationKey);
            set.ParamsEntry.Set(VGCraftFinderSubParams.GetCryptoKey(cryptoKey));

            VGICraftCustomAction<VGCraftCustomActionType> iset = this.__runtime.CraftSystem.MakeCustomAction(set);
        }


        /// <summary>
        /// Receive all cryptography informations stored in the tool
        /// </summary>
        /// <returns></returns>
        public byte[] GetAllKeysBackup()
        {
            VGCraftCustomAction<VGCraftCustomActionType> get = new VGCraftCustomAction<VGCraftCustomActionType>(VGCraftCustomActionType.GetKeyBackup);
            VGICraftCustomAction<VGCraftCustomActionType> iset = this.__runtime.CraftSystem.MakeCustomAction(get);
            return iset.ParamsReturn.Get<byte[]>(VGCraftFinderParamType.ToValue);
        }

        /// <summary>
        /// Extract the repository information form the data storage connection
        /// </summary>
        /// <param name="input">information about the extraction</param>
        public void ExtractRepositoryInformation(VGExtractorInput input)
        {
            VGExtractorInstance extractor = new VGExtractorInstance(this.__runtime);
            extractor.ExtractRepositoryInformation(input);
        }
        /// <summary>
        /// Update Group Friendly Seletion
        /// </summary>
        /// <param name="groupDisplayType">The kind of display for the group name</param>
        public void UpdateGroupFriendlySelection(VGGroupFriendlyType groupDisplayType)
        {
            UpdateGroupFriendlySelection(groupDisplayType, null);
        }

        /// <summary>
        /// Update Group Friendly Seletion and Group Profile Attribut
        /// </summary>
        /// <param name="groupDisplayType"></param>
        /// <param name="groupProfileAttribute"></param>
        public void UpdateGroupFriendlySelection(VGGroupFriendlyType groupDisplayType, VGGroupProfileAttribute groupProfileAttribute)
        {
            VGCraftCustomAction<VGCraftCustomActionType> set = new VGCraftCustomAction<VGCraftCustomActionType>(VGCraftCustomActionType.UpdateGroupFriendlySelection);
            set.ParamsEntry.Set(VGCraftFinderSubParams.GetVGGroupFriendlyType(groupDisplayType));
            if (groupProfileAttribute != null)
            {
                set.ParamsEntry.Set(VGCraftFinderSubParams.GetVGGroupProfileAttributeInformation(groupProfileAttribute.BeforeUpdate));
            }
            
            this.__runtime.CraftSystem.MakeCustomAction(set);
        }

        /// <summary>
        /// Update the Smtp Data 
        /// </summary>
        /// <param name="smtpData"></param>
        public void UpdateSmtpData(VGSmtpData smtpData)
        {
            VGArgumentValidation.CheckForNullReference(smtpData, "smtpData");
            VGCraftCustomAction<VGCraftCustomActionType> set = new VGCraftCustomAction<VGCraftCustomActionType>(VGCraftCustomActionType.UpdateSmtpData);

            set.ParamsEntry.Set(VGCraftFinderSubParams.GetVGSmtpData(smtpData.VGSmtpDataBeforeSaving));
            VGICraftCustomAction<VGCraftCustomActionType> iset = this.__runtime.CraftSystem.MakeCustomAction(set);
        }

        /// <summary>
        /// Get the SmtpData
        /// </summary>
        /// <returns></returns>
        public VGSmtpData GetSmtpData()
        {
            VGCraftCustomAction<VGCraftCustomActionType> get = new VGCraftCustomAction<VGCraftCustomActionType>(VGCraftCustomActionType.GetSmtpData);
            VGICraftCustomAction<VGCraftCustomActionType> iget = this.__runtime.CraftSystem.MakeCustomAction(get);
            VGSmtpDataInformation information = iget.ParamsReturn.Get<VGSmtpDataInformation>(VGCraftFinderParamType.VGSmtpData);

            return new VGSmtpData(information);
        }

        /// <summary>
        /// Get statistics about the repository.
        /// </summary>
        /// <returns></returns>
        public VGEntityStats GetStatistics()
        {
            VGCraftCustomAction<VGCraftCustomActionStatistics> get = new VGCraftCustomAction<VGCraftCustomActionStatistics>(VGCraftCustomActionStatistics.RepositoryStatistics);
            VGICraftCustomAction<VGCraftCustomActionStatistics> iget = this.__runtime.CraftSystem.MakeCustomStatisticsAction(get);
            var result = iget.ParamsReturn.Get<VGEntityStats>(VGCraftFinderParamType.VGEntityStats);
            return result;
        }
        /// <summary>
        /// Gets performance tracing instance.
        /// </summary>
        public VGPerformanceTracingInstance Performance
        {
            get
            {
                if (_performance == null)
                {
                    _performance = new VGPerformanceTracingInstance(__runtime);
                }
                return _performance;
            }
        }

        /// <summary>
        /// Gets a time from the last synchronization of remote identity servers data to repository.
        /// </summary>
        public DateTime GetVGIdentityServerDetailsLastUpdatedData()
        {
            VGCraftCustomAction<VGCraftCustomActionType> get = new VGCraftCustomAction<VGCraftCustomActionType>(VGCraftCustomActionType.GetVGIdentityServerDetailsLastUpdatedData);
            VGICraftCustomAction<VGCraftCustomActionType> iget = this.__runtime.CraftSystem.MakeCustomAction(get);
            var result = iget.ParamsReturn.Get<DateTime>(VGCraftFinderParamType.VGIdentityServerDetailsLastUpdatedData);
            return result;
        }

        /// <summary>
        /// Gets an entries for remote identity servers.
        /// </summary>
        public VGIdentityServeryEntryList GetIdentityServerEntries()
        {
            VGCraftCustomAction<VGCraftCustomActionType> get = new VGCraftCustomAction<VGCraftCustomActionType>(VGCraftCustomActionType.GetVGIdentityServerEntryList);
            VGICraftCustomAction<VGCraftCustomActionType> iget = this.__runtime.CraftSystem.MakeCustomAction(get);
            var result = iget.ParamsReturn.Get<VGIdentityServeryEntryList>(VGCraftFinderParamType.VGIdentityServerEntryList);
            return result;
        }

        /// <summary>
        /// Updates entry for remote identity server.
        /// </summary>
        /// <param name="identityServerEntry">An entry for remote identity server.</param>
        public void UpdateIdentityServerEntry(VGIdentityServeryEntry identityServerEntry)
        {
            VGArgumentValidation.CheckForNullReference(identityServerEntry, "identityServerListInformation");

            VGCraftCustomAction<VGCraftCustomActionType> set = new VGCraftCustomAction<VGCraftCustomActionType>(VGCraftCustomActionType.UpdateIdentityServerEntry);
            set.ParamsEntry.Set(VGCraftFinderSubParams.GetVGIdentityServerEntry(identityServerEntry));
            VGICraftCustomAction<VGCraftCustomActionType> iset = this.__runtime.CraftSystem.MakeCustomAction(set);
        }
    }
}
