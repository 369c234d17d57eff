/*
 * Records T-SQL declarations and links in the analysis model as the parser reaches them. Most
 * Create methods follow one pattern: take the current scope from GetCurrentScope, build a
 * VESqlServerItem whose ParserId is the parent's ParserId plus "|" plus a name, add it to the
 * parent's Children, and register it in MyApplication.Declarations or reuse the item already
 * registered there. Table, block, cursor and execute items also open a scope with OpenItemScope.
 * The matching Update or Close method must run after the rule's last token is consumed, because it
 * reads input.LT(-1) or the current scope to set end positions, hashes and line counts. The Merge
 * and link helpers combine statement return values and build the table, synonym and variable
 * links.
 */
#pragma warning disable CS8981 // The type name only contains lower-cased ascii characters. Such names may become reserved for the language.

namespace Talmerex.VisualExpert.ParserV2.Grammars
{
	using System;
	using System.Linq;
	
	using System.Collections.Generic;
	using Antlr.Runtime;
	using Stack = System.Collections.Generic.Stack<object>;
	using List = System.Collections.IList;
	using ArrayList = System.Collections.Generic.List<object>;
	using Talmerex.VisualExpert.ParserManagerV2;
	using Talmerex.VisualExpert.Common.Model;
	using Talmerex.VisualExpert.ParserV2.Model;
	using Talmerex.VisualExpert.Common;
	
	public partial class TransactSQLParser : Talmerex.VisualExpert.ParserV2.Grammars.BaseParser
	{
		
		/// <summary>
		/// Folds several statement outputs into one by wrapping them in a new VETSqlStatement whose
		/// single column link lists every statement. Example: with two entries in the list,
		/// subQueryOutput.Statement becomes a new statement whose column link holds three
		/// statements, the original first and then the list entries in order.
		/// </summary>
		private void MergeTSqlStatementReturnValue(TSqlStatementReturnValue subQueryOutput,  List<TSqlStatementReturnValue> subQueryOutputList)
		{
			// With an empty list the output keeps its own statement and no wrapper is made.
			if (subQueryOutputList.Count == 0)
			{
				return ;
			}
			
			// Keep the original before it is replaced, so it can still be reached through the new
			// wrapper's column link.
			VETSqlStatement originalSubQueryStatement = subQueryOutput.Statement;
			VETSqlStatement currentSubQueryStatement = new VETSqlStatement(true);
			subQueryOutput.Statement = currentSubQueryStatement;
			VETSqlExpressionDetails columnLink = new VETSqlExpressionDetails();
			currentSubQueryStatement.ColumnLinks.Add(columnLink);
			columnLink.Statements.Add(originalSubQueryStatement);
			
			foreach (TSqlStatementReturnValue otherSubQueryOutput in subQueryOutputList)
			{
				columnLink.Statements.Add(otherSubQueryOutput.Statement);
			}
		}
		
		/// <summary>
		/// Merges a second output into the first. It strips links named inserted or deleted from
		/// the second statement's column links, copies the second statement's table links into the
		/// first, and then wraps both statements in a new statement as above.
		/// </summary>
		private void MergeTSqlStatementReturnValue(TSqlStatementReturnValue subQueryOutput,TSqlStatementReturnValue subQueryOutput2)
		{
			foreach (var columnLink in subQueryOutput2.Statement.ColumnLinks)
			{
				// Iterates over a copy, because removing from columnLink.Links while enumerating
				// it directly would throw.
				List<VETSqlServerLink> links = columnLink.Links.ToList();
				foreach (var link in links)
				{
					// The name match ignores case through ToLowerInvariant, so "INSERTED" and "Deleted" are
					// removed as well.
					if (link.Name.ToLowerInvariant() == "inserted" || link.Name.ToLowerInvariant() == "deleted")
					{
						// Detach the following link's back reference first, so the link chain no
						// longer points at the removed entry.
						if (link.Next != null)
							link.Next.Previous = null;
						columnLink.Links.Remove(link);
					}
				}
			}
			
			// This runs before the wrapper is built, so the wrapper's table links below include
			// the second statement's tables as well as the first's.
			subQueryOutput.Statement.TableLinks.AddRange(subQueryOutput2.Statement.TableLinks);
			
			VETSqlStatement originalSubQueryStatement = subQueryOutput.Statement;
			VETSqlStatement currentSubQueryStatement = new VETSqlStatement(true);
			subQueryOutput.Statement = currentSubQueryStatement;
			VETSqlExpressionDetails columnLink2 = new VETSqlExpressionDetails();
			currentSubQueryStatement.ColumnLinks.Add(columnLink2);
			
			currentSubQueryStatement.TableLinks.AddRange(
				originalSubQueryStatement.TableLinks);
			
			columnLink2.Statements.Add(originalSubQueryStatement);
			columnLink2.Statements.Add(subQueryOutput2.Statement);
		}
		
