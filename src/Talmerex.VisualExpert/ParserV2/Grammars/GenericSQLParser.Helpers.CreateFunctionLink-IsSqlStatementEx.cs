/*
 * Turns dotted SQL names into chains of VESqlServerLink objects. The number of name parts decides
 * what each part is: server, database, schema, table, column, function or package. Each LinkID is
 * built by calling GenerateID on the previous link's ID, starting from one of the MyApplication
 * Application, Server, Database or Schema parser IDs, so a chain spells a path down that
 * hierarchy. The finished links and generated statement links are merged into MyApplication's
 * grouped intermediate-reference dictionaries. Token-skipping helpers and a statement-start
 * predicate are used for parser recovery.
 */
#pragma warning disable 168, 219
#pragma warning disable 162

namespace Talmerex.VisualExpert.ParserV2.Grammars
{
	#region Using Directives

using System;
using System.Linq;
using Antlr.Runtime;
using IList 		= System.Collections.IList;
using ArrayList 	= System.Collections.ArrayList;

using IDictionary	= System.Collections.IDictionary;
using Hashtable 	= System.Collections.Hashtable;

using System.Collections.Generic;
using Talmerex.VisualExpert.ParserManagerV2;
using Talmerex.VisualExpert.ParserV2.Model;
using Antlr.Runtime.Tree;

using ITree 		= Antlr.Runtime.Tree.ITree;

	#endregion Using Directives

	public partial class GenericSQLParser : BaseParser 
	{
		#region Methods

		/// <summary>
		/// Handles 2, 3 or 4 name parts; any other count returns an empty list. Example: for
		/// dbo.fn, "dbo" gets Database.ParserId.GenerateID("dbo") and type DB_Schema, and "fn" gets
		/// that ID's GenerateID("fn") and type Function.
		/// </summary>
		private List<VESqlServerLink> CreateFunctionLink(List<ParserRuleReturnScope<IToken>> idList)
		{
		   List<VESqlServerLink> finalListOfLinks = new List<VESqlServerLink>();

		   VESqlServerLink link0 = null; // Database server
		   VESqlServerLink link1 = null; // Database
		   VESqlServerLink link2 = null; // Schema
		   VESqlServerLink link3 = null; // Function

		   switch (idList.Count)
		   {
		   case 2:
			  link1 = CreateLink(idList[0]);
			  link1.LinkID = MyApplication.Database.ParserId.GenerateID(link1.Name);
			  link1.DestinationType = Talmerex.VisualExpert.Common.Model.VEItemType.DB_Schema;
			  finalListOfLinks.Add(link1);

			  link3 = CreateLink(idList[1]);
			  link3.LinkID = link1.LinkID.GenerateID(link3.Name);
			  link3.DestinationType = Talmerex.VisualExpert.Common.Model.VEItemType.Function;
			  finalListOfLinks.Add(link3);
			  break;
		   case 3:
			  // A null middle entry stands for an omitted part, as in server..func: a link named
			  // after the current MyApplication.Schema is put in its place, and the function ID
			  // derives from it.
			  if (idList[1] == null) // server.schema.func
			  {
				 link0 = CreateLink(idList[0]);
				 link0.LinkID = MyApplication.Server.ParserId.GenerateID(link0.Name);
				 link0.DestinationType = Talmerex.VisualExpert.Common.Model.VEItemType.Server;
				 finalListOfLinks.Add(link0);

				 // This link has no token behind it, so it gets no source offsets or line; its
				 // Destination is set directly to the schema object.
				 link2 = new VESqlServerLink();
				 link2.SourceCodeExtractedId = SourceCodeId;
				 link2.Name = MyApplication.Schema.Name;
				 link2.Source = GetDefaultSourceItem();
				 link2.Destination = MyApplication.Schema;
				 link2.LinkID = link0.LinkID.GenerateID(link2.Name);
				 finalListOfLinks.Add(link2);

				 link3 = CreateLink(idList[2]);
				 link3.LinkID = link2.LinkID.GenerateID(link3.Name);
				 link3.DestinationType = Talmerex.VisualExpert.Common.Model.VEItemType.Function;
				 finalListOfLinks.Add(link3);
			  }
			  else
			  {
				 link0 = CreateLink(idList[0]);
				 link0.LinkID = MyApplication.Server.ParserId.GenerateID(link0.Name);
				 link0.DestinationType = Talmerex.VisualExpert.Common.Model.VEItemType.Server;
				 finalListOfLinks.Add(link0);

				 link1 = CreateLink(idList[1]); // database
				 link1.LinkID = link0.LinkID.GenerateID(link1.Name);
				 link1.DestinationType = Talmerex.VisualExpert.Common.Model.VEItemType.DB_Schema;
				 finalListOfLinks.Add(link1);

				 link3 = CreateLink(idList[2]);
				 link3.LinkID = link1.LinkID.GenerateID(link3.Name);
				 link3.DestinationType = Talmerex.VisualExpert.Common.Model.VEItemType.Function;
				 finalListOfLinks.Add(link3);
			  }
			  break;
		   // Four parts: the first is rooted at the application ID, and each later part is rooted
		   // at the one before it.
		   case 4:
			  link0 = CreateLink(idList[0]);
			  link0.LinkID = MyApplication.Application.ParserId.GenerateID(link0.Name); // app
			  link0.DestinationType = Talmerex.VisualExpert.Common.Model.VEItemType.SolutionOrPackage;
			  finalListOfLinks.Add(link0);

			  link1 = CreateLink(idList[1]);
			  link1.LinkID = link0.LinkID.GenerateID(link1.Name); // server
			  link1.DestinationType = Talmerex.VisualExpert.Common.Model.VEItemType.Server;
			  finalListOfLinks.Add(link1);

			  link2 = CreateLink(idList[2]);
			  link2.LinkID = link1.LinkID.GenerateID(link2.Name); // database
			  link2.DestinationType = Talmerex.VisualExpert.Common.Model.VEItemType.DB_Schema;
			  finalListOfLinks.Add(link2);

			  link3 = CreateLink(idList[3]);
			  link3.LinkID = link2.LinkID.GenerateID(link3.Name);
			  link3.DestinationType = Talmerex.VisualExpert.Common.Model.VEItemType.Function;
			  finalListOfLinks.Add(link3);
			  break;
		   }
		   return finalListOfLinks;
		}

