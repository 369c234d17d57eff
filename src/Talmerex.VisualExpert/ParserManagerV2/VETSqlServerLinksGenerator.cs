/*
 * Turns parsed T-SQL statements into links and files them into two dictionaries that the caller
 * passes by reference: plain links keyed by LinkID, and column links keyed by a table LinkID
 * combined with a column name. Each statement is handled in two steps. First its table sources are
 * mapped by name and alias into TableMapper, and then its select columns are resolved against
 * those mappings. GenerateNested repeats this for the sub-statements found in table links and
 * column links. TableMapper and AncestorTableLinks belong to the generator instance, so names
 * mapped while handling one statement stay visible to every later statement it handles.
 */
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserV2;
using Talmerex.VisualExpert.ParserV2.Model;
using System;
using System.Collections.Generic;
using System.Linq;
namespace Talmerex.VisualExpert.ParserManagerV2
{
    public class VETSqlServerLinksGenerator
	{
		#region Public Methods

		/// <summary>
		/// Passed to GenerateID, together with the table name, to build the LinkID of a table link
		/// that has none.
		/// </summary>
		public string DefaultTableLinkID { get; set; }
		/// <summary>
		/// Created in the constructor and never cleared in this class, so aliases from earlier
		/// statements still match in later ones.
		/// </summary>
		public TSqlTableAliasMapper TableMapper { get; set; }
		/// <summary>
		/// Gives the Source and SourceCodeExtractedId of the alias links built here for SELECT
		/// column aliases.
		/// </summary>
		public VEParserItemBase SourceItem { get; set; }
		public TSqlServerMainApplication MyApplication { get; set; }
		/// <summary>
		/// Collects each distinct table link met by GenerateTablesLinks until ResetAncestorTables
		/// sets it back to null.
		/// </summary>
		public List<VETSqlServerLink> AncestorTableLinks { get; set; }
		private const string DERIVED_TABLE = "DERIVEDTABLE";
		public VETSqlServerLinksGenerator(string derivedTableLinkID, VEParserItemBase defaultSource, TSqlServerMainApplication currentMyApplication)
			: base(){
			DefaultTableLinkID = derivedTableLinkID;
			TableMapper = new TSqlTableAliasMapper();
			SourceItem = defaultSource;
			MyApplication = currentMyApplication;
		}
		/// <summary>
		/// Maps the statement's tables into TableMapper, writes the statement to the console and
		/// returns a new, empty list.
		/// </summary>
		public List<VETSqlServerLink> GenerateTest(VETSqlStatement sqlStatement)
		{
			var errors = new List<VETSqlServerLink>();
			var statementTableSources = GenerateTablesLinks(sqlStatement);
			Console.WriteLine(sqlStatement.ToString()) ;
			return errors;
		}

