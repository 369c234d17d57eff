using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using System.Linq;

namespace Talmerex.VisualExpert.Macros.Global.ImpactAnalysis
{
    /// <summary>
    /// Rules shared by the forward (called) hierarchy walks over PL/SQL and Transact-SQL items:
    /// which item kinds the options show, which SQL operation a statement carries, and which
    /// items are tables whose triggers and cascades follow that operation.
    /// </summary>
    internal static class CalledHierarchyRules
    {
        /// <summary>
        /// Statement children a PL/SQL code container holds (its own SQL and cursors).
        /// </summary>
        internal static readonly VEItemType[] PLStatementTypes = { VEItemType.PL_SQL, VEItemType.PL_SQL_Select, VEItemType.PL_SQL_Insert, VEItemType.PL_SQL_Update, VEItemType.PL_SQL_Delete, VEItemType.PL_Merge, VEItemType.PL_Cursor };

        /// <summary>
        /// Statement children a Transact-SQL code container holds.
        /// </summary>
        internal static readonly VEItemType[] TSStatementTypes = { VEItemType.TS_SQL, VEItemType.TS_SQL_Select, VEItemType.TS_SQL_Insert, VEItemType.TS_SQL_Update, VEItemType.TS_SQL_Delete, VEItemType.TS_SQL_Merge, VEItemType.TS_DMLStatement, VEItemType.TS_Execute, VEItemType.TS_Cursor };

        /// <summary>
        /// The operation of a statement as "SELECT", "INSERT", "UPDATE" or "DELETE" (the names of
        /// the walks' SqlType members), read from its kind and then from its icon; null for
        /// anything else.
        /// </summary>
        internal static string Operation(VEItemUI item)
        {
            switch (item.Type)
            {
                case VEItemType.PL_SQL_Select:
                case VEItemType.TS_SQL_Select:
                    return "SELECT";
                case VEItemType.PL_SQL_Insert:
                case VEItemType.TS_SQL_Insert:
                    return "INSERT";
                case VEItemType.PL_SQL_Update:
                case VEItemType.TS_SQL_Update:
                    return "UPDATE";
                case VEItemType.PL_SQL_Delete:
                case VEItemType.TS_SQL_Delete:
                    return "DELETE";
            }

            switch (item.DisplayIcon)
            {
                case VEDisplayIconType.PL_SQL_Select:
                case VEDisplayIconType.TS_SQL_Select:
                case VEDisplayIconType.SQL_Select:
                    return "SELECT";
                case VEDisplayIconType.PL_SQL_Insert:
                case VEDisplayIconType.TS_SQL_Insert:
                case VEDisplayIconType.SQL_Insert:
                    return "INSERT";
                case VEDisplayIconType.PL_SQL_Update:
                case VEDisplayIconType.TS_SQL_Update:
                case VEDisplayIconType.SQL_Update:
                    return "UPDATE";
                case VEDisplayIconType.PL_SQL_Delete:
                case VEDisplayIconType.TS_SQL_Delete:
                case VEDisplayIconType.SQL_Delete:
                    return "DELETE";
            }

            return null;
        }

        /// <summary>
        /// True for tables: reached from a statement, their triggers (and, in Transact-SQL, their
        /// ON DELETE/ON UPDATE cascades) are followed instead of their own links.
        /// </summary>
        internal static bool IsTable(VEItemUI item)
        {
            return item.Type == VEItemType.PL_Table || item.Type == VEItemType.TS_Table || item.Type == VEItemType.TS_Temporary_Table
                || item.DisplayIcon == VEDisplayIconType.GLOBAL_TABLE || item.DisplayIcon == VEDisplayIconType.PL_Table || item.DisplayIcon == VEDisplayIconType.TS_Table;
        }

        /// <summary>
        /// Whether the options show an item of this kind in the tree. Hidden items are still
        /// walked through, so what they call surfaces under the nearest shown ancestor.
        /// </summary>
        internal static bool IsShown(GlobalHierarchyMacroConfiguration p, VEItemUI item)
        {
            switch (Operation(item))
            {
                case "SELECT": return p.ShowSQLStmtSelect;
                case "INSERT": return p.ShowSQLStmtInsert;
                case "UPDATE": return p.ShowSQLStmtUpdate;
                case "DELETE": return p.ShowSQLStmtDelete;
            }

            switch (item.Type)
            {
                case VEItemType.PL_SQL:
                case VEItemType.PL_Merge:
                case VEItemType.TS_SQL:
                case VEItemType.TS_SQL_Merge:
                case VEItemType.TS_DMLStatement:
                case VEItemType.TS_Execute:
                    return p.ShowSqlStatementExecute;
                case VEItemType.PL_Package:
                case VEItemType.PL_PackageBody:
                    return p.ShowPackages;
                case VEItemType.PL_Function:
                case VEItemType.PL_FunctionBody:
                case VEItemType.TS_Function:
                case VEItemType.TS_FunctionBody:
                    return p.ShowFunctions;
                case VEItemType.PL_Procedure:
                case VEItemType.PL_ProcedureBody:
                case VEItemType.TS_Procedure:
                case VEItemType.TS_ProcedureBody:
                    return p.ShowProcedures;
                case VEItemType.PL_TypeBody:
                    return p.ShowTypeBodies;
                case VEItemType.PL_Type:
                    return p.ShowTypeInterfaces;
                case VEItemType.PL_Cursor:
                case VEItemType.TS_Cursor:
                    return p.GetCursors;
                case VEItemType.PL_Block:
                case VEItemType.TS_Block:
                    return p.GetBlocks;
                case VEItemType.PL_Parameter:
                case VEItemType.TS_Parameter:
                    return p.ShowParameters;
                case VEItemType.PL_Variable:
                case VEItemType.TS_Variable:
                    return p.ShowVariables;
                case VEItemType.PL_Sequence:
                case VEItemType.TS_Sequence:
                    return p.ShowSequences;
                case VEItemType.PL_Column:
                case VEItemType.TS_Column:
                    return p.ShowTableColumns;
                case VEItemType.PL_Table:
                case VEItemType.TS_Table:
                case VEItemType.TS_Temporary_Table:
                    return p.ShowTables;
                case VEItemType.PL_View:
                case VEItemType.TS_View:
                    return p.ShowViews;
                case VEItemType.PL_Trigger:
                case VEItemType.TS_Trigger:
                    return p.GetTriggers;
                case VEItemType.TS_Constraint:
                case VEItemType.TS_Foreign_Key:
                    return true;
                case VEItemType.CodeRule:
                    return p.ShowCodeRules;
                default:
                    return p.ShowOtherElements;
            }
        }
    }
}
