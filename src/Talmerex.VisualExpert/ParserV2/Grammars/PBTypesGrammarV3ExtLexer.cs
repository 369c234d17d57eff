/*
 * Holds lexer rules for one part of a partial lexer class. Each private m-method tries to match a
 * fixed run of characters at the current position of the shared input stream. Rules that store
 * state.type and state.channel produce tokens on the default channel. The rest (DIGIT, ID_PARTS,
 * POINT, MINUS_F, PLUS_F, CONCATE_OP and the two-character sequences such as SLSTARTER or TAB) set
 * neither and serve as pieces for other rules, as PLUS uses PLUS_F and CONCATE_OP. Where a rule
 * tests characters itself, a mismatch while state.backtracking is above zero only sets
 * state.failed and returns; otherwise it throws, so callers must check state.failed after every
 * step.
 */
using Antlr.Runtime;

using IList = System.Collections.IList;
using ArrayList = System.Collections.ArrayList;

using IDictionary = System.Collections.IDictionary;
using Hashtable = System.Collections.Hashtable;

namespace  Talmerex.VisualExpert.ParserV2.Grammars 
{
using System.Collections.Generic;


public partial class PBTypesGrammarV3ExtLexer : BaseLexer 
{
	#region Rules

	// $ANTLR start DIGIT
	[GrammarRule("DIGIT")]
	private void mDIGIT() 
	{
    	try 
    	{
	    {
	    	
	    	// Accepts exactly one character whose code lies in the inclusive range from DO's value
	    	// to ELSE's value; the token-type constants are used here as character codes. DIGIT
	    	// sets no token type, so it only consumes input on behalf of a calling rule.
	    	if ( ((input.LA(1) >= DO && input.LA(1) <= ELSE)) ) 
	    	{
	    	    // Consume first, then clear failed, so a flag left over from an earlier
	    	    // speculative attempt does not survive a success.
	    	    input.Consume();
	    	    state.failed = false;
	    	}
	    	else 
	    	{
	    	    // During speculative matching (backtracking above zero) a mismatch must not throw;
	    	    // setting failed and returning tells the caller to drop this path and try another.
	    	    if ( state.backtracking > 0 ) 
	    	    {state.failed = true; return ;}
	    	    // Outside backtracking the mismatch is a real error: Recover is given the
	    	    // exception first, and the same exception is then thrown to whoever called the
	    	    // rule.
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
	// $ANTLR end DIGIT

    	// $ANTLR start ID_PARTS
    	[GrammarRule("ID_PARTS")]
    	private void mID_PARTS()
    	{
        	try 
        	{
            	{
	            	// The first character must fall in one of these sets. Because && binds tighter
	            	// than ||, each unbracketed pair still reads as one inclusive range. The top
	            	// bound 65534 leaves character 65535 out. If nothing matches here, nothing is
	            	// consumed and the rule fails, so ID_PARTS always takes at least one
	            	// character.
	            	if ( input.LA(1)==DATETIME || input.LA(1)==DEC || input.LA(1) >= EXECUTE && input.LA(1) <= HashELSEIF || input.LA(1)==ID_PARTS || (input.LA(1) >= IMMEDIATE && input.LA(1) <= LSQUARE) || input.LA(1) >= MINUS_F && input.LA(1) <= 65534 ) 
	            	{
	            	    input.Consume();
	            	    state.failed = false;
	            	}
	            	else 
	            	{
	            	    // Same mismatch handling as DIGIT: a quiet failure while backtracking,
	            	    // otherwise Recover and then throw.
	            	    if ( state.backtracking > 0 ) 
	            	    {state.failed = true; return ;}
	            	    MismatchedSetException mse = new MismatchedSetException(null,input);
	            	    Recover(mse);
	            	    throw mse; 
	            	}
	            
	            	// After the first character the loop keeps consuming while the next character
	            	// is in the loop's own set, which lists more alternatives than the first test,
	            	// DISCONNECT and the DO to ELSE range among them. Example: if the second and
	            	// third characters qualify and the fourth does not, three characters are
	            	// consumed in all and the fourth is left for the next rule.
	            	while ( true )
	            	{
	            		// alt2 starts at 2, meaning exit, and becomes 1 only when the lookahead
	            		// qualifies; this two-valued choice decides between another pass and
	            		// stopping.
	            		int alt2 = 2;
	            		int LA2_0 = input.LA(1);

	            		if ( ((LA2_0 >= DATETIME && LA2_0 <= DEC) || LA2_0 == DISCONNECT || (LA2_0 >= DO && LA2_0 <= ELSE) || (LA2_0 >= EVENT && LA2_0 <= HashELSEIF) || LA2_0 == ID_PARTS || (LA2_0 >= IMMEDIATE && LA2_0 <= LSQUARE) || (LA2_0 >= MINUS_F && LA2_0 <= 65534)) )
	            		{
	            			alt2 = 1;
	            		}

	            		if ( alt2 != 1 )
	            			break;

	            		// Consuming only after the membership test leaves the first non-qualifying
	            		// character in the stream; failed is cleared on each pass.
	            		input.Consume();
	            		state.failed = false;
	            	}
            	}
        	}
        	finally 
        	{
        	}
    	}
    	// $ANTLR end ID_PARTS


	// $ANTLR start COMMA
	[GrammarRule("COMMA")]
	private void mCOMMA() 
	{
    	try 
    	{
	    // _type and _channel are fixed before matching but copied into state only after the match
	    // succeeds, so a failed match returns early and leaves state.type untouched.
	    int _type = COMMA;
		int _channel = TokenChannels.Default;
	    {
	    	
	    	// Match with an int compares the next character code with DIGIT's value and consumes
	    	// it if equal. It does not call mDIGIT, so COMMA is that single character, not the
	    	// DIO-to-ELSE range DIGIT accepts.
	    	Match( DIGIT ); if (state.failed) return ;
	
	    }
	
		// Storing type and channel in the shared state is how the rule reports which token it
		// produced. TokenChannels.Default puts the token on the normal channel rather than a
		// hidden one.
		state.type = _type; 
		state.channel = _channel;
    	}
    	finally 
    	{
    	}
	}
	// $ANTLR end COMMA

	// $ANTLR start SEMI
	[GrammarRule("SEMI")]
	private void mSEMI() 
	{
    	try 
    	{
	    int _type = SEMI;
		int _channel = TokenChannels.Default;
	    {
	    	
	    	// One character whose code equals END's value; the SEMI type is stored only if it
	    	// matches.
	    	Match( END ); if (state.failed) return ;
	
	    }
	
		state.type = _type; 
		state.channel = _channel;
    	}
    	finally 
    	{
    	}
	}
	// $ANTLR end SEMI

	// $ANTLR start LPAREN
	[GrammarRule("LPAREN")]
	private void mLPAREN() 
	{
    	try 
    	{
	    int _type = LPAREN;
		int _channel = TokenChannels.Default;
	    {
	    	
	    	// Single character compared with DELETE's value.
	    	Match( DELETE ); if (state.failed) return ;
	
	    }
	
		state.type = _type; 
		state.channel = _channel;
    	}
    	finally 
    	{
    	}
	}
	// $ANTLR end LPAREN

	// $ANTLR start RPAREN
	[GrammarRule("RPAREN")]
	private void mRPAREN() 
	{
    	try 
    	{
	    int _type = RPAREN;
		int _channel = TokenChannels.Default;
	    {
	    	
	    	// Single character compared with DESCRIBE's value.
	    	Match( DESCRIBE ); if (state.failed) return ;
	
	    }
	
		state.type = _type; 
		state.channel = _channel;
    	}
    	finally 
    	{
    	}
	}
	// $ANTLR end RPAREN

	// $ANTLR start COLON
	[GrammarRule("COLON")]
	private void mCOLON() 
	{
    	try 
    	{
	    int _type = COLON;
		int _channel = TokenChannels.Default;
	    {
	    	
	    	// Single character compared with ELSEIF's value.
	    	Match( ELSEIF ); if (state.failed) return ;
	
	    }
	
		state.type = _type; 
		state.channel = _channel;
    	}
    	finally 
    	{
    	}
	}
	// $ANTLR end COLON

	// $ANTLR start DOT
	[GrammarRule("DOT")]
	private void mDOT() 
	{
    	try 
    	{
	    int _type = DOT;
		int _channel = TokenChannels.Default;
	    {
	    	
	    	// Tests the lookahead directly instead of calling Match, against the single value DIV.
	    	// A real mismatch raises MismatchedSetException.
	    	if ( input.LA(1) == DIV ) 
	    	{
	    	    input.Consume();
	    	    state.failed = false;
	    	}
	    	else 
	    	{
	    	    if ( state.backtracking > 0 ) 
	    	    {state.failed = true; return ;}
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
	// $ANTLR end DOT

	// $ANTLR start POINT
	[GrammarRule("POINT")]
	private void mPOINT() 
	{
    	try 
    	{
	    {
	    	
	    	// Accepts the same single character as DOT (DIV's value) but sets no type, so it is
	    	// only useful inside another rule.
	    	Match( DIV ); if (state.failed) return ;
	
	    }
	}
	finally 
	{
	}
	}
	// $ANTLR end POINT

	// $ANTLR start DQUOTE
	[GrammarRule("DQUOTE")]
	private void mDQUOTE() 
	{
    	try 
    	{
	    int _type = DQUOTE;
		int _channel = TokenChannels.Default;
	    {
	    	
	    	// Matches one character by the numeric value passed in; the DQUOTE type is stored only
	    	// if it matches.
	    	Match( D ); if (state.failed) return ;
	
	    }
	
		state.type = _type; 
		state.channel = _channel;
    	}
    	finally 
    	{
    	}
	}
	// $ANTLR end DQUOTE

	[GrammarRule("SLSTARTER")]
	private void mSLSTARTER() 
	{
    	try 
    	{
    		// Match with a string compares and consumes characters one at a time and fails at the
    		// first that differs. So input such as "/x" fails after the slash has already been
    		// consumed.
    		Match("//"); if (state.failed) return ;
		}
    	finally 
    	{
    	}
	}

	[GrammarRule("MLSTARTER")]
	private void mMLSTARTER() 
	{
    	try 
    	{
    		// Two-character opener, a fragment like SLSTARTER. It sets no token type, and a caller
    		// must check state.failed after it.
    		Match("/*"); if (state.failed) return ;
		}
    	finally 
    	{
    	}
	}

	[GrammarRule("TAB")]
	private void mTAB() 
	{
    	try 
    	{
    		// Tilde followed by t. These tilde pairs (TAB, CR, LF, E_TILDE, E_DOUBLE_QUOTE,
    		// E_QUOTE) are fragments for other rules, each exactly two characters long.
    		Match("~t"); if (state.failed) return ;
		}
    	finally 
    	{
    	}
	}
	
	[GrammarRule("CR")]
	private void mCR() 
	{
    	try 
    	{
    		// Tilde followed by r; sets no type, as with the other tilde pairs.
    		Match("~r"); if (state.failed) return ;
		}
    	finally 
    	{
    	}
	}
	
	[GrammarRule("LF")]
	private void mLF() 
	{
    	try 
    	{
    		// Tilde followed by n; sets no type.
    		Match("~n"); if (state.failed) return ;
		}
    	finally 
    	{
    	}
	}
	
	[GrammarRule("E_TILDE")]
	private void mE_TILDE() 
	{
    	try 
    	{
    		// Both characters are tildes. The choice between this and the other tilde pairs, which
    		// all start with the same character, is not made in these methods.
    		Match("~~"); if (state.failed) return ;
		}
    	finally 
    	{
    	}
	}
	
	[GrammarRule("E_DOUBLE_QUOTE")]
	private void mE_DOUBLE_QUOTE() 
	{
    	try 
    	{
    		// The escaped quote in the C# literal makes this two characters: a tilde and a double
    		// quote.
    		Match("~\""); if (state.failed) return ;
		}
    	finally 
    	{
    	}
	}
	
	[GrammarRule("E_QUOTE")]
	private void mE_QUOTE() 
	{
    	try 
    	{
    		// Tilde then a single quote; a single quote needs no escaping inside a C#
    		// double-quoted string.
    		Match("~'"); if (state.failed) return ;
		}
    	finally
    	{
    	}
	}

	// $ANTLR start PLUSEQUAL
	[GrammarRule("PLUSEQUAL")]
	private void mPLUSEQUAL() 
	{
    	try 
    	{
	    int _type = PLUSEQUAL;
		int _channel = TokenChannels.Default;
	    {
	    	
	    	// Matches "+=" in order. A lone plus makes this rule fail after the plus has been
	    	// consumed.
	    	Match("+="); if (state.failed) return ;
	
	    }
	
		state.type = _type; 
		state.channel = _channel;
    	}
    	finally 
    	{
    	}
	}
	// $ANTLR end PLUSEQUAL

	// $ANTLR start MINUSEQUAL
	[GrammarRule("MINUSEQUAL")]
	private void mMINUSEQUAL() 
	{
    	try 
    	{
	    int _type = MINUSEQUAL;
		int _channel = TokenChannels.Default;
	    {
	    	
	    	// "-=" pair; it starts like "--", and each rule matches only its own pair.
	    	Match("-="); if (state.failed) return ;
	
	    }
	
		state.type = _type; 
		state.channel = _channel;
    	}
    	finally 
    	{
    	}
	}
	// $ANTLR end MINUSEQUAL

	// $ANTLR start MULEQUAL
	[GrammarRule("MULEQUAL")]
	private void mMULEQUAL() 
	{
    	try 
    	{
	    int _type = MULEQUAL;
		int _channel = TokenChannels.Default;
	    {
	    	
	    	// "*=" pair, typed MULEQUAL on success.
	    	Match("*="); if (state.failed) return ;
	
	    }
	
		state.type = _type; 
		state.channel = _channel;
    	}
    	finally 
    	{
    	}
	}
	// $ANTLR end MULEQUAL

	// $ANTLR start DIVEQUAL
	[GrammarRule("DIVEQUAL")]
	private void mDIVEQUAL() 
	{
    	try 
    	{
	    int _type = DIVEQUAL;
		int _channel = TokenChannels.Default;
	    {
	    	
	    	// "/=" shares its first character with SLSTARTER and MLSTARTER. None of these methods
	    	// looks ahead to choose among them, so that choice must be made before calling any of
	    	// them.
	    	Match("/="); if (state.failed) return ;
	
	    }
	
		state.type = _type; 
		state.channel = _channel;
    	}
    	finally 
    	{
    	}
	}
	// $ANTLR end DIVEQUAL

	// $ANTLR start PLUSPLUS
	[GrammarRule("PLUSPLUS")]
	private void mPLUSPLUS() 
	{
    	try 
    	{
	    int _type = PLUSPLUS;
		int _channel = TokenChannels.Default;
	    {
	    	
	    	// "++" and "+=" start alike; this rule accepts only the doubled plus.
	    	Match("++"); if (state.failed) return ;
	
	    }
	
		state.type = _type; 
		state.channel = _channel;
    	}
    	finally 
    	{
    	}
	}
	// $ANTLR end PLUSPLUS

	// $ANTLR start MINUSMINUS
	[GrammarRule("MINUSMINUS")]
	private void mMINUSMINUS() 
	{
    	try 
    	{
	    int _type = MINUSMINUS;
		int _channel = TokenChannels.Default;
	    {
	    	
	    	// "--" pair, typed MINUSMINUS on success.
	    	Match("--"); if (state.failed) return ;
	
	    }
	
		state.type = _type; 
		state.channel = _channel;
    	}
    	finally 
    	{
    	}
	}

	// $ANTLR start MINUS_F
	[GrammarRule("MINUS_F")]
	private void mMINUS_F() 
	{
    	try 
    	{
	    {
	    	
	    	// Fragment matching one character equal to DISCONNECT's value. MINUS makes the same
	    	// test, but this fragment sets no type.
	    	Match( DISCONNECT ); if (state.failed) return ;
	
	    }
	}
	finally 
	{
	}
	}
	// $ANTLR end MINUS_F

	// $ANTLR start PLUS_F
	[GrammarRule("PLUS_F")]
	private void mPLUS_F() 
	{
    	try 
    	{
	    {
	    	
	    	// Fragment for the character equal to DESTROY's value; PLUS calls it when that
	    	// character comes next.
	    	Match( DESTROY ); if (state.failed) return ;
	
	    }
	}
	finally 
	{
	}
	}
	// $ANTLR end PLUS_F

	// $ANTLR start CONCATE_OP
	[GrammarRule("CONCATE_OP")]
	private void mCONCATE_OP() 
	{
    	try 
    	{
	    {
	    	
	    	// Two vertical bars. It sets no type itself, so when PLUS calls it the result is typed
	    	// as PLUS.
	    	Match("||"); if (state.failed) return ;
	
	    }
	}
	finally 
	{
	}
	}
	// $ANTLR end CONCATE_OP

	// $ANTLR start MINUS
	[GrammarRule("MINUS")]
	private void mMINUS() 
	{
    	try 
    	{
	    int _type = MINUS;
		int _channel = TokenChannels.Default;
	    {
	    	
	    	// Explicit lookahead test against DISCONNECT's value, the same character MINUS_F
	    	// matches. On success the token is typed MINUS.
	    	if ( input.LA(1) == DISCONNECT ) 
	    	{
	    	    input.Consume();
	    	    state.failed = false;
	    	}
	    	else 
	    	{
	    	    if ( state.backtracking > 0 ) 
	    	    {state.failed = true; return ;}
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
	// $ANTLR end MINUS

	// $ANTLR start PLUS
	[GrammarRule("PLUS")]
	private void mPLUS() 
	{
    	try 
    	{
	    int _type = PLUS;
		int _channel = TokenChannels.Default;
	    // alt3 records which branch the lookahead picks: 1 for DESTROY's value, 2 for MERGE's
	    // value. It starts at 2, but the else branch always leaves by return or throw, so the
	    // switch only ever sees a value set by a match.
	    int alt3 = 2;
	    try 
    	{
		    // Only one character of lookahead is examined, and the choice is made before any input
		    // is consumed.
		    int LA3_0 = input.LA(1);

		    if ( (LA3_0 == DESTROY) )
		    {
		        alt3 = 1;
		    }
		    else if ( (LA3_0 == MERGE) )
		    {
		        alt3 = 2;
		    }
		    else 
		    {
		        // Neither branch fits. While backtracking this is a quiet failure. Otherwise
		        // NoViableAltException is thrown with decision 2 and state 0, and unlike the set
		        // mismatches no Recover call comes first.
		        if ( state.backtracking > 0 ) {state.failed = true; return ;}
		        NoViableAltException nvae_d3s0 =
		            new NoViableAltException("", 2, 0, input);

		        throw nvae_d3s0;
		    }

    	}
    	finally 
    	{
    	}

	    // Branch 1 consumes one character through PLUS_F. Branch 2 calls CONCATE_OP, which then
	    // needs the two characters "||" itself, so the MERGE test only selects the branch and the
	    // input must still match that string. Either way, the type recorded afterwards is PLUS.
	    switch (alt3) 
	    {
	        case 1 :
	            {
	            	
	            	mPLUS_F(); if (state.failed) return ;
	            
	            
	            }
	            break;
	        case 2 :
	            {
	            	
	            	mCONCATE_OP(); if (state.failed) return ;
	            
	            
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
	// $ANTLR end PLUS

	// $ANTLR start MUL
	[GrammarRule("MUL")]
	private void mMUL() 
	{
    	try 
    	{
	    int _type = MUL;
		int _channel = TokenChannels.Default;
	    {
	    	
	    	// Single character compared with DESCRIPTOR's value.
	    	Match( DESCRIPTOR ); if (state.failed) return ;
	
	    }
	
		state.type = _type; 
		state.channel = _channel;
    	}
    	finally 
    	{
    	}
	}
	// $ANTLR end MUL

	// $ANTLR start DIV
	[GrammarRule("DIV")]
	private void mDIV() 
	{
    	try 
    	{
	    int _type = DIV;
		int _channel = TokenChannels.Default;
	    {
	    	
	    	// Compares with DIVEQUAL's value, a different constant from DIV, which is the one DOT
	    	// and POINT match.
	    	Match( DIVEQUAL ); if (state.failed) return ;
	
	    }
	
		state.type = _type; 
		state.channel = _channel;
    	}
    	finally 
    	{
    	}
	}
	// $ANTLR end DIV

	// $ANTLR start POWER
	[GrammarRule("POWER")]
	private void mPOWER() 
	{
    	try 
    	{
	    int _type = POWER;
		int _channel = TokenChannels.Default;
	    {
	    	
	    	// Single character compared with ID's value.
	    	Match( ID ); if (state.failed) return ;
	
	    }
	
		state.type = _type; 
		state.channel = _channel;
    	}
    	finally 
    	{
    	}
	}
	// $ANTLR end POWER

	// $ANTLR start LSQUARE
	[GrammarRule("LSQUARE")]
	private void mLSQUARE() 
	{
    	try 
    	{
	    int _type = LSQUARE;
		int _channel = TokenChannels.Default;
	    {
	    	
	    	// Single character compared with HashEND's value.
	    	Match( HashEND ); if (state.failed) return ;
	
	    }
	
		state.type = _type; 
		state.channel = _channel;
    	}
    	finally 
    	{
    	}
	}
	// $ANTLR end LSQUARE

	// $ANTLR start RSQUARE
	[GrammarRule("RSQUARE")]
	private void mRSQUARE() 
	{
    	try 
    	{
	    int _type = RSQUARE;
		int _channel = TokenChannels.Default;
	    {
	    	
	    	// Single character matched by the numeric value passed in.
	    	Match( I ); if (state.failed) return ;
	
	    }
	
		state.type = _type; 
		state.channel = _channel;
    	}
    	finally 
    	{
    	}
	}
	// $ANTLR end RSQUARE

	// $ANTLR start EQUAL
	[GrammarRule("EQUAL")]
	private void mEQUAL() 
	{
    	try 
    	{
	    int _type = EQUAL;
		int _channel = TokenChannels.Default;
	    {
	    	
	    	// The value compared is EQUAL itself, so the character code matched and the token type
	    	// recorded are the same number.
	    	Match( EQUAL ); if (state.failed) return ;
	    	
	    }
	
		state.type = _type; 
		state.channel = _channel;
    	}
    	finally 
    	{
    	}
	}
	// $ANTLR end EQUAL

	// $ANTLR start LCURLY
	[GrammarRule("LCURLY")]
	private void mLCURLY() 
	{
    	try 
    	{
	    int _type = LCURLY;
		int _channel = TokenChannels.Default;
	    {
	    	
	    	// Single character matched by the numeric value passed in; typed LCURLY on success.
	    	Match( M ); if (state.failed) return ;
	    	
	    }
	
		state.type = _type; 
		state.channel = _channel;
    	}
    	finally 
    	{
    	}
	}
	// $ANTLR end LCURLY

	// $ANTLR start RCURLY
	[GrammarRule("RCURLY")]
	private void mRCURLY() 
	{
    	try 
    	{
	    int _type = RCURLY;
		int _channel = TokenChannels.Default;
	    {
	    	
	    	// Compares with MINUS's value, which is also the type MINUS records.
	    	Match( MINUS ); if (state.failed) return ;
	
	    }
	
		state.type = _type; 
		state.channel = _channel;
    	}
    	finally 
    	{
    	}
	}
	// $ANTLR end RCURLY

	// $ANTLR start CHILDREF
	[GrammarRule("CHILDREF")]
	private void mCHILDREF() 
	{
    	try 
    	{
	    int _type = CHILDREF;
		int _channel = TokenChannels.Default;
	    {
	    	
	    	// Single character compared with IF's value.
	    	Match( IF ); if (state.failed) return ;
	    	
	    }
	
		state.type = _type; 
		state.channel = _channel;
    	}
    	finally 
    	{
    	}
	}

	// $ANTLR start DOUBLECOLON
	[GrammarRule("DOUBLECOLON")]
	private void mDOUBLECOLON() 
	{
    	try 
    	{
	    int _type = DOUBLECOLON;
		int _channel = TokenChannels.Default;
	    {
	    	
	    	// Two colons in a row; a single colon fails here after being consumed.
	    	Match("::"); if (state.failed) return ;
	
	    }
	
		state.type = _type; 
		state.channel = _channel;
    	}
    	finally 
    	{
    	}
	}
	// $ANTLR end DOUBLECOLON

	// $ANTLR start GREATERLESS
	[GrammarRule("GREATERLESS")]
	private void mGREATERLESS() 
	{
    	try 
    	{
	    int _type = GREATERLESS;
		int _channel = TokenChannels.Default;
	    {
	    	
	    	// A two-character rule. Any choice between it and a single-character rule is made
	    	// outside this method.
	    	Match("<>"); if (state.failed) return ;
	
	    }
	
		state.type = _type; 
		state.channel = _channel;
    	}
    	finally 
    	{
    	}
	}
	// $ANTLR end GREATERLESS

	// $ANTLR start GREATEREQUAL
	[GrammarRule("GREATEREQUAL")]
	private void mGREATEREQUAL() 
	{
    	try 
    	{
	    int _type = GREATEREQUAL;
		int _channel = TokenChannels.Default;
	    {
	    	
	    	// ">=" pair, typed GREATEREQUAL on success.
	    	Match(">="); if (state.failed) return ;
	
	    }
	
		state.type = _type; 
		state.channel = _channel;
    	}
    	finally 
    	{
    	}
	}
	// $ANTLR end GREATEREQUAL

	// $ANTLR start LESSEQUAL
	[GrammarRule("LESSEQUAL")]
	private void mLESSEQUAL() 
	{
    	try 
    	{
	    int _type = LESSEQUAL;
		int _channel = TokenChannels.Default;
	    {
	    	
	    	// "<=" pair, typed LESSEQUAL on success.
	    	Match("<="); if (state.failed) return ;
	
	    }
	
		state.type = _type; 
		state.channel = _channel;
    	}
    	finally 
    	{
    	}
	}
	// $ANTLR end LESSEQUAL

	// $ANTLR start GREATER
	[GrammarRule("GREATER")]
	private void mGREATER() 
	{
    	try 
    	{
	    int _type = GREATER;
		int _channel = TokenChannels.Default;
	    {
	    	
	    	// Single character compared with ESC_SEQ's value.
	    	Match( ESC_SEQ ); if (state.failed) return ;
	
	    }
	
		state.type = _type; 
		state.channel = _channel;
    	}
    	finally 
    	{
    	}
	}
	// $ANTLR end GREATER

	// $ANTLR start LESS
	[GrammarRule("LESS")]
	private void mLESS() 
	{
    	try 
    	{
	    int _type = LESS;
		int _channel = TokenChannels.Default;
	    {
	    	
	    	// Single character compared with ENUM's value.
	    	Match( ENUM ); if (state.failed) return ;
	
	    }
	
		state.type = _type; 
		state.channel = _channel;
    	}
    	finally 
    	{
    	}
	}
	// $ANTLR end LESS

	// $ANTLR start OR
	[GrammarRule("OR")]
	private void mOR() 
	{
    	try 
    	{
	    int _type = OR;
		int _channel = TokenChannels.Default;
	    {
	    	
	    	// Keyword rules call helper methods in a fixed order and stop at the first one that
	    	// sets state.failed. A partial match therefore returns with no type assigned.
	    	mO(); if (state.failed) return ;
	    	mR(); if (state.failed) return ;
	    	
	    }
	
		state.type = _type; 
		state.channel = _channel;
    	}
    	finally 
    	{
    	}
	}
	// $ANTLR end OR

	// $ANTLR start AND
	[GrammarRule("AND")]
	private void mAND() 
	{
    	try 
    	{
	    // The recorded type is the literal 7, not a named constant, so renumbering the token
	    // constants would not change what this rule reports.
	    int _type = 7;
		int _channel = TokenChannels.Default;
	    {
	    	
	    	mA(); if (state.failed) return ;
	    	mN(); if (state.failed) return ;
	    	mD(); if (state.failed) return ;
	    	
	    }
	
		state.type = _type; 
		state.channel = _channel;
    	}
    	finally 
    	{
    	}
	}
	// $ANTLR end AND

	// $ANTLR start NOT
	[GrammarRule("NOT")]
	private void mNOT() 
	{
    	try 
    	{
	    int _type = NOT;
		int _channel = TokenChannels.Default;
	    {
	    	
	    	// Three helper calls in sequence; the type is stored only after the third succeeds.
	    	mN(); if (state.failed) return ;
	    	mO(); if (state.failed) return ;
	    	mT(); if (state.failed) return ;
	    	
	    }
	
		state.type = _type; 
		state.channel = _channel;
    	}
    	finally 
    	{
    	}
	}
	// $ANTLR end NOT

	// $ANTLR start TRUE
	[GrammarRule("TRUE")]
	private void mTRUE() 
	{
    	try 
    	{
	    int _type = TRUE;
		int _channel = TokenChannels.Default;
	    {
	    	
	    	// Four helper calls; any failure returns before TRUE is recorded.
	    	mT(); if (state.failed) return ;
	    	mR(); if (state.failed) return ;
	    	mU(); if (state.failed) return ;
	    	mE(); if (state.failed) return ;
	    	
	    }
	
		state.type = _type; 
		state.channel = _channel;
    	}
    	finally 
    	{
    	}
	}
	// $ANTLR end TRUE

	// $ANTLR start FALSE
	[GrammarRule("FALSE")]
	private void mFALSE() 
	{
    	try 
    	{
	    int _type = FALSE;
		int _channel = TokenChannels.Default;
	    {
	    	
	    	// Five helper calls; mA is the second, as in AND and ANY where it is first.
	    	mF(); if (state.failed) return ;
	    	mA(); if (state.failed) return ;
	    	mL(); if (state.failed) return ;
	    	mS(); if (state.failed) return ;
	    	mE(); if (state.failed) return ;
	    	
	    }
	
		state.type = _type; 
		state.channel = _channel;
    	}
    	finally 
    	{
    	}
	}
	// $ANTLR end FALSE

	// $ANTLR start ANY
	[GrammarRule("ANY")]
	private void mANY() 
	{
    	try 
    	{
	    // Like AND, the type is the literal 8 rather than a named constant.
	    int _type = 8;
		int _channel = TokenChannels.Default;
	    {
	    	
	    	mA(); if (state.failed) return ;
	    	mN(); if (state.failed) return ;
	    	mY(); if (state.failed) return ;
	    	
	    }
	
		state.type = _type; 
		state.channel = _channel;
    	}
    	finally 
    	{
    	}
	}
	// $ANTLR end ANY

	// $ANTLR start BLOB
	[GrammarRule("BLOB")]
	private void mBLOB() 
	{
    	try 
    	{
	    int _type = BLOB;
		int _channel = TokenChannels.Default;
	    {
	       		
	    	// mB is called first and last; each call covers its own position in the word.
	    	mB(); if (state.failed) return ;
	    	mL(); if (state.failed) return ;
	    	mO(); if (state.failed) return ;
	    	mB(); if (state.failed) return ;
	    	
	    }
	
		state.type = _type; 
		state.channel = _channel;
    	}
    	finally 
    	{
    	}
	}
	// $ANTLR end BLOB

	// $ANTLR start BOOLEAN
	[GrammarRule("BOOLEAN")]
	private void mBOOLEAN() 
	{
    	try 
    	{
	    int _type = BOOLEAN;
		int _channel = TokenChannels.Default;
	    {
	    	
	    	// mO is called twice in a row, one call per position.
	    	mB(); if (state.failed) return ;
	    	mO(); if (state.failed) return ;
	    	mO(); if (state.failed) return ;
	    	mL(); if (state.failed) return ;
	    	mE(); if (state.failed) return ;
	    	mA(); if (state.failed) return ;
	    	mN(); if (state.failed) return ;
	    	
	    }
	
		state.type = _type; 
		state.channel = _channel;
    	}
    	finally 
    	{
    	}
	}

	// $ANTLR start BYTE
	[GrammarRule("BYTE")]
	private void mBYTE() 
	{
    	try 
    	{
	    int _type = BYTE;
		int _channel = TokenChannels.Default;
	    {
	    	
	    	// Four helper calls; BYTE shares its first call with BLOB and BOOLEAN.
	    	mB(); if (state.failed) return ;
	    	mY(); if (state.failed) return ;
	    	mT(); if (state.failed) return ;
	    	mE(); if (state.failed) return ;
	    	
	    }
	
		state.type = _type; 
		state.channel = _channel;
    	}
    	finally 
    	{
    	}
	}
	// $ANTLR end BYTE

	// $ANTLR start CHARACTER
	[GrammarRule("CHARACTER")]
	private void mCHARACTER() 
	{
    	try 
    	{
	    int _type = CHARACTER;
		int _channel = TokenChannels.Default;
	    {
	    	
	    	// Nine helper calls. The first four are the same as CHAR's.
	    	mC(); if (state.failed) return ;
	    	mH(); if (state.failed) return ;
	    	mA(); if (state.failed) return ;
	    	mR(); if (state.failed) return ;
	    	mA(); if (state.failed) return ;
	    	mC(); if (state.failed) return ;
	    	mT(); if (state.failed) return ;
	    	mE(); if (state.failed) return ;
	    	mR(); if (state.failed) return ;
	    	
	    }
	
		state.type = _type; 
		state.channel = _channel;
    	}
    	finally 
    	{
    	}
	}
	// $ANTLR end CHARACTER

	// $ANTLR start CHAR
	[GrammarRule("CHAR")]
	private void mCHAR() 
	{
    	try 
    	{
	    int _type = CHAR;
		int _channel = TokenChannels.Default;
	    {
	    	
	    	// CHAR runs the same first four calls as CHARACTER and then stops. Nothing here checks
	    	// what follows, so which of the two applies must be settled before either method is
	    	// called.
	    	mC(); if (state.failed) return ;
	    	mH(); if (state.failed) return ;
	    	mA(); if (state.failed) return ;
	    	mR(); if (state.failed) return ;
	    	
	    }
	
		state.type = _type; 
		state.channel = _channel;
    	}
    	finally 
    	{
    	}
	}
	// $ANTLR end CHAR

	// $ANTLR start DATETYPE
	[GrammarRule("DATETYPE")]
	private void mDATETYPE() 
	{
    	try 
    	{
	    int _type = DATETYPE;
		int _channel = TokenChannels.Default;
	    {
	    	
	    	// Same four opening calls as DATETIME; the two diverge only after the fourth call.
	    	mD(); if (state.failed) return ;
	    	mA(); if (state.failed) return ;
	    	mT(); if (state.failed) return ;
	    	mE(); if (state.failed) return ;
	    	
	    }
	
		state.type = _type; 
		state.channel = _channel;
    	}
    	finally 
    	{
    	}
	}
	// $ANTLR end DATETYPE

	// $ANTLR start DATETIME
	[GrammarRule("DATETIME")]
	private void mDATETIME() 
	{
    	try 
    	{
	    int _type = DATETIME;
		int _channel = TokenChannels.Default;
	    {
	    	
	    	// Eight calls, the first four identical to DATETYPE's, so DATETYPE alone would succeed
	    	// on a prefix of what this rule accepts.
	    	mD(); if (state.failed) return ;
	    	mA(); if (state.failed) return ;
	    	mT(); if (state.failed) return ;
	    	mE(); if (state.failed) return ;
	    	mT(); if (state.failed) return ;
	    	mI(); if (state.failed) return ;
	    	mM(); if (state.failed) return ;
	    	mE(); if (state.failed) return ;
	    	
	    }
	
		state.type = _type; 
		state.channel = _channel;
    	}
    	finally 
    	{
    	}
	}
	// $ANTLR end DATETIME
	// $ANTLR start DECIMAL
	[GrammarRule("DECIMAL")]
	private void mDECIMAL() 
	{
    	try 
    	{
	    int _type = DECIMAL;
		int _channel = TokenChannels.Default;
	    {
	    	
	    	// Seven calls whose first three are exactly DEC's sequence.
	    	mD(); if (state.failed) return ;
	    	mE(); if (state.failed) return ;
	    	mC(); if (state.failed) return ;
	    	mI(); if (state.failed) return ;
	    	mM(); if (state.failed) return ;
	    	mA(); if (state.failed) return ;
	    	mL(); if (state.failed) return ;
	    	
	    }
	
		state.type = _type; 
		state.channel = _channel;
    	}
    	finally 
    	{
    	}
	}
	// $ANTLR end DECIMAL

	// $ANTLR start DEC
	[GrammarRule("DEC")]
	private void mDEC() 
	{
    	try 
    	{
	    int _type = DEC;
		int _channel = TokenChannels.Default;
	    {
	    	
	    	// The three-call prefix of DECIMAL; stopping here is a success for DEC.
	    	mD(); if (state.failed) return ;
	    	mE(); if (state.failed) return ;
	    	mC(); if (state.failed) return ;
	    	
	    }
	
		state.type = _type; 
		state.channel = _channel;
    	}
    	finally 
    	{
    	}
	}
	// $ANTLR end DEC

	// $ANTLR start DOUBLE
	[GrammarRule("DOUBLE")]
	private void mDOUBLE() 
	{
    	try 
    	{
	    int _type = DOUBLE;
		int _channel = TokenChannels.Default;
	    {
	    	
	    	// Six helper calls; typed DOUBLE only if all succeed.
	    	mD(); if (state.failed) return ;
	    	mO(); if (state.failed) return ;
	    	mU(); if (state.failed) return ;
	    	mB(); if (state.failed) return ;
	    	mL(); if (state.failed) return ;
	    	mE(); if (state.failed) return ;
	    	
	    }
	
		state.type = _type; 
		state.channel = _channel;
    	}
    	finally 
    	{
    	}
	}
	// $ANTLR end DOUBLE

	// $ANTLR start INTEGER
	[GrammarRule("INTEGER")]
	private void mINTEGER() 
	{
    	try 
    	{
	    int _type = INTEGER;
		int _channel = TokenChannels.Default;
	    {
	    	
	    	// Seven calls beginning with INT's three.
	    	mI(); if (state.failed) return ;
	    	mN(); if (state.failed) return ;
	    	mT(); if (state.failed) return ;
	    	mE(); if (state.failed) return ;
	    	mG(); if (state.failed) return ;
	    	mE(); if (state.failed) return ;
	    	mR(); if (state.failed) return ;
	    	
	    }
	
		state.type = _type; 
		state.channel = _channel;
    	}
    	finally 
    	{
    	}
	}
	// $ANTLR end INTEGER

	// $ANTLR start INT
	[GrammarRule("INT")]
	private void mINT() 
	{
    	try 
    	{
	    int _type = INT;
		int _channel = TokenChannels.Default;
	    {
	    	
	    	// The same first three calls as INTEGER and INPUT. The choice among them is not made
	    	// inside these methods.
	    	mI(); if (state.failed) return ;
	    	mN(); if (state.failed) return ;
	    	mT(); if (state.failed) return ;
	    	
	    }
	
		state.type = _type; 
		state.channel = _channel;
    	}
    	finally 
    	{
    	}
	}
	// $ANTLR end INT

	// $ANTLR start LONG
	[GrammarRule("LONG")]
	private void mLONG() 
	{
    	try 
    	{
	    int _type = LONG;
		int _channel = TokenChannels.Default;
	    {
	    	
	    	// Four calls that also open LONGLONG and LONGPTR.
	    	mL(); if (state.failed) return ;
	    	mO(); if (state.failed) return ;
	    	mN(); if (state.failed) return ;
	    	mG(); if (state.failed) return ;
	    	
	    }
	
		state.type = _type; 
		state.channel = _channel;
    	}
    	finally 
    	{
    	}
	}
	// $ANTLR end LONG

	// $ANTLR start LONGLONG
	[GrammarRule("LONGLONG")]
	private void mLONGLONG() 
	{
    	try 
    	{
	    int _type = LONGLONG;
		int _channel = TokenChannels.Default;
	    {
	    	
	    	// The four-call LONG sequence runs twice in a row, eight calls in all.
	    	mL(); if (state.failed) return ;
	    	mO(); if (state.failed) return ;
	    	mN(); if (state.failed) return ;
	    	mG(); if (state.failed) return ;
	    	mL(); if (state.failed) return ;
	    	mO(); if (state.failed) return ;
	    	mN(); if (state.failed) return ;
	    	mG(); if (state.failed) return ;
	    	
	    }
	
		state.type = _type; 
		state.channel = _channel;
    	}
    	finally 
    	{
    	}
	}
	// $ANTLR end LONGLONG

	// $ANTLR start LONGPTR
	[GrammarRule("LONGPTR")]
	private void mLONGPTR() 
	{
    	try 
    	{
	    int _type = LONGPTR;
		int _channel = TokenChannels.Default;
	    {
	    	
	    	// LONG's four calls followed by three more; it diverges from LONGLONG at the fifth
	    	// call.
	    	mL(); if (state.failed) return ;
	    	mO(); if (state.failed) return ;
	    	mN(); if (state.failed) return ;
	    	mG(); if (state.failed) return ;
	    	mP(); if (state.failed) return ;
	    	mT(); if (state.failed) return ;
	    	mR(); if (state.failed) return ;
	    	
	    }
	
		state.type = _type; 
		state.channel = _channel;
    	}
    	finally 
    	{
    	}
	}
	// $ANTLR end LONGPTR

	// $ANTLR start REAL
	[GrammarRule("REAL")]
	private void mREAL() 
	{
    	try 
    	{
	    int _type = REAL;
		int _channel = TokenChannels.Default;
	    {
	    	
	    	// Four helper calls; typed REAL on success.
	    	mR(); if (state.failed) return ;
	    	mE(); if (state.failed) return ;
	    	mA(); if (state.failed) return ;
	    	mL(); if (state.failed) return ;
	    	
	    }
	
		state.type = _type; 
		state.channel = _channel;
    	}
    	finally 
    	{
    	}
	}
	// $ANTLR end REAL

	// $ANTLR start STRING
	[GrammarRule("STRING")]
	private void mSTRING() 
	{
    	try 
    	{
	    int _type = STRING;
		int _channel = TokenChannels.Default;
	    {
	    	
	    	// Six helper calls; typed STRING on success.
	    	mS(); if (state.failed) return ;
	    	mT(); if (state.failed) return ;
	    	mR(); if (state.failed) return ;
	    	mI(); if (state.failed) return ;
	    	mN(); if (state.failed) return ;
	    	mG(); if (state.failed) return ;
	    	
	    }
	
		state.type = _type; 
		state.channel = _channel;
    	}
    	finally 
    	{
    	}
	}
	// $ANTLR end STRING

	// $ANTLR start TIMETYPE
	[GrammarRule("TIMETYPE")]
	private void mTIMETYPE() 
	{
    	try 
    	{
	    int _type = TIMETYPE;
		int _channel = TokenChannels.Default;
	    {
	    	
	    	// Four helper calls, the same first one as TRUE and TO.
	    	mT(); if (state.failed) return ;
	    	mI(); if (state.failed) return ;
	    	mM(); if (state.failed) return ;
	    	mE(); if (state.failed) return ;
	    	
	    }
	
		state.type = _type; 
		state.channel = _channel;
    	}
    	finally 
    	{
    	}
	}
	// $ANTLR end TIMETYPE

	// $ANTLR start UNSIGNEDINTEGER
	[GrammarRule("UNSIGNEDINTEGER")]
	private void mUNSIGNEDINTEGER() 
	{
    	try 
    	{
	    int _type = UNSIGNEDINTEGER;
		int _channel = TokenChannels.Default;
	    {
	    	
	    	// Fifteen helper calls. The first eight are shared with UNSIGNEDLONG, so the two rules
	    	// diverge only at the ninth call.
	    	mU(); if (state.failed) return ;
	    	mN(); if (state.failed) return ;
	    	mS(); if (state.failed) return ;
	    	mI(); if (state.failed) return ;
	    	mG(); if (state.failed) return ;
	    	mN(); if (state.failed) return ;
	    	mE(); if (state.failed) return ;
	    	mD(); if (state.failed) return ;
	    	mI(); if (state.failed) return ;
	    	mN(); if (state.failed) return ;
	    	mT(); if (state.failed) return ;
	    	mE(); if (state.failed) return ;
	    	mG(); if (state.failed) return ;
	    	mE(); if (state.failed) return ;
	    	mR(); if (state.failed) return ;
	    	
	    }
	
		state.type = _type; 
		state.channel = _channel;
    	}
    	finally 
    	{
    	}
	}
	// $ANTLR end UNSIGNEDINTEGER

	// $ANTLR start UINT
	[GrammarRule("UINT")]
	private void mUINT() 
	{
    	try 
    	{
	    int _type = UINT;
		int _channel = TokenChannels.Default;
	    {
	    	
	    	// Four calls; it shares only its first call with ULONG and diverges at the second.
	    	mU(); if (state.failed) return ;
	    	mI(); if (state.failed) return ;
	    	mN(); if (state.failed) return ;
	    	mT(); if (state.failed) return ;
	    	
	    }
	
		state.type = _type; 
		state.channel = _channel;
    	}
    	finally 
    	{
    	}
	}
	// $ANTLR end UINT

	// $ANTLR start UNSIGNEDLONG
	[GrammarRule("UNSIGNEDLONG")]
	private void mUNSIGNEDLONG() 
	{
    	try 
    	{
	    int _type = UNSIGNEDLONG;
		int _channel = TokenChannels.Default;
	    {
	    	
	    	// Twelve calls: the eight-call prefix shared with UNSIGNEDINTEGER, then four more.
	    	mU(); if (state.failed) return ;
	    	mN(); if (state.failed) return ;
	    	mS(); if (state.failed) return ;
	    	mI(); if (state.failed) return ;
	    	mG(); if (state.failed) return ;
	    	mN(); if (state.failed) return ;
	    	mE(); if (state.failed) return ;
	    	mD(); if (state.failed) return ;
	    	mL(); if (state.failed) return ;
	    	mO(); if (state.failed) return ;
	    	mN(); if (state.failed) return ;
	    	mG(); if (state.failed) return ;
	    	
	    }
	
		state.type = _type; 
		state.channel = _channel;
    	}
    	finally 
    	{
    	}
	}
	// $ANTLR end UNSIGNEDLONG

	// $ANTLR start ULONG
	[GrammarRule("ULONG")]
	private void mULONG() 
	{
    	try 
    	{
	    int _type = ULONG;
		int _channel = TokenChannels.Default;
	    {
	    	
	    	// Five calls; the last four are the same sequence LONG uses.
	    	mU(); if (state.failed) return ;
	    	mL(); if (state.failed) return ;
	    	mO(); if (state.failed) return ;
	    	mN(); if (state.failed) return ;
	    	mG(); if (state.failed) return ;
	    	
	    }
	
		state.type = _type; 
		state.channel = _channel;
    	}
    	finally 
    	{
    	}
	}

	// $ANTLR start WINDOW
	[GrammarRule("WINDOW")]
	private void mWINDOW() 
	{
    	try 
    	{
	    int _type = WINDOW;
		int _channel = TokenChannels.Default;
	    {
	    	
	    	// mW opens and closes the six-call sequence.
	    	mW(); if (state.failed) return ;
	    	mI(); if (state.failed) return ;
	    	mN(); if (state.failed) return ;
	    	mD(); if (state.failed) return ;
	    	mO(); if (state.failed) return ;
	    	mW(); if (state.failed) return ;
	    	
	    }
	
		state.type = _type; 
		state.channel = _channel;
    	}
    	finally 
    	{
    	}
	}
	// $ANTLR end WINDOW

	// $ANTLR start OUTPUT
	[GrammarRule("OUTPUT")]
	private void mOUTPUT() 
	{
    	try 
    	{
	    int _type = OUTPUT;
		int _channel = TokenChannels.Default;
	    {
	    	
	    	// Six calls whose first three are OUT's full sequence.
	    	mO(); if (state.failed) return ;
	    	mU(); if (state.failed) return ;
	    	mT(); if (state.failed) return ;
	    	mP(); if (state.failed) return ;
	    	mU(); if (state.failed) return ;
	    	mT(); if (state.failed) return ;
	    	
	    }
	
		state.type = _type; 
		state.channel = _channel;
    	}
    	finally 
    	{
    	}
	}
	// $ANTLR end OUTPUT

	// $ANTLR start INPUT
	[GrammarRule("INPUT")]
	private void mINPUT() 
	{
    	try 
    	{
	    int _type = INPUT;
		int _channel = TokenChannels.Default;
	    {
	    	
	    	// Five calls whose first two are IN's full sequence.
	    	mI(); if (state.failed) return ;
	    	mN(); if (state.failed) return ;
	    	mP(); if (state.failed) return ;
	    	mU(); if (state.failed) return ;
	    	mT(); if (state.failed) return ;
	    	
	    }
	
		state.type = _type; 
		state.channel = _channel;
    	}
    	finally 
    	{
    	}
	}
	// $ANTLR end INPUT

	// $ANTLR start OUT
	[GrammarRule("OUT")]
	private void mOUT() 
	{
    	try 
    	{
	    int _type = OUT;
		int _channel = TokenChannels.Default;
	    {
	    	
	    	// The three-call prefix of OUTPUT; stopping here is a success for OUT.
	    	mO(); if (state.failed) return ;
	    	mU(); if (state.failed) return ;
	    	mT(); if (state.failed) return ;
	    	
	    }
	
		state.type = _type; 
		state.channel = _channel;
    	}
    	finally 
    	{
    	}
	}
	// $ANTLR end OUT

	// $ANTLR start IN
	[GrammarRule("IN")]
	private void mIN() 
	{
    	try 
    	{
	    int _type = IN;
		int _channel = TokenChannels.Default;
	    {
	    	
	    	// Two calls, a prefix of INT, INTEGER and INPUT alike.
	    	mI(); if (state.failed) return ;
	    	mN(); if (state.failed) return ;
	    	
	    }
	
		state.type = _type; 
		state.channel = _channel;
    	}
    	finally 
    	{
    	}
	}
	// $ANTLR end IN

	// $ANTLR start NULL
	[GrammarRule("NULL")]
	private void mNULL() 
	{
    	try 
    	{
	    int _type = NULL;
		int _channel = TokenChannels.Default;
	    {
	    	
	    	// mL is called twice at the end, one call per position.
	    	mN(); if (state.failed) return ;
	    	mU(); if (state.failed) return ;
	    	mL(); if (state.failed) return ;
	    	mL(); if (state.failed) return ;
	    	
	    }
	
		state.type = _type; 
		state.channel = _channel;
    	}
    	finally 
    	{
    	}
	}
	// $ANTLR end NULL

	// $ANTLR start ON
	[GrammarRule("ON")]
	private void mON() 
	{
    	try 
    	{
	    int _type = ON;
		int _channel = TokenChannels.Default;
	    {
	    	
	    	// Two calls, a prefix shared with no other rule here except through its first call.
	    	mO(); if (state.failed) return ;
	    	mN(); if (state.failed) return ;
	    	
	    }
	
		state.type = _type; 
		state.channel = _channel;
    	}
    	finally 
    	{
    	}
	}
	// $ANTLR end ON

	// $ANTLR start TO
	[GrammarRule("TO")]
	private void mTO() 
	{
    	try 
    	{
	    int _type = TO;
		int _channel = TokenChannels.Default;
	    {
	    	
	    	// Two calls; TO's sequence is also where TRUE and TIMETYPE start with the same helper.
	    	mT(); if (state.failed) return ;
	    	mO(); if (state.failed) return ;
	    	
	    }
	
		state.type = _type; 
		state.channel = _channel;
    	}
    	finally 
    	{
    	}
	}
	// $ANTLR end TO

	// $ANTLR start FROM
	[GrammarRule("FROM")]
	private void mFROM() 
	{
    	try 
    	{
	    int _type = FROM;
		int _channel = TokenChannels.Default;
	    {
	    	
	    	// Four helper calls; typed FROM on success.
	    	mF(); if (state.failed) return ;
	    	mR(); if (state.failed) return ;
	    	mO(); if (state.failed) return ;
	    	mM(); if (state.failed) return ;
	    	
	    }
	
		state.type = _type; 
		state.channel = _channel;
    	}
    	finally 
    	{
    	}
	}
	// $ANTLR end FROM

	// $ANTLR start REF
	[GrammarRule("REF")]
	private void mREF() 
	{
    	try 
    	{
	    int _type = REF;
		int _channel = TokenChannels.Default;
	    {
	    	
	    	// The last keyword rule. Like the others, it records REF on the default channel only
	    	// after all three helper calls succeed.
	    	mR(); if (state.failed) return ;
	    	mE(); if (state.failed) return ;
	    	mF(); if (state.failed) return ;
	    	
	    }
	
		state.type = _type; 
		state.channel = _channel;
    	}
    	finally 
    	{
    	}
	}
	// $ANTLR end REF

	#endregion Rules
}
}
