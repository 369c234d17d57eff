/*
 * Repository-level operations for the craft controller, reached through the controller's cache,
 * connection and administration checks. Reads go through Administration read checks and, for
 * repository and SMTP data, the cache before the connection. Writes run an update check, validate
 * input and then persist. UpdateRepositoryCore reads the stored repository before saving the new
 * one so it can compare the two and write one log entry listing what changed. CheckLicence and
 * ValidateUpdateRepository validate a new repository before it is saved.
 */
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Logging;
using Talmerex.VisualGuard.Security.PowerBuilder.DBComponentMapping;
using Talmerex.VisualGuard.Security.PowerBuilder.PBLStructure;
using Talmerex.VisualGuard.Security.Repository;
using System;
using System.Text;

namespace Talmerex.VisualGuard.Security.CraftSystem.Controller
{
    /// <summary>
    /// Holds no state of its own beyond the owning controller, so every call reads the current
    /// cache and connection from it.
    /// </summary>
    internal sealed class VGCraftRepositoryHelper
    {
        private VGCraftController _controller;

        internal VGCraftRepositoryHelper(VGCraftController controller)
        {
            _controller = controller;
        }
        private VGCraftController Controller
        {
            get
            {
                return _controller;
            }
        }

        #region GetRepository

       /// <summary>
       /// Prefers the cached repository and falls back to the connection. If the repository has no
       /// store information yet, it is fetched, attached and saved back through UpdateRepository,
       /// so later reads from the connection already carry it. A null repository is returned as is.
       /// </summary>
       internal VGIRepositoryInformation GetRepository()
        {
            VGIRepositoryInformation repositoryInfo = this.Controller.Cache.Repository;

            if (repositoryInfo == null)
            {
                repositoryInfo = this.Controller.Connection.GetRepositoryInformation();
            }

            if (repositoryInfo != null && repositoryInfo.RepositoryStoreInfo == null)
            {
                var storeInformation = this.Controller.Connection.GetRepositoryStoreInformation();
                repositoryInfo.RepositoryStoreInfo = new VGRepositoryStoreInfo(storeInformation);

                this.Controller.Connection.UpdateRepository(repositoryInfo);
            }
             
            return repositoryInfo;
        }

        #endregion

        /// <summary>
        /// Only the GroupAttribute display type is checked, and any other type passes at once. For
        /// that type the attribute id must be set, must match an existing group profile attribute
        /// and that attribute must be of String data type; otherwise VGInvalidOperationException is
        /// thrown.
        /// </summary>
        internal void ValidateUpdateRepository(VGIRepositoryInformation repository)
        {
            if (repository.GroupDisplayInfo.GroupFriendlyType != VGGroupFriendlyType.GroupAttribute)
                return;
            else
            {
                if (repository.GroupDisplayInfo.GroupFriendlyType == VGGroupFriendlyType.GroupAttribute 
                    && repository.GroupDisplayInfo.GroupAttributeId == Guid.Empty)
                {
                    throw new VGInvalidOperationException("Group Attribute Id is required if Display Type is GroupAttribute.");
                }

                // All attributes are loaded in one page, from index 0 up to int.MaxValue, so the
                // lookup below searches the full list.
                var profileAttributes = this.Controller.Connection.GetAllGroupProfileAttributes(0, int.MaxValue);
                var profileAttribute = profileAttributes.Find(X => X.Id == repository.GroupDisplayInfo.GroupAttributeId);
                if (profileAttribute == null)
                    throw new VGInvalidOperationException(string.Format("Couldn't find group profile attribute for Id: {0}", repository.GroupDisplayInfo.GroupAttributeId));

                //is not string data type
                if (profileAttribute.DataTypeEnum != CommonProfileAttribute.VGCommonProfileDataType.String)
                {
                    throw new VGInvalidOperationException("Couldn't set Group Display by Group Attribute as selected attribute is not of data type String");
                }
            }
        }

