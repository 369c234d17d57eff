/*
 * Reuses the GetAllFunctions result logic under its own id, supporting function-type and
 * database-object-type nodes. It adds no default execution types.
 */
using System;
using System.Diagnostics;

using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;

namespace Talmerex.VisualExpert.Macros.TransactSQL.Description
{
    public class GetDBFunctions : GetAllFunctions
    {
        public GetDBFunctions()
            : base("TS_GetDBFunctions", VEMacroType.Description, [VEItemType.TS_Function_Type, VEItemType.TS_DatabaseObject_Type], null)
        {
            Debug.Assert(!string.Equals("", Id));
            Priority = 110;
        }

        /// <summary>
        /// Overrides the canSupportedVeItem method to check for selected VeItem 
        /// </summary>
        /// <param name="veItem"></param>
        /// <returns></returns>
        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            // A TS_Function_Type item qualifies only when it is not a NumberRefVEItemType; every
            // other type falls through to the GetAllFunctions check.
            if (VEItemType.TS_Function_Type == veItem.Type)
            {
                return veItem is Engine.Macro.NumberRefVEItemType ? false : true;
            }

            return base.CanSupportedVeItem(veItem);
        }
    }
}
