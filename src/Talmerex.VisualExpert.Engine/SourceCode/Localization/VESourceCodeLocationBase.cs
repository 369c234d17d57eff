/*
 * Defines the abstract base of source code locations, with its concrete subtypes registered for
 * protobuf-net through the ProtoInclude tags. Subclasses implement Start and the other abstract
 * members. They turn what they find into VESourceCode records through the CreateSourceCode helpers
 * and pass each one to AddSourceCode, which stamps it with this location's Id and RecordData and
 * raises the Adding event. The state is persisted two ways: as protobuf-net members with fixed tag
 * numbers, and as ISerializable key/value pairs whose reading constructor falls back to defaults
 * for most missing keys. Performance trace files found under the configured folders reach
 * listeners through the same AddSourceCode path.
 */
namespace Talmerex.VisualExpert.Engine.SourceCode.Localization
{
    using Talmerex.VisualExpert.Common;
    using Talmerex.VisualExpert.Common.Model;
    using Talmerex.VisualExpert.Common.Tools;
    using Talmerex.VisualExpert.Engine.Repository.Model;
    using Talmerex.VisualExpert.Engine.SourceCode.Localization.Database;
    using Talmerex.VisualExpert.Engine.SourceCode.Localization.FileSytem;
    using Talmerex.VisualExpert.Engine.SourceCode.Localization.Powerbuilder;
    using Talmerex.VisualExpert.Engine.SourceCode.Localization.SourceControl;
    using Talmerex.VisualExpert.Engine.Tools;
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.IO;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Text;
    using System.Threading;

    /// <summary>
    /// Managesource code location.
    /// Source code can be locallay, Powerbuilder target, Databse or source control server.
    /// </summary>
    [Serializable]
    [ProtoContract]
    [ProtoInclude(100, typeof(VESourceCodeLocationFileSystem))]
    [ProtoInclude(200, typeof(VESourceCodeLocationPBTarget))]
    [ProtoInclude(300, typeof(VESourceCodeLocationDatabaseBase))]
    [ProtoInclude(400, typeof(VESourceCodeLocationSourceControl))]
    [ProtoInclude(500, typeof(VESourceCodeLocationTFSPBTarget))]
    [ProtoInclude(600, typeof(VESourceCodeLocationGitPBTarget))]
    [ProtoInclude(700, typeof(VESourceCodeLocationSVNPBTarget))]
    [ProtoInclude(800, typeof(VESourceCodeLocationCodeCommitPBTarget))]
    public abstract class VESourceCodeLocationBase : ISerializable, INotifyPropertyChanged
    {
        /// <summary>
        /// Gets or Sets the folder where the source code files are stored.
        /// </summary>
        [ProtoMember(14)]
        public string SourceCodeStoragePath { get; set; }



        /// <summary>
        /// Gets or Sets the default encoding using for read/write files on repository
        /// </summary>
        public static System.Text.UTF8Encoding CurrentEncoding = new System.Text.UTF8Encoding(false);


        /// <summary>
        /// Get the encoding.
        /// </summary>
        [ProtoIgnore]
        public Encoding Encoding { get; private set; }

        /// <summary>
        /// PowerBuilder performance configuration.
        /// </summary>
        private VEPBPerformanceConfiguration vePBPerformanceConfiguration;

        /// <summary>
        /// Database performance configuration.
        /// </summary>
        private VEDBPerformanceConfiguration veDBPerformanceConfiguration;

        public const int Component_Limit = 3000;

        /// <summary>
        /// Raised once for each source code that reaches AddSourceCode; when nothing is subscribed,
        /// OnAdding drops the item without counting it.
        /// </summary>
        public event AddingHandler Adding;

        public const string PreTagSource = "_$$_";

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Gets the description.
        /// </summary>
        [ProtoIgnore]
        public abstract string Description { get; }

        /// <summary>
        /// Language.
        /// </summary>
        [ProtoMember(1)]
        public VELanguage VELanguage { get; set; }

        /// <summary>
        /// Parsed from VersionStr on each read. When the string is null or not a valid version,
        /// TryParse fails and the getter returns null. Only VersionStr is stored by protobuf-net.
        /// </summary>
        [ProtoIgnore]
        public Version Version
        {
            get
            {
                Version version;
                Version.TryParse(this.VersionStr, out version);
                return version;
            }
        }

        /// <summary>
        /// String version.
        /// </summary>
        [ProtoMember(2)]
        public string VersionStr { get; set; }

        /// <summary>
        /// Name.
        /// </summary>
        [ProtoMember(3)]
        public string Name { get; set; }

