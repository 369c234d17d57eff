// The variable 'variable' is assigned but its value is never used.
#pragma warning disable 219
// Unreachable code detected.
#pragma warning disable 162


using Antlr.Runtime;
using IList 		= System.Collections.IList;
using ArrayList 	= System.Collections.ArrayList;

using IDictionary	= System.Collections.IDictionary;
using Hashtable 	= System.Collections.Hashtable;


namespace Talmerex.VisualExpert.ParserV2.Grammars
{
public partial class TransactSQLParser : BaseParser
{
	// $ANTLR start "dbObject"
    [GrammarRule("dbObject")]
    private ParserRuleReturnScope<IToken> dbObject()
    {
        // EnterRule is paired with the LeaveRule call in the finally block at the bottom, so every
        // exit reaches it: normal completion, a speculative failure that returns early, or a
        // caught recognition error.
        EnterRule("dbObject", 427);
        // retval carries the Start and Stop tokens, which give the caller the token span of the
        // whole qualified name, however many parts it has.
        ParserRuleReturnScope<IToken> retval = new ParserRuleReturnScope<IToken>();
        // Start is taken before anything is consumed, so it is the first token of the first name
        // part.
        retval.Start = input.LT(1);


        try 
    	{
            {
            	// One token of lookahead picks how the first name part is matched. The initial 5
            	// is always overwritten, because every non-default case assigns a value and the
            	// default case exits.
            	int alt587 = 5;
            	switch ( input.LA( 1 ) ) 
            	{
            	// Token types 181 and 206 are routed to the identifier rule rather than matched
            	// here. They are compared by number, so they must stay in step with the token
            	// numbering the rest of the parser uses.
            	case 181:
            	case 206:
            		{
            		alt587 = 1;
            		}
            		break;
            	// IDENTITY is accepted only as the first part of a name. After a dot, the inner
            	// switches do not list it, and they accept USING instead.
            	case IDENTITY:
            		{
            		alt587 = 2;
            		}
            		break;
            	case IDENTITYCOL:
            		{
            		alt587 = 3;
            		}
            		break;
            	case ROWGUIDCOL:
            		{
            		alt587 = 4;
            		}
            		break;
            	// Every token in this list goes to keywordAsIdentifier, so the list has to match
            	// that rule's own test. GO is sent there unconditionally, and that rule decides
            	// from the following token and the line position whether GO is consumed.
            	case AUTO:
            	case BASE64:
            	case BINARY:
            	case COLUMNS:
            	case CONCAT:
            	case CONVERSATION:
            	case CUBE:
            	case ELEMENTS:
            	case EXPAND:
            	case EXPLICIT:
            	case FAST:
            	case FASTFIRSTROW:
            	case FORCE:
            	case GO:
            	case HASH:
            	case IO:
            	case KEEP:
            	case KEEPFIXED:
            	case LOOP:
            	case MATCHED:
            	case 165:
            	case MERGE:
            	case NEXT:
            	case NOLOCK:
            	case OVERRIDE:
            	case PAGLOCK:
            	case RAW:
            	case READPAST:
            	case READUNCOMMITTED:
            	case REFERENCES:
            	case 218:
            	case REPEATABLEREAD:
            	case ROBUST:
            	case ROLLUP:
            	case ROWLOCK:
            	case SERIALIZABLE:
            	case SOURCE:
            	case TABLOCK:
            	case 252:
            	case TARGET:
            	case TIES:
            	case UPDLOCK:
            	case USER:
            	case VIEW:
            	case VIEWS:
            	case XLOCK:
            	case 290:
            	case XMLDATA:
            		{
            		alt587 = 5;
            		}
            		break;
            	default:
            		// While speculating (backtracking above zero), the rule flags failure and
            		// returns without throwing, so the enclosing predicate can try another
            		// alternative and nothing is reported.
            		if ( state.backtracking > 0 ) {state.failed = true; return retval;}
            		// Outside speculation, the exception is thrown to the catch block at the end
            		// of this method, which reports it and resynchronizes.
            		NoViableAltException nvae = new NoViableAltException("", 1354, 0, input);

            		throw nvae;

            	}

            	switch (alt587) 
            	{
            	    case 1:
            	    	{
            	    		// PushFollow records the tokens that may follow this call. If the
            	    		// called rule recovers from an error, it skips input until one of
            	    		// these tokens appears.
            	    		PushFollow(Follow._identifier_in_dbObject34045);
            	    		identifier();

            	    		// This pops the follow set pushed just above. Each PushFollow needs
            	    		// exactly one pop, or later recovery would resynchronize against stale
            	    		// sets.
            	    		state._fsp--;
            	    		// The called rule may have failed speculatively without throwing.
            	    		// Returning at once passes that failure up to whoever started the
            	    		// speculation.
            	    		if (state.failed) return retval;

            	    	}
            	    	break;
            	    case 2:
            	    	{
            	    		// Match consumes the expected token. On a mismatch while speculating,
            	    		// it sets state.failed instead of throwing, which is why the flag is
            	    		// checked right after.
            	    		Match(input, IDENTITY, Follow._IDENTITY_in_dbObject34049); if (state.failed) return retval;

            	    	}
            	    	break;
            	    case 3:
            	    	{
            	    		Match(input, IDENTITYCOL, Follow._IDENTITYCOL_in_dbObject34053); if (state.failed) return retval;

            	    	}
            	    	break;
            	    case 4:
            	    	{
            	    		Match(input, ROWGUIDCOL, Follow._ROWGUIDCOL_in_dbObject34057); if (state.failed) return retval;

            	    	}
            	    	break;
            	    case 5:
            	    	{
            	    		PushFollow(Follow._keywordAsIdentifier_in_dbObject34060);
            	    		keywordAsIdentifier();

            	    		state._fsp--;
            	    		if (state.failed) return retval;

            	    	}
            	    	break;

            	}

            	// Each pass of this loop adds one more dotted part. There is no limit, so
            	// a.b.c.d.e is accepted just as well as a.b.
            	int alt590;
            	do 
            	{
            	    // A value of 3 means stop. It stays 3 unless a DOT is followed either by a
            	    // second DOT or by a token that can start a name part.
            	    alt590 = 3;
            	    try {
            	    	int LA590_190 = input.LA( 1 );

            	    	// For example, in a.b the first part a has been matched, LA(1) is DOT and
            	    	// LA(2) is b, so the pass becomes alternative 1. In a.* the second token
            	    	// is not in the set, so the loop ends.
            	    	if ( (LA590_190 == DOT) )
            	    	{
            	    	    		    int LA590_193 = input.LA( 2 );

            	    	    		    // A second token of lookahead tells db..obj, with an empty
            	    	    		    // middle part, apart from db.schema.
            	    	    		    if ( (LA590_193 == DOT) )
            	    	    		    {
            	    	    		    	alt590 = 2;
            	    	    		    }
            	    	    		    else if ( (LA590_193 == AUTO || LA590_193 == BASE64 || LA590_193 == BINARY || LA590_193 == COLUMNS || LA590_193 == CONCAT || LA590_193 == CONVERSATION || LA590_193 == CUBE || LA590_193 == ELEMENTS || (LA590_193 >= EXPAND && LA590_193 <= EXPLICIT) || (LA590_193 >= FAST && LA590_193 <= FASTFIRSTROW) || LA590_193 == FORCE || LA590_193 == GO || LA590_193 == HASH || LA590_193 == IDENTITYCOL || LA590_193 == IO || (LA590_193 >= KEEP && LA590_193 <= KEEPFIXED) || LA590_193 == LOOP || (LA590_193 >= MATCHED && LA590_193 <= MERGE) || LA590_193 == NEXT || LA590_193 == NOLOCK || LA590_193 == 181 || LA590_193 == OVERRIDE || LA590_193 == PAGLOCK || LA590_193 == 206 || LA590_193 == RAW || LA590_193 == READPAST || LA590_193 == READUNCOMMITTED || (LA590_193 >= REFERENCES && LA590_193 <= REPEATABLEREAD) || LA590_193 == ROBUST || (LA590_193 >= ROLLUP && LA590_193 <= ROWLOCK) || LA590_193 == ROWGUIDCOL || LA590_193 == SERIALIZABLE || LA590_193 == SOURCE || (LA590_193 >= TABLOCK && LA590_193 <= TARGET) || LA590_193 == TIES || LA590_193 == UPDLOCK || LA590_193 == USER || LA590_193 == USING || (LA590_193 >= VIEW && LA590_193 <= VIEWS) || (LA590_193 >= XLOCK && LA590_193 <= XMLDATA)) )
            	    	    		    {
            	    	    		    	// The accepted set mirrors the inner switch below,
            	    	    		    	// including USING and excluding IDENTITY. Members
            	    	    		    	// written as ranges depend on the token numbers being
            	    	    		    	// consecutive. When a DOT is followed by anything
            	    	    		    	// else, the loop exits and leaves the DOT unconsumed
            	    	    		    	// for the caller.
            	    	    		    	alt590 = 1;
            	    	    		    }


            	    	}


            	    } finally {DebugExitDecision(590);}
            	    // Alternative 1 matches a single dot and one part, alternative 2 matches two
            	    // dots and one part, and 3 falls through to end the loop.
            	    switch ( alt590 ) 
            		{
            			case 1:
            			    {
            			    	// The dot is consumed first. The switch that follows then looks at
            			    	// the token after it, which lookahead has already shown to be a
            			    	// valid part start.
            			    	Match(input, DOT, Follow._DOT_in_dbObject34075); if (state.failed) return retval;
            			    	int alt588 = 5;
            			    	switch ( input.LA( 1 ) ) 
            			    	{
            			    	case 181:
            			    	case 206:
            			    		{
            			    		alt588 = 1;
            			    		}
            			    		break;
            			    	case IDENTITYCOL:
            			    		{
            			    		alt588 = 2;
            			    		}
            			    		break;
            			    	case ROWGUIDCOL:
            			    		{
            			    		alt588 = 3;
            			    		}
            			    		break;
            			    	// USING is allowed as a part only after a dot, so a name such as
            			    	// x.USING is matched while a bare USING is not.
            			    	case USING:
            			    		{
            			    		alt588 = 4;
            			    		}
            			    		break;
            			    	case AUTO:
            			    	case BASE64:
            			    	case BINARY:
            			    	case COLUMNS:
            			    	case CONCAT:
            			    	case CONVERSATION:
            			    	case CUBE:
            			    	case ELEMENTS:
            			    	case EXPAND:
            			    	case EXPLICIT:
            			    	case FAST:
            			    	case FASTFIRSTROW:
            			    	case FORCE:
            			    	case GO:
            			    	case HASH:
            			    	case IO:
            			    	case KEEP:
            			    	case KEEPFIXED:
            			    	case LOOP:
            			    	case MATCHED:
            			    	case 165:
            			    	case MERGE:
            			    	case NEXT:
            			    	case NOLOCK:
            			    	case OVERRIDE:
            			    	case PAGLOCK:
            			    	case RAW:
            			    	case READPAST:
            			    	case READUNCOMMITTED:
            			    	case REFERENCES:
            			    	case 218:
            			    	case REPEATABLEREAD:
            			    	case ROBUST:
            			    	case ROLLUP:
            			    	case ROWLOCK:
            			    	case SERIALIZABLE:
            			    	case SOURCE:
            			    	case TABLOCK:
            			    	case 252:
            			    	case TARGET:
            			    	case TIES:
            			    	case UPDLOCK:
            			    	case USER:
            			    	case VIEW:
            			    	case VIEWS:
            			    	case XLOCK:
            			    	case 290:
            			    	case XMLDATA:
            			    		{
            			    		alt588 = 5;
            			    		}
            			    		break;
            			    	default:
            			    		// This default case is reached only if the inner switch lacks
            			    		// a token that the lookahead set above accepted. The same rule
            			    		// applies as before: fail quietly while speculating, otherwise
            			    		// throw.
            			    		if ( state.backtracking > 0 ) {state.failed = true; return retval;}
            			    		NoViableAltException nvae = new NoViableAltException("", 1355, 0, input);

            			    		throw nvae;

            			    	}

            			    	switch (alt588) 
            			    	{
            			    	    case 1:
            			    	    	{
            			    	    		// The follow set is pushed and popped around the call
            			    	    		// exactly as for the first part.
            			    	    		PushFollow(Follow._identifier_in_dbObject34078);
            			    	    		identifier();

            			    	    		state._fsp--;
            			    	    		if (state.failed) return retval;

            			    	    	}
            			    	    	break;
            			    	    case 2:
            			    	    	{
            			    	    		Match(input, IDENTITYCOL, Follow._IDENTITYCOL_in_dbObject34082); if (state.failed) return retval;

            			    	    	}
            			    	    	break;
            			    	    case 3:
            			    	    	{
            			    	    		Match(input, ROWGUIDCOL, Follow._ROWGUIDCOL_in_dbObject34086); if (state.failed) return retval;

            			    	    	}
            			    	    	break;
            			    	    case 4:
            			    	    	{
            			    	    		Match(input, USING, Follow._USING_in_dbObject34090); if (state.failed) return retval;

            			    	    	}
            			    	    	break;
            			    	    case 5:
            			    	    	{
            			    	    		PushFollow(Follow._keywordAsIdentifier_in_dbObject34094);
            			    	    		keywordAsIdentifier();

            			    	    		state._fsp--;
            			    	    		if (state.failed) return retval;

            			    	    	}
            			    	    	break;

            			    	}


            			    }
            			    break;
            			case 2:
            			    {
            			    	// For master..sysobjects, the first part master has been matched.
            			    	// This line and the next consume the two dots, and the omitted
            			    	// middle part produces no token at all.
            			    	Match(input, DOT, Follow._DOT_in_dbObject34107); if (state.failed) return retval;
            			    	// After both dots, a name part is required. In a...b, LA(1) here
            			    	// is a third DOT, so the default case below is taken.
            			    	Match(input, DOT, Follow._DOT_in_dbObject34109); if (state.failed) return retval;
            			    	int alt589 = 5;
            			    	switch ( input.LA( 1 ) ) 
            			    	{
            			    	case 181:
            			    	case 206:
            			    		{
            			    		alt589 = 1;
            			    		}
            			    		break;
            			    	case IDENTITYCOL:
            			    		{
            			    		alt589 = 2;
            			    		}
            			    		break;
            			    	case ROWGUIDCOL:
            			    		{
            			    		alt589 = 3;
            			    		}
            			    		break;
            			    	case USING:
            			    		{
            			    		alt589 = 4;
            			    		}
            			    		break;
            			    	case AUTO:
            			    	case BASE64:
            			    	case BINARY:
            			    	case COLUMNS:
            			    	case CONCAT:
            			    	case CONVERSATION:
            			    	case CUBE:
            			    	case ELEMENTS:
            			    	case EXPAND:
            			    	case EXPLICIT:
            			    	case FAST:
            			    	case FASTFIRSTROW:
            			    	case FORCE:
            			    	case GO:
            			    	case HASH:
            			    	case IO:
            			    	case KEEP:
            			    	case KEEPFIXED:
            			    	case LOOP:
            			    	case MATCHED:
            			    	case 165:
            			    	case MERGE:
            			    	case NEXT:
            			    	case NOLOCK:
            			    	case OVERRIDE:
            			    	case PAGLOCK:
            			    	case RAW:
            			    	case READPAST:
            			    	case READUNCOMMITTED:
            			    	case REFERENCES:
            			    	case 218:
            			    	case REPEATABLEREAD:
            			    	case ROBUST:
            			    	case ROLLUP:
            			    	case ROWLOCK:
            			    	case SERIALIZABLE:
            			    	case SOURCE:
            			    	case TABLOCK:
            			    	case 252:
            			    	case TARGET:
            			    	case TIES:
            			    	case UPDLOCK:
            			    	case USER:
            			    	case VIEW:
            			    	case VIEWS:
            			    	case XLOCK:
            			    	case 290:
            			    	case XMLDATA:
            			    		{
            			    		alt589 = 5;
            			    		}
            			    		break;
            			    	default:
            			    		if ( state.backtracking > 0 ) {state.failed = true; return retval;}
            			    		NoViableAltException nvae = new NoViableAltException("", 1356, 0, input);

            			    		throw nvae;

            			    	}

            			    	// The dispatch mirrors the single-dot branch, so the part that
            			    	// follows a double dot obeys the same rules as any other part.
            			    	switch (alt589) 
            			    	{
            			    	    case 1:
            			    	    	{
            			    	    		PushFollow(Follow._identifier_in_dbObject34112);
            			    	    		identifier();

            			    	    		state._fsp--;
            			    	    		if (state.failed) return retval;

            			    	    	}
            			    	    	break;
            			    	    case 2:
            			    	    	{
            			    	    		Match(input, IDENTITYCOL, Follow._IDENTITYCOL_in_dbObject34116); if (state.failed) return retval;

            			    	    	}
            			    	    	break;
            			    	    case 3:
            			    	    	{
            			    	    		Match(input, ROWGUIDCOL, Follow._ROWGUIDCOL_in_dbObject34120); if (state.failed) return retval;

            			    	    	}
            			    	    	break;
            			    	    case 4:
            			    	    	{
            			    	    		Match(input, USING, Follow._USING_in_dbObject34125); if (state.failed) return retval;

            			    	    	}
            			    	    	break;
            			    	    case 5:
            			    	    	{
            			    	    		PushFollow(Follow._keywordAsIdentifier_in_dbObject34128);
            			    	    		keywordAsIdentifier();

            			    	    		state._fsp--;
            			    	    		if (state.failed) return retval;

            			    	    	}
            			    	    	break;

            			    	}


            			    }
            			    break;
            	    }
            	} while (alt590 != 3);

        		// Stop is the last token consumed, so Start to Stop spans the whole name. When an
        		// error is caught, this line is skipped and Stop keeps its default.
        		retval.Stop = input.LT(-1);

        	}

        }
        catch (RecognitionException re) 
    	{
    		// Reports the error. While the parser is already in error-recovery mode, further
    		// reports are suppressed until a successful match clears that mode.
    		ReportError(re);
    		// Recover skips input up to a token from the follow sets pushed by the callers. The
    		// rule then returns normally, so parsing of the enclosing statement continues.
    		Recover(input,re);
        }
        finally 
    	{
            // Runs on every exit path, keeping the EnterRule and LeaveRule calls balanced.
            LeaveRule("dbObject", 427);

        }
        // The same retval object is returned on success, after recovery and on a speculative
        // failure; state.failed is what distinguishes the failure case.
        return retval;
    }