		/// <summary>
		/// Generate all the VETSqlServerLink corresponding to a one sql statement
		/// </summary>
		/// <param name="sqlStatement">SQL Statement to analyze</param>
		/// <param name="parenttableSources"> Parent statements tables existiing in the current sqlstatement </param>
		/// <param name="columnLinks">Stores dependend VESqlServerLink that need columns for their resolution</param>
		public void GenerateNested(VETSqlStatement sqlStatement, List<TSqlTableLinkData> parenttableSources, 
				ref Dictionary<string, List<VETSqlServerColumnLink>> columnLinks, ref Dictionary<string, List<VETSqlServerLink>> links)
		{
			// Runs first, so this statement's tables are already in TableMapper when any
			// sub-statement resolves its aliases.
			var statementTableSources = Generate(sqlStatement, parenttableSources, ref columnLinks, ref links);

			// Sub-statements inside table sources receive the sources given by the caller, not
			// this statement's own tables.
			foreach (var tableLink in sqlStatement.TableLinks)
			{
				// GenerateTablesLinks has already appended these entries to ColumnLinks, so the
				// loop below handles them.
				if (tableLink.IsColumnExpression)
					continue;
				foreach (var statement in tableLink.Statements)
				{
					if (statement.IsSqlStatement)
						GenerateNested(statement, parenttableSources, ref columnLinks, ref links);
				}
			}

			// Sub-statements inside columns receive statementTableSources, which holds this
			// statement's tables followed by the parent tables, so names in them can resolve to
			// outer tables.
			foreach (var columnLink in sqlStatement.ColumnLinks)
			{
				if (columnLink == null)
					continue;
				foreach (var statement in columnLink.Statements)
				{
					// An ORDER BY name that is an alias of this SELECT's list names that output column,
					// no column of the tables: it is marked as the alias is, and so filed nowhere.
					foreach (var name in statement.ColumnLinks.Where(c => c != null && c.Links.Count == 1).Select(c => c.Links[0]))
						if (name.Next == null && name.LinkLocationType == VELinkLocationType.SQL_OrderBy &&
							sqlStatement.ColumnLinks.Any(a => a != null && string.Equals(a.Alias, name.Name, StringComparison.OrdinalIgnoreCase)))
							AddAliasLinkToCurrentLinkScope(name);
					if (statement.IsSqlStatement)
						GenerateNested(statement, statementTableSources, ref columnLinks, ref links);
				}
			}
		}

		/// <summary>
        /// Generate array of tablelink and array of link for one sql statement
        /// </summary>
		public List<TSqlTableLinkData> Generate(VETSqlStatement sqlStatement, List<TSqlTableLinkData> parenttableSources, ref Dictionary<string, List<VETSqlServerColumnLink>> columnLinks, ref Dictionary<string, List<VETSqlServerLink>> links)
		{
			// Must come before column resolution, which reads both TableMapper and the returned
			// sources.
			var stmtTableSources = GenerateTablesLinks(sqlStatement);

			// The statement's own tables come first and the parent tables after them; this
			// combined list is what nested column sub-statements receive.
			var tableSources = new List<TSqlTableLinkData>(stmtTableSources);
			tableSources.AddRange(parenttableSources);

			var stmtColumnLinks = GenerateColumnsLinks(sqlStatement, stmtTableSources, parenttableSources, ref links);
			// Column links are filed before table links, and both calls write into the same links
			// dictionary.
			AddToColumnLinks(columnLinks, stmtColumnLinks, links);
			AddToLinks(links, stmtTableSources);

			return tableSources;
		}

		/// <summary>
		/// For each table source, files the whole parsed chain when TableLinks is set, and
		/// otherwise only the final table link.
		/// </summary>
		private void AddToLinks(Dictionary<string, List<VETSqlServerLink>> links, List<TSqlTableLinkData> stmtTableSources)
		{
			foreach (var item in stmtTableSources)
			{
				if (item.TableLinks != null)
				{
					AddToDictionary(links, item.TableLinks);
				}
				else
				{
					AddToDictionary(links, item.TableLink);
				}
			}
		}

		/// <summary>
		/// Groups links by LinkID. An empty LinkID is first set to the link's name, and that value
		/// is written back into the link even when the link is Virtual. Example: two non-Virtual
		/// links that both have LinkID X end up as one list of two entries under key X.
		/// </summary>
		private void AddToDictionary(Dictionary<string, List<VETSqlServerLink>> links, VETSqlServerLink link)
		{
			List<VETSqlServerLink> links2 = null;
			if (string.IsNullOrEmpty(link.LinkID))
				link.LinkID = link.Name;
			if (!links.TryGetValue(link.LinkID, out links2))
			{
				links2 = new List<VETSqlServerLink>();
				// A Virtual link gets a list that is never stored, so no key is created for it and
				// the link is not added.
				if ( link.TypeOfLink != VELinkType.Virtual)
					links.Add(link.LinkID, links2);
			}
			if (link.TypeOfLink != VELinkType.Virtual)
				links2.Add(link);
		}

