namespace Talmerex.VisualExpert.ParserV2.Grammars 
{
using Antlr.Runtime;
using IList 		= System.Collections.IList;
using ArrayList 	= System.Collections.ArrayList;

using IDictionary	= System.Collections.IDictionary;
using Hashtable 	= System.Collections.Hashtable;



using System.Text.RegularExpressions;


public partial class PLSQLALLV1Lexer : BaseLexer {

    	/// <summary>
    	/// Matches a quote, one delimiter character, any run of text, then that same delimiter
    	/// followed by a quote. For the input `'!a!b!'` the delimiter is `!`, and the inner `!` is
    	/// kept as text because no quote follows it. The body is `a!b` and the match ends after the
    	/// last `'`. The rule reads only the characters from the opening quote onward.
    	/// </summary>
    	[GrammarRule("QS_OTHER")]
    	private void mQS_OTHER()
    	{
    		try 
    		{
    			// The token is used only to carry the delimiter's text into the predicates below;
    			// its type is `TokenTypes.Invalid` and it is never emitted.
    			CommonToken delimiter = default(CommonToken);

    			mQUOTE (); 
    			// Position, line and column are taken before `mQS_OTHER_CH` runs, so the token
    			// covers exactly the characters that call consumes.
    			int delimiter_start = CharIndex;
    			int delimiter_startLine = Line;
    			int delimiter_startCharPositionInLine = CharPositionInLine;
    			mQS_OTHER_CH (); 
    			// The stop index is inclusive, hence `CharIndex - 1`. For one consumed character,
    			// start and stop are equal and `Text` is that one character.
    			delimiter = new CommonToken(input, TokenTypes.Invalid, TokenChannels.Default, delimiter_start, CharIndex - 1);
    			delimiter.Line = delimiter_startLine;
    			delimiter.CharPositionInLine = delimiter_startCharPositionInLine;


    			try 
    			{
    				// Consumes body characters one at a time until the pair delimiter+quote comes
    				// next. A delimiter on its own, or a quote on its own, is ordinary text.
    				bool loop2 = true;
    				while (loop2)
    				{
    					int alt2=2;
    					try 
    					{
    					    int LA2_0 = input.LA(1);

    					    // `LA(1)` is tested against the full 16-bit range, so an end-of-input
    					    // value fails here and leaves `alt2` at 2, ending the loop.
    					    if ( ((LA2_0 >= '\u0000' && LA2_0 <= '\uFFFF') && ((input.LT(1) != delimiter.Text.charAt(0) || (input.LT(1) == delimiter.Text.charAt(0) && input.LT(2) != '\'')) || (input.LT(1) == delimiter.Text.charAt(0) && input.LT(2) == '\''))) ) 
    					    {
    					        int LA2_1 = input.LA(2);

    					        // When the second character is a quote, a third character must
    					        // also exist. So a quote directly before end of input stops the
    					        // loop, and the closing predicate then decides.
    					        if ( (LA2_1 == '\'' && ((input.LT(1) != delimiter.Text.charAt(0) || (input.LT(1) == delimiter.Text.charAt(0) && input.LT(2) != '\'')) || (input.LT(1) == delimiter.Text.charAt(0) && input.LT(2) == '\''))) ) 
    					        {
    					            int LA2_2 = input.LA(3);

    					            if ( ((LA2_2 >= '\u0000' && LA2_2 <= '\uFFFF') && (input.LT(1) != delimiter.Text.charAt(0) || (input.LT(1) == delimiter.Text.charAt(0) && input.LT(2) != '\''))) ) 
    					            {
    					                alt2=1;
    					            }
    					        }
    					        else if ( (((LA2_1 >= '\u0000' && LA2_1 <= '&') || (LA2_1 >= '(' && LA2_1 <= '\uFFFF')) && (input.LT(1) != delimiter.Text.charAt(0) || (input.LT(1) == delimiter.Text.charAt(0) && input.LT(2) != '\''))) ) 
    					        {
    					            // The second character is anything but a quote, so the current
    					            // character is body text whatever it is.
    					            alt2=1;
    					        }
    					    }
    					}
    					finally 
    					{
    					}

    					switch (alt2) 
    					{
    					case 1 :
    					    {
    					    	// The same predicate is checked again before consuming. A
    					    	// delimiter directly followed by a quote must never be taken as
    					    	// body text.
    					    	if ( !((input.LT(1) != delimiter.Text.charAt(0) || (input.LT(1) == delimiter.Text.charAt(0) && input.LT(2) != '\''))) )
    					    	{
    					    	    throw new FailedPredicateException(input, "QS_OTHER", " input.LT(1) != $delimiter.text.charAt(0) || ( input.LT(1) == $delimiter.text.charAt(0) && input.LT(2) != '\\'') ");
    					    	}
    					    	MatchAny();

    					    }
    					    break;

    					default:
    					    loop2 = false;
    					    break;
    					}
    				}
    			}
    			finally 
    			{
    			}


    			// The loop has stopped, so the next two characters must be the delimiter and a
    			// quote. At end of input, or with an unclosed literal, this throws
    			// `FailedPredicateException` instead of returning a partial token.
    			if ( !((input.LT(1) == delimiter.Text.charAt(0) && input.LT(2) == '\'')) )
    			{
    			    throw new FailedPredicateException(input, "QS_OTHER", " input.LT(1) == $delimiter.text.charAt(0) && input.LT(2) == '\\'' ");
    			}
    			// Consumes the closing delimiter, then `mQUOTE` consumes the quote after it.
    			MatchAny();
    			mQUOTE ();
    			
    		}
    		finally 
    		{
    		}
    	}