		/// <summary>
		/// Returns the rule's range with its enclosing parentheses trimmed. Any other range is
		/// returned as it is. Example: for ((a.b)) the collected tokens are ( ( a b ) ) with the
		/// dots dropped, so i becomes 2, Start becomes tokenList[2] = a and Stop becomes
		/// tokenList[6-3] = b.
		/// </summary>
		public ParserRuleReturnScope<IToken> GetColumnToken(ParserRuleReturnScope<IToken> token)
		{
			ParserRuleReturnScope<IToken> result = new ParserRuleReturnScope<IToken>();
			if (token.Start.Text.Equals("(")
			    && token.Stop.Text.Equals(")"))
			{
				List<IToken> tokenList = new List<IToken>();
				int i = 0;
				AddTokensRange(tokenList, token.Start, token.Stop);
				// Counts the leading "(" tokens, then keeps those that wrap the whole list; the same
				// number is removed from the end, so (a) + (b) is kept whole.
				foreach (IToken tok in tokenList)
				{
					if (tok.Text.Equals("("))
					{
						i++;
					}
					else
					{
						break;
					}
				}
				i = tokenList.WrappingBracketCount(i);
				result.Start =  tokenList[i];
				// The end index mirrors the count of leading parentheses, so one "(" drops the
				// last token and two drop the last two.
				result.Stop = tokenList[tokenList.Count- (1 + i)];
				return result;
			}
			else
			{
				return token;
			}
		}
		
		/// <summary>
		/// Collects the tokens from start to stop by token index and skips F_IDLE channel tokens
		/// and single "." tokens. When a "." directly follows another "." (as in db..table), the
		/// second dot's text is overwritten with MyApplication.Schema.Name and that token is added,
		/// which fills in the missing schema part.
		/// </summary>
		private void AddTokensRange(List<IToken> tokenList, IToken start, IToken stop)
		{
			
			IToken prevTok = null;
			for (int i = start.TokenIndex; i <= stop.TokenIndex; i++)
			{
				IToken tok = input.Get(i);
				if (tok.Channel != F_IDLE &&
				    !string.Equals(tok.Text.ToString(),"."))
				    tokenList.Add(tok);
				if (prevTok !=null && tok != null && prevTok.Text.ToString() == "." && tok.Text.ToString() == "."){
					// This changes the token object itself, so later reads of this token from
					// input also see the schema name.
					tok.Text = MyApplication.Schema.Name;
					tokenList.Add(tok);
				}
				prevTok = tok;
			}
		}
		
		/// <summary>
		/// Builds one NOT NULL constraint item that spans from the NOT token to the end of the NULL
		/// token. Its name is fixed, so repeated NOT NULL constraints under one scope share the
		/// same ParserId.
		/// </summary>
		private VEParserItemBase CreateNotNullItem(ParserRuleReturnScope<IToken> notChildName,
		                                           ParserRuleReturnScope<IToken> nullChildName)
		{
			VEParserItemBase parentScope = CreateConstraintItem(notChildName, VEItemType.TS_Not_Null_Key);
			parentScope.Name = "NOT NULL";
			// Only EndIndex is widened. StartIndex and the line numbers stay at the NOT token's
			// last token, as CreateConstraintItem set them.
			parentScope.EndIndex = nullChildName.Stop.StopIndex;
			return parentScope;
		}
		
		private VEParserItemBase CreateNullItem(ParserRuleReturnScope<IToken> nullChildName)
		{
			VEParserItemBase parentScope = CreateConstraintItem(nullChildName, VEItemType.TS_Null_Key);
			return parentScope;
		}
		
