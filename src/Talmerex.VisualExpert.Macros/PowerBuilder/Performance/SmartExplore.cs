/*
 * Offers a performance drill-down on result rows of a PowerBuilder performance tree.
 * CanSupportedVeItem accepts only VEItemUIPerf items shown as Result_TreeList nodes. GetResultCore
 * builds a VEPBPerformanceProcessor on that item's performance file and asks it for the
 * smart-explored items, filtered by MinimumExecutionPercentage from SmartExploreParameters. The
 * constructor installs default parameters, so the threshold starts at 20.
 */
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Engine.Performance;
using Talmerex.VisualExpert.Macros.Images;
using System.Collections.Generic;
using System.Drawing;

namespace Talmerex.VisualExpert.Macros.PowerBuilder.Performance
{
    /// <summary>
    /// Smart Explore for Performance Function
    /// </summary>
    class SmartExplore : CommonMacroBase, IVEMacroPerformance
    {
        public SmartExplore() : base("PB_SmartExplore", Common.Model.VEMacroType.Performance,
            new Common.Model.VEItemType[] {
                Common.Model.VEItemType.PowerBuilder_Script,
                Common.Model.VEItemType.PBFunction
            }, null)
        {
            base.Priority = 559;
            // GetResultCore casts Parameters directly to SmartExploreParameters, so any other
            // parameter type causes an InvalidCastException there.
            base.SetMacroParam(new SmartExploreParameters());
        }

        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            // The declared PowerBuilder_Script and PBFunction types play no part here; the
            // decision rests only on the runtime class and the node type.
            if ((veItem is VEItemUIPerf perf) && perf.ItemNodeType == ItemNodeType.Result_TreeList)
                    return true;
            return false;
        }

        protected override Bitmap InitImg()
        {
            return Img.Performance_Highest;
        }

        /// <summary>
        /// The real action.
        /// - Verify the Item type
        /// - Transform the result into VEItemUI
        /// </summary>
        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            SmartExploreParameters p = (SmartExploreParameters)Parameters;
            List<VEItemUI> resultItems = new List<VEItemUI>();
            // An item that is not a VEItemUIPerf yields an empty list rather than an error.
            if (veitem is VEItemUIPerf perf)
            {
                // A new processor is created on every call, for the file named by the item.
                var processor = new VEPBPerformanceProcessor(perf.VEPerfFileName, Engine);
                resultItems.AddRange(processor.GetSmartExploredResult(perf, p.MinimumExecutionPercentage));
            }

            return resultItems;
        }

        public override List<VEItemUI> GetResultCore(List<VEItemUI> veitems)
        {
            throw new System.NotImplementedException();
        }
    }

    [System.Serializable]
    public class SmartExploreParameters
    {
        public SmartExploreParameters()
        {
            // 20 is the default threshold passed to GetSmartExploredResult. Because the property
            // is a double, fractional percentages can be set.
            this.MinimumExecutionPercentage = 20;
        }

        [LocalizedCategoryAttribute("Options")]
        [LocalizedDisplayNameAttribute("MinimumExecutionPercentage")]
        [LocalizedDescriptionAttribute("MinimumExecutionPercentage")]
        public double MinimumExecutionPercentage { get; set; }
    }
}
