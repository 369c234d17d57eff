/*
 * Parses one `name = value` pair into a model item, using three recursive-descent rules of the
 * DataWindowParser partial class on the ANTLR 3 runtime. paramForExport drives the parse: it calls
 * paramForExportName, expects Equals_Operator, calls paramValue, and passes both return scopes to
 * GetAttributeItem. paramForExportName reads a head part, then any number of DOT-separated parts,
 * and records the first and last tokens it consumed. identifierForExport picks one of 45
 * alternatives from a single lookahead token. All three share the parser's `state`. While
 * backtracking, a mismatch sets `state.failed` and returns instead of throwing, and each rule
 * checks that flag after every step. Outside backtracking, errors are reported and recovered
 * inside the rule that met them.
 */
using System.Collections.Generic;

using Antlr.Runtime;
using IToken = Antlr.Runtime.IToken;
using CommonToken = Antlr.Runtime.CommonToken;
using CommonTree = Antlr.Runtime.Tree.CommonTree;
using ArgumentTrio = System.Collections.Generic.KeyValuePair<string, System.Collections.Generic.KeyValuePair<string, string>>;
using AssignPair = System.Collections.Generic.KeyValuePair<string, string>;
using System.Windows.Forms;
using Antlr.Runtime.Tree;
using Talmerex.VisualExpert.Common.Model;
 
            
namespace  Talmerex.VisualExpert.ParserV2.Grammars 
{
#pragma warning disable 168, 219
#pragma warning disable 162

public partial class DataWindowParser : BaseParser
{
	// Export. ///////////////////////////////////////////////////////

	// $ANTLR start "paramForExport"
	// DataWindowParser.g: paramForExport returns [VEParserItemBase item] : paramForExportName Equals_Operator paramValue ;
	[GrammarRule("paramForExport")]
	private Talmerex.VisualExpert.Common.Model.VEParserItemBase paramForExport()
	{
		// Rule index 31 is paired with the LeaveRule call in the finally block. That pairing
		// closes the rule on every exit: normal end, each early `state.failed` return, and a
		// caught exception.
		EnterRule("paramForExport", 31);

		// Stays null on every failure path. It is set only by the GetAttributeItem call, which
		// runs after the name, the equals sign and the value have all matched.
		Talmerex.VisualExpert.Common.Model.VEParserItemBase item = null;

		// These scopes receive the Start/Stop tokens of the two sub-rules. They keep their default
		// value until each call returns, and they are only read when nothing has failed.
		ParserRuleReturnScope<IToken> paramForExportName610 = default(ParserRuleReturnScope<IToken>);
		ParserRuleReturnScope<IToken> paramValue611 = default(ParserRuleReturnScope<IToken>);

		try 
    	{
    	    // paramForExportName Equals_Operator paramValue
    	    {
    	    	// PushFollow records what may follow the name, so error recovery inside
    	    	// paramForExportName knows where to resync. The PopFollow right after the call
    	    	// keeps the follow stack balanced.
    	    	PushFollow(Follow._paramForExportName_in_paramForExport3203);
    	    	paramForExportName610 = paramForExportName();
    	    	PopFollow();

    	    	// During backtracking a failed sub-rule sets `state.failed` instead of throwing.
    	    	// Returning at once keeps any more tokens from being consumed and leaves `item`
    	    	// null, so the caller sees the speculative attempt as failed.
    	    	if (state.failed) return item;

    	    	// Match consumes Equals_Operator only if it is the next token. The `state.failed`
    	    	// check gives the same early exit as after the sub-rule calls.
    	    	Match(input, Equals_Operator, Follow._Equals_Operator_in_paramForExport3214); if (state.failed) return item;

    	    	PushFollow(Follow._paramValue_in_paramForExport3223);
    	    	paramValue611 = paramValue();
    	    	PopFollow();

    	    	if (state.failed) return item;

    	    	// Skipped while backtracking (depth above 0), so speculative passes build no model
    	    	// objects. Only the committed parse at depth 0 reaches GetAttributeItem.
    	    	if ( state.backtracking == 0 )
    	    	{
    	    	   // Both return scopes are passed whole, so GetAttributeItem gets the start and
    	    	   // stop tokens of the name span and of the value.
    	    	   item = GetAttributeItem(paramForExportName610, paramValue611); 
    	    	}

    	    }

    	}
		catch (RecognitionException re)
		{
			// A RecognitionException raised here is reported and then recovered from, and the
			// method returns normally with `item` still null. The caller therefore gets null
			// instead of an exception. Errors inside the sub-rules are caught in those rules and
			// do not reach this handler.
			ReportError(re);
			Recover(input,re);
		}
		finally 
    	{
    	    // Runs on every path out of the rule, matching the EnterRule call at the top.
    	    LeaveRule("paramForExport", 31);
        	
        }

		// Returns the built item, or null if any part failed or an error was recovered.
		return item;
	}
	// $ANTLR end "paramForExport"