		/// <summary>
		/// Like the NOT NULL case: the fixed name "Primary Key" gives one ParserId per parent
		/// scope, and the end position is stretched to cover the KEY token.
		/// </summary>
		private VEParserItemBase CreatePrimaryKeyItem(ParserRuleReturnScope<IToken> primaryChildName,
		                                              ParserRuleReturnScope<IToken> keyChildName)
		{
			VEParserItemBase parentScope = CreateConstraintItem(primaryChildName, VEItemType.TS_Primary_Key);
			parentScope.Name = "Primary Key";
			parentScope.EndIndex = keyChildName.Stop.StopIndex;
			return parentScope;
		}
		
		private VEParserItemBase CreateForeignKeyItem(ParserRuleReturnScope<IToken> foreignChildName,
		                                              ParserRuleReturnScope<IToken> keyChildName)
		{
			VEParserItemBase parentScope = CreateConstraintItem(foreignChildName, VEItemType.TS_Foreign_Key);
			parentScope.Name = "Foreign Key";
			parentScope.EndIndex = keyChildName.Stop.StopIndex;
			parentScope.Type = VEItemType.TS_Foreign_Key;
			return parentScope;
		}
		
		/// <summary>
		/// Registers a constraint item under the current scope and does not open a scope for it. If
		/// Declarations already holds this ParserId, that stored instance is returned instead and
		/// has its positions refreshed.
		/// </summary>
		private VEParserItemBase CreateConstraintItem(ParserRuleReturnScope<IToken> childName,VEItemType itemType)
		{
			VEParserItemBase parentScope = GetCurrentScope();
			
			//Create an Item
			VESqlServerItem item = new VESqlServerItem();
			item.Name = childName.Text(input);
			item.SourceCodeExtractedId = this.SourceCodeId;
			item.Type = itemType;
			
			//SetIcon
			this.SetDisplayIcon(item);
			
			
			if(parentScope is VESqlServerItem)
			{
				item.Parent = parentScope as VESqlServerItem;
			}
			
			// The ParserId is built as parent id, "|", then the constraint text. For a constraint
			// text PK_Orders under parent id P, the key is "P|PK_Orders", so the same text in the
			// same scope always maps to one entry.
			item.ParentId = parentScope.ParserId;
			item.ParserId = parentScope.ParserId + "|" + item.Name;
			
			if (!parentScope.Children.ContainsKey(item.ParserId))
				parentScope.Children.Add(item.ParserId, item);
			
			VESqlServerItem value;
			if(!this.MyApplication.Declarations.TryGetValue(item.ParserId, out value))
				this.MyApplication.Declarations.Add(item.ParserId, item);
			else
				item = value;
			
			// Positions come from the rule's last token (Stop), not from its first token.
			item.StartIndex = childName.Stop.StartIndex;
			item.EndIndex = childName.Stop.StopIndex;
			item.LineNumber = childName.Stop.Line;
			item.CharPositionInLine = childName.Stop.CharPositionInLine;
			
			return item;
		}
		
		/// <summary>
		/// Same as the overload above, except that Type is not set before SetDisplayIcon runs, so
		/// the item keeps its default type.
		/// </summary>
		private VEParserItemBase CreateConstraintItem(ParserRuleReturnScope<IToken> childName)
		{
			VEParserItemBase parentScope = GetCurrentScope();
			
			//Create an Item
			VESqlServerItem item = new VESqlServerItem();
			item.Name = childName.Text(input);
			item.SourceCodeExtractedId = this.SourceCodeId;
			
			//SetIcon
			this.SetDisplayIcon(item);
			
			
			if(parentScope is VESqlServerItem)
			{
				item.Parent = parentScope as VESqlServerItem;
			}
			
			item.ParentId = parentScope.ParserId;
			item.ParserId = parentScope.ParserId + "|" + item.Name;
			
			if (!parentScope.Children.ContainsKey(item.ParserId))
				parentScope.Children.Add(item.ParserId, item);
			
			VESqlServerItem value;
			if(!this.MyApplication.Declarations.TryGetValue(item.ParserId, out value))
				this.MyApplication.Declarations.Add(item.ParserId, item);
			else
				item = value;
			
			item.StartIndex = childName.Stop.StartIndex;
			item.EndIndex = childName.Stop.StopIndex;
			item.LineNumber = childName.Stop.Line;
			item.CharPositionInLine = childName.Stop.CharPositionInLine;
			
			return item;
		}
		