        /// <summary>
        /// Set by the constructors and stored as given; this class does not interpret it. The
        /// ProtoMember numbers here and on the other members identify fields in stored protobuf
        /// data, so existing numbers must not be changed or reused.
        /// </summary>
        [ProtoMember(4)]
        public string SourceType { get; set; }

        /// <summary>
        /// True if record source code, false otherwise.
        /// </summary>
        [ProtoMember(5)]
        public bool RecordData { get; set; }

        /// <summary>
        /// Configuration for SQL SERVER.
        /// </summary>
        [ProtoMember(6)]
        public VESourceCodeLocationDBConfig SqlServerConf { get; set; }

        /// <summary>
        /// Configuration for ORACLE.
        /// </summary>
        [ProtoMember(7)]
        public VESourceCodeLocationDBConfig PLServerConf { get; set; }

        /// <summary>
        /// Gets the code page of the encoding.
        /// </summary>
        [ProtoMember(8)]
        public int EncodingCodePage { get; private set; }

        /// <summary>
        /// Gets or sets the language for database. PL/SQL or T-SQL?
        /// </summary>
        [ProtoMember(9)]
        public VELanguage DatabaseParserLanguage { get; set; }

        /// <summary>
        /// Gets or sets the status of the last performance analyze.
        /// </summary>
        [ProtoMember(10)]
        protected SourceCode.Localization.Performance.VEPerformanceStatus PerformanceStatus { get; set; }

        /// <summary>
        /// Gets or sets the performance configuration.
        /// </summary>
        [ProtoMember(11)]
        public VEPBPerformanceConfiguration VEPBPerformanceConfiguration { get => vePBPerformanceConfiguration; set => vePBPerformanceConfiguration = value; }


        /// <summary>
        /// Gets or sets the performance configuration.
        /// </summary>
        [ProtoMember(12)]
        public VEDBPerformanceConfiguration VEDBPerformanceConfiguration { get => veDBPerformanceConfiguration; set => veDBPerformanceConfiguration = value; }

        /// <summary>
        /// Copied into SourceCodeLocation_Id of every source code raised through Adding, so set it
        /// before adding source code if the records must point back to this location.
        /// </summary>
        [ProtoMember(13)]
        public int Id { get; set; }

        /// <summary>
        /// Created by the constructor and recreated by OnDeserialized when protobuf-net leaves it
        /// null, so it is not null after construction or protobuf deserialization.
        /// </summary>
        [ProtoMember(15)]
        public List<VEProgressInformation> Infos { get; set; }

        /// <summary>
        /// Current extraction position.
        /// </summary>
        protected volatile int vExtractPosition;
        /// <summary>
        /// ExtractPosition and ExtractTotal wrap volatile fields so that a reader on another thread
        /// sees the latest values; only derived classes can set them. Neither is persisted, and the
        /// constructors reset both to 0.
        /// </summary>
        [ProtoIgnore]
        public int ExtractPosition
        {
            get { return vExtractPosition; }
            protected set { vExtractPosition = value; }
        }
        private volatile int vExtactTotal;
        [ProtoIgnore]
        public int ExtractTotal
        {
            get { return vExtactTotal; }
            protected set { vExtactTotal = value; }
        }
        private string progressMessage;
        [ProtoIgnore]
        public string ProgressMessage
        {
            get { return progressMessage; }
            protected set { progressMessage = value; }
        }

        /// <summary>
        /// True if the performance are supported and activated, False otherwise.
        /// </summary>
        [ProtoIgnore]
        public bool PerformanceActivated
        {
            // Tests the Running flag with HasFlag, so a status that combines Running with other
            // flags still counts as activated. The status comes from the subclass's
            // GetPerformanceStatus, not from the stored PerformanceStatus.
            get { return this.GetPerformanceStatus().HasFlag(SourceCode.Localization.Performance.VEPerformanceStatus.Running); }
        }

        /// <summary>
        /// True if the performance are supported, False otherwise.
        /// </summary>
        [ProtoIgnore]
        public bool PerformanceSupported
        {
            get
            {
                // Any status other than NotSupported counts as supported, including one without
                // the Running flag.
                return this.GetPerformanceStatus() != SourceCode.Localization.Performance.VEPerformanceStatus.NotSupported;
            }
        }


        /// <summary>
        /// Gets or Sets the cancel token
        /// </summary>
        [ProtoIgnore]
        [NotMapped]  // Gérée à la main parce que sinon les bulkinsert plantent sur la table VESourceCodeLocationBase
        public CancellationToken CancelToken { get; set; }

