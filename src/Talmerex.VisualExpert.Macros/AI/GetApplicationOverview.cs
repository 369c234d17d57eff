/*
 * Registers a single-selection AI macro that asks the AI runtime, through the inherited
 * GetAIResult helper, for an application overview of the selected item. The answer comes back as a
 * list of zero or one result items. Its support check reports no item as supported.
 */
using Talmerex.VisualExpert.AI.Common.Models;
using Talmerex.VisualExpert.AI.Runtime;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.Macros.Images;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Net.Http;
using System.Windows;
using static System.Runtime.InteropServices.JavaScript.JSType;

namespace Talmerex.VisualExpert.Macros.AI
{
    internal class GetApplicationOverview : CommonMacroBase
    {
        List<VEItemType> validTypes = new List<VEItemType>()
        { VEItemType.SOURCES_DIRECTORY, VEItemType.PURPOSE, VEItemType.SERVICE};  //Sources, Purpose, Services

        /// <summary>
        /// Passes an empty supported-type array and no parameters to the base. Priority 120 is the
        /// same value the object description macro uses.
        /// </summary>
        public GetApplicationOverview() : base("AI_GetApplicationOverview", VEMacroType.AI, new VEItemType[0], null)
        {
            Priority = 120;
            IsSingleSelectionMacro = true;
        }

        protected override Bitmap InitImg()
        {
            return Img.Describe_16;
        }
       
        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            return false;
        }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            var veItem = GetAIResult(veitem, VEAIMacroType.ApplicationOverview);

            var veItems = new List<VEItemUI>();
            // A null result from GetAIResult yields an empty list rather than a list holding null.
            if (veItem != null)
            {
                veItems.Add(veItem);
            }
            return veItems;
        }

        public override List<VEItemUI> GetResultCore(List<VEItemUI> veitems)
        {
            throw new NotImplementedException();
        }
    }
}
