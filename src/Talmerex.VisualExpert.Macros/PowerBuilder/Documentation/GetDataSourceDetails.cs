/*
 * For a DDDW item, returns its PBParameter children in start-index order, each renamed "Data
 * Source" and carrying its source code as the description. Items of any other type get an empty
 * list without running any query. One connection serves the child lookup and every source-code
 * read, and it is disposed before the method returns.
 */
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using System;
using System.Collections.Generic;
using System.Drawing;

namespace Talmerex.VisualExpert.Macros.PowerBuilder.Documentation
{
    public class GetDataSourceDetails : VEPBMacroBase
    {
        public GetDataSourceDetails() : base("PB_GetDataSourceDetails", VEMacroType.Documentation, new VEItemType[0], null)
        {
        }

        protected override Bitmap InitImg()
        {
            return Talmerex.VisualExpert.Macros.Images.Img.Undefined;
        }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            using (var connection = GetNewConnection())
            {
                List<VEItemUI> lstRes = new List<VEItemUI>();

                if (veitem.Type == VEItemType.DDDW)
                {
                    lstRes.AddRange(this.GetChildren(connection, veitem, VEItemType.PBParameter, VEItemOrderByStrategy.ByStartIndex));
                    foreach (var item in lstRes)
                    {
                        // This overwrites each child's own name in the returned item, so every
                        // entry shows the same label and differs only by its description.
                        item.Name = "Data Source";
                        item.Description = this.GetSourceCode(connection, item, false);
                    }
                }

                return lstRes;
            }

        }


    }
}
