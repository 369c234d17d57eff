namespace Talmerex.VisualGuard.Security.CraftSystem.Entity
{
    using System;
    using Talmerex.VisualGuard.Security.Permission;

    /// <summary>
    /// Represents the entity manager API for permission.
    /// </summary>
    public interface VGIPermissionEntityManager : VGIEntityManager<VGIPermissionInformation>
    {
        #region Methods

        /// <summary>
        /// Returns one page of permissions for the given application id.
        /// </summary>
        VGCraftList<VGIPermissionInformation> GetAllPermissionByApp(Guid appId, int pageIndex, int pageSize);

        #endregion Methods
    }
}
