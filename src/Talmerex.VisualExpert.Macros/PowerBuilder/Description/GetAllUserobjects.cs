/*
 * Lists user-defined visual objects for the selected item, each with a single line of its
 * extracted source code as its description. The query selects PowerBuilderUserDefinedVisualObject
 * items with the VisualContainer display icon. Items of that type drawn with another icon are left
 * out.
 */
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Macros.Images;
using System;
using System.Collections.Generic;
using System.Drawing;
using static Talmerex.VisualExpert.Engine.Macro.VEMacroBase;

namespace Talmerex.VisualExpert.Macros.PowerBuilder.Description
{
    public class GetAllUserobjects : CommonMacroBase
    {
        public GetAllUserobjects() : base("PB_GetAllUserobjects",
            VEMacroType.Description,
            [VEItemType.PBUserObject], null)
        {
            Priority = 110;
            DefaultExecutionTypes.Add(VEItemType.PBUserObject);
            // Two steps, one per SetIncrease call in GetResultCore.
            TotalStepDefault = 2;
        }

        protected override Bitmap InitImg()
        {
            return Img.ve_all;
        }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            using var cnx = GetNewConnection();

            Progress.SetIncrease();
            CancelToken.ThrowIfCancellationRequested();

            // Only SourceCodeExtracted is loaded, the one attribute the description step reads.
            var list = this.GetVEItemListByTypeDisplayIcon(cnx, veitem,
                    VEItemType.PowerBuilderUserDefinedVisualObject,
                    VEDisplayIconType.VisualContainer,
                    new[] { VEAttributeType.SourceCodeExtracted });

            Progress.SetIncrease();
            list.ForEach(X => X.DescriptionDisplay = X.GetAttributeSingleLine(VEAttributeType.SourceCodeExtracted));

            return list;
        }
    }
}
