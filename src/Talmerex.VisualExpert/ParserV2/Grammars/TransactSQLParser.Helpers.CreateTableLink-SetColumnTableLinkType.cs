/*
 * Turns parsed T-SQL object names into chains of typed dependency links and registers them on the
 * current statement and query output. Each table, column and reference helper first calls
 * CreateLinks on an ANTLR rule result. It then walks the chain backward through Previous, marking
 * each part as instance, database, schema, table or column and building pipe-joined composite ids.
 * Alias handling reuses the id of the aliased FROM table. Constraint helpers find columns among
 * the children of the current scope and write OnDelete/OnUpDate and F_PACK_RECEIVED attributes,
 * where a value of 7032 is never replaced by 7033.
 */
namespace Talmerex.VisualExpert.ParserV2.Grammars {
	using System;
	using Antlr.Runtime;
	using System.Collections.Generic;
	using System.Linq;
	using Talmerex.VisualExpert.Common.Model;
	using Talmerex.VisualExpert.ParserManagerV2;
	using Talmerex.VisualExpert.ParserV2.Model;

	public partial class TransactSQLParser : BaseParser {

        /// <summary>
        /// Builds and types the link chain for a table reference, then registers it both in
        /// Statement.TableLinks and in QueryOutput's tables. The full chain is returned so the
        /// caller can pass it on, for example to UpdatePreviousFromAsAlias.
        /// </summary>
        private List<VETSqlServerLink> CreateTableLink( TSqlStatementReturnValue subQueryOutput, ParserRuleReturnScope<IToken> dbobj )
        {
        	TSqlTableReturnValue table = new TSqlTableReturnValue();
        	List<VETSqlServerLink> links =  CreateLinks(dbobj);
        	// SetTableLinkType must run before the expression is built, because it rewrites the
        	// LinkID values that the stored links carry.
        	SetTableLinkType(links.LastOrDefault());
        	VETSqlServerLink link = GetLastLinkFromDependantLink(links.LastOrDefault());
        	// When the last name is "*", SetTableLinkType marked its Previous link instead, so
        	// this line also marks the last link itself as TableRef.
        	link.TypeOfLink = VELinkType.TS_TableOrView_Reference;
        	VETSqlExpressionDetails exp = new VETSqlExpressionDetails();
        	exp.ExpressionTypeLink = link;
        	exp.Links.AddRange(links);
        	table.TSqlTableExpressionDetail = exp;
        	// Once added here, the expression can be found by later alias lookups in TableLinks,
        	// either by ExpressionTypeLink or by Alias.
        	subQueryOutput.Statement.TableLinks.Add(exp);
        	List<TSqlTableReturnValue> tableList = new List<TSqlTableReturnValue>();
        	tableList.Add(table);
        	subQueryOutput.QueryOutput.AddTables(tableList);

		    return links;
        }

	    /// <summary>
	    /// Only single-part names qualify, such as o in "from Orders as o"; a qualified name has
	    /// more than one link and is left as it is.
	    /// </summary>
	    private void UpdatePreviousFromAsAlias( TSqlStatementReturnValue subQueryOutput, List<VETSqlServerLink> links )
        {
        	//Dans le cas select * from table as Alias
        	//* est l'alias
        	if(links!= null && links.Count == 1)
        	{
        		VETSqlServerLink tableAliasLink = GetLastLinkFromDependantLink(links.LastOrDefault());
        		if (tableAliasLink != null)
        		{
        			//Get the table in FROM with alias table
        			VETSqlExpressionDetails exp = subQueryOutput.Statement.TableLinks.Find(x => x.ExpressionTypeLink == tableAliasLink); 
        			//Get the from table
        			VETSqlExpressionDetails fromExp = subQueryOutput.Statement.TableLinks.Find(x=> x.Alias == tableAliasLink.Name);
        			// Both lookups must succeed: the alias expression must already be in
        			// TableLinks, and some FROM entry must have an Alias equal to the link's name.
        			// Otherwise the link keeps its own id.
        			if (fromExp != null && exp != null && fromExp.ExpressionTypeLink != null) 
        			{
        				// Copying the id gives the alias reference the real table's composite id,
        				// so o resolves to the same id as Orders, for example "dbo|Orders".
        				tableAliasLink.LinkID = fromExp.ExpressionTypeLink.LinkID;
        			}
        		}
        	}
        }

