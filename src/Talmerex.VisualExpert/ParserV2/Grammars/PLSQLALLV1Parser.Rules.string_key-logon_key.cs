/*
 * Recognizes single PL/SQL keywords, one parser rule per word, inside the partial PLSQLALLV1Parser
 * class. Most rules take a REGULAR_ID token only when a semantic predicate, through
 * Extensions.equalsIgnoreCase, finds that the token's text equals the rule's word. returning_key
 * and identified_key instead match their own reserved token types. Every rule runs its work
 * between EnterRule and LeaveRule under a fixed name and number, and uses the parser's shared
 * input stream and state. While state.backtracking is above zero, a miss sets state.failed and
 * returns; otherwise it throws a RecognitionException that the rule reports and recovers from
 * itself.
 */
#pragma warning disable 168, 219
#pragma warning disable 162
namespace  Talmerex.VisualExpert.ParserV2.Grammars 
{
using System;
using System.Collections.Generic;
using Antlr.Runtime;
using IList 		= System.Collections.IList;
using ArrayList 	= System.Collections.ArrayList;

using IDictionary	= System.Collections.IDictionary;
using Hashtable 	= System.Collections.Hashtable;

public partial class PLSQLALLV1Parser : BaseParser
{
    /// <summary>
    /// Accepts the word string when it arrives as a REGULAR_ID token. The rule returns nothing and
    /// builds nothing, so its only effects are consuming that one token or signalling failure.
    /// </summary>
    [Antlr.Runtime.GrammarRuleAttribute("string_key")]
	private void string_key()
	{
		// The name and number passed here must be the same as those passed to LeaveRule in the
		// finally block, so that each entry pairs with its exit. Each rule shown has its own
		// number, counting from 1521 here up to 1550 for logon_key.
		EnterRule("string_key", 1521);
		try 
    	{
    		// PLSQLALLV1.g:1314:3: ( {...}? REGULAR_ID )
    		// PLSQLALLV1.g:1314:7: {...}? REGULAR_ID
    		{
    		// The predicate must run before Match. It reads the text of the next unconsumed token,
    		// input.LT(1), while Match checks only the token type. Any other REGULAR_ID would
    		// therefore pass Match, but it is turned away here unless its text is the word string.
    		if ( !((Extensions.equalsIgnoreCase(input.LT(1).getText(),"string"))) ) 
    		{
    		    // While backtracking, the parser is only testing whether an alternative could
    		    // match. So instead of throwing, the rule raises state.failed and returns without
    		    // consuming the token, leaving the outcome in that flag.
    		    if ( state.backtracking > 0 ) {state.failed = true; return ;}
    		    // Outside backtracking, a failed predicate becomes a FailedPredicateException
    		    // carrying the rule name and the predicate text. The catch block below handles it.
    		    throw new FailedPredicateException(input, "string_key", "input.LT(1).getText().equalsIgnoreCase(\"string\")");
    		}
    		// Match consumes the token only if its type is REGULAR_ID; the follow set passed with
    		// it lists the tokens error recovery may expect next. The state.failed test covers a
    		// type mismatch during backtracking, where Match sets the flag instead of throwing.
    		Match(input, REGULAR_ID, Follow._REGULAR_ID_in_string_key72141); if (state.failed) return ;
    		}

    	}
		catch (Antlr.Runtime.RecognitionException e)
    		{
    			// Errors are reported and then recovered from inside the rule, so no
    			// RecognitionException reaches the caller. The method returns normally, and
    			// parsing continues from wherever Recover leaves the input.
    			ReportError(e);
    			Recover(input,e);
    		}
		finally 
    	{
            // Because it sits in finally, LeaveRule runs on every exit: after a successful match,
            // after an early return on state.failed, and after recovery.
            LeaveRule("string_key", 1521);
        
        }
	}

	// $ANTLR end "string_key"

	
	[GrammarRuleAttribute("c_key")]
	private void c_key()
	{
		// Recognizes the single-letter word c with rule number 1522, using the same order as
		// string_key: check the lookahead text, consume one REGULAR_ID, then leave.
		EnterRule("c_key", 1522);
		try 
    	{
    		// PLSQLALLV1.g:1317:3: ( {...}? REGULAR_ID )
    		// PLSQLALLV1.g:1317:7: {...}? REGULAR_ID
    		{
    		// The comparison is against the whole word c, taken from the token that has not yet
    		// been consumed.
    		if ( !((Extensions.equalsIgnoreCase(input.LT(1).getText(),"c"))) ) 
    		{
    		    if ( state.backtracking > 0 ) {state.failed = true; return ;}
    		    throw new FailedPredicateException(input, "c_key", "input.LT(1).getText().equalsIgnoreCase(\"c\")");
    		}
    		Match(input, REGULAR_ID, Follow._REGULAR_ID_in_c_key72164); if (state.failed) return ;
    		}

    	}
		catch (Antlr.Runtime.RecognitionException e)
    		{
    			ReportError(e);
    			Recover(input,e);
    		}
		finally 
    	{
            LeaveRule("c_key", 1522);
        
        }
	}

