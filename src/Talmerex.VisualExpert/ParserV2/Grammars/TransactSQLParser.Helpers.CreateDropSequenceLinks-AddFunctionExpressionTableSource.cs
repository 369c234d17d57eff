/*
 * Helper methods of the T-SQL parser that turn parsed object names into chains of dependency
 * links, and fold expression results into statement lists. Name rules go through CreateItemLinks
 * or CreateLinks, which split a name into per-part links joined by Previous and Next and stamp
 * each with its source position. The drop and alter helpers then set the link and item type, and
 * for a qualified name they retype the preceding part as a Use of a Schema. For ALTER TABLE, the
 * table link is stored in the current scope's Links so that ProcessAlterColumnLinks can find it
 * later and mark the named columns of the matching declared table as primary or foreign keys. The
 * expression helpers merge operand details, wrapping any loose links into statements before more
 * are appended.
 */
using System;

using Antlr.Runtime;
using IList           = System.Collections.IList;
using ArrayList       = System.Collections.ArrayList;

using IDictionary     = System.Collections.IDictionary;
using Hashtable       = System.Collections.Hashtable;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserV2.Model;
using Talmerex.VisualExpert.ParserManagerV2;
using System.Collections.Generic;
using System.Linq;
using System.CodeDom.Compiler;
namespace  Talmerex.VisualExpert.ParserV2.Grammars 
{
public partial class TransactSQLParser : BaseParser 
{
	//START-CUSTOM
	#region ParserHelperMethods

	//**************************Common************************
	private List<VETSqlServerLink> CreateDropSequenceLinks(ParserRuleReturnScope<IToken> objName)
	{
		var links = CreateItemLinks(objName, VELinkType.TS_Sequence_Reference, VEItemType.DB_Sequence);
		var item = links.LastOrDefault();
		     
		// When the name is qualified, the part before the object name is relinked as a Use of a
		// Schema, so in dbo.seq the dbo link points at a schema while seq keeps the Sequence type;
		// an unqualified name has no Previous and is left as built.
		if (item != null && item.Previous != null)
		{
			var prev = item.Previous;
			prev.TypeOfLink = VELinkType.TS_Schema_Reference;
			prev.DestinationType = VEItemType.Schema;
		}
		return links;
	}

	private List<VETSqlServerLink> CreateDropUserLinks(ParserRuleReturnScope<IToken> objName)
	{
		// A dropped user is recorded with the AlterUser link type, and no schema part is retyped.
		var links = CreateItemLinks(objName, VELinkType.TS_User_Reference, VEItemType.TS_User);    
		return links;
	} 

	private List<VETSqlServerLink> CreateDropRoleLinks(ParserRuleReturnScope<IToken> objName)
	{
		var links = CreateItemLinks(objName, VELinkType.TS_Role_Reference, VEItemType.TS_Role);    
		return links;
	} 

	private List<VETSqlServerLink> CreateDropFunctionLinks(ParserRuleReturnScope<IToken> objName)
	{
		var links = CreateItemLinks(objName, VELinkType.TS_Function_Reference, VEItemType.Function);
		var item = links.LastOrDefault();
		     
		if (item != null && item.Previous != null)
		{
			var prev = item.Previous;
			prev.TypeOfLink = VELinkType.TS_Schema_Reference;
			prev.DestinationType = VEItemType.Schema;
		}
		return links;
	}
	
	private List<VETSqlServerLink> CreateDropIndexLinks(ParserRuleReturnScope<IToken> objName)
	{
		var links = CreateItemLinks(objName, VELinkType.TS_Index_Reference, VEItemType.TS_Index);
		return links;
	}

	private List<VETSqlServerLink> CreateAlterTableLinks(ParserRuleReturnScope<IToken> objName)
	{
		var links = CreateItemLinks(objName, VELinkType.TS_TableOrView_Reference, VEItemType.Table);
		// SetTableLinkType is applied only to the last link, which is the table name itself.
		SetTableLinkType(links.LastOrDefault());
		return links;
	}

	private void ProcessAlterColumnLinks(List<TSqlColumnReturnValue> columnList, bool isforeignkeyConstraint = false)
	{
		var scope = GetCurrentScope();
		// Only the first Alter link in the current scope counts. It is the table link that
		// AddTableLinkToCurrentScopeLinks stores there, so that call must happen in the same scope
		// first; without it no column links are added or marked.
		var alterLink = scope.Links.FirstOrDefault(x => x.TypeOfLink == VELinkType.TS_TableOrView_Reference);

		if (alterLink != null)
		{
			string tableName = alterLink.Name;

			foreach (var col in columnList)
			{
				// Each column's name parts become their own link chain, which is added to the
				// collection before its last link is resolved against the table.
				var links = CreateColumnLinks(col.Column.ColumnPartsAll);
				AddLinksToCollection(links);
				if (isforeignkeyConstraint)
					SetForeignKeyConstraintsInAlterStatements(links.LastOrDefault(), tableName);
				else
					SetPrimaryKeyConstraintsInAlterStatements(links.LastOrDefault(), tableName);
			}
		}
	}