        /// <summary>
        /// Builds and types links the same way as CreateTableLink, but adds the expression only to
        /// Statement.TableLinks; it does not go into QueryOutput's tables and no
        /// TSqlTableReturnValue holds it.
        /// </summary>
        private List<VETSqlServerLink> CreateTableAliasLink( TSqlStatementReturnValue subQueryOutput, ParserRuleReturnScope<IToken> dbobj )
        {
        	TSqlTableReturnValue table = new TSqlTableReturnValue ();
        	List<VETSqlServerLink> links = CreateLinks(dbobj);
        	SetTableLinkType(links.LastOrDefault());
        	VETSqlServerLink link = GetLastLinkFromDependantLink(links.LastOrDefault());
        	link.TypeOfLink = VELinkType.TS_TableOrView_Reference;
        	VETSqlExpressionDetails exp = new VETSqlExpressionDetails();
        	exp.ExpressionTypeLink = link;
        	exp.Links.AddRange(links);
        	subQueryOutput.Statement.TableLinks.Add(exp);

		    return links;
        }

		
		/// <summary>
		/// Marks the link returned by GetLastLinkFromDependantLink as a call to a
		/// SqlServerFunction; the qualifying parts before it keep whatever types they already had.
		/// </summary>
		private void SetFunctionLinkType(VETSqlServerLink link)
		{
			VETSqlServerLink FctLink = GetLastLinkFromDependantLink(link);
			FctLink.TypeOfLink = VELinkType.TS_Function_Reference;
			FctLink.DestinationType = VEItemType.TS_Function;
		}
		
		/// <summary>
		/// Types each qualifier of the table part and prefixes ids with "|". Take
		/// server.db.schema.table with part ids a, b, c, d, where each Next is the following part:
		/// the ids become a|b, a|b|c and a|b|c|d. db.schema.table gives b|c and b|c|d, schema.table
		/// gives c|d, and a bare table keeps its id.
		/// </summary>
		private void SetTableLinkType(VETSqlServerLink link)
		{
			VETSqlServerLink TableLink = GetLastLinkFromDependantLink(link);
			if(TableLink.Name == "*") //Dans le cas select * from MyTable u1
				TableLink = TableLink.Previous;
			
			// After stepping back from "*", the "*" link itself is neither typed nor given a new
			// id here; callers set its type afterwards.
			TableLink.TypeOfLink = VELinkType.TS_TableOrView_Reference;
			TableLink.DestinationType = VEItemType.Table;
			
			VETSqlServerLink DatasLink = TableLink.Previous;
			if (DatasLink != null) 
			{
				DatasLink.TypeOfLink = VELinkType.TS_Schema_Reference;
				DatasLink.DestinationType = VEItemType.Schema;
				
				VETSqlServerLink InstanceLink = DatasLink.Previous;
				if (InstanceLink != null) 
				{
					InstanceLink.TypeOfLink = VELinkType.TS_Database_Reference;
					InstanceLink.DestinationType = VEItemType.Database;
					
					VETSqlServerLink ServerLink = InstanceLink.Previous;
					if (ServerLink != null) 
					{
						ServerLink.TypeOfLink = VELinkType.TS_Server_Reference;
						ServerLink.DestinationType = VEItemType.TS_Server;
						
						// Each id joins the prefix already computed with the following part's id,
						// and that part's id is read before the next line overwrites it.
						// Reordering these three assignments would change the results.
						InstanceLink.LinkID = ServerLink.LinkID + "|" + ServerLink.Next.LinkID;
						DatasLink.LinkID = InstanceLink.LinkID + "|" + InstanceLink.Next.LinkID;
						TableLink.LinkID = DatasLink.LinkID + "|" + TableLink.LinkID;
					}
					else
					{
						DatasLink.LinkID = InstanceLink.LinkID + "|" + DatasLink.LinkID;
						TableLink.LinkID = DatasLink.LinkID + "|" + TableLink.LinkID;
					}
				}
				else
				{
					TableLink.LinkID = DatasLink.LinkID + "|" + TableLink.LinkID;
				}
			}
		}
		
