/*
 * Binds the unresolved references collected while parsing PL/SQL and SQL code to items in the
 * shared object graph, and creates virtual items for references that cannot be found. Resolve runs
 * in a fixed order: ancestor links, general references in SQL and then PL/SQL context, column
 * references in both contexts, and finally chained (dependant) references. Lookups go through a
 * PlSqlItemsFinder that receives this resolver. Every binding goes through SetLinkDestination,
 * which marks the link resolved, records it on the target and may adjust the target's type or the
 * source's icon attribute. Virtual items are found or created under a chosen parent and registered
 * both in that parent's Children and in Data.GlobalDeclarations.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Talmerex.VisualExpert.ParserManagerV2;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserV2.Model;
using Talmerex.VisualExpert.ParserV2.PLSQL.Extensions;
using Talmerex.VisualExpert.Common;
using static Talmerex.VisualExpert.Common.Model.OracleSetup;

namespace Talmerex.VisualExpert.ParserV2
{
    /// <summary>
    /// Mutates the link and item collections held in Data in place. The two private dictionaries
    /// carry state only during the ancestor phase and are emptied before and after it.
    /// </summary>
    public class PLSQLSQLLinksResolver
    {
        /// <summary>
        /// Static, so the one-element separator array holding '|' is allocated once per process
        /// rather than per call.
        /// </summary>
        private static char[] IDSplitter = new char[] { '|' };

        /// <summary>
        /// Maps each source item to its pending ancestor link. GetAncestorsByLinksCount fills it,
        /// and ResolveAncestorGraph reads it so that, while walking up a chain, an item's own
        /// ancestor link can be resolved on demand before the walk continues past it.
        /// </summary>
        private Dictionary<VEParserItemBase, VEPlSqlServerLink> ancestorLinksBySource = new Dictionary<VEParserItemBase, VEPlSqlServerLink>();
        /// <summary>
        /// Acts as a set: every value stored is true. It records items already reached by
        /// ResolveAncestorGraph during one ancestor phase, so a cyclic chain such as A to B to A
        /// stops instead of looping, and no item is walked twice.
        /// </summary>
        private Dictionary<VEParserItemBase, bool> visitedItemsForAncestor = new Dictionary<VEParserItemBase, bool>();       

        #region Properties
        public AnalyzeSetup Setup { set; get; }
        public PlSqlParserGlobalData Data { set; get; }
        public PlSqlItemsFinder Finder { set; get; }
        /// <summary>
        /// Stays null when Data.SystemTypes has no "system_functions" entry. FindSystemFunction
        /// then reports every name as not found, so the system-function steps are skipped.
        /// </summary>
        public VEPLSQLSystemType SystemFunctions { set; get; }
        #endregion

        #region Constructor
        /// <summary>
        /// Data is assigned before the finder is built and before SetSystemFunctions runs, because
        /// both read it. The finder is handed this resolver as well as the data.
        /// </summary>
        public PLSQLSQLLinksResolver(AnalyzeSetup setup, PlSqlParserGlobalData data)
        {
            Setup = setup;
            Data = data;
            Finder = new PlSqlItemsFinder(Data, this);
            SetSystemFunctions();
        }

        /// <summary>
        /// Copies the "system_functions" entry from Data.SystemTypes into SystemFunctions once per
        /// instance. When the key is missing, TryGetValue leaves the property untouched.
        /// </summary>
        private void SetSystemFunctions()
        {
            VEPLSQLSystemType systemFunction;
            if (Data.SystemTypes.TryGetValue("system_functions", out systemFunction))
                SystemFunctions = systemFunction;
        }

        #endregion

        #region Resolve
        /// <summary>
        /// The phases are ordered. Ancestor links are bound first, so the Ancestor values of source
        /// items are set before any member lookup runs. The SQL-context passes only take SQL links
        /// and resolve without creating items, so SQL-specific lookups get the first chance; the
        /// PL/SQL passes then handle whatever remains and fall back to virtual items. Dependant
        /// chains run last, because the heads of their chains may already have been bound by the
        /// earlier phases.
        /// </summary>
        public void Resolve()
        {
            if (Data == null)
                return;

            // Also starts the secondary progress range, which covers every later phase.
            ResolveAncestors();

            ResolveLinksInSQLContext();
            ResolveLinksInPLSQLContext();

            ResolveColumReferenceInSQLContext();
            ResolveColumReferenceInPLSQLContext();
            ResolveDependantReference();
        }
        #endregion

        #region Ancestor Resolution
        private void ResolveAncestors()
        {
            ResolveAncestorsInternal();
           
        }

        /// <summary>
        /// Clears the per-run maps, sorts the pending ancestor links into independent and chained
        /// lists, sets the progress total for the whole Resolve run, and then resolves both lists.
        /// </summary>
        private void ResolveAncestorsInternal()
        {
            // Cleared before filling so that source-to-link entries or visited marks left from an
            // earlier run cannot point at stale links.
            ResetAncestorsData();

            //Resolve single ancestors
            List<VEPlSqlServerLink> singleAncestors = new List<VEPlSqlServerLink>();
            List<VEPlSqlServerLink> dependantAncestors = new List<VEPlSqlServerLink>();
            GetAncestorsByLinksCount(Data.GlobalPlSqlUnResolvedAncestors, singleAncestors, dependantAncestors);
            
            //Progress
            int ancestorCount = singleAncestors.Count + dependantAncestors.Count;
            // The total adds the unresolved ancestor links to the full entry counts of the three
            // reference collections. For example, 3 independent and 2 chained ancestors plus 10
            // references, 4 column references and 6 dependant entries give 25. Each later pass
            // adds at most one step per entry, and entries that were already resolved add nothing,
            // so the bar can stop short of the total.
            int linksCount = ancestorCount + GetAllLinksCount(Data.GlobalPlSqlUnResolvedReferences) 
                + GetAllLinksCount(Data.GlobalPlSqlUnResolvedColumnReferences)
                + GetAllLinksCount(Data.GlobalPlSqlUnResolvedDependantReferences); //Do not forget the dependant ancestors
            
            // Starts the secondary reporter at 0 out of linksCount. Each later pass moves it with
            // SetIncrease.
            IVEProgressReporterHelper.SetProgress(Setup.ProgressReporter.Secondary, 0, linksCount); 
            
            ResolveAncestorsInternal(singleAncestors, dependantAncestors);         
        }

        /// <summary>
        /// Independent links, which have no Previous, are resolved by name alone. Chained links are
        /// resolved by walking their prefix chain. Each iteration checks for cancellation and
        /// advances progress by one, even when the link was skipped.
        /// </summary>
        private void ResolveAncestorsInternal(List<VEPlSqlServerLink> singleAncestors, List<VEPlSqlServerLink> dependantAncestors)
        {
            foreach (VEPlSqlServerLink link in singleAncestors)
            {
                Setup.TasksCancellationToken.ThrowIfCancellationRequested();
                // A link may already be resolved when its turn comes, because ResolveAncestorGraph
                // can resolve another item's ancestor link recursively while an earlier link was
                // being handled.
                if (!link.IsResolved)
                    ResolveAncestor(link);
                IVEProgressReporterHelper.SetIncrease(Setup.ProgressReporter.Secondary);
            }

            foreach (VEPlSqlServerLink link in dependantAncestors)
            {
                Setup.TasksCancellationToken.ThrowIfCancellationRequested();
                if (!link.IsResolved)
                    ResolveAncestorWithChain(link);
                IVEProgressReporterHelper.SetIncrease(Setup.ProgressReporter.Secondary);
            }
            // Cleared again so the maps do not keep items and links alive after the phase.
            ResetAncestorsData();
        }

        private void ResetAncestorsData()
        {
            ancestorLinksBySource.Clear();
            visitedItemsForAncestor.Clear();
        }

        /// <summary>
        /// Resolves the sequence the finder returns for the link in order. The first element is
        /// resolved as an independent name, and every later element is resolved as a member of the
        /// element before it. For a chain a.b.c, a is found by name, b inside a, and c inside b.
        /// The destination of the last element then becomes its source's ancestor. An empty
        /// sequence sets no ancestor.
        /// </summary>
        private void ResolveAncestorWithChain(VEPlSqlServerLink link)
        {
            VEPlSqlServerLink parentLink;
            var prefixLinks = Finder.GetIdentifiersUsingPreviousLink(link, out parentLink);
            VEPlSqlServerLink previousLink = null;
            foreach (var currentLink in prefixLinks)
            {
                if (previousLink == null)
                {
                    if (!currentLink.IsResolved) ResolveIndependantLink(currentLink);
                }
                else if (!currentLink.IsResolved) ResolveDependantLinkForAncestors(currentLink, previousLink);

                previousLink = currentLink;
            }

            if (previousLink != null)
                SetLinkAncestor(previousLink);
        }

        //Code is based on  ResolveDependantLink(VEPlSqlServerLink link, VEPlSqlServerLink prevLink, bool isApproximateResolutionEnabled = false)
        private void ResolveDependantLinkForAncestors(VEPlSqlServerLink link, VEPlSqlServerLink prevLink)
        {
            // A missing or virtual previous destination cannot be searched, so the link and every
            // link after it get virtual items built beneath it.
            if (prevLink.Destination.IsNullOrVirtual())
            {
                CreateItemChainTo(prevLink, link);
            }
            else
            {
                // Walks and resolves the ancestors of the previous destination first, so that the
                // lookup below can search ancestors that are only now bound.
                ResolveAncestorGraph(prevLink.Destination);

                if (prevLink != null && prevLink.Destination != null && prevLink.Destination.Type == VEItemType.TS_Synonym)
                {
                    var synonymTable = prevLink.Destination.Attributes.FirstOrDefault(x => x.AttributeType == VEAttributeType.PL_SYNONM_SOURCE);
                    if (synonymTable != null && !string.IsNullOrEmpty(synonymTable.Value))
                    {
                        // The source text is split into a table name alone (one part) or a schema
                        // and a table (two parts). Any other count skips straight to
                        // ResolveDependantLink.
                        var valueParts = synonymTable.Value.GetSplitParts();
                        switch (valueParts.Count)
                        {
                            case 1:
                                string part0 = valueParts[0];
                                // HandleQuotes returns the child ID under GlobalSchema and
                                // normalizes the name in place. For example, emp becomes EMP, and
                                // the ID is the one GenerateID builds from the schema's ParserId
                                // and EMP.
                                var table = HandleQuotes(Data.GlobalSchema, ref part0);
                                if (Data.GlobalSchema.Children.TryGetValue(table, out VEParserItemBase tableItem))
                                {
                                    // The column key is built from the table's ParserId and the
                                    // link name as written, without quote handling, so it matches
                                    // only when the child was stored under that exact form.
                                    string colKey = ParserManagerV2.ParserExtensions.GenerateID(tableItem.ParserId, link.Name);
                                    if (tableItem.Children.TryGetValue(colKey, out VEParserItemBase column))
                                    {
                                        if (column != null)
                                        {
                                            SetLinkDestination(column, link);
                                        }
                                    }
                                }
                                break;
                            case 2:
                                string part1 = valueParts[0];
                                // Only the in-place normalization is needed here; the returned ID
                                // is discarded. The normalized schema name, for example hr
                                // becoming HR, is then passed to FindDatabaseObject.
                                HandleQuotes(Data.GlobalDatabase, ref part1);
                                var schemaItem = Finder.FindDatabaseObject(part1);
                                if (schemaItem != null)
                                {
                                    string part02 = valueParts[1];
                                    var table02 = HandleQuotes(schemaItem, ref part02);
                                    if (schemaItem.Children.TryGetValue(table02, out VEParserItemBase tableItem02))
                                    {
                                        string colKey = ParserManagerV2.ParserExtensions.GenerateID(tableItem02.ParserId, link.Name);
                                        if (tableItem02.Children.TryGetValue(colKey, out VEParserItemBase column))
                                        {
                                            if (column != null)
                                            {
                                                SetLinkDestination(column, link);
                                            }
                                        }
                                    }
                                }
                                break;
                        }
                    }

                    // A binding through the synonym source ends the method, which skips both the
                    // general dependant resolution and the member lookup.
                    if (link.IsResolved)
                    {
                        return;
                    }

                    // Otherwise the general dependant resolution is tried. Once it binds the link,
                    // the member lookup below is skipped.
                    ResolveDependantLink(link, prevLink);
                    if (link.IsResolved)
                    {
                        return;
                    }
                }

                // For packages, members are searched in the specification and its ancestors first.
                // Only when that fails is the sibling package body searched, and only for links
                // defined inside a package.
                if (prevLink.IsPackage())
                {
                    var item = Finder.FindObjectInItemAndAncestors(prevLink.Destination, link);
                    if (item == null)
                    {
                        //Find the package Body within the schema
                        var packageBodyItem = GetPackageBody(link, prevLink.Destination);
                        if (packageBodyItem != null)
                        {
                            item = Finder.FindObjectInItemAndAncestors(packageBodyItem, link);
                            if (item != null)
                                SetLinkDestination(item, link);
                        }
                    }
                    else //link resolved in package specifically
                    {
                        SetLinkDestination(item, link);
                    }
                }
                else
                {
                    var item = Finder.FindObjectInItemAndAncestors(prevLink.Destination, link);
                    if (item != null)
                    {
                        SetLinkDestination(item, link);
                    }
                }


                // Any link still unbound is given a virtual item under the previous destination,
                // together with every link that follows it, so ancestor resolution always leaves
                // the chain bound.
                if (!link.IsResolved)
                {
                    CreateItemChainTo(prevLink, link);
                }
            }
        }

        /// <summary>
        /// Climbs from an item through Ancestor pointers that are already set. When an item has no
        /// Ancestor, its pending ancestor link is looked up in ancestorLinksBySource, resolved
        /// through ResolveAncestorWithChain, and the climb continues from that link's destination.
        /// The walk stops at an item already visited, or at an item that has neither an Ancestor
        /// nor a pending link. Marking each item before moving on ends cycles: for A to B to A,
        /// both are marked and the second visit to A returns.
        /// </summary>
        private void ResolveAncestorGraph(VEParserItemBase item)
        {
            VESqlServerItem ancestor = item as VESqlServerItem;
            VESqlServerItem destAncestor = ancestor.Ancestor;
            if (visitedItemsForAncestor.TryGetValue(ancestor, out var _))
            {
                //Already visited; Not expected
                return;
            }

            // The starting item is marked before the loop, so a chain that leads back to it ends
            // on reaching it.
            AddToVisitedItems(ancestor, true);
            while (true)
            {
                if (destAncestor != null)
                {
                    if (visitedItemsForAncestor.TryGetValue(destAncestor, out var _))
                        return;

                    AddToVisitedItems(destAncestor, true);
                    ancestor = destAncestor;
                    destAncestor = destAncestor.Ancestor;
                }
                else
                {
                    // The recursive resolution may walk other parts of the graph. They share the
                    // same visited set, so items marked there are not climbed again here.
                    if (ancestorLinksBySource.TryGetValue(ancestor, out var ancestorLink))
                    {
                        ResolveAncestorWithChain(ancestorLink);
                        // The climb continues from the ancestor link's destination rather than
                        // from the item's Ancestor property, so it proceeds even when no Ancestor
                        // value was written.
                        destAncestor = ancestorLink.Destination as VESqlServerItem;
                    }

                    if (destAncestor == null)
                        return;

                    if (visitedItemsForAncestor.TryGetValue(destAncestor, out var _))
                        return;

                    // Add is used directly because the TryGetValue check just before guarantees
                    // that the key is absent.
                    visitedItemsForAncestor.Add(destAncestor, true);
                    ancestor = destAncestor;
                    destAncestor = destAncestor.Ancestor;
                }
            }
        }

        /// <summary>
        /// Dictionary.Add throws on a duplicate key, so the key is checked first. Values already
        /// present are left unchanged.
        /// </summary>
        private void AddToVisitedItems(VESqlServerItem ancestor, bool value)
        {
            if (!visitedItemsForAncestor.ContainsKey(ancestor))
                visitedItemsForAncestor.Add(ancestor, value);
        }

        /// <summary>
        /// An independent link needs no previous destination, so it goes through the full PL/SQL
        /// cascade, including its virtual-item fallback.
        /// </summary>
        private void ResolveIndependantLink(VEPlSqlServerLink current)
        {
            ResolveLinkInPLSQLContext(current);
        }

        /// <summary>
        /// Binds the link by name and then records its destination as the ancestor of the link's
        /// source.
        /// </summary>
        private void ResolveAncestor(VEPlSqlServerLink link)
        {
            ResolveIndependantLink(link);
            SetLinkAncestor(link);
        }
        
        /// <summary>
        /// Groups unresolved ancestor links by the chain length the finder reports, with keys in
        /// ascending order, so shorter chains come first when enumerated. Unlike the void overload,
        /// it calls Add on ancestorLinksBySource, so a second unresolved link with the same Source
        /// raises ArgumentException.
        /// </summary>
        private SortedDictionary<int, List<VEPlSqlServerLink>> GetAncestorsByLinksCount(Dictionary<string, List<VEPlSqlServerLink>> dictionary)
        {
            SortedDictionary<int, List<VEPlSqlServerLink>> ancestorsByLinksCount = new SortedDictionary<int, List<VEPlSqlServerLink>>();
            foreach (var item in Data.GlobalPlSqlUnResolvedAncestors)
            {
                foreach (var link in item.Value)
                {
                    if (link.IsResolved)
                        continue;

                    var currentLinksCount = Finder.GetLinksCountUsingPreviousLink(link);
                    List<VEPlSqlServerLink> ancestorsPair;
                    if (!ancestorsByLinksCount.TryGetValue(currentLinksCount, out ancestorsPair))
                    {
                        ancestorsPair = new List<VEPlSqlServerLink>();
                        ancestorsByLinksCount.Add(currentLinksCount, ancestorsPair);
                    }
                    ancestorsPair.Add(link);
                    ancestorLinksBySource.Add(link.Source, link);
                }
            }

            return ancestorsByLinksCount;
        }
       
        /// <summary>
        /// Splits the unresolved ancestor links into those with no Previous and chained ones, and
        /// registers each source's pending link for ResolveAncestorGraph.
        /// </summary>
        private void GetAncestorsByLinksCount(Dictionary<string, List<VEPlSqlServerLink>> dictionary, List<VEPlSqlServerLink> singleAncestors, List<VEPlSqlServerLink> dependantAncestors)
        {
            foreach (var item in Data.GlobalPlSqlUnResolvedAncestors)
            {
                foreach (var link in item.Value)
                {
                    if (link.IsResolved)
                        continue;

                    //Only independant ancestor will be resolved internally
                    //Dependant link will be resolved with the chain and not externally
                    if (link.Previous == null)
                        singleAncestors.Add(link);
                    else dependantAncestors.Add(link);

                    // When several unresolved links share a source, only the first one is
                    // reachable from the map. The others are still placed in the lists and
                    // resolved in turn.
                    if (!ancestorLinksBySource.ContainsKey(link.Source))
                        ancestorLinksBySource.Add(link.Source, link);
                }
            }
        }

        #endregion
        
        

        /// <summary>
        /// Final column pass. Every column reference still unresolved goes through
        /// ResolveColumnPLContext with virtual creation enabled, and progress advances once for
        /// each one processed, whether or not it binds. This makes up for the SQL pass, which
        /// counted only successes.
        /// </summary>
        private void ResolveColumReferenceInPLSQLContext()
        {
            foreach (var item in Data.GlobalPlSqlUnResolvedColumnReferences)
            {
                foreach (var link in item.Value)
                {
                    Setup.TasksCancellationToken.ThrowIfCancellationRequested();

                    // Both flags are checked because some paths bind only the inner link, through
                    // SetLinkDestination, while others set only the wrapper's IsResolved.
                    if (link.IsResolved || link.Link.IsResolved)
                        continue;

                    ResolveColumnPLContext(link, true);
                    IVEProgressReporterHelper.SetIncrease(Setup.ProgressReporter.Secondary);
                }
            }
        }

        /// <summary>
        /// Each collection is handled in two loops: first the links whose inner link is in SQL
        /// context, then all the others. Only SQL-context links can add a virtual column to a
        /// virtual table (see CreateVirtualColumnItemForInsertIntoReference), so running them first
        /// lets the second loop find those columns by lookup.
        /// </summary>
        private void ResolveColumReferenceInSQLContext()
        {
            foreach (var item in Data.GlobalPlSqlUnResolvedColumnReferences)
            {
                // Where is lazy, and this sequence is enumerated once by the foreach below.
                var sqlContextLinks = item.Value.Where(l => l.Link.LinkLocationType == VELinkLocationType.SqlContext);
                foreach (var link in sqlContextLinks)
                {
                    Setup.TasksCancellationToken.ThrowIfCancellationRequested();
                    // Resolved links, non-SQL links and function references are left to the PL/SQL
                    // pass, which has the system-function lookup and the virtual fallback.
                    if (link.IsResolved || link.Link.IsResolved || !link.Link.IsSqlLink || link.Link.TypeOfLink == VELinkType.PL_Function_Reference)
                        continue;

                    ResolveColumn(link);
                    if (link.IsResolved || link.Link.IsResolved)
                        IVEProgressReporterHelper.SetIncrease(Setup.ProgressReporter.Secondary);
                }
                
                foreach (var link in item.Value)
                {
                    // Skips the links the first loop already handled. The cancellation check comes
                    // after this skip, so skipped entries do not poll the token.
                    if (link.Link.LinkLocationType == VELinkLocationType.SqlContext)
                        continue;

                    Setup.TasksCancellationToken.ThrowIfCancellationRequested();
                    if (link.IsResolved || link.Link.IsResolved || !link.Link.IsSqlLink || link.Link.TypeOfLink == VELinkType.PL_Function_Reference)
                        continue;

                    ResolveColumn(link);
                    if (link.IsResolved || link.Link.IsResolved)
                        IVEProgressReporterHelper.SetIncrease(Setup.ProgressReporter.Secondary);
                }
            }
        }

        /// <summary>
        /// Tries, in this order: PL/SQL keywords, a direct non-function object, system functions
        /// for function calls, schema objects, public synonyms, system objects, SQL keywords, the
        /// container schema, and finally the column's listed tables. The first match wins. When
        /// nothing matches and the caller allows it, a virtual column or item is created.
        /// </summary>
        private void ResolveColumnPLContext(VEPlSqlServerColumnLink columnLink, bool createVirtualItemIfNotResolved)
        {
            VEPlSqlServerLink link = columnLink.Link;

            if (!link.IsSqlLink)
            {
                // IsPLSQLReservedWord binds the link itself when it matches, so the method can
                // simply return.
                if (IsPLSQLReservedWord(link))
                    return;
            }
            
            var item = Finder.FindObject(link);
            // A Function found by name is set aside here and the search continues. If no later
            // step matches, the item variable is overwritten and that function is not used.
            if (item != null && item.Type != VEItemType.Function)
            {
                SetLinkDestination(item, link);
            }
            else
            {
                // Only a name called with arguments (a function link) is a built-in function; a
                // bare name or a column alias is not.
                if (!link.IsColumnAlias() && link.TypeOfLink == VELinkType.PL_Function_Reference)
                {
                    VEPLSQLSystemType systemFunction;
                    if (FindSystemFunction(link.Name, out systemFunction))
                    {
                        item = Finder.FindFunction(systemFunction, link);
                        if (item != null)
                        {
                            SetLinkDestination(item, link);
                            return;
                        }
                    }
                }

                // Reached when no system function bound the link, whether because the link is not
                // a function call or because the system-function lookup failed.
                item = Finder.FindSchemaObject(link);
                if (item != null)
                {
                    SetLinkDestination(item, link);
                }
                else
                {
                    item = Finder.FindObjectInPublicSynonyms(link);
                    if (item != null)
                    {
                        SetLinkDestination(item, link);
                    }
                    else
                    {                        
                        item = Finder.FindObjectInSystemObjects(link);
                        if (item != null)
                        {
                            SetLinkDestination(item, link);
                        }
                        else
                        {
                            // SQL keywords are checked only after every object lookup has failed,
                            // so a user object whose name matches a keyword still wins.
                            if (link.IsSqlLink)
                            {
                                if (IsSQLReservedWord(link))
                                    return;
                            }

                            if (!link.IsResolved)
                            {
                                var itemChain = Finder.FindObjectInContainerSchema(link);
                                if (itemChain != null)
                                    SetLinkDestination(itemChain, link);
                                else
                                {
                                   
                                    // Last resort: the column is searched in the tables listed on
                                    // the column link.
                                    ResolveColumnForPLContext(columnLink, createVirtualItemIfNotResolved);
                                    // ResolveLinkInPLSQLContext passes false here, so that its own
                                    // approximate and virtual handling decides what happens next.
                                    if (!columnLink.IsResolved & createVirtualItemIfNotResolved)
                                        CreateVirtualItem(columnLink);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Tries each table name on the column link in order until one yields the column. One part
        /// is treated as a table name, two as schema and table, and three as database link, schema
        /// and table. A table without the column can receive a virtual column only through
        /// CreateVirtualColumnItemForInsertIntoReference. Example: for Tables emp and hr.dept with
        /// column deptno, if emp is real and lacks deptno, the synonym and container steps run for
        /// emp, and then hr.dept is tried.
        /// </summary>
        private void ResolveColumn(VEPlSqlServerColumnLink link)
        {
            VEParserItemBase item, ownerSchema, foundColumn, linkItem;
            foreach (var tableName in link.Tables)
            {
                var parts = tableName.GetParts();
                switch (parts.Count)
                {
                    case 1:
                        item = Finder.FindSchemaObject(parts[0]);
                        if (item != null)
                        {
                            foundColumn = Finder.FindObjectInItemAndAncestors(item, link.Link);
                            if (foundColumn != null)
                            {
                                SetLinkDestination(foundColumn, link.Link); 
                                // Both flags are set: SetLinkDestination marks the inner link, and
                                // the wrapper is marked here.
                                link.IsResolved = true;                                
                                return;                              
                            }
                            else
                            {
                                CreateVirtualColumnItemForInsertIntoReference(item, link);
                                if (link.IsResolved)
                                    return;
                            }
                        }
                        // A public synonym is tried even when the schema object was found, because
                        // the schema-object step only returns on success.
                        item = Finder.FindObjectInPublicSynonyms(parts[0]);
                        if (item != null)
                        {
                            foundColumn = Finder.FindObjectInItemAndAncestors(item, link.Link);
                            if (foundColumn != null)
                            {
                                SetLinkDestination(foundColumn, link.Link);
                                link.IsResolved = true;
                                return;
                            }
                            else
                            {
                                if (item.Attributes != null && item.Attributes.Count > 0)
                                {
                                    var attribute = item.Attributes.FirstOrDefault(x => x.AttributeType == VEAttributeType.PL_SYNONM_SOURCE);
                                    if (attribute != null && !string.IsNullOrEmpty(attribute.Value))
                                    {
                                        var synonymTableParts = attribute.Value.GetSplitParts();
                                        // Following the synonym's source returns whatever the
                                        // outcome, so table names later in the list are not tried
                                        // after a synonym that carries a source attribute.
                                        ResolveColumnInternal(synonymTableParts, link, true);
                                        return;
                                    }
                                }

                                CreateVirtualColumnItemForInsertIntoReference(item, link);
                                if (link.IsResolved)
                                    return;
                            }
                           
                        }

                        // The container schema lookup creates nothing. On a miss the switch ends
                        // and the next table name is tried.
                        linkItem = Finder.FindObjectInContainerSchema(link.Link, parts[0]);
                        if (linkItem != null)
                        {
                            foundColumn = Finder.FindObjectInItemAndAncestors(linkItem, link.Link);
                            if (foundColumn != null)
                            {
                                SetLinkDestination(foundColumn, link.Link);
                                link.IsResolved = true;
                                return;
                            }
                        }

                        break;
                    case 2:
                        // The owner is searched among database objects first, then among the
                        // built-in schemas.
                        ownerSchema = Finder.FindDatabaseObject(parts[0]);
                        if (ownerSchema == null)
                            ownerSchema = Finder.FindSchemaInbBuiltInSchemas(parts[0]);

                        if (ownerSchema != null)
                        {
                            item = Finder.FindObjectInParent(ownerSchema, parts[1]);
                            if (item != null)
                            {
                                foundColumn = Finder.FindObjectInItemAndAncestors(item, link.Link);
                                if (foundColumn != null)
                                {
                                    SetLinkDestination(foundColumn, link.Link);
                                    link.IsResolved = true;
                                    return;
                                }
                                else
                                {
                                    CreateVirtualColumnItemForInsertIntoReference(item, link);
                                    if (link.IsResolved)
                                        return;
                                }
                            }
                        }
                        break;
                    case 3:
                        var database = Finder.FindDatabaseLinkItem(parts[0]);
                        if (database != null)
                        {
                            var schema = Finder.FindObjectInItemAndAncestors(database, parts[1]);
                            if (schema != null)
                            {
                                VEParserItemBase table = Finder.FindObjectInParent(schema, parts[2]);
                                if (table != null)
                                {
                                    foundColumn = Finder.FindObjectInItemAndAncestors(table, link.Link);
                                    if (foundColumn != null)
                                    {
                                        SetLinkDestination(foundColumn, link.Link);
                                        link.IsResolved = true;
                                        return;
                                    }
                                    else
                                    {
                                        CreateVirtualColumnItemForInsertIntoReference(table, link);
                                        if (link.IsResolved)
                                            return;
                                    }
                                }
                            }
                        }
                        break;
                    // Zero parts or more than three are ignored, and the loop moves on to the next
                    // table name.
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Resolves one table that is already split into parts, as read from a synonym source.
        /// Compared with ResolveColumn, the one-part case does not consult public synonyms, and its
        /// container-schema step can also create a virtual column.
        /// </summary>
        private void ResolveColumnInternal(List<string> parts, VEPlSqlServerColumnLink link, bool needToCheckSynonyms = true)
        {
            VEParserItemBase item, ownerSchema, foundColumn;

            switch (parts.Count)
            {
                case 1:
                    item = Finder.FindSchemaObject(parts[0]);
                    if (item != null)
                    {
                        foundColumn = Finder.FindObjectInItemAndAncestors(item, link.Link);
                        if (foundColumn != null)
                        {
                            SetLinkDestination(foundColumn, link.Link);
                            link.IsResolved = true;
                            // Leaving the switch ends the method, so break here has the same
                            // effect as return.
                            break;
                        }
                        else
                        {
                            CreateVirtualColumnItemForInsertIntoReference(item, link);
                            if (link.IsResolved)
                                return;
                        }
                    }

                    var linkItem = Finder.FindObjectInContainerSchema(link.Link, parts[0]);
                    if (linkItem != null)
                    {
                        foundColumn = Finder.FindObjectInItemAndAncestors(linkItem, link.Link);
                        if (foundColumn != null)
                        {
                            SetLinkDestination(foundColumn, link.Link);
                            link.IsResolved = true;
                            break;
                        }
                        else
                        {
                            CreateVirtualColumnItemForInsertIntoReference(linkItem, link);
                            if (link.IsResolved)
                                return;
                        }
                    }

                    break;
                case 2:
                    ownerSchema = Finder.FindDatabaseObject(parts[0]);
                    if (ownerSchema == null)
                        ownerSchema = Finder.FindSchemaInbBuiltInSchemas(parts[0]);

                    if (ownerSchema != null)
                    {
                        item = Finder.FindObjectInParent(ownerSchema, parts[1]);
                        if (item != null)
                        {
                            foundColumn = Finder.FindObjectInItemAndAncestors(item, link.Link);
                            if (foundColumn != null)
                            {
                                SetLinkDestination(foundColumn, link.Link);
                                link.IsResolved = true;
                                break;
                            }
                            else
                            {
                                CreateVirtualColumnItemForInsertIntoReference(item, link);
                                if (link.IsResolved)
                                    return;
                            }
                        }
                    }
                    break;
                case 3:
                    var database = Finder.FindDatabaseLinkItem(parts[0]);
                    if (database != null)
                    {
                        var schema = Finder.FindObjectInItemAndAncestors(database, parts[1]);
                        if (schema != null)
                        {
                            VEParserItemBase table = Finder.FindObjectInParent(schema, parts[2]);
                            if (table != null)
                            {
                                foundColumn = Finder.FindObjectInItemAndAncestors(table, link.Link);
                                if (foundColumn != null)
                                {
                                    SetLinkDestination(foundColumn, link.Link);
                                    link.IsResolved = true;
                                    break;
                                }
                                else
                                {
                                    CreateVirtualColumnItemForInsertIntoReference(table, link);
                                    if (link.IsResolved)
                                        return;
                                }
                            }
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Same traversal as ResolveColumn, but with creation controlled by
        /// createVirtualItemIfNotResolved through CreateVirtualColumnItemForPLContext, which needs
        /// no SQL context and no virtual table. With the flag on, the first listed table that is
        /// found but lacks the column receives a virtual column, and the loop stops. The one-part
        /// case has no container-schema step.
        /// </summary>
        private void ResolveColumnForPLContext(VEPlSqlServerColumnLink link, bool createVirtualItemIfNotResolved)
        {
            VEParserItemBase item, ownerSchema, foundColumn, linkItem;
            foreach (var tableName in link.Tables)
            {
                var parts = tableName.GetParts();
                switch (parts.Count)
                {
                    case 1:
                        item = Finder.FindSchemaObject(parts[0]);
                        if (item != null) 
                        {
                            foundColumn = Finder.FindObjectInItemAndAncestors(item, link.Link);
                            if (foundColumn != null)
                            {
                                SetLinkDestination(foundColumn, link.Link);
                                link.IsResolved = true;
                                return;
                            }
                            else
                            {
                                if (createVirtualItemIfNotResolved)
                                {
                                    // CreateVirtualColumnItemForPLContext always sets IsResolved,
                                    // so when the flag is on this return is always taken.
                                    CreateVirtualColumnItemForPLContext(item, link);
                                    if (link.IsResolved)
                                        return;
                                }
                            }              
                        }
                        item = Finder.FindObjectInPublicSynonyms(parts[0]);
                        if (item != null)
                        {
                            foundColumn = Finder.FindObjectInItemAndAncestors(item, link.Link);
                            if (foundColumn != null)
                            {
                                SetLinkDestination(foundColumn, link.Link);
                                link.IsResolved = true;
                                return;
                            }
                            else 
                            {
                                if (item.Attributes != null && item.Attributes.Count > 0)
                                {
                                    var attribute = item.Attributes.FirstOrDefault(x => x.AttributeType == VEAttributeType.PL_SYNONM_SOURCE);
                                    if (attribute != null && !string.IsNullOrEmpty(attribute.Value))
                                    {
                                        var synonymTableParts = attribute.Value.GetSplitParts();
                                        // After following the synonym source the method returns,
                                        // even when nothing was bound there.
                                        ResolveColumnForPLContextInternal(synonymTableParts, link, createVirtualItemIfNotResolved, true);
                                        return;
                                    }                                   
                                }
                                if (createVirtualItemIfNotResolved)
                                {
                                    CreateVirtualColumnItemForPLContext(item, link);
                                    if (link.IsResolved)
                                        return;
                                }
                            }
                        }
                        break;
                    case 2:
                        ownerSchema = Finder.FindDatabaseObject(parts[0]);
                        if (ownerSchema == null)
                            ownerSchema = Finder.FindSchemaInbBuiltInSchemas(parts[0]);

                        if (ownerSchema != null)
                        {
                            item = Finder.FindObjectInParent(ownerSchema, parts[1]);
                            if (item != null)
                            {
                                foundColumn = Finder.FindObjectInItemAndAncestors(item, link.Link);
                                if (foundColumn != null)
                                {
                                    SetLinkDestination(foundColumn, link.Link);
                                    link.IsResolved = true;
                                    return;
                                }
                                else
                                {
                                    if (createVirtualItemIfNotResolved)
                                    {
                                        CreateVirtualColumnItemForPLContext(item, link);
                                        if (link.IsResolved)
                                            return;
                                    }
                                }
                            }
                            
                        }
                        break;
                    case 3:
                        var database = Finder.FindDatabaseLinkItem(parts[0]);
                        if (database != null)
                        {
                            var schema = Finder.FindObjectInItemAndAncestors(database, parts[1]);
                            if (schema != null)
                            {
                                VEParserItemBase table = Finder.FindObjectInParent(schema, parts[2]);
                                if (table != null)
                                {
                                    foundColumn = Finder.FindObjectInItemAndAncestors(table, link.Link);
                                    if (foundColumn != null)
                                    {
                                        SetLinkDestination(foundColumn, link.Link);
                                        link.IsResolved = true;
                                        return;
                                    }
                                    else
                                    {
                                        if (createVirtualItemIfNotResolved)
                                        {
                                            CreateVirtualColumnItemForPLContext(table, link);
                                            if (link.IsResolved)
                                                return;
                                        }
                                    }
                                }
                            }
                        }
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// The single-table version of ResolveColumnForPLContext for parts read from a synonym
        /// source. In the one-part case it looks only among schema objects.
        /// </summary>
        private void ResolveColumnForPLContextInternal(List<string> parts, VEPlSqlServerColumnLink link, bool createVirtualItemIfNotResolved, bool needToCheckSynonyms = true)
        {
            VEParserItemBase item, ownerSchema, foundColumn;
            switch (parts.Count)
            {
                case 1:
                    item = Finder.FindSchemaObject(parts[0]);
                    if (item != null)
                    {
                        foundColumn = Finder.FindObjectInItemAndAncestors(item, link.Link);
                        if (foundColumn != null)
                        {
                            SetLinkDestination(foundColumn, link.Link);
                            link.IsResolved = true;
                            break;
                        }
                        else
                        {
                            if (createVirtualItemIfNotResolved)
                            {
                                CreateVirtualColumnItemForPLContext(item, link);
                                if (link.IsResolved)
                                    return;
                            }
                        }
                    }
                    break;
                case 2:
                    ownerSchema = Finder.FindDatabaseObject(parts[0]);
                    if (ownerSchema == null)
                        ownerSchema = Finder.FindSchemaInbBuiltInSchemas(parts[0]);

                    if (ownerSchema != null)
                    {
                        item = Finder.FindObjectInParent(ownerSchema, parts[1]);
                        if (item != null)
                        {
                            foundColumn = Finder.FindObjectInItemAndAncestors(item, link.Link);
                            if (foundColumn != null)
                            {
                                SetLinkDestination(foundColumn, link.Link);
                                link.IsResolved = true;
                                break;
                            }
                            else
                            {
                                if (createVirtualItemIfNotResolved)
                                {
                                    CreateVirtualColumnItemForPLContext(item, link);
                                    if (link.IsResolved)
                                        return;
                                }
                            }
                        }

                    }
                    break;
                case 3:
                    var database = Finder.FindDatabaseLinkItem(parts[0]);
                    if (database != null)
                    {
                        var schema = Finder.FindObjectInItemAndAncestors(database, parts[1]);
                        if (schema != null)
                        {
                            VEParserItemBase table = Finder.FindObjectInParent(schema, parts[2]);
                            if (table != null)
                            {
                                foundColumn = Finder.FindObjectInItemAndAncestors(table, link.Link);
                                if (foundColumn != null)
                                {
                                    SetLinkDestination(foundColumn, link.Link);
                                    link.IsResolved = true;
                                    break;
                                }
                                else
                                {
                                    if (createVirtualItemIfNotResolved)
                                    {
                                        CreateVirtualColumnItemForPLContext(table, link);
                                        if (link.IsResolved)
                                            return;
                                    }
                                }
                            }
                        }
                    }
                    break;
            }          
        }

   
        /// <summary>
        /// Adds a column only to a table whose SourceCodeExtractedId is -1, the marker
        /// FindVirtualOverload also uses for virtual items, and only for links in SQL context.
        /// Otherwise the column link stays unresolved and the caller moves on. When it does create,
        /// CreateItemTo binds the inner link and the wrapper is marked resolved here.
        /// </summary>
        private void CreateVirtualColumnItemForInsertIntoReference(VEParserItemBase table, VEPlSqlServerColumnLink columnLink)
        {
            if (table == null || columnLink == null)
                return;

            VEPlSqlServerLink link = columnLink.Link;
            if (link == null)
                return;

            if (table.SourceCodeExtractedId == -1)
            {
                if (link.LinkLocationType == VELinkLocationType.SqlContext)
                {
                    CreateItemTo(table as VESqlServerItem, link);
                    columnLink.IsResolved = true;
                }
            }
        }

        /// <summary>
        /// Finds or creates the column under the table and binds it. For a RETURNING-clause link
        /// whose destination type is Column, a PL_Column is placed under the link's source instead
        /// of the table. The column link is always marked resolved.
        /// </summary>
        private void CreateVirtualColumnItemForPLContext(VEParserItemBase table, VEPlSqlServerColumnLink columnLink)
        {
            if (table == null || columnLink == null)
                return;

            VEPlSqlServerLink link = columnLink.Link;
            if (link == null)
                return;

            VEParserItemBase parentItem = table;
            VEItemType type = VEItemType.Column;
            if (link.DestinationType == VEItemType.Column)
            {
                if (link.LinkInfo != null && link.LinkInfo.TypeOfLink == VELinkType.ColumnInReturningClause)
                {
                    parentItem = link.Source;
                    type = VEItemType.PL_Column;
                }
            }

            // CreateVirtualItemOnly returns an existing child with the same ID, so repeated
            // references share one virtual column.
            var item = CreateVirtualItemOnly(link, type, parentItem);
            columnLink.IsResolved = true;
            SetLinkDestination(item, link);
        }

        /// <summary>
        /// Dispatches SQL links by link type. Database-link references are also taken when they
        /// come from PL/SQL code. None of these resolvers fall back to the generic virtual creation
        /// of the PL/SQL pass, so links left unresolved here are picked up by
        /// ResolveLinksInPLSQLContext.
        /// </summary>
        private void ResolveLinksInSQLContext()
        {          
            foreach (var kvp in Data.GlobalPlSqlUnResolvedReferences)
            {
                foreach (var link in kvp.Value)
                {
                    Setup.TasksCancellationToken.ThrowIfCancellationRequested();
                    if (link.IsResolved)
                        continue;

                    if (link.IsSqlLink == false && link.TypeOfLink != VELinkType.PL_DatabaseLink_Reference)
                    {
                        continue;
                    }                    

                    switch (link.TypeOfLink)
                    {
                        case VELinkType.PL_TableOrView_Reference:
                            ResolveTable(link);
                            break;
                        case VELinkType.Schema_Reference:
                            ResolveSchema(link);
                            break;
                        case VELinkType.PL_DatabaseLink_Reference:
                            ResolveDatabaseLink(link);
                            break;
                        default:
                            // The unqualified lookup creates nothing, so a miss leaves the link
                            // for the PL/SQL pass.
                            ResolveUnQualifiedLink(link);
                            break;
                    }                  
                    // Progress counts only successes here. Links that fail are counted when the
                    // PL/SQL pass processes them, so each reference adds one step at most.
                    if (link.IsResolved)
                        IVEProgressReporterHelper.SetIncrease(Setup.ProgressReporter.Secondary);
                }
            }
        }

        /// <summary>
        /// Every reference still unresolved goes through the full cascade, and progress advances
        /// once per link processed.
        /// </summary>
        public void ResolveLinksInPLSQLContext()
        {
            foreach (var kvp in Data.GlobalPlSqlUnResolvedReferences)
            {
                foreach (var link in kvp.Value)
                {
                    Setup.TasksCancellationToken.ThrowIfCancellationRequested();
                    if (link.IsResolved)
                        continue;
                    ResolveLinkInPLSQLContext(link);
                    IVEProgressReporterHelper.SetIncrease(Setup.ProgressReporter.Secondary);
                }
            }
        }

        /// <summary>
        /// An ordered cascade of lookups in which the first success binds the link. When every
        /// lookup fails, the link gets a virtual item, sometimes after one approximate retry for
        /// function calls. isApproximateResolutionEnabled is true only inside that retry, which
        /// stops it from nesting further.
        /// </summary>
        private void ResolveLinkInPLSQLContext(VEPlSqlServerLink link, bool isApproximateResolutionEnabled = false)
        {
            VEParserItemBase item;

            // Because && binds tighter than ||, this reads as: an alias reference, or a variable
            // reference whose source is a database link. Either kind first tries a database object
            // named link.Name + "#USER", then the plain name.
            if (link.TypeOfLink == VELinkType.PL_TableOrView_Alias_Reference || 
                link.Source != null && link.Source.Type == VEItemType.PL_DatabaseLink && 
                link.TypeOfLink == VELinkType.PL_Variable_Reference)
            {
                //FromClauseAlias refers to database link alias or data link name alias
                item = Finder.FindDatabaseObject(link.Name + "#USER");
                if (item == null)
                    item = Finder.FindDatabaseObject(link);
                if (item != null)
                {
                    SetLinkDestination(item, link);
                    return;
                }
            }           

            // Computed qualified names are looked up among schema objects, with the link type
            // passed along.
            if (link.TypeOfLink == VELinkType.FQRComputedItem || link.TypeOfLink == VELinkType.SecondPartWithOwnerComputedItem)
            {
                item = Finder.FindSchemaObject(link.Name, link.TypeOfLink);
                if (item != null)
                {
                    SetLinkDestination(item, link);
                    return;
                }
            }

            // When the finder reports that LinkID differs from Name, Name is permanently replaced
            // by the first part of LinkID, so every later lookup and any virtual item use that
            // name.
            if (link.TypeOfLink == VELinkType.PL_TableOrView_Reference && Finder.HasDifferentLinkName(link))
            {
                var parts = link.LinkID.GetParts();
                link.Name = parts[0];
            }

            // Comment statements are handled entirely by ResolveDatabaseObjectCommentStatement,
            // and the method returns whatever the outcome.
            if (link.TypeOfLink == VELinkType.PL_DatabaseObject_Comment)
            {
                ResolveDatabaseObjectCommentStatement(link);
                return;
            }

            // Only a chain head that refers to a schema tries database objects this early.
            if (link.Previous == null && (link.TypeOfLink == VELinkType.Schema_Reference || link.DestinationType == VEItemType.PL_Schema))
            {
                item = Finder.FindDatabaseObject(link);
                if (item != null)
                {
                    SetLinkDestination(item, link);
                    return;
                }
            }
          
            // Only non-SQL links are checked against PL/SQL keywords at this point. A match binds
            // the link and ends the method.
            if (!link.IsSqlLink)
            {
                if (IsPLSQLReservedWord(link))
                    return;
            }

            item = Finder.FindObject(link);
            if (item != null)
            {
                SetLinkDestination(item, link);
            }
            else
            {
                // For the names IsResolvedSystemFunction lists, the system-function table is
                // skipped and the search goes on to schema objects.
                if (!IsResolvedSystemFunction(link))
                {
                    VEPLSQLSystemType systemFunction;
                    if (FindSystemFunction(link.Name, out systemFunction))
                    {
                        item = Finder.FindFunction(systemFunction, link);
                        if (item != null)
                        {
                            SetLinkDestination(item, link);
                            return;
                        }
                    }
                }
                    
                item = Finder.FindSchemaObject(link);
                if (item != null)
                {
                    SetLinkDestination(item, link);
                }
                else
                {
                    item = Finder.FindObjectInPublicSynonyms(link);
                    if (item != null)
                    {
                        SetLinkDestination(item, link);
                    }
                    else
                    {
                        // The FindObjectOfBasis2 lookup runs after public synonyms and before
                        // system objects.
                        item = Finder.FindObjectOfBasis2(link);
                        if (item != null)
                        {
                            SetLinkDestination(item, link);
                        }
                        else
                        {
                            VEPLSQLSystemType sysObj = Finder.FindObjectInSystemObjects(link);
                            if (sysObj != null)
                            {
                                SetLinkDestination(sysObj, link);
                            }
                            else
                            {
                                // SQL keywords are considered only after every object lookup has
                                // failed, so user objects take precedence.
                                if (link.IsSqlLink)
                                {
                                    if (IsSQLReservedWord(link))
                                        return;
                                }

                                // Unqualified method calls at a chain head try the container
                                // schema first. Both these and schema references then try database
                                // objects.
                                if (link.Previous == null && (link.TypeOfLink == VELinkType.UnqualifiedMethod || link.TypeOfLink == VELinkType.Schema_Reference))
                                {
                                    if (link.TypeOfLink == VELinkType.UnqualifiedMethod)
                                    {
                                        var itemChain = Finder.FindObjectInContainerSchema(link);
                                        if (itemChain != null)
                                            SetLinkDestination(itemChain, link);
                                    }

                                    if (!link.IsResolved)
                                    {
                                        var databaseObject = Finder.FindDatabaseObject(link);
                                        if (databaseObject != null)
                                        {
                                            SetLinkDestination(databaseObject, link);
                                            return;
                                        }
                                    }
                                }

                                if (!link.IsResolved)
                                {
                                    var linkItem = Finder.FindObjectInContainerSchema(link);
                                    if (linkItem != null)
                                        SetLinkDestination(linkItem, link);
                                    else
                                    {
                                        // When the link's info carries table names, the name may
                                        // be a column. It is wrapped in a column link that shares
                                        // the same Tables list and is searched table by table.
                                        // ResolveColumnPLContext is called without virtual
                                        // creation, so the fallback below still decides what gets
                                        // created.
                                        if (link.LinkInfo != null && link.LinkInfo.Tables != null && link.LinkInfo.Tables.Count > 0)
                                        {                                            
                                            VEPlSqlServerColumnLink columnLink = new VEPlSqlServerColumnLink(link);
                                            columnLink.Tables = link.LinkInfo.Tables;
                                            ResolveColumn(columnLink);
                                            if (!link.IsResolved)
                                                ResolveColumnPLContext(columnLink, false);
                                        }

                                        if (!link.IsResolved)
                                        {                                           
                                            //if approximate resolution enabled(AppSetting) and not EXECUTE Statement Function and isApproximateResolutionEnabled = false; do approximate resolution
                                            if (!isApproximateResolutionEnabled
                                                && Setup.OracleInfo.IsApproximateFunctionResolutionsEnabled 
                                                && IsEligibleForApproximateResolution(link))
                                            {
                                                try
                                                {
                                                    Finder.SetApproximateResolutionEnabledFlag(flag: true);
                                                    ResolveLinkInPLSQLContext(link, isApproximateResolutionEnabled: true);                                                   
                                                }
                                                catch { }
                                                Finder.SetApproximateResolutionEnabledFlag(false);
                                                //if still not resoved create virtual items
                                                if (!link.IsResolved)
                                                {
                                                    CreateVirtualItem(link);
                                                    link.LinkResolutionType = VELinkResolution.Virtual;
                                                }                                                
                                                else
                                                {
                                                    link.LinkResolutionType = VELinkResolution.Approximate;                                                    
                                                }                                                    
                                            }
                                            else //generate virtual items 
                                            {
                                                // Links outside the retry rules, and any link inside
                                                // the retry itself, go straight to virtual creation.
                                                CreateVirtualItem(link);
                                            }
                                        }                                      
                                    }
                                }
                            }
                        }
                    }
                }              
            }
        }

        /// <summary>
        /// The name is trimmed and lower-cased before matching, so " CAST " and "XmlCast" both
        /// return true.
        /// </summary>
        private bool IsResolvedSystemFunction(VEPlSqlServerLink link)
        {
            var name = link.Name.Trim().ToLower();
            switch (name)
            {
                case "cast":
                case "xmlcast":
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Dispatches to the keyword check that matches the link's context. A match also binds the
        /// link.
        /// </summary>
        private bool IsReservedKeyWord(VEPlSqlServerLink link)
        {
            if (!link.IsSqlLink)
                return IsPLSQLReservedWord(link);
            else return IsSQLReservedWord(link);
        }

        /// <summary>
        /// Returns true and binds the link when the name is a PL/SQL keyword. When a system object
        /// has the same name, the link is bound to that object rather than to the keyword entry.
        /// </summary>
        private bool IsPLSQLReservedWord(VEPlSqlServerLink link)
        {
            var item = Finder.FindInPLSQLReservedWords(link);
            if (item == null)
                return false;

            var sysObj = Finder.FindObjectInSystemObjects(link);
            if (sysObj != null)
            {
                SetLinkDestination(sysObj, link);
                return true;
            }
            else
            {
                SetLinkDestination(item, link);
                return true;
            }          
        }

        /// <summary>
        /// Returns true and binds the link when the name is an SQL keyword. Otherwise it returns
        /// false and leaves the link untouched.
        /// </summary>
        private bool IsSQLReservedWord(VEPlSqlServerLink link)
        {
            var item = Finder.FindInSQLReservedWords(link);
            if (item == null)
                return false;
            SetLinkDestination(item, link);
            return true;
        }

        private void ResolveDependantReference()
        {
            foreach (var kvp in Data.GlobalPlSqlUnResolvedDependantReferences)
            {
                ResolveDependantLinkInternal(kvp.Value);
            }
        }

        /// <summary>
        /// Walks the Next chain from each entry and resolves every unresolved link against its
        /// Previous. Progress advances once per entry rather than per link, which matches how
        /// GetAllLinksCount counted the entries.
        /// </summary>
        private void ResolveDependantLinkInternal(List<VEPlSqlServerLink> list)
        {
            foreach (var firstLink in list)
            {
                Setup.TasksCancellationToken.ThrowIfCancellationRequested();
                var link = firstLink;
                while (link != null)
                {
                    if (link.IsResolved)
                    {
                        link = link.Next;
                        continue;
                    }

                    ResolveDependantLink(link, link.Previous);

                    link = link.Next;
                }
                IVEProgressReporterHelper.SetIncrease(Setup.ProgressReporter.Secondary);
            }                       
        }
        /// <summary>
        /// The same walk without cancellation checks or progress. Parameter resolution uses it for
        /// chains outside the counted entries.
        /// </summary>
        private void ResolveDependantLink(List<VEPlSqlServerLink> list)
        {
            foreach (var firstLink in list)
            {
                var link = firstLink;
                while (link != null)
                {
                    if (link.IsResolved)
                    {
                        link = link.Next;
                        continue;
                    }

                    ResolveDependantLink(link, link.Previous);

                    link = link.Next;
                }
            }
        }

        /// <summary>
        /// Resolves a link relative to its Previous: parameters first, then either the full cascade
        /// for a chain head or a member lookup inside the previous destination. The lookup covers
        /// virtual parents, packages, collection methods and synonyms. When it fails, the link may
        /// get an approximate retry and then a virtual item. The flag marks the retry pass, so it
        /// nests only once.
        /// </summary>
        private void ResolveDependantLink(VEPlSqlServerLink link, VEPlSqlServerLink prevLink, bool isApproximateResolutionEnabled = false)
        {
            // Arguments are resolved first, because their items and the recursion through
            // ResolveParameterLink are independent of this link's own lookup.
            if (link.Parameters != null)
                ResolveFunctionParameters(link.Parameters);

            if (prevLink == null)
            {
                ResolveLinkInPLSQLContext(link);
            }
            else
            {
                // Recursion back along Previous: resolving c in a.b.c first resolves b, which
                // first resolves a.
                if (!prevLink.IsResolved || prevLink.Destination == null)
                {
                    ResolveDependantLink(prevLink, prevLink.Previous);
                }

                // CreateItemChainTo also creates items for every link after this one, so the
                // caller's walk then finds them resolved and skips them.
                if (prevLink.Destination.IsVirtual())
                {
                    CreateItemChainTo(prevLink, link);
                }
                else
                {
                    if (prevLink.IsPackage())
                    {
                        var item = Finder.FindObjectInItemAndAncestors(prevLink.Destination, link);
                        if (item == null)
                        {
                            //Find the package Body within the schema
                            var packageBodyItem = GetPackageBody(link, prevLink.Destination);
                            if (packageBodyItem != null)
                            {
                                item = Finder.FindObjectInItemAndAncestors(packageBodyItem, link);
                                if (item != null)
                                    SetLinkDestination(item, link);
                            }
                        }
                        else //link resolved in package specifically
                        {
                            SetLinkDestination(item, link);
                        }
                    }                    
                    else
                    {
                        // IsCollectionMethod reads link.Previous.Destination. In this branch
                        // prevLink is non-null and its destination has already been used.
                        if (IsCollectionMethod(link))
                        {
                            var item = Finder.FindCollectonMethod(link);
                            if (item != null)
                            {                                
                                SetLinkDestination(item, link);
                            }
                        }
                        else
                        {
                            // For a synonym, the destinations of its source links are searched
                            // first and the first match wins. The synonym itself is searched only
                            // when none of them match.
                            if (prevLink.Destination.Type == VEItemType.TS_Synonym)
                            {
                                var synonymItem = prevLink.Destination as VESqlServerItem;
                                foreach (var sl in synonymItem.SourceLinks)
                                {
                                    var item = Finder.FindObjectInItemAndAncestors(sl.Destination, link);
                                    if (item != null)
                                    {
                                        SetLinkDestination(item, link);
                                        break;
                                    }
                                }
                            }

                            if (!link.IsResolved)
                            {
                                var item = Finder.FindObjectInItemAndAncestors(prevLink.Destination, link);
                                if (item != null)
                                {
                                    SetLinkDestination(item, link);
                                }
                            }
                        }
                    }

                    // Same retry rules as in ResolveLinkInPLSQLContext. Here the fallback builds a
                    // virtual chain under the previous destination rather than a stand-alone item.
                    if (!link.IsResolved)
                    {
                        //if approximate resolution enabled(AppSetting) and not EXECUTE Statement Function and isApproximateResolutionEnabled = false; do approximate resolution
                        if (!isApproximateResolutionEnabled
                            && Setup.OracleInfo.IsApproximateFunctionResolutionsEnabled
                            && IsEligibleForApproximateResolution(link))
                        {
                            try
                            {
                                Finder.SetApproximateResolutionEnabledFlag(flag: true);
                                ResolveDependantLink(link, prevLink, isApproximateResolutionEnabled: true);
                            }
                            catch { }
                            Finder.SetApproximateResolutionEnabledFlag(false);
                            if (!link.IsResolved)
                            {
                                //create virtual items
                                CreateItemChainTo(prevLink, link);
                                link.LinkResolutionType = VELinkResolution.Virtual;
                            }
                            else
                            {
                                link.LinkResolutionType = VELinkResolution.Approximate;
                            }
                        }
                        else //generate virtual items
                        {
                            CreateItemChainTo(prevLink, link);
                        }
                    }   
                }
            }
        }

        /// <summary>
        /// Only function references qualify for approximate resolution.
        /// </summary>
        private bool IsEligibleForApproximateResolution(VEPlSqlServerLink link)
        {
            switch (link.TypeOfLink)
            {
                case VELinkType.PL_Function_Reference:
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Handles each parameter's own parameters before the parameter itself. Deeper nesting is
        /// covered because ResolveDependantLink calls back here for every link it resolves. A null
        /// list does nothing.
        /// </summary>
        private void ResolveFunctionParameters(List<VEPlSqlServerLink> list)
        {
            if (list == null)
                return;

            foreach (var link in list)
            {               
                if (link.Parameters != null && link.Parameters.Count > 0)
                {
                    foreach (var param in link.Parameters)
                    {
                        ResolveParameterLink(param);
                    }
                }

                ResolveParameterLink(link);
            }
        }

        /// <summary>
        /// A chain head that has parameters is walked from itself. Any other link is walked from
        /// the position GetFirstDependantLink picks for its chain.
        /// </summary>
        private void ResolveParameterLink(VEPlSqlServerLink link)
        {
            if (link.IsResolved)
                return;

            if (link.Previous == null && link.Parameters != null)
            {
                List<VEPlSqlServerLink> dependantLink = new List<VEPlSqlServerLink>() { link };
                ResolveDependantLink(dependantLink);
            }
            else
            {
                var parent = GetFirstDependantLink(link);
                List<VEPlSqlServerLink> dependantLink = new List<VEPlSqlServerLink>() { parent };
                ResolveDependantLink(dependantLink);
            }
        }

        /// <summary>
        /// Climbs Previous to the head and returns the head's Next when there is one, otherwise the
        /// head. For a.b.c given c, it returns b; for a lone x, it returns x. Starting at b does
        /// not skip a, because resolving b first resolves its Previous.
        /// </summary>
        public VEPlSqlServerLink GetFirstDependantLink(VEPlSqlServerLink Link)
        {
            if (Link == null)
                return null;
            else
            {
                if (Link.Previous == null)
                {
                    if (Link.Next == null)
                        return Link;
                    else return Link.Next;
                }
                else return GetFirstDependantLink(Link.Previous);
            }
        }

        /// <summary>
        /// Looks for a sibling named after the package with "#b" appended, under the package's
        /// parent. By default it returns null for links not defined inside a package, and it
        /// returns null when the package has no parent.
        /// </summary>
        public VEParserItemBase GetPackageBody(VEPlSqlServerLink link, VEParserItemBase packageItem, bool requiresLinkInPackage = true)
        {
            if (requiresLinkInPackage && !link.IsDefinedInPackage())
                return null; //Link not from package

            var packageItemVeSql = packageItem as VESqlServerItem;
            var parent = packageItemVeSql.Parent;
            if (parent == null)
                return null;

            var packageBody = packageItem.Name + "#b";
            var bodyItem = Finder.FindObjectInParent(parent, packageBody);
            return bodyItem;
        }

        /// <summary>
        /// Takes the last segment of the body's ParserId and removes "#B" to find the type
        /// specification under the same parent. Replace is ordinal and case-sensitive, so only that
        /// exact sequence is removed.
        /// </summary>
        private VEParserItemBase FindTypeFromTypeBody(VESqlServerItem typeBodyItem)
        {
            var parent = typeBodyItem.Parent;
            if (parent == null)
                return null;

            var fullName = ParserManagerV2.ParserExtensions.GetLastPartInID(typeBodyItem.ParserId);
            var typeName = fullName.Replace("#B", "");
            return Finder.FindObjectInParent(parent, typeName);
        }

        /// <summary>
        /// For the collection method names, the previous destination must be a type variable. For
        /// nextval and currval, it must be a sequence. Other names return false. The matched names
        /// require link.Previous to be non-null.
        /// </summary>
        private bool IsCollectionMethod(VEPlSqlServerLink link)
        {
            var name = link.Name.Trim();
            switch (name.ToLower())
            {
                case "delete":
                case "trim":
                case "extend":
                case "exists":
                case "first":
                case "last":
                case "count":
                case "limit":
                case "prior":
                case "next":
                    return Finder.IsTypeVariable(link.Previous.Destination);

                case "nextval":
                case "currval":
                    return Finder.IsTypeSequence(link.Previous.Destination);

                default:
                    return false;
            }
        }

        private void ResolveUnQualifiedLink(VEPlSqlServerLink link)
        {
            var item = Finder.FindObjectUnqualified(link);
            if(item != null)
                SetLinkDestination(item, link);
        }

        /// <summary>
        /// Finds the database link item, falling back to the container schema and then to a virtual
        /// item with a "#DL" suffix. When the setup maps the link to a target, a clone takes over
        /// the binding to the database link item, and the original link is renamed and rebound to
        /// the target server or schema. Without a target, the link itself is bound to the database
        /// link item.
        /// </summary>
        private void ResolveDatabaseLink(VEPlSqlServerLink link)
        {
            var item = Finder.FindDatabaseLinkItem(link.Name);
            if (!item.IsDatabaseLinkObject())
            {
                item = Finder.FindObjectInContainerSchema(link, out var containerSchemaItem);
                if (item == null)
                {
                    item = CreateDatabaseLinkVirtualItem(link,
                        VEItemType.PL_DatabaseLink,
                        containerSchemaItem as VESqlServerItem ?? Data.GlobalSchema);
                }
            }

            var duplicatedLink = link;

            // A target tells whether the link points to a database or to a schema. Only a
            // non-empty target object name changes the flow.
            var linkTarget = Setup.OracleInfo.DatabaseLinks.GetDatabaseLinkSchema(link); //Helps to identify database from same schema being target DBLINK
            if (linkTarget != null && !string.IsNullOrEmpty(linkTarget.DatabaseLinkTargetObject))
            {
                // The clone keeps the original name and ends up pointing at the database link
                // item, while the original link is rewritten below.
                duplicatedLink = VEPlSqlServerLink.Clone(link);

                //Setting destination link name destination target
                link.Name = linkTarget.DatabaseLinkTargetObject;
                link.LinkID = link.Name;

                if (linkTarget.IsTargetDatabase)
                {
                    link.TypeOfLink = VELinkType.Database_Reference;
                    link.DestinationType = VEItemType.PL_Server;
                    // The target database is searched under GlobalServer by name, and a virtual
                    // PL_Server is created there when it is missing.
                    var dbItem = Finder.FindObject(Data.GlobalServer, link.Name);
                    if (dbItem == null)
                    {
                        dbItem = CreateVirtualItemOnly(link, VEItemType.PL_Server, Data.GlobalServer);
                    }
                    SetLinkDestination(dbItem, link);
                }
                else
                {
                    link.TypeOfLink = VELinkType.Schema_Reference;
                    link.DestinationType = VEItemType.PL_Schema;
                    ResolveSchema(link);
                }
            }

            SetLinkDestination(item, duplicatedLink);
        }

        /// <summary>
        /// Looks in database objects, then in built-in schemas. Anything that is not a schema
        /// object, including no result, is replaced by a virtual PL_Schema under GlobalDatabase,
        /// which is reused when it already exists. The link therefore always ends up bound.
        /// </summary>
        private void ResolveSchema(VEPlSqlServerLink link)
        {
            var item = Finder.FindDatabaseObject(link);          
            if (item == null)
                item = Finder.FindSchemaInbBuiltInSchemas(link.Name);

            if (!item.IsSchemaObject())
            {
                item = CreateVirtualItemOnly(link, VEItemType.PL_Schema, Data.GlobalDatabase);
            }

            SetLinkDestination(item, link);
        }

        /// <summary>
        /// For qualified names, a table found by parts is bound directly. Otherwise a multi-part
        /// name gets its chain of items created under the owner schema or from LinkID. A
        /// single-part name with no table match is left unbound for the PL/SQL pass. Plain names
        /// are only looked up and never created here.
        /// </summary>
        private void ResolveTable(VEPlSqlServerLink link)
        {
            string tableName = link.Name;
            VEParserItemBase item;
            if (Finder.HasDifferentLinkName(link))
            {
                var parts = link.LinkID.GetParts();
                VEParserItemBase ownerSchemaItem = null;
                item = Finder.FindSchemaObject(parts, link, out ownerSchemaItem);
                if (item.IsTableObject())
                    SetLinkDestination(item, link);
                else if (parts.Count > 1)
                {
                    if (ownerSchemaItem != null)
                    {
                        item = CreateItemsAll(link, ownerSchemaItem);
                    }
                    else
                    {
                        item = Finder.FindObjectInContainerSchema(link);
                        if (item == null)
                            item = CreateItemsAll(link);
                    }
                    
                    SetLinkDestination(item, link);
                }
            }
            else
            {
                item = Finder.FindSchemaObject(tableName);
                if (item.IsTableObject())
                    SetLinkDestination(item, link);
            }
        }

        /// <summary>
        /// The first parameter is the commented object. Once it is resolved, the comment text from
        /// NamedParameter is appended to its Description with " - " as separator (for example,
        /// "Orders" becomes "Orders - main table"), or becomes the Description when there was none.
        /// With no parameters, a virtual item is created. If the first parameter stays unresolved,
        /// the link stays unbound.
        /// </summary>
        private void ResolveDatabaseObjectCommentStatement(VEPlSqlServerLink link)
        {
            if (link.Parameters != null)
            {
                ResolveFunctionParameters(link.Parameters);

                if (link.Parameters != null && link.Parameters.Count > 0)
                {
                    var item = link.Parameters[0].Destination;
                    if (item != null)
                    {
                        //Correct the description now with the link.LinkInfo
                        var linkDescription = link.LinkInfo == null ? null : link.LinkInfo.NamedParameter;
                        if (!string.IsNullOrEmpty(linkDescription))
                        {
                            if (string.IsNullOrEmpty(item.Description))
                            {

                                item.Description = linkDescription;
                            }
                            else
                            {
                                item.Description = item.Description + " - " + linkDescription;
                            }
                        }
                        SetLinkDestination(item, link);
                    }
                }
            }
            else
                CreateVirtualItem(link);

        }

        /// <summary>
        /// Looks only among GlobalSchema's direct children, using the ID built from the raw link
        /// name, and binds with link.Resolve instead of SetLinkDestination.
        /// </summary>
        private void ResolveOneIdentifier(VEPlSqlServerLink link)
        {
            VEParserItemBase item;
            var id = ParserManagerV2.ParserExtensions.GenerateID(Data.GlobalSchema.ParserId, link.Name);           
            if (Data.GlobalSchema.Children.TryGetValue(id, out item))
            {
                link.Resolve(item);
                return;
            }
        }

        /// <summary>
        /// The single binding step. It marks the link resolved, sets its destination, and adds the
        /// link to the item's Links. The destination must be set before ChangeLinkType, which reads
        /// it. The item must not be null.
        /// </summary>
        internal void SetLinkDestination(VEParserItemBase item, VEPlSqlServerLink link)
        {
            link.IsResolved = true;
            link.Destination = item;
            item.Links.Add(link);
            ChangeLinkType(link);
            UpdateDisplayIcon(item, link);
        }

        /// <summary>
        /// Records on a synonym source an icon that matches the kind of object it resolved to, as
        /// the integer value of the enum in the DATA_LINE_AGE_TYPE attribute. For example, a
        /// synonym for a View gets PL_View_Synonym. For unlisted types the attribute is left as it
        /// was.
        /// </summary>
        private void UpdateDisplayIcon(VEParserItemBase item, VEPlSqlServerLink link)
        {
            //Update Display Icon only if Source is a synonym
            if (link.Source != null && link.Source.Type == VEItemType.TS_Synonym)
            {
                VEDisplayIconType iconType = default;
                switch (item.Type)
                {                    
                    case VEItemType.Package:
                    case VEItemType.FunctionPackage:
                        iconType = VEDisplayIconType.PL_PackageBody_Synonym;
                        break;
                    case VEItemType.Function:
                    case VEItemType.GlobalFunction:
                        iconType = VEDisplayIconType.PL_FunctionBody_Synonym;
                        break;
                    case VEItemType.DB_Procedure:
                    case VEItemType.PL_Procedure:
                        iconType = VEDisplayIconType.PL_ProcedureBody_Synonym;
                        break;
                    case VEItemType.PL_Table:
                        iconType = VEDisplayIconType.PL_Table_Synonym;
                        break;
                    case VEItemType.View:
                        iconType = VEDisplayIconType.PL_View_Synonym;
                        break;
                    case VEItemType.DB_Sequence:
                        iconType = VEDisplayIconType.PL_Sequence_Synonym;
                        break;
                    case VEItemType.PL_Type:
                        iconType = VEDisplayIconType.PL_Subtype_Synonym;
                        break;
                    case VEItemType.DB_Type:
                    case VEItemType.PL_TypeBody:
                        iconType = VEDisplayIconType.PL_Subtype_Synonym;
                        break;
                    default:
                        return;
                }
                link.Source.SetAttribute(VEAttributeType.DATA_LINE_AGE_TYPE, ((int)iconType).ToString());
            }
        }

        private void SetLinkDestinationAndAncestor(VEParserItemBase destinationItem, VEPlSqlServerLink link)
        {
            SetLinkDestination(destinationItem, link);
            SetLinkAncestor(link);
        }

        /// <summary>
        /// The first destination seen becomes the source's Ancestor. Later destinations go into the
        /// Ancestors list, each entered once. A link whose destination is its own source adds
        /// nothing. A destination that is not a VESqlServerItem is recorded as null.
        /// </summary>
        private void SetLinkAncestor(VEPlSqlServerLink link)
        {
            VESqlServerItem sourceAncestor = link.Source as VESqlServerItem;
            VESqlServerItem destAncestor = link.Destination as VESqlServerItem;

            if (sourceAncestor != null && sourceAncestor != destAncestor)
            {
                if (sourceAncestor.Ancestor == null)
                    sourceAncestor.Ancestor = destAncestor;
                else
                {
                    if (sourceAncestor.Ancestors == null)
                    {
                        sourceAncestor.Ancestors = new List<VESqlServerItem>();
                        sourceAncestor.Ancestors.Add(destAncestor);
                    }
                    else if (!sourceAncestor.Ancestors.Contains(destAncestor))
                        sourceAncestor.Ancestors.Add(destAncestor);
                }
            }
        }

        /// <summary>
        /// Gives an Undefined destination a type from the link's info: FetchInto gives PL_Table,
        /// VariableType gives PL_Schema. Types already set, and other link kinds, are left
        /// unchanged.
        /// </summary>
        private void ChangeLinkType(VEPlSqlServerLink link)
        {
            var item = link.Destination;
            if (link.LinkInfo == null)
                return;

            switch (link.LinkInfo.TypeOfLink)
            {
                case VELinkType.FetchInto:
                    if (item.Type == VEItemType.Undefined)
                    {
                        item.Type = VEItemType.PL_Table;
                    }
                    break;
                case VELinkType.VariableType:
                    if (item.Type == VEItemType.Undefined)
                    {
                        item.Type = VEItemType.PL_Schema;
                    }
                    break;

            }
        }

        /// <summary>
        /// Creates the link and each Next link in turn, each one under the item created for the one
        /// before. When there is no previous destination, the chain hangs off GlobalApplication.
        /// For example, with a previous destination X and a chain b.c, b is created under X and c
        /// under b.
        /// </summary>
        internal void CreateItemChainTo(VEPlSqlServerLink prevLink, VEPlSqlServerLink link)
        {
            VESqlServerItem parentItem;
            if (prevLink == null || prevLink.Destination == null)
                parentItem = Data.GlobalApplication;
            else
            {
                parentItem = prevLink.Destination as VESqlServerItem;
             
                // For a pseudo-record, the items are created under the previous destination's
                // ancestor instead. When that ancestor is a type body, its type specification is
                // used if it can be found.
                if (prevLink.IsPseudoRecord())
                {                  
                    if (parentItem.Ancestor != null)
                    {
                        parentItem = parentItem.Ancestor;
                        if (parentItem.Type == VEItemType.PL_TypeBody)
                        {
                            var ancestorItem = FindTypeFromTypeBody(parentItem);
                            if (ancestorItem != null)
                                parentItem = ancestorItem as VESqlServerItem;
                        }
                    }
                }
            }

            while (link != null)
            {
                CreateItemTo(parentItem, link);
                parentItem = link.Destination as VESqlServerItem;
                link = link.Next;
            }
        }

        /// <summary>
        /// The "#DL" suffix gives a database link an ID different from a table with the same name
        /// under the same parent. An existing item with that ID is reused.
        /// </summary>
        internal VEParserItemBase CreateDatabaseLinkVirtualItem(VEPlSqlServerLink link, VEItemType target, VEParserItemBase parentItem)
        {
            var itemName = SetLinkName(link);
            var id = HandleQuotes(parentItem, ref itemName);
            id += "#DL"; //Workaround DBLink vs table resolution because same schema and table name

            var foundItem = FindItem(parentItem, id);
            if (foundItem == null)
            {
                foundItem = CreateVirtualItem(link, id, itemName);
                foundItem.Type = target;
                AddToParent(parentItem, ref foundItem);
            }
            return foundItem;
        }


        /// <summary>
        /// Finds or creates a typed child under the parent without binding the link. A new item is
        /// registered in the global declarations and then added. When the parent is a system type,
        /// the item returned is the wrapper AddToParent stored.
        /// </summary>
        internal VEParserItemBase CreateVirtualItemOnly(VEPlSqlServerLink link, VEItemType target, VEParserItemBase parentItem)
        {
            var itemName = SetLinkName(link);
            var id = HandleQuotes(parentItem, ref itemName);

            var foundItem = FindItem(parentItem, id);
            if (foundItem == null)
            {
                foundItem = CreateVirtualItem(link, id, itemName);
                foundItem.Type = target;
                AddToParent(parentItem, ref foundItem);
            }       
            return foundItem;
        }

        /// <summary>
        /// Same find-or-create as the link overload, but the name is given directly. The name still
        /// passes through quote handling.
        /// </summary>
        internal VEParserItemBase CreateVirtualItemOnly(string itemName, VEItemType target, VEParserItemBase parentItem)
        {           
            var id = HandleQuotes(parentItem, ref itemName);

            var foundItem = FindItem(parentItem, id);
            if (foundItem == null)
            {
                foundItem = CreateVirtualItem(id, itemName, target);
                foundItem.Type = target;
                AddToParent(parentItem, ref foundItem);
            }
            return foundItem;
        }

        /// <summary>
        /// Picks the parent and type from the link type: database links under GlobalSchema, tables
        /// through CreateItemsAll, schemas under GlobalDatabase, and everything else as Undefined
        /// under GlobalApplication.
        /// </summary>
        private VEParserItemBase CreateVirtualItemChain(VEPlSqlServerLink link, VEItemType itemType)
        {
            switch (link.TypeOfLink)
            {
                case VELinkType.PL_DatabaseLink_Reference:
                    return CreateVirtualItemOnly(link, VEItemType.PL_DatabaseLink, Data.GlobalSchema);
                case VELinkType.PL_TableOrView_Reference:
                    return CreateItemsAll(link);
                case VELinkType.Schema_Reference:
                    return CreateVirtualItemOnly(link, VEItemType.PL_Schema, Data.GlobalDatabase);
                default:
                    return CreateVirtualItemOnly(link, VEItemType.Undefined, Data.GlobalApplication);
            }
        }

        /// <summary>
        /// Builds the item chain for a table name taken from LinkID. One part uses the container
        /// schema or a virtual table. Two parts put the table under the given schema item. Three
        /// parts chain database link, schema and table, reusing any that exist. Any other count
        /// binds the link itself and returns its destination.
        /// </summary>
        private VEParserItemBase CreateItemsAll(VEPlSqlServerLink link, VEParserItemBase schemaItem)
        {
            var pseudoComputedNames = link.LinkID.GetParts();
            VEParserItemBase containerSchemaItem, databaseLinkItem, schema, globalTable;
            switch (pseudoComputedNames.Count)
            {
                case 1:
                    var item = Finder.FindObjectInContainerSchema(link, out containerSchemaItem);
                    if (item != null)
                        return item;
                   
                    return CreateVirtualItemOnly(link, VEItemType.PL_Table, containerSchemaItem as VESqlServerItem ?? Data.GlobalSchema);                   
                case 2:
                    var parent = schemaItem;
                    return CreateVirtualItemOnly(pseudoComputedNames[1], VEItemType.PL_Table, parent);                   
                case 3:
                    databaseLinkItem = Finder.FindDatabaseLinkItem(pseudoComputedNames[0]);
                    if (databaseLinkItem == null)
                    {
                        databaseLinkItem = Finder.FindObjectInContainerSchema(link, pseudoComputedNames[0], out containerSchemaItem);
                        if (databaseLinkItem == null)
                            databaseLinkItem = CreateVirtualItemOnly(pseudoComputedNames[0], VEItemType.PL_DatabaseLink, containerSchemaItem as VESqlServerItem ?? Data.GlobalSchema);
                    }

                    // When the middle part names the global schema (ignoring case), the table goes
                    // directly under the database link and no separate schema item is created.
                    if (String.Equals(pseudoComputedNames[1], Data.GlobalSchema.Name, StringComparison.OrdinalIgnoreCase))
                        schema = databaseLinkItem;
                    else schema = CreateVirtualItemOnly(pseudoComputedNames[1], VEItemType.PL_Schema, databaseLinkItem);
                    globalTable = CreateVirtualItemOnly(pseudoComputedNames[2], VEItemType.PL_Table, schema);
                    return globalTable;
                default:
                    item = Finder.FindObjectInContainerSchema(link, out containerSchemaItem);
                    if (item != null) 
                        SetLinkDestination(item, link);
                    else 
                        CreateItemTo(containerSchemaItem as VESqlServerItem ?? Data.GlobalApplication, link);
                    return link.Destination;                    
            }
        }

        /// <summary>
        /// Same as the overload above, except that for two parts the schema itself is found or
        /// created as a virtual PL_Schema under GlobalDatabase.
        /// </summary>
        private VEParserItemBase CreateItemsAll(VEPlSqlServerLink link)
        {
            var pseudoComputedNames = link.LinkID.GetParts();
            VEParserItemBase containerSchemaItem, databaseLinkItem, schema, globalTable;
            switch (pseudoComputedNames.Count)
            {
                case 1:
                    var item = Finder.FindObjectInContainerSchema(link, out containerSchemaItem);
                    if (item != null)
                        return item;

                    return CreateVirtualItemOnly(link, VEItemType.PL_Table, containerSchemaItem as VESqlServerItem ?? Data.GlobalSchema);
                case 2:
                    schema = CreateVirtualItemOnly(pseudoComputedNames[0], VEItemType.PL_Schema, Data.GlobalDatabase);
                    return CreateVirtualItemOnly(pseudoComputedNames[1], VEItemType.PL_Table, schema);
                case 3:
                    databaseLinkItem = Finder.FindDatabaseLinkItem(pseudoComputedNames[0]);
                    if (databaseLinkItem == null)
                    {
                        databaseLinkItem = Finder.FindObjectInContainerSchema(link, pseudoComputedNames[0], out containerSchemaItem);
                        if (databaseLinkItem == null)
                            databaseLinkItem = CreateVirtualItemOnly(pseudoComputedNames[0], VEItemType.PL_DatabaseLink, containerSchemaItem as VESqlServerItem ?? Data.GlobalSchema);
                    }

                    if (String.Equals(pseudoComputedNames[1], Data.GlobalSchema.Name, StringComparison.OrdinalIgnoreCase)) 
                        schema = databaseLinkItem;
                    else schema = CreateVirtualItemOnly(pseudoComputedNames[1], VEItemType.PL_Schema, databaseLinkItem);
                    globalTable = CreateVirtualItemOnly(pseudoComputedNames[2], VEItemType.PL_Table, schema);
                    return globalTable;
                default:
                    item = Finder.FindObjectInContainerSchema(link, out containerSchemaItem);
                    if (item != null)
                        SetLinkDestination(item, link);
                    else 
                        CreateItemTo(containerSchemaItem as VESqlServerItem ?? Data.GlobalApplication, link);
                    return link.Destination;
            }
        }

        /// <summary>
        /// Builds a virtual column from the first table name only. One part uses a table or virtual
        /// object from the container schema, or else a virtual table under GlobalSchema. Two or
        /// three parts find or create each level: database link, schema, table. A missing or empty
        /// table name, or more than three parts, falls back to a plain virtual item. For example,
        /// hr.emp with column sal gives a schema HR, a table EMP under it, and a column SAL.
        /// </summary>
        private void CreateVirtualItem(VEPlSqlServerColumnLink columnLink)
        {
            VEPlSqlServerLink link = columnLink.Link;
            if (columnLink.Tables == null || columnLink.Tables.Count == 0)
            {
                CreateVirtualItem(link);
            }
            else
            {
                string tableName = columnLink.Tables.FirstOrDefault();
                if (string.IsNullOrEmpty(tableName))
                {
                    CreateVirtualItem(link);
                    return;
                }

                var parts = tableName.GetParts();
                VEParserItemBase destinationItem = null, ownerSchemaItem, schema, table;
                switch (parts.Count)
                {
                    case 1:
                        ownerSchemaItem = Finder.FindObjectInContainerSchema(link, parts[0]); //Table or Virtual Object
                        if (ownerSchemaItem != null && ownerSchemaItem.IsTableOrVirtualObject())                        
                            destinationItem = CreateVirtualItemOnly(link, VEItemType.Column, ownerSchemaItem);
                        else
                        {
                            var tableItem = CreateVirtualItemOnly(parts[0], VEItemType.PL_Table, Data.GlobalSchema);
                            destinationItem = CreateVirtualItemOnly(link, VEItemType.Column, tableItem);
                        }
                        break;
                    case 2:
                        schema = Finder.FindDatabaseObject(parts[0]);
                        if (schema == null || !schema.IsSchemaObject())
                        {
                            schema = CreateVirtualItemOnly(parts[0], VEItemType.PL_Schema, Data.GlobalDatabase);
                        }

                        table = Finder.FindObjectInParent(schema, parts[1]);
                        if (table == null || !table.IsTableOrVirtualObject())                        
                        {
                            table = CreateVirtualItemOnly(parts[1], VEItemType.PL_Table, schema);
                        }
                        destinationItem = CreateVirtualItemOnly(link, VEItemType.Column, table); // Create column
                        break;
                    case 3:
                        var database = Finder.FindDatabaseLinkItem(parts[0]);
                        if (database == null || !database.IsDatabaseLinkObject())
                        {
                            database = CreateVirtualItemOnly(parts[0], VEItemType.PL_DatabaseLink, Data.GlobalSchema);
                        }

                        schema = Finder.FindObjectInParent(database, parts[1]);
                        if (schema == null || !schema.IsSchemaObject())
                        {
                            schema = CreateVirtualItemOnly(parts[1], VEItemType.PL_Schema, database);
                        }

                        table = Finder.FindObjectInParent(schema, parts[2]);
                        if (table == null || !table.IsTableOrVirtualObject())
                        {
                            table = CreateVirtualItemOnly(parts[2], VEItemType.PL_Table, schema);
                        }
                        destinationItem = CreateVirtualItemOnly(link, VEItemType.Column, table);
                        break;
                    default:
                        CreateVirtualItem(link);
                        return;
                }

                if (destinationItem != null)
                    SetLinkDestination(destinationItem, link);
            }
        }        

        /// <summary>
        /// The name is normalized only for the literal check: unquoted names are lower-cased, and
        /// quoted names are unquoted and lower-cased only when they are all upper case. For
        /// example, TRUE and "TRUE" both become true, while "True" stays True and does not match.
        /// </summary>
        private void CreateVirtualItem(VEPlSqlServerLink link)
        {
            var linkName = link.Name;
            if (!PlSqlItemsFinder.IsQuotedName(linkName))
                linkName = linkName.ToLower();
            else
            {
                linkName = PlSqlItemsFinder.RemoveQuote(linkName);
                if (PlSqlItemsFinder.IsUpperCase(linkName))
                    linkName = linkName.ToLower();
            }

            // A bare PL/SQL true or false at a chain head is bound to the boolean system type and
            // retyped as a function reference, without going through SetLinkDestination. This
            // requires a "boolean" entry in SystemTypes, because its Links is used.
            if (link.Previous == null && (linkName.Equals("true") || linkName.Equals("false")) && !link.IsSqlLink && link.TypeOfLink != VELinkType.SQLReservedWord)
            {   
                VEPLSQLSystemType foundItem;
                Data.SystemTypes.TryGetValue("boolean", out foundItem);

                link.IsResolved = true;
                link.Destination = foundItem;
                link.TypeOfLink = VELinkType.PL_Function_Reference;
                

                foundItem.Links.Add(link);
            }
            else
            {
                VEParserItemBase containerSchemaItem, item;
                // The link type decides where the item is created. Tables, database links and
                // variables go under the container schema (or, for schema destinations, under
                // GlobalDatabase). Schema references go under GlobalDatabase. Everything else goes
                // under the container schema or GlobalApplication.
                switch (link.TypeOfLink)
                {
                    case VELinkType.PL_TableOrView_Reference:
                    case VELinkType.PL_DatabaseLink_Reference:
                    case VELinkType.PL_Variable_Reference:
                        var linkItem = Finder.FindObjectInContainerSchema(link, out containerSchemaItem);
                        if (linkItem != null)
                            SetLinkDestination(linkItem, link);
                        else if (link.DestinationType == VEItemType.PL_Schema)
                        {
                            CreateItemTo(Data.GlobalDatabase, link);
                        }
                        else CreateItemTo(containerSchemaItem as VESqlServerItem ?? Data.GlobalSchema, link);
                        break;
                    case VELinkType.Schema_Reference:
                        CreateItemTo(Data.GlobalDatabase, link);
                        break;
                    default:
                        // A constraint's column reference is tried under the constrained table
                        // before the generic placement.
                        if (IsColumnReferenceForConstraintItemResolved(link))
                            return;
                        
                        item = Finder.FindObjectInContainerSchema(link, out containerSchemaItem);
                        if (item != null)
                            SetLinkDestination(item, link); 
                        else CreateItemTo(containerSchemaItem as VESqlServerItem ?? Data.GlobalApplication, link);
                        break;
                }                
            }
        }
        
        /// <summary>
        /// For a constraint reference coming from a constraint item, the parent is found through
        /// the source's ParentId. The link is bound to the matching child or to a new item under
        /// that parent, and the destination's type is forced to Column. Any missing step returns
        /// false, and the caller falls back to generic placement.
        /// </summary>
        private bool IsColumnReferenceForConstraintItemResolved(VEPlSqlServerLink link)
        {
            if (link.TypeOfLink != VELinkType.PL_Constraint_Reference)
                return false;

            if (!link.Source.IsConstraintItem())
                return false;

            var sourceItem = link.Source as VESqlServerItem;
            if (string.IsNullOrEmpty(sourceItem.ParentId))
                return false;

            var foundParentItem = Finder.FindItemFromId(sourceItem.ParentId, link);
            if (foundParentItem == null)
                return false;

            var foundItem = Finder.FindObject(foundParentItem, link.Name);
            if (foundItem != null)
                SetLinkDestination(foundItem, link);
            else CreateItemTo(foundParentItem as VESqlServerItem, link);
            link.Destination.Type = VEItemType.Column;
            return true;
        }

        /// <summary>
        /// Finds or creates a child under the parent and binds the link. A new item's type is
        /// chosen by the first matching rule, in the order written. An existing function-like item
        /// that is not virtual is not reused: the link goes to a virtual overload, and the most
        /// recent virtual overload is reused if there is one.
        /// </summary>
        private void CreateItemTo(VESqlServerItem parentItem, VEPlSqlServerLink link)
        {
            var itemName = SetLinkName(link);
            var id = HandleQuotes(parentItem, ref itemName);

            var foundItem = FindItem(parentItem, id);
            if (foundItem == null)
            {
                foundItem = CreateVirtualItemWithoutGlobalDeclaration(link, id, itemName);
                if (link.TypeOfLink == VELinkType.PL_Function_Reference)
                    foundItem.Type = VEItemType.Function;
                else if (link.TypeOfLink == VELinkType.PL_DatabaseLink_Reference)
                    foundItem.Type = VEItemType.PL_DatabaseLink;
                else if (link.IsColumnAlias())
                    foundItem.Type = VEItemType.PL_Column;
                else if (link.LinkLocationType == VELinkLocationType.SqlContext)
                    foundItem.Type = VEItemType.Column;
                else if (link.LinkLocationType == VELinkLocationType.LocalSQLQueryVariableContext)
                    foundItem.Type = VEItemType.Column;
                else if (link.LinkLocationType == VELinkLocationType.SqlContextCTEColumn)
                    foundItem.Type = VEItemType.Column;
                else if (link.LinkLocationType == VELinkLocationType.SqlContextCTEColumnColumnInto)
                {
                    foundItem.Type = VEItemType.PL_Column;
                }
                else if (foundItem.IsVirtualColumn(parentItem))
                {
                    foundItem.SetAttribute(VEAttributeType.DATA_LINE_AGE_TYPE, ((int)VEItemType.Column).ToString());
                }
                    
                // A type still Undefined is taken from the link type, except for alias references
                // and links without LinkInfo, for which the helper returns false.
                if (foundItem.Type == VEItemType.Undefined && IsNotPLTableOrViewAliasReference(link))
                    foundItem.Type = GetItemTypeFromTypeOfLink(link.TypeOfLink);
                
                if (link.TypeOfLink == VELinkType.PL_Constraint_Reference)
                    foundItem.Type = VEItemType.Column;

                AddToParent(parentItem, ref foundItem);

                VESqlServerItem fItem = foundItem as VESqlServerItem;
                AddToGlobalDeclaration(ref fItem);                
            }
            else
            {
                // Items that are not function-like, and items already virtual by source id, are
                // reused as they are.
                if (!foundItem.IsNonFunctionItem() && !foundItem.IsVirtualBySourceCodeId())
                {                    
                    bool existingOverload = false;                    
                    VEParserItemBase overload = CreateVirtualOverload(foundItem, out existingOverload);
                    if (!existingOverload)
                    {
                        AddToParent(parentItem, ref overload);

                        VESqlServerItem fItem = overload as VESqlServerItem;
                        AddToGlobalDeclaration(ref fItem);
                    }
                    foundItem = overload;
                }
            }
            SetLinkDestination(foundItem, link);
        }

        /// <summary>
        /// Returns false when the link or its LinkInfo is missing, so in that case no type is
        /// derived from the link.
        /// </summary>
        private bool IsNotPLTableOrViewAliasReference(VEPlSqlServerLink link)
        {
            if (link == null)
                return false;
            if (link.LinkInfo == null)
                return false;
            return link.LinkInfo.TypeOfLink != VELinkType.PL_TableOrView_Alias_Reference;
        }

        /// <summary>
        /// Maps a link type to the item type a virtual item gets. Unlisted link types give
        /// Undefined.
        /// </summary>
        private VEItemType GetItemTypeFromTypeOfLink(VELinkType typeOfLink)
        {
            switch (typeOfLink)
            {
                case VELinkType.Schema_Reference:
                    return VEItemType.PL_Schema;
                case VELinkType.Database_Reference:
                    return VEItemType.PL_Server;
                case VELinkType.PL_DatabaseLink_Reference:
                    return VEItemType.PL_DatabaseLink;
                case VELinkType.PL_TableOrView_Reference:
                    return VEItemType.PL_Table;
                case VELinkType.PL_TableOrView_Alias_Reference:
                    return VEItemType.PL_Table;
                case VELinkType.PL_Constraint_Reference:
                case VELinkType.ColumnInReturningClause:
                    return VEItemType.Column;
                case VELinkType.PL_Function_Reference:
                case VELinkType.FunctionExpression:
                    return VEItemType.Function;
                case VELinkType.PL_SQL_System_Object_Reference:
                    return VEItemType.Package;
                default:
                    return VEItemType.Undefined;
            }
        }        

        /// <summary>
        /// Reuses the most recent virtual overload when there is one. Otherwise it creates a
        /// Function whose ParserId is suffixed with the overload count plus one. A quoted ID that
        /// differs from the found item's ID takes the found ID plus "#O" and the index; any other
        /// takes its own ID plus "#" and the index. For example, with two overloads the new one
        /// gets index 3.
        /// </summary>
        private VEParserItemBase CreateVirtualOverload(VEParserItemBase foundItem, out bool isExisting)
        {
            var overload = FindVirtualOverload(foundItem.Overloads);
            if (overload != null)
            {
                isExisting = true;
                return overload;
            }

            overload = VESqlServerItem.CreateVirtualItem(foundItem.Name, foundItem.ParserId, VEItemType.Function);
            var index = (foundItem.Overloads == null ? 0 : foundItem.Overloads.Count) + 1;

            if (IsDuplicateOverload(foundItem, overload))
                overload.ParserId = foundItem.ParserId + "#O" + index;
            else overload.ParserId = overload.ParserId + "#" + index;

            if (foundItem.Overloads == null)
                foundItem.Overloads = new List<VEParserItemBase>();
            foundItem.Overloads.Add(overload);
            isExisting = false;
            return overload;
        }

        /// <summary>
        /// Scans from the end so the newest overload whose SourceCodeExtractedId is -1 is returned.
        /// It returns null for a null list or when no overload matches.
        /// </summary>
        private VEParserItemBase FindVirtualOverload(List<VEParserItemBase> overloads)
        {
            if (overloads == null)
                return null;
            for (int i = overloads.Count - 1; i >= 0; i--)
            {
                var item = overloads[i];
                if (item.SourceCodeExtractedId == -1)
                    return item;   
            }
            return null;            
        }

        private bool IsDuplicateOverload(VEParserItemBase foundItem, VEParserItemBase item)
        {
            // Only IDs containing a double quote can count as duplicates, and only when they
            // differ from the found item's ID. Unquoted IDs always return false.
            return IsQuotedName(item.ParserId) ? !CompareItemParserID(foundItem.ParserId, item.ParserId) : false;
        }

        private bool CompareItemParserID(string foundItemId, string itemId)
        {
            return string.Equals(foundItemId, itemId);
        }

        private bool IsQuotedName(string name)
        {
            return name.Contains("\"");
        }        

        private VESqlServerItem CreateVirtualItemWithoutGlobalDeclaration(VEPlSqlServerLink link, string id, string itemName)
        {
            VESqlServerItem virtualItem;
            virtualItem = VESqlServerItem.CreateVirtualItem(link, id, itemName);

            return virtualItem;
        }

        /// <summary>
        /// Uses the first part of LinkID when it differs from Name and has exactly one part. In
        /// every other case it uses Name.
        /// </summary>
        private string SetLinkName(VEPlSqlServerLink link)
        {
            if (!Finder.HasDifferentLinkName(link))
                return link.Name;

            var pseudoComputedNames = link.LinkID.GetParts();
            if (pseudoComputedNames.Count == 1)
                return pseudoComputedNames[0];
            return link.Name;
        }

        /// <summary>
        /// Returns null when the parent has no child with that ID.
        /// </summary>
        private VEParserItemBase FindItem(VEParserItemBase parentItem, string itemId)
        {
            VEParserItemBase foundItem;
            parentItem.Children.TryGetValue(itemId, out foundItem);
            return foundItem;
        }
        
        /// <summary>
        /// The first item registered under a ParserId is kept. A later item with the same ID is
        /// replaced, through ref, by the one already registered, so callers continue with that
        /// instance.
        /// </summary>
        private void AddToGlobalDeclaration(ref VESqlServerItem item)
        {
            if (item == null)
                return;

            VESqlServerItem foundItem = null;
            if (!Data.GlobalDeclarations.TryGetValue(item.ParserId, out foundItem))
                Data.GlobalDeclarations.Add(item.ParserId, item);
            else
            {
                //TYPE BODY and #S or (#B) SPEC have the same hashCode
                item = foundItem;
            }
        }

        /// <summary>
        /// Creates a link-based virtual item and registers it globally, possibly getting back an
        /// already registered item with the same ID.
        /// </summary>
        private VESqlServerItem CreateVirtualItem(VEPlSqlServerLink link, string id, string itemName)
        {
            VESqlServerItem virtualItem;
            virtualItem = VESqlServerItem.CreateVirtualItem(link, id, itemName);

            AddToGlobalDeclaration(ref virtualItem);
            return virtualItem;
        }

        /// <summary>
        /// Returns the child ID under the parent and normalizes the name in place. Under a package,
        /// the raw name is used and left unchanged. A quoted all-upper-case name loses its quotes,
        /// so "EMP" and emp both give EMP with the same ID. A quoted mixed-case name keeps its
        /// quotes in the ID but not in the name. An unquoted name is upper-cased.
        /// </summary>
        public static string HandleQuotes(VEParserItemBase parentItem, ref string itemName)
        {
            if (parentItem.IsPackageItem())
                return ParserManagerV2.ParserExtensions.GenerateID(parentItem.ParserId, itemName);

            var parentId = parentItem.ParserId;
            if (itemName.StartsWith("\"") && itemName.EndsWith("\""))
            {
                string strippedQuote = PlSqlItemsFinder.RemoveQuote(itemName);
                if (PlSqlItemsFinder.IsUpperCase(strippedQuote))
                {
                    string id = ParserManagerV2.ParserExtensions.GenerateID(parentId, strippedQuote);
                    itemName = strippedQuote;
                    return id;
                }
                else
                {
                    string id = ParserManagerV2.ParserExtensions.GenerateID(parentId, itemName);
                    itemName = itemName.Substring(1, itemName.Length - 2);
                    return id;
                }
            }
            else
            {
                itemName = itemName.ToUpper();
                return ParserManagerV2.ParserExtensions.GenerateID(parentId, itemName);                
            }
        }

        /// <summary>
        /// Name-based counterpart of CreateVirtualItem for items without a link. It is registered
        /// globally the same way.
        /// </summary>
        private VESqlServerItem CreateVirtualItem(string id, string itemName, VEItemType type)
        {
            VESqlServerItem virtualItem;
            virtualItem = VESqlServerItem.CreateVirtualItem(itemName, id, type);

            AddToGlobalDeclaration(ref virtualItem);            
            return virtualItem;
        }

        /// <summary>
        /// Adds the item unless the parent already has a child with its ParserId; in that case the
        /// existing child is returned through ref. Under a system type, the item is wrapped as a
        /// VEPLSQLSystemType, registered in SystemAttributes under its Name (or its ParserId when
        /// the Name key is taken), and given a hierarchy ID from the parent's HierarchyId and child
        /// count. The wrapper is returned through ref.
        /// </summary>
        private void AddToParent(VEParserItemBase parentItem, ref VEParserItemBase item)
        {
            if (parentItem is VEPLSQLSystemType)
            {
                VEParserItemBase foundItem = null;
                if (!parentItem.Children.TryGetValue(item.ParserId, out foundItem))
                {
                    var psItem = VEPLSQLSystemType.Create(item as VESqlServerItem);
                    parentItem.Children.Add(item.ParserId, psItem);
                    var namedParenItem = parentItem as VEPLSQLSystemType;

                    if (!namedParenItem.SystemAttributes.ContainsKey(item.ParserId))
                    {
                        if (!namedParenItem.SystemAttributes.ContainsKey(item.Name))
                            namedParenItem.SystemAttributes.Add(item.Name, psItem);
                        else namedParenItem.SystemAttributes.Add(item.ParserId, psItem);
                    }
                    ParserV2.ItemRecorder.VEPowerBuilderItemExtensions.GenerateHierarchyId(psItem, parentItem.HierarchyId, parentItem.Children.Count);
                    item = psItem;
                }
                else item = foundItem;
            }
            else
            {
                VEParserItemBase foundItem = null;
                if (!parentItem.Children.TryGetValue(item.ParserId, out foundItem))
                {
                    parentItem.Children.Add(item.ParserId, item);
                }
                else item = foundItem;
            }

        }

        /// <summary>
        /// Looks the name up in the system-function attributes exactly as given. It returns false
        /// with a null result when no system-function table was loaded.
        /// </summary>
        private bool FindSystemFunction(string name, out VEPLSQLSystemType foundFunction)
        {
            foundFunction = null;
            if (SystemFunctions == null)
                return false;
            return SystemFunctions.SystemAttributes.TryGetValue(name, out foundFunction);
        }

        /// <summary>
        /// Counts every entry in every list, resolved or not, to size the progress range.
        /// </summary>
        private int GetAllLinksCount(Dictionary<string, List<VEPlSqlServerLink>> references)
        {
            int linksCount = 0;
            foreach (var firstLinkList in references)
            {
                linksCount += firstLinkList.Value.Count;
            }
            return linksCount;
        }

        /// <summary>
        /// Column-reference version of the count above, with the same rule: every entry counts
        /// once.
        /// </summary>
        private int GetAllLinksCount(Dictionary<string, List<VEPlSqlServerColumnLink>> references)
        {
            int linksCount = 0;
            foreach (var firstLinkList in references)
            {
                linksCount += firstLinkList.Value.Count;
            }
            return linksCount;
        }
    }
}
