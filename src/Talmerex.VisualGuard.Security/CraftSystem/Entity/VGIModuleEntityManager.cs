using Talmerex.VisualGuard.Security;
namespace Talmerex.VisualGuard.Security.CraftSystem.Entity
{
    using System;
    using Talmerex.VisualGuard.Security.Module;
    using Talmerex.VisualGuard.Security.Repository;

    /// <summary>
    /// Represents the entity manager API for module.
    /// </summary>
    public interface VGIModuleEntityManager
    {
        #region Methods

        /// <summary>
        /// Gets statistic information of the data repository.
        /// </summary>
        /// <returns>The statistic information of the data repository.</returns>
        VGTableStatistic GetStatistic();

        /// <summary>
        /// Creates the module.
        /// </summary>
        /// <param name="module">The module.</param>
        /// <returns></returns>
        VGModuleInformation CreateModule(VGModuleInformation module);

        /// <summary>
        /// Creates the module source.
        /// </summary>
        /// <param name="moduleSource">The module you want to create a source from.</param>
        /// <returns></returns>
        VGModuleSourceInformation CreateModuleSource(VGModuleSourceInformation moduleSource);

        /// <summary>
        /// Get all module
        /// </summary>
        /// <param name="pageIndex">Page index</param>
        /// <param name="pageSize">Page size</param>
        /// <returns>The list of module information</returns>
        VGCraftList<VGModuleInformation> GetAllModules(int pageIndex, int pageSize, bool isModuleDataNeeded);

        /// <summary>
        /// Get module sources by module id
        /// </summary>
        /// <param name="moduleId">The parent module id</param>
        /// <returns>The list of module source information</returns>
        VGCraftList<VGModuleSourceInformation> GetModuleSourcesByModuleId(VGModuleInformation moduleId);

        /// <summary>
        /// Get all module sources
        /// </summary>
        /// <param name="pageIndex">Page index</param>
        /// <param name="pageSize">Page size</param>
        /// <returns>The list of module source information</returns>
        VGCraftList<VGModuleSourceInformation> GetAllModuleSources(int pageIndex, int pageSize);

        /// <summary>
        /// Gets the specified Module Information.
        /// </summary>
        /// <param name="moduleId">The module id.</param>
        /// <param name="isModuleDataNeeded"></param>
        /// <returns>The Module..</returns>
        VGModuleInformation GetModuleById(Guid moduleId, bool isModuleDataNeeded);

        /// <summary>
        /// Updates the specified module.
        /// </summary>
        /// <param name="module">The module.</param>
        /// <returns></returns>
        VGModuleInformation UpdateModule(VGModuleInformation module, bool isModuleDataNeeded);

        /// <summary>
        /// Deletes the specified module.
        /// </summary>
        /// <param name="module">The module.</param>
        void DeleteModule(VGModuleInformation module);

        #endregion Methods
    }
}
