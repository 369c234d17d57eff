namespace Talmerex.VisualGuard.Security.CraftSystem.Entity
{
    using Talmerex.VisualGuard.Security.IdentityModule.Profile;

    using System;

    /// <summary>
    /// Represents the entity manager API for module profile attributes mapping.
    /// </summary>
    public interface VGIProfileMappingManager : VGIEntityManager<VGModuleMappedProfileInformation>
    {
        /// <summary>
        /// Deletes the profile mapping by VG attribute id.
        /// </summary>
        /// <param name="vgProfileAttributeId">The VG profile attribute id.</param>
        void DeleteProfileMappingByVGAttributeId(Guid vgProfileAttributeId);

        /// <summary>
        /// Gets all module profile mapped attributes by profile attribute identifier. Return all attributes mapped to the same module.
        /// </summary>
        /// <param name="profileAttributeID">The profile attribute identifier. This attribute must being mapped to another module's property name.</param>
        /// <returns>List of <see cref="VGModuleMappedProfileInformation"/></returns>
        VGCraftList<VGModuleMappedProfileInformation> GetAllModuleProfileMappedAttributesByProfileAttributeID(Guid profileAttributeID);

        /// <summary>
        /// Gets all module profile mapped attributes by module identifier.
        /// </summary>
        /// <param name="moduleId">The module identifier.</param>
        /// <returns>All module profile mapped attributes by module identifier.</returns>
        VGCraftList<VGModuleMappedProfileInformation> GetAllModuleProfileMappedAttributesByModuleID(Guid moduleId);

        /// <summary>
        /// Deletes the profile mapping by module unique identifier that profile attributes are attached to.
        /// </summary>
        /// <param name="moduleId">The module identifier.</param>
        void DeleteProfileMappingByModuleId(Guid moduleId);
    }
}