	private void SetPrimaryKeyConstraintsInAlterStatements(VETSqlServerLink vETSqlServerLink, string tableName)
	{
		// Nothing is marked when the table name is empty or no declarations exist.
		if(!string.IsNullOrEmpty(tableName) && MyApplication.Declarations != null)
		{
			foreach (KeyValuePair<string, VESqlServerItem> declaration in MyApplication.Declarations)
			{
				// The alter link's name is compared with declared Table items exactly and
				// case-sensitively.
				if (declaration.Value.Name == tableName && declaration.Value.Type == VEItemType.TS_Table)
				{
					// Brackets and double quotes are removed, so both [Id] and "Id" match a
					// declared column named Id.
					var columnName = vETSqlServerLink.Name.Replace("[", string.Empty)
													.Replace("]", string.Empty)
													.Replace("\"", string.Empty)
													.Replace("\"", string.Empty);
					var columnItem = declaration.Value.Children.Values
														   .Where(x => x.Name == columnName)
														   .FirstOrDefault();
					if (columnItem != null)
					{
						// An existing F_PACK_RECEIVED attribute is overwritten with PrimaryKey;
						// otherwise a new one is set.
						var packReceived = columnItem.Attributes.Where(x => x.AttributeType == (VEAttributeType)F_PACK_RECEIVED).FirstOrDefault();
						if (packReceived != null)
							packReceived.Value = ((int)VEDisplayIconType.TS_Primary_Key).ToString();
						else
							columnItem.SetAttribute((VEAttributeType)F_PACK_RECEIVED, ((int)VEDisplayIconType.TS_Primary_Key).ToString());

						// The link is resolved to the column and also added to the column's own
						// links, so the dependency can be followed from either end.
						vETSqlServerLink.Destination = columnItem;
						vETSqlServerLink.IsResolved = true;
						columnItem.Links.Add(vETSqlServerLink);
						// The break leaves the declarations loop at the first table that holds the
						// column; a same-named table without the column lets the search go on.
						break;
					}
				}
			}
		}
	}

	private void SetForeignKeyConstraintsInAlterStatements(VETSqlServerLink vETSqlServerLink, string tableName)
	{
		if(!string.IsNullOrEmpty(tableName) && MyApplication.Declarations != null)
		{
			foreach (KeyValuePair<string, VESqlServerItem> declaration in MyApplication.Declarations)
			{
				if (declaration.Value.Name == tableName && declaration.Value.Type == VEItemType.TS_Table)
				{
					var columnName = vETSqlServerLink.Name.Replace("[", string.Empty)
													.Replace("]", string.Empty)
													.Replace("\"", string.Empty)
													.Replace("\"", string.Empty);
					var columnItem = declaration.Value.Children.Values
														   .Where(x => x.Name == columnName)
														   .FirstOrDefault();
					if (columnItem != null)
					{
						var packReceived = columnItem.Attributes.Where(x => x.AttributeType == (VEAttributeType)F_PACK_RECEIVED).FirstOrDefault();
						if (packReceived != null)
						{
							// A column already marked PrimaryKey keeps that mark, and any other
							// earlier value becomes ForeignKey. For example, a column first named
							// in a primary key and later in a foreign key stays PrimaryKey.
							if (packReceived.Value == ((int)VEDisplayIconType.TS_Primary_Key).ToString())
								packReceived.Value = ((int)VEDisplayIconType.TS_Primary_Key).ToString();
							else
								packReceived.Value = ((int)VEDisplayIconType.TS_Foreign_Key).ToString();
						}
						else
							columnItem.SetAttribute((VEAttributeType)F_PACK_RECEIVED, ((int)VEDisplayIconType.TS_Foreign_Key).ToString());

						vETSqlServerLink.Destination = columnItem;
						vETSqlServerLink.IsResolved = true;
						columnItem.Links.Add(vETSqlServerLink);
						break;
					}
				}
			}
		}
	}
	private void AddTableLinkToCurrentScopeLinks(List<VETSqlServerLink> links)
	{
		var scope = GetCurrentScope();
		// Links are kept only in a scope named alter, in any letter case; with no scope or any
		// other scope the list is not stored.
		if (scope != null && scope.Name.ToLower() == "alter")
		{
			scope.Links.AddRange(links);
		}
	}
			