		private void AddToDictionary(Dictionary<string, List<VETSqlServerLink>> links, List<VETSqlServerLink> list)
		{
			foreach (var item in list)
			{
				AddToDictionary(links, item);
			}
		}

		private void AddToColumnLinks(Dictionary<string, List<VETSqlServerColumnLink>> columnLinks, List<VETSqlServerColumnLink> stmtColumnLinks, 
			Dictionary<string, List<VETSqlServerLink>> links)
		{
			foreach (var item in stmtColumnLinks)
			{
				AddToDictionary(columnLinks, item, links);
			}
		}

		/// <summary>
		/// Files a column link either as a plain link or once for each candidate table.
		/// </summary>
		private void AddToDictionary(Dictionary<string, List<VETSqlServerColumnLink>> columnLinks, VETSqlServerColumnLink link, Dictionary<string, List<VETSqlServerLink>> links)
		{
			// An alias only names an output column of the SELECT: it is no column of the tables in
			// scope, so it is filed nowhere (a column's own alias, "qty AS q", records qty alone).
			if (IsAliasLink(link.Link))
				return;
			// A link with no candidate tables, an overriding link, or a simple column with no
			// qualifier is filed under its own LinkID instead of per table.
			if (link.Tables.Count == 0 ||
				  link.Link.TypeOfLink == VELinkType.SingleColumnOverrided ||
				  link.Link.Previous == null && link.Link.TypeOfLink == VELinkType.SimpleColumn)
			{
				AddToDictionary(links, link.Link);
			}
			else
			{
				// The key is the table LinkID combined with the column name by GenerateID. An
				// unqualified column with two tables in scope is therefore filed under both
				// tables' keys.
				foreach (var linkID in link.Tables)
				{
					var key = linkID.GenerateID(link.Link.Name);
					List<VETSqlServerColumnLink> links2 = null;
					if (!columnLinks.TryGetValue(key, out links2))
					{
						// Both checks skip Virtual links, so links2 is never used while it is
						// still null.
						if (link.Link.TypeOfLink != VELinkType.Virtual)
						{
							links2 = new List<VETSqlServerColumnLink>();
							columnLinks.Add(key, links2);
						}
					}
					if (link.Link.TypeOfLink != VELinkType.Virtual)
						links2.Add(link);
				}
			}
		}

