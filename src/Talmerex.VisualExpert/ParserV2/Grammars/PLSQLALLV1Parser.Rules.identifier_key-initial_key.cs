	/*
	 * Each method checks whether the next token, not yet consumed, has the text of one fixed
	 * keyword, compared without regard to case, and consumes it only if it is also a REGULAR_ID
	 * token. The text check runs on input.LT(1) before Match. Under backtracking, a failed check
	 * sets state.failed and returns so the caller can rewind. In a normal parse it throws, and the
	 * rule's own catch block reports the error and resynchronises the stream. All rules share the
	 * parser's input and state, EnterRule and LeaveRule bracket every call, and four rules also
	 * return a scope holding the first and last token they covered.
	 */
	#pragma warning disable 168, 219
	#pragma warning disable 162
using System.CodeDom.Compiler;
using System.Collections;
using System.Collections.Generic;
using Antlr.Runtime;
namespace  Talmerex.VisualExpert.ParserV2.Grammars  {
using Antlr.Runtime;
using IList 		= System.Collections.IList;
using ArrayList 	= System.Collections.ArrayList;
using IDictionary	= System.Collections.IDictionary;
using Hashtable 	= System.Collections.Hashtable;
#pragma warning disable 162

 using System.Collections.Generic; 
	

public partial class PLSQLALLV1Parser : BaseParser {

    // $ANTLR start "identifier_key"
    [GrammarRule("identifier_key")]
    private void identifier_key()
    {
        // EnterRule and LeaveRule bracket the rule with its name and number. The finally block
        // makes LeaveRule run on every exit, including the early returns under backtracking and
        // the path through the catch block.
        EnterRule("identifier_key", 1256);

        try 
    	{
            {
            	// LT(1) peeks at the next token without consuming it, so a failed check leaves the
            	// stream exactly where the caller found it. The test is on text alone:
            	// "IDENTIFIER", "Identifier" and "identifier" all pass, while "identifiers" does
            	// not.
            	if (!(input.LT(1).getText().equalsIgnoreCase("identifier")))
            	{
            	    // A backtracking level above zero means the caller is only trying
            	    // alternatives. The rule therefore flags the failure and returns quietly
            	    // instead of throwing, and the caller reads state.failed and rewinds. No error
            	    // is reported for the speculative attempt.
            	    if (state.backtracking > 0) {state.failed = true; return ;}
            	    // Outside backtracking the mismatch becomes an exception carrying the rule
            	    // name and the predicate text. The catch block below turns it into a reported
            	    // error rather than letting it reach the caller.
            	    throw new FailedPredicateException(input, "identifier_key", "input.LT(1).getText().equalsIgnoreCase(\"identifier\")");
            	}

                // The token must also be of type REGULAR_ID, because a token of another type with
                // the same text passes the text check and still fails here. Match consumes the
                // token on success. On a mismatch it either sets state.failed under backtracking,
                // which the check after it turns into an early return, or tries single-token
                // recovery with the given follow set and throws if that fails.
                Match(input,REGULAR_ID,Follow._REGULAR_ID_in_identifier_key67837); if (state.failed) return ;

            }



        }
        catch (RecognitionException re)
        {
            // ReportError counts and displays the error unless the parser is already in
            // error-recovery mode, so one bad stretch of input yields a single message instead of
            // a cascade.
            ReportError(re);
            // Recover skips tokens until it reaches one that may follow the enclosing rules. If
            // the last error happened at this same index, it first consumes one token, so parsing
            // cannot loop forever on the same spot.
            Recover(input,re);
        }
        finally
        {
            LeaveRule("identifier_key", 1256);
        }

         // This line is reached after success and after recovery alike, so a void rule gives its
         // caller no sign of a recovered error apart from what ReportError recorded.
         return ;
    }
    // $ANTLR end "identifier_key"

