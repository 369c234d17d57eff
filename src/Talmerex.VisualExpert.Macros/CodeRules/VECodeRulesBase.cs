/*
 * Shared base for code-rule macros that turns rule results into the trees shown to the user. One
 * path queries the analysis tables directly and ranks items by how many code-rule-issue links
 * point at the selected item, stamping each with its count and the largest count. The other paths
 * fetch rules through Engine.Macro.GetCodeRules, optionally drop rules with a zero issue count,
 * run each rule through the shared include/exclude check, and wrap the survivors in folder nodes
 * whose icons come from the severity or type mapping. When nothing survives filtering, they return
 * an empty list rather than an empty folder.
 */
using Microsoft.Data.SqlClient;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.Macros.CodeRules.Description;
using Talmerex.VisualExpert.Macros.CodeRules.ImpactAnalysis;
using Talmerex.VisualExpert.Macros.Images;
using Talmerex.VisualExpert.VERuleEngine;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Data.Odbc;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Controls;
using System.Windows;


namespace Talmerex.VisualExpert.Macros.CodeRules
{
    public abstract partial class VECodeRulesBase : CommonMacroBase
    {
        /// <summary>
        /// Sets the default step count to 3; a derived constructor runs after this one and may
        /// overwrite it.
        /// </summary>
        public VECodeRulesBase(string Id, VEMacroType macroType, VEItemType[] SupportedVEItems, object Parameters)
            : base(Id, macroType, SupportedVEItems, Parameters)
        {
            TotalStepDefault = 3;
        }

