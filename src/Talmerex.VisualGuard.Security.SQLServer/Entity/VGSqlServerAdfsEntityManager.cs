/*
 * Stores VGAdfsServerInformation records in the vg_AdfsServer table, using the SQL Server
 * connection held by the base class. Each record is serialized into the Data column, and its Id
 * (the Guid as text), Name, Description, Url and RelyingPartyURL are also kept as columns.
 * LastModification serves as an optimistic-concurrency stamp. Create sets it from
 * Connection.GetNow(), Update checks the caller's copy against the stored value before overwriting
 * and stamping a new one, and Get restores it from the column. GetAll first lists the ids and then
 * loads each row through Get.
 */
namespace Talmerex.VisualGuard.Security.SQLServer.CraftSystem.Entity
{
    using Talmerex.VisualGuard.Security.ADFS;
    using Talmerex.VisualGuard.Security.Common;
    using Talmerex.VisualGuard.Security.CraftSystem;
    using Talmerex.VisualGuard.Security.CraftSystem.Entity;
    using Talmerex.VisualGuard.Security.Repository;
    using Talmerex.VisualGuard.Security.SQLServer.CraftSystem.Utils;
    using Talmerex.VisualGuard.Security.SQLServer.Repository;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using Microsoft.Data.SqlClient;
    using System.Security.Cryptography.X509Certificates;
    
    internal partial class VGSqlServerAdfsEntityManager : VGSqlServerEntityManagerBase,VGIEntityManager<VGAdfsServerInformation>
    {
        #region Constructor

        internal VGSqlServerAdfsEntityManager(VGSQLServerRepositoryConnection sqlConnection)
            : base(sqlConnection,true)
        {
        }

        #endregion


        #region IEntityManager Members

        /// <summary>
        /// Overwrites any LastModification the caller set with the database's current time. It
        /// mutates and returns the same object it was given.
        /// </summary>
        public VGAdfsServerInformation Create(VGAdfsServerInformation adfsServer)
        {            
            adfsServer.LastModification = Connection.GetNow();

            using (SqlCommand command = Connection.CreateCommand())
            {
                command.CommandType = CommandType.Text;

                // All four certificate columns are written as null, so as long as Serialize yields
                // bytes, Get reads a row created here back through its Data branch and not through
                // the certificate columns.
                command.CommandText = "INSERT INTO [dbo].[vg_AdfsServer] ([Id],[Name],[Description],[Url],[LastModification],[RelyingPartyURL],[CertificatePrivate],[CertificateSigning],[CertificateEncryption],[CertificatePassword],[Data]) \r\n                        " +
                        "VALUES(@Id,@Name,@Description,@Url,@LastModification,@RelyingPartyURL,@CertificatePrivate,@CerficateSigning,@CertificateEncryption,@CertificatePassword,@Data)";

                // The Guid is stored in its default 36-character string form, which fits the
                // 50-character column. Get, Update and Delete match on the same string form.
                command.Parameters.Add(CreateInputParam("@Id", SqlDbType.NVarChar, 50, adfsServer.Id.ToString()));
                command.Parameters.Add(CreateInputParam("@Name", SqlDbType.NVarChar, 50, adfsServer.Name));
                command.Parameters.Add(CreateInputParam("@Description", SqlDbType.Text, adfsServer.Description));
                command.Parameters.Add(CreateInputParam("@Url", SqlDbType.Text, adfsServer.Url));
                command.Parameters.Add(CreateInputParam("@RelyingPartyURL", SqlDbType.Text, adfsServer.RelyingPartyUrl));
                command.Parameters.Add(CreateInputParam("@CertificatePrivate", SqlDbType.Image, null));
                command.Parameters.Add(CreateInputParam("@CerficateSigning", SqlDbType.Image, null));
                command.Parameters.Add(CreateInputParam("@CertificateEncryption", SqlDbType.Image, null));
                command.Parameters.Add(CreateInputParam("@CertificatePassword", SqlDbType.Image, null));
                command.Parameters.Add(CreateInputParam("@LastModification", SqlDbType.DateTime2, adfsServer.LastModification));
                command.Parameters.Add(CreateInputParam("@Data", SqlDbType.Image, Serialize(adfsServer)));

                // Zero affected rows means nothing was written, and that is reported as
                // InvalidOperationException.
                if (command.ExecuteNonQuery() <= 0)
                {
                    throw new InvalidOperationException("VGSqlServer do not create AdfsServer");
                }

                return adfsServer;
            }
        }

