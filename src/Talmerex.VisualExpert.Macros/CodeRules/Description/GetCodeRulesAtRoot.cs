/*
 * Builds a filtered tree of code-rule result items across every root item whose types
 * GetVEItemTypes derives from the given VEItem. Container roots become three-level trees: the
 * root, its children, and their passing items. Other roots hold their passing items directly.
 * Nodes that end with no kept descendants are left out. FilterItemByParameter applies the same
 * severity and category rules as GetCodeRuleIssues, including the pass-through when all flags are
 * off and the label on each item. Progress reserves a fixed share for each root and adds steps for
 * each child and item as they are found.
 */
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Engine.Macro.Options;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.VERuleEngine;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Talmerex.VisualExpert.Macros.CodeRules.Description
{
    /// <summary>
    /// Macro that filter issues for coderules.
    /// </summary>
    public partial class GetCodeRulesAtRoot : Macros.CommonMacroBase, IVEMacroBase, VEICodeInspectionIssueForContainerExecution
    {
        public GetCodeRulesAtRoot()
            : base("CR_GetCodeRulesAtRoot", VEMacroType.Description, new VEItemType[] { }, null)
        {
        }

        /// <summary>
        /// Check if the given VEItem can be supported by this macro.
        /// </summary>
        /// <param name="veItem">The VEItem to check.</param>
        /// <returns>True if the VEItem can be supported.</returns>
        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            return base.CanSupportedVeItem(veItem);
        }

        /// <summary>
        /// Init the macro image.
        /// </summary>
        /// <returns>Macro image.</returns>
        protected override System.Drawing.Bitmap InitImg()
        {
            return Talmerex.VisualExpert.Macros.Images.Img.Coderule;
        }

        /// <summary>
        /// Get description document for Macro by VEItem.
        /// </summary>
        /// <param name="veitem">VEItem coderule to get information.</param>
        /// <returns>Description document.</returns>
        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            List<VEItemUI> vEItems = new List<VEItemUI>();

            using(var connection = GetNewConnection())
            {
                // The cast throws InvalidCastException if Parameters holds any other type. It runs
                // inside the using block, so the connection has already been created when it
                // fails.
                CodeInspectionResultFilterParameter paramater = (CodeInspectionResultFilterParameter)this.Parameters;

                CancelToken.ThrowIfCancellationRequested();

                // Apart from deriving the root types here, the given item is not used. All items
                // of those types are fetched in one list and searched instead.
                VEItemType[] listRootTypes = GetVEItemTypes(veitem);

                List<VEItemUI> projects = this.GetAllVEItemListByType(connection, listRootTypes);

                // Each root reserves 100 steps up front and pays them back with the single
                // SetIncrease(Progress, 100) at the end of its iteration. Child and item steps are
                // added and consumed one by one. Example: 2 roots, one holding 3 children of 4
                // items each, give 200 + 3 + 12 = 215 steps.
                Progress.TotalStep += projects.Count * 100;

                foreach(var project in projects)
                {
                    // These are the same four container types as in GetCodeRuleIssues. Their
                    // children become the middle level of the tree.
                    if(project.Type == VEItemType.CodeRuleResult ||
                    project.Type == VEItemType.RootServers ||
                    project.Type == VEItemType.Server ||
                    project.Type == VEItemType.PBProject)
                    {
                        List<VEItemUI> files = this.GetChildren(connection, project, VEItemOrderByStrategy.ByName);

                        Progress.TotalStep += files.Count;

                        foreach(var file in files)
                        {
                            // Each child's own items are fetched. A child with none adds no item
                            // steps but still gets its one increment below.
                            List<VEItemUI> documentations = this.GetAllCodeRuleItemsForVEItem(connection, file);

                            if(0 < documentations.Count)
                            {
                                Progress.TotalStep += documentations.Count;

                                foreach(var docu in documentations)
                                {
                                    // Passing items hang under the child and point their source
                                    // view at the child's hierarchy id.
                                    if(this.FilterItemByParameter(docu, paramater))
                                    {
                                        docu.Type = VEItemType.CodeRuleResultDocumentation;
                                        docu.DisplayIcon = VEDisplayIconType.CodeRuleResultDocumentation;
                                        docu.DisplaySourceCodeView = file.HierarchyId;
                                        docu.VeItemMacroOrigin = docu.HierarchyId;

                                        file.Children.Add(docu);
                                    }

                                    IVEProgressReporterHelper.SetIncrease(Progress);
                                }

                                // A child joins its root only if at least one item passed. The
                                // root joins the result only if at least one child did.
                                if(0 < file.Children.Count)
                                {
                                    project.Children.Add(file);
                                }
                            }

                            // One increment for each child, matching the files.Count added above,
                            // whether or not it had items.
                            IVEProgressReporterHelper.SetIncrease(Progress);
                        }

                        if(0 < project.Children.Count)
                        {
                            vEItems.Add(project);
                        }
                    }
                    else
                    {
                        // Non-container roots are searched directly. Their passing items sit one
                        // level down, with the root as the source view.
                        List<VEItemUI> documentations = this.GetAllCodeRuleItemsForVEItem(connection, project);

                        if(0 < documentations.Count)
                        {
                            Progress.TotalStep += documentations.Count;

                            foreach(var docu in documentations)
                            {
                                if(this.FilterItemByParameter(docu, paramater))
                                {
                                    docu.Type = VEItemType.CodeRuleResultDocumentation;
                                    docu.DisplayIcon = VEDisplayIconType.CodeRuleResultDocumentation;
                                    docu.DisplaySourceCodeView = project.HierarchyId;
                                    docu.VeItemMacroOrigin = docu.HierarchyId;

                                    project.Children.Add(docu);
                                }

                                IVEProgressReporterHelper.SetIncrease(Progress);
                            }

                            if(0 < project.Children.Count)
                            {
                                vEItems.Add(project);
                            }
                        }
                    }

                    // Pays back the 100 steps reserved for this root, on both branches.
                    IVEProgressReporterHelper.SetIncrease(Progress, 100);
                }
            }

            return vEItems;
        }

        /// <summary>
        /// Filters a CodeRule Item considering the filters selected in the FilterParameter form.
        /// </summary>
        /// <param name="codeRuleItem">The documentation to verify.</param>
        /// <param name="parameters">The parameters to filter the code rules.</param>
        /// <returns>true if the macro is applicable to the item</returns>
        private bool FilterItemByParameter(VEItemUI codeRuleItem, CodeInspectionResultFilterParameter parameters)
        {
            // Starts true, so an exception in the parsing or the switches is traced and the item
            // is kept.
            bool filterBySeverity = true;

            try
            {
                #region Filter by Severity

                bool filterSeverity = false;

                // An unparsable severity leaves the enum's zero value. A value with no matching
                // case leaves filterSeverity false.
                Enum.TryParse(codeRuleItem.GetAttribute(VEAttributeType.CodeRuleSeverity), out VERuleImpactLevel severity);

                switch(severity)
                {
                    case VERuleImpactLevel.Critical:
                        filterSeverity = parameters.ShowCriticalIssues;
                        break;
                    case VERuleImpactLevel.Major:
                        filterSeverity = parameters.ShowMajorIssues;
                        break;
                    case VERuleImpactLevel.Minor:
                        filterSeverity = parameters.ShowMinorIssues;
                        break;
                    case VERuleImpactLevel.Low:
                        filterSeverity = parameters.ShowLowIssues;
                        break;
                    case VERuleImpactLevel.Information:
                        filterSeverity = parameters.ShowInformationIssues;
                        break;
                }

                // If every severity flag is cleared, the severity test passes all items instead of
                // none.
                if(!parameters.ShowCriticalIssues && !parameters.ShowMajorIssues && !parameters.ShowMinorIssues
                && !parameters.ShowLowIssues && !parameters.ShowInformationIssues)
                {
                    filterSeverity = true;
                }

                #endregion Filter by Severity

                #region Filter by Types

                bool filterTypes = false;

                // Bug, Maintainability, Vulnerability, SecurityWarning and Metric each read their
                // own flag. Any other category fails this test unless the all-off rule applies.
                Enum.TryParse(codeRuleItem.GetAttribute(VEAttributeType.CodeRuleCategory), out VERuleType type);

                switch(type)
                {
                    case VERuleType.Bug:
                        filterTypes = parameters.ShowBugsIssues;
                        break;
                    case VERuleType.Maintainability:
                        filterTypes = parameters.ShowMaintainabilityIssues;
                        break;
                    case VERuleType.Vulnerability:
                        filterTypes = parameters.ShowSecurityVulnerabilitiesIssues;
                        break;
                    case VERuleType.SecurityWarning:
                        filterTypes = parameters.ShowSecurityWarningsIssues;
                        break;
                    case VERuleType.Metric:
                        filterTypes = parameters.ShowMetricsIssues;
                        break;
                }

                // The same pass-through applies when every category flag is off.
                if(!parameters.ShowBugsIssues && !parameters.ShowMaintainabilityIssues && !parameters.ShowSecurityVulnerabilitiesIssues
                && !parameters.ShowSecurityWarningsIssues && !parameters.ShowMetricsIssues)
                {
                    filterTypes = true;
                }

                #endregion Filter by Types

                // The label is written before the result is known, so rejected items carry it too.
                string description = string.Format("{0} - {1}", type, severity);
                codeRuleItem.DescriptionDisplay = description;

                // Both tests must pass. Example: with all flags on except ShowMetricsIssues, a
                // Minor Metric item gives true & false = false and is dropped.
                filterBySeverity = filterSeverity & filterTypes;
            }
            catch(Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }

            return filterBySeverity;
        }
    }
}
