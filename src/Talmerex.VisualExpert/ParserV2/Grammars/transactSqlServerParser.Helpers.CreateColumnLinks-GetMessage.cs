/*
 * Helper methods of the T-SQL parser turn parsed token ranges into link and declaration records,
 * which they store in the shared MyApplication collections. CreateColumnLinks sorts a dotted
 * column reference by its number of parts: two-part forms go to HandleColumnStar, and longer forms
 * build a table link through CreateTableLinks first. CreateTableOrView registers a table or view
 * in Declarations under its ParserId. CreateColumn then looks that entry up by the same ID, so a
 * table must be created before its columns. The file also holds the token name table, one
 * lookahead DFA with its encoded tables, and small scope classes that carry per-rule state such as
 * the current table or column ID.
 */
using System;
using Antlr.Runtime;
using Stack = System.Collections.Generic.Stack<object>;
using IList = System.Collections.IList;
using ArrayList = System.Collections.ArrayList;
using Talmerex.VisualExpert.ParserV2.Model;
using Talmerex.VisualExpert.ParserV2;
using System.Collections.Generic;
using System.Text;
using System.Linq;
using Talmerex.VisualExpert.ParserManagerV2;
using Talmerex.VisualExpert.Common.Model;

namespace  Talmerex.VisualExpert.ParserV2.Grammars 
{
	

public partial class transactSqlServerParser : BaseParser
{
		/// <summary>
		/// Dot tokens are removed first, so the part count picks the case. "m.FirstName" gives [m,
		/// FirstName], which is two parts and goes to HandleColumnStar. A trailing ".*" is one
		/// token with text ".*", not ".", so it survives the filter: "m.*" gives [m, .*].
		/// </summary>
		private void CreateColumnLinks(List<IToken> columnTokenList,
			List<TableSource> tables, 
			Dictionary<string,VESqlServerLink> tableAliasMappings,
			Dictionary<string,VESqlServerLink> tableLinksMappings)
		{


			// filter the "."
			List<IToken> tokenList = columnTokenList.Where(t => !@t.Text.Equals(".")).ToList();

			// Case 1 is a lone name or star, case 2 is qualifier plus column or star, and three or
			// more parts are treated as schema, table and column.
			switch (tokenList.Count) {
				case 1: // it is unique ANALYZER_UNIQ -> uniq.* ; ANALYZER_UNIQ -> *
					// The text is trimmed before the comparison, so surrounding whitespace still
					// counts as a star. A star is linked to the first table in tables only. First
					// throws if tables is empty, and the indexer throws KeyNotFoundException if
					// that table's NameOnly is not a key of tableLinksMappings.
					if (tokenList[0].Text.Trim().Equals("*")) { // union select *
						TableSource firstTable = tables.First();
						VESqlServerLink newLink = VESqlServerLink.New(tableLinksMappings[firstTable.NameOnly], tokenList[0]);
						StoreIntermediateReferences(newLink);
					} else { // union select firstname
						// An unqualified column gives no table to resolve against, so the column
						// link lists the LinkID of every table link in tableLinksMappings. An
						// empty mapping yields a column link with no tables.
						VESqlServerLink columnLink = VESqlServerLink.New(SourceCodeId, sourceItem, (VEItemType)VEItemType.TS_Column, tokenList[0]);
						VESqlServerColumnLink vesqlColumnLink = new VESqlServerColumnLink(columnLink);

						foreach (KeyValuePair<string, VESqlServerLink> item in tableLinksMappings) {
							vesqlColumnLink.Tables.Add(item.Value.LinkID);
						}
						StoreIntermediateColumnReferences(vesqlColumnLink);
					}

					break;
				case 2:
					HandleColumnStar(tokenList, tables, tableAliasMappings, tableLinksMappings);
					break;
				default:
					// union schema.table.column, 
					List<IToken> sourceSchemaTable = tokenList.Take(tokenList.Count - 1).ToList();

					// Every token but the last forms the table reference. For [dbo, members,
					// FirstName], the table is built from [dbo, members] and FirstName is the
					// column.
					TableSource tableReference = TableSource.New(sourceSchemaTable);

					VESqlServerLink link = CreateTableLinks(tableReference, true);

					IToken lastToken = tokenList.Last();
					// For "schema.table.*", the table link is extended over the star token and no
					// column link is made.
					if (lastToken.Text.Equals(".*")) { // schema.table.*
						link.ExtendLinkTo(lastToken);
					} else {
						// The column ID extends the table link ID: a table link ID T plus column
						// FirstName gives "T|FirstName". LinkID and DestinationType are set after
						// New, so they replace whatever New assigned.
						string columnLinkId = link.LinkID + "|" + lastToken.Text;
						VESqlServerLink columnLink = VESqlServerLink.New(link, lastToken);
						columnLink.LinkID = columnLinkId;
						columnLink.DestinationType = (VEItemType)VEItemType.TS_Column;
						StoreIntermediateReferences(columnLink);
					}
					break;
			}
		}

