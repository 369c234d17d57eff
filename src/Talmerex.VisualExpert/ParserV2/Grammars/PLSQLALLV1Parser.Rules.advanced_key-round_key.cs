/*
 * Recognizes Oracle function and option names that reach the parser as plain REGULAR_ID tokens,
 * with one small rule per word. Every rule takes the same path. It announces entry with its rule
 * number, then compares the text of the next token against one fixed word, ignoring case. It
 * consumes that token only if its type is REGULAR_ID. A wrong word either marks the shared parser
 * state as failed, when the parser is backtracking, or raises a predicate failure that the rule's
 * own handler reports and recovers from. The rules return nothing, so callers learn of failure
 * only through state.failed or the reported error.
 */
namespace   Talmerex.VisualExpert.ParserV2.Grammars
{
using System.Linq.Expressions;
using Antlr.Runtime;
using Stack	= System.Collections.Generic.Stack<object>;
using IList	= System.Collections.IList;
using ArrayList	= System.Collections.Generic.List<object>;

using Antlr.Runtime.Tree;

 public partial class PLSQLALLV1Parser : BaseParser {
	/// <summary>
	/// Accepts the word advanced in any letter case, so ADVANCED and Advanced both pass. The
	/// compare covers the token's whole text, so a longer identifier such as advanced_x fails.
	/// </summary>
	[GrammarRule("advanced_key")]
	private void advanced_key()
	{
		// The rule number 1914 goes to both EnterRule and LeaveRule, and the two calls must carry
		// the same name and number so that entry and exit events pair up.
		EnterRule("advanced_key", 1914);
		try 
    	{
    	    	{
    	    		// The predicate has to run before Match, because LT(1) only peeks at the next
    	    		// token without consuming it. After Match, LT(1) would already name the token
    	    		// that follows.
    	    		if (!(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "advanced")))
    	    		{
    	    		    // While backtracking, the parser is only trying out an alternative. The
    	    		    // rule therefore sets state.failed and returns without throwing or
    	    		    // reporting, and the caller sees the flag, rewinds and tries another path.
    	    		    if (state.backtracking > 0) {state.failed = true; return;}
    	    		    // Outside backtracking, a wrong word becomes a FailedPredicateException,
    	    		    // which derives from RecognitionException and so lands in the catch below.
    	    		    // The last argument is the predicate text carried into the error message.
    	    		    throw new FailedPredicateException(input, "advanced_key", "input.LT(1).getText().equalsIgnoreCase(\"advanced\")");
    	    		}
    	    		// Match consumes the token only when its type is REGULAR_ID, and the follow
    	    		// set lists what may come next for use in recovery. The state.failed check
    	    		// ends the rule at once when Match failed during backtracking.
    	    		Match(input,REGULAR_ID,Follow._REGULAR_ID_in_advanced_key80494); if (state.failed) return;

    	    	}

    	    }
        
    	catch (RecognitionException re) 
    	{
    		// ReportError records the problem, and Recover then skips input toward a token that
    		// can follow. The rule then returns normally, so the exception never propagates to the
    		// caller.
    		ReportError(re);
    		Recover(input,re);
    	}
    	finally 
    	{
    	
    	    // Because it sits in finally, LeaveRule runs on every exit: the early returns on a
    	    // failed flag, a normal match, and a caught error.
    	    LeaveRule("advanced_key", 1914);
    	    
    	}
    	
    	return ;
	}

	/// <summary>
	/// Accepts json_table, with the underscore as part of the compared text. JSON_TABLE matches,
	/// while json or table alone does not.
	/// </summary>
	[GrammarRule("json_table_key")]
	private void json_table_key()
	{
		EnterRule("json_table_key", 1915);
		try 
    	{
    	    	{
    	    		if (!(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "json_table")))
    	    		{
    	    		    if (state.backtracking > 0) {state.failed = true; return;}
    	    		    throw new FailedPredicateException(input, "json_table_key", "input.LT(1).getText().equalsIgnoreCase(\"json_table\")");
    	    		}
    	    		// The predicate checks only the token's text and Match checks only its type. A
    	    		// token reading json_table but typed as something other than REGULAR_ID
    	    		// therefore passes the predicate and still fails here.
    	    		Match(input,REGULAR_ID,Follow._REGULAR_ID_in_json_table_key80502); if (state.failed) return;

    	    	}

    	    }
        
