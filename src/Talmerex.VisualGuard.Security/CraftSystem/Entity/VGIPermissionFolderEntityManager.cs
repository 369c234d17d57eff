namespace Talmerex.VisualGuard.Security.CraftSystem.Entity
{
    using System;
    using Talmerex.VisualGuard.Security.Folder;

    /// <summary>
    /// Represents the entity manager API for permission folder.
    /// </summary>
    public interface VGIPermissionFolderEntityManager : VGIEntityManager<VGFolderInformation>
    {
        /// <summary>
        /// Returns one page of folders that have the given parent id.
        /// </summary>
        VGCraftList<VGFolderInformation> GetAllFolderByParentId(Guid parentId, int pageIndex, int pageSize);
    }
}
