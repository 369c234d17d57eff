/*
 * Lexer rule methods that match pieces of PL/SQL source one character at a time. They read from
 * `input` with LA lookahead and advance with Consume, Match or MatchAny. The token-building rules
 * (FOR_NOTATION, NATIONAL_CHAR_STRING_LIT, BIT_STRING_LIT, HEX_STRING_LIT, PERIOD, EXACT_NUM_LIT,
 * CHAR_STRING, CHAR_STRING_PERL) keep a local _type and _channel and copy them into state.type and
 * state.channel as their last step. The helper rules only consume characters and leave `state`
 * alone. CHAR_STRING and NATIONAL_CHAR_STRING_LIT hand the body to their _F rules, and
 * CHAR_STRING_PERL_F uses two characters of lookahead to pick one QS_* delimiter rule. On a
 * mismatch the rules throw MismatchedSetException after calling Recover, or throw
 * NoViableAltException directly.
 */
#pragma warning disable 168, 219
#pragma warning disable 162

namespace  Talmerex.VisualExpert.ParserV2.Grammars 
{

	using Antlr.Runtime;

	using IList 		= System.Collections.IList;
	using ArrayList 	= System.Collections.ArrayList;

	using IDictionary	= System.Collections.IDictionary;
	using Hashtable 	= System.Collections.Hashtable;


	public partial class PLSQLALLV1Lexer : BaseLexer {

		// $ANTLR start "UNDERSCORE_SIGN"
		[GrammarRule("UNDERSCORE_SIGN")]
		private void mUNDERSCORE_SIGN() 
		{
		    // Accepts the ASCII underscore or its fullwidth form. Any other character, including
		    // end of input, goes to the exception branch.
		    if ( input.LA(1) == '_' || input.LA(1) == '＿' ) {
		        input.Consume();
		    }
		    else {
		        // Recover runs before the throw, so the lexer's recovery step has already happened
		        // by the time the exception reaches the caller.
		        MismatchedSetException mse = new MismatchedSetException(null,input);
		        Recover(mse);
		        throw mse;}
		}
		// $ANTLR end "UNDERSCORE_SIGN"

		// $ANTLR start "EXCEPTION_KEYWORD"
		[GrammarRule("EXCEPTION_KEYWORD")]
		private void mEXCEPTION_KEYWORD() 
		{
		    // Calls the single-letter rules in spelling order. If a later letter fails, the
		    // letters matched before it stay consumed and that letter rule's exception propagates.
		    mE();
		    mX();
		    mC();
		    mE();
		    mP();
		    mT();
		    mI();
		    mO();
		    mN(); 
		}
		// $ANTLR end "EXCEPTION_KEYWORD"

		// $ANTLR start "SQL92_RESERVED_REMARK"
		[GrammarRule("SQL92_RESERVED_REMARK")]
		private void mSQL92_RESERVED_REMARK() 
		{
		    // mSQL92_RESERVED_REM matches the first three letters of this same sequence, so these
		    // methods cannot tell the two words apart. That choice belongs to whatever calls them.
		    mR();
		    mE();
		    mM();
		    mA();
		    mR();
		    mK(); 
		}
		// $ANTLR end "SQL92_RESERVED_REMARK"

		// $ANTLR start "SQL92_RESERVED_REM"
		[GrammarRule("SQL92_RESERVED_REM")]
		private void mSQL92_RESERVED_REM() 
		{
		    mR();
		    mE();
		    mM(); 
		}
		// $ANTLR end "SQL92_RESERVED_REM"

		// $ANTLR start "FOR_NOTATION"
		[GrammarRule("FOR_NOTATION")]
		private void mFOR_NOTATION() 
		{
		        // Produces more than one token. The integer and the double period are each emitted
		        // here, and the FOR_NOTATION type is written into state only at the end.
		        int _type = FOR_NOTATION;
				int _channel = DefaultTokenChannel;

		        mUNSIGNED_INTEGER();
		        // state.type is set just before Emit, so the emitted token carries
		        // UNSIGNED_INTEGER rather than FOR_NOTATION. advanceInput follows each Emit,
		        // before the next part is matched.
		        state.type = UNSIGNED_INTEGER; Emit(); advanceInput();

		        // Requires two literal period characters right after the integer. If they are
		        // missing, Match throws, and the integer has already been emitted.
		        Match("..");

		        state.type = DOUBLE_PERIOD; Emit(); advanceInput();
		        // Only the type recorded in the final step is paired with the hidden channel. The
		        // two tokens emitted earlier were emitted before this assignment.
		        _channel = Hidden;

		        state.type = _type;
		        state.channel = _channel;
		}
		// $ANTLR end "FOR_NOTATION"

		// $ANTLR start "NATIONAL_CHAR_STRING_LIT"
		[GrammarRule("NATIONAL_CHAR_STRING_LIT")]
		private void mNATIONAL_CHAR_STRING_LIT() 
		{
		        int _type = NATIONAL_CHAR_STRING_LIT;
				int _channel = DefaultTokenChannel;

		        // The whole literal is matched by the _F rule, and only the token type and channel
		        // are decided here.
		        mNATIONAL_CHAR_STRING_LIT_F();  
		        state.type = _type; state.channel = _channel; 
		}
		// $ANTLR end "NATIONAL_CHAR_STRING_LIT"


