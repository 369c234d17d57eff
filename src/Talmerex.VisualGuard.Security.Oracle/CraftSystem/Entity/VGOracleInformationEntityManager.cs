/*
 * Reads and writes items that are stored as serialized binary data next to a timestamp in one
 * Oracle table, using SQL that subclasses supply through the abstract Prepare*Command hooks.
 * Create and Update run the prepared command, turn missing-table and privilege errors into
 * InvalidOperationException, and then reload the row by its previous RepositoryId. Reloading sets
 * the TimeStamp read from the database on the returned item. The single-item and list readers both
 * decode rows through GetFromReader and share the table name and the Connection inherited from
 * VGOracleEntityManagerBase.
 */
using System;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.CraftSystem;
using Talmerex.VisualGuard.Security.CraftSystem.Entity;
using Talmerex.VisualGuard.Security.Oracle.Repository;
using Talmerex.VisualGuard.Security.Repository;
using System.Data;
using System.Text;
using Oracle.ManagedDataAccess.Client;

namespace Talmerex.VisualGuard.Security.Oracle.CraftSystem.Entity
{

    internal abstract partial class VGOracleInformationEntityManager<T> : VGOracleEntityManagerBase, VGIEntityManager<T> where T : VGIInformation
    {

        /// <summary>
        /// Set once by the constructor; the default Exists SQL and subclass SQL use it as the table
        /// to query.
        /// </summary>
        protected string TableName { get; private set; }

        protected VGOracleInformationEntityManager(VGOracleRepositoryConnection conn, bool useEncryption, string tableName)
            : base(conn, useEncryption)
        {

            this.TableName = tableName;
        }

        protected virtual void PrepareExistsCommand(string itemId, OracleCommand cmd)
        {
            cmd.CommandType = CommandType.Text;
            // The caller's id is passed as a 50-character NVarchar2 bind parameter rather than
            // being placed into the SQL text; only the table name goes through PrepareSql.
            cmd.CommandText = PrepareSql(@"SELECT COUNT(""Id"") FROM {0} WHERE  :p_Id =""Id""", this.TableName);
            cmd.Parameters.Add(CreateInputParam("p_Id", OracleDbType.NVarchar2, 50, itemId));
        }

        #region Access Methods

        public virtual T Create(T item)
        {
            // A new item must still carry DateTime.MinValue, because its TimeStamp is only filled
            // in when a row is read back through GetFromReader.
            if (item.TimeStamp != DateTime.MinValue)
            {
                throw new Exception("This items is not a new item");
            }

            bool idChanged = item.IsRepositoryIdChanged;
            // The id is captured before the insert so the stored row can be fetched again under
            // the same key afterwards.
            string oldId = item.RepositoryId;
            using (OracleCommand cmd = this.Connection.CreateCommand())
            {

                PrepareCreateCommand(item, cmd);

                try
                {
                    cmd.ExecuteNonQuery();
                }
                catch (OracleException e)
                {
                    VGTrace.TraceException(e);

                    if (e.Number == 942 || e.Number == 1031)  // wrong table schema or insufficient privileges
                    {
                        throw VGTrace.TraceException( new InvalidOperationException( SR.ExceptionInvalidSqlOperation( e.Message, cmd.CommandText ), e ) );
                    }

                    if (e.Number == 1)  // duplicated key
                    {
                        string id = idChanged ? item.NewRepositoryId : item.RepositoryId;
                    }

                    throw;
                }
            }

            // Reading the row back returns a fresh instance with the database timestamp, not the
            // object that was passed in.
            item = this.Get( oldId );
            return item;
        }

