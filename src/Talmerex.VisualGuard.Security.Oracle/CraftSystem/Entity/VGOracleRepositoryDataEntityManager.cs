/*
 * Stores repository-wide settings as keyed rows of one table, each row holding a serialized blob
 * plus its Id, Name, Version and LastModification. Every getter goes through ReadEntry,
 * deserializes the blob and then overwrites the object's TimeStamp with the row's LastModification
 * column. Every setter stamps the object with the database clock from Connection.GetNow and writes
 * it through WriteEntry, which updates or inserts. The repository-data row is the exception: it
 * has its own insert and an update guarded by the stored timestamp. The identity-server list is
 * read, merged with the caller's entry, pruned of stale entries and written back as a whole.
 */
namespace Talmerex.VisualGuard.Security.Oracle.CraftSystem.Entity
{
    using System;
    using System.Linq;
    using Talmerex.VisualGuard.Security.Common;
    using Talmerex.VisualGuard.Security.CraftSystem.Entity;
    using Talmerex.VisualGuard.Security.MFA.Policy;
    using Talmerex.VisualGuard.Security.Oracle.CraftSystem.Utils;
    using Talmerex.VisualGuard.Security.Oracle.Repository;
    using Talmerex.VisualGuard.Security.PowerBuilder.DBComponentMapping;
    using Talmerex.VisualGuard.Security.PowerBuilder.PBLStructure;
    using Talmerex.VisualGuard.Security.Repository;
    using global::Oracle.ManagedDataAccess.Client;

    /// <summary>
    /// Repository-wide data kept as rows of vg_Repository, one a key (repository data, SMTP settings, workflow server
    /// settings, identity-server list, PowerBuilder structures, MFA policies), each a serialized Data blob; the Oracle form
    /// of the SQL Server repository's VGSqlServerRepositoryDataEntityManager.
    /// </summary>
    internal class VGOracleRepositoryDataEntityManager : VGOracleEntityManagerBase, VGIRepositoryDataInformationEntityManager
    {
        private const string RepositoryTable = "vg_Repository";
        private const string REPOSITORYDATA = "repositoryData";
        private const string SMTPDATA = "smtpData";
        private const string WORKFLOWSERVERDATA = "workflowServerData";
        /// <summary>
        /// Each of these keys has a pair of constants: the _Id value is the row's Id and the _Name
        /// value is stored in its Name column.
        /// </summary>
        private const string IdentityServerDetailsLastUpdatedDATA_Id = "identityServerDetailsLastUpdatedDATA";
        private const string IdentityServerDetailsLastUpdatedDATA_Name = "VGIdentityServerDetailsLastUpdatedDATA";
        private const string IdentityServerList_Id = "identityServerEntriesDATA";
        private const string IdentityServerList_Name = "VGIdentityServerEntriesDATA";
        /// <summary>
        /// Formatted with a policy Guid, e.g. "VGMFAPolicy_" plus a 36-character Guid, giving 48
        /// characters, which fits the 50-character Id parameter.
        /// </summary>
        private const string VGMFAPolicyData_Name = "VGMFAPolicy_{0}";

        internal VGOracleRepositoryDataEntityManager(VGOracleRepositoryConnection conn)
            : base(conn, false)
        {
        }

        /// <summary>Reads the row of the given key: its LastModification and Data; false when there is none.</summary>
        private bool ReadEntry(string id, out DateTime lastModification, out byte[] data)
        {
            // The out values are set before the query, so a false return still leaves callers with
            // DateTime.MinValue and a null array.
            lastModification = DateTime.MinValue;
            data = null;
            using (OracleCommand cmd = Connection.CreateCommand())
            {
                cmd.CommandText = PrepareSql("SELECT \"LastModification\", \"Data\" FROM {0} WHERE \"Id\" = :p_Id", RepositoryTable);
                cmd.Parameters.Add(CreateInputParam("p_Id", OracleDbType.NVarchar2, 50, id));
                using (OracleDataReader reader = cmd.ExecuteReader())
                {
                    if (!reader.Read())
                    {
                        return false;
                    }
                    lastModification = reader.GetDateTime(0);
                    // A NULL Data column comes back as a null array rather than failing, and
                    // deserializing it is left to each caller.
                    data = reader.IsDBNull(1) ? null : (byte[])reader[1];
                    return true;
                }
            }
        }

