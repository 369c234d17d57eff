namespace Talmerex.VisualGuard.Security.CraftSystem.Entity
{
    using Talmerex.VisualGuard.Security.Group;

    /// <summary>
    /// Represents the entity manager API for group.
    /// </summary>
    public interface VGIGroupEntityManager : VGIEntityManager<VGGroupInformation>
    {
        #region Methods

        /// <summary>
        /// Gets the number of children group for the specified group.
        /// </summary>
        /// <param name="group">The group.</param>
        /// <returns>The number of children group for the specified group..</returns>
        int GetNumberOfChildrenGroupForGroup(VGGroupInformation group);

        /// <summary>
        /// Finds the groups.
        /// </summary>
        /// <param name="args">The arguments.</param>
        /// <returns></returns>
        VGCraftList<VGGroupInformation> FindGroups(VGGroupFinderArgs args);

        /// <summary>
        /// Gets the groups count.
        /// </summary>
        /// <returns>Groups count.</returns>
        int GetGroupsCount();

        #endregion Methods
    }
}
