using System.Collections.Generic;
using System.Drawing;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Engine.Macro.Options;
using Talmerex.VisualExpert.Macros.Images;

namespace Talmerex.VisualExpert.Macros.CodeRules.ImpactAnalysis
{
    public class GetCodeRuleImpact : CommonMacroBase, VEICodeInspectionIssueFoundExecution
    {
        public GetCodeRuleImpact()
            : base("CR_GetCodeRuleImpact", VEMacroType.ImpactAnalysis, new[] { VEItemType.CodeRule }, null)
        {
            IsContextMenu = true;
            Priority = 120;
            DefaultExecutionTypes.Add(VEItemType.CodeRule);
            IsLimitedMacro = true;
        }

        /// <summary>
        /// Adds nothing to the base check; the override only passes the item through.
        /// </summary>
        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            return base.CanSupportedVeItem(veItem);
        }

        protected override Bitmap InitImg()
        {
            return Img.Coderule;
        }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            var veItems = new List<VEItemUI>();

            using (var sqlConnection = GetNewConnection())
            {
                // Annulation possibles ici
                CancelToken.ThrowIfCancellationRequested();
                
                VEItemUI coderule = null;
                var serverHierarchyId = string.Empty;

                // With an empty Tag the lookup is skipped, so the query runs with a null rule and
                // an empty server hierarchy id.
                if (!string.IsNullOrEmpty(veitem.Tag))
                {
                    coderule = GetVeItemById(sqlConnection, veitem.Tag);
                    serverHierarchyId = GetServerNodeHierarchyId(sqlConnection, coderule);
                }
                veItems = this.GetVEItemsByDestinationForCodeInspection(sqlConnection, veitem, coderule, serverHierarchyId, VELinkType.CodeRuleImpact);
                veItems.ForEach(X => X.VeItemMacroOrigin = veitem.HierarchyId);
                veItems.ForEach(X => X.LinkType = LinkInfo.Result_Impact);
                // The prefix "CodeRuleImp:" followed by the source hierarchy id matches the tag
                // that GetMostIssueItems sets.
                veItems.ForEach(X => X.Tag = "CodeRuleImp:" + veitem.HierarchyId);
                // Runs inside the using block because it needs the still-open connection.
                veItems = this.TransformListToHierarchy(sqlConnection, veItems, veitem.HierarchyId, null);
                
            }

            return veItems;
        }
        
    }
}
