/*
 * Recognises the Oracle external-table access clauses by recursive descent over an ANTLR token
 * stream. access_parameters picks one of five settings. record_format_info reads the RECORDS
 * layout and then one or more per-record options, and record_format_info_options_predicate matches
 * the single keyword that starts each such option. Keywords arrive as REGULAR_ID tokens, so every
 * choice first checks token types one or two ahead and then compares the current token's text
 * without regard to case. All rules share the base parser's state: while backtracking they set
 * state.failed and return instead of throwing, and every caller checks state.failed right after
 * each sub-rule call.
 */
namespace  Talmerex.VisualExpert.ParserV2.Grammars 
{
using Antlr.Runtime;
using Hashtable = System.Collections.Hashtable;


	public partial class PLSQLALLV1Parser : BaseParser
	{
	    // $ANTLR start "access_parameters"
    	// ORACLE.g:2469:1: access_parameters : ( encryption_key ( enabled_key | disabled_key ) | nologfile_key | logfile_key file_name | compression_key ( enabled_key | disabled_key ) | version_key ( compatible_key | latest_key | numeric ) );
    	[GrammarRule("access_parameters")]
    	private void access_parameters()
    	{
    		// EnterRule pairs with the LeaveRule in the finally block; both use the name and the
    		// number 305, so the two must change together.
    		EnterRule("access_parameters", 305);
    		try 
    		{
    			// ORACLE.g:2470:5: ( encryption_key ( enabled_key | disabled_key ) | nologfile_key | logfile_key file_name | compression_key ( enabled_key | disabled_key ) | version_key ( compatible_key | latest_key | numeric ) )
    			int alt722 = 5;
    			// Peeks at the current token's type without consuming it. All five setting
    			// keywords are lexed as REGULAR_ID, so the type alone cannot tell them apart.
    			int LA722_0 = input.LA(1);

    			// The first token must be an identifier whose text, ignoring case, is one of the
    			// five setting keywords. Any other first token drops to the error at the outer
    			// else, so VERSION, Version and version are all accepted.
    			if ((LA722_0 == REGULAR_ID) && ((((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"version") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"logfile") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"encryption") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"nologfile"))) || (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"compression")))))
    			{
    			    // The type of the second token narrows the choice. Another identifier leaves
    			    // it to the first keyword, a right parenthesis fits only nologfile, a string
    			    // literal fits only logfile, and a number-like token fits only version.
    			    int LA722_1 = input.LA(2);

    			    // The text tests here and below read LT(1), the first token, not the second
    			    // one. So when the second token is also an identifier, the first keyword alone
    			    // decides the alternative.
    			    if ((LA722_1 == REGULAR_ID) && ((((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"version") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"logfile") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"encryption") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"nologfile"))) || (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"compression")))))
    			    {
    			        int LA722_5 = input.LA(3);

    			        // The five keywords are distinct, so the order of these tests does not
    			        // change the result. Example: ENCRYPTION ENABLED has LA(2) = REGULAR_ID
    			        // and first text encryption, so alternative 1 is taken.
    			        if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"encryption")))
    			        {
    			            alt722 = 1;
    			        }
    			        else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"nologfile")))
    			        {
    			            alt722 = 2;
    			        }
    			        else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"logfile")))
    			        {
    			            alt722 = 3;
    			        }
    			        else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"compression")))
    			        {
    			            alt722 = 4;
    			        }
    			        else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"version")))
    			        {
    			            alt722 = 5;
    			        }
    			        else 
    			        {
    			            // While backtracking, failure is signalled through state.failed and an
    			            // early return rather than an exception, so a trial parse can be
    			            // dropped cheaply. The finally block still runs LeaveRule on this
    			            // path.
    			            if (state.backtracking > 0) {state.failed = true; return;}
    			            // Outside backtracking, the exception records decision 722 and state 2
    			            // so the error report can locate the failed choice. This rule's own
    			            // catch block handles it.
    			            NoViableAltException nvae_d722s2 =
    			                new NoViableAltException("", 722, 2, input);

    			            throw nvae_d722s2;
    			        }
    			    }
    			    else if ((LA722_1 == RIGHT_PAREN) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"nologfile")))
    			    {
    			        // nologfile takes no argument, so a closing parenthesis right after it is
    			        // a complete setting and selects alternative 2.
    			        alt722 = 2;
    			    }
    			    else if ((LA722_1 == CHAR_STRING || LA722_1 == 18 || LA722_1 == NATIONAL_CHAR_STRING_LIT) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"logfile")))
    			    {
    			        // logfile followed by a character string, a national character string or
    			        // token type 18 selects alternative 3. Those are the same three types that
    			        // quoted_string is chosen on in record_format_info.
    			        alt722 = 3;
    			    }
    			    else if ((LA722_1 == 6 || LA722_1 == 33 || LA722_1 == UNSIGNED_INTEGER) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"version")))
    			    {
    			        // Example: VERSION 12 has LA(2) = UNSIGNED_INTEGER and first text version,
    			        // so alternative 5 is taken. The same three token types are accepted later
    			        // when the numeric branch is chosen.
    			        alt722 = 5;
    			    }
    			    else 
    			    {
    			        // A second token that fits none of the patterns fails here. For example, a
    			        // right parenthesis after logfile fails, because that pattern is only
    			        // paired with nologfile.
    			        if (state.backtracking > 0) {state.failed = true; return;}
    			        NoViableAltException nvae_d722s1 =
    			            new NoViableAltException("", 722, 1, input);

    			        throw nvae_d722s1;
    			    }
    			}
    			else
    			{
    			    // Reached when the first token is not an identifier, or is an identifier but
    			    // not one of the five keywords.
    			    if (state.backtracking > 0) {state.failed = true; return;}
    			    NoViableAltException nvae_d722s0 =
    			        new NoViableAltException("", 722, 0, input);

    			    throw nvae_d722s0;
    			}
    			// The lookahead only chose an alternative and consumed nothing, so each case
    			// starts matching at the first keyword.
    			switch (alt722) 
    			{
    			    case 1 :
    			        // ORACLE.g:2470:9: encryption_key ( enabled_key | disabled_key )
    			        {
    			        	// PushFollow records the tokens that may follow this call, for use in
    			        	// error recovery. PopFollow must run right after the call so that the
    			        	// follow stack stays balanced across the nested rules.
    			        	PushFollow(Follow._encryption_key_in_access_parameters12697);
    			        	encryption_key();
    			        	PopFollow();
    			        	// During backtracking, a failed sub-rule leaves state.failed set.
    			        	// Returning at once stops further tokens being matched on a path that
    			        	// is already rejected.
    			        	if (state.failed) return;
    			        	// ORACLE.g:2470:24: ( enabled_key | disabled_key )
    			        	int alt719 = 2;
    			        	// encryption_key has consumed its keyword, so LA(1) is now the word
    			        	// that should be ENABLED or DISABLED.
    			        	int LA719_0 = input.LA(1);

    			        	if ((LA719_0 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"enabled") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"disabled"))))
    			        	{
    			        	    int LA719_1 = input.LA(2);

    			        	    // The comparison ignores case, so Enabled, ENABLED and enabled all
    			        	    // select alternative 1.
    			        	    if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"enabled")))
    			        	    {
    			        	        alt719 = 1;
    			        	    }
    			        	    else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"disabled")))
    			        	    {
    			        	        alt719 = 2;
    			        	    }
    			        	    else 
    			        	    {
    			        	        if (state.backtracking > 0) {state.failed = true; return;}
    			        	        NoViableAltException nvae_d719s1 =
    			        	            new NoViableAltException("", 719, 1, input);

    			        	        throw nvae_d719s1;
    			        	    }
    			        	}
    			        	else
    			        	{
    			        	    // ENCRYPTION followed by a non-identifier, or by an identifier
    			        	    // other than enabled or disabled, fails at decision 719.
    			        	    if (state.backtracking > 0) {state.failed = true; return;}
    			        	    NoViableAltException nvae_d719s0 =
    			        	        new NoViableAltException("", 719, 0, input);

    			        	    throw nvae_d719s0;
    			        	}
    			        	switch (alt719) 
    			        	{
    			        	    case 1 :
    			        	        // ORACLE.g:2470:25: enabled_key
    			        	        {
    			        	        	PushFollow(Follow._enabled_key_in_access_parameters12700);
    			        	        	enabled_key();
    			        	        	PopFollow();
    			        	        	if (state.failed) return;

    			        	        }
    			        	        break;
    			        	    case 2 :
    			        	        // ORACLE.g:2470:39: disabled_key
    			        	        {
    			        	        	PushFollow(Follow._disabled_key_in_access_parameters12704);
    			        	        	disabled_key();
    			        	        	PopFollow();
    			        	        	if (state.failed) return;

    			        	        }
    			        	        break;

    			        	}


    			        }
    			        break;
    			    case 2 :
    			        // ORACLE.g:2472:9: nologfile_key
    			        {
    			        	// nologfile reads only its keyword. Whatever comes next is left for
    			        	// the caller.
    			        	PushFollow(Follow._nologfile_key_in_access_parameters12710);
    			        	nologfile_key();
    			        	PopFollow();
    			        	if (state.failed) return;

    			        }
    			        break;
    			    case 3 :
    			        // ORACLE.g:2473:9: logfile_key file_name
    			        {
    			        	// The keyword is consumed first so that file_name starts at the token
    			        	// that decision 722 inspected as LA(2).
    			        	PushFollow(Follow._logfile_key_in_access_parameters12715);
    			        	logfile_key();
    			        	PopFollow();
    			        	if (state.failed) return;
    			        	// file_name has no lookahead guard here; a missing or malformed name
    			        	// is reported from inside file_name.
    			        	PushFollow(Follow._file_name_in_access_parameters12717);
    			        	file_name();
    			        	PopFollow();
    			        	if (state.failed) return;

    			        }
    			        break;
    			    case 4 :
    			        // ORACLE.g:2475:9: compression_key ( enabled_key | disabled_key )
    			        {
    			        	// This is the same enabled/disabled choice as the encryption case, but
    			        	// with its own decision number 720, so errors point at the COMPRESSION
    			        	// clause.
    			        	PushFollow(Follow._compression_key_in_access_parameters12722);
    			        	compression_key();
    			        	PopFollow();
    			        	if (state.failed) return;
    			        	// ORACLE.g:2475:25: ( enabled_key | disabled_key )
    			        	int alt720 = 2;
    			        	int LA720_0 = input.LA(1);

    			        	if ((LA720_0 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"enabled") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"disabled"))))
    			        	{
    			        	    int LA720_1 = input.LA(2);

    			        	    if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"enabled")))
    			        	    {
    			        	        alt720 = 1;
    			        	    }
    			        	    else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"disabled")))
    			        	    {
    			        	        alt720 = 2;
    			        	    }
    			        	    else 
    			        	    {
    			        	        if (state.backtracking > 0) {state.failed = true; return;}
    			        	        NoViableAltException nvae_d720s1 =
    			        	            new NoViableAltException("", 720, 1, input);

    			        	        throw nvae_d720s1;
    			        	    }
    			        	}
    			        	else
    			        	{
    			        	    if (state.backtracking > 0) {state.failed = true; return;}
    			        	    NoViableAltException nvae_d720s0 =
    			        	        new NoViableAltException("", 720, 0, input);

    			        	    throw nvae_d720s0;
    			        	}
    			        	switch (alt720) 
    			        	{
    			        	    case 1 :
    			        	        // ORACLE.g:2475:26: enabled_key
    			        	        {
    			        	        	PushFollow(Follow._enabled_key_in_access_parameters12725);
    			        	        	enabled_key();
    			        	        	PopFollow();
    			        	        	if (state.failed) return;

    			        	        }
    			        	        break;
    			        	    case 2 :
    			        	        // ORACLE.g:2475:40: disabled_key
    			        	        {
    			        	        	PushFollow(Follow._disabled_key_in_access_parameters12729);
    			        	        	disabled_key();
    			        	        	PopFollow();
    			        	        	if (state.failed) return;

    			        	        }
    			        	        break;

    			        	}


    			        }
    			        break;
    			    case 5 :
    			        // ORACLE.g:2477:9: version_key ( compatible_key | latest_key | numeric )
    			        {
    			        	PushFollow(Follow._version_key_in_access_parameters12735);
    			        	version_key();
    			        	PopFollow();
    			        	if (state.failed) return;
    			        	// ORACLE.g:2477:21: ( compatible_key | latest_key | numeric )
    			        	int alt721 = 3;
    			        	// version_key has consumed the keyword, so LA(1) is the version value.
    			        	int LA721_0 = input.LA(1);

    			        	// compatible and latest are identifiers told apart by text. Any other
    			        	// identifier after VERSION fails at decision 721.
    			        	if ((LA721_0 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"compatible") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"latest"))))
    			        	{
    			        	    int LA721_1 = input.LA(2);

    			        	    if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"compatible")))
    			        	    {
    			        	        alt721 = 1;
    			        	    }
    			        	    else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"latest")))
    			        	    {
    			        	        alt721 = 2;
    			        	    }
    			        	    else 
    			        	    {
    			        	        if (state.backtracking > 0) {state.failed = true; return;}
    			        	        NoViableAltException nvae_d721s1 =
    			        	            new NoViableAltException("", 721, 1, input);

    			        	        throw nvae_d721s1;
    			        	    }
    			        	}
    			        	else if ((LA721_0 == 6 || LA721_0 == 33 || LA721_0 == UNSIGNED_INTEGER))
    			        	{
    			        	    // The numeric alternative is chosen by token type alone, using the
    			        	    // same three types that decision 722 tested at LA(2). So VERSION
    			        	    // 12 reaches numeric() here.
    			        	    alt721 = 3;
    			        	}
    			        	else 
    			        	{
    			        	    if (state.backtracking > 0) {state.failed = true; return;}
    			        	    NoViableAltException nvae_d721s0 =
    			        	        new NoViableAltException("", 721, 0, input);

    			        	    throw nvae_d721s0;
    			        	}
    			        	switch (alt721) 
    			        	{
    			        	    case 1 :
    			        	        // ORACLE.g:2477:22: compatible_key
    			        	        {
    			        	        	// In each of the three cases, exactly one rule consumes
    			        	        	// the value.
    			        	        	PushFollow(Follow._compatible_key_in_access_parameters12738);
    			        	        	compatible_key();
    			        	        	PopFollow();
    			        	        	if (state.failed) return;

    			        	        }
    			        	        break;
    			        	    case 2 :
    			        	        // ORACLE.g:2477:39: latest_key
    			        	        {
    			        	        	PushFollow(Follow._latest_key_in_access_parameters12742);
    			        	        	latest_key();
    			        	        	PopFollow();
    			        	        	if (state.failed) return;

    			        	        }
    			        	        break;
    			        	    case 3 :
    			        	        // ORACLE.g:2477:53: numeric
    			        	        {
    			        	        	PushFollow(Follow._numeric_in_access_parameters12746);
    			        	        	numeric();
    			        	        	PopFollow();
    			        	        	if (state.failed) return;

    			        	        }
    			        	        break;

    			        	}


    			        }
    			        break;

    			}
    		}
    		catch (RecognitionException re)
    		{
    			// ReportError reports the exception, and Recover skips input using the follow sets
    			// pushed by callers. The exception is not rethrown, so the caller continues after
    			// the skipped tokens.
    			ReportError(re);
    			Recover(input, re);
    		}
    		finally 
    		{
            	// do for sure before leaving
            	LeaveRule("access_parameters", 305);
            
    		}
    		return ;
    	}
    	// $ANTLR end "access_parameters"

    	// $ANTLR start "record_format_info"
    	// ORACLE.g:2479:1: record_format_info : records_key ( ( fixed_key | variable_key ) numeric | delimited_key by_key ( newline_key | quoted_string ) ) ( record_format_info_options )+ ;
    	[GrammarRule("record_format_info")]
    	private void record_format_info()
    	{
    		// Opened with number 306; the LeaveRule in finally must use the same name and number.
    		EnterRule("record_format_info", 306);
    		try 
    		{
    			// ORACLE.g:2480:5: ( records_key ( ( fixed_key | variable_key ) numeric | delimited_key by_key ( newline_key | quoted_string ) ) ( record_format_info_options )+ )
    			// ORACLE.g:2481:5: records_key ( ( fixed_key | variable_key ) numeric | delimited_key by_key ( newline_key | quoted_string ) ) ( record_format_info_options )+
    			{
    				// RECORDS must come first. No lookahead guards this call, so a missing keyword
    				// is handled inside records_key.
    				PushFollow(Follow._records_key_in_record_format_info12757);
    				records_key();
    				PopFollow();
    				if (state.failed) return;
    				// ORACLE.g:2481:17: ( ( fixed_key | variable_key ) numeric | delimited_key by_key ( newline_key | quoted_string ) )
    				int alt725 = 2;
    				int LA725_0 = input.LA(1);

    				// The layout keyword must be fixed, delimited or variable. Any other first
    				// token fails at decision 725, state 0.
    				if ((LA725_0 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"fixed") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"delimited") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"variable"))))
    				{
    				    // The second token must match the keyword. A number after fixed or
    				    // variable selects alternative 1, and BY after delimited selects
    				    // alternative 2. Example: FIXED 80 has LA(2) = UNSIGNED_INTEGER and gives
    				    // 1, while DELIMITED BY NEWLINE has LA(2) = SQL92_RESERVED_BY and gives 2.
    				    int LA725_1 = input.LA(2);

    				    if ((LA725_1 == 6 || LA725_1 == 33 || LA725_1 == UNSIGNED_INTEGER) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"fixed") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"variable")))
    				    {
    				        alt725 = 1;
    				    }
    				    else if ((LA725_1 == SQL92_RESERVED_BY) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"delimited")))
    				    {
    				        alt725 = 2;
    				    }
    				    else 
    				    {
    				        // A mismatched pair fails here, such as FIXED followed by BY or
    				        // DELIMITED followed by a number.
    				        if (state.backtracking > 0) {state.failed = true; return;}
    				        NoViableAltException nvae_d725s1 =
    				            new NoViableAltException("", 725, 1, input);

    				        throw nvae_d725s1;
    				    }
    				}
    				else
    				{
    				    if (state.backtracking > 0) {state.failed = true; return;}
    				    NoViableAltException nvae_d725s0 =
    				        new NoViableAltException("", 725, 0, input);

    				    throw nvae_d725s0;
    				}
    				switch (alt725) 
    				{
    				    case 1 :
    				        // ORACLE.g:2481:18: ( fixed_key | variable_key ) numeric
    				        {
    				        	// ORACLE.g:2481:18: ( fixed_key | variable_key )
    				        	int alt723 = 2;
    				        	// Decision 725 already accepted fixed or variable. This choice
    				        	// only decides which keyword rule consumes the word.
    				        	int LA723_0 = input.LA(1);

    				        	if ((LA723_0 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"fixed") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"variable"))))
    				        	{
    				        	    int LA723_1 = input.LA(2);

    				        	    if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"fixed")))
    				        	    {
    				        	        alt723 = 1;
    				        	    }
    				        	    else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"variable")))
    				        	    {
    				        	        alt723 = 2;
    				        	    }
    				        	    else 
    				        	    {
    				        	        if (state.backtracking > 0) {state.failed = true; return;}
    				        	        NoViableAltException nvae_d723s1 =
    				        	            new NoViableAltException("", 723, 1, input);

    				        	        throw nvae_d723s1;
    				        	    }
    				        	}
    				        	else
    				        	{
    				        	    if (state.backtracking > 0) {state.failed = true; return;}
    				        	    NoViableAltException nvae_d723s0 =
    				        	        new NoViableAltException("", 723, 0, input);

    				        	    throw nvae_d723s0;
    				        	}
    				        	switch (alt723) 
    				        	{
    				        	    case 1 :
    				        	        // ORACLE.g:2481:19: fixed_key
    				        	        {
    				        	        	PushFollow(Follow._fixed_key_in_record_format_info12765);
    				        	        	fixed_key();
    				        	        	PopFollow();
    				        	        	if (state.failed) return;

    				        	        }
    				        	        break;
    				        	    case 2 :
    				        	        // ORACLE.g:2481:31: variable_key
    				        	        {
    				        	        	PushFollow(Follow._variable_key_in_record_format_info12769);
    				        	        	variable_key();
    				        	        	PopFollow();
    				        	        	if (state.failed) return;

    				        	        }
    				        	        break;

    				        	}

    				        	// The size number comes after either keyword, and numeric() reads
    				        	// it. Example: VARIABLE 4 calls variable_key, then numeric on 4.
    				        	PushFollow(Follow._numeric_in_record_format_info12772);
    				        	numeric();
    				        	PopFollow();
    				        	if (state.failed) return;

    				        }
    				        break;
    				    case 2 :
    				        // ORACLE.g:2483:9: delimited_key by_key ( newline_key | quoted_string )
    				        {
    				        	// DELIMITED and BY are both required, in that order, before the
    				        	// delimiter.
    				        	PushFollow(Follow._delimited_key_in_record_format_info12778);
    				        	delimited_key();
    				        	PopFollow();
    				        	if (state.failed) return;
    				        	PushFollow(Follow._by_key_in_record_format_info12780);
    				        	by_key();
    				        	PopFollow();
    				        	if (state.failed) return;
    				        	// ORACLE.g:2483:30: ( newline_key | quoted_string )
    				        	int alt724 = 2;
    				        	int LA724_0 = input.LA(1);

    				        	// newline is an identifier told apart by its text, while quoted
    				        	// delimiters are told apart by token type. So DELIMITED BY NEWLINE
    				        	// calls newline_key, and a string literal calls quoted_string.
    				        	if ((LA724_0 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"newline"))))
    				        	{
    				        	    alt724 = 1;
    				        	}
    				        	else if ((LA724_0 == CHAR_STRING || LA724_0 == 18 || LA724_0 == NATIONAL_CHAR_STRING_LIT))
    				        	{
    				        	    alt724 = 2;
    				        	}
    				        	else 
    				        	{
    				        	    // Any other token after BY fails at decision 724, such as a
    				        	    // number or an identifier other than newline.
    				        	    if (state.backtracking > 0) {state.failed = true; return;}
    				        	    NoViableAltException nvae_d724s0 =
    				        	        new NoViableAltException("", 724, 0, input);

    				        	    throw nvae_d724s0;
    				        	}
    				        	switch (alt724) 
    				        	{
    				        	    case 1 :
    				        	        // ORACLE.g:2483:31: newline_key
    				        	        {
    				        	        	PushFollow(Follow._newline_key_in_record_format_info12783);
    				        	        	newline_key();
    				        	        	PopFollow();
    				        	        	if (state.failed) return;

    				        	        }
    				        	        break;
    				        	    case 2 :
    				        	        // ORACLE.g:2483:45: quoted_string
    				        	        {
    				        	        	PushFollow(Follow._quoted_string_in_record_format_info12787);
    				        	        	quoted_string();
    				        	        	PopFollow();
    				        	        	if (state.failed) return;

    				        	        }
    				        	        break;

    				        	}


    				        }
    				        break;

    				}

    				// ORACLE.g:2484:9: ( record_format_info_options )+
    				int cnt726 = 0;
    				// This is a one-or-more loop. cnt726 counts the options already read, and the
    				// loop ends at the first token that cannot start another option.
    				do 
    				{
    				    // Reset on every pass, so a value of 2 means there is no further option
    				    // and the loop exits.
    				    int alt726 = 2;
    				    int LA726_0 = input.LA(1);

    				    if ((LA726_0 == REGULAR_ID))
    				    {
    				        // LA726_2 is read but not tested; the decision below depends only on
    				        // the current token's text and the predicate.
    				        int LA726_2 = input.LA(2);

    				        // Two conditions must both hold. The current identifier's text must be
    				        // one of the option keywords, ignoring case. EvaluatePredicate must
    				        // also succeed; it runs synpred106_PLSQLALLV1_fragment as a trial
    				        // parse in backtracking mode. If either test fails, the loop ends
    				        // rather than parsing another option.
    				        if (((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"characterset") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"language") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"territory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"data") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"byteordermark") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"string") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"load") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"nobadfile") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"badfile") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"nodiscardfile") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"discardfile") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"nologfile") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"logfile") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"readsize") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"disable_directory_link_check") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"date_cache") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"skip") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"date_cache") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"nobadfile") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"badfile") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"disable_directory_link_check") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"characterset") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"string") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"language") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"readsize") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"nodiscardfile") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"discardfile") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"logfile") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"byteordermark") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"skip") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"nologfile") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"load") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"territory") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"data"))) && (EvaluatePredicate(synpred106_PLSQLALLV1_fragment)))
    				        {
    				            alt726 = 1;
    				        }


    				    }


    				    if (alt726 == 1)
    				    {
    				        // ORACLE.g:2484:10: record_format_info_options
    				        PushFollow(Follow._record_format_info_options_in_record_format_info12804);
    				        // Each successful pass consumes one whole option, so the next pass
    				        // tests the token that follows it.
    				        record_format_info_options();
    				        PopFollow();
    				        if (state.failed) return;
    				    }
    				    else
    				    {
    				        // Once at least one option has been read, a token that does not
    				        // qualify just ends the list. That token is left unconsumed for the
    				        // caller.
    				        if (cnt726 >= 1) break;
    				        // With no option read at all, the rule fails. While backtracking this
    				        // is signalled through state.failed; otherwise an EarlyExitException
    				        // for decision 726 is thrown and caught below. Example: FIXED 80
    				        // followed by a token that starts no option fails here.
    				        if (state.backtracking > 0) {state.failed = true; return;}
    				        EarlyExitException eee =
    				            new EarlyExitException(726, input);
    				        throw eee;
    				    }
    				    // Counted only after an option is parsed, so the first non-matching pass
    				    // checks cnt726 >= 1 against the number of completed options.
    				    cnt726++;
    				} while (true);


    			}

    		}
    		catch (RecognitionException re)
    		{
    			// As in access_parameters, the error is reported and recovered here and is not
    			// rethrown, so the caller resumes after recovery.
    			ReportError(re);
    			Recover(input, re);
    		}
    		finally 
    		{
            	// do for sure before leaving
            	LeaveRule("record_format_info", 306);
            
    		}
    		return ;
    	}
    	// $ANTLR end "record_format_info"

    	// $ANTLR start "record_format_info_options_predicate"
    	// ORACLE.g:2487:1: record_format_info_options_predicate : ({...}? => characterset_key | language_key | territory_key | data_key is_key | byteordermark_key | string_key | load_key | nobadfile_key | badfile_key | nodiscardfile_key | discardfile_key | nologfile_key | logfile_key | readsize_key | disable_directory_link_check_key | date_cache_key | skip_key );
    	[GrammarRule("record_format_info_options_predicate")]
    	private void record_format_info_options_predicate()
    	{
    		// Opened with number 307; the LeaveRule in finally must use the same name and number.
    		EnterRule("record_format_info_options_predicate", 307);
    		try 
    		{
    			// ORACLE.g:2488:5: ({...}? => characterset_key | language_key | territory_key | data_key is_key | byteordermark_key | string_key | load_key | nobadfile_key | badfile_key | nodiscardfile_key | discardfile_key | nologfile_key | logfile_key | readsize_key | disable_directory_link_check_key | date_cache_key | skip_key )
    			int alt727 = 17;
    			int LA727_0 = input.LA(1);

    			// Every alternative starts with an identifier. Any other token type fails at
    			// decision 727, state 0.
    			if ((LA727_0 == REGULAR_ID))
    			{
    			    // LA(2) matters only for data, which must be followed by IS.
    			    int LA727_1 = input.LA(2);

    			    // The data test comes first. DATA IS selects alternative 4, while data
    			    // followed by anything else matches none of the later text tests and fails at
    			    // decision 727, state 1.
    			    if ((LA727_1 == SQL92_RESERVED_IS) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"data"))))
    			    {
    			        alt727 = 4;
    			    }
    			    else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"characterset")))
    			    {
    			        // Each later test compares only the current token's text, ignoring case,
    			        // and consumes nothing. The keywords are distinct, so the order of the
    			        // tests does not change which alternative is taken.
    			        alt727 = 1;
    			    }
    			    else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"language")))
    			    {
    			        alt727 = 2;
    			    }
    			    else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"territory")))
    			    {
    			        alt727 = 3;
    			    }
    			    else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"byteordermark")))
    			    {
    			        alt727 = 5;
    			    }
    			    else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"string")))
    			    {
    			        alt727 = 6;
    			    }
    			    else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"load")))
    			    {
    			        alt727 = 7;
    			    }
    			    else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"nobadfile")))
    			    {
    			        alt727 = 8;
    			    }
    			    else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"badfile")))
    			    {
    			        alt727 = 9;
    			    }
    			    else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"nodiscardfile")))
    			    {
    			        alt727 = 10;
    			    }
    			    else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"discardfile")))
    			    {
    			        alt727 = 11;
    			    }
    			    else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"nologfile")))
    			    {
    			        alt727 = 12;
    			    }
    			    else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"logfile")))
    			    {
    			        alt727 = 13;
    			    }
    			    else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"readsize")))
    			    {
    			        alt727 = 14;
    			    }
    			    else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"disable_directory_link_check")))
    			    {
    			        alt727 = 15;
    			    }
    			    else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"date_cache")))
    			    {
    			        alt727 = 16;
    			    }
    			    else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"skip")))
    			    {
    			        alt727 = 17;
    			    }
    			    else 
    			    {
    			        // An identifier that is none of the listed keywords fails here, for
    			        // example a column name.
    			        if (state.backtracking > 0) {state.failed = true; return;}
    			        NoViableAltException nvae_d727s1 =
    			            new NoViableAltException("", 727, 1, input);

    			        throw nvae_d727s1;
    			    }
    			}
    			else
    			{
    			    if (state.backtracking > 0) {state.failed = true; return;}
    			    NoViableAltException nvae_d727s0 =
    			        new NoViableAltException("", 727, 0, input);

    			    throw nvae_d727s0;
    			}
    			// Each case consumes only the keyword, or DATA IS for case 4. Any argument that
    			// follows is not read by this rule.
    			switch (alt727) 
    			{
    			    case 1 :
    			        // ORACLE.g:2488:9: {...}? => characterset_key
    			        {
    			        	PushFollow(Follow._characterset_key_in_record_format_info_options_predicate12817);
    			        	characterset_key();
    			        	PopFollow();
    			        	if (state.failed) return;

    			        }
    			        break;
    			    case 2 :
    			        // ORACLE.g:2489:9: language_key
    			        {
    			        	PushFollow(Follow._language_key_in_record_format_info_options_predicate12822);
    			        	language_key();
    			        	PopFollow();
    			        	if (state.failed) return;

    			        }
    			        break;
    			    case 3 :
    			        // ORACLE.g:2490:9: territory_key
    			        {
    			        	PushFollow(Follow._territory_key_in_record_format_info_options_predicate12827);
    			        	territory_key();
    			        	PopFollow();
    			        	if (state.failed) return;

    			        }
    			        break;
    			    case 4 :
    			        // ORACLE.g:2491:9: data_key is_key
    			        {
    			        	// data_key and is_key are consumed in order, matching the two-token
    			        	// pattern that decision 727 checked.
    			        	PushFollow(Follow._data_key_in_record_format_info_options_predicate12831);
    			        	data_key();
    			        	PopFollow();
    			        	if (state.failed) return;
    			        	PushFollow(Follow._is_key_in_record_format_info_options_predicate12833);
    			        	is_key();
    			        	PopFollow();
    			        	if (state.failed) return;

    			        }
    			        break;
    			    case 5 :
    			        // ORACLE.g:2492:9: byteordermark_key
    			        {
    			        	PushFollow(Follow._byteordermark_key_in_record_format_info_options_predicate12837);
    			        	byteordermark_key();
    			        	PopFollow();
    			        	if (state.failed) return;

    			        }
    			        break;
    			    case 6 :
    			        // ORACLE.g:2493:9: string_key
    			        {
    			        	PushFollow(Follow._string_key_in_record_format_info_options_predicate12841);
    			        	string_key();
    			        	PopFollow();
    			        	if (state.failed) return;

    			        }
    			        break;
    			    case 7 :
    			        // ORACLE.g:2494:9: load_key
    			        {
    			        	PushFollow(Follow._load_key_in_record_format_info_options_predicate12845);
    			        	load_key();
    			        	PopFollow();
    			        	if (state.failed) return;

    			        }
    			        break;
    			    case 8 :
    			        // ORACLE.g:2495:9: nobadfile_key
    			        {
    			        	PushFollow(Follow._nobadfile_key_in_record_format_info_options_predicate12849);
    			        	nobadfile_key();
    			        	PopFollow();
    			        	if (state.failed) return;

    			        }
    			        break;
    			    case 9 :
    			        // ORACLE.g:2496:9: badfile_key
    			        {
    			        	PushFollow(Follow._badfile_key_in_record_format_info_options_predicate12853);
    			        	badfile_key();
    			        	PopFollow();
    			        	if (state.failed) return;

    			        }
    			        break;
    			    case 10 :
    			        // ORACLE.g:2497:9: nodiscardfile_key
    			        {
    			        	PushFollow(Follow._nodiscardfile_key_in_record_format_info_options_predicate12859);
    			        	nodiscardfile_key();
    			        	PopFollow();
    			        	if (state.failed) return;

    			        }
    			        break;
    			    case 11 :
    			        // ORACLE.g:2498:9: discardfile_key
    			        {
    			        	PushFollow(Follow._discardfile_key_in_record_format_info_options_predicate12863);
    			        	discardfile_key();
    			        	PopFollow();
    			        	if (state.failed) return;

    			        }
    			        break;
    			    case 12 :
    			        // ORACLE.g:2499:9: nologfile_key
    			        {
    			        	// Unlike in access_parameters, nologfile here is the whole match and
    			        	// is not required to come before a closing parenthesis.
    			        	PushFollow(Follow._nologfile_key_in_record_format_info_options_predicate12868);
    			        	nologfile_key();
    			        	PopFollow();
    			        	if (state.failed) return;

    			        }
    			        break;
    			    case 13 :
    			        // ORACLE.g:2500:9: logfile_key
    			        {
    			        	// logfile here consumes only its keyword. In access_parameters,
    			        	// logfile_key is followed by file_name.
    			        	PushFollow(Follow._logfile_key_in_record_format_info_options_predicate12872);
    			        	logfile_key();
    			        	PopFollow();
    			        	if (state.failed) return;

    			        }
    			        break;
    			    case 14 :
    			        // ORACLE.g:2501:9: readsize_key
    			        {
    			        	PushFollow(Follow._readsize_key_in_record_format_info_options_predicate12877);
    			        	readsize_key();
    			        	PopFollow();
    			        	if (state.failed) return;

    			        }
    			        break;
    			    case 15 :
    			        // ORACLE.g:2502:9: disable_directory_link_check_key
    			        {
    			        	PushFollow(Follow._disable_directory_link_check_key_in_record_format_info_options_predicate12881);
    			        	disable_directory_link_check_key();
    			        	PopFollow();
    			        	if (state.failed) return;

    			        }
    			        break;
    			    case 16 :
    			        // ORACLE.g:2503:9: date_cache_key
    			        {
    			        	PushFollow(Follow._date_cache_key_in_record_format_info_options_predicate12885);
    			        	date_cache_key();
    			        	PopFollow();
    			        	if (state.failed) return;

    			        }
    			        break;
    			    case 17 :
    			        // ORACLE.g:2504:9: skip_key
    			        {
    			        	PushFollow(Follow._skip_key_in_record_format_info_options_predicate12890);
    			        	skip_key();
    			        	PopFollow();
    			        	if (state.failed) return;

    			        }
    			        break;

    			}
    		}
    		catch (RecognitionException re)
    		{
    			// Errors are reported and recovered locally, as in the other two rules, so a bad
    			// option keyword does not propagate as an exception.
    			ReportError(re);
    			Recover(input, re);
    		}
    		finally 
    		{
            	// do for sure before leaving
            	LeaveRule("record_format_info_options_predicate", 307);
            
    		}
    		return ;
    	}
    	// $ANTLR end "record_format_info_options_predicate"

	}
}
