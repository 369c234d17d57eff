using ProtoBuf;

namespace Talmerex.VisualExpert.Common.Model
{
    /// <summary>
    /// Serialized with protobuf-net; values are grouped by language or feature in numeric ranges
    /// (100s common, 2000s PowerBuilder, 3000s PL/SQL, 4000s T-SQL, 8000s .NET, 10000s performance
    /// and database, 11000s diagram and code rules). Never change an existing value; add new
    /// entries inside the matching range.
    /// </summary>
    [ProtoContract]
    public enum VEAttributeType
    {
        //
        //For all items
        //

        /// <summary>
        /// Unique Id
        /// </summary>
        ID = 100,
        /// <summary>
        /// e.g. apptest.apptest
        /// </summary>
        DeclaredType = 101,
        /// <summary>
        /// e.g. apptest , o_emp.of_test
        /// </summary>
        DeclarationName = 102,
        /// <summary>
        /// From enum VEItemType
        /// </summary>
        Type = 103,
        /// <summary>
        /// e.g. System.Text.UTF8Encoding
        /// </summary>
        Encoding = 104,
        /// <summary>
        /// Size in bytes
        /// </summary>
        Size = 105,
        /// <summary>
        /// e.g. apptest
        /// </summary>
        FileName = 106,
        /// <summary>
        /// e.g. C:\dev\addl\src\jpetstore-4.0.2\src\main\java\jpetstore.java
        /// </summary>
        PhysicalFullPath = 107,
        /// <summary>
        /// Holds VESourceCodeParserLocation id after extracting dataobjects.
        /// </summary>
        SourceCodeExtracted = 108,
        /// <summary>
        /// The image
        /// </summary>
        DisplayIcon = 109,
        /// <summary>
        /// 2017.08.10.1045
        /// </summary>
        Version = 110,
        /// <summary>
        /// Comment
        /// </summary>
        Comment = 111,
        /// <summary>
        /// Column precision
        /// </summary>
        ColumnPrecision = 112,
        /// <summary>
        /// Column precision changed
        /// </summary>
        PrecisionChanged = 113,
        /// <summary>
        /// Column datatype changed
        /// </summary>
        DataTypeChanged = 114,
        /// <summary>
        /// Column type changed
        /// </summary>
        ColumnTypeChanged = 115,
        /// <summary>
        /// Column index changed
        /// </summary>
        ColumnIndexChanged = 116,

        /// <summary>
        /// Continues the common 100 range after ColumnIndexChanged.
        /// </summary>
        SourceControlFullPath = 117,

        /// <summary>
        /// Last value in the common range; the next common attribute would take 119.
        /// </summary>
        LinkStartIndex = 118,
        //
        //For SQL Items only
        //

        /// <summary>
        /// Execution count
        /// </summary>
        SQL_Record_Count = 200,

        //
        // For DataObjects
        //

        /// <summary>
        /// Source Code Location Id (in Source Code Location table)
        /// Hierarchy Ids form source code location and folder id in the location
        ///     SourceCodeLocationId.SourceCodeLocationFolderId.ParentId
        ///
        /// For AI data Object, its a session id to knw what AI data object created from
        /// </summary>
        SourceCodeLocationId = 500,
        /// <summary>
        /// Application Id used for MatrixResult
        /// </summary>
        ApplicationId = 501,
        /// <summary>
        /// Type of the MatrixResult
        /// </summary>
        MatrixResultType = 502,
        /// <summary>
        /// Relevant identifier. ex. To know the SpeedCheck test the MatrixResult is linked to.
        /// </summary>
        ResultId = 503,
        /// <summary>
        /// Define if you want to display on screen or AEL allowing to run a macro on Dynamic enumerable results.
        /// </summary>
        DynamicEnumrableResult = 504,
        /// <summary>
        /// Content result
        /// </summary>
        Description = 505,

        //
        // For VE AI Data Object
        //

        /// <summary>
        /// Value of AI Data Object AI Output
        /// </summary>
        AIOutputResult = 550,
        /// <summary>
        /// Value of AI Data Object AI Output Language, It's a VELanguage
        /// </summary>
        AIOutputSourceLanguage = 551,
        /// <summary>
        /// Value of Ai Data Object Source Storage, It's a VEStorageType
        /// </summary>
        AIStorage = 552,
        /// <summary>
        /// Value of Ai Data Object shows AI Code Rule Fixes, It's a bool
        /// </summary>
        ShowAICodeRuleFixes = 553,

        /// <summary>
        /// For Item Defects Object
        /// </summary>
        DefectsForItem = 700,
        /// <summary>
        /// For CodeRule Defects Object
        /// </summary>
        DefectsForCodeRule = 701,
        /// <summary>
        /// For Defect Object URL
        /// </summary>
        URL = 702,
        /// <summary>
        /// For Defect Object Filter, value is string
        /// </summary>
        DefectsFilter = 703,

        //
        // For PowerBuilder items/object
        //

        /// <summary>
        /// The DataType.
        /// </summary>
        PB_DataType = 2000,