		/// <summary>
		/// Resolves each select column by the number of parts in its chain: one part (a star, an
		/// alias, a table name or a plain column), two parts (qualifier.column) or more. References
		/// that resolve to a table go straight into links. One-part columns that still need a table
		/// come back as VETSqlServerColumnLink objects for AddToColumnLinks.
		/// </summary>
		private List<VETSqlServerColumnLink> GenerateColumnsLinks(VETSqlStatement sqlStatement, List<TSqlTableLinkData> currentTableSources, List<TSqlTableLinkData> parentTableSources, ref Dictionary<string, List<VETSqlServerLink>> links)
		{
			var stmtColumnLinks = new List<VETSqlServerColumnLink>();
			var tableLinksForAsterisk = new VETSqlTableLinksForAsterisk();

			foreach (var columnLink in sqlStatement.ColumnLinks)
			{
				if (columnLink == null)
					continue;

                if (columnLink.Links.Count > 0)
                {
                    // Follows Next from the last entry to the end of the chain; counting Previous
                    // steps from that end gives the number of parts. Example: for a.b.c the end is
                    // c, and it has two Previous steps.
                    var mainLink = GetLastLinkFromDependantLink(columnLink.Links.LastOrDefault());
                    if (mainLink.Previous == null)
                    {
                        // A bare * with no qualifier expands over the tables in scope.
                        if (mainLink.Name.IsStar())
                        {
                            ProcessSinglePartColumnStar(mainLink, currentTableSources, parentTableSources, ref links);
                        }
						else
						{
							// An unresolved expression with an alias gives an alias link under the
							// alias name, with the original Destination and the alias position.
							if (mainLink.TypeOfLink == VELinkType.Virtual && !string.IsNullOrEmpty(columnLink.Alias))
							{
								// The expression's LinkInfo is copied here, but
								// AddAliasLinkToCurrentLinkScope replaces it right away with the
								// alias marker. As a result, AddToDictionary later skips this
								// link.
								var overridedLink = new VETSqlServerLink()
								{
									LinkInfo = mainLink.LinkInfo,
									Name = columnLink.Alias,
									DestinationType = VEItemType.TS_Alias_Table,
									LinkID = columnLink.Alias,
									Source = this.SourceItem,
									SourceCodeExtractedId = this.SourceItem.SourceCodeExtractedId
								};

								AddAliasLinkToCurrentLinkScope(overridedLink);
								overridedLink.StartIndex = columnLink.AliasStartIndex;
								overridedLink.EndIndex = columnLink.AliasEndIndex;
								overridedLink.CharPositionInLine = columnLink.AliasCharPositionInLine;
								overridedLink.LineNumber = columnLink.AliasLineNumber;
								overridedLink.TypeOfLink = VELinkType.SingleColumn;

								// The alias keeps the expression's Destination, while the name and
								// position come from the alias.
								overridedLink.Destination = mainLink.Destination;

								var list = new List<TSqlTableLinkData>(currentTableSources);
								list.AddRange(parentTableSources);

                                // When there are no table sources at all, the alias link is not
                                // returned.
                                if (list.Count > 0)
                                    stmtColumnLinks.Add(ProcessSinglePartColum(overridedLink, list));
							}
							else
							{
								var link = mainLink;

								// Find matching alias link
								VETSqlServerLink destinationLink = null;
								// A one-part name equal to a mapped alias, or failing that to a
								// mapped table name, counts as a table reference and takes that
								// table's LinkID. The alias lookup runs first, so an alias wins
								// over a table with the same name.
								if (TableMapper.FindAliasTarget(link.Name, link.Source, out destinationLink))
								{
									link.LinkID = destinationLink.LinkID;

									link.TypeOfLink = VELinkType.TS_TableOrView_Reference;
									AddToDictionary(links, mainLink);
								}
								else if (TableMapper.TableNameMapping.TryGetValue(link.Name, out destinationLink))
								{
									link.LinkID = destinationLink.LinkID;
									link.TypeOfLink = VELinkType.TS_TableOrView_Reference;
									AddToDictionary(links, mainLink);
								}
								else
								{
									// Otherwise the name is a column whose table is unknown, and
									// every table in scope, current and then parent, becomes a
									// candidate.
									var list = new List<TSqlTableLinkData>(currentTableSources);
									list.AddRange(parentTableSources);
									var column = ProcessSinglePartColum(mainLink, list);
									if (column != null)
										stmtColumnLinks.Add(column);
								}
							}
						}
                    }
                    else if (mainLink.Previous.Previous == null)
                    {
                        // Two parts, such as T1.qty: the qualifier is resolved through
                        // TableMapper.
                        ProcessTwoPartsColum(columnLink.Links, ref links);
                    }
                    else
                    {
                        ProcessMultiPartsColum(columnLink.Links, ref links);
                    }
                }
                else if (columnLink.Links.Count == 0)
                {
                    // An expression with neither parsed links nor an alias produces nothing.
                    if (columnLink.Alias == null)
                        continue;
                    var link = new VETSqlServerLink()
                    {
                        Name = columnLink.Alias,
                        DestinationType = VEItemType.TS_Alias_Table,
                        LinkID = columnLink.Alias,
                        Source = this.SourceItem,
                        SourceCodeExtractedId = this.SourceItem.SourceCodeExtractedId
                    };

					// Enregistre le lien en tant que source de colonne de SELECT
					AddAliasLinkToCurrentLinkScope(link);

                    link.StartIndex = columnLink.AliasStartIndex;
                    link.EndIndex = columnLink.AliasEndIndex;
                    link.CharPositionInLine = columnLink.AliasCharPositionInLine;
                    link.LineNumber = columnLink.AliasLineNumber;
                    link.TypeOfLink = VELinkType.SingleColumn;

                    // Without ExpressionTypeLink the alias link keeps its default Destination.
                    if (columnLink.ExpressionTypeLink != null)
                        link.Destination = columnLink.ExpressionTypeLink.Destination;

                    var list = new List<TSqlTableLinkData>(currentTableSources);
                    list.AddRange(parentTableSources);
                    if (list.Count > 0)
                        stmtColumnLinks.Add(ProcessSinglePartColum(link, list));
                }
			}

			AddTSqlTableLinksForAsterisk(tableLinksForAsterisk);

			return stmtColumnLinks;
		}

