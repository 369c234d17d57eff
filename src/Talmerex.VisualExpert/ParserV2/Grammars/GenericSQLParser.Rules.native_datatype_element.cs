/*
 * Decides which built-in data type name starts at the current token and consumes it through the
 * matching keyword sub-rule, as one rule method of the partial GenericSQLParser. It works in two
 * stages. First a lookahead decision sets alt64 from the token type and text of the next tokens,
 * reading without consuming. Then a switch calls the chosen sub-rule between PushFollow and
 * PopFollow. The double and long alternatives run a second fixed-depth lookahead to decide whether
 * to also take a trailing precision or raw word. All steps share the token stream input and the
 * state object, whose backtracking counter turns mismatches into a failed flag instead of
 * exceptions.
 */
#pragma warning disable 168, 219
#pragma warning disable 162


using Antlr.Runtime;
using IList 		= System.Collections.IList;
using ArrayList 	= System.Collections.ArrayList;

using IDictionary	= System.Collections.IDictionary;
using Hashtable 	= System.Collections.Hashtable;


using Antlr.Runtime.Tree;

namespace  Talmerex.VisualExpert.ParserV2.Grammars 
{
public partial class GenericSQLParser : BaseParser {
    /// <summary>
    /// The attribute carries the same rule name that EnterRule and LeaveRule receive. The method
    /// returns a scope whose Start is the first token it looked at and whose Stop is the last token
    /// consumed, so callers read the matched span from those two tokens. Outside backtracking, a
    /// mismatch is reported and recovered inside the method, so a caller always gets a scope back
    /// rather than a RecognitionException.
    /// </summary>
    [GrammarRule("native_datatype_element")]
    private ParserRuleReturnScope<IToken> native_datatype_element()
    {
    	// Paired with the LeaveRule call in the outer finally, which runs on every exit path,
    	// including the early returns taken while backtracking and the path through the catch.
    	EnterRule("native_datatype_element", OR);
    	// retval is the only result. Every early return hands it back with Start set but Stop
    	// still unset.
    	ParserRuleReturnScope<IToken> retval = new ParserRuleReturnScope<IToken>();
    	// Start is captured before any token is consumed, so it is the first word of the type; for
    	// double precision it is the double token.
    	retval.Start = input.LT(1);

        // Wraps both the decision and the chosen sub-rule call, so a RecognitionException from
        // either one lands in the catch at the end of this method. This includes the
        // NoViableAltException thrown below and any error inside a keyword sub-rule.
        try 
    	{
    	    
    	    // InternalSQL.g:280:2: ( binary_integer_key | pls_integer_key | natural_key | binary_float_key | binary_double_key | binary_key | naturaln_key | positive_key | positiven_key | signtype_key | simple_integer_key | nvarchar2_key | dec_key | integer_key | int_key | numeric_key | smallint_key | number_key | decimal_key | double_key ( precision_key )? | float_key | real_key | nchar_key | long_key ( raw_key )? | char_key | character_key | varchar2_key | varchar_key | string_key | raw_key | boolean_key | date_key | rowid_key | urowid_key | year_key | month_key | day_key | hour_key | minute_key | second_key | timezone_hour_key | timezone_minute_key | timezone_region_key | timezone_abbr_key | timestamp_key | timestamp_unconstrained_key | timestamp_tz_unconstrained_key | timestamp_ltz_unconstrained_key | yminterval_unconstrained_key | dsinterval_unconstrained_key | bfile_key | blob_key | clob_key | nclob_key | mlslabel_key | time_key | ansi_datatypes )
    	    int alt64 = 57;
    	    // The decision only peeks with LA and LT, which do not move the input. If it throws,
    	    // the stream is still positioned at Start when Recover runs.
    	    try
    	    {
    	    	// LA(1) is the token type of the next token. Most type words share the general
    	    	// TOUTID type and are told apart only by their text. Date, timestamp and time
    	    	// arrive with token types of their own, DATE, TIMESTAMP and TIME.
    	    	int LA64_0 = input.LA(1);

    	    	// Enters when the next token is a TOUTID whose text satisfies equalsIgnoreCase
    	    	// against one of the listed type words, or whose text is long. The text is fetched
    	    	// again for every comparison, so a word late in the list costs around fifty
    	    	// lookups. A TOUTID with any other text, such as a user-defined type name, skips
    	    	// this branch and reaches the final else.
    	    	if ( (LA64_0 == TOUTID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "positiven") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "hour") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "timestamp_ltz_unconstrained") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "mlslabel") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "bfile") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "timezone_minute") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "urowid") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "pls_integer") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "double") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varchar") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "timestamp_tz_unconstrained") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "dec") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "smallint") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "signtype") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "character") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "nvarchar2") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "decimal") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "blob") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "timezone_hour") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "binary_float") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "yminterval_unconstrained") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "integer") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "nchar") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "day") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varchar2") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "natural") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "binary_double") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "string") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "real") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "nclob") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "timestamp_unconstrained") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "raw") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "year") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "rowid") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "timezone_region") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "timezone_abbr") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "simple_integer") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "int") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "month") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "minute") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "naturaln") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "dsinterval_unconstrained") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "char") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "second") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "number") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "float") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "positive") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "numeric") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "binary") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "boolean") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "clob") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "binary_integer")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "long")))
    	    	{
    	    	    // The ANSI alternative can only compete when a second TOUTID follows, so the
    	    	    // second token's type is read before any keyword test.
    	    	    int LA64_23 = input.LA(2);

    	    	    // The predicate is asked before any keyword test, so when it succeeds
    	    	    // ansi_datatypes wins even for a listed first word. For example, with double
    	    	    // followed by a TOUTID precision, a passing predicate sends both words to
    	    	    // ansi_datatypes and alternative 20 is not used. When the second token is not
    	    	    // TOUTID, the && stops before EvaluatePredicate is called.
    	    	    if ( (LA64_23 == TOUTID) && (EvaluatePredicate(synpred104_GenericSQL_fragment)))
    	    	    {
    	    	        // This is the only place that selects alternative 57. The initial value of
    	    	        // alt64 is always replaced by a branch below, or left behind by a return
    	    	        // or throw, before the switch reads it.
    	    	        alt64 = 57;
    	    	    }
    	    	    else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "binary_integer")) )
    	    	    {
    	    	        // The keyword tests run in the order of the grammar alternatives, and the
    	    	        // first text that passes fixes the number the switch uses. Each word has
    	    	        // its own number, matching the case that calls its sub-rule.
    	    	        alt64 = 1;
    	    	    }
    	    	    else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "pls_integer")) )
    	    	    {
    	    	        alt64 = 2;
    	    	    }
    	    	    else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "natural")) )
    	    	    {
    	    	        alt64 = 3;
    	    	    }
    	    	    else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "binary_float")) )
    	    	    {
    	    	        alt64 = 4;
    	    	    }
    	    	    else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "binary_double")) )
    	    	    {
    	    	        alt64 = 5;
    	    	    }
    	    	    else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "binary")) )
    	    	    {
    	    	        // Binary is tested after binary_integer, binary_float and binary_double.
    	    	        // Each test compares the whole token text against one literal, so a longer
    	    	        // word cannot end up here.
    	    	        alt64 = 6;
    	    	    }
    	    	    else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "naturaln")) )
    	    	    {
    	    	        alt64 = 7;
    	    	    }
    	    	    else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "positive")) )
    	    	    {
    	    	        alt64 = 8;
    	    	    }
    	    	    else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "positiven")) )
    	    	    {
    	    	        alt64 = 9;
    	    	    }
    	    	    else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "signtype")) )
    	    	    {
    	    	        alt64 = 10;
    	    	    }
    	    	    else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "simple_integer")) )
    	    	    {
    	    	        alt64 = 11;
    	    	    }
    	    	    else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "nvarchar2")) )
    	    	    {
    	    	        alt64 = 12;
    	    	    }
    	    	    else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "dec")) )
    	    	    {
    	    	        // Dec and decimal (19) are separate alternatives with separate sub-rules,
    	    	        // as are int (15) and integer (14).
    	    	        alt64 = 13;
    	    	    }
    	    	    else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "integer")) )
    	    	    {
    	    	        alt64 = 14;
    	    	    }
    	    	    else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "int")) )
    	    	    {
    	    	        alt64 = 15;
    	    	    }
    	    	    else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "numeric")) )
    	    	    {
    	    	        alt64 = 16;
    	    	    }
    	    	    else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "smallint")) )
    	    	    {
    	    	        alt64 = 17;
    	    	    }
    	    	    else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "number")) )
    	    	    {
    	    	        alt64 = 18;
    	    	    }
    	    	    else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "decimal")) )
    	    	    {
    	    	        alt64 = 19;
    	    	    }
    	    	    else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "double")) )
    	    	    {
    	    	        // Chosen for double when the predicate did not claim it. Case 20 then
    	    	        // looks past double for an optional precision word.
    	    	        alt64 = 20;
    	    	    }
    	    	    else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "float")) )
    	    	    {
    	    	        alt64 = 21;
    	    	    }
    	    	    else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "real")) )
    	    	    {
    	    	        alt64 = 22;
    	    	    }
    	    	    else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "nchar")) )
    	    	    {
    	    	        alt64 = 23;
    	    	    }
    	    	    else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "long")) )
    	    	    {
    	    	        // Chosen for long when the predicate did not claim it. Case 24 then looks
    	    	        // past long for an optional raw word.
    	    	        alt64 = 24;
    	    	    }
    	    	    else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "char")) )
    	    	    {
    	    	        alt64 = 25;
    	    	    }
    	    	    else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "character")) )
    	    	    {
    	    	        alt64 = 26;
    	    	    }
    	    	    else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varchar2")) )
    	    	    {
    	    	        alt64 = 27;
    	    	    }
    	    	    else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varchar")) )
    	    	    {
    	    	        alt64 = 28;
    	    	    }
    	    	    else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "string")) )
    	    	    {
    	    	        alt64 = 29;
    	    	    }
    	    	    else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "raw")) )
    	    	    {
    	    	        // A raw that opens the type is its own alternative here. A raw after long
    	    	        // is consumed inside alternative 24 instead and never reaches this test.
    	    	        alt64 = 30;
    	    	    }
    	    	    else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "boolean")) )
    	    	    {
    	    	        alt64 = 31;
    	    	    }
    	    	    else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "rowid")) )
    	    	    {
    	    	        // Numbering jumps from 31 to 33 because alternative 32, date, is
    	    	        // recognised from the DATE token type in a branch further down.
    	    	        alt64 = 33;
    	    	    }
    	    	    else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "urowid")) )
    	    	    {
    	    	        alt64 = 34;
    	    	    }
    	    	    else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "year")) )
    	    	    {
    	    	        alt64 = 35;
    	    	    }
    	    	    else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "month")) )
    	    	    {
    	    	        alt64 = 36;
    	    	    }
    	    	    else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "day")) )
    	    	    {
    	    	        alt64 = 37;
    	    	    }
    	    	    else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "hour")) )
    	    	    {
    	    	        alt64 = 38;
    	    	    }
    	    	    else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "minute")) )
    	    	    {
    	    	        alt64 = 39;
    	    	    }
    	    	    else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "second")) )
    	    	    {
    	    	        alt64 = 40;
    	    	    }
    	    	    else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "timezone_hour")) )
    	    	    {
    	    	        alt64 = 41;
    	    	    }
    	    	    else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "timezone_minute")) )
    	    	    {
    	    	        alt64 = 42;
    	    	    }
    	    	    else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "timezone_region")) )
    	    	    {
    	    	        alt64 = 43;
    	    	    }
    	    	    else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "timezone_abbr")) )
    	    	    {
    	    	        alt64 = 44;
    	    	    }
    	    	    else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "timestamp_unconstrained")) )
    	    	    {
    	    	        // Number 45 is skipped because plain timestamp arrives as the TIMESTAMP
    	    	        // token type. Only the longer unconstrained spellings come as TOUTID text.
    	    	        alt64 = 46;
    	    	    }
    	    	    else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "timestamp_tz_unconstrained")) )
    	    	    {
    	    	        alt64 = 47;
    	    	    }
    	    	    else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "timestamp_ltz_unconstrained")) )
    	    	    {
    	    	        alt64 = 48;
    	    	    }
    	    	    else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "yminterval_unconstrained")) )
    	    	    {
    	    	        alt64 = 49;
    	    	    }
    	    	    else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "dsinterval_unconstrained")) )
    	    	    {
    	    	        alt64 = 50;
    	    	    }
    	    	    else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "bfile")) )
    	    	    {
    	    	        alt64 = 51;
    	    	    }
    	    	    else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "blob")) )
    	    	    {
    	    	        alt64 = 52;
    	    	    }
    	    	    else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "clob")) )
    	    	    {
    	    	        alt64 = 53;
    	    	    }
    	    	    else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "nclob")) )
    	    	    {
    	    	        alt64 = 54;
    	    	    }
    	    	    else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "mlslabel")) )
    	    	    {
    	    	        // Mlslabel is the last word in the TOUTID chain. Alternative 56 (time) is
    	    	        // set from the TIME token type, and 57 only by the predicate above.
    	    	        alt64 = 55;
    	    	    }
    	    	    else 
    	    	    {
    	    	        // While backtracking (state.backtracking above zero) a mismatch is
    	    	        // signalled by setting state.failed and returning. The speculative parse
    	    	        // that started the backtrack can then be abandoned without an exception.
    	    	        if (state.backtracking > 0) {state.failed = true; return retval;}
    	    	        // Outside backtracking the mismatch becomes a NoViableAltException. It is
    	    	        // built with 502 and 1 as its decision and state numbers, and the 1 tells
    	    	        // it apart from the 0 used by the outer failure further down.
    	    	        NoViableAltException nvae_d64s23 =
    	    	            new NoViableAltException("", 502, 1, input);

    	    	        // The throw does not leave the method. The catch at the end reports and
    	    	        // recovers, then the finally calls LeaveRule.
    	    	        throw nvae_d64s23;
    	    	    }
    	    	}
    	    	else if ( (LA64_0 == DATE) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "date")) )
    	    	{
    	    	    // DATE is a token type of its own, so date needs no predicate or second-token
    	    	    // check. The text test still requires the token's text to be date.
    	    	    alt64 = 32;
    	    	}
    	    	else if ( (LA64_0 == TIMESTAMP) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "timestamp")) )
    	    	{
    	    	    // Plain timestamp maps to alternative 45 through the TIMESTAMP token type. The
    	    	    // timestamp_*_unconstrained words are TOUTID text and were handled in the
    	    	    // first branch.
    	    	    alt64 = 45;
    	    	}
    	    	else if ( (LA64_0 == TIME) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "time")) )
    	    	{
    	    	    // Time maps to alternative 56 through the TIME token type. Like date and
    	    	    // timestamp, it can never be routed to ansi_datatypes by the predicate.
    	    	    alt64 = 56;
    	    	}
    	    	else 
    	    	{
    	    	    // Reached for any first token outside the shapes above, for example a TOUTID
    	    	    // naming a user-defined type, a number or punctuation. While backtracking this
    	    	    // is a quiet failure through state.failed.
    	    	    if (state.backtracking > 0) {state.failed = true; return retval;}
    	    	    // Outside backtracking the failure is a NoViableAltException with state number
    	    	    // 0, marking that it was the first token that matched nothing.
    	    	    NoViableAltException nvae_d64s0 =
    	    	        new NoViableAltException("", 502, 0, input);

    	    	    // Caught at the end of this method, so the caller gets retval back with Stop
    	    	    // unset after Recover has moved the input.
    	    	    throw nvae_d64s0;
    	    	}
    	    }
    	    finally 
    	    {
    	    }
    	    // Every alternative follows the same pattern: push the follow set for this call site,
    	    // run the sub-rule, pop the set, then return at once if the sub-rule left state.failed
    	    // set. The follow set lets the runtime's error recovery know which tokens may legally
    	    // come after the sub-rule. Keeping push and pop balanced matters because the stack is
    	    // shared with the rules being called.
    	    switch (alt64) 
    	    {
    	        case 1 :
    	            // InternalSQL.g:280:4: binary_integer_key
    	            {
    	            	// Alternative 1 hands the token that chose it to binary_integer_key. The
    	            	// follow set named here belongs to this call site alone.
    	            	PushFollow(Follow._binary_integer_key_in_native_datatype_element15857);
    	            	binary_integer_key();
    	            	PopFollow();

    	            	// Returning here skips the line that sets Stop, but the finally still
    	            	// calls LeaveRule, so the rule stack stays balanced.
    	            	if (state.failed) return retval;

    	            }
    	            break;
    	        case 2 :
    	            // InternalSQL.g:281:4: pls_integer_key
    	            {
    	            	PushFollow(Follow._pls_integer_key_in_native_datatype_element15868);
    	            	pls_integer_key();
    	            	PopFollow();

    	            	if (state.failed) return retval;

    	            }
    	            break;
    	        case 3 :
    	            // InternalSQL.g:282:4: natural_key
    	            {
    	            	PushFollow(Follow._natural_key_in_native_datatype_element15879);
    	            	natural_key();
    	            	PopFollow();

    	            	if (state.failed) return retval;

    	            }
    	            break;
    	        case 4 :
    	            // InternalSQL.g:283:4: binary_float_key
    	            {
    	            	PushFollow(Follow._binary_float_key_in_native_datatype_element15890);
    	            	binary_float_key();
    	            	PopFollow();

    	            	if (state.failed) return retval;

    	            }
    	            break;
    	        case 5 :
    	            // InternalSQL.g:284:4: binary_double_key
    	            {
    	            	PushFollow(Follow._binary_double_key_in_native_datatype_element15901);
    	            	binary_double_key();
    	            	PopFollow();

    	            	if (state.failed) return retval;

    	            }
    	            break;
    	        case 6 :
    	            // InternalSQL.g:285:4: binary_key
    	            {
    	            	PushFollow(Follow._binary_key_in_native_datatype_element15912);
    	            	binary_key();
    	            	PopFollow();

    	            	if (state.failed) return retval;

    	            }
    	            break;
    	        case 7 :
    	            // InternalSQL.g:286:4: naturaln_key
    	            {
    	            	PushFollow(Follow._naturaln_key_in_native_datatype_element15923);
    	            	naturaln_key();
    	            	PopFollow();

    	            	if (state.failed) return retval;

    	            }
    	            break;
    	        case 8 :
    	            // InternalSQL.g:287:4: positive_key
    	            {
    	            	PushFollow(Follow._positive_key_in_native_datatype_element15934);
    	            	positive_key();
    	            	PopFollow();

    	            	if (state.failed) return retval;

    	            }
    	            break;
    	        case 9 :
    	            // InternalSQL.g:288:4: positiven_key
    	            {
    	            	PushFollow(Follow._positiven_key_in_native_datatype_element15945);
    	            	positiven_key();
    	            	PopFollow();

    	            	if (state.failed) return retval;

    	            }
    	            break;
    	        case 10 :
    	            // InternalSQL.g:289:4: signtype_key
    	            {
    	            	PushFollow(Follow._signtype_key_in_native_datatype_element15956);
    	            	signtype_key();
    	            	PopFollow();

    	            	if (state.failed) return retval;

    	            }
    	            break;
    	        case 11 :
    	            // InternalSQL.g:290:4: simple_integer_key
    	            {
    	            	PushFollow(Follow._simple_integer_key_in_native_datatype_element15967);
    	            	simple_integer_key();
    	            	PopFollow();

    	            	if (state.failed) return retval;

    	            }
    	            break;
    	        case 12 :
    	            // InternalSQL.g:291:4: nvarchar2_key
    	            {
    	            	PushFollow(Follow._nvarchar2_key_in_native_datatype_element15978);
    	            	nvarchar2_key();
    	            	PopFollow();

    	            	if (state.failed) return retval;

    	            }
    	            break;
    	        case 13 :
    	            // InternalSQL.g:292:4: dec_key
    	            {
    	            	PushFollow(Follow._dec_key_in_native_datatype_element15989);
    	            	dec_key();
    	            	PopFollow();

    	            	if (state.failed) return retval;

    	            }
    	            break;
    	        case 14 :
    	            // InternalSQL.g:293:4: integer_key
    	            {
    	            	PushFollow(Follow._integer_key_in_native_datatype_element16000);
    	            	integer_key();
    	            	PopFollow();

    	            	if (state.failed) return retval;

    	            }
    	            break;
    	        case 15 :
    	            // InternalSQL.g:294:4: int_key
    	            {
    	            	PushFollow(Follow._int_key_in_native_datatype_element16011);
    	            	int_key();
    	            	PopFollow();

    	            	if (state.failed) return retval;

    	            }
    	            break;
    	        case 16 :
    	            // InternalSQL.g:295:4: numeric_key
    	            {
    	            	PushFollow(Follow._numeric_key_in_native_datatype_element16022);
    	            	numeric_key();
    	            	PopFollow();

    	            	if (state.failed) return retval;

    	            }
    	            break;
    	        case 17 :
    	            // InternalSQL.g:296:4: smallint_key
    	            {
    	            	PushFollow(Follow._smallint_key_in_native_datatype_element16033);
    	            	smallint_key();
    	            	PopFollow();

    	            	if (state.failed) return retval;

    	            }
    	            break;
    	        case 18 :
    	            // InternalSQL.g:297:4: number_key
    	            {
    	            	PushFollow(Follow._number_key_in_native_datatype_element16044);
    	            	number_key();
    	            	PopFollow();

    	            	if (state.failed) return retval;

    	            }
    	            break;
    	        case 19 :
    	            // InternalSQL.g:298:4: decimal_key
    	            {
    	            	PushFollow(Follow._decimal_key_in_native_datatype_element16055);
    	            	decimal_key();
    	            	PopFollow();

    	            	if (state.failed) return retval;

    	            }
    	            break;
    	        // Double alternative: double_key runs first, then a lookahead decides whether
    	        // precision_key should also run. Double can also be claimed by ansi_datatypes
    	        // through the predicate in the first branch.
    	        case 20 :
    	            // InternalSQL.g:299:4: double_key ( precision_key )?
    	            {
    	            	// double_key consumes double first, so every LA index in the decision
    	            	// below counts from the word after it.
    	            	PushFollow(Follow._double_key_in_native_datatype_element16067);
    	            	double_key();
    	            	PopFollow();

    	            	if (state.failed) return retval;
    	            	// InternalSQL.g:299:14: ( precision_key )?
    	            	int alt63 = 2;
    	            	// The optional-word decision starts with alt63 at 2, meaning skip. Only
    	            	// branches that end in the precision text test change it to 1.
    	            	try
    	            	{
    	            		// Only a TOUTID can begin precision. Any other next token, such as a
    	            		// comma right after double, leaves alt63 at 2, so the rule ends with
    	            		// just double consumed.
    	            		int LA63_1 = input.LA(1);

    	            		switch ( LA63_1 )
    	            		{
    	            			case TOUTID:
    	            			    {
    	            			        // The token after the candidate word picks which shapes
    	            			        // are checked. Three shapes count: another TOUTID, an
    	            			        // opening parenthesis, or one of EOF, WITH, RPAREN and
    	            			        // COMMA.
    	            			        int LA63_5 = input.LA(2);

    	            			        // Shape word, TOUTID. Precision is taken when a
    	            			        // parenthesis comes next, or when an identifier
    	            			        // (DynamicIdentifier or TOUTID) follows a second TOUTID.
    	            			        if ( (LA63_5 == TOUTID) )
    	            			        {
    	            			            int LA63_10 = input.LA(3);

    	            			            // In every branch the last test is on LT(1), the
    	            			            // candidate word itself, so the deeper tokens only
    	            			            // restrict where precision may be taken. For example,
    	            			            // the sequence precision, x, ( gives TOUTID TOUTID
    	            			            // LPAREN and takes precision, while foo, x, ( fails
    	            			            // the text test and leaves foo for the caller.
    	            			            if ( (LA63_10 == LPAREN) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "precision"))) )
    	            			            {
    	            			                alt63 = 1;
    	            			            }
    	            			            else if ( (LA63_10 == TOUTID) )
    	            			            {
    	            			                // The fourth token must be DynamicIdentifier or
    	            			                // TOUTID. Any other type leaves alt63 at 2 whatever
    	            			                // the word is.
    	            			                int LA63_20 = input.LA(4);

    	            			                if ( ((LA63_20 == DynamicIdentifier || LA63_20 == TOUTID)) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "precision"))) )
    	            			                {
    	            			                    alt63 = 1;
    	            			                }
    	            			            }
    	            			        }
    	            			        else if ( (LA63_5 == LPAREN) )
    	            			        {
    	            			            // Shape word, LPAREN. The third token's type must be
    	            			            // 118, 127 or 191, and the fourth's 28, 191 or 167.
    	            			            // Any other value ends the switches with alt63 still
    	            			            // 2.
    	            			            switch ( input.LA(3) ) 
    	            			            {
    	            			            	case 118:
    	            			            		{
    	            			            	    switch ( input.LA(4) ) 
    	            			            	    {
    	            			            	    	// After 28 in fourth place, the fifth token must be
    	            			            	    	// NOMBRE or MUL. Next comes either TOUTID followed
    	            			            	    	// by RPAREN, or RPAREN directly. The same checks
    	            			            	    	// repeat under 127 and 191 further down.
    	            			            	    	case 28:
    	            			            	    		{
    	            			            	    	    int LA63_16 = input.LA(5);

    	            			            	    	    if ( (LA63_16 == NOMBRE || LA63_16 == MUL) )
    	            			            	    	    {
    	            			            	    	        int LA63_21 = input.LA(6);

    	            			            	    	        if ( (LA63_21 == TOUTID) )
    	            			            	    	        {
    	            			            	    	            int LA63_25 = input.LA(7);

    	            			            	    	            if ( (LA63_25 == RPAREN) )
    	            			            	    	            {
    	            			            	    	                // This deepest path has looked at eight tokens past
    	            			            	    	                // double: the word, the parenthesis, two typed
    	            			            	    	                // tokens, NOMBRE or MUL, a TOUTID, the closing
    	            			            	    	                // parenthesis and one more. The outcome still rests
    	            			            	    	                // only on the word's text.
    	            			            	    	                int LA63_29 = input.LA(8);

    	            			            	    	                if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "precision")) )
    	            			            	    	                {
    	            			            	    	                    alt63 = 1;
    	            			            	    	                }
    	            			            	    	            }
    	            			            	    	        }
    	            			            	    	        else if ( (LA63_21 == RPAREN) )
    	            			            	    	        {
    	            			            	    	            // The shorter form with NOMBRE or MUL closed by
    	            			            	    	            // RPAREN at the sixth token is accepted after the
    	            			            	    	            // same text test.
    	            			            	    	            int LA63_26 = input.LA(7);

    	            			            	    	            if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "precision")) )
    	            			            	    	            {
    	            			            	    	                alt63 = 1;
    	            			            	    	            }
    	            			            	    	        }
    	            			            	    	    }
    	            			            	    	    }
    	            			            	    		break;

    	            			            	    	// With 191 in fourth place, only a closing
    	            			            	    	// parenthesis is needed fifth before the text test.
    	            			            	    	case 191:
    	            			            	    		{
    	            			            	    	    int LA63_17 = input.LA(5);

    	            			            	    	    if ( (LA63_17 == RPAREN) )
    	            			            	    	    {
    	            			            	    	        int LA63_22 = input.LA(6);

    	            			            	    	        if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "precision")) )
    	            			            	    	        {
    	            			            	    	            alt63 = 1;
    	            			            	    	        }
    	            			            	    	    }
    	            			            	    	}
    	            			            	    		break;

    	            			            	    	// With 167 in fourth place, nothing further is
    	            			            	    	// checked, so only the word's text decides.
    	            			            	    	case 167:
    	            			            	    		{
    	            			            	    	    int LA63_18 = input.LA(5);

    	            			            	    	    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "precision")) )
    	            			            	    	    {
    	            			            	    	        alt63 = 1;
    	            			            	    	    }
    	            			            	    	}
    	            			            	    		break;

    	            			            	    }

    	            			            	}
    	            			            		break;

    	            			            	// With 127 as the third token, the same three
    	            			            	// fourth-token cases and nested checks apply as
    	            			            	// under 118.
    	            			            	case 127:
    	            			            		{
    	            			            	    switch ( input.LA(4) ) 
    	            			            	    {
    	            			            	    	case 28:
    	            			            	    		{
    	            			            	    	    int LA63_19 = input.LA(5);

    	            			            	    	    if ( (LA63_19 == NOMBRE || LA63_19 == MUL) )
    	            			            	    	    {
    	            			            	    	        int LA63_23 = input.LA(6);

    	            			            	    	        if ( (LA63_23 == TOUTID) )
    	            			            	    	        {
    	            			            	    	            int LA63_27 = input.LA(7);

    	            			            	    	            if ( (LA63_27 == RPAREN) )
    	            			            	    	            {
    	            			            	    	                int LA63_30 = input.LA(8);

    	            			            	    	                if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "precision")) )
    	            			            	    	                {
    	            			            	    	                    alt63 = 1;
    	            			            	    	                }
    	            			            	    	            }
    	            			            	    	        }
    	            			            	    	        else if ( (LA63_23 == RPAREN) )
    	            			            	    	        {
    	            			            	    	            int LA63_28 = input.LA(7);

    	            			            	    	            if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "precision")) )
    	            			            	    	            {
    	            			            	    	                alt63 = 1;
    	            			            	    	            }
    	            			            	    	        }
    	            			            	    	    }
    	            			            	    	    }
    	            			            	    		break;

    	            			            	    	case 191:
    	            			            	    		{
    	            			            	    	    int LA63_20 = input.LA(5);

    	            			            	    	    if ( (LA63_20 == RPAREN) )
    	            			            	    	    {
    	            			            	    	        int LA63_24 = input.LA(6);

    	            			            	    	        if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "precision")) )
    	            			            	    	        {
    	            			            	    	            alt63 = 1;
    	            			            	    	        }
    	            			            	    	    }
    	            			            	    	}
    	            			            	    		break;

    	            			            	    	case 167:
    	            			            	    		{
    	            			            	    	    int LA63_21 = input.LA(5);

    	            			            	    	    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "precision")) )
    	            			            	    	    {
    	            			            	    	        alt63 = 1;
    	            			            	    	    }
    	            			            	    	}
    	            			            	    		break;

    	            			            	    }

    	            			            	}
    	            			            		break;

    	            			            	// With 191 as the third token, the checks are again
    	            			            	// those used under 118 and 127. This includes a
    	            			            	// second 191 in fourth place, which needs a closing
    	            			            	// parenthesis fifth.
    	            			            	case 191:
    	            			            		{
    	            			            	    switch ( input.LA(4) ) 
    	            			            	    {
    	            			            	    	case 28:
    	            			            	    		{
    	            			            	    	    int LA63_22 = input.LA(5);

    	            			            	    	    if ( (LA63_22 == NOMBRE || LA63_22 == MUL) )
    	            			            	    	    {
    	            			            	    	        int LA63_25 = input.LA(6);

    	            			            	    	        if ( (LA63_25 == TOUTID) )
    	            			            	    	        {
    	            			            	    	            int LA63_29 = input.LA(7);

    	            			            	    	            if ( (LA63_29 == RPAREN) )
    	            			            	    	            {
    	            			            	    	                int LA63_31 = input.LA(8);

    	            			            	    	                if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "precision")) )
    	            			            	    	                {
    	            			            	    	                    alt63 = 1;
    	            			            	    	                }
    	            			            	    	            }
    	            			            	    	        }
    	            			            	    	        else if ( (LA63_25 == RPAREN) )
    	            			            	    	        {
    	            			            	    	            int LA63_30 = input.LA(7);

    	            			            	    	            if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "precision")) )
    	            			            	    	            {
    	            			            	    	                alt63 = 1;
    	            			            	    	            }
    	            			            	    	        }
    	            			            	    	    }
    	            			            	    	    }
    	            			            	    		break;

    	            			            	    	case 191:
    	            			            	    		{
    	            			            	    	    int LA63_23 = input.LA(5);

    	            			            	    	    if ( (LA63_23 == RPAREN) )
    	            			            	    	    {
    	            			            	    	        int LA63_26 = input.LA(6);

    	            			            	    	        if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "precision")) )
    	            			            	    	        {
    	            			            	    	            alt63 = 1;
    	            			            	    	        }
    	            			            	    	    }
    	            			            	    	}
    	            			            	    		break;

    	            			            	    	case 167:
    	            			            	    		{
    	            			            	    	    int LA63_24 = input.LA(5);

    	            			            	    	    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "precision")) )
    	            			            	    	    {
    	            			            	    	        alt63 = 1;
    	            			            	    	    }
    	            			            	    	}
    	            			            	    		break;

    	            			            	    }

    	            			            	}
    	            			            		break;

    	            			            }

    	            			        }
    	            			        else if ( (LA63_5 == EOF || LA63_5 == WITH || LA63_5 == RPAREN || LA63_5 == COMMA) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "precision"))) )
    	            			        {
    	            			            // Shape word, then end of list. For example, double
    	            			            // precision followed by a comma gives TOUTID then
    	            			            // COMMA, so alt63 becomes 1 and both words belong to
    	            			            // this type.
    	            			            alt63 = 1;
    	            			        }
    	            			    }
    	            			        // A TOUTID that fits none of the shapes drops out here
    	            			        // with alt63 still 2, and precision, if present, is left
    	            			        // for the caller.
    	            			        break;

    	            		}

    	            	}
    	            	finally 
    	            	{
    	            	}
    	            	// Alternative 1 consumes the word through precision_key. Value 2 has no
    	            	// case, so nothing more is read and control reaches the break of case 20.
    	            	switch (alt63) 
    	            	{
    	            	    case 1 :
    	            	        // InternalSQL.g:0:0: precision_key
    	            	        {
    	            	        	PushFollow(Follow._precision_key_in_native_datatype_element16069);
    	            	        	precision_key();
    	            	        	PopFollow();

    	            	        	// A precision_key failure while backtracking abandons the
    	            	        	// whole rule, even though double has already been consumed.
    	            	        	if (state.failed) return retval;

    	            	        }
    	            	        break;

    	            	}

    	            }
    	            break;
    	        case 21 :
    	            // InternalSQL.g:300:4: float_key
    	            {
    	            	PushFollow(Follow._float_key_in_native_datatype_element16081);
    	            	float_key();
    	            	PopFollow();

    	            	if (state.failed) return retval;

    	            }
    	            break;
    	        case 22 :
    	            // InternalSQL.g:301:4: real_key
    	            {
    	            	PushFollow(Follow._real_key_in_native_datatype_element16092);
    	            	real_key();
    	            	PopFollow();

    	            	if (state.failed) return retval;

    	            }
    	            break;
    	        case 23 :
    	            // InternalSQL.g:302:4: nchar_key
    	            {
    	            	PushFollow(Follow._nchar_key_in_native_datatype_element16103);
    	            	nchar_key();
    	            	PopFollow();

    	            	if (state.failed) return retval;

    	            }
    	            break;
    	        // Long alternative: long_key runs first, then a lookahead decides whether raw_key
    	        // should also run.
    	        case 24 :
    	            // InternalSQL.g:303:4: long_key ( raw_key )?
    	            {
    	            	// long_key consumes long first, so the LA indexes of the raw decision
    	            	// count from the word after it.
    	            	PushFollow(Follow._long_key_in_native_datatype_element16114);
    	            	long_key();
    	            	PopFollow();

    	            	if (state.failed) return retval;
    	            	// InternalSQL.g:303:13: ( raw_key )?
    	            	int alt65 = 2;
    	            	// Mirrors the precision decision of case 20 token for token, with raw as
    	            	// the required word. For example, long raw followed by a comma gives
    	            	// TOUTID then COMMA, which sets alt65 to 1 so both words form one type. A
    	            	// long followed directly by a comma takes no raw.
    	            	try
    	            	{
    	            		int LA65_1 = input.LA(1);

    	            		switch ( LA65_1 )
    	            		{
    	            			case TOUTID:
    	            			    {
    	            			        // The second token again selects the shape: TOUTID,
    	            			        // LPAREN, or one of EOF, WITH, RPAREN and COMMA.
    	            			        int LA65_5 = input.LA(2);

    	            			        if ( (LA65_5 == TOUTID) )
    	            			        {
    	            			            int LA65_10 = input.LA(3);

    	            			            // As in the precision decision, every accepting branch
    	            			            // ends with the text test on LT(1), here against raw.
    	            			            // The deeper tokens only limit where raw may be
    	            			            // consumed.
    	            			            if ( (LA65_10 == LPAREN) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "raw"))) )
    	            			            {
    	            			                alt65 = 1;
    	            			            }
    	            			            else if ( (LA65_10 == TOUTID) )
    	            			            {
    	            			                int LA65_20 = input.LA(4);

    	            			                if ( ((LA65_20 == DynamicIdentifier || LA65_20 == TOUTID)) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "raw"))) )
    	            			                {
    	            			                    alt65 = 1;
    	            			                }
    	            			            }
    	            			        }
    	            			        else if ( (LA65_5 == LPAREN) )
    	            			        {
    	            			            // Same three third-token types and nested
    	            			            // fourth-to-eighth checks as the precision decision,
    	            			            // each ending in the raw text test.
    	            			            switch ( input.LA(3) ) 
    	            			            {
    	            			            	case 118:
    	            			            		{
    	            			            	    switch ( input.LA(4) ) 
    	            			            	    {
    	            			            	    	case 28:
    	            			            	    		{
    	            			            	    	    int LA65_16 = input.LA(5);

    	            			            	    	    if ( (LA65_16 == NOMBRE || LA65_16 == MUL) )
    	            			            	    	    {
    	            			            	    	        int LA65_21 = input.LA(6);

    	            			            	    	        if ( (LA65_21 == TOUTID) )
    	            			            	    	        {
    	            			            	    	            int LA65_25 = input.LA(7);

    	            			            	    	            if ( (LA65_25 == RPAREN) )
    	            			            	    	            {
    	            			            	    	                int LA65_29 = input.LA(8);

    	            			            	    	                if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "raw")) )
    	            			            	    	                {
    	            			            	    	                    alt65 = 1;
    	            			            	    	                }
    	            			            	    	            }
    	            			            	    	        }
    	            			            	    	        else if ( (LA65_21 == RPAREN) )
    	            			            	    	        {
    	            			            	    	            int LA65_26 = input.LA(7);

    	            			            	    	            if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "raw")) )
    	            			            	    	            {
    	            			            	    	                alt65 = 1;
    	            			            	    	            }
    	            			            	    	        }
    	            			            	    	    }
    	            			            	    	    }
    	            			            	    		break;

    	            			            	    	case 191:
    	            			            	    		{
    	            			            	    	    int LA65_17 = input.LA(5);

    	            			            	    	    if ( (LA65_17 == RPAREN) )
    	            			            	    	    {
    	            			            	    	        int LA65_22 = input.LA(6);

    	            			            	    	        if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "raw")) )
    	            			            	    	        {
    	            			            	    	            alt65 = 1;
    	            			            	    	        }
    	            			            	    	    }
    	            			            	    	}
    	            			            	    		break;

    	            			            	    	case 167:
    	            			            	    		{
    	            			            	    	    int LA65_18 = input.LA(5);

    	            			            	    	    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "raw")) )
    	            			            	    	    {
    	            			            	    	        alt65 = 1;
    	            			            	    	    }
    	            			            	    	}
    	            			            	    		break;

    	            			            	    }

    	            			            	}
    	            			            		break;

    	            			            	case 127:
    	            			            		{
    	            			            	    switch ( input.LA(4) ) 
    	            			            	    {
    	            			            	    	case 28:
    	            			            	    		{
    	            			            	    	    int LA65_19 = input.LA(5);

    	            			            	    	    if ( (LA65_19 == NOMBRE || LA65_19 == MUL) )
    	            			            	    	    {
    	            			            	    	        int LA65_23 = input.LA(6);

    	            			            	    	        if ( (LA65_23 == TOUTID) )
    	            			            	    	        {
    	            			            	    	            int LA65_27 = input.LA(7);

    	            			            	    	            if ( (LA65_27 == RPAREN) )
    	            			            	    	            {
    	            			            	    	                int LA65_30 = input.LA(8);

    	            			            	    	                if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "raw")) )
    	            			            	    	                {
    	            			            	    	                    alt65 = 1;
    	            			            	    	                }
    	            			            	    	            }
    	            			            	    	        }
    	            			            	    	        else if ( (LA65_23 == RPAREN) )
    	            			            	    	        {
    	            			            	    	            int LA65_28 = input.LA(7);

    	            			            	    	            if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "raw")) )
    	            			            	    	            {
    	            			            	    	                alt65 = 1;
    	            			            	    	            }
    	            			            	    	        }
    	            			            	    	    }
    	            			            	    	    }
    	            			            	    		break;

    	            			            	    	case 191:
    	            			            	    		{
    	            			            	    	    int LA65_20 = input.LA(5);

    	            			            	    	    if ( (LA65_20 == RPAREN) )
    	            			            	    	    {
    	            			            	    	        int LA65_24 = input.LA(6);

    	            			            	    	        if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "raw")) )
    	            			            	    	        {
    	            			            	    	            alt65 = 1;
    	            			            	    	        }
    	            			            	    	    }
    	            			            	    	}
    	            			            	    		break;

    	            			            	    	case 167:
    	            			            	    		{
    	            			            	    	    int LA65_21 = input.LA(5);

    	            			            	    	    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "raw")) )
    	            			            	    	    {
    	            			            	    	        alt65 = 1;
    	            			            	    	    }
    	            			            	    	}
    	            			            	    		break;

    	            			            	    }

    	            			            	}
    	            			            		break;

    	            			            	case 191:
    	            			            		{
    	            			            	    switch ( input.LA(4) ) 
    	            			            	    {
    	            			            	    	case 28:
    	            			            	    		{
    	            			            	    	    int LA65_22 = input.LA(5);

    	            			            	    	    if ( (LA65_22 == NOMBRE || LA65_22 == MUL) )
    	            			            	    	    {
    	            			            	    	        int LA65_25 = input.LA(6);

    	            			            	    	        if ( (LA65_25 == TOUTID) )
    	            			            	    	        {
    	            			            	    	            int LA65_29 = input.LA(7);

    	            			            	    	            if ( (LA65_29 == RPAREN) )
    	            			            	    	            {
    	            			            	    	                int LA65_31 = input.LA(8);

    	            			            	    	                if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "raw")) )
    	            			            	    	                {
    	            			            	    	                    alt65 = 1;
    	            			            	    	                }
    	            			            	    	            }
    	            			            	    	        }
    	            			            	    	        else if ( (LA65_25 == RPAREN) )
    	            			            	    	        {
    	            			            	    	            int LA65_30 = input.LA(7);

    	            			            	    	            if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "raw")) )
    	            			            	    	            {
    	            			            	    	                alt65 = 1;
    	            			            	    	            }
    	            			            	    	        }
    	            			            	    	    }
    	            			            	    	    }
    	            			            	    		break;

    	            			            	    	case 191:
    	            			            	    		{
    	            			            	    	    int LA65_23 = input.LA(5);

    	            			            	    	    if ( (LA65_23 == RPAREN) )
    	            			            	    	    {
    	            			            	    	        int LA65_26 = input.LA(6);

    	            			            	    	        if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "raw")) )
    	            			            	    	        {
    	            			            	    	            alt65 = 1;
    	            			            	    	        }
    	            			            	    	    }
    	            			            	    	}
    	            			            	    		break;

    	            			            	    	case 167:
    	            			            	    		{
    	            			            	    	    int LA65_24 = input.LA(5);

    	            			            	    	    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "raw")) )
    	            			            	    	    {
    	            			            	    	        alt65 = 1;
    	            			            	    	    }
    	            			            	    	}
    	            			            	    		break;

    	            			            	    }

    	            			            	}
    	            			            		break;

    	            			            }

    	            			        }
    	            			        else if ( (LA65_5 == EOF || LA65_5 == WITH || LA65_5 == RPAREN || LA65_5 == COMMA) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "raw"))) )
    	            			        {
    	            			            // Raw directly before EOF, WITH, RPAREN or COMMA is
    	            			            // taken as part of long raw.
    	            			            alt65 = 1;
    	            			        }
    	            			    }
    	            			        // Any other TOUTID leaves alt65 at 2, so raw is not
    	            			        // consumed here. A raw left over this way is not read by
    	            			        // this call.
    	            			        break;

    	            		}

    	            	}
    	            	finally 
    	            	{
    	            	}
    	            	// Alternative 1 consumes raw through raw_key. With value 2 the rule ends
    	            	// after long.
    	            	switch (alt65) 
    	            	{
    	            	    case 1 :
    	            	        // InternalSQL.g:0:0: raw_key
    	            	        {
    	            	        	PushFollow(Follow._raw_key_in_native_datatype_element16116);
    	            	        	raw_key();
    	            	        	PopFollow();

    	            	        	// A raw_key failure while backtracking abandons the rule with
    	            	        	// long already consumed.
    	            	        	if (state.failed) return retval;

    	            	        }
    	            	        break;

    	            	}

    	            }
    	            break;
    	        case 25 :
    	            // InternalSQL.g:304:4: char_key
    	            {
    	            	PushFollow(Follow._char_key_in_native_datatype_element16128);
    	            	char_key();
    	            	PopFollow();

    	            	if (state.failed) return retval;

    	            }
    	            break;
    	        case 26 :
    	            // InternalSQL.g:305:4: character_key
    	            {
    	            	PushFollow(Follow._character_key_in_native_datatype_element16141);
    	            	character_key();
    	            	PopFollow();

    	            	if (state.failed) return retval;

    	            }
    	            break;
    	        case 27 :
    	            // InternalSQL.g:306:4: varchar2_key
    	            {
    	            	PushFollow(Follow._varchar2_key_in_native_datatype_element16153);
    	            	varchar2_key();
    	            	PopFollow();

    	            	if (state.failed) return retval;

    	            }
    	            break;
    	        case 28 :
    	            // InternalSQL.g:307:4: varchar_key
    	            {
    	            	PushFollow(Follow._varchar_key_in_native_datatype_element16164);
    	            	varchar_key();
    	            	PopFollow();

    	            	if (state.failed) return retval;

    	            }
    	            break;
    	        case 29 :
    	            // InternalSQL.g:308:4: string_key
    	            {
    	            	PushFollow(Follow._string_key_in_native_datatype_element16175);
    	            	string_key();
    	            	PopFollow();

    	            	if (state.failed) return retval;

    	            }
    	            break;
    	        case 30 :
    	            // InternalSQL.g:309:4: raw_key
    	            {
    	            	// Reached for a raw that opens the type. Its follow set differs from the
    	            	// one used for raw after long.
    	            	PushFollow(Follow._raw_key_in_native_datatype_element16186);
    	            	raw_key();
    	            	PopFollow();

    	            	if (state.failed) return retval;

    	            }
    	            break;
    	        case 31 :
    	            // InternalSQL.g:310:4: boolean_key
    	            {
    	            	PushFollow(Follow._boolean_key_in_native_datatype_element16197);
    	            	boolean_key();
    	            	PopFollow();

    	            	if (state.failed) return retval;

    	            }
    	            break;
    	        case 32 :
    	            // InternalSQL.g:311:4: date_key
    	            {
    	            	// Reached only through the DATE token-type branch, never through the
    	            	// TOUTID chain or the predicate.
    	            	PushFollow(Follow._date_key_in_native_datatype_element16208);
    	            	date_key();
    	            	PopFollow();

    	            	if (state.failed) return retval;

    	            }
    	            break;
    	        case 33 :
    	            // InternalSQL.g:312:4: rowid_key
    	            {
    	            	PushFollow(Follow._rowid_key_in_native_datatype_element16219);
    	            	rowid_key();
    	            	PopFollow();

    	            	if (state.failed) return retval;

    	            }
    	            break;
    	        case 34 :
    	            // InternalSQL.g:313:4: urowid_key
    	            {
    	            	PushFollow(Follow._urowid_key_in_native_datatype_element16230);
    	            	urowid_key();
    	            	PopFollow();

    	            	if (state.failed) return retval;

    	            }
    	            break;
    	        case 35 :
    	            // InternalSQL.g:314:4: year_key
    	            {
    	            	PushFollow(Follow._year_key_in_native_datatype_element16241);
    	            	year_key();
    	            	PopFollow();

    	            	if (state.failed) return retval;

    	            }
    	            break;
    	        case 36 :
    	            // InternalSQL.g:315:4: month_key
    	            {
    	            	PushFollow(Follow._month_key_in_native_datatype_element16252);
    	            	month_key();
    	            	PopFollow();

    	            	if (state.failed) return retval;

    	            }
    	            break;
    	        case 37 :
    	            // InternalSQL.g:316:4: day_key
    	            {
    	            	PushFollow(Follow._day_key_in_native_datatype_element16263);
    	            	day_key();
    	            	PopFollow();

    	            	if (state.failed) return retval;

    	            }
    	            break;
    	        case 38 :
    	            // InternalSQL.g:317:4: hour_key
    	            {
    	            	PushFollow(Follow._hour_key_in_native_datatype_element16274);
    	            	hour_key();
    	            	PopFollow();

    	            	if (state.failed) return retval;

    	            }
    	            break;
    	        case 39 :
    	            // InternalSQL.g:318:4: minute_key
    	            {
    	            	PushFollow(Follow._minute_key_in_native_datatype_element16285);
    	            	minute_key();
    	            	PopFollow();

    	            	if (state.failed) return retval;

    	            }
    	            break;
    	        case 40 :
    	            // InternalSQL.g:319:4: second_key
    	            {
    	            	PushFollow(Follow._second_key_in_native_datatype_element16296);
    	            	second_key();
    	            	PopFollow();

    	            	if (state.failed) return retval;

    	            }
    	            break;
    	        case 41 :
    	            // InternalSQL.g:320:4: timezone_hour_key
    	            {
    	            	PushFollow(Follow._timezone_hour_key_in_native_datatype_element16307);
    	            	timezone_hour_key();
    	            	PopFollow();

    	            	if (state.failed) return retval;

    	            }
    	            break;
    	        case 42 :
    	            // InternalSQL.g:321:4: timezone_minute_key
    	            {
    	            	PushFollow(Follow._timezone_minute_key_in_native_datatype_element16318);
    	            	timezone_minute_key();
    	            	PopFollow();

    	            	if (state.failed) return retval;

    	            }
    	            break;
    	        case 43 :
    	            // InternalSQL.g:322:4: timezone_region_key
    	            {
    	            	PushFollow(Follow._timezone_region_key_in_native_datatype_element16329);
    	            	timezone_region_key();
    	            	PopFollow();

    	            	if (state.failed) return retval;

    	            }
    	            break;
    	        case 44 :
    	            // InternalSQL.g:323:4: timezone_abbr_key
    	            {
    	            	PushFollow(Follow._timezone_abbr_key_in_native_datatype_element16340);
    	            	timezone_abbr_key();
    	            	PopFollow();

    	            	if (state.failed) return retval;

    	            }
    	            break;
    	        case 45 :
    	            // InternalSQL.g:324:4: timestamp_key
    	            {
    	            	// Reached only through the TIMESTAMP token-type branch. The unconstrained
    	            	// timestamp words use their own sub-rules in the cases that follow.
    	            	PushFollow(Follow._timestamp_key_in_native_datatype_element16351);
    	            	timestamp_key();
    	            	PopFollow();

    	            	if (state.failed) return retval;

    	            }
    	            break;
    	        case 46 :
    	            // InternalSQL.g:325:4: timestamp_unconstrained_key
    	            {
    	            	PushFollow(Follow._timestamp_unconstrained_key_in_native_datatype_element16362);
    	            	timestamp_unconstrained_key();
    	            	PopFollow();

    	            	if (state.failed) return retval;

    	            }
    	            break;
    	        case 47 :
    	            // InternalSQL.g:326:4: timestamp_tz_unconstrained_key
    	            {
    	            	PushFollow(Follow._timestamp_tz_unconstrained_key_in_native_datatype_element16373);
    	            	timestamp_tz_unconstrained_key();
    	            	PopFollow();

    	            	if (state.failed) return retval;

    	            }
    	            break;
    	        case 48 :
    	            // InternalSQL.g:327:4: timestamp_ltz_unconstrained_key
    	            {
    	            	PushFollow(Follow._timestamp_ltz_unconstrained_key_in_native_datatype_element16384);
    	            	timestamp_ltz_unconstrained_key();
    	            	PopFollow();

    	            	if (state.failed) return retval;

    	            }
    	            break;
    	        case 49 :
    	            // InternalSQL.g:328:4: yminterval_unconstrained_key
    	            {
    	            	PushFollow(Follow._yminterval_unconstrained_key_in_native_datatype_element16395);
    	            	yminterval_unconstrained_key();
    	            	PopFollow();

    	            	if (state.failed) return retval;

    	            }
    	            break;
    	        case 50 :
    	            // InternalSQL.g:329:4: dsinterval_unconstrained_key
    	            {
    	            	PushFollow(Follow._dsinterval_unconstrained_key_in_native_datatype_element16406);
    	            	dsinterval_unconstrained_key();
    	            	PopFollow();

    	            	if (state.failed) return retval;

    	            }
    	            break;
    	        case 51 :
    	            // InternalSQL.g:330:4: bfile_key
    	            {
    	            	PushFollow(Follow._bfile_key_in_native_datatype_element16417);
    	            	bfile_key();
    	            	PopFollow();

    	            	if (state.failed) return retval;

    	            }
    	            break;
    	        case 52 :
    	            // InternalSQL.g:331:4: blob_key
    	            {
    	            	PushFollow(Follow._blob_key_in_native_datatype_element16428);
    	            	blob_key();
    	            	PopFollow();

    	            	if (state.failed) return retval;

    	            }
    	            break;
    	        case 53 :
    	            // InternalSQL.g:332:4: clob_key
    	            {
    	            	PushFollow(Follow._clob_key_in_native_datatype_element16439);
    	            	clob_key();
    	            	PopFollow();

    	            	if (state.failed) return retval;

    	            }
    	            break;
    	        case 54 :
    	            // InternalSQL.g:333:4: nclob_key
    	            {
    	            	PushFollow(Follow._nclob_key_in_native_datatype_element16450);
    	            	nclob_key();
    	            	PopFollow();

    	            	if (state.failed) return retval;

    	            }
    	            break;
    	        case 55 :
    	            // InternalSQL.g:334:4: mlslabel_key
    	            {
    	            	PushFollow(Follow._mlslabel_key_in_native_datatype_element16461);
    	            	mlslabel_key();
    	            	PopFollow();

    	            	if (state.failed) return retval;

    	            }
    	            break;
    	        case 56 :
    	            // InternalSQL.g:335:4: time_key
    	            {
    	            	// Reached only through the TIME token-type branch.
    	            	PushFollow(Follow._time_key_in_native_datatype_element16472);
    	            	time_key();
    	            	PopFollow();

    	            	if (state.failed) return retval;

    	            }
    	            break;
    	        // Reached only when the predicate accepted a listed word followed by a TOUTID.
    	        // ansi_datatypes then parses from the first of those tokens, since nothing has
    	        // been consumed yet.
    	        case 57 :
    	            // InternalSQL.g:336:4: ansi_datatypes
    	            {
    	            	// Unlike the keyword cases, this call may consume more than one token, so
    	            	// Stop can lie several tokens past Start.
    	            	PushFollow(Follow._ansi_datatypes_in_native_datatype_element16488);
    	            	ansi_datatypes();
    	            	PopFollow();

    	            	if (state.failed) return retval;

    	            }
    	            break;

    	    }

    	    // Stop is set only when the switch finishes without an early return or exception.
    	    // LT(-1) is the last token consumed: for example precision for double precision, or
    	    // long when no raw followed.
    	    retval.Stop = input.LT(-1);

    	}
        catch (RecognitionException re)
    	{
    	    // The error is reported, then Recover moves the input so parsing can continue. The
    	    // method still returns retval normally, with Stop unset.
    	    ReportError(re);
    	    Recover(input,re);
        }
    	finally 
    	{
            // Runs on every exit, including backtracking returns and after a caught error, so each
            // EnterRule call is matched.
            LeaveRule("native_datatype_element", OR);
        }
        // The return value alone does not show failure. After a caught error Stop is unset, and
        // while backtracking state.failed is the signal callers must check.
        return retval;
    }

}
}