        /// <summary>
        /// The value for the initialized variable.
        /// </summary>
        PB_InitialValue = 2001,

        /// <summary>
        /// Scope of the variable.
        /// </summary>
        PB_VariableScope = 2002,

        /// <summary>
        /// The type of the function. Possible values are: Function, Subroutine.
        /// </summary>
        PB_FunctionType = 2003,

        /// <summary>
        /// The component name.
        /// </summary>
        PB_ComponentName = 2004,

        /// <summary>
        /// The component modification date.
        /// </summary>
        ModificationDate = 2005,

        /// <summary>
        /// The component size.
        /// </summary>
        PB_ComponentSize = 2006,

        /// <summary>
        /// The internal type.
        /// </summary>
        PB_InternalType = 2007,

        /// <summary>
        /// PowerBuilder component type.
        /// </summary>
        PB_Type = 2008,

        /// <summary>
        /// Doc Pbl
        /// </summary>
        PB_DOC_PBL = 2009,

        /// <summary>
        /// Doc Ancestor
        /// </summary>
        PB_DOC_ANSCESTOR = 2010,

        /// <summary>
        /// Doc Access
        /// </summary>
        PB_Access = 2011,

        /// <summary>
        /// Menu Short cut
        /// </summary>
        PB_MENU_SHORTCUT = 2012,

        /// <summary>
        /// Item is readonly and/or a reference
        /// </summary>
        PB_ReadOnlyAndRef = 2013,

        /// <summary>
        /// Item of Decimal type with precision
        /// </summary>
        PB_DecimalPrecision = 2014,

        /// <summary>
        /// Item array information
        /// </summary>
        PB_ArrayDetails = 2015,

        /// <summary>
        /// Datawindow Attribute name
        /// </summary>
        PBDWAttributeValue = 2016,

        /// <summary>
        /// Menu Text
        /// </summary>
        PB_MENU_TEXT = 2017,

        /// <summary>
        /// Item Is overriden
        /// </summary>
        PBOverridenEvent = 2018,

        /// <summary>
        /// Item is extended
        /// </summary>
        PBExtendedEvent = 2019,

        /// <summary>
        /// Item Is overriden
        /// </summary>
        PBOverridenFunction = 2020,

        /// <summary>
        /// Datawindow attribute
        /// </summary>
        PBDescendantOverriden = 2021,

        /// <summary>
        /// The 2022 to 2025 entries describe update settings of DataWindow columns.
        /// </summary>
        PBDWColumnUpdate = 2022,

        PBDWColumnUpdateWhere = 2023,

        PBDWColumnUpdateWhereClause = 2024,

        PBDWColumnUpdateKeyInPlace = 2025,

        PBExtendedMethod = 2026,

        PBOverridenMethod = 2027,

        PBRetrievePBSELECT = 2028,

        PBWorkspacePath = 2029,

        PB_Extended_System_Type = 2030,

        PB_RPCFunction = 2031,

        PBG_File = 2032,

        /// <summary>
        /// Last PowerBuilder value; the next one would take 2034.
        /// </summary>
        PB_Native = 2033,
        //
        // For PlSql item/object
        //

        /// <summary>
        /// Parameters Type.
        /// Possible values are: IN,OUT,IN OUT.
        /// </summary>
        PL_ParameterType = 3000,

        /// <summary>
        /// Parameter Data type.
        /// </summary>
        PL_ParameterDataType = 3001,

        /// <summary>
        /// Parameter Default value.
        /// </summary>
        PL_ParameterDefaultValue = 3002,

        /// <summary>
        /// Identify if a Database is a variable is a global or local connection.
        /// </summary>
        PL_USER_IS_GLOBAL = 3003,

        /// <summary>
        /// Identifies the user’s default table space.
        /// </summary>
        PL_USER_DEFAULT_TABLESPACE = 3004,

        /// <summary>
        /// Identifies the user’s temporary table space.
        /// </summary>
        PL_USER_TEMP_TABLESPACE = 3005,

        /// <summary>
        /// Function return type
        /// </summary>
        PL_FUNCTION_RETURN_TYPE = 3006,

        /// <summary>
        /// Function call spec
        /// </summary>
        PL_FUNCTION_CALL_SPEC = 3007,

        /// <summary>
        /// Function external references
        /// </summary>
        PL_FUNCTION_EXTERNAL_REFERENCE = 3008,

        /// <summary>
        /// Procedure call spec
        /// </summary>
        PL_PROCEDURE_CALL_SPEC = 3009,

        /// <summary>
        /// Procedure external references
        /// </summary>
        PL_PROCEDURE_EXTERNAL_REFERENCE = 3010,

        /// <summary>
        /// Type oid
        /// </summary>
        PL_TYPE_OID = 3011,

        /// <summary>
        /// Type Scope
        /// </summary>
        PL_TYPE_SCOPE = 3012,

        /// <summary>
        /// Trigger Type
        /// </summary>
        PL_TRIGGER_TYPE = 3013,