		/// <summary>
		/// columnTokens holds exactly two tokens, the qualifier and either ".*" or a column name.
		/// Aliases are checked before table names, so an alias that equals a table name resolves as
		/// the alias. If the qualifier is in neither dictionary, nothing is stored.
		/// </summary>
		private void HandleColumnStar(List<IToken> columnTokens, List<TableSource> tables, Dictionary<string,VESqlServerLink> tableAliasMappings , Dictionary<string,VESqlServerLink> tableLinksMappings )
		{

			string tableName = columnTokens[1].Text;

			// if the token is "tableName."
			if (tableName.Equals(".*")) { //union select members.* from ...
				string schemaName = columnTokens[0].Text;

				VESqlServerLink aliasValue = null;

				if (tableAliasMappings.TryGetValue(schemaName, out aliasValue)) {
					// Both tokens are passed, so the link is made from the qualifier and the star
					// together.
					VESqlServerLink columnLink = VESqlServerLink.New(aliasValue, columnTokens[0], columnTokens[1]);
					StoreIntermediateReferences(columnLink);
				} else {
					VESqlServerLink columnLink1 = null;

					if (tableLinksMappings.TryGetValue(schemaName, out columnLink1)) {
						VESqlServerLink columnLink2 = VESqlServerLink.New(columnLink1, columnTokens[0], columnTokens[1]);
						StoreIntermediateReferences(columnLink2);
					}
				}
			} else { // union select members.FirstName
				string schemaName = columnTokens[0].Text;
				VESqlServerLink aliasValue = null;
				if (tableAliasMappings.TryGetValue(schemaName, out aliasValue)) { // firstname in bank.members

					// Two links are stored: the qualifier linked to the aliased table, then the
					// column with ID "<alias table LinkID>|<column text>".
					VESqlServerLink columnLink = VESqlServerLink.New(aliasValue, columnTokens[0]);
					StoreIntermediateReferences(columnLink);

					// link the column
					string columnLinkId = aliasValue.LinkID + "|" + columnTokens[1].Text;
					VESqlServerLink columnLink2 = VESqlServerLink.New(aliasValue, columnTokens[1]);
					columnLink2.LinkID = columnLinkId;
					columnLink2.DestinationType = (VEItemType)VEItemType.TS_Column;
					StoreIntermediateReferences(columnLink2);

				} else { // the alias is a table name like bank.member.FirstName
					VESqlServerLink tableLink = null;

					if (tableLinksMappings.TryGetValue(schemaName, out tableLink)) {
						// Same two links as the alias branch, built from the table link found by
						// name.
						VESqlServerLink columnLink = VESqlServerLink.New(tableLink, columnTokens[0]);
						StoreIntermediateReferences(columnLink);

						// link the column
						string columnLinkId = tableLink.LinkID + "|" + columnTokens[1].Text;
						VESqlServerLink columnLink2 = VESqlServerLink.New(tableLink, columnTokens[1]);
						columnLink2.LinkID = columnLinkId;
						columnLink2.DestinationType = (VEItemType)VEItemType.TS_Column;
						StoreIntermediateReferences(columnLink2);
					}
				}
			}
		}

		/// <summary>
		/// Select data is collected only inside a CREATE VIEW or a select query.
		/// </summary>
		private bool collectSelectData()
		{
			return insideCeateView || insideSelectQuery;
		}

		/// <summary>
		/// Appends one new list holding every token whose index lies between start and stop
		/// inclusive, read from the input stream, so separators between them are included. If
		/// stop's index is below start's, an empty list is appended.
		/// </summary>
		private void AddTokensRange(List<List<IToken>> tokenList, IToken start, IToken stop) {

			List<IToken> tokenRange = new List<IToken>();

			for (int i = start.TokenIndex; i <= stop.TokenIndex; i++) {
				IToken text = input.Get(i);
				tokenRange.Add(text);
			}

			tokenList.Add(tokenRange);
		}

