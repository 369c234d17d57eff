/*
 * Links references found while parsing one PL/SQL or SQL Server application to items from every
 * application analysed in the same run, and makes virtual placeholder items for targets that no
 * analysis declares. Resolve runs PLSQLCrossAppDataMergerHelper, then builds AnalysisResults from
 * the application names, converting the current parser data into CurrentData and taking the other
 * analyses from the results dictionary. The resolve passes read AnalysisResults and CurrentData,
 * so both must be set first. They then go level by level, from servers through databases, schemas,
 * tables and methods to columns, pointing each pending link at its target. Virtual items made
 * inside Parallel.For bodies of the level passes enter CurrentData through AddToCollectionSafely,
 * and enter the item tree only afterwards, on the calling thread.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Talmerex.VisualExpert.ParserV2;
using Talmerex.VisualExpert.ParserV2.Model;
using Talmerex.VisualExpert.ParserV2.SqlServer;
using Talmerex.VisualExpert.ParserV2.SqlServer.Extensions;
using System.Threading.Tasks;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;


namespace Talmerex.VisualExpert.ParserManagerV2.Resolvers
{
    /// <summary>
    /// One instance holds the state of a resolve: AnalysisResults is rebuilt by each Resolve call,
    /// while CurrentData keeps its value until FillAnalysisResults assigns it. Most resolve steps
    /// come in two overloads with the same steps, one over PlSqlParserGlobalData with
    /// VEPlSqlServerLink entries and one over SqlServerParserGlobalData with VESqlServerLink
    /// entries.
    /// </summary>
    public class PlSqlCrossAppResolver
    {
        /// <summary>
        /// Separator between the parts of an item ID. CreateVirtualItemForNonDefaults counts the
        /// parts it yields to choose the item type, and GetParentId drops everything from its last
        /// occurrence, so "A|B|C" has the parent "A|B".
        /// </summary>
        private const char SplitChar = '|';
        /// <summary>
        /// Static, so every resolver instance in the process shares this one lock. It is taken
        /// around Dictionary.Add in AddToCollectionSafely and around the Servers lookup in
        /// ResolveServers, both of which run inside Parallel.For bodies that can touch the same
        /// CurrentData dictionaries at once.
        /// </summary>
        private static object CollectionLocker = new object();
        /// <summary>
        /// Array form of SplitChar, built once, for the string.Split overload that takes
        /// StringSplitOptions.
        /// </summary>
        private static char[] SplitChars = new char[] { SplitChar };

 
        /// <summary>
        /// Every analysis that lookups search, in the order of the application list given to
        /// Resolve, with CurrentData among them. Declaration and dependant-reference lookups stop
        /// at the first analysis holding a key. The per-level resolve methods keep scanning, so
        /// every matching analysis gets links, and the last match becomes the target of the steps
        /// that follow.
        /// </summary>
        public List<PlSqlCrossAppParserGlobalData> AnalysisResults { get; set; }

        /// <summary>
        /// Analysis of the application being resolved, and one entry of AnalysisResults. Virtual
        /// items made for unmatched references are registered in its Servers, Databases, Schemas,
        /// Tables, Methods and Columns dictionaries, so later lookups in the same run find them
        /// instead of creating another.
        /// </summary>
        public  PlSqlCrossAppParserGlobalData CurrentData { get; set; } 


        /// <summary>
        /// Passed on to PLSQLCrossAppDataMergerHelper and to
        /// PlSqlCrossAppParserGlobalData.FillResult.
        /// </summary>
        public AnalyzeSetup AnalyzeInfo { get; set; }
        /// <summary>
        /// Used in this class only to build the PLSQLCrossAppDataMergerHelper.
        /// </summary>
        public IVEProvider Engine { get; set; }

        /// <summary>
        /// Stores both arguments as given; neither is checked for null here.
        /// </summary>
        public PlSqlCrossAppResolver(IVEProvider engine, AnalyzeSetup analyzeInfo)
        {
            Engine = engine;
            AnalyzeInfo = analyzeInfo;
        }

        /// <summary>
        /// Runs the merger helper on the raw inputs, rebuilds AnalysisResults from applications and
        /// results, picks CurrentData, and copies the list into CurrentData.AnalysisResults. The
        /// returned object is therefore one of the list entries and carries the whole list, itself
        /// included. Every non-null value in results that is reached through applications must be a
        /// PlSqlCrossAppParserGlobalData, because it is read with an as cast.
        /// </summary>
        public PlSqlCrossAppParserGlobalData Resolve(PlSqlParserGlobalData Data, Dictionary<string, object> results, List<string> applications)
        {
            // A new helper is made on each call from Engine and AnalyzeInfo. It runs before
            // AnalysisResults exists, so it works only with Data, the results dictionary and the
            // application names.
            new PLSQLCrossAppDataMergerHelper(Engine, AnalyzeInfo).CrossResolve(Data, results, applications);

            // A fresh list on each call keeps analyses from an earlier Resolve on this instance
            // out of the lookups.
            AnalysisResults = new List<PlSqlCrossAppParserGlobalData>();
            
            FillAnalysisResults(Data, results, applications);
            // Must follow FillAnalysisResults, which makes sure CurrentData is set before
            // SetResult writes to it.
            SetResult();
            
            return CurrentData;
        }

        /// <summary>
        /// Publishes AnalysisResults on CurrentData. When the list is null, the property is set to
        /// null rather than to an empty list.
        /// </summary>
        private void SetResult()
        {
            if (AnalysisResults == null)
                CurrentData.AnalysisResults = null;
            else
            {
                // A new list is built because CurrentData.AnalysisResults holds
                // SqlServerCrossAppParserGlobalData; each PL/SQL result is converted implicitly as
                // it is added, and the order of AnalysisResults is kept.
                var results = new List<SqlServerCrossAppParserGlobalData>();
                AnalysisResults.ForEach(r => results.Add(r));
                CurrentData.AnalysisResults = results;
            }
        }

        /// <summary>
        /// Builds AnalysisResults in the order of applications. Example: applications A, B and C,
        /// with Data's application ID equal to B, give the list [results[A], converted Data,
        /// results[C]], and CurrentData is the middle entry. Names missing from results, or mapped
        /// to null, are skipped.
        /// </summary>
        private void FillAnalysisResults(PlSqlParserGlobalData Data, Dictionary<string, object> results, List<string> applications)
        {
            foreach (var item in applications)
            {
                // Only the name equal to Data's own application ID uses the freshly converted
                // Data. If that name is listed twice, two separate conversions are added and
                // CurrentData ends up as the second.
                if (IsFirstAppCurrentAnlyzeItem(Data, item))
                {
                    AddToAnalsisResults(Data);
                    // The converted entry was just appended, so Last() returns it.
                    CurrentData = AnalysisResults.Last();
                }
                else if (results.TryGetValue(item, out var data) && data != null)
                    AddToAnalsisResults(data as PlSqlCrossAppParserGlobalData);
            }

            // Reached when no application name matched Data's ID, for example with an empty list;
            // the converted Data is then appended at the end and becomes CurrentData.
            if (CurrentData == null)
            {
                AddToAnalsisResults(Data);
                CurrentData = AnalysisResults.Last();
            }
        }

        /// <summary>
        /// Used for analyses taken from the results dictionary. The result's items are gathered
        /// into a new list through AddAllItemsTo, and that list is passed back to FillItemsAll on
        /// the same result before the result joins AnalysisResults. A null argument fails at the
        /// first call.
        /// </summary>
        private void AddToAnalsisResults(PlSqlCrossAppParserGlobalData result)
        {
            var itemList = new List<VEParserItemBase>();
            result.AddAllItemsTo(ref itemList);
            result.FillItemsAll(itemList);

            AnalysisResults.Add(result);
        }

        /// <summary>
        /// Used for the analysis being resolved. FillResult produces the cross-app form of the raw
        /// parser data with AnalyzeInfo, and that form is appended without the AddAllItemsTo and
        /// FillItemsAll step of the other overload.
        /// </summary>
        private void AddToAnalsisResults(PlSqlParserGlobalData Data)
        { 
            var result = PlSqlCrossAppParserGlobalData.FillResult(Data, AnalyzeInfo); 

            AnalysisResults.Add(result);
        }

        /// <summary>
        /// Compares with string.Equals, which is ordinal and case-sensitive, so "App" and "APP" do
        /// not match.
        /// </summary>
        public static bool IsFirstAppCurrentAnlyzeItem(PlSqlParserGlobalData Data, string appName)
        {
            return Data.GlobalApplication.ParserId.Equals(appName);
        }

        /// <summary>
        /// Resolves every pending reference of a PL/SQL analysis. Declarations go first, so their
        /// parents exist and NonDefaultKeyMap holds their keys. Pending references are then sorted
        /// into buckets by item level and resolved from the top down. Running parents before
        /// children lets AddItemToStore find a parent that an earlier level already registered in
        /// GlobalDeclarations, instead of building a new chain. Column links and dependant link
        /// chains run last, because they rely on items created above.
        /// </summary>
        private void ResolveCrossReference(PlSqlParserGlobalData Data)
        {
            var servers = new List<KeyValuePair<string, List<VEPlSqlServerLink>>>();
            var databases = new List<KeyValuePair<string, List<VEPlSqlServerLink>>>();
            var schemas = new List<KeyValuePair<string, List<VEPlSqlServerLink>>>();
            var tables = new List<KeyValuePair<string, List<VEPlSqlServerLink>>>();
            var methods = new List<KeyValuePair<string, List<VEPlSqlServerLink>>>();
            var columns = new List<KeyValuePair<string, List<VEPlSqlServerLink>>>();

            ResolveDeclarations(Data);
            // Each entry is grouped only by the DestinationType of its first link. Every entry
            // must therefore hold at least one link, and all of its links land in the bucket
            // chosen for that type.
            var groupedItems = Data.GlobalPlSqlUnResolvedReferences.GroupBy(q => q.Value.First().DestinationType).Select(g => g);

            foreach (var g in groupedItems)
            {
                // Maps the item type to its level; any level outside the listed cases falls to the
                // default branch.
                var group = CommonDBTypeManager.GetItemGroup(g.Key);
                switch (group)
                {
                    case DBItemGroup.Servers:
                        // Server and database entries are taken as the group's own list.
                        servers = g.ToList();
                        break;
                    case DBItemGroup.Databases:
                        databases = g.ToList();
                        break;
                    case DBItemGroup.Schemas:
                        // Appended rather than assigned, because groups arrive in no fixed order
                        // and the default branch may already have added Virtual-typed links here
                        // through FindSchemaObjects.
                        schemas.AddRange(g.ToList());
                        break;
                    case DBItemGroup.SchemaObjects:
                        // Within schema objects, only the Method type goes to methods; any other
                        // type in this group is resolved through the table bucket.
                        if (g.Key == VEItemType.Method)
                            methods.AddRange(g.ToList());
                        else
                            tables.AddRange(g.ToList());
                        break;
                    default:
                        // For any other level, links whose TypeOfLink is Virtual are resolved as
                        // schemas and the rest as columns; FindSchemaObjects does the split.
                        FindSchemaObjects(g.ToList(), schemas, columns);
                        break;
                }

            }

            // Each level finishes, including its insertions into the item tree on this thread,
            // before the next level starts.
            ResolveServers(Data, servers);
            ResolveDatabases(Data, databases);
            ResolveSchemas(Data, schemas);
            ResolveTables(Data, tables);
            ResolveMethods(Data, methods);
            ResolveColumns(Data, columns);

            // Runs after the column pass and handles the column references kept in the separate
            // GlobalPlSqlUnResolvedColumnReferences dictionary.
            ResolveCrossReferencedColumnLinks(Data);
            // Last, because each chain starts from the destination of a link that the passes above
            // may have just resolved.
            ResolveDependantReferences(Data);
        }

        /// <summary>
        /// Resolves every link of every dependant entry. A null dictionary means there are none,
        /// and the method returns without doing anything.
        /// </summary>
        private void ResolveDependantReferences(PlSqlParserGlobalData Data)
        {
            if (Data.GlobalPlSqlUnResolvedDependantReferences == null)
                return;

            foreach (var arrayItem in Data.GlobalPlSqlUnResolvedDependantReferences)
            {
                foreach (var link in arrayItem.Value)
                {
                    ResolveDependantReference(link, Data);
                }
            }
        }

        /// <summary>
        /// Walks a link chain through Next, resolving each link against the item reached by the one
        /// before it. After each step the next parent is currentLink.Destination. When Resolve
        /// reused the link, that is the item just found or created; when Resolve cloned a link that
        /// already had a destination, the original destination is kept. Example: a chain L1 to L2,
        /// where L1.Previous points at table T. L1 is looked up among T's children, and its target
        /// becomes the parent for L2.
        /// </summary>
        private void ResolveDependantReference(VEPlSqlServerLink link, PlSqlParserGlobalData Data)
        {
            // Without a resolved previous link there is no starting parent, so the whole chain is
            // left as it is.
            if (link.Previous == null || link.Previous.Destination == null)
                return;

            VEParserItemBase parentItem = link.Previous.Destination;
            // Stops at the end of the chain, or as soon as a link leaves no destination to descend
            // into.
            for (VEPlSqlServerLink currentLink = link; currentLink != null && parentItem != null; parentItem = currentLink.Destination, currentLink = currentLink.Next)
            {
                Resolve(currentLink, parentItem, Data);
            }
        }

        /// <summary>
        /// Finds the target of one dependant link under parentItem. It tries, in turn, the parent's
        /// child keyed by LinkID, the child keyed by an ID built from the parent's ParserId and the
        /// last part of LinkID, a match in any analysis by item type, and finally a new virtual
        /// child. The link is then added to the target's Links.
        /// </summary>
        private void Resolve(VEPlSqlServerLink currentLink, VEParserItemBase parentItem, PlSqlParserGlobalData Data)
        {
            VEParserItemBase item;
            if (!parentItem.Children.TryGetValue(currentLink.LinkID, out item))
            {
                // Second try, with an ID built from the parent's own ParserId and only the last
                // part of LinkID.
                var id = ParserExtensions.GenerateID(parentItem.ParserId, currentLink.LinkID.GetLastPartInID());
                parentItem.Children.TryGetValue(id, out item);
            }

            if (item == null)
            {
                List<VESqlServerItem> foundItems = null;

                string nonDefaultKey;
                VEItemType vedpType;

                // When LinkID is null or empty, the link's Name takes the place of the last ID
                // part.
                var newIdToBeSearched = ParserExtensions.GenerateID(parentItem.ParserId, string.IsNullOrEmpty(currentLink.LinkID) ? currentLink.Name : currentLink.LinkID.GetLastPartInID());
                // Derives the item type and a lookup key from the ID using Data.Defaults; the type
                // collections of the analyses are searched by that key.
                vedpType = newIdToBeSearched.GetItemTypeFromId(Data.Defaults, out nonDefaultKey);

                foreach (var crossResult in AnalysisResults)
                {
                    var itemsByTypeFromCrossApp = crossResult.GetItemsByType(vedpType);
             
                    // The first analysis in AnalysisResults order that holds the key wins, and
                    // only the first item of its list is used. The ID-to-key pair is written to
                    // NonDefaultKeyMap only on such a match.
                    if (itemsByTypeFromCrossApp.TryGetValue(nonDefaultKey, out foundItems))
                    {
                        Data.NonDefaultKeyMap[newIdToBeSearched] = nonDefaultKey;
                        item = foundItems[0];
                        break;
                    }
                        
                }

                if (item == null)
                {
                    // No analysis holds the item, so a virtual item with the link's Name and
                    // DestinationType is made and added only to the parent's Children. There, a
                    // later link that rebuilds the same ID finds it through the second lookup.
                    item = VESqlServerItem.CreateVirtualItem(currentLink.Name, newIdToBeSearched, currentLink.DestinationType);
                    parentItem.Children.Add(item.ParserId, item);
                }
            }

            var resolveLink = currentLink;

            // A link that already points somewhere is cloned so that its existing destination
            // stays intact; a link with no destination is reused and changed in place.
            if (currentLink.Destination != null)
                resolveLink = VEPlSqlServerLink.Clone(currentLink);

            resolveLink.Destination = item;
            // The type is computed from currentLink, which is the same object as resolveLink
            // unless a clone was made.
            resolveLink.TypeOfLink = GetLinkType(currentLink.Source, currentLink.Destination);
            item.Links.Add(resolveLink);
        }

        /// <summary>
        /// Splits each entry's links by TypeOfLink: Virtual links go to the schema list and all
        /// others to the column list, both under the entry's key. An entry with both kinds appears
        /// in both lists, each copy holding only its own links, and a side with no links is left
        /// out.
        /// </summary>
        private void FindSchemaObjects(List<KeyValuePair<string, List<VEPlSqlServerLink>>> list, List<KeyValuePair<string, List<VEPlSqlServerLink>>> schema, List<KeyValuePair<string, List<VEPlSqlServerLink>>> links)
        {
            foreach (var unresolvedLink in list)
            {
                var outerlinks = new List<VEPlSqlServerLink>();
                var innerlinks = new List<VEPlSqlServerLink>();
                foreach (var lnk in unresolvedLink.Value)
                {
                    if (lnk.TypeOfLink == VELinkType.Virtual)
                    {
                        outerlinks.Add(lnk);
                    }
                    else
                    {
                        innerlinks.Add(lnk);
                    }
                }
                if (outerlinks.Count > 0)
                {
                    var outer = new KeyValuePair<string, List<VEPlSqlServerLink>>(unresolvedLink.Key, outerlinks);
                    schema.Add(outer);
                }
                if (innerlinks.Count > 0)
                {
                    var inner = new KeyValuePair<string, List<VEPlSqlServerLink>>(unresolvedLink.Key, innerlinks);
                    links.Add(inner);
                }
            }
        }

        /// <summary>
        /// SQL Server form of the pass above, with two differences: the schema group is assigned
        /// rather than appended, since nothing else adds to it here, and every other level goes
        /// straight to columns. It has no dependant-reference step.
        /// </summary>
        private void ResolveCrossReference(SqlServerParserGlobalData Data)
        {
            var servers = new List<KeyValuePair<string, List<VESqlServerLink>>>();
            var databases = new List<KeyValuePair<string, List<VESqlServerLink>>>();
            var schemas = new List<KeyValuePair<string, List<VESqlServerLink>>>();
            var tables = new List<KeyValuePair<string, List<VESqlServerLink>>>();
            var methods = new List<KeyValuePair<string, List<VESqlServerLink>>>();
            var columns = new List<KeyValuePair<string, List<VESqlServerLink>>>();


            ResolveDeclarations(Data);
            // Same grouping by the first link's DestinationType as the PL/SQL form, here over
            // GlobalUnresolvedReferences.
            var groupedItems = Data.GlobalUnresolvedReferences.GroupBy(q => q.Value.First().DestinationType).Select(g => g);

            foreach (var g in groupedItems)
            {
                var group = CommonDBTypeManager.GetItemGroup(g.Key);
                switch (group)
                {
                    case DBItemGroup.Servers:
                        servers = g.ToList();
                        break;
                    case DBItemGroup.Databases:
                        databases = g.ToList();
                        break;
                    case DBItemGroup.Schemas:
                        schemas = g.ToList();
                        break;
                    case DBItemGroup.SchemaObjects:
                        if (g.Key == VEItemType.Method)
                            methods.AddRange(g.ToList());
                        else
                            tables.AddRange(g.ToList());
                        break;
                    default:
                        columns.AddRange(g.ToList());
                        break;
                }

            }

            ResolveServers(Data, servers);
            ResolveDatabases(Data, databases);
            ResolveSchemas(Data, schemas);
            ResolveTables(Data, tables);
            ResolveMethods(Data, methods);
            ResolveColumns(Data, columns);
            ResolveCrossReferencedColumnLinks(Data);

        }

        /// <summary>
        /// Attaches declared items to their parent. For each pending declaration, the parent ID is
        /// turned into an item type and a lookup key, and the first analysis holding that key
        /// supplies the parent. If none does, a virtual chain is made through
        /// CreateVirtualItemForNonDefaults and the new parent is registered in CurrentData. Each
        /// declared item is then added as a child keyed by its ParserId; Dictionary.Add throws if
        /// the parent already has a child with that ID.
        /// </summary>
        private void ResolveDeclarations(PlSqlParserGlobalData Data)
        {
            List<VESqlServerItem> foundItems = null;
            VESqlServerItem foundItem = null;

            foreach (var declaration in Data.GlobalUnresolvedDeclarations)
            {
                // Reset for each declaration, so a parent found for the previous key is not
                // reused.
                foundItem = null;
                string nonDefaultKey;
                var idType = SqlDataExtensions.GetItemTypeFromId(declaration.Key, Data.Defaults, out nonDefaultKey);

                // The mapping is stored whether or not a match is found, so later steps can
                // translate this ID.
                Data.NonDefaultKeyMap[declaration.Key] = nonDefaultKey;

                foreach (var crossResult in AnalysisResults)
                {
                    var collection = crossResult.GetItemsByType(idType);

                    if (collection.TryGetValue(nonDefaultKey, out foundItems))
                    {
                        foundItem = foundItems[0];
                        break;
                    }

                }

                // The ID must split into two to five parts. For any other count
                // CreateVirtualItemForNonDefaults returns null, and the next line cannot read its
                // Type.
                if (foundItem == null)
                {
                    foundItem = CreateVirtualItemForNonDefaults(declaration.Key, Data);
                    // Registered under the lookup key in CurrentData, which is itself in
                    // AnalysisResults, so later declarations with the same key find this item
                    // instead of making another.
                    var collection = CurrentData.GetItemsByType(foundItem.Type);
                    collection.Add(nonDefaultKey, new List<VESqlServerItem>() { foundItem});
                }

                // Declared items are added to whichever parent was chosen, even a parent that
                // belongs to another application's analysis.
                foreach (var item in declaration.Value)
                {
                    foundItem.Children.Add(item.ParserId, item);
                }

            }

        }

        /// <summary>
        /// Same steps as the PL/SQL overload, over a SqlServerParserGlobalData.
        /// </summary>
        private void ResolveDeclarations(SqlServerParserGlobalData Data)
        {
            List<VESqlServerItem> foundItems = null;
            VESqlServerItem foundItem = null;

            foreach (var declaration in Data.GlobalUnresolvedDeclarations)
            {
                foundItem = null;
                string nonDefaultKey;
                var idType = SqlDataExtensions.GetItemTypeFromId(declaration.Key, Data.Defaults, out nonDefaultKey);

                Data.NonDefaultKeyMap[declaration.Key] = nonDefaultKey;

                foreach (var crossResult in AnalysisResults)
                {
                    var collection = crossResult.GetItemsByType(idType);
               
                    if (collection.TryGetValue(nonDefaultKey, out foundItems))
                    {
                        foundItem = foundItems[0];
                        break;
                    }

                }

                if (foundItem == null)
                {
                    foundItem = CreateVirtualItemForNonDefaults(declaration.Key, Data);
              
                    var collection = CurrentData.GetItemsByType(foundItem.Type);
                    collection.Add(nonDefaultKey, new List<VESqlServerItem>() { foundItem });

                }

                foreach (var item in declaration.Value)
                {
                    foundItem.Children.Add(item.ParserId, item);
                }

            }
        }

        /// <summary>
        /// Serialises Dictionary.Add for callers inside Parallel.For bodies. Add throws when the
        /// key already exists, so two entries that map to the same complete name in one pass fail
        /// on the second.
        /// </summary>
        private void AddToCollectionSafely(Dictionary<string, List<VESqlServerItem>> collection, List<VESqlServerItem> items, string key)
        {
            lock (CollectionLocker)
            {
                collection.Add(key, items);
            }
        }

        /// <summary>
        /// Points every link of an entry at firstTargetItem and gives each further target its own
        /// clone of every link. Example: with two links and three found items, the first item gets
        /// the two links, or clones of them if they already had a destination. Items two and three
        /// get two new clones each, six links in total.
        /// </summary>
        private void GenerateLinksForTargetItem(VESqlServerItem firstTargetItem, KeyValuePair<string, List<VESqlServerLink>> linkDictionaryItem, List<VESqlServerItem> targetItems)
        {

            foreach (var link in linkDictionaryItem.Value)
            {
                var resolveLink = link;

                // Once the first matching analysis has set a link's Destination, any later match
                // receives a clone, so each target keeps its own link object.
                if (link.Destination != null)
                    resolveLink = VESqlServerLink.Clone(link);

                resolveLink.Destination = firstTargetItem;
                // The type is worked out from the original link. When no clone was made, that link
                // is resolveLink itself, whose Destination is now firstTargetItem.
                resolveLink.TypeOfLink = GetLinkType(link.Source, link.Destination);

                firstTargetItem.Links.Add(resolveLink);

            }

            // With no list, only the first target is linked. The loop starts at 1 because index 0
            // is firstTargetItem.
            if (targetItems == null)
                return;

            for (int index = 1; index < targetItems.Count; index++)
            {
                var targetItem = targetItems[index];

                foreach (var sqlServerLink in linkDictionaryItem.Value)
                {
                    var clone = VESqlServerLink.Clone(sqlServerLink);

                    clone.Destination = targetItem;
                    clone.TypeOfLink = GetLinkType(clone.Source, clone.Destination);

                    targetItem.Links.Add(clone);

                }
            }
        }

        /// <summary>
        /// PL/SQL form of the method above; the first target's clone is made with
        /// VEPlSqlServerLink.Clone.
        /// </summary>
        private void GenerateLinksForTargetItem(VESqlServerItem firstTargetItem, KeyValuePair<string, List<VEPlSqlServerLink>> linkDictionaryItem, List<VESqlServerItem> targetItems)
        {

            foreach (var link in linkDictionaryItem.Value)
            {
                var resolveLink = link;

                if (link.Destination != null)
                    resolveLink = VEPlSqlServerLink.Clone(link);

                resolveLink.Destination = firstTargetItem;
                resolveLink.TypeOfLink = GetLinkType(link.Source, link.Destination);

                firstTargetItem.Links.Add(resolveLink);

            }

            if (targetItems == null)
                return;

            for (int index = 1; index < targetItems.Count; index++)
            {
                var targetItem = targetItems[index];

                foreach (var sqlServerLink in linkDictionaryItem.Value)
                {
                    var clone = VESqlServerLink.Clone(sqlServerLink);

                    clone.Destination = targetItem;
                    clone.TypeOfLink = GetLinkType(clone.Source, clone.Destination);

                    targetItem.Links.Add(clone);

                }
            }
        }

        /// <summary>
        /// Links a column entry to the items found in one analysis. Each column link is handled
        /// once in the whole run: IsResolved is set before linking, so a second analysis holding
        /// the same column, and the later steps in ResolveCrossReferencedColumnLinks, skip it.
        /// Callers pass the found list with firstTargetItem as its first entry; the list is read
        /// whenever firstTargetItem is not null, so it must not be null then.
        /// </summary>
        private void GenerateLinksForColumnItems(VESqlServerItem firstTargetItem, KeyValuePair<string, List<VESqlServerColumnLink>> linkItem, List<VESqlServerItem> tempItem)
        {

            // A null first target means nothing was found, and the links stay unresolved for later
            // steps.
            if (firstTargetItem != null)
            {

                foreach (var columnLink in linkItem.Value)
                {
                    if (columnLink.IsResolved)
                        continue;

                    // Marked before linking so that no later pass links it again.
                    columnLink.IsResolved = true;

                    var link = columnLink.Link;


                    var resolveLink = link;

                    if (link.Destination != null)
                        resolveLink = VESqlServerLink.Clone(link);

                    resolveLink.Destination = firstTargetItem;
                    resolveLink.TypeOfLink = GetLinkType(link.Source, link.Destination);
                    firstTargetItem.Links.Add(resolveLink);

                    // Index 0 is firstTargetItem, so each remaining item gets its own clone.
                    for (int index = 1; index < tempItem.Count; index++)
                    {
                        var targetItem = tempItem[index];

                        var clone = VESqlServerLink.Clone(columnLink.Link);

                        clone.Destination = targetItem;
                        clone.TypeOfLink = GetLinkType(clone.Source, clone.Destination);

                        targetItem.Links.Add(clone);
                    }
                }
            }
        }

        /// <summary>
        /// PL/SQL form of the method above, working on VEPlSqlServerColumnLink entries.
        /// </summary>
        private void GenerateLinksForColumnItems(VESqlServerItem firstTargetItem, KeyValuePair<string, List<VEPlSqlServerColumnLink>> linkItem, List<VESqlServerItem> tempItem)
        {

            if (firstTargetItem != null)
            {

                foreach (var columnLink in linkItem.Value)
                {
                    if (columnLink.IsResolved)
                        continue;

                    columnLink.IsResolved = true;

                    var link = columnLink.Link;


                    var resolveLink = link;

                    if (link.Destination != null)
                        resolveLink = VEPlSqlServerLink.Clone(link);

                    resolveLink.Destination = firstTargetItem;
                    resolveLink.TypeOfLink = GetLinkType(link.Source, link.Destination);
                    firstTargetItem.Links.Add(resolveLink);

                    for (int index = 1; index < tempItem.Count; index++)
                    {
                        var targetItem = tempItem[index];

                        var clone = VESqlServerLink.Clone(columnLink.Link);

                        clone.Destination = targetItem;
                        clone.TypeOfLink = GetLinkType(clone.Source, clone.Destination);

                        targetItem.Links.Add(clone);
                    }
                }
            }
        }


        #region ResolveItem

        /// <summary>
        /// Resolves server references in parallel. Each body writes only its own slot of
        /// virtualItems, so the array needs no lock. The virtual servers are added to the
        /// application root and GlobalDeclarations afterwards, on this thread, because those
        /// dictionaries are shared by every body. Servers are always top-level, so no parent check
        /// is made.
        /// </summary>
        private void ResolveServers(PlSqlParserGlobalData currentAnalyzeData, List<KeyValuePair<string, List<VEPlSqlServerLink>>> links)
        {
            var count = links.Count;
            var virtualItems = new VESqlServerItem[count];

            // Parallel.For returns only after every body has finished, so the loop below sees
            // every slot that will ever be filled.
            Parallel.For(0, links.Count, index =>
            {
                var linkDictionaryItem = links[index];
                ResolveServers(virtualItems, index, linkDictionaryItem, currentAnalyzeData);
            });

            // Null slots belong to entries that matched in some analysis and so made no virtual
            // item.
            foreach (var item in virtualItems)
            {
                if (item == null)
                    continue;

                currentAnalyzeData.GlobalApplication.Children.Add(item.ParserId, item);
                currentAnalyzeData.GlobalDeclarations.Add(item.ParserId, item);
            }

        }

        /// <summary>
        /// Same steps as the PL/SQL overload.
        /// </summary>
        private void ResolveServers(SqlServerParserGlobalData currentAnalyzeData, List<KeyValuePair<string, List<VESqlServerLink>>> links)
        {
            var count = links.Count;
            var virtualItems = new VESqlServerItem[count];

            Parallel.For(0, links.Count, index =>
            {
                var linkDictionaryItem = links[index];
                ResolveServers(virtualItems, index, linkDictionaryItem, currentAnalyzeData);
            });

            foreach (var item in virtualItems)
            {
                if (item == null)
                    continue;

                currentAnalyzeData.GlobalApplication.Children.Add(item.ParserId, item);
                currentAnalyzeData.GlobalDeclarations.Add(item.ParserId, item);
            }

        }

        /// <summary>
        /// Resolves one server entry. Each analysis is searched under a key derived from that
        /// analysis's own Defaults, and every analysis that holds the key gets links through
        /// GenerateLinksForTargetItem. If none matches, a virtual server is made, stored in this
        /// entry's slot, registered in CurrentData.Servers under the complete name built from
        /// data.Defaults, and given the entry's links directly.
        /// </summary>
        private void ResolveServers(VESqlServerItem[] virtualItems, int index, KeyValuePair<string, List<VEPlSqlServerLink>> linkDictionaryItem, PlSqlParserGlobalData data)
        {
            List<VESqlServerItem> foundItems = null;
            VESqlServerItem firstFoundItemTarget = null;

            foreach (var crossResult in AnalysisResults)
            {
                var packageBodyItems = crossResult.Servers;
                // The same reference can map to a different key in each analysis, because each
                // analysis has its own Defaults.
                var nonDefaultKey = VESqlServerItem.GetNonDefaultId(linkDictionaryItem.Key, crossResult.Defaults);

                bool found;
                lock (CollectionLocker)
                {
                    // Locked because CurrentData is itself in AnalysisResults, so this read can
                    // meet a concurrent AddToCollectionSafely on the same Servers dictionary.
                    found = packageBodyItems.TryGetValue(nonDefaultKey, out foundItems);
                }

                if (found)
                {
                    // Overwritten by each later match, so it ends as the first item of the last
                    // matching analysis.
                    firstFoundItemTarget = foundItems[0];
                    GenerateLinksForTargetItem(firstFoundItemTarget, linkDictionaryItem, foundItems);
                }
            }
            // The complete name uses the resolved data's Defaults. It keys the CurrentData
            // registration below and is stored in NonDefaultKeyMap for later steps such as
            // ResolveUnresolvedLinksAgainstVirtualItems.
            var completeName = VESqlServerItem.GetNonDefaultId(linkDictionaryItem.Key, data.Defaults);
            data.NonDefaultKeyMap[linkDictionaryItem.Key] = completeName;

            // A matched server has already received its links, so nothing more is done for it.
            if (firstFoundItemTarget != null)
                return;

            if (firstFoundItemTarget == null)
            {
                // The entry's first link serves as the template, and the raw entry key becomes the
                // new item's ParserId.
                firstFoundItemTarget = CreateVirtualItem(linkDictionaryItem.Value.First(), linkDictionaryItem.Key);
                virtualItems[index] = firstFoundItemTarget;
                AddToCollectionSafely(CurrentData.Servers, new List<VESqlServerItem> { firstFoundItemTarget }, completeName);
            }

            foreach (var link in linkDictionaryItem.Value)
            {
                // The original links are pointed at the virtual server and added to its Links; no
                // clone is made here.
                link.Destination = firstFoundItemTarget;
                link.TypeOfLink = GetLinkType(link.Source, link.Destination);
                firstFoundItemTarget.Links.Add(link);
            }

            if (foundItems == null)
                return;

            for (int foundItemIndex = 1; foundItemIndex < foundItems.Count; foundItemIndex++)
            {
                var targetItem = foundItems[foundItemIndex];

                foreach (var link in linkDictionaryItem.Value)
                {
                    var clone = VESqlServerLink.Clone(link);
                    clone.Destination = targetItem;
                    clone.TypeOfLink = GetLinkType(clone.Source, clone.Destination);
                    targetItem.Links.Add(clone);
                }
            }
        }

        /// <summary>
        /// Same steps as the PL/SQL overload.
        /// </summary>
        private void ResolveServers(VESqlServerItem[] virtualItems, int index, KeyValuePair<string, List<VESqlServerLink>> linkDictionaryItem, SqlServerParserGlobalData data)
        {
            List<VESqlServerItem> foundItems = null;
            VESqlServerItem firstFoundItemTarget = null;

            foreach (var crossResult in AnalysisResults)
            {
                var packageBodyItems = crossResult.Servers;
                var nonDefaultKey = VESqlServerItem.GetNonDefaultId(linkDictionaryItem.Key, crossResult.Defaults);

                bool found;
                lock (CollectionLocker)
                {
                    found = packageBodyItems.TryGetValue(nonDefaultKey, out foundItems);
                }

                if (found)
                {
                    firstFoundItemTarget = foundItems[0];
                    GenerateLinksForTargetItem(firstFoundItemTarget, linkDictionaryItem, foundItems);
                }
            }
            var completeName = VESqlServerItem.GetNonDefaultId(linkDictionaryItem.Key, data.Defaults);
            data.NonDefaultKeyMap[linkDictionaryItem.Key] = completeName;

            if (firstFoundItemTarget != null)
                return;

            if (firstFoundItemTarget == null)
            {
                firstFoundItemTarget = CreateVirtualItem(linkDictionaryItem.Value.First(), linkDictionaryItem.Key);
                virtualItems[index] = firstFoundItemTarget;
                AddToCollectionSafely(CurrentData.Servers, new List<VESqlServerItem> { firstFoundItemTarget }, completeName);
            }

            foreach (var link in linkDictionaryItem.Value)
            {
              
                link.Destination = firstFoundItemTarget;
                link.TypeOfLink = GetLinkType(link.Source, link.Destination);
                firstFoundItemTarget.Links.Add(link);
            }

            if (foundItems == null)
                return;

            for (int foundItemIndex = 1; foundItemIndex < foundItems.Count; foundItemIndex++)
            {
                var targetItem = foundItems[foundItemIndex];

                foreach (var link in linkDictionaryItem.Value)
                {
                    var clone = VESqlServerLink.Clone(link);

                    clone.Destination = targetItem;
                    clone.TypeOfLink = GetLinkType(clone.Source, clone.Destination);

                    targetItem.Links.Add(clone);
                }
            }
        }

        /// <summary>
        /// Resolves database references in parallel, then adds the resulting virtual items on this
        /// thread. An item with no ParentId goes to the application root; any other goes through
        /// AddItemToStore, which finds or creates its parent.
        /// </summary>
        private void ResolveDatabases(PlSqlParserGlobalData currentAnalyzeData, List<KeyValuePair<string, List<VEPlSqlServerLink>>> links)
        {
            var count = links.Count;
            var virtualItems = new VESqlServerItem[count];

            Parallel.For(0, links.Count, index =>
            {
                var linkDictionaryItem = links[index];
                ResolveDatabases(virtualItems, index, linkDictionaryItem, currentAnalyzeData);
            });

            foreach (var item in virtualItems)
            {
                if (item == null)
                    continue;

                // ParentId decides placement: null marks a top-level item.
                if (item.ParentId == null)
                {
                    AddToApplicationChildren(item, currentAnalyzeData);
                }
                else
                {
                    AddItemToStore(currentAnalyzeData, item);
                }

            }
        }

        /// <summary>
        /// Same steps as the PL/SQL overload.
        /// </summary>
        private void ResolveDatabases(SqlServerParserGlobalData currentAnalyzeData, List<KeyValuePair<string, List<VESqlServerLink>>> links)
        {
            var count = links.Count;
            var virtualItems = new VESqlServerItem[count];

            Parallel.For(0, links.Count, index =>
            {
                var linkDictionaryItem = links[index];
                ResolveDatabases(virtualItems, index, linkDictionaryItem, currentAnalyzeData);
            });

            foreach (var item in virtualItems)
            {
                if (item == null)
                    continue;

                if (item.ParentId == null)
                {
                    AddToApplicationChildren(item, currentAnalyzeData);
                }
                else
                {
                    AddItemToStore(currentAnalyzeData, item);
                }

            }
        }

        /// <summary>
        /// Follows the server steps, but a match does not end the method: the link loop below then
        /// also runs, against the last matched item.
        /// </summary>
        private void ResolveDatabases(VESqlServerItem[] virtualItems, int index, KeyValuePair<string, List<VEPlSqlServerLink>> linkDictionaryItem, PlSqlParserGlobalData data)
        {
            List<VESqlServerItem> foundItems = null;
            VESqlServerItem firstFoundItemTarget = null;

            foreach (var crossResult in AnalysisResults)
            {
                var packageBodyItems = crossResult.Databases;
                var nonDefaultKey = VESqlServerItem.GetNonDefaultId(linkDictionaryItem.Key, crossResult.Defaults);

                if (packageBodyItems.TryGetValue(nonDefaultKey, out foundItems))
                {
                    firstFoundItemTarget = foundItems[0];
                    GenerateLinksForTargetItem(firstFoundItemTarget, linkDictionaryItem, foundItems);
                }

            }

            // Recorded for every entry, whether it matched or not.
            var completeName = VESqlServerItem.GetNonDefaultId(linkDictionaryItem.Key, data.Defaults);
            data.NonDefaultKeyMap[linkDictionaryItem.Key] = completeName;

            // Only an entry that matched nowhere gets a virtual database, registered in
            // CurrentData.Databases under the complete name.
            if (firstFoundItemTarget == null)
            {
                firstFoundItemTarget = CreateVirtualItem(linkDictionaryItem.Value.First(), linkDictionaryItem.Key);
                virtualItems[index] = firstFoundItemTarget;
                AddToCollectionSafely(CurrentData.Databases, new List<VESqlServerItem> { firstFoundItemTarget }, completeName);
            }

            foreach (var link in linkDictionaryItem.Value)
            {
                link.Destination = firstFoundItemTarget;
                link.TypeOfLink = GetLinkType(link.Source, link.Destination);

                firstFoundItemTarget.Links.Add(link);
            }

            // foundItems holds the lookup result from the last analysis searched, and TryGetValue
            // leaves it null on a miss. Clones for the remaining items are therefore made only
            // when that last analysis had a match.
            if (foundItems == null)
                return;

            for (int foundItemIndex = 1; foundItemIndex < foundItems.Count; foundItemIndex++)
            {
                var targetItem = foundItems[foundItemIndex];

                foreach (var link in linkDictionaryItem.Value)
                {
                    var clone = VESqlServerLink.Clone(link);

                    clone.Destination = targetItem;
                    clone.TypeOfLink = GetLinkType(clone.Source, clone.Destination);

                    targetItem.Links.Add(clone);
                }
            }
        }

        /// <summary>
        /// Same steps as the PL/SQL overload.
        /// </summary>
        private void ResolveDatabases(VESqlServerItem[] virtualItems, int index, KeyValuePair<string, List<VESqlServerLink>> linkDictionaryItem, SqlServerParserGlobalData data)
        {
            List<VESqlServerItem> foundItems = null;
            VESqlServerItem firstFoundItemTarget = null;

            foreach (var crossResult in AnalysisResults)
            {
                var packageBodyItems = crossResult.Databases;
                var nonDefaultKey = VESqlServerItem.GetNonDefaultId(linkDictionaryItem.Key, crossResult.Defaults);

                if (packageBodyItems.TryGetValue(nonDefaultKey, out foundItems))
                {
                    firstFoundItemTarget = foundItems[0];
                    GenerateLinksForTargetItem(firstFoundItemTarget, linkDictionaryItem, foundItems);
                }

            }

            var completeName = VESqlServerItem.GetNonDefaultId(linkDictionaryItem.Key, data.Defaults);
            data.NonDefaultKeyMap[linkDictionaryItem.Key] = completeName;

            if (firstFoundItemTarget == null)
            {
                firstFoundItemTarget = CreateVirtualItem(linkDictionaryItem.Value.First(), linkDictionaryItem.Key);
                virtualItems[index] = firstFoundItemTarget;
                AddToCollectionSafely(CurrentData.Databases, new List<VESqlServerItem> { firstFoundItemTarget }, completeName);
            }

            foreach (var link in linkDictionaryItem.Value)
            {

                link.Destination = firstFoundItemTarget;
                link.TypeOfLink = GetLinkType(link.Source, link.Destination);
                firstFoundItemTarget.Links.Add(link);
            }

            if (foundItems == null)
                return;

            for (int foundItemIndex = 1; foundItemIndex < foundItems.Count; foundItemIndex++)
            {
                var targetItem = foundItems[foundItemIndex];

                foreach (var link in linkDictionaryItem.Value)
                {
                    var clone = VESqlServerLink.Clone(link);

                    clone.Destination = targetItem;
                    clone.TypeOfLink = GetLinkType(clone.Source, clone.Destination);

                    targetItem.Links.Add(clone);
                }
            }

        }

        /// <summary>
        /// Schema counterpart of ResolveDatabases. For PL/SQL data the list can also hold
        /// Virtual-typed links split off by FindSchemaObjects.
        /// </summary>
        private void ResolveSchemas(PlSqlParserGlobalData currentAnalyzeData, List<KeyValuePair<string, List<VEPlSqlServerLink>>> links)
        {
            var count = links.Count;
            var virtualItems = new VESqlServerItem[count];

            Parallel.For(0, links.Count, index =>
            {
                var linkDictionaryItem = links[index];
                ResolveSchemas(virtualItems, index, linkDictionaryItem, currentAnalyzeData);
            });

            foreach (var item in virtualItems)
            {
                if (item == null)
                    continue;

                if (item.ParentId == null)
                {
                    AddToApplicationChildren(item, currentAnalyzeData);
                }
                else
                {
                    AddItemToStore(currentAnalyzeData, item);
                }

            }
        }

        /// <summary>
        /// Same steps as the PL/SQL overload.
        /// </summary>
        private void ResolveSchemas(SqlServerParserGlobalData currentAnalyzeData, List<KeyValuePair<string, List<VESqlServerLink>>> links)
        {
            var count = links.Count;
            var virtualItems = new VESqlServerItem[count];

            Parallel.For(0, links.Count, index =>
            {
                var linkDictionaryItem = links[index];
                ResolveSchemas(virtualItems, index, linkDictionaryItem, currentAnalyzeData);
            });

            foreach (var item in virtualItems)
            {
                if (item == null)
                    continue;

                if (item.ParentId == null)
                {
                    AddToApplicationChildren(item, currentAnalyzeData);
                }
                else
                {
                    AddItemToStore(currentAnalyzeData, item);
                }

            }
        }

        /// <summary>
        /// Same steps as the database version, searching each analysis's Schemas and registering a
        /// miss in CurrentData.Schemas.
        /// </summary>
        private void ResolveSchemas(VESqlServerItem[] virtualItems, int index, KeyValuePair<string, List<VEPlSqlServerLink>> linkDictionaryItem, PlSqlParserGlobalData data)
        {
            List<VESqlServerItem> foundItems = null;
            VESqlServerItem firstFoundItemTarget = null;

            foreach (var crossResult in AnalysisResults)
            {
                var packageBodyItems = crossResult.Schemas;
                var nonDefaultKey = VESqlServerItem.GetNonDefaultId(linkDictionaryItem.Key, crossResult.Defaults);

                if (packageBodyItems.TryGetValue(nonDefaultKey, out foundItems))
                {
                    firstFoundItemTarget = foundItems[0];
                    GenerateLinksForTargetItem(firstFoundItemTarget, linkDictionaryItem, foundItems);
                }

            }

            var completeName = VESqlServerItem.GetNonDefaultId(linkDictionaryItem.Key, data.Defaults);
            data.NonDefaultKeyMap[linkDictionaryItem.Key] = completeName;

            if (firstFoundItemTarget == null)
            {
                firstFoundItemTarget = CreateVirtualItem(linkDictionaryItem.Value.First(), linkDictionaryItem.Key);
                virtualItems[index] = firstFoundItemTarget;
                AddToCollectionSafely(CurrentData.Schemas, new List<VESqlServerItem> { firstFoundItemTarget }, completeName);
            }

            foreach (var link in linkDictionaryItem.Value)
            {
                link.Destination = firstFoundItemTarget;
                link.TypeOfLink = GetLinkType(link.Source, link.Destination);
                firstFoundItemTarget.Links.Add(link);
            }

            if (foundItems == null)
                return;

            for (int foundItemIndex = 1; foundItemIndex < foundItems.Count; foundItemIndex++)
            {
                var targetItem = foundItems[foundItemIndex];

                foreach (var link in linkDictionaryItem.Value)
                {
                    var clone = VESqlServerLink.Clone(link);

                    clone.Destination = targetItem;
                    clone.TypeOfLink = GetLinkType(clone.Source, clone.Destination);

                    targetItem.Links.Add(clone);
                }
            }
        }

        /// <summary>
        /// Same steps as the PL/SQL overload.
        /// </summary>
        private void ResolveSchemas(VESqlServerItem[] virtualItems, int index, KeyValuePair<string, List<VESqlServerLink>> linkDictionaryItem, SqlServerParserGlobalData data)
        {
            List<VESqlServerItem> foundItems = null;
            VESqlServerItem firstFoundItemTarget = null;

            foreach (var crossResult in AnalysisResults)
            {
                var packageBodyItems = crossResult.Schemas;
                var nonDefaultKey = VESqlServerItem.GetNonDefaultId(linkDictionaryItem.Key, crossResult.Defaults);

                if (packageBodyItems.TryGetValue(nonDefaultKey, out foundItems))
                {
                    firstFoundItemTarget = foundItems[0];
                    GenerateLinksForTargetItem(firstFoundItemTarget, linkDictionaryItem, foundItems);
                }

            }

            var completeName = VESqlServerItem.GetNonDefaultId(linkDictionaryItem.Key, data.Defaults);
            data.NonDefaultKeyMap[linkDictionaryItem.Key] = completeName;

            if (firstFoundItemTarget == null)
            {
                firstFoundItemTarget = CreateVirtualItem(linkDictionaryItem.Value.First(), linkDictionaryItem.Key);
                virtualItems[index] = firstFoundItemTarget;
                AddToCollectionSafely(CurrentData.Schemas, new List<VESqlServerItem> { firstFoundItemTarget }, completeName);
            }

            foreach (var link in linkDictionaryItem.Value)
            {
                link.Destination = firstFoundItemTarget;
                link.TypeOfLink = GetLinkType(link.Source, link.Destination);
                firstFoundItemTarget.Links.Add(link);
            }

            if (foundItems == null)
                return;

            for (int foundItemIndex = 1; foundItemIndex < foundItems.Count; foundItemIndex++)
            {
                var targetItem = foundItems[foundItemIndex];

                foreach (var link in linkDictionaryItem.Value)
                {
                    var clone = VESqlServerLink.Clone(link);

                    clone.Destination = targetItem;
                    clone.TypeOfLink = GetLinkType(clone.Source, clone.Destination);

                    targetItem.Links.Add(clone);
                }
            }
        }

        /// <summary>
        /// Table counterpart; for PL/SQL data the list holds every schema-object type other than
        /// Method.
        /// </summary>
        private void ResolveTables(PlSqlParserGlobalData currentAnalyzeData, List<KeyValuePair<string, List<VEPlSqlServerLink>>> links)
        {
            var count = links.Count;
            var virtualItems = new VESqlServerItem[count];

            Parallel.For(0, links.Count, index =>
            {
                var linkDictionaryItem = links[index];
                ResolveTables(virtualItems, index, linkDictionaryItem, currentAnalyzeData);
            });

            foreach (var item in virtualItems)
            {
                if (item == null)
                    continue;

                if (item.ParentId == null)
                {
                    AddToApplicationChildren(item, currentAnalyzeData);
                }
                else
                {
                    AddItemToStore(currentAnalyzeData, item);
                }

            }
        }

        /// <summary>
        /// Same steps as the PL/SQL overload.
        /// </summary>
        private void ResolveTables(SqlServerParserGlobalData currentAnalyzeData, List<KeyValuePair<string, List<VESqlServerLink>>> links)
        {
            var count = links.Count;
            var virtualItems = new VESqlServerItem[count];

            Parallel.For(0, links.Count, index =>
            {
                var linkDictionaryItem = links[index];
                ResolveTables(virtualItems, index, linkDictionaryItem, currentAnalyzeData);
            });

            foreach (var item in virtualItems)
            {
                if (item == null)
                    continue;

                if (item.ParentId == null)
                {
                    AddToApplicationChildren(item, currentAnalyzeData);
                }
                else
                {
                    AddItemToStore(currentAnalyzeData, item);
                }

            }
        }

        /// <summary>
        /// Same steps, searching each analysis's Tables and registering a miss in
        /// CurrentData.Tables.
        /// </summary>
        private void ResolveTables(VESqlServerItem[] virtualItems, int index, KeyValuePair<string, List<VEPlSqlServerLink>> linkDictionaryItem, PlSqlParserGlobalData data)
        {
            List<VESqlServerItem> foundItems = null;
            VESqlServerItem firstFoundItemTarget = null;

            foreach (var crossResult in AnalysisResults)
            {
                var packageBodyItems = crossResult.Tables;
                var nonDefaultKey = VESqlServerItem.GetNonDefaultId(linkDictionaryItem.Key, crossResult.Defaults);

                if (packageBodyItems.TryGetValue(nonDefaultKey, out foundItems))
                {
                    firstFoundItemTarget = foundItems[0];
                    GenerateLinksForTargetItem(firstFoundItemTarget, linkDictionaryItem, foundItems);
                }

            }

            var completeName = VESqlServerItem.GetNonDefaultId(linkDictionaryItem.Key, data.Defaults);
            data.NonDefaultKeyMap[linkDictionaryItem.Key] = completeName;


            if (firstFoundItemTarget == null)
            {
                firstFoundItemTarget = CreateVirtualItem(linkDictionaryItem.Value.First(), linkDictionaryItem.Key);
                virtualItems[index] = firstFoundItemTarget;
                AddToCollectionSafely(CurrentData.Tables, new List<VESqlServerItem> { firstFoundItemTarget }, completeName);
            }

            foreach (var link in linkDictionaryItem.Value)
            {
                link.Destination = firstFoundItemTarget;
                link.TypeOfLink = GetLinkType(link.Source, link.Destination);
                firstFoundItemTarget.Links.Add(link);
            }

            if (foundItems == null)
                return;

            for (int foundItemIndex = 1; foundItemIndex < foundItems.Count; foundItemIndex++)
            {
                var targetItem = foundItems[foundItemIndex];

                foreach (var link in linkDictionaryItem.Value)
                {
                    var clone = VESqlServerLink.Clone(link);

                    clone.Destination = targetItem;
                    clone.TypeOfLink = GetLinkType(clone.Source, clone.Destination);

                    targetItem.Links.Add(clone);
                }
            }
        }

        /// <summary>
        /// Same steps as the PL/SQL overload.
        /// </summary>
        private void ResolveTables(VESqlServerItem[] virtualItems, int index, KeyValuePair<string, List<VESqlServerLink>> linkDictionaryItem, SqlServerParserGlobalData data)
        {
            List<VESqlServerItem> foundItems = null;
            VESqlServerItem firstFoundItemTarget = null;

            foreach (var crossResult in AnalysisResults)
            {
                var packageBodyItems = crossResult.Tables;
                var nonDefaultKey = VESqlServerItem.GetNonDefaultId(linkDictionaryItem.Key, crossResult.Defaults);

                if (packageBodyItems.TryGetValue(nonDefaultKey, out foundItems))
                {
                    firstFoundItemTarget = foundItems[0];
                    GenerateLinksForTargetItem(firstFoundItemTarget, linkDictionaryItem, foundItems);
                }

            }

            var completeName = VESqlServerItem.GetNonDefaultId(linkDictionaryItem.Key, data.Defaults);
            data.NonDefaultKeyMap[linkDictionaryItem.Key] = completeName;


            if (firstFoundItemTarget == null)
            {
                firstFoundItemTarget = CreateVirtualItem(linkDictionaryItem.Value.First(), linkDictionaryItem.Key);
                virtualItems[index] = firstFoundItemTarget;
                AddToCollectionSafely(CurrentData.Tables, new List<VESqlServerItem> { firstFoundItemTarget }, completeName);
            }

            foreach (var link in linkDictionaryItem.Value)
            {
                link.Destination = firstFoundItemTarget;
                link.TypeOfLink = GetLinkType(link.Source, link.Destination);
                firstFoundItemTarget.Links.Add(link);
            }

            if (foundItems == null)
                return;

            for (int foundItemIndex = 1; foundItemIndex < foundItems.Count; foundItemIndex++)
            {
                var targetItem = foundItems[foundItemIndex];

                foreach (var link in linkDictionaryItem.Value)
                {
                    var clone = VESqlServerLink.Clone(link);

                    clone.Destination = targetItem;
                    clone.TypeOfLink = GetLinkType(clone.Source, clone.Destination);

                    targetItem.Links.Add(clone);
                }
            }
        }

        /// <summary>
        /// Column counterpart, over the entries sorted into the column bucket.
        /// </summary>
        private void ResolveColumns(PlSqlParserGlobalData currentAnalyzeData, List<KeyValuePair<string, List<VEPlSqlServerLink>>> links)
        {
            var count = links.Count;
            var virtualItems = new VESqlServerItem[count];

            Parallel.For(0, links.Count, index =>
             {
                 var linkDictionaryItem = links[index];
                 ResolveColumns(virtualItems, index, linkDictionaryItem, currentAnalyzeData);
             });

            foreach (var item in virtualItems)
            {
                if (item == null)
                    continue;

                if (item.ParentId == null)
                {
                    AddToApplicationChildren(item, currentAnalyzeData);
                }
                else
                {
                    AddItemToStore(currentAnalyzeData, item);
                }

            }

        }

        /// <summary>
        /// Same steps as the PL/SQL overload.
        /// </summary>
        private void ResolveColumns(SqlServerParserGlobalData currentAnalyzeData, List<KeyValuePair<string, List<VESqlServerLink>>> links)
        {
            var count = links.Count;
            var virtualItems = new VESqlServerItem[count];

            Parallel.For(0, links.Count, index =>
            {
                var linkDictionaryItem = links[index];
                ResolveColumns(virtualItems, index, linkDictionaryItem, currentAnalyzeData);
            });

            foreach (var item in virtualItems)
            {
                if (item == null)
                    continue;

                if (item.ParentId == null)
                {
                    AddToApplicationChildren(item, currentAnalyzeData);
                }
                else
                {
                    AddItemToStore(currentAnalyzeData, item);
                }

            }

        }

        /// <summary>
        /// Same steps, searching each analysis's Columns and registering a miss in
        /// CurrentData.Columns.
        /// </summary>
        private void ResolveColumns(VESqlServerItem[] virtualItems, int index, KeyValuePair<string, List<VEPlSqlServerLink>> linkDictionaryItem, PlSqlParserGlobalData data)
        {
            List<VESqlServerItem> foundItems = null;
            VESqlServerItem firstFoundItemTarget = null;

            foreach (var crossResult in AnalysisResults)
            {
                var packageBodyItems = crossResult.Columns;
                var nonDefaultKey = VESqlServerItem.GetNonDefaultId(linkDictionaryItem.Key, crossResult.Defaults);

                if (packageBodyItems.TryGetValue(nonDefaultKey, out foundItems))
                {
                    firstFoundItemTarget = foundItems[0];
                    GenerateLinksForTargetItem(firstFoundItemTarget, linkDictionaryItem, foundItems);
                }

            }

            var completeName = VESqlServerItem.GetNonDefaultId(linkDictionaryItem.Key, data.Defaults);
            data.NonDefaultKeyMap[linkDictionaryItem.Key] = completeName;


            if (firstFoundItemTarget == null)
            {
                firstFoundItemTarget = CreateVirtualItem(linkDictionaryItem.Value.First(), linkDictionaryItem.Key);
                virtualItems[index] = firstFoundItemTarget;
                AddToCollectionSafely(CurrentData.Columns, new List<VESqlServerItem> { firstFoundItemTarget }, completeName);
            }



            foreach (var link in linkDictionaryItem.Value)
            {

                link.Destination = firstFoundItemTarget;
                link.TypeOfLink = GetLinkType(link.Source, link.Destination);
                firstFoundItemTarget.Links.Add(link);
            }

            if (foundItems == null)
                return;

            for (int foundItemIndex = 1; foundItemIndex < foundItems.Count; foundItemIndex++)
            {
                var targetItem = foundItems[foundItemIndex];

                foreach (var link in linkDictionaryItem.Value)
                {
                    var clone = VESqlServerLink.Clone(link);

                    clone.Destination = targetItem;
                    clone.TypeOfLink = GetLinkType(clone.Source, clone.Destination);

                    targetItem.Links.Add(clone);
                }
            }

        }

        /// <summary>
        /// Same steps as the PL/SQL overload.
        /// </summary>
        private void ResolveColumns(VESqlServerItem[] virtualItems, int index, KeyValuePair<string, List<VESqlServerLink>> linkDictionaryItem, SqlServerParserGlobalData data)
        {
            List<VESqlServerItem> foundItems = null;
            VESqlServerItem firstFoundItemTarget = null;

            foreach (var crossResult in AnalysisResults)
            {
                var packageBodyItems = crossResult.Columns;
                var nonDefaultKey = VESqlServerItem.GetNonDefaultId(linkDictionaryItem.Key, crossResult.Defaults);

                if (packageBodyItems.TryGetValue(nonDefaultKey, out foundItems))
                {
                    firstFoundItemTarget = foundItems[0];
                    GenerateLinksForTargetItem(firstFoundItemTarget, linkDictionaryItem, foundItems);
                }

            }

            var completeName = VESqlServerItem.GetNonDefaultId(linkDictionaryItem.Key, data.Defaults);
            data.NonDefaultKeyMap[linkDictionaryItem.Key] = completeName;


            if (firstFoundItemTarget == null)
            {
                firstFoundItemTarget = CreateVirtualItem(linkDictionaryItem.Value.First(), linkDictionaryItem.Key);
                virtualItems[index] = firstFoundItemTarget;
                AddToCollectionSafely(CurrentData.Columns, new List<VESqlServerItem> { firstFoundItemTarget }, completeName);
            }



            foreach (var link in linkDictionaryItem.Value)
            {

                link.Destination = firstFoundItemTarget;
                link.TypeOfLink = GetLinkType(link.Source, link.Destination);
                firstFoundItemTarget.Links.Add(link);
            }

            if (foundItems == null)
                return;

            for (int foundItemIndex = 1; foundItemIndex < foundItems.Count; foundItemIndex++)
            {
                var targetItem = foundItems[foundItemIndex];

                foreach (var link in linkDictionaryItem.Value)
                {
                    var clone = VESqlServerLink.Clone(link);

                    clone.Destination = targetItem;
                    clone.TypeOfLink = GetLinkType(clone.Source, clone.Destination);

                    targetItem.Links.Add(clone);
                }
            }

        }

        /// <summary>
        /// Method counterpart of the table pass, for entries whose type is Method.
        /// </summary>
        private void ResolveMethods(PlSqlParserGlobalData currentAnalyzeData, List<KeyValuePair<string, List<VEPlSqlServerLink>>> links)
        {

            var count = links.Count;
            var virtualItems = new VESqlServerItem[count];

            Parallel.For(0, links.Count, index =>
             {
                 var linkDictionaryItem = links[index];
                 ResolveMethods(virtualItems, index, linkDictionaryItem, currentAnalyzeData);
             });

            foreach (var item in virtualItems)
            {
                if (item == null)
                    continue;

                if (item.ParentId == null)
                {
                    AddToApplicationChildren(item, currentAnalyzeData);
                }
                else
                {
                    AddItemToStore(currentAnalyzeData, item);
                }

            }
        }

        /// <summary>
        /// Same steps as the PL/SQL overload.
        /// </summary>
        private void ResolveMethods(SqlServerParserGlobalData currentAnalyzeData, List<KeyValuePair<string, List<VESqlServerLink>>> links)
        {

            var count = links.Count;
            var virtualItems = new VESqlServerItem[count];

            Parallel.For(0, links.Count, index =>
            {
                var linkDictionaryItem = links[index];
                ResolveMethods(virtualItems, index, linkDictionaryItem, currentAnalyzeData);
            });

            foreach (var item in virtualItems)
            {
                if (item == null)
                    continue;

                if (item.ParentId == null)
                {
                    AddToApplicationChildren(item, currentAnalyzeData);
                }
                else
                {
                    AddItemToStore(currentAnalyzeData, item);
                }

            }
        }

        /// <summary>
        /// Resolves one method entry against each analysis's Methods; the note below explains how
        /// matched and unmatched entries differ.
        /// </summary>
        private void ResolveMethods(VESqlServerItem[] virtualItems, int index, KeyValuePair<string, List<VEPlSqlServerLink>> linkDictionaryItem, PlSqlParserGlobalData data)
        {
            List<VESqlServerItem> foundItems = null;
            VESqlServerItem firstFoundItemTarget = null;

            foreach (var crossResult in AnalysisResults)
            {
                var packageBodyItems = crossResult.Methods;
                var nonDefaultKey = VESqlServerItem.GetNonDefaultId(linkDictionaryItem.Key, crossResult.Defaults);

                if (packageBodyItems.TryGetValue(nonDefaultKey, out foundItems))
                {
                    firstFoundItemTarget = foundItems[0];
                    GenerateLinksForTargetItem(firstFoundItemTarget, linkDictionaryItem, foundItems);
                }
            }

            // Stored in NonDefaultKeyMap before the early return, so matched entries are mapped as
            // well.
            var completeName = VESqlServerItem.GetNonDefaultId(linkDictionaryItem.Key, data.Defaults);
            data.NonDefaultKeyMap[linkDictionaryItem.Key] = completeName;

            if (firstFoundItemTarget != null)
                return;

            // In this pass a virtual method is created and registered in CurrentData.Methods
            // only when no cross result matched. A matched method
            // receives links only through GenerateLinksForTargetItem above.
            firstFoundItemTarget = CreateVirtualItem(linkDictionaryItem.Value.First(), linkDictionaryItem.Key);
            virtualItems[index] = firstFoundItemTarget;
            AddToCollectionSafely(CurrentData.Methods, new List<VESqlServerItem> { firstFoundItemTarget }, completeName);

            foreach (var link in linkDictionaryItem.Value)
            {

                link.Destination = firstFoundItemTarget;
                link.TypeOfLink = GetLinkType(link.Source, link.Destination);
                firstFoundItemTarget.Links.Add(link);
            }

            if (foundItems == null)
                return;

            for (int foundItemIndex = 1; foundItemIndex < foundItems.Count; foundItemIndex++)
            {
                var targetItem = foundItems[foundItemIndex];

                foreach (var link in linkDictionaryItem.Value)
                {
                    var clone = VESqlServerLink.Clone(link);

                    clone.Destination = targetItem;
                    clone.TypeOfLink = GetLinkType(clone.Source, clone.Destination);

                    targetItem.Links.Add(clone);
                }
            }

        }

        /// <summary>
        /// Same steps as the PL/SQL overload.
        /// </summary>
        private void ResolveMethods(VESqlServerItem[] virtualItems, int index, KeyValuePair<string, List<VESqlServerLink>> linkDictionaryItem, SqlServerParserGlobalData data)
        {
            List<VESqlServerItem> foundItems = null;
            VESqlServerItem firstFoundItemTarget = null;

            foreach (var crossResult in AnalysisResults)
            {
                var packageBodyItems = crossResult.Methods;
                var nonDefaultKey = VESqlServerItem.GetNonDefaultId(linkDictionaryItem.Key, crossResult.Defaults);

                if (packageBodyItems.TryGetValue(nonDefaultKey, out foundItems))
                {
                    firstFoundItemTarget = foundItems[0];
                    GenerateLinksForTargetItem(firstFoundItemTarget, linkDictionaryItem, foundItems);
                }
            }

            var completeName = VESqlServerItem.GetNonDefaultId(linkDictionaryItem.Key, data.Defaults);
            data.NonDefaultKeyMap[linkDictionaryItem.Key] = completeName;

            if (firstFoundItemTarget != null)
                return;

            // In this pass a virtual method is created and registered in CurrentData.Methods
            // only when no cross result matched. A matched method
            // receives links only through GenerateLinksForTargetItem above.
            firstFoundItemTarget = CreateVirtualItem(linkDictionaryItem.Value.First(), linkDictionaryItem.Key);
            virtualItems[index] = firstFoundItemTarget;
            AddToCollectionSafely(CurrentData.Methods, new List<VESqlServerItem> { firstFoundItemTarget }, completeName);

            foreach (var link in linkDictionaryItem.Value)
            {

                link.Destination = firstFoundItemTarget;
                link.TypeOfLink = GetLinkType(link.Source, link.Destination);
                firstFoundItemTarget.Links.Add(link);
            }

            if (foundItems == null)
                return;

            for (int foundItemIndex = 1; foundItemIndex < foundItems.Count; foundItemIndex++)
            {
                var targetItem = foundItems[foundItemIndex];

                foreach (var link in linkDictionaryItem.Value)
                {
                    var clone = VESqlServerLink.Clone(link);

                    clone.Destination = targetItem;
                    clone.TypeOfLink = GetLinkType(clone.Source, clone.Destination);

                    targetItem.Links.Add(clone);
                }
            }

        }

        /// <summary>
        /// Resolves pending column references in two phases. First, each entry is tried against
        /// every analysis's Columns, which also stores its complete name in NonDefaultKeyMap. Then
        /// every link still unresolved is attached to a column in CurrentData, either found by
        /// complete name or made virtual. The phases must stay in this order, because the second
        /// reads NonDefaultKeyMap entries that the first writes.
        /// </summary>
        private void ResolveCrossReferencedColumnLinks(PlSqlParserGlobalData GlobalData)
        {
            var combinedDictionaries = GlobalData.GlobalPlSqlUnResolvedColumnReferences;
            if (combinedDictionaries.Count == 0) return;

            foreach (var item in combinedDictionaries)
            {
                ResolveCrossReferencedColumnLinks(item, GlobalData);

            }

            foreach (var linkItem in combinedDictionaries)
            {
                // The indexer throws KeyNotFoundException if the first phase did not record this
                // key.
                var completeName = GlobalData.NonDefaultKeyMap[linkItem.Key];

                foreach (var item in linkItem.Value)
                {
                    if (item.IsResolved)
                        continue;

                    item.IsResolved = true;
                    // The link takes the entry key as its ID before it is attached.
                    item.Link.LinkID = linkItem.Key;
                    VESqlServerItem target = null;

                    List<VESqlServerItem> columnItems;
                    // CurrentData.Columns is searched by complete name, so a virtual column
                    // created for an earlier link in this loop is found here too.
                    var columnFound = CurrentData.Columns.TryGetValue(completeName, out columnItems);

                    if (!columnFound)
                    {
                        // A virtual column is made with the link as template, placed in the item
                        // tree, and registered in CurrentData.Columns, so the next link with the
                        // same complete name reuses it. Example: three unmatched links under one
                        // key give one virtual column holding all three links.
                        target = CreateVirtualItem(item.Link, linkItem.Key);

                        if (target.ParentId == null)
                        {
                            AddToApplicationChildren(target, GlobalData);
                        }
                        else
                        {
                            AddItemToStore(GlobalData, target);
                        }

                        CurrentData.Columns.Add(completeName, new List<VESqlServerItem>() { target });
                    }
                    else
                        target = columnItems[0];

                    // The original link is attached, not a clone.
                    var resolveLink = item.Link;
                    resolveLink.Destination = target;
                    resolveLink.TypeOfLink = GetLinkType(resolveLink.Source, resolveLink.Destination);
                    target.Links.Add(resolveLink);

                }
            }

        }

        /// <summary>
        /// Same two phases for SQL Server data, over GlobalUnresolvedColumnReferences.
        /// </summary>
        private void ResolveCrossReferencedColumnLinks(SqlServerParserGlobalData GlobalData)
        {

            var combinedDictionaries = GlobalData.GlobalUnresolvedColumnReferences;
            if (combinedDictionaries.Count == 0) return;

            foreach (var item in combinedDictionaries)
            {
                ResolveCrossReferencedColumnLinks(item, GlobalData);

            }

            foreach (var linkItem in combinedDictionaries)
            {
                var completeName = GlobalData.NonDefaultKeyMap[linkItem.Key];
                foreach (var item in linkItem.Value)
                {
                    if (item.IsResolved)
                        continue;

                    item.IsResolved = true;
                    item.Link.LinkID = linkItem.Key;
                    VESqlServerItem target = null;

                    List<VESqlServerItem> columnItems;
                    var columnFound = CurrentData.Columns.TryGetValue(completeName, out columnItems);

                    if (!columnFound)
                    {
                        target = CreateVirtualItem(item.Link, linkItem.Key);

                        if (target.ParentId == null)
                        {
                            AddToApplicationChildren(target, GlobalData);
                        }
                        else
                        {
                            AddItemToStore(GlobalData, target);
                        }

                        CurrentData.Columns.Add(completeName, new List<VESqlServerItem>() { target });
                    }
                    else
                        target = columnItems[0];

                    var resolveLink = item.Link;
                    resolveLink.Destination = target;
                    resolveLink.TypeOfLink = GetLinkType(resolveLink.Source, resolveLink.Destination);
                    target.Links.Add(resolveLink);

                }
            }

        }

        /// <summary>
        /// First phase for one column entry. Each analysis that holds the column under its own
        /// Defaults is handed the entry's links through GenerateLinksForColumnItems, which marks
        /// them resolved, so only the first matching analysis receives them. The complete name is
        /// then recorded in NonDefaultKeyMap for the second phase, matched or not.
        /// </summary>
        private void ResolveCrossReferencedColumnLinks(KeyValuePair<string, List<VEPlSqlServerColumnLink>> linkItem, PlSqlParserGlobalData GlobalData)
        {
            List<VESqlServerItem> foundItems = null;
            VESqlServerItem firstFoundItemTarget = null;

            foreach (var crossResult in AnalysisResults)
            {
                var packageBodyItems = crossResult.Columns;
                var nonDefaultKey = VESqlServerItem.GetNonDefaultId(linkItem.Key, crossResult.Defaults);

                if (packageBodyItems.TryGetValue(nonDefaultKey, out foundItems))
                {
                    firstFoundItemTarget = foundItems[0];
                    GenerateLinksForColumnItems(firstFoundItemTarget, linkItem, foundItems);
                }
            }
            var completeName = VESqlServerItem.GetNonDefaultId(linkItem.Key, GlobalData.Defaults);
            GlobalData.NonDefaultKeyMap[linkItem.Key] = completeName;

            if (firstFoundItemTarget != null)
            {

                foreach (var columnLink in linkItem.Value)
                {
                    if (columnLink.IsResolved)
                        continue;

                    columnLink.IsResolved = true;

                    var link = columnLink.Link;

                    link.Destination = firstFoundItemTarget;
                    link.TypeOfLink = GetLinkType(link.Source, link.Destination);
                    firstFoundItemTarget.Links.Add(link);

                    for (int index = 1; index < foundItems.Count; index++)
                    {
                        var targetItem = foundItems[index];

                        var clone = VEPlSqlServerLink.Clone(columnLink.Link);

                        clone.Destination = targetItem;
                        clone.TypeOfLink = GetLinkType(clone.Source, clone.Destination);

                        targetItem.Links.Add(clone);
                    }
                }
            }

        }

        /// <summary>
        /// Same steps as the PL/SQL overload.
        /// </summary>
        private void ResolveCrossReferencedColumnLinks(KeyValuePair<string, List<VESqlServerColumnLink>> linkItem, SqlServerParserGlobalData GlobalData)
        {
            List<VESqlServerItem> foundItems = null;
            VESqlServerItem firstFoundItemTarget = null;

            foreach (var crossResult in AnalysisResults)
            {
                var packageBodyItems = crossResult.Columns;
                var nonDefaultKey = VESqlServerItem.GetNonDefaultId(linkItem.Key, crossResult.Defaults);

                if (packageBodyItems.TryGetValue(nonDefaultKey, out foundItems))
                {
                    firstFoundItemTarget = foundItems[0];
                    GenerateLinksForColumnItems(firstFoundItemTarget, linkItem, foundItems);
                }
            }
            var completeName = VESqlServerItem.GetNonDefaultId(linkItem.Key, GlobalData.Defaults);
            GlobalData.NonDefaultKeyMap[linkItem.Key] = completeName;

            if (firstFoundItemTarget != null)
            {

                foreach (var columnLink in linkItem.Value)
                {
                    if (columnLink.IsResolved)
                        continue;

                    columnLink.IsResolved = true;

                    var link = columnLink.Link;

                    link.Destination = firstFoundItemTarget;
                    link.TypeOfLink = GetLinkType(link.Source, link.Destination);
                    firstFoundItemTarget.Links.Add(link);

                    for (int index = 1; index < foundItems.Count; index++)
                    {
                        var targetItem = foundItems[index];

                        var clone = VESqlServerLink.Clone(columnLink.Link);

                        clone.Destination = targetItem;
                        clone.TypeOfLink = GetLinkType(clone.Source, clone.Destination);

                        targetItem.Links.Add(clone);
                    }
                }
            }

        }

        /// <summary>
        /// Points pending links at virtual items the data already holds, level by level from
        /// servers down to tables.
        /// </summary>
        private void ResolveLocalVirtualItemsLinks(PlSqlParserGlobalData Data,
            List<KeyValuePair<string, List<VESqlServerLink>>> servers,
            List<KeyValuePair<string, List<VESqlServerLink>>> databases,
            List<KeyValuePair<string, List<VESqlServerLink>>> schemas,
            List<KeyValuePair<string, List<VESqlServerLink>>> tables)
        {
            ResolveUnresolvedLinksAgainstVirtualItems(Data, servers);
            ResolveUnresolvedLinksAgainstVirtualItems(Data, databases);
            ResolveUnresolvedLinksAgainstVirtualItems(Data, schemas);
            ResolveUnresolvedLinksAgainstVirtualItems(Data, tables);
        }

        /// <summary>
        /// For each entry, the key is translated through NonDefaultKeyMap, which must already
        /// contain it. If Data.VirtualItems has an item under the result, clones of all the entry's
        /// links are attached to it. Entries with no virtual item are left unchanged.
        /// </summary>
        private void ResolveUnresolvedLinksAgainstVirtualItems(PlSqlParserGlobalData Data,
            List<KeyValuePair<string, List<VESqlServerLink>>> linkList)
        {
            Parallel.For(0, linkList.Count, index =>
            {
                var item = linkList[index];
                var key = Data.NonDefaultKeyMap[item.Key];

                // Only the data's own virtual items are searched here, not AnalysisResults.
                if (Data.VirtualItems.TryGetValue(key, out VESqlServerItem foundVirtualItem))
                {
                    SetDestination(item.Value, foundVirtualItem);
                }
            });
        }

        /// <summary>
        /// Resolves column entries against the data's own Columns dictionary instead of
        /// AnalysisResults, then adds the virtual items to the tree as the level passes do.
        /// </summary>
        private void ResolveCrossReferencedLinks(PlSqlParserGlobalData GlobalData, List<KeyValuePair<string, List<VESqlServerLink>>> links)
        {
            var count = links.Count;
            var virtualItems = new VESqlServerItem[count];

            Parallel.For(0, links.Count, index =>
            {
                var linkDictionaryItem = links[index];
                ResolveItem(GlobalData.Columns, virtualItems, index, linkDictionaryItem, GlobalData);
            });

            foreach (var item in virtualItems)
            {
                if (item == null)
                    continue;

                if (item.ParentId == null)
                {
                    AddToApplicationChildren(item, GlobalData);
                }
                else
                {
                    AddItemToStore(GlobalData, item);
                }

            }
        }

        /// <summary>
        /// Same wrapper as above, over the data's Methods.
        /// </summary>
        private void ResolveCrossReferencedMethods(PlSqlParserGlobalData GlobalData, List<KeyValuePair<string, List<VESqlServerLink>>> methods)
        {
            var count = methods.Count;
            var virtualItems = new VESqlServerItem[count];

            Parallel.For(0, methods.Count, index =>
            {
                var linkDictionaryItem = methods[index];
                ResolveItem(GlobalData.Methods, virtualItems, index, linkDictionaryItem, GlobalData);
            });

            foreach (var item in virtualItems)
            {
                if (item == null)
                    continue;

                if (item.ParentId == null)
                {
                    AddToApplicationChildren(item, GlobalData);
                }
                else
                {
                    AddItemToStore(GlobalData, item);
                }

            }

        }

        /// <summary>
        /// Same wrapper, over the data's Tables.
        /// </summary>
        private void ResolveCrossReferencedTables(PlSqlParserGlobalData GlobalData, List<KeyValuePair<string, List<VESqlServerLink>>> tables)
        {
            var count = tables.Count;
            var virtualItems = new VESqlServerItem[count];

            Parallel.For(0, tables.Count, index =>
            {
                var linkDictionaryItem = tables[index];
                ResolveItem(GlobalData.Tables, virtualItems, index, linkDictionaryItem, GlobalData);
            });

            foreach (var item in virtualItems)
            {
                if (item == null)
                    continue;

                if (item.ParentId == null)
                {
                    AddToApplicationChildren(item, GlobalData);
                }
                else
                {
                    AddItemToStore(GlobalData, item);
                }

            }
        }

        /// <summary>
        /// Same wrapper, over the data's Schemas.
        /// </summary>
        private void ResolveCrossReferencedSchemas(PlSqlParserGlobalData GlobalData, List<KeyValuePair<string, List<VESqlServerLink>>> schemas)
        {
            var count = schemas.Count;
            var virtualItems = new VESqlServerItem[count];

            Parallel.For(0, schemas.Count, index =>
            {
                var linkDictionaryItem = schemas[index];
                ResolveItem(GlobalData.Schemas, virtualItems, index, linkDictionaryItem, GlobalData);
            });


            foreach (var item in virtualItems)
            {
                if (item == null)
                    continue;

                if (item.ParentId == null)
                {
                    AddToApplicationChildren(item, GlobalData);
                }
                else
                {
                    AddItemToStore(GlobalData, item);
                }

            }

        }

        /// <summary>
        /// Same wrapper, over the data's Databases.
        /// </summary>
        private void ResolveCrossReferencedDatabases(PlSqlParserGlobalData GlobalData, List<KeyValuePair<string, List<VESqlServerLink>>> databases)
        {
            var count = databases.Count;
            var virtualItems = new VESqlServerItem[count];

            Parallel.For(0, databases.Count, index =>
            {
                var linkDictionaryItem = databases[index];
                ResolveItem(GlobalData.Databases, virtualItems, index, linkDictionaryItem, GlobalData);
            });

            foreach (var item in virtualItems)
            {
                if (item == null)
                    continue;

                if (item.ParentId == null)
                {
                    AddToApplicationChildren(item, GlobalData);
                }
                else
                {
                    AddItemToStore(GlobalData, item);
                }

            }

        }

        /// <summary>
        /// Server form of the wrapper: virtual servers always go to the application root and to
        /// GlobalDeclarations, with no parent check.
        /// </summary>
        private void ResolveCrossReferencedServers(PlSqlParserGlobalData GlobalData, List<KeyValuePair<string, List<VESqlServerLink>>> servers)
        {
            var count = servers.Count;
            var virtualItems = new VESqlServerItem[count];

            Parallel.For(0, servers.Count, index =>
            {
                var linkDictionaryItem = servers[index];
                ResolveItem(GlobalData.Servers, virtualItems, index, linkDictionaryItem, GlobalData);
            });

            foreach (var item in virtualItems)
            {
                if (item == null)
                    continue;
                GlobalData.GlobalApplication.Children.Add(item.ParserId, item);
                GlobalData.GlobalDeclarations.Add(item.ParserId, item);
            }

        }

        /// <summary>
        /// Resolves one entry against a single dictionary. The complete name from data.Defaults is
        /// recorded and then looked up; a miss makes a virtual item, stores it in the slot and adds
        /// it to Items. The entry's original links then point at the first item, and every further
        /// item in the list gets clones.
        /// </summary>
        private void ResolveItem(Dictionary<string, List<VESqlServerItem>> Items, VESqlServerItem[] virtualItems, int index, KeyValuePair<string, List<VESqlServerLink>> linkDictionaryItem, PlSqlParserGlobalData data)
        {
            List<VESqlServerItem> foundItems = null;
            VESqlServerItem firstFoundItemTarget;

            var completeName = VESqlServerItem.GetNonDefaultId(linkDictionaryItem.Key, data.Defaults);
            data.NonDefaultKeyMap[linkDictionaryItem.Key] = completeName;

            if (!Items.TryGetValue(completeName, out foundItems))
            {
                firstFoundItemTarget = CreateVirtualItem(linkDictionaryItem.Value.First(), linkDictionaryItem.Key);
                virtualItems[index] = firstFoundItemTarget;
                // Registered under the complete name so that later entries with the same name find
                // it in Items.
                Items.Add(completeName, new List<VESqlServerItem>() { firstFoundItemTarget });
            }
            else
                firstFoundItemTarget = foundItems[0];

            foreach (var link in linkDictionaryItem.Value)
            {
                link.Destination = firstFoundItemTarget;
                link.TypeOfLink = GetLinkType(link.Source, link.Destination);
                firstFoundItemTarget.Links.Add(link);
            }

            // After a miss, TryGetValue has left foundItems null, so a new virtual item gets no
            // clones.
            if (foundItems == null)
                return;

            for (int foundItemIndex = 1; foundItemIndex < foundItems.Count; foundItemIndex++)
            {
                var targetItem = foundItems[foundItemIndex];

                foreach (var sqlServerLink in linkDictionaryItem.Value)
                {
                    var clone = VESqlServerLink.Clone(sqlServerLink);

                    clone.Destination = targetItem;
                    clone.TypeOfLink = GetLinkType(clone.Source, clone.Destination);

                    targetItem.Links.Add(clone);

                }
            }
        }

        #endregion ResolveItem

        /// <summary>
        /// Builds a virtual item for an ID and, recursively, for any missing ancestors. The number
        /// of non-empty parts picks the type: 2 gives a server under the application root, 3 a
        /// database, 4 a schema and 5 a table, each named after its last part. Each new item goes
        /// into its parent's Children, GlobalDeclarations and the virtual items. Example:
        /// "P|S|D|C|T" with nothing declared creates server S, database D, schema C and table T,
        /// four items. Any other part count returns null.
        /// </summary>
        private VESqlServerItem CreateVirtualItemForNonDefaults(string itemId, PlSqlParserGlobalData globalData)
        {
            // Empty parts are dropped, so doubled separators do not change the count, while
            // GetParentId still cuts at the last raw separator.
            string[] SplittedId = itemId.Split(SplitChars, StringSplitOptions.RemoveEmptyEntries);
            VESqlServerItem parent = null;
            VESqlServerItem virtualItem = null;
            switch (SplittedId.Length)
            {
                case 2:
                    // With two parts, the first part becomes no item; the server is named after
                    // the second part and sits under the application root.
                    virtualItem = VESqlServerItem.CreateVirtualItem(SplittedId[1], itemId, VEItemType.Server);
                    parent = globalData.GlobalApplication;
                    parent.Children.Add(virtualItem.ParserId, virtualItem);
                    globalData.GlobalDeclarations.Add(virtualItem.ParserId, virtualItem);
                    globalData.AddToVirtualItems(virtualItem);
                    return virtualItem;
                case 3:
                    string serverStr = GetParentId(itemId);
                    // An ancestor that is already declared is reused; otherwise the recursive call
                    // builds it and registers it in GlobalDeclarations.
                    if (!globalData.GlobalDeclarations.TryGetValue(serverStr, out parent))
                        parent = CreateVirtualItemForNonDefaults(serverStr, globalData);
                    virtualItem = VESqlServerItem.CreateVirtualItem(SplittedId[2], itemId, VEItemType.Database);
                    parent.Children.Add(virtualItem.ParserId, virtualItem);
                    // GlobalDeclarations.Add throws if this ID is already declared.
                    globalData.GlobalDeclarations.Add(virtualItem.ParserId, virtualItem);
                    globalData.AddToVirtualItems(virtualItem);
                    return virtualItem;
                case 4:
                    string databaseStr = GetParentId(itemId);
                    if (!globalData.GlobalDeclarations.TryGetValue(databaseStr, out parent))
                        parent = CreateVirtualItemForNonDefaults(databaseStr, globalData);
                    virtualItem = VESqlServerItem.CreateVirtualItem(SplittedId[3], itemId,VEItemType.Schema);
                    parent.Children.Add(virtualItem.ParserId, virtualItem);
                    globalData.GlobalDeclarations.Add(virtualItem.ParserId, virtualItem);
                    globalData.AddToVirtualItems(virtualItem);
                    return virtualItem;
                case 5:
                    string schemaStr = GetParentId(itemId);
                    if (!globalData.GlobalDeclarations.TryGetValue(schemaStr, out parent))
                        parent = CreateVirtualItemForNonDefaults(schemaStr, globalData);
                    virtualItem = VESqlServerItem.CreateVirtualItem(SplittedId[4], itemId,VEItemType.Table);
                    parent.Children.Add(virtualItem.ParserId, virtualItem);
                    globalData.GlobalDeclarations.Add(virtualItem.ParserId, virtualItem);
                    globalData.AddToVirtualItems(virtualItem);
                    return virtualItem;
                default:
                    return null;
            }
        }

        /// <summary>
        /// Same steps as the PL/SQL overload, for SqlServerParserGlobalData.
        /// </summary>
        private VESqlServerItem CreateVirtualItemForNonDefaults(string itemId, SqlServerParserGlobalData globalData)
        {
            string[] SplittedId = itemId.Split(SplitChars, StringSplitOptions.RemoveEmptyEntries);
            VESqlServerItem parent = null;
            VESqlServerItem virtualItem = null;
            switch (SplittedId.Length)
            {
                case 2:
                    virtualItem = VESqlServerItem.CreateVirtualItem(SplittedId[1], itemId, VEItemType.Server);
                    parent = globalData.GlobalApplication;
                    parent.Children.Add(virtualItem.ParserId, virtualItem);
                    globalData.GlobalDeclarations.Add(virtualItem.ParserId, virtualItem);
                    globalData.AddToVirtualItems(virtualItem);
                    return virtualItem;
                case 3:
                    string serverStr = GetParentId(itemId);
                    if (!globalData.GlobalDeclarations.TryGetValue(serverStr, out parent))
                        parent = CreateVirtualItemForNonDefaults(serverStr, globalData);
                    virtualItem = VESqlServerItem.CreateVirtualItem(SplittedId[2], itemId, VEItemType.Database);
                    parent.Children.Add(virtualItem.ParserId, virtualItem);
                    globalData.GlobalDeclarations.Add(virtualItem.ParserId, virtualItem);
                    globalData.AddToVirtualItems(virtualItem);
                    return virtualItem;
                case 4:
                    string databaseStr = GetParentId(itemId);
                    if (!globalData.GlobalDeclarations.TryGetValue(databaseStr, out parent))
                        parent = CreateVirtualItemForNonDefaults(databaseStr, globalData);
                    virtualItem = VESqlServerItem.CreateVirtualItem(SplittedId[3], itemId, VEItemType.Schema);
                    parent.Children.Add(virtualItem.ParserId, virtualItem);
                    globalData.GlobalDeclarations.Add(virtualItem.ParserId, virtualItem);
                    globalData.AddToVirtualItems(virtualItem);
                    return virtualItem;
                case 5:
                    string schemaStr = GetParentId(itemId);
                    if (!globalData.GlobalDeclarations.TryGetValue(schemaStr, out parent))
                        parent = CreateVirtualItemForNonDefaults(schemaStr, globalData);
                    virtualItem = VESqlServerItem.CreateVirtualItem(SplittedId[4], itemId, VEItemType.Table);
                    parent.Children.Add(virtualItem.ParserId, virtualItem);
                    globalData.GlobalDeclarations.Add(virtualItem.ParserId, virtualItem);
                    globalData.AddToVirtualItems(virtualItem);
                    return virtualItem;
                default:
                    return null;
            }
        }

        /// <summary>
        /// Returns the ID up to its last separator; for example, "A|B|C" gives "A|B". An ID with no
        /// separator makes LastIndexOf return -1, and Substring then throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public string GetParentId(string itemId)
        {
            return itemId.Substring(0, itemId.LastIndexOf(SplitChar));
        }

        /// <summary>
        /// Always clones, so the entry's original links keep their destinations. Each clone points
        /// at the virtual item, and its type is computed from the clone.
        /// </summary>
        private void SetDestination(List<VESqlServerLink> list, VESqlServerItem foundVirtualItem)
        {
            foreach (var item in list)
            {
                var resolveLink = VESqlServerLink.Clone(item);

                resolveLink.Destination = foundVirtualItem;
                resolveLink.TypeOfLink = GetLinkType(resolveLink.Source, resolveLink.Destination);

                foundVirtualItem.Links.Add(resolveLink);
            }
        }

        /// <summary>
        /// Places a virtual item under its parent, which comes from GlobalDeclarations by ParentId
        /// or is built as a virtual chain. The ContainsKey check turns a repeated call for the same
        /// item into a no-op instead of a duplicate-key exception.
        /// </summary>
        private void AddItemToStore(PlSqlParserGlobalData data, VESqlServerItem virtualItemForColumnLink)
        {
            if (!data.GlobalDeclarations.TryGetValue(virtualItemForColumnLink.ParentId, out VESqlServerItem parent))
            {
                // ParentId must split into two to five parts; otherwise
                // CreateVirtualItemForNonDefaults returns null.
                parent = CreateVirtualItemForNonDefaults(virtualItemForColumnLink.ParentId, data);
            }

            if (!parent.Children.ContainsKey(virtualItemForColumnLink.ParserId))
            {
                parent.Children.Add(virtualItemForColumnLink.ParserId, virtualItemForColumnLink);
                data.GlobalDeclarations.Add(virtualItemForColumnLink.ParserId, virtualItemForColumnLink);
            }

        }

        /// <summary>
        /// Same steps as the PL/SQL overload.
        /// </summary>
        private void AddItemToStore(SqlServerParserGlobalData data, VESqlServerItem virtualItemForColumnLink)
        {
            if (!data.GlobalDeclarations.TryGetValue(virtualItemForColumnLink.ParentId, out VESqlServerItem parent))
            {
                parent = CreateVirtualItemForNonDefaults(virtualItemForColumnLink.ParentId, data);
            }

            if (!parent.Children.ContainsKey(virtualItemForColumnLink.ParserId))
            {
                parent.Children.Add(virtualItemForColumnLink.ParserId, virtualItemForColumnLink);
                data.GlobalDeclarations.Add(virtualItemForColumnLink.ParserId, virtualItemForColumnLink);
            }

        }

        /// <summary>
        /// Adds a top-level item to the application root and to GlobalDeclarations. Unlike
        /// AddItemToStore, it makes no existence check, so a ParserId that is already present makes
        /// Dictionary.Add throw.
        /// </summary>
        private void AddToApplicationChildren(VESqlServerItem item, PlSqlParserGlobalData GlobalData)
        {
            GlobalData.GlobalApplication.Children.Add(item.ParserId, item);
            GlobalData.GlobalDeclarations.Add(item.ParserId, item);
        }

        /// <summary>
        /// Same steps as the PL/SQL overload.
        /// </summary>
        private void AddToApplicationChildren(VESqlServerItem item, SqlServerParserGlobalData GlobalData)
        {
            GlobalData.GlobalApplication.Children.Add(item.ParserId, item);
            GlobalData.GlobalDeclarations.Add(item.ParserId, item);
        }

        /// <summary>
        /// Names the virtual item after the name part of parserId, as read by GetNameFromParserId,
        /// and passes the link on to VESqlServerItem.CreateVirtualItem.
        /// </summary>
        private VESqlServerItem CreateVirtualItem(VESqlServerLink sqlServerLink, string parserId)
        {
            var targetItemName = parserId.GetNameFromParserId();

            return VESqlServerItem.CreateVirtualItem(sqlServerLink, parserId, targetItemName);
        }

        /// <summary>
        /// Every link type set in this class comes from VEPowerBuilderLink.GetLinkType, called with
        /// the link's source and destination pair.
        /// </summary>
        public VELinkType GetLinkType(VEParserItemBase Source, VEParserItemBase Destination)
        {
            return VEPowerBuilderLink.GetLinkType(Source, Destination);
        }
    }
}