		// $ANTLR start "NATIONAL_CHAR_STRING_LIT_F"
		[GrammarRule("NATIONAL_CHAR_STRING_LIT_F")]
		private void mNATIONAL_CHAR_STRING_LIT_F() 
		{
		        // Expects the letter rule mN followed by an opening delimiter, matched by the
		        // value GREATER_THAN_OP, and then a body that runs until a lone delimiter.
		        mN();
		        Match(GREATER_THAN_OP);
		        	bool loop1Done = false;
		        	do 
		        	{
		        	    // alt1 starts at 4, the loop-exit value, and is changed only when a branch
		        	    // applies. If the delimiter is not followed by a second delimiter, alt1
		        	    // stays 4 and the loop ends.
		        	    int alt1 = 4;

		        	    int LA1_0 = input.LA(1);

		        	    if ( (LA1_0 == GREATER_THAN_OP) )
		        	    {
		        	        int LA1_2 = input.LA(2);

		        	        // A doubled delimiter is body content. For a body of a, b, D, D, c
		        	        // followed by D and something else, the loop consumes a, b, the D D
		        	        // pair and c, then stops at the single D.
		        	        if ( (LA1_2 == GREATER_THAN_OP) )
		        	        {
		        	            alt1 = 2;
		        	        }
		        	    }
		        	    else if ( ((LA1_0 >= 0 && LA1_0 <= 9) || (LA1_0 >= BAD && LA1_0 <= BINDVAR_QUESTION_MARK) || (LA1_0 >= C && LA1_0 <= G) || (LA1_0 >= GREATER_THAN_OR_EQUALS_OP && LA1_0 <= 65535)) )
		        	    {
		        	        // Any character in the listed ranges is consumed as plain body text. A
		        	        // character outside every range, end of input included, ends the loop.
		        	        alt1 = 1;
		        	    }
		        	    else if ( (LA1_0 == B || LA1_0 == BIT_STRING_LIT) )
		        	    {
		        	        // B and BIT_STRING_LIT values start a line break, which is matched by
		        	        // mNEWLINE rather than consumed as one character.
		        	        alt1 = 3;
		        	    }

		        	    switch (alt1) 
		        		{
		        			case 1 :
		        				input.Consume();
		        				break;
		        			case 2 :
		        				Match(GREATER_THAN_OP);
		        				Match(GREATER_THAN_OP);
		        				break;
		        			case 3 :
		        				mNEWLINE();
		        				break;

		        			default:
		        			    loop1Done = true;
		        			    break;
		        	    }
		        	} while (!loop1Done);

		        // The closing delimiter is required. If the loop stopped on any other character,
		        // this Match throws.
		        Match(GREATER_THAN_OP);
		}
		// $ANTLR end "NATIONAL_CHAR_STRING_LIT_F"

		// $ANTLR start "BIT_STRING_LIT"
		[GrammarRule("BIT_STRING_LIT")]
		private void mBIT_STRING_LIT() 
		{
		        int _type = BIT_STRING_LIT;
				int _channel = DefaultTokenChannel;

		        // Matches mB, then a delimited run of L..LEFT_BRACE characters, then zero or more
		        // further delimited runs. Each further run is joined to the previous one by a
		        // separator.
		        mB();
		        Match(GREATER_THAN_OP);
		        	bool loop2Done = false;
		        	do 
		        	{
		        	    int alt2 = 2;

		        	    int LA2_0 = input.LA(1);

		        	    // The body may be empty. If the first character after the opening
		        	    // delimiter is outside the range, the loop exits at once and the next line
		        	    // expects the closing delimiter.
		        	    if ( (LA2_0 >= L && LA2_0 <= LEFT_BRACE) )
		        	    {
		        	        alt2 = 1;
		        	    }

		        	    switch (alt2) 
		        		{
		        			case 1 :
		        				input.Consume();
		        				break;

		        			default:
		        			    loop2Done = true;
		        			    break;
		        	    }
		        	} while (!loop2Done);

		        Match(GREATER_THAN_OP);
		        	bool loop5Done = false;
		        	do 
		        	{
		        	    int alt5 = 2;

		        	    int LA5_0 = input.LA(1);

		        	    // Decides whether another segment follows. This outer test accepts a wider
		        	    // set than the two separator tests below.
		        	    if ( ((LA5_0 >= 9 && LA5_0 <= B) || LA5_0 == 13 || LA5_0 == 32 || LA5_0 == 39 || LA5_0 == 45 || LA5_0 == 47 || LA5_0 == 82 || LA5_0 == 114 || LA5_0 == 160 || LA5_0 == 8331 || LA5_0 == 12288 || LA5_0 == 65123 || LA5_0 == 65293) )
		        	    {
		        	        alt5 = 1;
		        	    }

		        	    switch (alt5) 
		        		{
		        			case 1 :
		        				// alt4 starts at 3, which matches no case. A character accepted by
		        				// the outer test but by neither inner test consumes no separator,
		        				// and the code goes straight to the delimiter Match below.
		        				int alt4 = 3;

		        				int LA4_0 = input.LA(1);

		        				if ( (LA4_0 == 9 || LA4_0 == 32 || LA4_0 == 45 || LA4_0 == 47 || LA4_0 == 82 || LA4_0 == 114 || LA4_0 == 160 || LA4_0 == 8331 || LA4_0 == 12288 || LA4_0 == 65123 || LA4_0 == 65293) )
		        				{
		        				    alt4 = 1;
		        				}
		        				else if ( (LA4_0 == B || LA4_0 == BIT_STRING_LIT) )
		        				{
		        				    alt4 = 2;
		        				}

		        				switch (alt4) 
		        				{
		        				    case 1 :
		        				        // Whitespace-like separators and line-break separators go
		        				        // to different helper rules. Either one must be followed
		        				        // by a new opening delimiter.
		        				        mSEPARATOR();
		        				        break;
		        				    case 2 :
		        				        mSEPARATOR_NEWLINE();
		        				        break;
		        				}

		        				// Once a separator is consumed, a delimited segment must follow.
		        				// If it does not, this Match throws instead of ending the literal.
		        				Match(GREATER_THAN_OP);
		        				bool loop3Done = false;
		        				do 
		        				{
		        				    int alt3 = 2;

		        				    int LA3_0 = input.LA(1);

		        				    if ( (LA3_0 >= L && LA3_0 <= LEFT_BRACE) )
		        				    {
		        				        alt3 = 1;
		        				    }

		        				    switch (alt3) 
		        				    {
		        				        case 1 :
		        				            input.Consume();
		        				            break;

		        				        default:
		        				            loop3Done = true;
		        				            break;
		        				    }
		        				} while (!loop3Done);

		        				Match(GREATER_THAN_OP);
		        				break;

		        			default:
		        			    loop5Done = true;
		        			    break;
		        	    }
		        	} while (!loop5Done);

		        // The type stays BIT_STRING_LIT however many segments were joined.
		        state.type = _type;
		        state.channel = _channel;
		}
		// $ANTLR end "BIT_STRING_LIT"

