/*
 * Lists structure definitions for the selected item, each described by a single line of its
 * extracted source code and ordered by full name. It fetches user-defined datatype variable items
 * whose display icon is Structure. It then fills DescriptionDisplay and sorts the list in place
 * before returning it.
 */
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Macros.Images;
using System;
using System.Collections.Generic;
using System.Drawing;
using static Talmerex.VisualExpert.Engine.API.Common.VEItemUI;
using static Talmerex.VisualExpert.Engine.Macro.VEMacroBase;

namespace Talmerex.VisualExpert.Macros.PowerBuilder.Description
{
    public class GetAllStructures : CommonMacroBase
    {
        public GetAllStructures() : base("PB_GetAllStructures",
            VEMacroType.Description,
            [VEItemType.PowerBuilderUserdefinedDatatypeVariableObject], null)
        {
            Priority = 110;
            DefaultExecutionTypes.Add(VEItemType.PowerBuilderUserdefinedDatatypeVariableObject);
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

            // Type and display icon both narrow the query, so only
            // PowerBuilderUserdefinedDatatypeVariable items shown with the Structure icon are
            // returned. The macro itself is offered on the ...VariableObject type.
            var list = this.GetVEItemListByTypeDisplayIcon(cnx, veitem,
                    VEItemType.PowerBuilderUserdefinedDatatypeVariable,
                    VEDisplayIconType.Structure,
                    new[] { VEAttributeType.SourceCodeExtracted });

            Progress.SetIncrease();
            list.ForEach(X => X.DescriptionDisplay = X.GetAttributeSingleLine(VEAttributeType.SourceCodeExtracted));
            list.ForEach(X => X.TemplateOption |= VEItemTemplateOptions.None);
            // string.CompareTo is culture-sensitive, so the order follows the current culture
            // rather than raw character codes.
            list.Sort((X, Y) => X.FullName.CompareTo(Y.FullName));

            return list;
        }
    }
}