		/// <summary>
		/// True for links marked by AddAliasLinkToCurrentLinkScope, whose LinkInfo carries
		/// OverridedItem.
		/// </summary>
		private bool IsAliasLink(VETSqlServerLink columnLink)
		{
			return columnLink.LinkInfo != null && columnLink.LinkInfo.TypeOfLink == VELinkType.OverridedItem;
		}

        /// <summary>
        /// Expands a bare * over distinct table LinkIDs, compared in lower case. The first table
        /// reuses the star link itself, and each further table gets a link from
        /// VETSqlServerLink.New. Example: sources with LinkIDs X, Y and x give the star link for X
        /// and one extra link for Y.
        /// </summary>
        private void ProcessSinglePartColumnStar(VETSqlServerLink columnLink, List<TSqlTableLinkData> currentTableSources, List<TSqlTableLinkData> parentTableSources, ref Dictionary<string, List<VETSqlServerLink>> links)
        {
            var list = new List<string>();
            // Counts distinct tables only, because a skipped duplicate reaches continue before
            // i++.
            var i = 1;
            var tableLinksForAsterisk = new VETSqlTableLinksForAsterisk();

            foreach (var tableLink in currentTableSources)
            {
                if (list.Contains(tableLink.TableLink.LinkID.ToLower()))
                    continue;
                list.Add(tableLink.TableLink.LinkID.ToLower());

                if (i == 1)
                {
					// The first link is the direct column
					var asteriskLink = columnLink;
					asteriskLink.SourceCodeExtractedId = tableLink.TableLink.SourceCodeExtractedId;
					asteriskLink.LinkID = tableLink.TableLink.LinkID;
					asteriskLink.DestinationType = tableLink.TableLink.DestinationType;
					asteriskLink.TypeOfLink = tableLink.TableLink.TypeOfLink;
					asteriskLink.Name = tableLink.TableLink.Name;
                    AddToDictionary(links, asteriskLink);
                }
                else
                {
                    // Other links are extra
                    var link = VETSqlServerLink.New(tableLink.TableLink, columnLink);
                    AddToDictionary(links, link);
                    tableLinksForAsterisk.BaseLink = columnLink;
                    tableLinksForAsterisk.ExtraLinks.Add(link);
                }
					
				
                i++;
            }

            // Parent tables are used only when the statement has no tables of its own.
            if (currentTableSources.Count == 0)
            {
                var j = 1;
                list = new List<string>();
                foreach (var tableLink in parentTableSources)
                {
                    if (list.Contains(tableLink.TableLink.LinkID.ToLower()))
                        continue;
                    list.Add(tableLink.TableLink.LinkID.ToLower());

                    if (j == 1)
                    {
						// The first link is the direct column
						var parentLink = columnLink;
						parentLink.SourceCodeExtractedId = tableLink.TableLink.SourceCodeExtractedId;
						parentLink.LinkID = tableLink.TableLink.LinkID;
						parentLink.DestinationType = tableLink.TableLink.DestinationType;
						parentLink.TypeOfLink = tableLink.TableLink.TypeOfLink;
						parentLink.Name = tableLink.TableLink.Name;
                        AddToDictionary(links,  parentLink);
                    }
                    else
                    {
                        // Other links are extra
                        var parentLink = VETSqlServerLink.New(tableLink.TableLink, columnLink);
                        AddToDictionary(links, parentLink);
                        tableLinksForAsterisk.BaseLink = columnLink;
                        tableLinksForAsterisk.ExtraLinks.Add(parentLink);
                    }
                    j++;
                }
            }
            AddTSqlTableLinksForAsterisk(tableLinksForAsterisk);
        }