        private bool IsRepositoryDataExists(string id)
        {
            using (OracleCommand cmd = Connection.CreateCommand())
            {
                cmd.CommandText = PrepareSql("SELECT COUNT(\"Id\") FROM {0} WHERE \"Id\" = :p_Id", RepositoryTable);
                cmd.Parameters.Add(CreateInputParam("p_Id", OracleDbType.NVarchar2, 50, id));
                // ExecuteScalar returns the COUNT as a number, and any count above zero means the
                // key is already present.
                return Convert.ToInt32(cmd.ExecuteScalar()) > 0;
            }
        }

        /// <summary>Writes the row of the given key, updating it when it exists and inserting it otherwise.</summary>
        private void WriteEntry(string id, string name, string version, byte[] data, DateTime lastModification)
        {
            // The existence check is a separate query run before the write, and its result chooses
            // between the UPDATE and the INSERT text below.
            bool exists = IsRepositoryDataExists(id);
            using (OracleCommand cmd = Connection.CreateCommand())
            {
                // ODP.NET binds by position unless BindByName is set. The UPDATE names its
                // placeholders in a different order from the Add calls below, so name binding is
                // what lets one parameter list serve both statements.
                cmd.BindByName = true;
                cmd.CommandText = exists
                    ? PrepareSql("UPDATE {0} SET \"Data\" = :p_Data, \"LastModification\" = :p_LastModification, \"Name\" = :p_Name, \"Version\" = :p_Version WHERE \"Id\" = :p_Id", RepositoryTable)
                    : PrepareSql("INSERT INTO {0} (\"Id\", \"Version\", \"Name\", \"Data\", \"LastModification\") VALUES (:p_Id, :p_Version, :p_Name, :p_Data, :p_LastModification)", RepositoryTable);
                cmd.Parameters.Add(CreateInputParam("p_Id", OracleDbType.NVarchar2, 50, id));
                cmd.Parameters.Add(CreateInputParam("p_Version", OracleDbType.NVarchar2, version));
                cmd.Parameters.Add(CreateInputParam("p_Name", OracleDbType.NVarchar2, name));
                cmd.Parameters.Add(CreateInputParam("p_Data", OracleDbType.Blob, data));
                cmd.Parameters.Add(CreateInputParam("p_LastModification", OracleDbType.TimeStamp, lastModification));
                cmd.ExecuteNonQuery();
            }
        }

        public VGIRepositoryDataInformation GetRepositoryDataInformation()
        {
            // A missing repository-data row is an error here, unlike the SMTP and workflow rows,
            // whose getters return an empty object instead.
            if (!ReadEntry(REPOSITORYDATA, out DateTime timeStamp, out byte[] data))
            {
                throw VGTrace.TraceException(new VGItemNotFoundException(SR.ExceptionItemNotFound(REPOSITORYDATA, "RepositoryDataInformation", ConnectionString)));
            }
            VGIRepositoryDataInformation dataInfo = Deserialize<VGIRepositoryDataInformation>(data);
            // The blob's own TimeStamp is replaced with the column value, so the object carries
            // the value UpdateRepositoryDataInformation later compares against.
            dataInfo.TimeStamp = timeStamp;
            return dataInfo;
        }

        public VGIRepositoryDataInformation CreateRepositoryDataInformation(VGIRepositoryDataInformation repository)
        {
            // The timestamp comes from the database clock rather than the local machine, so
            // concurrency checks compare values from the same source.
            repository.TimeStamp = Connection.GetNow();
            using (OracleCommand cmd = Connection.CreateCommand())
            {
                // BindByName is not set here, so binding is positional; it works because the
                // parameters are added in the same order as the VALUES list.
                cmd.CommandText = PrepareSql("INSERT INTO {0} (\"Id\", \"Version\", \"Name\", \"Data\", \"LastModification\") VALUES (:p_Id, :p_Version, :p_Name, :p_Data, :p_LastModification)", RepositoryTable);
                cmd.Parameters.Add(CreateInputParam("p_Id", OracleDbType.NVarchar2, 50, REPOSITORYDATA));
                cmd.Parameters.Add(CreateInputParam("p_Version", OracleDbType.NVarchar2, VGProductInformation.VersionForNewRepository.ToString()));
                cmd.Parameters.Add(CreateInputParam("p_Name", OracleDbType.NVarchar2, repository.Name));
                cmd.Parameters.Add(CreateInputParam("p_Data", OracleDbType.Blob, Serialize(repository)));
                cmd.Parameters.Add(CreateInputParam("p_LastModification", OracleDbType.TimeStamp, repository.TimeStamp));
                cmd.ExecuteNonQuery();
            }
            return repository;
        }