	// $ANTLR start "dbObject_for_type_name"
    [GrammarRule("dbObject_for_type_name")]
    private void dbObject_for_type_name()
    {
        // This rule has the same shape as dbObject but returns no token span. IDENTITY is not
        // allowed as the first part, and USING is not allowed after a dot.
        EnterRule("dbObject_for_type_name", 428);

        try 
    	{
            {
            	// Four alternatives are used here, against five in dbObject, because IDENTITY is
            	// not a choice in this rule.
            	int alt591 = 4;
            	switch ( input.LA( 1 ) ) 
            	{
            	case 181:
            	case 206:
            		{
            		alt591 = 1;
            		}
            		break;
            	case IDENTITYCOL:
            		{
            		alt591 = 2;
            		}
            		break;
            	case ROWGUIDCOL:
            		{
            		alt591 = 3;
            		}
            		break;
            	case AUTO:
            	case BASE64:
            	case BINARY:
            	case COLUMNS:
            	case CONCAT:
            	case CONVERSATION:
            	case CUBE:
            	case ELEMENTS:
            	case EXPAND:
            	case EXPLICIT:
            	case FAST:
            	case FASTFIRSTROW:
            	case FORCE:
            	case GO:
            	case HASH:
            	case IO:
            	case KEEP:
            	case KEEPFIXED:
            	case LOOP:
            	case MATCHED:
            	case 165:
            	case MERGE:
            	case NEXT:
            	case NOLOCK:
            	case OVERRIDE:
            	case PAGLOCK:
            	case RAW:
            	case READPAST:
            	case READUNCOMMITTED:
            	case REFERENCES:
            	case 218:
            	case REPEATABLEREAD:
            	case ROBUST:
            	case ROLLUP:
            	case ROWLOCK:
            	case SERIALIZABLE:
            	case SOURCE:
            	case TABLOCK:
            	case 252:
            	case TARGET:
            	case TIES:
            	case UPDLOCK:
            	case USER:
            	case VIEW:
            	case VIEWS:
            	case XLOCK:
            	case 290:
            	case XMLDATA:
            		{
            		alt591 = 4;
            		}
            		break;
            	default:
            		// A void rule signals speculative failure only through state.failed, so
            		// callers must check the flag after the call.
            		if ( state.backtracking > 0 ) {state.failed = true; return;}
            		NoViableAltException nvae = new NoViableAltException("", 1358, 0, input);

            		throw nvae;

            	}

            	switch (alt591) 
            	{
            	    case 1:
            	    	{
            	    		PushFollow(Follow._identifier_in_dbObject_for_type_name34168);
            	    		identifier();

            	    		state._fsp--;
            	    		if (state.failed) return;

            	    	}
            	    	break;
            	    case 2:
            	    	{
            	    		Match(input, IDENTITYCOL, Follow._IDENTITYCOL_in_dbObject_for_type_name34172); if (state.failed) return;

            	    	}
            	    	break;
            	    case 3:
            	    	{
            	    		Match(input, ROWGUIDCOL, Follow._ROWGUIDCOL_in_dbObject_for_type_name34176); if (state.failed) return;

            	    	}
            	    	break;
            	    case 4:
            	    	{
            	    		PushFollow(Follow._keywordAsIdentifier_in_dbObject_for_type_name34180);
            	    		keywordAsIdentifier();

            	    		state._fsp--;
            	    		if (state.failed) return;

            	    	}
            	    	break;

            	}

            	// Loop over further dotted parts, with the same 1/2/3 encoding as in dbObject.
            	int alt594;
            	do 
            	{
            	    alt594 = 3;
            	    try {
            	    	// LA(1) must be DOT before any second-token test is made, so a name that
            	    	// ends without a dot never enters the branch below.
            	    	int LA594_190 = input.LA( 1 );

            	    	if ( (LA594_190 == DOT) )
            	    	{
            	    	    		    int LA594_192 = input.LA( 2 );

            	    	    		    // A second DOT selects the double-dot form, such as
            	    	    		    // db..type.
            	    	    		    if ( (LA594_192 == DOT) )
            	    	    		    {
            	    	    		    	alt594 = 2;
            	    	    		    }
            	    	    		    else if ( (LA594_192 == AUTO || LA594_192 == BASE64 || LA594_192 == BINARY || LA594_192 == COLUMNS || LA594_192 == CONCAT || LA594_192 == CONVERSATION || LA594_192 == CUBE || LA594_192 == ELEMENTS || (LA594_192 >= EXPAND && LA594_192 <= EXPLICIT) || (LA594_192 >= FAST && LA594_192 <= FASTFIRSTROW) || LA594_192 == FORCE || LA594_192 == GO || LA594_192 == HASH || LA594_192 == IDENTITYCOL || LA594_192 == IO || (LA594_192 >= KEEP && LA594_192 <= KEEPFIXED) || LA594_192 == LOOP || (LA594_192 >= MATCHED && LA594_192 <= MERGE) || LA594_192 == NEXT || LA594_192 == NOLOCK || LA594_192 == 181 || LA594_192 == OVERRIDE || LA594_192 == PAGLOCK || LA594_192 == 206 || LA594_192 == RAW || LA594_192 == READPAST || LA594_192 == READUNCOMMITTED || (LA594_192 >= REFERENCES && LA594_192 <= REPEATABLEREAD) || LA594_192 == ROBUST || (LA594_192 >= ROLLUP && LA594_192 <= ROWLOCK) || LA594_192 == ROWGUIDCOL || LA594_192 == SERIALIZABLE || LA594_192 == SOURCE || (LA594_192 >= TABLOCK && LA594_192 <= TARGET) || LA594_192 == TIES || LA594_192 == UPDLOCK || LA594_192 == USER || (LA594_192 >= VIEW && LA594_192 <= VIEWS) || (LA594_192 >= XLOCK && LA594_192 <= XMLDATA)) )
            	    	    		    {
            	    	    		    	// Unlike dbObject, this set leaves out USING, so for
            	    	    		    	// x.USING the loop ends and leaves the DOT for the
            	    	    		    	// caller.
            	    	    		    	alt594 = 1;
            	    	    		    }


            	    	}


            	    } finally {DebugExitDecision(594);}
            	    switch ( alt594 ) 
            		{
            			case 1:
            			    {
            			    	// Consumes the single dot, then matches exactly one part.
            			    	Match(input, DOT, Follow._DOT_in_dbObject_for_type_name34195); if (state.failed) return;
            			    	int alt592 = 4;
            			    	switch ( input.LA( 1 ) ) 
            			    	{
            			    	case 181:
            			    	case 206:
            			    		{
            			    		alt592 = 1;
            			    		}
            			    		break;
            			    	case IDENTITYCOL:
            			    		{
            			    		alt592 = 2;
            			    		}
            			    		break;
            			    	case ROWGUIDCOL:
            			    		{
            			    		alt592 = 3;
            			    		}
            			    		break;
            			    	case AUTO:
            			    	case BASE64:
            			    	case BINARY:
            			    	case COLUMNS:
            			    	case CONCAT:
            			    	case CONVERSATION:
            			    	case CUBE:
            			    	case ELEMENTS:
            			    	case EXPAND:
            			    	case EXPLICIT:
            			    	case FAST:
            			    	case FASTFIRSTROW:
            			    	case FORCE:
            			    	case GO:
            			    	case HASH:
            			    	case IO:
            			    	case KEEP:
            			    	case KEEPFIXED:
            			    	case LOOP:
            			    	case MATCHED:
            			    	case 165:
            			    	case MERGE:
            			    	case NEXT:
            			    	case NOLOCK:
            			    	case OVERRIDE:
            			    	case PAGLOCK:
            			    	case RAW:
            			    	case READPAST:
            			    	case READUNCOMMITTED:
            			    	case REFERENCES:
            			    	case 218:
            			    	case REPEATABLEREAD:
            			    	case ROBUST:
            			    	case ROLLUP:
            			    	case ROWLOCK:
            			    	case SERIALIZABLE:
            			    	case SOURCE:
            			    	case TABLOCK:
            			    	case 252:
            			    	case TARGET:
            			    	case TIES:
            			    	case UPDLOCK:
            			    	case USER:
            			    	case VIEW:
            			    	case VIEWS:
            			    	case XLOCK:
            			    	case 290:
            			    	case XMLDATA:
            			    		{
            			    		alt592 = 4;
            			    		}
            			    		break;
            			    	default:
            			    		// As in dbObject, this default case is reached only if the
            			    		// lookahead set accepts a token that this switch lacks.
            			    		if ( state.backtracking > 0 ) {state.failed = true; return;}
            			    		NoViableAltException nvae = new NoViableAltException("", 1359, 0, input);

            			    		throw nvae;

            			    	}

            			    	switch (alt592) 
            			    	{
            			    	    case 1:
            			    	    	{
            			    	    		PushFollow(Follow._identifier_in_dbObject_for_type_name34198);
            			    	    		identifier();

            			    	    		state._fsp--;
            			    	    		if (state.failed) return;

            			    	    	}
            			    	    	break;
            			    	    case 2:
            			    	    	{
            			    	    		Match(input, IDENTITYCOL, Follow._IDENTITYCOL_in_dbObject_for_type_name34202); if (state.failed) return;

            			    	    	}
            			    	    	break;
            			    	    case 3:
            			    	    	{
            			    	    		Match(input, ROWGUIDCOL, Follow._ROWGUIDCOL_in_dbObject_for_type_name34206); if (state.failed) return;

            			    	    	}
            			    	    	break;
            			    	    case 4:
            			    	    	{
            			    	    		PushFollow(Follow._keywordAsIdentifier_in_dbObject_for_type_name34210);
            			    	    		keywordAsIdentifier();

            			    	    		state._fsp--;
            			    	    		if (state.failed) return;

            			    	    	}
            			    	    	break;

            			    	}


            			    }
            			    break;
            			case 2:
            			    {
            			    	// Two dots are consumed in a row, and the omitted middle part
            			    	// yields no token.
            			    	Match(input, DOT, Follow._DOT_in_dbObject_for_type_name34223); if (state.failed) return;
            			    	Match(input, DOT, Follow._DOT_in_dbObject_for_type_name34225); if (state.failed) return;
            			    	int alt593 = 4;
            			    	switch ( input.LA( 1 ) ) 
            			    	{
            			    	case 181:
            			    	case 206:
            			    		{
            			    		alt593 = 1;
            			    		}
            			    		break;
            			    	case IDENTITYCOL:
            			    		{
            			    		alt593 = 2;
            			    		}
            			    		break;
            			    	case ROWGUIDCOL:
            			    		{
            			    		alt593 = 3;
            			    		}
            			    		break;
            			    	case AUTO:
            			    	case BASE64:
            			    	case BINARY:
            			    	case COLUMNS:
            			    	case CONCAT:
            			    	case CONVERSATION:
            			    	case CUBE:
            			    	case ELEMENTS:
            			    	case EXPAND:
            			    	case EXPLICIT:
            			    	case FAST:
            			    	case FASTFIRSTROW:
            			    	case FORCE:
            			    	case GO:
            			    	case HASH:
            			    	case IO:
            			    	case KEEP:
            			    	case KEEPFIXED:
            			    	case LOOP:
            			    	case MATCHED:
            			    	case 165:
            			    	case MERGE:
            			    	case NEXT:
            			    	case NOLOCK:
            			    	case OVERRIDE:
            			    	case PAGLOCK:
            			    	case RAW:
            			    	case READPAST:
            			    	case READUNCOMMITTED:
            			    	case REFERENCES:
            			    	case 218:
            			    	case REPEATABLEREAD:
            			    	case ROBUST:
            			    	case ROLLUP:
            			    	case ROWLOCK:
            			    	case SERIALIZABLE:
            			    	case SOURCE:
            			    	case TABLOCK:
            			    	case 252:
            			    	case TARGET:
            			    	case TIES:
            			    	case UPDLOCK:
            			    	case USER:
            			    	case VIEW:
            			    	case VIEWS:
            			    	case XLOCK:
            			    	case 290:
            			    	case XMLDATA:
            			    		{
            			    		alt593 = 4;
            			    		}
            			    		break;
            			    	default:
            			    		// A third consecutive dot lands here, because DOT cannot start
            			    		// a name part.
            			    		if ( state.backtracking > 0 ) {state.failed = true; return;}
            			    		NoViableAltException nvae = new NoViableAltException("", 1360, 0, input);

            			    		throw nvae;

            			    	}

            			    	switch (alt593) 
            			    	{
            			    	    case 1:
            			    	    	{
            			    	    		PushFollow(Follow._identifier_in_dbObject_for_type_name34228);
            			    	    		identifier();

            			    	    		state._fsp--;
            			    	    		if (state.failed) return;

            			    	    	}
            			    	    	break;
            			    	    case 2:
            			    	    	{
            			    	    		Match(input, IDENTITYCOL, Follow._IDENTITYCOL_in_dbObject_for_type_name34232); if (state.failed) return;

            			    	    	}
            			    	    	break;
            			    	    case 3:
            			    	    	{
            			    	    		Match(input, ROWGUIDCOL, Follow._ROWGUIDCOL_in_dbObject_for_type_name34236); if (state.failed) return;

            			    	    	}
            			    	    	break;
            			    	    case 4:
            			    	    	{
            			    	    		PushFollow(Follow._keywordAsIdentifier_in_dbObject_for_type_name34240);
            			    	    		keywordAsIdentifier();

            			    	    		state._fsp--;
            			    	    		if (state.failed) return;

            			    	    	}
            			    	    	break;

            			    	}


            			    }
            			    break;
            	    }
            	} while (alt594 != 3);

            }

        }
        catch (RecognitionException re) 
    	{
    		// Reports the error and then resynchronizes, as in dbObject. There is no return value
    		// to mark the span.
    		ReportError(re);
    		Recover(input,re);
        }
        finally 
    	{
            LeaveRule("dbObject_for_type_name", 428);

        }
        // Reached after success or after recovery; speculative failures have already returned.
        return;
    }