	// $ANTLR end "c_key"

	
	[GrammarRuleAttribute("library_key")]
	private void library_key()
	{
		// Recognizes library, rule number 1523. When the predicate fails during backtracking, the
		// token stream is left untouched because the check comes before Match.
		EnterRule("library_key", 1523);
		try 
    	{
    		// PLSQLALLV1.g:1320:3: ( {...}? REGULAR_ID )
    		// PLSQLALLV1.g:1320:7: {...}? REGULAR_ID
    		{
    		if ( !((Extensions.equalsIgnoreCase(input.LT(1).getText(),"library"))) ) 
    		{
    		    if ( state.backtracking > 0 ) {state.failed = true; return ;}
    		    throw new FailedPredicateException(input, "library_key", "input.LT(1).getText().equalsIgnoreCase(\"library\")");
    		}
    		Match(input, REGULAR_ID, Follow._REGULAR_ID_in_library_key72187); if (state.failed) return ;
    		}

    	}
		catch (Antlr.Runtime.RecognitionException e)
    		{
    			ReportError(e);
    			Recover(input,e);
    		}
		finally 
    	{
            LeaveRule("library_key", 1523);
        
        }
	}

	// $ANTLR end "library_key"

	
	[GrammarRuleAttribute("context_key")]
	private void context_key()
	{
		// Recognizes context. If the predicate fails outside backtracking, the exception is caught
		// below, so the caller sees a normal return even though the word was missing.
		EnterRule("context_key", 1524);
		try 
    	{
    		// PLSQLALLV1.g:1323:3: ( {...}? REGULAR_ID )
    		// PLSQLALLV1.g:1323:7: {...}? REGULAR_ID
    		{
    		if ( !((Extensions.equalsIgnoreCase(input.LT(1).getText(),"context"))) ) 
    		{
    		    if ( state.backtracking > 0 ) {state.failed = true; return ;}
    		    throw new FailedPredicateException(input, "context_key", "input.LT(1).getText().equalsIgnoreCase(\"context\")");
    		}
    		Match(input, REGULAR_ID, Follow._REGULAR_ID_in_context_key72210); if (state.failed) return ;
    		}

    	}
		catch (Antlr.Runtime.RecognitionException e)
    		{
    			ReportError(e);
    			Recover(input,e);
    		}
		finally 
    	{
            LeaveRule("context_key", 1524);
        
        }
	}

	// $ANTLR end "context_key"

	
	[GrammarRuleAttribute("parameters_key")]
	private void parameters_key()
	{
		// Recognizes parameters. Because the rule returns nothing, a caller can detect a miss only
		// through state.failed while backtracking, never through a return value.
		EnterRule("parameters_key", 1525);
		try 
    	{
    		// PLSQLALLV1.g:1326:3: ( {...}? REGULAR_ID )
    		// PLSQLALLV1.g:1326:7: {...}? REGULAR_ID
    		{
    		if ( !((Extensions.equalsIgnoreCase(input.LT(1).getText(),"parameters"))) ) 
    		{
    		    if ( state.backtracking > 0 ) {state.failed = true; return ;}
    		    throw new FailedPredicateException(input, "parameters_key", "input.LT(1).getText().equalsIgnoreCase(\"parameters\")");
    		}
    		Match(input, REGULAR_ID, Follow._REGULAR_ID_in_parameters_key72233); if (state.failed) return ;
    		}

    	}
		catch (Antlr.Runtime.RecognitionException e)
    		{
    			ReportError(e);
    			Recover(input,e);
    		}
		finally 
    	{
            LeaveRule("parameters_key", 1525);
        
        }
	}

	// $ANTLR end "parameters_key"

	
	[GrammarRuleAttribute("agent_key")]
	private void agent_key()
	{
		// Recognizes agent, rule number 1526, with the usual predicate check on REGULAR_ID text.
		EnterRule("agent_key", 1526);
		try 
    	{
    		// PLSQLALLV1.g:1329:3: ( {...}? REGULAR_ID )
    		// PLSQLALLV1.g:1329:7: {...}? REGULAR_ID
    		{
    		if ( !((Extensions.equalsIgnoreCase(input.LT(1).getText(),"agent"))) ) 
    		{
    		    if ( state.backtracking > 0 ) {state.failed = true; return ;}
    		    // The predicate text given to the exception repeats the check made just above, and
    		    // that text is what an error report carries.
    		    throw new FailedPredicateException(input, "agent_key", "input.LT(1).getText().equalsIgnoreCase(\"agent\")");
    		}
    		Match(input, REGULAR_ID, Follow._REGULAR_ID_in_agent_key72256); if (state.failed) return ;
    		}

    	}
		catch (Antlr.Runtime.RecognitionException e)
    		{
    			ReportError(e);
    			Recover(input,e);
    		}
		finally 
    	{
            LeaveRule("agent_key", 1526);
        
        }
	}

