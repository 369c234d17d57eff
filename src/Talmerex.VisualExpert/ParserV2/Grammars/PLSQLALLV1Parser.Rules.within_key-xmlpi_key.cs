/*
 * Recognises single keywords for the PL/SQL parser: each method checks that the next token is the
 * expected word, consumes it, and hands control back to the calling rule. Most rules first compare
 * the lookahead token's text with a fixed word, ignoring case, and then match it as a REGULAR_ID.
 * Because those words reach the parser as REGULAR_ID tokens, the text test is what tells them
 * apart from any other identifier. Two rules instead match a dedicated token type and need no text
 * test. Every rule is bracketed by EnterRule and LeaveRule and reads the shared parser state,
 * where the backtracking depth decides whether a mismatch fails quietly or raises an exception
 * that is reported and recovered from inside the rule. Rules that return a ParserRuleReturnScope
 * also record the first and last token they covered.
 */
using System.Collections;
using System.Collections.Generic;
using Antlr.Runtime;
using Antlr.Runtime.Tree;
using ICollection = System.Collections.ICollection;
using Hashtable = System.Collections.Hashtable;
namespace Talmerex.VisualExpert.ParserV2.Grammars
{
	using System.Diagnostics.CodeAnalysis;

	/// <summary>
	/// Parser class for the Oracle ALL language.
	/// </summary>
	public partial class PLSQLALLV1Parser : BaseParser
	{
		/// <summary>
		/// Consumes the word WITHIN in any letter case, such as Within or WITHIN, and nothing else.
		/// It returns no value, so the caller learns of a mismatch only through state.failed or the
		/// error handling below.
		/// </summary>
		[GrammarRule("within_key")]
	private void within_key()
	{
		// The same name and number go to EnterRule here and to LeaveRule in the finally block, so
		// each entry is paired with exactly one exit even when the method returns early from
		// inside the try.
		EnterRule("within_key", 1669); 
		try 
		{
		// The token's text is tested before its type. Input Within passes and input withinx fails,
		// because the whole text must equal the word. A token of another type whose text is within
		// would pass here and then fail in Match.
		if ( !(((input.LT(1).getText().equalsIgnoreCase("within")))) ) 
		{
		    // While backtracking, the failure is signalled by setting state.failed and returning
		    // instead of throwing. A speculative attempt can then abandon this alternative without
		    // reporting anything, and the caller rewinds the input.
		    if (state.backtracking > 0) {state.failed = true; return ;}
		    // Outside backtracking, the mismatch becomes a FailedPredicateException carrying the
		    // rule name and the predicate text. The catch clause below turns it into a report and
		    // a recovery, so it never leaves this method.
		    throw new FailedPredicateException(input, "within_key", "input.LT(1).getText().equalsIgnoreCase(\"within\")");
		}
		// Match checks that the token type is REGULAR_ID and consumes the token; the follow set
		// names the tokens that may come next and is used by the runtime when recovering. The
		// state.failed test covers a type mismatch during backtracking, where Match sets the flag
		// instead of throwing.
		this.Match(input, PLSQLALLV1Parser.REGULAR_ID, PLSQLALLV1Parser.Follow._REGULAR_ID_in_within_key75539); if (state.failed) return ;
        }
        catch (RecognitionException re)
        {
            // Errors are handled here rather than propagated, so the calling rule is not unwound
            // and goes on parsing after recovery.
            ReportError(re);
            // Recover discards tokens until it reaches one that can follow in the enclosing rules,
            // so parsing resumes at a plausible point instead of stopping at the first bad token.
            Recover(input,re);
        }
        finally
    	{
            // Runs on every exit path: success, the early returns taken while backtracking, and
            // the path through the catch clause.
            LeaveRule("within_key", 1669);
        }
         
		return ;
	}// $ANTLR end "within_key"

