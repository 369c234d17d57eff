namespace Talmerex.VisualGuard.Security.CraftSystem.Entity
{
    using System;

    using Talmerex.VisualGuard.Security.PowerBuilder.DBComponentMapping;
    using Talmerex.VisualGuard.Security.PowerBuilder.PBLStructure;
    using Talmerex.VisualGuard.Security.Repository;
    using global::Talmerex.VisualGuard.Security.MFA.Policy;

    /// <summary>
    /// Represents the entity manager API for repository data.
    /// </summary>
    public interface VGIRepositoryDataInformationEntityManager
    {
        #region Methods

        /// <summary>
        /// Gets the repository data information.
        /// </summary>
        /// <returns>The repository data information.</returns>
        VGIRepositoryDataInformation GetRepositoryDataInformation();

        /// <summary>
        /// Creates the repository data information.
        /// </summary>
        /// <param name="repository">The repository.</param>
        /// <returns>The created repository data information.</returns>
        VGIRepositoryDataInformation CreateRepositoryDataInformation(VGIRepositoryDataInformation repository);

        /// <summary>
        /// Updates the repository data information.
        /// </summary>
        /// <param name="repository">The repository.</param>
        /// <returns>The updated repository data information.</returns>
        VGIRepositoryDataInformation UpdateRepositoryDataInformation(VGIRepositoryDataInformation repository);

        /// <summary>
        /// Gets the SMTP data information.
        /// </summary>
        /// <returns>The SMTP data information.</returns>
        VGSmtpDataInformation GetSmtpDataInformation();

        /// <summary>
        /// Updates the SMTP data information.
        /// </summary>
        /// <param name="smtpData">The SMTP data.</param>
        void UpdateSmtpDataInformation(VGSmtpDataInformation smtpData);

        /// <summary>
        /// Gets the workFlow server data.
        /// </summary>
        /// <returns>The workFlow server data.</returns>
        VGWorkFlowServerDataInformation GetWorkFlowServerData();

        /// <summary>
        /// Updates the workFlow server data.
        /// </summary>
        /// <param name="workFlowServerData">The workFlow server data.</param>
        void UpdateWorkFlowServerData(VGWorkFlowServerDataInformation workFlowServerData);

        /// <summary>
        /// Saves the PB target struture.
        /// </summary>
        /// <param name="targetStructureInfo">The target structure info.</param>
        void SavePBTargetStruture(VGPBTargetStructureInformation targetStructureInfo);

        /// <summary>
        /// Gets the PB target structure information.
        /// </summary>
        /// <returns>the PB target structure information</returns>
        VGPBTargetStructureInformation GetVGPBTargetStructureInformation(string id);

        /// <summary>
        /// Saves the DB items to components mapping.
        /// </summary>
        /// <param name="componentMappings">the db items to compoents mapping</param>
        void SaveDBItemsToComponentsMapping(VGPBPSDBItemsToComponentsMappingsInformation componentMappings);

        /// <summary>
        /// Gets the DB items to components mapping.
        /// </summary>
        /// <param name="id">the id</param>
        /// <returns>The DB items to components mapping</returns>
        VGPBPSDBItemsToComponentsMappingsInformation GetDBItemsToComponentsMapping(string id);

        /// <summary>
        /// Goes with UpdateIdentityServerDetailsLastUpdatedData, which takes no value, so the
        /// implementation chooses the timestamp that gets stored.
        /// </summary>
        DateTime GetIdentityServerDetailsLastUpdated();

        /// <summary>
        /// It takes no arguments; the new last-updated value is not supplied by the caller.
        /// </summary>
        void UpdateIdentityServerDetailsLastUpdatedData();

        /// <summary>
        /// The return type name is spelled VGIdentityServeryEntryList and must be used as written.
        /// </summary>
        VGIdentityServeryEntryList GetIdentityServerEntryList();

        /// <summary>
        /// Updates a single entry; the type name is VGIdentityServeryEntry as written.
        /// </summary>
        void UpdateIdentityServerEntry(VGIdentityServeryEntry identityServerEntry);

        /// <summary>
        /// It takes no arguments and returns nothing.
        /// </summary>
        void RefreshIdentityServerEntries();

        /// <summary>
        /// The policy is looked up by Guid, while SetMFAPolicy takes the whole policy object.
        /// </summary>
        VGIMFAPolicyInformation GetMFAPolicy(Guid id);
        /// <summary>
        /// Takes the whole policy object; there is no separate id argument.
        /// </summary>
        void SetMFAPolicy(VGIMFAPolicyInformation mfaPolicy);
        #endregion Methods
    }
}