        /// <summary>
        /// Trigger Event
        /// </summary>
        PL_TRIGGER_EVENT = 3014,

        /// <summary>
        /// Trigger DML type
        /// </summary>
        PL_TRIGGER_DML_TYPE = 3015,

        /// <summary>
        /// Trigger State
        /// </summary>
        PL_TRIGGER_STATE = 3016,

        /// <summary>
        /// Trigger Condition
        /// </summary>
        PL_TRIGGER_CONDITION = 3017,

        /// <summary>
        /// Trigger Order
        /// </summary>
        PL_TRIGGER_ORDER = 3018,

        /// <summary>
        /// Synonm Scope
        /// </summary>
        PL_SYNONM_SCOPE = 3019,

        /// <summary>
        /// Synonm Source
        /// </summary>
        PL_SYNONM_SOURCE = 3020,

        /// <summary>
        /// Synonm External Source
        /// </summary>
        PL_SYNONM_EXTERNAL_SOURCE = 3021,

        /// <summary>
        /// Table Scope
        /// </summary>
        PL_TABLE_SCOPE = 3022,

        /// <summary>
        /// Table Type
        /// </summary>
        PL_TABLE_TYPE = 3023,

        /// <summary>
        /// Views Scope
        /// </summary>
        PL_VIEW_SCOPE = 3024,

        /// <summary>
        /// Databaselinks Scope
        /// </summary>
        PL_DATABASELINK_SCOPE = 3025,

        /// <summary>
        /// Column Type
        /// </summary>
        PL_COLUMN_TYPE = 3026,

        /// <summary>
        /// Column Datatype
        /// </summary>
        PL_COLUMN_DATATYPE = 3027,
        /// <summary>
        /// Column Default Values
        /// </summary>
        PL_COLUMN_DEFAULT_VALUE = 3028,
        /// <summary>
        /// Source Object
        /// </summary>
        PL_SOURCE_OBJECT = 3029,

        /// <summary>
        /// Ancestor Type
        /// </summary>
        PL_ANCESTOR_TYPE = 3030,
        /// <summary>
        /// Authid
        /// </summary>
        PL_AUTHID = 3031,
        /// <summary>
        /// Modifier Clause
        /// </summary>
        PL_MODIFIER_CLAUSE = 3032,

        /// <summary>
        /// SQL Types
        /// </summary>
        PL_SQL_TYPE = 3033,

        /// <summary>
        /// External Reference
        /// </summary>
        PL_EXTERNAL_REFERENCE = 3034,

        /// <summary>
        /// External Languages
        /// </summary>
        PL_EXTERNAL_LANGUAGE = 3035,

        /// <summary>
        /// External Using Reference
        /// </summary>
        PL_USING_REFERENCE = 3036,

        /// <summary>
        /// Data Type
        /// </summary>
        PL_DATA_TYPE = 3037,

        /// <summary>
        /// Default Value
        /// </summary>
        PL_DEFAULT_VALUE = 3038,

        /// <summary>
        /// Cursor Return Type
        /// </summary>
        PL_CURSOR_RETURN_TYPE = 3039,

        /// <summary>
        /// PlSql Block bLabels
        /// </summary>
        PL_PLSQL_BLOCK_LABELS = 3040,

        /// <summary>
        /// Pragmas Types
        /// </summary>
        PL_PRAGMA_TYPE = 3041,

        /// <summary>
        /// Pragmas Reference
        /// </summary>
        PL_PRAGMA_REFERENCE = 3042,

        /// <summary>
        /// Pragmas Value
        /// </summary>
        PL_PRAGMA_VALUE = 3043,

        /// <summary>
        /// Derived Table
        /// </summary>
        PL_DERIVED_TABLE = 3044,

        /// <summary>
        /// Foreign Key On Delete
        /// </summary>
        PL_FOREIGN_KEY_ON_DELETE = 3045,

        /// <summary>
        /// Unique Index
        /// </summary>
        PL_UNIQUE_INDEX = 3046,

        /// <summary>
        /// Bitmap Index
        /// </summary>
        PL_BITMAP_INDEX = 3047,

        /// <summary>
        /// Clustered Index
        /// </summary>
        PL_CLUSTERED_INDEX = 3048,
        /// <summary>
        /// Dataobject : owner of a DB Item
        /// </summary>
        PL_Object_Owner = 3049,
        /// <summary>
        /// Dataobject : comment attached to a DB Item
        /// </summary>
        PL_DatabaseObject_Comment = 3050,
        //
        // For TSql item/object
        //

        /// <summary>
        /// On Delete attribute of a Foreign key.
        /// </summary>
        TS_FOREIGN_KEY_ON_DELETE = 4000,

        /// <summary>
        /// On Update attribute of Foreign key.
        /// </summary>
        TS_FOREIGN_KEY_ON_UPDATE = 4001,

        /// <summary>
        /// DataType attribute in a sql statement.
        /// </summary>
        TS_DATA_TYPE = 4002,

        /// <summary>
        /// Either trigger is FOR or INSTEAD OF.
        /// </summary>
        TS_TRIGGER_TYPE = 4003,

