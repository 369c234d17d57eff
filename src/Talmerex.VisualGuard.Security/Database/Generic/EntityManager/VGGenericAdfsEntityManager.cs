/*
 * Stores ADFS server records in a database through a provider-neutral connection: the SQL text
 * comes from the connection's GetSqlAdfs methods and the parameters from its factories. Create and
 * Update write the same fields, with the three certificates and the encrypted certificate password
 * as binary data. Update first rereads the stored timestamp and refuses to write when it differs
 * from the caller's copy. Get(Guid) reads one row in a fixed column order and rebuilds the
 * certificates. GetAll collects the ids first, then loads each one through Get and leaves out
 * those that throw.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Collections.Generic;

using Talmerex.VisualGuard.Security.ADFS;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Common.Crypto;
using Talmerex.VisualGuard.Security.CraftSystem;
using Talmerex.VisualGuard.Security.CraftSystem.Common;
using Talmerex.VisualGuard.Security.CraftSystem.Entity;
using Talmerex.VisualGuard.Security.Repository;

namespace Talmerex.VisualGuard.Security.Database.Generic.EntityManager
{
    //------------------
    //
    //  Adfs Server
    //
    internal class VGGenericAdfsEntityManager<CONN, T, U, P> : VGGenericEntityManagerBase<CONN, T, U, P>
        , VGIEntityManager<VGAdfsServerInformation>
        where CONN : VGRepositoryDatabaseGenericConnection<T, U, P>
        where T : DbConnection
        where U : DbCommand
        where P : DbParameter
    {
        //------------------
        //
        //  Constructor
        //
        internal VGGenericAdfsEntityManager(CONN sqlConnection)
            : base(sqlConnection)
        {
        }

        /// <summary>
        /// The SQL accessors are virtual, so a derived manager can swap the statement text without
        /// changing the parameter code.
        /// </summary>
        protected virtual string GetSqlInsert()
        {
            return this.Connection.GetSqlAdfsInsert();
        }

        protected virtual string GetSqlUpdate()
        {
            return this.Connection.GetSqlAdfsUpdate();
        }

        protected virtual string GetSqlDelete()
        {
            return this.Connection.GetSqlAdfsDelete();
        }

        protected virtual string GetSqlSelectById()
        {
            return this.Connection.GetSqlAdfsSelectById();
        }

        protected virtual string GetSqlSelectDistinctIdAll()
        {
            return this.Connection.GetSqlAdfsSelectDistinctIdAll();
        }

        //------------------
        //
        //  Create
        //
        public VGAdfsServerInformation Create(VGAdfsServerInformation adfsServer)
        {
            //--
            adfsServer.LastModification = this.Connection.GetNow();

            //--
            using (U command = this.Connection.CreateCommand())
            {
                // By this point LastModification has already been set to the connection's current
                // time, so the passed object holds the new timestamp even if the insert then
                // fails.
                command.CommandType = CommandType.Text;
                command.CommandText = this.GetSqlInsert();

                // The Guid is stored as its string form; the default Guid format is 36 characters,
                // which fits the 50-character limit.
                command.Parameters.Add(this.CreateInputParam("Id", ParamType.NVARCHAR, 50, adfsServer.Id.ToString()));
                command.Parameters.Add(this.CreateInputParam("Name", ParamType.NVARCHAR, 50, adfsServer.Name));
                command.Parameters.Add(this.CreateInputParam("Description", ParamType.TEXT, adfsServer.Description));
                command.Parameters.Add(this.CreateInputParam("Url", ParamType.TEXT, adfsServer.Url));
                command.Parameters.Add(this.CreateInputParam("RelyingPartyURL", ParamType.TEXT, adfsServer.RelyingPartyUrl));
                // The certificates go in as raw bytes. Only the password is taken in encrypted
                // form, through GetEncryptedPassword.
                byte[] privateCert = adfsServer.GetPrivateCertificate();
                command.Parameters.Add(this.CreateInputParam("CertificatePrivate", ParamType.DATA, privateCert));
                byte[] signingCert = adfsServer.GetSigningCertificate();
                command.Parameters.Add(this.CreateInputParam("CerficateSigning", ParamType.DATA, signingCert));
                byte[] encryptionCert = adfsServer.GetEncryptionCertificate();
                command.Parameters.Add(this.CreateInputParam("CertificateEncryption", ParamType.DATA, encryptionCert));
                byte[] certPassword = adfsServer.GetEncryptedPassword();
                command.Parameters.Add(this.CreateInputParam("CertificatePassword", ParamType.DATA, certPassword));
                // This overload takes a DateTime directly, with no type or size, and leaves the
                // database type to the connection's factory.
                command.Parameters.Add(this.CreateInputParam("LastModification", adfsServer.LastModification));

                // Zero affected rows counts as a failed insert and throws
                // InvalidOperationException. Because of the throw, the caller never gets the
                // object back as if it had been created.
                if (command.ExecuteNonQuery() <= 0)
                {
                    throw new InvalidOperationException("VGSqlServer do not create AdfsServer");
                }
            }

            // Returns the created server
            return adfsServer;
        }

        //------------------
        //
        //  Update
        //
        public VGAdfsServerInformation Update(VGAdfsServerInformation adfsServer)
        {
            // Every exception inside, including the not-found and concurrency ones, is passed to
            // VGTrace.TraceException, and whatever that returns is thrown.
            try
            {
                // The id is kept in a local so the failure message can name the server.
                Guid adfsServerId = adfsServer.Id;
                // The new timestamp is taken before the check. The caller's LastModification is
                // still the old value that the check compares against.
                DateTime now = this.Connection.GetNow();

                //--
                using (U command = this.Connection.CreateCommand())
                {
                    //--
                    command.Parameters.Add(this.CreateInputParam("LastModification", adfsServer.LastModification));
                    // This command's parameters are built now but used only in the second step;
                    // the LastModification parameter added just above still carries the caller's
                    // old value.
                    command.Parameters.Add(this.CreateInputParam("Id", ParamType.NVARCHAR, 50, adfsServer.Id.ToString()));
                    command.Parameters.Add(this.CreateInputParam("Name", ParamType.NVARCHAR, 50, adfsServer.Name));
                    command.Parameters.Add(this.CreateInputParam("Description", ParamType.TEXT, adfsServer.Description));
                    command.Parameters.Add(this.CreateInputParam("Url", ParamType.TEXT, adfsServer.Url));
                    command.Parameters.Add(this.CreateInputParam("RelyingPartyURL", ParamType.TEXT, adfsServer.RelyingPartyUrl));
                    byte[] privateCert = adfsServer.GetPrivateCertificate();
                    command.Parameters.Add(this.CreateInputParam("CertificatePrivate", ParamType.DATA, privateCert));
                    byte[] certPassword = adfsServer.GetEncryptedPassword();
                    command.Parameters.Add(this.CreateInputParam("CertificatePassword", ParamType.DATA, certPassword));
                    byte[] signingCert = adfsServer.GetSigningCertificate();
                    command.Parameters.Add(this.CreateInputParam("CerficateSigning", ParamType.DATA, signingCert));
                    byte[] encryptionCert = adfsServer.GetEncryptionCertificate();
                    command.Parameters.Add(this.CreateInputParam("CertificateEncryption", ParamType.DATA, encryptionCert));

                    // -------------------
                    // First step
                    // -------------------
                    using (U check = this.Connection.CreateCommand())
                    {
                    check.CommandType = CommandType.Text;
                    // First step: the select-by-id SQL is run as a reader and its fourth column is
                    // taken as the stored timestamp, so a stale copy is caught before anything is
                    // written.
                    check.Parameters.Add(this.CreateInputParam("Id", ParamType.NVARCHAR, 50, adfsServer.Id.ToString()));
                    // This uses the same select-by-id SQL as Get, so column 3 here is the same
                    // last-modification column that Get reads.
                    check.CommandText = this.GetSqlSelectById();
                    using (DbDataReader read = check.ExecuteReader())
                    {
                        // HasRows false means no row has this id, reported as
                        // VGItemNotFoundException.
                        if (!read.HasRows)
                        {
                            // No such item found but this should have normally be checked by business layer
                            // having cache
                            throw VGTrace.TraceExceptionIf(
                                VGTrace.TraceVerbose,
                                new VGItemNotFoundException("Item not found")
                                );
                        }
                        else
                        {
                            read.Read();
                            DateTime lastModification = read.GetDateTime(3);
                            // Example: the stored row says 10:00, but the caller loaded the server
                            // when it said 09:58. The times differ, so VGConcurrencyException asks
                            // the caller to reload, and the update is never run.
                            if (lastModification != adfsServer.LastModification)
                            {
                                throw VGTrace.TraceException(new VGConcurrencyException("Reload data"));
                            }
                        }
                    }
                    }

                    // The new time is then put into Parameters[0], which is LastModification only
                    // because that parameter was added first; adding the parameters in a different
                    // order would overwrite another one. The object keeps this new time even if
                    // the update below fails.
                    adfsServer.LastModification = now;

                    // -------------------
                    command.Parameters[0] = this.CreateInputParam("LastModification", adfsServer.LastModification);
                    // -------------------
                    // Second step
                    // -------------------
                    command.CommandType = CommandType.Text;
                    // Second step: the update SQL runs as a non-query. Zero affected rows is
                    // reported as a concurrency failure with the server id.
                    command.CommandText = this.GetSqlUpdate();
                    if (command.ExecuteNonQuery() <= 0)
                    {
                        throw new DBConcurrencyException(
                            String.Format(
                                "VGSqlServer do not update AdfsServer (id={0})",
                                adfsServerId.ToString()
                                )
                            );
                    }
                }

                // On success, the caller's object now carries the stored timestamp, so a later
                // Update of the same object passes the check.
                return adfsServer;
            }
            catch (Exception ex)
            {
                throw VGTrace.TraceException(
                    ex
                    );
            }
        }

        //------------------
        //
        // Delete
        //
        public void Delete(VGAdfsServerInformation adfsServer)
        {
            // The number of affected rows is ignored, so deleting an id that is not stored raises
            // nothing here.
            using (U command = this.Connection.CreateCommand())
            {
                command.Parameters.Add(this.CreateInputParam("Id", ParamType.NVARCHAR, 50, adfsServer.Id.ToString()));
                command.CommandType = CommandType.Text;
                command.CommandText = this.GetSqlDelete();
                command.ExecuteNonQuery();
            }
        }

        //------------------
        //
        //  Get functions
        //
        public VGAdfsServerInformation Get(string itemId)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Returns a fully rebuilt server, or throws VGItemNotFoundException (after tracing) when
        /// no row has the id. The null start value is never returned, because the no-row case
        /// throws.
        /// </summary>
        public VGAdfsServerInformation Get(Guid id)
        {
            VGAdfsServerInformation adfsServerInformation = null;

            try
            {
                using (U command = this.Connection.CreateCommand())
                {
                    command.CommandType = CommandType.Text;
                    command.Parameters.Add(this.CreateInputParam("Id", ParamType.NVARCHAR, 50, id.ToString()));
                    command.CommandText = this.GetSqlSelectById();
                    Dictionary<string, string> repositoryValues = new Dictionary<string, string>();
                    // SequentialAccess requires the columns to be read in increasing order. The
                    // reads below go from 0 to 8 in order, and reordering them would make the
                    // reader fail.
                    using (DbDataReader read = command.ExecuteReader(CommandBehavior.SequentialAccess))
                    {
                        if (!read.HasRows)
                        {
                            // No such item found but this should have normally be checked by business layer
                            // having cache
                            throw VGTrace.TraceExceptionIf(
                            VGTrace.TraceVerbose,
                                new VGItemNotFoundException("Item not found")
                                );
                        }
                        else
                        {
                            read.Read();
                            // The select-by-id SQL must return name, description, url, last
                            // modification, relying party url, then the private, signing and
                            // encryption certificates and the encrypted password, in that order.
                            // GetString and GetDateTime throw on a database null.
                            string name = read.GetString(0);
                            string description = read.GetString(1);
                            string url = read.GetString(2);
                            DateTime lastModification = read.GetDateTime(3);
                            string rpUrl = read.GetString(4);
                            byte[] privateCertificate = (byte[])read[5];
                            byte[] signingCertificate = (byte[])read[6];
                            byte[] encryptionCertificate = (byte[])read[7];
                            byte[] cryptedPassword = (byte[])read[8];

                            adfsServerInformation = new VGAdfsServerInformation(id, name, url);
                            // Description
                            adfsServerInformation.Description = description;
                            adfsServerInformation.RelyingPartyUrl = rpUrl;
                            // Restore certificate
                            adfsServerInformation.CertificatePassword = adfsServerInformation.CryptoDecrypt(privateCertificate, cryptedPassword);
                            adfsServerInformation.PrivateCertificate = new X509Certificate2();
                            // Exportable lets the private key be exported again from the loaded
                            // certificate.
                            adfsServerInformation.PrivateCertificate.Import(privateCertificate, adfsServerInformation.CertificatePassword, X509KeyStorageFlags.Exportable);
                            // The signing and encryption certificates are imported without a
                            // password.
                            adfsServerInformation.SigningCertificate = new X509Certificate2();
                            adfsServerInformation.SigningCertificate.Import(signingCertificate);
                            adfsServerInformation.EncryptionCertificate = new X509Certificate2();
                            adfsServerInformation.EncryptionCertificate.Import(encryptionCertificate);
                            // Last modification
                            adfsServerInformation.LastModification = lastModification;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw VGTrace.TraceException(
                    ex
                    );
            }

            return adfsServerInformation;
        }

        public bool Exists(string id)
        {
            throw new NotImplementedException();
        }

        public bool Exists(Guid id)
        {
            throw new NotImplementedException();
        }

        //------------------
        //
        //  Count
        //
        public int Count()
        {
            throw new NotImplementedException();
        }

        //------------------
        //
        //  GetAll
        //
        public VGCraftList<VGAdfsServerInformation> GetAll(int pageIndex, int pageSize)
        {
            // Two passes: all ids are read first and the reader is disposed, then each server is
            // loaded by its own Get call with its own command and reader.
            List<VGAdfsServerInformation> adfsServers = new List<VGAdfsServerInformation>();
            try
            {
                //--
                List<Guid> ids = new List<Guid>();
                using (U command = this.Connection.CreateCommand())
                {
                    command.CommandType = CommandType.Text;
                    command.CommandText = this.GetSqlSelectDistinctIdAll();
                    Dictionary<string, string> repositoryValues = new Dictionary<string, string>();
                    using (DbDataReader reader = command.ExecuteReader(CommandBehavior.SequentialAccess))
                    {
                        if (reader.HasRows)
                        {
                            while (reader.Read())
                            {
                                // Column 0 must be the id as a Guid string. A malformed value
                                // makes new Guid throw FormatException, which the outer catch
                                // traces and rethrows, so the whole listing fails.
                                string idString = reader.GetString(0);
                                Guid id = new Guid(idString);
                                ids.Add(id);
                            }
                        }
                    }
                }
                //--
                foreach (Guid guid in ids)
                {
                    // Get info
                    try
                    {
                        // Each Get is wrapped on its own, so a row that cannot be read or
                        // decrypted is traced and left out. The returned list can therefore be
                        // shorter than the id list.
                        VGAdfsServerInformation adfs = this.Get(guid);
                        // Add to list
                        adfsServers.Add(adfs);
                    }
                    catch (Exception ex)
                    {
                        VGTrace.TraceException(ex);
                    }

                }
            }
            catch (Exception ex)
            {
                throw VGTrace.TraceException(
                    ex
                    );
            }

            // Example: three ids are found and the second one's certificate fails to import; the
            // result holds the first and the third.
            return new VGCraftList<VGAdfsServerInformation>(adfsServers);
        }

        #region Not implemented methods

        public VGTableStatistic GetStatistic()
        {
            throw new NotImplementedException();
        }

        #endregion
    }
}