	//**************************Schemas************************
	private List<VETSqlServerLink> CreateAlterDBLinks(ParserRuleReturnScope<IToken> objName)
	{
		var links = CreateItemLinks(objName, VELinkType.TS_Database_Reference, VEItemType.Database);    
		return links;
	} 

	private List<VETSqlServerLink> CreateAlterSchemaLinks(ParserRuleReturnScope<IToken> objName)
	{
		// ALTER SCHEMA is recorded as a Use link to a Schema, not as an alter link type.
		var links = CreateItemLinks(objName, VELinkType.TS_Schema_Reference, VEItemType.Schema);
		return links;
	}
				
	//**************************Procedures**********************
					
	private List<VETSqlServerLink> CreateAlterProcedureLinks(ParserRuleReturnScope<IToken> objName)
	{
		var links = CreateItemLinks(objName, VELinkType.TS_Procedure_Reference, VEItemType.StoredProcedure);
		
		var item = links.LastOrDefault();
		     
		// As with the other qualified objects, the schema part in front of the procedure name
		// becomes a Use of a Schema.
		if (item != null && item.Previous != null)
		{
			var prev = item.Previous;
			prev.TypeOfLink = VELinkType.TS_Schema_Reference;
			prev.DestinationType = VEItemType.Schema;
		}
		return links;
	}
				
	//**************************Views**********************
	private List<VETSqlServerLink> CreateAlterViewLinks(ParserRuleReturnScope<IToken> objName)
	{
		var links = CreateItemLinks(objName, VELinkType.TS_TableOrView_Reference, VEItemType.View);
		var item = links.LastOrDefault();
		     
		if (item != null && item.Previous != null)
		{
			var prev = item.Previous;
			prev.TypeOfLink = VELinkType.TS_Schema_Reference;
			prev.DestinationType = VEItemType.Schema;
		}
		return links;
	}

	//**************************Triggers********************
	private List<VETSqlServerLink> CreateAlterTriggerLinks(ParserRuleReturnScope<IToken> objName)
	{
		var links = CreateItemLinks(objName, VELinkType.TS_Trigger_Reference, VEItemType.Trigger);
		var item = links.LastOrDefault();
		     
		if (item != null && item.Previous != null)
		{
			var prev = item.Previous;
			prev.TypeOfLink = VELinkType.TS_Schema_Reference;
			prev.DestinationType = VEItemType.Schema;
		}
		return links;
	}
				
	//**************************Roles********************					
	private List<VETSqlServerLink> CreateAlterRoleLinks(ParserRuleReturnScope<IToken> objName)
	{
		var links = CreateItemLinks(objName, VELinkType.TS_Role_Reference, VEItemType.TS_Role);    
		return links;
	} 
				
	//**************************Users********************		

	private List<VETSqlServerLink> CreateAlterUserLinks(ParserRuleReturnScope<IToken> objName)
	{
		var links = CreateItemLinks(objName, VELinkType.TS_User_Reference, VEItemType.TS_User);    
		return links;
	} 
				
	//**************************Sequences********************

	private List<VETSqlServerLink> CreateAlterSequenceLinks(ParserRuleReturnScope<IToken> objName)
	{
		var links = CreateItemLinks(objName, VELinkType.TS_Sequence_Reference, VEItemType.DB_Sequence);
		var item = links.LastOrDefault();
		     
		if (item != null && item.Previous != null)
		{
			var prev = item.Previous;
			prev.TypeOfLink = VELinkType.TS_Schema_Reference;
			prev.DestinationType = VEItemType.Schema;
		}
		return links;
	}
				
	//**************************Functions********************		

	private List<VETSqlServerLink> CreateAlterFunctionLinks(ParserRuleReturnScope<IToken> objName)
	{
		var links = CreateItemLinks(objName, VELinkType.TS_Function_Reference, VEItemType.Function);    
		var item = links.LastOrDefault();
		     
		if (item != null && item.Previous != null)
		{
			var prev = item.Previous;
			prev.TypeOfLink = VELinkType.TS_Schema_Reference;
			prev.DestinationType = VEItemType.Schema;
		}
		return links;
	} 
				
	//**************************Indexes********************		

	private List<VETSqlServerLink> CreateAlterIndexLinks(ParserRuleReturnScope<IToken> objName)
	{
		// Uses the same link and item types as CreateDropIndexLinks.
		var links = CreateItemLinks(objName, VELinkType.TS_Index_Reference, VEItemType.TS_Index);
		return links;
	}

