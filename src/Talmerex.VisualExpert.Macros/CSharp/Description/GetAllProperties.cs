/*
 * For a class or interface, returns its CS_GET children, found with argument 1 and sorted by type
 * and name. Unlike the other macros here, it neither reports progress nor checks cancellation.
 */
using System.Collections.Generic;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Common.Model;
using System.Drawing;
using Talmerex.VisualExpert.Macros.Images;
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Engine.Macro;

namespace Talmerex.VisualExpert.Macros.CSharp.Description
{
    public class GetAllProperties : CommonMacroBase
    {
        public GetAllProperties()
            : base("CS_GetAllProperties", VEMacroType.Description, new VEItemType[] { VEItemType.CS_Class, VEItemType.CS_Interface }, null)
        {
            this.Priority = 121;
        }

        protected override Bitmap InitImg()
        {
            return Img.CS_property;
        }

        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            // Count entries are refused, so only real item nodes reach GetResultCore.
            return base.CanSupportedVeItem(veItem)
                && !(veItem is NumberRefVEItemType);
        }
        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            List<VEItemUI> veis = new List<VEItemUI>();
            using (SqlConnection Connection = GetNewConnection())
            {
                veis = this.GetAllChildren(Connection,veitem, 1, VEItemType.CS_GET);
            }
            veis.SortByTypeAndName();
            return veis;
        }
    }
}
