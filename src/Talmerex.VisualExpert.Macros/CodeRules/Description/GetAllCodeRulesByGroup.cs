using System.Collections.Generic;
using System.Drawing;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Macros.Images;
using Talmerex.VisualExpert.VERuleEngine;

namespace Talmerex.VisualExpert.Macros.CodeRules.Description
{
    public class GetAllCodeRulesByGroup : VECodeRulesBase
    {
        private CodeRuleConfigBase _parameter = new CodeRuleConfigBase();

        public GetAllCodeRulesByGroup()
            : base("CR_GetAllCodeRulesByGroup", VEMacroType.Description, new[] { VEItemType.Source }, null)
        {
            IsContextMenu = true;
            Priority = 117;
            TotalStepDefault = 2;
            // SetParam receives the default config, and the field is then read back from
            // Parameters so it refers to the object the base now holds.
            this.SetParam(_parameter);
            _parameter = (CodeRuleConfigBase)Parameters;
        }
        
        protected override Bitmap InitImg()
        {
            return Img.Coderule;
        }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem) 
        {
            // Reread on each run so property-grid edits made after construction are used.
            _parameter = (CodeRuleConfigBase)Parameters;
            var result = new List<VEItemUI>();            

            result.AddRange(ProcessGroupFilter(veitem, _parameter));

            return result;
        }
    }
}