        /// <summary>
        /// Wraps a one-part column, setting its LinkID to its name when empty; it returns null for
        /// an empty name. Literals and variable references get no candidate tables. Any other
        /// column lists the LinkID of every source in list order, duplicates kept, and no sources
        /// means no candidates.
        /// </summary>
        private VETSqlServerColumnLink ProcessSinglePartColum(VETSqlServerLink columnLink, List<TSqlTableLinkData> tableSources)
        {
            if (string.IsNullOrEmpty(columnLink.Name))
                return null;
            if (string.IsNullOrEmpty(columnLink.LinkID))
                columnLink.LinkID = columnLink.Name;

            if (columnLink.DestinationType == VEItemType.Literal || columnLink.TypeOfLink == VELinkType.TS_Variable_Reference)
            {
                var column = new VETSqlServerColumnLink(columnLink);
                return column;
            }
            var tableData = tableSources.FirstOrDefault();
            if (tableData == null)
            {
                var column = new VETSqlServerColumnLink(columnLink);
                return column;
            }
            else
            {
                var column = new VETSqlServerColumnLink(columnLink);

                foreach (var table in tableSources)
                {
                    column.Tables.Add(table.TableLink.LinkID);
                }

                return column;
            }
        }

        /// <summary>
        /// Expects list[0] to be the qualifier and list[1] the column. For q.*, the qualifier takes
        /// its alias target's LinkID and is extended to the star. Otherwise, a resolved qualifier
        /// re-keys the column as "tableLinkID|column": alias T1 for a table with LinkID X turns
        /// T1.qty into X|qty.
        /// </summary>
        private void ProcessTwoPartsColum(List<VETSqlServerLink> list, ref Dictionary<string, List<VETSqlServerLink>> links)
        {
            var columnLinks = new List<VETSqlServerColumnLink>();
            var firsLink = list[0];
            var secondLink = list[1];

            if (secondLink.Name.IsStar())
            {
                VETSqlServerLink destinationLink = null;

                // Find matching alias link
                if (TableMapper.FindAliasTarget(firsLink.Name, firsLink.Source, out destinationLink))
                {
                    firsLink.LinkID = destinationLink.LinkID;

                }
                firsLink.ExtendLinkTo(secondLink);
                AddToDictionary(links, firsLink);
            }
            else
            {
                VETSqlServerLink destinationLink = null;

                // Find matching alias link
                if (TableMapper.FindAliasTarget(firsLink.Name, firsLink.Source, out destinationLink))
                {
                    var linkID = destinationLink.LinkID + "|" + secondLink.Name;
                    // Override previous link
                    secondLink.LinkID = linkID;
                    secondLink.DestinationType = VEItemType.TS_Alias_Table;
                    // Add missing link
                    AddToDictionary(links, secondLink);

                    firsLink.LinkID = destinationLink.LinkID;
                    firsLink.TypeOfLink = VELinkType.TS_TableOrView_Reference;
                }
                else if (TableMapper.TableNameMapping.TryGetValue(firsLink.Name, out destinationLink))
                {
                    var linkID = destinationLink.LinkID + "|" + secondLink.Name;
                    // Override previous link
                    secondLink.LinkID = linkID;
                    secondLink.DestinationType = VEItemType.TS_Alias_Table;
                    // Add missing link
                    AddToDictionary(links, secondLink);

                    firsLink.LinkID = destinationLink.LinkID;
                    firsLink.TypeOfLink = VELinkType.TS_TableOrView_Reference;
                }
                else
                {
                    // An unresolved qualifier leaves the column under its existing LinkID.
                    AddToDictionary(links, secondLink);
                }

                // The qualifier is filed in every branch, after the column.
                AddToDictionary(links, firsLink);
            }
        }

