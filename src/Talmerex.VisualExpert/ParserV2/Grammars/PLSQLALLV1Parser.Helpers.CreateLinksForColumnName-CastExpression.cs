/*
 * Gives the PL/SQL parser the helper methods its grammar actions call. Name tokens become typed
 * links in the current scope, and the parser builds constraint items from rule results and gathers
 * parameter links from expression details. It places comment items under the container that holds
 * them and counts their commented lines, and it hashes the token text of statements. Two
 * token-level routines are hand-written: one skips JSON_TABLE bodies and one checks for CAST-style
 * parenthesized expressions. The methods share ItemsManager, MyApplication.Declarations, the token
 * stream `input` and `state.backtracking`, so comment placement only works once the containers are
 * already in Declarations.
 */
namespace  Talmerex.VisualExpert.ParserV2.Grammars 
{
	using System;
	using Antlr.Runtime;
	using IList 		= System.Collections.IList;
	using ArrayList 	= System.Collections.ArrayList;

	using IDictionary	= System.Collections.IDictionary;
	using Hashtable 	= System.Collections.Hashtable;

using System.Collections.Generic;
using System.Collections;
using Talmerex.VisualExpert.ParserV2.Grammars;
using Talmerex.VisualExpert.ParserV2.Model;
using Talmerex.VisualExpert.ParserV2;
using Talmerex.VisualExpert.ParserV2.GrammarHelpers;
using Talmerex.VisualExpert.VERuleEngine;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserManagerV2;
using System.Linq;

	public partial class PLSQLALLV1Parser : BaseParser
	{
	    private List<VEPlSqlServerLink> CreateLinksForColumnName( ParserRuleReturnScope<IToken> columnName )
	    {
	        // Delegates to the two-argument overload with a null second argument, so no extra
	        // context is passed for the column name.
	        return CreateLinksForColumnName( columnName, null );
	    }
	    private void CreateLinksForIndexName( ParserRuleReturnScope<IToken> indexName )
	    {
	        // The last link's type is set before the links are added to the scope, so the scope
	        // receives them already marked as an index name.
	        var lstLinks = CreateLinks( indexName );
	        ItemsManager.SetLastLinkType( lstLinks, VELinkType.PL_Index_Reference );
	        AddLinksToCurrentScope( lstLinks );
	    }
	
	    private VEPlSqlServerLink GetLastLink( List<VEPlSqlServerLink> list )
	    {
	        // With two or more links the second entry is used, not the last; for three links the
	        // starting point is index 1. An empty list throws, so callers must pass at least one
	        // link.
	        return ItemsManager.GetLastLinkFromDependantLink( (list.Count > 1) ? list[1] : list[0] );
	    }
	
	    private void CreateConstraintNameLinks( ParserRuleReturnScope<IToken> constraintName )
	    {
	        // Same sequence as the index-name case: create the links, mark the last one as a
	        // constraint name, then add them to the current scope.
	        var lstLinks = CreateLinks( constraintName );
	        ItemsManager.SetLastLinkType( lstLinks, VELinkType.PL_Constraint_Reference );
	        AddLinksToCurrentScope( lstLinks );
	    }
	
	    private void SetConstraintsToQueryOutput( QueryOutput queryOutput, List<VESqlServerItem> constraints )
	    {
	        // A null or empty list leaves queryOutput untouched and does not create
	        // TableConstraints; otherwise constraints are appended, so repeated calls accumulate.
	        if ( constraints != null && constraints.Count > 0 )
	        {
	            if ( queryOutput.TableConstraints == null )
	                queryOutput.TableConstraints = new List<VESqlServerItem>();
	
	            queryOutput.TableConstraints.AddRange( constraints );
	        }
	    }
	
	    private VESqlServerItem UpdateConstraintItem( VESqlServerItem constraintItem, VESqlServerItem constraintOption )
	    {
	        // With no earlier item the option is returned unchanged; otherwise the option takes
	        // over the earlier item's name and position, and the earlier item is discarded by the
	        // caller.
	        if ( constraintItem == null )
	            return constraintOption;
	
	        constraintOption.Name = constraintItem.Name;
	        constraintOption.CopyPostionFrom( constraintItem );
	
	        return constraintOption;
	    }
	
