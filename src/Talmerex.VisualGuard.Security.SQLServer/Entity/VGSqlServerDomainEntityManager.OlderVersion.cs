/*
 * Stores domain records in the vg_Domains table and reads them back as VGDomainInformation
 * objects. Each row keeps the name in plain text, the user name and password encrypted through
 * VGDatabaseHelper in their own columns, and the whole object serialized into the Data column.
 * Reads use the Data blob first and rebuild the object from the separate columns only when Data is
 * null. Update treats LastModification as an optimistic concurrency token: the caller's copy must
 * still match the stored value, which Create or an earlier read put on the object. Every command
 * is created from the shared repository connection held by the base class.
 */
using System;
using System.Text;
using System.Data.SqlClient;
using System.Data;
using Talmerex.VisualGuard.Security.Domain;
using Talmerex.VisualGuard.Security.CraftSystem.entity;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Database;
using Talmerex.VisualGuard.Security.App;
using Talmerex.VisualGuard.Security.Permissions;
using Talmerex.VisualGuard.Security.Groups;
using Talmerex.VisualGuard.Security.Repository;
using Talmerex.VisualGuard.Security.Profiles;
using Talmerex.VisualGuard.Security.Principal;
using Talmerex.VisualGuard.Security.Module;
using Talmerex.VisualGuard.Security.Resources;
using Talmerex.VisualGuard.Security.ADFS;
using Talmerex.VisualGuard.Security.Authentication;
using Talmerex.VisualGuard.Security.WebPortal;
using Talmerex.VisualGuard.Security.UserInterface;
using Talmerex.VisualGuard.Security.SQLServer.CraftSystem.utils;
using Talmerex.VisualGuard.Security.Authorization;
using Talmerex.VisualGuard.Security.CraftSystem;
using Talmerex.VisualGuard.Security.SQLServer.CraftSystem.entity.Pagination;
using Talmerex.VisualGuard.Security.SQLServer.Repository;
using Talmerex.VisualGuard.Security.WorkFlow;
using Talmerex.VisualGuard.Security.IdentityServer;

namespace Talmerex.VisualGuard.Security.SQLServer.CraftSystem.entity
{
    internal class VGSqlServerDomainEntityManager : VGSqlServerEntityManagerBase, VGIDomainEntityManager
    {
        #region Constructor

        /// <summary>
        /// Passes true as useEncryption, so the base class's Serialize writes each Data blob with
        /// the connection's encryption option turned on.
        /// </summary>
        public VGSqlServerDomainEntityManager(SQLServer.Repository.VGSQLServerRepositoryConnection conn)
            : base(conn, true)
        {
        }

        #endregion

        #region VGIDomainEntityManager Members

        public VGDomainInformation Create(VGDomainInformation domain)
        {
            // A null password becomes an empty string, so both EncryptValue and the serialized
            // copy get a non-null value.
            if (domain.Password == null)
                domain.Password = string.Empty;

            try
            {
                // The timestamp is assigned before Serialize runs, so the Data blob and the
                // LastModification column hold the same value, and the caller's object now carries
                // the token that Update will compare.
                domain.LastModification = Connection.GetNow();

                using (SqlCommand cmd = this.Connection.CreateCommand())
                {
                    cmd.CommandText = @"INSERT INTO [dbo].[vg_Domains]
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

                    // A fresh Guid replaces any Id the caller set; its standard 36-character
                    // string form fits the 50-character Id column, and Get and Delete later look
                    // the row up by that same string form.
                    domain.Id = System.Guid.NewGuid();

                    cmd.Parameters.Add(VGSqlServerEntityManagerBase.CreateInputParam("@Id", SqlDbType.NVarChar, 50, domain.Id.ToString()));
                    cmd.Parameters.Add(VGSqlServerEntityManagerBase.CreateInputParam("@DomainName", SqlDbType.NVarChar, 256, domain.Name));
                    cmd.Parameters.Add(VGSqlServerEntityManagerBase.CreateInputParam("@DomainUserName", SqlDbType.NVarChar, 256, VGDatabaseHelper.EncryptValue(domain.UserName)));
                    cmd.Parameters.Add(VGSqlServerEntityManagerBase.CreateInputParam("@DomainPassword", SqlDbType.NVarChar, 256, VGDatabaseHelper.EncryptValue(domain.Password)));
                    cmd.Parameters.Add(CreateInputParam("@LastModification", SqlDbType.DateTime, VGSQLServerRepositoryConnection.GetSqlDate(domain.LastModification)));
                    // Serialized last, after Id, LastModification and Password have been assigned,
                    // so the stored copy carries all three.
                    cmd.Parameters.Add(CreateInputParam("@Data", SqlDbType.Image, Serialize(domain)));

                    // Zero affected rows raises a plain Exception, which the catch below traces
                    // and throws again to the caller.
                    if (cmd.ExecuteNonQuery() <= 0)
                        throw new Exception("VGSqlServer do not create domain record");
                }

                return domain;
            }
            catch (Exception e)
            {
                VGTrace.TraceException(e);
                throw e;
            }
        }