		/// <summary>
		/// Puts the calculated-column icon in the F_PACK_RECEIVED attribute. An existing attribute
		/// is overwritten rather than added twice.
		/// </summary>
		public void SetDisplayIconOfComputedColumn(VEParserItemBase item)
		{
			VEParserAttributeBase attr = item.Attributes.Where(x => x.AttributeType == (VEAttributeType)TransactSQLParser.F_PACK_RECEIVED).FirstOrDefault();
			if(attr!=null){
				attr.Value = ((int)VEDisplayIconType.TS_Column_Calculated).ToString();
			}else{
				item.SetAttribute((VEAttributeType)TransactSQLParser.F_PACK_RECEIVED,((int)VEDisplayIconType.TS_Column_Calculated).ToString());
			}
		}
		
		/// <summary>
		/// A null item is ignored. Primary key wins when both flags are true and is the only case
		/// that also changes Type. Foreign key updates only the icon attribute, and with both flags
		/// false nothing changes.
		/// </summary>
		public void SetConstraintItemType(VEParserItemBase item, bool isPrimaryKeyConstraint, bool isForeignKeyConstraint)
		{
			if (item != null)
			{
				VEParserAttributeBase attr = item.Attributes.Where(x => x.AttributeType == (VEAttributeType)TransactSQLParser.F_PACK_RECEIVED).FirstOrDefault();
				if (attr != null)
				{
					if (isPrimaryKeyConstraint)
					{
						attr.Value = ((int)VEDisplayIconType.TS_Primary_Key).ToString();
						item.Type = VEItemType.TS_Primary_Key;
					}
					else
					{
						if (isForeignKeyConstraint)
						{
							attr.Value = ((int)VEDisplayIconType.TS_Foreign_Key).ToString();
						}
					}
				}
				else
				{
					if (isPrimaryKeyConstraint)
					{
						item.SetAttribute((VEAttributeType)TransactSQLParser.F_PACK_RECEIVED,((int)VEDisplayIconType.TS_Primary_Key).ToString());
						item.Type = VEItemType.TS_Primary_Key;
					}
					else
					{
						if (isForeignKeyConstraint)
						{
							item.SetAttribute((VEAttributeType)TransactSQLParser.F_PACK_RECEIVED,((int)VEDisplayIconType.TS_Foreign_Key).ToString());
						}
					}
				}
				
			}
		}
		
		
		public void SetDefaultConstrintItemType(VEParserItemBase item)
		{
			if (item != null)
			{
				item.Type = VEItemType.TS_Default_Key;
			}
		}
		
		
		/// <summary>
		/// Creates and opens the scope of a BEGIN/END, TRY/CATCH or RAISERROR item named with a
		/// running number. Example: if GetLastItemCount returns 2 for a try block, blockcounter
		/// becomes 3 and the ParserId ends in "|Begin_Try_Block_3".
		/// </summary>
		private VEParserItemBase CreateBlockItem(ParserRuleReturnScope<IToken> childName,VEItemType itemType,VEDisplayIconType displayIconType)
		{
			VEParserItemBase parentScope = GetCurrentScope();
			int lastid = GetLastItemCount(parentScope, itemType, displayIconType);
			
			// Only BlocBeginEnd and RaisErrType refresh their counter. Any other itemType reuses
			// the blockcounter value left by the previous call.
			if (itemType == VEItemType.TS_Block)
			{
				blockcounter = lastid + 1;
			}
			else
			{
				if (itemType == VEItemType.TS_Error_Raise)
				{
					raiseErrorCounter = lastid + 1;
				}
			}
			//Create an Item
			VESqlServerItem item = new VESqlServerItem();
			string Name = string.Empty;
			// Every non-RAISERROR item is named Begin_Try_Block unless the icon type is
			// CatchBlock, so the name depends on displayIconType and not on itemType.
			if (itemType == VEItemType.TS_Error_Raise)
			{
				Name = "Error_Raise";
			}
			else
			{
				Name = "Begin_Try_Block";
				if (displayIconType == VEDisplayIconType.TS_Block_Catch)
				{
					Name = "Begin_Catch_Block";
				}
			}
			item.Name = Name;
			item.SourceCodeExtractedId = this.SourceCodeId;
			item.Type = itemType;
			item.SetAttribute((VEAttributeType)TransactSQLParser.F_PACK_RECEIVED,((int)displayIconType).ToString());
			
			
			if(parentScope is VESqlServerItem)
			{
				item.Parent = parentScope as VESqlServerItem;
			}
			
			item.ParentId = parentScope.ParserId;
			if (itemType == VEItemType.TS_Error_Raise)
			{
				string itemValue = item.Name + "_" + raiseErrorCounter;
				item.ParserId = parentScope.ParserId + "|" + itemValue;
			}
			else
			{
				string itemValue = item.Name + "_" + blockcounter;
				item.ParserId = parentScope.ParserId + "|" + itemValue;
			}
			
			
			if (!parentScope.Children.ContainsKey(item.ParserId))
				parentScope.Children.Add(item.ParserId, item);
			
			VESqlServerItem value;
			if(!this.MyApplication.Declarations.TryGetValue(item.ParserId, out value))
				this.MyApplication.Declarations.Add(item.ParserId, item);
			else
				item = value;
			
			// Unlike the constraint items, the start position comes from the rule's first token.
			// EndIndex is widened later by UpdateBlockEndIndex or UpdateRaiseBlockEndIndex.
			item.StartIndex = childName.Start.StartIndex;
			item.EndIndex = childName.Stop.StopIndex;
			item.LineNumber = childName.Start.Line;
			item.CharPositionInLine = childName.Start.CharPositionInLine;
			item.FullName = parentScope.Name + "." + item.Name;
			
			// The opened scope makes the statements that follow children of this block until the
			// scope is closed.
			this.OpenItemScope(item);
			
			return item;
		}
		