		/// <summary>
		/// The name is the rule's text with '|' turned into spaces, then spaces, quotes and square
		/// brackets trimmed from both ends; for example [My Table] becomes My Table. Only the ends
		/// are trimmed.
		/// </summary>
		private VESqlServerLink CreateLink(ParserRuleReturnScope<IToken> parserRuleResult)
		{
		   VESqlServerLink localLink = new VESqlServerLink();
		   localLink.SourceCodeExtractedId = SourceCodeId;
			localLink.Name = parserRuleResult.Text(input).Replace('|', ' ').Trim(' ', '"', '\'', '[', ']');

		   localLink.Source = GetDefaultSourceItem();

		   localLink.StartIndex = parserRuleResult.Start.StartIndex;
		   // If the rule has no Stop token, the end offset falls back to the Start token, so a
		   // single-token rule still gets a span.
		   IToken token = (parserRuleResult.Stop != null) ? parserRuleResult.Stop : parserRuleResult.Start;
		   localLink.EndIndex = token.StopIndex;
		   localLink.LineNumber = parserRuleResult.Start.Line;
		   localLink.CharPositionInLine = parserRuleResult.Start.CharPositionInLine;
		   return localLink;
		}

		/// <summary>
		/// Token variant: same trimming but without replacing '|', and the span, line and column
		/// all come from this one token.
		/// </summary>
		private VESqlServerLink CreateLink(IToken tokenResult)
		{
		   VESqlServerLink localLink = new VESqlServerLink();
		   localLink.SourceCodeExtractedId = SourceCodeId;
		   localLink.Name = tokenResult.Text.Trim(' ', '"', '\'', '[', ']');

		   localLink.Source = GetDefaultSourceItem();

		   localLink.StartIndex = tokenResult.StartIndex;
		   localLink.EndIndex = tokenResult.StopIndex;
		   localLink.LineNumber = tokenResult.Line;
		   localLink.CharPositionInLine = tokenResult.CharPositionInLine;
		   return localLink;
		}