	    private VESqlServerItem CreateCheckKeyConstraintItem( ParserRuleReturnScope<IToken> checkKey )
	    {
	        var scopeId = GetScopeID();
	        // A check constraint has no second key token, so only the CHECK rule's tokens define
	        // the item.
	        return ItemsManager.CreateConstraintItem( checkKey, null, scopeId, VEItemType.PL_Check );
	    }
	
	    private VESqlServerItem CreateForeignKeyConstraintItem( references_clause_return fKey )
	    {
	        var scopeId = GetScopeID();
	        // Builds the foreign key from a whole references clause and returns it with that
	        // clause's column links attached.
	        var item = ItemsManager.CreateConstraintItem( fKey, null, scopeId, VEItemType.PL_Foreign_Key );
	
	        item.Name = "FOREIGN KEY";
	        // Start and end both come from the clause's first token, replacing the range set by
	        // CreateConstraintItem, so the item covers only that token.
	        item.StartIndex = fKey.Start.StartIndex;
	        item.EndIndex = fKey.Start.StopIndex;
	        if (fKey.referencesClauseLinks.ColumnLinks.Count > 0)
	            item.Links.AddRange( fKey.referencesClauseLinks.ColumnLinks );
	        // The ON DELETE attribute is attached only when the clause produced one; a clause
	        // without it yields a plain constraint item.
	        if ( fKey.referencesClauseLinks.OnDeleteAttribute != null )
                ItemsManager.AddAttributeToItem( item, fKey.referencesClauseLinks.OnDeleteAttribute, VEAttributeType.PL_FOREIGN_KEY_ON_DELETE );
	
	        return item;
	    }
	
	    private VESqlServerItem CreateForeignKeyConstraintItem( ParserRuleReturnScope<IToken> fKey, ParserRuleReturnScope<IToken> key )
	    {
	        var scopeId = GetScopeID();
	        // Both the FOREIGN token and the KEY token are passed, so the item spans the two-word
	        // keyword.
	        return ItemsManager.CreateConstraintItem( fKey, key, scopeId, VEItemType.PL_Foreign_Key );
	    }
	
	    private VESqlServerItem CreatePrimaryKeyConstraintItem( ParserRuleReturnScope<IToken> pKey, ParserRuleReturnScope<IToken> key )
	    {
	        var scopeId = GetScopeID();
	        // Primary keys pass both the PRIMARY and KEY tokens in the same way as the two-token
	        // foreign key overload.
	        return ItemsManager.CreateConstraintItem( pKey, key, scopeId, VEItemType.PL_Primary_Key );
	    }
	
	    private VESqlServerItem CreateUniqueKeyConstraintItem( ParserRuleReturnScope<IToken> uKey )
	    {
	        var scopeId = GetScopeID();
	        return ItemsManager.CreateConstraintItem( uKey, null, scopeId, VEItemType.PL_Unique_Key );
	    }
	
	    private VESqlServerItem CreateNotNullKeyConstraintItem( ParserRuleReturnScope<IToken> notKey, ParserRuleReturnScope<IToken> nullKey )
	    {
	        var scopeId = GetScopeID();
	
	        // A missing NOT means only NULL was written, giving a NullKeyConstraint built from
	        // that token alone; otherwise NOT and NULL together give NotNullKeyConstraint.
	        if ( notKey == null )
	            return ItemsManager.CreateConstraintItem( nullKey, null, scopeId, VEItemType.PL_Null_Key );
	        else
	            return ItemsManager.CreateConstraintItem( notKey, nullKey, scopeId, VEItemType.PL_Not_Null_Key );
	    }
	