	// $ANTLR start "parameterlessFunction"
    [GrammarRule("parameterlessFunction")]
    private void parameterlessFunction()
    {
        // Matches exactly one token from a fixed set and has no alternatives or nested calls.
        EnterRule("parameterlessFunction", 429);
        DebugLocation(49445, 1);
        try
        {
            DebugEnterAlt(1);
            {
            DebugLocation(49445, 3);
            // The range test relies on the token types from CURRENT_TIMESTAMP to CURRENT_USER
            // being numbered consecutively, so every type in between is accepted too. SESSION_USER
            // and SYSTEM_USER are tested on their own.
            if ( (input.LA(1) >= CURRENT_TIMESTAMP && input.LA(1) <= CURRENT_USER) || input.LA(1) == SESSION_USER || input.LA(1) == SYSTEM_USER )
            {
                // Consumes the token directly instead of calling Match, since the set membership
                // has already been checked.
                input.Consume();
                // Clearing errorRecovery ends recovery mode after a good match, so later errors
                // are reported again.
                state.errorRecovery = false;
                // Marks success for any caller that is speculating.
                state.failed = false;
            }
            else
            {
                // When speculating, a token outside the set makes the rule fail quietly and
                // return.
                if ( state.backtracking > 0 ) {state.failed = true; return;}
                // Outside speculation, the exception is raised with no expected set and goes to
                // the catch block below, which reports it and recovers.
                MismatchedSetException mse = new MismatchedSetException(null,input);
                DebugRecognitionException(mse);
                throw mse;
            }


            }

        }
        catch (RecognitionException re)
    	{
    		// Reports the mismatch, then Recover skips tokens up to one in the callers' follow
    		// sets.
    		ReportError(re);
    		Recover(input,re);
        }
        finally 
    	{
            LeaveRule("parameterlessFunction", 429);

        }
        DebugLocation(49448, 1);
        return ;
    }