        /// <summary>Rewrites the repository data when its stored LastModification is still the one it was read with, else VGConcurrencyException.</summary>
        public VGIRepositoryDataInformation UpdateRepositoryDataInformation(VGIRepositoryDataInformation repository)
        {
            // Worked case: the row was read with LastModification T1; if another writer has since
            // stored T2, the WHERE clause matches no row, ExecuteNonQuery returns 0 and the
            // concurrency exception is thrown.
            DateTime now = Connection.GetNow();
            using (OracleCommand cmd = Connection.CreateCommand())
            {
                cmd.BindByName = true;
                cmd.CommandText = PrepareSql("UPDATE {0} SET \"Version\" = :p_Version, \"Name\" = :p_Name, \"Data\" = :p_Data, \"LastModification\" = :p_Now " +
                    "WHERE \"Id\" = :p_Id AND \"LastModification\" = :p_LastModification", RepositoryTable);
                cmd.Parameters.Add(CreateInputParam("p_Id", OracleDbType.NVarchar2, 50, REPOSITORYDATA));
                cmd.Parameters.Add(CreateInputParam("p_Name", OracleDbType.NVarchar2, repository.Name));
                cmd.Parameters.Add(CreateInputParam("p_Version", OracleDbType.NVarchar2, VGProductInformation.VersionForNewRepository.ToString()));
                cmd.Parameters.Add(CreateInputParam("p_Data", OracleDbType.Blob, Serialize(repository)));
                cmd.Parameters.Add(CreateInputParam("p_Now", OracleDbType.TimeStamp, now));
                cmd.Parameters.Add(CreateInputParam("p_LastModification", OracleDbType.TimeStamp, repository.TimeStamp));
                if (cmd.ExecuteNonQuery() == 0)
                {
                    throw VGTrace.TraceException(new VGConcurrencyException(SR.ExceptionConcurrency(repository.Name)));
                }
            }
            // The new timestamp is given to the object only after the row was actually updated, so
            // a failed update leaves the caller's TimeStamp at the old value.
            repository.TimeStamp = now;
            return repository;
        }

        protected override SqlStatisticTableInfo GetStatisticTableInfo()
        {
            return new SqlStatisticTableInfo(RepositoryTable);
        }

        public VGSmtpDataInformation GetSmtpDataInformation()
        {
            if (!ReadEntry(SMTPDATA, out DateTime lastModification, out byte[] data))
            {
                // With no row stored yet, callers get a default object whose TimeStamp has not
                // been set from the database.
                return new VGSmtpDataInformation();
            }
            var dataInfo = Deserialize<VGSmtpDataInformation>(data);
            dataInfo.TimeStamp = lastModification;
            return dataInfo;
        }

        public void UpdateSmtpDataInformation(VGSmtpDataInformation smtpData)
        {
            // TimeStamp is set before Serialize, so the blob and the LastModification column hold
            // the same value.
            smtpData.TimeStamp = Connection.GetNow();
            WriteEntry(SMTPDATA, "VGSmtpData", VGProductInformation.Version.ToString(), Serialize(smtpData), smtpData.TimeStamp);
        }

        public VGWorkFlowServerDataInformation GetWorkFlowServerData()
        {
            if (!ReadEntry(WORKFLOWSERVERDATA, out DateTime lastModification, out byte[] data))
            {
                return new VGWorkFlowServerDataInformation();
            }
            var dataInfo = Deserialize<VGWorkFlowServerDataInformation>(data);
            dataInfo.TimeStamp = lastModification;
            return dataInfo;
        }

        public void UpdateWorkFlowServerData(VGWorkFlowServerDataInformation workFlowServerData)
        {
            workFlowServerData.TimeStamp = Connection.GetNow();
            WriteEntry(WORKFLOWSERVERDATA, "VGWorkFlowServerData", VGProductInformation.Version.ToString(), Serialize(workFlowServerData), workFlowServerData.TimeStamp);
        }