	#region GetParameterLinks
	    /// <summary>
	    /// Picks links in a fixed priority: an expression type link alone, else the final dependant
	    /// link of the last plain link, else links taken from statements. Null or empty details
	    /// give an empty list.
	    /// </summary>
	    private List<VEPlSqlServerLink> GetParameterLinks( PlSqlExpressionDetails expLinks )
	    {
	        var paramLinks = new List<VEPlSqlServerLink>();
	        if ( expLinks != null )
	        {
	            if ( expLinks.ExpressionTypeLink != null )
	            {
	                paramLinks.Add( expLinks.ExpressionTypeLink );
	                return paramLinks;
	            }
	
	            if ( expLinks.Links.Count > 0 )
	            {
	                // LastOrDefault cannot be null here because Count is above zero, but the
	                // dependant lookup may return null, and then nothing is added.
	                VEPlSqlServerLink link = ItemsManager.GetLastLinkFromDependantLink( expLinks.Links.LastOrDefault() );
	                if ( link != null )
	                    paramLinks.Add( link );
	            }
	            else if ( expLinks.Statements.Count > 0 )
	            {
	                // A single statement expression contributes only the first column link of its
	                // last statement; other expressions walk every statement recursively.
	                if ( expLinks.IsStatement )
	                    paramLinks.Add( GetFirstColumnLinkFromStatement( expLinks.Statements.LastOrDefault() ) );
	                else
	                {
	                    foreach ( var statement in expLinks.Statements )
	                    {
	                        GetParameterLinksFromStatement( statement, ref paramLinks );
	                    }
	                }
	            }
	        }
	
	        return paramLinks;
	    }
	
	    /// <summary>
	    /// Walks one statement and appends to the caller's list, so links from all nested
	    /// statements end up in one list in visit order. SQL statements add only their first column
	    /// link; others use the same priority as GetParameterLinks for each column expression.
	    /// </summary>
	    private void GetParameterLinksFromStatement( VEPlSqlStatement statement, ref List<VEPlSqlServerLink> parameterLinks )
	    {
	        if ( statement.IsSqlStatement )
	            parameterLinks.Add( GetFirstColumnLinkFromStatement( statement ) );
	        else
	        {
	            foreach ( var exp in statement.ColumnLinks )
	            {
	                if ( exp.ExpressionTypeLink != null )
	                {
	                    parameterLinks.Add( exp.ExpressionTypeLink );
	                    continue;
	                }
	
	                if ( exp.Links.Count > 0 )
	                {
	                    VEPlSqlServerLink link = ItemsManager.GetLastLinkFromDependantLink( exp.Links.LastOrDefault() );
	                    if ( link != null )
	                    {
	                        parameterLinks.Add( link );
	                        // Returning on a table name link ends only this level; a caller
	                        // looping over sibling statements carries on with the next one.
	                        if ( link.TypeOfLink == VELinkType.PL_TableOrView_Reference )
	                            return; // stop processing
	                    }
	                }
	                else if ( exp.Statements.Count > 0 )
	                {
	                    // Nested statements are visited depth first, so their links come before
	                    // those of later column expressions.
	                    foreach ( var stmt in exp.Statements )
	                    {
	                        GetParameterLinksFromStatement( stmt, ref parameterLinks );
	                    }
	                }
	            }
	        }
	    }
	
	    private void IsColumnSQLReservedWord(ref PlSqlExpressionDetails columnExpDetails)
	    {
            if ( columnExpDetails == null )
                return;

	        // Acts only when the expression is exactly one link; multi-part names are never
	        // checked.
	        if (columnExpDetails.Links.Count == 1)
	        {
	            string columnName = columnExpDetails.Links[0].Name;
	            // The comparison ignores case, so ROW, Row and row all match; when the
	            // reserved-word lookup finds a system type, the link's destination is pointed at
	            // it.
	            if (columnName.ToLower()== "row")
	            {
	                VEPLSQLSystemType sysType = ItemsManager.FindInSQLReservedWords(columnExpDetails.Links[0]);
	                if (sysType != null)
                        ItemsManager.SetLinkDestination(sysType, columnExpDetails.Links[0]);
	            }
	        }
	    }
	#endregion