    	// $ANTLR start "DELIMITED_ID"
    	[GrammarRule("DELIMITED_ID")]
    	private void mDELIMITED_ID()
    	{
    		try 
    		{
    		    // Sets the type for the identifier token; the characters themselves are matched by
    		    // `mDELIMITED_ID_F`, which sets no type.
    		    int _type = DELIMITED_ID;
    			int _channel = TokenChannels.Default;
    			{
    				mDELIMITED_ID_F ();

    			}

    			state.type = _type;
    			state.channel = _channel;

    		}
    		finally 
    		{
    		}
    	}
    	// $ANTLR end "DELIMITED_ID"

    	// $ANTLR start "DELIMITED_ID_F"
    	[GrammarRule("DELIMITED_ID_F")]
    	private void mDELIMITED_ID_F()
    	{
    		try 
    		{
    			// Matches an opening double quote, a body, and a closing double quote. Inside the
    			// body, two double quotes in a row stand for one quote character, so `"a""b"` is a
    			// single identifier.
    			mDQUOTE();
    			try 
    			{
    				bool loop3 = true;
    				while (loop3)
    				{
    					// Default 4 means no alternative matched, which ends the loop. That
    					// happens on end of input, and on a single double quote that is not
    					// followed by another.
    					int alt3=4;
    					try 
    					{
    					    int LA3_0 = input.LA(1);

    					    // Both of the double-quote code points are treated the same, in either
    					    // position of an escaped pair.
    					    if ( (LA3_0=='\"'||LA3_0=='\uFF02') ) 
    					    {
    					        int LA3_1 = input.LA(2);

    					        // A quote followed by a quote is an escaped pair. A lone quote
    					        // leaves `alt3` at 4, so the loop ends and that quote becomes the
    					        // closing one.
    					        if ( (LA3_1=='\"'||LA3_1=='\uFF02') ) 
    					        {
    					            alt3=2;
    					        }
    					    }
    					    else if ( ((LA3_0>='\u0000' && LA3_0<='\t')||(LA3_0>='\u000B' && LA3_0<='\f')||(LA3_0>='\u000E' && LA3_0<='!')||(LA3_0>='#' && LA3_0<='\uFF01')||(LA3_0>='\uFF03' && LA3_0<='\uFFFF')) ) 
    					    {
    					        // Any character except the double quotes and the line-break
    					        // characters `\n` and `\r` is consumed directly as part of the
    					        // name.
    					        alt3=1;
    					    }
    					    else if ( (LA3_0=='\n'||LA3_0=='\r') ) 
    					    {
    					        // Line breaks go through `mNEWLINE` rather than being consumed
    					        // directly, so a quoted name may span lines.
    					        alt3=3;
    					    }

    					}
    					finally 
    					{
    					}

    					switch (alt3) 
    					{
    					case 1 :
    					    {
    					    	// Consumed without a match call, because the decision above has
    					    	// already checked the character against the allowed set.
    					    	input.Consume();

    					    }
    					    break;
    					case 2 :
    					    {
    					    	// Two calls consume both halves of the escaped pair; each accepts
    					    	// either quote code point.
    					    	mDQUOTE();
    					    	mDQUOTE();

    					    }
    					    break;
    					case 3 :
    					    {
    					    	// `mNEWLINE` decides how much to consume, so a `\r\n` pair is
    					    	// handled by whatever that rule matches.
    					    	mNEWLINE ();

    					    }
    					    break;

    					default:
    					    // The loop stops without consuming; the character that stopped it is
    					    // left for the closing match below.
    					    loop3 = false;
    					    break;
    					}
    				}
    			}
    			finally 
    			{
    			}

    			// If the input ended inside the name, this closing match fails, so an unterminated
    			// quoted name raises an error rather than a token.
    			mDQUOTE();

    		}
    		finally 
    		{
    		}
    	}
    	// $ANTLR end "DELIMITED_ID_F"