        #region SMTP
        /// <summary>
        /// Requires read rights on the repository before the cache is even consulted. The first
        /// call loads from the connection and fills the cache, and later calls return the cached
        /// object until SetSMTPData clears it.
        /// </summary>
        internal VGSmtpDataInformation GetSMTPData()
        {
            this.Controller.Administration.CheckReadRepository();

            var smtpData = this.Controller.Cache.SMTPData;
            if (smtpData == null)
            {
                smtpData = this.Controller.Connection.GetSmtpData();
                this.Controller.Cache.SMTPData = smtpData;
            }
            return smtpData;
        }

        /// <summary>
        /// Requires update rights on the repository. A password with no user name is rejected,
        /// while a user name with no password, or neither, is accepted.
        /// </summary>
        internal void SetSMTPData(VGSmtpDataInformation smtpDataInfo)
        {
            this.Controller.Administration.CheckUpdateRepository();
            if (!string.IsNullOrEmpty(smtpDataInfo.Password)) {
                if (string.IsNullOrEmpty(smtpDataInfo.UserName)) {
                    throw new VGInvalidOperationException("Could not validate smtp credentials without username.");
                }
            }
            this.Controller.Connection.UpdateSmtpData(smtpDataInfo);
            // Clearing the cache after the save makes the next GetSMTPData reload the stored
            // values rather than return the old ones.
            this.Controller.Cache.SMTPData = null;
        }
        #endregion

        #region PBLStructure
        /// <summary>
        /// An empty application id is rejected before any rights check.
        /// </summary>
        internal VGPBTargetStructureInformation GetVGPBTargetStructureInformation(Guid applicationId)
        {
            if (Guid.Empty == applicationId)
            {
                throw new VGInvalidOperationException("Empty ApplicationId");
            }
            this.Controller.Administration.CheckReadRepository();
            // The object is built only to derive the stored item's Id from the application id;
            // that Id is the key passed to the connection.
            var targetStructureInfo = new VGPBTargetStructureInformation(applicationId);

            return this.Controller.Connection.GetVGPBTargetStructureInformation(targetStructureInfo.Id);
        }

        /// <summary>
        /// Both the application id and the structure Id must be set. Rights are checked against
        /// that specific application rather than the whole repository.
        /// </summary>
        internal void SavePBTargetStruture(VGPBTargetStructureInformation targetStructureInfo)
        {
            if (Guid.Empty == targetStructureInfo.ApplicationId)
            {
                throw new VGInvalidOperationException("Empty ApplicationId");
            }
            if (string.IsNullOrWhiteSpace(targetStructureInfo.Id))
            {
                throw new VGInvalidOperationException("Empty Target Structure Id");
            }
            this.Controller.Administration.CheckUpdateApplication(targetStructureInfo.ApplicationId);
            this.Controller.Connection.SavePBTargetStruture(targetStructureInfo);
        }
        #endregion

        /// <summary>
        /// Does nothing when the serial number is unchanged. When it changes, a key without the
        /// advanced SQL feature is refused on clustered storage, and the store information on the
        /// new repository is refreshed.
        /// </summary>
        internal void CheckLicence(VGIRepositoryInformation newRepository)
        {
            VGIRepositoryInformation repositoryInfo = this.Controller.Connection.GetRepositoryInformation();

            if (repositoryInfo.License.SerialNumber == newRepository.License.SerialNumber)
            {
                //nothing to do
            }
            //controle de la licence uniqument si la valeur de la licence change
            else
            {
                if (!newRepository.License.AllowSqlAdvancedFeature)
                {
                    //check if the supplied licence allow new storage
                    //if the storage is unsupported : error while update the Repository
                    VGRepositoryInfoType connectionStorageType = this.Controller.Connection.GetRepositoryInfoType();
                    // The storage type is a flag set, so a value that combines Cluster with other
                    // flags still matches this test and is refused.
                    if ((connectionStorageType & VGRepositoryInfoType.Cluster) == VGRepositoryInfoType.Cluster)
                    {
                        throw new InvalidOperationException("This key does not support the clustering storage");
                    }
                }
                // Any exception in this block, including the one thrown for an error result, is
                // caught and traced, and the new repository is left with null store information;
                // only the cluster check above can stop the update.
                try
                {
                    var storeInformation = this.Controller.Connection.GetRepositoryStoreInformation();
                    if (storeInformation.IsError || storeInformation == null)
                    {
                        throw new VGInvalidOperationException("Error while getting store information: ", storeInformation.ExceptionObject);
                    }
                    VGRepositoryStoreInfo storeInfo = new VGRepositoryStoreInfo(storeInformation);
                    newRepository.RepositoryStoreInfo = storeInfo;
                }
                catch (Exception ex)
                {
                    newRepository.RepositoryStoreInfo = null;
                    //this exception is not important for the update : ignore it.
                    VGTrace.TraceException(new VGInvalidOperationException("Error while setting storeInformation object to repositoryInfo : ", ex));
                }
            }
        }