	    /// <summary>
	    /// Returns null for an empty list without computing anything. Otherwise each comment gets a
	    /// container, a unique key, registration in Declarations, and its own commented-line count.
	    /// The container totals are then computed once after the loop.
	    /// </summary>
	    public SourceCodeLinesData AddCommentItems( List<VESqlServerItem> list, string contents )
		{
		    if (list.Count == 0)
		        return null;

		    var calculator = new SourceCodeLinesProcessor();
		    VEPLSQLItemContainerFinder containerFinder = new VEPLSQLItemContainerFinder();
		    Dictionary<string, int> containersCommentsCount = new Dictionary<string, int>();
		    // The finder gets a copy of the declarations taken before the loop, so comment items
		    // added in the loop never become candidate containers.
		    containerFinder.FillIfEmpty(MyApplication.Declarations.Values.ToList());
		    
		    foreach ( var commentItem in list )
		    {
		        var targetContainer = containerFinder.GetContainerItem( commentItem.StartIndex, commentItem.EndIndex );
		        // A comment outside every found range is attached to the application's default
		        // source item.
		        if (targetContainer == null)
		            targetContainer = MyApplication.DefaultSourceItem;

                // The key is the container id combined with the comment name, plus "#" and a
                // running number. Two same-named comments in one container get "#1" and "#2",
                // which keeps Declarations.Add from throwing on a duplicate key.
                string key = ParserExtensions.CreateID(targetContainer.ParserId, commentItem.Name);
		        int commentCount = GetCommentsInContainer(containersCommentsCount, key);
		        key = key + "#" + commentCount;
                commentItem.ParserId = key;
                commentItem.SourceCodeExtractedId = targetContainer.SourceCodeExtractedId;
                targetContainer.Children.Add(key, commentItem);
		        MyApplication.Declarations.Add(key, commentItem);
                // A fresh set per comment receives the lines counted for that comment, which the
                // calculator then merges into the container's totals.
                HashSet<int> effectiveLines = new HashSet<int>();
                var numberOfCodeLines = SourceCodeLinesProcessor.CalulateOnlyCommentedLines(contents, commentItem
                                                                                            , VEAttributeType.PL_TotalComments, effectiveLines, false);
                    
		        calculator.AddOrUpdate(commentItem, targetContainer, VEAttributeType.PL_TotalComments, numberOfCodeLines, effectiveLines);
		    }

		    // Runs only after every comment has been added, so each container's totals include all
		    // of its comments.
		    var result = calculator.AddAttributeToContainers( VEAttributeType.PL_TotalComments, VEAttributeType.PL_OnlyCommentedLines, VEAttributeType.PL_TotalCommentedLines, false, true, false );

		    return result;
		}
	    
	    public void AddCommentItemsBackup( List<VESqlServerItem> list)
	    {
	        // Same key scheme as AddCommentItems, but containers are found by a linear scan over a
	        // filtered declaration list and no line counts are produced.
	        var containers = BuildItemLocationRange();
	        Dictionary<string, int> containersCommentsCount = new Dictionary<string, int>();
	        foreach (var commentItem in list)
	        {
	            var containerItem = GetContainer(containers, commentItem);
	            string key = ParserExtensions.CreateID(containerItem.ParserId, commentItem.Name);
	            int commentCount = GetCommentsInContainer(containersCommentsCount, key);
	            key = key + "#" + commentCount;
                commentItem.ParserId = key;
                commentItem.SourceCodeExtractedId = containerItem.SourceCodeExtractedId;
                containerItem.Children.Add(key, commentItem);
	            MyApplication.Declarations.Add(key, commentItem);
	        }
        }


        /// <summary>
        /// The counter starts at 1 the first time a key is seen and increases by one per later
        /// call. A key requested three times yields 1, 2, then 3.
        /// </summary>
        private int GetCommentsInContainer( Dictionary<string, int> containersCommentsCount, string key)
	    {
	        int commentCount;
	        if (!containersCommentsCount.TryGetValue(key, out commentCount))
	        {
	            commentCount = 1;
	            containersCommentsCount.Add(key, commentCount);
	        }
	        else
	        {
	            commentCount++;
	            containersCommentsCount[key] = commentCount;
	        }
	        return commentCount;
	    }
	    private List<VEParserItemBase> BuildItemLocationRange()
	    {
	        List<VEParserItemBase> rangeList = new List<VEParserItemBase>();
	        // Keeps only the declarations whose type IsPlSqlContainer accepts, in the dictionary's
	        // enumeration order.
	        foreach (var plSqlItem in MyApplication.Declarations.Values)
            {
                if ( IsPlSqlContainer( plSqlItem ) )
                    rangeList.Add( plSqlItem );
	        }
            
	        return rangeList;
	    }