	private void SetExpressionTypeLink(VETSqlExpressionDetails expLinks, List<VETSqlExpressionDetails> operands)
	{
		VETSqlServerLink item = null;
		// The first operand with a non-null ExpressionTypeLink wins, and later operands never
		// replace it; with no operands, or none set, the result is null.
		foreach(var operand in operands)
		{	
			if (item == null) 
				item = operand.ExpressionTypeLink;
		}
		expLinks.ExpressionTypeLink = item;
	} 

	private void MergeTSqlExpressionDetails(ref VETSqlExpressionDetails expLinks, List<VETSqlExpressionDetails> expLinksList)
	{
		// Parts are merged in list order through the single-part overload.
		foreach(var expLinksPart in expLinksList)
		{		
			MergeTSqlExpressionDetails(expLinks, expLinksPart);
		}
	} 
	
	private void MergeTSqlExpressionDetails(ref VETSqlExpressionDetails expLinks, VETSqlExpressionDetails expLinksPart)
	{
		// Forwards to the overload without ref; expLinks is changed in place and never reassigned.
		MergeTSqlExpressionDetails(expLinks, expLinksPart);
	} 

	private void MergeTSqlExpressionDetails(VETSqlExpressionDetails expLinks, VETSqlExpressionDetails expLinksPart)
	{
		// A part with no links and no statements adds nothing.
		if(expLinksPart.Links.Count > 0 || expLinksPart.Statements.Count > 0)
		{
			// Loose links already on the target are first moved into a statement of their own.
			// Example: target links [a] and a non-statement part with links [b] give target
			// statements [statement(a), statement(part)], with the target's Links left empty.
			if(expLinks.Links.Count > 0)
			{
				VETSqlExpressionDetails expDetails = new VETSqlExpressionDetails();
				// The references are copied into a new detail because the original list is cleared
				// just after.
				expDetails.Links.AddRange(expLinks.Links);
					
				VETSqlStatement statement = new VETSqlStatement(IsSqlStatmentScope ());
				statement.ColumnLinks.Add (expDetails);					
				expLinks.Statements.Add(statement);
				expLinks.Links.Clear();
			}

			// A statement part contributes its statements directly; any other part is wrapped
			// whole as the column links of a new statement.
			if (expLinksPart.IsStatement)
			{
				expLinks.Statements.AddRange(expLinksPart.Statements);
			}
			else
			{
				var statement = new VETSqlStatement(IsSqlStatmentScope ());
				statement.ColumnLinks.Add (expLinksPart);					
				expLinks.Statements.Add(statement);
			}
		}
	} 
		
	public VETSqlServerLink GetLastLinkFromDependantLink(VETSqlServerLink link)
	{
		// Follows Next recursively to the tail, one nested call per link; a link with no Next is
		// its own tail.
		if (link == null) return null;
		if (link.Next == null) return link;
		return GetLastLinkFromDependantLink (link.Next);
	}

	public VETSqlServerLink CreateLink(Antlr.Runtime.ParserRuleReturnScope<IToken> parserRuleResult,  VETSqlServerLink PreviousLink)
	{
		var link = CreateLink (parserRuleResult);
		// Only the back pointer is set; PreviousLink.Next is not changed here.
		link.Previous = PreviousLink;
		return link;
	}

	public VETSqlServerLink CreateLink(Antlr.Runtime.ParserRuleReturnScope<IToken> parserResult)
	{
		var scope = GetCurrentScope();
		// The whole rule text becomes a single link typed Dependency, unlike CreateLinks, which
		// makes one link per token.
		var link = GetVETSqlServerLinkFromParserRule(parserResult, scope, this.SourceCodeId);
		     
		link.TypeOfLink = VELinkType.TS_SQL_Object_Reference;
		return link;
	}
	