		/// <summary>
		/// Builds a chain for a column or variable reference of 1 to 5 parts, then links the
		/// entries to each other with SetNextPreviousLinkForList; any other count gives an empty
		/// list.
		/// </summary>
		private List<VESqlServerLink> CreateExpressionLinks(List<ParserRuleReturnScope<IToken>> idList)
		{
		   List<VESqlServerLink> finalListOfLinks = new List<VESqlServerLink>();

		   VESqlServerLink link0 = null; // Database server
		   VESqlServerLink link1 = null; // Database
		   VESqlServerLink link2 = null; // Schema
		   VESqlServerLink link3 = null; // Table/Var
		   VESqlServerLink link4 = null; // Column

		   switch (idList.Count)
		   {
		      // Table/Var
		      case 1:
			     var idListItem1 = idList[0];
			     // A lone part that starts with a single quote is taken as a string literal and
			     // built from its start token by GetStringLink.
			     if (idListItem1.Text(input).StartsWith("\'"))
			     {
				    link4 = GetStringLink(idListItem1.Start);
			     }
			     else
			     {
			        link4 = CreateLink(idListItem1);
			     }
			     // A single part has no qualifier to root it, so it gets an empty LinkID instead
			     // of a derived one.
			     link4.LinkID = string.Empty;
                 link4.DestinationType = Talmerex.VisualExpert.Common.Model.VEItemType.Column;
			     finalListOfLinks.Add(link4);
			     break;

			  // Table.Var
		   case 2:
			  link2 = CreateLink(idList[0]);
				  // Two parts are read as table.column, with the table rooted at the current
				  // schema's ID.
				  link2.LinkID = MyApplication.Schema.ParserId.GenerateID(link2.Name);
			  link2.DestinationType = Talmerex.VisualExpert.Common.Model.VEItemType.Table;
			  finalListOfLinks.Add(link2);

			  link3 = CreateLink(idList[1]);
			  link3.LinkID = link2.LinkID.GenerateID(link3.Name);
               link3.DestinationType = Talmerex.VisualExpert.Common.Model.VEItemType.Column;
			  finalListOfLinks.Add(link3);
			  break;

		       // database.table.var or server..table
		   case 3:
			  // With the middle part omitted (server..table), the current schema is inserted and
			  // marked HasResolved, and the last part is typed Table, not Column.
			  if (idList[1] == null) // server.schema.table
			  {
				 link0 = CreateLink(idList[0]);
				 link0.LinkID = MyApplication.Server.ParserId.GenerateID(link0.Name); // current server
				 link0.DestinationType = Talmerex.VisualExpert.Common.Model.VEItemType.Server;
				 finalListOfLinks.Add(link0);

				 link2 = new VESqlServerLink();
				 link2.SourceCodeExtractedId = SourceCodeId;
				 link2.Name = MyApplication.Schema.Name;
				 link2.Source = GetDefaultSourceItem();
				 link2.Destination = MyApplication.Schema;
				 link2.LinkID = link0.LinkID.GenerateID(link2.Name);
				 link2.HasResolved = true;
				 finalListOfLinks.Add(link2);

				 link3 = CreateLink(idList[2]);
				 link3.LinkID = link2.LinkID.GenerateID(link3.Name);
				 link3.DestinationType = Talmerex.VisualExpert.Common.Model.VEItemType.Table;
				 finalListOfLinks.Add(link3);
			  }
			  else // should be : database.table.var
			  {
				 // A non-null middle part means database.table.column, with the first part rooted
				 // at the current database ID.
				 link1 = CreateLink(idList[0]); // database
				 link1.LinkID = MyApplication.Database.ParserId.GenerateID(link1.Name);
				 link1.DestinationType = Talmerex.VisualExpert.Common.Model.VEItemType.DB_Schema;
				 finalListOfLinks.Add(link1);

				 link2 = CreateLink(idList[1]);
				 link2.LinkID = link1.LinkID.GenerateID(link2.Name);
				 link2.DestinationType = Talmerex.VisualExpert.Common.Model.VEItemType.Table;
				 finalListOfLinks.Add(link2);

				 link3 = CreateLink(idList[2]);
				 link3.LinkID = link2.LinkID.GenerateID(link3.Name);
				 link3.DestinationType = Talmerex.VisualExpert.Common.Model.VEItemType.Column;
				 finalListOfLinks.Add(link3);
			  }
			  break;

		          // (server.)schema.table.column

		   case 4:
			  link0 = CreateLink(idList[0]);
			  link0.LinkID = MyApplication.Server.ParserId.GenerateID(link0.Name); // current server
			  link0.DestinationType = Talmerex.VisualExpert.Common.Model.VEItemType.Server;
			  finalListOfLinks.Add(link0);

			  // An omitted second part is replaced by the current schema link; either way this
			  // position is typed DB_Schema.
			  if (idList[1] == null)
			  {
				 link1 = new VESqlServerLink();
				 link1.SourceCodeExtractedId = SourceCodeId;
				 link1.Name = MyApplication.Schema.Name;
				 link1.Source = GetDefaultSourceItem();
				 link1.Destination = MyApplication.Schema;
			  }
			  else
			  {
				 link1 = CreateLink(idList[1]);
			  }
			  link1.LinkID = link0.LinkID.GenerateID(link1.Name); // schema
			  link1.DestinationType = Talmerex.VisualExpert.Common.Model.VEItemType.DB_Schema;
			  finalListOfLinks.Add(link1);

			  link2 = CreateLink(idList[2]);
			  link2.LinkID = link1.LinkID.GenerateID(link2.Name);
			  link2.DestinationType = Talmerex.VisualExpert.Common.Model.VEItemType.Table;
			  finalListOfLinks.Add(link2);

			  link3 = CreateLink(idList[3]);
			  link3.LinkID = link2.LinkID.GenerateID(link3.Name);
			  link3.DestinationType = Talmerex.VisualExpert.Common.Model.VEItemType.Column;
			  finalListOfLinks.Add(link3);
			  break;

		          // package.server.database.table.column
		   case 5:
			  // Five parts: package, server, database, table and column, each ID built from the
			  // one before it.
			  link0 = CreateLink(idList[0]);
			  link0.LinkID = MyApplication.Application.ParserId.GenerateID(link0.Name); // application
			  link0.DestinationType = Talmerex.VisualExpert.Common.Model.VEItemType.SolutionOrPackage;
			  finalListOfLinks.Add(link0);

			  link1 = CreateLink(idList[1]);
			  link1.LinkID = link0.LinkID.GenerateID(link1.Name); // server
			  link1.DestinationType = Talmerex.VisualExpert.Common.Model.VEItemType.Server;
			  finalListOfLinks.Add(link1);

			  link2 = CreateLink(idList[2]);
			  link2.LinkID = link1.LinkID.GenerateID(link2.Name); // database
			  link2.DestinationType = Talmerex.VisualExpert.Common.Model.VEItemType.DB_Schema;
			  finalListOfLinks.Add(link2);

			  link3 = CreateLink(idList[3]);
			  link3.LinkID = link2.LinkID.GenerateID(link3.Name); // table
			  link3.DestinationType = Talmerex.VisualExpert.Common.Model.VEItemType.Table;
			  finalListOfLinks.Add(link3);

			  link4 = CreateLink(idList[4]);
			  link4.LinkID = link3.LinkID.GenerateID(link4.Name);
			  link4.DestinationType = Talmerex.VisualExpert.Common.Model.VEItemType.Column;
			  finalListOfLinks.Add(link4);
			  break;
		   }

		   // On lie les liens entre eux
		   SetNextPreviousLinkForList(finalListOfLinks);

		   return finalListOfLinks;
		}