        /// <summary>
        /// The trigger event. Optional trigger events are delete, insert, update
        /// </summary>
        TS_TRIGGER_EVENT = 4004,

        /// <summary>
        /// Unique Index.
        /// </summary>
        TS_UNIQUE_INDEX = 4005,

        /// <summary>
        /// Clustered Index.
        /// </summary>
        TS_CLUSTERED_INDEX = 4006,

        /// <summary>
        /// Is the column - Identity.
        /// </summary>
        TS_IDENTITY_COLUMN = 4007,

        /// <summary>
        /// NonClustered Index.
        /// </summary>
        TS_NONCLUSTERED_INDEX = 4008,
        //
        // for DotNet server
        //

        /// <summary>
        /// The type of resource declared in the project.
        /// </summary>
        CS_Resource_Type = 8001,

        /// <summary>
        /// Name of the images of the bitmap image list.
        /// </summary>
        CS_Resource_Multiple_Images = 8002,

        /// <summary>
        /// The modifiers of a CS code item.
        /// </summary>
        CS_Modifiers = 8003,

        /// <summary>
        /// Indicates if the item is overriden or not.
        /// </summary>
        CS_Overriden_Modifiers = 8004,

        /// <summary>
        /// Indicates if the item is abstract or not.
        /// </summary>
        CS_Abstract_Modifiers = 8005,

        /// <summary>
        /// SQL TYPE.
        /// </summary>
        SQL_SQL_TYPE = 9000,
        /// <summary>
        /// Flag Performance View
        /// </summary>
        SQL_Performance_View = 10001,
        /// <summary>
        /// Performance View average execution time
        /// </summary>
        SQL_Performance_View_AVG_ExecutionTime = 10002,
        /// <summary>
        /// Performance view execution total time
        /// </summary>
        SQL_Performance_View_Total_ExecutionTime = 10003,
        /// <summary>
        /// Performance view execution count
        /// </summary>
        SQL_Performance_View_Total_Instance = 10004,
        /// <summary>
        /// PLSQL Manual Performance View
        /// </summary>
        PLSQL_Performance_View_Manual = 10005,

        /// <summary>
        /// TSQL Manual Performance View
        /// </summary>
        TSQL_Performance_View_Manual = 10006,

        /// <summary>
        /// DB Object: object owner
        /// </summary>
        DB_Object_Owner = 10101,

        /// <summary>
        /// DB Object: object name
        /// </summary>
        DB_Object_Name = 10102,

        /// <summary>
        /// DB Object: database id
        /// </summary>
        DB_Object_DatabaseId = 10103,

        /// <summary>
        /// DB Object: object type
        /// </summary>
        DB_Object_Type = 10104,

        /// <summary>
        /// DB Object: database
        /// </summary>
        DB_Object_Database = 10105,

        /// <summary>
        /// DB Object: row count
        /// </summary>
        DB_Object_RowCount = 10106,

        /// <summary>
        /// DB Object: table size
        /// </summary>
        DB_Object_TableSize = 10107,

        /// <summary>
        /// Diagram connection
        /// </summary>
        Diagram_Connection = 11001,

        /// <summary>
        /// Diagram layout (sugiyama,tree...)
        /// </summary>
        Diagram_Layout = 11002,

        /// <summary>
        /// Connector color
        /// </summary>
        Diagram_ConnectorColor = 11003,

        /// <summary>
        /// HierarchyDiagram, DataModelDiagram
        /// </summary>
        Diagram_Type = 11004,

        /// <summary>
        /// CreateContainerItem
        /// </summary>
        Diagram_CreateContainerItem = 11005,

        /// <summary>
        /// VEDiagramItemInfo, mouse position
        /// </summary>
        Diagram_VEDiagramItemInfo = 11006,

        /// <summary>
        /// View Up/Down
        /// </summary>
        Diagram_View = 11007,

        /// <summary>
        /// Set table expanded (text or not)
        /// </summary>
        Diagram_SetTableExpanded = 11008,

        /// <summary>
        /// Set diagram item selected
        /// </summary>
        Diagram_SetDiagramItemSelected = 11009,

        /// <summary>
        /// Set diagram merged items
        /// </summary>
        Diagram_DiagramMergedItem = 11010,

        /// <summary>
        /// DiagramZoomFactorInfo
        /// </summary>
        Diagram_DiagramZoomFactorInfo = 11011,