        /// <summary>
        /// Returns items that are sources of Counting_CodeRule_Issue links whose destination is
        /// veitem, with each item's link count as the text of Description. The items are ordered
        /// from most to fewest issues, and each carries its own count and the top count in the
        /// execution-time fields.
        /// </summary>
        protected List<VEItemUI> GetMostIssueItems(VEItemUI veitem, MostIssueItemsConfig parameters)
        {
            var ItemsToReturn = new List<VEItemUI>();
            List<VEItemUI> ItemsUI = new List<VEItemUI>();
            // A zero or negative setting becomes 0, which turns into TOP 0 in the SQL and so
            // returns no rows.
            var top = parameters.NumberOfItemsDisplayed > 0 ? parameters.NumberOfItemsDisplayed : 0;
            using (SqlConnection dbConnection = GetNewConnection())
            {
                // Advances progress and honours cancellation before the query is built; a
                // cancelled token throws here, and the using block then disposes the connection.
                IVEProgressReporterHelper.SetIncrease(Progress);
                this.CancelToken.ThrowIfCancellationRequested();
      // Method-like container types: in the second query, a link counts toward one of these items
      // when its source is the item itself or any descendant of it in the hierarchyid tree, since
      // IsDescendantOf is true for the node itself.
      var methodTypes = new List <VEItemType> { VEItemType.VECLASSE_TYPE_METHOD,
                                                VEItemType.VELANG_SQL_PROCEDURE,
                                                VEItemType.VECLASSE_TYPE_XSS_VARIABLE,
                                                VEItemType.VELANG_SQL_FUNCTION,
                                                VEItemType.VELANG_VBA_FUNCTION,
                                                VEItemType.VELANG_VBS_FUNCTION,
                                                VEItemType.VEJAVA_METHOD,
                                                VEItemType.VELANG_WINDEV_PROCEDURE,
                                                VEItemType.CS_Method,
                                                VEItemType.VELANG_COBOL_METHOD,
                                                VEItemType.VELANG_FORM_METHOD,
                                                VEItemType.VELANG_REPORT_METHOD,
                                                VEItemType.VEWEB_FUNCTION,
                                                VEItemType.DB_Function,
                                                VEItemType.DB_Procedure,
                                                VEItemType.DB_View,
                                                VEItemType.DB_Trigger,
                                                VEItemType.VESQL_INDEX,
                                                VEItemType.VESQL_DEFAULT,
                                                VEItemType.VESQL_RULE,
                                                VEItemType.VeHqlQuery,
                                                VEItemType.VESQL_PACKAGE_PROCEDURE,
                                                VEItemType.VESQL_PACKAGE_FUNCTION};

                // Turns the enum list into comma-separated integer ids, e.g. ids 5 and 12 give
                // "5,12", which is spliced into an SQL IN (...) list.
                string itemMethodType=  string.Join(",", Array.ConvertAll(methodTypes.ToArray(), x => (int)x));

                // Parameter types: in the second query, every returned item must have a direct
                // parent (GetAncestor(1)) of one of these types.
                var ParamsType = new List<VEItemType> { VEItemType.VEJAVASCRIPT_PARAM,
                                                        VEItemType.VEJAVA_PARAM,
                                                        VEItemType.CS_Parameter,
                                                        VEItemType.VEPHP_PARAM,
                                                        VEItemType.VESQL_PARAMETER,
                                                        VEItemType.VESQL_FUNCTION_PARAMETER};

               string itemParamsType = string.Join(",", Array.ConvertAll(ParamsType.ToArray(), x => (int)x));
                 // Types whose links are counted only when the link source is exactly the item,
                 // not one of its descendants; this feeds the second half of the UNION.
                 var dtTypes = new List<VEItemType> { VEItemType.VEJAVASCRIPT_PARAM,
                                                        VEItemType.VEJAVA_PARAM};

                string itemDTypes = string.Join(",", Array.ConvertAll(dtTypes.ToArray(), x => (int)x));
                string sqlCommand = string.Empty;

                // Items whose ParserId contains "VEPBRULE" use a single query in which any level-3
                // item can be a container, with no type list and no parent-type restriction.
                if (!string.IsNullOrEmpty(veitem.ParserId) && veitem.ParserId.Contains("VEPBRULE"))
                {
                    // {0} picks the per-analysis VeItem and VeLink tables, {2} the link type and
                    // {3} the row limit; the destination is bound as @DestinationId, not formatted
                    // in. The inner COUNT becomes the Description column that is later parsed as
                    // an integer.
                    sqlCommand = @"Select DISTINCT Top {3} (VeItem.Id), VeItem.Name, LinksCount.Description as Description, VeItem.SourceCodeExtracted_Id, VeItem.LineNumber, VeItem.StartIndex, VeItem.EndIndex, VeItem.CharPositionInLine, VeItem.VeItemType_Id, VeItem.DatabaseId, VeItem.Fullname, VeItem.SourceCodeId, VeItem.ApplicationId, VeItem.DisplayIcon , VeItem.Level 
FROM [dbo].[VeItem_{0}] as VeItem WITH (NOLOCK)
Inner Join (
SELECT ISNULL(COUNT(VeCont.Id), 0) as Description, VeCont.Id
FROM [dbo].[VeLink_{0}] as VELinks WITH (NOLOCK)
Inner Join [dbo].[VeItem_{0}] as VeCont WITH (NOLOCK) on VeCont.Level = 3 and VELinks.Source_Id.IsDescendantOf(VeCont.Id) = 1 
WHERE VELinks.VeLinkType_Id = '{2}'  
And VELinks.Destination_Id = @DestinationId 
GROUP BY VeCont.Id) LinksCount on VeItem.Id = LinksCount.Id
Order By LinksCount.Description desc";


                    sqlCommand = String.Format(sqlCommand, AnalyseId, veitem.HierarchyId, (int)VELinkType.Counting_CodeRule_Issue, top);
                }
                else
                {
                    // The two halves are joined by UNION, which removes duplicate rows between
                    // them. TOP {3} applies to each half on its own, so up to twice the limit can
                    // come back, and the final ORDER BY sorts the combined rows by count, highest
                    // first.
                    sqlCommand = @"Select DISTINCT Top {3} (VeItem.Id), VeItem.Name, LinksCount.Description as Description, VeItem.SourceCodeExtracted_Id, VeItem.LineNumber, VeItem.StartIndex, VeItem.EndIndex, VeItem.CharPositionInLine, VeItem.VeItemType_Id, VeItem.DatabaseId, VeItem.Fullname, VeItem.SourceCodeId, VeItem.ApplicationId, VeItem.DisplayIcon , VeItem.Level 
FROM [dbo].[VeItem_{0}] as VeItem WITH (NOLOCK)
Inner Join (
SELECT ISNULL(COUNT(VeCont.Id), 0) as Description, VeCont.Id
FROM [dbo].[VeLink_{0}] as VELinks WITH (NOLOCK)
Inner Join [dbo].[VeItem_{0}] as VeCont WITH (NOLOCK) on VeCont.VeItemType_Id IN ({4}) and VELinks.Source_Id.IsDescendantOf(VeCont.Id) = 1 
WHERE VELinks.VeLinkType_Id = '{2}'  
And VELinks.Destination_Id = @DestinationId 
GROUP BY VeCont.Id) LinksCount on VeItem.Id = LinksCount.Id
Inner Join [dbo].[VeItem_{0}] as VeItemParent WITH (NOLOCK) on VeItem.Id.GetAncestor(1) = VeItemParent.Id and VeItemParent.VeItemType_Id In ({5})
UNION
Select DISTINCT Top {3} (VeItem.Id), VeItem.Name, LinksCount.Description as Description, VeItem.SourceCodeExtracted_Id, VeItem.LineNumber, VeItem.StartIndex, VeItem.EndIndex, VeItem.CharPositionInLine, VeItem.VeItemType_Id, VeItem.DatabaseId, VeItem.Fullname, VeItem.SourceCodeId, VeItem.ApplicationId, VeItem.DisplayIcon , VeItem.Level 
FROM [dbo].[VeItem_{0}] as VeItem WITH (NOLOCK)
Inner Join (
SELECT ISNULL(COUNT(VeCont.Id), 0) as Description, VeCont.Id
FROM [dbo].[VeLink_{0}] as VELinks WITH (NOLOCK)
Inner Join [dbo].[VeItem_{0}] as VeCont WITH (NOLOCK) on VeCont.VeItemType_Id IN ({6}) and VeCont.Id = VELinks.Source_Id
WHERE VELinks.VeLinkType_Id = '{2}'  
And VELinks.Destination_Id = @DestinationId 
GROUP BY VeCont.Id) LinksCount on VeItem.Id = LinksCount.Id
Inner Join [dbo].[VeItem_{0}] as VeItemParent WITH (NOLOCK) on VeItem.Id.GetAncestor(1) = VeItemParent.Id and VeItemParent.VeItemType_Id In ({5})
Order By LinksCount.Description desc";

                    // {4} is the method-like type list, {5} the parameter-type list used for the
                    // parent check in both halves, and {6} the exact-source type list.
                    sqlCommand = String.Format(sqlCommand, AnalyseId, veitem.HierarchyId, (int)VELinkType.Counting_CodeRule_Issue, top, itemMethodType, itemParamsType, itemDTypes);
                }
                
                // Second progress step, taken just before the query runs.
                IVEProgressReporterHelper.SetIncrease(Progress);
                // The destination HierarchyId is passed in its string form as the single SQL
                // parameter.
                ItemsUI = this.ExecuteQuery(dbConnection, sqlCommand, false, false, null, new SqlParameter("@DestinationId", Convert.ToString(veitem.HierarchyId)));
                ItemsToReturn.AddRange(ItemsUI);

                // Description holds the raw count, e.g. "7" becomes "7\t Issues" for display.
                ItemsToReturn.ForEach(X => X.DescriptionDisplay = $"{X.Description}\t Issues");
                if (ItemsToReturn.Count > 0)
                {
                    // Because rows arrive sorted by count in descending order, the first item
                    // holds the largest count, e.g. counts 9, 4, 1 give a maximum of 9 for all
                    // three items.
                    VEItemUI veitem1 = ItemsToReturn.First();
                    // Description comes from SQL COUNT, so it parses as an integer.
                    int itemWithMaxIssues = int.Parse(veitem1.Description);
                    var maxValue = itemWithMaxIssues;

                    // The execution-time fields carry the issue count and the shared maximum. Tag
                    // and VeItemMacroOrigin both record the queried item's HierarchyId.
                    ItemsToReturn.ForEach(x =>
                                          {
                                              x.ItemExecutionTime = int.Parse(x.Description);
                                              x.ItemNodeType = ItemNodeType.Normal;
                                              x.MaximumExecutionTime = maxValue;
                                              x.Tag = veitem.HierarchyId;
                                              x.VeItemMacroOrigin = veitem.HierarchyId;
                                              x.LinkType = LinkInfo.CodeRuleThreeLines;
                                          });
                }
            }

            return ItemsToReturn;
        }

