/*
 * Tree-form impact analysis for items registered with type PBStructure: it registers under its own
 * name with a plain VEImpactAnalysisConfig, refuses number references, and hands all work to the
 * inherited Execute.
 */
using System.Collections.Generic;
using System.Drawing;
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Engine.Macro.Options;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.Macros.Global.ImpactAnalysis;

using Talmerex.VisualExpert.Macros.Images;

namespace Talmerex.VisualExpert.Macros.PowerBuilder.ImpactAnalysis

{
    public class GetImpactAnalysisFunObj : GetImpactAnalysis
    {
        public GetImpactAnalysisFunObj() : base("PB_GetImpactAnalysisFunObj", VEMacroType.ImpactAnalysis, new VEItemType[] { VEItemType.PBStructure }, null)
        {

            IsContextMenu = true;
            // One below the 211 used by the two diagram macros.
            Priority = 210;
            SetParam(new VEImpactAnalysisConfig());
            IsLimitedMacro = true;

        }
        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            return base.CanSupportedVeItem(veItem) && !(veItem is NumberRefVEItemType);
        }
        #region IVEMacroBase implementation

        protected override Bitmap InitImg()
        {
            return Img.ve_impact_analysis;
        }


        #endregion
        #region Macro Execution
        /// <summary>
        /// Opens no connection and checks no cancellation itself; the inherited Execute performs
        /// the whole analysis for the single item.
        /// </summary>
        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            return Execute(veitem);

        }

        #endregion

    }


}