        /// <summary>
        /// Optimistic update in two round trips on one command: a SELECT reads the stored
        /// LastModification and compares it with the caller's value, then an UPDATE is guarded by
        /// that same stored value. For example, if two callers both loaded a record stamped 10:00,
        /// the first Update stamps 10:05. The second then reads 10:05, sees that it differs from
        /// its 10:00 and throws VGConcurrencyException.
        /// </summary>
        public VGAdfsServerInformation Update(VGAdfsServerInformation adfsServer)
        {

            try
            {
                Guid id = adfsServer.Id;
                DateTime newDate = this.Connection.GetNow();

                using (SqlCommand command = this.Connection.CreateCommand())
                {

                    // Parameters for both statements are added up front. The SELECT uses only @Id,
                    // and the rest wait for the UPDATE.
                    command.Parameters.Add(this.CreateInputParam("@Id", SqlDbType.NVarChar, 50, adfsServer.Id.ToString()));
                    command.Parameters.Add(this.CreateInputParam("@Name", SqlDbType.NVarChar, 50, adfsServer.Name));
                    command.Parameters.Add(this.CreateInputParam("@Description", SqlDbType.Text, adfsServer.Description));
                    command.Parameters.Add(this.CreateInputParam("@Url", SqlDbType.Text, adfsServer.Url));
                    command.Parameters.Add(this.CreateInputParam("@RelyingPartyURL", SqlDbType.Text, adfsServer.RelyingPartyUrl));
                    command.Parameters.Add(this.CreateInputParam("@CertificatePrivate", SqlDbType.Image, null));
                    command.Parameters.Add(this.CreateInputParam("@CertificatePassword", SqlDbType.Image, null));
                    command.Parameters.Add(this.CreateInputParam("@CerficateSigning", SqlDbType.Image, null));
                    command.Parameters.Add(this.CreateInputParam("@CertificateEncryption", SqlDbType.Image,null));
                    // Serialized before LastModification is replaced below, so the blob holds the
                    // caller's old stamp. Get compensates by overwriting LastModification from the
                    // column.
                    byte[] data = Serialize(adfsServer);
                    command.Parameters.Add(this.CreateInputParam("@Data", SqlDbType.Image, data));
                    command.Parameters.Add(this.CreateInputParam("@LastModification", SqlDbType.DateTime2, adfsServer.LastModification));

                    command.CommandType = CommandType.Text;
                    command.CommandText = "SELECT [LastModification] FROM [dbo].[vg_AdfsServer] WHERE [Id] = @Id";

                    using (SqlDataReader DataReader = command.ExecuteReader())
                    {
                        if (!DataReader.HasRows)
                        {
                            throw VGTrace.TraceExceptionIf(VGTrace.TraceVerbose, new VGItemNotFoundException(SR.ExceptionItemNotFound(adfsServer.Id, typeof(VGAdfsServerInformation), this.Connection.Connection.ConnectionString)));
                        }

                        DataReader.Read();

                        // A database null is treated as DateTime.MinValue, so a row with a null
                        // stamp passes the check only if the caller also holds MinValue.
                        DateTime lastModification = DateTime.MinValue;
                        if (!DataReader.IsDBNull(0))
                        {
                            lastModification = DataReader.GetDateTime(0);
                        }

                        if (lastModification != adfsServer.LastModification)
                        {
                            throw VGTrace.TraceException(new VGConcurrencyException("Reload data"));
                        }

                        // Takes the raw value, which stays DBNull when the column is null, so the
                        // UPDATE's IS NULL branch can still match that row.
                        command.Parameters.Add(this.CreateInputParam("@OldLastModification", SqlDbType.DateTime2, DataReader.GetValue(0)));
                    }

                    // From here on the caller's object carries the new stamp, so after a
                    // successful return it is ready for the next Update without reloading.
                    adfsServer.LastModification = newDate;

                    // Replaces the @LastModification parameter added earlier, which still held the
                    // old stamp, so the row receives newDate.
                    command.Parameters["@LastModification"] = this.CreateInputParam("@LastModification", SqlDbType.DateTime2, adfsServer.LastModification);

                    command.CommandType = CommandType.Text;
                    command.CommandText = "UPDATE [dbo].[vg_AdfsServer] SET [Name] = @Name,[Description]= @Description, [Url] = @Url,[RelyingPartyURL] = @RelyingPartyURL,[CertificatePrivate]=@CertificatePrivate,[CertificateSigning] =@CerficateSigning,[CertificateEncryption]=@CertificateEncryption,[CertificatePassword]=@CertificatePassword,[Data]= @Data, [LastModification] = @LastModification WHERE [Id] = @Id AND ([LastModification] = @OldLastModification OR ([LastModification] IS NULL AND @OldLastModification IS NULL))";


                    // Zero rows here means the row disappeared or was changed between the check and the update.
                    if (command.ExecuteNonQuery() <= 0)
                    {
                        throw new DBConcurrencyException(string.Format("VGSqlServer do not update AdfsServer (id={0})", id.ToString()));
                    }

                    return adfsServer;
                }
            }
            catch (Exception ex)
            {
                // Every exception, including the not-found and concurrency ones above, is passed
                // to VGTrace.TraceException, and whatever that returns is thrown.
                throw VGTrace.TraceException(ex);
            }
        }