		/// <summary>
		/// Same walk as SetTableLinkType, one level deeper with the column as the last part. For
		/// db.schema.table.col with ids b, c, d, e the ids become b|c, b|c|d and b|c|d|e; table.col
		/// with ids d, e gives d|e.
		/// </summary>
		private void SetColumnLinkType(VETSqlServerLink link)
		{
			VETSqlServerLink ColLink = GetLastLinkFromDependantLink(link);
			ColLink.TypeOfLink = VELinkType.TS_Column_Reference;
			ColLink.DestinationType = VEItemType.TS_Column;
			VETSqlServerLink TableLink = ColLink.Previous;
			// An unqualified column has no Previous, so it keeps its own id and is only marked as
			// a column.
			if(TableLink != null)
			{
				TableLink.TypeOfLink = VELinkType.TS_TableOrView_Reference;
				TableLink.DestinationType = VEItemType.Table;

				VETSqlServerLink DatasLink = TableLink.Previous;
				if(DatasLink != null)
				{
					DatasLink.TypeOfLink = VELinkType.TS_Schema_Reference;
					DatasLink.DestinationType = VEItemType.Schema;
					
					VETSqlServerLink InstanceLink = DatasLink.Previous;
					if(InstanceLink != null)
					{
						InstanceLink.TypeOfLink = VELinkType.TS_Database_Reference;
						InstanceLink.DestinationType = VEItemType.Database;
						
						VETSqlServerLink ServerLink = InstanceLink.Previous;
						if(ServerLink != null)
						{
							ServerLink.TypeOfLink = VELinkType.TS_Server_Reference;
							ServerLink.DestinationType = VEItemType.TS_Server;
							
							InstanceLink.LinkID = ServerLink.LinkID + "|" + ServerLink.Next.LinkID;
							DatasLink.LinkID = InstanceLink.LinkID + "|" + InstanceLink.Next.LinkID;
							// DatasLink.Next is the table part itself, and its old id is read here
							// before being replaced.
							TableLink.LinkID = DatasLink.LinkID + "|" + DatasLink.Next.LinkID;
							ColLink.LinkID = TableLink.LinkID + "|" + ColLink.LinkID;
						}
						else
						{
							DatasLink.LinkID = InstanceLink.LinkID + "|" + DatasLink.LinkID;
							TableLink.LinkID = DatasLink.LinkID + "|" + DatasLink.Next.LinkID;
							ColLink.LinkID = TableLink.LinkID + "|" + ColLink.LinkID;
						}
					}
					else
					{
						TableLink.LinkID = DatasLink.LinkID + "|" + DatasLink.Next.LinkID;
						ColLink.LinkID = TableLink.LinkID + "|" + ColLink.LinkID;
					}
				}
				else
				{
					ColLink.LinkID = TableLink.LinkID + "|" + ColLink.LinkID;
				}
			}
		}
		
