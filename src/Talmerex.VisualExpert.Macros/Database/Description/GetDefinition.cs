/*
 * Returns the items that make up an item's definition: its first parent, marked as a Contains
 * link, followed by its children in parent order. Every returned item has DisplaySourceCodeView
 * set to the input item's HierarchyId and VeItemMacroOrigin set to its own HierarchyId.
 * CanSupportedVeItem keeps the base rules but rejects NumberRefVEItemType items.
 */
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Macros.Images;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

namespace Talmerex.VisualExpert.Macros.Database.Description
{
    internal class GetDefinition : CommonMacroBase
    {
        /// <summary>
        /// Passes an empty item-type array; the only extra narrowing shown is the
        /// NumberRefVEItemType exclusion in CanSupportedVeItem.
        /// </summary>
        public GetDefinition()
            : base("DB_GetDefinition", VEMacroType.Description, new VEItemType[] { }, null)
        {
        }

        protected override Bitmap InitImg()
        {
            return Img.ve_definition;
        }

        
        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            return base.CanSupportedVeItem(veItem) && !(veItem is NumberRefVEItemType);
        }

        /// <param name="veitem">A VEItems instance. This class represent a VE item element.</param>
        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            List<VEItemUI> elements = new List<VEItemUI>();

            using var connection = GetNewConnection();

            CancelToken.ThrowIfCancellationRequested();
            var FileParent = this.GetFirstParent(connection, veitem);
            // With no parent, the result starts directly with the children, or is empty when there
            // are none.
            if (FileParent != null)
            {
                FileParent.LinkType = LinkInfo.Contains;
                elements.Add(FileParent);
            }

            CancelToken.ThrowIfCancellationRequested();
            elements.AddRange(this.GetChildren(connection, veitem, VEItemOrderByStrategy.OrderByParent));
            // Both stamps run after the parent is added, so the parent gets them too; the second
            // uses each item's own id, not the input item's.
            elements.ForEach(X => X.DisplaySourceCodeView = veitem.HierarchyId);
            elements.ForEach(X => X.VeItemMacroOrigin = X.HierarchyId);
            return elements;
        }
    }
}
