/*
 * Assigns a fixed integer to each kind of attribute an item can carry, grouped into numbered
 * ranges by language or feature area: common, ad-hoc, AI, defect, PowerBuilder, PL/SQL, T-SQL, C#,
 * SQL performance, database, diagram and code-rule values. Every member has an explicit number, so
 * reordering or inserting members leaves existing values unchanged. Editing a number changes the
 * integer that any code storing or comparing these values sees. The ranges leave gaps, so a new
 * member can take the next free number in its block without shifting others.
 */
using System;
using System.Text;

namespace Talmerex.VisualExpert.Common.Model
{
    /// <summary>
    /// Represents an attribute type of a Visual Expert Item.
    /// </summary>
    public enum VEAttributeType
    {
        #region Common Attributes (100-499)
        /// <summary>
        /// Values run from 100 to 118 with no gaps, so the next free common value is 119.
        /// </summary>
        ID = 100,
        DeclaredType = 101,
        DeclarationName = 102,
        Type = 103,
        Encoding = 104,
        Size = 105,
        FileName = 106,
        PhysicalFullPath = 107,
        SourceCodeExtracted = 108,
        DisplayIcon = 109,
        Version = 110,
        Comment = 111,
        ColumnPrecision = 112,
        PrecisionChanged = 113,
        DataTypeChanged = 114,
        ColumnTypeChanged = 115,
        ColumnIndexChanged = 116,
        SourceControlFullPath = 117,
        LinkStartIndex = 118,
        /// <summary>
        /// This value sits at 200, inside the 100-499 range but apart from the run of values above
        /// it.
        /// </summary>
        SQL_Record_Count = 200,
        #endregion

        #region Ad-hoc Attributes (500-511)
        /// <summary>
        /// Only 500-505 of the 500-511 block are used.
        /// </summary>
        SourceCodeLocationId = 500,
        ApplicationId = 501,
        MatrixResultType = 502,
        ResultId = 503,
        DynamicEnumrableResult = 504,
        Description = 505,
        #endregion

        #region AI generated Attributes (550-599)
        /// <summary>
        /// The AI block uses 550-553, leaving 554-599 free.
        /// </summary>
        AIOutputResult = 550,
        AIOutputSourceLanguage = 551,
        AIStorage = 552,
        ShowAICodeRuleFixes = 553,
        #endregion AI Attributes
        #region Defect Attributes (700-799)
        /// <summary>
        /// The defect block uses 700-703.
        /// </summary>
        DefectsForItem = 700,
        DefectsForCodeRule = 701,
        URL = 702,
        DefectsFilter = 703,
        #endregion Defects
        #region PowerBuilder Attributes (2000-2999)
        PB_DataType = 2000,
        PB_InitialValue = 2001,
        PB_VariableScope = 2002,
        PB_FunctionType = 2003,
        PB_ComponentName = 2004,
        /// <summary>
        /// This member has no PB_ prefix, but its value 2005 places it in the PowerBuilder block.
        /// Its number, not its name, sets its group.
        /// </summary>
        ModificationDate = 2005,
        PB_ComponentSize = 2006,
        PB_InternalType = 2007,
        PB_Type = 2008,
        PB_DOC_PBL = 2009,
        PB_DOC_ANSCESTOR = 2010,
        PB_Access = 2011,
        PB_MENU_SHORTCUT = 2012,
        PB_ReadOnlyAndRef = 2013,
        PB_DecimalPrecision = 2014,
        PB_ArrayDetails = 2015,
        PBDWAttributeValue = 2016,
        PB_MENU_TEXT = 2017,
        PBOverridenEvent = 2018,
        PBExtendedEvent = 2019,
        PBOverridenFunction = 2020,
        PBDescendantOverriden = 2021,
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
        /// This is the highest PowerBuilder value, so the next free one is 2034.
        /// </summary>
        PB_Native = 2033,
        #endregion PowerBuilder
        #region PL/SQL attributes (3000-3999)
        /// <summary>
        /// PL/SQL members run from 3000 to 3050 with no gaps.
        /// </summary>
        PL_ParameterType = 3000,
        PL_ParameterDataType = 3001,
        PL_ParameterDefaultValue = 3002,
        PL_USER_IS_GLOBAL = 3003,
        PL_USER_DEFAULT_TABLESPACE = 3004,
        PL_USER_TEMP_TABLESPACE = 3005,
        PL_FUNCTION_RETURN_TYPE = 3006,
        PL_FUNCTION_CALL_SPEC = 3007,
        PL_FUNCTION_EXTERNAL_REFERENCE = 3008,
        PL_PROCEDURE_CALL_SPEC = 3009,
        PL_PROCEDURE_EXTERNAL_REFERENCE = 3010,
        PL_TYPE_OID = 3011,
        PL_TYPE_SCOPE = 3012,
        PL_TRIGGER_TYPE = 3013,
        PL_TRIGGER_EVENT = 3014,
        PL_TRIGGER_DML_TYPE = 3015,
        PL_TRIGGER_STATE = 3016,
        PL_TRIGGER_CONDITION = 3017,
        PL_TRIGGER_ORDER = 3018,
        PL_SYNONM_SCOPE = 3019,
        PL_SYNONM_SOURCE = 3020,
        PL_SYNONM_EXTERNAL_SOURCE = 3021,
        PL_TABLE_SCOPE = 3022,
        PL_TABLE_TYPE = 3023,
        PL_VIEW_SCOPE = 3024,
        PL_DATABASELINK_SCOPE = 3025,
        PL_COLUMN_TYPE = 3026,
        PL_COLUMN_DATATYPE = 3027,
        PL_COLUMN_DEFAULT_VALUE = 3028,
        PL_SOURCE_OBJECT = 3029,
        PL_ANCESTOR_TYPE = 3030,
        PL_AUTHID = 3031,
        PL_MODIFIER_CLAUSE = 3032,
        PL_SQL_TYPE = 3033,
        PL_EXTERNAL_REFERENCE = 3034,
        PL_EXTERNAL_LANGUAGE = 3035,
        PL_USING_REFERENCE = 3036,
        PL_DATA_TYPE = 3037,
        PL_DEFAULT_VALUE = 3038,
        PL_CURSOR_RETURN_TYPE = 3039,
        PL_PLSQL_BLOCK_LABELS = 3040,
        PL_PRAGMA_TYPE = 3041,
        PL_PRAGMA_REFERENCE = 3042,
        PL_PRAGMA_VALUE = 3043,
        PL_DERIVED_TABLE = 3044,
        PL_FOREIGN_KEY_ON_DELETE = 3045,
        PL_UNIQUE_INDEX = 3046,
        PL_BITMAP_INDEX = 3047,
        PL_CLUSTERED_INDEX = 3048,
        PL_Object_Owner = 3049,
        PL_DatabaseObject_Comment = 3050,
        #endregion PL/SQL
        #region T-SQL Attributes (4000-4999)
        /// <summary>
        /// T-SQL members use 4000-4008.
        /// </summary>
        TS_FOREIGN_KEY_ON_DELETE = 4000,
        TS_FOREIGN_KEY_ON_UPDATE = 4001,
        TS_DATA_TYPE = 4002,
        TS_TRIGGER_TYPE = 4003,
        TS_TRIGGER_EVENT = 4004,
        TS_UNIQUE_INDEX = 4005,
        TS_CLUSTERED_INDEX = 4006,
        TS_IDENTITY_COLUMN = 4007,
        TS_NONCLUSTERED_INDEX = 4008,
        #endregion
        #region C# Attributes (8000-8999)
        /// <summary>
        /// The C# block starts at 8001, leaving 8000 unused.
        /// </summary>
        CS_Resource_Type = 8001,
        CS_Resource_Multiple_Images = 8002,
        CS_Modifiers = 8003,
        CS_Overriden_Modifiers = 8004,
        CS_Abstract_Modifiers = 8005,
        #endregion C# Attributes
        #region SQL Performance View
        /// <summary>
        /// This value is 9000, while the performance-view members start at 10001, so this region
        /// covers two separate number ranges.
        /// </summary>
        SQL_SQL_TYPE = 9000,
        SQL_Performance_View = 10001,
        SQL_Performance_View_AVG_ExecutionTime = 10002,
        SQL_Performance_View_Total_ExecutionTime = 10003,
        SQL_Performance_View_Total_Instance = 10004,
        PLSQL_Performance_View_Manual = 10005,
        TSQL_Performance_View_Manual = 10006,
        #endregion
        #region DB Attributes
        /// <summary>
        /// Database object members use 10101-10107.
        /// </summary>
        DB_Object_Owner = 10101,
        DB_Object_Name = 10102,
        DB_Object_DatabaseId = 10103,
        DB_Object_Type = 10104,
        DB_Object_Database = 10105,
        DB_Object_RowCount = 10106,
        DB_Object_TableSize = 10107,
        #endregion