	// $ANTLR start "paramForExportName"
	// DataWindowParser.g: paramForExportName : ( identifierForExport | ThreeD | NUMBER ) ( DOT ( identifierAll | ThreeD | NUMBER ) )* ;
	[GrammarRule("paramForExportName")]
	private ParserRuleReturnScope<IToken> paramForExportName()
	{
		// Rule index 32, closed by LeaveRule in the finally block.
		EnterRule("paramForExportName", 32);

		// A fresh scope is made on each call. Start is taken from the first lookahead token before
		// anything is consumed, so even a failed call returns a scope whose Start points where the
		// name should have begun.
		ParserRuleReturnScope<IToken> retval = new ParserRuleReturnScope<IToken>();
		retval.Start = input.LT(1);

		try 
    	{
    	    // ( identifierForExport | ThreeD | NUMBER ) ( DOT ( identifierAll | ThreeD | NUMBER ) )*
    	    {
    	    	// ( identifierForExport | ThreeD | NUMBER )
    	    	int alt204 = 3;
    	    	try 
    	    	{
    	    	    // One token of lookahead chooses the head part. The numeric list leads to
    	    	    // identifierForExport, ThreeD to alternative 2, and NUMBER to alternative 3.
    	    	    // Any other token fails.
    	    	    switch (input.LA(1)) 
    	    	    {
    	    	    // This 45-entry list is the lookahead set for the identifierForExport
    	    	    // alternative. The list used after a DOT is the same plus token type 89, so a
    	    	    // token of type 89 is accepted as a dotted part but not as the head.
    	    	    case 5:
    	    	    case 6:
    	    	    case 9:
    	    	    case 10:
    	    	    case 11:
    	    	    case 14:
    	    	    case 15:
    	    	    case 18:
    	    	    case 19:
    	    	    case 22:
    	    	    case 23:
    	    	    case 24:
    	    	    case 25:
    	    	    case 26:
    	    	    case 32:
    	    	    case 33:
    	    	    case 40:
    	    	    case 42:
    	    	    case 43:
    	    	    case 44:
    	    	    case 46:
    	    	    case 48:
    	    	    case 50:
    	    	    case 51:
    	    	    case 55:
    	    	    case 56:
    	    	    case 60:
    	    	    case 62:
    	    	    case 63:
    	    	    case 67:
    	    	    case 68:
    	    	    case 74:
    	    	    case 75:
    	    	    case 76:
    	    	    case 77:
    	    	    case 78:
    	    	    case 83:
    	    	    case 84:
    	    	    case 87:
    	    	    case 88:
    	    	    case 90:
    	    	    case 92:
    	    	    case 93:
    	    	    case 97:
    	    	    case 99:
    	    	        {
    	    	        alt204 = 1;
    	    	        }
    	    	        break;
    	    	    case ThreeD:
    	    	        {
    	    	        alt204 = 2;
    	    	        }
    	    	        break;
    	    	    case NUMBER:
    	    	        {
    	    	        alt204 = 3;
    	    	        }
    	    	        break;
    	    		default:
    	    		    // While backtracking, a head token outside all three sets sets
    	    		    // `state.failed` and returns right away. Stop is left unset in that case.
    	    		    if (state.backtracking > 0) {state.failed = true; return retval;}
    	    		    // Outside backtracking, the exception is thrown with decision 40, state 0.
    	    		    // It is caught by this rule's own catch below, not by paramForExport.
    	    		    NoViableAltException nvae = new NoViableAltException("", 40, 0, input);

    	    		    throw nvae;
    	    	    }

    	    	} finally 
    	    	{
    	    	}

    	    	// Runs the alternative picked above. Each branch consumes the head part and
    	    	// returns early if `state.failed` was set.
    	    	switch (alt204) 
    	    	{
    	    	    case 1:
    	    	        // identifierForExport
    	    	        {
    	    	        	PushFollow(Follow._identifierForExport_in_paramForExportName3248);
    	    	        	// identifierForExport returns nothing. The tokens it consumes count
    	    	        	// toward this rule's span only through the Start and Stop of retval.
    	    	        	identifierForExport();
    	    	        	PopFollow();

    	    	        	if (state.failed) return retval;

    	    	        }
    	    	        break;
    	    	    case 2:
    	    	        // ThreeD
    	    	        {
    	    	        	// The head is a single ThreeD token, consumed as is.
    	    	        	Match(input, ThreeD, Follow._ThreeD_in_paramForExportName3252); if (state.failed) return retval;

    	    	        }
    	    	        break;
    	    	    case 3:
    	    	        // NUMBER
    	    	        {
    	    	        	// The head is a single NUMBER token, so a name may begin with a
    	    	        	// number.
    	    	        	Match(input, NUMBER, Follow._NUMBER_in_paramForExportName3256); if (state.failed) return retval;

    	    	        }
    	    	        break;

    	    	}


    	    	// ( DOT ( identifierAll | ThreeD | NUMBER ) )*
    	    	try 
    	    	{
    	    	    // Each pass consumes one DOT and one part. The loop ends at the first
    	    	    // lookahead token that is not DOT, so an undotted name skips the body
    	    	    // entirely.
    	    	    while (true)
    	    	    {
    	    	        // 2 means leave the loop. Only a DOT at LA(1) switches to 1, so no further
    	    	        // lookahead is needed to decide whether another part follows.
    	    	        int alt206 = 2;
    	    	        try 
    	    	        {
    	    	            int LA206_0 = input.LA(1);

    	    	            // Only the next token is inspected, so whatever follows the DOT is
    	    	            // checked only after the DOT has been consumed.
    	    	            if ( (LA206_0 == DOT) )
    	    	            {
    	    	                alt206 = 1;
    	    	            }


    	    	        }
    	    	        finally 	
    	    	    	{
    	    	    	}

    	    	        switch (alt206) 
    	    		{
    				case 1 :
    				    // DOT ( identifierAll | ThreeD | NUMBER )
    				    {
    				    	// The DOT is consumed before its part is chosen. If the token after it
    				    	// fits none of the three sets, the NoViableAltException below is
    				    	// raised with the DOT already taken.
    				    	Match(input, DOT, Follow._DOT_in_paramForExportName3263); if (state.failed) return retval;
    				    	// ( identifierAll | ThreeD | NUMBER )
    				    	int alt205 = 3;
    				    	try 
    				    	{
    				    	    // Same three-way choice as for the head, using the identifierAll
    				    	    // lookahead set.
    				    	    switch (input.LA(1)) 
    				    	    {
    				    	    case 5:
    				    	    case 6:
    				    	    case 9:
    				    	    case 10:
    				    	    case 11:
    				    	    case 14:
    				    	    case 15:
    				    	    case 18:
    				    	    case 19:
    				    	    case 22:
    				    	    case 23:
    				    	    case 24:
    				    	    case 25:
    				    	    case 26:
    				    	    case 32:
    				    	    case 33:
    				    	    case 40:
    				    	    case 42:
    				    	    case 43:
    				    	    case 44:
    				    	    case 46:
    				    	    case 48:
    				    	    case 50:
    				    	    case 51:
    				    	    case 55:
    				    	    case 56:
    				    	    case 60:
    				    	    case 62:
    				    	    case 63:
    				    	    case 67:
    				    	    case 68:
    				    	    case 74:
    				    	    case 75:
    				    	    case 76:
    				    	    case 77:
    				    	    case 78:
    				    	    case 83:
    				    	    case 84:
    				    	    case 87:
    				    	    case 88:
    				    	    // Type 89 appears in this list only, which is the one difference
    				    	    // from the head set.
    				    	    case 89:
    				    	    case 90:
    				    	    case 92:
    				    	    case 93:
    				    	    case 97:
    				    	    case 99:
    				    	        {
    				    	        alt205 = 1;
    				    	        }
    				    	        break;
    				    	    case ThreeD:
    				    	        {
    				    	        alt205 = 2;
    				    	        }
    				    	        break;
    				    	    case NUMBER:
    				    	        {
    				    	        alt205 = 3;
    				    	        }
    				    	        break;
    				    		default:
    				    		    // While backtracking, a bad token after a DOT fails the whole
    				    		    // name instead of ending the loop.
    				    		    if (state.backtracking > 0) {state.failed = true; return retval;}
    				    		    // Uses decision 41, state 0. Like the head error, it is
    				    		    // handled by this rule's catch.
    				    		    NoViableAltException nvae = new NoViableAltException("", 41, 0, input);

    				    		    throw nvae;
    				    	    }

    				    	} finally 
    				    	{
    				    	}

    				    	switch (alt205) 
    				    	{
    				    	    case 1:
    				    	        // identifierAll
    				    	        {
    				    	        	PushFollow(Follow._identifierAll_in_paramForExportName3266);
    				    	        	// identifierAll's own code decides which tokens it
    				    	        	// accepts. This switch only decides to call it, based on
    				    	        	// the first token.
    				    	        	identifierAll();
    				    	        	PopFollow();

    				    	        	if (state.failed) return retval;

    				    	        }
    				    	        break;
    				    	    case 2:
    				    	        // ThreeD
    				    	        {
    				    	        	// A ThreeD token is accepted as a dotted part, just as in
    				    	        	// the head.
    				    	        	Match(input, ThreeD, Follow._ThreeD_in_paramForExportName3270); if (state.failed) return retval;

    				    	        }
    				    	        break;
    				    	    case 3:
    				    	        // NUMBER
    				    	        {
    				    	        	// A NUMBER is accepted after a dot. For example, tokens
    				    	        	// ThreeD DOT NUMBER form one three-token name.
    				    	        	Match(input, NUMBER, Follow._NUMBER_in_paramForExportName3274); if (state.failed) return retval;

    				    	        }
    				    	        break;

    				    	}


    				    }
    				    break;

    				default:
    				    // Leaves the endless `while` loop once the lookahead is not DOT.
    				    goto loop206;
    	    	    }
    	    	}

    	    	// Jump target for leaving the loop. The empty statement gives the label something
    	    	// to attach to.
    	    	loop206:
    	    		;   // Stops C# compiler whinging that label 'loop206' has no statements


    	    	}
    	    	finally 
    	    	{
    	    	}


    	    	// Stop is the last token consumed. For example, with tokens ThreeD DOT NUMBER
    	    	// followed by the equals operator, the head takes ThreeD, the loop runs once for
    	    	// DOT NUMBER and exits at the equals sign, so Start is ThreeD and Stop is NUMBER.
    	    	retval.Stop = input.LT(-1);

    	    }

    	}
		catch (RecognitionException re)
		{
			// Catches the NoViableAltException from either choice and any mismatch thrown by the
			// sub-rules. Stop is not assigned on this path, because its assignment sits after the
			// loop inside the try block.
			ReportError(re);
			Recover(input,re);
		}
		finally 
    	{
    	    // Closes rule 32 on every path, including early backtracking returns.
    	    LeaveRule("paramForExportName", 32);
        	
        }

		// Returns the scope. Stop is set only if the whole name matched.
		return retval;
	}
	// $ANTLR end "paramForExportName"

