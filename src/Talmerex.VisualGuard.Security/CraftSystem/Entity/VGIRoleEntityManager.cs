namespace Talmerex.VisualGuard.Security.CraftSystem.Entity
{
    using Talmerex.VisualGuard.Security.Role;

    /// <summary>
    /// Represents the entity manager API for role.
    /// </summary>
    public interface VGIRoleEntityManager : VGIEntityManager<VGIRoleInformation>
    {
        #region Methods

        /// <summary>
        /// Gets the number of users for the role id.
        /// </summary>
        /// <param name="roleID">The role id.</param>
        /// <returns>The number of users for the role id.</returns>
        int GetNumberOfUsersForRoleID(VGRoleId roleID);

        /// <summary>
        /// Finds the roles.
        /// </summary>
        /// <param name="args">The arguments.</param>
        /// <returns></returns>
        VGCraftList<VGIRoleInformation> FindRoles(VGRoleFinderArgs args);

        #endregion Methods
    }
}
