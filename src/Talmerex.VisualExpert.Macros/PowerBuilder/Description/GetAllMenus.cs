/*
 * Lists menu source-code items below the selected item, each described by a single line of its
 * extracted source code. Unlike the type-based listings here, it asks GetAllChildren for a fixed
 * depth chosen from the selected item. It also restricts the result to PowerBuilderMenuSourceCode
 * items.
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
    public class GetAllMenus : CommonMacroBase
    {
        public GetAllMenus() : base("PB_GetAllMenus",
            VEMacroType.Description,
            [VEItemType.PBMenu], null)
        {
            Priority = 110;
            DefaultExecutionTypes.Add(VEItemType.PBMenu);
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
            // Depth passed to GetAllChildren is 3 when the selected item is a menu or the root
            // hierarchy "/", otherwise 2. Example: a PBMenu item yields 3, while an Application
            // item whose HierarchyId is "/1/" yields 2.
            var level = 2;
            if (veitem.Type == VEItemType.PBMenu || veitem.HierarchyId == "/") level = 3;

            CancelToken.ThrowIfCancellationRequested();

            var list = this.GetAllChildren(
                    cnx, veitem,
                    level,
                    new[] { VEItemType.PowerBuilderMenuSourceCode },
                    new[] { VEAttributeType.SourceCodeExtracted });

            Progress.SetIncrease();
            list.ForEach(X => X.DescriptionDisplay = X.GetAttributeSingleLine(VEAttributeType.SourceCodeExtracted));

            return list;
        }
    }
}
