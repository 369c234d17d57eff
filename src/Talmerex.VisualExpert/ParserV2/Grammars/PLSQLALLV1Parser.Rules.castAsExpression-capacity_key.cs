/*
 * Parses several PL/SQL constructs: parenthesised cast expressions with AS, DROP statements that
 * are passed over, CREATE MATERIALIZED VIEW and its LOG variant, attribute clustering clauses with
 * optional sub-options, JSON_OBJECT calls built from property pairs, and three keyword rules that
 * match an identifier by its text, ignoring case. Each rule pairs EnterRule with a LeaveRule in
 * finally, pushes a follow set around every subrule call, and returns at once when state.failed
 * shows that a speculative parse failed. Rules that return expression details start with an empty
 * PlSqlExpressionDetails and fold in sub-expression links only outside backtracking. The two
 * CREATE rules open a link scope and record their first token before parsing; only after a full
 * match do they set the item's index and hash, reset the scope ID and close the link scope and the
 * scope. Outside backtracking, recognition errors are reported and recovered from inside each
 * rule, which then returns whatever it had built so far.
 */
namespace  Talmerex.VisualExpert.ParserV2.Grammars {
using System;
using Antlr.Runtime;
using Talmerex.VisualExpert.ParserV2.Model;
using IList 		= System.Collections.IList;
using ArrayList 	= System.Collections.ArrayList;

using IDictionary	= System.Collections.IDictionary;
using Hashtable 	= System.Collections.Hashtable;


public partial class PLSQLALLV1Parser : BaseParser 
{
    // $ANTLR start "castAsExpression"
    // Parser/PLSQLALLV1Parser.g:20696:1: castAsExpression[string scopeID, string filePath] returns [PlSqlExpressionDetails expLinks] : LEFT_PAREN e1= expression[scopeID, filePath] as_key e2= expression[scopeID, filePath] RIGHT_PAREN ( PERIOD e3= expression[scopeID, filePath] )? ;
    [GrammarRule("castAsExpression")]
    private PLSQLALLV1Parser.castAsExpression_return castAsExpression() //throws RecognitionException [1032]
    {   
        // Enters rule index 1032; the LeaveRule in finally runs on every exit, including each
        // early return on state.failed and each handled error.
        EnterRule("castAsExpression", 1032);
        PLSQLALLV1Parser.castAsExpression_return retval = new PLSQLALLV1Parser.castAsExpression_return(this);
        // Start is the LEFT_PAREN that opens the cast; Stop is set only once the closing
        // parenthesis and any period suffix have matched.
        retval.Start = input.LT(1);

        PLSQLALLV1Parser.expression_return e1 = default(PLSQLALLV1Parser.expression_return);
        PLSQLALLV1Parser.expression_return e2 = default(PLSQLALLV1Parser.expression_return);
        PLSQLALLV1Parser.expression_return e3 = default(PLSQLALLV1Parser.expression_return);

        // Starts as an empty object, but the links of the expression before AS replace it below
        // rather than being merged into it; if e1 is null, expLinks becomes null before the later
        // merges run.
        retval.expLinks = new Talmerex.VisualExpert.ParserManagerV2.PlSqlExpressionDetails();
         
        try 
    	{
    	    // Parser/PLSQLALLV1Parser.g:21098:82: ( LEFT_PAREN e1= expression[scopeID, filePath] as_key e2= expression[scopeID, filePath] RIGHT_PAREN ( PERIOD e3= expression[scopeID, filePath] )? )
            // Parser/PLSQLALLV1Parser.g:21099:5: LEFT_PAREN e1= expression[scopeID, filePath] as_key e2= expression[scopeID, filePath] RIGHT_PAREN ( PERIOD e3= expression[scopeID, filePath] )?
            {
            	// Match consumes the token when it is LEFT_PAREN; during backtracking a mismatch
            	// sets state.failed instead of throwing, and the check on the same line returns at
            	// once.
            	Match(input,LEFT_PAREN,Follow._LEFT_PAREN_in_castAsExpression65268); if (state.failed) return retval;
            	PushFollow(Follow._expression_in_castAsExpression65272);
            	// Parses the expression that comes before the AS keyword.
            	e1 = expression();
            	PopFollow();
            	if (state.failed) return retval;
            	if ( (state.backtracking == 0) ) 
            	{
            	  // The first expression's links become the base result; the later expressions are
            	  // passed by ref to MergePlSqlExpressionDetails, which may update or replace
            	  // retval.expLinks itself.
            	  retval.expLinks = (e1 != null ? e1.expLinks : null);
            	}
            	// as_key must come directly after the first expression, so a cast without AS fails
            	// here rather than at the parenthesis.
            	PushFollow(Follow._as_key_in_castAsExpression65277);
            	as_key();
            	PopFollow();
            	if (state.failed) return retval;
            	PushFollow(Follow._expression_in_castAsExpression65281);
            	// Parses the expression after AS; its links are merged only outside backtracking,
            	// like every other merge here.
            	e2 = expression();
            	PopFollow();
            	if (state.failed) return retval;
            	if ( (state.backtracking == 0) ) 
            	{
            	  MergePlSqlExpressionDetails(ref retval.expLinks, (e2 != null ? e2.expLinks : null));
            	}
            	// The closing parenthesis must follow the second expression; only after it can the
            	// optional period suffix be considered.
            	Match(input,RIGHT_PAREN,Follow._RIGHT_PAREN_in_castAsExpression65286); if (state.failed) return retval;
            	// Parser/PLSQLALLV1Parser.g:21101:5: ( PERIOD e3= expression[scopeID, filePath] )?
            	int alt299 = 2;
            	// The try with an empty finally only wraps the lookahead and adds no cleanup.
            	try 
            	{
            	    // One token of lookahead decides the optional suffix: PERIOD sets alt299 to 1,
            	    // and any other token leaves it at 2 so the suffix is skipped. For example, (x
            	    // AS y).z takes the suffix, and (x AS y) followed by a comma ends at the
            	    // parenthesis.
            	    int LA299_0 = input.LA(1);
            	    if ( (LA299_0 == PERIOD) )
            	    {
            	        alt299 = 1;
            	    }
            	}
            	finally 
            	{
            	}
            	switch (alt299) 
            	{
            	    case 1 :
            	        // Parser/PLSQLALLV1Parser.g:21101:6: PERIOD e3= expression[scopeID, filePath]
            	        {
            	        	// The PERIOD has already been seen by the lookahead, so this Match
            	        	// cannot mismatch on it.
            	        	Match(input,PERIOD,Follow._PERIOD_in_castAsExpression65290); if (state.failed) return retval;
            	        	PushFollow(Follow._expression_in_castAsExpression65294);
            	        	e3 = expression();
            	        	PopFollow();
            	        	if (state.failed) return retval;
            	        	if ( (state.backtracking == 0) ) 
            	        	{
            	        	  // Links from the expression after the period join the same result,
            	        	  // so a caller sees all three expressions' links in one object.
            	        	  MergePlSqlExpressionDetails(ref retval.expLinks, (e3 != null ? e3.expLinks : null));
            	        	}

            	        }
            	        break;

            	}

            	// Stop is the last token consumed: the RIGHT_PAREN, or the end of the suffix
            	// expression when one is present.
            	retval.Stop = input.LT(-1);

            }

        }
        catch (RecognitionException re) 
    	{
    		// Reports the error, then Recover skips input using the pushed follow sets; retval
    		// keeps any links merged before the error, and Stop stays unset.
    		ReportError(re);
    		Recover(input,re);
        }
        finally 
    	{
            LeaveRule("castAsExpression", 1032);
        }
        return retval;
    }
    // $ANTLR end "castAsExpression"

