/*
 * Identifies documentation setting kinds. The enum is marked for protobuf serialization, which
 * stores the numeric values, so existing numbers must stay as they are.
 */
using ProtoBuf;

namespace Talmerex.VisualExpert.DocumentationV3.Settings;

[ProtoContract]
public enum SettingId
{
    /// <summary>
    /// These two members have the implicit values 0 and 1.
    /// </summary>
    [ProtoEnum]
    ReferenceDocumentationSettings,
    [ProtoEnum]
    CodeReviewDocumentationSettings,
    /// <summary>
    /// PB settings occupy 100 to 112.
    /// </summary>
    [ProtoEnum]
    PB_Window = 100,
    [ProtoEnum]
    PB_UserObject = 101,
    [ProtoEnum]
    PB_Datawindow = 102,
    [ProtoEnum]
    PB_Menu = 103,
    [ProtoEnum]
    PB_FunctionObject = 104,
    [ProtoEnum]
    PB_Structure = 105,
    [ProtoEnum]
    PB_PblContent = 106,
    [ProtoEnum]
    PB_ApplicationObject = 107,
    [ProtoEnum]
    PB_GlobalVars = 108,
    [ProtoEnum]
    PB_GlobalFunctions = 109,
    [ProtoEnum]
    PB_Event = 110,
    [ProtoEnum]
    PB_Function = 111,
    [ProtoEnum]
    PB_ControlDetails = 112,

    /// <summary>
    /// Database settings take 500 to 504, with 502 unassigned, then 1004 to 1009.
    /// </summary>
    [ProtoEnum]
    DBTable = 500,
    [ProtoEnum]
    DBView = 501,
    [ProtoEnum]
    DBProcedure = 503,
    [ProtoEnum]
    DBFunction = 504,
    [ProtoEnum]
    DBTrigger = 1004,
    [ProtoEnum]
    DBSequence = 1005,
    [ProtoEnum]
    DBType = 1006,
    [ProtoEnum]
    DBDatabase = 1007,
    [ProtoEnum]
    DBSchema = 1008,
    [ProtoEnum]
    PlSqlPackage = 1009,

    /// <summary>
    /// Review settings start at 1500.
    /// </summary>
    [ProtoEnum]
    DBDatabaseReview = 1500,
    [ProtoEnum]
    DBSchemaReview = 1501,
    [ProtoEnum]
    DBTableReview = 1502,
    [ProtoEnum]
    DBViewReview = 1503,
    [ProtoEnum]
    DBProcedureReview = 1504,
    [ProtoEnum]
    DBFunctionReview = 1505,
    [ProtoEnum]
    DBTriggerReview = 1506,
    [ProtoEnum]
    DBSequenceReview = 1507,
    [ProtoEnum]
    DBTypeReview = 1508,
    [ProtoEnum]
    PlSqlPackageReview = 1509,

    /// <summary>
    /// The members after this one are implicit and count on from 1510, so PB_MenuReview is 1511 and
    /// PB_StructureReview is 1516; inserting a member here would shift their values.
    /// </summary>
    [ProtoEnum]
    PB_WindowReview = 1510,
    [ProtoEnum]
    PB_MenuReview,
    [ProtoEnum]
    PB_ApplicationObjectReview,
    [ProtoEnum]
    PB_FunctionObjectReview,
    [ProtoEnum]
    PB_DataWindowReview,
    [ProtoEnum]
    PB_UserObjectReview,
    [ProtoEnum]
    PB_StructureReview
}
