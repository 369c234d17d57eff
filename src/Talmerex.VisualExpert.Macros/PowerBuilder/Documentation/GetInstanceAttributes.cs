/*
 * Fetches the PBAttribute children of a selected item together with their scope and comment
 * attributes, in Order-strategy order. Only those whose DisplayIcon is PBLocalVar are kept.
 */
using System.Collections.Generic;
using System.Drawing;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Img = Talmerex.VisualExpert.Macros.Images.Img;

namespace Talmerex.VisualExpert.Macros.PowerBuilder.Documentation
{
    /// <summary>
    /// Authorized types: PBEvent, PBFunction.
    /// </summary>
    public class GetInstanceAttributes : CommonMacroBase
    {
        #region Constructors

        public GetInstanceAttributes()
            : base("PB_GetInstanceAttributes", VEMacroType.Documentation, new VEItemType[] { }, null)
        {
        }

        #endregion

        #region Protected API

        protected override Bitmap InitImg()
        {
            return Img.ve_attribute;
        }


        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            using (var connection = GetNewConnection())
            {
                // Both the scope and the comment attribute types are passed to GetChildren for the
                // returned items.
                var attributeTypes = new[] { VEAttributeType.PB_VariableScope, VEAttributeType.PB_VariableComment };
                var result = new List<VEItemUI>();

                result = this.GetChildren(connection, veitem, VEItemType.PBAttribute, attributeTypes, VEItemOrderByStrategy.Order);
                // FindAll keeps only PBLocalVar entries in the order GetChildren gave them. If
                // none match, an empty list is returned, not null.
                result = result.FindAll(X => X.DisplayIcon == VEDisplayIconType.PBLocalVar);
                return result;

            }
        }

        #endregion
    }
}