    	// $ANTLR start "PERCENT"
    	[GrammarRule("PERCENT")]
    	private void mPERCENT()
    	{
    		try 
    		{
    		    // Each token method starts from the default channel and writes type and channel to
    		    // `state` only after a successful match. A throw leaves `state` unchanged.
    		    int _type = PERCENT;
    			int _channel = TokenChannels.Default;
    			{
    				// The range test `'%'..'%'` covers a single character, so it is the same as an
    				// equality check.
    				if ( (input.LA(1)>='%' && input.LA(1)<='%')||input.LA(1)=='\uFE6A'||input.LA(1)=='\uFF05' ) 
    				{
    				    input.Consume();
    				}
    				else 
    				{
    				    // `Recover` is called before rethrowing; in the ANTLR lexer runtime it
    				    // consumes one character, so the stream moves past the bad input.
    				    MismatchedSetException mse = new MismatchedSetException(null,input);
    				    Recover(mse);
    				    throw mse;
    				}


    			}

    			state.type = _type;
    			state.channel = _channel;
    		}
    		finally 
    		{
    		}
    	}
    	// $ANTLR end "PERCENT"

    	// $ANTLR start "AMPERSAND"
    	[GrammarRule("AMPERSAND")]
    	private void mAMPERSAND()
    	{
    		try 
    		{
    		    int _type = AMPERSAND;
    			int _channel = TokenChannels.Default;
    			{
    				// Consumes the ampersand first; the channel decision below runs after the
    				// character is taken.
    				if ( input.LA(1)=='&'||input.LA(1)=='\uFE60'||input.LA(1)=='\uFF06' ) 
    				{
    				    input.Consume();
    				}
    				else 
    				{
    				    MismatchedSetException mse = new MismatchedSetException(null,input);
    				    Recover(mse);
    				    throw mse;
    				}


    			}

    			// Overrides the default channel with whatever `ProcessAmpersand` returns, so this
    			// token may be emitted on a channel other than the default.
    			_channel = ProcessAmpersand();

    			state.type = _type;
    			state.channel = _channel;

    		}
    		finally 
    		{
    		}
    	}
    	// $ANTLR end "AMPERSAND"

    	// $ANTLR start "LEFT_PAREN"
    	[GrammarRule("LEFT_PAREN")]
    	private void mLEFT_PAREN()
    	{
    		try 
    		{
    		    int _type = LEFT_PAREN;
    			int _channel = TokenChannels.Default;

    			{
    				// An ASCII parenthesis or any of the listed alternative code points forms the
    				// same `LEFT_PAREN` token.
    				if ( input.LA(1)=='('||input.LA(1)=='\u207D'||input.LA(1)=='\u208D'||input.LA(1)=='\uFE59'||input.LA(1)=='\uFF08' ) 
    				{
    				    input.Consume();
    				}
    				else 
    				{
    				    MismatchedSetException mse = new MismatchedSetException(null,input);
    				    Recover(mse);
    				    throw mse;
    				}


    			}

    			state.type = _type;
    			state.channel = _channel;
    		}
    		finally 
    		{
    		}
    	}
    	// $ANTLR end "LEFT_PAREN"

    	// $ANTLR start "RIGHT_PAREN"
    	[GrammarRule("RIGHT_PAREN")]
    	private void mRIGHT_PAREN()
    	{
    		try 
    		{
    		    int _type = RIGHT_PAREN;
    			int _channel = TokenChannels.Default;

    			{
    				if ( input.LA(1)==')'||input.LA(1)=='\u207E'||input.LA(1)=='\u208E'||input.LA(1)=='\uFE5A'||input.LA(1)=='\uFF09' ) 
    				{
    				    input.Consume();
    				}
    				else 
    				{
    				    MismatchedSetException mse = new MismatchedSetException(null,input);
    				    Recover(mse);
    				    throw mse;
    				}


    			}

    			state.type = _type;
    			state.channel = _channel;
    		}
    		finally 
    		{
    		}
    	}
    	// $ANTLR end "RIGHT_PAREN"

    	// $ANTLR start "DOUBLE_ASTERISK"
    	[GrammarRule("DOUBLE_ASTERISK")]
    	private void mDOUBLE_ASTERISK()
    	{
    		try 
    		{
    		    int _type = DOUBLE_ASTERISK;
    			int _channel = TokenChannels.Default;
    			{
    				// `Match` needs both characters, in order, or it throws. Only the ASCII form
    				// is accepted, unlike the single `ASTERISK` rule below.
    				Match("**");


    			}

    			state.type = _type;
    			state.channel = _channel;
    		}
    		finally 
    		{
    		}
    	}
    	// $ANTLR end "DOUBLE_ASTERISK"

