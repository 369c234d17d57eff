/*
 * Runs the inherited view lookup from database items, with its own id and its own rule for
 * accepting them.
 */
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using System;

namespace Talmerex.VisualExpert.Macros.PLSQL.Description
{
    public class GetDBViews : GetAllViews
    {
        /// <summary>
        /// Goes through the protected base constructor, so no default execution type is added here.
        /// </summary>
        public GetDBViews()
            : base("Plsql_GetDBViews", VEMacroType.Description, new VEItemType[] { VEItemType.Database }, null)
        {
            Priority = 107;
        }

        #region Overrides of CommonMacroBase

        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            // Database items are accepted unless they are NumberRefVEItemType, skipping the base
            // check; any other type falls back to the base.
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