	// $ANTLR end "agent_key"

	
	[GrammarRuleAttribute("cluster_key")]
	private void cluster_key()
	{
		// Recognizes cluster. Its token is consumed only after the text comparison succeeds, so a
		// failed check never advances the input.
		EnterRule("cluster_key", 1527);
		try 
    	{
    		// PLSQLALLV1.g:1332:3: ( {...}? REGULAR_ID )
    		// PLSQLALLV1.g:1332:7: {...}? REGULAR_ID
    		{
    		if ( !((Extensions.equalsIgnoreCase(input.LT(1).getText(),"cluster"))) ) 
    		{
    		    if ( state.backtracking > 0 ) {state.failed = true; return ;}
    		    throw new FailedPredicateException(input, "cluster_key", "input.LT(1).getText().equalsIgnoreCase(\"cluster\")");
    		}
    		Match(input, REGULAR_ID, Follow._REGULAR_ID_in_cluster_key72279); if (state.failed) return ;
    		}

    	}
		catch (Antlr.Runtime.RecognitionException e)
    		{
    			ReportError(e);
    			Recover(input,e);
    		}
		finally 
    	{
            LeaveRule("cluster_key", 1527);
        
        }
	}

	// $ANTLR end "cluster_key"

	
	[GrammarRuleAttribute("hash_key")]
	private void hash_key()
	{
		// Recognizes hash. After a successful Match, the next token becomes input.LT(1) for
		// whatever the caller parses next.
		EnterRule("hash_key", 1528);
		try 
    	{
    		// PLSQLALLV1.g:1335:3: ( {...}? REGULAR_ID )
    		// PLSQLALLV1.g:1335:7: {...}? REGULAR_ID
    		{
    		if ( !((Extensions.equalsIgnoreCase(input.LT(1).getText(),"hash"))) ) 
    		{
    		    if ( state.backtracking > 0 ) {state.failed = true; return ;}
    		    throw new FailedPredicateException(input, "hash_key", "input.LT(1).getText().equalsIgnoreCase(\"hash\")");
    		}
    		Match(input, REGULAR_ID, Follow._REGULAR_ID_in_hash_key72302); if (state.failed) return ;
    		}

    	}
		catch (Antlr.Runtime.RecognitionException e)
    		{
    			ReportError(e);
    			Recover(input,e);
    		}
		finally 
    	{
            LeaveRule("hash_key", 1528);
        
        }
	}

	// $ANTLR end "hash_key"

	
	[GrammarRuleAttribute("relies_on_key")]
	private void relies_on_key()
	{
		// Recognizes relies_on. The predicate compares against the whole word, underscore
		// included, so it succeeds only when that text arrives as a single REGULAR_ID token.
		EnterRule("relies_on_key", 1529);
		try 
    	{
    		// PLSQLALLV1.g:1338:3: ( {...}? REGULAR_ID )
    		// PLSQLALLV1.g:1338:7: {...}? REGULAR_ID
    		{
    		if ( !((Extensions.equalsIgnoreCase(input.LT(1).getText(),"relies_on"))) ) 
    		{
    		    if ( state.backtracking > 0 ) {state.failed = true; return ;}
    		    throw new FailedPredicateException(input, "relies_on_key", "input.LT(1).getText().equalsIgnoreCase(\"relies_on\")");
    		}
    		Match(input, REGULAR_ID, Follow._REGULAR_ID_in_relies_on_key72325); if (state.failed) return ;
    		}

    	}
		catch (Antlr.Runtime.RecognitionException e)
    		{
    			ReportError(e);
    			Recover(input,e);
    		}
		finally 
    	{
            LeaveRule("relies_on_key", 1529);
        
        }
	}

	// $ANTLR end "relies_on_key"

	
	[GrammarRuleAttribute("returning_key")]
	private void returning_key()
	{
		// Unlike the predicate rules, this one checks no text: it matches the dedicated
		// PLSQL_RESERVED_RETURNING token type. The only way it can fail is a type mismatch inside
		// Match.
		EnterRule("returning_key", 1530);
		try 
    	{
    		// PLSQLALLV1.g:1341:3: ( PLSQL_RESERVED_RETURNING )
    		// PLSQLALLV1.g:1341:7: PLSQL_RESERVED_RETURNING
    		{
    		// During backtracking, a mismatch only sets state.failed and returns. Otherwise Match
    		// throws, and the catch block below reports the error and recovers.
    		Match(input, PLSQL_RESERVED_RETURNING, Follow._PLSQL_RESERVED_RETURNING_in_returning_key72345); if (state.failed) return ;
    		
    		}

    	}
		catch (Antlr.Runtime.RecognitionException e) 
    	{
    		ReportError(e);
    		Recover(input,e);
    	}
		finally 
    	{
            LeaveRule("returning_key", 1530);
        
        }
	}

