/*
 * Lists the columns related to a selected column as a hierarchy. GetResultCore reads the items
 * sourced from the column in inverted-depth order and keeps those whose type is in AllColumnTypes.
 * It then regroups them with TransformListToHierarchy on the same connection, advancing progress
 * once before each of the two steps.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Macros.Images;

namespace Talmerex.VisualExpert.Macros.TransactSQL.ImpactAnalysis
{
    public class GetRelatedColumns : CommonMacroBase
    {
        public GetRelatedColumns()
            : base("TS_GetRelatedColumns", VEMacroType.ImpactAnalysis, new[] { VEItemType.Column }, null)
        {
            Priority = 250;
            // Matches the two Progress.SetIncrease calls in GetResultCore.
            TotalStepDefault = 2;
            IsLimitedMacro = true;
        }

        protected override Bitmap InitImg()
        {
            return Img.ve_Column;
        }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            var listOut = new List<VEItemUI>();

            using (var cnx = GetNewConnection())
            {
                Progress.SetIncrease();
                CancelToken.ThrowIfCancellationRequested();
                listOut = this.GetVEItemsBySource(cnx, veitem, VEItemOrderByStrategy.InvertDepth);

                // Filtering happens before the hierarchy step, so only column-type items are
                // passed to TransformListToHierarchy.
                listOut = listOut.FindAll(X => this.AllColumnTypes().Contains(X.Type));
                Progress.SetIncrease();
                listOut = this.TransformListToHierarchy(cnx, listOut);
            }

            return listOut;
        }
    }
}
