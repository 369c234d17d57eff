/*
 * Lists the child routines of a profiled routine, read from a PowerBuilder profiling file. The
 * macro accepts only VEItemUIPerf nodes whose ItemNodeType is Performance. GetResultCore opens a
 * VEPBPerformanceProcessor on that node's profiling file name and asks it for the node's children,
 * filtered by the configured minimum execution time. GetChildrensParameters carries that
 * threshold, which defaults to 1.0. The constructor registers it through SetParam, so
 * GetResultCore can cast Parameters back to it.
 */
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Engine.Performance;
using Talmerex.VisualExpert.Macros.Images;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Xml.Serialization;

namespace Talmerex.VisualExpert.Macros.PowerBuilder.Performance
{
    /// <summary>
    /// Get the children of a profiled routine
    /// </summary>
    internal class GetChildrens : CommonMacroBase, IVEMacroBase, IVEMacroPerformance
    {
        public GetChildrens()
            : base("PB_GetChildrens", VEMacroType.Performance, new[] { VEItemType.PBEvent, VEItemType.PBEvent }, null)
        {
            Priority = 560;
            SetParam(new GetChildrensParameters());
        }
        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            // Both the runtime type and the node kind must match, so a VEItemUIPerf of any other
            // kind is rejected.
            if (veItem is VEItemUIPerf && ((VEItemUIPerf)veItem).ItemNodeType == ItemNodeType.Performance)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        #region Init Img
        protected override Bitmap InitImg()
        {
            return Img.Performance_Highest;
        }
        #endregion
        #region Public Method
        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            var param = (GetChildrensParameters)Parameters;
            var result = new List<VEItemUI>();
            // A direct cast throws for an item that is not a VEItemUIPerf, so the null check below
            // only covers a null selection, which returns an empty list.
            var veperf = (VEItemUIPerf)veitem;
            if (veperf != null)
            {
                var p = new VEPBPerformanceProcessor(veperf.VEPerfFileName, Engine);
                result.AddRange(p.GetChildrens(veperf, param.ProfilingMinimumExecutionTime));
            }
            return result;
        }

        /// <summary>
        /// A selection of several items is not handled by this macro.
        /// </summary>
        public override List<VEItemUI> GetResultCore(List<VEItemUI> veitems)
        {
            throw new NotSupportedException();
        }
        #endregion
    }

    [Serializable]
    public class GetChildrensParameters
    {
        public GetChildrensParameters()
        {
            ProfilingMinimumExecutionTime = 1.0;
        }

        [LocalizedCategory("Options")]
        [LocalizedDisplayName("ProfilingMinimumExecutionTime")]
        [LocalizedDescription("ProfilingMinimumExecutionTime")]
        public double ProfilingMinimumExecutionTime { get; set; }
    }
}
