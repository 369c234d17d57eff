/*
 * Helper routines called from grammar actions to collect the links found in SQL and PL/SQL
 * expressions into trees of PlSqlExpressionDetails and VEPlSqlStatement. Clause helpers tag an
 * expression with its location type and attach it to the enclosing statement's ColumnLinks only
 * when it holds links or nested statements. Argument and function helpers merge argument details
 * into one expression, pick a type link from the last link of a dependant chain, and register new
 * links with the current scope. Link walkers descend through nested statements' first column links
 * to find a representative link.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Antlr.Runtime;
using Antlr.Runtime.Tree;
using Talmerex.VisualExpert.ParserV2.GrammarHelpers;
using Talmerex.VisualExpert.ParserManagerV2;
using Talmerex.VisualExpert.ParserV2.Model;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserV2;

namespace Talmerex.VisualExpert.ParserV2.Grammars
{
	public partial class PLSQLALLV1Parser : BaseParser
	{
		#region Links Management

		/// <summary>
		/// Tags the expression as a WHERE location, then attaches it only when it holds at least
		/// one link or nested statement, so empty clauses add no entry to ColumnLinks.
		/// </summary>
		private void AddWhereClauseLinks(ref PlSqlStatementLinksReturnValue queryBlock, PlSqlExpressionDetails expLinks)
		{
			SetLinkLocationType(expLinks, VELinkLocationType.SQL_Where);
			if (expLinks.Links.Count > 0 || expLinks.Statements.Count > 0)
				queryBlock.Statement.ColumnLinks.Add(expLinks);
		}

		private void AddHierarchicalQueryClauseLinks(ref PlSqlStatementLinksReturnValue queryBlock, PlSqlExpressionDetails expLinks)
		{
			SetLinkLocationType(expLinks, VELinkLocationType.SQL_Hierarchical);
			if (expLinks.Links.Count > 0 || expLinks.Statements.Count > 0)
				queryBlock.Statement.ColumnLinks.Add(expLinks);
		}

		/// <summary>
		/// Unlike the neighbouring clause helpers, this one leaves the expression's location type
		/// as it arrives and only applies the non-empty check.
		/// </summary>
		private void AddModelClauseLinks(ref PlSqlStatementLinksReturnValue queryBlock, PlSqlExpressionDetails expLinks)
		{
			if (expLinks.Links.Count > 0 || expLinks.Statements.Count > 0)
				queryBlock.Statement.ColumnLinks.Add(expLinks);
		}

		private void AddGroupByClauseLinks(ref PlSqlStatementLinksReturnValue queryBlock, PlSqlExpressionDetails expLinks)
		{
			SetLinkLocationType(expLinks, VELinkLocationType.SQL_GroupBy);
			if (expLinks.Links.Count > 0 || expLinks.Statements.Count > 0)
				queryBlock.Statement.ColumnLinks.Add(expLinks);
		}

		private void AddOrderByLinksToColumnLinks(ref PlSqlStatementLinksReturnValue selStatement, PlSqlExpressionDetails orderByLinks)
		{
			SetLinkLocationType(orderByLinks, VELinkLocationType.SQL_OrderBy);
			if (orderByLinks != null && (orderByLinks.Links.Count > 0 || orderByLinks.Statements.Count > 0))
				selStatement.Statement.ColumnLinks.Add(orderByLinks);
		}

		/// <summary>
		/// The merge writes into orderByLinks by reference, so each ORDER BY element is folded into
		/// one accumulating expression that AddOrderByLinksToColumnLinks attaches later.
		/// </summary>
		private void MergeOrderByElementLinks(ref PlSqlExpressionDetails orderByLinks, PlSqlExpressionDetails orderElementLinks)
		{
			MergePlSqlExpressionDetails(ref orderByLinks, orderElementLinks);
		}

		private void MergeRowLimitingCluaseLinks(ref PlSqlExpressionDetails orderByLinks, PlSqlExpressionDetails orderElementLinks)
		{
			MergePlSqlExpressionDetails(ref orderByLinks, orderElementLinks);
		}

		private void AddRowLimitingClauseLinksToColumnLinks(ref PlSqlStatementLinksReturnValue selStatement, PlSqlExpressionDetails orderByLinks)
		{
			SetLinkLocationType(orderByLinks, VELinkLocationType.SQL_OrderBy);
			if (orderByLinks != null && (orderByLinks.Links.Count > 0 || orderByLinks.Statements.Count > 0))
				selStatement.Statement.ColumnLinks.Add(orderByLinks);
		}

		/// <summary>
		/// Wraps a whole subquery as a one-statement expression with IsStatement set, so callers
		/// treat the cursor expression like any other nested statement.
		/// </summary>
		private PlSqlExpressionDetails CreateCursorExpressionLinksFromSqlStatement(PlSqlStatementLinksReturnValue subQueryOutput)
		{
			PlSqlExpressionDetails cursorExpressionDetails = new PlSqlExpressionDetails();
			cursorExpressionDetails.IsStatement = true;
			cursorExpressionDetails.Statements.Add(subQueryOutput.Statement);
			return cursorExpressionDetails;
		}

		private void AddCursorExpressionToExpressionDetails(ref PlSqlExpressionDetails expLinks, PlSqlExpressionDetails cursorExpression)
		{
			expLinks.IsStatement = true;
			expLinks.Statements.AddRange(cursorExpression.Statements);
		}

		/// <summary>
		/// Three cases: a statement expression has its statements appended; an aliased expression
		/// is wrapped as a table link of a new statement; otherwise expLinks is replaced by
		/// usingExpression itself. In that last case the final line copies the type link onto the
		/// same object.
		/// </summary>
		private void AddUsingExpressionToExpressionDetails(ref PlSqlExpressionDetails expLinks, PlSqlExpressionDetails usingExpression)
		{
			if(usingExpression.IsStatement)
			{
				expLinks.IsStatement = true;
				expLinks.Statements.AddRange(usingExpression.Statements);
			}
			else if(!string.IsNullOrEmpty(usingExpression.Alias))
			{
				VEPlSqlStatement statement = new VEPlSqlStatement(IsSqlStatmentScope());
				statement.TableLinks.Add(usingExpression);
				expLinks.Statements.Add(statement);
			}
			else
			{
				expLinks = usingExpression;
			}
			expLinks.ExpressionTypeLink = usingExpression.ExpressionTypeLink;
		}

		/// <summary>
		/// A null subquery leaves expLinks unchanged. Otherwise the statement is appended and the
		/// expression's type is taken from the subquery's first usable select column.
		/// </summary>
		private void AddStatementToExpressionDetails(ref PlSqlExpressionDetails expLinks, PlSqlStatementLinksReturnValue subQueryOperationOutput)
		{
			if (subQueryOperationOutput == null)
				return;
			expLinks.IsStatement = true;
			expLinks.Statements.Add(subQueryOperationOutput.Statement);
			expLinks.ExpressionTypeLink = GetFirstColumnLinkFromStatement(subQueryOperationOutput.Statement);
		}

		/// <summary>
		/// Only the first entry of the list is used; later set-operation parts do not change
		/// expLinks here.
		/// </summary>
		private void AddStatementToExpressionDetails(ref PlSqlExpressionDetails expLinks, List<PlSqlStatementLinksReturnValue> subQueryOperationList)
		{
			if (subQueryOperationList == null || subQueryOperationList.Count == 0)
				return;

			var subQueryOperationOutput = subQueryOperationList[0];
			if (subQueryOperationOutput == null)
				return;

			expLinks.IsStatement = true;
			expLinks.Statements.Add(subQueryOperationOutput.Statement);
			expLinks.ExpressionTypeLink = GetFirstColumnLinkFromStatement(subQueryOperationOutput.Statement);
		}

		/// <summary>
		/// Searches the select columns in order and returns from the first column that has a type
		/// link, links or sub-statements. For sub-statements only the first one is searched, and
		/// its recursive result is returned even when it is null, so later columns are not tried
		/// after that point. Columns with none of the three are skipped.
		/// </summary>
		private VEPlSqlServerLink GetFirstColumnLinkFromStatement(VEPlSqlStatement statement)
		{
			foreach (var column in statement.ColumnLinks)
			{
				if (column.ExpressionTypeLink != null)
				{
					return column.ExpressionTypeLink;
				}
				else if (column.Links.Count > 0)
				{
					return ItemsManager.GetLastLinkFromDependantLink(column.Links.LastOrDefault());
				}
				else if (column.Statements.Count > 0)
				{
					foreach (var subStatement in column.Statements)
					{
						return GetFirstColumnLinkFromStatement(subStatement);
					}
				}
			}
			return null;
		}

		private void SetColumnLinkAlias(PlSqlExpressionDetails expLinks, SQLColumn columnAlias)
		{
			//AutoVerification end will constructs index for all links.
			//Column alias may valid for GROUP BY or HAVING.
			//Later verification are based on the Item Name. 
			//Linking alias name to item may generate incorrect line and position number, if the manipulation happens with actual statement.
			//Setting Line Number and Position to NA -1
			expLinks.SetAlias(columnAlias.ColumnParts, null, input);
		}

		/// <summary>
		/// The table or view links go both into the expression and into the current scope, so they
		/// take part in later resolution.
		/// </summary>
		private void AddLinksToExpressionDetails(PlSqlExpressionDetails expLinks, ParserRuleReturnScope<IToken> tableViewName)
		{
			List<VEPlSqlServerLink> links = CreateTableOrViewLinks(tableViewName);
			expLinks.Links.AddRange(links);
			AddLinksToCurrentScope(links);
		}

		/// <summary>
		/// Mirrors AddUsingExpressionToExpressionDetails: statements are appended, an aliased
		/// expression is wrapped in a new SQL statement, and a plain expression replaces the
		/// column's detail object outright.
		/// </summary>
		private void AddExpressionLinksForColumn(ColumnLinksExpressionReturnValue columnLinks, PlSqlExpressionDetails expLinks)
		{
			if (expLinks.IsStatement)
			{
				columnLinks.PlSqlExpressionDetail.Statements.AddRange(expLinks.Statements);
			}
			else if (!string.IsNullOrEmpty(expLinks.Alias))
			{
				VEPlSqlStatement statement = new VEPlSqlStatement(true);
				statement.ColumnLinks.Add(expLinks);
				columnLinks.PlSqlExpressionDetail.Statements.Add(statement);
			}
			else
			{
				columnLinks.PlSqlExpressionDetail = expLinks;
			}
		}

		private void AddForUpdateColumnLinks(ref PlSqlExpressionDetails forUpdateLinks, ParserRuleReturnScope<IToken> column)
		{
			AddColumnLinksToPlSqlExpressionDetails(forUpdateLinks, column);
		}

		/// <summary>
		/// forUpdateLinks is created on first use. An aliased option is wrapped in its own
		/// statement; for an unaliased one only its Links are copied, not its Statements.
		/// </summary>
		private void MergeForUpdateClauseLinks(ref PlSqlExpressionDetails forUpdateLinks, PlSqlExpressionDetails updateOptionsLinks)
		{
			if (forUpdateLinks == null)
				forUpdateLinks = new PlSqlExpressionDetails();

			if (!string.IsNullOrEmpty(updateOptionsLinks.Alias))
			{
				VEPlSqlStatement statement = new VEPlSqlStatement(true);
				statement.ColumnLinks.Add(updateOptionsLinks);
				forUpdateLinks.Statements.Add(statement);
			}
			else
			{
				forUpdateLinks.Links.AddRange(updateOptionsLinks.Links);
			}
		}

		private void AddForUpdateClauseToColumnLinks(ref PlSqlStatementLinksReturnValue selStatement, PlSqlExpressionDetails forUpdateLinks)
		{
			if (forUpdateLinks != null && (forUpdateLinks.Links.Count > 0 || forUpdateLinks.Statements.Count > 0))
				selStatement.Statement.ColumnLinks.Add(forUpdateLinks);
		}

		/// <summary>
		/// Appends every column, table, column link and table link of the set-operation part onto
		/// the first query, so the combined query reports the union of both parts.
		/// </summary>
		private void MergeSubQueryOperationPartToSubquery(ref PlSqlStatementLinksReturnValue queryOutput, PlSqlStatementLinksReturnValue subQueryOperationOutput)
		{
			queryOutput.QueryOutput.Columns.AddRange(subQueryOperationOutput.QueryOutput.Columns);
			queryOutput.QueryOutput.Tables.AddRange(subQueryOperationOutput.QueryOutput.Tables);
			queryOutput.Statement.ColumnLinks.AddRange(subQueryOperationOutput.Statement.ColumnLinks);
			queryOutput.Statement.TableLinks.AddRange(subQueryOperationOutput.Statement.TableLinks);
		}

		/// <summary>
		/// The element's links become a new statement inserted at index 0, ahead of any statements
		/// already on expLinks. The expression's type link is the last link at the end of the
		/// element's dependant chain.
		/// </summary>
		private void AddGeneralElementExpressionLinks(ref PlSqlExpressionDetails expLinks, List<VEPlSqlServerLink> elementLinks)
		{
			VEPlSqlServerLink lastLink = ItemsManager.GetLastLinkFromDependantLink(elementLinks.LastOrDefault());
			expLinks.ExpressionTypeLink = lastLink;
			PlSqlExpressionDetails plSqlElementExpressions = new PlSqlExpressionDetails();
			plSqlElementExpressions.Links.AddRange(elementLinks);
			VEPlSqlStatement statement = new VEPlSqlStatement(IsSqlStatmentScope());
			statement.ColumnLinks.Add(plSqlElementExpressions);
			expLinks.Statements.Insert(0, statement);
			AddLinksToCurrentScope(elementLinks);
		}

		/// <summary>
		/// The resolved last link is marked as an SQL object reference before the links are added,
		/// so the expression type link carries that type.
		/// </summary>
		private void AddTableElementExpressionLinks(PlSqlExpressionDetails expLinks, List<VEPlSqlServerLink> elementLinks)
		{
			var lastLink = ItemsManager.GetLastLinkFromDependantLink(elementLinks.LastOrDefault());
			if(lastLink != null)
				lastLink.TypeOfLink = (VELinkType)VELinkType.PL_SQL_Object_Reference;
			expLinks.Links.AddRange(elementLinks);
			expLinks.ExpressionTypeLink = lastLink;
		}

		private void AddUsingColumnLinks(ref PlSqlExpressionDetails colLinks, ParserRuleReturnScope<IToken> columnName)
		{
			AddColumnLinksToPlSqlExpressionDetails(colLinks, columnName);
		}

		/// <summary>
		/// Each joined table gets its own statement holding the table's expression detail, and
		/// later ON or USING conditions attach to the most recent one.
		/// </summary>
		private void AddJoinTableResource(ref TableLinksExpressionReturnValue joinClause, TableLinksExpressionReturnValue tableRefAux)
		{
			joinClause.Table.AddRange(tableRefAux.Table);
			VEPlSqlStatement statement = new VEPlSqlStatement(true);
			statement.TableLinks.Add(tableRefAux.PlSqlExpressionDetail);
			joinClause.PlSqlExpressionDetail.Statements.Add(statement);
		}

		/// <summary>
		/// Join conditions go onto the last joined table's statement. With no statement yet, only
		/// the condition's Links are kept and its nested statements are dropped.
		/// </summary>
		private void AddColumnLinksToJoinClause(ref TableLinksExpressionReturnValue joinClause, PlSqlExpressionDetails plSqlExpressionDetails)
		{
			if(joinClause.PlSqlExpressionDetail.Statements.Count > 0)
				joinClause.PlSqlExpressionDetail.Statements.Last().ColumnLinks.Add(plSqlExpressionDetails);
			else if(plSqlExpressionDetails.Links.Count > 0)
				joinClause.PlSqlExpressionDetail.Links.AddRange(plSqlExpressionDetails.Links);
		}

		private void AddJoinOnPart(ref TableLinksExpressionReturnValue joinClause, PlSqlExpressionDetails plSqlExpressionDetails)
		{
			AddColumnLinksToJoinClause(ref joinClause, plSqlExpressionDetails);
		}

		private void AddJoinUsingPart(ref TableLinksExpressionReturnValue joinClause, PlSqlExpressionDetails plSqlExpressionDetails)
		{
			AddColumnLinksToJoinClause(ref joinClause, plSqlExpressionDetails);
		}

		private void CreateExpressionDetailsForArgumentIDPart(ref PlSqlExpressionDetails expLinks, ParserRuleReturnScope<IToken> id)
		{
			List<VEPlSqlServerLink> links = CreateLinks(id);
			expLinks.Links.AddRange(links);
			AddLinksToCurrentScope(links);
		}

		/// <summary>
		/// Arguments with neither links nor statements are ignored. The type link comes from the
		/// argument's own type link, else the end of its last link's chain, else the last link of
		/// its first statement's first column. When expLinks has no links yet it is replaced by the
		/// argument object itself, and an existing type link on expLinks is never overwritten.
		/// </summary>
		private void CreateExpressionDetailsForArgument(ref PlSqlExpressionDetails expLinks, PlSqlExpressionDetails functionArgument, ParserRuleReturnScope<IToken> namedParameter)
		{
			if(functionArgument.Links.Count > 0 || functionArgument.Statements.Count > 0)
			{
				VEPlSqlServerLink lastLink = null;
				if(functionArgument.ExpressionTypeLink != null)
					lastLink = functionArgument.ExpressionTypeLink;
				else
				{
					if(functionArgument.Links.Count > 0)
						lastLink = ItemsManager.GetLastLinkFromDependantLink(functionArgument.Links.LastOrDefault());
					else if(functionArgument.Statements.Count > 0)
						lastLink = ItemsManager.GetLastLinkFromDependantLink(functionArgument.Statements[0].ColumnLinks[0].Links.LastOrDefault());
				}

				if(expLinks.Links.Count == 0)
					expLinks = functionArgument;

				if(lastLink != null)
				{
					if(expLinks.ExpressionTypeLink == null)
						expLinks.ExpressionTypeLink = lastLink;
					if(namedParameter != null)
					{
						if(lastLink.LinkInfo == null)
							lastLink.LinkInfo = new LinkInfo();
						// A named argument such as p_id => 5 records the parameter name p_id on
						// the type link's LinkInfo, creating LinkInfo if needed.
						lastLink.LinkInfo.NamedParameter = namedParameter.Text(input);
					}
				}
			}
		}

		private void CreateExpressionDetailsForFunctionArgument(ref PlSqlExpressionDetails expLinks, PlSqlExpressionDetails functionArgument)
		{
			MergePlSqlExpressionDetails(ref expLinks, functionArgument);
		}

		/// <summary>
		/// Only a link named "value" or "ref" in any letter case, with exactly one index, marks the
		/// argument as an alias reference. Any exception inside is swallowed and nothing is
		/// changed.
		/// </summary>
		private void IsArgumentIsAliasLink(VEPlSqlServerLink NextLink, PlSqlExpressionDetails argumentExpDetails, int indicesCount)
		{
			try
			{
				if (NextLink.Name.ToLower().equals("value") || NextLink.Name.ToLower().equals("ref"))
				{
					if (indicesCount == 1)
					{
						SetLinkInfoForAliasLink(argumentExpDetails);
					}
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// A single link is marked directly. Otherwise the first link found by descending through
		/// nested statements is marked, and with neither nothing changes.
		/// </summary>
		private void SetLinkInfoForAliasLink(PlSqlExpressionDetails argumentExpDetails)
		{
			if (argumentExpDetails.Links.Count == 1)
			{
				argumentExpDetails.Links[0].LinkInfo = GetLinkInfoForAliasLink();
			}
			else if (argumentExpDetails.Statements.Count > 0)
			{
				VEPlSqlServerLink link = GetLinkFromExpressionDetails(argumentExpDetails);
				if (link != null)
					link.LinkInfo = GetLinkInfoForAliasLink();		// Setting LinkInfo for the link found
			}
		}

		/// <summary>
		/// Descends through the first column link of the first statement at each level until some
		/// level has links, then returns that level's first link. Returns null when a level has no
		/// links and no statement with columns.
		/// </summary>
		private VEPlSqlServerLink GetLinkFromExpressionDetails(PlSqlExpressionDetails argumentExpDetails)
		{
			PlSqlExpressionDetails ExpressionDetails = argumentExpDetails;
			while (true)
			{
				if (ExpressionDetails.Links.Count > 0)
					return ExpressionDetails.Links[0];
				else if (ExpressionDetails.Statements.Count > 0 && ExpressionDetails.Statements[0].ColumnLinks.Count > 0)
					ExpressionDetails = ExpressionDetails.Statements[0].ColumnLinks[0];
				else
					break;
			}
			return null;
		}
		
		/// <summary>
		/// Same descent as GetLinkFromExpressionDetails, but it follows the last column link at
		/// each level and returns the last link found.
		/// </summary>
		private VEPlSqlServerLink GetLastLinkFromExpressionDetails(PlSqlExpressionDetails argumentExpDetails)
		{
			PlSqlExpressionDetails ExpressionDetails = argumentExpDetails;
			while (true)
			{
				if (ExpressionDetails.Links.Count > 0)
					return ExpressionDetails.Links.LastOrDefault();
				else if (ExpressionDetails.Statements.Count > 0 && ExpressionDetails.Statements[0].ColumnLinks.Count > 0)
					ExpressionDetails = ExpressionDetails.Statements[0].ColumnLinks.LastOrDefault();
				else
					break;
			}
			return null;
		}

		private LinkInfo GetLinkInfoForAliasLink()
		{
			LinkInfo linkInfo = new LinkInfo();
			linkInfo.TypeOfLink = (VELinkType)VELinkType.PL_Column_Alias_Reference;
			return linkInfo;
		}

		private List<VEPlSqlServerLink> GenerateLinksFromSelectStatement(PlSqlStatementLinksReturnValue selectStatement)
		{
			if(selectStatement != null)
				return GenerateLinksFromStatement(selectStatement.Statement);
			return null;
		}

		private List<VEPlSqlServerLink> GenerateLinksFromSubquery(PlSqlStatementLinksReturnValue subqueryStatement)
		{
			if(subqueryStatement != null)
				return GenerateLinksFromStatement(subqueryStatement.Statement);
			return null;
		}

		/// <summary>
		/// Puts the database link name in front of the element links and chains the old first link
		/// to it. Example: [a, b] becomes [dblink, a, b], then the count of three removes b,
		/// leaving [dblink, a]. elementLinks must hold at least one link.
		/// </summary>
		private void CreateDBLink(ParserRuleReturnScope<IToken> dbLinkNameToken, List<VEPlSqlServerLink> elementLinks)
		{
			VEPlSqlServerLink linkForDBLinkName = CreateLink(dbLinkNameToken, null);
			linkForDBLinkName.DestinationType = (VEItemType)VEItemType.PL_DatabaseLink;
			linkForDBLinkName.TypeOfLink = (VELinkType)VELinkType.PL_DatabaseLink_Reference;
			elementLinks[0].Previous = linkForDBLinkName;
			elementLinks.Insert(0, linkForDBLinkName);
			if (elementLinks.Count > 2)
				elementLinks.RemoveAt(elementLinks.Count - 1);
		}

		/// <summary>
		/// Merges the function name links, then each argument in order, then any type name links
		/// into expLinks. Only the name links are added to the current scope here.
		/// </summary>
		private void CreateExpressionDetailsForStandardFunction(ref PlSqlExpressionDetails expLinks, List<VEPlSqlServerLink> elementLinks, List<PlSqlExpressionDetails> lstArgumentExpDetail, List<VEPlSqlServerLink> typeNameLinks)
		{
			PlSqlExpressionDetails plSqlElementExpressions = new PlSqlExpressionDetails();
			plSqlElementExpressions.Links.AddRange(elementLinks);
			MergePlSqlExpressionDetails(ref expLinks, plSqlElementExpressions);

			foreach (var argumentExpDetail in lstArgumentExpDetail)
			{
				MergePlSqlExpressionDetails(ref expLinks, argumentExpDetail);
			}

			if(typeNameLinks != null && typeNameLinks.Count > 0)
			{
				PlSqlExpressionDetails plSqlTypeNameExpressions = new PlSqlExpressionDetails();
				plSqlTypeNameExpressions.Links.AddRange(typeNameLinks);
				MergePlSqlExpressionDetails(ref expLinks, plSqlTypeNameExpressions);
			}
			AddLinksToCurrentScope(elementLinks);
		}

		private void CreateExpressionDetailsForStandardFunction(ref PlSqlExpressionDetails expLinks, List<VEPlSqlServerLink> elementLinks, List<PlSqlExpressionDetails> lstArgumentExpDetail)
		{
			CreateExpressionDetailsForStandardFunction(ref expLinks, elementLinks, lstArgumentExpDetail, null);
		}

		/// <summary>
		/// Marks the last name link as a function reference and returns the end of its dependant
		/// chain, which also becomes the expression type, so callers can resolve or annotate that
		/// link further.
		/// </summary>
		private VEPlSqlServerLink CreateExpressionDetailsForStandardFunction(ref PlSqlExpressionDetails expLinks, ParserRuleReturnScope<IToken> functionName)
		{
			List<VEPlSqlServerLink> links = CreateLinks(functionName);
			ItemsManager.SetLastLinkType(links, (VELinkType)VELinkType.PL_Function_Reference);
			PlSqlExpressionDetails plSqlElementExpressions = new PlSqlExpressionDetails();
			plSqlElementExpressions.Links.AddRange(links);
			MergePlSqlExpressionDetails(ref expLinks, plSqlElementExpressions);
			var lastLink = ItemsManager.GetLastLinkFromDependantLink(links.LastOrDefault());			
			expLinks.ExpressionTypeLink = lastLink;
			AddLinksToCurrentScope(links);
			return lastLink;
		}

		/// <summary>
		/// On a match the link and the built-in function point at each other: the destination gains
		/// the link in its Links list, and the link is marked resolved as a system function
		/// reference.
		/// </summary>
		private void FindAndResolveBuiltInFunction(VEPlSqlServerLink functionLink)
		{
			var builtInFunction = ItemsManager.GetBuiltInFunction(functionLink);
			if(builtInFunction != null)
			{
				functionLink.Destination = builtInFunction;
				functionLink.IsResolved = true;
				functionLink.TypeOfLink = (VELinkType)VELinkType.PL_SQL_System_Function_Reference;
				functionLink.Destination.Links.Add(functionLink);
			}
		}

		/// <summary>
		/// Only unqualified names, with no Previous link, are tried, and only when the link is an
		/// SQL link.
		/// </summary>
		private void ResolveBuiltInFunction(VEPlSqlServerLink functionLink)
		{
			if(functionLink != null && functionLink.Previous == null)
			{
				if (!functionLink.IsSqlLink)
                {
					return;
				}
				FindAndResolveBuiltInFunction(functionLink);
			}
		}

		/// <summary>
		/// Same unqualified-name gate, with the caller's flag deciding instead of IsSqlLink.
		/// </summary>
		private void ResolveBuiltInFunction(VEPlSqlServerLink functionLink, bool resolveAgainstBuiltInFunction)
		{
			if(functionLink != null && functionLink.Previous == null)
			{
				if(resolveAgainstBuiltInFunction)
					FindAndResolveBuiltInFunction(functionLink);
				else
					return;
			}
		}

		/// <summary>
		/// The Parameters list is created on first use, so repeated calls append one object link
		/// each.
		/// </summary>
		private void AddOracleObjectParameterToFunctionLink(VEPlSqlServerLink functionLink)
		{
			if(functionLink != null)
			{
				VEPlSqlServerLink oracleObjectLink = GetOracleObjectLink(null, true);
				if(functionLink.Parameters == null)
					functionLink.Parameters = new List<VEPlSqlServerLink>();
				functionLink.Parameters.Add(oracleObjectLink);
			}
		}

		private void CreateExpressionDetailsForStandardFunctionArgument(ref PlSqlExpressionDetails expLinks, PlSqlExpressionDetails functionArgument)
		{
			MergePlSqlExpressionDetails(ref expLinks, functionArgument);
		}

		#endregion
	}
}