		/// <summary>
		/// Links neighbours in both directions. For [A,B,C]: B.Previous=A, A.Next=B, C.Previous=B,
		/// B.Next=C. The first entry's PreviousLink and the last one's NextLink are left as they
		/// were. A null list or a list of one entry is left untouched.
		/// </summary>
		private void SetNextPreviousLinkForList(List<VESqlServerLink> localLinkList)
		{
		   if (localLinkList == null)
		   {
			  return;
		   }

		   if (localLinkList.Count > 1)
		   {
			  VESqlServerLink precedentLink = localLinkList[0];

			  for (int i = 1; i < localLinkList.Count; i++)
			  {
				 localLinkList[i].PreviousLink = precedentLink;
				 precedentLink.NextLink = localLinkList[i];
				 precedentLink = localLinkList[i];
			  }
		   }
		}

		private ColumnSource CreateColumnSource(VESqlServerStatement expLinks)
		{
		   ColumnSource colSource = new ColumnSource();
		   colSource.SubQuery = expLinks;
		   return colSource;
		}

		/// <summary>
		/// An identifier alias wins. Otherwise aliasChaine, which must then be non-null, is a
		/// quoted-string alias: escape sequences and quotes are removed and the result is trimmed.
		/// </summary>
		private void SetColumnAlias(ColumnSource colSource, ParserRuleReturnScope<IToken> aliasID, IToken aliasChaine)
		{
		   if (aliasID != null)
		   {
			  colSource.AliasName = aliasID.Text(input);
		   }
		   else
		   {
			  colSource.AliasName = PowerBuilderStringProcessor.RemoveEscapeSequencesAndQuotes(aliasChaine.Text).Trim();
		   }
		}

