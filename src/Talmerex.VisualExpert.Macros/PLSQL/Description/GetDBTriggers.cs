/*
 * Runs the inherited trigger lookup from database and table items, with its own id and its own
 * rule for accepting database items.
 */
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using System;

namespace Talmerex.VisualExpert.Macros.PLSQL.Description
{
    public class GetDBTriggers : GetAllTriggers
    {
        /// <summary>
        /// Goes through the protected base constructor, so no default execution type is added here.
        /// </summary>
        public GetDBTriggers()
            : base("Plsql_GetDBTriggers", VEMacroType.Description, new VEItemType[] { VEItemType.Database, VEItemType.Table }, null)
        {
            Priority = 111;
        }

        #region Overrides of CommonMacroBase

        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            // Database items are accepted unless they are NumberRefVEItemType, without consulting
            // the base check; every other type still goes to the base.
            if (veItem.Type == VEItemType.Database)
            {
                return veItem is NumberRefVEItemType == false;
            }
            else
            {
                return base.CanSupportedVeItem(veItem);
            }
        }

        #endregion
    }
}
