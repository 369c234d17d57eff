/*
 * Recognises single context keywords and runs lookahead fragments for the Transact-SQL parser.
 * Each keyword rule first tests the text of the next token, LT(1), against one fixed word, and
 * only then matches that token as a NonQuotedIdentifier, so these words are read as ordinary
 * identifiers rather than reserved tokens. The fragments at the end match a semicolon, a PRINT
 * keyword, or the first words of statements such as GRANT, OPEN, CLOSE and EXECUTE AS, and they
 * build nothing. Every method shares the parser's input stream and its state object. While
 * state.backtracking is above zero, a failure only sets state.failed and returns, so every caller
 * must test that flag right after each call. EnterRule always comes first, and the matching
 * LeaveRule runs in a finally block.
 */
namespace  Talmerex.VisualExpert.ParserV2.Grammars 
{
// $ANTLR 3.4 TransactSQL.g 2026-10-26 11:51:41
using Antlr.Runtime;
using IList 		= System.Collections.IList;
using ArrayList 	= System.Collections.ArrayList;
using IDictionary	= System.Collections.IDictionary;
using Hashtable  	= System.Collections.Hashtable;


using System.Collections;


public partial class TransactSQLParser : BaseParser 
{
    #region Rules

    /// <summary>
    /// Matches the word CONVERSATION_HANDLE as a NonQuotedIdentifier. Every keyword rule down to
    /// emptyfile_key has this same shape: a text predicate on LT(1), then Match on the token type,
    /// with errors reported and recovered inside the rule. Because of that, a caller that is not
    /// backtracking never gets an exception from these rules and learns of a failure only through
    /// the reported error.
    /// </summary>
    [GrammarRuleAttribute("conversation_handle_key")]
    private void conversation_handle_key()  
    {
    	// The index passed here is the same one that LeaveRule gets in the finally block; keep the
    	// two in step when copying or renumbering a rule.
    	EnterRule("conversation_handle_key", 984);
    	// The outer try exists only for its finally, so LeaveRule runs on every exit path: the
    	// early returns on state.failed, a normal finish, and any exception that escapes the inner
    	// handler.
    	try 
    	{
            	// The inner try covers both the predicate and Match, so the
            	// FailedPredicateException thrown below is caught by this rule's own handler and
            	// does not reach the caller.
            	try 
    	    	{
    	    	    // TransactSQL.g:5789:26: ({...}? => NonQuotedIdentifier )
    	    	    // TransactSQL.g:5789:28: {...}? => NonQuotedIdentifier
    	    	    {
    	    	    	// The predicate reads the text of LT(1) without consuming it and ignores
    	    	    	// the token type, so a token of another type spelled CONVERSATION_HANDLE
    	    	    	// passes this test and is then rejected by Match.
    	    	    	if ( !((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"CONVERSATION_HANDLE"))) ) 
    	    	    	{
    	    	    	    // While backtracking, failure is signalled through state.failed and an
    	    	    	    // early return instead of an exception. Nothing has been consumed at
    	    	    	    // this point, because the predicate runs before Match.
    	    	    	    if (state.backtracking > 0) {state.failed = true; return ;}
    	    	    	    // Outside backtracking, the exception carries the rule name and the
    	    	    	    // predicate text for the error message. It is caught just below, so
    	    	    	    // the method still returns normally.
    	    	    	    throw new Antlr.Runtime.FailedPredicateException(input, "conversation_handle_key", " input.LT(1).getText().equalsIgnoreCase(\"CONVERSATION_HANDLE\")");
    	    	    	}
    	    	        // Match consumes the token only if its type is NonQuotedIdentifier; the
    	    	        // follow set lets the runtime try single-token recovery. The state.failed
    	    	        // test stops the rule when Match failed during backtracking.
    	    	        Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_conversation_handle_key40901); if (state.failed) return ;

    	    	    }

    	    	}
            	catch (RecognitionException re) 
    	    	{
    	    		// ReportError records the problem. Recover then resynchronises by consuming
    	    		// tokens until it reaches one that can follow the current rule, so input may
    	    		// be skipped here even though the rule returns as if it had finished.
    	    		ReportError(re);
    	    		Recover(input,re);
    	        }

        }
        finally 	
    	{
            // Runs on every exit path, including the early returns inside the try, so enter and
            // leave calls stay balanced.
            LeaveRule("conversation_handle_key", 984);
        }
        return ;
    }

    /// <summary>
    /// Matches CONVERSATION_GROUP_ID. Only the compared word and the follow set given to Match
    /// differ from conversation_handle_key, so a change to the shared pattern has to be repeated in
    /// every keyword rule.
    /// </summary>
    [GrammarRuleAttribute("conversation_group_id_key")]
    private void conversation_group_id_key()  
    {
    	EnterRule("conversation_group_id_key", 985);
    	try 
    	{
            	try 
    	    	{
    	    	    // TransactSQL.g:5790:27: ({...}? => NonQuotedIdentifier )
    	    	    // TransactSQL.g:5790:29: {...}? => NonQuotedIdentifier
    	    	    {
    	    	    	// Underscores are part of the compared word, so CONVERSATION_GROUP_ID has
    	    	    	// to arrive as one NonQuotedIdentifier token for the predicate to hold;
    	    	    	// the predicate looks only at LT(1).
    	    	    	if ( !((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"CONVERSATION_GROUP_ID"))) ) 
    	    	    	{
    	    	    	    if (state.backtracking > 0) {state.failed = true; return ;}
    	    	    	    throw new Antlr.Runtime.FailedPredicateException(input, "conversation_group_id_key", " input.LT(1).getText().equalsIgnoreCase(\"CONVERSATION_GROUP_ID\")");
    	    	    	}
    	    	        Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_conversation_group_id_key40910); if (state.failed) return ;

    	    	    }

    	    	}
            	catch (RecognitionException re) 
    	    	{
    	    		ReportError(re);
    	    		Recover(input,re);
    	        }

        }
        finally 	
    	{
            LeaveRule("conversation_group_id_key", 985);
        }
        return ;
    }

    /// <summary>
    /// Matches TIMEOUT. A failure outside backtracking is reported and recovered here, so a caller
    /// that needs to know whether TIMEOUT is present has to check LT(1) itself before calling.
    /// </summary>
    [GrammarRuleAttribute("timeout_key")]
    private void timeout_key()  
    {
    	EnterRule("timeout_key", 986);
    	try 
    	{
            	try 
    	    	{
    	    	    // TransactSQL.g:5791:13: ({...}? => NonQuotedIdentifier )
    	    	    // TransactSQL.g:5791:15: {...}? => NonQuotedIdentifier
    	    	    {
    	    	    	// Only the text of the single next token is compared, so for TIMEOUT
    	    	    	// followed by a number, the number is left unread for the caller.
    	    	    	if ( !((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"TIMEOUT"))) ) 
    	    	    	{
    	    	    	    if (state.backtracking > 0) {state.failed = true; return ;}
    	    	    	    throw new Antlr.Runtime.FailedPredicateException(input, "timeout_key", " input.LT(1).getText().equalsIgnoreCase(\"TIMEOUT\")");
    	    	    	}
    	    	        // On success exactly one token is consumed; on failure while backtracking,
    	    	        // Match has already set state.failed and the rule returns at once.
    	    	        Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_timeout_key40920); if (state.failed) return ;

    	    	    }

    	    	}
            	catch (RecognitionException re) 
    	    	{
    	    		ReportError(re);
    	    		Recover(input,re);
    	        }

        }
        finally 	
    	{
            LeaveRule("timeout_key", 986);
        }
        return ;
    }

    /// <summary>
    /// Matches JSON after checking the text of LT(1). For the input FOR JSON PATH with LT(1) at
    /// JSON, the rule consumes JSON alone and leaves PATH as the next token.
    /// </summary>
    [GrammarRuleAttribute("json_key")]
    private void json_key()  
    {
    	EnterRule("json_key", 987);
    	try 
    	{
            	try 
    	    	{
    	    	    // TransactSQL.g:5792:9: ({...}? => NonQuotedIdentifier )
    	    	    // TransactSQL.g:5792:11: {...}? => NonQuotedIdentifier
    	    	    {
    	    	    	if ( !((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"JSON"))) ) 
    	    	    	{
    	    	    	    if (state.backtracking > 0) {state.failed = true; return ;}
    	    	    	    throw new Antlr.Runtime.FailedPredicateException(input, "json_key", " input.LT(1).getText().equalsIgnoreCase(\"JSON\")");
    	    	    	}
    	    	        Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_json_key40931); if (state.failed) return ;

    	    	    }

    	    	}
            	catch (RecognitionException re) 
    	    	{
    	    		ReportError(re);
    	    		Recover(input,re);
    	        }

        }
        finally 	
    	{
            LeaveRule("json_key", 987);
        }
        return ;
    }

    /// <summary>
    /// Matches INCLUDE_NULL_VALUES. Like the other keyword rules, it consumes at most the one token
    /// it checks, apart from whatever Recover skips after an error.
    /// </summary>
    [GrammarRuleAttribute("include_null_values_key")]
    private void include_null_values_key()  
    {
    	EnterRule("include_null_values_key", 988);
    	try 
    	{
            	try 
    	    	{
    	    	    // TransactSQL.g:5793:24: ({...}? => NonQuotedIdentifier )
    	    	    // TransactSQL.g:5793:26: {...}? => NonQuotedIdentifier
    	    	    {
    	    	    	if ( !((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"INCLUDE_NULL_VALUES"))) ) 
    	    	    	{
    	    	    	    if (state.backtracking > 0) {state.failed = true; return ;}
    	    	    	    throw new Antlr.Runtime.FailedPredicateException(input, "include_null_values_key", " input.LT(1).getText().equalsIgnoreCase(\"INCLUDE_NULL_VALUES\")");
    	    	    	}
    	    	        Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_include_null_values_key40941); if (state.failed) return ;

    	    	    }

    	    	}
            	catch (RecognitionException re) 
    	    	{
    	    		ReportError(re);
    	    		Recover(input,re);
    	        }

        }
        finally 	
    	{
            LeaveRule("include_null_values_key", 988);
        }
        return ;
    }

    /// <summary>
    /// Matches WITHOUT_ARRAY_WRAPPER. The predicate and the Match call must name the same token,
    /// LT(1); moving Match before the test would check the text of the token after the one
    /// consumed.
    /// </summary>
    [GrammarRuleAttribute("without_array_wrapper_key")]
    private void without_array_wrapper_key()  
    {
    	EnterRule("without_array_wrapper_key", 989);
    	try 
    	{
            	try 
    	    	{
    	    	    // TransactSQL.g:5794:26: ({...}? => NonQuotedIdentifier )
    	    	    // TransactSQL.g:5794:28: {...}? => NonQuotedIdentifier
    	    	    {
    	    	    	if ( !((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"WITHOUT_ARRAY_WRAPPER"))) ) 
    	    	    	{
    	    	    	    if (state.backtracking > 0) {state.failed = true; return ;}
    	    	    	    throw new Antlr.Runtime.FailedPredicateException(input, "without_array_wrapper_key", " input.LT(1).getText().equalsIgnoreCase(\"WITHOUT_ARRAY_WRAPPER\")");
    	    	    	}
    	    	        Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_without_array_wrapper_key40951); if (state.failed) return ;

    	    	    }

    	    	}
            	catch (RecognitionException re) 
    	    	{
    	    		ReportError(re);
    	    		Recover(input,re);
    	        }

        }
        finally 	
    	{
            LeaveRule("without_array_wrapper_key", 989);
        }
        return ;
    }

    /// <summary>
    /// Matches RANGE as a NonQuotedIdentifier. A token of another type spelled RANGE passes the
    /// text test here and then fails in Match.
    /// </summary>
    [GrammarRuleAttribute("range_key")]
    private void range_key()  
    {
    	EnterRule("range_key", 990);
    	try 
    	{
            	try 
    	    	{
    	    	    // TransactSQL.g:5795:10: ({...}? => NonQuotedIdentifier )
    	    	    // TransactSQL.g:5795:12: {...}? => NonQuotedIdentifier
    	    	    {
    	    	    	if ( !((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"RANGE"))) ) 
    	    	    	{
    	    	    	    if (state.backtracking > 0) {state.failed = true; return ;}
    	    	    	    throw new Antlr.Runtime.FailedPredicateException(input, "range_key", " input.LT(1).getText().equalsIgnoreCase(\"RANGE\")");
    	    	    	}
    	    	        Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_range_key40962); if (state.failed) return ;

    	    	    }

    	    	}
            	catch (RecognitionException re) 
    	    	{
    	    		ReportError(re);
    	    		Recover(input,re);
    	        }

        }
        finally 	
    	{
            LeaveRule("range_key", 990);
        }
        return ;
    }

    /// <summary>
    /// Matches UNBOUNDED. Each frame-bound rule consumes one word, so UNBOUNDED PRECEDING takes a
    /// call to this rule followed by a call to preceding_key, in that order.
    /// </summary>
    [GrammarRuleAttribute("unbounded_key")]
    private void unbounded_key()  
    {
    	EnterRule("unbounded_key", 991);
    	try 
    	{
            	try 
    	    	{
    	    	    // TransactSQL.g:5796:14: ({...}? => NonQuotedIdentifier )
    	    	    // TransactSQL.g:5796:16: {...}? => NonQuotedIdentifier
    	    	    {
    	    	    	if ( !((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"UNBOUNDED"))) ) 
    	    	    	{
    	    	    	    if (state.backtracking > 0) {state.failed = true; return ;}
    	    	    	    throw new Antlr.Runtime.FailedPredicateException(input, "unbounded_key", " input.LT(1).getText().equalsIgnoreCase(\"UNBOUNDED\")");
    	    	    	}
    	    	        Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_unbounded_key40972); if (state.failed) return ;

    	    	    }

    	    	}
            	catch (RecognitionException re) 
    	    	{
    	    		ReportError(re);
    	    		Recover(input,re);
    	        }

        }
        finally 	
    	{
            LeaveRule("unbounded_key", 991);
        }
        return ;
    }

    /// <summary>
    /// Matches PRECEDING. On a failed predicate outside backtracking, Recover may skip tokens
    /// before the rule returns.
    /// </summary>
    [GrammarRuleAttribute("preceding_key")]
    private void preceding_key()  
    {
    	EnterRule("preceding_key", 992);
    	try 
    	{
            	try 
    	    	{
    	    	    // TransactSQL.g:5797:14: ({...}? => NonQuotedIdentifier )
    	    	    // TransactSQL.g:5797:16: {...}? => NonQuotedIdentifier
    	    	    {
    	    	    	if ( !((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"PRECEDING"))) ) 
    	    	    	{
    	    	    	    if (state.backtracking > 0) {state.failed = true; return ;}
    	    	    	    throw new Antlr.Runtime.FailedPredicateException(input, "preceding_key", " input.LT(1).getText().equalsIgnoreCase(\"PRECEDING\")");
    	    	    	}
    	    	        Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_preceding_key40982); if (state.failed) return ;

    	    	    }

    	    	}
            	catch (RecognitionException re) 
    	    	{
    	    		ReportError(re);
    	    		Recover(input,re);
    	        }

        }
        finally 	
    	{
            LeaveRule("preceding_key", 992);
        }
        return ;
    }

    /// <summary>
    /// Matches FOLLOWING. This rule has the same shape as preceding_key; only the compared word and
    /// the follow set differ.
    /// </summary>
    [GrammarRuleAttribute("following_key")]
    private void following_key()  
    {
    	EnterRule("following_key", 993);
    	try 
    	{
            	try 
    	    	{
    	    	    // TransactSQL.g:5798:14: ({...}? => NonQuotedIdentifier )
    	    	    // TransactSQL.g:5798:16: {...}? => NonQuotedIdentifier
    	    	    {
    	    	    	if ( !((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"FOLLOWING"))) ) 
    	    	    	{
    	    	    	    if (state.backtracking > 0) {state.failed = true; return ;}
    	    	    	    throw new Antlr.Runtime.FailedPredicateException(input, "following_key", " input.LT(1).getText().equalsIgnoreCase(\"FOLLOWING\")");
    	    	    	}
    	    	        Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_following_key40992); if (state.failed) return ;

    	    	    }

    	    	}
            	catch (RecognitionException re) 
    	    	{
    	    		ReportError(re);
    	    		Recover(input,re);
    	        }

        }
        finally 	
    	{
            LeaveRule("following_key", 993);
        }
        return ;
    }

    /// <summary>
    /// Matches MIN_GRANT_PERCENT. The option value that comes after it is not read here.
    /// </summary>
    [GrammarRuleAttribute("min_grant_percent_key")]
    private void min_grant_percent_key()  
    {
    	EnterRule("min_grant_percent_key", 994);
    	try 
    	{
            	try 
    	    	{
    	    	    // TransactSQL.g:5799:24: ({...}? => NonQuotedIdentifier )
    	    	    // TransactSQL.g:5799:26: {...}? => NonQuotedIdentifier
    	    	    {
    	    	    	if ( !((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"MIN_GRANT_PERCENT"))) ) 
    	    	    	{
    	    	    	    if (state.backtracking > 0) {state.failed = true; return ;}
    	    	    	    throw new Antlr.Runtime.FailedPredicateException(input, "min_grant_percent_key", " input.LT(1).getText().equalsIgnoreCase(\"MIN_GRANT_PERCENT\")");
    	    	    	}
    	    	        Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_min_grant_percent_key41003); if (state.failed) return ;

    	    	    }

    	    	}
            	catch (RecognitionException re) 
    	    	{
    	    		ReportError(re);
    	    		Recover(input,re);
    	        }

        }
        finally 	
    	{
            LeaveRule("min_grant_percent_key", 994);
        }
        return ;
    }

    /// <summary>
    /// Matches MAX_GRANT_PERCENT. Each of the two grant-percent rules accepts only its own word, so
    /// a caller that accepts either one has to choose between them from the text of LT(1).
    /// </summary>
    [GrammarRuleAttribute("max_grant_percent_key")]
    private void max_grant_percent_key()  
    {
    	EnterRule("max_grant_percent_key", 995);
    	try 
    	{
            	try 
    	    	{
    	    	    // TransactSQL.g:5800:24: ({...}? => NonQuotedIdentifier )
    	    	    // TransactSQL.g:5800:26: {...}? => NonQuotedIdentifier
    	    	    {
    	    	    	if ( !((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"MAX_GRANT_PERCENT"))) ) 
    	    	    	{
    	    	    	    if (state.backtracking > 0) {state.failed = true; return ;}
    	    	    	    throw new Antlr.Runtime.FailedPredicateException(input, "max_grant_percent_key", " input.LT(1).getText().equalsIgnoreCase(\"MAX_GRANT_PERCENT\")");
    	    	    	}
    	    	        Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_max_grant_percent_key41013); if (state.failed) return ;

    	    	    }

    	    	}
            	catch (RecognitionException re) 
    	    	{
    	    		ReportError(re);
    	    		Recover(input,re);
    	        }

        }
        finally 	
    	{
            LeaveRule("max_grant_percent_key", 995);
        }
        return ;
    }

    /// <summary>
    /// Matches OPTIMIZE_FOR_SEQUENTIAL_KEY as one NonQuotedIdentifier token.
    /// </summary>
    [GrammarRuleAttribute("optimize_for_sequential_key_key")]
    private void optimize_for_sequential_key_key()  
    {
    	EnterRule("optimize_for_sequential_key_key", 996);
    	try 
    	{
            	try 
    	    	{
    	    	    // TransactSQL.g:5801:31: ({...}? => NonQuotedIdentifier )
    	    	    // TransactSQL.g:5801:33: {...}? => NonQuotedIdentifier
    	    	    {
    	    	    	if ( !((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"OPTIMIZE_FOR_SEQUENTIAL_KEY"))) ) 
    	    	    	{
    	    	    	    if (state.backtracking > 0) {state.failed = true; return ;}
    	    	    	    throw new Antlr.Runtime.FailedPredicateException(input, "optimize_for_sequential_key_key", "input.LT(1).getText().equalsIgnoreCase(\"OPTIMIZE_FOR_SEQUENTIAL_KEY\")");
    	    	    	}
    	    	        Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_optimize_for_sequential_key_key41024); if (state.failed) return ;

    	    	    }

    	    	}
            	catch (RecognitionException re) 
    	    	{
    	    		ReportError(re);
    	    		Recover(input,re);
    	        }

        }
        finally 	
    	{
            LeaveRule("optimize_for_sequential_key_key", 996);
        }
        return ;
    }

    /// <summary>
    /// Matches string_agg. The word is written in lower case, but it goes through the same
    /// Extensions.equalsIgnoreCase call as the upper-case words above.
    /// </summary>
    [GrammarRuleAttribute("string_agg_key")]
    private void string_agg_key()  
    {
    	EnterRule("string_agg_key", 997);
    	try 
    	{
            	try 
    	    	{
    	    	    // TransactSQL.g:5802:15: ({...}? => NonQuotedIdentifier )
    	    	    // TransactSQL.g:5802:17: {...}? => NonQuotedIdentifier
    	    	    {
    	    	    	// Only the name is checked; any opening parenthesis or arguments after
    	    	    	// string_agg are left to the caller.
    	    	    	if ( !((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"string_agg"))) ) 
    	    	    	{
    	    	    	    if (state.backtracking > 0) {state.failed = true; return ;}
    	    	    	    throw new Antlr.Runtime.FailedPredicateException(input, "string_agg_key", "input.LT(1).getText().equalsIgnoreCase(\"string_agg\")");
    	    	    	}
    	    	        Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_string_agg_key41034); if (state.failed) return ;

    	    	    }

    	    	}
            	catch (RecognitionException re) 
    	    	{
    	    		ReportError(re);
    	    		Recover(input,re);
    	        }

        }
        finally 	
    	{
            LeaveRule("string_agg_key", 997);
        }
        return ;
    }

    /// <summary>
    /// Matches within, written in lower case and compared through the same equalsIgnoreCase call as
    /// the other keyword rules.
    /// </summary>
    [GrammarRuleAttribute("within_key")]
    private void within_key()  
    {
    	EnterRule("within_key", 998);
    	try 
    	{
            	try 
    	    	{
    	    	    // TransactSQL.g:5803:11: ({...}? => NonQuotedIdentifier )
    	    	    // TransactSQL.g:5803:13: {...}? => NonQuotedIdentifier
    	    	    {
    	    	    	if ( !((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"within"))) ) 
    	    	    	{
    	    	    	    if (state.backtracking > 0) {state.failed = true; return ;}
    	    	    	    throw new Antlr.Runtime.FailedPredicateException(input, "within_key", "input.LT(1).getText().equalsIgnoreCase(\"within\")");
    	    	    	}
    	    	        Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_within_key41044); if (state.failed) return ;

    	    	    }

    	    	}
            	catch (RecognitionException re) 
    	    	{
    	    		ReportError(re);
    	    		Recover(input,re);
    	        }

        }
        finally 	
    	{
            LeaveRule("within_key", 998);
        }
        return ;
    }

    /// <summary>
    /// Matches inline. One token is consumed on success, and nothing is consumed when the predicate
    /// fails while backtracking.
    /// </summary>
    [GrammarRuleAttribute("inline_key")]
    private void inline_key()  
    {
    	EnterRule("inline_key", 999);
    	try 
    	{
            	try 
    	    	{
    	    	    // TransactSQL.g:5804:11: ({...}? => NonQuotedIdentifier )
    	    	    // TransactSQL.g:5804:13: {...}? => NonQuotedIdentifier
    	    	    {
    	    	    	if ( !((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"inline"))) ) 
    	    	    	{
    	    	    	    if (state.backtracking > 0) {state.failed = true; return ;}
    	    	    	    throw new Antlr.Runtime.FailedPredicateException(input, "inline_key", "input.LT(1).getText().equalsIgnoreCase(\"inline\")");
    	    	    	}
    	    	        Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_inline_key41054); if (state.failed) return ;

    	    	    }

    	    	}
            	catch (RecognitionException re) 
    	    	{
    	    		ReportError(re);
    	    		Recover(input,re);
    	        }

        }
        finally 	
    	{
            LeaveRule("inline_key", 999);
        }
        return ;
    }

    /// <summary>
    /// Matches emptyfile. Its rule index is the last in this group; the lookahead fragments below
    /// continue the numbering.
    /// </summary>
    [GrammarRuleAttribute("emptyfile_key")]
    private void emptyfile_key()  
    {
    	EnterRule("emptyfile_key", 1000);
    	try 
    	{
            	try 
    	    	{
    	    	    // TransactSQL.g:5805:14: ({...}? => NonQuotedIdentifier )
    	    	    // TransactSQL.g:5805:16: {...}? => NonQuotedIdentifier
    	    	    {
    	    	    	if ( !((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"emptyfile"))) ) 
    	    	    	{
    	    	    	    if (state.backtracking > 0) {state.failed = true; return ;}
    	    	    	    throw new Antlr.Runtime.FailedPredicateException(input, "emptyfile_key", "input.LT(1).getText().equalsIgnoreCase(\"emptyfile\")");
    	    	    	}
    	    	        Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_emptyfile_key41064); if (state.failed) return ;

    	    	    }

    	    	}
            	catch (RecognitionException re) 
    	    	{
    	    		ReportError(re);
    	    		Recover(input,re);
    	        }

        }
        finally 	
    	{
            LeaveRule("emptyfile_key", 1000);
        }
        return ;
    }

    #endregion Rules


    #region Synpreds
    // $ANTLR start synpred1_TransactSQL_fragment
    public void synpred1_TransactSQL_fragment() 
    {   
        // Succeeds only when the next token is a SEMICOLON. There is no handler here, so while
        // backtracking the caller learns the result from state.failed, and outside backtracking a
        // mismatch goes through Match's own handling and any exception reaches the caller.
        EnterRule("synpred1_TransactSQL_fragment", 1001);
        try 
    	{
            // TransactSQL.g:4449:32: ( SEMICOLON )
            // TransactSQL.g:4449:34: SEMICOLON
            {
            	// Nothing is built from the matched token; matching it is the whole test.
            	Match(input,SEMICOLON,Follow._SEMICOLON_in_synpred1_TransactSQL74); if (state.failed) return ;

            }

        }
        finally 
    	{
            // Runs even when Match failed, so enter and leave calls stay paired during speculative
            // parsing.
            LeaveRule("synpred1_TransactSQL_fragment", 1001);
        }
    }
    // $ANTLR end synpred1_TransactSQL_fragment

    // $ANTLR start synpred2_TransactSQL_fragment
    public void synpred2_TransactSQL_fragment() 
    {   
        // Succeeds when print_key accepts the next tokens; the fragment adds no check of its own.
        EnterRule("synpred2_TransactSQL_fragment", 1002);
        try 
    	{
            // TransactSQL.g:4463:5: ( print_key )
            // TransactSQL.g:4463:7: print_key
            {
            	// PushFollow before the call and PopFollow after it keep the follow stack
            	// balanced, and print_key's recovery uses the top entry. The state.failed test
            	// comes after PopFollow, so the entry is removed even when the call failed.
            	PushFollow(Follow._print_key_in_synpred2_TransactSQL93);
            	print_key();
            	PopFollow();
            	if (state.failed) return ;

            }

        }
        finally 
    	{
            LeaveRule("synpred2_TransactSQL_fragment", 1002);
        }
    }
    // $ANTLR end synpred2_TransactSQL_fragment

    // $ANTLR start synpred3_TransactSQL_fragment
    public void synpred3_TransactSQL_fragment() 
    {   
        // Chooses one of nine statement openings from LT(1) and LT(2), then runs the matching key
        // rules. Alternative 1 is ADD with an optional COUNTER; 2 is OPEN then MASTER or
        // SYMMETRIC; 3 is CLOSE then MASTER, SYMMETRIC or a token of type 5; 4 is EXEC or EXECUTE
        // then as_key; 5 to 9 are DENY, GRANT, REVOKE, REVERT and SETUSER on their own.
        EnterRule("synpred3_TransactSQL_fragment", 1003);
        try 
    	{
            // The starting value 9 never takes effect, because every path through the decision
            // below either assigns alt9 or returns or throws.
            int alt9 = 9;
            try 
            {
                int LA9_7 = input.LA(1);

                // This branch covers the seven words that arrive as a NonQuotedIdentifier. The
                // SETUSER test sits outside the inner parentheses but still inside the && group,
                // so SETUSER also needs that token type.
                if ( LA9_7 == NonQuotedIdentifier && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"GRANT")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"CLOSE")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"DENY")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"ADD")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"REVOKE")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"REVERT"))||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"SETUSER")) )
                {
                    int LA9_17 = input.LA(2);

                    // CLOSE is tested first and needs a second token of type NonQuotedIdentifier
                    // or 5. For CLOSE followed by a comma, none of the later tests match, because
                    // LT(1) is CLOSE, and the decision fails below. The other six words are chosen
                    // from the text of LT(1) alone.
                    if ( (LA9_17 == NonQuotedIdentifier || LA9_17 == 5) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"CLOSE")) )
                    {
                        alt9 = 3;
                    }
                    else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"ADD")) )
                    {
                        alt9 = 1;
                    }
                    else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"DENY")) )
                    {
                        alt9 = 5;
                    
                    }
                    else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"GRANT")) )
                    {
                        alt9 = 6;
                    
                    }
                    else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"REVOKE")) )
                    {
                        alt9 = 7;
                    
                    }
                    else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"REVERT")) )
                    {
                        alt9 = 8;
                    
                    }
                    else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"SETUSER")) )
                    {
                        alt9 = 9;
                    }
                    else 
                    {
                        // Reached only for CLOSE with an unsuitable second token. While
                        // backtracking this sets state.failed; otherwise the NoViableAltException
                        // leaves the method, since this fragment has no catch.
                        if ( state.backtracking > 0 ) { state.failed = true; return ; }
                        NoViableAltException nvae_d9s1 =
                            new NoViableAltException("", 1380, 1, input);

                        throw nvae_d9s1;
                    }
                }
                else if ( (LA9_7 == OPEN) )
                {
                    // OPEN is recognised by its token type, not by its text, unlike the words in
                    // the first branch.
                    alt9 = 2;
                }
                else if ( ((LA9_7 >= EXEC && LA9_7 <= EXECUTE)) )
                {
                    // Any token type in the inclusive range EXEC to EXECUTE selects alternative 4.
                    // The inner decision then accepts only EXEC or EXECUTE exactly, so a type
                    // strictly between them fails there.
                    alt9 = 4;
                
                
                }
                else 
                {
                    // No opening fits LT(1): for example, a plain identifier such as FOO fails the
                    // word test and is neither OPEN nor in the EXEC range. The fragment fails
                    // through state.failed while backtracking, and throws otherwise.
                    if ( state.backtracking > 0 ) { state.failed = true; return ; }
                    NoViableAltException nvae_d9s0 =
                        new NoViableAltException("", 1380, 0, input);

                    throw nvae_d9s0;
                }

            	
            }
            finally 
        	{
            }
            switch (alt9) 
            {
                // ADD always takes this alternative, whatever LT(2) is, because its text test does
                // not read the second token.
                case 1 :
                    // TransactSQL.g:4466:4: ({...}? => NonQuotedIdentifier )=> add_key ( {...}? => NonQuotedIdentifier )
                    {
                    	PushFollow(Follow._add_key_in_synpred3_TransactSQL102);
                    	add_key();
                    	PopFollow();
                    	if (state.failed) return ;
                    	// TransactSQL.g:4467:4: ({...}? => NonQuotedIdentifier )?
                    	int alt6 = 2;
                    	// alt6 starts at 2, which skips the optional word, and becomes 1 only when
                    	// the token after ADD is a NonQuotedIdentifier spelled COUNTER. So ADD
                    	// COUNTER consumes both words, while ADD followed by any other token
                    	// consumes only ADD and still succeeds.
                    	try 
                    	{
                    	    int LA6_7 = input.LA(1);

                    	    if ( (LA6_7 == NonQuotedIdentifier) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"COUNTER"))) )
                    	    {
                    	        alt6 = 1;
                    	    }
                    	}
                    	finally 
                    	{
                    	}
                    	switch (alt6) 
                    	{
                    	    case 1 :
                    	        // TransactSQL.g:4467:6: {...}? => NonQuotedIdentifier
                    	        {
                    	        	PushFollow(Follow._counter_key_in_synpred3_TransactSQL104);
                    	        	counter_key();
                    	        	PopFollow();
                    	        	if (state.failed) return ;

                    	        }
                    	        break;

                    	}

                    }
                    break;
                case 2 :
                    // TransactSQL.g:4471:4: ({...}? => open_key ( {...}? => ( ( {...}? => NonQuotedIdentifier )=> master_key | ( {...}? => NonQuotedIdentifier )=> symmetric_key ) ) )
                    {
                    	// open_key runs first; its follow entry is popped before the failure test,
                    	// as with every nested call here.
                    	PushFollow(Follow._open_key_in_synpred3_TransactSQL109);
                    	open_key();
                    	PopFollow();
                    	if (state.failed) return ;
                    	// TransactSQL.g:4472:4: ({...}? => ( ( {...}? => NonQuotedIdentifier )=> master_key | ( {...}? => NonQuotedIdentifier )=> symmetric_key ) )
                    	int alt8 = 2;
                    	// Exactly one of MASTER or SYMMETRIC must follow OPEN, and there is no
                    	// branch that skips it, so OPEN c1 fails this fragment in the else below.
                    	try 
                    	{
                    	    int LA8_3 = input.LA(1);

                    	    if ( (LA8_3 == NonQuotedIdentifier && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"MASTER")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"SYMMETRIC"))) )
                    	    {
                    	        int LA8_11 = input.LA(2);

                    	        // MASTER and SYMMETRIC are told apart by the text of LT(1) only;
                    	        // the second token does not affect the choice.
                    	        if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"MASTER")) )
                    	        {
                    	            alt8 = 1;
                    	        }
                    	        else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"SYMMETRIC")) )
                    	        {
                    	            alt8 = 2;
                    	        }
                    	        else 
                    	        {
                    	            if ( state.backtracking > 0 ) { state.failed = true; return ; }
                    	            NoViableAltException nvae_d8s1 =
                    	                new NoViableAltException("", 1377, 1, input);

                    	            throw nvae_d8s1;
                    	        }
                    	    }
                    	    else 
                    	    {
                    	        // Any token after OPEN other than a NonQuotedIdentifier spelled
                    	        // MASTER or SYMMETRIC ends here, with state.failed set while
                    	        // backtracking or an exception otherwise.
                    	        if ( state.backtracking > 0 ) { state.failed = true; return ; }
                    	        NoViableAltException nvae_d8s0 =
                    	            new NoViableAltException("", 1377, 0, input);

                    	        throw nvae_d8s0;
                    	    }
                    	}
                    	finally 
                    	{
                    	}
                    	switch (alt8) 
                    	{
                    	    case 1 :
                    	        // TransactSQL.g:4479:7: ( {...}? => NonQuotedIdentifier )=> master_key
                    	        {
                    	        	// Only the MASTER word is matched here; the fragment does not
                    	        	// read anything after it.
                    	        	PushFollow(Follow._master_key_in_synpred3_TransactSQL112);
                    	        	master_key();
                    	        	PopFollow();
                    	        	if (state.failed) return ;

                    	        }
                    	        break;
                    	    case 2 :
                    	        // TransactSQL.g:4480:9: ( {...}? => NonQuotedIdentifier )=> symmetric_key
                    	        {
                    	        	PushFollow(Follow._symmetric_key_in_synpred3_TransactSQL116);
                    	        	symmetric_key();
                    	        	PopFollow();
                    	        	if (state.failed) return ;

                    	        }
                    	        break;

                    	}

                    }
                    break;
                case 3 :
                    // TransactSQL.g:4482:4: ({...}? => close_key ( {...}? => ( ( {...}? => NonQuotedIdentifier )=> master_key | ( {...}? => NonQuotedIdentifier )=> symmetric_key | ( {...}? => all_key )=> all_key ) ) )
                    {
                    	// The decision above has already checked that the token after CLOSE is a
                    	// NonQuotedIdentifier or type 5, but the words themselves are checked only
                    	// in the inner decision below.
                    	PushFollow(Follow._close_key_in_synpred3_TransactSQL121);
                    	close_key();
                    	PopFollow();
                    	if (state.failed) return ;
                    	// TransactSQL.g:4483:4: ({...}? => ( ( {...}? => NonQuotedIdentifier )=> master_key | ( {...}? => NonQuotedIdentifier )=> symmetric_key | ( {...}? => all_key )=> all_key ) )
                    	int alt10 = 3;
                    	// The type-5 token is tested before the identifier words. For CLOSE
                    	// SYMMETRIC KEY k1, LT(1) here is SYMMETRIC, alternative 2 is chosen, and
                    	// only symmetric_key is called; KEY k1 is not examined by this fragment.
                    	try 
                    	{
                    	    int LA10_4 = input.LA(1);

                    	    if ( (LA10_4 == 5) )
                    	    {
                    	        alt10 = 3;
                    	    }
                    	    else if ( (LA10_4 == NonQuotedIdentifier && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"MASTER")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"SYMMETRIC"))) )
                    	    {
                    	        int LA10_11 = input.LA(2);

                    	        if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"MASTER")) )
                    	        {
                    	            alt10 = 1;
                    	        }
                    	        else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"SYMMETRIC")) )
                    	        {
                    	            alt10 = 2;
                    	        }
                    	        else 
                    	        {
                    	            if ( state.backtracking > 0 ) { state.failed = true; return ; }
                    	            NoViableAltException nvae_d10s1 =
                    	                new NoViableAltException("", 1378, 1, input);

                    	            throw nvae_d10s1;
                    	        }
                    	    }
                    	    else 
                    	    {
                    	        // CLOSE followed by a NonQuotedIdentifier that is neither MASTER
                    	        // nor SYMMETRIC, for example a cursor name, passes the first
                    	        // decision but fails here.
                    	        if ( state.backtracking > 0 ) { state.failed = true; return ; }
                    	        NoViableAltException nvae_d10s0 =
                    	            new NoViableAltException("", 1378, 0, input);

                    	        throw nvae_d10s0;
                    	    }
                    	}
                    	finally 
                    	{
                    	}
                    	switch (alt10) 
                    	{
                    	    case 1 :
                    	        // TransactSQL.g:4489:7: ( {...}? => NonQuotedIdentifier )=> master_key
                    	        {
                    	        	PushFollow(Follow._master_key_in_synpred3_TransactSQL124);
                    	        	master_key();
                    	        	PopFollow();
                    	        	if (state.failed) return ;

                    	        }
                    	        break;
                    	    case 2 :
                    	        // TransactSQL.g:4490:9: ( {...}? => NonQuotedIdentifier )=> symmetric_key
                    	        {
                    	        	PushFollow(Follow._symmetric_key_in_synpred3_TransactSQL128);
                    	        	symmetric_key();
                    	        	PopFollow();
                    	        	if (state.failed) return ;

                    	        }
                    	        break;
                    	    case 3 :
                    	        // TransactSQL.g:4491:9: ( {...}? => all_key )=> all_key
                    	        {
                    	        	// all_key is reached only through the type-5 test above; what
                    	        	// all_key itself checks is left to that rule.
                    	        	PushFollow(Follow._all_key_in_synpred3_TransactSQL132);
                    	        	all_key();
                    	        	PopFollow();
                    	        	if (state.failed) return ;

                    	        }
                    	        break;

                    	}

                    }
                    break;
                case 4 :
                    // TransactSQL.g:4493:4: ( ( ( {...}? => NonQuotedIdentifier )=> exec_key | ( {...}? => NonQuotedIdentifier )=> execute_key ) ( {...}? => NonQuotedIdentifier )=> as_key )
                    {
                    	// TransactSQL.g:4495:4: ( ( {...}? => NonQuotedIdentifier )=> exec_key | ( {...}? => NonQuotedIdentifier )=> execute_key )
                    	int alt11 = 2;
                    	// alt11 is chosen from the exact token type, so only EXEC and EXECUTE get
                    	// past this point.
                    	try 
                    	{
                    	    int LA11_0 = input.LA(1);

                    	    if ( (LA11_0 == EXEC) )
                    	    {
                    	        alt11 = 1;
                    	    }
                    	    else if ( (LA11_0 == EXECUTE) )
                    	    {
                    	        alt11 = 2;
                    	    }
                    	    else 
                    	    {
                    	        if ( state.backtracking > 0 ) { state.failed = true; return ; }
                    	        NoViableAltException nvae_d11s0 =
                    	            new NoViableAltException("", 1379, 0, input);

                    	        throw nvae_d11s0;
                    	    }
                    	}
                    	finally 
                    	{
                    	}
                    	switch (alt11) 
                    	{
                    	    case 1 :
                    	        // TransactSQL.g:4497:7: ( {...}? => NonQuotedIdentifier )=> exec_key
                    	        {
                    	        	PushFollow(Follow._exec_key_in_synpred3_TransactSQL139);
                    	        	exec_key();
                    	        	PopFollow();
                    	        	if (state.failed) return ;

                    	        }
                    	        break;
                    	    case 2 :
                    	        // TransactSQL.g:4499:9: ( {...}? => NonQuotedIdentifier )=> execute_key
                    	        {
                    	        	PushFollow(Follow._execute_key_in_synpred3_TransactSQL143);
                    	        	execute_key();
                    	        	PopFollow();
                    	        	if (state.failed) return ;

                    	        }
                    	        break;

                    	}

                    	// This call runs after either exec_key or execute_key, so both spellings
                    	// require as_key to succeed. The fragment passes only if as_key accepts
                    	// the token after EXEC or EXECUTE.
                    	PushFollow(Follow._as_key_in_synpred3_TransactSQL146);
                    	as_key();
                    	PopFollow();
                    	if (state.failed) return ;

                    }
                    break;
                case 5 :
                    // TransactSQL.g:4505:4: ({...}? => deny_key )
                    {
                    	// Alternatives 5 to 9 each run one key rule and nothing after it. For
                    	// GRANT, the fragment tests only the first word and leaves the rest of the
                    	// statement unread.
                    	PushFollow(Follow._deny_key_in_synpred3_TransactSQL150);
                    	deny_key();
                    	PopFollow();
                    	if (state.failed) return ;

                    }
                    break;
                case 6 :
                    // TransactSQL.g:4506:4: ({...}? => grant_key )
                    {
                    	PushFollow(Follow._grant_key_in_synpred3_TransactSQL154);
                    	grant_key();
                    	PopFollow();
                    	if (state.failed) return ;

                    }
                    break;
                case 7 :
                    // TransactSQL.g:4507:4: ({...}? => revoke_key )
                    {
                    	PushFollow(Follow._revoke_key_in_synpred3_TransactSQL158);
                    	revoke_key();
                    	PopFollow();
                    	if (state.failed) return ;

                    }
                    break;
                case 8 :
                    // TransactSQL.g:4508:4: ({...}? => revert_key )
                    {
                    	PushFollow(Follow._revert_key_in_synpred3_TransactSQL162);
                    	revert_key();
                    	PopFollow();
                    	if (state.failed) return ;

                    }
                    break;
                case 9 :
                    // TransactSQL.g:4509:4: ({...}? => setuser_key )
                    {
                    	PushFollow(Follow._setuser_key_in_synpred3_TransactSQL166);
                    	setuser_key();
                    	PopFollow();
                    	if (state.failed) return ;

                    }
                    break;

            }

        }
        finally 
    	{
            // Runs after every alternative and on every failure return, matching the EnterRule
            // call at the top of the fragment.
            LeaveRule("synpred3_TransactSQL_fragment", 1003);
        }
    }
    // $ANTLR end synpred3_TransactSQL_fragment

	#endregion Synpreds
}
}