    // $ANTLR start "id_key"
    [GrammarRule("id_key")]
    private void id_key()
    {
        // The same rule name and number are passed to EnterRule here and to LeaveRule in the
        // finally block below.
        EnterRule("id_key", 1257);

        try 
    	{
            {
            	// For a token with text "Id" the comparison succeeds. For "identifier" it fails,
            	// because the whole text must equal "id", not merely begin with it.
            	if (!(input.LT(1).getText().equalsIgnoreCase("id")))
            	{
            	    // Returning before Match means nothing is consumed by a speculative failure.
            	    if (state.backtracking > 0) {state.failed = true; return ;}
            	    throw new FailedPredicateException(input, "id_key", "input.LT(1).getText().equalsIgnoreCase(\"id\")");
            	}

                // On success Match also clears the parser's error-recovery mode, so later errors
                // are reported again.
                Match(input,REGULAR_ID,Follow._REGULAR_ID_in_id_key67845); if (state.failed) return ;

            }



        }
        catch (RecognitionException re)
        {
            // Errors from both the text check and Match land here, because
            // FailedPredicateException and a mismatch from Match are both RecognitionExceptions.
            ReportError(re);
            Recover(input,re);
        }
        finally
        {
            LeaveRule("id_key", 1257);
        }

         return ;
    }
    // $ANTLR end "id_key"

    // $ANTLR start "xmltype_key"
    [GrammarRule("xmltype_key")]
    private ParserRuleReturnScope<IToken> xmltype_key()
    {
        // Unlike the void rules, this rule returns a scope that records which token it matched.
        EnterRule("xmltype_key", 1258);
        ParserRuleReturnScope<IToken> retval = new ParserRuleReturnScope<IToken>();
        // Start is taken before the text check runs, so it is set even when the rule fails or
        // backtracks.
        retval.Start = input.LT(1);

        try 
    	{
            {
            	if (!(input.LT(1).getText().equalsIgnoreCase("xmltype")))
            	{
            	    // A speculative failure returns the scope with Start set but Stop still at its
            	    // default, so Stop is not to be relied on after a failed attempt.
            	    if (state.backtracking > 0) {state.failed = true; return retval;}
            	    throw new FailedPredicateException(input, "xmltype_key", "input.LT(1).getText().equalsIgnoreCase(\"xmltype\")");
            	}

                // Only one token is matched, so on success the scope spans exactly that token.
                Match(input,REGULAR_ID,Follow._REGULAR_ID_in_xmltype_key67853); if (state.failed) return retval;

            }


            	// LT(-1) is the last consumed token, which after a successful Match is the keyword
            	// itself. For input "XMLTYPE", Start and Stop are both that same token. An
            	// exception jumps past this line, so a recovered call also leaves Stop unset.
            	retval.Stop = input.LT(-1);


        }
        catch (RecognitionException re)
        {
            // The error is reported with the scope already half-filled, and Stop stays unset on
            // this path.
            ReportError(re);
            Recover(input,re);
        }
        finally
        {
            LeaveRule("xmltype_key", 1258);
        }
        // The scope is returned on every path that does not return earlier, including after
        // recovery, so a returned scope alone does not prove a match.
        return retval;

    }
    // $ANTLR end "xmltype_key"

    // $ANTLR start "xmlschema_key"
    [GrammarRule("xmlschema_key")]
    private void xmlschema_key()
    {
        EnterRule("xmlschema_key", 1259);

        try 
    	{
            {
            	// For the input "XMLSchema" the comparison passes, and "xmltype" fails here even
            	// though xmltype_key accepts it.
            	if (!(input.LT(1).getText().equalsIgnoreCase("xmlschema")))
            	{
            	    // Nothing has been consumed yet, so the caller can rewind to this same
            	    // position without any cleanup.
            	    if (state.backtracking > 0) {state.failed = true; return ;}
            	    throw new FailedPredicateException(input, "xmlschema_key", "input.LT(1).getText().equalsIgnoreCase(\"xmlschema\")");
            	}

                // The follow set passed here is what Match uses to decide whether it can drop one
                // extra token or assume a missing one before giving up.
                Match(input,REGULAR_ID,Follow._REGULAR_ID_in_xmlschema_key67861); if (state.failed) return ;

            }



        }
        catch (RecognitionException re)
        {
            // After a report the parser stays in error-recovery mode until some later Match
            // succeeds, so errors in between are not displayed.
            ReportError(re);
            Recover(input,re);
        }
        finally
        {
            LeaveRule("xmlschema_key", 1259);
        }

         return ;
    }
    // $ANTLR end "xmlschema_key"