    	// $ANTLR start "ASTERISK"
    	[GrammarRule("ASTERISK")]
    	private void mASTERISK()
    	{
    		try 
    		{
    		    int _type = ASTERISK;
    			int _channel = TokenChannels.Default;
    			{
    				// A single asterisk; the pair `**` is handled by `DOUBLE_ASTERISK`.
    				if ( input.LA(1)=='*'||input.LA(1)=='\uFE61'||input.LA(1)=='\uFF0A' ) 
    				{
    				    input.Consume();
    				}
    				else 
    				{
    				    MismatchedSetException mse = new MismatchedSetException(null,input);
    				    Recover(mse);
    				    throw mse;
    				}


    			}

    			state.type = _type;
    			state.channel = _channel;
    		}
    		finally 
    		{
    		}
    	}
    	// $ANTLR end "ASTERISK"

    	// $ANTLR start "PLUS_SIGN"
    	[GrammarRule("PLUS_SIGN")]
    	private void mPLUS_SIGN()
    	{
    		try 
    		{
    		    int _type = PLUS_SIGN;
    			int _channel = TokenChannels.Default;

    			{
    				if ( input.LA(1)=='+'||input.LA(1)=='\u207A'||input.LA(1)=='\u208A'||input.LA(1)=='\uFB29'||input.LA(1)=='\uFE62'||input.LA(1)=='\uFF0B' ) 
    				{
    				    input.Consume();
    				}
    				else 
    				{
    				    MismatchedSetException mse = new MismatchedSetException(null,input);
    				    Recover(mse);
    				    throw mse;
    				}


    			}

    			state.type = _type;
    			state.channel = _channel;
    		}
    		finally 
    		{
    		}
    	}
    	// $ANTLR end "PLUS_SIGN"

    	// $ANTLR start "COMMA"
    	[GrammarRule("COMMA")]
    	private void mCOMMA()
    	{
    		try 
    		{
    		    int _type = COMMA;
    			int _channel = TokenChannels.Default;
    			{
    				// The two ranges each cover two adjacent code points, so six characters in all
    				// form a comma.
    				if ( input.LA(1)==','||(input.LA(1)>='\uFE10' && input.LA(1)<='\uFE11')||(input.LA(1)>='\uFE50' && input.LA(1)<='\uFE51')||input.LA(1)=='\uFF0C'||input.LA(1)=='\uFF64' ) 
    				{
    				    input.Consume();
    				}
    				else 
    				{
    				    MismatchedSetException mse = new MismatchedSetException(null,input);
    				    Recover(mse);
    				    throw mse;
    				}


    			}

    			state.type = _type;
    			state.channel = _channel;
    		}
    		finally 
    		{
    		}
    	}
    	// $ANTLR end "COMMA"

    	// $ANTLR start "SOLIDUS"
    	[GrammarRule("SOLIDUS")]
    	private void mSOLIDUS()
    	{
    		try 
    		{
    		    int _type = SOLIDUS;
    			int _channel = TokenChannels.Default;
    			{
    				// This rule accepts the forward slash; `mSLASH` below accepts the backslash.
    				if ( input.LA(1)=='/'||input.LA(1)=='\uFF0F' ) 
    				{
    				    input.Consume();
    				}
    				else 
    				{
    				    MismatchedSetException mse = new MismatchedSetException(null,input);
    				    Recover(mse);
    				    throw mse;
    				}


    			}

    			state.type = _type;
    			state.channel = _channel;
    		}
    		finally 
    		{
    		}
    	}
    	// $ANTLR end "SOLIDUS"

    	// $ANTLR start "SLASH"
    	[GrammarRule("SLASH")]
    	private void mSLASH()
    	{
    		try 
    		{
    		    int _type = SLASH;
    			int _channel = TokenChannels.Default;
    			{
    				// Matches a backslash (`'\\'`) or its listed alternatives, despite the name.
    				if ( input.LA(1)=='\\'||input.LA(1)=='\uFE68'||input.LA(1)=='\uFF3C' ) 
    				{
    				    input.Consume();
    				}
    				else 
    				{
    				    MismatchedSetException mse = new MismatchedSetException(null,input);
    				    Recover(mse);
    				    throw mse;
    				}


    			}

    			state.type = _type;
    			state.channel = _channel;
    		}
    		finally 
    		{
    		}
    	}
    	// $ANTLR end "SLASH"

