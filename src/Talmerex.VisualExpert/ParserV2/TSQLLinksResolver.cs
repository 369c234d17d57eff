/*
 * Binds every pending T-SQL link the parser recorded to an item: an existing node of the
 * application → server → database → schema → object tree, an entry of the system function or
 * data-type catalog, or, when neither matches, a newly created virtual item under the best parent
 * the link's context allows. Resolve drains four global collections in a fixed order: ancestor
 * chains, plain references, dependent references, then column references. Each pass can therefore
 * find items the earlier passes created. Every new item goes through the
 * CreateItemTo/CreateVirtualItem helpers, which register it both in its parent's Children (keyed
 * by ParserId) and in Data.GlobalDeclarations, so asking twice for the same id returns the same
 * node. SetLinkItem is the single place that marks a link resolved, and the icon helpers keep each
 * item's DisplayIcon attribute in step with the type it finally receives.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserManagerV2;
using Talmerex.VisualExpert.ParserV2.Model;

namespace Talmerex.VisualExpert.ParserV2
{
    /// <summary>
    /// Holds no lookup state of its own beyond the two system catalogs and the lazily created
    /// virtual table; every method reads and mutates the shared tree in Data, so the result of
    /// resolving one link can depend on which links were resolved before it.
    /// </summary>
    public class TSQLLinksResolver
    {
        /// <summary>
        /// Supplies the secondary progress reporter and the cancellation token used by Resolve; the
        /// constructor does not set it, so it must be assigned before Resolve is called.
        /// </summary>
        public AnalyzeSetup Setup { get; set; }
        /// <summary>
        /// Shared parser state: the global application/server/database/schema items, the global
        /// declaration map and the unresolved-link collections that Resolve consumes.
        /// </summary>
        public TSqlParserGlobalData Data { get; set; }
        /// <summary>
        /// Created on first need by CreateVirtualColumnTo as a child named "VirtualTable" of the
        /// global application; every column whose owning table cannot be identified is collected
        /// under this one item and reused afterwards.
        /// </summary>
        public VESqlServerItem VirtualTableItem { get; set; }

        /// <summary>
        /// Get System function and data type This is used when system function or datatype is used without parenthesis
        /// Ex:
        /// SELECT SUM (A) is a system function
        /// SELECT A FROM B Convert(varchar(A), 10) is not a system function. 
        /// </summary>
        public VETSQLSystemType SystemFunctions { get; set; }
        /// <summary>
        /// Filled from the "built_in_types" entry of Data.SystemTypes; it stays null when that
        /// entry is absent, and FindSystemObject then reports no match, so data-type links receive
        /// virtual items instead of catalog entries.
        /// </summary>
        public VETSQLSystemType SystemDataType { get; set; }

        /// <summary>
        /// Create a new Instance to TSQLLinkResolver
        /// </summary>
        /// <param name="tSqlParserGlobalData">Parser global data</param>
        public TSQLLinksResolver(TSqlParserGlobalData tSqlParserGlobalData)
        {
            // Data has to be in place before the catalog lookup below, which reads
            // Data.SystemTypes.
            Data = tSqlParserGlobalData;
            SetSystemDataTypesAndFunctions();
        }

        /// <summary>
        /// Get system datatype and functon
        /// </summary>
        private void SetSystemDataTypesAndFunctions()
        {
            VETSQLSystemType systemFunctions;
            // TryGetValue leaves the property null when the key is missing; FindSystemFunction and
            // FindSystemObject test for null before using it.
            if (Data.SystemTypes.TryGetValue("system_functions", out systemFunctions))
                SystemFunctions = systemFunctions;

            VETSQLSystemType systemDataType;
            if (Data.SystemTypes.TryGetValue("built_in_types", out systemDataType))
                SystemDataType = systemDataType;
        }

        /// <summary>
        /// Resolve links
        /// </summary>
        internal void Resolve()
        {
            // Ancestor chains are handled first, so objects they build (for example the table
            // reached through a dotted chain) already exist when plain references look for them in
            // the next loop.
            foreach (var ancestorsLinks in Data.GlobalTSqlUnResolvedAncestors)
            {
                ProcessAncestors(ancestorsLinks);
                // Each key group advances the secondary progress by one step and then polls the
                // token, so a cancelled run stops between groups with an
                // OperationCanceledException and keeps whatever earlier groups already bound.
                IVEProgressReporterHelper.SetIncrease(Setup.ProgressReporter.Secondary);
                Setup.TasksCancellationToken.ThrowIfCancellationRequested();
            }

            // Plain references run after ancestors and before dependent references; FindParent in
            // the dependent pass reuses destinations set here through a link's Previous.
            foreach (var urItem in Data.GlobalTSqlUnResolvedReferences)
            {
                ProcessUnResolvedReferences(urItem);
                IVEProgressReporterHelper.SetIncrease(Setup.ProgressReporter.Secondary);
                Setup.TasksCancellationToken.ThrowIfCancellationRequested();
            }

                // Dependent chains are built from a parent that is either the previous link's
                // destination or an item created from the link type, so they rely on the
                // destinations produced by the two loops above.
                foreach (var depLink in Data.GlobalTSqlUnResolvedDependantReferences)
                {
                    ProcessDependantReferences(depLink);
                    IVEProgressReporterHelper.SetIncrease(Setup.ProgressReporter.Secondary);
                    Setup.TasksCancellationToken.ThrowIfCancellationRequested();
                }

            // Columns come last because DetermineParentItem looks for the owning table among items
            // that the FROM-clause references resolved or created in the earlier passes.
            foreach (var columnLinks in Data.GlobalTSqlUnResolvedColumnReferences)
            {
                ProcessColumnReferences(columnLinks);
                IVEProgressReporterHelper.SetIncrease(Setup.ProgressReporter.Secondary);
                Setup.TasksCancellationToken.ThrowIfCancellationRequested();
            }
        }

        /// <summary>
        /// ResolveColumnReferences - Resolves tsql column references.
        /// First the actual table must be determined from which the column is selected.
        /// Cases:
        /// 1. Column is selected without table name
        ///   Ex: SELECT COL1 FROM TBL
        /// 2. Column is selected using table name
        ///   Ex: SELECT TBL.COL1 FROM TBL
        ///   Ex: SELECT DB.TBL.COL1 FROM TBL
        ///   Ex: SELECT SERVER.DB.TBL.COL1 FROM TBL
        /// 3. Column is selected from a derived table or view
        /// </summary>
        /// <param name="columnLinks"></param>
        private void ProcessColumnReferences(KeyValuePair<string, List<VETSqlServerColumnLink>> columnLinks)
        {
            // Each key maps to the column links gathered for one owner; the key's '|'-separated
            // path is reused as a fallback when the link's own table list finds no owner.
            foreach (var colLink in columnLinks.Value)
            {
                if (colLink.Link.IsResolved) continue;

                // The stop is for the whole list: once one unresolved link already carries a
                // destination, none of the links after it in this key's list are examined.
                if (colLink.Link.Destination != null) break; // Break here because when destination is already assigned all the reference must have been createted. No need to create again.

                // Sub-query fields and links aimed at SELECT items are not table columns. They are
                // matched by name in the source and then up its ancestors, and only when nothing
                // matches is a TS_SQL_Select placeholder created under the application root. With
                // no Source the link is left as it is.
                if (colLink.Link.TypeOfLink == VELinkType.SelectFieldSubQueryReference
                    || colLink.Link.DestinationType == VEItemType.TS_SQL_Select)
                {
                    if (colLink.Link.Source != null)
                    {
                        var isItemFound = SearchItemInTheSourceChildren(colLink.Link);
                        if (!isItemFound)
                        {
                            var virItem = CreateItemTo(Data.GlobalApplication, colLink.Link);
                            virItem.Type = VEItemType.TS_SQL_Select;
                            UpdateDisplayIcon(virItem);
                        }
                    }
                    continue;
                }

                // Link type is System functions eg: SUM, MIN, Max, SELECT SUM(A) FROM B
                if (colLink.Link.TypeOfLink == VELinkType.TS_Function_Reference)
                {
                    VETSQLSystemType sysFunction;
                    // The bool result is ignored; the out value being non-null is the test. A
                    // known name such as SUM binds the link to the catalog entry, while an unknown
                    // function name gets a generic item under the application root.
                    FindSystemFunction(colLink.Link, out sysFunction);
                    if (sysFunction != null)
                    {
                        SetLinkItem(colLink.Link, sysFunction);
                    }
                    else
                    {
                        CreateItemTo(Data.GlobalApplication, colLink.Link);
                    }

                    continue;
                }

                // Find/Create the parent table of the column, If it is not found a virutal item A virutual table is created.
                VESqlServerItem columnTable = DetermineParentItem(colLink);
                if (columnTable == null)
                {
                    columnTable = DetermineParentItem(colLink, columnLinks.Key);
                }

                // Create the column inside the table
                VESqlServerItem columnItem = columnTable == null ? CreateVirtualColumnTo(Data.GlobalApplication, colLink.Link) : CreateItemTo(columnTable, colLink.Link);
                if (columnItem.Type == VEItemType.Generic)
                {
                    columnItem.Type = VEItemType.TSQLTableColumn;
                    UpdateDisplayIcon(columnItem);
                }
            }
        }

        /// <summary>
        /// Find system function
        /// </summary>
        /// <param name="link"></param> System function
        /// <param name="foundFunction"></param> Is found
        /// <returns></returns> Function name
        private bool FindSystemFunction(VETSqlServerLink link, out VETSQLSystemType foundFunction)
        {
            // The lookup uses link.Name exactly as written; whether case matters is decided by the
            // comparer of the SystemAttributes dictionary.
            var functionName = link.Name;
            foundFunction = null;
            // With no function catalog loaded, foundFunction stays null and every caller falls
            // back to creating an item.
            if (SystemFunctions == null) return false;

            var ret = this.SystemFunctions.SystemAttributes.TryGetValue(functionName, out foundFunction);
            return ret;
        }

        /// <summary>
        /// Performs parent identification for these 3 scenarios
        /// 1. Column is selected without table name
        ///   Ex: SELECT COL1 FROM TBL
        /// 2. Column is selected using table name
        ///   Ex: SELECT TBL.COL1 FROM TBL
        ///   Ex: SELECT DB.TBL.COL1 FROM TBL
        ///   Ex: SELECT SERVER.DB.TBL.COL1 FROM TBL
        /// 3. Column is selected from a derived table or view   
        /// </summary>
        /// <param name="link"></param>
        /// <returns></returns>
        private VESqlServerItem DetermineParentItem(VETSqlServerColumnLink link)
        {
            // Walks the candidate table names in link.Tables in order and returns the first owner
            // found. An entry matches either through the source scope (by name only) or through a
            // qualifier path whose last table already has a child named like the column. A column
            // name present in two joined tables therefore binds to whichever table comes first in
            // Tables.
            VESqlServerItem returnItem = null;

            // When there is a column reference to a table:
            //   Ex: SELECT TBL.COL1 FROM TBL
            //   Ex: SELECT DB.TBL.COL1 FROM TBL
            //   Ex: SELECT SERVER.DB.TBL.COL1 FROM TBL
            var tables = link.Tables;
            VESqlServerItem localServer;
            VESqlServerItem localDatabase;
            VESqlServerItem localSchema;
            // The search roots are the server, database and schema implied by the link's source,
            // falling back to the global defaults.
            GetLocalItems(link.Link, out localServer, out localDatabase, out localSchema);
            bool bFoundMatch = false;
            foreach (var item in tables)
            {
                // Find the table in the source. Source is populated in TSQLFromStatementVisit
                // Same table is selected multiple times.
                if (link.Link != null && link.Link.Source != null)
                {
                    // A table found in the source scope is returned even if it has no such column
                    // yet; the caller then creates the column under it.
                    returnItem = SearchForTableItemInSource(link.Link.Source, item);
                }

                //Table is found in source
                if (returnItem != null)
                {
                    break;
                }

                //Start search from SERVER node to TABLE node. Anyway TABLE is an item not a column
                var splits = item.Split('|');
                switch (splits.Count())
                {
                    // A bare table name is looked up in the local schema and accepted only if it
                    // already holds a child whose name equals the column name, ignoring case.
                    case 1:
                        // select * from Table1 t
                        var schemaLevel =
                            localSchema.Children.Values.FirstOrDefault(
                                x => x.Name.ToLower() == splits[0].ToLower());
                        if (schemaLevel != null)
                        {
                            var serverLevle = schemaLevel.Children.Values.FirstOrDefault(x => x.Name.ToLower() == link.Link.Name.ToLower());
                            if (serverLevle != null)
                            {
                                bFoundMatch = true;
                                returnItem = (VESqlServerItem)schemaLevel;
                            }
                        }
                        break;
                    // Two segments, schema and table: the schema is taken from the local
                    // database's children, the table from the schema's, and the column must
                    // already exist under the table.
                    case 2:
                        var dbLevel =
                            localDatabase.Children.Values.FirstOrDefault(
                                x => x.Name.ToLower() == splits[0].ToLower());
                        if (dbLevel != null)
                        {
                            var sameLevel =
                                dbLevel.Children.Values.FirstOrDefault(
                                    x => x.Name.ToLower() == splits[1].ToLower());
                            if (sameLevel != null)
                            {
                                var sameLevelChild = sameLevel.Children.Values.FirstOrDefault(x => x.Name.ToLower() == link.Link.Name.ToLower());
                                if (sameLevelChild != null)
                                {
                                    bFoundMatch = true;
                                    returnItem = (VESqlServerItem)sameLevel;
                                }
                            }
                        }
                        break;
                    // Three segments, database, schema and table: the walk starts at the local
                    // server, so a column qualified with another database on the same server still
                    // finds its table.
                    case 3:
                        var schemaLevel1 =
                            localServer.Children.Values.FirstOrDefault(
                                x => x.Name.ToLower() == splits[0].ToLower());
                        if (schemaLevel1 != null)
                        {
                            var sameLevel =
                                schemaLevel1.Children.Values.FirstOrDefault(
                                    x => x.Name.ToLower() == splits[1].ToLower());
                            if (sameLevel != null)
                            {
                                var sameLevelChild = sameLevel.Children.Values.FirstOrDefault(x => x.Name.ToLower() == splits[2].ToLower());
                                if (sameLevelChild != null)
                                {
                                    var dbNameChild = sameLevelChild.Children.Values.FirstOrDefault(x => x.Name.ToLower() == link.Link.Name.ToLower());
                                    if (dbNameChild != null)
                                    {
                                        bFoundMatch = true;
                                        returnItem = (VESqlServerItem)sameLevelChild;
                                    }
                                }
                            }
                        }
                        break;
                    // Four segments start at the application root, so a fully qualified name
                    // ignores the link's local context altogether. Example: "SRV|DB|DBO|ORDERS"
                    // walks application → SRV → DB → DBO → ORDERS and then checks ORDERS for the
                    // column.
                    case 4:
                        var sameLevel1 = Data.GlobalApplication.Children.Values.FirstOrDefault(x => x.Name.ToLower() == splits[0].ToLower());
                        if (sameLevel1 != null)
                        {
                            var level1 = sameLevel1.Children.Values.FirstOrDefault(x => x.Name.ToLower() == splits[1].ToLower());
                            if (level1 != null)
                            {
                                var schemaName = level1.Children.Values.FirstOrDefault(x => x.Name.ToLower() == splits[2].ToLower());
                                if (schemaName != null)
                                {
                                    var tableName = schemaName.Children.Values.FirstOrDefault(x => x.Name.ToLower() == splits[3].ToLower());
                                    if (tableName != null)
                                    {
                                        var result =tableName.Children.Values.FirstOrDefault(x => x.Name.ToLower() == link.Link.Name.ToLower());
                                        if (result != null)
                                        {
                                            bFoundMatch = true;
                                            returnItem = (VESqlServerItem)tableName;
                                        }
                                    }
                                }
                            }
                        }
                        break;

                }
                // Only a path match sets the flag; a source-scope hit has already left the loop
                // through the earlier break. When no entry matches, null is returned and the
                // caller tries the key-based overload.
                if (bFoundMatch)
                {
                    break;
                }
            }

            return returnItem;
        }

        /// <summary>
        /// Looks for a direct child of source whose name equals tableName ignoring case, and
        /// otherwise repeats the search at each ancestor through Parent. A table or alias
        /// introduced in an outer query is thus visible to a nested one. Returns null once a node
        /// with no Parent has been searched without a match.
        /// </summary>
        private static VESqlServerItem SearchForTableItemInSource(VEParserItemBase source, string tableName)
        {
            bool isFound = false;
            VESqlServerItem returnItem = null;
            foreach (var child in source.Children)
            {
                if (tableName.ToLower() == child.Value.Name.ToLower())
                {
                    returnItem = (VESqlServerItem)child.Value;
                    isFound = true;
                    break;
                }
            }

            // If parent is not null, then the item is not found see if the parent has any matchinng parents
            if (!isFound && source is VESqlServerItem)
            {
                // Only VESqlServerItem nodes expose Parent, so a source of any other kind ends the
                // search at its own children.
                var parentItem = (source as VESqlServerItem)?.Parent;
                if (!isFound && parentItem != null)
                {
                    returnItem = SearchForTableItemInSource((source as VESqlServerItem).Parent, tableName);
                }
            }

            return returnItem;
        }

        /// <summary>
        /// Performs parent identification for derived columns and views.
        /// Eg:
        ///   "SELECT ID FROM (SELECT ID FROM SAKILA.ACTOR) A
        ///    SELECT ACTOR_ID, FIRST_NAME FROM TOTAL_ACTORS"
        /// </summary>
        /// <param name="link"></param>
        /// <param name="key"></param>
        /// <returns></returns>
        private VESqlServerItem DetermineParentItem(VETSqlServerColumnLink link, string key)
        {
            // Used when the link's own qualifiers find no owner, for columns coming from derived
            // tables and views. key is the '|'-separated path of the list the link belongs to.
            // Table entries whose leading segments disagree with key are skipped, and so are
            // entries named DERIVEDTABLE.
            VESqlServerItem returnItem = null;
            var tables = link.Tables;
            VESqlServerItem localServer;
            VESqlServerItem localDatabase;
            VESqlServerItem localSchema;
            GetLocalItems(link.Link, out localServer, out localDatabase, out localSchema);
            var splits = key.Split('|');
            foreach (var item in tables)
            {
                // Search for derived columns
                //--Here ACTOR_ID and FIRST_NAME is from the view TOTAL_ACTORS, whose FROM statement is "SELECT ID FROM SAKILA.ACTOR"
                //    SELECT ACTOR_ID, FIRST_NAME FROM TOTAL_ACTORS

                if (!IsMatchingWithTableSchema(splits, item) || item == "DERIVEDTABLE")
                {
                    continue;
                }

                var isFound = false;
                // When searching for view. DERIVEDTABLE is the default view name given when there is no alias and also the statement is not finished.
                // It is important here to start the search in the local server.
                foreach (var dbChidren in localServer.Children.Values)
                {
                    foreach (var serverChildren in dbChidren.Children.Values)
                    {
                        foreach (var children in serverChildren.Children)
                        {
                            var childSpplit = children.Key.Split('|');
                            if (IsMathching(childSpplit, item))
                            {
                                returnItem = children.Value as VESqlServerItem;
                                isFound = true;
                                break;
                            }
                        }

                        if (isFound)
                            break;
                    }

                    if (isFound)
                        break;
                }

                if (isFound)
                {
                    // Resetting the flag is local bookkeeping; the break leaves the table loop
                    // with returnItem already set.
                    isFound = false;
                    break;
                }

                // The fallback walk switches on the segment count of key, not of item, and
                // compares names case-sensitively, unlike the lowercased comparisons used
                // elsewhere. The last segment of key is never walked: with 5 segments the first
                // four are followed down from the local server and the fourth-level item is
                // returned.
                var length = splits.Count();
                VEParserItemBase SererLevelItems = null;
                VEParserItemBase DbLevelItems = null;
                VEParserItemBase SchemaLevelItems = null;
                VEParserItemBase table = null;
                switch (length)
                {
                    case 5:
                        SererLevelItems = localServer.Children.Values.Where(x => x.Name == splits[0]).FirstOrDefault();
                        if (SererLevelItems != null)
                        {
                            DbLevelItems = SererLevelItems.Children.Values.Where(x => x.Name == splits[1]).FirstOrDefault();
                            if (DbLevelItems != null)
                            {
                                SchemaLevelItems = DbLevelItems.Children.Values.Where(x => x.Name == splits[2]).FirstOrDefault();
                                if (SchemaLevelItems != null)
                                {
                                    table = SchemaLevelItems.Children.Values.Where(x => x.Name == splits[3]).FirstOrDefault();
                                    if (table != null)
                                    {
                                        returnItem = table as VESqlServerItem;
                                    }
                                }
                            }
                        }
                        break;
                    // Four segments start at the local database: the three leading names are
                    // followed down to the object returned as owner.
                    case 4:
                        DbLevelItems = localDatabase.Children.Values.Where(x => x.Name == splits[0]).FirstOrDefault();
                        if (DbLevelItems != null)
                        {
                            SchemaLevelItems = DbLevelItems.Children.Values.Where(x => x.Name == splits[1]).FirstOrDefault();
                            if (SchemaLevelItems != null)
                            {
                                table = SchemaLevelItems.Children.Values.Where(x => x.Name == splits[2]).FirstOrDefault();
                                if (table != null)
                                {
                                    returnItem = table as VESqlServerItem;
                                }
                            }
                        }
                        break;
                    // Three segments start at the local schema: the two leading names are followed
                    // and the second-level item is returned.
                    case 3:
                        SchemaLevelItems = localSchema.Children.Values.Where(x => x.Name == splits[0]).FirstOrDefault();
                        if (SchemaLevelItems != null)
                        {
                            table = SchemaLevelItems.Children.Values.Where(x => x.Name == splits[1]).FirstOrDefault();
                            if (table != null)
                            {
                                returnItem = table as VESqlServerItem;
                            }
                        }
                        break;
                    // Two segments search one level deeper than the local schema: every child of
                    // the local schema is checked for a child named like the first segment, and
                    // the first one found is returned.
                    case 2:
                        foreach (var schemaLevel in localSchema.Children.Values)
                        {
                            if (schemaLevel != null)
                            {
                                table = schemaLevel.Children.Values.Where(x => x.Name == splits[0]).FirstOrDefault();
                                if (table != null)
                                {
                                    returnItem = table as VESqlServerItem;
                                    break;
                                }
                            }
                        }
                        break;
                }
            }

            return returnItem;
        }

        /// <summary>
        /// Schema search
        /// Ex: Top.Second.Third.Fourth.... This method searches for Second.Third.Fourth.... in Top
        /// </summary>
        /// <param name="splits"></param>
        /// <param name="item"></param>
        /// <returns></returns>
        private bool IsMathching(string[] splits, string item)
        {
            // Compares item's segments with the tail of splits, last segment first and ignoring
            // case, and fails on the first difference. Example: splits ["SRV","DB","DBO","ORDERS"]
            // with item "dbo|orders" gives true; item "x|orders" fails on its second comparison.
            var itemSplits = item.Split('|');
            bool isFound = false;
            var index = splits.Count() - 1;
            for (var i = itemSplits.Length - 1; i >= 0; i--)
            {
                if (splits[index].ToLower() == itemSplits[i].ToLower())
                    isFound = true;
                else
                {
                    isFound = false;
                    break;
                }

                index--;
            }

            return isFound;
        }

        /// <summary>
        /// Parent search
        /// Ex: Top.Second.Third.Fourth.... This method searches for Second.Third.Fourth.... in Top
        /// </summary>
        /// <param name="splits"></param>
        /// <param name="item"></param>
        /// <returns></returns>
        private bool IsMatchingWithTableSchema(string[] splits, string item)
        {
            // Compares item's segments with the head of splits, position by position and ignoring
            // case. Example: splits ["DBO","V1","COL"] with item "dbo|v1" gives true, while
            // "dbo|v2" gives false.
            var itemSplits = item.Split('|');
            bool isFound = false;
            for (var i = 0; i < itemSplits.Length; i++)
            {
                if (splits[i].ToLower() == itemSplits[i].ToLower())
                    isFound = true;
                else
                {
                    isFound = false;
                    break;
                }
            }

            return isFound;
        }

        private void ProcessUnresolvedDeclarations(KeyValuePair<string, List<VESqlServerItem>> urItem)
        {
            foreach (var declaration in urItem.Value)
            {
                VESqlServerItem resultitem;

                if (! Data.GlobalDeclarations.TryGetValue(declaration.ParentId, out resultitem))
                {
                    //hanlde quotes
                    string tableName = Talmerex.VisualExpert.ParserManagerV2.ParserExtensions.GetLastPartInID(declaration.ParentId);
                    string newTableId = HandleQuotes(Data.GlobalDatabase,ref tableName);
                    resultitem = CreateVirtualItem(newTableId, tableName, VEItemType.Generic);
                    resultitem.Type = VEItemType.TS_Database;
                    UpdateDisplayIcon(resultitem);
                    SetSchemaDescription(resultitem, Data.GlobalDatabase);

                    VEParserItemBase Parentitem = resultitem;
                AddToParent(Data.GlobalDatabase, ref Parentitem);
                }

                var parentItem = declaration as VEParserItemBase;
                AddToParent(resultitem, ref parentItem);
            }
        }

        /// <summary>
        /// Same walk as the column pass: resolved links are skipped, and the first link that
        /// already has a destination ends the list.
        /// </summary>
        private void ProcessUnResolvedReferences(KeyValuePair<string, List<VETSqlServerLink>> urItem)
        {
            foreach (var urLink in urItem.Value)
            {
                if (urLink.IsResolved) continue;
                if (urLink.Destination != null) break; // Break here because when destination is already assigned all the reference must have been createted. No need to create again.

                SearchAndResolvedInSource(urLink);
            }
        }

        /// <summary>
        /// Resolves one plain reference. When LinkID equals Name the reference is a single
        /// unqualified identifier and is handled according to its link type. Otherwise LinkID is a
        /// '|'-joined qualified path, walked left to right, and any missing segment is created on
        /// the way.
        /// </summary>
        private void SearchAndResolvedInSource(VETSqlServerLink link)
        {
            if (link.LinkID.Equals(link.Name))
            {
                // An unqualified function call binds to the system catalog when its name is known,
                // and otherwise gets a generic item under the application root.
                if (link.TypeOfLink == VELinkType.TS_Function_Reference)
                {
                    VETSQLSystemType sysFunction;
                    FindSystemFunction(link, out sysFunction);
                    if (sysFunction != null)
                        SetLinkItem(link, sysFunction);
                    else
                    {
                        CreateItemTo(Data.GlobalApplication, link);
                    }
                }
                else if (link.TypeOfLink == VELinkType.SelectFieldSubQueryReference || link.DestinationType==VEItemType.TS_SQL_Select)
                {
                    // Sub-query fields are searched in the source scope; a TS_SQL_Select
                    // placeholder under the application root is created only when a source exists
                    // and nothing matched.
                    if (link.Source != null)
                    {
                        var isItemFound = SearchItemInTheSourceChildren(link);
                        if (!isItemFound)
                        {
                            var virItem = CreateItemTo(Data.GlobalApplication, link);
                            virItem.Type = VEItemType.TS_SQL_Select;
                            UpdateDisplayIcon(virItem);
                        }
                    }
                }
                else if (link.TypeOfLink == VELinkType.SelectFieldDataTypeReference)
                {
                    // Data-type names are looked up recursively in the built-in type catalog, so a
                    // type nested in any subgroup still matches; unknown names become items under
                    // the application root.
                    VETSQLSystemType sysDataType;
                    FindSystemObject(link, out sysDataType);
                    if (sysDataType != null)
                        SetLinkItem(link, sysDataType);
                    else
                    {
                        CreateItemTo(Data.GlobalApplication, link);
                    }
                }
                else if (link.TypeOfLink == VELinkType.VirtualApplicationIdentifierReference)
                {
                    // A search is only attempted for TS_Application destinations; any other
                    // destination, or a failed search, goes straight to CreateVirtualItem, which
                    // places the item under the application root.
                    bool isFound = false;
                    if (link.DestinationType == VEItemType.TS_Application)
                    {
                        isFound = SearchItemInTheApplication(link);
                    }
                    if (!isFound)
                        CreateVirtualItem(link);
                }
                else if (link.TypeOfLink == VELinkType.VirtualServerIdentifierReference)
                {
                    // Server identifiers are searched in the local server and then the global
                    // server, but only for TS_Server destinations; otherwise a virtual item is
                    // created under the server.
                    bool isFound = false;
                    // Here if link.Name==link.LinkId then it is a database level item.
                    if (link.DestinationType == VEItemType.TS_Server)
                    {
                        isFound = SearchItemInTheServer(link);
                    }
                    if (!isFound)
                        CreateVirtualItem(link);
                }
                else
                {
                    // Here if link.Name=link.LinkId then it is a schema level item.
                    bool isFound = false;
                    // All remaining link types try, in order: the database (only for TS_Database
                    // destinations), the source and its ancestors, then the default schema. The
                    // first success ends the chain, and CreateVirtualItem runs only when every
                    // attempt fails.
                    if (link.DestinationType == VEItemType.TS_Database)
                    {
                        isFound = SearchItemInTheDatabase(link);
                    }
                    if (!isFound)
                    {
                        isFound = SearchItemInTheSourceChildren(link);
                    }
                    if (!isFound)
                    {
                        isFound = SearchItemInDefaultSchema(link);
                    }

                    if (!isFound)
                        CreateVirtualItem(link);
                }
            }
            else
            {
                // Qualified branch: linkIDs holds the path segments, localDestination receives the
                // item the link finally binds to, and parentLink is the current node of the walk.
                var linkIDs = link.LinkID.Split('|');
                VEParserItemBase localDestination = null;
                VEParserItemBase parentLink = null;
              
                // A qualified schema reference. All segments but the last are joined into the
                // parent id, which must already be a child of the local server; the last segment
                // is then found or created under it. Example: "DB1|DBO" looks up "DB1" and creates
                // DBO beneath it. If the parent is not found, nothing is created and the link
                // stays unresolved.
                if (link.DestinationType == VEItemType.TS_Database)
                {
                    var linkID = string.Empty;
                    VESqlServerItem localServer;
                    VESqlServerItem localDatabase;
                    VESqlServerItem localSchema;
                        // Joins segments 0 to n-2 with '|'; for "A|B|C" the result is "A|B".
                        for (var i = 0; i < linkIDs.Count() - 1; i++)
                    {
                        if (i == 0)
                        {
                            linkID = linkIDs[i];
                    }
                    else
                    {
                            linkID = linkID + "|" + linkIDs[i];
                        }
                    }
                     GetLocalItems(link, out localServer, out localDatabase, out localSchema);
                    parentLink = FindItem(localServer, linkID);
                    if (parentLink!=null)
                    {
                        localDestination = CreateItemTo(parentLink as VESqlServerItem, linkIDs.LastOrDefault());
                    }
                    SetSchemaDescription(localDestination, parentLink);
                }
                else
                {
                // Non-schema paths: the first segment's parent is chosen by segment count (2 →
                // local database, 3 → local server, 4 → application, 1 → local schema). Each later
                // segment is found or created under the previous node. Example: "DB1|DBO|ORDERS"
                // seeks DB1 under the local server, then DBO under DB1, then ORDERS under DBO.
                foreach (var item in linkIDs)
                {
                    if (parentLink == null)
                    {
                        if (linkIDs.Count() == 2)
                        {
                            VESqlServerItem localServer;
                            VESqlServerItem localDatabase;
                            VESqlServerItem localSchema;
                            GetLocalItems(link, out localServer, out localDatabase, out localSchema);
                            // With two segments the first is schema-level: it is sought as
                            // "<database id>|<name>" and, when absent, created with type
                            // TS_Database. In this tree that type marks schema-level items, which
                            // get the schema icon and a "Schema defined in database" description.
                            var dbLookUpID = localDatabase.ParserId + "|" + item;
                            parentLink = FindItem(localDatabase, dbLookUpID);
                            if (parentLink == null)
                            {
                                parentLink = CreateItemTo(localDatabase, item);
                                parentLink.Type = VEItemType.TS_Database;
                                UpdateDisplayIcon(parentLink as VESqlServerItem);
                                SetSchemaDescription(parentLink, localDatabase);
                            }

                        }

                        if (linkIDs.Count() == 3)
                        {
                            VESqlServerItem localServer;
                            VESqlServerItem localDatabase;
                            VESqlServerItem localSchema;
                            GetLocalItems(link, out localServer, out localDatabase, out localSchema);
                            // With three segments the first names a child of the local server; a
                            // new one is created with type TS_Server and an icon matching that
                            // type.
                            var serverLookUpID = localServer.ParserId + "|" + item;
                            parentLink = FindItem(localServer, serverLookUpID);
                            if (parentLink == null)
                            {
                                parentLink = CreateItemTo(localServer, item);
                                parentLink.Type = VEItemType.TS_Server;
                                    UpdateDisplayIcon(parentLink as VESqlServerItem);
                            }
                        }

                        if (linkIDs.Count() == 4)
                        {
                            // With four segments the first names a child of the application root;
                            // a new one is created with type TS_Application.
                            var appLookUpID = Data.GlobalApplication.ParserId + "|" + item;
                            parentLink = FindItem(Data.GlobalApplication, appLookUpID);
                            if (parentLink == null)
                            {
                                parentLink = CreateItemTo(Data.GlobalApplication, item);
                                parentLink.Type = VEItemType.TS_Application;
                                    UpdateDisplayIcon(parentLink as VESqlServerItem);
                            }
                        }

                        if (linkIDs.Count() == 1)
                        {
                            // For a single name, virtual-column and related-to links first try the
                            // source scope; a hit binds the link there and skips the table
                            // creation below.
                            if ((link.TypeOfLink == VELinkType.SelectFieldVirtualColumnReference ||
                                 link.TypeOfLink == VELinkType.VirtualFieldRelatedTo) &&
                                link.Source != null)
                            {
                                var virIsFound = SearchItemInTheSourceChildren(link);
                                if (virIsFound) continue;
                            }

                            // now with the sql Parser there are additional information. It appears some references are not used as color as described in the doc ms-sql-02.pdf.
                            // Last references at the doc mentione the #_1, @_1 are no color references. But SQL parser gives it as references.
                            // work arround is to use the "name" page 9 last highlighted statements.

                            if (item.StartsWith("@"))
                            {
                                 // A single name starting with @ is searched in the source scope
                                 // only and, when absent, is created as a TS_SQL_Select
                                 // placeholder under the application root, never as a table. When
                                 // there is no source the link stays unresolved.
                                 if (link.Source != null)
                                {
                                    var virIsFound = SearchItemInTheSourceChildren(link);
                                    if (!virIsFound)
                                    {
                                        var virItem = CreateItemTo(Data.GlobalApplication, link);
                                        virItem.Type = VEItemType.TS_SQL_Select;
                                            UpdateDisplayIcon(virItem);

                                        }

                                }
                            }
                            else
                            {
                                // when create a virtual item, try to add the server, database, schema properties

                                VESqlServerItem localServer;
                                VESqlServerItem localDatabase;
                                VESqlServerItem localSchema;
                                GetLocalItems(link, out localServer, out localDatabase, out localSchema);

                                // Any other single name is a table (or a file, when the
                                // destination type says so) in the local schema, looked up as
                                // "<schema id>|<name>". An existing item is reused as it is,
                                // without retyping.
                                var tableLookUpID = localSchema.ParserId + "|" + item;

                                parentLink = FindItem(localSchema, tableLookUpID);
                                if (parentLink == null)
                                {
                                    parentLink = CreateItemTo(localSchema, item);
                                    if (link.DestinationType == VEItemType.TS_File)
                                    {
                                        parentLink.Type = VEItemType.TS_File;
                                        SetDisplayIcon(parentLink);
                                    }
                                    else
                                    {
                                        parentLink.Description = "Table";
                                        parentLink.Type = VEItemType.TS_Table;
                                            SetTableDisplayIcon(parentLink as VESqlServerItem);
                                        }
                                }
                                localDestination = parentLink;
                            }
                        }
                    }
                    else
                    {
                        // For each later segment, "<parent id>|<segment>" is looked up under the
                        // current node. A newly created item that is still Generic, or has
                        // SourceCodeID -1, is typed from context: a related-to link whose name is
                        // this segment, or whose parent is schema-level, becomes a table or file.
                        // A child of a TS_Server item becomes schema-level (TS_Database), and a
                        // child of an application item becomes TS_Server.
                        var lookUpID = parentLink.ParserId + "|" + item;
                        var LInkTemp = FindItem((VESqlServerItem)parentLink, lookUpID);
                        if (LInkTemp == null)
                        {
                            localDestination = CreateItemTo(parentLink as VESqlServerItem, item);
                            if (localDestination.Type == VEItemType.Generic || localDestination.SourceCodeID == -1)
                            {
                                if ((link.Name == item || parentLink.Type == VEItemType.TS_Database 
                                    || parentLink.Type == 
                                    VEItemType.TS_Database) 
                                    && (link.TypeOfLink == VELinkType.VirtualFieldRelatedTo))
                                {
                                    if (link.DestinationType == VEItemType.TS_File)
                                    {
                                        localDestination.Type = VEItemType.TS_File;
                                         SetDisplayIcon(localDestination);
                                    }
                                    else {
                                        localDestination.Description = "Table";
                                    localDestination.Type = VEItemType.TS_Table;
                                        SetTableDisplayIcon((VESqlServerItem) localDestination);
                                    }
                                }
                                else if (parentLink.Type == VEItemType.TS_Server ||
                                           parentLink.Type == VEItemType.TS_Server)
                                {
                                    localDestination.Type = VEItemType.TS_Database;
                                    UpdateDisplayIcon((VESqlServerItem) localDestination);
                                    SetSchemaDescription(localDestination, parentLink);
                                }
                                else if (parentLink.Type == VEItemType.TS_Application || parentLink.Type == VEItemType.TS_Application)
                                {
                                    localDestination.Type = VEItemType.TS_Server;
                                    UpdateDisplayIcon((VESqlServerItem) localDestination);
                                }
                            }

                            // CreateItemTo(parent, name) always returns an item, so the walk
                            // continues from the node just created.
                            if (localDestination != null)
                            {
                                parentLink = localDestination;
                            }
                        }
                        else
                        {
                            // An existing node becomes the new parent, but it becomes the
                            // destination only when its Name equals the segment exactly, case and
                            // brackets included; otherwise localDestination keeps its earlier
                            // value.
                            parentLink = LInkTemp;
                            if (item == parentLink.Name)
                            {
                                localDestination = parentLink;
                            }
                        }
                    }
                }
                }

                // Binding happens only when the walk produced a destination; otherwise the link
                // stays unresolved.
                if (localDestination != null)
                {
                    SetLinkItem(link, localDestination as VESqlServerItem);
                }
            }
        }

        
        /// <summary>
        /// Get local items
        /// </summary>
        /// <param name="link">Source link</param>
        /// <param name="localServer">local sever item</param>
        /// <param name="localDatabase">local database item</param>
        /// <param name="localSchema">localschema item</param>
        private void GetLocalItems(VETSqlServerLink link, out VESqlServerItem localServer, out VESqlServerItem localDatabase, out VESqlServerItem localSchema)
        {
            // Starts from the global server, database and schema. When the source's parser id has
            // more than three '|' segments, its first two, three and four segments are used as the
            // keys of the local server, database and schema. Example: "APP|SRV|DB|DBO|P1" gives
            // "APP|SRV", "APP|SRV|DB" and "APP|SRV|DB|DBO". Each level that is not found falls
            // back to its global value on its own, and any exception restores all three defaults.
            try
            {
                localServer = Data.GlobalServer;
                localDatabase = Data.GlobalDatabase;
                localSchema = Data.GlobalSchema;
                if (link == null)
                    return;

                if (link.Source != null)
                {
                    if (!string.IsNullOrEmpty(link.Source.ParserId))
                    {
                        var LinkIds= link.Source.ParserId.Split('|');
                        if (LinkIds.Count() > 3)
                        {
                            var llocalServer = LinkIds[0] + "|" + LinkIds[1];
                            localServer =
                                Data.GlobalApplication.Children.FirstOrDefault(x => x.Key == llocalServer).Value as
                                    VESqlServerItem;
                            if (localServer == null)
                            {
                                localServer = Data.GlobalServer;
                            }
                            var lDataabase = LinkIds[0] + "|" + LinkIds[1] + "|" + LinkIds[2];
                            localDatabase =
                                localServer.Children.FirstOrDefault(x => x.Key == lDataabase).Value as
                                    VESqlServerItem;
                            if (localDatabase == null)
                            {
                                localDatabase = Data.GlobalDatabase;
                            }

                            var lSchema = LinkIds[0] + "|" + LinkIds[1] + "|" + LinkIds[2] + "|" + LinkIds[3];
                            localSchema =
                                localDatabase.Children.FirstOrDefault(x => x.Key == lSchema).Value as
                                    VESqlServerItem;
                            if (localSchema == null)
                            {
                                localSchema = Data.GlobalSchema;
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
                localServer = Data.GlobalServer;
                localDatabase = Data.GlobalDatabase;
                localSchema = Data.GlobalSchema;
            }
        }

        /// <summary>
        /// Compares the whole LinkID with each application child's Name, ignoring case, and binds
        /// the first match; returns false without side effects otherwise.
        /// </summary>
        private bool SearchItemInTheApplication(VETSqlServerLink link)
        {
            bool isFound = false;
            foreach (var children in Data.GlobalApplication.Children)
            {
                if (link.LinkID.ToLower() == children.Value.Name.ToLower())
                {
                    SetLinkItem(link, children.Value as VESqlServerItem);
                    isFound = true;
                    break;
                }
                }
            
            return isFound;
        }

        /// <summary>
        /// Searches the link's local server first and then the global server, so an unqualified
        /// name inside a script scoped to another server still reaches a globally declared item.
        /// </summary>
        private bool SearchItemInTheServer(VETSqlServerLink link)
        {
            bool isFound = false;
            VESqlServerItem localServer;
            VESqlServerItem localDatabase;
            VESqlServerItem localSchema;
            GetLocalItems(link, out localServer, out localDatabase, out localSchema);

            foreach (var children in localServer.Children)
            {
                if (link.LinkID.ToLower() == children.Value.Name.ToLower())
                {
                    SetLinkItem(link, children.Value as VESqlServerItem);
                    isFound = true;
                    break;
                }
            }

            if (!isFound)
            {
                foreach (var children in Data.GlobalServer.Children)
                {
                    if (link.LinkID.ToLower() == children.Value.Name.ToLower())
                    {
                        SetLinkItem(link, children.Value as VESqlServerItem);
                        isFound = true;
                        break;
                    }
                }
            }

            return isFound;
        }

        /// <summary>
        /// Same two-step search as the server version, one level lower: the local database first,
        /// then the global database.
        /// </summary>
        private bool SearchItemInTheDatabase(VETSqlServerLink link)
        {
            bool isFound = false;
            VESqlServerItem localServer;
            VESqlServerItem localDatabase;
            VESqlServerItem localSchema;
            GetLocalItems(link, out localServer, out localDatabase, out localSchema);

            foreach (var children in localDatabase.Children)
            {
                if (link.LinkID.ToLower() == children.Value.Name.ToLower())
                {
                    SetLinkItem(link, children.Value as VESqlServerItem);
                    isFound = true;
                    break;
                }
            }

            if (!isFound)
            {
                foreach (var children in Data.GlobalDatabase.Children)
                {
                    if (link.LinkID.ToLower() == children.Value.Name.ToLower())
                    {
                        SetLinkItem(link, children.Value as VESqlServerItem);
                        isFound = true;
                        break;
                    }
                }
            }

            return isFound;
        }

        /// <summary>
        /// Does nothing when either argument is null. Example: a parent named SALES gives the
        /// description Schema defined in database "SALES".
        /// </summary>
        private void SetSchemaDescription(VEParserItemBase item, VEParserItemBase parentItem)
        {
            if (parentItem != null && item != null)
                item.Description = "Schema defined in database \"" + parentItem.Name + "\"";
        }

        /// <summary>
        /// Looks up link.Name in the built-in data type catalog and reports false, with a null
        /// result, when no catalog is loaded.
        /// </summary>
        private bool FindSystemObject(VETSqlServerLink link, out VETSQLSystemType foundObject)
        {
            bool ret = false;
            var objectName = link.Name;
            foundObject = null;
            if (this.SystemDataType == null) return false;

            ret = SearchDataTypeInChildren(SystemDataType, objectName, ref foundObject);
            return ret;
        }

        /// <summary>
        /// Depth-first search matching keys while ignoring case. At each level a child's own key is
        /// checked, then its whole subtree, before the next sibling is tried, so a deep match under
        /// an earlier sibling beats a direct match on a later one. foundObject is left untouched
        /// when nothing matches.
        /// </summary>
        private bool SearchDataTypeInChildren(VETSQLSystemType parentObject, string name, ref VETSQLSystemType foundObject)
        {
            bool isFound = false;
            foreach (var children in parentObject.Children)
            {
                if (children.Key.ToLower() == name.ToLower())
                {
                    foundObject = children.Value;
                    isFound = true;
                    break;
                }
                else
                {
                    if (!isFound)
                    {
                        isFound = SearchDataTypeInChildren(children.Value, name, ref foundObject);
                    }
                }

                if (isFound)
                    break;
            }

            return isFound;
        }

        /// <summary>
        /// Final lookup before a virtual item is created. A link with no following link is the last
        /// (or only) name and is treated as a table; a link followed by another is treated as a
        /// qualifier.
        /// </summary>
        private bool SearchItemInDefaultSchema(VETSqlServerLink link)
        {
            bool isFound = false;

            VESqlServerItem localServer;
            VESqlServerItem localDatabase;
            VESqlServerItem localSchema;
            VEParserItemBase item;
            // Tables are matched by LinkID among the local schema's children and then among the
            // global schema's, ignoring case.
            if (link.Next == null)
            {
                //SELECT * FROM TABLE
                GetLocalItems(link, out localServer, out localDatabase, out localSchema);
                foreach (var children in localSchema.Children)
                {
                    if (link.LinkID.ToLower() == children.Value.Name.ToLower())
                    {
                        SetLinkItem(link, children.Value as VESqlServerItem);
                        isFound = true;
                        break;
                    }
                }

                if (!isFound)
                {
                    foreach (var children in Data.GlobalSchema.Children)
                    {
                        if (link.LinkID.ToLower() == children.Value.Name.ToLower())
                        {
                            SetLinkItem(link, children.Value as VESqlServerItem);
                            isFound = true;
                            break;
                        }
                    }
                }
            }
            else
            {
                // select * from schemaName.TableName it creats complex situation. Above part finds out the TableName itself. But
                // here it the link is for a schama name the item should be searched in the overall database.

                if (link.TypeOfLink == VELinkType.VirtualFieldRelatedTo)
                {
                    // Related-to links that are followed by another link are looked up only in the
                    // global schema.
                    foreach (var children in Data.GlobalSchema.Children)
                    {
                        if (link.LinkID.ToLower() == children.Value.Name.ToLower())
                        {
                            SetLinkItem(link, children.Value as VESqlServerItem);
                            isFound = true;
                            break;
                        }
                    }
                }
                else
                {
                    // find schema name. It is always preceeding the current item leaves a preceding chain. Here it should be set as it is found.
                    var schemaName = link.Name;
                    // Other followed links are treated as schema-level and matched by Name among
                    // the global database's children. On a miss, FirstOrDefault yields a default
                    // pair whose Value is null, so item is null and the search fails.
                    item = Data.GlobalDatabase.Children.Where(x => x.Value.Name.ToLower() == schemaName.ToLower()).FirstOrDefault().Value;
                    if (item != null)
                    {
                        SetLinkItem(link, item as VESqlServerItem);
                        isFound = true;
                    }
                }
            }

            return isFound;
        }

        /// <summary>
        /// Direct children of the source match on name alone; the upward walk through
        /// SearchInTheParentNode adds the type checks.
        /// </summary>
        private bool SearchItemInTheSourceChildren(VETSqlServerLink link)
        {
            bool isFound = false;
            if (link.Source != null)
            {
                foreach (var children in link.Source.Children)
                {
                    if (link.LinkID.ToLower() == children.Value.Name.ToLower())
                    {
                        SetLinkItem(link, children.Value as VESqlServerItem);
                        isFound = true;
                        break;
                    }
                }

                if (link.Source is VESqlServerItem) // This is to search a column in a defined table. Not defined columns. Table definiton is only available directly while select statement is candiating a view. 
                {
                    // The walk starts at the source's parent, because the source's own children
                    // were just checked.
                    if (!isFound && (link.Source as VESqlServerItem).Parent != null)
                    {
                        var parentItem = (link.Source as VESqlServerItem).Parent;
                        isFound = SearchInTheParentNode(parentItem, link);
                    }
                }
            }

            return isFound;
        }

        private bool SearchInTheParentNode(VESqlServerItem parentItem, VETSqlServerLink link)
        {
            bool isFound = false;
            // Name matches also need a type match, a generic destination, or, for subquery links,
            // a table or view child; a variable reference (@name) also matches a parameter. Without
            // a match, the search continues in the parent, up to the root.
            foreach (var children in parentItem.Children)// For TSQLDatabaseIdentifier both TSQLServerIdentifier and database search id done
            {
                bool isIdenfiedAsTable = false;
                // Select and sub-query links can bind to a view identifier or a table even though
                // the types differ, since a FROM-clause derived source may have been recorded as
                // either.
                if ((link.DestinationType == VEItemType.TS_SQL_Select ||
                     link.TypeOfLink == VELinkType.SelectFieldSubQueryReference) &&
                    (children.Value.Type == VEItemType.TSQLViewIdentifier ||
                     children.Value.Type == VEItemType.TS_Table))
                {
                    isIdenfiedAsTable = true;
                }
                // link.LinkID.ToLower() == children.Value.Name.ToLower() - this is just a name search. Embeded Queries are complexed to handle.It could have multiple level of Embeded queries.
                // Ex: SELECT A.FIRST_NAME FROM (SELECT ACTOR_ID, FIRST_NAME FROM (SELECT * FROM SAKILA.ACTOR) B) A
                    if (link.LinkID.ToLower() == children.Value.Name.ToLower() && (link.DestinationType == children.Value.Type || isIdenfiedAsTable ||
                         link.DestinationType == VEItemType.Generic ||
                         link.TypeOfLink == VELinkType.TS_Variable_Reference && (children.Value.Type == VEItemType.TS_Variable || children.Value.Type == VEItemType.TS_Parameter)))
                {
                    SetLinkItem(link, children.Value as VESqlServerItem);
                    isFound = true;
                    break;
                }
            }

            if (!isFound)
            {
                // Recursion ends at a node with no Parent and returns false when nothing matched
                // on the way up.
                if (parentItem.Parent != null)
                {
                    isFound = SearchInTheParentNode(parentItem.Parent, link);
                }
            }

            return isFound;
        }

        /// <summary>
        /// For each unresolved dependent link, finds or creates a parent and then builds the chain
        /// from it. The parent is the previous link's destination when available (FindParent), and
        /// otherwise an item created by link type (FindParentByType).
        /// </summary>
        private void ProcessDependantReferences(KeyValuePair<string, List<VETSqlServerLink>> dependantLinks)
        {
            foreach (var depLink in dependantLinks.Value)
            {
                if (depLink.IsResolved) continue;
                var actualLink = depLink;
                while (actualLink != null && actualLink.IsResolved)
                {
                    actualLink = actualLink.Next;
                }

                if (actualLink == null)
                {
                    continue;
                }

                var parent = FindParent(actualLink);
                if (parent == null)
                {
                    parent = FindParentByType(actualLink);
                }

                // When FindParentByType created the item for this very link, the link is already
                // resolved, so the chain builder skips it and continues with its Next.
                CreateItemChainTo(parent as VESqlServerItem, actualLink);
            }
        }

        /// <summary>
        /// Returns the previous link's destination when it is bound. For table columns and
        /// virtual-schema field references without one, the previous link's LinkID path is walked:
        /// with two segments the first is found or created as a schema-level item under the local
        /// database, and each later segment is found or created under the current node. Example:
        /// "DBO|ORDERS" yields ORDERS under DBO. The resulting node then binds link.Previous. Any
        /// other link type returns null.
        /// </summary>
        private VEParserItemBase FindParent(VETSqlServerLink link)
        {
            if (link.Previous != null && link.Previous.Destination != null) return link.Previous.Destination;

            VEParserItemBase parent = null;
            if (link.DestinationType == VEItemType.TSQLTableColumn || link.TypeOfLink== VELinkType.SelectFieldReferenceForVirtualSchema)
            {
                var linkId =link.Previous.LinkID;
                var linkIDs = linkId.Split('|');
                foreach (var item in linkIDs)
                {
                    if (parent == null)
                    {
                        if (linkIDs.Count() == 2)
                        {
                            var ID = item;
                            VESqlServerItem localServer;
                            VESqlServerItem localDatabase;
                            VESqlServerItem localSchema;
                            GetLocalItems(link, out localServer, out localDatabase, out localSchema);
                            var dbLookUpID = localDatabase.ParserId + "|" + ID;
                            parent = FindItem(localDatabase, dbLookUpID);
                            if (parent == null)
                            {
                                parent = CreateItemTo(localDatabase, ID);
                                parent.Type = VEItemType.TS_Database;
                                UpdateDisplayIcon(parent as VESqlServerItem);
                                SetSchemaDescription(parent, localDatabase);
                            }
                        }
                    }
                    else
                    {
                        var ID = item;
                        string lookUpID = parent.ParserId + "|" + ID;
                        var linkTemp = FindItem((VESqlServerItem)parent, lookUpID);
                        if (linkTemp != null)
                        {
                            parent = linkTemp;
                        }
                        else
                        {
                            var parentTemp = CreateItemTo(parent as VESqlServerItem, ID);
                            parent = parentTemp;
                        }
                    }

                }

                if (parent != null)
                {
                    SetLinkItem(link.Previous, (VESqlServerItem)parent);
                }
            }
            return parent;
        }

        /// <summary>
        /// Uses the previous link when there is one, otherwise the link itself. It creates that
        /// link's destination under a parent chosen from the link type (server, database, schema,
        /// virtual table or application root) and returns the destination. Each branch ends by
        /// binding actualLink, so the returned value is that new or reused item.
        /// </summary>
        private VEParserItemBase FindParentByType(VETSqlServerLink currentLink)
        {
            var actualLink = currentLink.Previous != null ? currentLink.Previous : currentLink;
            VESqlServerItem localServer;
            VESqlServerItem localDatabase;
            VESqlServerItem localSchema;
            GetLocalItems(actualLink, out localServer, out localDatabase, out localSchema);
            switch (actualLink.TypeOfLink)
            {
                case VELinkType.DatabaseVirtualFieldRelatedTo:
                    if (localServer != null)
                    {
                        CreateItemTo(localServer, actualLink);
                    }
                    else
                    {
                        CreateItemTo(Data.GlobalServer, actualLink);
                    }
                    break;
                case VELinkType.SchemaVirtualFieldRelatedTo:
                    if (localDatabase != null)
                    {
                        CreateItemTo(localDatabase, actualLink);
                    }
                    else
                    {
                        CreateItemTo(Data.GlobalDatabase, actualLink);
                    }
                    break;
                case VELinkType.VirtualFieldRelatedTo:
                    if (localSchema != null)
                    {
                        CreateItemTo(localSchema, actualLink);
                    }
                    else
                    {
                        CreateItemTo(Data.GlobalSchema, actualLink);
                    }
                    break;
                case VELinkType.SelectFieldReferenceForVirtualSchema:
                    CreateVirtualColumnTo(Data.GlobalApplication, actualLink);
                    break;
                // These are scoping issues.
                case VELinkType.TS_Function_Reference:
                    CreateItemTo(Data.GlobalApplication, actualLink);
                    break;
                default:
                    CreateItemTo(Data.GlobalApplication, actualLink);
                    break;
            }

            return actualLink.Destination;
        }

        /// <summary>
        /// Follows Next from link: resolved links are stepped over without changing the parent,
        /// each unresolved link is created under the current parent, and its destination becomes
        /// the parent for the next one. Example: parent DBO with chain ORDERS → ID creates ORDERS
        /// under DBO, then ID under ORDERS.
        /// </summary>
        private void CreateItemChainTo(VESqlServerItem parentItem, VETSqlServerLink link)
        {
            var actualLink = link;
            while (actualLink != null)
            {
                if (actualLink.IsResolved)
                {
                    actualLink = actualLink.Next;
                }
                else
                {
                    CreateItemTo(parentItem, actualLink);
                    parentItem = actualLink.Destination as VESqlServerItem;
                    actualLink = actualLink.Next;
                }
            }
        }

        /// <summary>
        /// In a chain such as A.B.C.D each link's source is the previous one. The chain is resolved
        /// from its first link, and every later link is created under the destination of the one
        /// before it.
        /// </summary>
        private void ProcessAncestors(KeyValuePair<string, List<VETSqlServerLink>> ancestorsLinks)
        {
            foreach (var ancestorLink in ancestorsLinks.Value)
            {
                if (ancestorLink.IsResolved) continue;

                // For a column or variable whose ancestor name is a built-in data type, the link
                // binds to the catalog entry and the source's Ancestor is set. The chain steps
                // below still run afterwards.
                if (ancestorLink.Source != null && (ancestorLink.Source.Type == VEItemType.TSQLTableColumn ||
                    ancestorLink.Source.Type == VEItemType.TS_Variable))
                {
                    VETSQLSystemType sysObject;
                    FindSystemObject(ancestorLink, out sysObject);
                    if (sysObject != null)
                    {
                        SetLinkItem(ancestorLink, sysObject);
                        var ws = ancestorLink.Source as VESqlServerItem;
                        ws.Ancestor = sysObject;
                     }
                }

                // In a single Ancestor Link, where once source is taken on can create a chain of links. Ex: A.B.C.D. Here A is Source to B and
                // B is source to C and so on
                // While Resolving Ancestor first link is resolved, then destination item will be created, then the next link is considered to resolving or
                // creating destination item
                var firstLink = FindFirstLink(ancestorLink);
                // A first link that is already bound supplies the starting node; otherwise the
                // source scope is searched, and as a last resort a virtual item is created by link
                // type.
                var destinationItem = FindDestination(firstLink);
                if (destinationItem == null)
                {
                    var isItemFound = SearchItemInTheSourceChildren(firstLink);
                    if (isItemFound)
                    {
                        destinationItem = firstLink.Destination;
                    }
                }

                if (destinationItem == null)
                {
                    CreateVirtualItem(firstLink);
                    destinationItem = firstLink.Destination;
                    // Both branches move past the first link, because its destination is now the
                    // parent of the rest of the chain.
                    firstLink = firstLink.Next;
                }
                else
                    firstLink = firstLink.Next;
                // The ancestor link is passed along so the chain walk ends on it even when it is
                // not reached through Next.
                CreateItemChainToAncestor(destinationItem as VESqlServerItem, firstLink, ancestorLink);
            }
        }

        /// <summary>
        /// Returns the link's current destination as it stands, null when the link is not bound
        /// yet.
        /// </summary>
        private VEParserItemBase FindDestination(VETSqlServerLink link)
        {
            return link.Destination;
        }

        /// <summary>
        /// Follows Previous back to the start of the chain; a link with no Previous is returned as
        /// it is.
        /// </summary>
        private VETSqlServerLink FindFirstLink(VETSqlServerLink link)
        {
            while (link.Previous != null)
            {
                link = link.Previous;
            }

            return link;
        }

        /// <summary>
        /// Chooses where a placeholder lives from the link type. It prefers the server, database or
        /// schema of the link's own context, which GetLocalItems fills with the global defaults
        /// when the source gives none. Each branch binds the link through CreateItemTo or
        /// CreateVirtualColumnTo.
        /// </summary>
        private void CreateVirtualItem(VETSqlServerLink link)
        {
          
            VESqlServerItem localServer;
            VESqlServerItem localDatabase;
            VESqlServerItem localSchema;
            GetLocalItems(link, out localServer, out localDatabase, out localSchema);
            switch (link.TypeOfLink)
            {
                // Database-level and server identifiers are placed under the server.
                case VELinkType.DatabaseVirtualFieldRelatedTo:
                case VELinkType.VirtualServerIdentifierReference:
                    if (localServer != null)
                    {
                        CreateItemTo(localServer, link);
                    }
                    else
                    {
                        CreateItemTo(Data.GlobalServer, link);
                    }
                    break;
                // Application identifiers always go directly under the application root, whatever
                // the link's local context.
                case VELinkType.VirtualApplicationIdentifierReference:
                    CreateItemTo(Data.GlobalApplication, link);
                    break;
                // Schema references are created under the database and forced to TS_Database, the
                // schema-level type that gets the schema description and icon.
                case VELinkType.SchemaVirtualFieldRelatedTo:
                    VESqlServerItem tableItem1 = null;
                    if (localDatabase != null)
                    {
                        tableItem1 = CreateItemTo(localDatabase, link);
                        tableItem1.Type = VEItemType.TS_Database;
                        SetSchemaDescription(tableItem1, localDatabase);
                    }
                    else
                    {
                        tableItem1 = CreateItemTo(Data.GlobalDatabase, link);
                        tableItem1.Type = VEItemType.TS_Database;
                        SetSchemaDescription(tableItem1, Data.GlobalDatabase);
                    }
                    UpdateDisplayIcon(tableItem1);
                    break;
                // Table references go under the schema. An item already typed as a table or file
                // keeps its type; any other item becomes a file when the destination type says so,
                // and a table otherwise.
                case VELinkType.VirtualFieldRelatedTo:
                    VESqlServerItem tableItem = null;
                    if (localSchema != null)
                    {
                        tableItem = CreateItemTo(localSchema, link);
                    }
                    else
                    {
                        tableItem = CreateItemTo(Data.GlobalSchema, link);
                    }
                    if (tableItem.Type != VEItemType.TS_File && tableItem.Type != VEItemType.TS_Table)
                    {
                        if (link.DestinationType == VEItemType.TS_File)
                        {
                            tableItem.Type = VEItemType.TS_File;
                            SetDisplayIcon(tableItem);

                        }
                        else
                        {
                            tableItem.Type = VEItemType.TS_Table;
                            tableItem.Description = "Table";
                            SetTableDisplayIcon(tableItem); 
                        }
                    }
                    break;
                // Columns without a known table are added to the shared virtual table and
                // described as virtual columns.
                case VELinkType.SelectFieldReferenceForVirtualSchema:
                    VESqlServerItem result = CreateVirtualColumnTo(Data.GlobalApplication, link);
                    if (string.IsNullOrEmpty(result.Type.ToString()))
                        result.Type = VEItemType.TSQLTableColumn;
                    result.Description = "Virtual column";
                    UpdateDisplayIcon(result);
                    break;

                // Column-to-table/view links and DML targets (INSERT, UPDATE, DELETE) are created
                // under the schema with whatever type the virtual item factory gives them.
                case VELinkType.ColumnRelatedToTable:
                case VELinkType.ColumnRelatedToView:
                case VELinkType.InsertIntoStatement:
                case VELinkType.UpdateStatement:
                case VELinkType.UpdateFromStatement:
                case VELinkType.DeleteFromStatement:
                case VELinkType.DeleteFromVirtualFields:
                case VELinkType.DeleteFromVirtualFieldsOne:
                case VELinkType.DeleteFromVirtualFieldsTwo:
                    if (localSchema != null)
                    {
                        CreateItemTo(localSchema, link);
                    }
                    else
                    {
                        CreateItemTo(Data.GlobalSchema, link);
                    }

                    break;
                // EXEC context objects that are tables, views or files go under the schema; unless
                // already a table or file they become a file when so requested and a table
                // otherwise, which includes views. Any other destination goes to the application
                // root.
                case VELinkType.ExecuteStatementContextObject:
                    if (link.DestinationType == VEItemType.TS_Table || link.DestinationType == VEItemType.View ||
                        link.DestinationType == VEItemType.TS_File)
                    {
                        VESqlServerItem schemaItem = null;
                        if (localSchema != null)
                        {
                            schemaItem = CreateItemTo(localSchema, link);
                        }
                        else
                        {
                            schemaItem = CreateItemTo(Data.GlobalSchema, link);
                        }

                        if (schemaItem.Type != VEItemType.TS_File && schemaItem.Type != VEItemType.TS_Table)
                        {
                            if (link.DestinationType == VEItemType.TS_File)
                            {
                                schemaItem.Type = VEItemType.TS_File;
                                SetDisplayIcon(schemaItem);
                            }
                            else
                            {
                                schemaItem.Type = VEItemType.TS_Table;
                                schemaItem.Description = "Table";
                                SetTableDisplayIcon(schemaItem);
                            }
                        }
                    }
                    else
                    {
                        CreateItemTo(Data.GlobalApplication, link);
                    }

                    break;

                // These are scoping issues.
                case VELinkType.TS_Function_Reference:
                    // Unknown function names and all unlisted link types go to the application
                    // root, the widest scope available.
                    CreateItemTo(Data.GlobalApplication, link);
                    break;
                default:
                    CreateItemTo(Data.GlobalApplication, link);
                    break;
            }
        }

        /// <summary>
        /// Works like CreateItemChainTo, with two differences. The ancestor link takes the place of
        /// whichever link has no Next, so the walk always ends by resolving the ancestor itself. A
        /// link that is already resolved also moves the parent to its destination instead of
        /// leaving it unchanged. When link is null the loop does not run.
        /// </summary>
        private void CreateItemChainToAncestor(VESqlServerItem parentItem, VETSqlServerLink link, VETSqlServerLink ancestorLink)
        {
            var actualLink = link;
            while (actualLink != null)
            {
                if (actualLink.Next == null)
                    actualLink = ancestorLink;

                if (actualLink.IsResolved)
                {
                    parentItem = actualLink.Destination as VESqlServerItem;
                    actualLink = actualLink.Next;
                }
                else
                {
                    CreateItemTo(parentItem, actualLink);
                    parentItem = (actualLink.Destination as VESqlServerItem);
                    actualLink = actualLink.Next;
                }
            }
        }

        /// <summary>
        /// The id is built from the parent's ParserId and link.Name. An existing child with that id
        /// is reused unchanged, so the type, description and icon adjustments below apply only to
        /// newly created items. In every case the link is bound to the returned item.
        /// </summary>
        private VESqlServerItem CreateItemTo(VESqlServerItem parentItem, VETSqlServerLink link)
        {
            string id = Talmerex.VisualExpert.ParserManagerV2.ParserExtensions.GenerateID(parentItem.ParserId, link.Name);
            VEParserItemBase resultItem = FindItem(parentItem, id);
            if (resultItem == null)
            {
                resultItem = CreateVirtualItem(link, id, link.Name);
                AddToParent(parentItem, ref resultItem);
                // INSERT INTO column links keep their own type, so SetDisplayIcon can pick a
                // virtual or a real column icon from SourceCodeExtractedId.
                if (link.DestinationType == VEItemType.TSQLColumnRelatedToInsertINTO)
                {
                    resultItem.Type = VEItemType.TSQLColumnRelatedToInsertINTO;
                    SetDisplayIcon(resultItem);
                }
                else if (resultItem.Type == VEItemType.TS_Database)
                {
                    SetSchemaDescription(resultItem, parentItem);
                }
                else if (resultItem.Type == VEItemType.TS_Table)
                {
                    resultItem.Description = "Table";
                    SetTableDisplayIcon((VESqlServerItem)resultItem);
                }

                // Any new child of a table is a column: it is retyped TSQLTableColumn and
                // described as a virtual column.
                if (parentItem.Type == VEItemType.TS_Table)
                    SetColumnTypeAndDescription(resultItem as VESqlServerItem);
            }
            SetLinkItem(link, resultItem as VESqlServerItem);

            return resultItem as VESqlServerItem;
        }

        /// <summary>
        /// Marks an item created inside a table as a virtual column and refreshes its icon to match
        /// the new type.
        /// </summary>
        private void SetColumnTypeAndDescription(VESqlServerItem item)
        {
            item.Description = "Virtual column";
            item.Type = VEItemType.TSQLTableColumn;
            UpdateDisplayIcon(item);
        }

        /// <summary>
        /// Writes the integer value of item.Type as the DisplayIcon. An existing attribute is
        /// overwritten rather than a second one added, so this must be called again after every
        /// retyping.
        /// </summary>
        private void UpdateDisplayIcon(VESqlServerItem item)
        {
            var typeAtttribute = item.Attributes.Where(x => x.AttributeType == VEAttributeType.DisplayIcon).FirstOrDefault();
            if (typeAtttribute != null)
            {
                typeAtttribute.Value = ((int)item.Type).ToString();
            }
            else
            {
                item.SetAttribute(VEAttributeType.DisplayIcon, ((int)item.Type).ToString());
            }
        }

        /// <summary>
        /// Looks only at the parent's direct children and needs the exact dictionary key; returns
        /// null on a miss.
        /// </summary>
        private VEParserItemBase FindItem(VESqlServerItem parentItem, string itemId)
        {
            VEParserItemBase foundItem;
            parentItem.Children.TryGetValue(itemId, out foundItem);
            return foundItem;
        }

        /// <summary>
        /// Marks the link resolved, points it at item and adds it to item's Links. The source
        /// view's icon is then adjusted to match what the link reached.
        /// </summary>
        private void SetLinkItem(VETSqlServerLink link, VESqlServerItem item)
        {
            link.IsResolved = true;
            link.Destination = item;
            item.Links.Add(link);
            UpdateDisplayIcon(item, link);
        }

        /// <summary>
        /// Acts only for links whose source is a TS_View, changing the view's icon to reflect the
        /// kind of object it reached. Column, index, parameter and view destinations, and any type
        /// not listed, leave the icon unchanged.
        /// </summary>
        private void UpdateDisplayIcon(VEParserItemBase item, VETSqlServerLink link)
        {
            if (link.Source != null && link.Source.Type == VEItemType.TS_View)
            {
                switch (item.Type)
                {
                    case VEItemType.TS_Column:
                        AddOrUpdateDisplayIcon(link.Source, ((int) VEDisplayIconType.TS_Database).ToString());
                        break;
                    case VEItemType.TSQLColumnRelatedToInsertINTO:
                        AddOrUpdateDisplayIcon(link.Source, ((int) VEDisplayIconType.TS_View).ToString());
                        break;
                    case VEItemType.TS_Table:
                        AddOrUpdateDisplayIcon(link.Source, ((int) VEDisplayIconType.TS_View).ToString());
                        break;
                    case VEItemType.TS_File:
                        AddOrUpdateDisplayIcon(link.Source, ((int) VEDisplayIconType.TS_View).ToString());
                        break;
                    case VEItemType.TS_VirtualProcedure:
                        AddOrUpdateDisplayIcon(link.Source, ((int) VEDisplayIconType.Virtual).ToString());
                        break;
                    case VEItemType.TS_Schema:
                        AddOrUpdateDisplayIcon(link.Source, ((int) VEDisplayIconType.TS_View).ToString());
                        break;
                    case VEItemType.TSQLTableColumn:
                        break;
                    case VEItemType.TS_Index:
                        break;
                    case VEItemType.TS_Parameter:
                        break;
                    case VEItemType.TS_View:
                        break;
                }
            }
        }

        /// <summary>
        /// Replaces the DisplayIcon attribute when present and adds it otherwise; a null item is
        /// ignored.
        /// </summary>
        private void AddOrUpdateDisplayIcon(VEParserItemBase item, string atttValue)
        {
            if (item != null)
            {
                var typeAtttribute =
                    item.Attributes.FirstOrDefault(x => x.AttributeType == VEAttributeType.DisplayIcon);
                if (typeAtttribute != null)
                {
                    typeAtttribute.Value = atttValue;
                }
                else
                {
                    item.SetAttribute(VEAttributeType.DisplayIcon, atttValue);
                }
            }
        }

        /// <summary>
        /// Children are keyed by ParserId. When that id is already taken, the ref argument is
        /// redirected to the registered item and the new one is dropped, so callers keep working
        /// with the instance that is actually in the tree. Parent is set only when the item is
        /// inserted.
        /// </summary>
        private void AddToParent(VESqlServerItem parentItem, ref VEParserItemBase item)
        {
            VEParserItemBase foundItem = null;
            if (!parentItem.Children.TryGetValue(item.ParserId, out foundItem))
            {
                parentItem.Children.Add(item.ParserId, item);
                (item as VESqlServerItem).Parent = parentItem;
            }
            else
                item = foundItem;
        }

        /// <summary>
        /// Columns go into the shared virtual table, which is created under the application root on
        /// first use. The column id comes from the virtual table's ParserId and link.Name, an
        /// existing column is reused, and the link is always bound.
        /// </summary>
        private VESqlServerItem CreateVirtualColumnTo(VEParserItemBase parentItem, VETSqlServerLink link)
        {
            if (VirtualTableItem == null)
            {
                VirtualTableItem = CreateItemTo(Data.GlobalApplication, "VirtualTable");
            }

            string id = Talmerex.VisualExpert.ParserManagerV2.ParserExtensions.GenerateID(VirtualTableItem.ParserId, link.Name);
            VEParserItemBase resultItem = FindItem(VirtualTableItem, id);
            if (resultItem == null)
            {
                resultItem = CreateVirtualItem(link, id, link.Name);
                AddToParent(VirtualTableItem, ref resultItem);
            }
            SetLinkItem(link, resultItem as VESqlServerItem);

            return resultItem as VESqlServerItem;
        }

        /// <summary>
        /// Brackets and double quotes are stripped only to build the id; the raw name goes to the
        /// new item, whose leading bracket or quote RemoveBracketsFromTheName then removes.
        /// Example: "[Orders]" gets an id built from "Orders" and the item is renamed Orders. The
        /// item is created as Generic and no link is bound here.
        /// </summary>
        private VESqlServerItem CreateItemTo(VESqlServerItem parentItem, string itemName)
        {
            string name = itemName.Replace("[", string.Empty).Replace("]", string.Empty).Replace("\"", string.Empty).Replace("\"", string.Empty);
            string id = Talmerex.VisualExpert.ParserManagerV2.ParserExtensions.GenerateID(parentItem.ParserId, name);

            VEParserItemBase resultItem = FindItem(parentItem, id);
            if (resultItem == null)
            {
                resultItem = CreateVirtualItem(id, itemName, VEItemType.Generic);
                AddToParent(parentItem, ref resultItem);
            }

            return resultItem as VESqlServerItem;
        }

        /// <summary>
        /// Create a virtual item, a vitual item is created only when actual item is not found. this depend on the type of link and destinaion type
        /// </summary>
        private VESqlServerItem CreateVirtualItem(VETSqlServerLink link, string id, string itemName)
        {
            // The factory derives the item from the link; the icon is set from the type it was
            // given, and the item is registered in the global declaration map under its ParserId.
            VESqlServerItem returnitem = VESqlServerItem.CreateVirtualItem(link, id, itemName);
            SetDisplayIcon(returnitem);

            var item = returnitem;
            AddToGlobalDeclaration(ref item);

            RemoveBracketsFromTheName(item);
            return returnitem;
        }

        private VESqlServerItem CreateVirtualItem(string id, string itemName, VEItemType type)
        {
            // Same steps as the link-based overload, but the caller supplies the type, usually
            // Generic, and a later step retypes the item.
            VESqlServerItem returnitem = VESqlServerItem.CreateVirtualItem(itemName, id, type);
            SetDisplayIcon(returnitem);

            var item = returnitem;
            AddToGlobalDeclaration(ref item);

            RemoveBracketsFromTheName(returnitem);
            return returnitem;
        }

        /// <summary>
        /// The first item registered under a ParserId wins: a later item with the same id is not
        /// added, and the ref is redirected to the registered one.
        /// </summary>
        private void AddToGlobalDeclaration(ref VESqlServerItem item)
        {
            if (item == null) return;
            VESqlServerItem foundItem= null;
            if (!Data.GlobalDeclarations.TryGetValue(item.ParserId, out foundItem))
            {
                Data.GlobalDeclarations.Add(item.ParserId, item);
            }
            else
            {
                item = foundItem;
            }
        }

        /// <summary>
        /// Maps the item's type to an icon and leaves the attributes untouched for types without a
        /// mapping. Schema-level TS_Database items get the schema icon. Column types get the
        /// virtual icon when SourceCodeExtractedId is -1, meaning no source text was extracted, and
        /// the column icon otherwise.
        /// </summary>
        private void SetDisplayIcon(VEParserItemBase item)
        {
            int iconid = -1;
            switch (item.Type)
            {
                case VEItemType.TS_Database:
                    iconid = ((int)VEDisplayIconType.TS_Schema);
                    break;
                case VEItemType.TS_Table:
                    iconid = ((int)VEDisplayIconType.TS_Table);
                    break;
                case VEItemType.TS_Procedure:
                    iconid = ((int)VEDisplayIconType.TS_Procedure);
                    break;
                case VEItemType.TS_Function:
                    iconid = ((int)VEDisplayIconType.TS_Function);
                    break;
                case VEItemType.TSQLIncrementalVariable:
                    iconid = ((int)VEDisplayIconType.TS_Variable);
                    break;
                case VEItemType.TS_Variable:
                    iconid = ((int)VEDisplayIconType.TS_Variable);
                    break;
                case VEItemType.TS_Trigger:
                    iconid = ((int)VEDisplayIconType.TS_Trigger);
                    break;
                case VEItemType.TS_Sequence:
                    iconid = ((int)VEDisplayIconType.TS_Sequence);
                    break;
                case VEItemType.TS_Synonym:
                    iconid = ((int)VEDisplayIconType.TS_Synonym);
                    break;
                case VEItemType.TSQLColumnRelatedToInsertINTO:
                    iconid = (item.SourceCodeExtractedId == -1 ? ((int)VEDisplayIconType.Virtual) : ((int)VEDisplayIconType.TS_Column));
                    break;
                case VEItemType.TS_Column:
                    iconid = (item.SourceCodeExtractedId == -1 ? ((int)VEDisplayIconType.Virtual) : ((int)VEDisplayIconType.TS_Column));
                    break;
                case VEItemType.PFSqlCursorDeclaration:
                    iconid = ((int)VEDisplayIconType.TS_Cursor);
                    break;
                case VEItemType.TS_Cursor:
                    iconid = ((int)VEDisplayIconType.TS_Cursor);
                    break;
                // Items with no icon definition
                case VEItemType.TS_Schema:
                case VEItemType.TS_Parameter:
                case VEItemType.TS_View:
                case VEItemType.TS_VirtualProcedure:
                case VEItemType.PFVirtualIdentifier:
                case VEItemType.TSQLViewIdentifier:
                default:
                    break;
            }

            if (!(iconid == -1))
                item.SetAttribute(VEAttributeType.DisplayIcon, iconid.ToString());
        }

        /// <summary>
        /// This overload is chosen whenever the argument's static type is VESqlServerItem. Tables
        /// get the name-based table icon; every other type stores its integer value as the icon,
        /// unlike the mapped icons of the base-type overload.
        /// </summary>
        private void SetDisplayIcon(VESqlServerItem item)
        {
            if (item.Type == VEItemType.TS_Table)
            {
                SetTableDisplayIcon(item);
            }
            else
            {
                item.SetAttribute(VEAttributeType.DisplayIcon, ((int)item.Type).ToString());
            }

        }

        /// <summary>
        /// Picks the icon from the table name: a leading # gives the temporary-table icon, a
        /// leading @ the table-variable icon, and anything else the plain table icon.
        /// </summary>
        public static void SetTableDisplayIcon(VESqlServerItem tableItem)
        {
            var tableName = tableItem.Name;
            if (tableName.StartsWith("#"))
            {
                SetDisplayIconOfTable(tableItem, VEDisplayIconType.TS_Temporary_Table);
            } 
            else if (tableName.StartsWith("@")) {
                SetDisplayIconOfTable(tableItem, VEDisplayIconType.TS_Variable_Table);
            } else {
                SetDisplayIconOfTable(tableItem, VEDisplayIconType.TS_Table);
            }
        }

        /// <summary>
        /// Overwrites an existing DisplayIcon attribute, or adds one, with the integer value of the
        /// chosen icon type.
        /// </summary>
        private static void SetDisplayIconOfTable(VESqlServerItem item, VEDisplayIconType displayIconType)
        {
            var defaultDisplayIconAttribute =
                item.Attributes.Where(x => x.AttributeType == VEAttributeType.DisplayIcon).FirstOrDefault();
            if (defaultDisplayIconAttribute != null)
            {
                defaultDisplayIconAttribute.Value = ((int)displayIconType).ToString();
            }
            else
            {
                item.SetAttribute(VEAttributeType.DisplayIcon, ((int)displayIconType).ToString());
            }
        }

        /// <summary>
        /// Removes the quotation around ids and generate the ID if the id does not have quotation.
        /// when quotation is used it is updated at both itemName and ID. Othervise itemName is made uppercase and generate ID
        /// </summary>
        /// <param name="parentItem"> Parent Item. parentItem is used since it is aquiring the ID of this item there after</param>
        /// <param name="itemName">Name of the item</param>
        /// <returns></returns>
        public static string HandleQuotes(VEParserItemBase parentItem, ref string itemName)
        {
          // A name wrapped in double quotes keeps its case: the id is built from the quoted form
          // and itemName loses the quotes. Any other name is uppercased before the id is built.
          // Example: "\"dbo\"" becomes name dbo, while dbo becomes name DBO with an id from DBO.
          var  parentID = parentItem.ParserId;
            // When user explicitly identifies Ex: SELECT * FROM ["ScriptDatabase1"].["dbo"].[教師] convert all the value into uppercase
            // The reason is SELECT * FROM ["ScriptDatabase1"].["dbo"].[教師] and SELECT * FROM ScriptDatabase1.dbo.教師 should come in as same
            // but clarify that user has identified it explicitly we will just refer
            if (itemName.StartsWith("\"") && itemName.EndsWith("\"")) {
                string id = Talmerex.VisualExpert.ParserManagerV2.ParserExtensions.GenerateID(parentID, itemName);
                itemName = itemName.Substring(1, itemName.Length - 2);
                return id;
            }
            else
            {
                itemName = itemName.ToUpper();
                return Talmerex.VisualExpert.ParserManagerV2.ParserExtensions.GenerateID(parentID, itemName);
            }
        }

        /// <summary>
        /// Applies only when the name starts with [ or ". It removes every bracket or quote
        /// character from both Name and ParserId and shifts the source span inward by one on each
        /// side. Example: "[Orders]" spanning 10–17 becomes Orders spanning 11–16. For bracketed
        /// names EndIndex is reduced only when greater than 1.
        /// </summary>
        private static void RemoveBracketsFromTheName(VEParserItemBase resultItem)
        {
            if (resultItem.Name.StartsWith("["))
            {
                var name = resultItem.Name.Replace("[", string.Empty);
                name = name.Replace("]", string.Empty);
                resultItem.Name = name;
                resultItem.StartIndex = resultItem.StartIndex + 1;
                if (resultItem.EndIndex > 1)
                    resultItem.EndIndex = resultItem.EndIndex - 1;

                resultItem.ParserId = resultItem.ParserId.Replace("[", string.Empty);
                resultItem.ParserId = resultItem.ParserId.Replace("]", string.Empty);
            }

            if (resultItem.Name.StartsWith("\""))
            {
                var name = resultItem.Name.Replace("\"", string.Empty);
                name = name.Replace("\"", string.Empty);
                resultItem.Name = name;
                resultItem.StartIndex = resultItem.StartIndex + 1;
                resultItem.EndIndex = resultItem.EndIndex - 1;
                resultItem.ParserId = resultItem.ParserId.Replace("\"", string.Empty);
                resultItem.ParserId = resultItem.ParserId.Replace("\"", string.Empty);
            }
        }
    }
}
