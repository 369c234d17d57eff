/*
 * Attaches runtime performance statistics to PL/SQL parser items and rolls them up through nesting
 * and calls. StoreSQLStatements saves a file's full text under its extract id.
 * ProcessSQLStatements later reloads that text, cuts out each eligible statement by index,
 * substitutes variable values, hashes the normalized text and, when the hash matches the loaded
 * performance SQL, sets performance attributes on the item. SetPerformanceStatistics then gives
 * each eligible item a figure built from its own attributes, its eligible children and the
 * routines its links resolve to, using caches and a cycle guard. The static
 * IsPLSQLPerformanceDataFound flag gates both entry points.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.ParserV2.Model;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.ParserV2;
using System.Text.RegularExpressions;
using Talmerex.VisualExpert.ParserV2.PLSQL.Extensions;

namespace Talmerex.VisualExpert.ParserManagerV2
{
    public class VEPLSQLStatementPerformanceProcessor : VESQLStatementPerformanceProcessorBase
    {
        /// <summary>
        /// Gate for StoreSQLStatements and ProcessSQLStatements: while it is false, both return at
        /// once without touching storage or items. It starts false, and CleanupPerformanceData sets
        /// it back to false.
        /// </summary>
        internal static bool IsPLSQLPerformanceDataFound { get; set; }

        static VEPLSQLStatementPerformanceProcessor()
        {
            IsPLSQLPerformanceDataFound = false;
        }
        /// <summary>
        /// Clears the PL/SQL performance data held by VEPLSQLPerformanceManager and turns
        /// processing off until the flag is set again.
        /// </summary>
        internal static void CleanupPerformanceData()
        {
            VEPLSQLPerformanceManager.CleanupPLSQLData();
            IsPLSQLPerformanceDataFound = false;
        }

        /// <summary>
        /// Saves the whole source text of one extract so that ProcessSQLStatements can later slice
        /// statement text out of it by character index. Nothing is written when the flag is off,
        /// when items is null, or when no item passes IsEligible, so files without routines,
        /// cursors or SQL statements leave no stored file.
        /// </summary>
        internal static void StoreSQLStatements(AnalyzeSetup setup, Dictionary<string, VESqlServerItem> items, string contents, int sourceCodeExtractedId)
        {
            if (!IsPLSQLPerformanceDataFound)
                return;

            if (items == null)
                return;

            // The loop stops at the first eligible item, because only the existence of one
            // matters, not how many there are.
            bool atLeastOneItemEligible = false;
            foreach (VESqlServerItem item in items.Values)
            {
                if (!IsEligible(item))
                    continue;

                atLeastOneItemEligible = true;
                break;
            }

            if (!atLeastOneItemEligible)
                return;

            // Only Contents is set. The id that names the file is passed separately to WriteSQL,
            // and it must equal the items' SourceCodeExtractedId for the later ReadSQL to find the
            // file.
            var sqlStatements = new VESQLFileStatements();
            sqlStatements.Contents = contents;
            VESQLPerformanceDataStorageHelper.WriteSQL(setup, sourceCodeExtractedId, sqlStatements);
        }
        /// <summary>
        /// Matches each eligible statement to the loaded performance data by text hash, then rolls
        /// the statistics up. The items dictionary is modified: each child from
        /// allSourceItemChildren whose ParserId is not already a key is added, so the first entry
        /// for a ParserId wins and duplicates are ignored.
        /// </summary>
        internal static void ProcessSQLStatements(AnalyzeSetup setup, Dictionary<string, VEParserItemBase> items, Dictionary<string, VEParserItemBase> allSourceItemChildren, PLSQLSQLLinksResolver SQLResolver)
        {
            if (!IsPLSQLPerformanceDataFound)
                return;

            foreach (var child in allSourceItemChildren)
            {
                if (!items.ContainsKey(child.Value.ParserId))
                    items.Add(child.Value.ParserId, child.Value);
            }

            // Eligible items are grouped by extract id so each stored source file is deserialized
            // only once. totalItems is the sum of the group sizes and sets the range of the
            // progress bar.
            Dictionary<int, VEDMLStatementGroup> groupedItems = GetDMLStatementsItemsGroupBySourceCodeExtractedID(items);
            int totalItems = GetTotalItems(groupedItems);

            // Loop on each source code file
            setup.ProgressReporter.Secondary.Title = "Recording performance data ...";
            setup.ProgressReporter.Secondary.SetProgress(0, totalItems);
            var performanceStateCollectedItems = new Dictionary<VESqlServerItem, VEPerformanceItem>();

            foreach (KeyValuePair<int, VEDMLStatementGroup> groupedItem in groupedItems)
            {
                setup.TasksCancellationToken.ThrowIfCancellationRequested();

                VESQLFileStatements fileStatements = VESQLPerformanceDataStorageHelper.ReadSQL(setup, groupedItem.Key);
                // A missing or empty stored file means no text can be cut out, so the whole group
                // is skipped. Progress still advances by the group's size, which keeps the bar in
                // step with totalItems.
                if (fileStatements == null || String.IsNullOrEmpty(fileStatements.Contents))
                {
                    setup.ProgressReporter.Secondary.CurrentStep += groupedItem.Value.DMLStatementItems.Count;
                    continue;
                }

                // Loop on each DML statement
                foreach (VESqlServerItem item in groupedItem.Value.DMLStatementItems)
                {
                    setup.ProgressReporter.Secondary.SetIncrease();
                    setup.TasksCancellationToken.ThrowIfCancellationRequested();

                    // A statement whose index range yields no text is skipped; progress for it was
                    // already advanced above.
                    String itemText = GetItemText(fileStatements.Contents, item.StartIndex, item.EndIndex);
                    if(String.IsNullOrEmpty(itemText))
                        continue;

                    List<VEPlSqlServerLink> variableLinks = new List<VEPlSqlServerLink>();
                    // Collects the source links of the statement and of every eligible item nested
                    // beneath it. Only links whose destination is a variable, parameter, column or
                    // attribute are kept for constant substitution.
                    List<VEParserLinkBase> sourceLinks = GetAllSourceLinksFromNestedSQLItems(item);
                    foreach (VEPlSqlServerLink sourceLink in sourceLinks)
                    {
                        if (IsVariableOrParameter(sourceLink))
                            variableLinks.Add(sourceLink);
                    }
                    if (variableLinks.Count > 0)
                        itemText = VEPLSQLPerformanceManager.ReplaceParameterWithConstantValue(itemText, item, variableLinks);
                    // This replacement and PreparePLSqlString run on every statement, whether or
                    // not any values were substituted, so the resulting hash can be compared with
                    // the hashes of the performance SQL.
                    itemText = VEPLSQLPerformanceManager.ReplaceNewOrOldReferenceByParam(itemText);
                    string hash = VEHashManager.Instance.Compute(VEPLSQLPerformanceManager.PreparePLSqlString(itemText));
                    FindSqlStatementFromPerformanceSqls(item, hash, setup.OracleInfo.Scheme);
                }
            }

            // performanceStateCollectedItems is still empty here; it becomes the queue that
            // SetPerformanceStatistics fills and then writes out.
            SetPerformanceStatistics(setup, SQLResolver, items, performanceStateCollectedItems);
        }

        /// <summary>
        /// Returns the source links of item and of each eligible descendant reached by
        /// GetAllNestedDMLItems, in depth-first order. An ineligible item contributes nothing,
        /// including its own links.
        /// </summary>
        internal static List<VEParserLinkBase> GetAllSourceLinksFromNestedSQLItems(VESqlServerItem item)
        {
            var allItems = new List<VEParserItemBase>();
            GetAllNestedDMLItems(item, ref allItems);

            var sourceLinks = new List<VEParserLinkBase>();
            foreach (var child in allItems)
            {
                if (!(child is VESqlServerItem))
                    continue;
                sourceLinks.AddRange((child as VESqlServerItem).SourceLinks);
            }
            return sourceLinks;
        }

        /// <summary>
        /// Depth-first walk that adds item and recurses into its children. It stops at any item
        /// that fails IsEligible, so descendants under an ineligible node are never visited, even
        /// when they are eligible themselves.
        /// </summary>
        internal static void GetAllNestedDMLItems(VEParserItemBase item, ref List<VEParserItemBase> allItems)
        {
            if (!IsEligible(item))
                return;
            allItems.Add(item);
            var children = new List<VEParserItemBase>(item.Children.Values);
            foreach (var child in children)
            {
                GetAllNestedDMLItems(child, ref allItems);
            }
        }
        /// <summary>
        /// Builds one VEDMLStatementGroup per SourceCodeExtractedId from the eligible items: the
        /// first item creates the group and later ones are appended. For example, eligible items
        /// with ids 5, 5 and 7 give two groups, 5 with two statements and 7 with one.
        /// </summary>
        internal static Dictionary<int, VEDMLStatementGroup> GetDMLStatementsItemsGroupBySourceCodeExtractedID(Dictionary<string, VEParserItemBase> items)
        {
            var groupedItems = new Dictionary<int, VEDMLStatementGroup>();
            foreach (var item in items.Values)
            {
                // This returns a bool
                if (!IsEligible(item))
                    continue;

                // TryGet value to avoid 2 dictionary access
                VEDMLStatementGroup group;
                if (groupedItems.TryGetValue(item.SourceCodeExtractedId, out group))
                {
                    group.AddStatement(item as VESqlServerItem);
                    continue;
                }

                group = new VEDMLStatementGroup(item as VESqlServerItem);
                groupedItems.Add(item.SourceCodeExtractedId, group);
            }

            return groupedItems;
        }

        /// <summary>
        /// Looks up performance data by hash, by the item's schema and by the default scheme. Only
        /// on a match is the data copied onto the item; without a match the item is left untouched.
        /// </summary>
        private static void FindSqlStatementFromPerformanceSqls(VESqlServerItem item, string hash, string defaultSchema)
        {
            string schema = GetSchema(item);
            Source performanceStats = VEPLSQLPerformanceManager.FindPLSqlStatementFromPerformanceSqlsByHash(hash, schema, defaultSchema);
            if (performanceStats == null)
                return;
            //the performance data has been found
            SetPerformanceAttributes(item, performanceStats);
        }
        /// <summary>
        /// Decides which links are candidates for substitution. The result is true only for a
        /// non-null destination whose type is a variable, a parameter, a cursor parameter, a
        /// column, or a package, package body, view or type attribute.
        /// </summary>
        internal static bool IsVariableOrParameter(VEPlSqlServerLink link)
        {
            if (link == null || link.Destination == null)
                return false;
            switch (link.Destination.Type)
            {
                case VEItemType.PL_Variable:
                case VEItemType.PL_Parameter:
                case VEItemType.PLSQL_CURSOR_PARAMETER:
                case VEItemType.PLSQL_PACKAGE_ATTRIBUTE:
                case VEItemType.PLSQL_PACKAGE_BODY_ATTRIBUTE:
                case VEItemType.PLSQL_VIEW_ATTRIBUTE:
                case VEItemType.PL_Column:
                case VEItemType.PLSQL_TYPE_ATTRIBUTE:
                    return true;
            }
            return false;
        }


        /// <summary>
        /// Runs in two passes. PLSQLPerformanceDataManager caches are initialized first and cleaned
        /// up in the finally block, so they are dropped even when cancellation throws. Pass one
        /// computes a rolled-up figure for each eligible item and records the non-null ones in
        /// itemsQueue; pass two writes each recorded figure onto its item.
        /// </summary>
        internal static void SetPerformanceStatistics(AnalyzeSetup setup, PLSQLSQLLinksResolver SQLResolver, Dictionary<string, VEParserItemBase> allItems, Dictionary<VESqlServerItem, VEPerformanceItem> itemsQueue)
        {
            try
            {
                PLSQLPerformanceDataManager.Initialize();
                setup.ProgressReporter.Secondary.Title = "Recording performance statistics...";
                setup.ProgressReporter.Secondary.SetProgress(0, allItems.Count);

                VEPerformanceItem root;
                foreach (KeyValuePair<string, VEParserItemBase> item in allItems)
                {
                    setup.TasksCancellationToken.ThrowIfCancellationRequested();
                    setup.ProgressReporter.Secondary.SetIncrease();

                    // The cast yields null for items that are not VESqlServerItem, and IsEligible
                    // rejects null, so those items are skipped.
                    if (!IsEligible(item.Value as VESqlServerItem))
                        continue;

                    root = GetPerformanceStats(item.Value as VESqlServerItem, itemsQueue, SQLResolver);
                    if (root == null)
                        continue;

                    // An item can already be in the queue, so the existing entry is kept;
                    // Dictionary.Add would throw on a duplicate key.
                    if(!itemsQueue.ContainsKey(item.Value as VESqlServerItem))
                        itemsQueue.Add(item.Value as VESqlServerItem, root);
                }

                setup.ProgressReporter.Secondary.Title = "Recording performance attributes...";
                setup.ProgressReporter.Secondary.SetProgress(0, itemsQueue.Count);

                foreach (KeyValuePair<VESqlServerItem, VEPerformanceItem> item in itemsQueue)
                {
                    setup.TasksCancellationToken.ThrowIfCancellationRequested();

                    setup.ProgressReporter.Secondary.SetIncrease();
                    // Pass one never queues null, so this check only guards against null entries
                    // that the caller put in the queue.
                    if (item.Value == null)
                        continue;
                    SetPerformanceAttributes(item.Key, item.Value.Data);
                }

                // In debug mode the queue is dumped to a temp file for inspection.
                if (VEDebugConfig.IsDebugMode)
                {
                    PrintPerformanceDataOnAttributes(itemsQueue);
                }
            }
            finally
            {
                PLSQLPerformanceDataManager.Cleanup();
            }
        }

        /// <summary>
        /// Writes one line per queued item to Pef2.txt in the temp folder, giving its name,
        /// description, average time and instance count, and replaces any earlier file. Any
        /// exception is traced and swallowed, so the dump cannot abort the analysis.
        /// </summary>
        private static void PrintPerformanceDataOnAttributes(Dictionary<VESqlServerItem, VEPerformanceItem> itemsQueue)
        {
            try
            {
                using (StreamWriter outputWriter = new StreamWriter(new FileStream(Path.Combine(VEFileSystemHelper.GetTempFolder(), "Pef2.txt"), FileMode.Create, FileAccess.Write, FileShare.ReadWrite)))
                {
                    foreach ( var record in itemsQueue)
                    {
                        outputWriter.WriteLine(String.Format("FullName : {0}, Description : {1}, AvgExecutionTime : {2}, TotalInstance : {3}, ",
                                                              record.Key.FullName, 
                                                              record.Key.Description, 
                                                              record.Value.Data.AvgExecutionTime, 
                                                              record.Value.Data.TotalInstance));
                    }
                    outputWriter.Close();
                }
            }
            catch (Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
        }

        /// <summary>
        /// Computes an item's figure recursively and memoizes it. A cached result is used first.
        /// Next comes the item's own measured data from FindPerformanceDataItem, which
        /// short-circuits everything else. Otherwise the figure merges every eligible child and
        /// each distinct routine that the item's source links resolve to. The result is null when
        /// nothing contributed.
        /// </summary>
        internal static VEPerformanceItem GetPerformanceStats(VESqlServerItem item,
                                                              Dictionary<VESqlServerItem, VEPerformanceItem> itemsQueue,
                                                              PLSQLSQLLinksResolver resolver)
        {
            bool itemFound;
            // A cache hit returns immediately. Because results are stored at the end even when
            // they are null, a hit can return null.
            VEPerformanceItem performanceStats = PLSQLPerformanceDataManager.GetFromPerformanceDataCache(item, out itemFound);
            if (itemFound)
            {
                return performanceStats;
            }

            // The item is still being computed higher up the call stack, which means a cycle such
            // as A calls B calls A. Returning null lets the outer call finish without counting A
            // into itself.
            if (PLSQLPerformanceDataManager.GetFromPerformanceDataRecursionCache(item))
            {
                return null;
            }

            // Marks the item as in progress; each return path below removes the mark again.
            PLSQLPerformanceDataManager.SetToPerformanceDataRecursionCache(item);

            // If this {Item} has an associated item under the XML,
            // return that item's performance statistics
            VEPerformanceItem current = FindPerformanceDataItem(item, itemsQueue);
            // Measured data found for the item itself takes precedence and is cached as it is,
            // with no children or callees added.
            if (current != null)
            {
                PLSQLPerformanceDataManager.SetToPerformanceDataCache(item, current);
                PLSQLPerformanceDataManager.RemoveFromPerformanceDataRecursionCache(item);
                return current;
            }

            // Get the {Item}'s children performance statistic ( Calculate ) then set it as {Item}'s performance statistic
            foreach (KeyValuePair<string, VEParserItemBase> childKVP in item.Children)
            {
                // Verify child type compatibility
                if (!IsChildItemEligible(childKVP.Value))
                {
                    continue;
                }

                // Prevent recursion
                if ((childKVP.Value as VESqlServerItem) == item)
                {
                    continue;
                }

                // Find child performance stats
                VEPerformanceItem childItem = GetPerformanceStats((childKVP.Value as VESqlServerItem), itemsQueue, resolver);

                // Child stats found ?
                if (childItem != null)
                {
                    // Set them to our item stats
                    if (current == null)
                    {
                        // The accumulator starts at zero time and zero instances and is created
                        // only when a first contributing figure exists, so an item with no
                        // contributors stays null.
                        current = new VEPerformanceItem()
                        {
                            Data = new Source()
                            {
                                TotalExecutionTime = 0,
                                TotalInstance = 0
                            },
                            Item = item
                        };
                    }
                    current = MergeSource(current, childItem);
                }
            }

            // Find {Item}'s destination associated item stats including destination's children stats
            if (item.SourceLinks.Count > 0)
            {
                // Group source links by destination item
                var linksByItem = item.SourceLinks
                                        .Where(l => l.Destination != null &&
                                                    l.Destination.Type != VEItemType.Unknown &&
                                                    !(l.Destination is VEPLSQLSystemType))
                                        .GroupBy(l => l.Destination);
                // Links are grouped by destination, leaving out unknown and system-type
                // destinations, so each called routine is resolved and computed once even when it
                // is referenced many times. Only the first link of a group is examined: every
                // break leaves the group, whether the destination is ineligible, unresolved or the
                // item itself.
                foreach (var group in linksByItem)
                {
                    // Find the first valid link in the group
                    foreach (var link in group)
                    {
                        if (!IsSourceLinkEligible(link.Destination))
                        {
                            break; // Skip this group
                        }

                        VESqlServerItem destinationItem = GetItem(link, resolver);
                        if (destinationItem == null)
                        {
                            break; // Skip this group
                        }

                        // Ignore recursivity - skip destination item == current one
                        if (destinationItem == item)
                        {
                            break; // Skip this group
                        }

                        // Find destination performance stats
                        VEPerformanceItem destinationPerformanceItem = GetPerformanceStats(destinationItem, itemsQueue, resolver);

                        // Destination stats found ? set them to our item stats
                        if (destinationPerformanceItem != null)
                        {
                            // The destination's figure is merged once per link in the group. A
                            // routine called three times from this item is therefore merged three
                            // times.
                            for (int i = 0; i < group.Count(); i++)
                            {
                                if (current == null)
                                {
                                    current = new VEPerformanceItem()
                                    {
                                        Data = new Source()
                                        {
                                            TotalExecutionTime = 0,
                                            TotalInstance = 0
                                        },
                                        Item = item
                                    };
                                }
                                current = MergeSource(current, destinationPerformanceItem);
                            }
                        }

                        break; // Process only one valid item from group
                    }
                }
            }
            // Even a null result is cached, and the in-progress mark is removed, so the item is
            // not computed again later.
            PLSQLPerformanceDataManager.SetToPerformanceDataCache(item, current);
            PLSQLPerformanceDataManager.RemoveFromPerformanceDataRecursionCache(item);
            return current;
        }
        /// <summary>
        /// Resolves the item that a call link really targets. A link without a Previous part
        /// returns its destination directly. A qualified link is first looked up in the items
        /// cache, keyed by the previous and current destinations. When the previous part is a
        /// package, the target is searched for in the package body and its ancestors; otherwise the
        /// plain destination is cached and returned.
        /// </summary>
        private static VESqlServerItem GetItem(VEParserLinkBase link, PLSQLSQLLinksResolver resolver)
        {
            if (link.Destination == null ||
                    link.Destination.Type == VEItemType.Unknown ||
                    link.Destination is VEPLSQLSystemType)
            {
                return null;
            }
            // Links that are not VEPlSqlServerLink cannot be resolved here and yield null.
            VEPlSqlServerLink pEtlLink = link as VEPlSqlServerLink;
            if (pEtlLink == null)
            {
                return null;
            }

            VESqlServerItem destinationItem = pEtlLink.Destination as VESqlServerItem;
            if (pEtlLink.Previous == null)
                return destinationItem;

            VEPlSqlServerLink previousLink = pEtlLink.Previous;
            if (previousLink == null)
                return destinationItem;

            VEParserItemBase item = PLSQLPerformanceDataManager.GetFromPerformanceItemsCache(previousLink.Destination, pEtlLink.Destination);
            if (item != null && item is VESqlServerItem)
                return item as VESqlServerItem;

            PlSqlItemsFinder finder = resolver.Finder;
            // If a package body is found but the object is not in it, null is returned and nothing
            // is cached, so the search runs again on the next call. If no body is found, control
            // falls through to caching the plain destination.
            if (previousLink.IsPackage())
            {
                VEParserItemBase bodyItem = resolver.GetPackageBody(pEtlLink, previousLink.Destination, false);
                if (bodyItem != null)
                {
                    VESqlServerItem finalItem = finder.FindObjectInItemAndAncestors(bodyItem, pEtlLink) as VESqlServerItem;
                    if (finalItem != null)
                    {
                        PLSQLPerformanceDataManager.SetToPerformanceItemsCache(previousLink.Destination, pEtlLink.Destination, finalItem);
                    }
                    return finalItem;
                }
            }

            PLSQLPerformanceDataManager.SetToPerformanceItemsCache(previousLink.Destination, pEtlLink.Destination, destinationItem);

            return destinationItem;
        }
        /// <summary>
        /// Main filter for which items take part: functions, procedures and their bodies, triggers,
        /// standalone local routines, cursors and SQL statements. Null and system-type items are
        /// rejected.
        /// </summary>
        internal static bool IsEligible(VEParserItemBase item)
        {
            if (item == null)
                return false;

            // Virtual type still get through normal flow
            if (item is VEPLSQLSystemType)
                return false;

            switch (item.Type)
            {
                case VEItemType.PLSQL_PACKAGE_FUNCTION:
                case VEItemType.PL_FunctionBody:
                case VEItemType.PLSQL_PACKAGE_PROCEDURE:
                case VEItemType.PL_ProcedureBody:
                case VEItemType.PL_Function:
                case VEItemType.PL_Procedure:
                case VEItemType.PL_Trigger:
                case VEItemType.PLSQL_STANDALONE_LOCAL_FUNCTION:
                case VEItemType.PLSQL_STANDALONE_LOCAL_PROCEDURE:
                case VEItemType.PLSQL_STANDALONE_LOCAL_PACKAGE_FUNCTION:
                case VEItemType.PLSQL_STANDALONE_LOCAL_PACKAGE_PROCEDURE:
                case VEItemType.PL_Cursor:
                case VEItemType.PLSQL_PACKAGE_CURSOR:
                case VEItemType.PLSQL_PACKAGE_BODY_CURSOR:
                case VEItemType.SQL_STATEMENT:
                    return true;
            }
            return false;
        }
        /// <summary>
        /// Narrower filter for call targets followed through source links: functions, procedures,
        /// their bodies and the standalone local function type. Cursors, triggers and SQL
        /// statements are not followed.
        /// </summary>
        internal static bool IsSourceLinkEligible(VEParserItemBase item)
        {
            if (item == null)
                return false;

            // Virtual type still get through normal flow
            if (item is VEPLSQLSystemType)
                return false;

            switch (item.Type)
            {
                case VEItemType.PLSQL_PACKAGE_FUNCTION:
                case VEItemType.PL_FunctionBody:
                case VEItemType.PLSQL_PACKAGE_PROCEDURE:
                case VEItemType.PL_ProcedureBody:
                case VEItemType.PL_Function:
                case VEItemType.PL_Procedure:
                case VEItemType.PLSQL_STANDALONE_LOCAL_FUNCTION:
                    return true;
            }
            return false;
        }
        /// <summary>
        /// Filter for children whose figures roll up into their parent: cursors, SQL statements,
        /// and the standalone local procedure and local package routine types.
        /// </summary>
        internal static bool IsChildItemEligible(VEParserItemBase item)
        {
            if (item == null)
                return false;

            // Virtual type still get through normal flow
            if (item is VEPLSQLSystemType)
                return false;

            switch (item.Type)
            {
                case VEItemType.PL_Cursor:
                case VEItemType.PLSQL_PACKAGE_CURSOR:
                case VEItemType.PLSQL_PACKAGE_BODY_CURSOR:
                case VEItemType.SQL_STATEMENT:
                case VEItemType.PLSQL_STANDALONE_LOCAL_PROCEDURE:
                case VEItemType.PLSQL_STANDALONE_LOCAL_PACKAGE_FUNCTION:
                case VEItemType.PLSQL_STANDALONE_LOCAL_PACKAGE_PROCEDURE:
                    return true;
            }
            return false;
        }
        /// <summary>
        /// Folds another into current in place through VEPerformanceItem.Update and returns
        /// current. When current is null, another itself is returned.
        /// </summary>
        internal static VEPerformanceItem MergeSource(VEPerformanceItem current, VEPerformanceItem another)
        {
            if (current == null)
                return another;

            current.Update(another);
            return current;
        }
        /// <summary>
        /// Returns measured data for the item: either an entry already in itemsQueue or a new
        /// figure built from the item's average-time and total-instance attributes. Missing or
        /// unparsable attributes, or any exception, give null, which callers treat as no data.
        /// </summary>
        internal static VEPerformanceItem FindPerformanceDataItem(VESqlServerItem item, Dictionary<VESqlServerItem, VEPerformanceItem> itemsQueue)
        {
            try
            {
                VEPerformanceItem stats;
                if (itemsQueue.TryGetValue(item, out stats))
                {
                    // Item was clreay found and stored in cach
                    return stats;
                }

                // Try to find performance stats for this item
                if (FindPerformanceAttribute(item))
                {
                    stats = new VEPerformanceItem();
                    stats.Item = item;
                    VEParserAttributeBase avgXmlAttribute = item.Attributes.FirstOrDefault(attribute => attribute.AttributeType == VEAttributeType.SQL_Performance_View_AVG_ExecutionTime);
                    if (avgXmlAttribute == null)
                        return null;

                    VEParserAttributeBase totalXmlAttribute = item.Attributes.FirstOrDefault(attribute => attribute.AttributeType == VEAttributeType.SQL_Performance_View_Total_Instance);
                    if (totalXmlAttribute == null)
                        return null;

                    // TotalInstance is parsed as an integer, so a value such as "4.0" fails and
                    // the method returns null.
                    int totalInstances = 0;
                    if (!Int32.TryParse(totalXmlAttribute.Value, out totalInstances))
                        return null;
                    stats.Data.TotalInstance = totalInstances;

                    // VERY IMPORTANT : We need to make sure that the culture info is InvariantCulture... 
                    // or it won't be able to parse. All the number will be missing a dot '.'
                    double totalInstanceDouble = 0;
                    if (!Double.TryParse(avgXmlAttribute.Value, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out totalInstanceDouble))
                        return null;
                    // The total execution time is derived as average times instances: an average
                    // of "2.5" with 4 instances gives 10.
                    stats.Data.TotalExecutionTime = totalInstanceDouble * totalInstances;
                    return stats;
                }

                // No stats found
                return null;
            }
            catch(Exception)
            {
                // Error occured while finding item stats
                return null;
            }
        }

        /// <summary>
        /// An item counts as measured when it has an average-execution-time attribute. The
        /// total-instance attribute is checked later, in FindPerformanceDataItem.
        /// </summary>
        internal static bool FindPerformanceAttribute(VESqlServerItem item)
        {
            if(item.Attributes == null || item.Attributes.Count == 0)
                return false;
            return (item.Attributes.FirstOrDefault(attribute => attribute.AttributeType == VEAttributeType.SQL_Performance_View_AVG_ExecutionTime) != null);
        }

        /// <summary>
        /// Sums the statement counts across all groups to give the range of the first progress bar.
        /// </summary>
        private static int GetTotalItems(Dictionary<int, VEDMLStatementGroup> items)
        {
            int totalItems = 0;
            foreach (var item in items)
            {
                totalItems += item.Value.DMLStatementItems.Count;
            }
            return totalItems;
        }
    }
}
