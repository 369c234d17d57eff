/*
 * Adds a grouping choice to the shared code-rule filter settings. The choice is edited in the
 * property grid through VECodeRuleGroupingEditor, and macros read it to pick severity groups, type
 * groups or ungrouped output.
 */
using System;
using System.ComponentModel;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.Macro;

namespace Talmerex.VisualExpert.Macros.CodeRules.Description
{
    [Serializable]
    public class CodeRuleConfig : CodeRuleConfigBase
    {
        public CodeRuleConfig()
        {
            // Defaults to None, so a new config yields the ungrouped, filtered list.
            CodeRuleGrouping = VECodeRuleGrouping.None;
        }

        private VECodeRuleGrouping codeRuleGrouping;
        [System.ComponentModel.Editor(typeof(VECodeRuleGroupingEditor), typeof(ActiproSoftware.Windows.Controls.Grids.PropertyEditors.PropertyEditor))]
        [LocalizedCategory("Options")]
        [LocalizedDisplayName("CodeRuleGrouping")]
        [LocalizedDescription("CodeRuleGrouping")]
        public VECodeRuleGrouping CodeRuleGrouping { 
            get
            {
                return this.codeRuleGrouping;
            }
            set
            {
                this.codeRuleGrouping = value;
            }
        }

    }
}