        /// <summary>
        /// Does anything only when the list holds exactly two entries. It picks the entry that
        /// stands for the table: one already typed as a table/view reference or OverridedItem, else
        /// an unresolved first entry, else the last table-like part found by walking the chain.
        /// </summary>
        private void ProcessMultiPartsColum(List<VETSqlServerLink> list, ref Dictionary<string, List<VETSqlServerLink>> links)
        {
            if (list.Count == 2)
            {
                var link = list.FirstOrDefault(x => x.TypeOfLink == VELinkType.TS_TableOrView_Reference || x.TypeOfLink == VELinkType.OverridedItem);
                if (link == null)
                {
                    if (list[0].DestinationType == VEItemType.NotResolved)
                    {
                        link = list[0];
                    }
                    else
                    {
                        var firsLink = list[0];

                        // Each part is typed from its destination, re-keyed from the key of its
                        // previous part, and filed. Example: parts with LinkIDs a, b and c become
                        // a, a|b and a|b|c, because each previous part is updated before the next
                        // one.
                        for (var previous = firsLink; previous != null; previous = previous.Next)
                        {
                            switch ( previous.DestinationType)
                            {
                                case VEItemType.Package:
                                    previous.TypeOfLink = VELinkType.TS_Package_Reference;
                                    break;
                                case VEItemType.Function:
                                    previous.TypeOfLink = VELinkType.TS_Function_Reference;
                                    break;
                                case VEItemType.View:
                                    previous.TypeOfLink = VELinkType.TS_TableOrView_Reference;
                                    break;
                            }
                            if (previous.DestinationType == VEItemType.Table || previous.TypeOfLink == VELinkType.TS_TableOrView_Reference|| previous.TypeOfLink == VELinkType.OverridedItem)
                            {
                                link = previous;
                            }
                            if (previous.Previous != null )
                            {
                                previous.LinkID = previous.Previous.LinkID + "|" + previous.LinkID;
                            }
                            AddToDictionary(links, previous);
                        }
                        // With no table part along the chain, the first part is taken as the
                        // table or alias, as for an unresolved first part.
                        if (link == null)
                            link = firsLink;
                    }
                }

                // Find matching alias link
                VETSqlServerLink destinationLink = null;

                // Alias first, then table name, as for one-part columns.
                if (TableMapper.FindAliasTarget(link.Name, link.Source, out destinationLink))
                {
                    link.LinkID = destinationLink.LinkID;
                    link.TypeOfLink = VELinkType.TS_TableOrView_Reference;
                }
                else if (TableMapper.TableNameMapping.TryGetValue(link.Name, out destinationLink))
                {
                    link.LinkID = destinationLink.LinkID;
                    link.TypeOfLink = VELinkType.TS_TableOrView_Reference;
                }

                AddToDictionary(links, list[0]);
                var next = link.Next;
                // A trailing * in the rest of the chain is extended from the part before it.
                var last = GetLastLinkFromDependantLink(next);
                if (last.Name.IsStar())
                {
                    var parent = last.Previous;
                    parent.ExtendLinkTo(last);
                }
                AddToDictionary(links, next);
            }
        }