		// $ANTLR start "HEX_STRING_LIT"
		[GrammarRule("HEX_STRING_LIT")]
		private void mHEX_STRING_LIT() 
		{
		        int _type = HEX_STRING_LIT;
				int _channel = DefaultTokenChannel;

		        // Same shape as mBIT_STRING_LIT, but it starts with mX and the body characters
		        // come from three ranges (L..MODEL_KEYWORD, PERCENT..PLSQL_NON_RESERVED_PIVOT,
		        // Preprocessor_ELSIF_KEYWORD..Preprocessor_IF).
		        mX();
		        Match(GREATER_THAN_OP);
		        	bool loop6Done = false;
		        	do 
		        	{
		        	    int alt6 = 2;

		        	    int LA6_0 = input.LA(1);

		        	    if ( ((LA6_0 >= L && LA6_0 <= MODEL_KEYWORD) || (LA6_0 >= PERCENT && LA6_0 <= PLSQL_NON_RESERVED_PIVOT) || (LA6_0 >= Preprocessor_ELSIF_KEYWORD && LA6_0 <= Preprocessor_IF)) )
		        	    {
		        	        alt6 = 1;
		        	    }

		        	    switch (alt6) 
		        		{
		        			case 1 :
		        				input.Consume();
		        				break;

		        			default:
		        			    loop6Done = true;
		        			    break;
		        	    }
		        	} while (!loop6Done);

		        Match(GREATER_THAN_OP);
		        	bool loop8Done = false;
		        	do 
		        	{
		        	    int alt8 = 2;

		        	    int LA8_0 = input.LA(1);

		        	    // The continuation test matches the one in mBIT_STRING_LIT, so the two
		        	    // literal kinds accept the same separators between segments.
		        	    if ( ((LA8_0 >= 9 && LA8_0 <= B) || LA8_0 == 13 || LA8_0 == 32 || LA8_0 == 39 || LA8_0 == 45 || LA8_0 == 47 || LA8_0 == 82 || LA8_0 == 114 || LA8_0 == 160 || LA8_0 == 8331 || LA8_0 == 12288 || LA8_0 == 65123 || LA8_0 == 65293) )
		        	    {
		        	        alt8 = 1;
		        	    }

		        	    switch (alt8) 
		        		{
		        			case 1 :
		        				// As in mBIT_STRING_LIT, alt7 stays 3 for a character that passed
		        				// the outer test but neither inner test, and then no separator is
		        				// consumed.
		        				int alt7 = 3;

		        				int LA7_0 = input.LA(1);

		        				if ( (LA7_0 == 9 || LA7_0 == 32 || LA7_0 == 45 || LA7_0 == 47 || LA7_0 == 82 || LA7_0 == 114 || LA7_0 == 160 || LA7_0 == 8331 || LA7_0 == 12288 || LA7_0 == 65123 || LA7_0 == 65293) )
		        				{
		        				    alt7 = 1;
		        				}
		        				else if ( (LA7_0 == B || LA7_0 == BIT_STRING_LIT) )
		        				{
		        				    alt7 = 2;
		        				}

		        				switch (alt7) 
		        				{
		        				    case 1 :
		        				        mSEPARATOR();
		        				        break;
		        				    case 2 :
		        				        mSEPARATOR_NEWLINE();
		        				        break;
		        				}

		        				Match(GREATER_THAN_OP);
		        				bool loop9Done = false;
		        				do 
		        				{
		        				    int alt9 = 2;

		        				    int LA9_0 = input.LA(1);

		        				    // Continuation segments use the same three character ranges as
		        				    // the first segment.
		        				    if ( ((LA9_0 >= L && LA9_0 <= MODEL_KEYWORD) || (LA9_0 >= PERCENT && LA9_0 <= PLSQL_NON_RESERVED_PIVOT) || (LA9_0 >= Preprocessor_ELSIF_KEYWORD && LA9_0 <= Preprocessor_IF)) )
		        				    {
		        				        alt9 = 1;
		        				    }

		        				    switch (alt9) 
		        				    {
		        				        case 1 :
		        				            input.Consume();
		        				            break;

		        				        default:
		        				            loop9Done = true;
		        				            break;
		        				    }
		        				} while (!loop9Done);

		        				Match(GREATER_THAN_OP);
		        				break;

		        			default:
		        			    loop8Done = true;
		        			    break;
		        	    }
		        	} while (!loop8Done);

		        state.type = _type;
		        state.channel = _channel;
		}
		// $ANTLR end "HEX_STRING_LIT"