        public virtual T Update(T item)
        {
            // Update is the opposite of Create: only an item that has been read back, and so has a
            // non-MinValue TimeStamp, is accepted.
            if (item.TimeStamp == DateTime.MinValue)
            {
                throw new Exception("This items is not a new item");
            }

            bool idChanged = item.IsRepositoryIdChanged;
            string oldId = item.RepositoryId;
            using (OracleCommand cmd = this.Connection.CreateCommand())
            {

                PrepareUpdateCommand(item, cmd);
                int retour = 1;

                try
                {
                    retour = cmd.ExecuteNonQuery();

                    // Zero affected rows is reported as a concurrency conflict. This exception is
                    // not an OracleException, so it leaves the method without passing through the
                    // catch below.
                    if (retour < 1)
                    {
                        throw new VGConcurrencyException(string.Format("The entity ( Id: {0} ) has been modified by the other operation, we need to refresh the entity and try again", oldId));
                    }

                }
                catch (OracleException e)
                {
                    VGTrace.TraceException( e );

                    if (e.Number == 942 || e.Number == 1031)  // wrong table schema or insufficient privileges
                    {
                        throw VGTrace.TraceException( new InvalidOperationException( SR.ExceptionInvalidSqlOperation( e.Message, cmd.CommandText ), e ) );
                    }

                    if (e.Number == 1)  // duplicated key
                    {
                        string id = idChanged ? item.NewRepositoryId : item.RepositoryId;
                    }
                    else
                    {
                        retour = 100;
                    }

                    throw;
                }
            }

            // The saved row is fetched again so the caller gets its new timestamp.
            return this.Get(oldId);
        }


        public virtual void Delete(T item)
        {
            using (OracleCommand cmd = this.Connection.CreateCommand())
            {
                PrepareDeleteCommand(item, cmd);

                int result = cmd.ExecuteNonQuery();
                // Zero or one deleted row is accepted, so deleting a row that no longer exists
                // passes silently; any other count, such as 2, is rejected.
                if ( 0 > result || 1 < result )
                {
                    throw VGTrace.TraceException( new NotSupportedException( SR.ExceptionInvalidSqlOperation( "Not supported return code", cmd.CommandText ) ) );
                }
            }
        }

        protected abstract void PrepareCreateCommand(T item, OracleCommand cmd);

        protected abstract void PrepareDeleteCommand(T item, OracleCommand cmd);

        protected abstract void PrepareUpdateCommand(T item, OracleCommand cmd);

        #endregion

        #region GET Methods
        protected abstract void PrepareGetCommand(string itemId, OracleCommand cmd);

        protected abstract void PrepareGetAllCommand(OracleCommand cmd, int pageIndex, int pageSize);

        /// <summary>
        /// A missing row is raised as VGItemNotFoundException rather than returned as null. When
        /// rows do exist, only the first one is read.
        /// </summary>
        public virtual T Get(string itemId)
        {
            using (OracleCommand cmd = this.Connection.CreateCommand())
            {
                PrepareGetCommand(itemId, cmd);
                VGIInformation retour = null;

                // SequentialAccess requires columns to be read in increasing order, which is why
                // the timestamp in column 0 is read before the data in column 1.
                using (OracleDataReader reader = cmd.ExecuteReader(CommandBehavior.SequentialAccess))
                {
                    if (reader.HasRows)
                    {
                        reader.Read();
                        // The Get SQL must put the timestamp in column 0 and the serialized data
                        // in column 1. This differs from the GetAll layout, which is Id,
                        // LastModification, Data.
                        DateTime timeStamp = reader.GetDateTime(0);
                        retour = GetFromReader(reader, timeStamp, 1);
                    }
                    else
                    {
                        // The message includes the item id, the full type name of T and the
                        // connection string.
                        throw VGTrace.TraceException( new VGItemNotFoundException( SR.ExceptionItemNotFound( itemId.ToString(), typeof( T ).FullName, this.Connection.Connection.ConnectionString ) ) );
                    }
                }

                return (T)retour;
            }
        }

        public virtual T Get(Guid itemId)
        {
            return this.Get(itemId.ToString());
        }

        /// <summary>
        /// The data column must hold a byte array. Its deserialized value is given the passed
        /// timestamp, so later updates can rely on it.
        /// </summary>
        protected virtual T GetFromReader(OracleDataReader reader, DateTime timeStamp, int dataColumn)
        {
            T output = default(T);

            try
            {
                object dataItem = reader[dataColumn];
                // A null data column yields default(T) instead of an exception, and GetAll adds
                // that null to its list.
                if (dataItem == DBNull.Value || dataItem == null)
                {
                    return output;
                }

                byte[] data = (byte[])dataItem;

                var val = (VGIInformation)this.Deserialize<T>(data);
                val.TimeStamp = timeStamp;
                output = (T)val; ;
            }

            catch (Exception e)
            {
                VGTrace.TraceException( e );
                // Any failure, including an invalid byte[] cast or a deserialization error, is
                // traced and then rethrown unchanged.
                throw;
            }

            return output;
        }