	/// <summary>
	/// Consumes CANONICAL; like within_key, it tests the text first and then the REGULAR_ID type.
	/// </summary>
	[GrammarRule("canonical_key")]
	private void canonical_key()
	{
		EnterRule("canonical_key", 1670); 
		try 
		{
		// Canonical or CANONICAL passes; a longer word that merely starts with canonical does not.
		if ( !(((input.LT(1).getText().equalsIgnoreCase("canonical")))) ) 
		{
		    if (state.backtracking > 0) {state.failed = true; return ;}
		    throw new FailedPredicateException(input, "canonical_key", "input.LT(1).getText().equalsIgnoreCase(\"canonical\")");
		}
		this.Match(input, PLSQLALLV1Parser.REGULAR_ID, PLSQLALLV1Parser.Follow._REGULAR_ID_in_canonical_key75562); if (state.failed) return ;
        }
        catch (RecognitionException re)
        {
            ReportError(re);
            Recover(input,re);
        }
        finally
    	{
            LeaveRule("canonical_key", 1670);
        }
         
		return ;
	}// $ANTLR end "canonical_key"

	/// <summary>
	/// Consumes COMPATIBILITY. A mismatch during backtracking only sets state.failed; otherwise it
	/// is reported and recovered here.
	/// </summary>
	[GrammarRule("compatibility_key")]
	private void compatibility_key()
	{
		EnterRule("compatibility_key", 1671); 
		try 
		{
		// The comparison ignores case, so Compatibility and COMPATIBILITY are treated alike.
		if ( !(((input.LT(1).getText().equalsIgnoreCase("compatibility")))) ) 
		{
		    if (state.backtracking > 0) {state.failed = true; return ;}
		    throw new FailedPredicateException(input, "compatibility_key", "input.LT(1).getText().equalsIgnoreCase(\"compatibility\")");
		}
		this.Match(input, PLSQLALLV1Parser.REGULAR_ID, PLSQLALLV1Parser.Follow._REGULAR_ID_in_compatibility_key75585); if (state.failed) return ;
        }
        catch (RecognitionException re)
        {
            ReportError(re);
            Recover(input,re);
        }
        finally
    	{
            LeaveRule("compatibility_key", 1671);
        }
         
		return ;
	}// $ANTLR end "compatibility_key"

	/// <summary>
	/// Consumes OVER using the same text-then-type checks.
	/// </summary>
	[GrammarRule("over_key")]
	private void over_key()
	{
		EnterRule("over_key", 1672); 
		try 
		{
		// Only the single next token is inspected, so OVER must stand alone as one identifier
		// token.
		if ( !(((input.LT(1).getText().equalsIgnoreCase("over")))) ) 
		{
		    if (state.backtracking > 0) {state.failed = true; return ;}
		    throw new FailedPredicateException(input, "over_key", "input.LT(1).getText().equalsIgnoreCase(\"over\")");
		}
		this.Match(input, PLSQLALLV1Parser.REGULAR_ID, PLSQLALLV1Parser.Follow._REGULAR_ID_in_over_key75608); if (state.failed) return ;
        }
        catch (RecognitionException re)
        {
            ReportError(re);
            Recover(input,re);
        }
        finally
    	{
            LeaveRule("over_key", 1672);
        }
         
		return ;
	}// $ANTLR end "over_key"

	/// <summary>
	/// Consumes MULTISET and returns a scope describing the tokens it covered, for callers that
	/// need the matched span.
	/// </summary>
	[GrammarRule("multiset_key")]
	private ParserRuleReturnScope<IToken> multiset_key()
	{
		EnterRule("multiset_key", 1673); 
		// The scope is created before the try so that every path, including the early returns
		// inside it, has something to return.
		ParserRuleReturnScope<IToken> retval = new ParserRuleReturnScope<IToken>();
		// Captured before anything is consumed, so Start is the MULTISET token on success and
		// whatever token came next on failure.
		retval.Start = input.LT(1);

		try 
		{
		if ( !(((input.LT(1).getText().equalsIgnoreCase("multiset")))) ) 
		{
		    if (state.backtracking > 0) {state.failed = true; return retval;}
		    throw new FailedPredicateException(input, "multiset_key", "input.LT(1).getText().equalsIgnoreCase(\"multiset\")");
		}
		this.Match(input, PLSQLALLV1Parser.REGULAR_ID, PLSQLALLV1Parser.Follow._REGULAR_ID_in_multiset_key75631); if (state.failed) return retval;

		    // LT(-1) is the token Match just consumed, so for this one-token rule Start and Stop
		    // are the same token. Stop is assigned only here; after a failed predicate or a
		    // recovered error it is never set.
		    retval.Stop = input.LT(-1);
        }
        catch (RecognitionException re)
        {
            ReportError(re);
            Recover(input,re);
        }
        finally
    	{
            LeaveRule("multiset_key", 1673);
        }
        	// Returned after LeaveRule on every path, including after an error was reported and
        	// recovered, so Start alone does not show that the keyword matched.
        	return retval;

	}// $ANTLR end "multiset_key"

