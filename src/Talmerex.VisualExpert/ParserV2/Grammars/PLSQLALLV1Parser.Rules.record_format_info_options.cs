/*
 * Parses one record-format option by looking at the next token before consuming anything: every
 * option begins with a keyword token of type REGULAR_ID, and its text selects one of eleven
 * alternatives. Each alternative then calls its keyword sub-rules left to right, with a second,
 * inner lookahead wherever the option offers a choice (little/big, check/nocheck,
 * bytes/characters, the no-file/file pairs, date_cache/skip). Around every sub-rule call a follow
 * set is pushed and popped so that error recovery knows what may come next. While backtracking, a
 * mismatch sets state.failed and returns instead of throwing. Otherwise a RecognitionException is
 * reported and recovered inside this rule, so the caller keeps parsing.
 */
using System.Collections.Generic;
using System.Collections;
using Talmerex.VisualExpert.ParserV2.Grammars;
namespace Talmerex.VisualExpert.ParserV2.Grammars
{
    #pragma warning disable 168, 219
    #pragma warning disable 162


    using Antlr.Runtime;
    using List	= System.Collections.IList;
    using ArrayList	= System.Collections.Generic.List<object>;

    using IDictionary	= System.Collections.IDictionary;
    using Hashtable		= System.Collections.Hashtable;

	public partial class PLSQLALLV1Parser : BaseParser
    {

