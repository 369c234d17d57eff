/*
 * Lists the schemas under a selected item as a description macro. CanSupportedVeItem decides which
 * items qualify. GetResultCore opens a fresh connection, checks for cancellation, then collects
 * children of types DB_Schema and DBSchemaRefBDD sorted by name, disposing the connection when the
 * query ends.
 */
using System;
using System.Collections.Generic;
using System.Windows.Controls;
using System.Windows.Media;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;

namespace Talmerex.VisualExpert.Macros.Database.Description
{
    public class GetAllDBSchemas : CommonMacroBase
    {
        public GetAllDBSchemas()
            : base("DB_GetAllDBSchemas", VEMacroType.Description, new VEItemType[] { VEItemType.DB_Procedure }, null)
        {
        }

        protected override System.Drawing.Bitmap InitImg()
        {
            return Images.Img.ve_all;
        }

        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            // Keep procedure and function type because we want Schemas with Owner
            if (veItem.Type == VEItemType.DB_Procedure || veItem.Type == VEItemType.DBTriggerFile)
            {
                return base.CanSupportedVeItemBase(veItem);
            }

            // Every other type also requires the item not to be a NumberRefVEItemType, so such an
            // item is accepted only when its Type is DB_Procedure or DBTriggerFile.
            return base.CanSupportedVeItemBase(veItem) && veItem is not NumberRefVEItemType;
        }

        /// <summary>
        /// Do the core of the macro implementation
        /// </summary>
        /// <param name="veitem">The start veitem</param>
        /// <returns></returns>
        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            List<VEItemUI> lstResult;

            using (var realsqlconn = GetNewConnection())
            {
                // This is the method's only cancellation check, made after the connection opens
                // and before the query runs.
                CancelToken.ThrowIfCancellationRequested();
                lstResult = IVEMacroBaseExt.GetAllChildren(this, realsqlconn, veitem, 100,
                    new[] { VEItemType.DB_Schema, VEItemType.DBSchemaRefBDD },
                    VEItemOrderByStrategy.ByName);
            }

            return lstResult;
        }
    }
}