    // $ANTLR start "drop_statement_skip"
    // Parser/PLSQLALLV1Parser.g:20748:1: drop_statement_skip[string scopeID, string filePath] : drop_key ;
    [GrammarRule("drop_statement_skip")]
    private void drop_statement_skip() // throws RecognitionException [1033]
    {   
        // Enters rule index 1033; this rule returns nothing and keeps no result of its own.
        EnterRule("drop_statement_skip", 1033);
        try 
    	{
    	    // Parser/PLSQLALLV1Parser.g:21163:58: ( drop_key )
            // Parser/PLSQLALLV1Parser.g:21164:5: drop_key
            {
            	// RecordStart is called before drop_key consumes anything, so the recorded start
            	// is the DROP token; it is skipped while backtracking, so a speculative parse
            	// records nothing.
            	if ( state.backtracking == 0 )
            	{
            	                  	RecordStart();
            	}
            	PushFollow(Follow._drop_key_in_drop_statement_skip65308);
            	// drop_key is the only part of the statement the grammar matches here; everything
            	// after it is left to the calls below.
            	drop_key();
            	PopFollow();
            	// A speculative failure returns before ConsumeUntilSemi and WriteStatement, so
            	// neither runs during backtracking.
            	if (state.failed) return;
            	if ( state.backtracking == 0 )
            	{
            	                  	// After the keyword, ConsumeUntilSemi is called and then
            	                  	// WriteStatement, in that order and only outside backtracking.
            	                  	ConsumeUntilSemi();
            	                  	WriteStatement();
            	}

            }

        }
        catch (RecognitionException re) 
    	{
    		// Same report-and-recover handling as the other rules; LeaveRule still runs in
    		// finally.
    		ReportError(re);
    		Recover(input,re);
        }
        finally 
    	{
            LeaveRule("drop_statement_skip", 1033);
        }
        return ;
    }
    // $ANTLR end "drop_statement_skip"

    // $ANTLR start "materialized_view_name"
    // Parser/PLSQLALLV1Parser.g:20751:1: materialized_view_name returns [IToken tableViewName] : table_View_Name ;
    [GrammarRule("materialized_view_name")]
    private PLSQLALLV1Parser.materialized_view_name_return materialized_view_name() //throws RecognitionException [1034]
    {   
        EnterRule("materialized_view_name", 1034);
        // The result carries Start, Stop and tableViewName for callers such as the two CREATE
        // rules below.
        PLSQLALLV1Parser.materialized_view_name_return retval = new PLSQLALLV1Parser.materialized_view_name_return(this);
        retval.Start = input.LT(1);

        // Holds the whole table_View_Name result scope, not a single token.
        ParserRuleReturnScope<IToken> table_View_Name167 = default(ParserRuleReturnScope<IToken>);

        try 
    	{
    	    // Parser/PLSQLALLV1Parser.g:21166:54: ( table_View_Name )
            // Parser/PLSQLALLV1Parser.g:21167:5: table_View_Name
            {
            	PushFollow(Follow._table_View_Name_in_materialized_view_name65337);
            	// Delegates the name itself to table_View_Name; this rule adds no syntax of its
            	// own.
            	table_View_Name167 = table_View_Name();
            	PopFollow();
            	if (state.failed) return retval;
            	if ( state.backtracking == 0 )
            	{
            	                  	// tableViewName is assigned only outside backtracking, so
            	                  	// during speculation it keeps its default value while Start
            	                  	// and Stop are still set.
            	                  	retval.tableViewName = table_View_Name167;
            	}
            	// Stop is the last token of the name, which the CREATE rules use to slice the
            	// name's source text.
            	retval.Stop = input.LT(-1);

            }

        }
        catch (RecognitionException re) 
    	{
    		ReportError(re);
    		Recover(input,re);
        }
        finally 
    	{
            LeaveRule("materialized_view_name", 1034);
        }
        return retval;
    }
    // $ANTLR end "materialized_view_name"

