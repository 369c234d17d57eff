/*
 * Lists PowerBuilder source-code object items for the selected item, showing each one's extracted
 * source code on a single line as its description. One typed fetch brings the items with their
 * SourceCodeExtracted attribute. A second pass then writes DescriptionDisplay.
 */
using Microsoft.Data.SqlClient;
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
    public class GetAllFunctionObjects : CommonMacroBase
    {
        public GetAllFunctionObjects() : base("PB_GetAllFunctionObjects",
            VEMacroType.Description,
            [VEItemType.PBFunctionObject], null)
        {
            Priority = 110;
            DefaultExecutionTypes.Add(VEItemType.PBFunctionObject);
            // Two steps, matching the two SetIncrease calls.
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

            // The fetched type is PowerBuilderSourceCodeObject, not PBFunctionObject. The macro is
            // offered on function-object items but lists source-code object items for them.
            var list = this.GetAllVEItemListByType(
                    cnx, veitem,
                    VEItemType.PowerBuilderSourceCodeObject,
                    new[] { VEAttributeType.SourceCodeExtracted });

            Progress.SetIncrease();
            list.ForEach(X => X.DescriptionDisplay = X.GetAttributeSingleLine(VEAttributeType.SourceCodeExtracted));

            return list;
        }
    }
}