		// $ANTLR start "PERIOD"
		[GrammarRule("PERIOD")]
		private void mPERIOD() 
		{
		        int _type = PERIOD;
				int _channel = DefaultTokenChannel;

		        // The first character must be J or one of the listed code points. Otherwise
		        // MismatchedSetException is thrown after Recover.
		        if ( input.LA(1) == J || input.LA(1) == 8228 || input.LA(1) == 65106 || input.LA(1) == 65294 || input.LA(1) == 65377 || input.LA(1) == 65381 ) 
		        {
		            input.Consume();
		        }
		        else 
		        {
		            MismatchedSetException mse = new MismatchedSetException(null,input);
		            Recover(mse);
		            throw mse;}
		        // Up to two more periods are taken. With three in a row the type becomes
		        // TRIPPLE_PERIOD, and with four the fourth is left for the next token.
		        if (IsUnicodePeriod(input.LA(1)))
		        	{
		        	    Extensions.consume(input);
		        	    _type = DOUBLE_PERIOD;
		        	}
		        // This check runs only on what follows the previous step, so the type can reach
		        // TRIPPLE_PERIOD only after it has passed through DOUBLE_PERIOD.
		        if (IsUnicodePeriod(input.LA(1)))
		        	{
		        	    Extensions.consume(input);
		        	    _type = TRIPPLE_PERIOD;
		        	}
		        state.type = _type;
		        state.channel = _channel;
		}
		// $ANTLR end "PERIOD"