    // $ANTLR start "create_materialized_view_statement"
    // Parser/PLSQLALLV1Parser.g:20801:1: create_materialized_view_statement[string scopeID, string filePath] : create_key materialized_key view_key materialized_view_name swallow_to_as_excluded[$scopeID, $filePath] as_key select_statement[scopeID, filePath] ;
    [GrammarRule("create_materialized_view_statement")]
    private void create_materialized_view_statement() // throws RecognitionException [1035]
    {   
        // Enters rule index 1035; all item bookkeeping below depends on sourceViewItem created
        // after the name.
        EnterRule("create_materialized_view_statement", 1035);
        PLSQLALLV1Parser.materialized_view_name_return materialized_view_name168 = default(PLSQLALLV1Parser.materialized_view_name_return);

        PLSQLALLV1Parser.select_statement_return select_statement169 = default(PLSQLALLV1Parser.select_statement_return);


        // Created once the view name has been parsed, then shared by every later step: column
        // creation, ancestor links, index, hash and scope closing. It stays null while
        // backtracking.
        VESqlServerItem sourceViewItem = null;
        // Never reassigned in this method, so CreateViewColumnsBySubquery always receives false
        // from here.
        bool updateExistingView = false;
        // StartIndex and StopIndex bracket the statement's tokens for SetItemIndex and
        // CreateItemHash.
        IToken StartIndex = null;
        IToken StopIndex = null;
        
            // This setup runs before the try and before create_key, so StartIndex is the CREATE
            // token itself; outside backtracking it also opens a link scope and resets the scope
            // ID before any name is known.
            if ( state.backtracking == 0 )
            {
        	OpenLinkScope();
        	StartIndex = input.LT(1);
        	ResetScopeID();
            }
        try 
    	{
    	    // Parser/PLSQLALLV1Parser.g:21211:43: ( create_key materialized_key view_key materialized_view_name swallow_to_as_excluded[$scopeID, $filePath] as_key select_statement[scopeID, filePath] )
            // Parser/PLSQLALLV1Parser.g:21212:5: create_key materialized_key view_key materialized_view_name swallow_to_as_excluded[$scopeID, $filePath] as_key select_statement[scopeID, filePath]
            {
            	// The four leading parts must appear in this order: create_key, materialized_key,
            	// view_key, then the view name; each returns early if a speculative match fails.
            	PushFollow(Follow._create_key_in_create_materialized_view_statement65363);
            	create_key();
            	PopFollow();
            	if (state.failed) return;
            	PushFollow(Follow._materialized_key_in_create_materialized_view_statement65365);
            	materialized_key();
            	PopFollow();
            	if (state.failed) return;
            	PushFollow(Follow._view_key_in_create_materialized_view_statement65367);
            	view_key();
            	PopFollow();
            	if (state.failed) return;
            	PushFollow(Follow._materialized_view_name_in_create_materialized_view_statement65374);
            	// The name result supplies both the scope text and the item created below.
            	materialized_view_name168 = materialized_view_name();
            	PopFollow();
            	if (state.failed) return;
            	// Opens the scope ID with the source text from the name's Start token to its Stop
            	// token, or null if the name result is null, then creates the view item from the
            	// same result.
            	if ( state.backtracking == 0 )
            	{
            	        		//  openScope()
            	        		OpenScopeID((materialized_view_name168 != null ? input.ToString( ( (IToken)materialized_view_name168.Start ), ( (IToken)materialized_view_name168.Stop ) ) : null));
            	        		//  createStatementDefItem()
            	        		sourceViewItem = CreateViewItem(materialized_view_name168,  null);
            	
            	}
            	PushFollow(Follow._swallow_to_as_excluded_in_create_materialized_view_statement65379);
            	// as_key is matched directly after this call, so parsing succeeds only if
            	// swallow_to_as_excluded stops before the AS token.
            	swallow_to_as_excluded();
            	PopFollow();
            	if (state.failed) return;
            	PushFollow(Follow._as_key_in_create_materialized_view_statement65382);
            	as_key();
            	PopFollow();
            	if (state.failed) return;
            	PushFollow(Follow._select_statement_in_create_materialized_view_statement65388);
            	// The defining query; its selStatement feeds the view's columns, ancestor links
            	// and link scope.
            	select_statement169 = select_statement();
            	PopFollow();
            	if (state.failed) return;
            	// Uses the select statement's QueryOutput as the view's columns, stores ancestor
            	// links for sourceViewItem, then sets the link scope from the same statement; all
            	// three steps read selStatement.
            	if ( state.backtracking == 0 )
            	{
            	        		// update def columns with select statement list
            	        		CreateViewColumnsBySubquery(updateExistingView, sourceViewItem, (select_statement169 != null ? select_statement169.selStatement : default).QueryOutput);
            					//Store the view's ancestor links
            	        		CreateAndStoreAncestorLinksForView(sourceViewItem, (select_statement169 != null ? select_statement169.selStatement : default));
            	        		//  assign scope
            	        		SetLinkScope((select_statement169 != null ? select_statement169.selStatement : default));
            	}
            	// StopIndex is the last token consumed, the end of the select statement, so the
            	// item's index and hash cover CREATE through that token.
            	if ( state.backtracking == 0 )
            	{
            	                  	StopIndex = input.LT(-1);
            	
            	                  	SetItemIndex(sourceViewItem, StartIndex, StopIndex);
            	
            	                  	CreateItemHash(sourceViewItem, StartIndex, StopIndex);
            	
            	
            	                  	// Resets the scope ID and then closes the link scope before
            	                  	// the scope, both for sourceViewItem; these calls are reached
            	                  	// only on a successful, non-speculative parse.
            	                  	ResetScopeID();
            	
            	                  	// close scope
            		                  	CloseLinkScope(sourceViewItem);
            		                  	CloseScope(sourceViewItem);
            	}

            }

        }
        catch (RecognitionException re) 
    	{
    		// On error the closing block above is skipped, and LeaveRule still runs in finally.
    		ReportError(re);
    		Recover(input,re);
        }
        finally 
    	{
            LeaveRule("create_materialized_view_statement", 1035);
        }
        return ;
    }
    // $ANTLR end "create_materialized_view_statement"

