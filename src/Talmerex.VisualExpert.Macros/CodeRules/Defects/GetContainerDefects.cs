/*
 * Builds a single result item for viewing code-inspection defects of a container, a code rule or a
 * code-rule implementation. For the WinConsole application type the result is a web link item
 * whose URL targets the defects page for the current project and its last completed analysis. For
 * other application types it is an item holding a serialized paged filter request that filters
 * defects by code rule, by parser, or both. In both branches a code rule found through
 * VeItemMacroOrigin narrows the result, and an implementation is resolved through
 * DisplaySourceCodeView.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Common.Model;
using static System.Runtime.InteropServices.JavaScript.JSType;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Macros.Images;
using Talmerex.VisualExpert.Engine.Tools;

namespace Talmerex.VisualExpert.Macros.CodeRules.Defects
{
    public class GetContainerDefects : VEDefectMacroBase
    {
        public GetContainerDefects()
            : base("DE_GetContainerDefects", VEMacroType.CodeReview, new VEItemType[0], null)
        {
            IsContextMenu = true;
            Priority = 122;
            TotalStepDefault = 2;
        }
        public override bool CanSupportedVeItem(VEItemUI veItem)
        {


            // Accepts any type for which IsValidContainer holds, plus code rules and code-rule
            // implementations.
            return veItem.Type.IsValidContainer() || veItem.Type == VEItemType.CodeRule || veItem.Type == VEItemType.CODE_RULE_IMPLEMENTATION;
        }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            List<VEItemUI> veItems = new List<VEItemUI>();
            // WinConsole gets a URL-based result; every other application type gets a
            // filter-request result.
            if (Engine.VESession.ApplicationType == VEApplicationType.WinConsole)
            {
                var macroResultTreeview = new VEItemUI();
                macroResultTreeview.Name = "View Defects for " + veitem.Name;
                macroResultTreeview.Type = VEItemType.WEBURI;
                macroResultTreeview.DisplayIcon = VEDisplayIconType.FROM_ELEMENT_EXPLORER_DEFECT;
                var projectId = Engine.CurrentProject.Id;
                // Expects the current project to have a completed analysis, since its Id is read
                // directly.
                var analyseId = Engine.CurrentProject.GetLastAnalyseCompleted().Id;
                var urlToOpen = string.Empty;
                var separator = "/";
                // Example: a code rule with ParserId 7, in project 3 with last analysis 12, gives
                // /codeinspection/3/12/rules/defects/7.
                if (veitem.Type == VEItemType.CodeRule)
                {
                    urlToOpen = $"{separator}codeinspection/{projectId}/{analyseId}/rules/defects/{veitem.ParserId}";
                    macroResultTreeview.Name = "View Defects for " + veitem.Name;


                }
                else
                {
                    // For other items, VeItemMacroOrigin is looked up. If it is a code rule, the
                    // URL lists that rule's defects with an itemId: DisplaySourceCodeView for an
                    // implementation, otherwise HierarchyId. Only the implementation case renames
                    // the result after the rule.
                    var parent = Engine.CurrentProject.GetVeItemById(veitem.VeItemMacroOrigin);
                    if (parent != null && parent.Type == VEItemType.CodeRule)
                    {
                        if (veitem.Type == VEItemType.CODE_RULE_IMPLEMENTATION)
                        {
                            urlToOpen = $"{separator}codeinspection/{projectId}/{analyseId}/rules/defects/{parent.ParserId}?itemId={veitem.DisplaySourceCodeView}";

                            macroResultTreeview.Name = "View Defects for " + parent.Name;
                        }
                        else
                        {
                            urlToOpen = $"{separator}codeinspection/{projectId}/{analyseId}/rules/defects/{parent.ParserId}?itemId={veitem.HierarchyId}";
                        }
                    }
                    else
                    {
                        // Without a code-rule origin, the URL comes from
                        // VEWebUrlHelper.GetDefectListURL, built from the item's own ParserId.
                        urlToOpen = Common.Tools.VEWebUrlHelper.GetDefectListURL(veitem.ParserId, projectId, analyseId, separator);
                    }
                }
                macroResultTreeview.Attributes.Add(VEAttributeType.WEB_URL_TO_OPEN, urlToOpen);
                veItems.Add(macroResultTreeview);
            }
            else
            {

                var filterRequest = new VEPagedQueryRequest();
                filterRequest.Take = 100;
                // This overwrites the caller's item's ParserId with that of the item at its
                // HierarchyId, before any filter is built. Every later read of veitem.ParserId
                // here, including the CodeRuleId filter, therefore sees the parent's value.
                var veParent = Engine.CurrentProject.GetVeItemById(veitem.HierarchyId);
                veitem.ParserId = veParent.ParserId;
                if (veitem.Type == VEItemType.CodeRule)
                {
                    var filter = new VEFilterField()
                    {
                        Field = "CodeRuleId",
                        Operator = VEFilterOperator.Equal,
                        Value = veitem.ParserId
                    };
                    filterRequest.AddFilter(filter);

                }
                else
                {
                    var veItemCodeRule = Engine.CurrentProject.GetVeItemById(veitem.VeItemMacroOrigin);
                    if (veItemCodeRule != null && veItemCodeRule.Type == VEItemType.CodeRule)
                    {
                        var itemClick = veitem;
                        // The parser filter uses the item referenced by DisplaySourceCodeView for
                        // an implementation. Otherwise it uses the clicked item, whose ParserId
                        // now holds its parent's value.
                        if (veitem.Type == VEItemType.CODE_RULE_IMPLEMENTATION)
                        {
                            itemClick = Engine.CurrentProject.GetVeItemById(veitem.DisplaySourceCodeView);
                        }

                        var filter = new VEFilterField()
                        {
                            Field = "CodeRuleId",
                            Operator = VEFilterOperator.Equal,
                            Value = veItemCodeRule.ParserId
                        };
                        filterRequest.AddFilter(filter);
                        // The same request receives the origin rule's id as a CodeRuleId filter
                        // and then a parser filter group from VEDefectHelper.
                        var filterParser = VEDefectHelper.GetParserFilterGroup(itemClick.ParserId);
                        filterRequest.AddFilter(filterParser);
                    }
                    else
                    {

                        var filterParser = VEDefectHelper.GetParserFilterGroup(veitem.ParserId);
                        filterRequest.AddFilter(filterParser);
                    }
                }

                var macroResult = new VEItemUI();
                // The result is typed IMPORT_DATABASE with a DEFECT icon. Its name ends with the
                // item's type, so a code rule named R1 gives "View Defects for R1 CodeRule".
                macroResult.Type = VEItemType.IMPORT_DATABASE;
                macroResult.DisplayIcon = VEDisplayIconType.DEFECT;
                macroResult.Name = $"View Defects for {veitem.Name} {veitem.Type}";

                // The whole request, including Take = 100 and its filters, is stored as JSON under
                // JSON_FILTER_REQUEST using VEFilterNodeJsonSettings.
                macroResult.Attributes.Add(VEAttributeType.JSON_FILTER_REQUEST, VESerializeHelper.JsonSerialize(filterRequest, VESerializeHelper.VEFilterNodeJsonSettings));
                veItems.Add(macroResult);
            }
            return veItems;
        }

        public override List<VEItemUI> GetResultCore(List<VEItemUI> veitems)
        {
            throw new NotImplementedException();
        }

        protected override Bitmap InitImg()
        {
            return Img.Defects_16;
        }

    }
}