    	// $ANTLR start "AT_SIGN"
    	[GrammarRule("AT_SIGN")]
    	private void mAT_SIGN()
    	{
    		try 
    		{
    		    int _type = AT_SIGN;
    			int _channel = TokenChannels.Default;
    			{
    				if ( input.LA(1)=='@'||input.LA(1)=='\uFE6B'||input.LA(1)=='\uFF20' ) 
    				{
    				    input.Consume();
    				}
    				else 
    				{
    				    MismatchedSetException mse = new MismatchedSetException(null,input);
    				    Recover(mse);
    				    throw mse;
    				}


    			}

    			state.type = _type;
    			state.channel = _channel;
    		}
    		finally 
    		{
    		}
    	}
    	// $ANTLR end "AT_SIGN"

    	// $ANTLR start "DOUBLE_AT_SIGN"
    	[GrammarRule("DOUBLE_AT_SIGN")]
    	private void mDOUBLE_AT_SIGN()
    	{
    		try 
    		{
    		    int _type = DOUBLE_AT_SIGN;
    			int _channel = TokenChannels.Default;
    			{
    				// Both characters must be ASCII `@`; the single `AT_SIGN` rule accepts more
    				// forms.
    				Match("@@");


    			}

    			state.type = _type;
    			state.channel = _channel;
    		}
    		finally 
    		{
    		}
    	}
    	// $ANTLR end "DOUBLE_AT_SIGN"

    	// $ANTLR start "ASSIGN_OP"
    	[GrammarRule("ASSIGN_OP")]
    	private void mASSIGN_OP()
    	{
    		try 
    		{
    		    int _type = ASSIGN_OP;
    			int _channel = TokenChannels.Default;
    			{
    				// Only the two-character ASCII form is accepted; a lone colon, in any of its
    				// forms, goes to `COLON`.
    				Match(":=");

    			}

    			state.type = _type;
    			state.channel = _channel;
    		}
    		finally 
    		{
    		}
    	}
    	// $ANTLR end "ASSIGN_OP"

    	// $ANTLR start "BINDVAR_QUESTION_MARK"
    	[GrammarRule("BINDVAR_QUESTION_MARK")]
    	private void mBINDVAR_QUESTION_MARK()
    	{
    		try 
    		{
    		    int _type = BINDVAR_QUESTION_MARK;
    			int _channel = TokenChannels.Default;
    			{
    				// Same character set as `mQUESTION_MARK`, but this rule sets a token type.
    				// `mQUESTION_MARK` only consumes the character for a calling rule.
    				if ( input.LA(1)=='?'||input.LA(1)=='\uFE16'||input.LA(1)=='\uFE56'||input.LA(1)=='\uFF1F' ) 
    				{
    				    input.Consume();
    				}
    				else 
    				{
    				    MismatchedSetException mse = new MismatchedSetException(null,input);
    				    Recover(mse);
    				    throw mse;
    				}


    			}

    			state.type = _type;
    			state.channel = _channel;
    		}
    		finally 
    		{
    		}
    	}
    	// $ANTLR end "BINDVAR_QUESTION_MARK"

    	// $ANTLR start "COLON"
    	[GrammarRule("COLON")]
    	private void mCOLON()
    	{
    		try 
    		{
    		    int _type = COLON;
    			int _channel = TokenChannels.Default;
    			{
    				if ( input.LA(1)==':'||input.LA(1)=='\uFE13'||input.LA(1)=='\uFE55'||input.LA(1)=='\uFF1A' ) 
    				{
    				    input.Consume();
    				}
    				else 
    				{
    				    MismatchedSetException mse = new MismatchedSetException(null,input);
    				    Recover(mse);
    				    throw mse;
    				}


    			}

    			state.type = _type;
    			state.channel = _channel;
    		}
    		finally 
    		{
    		}
    	}
    	// $ANTLR end "COLON"

    	// $ANTLR start "SEMICOLON"
    	[GrammarRule("SEMICOLON")]
    	private void mSEMICOLON()
    	{
    		try 
    		{
    		    int _type = SEMICOLON;
    			int _channel = TokenChannels.Default;
    			{
    				// Five code points form a semicolon statement terminator; all five give the
    				// same token.
    				if ( input.LA(1)==';'||input.LA(1)=='\u037E'||input.LA(1)=='\uFE14'||input.LA(1)=='\uFE54'||input.LA(1)=='\uFF1B' ) 
    				{
    				    input.Consume();
    				}
    				else 
    				{
    				    MismatchedSetException mse = new MismatchedSetException(null,input);
    				    Recover(mse);
    				    throw mse;
    				}


    			}

    			state.type = _type;
    			state.channel = _channel;
    		}
    		finally 
    		{
    		}
    	}
    	// $ANTLR end "SEMICOLON"