		/// <summary>
		/// Sets the block's final end and computes its hash and line-count attributes over the
		/// whole span from the BEGIN rule's first token to the END rule's last token.
		/// </summary>
		public void UpdateBlockEndIndex(VEParserItemBase currentChild,
		                               ParserRuleReturnScope<IToken> begin_try_catch,
		                               ParserRuleReturnScope<IToken> end_try_catch)
		{
			currentChild.EndIndex = end_try_catch.Stop.StopIndex;
			IToken begin = begin_try_catch.Start;
			IToken end = end_try_catch.Stop;
			this.CreateItemHash(currentChild, begin, end);
			this.SetTotalLinesAttributes(currentChild, begin, end);
		}
		
		public void UpdateRaiseBlockEndIndex(VEParserItemBase currentChild,
		                                     ParserRuleReturnScope<IToken> raise_error)
		{
			
			// Uses the last token consumed so far as the end, so it must be called right after the
			// RAISERROR statement has been parsed.
			UpdateRaiseBlockEndIndex(currentChild, raise_error, this.input.LT(-1));
		}
		
		public void UpdateRaiseBlockEndIndex(VEParserItemBase currentChild,
		                                     ParserRuleReturnScope<IToken> raise_error,
		                                     IToken childName)
		{
			currentChild.EndIndex = childName.StopIndex;
			IToken begin = raise_error.Start;
			IToken end = childName;
			this.CreateItemHash(currentChild, begin, end);
			this.SetTotalLinesAttributes(currentChild, begin, end);
		}
		/// <summary>
		/// Registers a cursor statement named by the rule's text and opens its scope. The positions
		/// set here are replaced by CloseCursorStatementScope.
		/// </summary>
		private VEParserItemBase CreateCursorStatement(ParserRuleReturnScope<IToken> childName,VEItemType type)
		{
			VEParserItemBase parentScope = GetCurrentScope();
			
			//Create an Item
			VESqlServerItem item = new VESqlServerItem();
			item.Name = childName.Text(input);
			item.SourceCodeExtractedId = this.SourceCodeId;
			item.Type = type;
			
			//SetIcon
			this.SetDisplayIcon(item);
			
			if(parentScope is VESqlServerItem)
			{
				item.Parent = parentScope as VESqlServerItem;
			}
			
			item.ParentId = parentScope.ParserId;
			item.ParserId = parentScope.ParserId + "|" + item.Name;
			
			if (!parentScope.Children.ContainsKey(item.ParserId))
				parentScope.Children.Add(item.ParserId, item);
			
			VESqlServerItem value;
			if(!this.MyApplication.Declarations.TryGetValue(item.ParserId, out value))
				this.MyApplication.Declarations.Add(item.ParserId, item);
			else
				item = value;
			
			item.StartIndex = childName.Stop.StartIndex;
			item.EndIndex = childName.Stop.StopIndex;
			item.LineNumber = childName.Stop.Line;
			item.CharPositionInLine = childName.Stop.CharPositionInLine;
			item.FullName = parentScope.Name + "." + item.Name;
			
			this.OpenItemScope(item);
			return item;
		}
		