		/// <summary>
		/// Same range as the other overload, but the tokens are appended flat to an existing list.
		/// </summary>
		private void AddTokensRange(List<IToken> tokenList, IToken start, IToken stop) {
			for (int i = start.TokenIndex; i <= stop.TokenIndex; i++) {
				IToken text = input.Get(i);
				tokenList.Add(text);
			}
		}

		/// <summary>
		/// Creates the links of a stored procedure. The begin token is normally an Exec keyword.
		/// </summary>
		/// <param name="storedProcedureName">The tokens.</param>
		/// <param name="storeLink">
		///  If true the link will be stored automatically, else the links have to be stored manually. 
		///  It is the case for the exec procedure.
		///  </param>
		private void CreateStoredProcedureLinks(ParserRuleReturnScope<IToken> storedProcedureName, bool storeLink) {

			// A stored procedure can have value using constant or variable
			// exec dbo.sp_addrolemember tags_datareader, @rolename = @rolenameparam, @membername = @username;
			// exec dbo.sp_addrolemember tags_datareader, 'membername' = 'username';

			// Create links
			List<IToken> tokens = new List<IToken>();
			// The whole name range, dots included, is handed to GenerateLinks together with the
			// current parser, server, database and schema names.
			this.AddTokensRange(tokens, storedProcedureName.Start, storedProcedureName.Stop);

			List<VESqlServerLink> linkList = SqlServerGrammarHelper.GenerateLinks(
				(VEItemType)VEItemType.TS_Procedure,
				tokens,
				this.GetDefaultSourceItem(),
				this.SourceCodeId,
				MyApplication.Application.ParserId,
				MyApplication.Server.Name,
				MyApplication.Database.Name,
				MyApplication.Schema.Name);

			// stored them in a map
			if (storeLink) {
				// Each generated link is recorded through the same path used for column links.
				foreach (VESqlServerLink link in linkList) {
					StoreIntermediateReferences(link);
				}
			}
		}