		/// <summary>
		/// Overloaded by parameter type: a VESqlServerStatement becomes the SubQuery of a new
		/// TableSource.
		/// </summary>
		private TableSource CreateTableSourceFromSqlStatement(VESqlServerStatement selStatement)
		{
		   var tableSource = new TableSource();
		   tableSource.SubQuery = selStatement;
		   return tableSource;
		}

		/// <summary>
		/// A VESqlStatement is instead added to a new ExpressionDetails' Statements.
		/// </summary>
		private ExpressionDetails CreateTableSourceFromSqlStatement(VESqlStatement selStatement)
		{
		   var tableSource = new ExpressionDetails();
		   tableSource.Statements.Add(selStatement);
		   return tableSource;
		}

		/// <summary>
		/// Carries only Links and AliasName over into an ExpressionDetails.
		/// </summary>
		private ExpressionDetails CreateTableSource(TableSource tableSource)
		{
		   var localTableSource = new ExpressionDetails();
		   localTableSource.Links = tableSource.Links;
		   localTableSource.Alias = tableSource.AliasName;
		   return localTableSource;
		}

		/// <summary>
		/// With an alias, all local table sources and any select columns go into one combined
		/// VESqlStatement, wrapped in a single aliased ExpressionDetails. Without one, the local
		/// sources are appended flat to tableSources.
		/// </summary>
		private void CreateTableResources(List<ExpressionDetails> tableSources, List<ExpressionDetails> localTableSources, ParserRuleReturnScope<IToken> tableAlias, List<ExpressionDetails> selectColumns)
		{
		   if (tableAlias != null)
		   {
			  // Les imbriqués n'ont pas d'alias, on doit en créer un
			  ExpressionDetails expressionDetailsResult = new ExpressionDetails();
			  expressionDetailsResult.SetAlias(tableAlias, null, input);

			  VESqlStatement combinedStatement = new VESqlStatement();
			  combinedStatement.TableLinks.AddRange(localTableSources);
			  if (selectColumns != null)
			  {
				 combinedStatement.ColumnLinks.AddRange(selectColumns);
			  }

			  expressionDetailsResult.Statements.Add(combinedStatement);
			  tableSources.Add(expressionDetailsResult);
		   }
		   else
		   {
			  tableSources.AddRange(localTableSources);
		   }
		}

		/// <summary>
		/// Groups links by LinkID in MyApplication.GroupedIntermediateReferences. The list is
		/// created on first sight of an ID; later links with the same ID, and repeats, are
		/// appended.
		/// </summary>
		private void StoreIntermediateReferences(VESqlServerLink link)
		{
           List<VESqlServerLink> links = null;
		   if (!MyApplication.GroupedIntermediateReferences.TryGetValue(link.LinkID, out links) )
		   {
			   links = new List<VESqlServerLink>();
			   MyApplication.GroupedIntermediateReferences[link.LinkID] = links;
		   }
		   links.Add(link);
		}

