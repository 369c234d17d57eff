/*
 * Stores domain records in an Oracle table, one row per domain holding its id, name, encrypted
 * user name and password, last-modification time and a serialized copy of the whole object in the
 * Data column. Writes take the time stamp from the connection, encrypt the credentials with
 * VGDatabaseHelper and serialize the object through the base class. Reads prefer the deserialized
 * Data blob and fall back to building the object from the separate columns, decrypting the
 * credentials, when the blob is NULL. The list and lookup readers share one column order and the
 * private GetFromReader helper, and table names come from either PrepareSql or GetTableName on the
 * base class.
 */
using System;
using System.Data;
using System.Collections.Generic;
using Oracle.ManagedDataAccess.Client;
using Talmerex.VisualGuard.Security;
using Talmerex.VisualGuard.Security.Role;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.App;
using Talmerex.VisualGuard.Security.Database;
using Talmerex.VisualGuard.Security.Access;
using Talmerex.VisualGuard.Security.Modules;
using Talmerex.VisualGuard.Security.Authentication;
using Talmerex.VisualGuard.Security.Domain;
using Talmerex.VisualGuard.Security.UserInterface;
using Talmerex.VisualGuard.Security.WebPortal;
using Talmerex.VisualGuard.Security.CraftSystem;
using Talmerex.VisualGuard.Security.CraftSystem.utils;
using Talmerex.VisualGuard.Security.CraftSystem.entity;
using Talmerex.VisualGuard.Security.Oracle.CraftSystem.utils;
using Talmerex.VisualGuard.Security.Oracle.Repository;
using Talmerex.VisualGuard.Security.Token;
using Talmerex.VisualGuard.Security.WorkFlow;

namespace Talmerex.VisualGuard.Security.Oracle.CraftSystem.entity
{
    /// <summary>
    /// The SqlDomain entity represents the representation of a Domain in the Server
    /// </summary>
    internal class VGOracleDomainEntityManager : VGOracleEntityManagerBase, VGIDomainEntityManager
    {
        #region Constructor

        /// <summary>
        /// Unquoted table name that every query passes through PrepareSql or GetTableName before it
        /// is placed in the SQL text.
        /// </summary>
        private string TableName = "vg_Domains";

        /// <summary>
        /// Passes true as the base class's encryption flag, so Serialize in Create and Update asks
        /// the connection to encrypt the Data blob.
        /// </summary>
        internal VGOracleDomainEntityManager(VGOracleRepositoryConnection conn)
            : base(conn, true)
        {
        }

        #endregion

        #region VGIDomainEntityManager implementation

        /// <summary>
        /// Returns the domains as a list, newest LastModification first, each built by the
        /// blob-first, columns-second rule shared with GetAll and Get.
        /// </summary>
        public VGCraftList<VGDomainInformation> GetRecentDomains(int pageIndex, int pageSize)
        {
            List<VGDomainInformation> vgCollection = new List<VGDomainInformation>();

            using (OracleCommand cmd = this.Connection.CreateCommand())
            {

            // The column order here fixes the ordinal reads below: 0 Id, 1 name, 2 user name, 3
            // password, 4 time stamp, 5 Data.
            cmd.CommandText = this.PrepareSql(@"SELECT ""Id"", ""DomainName"", ""DomainUserName"", ""DomainPassword"",""LastModification"",""Data"" FROM {0} ORDER BY ""LastModification"" DESC",
                this.TableName);
                
            // With SequentialAccess the columns have to be read in rising order, so the Data
            // column (5) is read last, after all the plain fields.
            using (OracleDataReader reader = cmd.ExecuteReader(CommandBehavior.SequentialAccess))
            {
                if (reader.HasRows)
                {
                    while (reader.Read())
                    {
                        string domainId = reader.GetString(0);
                        string domainName = reader.GetString(1);
                        string domainUserName = reader.GetString(2);
                        // A NULL password column becomes an empty string before decryption; the
                        // user name column is read without a NULL check.
                        string domainPassword = string.Empty;
                        if (!reader.IsDBNull(3))
                        {
                            domainPassword = reader.GetString(3);
                        }

                        DateTime timestamp = reader.GetDateTime(4);
                        // A non-null result from the blob is used as is; the separate columns only
                        // serve when Data is NULL.
                        VGDomainInformation domain = this.GetFromReader(reader, timestamp, 5);
                        if (domain == null)
                        {
                            // Fallback object from the plain columns; the credentials were written
                            // with EncryptValue in Create and Update, so they are decrypted here.
                            domain = new VGDomainInformation(new Guid(domainId), domainName, VGDatabaseHelper.DecryptValue(domainUserName), VGDatabaseHelper.DecryptValue(domainPassword));
                            domain.LastModification = timestamp;
                        }
                        vgCollection.Add(domain);
                    }
                }
            }
            }
            return new VGCraftList<VGDomainInformation>(vgCollection);
        }

