/*
 * Turns a parsed VESqlStatement into table links and column links, filling two dictionaries that
 * callers pass by reference and that build up across nested statements. GenerateNested calls
 * Generate on a statement, then recurses into subqueries of its table expressions with the
 * parent's scope, and into subqueries of its column expressions with a scope that adds this
 * statement's tables. Generate first resolves the FROM sources and records their names and aliases
 * in the shared TableMapper, then sorts each column expression by how many name parts it has.
 * TableMapper lives as long as the generator, so names mapped while handling one statement can
 * still resolve qualifiers in statements handled later. SetSource stamps a source item on every
 * link of a statement tree.
 */
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserV2.Model;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Talmerex.VisualExpert.ParserManagerV2
{
    public class VESqlServerLinksGenerator
    {
        /// <summary>
        /// Name given to a FROM source that has neither name parts nor an alias.
        /// </summary>
        private const string DERIVED_TABLE = "DERIVEDTABLE";

        public string DefaultTableLinkID { get; set; }
        public TableAliasMapper TableMapper { get; set; }
        public VEParserItemBase SourceItem { get; set; }
        
        /// <summary>
        /// derivedTableLinkID is the prefix for the LinkID of each table link that has none;
        /// defaultSource is used when a statement has no Container.
        /// </summary>
        public VESqlServerLinksGenerator(string derivedTableLinkID, VEParserItemBase defaultSource)
        {
            DefaultTableLinkID = derivedTableLinkID;
            TableMapper = new TableAliasMapper();
            SourceItem = defaultSource;
        }

        public List<VESqlServerLink> GenerateTest(VESqlStatement sqlStatement)
        {
            List<VESqlServerLink> links = new List<VESqlServerLink>();
            List<TableLinkData> tableSources = GenerateTablesLinks(sqlStatement);
            System.Console.WriteLine(sqlStatement.ToString());
            return links;
        }

        public void GenerateNested(VESqlStatement sqlStatement, List<TableLinkData> parenttableSources, ref Dictionary<string, List<VESqlServerColumnLink>> columnLinks, ref Dictionary<string, List<VESqlServerLink>> links)
        {
            // Must run before the loops below: it copies column-flagged table expressions into
            // ColumnLinks, so the second loop visits their subqueries too.
            List<TableLinkData> tableSources = Generate(sqlStatement, parenttableSources, ref columnLinks, ref links);

            foreach (var exp in sqlStatement.TableLinks)
            {
                if (exp.IsColumnExpression)
                {
                    continue;
                }
                foreach (var stmt in exp.Statements)
                {
                    // A subquery in FROM is resolved against the outer scope only, not against the
                    // sibling tables of this statement.
                    GenerateNested(stmt, parenttableSources, ref columnLinks, ref links);
                }
            }

            foreach (var exp in sqlStatement.ColumnLinks)
            {
                foreach (var stmt in exp.Statements)
                {
                    // A subquery inside a column expression sees this statement's tables followed
                    // by all outer ones, the combined scope that Generate returns.
                    GenerateNested(stmt, tableSources, ref columnLinks, ref links);
                }
            }
        }

        /// <summary>
        /// Returns this statement's own table sources followed by the parent ones. Column links are
        /// resolved against both before the table links are stored, and a table's links are added
        /// to links only after its columns.
        /// </summary>
        public List<TableLinkData> Generate(VESqlStatement sqlStatement, List<TableLinkData> parenttableSources, ref Dictionary<string, List<VESqlServerColumnLink>> columnLinks, ref Dictionary<string, List<VESqlServerLink>> links)
        {
            List<TableLinkData> tableLinks = GenerateTablesLinks(sqlStatement);
            List<TableLinkData> tablesInScope = new List<TableLinkData>(tableLinks);
            tablesInScope.AddRange(parenttableSources);
            List<VESqlServerColumnLink> stmtColumnLinks = GenerateColumnsLinks(sqlStatement, tableLinks, parenttableSources, ref links);
            // Column links with no candidate tables go into links; the others are filed under each
            // candidate table's id.
            AddToColumnLinks(columnLinks, stmtColumnLinks, ref links);
            AddToLinks(ref links, tableLinks);
            return tablesInScope;
        }

        /// <summary>
        /// A source from an expression with name parts adds every link of that expression, e.g.
        /// both dbo and Orders; a derived source, whose TableLinks is null, adds its one built
        /// link.
        /// </summary>
        private void AddToLinks(ref Dictionary<string, List<VESqlServerLink>> links, List<TableLinkData> stmtTableLinks)
        {
            foreach (var tableLink in stmtTableLinks)
            {
                if (tableLink.TableLinks != null)
                {
                    AddToDictionary(links, tableLink.TableLinks);
                }
                else
                {
                    AddToDictionary(links, tableLink.TableLink);
                }
            }
        }

        /// <summary>
        /// Groups links by LinkID, setting it to Name when empty. Duplicates are kept, so one id
        /// can map to several links; LinkID or Name must be non-null to serve as the key.
        /// </summary>
        private void AddToDictionary(Dictionary<string, List<VESqlServerLink>> links, VESqlServerLink link)
        {
            List<VESqlServerLink> link_list = null;
            if (string.IsNullOrEmpty(link.LinkID))
                link.LinkID = link.Name;
            if (!links.TryGetValue(link.LinkID, out link_list))
            {
                link_list = new List<VESqlServerLink>();
                links.Add(link.LinkID, link_list);
            }
            link_list.Add(link);
        }

        private void AddToDictionary(Dictionary<string, List<VESqlServerLink>> links, List<VESqlServerLink> list)
        {
            foreach (var link in list)
            {
                AddToDictionary(links, link);
            }
        }

        private void AddToColumnLinks(Dictionary<string, List<VESqlServerColumnLink>> columnLinks, List<VESqlServerColumnLink> stmtColumnLinks, ref Dictionary<string, List<VESqlServerLink>> links)
        {
            foreach (var columnLink in stmtColumnLinks)
            {                
                AddToDictionary(columnLinks, columnLink, ref links);                
            }
        }

        /// <summary>
        /// A column with no candidate tables is stored as a plain link under its own id. Otherwise
        /// it is filed once per candidate table, under an id from ParserExtensions.GenerateID built
        /// from the table id and the column name, so an unqualified column in a two-table FROM
        /// lands in two lists.
        /// </summary>
        private void AddToDictionary(Dictionary<string, List<VESqlServerColumnLink>> columnLinks, VESqlServerColumnLink link, ref Dictionary<string, List<VESqlServerLink>> links)
        {
            if (link.Tables.Count == 0)
            {
                AddToDictionary(links, link.Link);
                return;
            }
            foreach (var currentColumn in link.Tables)
            {                
                string sourceTableLinkId = ParserExtensions.GenerateID(currentColumn, link.Link.Name);
                List<VESqlServerColumnLink> link_list = null;
                if (!columnLinks.TryGetValue(sourceTableLinkId, out link_list))
                {
                    link_list = new List<VESqlServerColumnLink>();
                    columnLinks.Add(sourceTableLinkId, link_list);
                }
                link_list.Add(link);
            }
        }

        /// <summary>
        /// Only one-part names, and aliases, produce VESqlServerColumnLink entries; qualified names
        /// go straight into links.
        /// </summary>
        private List<VESqlServerColumnLink> GenerateColumnsLinks(VESqlStatement sqlStatement, List<TableLinkData> currentTableSources, List<TableLinkData> parentTableSources, ref Dictionary<string, List<VESqlServerLink>> links)
        {
            // Generate list of tables used.
            List<VESqlServerColumnLink> columns = new List<VESqlServerColumnLink>();
            // The statement's Container takes precedence over the generator's default source.
            VEParserItemBase defaultSourceItem = sqlStatement.Container ?? SourceItem;
            foreach (var columnLink in sqlStatement.ColumnLinks)
            {
                VESqlServerLink currentLink = null;
                var links_number = columnLink.Links.Count;
                switch (links_number)
                {
                    // With no name parts, only the alias, if there is one, becomes a column.
                    case 0:
                        {
                            if (columnLink.Alias != null)
                            {
                                CreateAliasDummyLink(currentTableSources, parentTableSources, columns, columnLink, defaultSourceItem);
                            }
                            break;
                        }
                    case 1:
                        {
                            currentLink = columnLink.Links[0];
                            // The alias is recorded first, with the link's own source when it has
                            // one.
                            if (columnLink.Alias != null)
                                CreateAliasDummyLink(currentTableSources, parentTableSources, columns, columnLink, currentLink.Source ?? defaultSourceItem);

                            // A link that already has a Destination counts as resolved and is not
                            // bound to any table.
                            if (currentLink.Destination != null)
                                break;
                            // A bare star is expanded into one link per table in scope.
                            if (currentLink.Name.IsStar())
                                ProcessSinglePartColumnStar(currentLink, currentTableSources, parentTableSources, ref links);
                            else
                            {
                                // Current tables come before parent ones in the candidate list.
                                var sources = new List<TableLinkData>(currentTableSources);
                                sources.AddRange(parentTableSources);
                                var vesqlLink = ProcessSinglePartColum(currentLink, sources);
                                if (vesqlLink != null)
                                    columns.Add(vesqlLink);
                            }
                            break;
                        }
                    case 2:
                        //* For subquery alias determination - the 2nd part need to be matched with the alias from the table sources
                        ProcessTwoPartsColum(columnLink.Links, ref links);
                        break;
                    default:
                        // Three or more parts, e.g. db.dbo.Orders.
                        ProcessMultiPartsColum(columnLink.Links, ref links);
                        break;
                }
            }
            return columns;
        }

        /// <summary>
        /// Builds a column link named after the alias, placed at the alias's own text span, and
        /// binds it to every table in scope; with no tables in scope nothing is added. sourceItem
        /// must be non-null, since its SourceCodeExtractedId is read.
        /// </summary>
        private void CreateAliasDummyLink(List<TableLinkData> currentTableSources, List<TableLinkData> parentTableSources, List<VESqlServerColumnLink> columns, ExpressionDetails columnLink, VEParserItemBase sourceItem)
        {            
            VESqlServerLink aliasLink = new VESqlServerLink()
            {
                Name = columnLink.Alias,
                DestinationType = VEItemType.Column,
                LinkID = columnLink.Alias,
                Source = sourceItem,
                SourceCodeExtractedId = sourceItem.SourceCodeExtractedId
            };
            aliasLink.StartIndex = columnLink.AliasStartIndex;
            aliasLink.EndIndex = columnLink.AliasEndIndex;
            aliasLink.CharPositionInLine = columnLink.AliasCharPositionInLine;
            aliasLink.LineNumber = columnLink.AliasLineNumber;

            var sources = new List<TableLinkData>(currentTableSources);
            sources.AddRange(parentTableSources);
            if (sources.Count > 0)
            {
                var vesqlLink = ProcessSinglePartColum(aliasLink, sources);
                if (vesqlLink != null)
                    columns.Add(vesqlLink);
            }
        }

        /// <summary>
        /// Adds every part but the last to links. A trailing star is not added itself; instead the
        /// part before it is extended to it, e.g. a.b.* adds a and b, then extends b to the star.
        /// The default case only reaches here with three or more parts, so index last_index_1 - 1
        /// exists.
        /// </summary>
        private void ProcessMultiPartsColum(List<VESqlServerLink> list, ref Dictionary<string, List<VESqlServerLink>> links)
        {
            int last_index_1 = list.Count - 1;
            //Take all links except the last one
            for (int index = 0; index < last_index_1; index++)
            {
                AddToDictionary(links, list[index]);
            }
            var last = list.Last();
            if (last.Name.IsStar())
            {
                VESqlServerLink previous_2 = list[last_index_1 - 1];
                previous_2.ExtendLinkTo(last);
            }
            else
            {
                AddToDictionary(links, last);
            }
        }

        /// <summary>
        /// Resolves the qualifier first by alias, then by table name, both case-insensitively.
        /// Example: FROM Orders o mapped to link id X, then o.Id gives the column LinkID X|Id and
        /// type Column, and o gets X. If the qualifier resolves to nothing, both parts keep their
        /// own ids.
        /// </summary>
        private void ProcessTwoPartsColum(List<VESqlServerLink> list, ref Dictionary<string, List<VESqlServerLink>> links)
        {
            List<VESqlServerColumnLink> columns = new List<VESqlServerColumnLink>();
            VESqlServerLink firstPart = list[0];
            VESqlServerLink secondPart = list[1];
            // For o.*, the qualifier takes the mapped table's id only when o is a known alias
            // (table names are not checked here) and is extended to the star; the star itself is
            // not added.
            if (secondPart.Name.IsStar())
            {
                VESqlServerLink value = null;
                if (TableMapper.TableAliasMapping.TryGetValue(firstPart.Name, out value))
                {
                    firstPart.LinkID = value.LinkID;
                }
                firstPart.ExtendLinkTo(secondPart);
                
                AddToDictionary(links, firstPart);
            }
            else
            {
                VESqlServerLink exist_table_link = null;
                //This part is to handle when it is not a star
                if (TableMapper.TableAliasMapping.TryGetValue(firstPart.Name, out exist_table_link)) //try get table with same alias then create the link ID with it
                {
                    string linkId = $"{exist_table_link.LinkID}|{secondPart.Name}";
                    //* For subquery alias determination - start
                    secondPart.LinkID = linkId;
                    secondPart.DestinationType = VEItemType.Column;
                    AddToDictionary(links, secondPart);
                    firstPart.LinkID = exist_table_link.LinkID;                    
                    //* For subquery alias determination - end
                }
                else if (TableMapper.TableNameMapping.TryGetValue(firstPart.Name, out exist_table_link))//try get table with same table name then create the link ID with it
                {
                    string linkId = $"{exist_table_link.LinkID}|{secondPart.Name}";
                    //* For subquery alias determination - start
                    secondPart.LinkID = linkId;
                    secondPart.DestinationType = VEItemType.Column;
                    AddToDictionary(links, secondPart);
                    firstPart.LinkID = exist_table_link.LinkID;                    
                    //* For subquery alias determination - end
                }
                else
                {
                    AddToDictionary(links, secondPart);
                }
                // In every case without a star, the qualifier is added after the column.
                AddToDictionary(links, firstPart);
            }
        }

        /// <summary>
        /// Returns null for an empty name. A link with destination type TS_SQL_Select, or an empty
        /// scope, gives a column link with no tables, which AddToDictionary later stores as a plain
        /// link. Otherwise every table in scope becomes a candidate, because this method matches an
        /// unqualified name against no particular table.
        /// </summary>
        private VESqlServerColumnLink ProcessSinglePartColum(VESqlServerLink columnLink, List<TableLinkData> tableSources)
        {
            if (string.IsNullOrEmpty(columnLink.Name))
                return null;

            if (string.IsNullOrEmpty(columnLink.LinkID))
                columnLink.LinkID = columnLink.Name;
            if (columnLink.DestinationType == VEItemType.TS_SQL_Select)
            {
                VESqlServerColumnLink col = new VESqlServerColumnLink(columnLink);
                return col;
            }
            var tableFirst = tableSources.FirstOrDefault();
            if (tableFirst == null)
            {
                // We didn't find the correct table or subquery or derived table
                // Due to FROM is not in the same part of SELECT
                VESqlServerColumnLink col = new VESqlServerColumnLink(columnLink);
                return col;
            }

            VESqlServerColumnLink column = new VESqlServerColumnLink(columnLink);            
            foreach (var item in tableSources)
            {
                column.Tables.Add(item.TableLink.LinkID);
            }
            return column;          
        }

        /// <summary>
        /// Expands a bare star into one new link per distinct table id, compared after
        /// lower-casing, e.g. ids T1 and t1 yield one link. Parent tables are used only when the
        /// statement has no tables of its own.
        /// </summary>
        private void ProcessSinglePartColumnStar(VESqlServerLink columnLink, List<TableLinkData> currentTableSources, List<TableLinkData> parentTableSources, ref Dictionary<string, List<VESqlServerLink>> links)
        {
            List<string> addedTable = new List<string>();
            foreach (var currentTable in currentTableSources)
            {
                if (addedTable.Contains(currentTable.TableLink.LinkID.ToLower()))
                {                    
                    continue;
                }
                addedTable.Add(currentTable.TableLink.LinkID.ToLower());
                VESqlServerLink newColumn = VESqlServerLink.New(currentTable.TableLink, columnLink);
                AddToDictionary(links, newColumn);
            }
            if (currentTableSources.Count == 0)
            {
                addedTable = new List<string>();
                foreach (var currentTable in parentTableSources)
                {
                    if (addedTable.Contains(currentTable.TableLink.LinkID.ToLower()))
                    {
                        continue;
                    }
                    addedTable.Add(currentTable.TableLink.LinkID.ToLower());
                    VESqlServerLink newColumn = VESqlServerLink.New(currentTable.TableLink, columnLink);
                    AddToDictionary(links, newColumn);
                }
            }
        }

        /// <summary>
        /// Builds one TableLinkData per FROM expression. An expression with name parts uses its
        /// last part as the table, e.g. dbo.Orders gives Orders, which is mapped under both name
        /// and alias. One with no parts gets a built link named after its alias, or DERIVEDTABLE,
        /// which is mapped by name only.
        /// </summary>
        private List<TableLinkData> GenerateTablesLinks(VESqlStatement sqlStatement)
        {
            // Generate list of tables used.
            List<TableLinkData> tables = new List<TableLinkData>();
            VEParserItemBase defaultSourceItem = sqlStatement.Container ?? SourceItem;
            foreach (var item in sqlStatement.TableLinks)
            {
                if (item.IsColumnExpression)
                {
                    // The expression also stays in TableLinks, and GenerateNested's first loop
                    // skips it for that reason.
                    sqlStatement.ColumnLinks.Add(item);
                    continue;
                }
                VESqlServerLink tableLink = item.Links.LastOrDefault();
                if (tableLink != null)
                {
                    tableLink.DestinationType = VEItemType.Table;
                    if (string.IsNullOrEmpty(tableLink.LinkID))
                        tableLink.LinkID = ParserExtensions.GenerateID(DefaultTableLinkID, tableLink.Name);
                    TableLinkData linkData = new TableLinkData(item.Links);
                    linkData.AddTableLink(tableLink.Name, item.Alias, tableLink);
                    TableMapper.Map(tableLink.Name, item.Alias, tableLink);
                    tables.Add(linkData);
                    continue;
                }
                // Without an alias, every such source shares the name DERIVEDTABLE, and
                // TableMapper keeps only the first link mapped under it.
                string sourceName = item.Alias ?? DERIVED_TABLE;
                VESqlServerLink link = new VESqlServerLink()
                {
                    Name = sourceName,
                    DestinationType = VEItemType.Table,
                    LinkID = ParserExtensions.GenerateID(DefaultTableLinkID, sourceName),
                    Source = defaultSourceItem,
                    SourceCodeExtractedId = defaultSourceItem.SourceCodeExtractedId
                };
                link.LinkLocationType = VELinkLocationType.SQL_From;
                // The position is copied only when there is an alias; otherwise the link keeps its
                // default positions.
                if(item.Alias != null)
                {
                    link.StartIndex = item.AliasStartIndex;
                    link.EndIndex = item.AliasEndIndex;
                    link.CharPositionInLine = item.AliasCharPositionInLine;
                    link.LineNumber = item.AliasLineNumber;
                }
                TableLinkData tableData = new TableLinkData(null);
                tableData.AddTableLink(sourceName, null, link);                
                TableMapper.MapTableName(link.Name, link);
                tables.Add(tableData);
            }
            return tables;
        }

        /// <summary>
        /// With a null source item, the statement's Container must be set, or nothing is stamped.
        /// </summary>
        public void SetSource(VESqlStatement sqlStatement)
        {
            SetSource(sqlStatement, null);
        }

        /// <summary>
        /// Stamps the source on every link, including expression type links, and recurses into
        /// nested statements. A nested statement with its own Container uses that instead, because
        /// the recursive call checks Container again.
        /// </summary>
        public void SetSource(VESqlStatement sqlStatement, VEParserItemBase sourceItem)
        {
            var defaultSourceItem = sqlStatement.Container ?? sourceItem;
            if (defaultSourceItem == null)
                return;
            foreach (var item in sqlStatement.TableLinks)
            {
                SetSource(item, defaultSourceItem);
            }
            foreach (var item in sqlStatement.ColumnLinks)
            {
                SetSource(item, defaultSourceItem);
            }
        }

        private void SetSource(ExpressionDetails columnLink, VEParserItemBase sourceItem)
        {
            foreach (VESqlServerLink link in columnLink.Links)
            {
                SetLinkSource(link, sourceItem);
            }
            if (columnLink.ExpressionTypeLink != null)
            {
                SetLinkSource(columnLink.ExpressionTypeLink, sourceItem);
            }
            foreach (var stmt in columnLink.Statements)
            {
                SetSource(stmt, sourceItem);
            }
        }

        private void SetLinkSource(VESqlServerLink link, VEParserItemBase sourceItem)
        {
            link.Source = sourceItem;
            link.SourceCodeExtractedId = sourceItem.SourceCodeExtractedId;
        }
    }

    /// <summary>
    /// Case-insensitive lookup from table names and aliases to their links. The first mapping for a
    /// key wins and later ones are ignored, e.g. two FROM entries named Orders both resolve to the
    /// first one's link.
    /// </summary>
    public class TableAliasMapper
    {
        public Dictionary<string, VESqlServerLink> TableNameMapping { get; set; }
        public Dictionary<string, VESqlServerLink> TableAliasMapping { get; set; }

        public TableAliasMapper()
        {
            TableAliasMapping = new Dictionary<string, VESqlServerLink>(System.StringComparer.OrdinalIgnoreCase);
            TableNameMapping = new Dictionary<string, VESqlServerLink>(System.StringComparer.OrdinalIgnoreCase);
        }

        public void Map(string tableName, string tableAlias, VESqlServerLink link)
        {
            if (!TableNameMapping.ContainsKey(tableName))
                TableNameMapping.Add(tableName, link);
            // Null or empty aliases are not recorded.
            if (!string.IsNullOrEmpty(tableAlias))
                if (!TableAliasMapping.ContainsKey(tableAlias))
                    TableAliasMapping.Add(tableAlias, link);
        }

        public void MapTableName(string tableName, VESqlServerLink link)
        {
            if (!TableNameMapping.ContainsKey(tableName))
                TableNameMapping.Add(tableName, link);
        }
    }
}
