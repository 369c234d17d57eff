namespace Talmerex.VisualGuard.Security.CraftSystem.Entity
{
    using System;
    using Talmerex.VisualGuard.Security.Repository;

    /// <summary>
    /// Represents the base API for entity manager.
    /// </summary>
    /// <typeparam name="T">The type of the element derived from <see cref="VGIInformation"/>.</typeparam>
    public interface VGIEntityManager<T>
    {
        #region Methods

        /// <summary>
        /// Gets statistic information of the data repository.
        /// </summary>
        /// <returns>The statistic information of the data repository.</returns>
        VGTableStatistic GetStatistic();

        /// <summary>
        /// Creates the specified item.
        /// </summary>
        /// <param name="item">The item.</param>
        /// <returns></returns>
        T Create(T item);

        /// <summary>
        /// Updates the specified item.
        /// </summary>
        /// <param name="item">The item.</param>
        T Update(T item);

        /// <summary>
        /// Deletes the specified item.
        /// </summary>
        /// <param name="item">The item.</param>
        void Delete(T item);

        /// <summary>
        /// Gets the specified item.
        /// </summary>
        /// <param name="itemId">The item id.</param>
        /// <returns>The item.</returns>
        T Get(string itemId);

        /// <summary>
        /// Gets the specified item.
        /// </summary>
        /// <param name="itemId">The item id.</param>
        /// <returns>The item.</returns>
        T Get(Guid itemId);

        /// <summary>
        /// Determines whether the specified id exists.
        /// </summary>
        /// <param name="id">The id.</param>
        /// <returns>
        ///     <c>true</c> if the specified id exists; otherwise, <c>false</c>.
        /// </returns>
        bool Exists(string id);

        /// <summary>
        /// Determines whether the specified id exists.
        /// </summary>
        /// <param name="id">The id.</param>
        /// <returns>
        ///     <c>true</c> if the specified id exists; otherwise, <c>false</c>.
        /// </returns>
        bool Exists(Guid id);

        /// <summary>
        /// Counts this instance.
        /// </summary>
        /// <returns></returns>
        int Count();

        /// <summary>
        /// Get all property
        /// </summary>
        /// <param name="pageIndex">Page index (first is 0)</param>
        /// <param name="pageSize">Number of item per list</param>
        /// <returns>Collection of data</returns>
        VGCraftList<T> GetAll(
            int pageIndex,
            int pageSize);

        #endregion Methods
    }
}
