/*
 * Stores and loads serialized information items of type T in SQL Server through an abstract
 * manager whose subclasses supply the SQL by filling in commands. Each public operation creates a
 * command on the shared Connection, hands it to a Prepare method, executes it and maps the result.
 * Create and Update run a non-query, read an @ReturnValue parameter and then reload the item
 * through Get. Get and both GetAll overloads read rows with sequential access and turn the data
 * column into T through GetFromReader. The row timestamp is copied onto each loaded item, and
 * Create and Update use it to tell new items from loaded ones.
 */
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.CraftSystem;
using Talmerex.VisualGuard.Security.CraftSystem.Entity;
using Talmerex.VisualGuard.Security.Repository;
using Talmerex.VisualGuard.Security.SQLServer.Repository;
using System;
using System.Data;
using Microsoft.Data.SqlClient;

namespace Talmerex.VisualGuard.Security.SQLServer.CraftSystem.Entity
{
    /// <summary>
    /// Generic base for managers whose entities implement VGIInformation; a subclass only writes
    /// the Prepare methods, while reading, paging and error handling live here.
    /// </summary>
    internal abstract class VGSqlServerInformationEntityManager<T>
        : VGSqlServerEntityManagerBase, VGIEntityManager<T> where T : VGIInformation
    {
        protected abstract void PrepareCreateCommand(T item, SqlCommand cmd);
        protected abstract void PrepareDeleteCommand(T item, SqlCommand cmd);
        protected abstract void PrepareUpdateCommand(T item, SqlCommand cmd);
        /// <summary>
        /// The row this produces must have the timestamp in column 0 and the serialized data in
        /// column 1, since Get reads them by position in that order.
        /// </summary>
        protected abstract void PrepareGetCommand(string itemId, SqlCommand cmd);
        /// <summary>
        /// The first cell of the result must be a boxed int, because Exists casts it directly.
        /// </summary>
        protected abstract void PrepareExistsCommand(string itemId, SqlCommand cmd);
        /// <summary>
        /// Rows must carry the timestamp in column 1 and the data in column 2, optionally followed
        /// by a VGTotalCount column from which the total record count is read.
        /// </summary>
        protected abstract void PrepareGetAllCommand(SqlCommand cmd, int pageIndex, int pageSize);
        protected abstract void PrepareCountCommand(SqlCommand cmd);

        protected VGSqlServerInformationEntityManager(VGSQLServerRepositoryConnection conn, bool useEncryption)
            : base(conn, useEncryption)
        { }

        #region VGIEntityManager<T> Membres

        public virtual T Create(T item)
        {
            // TimeStamp stays at DateTime.MinValue until GetFromReader copies a row timestamp onto
            // the item, so only items that were never loaded pass this check.
            if (item.TimeStamp != DateTime.MinValue)
                throw new Exception("This items is not a new item");

            bool isIdChanged = item.IsRepositoryIdChanged;
            string oldId = item.RepositoryId;

            using (SqlCommand cmd = Connection.CreateCommand())
            {
                PrepareCreateCommand(item, cmd);

                try
                {
                    int res = cmd.ExecuteNonQuery();

                    // The cast requires PrepareCreateCommand to have added @ReturnValue with an
                    // int value.
                    int returnValue = (int)cmd.Parameters["@ReturnValue"].Value;

                    //We reload the item
                    item = Get(oldId);
                    //We return updated item
                    return (item);
                }
                catch (SqlException e)
                {
                    VGTrace.TraceException(e);
                    int errorNumber = e.Number;
                    throw e;
                }
            }
        }

        public virtual T Update(T item)
        {
            // Update requires the opposite of Create: the item must carry a timestamp from an
            // earlier load.
            if (item.TimeStamp == DateTime.MinValue)
                throw new Exception("This items is not a new item");

            bool isIdChanged = item.IsRepositoryIdChanged;
            string oldId = item.RepositoryId;

            using (SqlCommand cmd = Connection.CreateCommand())
            {
                PrepareUpdateCommand(item, cmd);

                try
                {
                    int res = cmd.ExecuteNonQuery();

                    int returnValue = (int)cmd.Parameters["@ReturnValue"].Value;

                    // A return value of 3 from the update command is turned into a concurrency
                    // error. Because VGConcurrencyException is not a SqlException, the catch below
                    // lets it pass through unchanged and the item is not reloaded.
                    if (returnValue == 3)
                    {
                        throw new VGConcurrencyException(
                            String.Format(
                                "The {0} ( Id: {1} ) has been modified by the other operation, we need to refresh the entity and try again",
                                item.GetType().FullName,
                                oldId
                            )
                        );
                    }

                    //We reload the item
                    item = Get(oldId);

                    //We return updated item
                    return (item);
                }
                catch (SqlException e)
                {
                    VGTrace.TraceException(e);
                    int errorNumber = e.Number;
                    throw e;
                }
            }
        }

        public virtual void Delete(T item)
        {
            using (SqlCommand cmd = Connection.CreateCommand())
            {
                PrepareDeleteCommand(item, cmd);

                // Here the command's affected-row count is the value checked, not an @ReturnValue
                // parameter as in Create and Update.
                int returnValue = cmd.ExecuteNonQuery();

                //The possibilities are : 0 (No element deleted) or 1 (An element deleted). So, if the result is different from the possible values, we have an error.
                if (returnValue != 0 && returnValue != 1)
                    throw VGTrace.TraceException(new NotSupportedException(SR.ExceptionInvalidSqlOperation("Not supported return code", cmd.CommandText)));
            }
        }

        public virtual T Get(string itemId)
        {
            using (SqlCommand cmd = Connection.CreateCommand())
            {
                PrepareGetCommand(itemId, cmd);

                VGIInformation item = null;
                //We use the SequentialAccess parameter to use the size on disk
                using (SqlDataReader reader = cmd.ExecuteReader(CommandBehavior.SequentialAccess))
                {
                    // An empty result never yields null; it throws VGItemNotFoundException
                    // instead. Create and Update therefore throw this too if the reload under
                    // oldId finds nothing.
                    if (reader.HasRows)
                    {
                        reader.Read();
                        // Under sequential access, columns must be read in increasing order, so
                        // the timestamp in column 0 has to be read before the data column.
                        DateTime timeStamp = reader.GetDateTime(0);

                        //0 is the column number of the TimeStamp Column
                        //1 is the column number of the Data Column
                        item = (VGIInformation)GetFromReader(reader, timeStamp, 1);
                    }
                    else
                    {
                        //When we want to throw this exception, we need to ensure there are no reader in this context.
                        //Otherwise, we will create multiple opened reader on the connection
                        throw VGTrace.TraceException(
                            new VGItemNotFoundException(SR.ExceptionItemNotFound(
                                                            itemId.ToString(),
                                                            typeof(T).FullName,
                                                            Connection.Connection.ConnectionString
                                                        )
                            ));
                    }
                }

                return ((T)item);
            }
        }

        /// <summary>
        /// The Guid is turned into its default hyphenated string form, so lookups match only when
        /// ids are stored in that form.
        /// </summary>
        public virtual T Get(Guid itemId)
        {
            return (Get(itemId.ToString()));
        }

        protected virtual T GetFromReader(SqlDataReader reader, DateTime timeStamp, int dataColumn)
        {
            try
            {
                // A NULL data column gives default(T), which is null for reference types. The
                // TimeStamp is then left unset and GetAll still adds the null entry to its list.
                object x = reader[dataColumn];
                if (x == DBNull.Value || x == null)
                    return default(T);

                byte[] value = (byte[])x;

                T item = Deserialize<T>(value);

                if (item != null)
                    item.TimeStamp = timeStamp;

                return item;
            }
            catch (Exception e)
            {
                VGTrace.TraceException(e);
                // The exception is rethrown as is, after tracing, so callers see the original
                // deserialization or cast error.
                throw;
            }
        }

        public virtual bool Exists(string id)
        {
            using (SqlCommand cmd = Connection.CreateCommand())
            {
                PrepareExistsCommand(id, cmd);

                // If the query returns no row, ExecuteScalar yields null and the unboxing cast
                // fails, so the command must always return a count.
                int count = (int)cmd.ExecuteScalar();
                return (count > 0);
            }
        }

        public virtual bool Exists(Guid id)
        {
            return (Exists(id.ToString()));
        }

        public virtual int Count()
        {
            using (SqlCommand cmd = Connection.CreateCommand())
            {
                this.PrepareCountCommand(cmd);
                // Convert.ToInt32 accepts any numeric scalar type, and a null result becomes 0.
                // This makes it more lenient than the direct cast in Exists and Count(Command).
                return (Convert.ToInt32(cmd.ExecuteScalar()));
            }
        }

        /// <summary>
        /// Lets a caller write custom SQL into a command created on this manager's connection,
        /// which Count and GetAll then execute and read.
        /// </summary>
        public delegate void Command(SqlCommand cmdData);

        /// <summary>
        /// The supplied delegate must build a query whose first cell is a boxed int.
        /// </summary>
        public int Count(Command cmdCount)
        {
            using (SqlCommand myCommand = Connection.CreateCommand())
            {
                cmdCount(myCommand);

                int count = (int)myCommand.ExecuteScalar();
                return (count);
            }
        }

        /// <summary>
        /// The delegate's query must follow the same column layout as PrepareGetAllCommand:
        /// timestamp in column 1, data in column 2 and an optional VGTotalCount.
        /// </summary>
        public VGCraftList<T> GetAll(Command command)
        {
            VGCraftList<T> list = new VGCraftList<T>();
            bool isFirstItem = true;

            using (SqlCommand mycommand = Connection.CreateCommand())
            {
                command(mycommand);
                using (SqlDataReader reader = mycommand.ExecuteReader(CommandBehavior.SequentialAccess))
                {
                    if (reader.HasRows)
                    {
                        /// While we have a result... 
                        while (reader.Read())
                        {
                            //We use the sequential access to optimize disk / cpu consumption
                            //We must read in the right order. Get by name does not use the "sequential access" ability
                            //1 is the column number of the TimeStamp Column
                            //2 is the column number of the Data Column
                            DateTime timestamp = reader.GetDateTime(1);
                            T item = this.GetFromReader(reader, timestamp, 2);
                            list.Add(item);

                            if (isFirstItem)
                            {
                                // The total count is looked up only on the first row and only when
                                // more than three columns exist. For example, with four columns
                                // and VGTotalCount at ordinal 3, TotalRecords takes that row's
                                // value, while a three-column result leaves it unset.
                                if (3 < reader.FieldCount)
                                {
                                    try
                                    {
                                        int tcolumn = reader.GetOrdinal("VGTotalCount");
                                        // Only an ordinal above zero is used. Under sequential
                                        // access, the column must also come after the data column
                                        // already read, or GetInt32 throws.
                                        if (0 < tcolumn)
                                            list.TotalRecords = reader.GetInt32(tcolumn);
                                    }
                                    catch (Exception ex)
                                    {
                                        // Any failure here, such as a missing VGTotalCount name
                                        // making GetOrdinal throw, is traced and swallowed, so the
                                        // page still loads without a total.
                                        VGTrace.TraceException(ex);
                                        //Ignore a SQL errror
                                    }
                                }

                                isFirstItem = false;
                            }
                        }
                    }

                    return (list);
                }
            }
        }

        /// <summary>
        /// This overload works like GetAll(Command) but gets its query from PrepareGetAllCommand.
        /// pageIndex and pageSize are passed through untouched, so their meaning and valid range
        /// are defined by the subclass.
        /// </summary>
        public VGCraftList<T> GetAll(int pageIndex, int pageSize)
        {
            VGCraftList<T> list = new VGCraftList<T>();
            bool isFirstItem = true;

            using (SqlCommand mycommand = Connection.CreateCommand())
            {
                PrepareGetAllCommand(mycommand, pageIndex, pageSize);
                using (SqlDataReader reader = mycommand.ExecuteReader(CommandBehavior.SequentialAccess))
                {
                    if (reader.HasRows)
                    {
                        /// While we have a result... 
                        while (reader.Read())
                        {
                            //We use the sequential access to optimize disk / cpu consumption
                            //We must read in the right order. Get by name does not use the "sequential access" ability
                            //1 is the column number of the TimeStamp Column
                            //2 is the column number of the Data Column
                            DateTime timestamp = reader.GetDateTime(1);
                            T item = this.GetFromReader(reader, timestamp, 2);
                            list.Add(item);

                            // As in GetAll(Command), only the first row is checked for the total
                            // count, which the query is expected to repeat on each row.
                            if (isFirstItem)
                            {
                                if (3 < reader.FieldCount)
                                {
                                    try
                                    {
                                        int tcolumn = reader.GetOrdinal("VGTotalCount");
                                        if (0 < tcolumn)
                                            list.TotalRecords = reader.GetInt32(tcolumn);
                                    }
                                    catch (Exception ex)
                                    {
                                        VGTrace.TraceException(ex);
                                        //Ignore a SQL errror
                                    }
                                }

                                isFirstItem = false;
                            }
                        }
                    }

                    return (list);
                }
            }
        }

        #endregion
    }
}