        /// <summary>
        /// Deletes by Id alone, with no LastModification check. The affected-row count is ignored,
        /// so deleting an Id that is not stored finishes without error.
        /// </summary>
        public void Delete(VGAdfsServerInformation adfsServer)
        {
            using (SqlCommand command = this.Connection.CreateCommand())
            {
                command.CommandType = CommandType.Text;

                command.Parameters.Add(this.CreateInputParam("@Id", SqlDbType.NVarChar, 50, adfsServer.Id.ToString()));
                command.CommandText = "DELETE FROM [dbo].[vg_AdfsServer] WHERE [Id] = @Id";
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Loads one record by Guid. An unknown Id raises VGItemNotFoundException, and any failure
        /// goes through VGTrace.TraceException before being thrown.
        /// </summary>
        public VGAdfsServerInformation Get(Guid id)
        {
            VGAdfsServerInformation result = null;

            try
            {
                using (SqlCommand command = this.Connection.CreateCommand())
                {
                    command.CommandType = CommandType.Text;
                    command.Parameters.Add(this.CreateInputParam("@Id", SqlDbType.NVarChar, 50, id.ToString()));
                    command.CommandText = "SELECT [Name],[Description],[Url],[LastModification],[RelyingPartyURL],[CertificatePrivate],[CertificateSigning],[CertificateEncryption],[CertificatePassword],[Data] FROM [dbo].[vg_AdfsServer] Where Id = @Id " ;

                    // SequentialAccess requires columns to be read in ascending ordinal order,
                    // which is why the reads below go strictly from 0 to 9. Reading an earlier
                    // column after a later one fails at runtime.
                    using (SqlDataReader DataReader = command.ExecuteReader(CommandBehavior.SequentialAccess))
                    {
                        if (!DataReader.HasRows)
                        {
                            throw VGTrace.TraceExceptionIf(VGTrace.TraceVerbose, new VGItemNotFoundException(SR.ExceptionItemNotFound(id, typeof(VGAdfsServerInformation), this.Connection.Connection.ConnectionString)));
                        }

                        DataReader.Read();

                        // GetString throws on a database null, so Name, Url,
                        // LastModification and RelyingPartyURL must be non-null.
                        string name = DataReader.GetString(0);
                        string description = DataReader.IsDBNull(1) ? null : DataReader.GetString(1);
                        string url = DataReader.GetString(2);
                        DateTime lastModification = DataReader.GetDateTime(3);
                        string relyingPartyUrl = DataReader.GetString(4);
                        // Using the indexer with "as" turns a database null (DBNull) into a null
                        // array instead of throwing.
                        byte[] privateCertificate = DataReader[5] as byte[];
                        byte[] signingCertificate = DataReader[6] as byte[];
                        byte[] encryptionCertificate = DataReader[7] as byte[];
                        byte[] certificatePassword = DataReader[8] as byte[];
                        byte[] dataObject = DataReader[9] as byte[];
                        // A Data blob takes precedence over the separate columns. Only rows
                        // without one are rebuilt from Name, Url and the certificate columns.
                        if (dataObject != null)
                        {
                            result = Deserialize<VGAdfsServerInformation>(dataObject);
                        }
                        else
                        {
                            result = new VGAdfsServerInformation(id, name, url);
                            result.Description = description;
                            result.RelyingPartyUrl = relyingPartyUrl;
                            // CryptoDecryptOld is given the private certificate bytes and the
                            // stored password bytes, and its result is the password that unlocks
                            // the private certificate import. Exportable keeps that certificate's
                            // private key exportable.
                            result.CertificatePassword = result.CryptoDecryptOld(privateCertificate,certificatePassword);
                            result.PrivateCertificate = new X509Certificate2();
                            result.PrivateCertificate.Import(privateCertificate, result.CertificatePassword, X509KeyStorageFlags.Exportable);
                            result.SigningCertificate = new X509Certificate2();
                            result.SigningCertificate.Import(signingCertificate);
                            result.EncryptionCertificate = new X509Certificate2();
                            result.EncryptionCertificate.Import(encryptionCertificate);

                        }
                        
                        // Applied on both branches, so the returned record carries the stored
                        // stamp that Update will compare against, not the one inside the blob.
                        result.LastModification = lastModification;
                        
                    }
                }
            }

            catch (Exception ex)
            {
                throw VGTrace.TraceException(ex);
            }

            return result;
        }

        /// <summary>
        /// Reads all ids first and disposes that reader before calling Get, so only one reader is
        /// open on the connection at a time. A record that Get cannot load is traced and left out,
        /// so the list can be shorter than the table. An Id that is not a valid Guid makes the Guid
        /// constructor throw, which fails the whole call.
        /// </summary>
        public VGCraftList<VGAdfsServerInformation> GetAll(int pageIndex, int pageSize)
        {
            List<VGAdfsServerInformation> items = new List<VGAdfsServerInformation>();

            try
            {
                List<Guid> listIds = new List<Guid>();

                using (SqlCommand command = this.Connection.CreateCommand())
                {

                    command.CommandType = CommandType.Text;

                    command.CommandText = "SELECT distinct [Id] FROM [dbo].[vg_AdfsServer]" ;

                    using (SqlDataReader DataReader = command.ExecuteReader(CommandBehavior.SequentialAccess))
                    {
                        if (DataReader.HasRows)
                        {
                            while (DataReader.Read())
                            {
                                string roleId = DataReader.GetString(0);
                                Guid realRoleId = new Guid(roleId);

                                listIds.Add(realRoleId);
                            }
                        }
                    }
                }

                foreach (Guid adfsServerId in listIds)
                {
                    try
                    {
                        VGAdfsServerInformation adfsServer=this.Get(adfsServerId);
                        items.Add(adfsServer);
                    }
                    catch (Exception ex)
                    {
                        // Do not let other items when one throws exception
                        VGTrace.TraceException(ex);
                    }
                }
            }
            catch (Exception ex)
            {
                throw VGTrace.TraceException(ex);
            }

            return new VGCraftList<VGAdfsServerInformation>(items);
        }
                      

        #endregion

        #region Methods


        /// <summary>
        /// Gives the base class the table name it uses for its statistics.
        /// </summary>
        protected override SqlStatisticTableInfo GetStatisticTableInfo()
        {
            return new SqlStatisticTableInfo("vg_AdfsServer");
        }

        #endregion
    }
}