        /// <summary>
        /// Gets or Sets the progress bar
        /// </summary>
        [ProtoIgnore]
        [NotMapped]  // Gérée à la main parce que sinon les bulkinsert plantent sur la table VESourceCodeLocationBase
        public IVEProgress ProgressBar
        {
            get { return progressBar; }
            set
            {
                progressBar = value;
                // Only ProgressBar raises PropertyChanged in this class; the other setters change
                // state without notifying listeners.
                this.OnPropertyChanged(nameof(this.ProgressBar));
            }
        }
        private IVEProgress progressBar;



        /// <summary>
        /// Gets or Sets the progress bar for add info
        /// </summary>
        [ProtoIgnore]
        [NotMapped]  // Gérée à la main parce que sinon les bulkinsert plantent sur la table VESourceCodeLocationBase
        public IVEProgressInformationReporterAddInfo AddInfoProgress { get; set; }

        /// <summary>
        /// Gets the number of <see cref="T:VESourceCode"/>.
        /// </summary>
        /// <value></value>
        /// <returns>An Int64 representing the number of <see cref="T:VESourceCode"/>.</returns>
        [ProtoIgnore]
        public Int64 NumberOfSourceCode
        {
            get
            {
                // Interlocked.Read pairs with the Interlocked.Increment in OnAdding. It gives an
                // atomic 64-bit read even in a 32-bit process, also while items are being added on
                // other threads.
                return System.Threading.Interlocked.Read(ref this._numberOfSourceCode);
            }
        }
        private long _numberOfSourceCode = 0;

        #region ctor

        /// <summary>
        /// Create a new instance of <see cref="VESourceCodeLocationBase"/>.
        /// </summary>
        protected VESourceCodeLocationBase()
        {
            // Shared defaults for every constructor: both public constructors chain here. Infos,
            // the progress counters, version 1.0 and the two database configurations filled with
            // their placeholder defaults are therefore in place before any other field is set.
            this.Infos = new List<VEProgressInformation>();
            this.ExtractPosition = 0;
            this.ExtractTotal = 0;
            this.VersionStr = new Version(1, 0).ToString();
            this.SqlServerConf = new VESourceCodeLocationDBConfig();
            this.SqlServerConf.SetSqlServerDefault();
            this.PLServerConf = new VESourceCodeLocationDBConfig();
            this.PLServerConf.SetPLServerDefault();
        }

        /// <summary>
        /// Create a new instance of <see cref="VESourceCodeLocationBase"/>.
        /// </summary>
        public VESourceCodeLocationBase(string sourceType, VELanguage Velanguage)
            : this(Velanguage, new Version(1, 0), "No Name", sourceType)
        {
        }

        /// <summary>
        /// Create a new instance of <see cref="VESourceCodeLocationBase"/>.
        /// </summary>
        public VESourceCodeLocationBase(VELanguage Velanguage, Version Version, string Name, string sourceType)
            : this()
        {
            // VersionStr takes Convert.ToString of the given Version, which is an empty string for
            // null. The (sourceType, language) constructor passes version 1.0 and "No Name".
            this.VELanguage = Velanguage;
            this.VersionStr = Convert.ToString(Version);
            this.Name = Name;
            this.SourceType = sourceType;
            this.RecordData = false;
            // The parameterless constructor does not set DatabaseParserLanguage, so only locations
            // built through this constructor get SqlServer from it.
            this.DatabaseParserLanguage = VELanguage.SqlServer;
        }