        #endregion Public Methods
        #region Private Methods
        /// <summary>
        /// For every non-expression table link, marks the end of its chain as a Table and gives it
        /// a default LinkID when empty. It then records the link in AncestorTableLinks and
        /// TableMapper and returns one TSqlTableLinkData per source.
        /// </summary>
        private List<TSqlTableLinkData> GenerateTablesLinks(VETSqlStatement sqlStatement)
        {
            var statementTableSources = new List<TSqlTableLinkData>();
            var tableLinksForAsterisk = new VETSqlTableLinksForAsterisk();

            // Associate alias to tables
            foreach (var columnLink in sqlStatement.TableLinks)
            {
				// Appending here means that GenerateColumnsLinks, which runs afterwards, treats
				// these entries as columns.
				if ( columnLink.IsColumnExpression ) 
				{
					sqlStatement.ColumnLinks.Add(columnLink);
				}
                else
				{
	               var mainLink = GetLastLinkFromDependantLink(columnLink.Links.LastOrDefault());

					// A table link whose Links list is empty gives null here and is skipped.
					if ( mainLink != null)
					{
					mainLink.DestinationType = VEItemType.Table;
					if (string.IsNullOrEmpty(mainLink.LinkID))
						mainLink.LinkID = DefaultTableLinkID.GenerateID(mainLink.Name);

					var tablesLinkData = new TSqlTableLinkData(columnLink.Links);
					tablesLinkData.AddTableLink(mainLink.Name, columnLink.Alias, mainLink);
					AddToAncestorTableLink(tablesLinkData);

					// Map keeps the first link for each table name and one link per alias and
					// source.
					TableMapper.Map(mainLink.Name, columnLink.Alias, mainLink);

					statementTableSources.Add(tablesLinkData);
					}
                }
            }

            AddTSqlTableLinksForAsterisk(tableLinksForAsterisk);

            return statementTableSources;
        }

        /// <summary>
        /// Follows Next recursively to the end of the chain; a null link gives null.
        /// </summary>
        private VETSqlServerLink GetLastLinkFromDependantLink(
            VETSqlServerLink Link)
        {
            if (Link == null)
                return null;
            if (Link.Next == null)
                return Link;
            return GetLastLinkFromDependantLink(Link.Next);
        }

        /// <summary>
        /// Files only the final link of the chain that starts at Link.
        /// </summary>
        private void AddDependentLinksToDictionary(VETSqlServerLink Link, ref Dictionary<string, List<VETSqlServerLink>> links)
        {
            if (Link != null)
            {
                if (Link.Next == null)
                    AddToDictionary(links, Link);
                else
                    AddDependentLinksToDictionary(Link.Next, ref links);
            }
        }

        #endregion Private Methods

        private void AddTSqlTableLinksForAsterisk(VETSqlTableLinksForAsterisk tableLinksForAsterisk)
        {
        }

        /// <summary>
        /// After this, the next AddToAncestorTableLink call starts a new list.
        /// </summary>
        public void ResetAncestorTables()
        {
            this.AncestorTableLinks = null;            
        }

        /// <summary>
        /// Adds the table's final link once, compared by reference, and ignores a null table.
        /// </summary>
        public void AddToAncestorTableLink(TSqlTableLinkData table)
        {
            if (table != null)
            {
                if (this.AncestorTableLinks == null)
                    this.AncestorTableLinks = new List<VETSqlServerLink>();
                if (!this.AncestorTableLinks.Exists(x => x == table.TableLink))
                    this.AncestorTableLinks.Add(table.TableLink);
            }
        }

		// T-SQL keeps no link scope: the link is marked as an alias (IsAliasLink), as the PL/SQL
		// generator marks its aliases.
		public void AddAliasLinkToCurrentLinkScope(VETSqlServerLink dummyLink)
		{
			// Replacing LinkInfo drops whatever LinkInfo the link held before, such as the
			// expression's LinkInfo copied at the alias-link creation.
			dummyLink.LinkInfo = new LinkInfo() { TypeOfLink = VELinkType.OverridedItem };
		}
    }
}