    // $ANTLR start "create_materialized_view_log_statement"
    // Parser/PLSQLALLV1Parser.g:20829:1: create_materialized_view_log_statement[string scopeID, string filePath] : create_key materialized_key view_key log_key on_key materialized_view_name swallow_to_semi[scopeID, filePath] ;
    [GrammarRule("create_materialized_view_log_statement")]
    private void create_materialized_view_log_statement() // throws RecognitionException [1036]
    {   
        // Enters rule index 1036; it follows the same pattern as the materialized view rule but
        // creates a log item and has no defining query.
        EnterRule("create_materialized_view_log_statement", 1036);
        PLSQLALLV1Parser.materialized_view_name_return materialized_view_name170 = default(PLSQLALLV1Parser.materialized_view_name_return);


        // Created after the name is parsed and then used for the index, hash and scope closing; it
        // stays null while backtracking.
        VESqlServerItem mvLogItem = null;
        IToken StartIndex = null;
        IToken StopIndex = null;
        
            // Runs before CREATE is matched, so StartIndex is the CREATE token, and the link scope
            // is opened before any name is known.
            if ( state.backtracking == 0 )
            {
        	OpenLinkScope();
        	StartIndex = input.LT(1);
        	ResetScopeID();
            }
        try 
    	{
    	    // Parser/PLSQLALLV1Parser.g:21260:50: ( create_key materialized_key view_key log_key on_key materialized_view_name swallow_to_semi[scopeID, filePath] )
            // Parser/PLSQLALLV1Parser.g:21261:5: create_key materialized_key view_key log_key on_key materialized_view_name swallow_to_semi[scopeID, filePath]
            {
            	// Matches CREATE, MATERIALIZED, VIEW, LOG and ON in that order before the name of
            	// the materialized view the log belongs to.
            	PushFollow(Follow._create_key_in_create_materialized_view_log_statement65407);
            	create_key();
            	PopFollow();
            	if (state.failed) return;
            	PushFollow(Follow._materialized_key_in_create_materialized_view_log_statement65409);
            	materialized_key();
            	PopFollow();
            	if (state.failed) return;
            	PushFollow(Follow._view_key_in_create_materialized_view_log_statement65411);
            	view_key();
            	PopFollow();
            	if (state.failed) return;
            	PushFollow(Follow._log_key_in_create_materialized_view_log_statement65413);
            	log_key();
            	PopFollow();
            	if (state.failed) return;
            	PushFollow(Follow._on_key_in_create_materialized_view_log_statement65415);
            	on_key();
            	PopFollow();
            	if (state.failed) return;
            	PushFollow(Follow._materialized_view_name_in_create_materialized_view_log_statement65422);
            	// The name after ON supplies both the scope text and the log item.
            	materialized_view_name170 = materialized_view_name();
            	PopFollow();
            	if (state.failed) return;
            	// Opens the scope ID with the name's source text, or null if the result is null,
            	// and creates the log item from the same name result.
            	if ( state.backtracking == 0 )
            	{
            	        		//  openScope()
            	        		OpenScopeID((materialized_view_name170 != null ? input.ToString( ( (IToken)materialized_view_name170.Start ), ( (IToken)materialized_view_name170.Stop ) ) : null));
            	        		//  create a mv_log item
            	        		mvLogItem = CreateMaterializedViewLogItem(materialized_view_name170, null);
            	
            	}
            	PushFollow(Follow._swallow_to_semi_in_create_materialized_view_log_statement65427);
            	// The rest of the statement is left to swallow_to_semi, so the log's options are
            	// not parsed one by one here.
            	swallow_to_semi();
            	PopFollow();
            	if (state.failed) return;
            	if ( state.backtracking == 0 )
            	{
            	                  	// StopIndex is the last token swallow_to_semi consumed, so the
            	                  	// index and hash span the whole statement from CREATE.
            	                  	StopIndex = input.LT(-1);
            	
            	                  	SetItemIndex(mvLogItem, StartIndex, StopIndex);
            	
            	                  	CreateItemHash(mvLogItem, StartIndex, StopIndex);
            	
            	
            	                  	// Resets the scope ID, then closes the link scope before the
            	                  	// scope for the log item; this runs only after a full,
            	                  	// non-speculative match.
            	                  	ResetScopeID();
            	
            	                  	// close scope
            		                  	CloseLinkScope(mvLogItem);
            		                  	// CloseScope is called with the same mvLogItem that
            		                  	// CloseLinkScope received.
            		                  	CloseScope(mvLogItem);
            	}

            }

        }
        catch (RecognitionException re) 
    	{
    		ReportError(re);
    		Recover(input,re);
        }
        finally 
    	{
            LeaveRule("create_materialized_view_log_statement", 1036);
        }
        return ;
    }
    // $ANTLR end "create_materialized_view_log_statement"

