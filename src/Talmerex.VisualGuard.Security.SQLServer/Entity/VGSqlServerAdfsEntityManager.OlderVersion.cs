/*
 * Stores ADFS server records in the SQL Server table vg_AdfsServer, using parameterized commands
 * on the repository connection given to the constructor. Each record is written both as separate
 * columns and as a serialized Data blob. Reads prefer the blob, and when it is NULL they rebuild
 * the object from the columns and the stored certificate bytes. Updates use optimistic
 * concurrency: the caller's LastModification must match the stored value, and the UPDATE also
 * filters on that previous value. GetAll first collects every Id, then loads each record through
 * Get, so it runs one query for the list plus one per record.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Talmerex.VisualGuard.Security.ADFS;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Repository;
using Talmerex.VisualGuard.Security.SQLServer.CraftSystem.utils;
using Talmerex.VisualGuard.Security.CraftSystem;
using Talmerex.VisualGuard.Security.CraftSystem.entity;


namespace Talmerex.VisualGuard.Security.SQLServer.CraftSystem.entity
{
    internal class VGSqlServerAdfsEntityManager : VGSqlServerEntityManagerBase, VGIEntityManager<VGAdfsServerInformation>
    {
        #region Constructors

        /// <summary>
        /// The connection goes to the base constructor together with a true flag, and is reached
        /// afterwards through Connection.
        /// </summary>
        internal VGSqlServerAdfsEntityManager(
            Repository.VGSQLServerRepositoryConnection sqlConnection)
            : base(sqlConnection, true)
        {
        }

        #endregion

        #region VGIEntityManager implementation

        /// <summary>
        /// Creates the specified adfs server.
        /// </summary>
        /// <param name="adfsServer">The adfs server.</param>
        /// <returns></returns>
        public VGAdfsServerInformation Create(VGAdfsServerInformation adfsServer)
        {
            // The timestamp is set on the caller's object before the insert, so the returned
            // instance carries the same value that is written to the LastModification column and
            // that Update later compares against.
            adfsServer.LastModification = this.Connection.GetNow();

            using (SqlCommand command = this.Connection.CreateCommand())
            {
                command.CommandType = CommandType.Text;
                // The certificate and password columns are bound to null below, while the whole
                // object goes into the Data blob, which Get reads in preference to the columns.
                command.CommandText =
                    "INSERT INTO [dbo].[vg_AdfsServer] ([Id],[Name],[Description],[Url],[LastModification],[RelyingPartyURL],[CertificatePrivate],[CertificateSigning],[CertificateEncryption],[CertificatePassword],[Data]) \r\n                        VALUES(@Id,@Name,@Description,@Url,@LastModification,@RelyingPartyURL,@CertificatePrivate,@CerficateSigning,@CertificateEncryption,@CertificatePassword,@Data)";
                // The Guid is stored as its string form in an NVarChar(50) column, and Get and
                // GetAll turn that text back into a Guid.
                command.Parameters.Add(CreateInputParam("@Id", SqlDbType.NVarChar, 50, adfsServer.Id.ToString()));
                command.Parameters.Add(CreateInputParam("@Name", SqlDbType.NVarChar, 50, adfsServer.Name));
                command.Parameters.Add(this.CreateInputParam("@Description", SqlDbType.Text, adfsServer.Description));
                command.Parameters.Add(this.CreateInputParam("@Url", SqlDbType.Text, adfsServer.Url));
                command.Parameters.Add(this.CreateInputParam("@RelyingPartyURL", SqlDbType.Text,
                                                             adfsServer.RelyingPartyUrl));
                command.Parameters.Add(this.CreateInputParam("@CertificatePrivate", SqlDbType.Image, null));
                // The parameter name @CerficateSigning matches the placeholder in the VALUES list
                // and fills the CertificateSigning column.
                command.Parameters.Add(this.CreateInputParam("@CerficateSigning", SqlDbType.Image, null));
                command.Parameters.Add(this.CreateInputParam("@CertificateEncryption", SqlDbType.Image, null));
                command.Parameters.Add(this.CreateInputParam("@CertificatePassword", SqlDbType.Image, null));
                command.Parameters.Add(this.CreateInputParam("@LastModification",
                                                             SqlDbType.DateTime, GetSqlDate(adfsServer.LastModification)));
                // Serialize runs after LastModification has been set, so the blob and the column
                // hold the same timestamp.
                command.Parameters.Add(this.CreateInputParam(
                    "@Data", SqlDbType.Image, Serialize(adfsServer)));

                // A count of zero affected rows is treated as failure and raises
                // InvalidOperationException instead of returning the item.
                if (command.ExecuteNonQuery() > 0)
                {
                    return adfsServer;
                }

                throw new InvalidOperationException("VGSqlServer do not create AdfsServer");
            }
        }


        /// <summary>
        /// Updates the specified adfs server.
        /// </summary>
        /// <param name="adfsServer">The adfs server.</param>
        /// <returns></returns>
        public VGAdfsServerInformation Update(VGAdfsServerInformation adfsServer)
        {
            // Any failure, including the not-found and concurrency exceptions raised below, is
            // thrown again from the catch as whatever VGTrace.TraceException returns.
            try
            {
                Guid id = adfsServer.Id;
                // The new timestamp is read here but applied to the object only after the
                // concurrency check passes, so a rejected update leaves adfsServer unchanged.
                DateTime updatedTimestamp = this.Connection.GetNow();
                using (SqlCommand cmdSelectUpdate = Connection.CreateCommand())
                {
                    // All parameters are bound once on a single command that serves first for the
                    // SELECT check and then for the UPDATE; the SELECT references only @Id.
                    cmdSelectUpdate.Parameters.Add(VGSqlServerEntityManagerBase.CreateInputParam("@Id", SqlDbType.NVarChar, 50, adfsServer.Id.ToString()));
                    cmdSelectUpdate.Parameters.Add(VGSqlServerEntityManagerBase.CreateInputParam("@Name", SqlDbType.NVarChar, 50, adfsServer.Name)); 
                    cmdSelectUpdate.Parameters.Add(this.CreateInputParam(
                      "@Description", SqlDbType.Text, adfsServer.Description));
                    cmdSelectUpdate.Parameters.Add(this.CreateInputParam(
                      "@Url", SqlDbType.Text, adfsServer.Url));
                    cmdSelectUpdate.Parameters.Add(this.CreateInputParam(
                      "@RelyingPartyURL", SqlDbType.Text, adfsServer.RelyingPartyUrl));
                    cmdSelectUpdate.Parameters.Add(this.CreateInputParam(
                      "@CertificatePrivate", SqlDbType.Image, null));
                    cmdSelectUpdate.Parameters.Add(this.CreateInputParam(
                      "@CertificatePassword", SqlDbType.Image, null));
                    cmdSelectUpdate.Parameters.Add(this.CreateInputParam(
                      "@CerficateSigning", SqlDbType.Image, null));
                    cmdSelectUpdate.Parameters.Add(this.CreateInputParam(
                      "@CertificateEncryption", SqlDbType.Image, null));
                    byte[] data = Serialize(adfsServer);
                    cmdSelectUpdate.Parameters.Add(this.CreateInputParam(
                      "@Data", SqlDbType.Image,data ));

                    // This first @LastModification holds the caller's old value; before the UPDATE
                    // runs it is replaced with the new timestamp.
                    cmdSelectUpdate.Parameters.Add(this.CreateInputParam(
                      "@LastModification", SqlDbType.DateTime, GetSqlDate(adfsServer.LastModification)));
                    
                    cmdSelectUpdate.CommandType = CommandType.Text;
                    cmdSelectUpdate.CommandText = 
                      "SELECT [LastModification] FROM [dbo].[vg_AdfsServer] WHERE [Id] = @Id";

                    using (SqlDataReader reader = cmdSelectUpdate.ExecuteReader())
                    {
                      // A missing row is reported as VGItemNotFoundException, not as a concurrency
                      // conflict.
                      if (!reader.HasRows)
                      {
                        throw VGTrace.TraceExceptionIf(VGTrace.TraceVerbose, 
                          new VGItemNotFoundException(SR.ExceptionItemNotFound(
                          adfsServer.Id, typeof(VGAdfsServerInformation), Connection.Connection.ConnectionString)));
                      }

                      reader.Read();
                      // Optimistic check: if another writer saved after the caller loaded the
                      // object, the stored timestamp differs (for example 10:00:05 stored against
                      // 10:00:00 held by the caller), and the caller must reload before trying
                      // again.
                      if (reader.GetSqlDateTime(0).Value != adfsServer.LastModification)
                      {
                        throw VGTrace.TraceException(new VGConcurrencyException("Reload data"));
                      }
                    }

                    // @PreviousModification must be bound before LastModification is overwritten
                    // below, because it carries the old value that the UPDATE's WHERE clause
                    // matches.
                    cmdSelectUpdate.Parameters.Add(this.CreateInputParam(
                      "@PreviousModification", SqlDbType.DateTime, GetSqlDate(adfsServer.LastModification)));
                    adfsServer.LastModification = updatedTimestamp;
                    // Replacing the parameter by name makes the row receive the new timestamp
                    // rather than the one just checked.
                    cmdSelectUpdate.Parameters["@LastModification"] = this.CreateInputParam(
                      "@LastModification",SqlDbType.DateTime, GetSqlDate(adfsServer.LastModification));
                   
                    cmdSelectUpdate.CommandType = CommandType.Text;
                    // The WHERE clause repeats the timestamp check inside the UPDATE, so a change
                    // made between the SELECT and this statement leaves zero rows affected.
                    cmdSelectUpdate.CommandText =
                      "UPDATE [dbo].[vg_AdfsServer] SET [Name] = @Name,[Description]= @Description, [Url] = @Url,[RelyingPartyURL] = @RelyingPartyURL,[CertificatePrivate]=@CertificatePrivate,[CertificateSigning] =@CerficateSigning,[CertificateEncryption]=@CertificateEncryption,[CertificatePassword]=@CertificatePassword,[Data]= @Data, [LastModification] = @LastModification WHERE [Id] = @Id AND [LastModification] = @PreviousModification";

                    // Zero affected rows means the row vanished or changed between the SELECT and the UPDATE.
                    if (cmdSelectUpdate.ExecuteNonQuery() <= 0)
                    {
                      throw new DBConcurrencyException(
                        string.Format("VGSqlServer do not update AdfsServer (id={0})", id.ToString()));
                    }

                    // The returned object now carries the new timestamp, and a later Update needs
                    // it as the previous value.
                    return adfsServer;
                }
            }
            catch (Exception e)
            {
                throw Common.VGTrace.TraceException(e);
            }
        }

        /// <summary>
        /// Deletes the specified adfs server.
        /// </summary>
        /// <param name="adfsServer">The adfs server.</param>
        public void Delete(VGAdfsServerInformation adfsServer)
        {
            // Deletes by Id alone with no timestamp check; the affected row count is ignored, so
            // deleting a record that is not there raises nothing.
            using (SqlCommand command = this.Connection.CreateCommand())
            {
                command.CommandType = CommandType.Text;
                command.Parameters.Add(VGSqlServerEntityManagerBase.CreateInputParam("@Id", SqlDbType.NVarChar, 50, adfsServer.Id.ToString()));
                command.CommandText = "DELETE FROM [dbo].[vg_AdfsServer] WHERE [Id] = @Id";
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Gets the specified adfs server.
        /// </summary>
        /// <param name="id">The id.</param>
        /// <returns>An instance of type <see cref="VGAdfsServerInformation"/> which matches the specified <paramref name="id"/>.</returns>
        /// <exception cref="Common.VGItemNotFoundException"/>
        public VGAdfsServerInformation Get(Guid id)
        {
            VGAdfsServerInformation adfsServer = null;
            try
            {
                using (SqlCommand command = this.Connection.CreateCommand())
                {
                    command.CommandType = CommandType.Text;
                    command.Parameters.Add(VGSqlServerEntityManagerBase.CreateInputParam("@Id", SqlDbType.NVarChar, 50, id.ToString()));
                    command.CommandText = "SELECT [Name],[Description],[Url],[LastModification],[RelyingPartyURL],[CertificatePrivate],[CertificateSigning],[CertificateEncryption],[CertificatePassword],[Data] FROM [dbo].[vg_AdfsServer] Where Id = @Id ";
                    // With SequentialAccess the row is streamed, so columns must be read in
                    // ascending ordinal order, as they are below; reading an earlier column after
                    // a later one would fail.
                    using (SqlDataReader reader = command.ExecuteReader(CommandBehavior.SequentialAccess))
                    {
                        if (!reader.HasRows)
                        {
                            throw VGTrace.TraceExceptionIf(VGTrace.TraceVerbose, 
                              new VGItemNotFoundException(SR.ExceptionItemNotFound(
                              id, typeof(VGAdfsServerInformation), Connection.Connection.ConnectionString)));
                        }

                        reader.Read();
                        string name = reader.GetString(0);
                        string description = reader.GetString(1);
                        string url = reader.GetString(2);
                        DateTime updatedTimestamp = reader.GetDateTime(3);
                        string relyingPartyUrl = reader.GetString(4);
                        // The binary columns are read with as, so a DBNull value becomes null
                        // instead of throwing.
                        byte[] privateCertificate = reader[5] as byte[];
                        byte[] signingCertificate = reader[6] as byte[];
                        byte[] encryptionCertificate = reader[7] as byte[];
                        byte[] password = reader[8] as byte[];
                        byte[] dataBlob = reader[9] as byte[]; //binary

                        // When the blob is present it is used as the whole object; of the columns
                        // read above, only the timestamp is applied to it.
                        if (dataBlob != null)
                        {
                            adfsServer = this.Deserialize<VGAdfsServerInformation>(dataBlob);
                        }
                        else
                        {
                            // For a row without a blob, the object is rebuilt from the columns;
                            // the certificate password is first recovered by CryptoDecryptOld from
                            // the stored bytes and then used to import the private certificate.
                            adfsServer = new VGAdfsServerInformation(id, name, url);
                            adfsServer.Description = description;
                            adfsServer.RelyingPartyUrl = relyingPartyUrl;
                            adfsServer.CertificatePassword = adfsServer.CryptoDecryptOld(privateCertificate,password);

                            adfsServer.PrivateCertificate = new System.Security.Cryptography.X509Certificates.X509Certificate2();
                            // Exportable marks the private key imported into this certificate as
                            // exportable.
                            adfsServer.PrivateCertificate.Import(
                                       privateCertificate,
                                     adfsServer.CertificatePassword,
                                      System.Security.Cryptography.X509Certificates.X509KeyStorageFlags.Exportable);

                            adfsServer.SigningCertificate = new System.Security.Cryptography.X509Certificates.X509Certificate2();
                            adfsServer.SigningCertificate.Import(signingCertificate);

                            adfsServer.EncryptionCertificate = new System.Security.Cryptography.X509Certificates.X509Certificate2();
                            adfsServer.EncryptionCertificate.Import(encryptionCertificate);
                        }

                        // The column timestamp overrides any value held in the blob, so Update
                        // later compares against the value actually stored in the row.
                        adfsServer.LastModification = updatedTimestamp;
                    }
                }
            }
            catch (Exception e)
            {
                throw Common.VGTrace.TraceException(e);
            }

            return adfsServer;
        }

        /// <summary>
        /// Gets all items.
        /// </summary>
        /// <returns>An array of type <see cref="VGAdfsServerInformation"/></returns>
        public VGCraftList<VGAdfsServerInformation> GetAll(int pageIndex, int pageSize)
        {
            System.Collections.Generic.List<VGAdfsServerInformation> all = new System.Collections.Generic.List<VGAdfsServerInformation>();

            try
            {
                System.Collections.Generic.List<Guid> ids = new System.Collections.Generic.List<Guid>();
                using (SqlCommand command = this.Connection.CreateCommand())
                {
                    command.CommandType = CommandType.Text;
                    // Ids are gathered and this reader is disposed before Get is called for each
                    // one, so only one reader is open at a time on the shared connection.
                    command.CommandText = "SELECT distinct [Id] FROM [dbo].[vg_AdfsServer]";
                    using (SqlDataReader reader = command.ExecuteReader(CommandBehavior.SequentialAccess))
                    {
                        if (reader.HasRows)
                        {
                            while (reader.Read())
                            {
                                string value = reader.GetString(0);
                                // new Guid throws on text that is not a valid Guid, and that error
                                // aborts the whole call through the outer catch.
                                Guid id = new Guid(value);
                                ids.Add(id);
                            }
                        }
                    }

                }

                foreach (Guid  id in ids)
                {
                    // A record that fails to load is traced and left out of the result, so one bad
                    // row does not fail the whole listing.
                    try
                    {
                        VGAdfsServerInformation info = this.Get(id);
                        all.Add(info);
                    }
                    catch (Exception e)
                    {
                        VGTrace.TraceException(e);
                    }
                }
            }
            catch (Exception e)
            {
                throw Common.VGTrace.TraceException(e);
            }
            
            return new VGCraftList<VGAdfsServerInformation>(all);
        }

        #endregion

        #region VGSqlServerEntityManagerBase implementation

        /// <summary>
        /// Reports vg_AdfsServer, with the default Id and LastModification column names supplied by
        /// the short SqlStatisticTableInfo constructor.
        /// </summary>
        protected override SqlStatisticTableInfo GetStatisticTableInfo()
        {
            return new SqlStatisticTableInfo("vg_AdfsServer");
        }

        #endregion
    }
}
