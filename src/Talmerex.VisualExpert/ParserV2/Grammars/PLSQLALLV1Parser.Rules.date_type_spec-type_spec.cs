/*
 * Recognises a PL/SQL data type specification by predicting an alternative from the upcoming
 * tokens, then calling sub-rules in a fixed order. A REGULAR_ID whose text matches a built-in type
 * name case-insensitively, or one of two other token types, takes the built-in path. Other
 * identifiers, and reserved words allowed as names, take the named-type path. Both rules share the
 * input stream, the follow-set stack and the backtracking state, so a failed speculative parse
 * sets state.failed and unwinds rather than throwing. date_type_spec only consumes tokens, while
 * type_spec also returns typeNameLinks, which it fills only when not backtracking.
 */
using System.Collections.Generic;

using Antlr.Runtime;
using Talmerex.VisualExpert.ParserV2.Model;

namespace Talmerex.VisualExpert.ParserV2.Grammars
{
#pragma warning disable 219, 168, 162


public partial class PLSQLALLV1Parser : BaseParser {

    /// <summary>
    /// Parses a type without returning a value, so its only effect is moving the input past the
    /// tokens it matched. On a mismatch outside backtracking, it reports the error and
    /// resynchronises instead of propagating it.
    /// </summary>
    [GrammarRule("date_type_spec")]
    private void date_type_spec() {
        // Each EnterRule is paired with a LeaveRule in the outer finally, using the same name and
        // index.
        this.EnterRule("date_type_spec", 967);
        try {
            // Holds the predicted alternative: 1 is a built-in type with an optional precision or
            // character set, and 2 is an optional REF, a type name, and an optional %ROWTYPE or
            // %TYPE.
            int alt2234=2;
            try {
                int LA2234_0 = input.LA(1);
                // Built-in type names arrive as plain REGULAR_ID tokens, so the decision tests the
                // token's text rather than its type.
                if (LA2234_0 == REGULAR_ID) {
                    int LA2234_1 = input.LA(2);
                    // Each test compares LT(1)'s text case-insensitively, so Varchar2, VARCHAR2
                    // and varchar2 all select alternative 1.
                    if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "positiven"))) {
                        alt2234 = 1;
                    }
                    else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "hour"))) {
                        alt2234 = 1;
                    }
                    else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "timestamp_ltz_unconstrained"))) {
                        alt2234 = 1;
                    }
                    else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "mlslabel"))) {
                        alt2234 = 1;
                    }
                    else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "bfile"))) {
                        alt2234 = 1;
                    }
                    else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "timezone_minute"))) {
                        alt2234 = 1;
                    }
                    else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "urowid"))) {
                        alt2234 = 1;
                    }
                    else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "pls_integer"))) {
                        alt2234 = 1;
                    }
                    else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "double"))) {
                        alt2234 = 1;
                    }
                    else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varchar"))) {
                        alt2234 = 1;
                    }
                    else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "timestamp_tz_unconstrained"))) {
                        alt2234 = 1;
                    }
                    else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "dec"))) {
                        alt2234 = 1;
                    }
                    else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "smallint"))) {
                        alt2234 = 1;
                    }
                    else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "signtype"))) {
                        alt2234 = 1;
                    }
                    else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "time"))) {
                        alt2234 = 1;
                    }
                    else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "character"))) {
                        alt2234 = 1;
                    }
                    else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "nvarchar2"))) {
                        alt2234 = 1;
                    }
                    else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "decimal"))) {
                        alt2234 = 1;
                    }
                    else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "blob"))) {
                        alt2234 = 1;
                    }
                    else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "timezone_hour"))) {
                        alt2234 = 1;
                    }
                    else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "binary_float"))) {
                        alt2234 = 1;
                    }
                    else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "yminterval_unconstrained"))) {
                        alt2234 = 1;
                    }
                    else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "integer"))) {
                        alt2234 = 1;
                    }
                    else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "national"))) {
                        // Unlike type_spec's list, this list has no interval entry, so an INTERVAL
                        // token here falls to the else branch and is parsed as a named type.
                        alt2234 = 1;
                    }
                    else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "nchar"))) {
                        alt2234 = 1;
                    }
                    else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "day"))) {
                        alt2234 = 1;
                    }
                    else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varchar2"))) {
                        alt2234 = 1;
                    }
                    else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "natural"))) {
                        alt2234 = 1;
                    }
                    else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "binary_double"))) {
                        alt2234 = 1;
                    }
                    else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "string"))) {
                        alt2234 = 1;
                    }
                    else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "real"))) {
                        alt2234 = 1;
                    }
                    else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "nclob"))) {
                        alt2234 = 1;
                    }
                    else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "timestamp"))) {
                        alt2234 = 1;
                    }
                    else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "timestamp_unconstrained"))) {
                        alt2234 = 1;
                    }
                    else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "raw"))) {
                        alt2234 = 1;
                    }
                    else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "year"))) {
                        alt2234 = 1;
                    }
                    else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "rowid"))) {
                        alt2234 = 1;
                    }
                    else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "timezone_region"))) {
                        alt2234 = 1;
                    }
                    else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "timezone_abbr"))) {
                        alt2234 = 1;
                    }
                    else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "simple_integer"))) {
                        alt2234 = 1;
                    }
                    else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "int"))) {
                        alt2234 = 1;
                    }
                    else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "month"))) {
                        alt2234 = 1;
                    }
                    else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "minute"))) {
                        alt2234 = 1;
                    }
                    else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "naturaln"))) {
                        alt2234 = 1;
                    }
                    else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "dsinterval_unconstrained"))) {
                        alt2234 = 1;
                    }
                    else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "char"))) {
                        alt2234 = 1;
                    }
                    else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "second"))) {
                        alt2234 = 1;
                    }
                    else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "number"))) {
                        alt2234 = 1;
                    }
                    else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "float"))) {
                        alt2234 = 1;
                    }
                    else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "positive"))) {
                        alt2234 = 1;
                    }
                    else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "numeric"))) {
                        alt2234 = 1;
                    }
                    else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "boolean"))) {
                        alt2234 = 1;
                    }
                    else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "binary"))) {
                        alt2234 = 1;
                    }
                    else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "clob"))) {
                        alt2234 = 1;
                    }
                    else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "binary_integer"))) {
                        alt2234 = 1;
                    }
                    else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "long"))) {
                        alt2234 = 1;
                    }
                    else {
                        // Any other word, such as emp_rec_t, is taken as a user-defined type name
                        // on the named-type path.
                        alt2234 = 2;
                    }

                }
                else if ((LA2234_0 == 150 || LA2234_0 == 209)) {
                    // These two token types always start a built-in type, with no text check
                    // needed.
                    alt2234 = 1;
                }
                else if ((LA2234_0 == DELIMITED_ID || (LA2234_0 >= PLSQL_NON_RESERVED_PIVOT && LA2234_0 <= PLSQL_NON_RESERVED_UNPIVOT) || (LA2234_0 == PLSQL_RESERVED_LOCK) || LA2234_0 == SQL92_RESERVED_DELETE || LA2234_0 == SQL92_RESERVED_TRUE || (LA2234_0 >= SQL92_RESERVED_CURRENT && LA2234_0 <= SQL92_RESERVED_CURSOR) || (LA2234_0 >= SQL92_RESERVED_EXCEPTION && LA2234_0 <= SQL92_RESERVED_FETCH) || LA2234_0 == SQL92_RESERVED_PRIOR)) {
                    // Delimited identifiers and the listed reserved-word ranges can only name a
                    // type here, so they go straight to the named-type path.
                    alt2234 = 2;
                }
                else {
                    // During backtracking the rule reports no error; it sets state.failed so the
                    // caller's speculative attempt can try another path, and then returns.
                    if (state.backtracking > 0) {state.failed = true; return ;}
                    NoViableAltException nvae_d2234s0 =
                        new NoViableAltException("", 2112, 0, input);

                    // Outside backtracking the exception goes to the catch below, which reports it
                    // and recovers, so callers see a normal return.
                    throw nvae_d2234s0;

                }
            }
            finally {
            }
            switch (alt2234) 
            	{
            	// Path for built-in types, such as NUMBER(10,2) or VARCHAR2 followed by a
            	// character-set clause.
            	case 1 :
            	    // PLSQLALLV1.g:1797:5: native_datatype_element ( precision_part | character_set_part )?
            	    this.PushFollow(Follow._native_datatype_element_in_date_type_spec60702);
            	    this.native_datatype_element();
            	    this.PopFollow();

            	    // A sub-rule that fails while backtracking signals failure only through
            	    // state.failed, so the check must come straight after each call to stop
            	    // further parsing.
            	    if (state.failed) return ;
            	    // PLSQLALLV1.g:1798:4: ( precision_part | character_set_part )?
            	    int alt2233=3;
            	    try {
            	        int LA2233_0 = input.LA(1);

            	        // An opening parenthesis right after the type name always means a
            	        // precision part, as in NUMBER(10,2).
            	        if ((LA2233_0 == LEFT_PAREN)) {
            	            alt2233 = 1;
            	        }
            	        else if ((LA2233_0 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "character")) || (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "compute")) || (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "ancillary")))) {
            	            int LA2233_2 = input.LA(2);

            	            // The second token must be a REGULAR_ID, and the first word must still
            	            // be character or compute, for the check to continue to the third
            	            // token.
            	            if ((LA2233_2 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "character")) || (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "compute")))) {
            	                int LA2233_3 = input.LA(3);

            	                // When the third token is an identifier-like token or token type
            	                // 45, and the first word is character, the character-set part is
            	                // chosen.
            	                if ((LA2233_3 == DELIMITED_ID || (LA2233_3 >= PLSQL_NON_RESERVED_PIVOT && LA2233_3 <= PLSQL_NON_RESERVED_UNPIVOT) || (LA2233_3 == PLSQL_RESERVED_LOCK) || LA2233_3 == SQL92_RESERVED_DELETE || LA2233_3 == SQL92_RESERVED_TRUE || (LA2233_3 >= SQL92_RESERVED_CURRENT && LA2233_3 <= SQL92_RESERVED_CURSOR) || (LA2233_3 >= SQL92_RESERVED_EXCEPTION && LA2233_3 <= SQL92_RESERVED_FETCH) || LA2233_3 == SQL92_RESERVED_PRIOR || LA2233_3 == 45) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "character"))) {
            	                    alt2233 = 2;
            	                }
            	                else if ((LA2233_3 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "character")) || (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "compute")))) {
            	                    // When the second and third tokens are both REGULAR_IDs, the
            	                    // character-set part is chosen whenever the first word is
            	                    // character; otherwise alt2233 stays 3.
            	                    int LA2233_5 = input.LA(4);

            	                    if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "character"))) {
            	                        alt2233 = 2;
            	                    }
            	                }
            	            }
            	        }
            	    }
            	    finally {
            	    }
            	    // With alt2233 at 3, for example when compute leads, no optional part is
            	    // parsed and that token is left for the caller.
            	    switch (alt2233) 
            	    	{
            	    	case 1 :
            	    	    // PLSQLALLV1.g:1799:6: precision_part
            	    	    this.PushFollow(Follow._precision_part_in_date_type_spec60722);
            	    	    this.precision_part();
            	    	    this.PopFollow();

            	    	    if (state.failed) return ;
            	    	
            	    	    break;
            	    	case 2 :
            	    	    // PLSQLALLV1.g:1800:7: character_set_part
            	    	    this.PushFollow(Follow._character_set_part_in_date_type_spec60726);
            	    	    this.character_set_part();
            	    	    this.PopFollow();

            	    	    if (state.failed) return ;
            	    	
            	    	    break;
            	    	
            	    	}

            	    
            	    	break;
            	// Path for named types, where REF must be told apart from a type that is itself
            	// called ref.
            	case 2 :
            	    // PLSQLALLV1.g:1804:5: ( ref_key )? type_name ( percent_rowtype_key | percent_type_key )?
            	    int alt2235=2;
            	    try {
            	        int LA2235_0 = input.LA(1);

            	        // A leading ref is only a keyword candidate; the tokens after it decide
            	        // whether it is a keyword or the type name itself.
            	        if ((LA2235_0 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "ref")))) {
            	            int LA2235_1 = input.LA(2);

            	            if ((LA2235_1 == REGULAR_ID)) {
            	                int LA2235_3 = input.LA(3);

            	                // ref, then a REGULAR_ID, then one of the listed tokens means a
            	                // REF keyword. For example, REF schema.obj_t has PERIOD third, so
            	                // ref_key is parsed and then type_name reads schema.obj_t.
            	                if ((LA2235_3 == 9 || LA2235_3 == 21 || (LA2235_3 >= PERCENT && LA2235_3 <= PERIOD) || LA2235_3 == 72 || LA2235_3 == 122 || LA2235_3 == SQL92_RESERVED_WITH) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "ref")))) {
            	                    alt2235 = 1;
            	                }
            	                else if ((LA2235_3 == REGULAR_ID)) {
            	                    int LA2235_5 = input.LA(4);

            	                    // With two REGULAR_IDs after ref, a fourth token of
            	                    // SQL92_RESERVED_TO still marks ref as the keyword.
            	                    if ((LA2235_5 == SQL92_RESERVED_TO && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "ref")))) {
            	                        alt2235 = 1;
            	                    }
            	                    else if ((LA2235_5 == REGULAR_ID)) {
            	                        int LA2235_7 = input.LA(5);

            	                        // With ref followed by four REGULAR_IDs in a row, ref is
            	                        // also treated as the keyword.
            	                        if ((LA2235_7 == REGULAR_ID && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "ref")))) {
            	                            alt2235 = 1;
            	                        }
            	                    }
            	                }
            	            }
            	            else if ((LA2235_1 == DELIMITED_ID || (LA2235_1 >= PLSQL_NON_RESERVED_PIVOT && LA2235_1 <= PLSQL_NON_RESERVED_UNPIVOT) || (LA2235_1 == PLSQL_RESERVED_LOCK) || LA2235_1 == SQL92_RESERVED_DELETE || LA2235_1 == SQL92_RESERVED_TRUE || (LA2235_1 >= SQL92_RESERVED_CURRENT && LA2235_1 <= SQL92_RESERVED_CURSOR) || (LA2235_1 >= SQL92_RESERVED_EXCEPTION && LA2235_1 <= SQL92_RESERVED_FETCH) || LA2235_1 == SQL92_RESERVED_PRIOR) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "ref")))) {
            	                // ref followed by a delimited identifier or a name-like reserved
            	                // word is always the REF keyword.
            	                alt2235 = 1;
            	            }
            	        }
            	    }
            	    finally {
            	    }
            	    // When alt2235 stays 2, no ref_key is consumed, so a leading ref is read by
            	    // type_name as the type's own name.
            	    switch (alt2235) 
            	    	{
            	    	case 1 :
            	    	    // PLSQLALLV1.g:1805:6: ref_key
            	    	    this.PushFollow(Follow._ref_key_in_date_type_spec60739);
            	    	    this.ref_key();
            	    	    this.PopFollow();

            	    	    if (state.failed) return ;
            	    	
            	    	    break;
            	    	
            	    	}

            	    // The type name is required on this path; the REF and percent parts around it
            	    // are both optional.
            	    this.PushFollow(Follow._type_name_in_date_type_spec60742);
            	    this.type_name();
            	    this.PopFollow();

            	    if (state.failed) return ;
            	    // PLSQLALLV1.g:1806:4: ( percent_rowtype_key | percent_type_key )?
            	    int alt2236=3;
            	    try {
            	        int LA2236_0 = input.LA(1);

            	        // The outer test needs PERCENT followed by text type or rowtype in LT(2);
            	        // anything else leaves the percent sign for the caller.
            	        if ((LA2236_0 == PERCENT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(2)), "type")) || (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(2)), "rowtype")))) {
            	            int LA2236_2 = input.LA(2);

            	            // emp%ROWTYPE has LT(2) text rowtype, so alt2236 becomes 1 and
            	            // percent_rowtype_key is parsed.
            	            if ((LA2236_2 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(2)), "type")) || (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(2)), "rowtype"))) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(2)), "rowtype")))) {
            	                alt2236 = 1;
            	            }
            	            else if ((LA2236_2 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(2)), "type")) || (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(2)), "rowtype"))) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(2)), "type")))) {
            	                // emp.sal%TYPE has LT(2) text type, so alt2236 becomes 2 and
            	                // percent_type_key is parsed.
            	                alt2236 = 2;
            	            }
            	        }
            	    }
            	    finally {
            	    }
            	    switch (alt2236) 
            	    	{
            	    	case 1 :
            	    	    // PLSQLALLV1.g:1807:6: percent_rowtype_key
            	    	    this.PushFollow(Follow._percent_rowtype_key_in_date_type_spec60745);
            	    	    this.percent_rowtype_key();
            	    	    this.PopFollow();

            	    	    if (state.failed) return ;
            	    	
            	    	    break;
            	    	case 2 :
            	    	    // PLSQLALLV1.g:1808:8: percent_type_key
            	    	    this.PushFollow(Follow._percent_type_key_in_date_type_spec60747);
            	    	    this.percent_type_key();
            	    	    this.PopFollow();

            	    	    if (state.failed) return ;
            	    	
            	    	    break;
            	    	
            	    	}

            	    
            	    	break;
            	
            	}
        }
        catch (RecognitionException re) {
            // Records the error for the caller.
            ReportError(re);
            // Recover skips tokens until it reaches a resynchronisation point, so parsing of the
            // enclosing rule can continue after a bad type.
            Recover(input,re);
        }
        finally {
            // Runs on every exit, including the early returns after state.failed, so rule tracing
            // stays balanced.
            LeaveRule("date_type_spec", 967);

        }
        return ;
    }
    // $ANTLR end "date_type_spec"

    [GrammarRule("type_spec")]
    private type_spec_return type_spec() {
        // Returns a type_spec_return whose Start, Stop and typeNameLinks describe the parsed type.
        this.EnterRule("type_spec", 968);
        type_spec_return retval = new type_spec_return(this);
        // Start is captured before any token is consumed, so it is the first token of the type,
        // including a leading REF.
        retval.Start = input.LT(1);
        // Holds the sub-rule results so their links and tokens can be read after the calls return.
        datatype_return datatype155 = default(datatype_return); ParserRuleReturnScope<IToken> type_name156 = default(ParserRuleReturnScope<IToken>); 
            	
        		// Starts as an empty list, so a caller still gets a non-null list when a
        		// recognition error is caught before any alternative assigns it.
        		retval.typeNameLinks = new List<VEPlSqlServerLink>();
        	
        try {
          // The inner try handles recognition errors, and the outer finally makes sure LeaveRule
          // runs even on the early returns.
          try {
            // Same decision shape as in date_type_spec: 1 parses the built-in datatype rule, and 2
            // parses a named type with an optional REF and trailing clause.
            int alt2244=2;
            try {
                int LA2244_0 = input.LA(1);
                // Built-in names are recognised by their text under REGULAR_ID, so the match
                // ignores the case of the source.
                if (LA2244_0 == REGULAR_ID) {
                    int LA2244_1 = input.LA(2);
                    if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "positiven"))) {
                        alt2244 = 1;
                    }
                    else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "hour"))) {
                        alt2244 = 1;
                    }
                    else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "timestamp_ltz_unconstrained"))) {
                        alt2244 = 1;
                    }
                    else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "mlslabel"))) {
                        alt2244 = 1;
                    }
                    else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "bfile"))) {
                        alt2244 = 1;
                    }
                    else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "timezone_minute"))) {
                        alt2244 = 1;
                    }
                    else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "urowid"))) {
                        alt2244 = 1;
                    }
                    else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "pls_integer"))) {
                        alt2244 = 1;
                    }
                    else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "double"))) {
                        alt2244 = 1;
                    }
                    else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varchar"))) {
                        alt2244 = 1;
                    }
                    else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "timestamp_tz_unconstrained"))) {
                        alt2244 = 1;
                    }
                    else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "dec"))) {
                        alt2244 = 1;
                    }
                    else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "smallint"))) {
                        alt2244 = 1;
                    }
                    else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "signtype"))) {
                        alt2244 = 1;
                    }
                    else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "time"))) {
                        alt2244 = 1;
                    }
                    else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "character"))) {
                        alt2244 = 1;
                    }
                    else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "nvarchar2"))) {
                        alt2244 = 1;
                    }
                    else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "decimal"))) {
                        alt2244 = 1;
                    }
                    else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "blob"))) {
                        alt2244 = 1;
                    }
                    else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "timezone_hour"))) {
                        alt2244 = 1;
                    }
                    else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "binary_float"))) {
                        alt2244 = 1;
                    }
                    else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "yminterval_unconstrained"))) {
                        alt2244 = 1;
                    }
                    else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "integer"))) {
                        alt2244 = 1;
                    }
                    else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "national"))) {
                        alt2244 = 1;
                    }
                    else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "nchar"))) {
                        alt2244 = 1;
                    }
                    else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "day"))) {
                        alt2244 = 1;
                    }
                    else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varchar2"))) {
                        alt2244 = 1;
                    }
                    else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "natural"))) {
                        alt2244 = 1;
                    }
                    else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "binary_double"))) {
                        alt2244 = 1;
                    }
                    else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "string"))) {
                        alt2244 = 1;
                    }
                    else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "real"))) {
                        alt2244 = 1;
                    }
                    else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "nclob"))) {
                        alt2244 = 1;
                    }
                    else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "timestamp"))) {
                        alt2244 = 1;
                    }
                    else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "timestamp_unconstrained"))) {
                        alt2244 = 1;
                    }
                    else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "raw"))) {
                        alt2244 = 1;
                    }
                    else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "interval"))) {
                        // interval appears in this list, so an INTERVAL type is parsed through
                        // datatype rather than as a named type.
                        alt2244 = 1;
                    }
                    else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "year"))) {
                        alt2244 = 1;
                    }
                    else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "rowid"))) {
                        alt2244 = 1;
                    }
                    else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "timezone_region"))) {
                        alt2244 = 1;
                    }
                    else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "timezone_abbr"))) {
                        alt2244 = 1;
                    }
                    else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "simple_integer"))) {
                        alt2244 = 1;
                    }
                    else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "int"))) {
                        alt2244 = 1;
                    }
                    else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "month"))) {
                        alt2244 = 1;
                    }
                    else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "minute"))) {
                        alt2244 = 1;
                    }
                    else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "naturaln"))) {
                        alt2244 = 1;
                    }
                    else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "dsinterval_unconstrained"))) {
                        alt2244 = 1;
                    }
                    else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "char"))) {
                        alt2244 = 1;
                    }
                    else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "second"))) {
                        alt2244 = 1;
                    }
                    else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "number"))) {
                        alt2244 = 1;
                    }
                    else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "float"))) {
                        alt2244 = 1;
                    }
                    else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "positive"))) {
                        alt2244 = 1;
                    }
                    else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "numeric"))) {
                        alt2244 = 1;
                    }
                    else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "boolean"))) {
                        alt2244 = 1;
                    }
                    else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "binary"))) {
                        alt2244 = 1;
                    }
                    else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "clob"))) {
                        alt2244 = 1;
                    }
                    else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "binary_integer"))) {
                        alt2244 = 1;
                    }
                    else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "long"))) {
                        alt2244 = 1;
                    }
                    else {
                        // Any unlisted word, such as order_tab_t, is treated as a user-defined
                        // type name.
                        alt2244 = 2;
                    }

                }
                else if ((LA2244_0 == 150 || LA2244_0 == 209)) {
                    // These two token types always lead to datatype.
                    alt2244 = 1;
                }
                else if ((LA2244_0 == DELIMITED_ID || (LA2244_0 >= PLSQL_NON_RESERVED_PIVOT && LA2244_0 <= PLSQL_NON_RESERVED_UNPIVOT) || (LA2244_0 == PLSQL_RESERVED_LOCK) || LA2244_0 == SQL92_RESERVED_DELETE || LA2244_0 == SQL92_RESERVED_TRUE || (LA2244_0 >= SQL92_RESERVED_CURRENT && LA2244_0 <= SQL92_RESERVED_CURSOR) || (LA2244_0 >= SQL92_RESERVED_EXCEPTION && LA2244_0 <= SQL92_RESERVED_FETCH) || LA2244_0 == SQL92_RESERVED_PRIOR)) {
                    alt2244 = 2;
                }
                else {
                    // While backtracking, failure is only flagged and retval is returned
                    // unfinished; the caller must check state.failed before using it.
                    if (state.backtracking > 0) {state.failed = true; return retval;}
                    NoViableAltException nvae_d2244s0 =
                        new NoViableAltException("", 2115, 0, input);

                    // Caught by the inner catch below, which reports the error and recovers.
                    throw nvae_d2244s0;

                }
            }
            finally {
            }
            // Only one branch assigns typeNameLinks, so which links the caller sees depends on the
            // path taken.
            switch (alt2244) 
            	{
            	case 1 :
            	    // PLSQLALLV1.g:1820:4: datatype
            	    this.PushFollow(Follow._datatype_in_type_spec60782);
            	    // datatype returns its own link list in dataTypeLinks, and this rule passes
            	    // that list on.
            	    datatype155 = this.datatype();
            	    this.PopFollow();

            	    if (state.failed) return retval;
            	    // Actions are skipped while backtracking, so no links are built for parse
            	    // attempts that get rewound.
            	    if ( (state.backtracking==0) )
            	    {
            	       // Passes on the datatype's links; if datatype returned null, typeNameLinks
            	       // becomes null instead of the empty list.
            	       retval.typeNameLinks = (object)datatype155 != null ? datatype155.dataTypeLinks : null; 
            	    }
            	
            	    break;
            	// Path for user-defined types, which produces links through
            	// CreateLinksForTypeNameAndSetDestinationType.
            	case 2 :
            	    // PLSQLALLV1.g:1824:4: ( ref_key )? type_name ( type_spec_trail )?
            	    int alt2241=2;
            	    try {
            	        int LA2241_0 = input.LA(1);

            	        // A leading ref is tested as a possible REF keyword before the type name
            	        // is read.
            	        if ((LA2241_0 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "ref")))) {
            	            int LA2241_1 = input.LA(2);

            	            if ((LA2241_1 == REGULAR_ID)) {
            	                int LA2241_3 = input.LA(3);

            	                // Here ref followed by any REGULAR_ID is enough to make it the
            	                // keyword, so REF obj_t parses ref_key and then type_name obj_t.
            	                // This check is looser than the deeper one in date_type_spec.
            	                if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "ref"))) {
            	                    alt2241 = 1;
            	                }
            	            }
            	            else if ((LA2241_1 == DELIMITED_ID || (LA2241_1 >= PLSQL_NON_RESERVED_PIVOT && LA2241_1 <= PLSQL_NON_RESERVED_UNPIVOT) || (LA2241_1 == PLSQL_RESERVED_LOCK) || LA2241_1 == SQL92_RESERVED_DELETE || LA2241_1 == SQL92_RESERVED_TRUE || (LA2241_1 >= SQL92_RESERVED_CURRENT && LA2241_1 <= SQL92_RESERVED_CURSOR) || (LA2241_1 >= SQL92_RESERVED_EXCEPTION && LA2241_1 <= SQL92_RESERVED_FETCH) || LA2241_1 == SQL92_RESERVED_PRIOR) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "ref")))) {
            	                // ref followed by a delimited identifier or a name-like reserved
            	                // word is also the keyword.
            	                alt2241 = 1;
            	            }
            	        }
            	    }
            	    finally {
            	    }
            	    // Without case 1, a leading ref is left for type_name and becomes the type's
            	    // name.
            	    switch (alt2241) 
            	    	{
            	    	case 1 :
            	    	    // PLSQLALLV1.g:1825:5: ref_key
            	    	    this.PushFollow(Follow._ref_key_in_type_spec60795);
            	    	    this.ref_key();
            	    	    this.PopFollow();

            	    	    if (state.failed) return retval;
            	    	
            	    	    break;
            	    	
            	    	}

            	    this.PushFollow(Follow._type_name_in_type_spec60802);
            	    // The returned scope holds the type name's tokens, and the link creation below
            	    // reads them from it.
            	    type_name156 = this.type_name();
            	    this.PopFollow();

            	    if (state.failed) return retval;
            	    // Links and destination types are created only during the real parse, never
            	    // during speculative evaluation.
            	    if ( (state.backtracking==0) )
            	    {
            	       // Replaces the initial empty list with the links for this type name; a
            	       // trailing clause parsed afterwards does not change them.
            	       retval.typeNameLinks = CreateLinksForTypeNameAndSetDestinationType(type_name156); 
            	    }
            	    // PLSQLALLV1.g:1829:4: ( type_spec_trail )?
            	    int alt2242=2;
            	    try {
            	        int LA2242_0 = input.LA(1);

            	        if ((LA2242_0 == REGULAR_ID)) {
            	            int LA2242_1 = input.LA(2);

            	            // A following REGULAR_ID only starts a trail when its text is external
            	            // and the predicate succeeds.
            	            if ((EvaluatePredicate(synpred432_PLSQLALLV1_fragment)) && (EvaluatePredicate(synpred432_PLSQLALLV1_fragment)) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "external"))) {
            	                alt2242 = 1;
            	            }
            	        }
            	        else if ((LA2242_0 == PERCENT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(2)), "type")) || (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(2)), "rowtype"))) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(2)), "type")) || (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(2)), "rowtype"))) && (EvaluatePredicate(synpred432_PLSQLALLV1_fragment))) {
            	            // %TYPE or %ROWTYPE after the name, as in emp_t%ROWTYPE, starts a
            	            // trail when the predicate succeeds.
            	            alt2242 = 1;
            	        }
            	        else if ((LA2242_0 == LEFT_PAREN)) {
            	            int LA2242_2 = input.LA(2);

            	            // An opening parenthesis starts a trail only if the predicate confirms
            	            // it, so a parenthesis that belongs to the enclosing construct is left
            	            // alone.
            	            if ((EvaluatePredicate(synpred432_PLSQLALLV1_fragment))) {
            	                alt2242 = 1;
            	            }
            	        }
            	    }
            	    finally {
            	    }
            	    // When no trail is chosen, the next token stays in the input for the calling
            	    // rule.
            	    switch (alt2242) 
            	    	{
            	    	case 1 :
            	    	    // PLSQLALLV1.g:1829:5: type_spec_trail
            	    	    this.PushFollow(Follow._type_spec_trail_in_type_spec60811);
            	    	    this.type_spec_trail();
            	    	    this.PopFollow();

            	    	    if (state.failed) return retval;
            	    	
            	    	    break;
            	    	
            	    	}

            	    
            	    	break;
            	
            	}
            	// Stop is the last token consumed. It is set only when parsing completes normally,
            	// so it stays unset after a caught error or an early return.
            	retval.Stop = input.LT(-1);
                    
            }
            catch (RecognitionException re) {
                // Errors are reported and recovered from inside the rule, so callers always get
                // retval back, even though its links may be partial.
                ReportError(re);
                Recover(input,re);
            }
        }
        finally {
            // Pairs with the EnterRule call at the start of the rule, on every exit path.
            LeaveRule("type_spec", 968);
        }
        // On the error path, retval still holds the initial empty typeNameLinks and the Start
        // token, because the catch leaves both unchanged.
        return retval;
    }
}
}
