/*
 * Defines a description macro for COMPONENT_TS items that delegates to the inherited
 * GetCodeRulesForDocumentation and returns that list as it is.
 */
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Macros.Images;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using Talmerex.VisualExpert.Common.Tools;

namespace Talmerex.VisualExpert.Macros.CodeRules.Description
{
    public class GetAllTSCodeRules : VECodeRulesBase
    {

        public GetAllTSCodeRules() : base("CR_GetAllTSCodeRules", VEMacroType.Description, new VEItemType[1] { VEItemType.COMPONENT_TS }, null)
        {
            IsContextMenu = true;
            Priority = 110;
            // COMPONENT_TS is both the supported type passed to the base and an entry added to
            // DefaultExecutionTypes.
            DefaultExecutionTypes.Add(VEItemType.COMPONENT_TS);
            TotalStepDefault = 2;
        }

        protected override Bitmap InitImg()
        {
            return Img.Coderule;
        }

        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            // Reports no item as supported, whatever its type.
            return false;
        }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            List<VEItemUI> veItems = new List<VEItemUI>();
                
                // The empty list created above is replaced by the helper's result.
                veItems = this.GetCodeRulesForDocumentation(veitem);
            return veItems;
        }

        public override List<VEItemUI> GetResultCore(List<VEItemUI> veitems)
        {
            throw new NotImplementedException();
        }

    }
}