        /// <summary>
        /// Works the same way as CreateTableLink, here for the table named by a REFERENCES clause.
        /// </summary>
        private List<VETSqlServerLink> CreateReferenceTableLink( TSqlStatementReturnValue subQueryOutput, ParserRuleReturnScope<IToken> refTable )
        {
        	TSqlTableReturnValue table = new TSqlTableReturnValue ();
          
        	List<VETSqlServerLink> links = CreateLinks(refTable);
        	SetTableLinkType(links.LastOrDefault());
        	
        	VETSqlServerLink link = GetLastLinkFromDependantLink(links.LastOrDefault());
        	link.TypeOfLink = VELinkType.TS_TableOrView_Reference;
        	
        	VETSqlExpressionDetails exp = new VETSqlExpressionDetails();
        	exp.ExpressionTypeLink = link;
        	exp.Links.AddRange(links);
        	
        	table.TSqlTableExpressionDetail = exp;
        	subQueryOutput.Statement.TableLinks.Add(exp);
        	List<TSqlTableReturnValue> tableList = new List<TSqlTableReturnValue>();
        	tableList.Add(table);
        	subQueryOutput.QueryOutput.AddTables(tableList);

		    return links;
        }

		
		/// <summary>
		/// Sets OnDelete when isOnDelete is true and OnUpDate otherwise. An existing attribute is
		/// updated in place, so a constraint never holds two of the same kind; a null constraint is
		/// ignored.
		/// </summary>
		private void SetOnRefAttribute(string onRefAttributeValue, VEParserItemBase constraintItem, bool isOnDelete = false)
		{
			VEAttributeType onAttribute = (isOnDelete) ? VEAttributeType.TS_FOREIGN_KEY_ON_DELETE: VEAttributeType.TS_FOREIGN_KEY_ON_UPDATE;
			if (constraintItem != null) 
			{
				VEParserAttributeBase attributeBase = constraintItem.Attributes.Where(x => x.AttributeType == onAttribute).FirstOrDefault();
				if (attributeBase != null)
				{
					attributeBase.Value = onRefAttributeValue;
				}
				else
				{
					constraintItem.SetAttribute(onAttribute, onRefAttributeValue);
				}
			}
		}
        

		/// <summary>
		/// For each constraint column, moves its links into a local list and adds a PreFetchedRow
		/// link owned by source for each one. It then matches the column in the current table,
		/// resolves those PreFetchedRow links onto it and passes everything to
		/// AddLinksToCollection.
		/// </summary>
		private void CreateReferenceColumnLink( TSqlStatementReturnValue queryOutput, List<TSqlColumnReturnValue> columns, VEParserItemBase source, List<VESqlServerItem> constraintColumns )
        {
        	foreach(TSqlColumnReturnValue column in columns)
        	{
        		List<VETSqlServerLink> links = new List<VETSqlServerLink>();
        		
        		//Links list for create table parsing.
        		///DO NOT use it to add links at ColumnLinks since the links list is dependend of the links at column list.
        		foreach(VETSqlServerLink columnLink in column.TSqlColumnExpressionDetail.Links)
        		{
        			links.Add(columnLink);
			
					// This link, made by VETSqlServerLink.New, is the one resolved to the table
					// column below; the original is left unresolved, and both go into the list in
					// pairs.
					VETSqlServerLink newLink = VETSqlServerLink.New(columnLink);
					newLink.TypeOfLink = VELinkType.PreFetchedRow;
					newLink.Source = source;
					if(newLink != null) links.Add(newLink);
        		}
        		// Clearing moves ownership: the column's expression no longer holds these links,
        		// so they are added only once, through AddLinksToCollection.
        		column.TSqlColumnExpressionDetail.Links.Clear();

        		//Get the scope table colums
        		VEParserItemBase platformItem = GetCurrentScope();
        		// While a column definition is the current scope, its parent is searched instead,
        		// so an inline constraint sees its sibling columns.
        		if (platformItem.Type == VEItemType.TS_Column) 
        		{
        			VEParserItemBase parent = (VEParserItemBase) GetCurrentScope();
        			if (parent is VESqlServerItem) 
        			{
						parent = ((VESqlServerItem) GetCurrentScope()).Parent;
					}
        			
        			platformItem = parent;
				}
        		//Get all scope columns
        		foreach(KeyValuePair<string, VEParserItemBase> platform in platformItem.Children)
        		{
        			//format constraint column name as table column name
					string columnName = column.Column.Name.Replace("[", string.Empty).Replace("]", string.Empty).Replace("\"", string.Empty).Replace("\"", string.Empty);
        			// Names are compared with ==, so matching is case-sensitive once brackets and
        			// double quotes are removed; "[OrderId]" matches a column named OrderId but
        			// not orderid.
        			if (columnName == platform.Value.Name) 
        			{
        				if (!constraintColumns.Contains(platform.Value))
        					constraintColumns.Add(platform.Value as VESqlServerItem);
        				
						// Only the PreFetchedRow links with the same name are resolved and
						// registered on the table column.
						var platFormLinks = links.Where(x => x.Name == columnName && x.TypeOfLink == VELinkType.PreFetchedRow);
						foreach (var platformLink in platFormLinks) 
						{
        					platformLink.Destination = platform.Value;
        					platformLink.IsResolved = true;
        					platform.Value.Links.Add(platformLink);
						}
        				
        				// An existing 7032 is kept; any other value, or a missing attribute,
        				// becomes 7033.
        				VEParserAttributeBase attributeBase = platform.Value.Attributes.Where(x => x.AttributeType == (VEAttributeType)F_PACK_RECEIVED).FirstOrDefault();
        				if (attributeBase != null)
        				{
        					if(attributeBase.Value == 7032.ToString())
        					{
        						attributeBase.Value = 7032.ToString();
        					}
        					else attributeBase.Value = 7033.ToString();
        				}
        				else
        				{
        					platform.Value.SetAttribute((VEAttributeType)F_PACK_RECEIVED, 7033.ToString());
        				}
        				//column was found stop scope columns iteration
        				break;
        			}	
        		}
        		// Runs for every column, matched or not, so unmatched columns still add their
        		// links.
        		AddLinksToCollection(links);
        	}
        }