	/// <summary>
	/// Has no text test: the word arrives as its own PLSQL_NON_RESERVED_CONNECT_BY_ROOT token type,
	/// so the type alone decides.
	/// </summary>
	[GrammarRule("connect_by_root_key")]
	private void connect_by_root_key()
	{
		EnterRule("connect_by_root_key", 1674); 
		try 
		{
		// A wrong token type while backtracking sets state.failed; otherwise Match raises a
		// recognition error that the catch below reports and recovers from.
		this.Match(input, PLSQLALLV1Parser.PLSQL_NON_RESERVED_CONNECT_BY_ROOT, PLSQLALLV1Parser.Follow._PLSQL_NON_RESERVED_CONNECT_BY_ROOT_in_connect_by_root_key75651); if (state.failed) return ;

        }
        catch (RecognitionException re)
        {
            ReportError(re);
            Recover(input,re);
        }
        finally
    	{
            LeaveRule("connect_by_root_key", 1674);
        }
         
		return ;
	}// $ANTLR end "connect_by_root_key"

	/// <summary>
	/// Consumes LAST_VALUE and returns the covered span in the same way as multiset_key.
	/// </summary>
	[GrammarRule("last_value_key")]
	private ParserRuleReturnScope<IToken> last_value_key()
	{
		EnterRule("last_value_key", 1675); 
		ParserRuleReturnScope<IToken> retval = new ParserRuleReturnScope<IToken>();
		retval.Start = input.LT(1);

		try 
		{
		// The whole token text is compared, underscore included: Last_Value passes, LAST alone
		// fails.
		if ( !(((input.LT(1).getText().equalsIgnoreCase("last_value")))) ) 
		{
		    if (state.backtracking > 0) {state.failed = true; return retval;}
		    throw new FailedPredicateException(input, "last_value_key", "input.LT(1).getText().equalsIgnoreCase(\"last_value\")");
		}
		this.Match(input, PLSQLALLV1Parser.REGULAR_ID, PLSQLALLV1Parser.Follow._REGULAR_ID_in_last_value_key75674); if (state.failed) return retval;

		    // Stop is set only once the match has succeeded.
		    retval.Stop = input.LT(-1);
        }
        catch (RecognitionException re)
        {
            ReportError(re);
            Recover(input,re);
        }
        finally
    	{
            LeaveRule("last_value_key", 1675);
        }
        	return retval;

	}// $ANTLR end "last_value_key"

	/// <summary>
	/// Matches the SQL92_RESERVED_CURRENT token type directly, with no text test, because the type
	/// already identifies the word.
	/// </summary>
	[GrammarRule("current_key")]
	private void current_key()
	{
		EnterRule("current_key", 1676); 
		try 
		{
		this.Match(input, PLSQLALLV1Parser.SQL92_RESERVED_CURRENT, PLSQLALLV1Parser.Follow._SQL92_RESERVED_CURRENT_in_current_key75694); if (state.failed) return ;

        }
        catch (RecognitionException re)
        {
            ReportError(re);
            Recover(input,re);
        }
        finally
    	{
            LeaveRule("current_key", 1676);
        }
         
		return ;
	}// $ANTLR end "current_key"

	/// <summary>
	/// Consumes UNBOUNDED, tested by text and then by REGULAR_ID type.
	/// </summary>
	[GrammarRule("unbounded_key")]
	private void unbounded_key()
	{
		EnterRule("unbounded_key", 1677); 
		try 
		{
		// Unbounded passes; text that only contains the word, such as unbounded1, fails.
		if ( !(((input.LT(1).getText().equalsIgnoreCase("unbounded")))) ) 
		{
		    if (state.backtracking > 0) {state.failed = true; return ;}
		    throw new FailedPredicateException(input, "unbounded_key", "input.LT(1).getText().equalsIgnoreCase(\"unbounded\")");
		}
		this.Match(input, PLSQLALLV1Parser.REGULAR_ID, PLSQLALLV1Parser.Follow._REGULAR_ID_in_unbounded_key75717); if (state.failed) return ;
        }
        catch (RecognitionException re)
        {
            ReportError(re);
            Recover(input,re);
        }
        finally
    	{
            LeaveRule("unbounded_key", 1677);
        }
         
		return ;
	}// $ANTLR end "unbounded_key"

