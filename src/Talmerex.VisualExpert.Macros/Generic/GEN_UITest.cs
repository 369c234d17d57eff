/*
 * A debug-only test macro that first exercises progress reporting and cancellation. It then
 * returns one placeholder item for each VEDisplayIconType value, so every icon can be viewed.
 */
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using System;
using System.Collections.Generic;

namespace Talmerex.VisualExpert.Macros.Generic
{
    public class GEN_UITest : CommonMacroBase
    {
        public GEN_UITest()
            : base("GEN_UITest", VEMacroType.Generic, [], null)
        {
            this.Priority = 2000;
            // The default total step count is set to match the 100 steps that GetResultCore later
            // assigns.
            base.TotalStepDefault = 100;
        }



        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            return this.IsDebugActivited;
        }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            
            // The loop runs from 0 up to TotalStep inclusive, so with 100 steps it increments 101
            // times and sleeps 500 ms each time, about 50.5 seconds in all.
            Progress.TotalStep = 100;
            for (int i = 0; i <= Progress.TotalStep; i++)
            {
                IVEProgressReporterHelper.SetIncrease(Progress);
                // Cancellation is checked before each sleep, so a cancel takes effect within about
                // half a second.
                this.CancelToken.ThrowIfCancellationRequested();
                System.Threading.Thread.Sleep(500);
            }
            var result = new List<VEItemUI>();
            // Each enum value becomes an Undefined-type item whose name and description are the
            // value's own name, shown with that icon.
            foreach (VEDisplayIconType icon in Enum.GetValues(typeof(VEDisplayIconType)))
            {
                this.CancelToken.ThrowIfCancellationRequested();
                VEItemUI icon_Item = new VEItemUI
                {
                    Name = icon.ToString(),
                    Description = icon.ToString(),
                    DisplayIcon = icon,
                    Type = VEItemType.Undefined
                };
                result.Add(icon_Item);
            }
            return result;

        }

        protected override System.Drawing.Bitmap InitImg()
        {
            return Images.Img.ve_search;
        }
    }
}
