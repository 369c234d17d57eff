/*
 * Resolves one prediction decision of the Transact-SQL parser. Given special state 0 or 1 of
 * decision 1338, it peeks at the next token. It sorts that token into one of five cases: STAR, a
 * large set of other token types, AS with a conversion-keyword test, COMMA, or RPAREN. It then
 * returns the state chosen for that case. Both states restore the stream position before
 * returning, so the lookahead consumes no input. When no case matches, it either marks a failed
 * backtracking attempt or reports and throws a no-viable-alternative error.
 */
using System;
using System.Collections.Generic;
using Antlr.Runtime;
using IList = System.Collections.IList;
using ArrayList = System.Collections.ArrayList;

using IDictionary = System.Collections.IDictionary;
using Hashtable = System.Collections.Hashtable;

namespace  Talmerex.VisualExpert.ParserV2.Grammars 
{

public partial class TransactSQLParser : BaseParser
{
    /// <summary>
    /// Called by the DFA for decision 1338 with the current special state s. It returns the next
    /// state, or -1 while backtracking when no case fits.
    /// </summary>
    private int SpecialStateTransition1338(DFA dfa, int s, IIntStream _input) //throws NoViableAltException
    {
    	ITokenStream input = (ITokenStream)_input;
    	// _s keeps the incoming state because s is overwritten with -1 and then with the result,
    	// and the error report needs the original value.
    	int _s = s;
        switch ( s )
        {
               	case 0 : 
                   	// Type of the next token; the AS test below also reads that same token's text
                   	// through LT(1).
                   	int LA1338_560 = input.LA(1);
                   	// The position is recorded before Rewind returns the stream to its last mark,
                   	// so the Seek after the checks can put it back here.
                   	int index0 = input.Index;
                   	input.Rewind();
                   	// -1 means no case has matched yet, and it carries that meaning to the checks
                   	// after the switch.
                   	s = -1;
                   	// STAR is tested first and gives CLUSTERED, and the SOME..STAR range below
                   	// gives the same result, so the order does not change the outcome in this
                   	// state.
                   	if ( (LA1338_560 == STAR) )
                   	{
                   	    s = CLUSTERED;
                   	}
                   	else if ( (LA1338_560 == 5 || (LA1338_560 >= 7 && LA1338_560 <= 9) || (LA1338_560 >= ASCIIStringLiteral && LA1338_560 <= ASSIGNEQUAL) || LA1338_560 == AUTO || (LA1338_560 >= BASE64 && LA1338_560 <= BITWISEXOR) || LA1338_560 == CASE || (LA1338_560 >= COLLATE && LA1338_560 <= COLUMNS) || LA1338_560 == 38 || LA1338_560 == 41 || LA1338_560 == 43 || LA1338_560 == 46 || LA1338_560 == CURRENT_TIMESTAMP || LA1338_560 == CURRENT_USER || LA1338_560 == 51 || LA1338_560 == 61 || LA1338_560 == 63 || LA1338_560 == 68 || LA1338_560 == ESCAPE || LA1338_560 == EXCEPT || (LA1338_560 >= EXISTS && LA1338_560 <= EXPLICIT) || (LA1338_560 >= FAST && LA1338_560 <= FASTFIRSTROW) || LA1338_560 == 85 || LA1338_560 == 87 || (LA1338_560 >= F_CONNECTIONS && LA1338_560 <= F_VERSION) || LA1338_560 == 125 || LA1338_560 == 127 || LA1338_560 == 130 || LA1338_560 == 133 || LA1338_560 == IDENTITY || LA1338_560 == IDENTITYCOL || LA1338_560 == 138 || LA1338_560 == 144 || (LA1338_560 >= IO && LA1338_560 <= Integer) || (LA1338_560 >= KEEP && LA1338_560 <= KEEPFIXED) || (LA1338_560 >= LCURLY && LA1338_560 <= LPAREN) || (LA1338_560 >= MATCHED && LA1338_560 <= MINUS) || LA1338_560 == 169 || LA1338_560 == 172 || LA1338_560 == 174 || LA1338_560 == 178 || LA1338_560 == NULL || LA1338_560 == NonQuotedIdentifier || LA1338_560 == 190 || LA1338_560 == 194 || LA1338_560 == 196 || LA1338_560 == 200 || LA1338_560 == 206 || LA1338_560 == 209 || LA1338_560 == 213 || LA1338_560 == 215 || (LA1338_560 >= REFERENCES && LA1338_560 <= REPEATABLEREAD) || (LA1338_560 >= RIGHT && LA1338_560 <= ROBUST) || (LA1338_560 >= ROLLUP && LA1338_560 <= ROWLOCK) || LA1338_560 == Real || (LA1338_560 >= SERIALIZABLE && LA1338_560 <= SESSION_USER) || (LA1338_560 >= SOME && LA1338_560 <= STAR) || LA1338_560 == SYSTEM_USER || (LA1338_560 >= TABLOCK && LA1338_560 <= TARGET) || (LA1338_560 >= TIES && LA1338_560 <= TILDE) || LA1338_560 == 266 || LA1338_560 == 268 || LA1338_560 == 270 || LA1338_560 == 272 || LA1338_560 == 274 || (LA1338_560 >= VIEW && LA1338_560 <= Variable) || (LA1338_560 >= XLOCK && LA1338_560 <= XMLDATA) || LA1338_560 == T__294) )
                   	{
                   	    s = CLUSTERED;
                   	}
                   	else if ( (LA1338_560 == AS) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "try_convert") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "try_cast") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "parse") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "try_parse") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "convert") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "cast")) )
                   	{
                   	    // Reached only for an AS token whose text matches one of the six
                   	    // conversion keywords, ignoring case, so text such as CAST or Convert
                   	    // qualifies. Any other AS token leaves s at -1.
                   	    s = CASE;
                   	}
                   	else if ( (LA1338_560 == COMMA) )
                   	{
                   	    // COMMA leads to COLLATE here, whereas state 1 maps it to CHECK.
                   	    s = COLLATE;
                   	}
                   	else if ( (LA1338_560 == RPAREN) )
                   	{
                   	    s = CHECKIDENT;
                   	}
                   	
                   	// Restores the recorded index whichever branch matched, so prediction leaves
                   	// the stream where it found it.
                   	input.Seek(index0);
                   	// A non-negative result returns at once, while -1 breaks out to the failure
                   	// handling after the switch.
                   	if ( s >= 0 )
                   		return s;
                   	break;
               	case 1 : 
                   	// Same shape as state 0, but with a smaller accepted token set, and STAR or
                   	// those tokens yield 1 instead of CLUSTERED.
                   	int LA1338_280 = input.LA(1);
                   	int index1 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (LA1338_280 == STAR) )
                   	{
                   	    s = 1;
                   	}
                   	else if ( (LA1338_280 == 5 || (LA1338_280 >= 7 && LA1338_280 <= 9) || LA1338_280 == ASSIGNEQUAL || LA1338_280 == 19 || LA1338_280 == BITWISEOR || LA1338_280 == BITWISEXOR || LA1338_280 == COLLATE || LA1338_280 == 41 || LA1338_280 == 61 || LA1338_280 == ESCAPE || LA1338_280 == EXCEPT || LA1338_280 == EXISTS || LA1338_280 == 87 || LA1338_280 == 127 || LA1338_280 == 138 || LA1338_280 == 144 || LA1338_280 == 147 || (LA1338_280 >= LESSTHAN && LA1338_280 <= LIKE) || LA1338_280 == MINUS || LA1338_280 == 169 || LA1338_280 == 178 || LA1338_280 == 190 || LA1338_280 == 200 || LA1338_280 == SOME || LA1338_280 == TILDE || LA1338_280 == 266 || LA1338_280 == T__294) )
                   	{
                   	    s = 1;
                   	}
                   	else if ( (LA1338_280 == AS) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "try_convert") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "try_cast") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "parse") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "try_parse") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "convert") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "cast")) )
                   	{
                   	    s = CASE;
                   	}
                   	else if ( (LA1338_280 == COMMA) )
                   	{
                   	    // Example: with a COMMA next, state 1 returns CHECK, while state 0 would
                   	    // return COLLATE.
                   	    s = CHECK;
                   	}
                   	else if ( (LA1338_280 == RPAREN) )
                   	{
                   	    s = CHECKIDENT;
                   	}
                   	
                   	// The position is restored before the result check here as well, so a failed
                   	// match also leaves the stream unmoved.
                   	input.Seek(index1);
                   	if ( s >= 0 )
                   		return s;
                   	break;
        }
        // During backtracking no exception is raised; the failed flag and -1 let the enclosing
        // speculative attempt give up quietly and try another alternative.
        if (state.backtracking > 0) {state.failed = true; return -1;}
        // The error carries the DFA description, decision number 1338, the original state _s and
        // the stream, so the report shows where prediction stopped.
        NoViableAltException nvae1338 =
            new NoViableAltException(dfa.Description, 1338, _s, input);
        // The DFA reports the error first and the exception is then thrown, so the caller still
        // unwinds after reporting.
        dfa.Error(nvae1338);
        throw nvae1338;
    }
}  // partial class TransactSQLParser
} // namespace  Talmerex.VisualExpert.ParserV2.Grammars