		/// <summary>
		/// Builds the tables or the views references.
		/// </summary>
		/// <param name="tableOrViewName">Name of the table or view.</param>
		private VEParserItemBase CreateTableOrView(ParserRuleReturnScope<IToken> tableOrViewName, VEItemType type) {

			// build table
			VETable table = new VETable();
			// The item is created before the name walk because every server, database and schema
			// link made in the loop uses it as Source.
			VESqlServerItem tableOrView = new VESqlServerItem();
			table.Name.FullName = tableOrViewName.Text(input);

			int ruleIndex = tableOrViewName.Start.TokenIndex;

			// The walk covers tokens from the first one up to, but not including, the Stop token,
			// so the object name itself is never compared. For "Srv.Db.dbo.Orders", the tokens
			// Srv, Db and dbo can each produce a link.
			while (input.Get(ruleIndex) != tableOrViewName.Stop) {
				IToken localToken = input.Get(ruleIndex);
				// Server is tested before database and schema, and a token takes only the first
				// branch it matches with ordinal, case-sensitive Equals. If two parts share the
				// same text, that token gets the earlier kind of link.
				if (localToken.Text.Equals(table.Name.ServerName)) {
					VESqlServerLink schemaLink = new VESqlServerLink();
					schemaLink.SourceCodeExtractedId = this.SourceCodeId;
					schemaLink.Name = table.Name.ServerName;
					// A server link ID has two segments: the parser ID and the server name as
					// written.
					schemaLink.LinkID = MyApplication.Application.ParserId + "|" + table.Name.ServerName;
					schemaLink.Source = tableOrView;
					schemaLink.DestinationType = (VEItemType)VEItemType.TS_Server;
					schemaLink.StartIndex = localToken.StartIndex;
					schemaLink.EndIndex = localToken.StopIndex;
					schemaLink.LineNumber = localToken.Line;
					schemaLink.CharPositionInLine = localToken.CharPositionInLine;

					List<VESqlServerLink> schemaLinkList;

					// Links are grouped by LinkID: the first occurrence creates the list, and
					// later ones are appended.
					if (MyApplication.GroupedIntermediateReferences.TryGetValue(schemaLink.LinkID, out schemaLinkList)) {
						schemaLinkList.Add(schemaLink);
					} else {
						schemaLinkList = new List<VESqlServerLink>();
						MyApplication.GroupedIntermediateReferences[schemaLink.LinkID] = schemaLinkList;
						schemaLinkList.Add(schemaLink);
					}
				} else if (localToken.Text.Equals(table.Name.DatabaseName)) {
					VESqlServerLink dbLink = new VESqlServerLink();
					dbLink.SourceCodeExtractedId = this.SourceCodeId;
					dbLink.Name = table.Name.DatabaseName;
					// A missing server part is replaced by the current server, so "Db.dbo.T" on
					// server Srv gives "<ParserId>|Srv|Db".
					dbLink.LinkID = MyApplication.Application.ParserId + "|"
						+ (string.IsNullOrEmpty(table.Name.ServerName) ? MyApplication.Server.Name : table.Name.ServerName) + "|"
						+ table.Name.DatabaseName;
					dbLink.Source = tableOrView;
					dbLink.DestinationType = (VEItemType)VEItemType.TS_Database;
					dbLink.StartIndex = localToken.StartIndex;
					dbLink.EndIndex = localToken.StopIndex;
					dbLink.LineNumber = localToken.Line;
					dbLink.CharPositionInLine = localToken.CharPositionInLine;

					List<VESqlServerLink> dbLinkList;

					if (MyApplication.GroupedIntermediateReferences.TryGetValue(dbLink.LinkID, out dbLinkList)) {
						dbLinkList.Add(dbLink);
					} else {
						dbLinkList = new List<VESqlServerLink>();
						MyApplication.GroupedIntermediateReferences[dbLink.LinkID] = dbLinkList;
						dbLinkList.Add(dbLink);
					}
				} else if (localToken.Text.Equals(table.Name.SchemaName)) {
					VESqlServerLink schemaLink = new VESqlServerLink();
					schemaLink.SourceCodeExtractedId = this.SourceCodeId;
					schemaLink.Name = table.Name.SchemaName;
					// Missing server and database parts are filled from the current ones, giving
					// four segments. For example, "dbo.T" gives "<ParserId>|Srv|Db|dbo".
					schemaLink.LinkID = MyApplication.Application.ParserId + "|"
						+ (string.IsNullOrEmpty(table.Name.ServerName) ? MyApplication.Server.Name : table.Name.ServerName) + "|"
						+ (string.IsNullOrEmpty(table.Name.DatabaseName) ? MyApplication.Database.Name : table.Name.DatabaseName) + "|"
						+ table.Name.SchemaName;

					schemaLink.Source = tableOrView;
					schemaLink.DestinationType = (VEItemType)VEItemType.TS_Schema;
					schemaLink.StartIndex = localToken.StartIndex;
					schemaLink.EndIndex = localToken.StopIndex;
					schemaLink.LineNumber = localToken.Line;
					schemaLink.CharPositionInLine = localToken.CharPositionInLine;

					List<VESqlServerLink> schemaLinkList;
					if (MyApplication.GroupedIntermediateReferences.TryGetValue(schemaLink.LinkID, out schemaLinkList)) {
						schemaLinkList.Add(schemaLink);
					} else {
						schemaLinkList = new List<VESqlServerLink>();
						MyApplication.GroupedIntermediateReferences[schemaLink.LinkID] = schemaLinkList;
						schemaLinkList.Add(schemaLink);
					}
				}
				ruleIndex++;
			}

			// Blanks are filled only after the walk. This way the loop compares tokens against
			// just the parts written in the source, while the IDs below use fully qualified
			// values.
			table.Name.SetDefaultValuesForBlanks(MyApplication.Server.Name, MyApplication.Database.Name, MyApplication.Schema.Name);
			// Dots in ParentName become pipes. A parent name "Srv.Db.dbo" gives the ParentId
			// "<ParserId>|Srv|Db|dbo", and ParserId then appends "|<object name>".
			tableOrView.ParentId = MyApplication.Application.ParserId + "|"
				+ table.Name.ParentName.Replace(".", "|");
			tableOrView.Name = table.Name.ObjectName;
			tableOrView.SourceCodeExtractedId = this.SourceCodeId;
			tableOrView.Type = type;
			tableOrView.ParserId = tableOrView.ParentId + "|" + table.Name.ObjectName;





			// The non-short-circuit | evaluates all three comparisons, which ignore case. If any
			// part differs from the current server, database or schema, the item is grouped under
			// its ParentId as unresolved. Otherwise it becomes a child of the current schema.
			if (!table.Name.ServerName.Equals(MyApplication.Server.Name, StringComparison.OrdinalIgnoreCase) |
				!table.Name.DatabaseName.Equals(MyApplication.Database.Name, StringComparison.OrdinalIgnoreCase) |
				!table.Name.SchemaName.Equals(MyApplication.Schema.Name, StringComparison.OrdinalIgnoreCase)) {

				List<VESqlServerItem> tableCollection;
				if (!MyApplication.GroupedIntermediateUnresolvedDeclarations.TryGetValue(tableOrView.ParentId, out tableCollection)) {
					tableCollection = new List<VESqlServerItem>();
					MyApplication.GroupedIntermediateUnresolvedDeclarations.Add(tableOrView.ParentId, tableCollection);
				}

				tableCollection.Add(tableOrView);

			} else {
				MyApplication.Schema.Children.Add(tableOrView.ParserId, tableOrView);
			}

			// Both branches also register the item in Declarations under ParserId, the ID that
			// CreateColumn later receives as tableID.
			MyApplication.Declarations.Add(tableOrView.ParserId, tableOrView);

			// set the location attributes 
			// last token index
			tableOrView.StartIndex = tableOrViewName.Stop.StartIndex;
			// last token index
			tableOrView.EndIndex = tableOrViewName.Stop.StopIndex;
			// line number
			tableOrView.LineNumber = tableOrViewName.Stop.Line;
			// position in line
			tableOrView.CharPositionInLine = tableOrViewName.Stop.CharPositionInLine;

			// The position fields are taken from the Stop token, so they mark the object name and
			// not the whole qualified name.
			return tableOrView;
		}