    	// $ANTLR start "LESS_THAN_OR_EQUALS_OP"
    	[GrammarRule("LESS_THAN_OR_EQUALS_OP")]
    	private void mLESS_THAN_OR_EQUALS_OP()
    	{
    		try 
    		{
    		    int _type = LESS_THAN_OR_EQUALS_OP;
    			int _channel = TokenChannels.Default;
    			{
    				// Matches the two ASCII characters only. The single `<` forms are matched by
    				// `LESS_THAN_OP`.
    				Match("<=");

    			}

    			state.type = _type;
    			state.channel = _channel;
    		}
    		finally 
    		{
    		}
    	}
    	// $ANTLR end "LESS_THAN_OR_EQUALS_OP"

    	// $ANTLR start "LESS_THAN_OP"
    	[GrammarRule("LESS_THAN_OP")]
    	private void mLESS_THAN_OP()
    	{
    		try 
    		{
    		    int _type = LESS_THAN_OP;
    			int _channel = TokenChannels.Default;
    			{
    				if ( input.LA(1)=='<'||input.LA(1)=='\uFE64'||input.LA(1)=='\uFF1C' ) 
    				{
    				    input.Consume();
    				}
    				else 
    				{
    				    MismatchedSetException mse = new MismatchedSetException(null,input);
    				    Recover(mse);
    				    throw mse;
    				}


    			}

    			state.type = _type;
    			state.channel = _channel;
    		}
    		finally 
    		{
    		}
    	}
    	// $ANTLR end "LESS_THAN_OP"

    	// $ANTLR start "GREATER_THAN_OR_EQUALS_OP"
    	[GrammarRule("GREATER_THAN_OR_EQUALS_OP")]
    	private void mGREATER_THAN_OR_EQUALS_OP()
    	{
    		try 
    		{
    		    int _type = GREATER_THAN_OR_EQUALS_OP;
    			int _channel = TokenChannels.Default;
    			{
    				// Matches the two ASCII characters only. The single `>` forms are matched by
    				// `GREATER_THAN_OP`.
    				Match(">=");

    			}

    			state.type = _type;
    			state.channel = _channel;
    		}
    		finally 
    		{
    		}
    	}
    	// $ANTLR end "GREATER_THAN_OR_EQUALS_OP"

    	// $ANTLR start "NOT_EQUAL_OP"
    	[GrammarRule("NOT_EQUAL_OP")]
    	private void mNOT_EQUAL_OP()
    	{
    		try 
    		{
    		    int _type = NOT_EQUAL_OP;
    			int _channel = TokenChannels.Default;
    			// The first character alone picks which of the four spellings to match. Every
    			// alternative is two ASCII characters ending in `=`, except `<>`.
    			int alt4=4;
    			try 
    			{
    			    // Only ASCII first characters are tested, so the alternative code points
    			    // accepted by the single-character rules never start this token.
    			    switch (input.LA(1)) 
    			    {
    			    case '!':
    			    	{
    			        alt4=1;
    			        }
    			        break;
    			    case '<':
    			    	{
    			        alt4=2;
    			        }
    			        break;
    			    case '^':
    			    	{
    			        alt4=3;
    			        }
    			        break;
    			    case '~':
    			    	{
    			        alt4=4;
    			        }
    			        break;
    			    // Any other first character throws `NoViableAltException` before anything is
    			    // consumed.
    			    default:
    			        NoViableAltException nvae_d27s0 =
    			            new NoViableAltException("", 27, 0, input);

    			        throw nvae_d27s0;
    			    }
    			}
    			finally 
    			{
    			}

    		    switch (alt4) 
    		    {
    		        case 1 :
    		            {
    		            	Match("!=");


    		            }
    		            break;
    		        case 2 :
    		            {
    		            	// Once `<` has been seen the next character must be `>`. Input such as
    		            	// `<=` throws from `Match` here, so the choice between these rules is
    		            	// made before this method runs.
    		            	Match("<>");


    		            }
    		            break;
    		        case 3 :
    		            {
    		            	Match("^=");


    		            }
    		            break;
    		        case 4 :
    		            {
    		            	Match("~=");


    		            }
    		            break;

    		    }

    			state.type = _type;
    			state.channel = _channel;
    		}
    		finally 
    		{
    		}
    	}
    	// $ANTLR end "NOT_EQUAL_OP"

    	// $ANTLR start "CARRET_OPERATOR_PART"
    	[GrammarRule("CARRET_OPERATOR_PART")]
    	private void mCARRET_OPERATOR_PART()
    	{
    		try 
    		{
    		    int _type = CARRET_OPERATOR_PART;
    			int _channel = TokenChannels.Default;
    			{
    				// A single caret forms its own token; a caret followed by `=` is matched by
    				// `NOT_EQUAL_OP`.
    				if ( input.LA(1)=='^'||input.LA(1)=='\uFF3E' ) 
    				{
    				    input.Consume();
    				}
    				else 
    				{
    				    MismatchedSetException mse = new MismatchedSetException(null,input);
    				    Recover(mse);
    				    throw mse;
    				}


    			}

    			state.type = _type;
    			state.channel = _channel;
    		}
    		finally 
    		{
    		}
    	}
    	// $ANTLR end "CARRET_OPERATOR_PART"