        #region Diagram Attributes (11001-?)
        /// <summary>
        /// Diagram members run from 11001 to 11012.
        /// </summary>
        Diagram_Connection = 11001,
        Diagram_Layout = 11002,
        Diagram_ConnectorColor = 11003,
        Diagram_Type = 11004,
        Diagram_CreateContainerItem = 11005,
        Diagram_VEDiagramItemInfo = 11006,
        Diagram_View = 11007,
        Diagram_SetTableExpanded = 11008,
        Diagram_SetDiagramItemSelected = 11009,
        Diagram_DiagramMergedItem = 11010,
        Diagram_DiagramZoomFactorInfo = 11011,
        Diagram_DiagramMousePositionInfo = 11012,
        #endregion
        #region Code Rules
        /// <summary>
        /// The Attribute for the codeRule (a complete content is a VECodeRule object)
        /// Type or id is not used as it exists older element in Visual Expert Client which some element are not well implemented.
        /// </summary>
        CodeRule = 11100,
        /// <summary>
        /// The name of the rule.
        /// </summary>
        CodeRuleName = 11101,
        /// <summary>
        /// From here the block mixes code-rule fields with per-language line and comment counts,
        /// all numbered without gaps up to 11123. The PB_, PL_ and TS_ prefixes mark the language,
        /// not a separate number range.
        /// </summary>
        CodeRuleTargetLanguage = 11102,
        CodeRuleCategory = 11103,
        CodeRuleSeverity = 11104,
        HtmlDescription = 11105,
        CodeRuleTechDebt = 11106,
        CodeRuleRemediationCost = 11107,
        PB_TotalComments = 11108,
        PB_TotalLines = 11109,
        PL_TotalComments = 11110,
        PL_TotalLines = 11111,
        TS_TotalComments = 11112,
        TS_TotalLines = 11113,
        CodeRuleRanking = 11114,
        /// <summary>
        /// The counts come in PB/PL/TS triples with consecutive values, for example
        /// OnlyCommentedLines at 11115, 11116 and 11117.
        /// </summary>
        PB_OnlyCommentedLines = 11115,
        PL_OnlyCommentedLines = 11116,
        TS_OnlyCommentedLines = 11117,
        PB_WhiteSpaceLines = 11118,
        PL_WhiteSpaceLines = 11119,
        TS_WhiteSpaceLines = 11120,
        PB_TotalCommentedLines = 11121,
        PL_TotalCommentedLines = 11122,
        TS_TotalCommentedLines = 11123,
        #endregion Code Rules
    }
}