        #region VGPBPSDBItemsToComponentsMappingsInformation
        /// <summary>
        /// Same checks as SavePBTargetStruture: application id and mapping Id must be set, then
        /// update rights on that application are required.
        /// </summary>
        internal void SaveDBItemsToComponentsMapping(VGPBPSDBItemsToComponentsMappingsInformation componentsMapping)
        {
            if (Guid.Empty == componentsMapping.ApplicationId)
            {
                throw new VGInvalidOperationException("Empty ApplicationId");
            }
            if (string.IsNullOrWhiteSpace(componentsMapping.Id))
            {
                throw new VGInvalidOperationException("Empty Component Mapping Id");
            }
            this.Controller.Administration.CheckUpdateApplication(componentsMapping.ApplicationId);
            this.Controller.Connection.SaveDBItemsToComponentsMapping(componentsMapping);
        }

        /// <summary>
        /// As with the target structure, a fresh mapping object is created only so its Id, derived
        /// from the application id, can be used as the lookup key.
        /// </summary>
        internal VGPBPSDBItemsToComponentsMappingsInformation GetDBItemsToComponentsMapping(Guid applicationId)
        {
            if (Guid.Empty == applicationId)
            {
                throw new VGInvalidOperationException("Empty ApplicationId");
            }
            this.Controller.Administration.CheckReadRepository();
            var mappingInfo = new VGPBPSDBItemsToComponentsMappingsInformation(applicationId);
            return this.Controller.Connection.GetDBItemsToComponentsMapping(mappingInfo.Id);
        }
        #endregion


