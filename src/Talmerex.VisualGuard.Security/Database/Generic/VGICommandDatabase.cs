namespace Talmerex.VisualGuard.Security.Database.Generic
{
    using System;
    using System.Data.Common;
    using Talmerex.VisualGuard.Security.Common;
    using Talmerex.VisualGuard.Security.Repository;

    /// <summary>
    /// T must implement VGIInformation and U must be a DbCommand. PrepareSaveCommand and
    /// PrepareDeleteCommand take a plain DbCommand rather than U, and put the command last.
    /// </summary>
    internal interface VGICommandDatabase<T, U> where T : VGIInformation where U : DbCommand
    {
        #region Methods

        /// <summary>
        /// Fills cmd to insert item.
        /// </summary>
        void PrepareCreateCommand(
            U cmd,
            T item);

        /// <summary>
        /// Fills cmd to list ids only.
        /// </summary>
        void PrepareListAllIdCommand(
            U cmd);

        /// <summary>
        /// Preparer for list all item since the provided dateTime where item must have changed.
        /// </summary>
        /// <param name="cmd">DataCommand. Must not be null.</param>
        /// <param name="lastRequestTime">Date time must be UTC</param>
        void PrepareListAllCommand(U cmd, DateTime lastRequestTime);

        /// <summary>
        /// Prepare all item retrission.
        /// </summary>
        /// <param name="cmd">DbCommand with a connection. MUST</param>
        /// 
        void PrepareGetAllCommand(
            U cmd);

        /// <summary>
        /// Fills cmd to fetch one item by its repository id string.
        /// </summary>
        void PrepareGetCommand(
            U cmd,
            String repositoryId);

        void PrepareSaveCommand(
            T item,
            DbCommand cmd);

        /// <summary>
        /// The timeStamp is passed along with the id for the delete.
        /// </summary>
        void PrepareDeleteCommand(
            String repositoryId,
            DateTime timeStamp,
            DbCommand cmd);

        void PrepareDeleteAllCommand(
            U cmd);

        void PrepareCountCommand(
            U cmd);

        void PrepareExistsCommand(
            String repositoryId,
            U cmd);

        /// <summary>
        /// ignoreCase controls case sensitivity when matching valueToMatch on propertyName.
        /// </summary>
        void PrepareIsValueUniqueCommand(
            String propertyName,
            String valueToMatch,
            bool ignoreCase,
            U cmd);

        /// <summary>
        /// Paged search; useRegEx switches how valueToMatch is matched.
        /// </summary>
        void PrepareFindItemsCommand(
            String propertyName,
            String valueToMatch,
            int pageIndex,
            int pageSize,
            bool useRegEx,
            U cmd);

        /// <summary>
        /// Fills cmd to test whether item has changed.
        /// </summary>
        void PrepareIsItemChangedCommand(
            T item,
            U cmd);

        void PrepareGetTableStatisticCommand(
                    U cmd);

        #endregion Methods
    }
}
