using System;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.Analysis;
using Talmerex.VisualExpert.Engine.SourceCode.Localization.Performance;
using ProtoBuf;
using System.Runtime.Serialization;

namespace Talmerex.VisualExpert.Engine.SourceCode.Localization.Database
{
    /// <summary>
    /// Base class used in order to define Source Code Location - Virtual Database type.
    /// </summary>
    [Serializable]
    [ProtoContract]
    public class VESourceCodeLocationVirtualDatabase : VESourceCodeLocationBase, ISerializable
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="VESourceCodeLocationVirtualDatabase" /> class.
        /// </summary>
        public VESourceCodeLocationVirtualDatabase()
            : base("Database", VELanguage.SqlServer)
        {
            // Placeholder defaults: "dbo" for the schema and "<Database>" for the database name
            // until real values are assigned.
            this.Schema = "dbo";
            this.Database = "<Database>";
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="VESourceCodeLocationVirtualDatabase" /> class.
        /// </summary>
        public VESourceCodeLocationVirtualDatabase(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // The keys "DB_Schema" and "DB_Database" must match the ones written in GetObjectData,
            // or previously stored objects will fail to load.
            this.Schema = info.GetString("DB_Schema");
            this.Database = info.GetString("DB_Database");

        }
        #endregion

        #region Serialization methods

        /// <summary>
        /// ISerializable implementation.
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        public new void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Base fields are written first so that the base serialization constructor and this
            // one read back the same set of keys.
            base.GetObjectData(info, context);
            info.AddValue("DB_Schema", this.Schema);
            info.AddValue("DB_Database", this.Database);
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the schema.
        /// </summary>
        /// <value>
        /// The schema.
        /// </value>
        [ProtoMember(1)]
        public string Schema { get; set; }

        /// <summary>
        /// Gets or sets the database.
        /// </summary>
        /// <value>
        /// The name of the database.
        /// </value>
        [ProtoMember(2)]
        public string Database { get; set; }

        #endregion

        #region Methods

        /// <summary>
        /// Always adds one fixed T-SQL statement against the "dbo" schema, whatever Schema holds.
        /// </summary>
        public override void Start()
        {
            string sqlText = String.Format("select * from [{0}].VETest", "dbo");
            VESourceCode sourcecode = this.CreateSourceCode(sqlText, null);
            sourcecode.Description = "titi";
            sourcecode.Language = VELanguage.SqlServer;
            AddSourceCode(sourcecode);
        }

        /// <summary>
        /// Gets the unique hash code.
        /// </summary>
        /// <returns></returns>
        public override int GetUniqueHashCode()
        {
            // The "VDB_" prefix separates this hash from other location types. Schema and Database
            // are joined with a null character, so "ab"+"c" and "a"+"bc" produce different text.
            return ("VDB_" + this.Schema + "\0" + Database).GetHashCode();
        }

        /// <summary>
        /// Gets the default name, if NAME property is empty
        /// </summary>
        /// <returns></returns>
        public override string GetDefaultName()
        {
            return "Virtual Database";
        }

        #region Override VESourceCodeLocationBase

        /// <summary>
        /// Gets the description.
        /// </summary>
        /// <value>
        /// The description.
        /// </value>
        public override string Description
        {
            get
            {
                return "Virtual DB Database:" + this.Database + " schema:" + this.Schema;
            }
        }

        /// <summary>
        /// Get VEItemRecorder
        /// </summary>
        /// <returns></returns>
        public override VEParserItemBase GetVEItemApplicationV2()
        {
            // ParserId joins PreTagSource, "VDB_" and Id, so it stays unique per location as long
            // as Id is unique.
            VEItemRecorder item = new VEItemRecorder
                                      {
                                          Name = this.Name,
                                          Type = VEItemType.FileFolder,
                                          DisplayIcon = VEDisplayIconType.FileFolder,
                                          ParserId = PreTagSource + "VDB_" + this.Id,
                                          ApplicationId = this.Id
                                      };
            return item;
        }

        /// <summary>
        /// Initializes the required analysis
        /// </summary>
        public override void InitAnalysis(AnalyzeSetup analysis)
        {

        }

        /// <summary>
        /// Callers should check GetPerformanceStatus, which returns NotSupported, before calling
        /// this, because this method always throws.
        /// </summary>
        public override void SetPerformance(bool isActived)
        {
            throw new InvalidOperationException("The monitoring performance isn't support for VirtualDatabase.");
        }

        public override VEPerformanceStatus GetPerformanceStatus()
        {
            return VEPerformanceStatus.NotSupported;
        }

        /// <summary>
        /// A virtual database reports no components, so it adds nothing to component totals.
        /// </summary>
        public override long GetTotalNumberOfComponents()
        {
            return 0;
        }

        #endregion 

        #endregion
    }
}