	/// <summary>
	/// Consumes DENSE_RANK; the underscore is part of the compared text.
	/// </summary>
	[GrammarRule("dense_rank_key")]
	private void dense_rank_key()
	{
		EnterRule("dense_rank_key", 1678); 
		try 
		{
		if ( !(((input.LT(1).getText().equalsIgnoreCase("dense_rank")))) ) 
		{
		    if (state.backtracking > 0) {state.failed = true; return ;}
		    throw new FailedPredicateException(input, "dense_rank_key", "input.LT(1).getText().equalsIgnoreCase(\"dense_rank\")");
		}
		this.Match(input, PLSQLALLV1Parser.REGULAR_ID, PLSQLALLV1Parser.Follow._REGULAR_ID_in_dense_rank_key75740); if (state.failed) return ;
        }
        catch (RecognitionException re)
        {
            ReportError(re);
            Recover(input,re);
        }
        finally
    	{
            LeaveRule("dense_rank_key", 1678);
        }
         
		return ;
	}// $ANTLR end "dense_rank_key"

	/// <summary>
	/// Consumes COST and returns its span; Start and Stop follow the same rules as in multiset_key.
	/// </summary>
	[GrammarRule("cost_key")]
	private ParserRuleReturnScope<IToken> cost_key()
	{
		EnterRule("cost_key", 1679); 
		ParserRuleReturnScope<IToken> retval = new ParserRuleReturnScope<IToken>();
		retval.Start = input.LT(1);

		try 
		{
		// Cost or COST passes; COSTS fails because the text must be equal, not merely share a
		// prefix.
		if ( !(((input.LT(1).getText().equalsIgnoreCase("cost")))) ) 
		{
		    if (state.backtracking > 0) {state.failed = true; return retval;}
		    throw new FailedPredicateException(input, "cost_key", "input.LT(1).getText().equalsIgnoreCase(\"cost\")");
		}
		this.Match(input, PLSQLALLV1Parser.REGULAR_ID, PLSQLALLV1Parser.Follow._REGULAR_ID_in_cost_key75763); if (state.failed) return retval;

		    // Not reached on failure, so Stop stays unset on those paths.
		    retval.Stop = input.LT(-1);
        }
        catch (RecognitionException re)
        {
            ReportError(re);
            Recover(input,re);
        }
        finally
    	{
            LeaveRule("cost_key", 1679);
        }
        	return retval;

	}// $ANTLR end "cost_key"

	/// <summary>
	/// Consumes CHAR_CS, comparing the whole text including the underscore.
	/// </summary>
	[GrammarRule("char_cs_key")]
	private void char_cs_key()
	{
		EnterRule("char_cs_key", 1680); 
		try 
		{
		if ( !(((input.LT(1).getText().equalsIgnoreCase("char_cs")))) ) 
		{
		    if (state.backtracking > 0) {state.failed = true; return ;}
		    throw new FailedPredicateException(input, "char_cs_key", "input.LT(1).getText().equalsIgnoreCase(\"char_cs\")");
		}
		this.Match(input, PLSQLALLV1Parser.REGULAR_ID, PLSQLALLV1Parser.Follow._REGULAR_ID_in_char_cs_key75786); if (state.failed) return ;
        }
        catch (RecognitionException re)
        {
            ReportError(re);
            Recover(input,re);
        }
        finally
    	{
            LeaveRule("char_cs_key", 1680);
        }
         
		return ;
	}// $ANTLR end "char_cs_key"