		/// <summary>
		/// The ParserId is "&lt;tableID&gt;|&lt;column text&gt;". The parent must already be in
		/// Declarations under tableID, because the column is added to that entry's Children.
		/// </summary>
		private VEParserItemBase CreateColumn(ParserRuleReturnScope<IToken> columnName, string tableID) {

			VESqlServerItem column = new VESqlServerItem();
			column.Name = columnName.Text(input);
			column.SourceCodeExtractedId = this.SourceCodeId;
			column.Type = (VEItemType)VEItemType.TS_Column;
			column.ParentId = tableID;
			column.ParserId = tableID + "|" + column.Name;

			MyApplication.Declarations.Add(column.ParserId, column);
			MyApplication.Declarations[tableID].Children.Add(column.ParserId, column);

			// set the location attributes 
			// last token index
			column.StartIndex = columnName.Stop.StartIndex;
			// last token index
			column.EndIndex = columnName.Stop.StopIndex;
			// line number
			column.LineNumber = columnName.Stop.Line;
			// position in line
			column.CharPositionInLine = columnName.Stop.CharPositionInLine;

			return column;
		}

		/// <summary>
		/// The message is the fixed prefix, the source followed by ":::" when Source is set, and
		/// msg. Two extra line breaks then end it, for example "TransactSqlServer Parser:
		/// src:::msg" followed by blank lines.
		/// </summary>
		public override string GetMessage(string msg) {
			StringBuilder sb = new StringBuilder();
			sb.Append("TransactSqlServer Parser: ");
			if (Source != null) {
				sb.Append(Source.ToString());
				sb.Append(":::");
			}
			sb.AppendLine(msg);
			sb.AppendLine();
			sb.AppendLine();

			return sb.ToString();
		}

		#region Fields