		/// <summary>
		/// Builds the ColRef link for one referenced column plus a SqlDBInstRef link made from it,
		/// each in its own expression. Both go to Statement.ColumnLinks and QueryOutput's columns,
		/// and the current table's column with that name gets its F_PACK_RECEIVED value as in the
		/// list overload.
		/// </summary>
		private List<VETSqlServerLink> CreateReferenceColumnLink( TSqlStatementReturnValue subQueryOutput, ParserRuleReturnScope<IToken> refColumn, VEParserItemBase source )
        {
        	List<VETSqlServerLink> links = CreateLinks(refColumn);
        	VETSqlServerLink link = GetLastLinkFromDependantLink(links.LastOrDefault());
        	link.TypeOfLink = VELinkType.TS_Column_Reference;
        	link.Source = source;
        	VETSqlExpressionDetails exp = new VETSqlExpressionDetails();
        	exp.ExpressionTypeLink = link;
        	exp.Links.AddRange(links);
        	
        	TSqlColumnReturnValue col = new TSqlColumnReturnValue();
        	col.TSqlColumnExpressionDetail = exp;
        	subQueryOutput.Statement.ColumnLinks.Add(exp);
        	
        	// This second expression holds only the single new link, while the first holds the
        	// full chain.
        	VETSqlServerLink linkDb = VETSqlServerLink.New(link);
        	linkDb.TypeOfLink = VELinkType.TS_Database_Reference;
        	linkDb.Source = source;
        	VETSqlExpressionDetails expDb = new VETSqlExpressionDetails();
        	expDb.ExpressionTypeLink = linkDb;
        	expDb.Links.Add(linkDb);

        	TSqlColumnReturnValue colDb = new TSqlColumnReturnValue();
        	colDb.TSqlColumnExpressionDetail = expDb;
        	subQueryOutput.Statement.ColumnLinks.Add(expDb);
        	List<TSqlColumnReturnValue> tableList = new List<TSqlColumnReturnValue>();
        	tableList.Add(col);
        	tableList.Add(colDb);
        	subQueryOutput.QueryOutput.AddColumns(tableList);

			//Try to get a column platform
        	VEParserItemBase platformItem = GetCurrentScope();
        	if (platformItem.Type == VEItemType.TS_Column) 
        	{
        		VEParserItemBase parent = (VEParserItemBase) GetCurrentScope();
        		if (parent is VESqlServerItem) { parent = ((VESqlServerItem) GetCurrentScope()).Parent; }
        		platformItem = parent;
			}
        	//Get all columns from platform
        	foreach(KeyValuePair<string, VEParserItemBase> platform in platformItem.Children)
        	{
        		// link.Name is compared as it stands, without the bracket and quote removal used
        		// by the list overload.
        		if (link.Name == platform.Value.Name) 
        		{
        			VEParserAttributeBase attributeBase = platform.Value.Attributes.Where(x => x.AttributeType == (VEAttributeType)F_PACK_RECEIVED).FirstOrDefault();
        			if (attributeBase != null)
        			{
        				if(attributeBase.Value == 7032.ToString())
        				{
        					attributeBase.Value = 7032.ToString();
        				}
        				else attributeBase.Value = 7033.ToString();
        			}
        			else
        			{
        				platform.Value.SetAttribute((VEAttributeType)F_PACK_RECEIVED, 7033.ToString());
        			}
        			// Stops at the first child with that name.
        			break;
        		}
        	}

        	return links;
       	}
		