	// $ANTLR start "identifierForExport"
	// DataWindowParser.g: identifierForExport : ( identifier | RELEASE | DATAWINDOW | HEADER | SUMMARY | FOOTER | DETAIL | TEXT | RECTANGLE | ROUNDRECTANGLE | LINE | OVAL | ELLIPSE | GRAPH | GROUPBOX | OLE | TABLE | DATA | GROUP | BITMAP | COLUMN | BUTTON | COMPUTE | CROSSTAB | REPORT | TABLEBLOB | EXPORT | TREEFIELD | TYPE | NAME | ARGUMENTS | INSERT | UPDATE | DELETE | METHOD | BY | IdField | ACTION | COLUMNS | ROWS | VALUES | SOURCENAMES | DATAOBJECT | NEST_ARGUMENTS | LEVEL );
	[GrammarRule("identifierForExport")]
	private void identifierForExport()
	{

		// Rule index 33, closed by LeaveRule in the finally block.
		EnterRule("identifierForExport", 33);

		try 
    	{
    	    // The starting value 45 never reaches the dispatch below. Every case overwrites it,
    	    // and the default case either returns or throws.
    	    int alt207 = 45;
    	    try 
    	    {
    	        // A 45-way choice made from a single token. Every case except the first consumes
    	        // exactly that token.
    	        switch (input.LA(1)) 
    	        {
    	        // Token type 48 is the only path into the identifier rule. Every other case
    	        // accepts one keyword token.
    	        case 48:
    	        	{
    	            alt207 = 1;
    	            }
    	            break;
    	        case RELEASE:
    	        	{
    	            alt207 = 2;
    	            }
    	            break;
    	        case DATAWINDOW:
    	        	{
    	            alt207 = 3;
    	            }
    	            break;
    	        case HEADER:
    	        	{
    	            alt207 = 4;
    	            }
    	            break;
    	        case SUMMARY:
    	        	{
    	            alt207 = 5;
    	            }
    	            break;
    	        case FOOTER:
    	        	{
    	            alt207 = 6;
    	            }
    	            break;
    	        case DETAIL:
    	        	{
    	            alt207 = 7;
    	            }
    	            break;
    	        case TEXT:
    	        	{
    	            alt207 = 8;
    	            }
    	            break;
    	        case RECTANGLE:
    	        	{
    	            alt207 = 9;
    	            }
    	            break;
    	        case ROUNDRECTANGLE:
    	        	{
    	            alt207 = 10;
    	            }
    	            break;
    	        case LINE:
    	        	{
    	            alt207 = 11;
    	            }
    	            break;
    	        case OVAL:
    	        	{
    	            alt207 = 12;
    	            }
    	            break;
    	        case ELLIPSE:
    	        	{
    	            alt207 = 13;
    	            }
    	            break;
    	        case GRAPH:
    	        	{
    	            alt207 = 14;
    	            }
    	            break;
    	        case GROUPBOX:
    	        	{
    	            alt207 = 15;
    	            }
    	            break;
    	        case OLE:
    	        	{
    	            alt207 = 16;
    	            }
    	            break;
    	        case TABLE:
    	        	{
    	            alt207 = 17;
    	            }
    	            break;
    	        case DATA:
    	        	{
    	            alt207 = 18;
    	            }
    	            break;
    	        case GROUP:
    	        	{
    	            alt207 = 19;
    	            }
    	            break;
    	        // The literal 9 tested here is the same literal passed to Match in alternative 20,
    	        // so the choice and the match agree on the token type.
    	        case 9:
    	        	{
    	            alt207 = 20;
    	            }
    	            break;
    	        case COLUMN:
    	        	{
    	            alt207 = 21;
    	            }
    	            break;
    	        case BUTTON:
    	        	{
    	            alt207 = 22;
    	            }
    	            break;
    	        case COMPUTE:
    	        	{
    	            alt207 = 23;
    	            }
    	            break;
    	        case CROSSTAB:
    	        	{
    	            alt207 = 24;
    	            }
    	            break;
    	        case REPORT:
    	        	{
    	            alt207 = 25;
    	            }
    	            break;
    	        case TABLEBLOB:
    	        	{
    	            alt207 = 26;
    	            }
    	            break;
    	        case EXPORT:
    	        	{
    	            alt207 = 27;
    	            }
    	            break;
    	        case TREEFIELD:
    	        	{
    	            alt207 = 28;
    	            }
    	            break;
    	        case TYPE:
    	        	{
    	            alt207 = 29;
    	            }
    	            break;
    	        case NAME:
    	        	{
    	            alt207 = 30;
    	            }
    	            break;
    	        // Literal 6 is used both here and in alternative 31's Match.
    	        case 6:
    	        	{
    	            alt207 = 31;
    	            }
    	            break;
    	        case INSERT:
    	        	{
    	            alt207 = 32;
    	            }
    	            break;
    	        case UPDATE:
    	        	{
    	            alt207 = 33;
    	            }
    	            break;
    	        case DELETE:
    	        	{
    	            alt207 = 34;
    	            }
    	            break;
    	        case METHOD:
    	        	{
    	            alt207 = 35;
    	            }
    	            break;
    	        case BY:
    	        	{
    	            alt207 = 36;
    	            }
    	            break;
    	        case IdField:
    	        	{
    	            alt207 = 37;
    	            }
    	            break;
    	        // Literal 5 is used both here and in alternative 38's Match.
    	        case 5:
    	        	{
    	            alt207 = 38;
    	            }
    	            break;
    	        case COLUMNS:
    	        	{
    	            alt207 = 39;
    	            }
    	            break;
    	        case ROWS:
    	        	{
    	            alt207 = 40;
    	            }
    	            break;
    	        case VALUES:
    	        	{
    	            alt207 = 41;
    	            }
    	            break;
    	        case SOURCENAMES:
    	        	{
    	            alt207 = 42;
    	            }
    	            break;
    	        case DATAOBJECT:
    	        	{
    	            alt207 = 43;
    	            }
    	            break;
    	        case NEST_ARGUMENTS:
    	        	{
    	            alt207 = 44;
    	            }
    	            break;
    	        case LEVEL:
    	        	{
    	            alt207 = 45;
    	            }
    	            break;
    	        	default:
    	        	    // During backtracking, a token outside all 45 cases sets `state.failed`
    	        	    // and returns. The caller checks the flag right after the call.
    	        	    if (state.backtracking > 0) {state.failed = true; return;}
    	        	    // Uses decision 43, state 0. It is caught by this rule's own catch below.
    	        	    NoViableAltException nvae = new NoViableAltException("", 43, 0, input);

    	        	    throw nvae;
    	        }

    	    }
    	    finally 
    	    {
    	    }

    	    // Runs the chosen alternative. Cases 2 to 45 each match the single token already seen
    	    // at LA(1).
    	    switch (alt207) 
    	    {
    	        case 1:
    	            // identifier
    	            {
    	            	PushFollow(Follow._identifier_in_identifierForExport3292);
    	            	// identifier may consume more than one token. Its failure is passed on
    	            	// through `state.failed`.
    	            	identifier();
    	            	PopFollow();

    	            	if (state.failed) return;

    	            }
    	            break;
    	        case 2:
    	            // RELEASE
    	            {
    	            	// The switch already found this token type at LA(1), so Match consumes it.
    	            	// Cases 3 through 45 follow the same pattern with their own token type.
    	            	Match(input, RELEASE, Follow._RELEASE_in_identifierForExport3298); if (state.failed) return;

    	            }
    	            break;
    	        case 3:
    	            // DATAWINDOW
    	            {
    	            	Match(input, DATAWINDOW, Follow._DATAWINDOW_in_identifierForExport3304); if (state.failed) return;

    	            }
    	            break;
    	        case 4:
    	            // HEADER
    	            {
    	            	Match(input, HEADER, Follow._HEADER_in_identifierForExport3310); if (state.failed) return;

    	            }
    	            break;
    	        case 5:
    	            // SUMMARY
    	            {
    	            	Match(input, SUMMARY, Follow._SUMMARY_in_identifierForExport3316); if (state.failed) return;

    	            }
    	            break;
    	        case 6:
    	            // FOOTER
    	            {
    	            	Match(input, FOOTER, Follow._FOOTER_in_identifierForExport3322); if (state.failed) return;

    	            }
    	            break;
    	        case 7:
    	            // DETAIL
    	            {
    	            	Match(input, DETAIL, Follow._DETAIL_in_identifierForExport3328); if (state.failed) return;

    	            }
    	            break;
    	        case 8:
    	            // TEXT
    	            {
    	            	Match(input, TEXT, Follow._TEXT_in_identifierForExport3334); if (state.failed) return;

    	            }
    	            break;
    	        case 9:
    	            // RECTANGLE
    	            {
    	            	Match(input, RECTANGLE, Follow._RECTANGLE_in_identifierForExport3340); if (state.failed) return;

    	            }
    	            break;
    	        case 10:
    	            // ROUNDRECTANGLE
    	            {
    	            	Match(input, ROUNDRECTANGLE, Follow._ROUNDRECTANGLE_in_identifierForExport3346); if (state.failed) return;

    	            }
    	            break;
    	        case 11:
    	            // LINE
    	            {
    	            	Match(input, LINE, Follow._LINE_in_identifierForExport3352); if (state.failed) return;

    	            }
    	            break;
    	        case 12:
    	            // OVAL
    	            {
    	            	Match(input, OVAL, Follow._OVAL_in_identifierForExport3358); if (state.failed) return;

    	            }
    	            break;
    	        case 13:
    	            // ELLIPSE
    	            {
    	            	Match(input, ELLIPSE, Follow._ELLIPSE_in_identifierForExport3364); if (state.failed) return;

    	            }
    	            break;
    	        case 14:
    	            // GRAPH
    	            {
    	            	Match(input, GRAPH, Follow._GRAPH_in_identifierForExport3370); if (state.failed) return;

    	            }
    	            break;
    	        case 15:
    	            // GROUPBOX
    	            {
    	            	Match(input, GROUPBOX, Follow._GROUPBOX_in_identifierForExport3376); if (state.failed) return;

    	            }
    	            break;
    	        case 16:
    	            // OLE
    	            {
    	            	Match(input, OLE, Follow._OLE_in_identifierForExport3382); if (state.failed) return;

    	            }
    	            break;
    	        case 17:
    	            // TABLE
    	            {
    	            	Match(input, TABLE, Follow._TABLE_in_identifierForExport3388); if (state.failed) return;

    	            }
    	            break;
    	        case 18:
    	            // DATA
    	            {
    	            	Match(input, DATA, Follow._DATA_in_identifierForExport3394); if (state.failed) return;

    	            }
    	            break;
    	        case 19:
    	            // GROUP
    	            {
    	            	Match(input, GROUP, Follow._GROUP_in_identifierForExport3400); if (state.failed) return;

    	            }
    	            break;
    	        case 20:
    	            // BITMAP
    	            {
    	            	// Matches the literal type 9 that selected this alternative.
    	            	Match(input, 9, Follow._BITMAP_in_identifierForExport3406); if (state.failed) return;

    	            }
    	            break;
    	        case 21:
    	            // COLUMN
    	            {
    	            	Match(input, COLUMN, Follow._COLUMN_in_identifierForExport3412); if (state.failed) return;

    	            }
    	            break;
    	        case 22:
    	            // BUTTON
    	            {
    	            	Match(input, BUTTON, Follow._BUTTON_in_identifierForExport3418); if (state.failed) return;

    	            }
    	            break;
    	        case 23:
    	            // COMPUTE
    	            {
    	            	Match(input, COMPUTE, Follow._COMPUTE_in_identifierForExport3424); if (state.failed) return;

    	            }
    	            break;
    	        case 24:
    	            // CROSSTAB
    	            {
    	            	Match(input, CROSSTAB, Follow._CROSSTAB_in_identifierForExport3430); if (state.failed) return;

    	            }
    	            break;
    	        case 25:
    	            // REPORT
    	            {
    	            	Match(input, REPORT, Follow._REPORT_in_identifierForExport3436); if (state.failed) return;

    	            }
    	            break;
    	        case 26:
    	            // TABLEBLOB
    	            {
    	            	Match(input, TABLEBLOB, Follow._TABLEBLOB_in_identifierForExport3442); if (state.failed) return;

    	            }
    	            break;
    	        case 27:
    	            // EXPORT
    	            {
    	            	Match(input, EXPORT, Follow._EXPORT_in_identifierForExport3448); if (state.failed) return;

    	            }
    	            break;
    	        case 28:
    	            // TREEFIELD
    	            {
    	            	Match(input, TREEFIELD, Follow._TREEFIELD_in_identifierForExport3454); if (state.failed) return;

    	            }
    	            break;
    	        case 29:
    	            // TYPE
    	            {
    	            	Match(input, TYPE, Follow._TYPE_in_identifierForExport3460); if (state.failed) return;

    	            }
    	            break;
    	        case 30:
    	            // NAME
    	            {
    	            	Match(input, NAME, Follow._NAME_in_identifierForExport3466); if (state.failed) return;

    	            }
    	            break;
    	        case 31:
    	            // ARGUMENTS
    	            {
    	            	// Matches the literal type 6 that selected this alternative.
    	            	Match(input, 6, Follow._ARGUMENTS_in_identifierForExport3472); if (state.failed) return;

    	            }
    	            break;
    	        case 32:
    	            // INSERT
    	            {
    	            	Match(input, INSERT, Follow._INSERT_in_identifierForExport3478); if (state.failed) return;

    	            }
    	            break;
    	        case 33:
    	            // UPDATE
    	            {
    	            	Match(input, UPDATE, Follow._UPDATE_in_identifierForExport3484); if (state.failed) return;

    	            }
    	            break;
    	        case 34:
    	            // DELETE
    	            {
    	            	Match(input, DELETE, Follow._DELETE_in_identifierForExport3490); if (state.failed) return;

    	            }
    	            break;
    	        case 35:
    	            // METHOD
    	            {
    	            	Match(input, METHOD, Follow._METHOD_in_identifierForExport3496); if (state.failed) return;

    	            }
    	            break;
    	        case 36:
    	            // BY
    	            {
    	            	Match(input, BY, Follow._BY_in_identifierForExport3502); if (state.failed) return;

    	            }
    	            break;
    	        case 37:
    	            // IdField
    	            {
    	            	Match(input, IdField, Follow._IdField_in_identifierForExport3508); if (state.failed) return;

    	            }
    	            break;
    	        case 38:
    	            // ACTION
    	            {
    	            	// Matches the literal type 5 that selected this alternative.
    	            	Match(input, 5, Follow._ACTION_in_identifierForExport3514); if (state.failed) return;

    	            }
    	            break;
    	        case 39:
    	            // COLUMNS
    	            {
    	            	Match(input, COLUMNS, Follow._COLUMNS_in_identifierForExport3520); if (state.failed) return;

    	            }
    	            break;
    	        case 40:
    	            // ROWS
    	            {
    	            	Match(input, ROWS, Follow._ROWS_in_identifierForExport3526); if (state.failed) return;

    	            }
    	            break;
    	        case 41:
    	            // VALUES
    	            {
    	            	Match(input, VALUES, Follow._VALUES_in_identifierForExport3532); if (state.failed) return;

    	            }
    	            break;
    	        case 42:
    	            // SOURCENAMES
    	            {
    	            	Match(input, SOURCENAMES, Follow._SOURCENAMES_in_identifierForExport3538); if (state.failed) return;

    	            }
    	            break;
    	        case 43:
    	            // DATAOBJECT
    	            {
    	            	Match(input, DATAOBJECT, Follow._DATAOBJECT_in_identifierForExport3544); if (state.failed) return;

    	            }
    	            break;
    	        case 44:
    	            // NEST_ARGUMENTS
    	            {
    	            	Match(input, NEST_ARGUMENTS, Follow._NEST_ARGUMENTS_in_identifierForExport3550); if (state.failed) return;

    	            }
    	            break;
    	        case 45:
    	            // LEVEL
    	            {
    	            	// LEVEL is the last of the 45 alternatives. Adding a keyword means adding
    	            	// both a case to the choice above and a branch here, plus the matching
    	            	// entry in paramForExportName's head list.
    	            	Match(input, LEVEL, Follow._LEVEL_in_identifierForExport3559); if (state.failed) return;

    	            }
    	            break;

    	    }
    	}
    	catch (RecognitionException re)
    	{
    		// The rule returns nothing, so after an error is reported and recovered from, the
    		// caller sees only the consumed tokens and the parser state. paramForExportName keeps
    		// going as if the head part had matched.
    		ReportError(re);
    		Recover(input,re);
    	}
    	finally
    	{
            // Closes rule 33 on every exit path, matching EnterRule.
            LeaveRule("identifierForExport", 33);

        }

    	// Reached after success or after recovery. No value is passed back.
    	return;
    }
    // $ANTLR end "identifierForExport"
}
#pragma warning restore 168, 219
#pragma warning restore 162
}