        /// <summary>
        /// IncludeExcludeItemByFilterParameter : Check if a codeRuleItem is included or excluded by CodeRuleConfigBase parameters
        /// </summary>
        /// <param name="codeRuleItem"></param>
        /// <param name="parameters"></param>
        /// <returns></returns>
        protected bool IncludeExcludeItemByFilterParameter(VEItemUI codeRuleItem, CodeRuleConfigBase parameters)
        {
            // Starts as true so that if an exception occurs before the final assignment, the item
            // stays included; the exception is only traced.
            var result = true;
            try
            {
                // get the type of issue
                var severityInclude = false;
                VERuleImpactLevel issueSeverity;
                // If the attribute does not parse, issueSeverity keeps default(VERuleImpactLevel),
                // and severityInclude stays false unless that value matches one of the cases
                // below.
                Enum.TryParse(codeRuleItem.GetAttribute(VEAttributeType.VesQL_Rule_ImpactLevel), out issueSeverity);

                // Example: with only ShowMajorIssues set, a Major rule passes this check and a
                // Minor rule fails it.
                switch (issueSeverity)
                {
                    case VERuleImpactLevel.Critical:
                        severityInclude = parameters.ShowCriticalIssues;
                        break;
                    case VERuleImpactLevel.Major:
                        severityInclude = parameters.ShowMajorIssues;
                        break;
                    case VERuleImpactLevel.Minor:
                        severityInclude = parameters.ShowMinorIssues;
                        break;
                    case VERuleImpactLevel.Low:
                        severityInclude = parameters.ShowLowIssues;
                        break;
                    case VERuleImpactLevel.Information:
                        severityInclude = parameters.ShowInformationIssues;
                        break;
                }

                if (!parameters.ShowCriticalIssues && !parameters.ShowMajorIssues && !parameters.ShowMinorIssues && !parameters.ShowLowIssues && !parameters.ShowInformationIssues) // if none severity issue is included, so we include allseverity issues
                {
                    severityInclude = true;
                }

                // get the type of rule
                var typeInclude = false;
                VERuleType ruleType;
                // Same fallback as severity: an unparsed type keeps default(VERuleType) and is
                // excluded unless that value is a listed case.
                Enum.TryParse(codeRuleItem.GetAttribute(VEAttributeType.VesQL_Rule_Type), out ruleType);

                switch (ruleType)
                {
                    case VERuleType.Bug:
                        typeInclude = parameters.ShowBugsIssues;
                        break;
                    case VERuleType.Maintainability:
                        typeInclude = parameters.ShowMaintainabilityIssues;
                        break;
                    case VERuleType.Vulnerability:
                        typeInclude = parameters.ShowSecurityVulnerabilitiesIssues;
                        break;
                    case VERuleType.SecurityWarning:
                        typeInclude = parameters.ShowSecurityWarningsIssues;
                        break;
                    case VERuleType.Metric:
                        typeInclude = parameters.ShowMetricsIssues;
                        break;
                }

                if (!parameters.ShowBugsIssues && !parameters.ShowMaintainabilityIssues && !parameters.ShowSecurityVulnerabilitiesIssues && !parameters.ShowSecurityWarningsIssues && !parameters.ShowMetricsIssues) // if none type issue is included, so we include  alltype issues
                {
                    typeInclude = true;
                }

                // get the status of the rule
                var statusInclude = parameters.CodeRuleResultStatusFilter switch
                {
                    VECodeRuleResultStatusFilter.All => true,
                    VECodeRuleResultStatusFilter.Failed => codeRuleItem.DisplayIcon == VEDisplayIconType.Failed_CodeRule,
                    VECodeRuleResultStatusFilter.Passed => codeRuleItem.DisplayIcon == VEDisplayIconType.Passed_CodeRule,
                };

                // A rule is kept only when it passes severity, type and status together. A status
                // filter value other than All, Failed or Passed has no arm in the switch
                // expression and throws, which lands in the catch with result still true.
                result = severityInclude && typeInclude && statusInclude;
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }

            return result;
        }