        /// <summary>
        /// Provides a Boolean value to tell if the current item is a container or not.
        /// </summary>
        /// <param name="item">The current item.</param>
        /// <returns>true if the current item is a container, false otherwise.</returns>
        public static  bool IsPlSqlContainer( VEParserItemBase item )
        {
            // All listed cases fall through to true; any other item type, including comment items,
            // is not a container.
            switch (item.Type)
            {
                case VEItemType.Function:
                case VEItemType.DB_Procedure:
                case VEItemType.ExternalProcedure:
                case VEItemType.Library:
                case VEItemType.PBEvent:
                case VEItemType.Trigger:
                case VEItemType.RecursiveQuery:
                case VEItemType.PBQuery:

                case VEItemType.PL_PseudoRecord:
                case VEItemType.PL_Table:
                case VEItemType.PseudoSubQuery:
                case VEItemType.PL_SQL_Select:
                case VEItemType.PseudoRead:

                case VEItemType.PL_Function:
                case VEItemType.PL_Procedure:
                case VEItemType.PL_Trigger:
                case VEItemType.SourceCode:
                case VEItemType.PL_Constraint:
                    return true;
            }
            return false;
        }
	    /// <summary>
	    /// Among containers whose range encloses the comment, the one with the latest start wins,
	    /// which is normally the innermost. With a comment at 120 inside a procedure at 100 and a
	    /// query at 110, the differences are 20 and 10, so the query is chosen. On equal starts the
	    /// one later in the list wins because of &lt;=.
	    /// </summary>
	    private VEParserItemBase GetContainer( List<VEParserItemBase> containers, VESqlServerItem commentItem )
	    {
            // algo to get the target container for the commentItem
	        VEParserItemBase targetContainer = null;
	        
            foreach(var container in containers)
            {
                if ( IsInRange( container, commentItem ) )
                {
                    
                    if (targetContainer == null)
                        targetContainer = container;
                    else
                    {
                        // which container is closer to the commentItem
                        if ( Diff( commentItem, container ) <= Diff( commentItem, targetContainer ) )
                            targetContainer = container;
                    }
                }
            }

	        // No enclosing container means the default source item is returned, so callers never
	        // get null.
	        if ( targetContainer == null )
	            return MyApplication.DefaultSourceItem;

	        return targetContainer;
	    }
	    private int Diff(VESqlServerItem commentItem, VEParserItemBase targetContainer)
	    {
	        // Never negative for containers that passed IsInRange, because the comment starts at
	        // or after the container.
	        return (commentItem.StartIndex - targetContainer.StartIndex);
	    }
	    
	    private bool IsInRange( VEParserItemBase container, VESqlServerItem commentItem )
	    {
	        // Both bounds are inclusive, so a comment that fills a container exactly still counts
	        // as inside it.
	        return (commentItem.StartIndex >= container.StartIndex && commentItem.EndIndex <= container.EndIndex);
	    }


        private void CreatePseudoRecordItemForSELF(VESqlServerItem typeBodyItem)
        {
            // The "self" pseudo record is registered through ItemsManager and tied to the type
            // body as its ancestor; the returned item is not used further here.
            var selfItem = ItemsManager.CreateSQLPseudoRecordItem("self", typeBodyItem);
            selfItem.Ancestor = typeBodyItem;
        }

		private void AddExpressionTypeLink(PlSqlExpressionDetails target, PlSqlExpressionDetails source)
		{
		    // Nothing is added unless the source carries an expression type link; target must be
		    // non-null when it does.
		    if ( source == null )
                return;
		    if ( source.ExpressionTypeLink == null )
                return;

		    target.Links.Add(source.ExpressionTypeLink);
        }
        private void SetLinkLocationType( PlSqlExpressionDetails expLinks,  VELinkLocationType type)
        {
            // Covers every link the details hold, via GetAllLinks, not just the top-level list.
            var lstLinks = expLinks.GetAllLinks();
            SetLinkLocationType( lstLinks, type );
        }

        private void SetLinkLocationType( List<VEPlSqlServerLink> links,  VELinkLocationType type)
        {
            foreach (var link in links)
            {
                // Only unset links are changed, so a location type set earlier is never
                // overwritten by a later call.
                if (link.LinkLocationType == VELinkLocationType.None)
                    link.LinkLocationType = type;
            }
        }

