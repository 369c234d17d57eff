/*
 * Adds two paged queries to the generic permission set manager.
 */
namespace Talmerex.VisualGuard.Security.CraftSystem.Entity
{
    using System;
    using Talmerex.VisualGuard.Security.Permission;

    /// <summary>
    /// Represents the entity manager API for permission set.
    /// </summary>
    public interface VGIPermissionSetEntityManager : VGIEntityManager<VGPermissionSet>
    {
        #region Methods

        /// <summary>
        /// Restricts the listing to one application, given by its Guid.
        /// </summary>
        VGCraftList<VGPermissionSet> GetAllPermissionSetByApp(Guid appId, int pageIndex, int pageSize);

        /// <summary>
        /// Takes the page index first and the page size second, the same order as GetAll despite
        /// the different parameter names.
        /// </summary>
        VGCraftList<VGPermissionSet> FindPermissionSetByLastModification(int indexPage, int sizePage);

        #endregion Methods
    }
}