		/// <summary>
		/// Writes 7032 on every listed column found among the children of the current scope,
		/// replacing any 7033. Unlike CreateReferenceColumnLink, it does not step up from a column
		/// scope, and names not found are skipped.
		/// </summary>
		private void SetPrimaryKeyConstraints(List<TSqlColumnReturnValue> list)
		{
			VEParserItemBase platform = GetCurrentScope();
			foreach (TSqlColumnReturnValue column in list) 
			{
				//format constraint column name as table column name
				string columnName = column.Column.Name.Replace("[", string.Empty).Replace("]", string.Empty).Replace("\"", string.Empty).Replace("\"", string.Empty);
				VEParserItemBase exoColumn = platform.Children.Values.Where(x => x.Name == columnName).FirstOrDefault();
				if (exoColumn != null) 
				{
					VEParserAttributeBase attributeBase = exoColumn.Attributes.Where(x => x.AttributeType == (VEAttributeType)F_PACK_RECEIVED).FirstOrDefault();
					if (attributeBase != null)
					{
						attributeBase.Value = 7032.ToString();
					}
					else
					{
						exoColumn.SetAttribute((VEAttributeType)F_PACK_RECEIVED, 7032.ToString());
					}
				}
			}
		}
		
		/// <summary>
		/// Writes 7033 unless the column already holds 7032. A column listed in both key lists ends
		/// with 7032 in either order: PK then FK keeps 7032, and FK then PK overwrites 7033 with
		/// 7032.
		/// </summary>
		private void SetForeignKeyConstraints(List<TSqlColumnReturnValue> list)
		{
			VEParserItemBase platform = GetCurrentScope();
			foreach (TSqlColumnReturnValue column in list) 
			{
				//format constraint column name as table column name
				string columnName = column.Column.Name.Replace("[", string.Empty).Replace("]", string.Empty).Replace("\"", string.Empty).Replace("\"", string.Empty);
				VEParserItemBase exoColumn = platform.Children.Values.Where(x => x.Name == columnName).FirstOrDefault();
				if (exoColumn != null) 
				{
					VEParserAttributeBase attributeBase = exoColumn.Attributes.Where(x => x.AttributeType == (VEAttributeType)F_PACK_RECEIVED).FirstOrDefault();
					if (attributeBase != null)
					{
						if(attributeBase.Value == 7032.ToString())
						{
							attributeBase.Value = 7032.ToString();
						}
						else attributeBase.Value = 7033.ToString();
					}
					else
					{
						exoColumn.SetAttribute((VEAttributeType)F_PACK_RECEIVED, 7033.ToString());
					}
				}
			}
		}
		
		/// <summary>
		/// Marks the current scope item itself rather than its children, so it only affects a
		/// column while that column's definition is the scope; false does nothing.
		/// </summary>
		private void SetInlinePrimaryKey(bool isInlineKey)
		{
			if (isInlineKey) 
			{
				VEParserItemBase platform = GetCurrentScope();
				VEParserAttributeBase attributeBase = platform.Attributes.Where(x => x.AttributeType == (VEAttributeType)F_PACK_RECEIVED).FirstOrDefault();
				if (attributeBase != null)
				{
					attributeBase.Value = 7032.ToString();
				}
				else
				{
					platform.SetAttribute((VEAttributeType)F_PACK_RECEIVED, 7032.ToString());
				}
			}
		}