		// $ANTLR start "record_format_info_options"
		// PLSQLALLV1.g:8170:1: record_format_info_options : ( ( characterset_key | language_key | territory_key ) quoted_string | data_key is_key ( little_key | big_key ) endian_key | byteordermark_key ( check_key | nocheck_key ) | string_key sizes_key are_key in_key ( bytes_key | characters_key ) | load_key when_key condition | ( nobadfile_key | badfile_key file_name ) | ( nodiscardfile_key | discardfile_key file_name ) | ( nologfile_key | logfile_key file_name ) | readsize_key numeric | disable_directory_link_check_key | ( date_cache_key | skip_key ) numeric );
		[GrammarRule("record_format_info_options")]
		private void record_format_info_options()
		{

		    // Paired with LeaveRule in the finally block, which passes the same name and number
		    // and runs on every exit, including the early returns taken when state.failed is set.
		    EnterRule("record_format_info_options", 308);
		    try
		    {
		    
					// Starts at 11, but every path through the lookahead below either assigns
					// alt736 or leaves the method, so alternative 11 is only taken when the
					// keyword text is date_cache or skip.
					int alt736 = 11;
			        try {
					// LA(1) gives the type of the next unconsumed token. Nothing is consumed
					// during this decision, so the sub-rules of the chosen alternative still read
					// the option keyword themselves.
					int LA736_0 = input.LA(1);
					
					// Option keywords are not separate token types here; they all arrive as
					// REGULAR_ID. The type only shows that an option may start, and the token text
					// has to decide which one.
					if ( (LA736_0 == REGULAR_ID) )
					{
						int LA736_1 = input.LA(2);
						// LT(1) is the token itself, and its text is compared ignoring case, so
						// 'CharacterSet', 'CHARACTERSET' and 'characterset' all select alternative
						// 1.
						string LA736_text = Extensions.getText(input.LT(1));
						
						// Only the first word of each option is examined here. For multi-word
						// options such as 'data is big endian' or 'string sizes are in bytes', the
						// remaining words are left to the sub-rules called in that alternative.
						if ( Extensions.equalsIgnoreCase(LA736_text, "characterset") || Extensions.equalsIgnoreCase(LA736_text, "language") || Extensions.equalsIgnoreCase(LA736_text, "territory") )
						{
							alt736 = 1;
						}
						else if ( Extensions.equalsIgnoreCase(LA736_text, "data") )
						{
							alt736 = 2;
						}
						else if ( Extensions.equalsIgnoreCase(LA736_text, "byteordermark") )
						{
							alt736 = 3;
						}
						else if ( Extensions.equalsIgnoreCase(LA736_text, "string") )
						{
							alt736 = 4;
						}
						else if ( Extensions.equalsIgnoreCase(LA736_text, "load") )
						{
							alt736 = 5;
						}
						else if ( Extensions.equalsIgnoreCase(LA736_text, "nobadfile") || Extensions.equalsIgnoreCase(LA736_text, "badfile") )
						{
							alt736 = 6;
						}
						else if ( Extensions.equalsIgnoreCase(LA736_text, "nodiscardfile") || Extensions.equalsIgnoreCase(LA736_text, "discardfile") )
						{
							alt736 = 7;
						}
						else if ( Extensions.equalsIgnoreCase(LA736_text, "logfile") || Extensions.equalsIgnoreCase(LA736_text, "nologfile") )
						{
							alt736 = 8;
						}
						else if ( Extensions.equalsIgnoreCase(LA736_text, "readsize") )
						{
							alt736 = 9;
						}
						else if ( Extensions.equalsIgnoreCase(LA736_text, "disable_directory_link_check") )
						{
							alt736 = 10;
						}
						else if ( Extensions.equalsIgnoreCase(LA736_text, "date_cache") || Extensions.equalsIgnoreCase(LA736_text, "skip") )
						{
							alt736 = 11;
						}
						else 
						{
							// While backtracking, a mismatch is signalled through state.failed and
							// a plain return, so a speculating caller can rewind the input and try
							// another path without the cost of an exception.
							if (state.backtracking > 0) {state.failed = true; return ;}
							// Reached when the token is a REGULAR_ID but its text matches no
							// option keyword. The exception records decision 736 and state 1
							// together with the input stream, and the catch at the end of this
							// method reports it and resyncs.
							NoViableAltException nvae_d736s1 =
								new NoViableAltException("", 736, 1, input);

							throw nvae_d736s1;
						}
					}
					else
					{
						// Reached when the next token is not a REGULAR_ID at all, so no option can
						// start here. State 0 marks that the very first token ruled out every
						// alternative.
						if (state.backtracking > 0) {state.failed = true; return ;}
						NoViableAltException nvae_d736s0 =
							new NoViableAltException("", 736, 0, input);

						throw nvae_d736s0;
					}
			        }
			    	finally 
			    	{
			    	}
			   	// Each case consumes the whole option through its sub-rules. When the switch ends
			   	// without a failure, the input sits just past the option, ready for whatever
			   	// follows.
			   	switch (alt736) 
			   	{
			   	    case 1 :
			   	        // PLSQLALLV1.g:8184:3: ( characterset_key | language_key | territory_key ) quoted_string
			   	        {
			   	          	// The outer decision has already proved that the text is characterset,
			   	          	// language or territory, so this lookahead only separates the three.
			   	          	// For example, 'LANGUAGE ...' sets alt728 to 2.
			   	          	int alt728=3;
			   	        	try {
			   	        	    int LA728_0 = input.LA(1);
			   	        	    
			   	        	    if ( (LA728_0 == REGULAR_ID) )
			   	        	    {
			   	        	    	int LA728_1 = input.LA(2);
			   	        	    	string LA728_text = Extensions.getText(input.LT(1));

			   	        	    	if ( Extensions.equalsIgnoreCase(LA728_text, "characterset") )
			   	        	    	{
			   	        	    		alt728 = 1;
			   	        	    	}
			   	        	    	else if ( Extensions.equalsIgnoreCase(LA728_text, "language") )
			   	        	    	{
			   	        	    		alt728 = 2;
			   	        	    	}
			   	        	    	else if ( Extensions.equalsIgnoreCase(LA728_text, "territory") )
			   	        	    	{
			   	        	    		alt728 = 3;
			   	        	    	}
			   	        	    	else 
			   	        	    	{
			   	        	    	    // Under the outer guarantee this branch and the state-0
			   	        	    	    // branch below are only hit if the token stream changed
			   	        	    	    // between the two lookaheads. They follow the same
			   	        	    	    // backtracking-or-throw rule as the outer decision.
			   	        	    	    if (state.backtracking > 0) {state.failed = true; return ;}
			   	        	    	    NoViableAltException nvae_d728s1 =
			   	        	    	        new NoViableAltException("", 728, 1, input);
			   	        	    	    throw nvae_d728s1;
			   	        	    	}
			   	        	    }
			   	        	    else
			   	        	    {
			   	        	    	if (state.backtracking > 0) {state.failed = true; return ;}
			   	        	        NoViableAltException nvae_d728s0 =
			   	        	            new NoViableAltException("", 728, 0, input);
			   	        	        throw nvae_d728s0;
			   	        	    }
			   	        	}
			   	        	finally 
			   	        	{
			   	        	}

			   	        	switch (alt728) 
			   	        	{
			   	        	    case 1 :
			   	        	        // PLSQLALLV1.g:8185:5: characterset_key
			   	        	        PushFollow(Follow._characterset_key_in_record_format_info_options12908);
			   	        	        // Every sub-rule call follows one pattern. PushFollow records
			   	        	        // the follow set used for recovery, state._fsp-- pops it after
			   	        	        // the call returns, and a set state.failed (only set while
			   	        	        // backtracking) aborts this rule at once, leaving the rest of
			   	        	        // the option unparsed.
			   	        	        characterset_key();
			   	        	        state._fsp--;
			   	        	        if (state.failed) return ;

			   	        	        break;
			   	        	    case 2 :
			   	        	        // PLSQLALLV1.g:8186:6: language_key
			   	        	        PushFollow(Follow._language_key_in_record_format_info_options12912);
			   	        	        language_key();
			   	        	        state._fsp--;
			   	        	        if (state.failed) return ;

			   	        	        break;
			   	        	    case 3 :
			   	        	        // PLSQLALLV1.g:8187:6: territory_key
			   	        	        PushFollow(Follow._territory_key_in_record_format_info_options12916);
			   	        	        territory_key();
			   	        	        state._fsp--;
			   	        	        if (state.failed) return ;

			   	        	        break;

			   	        	}
			   	        }

			   	        // All three keywords take the same quoted_string argument, so it is parsed
			   	        // once after the inner switch. For example, TERRITORY 'x' runs
			   	        // territory_key and then quoted_string.
			   	        PushFollow(Follow._quoted_string_in_record_format_info_options12919);
			   	        quoted_string();
			   	        state._fsp--;
			   	        if (state.failed) return ;

			   	        break;
			   	    case 2 :
			   	        // PLSQLALLV1.g:8189:2: data_key is_key ( little_key | big_key ) endian_key
			   	        {
			   	        	// 'data' and 'is' are matched in sequence with no lookahead between
			   	        	// them. Only 'data' was checked by the outer decision, so whether 'is'
			   	        	// actually follows is left to is_key.
			   	        	PushFollow(Follow._data_key_in_record_format_info_options12925);
			   	        	data_key();
			   	        	state._fsp--;
			   	        	if (state.failed) return ;
			   	        	PushFollow(Follow._is_key_in_record_format_info_options12927);
			   	        	is_key();
			   	        	state._fsp--;
			   	        	if (state.failed) return ;
			   	        	// PLSQLALLV1.g:8188:38: ( little_key | big_key )
			   	        	int alt729 = 2;
			   	        	try {
			   	        	    // This lookahead runs after 'data' and 'is' have been consumed, so
			   	        	    // LA(1) is now the byte-order word.
			   	        	    int LA729_0 = input.LA(1);
			   	        	    string LA729_text = Extensions.getText(input.LT(1));
			   	        	    
			   	        	    // Both the token type and the text must match here. Any other
			   	        	    // word, for example 'middle', drops to the state-0 error branch
			   	        	    // without consuming anything.
			   	        	    if ( (LA729_0 == REGULAR_ID) && (Extensions.equalsIgnoreCase(LA729_text, "little") || Extensions.equalsIgnoreCase(LA729_text, "big")) )
			   	        	    {
			   	        	    	int LA729_1 = input.LA(2);

			   	        	    	if ( Extensions.equalsIgnoreCase(LA729_text, "little") )
			   	        	    	{
			   	        	    		alt729 = 1;
			   	        	    	}
			   	        	    	else if ( Extensions.equalsIgnoreCase(LA729_text, "big") )
			   	        	    	{
			   	        	    		alt729 = 2;
			   	        	    	}
			   	        	    	else 
			   	        	    	{
			   	        	    	    if (state.backtracking > 0) {state.failed = true; return ;}
			   	        	    	    NoViableAltException nvae_d729s1 =
			   	        	    	        new NoViableAltException("", 729, 1, input);
			   	        	    	    throw nvae_d729s1;
			   	        	    	}
			   	        	    }
			   	        	    else
			   	        	    {
			   	        	    	if (state.backtracking > 0) {state.failed = true; return ;}
			   	        	        NoViableAltException nvae_d729s0 =
			   	        	            new NoViableAltException("", 729, 0, input);
			   	        	        throw nvae_d729s0;
			   	        	    }
			   	        	}
			   	        	finally 
			   	        	{
			   	        	}

			   	        	switch (alt729) 
			   	        	{
			   	        	    case 1 :
			   	        	        // PLSQLALLV1.g:8190:4: little_key
			   	        	        PushFollow(Follow._little_key_in_record_format_info_options12930);
			   	        	        little_key();
			   	        	        state._fsp--;
			   	        	        if (state.failed) return ;

			   	        	        break;
			   	        	    case 2 :
			   	        	        // PLSQLALLV1.g:8191:4: big_key
			   	        	        PushFollow(Follow._big_key_in_record_format_info_options12934);
			   	        	        big_key();
			   	        	        state._fsp--;
			   	        	        if (state.failed) return ;

			   	        	        break;

			   	        	}
			   	        }

			   	        // 'endian' follows either byte-order word, so it is matched once after the
			   	        // inner switch. For example, 'data is little endian' runs data_key,
			   	        // is_key, little_key and then endian_key.
			   	        PushFollow(Follow._endian_key_in_record_format_info_options12937);
			   	        endian_key();
			   	        state._fsp--;
			   	        if (state.failed) return ;

			   	        break;
			   	    case 3 :
			   	        // PLSQLALLV1.g:8192:4: byteordermark_key ( check_key | nocheck_key )
			   	        {
			   	        	// Consumes the byteordermark keyword, so the lookahead below examines
			   	        	// the token after it.
			   	        	PushFollow(Follow._byteordermark_key_in_record_format_info_options12943);
			   	        	byteordermark_key();
			   	        	state._fsp--;
			   	        	if (state.failed) return ;
			   	        	// PLSQLALLV1.g:8192:22: ( check_key | nocheck_key )
			   	        	int alt730 = 2;
			   	        	try {
			   	        	    int LA730_0 = input.LA(1);
			   	        	    
			   	        	    // 'check' is lexed as the reserved-word token SQL92_RESERVED_CHECK
			   	        	    // and is therefore matched by type alone. 'nocheck' arrives as
			   	        	    // REGULAR_ID and needs the text comparison.
			   	        	    if ( (LA730_0 == SQL92_RESERVED_CHECK) )
			   	        	    {
			   	        	    	alt730 = 1;
			   	        	    }
			   	        	    else if ( (LA730_0 == REGULAR_ID) && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "nocheck") )
			   	        	    {
			   	        	    	alt730 = 2;
			   	        	    }
			   	        	    else
			   	        	    {
			   	        	    	// Any other token after byteordermark, including a REGULAR_ID
			   	        	    	// with different text, ends up here before check_key or
			   	        	    	// nocheck_key is called.
			   	        	    	if (state.backtracking > 0) {state.failed = true; return ;}
			   	        	        NoViableAltException nvae_d730s0 =
			   	        	            new NoViableAltException("", 730, 0, input);
			   	        	        throw nvae_d730s0;
			   	        	    }
			   	        	}
			   	        	finally 
			   	        	{
			   	        	}

			   	        	switch (alt730) 
			   	        	{
			   	        	    case 1 :
			   	        	        // PLSQLALLV1.g:8193:5: check_key
			   	        	        PushFollow(Follow._check_key_in_record_format_info_options12946);
			   	        	        check_key();
			   	        	        state._fsp--;
			   	        	        if (state.failed) return ;

			   	        	        break;
			   	        	    case 2 :
			   	        	        // PLSQLALLV1.g:8194:6: nocheck_key
			   	        	        PushFollow(Follow._nocheck_key_in_record_format_info_options12950);
			   	        	        nocheck_key();
			   	        	        state._fsp--;
			   	        	        if (state.failed) return ;

			   	        	        break;

			   	        	}
			   	        }

			   	        break;
			   	    case 4 :
			   	        // 'string sizes are in' is a fixed run of four keywords, matched in order
			   	        // without lookahead. Only the last word of the option, bytes or
			   	        // characters, needs a decision.
			   	        PushFollow(Follow._string_key_in_record_format_info_options12957);
			   	        string_key();
			   	        state._fsp--;
			   	        if (state.failed) return ;
			   	        PushFollow(Follow._sizes_key_in_record_format_info_options12959);
			   	        sizes_key();
			   	        state._fsp--;
			   	        if (state.failed) return ;
			   	        PushFollow(Follow._are_key_in_record_format_info_options12961);
			   	        are_key();
			   	        state._fsp--;
			   	        if (state.failed) return ;
			   	        PushFollow(Follow._in_key_in_record_format_info_options12963);
			   	        in_key();
			   	        state._fsp--;
			   	        if (state.failed) return ;
			   	        // PLSQLALLV1.g:8195:12: ( bytes_key | characters_key )
			   	        int alt731 = 2;
			   	        try {
			   	            // The four fixed words have been consumed at this point, so LA(1) and
			   	            // LT(1) refer to the unit word.
			   	            int LA731_0 = input.LA(1);
			   	            string LA731_text = Extensions.getText(input.LT(1));
			   	            
			   	            // Either unit word is accepted. For example, 'string sizes are in
			   	            // characters' sets alt731 to 2, and any other word goes to the state-0
			   	            // error.
			   	            if ( (LA731_0 == REGULAR_ID) && (Extensions.equalsIgnoreCase(LA731_text, "bytes") || Extensions.equalsIgnoreCase(LA731_text, "characters")) )
			   	            {
			   	            	int LA731_1 = input.LA(2);

			   	            	if ( Extensions.equalsIgnoreCase(LA731_text, "bytes") )
			   	            	{
			   	            		alt731 = 1;
			   	            	}
			   	            	else if ( Extensions.equalsIgnoreCase(LA731_text, "characters") )
			   	            	{
			   	            		alt731 = 2;
			   	            	}
			   	            	else 
			   	            	{
			   	            	    if (state.backtracking > 0) {state.failed = true; return ;}
			   	            	    NoViableAltException nvae_d731s1 =
			   	            	        new NoViableAltException("", 731, 1, input);
			   	            	    throw nvae_d731s1;
			   	            	}
			   	            }
			   	            else
			   	            {
			   	            	if (state.backtracking > 0) {state.failed = true; return ;}
			   	                NoViableAltException nvae_d731s0 =
			   	                    new NoViableAltException("", 731, 0, input);
			   	                throw nvae_d731s0;
			   	            }
			   	        }
			   	        finally 
			   	        {
			   	        }

			   	        switch (alt731) 
			   	        {
			   	            case 1 :
			   	                // PLSQLALLV1.g:8196:11: bytes_key
			   	                PushFollow(Follow._bytes_key_in_record_format_info_options12966);
			   	                bytes_key();
			   	                state._fsp--;
			   	                if (state.failed) return ;

			   	                break;
			   	            case 2 :
			   	                // PLSQLALLV1.g:8197:15: characters_key
			   	                PushFollow(Follow._characters_key_in_record_format_info_options12970);
			   	                characters_key();
			   	                state._fsp--;
			   	                if (state.failed) return ;

			   	                break;

			   	        }
			   	        break;
			   	    case 5 :
			   	        // After 'load when', the condition sub-rule consumes the whole load
			   	        // condition, so this option ends wherever condition stops reading.
			   	        PushFollow(Follow._load_key_in_record_format_info_options12977);
			   	        load_key();
			   	        state._fsp--;
			   	        if (state.failed) return ;
			   	        PushFollow(Follow._when_key_in_record_format_info_options12979);
			   	        when_key();
			   	        state._fsp--;
			   	        if (state.failed) return ;
			   	        PushFollow(Follow._condition_in_record_format_info_options12981);
			   	        condition();
			   	        state._fsp--;
			   	        if (state.failed) return ;

			   	        break;
			   	    case 6 :
			   	        // PLSQLALLV1.g:8200:2: ( nobadfile_key | badfile_key file_name )
			   	        int alt732 = 2;
			   	        try {
			   	            // Choosing between the standalone keyword and the
			   	            // keyword-plus-file-name form needs the second token as well. badfile
			   	            // must be followed by a file name, whereas nobadfile stands alone.
			   	            int LA732_0 = input.LA(1);
			   	            string LA732_text = Extensions.getText(input.LT(1));
			   	            
			   	            if ( (LA732_0 == REGULAR_ID) && (Extensions.equalsIgnoreCase(LA732_text, "nobadfile") || Extensions.equalsIgnoreCase(LA732_text, "badfile")) )
			   	            {
			   	            	int LA732_1 = input.LA(2);

			   	            	// nobadfile directly followed by a right parenthesis is the last
			   	            	// entry before a closing parenthesis, so the standalone form is
			   	            	// taken.
			   	            	if ( (LA732_1 == RIGHT_PAREN) && Extensions.equalsIgnoreCase(LA732_text, "nobadfile") )
			   	            	{
			   	            		alt732 = 1;
			   	            	}
			   	            	else if ( (LA732_1 == REGULAR_ID) && (Extensions.equalsIgnoreCase(LA732_text, "nobadfile") || Extensions.equalsIgnoreCase(LA732_text, "badfile")) )
			   	            	{
			   	            		int LA732_3 = input.LA(3);

			   	            		// When the second token is a REGULAR_ID, it can either start
			   	            		// the next option after nobadfile or begin the file name after
			   	            		// badfile. The keyword text settles it: 'badfile bad_dir'
			   	            		// gives alt732 = 2, and 'nobadfile logfile' gives alt732 = 1.
			   	            		if ( Extensions.equalsIgnoreCase(LA732_text, "nobadfile") )
			   	            		{
			   	            			alt732 = 1;
			   	            		}
			   	            		else if ( Extensions.equalsIgnoreCase(LA732_text, "badfile") )
			   	            		{
			   	            			alt732 = 2;
			   	            		}
			   	            		else 
			   	            		{
			   	            		    if (state.backtracking > 0) {state.failed = true; return ;}
			   	            		    NoViableAltException nvae_d732s3 =
			   	            		        new NoViableAltException("", 732, 3, input);
			   	            		    throw nvae_d732s3;
			   	            		}
			   	            	}
			   	            	else if ( (LA732_1 == 16 || LA732_1 == 18 || LA732_1 == NATIONAL_CHAR_STRING_LIT) && Extensions.equalsIgnoreCase(LA732_text, "badfile") )
			   	            	{
			   	            		// A second token of type 16, 18 or NATIONAL_CHAR_STRING_LIT is
			   	            		// accepted only after badfile, where it begins the file name.
			   	            		alt732 = 2;
			   	            	}
			   	            	else 
			   	            	{
			   	            	    // Any other pairing lands here. This includes nobadfile
			   	            	    // followed by one of those literal token types, and either
			   	            	    // keyword followed by something other than a right
			   	            	    // parenthesis, REGULAR_ID or those types.
			   	            	    if (state.backtracking > 0) {state.failed = true; return ;}
			   	            	    NoViableAltException nvae_d732s1 =
			   	            	        new NoViableAltException("", 732, 1, input);
			   	            	    throw nvae_d732s1;
			   	            	}
			   	            }
			   	            else
			   	            {
			   	            	if (state.backtracking > 0) {state.failed = true; return ;}
			   	                NoViableAltException nvae_d732s0 =
			   	                    new NoViableAltException("", 732, 0, input);
			   	                throw nvae_d732s0;
			   	            }
			   	        }
			   	        finally 
			   	        {
			   	        }

			   	        switch (alt732) 
			   	        {
			   	            case 1 :
			   	                // Consumes only the nobadfile keyword. The token seen in lookahead
			   	                // stays in the input for the caller.
			   	                PushFollow(Follow._nobadfile_key_in_record_format_info_options12992);
			   	                nobadfile_key();
			   	                state._fsp--;
			   	                if (state.failed) return ;

			   	                break;
			   	            case 2 :
			   	                PushFollow(Follow._badfile_key_in_record_format_info_options12999);
			   	                badfile_key();
			   	                state._fsp--;
			   	                if (state.failed) return ;
			   	                // The lookahead has only checked the first token of the file
			   	                // specification; file_name consumes the rest of it.
			   	                PushFollow(Follow._file_name_in_record_format_info_options13001);
			   	                file_name();
			   	                state._fsp--;
			   	                if (state.failed) return ;

			   	                break;

			   	        }
			   	        break;
			   	    case 7 :
			   	        // PLSQLALLV1.g:8202:2: ( nodiscardfile_key | discardfile_key file_name )
			   	        int alt733 = 2;
			   	        try {
			   	            // Same two-token decision as in the bad-file case, applied to
			   	            // nodiscardfile and discardfile. A right parenthesis after the keyword
			   	            // is accepted only for nodiscardfile, and the literal token types only
			   	            // for discardfile.
			   	            int LA733_0 = input.LA(1);
			   	            string LA733_text = Extensions.getText(input.LT(1));
			   	            
			   	            if ( (LA733_0 == REGULAR_ID) && (Extensions.equalsIgnoreCase(LA733_text, "nodiscardfile") || Extensions.equalsIgnoreCase(LA733_text, "discardfile")) )
			   	            {
			   	            	int LA733_1 = input.LA(2);

			   	            	if ( (LA733_1 == RIGHT_PAREN) && Extensions.equalsIgnoreCase(LA733_text, "nodiscardfile") )
			   	            	{
			   	            		alt733 = 1;
			   	            	}
			   	            	else if ( (LA733_1 == REGULAR_ID) && (Extensions.equalsIgnoreCase(LA733_text, "nodiscardfile") || Extensions.equalsIgnoreCase(LA733_text, "discardfile")) )
			   	            	{
			   	            		int LA733_3 = input.LA(3);

			   	            		if ( Extensions.equalsIgnoreCase(LA733_text, "nodiscardfile") )
			   	            		{
			   	            			alt733 = 1;
			   	            		}
			   	            		else if ( Extensions.equalsIgnoreCase(LA733_text, "discardfile") )
			   	            		{
			   	            			alt733 = 2;
			   	            		}
			   	            		else 
			   	            		{
			   	            		    if (state.backtracking > 0) {state.failed = true; return ;}
			   	            		    NoViableAltException nvae_d733s3 =
			   	            		        new NoViableAltException("", 733, 3, input);
			   	            		    throw nvae_d733s3;
			   	            		}
			   	            	}
			   	            	else if ( (LA733_1 == 16 || LA733_1 == 18 || LA733_1 == NATIONAL_CHAR_STRING_LIT) && Extensions.equalsIgnoreCase(LA733_text, "discardfile") )
			   	            	{
			   	            		// The literal-typed second token starts discardfile's file
			   	            		// name, mirroring the badfile branch.
			   	            		alt733 = 2;
			   	            	}
			   	            	else 
			   	            	{
			   	            	    if (state.backtracking > 0) {state.failed = true; return ;}
			   	            	    NoViableAltException nvae_d733s1 =
			   	            	        new NoViableAltException("", 733, 1, input);
			   	            	    throw nvae_d733s1;
			   	            	}
			   	            }
			   	            else
			   	            {
			   	            	if (state.backtracking > 0) {state.failed = true; return ;}
			   	                NoViableAltException nvae_d733s0 =
			   	                    new NoViableAltException("", 733, 0, input);
			   	                throw nvae_d733s0;
			   	            }
			   	        }
			   	        finally 
			   	        {
			   	        }

			   	        switch (alt733) 
			   	        {
			   	            case 1 :
			   	                PushFollow(Follow._nodiscardfile_key_in_record_format_info_options13018);
			   	                nodiscardfile_key();
			   	                state._fsp--;
			   	                if (state.failed) return ;

			   	                break;
			   	            case 2 :
			   	                PushFollow(Follow._discardfile_key_in_record_format_info_options13025);
			   	                discardfile_key();
			   	                state._fsp--;
			   	                if (state.failed) return ;
			   	                // The discard file name is parsed by the same file_name rule that
			   	                // the bad-file and log-file options use.
			   	                PushFollow(Follow._file_name_in_record_format_info_options13027);
			   	                file_name();
			   	                state._fsp--;
			   	                if (state.failed) return ;

			   	                break;

			   	        }
			   	        break;
			   	    case 8 :
			   	        // PLSQLALLV1.g:8204:2: ( nologfile_key | logfile_key file_name )
			   	        int alt734 = 2;
			   	        try {
			   	            // Same two-token decision once more, for logfile and nologfile. Only
			   	            // the order of the keyword tests differs from the two cases above, and
			   	            // the result is the same for each keyword.
			   	            int LA734_0 = input.LA(1);
			   	            string LA734_text = Extensions.getText(input.LT(1));
			   	            
			   	            if ( (LA734_0 == REGULAR_ID) && (Extensions.equalsIgnoreCase(LA734_text, "logfile") || Extensions.equalsIgnoreCase(LA734_text, "nologfile")) )
			   	            {
			   	            	int LA734_1 = input.LA(2);

			   	            	if ( (LA734_1 == RIGHT_PAREN) && Extensions.equalsIgnoreCase(LA734_text, "nologfile") )
			   	            	{
			   	            		alt734 = 1;
			   	            	}
			   	            	else if ( (LA734_1 == REGULAR_ID) && (Extensions.equalsIgnoreCase(LA734_text, "logfile") || Extensions.equalsIgnoreCase(LA734_text, "nologfile")) )
			   	            	{
			   	            		int LA734_3 = input.LA(3);

			   	            		if ( Extensions.equalsIgnoreCase(LA734_text, "nologfile") )
			   	            		{
			   	            			alt734 = 1;
			   	            		}
			   	            		else if ( Extensions.equalsIgnoreCase(LA734_text, "logfile") )
			   	            		{
			   	            			alt734 = 2;
			   	            		}
			   	            		else 
			   	            		{
			   	            		    if (state.backtracking > 0) {state.failed = true; return ;}
			   	            		    NoViableAltException nvae_d734s3 =
			   	            		        new NoViableAltException("", 734, 3, input);
			   	            		    throw nvae_d734s3;
			   	            		}
			   	            	}
			   	            	else if ( (LA734_1 == 16 || LA734_1 == 18 || LA734_1 == NATIONAL_CHAR_STRING_LIT) && Extensions.equalsIgnoreCase(LA734_text, "logfile") )
			   	            	{
			   	            		// A literal-typed second token is the start of the log file
			   	            		// name, so only logfile accepts it.
			   	            		alt734 = 2;
			   	            	}
			   	            	else 
			   	            	{
			   	            	    if (state.backtracking > 0) {state.failed = true; return ;}
			   	            	    NoViableAltException nvae_d734s1 =
			   	            	        new NoViableAltException("", 734, 1, input);
			   	            	    throw nvae_d734s1;
			   	            	}
			   	            }
			   	            else
			   	            {
			   	            	if (state.backtracking > 0) {state.failed = true; return ;}
			   	                NoViableAltException nvae_d734s0 =
			   	                    new NoViableAltException("", 734, 0, input);
			   	                throw nvae_d734s0;
			   	            }
			   	        }
			   	        finally 
			   	        {
			   	        }

			   	        switch (alt734) 
			   	        {
			   	            case 1 :
			   	                PushFollow(Follow._nologfile_key_in_record_format_info_options13044);
			   	                nologfile_key();
			   	                state._fsp--;
			   	                if (state.failed) return ;

			   	                break;
			   	            case 2 :
			   	                PushFollow(Follow._logfile_key_in_record_format_info_options13051);
			   	                logfile_key();
			   	                state._fsp--;
			   	                if (state.failed) return ;
			   	                // After logfile_key, file_name reads the log file specification.
			   	                // For example, 'logfile log_dir' reaches here, because the
			   	                // REGULAR_ID after logfile chose alt734 = 2.
			   	                PushFollow(Follow._file_name_in_record_format_info_options13053);
			   	                file_name();
			   	                state._fsp--;
			   	                if (state.failed) return ;

			   	                break;

			   	        }
			   	        break;
			   	    case 9 :
			   	        // readsize takes one numeric argument, parsed by the numeric sub-rule
			   	        // right after the keyword.
			   	        PushFollow(Follow._readsize_key_in_record_format_info_options13065);
			   	        readsize_key();
			   	        state._fsp--;
			   	        if (state.failed) return ;
			   	        PushFollow(Follow._numeric_in_record_format_info_options13067);
			   	        numeric();
			   	        state._fsp--;
			   	        if (state.failed) return ;

			   	        break;
			   	    case 10 :
			   	        // The only option made of a single keyword with nothing after it within
			   	        // this rule.
			   	        PushFollow(Follow._disable_directory_link_check_key_in_record_format_info_options13073);
			   	        disable_directory_link_check_key();
			   	        state._fsp--;
			   	        if (state.failed) return ;

			   	        break;
			   	    case 11 :
			   	        // PLSQLALLV1.g:8210:2: ( date_cache_key | skip_key ) numeric
			   	        int alt735 = 2;
			   	        try {
			   	            int LA735_0 = input.LA(1);
			   	            // As in the other inner decisions, the text is read again here even
			   	            // though the outer decision already matched date_cache or skip.
			   	            string LA735_text = Extensions.getText(input.LT(1));
			   	            
			   	            if ( (LA735_0 == REGULAR_ID) && (Extensions.equalsIgnoreCase(LA735_text, "date_cache") || Extensions.equalsIgnoreCase(LA735_text, "skip")) )
			   	            {
			   	            	int LA735_1 = input.LA(2);

			   	            	if ( Extensions.equalsIgnoreCase(LA735_text, "date_cache") )
			   	            	{
			   	            		alt735 = 1;
			   	            	}
			   	            	else if ( Extensions.equalsIgnoreCase(LA735_text, "skip") )
			   	            	{
			   	            		alt735 = 2;
			   	            	}
			   	            	else 
			   	            	{
			   	            	    if (state.backtracking > 0) {state.failed = true; return ;}
			   	            	    NoViableAltException nvae_d735s1 =
			   	            	        new NoViableAltException("", 735, 1, input);
			   	            	    throw nvae_d735s1;
			   	            	}
			   	            }
			   	            else
			   	            {
			   	            	if (state.backtracking > 0) {state.failed = true; return ;}
			   	                NoViableAltException nvae_d735s0 =
			   	                    new NoViableAltException("", 735, 0, input);
			   	                throw nvae_d735s0;
			   	            }
			   	        }
			   	        finally 
			   	        {
			   	        }

			   	        switch (alt735) 
			   	        {
			   	            case 1 :
			   	                PushFollow(Follow._date_cache_key_in_record_format_info_options13080);
			   	                date_cache_key();
			   	                state._fsp--;
			   	                if (state.failed) return ;

			   	                break;
			   	            case 2 :
			   	                PushFollow(Follow._skip_key_in_record_format_info_options13084);
			   	                skip_key();
			   	                state._fsp--;
			   	                if (state.failed) return ;

			   	                break;

			   	        }
			   	        // date_cache and skip both take a numeric argument, so numeric is parsed
			   	        // once after the inner switch. For example, 'SKIP 1' runs skip_key and
			   	        // then numeric.
			   	        PushFollow(Follow._numeric_in_record_format_info_options13087);
			   	        numeric();
			   	        state._fsp--;
			   	        if (state.failed) return ;

			   	        break;

			   	}
			}

			catch (RecognitionException re) 
		    {
		        // Every throw in this method sits behind a backtracking check, so this rule raises
		        // errors only when not backtracking. The exception is reported, input is
		        // resynchronised by Recover, and it is not rethrown, so the caller resumes as if
		        // the option had been parsed.
		        ReportError(re);
		        Recover(input,re);
		    }
		    finally 
	    	{
		        // Runs on every exit from the rule: normal completion, the early returns on
		        // state.failed, and the recovered error path.
		        LeaveRule("record_format_info_options", 308);
			}
		    return ;
		}
		// $ANTLR end "record_format_info_options"




   	}
}
