/*
 * Stores web user interface records in an Oracle table, one row per record, keyed by the GUID's
 * string form. Each record is written both as separate columns and as a serialized copy in the
 * Data BLOB. Reads prefer that serialized copy and rebuild from the columns only when it yields
 * nothing. Create stamps the record with the connection's current time. Update rejects the change
 * unless the caller's LastModification still equals the stored one, which is a simple optimistic
 * concurrency check. Every operation opens its own command on the shared connection and disposes
 * it before returning.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Text;

using Talmerex.VisualGuard.Security.CraftSystem;
using Talmerex.VisualGuard.Security.CraftSystem.Entity;

using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Oracle.Repository;
using Talmerex.VisualGuard.Security.Repository;

using Talmerex.VisualGuard.Security.UserInterface;



using System.Xml.Serialization;
using Talmerex.VisualGuard.Security.Oracle.CraftSystem.Utils;
using Oracle.ManagedDataAccess.Client;



namespace Talmerex.VisualGuard.Security.Oracle.CraftSystem.Entity
{
    internal class VGOracleWebUserInterfaceEntityManager : VGOracleInformationEntityManager<VGWebUserInterfaceInformation>, VGIEntityManager<VGWebUserInterfaceInformation>
    {
        /// <summary>
        /// Source name passed to trace warnings, such as the one Get writes when the Type column
        /// cannot be cast.
        /// </summary>
        private string ClassName
        {
            get { return "VGOracleWebUserInterfaceEntityManager"; }
        }
        internal VGOracleWebUserInterfaceEntityManager(VGOracleRepositoryConnection conn) :
            base(conn, true,"vg_WebUserInterface")
        {
        }

        /// <summary>
        /// Sets LastModification before Serialize runs, so the Data BLOB and the LastModification
        /// column hold the same timestamp. The caller's object then carries the value a later
        /// Update compares against. The CSSDATA column starts as an empty BLOB here and receives
        /// the CSS text only from Update. If no row is inserted, the method throws
        /// InvalidOperationException.
        /// </summary>
        public VGWebUserInterfaceInformation Create(VGWebUserInterfaceInformation userInterface)
        {
            userInterface.LastModification = Connection.GetNow();

            using (OracleCommand myDbCommand = Connection.CreateCommand())
            {
                myDbCommand.CommandType = CommandType.Text;

                myDbCommand.CommandText = string.Format("INSERT INTO {0} ( " +
                    "\"Id\", " +
                    "\"CompanyName\", \"CompanyUrl\", \"CSSDATA\", \"LogoImg\",\"LogoExtension\",\"IsActive\",\"Type\",\"LastModification\", \"Data\") " +
                     "VALUES(" +
                     ":Id " +
                     ",:CompanyName " +
                     ",:CompanyUrl " +
                     ",empty_blob() " +
                     ",:LogoImg " +
                     ",:LogoExtension " +
                     ",:IsActive " +
                     ",:UserInterfaceType " +
                     ",:LastModification" +
                      ", :Data)",
                    GetTableName(TableName));

                //params
                myDbCommand.Parameters.Add(CreateInputParam("Id", OracleDbType.NVarchar2, 50, userInterface.Id.ToString()));
                myDbCommand.Parameters.Add(CreateInputParam("CompanyName", OracleDbType.NVarchar2, userInterface.CompanyName));
                myDbCommand.Parameters.Add(CreateInputParam("CompanyUrl", OracleDbType.NVarchar2, userInterface.CompanyURL));
                myDbCommand.Parameters.Add(CreateInputParam("LogoImg", OracleDbType.Blob, userInterface.LogoImage));
                myDbCommand.Parameters.Add(CreateInputParam("LogoExtension", OracleDbType.NVarchar2, 50, userInterface.LogoExtension));
                myDbCommand.Parameters.Add(CreateInputParam("IsActive", OracleDbType.Int16, Convert.ToInt16(userInterface.IsActive)));
                myDbCommand.Parameters.Add(CreateInputParam("UserInterfaceType", OracleDbType.Int16, (Int32)userInterface.UserInterfaceType));
                myDbCommand.Parameters.Add(CreateInputParam("LastModification", OracleDbType.TimeStamp, GetSqlDate(userInterface.LastModification)));
                myDbCommand.Parameters.Add(VGOracleRepositoryConnection.CreateInputParam("Data", OracleDbType.Blob, Serialize(userInterface)));

                // A result of zero or less means nothing was inserted. The object is not returned
                // in that case, even though its LastModification has already been changed.
                if (myDbCommand.ExecuteNonQuery() <= 0)
                {
                    throw new InvalidOperationException("VGOracle do not create WebUserUserInterface");
                }
            }
            return userInterface;
        }

        /// <summary>
        /// The current time is taken first but assigned to the object only after the concurrency
        /// check passes. When the check throws, the caller's object keeps its old timestamp. The
        /// same command runs both the SELECT and the UPDATE, so the Id parameter added here serves
        /// both statements.
        /// </summary>
        public VGWebUserInterfaceInformation Update(VGWebUserInterfaceInformation userInterface)
        {
            DateTime lastModification = Connection.GetNow();
            using (OracleCommand cmd = Connection.CreateCommand())
            {
                cmd.CommandType = CommandType.Text;
                cmd.Parameters.Add(CreateInputParam("Id", OracleDbType.NVarchar2, 50, userInterface.Id.ToString()));
                cmd.CommandText = PrepareSql("SELECT \"LastModification\" FROM {0} WHERE \"Id\" = :Id", TableName);

                using (OracleDataReader reader = cmd.ExecuteReader())
                {
                    if (!reader.HasRows)
                    {
                        // A missing row is reported as VGItemNotFoundException, not as a
                        // concurrency failure.
                        throw VGTrace.TraceExceptionIf(VGTrace.TraceVerbose,
                            new VGItemNotFoundException(SR.ExceptionItemNotFound(userInterface.Id, typeof(VGWebUserInterfaceInformation), this.ConnectionString)));
                    }
                    reader.Read();
                    // An exact comparison: any difference between the stored timestamp and the
                    // caller's copy, for example after another writer updated the row, raises
                    // VGConcurrencyException. Nothing is written in that case.
                    if (reader.GetDateTime(0) != userInterface.LastModification)
                    {
                        throw VGTrace.TraceException(
                             new VGConcurrencyException(SR.ExceptionConcurrencyItemAlreadyExist(string.Format("{0} ({1})", userInterface.Id, typeof(VGWebUserInterfaceInformation)))));
                    }
                }
                // Set before Serialize below, so the Data BLOB carries the new timestamp.
                userInterface.LastModification = lastModification;

                cmd.Parameters.Add(CreateInputParam("CompanyName", OracleDbType.NVarchar2, userInterface.CompanyName));
                cmd.Parameters.Add(CreateInputParam("CompanyUrl", OracleDbType.NVarchar2, userInterface.CompanyURL));
                // CSS text is stored as UTF-16 bytes, matching the Encoding.Unicode decoding in
                // Get. A null CSSData throws here, because Encoding.GetBytes rejects a null
                // string.
                cmd.Parameters.Add(CreateInputParam("CSSDATA", OracleDbType.Blob, Encoding.Unicode.GetBytes(userInterface.CSSData)));
                cmd.Parameters.Add(CreateInputParam("LogoImg", OracleDbType.Blob, userInterface.LogoImage));
                cmd.Parameters.Add(CreateInputParam("LogoExtension", OracleDbType.NVarchar2, 50, userInterface.LogoExtension));
                cmd.Parameters.Add(CreateInputParam("IsActive", OracleDbType.Int16, Convert.ToInt16(userInterface.IsActive)));
                cmd.Parameters.Add(CreateInputParam("UserInterfaceType", OracleDbType.Int16, (Int32)userInterface.UserInterfaceType));
                cmd.Parameters.Add(CreateInputParam("LastModification", OracleDbType.TimeStamp, GetSqlDate(userInterface.LastModification)));
                cmd.Parameters.Add(VGOracleRepositoryConnection.CreateInputParam("Data", OracleDbType.Blob, Serialize(userInterface)));
                cmd.CommandText = PrepareSql("UPDATE {0} " +
                    "SET \"CompanyName\" = :CompanyName, \"CompanyUrl\" = :CompanyUrl ,\"CSSDATA\" = :CSSDATA, " +
                    "\"LogoImg\" = :LogoImg, \"LogoExtension\" = :LogoExtension, \"IsActive\" = :IsActive, \"Type\" = :UserInterfaceType, " +
                    "\"LastModification\" = :LastModification, \"Data\" = :Data " +
                    "WHERE \"Id\" = :Id ", TableName);
                // Only exactly one affected row counts as success. Zero rows, for instance when
                // the row was deleted after the timestamp check, throws InvalidOperationException.
                if (cmd.ExecuteNonQuery() != 1)
                {
                    throw new InvalidOperationException("VGOracle do not make this change");
                }
                return userInterface;
            }
        }

        /// <summary>
        /// The affected row count is not checked, so deleting an Id that has no row completes
        /// without error.
        /// </summary>
        public void Delete(VGWebUserInterfaceInformation userInterfaceInformation)
        {
            using (OracleCommand cmd = Connection.CreateCommand())
            {
                cmd.CommandType = CommandType.Text;
                cmd.Parameters.Add(CreateInputParam("Id", OracleDbType.NVarchar2, 50, userInterfaceInformation.Id.ToString()));
                cmd.CommandText = PrepareSql("DELETE FROM {0} WHERE \"Id\" = :Id", TableName);
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// The string must parse as a GUID; otherwise the Guid constructor throws FormatException
        /// before any query runs.
        /// </summary>
        public VGWebUserInterfaceInformation Get(String itemId)
        {
            return Get(new Guid(itemId));
        }// Get(string)


        /// <summary>
        /// Column indexes used below: 0 CompanyName, 1 CompanyUrl, 2 CSSDATA, 3 LogoImg, 4
        /// LogoExtension, 5 IsActive, 6 Type, 7 LastModification, 8 Data. Only the first row is
        /// read.
        /// </summary>
        public VGWebUserInterfaceInformation Get(Guid itemId)
        {
            VGWebUserInterfaceInformation userInterface = null;
            using (OracleCommand cmd = Connection.CreateCommand())
            {
                cmd.CommandType = CommandType.Text;
                cmd.Parameters.Add(CreateInputParam("Id", OracleDbType.NVarchar2, 50, itemId.ToString()));
                // The table name is passed as a literal here, while the other methods use
                // TableName.
                cmd.CommandText = String.Format("SELECT \"CompanyName\",\"CompanyUrl\",\"CSSDATA\",\"LogoImg\",\"LogoExtension\" ,\"IsActive\",\"Type\",\"LastModification\", \"Data\" "
                    + "FROM {0} WHERE \"Id\" = :Id", GetTableName("vg_WebUserInterface"));
                using (OracleDataReader reader = cmd.ExecuteReader())
                {
                    if (!reader.HasRows)
                    {
                        throw VGTrace.TraceExceptionIf(VGTrace.TraceVerbose,
                            new VGItemNotFoundException(SR.ExceptionItemNotFound(itemId.ToString(), typeof(VGWebUserInterfaceInformation), this.ConnectionString)));
                    }

                    reader.Read();

                    var lastModification = reader.GetDateTime(7);
                    // The serialized Data column (index 8) is tried first, with the stored
                    // timestamp passed along. The per-column rebuild below runs only when this
                    // returns null.
                    userInterface = GetFromReader(reader, lastModification, 8);
                    if (userInterface == null)
                    {
                        // Zero is the fallback type when the Type column is null or cannot be
                        // converted. The failure is logged as a warning instead of aborting the
                        // read.
                        VGUserInterfaceType type = 0;
                        try
                        {
                            Int32 typeId = reader.GetInt32(6);
                            type = (VGUserInterfaceType)Enum.ToObject(typeof(VGUserInterfaceType), typeId);
                        }
                        catch (Exception ex)
                        {
                            VGTrace.WriteWarning("Problem when cast type on Type column on vg_WebUserInterface table ex:" + ex.Message, ClassName, "Get");
                        }
                        userInterface = new VGWebUserInterfaceInformation(itemId, type);
                        if (!reader.IsDBNull(0))
                        {
                            userInterface.CompanyName = reader.GetString(0);
                        }
                        if (!reader.IsDBNull(1))
                        {
                            userInterface.CompanyURL = reader.GetString(1);
                        }
                        // The value must also be a byte array; any other type leaves CSSData
                        // unset.
                        if (!reader.IsDBNull(2) && (reader[2] is byte[]))
                        {
                            userInterface.CSSData = Encoding.Unicode.GetString((byte[])reader[2]);
                        }
                        // Unlike the name, link, logo and extension columns, the active flag
                        // is read without a null check.
                        if (!reader.IsDBNull(3))
                        {
                            userInterface.LogoImage = (byte[])reader[3];
                        }
                        if (!reader.IsDBNull(4))
                        {
                            userInterface.LogoExtension = reader.GetString(4);
                        }
                        // Any nonzero stored value becomes true; for example, 1 gives true and 0
                        // gives false.
                        userInterface.IsActive = Convert.ToBoolean(reader.GetInt32(5));
                        userInterface.LastModification = reader.GetDateTime(7);
                    }
                }
            }
            return userInterface;
        }

        public bool Exists(String id)
        {
            return Exists(new Guid(id));
        }


        /// <summary>
        /// Returns true only when the count is exactly one, so zero matching rows yields false.
        /// Unlike the other Id parameters, this one is created without the size of 50.
        /// </summary>
        public bool Exists(Guid itemId)
        {
            using (OracleCommand cmd = Connection.CreateCommand())
            {
                cmd.CommandType = CommandType.Text;
                cmd.Parameters.Add(CreateInputParam("Id", OracleDbType.NVarchar2, itemId.ToString()));
                cmd.CommandText = PrepareSql("SELECT count(*) FROM {0} WHERE :Id = \"Id\"", TableName);
                return Convert.ToInt32(cmd.ExecuteScalar()) == 1;
            }
        }

        /// <summary>
        /// count("Id") counts only rows whose Id is not null.
        /// </summary>
        public int Count()
        {
            using (OracleCommand cmd = Connection.CreateCommand())
            {
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = PrepareSql("SELECT count(\"Id\") FROM {0}", TableName);
                return Convert.ToInt32(cmd.ExecuteScalar());
            }
        }


        /// <summary>
        /// Works in two passes. It first collects every Id, then calls Get for each one, so N rows
        /// cost N+1 queries. The reader is closed before the Get calls begin. Results follow the
        /// order in which the SELECT returned the Ids.
        /// </summary>
        public VGCraftList<VGWebUserInterfaceInformation> GetAll(int pageIndex, int pageSize)
        {
            List<Guid> ids = new List<Guid>();
            using (OracleCommand cmd = Connection.CreateCommand())
            {
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = PrepareSql("Select \"Id\" from {0}", TableName);
                using (OracleDataReader reader = cmd.ExecuteReader())
                {
                    if (reader.HasRows)
                    {
                        while (reader.Read())
                        {
                            string idstring = reader.GetString(0);
                            // A stored Id that is not a valid GUID throws FormatException and ends
                            // the whole call.
                            Guid id = new Guid(idstring);
                            ids.Add(id);
                        }
                    }
                }
            }

            List<VGWebUserInterfaceInformation> item_list = new List<VGWebUserInterfaceInformation>();
            foreach (Guid itemId in ids)
            {
                // If a row is deleted between the Id scan and this call, Get throws
                // VGItemNotFoundException and no list is returned.
                VGWebUserInterfaceInformation item = Get(itemId);

                item_list.Add(item);
            }


            return new VGCraftList<VGWebUserInterfaceInformation>(item_list);
        }


        /// <summary>
        /// Identifies the vg_WebUserInterface table to the base class's statistics handling.
        /// </summary>
        protected override SqlStatisticTableInfo GetStatisticTableInfo()
        {
            return new SqlStatisticTableInfo(@"vg_WebUserInterface");
        }

        /// <summary>
        /// This command-preparation hook and the five that follow throw NotSupportedException. Any
        /// base-class path that calls them fails. This class performs create, update, delete, get,
        /// get-all and count through its own public methods, which build their commands directly.
        /// </summary>
        protected override void PrepareCreateCommand(VGWebUserInterfaceInformation item, OracleCommand cmd)
        {
            throw new NotSupportedException();
        }// PrepareCreateCommand(VGWebUserInterfaceInformation, OracleCommand)


        protected override void PrepareDeleteCommand(VGWebUserInterfaceInformation item, OracleCommand cmd)
        {
            throw new NotSupportedException();
        }// PrepareDeleteCommand(VGWebUserInterfaceInformation, OracleCommand)


        protected override void PrepareUpdateCommand(VGWebUserInterfaceInformation item, OracleCommand cmd)
        {
            throw new NotSupportedException();
        }// PrepareUpdateCommand(VGWebUserInterfaceInformation, OracleCommand)


        protected override void PrepareGetCommand(String itemId, OracleCommand cmd)
        {
            throw new NotSupportedException();
        }// PrepareGetCommand(String, OracleCommand)


        protected override void PrepareGetAllCommand(OracleCommand cmd, Int32 pageIndex, Int32 pageSize)
        {
            throw new NotSupportedException();
        }// PrepareGetAllCommand(OracleCommand, Int32, Int32)

        protected override void PrepareCountCommand(OracleCommand cmd)
        {
            throw new NotSupportedException();
        }// PrepareCountCommand(OracleCommand)
    }
}