    // $ANTLR start "attribute_clustering_clause"
    // Parser/PLSQLALLV1Parser.g:20858:1: attribute_clustering_clause[string scopeID, string filePath] : clustering_key by_key linear_key order_key column_list ( on_load_option )? ( on_data_movement_option )? ( without_materialized_zonemap_option )? ;
    [GrammarRule("attribute_clustering_clause")]
    private void attribute_clustering_clause() // throws RecognitionException [1037]
    {   
        // Enters rule index 1037; the clause builds no result and only checks syntax.
        EnterRule("attribute_clustering_clause", 1037);
        try 
    	{
    	    // Parser/PLSQLALLV1Parser.g:21291:37: ( clustering_key by_key linear_key order_key column_list ( on_load_option )? ( on_data_movement_option )? ( without_materialized_zonemap_option )? )
            // Parser/PLSQLALLV1Parser.g:21292:5: clustering_key by_key linear_key order_key column_list ( on_load_option )? ( on_data_movement_option )? ( without_materialized_zonemap_option )?
            {
            	// CLUSTERING, BY, LINEAR and ORDER must appear in this order before the column
            	// list.
            	PushFollow(Follow._clustering_key_in_attribute_clustering_clause65444);
            	clustering_key();
            	PopFollow();
            	if (state.failed) return;
            	PushFollow(Follow._by_key_in_attribute_clustering_clause65446);
            	by_key();
            	PopFollow();
            	if (state.failed) return;
            	PushFollow(Follow._linear_key_in_attribute_clustering_clause65448);
            	linear_key();
            	PopFollow();
            	if (state.failed) return;
            	PushFollow(Follow._order_key_in_attribute_clustering_clause65450);
            	order_key();
            	PopFollow();
            	if (state.failed) return;
            	PushFollow(Follow._column_list_in_attribute_clustering_clause65458);
            	// The column list is required; the three options after it are each optional and
            	// tried in a fixed order.
            	column_list();
            	PopFollow();
            	if (state.failed) return;
            	// Parser/PLSQLALLV1Parser.g:21294:5: ( on_load_option )?
            	int alt300 = 2;
            	try 
            	{
            	    // Chooses on_load_option by looking up to four tokens ahead: REGULAR_ID, then
            	    // ON, then REGULAR_ID, then either another REGULAR_ID or one of the listed
            	    // tokens. Each step also requires the first token's text to be yes, ignoring
            	    // case. For example, YES ON LOAD followed by a semicolon sets alt300 to 1.
            	    int LA300_0 = input.LA(1);
            	    if ( (LA300_0 == REGULAR_ID) )
            	    {
            	        int LA300_1 = input.LA(2);
            	        if ( (LA300_1 == SQL92_RESERVED_ON) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "yes")) )
            	        {
            	            int LA300_2 = input.LA(3);
            	            if ( (LA300_2 == REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "yes")) )
            	            {
            	                int LA300_3 = input.LA(4);
            	                if ( (LA300_3 == REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "yes")) )
            	                {
            	                    alt300 = 1;
            	                }
            	                else if ( (LA300_3 == TokenTypes.EndOfFile || LA300_3 == COMMA || LA300_3 == LEFT_PAREN || LA300_3 == PLSQL_RESERVED_COMPRESS || LA300_3 == PLSQL_RESERVED_NOCOMPRESS || LA300_3 == RIGHT_PAREN || LA300_3 == SEMICOLON || LA300_3 == SOLIDUS || LA300_3 == SQL92_RESERVED_AS || LA300_3 == SQL92_RESERVED_CREATE || LA300_3 == SQL92_RESERVED_GRANT || LA300_3 == SQL92_RESERVED_UPDATE) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "yes")) )
            	                {
            	                    alt300 = 1;
            	                }
            	            }
            	        }
            	    }
            	}
            	finally 
            	{
            	}
            	switch (alt300) 
            	{
            	    case 1 :
            	        // Parser/PLSQLALLV1Parser.g:21294:5: on_load_option
            	        {
            	        	// Taken only when the lookahead above chose it; otherwise alt300 stays
            	        	// 2 and nothing is consumed.
            	        	PushFollow(Follow._on_load_option_in_attribute_clustering_clause65466);
            	        	on_load_option();
            	        	PopFollow();
            	        	if (state.failed) return;

            	        }
            	        break;

            	}

            	// Parser/PLSQLALLV1Parser.g:21295:5: ( on_data_movement_option )?
            	int alt301 = 2;
            	try 
            	{
            	    // on_data_movement_option needs two tokens of lookahead: a REGULAR_ID whose
            	    // text is yes, followed by ON.
            	    int LA301_0 = input.LA(1);
            	    if ( (LA301_0 == REGULAR_ID) )
            	    {
            	        int LA301_1 = input.LA(2);
            	        if ( (LA301_1 == SQL92_RESERVED_ON) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "yes")) )
            	        {
            	            alt301 = 1;
            	        }
            	    }
            	}
            	finally 
            	{
            	}
            	switch (alt301) 
            	{
            	    case 1 :
            	        // Parser/PLSQLALLV1Parser.g:21295:5: on_data_movement_option
            	        {
            	        	// Reached only after the yes and ON check; on_data_movement_option
            	        	// then matches its four parts in order.
            	        	PushFollow(Follow._on_data_movement_option_in_attribute_clustering_clause65475);
            	        	on_data_movement_option();
            	        	PopFollow();
            	        	if (state.failed) return;

            	        }
            	        break;

            	}

            	// Parser/PLSQLALLV1Parser.g:21296:5: ( without_materialized_zonemap_option )?
            	int alt302 = 2;
            	try 
            	{
            	    // without_materialized_zonemap_option is taken when three REGULAR_ID tokens
            	    // come next and the first reads without, ignoring case.
            	    int LA302_0 = input.LA(1);
            	    if ( (LA302_0 == REGULAR_ID) )
            	    {
            	        int LA302_1 = input.LA(2);
            	        if ( (LA302_1 == REGULAR_ID) )
            	        {
            	            int LA302_2 = input.LA(3);
            	            if ( (LA302_2 == REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "without")) )
            	            {
            	                alt302 = 1;
            	            }
            	        }
            	    }
            	}
            	finally 
            	{
            	}
            	switch (alt302) 
            	{
            	    case 1 :
            	        // Parser/PLSQLALLV1Parser.g:21296:5: without_materialized_zonemap_option
            	        {
            	        	PushFollow(Follow._without_materialized_zonemap_option_in_attribute_clustering_clause65484);
            	        	// This option is checked last, so it can only follow any load and data
            	        	// movement options, never come before them.
            	        	without_materialized_zonemap_option();
            	        	PopFollow();
            	        	if (state.failed) return;

            	        }
            	        break;

            	}


            }

        }
        catch (RecognitionException re) 
    	{
    		// Errors from any part, including the required column list, are reported and recovered
    		// here.
    		ReportError(re);
    		Recover(input,re);
        }
        finally 
    	{
            LeaveRule("attribute_clustering_clause", 1037);
        }
        return ;
    }
    // $ANTLR end "attribute_clustering_clause"

    // $ANTLR start "on_load_option"
    // Parser/PLSQLALLV1Parser.g:20867:1: on_load_option[string scopeID, string filePath] : yes_key on_key load_key ;
    [GrammarRule("on_load_option")]
    private void on_load_option() // throws RecognitionException [1038]
    {   
        // Enters rule index 1038; it is called from attribute_clustering_clause after its
        // lookahead chose it.
        EnterRule("on_load_option", 1038);
        try 
    	{
    	    // Parser/PLSQLALLV1Parser.g:21298:31: ( yes_key on_key load_key )
            // Parser/PLSQLALLV1Parser.g:21299:5: yes_key on_key load_key
            {
            	// yes_key, on_key and load_key must match in order; the caller's lookahead has
            	// checked the token types but not the third token's text.
            	PushFollow(Follow._yes_key_in_on_load_option65505);
            	yes_key();
            	PopFollow();
            	if (state.failed) return;
            	PushFollow(Follow._on_key_in_on_load_option65507);
            	on_key();
            	PopFollow();
            	if (state.failed) return;
            	PushFollow(Follow._load_key_in_on_load_option65509);
            	load_key();
            	PopFollow();
            	if (state.failed) return;

            }

        }
        catch (RecognitionException re) 
    	{
    		ReportError(re);
    		Recover(input,re);
        }
        finally 
    	{
            LeaveRule("on_load_option", 1038);
        }
        return ;
    }
    // $ANTLR end "on_load_option"

    // $ANTLR start "on_data_movement_option"
    // Parser/PLSQLALLV1Parser.g:20871:1: on_data_movement_option : yes_key on_key data_key movement_key ;
    [GrammarRule("on_data_movement_option")]
    private void on_data_movement_option() // throws RecognitionException [1039]
    {   
        // Enters rule index 1039.
        EnterRule("on_data_movement_option", 1039);
        try 
    	{
    	    // Parser/PLSQLALLV1Parser.g:21303:27: ( yes_key on_key data_key movement_key )
            // Parser/PLSQLALLV1Parser.g:21304:5: yes_key on_key data_key movement_key
            {
            	// Matches yes_key, on_key, data_key and movement_key in order; only the first two
            	// were seen by the caller's lookahead.
            	PushFollow(Follow._yes_key_in_on_data_movement_option65529);
            	yes_key();
            	PopFollow();
            	if (state.failed) return;
            	PushFollow(Follow._on_key_in_on_data_movement_option65531);
            	on_key();
            	PopFollow();
            	if (state.failed) return;
            	PushFollow(Follow._data_key_in_on_data_movement_option65533);
            	data_key();
            	PopFollow();
            	if (state.failed) return;
            	PushFollow(Follow._movement_key_in_on_data_movement_option65535);
            	movement_key();
            	PopFollow();
            	if (state.failed) return;

            }

        }
        catch (RecognitionException re) 
    	{
    		ReportError(re);
    		Recover(input,re);
        }
        finally 
    	{
            LeaveRule("on_data_movement_option", 1039);
        }
        return ;
    }
    // $ANTLR end "on_data_movement_option"

    // $ANTLR start "without_materialized_zonemap_option"
    // Parser/PLSQLALLV1Parser.g:20876:1: without_materialized_zonemap_option[string scopeID, string filePath] : without_key materialized_key zonemap_key ;
    [GrammarRule("without_materialized_zonemap_option")]
    private void without_materialized_zonemap_option() // throws RecognitionException [1040]
    {   
        // Enters rule index 1040.
        EnterRule("without_materialized_zonemap_option", 1040);
        try 
    	{
    	    // Parser/PLSQLALLV1Parser.g:21308:32: ( without_key materialized_key zonemap_key )
            // Parser/PLSQLALLV1Parser.g:21309:5: without_key materialized_key zonemap_key
            {
            	// Matches without_key, materialized_key and zonemap_key in order; the caller's
            	// lookahead checked only the first token's text.
            	PushFollow(Follow._without_key_in_without_materialized_zonemap_option65555);
            	without_key();
            	PopFollow();
            	if (state.failed) return;
            	PushFollow(Follow._materialized_key_in_without_materialized_zonemap_option65557);
            	materialized_key();
            	PopFollow();
            	if (state.failed) return;
            	PushFollow(Follow._zonemap_key_in_without_materialized_zonemap_option65559);
            	zonemap_key();
            	PopFollow();
            	if (state.failed) return;

            }

        }
        catch (RecognitionException re) 
    	{
    		ReportError(re);
    		Recover(input,re);
        }
        finally 
    	{
            LeaveRule("without_materialized_zonemap_option", 1040);
        }
        return ;
    }
    // $ANTLR end "without_materialized_zonemap_option"

    // $ANTLR start "json_object_call"
    // Parser/PLSQLALLV1Parser.g:20884:1: json_object_call[string scopeID, string filePath] returns [PlSqlExpressionDetails expLinks] : json_object_key LEFT_PAREN property_pair ( COMMA property_pair )* ( json_on_null_clause )? ( json_returning_clause )? ( pretty_key )? RIGHT_PAREN ;
    [GrammarRule("json_object_call")]
    private PLSQLALLV1Parser.json_object_call_return json_object_call() //throws RecognitionException [1041]
    {   
        // Enters rule index 1041; the result gathers links from the function keyword and every
        // property value.
        EnterRule("json_object_call", 1041);
        PLSQLALLV1Parser.json_object_call_return retval = new PLSQLALLV1Parser.json_object_call_return(this);
        retval.Start = input.LT(1);

        ParserRuleReturnScope<IToken> json_object_key171 = default(ParserRuleReturnScope<IToken>);
        PLSQLALLV1Parser.property_pair_return property_pair172 = default(PLSQLALLV1Parser.property_pair_return);

        PLSQLALLV1Parser.property_pair_return property_pair173 = default(PLSQLALLV1Parser.property_pair_return);

        // Starts empty so that a failure before any merge still returns a non-null expLinks.
        retval.expLinks = new Talmerex.VisualExpert.ParserManagerV2.PlSqlExpressionDetails();
        
        try 
    	{
    	    // Parser/PLSQLALLV1Parser.g:21312:114: ( json_object_key LEFT_PAREN property_pair ( COMMA property_pair )* ( json_on_null_clause )? ( json_returning_clause )? ( pretty_key )? RIGHT_PAREN )
            // Parser/PLSQLALLV1Parser.g:21313:5: json_object_key LEFT_PAREN property_pair ( COMMA property_pair )* ( json_on_null_clause )? ( json_returning_clause )? ( pretty_key )? RIGHT_PAREN
            {
            	PushFollow(Follow._json_object_key_in_json_object_call65590);
            	// Parses the JSON_OBJECT keyword; its result is needed to record the standard
            	// function call.
            	json_object_key171 = json_object_key();
            	PopFollow();
            	if (state.failed) return retval;
            	if ( state.backtracking == 0 )
            	{
            	                  // The keyword token seeds expLinks through
            	                  // CreateExpressionDetailsForStandardFunction before any argument
            	                  // links are merged into it.
            	                  CreateExpressionDetailsForStandardFunction(ref retval.expLinks, json_object_key171);
            	}
            	// The argument list must open with a parenthesis right after the keyword.
            	Match(input,LEFT_PAREN,Follow._LEFT_PAREN_in_json_object_call65593); if (state.failed) return retval;
            	PushFollow(Follow._property_pair_in_json_object_call65599);
            	// At least one property_pair is required, so an empty argument list fails here.
            	property_pair172 = property_pair();
            	PopFollow();
            	if (state.failed) return retval;
            	if ( (state.backtracking == 0) ) 
            	{
            	  					// Merges the first pair's value links into the result, only
            	  					// outside backtracking.
            	  					MergePlSqlExpressionDetails(ref retval.expLinks, (property_pair172 != null ? property_pair172.expLinks : null));
            	}
            	// Parser/PLSQLALLV1Parser.g:21320:5: ( COMMA property_pair )*
            	try 
            	{
            	    // The comma loop runs zero or more times: COMMA starts another pair, and any
            	    // other token sets loop303 to false. For example, JSON_OBJECT('a' VALUE 1, 'b'
            	    // VALUE 2) parses one pair before the loop and one inside it.
            	    bool loop303 = true;
            	    while ( loop303 )
            	    {
            	        int alt303 = 2;
            	        try 
            	        {
            	            int LA303_0 = input.LA(1);
            	            if ( (LA303_0 == COMMA) )
            	            {
            	                alt303 = 1;
            	            }
            	        
            	        }
            	    	finally 
            	    	{
            	    	}
            	    	
            	    	switch (alt303) 
            		{
            		    case 1 :
            		        // Parser/PLSQLALLV1Parser.g:21320:6: COMMA property_pair
            		        {
            		        	// Consumes the separating comma; a comma must always be followed
            		        	// by another pair.
            		        	Match(input,COMMA,Follow._COMMA_in_json_object_call65603); if (state.failed) return retval;
            		        	PushFollow(Follow._property_pair_in_json_object_call65609);
            		        	property_pair173 = property_pair();
            		        	PopFollow();
            		        	if (state.failed) return retval;
            		        	if ( (state.backtracking == 0) ) 
            		        	{
            		        	  						        // Each later pair's links are merged the same way,
            		        	  						        // in source order.
            		        	  						        MergePlSqlExpressionDetails(ref retval.expLinks, (property_pair173 != null ? property_pair173.expLinks : null));
            		        	}

            		        }
            		        break;
            	
            		    default:
            		    	loop303 = false;
            		    	break;
            	    }
            	    }
            	}
            	finally 
            	{
            	}
            	
            	// Parser/PLSQLALLV1Parser.g:21321:5: ( json_on_null_clause )?
            	int alt304 = 2;
            	try 
            	{
            	    // json_on_null_clause is taken on NULL, or on a REGULAR_ID reading absent
            	    // followed by ON. A REGULAR_ID reading pretty passes the first test but fails
            	    // the second, so it is left for pretty_key below.
            	    int LA304_0 = input.LA(1);
            	    if ( (LA304_0 == SQL92_RESERVED_NULL) )
            	    {
            	        alt304 = 1;
            	    }
            	    else if ( (LA304_0 == REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "absent") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "pretty")) )
            	    {
            	        int LA304_2 = input.LA(2);
            	        if ( (LA304_2 == SQL92_RESERVED_ON) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "absent")) )
            	        {
            	            alt304 = 1;
            	        }
            	    }
            	}
            	finally 
            	{
            	}
            	switch (alt304) 
            	{
            	    case 1 :
            	        // Parser/PLSQLALLV1Parser.g:21321:5: json_on_null_clause
            	        {
            	        	PushFollow(Follow._json_on_null_clause_in_json_object_call65614);
            	        	json_on_null_clause();
            	        	PopFollow();
            	        	if (state.failed) return retval;

            	        }
            	        break;

            	}

            	// Parser/PLSQLALLV1Parser.g:21322:5: ( json_returning_clause )?
            	int alt305 = 2;
            	try 
            	{
            	    int LA305_0 = input.LA(1);
            	    // The returning clause is chosen by the RETURNING token alone.
            	    if ( (LA305_0 == PLSQL_RESERVED_RETURNING) )
            	    {
            	        alt305 = 1;
            	    }
            	}
            	finally 
            	{
            	}
            	switch (alt305) 
            	{
            	    case 1 :
            	        // Parser/PLSQLALLV1Parser.g:21322:5: json_returning_clause
            	        {
            	        	PushFollow(Follow._json_returning_clause_in_json_object_call65617);
            	        	json_returning_clause();
            	        	PopFollow();
            	        	if (state.failed) return retval;

            	        }
            	        break;

            	}

            	// Parser/PLSQLALLV1Parser.g:21323:5: ( pretty_key )?
            	int alt306 = 2;
            	try 
            	{
            	    int LA306_0 = input.LA(1);
            	    // pretty_key is chosen only when the identifier's text is pretty, ignoring
            	    // case; any other identifier leads straight to the RIGHT_PAREN match.
            	    if ( (LA306_0 == REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "pretty")) )
            	    {
            	        alt306 = 1;
            	    }
            	}
            	finally 
            	{
            	}
            	switch (alt306) 
            	{
            	    case 1 :
            	        // Parser/PLSQLALLV1Parser.g:21323:5: pretty_key
            	        {
            	        	PushFollow(Follow._pretty_key_in_json_object_call65620);
            	        	pretty_key();
            	        	PopFollow();
            	        	if (state.failed) return retval;

            	        }
            	        break;

            	}

            	// The closing parenthesis must follow the optional clauses; none of the optional
            	// clauses add to expLinks.
            	Match(input,RIGHT_PAREN,Follow._RIGHT_PAREN_in_json_object_call65623); if (state.failed) return retval;
            	retval.Stop = input.LT(-1);

            }

        }
        catch (RecognitionException re) 
    	{
    		// Outside backtracking, errors are reported and recovered, and retval keeps the links
    		// merged so far.
    		ReportError(re);
    		Recover(input,re);
        }
        finally 
    	{
            LeaveRule("json_object_call", 1041);
        }
        return retval;
    }
    // $ANTLR end "json_object_call"

    // $ANTLR start "property_pair"
    // Parser/PLSQLALLV1Parser.g:20911:1: property_pair[string scopeID, string filePath] returns [PlSqlExpressionDetails expLinks] : ( quoted_string | REGULAR_ID ) ( value_key | COLON ) expression[scopeID, filePath] ;
    [GrammarRule("property_pair")]
    private PLSQLALLV1Parser.property_pair_return property_pair() //throws RecognitionException [1042]
    {   
        // Enters rule index 1042; the result carries only the links of the pair's value.
        EnterRule("property_pair", 1042);
        PLSQLALLV1Parser.property_pair_return retval = new PLSQLALLV1Parser.property_pair_return(this);
        retval.Start = input.LT(1);

        PLSQLALLV1Parser.expression_return expression181 = default(PLSQLALLV1Parser.expression_return);

        // Starts empty so that a key-only failure still returns a non-null expLinks.
        retval.expLinks = new Talmerex.VisualExpert.ParserManagerV2.PlSqlExpressionDetails();
        
        try 
    	{
    	    // Parser/PLSQLALLV1Parser.g:21325:162: ( ( quoted_string | REGULAR_ID ) ( value_key | COLON ) expression[scopeID, filePath] )
            // Parser/PLSQLALLV1Parser.g:21326:5: ( quoted_string | REGULAR_ID ) ( value_key | COLON ) expression[scopeID, filePath]
            {
            	// Parser/PLSQLALLV1Parser.g:21326:5: ( quoted_string | REGULAR_ID )
            	int alt307 = 2;
            	try 
            	{
            	    // The key is a quoted string when the token type is one of the three tested,
            	    // or a bare REGULAR_ID; any other token fails the rule while backtracking or
            	    // throws NoViableAltException.
            	    int LA307_0 = input.LA(1);
            	    if ( (LA307_0 == 16 || LA307_0 == 18 || LA307_0 == NATIONAL_CHAR_STRING_LIT) )
            	    {
            	        alt307 = 1;
            	    }
            	    else if ( (LA307_0 == REGULAR_ID) )
            	    {
            	        alt307 = 2;
            	    }
            	    else 
            	    {
            	        if ( state.backtracking > 0 ) {state.failed = true; return retval;}
            	        NoViableAltException nvae_d307s0 =
            	            new NoViableAltException("", 2241, 0, input);
            	
            	        throw nvae_d307s0;
            	    }
            	}
            	finally 
            	{
            	}
            	switch (alt307) 
            	{
            	    case 1 :
            	        // Parser/PLSQLALLV1Parser.g:21326:6: quoted_string
            	        {
            	        	PushFollow(Follow._quoted_string_in_property_pair65651);
            	        	quoted_string();
            	        	PopFollow();
            	        	if (state.failed) return retval;

            	        }
            	        break;
            	    case 2 :
            	        // Parser/PLSQLALLV1Parser.g:21326:23: REGULAR_ID
            	        {
            	        	// A bare identifier key is matched directly as a token, with no rule
            	        	// call.
            	        	Match(input,REGULAR_ID,Follow._REGULAR_ID_in_property_pair65655); if (state.failed) return retval;

            	        }
            	        break;

            	}

            	// Parser/PLSQLALLV1Parser.g:21327:5: ( value_key | COLON )
            	int alt308 = 2;
            	try 
            	{
            	    // The separator is value_key when the next token is a REGULAR_ID, or a COLON;
            	    // the identifier's text is not checked here, so value_key must reject a wrong
            	    // word itself.
            	    int LA308_0 = input.LA(1);
            	    if ( (LA308_0 == REGULAR_ID) )
            	    {
            	        alt308 = 1;
            	    }
            	    else if ( (LA308_0 == COLON) )
            	    {
            	        alt308 = 2;
            	    }
            	    else 
            	    {
            	        if ( state.backtracking > 0 ) {state.failed = true; return retval;}
            	        NoViableAltException nvae_d308s0 =
            	            new NoViableAltException("", 2242, 0, input);
            	
            	        throw nvae_d308s0;
            	    }
            	}
            	finally 
            	{
            	}
            	switch (alt308) 
            	{
            	    case 1 :
            	        // Parser/PLSQLALLV1Parser.g:21327:6: value_key
            	        {
            	        	PushFollow(Follow._value_key_in_property_pair65659);
            	        	value_key();
            	        	PopFollow();
            	        	if (state.failed) return retval;

            	        }
            	        break;
            	    case 2 :
            	        // Parser/PLSQLALLV1Parser.g:21327:16: COLON
            	        {
            	        	Match(input,COLON,Follow._COLON_in_property_pair65661); if (state.failed) return retval;

            	        }
            	        break;

            	}

            	PushFollow(Follow._expression_in_property_pair65668);
            	// Only the value expression contributes links; the key is matched but not
            	// recorded.
            	expression181 = expression();
            	PopFollow();
            	if (state.failed) return retval;
            	if ( (state.backtracking == 0) ) 
            	{
            	  					// Merges the value's links into the empty result only outside
            	  					// backtracking.
            	  					MergePlSqlExpressionDetails(ref retval.expLinks, (expression181 != null ? expression181.expLinks : null));
            	}
            	retval.Stop = input.LT(-1);

            }

        }
        catch (RecognitionException re) 
    	{
    		// Same handling as the other rules: report, recover and return the partial result.
    		ReportError(re);
    		Recover(input,re);
        }
        finally 
    	{
            LeaveRule("property_pair", 1042);
        }
        return retval;
    }
    // $ANTLR end "property_pair"

    // $ANTLR start "inmemory_key"
    // Parser/PLSQLALLV1Parser.g:20915:1: inmemory_key : {...}? REGULAR_ID ;
    [GrammarRule("inmemory_key")]
    private void inmemory_key() // throws RecognitionException [1043]
    {   
        // Enters rule index 1043; it matches one identifier only when its text fits.
        EnterRule("inmemory_key", 1043);
        try 
    	{
    	    // Parser/PLSQLALLV1Parser.g:21328:26: ({...}? REGULAR_ID )
            // Parser/PLSQLALLV1Parser.g:21329:5: {...}? REGULAR_ID
            {
            	// Validating predicate: the next token's text must be inmemory, ignoring case,
            	// before REGULAR_ID is matched. INMEMORY passes; any other text fails quietly
            	// while backtracking or throws FailedPredicateException, which the catch reports.
            	if ( !(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "inmemory")) )
            	{
            	    if ( state.backtracking > 0 ) {state.failed = true; return ;}
            	    throw new FailedPredicateException(input, "inmemory_key", "input.LT(1).getText().equalsIgnoreCase(\"inmemory\")");
            	}
            	// The text check does not test the token type, so a token with the right text but
            	// another type still fails here.
            	Match(input,REGULAR_ID,Follow._REGULAR_ID_in_inmemory_key65688); if (state.failed) return ;

            }

        }
        catch (RecognitionException re) 
    	{
    		ReportError(re);
    		Recover(input,re);
        }
        finally 
    	{
            LeaveRule("inmemory_key", 1043);
        }
        return ;
    }
    // $ANTLR end "inmemory_key"

    // $ANTLR start "memcompress_key"
    // Parser/PLSQLALLV1Parser.g:20919:1: memcompress_key : {...}? REGULAR_ID ;
    [GrammarRule("memcompress_key")]
    private void memcompress_key() // throws RecognitionException [1044]
    {   
        // Enters rule index 1044.
        EnterRule("memcompress_key", 1044);
        try 
    	{
    	    // Parser/PLSQLALLV1Parser.g:21332:30: ({...}? REGULAR_ID )
            // Parser/PLSQLALLV1Parser.g:21333:5: {...}? REGULAR_ID
            {
            	// Same predicate pattern as inmemory_key, with the text memcompress; both
            	// MEMCOMPRESS and memcompress pass.
            	if ( !(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "memcompress")) )
            	{
            	    if ( state.backtracking > 0 ) {state.failed = true; return ;}
            	    throw new FailedPredicateException(input, "memcompress_key", "input.LT(1).getText().equalsIgnoreCase(\"memcompress\")");
            	}
            	Match(input,REGULAR_ID,Follow._REGULAR_ID_in_memcompress_key65696); if (state.failed) return ;

            }

        }
        catch (RecognitionException re) 
    	{
    		ReportError(re);
    		Recover(input,re);
        }
        finally 
    	{
            LeaveRule("memcompress_key", 1044);
        }
        return ;
    }
    // $ANTLR end "memcompress_key"

    // $ANTLR start "capacity_key"
    // Parser/PLSQLALLV1Parser.g:20923:1: capacity_key : {...}? REGULAR_ID ;
    [GrammarRule("capacity_key")]
    private void capacity_key() // throws RecognitionException [1045]
    {   
        // Enters rule index 1045.
        EnterRule("capacity_key", 1045);
        try 
    	{
    	    // Parser/PLSQLALLV1Parser.g:21336:25: ({...}? REGULAR_ID )
            // Parser/PLSQLALLV1Parser.g:21337:5: {...}? REGULAR_ID
            {
            	// Same predicate pattern as inmemory_key, with the text capacity, compared
            	// ignoring case.
            	if ( !(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "capacity")) )
            	{
            	    if ( state.backtracking > 0 ) {state.failed = true; return ;}
            	    throw new FailedPredicateException(input, "capacity_key", "input.LT(1).getText().equalsIgnoreCase(\"capacity\")");
            	}
            	// Consumes the identifier only after its text has passed the check above.
            	Match(input,REGULAR_ID,Follow._REGULAR_ID_in_capacity_key65704); if (state.failed) return ;

            }

        }
        catch (RecognitionException re) 
    	{
    		ReportError(re);
    		Recover(input,re);
        }
        finally 
    	{
            // Runs on every exit, including the early returns and after a reported error.
            LeaveRule("capacity_key", 1045);
        }
        return ;
    }
    // $ANTLR end "capacity_key"
}
}
