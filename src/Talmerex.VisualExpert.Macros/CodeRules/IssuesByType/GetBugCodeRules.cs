/*
 * Code-review macro, offered on the context menu for architecture-root items, that lists the code
 * rules of rule type Bug by passing the VERuleType enum and its Bug value to
 * Engine.Macro.GetCodeRules. Only the single-item entry point returns results.
 */
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Macros.CodeRules;
using Talmerex.VisualExpert.Macros.CodeRules.Description;
using Talmerex.VisualExpert.Macros.CodeRules.IssuesByType;
using Talmerex.VisualExpert.Macros.Images;
using Talmerex.VisualExpert.VERuleEngine;
using System;
using System.Collections.Generic;
using System.Drawing;

namespace Talmerex.VisualExpert.Macros.CodeRules.IssuesByType
{
    public class GetBugCodeRules : VECodeRulesBase
    {
        public GetBugCodeRules() : base("CR_GetBugCodeRules", VEMacroType.CodeReview, new VEItemType[1] { VEItemType.VeanaArchitectureRoot }, null)
        {
            IsContextMenu = true;
            Priority = (int)CodeRulesMacroPriority.MaxCodeRules;
            // The base constructor runs first and sets 3, so this value of 2 is the one that
            // stays.
            TotalStepDefault = 2;
        }

        protected override Bitmap InitImg()
        {
            return Img.bug;
        }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            return Engine.Macro.GetCodeRules(veitem, typeof(VERuleType), (int)VERuleType.Bug);
        }

        public override List<VEItemUI> GetResultCore(List<VEItemUI> veitems)
        {
            throw new NotSupportedException();
        }
    }
}