        public DateTime GetIdentityServerDetailsLastUpdated()
        {
            // Only the row's LastModification matters here; the stored blob is discarded, and a
            // missing row gives DateTime.MinValue.
            return ReadEntry(IdentityServerDetailsLastUpdatedDATA_Id, out DateTime lastModification, out _) ? lastModification : DateTime.MinValue;
        }

        public void UpdateIdentityServerDetailsLastUpdatedData()
        {
            // The serialized object is freshly created and carries no data; the write exists to
            // move the row's LastModification to the current database time.
            WriteEntry(IdentityServerDetailsLastUpdatedDATA_Id, IdentityServerDetailsLastUpdatedDATA_Name, VGProductInformation.Version.ToString(),
                Serialize(new VGIdentityServerLastUpdateDataInformation()), Connection.GetNow());
        }

        public VGIdentityServeryEntryList GetIdentityServerEntryList()
        {
            try
            {
                if (!ReadEntry(IdentityServerList_Id, out DateTime lastModification, out byte[] data))
                {
                    return null;
                }
                VGIdentityServeryEntryList dataInfo = Deserialize<VGIdentityServeryEntryList>(data);
                dataInfo.TimeStamp = lastModification;
                return dataInfo;
            }
            catch (Exception)
            {
                // An unreadable list is rebuilt by the next UpdateIdentityServerEntry.
                return null;
            }
        }

        /// <summary>Adds or refreshes the identity server's entry in the list, dropping entries not refreshed for 12 hours.</summary>
        public void UpdateIdentityServerEntry(VGIdentityServeryEntry identityServerEntry)
        {
            DateTime now = Connection.GetNow();
            VGIdentityServeryEntryList entries = GetIdentityServerEntryList();
            if (entries == null)
            {
                // With no stored list, or one that could not be read, a new list is started
                // holding the caller's entry alone, so no cleanup is needed.
                entries = new VGIdentityServeryEntryList();
                identityServerEntry.LastModification = now;
                entries.ServerEntries.Add(identityServerEntry);
            }
            else
            {
                // An entry is matched on both Id and InstanceId, so two instances sharing an Id
                // keep separate entries.
                VGIdentityServeryEntry entry = entries.ServerEntries.Find(x => x.Id == identityServerEntry.Id && x.InstanceId == identityServerEntry.InstanceId);
                if (entry != null)
                {
                    entry.Url = identityServerEntry.Url;
                    entry.Name = identityServerEntry.Name;
                    entry.LastModification = now;
                }
                else
                {
                    // A copy is added rather than the caller's object, so the list does not hold
                    // the same object the caller passed in.
                    var newEntry = new VGIdentityServeryEntry();
                    newEntry.Id = identityServerEntry.Id;
                    newEntry.InstanceId = identityServerEntry.InstanceId;
                    newEntry.Name = identityServerEntry.Name;
                    newEntry.Url = identityServerEntry.Url;
                    newEntry.LastModification = now;
                    entries.ServerEntries.Add(newEntry);
                }
                // Cleanup runs after the merge, so the entry just refreshed with now is never the
                // one dropped for age.
                entries = CleanupIdentityServerEntries(now, entries);
            }
            entries.TimeStamp = now;
            entries.LastUpdated = now;
            WriteEntry(IdentityServerList_Id, IdentityServerList_Name, VGProductInformation.Version.ToString(), Serialize(entries), now);
        }

        internal VGIdentityServeryEntryList CleanupIdentityServerEntries(DateTime now, VGIdentityServeryEntryList identityServerEntries)
        {
            // The most recent entry is captured before filtering, so that it can be put back if
            // every entry turns out to be stale.
            VGIdentityServeryEntry lastClient = identityServerEntries.ServerEntries.OrderByDescending(x => x.LastModification).FirstOrDefault();
            // Worked case: at 14:00 the cut-off is 02:00. An entry last modified at 01:59 is
            // dropped, and one modified at 02:00 is kept because the comparison is >=.
            DateTime expired = now.AddHours(-12d);
            identityServerEntries.ServerEntries = identityServerEntries.ServerEntries.FindAll(x => x.LastModification >= expired).ToList();
            if (identityServerEntries.ServerEntries.Count > VGIdentityServeryEntryList.MAXCOUNT)
            {
                // When more than MAXCOUNT entries are still fresh, only the MAXCOUNT most recently
                // modified are kept.
                identityServerEntries.ServerEntries = identityServerEntries.ServerEntries.OrderByDescending(x => x.LastModification).Take(VGIdentityServeryEntryList.MAXCOUNT).ToList();
            }
            // Worked case: entries at now-13h and now-20h both expire, leaving the list empty, so
            // the now-13h entry is added back and the list never ends up empty after having
            // entries.
            if (identityServerEntries.ServerEntries.Count == 0 && lastClient != null)
            {
                identityServerEntries.ServerEntries.Add(lastClient);
            }
            return identityServerEntries;
        }