        public VGDomainInformation Update(VGDomainInformation domain)
        {
            System.Guid domainId = domain.Id;

            // MinValue means the object was never created or loaded, so there is no stored
            // timestamp to compare against.
            if (domain.LastModification == DateTime.MinValue)
            {
                throw new InvalidOperationException("You need to create before domain");
            }

            // The new timestamp is taken before the read but is written onto the object only after
            // the concurrency check has passed.
            DateTime dtNow = Connection.GetNow();

            using (SqlCommand cmd = this.Connection.CreateCommand())
            {
                cmd.CommandText = "SELECT [Id],[DomainName],[DomainUserName],[DomainPassword],[LastModification],[Data] FROM [dbo].[vg_Domains] WHERE [ID] = @Id";
                cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@Id", SqlDbType.NVarChar, 50, domainId.ToString()));

                using (SqlDataReader reader = cmd.ExecuteReader())
                {
                    // No matching row means the Id is unknown; the not-found exception is traced
                    // only at verbose level but is thrown either way.
                    if (!reader.HasRows)
                    {
                        throw VGTrace.TraceExceptionIf(VGTrace.TraceVerbose,
                            new VGItemNotFoundException(SR.ExceptionItemNotFound(domainId, typeof(VGDomainInformation), ConnectionString)));
                    }

                    reader.Read();

                    // Column 4 is LastModification: if the caller holds 10:00:00 and the row holds
                    // 10:00:05, VGConcurrencyException is thrown and nothing is written.
                    if (reader.GetDateTime(4) != domain.LastModification)
                    {
                        throw VGTrace.TraceException(
                            new VGConcurrencyException(SR.ExceptionConcurrencyItemAlreadyExist(string.Format("{0} ({1})",
                                domainId, typeof(VGDomainInformation)))));
                    }
                }

                // The caller's old timestamp must become a parameter before the next line
                // overwrites it; the @Id parameter added for the SELECT stays on the command and
                // is reused by the UPDATE.
                cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@PreviousLastModification", SqlDbType.DateTime, VGSQLServerRepositoryConnection.GetSqlDate(domain.LastModification)));

                domain.LastModification = dtNow;

                cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@DomainName", SqlDbType.NVarChar, 256, domain.Name));
                cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@DomainUserName", SqlDbType.NVarChar, 256, VGDatabaseHelper.EncryptValue(domain.UserName)));
                cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@DomainPassword", SqlDbType.NVarChar, 256, VGDatabaseHelper.EncryptValue(domain.Password)));
                cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@LastModification", SqlDbType.DateTime, VGSQLServerRepositoryConnection.GetSqlDate(domain.LastModification)));
                cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@Data", SqlDbType.Image, Serialize(domain)));

                // The WHERE clause repeats the timestamp check, so the row changes only if
                // LastModification still equals the value the SELECT just compared.
                cmd.CommandText = @"UPDATE [dbo].[vg_Domains]
                                                       SET 
                                                          [DomainName] = @DomainName,
                                                          [DomainUserName] = @DomainUserName,
                                                          [DomainPassword] = @DomainPassword,
                                                          [LastModification] = @LastModification,
                                                          [Data]= @Data  
                                                      WHERE [Id] = @Id AND [LastModification] = @PreviousLastModification";

                // The row is not locked between the SELECT and the UPDATE, so a row deleted or
                // modified in that gap shows up as zero rows and this exception.
                if (cmd.ExecuteNonQuery() <= 0)

                    throw new Exception("VGSqlServer do not update domain");
                return domain;
            }
        }

        public void Delete(VGDomainInformation domain)
        {
            System.Guid domainId = domain.Id;

            using (SqlCommand cmd = this.Connection.CreateCommand())
            {
                cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@Id", SqlDbType.NVarChar, 50, domainId.ToString()));

                cmd.CommandText = @"DELETE FROM [dbo].[vg_Domains] WHERE [Id] = @Id";
                // The affected-row count is not checked, so deleting an Id that is not in the
                // table finishes without error.
                cmd.ExecuteNonQuery();
            }
        }

        public VGDomainInformation Get(String itemId)
        {
            // new Guid throws FormatException for a string that is not a valid Guid and
            // ArgumentNullException for null.
            return Get(new System.Guid(itemId));
        }