    	catch (RecognitionException re) 
    	{
    		ReportError(re);
    		Recover(input,re);
    	}
    	finally 
    	{
    	
    	    LeaveRule("json_table_key", 1915);
    	    
    	}
    	
    	return ;
	}

	/// <summary>
	/// Accepts decode in any letter case. Example: for DECODE(x, 1, 'a'), LT(1) is DECODE, the
	/// predicate holds, and Match consumes it, leaving the opening parenthesis as the next token
	/// for the caller.
	/// </summary>
	[GrammarRule("decode_key")]
	private void decode_key()
	{
		EnterRule("decode_key", 1916);
		try 
    	{
    	    	{
    	    		if (!(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "decode")))
    	    		{
    	    		    // Any backtracking depth above zero counts as speculative. At depth 2
    	    		    // inside nested speculation, the rule still only sets the flag and leaves.
    	    		    if (state.backtracking > 0) {state.failed = true; return;}
    	    		    throw new FailedPredicateException(input, "decode_key", "input.LT(1).getText().equalsIgnoreCase(\"decode\")");
    	    		}
    	    		Match(input,REGULAR_ID,Follow._REGULAR_ID_in_decode_key80514); if (state.failed) return;

    	    	}

    	    }
        
    	catch (RecognitionException re) 
    	{
    		ReportError(re);
    		Recover(input,re);
    	}
    	finally 
    	{
    	
    	    LeaveRule("decode_key", 1916);
    	    
    	}
    	
    	return ;
	}

	/// <summary>
	/// Accepts nokeep only. Words such as keep or no_keep fail the predicate, because the compare
	/// requires the full text to be equal apart from case.
	/// </summary>
	[GrammarRule("nokeep_key")]
	private void nokeep_key()
	{
		EnterRule("nokeep_key", 1917);
		try 
    	{
    	    	{
    	    		if (!(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "nokeep")))
    	    		{
    	    		    if (state.backtracking > 0) {state.failed = true; return;}
    	    		    throw new FailedPredicateException(input, "nokeep_key", "input.LT(1).getText().equalsIgnoreCase(\"nokeep\")");
    	    		}
    	    		Match(input,REGULAR_ID,Follow._REGULAR_ID_in_nokeep_key80523); if (state.failed) return;

    	    	}

    	    }
        
    	catch (RecognitionException re) 
    	{
    		// Errors are handled inside the rule, so a caller of nokeep_key never receives an
    		// exception from it; the failure shows up only as a reported error.
    		ReportError(re);
    		Recover(input,re);
    	}
    	finally 
    	{
    	
    	    LeaveRule("nokeep_key", 1917);
    	    
    	}
    	
    	return ;
	}

	/// <summary>
	/// Accepts scale. Its negated form is taken by noscale_key, and neither rule accepts the
	/// other's word, since the compare is whole-text.
	/// </summary>
	[GrammarRule("scale_key")]
	private void scale_key()
	{
		EnterRule("scale_key", 1918);
		try 
    	{
    	    	{
    	    		if (!(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "scale")))
    	    		{
    	    		    if (state.backtracking > 0) {state.failed = true; return;}
    	    		    throw new FailedPredicateException(input, "scale_key", "input.LT(1).getText().equalsIgnoreCase(\"scale\")");
    	    		}
    	    		Match(input,REGULAR_ID,Follow._REGULAR_ID_in_scale_key80530); if (state.failed) return;

    	    	}

    	    }
        
    	catch (RecognitionException re) 
    	{
    		ReportError(re);
    		Recover(input,re);
    	}
    	finally 
    	{
    	
    	    LeaveRule("scale_key", 1918);
    	    
    	}
    	
    	return ;
	}

	/// <summary>
	/// Accepts noextend in any case, for example NOEXTEND or NoExtend.
	/// </summary>
	[GrammarRule("noextend_key")]
	private void noextend_key()
	{
		EnterRule("noextend_key", 1919);
		try 
    	{
    	    	{
    	    		if (!(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "noextend")))
    	    		{
    	    		    if (state.backtracking > 0) {state.failed = true; return;}
    	    		    throw new FailedPredicateException(input, "noextend_key", "input.LT(1).getText().equalsIgnoreCase(\"noextend\")");
    	    		}
    	    		// On success exactly one token is consumed, so the input moves forward by one
    	    		// position and the caller resumes at the token after noextend.
    	    		Match(input,REGULAR_ID,Follow._REGULAR_ID_in_noextend_key80537); if (state.failed) return;

    	    	}

    	    }
        
    	catch (RecognitionException re) 
    	{
    		ReportError(re);
    		Recover(input,re);
    	}
    	finally 
    	{
    	
    	    LeaveRule("noextend_key", 1919);
    	    
    	}
    	
    	return ;
	}

	/// <summary>
	/// Accepts noscale. A token reading scale fails here and is left unconsumed for other
	/// alternatives.
	/// </summary>
	[GrammarRule("noscale_key")]
	private void noscale_key()
	{
		EnterRule("noscale_key", 1920);
		try 
    	{
    	    	{
    	    		if (!(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "noscale")))
    	    		{
    	    		    if (state.backtracking > 0) {state.failed = true; return;}
    	    		    throw new FailedPredicateException(input, "noscale_key", "input.LT(1).getText().equalsIgnoreCase(\"noscale\")");
    	    		}
    	    		Match(input,REGULAR_ID,Follow._REGULAR_ID_in_noscale_key80544); if (state.failed) return;

    	    	}

    	    }
        
    	catch (RecognitionException re) 
    	{
    		ReportError(re);
    		Recover(input,re);
    	}
    	finally 
    	{
    	
    	    LeaveRule("noscale_key", 1920);
    	    
    	}
    	
    	return ;
	}

	/// <summary>
	/// The literal is written in mixed case, but the compare ignores case, so APPENDCHILDXML,
	/// appendchildxml and AppendChildXML all pass.
	/// </summary>
	[GrammarRule("appendChildxml_key")]
	private void appendChildxml_key()
	{
		EnterRule("appendChildxml_key", 1921);
		try 
    	{
    	    	{
    	    		if (!(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "appendChildxml")))
    	    		{
    	    		    if (state.backtracking > 0) {state.failed = true; return;}
    	    		    throw new FailedPredicateException(input, "appendChildxml_key", "input.LT(1).getText().equalsIgnoreCase(\"appendChildxml\")");
    	    		}
    	    		Match(input,REGULAR_ID,Follow._REGULAR_ID_in_appendChildxml_key80553); if (state.failed) return;

    	    	}

    	    }
        
    	catch (RecognitionException re) 
    	{
    		ReportError(re);
    		Recover(input,re);
    	}
    	finally 
    	{
    	
    	    LeaveRule("appendChildxml_key", 1921);
    	    
    	}
    	
    	return ;
	}

	/// <summary>
	/// Accepts deletexml. No token is consumed unless both the text check and the REGULAR_ID type
	/// check succeed.
	/// </summary>
	[GrammarRule("deletexml_key")]
	private void deletexml_key()
	{
		EnterRule("deletexml_key", 1922);
		try 
    	{
    	    	{
    	    		if (!(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "deletexml")))
    	    		{
    	    		    if (state.backtracking > 0) {state.failed = true; return;}
    	    		    throw new FailedPredicateException(input, "deletexml_key", "input.LT(1).getText().equalsIgnoreCase(\"deletexml\")");
    	    		}
    	    		Match(input,REGULAR_ID,Follow._REGULAR_ID_in_deletexml_key80561); if (state.failed) return;

    	    	}

    	    }
        
    	catch (RecognitionException re) 
    	{
    		ReportError(re);
    		Recover(input,re);
    	}
    	finally 
    	{
    	
    	    LeaveRule("deletexml_key", 1922);
    	    
    	}
    	
    	return ;
	}

	/// <summary>
	/// Accepts insertchildxml only. The words insertchildxmlafter and insertchildxmlbefore start
	/// with the same letters, but an exact compare of the whole text rejects them here, so each has
	/// its own rule.
	/// </summary>
	[GrammarRule("insertchildxml_key")]
	private void insertchildxml_key()
	{
		EnterRule("insertchildxml_key", 1923);
		try 
    	{
    	    	{
    	    		if (!(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "insertchildxml")))
    	    		{
    	    		    if (state.backtracking > 0) {state.failed = true; return;}
    	    		    throw new FailedPredicateException(input, "insertchildxml_key", "input.LT(1).getText().equalsIgnoreCase(\"insertchildxml\")");
    	    		}
    	    		Match(input,REGULAR_ID,Follow._REGULAR_ID_in_insertchildxml_key80569); if (state.failed) return;

    	    	}

    	    }
        
    	catch (RecognitionException re) 
    	{
    		ReportError(re);
    		Recover(input,re);
    	}
    	finally 
    	{
    	
    	    LeaveRule("insertchildxml_key", 1923);
    	    
    	}
    	
    	return ;
	}

	/// <summary>
	/// Accepts insertchildxmlafter. Its number, 1924, must stay the same in the EnterRule and
	/// LeaveRule calls.
	/// </summary>
	[GrammarRule("insertchildxmlafter_key")]
	private void insertchildxmlafter_key()
	{
		EnterRule("insertchildxmlafter_key", 1924);
		try 
    	{
    	    	{
    	    		if (!(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "insertchildxmlafter")))
    	    		{
    	    		    if (state.backtracking > 0) {state.failed = true; return;}
    	    		    throw new FailedPredicateException(input, "insertchildxmlafter_key", "input.LT(1).getText().equalsIgnoreCase(\"insertchildxmlafter\")");
    	    		}
    	    		Match(input,REGULAR_ID,Follow._REGULAR_ID_in_insertchildxmlafter_key80577); if (state.failed) return;

    	    	}

    	    }
        
    	catch (RecognitionException re) 
    	{
    		ReportError(re);
    		Recover(input,re);
    	}
    	finally 
    	{
    	
    	    LeaveRule("insertchildxmlafter_key", 1924);
    	    
    	}
    	
    	return ;
	}

	/// <summary>
	/// Accepts insertchildxmlbefore. The shorter insertchildxml fails this predicate, just as this
	/// word fails in insertchildxml_key.
	/// </summary>
	[GrammarRule("insertchildxmlbefore_key")]
	private void insertchildxmlbefore_key()
	{
		EnterRule("insertchildxmlbefore_key", 1925);
		try 
    	{
    	    	{
    	    		if (!(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "insertchildxmlbefore")))
    	    		{
    	    		    if (state.backtracking > 0) {state.failed = true; return;}
    	    		    throw new FailedPredicateException(input, "insertchildxmlbefore_key", "input.LT(1).getText().equalsIgnoreCase(\"insertchildxmlbefore\")");
    	    		}
    	    		Match(input,REGULAR_ID,Follow._REGULAR_ID_in_insertchildxmlbefore_key80585); if (state.failed) return;

    	    	}

    	    }
        
    	catch (RecognitionException re) 
    	{
    		ReportError(re);
    		Recover(input,re);
    	}
    	finally 
    	{
    	
    	    LeaveRule("insertchildxmlbefore_key", 1925);
    	    
    	}
    	
    	return ;
	}

	/// <summary>
	/// Accepts insertxmlafter, which is distinct from insertchildxmlafter because the texts differ
	/// in full.
	/// </summary>
	[GrammarRule("insertxmlafter_key")]
	private void insertxmlafter_key()
	{
		EnterRule("insertxmlafter_key", 1926);
		try 
    	{
    	    	{
    	    		if (!(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "insertxmlafter")))
    	    		{
    	    		    if (state.backtracking > 0) {state.failed = true; return;}
    	    		    throw new FailedPredicateException(input, "insertxmlafter_key", "input.LT(1).getText().equalsIgnoreCase(\"insertxmlafter\")");
    	    		}
    	    		Match(input,REGULAR_ID,Follow._REGULAR_ID_in_insertxmlafter_key80593); if (state.failed) return;

    	    	}

    	    }
        
    	catch (RecognitionException re) 
    	{
    		ReportError(re);
    		Recover(input,re);
    	}
    	finally 
    	{
    	
    	    LeaveRule("insertxmlafter_key", 1926);
    	    
    	}
    	
    	return ;
	}

	/// <summary>
	/// Accepts insertxmlbefore in any letter case.
	/// </summary>
	[GrammarRule("insertxmlbefore_key")]
	private void insertxmlbefore_key()
	{
		EnterRule("insertxmlbefore_key", 1927);
		try 
    	{
    	    	{
    	    		if (!(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "insertxmlbefore")))
    	    		{
    	    		    if (state.backtracking > 0) {state.failed = true; return;}
    	    		    throw new FailedPredicateException(input, "insertxmlbefore_key", "input.LT(1).getText().equalsIgnoreCase(\"insertxmlbefore\")");
    	    		}
    	    		Match(input,REGULAR_ID,Follow._REGULAR_ID_in_insertxmlbefore_key80601); if (state.failed) return;

    	    	}

    	    }
        
    	catch (RecognitionException re) 
    	{
    		ReportError(re);
    		Recover(input,re);
    	}
    	finally 
    	{
    	
    	    LeaveRule("insertxmlbefore_key", 1927);
    	    
    	}
    	
    	return ;
	}

	/// <summary>
	/// Accepts updatexml in any letter case.
	/// </summary>
	[GrammarRule("updatexml_key")]
	private void updatexml_key()
	{
		EnterRule("updatexml_key", 1928);
		try 
    	{
    	    	{
    	    		if (!(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "updatexml")))
    	    		{
    	    		    if (state.backtracking > 0) {state.failed = true; return;}
    	    		    throw new FailedPredicateException(input, "updatexml_key", "input.LT(1).getText().equalsIgnoreCase(\"updatexml\")");
    	    		}
    	    		Match(input,REGULAR_ID,Follow._REGULAR_ID_in_updatexml_key80609); if (state.failed) return;

    	    	}

    	    }
        
    	catch (RecognitionException re) 
    	{
    		ReportError(re);
    		Recover(input,re);
    	}
    	finally 
    	{
    	
    	    // The exit hook runs here even when Recover has skipped tokens, so rule nesting stays
    	    // balanced after an error.
    	    LeaveRule("updatexml_key", 1928);
    	    
    	}
    	
    	return ;
	}

	/// <summary>
	/// Accepts substr only. Example: for SUBSTRB, the compare of substrb against substr fails
	/// because the lengths differ, so this rule fails and substrb_key is the one that accepts it.
	/// </summary>
	[GrammarRule("substr_key")]
	private void substr_key()
	{
		EnterRule("substr_key", 1929);
		try 
    	{
    	    	{
    	    		if (!(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "substr")))
    	    		{
    	    		    if (state.backtracking > 0) {state.failed = true; return;}
    	    		    throw new FailedPredicateException(input, "substr_key", "input.LT(1).getText().equalsIgnoreCase(\"substr\")");
    	    		}
    	    		Match(input,REGULAR_ID,Follow._REGULAR_ID_in_substr_key80621); if (state.failed) return;

    	    	}

    	    }
        
    	catch (RecognitionException re) 
    	{
    		ReportError(re);
    		Recover(input,re);
    	}
    	finally 
    	{
    	
    	    LeaveRule("substr_key", 1929);
    	    
    	}
    	
    	return ;
	}

	/// <summary>
	/// Accepts substrb; substr or substrc fail here.
	/// </summary>
	[GrammarRule("substrb_key")]
	private void substrb_key()
	{
		EnterRule("substrb_key", 1930);
		try 
    	{
    	    	{
    	    		if (!(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "substrb")))
    	    		{
    	    		    if (state.backtracking > 0) {state.failed = true; return;}
    	    		    throw new FailedPredicateException(input, "substrb_key", "input.LT(1).getText().equalsIgnoreCase(\"substrb\")");
    	    		}
    	    		Match(input,REGULAR_ID,Follow._REGULAR_ID_in_substrb_key80634); if (state.failed) return;

    	    	}

    	    }
        
    	catch (RecognitionException re) 
    	{
    		ReportError(re);
    		Recover(input,re);
    	}
    	finally 
    	{
    	
    	    LeaveRule("substrb_key", 1930);
    	    
    	}
    	
    	return ;
	}

	/// <summary>
	/// Accepts substrc; the trailing letter must match, ignoring case.
	/// </summary>
	[GrammarRule("substrc_key")]
	private void substrc_key()
	{
		EnterRule("substrc_key", 1931);
		try 
    	{
    	    	{
    	    		if (!(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "substrc")))
    	    		{
    	    		    if (state.backtracking > 0) {state.failed = true; return;}
    	    		    throw new FailedPredicateException(input, "substrc_key", "input.LT(1).getText().equalsIgnoreCase(\"substrc\")");
    	    		}
    	    		Match(input,REGULAR_ID,Follow._REGULAR_ID_in_substrc_key80647); if (state.failed) return;

    	    	}

    	    }
        
    	catch (RecognitionException re) 
    	{
    		ReportError(re);
    		Recover(input,re);
    	}
    	finally 
    	{
    	
    	    LeaveRule("substrc_key", 1931);
    	    
    	}
    	
    	return ;
	}

	/// <summary>
	/// Accepts substr2. The digit is part of the compared text, so SUBSTR2 passes while substr4
	/// does not.
	/// </summary>
	[GrammarRule("substr2_key")]
	private void substr2_key()
	{
		EnterRule("substr2_key", 1932);
		try 
    	{
    	    	{
    	    		if (!(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "substr2")))
    	    		{
    	    		    if (state.backtracking > 0) {state.failed = true; return;}
    	    		    throw new FailedPredicateException(input, "substr2_key", "input.LT(1).getText().equalsIgnoreCase(\"substr2\")");
    	    		}
    	    		Match(input,REGULAR_ID,Follow._REGULAR_ID_in_substr2_key80660); if (state.failed) return;

    	    	}

    	    }
        
    	catch (RecognitionException re) 
    	{
    		ReportError(re);
    		Recover(input,re);
    	}
    	finally 
    	{
    	
    	    LeaveRule("substr2_key", 1932);
    	    
    	}
    	
    	return ;
	}

	/// <summary>
	/// Accepts substr4 in any letter case.
	/// </summary>
	[GrammarRule("substr4_key")]
	private void substr4_key()
	{
		EnterRule("substr4_key", 1933);
		try 
    	{
    	    	{
    	    		if (!(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "substr4")))
    	    		{
    	    		    if (state.backtracking > 0) {state.failed = true; return;}
    	    		    throw new FailedPredicateException(input, "substr4_key", "input.LT(1).getText().equalsIgnoreCase(\"substr4\")");
    	    		}
    	    		Match(input,REGULAR_ID,Follow._REGULAR_ID_in_substr4_key80673); if (state.failed) return;

    	    	}

    	    }
        
    	catch (RecognitionException re) 
    	{
    		ReportError(re);
    		Recover(input,re);
    	}
    	finally 
    	{
    	
    	    LeaveRule("substr4_key", 1933);
    	    
    	}
    	
    	return ;
	}

	/// <summary>
	/// Accepts regexp_substr. Plain substr fails because the full text must match.
	/// </summary>
	[GrammarRule("regexp_substr_key")]
	private void regexp_substr_key()
	{
		EnterRule("regexp_substr_key", 1934);
		try 
    	{
    	    	{
    	    		if (!(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "regexp_substr")))
    	    		{
    	    		    if (state.backtracking > 0) {state.failed = true; return;}
    	    		    throw new FailedPredicateException(input, "regexp_substr_key", "input.LT(1).getText().equalsIgnoreCase(\"regexp_substr\")");
    	    		}
    	    		Match(input,REGULAR_ID,Follow._REGULAR_ID_in_regexp_substr_key80686); if (state.failed) return;

    	    	}

    	    }
        
    	catch (RecognitionException re) 
    	{
    		ReportError(re);
    		Recover(input,re);
    	}
    	finally 
    	{
    	
    	    LeaveRule("regexp_substr_key", 1934);
    	    
    	}
    	
    	return ;
	}

	/// <summary>
	/// Accepts regexp_replace; the underscore must appear as written.
	/// </summary>
	[GrammarRule("regexp_replace_key")]
	private void regexp_replace_key()
	{
		EnterRule("regexp_replace_key", 1935);
		try 
    	{
    	    	{
    	    		if (!(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "regexp_replace")))
    	    		{
    	    		    if (state.backtracking > 0) {state.failed = true; return;}
    	    		    throw new FailedPredicateException(input, "regexp_replace_key", "input.LT(1).getText().equalsIgnoreCase(\"regexp_replace\")");
    	    		}
    	    		Match(input,REGULAR_ID,Follow._REGULAR_ID_in_regexp_replace_key80699); if (state.failed) return;

    	    	}

    	    }
        
    	catch (RecognitionException re) 
    	{
    		ReportError(re);
    		Recover(input,re);
    	}
    	finally 
    	{
    	
    	    LeaveRule("regexp_replace_key", 1935);
    	    
    	}
    	
    	return ;
	}

	/// <summary>
	/// Accepts trunc. Longer words beginning with trunc fail the whole-text compare.
	/// </summary>
	[GrammarRule("trunc_key")]
	private void trunc_key()
	{
		EnterRule("trunc_key", 1936);
		try 
    	{
    	    	{
    	    		if (!(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "trunc")))
    	    		{
    	    		    if (state.backtracking > 0) {state.failed = true; return;}
    	    		    throw new FailedPredicateException(input, "trunc_key", "input.LT(1).getText().equalsIgnoreCase(\"trunc\")");
    	    		}
    	    		Match(input,REGULAR_ID,Follow._REGULAR_ID_in_trunc_key80712); if (state.failed) return;

    	    	}

    	    }
        
    	catch (RecognitionException re) 
    	{
    		ReportError(re);
    		Recover(input,re);
    	}
    	finally 
    	{
    	
    	    LeaveRule("trunc_key", 1936);
    	    
    	}
    	
    	return ;
	}

	/// <summary>
	/// Accepts extractvalue in any letter case.
	/// </summary>
	[GrammarRule("extractvalue_key")]
	private void extractvalue_key()
	{
		EnterRule("extractvalue_key", 1937);
		try 
    	{
    	    	{
    	    		if (!(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "extractvalue")))
    	    		{
    	    		    if (state.backtracking > 0) {state.failed = true; return;}
    	    		    throw new FailedPredicateException(input, "extractvalue_key", "input.LT(1).getText().equalsIgnoreCase(\"extractvalue\")");
    	    		}
    	    		Match(input,REGULAR_ID,Follow._REGULAR_ID_in_extractvalue_key80725); if (state.failed) return;

    	    	}

    	    }
        
    	catch (RecognitionException re) 
    	{
    		ReportError(re);
    		Recover(input,re);
    	}
    	finally 
    	{
    	
    	    LeaveRule("extractvalue_key", 1937);
    	    
    	}
    	
    	return ;
	}

	/// <summary>
	/// Accepts nvl. Example: for Nvl(a, 0), the predicate compares Nvl with nvl ignoring case and
	/// holds, and Match then consumes that one token.
	/// </summary>
	[GrammarRule("nvl_key")]
	private void nvl_key()
	{
		EnterRule("nvl_key", 1938);
		try 
    	{
    	    	{
    	    		if (!(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "nvl")))
    	    		{
    	    		    if (state.backtracking > 0) {state.failed = true; return;}
    	    		    throw new FailedPredicateException(input, "nvl_key", "input.LT(1).getText().equalsIgnoreCase(\"nvl\")");
    	    		}
    	    		Match(input,REGULAR_ID,Follow._REGULAR_ID_in_nvl_key80738); if (state.failed) return;

    	    	}

    	    }
        
    	catch (RecognitionException re) 
    	{
    		ReportError(re);
    		Recover(input,re);
    	}
    	finally 
    	{
    	
    	    LeaveRule("nvl_key", 1938);
    	    
    	}
    	
    	return ;
	}

	/// <summary>
	/// Accepts to_number; TO_NUMBER and To_Number both pass.
	/// </summary>
	[GrammarRule("to_number_key")]
	private void to_number_key()
	{
		EnterRule("to_number_key", 1939);
		try 
    	{
    	    	{
    	    		if (!(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "to_number")))
    	    		{
    	    		    if (state.backtracking > 0) {state.failed = true; return;}
    	    		    throw new FailedPredicateException(input, "to_number_key", "input.LT(1).getText().equalsIgnoreCase(\"to_number\")");
    	    		}
    	    		Match(input,REGULAR_ID,Follow._REGULAR_ID_in_to_number_key80751); if (state.failed) return;

    	    	}

    	    }
        
    	catch (RecognitionException re) 
    	{
    		ReportError(re);
    		Recover(input,re);
    	}
    	finally 
    	{
    	
    	    LeaveRule("to_number_key", 1939);
    	    
    	}
    	
    	return ;
	}

	/// <summary>
	/// Accepts to_char; to_number fails here because the compared texts differ.
	/// </summary>
	[GrammarRule("to_char_key")]
	private void to_char_key()
	{
		EnterRule("to_char_key", 1940);
		try 
    	{
    	    	{
    	    		if (!(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "to_char")))
    	    		{
    	    		    if (state.backtracking > 0) {state.failed = true; return;}
    	    		    throw new FailedPredicateException(input, "to_char_key", "input.LT(1).getText().equalsIgnoreCase(\"to_char\")");
    	    		}
    	    		Match(input,REGULAR_ID,Follow._REGULAR_ID_in_to_char_key80764); if (state.failed) return;

    	    	}

    	    }
        
    	catch (RecognitionException re) 
    	{
    		ReportError(re);
    		Recover(input,re);
    	}
    	finally 
    	{
    	
    	    LeaveRule("to_char_key", 1940);
    	    
    	}
    	
    	return ;
	}

	/// <summary>
	/// Accepts xmltransform in any letter case.
	/// </summary>
	[GrammarRule("xmltransform_key")]
	private void xmltransform_key()
	{
		EnterRule("xmltransform_key", 1941);
		try 
    	{
    	    	{
    	    		if (!(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "xmltransform")))
    	    		{
    	    		    if (state.backtracking > 0) {state.failed = true; return;}
    	    		    throw new FailedPredicateException(input, "xmltransform_key", "input.LT(1).getText().equalsIgnoreCase(\"xmltransform\")");
    	    		}
    	    		Match(input,REGULAR_ID,Follow._REGULAR_ID_in_xmltransform_key80777); if (state.failed) return;

    	    	}

    	    }
        
    	catch (RecognitionException re) 
    	{
    		ReportError(re);
    		Recover(input,re);
    	}
    	finally 
    	{
    	
    	    LeaveRule("xmltransform_key", 1941);
    	    
    	}
    	
    	return ;
	}

	/// <summary>
	/// Accepts round. This rule's number, 1942, is the last in this run of rules, and each neighbor
	/// uses its own number.
	/// </summary>
	[GrammarRule("round_key")]
	private void round_key()
	{
		EnterRule("round_key", 1942);
		try 
    	{
    	    	{
    	    		if (!(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "round")))
    	    		{
    	    		    if (state.backtracking > 0) {state.failed = true; return;}
    	    		    throw new FailedPredicateException(input, "round_key", "input.LT(1).getText().equalsIgnoreCase(\"round\")");
    	    		}
    	    		Match(input,REGULAR_ID,Follow._REGULAR_ID_in_round_key80790); if (state.failed) return;

    	    	}

    	    }
        
    	catch (RecognitionException re) 
    	{
    		ReportError(re);
    		Recover(input,re);
    	}
    	finally 
    	{
    	
    	    // The paired exit closes rule 1942 on every path, including the early return when the
    	    // flag is set during backtracking.
    	    LeaveRule("round_key", 1942);
    	    
    	}
    	
    	return ;
	}

 }
}