        /// <summary>
        /// Builds at most one folder named after the severity, holding that severity's rules that
        /// survive the zero-issue and include/exclude checks; otherwise returns an empty list.
        /// </summary>
        protected List<VEItemUI> ProcessSeverityFilter(VEItemUI veitem, VERuleImpactLevel ruleImpactLevel, CodeRuleConfigBase parameter)
        {
            var codeRulesUIWithSameSeverity = new List<VEItemUI>();
            codeRulesUIWithSameSeverity.AddRange(Engine.Macro.GetCodeRules(veitem, typeof(VERuleImpactLevel), (int)ruleImpactLevel));

            // Description is compared as text, so only a count of exactly "0" is removed.
            if (!parameter.ShowWithZeroIssues)
                codeRulesUIWithSameSeverity.RemoveAll(X => X.Description.Equals("0", StringComparison.InvariantCultureIgnoreCase));

            // The severity flags are checked again here, so with only ShowMajorIssues set, a call
            // for Critical ends up with no rules.
            codeRulesUIWithSameSeverity.RemoveAll(x => !IncludeExcludeItemByFilterParameter(x, parameter));

            if (codeRulesUIWithSameSeverity.Count > 0)
            {
                var veitemUI = new VEItemUI
                {
                    Name = ruleImpactLevel.ToString(),
                    DisplayIcon = GetDisplayIcon(ruleImpactLevel),
                    TemplateOption = VEItemTemplateOptions.None
                };

                // The fetched rule items themselves become children; they are not cloned as in
                // ProcessGroupFilter.
                codeRulesUIWithSameSeverity.ForEach(x => veitemUI.Children.Add(x));

                return new List<VEItemUI>
                {
                    veitemUI
                };
            }
            return new List<VEItemUI>();
        }