	// $ANTLR end "returning_key"

	
	[GrammarRuleAttribute("statement_id_key")]
	private void statement_id_key()
	{
		// Recognizes statement_id, another underscore-joined word that must arrive as one
		// REGULAR_ID whose text passes the comparison.
		EnterRule("statement_id_key", 1531);
		try 
    	{
    		// PLSQLALLV1.g:1344:3: ( {...}? REGULAR_ID )
    		// PLSQLALLV1.g:1344:7: {...}? REGULAR_ID
    		{
    		if ( !((Extensions.equalsIgnoreCase(input.LT(1).getText(),"statement_id"))) ) 
    		{
    		    if ( state.backtracking > 0 ) {state.failed = true; return ;}
    		    throw new FailedPredicateException(input, "statement_id_key", "input.LT(1).getText().equalsIgnoreCase(\"statement_id\")");
    		}
    		Match(input, REGULAR_ID, Follow._REGULAR_ID_in_statement_id_key72373); if (state.failed) return ;
    		}

    	}
		catch (Antlr.Runtime.RecognitionException e)
    		{
    			ReportError(e);
    			Recover(input,e);
    		}
		finally 
    	{
            LeaveRule("statement_id_key", 1531);
        
        }
	}

	// $ANTLR end "statement_id_key"

	
	[GrammarRuleAttribute("deferred_key")]
	private void deferred_key()
	{
		// Recognizes deferred, rule number 1532. The early return on state.failed keeps a
		// speculative attempt from throwing.
		EnterRule("deferred_key", 1532);
		try 
    	{
    		// PLSQLALLV1.g:1347:3: ( {...}? REGULAR_ID )
    		// PLSQLALLV1.g:1347:7: {...}? REGULAR_ID
    		{
    		if ( !((Extensions.equalsIgnoreCase(input.LT(1).getText(),"deferred"))) ) 
    		{
    		    if ( state.backtracking > 0 ) {state.failed = true; return ;}
    		    throw new FailedPredicateException(input, "deferred_key", "input.LT(1).getText().equalsIgnoreCase(\"deferred\")");
    		}
    		Match(input, REGULAR_ID, Follow._REGULAR_ID_in_deferred_key72396); if (state.failed) return ;
    		}

    	}
		catch (Antlr.Runtime.RecognitionException e)
    		{
    			ReportError(e);
    			Recover(input,e);
    		}
		finally 
    	{
            LeaveRule("deferred_key", 1532);
        
        }
	}

	// $ANTLR end "deferred_key"

	
	[GrammarRuleAttribute("advise_key")]
	private void advise_key()
	{
		// Recognizes advise. On success exactly one token is consumed, and on a predicate miss
		// none is consumed by the rule itself.
		EnterRule("advise_key", 1533);
		try 
    	{
    		// PLSQLALLV1.g:1350:3: ( {...}? REGULAR_ID )
    		// PLSQLALLV1.g:1350:7: {...}? REGULAR_ID
    		{
    		if ( !((Extensions.equalsIgnoreCase(input.LT(1).getText(),"advise"))) ) 
    		{
    		    if ( state.backtracking > 0 ) {state.failed = true; return ;}
    		    throw new FailedPredicateException(input, "advise_key", "input.LT(1).getText().equalsIgnoreCase(\"advise\")");
    		}
    		Match(input, REGULAR_ID, Follow._REGULAR_ID_in_advise_key72419); if (state.failed) return ;
    		}

    	}
		catch (Antlr.Runtime.RecognitionException e)
    		{
    			ReportError(e);
    			Recover(input,e);
    		}
		finally 
    	{
            LeaveRule("advise_key", 1533);
        
        }
	}

	// $ANTLR end "advise_key"

	
	[GrammarRuleAttribute("resumable_key")]
	private void resumable_key()
	{
		// Recognizes resumable with the same predicate-then-match order. The follow set given to
		// Match is specific to this rule.
		EnterRule("resumable_key", 1534);
		try 
    	{
    		// PLSQLALLV1.g:1353:3: ( {...}? REGULAR_ID )
    		// PLSQLALLV1.g:1353:7: {...}? REGULAR_ID
    		{
    		if ( !((Extensions.equalsIgnoreCase(input.LT(1).getText(),"resumable"))) ) 
    		{
    		    if ( state.backtracking > 0 ) {state.failed = true; return ;}
    		    throw new FailedPredicateException(input, "resumable_key", "input.LT(1).getText().equalsIgnoreCase(\"resumable\")");
    		}
    		Match(input, REGULAR_ID, Follow._REGULAR_ID_in_resumable_key72442); if (state.failed) return ;
    		}

    	}
		catch (Antlr.Runtime.RecognitionException e)
    		{
    			ReportError(e);
    			Recover(input,e);
    		}
		finally 
    	{
            LeaveRule("resumable_key", 1534);
        
        }
	}