        public void RefreshIdentityServerEntries()
        {
            DateTime now = Connection.GetNow();
            VGIdentityServeryEntryList entries = GetIdentityServerEntryList();
            // With no stored list there is nothing to prune, and no row is created.
            if (entries == null)
            {
                return;
            }
            entries = CleanupIdentityServerEntries(now, entries);
            entries.TimeStamp = now;
            entries.LastUpdated = now;
            WriteEntry(IdentityServerList_Id, IdentityServerList_Name, VGProductInformation.Version.ToString(), Serialize(entries), now);
        }

        public void SavePBTargetStruture(VGPBTargetStructureInformation targetStructureInfo)
        {
            targetStructureInfo.TimeStamp = Connection.GetNow();
            // The structure's own Id is both the row key and its Name, so it must be unique among
            // all keys of this table and fit the 50-character Id parameter.
            WriteEntry(targetStructureInfo.Id, targetStructureInfo.Id, VGProductInformation.Version.ToString(), Serialize(targetStructureInfo), targetStructureInfo.TimeStamp);
        }

        public VGPBTargetStructureInformation GetVGPBTargetStructureInformation(string id)
        {
            if (!ReadEntry(id, out DateTime lastModification, out byte[] data))
            {
                return null;
            }
            var dataInfo = Deserialize<VGPBTargetStructureInformation>(data);
            dataInfo.TimeStamp = lastModification;
            return dataInfo;
        }

        public void SaveDBItemsToComponentsMapping(VGPBPSDBItemsToComponentsMappingsInformation componentMappings)
        {
            componentMappings.TimeStamp = Connection.GetNow();
            // Same keying as the PowerBuilder target structures: the mapping's Id is the row key,
            // so a shared Id would make one overwrite the other.
            WriteEntry(componentMappings.Id, componentMappings.Id, VGProductInformation.Version.ToString(), Serialize(componentMappings), componentMappings.TimeStamp);
        }

        public VGPBPSDBItemsToComponentsMappingsInformation GetDBItemsToComponentsMapping(string id)
        {
            if (!ReadEntry(id, out DateTime lastModification, out byte[] data))
            {
                return null;
            }
            var dataInfo = Deserialize<VGPBPSDBItemsToComponentsMappingsInformation>(data);
            dataInfo.TimeStamp = lastModification;
            return dataInfo;
        }

        public VGIMFAPolicyInformation GetMFAPolicy(Guid id)
        {
            // The policy Guid goes through the same format as SetMFAPolicy, so both build the
            // identical key for one policy.
            string idString = string.Format(VGMFAPolicyData_Name, id);
            if (!ReadEntry(idString, out DateTime lastModification, out byte[] data))
            {
                // A missing policy is only logged at verbose level and reported as null, not as an
                // exception.
                VGTrace.WriteVerbose("Could not find MFA policy by Id: " + idString, "VGOracleRepositoryDataEntityManager", "GetMFAPolicy");
                return null;
            }
            var dataInfo = Deserialize<VGIMFAPolicyInformation>(data);
            dataInfo.TimeStamp = lastModification;
            return dataInfo;
        }

        public void SetMFAPolicy(VGIMFAPolicyInformation mfaPolicy)
        {
            string idString = string.Format(VGMFAPolicyData_Name, mfaPolicy.Id);
            mfaPolicy.TimeStamp = Connection.GetNow();
            WriteEntry(idString, idString, VGProductInformation.Version.ToString(), Serialize(mfaPolicy), mfaPolicy.TimeStamp);
        }
    }
}