        /// <summary>
        /// Assigns a new Guid and a time stamp from the connection to the passed object itself,
        /// inserts it and returns the same instance.
        /// </summary>
        public VGDomainInformation Create(VGDomainInformation domain)
        {
            // set the time stamp
            domain.LastModification = this.Connection.GetNow();

            // Generate the IID
            domain.Id = Guid.NewGuid();

            using (var cmd = Connection.CreateCommand())
            {
                // GetTableName resolves the name through the connection and String.Format places
                // it in the text, while every row value travels as a bound parameter.
                string strSql = String.Format(@"INSERT INTO {0} (""Id"", ""DomainName"", ""DomainUserName"", ""DomainPassword"", ""LastModification"", ""Data"") VALUES(:p_DomainId, :p_DomainName, :p_DomainUserName, :p_DomainPassword, :p_LastModification, :p_Data)", this.GetTableName(TableName));
                cmd.CommandText = strSql;
                cmd.Parameters.Add(VGOracleRepositoryConnection.CreateInputParam("p_DomainId", OracleDbType.Varchar2, 256, domain.Id.ToString()));
                cmd.Parameters.Add(VGOracleRepositoryConnection.CreateInputParam("p_DomainName", OracleDbType.Varchar2, 256, domain.Name));
                cmd.Parameters.Add(VGOracleRepositoryConnection.CreateInputParam("p_DomainUserName", OracleDbType.Varchar2, 256, VGDatabaseHelper.EncryptValue(domain.UserName)));
                cmd.Parameters.Add(VGOracleRepositoryConnection.CreateInputParam("p_DomainPassword", OracleDbType.Varchar2, 256, VGDatabaseHelper.EncryptValue(domain.Password)));
                cmd.Parameters.Add(VGOracleRepositoryConnection.CreateInputParam("p_LastModification", OracleDbType.TimeStamp, GetSqlDate(domain.LastModification)));
                // Serialize runs after Id and LastModification were set above, so the Data blob
                // carries the same id and time as the plain columns.
                cmd.Parameters.Add(VGOracleRepositoryConnection.CreateInputParam("p_Data", OracleDbType.Blob, Serialize(domain)));
                // Zero affected rows is treated as failure and surfaces as an
                // InvalidOperationException carrying the SQL text.
                if (cmd.ExecuteNonQuery() <= 0)
                {
                    throw VGTrace.TraceException(new InvalidOperationException(SR.ExceptionInvalidSqlOperation("VG do not create domain item", cmd.CommandText)));
                }
            }
            return domain;
        }

        /// <summary>
        /// Refreshes LastModification on the passed object, then rewrites every column of the row
        /// whose Id matches domain.Id.
        /// </summary>
        public VGDomainInformation Update(VGDomainInformation domain)
        {
            // set the time stamp
            domain.LastModification = this.Connection.GetNow();

            using (var cmd = Connection.CreateCommand())
            {
                string strSql = String.Format(@"UPDATE {0} SET ""DomainName"" = :p_DomainName, ""DomainUserName"" = :p_DomainUserName, ""DomainPassword"" = :p_DomainPassword, ""LastModification"" = :p_LastModification, ""Data"" = :p_Data WHERE ""Id"" = :p_DomainId", this.GetTableName(TableName));
                cmd.CommandText = strSql;
                cmd.Parameters.Add(VGOracleRepositoryConnection.CreateInputParam("p_DomainId", OracleDbType.Varchar2, 256, domain.Id.ToString()));
                cmd.Parameters.Add(VGOracleRepositoryConnection.CreateInputParam("p_DomainName", OracleDbType.Varchar2, 256, domain.Name));
                cmd.Parameters.Add(VGOracleRepositoryConnection.CreateInputParam("p_DomainUserName", OracleDbType.Varchar2, 256, VGDatabaseHelper.EncryptValue(domain.UserName)));
                cmd.Parameters.Add(VGOracleRepositoryConnection.CreateInputParam("p_DomainPassword", OracleDbType.Varchar2, 256, VGDatabaseHelper.EncryptValue(domain.Password)));
                cmd.Parameters.Add(VGOracleRepositoryConnection.CreateInputParam("p_LastModification", OracleDbType.TimeStamp, GetSqlDate(domain.LastModification)));
                cmd.Parameters.Add(VGOracleRepositoryConnection.CreateInputParam("p_Data", OracleDbType.Blob, Serialize(domain)));
                // If no row has this Id, zero rows are affected and the exception is thrown, so
                // Update never inserts a missing domain.
                if (cmd.ExecuteNonQuery() <= 0)
                {
                    throw VGTrace.TraceException(new InvalidOperationException(SR.ExceptionInvalidSqlOperation("VG do not update domain item", cmd.CommandText)));
                }
            }
            return domain;
        }