	// $ANTLR start "systemVariable"
    [GrammarRule("systemVariable")]
    private void systemVariable()
    {
        // Same single-token-set pattern as parameterlessFunction.
        EnterRule("systemVariable", 430);
        DebugLocation(49450, 1);
        try
        {
            DebugEnterAlt(1);
            {
            DebugLocation(49450, 3);
            // Accepts every token type from F_CONNECTIONS to F_VERSION inclusive. This depends on
            // those types being numbered consecutively.
            if ( (input.LA(1) >= F_CONNECTIONS && input.LA(1) <= F_VERSION) )
            {
                // The token is consumed directly, and the recovery and failure flags are then
                // cleared as in parameterlessFunction.
                input.Consume();
                state.errorRecovery = false;
                state.failed = false;
            }
            else
            {
                // Quiet failure during speculation; otherwise a MismatchedSetException goes to the
                // catch block.
                if ( state.backtracking > 0 ) {state.failed = true; return;}
                MismatchedSetException mse = new MismatchedSetException(null,input);
                DebugRecognitionException(mse);
                throw mse;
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
            LeaveRule("systemVariable", 430);

        }
        DebugLocation(49454, 1);
        return ;
    }

	// $ANTLR start "keywordAsIdentifier"
    [GrammarRule("keywordAsIdentifier")]
    private void keywordAsIdentifier()
    {
        // Has three outcomes: consume a keyword that is being used as a name, succeed without
        // consuming anything, or raise a mismatch.
        EnterRule("keywordAsIdentifier", 431);
        DebugLocation(49473, 1);
        try
        {
            {
            	// GO counts as a name only if another token follows it, and that token is either a
            	// DOT or GO sits on the same line as the previous token. So GO in go.dbo.t, or in
            	// SELECT 1 AS go, 2 on one line, is consumed. A GO alone on its own line is not
            	// consumed.
            	if ( input.LA(1) == AUTO || input.LA(1) == BASE64 || input.LA(1) == BINARY || input.LA(1) == COLUMNS || input.LA(1) == CONCAT || input.LA(1) == CONVERSATION || input.LA(1) == CUBE || input.LA(1) == ELEMENTS || (input.LA(1) >= EXPAND && input.LA(1) <= EXPLICIT) || (input.LA(1) >= FAST && input.LA(1) <= FASTFIRSTROW) || input.LA(1) == FORCE || (input.LA(1) == GO && input.LA(2) != -1 && (input.LA(2) == DOT || input.LT(1).Line == input.LT(-1).Line)) || input.LA(1) == HASH || input.LA(1) == IO || (input.LA(1) >= KEEP && input.LA(1) <= KEEPFIXED) || input.LA(1) == LOOP || (input.LA(1) >= MATCHED && input.LA(1) <= MERGE) || input.LA(1) == NEXT || input.LA(1) == NOLOCK || input.LA(1) == OVERRIDE || input.LA(1) == PAGLOCK || input.LA(1) == RAW || input.LA(1) == READPAST || input.LA(1) == READUNCOMMITTED || (input.LA(1) >= REFERENCES && input.LA(1) <= REPEATABLEREAD) || input.LA(1) == ROBUST || input.LA(1) == ROLLUP || input.LA(1) == ROWLOCK || input.LA(1) == SERIALIZABLE || input.LA(1) == SOURCE || (input.LA(1) >= TABLOCK && input.LA(1) <= TARGET) || input.LA(1) == TIES || input.LA(1) == UPDLOCK || input.LA(1) == USER || (input.LA(1) >= VIEW && input.LA(1) <= VIEWS) || (input.LA(1) >= XLOCK && input.LA(1) <= XMLDATA) )
            	{
            	    // After the token is consumed, errorRecovery is cleared so new errors are
            	    // reported, and failed is cleared to signal success.
            	    input.Consume();
            	    state.errorRecovery = false;
            	    state.failed = false;
            	}
            	else if ( (input.LA(1) == GO && input.LA(2) == -1) || input.LT(1).Line != input.LT(-1).Line )
            	{
            		// Reached when GO is the last token, or when the next token starts a new line
            		// without being in the keyword set. Nothing is consumed, so the token stays in
            		// the stream for what follows the caller.
            		DebugLocation(49473, 345);
            	// The rule still reports success here, so a caller that expected a name part
            	// continues as if one had been matched.
            	state.failed = false;
            	}
            	else 
            	{
            	    // Only a token that is on the same line and outside the set reaches this
            	    // point. While speculating, the rule fails quietly and returns.
            	    if ( state.backtracking > 0 ) {state.failed = true; return;}
            	    // Outside speculation, the exception is raised with no expected set and is
            	    // handled by the catch block below.
            	    MismatchedSetException mse = new MismatchedSetException(null,input);
            	    DebugRecognitionException(mse);
            	    throw mse;
            	}

            }

        }
        catch (RecognitionException re)
    	{
    		// Reports the mismatch and resynchronizes, so the calling rule continues after the
    		// skipped tokens.
    		ReportError(re);
    		Recover(input,re);
        }
        finally 
    	{
            // LeaveRule runs on every path, including the speculative return above.
            LeaveRule("keywordAsIdentifier", 431);

        }
        DebugLocation(49520, 1);
        return ;
    }

    } // End partial parser class TransactSQLParser
    
} // End namespace Talmerex.VisualExpert.ParserV2.Grammars
