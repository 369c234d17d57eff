namespace Talmerex.VisualExpert.Common.Model
{
    /// <summary>
    /// Every member has an explicit number, so stored or compared numbers keep their meaning only
    /// while the numbers stay fixed. No member is 0, so default(VELinkType) matches no named link
    /// type.
    /// </summary>
    public enum VELinkType
    {
        /// <summary>
        /// Virtual is 10 here, unlike VEItemType.Virtual, which is 0. The two enums do not share
        /// numbering.
        /// </summary>
        Virtual = 10,


        /// <summary>
        /// The small-value groups join a source prefix to a target number. FileTo uses prefix 20,
        /// so target 2 gives 202 and target 10 gives 2010. This makes FileToColumn 2010, far above
        /// FileToSchema at 208.
        /// </summary>
        FileToNamespace = 202,
        FileToClass = 203,
        FileToMethod = 204,
        FileToVariable = 205,
        FileToServer = 206,
        FileToDatabase = 207,
        FileToSchema = 208,
        FileToTable = 209,
        FileToColumn = 2010,
        FileToView = 2011,
        FileToStoredProcedure = 2012,


        /// <summary>
        /// The same pattern holds with prefix 2: NamespaceToSchema is 28 and NamespaceToColumn is
        /// 210.
        /// </summary>
        NamespaceToNamespace = 22,
        NamespaceToClass = 23,
        NamespaceToMethod = 24,
        NamespaceToVariable = 25,
        NamespaceToServer = 26,
        NamespaceToDatabase = 27,
        NamespaceToSchema = 28,
        NamespaceToTable = 29,
        NamespaceToColumn = 210,
        NamespaceToView = 211,
        NamespaceToStoredProcedure = 212,

        /// <summary>
        /// The same pattern holds with prefix 3: ClassToTable is 39 and ClassToColumn is 310.
        /// </summary>
        ClassToNamespace = 32,
        ClassToClass = 33,
        ClassToMethod = 34,
        ClassToVariable = 35,
        ClassToServer = 36,
        ClassToDatabase = 37,
        ClassToSchema = 38,
        ClassToTable = 39,
        ClassToColumn = 310,
        ClassToView = 311,
        ClassToStoredProcedure = 312,

        /// <summary>
        /// The MethodTo group here covers only targets 2 to 5. Method links to database objects use
        /// the 19000 band instead.
        /// </summary>
        MethodToNamespace = 42,
        MethodToClass = 43,
        MethodToMethod = 44,
        MethodToVariable = 45,

        /// <summary>
        /// The same pattern holds with prefix 5: VariableToTable is 59 and VariableToColumn is 510.
        /// </summary>
        VariableToNamespace = 52,
        VariableToClass = 53,
        VariableToMethod = 54,
        VariableToVariable = 55,
        VariableToServer = 56,
        VariableToDatabase = 57,
        VariableToSchema = 58,
        VariableToTable = 59,
        VariableToColumn = 510,
        VariableToView = 511,
        VariableToStoredProcedure = 512,


        /// <summary>
        /// The same pattern holds with prefix 41 and targets 6 to 12: AttributeToColumn is 4110.
        /// </summary>
        AttributeToServer = 416,
        AttributeToDatabase = 417,
        AttributeToSchema = 418,
        AttributeToTable = 419,
        AttributeToColumn = 4110,
        AttributeToView = 4111,
        AttributeToStoredProcedure = 4112,

        /// <summary>
        /// The PB link kinds run from 5151 to 5182 without gaps.
        /// </summary>
        PBAncestor = 5151,
        PBReference = 5152,
        PBDataType = 5153,
        PBOpen = 5154,
        PBUse = 5155,
        PBMethod = 5156,
        PBEvent = 5157,
        PBFunction = 5158,
        PBContainer = 5159,
        PBDWDynamicProperty = 5160,
        PBDWDynamicReference = 5161,
        PBDLLFunction = 5162,
        PBSharedDWReference = 5163,
        PBDDDWReference = 5164,
        PBDWReference = 5165,
        PBDataObjectReference = 5166,
        PBDummyLink = 5167,
        PBDataSource = 5168,
        PBDWDBColumn = 5169,
        PBDWDBTable = 5170,
        PBDWDBSchema = 5171,
        PBDWDBDatabase = 5172,
        PBDWDBServer = 5173,
        PBOverriddenLink = 5174,
        PBDWDBUIColumnLink = 5175,
        PBDWARGUIColumnLink = 5176,
        PBDWDBArgument = 5177,
        PBWebService = 5178,
        PBDWCREATEReference = 5179,
        PBDWREADReference = 5180,
        PBDWUPDATEReference = 5181,
        PBDWDELETEReference = 5182,


        /// <summary>
        /// From here, each source kind has its own thousand block. Offsets inside a block differ
        /// between sources: ViewToVirtual is 12007, but SchemaToVirtual is 15000. Do not derive a
        /// target from its offset.
        /// </summary>
        VirtualToVirtual = 10000,
        VirtualToApplication = 10001,
        VirtualToFile = 10002,
        VirtualToMethod = 10003,
        VirtualToDll = 10004,
        VirtualToServer = 10005,
        VirtualToDatabase = 10006,
        VirtualToSchema = 10007,
        VirtualToTable = 10008,
        VirtualToColumn = 10009,
        VirtualToView = 10010,
        VirtualToStoredProcedure = 10011,
        VirtualToUnKnown = 10012,


        StoredProcedureToServer = 11000,
        StoredProcedureToDatabase = 11001,
        StoredProcedureToSchema = 11002,
        StoredProcedureToTable = 11003,
        StoredProcedureToColumn = 11004,
        StoredProcedureToView = 11005,
        StoredProcedureToStoredProcedure = 11006,
        StoredProcedureToVirtual = 11007,
        StoredProcedureToApplication = 11008,
        StoredProcedureToFile = 11009,
        StoredProcedureToMethod = 11010,
        StoredProcedureToDll = 11011,
        StoredProcedureToUnKnown = 11012,


        ViewToServer = 12000,
        ViewToDatabase = 12001,
        ViewToSchema = 12002,
        ViewToTable = 12003,
        ViewToColumn = 12004,
        ViewToView = 12005,
        ViewToStoredProcedure = 12006,
        ViewToVirtual = 12007,
        ViewToApplication = 12008,
        ViewToFile = 12009,
        ViewToMethod = 12010,
        ViewToDll = 12011,
        ViewToUnKnown = 12012,


        /// <summary>
        /// In the Column block, UnKnown is offset 7 and Virtual offset 8, in contrast to the Table
        /// block, where Virtual is 7 and UnKnown is 12.
        /// </summary>
        ColumnToServer = 13000,
        ColumnToDatabase = 13001,
        ColumnToSchema = 13002,
        ColumnToTable = 13003,
        ColumnToColumn = 13004,
        ColumnToView = 13005,
        ColumnToStoredProcedure = 13006,
        ColumnToUnKnown = 13007,
        ColumnToVirtual = 13008,
        ColumnToApplication = 13009,
        ColumnToFile = 13010,
        ColumnToMethod = 13011,
        ColumnToDll = 13012,


        TableToServer = 14000,
        TableToDatabase = 14001,
        TableToSchema = 14002,
        TableToTable = 14003,
        TableToColumn = 14004,
        TableToView = 14005,
        TableToStoredProcedure = 14006,
        TableToVirtual = 14007,
        TableToApplication = 14008,
        TableToFile = 14009,
        TableToMethod = 14010,
        TableToDll = 14011,

        TableToUnKnown = 14012,


        SchemaToVirtual = 15000,
        SchemaToApplication = 15001,
        SchemaToFile = 15002,
        SchemaToMethod = 15003,
        SchemaToDll = 15004,
        SchemaToServer = 15005,
        SchemaToDatabase = 15006,
        SchemaToSchema = 15007,
        SchemaToTable = 15008,
        SchemaToColumn = 15009,
        SchemaToView = 15010,
        SchemaToStoredProcedure = 15011,
        SchemaToUnKnown = 15012,


        DatabaseToVirtual = 16000,
        DatabaseToApplication = 16001,
        DatabaseToFile = 16002,
        DatabaseToMethod = 16003,
        DatabaseToDll = 16004,
        DatabaseToServer = 16005,
        DatabaseToDatabase = 16006,
        DatabaseToSchema = 16007,
        DatabaseToTable = 16008,
        DatabaseToColumn = 16009,
        DatabaseToView = 16010,
        DatabaseToStoredProcedure = 16011,
        DatabaseToUnKnown = 16012,


        ServerToVirtual = 17000,
        ServerToApplication = 17001,
        ServerToFile = 17002,
        ServerToMethod = 17003,
        ServerToDll = 17004,
        ServerToServer = 17005,
        ServerToDatabase = 17006,
        ServerToSchema = 17007,
        ServerToTable = 17008,
        ServerToColumn = 17009,
        ServerToView = 17010,
        ServerToStoredProcedure = 17011,
        ServerToUnKnown = 17012,


        DllToVirtual = 18000,
        DllToApplication = 18001,
        DllToFile = 18002,
        DllToMethod = 18003,
        DllToDll = 18004,
        DllToServer = 18005,
        DllToDatabase = 18006,
        DllToSchema = 18007,
        DllToTable = 18008,
        DllToColumn = 18009,
        DllToView = 18010,
        DllToStoredProcedure = 18011,
        DllToUnKnown = 18012,


        /// <summary>
        /// The MethodTo block has 12 members, 19000 to 19011, so UnKnown is 19011 rather than
        /// 19012.
        /// </summary>
        MethodToServer = 19000,
        MethodToDatabase = 19001,
        MethodToSchema = 19002,
        MethodToTable = 19003,
        MethodToColumn = 19004,
        MethodToView = 19005,
        MethodToStoredProcedure = 19006,
        MethodToVirtual = 19007,
        MethodToApplication = 19008,
        MethodToFile = 19009,
        MethodToDll = 19010,
        MethodToUnKnown = 19011,


        /// <summary>
        /// FileToVirtual at 20000 and the small-value FileTo links (202 to 2012) both start with
        /// File but sit in separate ranges.
        /// </summary>
        FileToVirtual = 20000,
        FileToApplication = 20001,
        FileToFile = 20002,
        FileToDll = 20003,
        FileToUnKnown = 20004,

        
        ApplicationToVirtual = 21000,
        ApplicationToApplication = 21001,
        ApplicationToFile = 21002,
        ApplicationToMethod = 21003,
        ApplicationToDll = 21004,
        ApplicationToServer = 21005,
        ApplicationToDatabase = 21006,
        ApplicationToSchema = 21007,
        ApplicationToTable = 21008,
        ApplicationToColumn = 21009,
        ApplicationToView = 21010,
        ApplicationToStoredProcedure = 21011,
        ApplicationToUnKnown = 21012,


        UnknownToVirtual = 22000,
        UnknownToApplication = 22001,
        UnknownToFile = 22002,
        UnknownToMethod = 22003,
        UnknownToDll = 22004,
        UnknownToServer = 22005,
        UnknownToDatabase = 22006,
        UnknownToSchema = 22007,
        UnknownToTable = 22008,
        UnknownToColumn = 22009,
        UnknownToView = 22010,
        UnknownToStoredProcedure = 22011,
        UnknownToUnKnown = 22012,

        /// <summary>
        /// The TS_ reference kinds use 25000 to 25036. The PL_ kinds at 30000 use matching offsets
        /// only up to 25 (Column_Alias). After that the two lists differ, for example
        /// TS_Primary_Key_Reference is 25026 but PL_Primary_Key_Reference is 30030.
        /// </summary>
        TS_SQL_Object_Reference = 25000,
        TS_SQL_Attribute_Reference = 25001,
        TS_Schema_Reference = 25002,
        TS_TableOrView_Reference = 25003,
        TS_Column_Reference = 25004,
        TS_Function_Reference = 25005,
        TS_DatabaseLink_Reference = 25006,
        TS_Procedure_Reference = 25007,
        TS_Package_Reference = 25008,
        TS_Type_Reference = 25009,
        TS_Variable_Reference = 25010,
        TS_Cursor_Reference = 25011,
        TS_Exception_Reference = 25012,
        TS_Label_Reference = 25013,
        TS_Server_Reference = 25014,
        TS_Database_Reference = 25015,
        TS_Trigger_Reference = 25016,
        TS_User_Reference = 25017,
        TS_Role_Reference = 25018,
        TS_Model_Reference = 25019,
        TS_TableOrView_Alias_Reference = 25020,
        TS_Ancestor_Object_Reference = 25021,
        TS_SQL_System_Object_Reference = 25022,
        TS_SQL_System_Function_Reference = 25023,
        TS_InterfaceBody_Reference = 25024,
        TS_Column_Alias_Reference = 25025,
        TS_Primary_Key_Reference = 25026,
        TS_Foreign_Key_Reference = 25027,
        TS_Unique_Key_Reference = 25028,
        TS_Not_Null_Key_Reference = 25029,
        TS_Null_Key_Reference = 25030,
        TS_Foreign_Key_Columns_Association_Reference = 25031,
        TS_Foreign_Key_Columns_Combined_Association_Reference = 25032,
        TS_Trigger_Target_Object = 25033,
        TS_Sequence_Reference = 25034,
        TS_Synonym_Reference = 25035,
        TS_Index_Reference = 25036,


        ApplicationDependancy = 29000,
        ShowMessageException = 29001,

        PL_SQL_Object_Reference = 30000,
        PL_SQL_Attribute_Reference = 30001,
        PL_Schema_Reference = 30002,
        PL_TableOrView_Reference = 30003,
        PL_Column_Reference = 30004,
        PL_Function_Reference = 30005,
        PL_DatabaseLink_Reference = 30006,
        PL_Procedure_Reference = 30007,
        PL_Package_Reference = 30008,
        PL_Type_Reference = 30009,
        PL_Variable_Reference = 30010,
        PL_Cursor_Reference = 30011,
        PL_Exception_Reference = 30012,
        PL_Label_Reference = 30013,
        PL_Server_Reference = 30014,
        PL_Database_Reference = 30015,
        PL_Trigger_Reference = 30016,
        PL_User_Reference = 30017,
        PL_Role_Reference = 30018,
        PL_Model_Reference = 30019,
        PL_TableOrView_Alias_Reference = 30020,
        PL_Ancestor_Object_Reference = 30021,
        PL_SQL_System_Object_Reference = 30022,
        PL_SQL_System_Function_Reference = 30023,
        PL_InterfaceBody_Reference = 30024,
        PL_Column_Alias_Reference = 30025,
        PL_Index_Reference = 30026,
        PL_Constraint_Reference = 30027,
        PL_Check_Constraint_Reference = 30028,
        PL_Check_Key_Reference = 30029,
        PL_Primary_Key_Reference = 30030,
        PL_Foreign_Key_Reference = 30031,
        PL_Unique_Key_Reference = 30032,
        PL_Not_Null_Key_Reference = 30033,
        PL_Null_Key_Reference = 30034,
        PL_Foreign_Key_Columns_Association_Reference = 30035,
        PL_Foreign_Key_Columns_Combined_Association_Reference = 30036,
        PL_Trigger_Target_Object = 30037,
        PL_DatabaseObject_Comment = 30038,
        PL_Synonym_Table_Association_Reference = 30039,
        PL_Synonym_Schema_Association_Reference = 30040,
        

        /// <summary>
        /// The general reference kinds run from 60000 to 60015 and are separate from the 60000 to
        /// 60030 range of VEItemType.EP_* members.
        /// </summary>
        Virtual_Reference = 60000,
        Application_Reference = 60001,
        File_Reference = 60002,
        Method_Reference = 60003,
        Dll_Reference = 60004,
        Server_Reference = 60005,
        Database_Reference = 60006,
        Schema_Reference = 60007,
        Table_Reference = 60008,
        Column_Reference = 60009,
        View_Reference = 60010,
        StoredProcedure_Reference = 60011,
        DatabaseObject_Reference = 60012,
        ServerRootNode_Reference = 60013,
        GenericSQL_Ancestor_Object_Reference = 60014,
        GenericSQL_System_Object_Reference = 60015,



        /// <summary>
        /// The CS_ reference kinds run from 70001 to 70025 without gaps.
        /// </summary>
        CS_Object_Reference = 70001,
        CS_Ancestor_Object_Reference = 70002,
        CS_Primitive_Type_Reference = 70003,
        CS_Assembly_Reference = 70004,
        CS_Module_Reference = 70005,
        CS_Resource_Reference = 70006,
        CS_BaseType_Reference = 70007,
        CS_SubTypes_Reference = 70008,
        CS_Library_Reference = 70009,
        CS_Namespace_Reference = 70010,
        CS_Class_Reference = 70011,
        CS_StaticClass_Reference = 70012,
        CS_Interface_Reference = 70013,
        CS_Enum_Reference = 70014,
        CS_Struct_Reference = 70015,
        CS_Delegate_Reference = 70016,
        CS_DefaultConstructor_Reference = 70017,
        CS_Constructor_Reference = 70018,
        CS_Field_Reference = 70019,
        CS_Property_Reference = 70020,
        CS_Method_Reference = 70021,
        CS_Event_Reference = 70022,
        CS_Parameter_Reference = 70023,
        CS_Variable_Reference = 70024,
        CS_Overriden_Method_Reference = 70025,

        /// <summary>
        /// CodeRule at 80001 stands alone. It is a different number from VEItemType.CodeRule
        /// (71100).
        /// </summary>
        CodeRule = 80001,
        /// <summary>build link.</summary>
        Builds = 80101,
        /// <summary>column to its data type.</summary>
        SQLColumnIsOfTypeDatatype = 80102,
        /// <summary>application relationship.</summary>
        Application_Relationship = 80103,
        /// <summary>DBC source link.</summary>
        DbcSource_Dbc_Link = 80104,
        /// <summary>DBC link.</summary>
        Dbc_Link = 80105,
        /// <summary>program to screen.</summary>
        Program_Screen = 80106,

        // Link kinds of 040's parsers and resolvers that no member above means: markers the
        // resolvers set on a link and test again in their own switches and filters.
        /// <summary>link kind that CommonParser sets or tests.</summary>
        DWDBColumnPostionLink = 80109,
        /// <summary>link kind that DataWindowParser sets or tests.</summary>
        VEPBColumnChange = 80110,
        /// <summary>link kind that ExceptionProcessorBase sets or tests.</summary>
        PBAttributionToVar = 80111,
        /// <summary>link kind that GenericSQLParserPartial sets or tests.</summary>
        SqlServerLinkTypeOtherAlias = 80112,
        /// <summary>link kind that PBCrossApplicationsGlobalResolver, PBLinksGlobalResolver sets or tests.</summary>
        ReturnType = 80113,
        /// <summary>link kind that PBCrossApplicationsGlobalResolver sets or tests.</summary>
        ConstantType = 80114,
        /// <summary>link kind that PBLinksGlobalResolver sets or tests.</summary>
        ParameterType = 80115,
        /// <summary>link kind that PBLinksGlobalResolverExtended sets or tests.</summary>
        VirtualItemComponentExceptionReference = 80116,
        /// <summary>link kind that PBLinksGlobalResolverExtended sets or tests.</summary>
        DynamicRootReference = 80117,
        /// <summary>link kind that PBLinksGlobalResolverExtended sets or tests.</summary>
        DynamicVarTypeReference = 80118,
        /// <summary>link kind that PBLinksGlobalResolverExtended sets or tests.</summary>
        SystemTypeAnyResolution = 80119,
        /// <summary>link kind that PBLinksGlobalResolverExtended sets or tests.</summary>
        StateReference = 80120,
        /// <summary>link kind that PBLinksLocalResolver sets or tests.</summary>
        ItemLink = 80121,
        /// <summary>link kind that PBLinksResolverBaseExtended sets or tests.</summary>
        StatementBlockContext = 80122,
        /// <summary>link kind that PBTypesGrammarV3ExtParser sets or tests.</summary>
        pbAccord = 80123,
        /// <summary>link kind that PLSQLALLV1Parser sets or tests.</summary>
        ColumnRefLink = 80124,
        /// <summary>link kind that PLSQLFunctionFinder sets or tests.</summary>
        In = 80125,
        /// <summary>link kind that PLSQLSQLLinksResolver sets or tests.</summary>
        ColumnInReturningClause = 80126,
        /// <summary>link kind that PLSQLSQLLinksResolver sets or tests.</summary>
        FQRComputedItem = 80127,
        /// <summary>link kind that PLSQLSQLLinksResolver sets or tests.</summary>
        SecondPartWithOwnerComputedItem = 80128,
        /// <summary>link kind that PLSQLSQLLinksResolver sets or tests.</summary>
        UnqualifiedMethod = 80129,
        /// <summary>link kind that PLSQLSQLLinksResolver sets or tests.</summary>
        FetchInto = 80130,
        /// <summary>link kind that PLSQLSQLLinksResolver sets or tests.</summary>
        VariableType = 80131,
        /// <summary>link kind that PLSQLSQLLinksResolver sets or tests.</summary>
        SQLReservedWord = 80132,
        /// <summary>link kind that PLSQLSQLLinksResolver sets or tests.</summary>
        FunctionExpression = 80133,
        /// <summary>link kind that PlSqlItemsFinder sets or tests.</summary>
        TypeParser = 80134,
        /// <summary>link kind that PlSqlItemsFinder sets or tests.</summary>
        CollectionIntItem = 80135,
        /// <summary>link kind that PlSqlItemsFinder sets or tests.</summary>
        Insert = 80136,
        /// <summary>link kind that PlSqlItemsFinder sets or tests.</summary>
        NotSolved = 80137,
        /// <summary>link kind that PlSqlItemsManager sets or tests.</summary>
        ParameterPackage = 80138,
        /// <summary>link kind that PowerBuilderItemExtensions sets or tests.</summary>
        SHOW = 80139,
        /// <summary>link kind that PowerBuilderItemExtensions sets or tests.</summary>
        SELECTS = 80140,
        /// <summary>link kind that TSQLLinksResolver sets or tests.</summary>
        SelectFieldSubQueryReference = 80141,
        /// <summary>link kind that TSQLLinksResolver sets or tests.</summary>
        SelectFieldDataTypeReference = 80143,
        /// <summary>link kind that TSQLLinksResolver sets or tests.</summary>
        VirtualApplicationIdentifierReference = 80144,
        /// <summary>link kind that TSQLLinksResolver sets or tests.</summary>
        VirtualServerIdentifierReference = 80145,
        /// <summary>link kind that TSQLLinksResolver sets or tests.</summary>
        SelectFieldVirtualColumnReference = 80146,
        /// <summary>link kind that TSQLLinksResolver sets or tests.</summary>
        VirtualFieldRelatedTo = 80147,
        /// <summary>link kind that TSQLLinksResolver sets or tests.</summary>
        SelectFieldReferenceForVirtualSchema = 80148,
        /// <summary>link kind that TSQLLinksResolver sets or tests.</summary>
        DatabaseVirtualFieldRelatedTo = 80149,
        /// <summary>link kind that TSQLLinksResolver sets or tests.</summary>
        SchemaVirtualFieldRelatedTo = 80150,
        /// <summary>link kind that TSQLLinksResolver sets or tests.</summary>
        ColumnRelatedToTable = 80151,
        /// <summary>link kind that TSQLLinksResolver sets or tests.</summary>
        ColumnRelatedToView = 80152,
        /// <summary>link kind that TSQLLinksResolver sets or tests.</summary>
        InsertIntoStatement = 80153,
        /// <summary>link kind that TSQLLinksResolver sets or tests.</summary>
        UpdateStatement = 80154,
        /// <summary>link kind that TSQLLinksResolver sets or tests.</summary>
        UpdateFromStatement = 80155,
        /// <summary>link kind that TSQLLinksResolver sets or tests.</summary>
        DeleteFromStatement = 80156,
        /// <summary>link kind that TSQLLinksResolver sets or tests.</summary>
        DeleteFromVirtualFields = 80157,
        /// <summary>link kind that TSQLLinksResolver sets or tests.</summary>
        DeleteFromVirtualFieldsOne = 80158,
        /// <summary>link kind that TSQLLinksResolver sets or tests.</summary>
        DeleteFromVirtualFieldsTwo = 80159,
        /// <summary>link kind that TSQLLinksResolver sets or tests.</summary>
        ExecuteStatementContextObject = 80160,
        /// <summary>link kind that TSqlResolver sets or tests.</summary>
        Reference_FromTSqlTriggerTargetDummy = 80161,
        /// <summary>link kind that TSqlResolver sets or tests.</summary>
        Reference_FromSchemaToDatabase = 80162,
        /// <summary>link kind that TSqlResolver sets or tests.</summary>
        Declaration_FromSchema = 80163,
        /// <summary>link kind that TSqlResolver sets or tests.</summary>
        Declaration_FromSchemaToDatabase = 80164,
        /// <summary>link kind that TSqlResolver sets or tests.</summary>
        Reference_FromTSqlColumn = 80165,
        /// <summary>link kind that TSqlResolver sets or tests.</summary>
        Reference_FromTSqlItem = 80166,
        /// <summary>link kind that TSqlResolver sets or tests.</summary>
        Reference_FromTSqlProcedure = 80167,
        /// <summary>link kind that TSqlResolver sets or tests.</summary>
        Reference_FromTSqlTable = 80168,
        /// <summary>link kind that TSqlResolver sets or tests.</summary>
        Declaration_FromServerToInstance = 80169,
        /// <summary>link kind that TSqlResolver sets or tests.</summary>
        Declaration_FromDatabaseToSchema = 80170,
        /// <summary>link kind that TSqlResolver sets or tests.</summary>
        Reference_FromTSqlFunctionColumnType = 80171,
        /// <summary>link kind that TSqlResolver sets or tests.</summary>
        Reference_FromTSqlTableType = 80172,
        /// <summary>link kind that TSqlResolver sets or tests.</summary>
        Reference_FromTSqlVariableColumnType = 80173,
        /// <summary>link kind that TSqlResolver sets or tests.</summary>
        Reference_FromTSqlParameterColumnType = 80174,
        /// <summary>link kind that TSqlResolver sets or tests.</summary>
        Reference_TSqlTableConstraint = 80175,
        /// <summary>link kind that TSqlResolver sets or tests.</summary>
        Reference_TSqlKeyConstraint = 80176,
        /// <summary>link kind that TSqlResolver sets or tests.</summary>
        Reference_FromTSqlTableFunctionColumnType = 80177,
        /// <summary>link kind that TSqlResolver sets or tests.</summary>
        Reference_FromTSqlTableFunctionTableType = 80178,
        /// <summary>link kind that TSqlResolver sets or tests.</summary>
        Reference_FromTSqlViewToTable = 80179,
        /// <summary>link kind that TSqlResolver sets or tests.</summary>
        Reference_FromTSqlTableValuedFunction = 80180,
        /// <summary>link kind that TSqlResolver sets or tests.</summary>
        Reference_FromTSqlFunction = 80181,
        /// <summary>link kind that TSqlResolver sets or tests.</summary>
        Reference_FromTSqlColumnToTable = 80182,
        /// <summary>link kind that TSqlResolver sets or tests.</summary>
        Reference_FromTSqlTrigger = 80183,
        /// <summary>link kind that TSqlResolver sets or tests.</summary>
        Reference_FromTSqlTriggerServer = 80184,
        /// <summary>link kind that TSqlResolver sets or tests.</summary>
        Special_ColumnSetAliasReference = 80185,
        /// <summary>link kind that TSqlResolver sets or tests.</summary>
        Reference_TSqlForeignKeyConstraint = 80186,
        /// <summary>link kind that TransactSQLParser sets or tests.</summary>
        TABLE_REF_AS_PARAMETER = 80187,
        /// <summary>link kind that TransactSQLParser sets or tests.</summary>
        PreFetchedRow = 80188,
        /// <summary>link kind that VEDataWindowDBColumnsManager sets or tests.</summary>
        TABLE_COL_NONAME = 80189,
        /// <summary>link kind that VEPlSqlServerLinksGenerator sets or tests.</summary>
        EnumValue = 80190,
        /// <summary>link kind that VEPlSqlServerLinksGenerator sets or tests.</summary>
        Constant = 80191,
        /// <summary>link kind that VEPlSqlServerLinksGenerator sets or tests.</summary>
        Declaration = 80192,
        /// <summary>link kind that VEPlSqlServerLinksGenerator sets or tests.</summary>
        Output = 80193,
        /// <summary>link kind that VEPlSqlServerLinksGenerator sets or tests.</summary>
        Define = 80194,
        /// <summary>link kind that VETSqlServerLinksGenerator sets or tests.</summary>
        SingleColumnOverrided = 80195,
        /// <summary>link kind that VETSqlServerLinksGenerator sets or tests.</summary>
        SimpleColumn = 80196,
        /// <summary>link kind that VETSqlServerLinksGenerator sets or tests.</summary>
        SingleColumn = 80197,
        /// <summary>link kind that VETSqlServerLinksGenerator sets or tests.</summary>
        OverridedItem = 80198,
        /// <summary>link kind that PBTypeSystem tests: a literal-array parameter link, which yields the virtual item's Ancestor.</summary>
        PBLiteralItemArray = 80300,
        // Kinds named by the macros (025) with no member of that meaning.
        AllLinkType = 81000,
        BasicLoadOrder = 81001,
        BodyToInterface = 81002,
        CSMethodExtendsCSMethod = 81003,
        CodeRuleImpact = 81004,
        CodeRuleReference = 81005,
        CodeRule_ApplyOn = 81006,
        Column = 81007,
        ColumnToSQLForeignKeyLink = 81008,
        ContainerControlUse = 81009,
        ControlReference = 81010,
        Corresponds = 81011,
        Counting_CodeRule_Issue = 81012,
        CreateReferences = 81013,
        DBTable = 81014,
        Data = 81015,
        DeclareLocalDynamicProperty = 81016,
        Duplicate = 81017,
        GetAttribute = 81018,
        IS_PROJECTION_OF = 81019,
        IS_P_COMPONENT_OF = 81020,
        Implementation = 81021,
        Inherits = 81022,
        LNKEDMETH_METH_LNKEDPARM = 81023,
        LinkToContainer = 81024,
        Link_CmtCommon = 81025,
        Link_CmtStExec = 81026,
        ObjectUsageInterface = 81027,
        PBApplicationDynamicReference = 81028,
        PBContainedBy = 81029,
        PBDLLOverride = 81030,
        PBEmptyMethodInheritance = 81031,
        PLInternalCall_FromProcedureCallword_ToInterface = 81032,
        PLSqlTypeDeclarationColumn = 81033,
        PL_SwapLinesCharged = 81034,
        POST_WEBACCESS_WSPARAV1 = 81035,
        PartOfPath = 81036,
        PartOfTable = 81037,
        PartOfView = 81038,
        PowerBuilderInstanciation = 81039,
        PowerBuilderInstanciationInMethod = 81040,
        REF_INT_USE = 81041,
        REF_WRITE_LINK = 81042,
        Re_LinkResult = 81043,
        ReferenceReferenceble = 81044,
        ReferenceVEItem_Direct = 81045,
        ReferentialConstraint = 81046,
        ReferentialLinkFromSQLColumn = 81047,
        ReferentialLinktoSQLCreateTable = 81048,
        SQLTableComment = 81049,
        SetAttribute = 81050,
        SqlSelect = 81051,
        TSQLDDLOperation = 81052,
        TSQLDatabaseTableTriggersReference = 81053,
        TSQLProcedureInstruction = 81054,
        TSQL_CALL = 81055,
        TS_FOREIGN_KEYS = 81056,
        TS_HAS_PRIMARY_KEY = 81057,
        TableColumnRelations = 81058,
        TableDefinition = 81059,
        Transac_SQL_COLUMN = 81060,
        Transac_SQL_TABLE = 81061,
        TransactSQLForeignKeyColumnToColumn = 81062,
        TriggerProcedure = 81063,
        TriggeredByStatement = 81064,
        UPDATE_TABLE_STM = 81065,
        Update = 81066,
        UsesOutboundLink = 81067,
        UsesSQLUnitDeclaredInSchema = 81068,
        UsesSchemaDeclaredInSchema = 81069,
        VECodeRuleHaveVEItem = 81070,
        VEItemToVEMethod = 81071,
        functional = 81072,
        // Kinds named by the macros (025) with no member of that meaning.
        Plsql_Usage = 82000,
        VEPBRULE80 = 82001
    }
}