        /// <summary>
        /// Removes the row by Id; the affected-row count is not checked, so deleting an id that is
        /// absent completes without error.
        /// </summary>
        public void Delete(VGDomainInformation domain)
        {
            using (OracleCommand cmd = Connection.CreateCommand())
            {
                string strSql = String.Format(@"DELETE FROM {0} WHERE ""Id"" = :p_DomainId", this.GetTableName(TableName));
                cmd.CommandText = strSql;
                cmd.Parameters.Add(VGOracleRepositoryConnection.CreateInputParam("p_DomainId", OracleDbType.Varchar2, 256, domain.Id.ToString()));
                cmd.ExecuteNonQuery();
            }
        }

        public VGDomainInformation Get(string itemId)
        {
            // new Guid throws for a null or badly formed string before any query runs.
            return this.Get(new Guid(itemId));
        }

        /// <summary>
        /// Loads one domain by id and throws VGItemNotFoundException when the query returns no row.
        /// </summary>
        public VGDomainInformation Get(Guid itemId)
        {
            using (OracleCommand command = Connection.CreateCommand())
            {
                command.CommandText = string.Format("SELECT \"Id\", \"DomainName\", \"DomainUserName\", \"DomainPassword\", \"LastModification\", \"Data\" FROM {0} Where \"Id\" = :p_DomainId ", GetTableName(TableName));
                command.Parameters.Add(VGOracleRepositoryConnection.CreateInputParam("p_DomainId", OracleDbType.Varchar2, 256, itemId.ToString()));
                using (OracleDataReader reader = command.ExecuteReader(CommandBehavior.SequentialAccess))
                {
                    if (reader.HasRows)
                    {
                        while (reader.Read())
                        {
                            // Column 0 is not read because the id is already known;
                            // SequentialAccess allows skipping forward.
                            string domainName = reader.GetString(1);
                            string domainUserName = reader.GetString(2);
                            string domainPassword = string.Empty;
                            if (!reader.IsDBNull(3))
                            {
                                domainPassword = reader.GetString(3);
                            }

                            DateTime timestamp = reader.GetDateTime(4);
                            VGDomainInformation domain = this.GetFromReader(reader, timestamp, 5);
                            if (domain == null)
                            {
                                // The fallback object takes its id from itemId rather than from
                                // the stored Id column.
                                domain = new VGDomainInformation(itemId, domainName, VGDatabaseHelper.DecryptValue(domainUserName), VGDatabaseHelper.DecryptValue(domainPassword));
                                domain.LastModification = timestamp;
                            }
                            // Returns on the first row read, so at most one row is ever mapped.
                            return domain;
                        }
                    }
                    else
                    {
                        // The not-found exception goes through VGTrace.TraceExceptionIf with the
                        // verbose switch, and whatever that call returns is thrown.
                        throw VGTrace.TraceExceptionIf(VGTrace.TraceVerbose, new VGItemNotFoundException(SR.ExceptionItemNotFound(itemId, typeof(VGDomainInformation), this.ConnectionString)));
                    }

                    // Reached only when the reader reports rows but Read returns false.
                    return null;
                }
            }
        }