	// $ANTLR end "resumable_key"

	
	[GrammarRuleAttribute("timeout_key")]
	private void timeout_key()
	{
		// Recognizes timeout, rule number 1535. A failure outside backtracking is reported and
		// recovered here rather than propagated.
		EnterRule("timeout_key", 1535);
		try 
    	{
    		// PLSQLALLV1.g:1356:3: ( {...}? REGULAR_ID )
    		// PLSQLALLV1.g:1356:7: {...}? REGULAR_ID
    		{
    		if ( !((Extensions.equalsIgnoreCase(input.LT(1).getText(),"timeout"))) ) 
    		{
    		    if ( state.backtracking > 0 ) {state.failed = true; return ;}
    		    throw new FailedPredicateException(input, "timeout_key", "input.LT(1).getText().equalsIgnoreCase(\"timeout\")");
    		}
    		Match(input, REGULAR_ID, Follow._REGULAR_ID_in_timeout_key72465); if (state.failed) return ;
    		}

    	}
		catch (Antlr.Runtime.RecognitionException e)
    		{
    			ReportError(e);
    			Recover(input,e);
    		}
		finally 
    	{
            LeaveRule("timeout_key", 1535);
        
        }
	}

	// $ANTLR end "timeout_key"

	
	[GrammarRuleAttribute("parallel_key")]
	private void parallel_key()
	{
		// Recognizes parallel through the text predicate on a REGULAR_ID token.
		EnterRule("parallel_key", 1536);
		try 
    	{
    		// PLSQLALLV1.g:1359:3: ( {...}? REGULAR_ID )
    		// PLSQLALLV1.g:1359:7: {...}? REGULAR_ID
    		{
    		if ( !((Extensions.equalsIgnoreCase(input.LT(1).getText(),"parallel"))) ) 
    		{
    		    if ( state.backtracking > 0 ) {state.failed = true; return ;}
    		    throw new FailedPredicateException(input, "parallel_key", "input.LT(1).getText().equalsIgnoreCase(\"parallel\")");
    		}
    		Match(input, REGULAR_ID, Follow._REGULAR_ID_in_parallel_key72488); if (state.failed) return ;
    		}

    	}
		catch (Antlr.Runtime.RecognitionException e)
    		{
    			ReportError(e);
    			Recover(input,e);
    		}
		finally 
    	{
            LeaveRule("parallel_key", 1536);
        
        }
	}

	// $ANTLR end "parallel_key"

	
	[GrammarRuleAttribute("degree_key")]
	private void degree_key()
	{
		// Recognizes degree, rule number 1537, consuming one REGULAR_ID when its text passes the
		// check.
		EnterRule("degree_key", 1537);
		try 
    	{
    		// PLSQLALLV1.g:1362:3: ( {...}? REGULAR_ID )
    		// PLSQLALLV1.g:1362:7: {...}? REGULAR_ID
    		{
    		if ( !((Extensions.equalsIgnoreCase(input.LT(1).getText(),"degree"))) ) 
    		{
    		    if ( state.backtracking > 0 ) {state.failed = true; return ;}
    		    throw new FailedPredicateException(input, "degree_key", "input.LT(1).getText().equalsIgnoreCase(\"degree\")");
    		}
    		Match(input, REGULAR_ID, Follow._REGULAR_ID_in_degree_key72510); if (state.failed) return ;
    		}

    	}
		catch (Antlr.Runtime.RecognitionException e)
    		{
    			ReportError(e);
    			Recover(input,e);
    		}
		finally 
    	{
            LeaveRule("degree_key", 1537);
        
        }
	}

	// $ANTLR end "degree_key"

	
	[GrammarRuleAttribute("ddl_key")]
	private void ddl_key()
	{
		// Recognizes ddl. The short word is compared in full against the lookahead token's text
		// before anything is consumed.
		EnterRule("ddl_key", 1538);
		try 
    	{
    		// PLSQLALLV1.g:1365:3: ( {...}? REGULAR_ID )
    		// PLSQLALLV1.g:1365:7: {...}? REGULAR_ID
    		{
    		if ( !((Extensions.equalsIgnoreCase(input.LT(1).getText(),"ddl"))) ) 
    		{
    		    if ( state.backtracking > 0 ) {state.failed = true; return ;}
    		    throw new FailedPredicateException(input, "ddl_key", "input.LT(1).getText().equalsIgnoreCase(\"ddl\")");
    		}
    		Match(input, REGULAR_ID, Follow._REGULAR_ID_in_ddl_key72543); if (state.failed) return ;
    		}

    	}
		catch (Antlr.Runtime.RecognitionException e)
    		{
    			ReportError(e);
    			Recover(input,e);
    		}
		finally 
    	{
            LeaveRule("ddl_key", 1538);
        
        }
	}

	// $ANTLR end "ddl_key"

	
	[GrammarRuleAttribute("query_key")]
	private void query_key()
	{
		// Recognizes query, rule number 1539, with the usual enter, check, match and leave
		// sequence.
		EnterRule("query_key", 1539);
		try 
    	{
    		// PLSQLALLV1.g:1368:3: ( {...}? REGULAR_ID )
    		// PLSQLALLV1.g:1368:7: {...}? REGULAR_ID
    		{
    		if ( !((Extensions.equalsIgnoreCase(input.LT(1).getText(),"query"))) ) 
    		{
    		    if ( state.backtracking > 0 ) {state.failed = true; return ;}
    		    throw new FailedPredicateException(input, "query_key", "input.LT(1).getText().equalsIgnoreCase(\"query\")");
    		}
    		Match(input, REGULAR_ID, Follow._REGULAR_ID_in_query_key72566); if (state.failed) return ;
    		}

    	}
		catch (Antlr.Runtime.RecognitionException e)
    		{
    			ReportError(e);
    			Recover(input,e);
    		}
		finally 
    	{
            LeaveRule("query_key", 1539);
        
        }
	}