        /// <summary>
        /// Maps each severity to its coloured-circle icon; any level not listed falls back to
        /// Folder.
        /// </summary>
        private VEDisplayIconType GetDisplayIcon(VERuleImpactLevel ruleImpactLevel)
        {
            VEDisplayIconType displayIcon = VEDisplayIconType.Folder;
            switch (ruleImpactLevel)
            {
                case VERuleImpactLevel.Critical:
                    displayIcon = VEDisplayIconType.RedCircleBlocker;
                    break;

                case VERuleImpactLevel.Major:
                    displayIcon = VEDisplayIconType.OrangeCircleCritical;
                    break;

                case VERuleImpactLevel.Minor:
                    displayIcon = VEDisplayIconType.YellowCircleMajors;
                    break;

                case VERuleImpactLevel.Low:
                    displayIcon = VEDisplayIconType.BlueCircleMinors;
                    break;

                case VERuleImpactLevel.Information:
                    displayIcon = VEDisplayIconType.GreenCircleInfos;
                    break;
            }
            return displayIcon;
        }

        /// <summary>
        /// Same shape as ProcessSeverityFilter, but rules are fetched and the folder is named by
        /// rule type; the same include/exclude check still applies every filter flag.
        /// </summary>
        protected List<VEItemUI> ProcessTypeFilter(VEItemUI veitem, VERuleType ruleType, CodeRuleConfigBase parameter)
        {
            var codeRulesUIWithSameSeverity = new List<VEItemUI>();
            codeRulesUIWithSameSeverity.AddRange(Engine.Macro.GetCodeRules(veitem, typeof(VERuleType), (int)ruleType));

            if (!parameter.ShowWithZeroIssues)
                codeRulesUIWithSameSeverity.RemoveAll(X => X.Description.Equals("0", StringComparison.InvariantCultureIgnoreCase));

            codeRulesUIWithSameSeverity.RemoveAll(x => !IncludeExcludeItemByFilterParameter(x, parameter));

            if (codeRulesUIWithSameSeverity.Count > 0)
            {
                var veitemUI = new VEItemUI
                {
                    Name = ruleType.ToString(),
                    DisplayIcon = GetDisplayIcon(ruleType),
                    TemplateOption = VEItemTemplateOptions.None
                };

                codeRulesUIWithSameSeverity.ForEach(x => veitemUI.Children.Add(x));

                return new List<VEItemUI>
                {
                    veitemUI
                };
            }
            return new List<VEItemUI>();
        }

