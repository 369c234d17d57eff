/*
 * Collects code-rule result items below a VEItem and keeps only those whose severity and category
 * pass the flags of a CodeInspectionResultFilterParameter. GetResultCore opens one connection and
 * then takes one of two paths. Container types take a grouped path, where each direct child
 * becomes a group node holding its passing items. Every other type takes a flat path. Each
 * candidate goes through FilterItemByParameter, which also writes a "type - severity" label onto
 * it. Progress totals grow as children and items are found, with one increment for each child and
 * each item.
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
    public class GetCodeRuleIssues : Macros.CommonMacroBase, IVEMacroBase, VEICodeInspectionIssueForContainerExecution
    {
        public GetCodeRuleIssues()
            : base("CR_GetCodeRuleIssues", VEMacroType.Description, new VEItemType[] { VEItemType.Server }, null)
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

            // The cast throws InvalidCastException if Parameters holds any other type. The same
            // object is passed to every filter call below.
            CodeInspectionResultFilterParameter paramater = (CodeInspectionResultFilterParameter)this.Parameters;

            using(var connection = GetNewConnection())
            {
                CancelToken.ThrowIfCancellationRequested();

                // An item with no extracted source (id -1) gives an empty list, unless it is a
                // CodeRuleResult, which goes on to the grouped path. Returning from inside the
                // using block still disposes the connection.
                if(veitem.SourceCodeExtractedId == -1 && veitem.Type != VEItemType.CodeRuleResult)
                {
                    return vEItems;
                }

                // These four types are treated as containers. Their direct children, ordered by
                // name, each become a group node, and only children that end up with at least one
                // passing item are returned, so the result is a two-level tree.
                if(veitem.Type == VEItemType.CodeRuleResult || veitem.Type == VEItemType.RootServers
                    || veitem.Type == VEItemType.Server || veitem.Type == VEItemType.PBProject)
                {
                    List<VEItemUI> projects = this.GetChildren(connection, veitem, VEItemOrderByStrategy.ByName);
                    // The total grows by one for each child, matched by the increment at the top
                    // of the loop. Item counts are added later, once known. Example: 3 children
                    // with 5, 0 and 2 items give 3 + 5 + 2 = 10 steps and 10 increments.
                    Progress.TotalStep += projects.Count();

                    foreach(var project in projects)
                    {
                        IVEProgressReporterHelper.SetIncrease(Progress);

                        List<VEItemUI> documentations = this.GetAllCodeRuleItemsForVEItem(connection, project);

                        if(0 < documentations.Count)
                        {
                            Progress.TotalStep += documentations.Count;

                            foreach(var docu in documentations)
                            {
                                IVEProgressReporterHelper.SetIncrease(Progress);

                                if(this.FilterItemByParameter(docu, paramater))
                                {
                                    // Passing items are retyped as documentation results. Their
                                    // source view is tied to the child's hierarchy id, and their
                                    // macro origin is their own hierarchy id.
                                    docu.Type = VEItemType.CodeRuleResultDocumentation;
                                    docu.DisplayIcon = VEDisplayIconType.CodeRuleResultDocumentation;
                                    docu.DisplaySourceCodeView = project.HierarchyId;
                                    docu.VeItemMacroOrigin = docu.HierarchyId;

                                    project.Children.Add(docu);
                                }
                            }

                            // A child whose items were all filtered out is left out of the result.
                            if(project.Children.Count > 0)
                            {
                                vEItems.Add(project);
                            }
                        }
                    }
                }
                else
                {
                    // Any other type is handled as a leaf. Its own items are filtered and returned
                    // flat, with the item itself as the source view.
                    List<VEItemUI> documentations = this.GetAllCodeRuleItemsForVEItem(connection, veitem);

                    if(0 < documentations.Count)
                    {
                        Progress.TotalStep += documentations.Count;

                        foreach(var docu in documentations)
                        {
                            IVEProgressReporterHelper.SetIncrease(Progress);

                            if(this.FilterItemByParameter(docu, paramater) == false)
                            {
                                continue;
                            }

                            docu.Type = VEItemType.CodeRuleResultDocumentation;
                            docu.DisplayIcon = VEDisplayIconType.CodeRuleResultDocumentation;
                            docu.DisplaySourceCodeView = veitem.HierarchyId;
                            docu.VeItemMacroOrigin = docu.HierarchyId;

                            vEItems.Add(docu);
                        }
                    }
                }

                return vEItems;
            }
        }

        /// <summary>
        /// Filters a CodeRule Item considering the filters selected in the FilterParameter form.
        /// </summary>
        /// <param name="codeRuleItem">The documentation to verify.</param>
        /// <param name="parameters">The parameters to filter the code rules.</param>
        /// <returns>true if the macro is applicable to the item</returns>
        private bool FilterItemByParameter(VEItemUI codeRuleItem, CodeInspectionResultFilterParameter parameters)
        {
            // Starts true, so an exception anywhere below leaves the item included. The exception
            // is only traced.
            bool filterBySeverity = true;

            try
            {
                #region Filter by Severity

                bool filterSeverity = false;

                // If the severity attribute doesn't parse, severity holds the enum's zero value.
                // Any value that matches no case leaves filterSeverity false, so the item is
                // rejected unless the all-off rule below applies.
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

                // When every severity flag is off, severity filtering is skipped rather than
                // rejecting everything. The category flags below follow the same rule.
                if(!parameters.ShowCriticalIssues && !parameters.ShowMajorIssues && !parameters.ShowMinorIssues
                && !parameters.ShowLowIssues && !parameters.ShowInformationIssues)
                {
                    filterSeverity = true;
                }

                #endregion Filter by Severity

                #region Filter by Types

                bool filterTypes = false;

                // The category goes through the same parse-then-switch steps, using the five
                // category flags. A value with no case leaves filterTypes false.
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

                if(!parameters.ShowBugsIssues && !parameters.ShowMaintainabilityIssues && !parameters.ShowSecurityVulnerabilitiesIssues
                && !parameters.ShowSecurityWarningsIssues && !parameters.ShowMetricsIssues)
                {
                    filterTypes = true;
                }

                #endregion Filter by Types

                // The label is written onto the item even when it is rejected, for example "Bug -
                // Critical".
                string description = string.Format("{0} - {1}", type, severity);
                codeRuleItem.DescriptionDisplay = description;

                // Both tests must pass. Example: with only ShowMajorIssues on among severities and
                // all categories on, a Critical Bug item gives false & true = false and is
                // dropped.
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