        public bool Exists(string id)
        {
            // Same Guid parsing as Get(string): a malformed id throws instead of returning false.
            return this.Exists(new Guid(id));
        }

        public bool Exists(Guid id)
        {
            using (OracleCommand cmd = Connection.CreateCommand())
            {
                cmd.CommandType = CommandType.Text;
                // Uses the base overload, which passes size 0 for the parameter.
                cmd.Parameters.Add(this.CreateInputParam("Id", OracleDbType.Varchar2, id.ToString()));
                // Example: one matching row makes count(*) return 1, so the method returns true;
                // no match gives 0 and false.
                cmd.CommandText = this.PrepareSql(@"SELECT count(*) FROM {0} WHERE :Id = ""Id""", this.TableName);
                return Convert.ToInt32(cmd.ExecuteScalar()) > 0;
            }
        }

        public Int32 Count()
        {
            using (OracleCommand cmd = Connection.CreateCommand())
            {
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = this.PrepareSql(@"SELECT count(""Id"") FROM {0}", this.TableName);
                // Convert.ToInt32 turns the numeric value Oracle returns for count into an int; an
                // empty table gives 0.
                return Convert.ToInt32(cmd.ExecuteScalar());
            }
        }

        /// <summary>
        /// Same row mapping as GetRecentDomains but ordered by DomainName, with the table name
        /// taken from GetTableName instead of PrepareSql.
        /// </summary>
        public VGCraftList<VGDomainInformation> GetAll(int pageIndex, int pageSize)
        {
            List<VGDomainInformation> vgCollection = new List<VGDomainInformation>();

            using (OracleCommand cmd = this.Connection.CreateCommand())
            {

            cmd.CommandText = string.Format(@"SELECT ""Id"", ""DomainName"", ""DomainUserName"", ""DomainPassword"",""LastModification"",""Data"" FROM {0} ORDER BY ""DomainName""",
                GetTableName(TableName));

            using (OracleDataReader reader = cmd.ExecuteReader(CommandBehavior.SequentialAccess))
            {
                if (reader.HasRows)
                {
                    while (reader.Read())
                    {
                        string domainId = reader.GetString(0);
                        string domainName = reader.GetString(1);
                        string domainUserName = reader.GetString(2);
                        string domainPassword = string.Empty;
                        if (!reader.IsDBNull(3))
                        {
                            domainPassword = reader.GetString(3);
                        }

                        DateTime timestamp = reader.GetDateTime(4);
                        VGDomainInformation domain = this.GetFromReader(reader, timestamp, 5);
                        if (domain == null)
                        {
                            domain = new VGDomainInformation(new Guid(domainId), domainName, VGDatabaseHelper.DecryptValue(domainUserName), VGDatabaseHelper.DecryptValue(domainPassword));
                            domain.LastModification = timestamp;
                        }
                        vgCollection.Add(domain);
                    }
                }
            }
            }
            return new VGCraftList<VGDomainInformation>(vgCollection);
        }
        #endregion

        protected override SqlStatisticTableInfo GetStatisticTableInfo()
        {
            // Gives the base GetStatistic the table to count; the name is written here directly
            // rather than taken from TableName.
            return new SqlStatisticTableInfo("vg_Domains");
        }

        /// <summary>
        /// Reads the Data column at dataColumn and returns null when it is NULL, which tells each
        /// caller to build the object from the plain columns.
        /// </summary>
        private VGDomainInformation GetFromReader(OracleDataReader reader, DateTime timeStamp, int dataColumn)
        {
            try
            {
                object data = reader[dataColumn];
                // make sure information available
                if (data == DBNull.Value || data == null)
                {
                    return null;
                }

                // The cast expects the provider to return the BLOB as a byte array; any other type
                // throws InvalidCastException, which is traced and rethrown below.
                byte[] serializedInformation = (byte[])data;

                // get deserialized object
                VGDomainInformation option = Deserialize<VGDomainInformation>(serializedInformation);
                if (option != null)
                {
                    // Only TimeStamp is set from the row here; LastModification keeps whatever
                    // value was serialized into the blob.
                    option.TimeStamp = timeStamp;
                }
                return option;
            }
            catch (Exception vg)
            {
                VGTrace.TraceException(vg);
                // The bare throw keeps the original stack trace after the exception is traced.
                throw;
            }
        }
    }
}