		/// <summary>
		/// Display names indexed by token type, used when a token type has to be shown by name.
		/// </summary>
		internal static readonly string[] tokenNames = new string[] 
		{
		    "<invalid>", 
		    "<EOR>", 
		    "<DOWN>", 
		    "<UP>", 
		    "A", 
		    "ACTION", 
		    "ALL", 
		    "ALLOW_PAGE_LOCKS", 
		    "ALLOW_ROW_LOCKS", 
		    "AND", 
		    "ANY", 
		    "APPLY", 
		    "AS", 
		    "ASC", 
		    "AT_Sign", 
		    "Ampersand", 
		    "Asterisk", 
		    "B", 
		    "BAD", 
		    "BETWEEN", 
		    "BIGINT", 
		    "BINARY", 
		    "BIT", 
		    "BY", 
		    "Back_Quote", 
		    "Back_Slash", 
		    "Basic_Latin", 
		    "Basic_Latin_Without_Quotes", 
		    "Bit", 
		    "Bit_String_Literal", 
		    "C", 
		    "CASCADE", 
		    "CHAR", 
		    "CHECK", 
		    "CLUSTERED", 
		    "COLLATE", 
		    "COMMENT", 
		    "CONSTRAINT", 
		    "CREATE", 
		    "CROSS", 
		    "Character_Set", 
		    "Character_Set_Name", 
		    "Character_String_Literal", 
		    "Circumflex", 
		    "Colon", 
		    "Comma", 
		    "Concatenation_Operator", 
		    "D", 
		    "DATA_COMPRESSION", 
		    "DATE", 
		    "DATETIME", 
		    "DATETIME2", 
		    "DATETIMEOFFSET", 
		    "DECIMAL", 
		    "DEFAULT", 
		    "DELETE", 
		    "DENSE_RANK", 
		    "DESC", 
		    "DISTINCT", 
		    "DOCUMENT", 
		    "DOT_Asterisk", 
		    "DQUOTED_STRING", 
		    "Digit", 
		    "Dollar_Identity", 
		    "Dollar_ROWGUID", 
		    "Dollar_Sign", 
		    "Double_Colon", 
		    "Double_Quote", 
		    "E", 
		    "ENCRYPTION", 
		    "ESCAPE", 
		    "ESC_SEQ", 
		    "EXCEPT", 
		    "EXEC", 
		    "EXISTS", 
		    "End_Comment", 
		    "Equals_Operator", 
		    "Exclamation", 
		    "Extended_Latin_Without_Quotes", 
		    "F", 
		    "FALSE", 
		    "FASTFIRSTROW", 
		    "FILESTREAM", 
		    "FILLFACTOR", 
		    "FLOAT", 
		    "FOR", 
		    "FORCESCAN", 
		    "FORCESEEK", 
		    "FOREIGN", 
		    "FROM", 
		    "FULL", 
		    "G", 
		    "GEOGRAPHY", 
		    "GEOMETRY", 
		    "GROUP", 
		    "Greater_Or_Equals_Operator", 
		    "Greater_Than_Operator", 
		    "H", 
		    "HASH", 
		    "HAVING", 
		    "HEX_DIGIT", 
		    "HIERARCHYID", 
		    "HOLDLOCK", 
		    "Hash_Sign", 
		    "HexPair", 
		    "HexQuad", 
		    "Hex_String_Literal", 
		    "Hexit", 
		    "Hyphen", 
		    "I", 
		    "IDENTITY", 
		    "IGNORE_DUP_KEY", 
		    "IMAGE", 
		    "IN", 
		    "INDEX", 
		    "INNER", 
		    "INT", 
		    "INTERSECT", 
		    "INTO", 
		    "IS", 
		    "J", 
		    "JOIN", 
		    "K", 
		    "KEY", 
		    "L", 
		    "LEFT", 
		    "LIKE", 
		    "LINE_COMMENT", 
		    "LOOP", 
		    "Left_Brace", 
		    "Left_Bracket", 
		    "Left_Bracket_Trigraph", 
		    "Left_Paren", 
		    "Less_Or_Equals_Operator", 
		    "Less_Than_Operator", 
		    "Line_Comment", 
		    "M", 
		    "MAX", 
		    "MERGE", 
		    "MONEY", 
		    "Minus_Sign", 
		    "N", 
		    "NCHAR", 
		    "NO", 
		    "NOEXPAND", 
		    "NOLOCK", 
		    "NONCLUSTERED", 
		    "NONE", 
		    "NOT", 
		    "NOWAIT", 
		    "NTEXT", 
		    "NTILE", 
		    "NULL", 
		    "NUMERIC", 
		    "NVARCHAR", 
		    "National_Character_String_Literal", 
		    "Not_Equals_Operator", 
		    "Not_Equals_Operator2", 
		    "Not_Greater_Operator", 
		    "Not_Less_Operator", 
		    "Number", 
		    "O", 
		    "OCTAL_ESC", 
		    "OFF", 
		    "ON", 
		    "OPENXML", 
		    "OPTION", 
		    "OR", 
		    "ORDER", 
		    "OUTER", 
		    "OVER", 
		    "OctalDigit", 
		    "P", 
		    "PAD_INDEX", 
		    "PAGE", 
		    "PAGLOCK", 
		    "PARTITION", 
		    "PARTITIONS", 
		    "PERCENT", 
		    "PIVOT", 
		    "PRIMARY", 
		    "Percent", 
		    "Period", 
		    "Plus_Sign", 
		    "Q", 
		    "Question_Mark", 
		    "Quote", 
		    "R", 
		    "RANK", 
		    "READCOMMITTED", 
		    "READCOMMITTEDLOCK", 
		    "READPAST", 
		    "READUNCOMMITTED", 
		    "REAL", 
		    "REFERENCES", 
		    "REMOTE", 
		    "REPEATABLE", 
		    "REPEATABLEREAD", 
		    "REPLICATION", 
		    "RIGHT", 
		    "ROW", 
		    "ROWGUIDCOL", 
		    "ROWLOCK", 
		    "ROWS", 
		    "ROW_NUMBER", 
		    "Regular_Identifier", 
		    "Right_Arrow", 
		    "Right_Brace", 
		    "Right_Bracket", 
		    "Right_Bracket_Trigraph", 
		    "Right_Paren", 
		    "S", 
		    "SCHEMABINDING", 
		    "SELECT", 
		    "SERIALIZABLE", 
		    "SET", 
		    "SMALLDATETIME", 
		    "SMALLINT", 
		    "SMALLMONEY", 
		    "SOME", 
		    "SPARSE", 
		    "SQL_Language_Character", 
		    "SQL_Special_Character", 
		    "SQL_Terminal_Character", 
		    "SQL_VARIANT", 
		    "STATISTICS_NORECOMPUTE", 
		    "SYSTEM", 
		    "Semicolon", 
		    "Signed_Float", 
		    "Signed_Integer", 
		    "Signed_Large_Integer", 
		    "Simple_Latin_Letter", 
		    "Simple_Latin_Lower_Case_Letter", 
		    "Simple_Latin_Upper_Case_Letter", 
		    "Slash", 
		    "Space", 
		    "SqlServer_Identifier", 
		    "SqlServer_Identifier_Part", 
		    "SqlServer_Identifier_Start", 
		    "Start_Comment", 
		    "String_Literal", 
		    "T", 
		    "TABLE", 
		    "TABLESAMPLE", 
		    "TABLOCK", 
		    "TABLOCKX", 
		    "TEXT", 
		    "TIES", 
		    "TIME", 
		    "TIMESTAMP", 
		    "TINYINT", 
		    "TO", 
		    "TOP", 
		    "TRUE", 
		    "Tilde", 
		    "U", 
		    "UNICODE_ESC", 
		    "UNION", 
		    "UNIQUE", 
		    "UNIQUEIDENTIFIER", 
		    "UNKNOWN", 
		    "UNPIVOT", 
		    "UPDATE", 
		    "UPDLOCK", 
		    "Underscore", 
		    "Unsigned_Float", 
		    "Unsigned_Integer", 
		    "Unsigned_Large_Integer", 
		    "V", 
		    "VARBINARY", 
		    "VARCHAR", 
		    "VIEW", 
		    "VIEW_METADATA", 
		    "Vertical_Bar", 
		    "W", 
		    "WHERE", 
		    "WITH", 
		    "White_Space", 
		    "X", 
		    "XLOCK", 
		    "XML", 
		    "Y", 
		    "Z", 
		    "'\"default\"'", 
		    "'ALL_SPARSE_COLUMNS'", 
		    "'COLUMN_SET'", 
		    "'PERSISTED'"
		};