    // $ANTLR start "allow_key"
    [GrammarRule("allow_key")]
    private void allow_key()
    {
        EnterRule("allow_key", 1260);

        try 
    	{
            {
            	// A token with text "Allow" passes. "DISALLOW" fails, because the whole text is
            	// compared.
            	if (!(input.LT(1).getText().equalsIgnoreCase("allow")))
            	{
            	    // Flagging the failure instead of throwing means no exception is built or
            	    // caught for an attempt the caller will simply undo.
            	    if (state.backtracking > 0) {state.failed = true; return ;}
            	    throw new FailedPredicateException(input, "allow_key", "input.LT(1).getText().equalsIgnoreCase(\"allow\")");
            	}

                // A failed Match under backtracking also leaves state.failed set, and the check
                // after it stops the rule before it reaches the closing steps.
                Match(input,REGULAR_ID,Follow._REGULAR_ID_in_allow_key67869); if (state.failed) return ;

            }



        }
        catch (RecognitionException re)
        {
            ReportError(re);
            // Recovery can consume tokens, so after a failure here the stream may sit past the
            // offending word when control returns to the caller.
            Recover(input,re);
        }
        finally
        {
            LeaveRule("allow_key", 1260);
        }

         return ;
    }
    // $ANTLR end "allow_key"

    // $ANTLR start "disallow_key"
    [GrammarRule("disallow_key")]
    private void disallow_key()
    {
        EnterRule("disallow_key", 1261);

        try 
    	{
            {
            	// This rule fails on "ALLOW" and allow_key fails on "DISALLOW", because each rule
            	// compares the complete text with its own keyword.
            	if (!(input.LT(1).getText().equalsIgnoreCase("disallow")))
            	{
            	    if (state.backtracking > 0) {state.failed = true; return ;}
            	    throw new FailedPredicateException(input, "disallow_key", "input.LT(1).getText().equalsIgnoreCase(\"disallow\")");
            	}

                // Match checks the token type, not the text, so the text check above is what ties
                // this rule to its one keyword.
                Match(input,REGULAR_ID,Follow._REGULAR_ID_in_disallow_key67877); if (state.failed) return ;

            }



        }
        catch (RecognitionException re)
        {
            ReportError(re);
            Recover(input,re);
        }
        finally
        {
            LeaveRule("disallow_key", 1261);
        }

         return ;
    }
    // $ANTLR end "disallow_key"

    // $ANTLR start "nonschema_key"
    [GrammarRule("nonschema_key")]
    private void nonschema_key()
    {
        EnterRule("nonschema_key", 1262);

        try 
    	{
            {
            	// "NONSCHEMA" and "nonschema" both pass, while "ANYSCHEMA" fails here and belongs
            	// to anyschema_key.
            	if (!(input.LT(1).getText().equalsIgnoreCase("nonschema")))
            	{
            	    if (state.backtracking > 0) {state.failed = true; return ;}
            	    throw new FailedPredicateException(input, "nonschema_key", "input.LT(1).getText().equalsIgnoreCase(\"nonschema\")");
            	}

                Match(input,REGULAR_ID,Follow._REGULAR_ID_in_nonschema_key67885); if (state.failed) return ;

            }



        }
        catch (RecognitionException re)
        {
            // The exception raised by the text check carries the predicate text, and ReportError
            // can show it in the message.
            ReportError(re);
            Recover(input,re);
        }
        finally
        {
            LeaveRule("nonschema_key", 1262);
        }

         return ;
    }
    // $ANTLR end "nonschema_key"

    // $ANTLR start "anyschema_key"
    [GrammarRule("anyschema_key")]
    private void anyschema_key()
    {
        EnterRule("anyschema_key", 1263);

        try 
    	{
            {
            	// The text test runs first, so a token with the wrong text never reaches Match.
            	if (!(input.LT(1).getText().equalsIgnoreCase("anyschema")))
            	{
            	    if (state.backtracking > 0) {state.failed = true; return ;}
            	    throw new FailedPredicateException(input, "anyschema_key", "input.LT(1).getText().equalsIgnoreCase(\"anyschema\")");
            	}

                Match(input,REGULAR_ID,Follow._REGULAR_ID_in_anyschema_key67893); if (state.failed) return ;

            }



        }
        catch (RecognitionException re)
        {
            // Only RecognitionException is caught, so any other exception thrown during the rule
            // reaches the caller after LeaveRule has run.
            ReportError(re);
            Recover(input,re);
        }
        finally
        {
            LeaveRule("anyschema_key", 1263);
        }

         return ;
    }
    // $ANTLR end "anyschema_key"