	/// <summary>
	/// Consumes AUTO and returns its span.
	/// </summary>
	[GrammarRule("auto_key")]
	private ParserRuleReturnScope<IToken> auto_key()
	{
		EnterRule("auto_key", 1681); 
		ParserRuleReturnScope<IToken> retval = new ParserRuleReturnScope<IToken>();
		retval.Start = input.LT(1);

		try 
		{
		// A short word such as this still needs an exact case-insensitive match: AUTO passes,
		// AUTOMATIC fails.
		if ( !(((input.LT(1).getText().equalsIgnoreCase("auto")))) ) 
		{
		    if (state.backtracking > 0) {state.failed = true; return retval;}
		    throw new FailedPredicateException(input, "auto_key", "input.LT(1).getText().equalsIgnoreCase(\"auto\")");
		}
		this.Match(input, PLSQLALLV1Parser.REGULAR_ID, PLSQLALLV1Parser.Follow._REGULAR_ID_in_auto_key75809); if (state.failed) return retval;

		    retval.Stop = input.LT(-1);
        }
        catch (RecognitionException re)
        {
            ReportError(re);
            Recover(input,re);
        }
        finally
    	{
            LeaveRule("auto_key", 1681);
        }
        	return retval;

	}// $ANTLR end "auto_key"

	/// <summary>
	/// Consumes TREAT and returns its span for the caller.
	/// </summary>
	[GrammarRule("treat_key")]
	private ParserRuleReturnScope<IToken> treat_key()
	{
		EnterRule("treat_key", 1682); 
		ParserRuleReturnScope<IToken> retval = new ParserRuleReturnScope<IToken>();
		retval.Start = input.LT(1);

		try 
		{
		// While backtracking, a mismatch returns the scope with only Start filled in.
		if ( !(((input.LT(1).getText().equalsIgnoreCase("treat")))) ) 
		{
		    if (state.backtracking > 0) {state.failed = true; return retval;}
		    throw new FailedPredicateException(input, "treat_key", "input.LT(1).getText().equalsIgnoreCase(\"treat\")");
		}
		this.Match(input, PLSQLALLV1Parser.REGULAR_ID, PLSQLALLV1Parser.Follow._REGULAR_ID_in_treat_key75832); if (state.failed) return retval;

		    retval.Stop = input.LT(-1);
        }
        catch (RecognitionException re)
        {
            ReportError(re);
            Recover(input,re);
        }
        finally
    	{
            LeaveRule("treat_key", 1682);
        }
        	return retval;

	}// $ANTLR end "treat_key"

	/// <summary>
	/// Consumes CONTENT, tested by text and then by REGULAR_ID type.
	/// </summary>
	[GrammarRule("content_key")]
	private void content_key()
	{
		EnterRule("content_key", 1683); 
		try 
		{
		if ( !(((input.LT(1).getText().equalsIgnoreCase("content")))) ) 
		{
		    if (state.backtracking > 0) {state.failed = true; return ;}
		    throw new FailedPredicateException(input, "content_key", "input.LT(1).getText().equalsIgnoreCase(\"content\")");
		}
		this.Match(input, PLSQLALLV1Parser.REGULAR_ID, PLSQLALLV1Parser.Follow._REGULAR_ID_in_content_key75855); if (state.failed) return ;
        }
        catch (RecognitionException re)
        {
            ReportError(re);
            Recover(input,re);
        }
        finally
    	{
            LeaveRule("content_key", 1683);
        }
         
		return ;
	}// $ANTLR end "content_key"

	/// <summary>
	/// Consumes XMLPARSE and returns its span.
	/// </summary>
	[GrammarRule("xmlparse_key")]
	private ParserRuleReturnScope<IToken> xmlparse_key()
	{
		EnterRule("xmlparse_key", 1684); 
		ParserRuleReturnScope<IToken> retval = new ParserRuleReturnScope<IToken>();
		retval.Start = input.LT(1);

		try 
		{
		// XmlParse and XMLPARSE both pass; XML_PARSE fails because the underscore makes the text
		// differ.
		if ( !(((input.LT(1).getText().equalsIgnoreCase("xmlparse")))) ) 
		{
		    if (state.backtracking > 0) {state.failed = true; return retval;}
		    throw new FailedPredicateException(input, "xmlparse_key", "input.LT(1).getText().equalsIgnoreCase(\"xmlparse\")");
		}
		this.Match(input, PLSQLALLV1Parser.REGULAR_ID, PLSQLALLV1Parser.Follow._REGULAR_ID_in_xmlparse_key75878); if (state.failed) return retval;

		    retval.Stop = input.LT(-1);
        }
        catch (RecognitionException re)
        {
            ReportError(re);
            Recover(input,re);
        }
        finally
    	{
            LeaveRule("xmlparse_key", 1684);
        }
        	return retval;

	}// $ANTLR end "xmlparse_key"

