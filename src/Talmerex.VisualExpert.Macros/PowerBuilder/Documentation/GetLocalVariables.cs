/*
 * Fetches the PBAttribute children of a selected item with their PB_VariableScope attribute, in
 * Order-strategy order. It then drops those displayed with the PBAttribute icon and keeps entries
 * with any other icon.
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
    public class GetLocalVariables : CommonMacroBase
    {
         #region Constructors

        public GetLocalVariables()
            : base("PB_GetLocalVariables", VEMacroType.Documentation, new VEItemType[] { }, null)
        {
        }

        #endregion

        #region Protected API

        protected override Bitmap InitImg()
        {
            return Img.Undefined;
        }


        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            using (var connection = GetNewConnection())
            {
                var result = this.GetChildren(connection, veitem, VEItemType.PBAttribute, 
					new[] { VEAttributeType.PB_VariableScope },
					VEItemOrderByStrategy.Order);
                // RemoveAll edits the fetched list in place and keeps the rest in order. For
                // example, children with icons PBLocalVar, PBAttribute and PBInstance leave
                // PBLocalVar and PBInstance.
                result.RemoveAll(X => X.DisplayIcon == VEDisplayIconType.PBAttribute);
                return result;
            }
        }

        #endregion
    }
}