	// $ANTLR end "query_key"

	
	[GrammarRuleAttribute("dml_key")]
	private void dml_key()
	{
		// Recognizes dml. As in the other void rules, recovery inside the catch means the caller
		// continues after a reported error.
		EnterRule("dml_key", 1540);
		try 
    	{
    		// PLSQLALLV1.g:1371:3: ( {...}? REGULAR_ID )
    		// PLSQLALLV1.g:1371:7: {...}? REGULAR_ID
    		{
    		if ( !((Extensions.equalsIgnoreCase(input.LT(1).getText(),"dml"))) ) 
    		{
    		    if ( state.backtracking > 0 ) {state.failed = true; return ;}
    		    throw new FailedPredicateException(input, "dml_key", "input.LT(1).getText().equalsIgnoreCase(\"dml\")");
    		}
    		Match(input, REGULAR_ID, Follow._REGULAR_ID_in_dml_key72589); if (state.failed) return ;
    		}

    	}
		catch (Antlr.Runtime.RecognitionException e)
    		{
    			ReportError(e);
    			Recover(input,e);
    		}
		finally 
    	{
            LeaveRule("dml_key", 1540);
        
        }
	}

	// $ANTLR end "dml_key"

	
	[GrammarRuleAttribute("guard_key")]
	private void guard_key()
	{
		// Recognizes guard, rule number 1541. The finally block guarantees the matching LeaveRule
		// call even on an early return.
		EnterRule("guard_key", 1541);
		try 
    	{
    		// PLSQLALLV1.g:1374:3: ( {...}? REGULAR_ID )
    		// PLSQLALLV1.g:1374:7: {...}? REGULAR_ID
    		{
    		if ( !((Extensions.equalsIgnoreCase(input.LT(1).getText(),"guard"))) ) 
    		{
    		    if ( state.backtracking > 0 ) {state.failed = true; return ;}
    		    throw new FailedPredicateException(input, "guard_key", "input.LT(1).getText().equalsIgnoreCase(\"guard\")");
    		}
    		Match(input, REGULAR_ID, Follow._REGULAR_ID_in_guard_key72612); if (state.failed) return ;
    		}

    	}
		catch (Antlr.Runtime.RecognitionException e)
    		{
    			ReportError(e);
    			Recover(input,e);
    		}
		finally 
    	{
            LeaveRule("guard_key", 1541);
        
        }
	}

	// $ANTLR end "guard_key"

	
	[GrammarRuleAttribute("enable_key")]
	private ParserRuleReturnScope<IToken> enable_key()
	{
		// Besides recognizing enable, this rule returns a ParserRuleReturnScope so its caller can
		// see which token it covered.
		EnterRule("enable_key", 1542);
		ParserRuleReturnScope<IToken> retval = new ParserRuleReturnScope<IToken>();
		// Start is captured before the try block, so it is set even when the predicate or Match
		// fails; it holds the token about to be tested.
		retval.Start = input.LT(1);

		try 
    	{
    		// PLSQLALLV1.g:1377:3: ( {...}? REGULAR_ID )
    		// PLSQLALLV1.g:1377:7: {...}? REGULAR_ID
    		{
    		if ( !((Extensions.equalsIgnoreCase(input.LT(1).getText(),"enable"))) ) 
    		{
    		    // On a backtracking miss, the scope goes back with Start set and Stop unset,
    		    // because Stop is assigned only after a successful Match.
    		    if ( state.backtracking > 0 ) {state.failed = true; return retval;}
    		    throw new FailedPredicateException(input, "enable_key", "input.LT(1).getText().equalsIgnoreCase(\"enable\")");
    		}
    		Match(input, REGULAR_ID, Follow._REGULAR_ID_in_enable_key72635); if (state.failed) return retval;
    		// LT(-1) is the token Match just consumed. In this one-token rule Stop is the same
    		// token as Start: for input reading enable, both refer to that single token.
    		retval.Stop = input.LT(-1);

    		}

    	}
		catch (Antlr.Runtime.RecognitionException e) 
    	{
    		ReportError(e);
    		Recover(input,e);
    	}
		finally 
    	{
            LeaveRule("enable_key", 1542);
        
        }
		// The scope is returned on every path that reaches this point, including after recovery
		// from a RecognitionException, when Stop stays unset.
		return retval;
	}