        public virtual bool Exists(string id)
        {
            using (OracleCommand cmd = this.Connection.CreateCommand())
            {
                PrepareExistsCommand(id, cmd);
                // COUNT returns a numeric that Convert.ToInt32 turns into an int; any count above
                // zero means the id exists.
                return Convert.ToInt32(cmd.ExecuteScalar()) > 0;
            }
        }

        public virtual bool Exists(Guid id)
        {
            return this.Exists(id.ToString());
        }

        public virtual int Count()
        {
            using (OracleCommand cmd = this.Connection.CreateCommand())
            {
                PrepareCountCommand(cmd);
                return Convert.ToInt32(cmd.ExecuteScalar());
            }
        }

        protected abstract void PrepareCountCommand(OracleCommand cmd);

        /// <summary>
        /// Callbacks of this type fill in CommandText, parameters and binding options on a command
        /// that the caller then executes and disposes.
        /// </summary>
        public delegate void Command(OracleCommand cmdData);

        /// <summary>
        /// The callback must leave a query that returns a single numeric scalar.
        /// </summary>
        public int Count(Command cmdCount)
        {
            using (OracleCommand cmd = this.Connection.CreateCommand())
            {
                cmdCount(cmd);
                return Convert.ToInt32(cmd.ExecuteScalar());
            }
        }

        /// <summary>
        /// The callback's query must return Id, LastModification and Data as columns 0 to 2. An
        /// optional extra column named VGTotalCount carries the total row count for paging.
        /// </summary>
        public virtual VGCraftList<T> GetAll(Command command)
        {
            VGCraftList<T> retour = new VGCraftList<T>();
            bool bFirst = true;

            using (OracleCommand cmd = this.Connection.CreateCommand())
            {

                command(cmd);

                using (OracleDataReader reader = cmd.ExecuteReader(CommandBehavior.SequentialAccess))
                {
                    if (reader.HasRows)
                    {
                        while (reader.Read())
                        {
                            // Column 0 (Id) is never read. Under SequentialAccess, reading starts
                            // at column 1.
                            DateTime timeStamp = reader.GetDateTime(1);

                            T item = GetFromReader(reader, timeStamp, 2);
                            retour.Add(item);

                            // The total is read only from the first row and only when there are
                            // more than three columns. If the lookup fails, for example because no
                            // VGTotalCount column exists, the error is traced and ignored, and
                            // TotalRecords keeps its default.
                            if (bFirst && 3 < reader.FieldCount)
                            {
                                try
                                {
                                    int dataColumn = reader.GetOrdinal("VGTotalCount");
                                    // An ordinal of 0 is ignored, so VGTotalCount is honoured only
                                    // when it is not the first column.
                                    if (0 < dataColumn)
                                    {
                                        retour.TotalRecords = reader.GetInt32(dataColumn);
                                    }
                                }
                                catch (Exception e)
                                {
                                    VGTrace.TraceException( e );
                                }

                                bFirst = false;
                            }
                        }
                    }
                }
            }

            return retour;
        }

        /// <summary>
        /// Same row handling as GetAll(Command), but the query comes from the subclass's
        /// PrepareGetAllCommand for the requested page.
        /// </summary>
        public virtual VGCraftList<T> GetAll(int pageIndex, int pageSize)
        {
            VGCraftList<T> retour = new VGCraftList<T>();
            bool bFirst = true;

            using (OracleCommand cmd = this.Connection.CreateCommand())
            {

                PrepareGetAllCommand(cmd, pageIndex, pageSize);

                using (OracleDataReader reader = cmd.ExecuteReader(CommandBehavior.SequentialAccess))
                {
                    if (reader.HasRows)
                    {
                        while (reader.Read())
                        {

                            DateTime timeStamp = reader.GetDateTime(1);

                            T item = GetFromReader(reader, timeStamp, 2);
                            retour.Add(item);

                            if (bFirst && 3 < reader.FieldCount)
                            {
                                try
                                {
                                    int dataColumn = reader.GetOrdinal("VGTotalCount");
                                    if (0 < dataColumn)
                                    {
                                        retour.TotalRecords = reader.GetInt32(dataColumn);
                                    }
                                }
                                catch (Exception e)
                                {
                                    VGTrace.TraceException( e );
                                }

                                bFirst = false;
                            }
                        }
                    }
                }
            }

            return retour;
        }

        #endregion GET Methods

