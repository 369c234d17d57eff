/*
 * Lists the PowerBuilder source-code items that GetAllVEItemListByType returns for the selected
 * Application item. Each item gets a one-line form of its extracted source code as its
 * description. The macro fetches items of type PowerBuilderSourceCode together with their
 * SourceCodeExtracted attribute in one call. A second pass copies that attribute into
 * DescriptionDisplay.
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
    public class GetAllApplicationObjects : CommonMacroBase
    {
        public GetAllApplicationObjects() : base("PB_GetAllApplicationObjects",
            VEMacroType.Description,
            [VEItemType.Application], null)
        {
            Priority = 110;
            DefaultExecutionTypes.Add(VEItemType.Application);
            // Two progress steps, matching the two SetIncrease calls in GetResultCore.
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

            // Only the SourceCodeExtracted attribute is requested, the one attribute the
            // description step below reads.
            var list = this.GetAllVEItemListByType(
                    cnx, veitem,
                    VEItemType.PowerBuilderSourceCode,
                    new[] { VEAttributeType.SourceCodeExtracted });

            Progress.SetIncrease();
            list.ForEach(X => X.DescriptionDisplay = X.GetAttributeSingleLine(VEAttributeType.SourceCodeExtracted));

            return list;
        }
    }
}