		// $ANTLR start "EXACT_NUM_LIT"
		[GrammarRule("EXACT_NUM_LIT")]
		private void mEXACT_NUM_LIT() 
		{
		        // The result type depends on the path taken. EXACT_NUM_LIT is kept for a number
		        // with a fraction, UNSIGNED_INTEGER is used for a bare integer, and the exponent
		        // branches assign 6.
		        int _type = EXACT_NUM_LIT;
				int _channel = DefaultTokenChannel;

		        int alt9 = 2;

		        int LA9_0 = input.LA(1);

		        // The first character chooses the form. An L..MODEL_KEYWORD character starts with
		        // an integer, and J starts with the fraction marker. Anything else throws
		        // NoViableAltException for decision 17.
		        if ( (LA9_0 >= L && LA9_0 <= MODEL_KEYWORD) )
		        {
		            alt9 = 1;
		        }
		        else if ( (LA9_0 == J) )
		        {
		            alt9 = 2;
		        }
		        else 
		        {
		            NoViableAltException nvae_d9s0 =
		                new NoViableAltException("", 17, 0, input);

		            throw nvae_d9s0;
		        }

		        switch (alt9) 
		    	{
		    	    case 1 :
		    	        {
		    	        mUNSIGNED_INTEGER();
		    	        	int alt11 = 3;

		    	        	int LA11_0 = input.LA(1);

		    	        	// After the integer, J counts as a fraction marker only when an
		    	        	// L..MODEL_KEYWORD character follows it. That case continues into the
		    	        	// fraction digits.
		    	        	if ( (LA11_0 == J) )
		    	        	{
		    	        	    int LA11_1 = input.LA(2);

		    	        	    if ( ((LA11_1 >= L && LA11_1 <= MODEL_KEYWORD)) )
		    	        	    {
		    	        	        alt11 = 1;
		    	        	    }
		    	        	    else
		    	        	    {
		    	        	        // A J with no range character after it is still consumed, but
		    	        	        // the token is reported as UNSIGNED_INTEGER. For example, 12
		    	        	        // followed by J and then a space lexes as one UNSIGNED_INTEGER
		    	        	        // that includes the J.
		    	        	        alt11 = 2;}
		    	        	}
		    	        	else
		    	        	{
		    	        	    // When no J follows the integer, the token is a plain
		    	        	    // UNSIGNED_INTEGER. The exponent and suffix checks below can still
		    	        	    // extend it.
		    	        	    alt11 = 3;
		    	        	}

		    	        	switch (alt11) 
		    	        	{
		    	        	    case 1 :
		    	        	        {
		    	        	        Match(J);
		    	        	         mUNSIGNED_INTEGER(); 
		    	        	        }
		    	        	        break;
		    	        	    case 2 :
		    	        	        {
		    	        	        Match(J);
		    	        	         _type = UNSIGNED_INTEGER; 
		    	        	        }
		    	        	        break;
		    	        	    case 3 :
		    	        	        {
		    	        	         _type = UNSIGNED_INTEGER; 
		    	        	        }
		    	        	        break;
		    	        	}

		    	        	int alt12 = 2;

		    	        	int LA12_0 = input.LA(1);

		    	        	// Takes the exponent branch only when the marker is followed either by
		    	        	// a range character or by one HEX_STRING_LIT or INTRODUCER value and
		    	        	// then a range character. Up to three characters are inspected.
		    	        	if ( (LA12_0 == PLSQL_NON_RESERVED_MODEL || LA12_0 == Preprocessor_ERROR_KEYWORD) && ((input.LA(2) >= L && input.LA(2) <= MODEL_KEYWORD) || ((input.LA(2) == HEX_STRING_LIT || input.LA(2) == INTRODUCER) && (input.LA(3) >= L && input.LA(3) <= MODEL_KEYWORD))) )
		    	        	{
		    	        	    alt12 = 1;
		    	        	}

		    	        	switch (alt12) 
		    	        	{
		    	        	    case 1 :
		    	        	        {
		    	        	        // The exponent marker may be followed by an optional sign and
		    	        	        // then a digit run. This branch is taken only when digits follow,
		    	        	        // so in "1E" alone the marker starts the next token.
		    	        	        mE();
		    	        	        	int alt10 = 2;

		    	        	        	int LA10_0 = input.LA(1);

		    	        	        	// The optional HEX_STRING_LIT or INTRODUCER character
		    	        	        	// after the marker is consumed here. The guard above has
		    	        	        	// already checked that a range character comes after it.
		    	        	        	if ( (LA10_0 == HEX_STRING_LIT || LA10_0 == INTRODUCER) )
		    	        	        	{
		    	        	        	    alt10 = 1;
		    	        	        	}

		    	        	        	switch (alt10) 
		    	        	        	{
		    	        	        	    case 1 :
		    	        	        	        input.Consume();
		    	        	        	        break;
		    	        	        	}

		    	        	        	int alt13 = 2;

		    	        	        	int LA13_0 = input.LA(1);

		    	        	        	// The guard has already checked the character at this
		    	        	        	// position, so this is where the exponent's integer run is
		    	        	        	// consumed.
		    	        	        	if ( ((LA13_0 >= L && LA13_0 <= MODEL_KEYWORD)) )
		    	        	        	{
		    	        	        	    alt13 = 1;
		    	        	        	}

		    	        	        	switch (alt13) 
		    	        	        	{
		    	        	        	    case 1 :
		    	        	        	        mUNSIGNED_INTEGER();
		    	        	        	        break;
		    	        	        	}

		    	        	        	 // The exponent path replaces whatever type was chosen
		    	        	        	 // before, including UNSIGNED_INTEGER.
		    	        	        	 _type = 6; 
		    	        	        }
		    	        	        break;
		    	        	}
		    	        }
		    	        break;
		    	    case 2 :
		    	        {
		    	        // The leading J form requires an integer after the marker. If none
		    	        // follows, mUNSIGNED_INTEGER throws.
		    	        Match(J);
		    	        mUNSIGNED_INTEGER();
		    	        	int alt16 = 2;

		    	        	int LA16_0 = input.LA(1);

		    	        	// Uses the same exponent guard and body as the integer-first form.
		    	        	// Without an exponent the type stays EXACT_NUM_LIT.
		    	        	if ( (LA16_0 == PLSQL_NON_RESERVED_MODEL || LA16_0 == Preprocessor_ERROR_KEYWORD) && ((input.LA(2) >= L && input.LA(2) <= MODEL_KEYWORD) || ((input.LA(2) == HEX_STRING_LIT || input.LA(2) == INTRODUCER) && (input.LA(3) >= L && input.LA(3) <= MODEL_KEYWORD))) )
		    	        	{
		    	        	    alt16 = 1;
		    	        	}

		    	        	switch (alt16) 
		    	        	{
		    	        	    case 1 :
		    	        	        {
		    	        	        mE();
		    	        	        	int alt14 = 2;

		    	        	        	int LA14_0 = input.LA(1);

		    	        	        	if ( (LA14_0 == HEX_STRING_LIT || LA14_0 == INTRODUCER) )
		    	        	        	{
		    	        	        	    alt14 = 1;
		    	        	        	}

		    	        	        	switch (alt14) 
		    	        	        	{
		    	        	        	    case 1 :
		    	        	        	        input.Consume();
		    	        	        	        break;
		    	        	        	}

		    	        	        	int alt15 = 2;

		    	        	        	int LA15_0 = input.LA(1);

		    	        	        	if ( ((LA15_0 >= L && LA15_0 <= MODEL_KEYWORD)) )
		    	        	        	{
		    	        	        	    alt15 = 1;
		    	        	        	}

		    	        	        	switch (alt15) 
		    	        	        	{
		    	        	        	    case 1 :
		    	        	        	        mUNSIGNED_INTEGER();
		    	        	        	        break;
		    	        	        	}

		    	        	        	 _type = 6; 
		    	        	        }
		    	        	        break;
		    	        	}
		    	        }
		    	        break;
		    	}

		    	int alt17 = 2;

		    	int LA17_0 = input.LA(1);

		    	// One trailing D, F, d or f is consumed on every path. It does not change _type,
		    	// so 5 followed by F is still reported as UNSIGNED_INTEGER.
		    	if ( (LA17_0 == 'D' || LA17_0 == 'F' || LA17_0 == 'd' || LA17_0 == 'f') )
		    	{
		    	    alt17 = 1;
		    	}

		    	switch (alt17) 
		    	{
		    	    case 1 :
		    	        input.Consume();
		    	        break;
		    	}

		    	state.type = _type; state.channel = _channel;
		}
		// $ANTLR end "EXACT_NUM_LIT"

