using Talmerex.VisualExpert.Engine.Macro.Options;
using System.Collections.Generic;
using System.Drawing;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Macros.Global.ImpactAnalysis;

namespace Talmerex.VisualExpert.Macros.Database.ImpactAnalysis
{
    /// <summary>
    /// This class is the macro GetImpactAnalysis responsible for calculating the result of the action
    /// </summary>
    public class GetImpactAnalysis : Global.ImpactAnalysis.GetImpactAnalysis, VEIImpactAnalysisExecution, IVEMacroBase
    {
        public GetImpactAnalysis()
            : this("DB_GetImpactAnalysis", VEMacroType.ImpactAnalysis, new VEItemType[] { }, null)
        {
        }


        /// <summary>
        /// All arguments go unchanged to the shared impact analysis base.
        /// </summary>
        public GetImpactAnalysis(string Id, VEMacroType macroType, Talmerex.VisualExpert.Common.Model.VEItemType[] SupportedVEItems, object Parameters)
            : base(Id, macroType, SupportedVEItems, Parameters)
        {
        }


        /// <summary>
        /// Determines whether this macro can be called over a given VEItem
        /// </summary>
        /// <param name="veItem">The VEItem to consider</param> 
        /// <returns>True when the macro can be called over the given VEItem, False otherwise</returns>
        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            // Number reference items are refused on top of the base class checks.
            return base.CanSupportedVeItem(veItem) && !(veItem is NumberRefVEItemType);
        }

        #region Methods

        /// <summary>
        /// Init the Bitmap of the current macro
        /// </summary>
        /// <returns>Bitmap</returns>
        protected override Bitmap InitImg()
        {
            return Images.Img.ve_impact_analysis;
        }
        #endregion

        #region Results

        /// <summary>
        /// Run the macro
        /// </summary>
        /// <param name="veitem">Element to consider</param>
        /// <returns>List of VEItemUI</returns>
        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            // The work is left to the shared impact analysis run; this class only narrows which
            // items it accepts and supplies its icon.
            return Execute(veitem);
        }

        #endregion
    }
}