    // $ANTLR start "primary_key"
    [GrammarRule("primary_key")]
    private ParserRuleReturnScope<IToken> primary_key()
    {
        // This rule returns a scope, like xmltype_key, and follows the same rules for when Start
        // and Stop are set.
        EnterRule("primary_key", 1264);
        ParserRuleReturnScope<IToken> retval = new ParserRuleReturnScope<IToken>();
        retval.Start = input.LT(1);

        try 
    	{
            {
            	if (!(input.LT(1).getText().equalsIgnoreCase("primary")))
            	{
            	    // The scope returned on a speculative failure has only Start filled in.
            	    if (state.backtracking > 0) {state.failed = true; return retval;}
            	    throw new FailedPredicateException(input, "primary_key", "input.LT(1).getText().equalsIgnoreCase(\"primary\")");
            	}

                Match(input,REGULAR_ID,Follow._REGULAR_ID_in_primary_key67901); if (state.failed) return retval;

            }


            	// For the input "primary key", Start and Stop are both the PRIMARY token, and the
            	// following word is left in the stream for whatever is parsed next.
            	retval.Stop = input.LT(-1);


        }
        catch (RecognitionException re)
        {
            ReportError(re);
            Recover(input,re);
        }
        finally
        {
            LeaveRule("primary_key", 1264);
        }
        // The scope is returned after recovery too, with Stop left at its default.
        return retval;

    }
    // $ANTLR end "primary_key"

    // $ANTLR start "key_key"
    [GrammarRule("key_key")]
    private ParserRuleReturnScope<IToken> key_key()
    {
        EnterRule("key_key", 1265);
        ParserRuleReturnScope<IToken> retval = new ParserRuleReturnScope<IToken>();
        // Capturing Start before the check records the token that was looked at even when it is
        // not accepted.
        retval.Start = input.LT(1);

        try 
    	{
            {
            	// A REGULAR_ID with text "Key" passes. A token of another type whose text is "key"
            	// passes this check and then fails at Match.
            	if (!(input.LT(1).getText().equalsIgnoreCase("key")))
            	{
            	    if (state.backtracking > 0) {state.failed = true; return retval;}
            	    throw new FailedPredicateException(input, "key_key", "input.LT(1).getText().equalsIgnoreCase(\"key\")");
            	}

                Match(input,REGULAR_ID,Follow._REGULAR_ID_in_key_key67909); if (state.failed) return retval;

            }


            	// Stop is assigned only on the success path, so a caller that finds Stop set knows
            	// the keyword was consumed.
            	retval.Stop = input.LT(-1);


        }
        catch (RecognitionException re)
        {
            ReportError(re);
            Recover(input,re);
        }
        finally
        {
            LeaveRule("key_key", 1265);
        }
        return retval;

    }
    // $ANTLR end "key_key"

    // $ANTLR start "foreign_key"
    [GrammarRule("foreign_key")]
    private ParserRuleReturnScope<IToken> foreign_key()
    {
        EnterRule("foreign_key", 1266);
        ParserRuleReturnScope<IToken> retval = new ParserRuleReturnScope<IToken>();
        // Start is the token about to be examined, which on success is also the consumed keyword.
        retval.Start = input.LT(1);

        try 
    	{
            {
            	// "Foreign" passes and "foreigner" fails, because the full text must equal the
            	// keyword.
            	if (!(input.LT(1).getText().equalsIgnoreCase("foreign")))
            	{
            	    if (state.backtracking > 0) {state.failed = true; return retval;}
            	    throw new FailedPredicateException(input, "foreign_key", "input.LT(1).getText().equalsIgnoreCase(\"foreign\")");
            	}

                Match(input,REGULAR_ID,Follow._REGULAR_ID_in_foreign_key67917); if (state.failed) return retval;

            }


            	// After the single Match, LT(-1) and the captured Start are the same token.
            	retval.Stop = input.LT(-1);


        }
        catch (RecognitionException re)
        {
            ReportError(re);
            Recover(input,re);
        }
        finally
        {
            LeaveRule("foreign_key", 1266);
        }
        return retval;

    }
    // $ANTLR end "foreign_key"

    // $ANTLR start "scope_key"
    [GrammarRule("scope_key")]
    private void scope_key()
    {
        EnterRule("scope_key", 1267);

        try 
    	{
            {
            	// Example: "SCOPE" passes; "scoped" fails and, outside backtracking, leads to a
            	// reported error and a resync.
            	if (!(input.LT(1).getText().equalsIgnoreCase("scope")))
            	{
            	    if (state.backtracking > 0) {state.failed = true; return ;}
            	    throw new FailedPredicateException(input, "scope_key", "input.LT(1).getText().equalsIgnoreCase(\"scope\")");
            	}

                Match(input,REGULAR_ID,Follow._REGULAR_ID_in_scope_key67925); if (state.failed) return ;

            }



        }
        catch (RecognitionException re)
        {
            ReportError(re);
            // Recover records the current index as the last error index, so a second error at the
            // same spot forces one token to be consumed.
            Recover(input,re);
        }
        finally
        {
            LeaveRule("scope_key", 1267);
        }

         return ;
    }
    // $ANTLR end "scope_key"

