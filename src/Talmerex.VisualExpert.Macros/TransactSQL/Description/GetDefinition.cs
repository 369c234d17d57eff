/*
 * Gathers what is needed to show a T-SQL item's source: the item's container, when one exists,
 * followed by the item's children listed from parent to child. Every returned item is tagged with
 * the selected item's hierarchy ID as the source view to show, and with its own hierarchy ID as
 * its origin. Items that are NumberRefVEItemType are never accepted.
 */
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Macros.Images;
using System.Collections.Generic;
using System.Drawing;
using Microsoft.Data.SqlClient;
using System;

namespace Talmerex.VisualExpert.Macros.TransactSQL.Description
{
    public class GetDefinition : VETSQLMacroBase
    {
        public GetDefinition()
            : base("TS_GetDefinition", VEMacroType.Description, new VEItemType[] { }, null)
        {
        }

        override protected Bitmap InitImg()
        {
            return Img.ve_definition;
        }

        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            return base.CanSupportedVeItem(veItem) && (veItem is NumberRefVEItemType == false);
        }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
             //Connection to DB
            List<VEItemUI> result = new();
            VEItemUI? VETSQLContainer; 

            using (SqlConnection conn = GetNewConnection())
            {
                CancelToken.ThrowIfCancellationRequested();

                //Get the container (if any) to get the source code definition
                VETSQLContainer = this.GetContainer(conn, veitem);
                // A null container is skipped, so for an item with no container the result holds
                // only its children.
                if (VETSQLContainer is not null) result.Add(VETSQLContainer); 

                //Get the children under the container.
                CancelToken.ThrowIfCancellationRequested();
                result.AddRange(this.GetChildren(conn, veitem, VEItemOrderByStrategy.FromParentToChild));

                // Every item, the container included, gets the selected item's hierarchy ID as its
                // display view. The origin set on the next line is each item's own ID instead.
                result.ForEach(X => X.DisplaySourceCodeView = veitem.HierarchyId);
                result.ForEach(X => X.VeItemMacroOrigin = X.HierarchyId);
            }
            return result;
        }

        public override List<VEItemUI> GetResultCore(List<VEItemUI> veitems)
        {
            throw new NotImplementedException();
        }
    }
}