        public VGDomainInformation Get(System.Guid itemId)
        {
            VGDomainInformation domain = null;

            using (SqlCommand cmd = this.Connection.CreateCommand())
            {
                cmd.CommandText = "SELECT [Id],[DomainName],[DomainUserName],[DomainPassword],[LastModification],[Data] FROM [dbo].[vg_Domains] WHERE [ID] = @Id";
                cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@Id", SqlDbType.NVarChar, 50, itemId.ToString()));

                using (SqlDataReader reader = cmd.ExecuteReader())
                {
                    if (!reader.HasRows)
                    {
                        throw VGTrace.TraceExceptionIf(VGTrace.TraceVerbose,
                            new VGItemNotFoundException(SR.ExceptionItemNotFound(itemId, typeof(VGDomainInformation), ConnectionString)));

                    }
                    // The plain columns are read before GetFromReader so they are ready for the
                    // fallback when the Data column is null.
                    if (reader.Read())
                    {
                        string domainName = reader.GetString(1);
                        string domainUserName = reader.GetString(2);
                        string domainPassword = reader.GetString(3);
                        DateTime timestamp = reader.GetDateTime(4);

                        // Column 5 is Data; when it holds a blob, GetFromReader stamps the
                        // deserialized object's TimeStamp from column 4.
                        domain = GetFromReader(reader, timestamp, 5);
                        if (domain == null)
                        {
                            // Fallback for rows without a Data blob: the stored credentials are
                            // decrypted, and the requested Id is used because column 0 is not read
                            // here.
                            domain = new VGDomainInformation(itemId, domainName,
                                VGDatabaseHelper.DecryptValue(domainUserName), VGDatabaseHelper.DecryptValue(domainPassword));
                            domain.LastModification = timestamp;
                        }

                        return domain;
                    }
                }
            }

            return domain;
        }

        /// <summary>
        /// Returns null when the column is DBNull so callers can rebuild the object from the plain
        /// columns; otherwise it deserializes the bytes and sets TimeStamp through the
        /// VGIInformation interface. Any failure, such as a value that is not a byte array, is
        /// traced and rethrown with its original stack trace.
        /// </summary>
        private VGDomainInformation GetFromReader(System.Data.SqlClient.SqlDataReader reader, DateTime timeStamp, int dataColumn)
        {
            try
            {
                Object val = reader.GetValue(dataColumn);
                if (val == DBNull.Value || val == null)
                {
                    return null;
                }
                else
                {
                    byte[] buffer = (byte[])val;
                    VGDomainInformation domain = Deserialize<VGDomainInformation>(buffer);
                    if (domain != null)
                    {
                        ((VGIInformation)domain).TimeStamp = timeStamp;
                    }

                    return domain;
                }
            }
            catch (Exception e)
            {
                VGTrace.TraceException(e);
                throw;
            }
        }

        public VGCraftList<VGDomainInformation> GetAll(int pageIndex, int pageSize)
        {
            return GetDomains(false, pageIndex, pageSize);
        }


        public VGCraftList<VGDomainInformation> GetRecentDomains(int pageIndex, int pageSize)
        {
            return GetDomains(true, pageIndex, pageSize);
        }

        /// <summary>
        /// isRecent chooses between LastModification descending, newest first, and alphabetical
        /// DomainName order; every row of vg_Domains is read into the returned list.
        /// </summary>
        private VGCraftList<VGDomainInformation> GetDomains(bool isRecent, int pageIndex, int pageSize)
        {
            VGCraftList<VGDomainInformation> domains = new VGCraftList<VGDomainInformation>();

            try
            {
                using (SqlCommand cmd = this.Connection.CreateCommand())
                {
                    if (!isRecent)
                    {
                        cmd.CommandText = "SELECT [Id],[DomainName],[DomainUserName],[DomainPassword],[LastModification],[Data] FROM [dbo].[vg_Domains] ORDER BY [DomainName] ";
                    }
                    else
                        cmd.CommandText = "SELECT [Id],[DomainName],[DomainUserName],[DomainPassword],[LastModification],[Data] FROM [dbo].[vg_Domains] ORDER BY [LastModification] DESC  ";

                    using (SqlDataReader reader = cmd.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            // Column 0 supplies the Id here, since there is no requested Id to
                            // fall back on when Data is null.
                            string itemIdAsString = reader.GetString(0);
                            string domainName = reader.GetString(1);
                            string domainUserName = reader.GetString(2);
                            string domainPassword = reader.GetString(3);
                            DateTime timestamp = reader.GetDateTime(4);

                            VGDomainInformation domain = GetFromReader(reader, timestamp, 5);
                            if (domain == null)
                            {
                                domain = new VGDomainInformation(new System.Guid(itemIdAsString), domainName,
                                    VGDatabaseHelper.DecryptValue(domainUserName), VGDatabaseHelper.DecryptValue(domainPassword));
                                domain.LastModification = timestamp;
                            }

                            domains.Add(domain);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // Any failure is traced and rethrown, so a partly filled list never reaches the
                // caller.
                throw VGTrace.TraceException(e);
            }

            return domains;
        }

        /// <summary>
        /// Supplies the table name that the base class's GetStatistic places into its count and MAX
        /// query.
        /// </summary>
        protected override SqlStatisticTableInfo GetStatisticTableInfo()
        {
            return new SqlStatisticTableInfo("vg_Domains");
        }
        #endregion
    }
}