		// $ANTLR start "CHAR_STRING"
		[GrammarRule("CHAR_STRING")]
		private void mCHAR_STRING() 
		{
		        int _type = CHAR_STRING;
				int _channel = DefaultTokenChannel;

		        // The literal is matched by mCHAR_STRING_F, and this method only records the token
		        // type and channel.
		        mCHAR_STRING_F();  
		        state.type = _type; state.channel = _channel; 
		}
		// $ANTLR end "CHAR_STRING"


		// $ANTLR start "CHAR_STRING_F"
		[GrammarRule("CHAR_STRING_F")]
		private void mCHAR_STRING_F() 
		{
		        Match(GREATER_THAN_OP);
		        	bool loop19Done = false;
		        	do 
		        	{
		        	    // Same loop as mNATIONAL_CHAR_STRING_LIT_F without the leading letter.
		        	    // alt19 starts at 4, so a single delimiter not followed by another ends
		        	    // the body.
		        	    int alt19 = 4;

		        	    int LA19_0 = input.LA(1);

		        	    if ( (LA19_0 == GREATER_THAN_OP) )
		        	    {
		        	        int LA19_2 = input.LA(2);

		        	        if ( (LA19_2 == GREATER_THAN_OP) )
		        	        {
		        	            alt19 = 2;
		        	        }
		        	    }
		        	    else if ( ((LA19_0 >= 0 && LA19_0 <= 9) || (LA19_0 >= BAD && LA19_0 <= BINDVAR_QUESTION_MARK) || (LA19_0 >= C && LA19_0 <= G) || (LA19_0 >= GREATER_THAN_OR_EQUALS_OP && LA19_0 <= 65535)) )
		        	    {
		        	        alt19 = 1;
		        	    }
		        	    else if ( (LA19_0 == B || LA19_0 == BIT_STRING_LIT) )
		        	    {
		        	        alt19 = 3;
		        	    }

		        	    switch (alt19) 
		        		{
		        			case 1 :
		        				input.Consume();
		        				break;
		        			case 2 :
		        				Match(GREATER_THAN_OP);
		        				Match(GREATER_THAN_OP);
		        				break;
		        			case 3 :
		        				mNEWLINE();
		        				break;

		        			default:
		        			    loop19Done = true;
		        			    break;
		        	    }
		        	} while (!loop19Done);

		        // A body that stops on a character outside the accepted ranges, or at end of
		        // input, fails here because the closing delimiter is missing.
		        Match(GREATER_THAN_OP);
		}
		// $ANTLR end "CHAR_STRING_F"

		// $ANTLR start "CHAR_STRING_PERL"
		[GrammarRule("CHAR_STRING_PERL")]
		private void mCHAR_STRING_PERL() 
		{
		        int _type = CHAR_STRING_PERL;
				int _channel = DefaultTokenChannel;

		        mCHAR_STRING_PERL_F();
		         // _type is overwritten after matching, so the reported token type is CHAR_STRING,
		         // not CHAR_STRING_PERL.
		         _type = CHAR_STRING; state.type = _type; state.channel = _channel; 
		}
		// $ANTLR end "CHAR_STRING_PERL"


		// $ANTLR start "CHAR_STRING_PERL_F"
		[GrammarRule("CHAR_STRING_PERL_F")]
		private void mCHAR_STRING_PERL_F() 
		{
		        // After mQ, the next character must be the delimiter, and the character after it
		        // decides which closing rule applies.
		        mQ();
		        int alt20 = 5;

		        int LA20_0 = input.LA(1);

		        if ( (LA20_0 == GREATER_THAN_OP) )
		        {
		            int LA20_1 = input.LA(2);

		            // NATIONAL_CHAR_STRING_LIT_F, S, PLSQL_RESERVED_VIEWS and
		            // GREATER_THAN_OR_EQUALS_OP each select a dedicated QS_* rule. These are the
		            // values each of those rules matches as its opening character.
		            if ( (LA20_1 == NATIONAL_CHAR_STRING_LIT_F) )
		            {
		                alt20 = 1;
		            }
		            else if ( (LA20_1 == S) )
		            {
		                alt20 = 2;
		            }
		            else if ( (LA20_1 == PLSQL_RESERVED_VIEWS) )
		            {
		                alt20 = 3;
		            }
		            else if ( (LA20_1 == GREATER_THAN_OR_EQUALS_OP) )
		            {
		                alt20 = 4;
		            }
		            else if ( ((LA20_1 >= 0 && LA20_1 <= 8) || (LA20_1 >= BAD && LA20_1 <= BINDVAR_QUESTION_MARK) || (LA20_1 >= C && LA20_1 <= E) || (LA20_1 >= EXACT_NUM_LIT && LA20_1 <= GREATER_THAN_OP) || (LA20_1 >= H && LA20_1 <= NATIONAL_CHAR_STRING_LIT) || (LA20_1 >= NEWLINE && LA20_1 <= PLSQL_RESERVED_TABAUTH) || (LA20_1 >= PLSQL_RESERVED_WRAPPED && LA20_1 <= RIGHT_PAREN) || (LA20_1 >= SELECTBLOB && LA20_1 <= 65535)) )
		            {
		                // Every other character in these ranges goes to mQS_OTHER. The ranges are
		                // identical to the ones tested in mQS_OTHER_CH.
		                alt20 = 5;
		            }
		            else 
		            {
		                // Two failure points report different decision states. State 1 means the
		                // delimiter was present but the next character is in no set, and state 0
		                // means the delimiter itself was missing.
		                NoViableAltException nvae_d20s1 =
		                    new NoViableAltException("", 20, 1, input);

		                throw nvae_d20s1;
		            }
		        }
		        else 
		        {
		            NoViableAltException nvae_d20s0 =
		                new NoViableAltException("", 20, 0, input);

		            throw nvae_d20s0;
		        }

		        switch (alt20) 
		        {
		        	case 1 :
		        	    mQS_ANGLE();
		        	    break;
		        	case 2 :
		        	    mQS_BRACE();
		        	    break;
		        	case 3 :
		        	    mQS_BRACK();
		        	    break;
		        	case 4 :
		        	    mQS_PAREN();
		        	    break;
		        	case 5 :
		        	    mQS_OTHER();
		        	    break;
		        }
		}
		// $ANTLR end "CHAR_STRING_PERL_F"

