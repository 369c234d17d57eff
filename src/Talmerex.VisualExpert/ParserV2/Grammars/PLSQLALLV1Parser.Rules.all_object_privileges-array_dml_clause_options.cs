/*
 * Recognises the object privilege words of a grant, the ALTER INDEXTYPE statement, and the clauses
 * it nests: add/drop operator lists, a USING type with an optional array DML clause, and WITH
 * LOCAL PARTITION. alter_indextype_statement drives the chain by calling indextype_options, which
 * loops over add_drop_parameter_types and may call using_type_clause, which may call
 * array_DML_clause and, from there, array_dml_clause_options; a trailing WITH then hands control
 * to indextype_with_clause. Every rule reads the shared token stream through input.LA and input.LT
 * and picks an alternative before it consumes anything, then calls its sub-rules in grammar order.
 * All rules share state.backtracking and state.failed: while speculating they set the failure flag
 * and return instead of throwing, and each caller checks state.failed after every sub-rule.
 * array_DML_clause_predicate has the body of array_DML_clause minus the trailing options list.
 */
namespace  Talmerex.VisualExpert.ParserV2.Grammars 
{
using Antlr.Runtime;
using Hashtable = System.Collections.Hashtable;
public partial class PLSQLALLV1Parser : BaseParser
{
    // $ANTLR start "all_object_privileges"
    // Grammar.g:19831:1: all_object_privileges : ( alter_key | debug_key | delete_key | execute_key | flashback_key archive_key | index_key | insert_key | merge_key view_key | ( on_key commit_key refresh_key ) | ( query_key rewrite_key )=> ( query_key rewrite_key ) | read_key | references_key | select_only_key | under_key | update_only_key | use_key | write_key );
    [GrammarRule("all_object_privileges")]
    private void all_object_privileges()
    {
        // EnterRule here and LeaveRule in the finally block bracket every exit from the rule,
        // including the early returns taken while backtracking; both calls receive the same name
        // and number.
        EnterRule("all_object_privileges", 391);
        try
        {
            // alt857 starts at the last alternative, but every path through the decision below
            // either overwrites it or leaves the method, so that starting value is never acted on
            // as a choice.
            int alt857 = 17;
            // The first decision looks only at the first token's type. Privilege words that have
            // their own token types map straight to one alternative, while words lexed as
            // REGULAR_ID also need their text and more lookahead.
            switch ( input.LA(1) ) 
            {
            case 136:
            	{
                alt857 = 1;
                }
                break;
            // Most privilege words arrive as plain identifiers, so the text of input.LT(1) is
            // compared case-insensitively. The tests below run in order and the first one that
            // matches wins, so reordering them can change which alternative is chosen.
            case REGULAR_ID:
            	{
                // The second token separates the two-word privileges from the rest. Another
                // identifier here can only continue FLASHBACK ARCHIVE or QUERY REWRITE, and the
                // reserved VIEW token can only continue MERGE VIEW.
                int LA857_2 = input.LA(2);

                if ( (LA857_2 == REGULAR_ID) )
                {
                    int LA857_24 = input.LA(3);

                    // Alternative 5 is taken only when the synpred145 fragment succeeds and the
                    // first word reads flashback in any letter case.
                    if ( ((EvaluatePredicate(synpred145_PLSQLALLV1_fragment) && EvaluatePredicate(synpred145_PLSQLALLV1_fragment)) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "flashback"))) )
                    {
                        alt857 = 5;
                    }
                    else if ( (( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "query") )&&(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "query") && (EvaluatePredicate(synpred150_PLSQLALLV1_fragment)))) )
                    {
                        // Example: QUERY REWRITE arrives as two REGULAR_ID tokens. The first reads
                        // query, so if synpred150 also succeeds, alternative 10 parses query_key
                        // and then rewrite_key.
                        alt857 = 10;
                    }
                    else 
                    {
                        // Any other identifier pair ends the decision here. While backtracking,
                        // the rule only flags failure so the enclosing speculation can rewind.
                        // Otherwise NoViableAltException is thrown and handled by the catch at the
                        // end of the rule.
                        if (state.backtracking > 0) {state.failed = true; return ;}
                        NoViableAltException nvae_d857s9 =
                            new NoViableAltException("", 857, 9, input);
    
                        throw nvae_d857s9;
                    }
                }
                else if ( (LA857_2 == SQL92_RESERVED_VIEW) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "merge")) )
                {
                    // MERGE followed by the reserved VIEW token selects alternative 8, which
                    // consumes both words.
                    alt857 = 8;
                }
                else if ( (( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "debug") )&&(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "debug") && (EvaluatePredicate(synpred142_PLSQLALLV1_fragment)))) )
                {
                    // From here on, only single-word privileges are tried. Each needs its own word
                    // in the first token and, except for write, a successful syntactic predicate;
                    // for DEBUG that is synpred142.
                    alt857 = 2;
                }
                else if ( (( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "execute") )&&(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "execute") && (EvaluatePredicate(synpred144_PLSQLALLV1_fragment)))) )
                {
                    alt857 = 4;
                }
                else if ( ((EvaluatePredicate(synpred151_PLSQLALLV1_fragment) && EvaluatePredicate(synpred151_PLSQLALLV1_fragment)) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "read"))) )
                {
                    // READ, UNDER and USE evaluate their predicate before the text comparison,
                    // while DEBUG, EXECUTE and REFERENCES compare the text first; in both forms
                    // the two conditions must hold together.
                    alt857 = 11;
                }
                else if ( (( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "references") )&&(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "references") && (EvaluatePredicate(synpred152_PLSQLALLV1_fragment)))) )
                {
                    alt857 = 12;
                }
                else if ( ((EvaluatePredicate(synpred154_PLSQLALLV1_fragment) && EvaluatePredicate(synpred154_PLSQLALLV1_fragment)) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "under"))) )
                {
                    alt857 = 14;
                }
                else if ( ((EvaluatePredicate(synpred156_PLSQLALLV1_fragment) && EvaluatePredicate(synpred156_PLSQLALLV1_fragment)) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "use"))) )
                {
                    alt857 = 16;
                }
                else if ( ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "write"))) )
                {
                    // write is the last choice and is taken on its text alone, with no predicate
                    // to evaluate.
                    alt857 = 17;
                }
                else 
                {
                    // An identifier matching none of the listed words fails the same way as an
                    // unknown pair: a flagged failure while backtracking, otherwise
                    // NoViableAltException.
                    if (state.backtracking > 0) {state.failed = true; return ;}
                    NoViableAltException nvae_d857s2 =
                        new NoViableAltException("", 857, 2, input);

                    throw nvae_d857s2;
                }
                }
                break;
            // DELETE and the remaining cases have dedicated token types, so the first token alone
            // settles the alternative without reading its text.
            case SQL92_RESERVED_DELETE:
            	{
                alt857 = 3;
                }
                break;
            case 80:
            	{
                alt857 = 6;
                }
                break;
            case 170:
            	{
                alt857 = 7;
                }
                break;
            case 178:
            	{
                alt857 = 9;
                }
                break;
            case 189:
            	{
                alt857 = 13;
                }
                break;
            case 199:
            	{
                alt857 = 15;
                }
                break;
            // A first token that matches no case cannot start an object privilege at all.
            default:
            	if (state.backtracking > 0) {state.failed = true; return ;}
                NoViableAltException nvae_d857s0 =
                    new NoViableAltException("", 857, 0, input);

                throw nvae_d857s0;
            }

            // The second switch consumes the tokens of the chosen alternative. Each sub-rule call
            // is wrapped in PushFollow and PopFollow, so error recovery inside it knows which
            // tokens may legally follow.
            switch (alt857) 
            {
                case 1 :
                    // Grammar.g:19833:2: alter_key
                    {
                    	PushFollow(Follow._alter_key_in_all_object_privileges16576);
                    	alter_key();
                    	PopFollow();
                    	// Checking state.failed after each sub-rule stops a failed speculative
                    	// match at once, before more tokens are consumed.
                    	if (state.failed) return ;

                    }
                    break;
                case 2 :
                    // Grammar.g:19833:14: debug_key
                    {
                    	PushFollow(Follow._debug_key_in_all_object_privileges16580);
                    	debug_key();
                    	PopFollow();
                    	if (state.failed) return ;

                    }
                    break;
                case 3 :
                    // Grammar.g:19833:26: delete_key
                    {
                    	PushFollow(Follow._delete_key_in_all_object_privileges16584);
                    	delete_key();
                    	PopFollow();
                    	if (state.failed) return ;

                    }
                    break;
                case 4 :
                    // Grammar.g:19833:39: execute_key
                    {
                    	PushFollow(Follow._execute_key_in_all_object_privileges16588);
                    	execute_key();
                    	PopFollow();
                    	if (state.failed) return ;

                    }
                    break;
                case 5 :
                    // Grammar.g:19833:53: flashback_key archive_key
                    {
                    	PushFollow(Follow._flashback_key_in_all_object_privileges16592);
                    	flashback_key();
                    	PopFollow();
                    	if (state.failed) return ;
                    	// The second keyword of a two-word privilege is parsed only after the
                    	// first one succeeded. So FLASHBACK without ARCHIVE fails inside
                    	// archive_key, not in this switch.
                    	PushFollow(Follow._archive_key_in_all_object_privileges16594);
                    	archive_key();
                    	PopFollow();
                    	if (state.failed) return ;

                    }
                    break;
                case 6 :
                    // Grammar.g:19833:80: index_key
                    {
                    	PushFollow(Follow._index_key_in_all_object_privileges16598);
                    	index_key();
                    	PopFollow();
                    	if (state.failed) return ;

                    }
                    break;
                case 7 :
                    // Grammar.g:19833:92: insert_key
                    {
                    	PushFollow(Follow._insert_key_in_all_object_privileges16602);
                    	insert_key();
                    	PopFollow();
                    	if (state.failed) return ;

                    }
                    break;
                case 8 :
                    // Grammar.g:19833:105: merge_key view_key
                    {
                    	PushFollow(Follow._merge_key_in_all_object_privileges16606);
                    	merge_key();
                    	PopFollow();
                    	if (state.failed) return ;
                    	PushFollow(Follow._view_key_in_all_object_privileges16608);
                    	view_key();
                    	PopFollow();
                    	if (state.failed) return ;

                    }
                    break;
                case 9 :
                    // Grammar.g:19835:39: on_key commit_key refresh_key
                    {
                    	// ON COMMIT REFRESH is parsed as three separate keywords, one sub-rule
                    	// each, in that fixed order, after the first switch chose it from the
                    	// token type alone.
                    	PushFollow(Follow._on_key_in_all_object_privileges16612);
                    	on_key();
                    	PopFollow();
                    	if (state.failed) return ;
                    	PushFollow(Follow._commit_key_in_all_object_privileges16614);
                    	commit_key();
                    	PopFollow();
                    	if (state.failed) return ;
                    	PushFollow(Follow._refresh_key_in_all_object_privileges16616);
                    	refresh_key();
                    	PopFollow();
                    	if (state.failed) return ;

                    }
                    break;
                case 10 :
                    // Grammar.g:19836:38: query_key rewrite_key
                    {
                    	PushFollow(Follow._query_key_in_all_object_privileges16620);
                    	query_key();
                    	PopFollow();
                    	if (state.failed) return ;
                    	PushFollow(Follow._rewrite_key_in_all_object_privileges16622);
                    	rewrite_key();
                    	PopFollow();
                    	if (state.failed) return ;

                    }
                    break;
                case 11 :
                    // Grammar.g:19837:3: read_key
                    {
                    	PushFollow(Follow._read_key_in_all_object_privileges16626);
                    	read_key();
                    	PopFollow();
                    	if (state.failed) return ;

                    }
                    break;
                case 12 :
                    // Grammar.g:19837:14: references_key
                    {
                    	PushFollow(Follow._references_key_in_all_object_privileges16630);
                    	references_key();
                    	PopFollow();
                    	if (state.failed) return ;

                    }
                    break;
                case 13 :
                    // Grammar.g:19837:31: select_only_key
                    {
                    	PushFollow(Follow._select_only_key_in_all_object_privileges16634);
                    	select_only_key();
                    	PopFollow();
                    	if (state.failed) return ;

                    }
                    break;
                case 14 :
                    // Grammar.g:19837:49: under_key
                    {
                    	PushFollow(Follow._under_key_in_all_object_privileges16638);
                    	under_key();
                    	PopFollow();
                    	if (state.failed) return ;

                    }
                    break;
                case 15 :
                    // Grammar.g:19837:62: update_only_key
                    {
                    	PushFollow(Follow._update_only_key_in_all_object_privileges16642);
                    	update_only_key();
                    	PopFollow();
                    	if (state.failed) return ;

                    }
                    break;
                case 16 :
                    // Grammar.g:19837:80: use_key
                    {
                    	PushFollow(Follow._use_key_in_all_object_privileges16646);
                    	use_key();
                    	PopFollow();
                    	if (state.failed) return ;

                    }
                    break;
                case 17 :
                    // Grammar.g:19837:90: write_key
                    {
                    	PushFollow(Follow._write_key_in_all_object_privileges16650);
                    	write_key();
                    	PopFollow();
                    	if (state.failed) return ;

                    }
                    break;

            }
        }
        catch (RecognitionException re)
        {
            // The recognition error is reported, and then Recover skips input so parsing can
            // continue; the method then returns normally instead of rethrowing.
            ReportError(re);
            Recover(input,re);
        }
        finally
        {
            // Runs on every exit path, so the rule bookkeeping is closed even after an early
            // return or a NoViableAltException caught above.
            LeaveRule("all_object_privileges", 391);
        }
        return ;
    }
    // $ANTLR end "all_object_privileges"

    // $ANTLR start "alter_indextype_statement"
    // Grammar.g:20387:1: alter_indextype_statement : alter_key indextype_key indextype_name indextype_options ( indextype_with_clause )? ;
    [GrammarRule("alter_indextype_statement")]
    private void alter_indextype_statement()
    {
        // The statement's parts are parsed strictly in order: ALTER, INDEXTYPE, the name, then the
        // options. No lookahead decision is needed until the optional WITH clause at the end.
        EnterRule("alter_indextype_statement", 392);
        try
        {
            // Grammar.g:20389:2: alter_key indextype_key indextype_name indextype_options ( indextype_with_clause )?
            {
            	PushFollow(Follow._alter_key_in_alter_indextype_statement16667);
            	alter_key();
            	PopFollow();
            	if (state.failed) return ;
            	PushFollow(Follow._indextype_key_in_alter_indextype_statement16669);
            	indextype_key();
            	PopFollow();
            	if (state.failed) return ;
            	PushFollow(Follow._indextype_name_in_alter_indextype_statement16671);
            	indextype_name();
            	PopFollow();
            	if (state.failed) return ;
            	PushFollow(Follow._indextype_options_in_alter_indextype_statement16673);
            	indextype_options();
            	PopFollow();
            	if (state.failed) return ;
            	// Grammar.g:20391:3: ( indextype_with_clause )?
            	int alt861 = 2;
            	// Only a WITH token after the options enables indextype_with_clause. Any other
            	// token leaves alt861 at 2, the rule ends, and that token is left in the stream
            	// for the caller.
            	int LA861_1 = input.LA(1);

            	if ( (LA861_1 == SQL92_RESERVED_WITH) )
            	{
            	    alt861 = 1;
            	}
            	switch ( alt861 )
            	{
            	    case 1 :
            	        // Grammar.g:0:0: indextype_with_clause
            	        {
            	        	PushFollow(Follow._indextype_with_clause_in_alter_indextype_statement16675);
            	        	indextype_with_clause();
            	        	PopFollow();
            	        	if (state.failed) return ;

            	        }
            	        break;

            	}


            }

        }
        catch (RecognitionException re)
        {
            // An error in any part of the statement is reported and recovered here, so the caller
            // receives no exception.
            ReportError(re);
            Recover(input,re);
        }
        finally
        {
            LeaveRule("alter_indextype_statement", 392);
        }
        return ;
    }
    // $ANTLR end "alter_indextype_statement"

    // $ANTLR start "indextype_options"
    // Grammar.g:20394:1: indextype_options : ( add_drop_parameter_types ( COMMA add_drop_parameter_types )* ( using_type_clause )? | compile_key );
    [GrammarRule("indextype_options")]
    private void indextype_options()
    {
        EnterRule("indextype_options", 393);
        try
        {
            // The rule chooses between an ADD/DROP operator list (alternative 1) and COMPILE
            // (alternative 2) before it consumes any token.
            int alt864 = 2;
            int LA864_0 = input.LA(1);

            // ADD and COMPILE both lex as REGULAR_ID, so the second token has to decide between
            // them.
            if ( (LA864_0 == REGULAR_ID) )
            {
                int LA864_1 = input.LA(2);

                // Alternative 1 needs the first word to read add and the second token to be one of
                // the listed types, which include REGULAR_ID. Example: ADD op1(NUMBER) starts
                // REGULAR_ID, REGULAR_ID, so the operator list is chosen.
                if ( ((LA864_1==24||LA864_1==45||(LA864_1>=PLSQL_NON_RESERVED_PIVOT && LA864_1<=PLSQL_NON_RESERVED_UNPIVOT)||LA864_1==81||LA864_1==REGULAR_ID||(LA864_1>=SQL92_RESERVED_CURRENT && LA864_1<=SQL92_RESERVED_CURSOR)||LA864_1==SQL92_RESERVED_DELETE||(LA864_1>=SQL92_RESERVED_EXCEPTION && LA864_1<=SQL92_RESERVED_FETCH)||LA864_1==SQL92_RESERVED_PRIOR||LA864_1==SQL92_RESERVED_TRUE) && ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "add"))) )
                {
                    alt864 = 1;
                }
                else if ( (LA864_1==-1||LA864_1==SEMICOLON||LA864_1==SOLIDUS||LA864_1==SQL92_RESERVED_WITH) )
                {
                    alt864 = 2;
                }
                else 
                {
                    // A first identifier followed by any other token type matches neither form and
                    // fails, or throws outside backtracking.
                    if (state.backtracking > 0) {state.failed = true; return ;}
                    NoViableAltException nvae_d861s1 =
                        new NoViableAltException("", 861, 1, input);

                    throw nvae_d861s1;
                }
            }
            else if ( (LA864_0 == SQL92_RESERVED_DROP) )
            {
                // DROP has its own reserved token, so it selects the operator list without a
                // second look.
                alt864 = 1;
            }
            else 
            {
                if (state.backtracking > 0) {state.failed = true; return ;}
                NoViableAltException nvae_d861s0 =
                    new NoViableAltException("", 861, 0, input);

                throw nvae_d861s0;
            }
            switch (alt864) 
            {
                case 1 :
                    // Grammar.g:20396:3: add_drop_parameter_types ( COMMA add_drop_parameter_types )* ( using_type_clause )?
                    {
                    	PushFollow(Follow._add_drop_parameter_types_in_indextype_options16687);
                    	add_drop_parameter_types();
                    	PopFollow();
                    	if (state.failed) return ;
                    	// Grammar.g:20397:3: ( COMMA add_drop_parameter_types )*
                    	while (true)
                    	{
                    	    // Each COMMA starts another ADD or DROP item, and the loop stops at
                    	    // the first token that is not a comma. So ADD a(x), DROP b(y) parses
                    	    // two items and leaves the next token for the optional USING check.
                    	    int alt862 = 2;
                    	    int LA862_0 = input.LA(1);

                    	    if ( (LA862_0 == COMMA) )
                    	    {
                    	        alt862 = 1;
                    	    }

                    	    if (alt862 != 1)
                    	        break;

                    	    // Grammar.g:20397:4: COMMA add_drop_parameter_types
                    	    {
                    	    	// During backtracking, a failed Match sets state.failed, which the
                    	    	// check on the same line turns into an early return.
                    	    	Match(input,COMMA,Follow._COMMA_in_indextype_options16690); if (state.failed) return ;
                    	    	PushFollow(Follow._add_drop_parameter_types_in_indextype_options16692);
                    	    	add_drop_parameter_types();
                    	    	PopFollow();
                    	    	if (state.failed) return ;

                    	    }
                    	}

                    	// Grammar.g:20398:3: ( using_type_clause )?
                    	int alt863 = 2;
                    	// A USING token after the list enables using_type_clause. It is offered
                    	// only on this branch, so COMPILE never takes one here.
                    	int LA863_1 = input.LA(1);

                    	if ( (LA863_1 == PLSQL_NON_RESERVED_USING) )
                    	{
                    	    alt863 = 1;
                    	}
                    	switch ( alt863 )
                    	{
                    	    case 1 :
                    	        // Grammar.g:0:0: using_type_clause
                    	        {
                    	        	PushFollow(Follow._using_type_clause_in_indextype_options16696);
                    	        	using_type_clause();
                    	        	PopFollow();
                    	        	if (state.failed) return ;

                    	        }
                    	        break;

                    	}


                    }
                    break;
                case 2 :
                    // Grammar.g:20399:5: compile_key
                    {
                    	// COMPILE stands alone within this rule; no operator list or USING clause
                    	// is parsed after it.
                    	PushFollow(Follow._compile_key_in_indextype_options16701);
                    	compile_key();
                    	PopFollow();
                    	if (state.failed) return ;

                    }
                    break;

            }
        }
        catch (RecognitionException re)
        {
            ReportError(re);
            Recover(input,re);
        }
        finally
        {
            LeaveRule("indextype_options", 393);
        }
        return ;
    }
    // $ANTLR end "indextype_options"

    // $ANTLR start "add_drop_parameter_types"
    // Grammar.g:20401:1: add_drop_parameter_types : ( add_key | drop_key ) operator_name LEFT_PAREN parameter_types RIGHT_PAREN ;
    [GrammarRule("add_drop_parameter_types")]
    private void add_drop_parameter_types()
    {
        EnterRule("add_drop_parameter_types", 394);
        try
        {
            // Grammar.g:20402:3: ( add_key | drop_key ) operator_name LEFT_PAREN parameter_types RIGHT_PAREN
            {
            	// Grammar.g:20402:3: ( add_key | drop_key )
            	int alt865 = 2;
            	// ADD arrives as an identifier and is recognised by its text, while DROP has a
            	// reserved token. Anything else cannot start an item.
            	int LA865_0 = input.LA(1);

            	if ( (LA865_0 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "add"))) )
            	{
            	    alt865 = 1;
            	}
            	else if ( (LA865_0 == SQL92_RESERVED_DROP) )
            	{
            	    alt865 = 2;
            	}
            	else 
            	{
            	    // Neither verb found: speculation fails quietly, and a normal parse throws to
            	    // the catch below.
            	    if (state.backtracking > 0) {state.failed = true; return ;}
            	    NoViableAltException nvae_d862s0 =
            	        new NoViableAltException("", 862, 0, input);

            	    throw nvae_d862s0;
            	}
            	// Exactly one of add_key or drop_key is consumed, since the decision above leaves
            	// alt865 at 1 or 2 or exits the method.
            	switch (alt865) 
            	{
            	    case 1 :
            	        // Grammar.g:20402:4: add_key
            	        {
            	        	PushFollow(Follow._add_key_in_add_drop_parameter_types16711);
            	        	add_key();
            	        	PopFollow();
            	        	if (state.failed) return ;

            	        }
            	        break;
            	    case 2 :
            	        // Grammar.g:20402:12: drop_key
            	        {
            	        	PushFollow(Follow._drop_key_in_add_drop_parameter_types16715);
            	        	drop_key();
            	        	PopFollow();
            	        	if (state.failed) return ;

            	        }
            	        break;

            	}

            	// After the verb come the operator name and a required parenthesised list of
            	// parameter types, matched in that order. A missing parenthesis is detected by
            	// Match, not by lookahead.
            	PushFollow(Follow._operator_name_in_add_drop_parameter_types16718);
            	operator_name();
            	PopFollow();
            	if (state.failed) return ;
            	Match(input,LEFT_PAREN,Follow._LEFT_PAREN_in_add_drop_parameter_types16720); if (state.failed) return ;
            	PushFollow(Follow._parameter_types_in_add_drop_parameter_types16722);
            	parameter_types();
            	PopFollow();
            	if (state.failed) return ;
            	// The closing RIGHT_PAREN is expected right after parameter_types, so the
            	// parameter list must end exactly where the parenthesis begins.
            	Match(input,RIGHT_PAREN,Follow._RIGHT_PAREN_in_add_drop_parameter_types16724); if (state.failed) return ;

            }

        }
        catch (RecognitionException re)
        {
            ReportError(re);
            Recover(input,re);
        }
        finally
        {
            LeaveRule("add_drop_parameter_types", 394);
        }
        return ;
    }
    // $ANTLR end "add_drop_parameter_types"

    // $ANTLR start "indextype_with_clause"
    // Grammar.g:20406:1: indextype_with_clause : with_key local_key ( range_key )? partition_key ( storage_table_clause )? ;
    [GrammarRule("indextype_with_clause")]
    private void indextype_with_clause()
    {
        EnterRule("indextype_with_clause", 395);
        try
        {
            // Grammar.g:20408:2: with_key local_key ( range_key )? partition_key ( storage_table_clause )?
            {
            	// WITH and LOCAL are required and are parsed in order; RANGE is optional and must
            	// come before the required PARTITION.
            	PushFollow(Follow._with_key_in_indextype_with_clause16733);
            	with_key();
            	PopFollow();
            	if (state.failed) return ;
            	PushFollow(Follow._local_key_in_indextype_with_clause16735);
            	local_key();
            	PopFollow();
            	if (state.failed) return ;
            	// Grammar.g:20409:3: ( range_key )?
            	int alt866 = 2;
            	// RANGE is taken only when the first word reads range and another identifier
            	// follows. Example: in WITH LOCAL RANGE PARTITION the next tokens read range, then
            	// partition, so range_key runs. In WITH LOCAL PARTITION the first word reads
            	// partition, alt866 stays 2, and parsing goes straight to partition_key.
            	int LA866_1 = input.LA(1);

            	if ( (LA866_1 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "range"))) )
            	{
            	    int LA866_2 = input.LA(2);

            	    // Both text tests read input.LT(1); only the token type is checked at the
            	    // second position.
            	    if ( (LA866_2 == REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "range")) )
            	    {
            	        alt866 = 1;
            	    }
            	}
            	switch ( alt866 )
            	{
            	    case 1 :
            	        // Grammar.g:0:0: range_key
            	        {
            	        	PushFollow(Follow._range_key_in_indextype_with_clause16737);
            	        	range_key();
            	        	PopFollow();
            	        	if (state.failed) return ;

            	        }
            	        break;

            	}

            	// PARTITION is required whether or not RANGE was present.
            	PushFollow(Follow._partition_key_in_indextype_with_clause16740);
            	partition_key();
            	PopFollow();
            	if (state.failed) return ;
            	// Grammar.g:20411:3: ( storage_table_clause )?
            	int alt867 = 2;
            	// A further WITH after PARTITION opens storage_table_clause; otherwise the clause
            	// ends here.
            	int LA867_1 = input.LA(1);

            	if ( (LA867_1 == SQL92_RESERVED_WITH) )
            	{
            	    alt867 = 1;
            	}
            	switch ( alt867 )
            	{
            	    case 1 :
            	        // Grammar.g:0:0: storage_table_clause
            	        {
            	        	PushFollow(Follow._storage_table_clause_in_indextype_with_clause16742);
            	        	storage_table_clause();
            	        	PopFollow();
            	        	if (state.failed) return ;

            	        }
            	        break;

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
            LeaveRule("indextype_with_clause", 395);
        }
        return ;
    }
    // $ANTLR end "indextype_with_clause"

    // $ANTLR start "using_type_clause"
    // Grammar.g:20413:1: using_type_clause : using_key implementation_type_name ( array_DML_clause )? ;
    [GrammarRule("using_type_clause")]
    private void using_type_clause()
    {
        EnterRule("using_type_clause", 396);
        try
        {
            // Grammar.g:20415:2: using_key implementation_type_name ( array_DML_clause )?
            {
            	// USING is followed by the implementation type name and then, optionally, an array
            	// DML clause.
            	PushFollow(Follow._using_key_in_using_type_clause16752);
            	using_key();
            	PopFollow();
            	if (state.failed) return ;
            	PushFollow(Follow._implementation_type_name_in_using_type_clause16754);
            	implementation_type_name();
            	PopFollow();
            	if (state.failed) return ;
            	// Grammar.g:20416:3: ( array_DML_clause )?
            	int alt868 = 2;
            	// Deciding on the array DML clause needs deep lookahead. WITH may also begin
            	// another clause after this one, such as the indextype_with_clause that
            	// alter_indextype_statement tries next.
            	int LA868_1 = input.LA(1);

            	if ( (LA868_1 == SQL92_RESERVED_WITH) )
            	{
            	    int LA868_2 = input.LA(2);

            	    // WITH followed by two identifiers is the shape of WITH ARRAY DML, but also of
            	    // other WITH clauses, so the final choice rests on the synpred157 fragment. If
            	    // it fails, alt868 stays 2 and WITH is left for the caller.
            	    if ( (LA868_2 == REGULAR_ID) )
            	    {
            	        int LA868_4 = input.LA(3);

            	        if ( (LA868_4 == REGULAR_ID) )
            	        {
            	            int LA868_5 = input.LA(4);

            	            // Example: for WITH ARRAY DML the tokens are WITH, REGULAR_ID,
            	            // REGULAR_ID. Alternative 1 is chosen only if synpred157 succeeds on
            	            // that input.
            	            if ( (EvaluatePredicate(synpred157_PLSQLALLV1_fragment)) )
            	            {
            	                alt868 = 1;
            	            }
            	        }
            	    }
            	}
            	else if ( (LA868_1 == REGULAR_ID) && ((EvaluatePredicate(synpred157_PLSQLALLV1_fragment) && EvaluatePredicate(synpred157_PLSQLALLV1_fragment) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "array") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "without")))) )
            	{
            	    // A leading identifier reading array or without, as in WITHOUT ARRAY DML, also
            	    // needs synpred157 to succeed before the clause is parsed.
            	    alt868 = 1;
            	}
            	// When alt868 stays 2, the rule ends after the type name without consuming
            	// anything further.
            	switch ( alt868 )
            	{
            	    case 1 :
            	        // Grammar.g:0:0: array_DML_clause
            	        {
            	        	PushFollow(Follow._array_DML_clause_in_using_type_clause16763);
            	        	array_DML_clause();
            	        	PopFollow();
            	        	if (state.failed) return ;

            	        }
            	        break;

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
            LeaveRule("using_type_clause", 396);
        }
        return ;
    }
    // $ANTLR end "using_type_clause"

    // $ANTLR start "array_DML_clause_predicate"
    // Grammar.g:20418:1: array_DML_clause_predicate : ( with_key | without_key ) array_key dml_key ;
    [GrammarRule("array_DML_clause_predicate")]
    private void array_DML_clause_predicate()
    {
        // Consumes only the leading keywords of an array DML clause (the WITH/WITHOUT choice,
        // ARRAY and DML), without the options list that array_DML_clause may add.
        EnterRule("array_DML_clause_predicate", 397);
        try
        {
            // Grammar.g:20420:2: ( with_key | without_key ) array_key dml_key
            {
            	// Grammar.g:20420:2: ( with_key | without_key )
            	int alt869 = 3;
            	int LA869_1 = input.LA(1);

            	// WITH has a reserved token and settles the choice at once.
            	if ( (LA869_1 == SQL92_RESERVED_WITH) )
            	{
            	    alt869 = 1;
            	}
            	else if ( (LA869_1 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "array") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "without"))) )
            	{
            	    // WITHOUT is lexed as an identifier, so alternative 2 needs three identifiers
            	    // in a row with the first reading without. The text tests at every depth read
            	    // input.LT(1), not the later tokens. Example: WITHOUT ARRAY DML gives three
            	    // REGULAR_ID tokens and alternative 2.
            	    int LA869_3 = input.LA(2);

            	    if ( (LA869_3 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "array") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "without"))) )
            	    {
            	        int LA869_5 = input.LA(3);

            	        if ( (LA869_5 == REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "without")) )
            	        {
            	            alt869 = 2;
            	        }
            	    }
            	}
            	switch (alt869) 
            	{
            	    case 1 :
            	        // Grammar.g:20420:3: with_key
            	        {
            	        	PushFollow(Follow._with_key_in_array_DML_clause_predicate16775);
            	        	with_key();
            	        	PopFollow();
            	        	if (state.failed) return ;

            	        }
            	        break;
            	    case 2 :
            	        // Grammar.g:20420:14: without_key
            	        {
            	        	PushFollow(Follow._without_key_in_array_DML_clause_predicate16779);
            	        	without_key();
            	        	PopFollow();
            	        	if (state.failed) return ;

            	        }
            	        break;

            	}

            	// ARRAY and then DML are parsed after the WITH/WITHOUT switch, each followed by
            	// the usual failure check.
            	PushFollow(Follow._array_key_in_array_DML_clause_predicate16784);
            	array_key();
            	PopFollow();
            	if (state.failed) return ;
            	PushFollow(Follow._dml_key_in_array_DML_clause_predicate16786);
            	dml_key();
            	PopFollow();
            	if (state.failed) return ;

            }

        }
        catch (RecognitionException re)
        {
            ReportError(re);
            Recover(input,re);
        }
        finally
        {
            LeaveRule("array_DML_clause_predicate", 397);
        }
        return ;
    }
    // $ANTLR end "array_DML_clause_predicate"

    // $ANTLR start "array_DML_clause"
    // Grammar.g:20422:1: array_DML_clause : ( with_key | without_key ) array_key dml_key ( array_dml_clause_options )? ;
    [GrammarRule("array_DML_clause")]
    private void array_DML_clause()
    {
        // Uses the same keyword decision as array_DML_clause_predicate and then adds an optional
        // options list.
        EnterRule("array_DML_clause", 398);
        try
        {
            // Grammar.g:20424:2: ( with_key | without_key ) array_key dml_key ( array_dml_clause_options )?
            {
            	// Grammar.g:20424:2: ( with_key | without_key )
            	int alt870 = 3;
            	int LA870_1 = input.LA(1);

            	// The reserved WITH token selects alternative 1 without further lookahead.
            	if ( (LA870_1 == SQL92_RESERVED_WITH) )
            	{
            	    alt870 = 1;
            	}
            	else if ( (LA870_1 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "array") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "without"))) )
            	{
            	    // The WITHOUT path needs the same three-identifier shape as in
            	    // array_DML_clause_predicate, with the word without in the first position.
            	    int LA870_3 = input.LA(2);

            	    if ( (LA870_3 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "array") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "without"))) )
            	    {
            	        int LA870_5 = input.LA(3);

            	        if ( (LA870_5 == REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "without")) )
            	        {
            	            alt870 = 2;
            	        }
            	    }
            	}
            	switch (alt870) 
            	{
            	    case 1 :
            	        // Grammar.g:20424:3: with_key
            	        {
            	        	PushFollow(Follow._with_key_in_array_DML_clause16797);
            	        	with_key();
            	        	PopFollow();
            	        	if (state.failed) return ;

            	        }
            	        break;
            	    case 2 :
            	        // Grammar.g:20424:14: without_key
            	        {
            	        	PushFollow(Follow._without_key_in_array_DML_clause16801);
            	        	without_key();
            	        	PopFollow();
            	        	if (state.failed) return ;

            	        }
            	        break;

            	}

            	// array_key and dml_key are called unconditionally once the switch above has
            	// finished.
            	PushFollow(Follow._array_key_in_array_DML_clause16806);
            	array_key();
            	PopFollow();
            	if (state.failed) return ;
            	PushFollow(Follow._dml_key_in_array_DML_clause16808);
            	dml_key();
            	PopFollow();
            	if (state.failed) return ;
            	// Grammar.g:20424:51: ( array_dml_clause_options )?
            	int alt871 = 2;
            	// The LEFT_PAREN is only inspected with LA here, so it is still in the stream when
            	// array_dml_clause_options begins. Any other token ends the clause after DML.
            	int LA871_1 = input.LA(1);

            	if ( (LA871_1 == LEFT_PAREN) )
            	{
            	    alt871 = 1;
            	}
            	switch ( alt871 )
            	{
            	    case 1 :
            	        // Grammar.g:0:0: array_dml_clause_options
            	        {
            	        	PushFollow(Follow._array_dml_clause_options_in_array_DML_clause16810);
            	        	array_dml_clause_options();
            	        	PopFollow();
            	        	if (state.failed) return ;

            	        }
            	        break;

            	}


            }

        }
        catch (RecognitionException re)
        {
            // A failure anywhere in the clause, including inside the options list, is reported and
            // recovered here.
            ReportError(re);
            Recover(input,re);
        }
        finally
        {
            LeaveRule("array_DML_clause", 398);
        }
        return ;
    }
    // $ANTLR end "array_DML_clause"

    // $ANTLR start "array_dml_clause_options"
    // Grammar.g:20426:1: array_dml_clause_options : type_varraytype_parameter ( COMMA type_varraytype_parameter )* ;
    [GrammarRule("array_dml_clause_options")]
    private void array_dml_clause_options()
    {
        EnterRule("array_dml_clause_options", 399);
        try
        {
            // Grammar.g:20428:2: type_varraytype_parameter ( COMMA type_varraytype_parameter )*
            {
            	// At least one type_varraytype_parameter is required, and each further one needs a
            	// leading COMMA.
            	PushFollow(Follow._type_varraytype_parameter_in_array_dml_clause_options16820);
            	type_varraytype_parameter();
            	PopFollow();
            	if (state.failed) return ;
            	// Grammar.g:20428:29: ( COMMA type_varraytype_parameter )*
            	while (true)
            	{
            	    // The loop continues while the next token is a comma. Example: for a, b, c it
            	    // runs twice after the first parameter and stops at whatever token follows c.
            	    int alt872 = 2;
            	    int LA872_0 = input.LA(1);

            	    if ( (LA872_0 == COMMA) )
            	    {
            	        alt872 = 1;
            	    }

            	    if (alt872 != 1)
            	        break;

            	    // Grammar.g:20428:30: COMMA type_varraytype_parameter
            	    {
            	    	// The comma is consumed before the next parameter is parsed. A trailing
            	    	// comma with no parameter after it therefore fails inside
            	    	// type_varraytype_parameter rather than ending the loop.
            	    	Match(input,COMMA,Follow._COMMA_in_array_dml_clause_options16823); if (state.failed) return ;
            	    	PushFollow(Follow._type_varraytype_parameter_in_array_dml_clause_options16825);
            	    	type_varraytype_parameter();
            	    	PopFollow();
            	    	if (state.failed) return ;

            	    }
            	}


            }

        }
        catch (RecognitionException re)
        {
            // Errors in the list are reported and recovered here, so array_DML_clause continues as
            // if the list had ended.
            ReportError(re);
            Recover(input,re);
        }
        finally
        {
            // Closes the rule bookkeeping on every path, matching the EnterRule call at the top.
            LeaveRule("array_dml_clause_options", 399);
        }
        return ;
    }
    // $ANTLR end "array_dml_clause_options"
}
}
