/*
 * Stores and loads VGDomainInformation records in the vg_Domains SQL Server table. Create and
 * Update encrypt the user name and password on the caller's object only while Serialize turns it
 * into the Data blob. They write empty strings to the DomainUserName and DomainPassword columns
 * and put the plain values back before the command runs. Get, GetDomainByName and GetDomains all
 * decode rows through GetFromReader and then decrypt the credentials, building the object from the
 * columns instead when Data is NULL. LastModification is taken from Connection.GetNow on each
 * write and stored both in its column and inside the blob, and Update checks it as an
 * optimistic-concurrency stamp.
 */
using System;
using System.Data;
using Microsoft.Data.SqlClient;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.CraftSystem;
using Talmerex.VisualGuard.Security.CraftSystem.Entity;
using Talmerex.VisualGuard.Security.Database;
using Talmerex.VisualGuard.Security.Domain;
using Talmerex.VisualGuard.Security.Repository;
using Talmerex.VisualGuard.Security.SQLServer.CraftSystem.Utils;
using Talmerex.VisualGuard.Security.SQLServer.Repository;
namespace Talmerex.VisualGuard.Security.SQLServer.CraftSystem.Entity
{
    /// <summary>
    /// Represents Domain manager for VGSqlServerEntitiesRepository
    /// </summary>
    internal partial class VGSqlServerDomainEntityManager : VGSqlServerEntityManagerBase, VGIDomainEntityManager
    {
        /// <summary>
        /// Fixed source name handed to VGTrace.WriteVerbose by the read methods when a row comes
        /// back without a Data blob.
        /// </summary>
        private string ClassName
        {
            get { return "VGSqlServerDomainEntityManager"; }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="VGSqlServerDomainEntityManager"/> class.
        /// </summary>
        /// <param name="conn">The Sql connection.</param>
        public VGSqlServerDomainEntityManager(VGSQLServerRepositoryConnection conn)
            : base(conn, true)
        {
        }

        #region IVGDomainManager members

        /// <summary>
        /// Create new Domain item.
        /// </summary>
        /// <param name="domain">item to create.</param>        
        /// <returns>new created Domain.</returns>
        public VGDomainInformation Create(VGDomainInformation domain)
        {
            // A null password becomes an empty string, so EncryptValue and the serialized blob
            // never receive null for it.
            if (domain.Password == null)
            {
                domain.Password = string.Empty;
            }

            // Encryption happens on the caller's object only while the Data blob is serialized;
            // the plain UserName and Password are put back afterwards.
            string plainUserName = domain.UserName;
            string plainPassword = domain.Password;
            domain.UserName = VGDatabaseHelper.EncryptValue(domain.UserName);
            domain.Password = VGDatabaseHelper.EncryptValue(domain.Password);

            try
            {
                // Stamped before serializing, so the blob and the LastModification column hold the
                // same value, which Update later compares against.
                domain.LastModification = Connection.GetNow();

                const string query = @"INSERT INTO [dbo].[vg_Domains]
                                                   (
                                                       [Id] ,
                                                       [DomainName] ,
                                                       [DomainUserName] ,
                                                       [DomainPassword] ,
                                                       [LastModification],
                                                       [Data]
                                                    )
                                             VALUES
                                                   (
                                                        @Id ,
                                                        @DomainName ,
                                                        @DomainUserName ,
                                                        @DomainPassword ,
                                                        @LastModification,
                                                        @Data
                                                    )
                                                
                                                  ";

                using (SqlCommand command = Connection.CreateCommand())
                {
                    command.CommandText = query;
                    // Any Id already on the object is replaced by a new Guid. It is stored as its
                    // ToString text in an NVarChar(50) column, and every lookup in this class
                    // converts its Guid the same way, so the string comparison in the WHERE
                    // clauses matches.
                    domain.Id = Guid.NewGuid();
                    command.Parameters.Add(CreateInputParam("@Id", SqlDbType.NVarChar, 50, domain.Id.ToString()));
                    command.Parameters.Add(CreateInputParam("@DomainName", SqlDbType.NVarChar, 256, domain.Name));
                    // The credential columns are always written empty here, so the encrypted
                    // credentials exist only inside the Data blob.
                    command.Parameters.Add(CreateInputParam("@DomainUserName", SqlDbType.NVarChar, 256, string.Empty));
                    command.Parameters.Add(CreateInputParam("@DomainPassword", SqlDbType.NVarChar, 256, string.Empty));
                    command.Parameters.Add(CreateInputParam("@LastModification", SqlDbType.DateTime2, domain.LastModification));
                    // Serialize runs while UserName and Password hold encrypted values, and with
                    // UseEncryption set to true by this class's constructor.
                    command.Parameters.Add(CreateInputParam("@Data", SqlDbType.Image, Serialize(domain)));
                    // Restored before ExecuteNonQuery, so the returned object carries the plain
                    // credentials and an insert failure leaves the caller's object in its plain
                    // form too.
                    domain.UserName = plainUserName;
                    domain.Password = plainPassword;

                    // A successful INSERT affects one row. Zero affected rows is turned into an
                    // exception rather than returning an object that has no stored row.
                    if (command.ExecuteNonQuery() <= 0)
                    {
                        throw new Exception("VGSqlServer do not create domain record");
                    }
                }

                return domain;
            }
            catch (Exception ex)
            {
                // Traced here and rethrown to the caller, so the failure surfaces in both places.
                VGTrace.TraceException(ex);
                throw ex;
            }
        }

        /// <summary>
        ///  Update Domain item.
        /// </summary>
        /// <param name="domain">item to update</param>
        /// <returns>update Domain.</returns>
        public VGDomainInformation Update(VGDomainInformation domain)
        {
            Guid actionId = domain.Id;
            // A LastModification of DateTime.MinValue marks an object that never received a stamp
            // from Create or from a stored row, so there is nothing to compare with the database.
            if (domain.LastModification == DateTime.MinValue)
            {
                throw new InvalidOperationException("You need to create before domain");
            }

            // Taken once, before the read, so a single value goes into both the LastModification
            // column and the serialized blob.
            DateTime date = Connection.GetNow();

            using (SqlCommand command = Connection.CreateCommand())
            {
                command.CommandText = "SELECT [Id],[DomainName],[DomainUserName],[DomainPassword],[LastModification],[Data] FROM [dbo].[vg_Domains] WHERE [ID] = @Id";
                command.Parameters.Add(CreateInputParam("@Id", SqlDbType.NVarChar, 50, actionId.ToString()));

                // The reader is closed by this using block before the same command is reused for
                // the UPDATE, because a SqlCommand cannot execute again while its own reader is
                // open.
                using (SqlDataReader reader = command.ExecuteReader())
                {
                    if (!reader.HasRows)
                    {
                        throw VGTrace.TraceExceptionIf(VGTrace.TraceVerbose, new VGItemNotFoundException(SR.ExceptionItemNotFound(actionId, typeof(VGDomainInformation), ConnectionString)));
                    }

                    reader.Read();
                    // Column 4 of the SELECT list is LastModification.
                    DateTime lastModified = reader.GetDateTime(4);

                    // If another write changed the row since the caller loaded it, the stored
                    // stamp differs. For example, the caller holds 10:00 and another Update wrote
                    // 10:05, so this throws VGConcurrencyException before the object is modified
                    // in any way.
                    if (lastModified != domain.LastModification)
                    {
                        throw VGTrace.TraceException(new VGConcurrencyException(SR.ExceptionConcurrencyItemAlreadyExist($"{actionId} ({typeof(VGDomainInformation)})")));
                    }
                }

                // The check and the later UPDATE are separate statements with no transaction, so
                // the UPDATE also requires the stamp that was read to still be stored.
                if (domain.Password == null)
                {
                    domain.Password = string.Empty;
                }

                // Added before LastModification is overwritten, so it carries the caller's old
                // stamp. The @Id parameter added for the SELECT stays on the command and is reused
                // by the UPDATE.
                command.Parameters.Add(CreateInputParam("@OldLastModification", SqlDbType.DateTime2, domain.LastModification));
                // From here the object carries the new stamp, which is written to the column and
                // also serialized into the blob.
                domain.LastModification = date;
                // As in Create, the credentials are encrypted only while the Data blob is
                // serialized.
                string plainUserName = domain.UserName;
                string plainPassword = domain.Password;
                domain.UserName = VGDatabaseHelper.EncryptValue(domain.UserName);
                domain.Password = VGDatabaseHelper.EncryptValue(domain.Password);

                command.Parameters.Add(CreateInputParam("@DomainName", SqlDbType.NVarChar, 256, domain.Name));
                // As in Create, the columns are cleared and the credentials travel only inside
                // Data.
                command.Parameters.Add(CreateInputParam("@DomainUserName", SqlDbType.NVarChar, 256, string.Empty));
                command.Parameters.Add(CreateInputParam("@DomainPassword", SqlDbType.NVarChar, 256, string.Empty));
                command.Parameters.Add(CreateInputParam("@LastModification", SqlDbType.DateTime2, domain.LastModification));
                command.Parameters.Add(CreateInputParam("@Data", SqlDbType.Image, Serialize(domain)));
                domain.UserName = plainUserName;
                domain.Password = plainPassword;

                command.CommandText = @"UPDATE [dbo].[vg_Domains]
                                                       SET 
                                                          [DomainName] = @DomainName,
                                                          [DomainUserName] = @DomainUserName,
                                                          [DomainPassword] = @DomainPassword,
                                                          [LastModification] = @LastModification,
                                                          [Data]= @Data  
                                                      WHERE [Id] = @Id AND [LastModification] = @OldLastModification";

                // Zero affected rows means the row was deleted, or its stamp changed between the
                // SELECT and this UPDATE.
                if (command.ExecuteNonQuery() <= 0)
                {
                    throw new Exception("VGSqlServer do not update domain");
                }

                // Returns the caller's own object, now holding the new LastModification and the
                // plain credentials.
                return domain;
            }
        }

        /// <summary>
        ///  Delete specified Domain.
        /// </summary>
        /// <param name="domain">Domain to delete.</param>        
        public void Delete(VGDomainInformation domain)
        {
            // Deletes by Id only, with no stamp check. An Id with no row affects zero rows, and
            // nothing reports it.
            Guid actionId = domain.Id;

            using (SqlCommand command = Connection.CreateCommand())
            {
                command.Parameters.Add(CreateInputParam("@Id", SqlDbType.NVarChar, 50, actionId.ToString()));
                command.CommandText = "DELETE FROM [dbo].[vg_Domains] WHERE [Id] = @Id";
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Get a Domain by identifier.
        /// </summary>
        /// <param name="itemId">identifier to search</param>
        /// <returns>founded Domain.</returns>
        public VGDomainInformation Get(string itemId)
        {
            // The Guid constructor throws on a null or malformed string before any query runs.
            return Get(new Guid(itemId));
        }

        /// <summary>
        /// Get a Domain by identifier.
        /// </summary>
        /// <param name="itemId">identifier to search</param>
        /// <returns>founded Domain.</returns>
        public VGDomainInformation Get(Guid itemId)
        {
            VGDomainInformation domain = null;

            using (SqlCommand command = Connection.CreateCommand())
            {
                command.CommandText = "SELECT [Id],[DomainName],[DomainUserName],[DomainPassword],[LastModification],[Data] FROM [dbo].[vg_Domains] WHERE [ID] = @Id";
                command.Parameters.Add(CreateInputParam("@Id", SqlDbType.NVarChar, 50, itemId.ToString()));

                using (SqlDataReader reader = command.ExecuteReader())
                {
                    // Unlike GetDomainByName, a missing Id throws VGItemNotFoundException instead
                    // of returning null.
                    if (!reader.HasRows)
                    {
                        throw VGTrace.TraceExceptionIf(VGTrace.TraceVerbose, new VGItemNotFoundException(SR.ExceptionItemNotFound(itemId, typeof(VGDomainInformation), ConnectionString)));
                    }

                    if (reader.Read())
                    {
                        // The columns are read first because they are needed only if the Data blob
                        // turns out to be NULL.
                        string name = reader.GetString(1);
                        string encryptedUserName = reader.GetString(2);
                        string encryptedPassword = reader.GetString(3);
                        DateTime lastModified = reader.GetDateTime(4);

                        // Column 5 is Data. GetFromReader returns null for a NULL blob and sets
                        // TimeStamp otherwise.
                        domain = GetFromReader(reader, lastModified, 5);

                        // Fallback for a row without a blob: the object is built from the columns
                        // and the column stamp is copied into LastModification. Create and Update
                        // always fill Data and leave these columns as empty strings.
                        if (domain == null)
                        {
                            VGTrace.WriteVerbose("Domain '" + name + "' from reader found NULL", ClassName, "Get");
                            domain = new VGDomainInformation(itemId, name, VGDatabaseHelper.DecryptValue(encryptedUserName), VGDatabaseHelper.DecryptValue(encryptedPassword));
                            domain.LastModification = lastModified;
                        }
                        else
                        {
                            // Each credential is decrypted separately. A failure is only traced,
                            // and that field keeps the value it had in the blob, so one bad field
                            // does not stop the other or the object from loading.
                            try
                            {
                                domain.UserName = VGDatabaseHelper.DecryptValue(domain.UserName);
                            }
                            catch (Exception ex)
                            {
                                VGTrace.TraceException(ex);
                            }

                            try
                            {
                                domain.Password = VGDatabaseHelper.DecryptValue(domain.Password);
                            }
                            catch (Exception ex)
                            {
                                VGTrace.TraceException(ex);
                            }
                        }

                        return domain;
                    }
                }
            }

            // Reached only if HasRows reported rows but Read returned false, and domain is still
            // null then.
            return domain;
        }

        /// <summary>
        /// Get Domain from reader.
        /// </summary>
        /// <param name="reader">Sql data reader.</param>
        /// <returns>Domain</returns>
        /// <param name="timeStamp">The timestamp.</param>
        /// <param name="dataColumn">The column index where data is stored</param>
        private VGDomainInformation GetFromReader(SqlDataReader reader, DateTime timeStamp, int dataColumn)
        {
            // Returns null for a NULL Data column so callers can fall back to the other columns.
            // Any deserialization error is traced and rethrown with its original stack.
            try
            {
                var dataObj = reader[dataColumn];
                if (dataObj == DBNull.Value ||
                    dataObj == null)
                {
                    return null;
                }

                // The Data value must be a byte array; the cast throws for any other type, and
                // that exception goes through the catch below.
                byte[] dataBuffer = (byte[])dataObj;
                VGDomainInformation domain = Deserialize<VGDomainInformation>(dataBuffer);
                if (domain != null)
                {
                    // TimeStamp gets the column's LastModification value. LastModification itself
                    // stays as deserialized from the blob, which Create and Update set to the same
                    // value.
                    domain.TimeStamp = timeStamp;
                }

                return domain;
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
                throw;
            }
        }

        /// <summary>
        /// Get all Domains.
        /// </summary>
        /// <param name="pageIndex"> The page index.</param>
        /// <param name="pageSize">The page size.</param>
        /// <returns>all Domains.</returns>
        public VGCraftList<VGDomainInformation> GetAll(int pageIndex, int pageSize)
        {
            // Ordered alphabetically by DomainName.
            return GetDomains(false, pageIndex, pageSize);
        }

        /// <summary>
        /// Get Recent Domains.
        /// </summary>
        /// <param name="pageIndex"> The page index.</param>
        /// <param name="pageSize">The page size.</param>
        /// <returns>Recent Domains.</returns>
        public VGCraftList<VGDomainInformation> GetRecentDomains(int pageIndex, int pageSize)
        {
            // Ordered by LastModification, newest first.
            return GetDomains(true, pageIndex, pageSize);
        }

        /// <summary>
        /// Gets a Domain by name.
        /// </summary>
        /// <param name="domainName">name to search.</param>
        /// <returns>Domain</returns>
        public VGDomainInformation GetDomainByName(string domainName)
        {
            VGDomainInformation domain = null;

            try
            {
                // A null or whitespace-only name becomes an empty string, so Trim below cannot
                // fail and the query still runs.
                if (string.IsNullOrWhiteSpace(domainName))
                {
                    domainName = string.Empty;
                }

                using (SqlCommand command = Connection.CreateCommand())
                {
                    command.CommandText = "SELECT [Id],[DomainName],[DomainUserName],[DomainPassword],[LastModification],[Data] FROM [dbo].[vg_Domains] WHERE [DomainName] = @DomainName";
                    // The parameter size matches the 256 used when Create and Update write names.
                    command.Parameters.Add(CreateInputParam("@DomainName", SqlDbType.NVarChar, 256, domainName.Trim()));

                    using (SqlDataReader reader = command.ExecuteReader())
                    {
                        // An unknown name is logged at verbose level and returns null instead of
                        // throwing.
                        if (!reader.HasRows)
                        {
                            VGTrace.WriteVerbose(SR.ExceptionItemNotFound(domainName, typeof(VGDomainInformation), ConnectionString));
                            return null;
                        }

                        // If several rows share the name, each one is decoded and the last one
                        // read is returned.
                        while (reader.Read())
                        {
                            string id = reader.GetString(0);
                            // The stored name is read and discarded. The fallback object below
                            // takes the caller's domainName as passed.
                            reader.GetString(1);
                            string encryptedUserName = reader.GetString(2);
                            string encryptedPassword = reader.GetString(3);
                            DateTime lastModified = reader.GetDateTime(4);

                            domain = GetFromReader(reader, lastModified, 5);

                            if (domain == null)
                            {
                                VGTrace.WriteVerbose("Domain '" + domainName + "' from reader found NULL", ClassName, "GetDomainByName");
                                domain = new VGDomainInformation(new Guid(id), domainName, VGDatabaseHelper.DecryptValue(encryptedUserName), VGDatabaseHelper.DecryptValue(encryptedPassword));
                                domain.LastModification = lastModified;
                            }
                            else
                            {
                                try
                                {
                                    domain.UserName = VGDatabaseHelper.DecryptValue(domain.UserName);
                                }
                                catch (Exception ex)
                                {
                                    VGTrace.TraceException(ex);
                                }

                                try
                                {
                                    domain.Password = VGDatabaseHelper.DecryptValue(domain.Password);
                                }
                                catch (Exception ex)
                                {
                                    VGTrace.TraceException(ex);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure, including decryption in the fallback branch (which has no inner
                // try), is traced and rethrown.
                throw VGTrace.TraceException(ex);
            }

            return domain;
        }

        /// <summary>
        /// Builds the list from every row of vg_Domains and decodes each one the same way Get does.
        /// isRecent chooses between ordering by LastModification descending and ordering by
        /// DomainName.
        /// </summary>
        private VGCraftList<VGDomainInformation> GetDomains(bool isRecent, int pageIndex, int pageSize)
        {
            VGCraftList<VGDomainInformation> domains = new VGCraftList<VGDomainInformation>();

            try
            {
                using (SqlCommand command = Connection.CreateCommand())
                {
                    if (!isRecent)
                    {
                        command.CommandText = "SELECT [Id],[DomainName],[DomainUserName],[DomainPassword],[LastModification],[Data] FROM [dbo].[vg_Domains] ORDER BY [DomainName] ";
                    }
                    else
                    {
                        command.CommandText = "SELECT [Id],[DomainName],[DomainUserName],[DomainPassword],[LastModification],[Data] FROM [dbo].[vg_Domains] ORDER BY [LastModification] DESC  ";
                    }

                    using (SqlDataReader reader = command.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            string id = reader.GetString(0);
                            string name = reader.GetString(1);
                            string encryptedUserName = reader.GetString(2);
                            string encryptedPassword = reader.GetString(3);
                            DateTime lastModified = reader.GetDateTime(4);

                            VGDomainInformation domain = GetFromReader(reader, lastModified, 5);

                            if (domain == null)
                            {
                                VGTrace.WriteVerbose("Domain '" + name + "' from reader found NULL", ClassName, "GetDomains");
                                domain = new VGDomainInformation(new Guid(id), name, VGDatabaseHelper.DecryptValue(encryptedUserName), VGDatabaseHelper.DecryptValue(encryptedPassword));
                                domain.LastModification = lastModified;
                            }
                            else
                            {
                                try
                                {
                                    domain.UserName = VGDatabaseHelper.DecryptValue(domain.UserName);
                                }
                                catch (Exception ex)
                                {
                                    VGTrace.TraceException(ex);
                                }

                                try
                                {
                                    domain.Password = VGDatabaseHelper.DecryptValue(domain.Password);
                                }
                                catch (Exception ex)
                                {
                                    VGTrace.TraceException(ex);
                                }
                            }

                            // Every row is added, including fallback objects built from the
                            // columns.
                            domains.Add(domain);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // A failure on any row discards the partially filled list; the exception is traced
                // and rethrown.
                throw VGTrace.TraceException(ex);
            }

            return domains;
        }

        /// <summary>
        /// Names the table for the base class GetStatistic, which calls this once and then reuses
        /// the result.
        /// </summary>
        protected override SqlStatisticTableInfo GetStatisticTableInfo()
        {
            return new SqlStatisticTableInfo("vg_Domains");
        }

        #endregion
    }
}