	/// <summary>
	/// Consumes XMLELEMENT and returns its span.
	/// </summary>
	[GrammarRule("xmlelement_key")]
	private ParserRuleReturnScope<IToken> xmlelement_key()
	{
		EnterRule("xmlelement_key", 1685); 
		ParserRuleReturnScope<IToken> retval = new ParserRuleReturnScope<IToken>();
		retval.Start = input.LT(1);

		try 
		{
		// Only the text of the single lookahead token is checked, so XML ELEMENT written as two
		// words does not pass.
		if ( !(((input.LT(1).getText().equalsIgnoreCase("xmlelement")))) ) 
		{
		    if (state.backtracking > 0) {state.failed = true; return retval;}
		    throw new FailedPredicateException(input, "xmlelement_key", "input.LT(1).getText().equalsIgnoreCase(\"xmlelement\")");
		}
		this.Match(input, PLSQLALLV1Parser.REGULAR_ID, PLSQLALLV1Parser.Follow._REGULAR_ID_in_xmlelement_key75901); if (state.failed) return retval;

		    retval.Stop = input.LT(-1);
        }
        catch (RecognitionException re)
        {
            ReportError(re);
            Recover(input,re);
        }
        finally
    	{
            LeaveRule("xmlelement_key", 1685);
        }
        	return retval;

	}// $ANTLR end "xmlelement_key"

	/// <summary>
	/// Consumes ENTITYESCAPING as one identifier token.
	/// </summary>
	[GrammarRule("entityescaping_key")]
	private void entityescaping_key()
	{
		EnterRule("entityescaping_key", 1686); 
		try 
		{
		if ( !(((input.LT(1).getText().equalsIgnoreCase("entityescaping")))) ) 
		{
		    if (state.backtracking > 0) {state.failed = true; return ;}
		    throw new FailedPredicateException(input, "entityescaping_key", "input.LT(1).getText().equalsIgnoreCase(\"entityescaping\")");
		}
		this.Match(input, PLSQLALLV1Parser.REGULAR_ID, PLSQLALLV1Parser.Follow._REGULAR_ID_in_entityescaping_key75924); if (state.failed) return ;
        }
        catch (RecognitionException re)
        {
            ReportError(re);
            Recover(input,re);
        }
        finally
    	{
            LeaveRule("entityescaping_key", 1686);
        }
         
		return ;
	}// $ANTLR end "entityescaping_key"

	/// <summary>
	/// Consumes STANDALONE, with the same quiet failure while backtracking and report-and-recover
	/// otherwise.
	/// </summary>
	[GrammarRule("standalone_key")]
	private void standalone_key()
	{
		EnterRule("standalone_key", 1687); 
		try 
		{
		if ( !(((input.LT(1).getText().equalsIgnoreCase("standalone")))) ) 
		{
		    if (state.backtracking > 0) {state.failed = true; return ;}
		    throw new FailedPredicateException(input, "standalone_key", "input.LT(1).getText().equalsIgnoreCase(\"standalone\")");
		}
		this.Match(input, PLSQLALLV1Parser.REGULAR_ID, PLSQLALLV1Parser.Follow._REGULAR_ID_in_standalone_key75947); if (state.failed) return ;
        }
        catch (RecognitionException re)
        {
            ReportError(re);
            Recover(input,re);
        }
        finally
    	{
            LeaveRule("standalone_key", 1687);
        }
         
		return ;
	}// $ANTLR end "standalone_key"

	/// <summary>
	/// Consumes WELLFORMED as a single word; WELL FORMED written as two tokens fails the text test.
	/// </summary>
	[GrammarRule("wellformed_key")]
	private void wellformed_key()
	{
		EnterRule("wellformed_key", 1688); 
		try 
		{
		if ( !(((input.LT(1).getText().equalsIgnoreCase("wellformed")))) ) 
		{
		    if (state.backtracking > 0) {state.failed = true; return ;}
		    throw new FailedPredicateException(input, "wellformed_key", "input.LT(1).getText().equalsIgnoreCase(\"wellformed\")");
		}
		this.Match(input, PLSQLALLV1Parser.REGULAR_ID, PLSQLALLV1Parser.Follow._REGULAR_ID_in_wellformed_key75970); if (state.failed) return ;
        }
        catch (RecognitionException re)
        {
            ReportError(re);
            Recover(input,re);
        }
        finally
    	{
            LeaveRule("wellformed_key", 1688);
        }
         
		return ;
	}// $ANTLR end "wellformed_key"