		private partial class DFA191 : DFA
		{
		
			/// <summary>
			/// The constructor points the base DFA at the shared static tables and sets the
			/// decision number.
			/// </summary>
			public DFA191(BaseRecognizer recognizer, SpecialStateTransitionHandler specialStateTransition):base(specialStateTransition)
			{
				this.recognizer = recognizer;
				this.decisionNumber = 191;
				this.eot = DFA191_eot;
				this.eof = DFA191_eof;
				this.min = DFA191_min;
				this.max = DFA191_max;
				this.accept = DFA191_accept;
				this.special = DFA191_special;
				this.transition = DFA191_transition;
			}
		
			/// <summary>
			/// The text of the grammar decision that this DFA predicts, shown in diagnostics.
			/// </summary>
			public override string Description { get { return "1296:4: ( ( Left_Paren )=> Left_Paren ( Plus_Sign |ex1= expression ( Comma ex2= expression )* )? Right_Paren )?"; } }
			public override void Error(NoViableAltException nvae)
			{
			}
		}
		
		 
		/// <summary>
		/// Scope objects like this are read through stacks such as createTable_stack.
		/// column_constraint, for example, peeks the top frame for TableID. The constructor ignores
		/// its grammar argument, so fields start unset.
		/// </summary>
		protected sealed class createTable_scope
		{
		    /// <summary>
		    /// Used by column_constraint as the prefix of each index-column link ID.
		    /// </summary>
		    public string TableID;