    // $ANTLR start "references_key"
    [GrammarRule("references_key")]
    private void references_key()
    {
        EnterRule("references_key", 1268);

        try 
    	{
            {
            	// The check reads the token's text at the moment of the call, so the rule works
            	// only where the token stream has not yet been advanced past the keyword.
            	if (!(input.LT(1).getText().equalsIgnoreCase("references")))
            	{
            	    if (state.backtracking > 0) {state.failed = true; return ;}
            	    throw new FailedPredicateException(input, "references_key", "input.LT(1).getText().equalsIgnoreCase(\"references\")");
            	}

                // A successful Match resets state.failed, so a flag left over from an earlier
                // speculative attempt does not leak into the caller.
                Match(input,REGULAR_ID,Follow._REGULAR_ID_in_references_key67933); if (state.failed) return ;

            }



        }
        catch (RecognitionException re)
        {
            ReportError(re);
            Recover(input,re);
        }
        finally
        {
            LeaveRule("references_key", 1268);
        }

         return ;
    }
    // $ANTLR end "references_key"

    // $ANTLR start "deferrable_key"
    [GrammarRule("deferrable_key")]
    private void deferrable_key()
    {
        EnterRule("deferrable_key", 1269);

        try 
    	{
            {
            	// "DEFERRABLE" in any letter case passes; the text must match completely, with no
            	// prefix or suffix.
            	if (!(input.LT(1).getText().equalsIgnoreCase("deferrable")))
            	{
            	    if (state.backtracking > 0) {state.failed = true; return ;}
            	    throw new FailedPredicateException(input, "deferrable_key", "input.LT(1).getText().equalsIgnoreCase(\"deferrable\")");
            	}

                Match(input,REGULAR_ID,Follow._REGULAR_ID_in_deferrable_key67941); if (state.failed) return ;

            }



        }
        catch (RecognitionException re)
        {
            // After a report the rule still returns normally, so the caller carries on parsing
            // from wherever recovery left the stream.
            ReportError(re);
            Recover(input,re);
        }
        finally
        {
            LeaveRule("deferrable_key", 1269);
        }

         return ;
    }
    // $ANTLR end "deferrable_key"

    // $ANTLR start "initially_key"
    [GrammarRule("initially_key")]
    private void initially_key()
    {
        EnterRule("initially_key", 1270);

        try 
    	{
            {
            	// "INITIALLY" passes here while "INITIAL" fails; initial_key, the last rule in
            	// this group, accepts the reverse.
            	if (!(input.LT(1).getText().equalsIgnoreCase("initially")))
            	{
            	    // State is untouched apart from the failed flag, which is why the caller can
            	    // retry another alternative at once.
            	    if (state.backtracking > 0) {state.failed = true; return ;}
            	    throw new FailedPredicateException(input, "initially_key", "input.LT(1).getText().equalsIgnoreCase(\"initially\")");
            	}

                Match(input,REGULAR_ID,Follow._REGULAR_ID_in_initially_key67949); if (state.failed) return ;

            }



        }
        catch (RecognitionException re)
        {
            ReportError(re);
            Recover(input,re);
        }
        finally
        {
            LeaveRule("initially_key", 1270);
        }

         return ;
    }
    // $ANTLR end "initially_key"

    // $ANTLR start "rely_key"
    [GrammarRule("rely_key")]
    private void rely_key()
    {
        EnterRule("rely_key", 1271);

        try 
    	{
            {
            	// "RELY" passes and "NORELY" fails, because the comparison covers the whole text.
            	if (!(input.LT(1).getText().equalsIgnoreCase("rely")))
            	{
            	    if (state.backtracking > 0) {state.failed = true; return ;}
            	    throw new FailedPredicateException(input, "rely_key", "input.LT(1).getText().equalsIgnoreCase(\"rely\")");
            	}

                Match(input,REGULAR_ID,Follow._REGULAR_ID_in_rely_key67957); if (state.failed) return ;

            }



        }
        catch (RecognitionException re)
        {
            ReportError(re);
            Recover(input,re);
        }
        finally
        {
            LeaveRule("rely_key", 1271);
        }

         return ;
    }
    // $ANTLR end "rely_key"

