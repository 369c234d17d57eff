/*
 * Stores and reads records in the [dbo].[vg_Repository] table, where each row is keyed by a string
 * Id and holds a Version, a Name, a serialized Data blob and a LastModification time. The getters
 * select LastModification and Data for one Id. Those that return an object deserialize the blob
 * and copy the column time into its TimeStamp, so callers see the database time rather than
 * whatever time was serialized. The repository-data row is written with an optimistic check on
 * LastModification. Most other records first run a COUNT on their Id and then send either an
 * UPDATE or an INSERT. The identity-server entry list is a single row that is read, changed in
 * memory, pruned of entries older than twelve hours or beyond a maximum count, and written back
 * whole.
 */
namespace Talmerex.VisualGuard.Security.SQLServer.CraftSystem.Entity
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using Microsoft.Data.SqlClient;
    using System.Text;
    using System.Linq;

    using Talmerex.VisualGuard.Security.Common;
    using Talmerex.VisualGuard.Security.CraftSystem.Entity;
    using Talmerex.VisualGuard.Security.PowerBuilder.DBComponentMapping;
    using Talmerex.VisualGuard.Security.PowerBuilder.PBLStructure;
    using Talmerex.VisualGuard.Security.Repository;
    using Talmerex.VisualGuard.Security.SQLServer.CraftSystem.Utils;
    using Talmerex.VisualGuard.Security.SQLServer.Repository;
    using Talmerex.VisualGuard.Security.MFA.Policy;

    /// <summary>
    /// This class is in charge of the retrieval of VGSQLServer repository datas.
    /// </summary>
    internal partial class VGSqlServerRepositoryDataEntityManager : VGSqlServerEntityManagerBase, VGIRepositoryDataInformationEntityManager
    {
        /// <summary>
        /// Row Id of the SMTP settings record; the getter and the updater must both use this exact
        /// key.
        /// </summary>
        private const string SMTPDATA = "smtpData";
        /// <summary>
        /// Row Id of the workflow-server record; it is used for both the lookup and the upsert.
        /// </summary>
        private const string WORKFLOWSERVERDATA = "workflowServerData";
        /// <summary>
        /// Row Id of a record whose LastModification column is its only meaningful payload; its
        /// Data column always receives a freshly built, empty object.
        /// </summary>
        private const string IdentityServerDetailsLastUpdatedDATA_Id = "identityServerDetailsLastUpdatedDATA";
        /// <summary>
        /// Value written to the Name column of that last-updated row on both insert and update.
        /// </summary>
        private const string IdentityServerDetailsLastUpdatedDATA_Name = "VGIdentityServerDetailsLastUpdatedDATA";
        /// <summary>
        /// Row Id of the single row that holds the whole serialized list of identity server
        /// entries.
        /// </summary>
        private const string IdentityServerList_Id = "identityServerEntriesDATA";
        /// <summary>
        /// Name column value written with the entry-list row on insert and on every rewrite.
        /// </summary>
        private const string IdentityServerList_Name = "VGIdentityServerEntriesDATA";
        /// <summary>
        /// Format for MFA policy row Ids, where {0} receives the policy Guid in its default
        /// hyphenated form, giving for example "VGMFAPolicy_" followed by 36 characters of hex
        /// digits and hyphens.
        /// </summary>
        private const string VGMFAPolicyData_Name = "VGMFAPolicy_{0}";


        /// <summary>
        /// Passed as the class argument to VGTrace.WriteVerbose when a policy lookup finds no row.
        /// </summary>
        private string ClassName
        {
            get { return "VGSqlServerRepositoryDataEntityManager"; }
        }


        private StringBuilder builder;

        /// <summary>
        /// Initializes a new instance of the <see cref="VGSqlServerRepositoryDataEntityManager"/> class.
        /// </summary>
        /// <param name="conn">repository sql server connection.</param>
        public VGSqlServerRepositoryDataEntityManager(VGSQLServerRepositoryConnection conn)
            : base(conn, false)
        {
        }

        /// <summary>
        /// Retrieves the repository data information item from the repository.
        /// </summary>
        /// <returns>The repository data information item on found; null otherwise.</returns>
        public VGIRepositoryDataInformation GetRepositoryDataInformation()
        {
            // Reads the fixed 'repositoryData' row; its Id is written inline, so the command needs
            // no parameters.
            using (var sqlCommand = this.Connection.CreateCommand())
            {
                sqlCommand.CommandText = "SELECT [LastModification], [Data] FROM [dbo].[vg_Repository] WHERE [Id] = 'repositoryData'";
                sqlCommand.CommandType = CommandType.Text;
                using (SqlDataReader dataReader = sqlCommand.ExecuteReader())
                {
                    // HasRows is checked first and then one Read is made, so only the first
                    // returned row is used.
                    if (dataReader.HasRows)
                    {
                        dataReader.Read();
                        // This time is taken from the LastModification column and not from the
                        // blob, so it is exactly the value that UpdateRepositoryDataInformation
                        // later compares in its WHERE clause.
                        DateTime TimeStamp = dataReader.GetDateTime(0);
                        var data = (byte[])dataReader[1];

                        VGIRepositoryDataInformation dataInfo = Deserialize<VGIRepositoryDataInformation>(data);
                        dataInfo.TimeStamp = TimeStamp;

                        return dataInfo;
                    }
                    else
                    {
                        // Unlike the SMTP and workflow getters, which return a default object, a
                        // missing repository-data row raises VGItemNotFoundException here.
                        throw VGTrace.TraceException(new VGItemNotFoundException(SR.ExceptionItemNotFound("repositoryData", "RepositoryDataInformation", ConnectionString)));
                    }
                }
            }
        }

        /// <summary>
        /// Create a repository data information in the repository.
        /// </summary>
        /// <param name="repository">The repository to create.</param>
        /// <returns>The repository newly created.</returns>
        public VGIRepositoryDataInformation CreateRepositoryDataInformation(VGIRepositoryDataInformation repository)
        {
            // Inserts the 'repositoryData' row with all five columns; the Id is passed as a
            // parameter here, although the other statements for this row write it inline.
            var commandText = @"INSERT INTO [dbo].[vg_Repository]
                ([Id]    ,[Version]     ,[Name]     ,[Data]     ,[LastModification])
            VALUES
                (@Id     ,@Version      ,@Name      ,@Data    ,@LastModification)";

            // The time is assigned before Serialize runs, so the blob and the LastModification
            // column hold the same value, and a later Update can match this row without reading it
            // again.
            DateTime now = Connection.GetNow();
            repository.TimeStamp = now;

            using (SqlCommand sqlCommand = Connection.CreateCommand())
            {
                sqlCommand.CommandType = CommandType.Text;
                sqlCommand.CommandText = commandText;

                sqlCommand.Parameters.Add(CreateInputParam("@Id", SqlDbType.NVarChar, "repositoryData"));
                // The Version column receives VersionForNewRepository, while the SMTP, workflow
                // and other records below write VGProductInformation.Version.
                sqlCommand.Parameters.Add(CreateInputParam("@Version", SqlDbType.NVarChar, VGProductInformation.VersionForNewRepository.ToString()));
                sqlCommand.Parameters.Add(CreateInputParam("@Name", SqlDbType.NVarChar, repository.Name));
                sqlCommand.Parameters.Add(CreateInputParam("@Data", SqlDbType.Image, Serialize(repository)));
                sqlCommand.Parameters.Add(CreateInputParam("@LastModification", SqlDbType.DateTime2, repository.TimeStamp));

                sqlCommand.ExecuteNonQuery();
            }

            return repository;
        }

        /// <summary>
        /// Update a repository data information in the repository.
        /// </summary>
        /// <param name="repository">The repository to update.</param>
        /// <returns>The repository updated.</returns>
        public VGIRepositoryDataInformation UpdateRepositoryDataInformation(VGIRepositoryDataInformation repository)
        {
            // The new time is fetched up front but is copied into the object only after the write
            // succeeds, so the WHERE clause still sees the old TimeStamp.
            DateTime now = Connection.GetNow();

            using (SqlCommand sqlCommand = Connection.CreateCommand())
            {
                sqlCommand.CommandType = CommandType.Text;
                // Optimistic concurrency: the row is changed only if its stored LastModification
                // still equals the TimeStamp the caller holds, which is the value set by Get,
                // Create or a previous Update.
                sqlCommand.CommandText = @"UPDATE [dbo].[vg_Repository]
                                   SET 
                                      [Version] = @Version
                                      ,[Name] = @Name
                                      ,[Data] = @Data
                                      ,[LastModification] = @NOW
                                 WHERE [Id] = 'repositoryData' AND [LastModification] = @LastModification ";

                sqlCommand.Parameters.Add(CreateInputParam("@Name", SqlDbType.NVarChar, repository.Name));
                sqlCommand.Parameters.Add(CreateInputParam("@Version", SqlDbType.NVarChar, VGProductInformation.VersionForNewRepository.ToString()));
                // Serialize runs while repository.TimeStamp still holds the old value, so the blob
                // carries the previous time. Readers do not depend on it, because
                // GetRepositoryDataInformation overwrites TimeStamp from the column.
                sqlCommand.Parameters.Add(CreateInputParam("@Data", SqlDbType.Image, Serialize(repository)));
                sqlCommand.Parameters.Add(CreateInputParam("@NOW", SqlDbType.DateTime2, now));
                sqlCommand.Parameters.Add(CreateInputParam("@LastModification", SqlDbType.DateTime2, repository.TimeStamp));

                // Zero affected rows means no 'repositoryData' row carries the caller's time,
                // because another writer changed it since it was read or because the row is
                // absent. Both cases are reported as VGConcurrencyException.
                if (sqlCommand.ExecuteNonQuery() == 0)
                {
                    throw VGTrace.TraceException(new VGConcurrencyException(SR.ExceptionConcurrency(repository.Name)));
                }

                // The object now carries the time just written. For example, read at T1, then
                // update: the row becomes T2 and TimeStamp becomes T2, so a second Update with the
                // same object matches T2 and succeeds.
                repository.TimeStamp = now;
            }

            return repository;
        }

        /// <summary>
        /// Get the statistic on the Repository entity.
        /// </summary>
        /// <returns><see cref="VGTableStatistic"/> containing stats about entity.</returns>
        public override VGTableStatistic GetStatistic()
        {
            // Statistic for the single 'repositoryData' row: a count, the latest modification, and
            // the server's current UTC time.
            VGTableStatistic statistic;

            using (var sqlCommand = Connection.CreateCommand())
            {
                sqlCommand.CommandType = CommandType.Text;
                // An aggregate without GROUP BY always returns exactly one row, even when nothing
                // matches. NOLOCK reads without taking shared locks, so the figures may include
                // uncommitted changes.
                sqlCommand.CommandText = string.Format(
                    "SELECT count([Id]), MAX([LastModification]), GETUTCDATE() FROM [dbo].[vg_Repository] WITH (NOLOCK) where [Id] = 'repositoryData' ");

                // SequentialAccess requires columns to be read in rising ordinal order; both
                // branches below keep that order, 0 then 2, or 0 then 1 then 2.
                using (SqlDataReader dataReader = sqlCommand.ExecuteReader(CommandBehavior.SequentialAccess))
                {
                    if (dataReader.HasRows)
                    {
                        dataReader.Read();

                        // COUNT returns int; boxing it to int? lets the comparison below work
                        // without a null check.
                        int? count = (int?)dataReader[0];
                        // With no matching row, MAX returns NULL and casting column 1 would fail,
                        // so the server's current time is used for both dates.
                        if (count == 0)
                        {
                            DateTime timestamp = (DateTime)dataReader[2];

                            statistic = new VGTableStatistic(0, timestamp, timestamp);
                        }
                        else
                        {
                        	// At least one row exists here, so MAX is not NULL and the nullable
                        	// casts hold values.
                        	DateTime? lastModification = (DateTime?)dataReader[1];
                        	DateTime? now = (DateTime?)dataReader[2];

                            statistic = new VGTableStatistic(count.GetValueOrDefault(), lastModification.GetValueOrDefault(), now.GetValueOrDefault());
                        }
                    }
                    else
                    {
                        // Fallback used only if the reader reports no rows at all; both dates are
                        // set to VGTableStatistic.MinValue.
                        statistic = new VGTableStatistic(0, VGTableStatistic.MinValue, VGTableStatistic.MinValue);
                    }
                }
            }

            return statistic;
        }

        /// <summary>
        /// Returns true when at least one row has the given Id; the save methods use it to choose
        /// between UPDATE and INSERT.
        /// </summary>
        private bool IsRepositoryDataExists(string id)
        {
            bool result;
            using (var sqlCommand = Connection.CreateCommand())
            {
                sqlCommand.CommandText = "SELECT COUNT([Id]) FROM [dbo].[vg_Repository] WHERE [Id] = @Id";
                sqlCommand.CommandType = CommandType.Text;
                sqlCommand.Parameters.Add(CreateInputParam("@Id", SqlDbType.NVarChar, id));
                // COUNT always yields an int, never NULL, so unboxing the scalar works even when
                // no row matches.
                int res = (int)sqlCommand.ExecuteScalar();
                result = res > 0 ? true : false;
            }
            return result;
        }

		/// <summary>
        /// Get the smtp data information item from the repository.
        /// </summary>
        /// <returns>The smtp data information item on found; a default instance otherwise.</returns>
        public VGSmtpDataInformation GetSmtpDataInformation()
        {
            // Any failure, including a deserialization error, is passed to VGTrace.TraceException
            // and the result is thrown again.
            try
            {
                byte[] data;
                DateTime lastModification;
                using (var sqlCommand = Connection.CreateCommand())
                {
                    // Parameterised lookup by the SMTP row Id; only the first returned row is
                    // read.
                    sqlCommand.CommandText = "SELECT [LastModification], [Data] FROM [dbo].[vg_Repository] WHERE [Id] = @Id";
                    sqlCommand.CommandType = CommandType.Text;
                    sqlCommand.Parameters.Add(CreateInputParam("@Id", SqlDbType.NVarChar, SMTPDATA));

                    using (SqlDataReader reader = sqlCommand.ExecuteReader())
                    {
                        if (reader.HasRows)
                        {
                            reader.Read();
                            lastModification = reader.GetDateTime(0);
                            // The blob is copied into a local variable so that deserialization
                            // happens after the reader and command are disposed.
                            data = (byte[])reader[1];
                        }
                        else
                        {
                            //No data in DB. Return default structure 
                            return new VGSmtpDataInformation();
                        }
                    }
                }
                var dataInfo = Deserialize<VGSmtpDataInformation>(data);
                // TimeStamp is taken from the column, so a default object returned for a missing
                // row keeps the default value of its own TimeStamp.
                dataInfo.TimeStamp = lastModification;
                return dataInfo;
            }
            catch (Exception ex)
            {
                throw VGTrace.TraceException(ex);
            }
        }

		/// <summary>
		/// Update the smtp data information item
		/// </summary>
		/// <param name="smtpData">The information of VGSmtpData</param>
		public void UpdateSmtpDataInformation(VGSmtpDataInformation smtpData)
		{
			// The existence check is a separate round trip made before the write command is built;
			// its result decides the SQL text further down.
			bool isRepositoryDataExists = IsRepositoryDataExists(SMTPDATA);
			// The time is set before Serialize so the blob and the LastModification column agree.
			smtpData.TimeStamp = Connection.GetNow();

			using (var sqlCommand = Connection.CreateCommand())
			{
				sqlCommand.CommandType = CommandType.Text;
				// All five parameters are added before the SQL text is chosen; the UPDATE and the
				// INSERT use the same parameter names, so one parameter set serves both.
				sqlCommand.Parameters.Add(CreateInputParam("@Id", SqlDbType.NVarChar, SMTPDATA));
				sqlCommand.Parameters.Add(CreateInputParam("@Data", SqlDbType.Image, Serialize(smtpData)));
				sqlCommand.Parameters.Add(CreateInputParam("@LastModification", SqlDbType.DateTime2, smtpData.TimeStamp));
				sqlCommand.Parameters.Add(CreateInputParam("@Name", SqlDbType.NVarChar, "VGSmtpData"));
				sqlCommand.Parameters.Add(CreateInputParam("@Version", SqlDbType.NVarChar, VGProductInformation.Version.ToString()));

				// There is no LastModification comparison here, unlike
				// UpdateRepositoryDataInformation, so the UPDATE overwrites whatever is stored.
				if (isRepositoryDataExists)
				{
					sqlCommand.CommandText = @"UPDATE [dbo].[vg_Repository]
                                   SET                                       
                                      [Data] = @Data, 
                                      [LastModification] = @LastModification,
                                      [Name]= @Name,
                                      [Version] = @Version 
                                      WHERE [Id] = @Id";
				}
				else
				{
					sqlCommand.CommandText = @"INSERT INTO [dbo].[vg_Repository]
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
				// A single statement writes the row, and nothing is returned; the caller's object
				// already carries the new TimeStamp.
				sqlCommand.ExecuteNonQuery();
			}
		}

		/// <summary>
        /// Get the workFlowServer data information item from the repository.
        /// </summary>
        /// <returns>The workFlowServer data information item on found; a default instance otherwise.</returns>
        public VGWorkFlowServerDataInformation GetWorkFlowServerData()
        {
            // Same lookup pattern as the SMTP getter, but without the trace-and-rethrow wrapper,
            // so exceptions propagate as thrown.
            using (var sqlCommand = Connection.CreateCommand())
            {
                sqlCommand.CommandText = "SELECT [LastModification], [Data] FROM [dbo].[vg_Repository] WHERE [Id] = @Id";
                sqlCommand.CommandType = CommandType.Text;
                sqlCommand.Parameters.Add(CreateInputParam("@Id", SqlDbType.NVarChar, WORKFLOWSERVERDATA));

                using (SqlDataReader dataReader = sqlCommand.ExecuteReader()) 
                {
                    if (!dataReader.HasRows)
                    {
                        //No data in DB. Return default structure 
                        return new VGWorkFlowServerDataInformation();
                    }
                   
                    // After the HasRows check, exactly one Read is done, and only the first row's
                    // columns are used.
                    dataReader.Read();
                    DateTime lastModification = dataReader.GetDateTime(0);
                    var data = (byte[])dataReader[1];
                    VGWorkFlowServerDataInformation dataInfo = this.Deserialize<VGWorkFlowServerDataInformation>(data);
                    // The column time replaces any time held in the deserialized blob.
                    dataInfo.TimeStamp = lastModification;

                    return dataInfo;
                }
            }
        }
        
		/// <summary>
		/// Update the work flow server data
		/// </summary>
		/// <param name="workFlowServerData">The information of VGWorkFlowServerData</param>
		public void UpdateWorkFlowServerData(VGWorkFlowServerDataInformation workFlowServerData)
		{
			// Same check-then-write pattern as UpdateSmtpDataInformation, applied to the
			// workflow-server row.
			bool dataExists = IsRepositoryDataExists(WORKFLOWSERVERDATA);
			// Set before serialization so the stored blob and column carry the same time.
			workFlowServerData.TimeStamp = Connection.GetNow();
			using (var sqlCommand = this.Connection.CreateCommand())
			{
				sqlCommand.CommandType = CommandType.Text;
				sqlCommand.Parameters.Add(this.CreateInputParam("@Id", SqlDbType.NVarChar, WORKFLOWSERVERDATA));
				sqlCommand.Parameters.Add(this.CreateInputParam("@Name", SqlDbType.NVarChar, "VGWorkFlowServerData"));
				sqlCommand.Parameters.Add(this.CreateInputParam("@Version", SqlDbType.NVarChar, VGProductInformation.Version.ToString()));
				sqlCommand.Parameters.Add(this.CreateInputParam("@Data", SqlDbType.Image, this.Serialize(workFlowServerData)));
				sqlCommand.Parameters.Add(this.CreateInputParam("@LastModification", SqlDbType.DateTime2, workFlowServerData.TimeStamp));
				// The UPDATE here lists Version before Name, which has no effect because the
				// parameters are bound by name.
				if(dataExists)
				{
					sqlCommand.CommandText = @"UPDATE [dbo].[vg_Repository]
                                   SET                                       
                                      [Data] = @Data, 
                                      [LastModification] = @LastModification,
                                      [Version] = @Version,
                                      [Name] = @Name                                     
                                      WHERE [Id] = @Id";
				}
				else
				{
					sqlCommand.CommandText = @"INSERT INTO [dbo].[vg_Repository]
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

				sqlCommand.ExecuteNonQuery();
			}
		}

        /// <summary>
        /// Gets the last update time for ServerEntries
        /// </summary>
        public DateTime GetIdentityServerDetailsLastUpdated()
        {
            // Only the LastModification column is used; Data is selected but never read.
            using (var sqlCommand = this.Connection.CreateCommand())
            {
                sqlCommand.CommandText = "SELECT [LastModification], [Data] FROM [dbo].[vg_Repository] WHERE [Id] = @Id";
                sqlCommand.CommandType = CommandType.Text;
                sqlCommand.Parameters.Add(this.CreateInputParam("@Id", SqlDbType.NVarChar, IdentityServerDetailsLastUpdatedDATA_Id));

                using (SqlDataReader dataReader = sqlCommand.ExecuteReader())
                {
                    if (!dataReader.HasRows)
                    {
                        // When the row has never been written, DateTime.MinValue is returned,
                        // which sorts before any stored time.
                        return DateTime.MinValue;
                    }

                    dataReader.Read();
                    // Column 0 is LastModification, the time written by
                    // UpdateIdentityServerDetailsLastUpdatedData.
                    return dataReader.GetDateTime(0);
                }
            }
        }

        /// <summary>
        /// Sets the last update time for ServerEntries to now
        /// </summary>
        public void UpdateIdentityServerDetailsLastUpdatedData()
        {
            // The stored time is the only useful content of this record, so calling this method
            // just moves the row's LastModification to the current server time.
            bool dataExists = IsRepositoryDataExists(IdentityServerDetailsLastUpdatedDATA_Id);

            // The time comes from Connection.GetNow, so it follows the same clock as every other
            // LastModification written here.
            DateTime now = Connection.GetNow();
           
            using (var sqlCommand = this.Connection.CreateCommand())
            {
                sqlCommand.CommandType = CommandType.Text;
                sqlCommand.Parameters.Add(this.CreateInputParam("@Id", SqlDbType.NVarChar, IdentityServerDetailsLastUpdatedDATA_Id));
                sqlCommand.Parameters.Add(this.CreateInputParam("@Name", SqlDbType.NVarChar, IdentityServerDetailsLastUpdatedDATA_Name));
                sqlCommand.Parameters.Add(this.CreateInputParam("@Version", SqlDbType.NVarChar, VGProductInformation.Version.ToString()));
                sqlCommand.Parameters.Add(this.CreateInputParam("@LastModification", SqlDbType.DateTime2, now));

                // Both branches serialize a fresh, empty
                // VGIdentityServerLastUpdateDataInformation, because the Data column still needs a
                // value; only the SQL text differs.
                if (dataExists)
                {
                    var empty = new VGIdentityServerLastUpdateDataInformation();
                    sqlCommand.Parameters.Add(this.CreateInputParam("@Data", SqlDbType.Image, this.Serialize(empty)));
                    sqlCommand.CommandText = @"UPDATE [dbo].[vg_Repository]
                                   SET                                       
                                      [Data] = @Data, 
                                      [LastModification] = @LastModification,
                                      [Version] = @Version,
                                      [Name] = @Name                                     
                                      WHERE [Id] = @Id";
                }
                else
                {
                    var empty = new VGIdentityServerLastUpdateDataInformation();
                    sqlCommand.Parameters.Add(this.CreateInputParam("@Data", SqlDbType.Image, this.Serialize(empty)));
                    sqlCommand.CommandText = @"INSERT INTO [dbo].[vg_Repository]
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
                sqlCommand.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Gets the entries of all currently running IdentityServer services from the database.
        /// </summary>
        public VGIdentityServeryEntryList GetIdentityServerEntryList()
        {
            // Any exception, whether from the connection, the read or deserialization, is
            // swallowed and turned into null, the same result as a missing row, so callers cannot
            // tell the two apart.
            try
            {
                using (var sqlCommand = this.Connection.CreateCommand())
                {
                    sqlCommand.CommandText = "SELECT [LastModification], [Data] FROM [dbo].[vg_Repository] WHERE [Id] = @Id";
                    sqlCommand.CommandType = CommandType.Text;
                    sqlCommand.Parameters.Add(this.CreateInputParam("@Id", SqlDbType.NVarChar, IdentityServerList_Id));

                    using (SqlDataReader dataReader = sqlCommand.ExecuteReader())
                    {
                        if (!dataReader.HasRows)
                        {
                            // A null result means no list has been stored;
                            // UpdateIdentityServerEntry reacts by inserting a new row.
                            return null;
                        }

                        dataReader.Read();
                        DateTime lastModification = dataReader.GetDateTime(0);
                        var data = (byte[])dataReader[1];
                        VGIdentityServeryEntryList dataInfo = this.Deserialize<VGIdentityServeryEntryList>(data);
                        // TimeStamp is set from the column; LastUpdated comes from the blob as
                        // serialized.
                        dataInfo.TimeStamp = lastModification;

                        return dataInfo;
                    }
                }
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Adds a new IdentityServer entry to the list of currently running IdentityServer services or update the 
        /// entry if it already exists. Clean up the list at the same time, removing the old entries. 
        /// </summary>
        /// <param name="identityServerEntry">The IdentityServer entry to update/insert</param>
        public void UpdateIdentityServerEntry(VGIdentityServeryEntry identityServerEntry)
        {
            // One server time is used for the entry, the list's TimeStamp and LastUpdated, the
            // LastModification column and the twelve-hour cutoff, so all of them agree.
            DateTime now = Connection.GetNow();
            // The list is read here and written back later by a separate command; every change
            // between the two steps is made only to this in-memory copy.
            VGIdentityServeryEntryList identityServerEntries = GetIdentityServerEntryList();
            // A null list, whether missing or unreadable, leads to the INSERT branch, which stores
            // a new list containing only the caller's entry.
            if (identityServerEntries == null)
            {
                // The cache does not exist. Create it and populate with the client.
                identityServerEntries = new VGIdentityServeryEntryList();
                identityServerEntries.LastUpdated = now;
                identityServerEntries.TimeStamp = now;

                using (var sqlCommand = this.Connection.CreateCommand())
                {
                    sqlCommand.CommandType = CommandType.Text;
                    sqlCommand.Parameters.Add(this.CreateInputParam("@Id", SqlDbType.NVarChar, IdentityServerList_Id));
                    sqlCommand.Parameters.Add(this.CreateInputParam("@Name", SqlDbType.NVarChar, IdentityServerList_Name));
                    sqlCommand.Parameters.Add(this.CreateInputParam("@Version", SqlDbType.NVarChar, VGProductInformation.Version.ToString()));
                    sqlCommand.Parameters.Add(this.CreateInputParam("@LastModification", SqlDbType.DateTime2, now));

                    // The caller's own object is stamped and added to the list, and this path does
                    // not run the cleanup.
                    identityServerEntry.LastModification = now;
                    identityServerEntries.ServerEntries.Add(identityServerEntry);
                    sqlCommand.Parameters.Add(this.CreateInputParam("@Data", SqlDbType.Image, this.Serialize(identityServerEntries)));
                    sqlCommand.CommandText = @"INSERT INTO [dbo].[vg_Repository]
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
                    sqlCommand.ExecuteNonQuery();
                }
            }
            else
            {
                // The cache already exist. Check if the client entry exists and update it, add it otherwise.
                VGIdentityServeryEntry entry = identityServerEntries.ServerEntries.Find(x => x.Id == identityServerEntry.Id && x.InstanceId == identityServerEntry.InstanceId);

                if (entry != null)
                {
                    // For an existing entry only Url, Name and LastModification are refreshed; its
                    // Id and InstanceId stay the same.
                    entry.Url = identityServerEntry.Url;
                    entry.Name = identityServerEntry.Name;
                    // Update lastusage etc
                    entry.LastModification = now;
                }
                else
                {
                    // The new entry copies five fields from the caller's object instead of storing
                    // the caller's instance, as the insert branch does.
                    var newEntry = new VGIdentityServeryEntry();
                    newEntry.Id = identityServerEntry.Id;
                    newEntry.InstanceId = identityServerEntry.InstanceId;
                    newEntry.Name = identityServerEntry.Name;
                    newEntry.Url = identityServerEntry.Url;
                    newEntry.LastModification = now;
                    identityServerEntries.ServerEntries.Add(newEntry);
                }

                // Cleanup runs after the upsert, so the entry just touched has LastModification
                // equal to now and always passes the twelve-hour filter.
                identityServerEntries = CleanupIdentityServerEntries(now, identityServerEntries);
                identityServerEntries.TimeStamp = now;
                // LastUpdated and TimeStamp both become the same server time that is written to
                // the column.
                identityServerEntries.LastUpdated = now;

                // Rewrite the cache
                using (var sqlCommand = this.Connection.CreateCommand())
                {
                    sqlCommand.CommandType = CommandType.Text;
                    sqlCommand.Parameters.Add(this.CreateInputParam("@Id", SqlDbType.NVarChar, IdentityServerList_Id));
                    sqlCommand.Parameters.Add(this.CreateInputParam("@Name", SqlDbType.NVarChar, IdentityServerList_Name));
                    sqlCommand.Parameters.Add(this.CreateInputParam("@Version", SqlDbType.NVarChar, VGProductInformation.Version.ToString()));
                    sqlCommand.Parameters.Add(this.CreateInputParam("@LastModification", SqlDbType.DateTime2, now));
                    sqlCommand.Parameters.Add(this.CreateInputParam("@Data", SqlDbType.Image, this.Serialize(identityServerEntries)));
                    // UPDATE without an existence check, because the list was just read from this
                    // same row.
                    sqlCommand.CommandText = @"UPDATE [dbo].[vg_Repository]
                                   SET                                       
                                      [Data] = @Data, 
                                      [LastModification] = @LastModification,
                                      [Version] = @Version,
                                      [Name] = @Name                                     
                                      WHERE [Id] = @Id";

                    sqlCommand.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Prunes the list in place and returns the same list object with a replaced ServerEntries
        /// collection. The now argument must come from the same clock as the stored
        /// LastModification values.
        /// </summary>
        internal VGIdentityServeryEntryList CleanupIdentityServerEntries(DateTime now, VGIdentityServeryEntryList identityServerEntries)
        {
            // This is the most recent entry, taken before any filtering. It is the one re-added below
            // when every entry has expired.
            VGIdentityServeryEntry lastClient = identityServerEntries.ServerEntries.OrderByDescending(x => x.LastModification).FirstOrDefault();

            // Remove older 
            DateTime expired = now.AddHours(-12d);
            // Entries are kept when LastModification is at or after the cutoff. For example, with
            // now at 20:00 the cutoff is 08:00: an entry stamped 07:59 is dropped, and one stamped
            // exactly 08:00 is kept.
            identityServerEntries.ServerEntries = identityServerEntries.ServerEntries.FindAll(x => x.LastModification >= expired).ToList();

            // Not more than VGIdentityServeryEntryList.MAXCOUNT clients
            if (identityServerEntries.ServerEntries.Count > VGIdentityServeryEntryList.MAXCOUNT)
            {
                // OrderByDescending is stable, so among entries with equal times the one that
                // comes earlier in the list is kept first.
                identityServerEntries.ServerEntries = identityServerEntries.ServerEntries.OrderByDescending(pair => pair.LastModification).Take(VGIdentityServeryEntryList.MAXCOUNT).ToList();
            }

            // This is done to make sure at least one entry is present in the cache
            if (identityServerEntries.ServerEntries != null && identityServerEntries.ServerEntries.Count == 0 && lastClient != null)
            {
                // lastClient may be older than twelve hours. For example, if every entry is 13
                // hours old, the list ends up holding just the newest of them.
                identityServerEntries.ServerEntries.Add(lastClient);
            }

            return identityServerEntries;
        }

        /// <summary>
        /// Runs a clean up for the list of currently running IdentityServer services.
        /// </summary>
        public void RefreshIdentityServerEntries()
        {
            // Same time source and read step as UpdateIdentityServerEntry, but no entry is added;
            // only expiry and the count cap are applied.
            DateTime now = Connection.GetNow();
            VGIdentityServeryEntryList identityServerEntries = GetIdentityServerEntryList();

            // When no list is stored or it could not be read, nothing is written, so this method
            // never creates the row.
            if (identityServerEntries == null)
            {
                return;
            }

            // Cleanup may re-add the newest expired entry, so the rewritten list is never empty if
            // it held at least one entry before.
            identityServerEntries = CleanupIdentityServerEntries(now, identityServerEntries);
            identityServerEntries.TimeStamp = now;
            identityServerEntries.LastUpdated = now;

            // Rewrite the cache
            using (var sqlCommand = this.Connection.CreateCommand())
            {
                sqlCommand.CommandType = CommandType.Text;
                sqlCommand.Parameters.Add(this.CreateInputParam("@Id", SqlDbType.NVarChar, IdentityServerList_Id));
                sqlCommand.Parameters.Add(this.CreateInputParam("@Name", SqlDbType.NVarChar, IdentityServerList_Name));
                sqlCommand.Parameters.Add(this.CreateInputParam("@Version", SqlDbType.NVarChar, VGProductInformation.Version.ToString()));
                sqlCommand.Parameters.Add(this.CreateInputParam("@LastModification", SqlDbType.DateTime2, now));
                sqlCommand.Parameters.Add(this.CreateInputParam("@Data", SqlDbType.Image, this.Serialize(identityServerEntries)));
                // UPDATE only; the row is known to exist because the list was just read from it.
                sqlCommand.CommandText = @"UPDATE [dbo].[vg_Repository]
                                   SET                                       
                                      [Data] = @Data, 
                                      [LastModification] = @LastModification,
                                      [Version] = @Version,
                                      [Name] = @Name                                     
                                      WHERE [Id] = @Id";

                sqlCommand.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// The structure's Id is used both as the row key and as the Name column, so saving two
        /// structures with different Ids creates two rows.
        /// </summary>
        public void SavePBTargetStruture(VGPBTargetStructureInformation targetStructureInfo)
        {
            // The existence check on the structure's own Id decides between UPDATE and INSERT
            // through GetCommandText.
            bool isDataExists = this.IsRepositoryDataExists(targetStructureInfo.Id);
            // The time is set before serialization so the blob and column match; the caller's
            // object keeps this new time.
            targetStructureInfo.TimeStamp = Connection.GetNow();
            using (var sqlCommand = this.Connection.CreateCommand())
            {
                sqlCommand.CommandType = CommandType.Text;
                sqlCommand.Parameters.Add(this.CreateInputParam("@Id", SqlDbType.NVarChar, targetStructureInfo.Id));
                sqlCommand.Parameters.Add(this.CreateInputParam("@Data", SqlDbType.Image, this.Serialize(targetStructureInfo)));
                sqlCommand.Parameters.Add(this.CreateInputParam("@LastModification", SqlDbType.DateTime2, targetStructureInfo.TimeStamp));
                sqlCommand.Parameters.Add(this.CreateInputParam("@Name", SqlDbType.NVarChar, targetStructureInfo.Id));
                sqlCommand.Parameters.Add(this.CreateInputParam("@Version", SqlDbType.NVarChar, VGProductInformation.Version.ToString()));
                // GetCommandText returns SQL that uses the five parameters already added above.
                sqlCommand.CommandText = this.GetCommandText(isDataExists);
                sqlCommand.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Returns null when no row has this Id, whereas the SMTP and workflow getters return a
        /// default object in that case; other failures are traced and thrown again.
        /// </summary>
        public VGPBTargetStructureInformation GetVGPBTargetStructureInformation(string id)
        {
            try
            {
                byte[] data;
                DateTime lastModification;
                using (var sqlCommand = Connection.CreateCommand())
                {
                    sqlCommand.CommandText = "SELECT [LastModification], [Data] FROM [dbo].[vg_Repository] WHERE [Id] = @Id";
                    sqlCommand.CommandType = CommandType.Text;
                    sqlCommand.Parameters.Add(CreateInputParam("@Id", SqlDbType.NVarChar, id));
                    
                    using (SqlDataReader reader = sqlCommand.ExecuteReader())
                    {
                        if (reader.HasRows)
                        {
                            reader.Read();
                            lastModification = reader.GetDateTime(0);
                            // The blob is copied out so that deserialization runs after the reader
                            // and command are closed.
                            data = (byte[])reader[1];
                        }
                        else
                        {
                            return null;
                        }
                    }
                }
                var dataInfo = Deserialize<VGPBTargetStructureInformation>(data);
                // TimeStamp comes from the row's LastModification column.
                dataInfo.TimeStamp = lastModification;
                return dataInfo;
            }
            catch (Exception ex)
            {
                throw VGTrace.TraceException(ex);
            }
        }

        /// <summary>
        /// Same save pattern as SavePBTargetStruture: the mapping's Id serves as both row key and
        /// Name, and the existence check picks UPDATE or INSERT.
        /// </summary>
        public void SaveDBItemsToComponentsMapping(VGPBPSDBItemsToComponentsMappingsInformation componentMappings)
        {
            bool isDataExists = this.IsRepositoryDataExists(componentMappings.Id);

            // Set before Serialize so the stored blob and the LastModification column carry the
            // same time.
            componentMappings.TimeStamp = Connection.GetNow();
            using (var sqlCommand = this.Connection.CreateCommand())
            {
                sqlCommand.CommandType = CommandType.Text;
                sqlCommand.Parameters.Add(this.CreateInputParam("@Id", SqlDbType.NVarChar, componentMappings.Id));
                sqlCommand.Parameters.Add(this.CreateInputParam("@Data", SqlDbType.Image, this.Serialize(componentMappings)));
                sqlCommand.Parameters.Add(this.CreateInputParam("@LastModification", SqlDbType.DateTime2, componentMappings.TimeStamp));
                sqlCommand.Parameters.Add(this.CreateInputParam("@Name", SqlDbType.NVarChar, componentMappings.Id));
                sqlCommand.Parameters.Add(this.CreateInputParam("@Version", SqlDbType.NVarChar, VGProductInformation.Version.ToString()));
                // GetCommandText returns SQL that expects the five parameters above to be present.
                sqlCommand.CommandText = this.GetCommandText(isDataExists);
                sqlCommand.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Lookup by the given row Id; null is returned when no row exists, and other failures are
        /// traced and thrown again.
        /// </summary>
        public VGPBPSDBItemsToComponentsMappingsInformation GetDBItemsToComponentsMapping(string id)
        {
            try
            {
                byte[] data;
                DateTime lastModification;
                using (var sqlCommand = Connection.CreateCommand())
                {
                    sqlCommand.CommandText = "SELECT [LastModification], [Data] FROM [dbo].[vg_Repository] WHERE [Id] = @Id";
                    sqlCommand.CommandType = CommandType.Text;
                    sqlCommand.Parameters.Add(CreateInputParam("@Id", SqlDbType.NVarChar, id));

                    using (SqlDataReader reader = sqlCommand.ExecuteReader())
                    {
                        if (reader.HasRows)
                        {
                            reader.Read();
                            lastModification = reader.GetDateTime(0);
                            data = (byte[])reader[1];
                        }
                        else
                        {
                            return null;
                        }
                    }
                }

                // Deserialization runs only after the command and reader are disposed; the blob
                // was copied into a local variable first.
                var dataInfo = Deserialize<VGPBPSDBItemsToComponentsMappingsInformation>(data);
                dataInfo.TimeStamp = lastModification;

                return dataInfo;
            }
            catch (Exception ex)
            {
                throw VGTrace.TraceException(ex);
            }
        }

        /// <summary>
        /// The Guid is turned into a row Id with the VGMFAPolicy_ format, so only policies saved by
        /// SetMFAPolicy, which uses the same format, are found.
        /// </summary>
        public VGIMFAPolicyInformation GetMFAPolicy(Guid id)
        {
            try
            {
                byte[] data;
                DateTime lastModification;
                // Guid formatting in the default form gives lowercase hex with hyphens, matching
                // what SetMFAPolicy writes through the same format string.
                var idString = string.Format(VGMFAPolicyData_Name, id);
                using (var sqlCommand = Connection.CreateCommand())
                {
                    sqlCommand.CommandText = "SELECT [LastModification], [Data] FROM [dbo].[vg_Repository] WHERE [Id] = @Id";
                    sqlCommand.CommandType = CommandType.Text;
                    sqlCommand.Parameters.Add(CreateInputParam("@Id", SqlDbType.NVarChar, idString));
                    using (SqlDataReader reader = sqlCommand.ExecuteReader())
                    {
                        if (reader.HasRows)
                        {
                            reader.Read();
                            lastModification = reader.GetDateTime(0);
                            data = (byte[])reader[1];
                        }
                        else
                        {
                            // A missing policy is logged at verbose level with the full row Id and
                            // reported as null instead of an exception.
                            VGTrace.WriteVerbose("Could not find MFA policy by Id: " + idString, ClassName, "GetMFAPolicy");
                            return null;
                        }
                    }
                }
                // The blob is deserialized as the interface type, and TimeStamp is then taken from
                // the column.
                var dataInfo = Deserialize<VGIMFAPolicyInformation>(data);
                dataInfo.TimeStamp = lastModification;
                return dataInfo;
            }
            catch (Exception ex)
            {
                throw VGTrace.TraceException(ex);
            }
        }

        public void SetMFAPolicy(VGIMFAPolicyInformation mfaPolicy)
        {
            try
            {
                // The row Id is built from the policy's own Id, the same way GetMFAPolicy builds
                // it, so saving and then reading with that Guid find the same row.
                var idString = string.Format(VGMFAPolicyData_Name, mfaPolicy.Id);
                bool dataExists = this.IsRepositoryDataExists(idString);
                // The time is set before Serialize so the blob and the LastModification column
                // match.
                mfaPolicy.TimeStamp = Connection.GetNow();
                using (var sqlCommand = this.Connection.CreateCommand())
                {
                    // Parameters are added before the command text is set;
                    // SetRepositoryDataCommand sets only CommandType and CommandText, so the order
                    // does not matter as long as both happen before execution.
                    sqlCommand.Parameters.Add(this.CreateInputParam("@Id", SqlDbType.NVarChar, idString));
                    sqlCommand.Parameters.Add(this.CreateInputParam("@Data", SqlDbType.Image, this.Serialize(mfaPolicy)));
                    sqlCommand.Parameters.Add(this.CreateInputParam("@LastModification", SqlDbType.DateTime2, mfaPolicy.TimeStamp));
                    sqlCommand.Parameters.Add(this.CreateInputParam("@Name", SqlDbType.NVarChar, idString));
                    sqlCommand.Parameters.Add(this.CreateInputParam("@Version", SqlDbType.NVarChar, VGProductInformation.Version.ToString()));
                    // This fills in CommandType and the UPDATE or INSERT text that match the
                    // existence check made above.
                    SetRepositoryDataCommand(sqlCommand, dataExists);
                    sqlCommand.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                throw VGTrace.TraceException(ex);
            }
        }

        private string GetCommandText(bool isExists)
        {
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

            // INSERT of all five columns, used when the COUNT check found no row with the Id.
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

        /// <summary>
        /// Sets the command type and the update or insert text of a repository data command.
        /// </summary>
        /// <param name="cmd">The command to set up.</param>
        /// <param name="dataExists">True to update an existing row; false to insert a new one.</param>
        private void SetRepositoryDataCommand(SqlCommand cmd, bool dataExists)
        {
            try
            {
                // CommandType is set here, so callers that use this helper do not need to set it
                // themselves.
                cmd.CommandType = CommandType.Text;
                // The SQL text is the same as what GetCommandText returns for the same flag.
                if (dataExists)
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
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