        /// <summary>
        /// pageIndex is 1-based. With pageIndex 3 and pageSize 10, the inner rn filter keeps rows
        /// after position 20 of the newest-first ordering. The outer rownum counts only rows that
        /// pass that filter, so the result is rows 21 to 30.
        /// </summary>
        protected VGCraftList<T> FindByLastModification(int pageIndex, int pageSize, string tableName)
        {
            Command cmdGetAll = delegate (OracleCommand cmd)
            {
                cmd.CommandType = CommandType.Text;

                cmd.Parameters.Add(CreateInputParam("pageIndex", OracleDbType.Decimal, pageIndex));
                cmd.Parameters.Add(CreateInputParam("pageSize", OracleDbType.Decimal, pageSize));

                StringBuilder sql = new StringBuilder();
                // The innermost query sorts by LastModification before rownum is attached as rn,
                // so rn reflects the sorted order rather than storage order.
                sql.Append(@"SELECT ""Id"", ""LastModification"", ""Data"" FROM (SELECT rownum as rn, a.* FROM (SELECT ""LastModification"", ""Id"", ""Data"" FROM {0} ");
                sql.Append(@"ORDER BY ""LastModification"" DESC ) a ) WHERE rownum <= :pageSize AND rn > (:pageIndex-1)*:pageSize");

                cmd.CommandText = PrepareSql(sql.ToString(), tableName);

            };

            return this.GetAll(cmdGetAll);
        }


        /// <summary>
        /// Returns one page of rows from the given table whose Id is a member of any group the
        /// principal belongs to, or of any group below those groups in the hierarchy. Results are
        /// newest first and paged as in FindByLastModification.
        /// </summary>
        protected VGCraftList<T> FindPrincipalsRestrictedByLastModification(string principalId, int pageIndex, int pageSize, string tableName)
        {
            Command cmdGetAll = delegate (OracleCommand cmd)
            {
                cmd.CommandType = CommandType.Text;
                // With binding by name, :pageSize can appear twice in the SQL and still match its
                // single parameter, whatever order the parameters were added in.
                cmd.BindByName = true;

                cmd.Parameters.Add(CreateInputParam("pageIndex", OracleDbType.Decimal, pageIndex));
                cmd.Parameters.Add(CreateInputParam("pageSize", OracleDbType.Decimal, pageSize));
                cmd.Parameters.Add(CreateInputParam("p_PrincipalId", OracleDbType.NVarchar2, principalId));

                StringBuilder sql = new StringBuilder();
                // {0} appears twice in this text, and both occurrences receive tableName through
                // PrepareSql.
                sql.Append(@"SELECT ""Id"", ""LastModification"", ""Data"" FROM (SELECT rownum AS rn, a.* FROM (SELECT ""Id"", ""LastModification"", ""Data"" FROM {0} WHERE ""Id"" IN ");

                // The outer SELECT corresponding to the listed permissions        
                // The subSELECT id corresponding to the listed permissions of the group
                sql.Append(@"(SELECT DISTINCT u.""Id"" FROM {0} u INNER JOIN """ + this.Connection.Schema + @""".""vg_Group_Users"" gu ON u.""Id"" = gu.""UserId"" ");

                // A group counts as a descendant when its HierarchyCode begins with the
                // HierarchyCode of one of the principal's own groups. The LIKE prefix match with
                // '%' also includes those groups themselves.
                sql.Append(@"WHERE gu.""GroupId"" IN (SELECT DISTINCT b.""Id"" FROM """ + this.Connection.Schema + @""".""vg_Group"" a INNER JOIN """ + this.Connection.Schema + @""".""vg_Group"" b ON b.""HierarchyCode"" ");

                // The schema name comes from the connection and is concatenated directly into the
                // SQL, while the principal id is bound as :p_PrincipalId.
                sql.Append(@"LIKE a.""HierarchyCode"" || '%' WHERE a.""Id"" IN (SELECT DISTINCT ""GroupId"" FROM """ + this.Connection.Schema + @""".""vg_Group_Users"" WHERE (""" + this.Connection.Schema + @""".""vg_Group_Users"".""UserId"" = :p_PrincipalId)))) ");
                // The paging clause is the same as in FindByLastModification, applied after the
                // membership filter and the newest-first sort.
                sql.Append(@"ORDER BY ""LastModification"" DESC ) a ) WHERE rownum <= :pageSize AND rn > (:pageIndex-1)*:pageSize");
                cmd.CommandText = PrepareSql(sql.ToString(), tableName);
            };

            return this.GetAll(cmdGetAll);
        }


    }
}