		/// <summary>
		/// Must be called after the cursor statement's last token is consumed: it sets the item's
		/// span and its description text from startToken to that token, closes the scope and then
		/// hashes the span.
		/// </summary>
		private void CloseCursorStatementScope(VEParserItemBase cursorItem, IToken startToken)
		{
			IToken lastToken = input.LT(-1);
			cursorItem.StartIndex = startToken.StartIndex;
			cursorItem.EndIndex = lastToken.StopIndex;
			// Falls back to startToken when no token has been consumed yet.
			cursorItem.Description = input.ToString(startToken, lastToken ?? startToken);
			this.CloseItemScope();
			this.CreateItemHash(cursorItem, startToken, lastToken);
		}
		
		private void SetTableDisplayIcon(VESqlServerItem tableItem)
		{
			string tableItemName = tableItem.Name;
			if (tableItemName.StartsWith("#"))
			{
				SetDisplayIconOfTable(tableItem, VEDisplayIconType.TS_Temporary_Table);
			} else
			{
				if (tableItemName.StartsWith("@"))
				{
					SetDisplayIconOfTable(tableItem, VEDisplayIconType.TS_Variable_Table);
				} else
				{
					SetDisplayIconOfTable(tableItem, VEDisplayIconType.TS_Table);
				}
			}
		}
		
		/// <summary>
		/// Updates the existing F_PACK_RECEIVED attribute or adds one, so an item never gets two.
		/// </summary>
		public void SetDisplayIconOfTable(VESqlServerItem item,VEDisplayIconType displayIconType)
		{
			VEParserAttributeBase attr = item.Attributes.Where(x => x.AttributeType == (VEAttributeType)TransactSQLParser.F_PACK_RECEIVED).FirstOrDefault();
			if(attr!=null){
				attr.Value = ((int)displayIconType).ToString();
			}else{
				item.SetAttribute((VEAttributeType)TransactSQLParser.F_PACK_RECEIVED,((int)displayIconType).ToString());
			}
			
		}
		
		/// <summary>
		/// Registers a table named by a single token, hashes it on its name text, opens its scope
		/// so that its columns become its children, and then sets the icon.
		/// </summary>
		private VEParserItemBase CreateTableItem(IToken childName,VEItemType itemType)
		{
			VEParserItemBase parentScope = GetCurrentScope();
			
			//Create an Item
			VESqlServerItem item = new VESqlServerItem();
			item.Name = childName.Text;
			item.SourceCodeExtractedId = this.SourceCodeId;
			item.Type = itemType;
			// This first value holds the item type number. SetTableDisplayIcon at the end
			// overwrites it with the icon chosen from the name prefix.
			item.SetAttribute((VEAttributeType)TransactSQLParser.F_PACK_RECEIVED,((int)itemType).ToString());
			
			if(parentScope is VESqlServerItem)
			{
				item.Parent = parentScope as VESqlServerItem;
			}
			
			item.ParentId = parentScope.ParserId;
			item.ParserId = parentScope.ParserId + "|" + item.Name;
			
			if (!parentScope.Children.ContainsKey(item.ParserId))
				parentScope.Children.Add(item.ParserId, item);
			
			VESqlServerItem value;
			if(!this.MyApplication.Declarations.TryGetValue(item.ParserId, out value))
				this.MyApplication.Declarations.Add(item.ParserId, item);
			else
				item = value;
			
			item.StartIndex = childName.StartIndex;
			item.EndIndex = childName.StopIndex;
			item.LineNumber = childName.Line;
			item.CharPositionInLine = childName.CharPositionInLine;
			item.Description = "Table";
			
			this.CreateItemHash(item, childName.Text);
			this.OpenItemScope(item);
			this.SetTableDisplayIcon(item);
			return item;
		}
		