		/// <summary>
		/// Files the column link once under each of its candidate tables, keyed "table|column". For
		/// example, Tables {T1, T2} and column id give keys "T1|id" and "T2|id", both holding this
		/// link.
		/// </summary>
		private void StoreIntermediateColumnReferences(VESqlServerColumnLink columnLink)
		{
			// For each tables, create a reference
			foreach (string t in columnLink.Tables)
			{
				string uniqueIndexKey = t+ "|"+ columnLink.Link.Name;

				List<VESqlServerColumnLink> links = null;
		        if (!MyApplication.GroupedIntermediateColumnReferences.TryGetValue(uniqueIndexKey, out links) )
		        {
			        links = new List<VESqlServerColumnLink>();
			        MyApplication.GroupedIntermediateColumnReferences[uniqueIndexKey] = links;
		        }
		        links.Add(columnLink);
			}
		   
		}

		/// <summary>
		/// SetSource must run before GenerateNested, which fills the two case-insensitive
		/// dictionaries passed by ref. Their contents are then merged into the application-wide
		/// groupings.
		/// </summary>
		private void GenerateLinksFromStatement(VESqlStatement sqlStatement)
		{
		   var linksGenerator = new VESqlServerLinksGenerator(MyApplication.Schema.ParserId, GetContainer());
		   var usedTables = new List<TableLinkData>();
		   var linkForwarderByTable = new Dictionary<string, List<VESqlServerColumnLink>>(StringComparer.OrdinalIgnoreCase);
		   var duplicateColumnLinks = new Dictionary<string, List<VESqlServerLink>>(StringComparer.OrdinalIgnoreCase);
		   linksGenerator.SetSource(sqlStatement, linksGenerator.SourceItem);
		   linksGenerator.GenerateNested(sqlStatement, usedTables, ref linkForwarderByTable, ref duplicateColumnLinks);
		   StoreIntermediateReferences(duplicateColumnLinks);
		   StoreIntermediateColumnReferences(linkForwarderByTable);
		}

		/// <summary>
		/// Merges per key: an existing list is extended, a missing key gets a new list.
		/// </summary>
		private void StoreIntermediateReferences(Dictionary<string, List<VESqlServerLink>> links)
		{
		   foreach (var kvp in links)
		   {
			  List<VESqlServerLink> destList = null;
			  if (!MyApplication.GroupedIntermediateReferences.TryGetValue(kvp.Key, out destList))
			  {
				 destList = new List<VESqlServerLink>();
				 MyApplication.GroupedIntermediateReferences[kvp.Key] = destList;
			  }
			  destList.AddRange(kvp.Value);
		   }
		}

		private void StoreIntermediateColumnReferences(Dictionary<string, List<VESqlServerColumnLink>> links)
		{
		   foreach (var kvp in links)
		   {
			  List<VESqlServerColumnLink> destList = null;
			  if (!MyApplication.GroupedIntermediateColumnReferences.TryGetValue(kvp.Key, out destList))
			  {
				 destList = new List<VESqlServerColumnLink>();
				 MyApplication.GroupedIntermediateColumnReferences[kvp.Key] = destList;
			  }
			  destList.AddRange(kvp.Value);
		   }
		}

		/// <summary>
		/// Processes statements in list order; each one's results are merged before the next
		/// starts.
		/// </summary>
		private void GenerateLinksFromStatement(List<VESqlStatement> sqlStatements)
		{
		   foreach (var sqlStatement in sqlStatements)
		   {
			  GenerateLinksFromStatement(sqlStatement);
		   }
		}

		/// <summary>
		/// The call's links already exist, so only their IDs and types are recomputed before each
		/// is registered; nested statements are then processed one by one.
		/// </summary>
		private void GenerateLinksForSPCall(ExpressionDetails spCallExpression)
		{
		   // La liste des liens existe déjà.
		   UpdateLinkIDs(spCallExpression.Links);
		   foreach (VESqlServerLink sqlServerLink in spCallExpression.Links)
		   {
			  StoreIntermediateReferences(sqlServerLink);
		   }
			
		   // Générer les liens pour les éventuelles sous-requêtes
		   if (spCallExpression.Statements != null && spCallExpression.Statements.Count > 0)
		   {
			  foreach (var s in spCallExpression.Statements)
			  {
				 GenerateLinksFromStatement(s);
			  }
		   }

		}