		/// <summary>
		/// Attaches a dotted object name to expDetails: the last link becomes its
		/// ExpressionTypeLink, and the whole chain is stored in a new statement.
		/// </summary>
		private void CreateDBObjectLinks( VETSqlExpressionDetails expDetails, ParserRuleReturnScope<IToken> objName )
		{
			List<VETSqlServerLink> links = CreateLinks(objName);
			
			//DB Object Links, the last is the column reference
			//parsed from ANTLR Tree
			VETSqlServerLink columnRef = GetLastLinkFromDependantLink(links.LastOrDefault());
			
			//Set table and column link types since select @myvar = MyCol from MyTable
			//parser do not know it is a column link.
			if (links.Count > 1) 
			{
				// A single name gets no types or composite id here and keeps what CreateLinks gave
				// it.
				SetColumnTableLinkType(columnRef);
			}

			expDetails.ExpressionTypeLink = columnRef;
			
			//Links list for parsing.
			VETSqlExpressionDetails exp = new VETSqlExpressionDetails();
			exp.Links.AddRange(links);
			//must be added as columnlink at ColumnLinks to keep links dependencies
			VETSqlStatement statement = new VETSqlStatement(IsSqlStatmentScope());
			statement.ColumnLinks.Add(exp);
			expDetails.Statements.Insert(0, statement);
		}
		
		/// <summary>
		/// Same walk and ids as SetColumnLinkType, except the column part's DestinationType is left
		/// unchanged and only its TypeOfLink is set.
		/// </summary>
		private void SetColumnTableLinkType(VETSqlServerLink link)
		{
			VETSqlServerLink ColLink = GetLastLinkFromDependantLink(link);
			ColLink.TypeOfLink = VELinkType.TS_Column_Reference;
			VETSqlServerLink TableLink = ColLink.Previous;
			if(TableLink != null)
			{
				TableLink.TypeOfLink = VELinkType.TS_TableOrView_Reference;
				TableLink.DestinationType = VEItemType.Table;

				VETSqlServerLink DatasLink = TableLink.Previous;
				if(DatasLink != null)
				{
					DatasLink.TypeOfLink = VELinkType.TS_Schema_Reference;
					DatasLink.DestinationType = VEItemType.Schema;
					
					VETSqlServerLink InstanceLink = DatasLink.Previous;
					if(InstanceLink != null)
					{
						InstanceLink.TypeOfLink = VELinkType.TS_Database_Reference;
						InstanceLink.DestinationType = VEItemType.Database;
						
						VETSqlServerLink ServerLink = InstanceLink.Previous;
						if(ServerLink != null)
						{
							ServerLink.TypeOfLink = VELinkType.TS_Server_Reference;
							ServerLink.DestinationType = VEItemType.TS_Server;
							
							InstanceLink.LinkID = ServerLink.LinkID + "|" + ServerLink.Next.LinkID;
							DatasLink.LinkID = InstanceLink.LinkID + "|" + InstanceLink.Next.LinkID;
							TableLink.LinkID = DatasLink.LinkID + "|" + DatasLink.Next.LinkID;
							ColLink.LinkID = TableLink.LinkID + "|" + ColLink.LinkID;
						}
						else
						{
							DatasLink.LinkID = InstanceLink.LinkID + "|" + DatasLink.LinkID;
							TableLink.LinkID = DatasLink.LinkID + "|" + DatasLink.Next.LinkID;
							ColLink.LinkID = TableLink.LinkID + "|" + ColLink.LinkID;
						}
					}
					else
					{
						TableLink.LinkID = DatasLink.LinkID + "|" + DatasLink.Next.LinkID;
						ColLink.LinkID = TableLink.LinkID + "|" + ColLink.LinkID;
					}
				}
				else
				{
					ColLink.LinkID = TableLink.LinkID + "|" + ColLink.LinkID;
				}
			}
		}
	}
}