	/// <summary>
	/// Consumes XMLEXISTS and returns its span.
	/// </summary>
	[GrammarRule("xmlexists_key")]
	private ParserRuleReturnScope<IToken> xmlexists_key()
	{
		EnterRule("xmlexists_key", 1689); 
		ParserRuleReturnScope<IToken> retval = new ParserRuleReturnScope<IToken>();
		retval.Start = input.LT(1);

		try 
		{
		// The text test runs before any token is consumed, so a failure leaves the input where it
		// was.
		if ( !(((input.LT(1).getText().equalsIgnoreCase("xmlexists")))) ) 
		{
		    if (state.backtracking > 0) {state.failed = true; return retval;}
		    throw new FailedPredicateException(input, "xmlexists_key", "input.LT(1).getText().equalsIgnoreCase(\"xmlexists\")");
		}
		this.Match(input, PLSQLALLV1Parser.REGULAR_ID, PLSQLALLV1Parser.Follow._REGULAR_ID_in_xmlexists_key75993); if (state.failed) return retval;

		    // Start and Stop both refer to the XMLEXISTS token after a successful match.
		    retval.Stop = input.LT(-1);
        }
        catch (RecognitionException re)
        {
            ReportError(re);
            Recover(input,re);
        }
        finally
    	{
            LeaveRule("xmlexists_key", 1689);
        }
        	return retval;

	}// $ANTLR end "xmlexists_key"

	/// <summary>
	/// Consumes VERSION, tested by text and then by REGULAR_ID type.
	/// </summary>
	[GrammarRule("version_key")]
	private void version_key()
	{
		EnterRule("version_key", 1690); 
		try 
		{
		if ( !(((input.LT(1).getText().equalsIgnoreCase("version")))) ) 
		{
		    if (state.backtracking > 0) {state.failed = true; return ;}
		    throw new FailedPredicateException(input, "version_key", "input.LT(1).getText().equalsIgnoreCase(\"version\")");
		}
		this.Match(input, PLSQLALLV1Parser.REGULAR_ID, PLSQLALLV1Parser.Follow._REGULAR_ID_in_version_key76016); if (state.failed) return ;
        }
        catch (RecognitionException re)
        {
            ReportError(re);
            Recover(input,re);
        }
        finally
    	{
            LeaveRule("version_key", 1690);
        }
         
		return ;
	}// $ANTLR end "version_key"

	/// <summary>
	/// Consumes XMLCAST and returns its span.
	/// </summary>
	[GrammarRule("xmlcast_key")]
	private ParserRuleReturnScope<IToken> xmlcast_key()
	{
		EnterRule("xmlcast_key", 1691); 
		ParserRuleReturnScope<IToken> retval = new ParserRuleReturnScope<IToken>();
		retval.Start = input.LT(1);

		try 
		{
		if ( !(((input.LT(1).getText().equalsIgnoreCase("xmlcast")))) ) 
		{
		    if (state.backtracking > 0) {state.failed = true; return retval;}
		    throw new FailedPredicateException(input, "xmlcast_key", "input.LT(1).getText().equalsIgnoreCase(\"xmlcast\")");
		}
		this.Match(input, PLSQLALLV1Parser.REGULAR_ID, PLSQLALLV1Parser.Follow._REGULAR_ID_in_xmlcast_key76039); if (state.failed) return retval;

		    // Stop is set only after a successful match, as in the other span-returning rules.
		    retval.Stop = input.LT(-1);
        }
        catch (RecognitionException re)
        {
            ReportError(re);
            Recover(input,re);
        }
        finally
    	{
            LeaveRule("xmlcast_key", 1691);
        }
        	return retval;

	}// $ANTLR end "xmlcast_key"

