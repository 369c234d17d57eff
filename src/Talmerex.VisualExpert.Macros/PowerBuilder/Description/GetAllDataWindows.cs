/*
 * Lists the DataWindow items returned for the selected item, each described by a one-line form of
 * its extracted source code. Items are fetched by type with their SourceCodeExtracted attribute.
 * They are then filtered in memory to those whose LineNumber is 0 before the descriptions are
 * filled.
 */
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Macros.Images;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using static Talmerex.VisualExpert.Engine.Macro.VEMacroBase;

namespace Talmerex.VisualExpert.Macros.PowerBuilder.Description
{
    public class GetAllDataWindows : CommonMacroBase
    {
        public GetAllDataWindows() : base("PB_GetAllDataWindows",
            VEMacroType.Description,
            [VEItemType.PBDataWindow], null)
        {
            Priority = 110;
            DefaultExecutionTypes.Add(VEItemType.PBDataWindow);
            // Two progress steps, one for each SetIncrease call.
            TotalStepDefault = 2;
        }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            using var cnx = GetNewConnection();

            Progress.SetIncrease();
            CancelToken.ThrowIfCancellationRequested();

            // The LineNumber filter runs after the fetch, in memory. Example: of three fetched
            // items with line numbers 0, 0 and 12, only the first two are returned.
            var list = this.GetAllVEItemListByType(
                    cnx, veitem,
                    VEItemType.PBDataWindow,
                    new[] { VEAttributeType.SourceCodeExtracted })
                .Where(X => X.LineNumber == 0)
                .ToList();

            Progress.SetIncrease();
            list.ForEach(X => X.DescriptionDisplay = X.GetAttributeSingleLine(VEAttributeType.SourceCodeExtracted));

            return list;
        }

        protected override Bitmap InitImg()
        {
            return Img.ve_all;
        }
    }
}
