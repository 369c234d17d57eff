using System;
using System.Data.Common;
using Talmerex.VisualGuard.Security.Common;

namespace Talmerex.VisualGuard.Security.Database.Generic.EntityManager
{
    /// <summary>
    /// This class handles the persitence of some objects (Applications, Repository...)
    /// </summary>
    /// <typeparam name="I">Type of the object to persit (Applications, Repository...)</typeparam>
    /// <typeparam name="CONN">Connection type</typeparam>
    /// <typeparam name="T">Dbconnection type</typeparam>
    /// <typeparam name="U">Dbcommand type</typeparam>
    /// <typeparam name="P">Dbparamerter type</typeparam>
    public abstract partial class VGGenericInformationEntityManager<I, CONN, T, U, P> : VGGenericEntityManagerBase<CONN, T, U, P>
        where I : VGIInformation
        where CONN : VGRepositoryDatabaseGenericConnection<T, U, P>
        where T : DbConnection
        where U : DbCommand
        where P : DbParameter
    {
        protected VGGenericInformationEntityManager(CONN conn)
            : base(conn)
        {
        }

        /// <summary>
        /// Each Prepare method only fills the command's text, type and parameters; executing it is
        /// left to the caller.
        /// </summary>
        protected abstract void PrepareCreateCommand(I item, U cmd);

        protected abstract void PrepareDeleteCommand(I item, U cmd);

        protected abstract void PrepareUpdateCommand(I item, U cmd);

        protected abstract void PrepareGetCommand(string itemId, U cmd);

        protected abstract void PrepareExistsCommand(string itemId, U cmd);

        /// <summary>
        /// Implementations are free to ignore the paging arguments.
        /// </summary>
        protected abstract void PrepareGetAllCommand(U cmd, int pageIndex, int pageSize);

        protected abstract void PrepareCountCommand(U cmd);

        /// <summary>
        /// This methods returns a VGIInformation object corresponding to the itemId.
        /// </summary>
        /// <param name="itemId">The Repository item's id</param>
        /// <returns>Returns the item or null if it is not found</returns>
        public virtual I Get(Guid itemId)
        {
            // The Guid overload only converts the id to its string form; subclasses that prepare
            // commands work with the string id.
            I item = Get(itemId.ToString());

            return item;
        }

        /// <summary>
        /// Reads the serialized object from the given column, rebuilds it through the connection
        /// and stamps it with the row's timestamp so later updates and deletes can check it.
        /// </summary>
        protected virtual I GetFromReader(DbDataReader reader, DateTime timeStamp, int dataColumn)
        {
            try
            {
                byte[] data = (byte[])reader[dataColumn];

                VGIInformation value = Connection.GetObjectFromData(data);
                value.TimeStamp = timeStamp;

                return (I)value;
            }
            catch (Exception ex)
            {
                // Any failure, including a non-binary column or a cast to the wrong item type, is
                // traced and rethrown unchanged.
                VGTrace.TraceException(ex);

                throw;
            }
        }

        /// <summary>
        /// Delegate used for command to execute.
        /// </summary>
        public delegate void Command(U cmdData);

        /// <summary>
        /// This method returns true if the item already exists into database.
        /// </summary>
        /// <param name="id">Item repository id.</param>
        /// <returns>True if the item exists</returns>
        public virtual bool Exists(Guid id)
        {
            // Uses the same string form of the id as Get, so both look up the same key.
            bool result = this.Exists(id.ToString());

            return result;
        }
    }
}