    // $ANTLR start "norely_key"
    [GrammarRule("norely_key")]
    private void norely_key()
    {
        EnterRule("norely_key", 1272);

        try 
    	{
            {
            	// This rule and rely_key accept disjoint texts, so each one fails on the other's
            	// keyword.
            	if (!(input.LT(1).getText().equalsIgnoreCase("norely")))
            	{
            	    if (state.backtracking > 0) {state.failed = true; return ;}
            	    throw new FailedPredicateException(input, "norely_key", "input.LT(1).getText().equalsIgnoreCase(\"norely\")");
            	}

                Match(input,REGULAR_ID,Follow._REGULAR_ID_in_norely_key67965); if (state.failed) return ;

            }



        }
        catch (RecognitionException re)
        {
            // A failure here is counted among the parser's syntax errors only when the parser is
            // not already recovering.
            ReportError(re);
            Recover(input,re);
        }
        finally
        {
            LeaveRule("norely_key", 1272);
        }

         return ;
    }
    // $ANTLR end "norely_key"

    // $ANTLR start "novalidate_key"
    [GrammarRule("novalidate_key")]
    private void novalidate_key()
    {
        EnterRule("novalidate_key", 1273);

        try 
    	{
            {
            	// Example: "NoValidate" passes; "validate" fails because the whole word must
            	// match.
            	if (!(input.LT(1).getText().equalsIgnoreCase("novalidate")))
            	{
            	    if (state.backtracking > 0) {state.failed = true; return ;}
            	    throw new FailedPredicateException(input, "novalidate_key", "input.LT(1).getText().equalsIgnoreCase(\"novalidate\")");
            	}

                // On a type mismatch outside backtracking, Match may delete one extra token or
                // assume a missing one using this follow set before throwing.
                Match(input,REGULAR_ID,Follow._REGULAR_ID_in_novalidate_key67973); if (state.failed) return ;

            }



        }
        catch (RecognitionException re)
        {
            ReportError(re);
            Recover(input,re);
        }
        finally
        {
            LeaveRule("novalidate_key", 1273);
        }

         return ;
    }
    // $ANTLR end "novalidate_key"

    // $ANTLR start "online_key"
    [GrammarRule("online_key")]
    private void online_key()
    {
        EnterRule("online_key", 1274);

        try 
    	{
            {
            	// Only the next token is examined; whatever follows "ONLINE" in the input has no
            	// effect on this check.
            	if (!(input.LT(1).getText().equalsIgnoreCase("online")))
            	{
            	    if (state.backtracking > 0) {state.failed = true; return ;}
            	    throw new FailedPredicateException(input, "online_key", "input.LT(1).getText().equalsIgnoreCase(\"online\")");
            	}

                Match(input,REGULAR_ID,Follow._REGULAR_ID_in_online_key67981); if (state.failed) return ;

            }



        }
        catch (RecognitionException re)
        {
            ReportError(re);
            // Resynchronisation uses the follow sets of the rules currently being parsed, so how
            // far it skips depends on the callers.
            Recover(input,re);
        }
        finally
        {
            LeaveRule("online_key", 1274);
        }

         return ;
    }
    // $ANTLR end "online_key"

    // $ANTLR start "sort_key"
    [GrammarRule("sort_key")]
    private void sort_key()
    {
        EnterRule("sort_key", 1275);

        try 
    	{
            {
            	// "SORT" passes and "NOSORT" fails; the two keywords are kept apart by the
            	// full-text comparison.
            	if (!(input.LT(1).getText().equalsIgnoreCase("sort")))
            	{
            	    if (state.backtracking > 0) {state.failed = true; return ;}
            	    throw new FailedPredicateException(input, "sort_key", "input.LT(1).getText().equalsIgnoreCase(\"sort\")");
            	}

                Match(input,REGULAR_ID,Follow._REGULAR_ID_in_sort_key67989); if (state.failed) return ;

            }



        }
        catch (RecognitionException re)
        {
            ReportError(re);
            Recover(input,re);
        }
        finally
        {
            LeaveRule("sort_key", 1275);
        }

         return ;
    }
    // $ANTLR end "sort_key"