        /// <summary>
        /// Fetches rules with no enum type and int.MaxValue, filters them as the other paths do,
        /// then groups them into one folder per key of the code-rule group mapping.
        /// </summary>
        protected List<VEItemUI> ProcessGroupFilter(VEItemUI veitem, CodeRuleConfigBase parameter)
        {
            var codeRulesUIWithSameSeverity = new List<VEItemUI>();
            codeRulesUIWithSameSeverity.AddRange(Engine.Macro.GetCodeRules(veitem, null, int.MaxValue));

            if (!parameter.ShowWithZeroIssues)
                codeRulesUIWithSameSeverity.RemoveAll(X => X.Description.Equals("0", StringComparison.InvariantCultureIgnoreCase));

            codeRulesUIWithSameSeverity.RemoveAll(x => !IncludeExcludeItemByFilterParameter(x, parameter));
            if (codeRulesUIWithSameSeverity.Count > 0)
            {
                var mapping = VECodeRuleGroupHelper.CodeRuleAndGroupMapping;
                // The group mapping is generated through Engine.Projects when it is empty, before
                // the groups are read from it.
                if (mapping.Count == 0)
                {
                    Engine.Projects.GenerateCodeRuleAndGroupMappingV2();
                }
                // Groups are emitted in key order, so folders always appear sorted by group key.
                var mapp = mapping.OrderBy(x => x.Key);
                List<VEItemUI> veitemListUI = new List<VEItemUI>();
                foreach (var item in mapp)
                {
                    VEItemUI veitemUI = new VEItemUI
                    {
                        Name = item.Key.ToString(),
                        DisplayIcon = VECodeRuleGroupHelper.GetDisplayIcon(item.Key.ToString()),
                        TemplateOption = VEItemTemplateOptions.None
                    };

                    codeRulesUIWithSameSeverity.ForEach(x =>
                    {
                        // A rule goes under every group whose list contains its ParserId, so it
                        // can appear in several folders; each placement gets its own CloneTotal
                        // copy, so no single item is attached under two group nodes.
                        if (item.Value.Contains(x.ParserId))
                        {
                            var veitemChild = x.CloneTotal();
                            veitemUI.Children.Add(veitemChild);
                        }
                    });
                    // Groups with no matching rules are left out of the result.
                    if(veitemUI.Children.Count > 0)
                    {
                        veitemListUI.Add(veitemUI);
                    }
                }
                // Returns an empty list when rules survived filtering but none matched any group.
                return veitemListUI;
            }
            return new List<VEItemUI>();
        }

        /// <summary>
        /// Maps each rule type to its blue icon; any type not listed falls back to Folder.
        /// </summary>
        private VEDisplayIconType GetDisplayIcon(VERuleType ruleType)
        {
            VEDisplayIconType displayIcon = VEDisplayIconType.Folder;
            switch (ruleType)
            {
                case VERuleType.Bug:
                    displayIcon = VEDisplayIconType.VesqlBlueBug;
                    break;

                case VERuleType.Maintainability:
                    displayIcon = VEDisplayIconType.VesqlBlueBook;
                    break;

                case VERuleType.Vulnerability:
                    displayIcon = VEDisplayIconType.VesqlBlueVulnerability;
                    break;

                case VERuleType.SecurityWarning:
                    displayIcon = VEDisplayIconType.VesqlBlueWarning;
                    break;

                case VERuleType.Metric:
                    displayIcon = VEDisplayIconType.VesqlBlueMetrics;
                    break;
            }
            return displayIcon;
        }
    }
}