		// $ANTLR start "DQUOTE"
		[GrammarRule("DQUOTE")]
		private void mDQUOTE() 
		{
		    // Accepts the ASCII double quote or its fullwidth form. Anything else throws after
		    // Recover.
		    if ( input.LA(1) == '"' || input.LA(1) == '＂' ) {
		        input.Consume();
		    }
		    else {
		        MismatchedSetException mse = new MismatchedSetException(null,input);
		        Recover(mse);
		        throw mse;}
		}
		// $ANTLR end "DQUOTE"

		// $ANTLR start "QUOTE"
		[GrammarRule("QUOTE")]
		private void mQUOTE() 
		{
		    // Matches one character whose value is GREATER_THAN_OP. The string and quoted-string
		    // rules in this class use that value as the delimiter.
		    Match(GREATER_THAN_OP);
		}
		// $ANTLR end "QUOTE"

		// $ANTLR start "QS_ANGLE"
		[GrammarRule("QS_ANGLE")]
		private void mQS_ANGLE() 
		{
		        // The body runs until NOT_EQUAL_OP is immediately followed by the delimiter. The
		        // matched text is the delimiter, the NATIONAL_CHAR_STRING_LIT_F value, the body,
		        // NOT_EQUAL_OP and the delimiter.
		        mQUOTE();
		        Match(NATIONAL_CHAR_STRING_LIT_F);
		        	bool loop21Done = false;
		        	do 
		        	{
		        	    int alt21 = 2;

		        	    int LA21_0 = input.LA(1);

		        	    if ( (LA21_0 == NOT_EQUAL_OP) )
		        	    {
		        	        int LA21_2 = input.LA(2);

		        	        // NOT_EQUAL_OP followed by the delimiter ends the loop, which is why
		        	        // alt21 is set to the exit value 2. NOT_EQUAL_OP followed by any other
		        	        // accepted character is consumed as body text.
		        	        if ( (LA21_2 == GREATER_THAN_OP) )
		        	        {
		        	            alt21 = 2;
		        	        }
		        	        else if ( ((LA21_2 >= 0 && LA21_2 <= G) || (LA21_2 >= GREATER_THAN_OR_EQUALS_OP && LA21_2 <= 65535)) )
		        	        {
		        	            alt21 = 1;
		        	        }
		        	    }
		        	    else if ( ((LA21_0 >= 0 && LA21_0 <= NEWLINE) || (LA21_0 >= O && LA21_0 <= 65535)) )
		        	    {
		        	        alt21 = 1;
		        	    }

		        	    switch (alt21) 
		        		{
		        			case 1 :
		        				MatchAny();
		        				break;

		        			default:
		        			    loop21Done = true;
		        			    break;
		        	    }
		        	} while (!loop21Done);

		        // Consumes the closing pair that the loop stopped in front of.
		        Match(NOT_EQUAL_OP);
		        mQUOTE();
		}
		// $ANTLR end "QS_ANGLE"

		// $ANTLR start "QS_BRACE"
		[GrammarRule("QS_BRACE")]
		private void mQS_BRACE() 
		{
		        // Same scheme as mQS_ANGLE, with S as the opening character and SEMICOLON followed
		        // by the delimiter as the closing pair.
		        mQUOTE();
		        Match(S);
		        	bool loop22Done = false;
		        	do 
		        	{
		        	    int alt22 = 2;

		        	    int LA22_0 = input.LA(1);

		        	    // A SEMICOLON not followed by the delimiter is treated as body text, so
		        	    // the closing character may appear inside the string.
		        	    if ( (LA22_0 == SEMICOLON) )
		        	    {
		        	        int LA22_2 = input.LA(2);

		        	        if ( (LA22_2 == GREATER_THAN_OP) )
		        	        {
		        	            alt22 = 2;
		        	        }
		        	        else if ( ((LA22_2 >= 0 && LA22_2 <= G) || (LA22_2 >= GREATER_THAN_OR_EQUALS_OP && LA22_2 <= 65535)) )
		        	        {
		        	            alt22 = 1;
		        	        }
		        	    }
		        	    else if ( ((LA22_0 >= 0 && LA22_0 <= SELECTBLOB) || (LA22_0 >= SEPARATOR && LA22_0 <= 65535)) )
		        	    {
		        	        alt22 = 1;
		        	    }

		        	    switch (alt22) 
		        		{
		        			case 1 :
		        				MatchAny();
		        				break;

		        			default:
		        			    loop22Done = true;
		        			    break;
		        	    }
		        	} while (!loop22Done);

		        Match(SEMICOLON);
		        mQUOTE();
		}
		// $ANTLR end "QS_BRACE"