    // $ANTLR start "nosort_key"
    [GrammarRule("nosort_key")]
    private void nosort_key()
    {
        EnterRule("nosort_key", 1276);

        try 
    	{
            {
            	// The negated form is a separate word with its own rule, so "NOSORT" is accepted
            	// only here.
            	if (!(input.LT(1).getText().equalsIgnoreCase("nosort")))
            	{
            	    if (state.backtracking > 0) {state.failed = true; return ;}
            	    throw new FailedPredicateException(input, "nosort_key", "input.LT(1).getText().equalsIgnoreCase(\"nosort\")");
            	}

                Match(input,REGULAR_ID,Follow._REGULAR_ID_in_nosort_key67997); if (state.failed) return ;

            }



        }
        catch (RecognitionException re)
        {
            ReportError(re);
            Recover(input,re);
        }
        finally
        {
            LeaveRule("nosort_key", 1276);
        }

         return ;
    }
    // $ANTLR end "nosort_key"

    // $ANTLR start "visible_key"
    [GrammarRule("visible_key")]
    private void visible_key()
    {
        EnterRule("visible_key", 1277);

        try 
    	{
            {
            	// Example: "Visible" passes; "INVISIBLE" fails because it carries an extra prefix.
            	if (!(input.LT(1).getText().equalsIgnoreCase("visible")))
            	{
            	    if (state.backtracking > 0) {state.failed = true; return ;}
            	    throw new FailedPredicateException(input, "visible_key", "input.LT(1).getText().equalsIgnoreCase(\"visible\")");
            	}

                Match(input,REGULAR_ID,Follow._REGULAR_ID_in_visible_key68005); if (state.failed) return ;

            }



        }
        catch (RecognitionException re)
        {
            ReportError(re);
            Recover(input,re);
        }
        finally
        {
            LeaveRule("visible_key", 1277);
        }

         return ;
    }
    // $ANTLR end "visible_key"

    // $ANTLR start "invisible_key"
    [GrammarRule("invisible_key")]
    private void invisible_key()
    {
        EnterRule("invisible_key", 1278);

        try 
    	{
            {
            	// Of the two words, "INVISIBLE" is accepted only here and "VISIBLE" only by
            	// visible_key.
            	if (!(input.LT(1).getText().equalsIgnoreCase("invisible")))
            	{
            	    if (state.backtracking > 0) {state.failed = true; return ;}
            	    throw new FailedPredicateException(input, "invisible_key", "input.LT(1).getText().equalsIgnoreCase(\"invisible\")");
            	}

                Match(input,REGULAR_ID,Follow._REGULAR_ID_in_invisible_key68013); if (state.failed) return ;

            }



        }
        catch (RecognitionException re)
        {
            ReportError(re);
            Recover(input,re);
        }
        finally
        {
            LeaveRule("invisible_key", 1278);
        }

         return ;
    }
    // $ANTLR end "invisible_key"

    // $ANTLR start "pctfree_key"
    [GrammarRule("pctfree_key")]
    private void pctfree_key()
    {
        EnterRule("pctfree_key", 1279);

        try 
    	{
            {
            	// "PCTFREE" passes. "PCTUSED" has the same prefix but fails, because the full text
            	// is compared.
            	if (!(input.LT(1).getText().equalsIgnoreCase("pctfree")))
            	{
            	    if (state.backtracking > 0) {state.failed = true; return ;}
            	    throw new FailedPredicateException(input, "pctfree_key", "input.LT(1).getText().equalsIgnoreCase(\"pctfree\")");
            	}

                Match(input,REGULAR_ID,Follow._REGULAR_ID_in_pctfree_key68021); if (state.failed) return ;

            }



        }
        catch (RecognitionException re)
        {
            ReportError(re);
            Recover(input,re);
        }
        finally
        {
            LeaveRule("pctfree_key", 1279);
        }

         return ;
    }
    // $ANTLR end "pctfree_key"

    // $ANTLR start "pctused_key"
    [GrammarRule("pctused_key")]
    private void pctused_key()
    {
        EnterRule("pctused_key", 1280);

        try 
    	{
            {
            	// Example: "pctused" passes in any letter case; "pctfree" fails here.
            	if (!(input.LT(1).getText().equalsIgnoreCase("pctused")))
            	{
            	    if (state.backtracking > 0) {state.failed = true; return ;}
            	    throw new FailedPredicateException(input, "pctused_key", "input.LT(1).getText().equalsIgnoreCase(\"pctused\")");
            	}

                Match(input,REGULAR_ID,Follow._REGULAR_ID_in_pctused_key68029); if (state.failed) return ;

            }



        }
        catch (RecognitionException re)
        {
            ReportError(re);
            Recover(input,re);
        }
        finally
        {
            LeaveRule("pctused_key", 1280);
        }

         return ;
    }
    // $ANTLR end "pctused_key"

