/*
 * Selects rules and fixes up the items that rules produce. FilterRules keeps the rules whose
 * codes, read through GetAttributeValue, appear under a root node. SetHierarchyId gives the items
 * in a rule's component data slash-separated ids that continue each owner's numbering through
 * ReadLastLevelFromHierarchyId. The other members parse a semicolon-separated schema and link
 * string, test rule or component data for null or DataWindow, copy start, end, line and column
 * values onto links, and turn ANTLR tokens into RuleToken values.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using static Talmerex.VisualExpert.Common.Model.OracleSetup;
using Talmerex.VisualExpert.ParserV2.Model;


namespace Talmerex.VisualExpert.VERuleEngine
{
    public static class VERulesExtensions
    {
        /// <summary>
        /// With a non-empty root, a rule is kept when a child's CodeRuleUniqueID is a key of
        /// rulesDictionary and the rule's VELanguage equals language; results come in the order the
        /// children are enumerated.
        /// </summary>
        public static List<VERule> FilterRules(this Dictionary<string, VERule> rulesDictionary, VEParserItemBase codeRuleRootNode, VELanguage language)
        {
            // No language check happens on this path, so rules of every language are returned.
            if (codeRuleRootNode == null || codeRuleRootNode.Children.Count == 0)
                return rulesDictionary.Values.ToList();//According to the requirement if the user doesnot select any rules then the code will be scanned with all the rules
            List<VERule> loadedRules = new List<VERule>();
            foreach (VEParserItemBase childItem in codeRuleRootNode.Children.Values)
            {
                // A child whose attribute is missing or empty is skipped. A code that is not in
                // the dictionary, or that belongs to another language, is dropped without error.
                string ruleCode = childItem.GetAttributeValue(VEAttributeType.CodeRuleUniqueID);
                if (string.IsNullOrEmpty(ruleCode))
                    continue;
                VERule rule;
                if (rulesDictionary.TryGetValue(ruleCode, out rule))
                    if (rule.VELanguage == language)
                    {
                        // Two children with the same code make the rule appear twice in the
                        // result.
                        rule.RuleItem = childItem;
                        loadedRules.Add(rule);
                    }
            }
            return loadedRules;
        }

        /// <summary>
        /// Returns the Value of the first attribute whose AttributeType matches, or null when there
        /// are no attributes or none match. A found attribute may still carry a null or empty
        /// Value, which FilterRules treats as missing.
        /// </summary>
        public static string GetAttributeValue(this VEParserItemBase rule, VEAttributeType attributeType)
        {
            if (rule.Attributes == null || rule.Attributes.Count == 0)
                return null;
            VEParserAttributeBase attribute = rule.Attributes.FirstOrDefault(attr => attr.AttributeType == attributeType);
            if (attribute == null)
                return null;
            return attribute.Value;
        }

        /// <summary>
        /// Returns without changes when ComponentData is null or has no items. Otherwise every item
        /// that has an owner ends with Parent null and a new HierarchyId under that owner.
        /// </summary>
        public static void SetHierarchyId(this VEPBRuleData ruleData)
        {
            if (ruleData.ComponentData == null)
                return;
            if (ruleData.ComponentData.ComponentItems.Count == 0)
                return;
            VEPowerBuilderObjectItem currentComponentItem = ruleData.ComponentData.CurrentComponentItem;
            //Currently the hierarchyId of all nodes will be NULL. Lets bring some sense into it
            //Two step process.
            //First Find all the nodes whose parent is the current component of the rule and set the parent to null. 
            //Also dictionary will be computed by grouping any common parent together
            Dictionary<VEPowerBuilderObjectItem, List<VEPowerBuilderObjectItem>> itemsCreatedByRuleByOwner = new Dictionary<VEPowerBuilderObjectItem, List<VEPowerBuilderObjectItem>>();
            foreach (VEPowerBuilderObjectItem item in ruleData.ComponentData.ComponentItems)
            {
                VEPowerBuilderObjectItem currentCheckParent;
                if (item.Parent == null)
                {
                    // An item with no Parent, when the component has no current item, has no
                    // owner; it is left untouched and gets no id.
                    if (currentComponentItem == null)
                        continue;
                    else
                        currentCheckParent = currentComponentItem;
                }
                else
                    currentCheckParent = item.Parent as VEPowerBuilderObjectItem;
                List<VEPowerBuilderObjectItem> objectsByParents;
                if (!itemsCreatedByRuleByOwner.TryGetValue(currentCheckParent , out objectsByParents))
                {
                    objectsByParents = new List<VEPowerBuilderObjectItem>();
                    itemsCreatedByRuleByOwner.Add(currentCheckParent, objectsByParents);
                }
                objectsByParents.Add(item);
                item.Parent = null;
            }
            //Now that we have grouped it by Parent, we need to find the MaxId of all existing children 
            //of the parent item, and allocate a new Id to all the new items create.
            //Important step: we dont need to clone the HierarchyId of the parent item as the processing 
            //will be done from Highest node(DataWindow) to the lowest node, which means that the parents
            //are already reassigned.
            int maxLevelId = -1;
            // The counter is reset per owner, so each owner's new ids follow its own children; for
            // example, if an owner's children end at 2 and it gets two new items, they become 3 and
            // 4.
            foreach (KeyValuePair<VEPowerBuilderObjectItem, List<VEPowerBuilderObjectItem>> itemInfo in itemsCreatedByRuleByOwner)
            {
                maxLevelId = -1;
                // A child whose HierarchyId is missing or does not end in a number reads as -1 and
                // cannot raise the maximum, so an owner with no numbered children starts its new
                // items at 0.
                foreach (VEParserItemBase itemChild in itemInfo.Key.Children.Values)
                {
                    int testId = ReadLastLevelFromHierarchyId(itemChild.HierarchyId);
                    if (testId > maxLevelId)
                        maxLevelId = testId;
                }
                foreach (VEPowerBuilderObjectItem itemChild in itemInfo.Value)
                {
                    maxLevelId += 1;
                    // The owner's id is used as a prefix with no separator added, so it must end
                    // with '/': owner "/0/3/" gives its new item "/0/3/3/" after a last child
                    // "/0/3/2/".
                    itemChild.HierarchyId = itemInfo.Key.HierarchyId + maxLevelId.ToString() + "/";
                }
            }
        }

        /// <summary>
        /// Takes the last non-empty segment between slashes and parses it as an int, so "/0/3/7/"
        /// gives 7. Null, empty or slash-only input, or a non-numeric last segment as in "/0/x/",
        /// gives -1.
        /// </summary>
        public static int ReadLastLevelFromHierarchyId(this string hierarchyId)
        {
            if (string.IsNullOrEmpty(hierarchyId))
                return -1;
            string[] strValues = hierarchyId.Split(new char[] { '/' }, StringSplitOptions.RemoveEmptyEntries);
            if (strValues.Length == 0)
                return -1;
            string strValue = strValues.LastOrDefault();
            if (strValue == null)
                return -1;
            int value;
            if (!int.TryParse(strValue, out value))
                return -1;
            return value;
        }

        /// <summary>
        /// Counts the non-empty segments between slashes, numeric or not, so "/0/3/7/" and "0/3/7"
        /// both give 3; null, empty or slash-only input gives -1 rather than 0.
        /// </summary>
        public static int GetLevelFromHierarchyId(this string hierarchyId)
        {
            if (string.IsNullOrEmpty(hierarchyId))
                return -1;
            string[] strValues = hierarchyId.Split(new char[] { '/' }, StringSplitOptions.RemoveEmptyEntries);
            if (strValues.Length == 0)
                return -1;
            return strValues.Length;
        }

        /// <summary>
        /// Missing data or a missing current item counts as a DataWindow; any other item type gives
        /// false.
        /// </summary>
        public static bool IsNullOrDataWindow(this VEPBComponentData data)
        {
            if (data == null)
                return true;
            if (data.CurrentComponentItem == null)
                return true;

            return data.CurrentComponentItem.Type == VEItemType.PBDataWindow;
        }

        // If datawindow object is null refers the DataWindowParserGrammar if grammar type also null indicates pb parser

        public static bool IsNullOrDataWindow(this VEPBRuleData data)
        {

            // This overload checks the grammar Type of ASTBuilder, not the component's current
            // item.
            if (data == null)
                return true;
            if (data.ASTBuilder == null)
                return true;
            return (data.ASTBuilder.Type == VEGrammarType.PowerBuilderDataWindow);
        }

        public static void SetLinkLocationInfo(this VEPlSqlServerLink link, SearchMatch matchItem)
        {
            if (link == null)
                return;
            link.StartIndex = matchItem.StartIndex;
            link.EndIndex = matchItem.EndIndex;
            link.LineNumber = matchItem.LineNumber;
            link.CharPositionInLine = matchItem.CharPositionInLine;
        }

        /// <summary>
        /// Unlike SetLinkLocationInfo, neither CopyLocationTo overload checks for a null link, so
        /// targetLink must not be null.
        /// </summary>
        public static void CopyLocationTo(this VEParserItemBase source, VEPowerBuilderLink targetLink)
        {
            targetLink.StartIndex = source.StartIndex;
            targetLink.EndIndex = source.EndIndex;
            targetLink.LineNumber = source.LineNumber;
            targetLink.CharPositionInLine = source.CharPositionInLine;
        }

        public static void CopyLocationTo(this SearchMatch source, VEPowerBuilderLink targetLink)
        {
            targetLink.StartIndex = source.StartIndex;
            targetLink.EndIndex = source.EndIndex;
            targetLink.LineNumber = source.LineNumber;
            targetLink.CharPositionInLine = source.CharPositionInLine;
        }
        private static readonly char[] SemicolonSplitter = new char[] { ';' };
        private static readonly char[] EqualToSplitter = new char[] { '=' };

        public static Dictionary<string, OracleDatabaseLink> ParseDatabaseLinks(this string plsqlSchmeDetails, out string schema)
        {
            if (string.IsNullOrWhiteSpace(plsqlSchmeDetails))
            {
                schema = string.Empty;
                return new Dictionary<string, OracleDatabaseLink>();
            }
            string detailsString = plsqlSchmeDetails.Trim();
            string[] details = detailsString.Split(SemicolonSplitter, StringSplitOptions.RemoveEmptyEntries);
            // null means no schema has been seen yet; it becomes an empty string before returning
            // if none is found.
            schema = null;
            Dictionary<string, OracleDatabaseLink> linkMap = new Dictionary<string, OracleDatabaseLink>();
            try
            {
                for (int i = 0; i < details.Length; i++)
                {
                    string item = details[i].Trim();
                    if (string.IsNullOrEmpty(item))
                    {
                        continue;
                    }
                    else if (item.StartsWith("@"))
                    {
                        //Database link information
                        if (item.Length > 1)
                        {
                            string nameValueInfo = item.Substring(1);
                            // Empty parts are dropped, so "@A==B" splits into two parts and is
                            // stored as link A with value B, while "@=X" leaves one part and adds
                            // nothing.
                            string[] nameValue = nameValueInfo.Split(EqualToSplitter, StringSplitOptions.RemoveEmptyEntries);
                            // With three parts the middle one must be DB, in any case; otherwise,
                            // as with one part or more than three, the segment is ignored.
                            if (nameValue.Length == 3)
                            {
                                //Case for @NAME=DB=schema.name
                                if (nameValue[1].Trim().Equals("DB", StringComparison.OrdinalIgnoreCase))
                                {
                                    linkMap[nameValue[0].Trim()] = new OracleDatabaseLink(nameValue[2].Trim(), true);
                                }
                            }
                            else if (nameValue.Length == 2)
                            {
                                //Case for @NAME=schema.name
                                string nameValueKey = nameValue[0].Trim();
                                linkMap[nameValueKey] = new OracleDatabaseLink(nameValue[1].Trim(), false);
                            }
                        }
                    }
                    else
                    {
                        //Schema information
                        if (schema == null)
                            schema = item;
                    }
                }
            }
            catch { }
            // Because the catch above discards any exception, a failure partway still returns the
            // links and schema read up to that point.
            if (schema == null)
                schema = string.Empty;
            return linkMap;
        }

        /// <summary>
        /// A null token gives a default RuleToken. Otherwise StartIndex and StopIndex, which are
        /// inclusive character offsets, plus ANTLR's 1-based Line and 0-based CharPositionInLine,
        /// are passed on unchanged.
        /// </summary>
        public static RuleToken To(this Antlr.Runtime.IToken antlrToken)
        {
            if (antlrToken == null)
                return new RuleToken();
            return new RuleToken(antlrToken.StartIndex, antlrToken.StopIndex,
                antlrToken.Line, antlrToken.CharPositionInLine);
        }

        public static RuleToken Clone(this RuleToken oldToken)
        {
            return oldToken;
        }
    }
}
