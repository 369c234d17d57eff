/*
 * Returns the PBAttribute children of a selected item with their PB_VariableScope attribute,
 * ordered by the Order strategy. CanSupportedVeItem reports false whatever item it is given.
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
    public class GetInstanceAttrForAppObject : CommonMacroBase
    {
        #region Constructors

        public GetInstanceAttrForAppObject()
            : base("PB_GetInstanceAttrForAppObject", VEMacroType.Documentation, new VEItemType[] { }, null)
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
                // Unlike GetInstanceAttributes and GetLocalVariables, no DisplayIcon filter
                // follows, so every PBAttribute child that GetChildren returns is kept. The
                // connection is disposed as control leaves the using block.
                var result = this.GetChildren(connection, veitem, VEItemType.PBAttribute, 
                                              new[] { VEAttributeType.PB_VariableScope },
                                              VEItemOrderByStrategy.Order);
                return result;
            }
        }

        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            return false;
        }

        #endregion
    }
}