        /// <summary>
        /// Create a new instance of <see cref="VESourceCodeLocationBase"/>.
        /// </summary>
        /// <param name="info"><see cref="SerializationInfo"/>.</param>
        /// <param name="contexte"><see cref="StreamingContext"/>.</param>
        public VESourceCodeLocationBase(SerializationInfo info, StreamingContext contexte)
            : this()
        {
            // VELanguage, Version, Name and SourceType are read without a fallback, so a stream
            // missing any of them makes deserialization fail. Every later field is optional and
            // falls back to a default.
            this.VELanguage = (VELanguage)info.GetValue("VELanguage", typeof(VELanguage));
            Version version = (Version)info.GetValue("Version", typeof(Version));
            // A null stored Version becomes an empty VersionStr, which the Version getter then
            // reports as null.
            this.VersionStr = Convert.ToString(version);
            this.Name = info.GetString("Name");
            this.SourceType = info.GetString("SourceType");
            // GetBoolean throws when the key is absent, as in data written without RecordData; the
            // catch maps that to false.
            try
            {
                this.RecordData = info.GetBoolean("RecordData");
            }
            catch
            {
                this.RecordData = false;
            }

            //Ignored if not found.
            try
            {
                // Both configurations are read together. If either one is missing or fails to
                // read, both are replaced by fresh defaults, which discards a SqlServerConf that
                // had already been read.
                this.SqlServerConf = (VESourceCodeLocationDBConfig)info.GetValue("SqlServerConf", typeof(VESourceCodeLocationDBConfig));
                this.PLServerConf = (VESourceCodeLocationDBConfig)info.GetValue("PLServerConf", typeof(VESourceCodeLocationDBConfig));
            }
            catch
            {
                this.SqlServerConf = new VESourceCodeLocationDBConfig();
                this.SqlServerConf.SetSqlServerDefault();
                this.PLServerConf = new VESourceCodeLocationDBConfig();
                this.PLServerConf.SetPLServerDefault();
            }
            try
            {
                // An object stored under "Encoding" is mapped by its runtime type to ASCII, UTF-8
                // or the fixed code page 932; any other type leaves Encoding unchanged. This
                // branch sets Encoding but not EncodingCodePage.
                if (VESerializeHelper.IsSerializationInfoContainsField(info,"Encoding"))
                {
                    object encoding = info.GetValue("Encoding", typeof(object));
                    if (encoding != null)
                    {
                        if (encoding is VEASCIIEncoding)
                        {
                            this.Encoding = System.Text.Encoding.ASCII;
                        }
                        else if (encoding is VEUTF8Encoding)
                        {
                            this.Encoding = System.Text.Encoding.UTF8;
                        }
                        else if (encoding is VEDBCSCodePageEncoding)
                        {
                            this.Encoding = System.Text.Encoding.GetEncoding(932);
                        }
                    }
                }
            }
            catch(Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
            try
            {
                // "EncodingCode" is read after "Encoding", so when both are present the code page
                // wins. Only positive values are applied. A code page the runtime cannot load is
                // traced and leaves Encoding null, while EncodingCodePage keeps the value assigned
                // just before the failure.
                if (VESerializeHelper.IsSerializationInfoContainsField(info, "EncodingCode"))
                {
                    Int32 encoding = (Int32)info.GetValue("EncodingCode", typeof(Int32));
                    if (0 < encoding)
                    {
                        this.EncodingCodePage = encoding;
                        this.Encoding = System.Text.Encoding.GetEncoding(encoding);
                    }
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
                this.Encoding = null;
            }
            try
            {
                // Falls back to SqlServer when the key is missing, the same default the public
                // constructor uses.
                this.DatabaseParserLanguage = (VELanguage)info.GetValue("DatabaseParserLanguage", typeof(VELanguage));
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
                this.DatabaseParserLanguage = VELanguage.SqlServer;
            }
            try
            {
                // GetObjectData stores the status as an Int32, and it is cast back to the enum
                // here; a missing key yields NotSupported.
                this.PerformanceStatus = (SourceCode.Localization.Performance.VEPerformanceStatus)info.GetInt32("VEPerformanceStatus");
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
                this.PerformanceStatus = SourceCode.Localization.Performance.VEPerformanceStatus.NotSupported;
            }

            try
            {
                // Each performance configuration is read only when its key exists, because
                // GetObjectData writes it only when it is non-null. Otherwise it stays null, and a
                // failed read also leaves it null.
                if (VESerializeHelper.IsSerializationInfoContainsField(info,"VEPBPerformanceConfiguration"))
                {
                    this.VEPBPerformanceConfiguration = (VEPBPerformanceConfiguration)info.GetValue("VEPBPerformanceConfiguration", typeof(VEPBPerformanceConfiguration));
                }
            }
            catch (Exception)
            {
                this.VEPBPerformanceConfiguration = null;
            }
            try
            {
                if (VESerializeHelper.IsSerializationInfoContainsField(info, "VEDBPerformanceConfiguration"))
                {
                    this.VEDBPerformanceConfiguration = (VEDBPerformanceConfiguration)info.GetValue("VEDBPerformanceConfiguration", typeof(VEDBPerformanceConfiguration));
                }
            }
            catch (Exception)
            {
                this.VEDBPerformanceConfiguration = null;
            }
        }
        #endregion ctor

        #region ISerializable Members

        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Writes the keys that the SerializationInfo constructor reads back. Version is
            // written as the parsed Version object, not as VersionStr. Encoding is written only as
            // its code page under "EncodingCode", so the "Encoding" key is never produced here.
            // Id, Infos and SourceCodeStoragePath are not written.
            info.AddValue("VELanguage", this.VELanguage, typeof(VELanguage));
            info.AddValue("Version", this.Version);
            info.AddValue("Name", this.Name);
            info.AddValue("SourceType", this.SourceType);
            info.AddValue("RecordData", this.RecordData);
            info.AddValue("SqlServerConf", this.SqlServerConf);
            info.AddValue("PLServerConf", this.PLServerConf);
            if (this.Encoding != null)
                info.AddValue("EncodingCode", this.Encoding.CodePage);
            info.AddValue("DatabaseParserLanguage", this.DatabaseParserLanguage);
            info.AddValue("VEPerformanceStatus", (Int32)this.PerformanceStatus);
            if (this.VEPBPerformanceConfiguration != null)
            {
                info.AddValue("VEPBPerformanceConfiguration", this.VEPBPerformanceConfiguration);
            }
            if (this.VEDBPerformanceConfiguration != null)
            {
                info.AddValue("VEDBPerformanceConfiguration", this.VEDBPerformanceConfiguration);
            }
        }

        /// <summary>
        /// Perform action after deserializer.
        /// </summary>
        [ProtoAfterDeserialization]
        private void OnDeserialized()
        {
            // protobuf-net hook that restores the state the constructors set up for members the
            // stream left null, so Infos and both database configurations are not null afterwards.
            if (this.Infos == null)
                this.Infos = new List<VEProgressInformation>();

            if (this.SqlServerConf == null)
            {
                this.SqlServerConf = new VESourceCodeLocationDBConfig();
                this.SqlServerConf.SetSqlServerDefault();
            }

            if (this.PLServerConf == null)
            {
                this.PLServerConf = new VESourceCodeLocationDBConfig();
                this.PLServerConf.SetPLServerDefault();
            }

            // Encoding is ignored by protobuf-net, so it is rebuilt from the stored
            // EncodingCodePage. A code page of 0, as when SetEncoding was never called, leaves
            // Encoding null; a code page that cannot be loaded is traced and also leaves it null.
            if (this.EncodingCodePage > 0 && this.Encoding == null)
            {
                try
                {
                    this.Encoding = System.Text.Encoding.GetEncoding(this.EncodingCodePage);
                }
                catch (Exception ex)
                {
                    VETraceHelper.WriteException(ex);
                    this.Encoding = null;
                }
            }

            if (this.PerformanceStatus == SourceCode.Localization.Performance.VEPerformanceStatus.NotSupported)
            {
                this.PerformanceStatus = SourceCode.Localization.Performance.VEPerformanceStatus.NotSupported;
            }
        }
        #endregion ISerializable Members


        /// <summary>
        /// Get the potetial status of performance.
        /// </summary>
        public abstract SourceCode.Localization.Performance.VEPerformanceStatus GetPerformanceStatus();

        /// <summary>
        /// Set performance extraction.
        /// </summary>
        /// <param name="isActived">True if performance activated, False otherwise.</param>
        public abstract void SetPerformance(bool isActived);

        /// <summary>
        /// Start the analyze.
        /// </summary>
        public abstract void Start();

        /// <summary>
        /// Throw if cancellation requested
        /// </summary>
        public void ThrowIfCancellationRequested()
        {
            // A default token equals CancellationToken.None and can never be cancelled, so the
            // method returns early. Otherwise it throws OperationCanceledException once
            // cancellation has been requested.
            if (CancellationToken.None == this.CancelToken)
                return;

            this.CancelToken.ThrowIfCancellationRequested();
        }

        public abstract int GetUniqueHashCode();

        public abstract string GetDefaultName();

        public string GetFilename()
        {
            // Builds a new GUID-based name inside SourceCodeStoragePath, so each call gives a
            // distinct path. Path.Combine throws on a null path, so SourceCodeStoragePath must be
            // set before either CreateSourceCode overload that writes data.
            return Path.Combine(this.SourceCodeStoragePath, Guid.NewGuid().ToString());
        }
        public virtual VESourceCode CreateSourceCode(byte[] data)
        {
            // The raw bytes are written unchanged to a new file, which is then described through
            // the FileInfo overload with no database object.
            string file = GetFilename();
            File.WriteAllBytes(file, data);
            return this.CreateSourceCode(new FileInfo(file), null);
        }

        public virtual VESourceCode CreateSourceCode(string data, VEDBGenericObject dbGenObject = null)
        {
            string file = GetFilename();
            // Text is written with CurrentEncoding, which is UTF-8 without a byte-order mark,
            // whatever this location's Encoding property holds.
            File.WriteAllText(file, data, VESourceCodeLocationBase.CurrentEncoding);
            return this.CreateSourceCode(new FileInfo(file), dbGenObject);
        }

        public virtual VESourceCode CreateSourceCode(FileInfo file, VEDBGenericObject dbGenObject = null)
        {
            // Builds the record for an existing file. These overloads only create the record; the
            // caller still has to pass it to AddSourceCode for it to be counted and raised through
            // Adding.
            VESourceCode sourceCode = new VESourceCode(file.FullName);
            sourceCode.CreateDate = DateTime.Now;
            sourceCode.Language = this.VELanguage;
            try
            {
                // Metadata failures are traced and swallowed, so the record is still returned,
                // possibly with only part of its metadata set.
                sourceCode.SetMetadata(VEAttributeType.PhysicalFullPath, file.FullName);
                sourceCode.SetMetadata(VEAttributeType.FileName, System.IO.Path.GetFileName(file.FullName));
                
                // Database metadata is optional: owner, name and database name are set only when
                // non-empty, and the id only when non-null. The object type is always set once a
                // database object is given.
                if (dbGenObject != null)
                {
                    if (!string.IsNullOrEmpty(dbGenObject.Owner))
                        sourceCode.SetMetadata(VEAttributeType.DB_Object_Owner, dbGenObject.Owner);
                    if (!string.IsNullOrEmpty(dbGenObject.Name))
                        sourceCode.SetMetadata(VEAttributeType.DB_Object_Name, dbGenObject.Name);
                    if (dbGenObject.DatabaseId != null)
                        sourceCode.SetMetadata(VEAttributeType.DB_Object_DatabaseId, dbGenObject.DatabaseId);
                    if (!string.IsNullOrEmpty(dbGenObject.DatabaseName))
                        sourceCode.SetMetadata(VEAttributeType.DB_Object_Database, dbGenObject.DatabaseName);
                    sourceCode.SetMetadata(VEAttributeType.DB_Object_Type, dbGenObject.DbType);
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }

            return sourceCode;
        }

        public virtual VESourceCode CreateSQLPerformanceSourceCode(FileInfo file)
        {
            // Works like the FileInfo overload without database data, but also tags the record as
            // a database performance trace with the value "1".
            VESourceCode sourceCode = new VESourceCode(file.FullName);
            sourceCode.CreateDate = DateTime.Now;
            sourceCode.Language = this.VELanguage;
            try
            {
                sourceCode.SetMetadata(VEAttributeType.PhysicalFullPath, file.FullName);
                sourceCode.SetMetadata(VEAttributeType.FileName, System.IO.Path.GetFileName(file.FullName));
                sourceCode.SetMetadata(VEAttributeType.Attribute_DatabasePerformanceTraceFile, "1");
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
            return sourceCode;
        }

        /// <summary>
        /// Get the long version of the component to analyze
        /// </summary>
        /// <returns></returns>
        public abstract long GetTotalNumberOfComponents();

        public abstract Talmerex.VisualExpert.Common.Model.VEParserItemBase GetVEItemApplicationV2();

        public abstract void InitAnalysis(AnalyzeSetup analysis);

        /// <summary>
        /// Acts only when Adding has a subscriber. It then increments the shared counter
        /// atomically, copies Id and RecordData onto the item and raises the event. With no
        /// subscriber the item is neither counted nor delivered.
        /// </summary>
        private void OnAdding(VESourceCode SourceCode)
        {
            if (Adding != null)
            {
                System.Threading.Interlocked.Increment(ref _numberOfSourceCode);

                SourceCode.SourceCodeLocation_Id = this.Id;
                SourceCode.NeedToRecordData = this.RecordData;
                if (VEDebugConfig.IsDebugMode)
                {
                    VETraceHelper.Write($"Adding source code : {SourceCode.Filename} , {SourceCode.Description}");
                }
                Adding(SourceCode);
            }
        }

        public void OnPropertyChanged(string propertyName)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }

        }

        protected void AddSourceCode(VESourceCode code)
        {
            // A null code is only traced, together with the location type and Name; nothing is
            // counted or raised.
            if (code == null)
            {
                VETraceHelper.Write("AddSourceCode ({0}) ({1}) -> The source code is null.", this.GetType().FullName, this.Name);
            }
            else
            {
                this.OnAdding(code);
            }
        }

        protected VEItemType GetTypeByVELanguage(VELanguage language)
        {
            // Maps the language to its root item type; any language not listed yields
            // VEItemType.None.
            switch (language)
            {
                case VELanguage.PowerBuilder:
                    return VEItemType.Application;
                case VELanguage.Pl_Sql:
                    return VEItemType.PL_Application;
                case VELanguage.AL:
                    return VEItemType.AL_Language;
                case VELanguage.CSharp:
                    return VEItemType.CS_Application;
                case VELanguage.SqlServer:
                    return VEItemType.TS_Application;
                default:
                    return VEItemType.None;
            }
        }

        /// <summary>
        /// Calls the SetEncodingCore hook before storing, so an override still sees the previous
        /// Encoding. The encoding must not be null, because its CodePage is copied into
        /// EncodingCodePage, the value protobuf-net persists.
        /// </summary>
        public void SetEncoding(Encoding encoding)
        {
            SetEncodingCore(encoding);
            this.Encoding = encoding;
            this.EncodingCodePage = encoding.CodePage;
        }
        /// <summary>
        /// Empty by default; derived classes can override it to react to a new encoding.
        /// </summary>
        public virtual void SetEncodingCore(Encoding encoding)
        {
        }

        public void ProcessPBPerformanceFiles()
        {

            try
            {
                // Does nothing without a PowerBuilder performance configuration. A missing folder
                // leaves the list empty, so no files are added.
                if (this.VEPBPerformanceConfiguration != null)
                {
                    List<string> extensionsSu = new List<string>();
                    if (Directory.Exists(this.VEPBPerformanceConfiguration.FolderPath))
                    {
                        // A duration whose Days part is -1 turns off the age filter and takes
                        // every *.vepbperf file in the folder tree. Otherwise only files created
                        // after now minus Duration are taken: with a 7-day duration, a file
                        // created 3 days ago is included and one created 10 days ago is not.
                        if (this.VEPBPerformanceConfiguration.Duration.Days == -1)
                        {
                            string[] pbvmfiles = Directory.GetFiles(this.VEPBPerformanceConfiguration.FolderPath, "*.vepbperf", SearchOption.AllDirectories);
                            foreach (string file in pbvmfiles)
                            {
                                extensionsSu.Add(file);
                            }
                        }
                        else
                        {
                            DateTime CreationDateTime = DateTime.Now - this.VEPBPerformanceConfiguration.Duration;
                            string[] pbvmfiles = Directory.GetFiles(this.VEPBPerformanceConfiguration.FolderPath, "*.vepbperf", SearchOption.AllDirectories);
                            foreach (string file in pbvmfiles)
                            {
                                FileInfo fileInfo = new FileInfo(file);
                                if (fileInfo.CreationTime > CreationDateTime)
                                {
                                    extensionsSu.Add(file);
                                }
                            }
                        }


                    }

                    // Each file becomes one record raised through AddSourceCode. Because the try
                    // covers the whole method, an exception on one file ends the loop and the
                    // remaining files are skipped.
                    foreach (string file in extensionsSu)
                    {
                        FileInfo fileInfo = new FileInfo(file);
                        
                        VESourceCode sourceCode = new VESourceCode(file);
                        sourceCode.CreateDate = DateTime.Now;
                        sourceCode.Description = string.Format("From file system path:{0}", fileInfo.FullName);
                        sourceCode.StorageTypeId = (int)VEStorageType.File;
                        sourceCode.Language =this.VELanguage;
                        Encoding encoding = this.Encoding;
                        // With no configured encoding, the reader peeks at the file first so
                        // that a byte-order mark can set the detected encoding.
                        if (encoding == null)
                        {
                            using (StreamReader sr = new StreamReader(fileInfo.FullName))
                            {
                                sr.Peek();
                                // StreamReader(string) detects byte-order marks, so after Peek a
                                // file with a BOM reports its encoding and a file without one
                                // reports the reader's default UTF-8.
                                encoding = sr.CurrentEncoding;
                            }
                        }
                        if (encoding != null)
                            sourceCode.SetMetadata(VEAttributeType.Encoding, encoding.CodePage);
                        sourceCode.SetMetadata(VEAttributeType.PhysicalFullPath, fileInfo.FullName);
                        // Here FileName receives the full path, whereas the CreateSourceCode
                        // overloads store only the name part.
                        sourceCode.SetMetadata(VEAttributeType.FileName, fileInfo.FullName);
                        sourceCode.SetMetadata(VEAttributeType.Size, fileInfo.Length);
                        sourceCode.SetMetadata(VEAttributeType.ModificationDate, fileInfo.LastWriteTime);
                        // Uppercasing makes the suffix test case-insensitive. Files from the
                        // *.vepbperf search get the PowerBuilder performance trace flag with the
                        // value "1".
                        string fileExt = fileInfo.Extension.ToUpperInvariant();
                        if (fileExt.EndsWith("VEPBPERF"))
                        {
                            sourceCode.StorageTypeId = (int)VEStorageType.File;
                            sourceCode.SetMetadata(VEAttributeType.Attribute_PowerBuilderPerformanceTraceFile, "1");
                        }

                        //Adding Source code.
                        this.AddSourceCode(sourceCode);

                    }
                }

            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }


        }

        public void ProcessDBPerformanceFiles()
        {
            try
            {
                // Same flow as ProcessPBPerformanceFiles, driven by VEDBPerformanceConfiguration
                // and three database trace extensions.
                if (this.VEDBPerformanceConfiguration != null)
                {
                    List<string> extensionsSu = new List<string>();
                    if (Directory.Exists(this.VEDBPerformanceConfiguration.FolderPath))
                    {
                        if (this.VEDBPerformanceConfiguration.Duration.Days == -1)
                        {
                            // Extensions are compared case-insensitively against the final
                            // extension only, so "trace.VETSQLPERF" is taken while
                            // "trace.vetsqlperf.bak" is not. The -1 Days rule and the
                            // creation-time cutoff work as in the PowerBuilder method.
                            var extensions = new[] { ".veplsqlperf", ".vetsqlperf", ".veperf" };
                            var psiFiles = Directory
                                .EnumerateFiles(this.VEDBPerformanceConfiguration.FolderPath, "*.*", SearchOption.AllDirectories)
                                .Where(file => extensions.Contains(Path.GetExtension(file), StringComparer.OrdinalIgnoreCase))
                                .ToArray();
                            foreach (string file in psiFiles)
                            {
                                extensionsSu.Add(file);
                            }
                        }
                        else
                        {
                            DateTime CreationDateTime = DateTime.Now - this.VEDBPerformanceConfiguration.Duration;
                            var extensions = new[] { ".veplsqlperf", ".vetsqlperf", ".veperf" };
                            var psiFiles = Directory
                                .EnumerateFiles(this.VEDBPerformanceConfiguration.FolderPath, "*.*", SearchOption.AllDirectories)
                                .Where(file => extensions.Contains(Path.GetExtension(file), StringComparer.OrdinalIgnoreCase))
                                .ToArray();
                            foreach (string file in psiFiles)
                            {
                                FileInfo fileInfo = new FileInfo(file);
                                if (fileInfo.CreationTime > CreationDateTime)
                                {
                                    extensionsSu.Add(file);
                                }
                            }
                        }


                    }

                    foreach (string file in extensionsSu)
                    {
                        FileInfo fileInfo = new FileInfo(file);

                        VESourceCode sourceCode = new VESourceCode(file);
                        sourceCode.CreateDate = DateTime.Now;
                        sourceCode.Description = string.Format("From file system path:{0}", fileInfo.FullName);
                        sourceCode.StorageTypeId = (int)VEStorageType.File;
                        sourceCode.Language = this.VELanguage;
                        // Without a configured encoding, the code page recorded is the one
                        // StreamReader reports after Peek: the encoding from a BOM, or the UTF-8
                        // default.
                        Encoding encoding = this.Encoding;
                        if (encoding == null)
                        {
                            using (StreamReader sr = new StreamReader(fileInfo.FullName))
                            {
                                sr.Peek();
                                encoding = sr.CurrentEncoding;
                            }
                        }
                        if (encoding != null)
                            sourceCode.SetMetadata(VEAttributeType.Encoding, encoding.CodePage);
                        sourceCode.SetMetadata(VEAttributeType.PhysicalFullPath, fileInfo.FullName);
                        sourceCode.SetMetadata(VEAttributeType.FileName, fileInfo.FullName);
                        sourceCode.SetMetadata(VEAttributeType.Size, fileInfo.Length);
                        sourceCode.SetMetadata(VEAttributeType.ModificationDate, fileInfo.LastWriteTime);
                        string fileExt = fileInfo.Extension.ToUpperInvariant();

                        // The three suffixes are exclusive. ".VEPERF" gives the general database
                        // trace flag, ".VEPLSQLPERF" the PL/SQL one and ".VETSQLPERF" the T-SQL
                        // one. No suffix ends with another, so the order of the tests does not
                        // change the result.
                        if (fileExt.EndsWith("VEPERF"))
                        {
                            sourceCode.SetMetadata(VEAttributeType.Attribute_DatabasePerformanceTraceFile, "1");
                        }
                        else if (fileExt.EndsWith("VEPLSQLPERF"))
                        {
                            sourceCode.StorageTypeId = (int)VEStorageType.File;
                            sourceCode.SetMetadata(VEAttributeType.Attribute_PLSQLDatabasePerformanceTraceFile, "1");
                        }
                        else if (fileExt.EndsWith("VETSQLPERF"))
                        {
                            sourceCode.StorageTypeId = (int)VEStorageType.File;
                            sourceCode.SetMetadata(VEAttributeType.Attribute_TSQLDatabasePerformanceTraceFile, "1");
                        }


                        //Adding Source code.
                        this.AddSourceCode(sourceCode);

                    }
                }

            }
            catch (Exception ex)
            {
                // Errors such as an unreadable folder are only traced. The caller sees no
                // exception, and records raised before the failure stay delivered.
                VETraceHelper.WriteException(ex);
            }
        }

    }
}
