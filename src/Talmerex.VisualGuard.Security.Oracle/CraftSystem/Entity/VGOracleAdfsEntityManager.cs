/*
 * Stores ADFS server records in an Oracle table, one row per server keyed by the string form of
 * its Guid, with the whole object serialized into the Data blob beside a few plain columns. Create
 * and Update stamp LastModification from the connection's clock before serializing, so the blob
 * and the column carry the same value. Update uses that column for optimistic concurrency: a
 * SELECT check first, then an UPDATE whose WHERE clause repeats the check. Get builds the object
 * from the Data blob when it is present. When Data is null, Get rebuilds the object from the
 * separate columns and certificate blobs. GetAll reads every Id first and then calls Get for each
 * one.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using Talmerex.VisualGuard.Security.ADFS;
using Talmerex.VisualGuard.Security.CraftSystem;
using Talmerex.VisualGuard.Security.CraftSystem.Entity;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Oracle.CraftSystem.Utils;
using Talmerex.VisualGuard.Security.Oracle.Repository;
using Talmerex.VisualGuard.Security.Repository;
using Oracle.ManagedDataAccess.Client;

namespace Talmerex.VisualGuard.Security.Oracle.CraftSystem.Entity
{
	/// <summary>
	/// Entity manager for VGOracleAdfsEntitymanager
	/// </summary>
	partial class VGOracleAdfsEntityManager : VGOracleEntityManagerBase, VGIEntityManager<VGAdfsServerInformation>
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="VGOracleAdfsEntityManager"/> class.
		/// </summary>
		/// <param name="sqlConnection">The SQL connection.</param>
		internal VGOracleAdfsEntityManager(VGOracleRepositoryConnection sqlConnection) : base(sqlConnection, true)
        {
		}
        #endregion

        #region IEntityManager<AdfsServer> Members

		/// <summary>
		/// Create an AdfsServer
		/// </summary>
		/// <param name="adfsServer">AdfsServer to create</param>
		/// <returns>Created AdfsServer</returns>
		public VGAdfsServerInformation Create(VGAdfsServerInformation adfsServer)
		{
			// The connection's clock stamps the record, and the stamp is set on the object before
			// Serialize below, so the Data blob holds the same LastModification as the column.
			var now = Connection.GetNow();
            adfsServer.LastModification = now;
            
			// database creation
			using (OracleCommand cmd = Connection.CreateCommand())
			{
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = string.Format("INSERT INTO {0} (\"Id\",\"Name\",\"Description\",\"Url\",\"LastModification\",\"RelyingPartyURL\",\"CertificatePrivate\",\"CertificateSigning\",\"CertificateEncryption\",\"CertificatePassword\",\"Data\") VALUES(:Id,:Name,:Description,:Url,:LastModification,:RelyingPartyURL,:CertificatePrivate,:CertificateSigning,:CertificateEncryption,:CertificatePassword,:Data)", GetTableName("vg_AdfsServer"));
                // Id is stored as the Guid's string form in a 50-character column, the same form
                // Get, Update and Delete bind when looking a row up.
                cmd.Parameters.Add(CreateInputParam("Id", OracleDbType.NVarchar2,50, adfsServer.Id.ToString()));
                cmd.Parameters.Add(CreateInputParam("Name", OracleDbType.NVarchar2,50, adfsServer.Name));
                cmd.Parameters.Add(CreateInputParam("Description", OracleDbType.NVarchar2,2000, adfsServer.Description));
                cmd.Parameters.Add(CreateInputParam("Url", OracleDbType.NVarchar2,2000, adfsServer.Url));
                cmd.Parameters.Add(CreateInputParam("LastModification", OracleDbType.TimeStamp, GetSqlDate(adfsServer.LastModification)));

                cmd.Parameters.Add(CreateInputParam("RelyingPartyURL", OracleDbType.NVarchar2, 2000, adfsServer.RelyingPartyUrl));
                // The four certificate columns are written as null, so whatever else the object
                // carries reaches the table only through the serialized Data blob.
                cmd.Parameters.Add(CreateInputParam("CertificatePrivate", OracleDbType.Blob, null));
                cmd.Parameters.Add(CreateInputParam("CertificateSigning", OracleDbType.Blob, null));
                cmd.Parameters.Add(CreateInputParam("CertificateEncryption", OracleDbType.Blob, null));
                cmd.Parameters.Add(CreateInputParam("CertificatePassword", OracleDbType.Blob, null));
                Byte[] adfsServerData = Serialize(adfsServer);
				
                cmd.Parameters.Add(CreateInputParam("Data", OracleDbType.Blob, adfsServerData));
	
				// An insert that reports no affected rows is treated as a failure and surfaces as
				// InvalidOperationException.
				if (cmd.ExecuteNonQuery() <= 0)
				{
					throw new InvalidOperationException("VGOracle do not create AdfsServer");					
				}
			}

			// The same instance comes back, now carrying the new LastModification.
			return adfsServer;
		}
		
		/// <summary>
		/// Update an AdfsServer
		/// </summary>
		/// <param name="adfsServer">AdfsServer to update</param>
		/// <returns>Updated AdfsServer</returns>
		public VGAdfsServerInformation Update(VGAdfsServerInformation adfsServer)
		{
			DateTime now = Connection.GetNow();
			string id = adfsServer.Id.ToString();

			using (OracleCommand cmd = Connection.CreateCommand())
			{
                // check data concurrency
                cmd.Parameters.Add(CreateInputParam("Id", OracleDbType.NVarchar2, 50, adfsServer.Id.ToString()));
                // First pass: read the stored stamp and compare it with the one the caller holds.
                // Example: the caller read the row at T1 and another writer saved at T2; the
                // SELECT returns T2, T2 differs from T1, and VGConcurrencyException is thrown
                // before anything is written.
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = string.Format("SELECT \"LastModification\" FROM {0} WHERE \"Id\" = :Id", Connection.GetTableName("vg_AdfsServer"));
                using (OracleDataReader dr = cmd.ExecuteReader())
                {
					if (!(dr.HasRows))
					{
						// No row for this Id means there is nothing to update, so
						// VGItemNotFoundException is thrown instead of attempting the write.
						throw VGTrace.TraceExceptionIf(VGTrace.TraceVerbose, new VGItemNotFoundException(SR.ExceptionItemNotFound(adfsServer.Id, typeof(VGAdfsServerInformation), this.ConnectionString)));
					}
					dr.Read();

					// Exact equality is required, so the caller's LastModification must be the
					// value read from the database, which is the value Get sets.
					if (dr.GetDateTime(0) != adfsServer.LastModification)
					{
						throw VGTrace.TraceException(new VGConcurrencyException("Reload data"));
					}
				}
                // The old stamp is kept for the UPDATE's WHERE clause, and the object switches to
                // now so the serialized Data carries the new stamp.
                DateTime previousModification = adfsServer.LastModification;
                adfsServer.LastModification = now;

				//database update
				cmd.Parameters.Add(CreateInputParam("Name", OracleDbType.NVarchar2, 50, adfsServer.Name));
                cmd.Parameters.Add(CreateInputParam("Description", OracleDbType.NVarchar2, 2000, adfsServer.Description));
                cmd.Parameters.Add(CreateInputParam("Url", OracleDbType.NVarchar2, 2000,   adfsServer.Url));
                cmd.Parameters.Add(CreateInputParam("RelyingPartyURL", OracleDbType.NVarchar2, 2000, adfsServer.RelyingPartyUrl));

                // As in Create, the certificate columns are set to null on every update.
                cmd.Parameters.Add(CreateInputParam("CertificatePrivate", OracleDbType.Blob, null));
                cmd.Parameters.Add(CreateInputParam("CertificateSigning", OracleDbType.Blob, null));
                cmd.Parameters.Add(CreateInputParam("CertificateEncryption", OracleDbType.Blob, null));
                cmd.Parameters.Add(CreateInputParam("CertificatePassword", OracleDbType.Blob, null));

                byte[] adfsServerData = Serialize(adfsServer);
                cmd.Parameters.Add(CreateInputParam("Data", OracleDbType.Blob, adfsServerData));
                cmd.Parameters.Add(CreateInputParam("LastModification", OracleDbType.TimeStamp, GetSqlDate(adfsServer.LastModification)));            
                cmd.Parameters.Add(CreateInputParam("PreviousModification", OracleDbType.TimeStamp, GetSqlDate(previousModification)));
				cmd.CommandType = CommandType.Text;
                // The WHERE clause rechecks LastModification, so a write landing between
                // the SELECT and this UPDATE affects no rows.
                cmd.CommandText = string.Format("UPDATE {0} SET \"Name\" = :Name,\"Description\"= :Description, \"Url\" = :Url,\"RelyingPartyURL\" = :RelyingPartyURL,\"CertificatePrivate\" = :CertificatePrivate, \"CertificateSigning\" = :CertificateSigning, \"CertificateEncryption\" = :CertificateEncryption,  \"CertificatePassword\" = :CertificatePassword  ,\"LastModification\" = :LastModification, \"Data\"= :Data WHERE \"Id\" = :Id AND \"LastModification\" = :PreviousModification", GetTableName("vg_AdfsServer"));
		
				// Zero rows here means the record vanished or changed after the check above.
				if (cmd.ExecuteNonQuery() <= 0)
				{
					// By now adfsServer.LastModification already holds the new stamp, so a retry
					// with the same object fails the check above because its stamp no longer
					// matches the stored one.
					throw new DBConcurrencyException(
						string.Format("VGSqlServer do not update AdfsServer (id={0})", id.ToString()));
				}
				return adfsServer;						
			}
		}

		/// <summary>
		/// Delete adfsServer
		/// </summary>
		/// <param name="adfsServer">AdfsServer to delete</param>
		public void Delete(VGAdfsServerInformation adfsServer)
		{
            // Deletes by Id with no concurrency check, and a missing row goes unreported because
            // the affected-row count is ignored.
            using (OracleCommand cmd = Connection.CreateCommand())
            {
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = string.Format("DELETE FROM {0} WHERE \"Id\" = :Id", GetTableName("vg_AdfsServer"));
                cmd.Parameters.Add(CreateInputParam("Id", OracleDbType.NVarchar2, 50, adfsServer.Id.ToString()));
                cmd.ExecuteNonQuery();
            }
		}

		/// <summary>
		/// Get a AdfsServer by id
		/// </summary>
		/// <param name="itemId">The AdfsServer id</param>
		/// <returns>The AdfsServer</returns>
		public VGAdfsServerInformation Get(Guid itemId)
		{
			using (OracleCommand cmd = Connection.CreateCommand())
            {
                cmd.CommandType = CommandType.Text;
                cmd.Parameters.Add(CreateInputParam("Id", OracleDbType.NVarchar2, 50, itemId.ToString()));
                cmd.CommandText = string.Format("SELECT \"Name\",\"Description\",\"Url\",\"LastModification\",\"RelyingPartyURL\",\"CertificatePrivate\",\"CertificateSigning\",\"CertificateEncryption\",\"CertificatePassword\",\"Data\" FROM {0} Where \"Id\" = :Id ", GetTableName("vg_AdfsServer"));

                // SequentialAccess requires columns to be read in select order, and the reads
                // below follow that order from Name through Data.
                using (OracleDataReader dr = cmd.ExecuteReader(CommandBehavior.SequentialAccess))
				{
                    if (!(dr.HasRows))
                    {
                        throw VGTrace.TraceExceptionIf(VGTrace.TraceVerbose, new VGItemNotFoundException(SR.ExceptionItemNotFound(itemId.ToString(), typeof(VGAdfsServerInformation), this.ConnectionString)));
                    }
                    dr.Read();

                    String name = dr.GetString(0);
                    // Only Description is null-checked, and a database null becomes an empty
                    // string.
                    String description = string.Empty;
                    if (!dr.IsDBNull(1))
                    {
                        description = dr.GetString(1);
                    }
                    String url = dr.GetString(2);
					DateTime lastModification = dr.GetDateTime(3);
					String relyingPartyUrl = dr.GetString(4);
					// Blob columns come back as byte arrays, and 'as' turns a database null into a
					// null reference instead of throwing.
					byte[] privateCertificateRawData = dr["CertificatePrivate"] as byte[];
					byte[] signingCertificateRawdata = dr["CertificateSigning"] as byte[];
					byte[] encryptCertificateRawData = dr["CertificateEncryption"] as byte[];
					byte[] password = dr["CertificatePassword"] as byte[];
					byte[] data = dr["Data"] as byte[];
					VGAdfsServerInformation adfsServer = null;
					// A non-null Data blob supplies the whole object, so among the columns read
					// above only LastModification is used.
					if(data != null)
					{
						adfsServer = Deserialize<VGAdfsServerInformation>(data);
					}
                    else
                    {
						// Without Data, the object is rebuilt from the columns. CryptoDecryptOld
						// recovers the certificate password from the private certificate bytes and
						// the password blob. That password then imports the private certificate as
						// exportable, while the signing and encryption certificates import without
						// one.
						adfsServer = new VGAdfsServerInformation(itemId, name, url);
					    adfsServer.Description = description;    
					    adfsServer.RelyingPartyUrl = relyingPartyUrl;

                        adfsServer.CertificatePassword = adfsServer.CryptoDecryptOld(privateCertificateRawData, password);

                        adfsServer.PrivateCertificate = new X509Certificate2();
                        adfsServer.PrivateCertificate.Import(privateCertificateRawData, adfsServer.CertificatePassword, X509KeyStorageFlags.Exportable);
                        adfsServer.SigningCertificate = new X509Certificate2();
                        adfsServer.SigningCertificate.Import(signingCertificateRawdata);
                        adfsServer.EncryptionCertificate = new X509Certificate2();
                        adfsServer.EncryptionCertificate.Import(encryptCertificateRawData);
                    }

					// The column value replaces whatever stamp the blob held, so the returned
					// object carries exactly the value Update's check compares against.
					adfsServer.LastModification = lastModification;		
					return adfsServer;
				} //end using reader
			} //end using cmd	
		}

		/// <summary>
		/// Get all adfsServers
		/// </summary>
		/// <param name="pageIndex">Index de la page qui doit être retournée</param>
		/// <param name="pageSize">Taille de la page (nombre d'élements dans une page)</param>
		/// <returns>List of adfsServers</returns>
		public VGCraftList<VGAdfsServerInformation> GetAll(int pageIndex, int pageSize)
		{
			List<VGAdfsServerInformation> craftList = new List<VGAdfsServerInformation>();

			try
			{
                //1- lire et indexer toutes les ID dans un cache
                List<Guid> ids = new List<Guid>();

                // Ids are collected and the reader disposed before any Get call, since each Get
                // opens its own command and reader on the same connection.
                using (OracleCommand cmd = Connection.CreateCommand())
                {
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = string.Format("SELECT  \"Id\" FROM {0}", GetTableName("vg_AdfsServer"));
                    using (OracleDataReader dr = cmd.ExecuteReader(CommandBehavior.SequentialAccess))
                    {
                        if (dr.HasRows)
                        {
                            while (dr.Read())
                            {
                                string id = dr.GetString(0);
                                // A malformed Id string makes new Guid throw, and the outer catch
                                // traces and rethrows it, ending the whole listing.
                                Guid guid = new Guid(id);
                                ids.Add(guid);
                            }
                        }
                    }
                }
                    
                //chargement des objets après fermeture du reader
                //seuls les objets lisibles sont retournés, les autres sont ignorés
                foreach (Guid id in ids)
                {
                    // A row that fails to load is skipped, for example one deleted after the Id
                    // scan or one whose blob or certificates fail to load, so the list can be
                    // shorter than the Id count.
                    try
                    {
                        VGAdfsServerInformation adfsServer = this.Get(id);
                        craftList.Add(adfsServer);
                    }
                    catch
                    {
                    }
                }//foreach
            }
			catch (Exception e)
			{
				throw VGTrace.TraceException(e);
			}
			return new VGCraftList<VGAdfsServerInformation>(craftList);
		}

		#endregion

        #region StatisticTableInfo members
        /// <summary>
        /// Reports the same table name the queries above use.
        /// </summary>
        protected override SqlStatisticTableInfo GetStatisticTableInfo()
        {
            return new SqlStatisticTableInfo("vg_AdfsServer");
        }

		#endregion
	}
}
