/*
 * Helpers for the rule engine's code-rule pass over parsed PowerBuilder, PL/SQL and T-SQL items.
 * Index builders key file items, global functions and global declarations by
 * SourceCodeExtractedId, so that later steps can find the item that owns a source file. For each
 * file, rule matches are grouped by the rule that produced them. A group that the rule's own
 * post-processing does not absorb becomes CodeRule links: each link runs from the innermost
 * containing item, the file item or the global schema, to the rule's item. Further helpers cut
 * source text by token offsets, write link batches to the data recorder with progress reporting,
 * and hash normalized SQL text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserV2.Model;
using Talmerex.VisualExpert.VERuleEngine;
using Talmerex.VisualExpert.ParserManagerV2;
using Talmerex.VisualExpert.ParserV2.ParserSerializer;

namespace Talmerex.VisualExpert.VERuleEngine
{
    /// <summary>
    /// Stateless static helper; every member is static and the only shared state is the read-only
    /// character sets used by RemoveSpace.
    /// </summary>
    public class VECodeRuleHelper
    {
        public const string FILEBLOCK = "FILEBLOCK";
        /// <summary>
        /// Grammar rule name that GetParentExpression looks for to find the leading identifier of
        /// an lvalue.
        /// </summary>
        public const string Identifier_name = "identifier_name";
        /// <summary>
        /// Grammar rule name of the trailing member segments that GetParentExpression appends after
        /// the leading identifier.
        /// </summary>
        public const string Identifier_name_ex = "identifier_name_ex";
        /// <summary>
        /// Rule id looked up in the PowerBuilder rule cache when emitting links for global
        /// variables that were never marked processed.
        /// </summary>
        public const string VEPBRULE58 = "VEPBRULE58";
        public const string VEPBRULE81 = "VEPBRULE81";

        /// <summary>
        /// Checks whether the item a dependant link resolves against can be treated as objectType,
        /// and returns that item through pbItem; pbItem stays null whenever the result is false.
        /// </summary>
        public static bool IsDerivable(VEDependantLink link, string objectType, out VEPowerBuilderItem pbItem)
        {
            pbItem = null;

            // In a chain, the previous link's destination Ancestor is the object to test; only the
            // first link of a chain falls back to its own source's Parent.
            if (link.Previous != null)
            {
                // A previous link with no resolved destination breaks the chain, so the type
                // cannot be checked.
                if (link.Previous.Destination == null)
                    return false;

                if (PBTypeSystem.IsDerivable((link.Previous.Destination as VEPowerBuilderItem).Ancestor, objectType))
                {
                    pbItem = (link.Previous.Destination as VEPowerBuilderItem).Ancestor;
                    return true;
                }
            }
            else
            {
                if (link.Source == null)
                    return false;

                if (PBTypeSystem.IsDerivable((link.Source as VEPowerBuilderItem).Parent, objectType))
                {
                    pbItem = (link.Source as VEPowerBuilderItem).Parent;
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Entry point for any link type. Dependant links are routed by their runtime type to the
        /// chain-aware overload; every other link tests the Parent of its source.
        /// </summary>
        public static bool IsDerivable(VEParserLinkBase link, string objectType, out VEPowerBuilderItem pbItem)
        {
            pbItem = null;
            if (link is VEDependantLink)
            {
                return IsDerivable(link as VEDependantLink, objectType, out pbItem);
            }
            else
            {

                if (link.Source == null)
                    return false;

                if (PBTypeSystem.IsDerivable((link.Source as VEPowerBuilderItem).Parent, objectType))
                {
                    pbItem = (link.Source as VEPowerBuilderItem).Parent;
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Builds a SourceCodeExtractedId-to-item index of T-SQL file items. It looks only two
        /// levels deep: TS_Application children of the root, then their direct TS_File children.
        /// Any other child types are skipped.
        /// </summary>
        public static Dictionary<int, VEParserItemBase> GetTSFiles(VEParserItemBase analyzeRootBase)
        {
            Dictionary<int, VEParserItemBase> tsqlFilesItems = new Dictionary<int, VEParserItemBase>();
            List<VEParserItemBase> tsqlProjects = analyzeRootBase.Children.Values.Where(c => c.Type == VEItemType.TS_Application).ToList();

            foreach (VEParserItemBase tsqlProject in tsqlProjects)
            {
                foreach (VEParserItemBase tsqlItem in tsqlProject.Children.Values)
                {
                    if (tsqlItem.Type != VEItemType.TS_File)
                    {
                        continue;
                    }
                    // When two files share a SourceCodeExtractedId, the first one found is kept
                    // and later ones are ignored, so Add never throws on a duplicate.
                    if (!tsqlFilesItems.ContainsKey(tsqlItem.SourceCodeExtractedId))
                        tsqlFilesItems.Add(tsqlItem.SourceCodeExtractedId, tsqlItem);
                }
            }
            return tsqlFilesItems;
        }

        /// <summary>
        /// Returns null rather than throwing when the id has no file; the CreateCodeRuleLinks
        /// fallback chain depends on that null.
        /// </summary>
        private static VEParserItemBase GetTSFileBySourceCode(Dictionary<int, VEParserItemBase> tsqlFilesItems, int sourceCodeExtractedId)
        {
            VEParserItemBase searchedItem;
            tsqlFilesItems.TryGetValue(sourceCodeExtractedId, out searchedItem);
            return searchedItem;
        }

        /// <summary>
        /// Same indexing as GetTSFiles for PL/SQL, except that PL_File items are read directly from
        /// the application's children with no project level in between. The first item for each id
        /// wins.
        /// </summary>
        public static Dictionary<int, VEParserItemBase> GetPLSFiles(VEParserItemBase globalApplication)
        {
            Dictionary<int, VEParserItemBase> plsqlFilesItems = new Dictionary<int, VEParserItemBase>();
            List<VEParserItemBase> plsFiles = globalApplication.Children.Values.Where(c => c.Type == VEItemType.PL_File).ToList();
           
            foreach (VEParserItemBase plssqlItem in plsFiles)
            {
                if (!plsqlFilesItems.ContainsKey(plssqlItem.SourceCodeExtractedId))
                    plsqlFilesItems.Add(plssqlItem.SourceCodeExtractedId, plssqlItem);
            }
            return plsqlFilesItems;
        }

        private static VEParserItemBase GetPLSFileBySourceCode(Dictionary<int, VEParserItemBase> plsqlFilesItems, int sourceCodeExtractedId)
        {
            VEParserItemBase searchedItem;
            plsqlFilesItems.TryGetValue(sourceCodeExtractedId, out searchedItem);
            return searchedItem;
        }

        /// <summary>
        /// Wraps the storage container and, if data.Components has an entry for the id, the
        /// component item for that id; otherwise CurrentComponentItem is left unset.
        /// </summary>
        public static VEPBComponentData GetComponentData(int sourceCodeExtractedId, PowerBuilderStorageDataContainer dataContainer, PowerBuilderParserGlobalData data, PBLinksGlobalResolverExtended resolver)
        {
            VEPBComponentData componentData = new VEPBComponentData();
            componentData.CurrentComponent = dataContainer;

            VEPowerBuilderObjectItem componentItem = null;
            if (data.Components.TryGetValue(sourceCodeExtractedId, out componentItem))
            {
                componentData.CurrentComponentItem = componentItem;
              
            }

            return componentData;
        }

       
        /// <summary>
        /// Null-tolerant wrapper: a missing global data object yields an empty list rather than an
        /// exception.
        /// </summary>
        public static List<VEPowerBuilderObjectItem> GetPowerBuilderGlobalItems(PowerBuilderParserGlobalData pbGlobalData, int sourceCodeExtractedId)
        {
            List<VEPowerBuilderObjectItem> globalFunctions = new List<VEPowerBuilderObjectItem>();
            if (pbGlobalData != null)
            {
                globalFunctions = GetPowerBuilderGlobalItems(pbGlobalData.GlobalFunctions, sourceCodeExtractedId);
            }
            return globalFunctions;
        }

        /// <summary>
        /// Collects global functions defined in one source file. A top-level function is added when
        /// its own id matches. Its overloads are filtered separately, so an overload defined in
        /// this file is returned even when the function it overloads lives elsewhere.
        /// </summary>
        public static List<VEPowerBuilderObjectItem> GetPowerBuilderGlobalItems(Dictionary<string, VEPowerBuilderObjectItem> globalFunctions, int sourceCodeExtractedId)
        {
            List<VEPowerBuilderObjectItem> items = new List<VEPowerBuilderObjectItem>();

            if (globalFunctions == null || globalFunctions.Count == 0)
                return items;

            foreach (VEPowerBuilderObjectItem node in globalFunctions.Values)
            {
                if (node.SourceCodeExtractedId == sourceCodeExtractedId)
                {
                    items.Add(node);
                }

                // Overload entries are typed more broadly, so null entries and entries that are
                // not VEPowerBuilderObjectItem are dropped instead of being cast.
                if (node.Overloads != null)
                {
                    var nodeOverloads = node.Overloads.Where(r => r.SourceCodeExtractedId == sourceCodeExtractedId).ToList();
                    foreach (var nodeOverload in nodeOverloads)
                    {
                        if (nodeOverload == null)
                        {
                            continue;
                        }
                        if (nodeOverload is VEPowerBuilderObjectItem)
                            items.Add((VEPowerBuilderObjectItem)nodeOverload);
                    }
                }
            }
            return items;
        }

        /// <summary>
        /// Groups every global function and overload by SourceCodeExtractedId in one pass, which
        /// avoids calling GetPowerBuilderGlobalItems once per file. It also changes the items it
        /// returns: each one gets its Parent set to the component registered for its file.
        /// </summary>
        public static Dictionary<int, List<VEPowerBuilderObjectItem>> GetPowerBuilderGlobalItemsGroupBySourceCodeExtractedId(PowerBuilderInMemoryDataContainer analyzeDataContainer)
        {
            Dictionary<string, VEPowerBuilderObjectItem> globalFunctions = analyzeDataContainer.GlobalFunctions;
            Dictionary<int, List<VEPowerBuilderObjectItem>> itemsBySourceCodeExtractedId = new Dictionary<int, List<VEPowerBuilderObjectItem>>();
            
            if (globalFunctions == null || globalFunctions.Count == 0)
            {
                return itemsBySourceCodeExtractedId;
            }

            List<VEParserItemBase> items = new List<VEParserItemBase>();
            // Top-level functions and their overloads are flattened into a single list so that one
            // GroupBy covers both.
            items.AddRange(globalFunctions.Values);

            foreach (VEPowerBuilderObjectItem node in globalFunctions.Values)
            {
                if (node.Overloads != null)
                {
                    items.AddRange(node.Overloads);
                }

            }

            var itemGroups = items.GroupBy(g => g.SourceCodeExtractedId);
          
            foreach (var itemGroup in itemGroups)
            {
                List<VEPowerBuilderObjectItem> itemGroupList;
                if (!itemsBySourceCodeExtractedId.TryGetValue(itemGroup.Key, out itemGroupList))
                {
                    itemGroupList = new List<VEPowerBuilderObjectItem>();
                    itemsBySourceCodeExtractedId.Add(itemGroup.Key, itemGroupList);
                }

                VEPowerBuilderObjectItem component = null;
                // TryGetValue leaves component null when no component is registered for the file,
                // and that null is then assigned as Parent in the loop below.
                analyzeDataContainer.Components.TryGetValue(itemGroup.Key, out component);

                foreach (var item in itemGroup)
                {
                    if (item is VEPowerBuilderObjectItem)
                    {
                        var castedItem = item as VEPowerBuilderObjectItem;
                        // This overwrites any Parent the item already had.
                        castedItem.Parent = component;
                        itemGroupList.Add(castedItem);
                    }
                }
            }
            
            return itemsBySourceCodeExtractedId;
        }

        /// <summary>
        /// Splits the flat global-declaration dictionary into one name-to-item dictionary per
        /// SourceCodeExtractedId. For example, declarations from files 3 and 7 become two inner
        /// dictionaries under keys 3 and 7. A name repeated within one file's group would make Add
        /// throw.
        /// </summary>
        public static Dictionary<int, Dictionary<string, VEPowerBuilderObjectItem>> GetGlobalDeclarationsBySourceCodeExtractedId(PowerBuilderInMemoryDataContainer analyzeDataContainer)
        {
            Dictionary<int, Dictionary<string, VEPowerBuilderObjectItem>> globalDeclarationsBySourceCodeExtractedId = new Dictionary<int, Dictionary<string, VEPowerBuilderObjectItem>>();
            var kvpItemGroups = analyzeDataContainer.GlobalDeclarations.GroupBy(g => g.Value.SourceCodeExtractedId);

            Dictionary<string, VEPowerBuilderObjectItem> globalDeclarationGroupDic;

            foreach (var itemGroup in kvpItemGroups)
            {
                if (!globalDeclarationsBySourceCodeExtractedId.TryGetValue(itemGroup.Key, out globalDeclarationGroupDic))
                {
                    globalDeclarationGroupDic = new Dictionary<string, VEPowerBuilderObjectItem>();
                    globalDeclarationsBySourceCodeExtractedId.Add(itemGroup.Key, globalDeclarationGroupDic);
                }

                foreach (var item in itemGroup)
                {
                    globalDeclarationGroupDic.Add(item.Key, item.Value);
                }
            }
            return globalDeclarationsBySourceCodeExtractedId;
        }

        /// <summary>
        /// Cuts the rule's text out of contents, from the start token's StartIndex to the end
        /// token's StopIndex inclusive. A missing token becomes -1, which makes the result null.
        /// </summary>
        public static string GetContent(RuleSet rule, string contents, bool usedTrim = true)
        {
            int endIndex = rule.EndToken != null ? rule.EndToken.StopIndex : -1;
            int startIndex = rule.StartToken != null ? rule.StartToken.StartIndex : -1;
            return GetContent(startIndex, endIndex, contents, usedTrim);

        }

        /// <summary>
        /// Same extraction for a stored location; StartIndex and EndIndex are both inclusive.
        /// </summary>
        public static string GetContent(VELocationInfo locationInfo, string contents, bool usedTrim = true)
        {
            int startIndex = locationInfo.StartIndex;
            int endIndex = locationInfo.EndIndex;

            // Returns null when either index is -1, when the end runs past contents, or when start
            // is after end. Otherwise the slice is passed through TrimByQuotes.
            if (usedTrim)
                return startIndex == -1 ? null : endIndex == -1 ? null : (endIndex + 1 <= contents.Length && startIndex <= endIndex) ? contents.Substring(startIndex, endIndex - startIndex + 1).TrimByQuotes() : null;
            else
                return startIndex == -1 ? null : endIndex == -1 ? null : (endIndex + 1 <= contents.Length && startIndex <= endIndex) ? contents.Substring(startIndex, endIndex - startIndex + 1) : null;

        }

        /// <summary>
        /// Writes one component's rule links through the request's resolver. The secondary progress
        /// bar is set to 2 steps: one step is taken before the store and one after, so a stalled
        /// bar shows the store itself is still running.
        /// </summary>
        public static void StoreCodeRulesLinks(VEPBCodeRuleRequest request, List<VEParserLinkBase> componentLinks)
        {
            PowerBuilderStorageDataContainer dataContainer = new PowerBuilderStorageDataContainer();
            dataContainer.ComponentSourceCodeExtractedId = request.SourceCodeExractedId;
            dataContainer.Links = componentLinks;

            request.Setup.ProgressReporter.Secondary.Title = "PowerBuilder Store Code Rules Data to File ...";
            IVEProgressReporterHelper.SetProgress(request.Setup.ProgressReporter.Secondary, 0, 2);

            IVEProgressReporterHelper.SetIncrease(request.Setup.ProgressReporter.Secondary);

            request.DataRecorder.Resolver.StoreRulesData(dataContainer);
            IVEProgressReporterHelper.SetIncrease(request.Setup.ProgressReporter.Secondary);

            dataContainer = null;
        }

        /// <summary>
        /// Writes resolved code-rule links in one batch per destination file. Nothing happens when
        /// global code rules are disabled or there are no links. Every link must have a non-null
        /// Destination, because the grouping reads its SourceCodeExtractedId.
        /// </summary>
        public static void StoreCodeRulesResolvedLinks(AnalyzeSetup setup, ParserV2.DataRecorder.PowerBuilderDataRecorder dataRecorder, List<VEParserLinkBase> codeRulesResolvedLinks, Dictionary<int, int> destinationWiseLinksFileCounter)
        {
            if (!setup.IsEnabledGlobalCodeRules || codeRulesResolvedLinks == null || codeRulesResolvedLinks.Count == 0)
                return;

            // GroupBy is deferred, so the Count below and the foreach each run the grouping over
            // the list again.
            var srcItemGroups = codeRulesResolvedLinks.GroupBy(r => r.Destination.SourceCodeExtractedId);

            setup.ProgressReporter.Secondary.Title = "PowerBuilder Store Code Rules ResolvedLinks to File ...";
            int groupCount = srcItemGroups.Count();
            IVEProgressReporterHelper.SetProgress(setup.ProgressReporter.Secondary, 0, groupCount);

            foreach (var srcGroup in srcItemGroups)
            {
                // Progress advances before the -1 check, so skipped groups still count and the bar
                // reaches groupCount.
                IVEProgressReporterHelper.SetIncrease(setup.ProgressReporter.Secondary);


                // Links whose destination has id -1 are not tied to a stored source file and are
                // not written.
                if (srcGroup.Key == -1)
                {
                    continue;
                }

                PowerBuilderStorageDataContainer dataContainer = new PowerBuilderStorageDataContainer();
                dataContainer.ComponentSourceCodeExtractedId = srcGroup.Key;
                dataContainer.Links = srcGroup.ToList();
                // Items must be collected before the store call, so the container carries every
                // object its links point at.
                CollectSourceAndDestinationItemsFromLinks(dataContainer);

                // The shared destinationWiseLinksFileCounter is passed to every group's call on
                // the resolver.
                dataRecorder.Resolver.StoreCodeRulesResolvedLinks(dataContainer, destinationWiseLinksFileCounter);
            
                dataContainer = null;
            }
        }

        /// <summary>
        /// Fills container.Items with every distinct PowerBuilder object item that appears as a
        /// source or destination of its links. Ends that are not VEPowerBuilderObjectItem are
        /// ignored.
        /// </summary>
        private static void CollectSourceAndDestinationItemsFromLinks(PowerBuilderStorageDataContainer container)
        {
            if (container.Links == null || container.Links.Count == 0)
                return;

            // The HashSet removes items that are referenced by many links before they reach the
            // ParserId-keyed dictionary.
            HashSet<VEPowerBuilderObjectItem> objectItems = new HashSet<VEPowerBuilderObjectItem>();

            foreach (var link in container.Links)
            {
                if(link.Destination != null)
                if (!objectItems.Contains(link.Destination))
                {
                    var objectItem = link.Destination as VEPowerBuilderObjectItem;

                    if (objectItem != null)
                        objectItems.Add(objectItem);
                }

                if (link.Source != null)
                {
                    if (!objectItems.Contains(link.Source))
                    {
                        var objectItem = link.Source as VEPowerBuilderObjectItem;

                        if (objectItem != null)
                            objectItems.Add(objectItem);
                    }
                }
               
            }

            if (objectItems.Count > 0)
            {
                // Items is created on demand; entries already present under the same ParserId are
                // kept, and the new item is not added.
                if (container.Items == null)
                    container.Items = new VEDictionaryInCaseSensitive<VEPowerBuilderObjectItem>();

                foreach (VEPowerBuilderObjectItem item in objectItems)
                {
                    if (!container.Items.ContainsKey(item.ParserId))
                        container.Items.Add(item.ParserId, item);
                }
            }
        }

        /// <summary>
        /// Core extraction shared by the other GetContent overloads. For example, with contents
        /// "abcdef", start 2 and end 4, the length is 4 - 2 + 1 = 3 and the result is "cde". With
        /// end 6 the check 7 &lt;= 6 fails and the result is null.
        /// </summary>
        public static string GetContent(int startIndex, int endIndex, string contents, bool usedTrim = true)
        {
            if (usedTrim)
                return startIndex == -1 ? null : endIndex == -1 ? null : (endIndex + 1 <= contents.Length && startIndex <= endIndex) ? contents.Substring(startIndex, endIndex - startIndex + 1).TrimByQuotes() : null;
            else
                return startIndex == -1 ? null : endIndex == -1 ? null : (endIndex + 1 <= contents.Length && startIndex <= endIndex) ? contents.Substring(startIndex, endIndex - startIndex + 1) : null;
        }
       
        /// <summary>
        /// Rebuilds the owner path of a member access, leaving out its last segment. With
        /// identifier_name "w_main" and identifier_name_ex children "dw_1" and "text", the result
        /// is "w_main.dw_1". With a single identifier_name_ex child it is just "w_main". The result
        /// is null unless both rule kinds are present among the children.
        /// </summary>
        public static string GetParentExpression(string contents, RuleSet childLvalue_Sub)
        {
            RuleSet childIdentifierName = childLvalue_Sub.Children.FirstOrDefault(c => string.Equals(c.RuleName, Identifier_name));
            List<RuleSet> childIdentifierNameEx = childLvalue_Sub.Children.Where(c => string.Equals(c.RuleName, Identifier_name_ex)).ToList();
            if (childIdentifierName == null)
                return null;

            if (childIdentifierNameEx == null || childIdentifierNameEx.Count == 0)
                return null;

            if (childIdentifierNameEx != null)
            {
                string expression = null;
                int endIndex = 0;
                int startIndex = 0;

                endIndex = childIdentifierName.EndToken != null ? childIdentifierName.EndToken.StopIndex : -1;
                startIndex = childIdentifierName.StartToken != null ? childIdentifierName.StartToken.StartIndex : -1;
                // The leading identifier is trimmed through GetContent and becomes the start of
                // the expression; a null here lets the first non-empty segment take its place.
                expression = GetContent(startIndex, endIndex, contents);

                if (childIdentifierNameEx.Count == 1)
                    return expression;

                // The loop stops one short of the end, which is what leaves the final segment out
                // of the path.
                for (int ind = 0; ind < childIdentifierNameEx.Count - 1; ind++)
                {
                    RuleSet identifierNameEx = childIdentifierNameEx[ind];
                    if (identifierNameEx == null)
                        continue;

                    endIndex = identifierNameEx.EndToken != null ? identifierNameEx.EndToken.StopIndex : -1;
                    startIndex = identifierNameEx.StartToken != null ? identifierNameEx.StartToken.StartIndex : -1;
                    string componentName = GetContent(startIndex, endIndex, contents);

                    // A segment with no extractable text is skipped, so a bad offset never puts an
                    // empty part between dots.
                    if (string.IsNullOrEmpty(componentName))
                        continue;

                    if (string.IsNullOrEmpty(expression))
                    {
                        expression = componentName;
                    }
                    else
                    {
                        expression = expression + "." + componentName;
                    }
                }
                return expression;
            }
            return null;
        }

        /// <summary>
        /// Makes a CodeRule link that copies an existing link, takes its position from the match,
        /// and gets the name linkName-RuleId; for example "L1" and rule "R5" give "L1-R5". The new
        /// link is registered in its destination's Links collection, so Destination must be set by
        /// the time that line runs.
        /// </summary>
        public static void CreateCodeRuleLink(VEParserLinkBase sourceLink, string linkName, SearchMatch matchItem, bool changeDestinationToRuleItem = true)
        {

            VEPlSqlServerLink link = VEPlSqlServerLink.New(sourceLink as VEPlSqlServerLink);
            // The new link's source remains the first link's source
            // link.Source is already the first link's source by new functions above
            link.SetLinkLocationInfo(matchItem);
            link.Name = linkName + "-" + matchItem.RuleId;
            // The destination is switched only when the match carries a rule item; otherwise
            // whatever destination New produced is kept.
            if (changeDestinationToRuleItem && matchItem.ReferencedRule != null && matchItem.ReferencedRule.RuleItem != null)
            {
                // I decided not to take item in source reference but link's destination value to find the source
                // Because we will find source file with destination value not with link's source
                link.Destination = matchItem.ReferencedRule.RuleItem;
            }
            link.TypeOfLink = VELinkType.CodeRule;
            link.Destination.Links.Add(link);
        }

        /// <summary>
        /// Makes a CodeRule link from a container item for one rule match, named itemName-RuleId
        /// and placed at the match's location. A null item or match produces nothing. The link is
        /// stored only by being added to its destination's Links.
        /// </summary>
        public static void CreateCodeRuleLink(VEParserItemBase item, SearchMatch matchItem, bool changeDestinationToRuleItem = true)
        {
            if (item == null || matchItem == null)
                return;
            
            string linkName = item.Name + "-" + matchItem.RuleId;
            VEPlSqlServerLink link = VEPlSqlServerLink.New(matchItem.SourceCodeExtractedId, linkName, item);
            
            link.SetLinkLocationInfo(matchItem);

            if (changeDestinationToRuleItem && matchItem.ReferencedRule != null && matchItem.ReferencedRule.RuleItem != null)
            {
                // I decided not to take item in source reference but link's destination value to find the source
                // Because we will find source file with destination value not with link's source
                link.Destination = matchItem.ReferencedRule.RuleItem;
            }

            link.TypeOfLink = VELinkType.CodeRule;
            link.Destination.Links.Add(link);
        }
       
        /// <summary>
        /// Every global variable that is still not marked IsProcessed when this runs gets one
        /// CodeRule link to the VEPBRULE58 rule item. The link keeps the variable's source
        /// location. All links are sent to the data recorder as one batch.
        /// </summary>
        public static void CreateAndStoreUnUsedGlobalVariableCodeRuleLinks(VEPBCodeRuleRequest codeRuleRequest)
        {
            // The rule is looked up in the PowerBuilder rule set.
            VERule rule = VERulesCache.FindRuleByRuleId(VELanguage.PowerBuilder, VECodeRuleHelper.VEPBRULE58);
            // No rules found.
            if (rule == null)
                return;

            List<VEParserLinkBase> links = new List<VEParserLinkBase>();
            foreach (var globalVariable in codeRuleRequest.GlobalVariables)
            {
                if (globalVariable.Value.IsProcessed)
                {
                    continue;
                }
                var globalVariableItem = globalVariable.Key;
                // Write rule control into link
                string linkName = globalVariableItem.Name + "-" + VECodeRuleHelper.VEPBRULE58;

                VEPowerBuilderLink link = VEPowerBuilderLink.New(globalVariableItem.SourceCodeExtractedId, globalVariableItem, linkName) as VEPowerBuilderLink;
                globalVariableItem.CopyLocationTo(link);
                // Destination is the rule's item, which may be null; the hierarchy ids are copied
                // only from ends that are present.
                link.Destination = rule.RuleItem;
                link.TypeOfLink = VELinkType.CodeRule;
                if (link.Destination != null)
                {
                    link.DestinationHierarchyId = link.Destination.HierarchyId;
                }

                if (link.Source != null)
                {
                    link.SourceHierarchyId = link.Source.HierarchyId;
                }
                links.Add(link);
            }

            // Nothing is recorded when every variable was processed, so no empty container is
            // sent.
            if (links.Count > 0)
            {
                PowerBuilderStorageDataContainer container = new PowerBuilderStorageDataContainer();
                container.Links = links;
                codeRuleRequest.DataRecorder.RecordRulesLinks(container);
                container = null;
            }
        }

        /// <summary>
        /// Turns PL/SQL rule matches, keyed by source file id, into CodeRule links. Matches are
        /// grouped by rule. Groups the rule's own post-processing accepts produce no links. For
        /// every other match the link source is, in order of preference, the containing
        /// declaration, the file item, or the global schema. The progress total is failResultCount,
        /// so it should equal the number of matches across all files.
        /// </summary>
        public static void CreateCodeRuleLinks(AnalyzeSetup setup, int failResultCount, Dictionary<int, List<SearchMatch>> failResults, PlSqlParserGlobalData data, bool changeDestinationToRuleItem = true)
        {
            if (failResults.Count == 0)
                return;

            // Per-file declaration lists sorted by StartIndex, built once for all files and handed
            // to the container finder and to post-processing.
            Dictionary<int, List<VESqlServerItem>> itemsBySourceCodeExtracteds = data.GlobalDeclarations.Values.GroupBy(g => g.SourceCodeExtractedId).ToDictionary(x => x.Key, x => x.OrderBy(s => s.StartIndex).ToList());
            List<VEParserLinkBase> allLinksOfTheProject = data.GetAllItemsLinks();

            setup.ProgressReporter.Secondary.Title = "Creating PLSQL Code Rules Links ...";
            IVEProgressReporterHelper.SetProgress(setup.ProgressReporter.Secondary, 0, failResultCount);

            foreach (KeyValuePair<int, List<SearchMatch>> failResult in failResults)
            {
                // Cancellation is checked once per file and again once per match, so a long file
                // can be stopped partway through.
                setup.TasksCancellationToken.ThrowIfCancellationRequested();

                // A new finder for each file; FillIfEmpty loads it with that file's declarations
                // only on first use.
                VEPLSQLCodeRuleContainerFinder codeRuleContainerFinder = new VEPLSQLCodeRuleContainerFinder();
                // GroupBy accepts a null ReferencedRule as a key. Matches in that group always
                // reach link creation, because PostProcessRule returns false for a null rule.
                var itemsByReferenceRule = failResult.Value.GroupBy(r => r.ReferencedRule).Select(x => new { Key = x.Key, Value = x.ToList() }).ToList();
                List<VESqlServerItem> items;
                // Files with no global declarations skip the finder entirely and go straight to
                // the file or schema fallback.
                bool isNotEmptyItem = itemsBySourceCodeExtracteds.TryGetValue(failResult.Key, out items);
                VEParserItemBase item = null;

                foreach (var ruleGroup in itemsByReferenceRule)
                {
                    if (!VECodeRuleHelper.PostProcessRule(ruleGroup.Key, ruleGroup.Value, items, allLinksOfTheProject))
                    {
                        foreach (SearchMatch matchItem in ruleGroup.Value)
                        {
                            IVEProgressReporterHelper.SetIncrease(setup.ProgressReporter.Secondary);
                            setup.TasksCancellationToken.ThrowIfCancellationRequested();

                            if (isNotEmptyItem)
                            {
                                codeRuleContainerFinder.FillIfEmpty(items);
                                item = codeRuleContainerFinder.GetContainerItem(matchItem);
                            }

                            if (item == null)
                            {
                                item = GetPLSFileBySourceCode(data.AllSourceCodeFileItems,failResult.Key);
                                if (item == null)
                                {
                                    item = data.GlobalSchema;
                                }
                            }

                            CreateCodeRuleLink(item, matchItem, changeDestinationToRuleItem);
                        }
                    }
                    else
                    {
                        // Matches handled by post-processing still advance progress, by the size
                        // of the whole group at once.
                        IVEProgressReporterHelper.SetIncrease(setup.ProgressReporter.Secondary, ruleGroup.Value.Count);
                        setup.TasksCancellationToken.ThrowIfCancellationRequested();
                    }
                }
            }
        }


        /// <summary>
        /// T-SQL version of the PL/SQL overload, with the same grouping, post-processing and
        /// fallback order. The file items come from the caller's tsqlFiles index, usually built by
        /// GetTSFiles, instead of from the parser data.
        /// </summary>
        public static void CreateCodeRuleLinks(AnalyzeSetup setup, int failResultCount, Dictionary<int, List<SearchMatch>> failResults, SqlServerParserGlobalData data, Dictionary<int, VEParserItemBase> tsqlFiles, bool changeDestinationToRuleItem = true)
        {
            if (failResults.Count == 0)
                return;
            Dictionary<int, List<VESqlServerItem>> itemsBySourceCodeExtracteds = data.GlobalDeclarations.Values.GroupBy(g => g.SourceCodeExtractedId).ToDictionary(x => x.Key, x => x.OrderBy(s => s.StartIndex).ToList());
            List<VEParserLinkBase> allLinksOfTheProject = data.GetAllItemsLinks();

            setup.ProgressReporter.Secondary.Title = "Creating TSQL Code Rules Links ...";
            IVEProgressReporterHelper.SetProgress(setup.ProgressReporter.Secondary, 0, failResultCount);

            foreach (KeyValuePair<int, List<SearchMatch>> failResult in failResults)
            {
                setup.TasksCancellationToken.ThrowIfCancellationRequested();

                List<VESqlServerItem> items;
                bool isNotEmptyItem = itemsBySourceCodeExtracteds.TryGetValue(failResult.Key, out items);

                VEParserItemBase item = null;
                VETSQLCodeRuleContainerFinder codeRuleContainerFinder = new VETSQLCodeRuleContainerFinder();
                var itemsByReferenceRule = failResult.Value.GroupBy(r => r.ReferencedRule).Select(x => new { Key = x.Key, Value = x.ToList() }).ToList();

                foreach (var ruleGroup in itemsByReferenceRule)
                {
                    if (!PostProcessRule(ruleGroup.Key, ruleGroup.Value, items, allLinksOfTheProject))
                    {
                        foreach (SearchMatch matchItem in ruleGroup.Value)
                        {
                            IVEProgressReporterHelper.SetIncrease(setup.ProgressReporter.Secondary);
                            setup.TasksCancellationToken.ThrowIfCancellationRequested();

                            if (isNotEmptyItem)
                            {
                                codeRuleContainerFinder.FillIfEmpty(items);
                                item = codeRuleContainerFinder.GetContainerItem(matchItem);
                            }

                            if (item == null)
                            {
                                item = GetTSFileBySourceCode(tsqlFiles, failResult.Key);
                                if (item == null)
                                { 
                                    item = data.GlobalSchema; 
                                }
                            }

                            CreateCodeRuleLink(item, matchItem, changeDestinationToRuleItem);
                        }
                    }
                    else
                    {
                        IVEProgressReporterHelper.SetIncrease(setup.ProgressReporter.Secondary, ruleGroup.Value.Count);
                        setup.TasksCancellationToken.ThrowIfCancellationRequested();
                    }
                }
            }
        }

        private static VEParserItemBase GetContainerItem(List<VESqlServerItem> items, SearchMatch failResult)
        {
            VEParserItemBase containerItem = null;
            foreach (VESqlServerItem item in items)
            {
                if (containerItem == null && item.Type == VEItemType.TS_File && string.Equals(item.Name, VECodeRuleHelper.FILEBLOCK, StringComparison.OrdinalIgnoreCase))
                {
                    containerItem = item;
                    continue;
                }

                if (item.StartIndex <= failResult.StartIndex && item.EndIndex >= failResult.EndIndex)
                {
                    if (containerItem == null)
                        containerItem = item;
                    else
                    {
                        if (item.StartIndex > containerItem.StartIndex && item.EndIndex < containerItem.EndIndex)
                        {
                            containerItem = item;
                        }
                    }
                }
            }
            return containerItem;
        }

        /// <summary>
        /// Lets a rule handle its whole group of matches, given the file's declarations and every
        /// link in the project. A true result means the caller creates no links for those matches.
        /// A null rule gives false.
        /// </summary>
        public static bool PostProcessRule(VERule referencedRule, List<SearchMatch> matchItems, List<VESqlServerItem> foundItems, List<VEParserLinkBase> allLinks)
        {
            if (referencedRule == null)
                return false;
            return referencedRule.PostProcess(new VERulePostProcessingData(matchItems, foundItems, allLinks));
        }

        /// <summary>
        /// Whitespace characters that RemoveSpace drops when they are outside quotes.
        /// </summary>
        private static readonly char[] TrimChars = new char[] { ' ', '\r', '\n', '\t' };
        private static readonly HashSet<char> CharsToRemove = new HashSet<char>(TrimChars);
        /// <summary>
        /// Quote delimiters that start and end the stretches RemoveSpace leaves untouched.
        /// </summary>
        private static readonly char[] QuotedChars = new char[] { '\'', '"' };
        private static readonly HashSet<char> CheckQuotedChars = new HashSet<char>(TrimChars);

        /// <summary>
        /// Hashes SQL text for comparison. Single-line input is only trimmed at its ends, while
        /// input containing Environment.NewLine goes through TrimString instead. Blank input gives
        /// null, and a null sqlString throws at Trim. Unless caseSensitive is set, the text is
        /// upper-cased first, so "select 1" and "SELECT 1" produce the same hash.
        /// </summary>
        public static string CreateHashFromString(string sqlString, bool caseSensitive = false)
        {
            string result = sqlString.Trim();
            if (sqlString.Contains(Environment.NewLine))
            {
                result = TrimString(sqlString);
            }

            if (string.IsNullOrEmpty(result))
                return null;
            else if (caseSensitive)
            {
                return VEHashManager.Instance.Compute(result);
            }
            else
            {
                return VEHashManager.Instance.Compute(result.ToUpper());
            }
        }

        /// <summary>
        /// Hashes SQL text after RemoveSpace, so "a = 1" and "a=1" produce the same hash. Null or
        /// empty input, or a result that ends up empty, gives null.
        /// </summary>
        public static string RemoveSpaceAndCreateHash(string sqlString, bool caseSensitive = false)
        {
            string result = RemoveSpace(sqlString);

            if (string.IsNullOrEmpty(result))
                return null;
            else if (caseSensitive)
            {
                return VEHashManager.Instance.Compute(result);
            }
            else
            {
                return VEHashManager.Instance.Compute(result.ToUpper());
            }
        }

        /// <summary>
        /// Null or empty input gives null; anything else is normalized by the PL/SQL performance
        /// manager's preparation routine.
        /// </summary>
        public static string TrimString(string sqlString)
        {
            if (string.IsNullOrEmpty(sqlString))
                return null;

            return VEPLSQLPerformanceManager.PreparePLSqlString(sqlString);
        }

        /// <summary>
        /// Drops every whitespace character outside quoted stretches and copies quoted stretches
        /// unchanged. For example, "a = 'x y'" becomes "a='x y'".
        /// </summary>
        public static string RemoveSpace(string sqlString)
        {
            if (string.IsNullOrEmpty(sqlString))
                return null;

            StringBuilder stringBuilder = new StringBuilder(sqlString.Length);
            bool quoted = false;
            char quotedChar = '\0';
            for (int i = 0; i < sqlString.Length; i++)
            {
                char c = sqlString[i];
                // An opening quote records which character opened the stretch. Only that same
                // character closes it, so in "'it\"s'" the double quote is kept as text.
                if (QuotedChars.Contains(c))
                {
                    if (quoted)
                    {
                        if (quotedChar == c)
                        {
                            quoted = false;
                        }
                    }
                    else
                    {
                        quoted = true;
                        quotedChar = c;
                    }
                }

                // The quote characters themselves are always kept: the opening one is appended
                // because quoted was just set to true, and the closing one because it is not
                // whitespace.
                if (quoted)
                {
                    stringBuilder.Append(sqlString[i]);
                }
                else
                {
                    if (!CharsToRemove.Contains(c))
                    {
                        stringBuilder.Append(sqlString[i]);
                    }
                }
            }

            return stringBuilder.ToString();
        }
    }
}
