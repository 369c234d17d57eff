/*
 * Turns parsed PL/SQL statements into link records. FROM-clause items become table sources, and
 * each column reference is resolved against those sources and filed into two shared dictionaries:
 * plain links keyed by LinkID, and column links keyed by a table-and-column ID. Generate handles
 * one statement in a fixed order: table sources first, then column links, then a merge into the
 * caller's dictionaries. The table pass also moves column expressions from the table list into the
 * column list and records names and aliases in TableMapper. GenerateNested and
 * GenerateNestedForIndex recurse into subqueries, handing outer table sources down so inner
 * references can resolve to outer tables. MyApplication is used whenever an alias link or a
 * multi-table star expansion is met.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserV2;
using Talmerex.VisualExpert.ParserV2.Model;

namespace Talmerex.VisualExpert.ParserManagerV2 {
    /// <summary>
    /// An instance carries state from one call to the next: TableMapper and AncestorTableLinks grow
    /// with every statement processed. ResetAncestorTables clears only the ancestor list, and
    /// nothing here clears the mapper, so names mapped for one statement stay visible to later
    /// ones.
    /// </summary>
    public class VEPlSqlServerLinksGenerator {
        
        /// <summary>
        /// Prefix passed to GenerateID for table links that arrive without a LinkID; it comes from
        /// the constructor's derivedTableLinkID argument.
        /// </summary>
        public string DefaultTableLinkID { get; set; }
        /// <summary>
        /// Name and alias lookup filled by GenerateTablesLinks through Map. It is the last fallback
        /// when a qualifier is not found among the current or parent table sources.
        /// </summary>
        public PlSqlTableAliasMapper TableMapper { get; set; }
        /// <summary>
        /// Source item given to new links when a statement has no Container of its own.
        /// </summary>
        public VEParserItemBase SourceItem { get; set; }
        /// <summary>
        /// Receives multi-table star groups and owns the link scope manager used for alias links.
        /// </summary>
        public PLSqlServerMainApplication MyApplication { get; set; }
        /// <summary>
        /// Every distinct table link seen by GenerateTablesLinks; it stays null until the first
        /// table is added.
        /// </summary>
        public List<VEPlSqlServerLink> AncestorTableLinks { get; set; }

        /// <summary>
        /// Name and LinkID given to a derived table (a FROM item with no plain table link) that has
        /// no alias.
        /// </summary>
        private const string DERIVED_TABLE = "DERIVEDTABLE";

        /// <summary>
        /// TableMapper starts empty, and AncestorTableLinks is left null until
        /// AddToAncestorTableLink creates it.
        /// </summary>
        public VEPlSqlServerLinksGenerator(string derivedTableLinkID, VEParserItemBase defaultSource, PLSqlServerMainApplication currentMyApplication) {
            this.DefaultTableLinkID = derivedTableLinkID;
            TableMapper = new PlSqlTableAliasMapper();
            this.SourceItem = defaultSource;
            MyApplication = currentMyApplication;
        }

        #region Generate.Module
        /// <summary>
        /// Runs only the table pass, but that pass still has side effects. Column expressions in
        /// the table list are appended to ColumnLinks, TableMapper receives the names and aliases,
        /// and AncestorTableLinks grows. The method then writes the statement to the console and
        /// returns an empty list; the computed table sources are not returned.
        /// </summary>
        public List<VEPlSqlServerLink> GenerateTest(VEPlSqlStatement sqlStatement) {
            List<VEPlSqlServerLink> list = new List<VEPlSqlServerLink>();

            List<PlSqlTableLinkData> tableSources = GenerateTablesLinks(sqlStatement);

            Console.WriteLine(sqlStatement.ToString());

            return list;
        }

        /// <summary>
        /// Entry point for a statement and its subqueries. Every recursive call passes false for
        /// extractTableLinksFromStatement, so hoisting nested table links happens only at the
        /// outermost level. FROM-list subqueries get only parenttableSources and cannot see sibling
        /// FROM items. Subqueries inside column expressions get tableSources (this statement's
        /// tables, the hoisted ones, then the parents), so a correlated reference such as o.id can
        /// resolve to an outer alias o.
        /// </summary>
        public void GenerateNested(VEPlSqlStatement sqlStatement, List<PlSqlTableLinkData> parenttableSources, ref Dictionary<string, List<VEPlSqlServerColumnLink>> columnLinks, ref Dictionary<string, List<VEPlSqlServerLink>> links, bool extractTableLinksFromStatement = true) {
            List<PlSqlTableLinkData> tableSources = Generate(sqlStatement, parenttableSources, ref columnLinks, ref links);

            if (extractTableLinksFromStatement)
            {
                // Table links found one level inside parenthesised FROM items are wrapped in a
                // synthetic statement and processed as sources of this level. Their sources are
                // appended so the column subqueries below can see them too.
                VEPlSqlStatement statementForTablesFrom = GetStatementForTopLevelTablesFrom(sqlStatement);
                if (statementForTablesFrom != null)
                {
                    List<PlSqlTableLinkData> newLinks = Generate(statementForTablesFrom, parenttableSources, ref columnLinks, ref links);
                    tableSources.AddRange(newLinks);
                }
            }

            // Column expressions were already copied into ColumnLinks by GenerateTablesLinks
            // during Generate, so they are skipped here and visited by the column loop below.
            foreach (PlSqlExpressionDetails tableLink in sqlStatement.TableLinks) {
                if (tableLink.IsColumnExpression) {
                    continue;
                }

                foreach (VEPlSqlStatement child in tableLink.Statements) {
                    // Only children flagged as SQL statements are recursed; other nested
                    // expressions are left alone.
                    if (child.IsSqlStatement) GenerateNested(child, parenttableSources, ref columnLinks, ref links, false);
                }
            }

            foreach (PlSqlExpressionDetails columnLink in sqlStatement.ColumnLinks) {
                foreach (VEPlSqlStatement child in columnLink.Statements) {
                    // tableSources, not parenttableSources, is passed down, so the inner statement
                    // sees this level's tables ahead of the outer ones.
                    if (child.IsSqlStatement) GenerateNested(child, tableSources, ref columnLinks, ref links, false);    
                }
            }
        }

        /// <summary>
        /// Builds a statement flagged as SQL whose TableLinks are the children's table links. It
        /// keeps the original Container and Alias, so links it produces get the same source item.
        /// Returns null only when the statement has no table links at all.
        /// </summary>
        private VEPlSqlStatement GetStatementForTopLevelTablesFrom(VEPlSqlStatement sqlStatement)
        {
            List<PlSqlExpressionDetails> tablesLinks = GetTopLevelTableLinksFromStatement(sqlStatement);

            if (tablesLinks == null)
                return null;

            VEPlSqlStatement result = new VEPlSqlStatement(isSql: true);
            result.TableLinks = tablesLinks;
            result.Container = sqlStatement.Container;
            result.Alias = sqlStatement.Alias;

            return result;
        }

        /// <summary>
        /// Returns the table links from the first level in a statement. 
        /// Returns null if there is no links.
        /// </summary>
        /// <param name="sqlStatement"></param>
        /// <returns></returns>
        private List<PlSqlExpressionDetails> GetTopLevelTableLinksFromStatement(VEPlSqlStatement sqlStatement)
        {
            // Reads one level only: each child's TableLinks are copied as they are, without
            // descending into their own statements. When table links exist but none has nested
            // statements, the result is an empty list, not null, so the caller still builds and
            // processes an empty statement.
            List<PlSqlExpressionDetails> tablesLinks = new List<PlSqlExpressionDetails>();

            if (sqlStatement.TableLinks.Count == 0)
                return null;

            foreach (PlSqlExpressionDetails tableLink in sqlStatement.TableLinks)
            {
                if (tableLink.Statements.Count == 0)
                    continue;

                foreach (VEPlSqlStatement child in tableLink.Statements)
                {
                    tablesLinks.AddRange(child.TableLinks);
                }
            }

            return tablesLinks;
        }

        /// <summary>
        /// Uses the same scope rules as GenerateNested, but hoists nothing and recurses into every
        /// child statement, not just those flagged as SQL. When isIndexClause is false, only this
        /// statement is processed and no child is visited. The flag is passed unchanged to every
        /// recursive call.
        /// </summary>
        public void GenerateNestedForIndex(VEPlSqlStatement sqlStatement, List<PlSqlTableLinkData> parenttableSources, ref Dictionary<string, List<VEPlSqlServerColumnLink>> columnLinks, ref Dictionary<string, List<VEPlSqlServerLink>> links, bool isIndexClause) {
            List<PlSqlTableLinkData> tableSources = Generate(sqlStatement, parenttableSources, ref columnLinks, ref links);

            foreach (PlSqlExpressionDetails tableLink in sqlStatement.TableLinks) {
                if (tableLink.IsColumnExpression) {
                    continue;
                }

                foreach (VEPlSqlStatement child in tableLink.Statements) {
                    if (isIndexClause) GenerateNestedForIndex(child, parenttableSources, ref columnLinks, ref links, isIndexClause);
                }
            }

            foreach (PlSqlExpressionDetails columnLink in sqlStatement.ColumnLinks) {
                foreach (VEPlSqlStatement child in columnLink.Statements) {
                    if (isIndexClause) GenerateNestedForIndex(child, tableSources, ref columnLinks, ref links, isIndexClause);
                }
            }
        }

        /// <summary>
        /// The table pass must run before the column pass: GenerateTablesLinks moves column
        /// expressions into ColumnLinks and fills TableMapper, and the column pass reads both. The
        /// returned list puts this statement's sources ahead of the parent ones. Lookups take the
        /// first match, so an inner alias shadows an outer alias with the same name.
        /// </summary>
        public List<PlSqlTableLinkData> Generate(VEPlSqlStatement sqlStatement, List<PlSqlTableLinkData> parenttableSources, ref Dictionary<string, List<VEPlSqlServerColumnLink>> columnLinks, ref Dictionary<string, List<VEPlSqlServerLink>> links) {
            List<PlSqlTableLinkData> stmtTableSources = GenerateTablesLinks(sqlStatement);
            List<PlSqlTableLinkData> tableSources = new List<PlSqlTableLinkData>(stmtTableSources);
            tableSources.AddRange(parenttableSources);

            // Current and parent sources are passed separately so that qualified references search
            // the current scope first. Links resolved along the way are written straight into
            // links.
            List<VEPlSqlServerColumnLink> stmtColumnLinks = GenerateColumnsLinks(sqlStatement, stmtTableSources, parenttableSources, ref links);

            // Column links are merged before table links. A column link with no candidate table
            // falls back into links as a plain link.
            AddToColumnLinks(columnLinks, stmtColumnLinks, links);
            AddToLinks(links, stmtTableSources);

            return tableSources;
        }

        #region links

        /// <summary>
        /// A table source that holds a list of links adds every one of them; otherwise only its
        /// single resolved table link is added.
        /// </summary>
        private void AddToLinks(Dictionary<string, List<VEPlSqlServerLink>> links, List<PlSqlTableLinkData> stmtTableSources) {
            foreach (PlSqlTableLinkData table in stmtTableSources) {
                if (table.TableLinks != null) {
                    AddToDictionary(links, table.TableLinks);
                }
                else {
                    AddToDictionary(links, table.TableLink);
                }
            }
        }

        /// <summary>
        /// Files a link under its LinkID, or under its Name when LinkID is empty, and several links
        /// with the same ID share one list. EnumValue links are never stored and never create a
        /// key.
        /// </summary>
        private void AddToDictionary(Dictionary<string, List<VEPlSqlServerLink>> links, VEPlSqlServerLink link) {
            List<VEPlSqlServerLink> newLinks = null;

            // The fallback ID is written back into the link itself, so later readers see the same
            // key it was filed under.
            if (String.IsNullOrEmpty(link.LinkID)) link.LinkID = link.Name;
            if (!links.TryGetValue(link.LinkID, out newLinks)) {
                newLinks = new List<VEPlSqlServerLink>();

                if (link.TypeOfLink != VELinkType.EnumValue) links.Add(link.LinkID, newLinks);
            }

            if (link.TypeOfLink != VELinkType.EnumValue) newLinks.Add(link);
        }

        /// <summary>
        /// Applies the single-link overload to each element in order, so each list element gets the
        /// same LinkID fallback and EnumValue filtering.
        /// </summary>
        private void AddToDictionary(Dictionary<string, List<VEPlSqlServerLink>> links, List<VEPlSqlServerLink> list) {
            foreach (VEPlSqlServerLink link in list) {
                AddToDictionary(links, link);
            }
        }

        #endregion

        #region columns links

        /// <summary>
        /// Merges one statement's column links into the shared column dictionary. Each link goes
        /// through the overload that may redirect it to the plain links dictionary.
        /// </summary>
        private void AddToColumnLinks(Dictionary<string, List<VEPlSqlServerColumnLink>> columnLinks,
                                             List<VEPlSqlServerColumnLink> stmtColumnLinks,
                                             Dictionary<string, List<VEPlSqlServerLink>> links) {
            foreach (VEPlSqlServerColumnLink columnLink in stmtColumnLinks) {
                AddToDictionary(columnLinks, columnLink, links);
            }
        }

        /// <summary>
        /// Links that cannot belong to a table column go to the plain links dictionary: those with
        /// no candidate table, constants, and first-part declarations. Any other link is filed once
        /// per candidate table under GenerateID(tableID, name). An unqualified column with two
        /// tables in scope is therefore recorded under both tables' keys, since nothing here
        /// decides which table owns it.
        /// </summary>
        private void AddToDictionary(Dictionary<string, List<VEPlSqlServerColumnLink>> columnLinks, VEPlSqlServerColumnLink link, Dictionary<string, List<VEPlSqlServerLink>> links) {
            if (link.Tables.Count == 0 || link.Link.TypeOfLink == VELinkType.Constant ||
                 (link.Link.Previous == null && link.Link.TypeOfLink == VELinkType.Declaration)) {
                AddToDictionary(links, link.Link);
            }
            else {
                foreach (string tableID in link.Tables) {
                    string key = ParserExtensions.GenerateID(tableID, link.Link.Name);

                    List<VEPlSqlServerColumnLink> newLinks = null;

                    // For an EnumValue link, no key is created and newLinks may stay null. That is
                    // why the Add below repeats the same test.
                    if (!columnLinks.TryGetValue(key, out newLinks)) {
                        if (link.Link.TypeOfLink != VELinkType.EnumValue) {
                            newLinks = new List<VEPlSqlServerColumnLink>();
                            columnLinks.Add(key, newLinks);
                        }
                    }

                    if (link.Link.TypeOfLink != VELinkType.EnumValue) newLinks.Add(link);
                }
            }
        }
        #endregion

        #region generate link
        // if the last has link info alias, then the link can not be classified as an expression
        private List<VEPlSqlServerColumnLink> GenerateColumnsLinks(VEPlSqlStatement sqlStatement, List<PlSqlTableLinkData> currentTableSources, List<PlSqlTableLinkData> parentTableSources, ref Dictionary<string, List<VEPlSqlServerLink>> links) {
            List<VEPlSqlServerColumnLink> includedLinks = new List<VEPlSqlServerColumnLink>();

            // The statement's Container takes precedence over the generator's default source item
            // for the new alias links built below.
            VEParserItemBase sourceItem = sqlStatement.Container ?? this.SourceItem;

            VEPlSqlTableLinksForAsterisk tableLinksForAsterisk = new VEPlSqlTableLinksForAsterisk();

            // setting tableSource on each column link.
            foreach (PlSqlExpressionDetails columnLinkDetails in sqlStatement.ColumnLinks) {
                if (columnLinkDetails.Links.Count > 0) {
                    // The chain is followed through Next to its final link, the part the reference
                    // ends on, e.g. c in a.b.c.
                    VEPlSqlServerLink columnLink = GetLastLinkFromDependantLink(columnLinkDetails.Links.LastOrDefault());

                    if (columnLink.Previous == null) {
                        if (columnLink.Name.IsStar()) {
                            ProcessSinglePartColumnStar(columnLink, currentTableSources, parentTableSources, ref links);
                        }
                        else {
                            // A single-part enum value written with an alias gets a new alias link
                            // instead. That link is named after the alias, placed at the alias
                            // position and carries the enum value's destination; it is this alias
                            // link that becomes the column link.
                            if (columnLink.TypeOfLink == VELinkType.EnumValue &&
                                 !String.IsNullOrEmpty(columnLinkDetails.Alias)) {
                                VEPlSqlServerLink link = new VEPlSqlServerLink() {
                                    LinkInfo = columnLink.LinkInfo,
                                    Name = columnLinkDetails.Alias,
                                    DestinationType = VEItemType.PL_SQL,
                                    LinkID = columnLinkDetails.Alias,
                                    Source = sourceItem,
                                    SourceCodeExtractedId = sourceItem.SourceCodeExtractedId,
                                };

                                // Registered in the scope while DestinationType is PL_SQL, so it
                                // is tagged there as a column alias reference.
                                AddAliasLinkToCurrentLinkScope(link);

                                link.StartIndex = columnLinkDetails.AliasStartIndex;
                                link.EndIndex = columnLinkDetails.AliasEndIndex;
                                link.CharPositionInLine = columnLinkDetails.AliasCharPositionInLine;
                                link.LineNumber = columnLinkDetails.AliasLineNumber;

                                link.TypeOfLink = VELinkType.Output; // Temporary type.
                                link.Destination = columnLink.Destination;

                                List<PlSqlTableLinkData> tableSources = new List<PlSqlTableLinkData>(currentTableSources);
                                tableSources.AddRange(parentTableSources);

                                // With no table in scope, nothing is returned for the alias.
                                if (tableSources.Count > 0) includedLinks.Add(ProcessSinglePartColum(link, tableSources));
                            } else {
                                // if the alias is declared in ColumnLink leave it as it is.
                                VEPlSqlServerLink tempLink = columnLink;
                                VEPlSqlServerLink foundLink = null;

                                // A link whose LinkInfo is Define (the IsAliasLink test) names a
                                // table alias or table name, not a column. It takes the mapped
                                // table's LinkID, becomes a column reference and goes straight
                                // into links. The alias mapping is tried before the name mapping.
                                if (tempLink.LinkInfo != null && tempLink.LinkInfo.TypeOfLink == VELinkType.Define) {
                                    if (TableMapper.FindFromTableAliasMaping(tempLink.Name, out foundLink)) {
                                        tempLink.LinkID = foundLink.LinkID;
                                        tempLink.TypeOfLink = VELinkType.PL_Column_Reference;
                                        AddToDictionary(links, columnLink);
                                    }
                                    else if (TableMapper.FindFromTableNameMapping(tempLink.Name, out foundLink)) {
                                        tempLink.LinkID = foundLink.LinkID;
                                        tempLink.TypeOfLink = VELinkType.PL_Column_Reference;
                                        AddToDictionary(links, columnLink);
                                    }
                                }
                                else {
                                    // An ordinary name is offered to every table in scope, current
                                    // ones first. ProcessSinglePartColum returns null for an empty
                                    // name, hence the check.
                                    List<PlSqlTableLinkData> tableSources = new List<PlSqlTableLinkData>(currentTableSources);
                                    tableSources.AddRange(parentTableSources);
                                    VEPlSqlServerColumnLink colLink = ProcessSinglePartColum(columnLink, tableSources);
                                    if(colLink != null)
                                        includedLinks.Add(colLink);
                                }
                            }
                        }
                    }
                    else if (columnLink.Previous.Previous == null) {
                        // Two parts: qualifier.column or qualifier.*. ProcessTwoPartsColum
                        // resolves both parts and writes them to links itself.
                        List<VEPlSqlServerLink> temp = ProcessTwoPartsColum(currentTableSources, parentTableSources, columnLinkDetails.Links, ref links);
                    }
                    else if (columnLink.Name.IsStar()) {
                        ProcessMultiPartsColum(currentTableSources, parentTableSources, columnLinkDetails.Links, ref links);
                    }
                    else {
                        // Three or more parts with a named last part.
                        ProcessThreePartsColum(currentTableSources, parentTableSources, columnLinkDetails.Links, ref links);
                    }
                }
                else if (columnLinkDetails.Links.Count == 0) {
                    if (columnLinkDetails.Alias == null) {
                        // There is settings of last column link in current statement, but no column link and no alias.
                        // This happens for declarations.
                        continue;
                    }

                    VEPlSqlServerLink link = new VEPlSqlServerLink() {
                        Name = columnLinkDetails.Alias,
                        DestinationType = VEItemType.PL_SQL,
                        LinkID = columnLinkDetails.Alias,
                        Source = sourceItem,
                        SourceCodeExtractedId = sourceItem.SourceCodeExtractedId,
                    };

                    AddAliasLinkToCurrentLinkScope(link);

                    link.StartIndex = columnLinkDetails.AliasStartIndex;
                    link.EndIndex = columnLinkDetails.AliasEndIndex;
                    link.CharPositionInLine = columnLinkDetails.AliasCharPositionInLine;
                    link.LineNumber = columnLinkDetails.AliasLineNumber;

                    link.TypeOfLink = VELinkType.Output; // Temporary type.
                    // The alias takes its destination from the expression's type link when the
                    // parser supplied one; otherwise it is left unset.
                    if (columnLinkDetails.ExpressionTypeLink != null) link.Destination = columnLinkDetails.ExpressionTypeLink.Destination;

                    List<PlSqlTableLinkData> tableSources = new List<PlSqlTableLinkData>(currentTableSources);
                    tableSources.AddRange(parentTableSources);

                    // The alias becomes a column link only when some table is in scope.
                    if (tableSources.Count > 0) {
                        VEPlSqlServerColumnLink colLink = ProcessSinglePartColum(link, tableSources);
                        if (colLink != null) includedLinks.Add(colLink);
                    }
                }
            }

            AddPlSqlTableLinksForAsterisk(tableLinksForAsterisk);

            return includedLinks;
        }
        
        /// <summary>
        /// The same Define test is used inline when resolving single-part names in
        /// GenerateColumnsLinks.
        /// </summary>
        private bool IsAliasLink(VEPlSqlServerLink columnLink) {
            return columnLink.LinkInfo != null && columnLink.LinkInfo.TypeOfLink == VELinkType.Define;
        }

        /// <summary>
        /// Expands a bare * into one link per distinct table in scope. The first table reuses the
        /// star link object itself, overwriting its LinkID, Name, type and destination with the
        /// table's. Each further table gets a new link from VEPlSqlServerLink.New, and these extras
        /// are grouped under the star link and handed to MyApplication. For SELECT * FROM a, b, the
        /// star becomes a link to a, and one new link to b is the single extra.
        /// </summary>
        private void ProcessSinglePartColumnStar(VEPlSqlServerLink columnLink, List<PlSqlTableLinkData> currentTableSources, List<PlSqlTableLinkData> parentTableSources, ref Dictionary<string, List<VEPlSqlServerLink>> links) {
            List<string> processed = new List<string>();

            uint counter = 1;

            VEPlSqlTableLinksForAsterisk tableLinksForAsterisk = new VEPlSqlTableLinksForAsterisk();
            foreach (PlSqlTableLinkData table in currentTableSources) {
                // LinkIDs are compared lower-cased, so EMP and emp count as one table and produce
                // one link.
                if (processed.Contains(table.TableLink.LinkID.ToLower())) continue;
                processed.Add(table.TableLink.LinkID.ToLower());

                if (counter == 1) {
                    VEPlSqlServerLink link = columnLink;
                    link.SourceCodeExtractedId = table.TableLink.SourceCodeExtractedId;
                    link.LinkID = table.TableLink.LinkID;
                    link.DestinationType = table.TableLink.DestinationType;
                    link.TypeOfLink = table.TableLink.TypeOfLink;
                    link.Name = table.TableLink.Name;

                    AddToDictionary(links, link);
                }
                else {
                    VEPlSqlServerLink link = VEPlSqlServerLink.New(table.TableLink, columnLink);

                    AddToDictionary(links, link);

                    tableLinksForAsterisk.BaseLink = columnLink;
                    tableLinksForAsterisk.ExtraLinks.Add(link);
                }
                counter += 1;
            }

            // Parent tables are used only when this statement has no table sources of its own,
            // e.g. a star in a subquery with no FROM items.
            if (currentTableSources.Count == 0) {
                uint counter1 = 1;
                processed = new List<string>();

                foreach (PlSqlTableLinkData table in parentTableSources) {
                    if (processed.Contains(table.TableLink.LinkID.ToLower())) continue;
                    processed.Add(table.TableLink.LinkID.ToLower());

                    if (counter1 == 1) {
                        VEPlSqlServerLink link = columnLink;
                        link.SourceCodeExtractedId = table.TableLink.SourceCodeExtractedId;
                        link.LinkID = table.TableLink.LinkID;
                        link.DestinationType = table.TableLink.DestinationType;
                        link.TypeOfLink = table.TableLink.TypeOfLink;
                        link.Name = table.TableLink.Name;

                        AddToDictionary(links, link);
                    }
                    else {
                        VEPlSqlServerLink link = VEPlSqlServerLink.New(table.TableLink, columnLink);

                        AddToDictionary(links, link);

                        tableLinksForAsterisk.BaseLink = columnLink;
                        tableLinksForAsterisk.ExtraLinks.Add(link);
                    }
                    counter1 += 1;
                }
            }

            AddPlSqlTableLinksForAsterisk(tableLinksForAsterisk);
        }

        /// <summary>
        /// Creates LinkInfo when it is absent and overwrites its link type.
        /// </summary>
        private void SetLinkInfo(VEPlSqlServerLink colLink, VELinkType linkType) {
            if (colLink.LinkInfo == null) colLink.LinkInfo = new LinkInfo();
            colLink.LinkInfo.TypeOfLink = linkType;
        }

        /// <summary>
        /// Returns null for an empty name. For a PL variable, or when no table is in scope, it
        /// returns a column link without adding any table IDs, so AddToDictionary can file it as a
        /// plain link. Otherwise each distinct table LinkID in scope is added as a candidate,
        /// compared case-insensitively and kept in scope order: sources with IDs a, A and b give
        /// the candidates a and b.
        /// </summary>
        private VEPlSqlServerColumnLink ProcessSinglePartColum(VEPlSqlServerLink columnLink, List<PlSqlTableLinkData> tableSources) {
            if (String.IsNullOrEmpty(columnLink.Name))
                return null;

            // LinkID defaults to the name, so the link has a key if it ends up in the plain links
            // dictionary.
            if (String.IsNullOrEmpty(columnLink.LinkID)) columnLink.LinkID = columnLink.Name;

            if (columnLink.DestinationType == VEItemType.PL_Variable) {
                VEPlSqlServerColumnLink colLink = new VEPlSqlServerColumnLink(columnLink);
                return colLink;
            }

            PlSqlTableLinkData table = tableSources.FirstOrDefault();
            if (table == null) {
                VEPlSqlServerColumnLink colLink = new VEPlSqlServerColumnLink(columnLink);
                return colLink;
            }

            VEPlSqlServerColumnLink colLinkTableSources = new VEPlSqlServerColumnLink(columnLink);

            Dictionary<string, string> alreadyVisitedTableSources = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            foreach (PlSqlTableLinkData source in tableSources) {   
                // The case-insensitive dictionary keeps a table reachable through both the current
                // and parent lists from being listed twice.
                if (alreadyVisitedTableSources.ContainsKey(source.TableLink.LinkID)) continue;
                alreadyVisitedTableSources.Add(source.TableLink.LinkID, null);

                colLinkTableSources.Tables.Add(source.TableLink.LinkID);
            }

            return colLinkTableSources;
        }

        // can be for example:  table.column
        private void ProcessTwoPartsColum(List<VEPlSqlServerLink> list, ref Dictionary<string, List<VEPlSqlServerLink>> links) {
            VEPlSqlServerLink tableLink = null;
            VEPlSqlServerLink columnLink = null;

            List<VEPlSqlServerColumnLink> colLinks = new List<VEPlSqlServerColumnLink>();

            // A two-element list holds the qualifier and the column separately; otherwise the
            // first element is the column and its Previous is the qualifier.
            if (list.Count == 2) {
                tableLink = list[0];
                columnLink = list[1];
            }
            else {
                columnLink = list[0];
                tableLink = columnLink.Previous;
            }

            if (columnLink.Name.IsStar()) { // table.*
                // attach the star to table.  The table column links will be auto-generated (from the student's side), when needed.
                VEPlSqlServerLink tempLink = null;
                if (TableMapper.FindFromTableAliasMaping(tableLink.Name, out tempLink)) {
                    tableLink.LinkID = tempLink.LinkID;
                }

                tableLink.ExtendLinkTo(columnLink);
                AddToDictionary(links, tableLink);
            }
            else {
                VEPlSqlServerLink tempLink = null;
                if (TableMapper.FindFromTableAliasMaping(tableLink.Name, out tempLink)) {
                    string newLinkID = tempLink.LinkID + "|" + columnLink.Name;
                    columnLink.LinkID = newLinkID;
                    columnLink.DestinationType = VEItemType.PL_SQL;
                    AddToDictionary(links, columnLink);

                    tableLink.LinkID = tempLink.LinkID;
                    tableLink.TypeOfLink = VELinkType.PL_Column_Reference;
                }
                else if (TableMapper.FindFromTableNameMapping(tableLink.Name, out tempLink)) {
                    string newLinkID = tempLink.LinkID + "|" + columnLink.Name;
                    columnLink.LinkID = newLinkID;
                    columnLink.DestinationType = VEItemType.PL_SQL;
                    AddToDictionary(links, columnLink);

                    tableLink.LinkID = tempLink.LinkID;
                    tableLink.TypeOfLink = VELinkType.PL_Column_Reference;
                }
                else {
                    AddToDictionary(links, columnLink);
                }

                AddToDictionary(links, tableLink);
            }
        }
        /// <summary>
        /// Resolves the qualifier in this order: alias among current then parent sources, name
        /// among current then parent sources, then the TableMapper alias and name maps. The first
        /// hit wins, so a FROM alias beats a table of the same name. Returns the qualifier and
        /// column links, in that order.
        /// </summary>
        private List<VEPlSqlServerLink> ProcessTwoPartsColum(List<PlSqlTableLinkData> currentTableSources, List<PlSqlTableLinkData> parentTableSources,
                                                             List<VEPlSqlServerLink> list, ref Dictionary<string, List<VEPlSqlServerLink>> links) {
            VEPlSqlServerLink tableLink = null;
            VEPlSqlServerLink columnLink = null;

            List<VEPlSqlServerColumnLink> colLinks = new List<VEPlSqlServerColumnLink>();

            if (list.Count == 2) {
                tableLink = list[0];
                columnLink = list[1];
            }
            else {
                columnLink = list[0];
                tableLink = columnLink.Previous;
            }

            List<VEPlSqlServerLink> includedLinks = new List<VEPlSqlServerLink>();
            includedLinks.Add(tableLink);
            includedLinks.Add(columnLink);

            // table.*: the star is attached to the qualifier with ExtendLinkTo, and only the
            // qualifier is stored.
            if (columnLink.Name.IsStar()) { // table.*
                bool processed = false;
                VEPlSqlServerLink tempLink = null;
                if (FindFromCurrentOrParentTableSources(currentTableSources, parentTableSources, tableLink.Name, true, out tempLink)) {
                    tableLink.LinkID = tempLink.LinkID;
                }
                else if (FindFromCurrentOrParentTableSources(currentTableSources, parentTableSources, tableLink.Name, false, out tempLink)) {
                    tableLink.LinkID = tempLink.LinkID;
                }
                else if (TableMapper.FindFromTableAliasMaping(tableLink.Name, out tempLink)) {
                    tableLink.LinkID = tempLink.LinkID;
                } else if (TableMapper.FindFromTableNameMapping(tableLink.Name, out tempLink))
                {
                    tableLink.LinkID = tempLink.LinkID;
                }
                else {
                    // No match: the qualifier keeps its own ID and is marked Define instead of
                    // being typed as a table.
                    processed = true;

                    // Don't link the name to a table of the scope even if its name matches an alias.
                    SetLinkInfo(tableLink, VELinkType.Define);
                }

                if (!processed) {
                    // One cannot remove the star in a select because of a column with the same name as the alias. We should keep data electronic.
                    tableLink.DestinationType = VEItemType.Table;
                }

                tableLink.ExtendLinkTo(columnLink);
                AddToDictionary(links, tableLink);
                return includedLinks;
            }
            else {
                VEPlSqlServerLink tempLink = null;
                // Each hit builds the column ID as resolved table ID + "|" + column name. For
                // SELECT e.name FROM emp e, where emp's LinkID is EMP_ID, the column becomes
                // EMP_ID|name with destination PL_SQL, and e is retargeted to EMP_ID as a Table
                // column reference.
                if (FindFromCurrentOrParentTableSources(currentTableSources, parentTableSources, tableLink.Name, true, out tempLink)) {
                    string newLinkID = tempLink.LinkID + "|" + columnLink.Name;
                    columnLink.LinkID = newLinkID;
                    columnLink.DestinationType = VEItemType.PL_SQL;
                    AddToDictionary(links, columnLink);

                    tableLink.DestinationType = VEItemType.Table;
                    tableLink.LinkID = tempLink.LinkID;
                    tableLink.TypeOfLink = VELinkType.PL_Column_Reference;
                }
                else if (FindFromCurrentOrParentTableSources(currentTableSources, parentTableSources, tableLink.Name, false, out tempLink)) {
                    string newLinkID = tempLink.LinkID + "|" + columnLink.Name;
                    columnLink.LinkID = newLinkID;
                    columnLink.DestinationType = VEItemType.PL_SQL;
                    AddToDictionary(links, columnLink);

                    tableLink.DestinationType = VEItemType.Table;
                    tableLink.LinkID = tempLink.LinkID;
                    tableLink.TypeOfLink = VELinkType.PL_Column_Reference;
                }
                else if (TableMapper.FindFromTableAliasMaping(tableLink.Name, out tempLink)) {
                    string newLinkID = tempLink.LinkID + "|" + columnLink.Name;
                    columnLink.LinkID = newLinkID;
                    columnLink.DestinationType = VEItemType.PL_SQL;
                    AddToDictionary(links, columnLink);

                    tableLink.DestinationType = VEItemType.Table;
                    tableLink.LinkID = tempLink.LinkID;
                    tableLink.TypeOfLink = VELinkType.PL_Column_Reference;
                }
                else if (TableMapper.FindFromTableNameMapping(tableLink.Name, out tempLink)) {
                    string newLinkID = tempLink.LinkID + "|" + columnLink.Name;
                    columnLink.LinkID = newLinkID;
                    columnLink.DestinationType = VEItemType.PL_SQL;
                    AddToDictionary(links, columnLink);

                    tableLink.DestinationType = VEItemType.Table;
                    tableLink.LinkID = tempLink.LinkID;
                    tableLink.TypeOfLink = VELinkType.PL_Column_Reference;
                }
                else {
                    // An unresolved qualifier leaves both parts' IDs untouched; the column is
                    // stored under its own LinkID, or its name when that is empty.
                    AddToDictionary(links, columnLink);
                }

                // The qualifier is stored last in every branch, under its resolved LinkID when a
                // match was found.
                AddToDictionary(links, tableLink);
                return includedLinks;
            }
        }

        /// <summary>
        /// Treats the first part as the qualifier to resolve, using the same four-step order as
        /// ProcessTwoPartsColum, and the second part as the name under it. For e.addr.city with e
        /// resolved to EMP_ID, the second part becomes EMP_ID|addr. In the resolved branches the
        /// third part is not stored separately. For an unresolved chain, the third part (when
        /// present), the second part and then the first part are all stored.
        /// </summary>
        private List<VEPlSqlServerLink> ProcessThreePartsColum(List<PlSqlTableLinkData> currentTableSources,
                                                             List<PlSqlTableLinkData> parentTableSources,
                                                             List<VEPlSqlServerLink> list,
                                                             ref Dictionary<string, List<VEPlSqlServerLink>> links) {
            VEPlSqlServerLink schemaLink = null;
            VEPlSqlServerLink tableLink = null;

            List< VEPlSqlServerColumnLink> colLinks = new List<VEPlSqlServerColumnLink>();

            schemaLink = list[0];

            if (list.Count == 2) {
                tableLink = list[1];
            }
            else {
                tableLink = schemaLink.Next;
            }

            List<VEPlSqlServerLink> includedLinks = new List<VEPlSqlServerLink>();
            includedLinks.Add(schemaLink);
            includedLinks.Add(tableLink);

            // With no second part, only the first is resolved. It becomes a Table column reference
            // when found and is stored unchanged otherwise.
            if (tableLink == null) {
                bool processed = false;
                VEPlSqlServerLink tempLink = null;
                if (FindFromCurrentOrParentTableSources(currentTableSources, parentTableSources, schemaLink.Name, true, out tempLink)) {
                    schemaLink.LinkID = tempLink.LinkID;
                }
                else if (FindFromCurrentOrParentTableSources(currentTableSources, parentTableSources, schemaLink.Name, false, out tempLink)) {
                    schemaLink.LinkID = tempLink.LinkID;
                }
                else if (TableMapper.FindFromTableAliasMaping(schemaLink.Name, out tempLink)) {
                    schemaLink.LinkID = tempLink.LinkID;
                }
                else if (TableMapper.FindFromTableNameMapping(schemaLink.Name, out tempLink)) {
                    schemaLink.LinkID = tempLink.LinkID;
                }
                else {
                    processed = true;
                }

                if (!processed) {
                    schemaLink.DestinationType = VEItemType.Table;
                    schemaLink.TypeOfLink = VELinkType.PL_Column_Reference;
                }

                AddToDictionary(links, schemaLink);
                return includedLinks;
            }
            else {
                VEPlSqlServerLink tempLink = null;
                if (FindFromCurrentOrParentTableSources(currentTableSources, parentTableSources, schemaLink.Name, true, out tempLink)) {
                    // Same ID rule as for two parts: the resolved table ID, a "|" and the second
                    // part's name.
                    string newLinkID = tempLink.LinkID + "|" + tableLink.Name;
                    tableLink.LinkID = newLinkID;
                    tableLink.DestinationType = VEItemType.PL_SQL;
                    AddToDictionary(links, tableLink);

                    schemaLink.DestinationType = VEItemType.Table;
                    schemaLink.LinkID = tempLink.LinkID;
                    schemaLink.TypeOfLink = VELinkType.PL_Column_Reference;
                }
                else if (FindFromCurrentOrParentTableSources(currentTableSources, parentTableSources, schemaLink.Name, false, out tempLink)) {
                    string newLinkID = tempLink.LinkID + "|" + tableLink.Name;
                    tableLink.LinkID = newLinkID;
                    tableLink.DestinationType = VEItemType.PL_SQL;
                    AddToDictionary(links, tableLink);

                    schemaLink.DestinationType = VEItemType.Table;
                    schemaLink.LinkID = tempLink.LinkID;
                    schemaLink.TypeOfLink = VELinkType.PL_Column_Reference;
                }
                else if (TableMapper.FindFromTableAliasMaping(schemaLink.Name, out tempLink)) {
                    string newLinkID = tempLink.LinkID + "|" + tableLink.Name;
                    tableLink.LinkID = newLinkID;
                    tableLink.DestinationType = VEItemType.PL_SQL;
                    AddToDictionary(links, tableLink);

                    schemaLink.DestinationType = VEItemType.Table;
                    schemaLink.LinkID = tempLink.LinkID;
                    schemaLink.TypeOfLink = VELinkType.PL_Column_Reference;
                }
                else if (TableMapper.FindFromTableNameMapping(schemaLink.Name, out tempLink)) {
                    string newLinkID = tempLink.LinkID + "|" + tableLink.Name;
                    tableLink.LinkID = newLinkID;
                    tableLink.DestinationType = VEItemType.PL_SQL;
                    AddToDictionary(links, tableLink);

                    schemaLink.DestinationType = VEItemType.Table;
                    schemaLink.LinkID = tempLink.LinkID;
                    schemaLink.TypeOfLink = VELinkType.PL_Column_Reference;
                }
                else {
                    // The part after the second one is stored only on this unresolved path.
                    if (tableLink.Next != null) {
                        AddToDictionary(links, tableLink.Next);
                    }
                    AddToDictionary(links, tableLink);
                }

                AddToDictionary(links, schemaLink);
                return includedLinks;
            }
        }

        /// <summary>
        /// Searches the current sources before the parent ones and returns the TableLink of the
        /// first match. With checkAliasMapping true it compares aliases, otherwise table names,
        /// using PlSqlItemsFinder.IsSameIdentifier. Sources without an alias or name are skipped,
        /// and an empty linkName always fails.
        /// </summary>
        private bool FindFromCurrentOrParentTableSources(List<PlSqlTableLinkData> currentTableSources,
                List<PlSqlTableLinkData> parentTableSources, string linkName, Boolean checkAliasMapping, out VEPlSqlServerLink tempLink) {
            if (string.IsNullOrEmpty(linkName)) {
                tempLink = null;
                return false;
            }
            
            foreach (PlSqlTableLinkData tableLink in currentTableSources)
            {
                if (checkAliasMapping) {
                    if (string.IsNullOrEmpty(tableLink.Alias))
                        continue;

                    if (PlSqlItemsFinder.IsSameIdentifier(tableLink.Alias, linkName))
                    {
                        tempLink = tableLink.TableLink;
                        return true;
                    }
                }
                else
                {
                    if (string.IsNullOrEmpty(tableLink.Name))
                        continue;

                    if (PlSqlItemsFinder.IsSameIdentifier(tableLink.Name, linkName))
                    {
                        tempLink = tableLink.TableLink;
                        return true;
                    }
                }
            }
            foreach (PlSqlTableLinkData tableLink in parentTableSources) {
                if (checkAliasMapping) {
                    if (string.IsNullOrEmpty(tableLink.Alias))
                        continue;

                    if (PlSqlItemsFinder.IsSameIdentifier(tableLink.Alias, linkName))
                    {
                        tempLink = tableLink.TableLink;
                        return true;
                    }
                }
                else {
                    if (string.IsNullOrEmpty(tableLink.Name))
                        continue;

                    if (PlSqlItemsFinder.IsSameIdentifier(tableLink.Name, linkName))
                    {
                        tempLink = tableLink.TableLink;
                        return true;
                    }
                }
            }

            tempLink = null;
            return false;
        }

        /// <summary>
        /// Performs the same search as FindFromCurrentOrParentTableSources, but matches with
        /// String.Equals, an ordinal case-sensitive comparison, so EMP and emp do not match here.
        /// </summary>
        private bool FindFromCurrentOrParentTableSources2(List<PlSqlTableLinkData> currentTableSources,
                List<PlSqlTableLinkData> parentTableSources, string linkName, Boolean checkAliasMapping, out VEPlSqlServerLink tempLink) {
            if (string.IsNullOrEmpty(linkName))
            {
                tempLink = null;
                return false;
            }

            foreach (PlSqlTableLinkData tableLink in currentTableSources) {
                if (checkAliasMapping) {
                    if (string.IsNullOrEmpty(tableLink.Alias))
                        continue;

                    if (String.Equals(tableLink.Alias, linkName)) {
                        tempLink = tableLink.TableLink;
                        return true;
                    }
                }
                else {
                    if (string.IsNullOrEmpty(tableLink.Name))
                        continue;

                    if (String.Equals(tableLink.Name, linkName)) {
                        tempLink = tableLink.TableLink;
                        return true;
                    }
                }
            }
            foreach (PlSqlTableLinkData tableLink in parentTableSources) {
                if (checkAliasMapping) {
                    if (string.IsNullOrEmpty(tableLink.Alias))
                        continue;

                    if (String.Equals(tableLink.Alias, linkName)) {
                        tempLink = tableLink.TableLink;
                        return true;
                    }
                }
                else {
                    if (string.IsNullOrEmpty(tableLink.Name))
                        continue;

                    if (String.Equals(tableLink.Name, linkName)) {
                        tempLink = tableLink.TableLink;
                        return true;
                    }
                }
            }

            tempLink = null;
            return false;
        }

        /// <summary>
        /// Acts only on two-element lists; any other length does nothing. The first element is
        /// resolved through TableMapper and stored. The second element is walked to its final link,
        /// and when that link is *, the link before it is extended to the star before the second
        /// element is stored.
        /// </summary>
        private void ProcessMultiPartsColum(List<VEPlSqlServerLink> list,
                                            ref Dictionary<string, List<VEPlSqlServerLink>> links) {
            if (list.Count == 2) { // table.*
                VEPlSqlServerLink tableLink = list[0];
                VEPlSqlServerLink tempLink = null;
                if (TableMapper.FindFromTableAliasMaping(tableLink.Name, out tempLink)) {
                    tableLink.LinkID = tempLink.LinkID;
                    tableLink.TypeOfLink = VELinkType.PL_Column_Reference;
                }
                else if (TableMapper.FindFromTableNameMapping(tableLink.Name, out tempLink)) {
                    tableLink.LinkID = tempLink.LinkID;
                    tableLink.TypeOfLink = VELinkType.PL_Column_Reference;
                }

                 AddToDictionary(links, list[0]);

                VEPlSqlServerLink relation = list[1];
                VEPlSqlServerLink newRelation = GetLastLinkFromDependantLink(relation);

                // In case the last part is a *.
                if (newRelation.Name.IsStar()) {
                    VEPlSqlServerLink old = newRelation.Previous;
                    old.ExtendLinkTo(newRelation);
                }

                // Can't attact the link to the other link, as the link might be a table variable (col/Link is not yet available).
                AddToDictionary(links, relation);
            }
        }

        /// <summary>
        /// Has the same shape as the TableMapper-only overload but uses the four-step resolution
        /// order. The name looked up and retargeted belongs to the second element, while the first
        /// element is stored as it is. When the chain ends in *, the link before the star is marked
        /// Define if nothing matched, or given a Table destination otherwise. Lists of other
        /// lengths are ignored.
        /// </summary>
        private void ProcessMultiPartsColum(List<PlSqlTableLinkData> currentTableSources,
            List<PlSqlTableLinkData> parentTableSources,
            List<VEPlSqlServerLink> list,
            ref Dictionary<string, List<VEPlSqlServerLink>> links) {
            Boolean processed = false;

            if (list.Count == 2) { // table.*
                VEPlSqlServerLink tableLink = list[1];
                VEPlSqlServerLink tempLink = null;
                if (FindFromCurrentOrParentTableSources(currentTableSources, parentTableSources, tableLink.Name, true, out tempLink)) {
                    tableLink.LinkID = tempLink.LinkID;
                    tableLink.TypeOfLink = VELinkType.PL_Column_Reference;
                }
                else if (FindFromCurrentOrParentTableSources(currentTableSources, parentTableSources, tableLink.Name, false, out tempLink)) {
                    tableLink.LinkID = tempLink.LinkID;
                    tableLink.TypeOfLink = VELinkType.PL_Column_Reference;
                }
                else if (TableMapper.FindFromTableAliasMaping(tableLink.Name, out tempLink)) {
                    tableLink.LinkID = tempLink.LinkID;
                    tableLink.TypeOfLink = VELinkType.PL_Column_Reference;
                }
                else if (TableMapper.FindFromTableNameMapping(tableLink.Name, out tempLink)) {
                    tableLink.LinkID = tempLink.LinkID;
                    tableLink.TypeOfLink = VELinkType.PL_Column_Reference;
                } else processed = true;

                AddToDictionary(links, list[0]);

                VEPlSqlServerLink relation = list[1];
                VEPlSqlServerLink newRelation = GetLastLinkFromDependantLink(relation);

                // In case the last part is a *.
                if (newRelation.Name.IsStar()) {
                    VEPlSqlServerLink old = newRelation.Previous;
                    old.ExtendLinkTo(newRelation);

                    if (processed) SetLinkInfo(old, VELinkType.Define);
                    else old.DestinationType = VEItemType.Table;
                }

                // Can't attact the link to the other link, as the link might be a table variable (col/Link is not yet available).
                AddToDictionary(links, relation);
            }
        }
        #endregion  
            
        /// <summary>
        /// Turns each FROM item into a table source. Column expressions in the table list are
        /// appended to ColumnLinks and skipped here, for the column pass to handle. For a named
        /// table, the final link of its chain becomes the table link: it is typed Table, given
        /// DefaultTableLinkID.GenerateID(name) when it has no LinkID, recorded in
        /// AncestorTableLinks, and mapped in TableMapper by name and alias.
        /// </summary>
        private List<PlSqlTableLinkData> GenerateTablesLinks(VEPlSqlStatement sqlStatement) {
            List<PlSqlTableLinkData> storedTables = new List<PlSqlTableLinkData>();

            VEParserItemBase sourceItem = sqlStatement.Container ?? SourceItem;

            VEPlSqlTableLinksForAsterisk tableLinksForAsterisk = new VEPlSqlTableLinksForAsterisk();

            // Setting table source for each column link.
            foreach (PlSqlExpressionDetails tableLink in sqlStatement.TableLinks) {
                if (tableLink.IsColumnExpression) {
                    // This changes the statement itself, so the column pass that follows, and any
                    // later pass over the same statement, sees these expressions as column links.
                    sqlStatement.ColumnLinks.Add(tableLink);

                    continue;
                }
                
                VEPlSqlServerLink link = GetLastLinkFromDependantLink(tableLink.Links.LastOrDefault());
                if (link != null) {
                    link.DestinationType = VEItemType.Table;
                    if (String.IsNullOrEmpty(link.LinkID)) link.LinkID = DefaultTableLinkID.GenerateID(link.Name);

                    PlSqlTableLinkData tableSource = new PlSqlTableLinkData(tableLink.Links);
                    tableSource.AddTableLink(link.Name, tableLink.Alias, link);
                    AddToAncestorTableLink(tableSource);

                    // The mapping is what later lets a two-part reference such as e.col find this
                    // table through TableMapper, even from a later statement.
                    TableMapper.Map(link.Name, tableLink.Alias, link);

                    storedTables.Add(tableSource);
                }
                else {
                    // No links means the item is not a plain table name. With nested statements
                    // and no alias it is skipped; every other case, including an item with neither
                    // statements nor alias, becomes a derived table.
                    if (tableLink.Statements.Count > 0 && tableLink.Alias == null) {
                        // If the parenthesis are present but no alias, then the current expression is not a derived table, so no link needs to be created.
                        continue;
                    }

                    // derived table
                    string name = tableLink.Alias ?? DERIVED_TABLE;
                    // A synthesized link stands for the derived table, named after its alias or
                    // DERIVEDTABLE when there is none. Name and LinkID are the same, and it is
                    // mapped under that value as both name and alias, so qualifiers such as d.col
                    // can resolve to it.
                    VEPlSqlServerLink dummyLink = new VEPlSqlServerLink() {
                        Name = name,
                        DestinationType = VEItemType.Table,
                        LinkID = name,
                        Source = sourceItem,
                        SourceCodeExtractedId = sourceItem.SourceCodeExtractedId,
                    };

                    dummyLink.LinkLocationType = VELinkLocationType.SQL_From;

                    // Registered in the scope while its destination is Table, so its LinkInfo is
                    // left as it is.
                    AddAliasLinkToCurrentLinkScope(dummyLink);

                    // A position is known only from an alias; without one the link keeps the
                    // values set by its initializer.
                    if (tableLink.Alias != null) {
                        dummyLink.StartIndex = tableLink.AliasStartIndex;
                        dummyLink.EndIndex = tableLink.AliasEndIndex;
                        dummyLink.CharPositionInLine = tableLink.AliasCharPositionInLine;
                        dummyLink.LineNumber = tableLink.AliasLineNumber;
                    }

                    dummyLink.TypeOfLink = VELinkType.PL_Column_Reference;

                    PlSqlTableLinkData tableSource = new PlSqlTableLinkData(null);
                    tableSource.AddTableLink(name, name, dummyLink);
                    AddToAncestorTableLink(tableSource);

                    TableMapper.Map(dummyLink.Name, dummyLink.Name, dummyLink);

                    storedTables.Add(tableSource);
                }
            }
            
            AddPlSqlTableLinksForAsterisk(tableLinksForAsterisk);
           
            return storedTables;
        }

        /// <summary>
        /// Follows Next to the end of a dotted chain. Returns null for null input, and the link
        /// itself when it has no Next.
        /// </summary>
        private VEPlSqlServerLink GetLastLinkFromDependantLink(VEPlSqlServerLink Link) {
            if (Link == null) return null;
            if (Link.Next == null) return Link;
            return GetLastLinkFromDependantLink(Link.Next);
        }

        /// <summary>
        /// Stores only the final link of a Next chain; earlier links in the chain are not added.
        /// </summary>
        private void AddDependentLinksToDictionary(VEPlSqlServerLink Link, ref Dictionary<string, List<VEPlSqlServerLink>> links) {
            if (Link != null) {
                if (Link.Next == null) AddToDictionary(links, Link);
                else AddDependentLinksToDictionary(Link.Next, ref links);
            }
        }

        /// <summary>
        /// Groups without extra links, as for a star over a single table, are not registered.
        /// </summary>
        private void AddPlSqlTableLinksForAsterisk(VEPlSqlTableLinksForAsterisk tableLinksForAsterisk) {
            if (tableLinksForAsterisk.ExtraLinks.Count > 0) MyApplication.TableLinksForAsterisk.Add(tableLinksForAsterisk);
        }
        #endregion

        /// <summary>
        /// Only the ancestor list is cleared; TableMapper keeps its mappings.
        /// </summary>
        public void ResetAncestorTables() {
            AncestorTableLinks = null;
        }

        /// <summary>
        /// Creates the list on first use and skips a table link already present (compared with ==),
        /// so the same link seen again is not added twice.
        /// </summary>
        public void AddToAncestorTableLink(PlSqlTableLinkData table) {
            if (table != null) {
                if (AncestorTableLinks == null) AncestorTableLinks = new List<VEPlSqlServerLink>();
                if (!AncestorTableLinks.Exists(x => x == table.TableLink)) AncestorTableLinks.Add(table.TableLink);
            }
        }

        /// <summary>
        /// Marks the link as SQL, tags links with a PL_SQL destination as column alias references
        /// in their LinkInfo, and adds the link to MyApplication's current scope. Other
        /// destinations keep their LinkInfo as it is.
        /// </summary>
        public void AddAliasLinkToCurrentLinkScope(VEPlSqlServerLink dummyLink) {
            dummyLink.IsSqlLink = true;

            if (dummyLink.DestinationType == VEItemType.PL_SQL) {
                if (dummyLink.LinkInfo == null) dummyLink.LinkInfo = new LinkInfo() { TypeOfLink = VELinkType.PL_Column_Alias_Reference };
                else dummyLink.LinkInfo.TypeOfLink = VELinkType.PL_Column_Alias_Reference;
            }

            MyApplication.LinkScopeManager.AddLinkToCurrentScope(dummyLink);
        }

        public void SetSource(VEPlSqlStatement sqlStatement) {
            // Relies on the statement's Container alone; when it is null, nothing is assigned.
            SetSource(sqlStatement, null);
        }

        /// <summary>
        /// Assigns a source item to every link in the statement and in its nested statements. The
        /// statement's Container takes precedence over the given item, and nested statements apply
        /// the same rule, so a subquery with its own Container marks its subtree with that
        /// container. Does nothing when neither is available.
        /// </summary>
        public void SetSource(VEPlSqlStatement sqlStatement, VEParserItemBase sourceItem) {
            VEParserItemBase source = sqlStatement.Container ?? sourceItem;

            if (source == null) return;

            foreach (PlSqlExpressionDetails tableLink in sqlStatement.TableLinks) {
                SetSource(tableLink, source);
            }
            foreach (PlSqlExpressionDetails columnLink in sqlStatement.ColumnLinks) {
                SetSource(columnLink, source);
            }
        }

        /// <summary>
        /// Covers the expression's links, its type link, and, recursively, its nested statements.
        /// </summary>
        private void SetSource(PlSqlExpressionDetails columnLink, VEParserItemBase sourceItem) {
            foreach (VEPlSqlServerLink Link in columnLink.Links) {
                SetLinkSource(Link, sourceItem);
            }

            if (columnLink.ExpressionTypeLink != null) {
                SetLinkSource(columnLink.ExpressionTypeLink, sourceItem);
            }

            foreach (VEPlSqlStatement sqlStatement1 in columnLink.Statements) {
                SetSource(sqlStatement1, sourceItem);
            }
        }

        /// <summary>
        /// Links that already have a Source keep it, so the first assignment wins, including any
        /// made when the link was created during generation.
        /// </summary>
        private void SetLinkSource(VESqlServerLink link, VEParserItemBase sourceItem) {
            if (link.Source != null) return;

            link.Source = sourceItem;
            link.SourceCodeExtractedId = sourceItem.SourceCodeExtractedId;
        }
    }
}
