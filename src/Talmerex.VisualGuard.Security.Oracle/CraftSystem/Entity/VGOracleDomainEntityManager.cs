/*
 * Stores and loads domain records in an Oracle table through the inherited repository connection,
 * converting between table rows and VGDomainInformation objects. Create and Update encrypt the
 * user name and password and serialize the whole object into the Data blob. They write only
 * placeholders to the credential columns, then put the plain values back on the caller's object.
 * Every read follows the same steps: read columns 0 to 4 in order, then try to deserialize the
 * blob in column 5. If a blob is present, the credentials inside it are decrypted; if it is null,
 * the object is built from the columns and those values are decrypted instead. Readers use
 * sequential access, so each row's columns must be read in ascending order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.CraftSystem;
using Talmerex.VisualGuard.Security.CraftSystem.Entity;
using Talmerex.VisualGuard.Security.Database;
using Talmerex.VisualGuard.Security.Domain;
using Talmerex.VisualGuard.Security.Oracle.CraftSystem.Utils;
using Talmerex.VisualGuard.Security.Oracle.Repository;
using Oracle.ManagedDataAccess.Client;

namespace Talmerex.VisualGuard.Security.Oracle.CraftSystem.Entity
{
    /// <summary>
    /// Implements VGIDomainEntityManager on top of VGOracleEntityManagerBase. The base supplies
    /// Connection, ConnectionString, PrepareSql, GetTableName, GetSqlDate, Serialize, Deserialize
    /// and CreateInputParam, none of which are defined in this class.
    /// </summary>
    internal class VGOracleDomainEntityManager : VGOracleEntityManagerBase, VGIDomainEntityManager
    {
        #region Private Member

        /// <summary>
        /// Passed as the source name to the verbose trace in GetDomainByName when a row has no
        /// blob.
        /// </summary>
        private string ClassName
        {
            get { return "VGOracleDomainEntityManager"; }
        }

        /// <summary>
        /// Base table name, always passed through PrepareSql or GetTableName before it reaches SQL.
        /// Some methods pass the literal "vg_Domains" to GetTableName instead.
        /// </summary>
        private string TableName = "vg_Domains";

        #endregion Private Member

        #region Constructors

        internal VGOracleDomainEntityManager(VGOracleRepositoryConnection conn)
            : base(conn, true)
        {
        }

        #endregion Constructors

        #region Native Sql functions

        /// <summary>
        /// Returns every row, newest LastModification first, each decoded by the shared
        /// blob-or-columns steps. An empty table gives an empty list.
        /// </summary>
        public VGCraftList<VGDomainInformation> GetRecentDomains(int pageIndex, int pageSize)
        {
            List<VGDomainInformation> domains = new List<VGDomainInformation>();

            // The command is created before the using statement but is disposed by it; the inner
            // reader is disposed first.
            OracleCommand cmd = Connection.CreateCommand();
            cmd.CommandText = PrepareSql("SELECT \"Id\", \"DomainName\", \"DomainUserName\", \"DomainPassword\",\"LastModification\",\"Data\" FROM {0} ORDER BY \"LastModification\" DESC", TableName);

            using (cmd)
            using (OracleDataReader reader = cmd.ExecuteReader(CommandBehavior.SequentialAccess))
            {
                if (reader.HasRows)
                {
                    while (reader.Read())
                    {
                        // DomainId
                        string strDomainId = reader.GetString(0);
                        // DomainName
                        string domainName = reader.GetString(1);
                        // DomainUserName
                        string strDomainUserName = reader.GetString(2);
                        // DomainPassword
                        string strDomainPassword = string.Empty;
                        // A NULL password column becomes an empty string before decryption. Oracle
                        // stores the empty string that Create and Update bind here as NULL.
                        if (!reader.IsDBNull(3))
                        {
                            strDomainPassword = reader.GetString(3);
                        }

                        // Column 4 is read before GetFromReader reads column 5, because sequential
                        // access cannot go back to an earlier column.
                        DateTime timeStamp = reader.GetDateTime(4);

                        VGDomainInformation domain = GetFromReader(reader, timeStamp, 5);

                        // Fallback for rows without a blob. Decryption failures here are not
                        // caught, so they end the whole read.
                        if (domain == null)
                        {
                            domain = new VGDomainInformation(new Guid(strDomainId), domainName, VGDatabaseHelper.DecryptValue(strDomainUserName), VGDatabaseHelper.DecryptValue(strDomainPassword));
                            domain.LastModification = timeStamp;
                        }
                        else
                        {
                            // Each credential is decrypted under its own guard. If one fails, the
                            // failure is traced and that field keeps its stored, still encrypted
                            // value, while the other field is still decrypted.
                            try
                            {
                                domain.UserName = VGDatabaseHelper.DecryptValue(domain.UserName);
                            }
                            catch (Exception exception)
                            {
                                VGTrace.TraceException(exception);
                            }

                            try
                            {
                                domain.Password = VGDatabaseHelper.DecryptValue(domain.Password);
                            }
                            catch (Exception exception)
                            {
                                VGTrace.TraceException(exception);
                            }
                        }

                        domains.Add(domain);
                    }
                }
            }
            return new VGCraftList<VGDomainInformation>(domains);
        }

        #endregion Native Sql functions

        #region Public Methods

        /// <summary>
        /// Inserts a row under a freshly generated Id, replacing any Id the caller set. Returns the
        /// same object carrying the new Id, the new LastModification and plain credentials. A null
        /// password becomes an empty string so EncryptValue always receives a string.
        /// </summary>
        public VGDomainInformation Create(VGDomainInformation domain)
        {
            // password cannot be  null
            if (domain.Password == null)
            {
                domain.Password = string.Empty;
            }

            // The plain values are kept so they can be put back after the encrypted ones have been
            // serialized into the blob.
            string plainUserName = domain.UserName;
            string plainPassword = domain.Password;

            // Encrypt the credential values for storing
            domain.UserName = VGDatabaseHelper.EncryptValue(domain.UserName);
            domain.Password = VGDatabaseHelper.EncryptValue(domain.Password);

            // The modification time comes from Connection.GetNow. It is stored both in the column
            // and inside the serialized object.
            domain.LastModification = Connection.GetNow();

            // force domainId to new value
            domain.Id = Guid.NewGuid();

            using (OracleCommand cmd = Connection.CreateCommand())
            {
                string sql = string.Format("INSERT INTO {0} (\"Id\", \"DomainName\", \"DomainUserName\", \"DomainPassword\", \"LastModification\", \"Data\") VALUES(:p_DomainId, :p_DomainName, :p_DomainUserName, :p_DomainPassword, :p_LastModification, :p_Data)", GetTableName("vg_Domains"));
                cmd.CommandText = sql;

                cmd.Parameters.Add(VGOracleRepositoryConnection.CreateInputParam("p_DomainId", OracleDbType.NVarchar2, 256, domain.Id.ToString()));
                cmd.Parameters.Add(VGOracleRepositoryConnection.CreateInputParam("p_DomainName", OracleDbType.NVarchar2, 256, domain.Name));
                // The credential columns get a single space and an empty string. The encrypted
                // credentials are stored only in the Data blob, so later reads take the blob
                // branch and decrypt from there.
                cmd.Parameters.Add(VGOracleRepositoryConnection.CreateInputParam("p_DomainUserName", OracleDbType.NVarchar2, 256, " "));
                cmd.Parameters.Add(VGOracleRepositoryConnection.CreateInputParam("p_DomainPassword", OracleDbType.NVarchar2, 256, string.Empty));
                cmd.Parameters.Add(VGOracleRepositoryConnection.CreateInputParam("p_LastModification", OracleDbType.TimeStampTZ, GetSqlDate(domain.LastModification)));
                // Serialize runs here, while UserName and Password still hold encrypted values.
                // Moving the restore below above this line would write plain credentials into the
                // blob.
                cmd.Parameters.Add(VGOracleRepositoryConnection.CreateInputParam("p_Data", OracleDbType.Blob, Serialize(domain)));
                // The plain values are restored before execution, so the caller's object holds
                // plain credentials even if the insert throws.
                domain.UserName = plainUserName;
                domain.Password = plainPassword;

                // Zero affected rows is reported as a traced InvalidOperationException that
                // carries the SQL text.
                if (0 >= cmd.ExecuteNonQuery())
                {
                    throw VGTrace.TraceException(new InvalidOperationException(SR.ExceptionInvalidSqlOperation("VG do not create domain item", cmd.CommandText)));
                }
                return domain;
            }
        }

        /// <summary>
        /// Same encrypt, serialize and restore sequence as Create, but it keeps the caller's Id and
        /// matches the row by it. For example, an Id with no row updates 0 rows and throws at the
        /// check below.
        /// </summary>
        public VGDomainInformation Update(VGDomainInformation domain)
        {
            // Password cannot be  null
            if (domain.Password == null)
            {
                domain.Password = string.Empty;
            }

            string plainUserName = domain.UserName;
            string plainPassword = domain.Password;

            // Encrypt the credential values for storing
            domain.UserName = VGDatabaseHelper.EncryptValue(domain.UserName);
            domain.Password = VGDatabaseHelper.EncryptValue(domain.Password);

            domain.LastModification = Connection.GetNow();

            using (OracleCommand cmd = Connection.CreateCommand())
            {
                string sql = string.Format("UPDATE {0} SET \"DomainName\" = :p_DomainName, \"DomainUserName\" = :p_DomainUserName, \"DomainPassword\" = :p_DomainPassword, \"LastModification\" = :p_LastModification, \"Data\" = :p_Data WHERE \"Id\" = :p_DomainId", GetTableName("vg_Domains"));
                cmd.CommandText = sql;

                cmd.Parameters.Add(VGOracleRepositoryConnection.CreateInputParam("p_DomainId", OracleDbType.NVarchar2, 256, domain.Id.ToString()));
                cmd.Parameters.Add(VGOracleRepositoryConnection.CreateInputParam("p_DomainName", OracleDbType.NVarchar2, 256, domain.Name));
                cmd.Parameters.Add(VGOracleRepositoryConnection.CreateInputParam("p_DomainUserName", OracleDbType.NVarchar2, 256, " "));
                cmd.Parameters.Add(VGOracleRepositoryConnection.CreateInputParam("p_DomainPassword", OracleDbType.NVarchar2, 256, string.Empty));
                cmd.Parameters.Add(VGOracleRepositoryConnection.CreateInputParam("p_LastModification", OracleDbType.TimeStampTZ, GetSqlDate(domain.LastModification)));
                cmd.Parameters.Add(VGOracleRepositoryConnection.CreateInputParam("p_Data", OracleDbType.Blob, Serialize(domain)));
                domain.UserName = plainUserName;
                domain.Password = plainPassword;

                if (0 >= cmd.ExecuteNonQuery())
                {
                    throw VGTrace.TraceException(new InvalidOperationException(SR.ExceptionInvalidSqlOperation("VG do not update domain item", cmd.CommandText)));
                }
                return domain;
            }
        }

        /// <summary>
        /// Looks up one domain by name, comparing the trimmed argument; for example " CORP "
        /// matches a stored "CORP". A null or whitespace argument becomes an empty string. Returns
        /// null when no row matches.
        /// </summary>
        public VGDomainInformation GetDomainByName(string domainName)
        {
            VGDomainInformation domain = null;

            try
            {
                if (string.IsNullOrWhiteSpace(domainName))
                {
                    domainName = string.Empty;
                }

                using (OracleCommand cmd = Connection.CreateCommand())
                {
                    cmd.CommandText = string.Format("SELECT \"Id\", \"DomainName\", \"DomainUserName\", \"DomainPassword\",\"LastModification\",\"Data\" FROM {0} WHERE \"DomainName\" = :p_DomainName", GetTableName("vg_Domains"));
                    cmd.Parameters.Add(VGOracleRepositoryConnection.CreateInputParam("p_DomainName", OracleDbType.NVarchar2, 256, domainName.Trim()));

                    using (OracleDataReader reader = cmd.ExecuteReader(CommandBehavior.SequentialAccess))
                    {
                        // A missing name is only traced at verbose level and returns null, whereas
                        // Get(Guid) throws for a missing Id.
                        if (!reader.HasRows)
                        {
                            VGTrace.WriteVerbose(SR.ExceptionItemNotFound(domainName, typeof(VGDomainInformation), ConnectionString));
                            return null;
                        }

                        // If several rows share the name, each one overwrites domain, so the last
                        // row read is returned.
                        while (reader.Read())
                        {
                            string strDomainId = reader.GetString(0);
                            string name = reader.GetString(1);

                            // Domain UserName
                            string strDomainUserName = reader.GetString(2);

                            // Domain Password
                            string strDomainPassword = string.Empty;
                            if (!reader.IsDBNull(3))
                            {
                                strDomainPassword = reader.GetString(3);
                            }

                            DateTime timeStamp = reader.GetDateTime(4);

                            domain = GetFromReader(reader, timeStamp, 5);

                            if (domain == null)
                            {
                                VGTrace.WriteVerbose("Domain '" + domainName + "' from reader found NULL", ClassName, "GetDomainByName");
                                domain = new VGDomainInformation(new Guid(strDomainId), domainName, VGDatabaseHelper.DecryptValue(strDomainUserName), VGDatabaseHelper.DecryptValue(strDomainPassword));
                                domain.LastModification = timeStamp;
                            }
                            else
                            {
                                try
                                {
                                    domain.UserName = VGDatabaseHelper.DecryptValue(domain.UserName);
                                }
                                catch (Exception exception)
                                {
                                    VGTrace.TraceException(exception);
                                }

                                try
                                {
                                    domain.Password = VGDatabaseHelper.DecryptValue(domain.Password);
                                }
                                catch (Exception exception)
                                {
                                    VGTrace.TraceException(exception);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                throw VGTrace.TraceException(e);
            }
            return domain;
        }

        /// <summary>
        /// Deletes by Id without checking the affected row count, so deleting an Id that is not
        /// stored does nothing and raises no error.
        /// </summary>
        public void Delete(VGDomainInformation domain)
        {
            using (OracleCommand cmd = Connection.CreateCommand())
            {
                string sql = string.Format("DELETE FROM {0} WHERE \"Id\" = :p_DomainId", GetTableName("vg_Domains"));
                cmd.CommandText = sql;

                cmd.Parameters.Add(VGOracleRepositoryConnection.CreateInputParam("p_DomainId", OracleDbType.NVarchar2, 256, domain.Id.ToString()));

                cmd.ExecuteNonQuery();
            }
        }

        #endregion Public Methods

        #region IEntityManager implementation

        /// <summary>
        /// The Guid constructor throws on a null or malformed string before any query runs.
        /// </summary>
        public VGDomainInformation Get(string itemId)
        {
            return Get(new Guid(itemId));
        }

        /// <summary>
        /// Throws VGItemNotFoundException when no row has the Id; otherwise returns the first row
        /// read.
        /// </summary>
        public VGDomainInformation Get(Guid itemId)
        {
            using (OracleCommand cmd = Connection.CreateCommand())
            {
                cmd.CommandText = string.Format("SELECT \"Id\", \"DomainName\", \"DomainUserName\", \"DomainPassword\", \"LastModification\", \"Data\" FROM {0} Where \"Id\" = :p_DomainId ", GetTableName("vg_Domains"));
                cmd.Parameters.Add(VGOracleRepositoryConnection.CreateInputParam("p_DomainId", OracleDbType.NVarchar2, 256, itemId.ToString()));

                using (OracleDataReader reader = cmd.ExecuteReader(CommandBehavior.SequentialAccess))
                {
                    if (!reader.HasRows)
                    {
                        throw VGTrace.TraceExceptionIf(VGTrace.TraceVerbose, new VGItemNotFoundException(SR.ExceptionItemNotFound(itemId, typeof(VGDomainInformation), ConnectionString)));
                    }

                    while (reader.Read())
                    {
                        string strDomainName = reader.GetString(1);

                        // Domain UserName
                        string strDomainUserName = reader.GetString(2);

                        // Domain Password
                        string strDomainPassword = string.Empty;
                        if (!reader.IsDBNull(3))
                        {
                            strDomainPassword = reader.GetString(3);
                        }

                        DateTime timeStamp = reader.GetDateTime(4);

                        VGDomainInformation result = GetFromReader(reader, timeStamp, 5);

                        if (result == null)
                        {
                            // The Id comes from the argument, because column 0 is never read here.
                            // Skipping it is allowed under sequential access since later columns
                            // are still read in order.
                            result = new VGDomainInformation(itemId, strDomainName, VGDatabaseHelper.DecryptValue(strDomainUserName), VGDatabaseHelper.DecryptValue(strDomainPassword));
                            result.LastModification = timeStamp;
                        }
                        else
                        {
                            try
                            {
                                result.UserName = VGDatabaseHelper.DecryptValue(result.UserName);
                            }
                            catch (Exception exception)
                            {
                                VGTrace.TraceException(exception);
                            }

                            try
                            {
                                result.Password = VGDatabaseHelper.DecryptValue(result.Password);
                            }
                            catch (Exception exception)
                            {
                                VGTrace.TraceException(exception);
                            }
                        }

                        // When the blob was present, the credentials in result are decrypted
                        // before being returned.
                        return result;
                    }

                    // Reached only if HasRows reported rows but Read returned none.
                    return null;
                }
            }
        }

        public bool Exists(string id)
        {
            return Exists(new Guid(id));
        }

        /// <summary>
        /// True when at least one row has the Id; for example a count of 1 gives 0 &lt; 1, which is
        /// true.
        /// </summary>
        public bool Exists(Guid id)
        {
            using (OracleCommand cmd = Connection.CreateCommand())
            {
                cmd.CommandType = CommandType.Text;
                cmd.Parameters.Add(CreateInputParam("Id", OracleDbType.NVarchar2, (object)id.ToString()));

                cmd.CommandText = PrepareSql("SELECT count(*) FROM {0} WHERE :Id = \"Id\"", TableName);

                return 0 < Convert.ToInt32(cmd.ExecuteScalar(), CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// count("Id") counts only rows whose Id is not NULL.
        /// </summary>
        public int Count()
        {
            using (OracleCommand cmd = Connection.CreateCommand())
            {
                cmd.CommandType = CommandType.Text;

                cmd.CommandText = PrepareSql("SELECT count(\"Id\") FROM {0}", TableName);

                return Convert.ToInt32(cmd.ExecuteScalar(), CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// Same row decoding as GetRecentDomains, but returns all rows ordered by DomainName.
        /// </summary>
        public VGCraftList<VGDomainInformation> GetAll(int pageIndex, int pageSize)
        {
            List<VGDomainInformation> domains = new List<VGDomainInformation>();

            OracleCommand cmd = Connection.CreateCommand();
            cmd.CommandText = string.Format("SELECT \"Id\", \"DomainName\", \"DomainUserName\", \"DomainPassword\",\"LastModification\",\"Data\" FROM {0} ORDER BY \"DomainName\"", GetTableName(TableName));

            using (cmd)
            using (OracleDataReader reader = cmd.ExecuteReader(CommandBehavior.SequentialAccess))
            {
                if (reader.HasRows)
                {
                    while (reader.Read())
                    {
                        // Domain Id
                        string strDomainId = reader.GetString(0);

                        // Domain Name
                        string domainName = reader.GetString(1);

                        // Domain UserName
                        string strDomainUserName = reader.GetString(2);

                        // Domain Password
                        string strDomainPassword = string.Empty;
                        if (!reader.IsDBNull(3))
                        {
                            strDomainPassword = reader.GetString(3);
                        }

                        DateTime timeStamp = reader.GetDateTime(4);

                        VGDomainInformation domain = GetFromReader(reader, timeStamp, 5);

                        if (domain == null)
                        {
                            domain = new VGDomainInformation(new Guid(strDomainId), domainName, VGDatabaseHelper.DecryptValue(strDomainUserName), VGDatabaseHelper.DecryptValue(strDomainPassword));
                            domain.LastModification = timeStamp;
                        }
                        else
                        {
                            try
                            {
                                domain.UserName = VGDatabaseHelper.DecryptValue(domain.UserName);
                            }
                            catch (Exception exception)
                            {
                                VGTrace.TraceException(exception);
                            }

                            try
                            {
                                domain.Password = VGDatabaseHelper.DecryptValue(domain.Password);
                            }
                            catch (Exception exception)
                            {
                                VGTrace.TraceException(exception);
                            }
                        }

                        domains.Add(domain);
                    }
                }
            }
            return new VGCraftList<VGDomainInformation>(domains);
        }

        #endregion IEntityManager implementation

        #region Statistic Provider Implementation

        /// <summary>
        /// Names the table the base uses for its statistics.
        /// </summary>
        protected override SqlStatisticTableInfo GetStatisticTableInfo()
        {
            return new SqlStatisticTableInfo("vg_Domains");
        }

        #endregion Statistic Provider Implementation

        #region Internal

        /// <summary>
        /// Returns null for a NULL blob so callers fall back to the columns. Otherwise it
        /// deserializes the blob and, when the result is not null, stamps it with column 4's value
        /// as TimeStamp, not LastModification. Any failure is traced and rethrown unchanged by the
        /// bare throw.
        /// </summary>
        private VGDomainInformation GetFromReader(OracleDataReader reader, DateTime timeStamp, int dataColumn)
        {
            try
            {
                object value = reader[dataColumn];
                if ((value == DBNull.Value) || (value == null))
                {
                    return null;
                }

                // The cast assumes the provider returns the blob column's value as a byte array.
                byte[] data = (byte[])value;
                VGDomainInformation result = Deserialize<VGDomainInformation>(data);
                if (result != null)
                {
                    result.TimeStamp = timeStamp;
                }

                return result;
            }
            catch (Exception exception)
            {
                VGTrace.TraceException(exception);
                throw;
            }
        }

        #endregion Internal
    }
}
