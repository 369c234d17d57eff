/*
 * Stores and reads records of the [dbo].[vg_Repository] table on SQL Server, one row per Id, with
 * a serialized object in the Data column and a LastModification timestamp beside it. Each getter
 * selects a row by Id, deserializes Data and copies LastModification onto the object's TimeStamp,
 * so the column, not the payload, supplies the timestamp callers see. The main repository record
 * uses optimistic concurrency: its update only matches a row whose LastModification still equals
 * the timestamp the caller last read. The other records are upserted: IsRepositoryDataExists runs
 * first, and its answer picks an UPDATE or an INSERT, issued as a second command. Every write
 * stamps the object with the connection's GetNow value before serializing it.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using Talmerex.VisualGuard.Security.CraftSystem;
using Talmerex.VisualGuard.Security.CraftSystem.entity;
using Talmerex.VisualGuard.Security.CraftSystem.utils;
using Talmerex.VisualGuard.Security.Repository;
using Talmerex.VisualGuard.Security.SQLServer.CraftSystem.utils;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.PowerBuilder.PBLStructure;
using Talmerex.VisualGuard.Security.PowerBuilder.DBComponentMapping;
using Talmerex.VisualGuard.Security.SQLServer.Repository;


namespace Talmerex.VisualGuard.Security.SQLServer.CraftSystem.entity
{
	/// <summary>
	/// Entity manager for the repository-level records; every method builds its own SqlCommand from
	/// the connection held by the base class.
	/// </summary>
	class VGSqlServerRepositoryDataEntityManager : VGSqlServerEntityManagerBase, VGIRepositoryDataInformationEntityManager
	{
		/// <summary>
		/// Fixed row Id under which the SMTP settings are stored.
		/// </summary>
		private const string SMTPDATA = "smtpData";
		/// <summary>
		/// Fixed row Id under which the workflow server settings are stored.
		/// </summary>
		private const string WORKFLOWSERVERDATA = "workflowServerData";
		/// <summary>
		/// Fixed row Id whose LastModification column carries the identity server "last updated"
		/// time; the _Name constant below is written into the Name column of that row.
		/// </summary>
		private const string IdentityServerDetailsLastUpdatedDATA_Id = "identityServerDetailsLastUpdatedDATA";
		private const string IdentityServerDetailsLastUpdatedDATA_Name = "VGIdentityServerDetailsLastUpdatedDATA";
		private StringBuilder builder;

		#region Constructeurs

		/// <summary>
		/// Passes the connection and a false flag to the base class; the flag's meaning is defined
		/// there.
		/// </summary>
		public VGSqlServerRepositoryDataEntityManager(VGSQLServerRepositoryConnection conn)
			: base(conn,false)
		{

		}

		#endregion

		#region VGIRepositoryDataEntityManager Membres

		/// <summary>
		/// Reads the row with Id 'repositoryData' and rebuilds the repository information from it;
		/// unlike the other getters, a missing row raises VGItemNotFoundException instead of
		/// returning a default.
		/// </summary>
		public VGIRepositoryDataInformation GetRepositoryDataInformation()
		{
			using (SqlCommand cmd = Connection.CreateCommand())
			{
				cmd.CommandText = "SELECT [LastModification], [Data] FROM [dbo].[vg_Repository] WHERE [Id] = 'repositoryData'";
				cmd.CommandType = CommandType.Text;

				using (SqlDataReader reader = cmd.ExecuteReader())
				{
					// Only the first row is read; the Id filter is expected to match at most one.
					if (reader.HasRows)
					{
						reader.Read();

						// Column ordinals follow the SELECT list: 0 is LastModification, 1 is
						// Data, so reordering the SELECT breaks these reads.
						DateTime timeStamp = reader.GetDateTime(0);
						byte[] data = (byte[])reader[1];
						// TimeStamp is overwritten after deserialization, so the value later used
						// by UpdateRepositoryDataInformation as its concurrency check is exactly
						// the stored column value.
						VGIRepositoryDataInformation repositoryData = Deserialize<VGIRepositoryDataInformation>(data);
						((VGIInformation)repositoryData).TimeStamp = timeStamp;
						return repositoryData;
					}
					else
					{
						// Should never occur.
						throw VGTrace.TraceException(new VGItemNotFoundException(SR.ExceptionItemNotFound("repositoryData", "RepositoryDataInformation", ConnectionString)));
					}
				}
			}
		}

		/// <summary>
		/// Inserts the 'repositoryData' row and returns the same instance, now carrying the new
		/// timestamp.
		/// </summary>
		public VGIRepositoryDataInformation CreateRepositoryDataInformation(VGIRepositoryDataInformation repository)
		{
			string commandCreate = @"INSERT INTO [dbo].[vg_Repository]
                ([Id]    ,[Version]     ,[Name]     ,[Data]     ,[LastModification])
            VALUES
                (@Id     ,@Version      ,@Name      ,@Data    ,@LastModification)";

			// The timestamp is set on the object before Serialize runs, so the payload and the
			// LastModification column hold the same value.
			DateTime now = ((VGRepositoryConnectionBase)Connection).GetNow();
			((VGIInformation)repository).TimeStamp = now;

			using (SqlCommand cmd = Connection.CreateCommand())
			{
				cmd.CommandType = CommandType.Text;
				cmd.CommandText = commandCreate;

				cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@Id", SqlDbType.NVarChar, "repositoryData"));
				// New repositories are stamped with VersionForNewRepository, while the upserted
				// records further down use VGProductInformation.Version.
				cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@Version", SqlDbType.NVarChar, VGProductInformation.VersionForNewRepository.ToString()));
				cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@Name", SqlDbType.NVarChar, repository.Name));
				cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@Data", SqlDbType.Image, Serialize(repository)));
				cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@LastModification", SqlDbType.DateTime, ((VGIInformation)repository).TimeStamp));

				cmd.ExecuteNonQuery();
			}

			return repository;
		}

		public VGIRepositoryDataInformation UpdateRepositoryDataInformation(VGIRepositoryDataInformation repository)
		{
			// New stamp taken up front and written as @NOW; the caller's old TimeStamp stays in
			// @LastModification for the WHERE clause.
			DateTime now = ((VGRepositoryConnectionBase)Connection).GetNow();

			using (SqlCommand cmd = Connection.CreateCommand())
			{
				cmd.CommandType = CommandType.Text;
				cmd.CommandText = @"UPDATE [dbo].[vg_Repository]
                                   SET 
                                      [Version] = @Version
                                      ,[Name] = @Name
                                      ,[Data] = @Data
                                      ,[LastModification] = @NOW
                                 WHERE [Id] = 'repositoryData' AND [LastModification] = @LastModification ";

				cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@Name", SqlDbType.NVarChar, repository.Name));
				cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@Version", SqlDbType.NVarChar, VGProductInformation.VersionForNewRepository.ToString()));
				// Serialize runs while TimeStamp still holds the old value, so the stored payload
				// carries the previous timestamp; readers replace it with the column value anyway.
				cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@Data", SqlDbType.Image, Serialize(repository)));
				cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@NOW", SqlDbType.DateTime, now));
				cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@LastModification", SqlDbType.DateTime, ((VGIInformation)repository).TimeStamp));

				// ExecuteNonQuery returns the affected row count; 0 means the row was missing or
				// had a different LastModification.
				if (cmd.ExecuteNonQuery() == 0)
				{
					// The object keeps its old TimeStamp on this path, so a retry needs a fresh
					// read first.
					throw VGTrace.TraceException(new VGConcurrencyException(SR.ExceptionConcurrency(repository.Name)));
				}

				((VGIInformation)repository).TimeStamp = now;
			}

			// TimeStamp now equals the stored LastModification, so the same object can be updated
			// again without rereading.
			return repository;
		}

		#endregion

		#region VGIRepositoryEntityManager Membres

		/// <summary>
		/// Reports the number of 'repositoryData' rows, the newest LastModification and the
		/// server's current UTC time.
		/// </summary>
		public override VGTableStatistic GetStatistic()
		{
			VGTableStatistic tableStatistic;

			using (SqlCommand adapter = Connection.CreateCommand())
			{
				adapter.CommandType = System.Data.CommandType.Text;

				// NOLOCK reads without taking shared locks, so the figures may include uncommitted
				// changes; string.Format has no placeholders here and returns the text unchanged.
				adapter.CommandText = string.Format(
						@"SELECT count([Id]), MAX([LastModification]), GETUTCDATE() FROM [dbo].[vg_Repository] WITH (NOLOCK) where [Id] = 'repositoryData' "
					);

				// SequentialAccess requires columns to be read in ascending order; both branches
				// below read forward only (0 then 2, or 0, 1, 2).
				using (SqlDataReader reader = adapter.ExecuteReader(CommandBehavior.SequentialAccess))
				{
					// An aggregate SELECT without GROUP BY returns one row even when nothing
					// matches, so the count decides the case below.
					if (reader.HasRows)
					{
						reader.Read();

						// COUNT returns an int, so the direct cast is valid.
						int itemCount = (int)reader[0];
						// With no matching row MAX yields NULL, so the server time is used for
						// both dates: an empty table gives (0, now, now).
						if (itemCount == 0)
						{
							DateTime date_1 = (DateTime)reader[2];
							tableStatistic = new VGTableStatistic(0, date_1, date_1);
						}
						else
						{
							// Example: one row saved at 10:00, queried at 10:05, gives (1, 10:00,
							// 10:05).
							DateTime lastUpdateUtc = (DateTime)reader[1];
							DateTime snapshotUtc = (DateTime)reader[2];
							tableStatistic = new VGTableStatistic(itemCount, lastUpdateUtc, snapshotUtc);
						}
					}
					else
					{
						// Without any row the statistic falls back to MinValue for both dates.
						tableStatistic = new VGTableStatistic(0, VGTableStatistic.MinValue, VGTableStatistic.MinValue);
					}
				}
			}

			return tableStatistic;
		}

		#endregion

		/// <summary>
		/// Checks if the repository data exits. The data is identified by the id.
		/// </summary>
		/// <param name="id">string</param>
		/// <returns>bool</returns>
		private bool IsRepositoryDataExists(String id)
		{
			using (SqlCommand cmd = Connection.CreateCommand())
			{
				cmd.CommandText = "SELECT COUNT([Id]) FROM [dbo].[vg_Repository] WHERE [Id] = @Id";
				cmd.CommandType = CommandType.Text;

				cmd.Parameters.Add(CreateInputParam("@Id", SqlDbType.NVarChar, id));

				// COUNT returns an int; any value above zero means the Id is present. The upsert
				// methods call this before building their write command, so the check and the
				// write run as two separate statements.
				return (int)cmd.ExecuteScalar() > 0;
			}
		}
		#region SmtpData

		/// <summary>
		/// Returns the stored SMTP settings, or a new empty instance when no 'smtpData' row exists,
		/// so callers never receive null.
		/// </summary>
		public VGSmtpDataInformation GetSmtpDataInformation()
		{
			try
			{
				using (SqlCommand cmd = Connection.CreateCommand())
				{
					cmd.CommandText = "SELECT [LastModification], [Data] FROM [dbo].[vg_Repository] WHERE [Id] = @Id";
					cmd.CommandType = CommandType.Text;

					cmd.Parameters.Add(CreateInputParam("@Id", SqlDbType.NVarChar, SMTPDATA));

					using (SqlDataReader reader = cmd.ExecuteReader())
					{
						if (reader.HasRows)
						{
							reader.Read();

							DateTime timeStamp = reader.GetDateTime(0);
							byte[] data = (byte[])reader[1];
							VGSmtpDataInformation smtpData = Deserialize<VGSmtpDataInformation>(data);
							smtpData.TimeStamp = timeStamp;
							return smtpData;
						}
						else
						{
							return new VGSmtpDataInformation();
						}
					}
				}
			}
			catch (Exception ex)
			{
				// Any failure, including a bad cast or deserialization error, is passed through
				// VGTrace.TraceException and rethrown.
				throw VGTrace.TraceException(ex);
			}
		}

		/// <summary>
		/// Upserts the SMTP settings under the 'smtpData' Id; there is no timestamp check, so the
		/// last writer wins.
		/// </summary>
		public void UpdateSmtpDataInformation(VGSmtpDataInformation smtpData)
		{
			bool isExists = IsRepositoryDataExists(SMTPDATA);
			// The object is stamped before Serialize, so the payload and the LastModification
			// column agree.
			smtpData.TimeStamp = ((VGRepositoryConnectionBase)Connection).GetNow();

			using (SqlCommand cmd = Connection.CreateCommand())
			{
				cmd.CommandType = CommandType.Text;

				// Parameters are bound before the statement is chosen because both the UPDATE and
				// the INSERT use the same five names.
				cmd.Parameters.Add(CreateInputParam("@Id", SqlDbType.NVarChar, SMTPDATA));
				cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@Data", SqlDbType.Image, Serialize(smtpData)));
				cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@LastModification", SqlDbType.DateTime, ((VGIInformation)smtpData).TimeStamp));
				cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@Name", SqlDbType.NVarChar, "VGSmtpData"));
				cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@Version", SqlDbType.NVarChar, VGProductInformation.Version.ToString()));

				// The existence check decides between the two statements, so the row is created on
				// the first save and replaced afterwards.
				if (isExists)
				{
					cmd.CommandText = @"UPDATE [dbo].[vg_Repository]
                                   SET                                       
                                      [Data] = @Data, 
                                      [LastModification] = @LastModification,
                                      [Name]= @Name,
                                      [Version] = @Version 
                                      WHERE [Id] = @Id";
				}
				else
				{
					cmd.CommandText = @"INSERT INTO [dbo].[vg_Repository]
                                        (
                                            [Id]    
                                            ,[Version]     
                                            ,[Name]     
                                            ,[Data]     
                                            ,[LastModification])
                                         VALUES
                                        (
                                             @Id     
                                            ,@Version      
                                            ,@Name      
                                            ,@Data    
                                            ,@LastModification
                                        )";
				}

				cmd.ExecuteNonQuery();
			}
		}

		#endregion

		#region WorkFlowServerData

		/// <summary>
		/// Same read pattern as the SMTP getter: a missing 'workflowServerData' row yields a new
		/// default instance, but exceptions are not routed through VGTrace here.
		/// </summary>
		public VGWorkFlowServerDataInformation GetWorkFlowServerData()
		{
			using (SqlCommand cmd = Connection.CreateCommand())
			{
				cmd.CommandText = "SELECT [LastModification], [Data] FROM [dbo].[vg_Repository] WHERE [Id] = @Id";
				cmd.CommandType = CommandType.Text;

				cmd.Parameters.Add(CreateInputParam("@Id", SqlDbType.NVarChar, WORKFLOWSERVERDATA));

				using (SqlDataReader reader = cmd.ExecuteReader())
				{
					if (reader.HasRows)
					{
						reader.Read();

						DateTime timeStamp = reader.GetDateTime(0);
						byte[] data = (byte[])reader[1];
						VGWorkFlowServerDataInformation treeStructureData = Deserialize<VGWorkFlowServerDataInformation>(data);
						treeStructureData.TimeStamp = timeStamp;
						return treeStructureData;

					}
					else
					{
						return new VGWorkFlowServerDataInformation();
					}
				}
			}
		}

		/// <summary>
		/// Upserts the workflow server settings with a fresh timestamp; like the SMTP save it
		/// overwrites without a concurrency check.
		/// </summary>
		public void UpdateWorkFlowServerData(VGWorkFlowServerDataInformation workFlowServerData)
		{
			bool isExists = IsRepositoryDataExists(WORKFLOWSERVERDATA);
			// Stamped before Serialize so the payload and the LastModification column hold the
			// same time.
			workFlowServerData.TimeStamp = ((VGRepositoryConnectionBase)Connection).GetNow();

			using (SqlCommand cmd = Connection.CreateCommand())
			{
				cmd.CommandType = CommandType.Text;

				cmd.Parameters.Add(CreateInputParam("@Id", SqlDbType.NVarChar, WORKFLOWSERVERDATA));
				cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@Name", SqlDbType.NVarChar, "VGWorkFlowServerData"));
				cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@Version", SqlDbType.NVarChar, VGProductInformation.Version.ToString()));
				cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@Data", SqlDbType.Image, Serialize(workFlowServerData)));
				cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@LastModification", SqlDbType.DateTime, workFlowServerData.TimeStamp));
				if (isExists)
				{
					cmd.CommandText = @"UPDATE [dbo].[vg_Repository]
                                   SET                                       
                                      [Data] = @Data, 
                                      [LastModification] = @LastModification,
                                      [Version] = @Version,
                                      [Name] = @Name                                     
                                      WHERE [Id] = @Id";
				}
				else
				{
					cmd.CommandText = @"INSERT INTO [dbo].[vg_Repository]
                                        (
                                            [Id]    
                                            ,[Version]     
                                            ,[Name]     
                                            ,[Data]     
                                            ,[LastModification])
                                         VALUES
                                        (
                                             @Id     
                                            ,@Version      
                                            ,@Name      
                                            ,@Data    
                                            ,@LastModification
                                        )";
				}
				cmd.ExecuteNonQuery();
			}
		}


		#endregion

		#region IdentityServerDetailsLastUpdated

		/// <summary>
		/// Returns only the LastModification of the identity server marker row; Data is selected
		/// but not read.
		/// </summary>
		public DateTime GetIdentityServerDetailsLastUpdated()
		{
			using (SqlCommand cmd = Connection.CreateCommand())
			{
				cmd.CommandText = "SELECT [LastModification], [Data] FROM [dbo].[vg_Repository] WHERE [Id] = @Id";
				cmd.CommandType = CommandType.Text;

				cmd.Parameters.Add(CreateInputParam("@Id", SqlDbType.NVarChar, IdentityServerDetailsLastUpdatedDATA_Id));

				using (SqlDataReader reader = cmd.ExecuteReader())
				{
					if (reader.HasRows)
					{
						reader.Read();
						return reader.GetDateTime(0);
					}
					else
					{
						// No marker row yields DateTime.MinValue, which is earlier than any stored
						// timestamp.
						return DateTime.MinValue;
					}
				}
			}
		}

		/// <summary>
		/// Records the current connection time as the identity server "last updated" moment by
		/// upserting the marker row.
		/// </summary>
		public void UpdateIdentityServerDetailsLastUpdatedData()
		{
			bool isExists = IsRepositoryDataExists(IdentityServerDetailsLastUpdatedDATA_Id);
			DateTime timeStamp = ((VGRepositoryConnectionBase)Connection).GetNow();

			using (SqlCommand cmd = Connection.CreateCommand())
			{
				cmd.CommandType = CommandType.Text;

				cmd.Parameters.Add(CreateInputParam("@Id", SqlDbType.NVarChar, IdentityServerDetailsLastUpdatedDATA_Id));
				cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@Name", SqlDbType.NVarChar, IdentityServerDetailsLastUpdatedDATA_Name));
				cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@Version", SqlDbType.NVarChar, VGProductInformation.Version.ToString()));
				// The payload is a freshly created, empty information object; the meaningful value
				// is the LastModification column set from timeStamp.
				VGIdentityServerLastUpdateDataInformation workFlowServerData = new VGIdentityServerLastUpdateDataInformation();
				cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@Data", SqlDbType.Image, Serialize(workFlowServerData)));
				cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@LastModification", SqlDbType.DateTime, timeStamp));

				if (isExists)
				{
					cmd.CommandText = @"UPDATE [dbo].[vg_Repository]
                                   SET                                       
                                      [Data] = @Data, 
                                      [LastModification] = @LastModification,
                                      [Version] = @Version,
                                      [Name] = @Name                                     
                                      WHERE [Id] = @Id";
				}
				else
				{
					cmd.CommandText = @"INSERT INTO [dbo].[vg_Repository]
                                        (
                                            [Id]    
                                            ,[Version]     
                                            ,[Name]     
                                            ,[Data]     
                                            ,[LastModification])
                                         VALUES
                                        (
                                             @Id     
                                            ,@Version      
                                            ,@Name      
                                            ,@Data    
                                            ,@LastModification
                                        )";
				}
				cmd.ExecuteNonQuery();
			}
		}

		#endregion

		#region PBLQStructure
		/// <summary>
		/// Saves the PowerBuilder target structure for Impact Analysis into VG_Repository table.
		/// </summary>
		/// <param name="targetStructureInfo"></param>
		public void SavePBTargetStruture(VGPBTargetStructureInformation targetStructureInfo)
		{

			// The row Id comes from the object itself, so each PowerBuilder target structure gets
			// its own row in the table.
			bool isExists = IsRepositoryDataExists(targetStructureInfo.Id);
			targetStructureInfo.TimeStamp = ((VGRepositoryConnectionBase)Connection).GetNow();

			using (SqlCommand cmd = Connection.CreateCommand())
			{
				cmd.CommandType = CommandType.Text;

				cmd.Parameters.Add(CreateInputParam("@Id", SqlDbType.NVarChar, targetStructureInfo.Id));
				cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@Data", SqlDbType.Image, Serialize(targetStructureInfo)));
				cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@LastModification", SqlDbType.DateTime, ((VGIInformation)targetStructureInfo).TimeStamp));
				//Name can be the same as Id
				cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@Name", SqlDbType.NVarChar, targetStructureInfo.Id));
				cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@Version", SqlDbType.NVarChar, VGProductInformation.Version.ToString()));
				// GetCommandText returns an UPDATE when the Id already exists and an INSERT
				// otherwise; both use the parameters bound above.
				cmd.CommandText = GetCommandText(isExists);
				cmd.ExecuteNonQuery();
			}

		}

		/// <summary>
		/// Gets VGPBTargetStructureInformation of a PB Target with the given id.
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		public VGPBTargetStructureInformation GetVGPBTargetStructureInformation(String id)
		{
			// Reads a target structure by Id; unlike the SMTP and workflow getters, a missing row
			// returns null, so callers must check for it.
			try
			{
				using (SqlCommand cmd = Connection.CreateCommand())
				{
					cmd.CommandText = "SELECT [LastModification], [Data] FROM [dbo].[vg_Repository] WHERE [Id] = @Id";
					cmd.CommandType = CommandType.Text;

					cmd.Parameters.Add(CreateInputParam("@Id", SqlDbType.NVarChar, id));

					using (SqlDataReader reader = cmd.ExecuteReader())
					{
						if (reader.HasRows)
						{
							reader.Read();

							DateTime timeStamp = reader.GetDateTime(0);
							byte[] data = (byte[])reader[1];
							VGPBTargetStructureInformation targetStructureInfo = Deserialize<VGPBTargetStructureInformation>(data);
							// The stored LastModification replaces whatever timestamp was
							// serialized in the payload.
							targetStructureInfo.TimeStamp = timeStamp;
							return targetStructureInfo;
						}
						else
						{
							return null;
						}
					}
				}
			}
			catch (Exception ex)
			{
				// Failures are traced and rethrown rather than swallowed.
				throw VGTrace.TraceException(ex);
			}
		}

		#endregion

		#region DBComponentMapping
		/// <summary>
		/// Saves DBItemsToComponentsMapping 
		/// </summary>
		/// <param name="componentMappings"></param>
		public void SaveDBItemsToComponentsMapping(VGPBPSDBItemsToComponentsMappingsInformation componentMappings)
		{
			// Upserts the database-item-to-component mappings under the object's own Id, following
			// the same sequence as SavePBTargetStruture: existence check, stamp, serialize, choose
			// the statement.
			bool isExists = IsRepositoryDataExists(componentMappings.Id);
			componentMappings.TimeStamp = ((VGRepositoryConnectionBase)Connection).GetNow();

			using (SqlCommand cmd = Connection.CreateCommand())
			{
				cmd.CommandType = CommandType.Text;

				cmd.Parameters.Add(CreateInputParam("@Id", SqlDbType.NVarChar, componentMappings.Id));
				cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@Data", SqlDbType.Image, Serialize(componentMappings)));
				cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@LastModification", SqlDbType.DateTime, ((VGIInformation)componentMappings).TimeStamp));
				//Name can be the same as Id
				cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@Name", SqlDbType.NVarChar, componentMappings.Id));
				cmd.Parameters.Add(VGSQLServerRepositoryConnection.CreateInputParam("@Version", SqlDbType.NVarChar, VGProductInformation.Version.ToString()));
				// Both branches of GetCommandText bind @Id, @Data, @LastModification, @Name and
				// @Version, so no parameter changes between insert and update.
				cmd.CommandText = GetCommandText(isExists);
				cmd.ExecuteNonQuery();
			}
		}

		/// <summary>
		/// This method returns the DBComponentMapping information of a PBTarget from the VG_Repository Table.
		/// </summary>
		/// <param name="id">string</param>
		/// <returns>VGPBPSDBItemsToComponentsMappingsInformation - Object</returns>
		public VGPBPSDBItemsToComponentsMappingsInformation GetDBItemsToComponentsMapping(String id)
		{
			// Reads the mappings for the given Id and stamps them with the stored
			// LastModification.
			try
			{
				using (SqlCommand cmd = Connection.CreateCommand())
				{
					cmd.CommandText = "SELECT [LastModification], [Data] FROM [dbo].[vg_Repository] WHERE [Id] = @Id";
					cmd.CommandType = CommandType.Text;

					cmd.Parameters.Add(CreateInputParam("@Id", SqlDbType.NVarChar, id));

					using (SqlDataReader reader = cmd.ExecuteReader())
					{
						if (reader.HasRows)
						{
							reader.Read();

							DateTime timeStamp = reader.GetDateTime(0);
							byte[] data = (byte[])reader[1];
							VGPBPSDBItemsToComponentsMappingsInformation componentMappingInformation = Deserialize<VGPBPSDBItemsToComponentsMappingsInformation>(data);
							componentMappingInformation.TimeStamp = timeStamp;
							return componentMappingInformation;
						}
						else
						{
							// A missing row returns null rather than an empty mapping object.
							return null;
						}
					}
				}
			}
			catch (Exception ex)
			{
				// Exceptions are traced and rethrown.
				throw VGTrace.TraceException(ex);
			}
		}

		#endregion

		/// <summary>
		/// Returns the update or insert statement depending on whether the repository data already exists.
		/// Wee must call different SQL statements to avoid the use of Record Locks.
		/// Record Locks could conduct to deadlocks if processes save the records at the same time.
		/// </summary>
		/// <param name="isExists"></param>
		/// <returns>string - SQL Insert Or Update Statement</returns>
		private string GetCommandText(bool isExists)
		{
			// The UPDATE matches on Id and never changes it, so an existing row keeps its Id and
			// only Data, LastModification, Name and Version are replaced; the INSERT supplies all
			// five columns.
			if (isExists)
			{
				return @"UPDATE [dbo].[vg_Repository]
                                   SET                                       
                                      [Data] = @Data, 
                                      [LastModification] = @LastModification,
                                      [Name]= @Name,
                                      [Version] = @Version 
                                      WHERE [Id] = @Id";
			}
			else
			{
				return @"INSERT INTO [dbo].[vg_Repository]
                                        (
                                            [Id]    
                                            ,[Version]     
                                            ,[Name]     
                                            ,[Data]     
                                            ,[LastModification])
                                         VALUES
                                        (
                                             @Id     
                                            ,@Version      
                                            ,@Name      
                                            ,@Data    
                                            ,@LastModification
                                        )";
			}
		}
	}
}
