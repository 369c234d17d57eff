using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Engine.Macro.Options;
using Talmerex.VisualExpert.Macros.Images;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace Talmerex.VisualExpert.Macros.PowerBuilder.CodeReview
{
    /// <summary>
    /// Return the PowerBuilder Statement the empty methods ( Functions and Events )
    /// </summary>
    [VEMacro("a8d8d4c8-7b3b-41bd-a57b-d8c6feec2f18", "PowerBuilder_CodeReview_EmptyMethods", MacroCategory.PbCodeReview, "PB Empty methods", "Get the empty methods (functions and events)")]
    public class GetEmptyMethods : CommonMacroBase, VEIEmptyMethodsExecution
    {
        public GetEmptyMethods()
            : base("PB_GetEmptyMethods", VEMacroType.CodeReview, new VEItemType[] { }, null)
        {
        }

        protected override Bitmap InitImg()
        {
            return Img.empty;
        }

        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            // NumberRefVEItemType items are refused even when the base class would accept them.
            return base.CanSupportedVeItem(veItem) && veItem as NumberRefVEItemType == null;
        }

        /// <summary>
        /// Build the tree of objects  Application/Project/Objet/Statement 
        /// holding the empty methods found below the item
        /// </summary>
        /// <param name="veitem">Item to search below</param>
        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            List<VEItemUI> results = new List<VEItemUI>();

            using (var conn = GetNewConnection())
            {
                // When the precomputed empty-methods rule is enabled, its stored results are used
                // instead of scanning the methods, and the scan below never runs.
                if(IsCodeRuleEnable(conn, GetEmptyMethodsCodeRuleParserId()))
                {
                    return GetResultFromCodeRules(veitem, conn);
                }

                // Get all functions and events
                List<VEItemUI> emptyMethodVeItems = new List<VEItemUI>();
                // The ExtensionMethod attribute is loaded with each method so the link threshold
                // below can depend on it; results are ordered by hierarchy id.
                emptyMethodVeItems = this.GetAllChildren(conn, veitem, 100, new VEItemType[] { VEItemType.PBFunction, VEItemType.PBEvent }, new  VEAttributeType[] { VEAttributeType.PBExtendedMethod },
                                                         VEItemOrderByStrategy.ByHierarchyId);
                Talmerex.VisualExpert.Common.IVEProgressReporterHelper.SetIncrease(Progress);

                // Retrieve the children of the functions and events in the tree
                List<VEItemUI> methodVeItems = this.GetChildrenForSetOfItems(conn, new List<VEItemType>() { VEItemType.PBFunction, VEItemType.PBEvent }, veitem.HierarchyId);
                Talmerex.VisualExpert.Common.IVEProgressReporterHelper.SetIncrease(Progress);

                // Retrieve the items linked from the functions and events
                List<VEItemUI> linkedMethodVeItems = this.GetVEItemsBySetOfSources(conn, new List<VEItemType>() { VEItemType.PBFunction, VEItemType.PBEvent }, veitem.HierarchyId);
                // Remove entities that are not the target of PBVisu
                linkedMethodVeItems.RemoveAll(X => X.Type == VEItemType.PBVisuEntity || X.Type == VEItemType.PBVisual);


                // One step per method is added, less the step that already stands for the whole
                // loop; nothing is added when no method is found.
                if (emptyMethodVeItems.Count > 0)
                    Progress.TotalStep += emptyMethodVeItems.Count - 1;
                foreach (VEItemUI item in emptyMethodVeItems)
                {
                    //Find all the items linked to current element
                    List<VEItemUI> subStatementLinks = linkedMethodVeItems.FindAll(X => X.ParentId.Equals(item.HierarchyId));
                    //Find the children of current element
                    List<VEItemUI> subStatements = methodVeItems.FindAll(X => X.ParentId.Equals(item.HierarchyId));
                    bool isExtensionMethod = false;
                    bool isCorrectCandidate = false;

                    string extensionValue = item.GetAttribute(VEAttributeType.PBExtendedMethod);
                    Talmerex.VisualExpert.Common.IVEProgressReporterHelper.SetIncrease(Progress);

                    isExtensionMethod = !string.IsNullOrEmpty(extensionValue);

                    // Not a candidate if it's an extension method with more than one link, or a pure method with at least one link
                    isCorrectCandidate = !((isExtensionMethod && subStatementLinks.Count > 1)
                        || (!isExtensionMethod && subStatementLinks.Count > 0));
                    if (isCorrectCandidate
                        && (subStatements.Count == 0
                        || subStatements.All(x => (x.Type == VEItemType.PBLocalVar || x.Type == VEItemType.PBGetSetVariable)
                            || x.DisplayIcon == VEDisplayIconType.PBPragma)))
                    {
                        results.Add(item);
                    }
                }
                Talmerex.VisualExpert.Common.IVEProgressReporterHelper.SetIncrease(Progress);
                // The flat list of empty methods is regrouped into the Application/Project/Object
                // tree below veitem.
                results = this.TransformListToHierarchy(conn, results, veitem);
            }

            return results;
        }

        /// <summary>
        /// Get result from code rules
        /// </summary>
        private List<VEItemUI> GetResultFromCodeRules(VEItemUI veitem, SqlConnection conn)
        {
            List<VEItemUI> results = new List<VEItemUI>();
            Talmerex.VisualExpert.Common.IVEProgressReporterHelper.SetIncrease(Progress);

            this.CancelToken.ThrowIfCancellationRequested();

            // Only rule results below veitem that are joined through PBEmptyMethodInheritance
            // links are read.
            List<VEItemUI> listOfCodeRuleResults =
               this.GetCodeRuleResultsDescendantOfItem(conn, GetEmptyMethodsCodeRuleParserId(), veitem, VELinkType.PBEmptyMethodInheritance);
            // With no rule results, an empty list is returned and no hierarchy is built.
            if (listOfCodeRuleResults != null && listOfCodeRuleResults.Count > 0)
            {
                results = this.TransformListToHierarchy(conn, listOfCodeRuleResults, veitem);
            }
            return results;
        }

        /// <summary>
        /// Retrieve the Code Rule Parser Id of the empty methods rule
        /// </summary>
        /// <returns>the code rule Id</returns>
        private string GetEmptyMethodsCodeRuleParserId()
        {
            // The same parser id is used to test whether the rule is enabled and to read its
            // results, so both calls must agree.
            return "VEPBRULE74";
        }
    }
}