        #region UpdateRepositoryCore
        /// <summary>
        /// The old repository must be read before the update, because after UpdateRepository the
        /// connection returns the new values and nothing would differ. Each changed setting adds
        /// one line to the log text, and the entry is written even when nothing changed, holding
        /// only the header.
        /// </summary>
        internal VGIRepositoryInformation UpdateRepositoryCore(VGIRepositoryInformation repositoryNew)
        {
            VGIRepositoryInformation repositoryOld = this.Controller.Connection.GetRepositoryInformation();
            VGIRepositoryInformation result = this.Controller.Connection.UpdateRepository(repositoryNew);

            StringBuilder logBuilder = new StringBuilder("Repository Updated" + Environment.NewLine);
            
            if (result.Name != repositoryOld.Name)
            {
                logBuilder.AppendLine("Name changed to  " + result.Name);
            }
            if (result.AllowsToRenameUser != repositoryOld.AllowsToRenameUser)
            {
                logBuilder.AppendLine("AllowsToRenameUser changed to " + result.AllowsToRenameUser.ToString());
            }
            if (result.LogEnabled != repositoryOld.LogEnabled)
            {
                logBuilder.AppendLine("LogEnabled changed to " + result.LogEnabled.ToString());
            }
            if (result.SupportedAuthenticationModes != repositoryOld.SupportedAuthenticationModes)
            {
                // The "F" format writes a flags value as its flag names joined by commas, so a
                // combination of modes is logged by name rather than as a number.
                logBuilder.AppendLine("SupportedAuthenticationModes changed to " + result.SupportedAuthenticationModes.ToString("F"));
            }
            if (result.TokenDuration != repositoryOld.TokenDuration)
            {
                //TokenDuration is a part of the Identity Server DiscoveryDocument configuration so we changes the identity configuration.
                logBuilder.AppendLine("TokenDuration changed to " + result.TokenDuration.ToString());

                // Changing the token duration also marks the identity server details as updated,
                // since that duration is part of its discovery configuration.
                this.Controller.Connection.UpdateIdentityServerDetailsLastUpdatedData();
            }
            if (result.CacheDuration != repositoryOld.CacheDuration)
            {
                logBuilder.AppendLine("CacheDuration changed to " + result.CacheDuration.ToString());
            }
            if (result.IsAllowedMultiUserProfile != repositoryOld.IsAllowedMultiUserProfile)
            {
                logBuilder.AppendLine("IsAllowedMultiUserProfile changed to " + result.IsAllowedMultiUserProfile.ToString());

                // Only a change from allowed to not allowed deletes data: multi-valued profile
                // values of contextual groups are removed. Turning the option on removes nothing.
                if (repositoryOld.IsAllowedMultiUserProfile && !result.IsAllowedMultiUserProfile)
                {
                    //delete single multi valued profile (with XML value) 
                    this.Controller.Connection.DeleteMultiProfileValuesForContextualGroups(); //ignore result
                    logBuilder.AppendLine("As Repository.IsAllowedMultiUserProfile is changed to false, removed all multi user profile values for all contextual groups.");
                }
            }
            if (result.UseUpdateMethod != repositoryOld.UseUpdateMethod)
            {
                logBuilder.AppendLine("UseUpdateMethod changed to " + result.UseUpdateMethod.ToString());
            }
            // Covers three cases: user added, user removed, or user present on both sides. In the
            // last case the line is logged whenever both identities are non-null, even if the name
            // is the same. An added user whose Identity is null is not logged.
            if (repositoryOld.WorkFlowUser != null || result.WorkFlowUser != null)
            {
                if (repositoryOld.WorkFlowUser == null && result.WorkFlowUser != null)
                {
                    if(result.WorkFlowUser.Identity != null)
                        logBuilder.AppendLine("Workflow Impersonated user has been set to " + result.WorkFlowUser.Identity.Name);
                }
                else if (repositoryOld.WorkFlowUser != null && result.WorkFlowUser == null)
                {
                    logBuilder.AppendLine("Workflow Impersonated user has been removed.");
                }
                else if (repositoryOld.WorkFlowUser != null && result.WorkFlowUser != null)
                {
                    if(repositoryOld.WorkFlowUser.Identity != null && result.WorkFlowUser.Identity != null)
                    {
                        logBuilder.AppendLine(string.Format("Workflow Impersonated user has been updated to '{0}'.", result.WorkFlowUser.Identity.Name));
                    }
                }
            }
            // Same three-case comparison as the workflow user, applied to the identity server
            // impersonated user.
            if (repositoryOld.IdentityServerUser != null || result.IdentityServerUser != null)
            {
                if (repositoryOld.IdentityServerUser == null && result.IdentityServerUser != null)
                {
                    if (result.IdentityServerUser.Identity != null)
                        logBuilder.AppendLine("IdentityServer Impersonated user has been set to " + result.IdentityServerUser.Identity.Name);
                }
                else if (repositoryOld.IdentityServerUser != null && result.IdentityServerUser == null)
                {
                    logBuilder.AppendLine("IdentityServer Impersonated user has been removed.");
                }
                else if (repositoryOld.IdentityServerUser != null && result.IdentityServerUser != null)
                {
                    if (repositoryOld.IdentityServerUser.Identity != null && result.IdentityServerUser.Identity != null)
                    {
                        logBuilder.AppendLine(string.Format("IdentityServer Impersonated user has been updated to '{0}'.", result.IdentityServerUser.Identity.Name));
                    }
                }
            }

            // The accumulated text becomes a single repository-settings log entry, and the saved
            // repository returned by the connection is handed back to the caller.
            VGLogEntry logEntry = VGLogEntry.GetLogEntryForRepositorySettingsModification(logBuilder.ToString());
            this.Controller.WriteLogCore(logEntry, false);
            return result;
        }
        #endregion
    }
}