	/// <summary>
	/// Consumes YES in any letter case.
	/// </summary>
	[GrammarRule("yes_key")]
	private void yes_key()
	{
		EnterRule("yes_key", 1692); 
		try 
		{
		// Yes passes; YESTERDAY fails because only an equal text is accepted.
		if ( !(((input.LT(1).getText().equalsIgnoreCase("yes")))) ) 
		{
		    if (state.backtracking > 0) {state.failed = true; return ;}
		    throw new FailedPredicateException(input, "yes_key", "input.LT(1).getText().equalsIgnoreCase(\"yes\")");
		}
		this.Match(input, PLSQLALLV1Parser.REGULAR_ID, PLSQLALLV1Parser.Follow._REGULAR_ID_in_yes_key76062); if (state.failed) return ;
        }
        catch (RecognitionException re)
        {
            ReportError(re);
            Recover(input,re);
        }
        finally
    	{
            LeaveRule("yes_key", 1692);
        }
         
		return ;
	}// $ANTLR end "yes_key"

	/// <summary>
	/// Consumes NO and returns its span.
	/// </summary>
	[GrammarRule("no_key")]
	private ParserRuleReturnScope<IToken> no_key()
	{
		EnterRule("no_key", 1693); 
		ParserRuleReturnScope<IToken> retval = new ParserRuleReturnScope<IToken>();
		retval.Start = input.LT(1);

		try 
		{
		// No and NO pass; NONE and NOT fail because the comparison requires the whole text to be
		// equal.
		if ( !(((input.LT(1).getText().equalsIgnoreCase("no")))) ) 
		{
		    if (state.backtracking > 0) {state.failed = true; return retval;}
		    throw new FailedPredicateException(input, "no_key", "input.LT(1).getText().equalsIgnoreCase(\"no\")");
		}
		this.Match(input, PLSQLALLV1Parser.REGULAR_ID, PLSQLALLV1Parser.Follow._REGULAR_ID_in_no_key76085); if (state.failed) return retval;

		    retval.Stop = input.LT(-1);
        }
        catch (RecognitionException re)
        {
            ReportError(re);
            Recover(input,re);
        }
        finally
    	{
            LeaveRule("no_key", 1693);
        }
        	return retval;

	}// $ANTLR end "no_key"

	/// <summary>
	/// Consumes EVALNAME, tested by text and then by REGULAR_ID type.
	/// </summary>
	[GrammarRule("evalname_key")]
	private void evalname_key()
	{
		EnterRule("evalname_key", 1694); 
		try 
		{
		if ( !(((input.LT(1).getText().equalsIgnoreCase("evalname")))) ) 
		{
		    if (state.backtracking > 0) {state.failed = true; return ;}
		    throw new FailedPredicateException(input, "evalname_key", "input.LT(1).getText().equalsIgnoreCase(\"evalname\")");
		}
		this.Match(input, PLSQLALLV1Parser.REGULAR_ID, PLSQLALLV1Parser.Follow._REGULAR_ID_in_evalname_key76108); if (state.failed) return ;
        }
        catch (RecognitionException re)
        {
            ReportError(re);
            Recover(input,re);
        }
        finally
    	{
            LeaveRule("evalname_key", 1694);
        }
         
		return ;
	}// $ANTLR end "evalname_key"

	/// <summary>
	/// Consumes XMLPI and returns its span; the scope is returned even after a reported error.
	/// </summary>
	[GrammarRule("xmlpi_key")]
	private ParserRuleReturnScope<IToken> xmlpi_key()
	{
		EnterRule("xmlpi_key", 1695); 
		ParserRuleReturnScope<IToken> retval = new ParserRuleReturnScope<IToken>();
		retval.Start = input.LT(1);

		try 
		{
		// A mismatch while backtracking returns the scope with Stop unset and state.failed raised.
		if ( !(((input.LT(1).getText().equalsIgnoreCase("xmlpi")))) ) 
		{
		    if (state.backtracking > 0) {state.failed = true; return retval;}
		    throw new FailedPredicateException(input, "xmlpi_key", "input.LT(1).getText().equalsIgnoreCase(\"xmlpi\")");
		}
		this.Match(input, PLSQLALLV1Parser.REGULAR_ID, PLSQLALLV1Parser.Follow._REGULAR_ID_in_xmlpi_key76131); if (state.failed) return retval;

		    // Both Start and Stop refer to the XMLPI token once Match has consumed it.
		    retval.Stop = input.LT(-1);
        }
        catch (RecognitionException re)
        {
            ReportError(re);
            Recover(input,re);
        }
        finally
    	{
            LeaveRule("xmlpi_key", 1695);
        }
        	return retval;

	}// $ANTLR end "xmlpi_key"
	}

}