		/// <summary>
		/// The link count picks the root for the first link, and each later link is derived from
		/// the previous one. Example db.dbo.proc: db is rooted at the server ID and typed Server,
		/// dbo is typed DB_Schema, proc is typed TS_Function. With more than 4 links, the first
		/// keeps its ID and type.
		/// </summary>
		private void UpdateLinkIDs(List<VESqlServerLink> links)
		{
		   int linkCount = links.Count;

		   if (linkCount == 0) return;

		   var firstLink = links.FirstOrDefault();
		   switch (linkCount)
		   {
		      case 1: // fonc
				 firstLink.LinkID = MyApplication.Schema.ParserId.GenerateID(firstLink.Name);
			     // A single link that is already an Instruction keeps that type; otherwise it
			     // becomes TS_Function.
			     if (firstLink.DestinationType != Talmerex.VisualExpert.Common.Model.VEItemType.Instruction) 
			     {
				     firstLink.DestinationType = Talmerex.VisualExpert.Common.Model.VEItemType.TS_Function;
			     }
				 break;
		      case 2: // schema.func
				 firstLink.LinkID = MyApplication.Database.ParserId.GenerateID(firstLink.Name); // current database
				 firstLink.DestinationType = Talmerex.VisualExpert.Common.Model.VEItemType.DB_Schema;
				 break;
		      case 3: // database.schema.func
				 firstLink.LinkID = MyApplication.Server.ParserId.GenerateID(firstLink.Name); // current server
				 firstLink.DestinationType = Talmerex.VisualExpert.Common.Model.VEItemType.Server;
				 break;
		      case 4: // pack.database.schema.func
				 firstLink.LinkID = MyApplication.Application.ParserId.GenerateID(firstLink.Name); // current application
				 firstLink.DestinationType = Talmerex.VisualExpert.Common.Model.VEItemType.SolutionOrPackage;
				 break;
		   }

		   // Traiter les éventuels liens suivants
		   VESqlServerLink previousLink = firstLink;
		   foreach (VESqlServerLink currentLink in links)
		   {
			  // The first link is skipped by reference, since its ID was set above.
			  if (currentLink == firstLink)
			  {
				 continue;
			  }

			  currentLink.LinkID = previousLink.LinkID.GenerateID(currentLink.Name);

			  // If the previous type is none of these three, the current link's DestinationType is
			  // left unchanged.
			  switch (previousLink.DestinationType)
			  {
				 case Talmerex.VisualExpert.Common.Model.VEItemType.SolutionOrPackage:
					currentLink.DestinationType = Talmerex.VisualExpert.Common.Model.VEItemType.Server;
					break;
				 case Talmerex.VisualExpert.Common.Model.VEItemType.Server:
					currentLink.DestinationType = Talmerex.VisualExpert.Common.Model.VEItemType.DB_Schema;
					break;
				 case Talmerex.VisualExpert.Common.Model.VEItemType.DB_Schema:
					currentLink.DestinationType = Talmerex.VisualExpert.Common.Model.VEItemType.TS_Function;
					break;
			  }

			  previousLink = currentLink;
		   }
		}

		#endregion Methods

		/// <summary>
		/// Prefixes the message with the parser name and, if known, the source followed by ":::".
		/// Two blank lines follow the message.
		/// </summary>
		public override string GetMessage(string msg)
		{
			System.Text.StringBuilder builder = new System.Text.StringBuilder();
			builder.Append("Generic SQL Parser: ");
			
			if(Source != null)
			{
				builder.Append(Source.ToString());
				builder.Append(":::");
			}
			
			// Dump message !
			builder.AppendLine(msg);
			builder.AppendLine();
			builder.AppendLine();
			
			return builder.ToString();
		}

		
		#region Predicates
		/// <summary>
		/// Consumes tokens up to, but not including, end of input (-1), a SEMI at any depth, or a
		/// COMMA outside parentheses. For f(a, b), c the inner comma is consumed at depth 1 and the
		/// outer one stops the scan. An unmatched RPAREN drives the depth below zero, after which
		/// commas no longer stop it.
		/// </summary>
		public void SkipUntilCOMMAOrSEMIOrEOF()
		{
            int parenthesisNb = 0;
            // A RecognitionException during lookahead or consumption just ends the skip.
            try
            {
                while (true)
                {
                    int tt2 = input.LA(1);
                    switch (tt2)
                    {
                        case -1:
		                case SEMI:
                            return;

                        case COMMA:
                            if (parenthesisNb == 0)
                            {
                                return;
                            }
				            else
				            {
                                break;
				            }

			            case LPAREN:
                            parenthesisNb++;
				            break;

			            case RPAREN:
				            parenthesisNb--;
				            break;
                    }
                    input.Consume();
                }
            } catch (RecognitionException)
            {
            }
		}