        /// <summary>
        /// DiagramMousePositionInfo
        /// </summary>
        Diagram_DiagramMousePositionInfo = 11012,
        /// <summary>
        /// Code Rule Integrated Id
        /// </summary>
        CodeRule = 11100,
        /// <summary>
        /// Code Rule Name
        /// </summary>
        CodeRuleName = 11101,
        /// <summary>
        /// Target Language for Code Rule
        /// </summary>
        CodeRuleTargetLanguage = 11102,
        /// <summary>
        /// Category
        /// </summary>
        CodeRuleCategory = 11103,
        /// <summary>
        /// Severity
        /// </summary>
        CodeRuleSeverity = 11104,
        /// <summary>
        /// Html Descriptionss
        /// </summary>
        HtmlDescription = 11105,
        /// <summary>
        /// Code Rule Tech Debt
        /// </summary>
        CodeRuleTechDebt = 11106,
        /// <summary>
        /// Code Rule Remediation Cost
        /// </summary>
        CodeRuleRemediationCost = 11107,
        /// <summary>
        /// Powerbuilder Lines Comments Count
        /// </summary>
        PB_TotalComments = 11108,
        /// <summary>
        /// Powerbuilder Lines Count
        /// </summary>
        PB_TotalLines = 11109,
        /// <summary>
        /// PlSql Lines Comments Count
        /// </summary>
        PL_TotalComments = 11110,
        /// <summary>
        /// PlSql Lines Count
        /// </summary>
        PL_TotalLines = 11111,
        /// <summary>
        /// TSql Lines Comments Count
        /// </summary>
        TS_TotalComments = 11112,
        /// <summary>
        /// Tsql Lines Count
        /// </summary>
        TS_TotalLines = 11113,

        /// <summary>
        /// CodeRule Ranking
        /// </summary>
        CodeRuleRanking = 11114,

        /// <summary>
        /// Powerbuilder Only Commented Lines Count
        /// </summary>
        PB_OnlyCommentedLines = 11115,
        /// <summary>
        /// PlSql Only Commented Lines Count
        /// </summary>
        PL_OnlyCommentedLines = 11116,
        /// <summary>
        /// TSql Only Commented Lines Count
        /// </summary>
        TS_OnlyCommentedLines = 11117,


        /// <summary>
        /// Powerbuilder White space Count
        /// </summary>
        PB_WhiteSpaceLines = 11118,
        /// <summary>
        /// PlSql White space Count
        /// </summary>
        PL_WhiteSpaceLines = 11119,
        /// <summary>
        /// TSql White space Count
        /// </summary>
        TS_WhiteSpaceLines = 11120,