	// $ANTLR end "enable_key"

	
	[GrammarRuleAttribute("database_key")]
	private ParserRuleReturnScope<IToken> database_key()
	{
		// Builds the same Start and Stop scope as enable_key, here for the word database, rule
		// number 1543.
		EnterRule("database_key", 1543);
		ParserRuleReturnScope<IToken> retval = new ParserRuleReturnScope<IToken>();
		retval.Start = input.LT(1);

		try 
    	{
    		// PLSQLALLV1.g:1380:3: ( {...}? REGULAR_ID )
    		// PLSQLALLV1.g:1380:7: {...}? REGULAR_ID
    		{
    		if ( !((Extensions.equalsIgnoreCase(input.LT(1).getText(),"database"))) ) 
    		{
    		    if ( state.backtracking > 0 ) {state.failed = true; return retval;}
    		    throw new FailedPredicateException(input, "database_key", "input.LT(1).getText().equalsIgnoreCase(\"database\")");
    		}
    		Match(input, REGULAR_ID, Follow._REGULAR_ID_in_database_key72658); if (state.failed) return retval;
    		// Stop is recorded only after the token is consumed, so a scope with Stop set means
    		// the word was actually matched.
    		retval.Stop = input.LT(-1);

    		}

    	}
		catch (Antlr.Runtime.RecognitionException e) 
    	{
    		ReportError(e);
    		Recover(input,e);
    	}
		finally 
    	{
            LeaveRule("database_key", 1543);
        
        }
		return retval;
	}

	// $ANTLR end "database_key"

	
	[GrammarRuleAttribute("disable_key")]
	private ParserRuleReturnScope<IToken> disable_key()
	{
		// Recognizes disable and returns a scope spanning the one token, the same way as
		// enable_key.
		EnterRule("disable_key", 1544);
		ParserRuleReturnScope<IToken> retval = new ParserRuleReturnScope<IToken>();
		retval.Start = input.LT(1);

		try 
    	{
    		// PLSQLALLV1.g:1383:3: ( {...}? REGULAR_ID )
    		// PLSQLALLV1.g:1383:7: {...}? REGULAR_ID
    		{
    		if ( !((Extensions.equalsIgnoreCase(input.LT(1).getText(),"disable"))) ) 
    		{
    		    if ( state.backtracking > 0 ) {state.failed = true; return retval;}
    		    throw new FailedPredicateException(input, "disable_key", "input.LT(1).getText().equalsIgnoreCase(\"disable\")");
    		}
    		Match(input, REGULAR_ID, Follow._REGULAR_ID_in_disable_key72681); if (state.failed) return retval;
    		// If Match flagged a failure during backtracking, the early return above means this
    		// assignment never runs.
    		retval.Stop = input.LT(-1);

    		}

    	}
		catch (Antlr.Runtime.RecognitionException e) 
    	{
    		ReportError(e);
    		Recover(input,e);
    	}
		finally 
    	{
            LeaveRule("disable_key", 1544);
        
        }
		return retval;
	}

	// $ANTLR end "disable_key"

	
	[GrammarRuleAttribute("link_key")]
	private void link_key()
	{
		// Recognizes link with no return value, unlike database_key and disable_key just above.
		EnterRule("link_key", 1545);
		try 
    	{
    		// PLSQLALLV1.g:1386:3: ( {...}? REGULAR_ID )
    		// PLSQLALLV1.g:1386:7: {...}? REGULAR_ID
    		{
    		if ( !((Extensions.equalsIgnoreCase(input.LT(1).getText(),"link"))) ) 
    		{
    		    if ( state.backtracking > 0 ) {state.failed = true; return ;}
    		    throw new FailedPredicateException(input, "link_key", "input.LT(1).getText().equalsIgnoreCase(\"link\")");
    		}
    		Match(input, REGULAR_ID, Follow._REGULAR_ID_in_link_key72704); if (state.failed) return ;
    		}

    	}
		catch (Antlr.Runtime.RecognitionException e)
    		{
    			ReportError(e);
    			Recover(input,e);
    		}
		finally 
    	{
            LeaveRule("link_key", 1545);
        
        }
	}

	// $ANTLR end "link_key"

	
	[GrammarRuleAttribute("identified_key")]
	private void identified_key()
	{
		// Matches the dedicated PLSQL_RESERVED_IDENTIFIED token type rather than checking a
		// REGULAR_ID's text, so no FailedPredicateException can arise here.
		EnterRule("identified_key", 1546);
		try 
    	{
    		// PLSQLALLV1.g:1389:3: ( PLSQL_RESERVED_IDENTIFIED )
    		// PLSQLALLV1.g:1389:7: PLSQL_RESERVED_IDENTIFIED
    		{
    		Match(input, PLSQL_RESERVED_IDENTIFIED, Follow._PLSQL_RESERVED_IDENTIFIED_in_identified_key72724); if (state.failed) return ;
    		
    		}

    	}
		catch (Antlr.Runtime.RecognitionException e) 
    	{
    		ReportError(e);
    		Recover(input,e);
    	}
		finally 
    	{
            LeaveRule("identified_key", 1546);
        
        }
	}