        private VEParserItemBase GetStatementContainer( PlSqlStatementLinksReturnValue statement )
        {
            // Each step of the chain is null-checked, so callers get null instead of an exception
            // when no statement or container exists.
            if (statement == null)
                return null;
            if (statement.Statement == null)
                return null;

            return statement.Statement.Container;
        }
        private void CreateItemHash(PlSqlStatementLinksReturnValue statement, ParserRuleReturnScope<IToken> ruleStartToken, ParserRuleReturnScope<IToken> ruleStopToken)
        {
            var item = GetStatementContainer(statement);
            if (item == null || ruleStartToken == null || ruleStopToken == null)
                return;

            // Falls back to the stop rule's start token when that rule recorded no stop, as
            // happens for rules that consumed nothing.
            var stopToken = ruleStopToken.Stop ?? ruleStopToken.Start;
            if (stopToken == null)
                return;

            CreateHash(item, ruleStartToken.Start, stopToken);
        }
        private void CreateItemHash(PlSqlStatementLinksReturnValue statement, IToken ruleStartToken, IToken ruleStopToken)
        {
            // Token overload of the statement variant; both tokens must be present before hashing.
            var item = GetStatementContainer(statement);
            if (item == null || ruleStartToken == null || ruleStopToken == null)
                return;

            var stopToken = ruleStopToken ?? ruleStartToken;
            if (stopToken == null)
                return;

            CreateHash(item, ruleStartToken, stopToken);
        }
        private void CreateItemHash(VEParserItemBase item, ParserRuleReturnScope<IToken> ruleStartToken, ParserRuleReturnScope<IToken> ruleStopToken)
        {
            // Same checks as the statement variant, but the item is given directly instead of
            // taken from a statement's container.
            if (item == null || ruleStartToken == null || ruleStopToken == null)
                return;

            var stopToken = ruleStopToken.Stop ?? ruleStopToken.Start;
            if (stopToken == null)
                return;

            CreateHash(item, ruleStartToken.Start, stopToken);
        }

        private void CreateItemHash(VEParserItemBase item, ParserRuleReturnScope<IToken> ruleToken)
        {
            // Unlike the other overloads this one needs a Stop token and has no fallback to Start.
            if (item == null || ruleToken == null || ruleToken.Stop == null)
                return;
            CreateHash(item, ruleToken.Start, ruleToken.Stop);
        }

        private void CreateItemHash(VEParserItemBase item, IToken start, IToken stop)
        {
            // Both the item and the two tokens must be non-null; otherwise the item's hash is left
            // unchanged.
            if (item == null)
                return;
            if (start == null || stop == null)
                return;

            CreateHash(item, start, stop);
        }
        private void CreateHash(VEParserItemBase item, IToken start, IToken stop)
        {
            // The hashed text runs from start through stop as the token stream renders it, and the
            // result replaces any earlier hash on the item.
            string src = GetItemText(start, stop);
            item.Hash = VEHashManager.Instance.Compute(src);
        }
        private string GetItemText(IToken start, IToken stop)
        {
            return input.ToString(start, stop);
        }

        private bool IsNotSelectAndWith()
        {
            // At the end of input LT(1) can be null, and that case counts as not SELECT or WITH.
            IToken t = input.LT(1);
            if (t == null)
                return true;

            // False only when the next token is SELECT or WITH, which lets grammar predicates turn
            // away query starts.
            return (!(t.Type == SQL92_RESERVED_SELECT || t.Type == SQL92_RESERVED_WITH));
        }


        public void ConsumeJsonTable()
        {
            // Skips tokens until the right parenthesis that closes the enclosing JSON_TABLE call
            // and leaves that parenthesis unconsumed for the grammar to match. For "a ( b ) )" the
            // depth goes to 1, the first ')' brings it back to 0 and is consumed, and the second
            // ')' stops the loop.
            int leftParenthesisCount = 0;
            while (true)
            {
                int token_type = input.LA(1);
                switch (token_type)
                {
                    // End of input stops the skip without error, even if parentheses are still
                    // open.
                    case TokenTypes.EndOfFile:
                        return;
                    case LEFT_PAREN:
                        leftParenthesisCount++;
                        break;
                    case RIGHT_PAREN:
                        // A right parenthesis with no open nested one is the closing one, so the
                        // method returns before consuming it.
                        if (IsJsonRPARENToken(leftParenthesisCount))
                        {
                            return;
                        }

                        leftParenthesisCount--;
                        if (leftParenthesisCount < 0)
                            leftParenthesisCount = 0;
                        break;
                    default: break;
                }

                // Every token that is not the closing parenthesis is consumed, including nested
                // parentheses.
                input.Consume();
            }
        }

