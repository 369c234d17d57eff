/*
 * Holds the server, database, schema and database-link settings of one database connection, plus
 * the approximate function resolution flag. It is persisted both by protobuf-net and through
 * ISerializable. Unset names are represented by the bracketed placeholder constants rather than by
 * null or empty strings: the constructor assigns them, and the deserializing constructor restores
 * them when stored values are missing or empty. IsRequired on the flag makes protobuf-net write it
 * even when it is false, rather than omitting it as a default value.
 */
namespace Talmerex.VisualExpert.Engine.SourceCode.Localization
{
    using Talmerex.VisualExpert.Engine.SourceCode.Localization.Database;
    using System;
    using System.Runtime.Serialization;
    using ProtoBuf;
    using Talmerex.VisualExpert.Engine.Tools;

    /// <summary>
    /// Configuration for connect to Database.
    /// </summary>
    [Serializable]
    [ProtoContract]
    public class VESourceCodeLocationDBConfig : ISerializable
    {
        /// <summary>
        /// Server default.
        /// </summary>
        public const string DefaultServer = "<Default Server>";

        /// <summary>
        /// Database default.
        /// </summary>
        public const string DefaultDatabase = "<Default Database>";

        /// <summary>
        /// Schema default.
        /// </summary>
        public const string DefaultSchema = "<Default Schema>";

        #region ctor

        /// <summary>
        /// Create a new instance of <see cref="VESourceCodeLocationDBConfig"/>.
        /// </summary>
        public VESourceCodeLocationDBConfig()
        {
            // Every new instance starts with the placeholders and the flag on; DBLinks is not set
            // and stays null.
            this.Server = DefaultServer;
            this.Database = DefaultDatabase;
            this.Schema = DefaultSchema;
            IsEnableApproximateFunctionResolutions = true;
        }

        /// <summary>
        /// Create a new instance of <see cref="VESourceCodeLocationDBConfig"/>.
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        public VESourceCodeLocationDBConfig(SerializationInfo info, StreamingContext context)
            : this()
        {
            // The three names are read in order inside one try. A missing key keeps the
            // placeholder for that field and for every field after it, while earlier fields keep
            // the values already read.
            try
            {
                this.Server = info.GetString("Server");
                this.Database = info.GetString("Database");
                this.Schema = info.GetString("Schema");
            }
            catch(Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }

            //Fix problem on 12.0.029 version.
            try
            {               
                // Null or empty stored names are replaced by the placeholders, so after this
                // constructor Server, Database and Schema are never empty.
                if (string.IsNullOrEmpty(this.Server))
                    this.Server = DefaultServer;
                if (string.IsNullOrEmpty(this.Database))
                    this.Database = DefaultDatabase;
                if (string.IsNullOrEmpty(this.Schema))
                    this.Schema = DefaultSchema;
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }

            //Ignored if not found.
            try
            {
                // DBLinks is taken only when its key is present. Data without the key leaves it
                // null, and a failed read sets it to an empty string.
                if (VESerializeHelper.IsSerializationInfoContainsField(info, "DBLinks"))
                {
                    this.DBLinks = info.GetString("DBLinks");
                }
            }
            catch (System.Exception)
            {
                this.DBLinks = string.Empty;
            }

            //Ignored if not found.
            try
            {
                if(VESerializeHelper.IsSerializationInfoContainsField(info,"IsEnableApproximateFunctionResolutions"))
                {
                    // A missing key keeps the constructor's true, and a failed read also falls
                    // back to true.
                    this.IsEnableApproximateFunctionResolutions = info.GetBoolean("IsEnableApproximateFunctionResolutions");
                }
            }
            catch (System.Exception)
            {
                this.IsEnableApproximateFunctionResolutions = true;
            }
        }

        #endregion

        #region ISerializable Members

        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Writes every key the deserializing constructor reads; DBLinks is written even when
            // it is null.
            info.AddValue("Server", this.Server);
            info.AddValue("Database", this.Database);
            info.AddValue("Schema", this.Schema);
            try
            {
                info.AddValue("DBLinks", this.DBLinks);
            }
            catch (System.Exception)
            {
            }
            info.AddValue("IsEnableApproximateFunctionResolutions", this.IsEnableApproximateFunctionResolutions);
        }
        #endregion

        [ProtoMember(1)]
        public string Server { get; set; }

        [ProtoMember(2)]
        public string Database { get; set; }

        [ProtoMember(3)]
        public string Schema { get; set; }

        [ProtoMember(4)]
        public string DBLinks { get; set; }

        /// <summary>
        /// Indicates if approximate function resolutions are enabled.
        /// </summary>
        [ProtoMember(5, IsRequired = true)]
        public bool IsEnableApproximateFunctionResolutions { get; set; }

        /// <summary>
        /// Resets only the three names. Unlike SetPLServerDefault, it leaves
        /// IsEnableApproximateFunctionResolutions and DBLinks as they are.
        /// </summary>
        public void SetSqlServerDefault()
        {
            this.Server = DefaultServer;
            this.Database = DefaultDatabase;
            this.Schema = DefaultSchema;
        }

        public void SetPLServerDefault()
        {
            this.Server = DefaultServer;
            this.Database = DefaultDatabase;
            this.Schema = DefaultSchema;
            // Restores the constructor's default for the flag, which SetSqlServerDefault does not
            // touch.
            this.IsEnableApproximateFunctionResolutions = true;
        }


    }
}
