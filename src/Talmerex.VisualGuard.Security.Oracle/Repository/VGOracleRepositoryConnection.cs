/*
 * Connects the security runtime to an Oracle repository: the constructor takes the decrypted
 * connection string and schema from the runtime's VGOracleRepositoryData, and the class keeps one
 * current OracleConnection that GetConnection, GetConnection(int) and OpenConnection replace with
 * fresh objects built from that stored string. Commands are created from whichever connection is
 * current, bind parameters by name, and reach tables through GetTableName's quoted schema prefix.
 * CreateInputParam shapes values for Oracle types, ExecuteSql runs scripts split on --GO lines
 * after placeholder substitution, and Serialize and Deserialize route payloads through the runtime
 * cache's crypto manager.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Oracle.ManagedDataAccess.Client;
using Oracle.ManagedDataAccess.Types;
using Talmerex.VisualGuard.Security.CraftSystem;
using Talmerex.VisualGuard.Security.CraftSystem.Entity;
using Talmerex.VisualGuard.Security.Database.Generic;
using Talmerex.VisualGuard.Security.Repository;
using Talmerex.VisualGuard.Security.Oracle.Repository.Configuration;

using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Common.Crypto;

namespace Talmerex.VisualGuard.Security.Oracle.Repository
{
    [EditorBrowsable(EditorBrowsableState.Never)]
    [Serializable]
    [SuppressMessage("Microsoft.Design", "CA1812:AvoidUninstantiatedInternalClasses")]
    internal sealed partial class VGOracleRepositoryConnection : VGRepositoryDatabaseConnection<OracleConnection, OracleCommand>, VGICraftConnectionClientProvider
    {
        public const string DefaultSchemaName = "<VISUAL_GUARD_SCHEMA>";

        /// <summary>
        /// Runtime this connection serves; it supplies the crypto manager and is handed to each
        /// VGCraftController.
        /// </summary>
        private VGSecurityRuntime _runtime;
        private string _originalConnectionString;
        /// <summary>
        /// Current connection object; GetConnection and OpenConnection swap in a new instance, so
        /// references taken earlier may point to a replaced connection.
        /// </summary>
        private OracleConnection _connection;
        private string _schema;

#pragma warning disable CA2000 // Les objets doivent être supprimés
        public VGOracleRepositoryConnection(VGSecurityRuntime runtime)
        {
            _runtime = runtime;
            VGOracleRepositoryData repositoryData = (VGOracleRepositoryData)runtime.RepositoryData;

            // The unrestricted Oracle client permission is demanded before the connection string
            // is read, so a caller lacking it stops here with a security exception.
            new System.Data.OracleClient.OraclePermission(System.Security.Permissions.PermissionState.Unrestricted).Demand();
            try
            {
                // We keep a deep copy of connection since the connection object could be
                // used within a Connection assertion that prohibits direct access to ConnectionString
                _originalConnectionString = repositoryData.GetUncryptedConnectionString();
                _connection = new OracleConnection(_originalConnectionString);
                _schema = repositoryData.Schema;
            }
            catch (Exception ex)
            {
                // Any failure while reading or applying the connection string surfaces as
                // VGInvalidRepositoryException carrying the original message, traced at warning
                // level.
                throw VGTrace.TraceExceptionIf(VGTrace.TraceWarning, new VGInvalidRepositoryException(SR.InvalidConnectionString(ex.Message), ex));
            }
        }
#pragma warning restore CA2000

        public VGSecurityRuntime Runtime
        {
            get { return _runtime; }
        }

        public override VGIRepositoryConnection Clone(VGSecurityRuntime runtime)
        {
#pragma warning disable CA2000 // Les objets doivent être supprimés
            // The clone is built from the given runtime's repository data, not from this
            // instance's fields.
            return new VGOracleRepositoryConnection(runtime);
#pragma warning restore CA2000
        }

        internal override OracleConnection Connection
        {
            get
            {
                // If the current connection object reports an empty connection string, it is
                // refilled from the stored decrypted copy before being handed out.
                if (String.IsNullOrEmpty(_connection.ConnectionString))
                {
                    _connection.ConnectionString = _originalConnectionString;
                }

                return _connection;
            }
        }

        [SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope", Justification = "This call should not dispose the connection")]
        internal static OracleTimeStamp GetSqlDate(DateTime datetime)
        {
            return new OracleTimeStamp(datetime);
        }

        public override VGICraftConnectionLink GetConnection()
        {
            try
            {
                // A new connection object replaces the current one; if its construction fails, the
                // exception is only traced and the base class still runs with the previous
                // _connection.
                _connection = new OracleConnection(this._originalConnectionString);
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
            }
            return base.GetConnection();
        }
        public override VGICraftConnectionLink GetConnection(int timeoutInSeconds)
        {

            string connectionString = this._originalConnectionString;
            try
            {
                OracleConnectionStringBuilder builder = new OracleConnectionStringBuilder(this._originalConnectionString);
                // The timeout is only ever raised: with 15 seconds in the stored string, asking
                // for 30 uses 30, while asking for 10 keeps 15 and the original string.
                if (timeoutInSeconds > builder.ConnectionTimeout)
                {
                    builder.ConnectionTimeout = timeoutInSeconds;
                    connectionString = builder.ConnectionString;
                }
                this._connection = new OracleConnection(connectionString);
                return base.GetConnection(this._connection);
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
            }
            // Reached only after a failure above, falling back to the parameterless overload,
            // which builds yet another connection from the unmodified string.
            return base.GetConnection();
        }

#pragma warning disable RCS1163 // Absence de paramètre inutilisé
        protected override OracleCommand CreateCommandCore()
        {
            var cmd = Connection.CreateCommand();
            // Oracle commands bind parameters by position unless BindByName is set, so this lets
            // parameters be added in any order as long as their names match the SQL.
            cmd.BindByName = true;
            return cmd;
        }
#pragma warning restore RCS1163

        internal override void OpenConnection()
        {
            // Vérifier l'état de connexion actuel
            var state = Connection.State;

            // Rouvrir la connexion si elle est fermée ou cassée
            if (state == System.Data.ConnectionState.Closed || state == System.Data.ConnectionState.Broken)
            {
                _connection = new OracleConnection(this._originalConnectionString);
                // Open a connection to the database
                _connection.Open();
            }
        }

        public VGICraftConnection GetCraftConnection()
        {
            // Each call creates a new controller over this same connection object and runtime.
            return new VGCraftController(_runtime, this);
        }

        internal string Schema
        {
            get
            {
                return _schema;
            }
        }

      #pragma warning disable CA1720 // Identifier contains type name
        internal String ConnectionString
        {
            get
            {
                return _originalConnectionString;
            }
        }
#pragma warning restore CA1720

        internal string GetTableName(string tableName)
        {
            // Names are double-quoted, which makes Oracle match them case-sensitively; schema "VG"
            // and table "T" give "VG"."T", and an empty schema gives just "T".
            if (Schema.Length > 0)
            {
                return  "\"" + Schema + "\".\"" + tableName + "\"";
            }
            else
            {
                return "\"" + tableName + "\"";
            }
        }

        protected override VGIEntitiesManager InitializeEntitiesManager()
        {
            return new Oracle.CraftSystem.Entity.VGOracleEntitiesManager(this);
        }

#pragma warning disable RCS1047 // Nommer un paramètre asynchrone avec 'Async'.
        [SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope", Justification = "Parameter object should not be closed")]
        internal static OracleParameter CreateInputParam(string paramName, OracleDbType dbType, object objValue)
#pragma warning restore RCS1047 // Nommer un paramètre asynchrone avec 'Async'.
        {
            // Size 0 is passed on for callers that give no explicit size.
            return CreateInputParam(paramName, dbType, 0, objValue);
        }

#pragma warning disable RCS1047 // Nommer un paramètre asynchrone avec 'Async'.
        [SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope", Justification = "Parameter object should not be closed")]
        internal static OracleParameter CreateInputParam(string paramName, OracleDbType dbType, int size, object objValue)
#pragma warning restore RCS1047 // Nommer un paramètre asynchrone avec 'Async'.
        {
            OracleParameter oParam = new OracleParameter(paramName, dbType);

            oParam.Size = size;

            // A null value becomes DBNull with IsNullable set, and no type adjustment below
            // applies.
            if (objValue == null)
            {
                oParam.IsNullable = true;
                oParam.Value = System.DBNull.Value;
            }
            else
            {
                oParam.Value = objValue;

                // datetime values adjustment for oracle
                if (dbType == OracleDbType.TimeStamp)
                {
                    if (objValue is OracleTimeStamp)
                    {
                        OracleTimeStamp Dt = (OracleTimeStamp)objValue;

                        // check if null date
                        if (Dt.Value <= System.DateTime.MinValue)
                        {
                            oParam.Value = System.DateTime.MinValue;
                        }
                        else if (Dt.Value >= System.DateTime.MaxValue)
                        {
                            oParam.Value = System.DateTime.MaxValue;
                        }
                        else
                        {
                            oParam.Value = Dt.Value;
                        }
                    }
                    else if (objValue is DateTime)
                    {
                        oParam.Value = (DateTime)objValue;
                    }
                    else
                    {
                        // Values of other types are converted with the invariant culture, so the
                        // result does not depend on the machine's regional settings.
                        oParam.Value = System.Convert.ToDateTime(objValue, System.Globalization.CultureInfo.InvariantCulture);
                    }
                }
                else if (dbType == OracleDbType.Double )
                {
                    // Invariant culture makes a string such as "1.5" become 1.5 even where the
                    // comma is the decimal separator.
                    oParam.Value = System.Convert.ToDouble(objValue, System.Globalization.CultureInfo.InvariantCulture);
                }
            }
            return oParam;
        }

      public void ExecuteSql(string sql, Dictionary<string, string> valueAndRemplace, bool allowsInvalidCommand)
      {

         VGArgumentValidation.CheckForEmptyString(sql, "sql");

         string fichierLigne;

         string command = null;

         // Every key is replaced by its value across the whole script before any batch runs; a
         // null dictionary fails here before anything is executed.
         foreach (string strKey in valueAndRemplace.Keys)
         {
            string strValue = valueAndRemplace[strKey];
           sql = sql.Replace(strKey, strValue);
         }

         StringReader stringReader = new StringReader(sql);

         using (OracleCommand cmd = CreateCommand())
         {
            // A do-while is used because the final ReadLine returning null must still trigger
            // execution of the last batch.
            do
            {
               fichierLigne = stringReader.ReadLine();

               bool executeCommand = false;

               if (fichierLigne == null)
               {
                  executeCommand = true;
               }
               else
               {
                  // A line that trims to --GO in any letter case ends the current batch and is
                  // itself not sent; for "A\n--go\nB", "A" runs first and then "B".
                  if (String.Compare(fichierLigne.Trim(), "--GO", true, System.Globalization.CultureInfo.InvariantCulture) == 0)
                  {
                     executeCommand = true;
                  }
                  else
                  {
                     if (command != null)
                     {
                        command += "\n";
                     }

                     command += fichierLigne;
                  }
               }

               // Consecutive --GO lines, or a script ending right after one, find command null and
               // execute nothing.
               if (executeCommand == true && command != null)
               {


                  command = command.Trim();
                  // Batches that contain only whitespace are skipped rather than sent as empty
                  // commands.
                  if (command.Length > 0)
                  {
                     cmd.CommandText = command;

                     try
                     {
         
                        cmd.ExecuteNonQuery();
                     }
                     catch (OracleException sqlex)
                     {
                        VGTrace.TraceException(sqlex);

                        // When invalid commands are allowed, the Oracle error is only traced and
                        // the loop continues with the next batch; other exception types are not
                        // caught here.
                        if (allowsInvalidCommand == false)
                        {
                           throw new InvalidOperationException(SR.InvalidSqlCommandFromFile(sqlex.Message, cmd.CommandText, "Unknow"), sqlex);
                        }
                     }
                  }

                  // Cleared whether or not a batch ran, so the next line starts a new batch.
                  command = null;
               }
            }
            while (fichierLigne != null);
         }

      }

        private VGCryptoManager GetCrypto()
        {
            return _runtime.Cache.CryptoManager;
        }

        internal T Deserialize<T>(Byte[] data)
        {
            // Deserialization always passes the crypto manager and true, so every payload read
            // here goes through the same crypto-aware path.
            return VGSerializationHelper.DeserializeObj<T>(data, true, GetCrypto());
        }

        internal Byte[] Serialize(object info, bool useEncryption)
        {
            VGArgumentValidation.CheckForNullReference(info, "info");

            VGCryptoManager crypto = null;

            if (useEncryption)
            {
                // Without encryption, a null crypto manager is passed so the payload is serialized
                // as is.
                crypto = GetCrypto();
            }

            return VGSerializationHelper.SerializeObj(info, crypto);
        }
    }
}
