/*
 * Recognizes an assignment whose left side is a dotted path of names, ThreeD or NUMBER tokens, and
 * whose right side is either a dotted value path with optional bracketed numbers or a dataRule in
 * parentheses. paramForTreeField reads the path and requires Equals_Operator before the value. It
 * hands a single leading name to identifierForTreeField, which hands ID to identifier. All three
 * rules share the parser's input stream and state object. Each decision peeks with input.LA(1),
 * and each match or subrule call is followed by a state.failed check, so a failed backtracking
 * attempt unwinds by returning instead of throwing. Each rule brackets its work with EnterRule and
 * LeaveRule, and catches a RecognitionException by reporting it and recovering rather than passing
 * it to its caller.
 */
namespace Talmerex.VisualExpert.ParserV2.Grammars 
{
using Antlr.Runtime;


public partial class DataWindowParser : BaseParser
{

    /// <summary>
    /// Parses one path = value entry and returns nothing; its effect is consuming tokens. Trace for
    /// ID DOT NUMBER Equals_Operator DQUOTED_STRING Left_Bracket NUMBER Right_Bracket: alt29 = 1
    /// and identifierForTreeField takes ID. The DOT loop runs once and takes NUMBER as its
    /// alternative 3. Equals_Operator is matched. alt38 = 1 because DQUOTED_STRING is in its set,
    /// and alt32 = 2 hands the parse to chain(), which starts at the string. alt33 = 1 takes the
    /// bracketed NUMBER, and the trailing loop sees no DOT and ends.
    /// </summary>
    [GrammarRule("paramForTreeField")]
    private void paramForTreeField()
    {
    	// Rule index 34 pairs this call with the LeaveRule in the outer finally, so entry and exit
    	// are both recorded even when an early return on state.failed or a caught error ends the
    	// rule.
    	EnterRule("paramForTreeField", 34);
    	try 
    	{
    	    // DataWindow/Grammars/DataWindow.g:598:5: ( identifierForTreeField | ThreeD | NUMBER ) ( DOT ( identifierAll | ThreeD | NUMBER ) )* Equals_Operator ( ( NUMBER | chain | identifierAll ) ( Left_Bracket NUMBER Right_Bracket )? ( DOT ( NUMBER | chain | identifierAll ) ( Left_Bracket NUMBER Right_Bracket )? )* | Left_Paren dataRule Right_Paren )
    	    int alt29 = 3;
    	    try 
    	    {
    	    try 
    	    	{
    	    	// One token of lookahead decides the first segment. ID or any listed keyword type
    	    	// goes to identifierForTreeField, while ThreeD and NUMBER are matched directly.
    	    	// LEVEL is absent from this list, so it cannot start the path, although the DOT
    	    	// segments below accept it.
    	    	switch (input.LA(1)) 
    	    	{
    	    	case ACTION:
    	    	case ARGUMENTS:
    	    	case BITMAP:
    	    	case BUTTON:
    	    	case BY:
    	    	case COLUMN:
    	    	case COLUMNS:
    	    	case COMPUTE:
    	    	case CROSSTAB:
    	    	case DATA:
    	    	case DATAOBJECT:
    	    	case DATAWINDOW:
    	    	case DELETE:
    	    	case DETAIL:
    	    	case ELLIPSE:
    	    	case EXPORT:
    	    	case FOOTER:
    	    	case GRAPH:
    	    	case GROUP:
    	    	case GROUPBOX:
    	    	case HEADER:
    	    	case ID:
    	    	case INSERT:
    	    	case IdField:
    	    	case LINE:
    	    	case METHOD:
    	    	case NAME:
    	    	case NEST_ARGUMENTS:
    	    	case OLE:
    	    	case OVAL:
    	    	case RECTANGLE:
    	    	case RELEASE:
    	    	case REPORT:
    	    	case ROUNDRECTANGLE:
    	    	case ROWS:
    	    	case SOURCENAMES:
    	    	case SUMMARY:
    	    	case TABLE:
    	    	case TABLEBLOB:
    	    	case TEMPLATE:
    	    	case TEXT:
    	    	case TREEFIELD:
    	    	case TYPE:
    	    	case UPDATE:
    	    	case VALUES:
    	    		{
    	    		alt29 = 1;
    	    		}
    	    		break;
    	    	case ThreeD:
    	    		{
    	    		alt29 = 2;
    	    		}
    	    		break;
    	    	case NUMBER:
    	    		{
    	    		alt29 = 3;
    	    		}
    	    		break;
    	    		// Any other first token leaves no viable alternative for the path.
    	    		default:
    	    		    // While backtracking, the rule flags the failure and returns so an
    	    		    // enclosing attempt can try another path, and no input has been consumed
    	    		    // at this point.
    	    		    if ( state.backtracking > 0 ) {state.failed = true; return ;}
    	    		    // Decision number 44 identifies this switch in the error. The exception is
    	    		    // caught by the rule's own catch at the end, not by the caller.
    	    		    NoViableAltException nvae_d44s0 =
    	    		        new NoViableAltException("", 44, 0, input);

    	    		    throw nvae_d44s0;
    	    	}

    	    }
    	    finally 
    	    {
    	    }
    	    // Prediction above only peeks at the token. Consumption happens in the chosen branch
    	    // here, so a failed prediction leaves the stream untouched.
    	    switch (alt29) 
    	    {
    	        case 1 :
    	           {
    	            // PushFollow records what may follow this subrule so recovery inside it can
    	            // resynchronize. The _fsp decrement right after the call pops it again, and
    	            // dropping either step would unbalance the follow stack for every later
    	            // subrule call.
    	            PushFollow(Follow._identifierForTreeField_in_paramForTreeField3574);
    	            identifierForTreeField();
    	            state._fsp--;
    	            // A subrule that failed while backtracking leaves state.failed set. Returning
    	            // at once carries that failure up without consuming further input.
    	            if (state.failed) return ;


    	            }
    	            break;
    	        case 2 :
    	           {
    	            // Match consumes the current token only if it has the given type; the follow
    	            // set is what recovery uses if it does not.
    	            Match(input,ThreeD,Follow._ThreeD_in_paramForTreeField3578); if (state.failed) return ;


    	            }
    	            break;
    	        case 3 :
    	           {
    	            Match(input,NUMBER,Follow._NUMBER_in_paramForTreeField3582); if (state.failed) return ;


    	            }
    	            break;

    	        }
    	    }
    	    finally 
    	    {
    	    }
    	    try 
    	    {
    	    	// DataWindow/Grammars/DataWindow.g:598:86: ( DOT ( identifierAll | ThreeD | NUMBER ) )*
    	    	bool more30 = true;
    	    	// Zero or more DOT segments: the loop repeats while the next token is DOT. With no
    	    	// DOT it exits on the first pass, and the path is a single segment.
    	    	do 
    	    	{
    	    	    // The default of 2 means leave the loop; it changes to 1 only when DOT is
    	    	    // next.
    	    	    int alt30 = 2;
    	    	    try 
    	    	    {
    	    	    int LA30_0 = input.LA(1);

    	    	    // Only DOT continues the path. Whatever token stops the loop must be
    	    	    // Equals_Operator, or the Match after the loop fails.
    	    	    if ( (LA30_0 == DOT) )
    	    	    {
    	    	        alt30 = 1;
    	    	    }


    	    	    }
    	    		finally 
    	    		{
    	    		}

    	    	    switch (alt30) 
    	    		{
    			case 1 :
    			    // DataWindow/Grammars/DataWindow.g:598:87: DOT ( identifierAll | ThreeD | NUMBER )
    			    {
    			    	// The DOT is consumed before the segment is predicted, so a DOT with no
    			    	// valid segment after it fails at the next switch rather than ending the
    			    	// loop.
    			    	Match(input,DOT,Follow._DOT_in_paramForTreeField3589); if (state.failed) return ;
    			    	// DataWindow/Grammars/DataWindow.g:598:91: ( identifierAll | ThreeD | NUMBER )
    			    	int alt31 = 3;
    			    	try 
    			    	{
    			    	try 
    			    		{
    			    		// The segment after a DOT is predicted from the same keyword set plus
    			    		// LEVEL. Names go to identifierAll instead of identifierForTreeField,
    			    		// and ThreeD and NUMBER are still matched directly.
    			    		switch (input.LA(1)) 
    			    		{
    			    		case ACTION:
    			    		case ARGUMENTS:
    			    		case BITMAP:
    			    		case BUTTON:
    			    		case BY:
    			    		case COLUMN:
    			    		case COLUMNS:
    			    		case COMPUTE:
    			    		case CROSSTAB:
    			    		case DATA:
    			    		case DATAOBJECT:
    			    		case DATAWINDOW:
    			    		case DELETE:
    			    		case DETAIL:
    			    		case ELLIPSE:
    			    		case EXPORT:
    			    		case FOOTER:
    			    		case GRAPH:
    			    		case GROUP:
    			    		case GROUPBOX:
    			    		case HEADER:
    			    		case ID:
    			    		case INSERT:
    			    		case IdField:
    			    		// LEVEL is accepted here but not in the first segment, so a token
    			    		// sequence such as ID DOT LEVEL parses while LEVEL DOT ID does not.
    			    		case LEVEL:
    			    		case LINE:
    			    		case METHOD:
    			    		case NAME:
    			    		case NEST_ARGUMENTS:
    			    		case OLE:
    			    		case OVAL:
    			    		case RECTANGLE:
    			    		case RELEASE:
    			    		case REPORT:
    			    		case ROUNDRECTANGLE:
    			    		case ROWS:
    			    		case SOURCENAMES:
    			    		case SUMMARY:
    			    		case TABLE:
    			    		case TABLEBLOB:
    			    		case TEMPLATE:
    			    		case TEXT:
    			    		case TREEFIELD:
    			    		case TYPE:
    			    		case UPDATE:
    			    		case VALUES:
    			    			{
    			    			alt31 = 1;
    			    			}
    			    			break;
    			    		case ThreeD:
    			    			{
    			    			alt31 = 2;
    			    			}
    			    			break;
    			    		case NUMBER:
    			    			{
    			    			alt31 = 3;
    			    			}
    			    			break;
    			    			default:
    			    			    // As in the first segment, backtracking returns a failure
    			    			    // flag. Otherwise decision 45 is raised and handled by this
    			    			    // rule's catch.
    			    			    if ( state.backtracking > 0 ) {state.failed = true; return ;}
    			    			    NoViableAltException nvae_d45s0 =
    			    			        new NoViableAltException("", 45, 0, input);

    			    			    throw nvae_d45s0;
    			    		}

    			    	}
    			    	finally 
    			    	{
    			    	}
    			    	switch (alt31) 
    			    	{
    			    	    case 1 :
    			    	       {
    			    	        // A follow set is pushed before identifierAll and popped after it,
    			    	        // the same as for every subrule call in this rule.
    			    	        PushFollow(Follow._identifierAll_in_paramForTreeField3592);
    			    	        identifierAll();
    			    	        state._fsp--;
    			    	        if (state.failed) return ;


    			    	        }
    			    	        break;
    			    	    case 2 :
    			    	       {
    			    	        Match(input,ThreeD,Follow._ThreeD_in_paramForTreeField3596); if (state.failed) return ;


    			    	        }
    			    	        break;
    			    	    case 3 :
    			    	       {
    			    	        Match(input,NUMBER,Follow._NUMBER_in_paramForTreeField3600); if (state.failed) return ;


    			    	        }
    			    	        break;

    			    	}
    			    	}
    			    	finally 
    			    	{
    			    	}


    			    }
    			    break;

    			default:
    			    // Clearing more30 is the only normal exit from the do-while; a segment that
    			    // fails leaves by returning instead.
    			    more30 = false;
    			    break;
    	    		}
    	    	} while (more30);

    	    }
    	    finally 
    	    {
    	    }
    	    // The equals sign is required exactly once, right after the path. Tokens such as
    	    // Left_Paren before it fail here, because the DOT loop only stops and does not consume
    	    // them.
    	    Match(input,Equals_Operator,Follow._Equals_Operator_in_paramForTreeField3607); if (state.failed) return ;
    	    // The initial 2 is a placeholder; the switch below either sets a value or leaves the
    	    // rule.
    	    int alt38 = 2;
    	    try 
    	    {
    	    try 
    	    	{
    	    	// The value form is chosen from one token. Left_Paren selects the parenthesized
    	    	// dataRule. Every token that can begin a single value (NUMBER, DQUOTED_STRING, ID,
    	    	// LEVEL and the keyword types) selects the value-path form, and the inner switch
    	    	// then picks among those.
    	    	switch (input.LA(1)) 
    	    	{
    	    	case ACTION:
    	    	case ARGUMENTS:
    	    	case BITMAP:
    	    	case BUTTON:
    	    	case BY:
    	    	case COLUMN:
    	    	case COLUMNS:
    	    	case COMPUTE:
    	    	case CROSSTAB:
    	    	case DATA:
    	    	case DATAOBJECT:
    	    	case DATAWINDOW:
    	    	case DELETE:
    	    	case DETAIL:
    	    	// DQUOTED_STRING appears only in the value sets, never in the path sets, so a
    	    	// string can only occur after the equals sign.
    	    	case DQUOTED_STRING:
    	    	case ELLIPSE:
    	    	case EXPORT:
    	    	case FOOTER:
    	    	case GRAPH:
    	    	case GROUP:
    	    	case GROUPBOX:
    	    	case HEADER:
    	    	case ID:
    	    	case INSERT:
    	    	case IdField:
    	    	case LEVEL:
    	    	case LINE:
    	    	case METHOD:
    	    	case NAME:
    	    	case NEST_ARGUMENTS:
    	    	case NUMBER:
    	    	case OLE:
    	    	case OVAL:
    	    	case RECTANGLE:
    	    	case RELEASE:
    	    	case REPORT:
    	    	case ROUNDRECTANGLE:
    	    	case ROWS:
    	    	case SOURCENAMES:
    	    	case SUMMARY:
    	    	case TABLE:
    	    	case TABLEBLOB:
    	    	case TEMPLATE:
    	    	case TEXT:
    	    	case TREEFIELD:
    	    	case TYPE:
    	    	case UPDATE:
    	    	case VALUES:
    	    		{
    	    		alt38 = 1;
    	    		}
    	    		break;
    	    	case Left_Paren:
    	    		{
    	    		alt38 = 2;
    	    		}
    	    		break;
    	    		// A value cannot start with ThreeD. With a value of ThreeD or any unlisted
    	    		// token, decision 52 fails, either by flagging under backtracking or by an
    	    		// exception caught below.
    	    		default:
    	    		    if ( state.backtracking > 0 ) {state.failed = true; return ;}
    	    		    NoViableAltException nvae_d52s0 =
    	    		        new NoViableAltException("", 52, 0, input);

    	    		    throw nvae_d52s0;
    	    	}

    	    }
    	    finally 
    	    {
    	    }
    	// Case 1 is the dotted value path with optional indexes; case 2 is the parenthesized
    	// dataRule.
    	switch (alt38) 
    	{
    	case 1 :
    	    {
    	    // DataWindow/Grammars/DataWindow.g:598:131: ( NUMBER | chain | identifierAll )
    	    int alt32 = 3;
    	    try 
    	    {
    	    try 
    	    	{
    	    	// Within the value form, DQUOTED_STRING is the only token routed to chain().
    	    	// NUMBER is matched here, and ID and every keyword type go to identifierAll.
    	    	switch (input.LA(1)) 
    	    	{
    	    	case NUMBER:
    	    		{
    	    		alt32 = 1;
    	    		}
    	    		break;
    	    	case DQUOTED_STRING:
    	    		{
    	    		alt32 = 2;
    	    		}
    	    		break;
    	    	case ACTION:
    	    	case ARGUMENTS:
    	    	case BITMAP:
    	    	case BUTTON:
    	    	case BY:
    	    	case COLUMN:
    	    	case COLUMNS:
    	    	case COMPUTE:
    	    	case CROSSTAB:
    	    	case DATA:
    	    	case DATAOBJECT:
    	    	case DATAWINDOW:
    	    	case DELETE:
    	    	case DETAIL:
    	    	case ELLIPSE:
    	    	case EXPORT:
    	    	case FOOTER:
    	    	case GRAPH:
    	    	case GROUP:
    	    	case GROUPBOX:
    	    	case HEADER:
    	    	case ID:
    	    	case INSERT:
    	    	case IdField:
    	    	case LEVEL:
    	    	case LINE:
    	    	case METHOD:
    	    	case NAME:
    	    	case NEST_ARGUMENTS:
    	    	case OLE:
    	    	case OVAL:
    	    	case RECTANGLE:
    	    	case RELEASE:
    	    	case REPORT:
    	    	case ROUNDRECTANGLE:
    	    	case ROWS:
    	    	case SOURCENAMES:
    	    	case SUMMARY:
    	    	case TABLE:
    	    	case TABLEBLOB:
    	    	case TEMPLATE:
    	    	case TEXT:
    	    	case TREEFIELD:
    	    	case TYPE:
    	    	case UPDATE:
    	    	case VALUES:
    	    		{
    	    		alt32 = 3;
    	    		}
    	    		break;
    	    		// This switch repeats the token set alt38 already checked, with decision 47
    	    		// reported if the two ever disagree.
    	    		default:
    	    		    if ( state.backtracking > 0 ) {state.failed = true; return ;}
    	    		    NoViableAltException nvae_d47s0 =
    	    		        new NoViableAltException("", 47, 0, input);

    	    		    throw nvae_d47s0;
    	    	}

    	    }
    	    finally 
    	    {
    	    }
    	    switch (alt32) 
    	    {
    	        case 1 :
    	           {
    	            // A NUMBER value is a single token, so the optional index check follows
    	            // straight after it.
    	            Match(input,NUMBER,Follow._NUMBER_in_paramForTreeField3624); if (state.failed) return ;


    	            }
    	            break;
    	        case 2 :
    	           {
    	            // chain() starts at the quoted string and decides for itself how far it reads.
    	            // The index and DOT checks below look at whatever token it leaves next.
    	            PushFollow(Follow._chain_in_paramForTreeField3628);
    	            chain();
    	            state._fsp--;
    	            if (state.failed) return ;


    	            }
    	            break;
    	        case 3 :
    	           {
    	            PushFollow(Follow._identifierAll_in_paramForTreeField3632);
    	            identifierAll();
    	            state._fsp--;
    	            if (state.failed) return ;


    	            }
    	            break;

    	        }
    	    }
    	    finally 
    	    {
    	    }
    	    // DataWindow/Grammars/DataWindow.g:598:151: ( Left_Bracket NUMBER Right_Bracket )?
    	    int alt33 = 2;
    	    try 
    	    {
    	    try 
    	    {
    	    int LA33_0 = input.LA(1);

    	    // The optional index is taken only when Left_Bracket directly follows the value.
    	    // Otherwise alt33 stays 2 and nothing is consumed.
    	    if ( (LA33_0 == Left_Bracket) )
    	    {
    	        alt33 = 1;
    	    }
    	    }
    		finally 
    		{
    		}

    	    switch (alt33) 
    		{
    	    case 1 :
    	        // DataWindow/Grammars/DataWindow.g:598:152: Left_Bracket NUMBER Right_Bracket
    	        {
    	        	// The three matches run in order. If Left_Bracket is followed by anything but
    	        	// NUMBER, the second Match fails and the rest of the value is not attempted.
    	        	Match(input,Left_Bracket,Follow._Left_Bracket_in_paramForTreeField3636); if (state.failed) return ;
    	        	Match(input,NUMBER,Follow._NUMBER_in_paramForTreeField3638); if (state.failed) return ;
    	        	Match(input,Right_Bracket,Follow._Right_Bracket_in_paramForTreeField3640); if (state.failed) return ;

    	        }
    	        break;

    	    	}
    	    }
    		finally 
    		{
    		}

    	    // DataWindow/Grammars/DataWindow.g:598:190: ( DOT ( NUMBER | chain | identifierAll ) ( Left_Bracket NUMBER Right_Bracket )? )*
    	    try 
    	    {
    	    	// Trailing value segments: each pass takes a DOT, one value and its own optional
    	    	// index. So NUMBER Left_Bracket NUMBER Right_Bracket DOT ID Left_Bracket NUMBER
    	    	// Right_Bracket is one value of two indexed segments.
    	    	bool more35 = true;
    	    	do 
    	    	{
    	    	    int alt35 = 2;
    	    	    try 
    	    	    {
    	    	    int LA35_0 = input.LA(1);

    	    	    // Any DOT after a value is taken as the start of another segment. The decision
    	    	    // looks no further, so a DOT meant for an enclosing rule would be consumed
    	    	    // here.
    	    	    if ( (LA35_0 == DOT) )
    	    	    {
    	    	        alt35 = 1;
    	    	    }


    	    	    }
    	    		finally 
    	    		{
    	    		}

    	    	    switch (alt35) 
    	    		{
    			case 1 :
    			    // DataWindow/Grammars/DataWindow.g:598:191: DOT ( NUMBER | chain | identifierAll ) ( Left_Bracket NUMBER Right_Bracket )?
    			    {
    			    	// As in the path loop, the DOT is consumed before its segment is
    			    	// predicted.
    			    	Match(input,DOT,Follow._DOT_in_paramForTreeField3650); if (state.failed) return ;
    			    	// DataWindow/Grammars/DataWindow.g:598:195: ( NUMBER | chain | identifierAll )
    			    	int alt34 = 3;
    			    	try 
    			    	{
    			    	try 
    			    		{
    			    		// Unlike the path segments, this set has no ThreeD, but it does have
    			    		// DQUOTED_STRING for chain(). It matches the set of the first value.
    			    		switch (input.LA(1)) 
    			    		{
    			    		case NUMBER:
    			    			{
    			    			alt34 = 1;
    			    			}
    			    			break;
    			    		case DQUOTED_STRING:
    			    			{
    			    			alt34 = 2;
    			    			}
    			    			break;
    			    		case ACTION:
    			    		case ARGUMENTS:
    			    		case BITMAP:
    			    		case BUTTON:
    			    		case BY:
    			    		case COLUMN:
    			    		case COLUMNS:
    			    		case COMPUTE:
    			    		case CROSSTAB:
    			    		case DATA:
    			    		case DATAOBJECT:
    			    		case DATAWINDOW:
    			    		case DELETE:
    			    		case DETAIL:
    			    		case ELLIPSE:
    			    		case EXPORT:
    			    		case FOOTER:
    			    		case GRAPH:
    			    		case GROUP:
    			    		case GROUPBOX:
    			    		case HEADER:
    			    		case ID:
    			    		case INSERT:
    			    		case IdField:
    			    		case LEVEL:
    			    		case LINE:
    			    		case METHOD:
    			    		case NAME:
    			    		case NEST_ARGUMENTS:
    			    		case OLE:
    			    		case OVAL:
    			    		case RECTANGLE:
    			    		case RELEASE:
    			    		case REPORT:
    			    		case ROUNDRECTANGLE:
    			    		case ROWS:
    			    		case SOURCENAMES:
    			    		case SUMMARY:
    			    		case TABLE:
    			    		case TABLEBLOB:
    			    		case TEMPLATE:
    			    		case TEXT:
    			    		case TREEFIELD:
    			    		case TYPE:
    			    		case UPDATE:
    			    		case VALUES:
    			    			{
    			    			alt34 = 3;
    			    			}
    			    			break;
    			    			default:
    			    			    // Decision 49 is the failure point for a bad token after a DOT
    			    			    // in the value.
    			    			    if ( state.backtracking > 0 ) {state.failed = true; return ;}
    			    			    NoViableAltException nvae_d49s0 =
    			    			        new NoViableAltException("", 49, 0, input);

    			    			    throw nvae_d49s0;
    			    		}

    			    	}
    			    	finally 
    			    	{
    			    	}
    			    	switch (alt34) 
    			    	{
    			    	    case 1 :
    			    	       {
    			    	        // Each segment follows the same three routes as the first value:
    			    	        // NUMBER directly, strings through chain() and names through
    			    	        // identifierAll.
    			    	        Match(input,NUMBER,Follow._NUMBER_in_paramForTreeField3654); if (state.failed) return ;


    			    	        }
    			    	        break;
    			    	    case 2 :
    			    	       {
    			    	        PushFollow(Follow._chain_in_paramForTreeField3658);
    			    	        chain();
    			    	        state._fsp--;
    			    	        if (state.failed) return ;


    			    	        }
    			    	        break;
    			    	    case 3 :
    			    	       {
    			    	        PushFollow(Follow._identifierAll_in_paramForTreeField3662);
    			    	        identifierAll();
    			    	        state._fsp--;
    			    	        if (state.failed) return ;


    			    	        }
    			    	        break;

    			    	}
    			    	}
    			    	finally 
    			    	{
    			    	}
    			    	// DataWindow/Grammars/DataWindow.g:598:221: ( Left_Bracket NUMBER Right_Bracket )?
    			    	int alt36 = 2;
    			    	try 
    			    	{
    			    	try 
    			    	{
    			    	int LA36_0 = input.LA(1);

    			    	// Each segment has its own independent optional index, decided by the
    			    	// token right after that segment.
    			    	if ( (LA36_0 == Left_Bracket) )
    			    	{
    			    	    alt36 = 1;
    			    	}
    			    	}
    			    		finally 
    			    		{
    			    		}

    			    	switch (alt36) 
    			    		{
    			    	    case 1 :
    			    	        // DataWindow/Grammars/DataWindow.g:598:222: Left_Bracket NUMBER Right_Bracket
    			    	        {
    			    	        	// Same ordered Left_Bracket, NUMBER, Right_Bracket sequence as
    			    	        	// the first value's index.
    			    	        	Match(input,Left_Bracket,Follow._Left_Bracket_in_paramForTreeField3666); if (state.failed) return ;
    			    	        	Match(input,NUMBER,Follow._NUMBER_in_paramForTreeField3668); if (state.failed) return ;
    			    	        	Match(input,Right_Bracket,Follow._Right_Bracket_in_paramForTreeField3670); if (state.failed) return ;

    			    	        }
    			    	        break;

    			    	    	}
    			    	}
    			    		finally 
    			    		{
    			    		}


    			    }
    			    break;

    			default:
    			    // The loop ends at the first token that is not DOT, and that token is left for
    			    // the caller of paramForTreeField.
    			    more35 = false;
    			    break;
    	    		}
    	    	} while (more35);

    	    }
    	    finally 
    	    {
    	    }


    	    }
    	    break;
    	case 2 :
    	    // DataWindow/Grammars/DataWindow.g:599:4: Left_Paren dataRule Right_Paren
    	    {
    	    	// This branch has no index and no DOT continuation. Whatever follows Right_Paren
    	    	// is left for the caller.
    	    	Match(input,Left_Paren,Follow._Left_Paren_in_paramForTreeField3689); if (state.failed) return ;
    	    	PushFollow(Follow._dataRule_in_paramForTreeField3691);
    	    	// The follow set pushed before dataRule lets recovery inside it stop at the
    	    	// closing parenthesis.
    	    	dataRule();
    	    	state._fsp--;
    	    	if (state.failed) return ;
    	    	// The closing parenthesis must come directly after dataRule returns; any other
    	    	// token fails this Match.
    	    	Match(input,Right_Paren,Follow._Right_Paren_in_paramForTreeField3693); if (state.failed) return ;

    	    }
    	    break;

    	}
    	    }
    	    finally 
    	    {
    	    }
    	}
     	catch (RecognitionException re) 
    	{
    		// A recognition error raised anywhere in the rule ends up here. It is reported first,
    		// so the message reflects the state at the point of failure.
    		ReportError(re);
    		// Recover consumes tokens until one it can resynchronize on, so the rule returns
    		// normally and the caller carries on.
    		Recover(input,re);
    	}
    	finally 
    	{
            // This runs on every exit, including the early returns on state.failed, so each
            // EnterRule with index 34 gets its matching LeaveRule.
            LeaveRule("paramForTreeField", 34);
        }
    }



