namespace Talmerex.VisualGuard.Security.CraftSystem.Entity
{
    using Talmerex.VisualGuard.Security.Role;

    /// <summary>
    /// Represents the entity manager API for role profile.
    /// </summary>
    public interface VGIRoleProfileEntityManager : VGIEntityManager<VGRoleProfileAttributeInformation>
    {
        #region Methods

        /// <summary>
        /// Gets the role profile attribute by property name
        /// </summary>
        /// <param name="propertyName">The property name</param>
        /// <returns>The role profile attribute</returns>
        VGRoleProfileAttributeInformation GetRoleProfileAttributeByPropertyName(string propertyName);
        #endregion

    }
}
