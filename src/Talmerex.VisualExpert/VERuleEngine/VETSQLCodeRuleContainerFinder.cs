/*
 * Decides, for the SQL Server code rules, which items can act as rule containers. No item is
 * treated as a file block, and an item is a valid container only when its type is one of twelve
 * listed item types. Every other type is rejected.
 */
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserV2.Model;


namespace Talmerex.VisualExpert.VERuleEngine
{
    public class VETSQLCodeRuleContainerFinder : VECodeRuleContainerFinder
    {
        /// <summary>
        /// No SQL Server item counts as a file block.
        /// </summary>
        public override bool IsFileBlock(VESqlServerItem item)
        {
           return false;
        }
        public override bool IsValidContainer(VESqlServerItem item)
        {
            return IsSqlContainer(item);
        }

        private bool IsSqlContainer(VESqlServerItem item)
        {

            // Tables and datawindow items are accepted alongside code objects such as procedures,
            // functions, views and triggers.
            switch (item.Type)
            {
                case VEItemType.TS_Assembly: //7027
                case VEItemType.TS_Function: //7010
                case VEItemType.SQLSERVER_INLINE_TABLE_FUNCTION: //7011
                case VEItemType.SQLSERVER_METHOD: //7020
                case VEItemType.TS_Procedure: //7019
                case VEItemType.TS_SQL_Select: //7026
                case VEItemType.SQLSERVER_TABLE_TRIGGER:
                case VEItemType.TS_Trigger: //7029
                case VEItemType.TS_View: // 7018
                case VEItemType.TS_SQL: // 7021
                case VEItemType.TS_Table: // 7015
                case VEItemType.SQLSERVER_DATAWINDOW: //7049
                    return true;
                default:
                    return false;
            }
        }
    }
}