	// $ANTLR end "identified_key"

	
	[GrammarRuleAttribute("none_key")]
	private void none_key()
	{
		// Recognizes none through the text predicate, rule number 1547.
		EnterRule("none_key", 1547);
		try 
    	{
    		// PLSQLALLV1.g:1392:3: ( {...}? REGULAR_ID )
    		// PLSQLALLV1.g:1392:7: {...}? REGULAR_ID
    		{
    		if ( !((Extensions.equalsIgnoreCase(input.LT(1).getText(),"none"))) ) 
    		{
    		    if ( state.backtracking > 0 ) {state.failed = true; return ;}
    		    throw new FailedPredicateException(input, "none_key", "input.LT(1).getText().equalsIgnoreCase(\"none\")");
    		}
    		Match(input, REGULAR_ID, Follow._REGULAR_ID_in_none_key72747); if (state.failed) return ;
    		}

    	}
		catch (Antlr.Runtime.RecognitionException e)
    		{
    			ReportError(e);
    			Recover(input,e);
    		}
		finally 
    	{
            LeaveRule("none_key", 1547);
        
        }
	}

	// $ANTLR end "none_key"

	
	[GrammarRuleAttribute("before_key")]
	private ParserRuleReturnScope<IToken> before_key()
	{
		// Recognizes before and returns a scope whose Start is the lookahead token and whose Stop
		// is set only on a successful match.
		EnterRule("before_key", 1548);
		ParserRuleReturnScope<IToken> retval = new ParserRuleReturnScope<IToken>();
		retval.Start = input.LT(1);

		try 
    	{
    		// PLSQLALLV1.g:1395:3: ( {...}? REGULAR_ID )
    		// PLSQLALLV1.g:1395:7: {...}? REGULAR_ID
    		{
    		if ( !((Extensions.equalsIgnoreCase(input.LT(1).getText(),"before"))) ) 
    		{
    		    if ( state.backtracking > 0 ) {state.failed = true; return retval;}
    		    throw new FailedPredicateException(input, "before_key", "input.LT(1).getText().equalsIgnoreCase(\"before\")");
    		}
    		Match(input, REGULAR_ID, Follow._REGULAR_ID_in_before_key72770); if (state.failed) return retval;
    		// For a successful match of before, Start and Stop refer to the same single token.
    		retval.Stop = input.LT(-1);

    		}

    	}
		catch (Antlr.Runtime.RecognitionException e) 
    	{
    		ReportError(e);
    		Recover(input,e);
    	}
		finally 
    	{
            LeaveRule("before_key", 1548);
        
        }
		return retval;
	}

	// $ANTLR end "before_key"

	
	[GrammarRuleAttribute("referencing_key")]
	private void referencing_key()
	{
		// Recognizes referencing, rule number 1549, consuming one REGULAR_ID whose text passes the
		// comparison.
		EnterRule("referencing_key", 1549);
		try 
    	{
    		// PLSQLALLV1.g:1398:3: ( {...}? REGULAR_ID )
    		// PLSQLALLV1.g:1398:7: {...}? REGULAR_ID
    		{
    		if ( !((Extensions.equalsIgnoreCase(input.LT(1).getText(),"referencing"))) ) 
    		{
    		    if ( state.backtracking > 0 ) {state.failed = true; return ;}
    		    throw new FailedPredicateException(input, "referencing_key", "input.LT(1).getText().equalsIgnoreCase(\"referencing\")");
    		}
    		Match(input, REGULAR_ID, Follow._REGULAR_ID_in_referencing_key72794); if (state.failed) return ;
    		}

    	}
		catch (Antlr.Runtime.RecognitionException e)
    		{
    			ReportError(e);
    			Recover(input,e);
    		}
		finally 
    	{
            LeaveRule("referencing_key", 1549);
        
        }
	}

	// $ANTLR end "referencing_key"

	
	[GrammarRuleAttribute("logon_key")]
	private void logon_key()
	{
		// Recognizes logon, rule number 1550. The finally block passes the same name and number to
		// LeaveRule.
		EnterRule("logon_key", 1550);
		try 
    	{
    		// PLSQLALLV1.g:1401:3: ( {...}? REGULAR_ID )
    		// PLSQLALLV1.g:1401:7: {...}? REGULAR_ID
    		{
    		if ( !((Extensions.equalsIgnoreCase(input.LT(1).getText(),"logon"))) ) 
    		{
    		    if ( state.backtracking > 0 ) {state.failed = true; return ;}
    		    throw new FailedPredicateException(input, "logon_key", "input.LT(1).getText().equalsIgnoreCase(\"logon\")");
    		}
    		Match(input, REGULAR_ID, Follow._REGULAR_ID_in_logon_key72817); if (state.failed) return ;
    		}

    	}
		catch (Antlr.Runtime.RecognitionException e)
    		{
    			// As in every predicate rule here, the reported error is followed by recovery, and
    			// the rule then returns normally.
    			ReportError(e);
    			Recover(input,e);
    		}
		finally 
    	{
            LeaveRule("logon_key", 1550);
        
        }
	}

	// $ANTLR end "logon_key"
}
}
