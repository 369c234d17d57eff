using System.Collections.Generic;
using System.Drawing;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Engine.Macro.Options;
using Talmerex.VisualExpert.Macros.Images;
using System;

namespace Talmerex.VisualExpert.Macros.CodeRules.ImpactAnalysis
{
    internal class GetMostIssueItems : VECodeRulesBase, VEILimitDisplayItemsMacro, VEICodeInspectionIssueFoundExecution
    {
        /// <summary>
        /// Returns the configured count, 30 by default, or -1 when no parameters are set. The cast
        /// assumes Parameters is a MostIssueItemsConfig.
        /// </summary>
        public int NBLimitedDisplay()
        {
            if (this.Parameters != null)
            {
                MostIssueItemsConfig conf = (MostIssueItemsConfig)Parameters;
                return conf.NumberOfItemsDisplayed;
            }
            else
                return -1;
        }
        
        

        public GetMostIssueItems()
            : base("CR_GetMostIssueItem", VEMacroType.ImpactAnalysis, new[] { VEItemType.CodeRule }, null)
        {
            IsContextMenu = true;
            Priority = 121;
            DefaultExecutionTypes.Add(VEItemType.Source);
            TotalStepDefault = 3;
            // Registers a config with the default limit of 30. GetResultCore and NBLimitedDisplay
            // both read it back through Parameters.
            SetParam(new MostIssueItemsConfig());
            IsLimitedMacro = true;
        }

        protected override Bitmap InitImg()
        {
            return Img.Coderule;
        }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            var vEItems = new List<VEItemUI>();
            MostIssueItemsConfig param = (MostIssueItemsConfig)Parameters;            
            vEItems = this.GetMostIssueItems(veitem, param);
            // The tag format matches GetCodeRuleImpact, so results from both macros carry the same
            // prefix for the same source item.
            vEItems.ForEach(X => X.Tag = "CodeRuleImp:" + veitem.HierarchyId);
            return vEItems;
        }
        
        
    }

    [Serializable]
    public class MostIssueItemsConfig
    {
        /// <summary>
        /// The setter stores any integer unchanged; no range check is applied here.
        /// </summary>
        private int _numberOfItems;
        
        public MostIssueItemsConfig()
        {
            _numberOfItems = 30;
        }

        [LocalizedCategory("Object")]
        [LocalizedDisplayName("NumberOfItemsDisplayed")]
        [LocalizedDescription("NumberOfItemsDisplayed")]
        public int NumberOfItemsDisplayed
        {
            get
            {
                return _numberOfItems;
            }
            set
            {
                _numberOfItems = value;
            }
        }
    }
}