    	// $ANTLR start "TILDE_OPERATOR_PART"
    	[GrammarRule("TILDE_OPERATOR_PART")]
    	private void mTILDE_OPERATOR_PART()
    	{
    		try 
    		{
    		    int _type = TILDE_OPERATOR_PART;
    			int _channel = TokenChannels.Default;
    			{
    				// A single tilde; `~=` belongs to `NOT_EQUAL_OP`.
    				if ( input.LA(1)=='~'||input.LA(1)=='\uFF5E' ) 
    				{
    				    input.Consume();
    				}
    				else 
    				{
    				    MismatchedSetException mse = new MismatchedSetException(null,input);
    				    Recover(mse);
    				    throw mse;
    				}


    			}

    			state.type = _type;
    			state.channel = _channel;
    		}
    		finally 
    		{
    		}
    	}
    	// $ANTLR end "TILDE_OPERATOR_PART"

    	// $ANTLR start "EXCLAMATION_OPERATOR_PART"
    	[GrammarRule("EXCLAMATION_OPERATOR_PART")]
    	private void mEXCLAMATION_OPERATOR_PART()
    	{
    		try 
    		{
    		    int _type = EXCLAMATION_OPERATOR_PART;
    			int _channel = TokenChannels.Default;
    			{
    				// A single exclamation mark, in four forms; `!=` belongs to `NOT_EQUAL_OP`.
    				if ( input.LA(1)=='!'||input.LA(1)=='\uFE15'||input.LA(1)=='\uFE57'||input.LA(1)=='\uFF01' ) 
    				{
    				    input.Consume();
    				}
    				else 
    				{
    				    MismatchedSetException mse = new MismatchedSetException(null,input);
    				    Recover(mse);
    				    throw mse;
    				}


    			}

    			state.type = _type;
    			state.channel = _channel;
    		}
    		finally 
    		{
    		}
    	}
    	// $ANTLR end "EXCLAMATION_OPERATOR_PART"

    	// $ANTLR start "GREATER_THAN_OP"
    	[GrammarRule("GREATER_THAN_OP")]
    	private void mGREATER_THAN_OP()
    	{
    		try 
    		{
    		    int _type = GREATER_THAN_OP;
    			int _channel = TokenChannels.Default;
    			{
    				// A single greater-than sign in three forms; `>=` is matched only as ASCII by
    				// its own rule.
    				if ( input.LA(1)=='>'||input.LA(1)=='\uFE65'||input.LA(1)=='\uFF1E' ) 
    				{
    				    input.Consume();
    				}
    				else 
    				{
    				    MismatchedSetException mse = new MismatchedSetException(null,input);
    				    Recover(mse);
    				    throw mse;
    				}


    			}

    			state.type = _type;
    			state.channel = _channel;
    		}
    		finally 
    		{
    		}
    	}
    	// $ANTLR end "GREATER_THAN_OP"

    	// $ANTLR start "QUESTION_MARK"
    	[GrammarRule("QUESTION_MARK")]
    	private void mQUESTION_MARK()
    	{
    		try 
    		{
    			{
    				// No `_type` or `_channel` is set. This rule only consumes a question mark
    				// inside another rule, and on a mismatch it recovers and throws like the token
    				// rules.
    				if ( input.LA(1)=='?'||input.LA(1)=='\uFE16'||input.LA(1)=='\uFE56'||input.LA(1)=='\uFF1F' ) 
    				{
    				    input.Consume();
    				}
    				else 
    				{
    				    MismatchedSetException mse = new MismatchedSetException(null,input);
    				    Recover(mse);
    				    throw mse;
    				}


    			}

    		}
    		finally 
    		{
    		}
    	}
    	// $ANTLR end "QUESTION_MARK"

    	// $ANTLR start "VERTICAL_BAR"
    	[GrammarRule("VERTICAL_BAR")]
    	private void mVERTICAL_BAR()
    	{
    		try 
    		{
    		    int _type = VERTICAL_BAR;
    			int _channel = TokenChannels.Default;
    			{
    				// Two code points form a single vertical bar.
    				if ( input.LA(1)=='|'||input.LA(1)=='\uFF5C' ) 
    				{
    				    input.Consume();
    				}
    				else 
    				{
    				    MismatchedSetException mse = new MismatchedSetException(null,input);
    				    Recover(mse);
    				    throw mse;
    				}


    			}

    			state.type = _type;
    			state.channel = _channel;
    		}
    		finally 
    		{
    		}
    	}
    	// $ANTLR end "VERTICAL_BAR"