		/// <summary>
		/// Same pattern with no depth tracking: stops before the first SEMI or at end of input.
		/// </summary>
		public void SkipUntilSEMIOrEOF()
		{
            try
            {
                while (true)
                {
                    int tt2 = input.LA(1);
                    switch (tt2)
                    {
                        case -1:
                        case SEMI:
				            return;
                    }
                    input.Consume();
                }
            } catch (RecognitionException)
            {
            }
		}

		/// <summary>
		/// Stops before the first RPAREN, even one closing a nested parenthesis, since depth is not
		/// counted.
		/// </summary>
		public void SkipUntilRPARENOrEOF()
		{
            try
            {
                while (true)
                {
                    int tt2 = input.LA(1);
                    switch (tt2)
                    {
                        case -1:
                        case RPAREN:
				            return;
                    }
                    input.Consume();
                }
            } catch (RecognitionException)
            {
            }
		}

		/// <summary>
		/// Stops before the first RSQUARE or at end of input.
		/// </summary>
		public void SkipUntilRSQUAREOrEOF()
		{
            try
            {
                while (true)
                {
                    int tt2 = input.LA(1);
                    switch (tt2)
                    {
                        case -1:
                        case RSQUARE:
				            return;
                    }
                    input.Consume();
                }
            } catch (RecognitionException)
            {
            }
		}

		/// <summary>
		/// Keeps parsing sqlQuery while the next token can start a statement, and stops as soon as
		/// EvaluatePredicate(sqlQuery) returns false.
		/// </summary>
		public void CheckRemainingStatements()
		{
		   while (IsSqlStatementEx())
		   {
			   if (!EvaluatePredicate(sqlQuery))
                   break;
				
			   sqlQuery();
		   }
		}

		/// <summary>
		/// Returns true when the next token's type is in the listed set or in one of the inclusive
		/// ranges below. Any exception from lookahead returns false.
		/// </summary>
		public bool IsSqlStatementEx()
		{
		   try
		   {
				int a = input.LA(1);
				switch(a)
				{
				    case 5:
				    case 12:
				    case 27:
				    case 30:
				    case 32:
				    case 70:
				    case 74:
				    case 87:
				    case 92:
				    case 103:
				    case 116:
				    case 118:
				    case 121:
				    case 149:
				    case 151:
				    case 153:
				    case 156:
				    case 174:
				    case 178:
				    case 207:
				    case 214:
				    case YES:
                        return true;
                    default:
				        // These inclusive ranges only hold as long as the token constants between
				        // each pair stay numbered contiguously; changing the token vocabulary can
				        // change which types match.
				        return (a >= CASE && a <= CHECK)
				            || (a >= CONNECT_BY_ROOT && a <= CREATE)
				            || (a >= CURRENT && a <= CURSOR)
				            || (a >= DATE && a <= DESC)
				            || (a >= DISTINCT && a <= DISTINCTROW)
				            || (a >= DROP && a <= DynamicIdentifier)
				            || (a >= EXEC && a <= EXTRACT)
				            || (a >= LCURLY && a <= LEFT)
				            || (a >= LPAREN && a <= LSQUARE)
				            || (a >= NO && a <= NOT)
				            || (a >= NULL && a <= NULLS)
				            || (a >= RIGHT && a <= ROW)
				            || (a >= SELECT && a <= SELECTBLOB)
				            || (a >= TIME && a <= TRUE)
				            || (a >= UPDATE && a <= USER)
				            || (a >= XMLAGG && a <= XMLTRANSFORM);
				}
				
		   }
		   catch
		   {
                return false;
		   }
		}
		#endregion Predicates
	} // class GenericSQLParser
} // namespace
