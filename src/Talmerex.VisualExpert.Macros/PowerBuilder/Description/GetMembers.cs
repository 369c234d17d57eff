/*
 * Lists the attributes of a PowerBuilder structure. The children of type PBAttribute are fetched
 * with their PBNAME attribute and ordered by Id, and each child records its own HierarchyId as the
 * item it came from. The macro is offered on structures and on the structures root node.
 */
using System;
using System.Collections.Generic;
using Microsoft.Data.SqlClient;
using System.Drawing;
using System.Linq;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Macros.Images;

namespace Talmerex.VisualExpert.Macros.PowerBuilder.Description
{
    public class GetMembers : CommonMacroBase
    {
        public GetMembers()
            : base("PB_GetMembers", VEMacroType.Description, new VEItemType[] { VEItemType.PBStructure }, null)
        {
            this.IsContextMenu = true;
            this.Priority = 125;
        }

        protected override Bitmap InitImg()
        {
            return Images.Img.ve_attribute;
        }

        /// <inheritdoc />
        public override void InitDisplayMacro(List<VEItemUI> veItems)
        {
            // The macro runs by default only when every selected item shows a structure or
            // structures-root icon; an empty selection also passes, because All returns true on an
            // empty list.
            this.IsDefaultExecution = veItems.All(X => X.DisplayIcon == VEDisplayIconType.Structure || X.DisplayIcon == VEDisplayIconType.PBRootStructure);
        }

        /// <inheritdoc />
        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            using (var cnx = this.GetNewConnection())
            {
                this.CancelToken.ThrowIfCancellationRequested();
                var children = this.GetChildren(cnx, veitem, VEItemType.PBAttribute, new VEAttributeType[] { VEAttributeType.PBNAME }, VEItemOrderByStrategy.Id);
                children.ForEach(x => x.VeItemMacroOrigin = x.HierarchyId);
                return children;
            }
        }

        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            // An item with the PBRootStructure icon qualifies even if it is a NumberRefVEItemType
            // that the first test rejects.
            return (base.CanSupportedVeItem(veItem) && !(veItem is NumberRefVEItemType)) || veItem.DisplayIcon == VEDisplayIconType.PBRootStructure;
        }

        public override bool CanGetVeItemContains(VEItemUI container)
        {
            // The container check uses only the base type test, without the root-icon exception.
            return base.CanSupportedVeItem(container);
        }

        public override List<VEItemUI> GetResultCore(List<VEItemUI> veitems)
        {
            throw new NotImplementedException();
        }
    }
}