    /// <summary>
    /// Accepts one token as a name: ID through identifier(), or any of 44 keyword token types
    /// matched directly, 45 alternatives in all. The alternative numbers follow that order, from 1
    /// for ID to 45 for TEMPLATE. LEVEL is not among them, which is why paramForTreeField leaves
    /// LEVEL out of its first-segment set.
    /// </summary>
    [GrammarRule("identifierForTreeField")]
    private void identifierForTreeField()
    {
    	// Rule index 35 is matched by the LeaveRule in this method's finally.
    	EnterRule("identifierForTreeField", 35);
    	try 
    	{
    	    // DataWindow/Grammars/DataWindow.g:603:3: ( identifier | RELEASE | DATAWINDOW | HEADER | SUMMARY | FOOTER | DETAIL | TEXT | RECTANGLE | ROUNDRECTANGLE | LINE | OVAL | ELLIPSE | GRAPH | GROUPBOX | OLE | TABLE | DATA | GROUP | BITMAP | COLUMN | BUTTON | COMPUTE | CROSSTAB | REPORT | TABLEBLOB | EXPORT | TREEFIELD | TYPE | NAME | ARGUMENTS | INSERT | UPDATE | DELETE | METHOD | BY | IdField | ACTION | COLUMNS | ROWS | VALUES | SOURCENAMES | DATAOBJECT | NEST_ARGUMENTS | TEMPLATE )
    	    int alt37 = 45;
    	    try 
    	    	{
    	    	// Each token type maps to a distinct alternative, so the switch below performs
    	    	// exactly one Match or one call and consumes exactly one token.
    	    	switch (input.LA(1)) 
    	    	{
    	    	case ID:
    	    		{
    	    		alt37 = 1;
    	    		}
    	    		break;
    	    	case RELEASE:
    	    		{
    	    		alt37 = 2;
    	    		}
    	    		break;
    	    	case DATAWINDOW:
    	    		{
    	    		alt37 = 3;
    	    		}
    	    		break;
    	    	case HEADER:
    	    		{
    	    		alt37 = 4;
    	    		}
    	    		break;
    	    	case SUMMARY:
    	    		{
    	    		alt37 = 5;
    	    		}
    	    		break;
    	    	case FOOTER:
    	    		{
    	    		alt37 = 6;
    	    		}
    	    		break;
    	    	case DETAIL:
    	    		{
    	    		alt37 = 7;
    	    		}
    	    		break;
    	    	case TEXT:
    	    		{
    	    		alt37 = 8;
    	    		}
    	    		break;
    	    	case RECTANGLE:
    	    		{
    	    		alt37 = 9;
    	    		}
    	    		break;
    	    	case ROUNDRECTANGLE:
    	    		{
    	    		alt37 = 10;
    	    		}
    	    		break;
    	    	case LINE:
    	    		{
    	    		alt37 = 11;
    	    		}
    	    		break;
    	    	case OVAL:
    	    		{
    	    		alt37 = 12;
    	    		}
    	    		break;
    	    	case ELLIPSE:
    	    		{
    	    		alt37 = 13;
    	    		}
    	    		break;
    	    	case GRAPH:
    	    		{
    	    		alt37 = 14;
    	    		}
    	    		break;
    	    	case GROUPBOX:
    	    		{
    	    		alt37 = 15;
    	    		}
    	    		break;
    	    	case OLE:
    	    		{
    	    		alt37 = 16;
    	    		}
    	    		break;
    	    	case TABLE:
    	    		{
    	    		alt37 = 17;
    	    		}
    	    		break;
    	    	case DATA:
    	    		{
    	    		alt37 = 18;
    	    		}
    	    		break;
    	    	case GROUP:
    	    		{
    	    		alt37 = 19;
    	    		}
    	    		break;
    	    	case BITMAP:
    	    		{
    	    		alt37 = 20;
    	    		}
    	    		break;
    	    	case COLUMN:
    	    		{
    	    		alt37 = 21;
    	    		}
    	    		break;
    	    	case BUTTON:
    	    		{
    	    		alt37 = 22;
    	    		}
    	    		break;
    	    	case COMPUTE:
    	    		{
    	    		alt37 = 23;
    	    		}
    	    		break;
    	    	case CROSSTAB:
    	    		{
    	    		alt37 = 24;
    	    		}
    	    		break;
    	    	case REPORT:
    	    		{
    	    		alt37 = 25;
    	    		}
    	    		break;
    	    	case TABLEBLOB:
    	    		{
    	    		alt37 = 26;
    	    		}
    	    		break;
    	    	case EXPORT:
    	    		{
    	    		alt37 = 27;
    	    		}
    	    		break;
    	    	case TREEFIELD:
    	    		{
    	    		alt37 = 28;
    	    		}
    	    		break;
    	    	case TYPE:
    	    		{
    	    		alt37 = 29;
    	    		}
    	    		break;
    	    	case NAME:
    	    		{
    	    		alt37 = 30;
    	    		}
    	    		break;
    	    	case ARGUMENTS:
    	    		{
    	    		alt37 = 31;
    	    		}
    	    		break;
    	    	case INSERT:
    	    		{
    	    		alt37 = 32;
    	    		}
    	    		break;
    	    	case UPDATE:
    	    		{
    	    		alt37 = 33;
    	    		}
    	    		break;
    	    	case DELETE:
    	    		{
    	    		alt37 = 34;
    	    		}
    	    		break;
    	    	case METHOD:
    	    		{
    	    		alt37 = 35;
    	    		}
    	    		break;
    	    	case BY:
    	    		{
    	    		alt37 = 36;
    	    		}
    	    		break;
    	    	case IdField:
    	    		{
    	    		alt37 = 37;
    	    		}
    	    		break;
    	    	case ACTION:
    	    		{
    	    		alt37 = 38;
    	    		}
    	    		break;
    	    	case COLUMNS:
    	    		{
    	    		alt37 = 39;
    	    		}
    	    		break;
    	    	case ROWS:
    	    		{
    	    		alt37 = 40;
    	    		}
    	    		break;
    	    	case VALUES:
    	    		{
    	    		alt37 = 41;
    	    		}
    	    		break;
    	    	case SOURCENAMES:
    	    		{
    	    		alt37 = 42;
    	    		}
    	    		break;
    	    	case DATAOBJECT:
    	    		{
    	    		alt37 = 43;
    	    		}
    	    		break;
    	    	case NEST_ARGUMENTS:
    	    		{
    	    		alt37 = 44;
    	    		}
    	    		break;
    	    	case TEMPLATE:
    	    		{
    	    		alt37 = 45;
    	    		}
    	    		break;
    	    		default:
    	    		    // Under backtracking an unlisted token flags failure and returns.
    	    		    // Otherwise decision 53 is raised and handled by this rule's catch.
    	    		    if ( state.backtracking > 0 ) {state.failed = true; return ;}
    	    		    NoViableAltException nvae_d53s0 =
    	    		        new NoViableAltException("", 53, 0, input);

    	    		    throw nvae_d53s0;
    	    	}

    	    }
    	    finally 
    	    {
    	    }
    	    // alt37 is always set before this point, because the default branch above either
    	    // returns or throws.
    	    switch (alt37) 
    	    {
    	        case 1 :
    	           {
    	            // ID is the only alternative handled by a nested rule, so it is the only one
    	            // that pushes and pops a follow set.
    	            PushFollow(Follow._identifier_in_identifierForTreeField3711);
    	            identifier();
    	            state._fsp--;
    	            if (state.failed) return ;


    	            }
    	            break;
    	        case 2 :
    	           {
    	            // Every alternative from here on consumes one keyword token of the named type
    	            // and nothing more.
    	            Match(input,RELEASE,Follow._RELEASE_in_identifierForTreeField3717); if (state.failed) return ;


    	            }
    	            break;
    	        case 3 :
    	           {
    	            Match(input,DATAWINDOW,Follow._DATAWINDOW_in_identifierForTreeField3723); if (state.failed) return ;


    	            }
    	            break;
    	        case 4 :
    	           {
    	            Match(input,HEADER,Follow._HEADER_in_identifierForTreeField3729); if (state.failed) return ;


    	            }
    	            break;
    	        case 5 :
    	           {
    	            Match(input,SUMMARY,Follow._SUMMARY_in_identifierForTreeField3735); if (state.failed) return ;


    	            }
    	            break;
    	        case 6 :
    	           {
    	            Match(input,FOOTER,Follow._FOOTER_in_identifierForTreeField3741); if (state.failed) return ;


    	            }
    	            break;
    	        case 7 :
    	           {
    	            Match(input,DETAIL,Follow._DETAIL_in_identifierForTreeField3747); if (state.failed) return ;


    	            }
    	            break;
    	        case 8 :
    	           {
    	            Match(input,TEXT,Follow._TEXT_in_identifierForTreeField3753); if (state.failed) return ;


    	            }
    	            break;
    	        case 9 :
    	           {
    	            Match(input,RECTANGLE,Follow._RECTANGLE_in_identifierForTreeField3759); if (state.failed) return ;


    	            }
    	            break;
    	        case 10 :
    	           {
    	            Match(input,ROUNDRECTANGLE,Follow._ROUNDRECTANGLE_in_identifierForTreeField3765); if (state.failed) return ;


    	            }
    	            break;
    	        case 11 :
    	           {
    	            Match(input,LINE,Follow._LINE_in_identifierForTreeField3771); if (state.failed) return ;


    	            }
    	            break;
    	        case 12 :
    	           {
    	            Match(input,OVAL,Follow._OVAL_in_identifierForTreeField3777); if (state.failed) return ;


    	            }
    	            break;
    	        case 13 :
    	           {
    	            Match(input,ELLIPSE,Follow._ELLIPSE_in_identifierForTreeField3783); if (state.failed) return ;


    	            }
    	            break;
    	        case 14 :
    	           {
    	            Match(input,GRAPH,Follow._GRAPH_in_identifierForTreeField3789); if (state.failed) return ;


    	            }
    	            break;
    	        case 15 :
    	           {
    	            Match(input,GROUPBOX,Follow._GROUPBOX_in_identifierForTreeField3795); if (state.failed) return ;


    	            }
    	            break;
    	        case 16 :
    	           {
    	            Match(input,OLE,Follow._OLE_in_identifierForTreeField3801); if (state.failed) return ;


    	            }
    	            break;
    	        case 17 :
    	           {
    	            Match(input,TABLE,Follow._TABLE_in_identifierForTreeField3807); if (state.failed) return ;


    	            }
    	            break;
    	        case 18 :
    	           {
    	            Match(input,DATA,Follow._DATA_in_identifierForTreeField3813); if (state.failed) return ;


    	            }
    	            break;
    	        case 19 :
    	           {
    	            Match(input,GROUP,Follow._GROUP_in_identifierForTreeField3819); if (state.failed) return ;


    	            }
    	            break;
    	        case 20 :
    	           {
    	            Match(input,BITMAP,Follow._BITMAP_in_identifierForTreeField3825); if (state.failed) return ;


    	            }
    	            break;
    	        case 21 :
    	           {
    	            Match(input,COLUMN,Follow._COLUMN_in_identifierForTreeField3831); if (state.failed) return ;


    	            }
    	            break;
    	        case 22 :
    	           {
    	            Match(input,BUTTON,Follow._BUTTON_in_identifierForTreeField3837); if (state.failed) return ;


    	            }
    	            break;
    	        case 23 :
    	           {
    	            Match(input,COMPUTE,Follow._COMPUTE_in_identifierForTreeField3843); if (state.failed) return ;


    	            }
    	            break;
    	        case 24 :
    	           {
    	            Match(input,CROSSTAB,Follow._CROSSTAB_in_identifierForTreeField3849); if (state.failed) return ;


    	            }
    	            break;
    	        case 25 :
    	           {
    	            Match(input,REPORT,Follow._REPORT_in_identifierForTreeField3855); if (state.failed) return ;


    	            }
    	            break;
    	        case 26 :
    	           {
    	            Match(input,TABLEBLOB,Follow._TABLEBLOB_in_identifierForTreeField3861); if (state.failed) return ;


    	            }
    	            break;
    	        case 27 :
    	           {
    	            Match(input,EXPORT,Follow._EXPORT_in_identifierForTreeField3867); if (state.failed) return ;


    	            }
    	            break;
    	        case 28 :
    	           {
    	            Match(input,TREEFIELD,Follow._TREEFIELD_in_identifierForTreeField3873); if (state.failed) return ;


    	            }
    	            break;
    	        case 29 :
    	           {
    	            Match(input,TYPE,Follow._TYPE_in_identifierForTreeField3879); if (state.failed) return ;


    	            }
    	            break;
    	        case 30 :
    	           {
    	            Match(input,NAME,Follow._NAME_in_identifierForTreeField3885); if (state.failed) return ;


    	            }
    	            break;
    	        case 31 :
    	           {
    	            Match(input,ARGUMENTS,Follow._ARGUMENTS_in_identifierForTreeField3891); if (state.failed) return ;


    	            }
    	            break;
    	        case 32 :
    	           {
    	            Match(input,INSERT,Follow._INSERT_in_identifierForTreeField3897); if (state.failed) return ;


    	            }
    	            break;
    	        case 33 :
    	           {
    	            Match(input,UPDATE,Follow._UPDATE_in_identifierForTreeField3903); if (state.failed) return ;


    	            }
    	            break;
    	        case 34 :
    	           {
    	            Match(input,DELETE,Follow._DELETE_in_identifierForTreeField3909); if (state.failed) return ;


    	            }
    	            break;
    	        case 35 :
    	           {
    	            Match(input,METHOD,Follow._METHOD_in_identifierForTreeField3915); if (state.failed) return ;


    	            }
    	            break;
    	        case 36 :
    	           {
    	            Match(input,BY,Follow._BY_in_identifierForTreeField3921); if (state.failed) return ;


    	            }
    	            break;
    	        case 37 :
    	           {
    	            Match(input,IdField,Follow._IdField_in_identifierForTreeField3927); if (state.failed) return ;


    	            }
    	            break;
    	        case 38 :
    	           {
    	            Match(input,ACTION,Follow._ACTION_in_identifierForTreeField3933); if (state.failed) return ;


    	            }
    	            break;
    	        case 39 :
    	           {
    	            Match(input,COLUMNS,Follow._COLUMNS_in_identifierForTreeField3939); if (state.failed) return ;


    	            }
    	            break;
    	        case 40 :
    	           {
    	            Match(input,ROWS,Follow._ROWS_in_identifierForTreeField3945); if (state.failed) return ;


    	            }
    	            break;
    	        case 41 :
    	           {
    	            Match(input,VALUES,Follow._VALUES_in_identifierForTreeField3951); if (state.failed) return ;


    	            }
    	            break;
    	        case 42 :
    	           {
    	            Match(input,SOURCENAMES,Follow._SOURCENAMES_in_identifierForTreeField3957); if (state.failed) return ;


    	            }
    	            break;
    	        case 43 :
    	           {
    	            Match(input,DATAOBJECT,Follow._DATAOBJECT_in_identifierForTreeField3963); if (state.failed) return ;


    	            }
    	            break;
    	        case 44 :
    	           {
    	            Match(input,NEST_ARGUMENTS,Follow._NEST_ARGUMENTS_in_identifierForTreeField3969); if (state.failed) return ;


    	            }
    	            break;
    	        case 45 :
    	           {
    	            Match(input,TEMPLATE,Follow._TEMPLATE_in_identifierForTreeField3975); if (state.failed) return ;


    	            }
    	            break;

    	        }

    	}
     	catch (RecognitionException re) 
    	{
    		// Errors are reported and recovered here, so paramForTreeField sees a normal return
    		// rather than an exception.
    		ReportError(re);
    		Recover(input,re);
    	}
    	finally 
    	{
            // This runs on every exit from the rule, closing rule index 35.
            LeaveRule("identifierForTreeField", 35);
        }
    }


    // $ANTLR start identifier
    // DataWindow/Grammars/DataWindow.g:607:1: identifier : ID ;
    [GrammarRule("identifier")]
    private void identifier()
    {
    	// Matches exactly one ID token. It is reached from identifierForTreeField when the
    	// lookahead is ID, and it is indexed as rule 36.
    	EnterRule("identifier", 36);
    	try 
    	{
    	    // DataWindow/Grammars/DataWindow.g:607:13: ( ID )
    	    // DataWindow/Grammars/DataWindow.g:607:15: ID
    	    {
    	    	// The state.failed check keeps the same shape as the other rules. A mismatch while
    	    	// backtracking returns with the flag set; otherwise the error reaches the catch
    	    	// below.
    	    	Match(input,ID,Follow._ID_in_identifier3989); if (state.failed) return ;

    	    }

    	}
    	catch (RecognitionException re) 
    	{
    		// The error is reported and recovery consumes input here, so the caller's state.failed
    		// check does not see this error.
    		ReportError(re);
    		Recover(input,re);
    	}
    	finally 
    	{
            // Closes rule index 36 on every path, including the early return after Match.
            LeaveRule("identifier", 36);
        }
    }
    // $ANTLR end identifier
}
}