    // $ANTLR start "initrans_key"
    [GrammarRule("initrans_key")]
    private void initrans_key()
    {
        EnterRule("initrans_key", 1281);

        try 
    	{
            {
            	// "INITRANS" passes and "MAXTRANS" fails; they differ only in their first letters,
            	// and the comparison covers them all.
            	if (!(input.LT(1).getText().equalsIgnoreCase("initrans")))
            	{
            	    if (state.backtracking > 0) {state.failed = true; return ;}
            	    throw new FailedPredicateException(input, "initrans_key", "input.LT(1).getText().equalsIgnoreCase(\"initrans\")");
            	}

                Match(input,REGULAR_ID,Follow._REGULAR_ID_in_initrans_key68037); if (state.failed) return ;

            }



        }
        catch (RecognitionException re)
        {
            ReportError(re);
            Recover(input,re);
        }
        finally
        {
            LeaveRule("initrans_key", 1281);
        }

         return ;
    }
    // $ANTLR end "initrans_key"

    // $ANTLR start "maxtrans_key"
    [GrammarRule("maxtrans_key")]
    private void maxtrans_key()
    {
        EnterRule("maxtrans_key", 1282);

        try 
    	{
            {
            	// The rule returns before Match when the text differs, so a "MAXTRANS" check on
            	// another word leaves that word in place.
            	if (!(input.LT(1).getText().equalsIgnoreCase("maxtrans")))
            	{
            	    if (state.backtracking > 0) {state.failed = true; return ;}
            	    throw new FailedPredicateException(input, "maxtrans_key", "input.LT(1).getText().equalsIgnoreCase(\"maxtrans\")");
            	}

                Match(input,REGULAR_ID,Follow._REGULAR_ID_in_maxtrans_key68045); if (state.failed) return ;

            }



        }
        catch (RecognitionException re)
        {
            ReportError(re);
            Recover(input,re);
        }
        finally
        {
            LeaveRule("maxtrans_key", 1282);
        }

         return ;
    }
    // $ANTLR end "maxtrans_key"

    // $ANTLR start "storage_key"
    [GrammarRule("storage_key")]
    private void storage_key()
    {
        EnterRule("storage_key", 1283);

        try 
    	{
            {
            	// Example: "Storage" passes; "STORAGES" fails because the extra letter breaks the
            	// full-text match.
            	if (!(input.LT(1).getText().equalsIgnoreCase("storage")))
            	{
            	    if (state.backtracking > 0) {state.failed = true; return ;}
            	    throw new FailedPredicateException(input, "storage_key", "input.LT(1).getText().equalsIgnoreCase(\"storage\")");
            	}

                Match(input,REGULAR_ID,Follow._REGULAR_ID_in_storage_key68053); if (state.failed) return ;

            }



        }
        catch (RecognitionException re)
        {
            ReportError(re);
            // After recovery the stream may have moved past the offending word, and the finally
            // block below still closes the rule.
            Recover(input,re);
        }
        finally
        {
            LeaveRule("storage_key", 1283);
        }

         return ;
    }
    // $ANTLR end "storage_key"

    // $ANTLR start "initial_key"
    [GrammarRule("initial_key")]
    private void initial_key()
    {
        EnterRule("initial_key", 1284);

        try 
    	{
            {
            	// "INITIAL" passes and "INITIALLY" fails here, the reverse of initially_key,
            	// because the comparison requires the whole word.
            	if (!(input.LT(1).getText().equalsIgnoreCase("initial")))
            	{
            	    if (state.backtracking > 0) {state.failed = true; return ;}
            	    throw new FailedPredicateException(input, "initial_key", "input.LT(1).getText().equalsIgnoreCase(\"initial\")");
            	}

                // As with every rule here, success consumes exactly one REGULAR_ID token and
                // nothing more.
                Match(input,REGULAR_ID,Follow._REGULAR_ID_in_initial_key68061); if (state.failed) return ;

            }



        }
        catch (RecognitionException re)
        {
            ReportError(re);
            Recover(input,re);
        }
        finally
        {
            LeaveRule("initial_key", 1284);
        }

         // The rule returns here after both success and recovery, so the caller continues from the
         // stream's current position.
         return ;
    }
    // $ANTLR end "initial_key"

}
} // namespace Talmerex.VisualExpert.ParserV2.Grammars