        private bool IsJsonRPARENToken( int leftParenthesisCount )
        {
            return (leftParenthesisCount < 1);
        }

		internal bool IsCastExpression() 
		{
			try
			{
				// Runs CastExpression as a syntactic predicate; any exception during evaluation is
				// treated as no match.
				return EvaluatePredicate(CastExpressionPredicate);
			}
			catch (Exception) 
			{
				return false;
			}
		}
		
		// $ANTLR start "castExpressionPredicate"
		private void CastExpressionPredicate() 
		{
			// Discards the rule's return value; only whether the match succeeds matters to the
			// predicate.
			CastExpression();
		}
		
		// $ANTLR start "CastExpression"
		// CastExpression returns [PlSqlExpressionDetails expLinks] : LEFT_PAREN expression AS expression RIGHT_PAREN ( PERIOD expression )? ;
		private PLSQLALLV1Parser.expression_list_return CastExpression()
	    {
	        // Rule name and number 820 must match the pair passed to LeaveRule in the finally
	        // block.
	        EnterRule("CastExpression", 820);
	        PLSQLALLV1Parser.expression_list_return retval = new PLSQLALLV1Parser.expression_list_return(this);
	        retval.Start = input.LT(1);
	
	        PLSQLALLV1Parser.expression_return expression64 = default(PLSQLALLV1Parser.expression_return);
	        PLSQLALLV1Parser.expression_return expression65 = default(PLSQLALLV1Parser.expression_return);

	
	        // Starts with empty details, so a match that fails early still returns a non-null
	        // expLinks.
	        retval.expLinks =  new PlSqlExpressionDetails();
	
			try 
			{
				// LEFT_PAREN expression AS expression RIGHT_PAREN ( PERIOD expression )?
				{
					Match(input, LEFT_PAREN, Follow._LEFT_PAREN_in_expression_list46174); if (state.failed) return retval;
					
					PushFollow(Follow._expression_in_expression_list46188);
					expression64 = expression();
					PopFollow();
					if (state.failed) return retval;

					// Links merge only when not backtracking, so predicate runs leave no link data
					// behind.
					if ( (state.backtracking==0) )
					{
						MergePlSqlExpressionDetails( ref retval.expLinks, expression64 != null ? expression64.expLinks : null );					    
					}
					
						// The AS keyword separates the cast value from the target type, and both
						// sides are parsed as general expressions.
						Match(input, SQL92_RESERVED_AS, Follow._SQL92_RESERVED_AS_in_as_key79822); if (state.failed) return retval;

					
					PushFollow(Follow._expression_in_expression_list46188);
					expression65 = expression();
					PopFollow();
					if (state.failed) return retval;

					if ( (state.backtracking==0) )
					{
						MergePlSqlExpressionDetails( ref retval.expLinks, expression65 != null ? expression65.expLinks : null );					    
					}
					
					
					Match(input, RIGHT_PAREN, Follow._RIGHT_PAREN_in_expression_list46221); if (state.failed) return retval;
					
					// The trailing ". expression" is tried only when the period predicate
					// succeeds; otherwise the rule ends at the right parenthesis.
					if ( EvaluatePredicate(select_list_elements_Period_predicate ))
					{
						
						IToken dotStart = (IToken) Match(input,PERIOD,Follow._PERIOD_in_select_list_elements41539); if (state.failed) return retval;
						
						PushFollow(Follow._expression_in_row_limiting_clause);
						PLSQLALLV1Parser.expression_return expression66 = expression();
						PopFollow();
						if (state.failed) return retval;

						if ( (state.backtracking==0) )
						{
							// Links from the expression after the period are merged after those of
							// the two parenthesized expressions.
							MergePlSqlExpressionDetails( ref retval.expLinks, expression66 != null ? expression66.expLinks : null );					    
						}
					
					}
					
					
					// Stop is the last token consumed; early returns on failure leave Stop unset.
					retval.Stop = input.LT(-1);
					
				}
				
			}
			
			catch (RecognitionException re) 
			{
				// Outside predicate evaluation the error is reported and recovery runs, and the
				// partly filled retval is still returned.
				ReportError(re);
				Recover(input,re);
			}
			finally 
			{
				LeaveRule("CastExpression", 820);
				
			}
			return retval;
		}
	}
} // namespace 