		#region Constructor
			public createTable_scope( transactSqlServerParser grammar ) : base()
			{
			}
		#endregion

		}
		
		 
		protected sealed class createView_scope
		{
		    public string ViewID;

		#region Constructor
			public createView_scope( transactSqlServerParser grammar ) : base()
			{
			}
		#endregion

		}
		
		 
		protected sealed class query_specification_scope
		{
		    public List<List<List<IToken>>> joinOperands;

		#region Constructor
			public query_specification_scope( transactSqlServerParser grammar ) : base()
			{
			}
		#endregion

		}
		
		 
		protected sealed class search_condition_scope
		{
		    public List<List<List<IToken>>> searchTokenList;

		#region Constructor
			public search_condition_scope( transactSqlServerParser grammar ) : base()
			{
			}
		#endregion

		}
		
		 
		protected sealed class group_by_scope
		{
		    public List<List<List<IToken>>> groupByTokenList;

		#region Constructor
			public group_by_scope( transactSqlServerParser grammar ) : base()
			{
			}
		#endregion

		}
		
		 
		protected sealed class column_definition_scope
		{
		    /// <summary>
		    /// column_constraint uses this ID to look up the Source item for every link it records.
		    /// </summary>
		    public string ColumnID;

		#region Constructor
			public column_definition_scope( transactSqlServerParser grammar ) : base()
			{
			}
		#endregion

		}
		
		 
		protected sealed class expression_scope
		{
		    /// <summary>
		    /// Each inner list holds one range of tokens for an operand of the current expression.
		    /// </summary>
		    public List<List<IToken>> expressionOps;

		#region Constructor
			public expression_scope( transactSqlServerParser grammar ) : base()
			{
			}
		#endregion

		}
    
		/// <summary>
		/// The encoded tables are unpacked once, by the static readonly fields further down, and
		/// the DFA191 constructor reads those unpacked arrays.
		/// </summary>
		const string DFA191_eotS =
		    "\u0049\uffff";
		const string DFA191_eofS =
		    "";
		const string DFA191_minS =
		    "";
		const string DFA191_maxS =
		    "";
		const string DFA191_acceptS =
		    "";
		const string DFA191_specialS =
		    "";
		static readonly string[] DFA191_transitionS =
				{
					"",
					"\u0001\uffff",
					"", "", "", "", "", "", "", "", "", "",
					"", "", "", "", "", "", "", "", "", "",
					"", "", "", "", "", "", "", "", "", "",
					"", "", "", "", "", "", "", "", "", "",
					"", "", "", "", "", "", "", "", "", "",
					"", "", "", "", "", "", "", "", "", "",
					"", "", "", "", "", "", "", "", "", "",
					""
				};
		
		/// <summary>
		/// These initializers run once per type and are shared by every DFA191 instance.
		/// </summary>
		static readonly short[] DFA191_eot = DFA.UnpackEncodedString(DFA191_eotS);
		static readonly short[] DFA191_eof = DFA.UnpackEncodedString(DFA191_eofS);
		static readonly char[] DFA191_min = DFA.UnpackEncodedStringToUnsignedChars(DFA191_minS);
		static readonly char[] DFA191_max = DFA.UnpackEncodedStringToUnsignedChars(DFA191_maxS);
		static readonly short[] DFA191_accept = DFA.UnpackEncodedString(DFA191_acceptS);
		static readonly short[] DFA191_special = DFA.UnpackEncodedString(DFA191_specialS);
		/// <summary>
		/// Each transition string is unpacked on its own, giving one row per state.
		/// </summary>
		static readonly short[][] DFA191_transition = DFA191_transitionS.Select(s => DFA.UnpackEncodedString(s)).ToArray();
        
		#endregion

	}
}