		// $ANTLR start "QS_BRACK"
		[GrammarRule("QS_BRACK")]
		private void mQS_BRACK() 
		{
		        // Same scheme, with PLSQL_RESERVED_VIEWS as the opening character and PLUS_SIGN
		        // followed by the delimiter as the closing pair.
		        mQUOTE();
		        Match(PLSQL_RESERVED_VIEWS);
		        	bool loop23Done = false;
		        	do 
		        	{
		        	    int alt23 = 2;

		        	    int LA23_0 = input.LA(1);

		        	    if ( (LA23_0 == PLUS_SIGN) )
		        	    {
		        	        int LA23_2 = input.LA(2);

		        	        if ( (LA23_2 == GREATER_THAN_OP) )
		        	        {
		        	            alt23 = 2;
		        	        }
		        	        else if ( ((LA23_2 >= 0 && LA23_2 <= G) || (LA23_2 >= GREATER_THAN_OR_EQUALS_OP && LA23_2 <= 65535)) )
		        	        {
		        	            alt23 = 1;
		        	        }
		        	    }
		        	    else if ( ((LA23_0 >= 0 && LA23_0 <= PLSQL_RESERVED_WRAPPED) || (LA23_0 >= Preprocessor_ELSE && LA23_0 <= 65535)) )
		        	    {
		        	        alt23 = 1;
		        	    }

		        	    switch (alt23) 
		        		{
		        			case 1 :
		        				MatchAny();
		        				break;

		        			default:
		        			    loop23Done = true;
		        			    break;
		        	    }
		        	} while (!loop23Done);

		        Match(PLUS_SIGN);
		        mQUOTE();
		}
		// $ANTLR end "QS_BRACK"

		// $ANTLR start "QS_PAREN"
		[GrammarRule("QS_PAREN")]
		private void mQS_PAREN() 
		{
		        // Same scheme, with GREATER_THAN_OR_EQUALS_OP as the opening character and H
		        // followed by the delimiter as the closing pair.
		        mQUOTE();
		        Match(GREATER_THAN_OR_EQUALS_OP);
		        	bool loop24Done = false;
		        	do 
		        	{
		        	    int alt24 = 2;

		        	    int LA24_0 = input.LA(1);

		        	    if ( (LA24_0 == H) )
		        	    {
		        	        int LA24_2 = input.LA(2);

		        	        if ( (LA24_2 == GREATER_THAN_OP) )
		        	        {
		        	            alt24 = 2;
		        	        }
		        	        else if ( ((LA24_2 >= 0 && LA24_2 <= G) || (LA24_2 >= GREATER_THAN_OR_EQUALS_OP && LA24_2 <= 65535)) )
		        	        {
		        	            alt24 = 1;
		        	        }
		        	    }
		        	    else if ( ((LA24_0 >= 0 && LA24_0 <= GREATER_THAN_OR_EQUALS_OP) || (LA24_0 >= HASH_SIGN && LA24_0 <= 65535)) )
		        	    {
		        	        // The range excludes H itself, so every H in the body goes through the
		        	        // two-character check above.
		        	        alt24 = 1;
		        	    }

		        	    switch (alt24) 
		        		{
		        			case 1 :
		        				MatchAny();
		        				break;

		        			default:
		        			    loop24Done = true;
		        			    break;
		        	    }
		        	} while (!loop24Done);

		        Match(H);
		        mQUOTE();
		}
		// $ANTLR end "QS_PAREN"

		// $ANTLR start "QS_OTHER_CH"
		[GrammarRule("QS_OTHER_CH")]
		private void mQS_OTHER_CH() 
		{
		    // Consumes one character from the same set that sends CHAR_STRING_PERL_F to its fifth
		    // branch. The four dedicated opening values and the gaps between the ranges are
		    // rejected with MismatchedSetException.
		    if ( (input.LA(1) >= 0 && input.LA(1) <= 8) || (input.LA(1) >= BAD && input.LA(1) <= BINDVAR_QUESTION_MARK) || (input.LA(1) >= C && input.LA(1) <= E) || (input.LA(1) >= EXACT_NUM_LIT && input.LA(1) <= GREATER_THAN_OP) || (input.LA(1) >= H && input.LA(1) <= NATIONAL_CHAR_STRING_LIT) || (input.LA(1) >= NEWLINE && input.LA(1) <= PLSQL_RESERVED_TABAUTH) || (input.LA(1) >= PLSQL_RESERVED_WRAPPED && input.LA(1) <= RIGHT_PAREN) || (input.LA(1) >= SELECTBLOB && input.LA(1) <= 65535) ) {
		        input.Consume();
		    }
		    else {
		        MismatchedSetException mse = new MismatchedSetException(null,input);
		        Recover(mse);
		        throw mse;}
		}
		// $ANTLR end "QS_OTHER_CH"
	}
}