		/// <summary>
		/// Registers a variable under the current scope and hashes it on its name. Unlike a table,
		/// it opens no scope, so nothing is nested under it.
		/// </summary>
		private VEParserItemBase CreateVariableItem(IToken childName, VEItemType itemType)
		{
			VEParserItemBase parentScope = GetCurrentScope();
			
			//Create an Item
			VESqlServerItem item = new VESqlServerItem();
			item.Name = childName.Text;
			item.SourceCodeExtractedId = this.SourceCodeId;
			item.Type = itemType;
			item.SetAttribute((VEAttributeType)TransactSQLParser.F_PACK_RECEIVED,((int)itemType).ToString());
			
			
			if(parentScope is VESqlServerItem)
			{
				item.Parent = parentScope as VESqlServerItem;
			}
			
			item.ParentId = parentScope.ParserId;
			item.ParserId = parentScope.ParserId + "|" + item.Name;
			
			if (!parentScope.Children.ContainsKey(item.ParserId))
				parentScope.Children.Add(item.ParserId, item);
			
			VESqlServerItem value;
			if(!this.MyApplication.Declarations.TryGetValue(item.ParserId, out value))
				this.MyApplication.Declarations.Add(item.ParserId, item);
			else
				item = value;
			
			item.StartIndex = childName.StartIndex;
			item.EndIndex = childName.StopIndex;
			item.LineNumber = childName.Line;
			item.CharPositionInLine = childName.CharPositionInLine;
			
			this.CreateItemHash(item, childName.Text);
			return item;
		}
		
		/// <summary>
		/// Closes the scope opened by CreateExecuteItem. It reads the current scope before
		/// CloseItemScope runs, because after closing, the current scope is no longer the execute
		/// item.
		/// </summary>
		public void CloseExecuteItemScope(IToken startToken)
		{
			VESqlServerItem parentScope = this.MyApplication.ScopeManager.GetCurrentScope();
			
			IToken lastToken = input.LT(-1);
			parentScope.EndIndex = lastToken.StopIndex;
			parentScope.Description = input.ToString(startToken, lastToken ?? startToken);
			
			this.CloseItemScope();
			this.CreateItemHash(parentScope, startToken, lastToken);
			
		}
		
		/// <summary>
		/// Execute items get numbered ids. If GetLastItemCount returns 1 under parent P, the
		/// ParserId is "P|Execute_2". The position comes from the rule's last token until
		/// CloseExecuteItemScope rewrites the end and the description.
		/// </summary>
		private VEParserItemBase CreateExecuteItem(ParserRuleReturnScope<IToken> childName, VEItemType type)
		{
			VEParserItemBase parentScope = GetCurrentScope();
			
			int lastid = GetLastItemCount(parentScope, type, type);
			int i = lastid + 1;
			
			string Name = "Execute";
			//Create an Item
			VESqlServerItem item = new VESqlServerItem();
			item.Name = Name;
			item.SourceCodeExtractedId = this.SourceCodeId;
			item.Type = type;
			
			//SetIcon
			this.SetDisplayIcon(item);
			
			if(parentScope is VESqlServerItem)
			{
				item.Parent = parentScope as VESqlServerItem;
			}
			
			item.ParentId = parentScope.ParserId;
			var itemvalue = item.Name + "_" + i;
			item.ParserId = parentScope.ParserId + "|" + itemvalue;
			
			if (!parentScope.Children.ContainsKey(item.ParserId))
				parentScope.Children.Add(item.ParserId, item);
			
			VESqlServerItem value;
			if(!this.MyApplication.Declarations.TryGetValue(item.ParserId, out value))
				this.MyApplication.Declarations.Add(item.ParserId, item);
			else
				item = value;
			
			item.StartIndex = childName.Stop.StartIndex;
			item.EndIndex = childName.Stop.StopIndex;
			item.LineNumber = childName.Stop.Line;
			item.CharPositionInLine = childName.Stop.CharPositionInLine;
			item.FullName = parentScope.Name + "." + item.Name;
			
			this.OpenItemScope(item);
			return item;
		}
		
