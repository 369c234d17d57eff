/*
 * Links the parse data of one SQL Server application to items held by other applications analysed
 * with it. Where a target cannot be found anywhere, it adds placeholder ("virtual") items. Resolve
 * first builds AnalysisResults in the order of the given application names, with the current data
 * wrapped as CurrentData. It then resolves declarations and unresolved references level by level:
 * servers, databases, schemas, tables, methods, columns, column links and, for T-SQL data,
 * dependent link chains. Each level runs under Parallel.For, with new items collected in an array
 * and registered on the calling thread, and shared link lists and dictionaries written under the
 * static CollectionLocker. Most steps swallow exceptions, so a failure cuts short the step that
 * catches it and Resolve carries on.
 */
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserV2;
using Talmerex.VisualExpert.ParserV2.Model;
using Talmerex.VisualExpert.ParserV2.SqlServer.Extensions;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Talmerex.VisualExpert.ParserManagerV2.Resolvers
{
    /// <summary>
    /// AnalysisResults and CurrentData are replaced at the start of Resolve and read by almost
    /// every helper, so two overlapping Resolve calls on one instance would share and overwrite
    /// them.
    /// </summary>
    public class SqlServerCrossAppResolverExtended
    {
        private const char SplitChar = '|';
        /// <summary>
        /// Per-application results in the order of the applications list given to Resolve. The
        /// lookups search the last entry first and then the others from index 0 upward.
        /// </summary>
        public List<SqlServerCrossAppParserGlobalData> AnalysisResults { get; set; }
        /// <summary>
        /// The entry of AnalysisResults built from the data being resolved. Virtual items made
        /// during resolution are added to its type dictionaries, and Resolve returns it.
        /// </summary>
        public SqlServerCrossAppParserGlobalData CurrentData { get; set; }
        /// <summary>
        /// Handed to SqlServerCrossAppParserGlobalData.FillResult when the current parse data is
        /// wrapped into its cross-application result.
        /// </summary>
        public AnalyzeSetup AnalyzeInfo { get; set; }

        public SqlServerCrossAppResolverExtended(AnalyzeSetup analyzeInfo)
        {
            this.AnalyzeInfo = analyzeInfo;
        }

        /// <summary>
        /// results maps an application name to its prebuilt SqlServerCrossAppParserGlobalData, and
        /// applications fixes the search order. The steps depend on this order: FillAnalysisResults
        /// sets CurrentData, the resolvers write virtual items into CurrentData, and SetResult
        /// reads it at the end. Clearing both fields first keeps a previous call's results and
        /// CurrentData out of this one.
        /// </summary>
        public SqlServerCrossAppParserGlobalData Resolve(SqlServerParserGlobalData Data, Dictionary<string, object> results, List<string> applications)
        {
            AnalysisResults = new List<SqlServerCrossAppParserGlobalData>();
            CurrentData = null;
            FillAnalysisResults(Data, results, applications);
            ResolveCrossReference(Data);
            SetResult();
            return CurrentData;

        }
        private void ResolveCrossReference(SqlServerParserGlobalData Data)
        {
            // T-SQL data has its own reference collections and an extra dependent-chain pass, so
            // it is sent to the overload typed for it. Other data is handled in the branch below
            // over GlobalUnresolvedReferences.
            if (Data is TSqlParserGlobalData)
            {
                ResolveCrossReference(Data as TSqlParserGlobalData);
            }
            else
            {
                // Each level starts as an empty list, so a level with no references still reaches
                // its resolver, and Parallel.For over zero items does nothing.
                List<KeyValuePair<string, List<VESqlServerLink>>> Servers = new List<KeyValuePair<string, List<VESqlServerLink>>>();
                List<KeyValuePair<string, List<VESqlServerLink>>> Databases = new List<KeyValuePair<string, List<VESqlServerLink>>>();
                List<KeyValuePair<string, List<VESqlServerLink>>> Schemas = new List<KeyValuePair<string, List<VESqlServerLink>>>();
                List<KeyValuePair<string, List<VESqlServerLink>>> Tables = new List<KeyValuePair<string, List<VESqlServerLink>>>();
                List<KeyValuePair<string, List<VESqlServerLink>>> Methods = new List<KeyValuePair<string, List<VESqlServerLink>>>();
                List<KeyValuePair<string, List<VESqlServerLink>>> Columns = new List<KeyValuePair<string, List<VESqlServerLink>>>();
                // Declarations are resolved before any reference is grouped. Parents they find or
                // create, and the children moved under them, are therefore already in the tree
                // when the reference lookups run.
                ResolveDeclarations(Data);

                // References are grouped by the DestinationType of the first link in each entry.
                // Every entry's link list must be non-empty, because First throws on an empty one
                // and nothing in this method catches it; the exception leaves Resolve.
                foreach (var item in Data.GlobalUnresolvedReferences.GroupBy(q => q.Value.First().DestinationType).Select(g => g))
                {
                    // GetItemGroup maps the item type to the tree level whose resolver will handle
                    // the group.
                    var groupTable = CommonDBTypeManager.GetItemGroup(item.Key);
                    // Servers, Databases and Schemas take a group by assignment. The schema-object
                    // and default branches append, so several item types can pool into Tables or
                    // Columns.
                    switch (groupTable)
                    {
                        case DBItemGroup.Servers:
                            Servers = item.ToList();
                            break;
                        case DBItemGroup.Databases:
                            Databases = item.ToList();
                            break;
                        case DBItemGroup.Schemas:
                            Schemas = item.ToList();
                            break;
                        case DBItemGroup.SchemaObjects:
                            // Within schema objects, a Method group goes to Methods and any other
                            // type goes to Tables.
                            if (item.Key == VEItemType.Method)
                                Methods.AddRange(item.ToList());
                            else
                                Tables.AddRange(item.ToList());
                            break;
                        // A group whose level is none of the four named ones is handled as
                        // columns.
                        default:
                            Columns.AddRange(item.ToList());
                            break;
                    }
                }
                // Levels run from outer to inner. Each level's registration looks a new item's
                // ParentId up in GlobalDeclarations, where an earlier level may already have
                // registered it.
                ResolveServers(Data, Servers);
                ResolveDatabases(Data, Databases);
                ResolveSchemas(Data, Schemas);
                ResolveTables(Data, Tables);
                ResolveMethods(Data, Methods);
                ResolveColumns(Data, Columns);
                // Column links come after the column level, whose virtual columns were added to
                // CurrentData.Columns and can be reused by the second column-link pass.
                ResolveCrossReferencedColumnLinks(Data);
            }
        }

        /// <summary>
        /// T-SQL counterpart of the branch above. It reads GlobalTSqlUnResolvedReferences with
        /// VETSqlServerLink lists and, after the column links, follows the chains in
        /// GlobalTSqlUnResolvedDependantReferences.
        /// </summary>
        private void ResolveCrossReference(TSqlParserGlobalData Data)
        {
            List<KeyValuePair<string, List<VETSqlServerLink>>> Servers = new List<KeyValuePair<string, List<VETSqlServerLink>>>();
            List<KeyValuePair<string, List<VETSqlServerLink>>> Databases = new List<KeyValuePair<string, List<VETSqlServerLink>>>();
            List<KeyValuePair<string, List<VETSqlServerLink>>> Schemas = new List<KeyValuePair<string, List<VETSqlServerLink>>>();
            List<KeyValuePair<string, List<VETSqlServerLink>>> Tables = new List<KeyValuePair<string, List<VETSqlServerLink>>>();
            List<KeyValuePair<string, List<VETSqlServerLink>>> Methods = new List<KeyValuePair<string, List<VETSqlServerLink>>>();
            List<KeyValuePair<string, List<VETSqlServerLink>>> Columns = new List<KeyValuePair<string, List<VETSqlServerLink>>>();
            ResolveDeclarations(Data);

            // The same non-empty rule applies: an entry with no links makes First throw, and
            // nothing here catches it.
            foreach (var item in Data.GlobalTSqlUnResolvedReferences.GroupBy(q => q.Value.First().DestinationType).Select(g => g))
            {
                var groupTable = CommonDBTypeManager.GetItemGroup(item.Key);
                switch (groupTable)
                {
                    case DBItemGroup.Servers:
                        Servers = item.ToList();
                        break;
                    case DBItemGroup.Databases:
                        Databases = item.ToList();
                        break;
                    case DBItemGroup.Schemas:
                        Schemas = item.ToList();
                        break;
                    case DBItemGroup.SchemaObjects:
                        if (item.Key == VEItemType.Method)
                            Methods.AddRange(item.ToList());
                        else
                            Tables.AddRange(item.ToList());
                        break;
                    default:
                        Columns.AddRange(item.ToList());
                        break;
                }
            }
            // The level order matches the non-T-SQL branch, so parents registered by one level can
            // be found when the next level registers its items.
            ResolveServers(Data, Servers);
            ResolveDatabases(Data, Databases);
            ResolveSchemas(Data, Schemas);
            ResolveTables(Data, Tables);
            ResolveMethods(Data, Methods);
            ResolveColumns(Data, Columns);
            ResolveCrossReferencedColumnLinks(Data);
            // Dependent chains run last. A chain is followed only from a Previous link that
            // already has a Destination, which the passes before this can supply.
            ResolveDependantReferences(Data);
        }

        /// <summary>
        /// A null collection ends the pass at once, and an empty one loops zero times. Each link
        /// list is walked link by link, so every sublink starts its own chain walk.
        /// </summary>
        private void ResolveDependantReferences(TSqlParserGlobalData Data)
        {
            if (Data.GlobalTSqlUnResolvedDependantReferences == null) return;
            foreach (var item in Data.GlobalTSqlUnResolvedDependantReferences)
            {
                foreach (var sublink in item.Value)
                {
                    ResolveDependantReference(sublink, Data);
                }
            }
        }

        /// <summary>
        /// Follows a chain of links outward from an item that is already known. The start is the
        /// Destination of link.Previous. Each step resolves currentLink under the current parent,
        /// then uses that link's Destination as the next parent. Example: in a chain database -&gt;
        /// schema -&gt; table whose Previous points at a resolved database, the schema is found or
        /// made under the database, then the table under that schema.
        /// </summary>
        private void ResolveDependantReference(VETSqlServerLink link, TSqlParserGlobalData Data)
        {
            // Without a Previous link that has a Destination there is no parent to anchor the
            // chain to, so nothing is resolved.
            if ((link.Previous == null) || (link.Previous.Destination == null)) return;
            var parentItem = link.Previous.Destination;
            var currentLink = link;
            while (currentLink != null && parentItem != null)
            {
                Resolve(currentLink, parentItem, Data);
                // If the link already had a Destination, Resolve attached a clone, and the walk
                // continues from this link's original Destination rather than from the item the
                // clone points to.
                parentItem = currentLink.Destination;
                currentLink = currentLink.Next;
            }
        }

        /// <summary>
        /// Finds or makes the item a chain link points to beneath parentItem, then attaches the
        /// link to it. The lookup order is: the parent's child under LinkID; the parent's child
        /// under the parent's ID plus the last part of LinkID; the type dictionaries of the last
        /// result, then of the earlier results; and finally a new virtual child of the parent.
        /// </summary>
        private void Resolve(VETSqlServerLink currentLink, VEParserItemBase parentItem, TSqlParserGlobalData Data)
        {
            VEParserItemBase destinationParserItem;
            if (!parentItem.Children.TryGetValue(currentLink.LinkID, out destinationParserItem))
            {
                // The second try rebuilds the ID from this parent's own ParserId and the last part
                // of LinkID. A LinkID whose leading parts differ from the parent's path therefore
                // still matches a child of that name.
                var id2 = parentItem.ParserId.GenerateID(currentLink.LinkID.GetLastPartInID());
                parentItem.Children.TryGetValue(id2, out destinationParserItem);
            }
            if (destinationParserItem == null)
            {
                //In some cases there is a problem with unresolved links and Huge amount of memory is wasted up like in the case when there are multiple schemas having objects with same names.
                var parserIdOfItemToBeSearched = parentItem.ParserId.GenerateID(String.IsNullOrEmpty(currentLink.LinkID) ? currentLink.Name : currentLink.LinkID.GetLastPartInID());
                List<VESqlServerItem> foundItems = null;
                string key = null;
                // An empty LinkID makes the searched ID use the link's Name instead.
                // GetItemTypeFromIdEx returns the item type and, through key, the form of the ID
                // used as a dictionary key under this application's Defaults. The key is stored in
                // NonDefaultKeyMap whether or not anything is found.
                var requiredType = parserIdOfItemToBeSearched.GetItemTypeFromIdEx(Data.Defaults, out key);
                Data.NonDefaultKeyMap[parserIdOfItemToBeSearched] = key;
                // The last entry of AnalysisResults is tried first, and a hit takes the first item
                // listed under the key.
                var resultItems = AnalysisResults.Last().GetItemsByType(requiredType);
                if (resultItems.TryGetValue(key, out foundItems))
                {
                    destinationParserItem = foundItems[0];
                }
                else
                {
                    // The loop visits indices 0 up to Count-2, skipping the last entry already
                    // tried above. Example: with three results it checks index 0 and then index 1,
                    // and stops at the first hit.
                    for (int i = AnalysisResults.Count - 1, j = 0; j < i; j++)
                    {
                        var result = AnalysisResults[j];
                        var foundResultItems = result.GetItemsByType(requiredType);
                        if (foundResultItems.TryGetValue(key, out foundItems))
                        {
                            destinationParserItem = foundItems[0];
                            break;
                        }
                        else
                        {
                            // Retries with the key recomputed under that result's own Defaults,
                            // since the same ID can reduce to a different non-default key in
                            // another application. The recomputed key is kept apart, so later
                            // lookups in the loop still use key.
                            var requiredType1 = parserIdOfItemToBeSearched.GetItemTypeFromIdEx(result.Defaults, out string key1);
                            var resultItems1 = result.GetItemsByType(requiredType1);
                            if (resultItems1.TryGetValue(key1, out foundItems))
                            {
                                destinationParserItem = foundItems[0];
                                break;
                            }
                        }
                    }
                }
                // Nothing matched anywhere, so a virtual item is built from the link's name and
                // the searched ID and added to the parent's children. A later link with the same
                // non-empty LinkID under this parent then finds it through the second lookup above
                // instead of making another.
                if (destinationParserItem == null)
                {
                    destinationParserItem = VESqlServerItem.CreateVirtualItem(currentLink.Name, parserIdOfItemToBeSearched, currentLink.DestinationType);
                    parentItem.Children.Add(destinationParserItem.ParserId, destinationParserItem);
                }
            }
            // A link that already points somewhere is cloned, so its existing Destination stays as
            // it is and the clone goes to the new target. A link with no Destination is reused as
            // it is.
            var newLink = currentLink;
            if (currentLink.Destination != null)
                newLink = VETSqlServerLink.Clone(currentLink);
            newLink.Destination = destinationParserItem;
            newLink.TypeOfLink = GetLinkType(currentLink.Source, currentLink.Destination);
            // The destination's Links list is written without a lock; dependent chains are walked
            // on the calling thread.
            destinationParserItem.Links.Add(newLink);
        }

        /// <summary>
        /// Matches each unresolved declaration, keyed by the ID of a declared parent, to an item in
        /// the loaded results, then moves the declared children under that item. A parent that no
        /// result holds becomes a virtual item, added to CurrentData's type dictionary under its
        /// key. The catch encloses the whole loop, so one failing entry also drops the entries
        /// after it.
        /// </summary>
        private void ResolveDeclarations(SqlServerParserGlobalData Data)
        {
            try
            {

                List<VESqlServerItem> foundItems = null;
                VESqlServerItem parserItem = null;
                foreach (var item in Data.GlobalUnresolvedDeclarations)
                {
                    parserItem = null;
                    //Will create the Type at once. No punishments when checking the disctionary of the next application.
                    string key = null;
                    // key is the ID reduced under this application's Defaults. requiredType picks
                    // which type dictionary is searched in every result.
                    var requiredType = item.Key.GetItemTypeFromIdEx(Data.Defaults, out key);
                    var result = AnalysisResults.Last();
                    var resultItems = result.GetItemsByType(requiredType);
                    if (resultItems.TryGetValue(key, out foundItems))
                    {
                        parserItem = foundItems[0];
                        // Only a hit in the last result records key in NonDefaultKeyMap. Hits in
                        // earlier results leave the map unchanged.
                        Data.NonDefaultKeyMap[item.Key] = key;
                    }
                    else
                    {
                        // Same index walk as in the link lookup: results 0 to Count-2, first hit
                        // wins. Each result is tried with key and then with the key reduced under
                        // that result's own Defaults.
                        for (int i = AnalysisResults.Count - 1, j = 0; j < i; j++)
                        {
                            result = AnalysisResults[j];
                            var foundResultItems = result.GetItemsByType(requiredType);
                            if (foundResultItems.TryGetValue(key, out foundItems))
                            {
                                parserItem = foundItems[0];
                                break;
                            }
                            else
                            {
                                var requiredType1 = item.Key.GetItemTypeFromIdEx(result.Defaults, out string key1);
                                var resultItems1 = result.GetItemsByType(requiredType1);
                                if (resultItems1.TryGetValue(key1, out foundItems))
                                {
                                    parserItem = foundItems[0];
                                    break;
                                }
                            }
                        }
                    }
                    if (parserItem == null)
                    {
                        // Data is typed as SqlServerParserGlobalData here, so this binds to that
                        // overload even for T-SQL data. The call can return an existing child of
                        // the type's default item instead of a new one.
                        parserItem = CreateVirtualItemForNonDefaults(item.Key, Data, requiredType);
                        // The dictionary is chosen by the created item's own Type. That type can
                        // differ from requiredType when the fallback built the item from the ID's
                        // path parts.
                        var lastData = CurrentData.GetItemsByType(parserItem.Type);
                        // An entry already registered under the key is kept as it is.
                        if (!lastData.ContainsKey(key))
                            lastData.Add(key, new List<VESqlServerItem> { parserItem });
                    }
                    // Children whose ParentId already equals the parent's ParserId are added under
                    // their current ID. Other children get an ID derived from the parent, and
                    // their descendants' parent IDs are updated to match. A child whose target ID
                    // is already taken in the parent's Children is not added and keeps its old
                    // IDs.
                    foreach (VESqlServerItem child in item.Value)
                    {
                        var correctParserIdOfChild = child.ParserId;
                        if (!string.Equals(parserItem.ParserId, child.ParentId))
                        {
                            correctParserIdOfChild = ParserExtensions.GetNewParserIdFromParent(child, parserItem.ParserId);
                            if (!parserItem.Children.ContainsKey(correctParserIdOfChild))
                            {
                                child.ParserId = correctParserIdOfChild;
                                child.ParentId = parserItem.ParserId;
                                child.UpdateParentIdInAllChildren(child.ParserId);
                                parserItem.Children.Add(child.ParserId, child);
                            }
                        }
                        else
                        {
                            if (!parserItem.Children.ContainsKey(correctParserIdOfChild))
                            {
                                parserItem.Children.Add(child.ParserId, child);
                            }
                        }
                    }
                }

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Resolves server-level references for non-T-SQL data. Each group is looked up on a
        /// Parallel.For worker, and a group's slot gets a virtual server only when nothing matched.
        /// The registration loop then runs on the calling thread, so GlobalDeclarations and parent
        /// Children lists are written by one thread. An exception from a worker arrives wrapped by
        /// Parallel.For and is swallowed here, which also skips the registration loop.
        /// </summary>
        private void ResolveServers(SqlServerParserGlobalData currentAnalyzeData, List<KeyValuePair<string, List<VESqlServerLink>>> links)
        {
            try
            {

                var numElements = links.Count;
                // There is one slot per group, indexed like links. Each worker writes only its own
                // index, and slots for matched groups stay null.
                VESqlServerItem[] virtualItems = new VESqlServerItem[numElements];
                Parallel.For(0, links.Count,
                   index =>
                   {
                       var linkDictionaryItem = links[index];
                       ResolveServers(virtualItems, index, linkDictionaryItem, currentAnalyzeData);
                   }
                );

                foreach (VESqlServerItem virtualItemForColumnLink in virtualItems)
                {
                    if (virtualItemForColumnLink == null)
                    {
                        continue;
                    }
                    // At the server level ParentId is overwritten with the application's ID in
                    // every case. The deeper levels fill it only when it is null.
                    virtualItemForColumnLink.ParentId = currentAnalyzeData.GlobalApplication.ParserId;
                    AddItemToStore(currentAnalyzeData, virtualItemForColumnLink);

                }


            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// T-SQL counterpart of the server pass above over VETSqlServerLink groups, with the same
        /// parallel lookup and single-thread registration.
        /// </summary>
        private void ResolveServers(TSqlParserGlobalData currentAnalyzeData, List<KeyValuePair<string, List<VETSqlServerLink>>> links)
        {
            try
            {

                var numElements = links.Count;
                VESqlServerItem[] virtualItems = new VESqlServerItem[numElements];
                Parallel.For(0, links.Count,
                   index =>
                   {
                       var linkDictionaryItem = links[index];
                       ResolveServers(virtualItems, index, linkDictionaryItem, currentAnalyzeData);
                   }
                );

                foreach (VESqlServerItem virtualItemForColumnLink in virtualItems)
                {
                    if (virtualItemForColumnLink == null)
                    {
                        continue;
                    }
                    virtualItemForColumnLink.ParentId = currentAnalyzeData.GlobalApplication.ParserId;
                    AddItemToStore(currentAnalyzeData, virtualItemForColumnLink);

                }


            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Resolves one server group. The key is the group's ID reduced under this application's
        /// Defaults. It is searched in the last result's Servers, then in results 0 to Count-2
        /// under the same key and under the key reduced with that result's Defaults. A hit links
        /// the group to every item listed under the key. With no hit, a virtual server is made
        /// under GlobalApplication, placed in the slot, linked, and added to CurrentData.Servers.
        /// There is no try here, so an exception reaches Parallel.For.
        /// </summary>
        private void ResolveServers(VESqlServerItem[] virtualItems, int index, KeyValuePair<string, List<VESqlServerLink>> linkDictionaryItem, SqlServerParserGlobalData data)
        {
            List<VESqlServerItem> foundItems = null;
            VESqlServerItem parserItem = null;
            var linkRelativePath = VESqlServerItem.GetNonDefaultIdEx(linkDictionaryItem.Key, data.Defaults);
            var resultItems = AnalysisResults.Last().Servers;
            if (resultItems.TryGetValue(linkRelativePath, out foundItems))
            {
                parserItem = foundItems[0];
                GenerateLinksForTargetItem(parserItem, linkDictionaryItem, foundItems);
            }
            else
            {
                for (int i = AnalysisResults.Count - 1, j = 0; j < i; j++)
                {
                    var result = AnalysisResults[j];
                    var foundResultItems = result.Servers;
                    if (foundResultItems.TryGetValue(linkRelativePath, out foundItems))
                    {
                        parserItem = foundItems[0];
                        GenerateLinksForTargetItem(parserItem, linkDictionaryItem, foundItems);
                        break;
                    }
                    else
                    {
                        var nonDefaultRelativePath = VESqlServerItem.GetNonDefaultIdEx(linkDictionaryItem.Key, result.Defaults);
                        if (foundResultItems.TryGetValue(nonDefaultRelativePath, out foundItems))
                        {
                            parserItem = foundItems[0];
                            GenerateLinksForTargetItem(parserItem, linkDictionaryItem, foundItems);
                            break;
                        }
                    }
                }
            }
            // The key is recomputed with the same arguments as linkRelativePath. It is recorded
            // for the group's ID whether or not a match was found.
            var key = VESqlServerItem.GetNonDefaultIdEx(linkDictionaryItem.Key, data.Defaults);
            data.NonDefaultKeyMap[linkDictionaryItem.Key] = key;
            if (parserItem == null)
            {
                // CreateVirtualItem can return an existing child of the application that has the
                // same last name part. The registration loop then skips adding it again, because
                // AddItemToStore checks the parent's Children.
                parserItem = CreateVirtualItem(linkDictionaryItem.Value.First(), data.GlobalApplication, linkDictionaryItem.Key);
                virtualItems[index] = parserItem;
                GenerateLinksForTargetItem(parserItem, linkDictionaryItem, null);
                // CurrentData.Servers is shared by all workers of this level, which is why the add
                // is locked. A key already present gets the item appended to its list.
                AddToCollectionSafely(CurrentData.Servers, new List<VESqlServerItem> { parserItem }, key);
            }
        }
        /// <summary>
        /// T-SQL counterpart of the single-group server lookup, differing only in the link type. It
        /// also has no try and leaves exceptions to the caller's catch.
        /// </summary>
        private void ResolveServers(VESqlServerItem[] virtualItems, int index, KeyValuePair<string, List<VETSqlServerLink>> linkDictionaryItem, TSqlParserGlobalData data)
        {
            List<VESqlServerItem> foundItems = null;
            VESqlServerItem parserItem = null;
            var linkRelativePath = VESqlServerItem.GetNonDefaultIdEx(linkDictionaryItem.Key, data.Defaults);
            var resultItems = AnalysisResults.Last().Servers;
            if (resultItems.TryGetValue(linkRelativePath, out foundItems))
            {
                parserItem = foundItems[0];
                GenerateLinksForTargetItem(parserItem, linkDictionaryItem, foundItems);
            }
            else
            {
                for (int i = AnalysisResults.Count - 1, j = 0; j < i; j++)
                {
                    var result = AnalysisResults[j];
                    var foundResultItems = result.Servers;
                    if (foundResultItems.TryGetValue(linkRelativePath, out foundItems))
                    {
                        parserItem = foundItems[0];
                        GenerateLinksForTargetItem(parserItem, linkDictionaryItem, foundItems);
                        break;
                    }
                    else
                    {
                        var nonDefaultRelativePath = VESqlServerItem.GetNonDefaultIdEx(linkDictionaryItem.Key, result.Defaults);
                        if (foundResultItems.TryGetValue(nonDefaultRelativePath, out foundItems))
                        {
                            parserItem = foundItems[0];
                            GenerateLinksForTargetItem(parserItem, linkDictionaryItem, foundItems);
                            break;
                        }
                    }
                }
            }
            var key = VESqlServerItem.GetNonDefaultIdEx(linkDictionaryItem.Key, data.Defaults);
            data.NonDefaultKeyMap[linkDictionaryItem.Key] = key;
            if (parserItem == null)
            {
                parserItem = CreateVirtualItem(linkDictionaryItem.Value.First(), data.GlobalApplication, linkDictionaryItem.Key);
                virtualItems[index] = parserItem;
                GenerateLinksForTargetItem(parserItem, linkDictionaryItem, null);
                AddToCollectionSafely(CurrentData.Servers, new List<VESqlServerItem> { parserItem }, key);
            }
        }

        /// <summary>
        /// Attaches every link of a group to its resolved targets. The first target gets the
        /// group's own link objects, cloned only when a link already has a Destination. Each
        /// further target in targetItems gets fresh clones. Example: a group of 3 links with 2
        /// found items adds 3 links to the first item and 3 clones to the second. targetItems is
        /// null for a new virtual item, so only that item is linked.
        /// </summary>
        private void GenerateLinksForTargetItem(VESqlServerItem firstTargetItem, KeyValuePair<string, List<VESqlServerLink>> linkDictionaryItem, List<VESqlServerItem> targetItems)
        {
            foreach (var item in linkDictionaryItem.Value)
            {
                var newLink = item;
                if (item.Destination != null)
                    newLink = VESqlServerLink.Clone(item);
                newLink.Destination = firstTargetItem;
                newLink.TypeOfLink = GetLinkType(item.Source, item.Destination);
                // This runs inside Parallel.For workers, so appends to a Links list go through the
                // shared static lock.
                lock (CollectionLocker)
                    firstTargetItem.Links.Add(newLink);
            }

            if (targetItems == null) return;

            //Other targets except first one
            for (int i = 1; i < targetItems.Count; i++)
            {
                var foundItem = targetItems[i];
                foreach (var link in linkDictionaryItem.Value)
                {
                    // Cloning keeps the link already attached to the first target, whose
                    // Destination was set in the loop above, from being redirected.
                    var clonedLink = VESqlServerLink.Clone(link);
                    clonedLink.Destination = foundItem;
                    clonedLink.TypeOfLink = GetLinkType(clonedLink.Source, clonedLink.Destination);
                    lock (CollectionLocker)
                        foundItem.Links.Add(clonedLink);
                }
            }
        }

        /// <summary>
        /// T-SQL counterpart of the linking above: the same first-target reuse, extra-target clones
        /// and locked appends, for VETSqlServerLink groups.
        /// </summary>
        private void GenerateLinksForTargetItem(VESqlServerItem firstTargetItem, KeyValuePair<string, List<VETSqlServerLink>> linkDictionaryItem, List<VESqlServerItem> targetItems)
        {
            foreach (var item in linkDictionaryItem.Value)
            {
                var newLink = item;
                if (item.Destination != null)
                    newLink = VETSqlServerLink.Clone(item);
                newLink.Destination = firstTargetItem;
                newLink.TypeOfLink = GetLinkType(item.Source, item.Destination);
                lock (CollectionLocker)
                    firstTargetItem.Links.Add(newLink);
            }

            if (targetItems == null) return;

            //Other targets except first one
            for (int i = 1; i < targetItems.Count; i++)
            {
                var foundItem = targetItems[i];
                foreach (var link in linkDictionaryItem.Value)
                {
                    var clonedLink = VETSqlServerLink.Clone(link);
                    clonedLink.Destination = foundItem;
                    clonedLink.TypeOfLink = GetLinkType(clonedLink.Source, clonedLink.Destination);
                    lock (CollectionLocker)
                        foundItem.Links.Add(clonedLink);
                }
            }
        }

        /// <summary>
        /// Resolves database-level references for T-SQL data. Virtual databases that still lack a
        /// ParentId after the parallel lookup are hung under the data's GlobalServer before
        /// registration.
        /// </summary>
        private void ResolveDatabases(TSqlParserGlobalData currentAnalyzeData, List<KeyValuePair<string, List<VETSqlServerLink>>> links)
        {
            try
            {
                var numElements = links.Count;
                VESqlServerItem[] virtualItems = new VESqlServerItem[numElements];

                Parallel.For(0, links.Count,
                   index =>
                   {
                       var linkDictionaryItem = links[index];
                       ResolveDatabases(virtualItems, index, linkDictionaryItem, currentAnalyzeData);
                   }
                );


                foreach (VESqlServerItem virtualItemForColumnLink in virtualItems)
                {
                    if (virtualItemForColumnLink == null)
                    {
                        continue;
                    }
                    if (virtualItemForColumnLink.ParentId == null)
                    {
                        virtualItemForColumnLink.ParentId = currentAnalyzeData.GlobalServer.ParserId;
                    }
                    AddItemToStore(currentAnalyzeData, virtualItemForColumnLink);
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Looks up one T-SQL database group in the same order as the server lookup, and makes a
        /// virtual database under GlobalServer when nothing matches. The try here swallows a
        /// failure for this group alone, so the other groups in the Parallel.For keep going.
        /// </summary>
        private void ResolveDatabases(VESqlServerItem[] virtualItems, int index, KeyValuePair<string, List<VETSqlServerLink>> linkDictionaryItem, TSqlParserGlobalData data)
        {
            try
            {

                List<VESqlServerItem> foundItems = null;
                VESqlServerItem parserItem = null;
                var linkRelativePath = VESqlServerItem.GetNonDefaultIdEx(linkDictionaryItem.Key, data.Defaults);
                var resultItems = AnalysisResults.Last().Databases;
                if (resultItems.TryGetValue(linkRelativePath, out foundItems))
                {
                    parserItem = foundItems[0];
                    GenerateLinksForTargetItem(parserItem, linkDictionaryItem, foundItems);
                }
                else
                {
                    for (int i = AnalysisResults.Count - 1, j = 0; j < i; j++)
                    {
                        var result = AnalysisResults[j];
                        var foundResultItems = result.Databases;
                        if (foundResultItems.TryGetValue(linkRelativePath, out foundItems))
                        {
                            parserItem = foundItems[0];
                            GenerateLinksForTargetItem(parserItem, linkDictionaryItem, foundItems);
                            break;
                        }
                        else
                        {
                            var nonDefaultRelativePath = VESqlServerItem.GetNonDefaultIdEx(linkDictionaryItem.Key, result.Defaults);
                            if (foundResultItems.TryGetValue(nonDefaultRelativePath, out foundItems))
                            {
                                parserItem = foundItems[0];
                                GenerateLinksForTargetItem(parserItem, linkDictionaryItem, foundItems);
                                break;
                            }
                        }
                    }
                }
                // Recorded in NonDefaultKeyMap for the group's ID whether the lookup hit or not,
                // with the same value used as linkRelativePath.
                var key = VESqlServerItem.GetNonDefaultIdEx(linkDictionaryItem.Key, data.Defaults);
                data.NonDefaultKeyMap[linkDictionaryItem.Key] = key;
                if (parserItem == null)
                {

                    parserItem = CreateVirtualItem(linkDictionaryItem.Value.First(), data.GlobalServer, linkDictionaryItem.Key);
                    virtualItems[index] = parserItem;
                    GenerateLinksForTargetItem(parserItem, linkDictionaryItem, null);
                    AddToCollectionSafely(CurrentData.Databases, new List<VESqlServerItem> { parserItem }, key);
                }

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Non-T-SQL database pass, matching the T-SQL one: parallel per-group lookup, then
        /// registration with GlobalServer as the default parent.
        /// </summary>
        private void ResolveDatabases(SqlServerParserGlobalData currentAnalyzeData, List<KeyValuePair<string, List<VESqlServerLink>>> links)
        {
            try
            {
                var numElements = links.Count;
                VESqlServerItem[] virtualItems = new VESqlServerItem[numElements];

                Parallel.For(0, links.Count,
                   index =>
                   {
                       var linkDictionaryItem = links[index];
                       ResolveDatabases(virtualItems, index, linkDictionaryItem, currentAnalyzeData);
                   }
                );


                foreach (VESqlServerItem virtualItemForColumnLink in virtualItems)
                {
                    if (virtualItemForColumnLink == null)
                    {
                        continue;
                    }
                    if (virtualItemForColumnLink.ParentId == null)
                    {
                        virtualItemForColumnLink.ParentId = currentAnalyzeData.GlobalServer.ParserId;
                    }
                    AddItemToStore(currentAnalyzeData, virtualItemForColumnLink);
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Non-T-SQL single-group database lookup. It searches Databases in the last result, then
        /// in results 0 to Count-2 under both keys, and creates a virtual database under
        /// GlobalServer on a miss. Failures are swallowed per group.
        /// </summary>
        private void ResolveDatabases(VESqlServerItem[] virtualItems, int index, KeyValuePair<string, List<VESqlServerLink>> linkDictionaryItem, SqlServerParserGlobalData data)
        {
            try
            {

                List<VESqlServerItem> foundItems = null;
                VESqlServerItem parserItem = null;
                var linkRelativePath = VESqlServerItem.GetNonDefaultIdEx(linkDictionaryItem.Key, data.Defaults);
                var resultItems = AnalysisResults.Last().Databases;
                if (resultItems.TryGetValue(linkRelativePath, out foundItems))
                {
                    parserItem = foundItems[0];
                    GenerateLinksForTargetItem(parserItem, linkDictionaryItem, foundItems);
                }
                else
                {
                    for (int i = AnalysisResults.Count - 1, j = 0; j < i; j++)
                    {
                        var result = AnalysisResults[j];
                        var foundResultItems = result.Databases;
                        if (foundResultItems.TryGetValue(linkRelativePath, out foundItems))
                        {
                            parserItem = foundItems[0];
                            GenerateLinksForTargetItem(parserItem, linkDictionaryItem, foundItems);
                            break;
                        }
                        else
                        {
                            var nonDefaultRelativePath = VESqlServerItem.GetNonDefaultIdEx(linkDictionaryItem.Key, result.Defaults);
                            if (foundResultItems.TryGetValue(nonDefaultRelativePath, out foundItems))
                            {
                                parserItem = foundItems[0];
                                GenerateLinksForTargetItem(parserItem, linkDictionaryItem, foundItems);
                                break;
                            }
                        }
                    }
                }
                var key = VESqlServerItem.GetNonDefaultIdEx(linkDictionaryItem.Key, data.Defaults);
                data.NonDefaultKeyMap[linkDictionaryItem.Key] = key;
                if (parserItem == null)
                {

                    parserItem = CreateVirtualItem(linkDictionaryItem.Value.First(), data.GlobalServer, linkDictionaryItem.Key);
                    virtualItems[index] = parserItem;
                    GenerateLinksForTargetItem(parserItem, linkDictionaryItem, null);
                    AddToCollectionSafely(CurrentData.Databases, new List<VESqlServerItem> { parserItem }, key);
                }

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Resolves schema-level references for T-SQL data. Virtual schemas without a ParentId
        /// default to the data's GlobalDatabase.
        /// </summary>
        private void ResolveSchemas(TSqlParserGlobalData currentAnalyzeData, List<KeyValuePair<string, List<VETSqlServerLink>>> links)
        {
            try
            {
                var numElements = links.Count;
                VESqlServerItem[] virtualItems = new VESqlServerItem[numElements];
                Parallel.For(0, links.Count,
                   index =>
                   {
                       var linkDictionaryItem = links[index];
                       ResolveSchemas(virtualItems, index, linkDictionaryItem, currentAnalyzeData);
                   }
                );


                foreach (VESqlServerItem virtualItemForColumnLink in virtualItems)
                {
                    if (virtualItemForColumnLink == null)
                    {
                        continue;
                    }
                    if (virtualItemForColumnLink.ParentId == null)
                    {
                        virtualItemForColumnLink.ParentId = currentAnalyzeData.GlobalDatabase.ParserId;
                    }
                    AddItemToStore(currentAnalyzeData, virtualItemForColumnLink);
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Looks up one T-SQL schema group across the results' Schemas dictionaries, and creates a
        /// virtual schema under GlobalDatabase on a miss.
        /// </summary>
        private void ResolveSchemas(VESqlServerItem[] virtualItems, int index, KeyValuePair<string, List<VETSqlServerLink>> linkDictionaryItem, TSqlParserGlobalData data)
        {
            try
            {
                List<VESqlServerItem> foundItems = null;
                VESqlServerItem parserItem = null;
                var linkRelativePath = VESqlServerItem.GetNonDefaultIdEx(linkDictionaryItem.Key, data.Defaults);
                var resultItems = AnalysisResults.Last().Schemas;
                if (resultItems.TryGetValue(linkRelativePath, out foundItems))
                {
                    parserItem = foundItems[0];
                    GenerateLinksForTargetItem(parserItem, linkDictionaryItem, foundItems);
                }
                else
                {
                    for (int i = AnalysisResults.Count - 1, j = 0; j < i; j++)
                    {
                        var result = AnalysisResults[j];
                        var foundResultItems = result.Schemas;
                        if (foundResultItems.TryGetValue(linkRelativePath, out foundItems))
                        {
                            parserItem = foundItems[0];
                            GenerateLinksForTargetItem(parserItem, linkDictionaryItem, foundItems);
                            break;
                        }
                        else
                        {
                            var nonDefaultRelativePath = VESqlServerItem.GetNonDefaultIdEx(linkDictionaryItem.Key, result.Defaults);
                            if (foundResultItems.TryGetValue(nonDefaultRelativePath, out foundItems))
                            {
                                parserItem = foundItems[0];
                                GenerateLinksForTargetItem(parserItem, linkDictionaryItem, foundItems);
                                break;
                            }
                        }
                    }
                }
                var key = VESqlServerItem.GetNonDefaultIdEx(linkDictionaryItem.Key, data.Defaults);
                data.NonDefaultKeyMap[linkDictionaryItem.Key] = key;
                if (parserItem == null)
                {

                    parserItem = CreateVirtualItem(linkDictionaryItem.Value.First(), data.GlobalDatabase, linkDictionaryItem.Key);
                    virtualItems[index] = parserItem;
                    GenerateLinksForTargetItem(parserItem, linkDictionaryItem, null);
                    AddToCollectionSafely(CurrentData.Schemas, new List<VESqlServerItem> { parserItem }, key);
                }

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Non-T-SQL schema pass. Slots can also stay null when a schema key was matched as a table
        /// by the lookup below.
        /// </summary>
        private void ResolveSchemas(SqlServerParserGlobalData currentAnalyzeData, List<KeyValuePair<string, List<VESqlServerLink>>> links)
        {
            try
            {
                var numElements = links.Count;
                VESqlServerItem[] virtualItems = new VESqlServerItem[numElements];
                Parallel.For(0, links.Count,
                   index =>
                   {
                       var linkDictionaryItem = links[index];
                       ResolveSchemas(virtualItems, index, linkDictionaryItem, currentAnalyzeData);
                   }
                );


                foreach (VESqlServerItem virtualItemForColumnLink in virtualItems)
                {
                    if (virtualItemForColumnLink == null)
                    {
                        continue;
                    }
                    if (virtualItemForColumnLink.ParentId == null)
                    {
                        virtualItemForColumnLink.ParentId = currentAnalyzeData.GlobalDatabase.ParserId;
                    }
                    AddItemToStore(currentAnalyzeData, virtualItemForColumnLink);
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Non-T-SQL single-group schema lookup. It uses the same search order as the other levels,
        /// plus a table fallback before any virtual schema is made.
        /// </summary>
        private void ResolveSchemas(VESqlServerItem[] virtualItems, int index, KeyValuePair<string, List<VESqlServerLink>> linkDictionaryItem, SqlServerParserGlobalData data)
        {
            try
            {
                List<VESqlServerItem> foundItems = null;
                VESqlServerItem parserItem = null;
                var linkRelativePath = VESqlServerItem.GetNonDefaultIdEx(linkDictionaryItem.Key, data.Defaults);
                var resultItems = AnalysisResults.Last().Schemas;
                if (resultItems.TryGetValue(linkRelativePath, out foundItems))
                {
                    parserItem = foundItems[0];
                    GenerateLinksForTargetItem(parserItem, linkDictionaryItem, foundItems);
                }
                else
                {
                    for (int i = AnalysisResults.Count - 1, j = 0; j < i; j++)
                    {
                        var result = AnalysisResults[j];
                        var foundResultItems = result.Schemas;
                        if (foundResultItems.TryGetValue(linkRelativePath, out foundItems))
                        {
                            parserItem = foundItems[0];
                            GenerateLinksForTargetItem(parserItem, linkDictionaryItem, foundItems);
                            break;
                        }
                        else
                        {
                            var nonDefaultRelativePath = VESqlServerItem.GetNonDefaultIdEx(linkDictionaryItem.Key, result.Defaults);
                            if (foundResultItems.TryGetValue(nonDefaultRelativePath, out foundItems))
                            {
                                parserItem = foundItems[0];
                                GenerateLinksForTargetItem(parserItem, linkDictionaryItem, foundItems);
                                break;
                            }
                        }
                    }
                }
                var key = VESqlServerItem.GetNonDefaultIdEx(linkDictionaryItem.Key, data.Defaults);
                data.NonDefaultKeyMap[linkDictionaryItem.Key] = key;
                // When no schema matches, the same key is tried as a table through ResolveTables
                // with virtual creation turned off. A table hit is linked, and no virtual schema
                // is made. The T-SQL schema lookup has no such fallback.
                if (parserItem == null)
                {
                    // With createVirtualItem false, ResolveTables returns null on a miss and
                    // leaves this group's slot untouched, so the virtual schema below can take it.
                    parserItem = ResolveTables(virtualItems, index, linkDictionaryItem, data, false);
                }

                if (parserItem == null)
                {
                    parserItem = CreateVirtualItem(linkDictionaryItem.Value.First(), data.GlobalDatabase, linkDictionaryItem.Key);
                    virtualItems[index] = parserItem;
                    GenerateLinksForTargetItem(parserItem, linkDictionaryItem, null);
                    AddToCollectionSafely(CurrentData.Schemas, new List<VESqlServerItem> { parserItem }, key);
                }

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Resolves table-level references for T-SQL data. Virtual tables without a ParentId
        /// default to the data's GlobalSchema.
        /// </summary>
        private void ResolveTables(TSqlParserGlobalData currentAnalyzeData, List<KeyValuePair<string, List<VETSqlServerLink>>> links)
        {
            try
            {
                var numElements = links.Count;
                VESqlServerItem[] virtualItems = new VESqlServerItem[numElements];
                Parallel.For(0, links.Count,
                   index =>
                   {
                       var linkDictionaryItem = links[index];
                       ResolveTables(virtualItems, index, linkDictionaryItem, currentAnalyzeData);
                   }
                );


                foreach (VESqlServerItem virtualItemForColumnLink in virtualItems)
                {
                    if (virtualItemForColumnLink == null)
                    {
                        continue;
                    }
                    if (virtualItemForColumnLink.ParentId == null)
                    {
                        virtualItemForColumnLink.ParentId = currentAnalyzeData.GlobalSchema.ParserId;
                    }
                    AddItemToStore(currentAnalyzeData, virtualItemForColumnLink);
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Looks up one T-SQL table group in the results' Tables dictionaries, and creates a
        /// virtual table under GlobalSchema on a miss.
        /// </summary>
        private void ResolveTables(VESqlServerItem[] virtualItems, int index, KeyValuePair<string, List<VETSqlServerLink>> linkDictionaryItem, TSqlParserGlobalData data)
        {
            try
            {

                List<VESqlServerItem> foundItems = null;
                VESqlServerItem parserItem = null;
                var linkRelativePath = VESqlServerItem.GetNonDefaultIdEx(linkDictionaryItem.Key, data.Defaults);
                var resultItems = AnalysisResults.Last().Tables;
                if (resultItems.TryGetValue(linkRelativePath, out foundItems))
                {
                    parserItem = foundItems[0];
                    GenerateLinksForTargetItem(parserItem, linkDictionaryItem, foundItems);
                }
                else
                {
                    for (int i = AnalysisResults.Count - 1, j = 0; j < i; j++)
                    {
                        var result = AnalysisResults[j];
                        var foundResultItems = result.Tables;
                        if (foundResultItems.TryGetValue(linkRelativePath, out foundItems))
                        {
                            parserItem = foundItems[0];
                            GenerateLinksForTargetItem(parserItem, linkDictionaryItem, foundItems);
                            break;
                        }
                        else
                        {
                            var nonDefaultRelativePath = VESqlServerItem.GetNonDefaultIdEx(linkDictionaryItem.Key, result.Defaults);
                            if (foundResultItems.TryGetValue(nonDefaultRelativePath, out foundItems))
                            {
                                parserItem = foundItems[0];
                                GenerateLinksForTargetItem(parserItem, linkDictionaryItem, foundItems);
                                break;
                            }
                        }
                    }
                }
                var key = VESqlServerItem.GetNonDefaultIdEx(linkDictionaryItem.Key, data.Defaults);
                data.NonDefaultKeyMap[linkDictionaryItem.Key] = key;
                if (parserItem == null)
                {
                    parserItem = CreateVirtualItem(linkDictionaryItem.Value.First(), data.GlobalSchema, linkDictionaryItem.Key);
                    virtualItems[index] = parserItem;
                    GenerateLinksForTargetItem(parserItem, linkDictionaryItem, null);
                    AddToCollectionSafely(CurrentData.Tables, new List<VESqlServerItem> { parserItem }, key);
                }

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Non-T-SQL table pass. It passes createVirtualItem as true explicitly, the same as the
        /// parameter's default.
        /// </summary>
        private void ResolveTables(SqlServerParserGlobalData currentAnalyzeData, List<KeyValuePair<string, List<VESqlServerLink>>> links)
        {
            try
            {
                var numElements = links.Count;
                VESqlServerItem[] virtualItems = new VESqlServerItem[numElements];
                Parallel.For(0, links.Count,
                   index =>
                   {
                       var linkDictionaryItem = links[index];
                       ResolveTables(virtualItems, index, linkDictionaryItem, currentAnalyzeData, true);
                   }
                );


                foreach (VESqlServerItem virtualItemForColumnLink in virtualItems)
                {
                    if (virtualItemForColumnLink == null)
                    {
                        continue;
                    }
                    if (virtualItemForColumnLink.ParentId == null)
                    {
                        virtualItemForColumnLink.ParentId = currentAnalyzeData.GlobalSchema.ParserId;
                    }
                    AddItemToStore(currentAnalyzeData, virtualItemForColumnLink);
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Table lookup for non-T-SQL data. The schema lookup also calls it with createVirtualItem
        /// false, which turns it into a pure search returning the linked item or null. The try
        /// swallows failures and still returns whatever parserItem held at that point.
        /// </summary>
        private VESqlServerItem ResolveTables(VESqlServerItem[] virtualItems, int index, KeyValuePair<string, List<VESqlServerLink>> linkDictionaryItem, SqlServerParserGlobalData data, bool createVirtualItem = true)
        {
            VESqlServerItem parserItem = null;
            try
            {
                List<VESqlServerItem> foundItems = null;
                var linkRelativePath = VESqlServerItem.GetNonDefaultIdEx(linkDictionaryItem.Key, data.Defaults);
                var resultItems = AnalysisResults.Last().Tables;
                if (resultItems.TryGetValue(linkRelativePath, out foundItems))
                {
                    parserItem = foundItems[0];
                    GenerateLinksForTargetItem(parserItem, linkDictionaryItem, foundItems);
                }
                else
                {
                    for (int i = AnalysisResults.Count - 1, j = 0; j < i; j++)
                    {
                        var result = AnalysisResults[j];
                        var foundResultItems = result.Tables;
                        if (foundResultItems.TryGetValue(linkRelativePath, out foundItems))
                        {
                            parserItem = foundItems[0];
                            GenerateLinksForTargetItem(parserItem, linkDictionaryItem, foundItems);
                            break;
                        }
                        else
                        {
                            var nonDefaultRelativePath = VESqlServerItem.GetNonDefaultIdEx(linkDictionaryItem.Key, result.Defaults);
                            if (foundResultItems.TryGetValue(nonDefaultRelativePath, out foundItems))
                            {
                                parserItem = foundItems[0];
                                GenerateLinksForTargetItem(parserItem, linkDictionaryItem, foundItems);
                                break;
                            }
                        }
                    }
                }
                var key = VESqlServerItem.GetNonDefaultIdEx(linkDictionaryItem.Key, data.Defaults);
                data.NonDefaultKeyMap[linkDictionaryItem.Key] = key;
                if (parserItem == null && createVirtualItem)
                {
                    // The parent defaults to GlobalSchema. When the key splits into more than one
                    // part, the first part is looked up among GlobalDatabase's children and used
                    // if present. If that child is not a VESqlServerItem, the as-cast gives null,
                    // and CreateVirtualItem then keeps the whole key as the parser ID.
                    VESqlServerItem schemaItem = data.GlobalSchema;
                    var links = linkDictionaryItem.Key.SplitInStartToLastAndLast();
                    if (links.Count > 1)
                    {
                        if (data.GlobalDatabase.Children.TryGetValue(links[0], out VEParserItemBase vetem)) schemaItem = vetem as VESqlServerItem;
                    }
                    parserItem = CreateVirtualItem(linkDictionaryItem.Value.First(), schemaItem, linkDictionaryItem.Key);
                    virtualItems[index] = parserItem;
                    GenerateLinksForTargetItem(parserItem, linkDictionaryItem, null);
                    AddToCollectionSafely(CurrentData.Tables, new List<VESqlServerItem> { parserItem }, key);
                }
            }
            catch (Exception)
            {
            }
            return parserItem;
        }

        /// <summary>
        /// Resolves column-level references for T-SQL data. Virtual columns without a ParentId
        /// default to GlobalApplication, not to a table.
        /// </summary>
        private void ResolveColumns(TSqlParserGlobalData currentAnalyzeData, List<KeyValuePair<string, List<VETSqlServerLink>>> links)
        {
            try
            {
                var numElements = links.Count;
                VESqlServerItem[] virtualItems = new VESqlServerItem[numElements];

                Parallel.For(0, links.Count,
                   index =>
                   {
                       var linkDictionaryItem = links[index];
                       ResolveColumns(virtualItems, index, linkDictionaryItem, currentAnalyzeData);
                   }
                );


                foreach (VESqlServerItem virtualItemForColumnLink in virtualItems)
                {
                    if (virtualItemForColumnLink == null)
                    {
                        continue;
                    }
                    if (virtualItemForColumnLink.ParentId == null)
                    {
                        virtualItemForColumnLink.ParentId = currentAnalyzeData.GlobalApplication.ParserId;
                    }
                    AddItemToStore(currentAnalyzeData, virtualItemForColumnLink);
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Looks up one T-SQL column group in the results' Columns dictionaries. On a miss it
        /// creates a virtual column under GlobalApplication and adds it to CurrentData.Columns.
        /// </summary>
        private void ResolveColumns(VESqlServerItem[] virtualItems, int index, KeyValuePair<string, List<VETSqlServerLink>> linkDictionaryItem, TSqlParserGlobalData data)
        {
            try
            {

                List<VESqlServerItem> foundItems = null;
                VESqlServerItem parserItem = null;
                var linkRelativePath = VESqlServerItem.GetNonDefaultIdEx(linkDictionaryItem.Key, data.Defaults);
                var resultItems = AnalysisResults.Last().Columns;
                if (resultItems.TryGetValue(linkRelativePath, out foundItems))
                {
                    parserItem = foundItems[0];
                    GenerateLinksForTargetItem(parserItem, linkDictionaryItem, foundItems);
                }
                else
                {
                    for (int i = AnalysisResults.Count - 1, j = 0; j < i; j++)
                    {
                        var result = AnalysisResults[j];
                        var foundResultItems = result.Columns;
                        if (foundResultItems.TryGetValue(linkRelativePath, out foundItems))
                        {
                            parserItem = foundItems[0];
                            GenerateLinksForTargetItem(parserItem, linkDictionaryItem, foundItems);
                            break;
                        }
                        else
                        {
                            var nonDefaultRelativePath = VESqlServerItem.GetNonDefaultIdEx(linkDictionaryItem.Key, result.Defaults);
                            if (foundResultItems.TryGetValue(nonDefaultRelativePath, out foundItems))
                            {
                                parserItem = foundItems[0];
                                GenerateLinksForTargetItem(parserItem, linkDictionaryItem, foundItems);
                                break;
                            }
                        }
                    }
                }
                var key = VESqlServerItem.GetNonDefaultIdEx(linkDictionaryItem.Key, data.Defaults);
                data.NonDefaultKeyMap[linkDictionaryItem.Key] = key;
                if (parserItem == null)
                {

                    parserItem = CreateVirtualItem(linkDictionaryItem.Value.First(), data.GlobalApplication, linkDictionaryItem.Key);
                    virtualItems[index] = parserItem;
                    GenerateLinksForTargetItem(parserItem, linkDictionaryItem, null);
                    AddToCollectionSafely(CurrentData.Columns, new List<VESqlServerItem> { parserItem }, key);
                }

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Non-T-SQL column pass, matching the T-SQL one, with GlobalApplication as the default
        /// parent.
        /// </summary>
        private void ResolveColumns(SqlServerParserGlobalData currentAnalyzeData, List<KeyValuePair<string, List<VESqlServerLink>>> links)
        {
            try
            {
                var numElements = links.Count;
                VESqlServerItem[] virtualItems = new VESqlServerItem[numElements];

                Parallel.For(0, links.Count,
                   index =>
                   {
                       var linkDictionaryItem = links[index];
                       ResolveColumns(virtualItems, index, linkDictionaryItem, currentAnalyzeData);
                   }
                );


                foreach (VESqlServerItem virtualItemForColumnLink in virtualItems)
                {
                    if (virtualItemForColumnLink == null)
                    {
                        continue;
                    }
                    if (virtualItemForColumnLink.ParentId == null)
                    {
                        virtualItemForColumnLink.ParentId = currentAnalyzeData.GlobalApplication.ParserId;
                    }
                    AddItemToStore(currentAnalyzeData, virtualItemForColumnLink);
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Non-T-SQL single-group column lookup. The virtual columns it adds to CurrentData.Columns
        /// can be reused later by the column-link pass under the same key.
        /// </summary>
        private void ResolveColumns(VESqlServerItem[] virtualItems, int index, KeyValuePair<string, List<VESqlServerLink>> linkDictionaryItem, SqlServerParserGlobalData data)
        {
            try
            {

                List<VESqlServerItem> foundItems = null;
                VESqlServerItem parserItem = null;
                var linkRelativePath = VESqlServerItem.GetNonDefaultIdEx(linkDictionaryItem.Key, data.Defaults);
                var resultItems = AnalysisResults.Last().Columns;
                if (resultItems.TryGetValue(linkRelativePath, out foundItems))
                {
                    parserItem = foundItems[0];
                    GenerateLinksForTargetItem(parserItem, linkDictionaryItem, foundItems);
                }
                else
                {
                    for (int i = AnalysisResults.Count - 1, j = 0; j < i; j++)
                    {
                        var result = AnalysisResults[j];
                        var foundResultItems = result.Columns;
                        if (foundResultItems.TryGetValue(linkRelativePath, out foundItems))
                        {
                            parserItem = foundItems[0];
                            GenerateLinksForTargetItem(parserItem, linkDictionaryItem, foundItems);
                            break;
                        }
                        else
                        {
                            var nonDefaultRelativePath = VESqlServerItem.GetNonDefaultIdEx(linkDictionaryItem.Key, result.Defaults);
                            if (foundResultItems.TryGetValue(nonDefaultRelativePath, out foundItems))
                            {
                                parserItem = foundItems[0];
                                GenerateLinksForTargetItem(parserItem, linkDictionaryItem, foundItems);
                                break;
                            }
                        }
                    }
                }
                var key = VESqlServerItem.GetNonDefaultIdEx(linkDictionaryItem.Key, data.Defaults);
                data.NonDefaultKeyMap[linkDictionaryItem.Key] = key;
                if (parserItem == null)
                {

                    parserItem = CreateVirtualItem(linkDictionaryItem.Value.First(), data.GlobalApplication, linkDictionaryItem.Key);
                    virtualItems[index] = parserItem;
                    GenerateLinksForTargetItem(parserItem, linkDictionaryItem, null);
                    AddToCollectionSafely(CurrentData.Columns, new List<VESqlServerItem> { parserItem }, key);
                }

            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Resolves method-level references for T-SQL data. Virtual methods without a ParentId
        /// default to GlobalSchema.
        /// </summary>
        private void ResolveMethods(TSqlParserGlobalData currentAnalyzeData, List<KeyValuePair<string, List<VETSqlServerLink>>> links)
        {
            try
            {
                var numElements = links.Count;
                VESqlServerItem[] virtualItems = new VESqlServerItem[numElements];
                Parallel.For(0, links.Count,
                   index =>
                   {
                       var linkDictionaryItem = links[index];
                       ResolveMethods(virtualItems, index, linkDictionaryItem, currentAnalyzeData);
                   }
                );


                foreach (VESqlServerItem virtualItemForColumnLink in virtualItems)
                {
                    if (virtualItemForColumnLink == null)
                    {
                        continue;
                    }
                    if (virtualItemForColumnLink.ParentId == null)
                    {
                        virtualItemForColumnLink.ParentId = currentAnalyzeData.GlobalSchema.ParserId;
                    }
                    AddItemToStore(currentAnalyzeData, virtualItemForColumnLink);
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Looks up one T-SQL method group in the results' Methods dictionaries, and creates a
        /// virtual method under GlobalSchema on a miss.
        /// </summary>
        private void ResolveMethods(VESqlServerItem[] virtualItems, int index, KeyValuePair<string, List<VETSqlServerLink>> linkDictionaryItem, TSqlParserGlobalData data)
        {
            try
            {
                List<VESqlServerItem> foundItems = null;
                VESqlServerItem parserItem = null;
                var linkRelativePath = VESqlServerItem.GetNonDefaultIdEx(linkDictionaryItem.Key, data.Defaults);
                var resultItems = AnalysisResults.Last().Methods;
                if (resultItems.TryGetValue(linkRelativePath, out foundItems))
                {
                    parserItem = foundItems[0];
                    GenerateLinksForTargetItem(parserItem, linkDictionaryItem, foundItems);
                }
                else
                {
                    for (int i = AnalysisResults.Count - 1, j = 0; j < i; j++)
                    {
                        var result = AnalysisResults[j];
                        var foundResultItems = result.Methods;
                        if (foundResultItems.TryGetValue(linkRelativePath, out foundItems))
                        {
                            parserItem = foundItems[0];
                            GenerateLinksForTargetItem(parserItem, linkDictionaryItem, foundItems);
                            break;
                        }
                        else
                        {
                            var nonDefaultRelativePath = VESqlServerItem.GetNonDefaultIdEx(linkDictionaryItem.Key, result.Defaults);
                            if (foundResultItems.TryGetValue(nonDefaultRelativePath, out foundItems))
                            {
                                parserItem = foundItems[0];
                                GenerateLinksForTargetItem(parserItem, linkDictionaryItem, foundItems);
                                break;
                            }
                        }
                    }
                }
                var key = VESqlServerItem.GetNonDefaultIdEx(linkDictionaryItem.Key, data.Defaults);
                data.NonDefaultKeyMap[linkDictionaryItem.Key] = key;
                if (parserItem == null)
                {

                    parserItem = CreateVirtualItem(linkDictionaryItem.Value.First(), data.GlobalSchema, linkDictionaryItem.Key);
                    virtualItems[index] = parserItem;
                    GenerateLinksForTargetItem(parserItem, linkDictionaryItem, null);
                    AddToCollectionSafely(CurrentData.Methods, new List<VESqlServerItem> { parserItem }, key);
                }

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Non-T-SQL method pass: parallel per-group lookup, then registration with GlobalSchema as
        /// the default parent.
        /// </summary>
        private void ResolveMethods(SqlServerParserGlobalData currentAnalyzeData, List<KeyValuePair<string, List<VESqlServerLink>>> links)
        {
            try
            {
                var numElements = links.Count;
                VESqlServerItem[] virtualItems = new VESqlServerItem[numElements];
                Parallel.For(0, links.Count,
                   index =>
                   {
                       var linkDictionaryItem = links[index];
                       ResolveMethods(virtualItems, index, linkDictionaryItem, currentAnalyzeData);
                   }
                );


                foreach (VESqlServerItem virtualItemForColumnLink in virtualItems)
                {
                    if (virtualItemForColumnLink == null)
                    {
                        continue;
                    }
                    if (virtualItemForColumnLink.ParentId == null)
                    {
                        virtualItemForColumnLink.ParentId = currentAnalyzeData.GlobalSchema.ParserId;
                    }
                    AddItemToStore(currentAnalyzeData, virtualItemForColumnLink);
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Non-T-SQL single-group method lookup, in the same search order as the other levels. Its
        /// failures are swallowed for this group only.
        /// </summary>
        private void ResolveMethods(VESqlServerItem[] virtualItems, int index, KeyValuePair<string, List<VESqlServerLink>> linkDictionaryItem, SqlServerParserGlobalData data)
        {
            try
            {
                List<VESqlServerItem> foundItems = null;
                VESqlServerItem parserItem = null;
                var linkRelativePath = VESqlServerItem.GetNonDefaultIdEx(linkDictionaryItem.Key, data.Defaults);
                var resultItems = AnalysisResults.Last().Methods;
                if (resultItems.TryGetValue(linkRelativePath, out foundItems))
                {
                    parserItem = foundItems[0];
                    GenerateLinksForTargetItem(parserItem, linkDictionaryItem, foundItems);
                }
                else
                {
                    for (int i = AnalysisResults.Count - 1, j = 0; j < i; j++)
                    {
                        var result = AnalysisResults[j];
                        var foundResultItems = result.Methods;
                        if (foundResultItems.TryGetValue(linkRelativePath, out foundItems))
                        {
                            parserItem = foundItems[0];
                            GenerateLinksForTargetItem(parserItem, linkDictionaryItem, foundItems);
                            break;
                        }
                        else
                        {
                            var nonDefaultRelativePath = VESqlServerItem.GetNonDefaultIdEx(linkDictionaryItem.Key, result.Defaults);
                            if (foundResultItems.TryGetValue(nonDefaultRelativePath, out foundItems))
                            {
                                parserItem = foundItems[0];
                                GenerateLinksForTargetItem(parserItem, linkDictionaryItem, foundItems);
                                break;
                            }
                        }
                    }
                }
                var key = VESqlServerItem.GetNonDefaultIdEx(linkDictionaryItem.Key, data.Defaults);
                data.NonDefaultKeyMap[linkDictionaryItem.Key] = key;
                if (parserItem == null)
                {

                    parserItem = CreateVirtualItem(linkDictionaryItem.Value.First(), data.GlobalSchema, linkDictionaryItem.Key);
                    virtualItems[index] = parserItem;
                    GenerateLinksForTargetItem(parserItem, linkDictionaryItem, null);
                    AddToCollectionSafely(CurrentData.Methods, new List<VESqlServerItem> { parserItem }, key);
                }

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Resolves T-SQL column references in two passes. The first pass links sublinks to
        /// existing column items in the loaded results and marks them resolved. It also fills
        /// NonDefaultKeyMap, which the second pass reads with the indexer, where a missing key
        /// would throw. The second pass gives each still-unresolved sublink a column from
        /// CurrentData.Columns, creating and registering a virtual one on first use of a key so
        /// later sublinks with that key share it.
        /// </summary>
        private void ResolveCrossReferencedColumnLinks(TSqlParserGlobalData GlobalData)
        {
            try
            {
                var referencedItems = GlobalData.GlobalTSqlUnResolvedColumnReferences;
                var numElements = referencedItems.Count;
                // An empty collection returns before either pass runs.
                if (numElements == 0) return;

                foreach (var item in referencedItems)
                {
                    ResolveCrossReferencedColumnLinks(item, GlobalData);
                }
                foreach (var linkItem in referencedItems)
                {
                    // The key written by the first pass for this group. If that pass failed before
                    // writing it, this throws, and the catch ends both loops.
                    var nonDefaultDisplayName = GlobalData.NonDefaultKeyMap[linkItem.Key];
                    foreach (var sublink in linkItem.Value)
                    {
                        if (sublink.IsResolved)
                            continue;

                        // The sublink is marked resolved before linking. Its link is reused
                        // without cloning, and its LinkID is set to the group's full ID.
                        sublink.IsResolved = true;
                        sublink.Link.LinkID = linkItem.Key;
                        VESqlServerItem tempItem = null;
                        var found = CurrentData.Columns.TryGetValue(nonDefaultDisplayName, out var foundItems);
                        if (!found)
                        {
                            // Virtual columns hang under GlobalApplication, as at the column
                            // level. A key already created there or by an earlier group is found
                            // above rather than made twice.
                            tempItem = CreateVirtualItem(sublink.Link, GlobalData.GlobalApplication, linkItem.Key);
                            if (tempItem.ParentId == null)
                            {
                                tempItem.ParentId = GlobalData.GlobalApplication.ParserId;
                            }
                            AddItemToStore(GlobalData, tempItem);
                            CurrentData.Columns.Add(nonDefaultDisplayName, new List<VESqlServerItem> { tempItem });
                        }
                        else
                            tempItem = foundItems[0];

                        var newLink = sublink.Link;

                        newLink.Destination = tempItem;
                        newLink.TypeOfLink = GetLinkType(newLink.Source, newLink.Destination);
                        tempItem.Links.Add(newLink);

                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Non-T-SQL counterpart of the two-pass column-link resolution, over
        /// GlobalUnresolvedColumnReferences.
        /// </summary>
        private void ResolveCrossReferencedColumnLinks(SqlServerParserGlobalData GlobalData)
        {
            try
            {
                var referencedItems = GlobalData.GlobalUnresolvedColumnReferences;
                var numElements = referencedItems.Count;
                if (numElements == 0) return;

                foreach (var item in referencedItems)
                {
                    ResolveCrossReferencedColumnLinks(item, GlobalData);
                }
                foreach (var linkItem in referencedItems)
                {
                    var nonDefaultDisplayName = GlobalData.NonDefaultKeyMap[linkItem.Key];
                    foreach (var sublink in linkItem.Value)
                    {
                        if (sublink.IsResolved)
                            continue;

                        sublink.IsResolved = true;
                        sublink.Link.LinkID = linkItem.Key;
                        VESqlServerItem tempItem = null;
                        var found = CurrentData.Columns.TryGetValue(nonDefaultDisplayName, out var foundItems);
                        if (!found)
                        {
                            tempItem = CreateVirtualItem(sublink.Link, GlobalData.GlobalApplication, linkItem.Key);
                            if (tempItem.ParentId == null)
                            {
                                tempItem.ParentId = GlobalData.GlobalApplication.ParserId;
                            }
                            AddItemToStore(GlobalData, tempItem);
                            CurrentData.Columns.Add(nonDefaultDisplayName, new List<VESqlServerItem> { tempItem });
                        }
                        else
                            tempItem = foundItems[0];

                        var newLink = sublink.Link;

                        newLink.Destination = tempItem;
                        newLink.TypeOfLink = GetLinkType(newLink.Source, newLink.Destination);
                        tempItem.Links.Add(newLink);

                    }
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Looks one T-SQL column reference group up in the last result's Columns, then in results
        /// 0 to Count-2 under both keys, and links its unresolved sublinks to the found items. A
        /// miss does nothing here, and the caller's second pass handles it. The key is written to
        /// NonDefaultKeyMap before any dictionary lookup.
        /// </summary>
        private void ResolveCrossReferencedColumnLinks(KeyValuePair<string, List<VETSqlServerColumnLink>> linkItem, TSqlParserGlobalData GlobalData)
        {
            try
            {

                List<VESqlServerItem> foundItems = null;
                VESqlServerItem parserItem = null;
                var linkRelativePath = VESqlServerItem.GetNonDefaultIdEx(linkItem.Key, GlobalData.Defaults);
                GlobalData.NonDefaultKeyMap[linkItem.Key] = linkRelativePath;
                var resultItems = AnalysisResults.Last().Columns;

                if (resultItems.TryGetValue(linkRelativePath, out foundItems))
                {
                    parserItem = foundItems[0];
                    GenerateLinksForColumnItems(parserItem, linkItem, foundItems);
                }
                else
                {
                    for (int i = AnalysisResults.Count - 1, j = 0; j < i; j++)
                    {
                        var result = AnalysisResults[j];
                        var foundResultItems = result.Columns;
                        if (foundResultItems.TryGetValue(linkRelativePath, out foundItems))
                        {
                            parserItem = foundItems[0];
                            GenerateLinksForColumnItems(parserItem, linkItem, foundItems);
                            break;
                        }
                        else
                        {
                            var nonDefaultRelativePath = VESqlServerItem.GetNonDefaultIdEx(linkItem.Key, result.Defaults);
                            if (foundResultItems.TryGetValue(nonDefaultRelativePath, out foundItems))
                            {
                                parserItem = foundItems[0];
                                GenerateLinksForColumnItems(parserItem, linkItem, foundItems);
                                break;
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Non-T-SQL counterpart of the single-group column lookup, also writing NonDefaultKeyMap
        /// first.
        /// </summary>
        private void ResolveCrossReferencedColumnLinks(KeyValuePair<string, List<VESqlServerColumnLink>> linkItem, SqlServerParserGlobalData GlobalData)
        {
            try
            {

                List<VESqlServerItem> foundItems = null;
                VESqlServerItem parserItem = null;
                var linkRelativePath = VESqlServerItem.GetNonDefaultIdEx(linkItem.Key, GlobalData.Defaults);
                GlobalData.NonDefaultKeyMap[linkItem.Key] = linkRelativePath;
                var resultItems = AnalysisResults.Last().Columns;

                if (resultItems.TryGetValue(linkRelativePath, out foundItems))
                {
                    parserItem = foundItems[0];
                    GenerateLinksForColumnItems(parserItem, linkItem, foundItems);
                }
                else
                {
                    for (int i = AnalysisResults.Count - 1, j = 0; j < i; j++)
                    {
                        var result = AnalysisResults[j];
                        var foundResultItems = result.Columns;
                        if (foundResultItems.TryGetValue(linkRelativePath, out foundItems))
                        {
                            parserItem = foundItems[0];
                            GenerateLinksForColumnItems(parserItem, linkItem, foundItems);
                            break;
                        }
                        else
                        {
                            var nonDefaultRelativePath = VESqlServerItem.GetNonDefaultIdEx(linkItem.Key, result.Defaults);
                            if (foundResultItems.TryGetValue(nonDefaultRelativePath, out foundItems))
                            {
                                parserItem = foundItems[0];
                                GenerateLinksForColumnItems(parserItem, linkItem, foundItems);
                                break;
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Links each unresolved sublink of a group to the first target, reusing its link unless it
        /// already has a Destination. It clones the link for the remaining targets and marks the
        /// sublink resolved, so the caller's second pass skips it. Example: 2 unresolved sublinks
        /// and 3 found items give 2 links on the first item and 2 clones on each of the other two.
        /// No lock is taken, because the column passes run on the calling thread.
        /// </summary>
        private void GenerateLinksForColumnItems(VESqlServerItem firstTargetItem, KeyValuePair<string, List<VETSqlServerColumnLink>> linkItem, List<VESqlServerItem> tempItem)
        {
            if (firstTargetItem != null)
            {
                foreach (var sublink in linkItem.Value)
                {
                    if (sublink.IsResolved)
                        continue;

                    sublink.IsResolved = true;
                    var Link = sublink.Link;
                    var newLink = Link;
                    if (Link.Destination != null)
                        newLink = VETSqlServerLink.Clone(Link);
                    newLink.Destination = firstTargetItem;
                    newLink.TypeOfLink = GetLinkType(Link.Source, Link.Destination);
                    firstTargetItem.Links.Add(newLink);

                    //Other targets except first one
                    for (int i = 1; i < tempItem.Count; i++)
                    {
                        var foundItem = tempItem[i];
                        // The clone is made from sublink.Link after the first target was set, and
                        // the clone's Destination is then overwritten, so the link on the first
                        // target is not redirected.
                        var clonedLink = VETSqlServerLink.Clone(sublink.Link);
                        clonedLink.Destination = foundItem;
                        clonedLink.TypeOfLink = GetLinkType(clonedLink.Source, clonedLink.Destination);
                        foundItem.Links.Add(clonedLink);
                    }
                }
            }
        }


        /// <summary>
        /// Non-T-SQL counterpart of the column-link attachment, with the same resolved flag and
        /// extra-target cloning.
        /// </summary>
        private void GenerateLinksForColumnItems(VESqlServerItem firstTargetItem, KeyValuePair<string, List<VESqlServerColumnLink>> linkItem, List<VESqlServerItem> tempItem)
        {
            if (firstTargetItem != null)
            {
                foreach (var sublink in linkItem.Value)
                {
                    if (sublink.IsResolved)
                        continue;

                    sublink.IsResolved = true;
                    var Link = sublink.Link;
                    var newLink = Link;
                    if (Link.Destination != null)
                        newLink = VESqlServerLink.Clone(Link);
                    newLink.Destination = firstTargetItem;
                    newLink.TypeOfLink = GetLinkType(Link.Source, Link.Destination);
                    firstTargetItem.Links.Add(newLink);

                    //Other targets except first one
                    for (int i = 1; i < tempItem.Count; i++)
                    {
                        var foundItem = tempItem[i];
                        var clonedLink = VESqlServerLink.Clone(sublink.Link);
                        clonedLink.Destination = foundItem;
                        clonedLink.TypeOfLink = GetLinkType(clonedLink.Source, clonedLink.Destination);
                        foundItem.Links.Add(clonedLink);
                    }
                }
            }
        }


        /// <summary>
        /// Makes or reuses a virtual item, named by the last part of itemId, beneath the default
        /// item for itemType. A new item is registered in the parent's Children, in
        /// GlobalDeclarations when absent, and in the virtual-item list. When no default item
        /// exists for the type, the item is built from itemId's path parts instead.
        /// </summary>
        private VESqlServerItem CreateVirtualItemForNonDefaults(string itemId, TSqlParserGlobalData globalData, VEItemType itemType)
        {
            var defaultItem = SqlServerCrossAppParserGlobalData.GetDefaultItemByType(itemType, globalData);
            if (defaultItem == null)
                return CreateVirtualItemForNonDefaults(itemId, globalData);
            var itemName = itemId.GetLastPartInID();
            var parserId = defaultItem.ParserId.GenerateID(itemName);
            // A child already holding the rebuilt ID is returned as is, so repeated declarations
            // of one name share a single virtual item.
            if (defaultItem.Children.TryGetValue(parserId, out VEParserItemBase parserItem)) return parserItem as VESqlServerItem;
            var newElementForColumnLink = VESqlServerItem.CreateVirtualItem(itemName, parserId, itemType);
            defaultItem.Children.Add(newElementForColumnLink.ParserId, newElementForColumnLink);
            if (!globalData.GlobalDeclarations.ContainsKey(newElementForColumnLink.ParserId)) globalData.GlobalDeclarations.Add(newElementForColumnLink.ParserId, newElementForColumnLink);
            globalData.AddToVirtualItems(newElementForColumnLink);
            return newElementForColumnLink;
        }

        /// <summary>
        /// Same steps as the T-SQL overload above. ResolveDeclarations binds to this one because
        /// its data is typed as the base class.
        /// </summary>
        private VESqlServerItem CreateVirtualItemForNonDefaults(string itemId, SqlServerParserGlobalData globalData, VEItemType itemType)
        {
            var defaultItem = SqlServerCrossAppParserGlobalData.GetDefaultItemByType(itemType, globalData);
            if (defaultItem == null)
                return CreateVirtualItemForNonDefaults(itemId, globalData);
            var itemName = itemId.GetLastPartInID();
            var parserId = defaultItem.ParserId.GenerateID(itemName);
            if (defaultItem.Children.TryGetValue(parserId, out VEParserItemBase parserItem)) return parserItem as VESqlServerItem;
            var newElementForColumnLink = VESqlServerItem.CreateVirtualItem(itemName, parserId, itemType);
            defaultItem.Children.Add(newElementForColumnLink.ParserId, newElementForColumnLink);
            if (!globalData.GlobalDeclarations.ContainsKey(newElementForColumnLink.ParserId)) globalData.GlobalDeclarations.Add(newElementForColumnLink.ParserId, newElementForColumnLink);
            globalData.AddToVirtualItems(newElementForColumnLink);
            return newElementForColumnLink;
        }

        /// <summary>
        /// Builds a virtual item from a '|'-separated ID, with the part count choosing the level: 1
        /// server, 2 database, 3 schema, 4 table, 5 column, and anything else a server named by the
        /// first part. Levels 3 to 5 look up the parent ID (the ID minus its last part) in
        /// GlobalDeclarations and create it recursively when it is missing. Example: "S|D|Sc|T" has
        /// 4 parts, so table T is made with parent "S|D|Sc"; if undeclared, that is made as a
        /// schema, whose parent "S|D" is made as a database.
        /// </summary>
        private VESqlServerItem CreateVirtualItemForNonDefaults(string itemId, SqlServerParserGlobalData globalData)
        {
            // Empty parts are dropped. An ID with no non-empty parts reaches the default case,
            // where material[0] throws IndexOutOfRangeException.
            var material = itemId.Split(SplitChars, StringSplitOptions.RemoveEmptyEntries);
            VESqlServerItem parentItem = null;
            switch (material.Length)
            {
                case 1:
                    var server = VESqlServerItem.CreateVirtualItem(material[0], itemId, VEItemType.Server);
                    parentItem = globalData.GlobalApplication;
                    server.ParentId = globalData.GlobalApplication.ParserId;
                    // The server's ParserId is rebuilt under the application's ID. An already
                    // declared server with that ID is returned instead of the new one.
                    server.ParserId = globalData.GlobalApplication.ParserId.GenerateID(material[0]);
                    if (!globalData.GlobalDeclarations.TryGetValue(server.ParserId, out VESqlServerItem gdData))
                    {
                        globalData.GlobalDeclarations.Add(server.ParserId, server);
                        parentItem.Children.Add(server.ParserId, server);
                        globalData.AddToVirtualItems(server);
                    }
                    else
                        server = gdData;
                    return server;

                case 2:
                    // The database is attached directly to GlobalApplication, created with itemId
                    // as its ID. It is added without the earlier-declaration lookup that the
                    // server case does.
                    var database = VESqlServerItem.CreateVirtualItem(material[1], itemId, VEItemType.Database);
                    parentItem = globalData.GlobalApplication;
                    parentItem.Children.Add(database.ParserId, database);
                    globalData.GlobalDeclarations.Add(database.ParserId, database);
                    globalData.AddToVirtualItems(database);
                    return database;

                case 3:
                    // The parent ID has one separator fewer than itemId, so the recursion moves
                    // one level up on each call.
                    var getParentId = GetParentId(itemId);
                    if (!globalData.GlobalDeclarations.TryGetValue(getParentId, out parentItem))
                        parentItem = CreateVirtualItemForNonDefaults(getParentId, globalData);
                    var schema = VESqlServerItem.CreateVirtualItem(material[2], itemId, VEItemType.Schema);
                    parentItem.Children.Add(schema.ParserId, schema);
                    globalData.GlobalDeclarations.Add(schema.ParserId, schema);
                    globalData.AddToVirtualItems(schema);
                    return schema;
                case 4:
                    var getParentId1 = GetParentId(itemId);
                    if (!globalData.GlobalDeclarations.TryGetValue(getParentId1, out parentItem))
                        parentItem = CreateVirtualItemForNonDefaults(getParentId1, globalData);
                    var table = VESqlServerItem.CreateVirtualItem(material[3], itemId, VEItemType.Table);
                    parentItem.Children.Add(table.ParserId, table);
                    globalData.GlobalDeclarations.Add(table.ParserId, table);
                    globalData.AddToVirtualItems(table);
                    return table;

                case 5:
                    var getParentId2 = GetParentId(itemId);
                    if (!globalData.GlobalDeclarations.TryGetValue(getParentId2, out parentItem))
                        parentItem = CreateVirtualItemForNonDefaults(getParentId2, globalData);
                    var column = VESqlServerItem.CreateVirtualItem(material[4], itemId, VEItemType.Column);
                    parentItem.Children.Add(column.ParserId, column);
                    globalData.GlobalDeclarations.Add(column.ParserId, column);
                    globalData.AddToVirtualItems(column);
                    return column;

                default:
                    // More than five parts also lands here: only the first part is used, and a
                    // server under the application is returned or created.
                    var server1 = VESqlServerItem.CreateVirtualItem(material[0], itemId, VEItemType.Server);
                    parentItem = globalData.GlobalApplication;
                    server1.ParentId = globalData.GlobalApplication.ParserId;
                    server1.ParserId = globalData.GlobalApplication.ParserId.GenerateID(material[0]);
                    if (!globalData.GlobalDeclarations.TryGetValue(server1.ParserId, out VESqlServerItem gv))
                    {
                        globalData.GlobalDeclarations.Add(server1.ParserId, server1);
                        parentItem.Children.Add(server1.ParserId, server1);
                        globalData.AddToVirtualItems(server1);
                    }
                    else
                        server1 = gv;
                    return server1;
            }
        }


        /// <summary>
        /// Returns itemId up to, but not including, its last '|'. Example: "S|D|Sc" gives "S|D". An
        /// ID with no '|' makes LastIndexOf return -1 and Substring throw
        /// ArgumentOutOfRangeException. The callers above pass IDs with three or more non-empty
        /// parts, which always contain a '|'.
        /// </summary>
        public string GetParentId(string itemId)
        {
            return itemId.Substring(0, itemId.LastIndexOf("|"));
        }

        /// <summary>
        /// Get-or-add under CollectionLocker, called from Parallel.For workers. A key already
        /// present gets the items appended, so one list can hold several items. Example: two groups
        /// whose IDs reduce to the same key each add their virtual item to one list.
        /// </summary>
        private void AddToCollectionSafely(Dictionary<string, List<VESqlServerItem>> collection,List<VESqlServerItem> items, string key)
        {
            lock (CollectionLocker)
            {
                if (!collection.TryGetValue(key, out List<VESqlServerItem> groupedItems))
                {
                    groupedItems = new List<VESqlServerItem>();
                    collection.Add(key, groupedItems);
                }
                groupedItems.AddRange(items);
            }
        }

        /// <summary>
        /// Static, so the lock is shared by every instance of this class, not only by one
        /// instance's workers.
        /// </summary>
        private static object CollectionLocker = new object();

        /// <summary>
        /// Hands the complete, ordered AnalysisResults list to CurrentData. It runs after all
        /// resolution, so the list is final.
        /// </summary>
        private void SetResult()
        {
            CurrentData.AnalysisResults = AnalysisResults;
        }

        /// <summary>
        /// Builds AnalysisResults in the order of applications. The name equal to the current
        /// application's ParserId wraps Data itself and becomes CurrentData. Other names take their
        /// prebuilt result from results, and names with no entry or a null value are skipped. A
        /// value that is not a SqlServerCrossAppParserGlobalData becomes null in the as-cast and
        /// fails inside AddToAnalsisResults, uncaught. When no name matched, Data is appended last,
        /// so CurrentData is then also AnalysisResults.Last().
        /// </summary>
        private void FillAnalysisResults(SqlServerParserGlobalData Data, Dictionary<string, object> results, List<string> applications)
        {
            foreach (var item in applications)
            {
                if (!IsFirstAppCurrentAnlyzeItem(Data, item))
                {
                    if (!results.TryGetValue(item, out object value))
                        continue;
                    if (value != null)
                        AddToAnalsisResults(value as SqlServerCrossAppParserGlobalData);
                }
                else
                {
                    AddToAnalsisResults(Data);
                    // If the current application's name appears twice, Data is wrapped twice and
                    // the later entry becomes CurrentData.
                    CurrentData = AnalysisResults.Last();
                }
            }
            if (CurrentData == null)
            {
                AddToAnalsisResults(Data);
                CurrentData = AnalysisResults.Last();
            }

        }

        /// <summary>
        /// The result object itself is appended, so links added during resolution land on the other
        /// application's items. AddAllItemsTo gathers its items into a list, and FillItemsAll
        /// receives that list with the flag set for PlSqlCrossAppParserGlobalData results.
        /// </summary>
        private void AddToAnalsisResults(SqlServerCrossAppParserGlobalData result)
        {
            var listToAddResultTo = new List<VEParserItemBase>();
            result.AddAllItemsTo(ref listToAddResultTo);
            result.FillItemsAll(listToAddResultTo, result is PlSqlCrossAppParserGlobalData);
            AnalysisResults.Add(result);
        }

        /// <summary>
        /// Wraps the current parse data into a new cross-application result through FillResult with
        /// AnalyzeInfo. That new object, not Data, is what CurrentData refers to.
        /// </summary>
        private void AddToAnalsisResults(SqlServerParserGlobalData Data)
        {
            SqlServerCrossAppParserGlobalData newR = SqlServerCrossAppParserGlobalData.FillResult(Data, AnalyzeInfo);
            AnalysisResults.Add(newR);
        }

        /// <summary>
        /// Exact, case-sensitive string match between an application name and the ParserId of
        /// Data's GlobalApplication.
        /// </summary>
        private bool IsFirstAppCurrentAnlyzeItem(SqlServerParserGlobalData Data, String appName)
        {
            return Data.GlobalApplication.ParserId.Equals(appName);
        }

        /// <summary>
        /// Registers a virtual item in the tree. The parent is looked up by ParentId in
        /// GlobalDeclarations and built from that ID's parts when missing. The item is then added
        /// to the parent's Children and to GlobalDeclarations, unless the parent already has a
        /// child with its ParserId, in which case neither is changed.
        /// </summary>
        private void AddItemToStore(SqlServerParserGlobalData data, VESqlServerItem virtualItemForColumnLink)
        {
            if (!data.GlobalDeclarations.TryGetValue(virtualItemForColumnLink.ParentId, out VESqlServerItem parentItem))
            {
                parentItem = CreateVirtualItemForNonDefaults(virtualItemForColumnLink.ParentId, data);
            }
            if (!parentItem.Children.ContainsKey(virtualItemForColumnLink.ParserId))
            {
                parentItem.Children.Add(virtualItemForColumnLink.ParserId, virtualItemForColumnLink);
                data.GlobalDeclarations.Add(virtualItemForColumnLink.ParserId, virtualItemForColumnLink);
            }
        }

        /// <summary>
        /// Makes a virtual item for a link. With no parent, parserId is used whole and the name is
        /// taken from it. With a parent, the ID is rebuilt as the parent's ID plus the last part of
        /// parserId, and an existing child with that ID is returned unchanged. A new item is not
        /// added to the parent here; the level's registration loop does that through
        /// AddItemToStore.
        /// </summary>
        private VESqlServerItem CreateVirtualItem(VESqlServerLink sqlServerLink, VESqlServerItem parentItem, string parserId)
        {
            if (parentItem == null)
            {
                var item = CreateVirtualItem(sqlServerLink, parserId);
                if (item.Type == VEItemType.Table)
                {
                    // Only newly made tables get their display icon set here; an existing child
                    // returned above keeps its own.
                    TSQLLinksResolver.SetTableDisplayIcon(item);
                }
                return item;
            }
            else
            {
                var itemName = parserId.GetLastPartInID();
                var newParserId = parentItem.ParserId.GenerateID(itemName);
                if (parentItem.Children.TryGetValue(newParserId, out var parserItem)) return parserItem as VESqlServerItem;
                var item = VESqlServerItem.CreateVirtualItem(sqlServerLink, newParserId, itemName);

                if (item.Type == VEItemType.Table)
                {
                    TSQLLinksResolver.SetTableDisplayIcon(item);
                }
                return item;
            }
        }
        /// <summary>
        /// The name comes from the whole parser ID through GetNameFromParserId, and the ID itself
        /// is kept unchanged.
        /// </summary>
        private VESqlServerItem CreateVirtualItem(VESqlServerLink sqlServerLink, string parserId)
        {
            var name = parserId.GetNameFromParserId();
            return VESqlServerItem.CreateVirtualItem(sqlServerLink, parserId, name);
        }
        /// <summary>
        /// Every TypeOfLink assignment in this class goes through here, delegating to
        /// VEPowerBuilderLink.GetLinkType with the link's two ends.
        /// </summary>
        public VELinkType GetLinkType(VEParserItemBase Source, VEParserItemBase Destination)
        {
            return VEPowerBuilderLink.GetLinkType(Source, Destination);
        }

        /// <summary>
        /// Separator array for string.Split in CreateVirtualItemForNonDefaults. It holds the same
        /// '|' that GetParentId searches for.
        /// </summary>
        private static char[] SplitChars = new char[] { '|' };
    }
}