	public List<VETSqlServerLink> CreateLinks(Antlr.Runtime.ParserRuleReturnScope<IToken> parserResult)
	{  
		var tokenRangeList = new List<IToken>();
		// The tokens from Start to Stop are gathered by AddTokensRange, and each becomes one link.
		AddTokensRange(tokenRangeList, parserResult.Start, parserResult.Stop);
     
		var linkList = new List<VETSqlServerLink>();
		var link = default(VETSqlServerLink);
		var previousLink = default(VETSqlServerLink);
		var scope = GetCurrentScope();
		// Under a Schema or PackageBody scope, the links take the application's default source
		// item as their source.
		if (scope.Type == VEItemType.Schema || scope.Type == VEItemType.PL_PackageBody)
		{
			scope = MyApplication.DefaultSourceItem;
		}
		for (int i = 0; i < tokenRangeList.Count; i++)
		{
			link = GetVETSqlServerLinkFromIToken(tokenRangeList[i], scope, this.SourceCodeId);
			link.TypeOfLink = VELinkType.TS_SQL_Object_Reference;

			// Consecutive links are joined in both directions, so the chain can be walked by
			// Previous or Next.
			if (previousLink != null)
			{
				link.Previous = previousLink;
				previousLink.Next = link;
			}
			// AddToList keeps only the first two links of the chain. For tokens a, b and c: a has
			// no Previous, b's Previous has none, but c's Previous is b, so the list holds a and
			// b, and c is reachable through b.Next.
			AddToList(linkList, link);
			previousLink = link;
		}

		return linkList;
	}

	public void AddToList(List<VETSqlServerLink> elementLinks, VETSqlServerLink tSqlLink)
	{
		// A null list or null link is ignored.
		if (elementLinks != null && tSqlLink != null)
		{
			if (tSqlLink.Previous == null)
				elementLinks.Add(tSqlLink);
			else
			{
				if (tSqlLink.Previous.Previous == null)
					elementLinks.Add(tSqlLink);
			}
		}
	}

	private VETSqlServerLink GetVETSqlServerLinkFromIToken(IToken token, VEParserItemBase source, int sourceCodeID)
	{
		// A one-token rule scope lets single tokens reuse the rule-based builder, so both position
		// indexes come from that token.
		ParserRuleReturnScope<IToken> parserResult = new ParserRuleReturnScope<IToken>() { Start = token, Stop = token };
		return GetVETSqlServerLinkFromParserRule(parserResult, source, sourceCodeID);
	}
	
	private VETSqlServerLink GetVETSqlServerLinkFromParserRule(Antlr.Runtime.ParserRuleReturnScope<IToken> parserResult,
		VEParserItemBase source, int sourceCodeID)
	{
		VETSqlServerLink link = null;
		link = new Talmerex.VisualExpert.ParserV2.Model.VETSqlServerLink();

		// Brackets and double quotes are stripped, so [dbo].[Orders] is named dbo.Orders, and that
		// name also becomes the LinkID.
		link.Name = parserResult.Text(input).Replace("[", string.Empty)
		                                    .Replace("]", string.Empty)
											.Replace("\"", string.Empty)
											.Replace("\"", string.Empty);
		// The span runs from the Start token's StartIndex to the Stop token's StopIndex; the line
		// and column come from Start.
		link.StartIndex = parserResult.Start.StartIndex;
		link.EndIndex = parserResult.Stop.StopIndex;
		link.LineNumber = parserResult.Start.Line;
		link.CharPositionInLine = parserResult.Start.CharPositionInLine;
		link.SourceCodeExtractedId = sourceCodeID;
		link.LinkID = link.Name;
		link.Source = source;
		// IsSqlStatmentScope returns true, so every link built here is flagged as a SQL link, and
		// every statement the merge helpers create gets true as well.
		link.IsSqlLink = IsSqlStatmentScope();  
		return link;
	}

	private bool IsSqlStatmentScope()
	{
		return true;
	}
                                    
	private void AddSubQueryToExpresion(VETSqlExpressionDetails expDetails, TSqlStatementReturnValue subQuery)
	{
		// The subquery's statement is appended whole, without wrapping.
		expDetails.Statements.Add(subQuery.Statement);
	} 

	private void AddSubQueryTableSource(TSqlTableReturnValue tsqlTableReturnValue, TSqlStatementReturnValue subQuery)
	{
		tsqlTableReturnValue.TSqlTableExpressionDetail.Statements.Add(subQuery.Statement);
	} 

	private void AddValuesExpressionTableSource(TSqlTableReturnValue tsqlTableReturnValue, VETSqlExpressionDetails expression)
	{
		// VALUES rows are added as the statement's column links, whereas a function table source
		// is added as table links.
		VETSqlStatement statement = new VETSqlStatement(true);
		statement.ColumnLinks.Add(expression);
		tsqlTableReturnValue.TSqlTableExpressionDetail.Statements.Add(statement);
	} 

	private void AddFunctionExpressionTableSource(TSqlTableReturnValue tsqlTableReturnValue, VETSqlExpressionDetails expression)
	{
		VETSqlStatement statement = new VETSqlStatement(true);
		statement.TableLinks.Add(expression);
		tsqlTableReturnValue.TSqlTableExpressionDetail.Statements.Add(statement);
	}
 

	#endregion
	
	//END-CUSTOM
}
}