		/// <summary>
		/// Same as the overload above, but the position comes from a single token.
		/// </summary>
		private VEParserItemBase CreateExecuteItem(IToken childName, VEItemType type)
		{
			VEParserItemBase parentScope = GetCurrentScope();
			
			int lastid = GetLastItemCount(parentScope, type, type);
			int i = lastid + 1;
			
			string Name = "Execute";
			//Create an Item
			VESqlServerItem item = new VESqlServerItem();
			item.Name = Name;
			item.SourceCodeExtractedId = this.SourceCodeId;
			item.Type = type;
			
			//SetIcon
			this.SetDisplayIcon(item);
			
			if(parentScope is VESqlServerItem)
			{
				item.Parent = parentScope as VESqlServerItem;
			}
			
			item.ParentId = parentScope.ParserId;
			var itemvalue = item.Name + "_" + i;
			item.ParserId = parentScope.ParserId + "|" + itemvalue;
			
			if (!parentScope.Children.ContainsKey(item.ParserId))
				parentScope.Children.Add(item.ParserId, item);
			
			VESqlServerItem value;
			if(!this.MyApplication.Declarations.TryGetValue(item.ParserId, out value))
				this.MyApplication.Declarations.Add(item.ParserId, item);
			else
				item = value;
			
			item.StartIndex = childName.StartIndex;
			item.EndIndex = childName.StopIndex;
			item.LineNumber = childName.Line;
			item.CharPositionInLine = childName.CharPositionInLine;
			item.FullName = parentScope.Name + "." + item.Name;
			
			this.OpenItemScope(item);
			return item;
		}
		
		/// <summary>
		/// Builds the links for a synonym's target object. The last link is set up as a table link,
		/// and the final link in its dependent chain is marked as the table definition. All links
		/// are returned in their original order.
		/// </summary>
		private	List<VETSqlServerLink> CreateSynonymForLinks(ParserRuleReturnScope<IToken> dbObject)
		{
			
			List<VETSqlServerLink> links = new List<VETSqlServerLink>();
			List<VETSqlServerLink> rightLinks = this.CreateLinks(dbObject);
			this.SetTableLinkType(rightLinks.LastOrDefault());
			
			VETSqlServerLink synonymLink = this.GetLastLinkFromDependantLink(rightLinks.LastOrDefault());
			synonymLink.TypeOfLink=VELinkType.TS_Synonym_Reference;
			
			links.AddRange(rightLinks);
			
			return links;
		}
		
		/// <summary>
		/// Adds one variable link built from the rule's first token only, resolved against the
		/// current scope.
		/// </summary>
		private void CreateVariableLink(List<VETSqlServerLink> links, ParserRuleReturnScope<IToken> objName)
		{
			VEParserItemBase parentScope = GetCurrentScope();
			VETSqlServerLink link = GetVETSqlServerLinkFromIToken(objName.Start, parentScope, this.SourceCodeId);
			
			link.TypeOfLink = VELinkType.TS_Variable_Reference;
			
			link.DestinationType = VEItemType.TS_Type;
			
			links.Add(link);
		}
		
		/// <summary>
		/// Same as the overload above, but built from a single token.
		/// </summary>
		private void CreateVariableLink(List<VETSqlServerLink> links, IToken objName)
		{
			VEParserItemBase parentScope = GetCurrentScope();
			VETSqlServerLink link = GetVETSqlServerLinkFromIToken(objName, parentScope, this.SourceCodeId);
			
			link.TypeOfLink = VELinkType.TS_Variable_Reference;
			
			link.DestinationType = VEItemType.TS_Type;
			
			links.Add(link);
		}
	}
}