        /// <summary>
        /// Powerbuilder Total Commented Lines Count
        /// </summary>
        PB_TotalCommentedLines = 11121,
        /// <summary>
        /// PlSql Total Commented Lines Count
        /// </summary>
        PL_TotalCommentedLines = 11122,
        /// <summary>
        /// TSql Total Commented Lines Count
        /// </summary>
        TS_TotalCommentedLines = 11123,
        // Attributes the engine (033) uses that had no member of their meaning (tools/enum-map/VEAttributeType.tsv).
        ATT_SourceCode_DB_RowCount = 30000,
        ATT_SourceCode_DB_Size = 30001,
        AVG_ExecutionTime = 30002,
        Accessors = 30003,
        ApplicationReference = 30004,
        ArgumentsString = 30005,
        Attribute_DatabaseId = 30006,
        Attribute_DatabaseName = 30007,
        Attribute_DatabaseObjectType = 30008,
        Attribute_DatabasePerformanceTraceFile = 30009,
        Attribute_Encoding = 30010,
        Attribute_FilePath = 30011,
        Attribute_LastModifiedDate = 30012,
        Attribute_Name = 30013,
        Attribute_ObjectName = 30014,
        Attribute_Owner = 30015,
        Attribute_PLSQLDatabasePerformanceTraceFile = 30016,
        Attribute_PowerBuilderPerformanceTraceFile = 30017,
        Attribute_Size = 30018,
        Attribute_TSQLDatabasePerformanceTraceFile = 30019,
        BDDObjectType = 30020,
        BelongToApplicationRef = 30021,
        CLASSIC_DATAFILE_type = 30022,
        CODE_RULE_TYPE = 30023,
        CodeIntellisenseXElement = 30024,
        CodePage = 30025,
        CodeRuleExplanation = 30026,
        CodeRuleImpactLevel = 30027,
        CodeRuleUniqueID = 30028,
        CodeRuleVELanguage = 30029,
        CodeRule_Description = 30030,
        CommitmentPattern_IsAI = 30031,
        Components = 30032,
        ConfigurationDatabaseVersion = 30033,
        ContainedComponents = 30034,
        DB_ObjectCatalogId = 30035,
        DataEncoding_UsedEncodingCodePage = 30036,
        DataType = 30037,
        DatabaseVersion = 30038,
        Date = 30039,
        DateExtracted = 30040,
        DateMaj = 30041,
        Default_Value_overridden = 30042,
        DeployFileFullPath = 30043,
        DeployFileName = 30044,
        DeployFullPath = 30045,
        DeployModificationDate = 30046,
        DeploySize = 30047,
        EncodingCodePage = 30048,
        EntryReference = 30049,
        Exp_PowerBuilderObjectsNameFilter = 30050,
        ExtractorEncodingPage = 30051,
        ExtractorExternalFilePath = 30052,
        ExtractorExternalFilePathForProcessing = 30053,
        ExtractorFileDate = 30054,
        ExtractorFileSize = 30055,
        ExtractorFilesEncoding = 30056,
        ExtractorPBSourceControlExtractedPath = 30057,
        ExtractorPackagedFile = 30058,
        ExtractorResourcePath = 30059,
        ExtractorSourceControlItem = 30060,
        ExtractorSourceControlPath = 30061,
        FileConstructionCustomer = 30062,
        FileCreationTime = 30063,
        FileDate = 30064,
        FileFullPath = 30065,
        FileLastModification = 30066,
        FileModifiedDate = 30067,
        FilePath = 30068,
        FileSize = 30069,
        FileSizeInBytes = 30070,
        FileTitle = 30071,
        ForeignKeyIsPrimary = 30072,
        FullPath = 30073,
        FullPathName = 30074,
        Fullexpandedname = 30075,
        Fullname = 30076,
        FunctionModifierSimpleName = 30077,
        HasEncapsulationExternalReference = 30078,
        Header = 30079,
        HtmlTooltip = 30080,
        IDAttr = 30081,
        IdGraphCodeRiskCategory = 30082,
        IdGraphCodeRule = 30083,
        IdGraphCodeSeverity = 30084,
        IdGraphParameter = 30085,
        IsNetPerformance = 30086,
        IsPLSQLPerformance = 30087,
        IsPerformance = 30088,
        IsVEPerfPerformanceFile = 30089,
        IsVePlSqlPerformanceFile = 30090,
        IsVeTransactSqlPerformanceFile = 30091,
        ItemName = 30092,
        LINKSTARTINDEX_start_index = 30093,
        LastModification = 30094,
        LastModificationDate = 30095,
        LastRevisionDate = 30096,
        LastUpdate = 30097,
        LeafDepth = 30098,
        Local = 30099,
        LocationPath = 30100,
        MetaSourceVersion = 30101,
        MethodReturnTypeSimpleName = 30102,
        ModifiedColumnIndexChangeValue = 30103,
        ModifiedColumnTypeChangeValue = 30104,
        ModifiedDatatypeChangeValue = 30105,
        ModifiedPrecisionChangeValue = 30106,
        ModifierSimpleName = 30107,
        Name = 30108,
        NetApplicationReferenceScopeText = 30109,
        ObjectName = 30110,
        ObjectSize = 30111,
        OwnerIdentifier = 30112,
        PBGComponents = 30113,
        PBIdentifiedType = 30114,
        PBTargetPath = 30115,
        PBVersion = 30116,
        ParameterSignatureTypeSimpleName = 30117,
        ParserType = 30118,
        Path = 30119,
        PowerBuilderIsPerformance = 30120,
        PowerBuilderLibraryName = 30121,
        Program_PLSQL = 30122,
        Program_PowerBuilder = 30123,
        Program_SQLServer = 30124,
        PublicCommand = 30125,
        RawContentEncoding = 30126,
        RealPath = 30127,
        RemoteName = 30128,
        ReturnType = 30129,
        RowCount = 30130,
        SVGBlueprint = 30131,
        SYBASE_VERSION = 30132,
        Scaled = 30133,
        SoftwareVersion = 30134,
        SourceCodeEncoding = 30135,
        SourceCodeFilename = 30136,
        SourceCodeLineCount = 30137,
        SourceControlFilePath = 30138,
        SourceControlLocalPath = 30139,
        SourceControlPath = 30140,
        SourceControlServerPath = 30141,
        SourceModified = 30142,
        SourceSize = 30143,
        Source_Control_PathFile = 30144,
        TableRowCount = 30145,
        TableSizeInMB = 30146,
        TargetVersion = 30147,
        Title = 30148,
        Total_ExecutionTime = 30149,
        TransformationTargetType = 30150,
        TransformationType = 30151,
        TreemapChildDownloadRun = 30152,
        TypeNameSimpleName = 30153,
        VEA_Date_LastExecutionDate = 30154,
        VEA_DiagramNotMerge = 30155,
        VEItemAnalyzerApplicationId = 30156,
        VELanguageAttr = 30157,
        VEPLSQLIsPerformance = 30158,
        VEPLSQLPerfOption = 30159,
        VEPerfOption = 30160,
        VETSQLIsPerformance = 30161,
        VETSQLPerfOption = 30162,
        VIRTUALTABLE_ANCESTOR_name = 30163,
        VePBGFileComponents = 30164,
        WebServiceName = 30165,
        dbc_overriden = 30166,
        // Attributes the 040 resolvers/mergers name and no member above means: the position and
        // bookkeeping attributes their SkipAttribute lists leave out of a merge, and the PBL entry
        // and object hash read from PowerBuilder source metadata.
        Attribute_StartIndex = 30167,
        Attribute_EndIndex = 30168,
        Attribute_Line = 30169,
        StartLine = 30170,
        EndLine = 30171,
        Level = 30172,
        SourceLayer = 30173,
        SourceDir = 30174,
        IsApplication = 30175,
        SQLServerRecordType = 30176,
        SQLServerIsSystem = 30177,
        SQLServerCLRType = 30178,
        OpenTransactionStartLine = 30179,
        OpenTransactionEndLine = 30180,
        OpenTransactionStartPosition = 30181,
        ProcFunctionUsedColumn = 30182,
        ProcFunctionUsedTable = 30183,
        ProcFunctionUsedView = 30184,
        PBLEntry = 30185,
        PBLObjectHash = 30186,
        // Attributes 040's parsers, resolvers and description processors set or read and no member
        // above means.
        /// <summary>attribute that AssemblyParser sets or reads.</summary>
        ItemOriginalType = 30187,
        /// <summary>attribute that DataWindowParser sets or reads.</summary>
        DataWindow_Column_Format = 30188,
        /// <summary>attribute that DataWindowParser sets or reads.</summary>
        TYPEWORD = 30189,
        /// <summary>attribute that GenericSQLItemsMerger sets or reads.</summary>
        SQL_SERVER_FUNCTION_PARAMETER_TYPE = 30190,
        /// <summary>attribute that PBCrossApplicationsGlobalResolver sets or reads.</summary>
        DataSourceName = 30191,
        /// <summary>attribute that PBLinksGlobalResolver sets or reads.</summary>
        DataWindowSyntaxAttribute = 30192,
        /// <summary>attribute that PBLinksGlobalResolverExtended, PowerBuilderStorageDataContainer, PowerBuilderResolverExtensions sets or reads.</summary>
        DataObject = 30193,
        /// <summary>attribute that PBTypeSystem sets or reads.</summary>
        LinkedParserItemFullName = 30194,
        /// <summary>attribute that PBTypesGrammarV3ExtParser sets or reads.</summary>
        DotNetType = 30195,
        /// <summary>attribute that PLSQLALLV1Parser sets or reads.</summary>
        DescriptionName = 30196,
        /// <summary>attribute that PLSQLALLV1Parser sets or reads.</summary>
        Function = 30197,
        /// <summary>attribute that PLSQLALLV1Parser sets or reads.</summary>
        LocationFileTemplate = 30198,
        /// <summary>attribute that PLSQLALLV1Parser sets or reads.</summary>
        LocationSchemaName = 30199,
        /// <summary>attribute that PLSQLSQLLinksResolver sets or reads.</summary>
        DATA_LINE_AGE_TYPE = 30200,
        /// <summary>attribute that PlSqlItemsManager sets or reads.</summary>
        AllColumnsSource = 30201,
        /// <summary>attribute that PlSqlItemsManager sets or reads.</summary>
        Scope = 30202,
        /// <summary>attribute that PlSqlItemsManager sets or reads.</summary>
        Text = 30203,
        /// <summary>attribute that PowerBuilderParser sets or reads.</summary>
        AncestorItemName = 30204,
        /// <summary>attribute that PowerBuilderStorageDataContainer sets or reads.</summary>
        AttributeType = 30205,
        /// <summary>attribute that PowerBuilderStorageDataContainer sets or reads.</summary>
        DataWindowTable = 30206,
        /// <summary>attribute that QueryOutput sets or reads.</summary>
        TargetTables = 30207,
        /// <summary>attribute that TSQLQueryOutput sets or reads.</summary>
        WildcardColumnTableAlias = 30208,
        /// <summary>attribute that TransactSQLParser sets or reads.</summary>
        F_PACK_RECEIVED = 30209,
        /// <summary>attribute that TransactSQLParser sets or reads.</summary>
        Merge_F_PACK_RECEIVED = 30210,
        /// <summary>attribute that TransactSQLParser sets or reads.</summary>
        SQLObjectRecieved = 30211,
        /// <summary>attribute that TransactSQLParser sets or reads.</summary>
        TSQL_MergeSourceAlias = 30212,
        /// <summary>attribute that TransactSQLParser sets or reads.</summary>
        TSQL_MergeSourceLink = 30213,
        /// <summary>attribute that TransactSQLParser sets or reads.</summary>
        TSQL_Trigger_On = 30214,
        /// <summary>attribute that VEPLSQLItemDescriptionProcessor sets or reads.</summary>
        TargetName = 30215,
        /// <summary>attribute that VEPLSQLItemDescriptionProcessor sets or reads.</summary>
        TargetType = 30216,
        /// <summary>attribute that VEPowerBuilderItemDescriptionProcessor sets or reads.</summary>
        PowerDisplayName = 30217,
        /// <summary>attribute that VEPowerBuilderItemDescriptionProcessor sets or reads.</summary>
        PowerParamName = 30218,
        /// <summary>attribute that VEPowerBuilderItemDescriptionProcessor sets or reads.</summary>
        PowerStructure = 30219,
        /// <summary>attribute that VESQLStatementPerformanceProcessorBase sets or reads.</summary>
        Separator = 30220,
        /// <summary>attribute that VETSQLSystemType sets or reads.</summary>
        Constraint = 30221,
        // Attributes 035 (documentation) reads that no member above means: column nullability, the columns of an index, the parent item id.
        DB_AllowNull = 30500,
        Columns = 30501,
        PARENT_ID = 30502,
        // Kinds named by the macros (025) with no member of that meaning.
        AIOuputSource = 31000,
        AIOuputSourceFixes = 31001,
        AIType = 31002,
        AttributeDisplay = 31003,
        AttributeExecutionCount = 31004,
        AttributeExecutionTime = 31005,
        AttributeFullPath = 31006,
        Author = 31007,
        CHILD_HID = 31008,
        CHILD_TYPE = 31009,
        CONFIG_DIAGRAM_NOTATION = 31010,
        CONFIG_DIAGRAM_TYPE = 31011,
        CSExtendsType = 31012,
        CSOverrideType = 31013,
        Code = 31014,
        CodeBaseLocation = 31015,
        CodeMetric_Comments = 31016,
        CodeMetric_Instructions = 31017,
        CodeMetric_Lines = 31018,
        CodeProcedure = 31019,
        CodeTrigger = 31020,
        DataBase_ForeignKey_Deletion_Rule = 31021,
        EJB_ForeignKey_Deletion_Rule = 31022,
        ENTITY_HISTORY = 31023,
        ENTITY_INSERT = 31024,
        ENTITY_WARNING = 31025,
        EntityId = 31026,
        ExportDeclaration = 31027,
        FocusNode = 31028,
        HierarchyId = 31029,
        IsDataModelDiagramNoResult = 31030,
        ItemAttribute_Syntax = 31031,
        JAVA_AUTO_PARSE_PROBLEM = 31032,
        JSON_FILTER_REQUEST = 31033,
        LayoutAlgorithm = 31034,
        LinesOfCode = 31035,
        LinesOfCodeComment = 31036,
        LinesOfCodeInstruction = 31037,
        LinkLocationType = 31038,
        LiteralValue = 31039,
        MACROPBMETRIC_LINES_OF_CODE_COMMENTED_LINES = 31040,
        MACROPBMETRIC_LINES_OF_CODE_INSTRUCTION_LINES = 31041,
        MACROPBMETRIC_LINES_OF_CODE_TOTAL_LINES = 31042,
        MatrixData = 31043,
        MatrixDescription = 31044,
        MatrixFilePath = 31045,
        MatrixId = 31046,
        MethodCodeSource = 31047,
        NETCS_ACCESS_MODIFIER = 31048,
        ObjectProperty = 31049,
        PBAncestorScriptReference = 31050,
        PBFunctionWindowName = 31051,
        PBKind = 31052,
        PBNAME = 31053,
        PB_CALL = 31054,
        PB_InstructionsLines = 31055,
        PB_VariableComment = 31056,
        PLSQL_TABLE_REFERENCEKEY_DEFINITION = 31057,
        PLSQL_TABLE_TRIGGER_TIMING_EVENT = 31058,
        PL_CommentOnlyLines = 31059,
        ParameterDirection = 31060,
        ParameterType = 31061,
        PbInherited = 31062,
        ReferencesResultPath = 31063,
        ReferencingAttrs = 31064,
        SQLSelect = 31065,
        SQL_PHYSICAL_TYPE = 31066,
        SQL_TABLE_COLUMN_NULL_ENABLED = 31067,
        SQL_TABLE_COLUMN_SIZE = 31068,
        SQL_TRIGGER_BODY = 31069,
        SQL_TRIGGER_EVENT_AND_TARGET = 31070,
        SourceCode = 31071,
        SourceCodeDestLineNumber = 31072,
        SqlCode = 31073,
        SqlStatement = 31074,
        SwLocalAttribute = 31075,
        TABLE_INFO_TO_LINK = 31076,
        TOOLTIP = 31077,
        TRIGGERFORM = 31078,
        TSQLTriggerCondition = 31079,
        TSQL_SQLCODE = 31080,
        TS_CommentedLines = 31081,
        TYPEACTION = 31082,
        TableSqlReference = 31083,
        Transac_SQL_STORAGE = 31084,
        Transac_SQL_TABLE_TRIGGER_TIMING_EVENT = 31085,
        TriggerSqlStatement = 31086,
        UsedVersion = 31087,
        VEDiagramDescription = 31088,
        VeHTMLSCMUrl = 31089,
        VeItemString = 31090,
        VeVSSLabel = 31091,
        VesQL_Rule_ImpactLevel = 31092,
        VesQL_Rule_Type = 31093,
        WEB_URL_TO_OPEN = 31094,
        variable_type = 31095,
        // Names the WPF client (032) uses with no member of that meaning (tools/enum-map/VEAttributeType.tsv).
        AIDocumention = 31096,
        AIPropertiesServiceProject = 31097,
        AIStatistics = 31098,
        AiDocumentationConfiguration = 31099,
        DocumentationAIAnalyserReport = 31100,
        ASMABLE_KIND = 31101,
        Analyse = 31102,
        DataModelDiagramType = 31103,
        RESTART_CRAWLING = 31104,
        VEIsGraphicElement = 31105,
        VeAttReferenceNodeToken = 31106,
        VeAttributeImpactDiagramOriginalItem = 31107
    }
}