    	// $ANTLR start "EQUALS_OP"
    	[GrammarRule("EQUALS_OP")]
    	private void mEQUALS_OP()
    	{
    		try 
    		{
    		    int _type = EQUALS_OP;
    			int _channel = TokenChannels.Default;
    			{
    				// Five code points form the equals operator; the two-character operators
    				// ending in `=` have their own rules.
    				if ( input.LA(1)=='='||input.LA(1)=='\u207C'||input.LA(1)=='\u208C'||input.LA(1)=='\uFE66'||input.LA(1)=='\uFF1D' ) 
    				{
    				    input.Consume();
    				}
    				else 
    				{
    				    MismatchedSetException mse = new MismatchedSetException(null,input);
    				    Recover(mse);
    				    throw mse;
    				}


    			}

    			state.type = _type;
    			state.channel = _channel;
    		}
    		finally 
    		{
    		}
    	}
    	// $ANTLR end "EQUALS_OP"

    	// $ANTLR start "LEFT_BRACKET"
    	[GrammarRule("LEFT_BRACKET")]
    	private void mLEFT_BRACKET()
    	{
    		try 
    		{
    		    int _type = LEFT_BRACKET;
    			int _channel = TokenChannels.Default;
    			{
    				// Only the ASCII bracket and one alternative code point form this token;
    				// `mRIGHT_BRACKET` uses the matching pair.
    				if ( input.LA(1)=='['||input.LA(1)=='\uFF3B' ) 
    				{
    				    input.Consume();
    				}
    				else 
    				{
    				    MismatchedSetException mse = new MismatchedSetException(null,input);
    				    Recover(mse);
    				    throw mse;
    				}


    			}

    			state.type = _type;
    			state.channel = _channel;
    		}
    		finally 
    		{
    		}
    	}
    	// $ANTLR end "LEFT_BRACKET"

    	// $ANTLR start "RIGHT_BRACKET"
    	[GrammarRule("RIGHT_BRACKET")]
    	private void mRIGHT_BRACKET()
    	{
    		try 
    		{
    		    int _type = RIGHT_BRACKET;
    			int _channel = TokenChannels.Default;
    			{
    				if ( input.LA(1)==']'||input.LA(1)=='\uFF3D' ) 
    				{
    				    input.Consume();
    				}
    				else 
    				{
    				    MismatchedSetException mse = new MismatchedSetException(null,input);
    				    Recover(mse);
    				    throw mse;
    				}


    			}

    			state.type = _type;
    			state.channel = _channel;
    		}
    		finally 
    		{
    		}
    	}
    	// $ANTLR end "RIGHT_BRACKET"

    	// $ANTLR start "LEFT_BRACE"
    	[GrammarRule("LEFT_BRACE")]
    	private void mLEFT_BRACE()
    	{
    		try 
    		{
    		    int _type = LEFT_BRACE;
    			int _channel = TokenChannels.Default;
    			{
    				// Three code points form an opening brace, and `mRIGHT_BRACE` accepts the
    				// three matching closing forms.
    				if ( input.LA(1)=='{'||input.LA(1)=='\uFE5B'||input.LA(1)=='\uFF5B' ) 
    				{
    				    input.Consume();
    				}
    				else 
    				{
    				    MismatchedSetException mse = new MismatchedSetException(null,input);
    				    Recover(mse);
    				    throw mse;
    				}


    			}

    			state.type = _type;
    			state.channel = _channel;
    		}
    		finally 
    		{
    		}
    	}
    	// $ANTLR end "LEFT_BRACE"

    	// $ANTLR start "RIGHT_BRACE"
    	[GrammarRule("RIGHT_BRACE")]
    	private void mRIGHT_BRACE()
    	{
    		try 
    		{
    		    int _type = RIGHT_BRACE;
    			int _channel = TokenChannels.Default;
    			{
    				// Like every set rule here, only one character is consumed, so a run such as
    				// `}}` gives two separate tokens.
    				if ( input.LA(1)=='}'||input.LA(1)=='\uFE5C'||input.LA(1)=='\uFF5D' ) 
    				{
    				    input.Consume();
    				}
    				else 
    				{
    				    MismatchedSetException mse = new MismatchedSetException(null,input);
    				    Recover(mse);
    				    throw mse;
    				}


    			}

    			state.type = _type;
    			state.channel = _channel;
    		}
    		finally 
    		{
    		}
    	}
    	// $ANTLR end "RIGHT_BRACE"

}

}
