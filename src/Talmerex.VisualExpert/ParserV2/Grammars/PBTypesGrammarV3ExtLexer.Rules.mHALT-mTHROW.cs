/*
 * Recognizes keyword tokens for a lexer built on the ANTLR 3 runtime. Each private rule method
 * matches one keyword as a fixed chain of helper calls, and when every call succeeds it records
 * the keyword's token type and the default channel in the shared recognizer state. After each call
 * the chain checks state.failed, and it stops at the first call that sets it, so a partial match
 * returns without writing state.type or state.channel. Many rules share leading calls, such as
 * WITH and WITHIN, PRIVATE and PRIVATEREAD, ELSE and ELSEIF, or THROW and THROWS, and each method
 * matches only its own full sequence. The Hash variants start with one Match call and then run the
 * same chain as their plain counterparts.
 */
namespace     Talmerex.VisualExpert.ParserV2.Grammars;

using System.Diagnostics.CodeAnalysis;

using Antlr.Runtime;

	public partial class PBTypesGrammarV3ExtLexer : BaseLexer
	{
		// $ANTLR start "HALT"
		[GrammarRule("HALT")]
		private void mHALT()
		{
			// Runs mH, mA, mL, mT in that order, checking state.failed after each one; a failure
			// at any step returns at once, and the empty finally block adds no cleanup on that
			// path.
			try
			{
				// The type is kept in a local and copied into state.type only after the whole
				// chain succeeds, so an early return leaves state.type holding whatever value it
				// had before this rule ran.
				int _type = HALT;
				// DefaultTokenChannel puts the token on the channel the parser normally reads, not
				// on a hidden channel used for text the parser skips.
				int _channel = DefaultTokenChannel;
				{
				mH(); if (state.failed) return;

				mA(); if (state.failed) return;

				mL(); if (state.failed) return;

				mT(); if (state.failed) return;

				}


				// These two writes are the rule's only result; in the ANTLR 3 lexer model, the
				// token built after a rule returns takes its type and channel from these fields.
				state.type = _type;
				state.channel = _channel;
			}
			finally
			{
			}
		}
		// $ANTLR end "HALT"

		// $ANTLR start "WITH"
		[GrammarRule("WITH")]
		private void mWITH()
		{
			// Runs mW, mI, mT, mH. WITHIN below starts with the same four calls, so this method
			// stops after the fourth part and does not look at any characters that follow.
			try
			{
				int _type = WITH;
				int _channel = DefaultTokenChannel;
				{
				mW(); if (state.failed) return;

				mI(); if (state.failed) return;

				mT(); if (state.failed) return;

				mH(); if (state.failed) return;

				}


				// Reached only when all four parts matched, so the recorded type reflects a
				// complete WITH sequence.
				state.type = _type;
				state.channel = _channel;
			}
			finally
			{
			}
		}
		// $ANTLR end "WITH"

		// $ANTLR start "WITHIN"
		[GrammarRule("WITHIN")]
		private void mWITHIN()
		{
			// Six calls: the four that WITH uses, then mI and mN. If the fifth or sixth call
			// fails, the method returns with state.failed set, even though the WITH prefix had
			// already matched.
			try
			{
				int _type = WITHIN;
				int _channel = DefaultTokenChannel;
				{
				mW(); if (state.failed) return;

				mI(); if (state.failed) return;

				mT(); if (state.failed) return;

				mH(); if (state.failed) return;

				mI(); if (state.failed) return;

				mN(); if (state.failed) return;

				}


				state.type = _type;
				state.channel = _channel;
			}
			finally
			{
			}
		}
		// $ANTLR end "WITHIN"

		// $ANTLR start "AUTOINSTANTIATE"
		[GrammarRule("AUTOINSTANTIATE")]
		private void mAUTOINSTANTIATE()
		{
			// Fifteen calls from mA through mE, with mT called four times, mA three times and mI
			// and mN twice each; a failure anywhere in the chain returns before any state is
			// written.
			try
			{
				// The token type is written as an integer literal rather than a named constant,
				// and it is copied into state.type unchanged, the same way the named types are in
				// the other rules.
				int _type = 9;
				int _channel = DefaultTokenChannel;
				{
				mA(); if (state.failed) return;

				mU(); if (state.failed) return;

				mT(); if (state.failed) return;

				mO(); if (state.failed) return;

				mI(); if (state.failed) return;

				mN(); if (state.failed) return;

				mS(); if (state.failed) return;

				mT(); if (state.failed) return;

				mA(); if (state.failed) return;

				mN(); if (state.failed) return;

				mT(); if (state.failed) return;

				mI(); if (state.failed) return;

				mA(); if (state.failed) return;

				mT(); if (state.failed) return;

				mE(); if (state.failed) return;

				}


				state.type = _type;
				state.channel = _channel;
			}
			finally
			{
			}
		}
		// $ANTLR end "AUTOINSTANTIATE"

		// $ANTLR start "DESCRIPTOR"
		[GrammarRule("DESCRIPTOR")]
		private void mDESCRIPTOR()
		{
			// Ten calls, mD, mE, mS, mC, mR, mI, mP, mT, mO, mR, with mR both fifth and last.
			try
			{
				int _type = DESCRIPTOR;
				int _channel = DefaultTokenChannel;
				{
				mD(); if (state.failed) return;

				mE(); if (state.failed) return;

				mS(); if (state.failed) return;

				mC(); if (state.failed) return;

				mR(); if (state.failed) return;

				mI(); if (state.failed) return;

				mP(); if (state.failed) return;

				mT(); if (state.failed) return;

				mO(); if (state.failed) return;

				mR(); if (state.failed) return;

				}


				// Skipped on any failure. For example, if mP fails as the seventh part, the method
				// returns after six successful parts and neither field is set.
				state.type = _type;
				state.channel = _channel;
			}
			finally
			{
			}
		}
		// $ANTLR end "DESCRIPTOR"

		// $ANTLR start "VARIABLES"
		[GrammarRule("VARIABLES")]
		private void mVARIABLES()
		{
			// Nine calls, mV through mS, with mA called at the second and fifth positions.
			try
			{
				int _type = VARIABLES;
				int _channel = DefaultTokenChannel;
				{
				mV(); if (state.failed) return;

				mA(); if (state.failed) return;

				mR(); if (state.failed) return;

				mI(); if (state.failed) return;

				mA(); if (state.failed) return;

				mB(); if (state.failed) return;

				mL(); if (state.failed) return;

				mE(); if (state.failed) return;

				mS(); if (state.failed) return;

				}


				// Written only after the ninth call succeeds, so a failure on the final mS still
				// leaves state.type untouched.
				state.type = _type;
				state.channel = _channel;
			}
			finally
			{
			}
		}
		// $ANTLR end "VARIABLES"

		// $ANTLR start "NATIVE"
		[GrammarRule("NATIVE")]
		private void mNATIVE()
		{
			// Six calls ending with mV and mE; any failed step returns with nothing recorded.
			try
			{
				int _type = NATIVE;
				int _channel = DefaultTokenChannel;
				{
				mN(); if (state.failed) return;

				mA(); if (state.failed) return;

				mT(); if (state.failed) return;

				mI(); if (state.failed) return;

				mV(); if (state.failed) return;

				mE(); if (state.failed) return;

				}


				state.type = _type;
				state.channel = _channel;
			}
			finally
			{
			}
		}
		// $ANTLR end "NATIVE"

		// $ANTLR start "FORWARD"
		[GrammarRule("FORWARD")]
		private void mFORWARD()
		{
			// Seven calls. mR appears third and sixth, and the first three calls are the same ones
			// FOR below uses on its own.
			try
			{
				int _type = FORWARD;
				int _channel = DefaultTokenChannel;
				{
				mF(); if (state.failed) return;

				mO(); if (state.failed) return;

				mR(); if (state.failed) return;

				mW(); if (state.failed) return;

				mA(); if (state.failed) return;

				mR(); if (state.failed) return;

				mD(); if (state.failed) return;

				}


				state.type = _type;
				state.channel = _channel;
			}
			finally
			{
			}
		}
		// $ANTLR end "FORWARD"

		// $ANTLR start "END"
		[GrammarRule("END")]
		private void mEND()
		{
			// Three calls, mE, mN, mD. HashEND uses the same three after one leading Match.
			try
			{
				int _type = END;
				int _channel = DefaultTokenChannel;
				{
				mE(); if (state.failed) return;

				mN(); if (state.failed) return;

				mD(); if (state.failed) return;

				}


				state.type = _type;
				state.channel = _channel;
			}
			finally
			{
			}
		}
		// $ANTLR end "END"

		// $ANTLR start "HashEND"
		[GrammarRule("HashEND")]
		private void mHashEND()
		{
			// One Match call followed by the same mE, mN, mD chain as END.
			try
			{
				int _type = HashEND;
				int _channel = DefaultTokenChannel;
				{
				// Lexer.Match with an int argument compares the next input character's code with
				// that value and consumes it on success. Here the value is the DATETIME constant,
				// and a mismatch that shows up in state.failed ends the rule like a failed helper
				// call.
				Match(DATETIME); if ( state.failed ) return;

				mE(); if (state.failed) return;

				mN(); if (state.failed) return;

				mD(); if (state.failed) return;

				}


				// HashEND gets its own type, separate from END, so the parser can tell the two
				// apart even though their last three calls are identical.
				state.type = _type;
				state.channel = _channel;
			}
			finally
			{
			}
		}
		// $ANTLR end "HashEND"

		// $ANTLR start "GLOBAL"
		[GrammarRule("GLOBAL")]
		private void mGLOBAL()
		{
			// Six calls, with mL both first and last.
			try
			{
				int _type = GLOBAL;
				int _channel = DefaultTokenChannel;
				{
				mG(); if (state.failed) return;

				mL(); if (state.failed) return;

				mO(); if (state.failed) return;

				mB(); if (state.failed) return;

				mA(); if (state.failed) return;

				mL(); if (state.failed) return;

				}


				state.type = _type;
				state.channel = _channel;
			}
			finally
			{
			}
		}
		// $ANTLR end "GLOBAL"

		// $ANTLR start "LOCAL"
		[GrammarRule("LOCAL")]
		private void mLOCAL()
		{
			// Five calls, again with mL first and last; the middle three differ from GLOBAL's.
			try
			{
				int _type = LOCAL;
				int _channel = DefaultTokenChannel;
				{
				mL(); if (state.failed) return;

				mO(); if (state.failed) return;

				mC(); if (state.failed) return;

				mA(); if (state.failed) return;

				mL(); if (state.failed) return;

				}


				state.type = _type;
				state.channel = _channel;
			}
			finally
			{
			}
		}
		// $ANTLR end "LOCAL"

		// $ANTLR start "SHARED"
		[GrammarRule("SHARED")]
		private void mSHARED()
		{
			// Six calls, mS, mH, mA, mR, mE, mD.
			try
			{
				int _type = SHARED;
				int _channel = DefaultTokenChannel;
				{
				mS(); if (state.failed) return;

				mH(); if (state.failed) return;

				mA(); if (state.failed) return;

				mR(); if (state.failed) return;

				mE(); if (state.failed) return;

				mD(); if (state.failed) return;

				}


				state.type = _type;
				state.channel = _channel;
			}
			finally
			{
			}
		}
		// $ANTLR end "SHARED"

		// $ANTLR start "PUBLIC"
		[GrammarRule("PUBLIC")]
		private void mPUBLIC()
		{
			// Six calls, mP, mU, mB, mL, mI, mC.
			try
			{
				int _type = PUBLIC;
				int _channel = DefaultTokenChannel;
				{
				mP(); if (state.failed) return;

				mU(); if (state.failed) return;

				mB(); if (state.failed) return;

				mL(); if (state.failed) return;

				mI(); if (state.failed) return;

				mC(); if (state.failed) return;

				}


				state.type = _type;
				state.channel = _channel;
			}
			finally
			{
			}
		}
		// $ANTLR end "PUBLIC"

		// $ANTLR start "PRIVATE"
		[GrammarRule("PRIVATE")]
		private void mPRIVATE()
		{
			// Seven calls, mP through mE. PRIVATEREAD and PRIVATEWRITE start with these same
			// seven, so this method stops after the seventh part.
			try
			{
				int _type = PRIVATE;
				int _channel = DefaultTokenChannel;
				{
				mP(); if (state.failed) return;

				mR(); if (state.failed) return;

				mI(); if (state.failed) return;

				mV(); if (state.failed) return;

				mA(); if (state.failed) return;

				mT(); if (state.failed) return;

				mE(); if (state.failed) return;

				}


				state.type = _type;
				state.channel = _channel;
			}
			finally
			{
			}
		}
		// $ANTLR end "PRIVATE"

		// $ANTLR start "PRIVATEREAD"
		[GrammarRule("PRIVATEREAD")]
		private void mPRIVATEREAD()
		{
			// Eleven calls: the seven from PRIVATE, then mR, mE, mA, mD. A failure in the last
			// four still returns with state.failed set.
			try
			{
				int _type = PRIVATEREAD;
				int _channel = DefaultTokenChannel;
				{
				mP(); if (state.failed) return;

				mR(); if (state.failed) return;

				mI(); if (state.failed) return;

				mV(); if (state.failed) return;

				mA(); if (state.failed) return;

				mT(); if (state.failed) return;

				mE(); if (state.failed) return;

				mR(); if (state.failed) return;

				mE(); if (state.failed) return;

				mA(); if (state.failed) return;

				mD(); if (state.failed) return;

				}


				state.type = _type;
				state.channel = _channel;
			}
			finally
			{
			}
		}
		// $ANTLR end "PRIVATEREAD"

		// $ANTLR start "PRIVATEWRITE"
		[GrammarRule("PRIVATEWRITE")]
		private void mPRIVATEWRITE()
		{
			// Twelve calls: the seven from PRIVATE, then mW, mR, mI, mT, mE.
			try
			{
				int _type = PRIVATEWRITE;
				int _channel = DefaultTokenChannel;
				{
				mP(); if (state.failed) return;

				mR(); if (state.failed) return;

				mI(); if (state.failed) return;

				mV(); if (state.failed) return;

				mA(); if (state.failed) return;

				mT(); if (state.failed) return;

				mE(); if (state.failed) return;

				mW(); if (state.failed) return;

				mR(); if (state.failed) return;

				mI(); if (state.failed) return;

				mT(); if (state.failed) return;

				mE(); if (state.failed) return;

				}


				// Reached only when all twelve parts matched; a shorter match that succeeded as
				// PRIVATE has no effect here.
				state.type = _type;
				state.channel = _channel;
			}
			finally
			{
			}
		}
		// $ANTLR end "PRIVATEWRITE"

		// $ANTLR start "PROTECTED"
		[GrammarRule("PROTECTED")]
		private void mPROTECTED()
		{
			// Nine calls, mP, mR, mO, mT, mE, mC, mT, mE, mD. PROTECTEDREAD and PROTECTEDWRITE
			// share all nine as a prefix.
			try
			{
				int _type = PROTECTED;
				int _channel = DefaultTokenChannel;
				{
				mP(); if (state.failed) return;

				mR(); if (state.failed) return;

				mO(); if (state.failed) return;

				mT(); if (state.failed) return;

				mE(); if (state.failed) return;

				mC(); if (state.failed) return;

				mT(); if (state.failed) return;

				mE(); if (state.failed) return;

				mD(); if (state.failed) return;

				}


				state.type = _type;
				state.channel = _channel;
			}
			finally
			{
			}
		}
		// $ANTLR end "PROTECTED"

		// $ANTLR start "PROTECTEDREAD"
		[GrammarRule("PROTECTEDREAD")]
		private void mPROTECTEDREAD()
		{
			// Thirteen calls: the nine from PROTECTED, then mR, mE, mA, mD, the same tail that
			// PRIVATEREAD adds to PRIVATE.
			try
			{
				int _type = PROTECTEDREAD;
				int _channel = DefaultTokenChannel;
				{
				mP(); if (state.failed) return;

				mR(); if (state.failed) return;

				mO(); if (state.failed) return;

				mT(); if (state.failed) return;

				mE(); if (state.failed) return;

				mC(); if (state.failed) return;

				mT(); if (state.failed) return;

				mE(); if (state.failed) return;

				mD(); if (state.failed) return;

				mR(); if (state.failed) return;

				mE(); if (state.failed) return;

				mA(); if (state.failed) return;

				mD(); if (state.failed) return;

				}


				state.type = _type;
				state.channel = _channel;
			}
			finally
			{
			}
		}
		// $ANTLR end "PROTECTEDREAD"

		// $ANTLR start "PROTECTEDWRITE"
		[GrammarRule("PROTECTEDWRITE")]
		private void mPROTECTEDWRITE()
		{
			// Fourteen calls: the nine from PROTECTED, then mW, mR, mI, mT, mE, the same tail that
			// PRIVATEWRITE uses.
			try
			{
				int _type = PROTECTEDWRITE;
				int _channel = DefaultTokenChannel;
				{
				mP(); if (state.failed) return;

				mR(); if (state.failed) return;

				mO(); if (state.failed) return;

				mT(); if (state.failed) return;

				mE(); if (state.failed) return;

				mC(); if (state.failed) return;

				mT(); if (state.failed) return;

				mE(); if (state.failed) return;

				mD(); if (state.failed) return;

				mW(); if (state.failed) return;

				mR(); if (state.failed) return;

				mI(); if (state.failed) return;

				mT(); if (state.failed) return;

				mE(); if (state.failed) return;

				}


				state.type = _type;
				state.channel = _channel;
			}
			finally
			{
			}
		}
		// $ANTLR end "PROTECTEDWRITE"

		// $ANTLR start "INDIRECT"
		[GrammarRule("INDIRECT")]
		private void mINDIRECT()
		{
			// Eight calls, mI, mN, mD, mI, mR, mE, mC, mT. The first two are the same as INTO's.
			try
			{
				int _type = INDIRECT;
				int _channel = DefaultTokenChannel;
				{
				mI(); if (state.failed) return;

				mN(); if (state.failed) return;

				mD(); if (state.failed) return;

				mI(); if (state.failed) return;

				mR(); if (state.failed) return;

				mE(); if (state.failed) return;

				mC(); if (state.failed) return;

				mT(); if (state.failed) return;

				}


				state.type = _type;
				state.channel = _channel;
			}
			finally
			{
			}
		}
		// $ANTLR end "INDIRECT"

		// $ANTLR start "CONSTANT"
		[GrammarRule("CONSTANT")]
		private void mCONSTANT()
		{
			// Eight calls, with mN third and seventh and mT fifth and last.
			try
			{
				int _type = CONSTANT;
				int _channel = DefaultTokenChannel;
				{
				mC(); if (state.failed) return;

				mO(); if (state.failed) return;

				mN(); if (state.failed) return;

				mS(); if (state.failed) return;

				mT(); if (state.failed) return;

				mA(); if (state.failed) return;

				mN(); if (state.failed) return;

				mT(); if (state.failed) return;

				}


				state.type = _type;
				state.channel = _channel;
			}
			finally
			{
			}
		}
		// $ANTLR end "CONSTANT"

		// $ANTLR start "FUNCTION"
		[GrammarRule("FUNCTION")]
		private void mFUNCTION()
		{
			// Eight calls from mF to mN, with mN both third and last.
			try
			{
				int _type = FUNCTION;
				int _channel = DefaultTokenChannel;
				{
				mF(); if (state.failed) return;

				mU(); if (state.failed) return;

				mN(); if (state.failed) return;

				mC(); if (state.failed) return;

				mT(); if (state.failed) return;

				mI(); if (state.failed) return;

				mO(); if (state.failed) return;

				mN(); if (state.failed) return;

				}


				state.type = _type;
				state.channel = _channel;
			}
			finally
			{
			}
		}
		// $ANTLR end "FUNCTION"

		// $ANTLR start "SUBROUTINE"
		[GrammarRule("SUBROUTINE")]
		private void mSUBROUTINE()
		{
			// Ten calls, with mU second and sixth.
			try
			{
				int _type = SUBROUTINE;
				int _channel = DefaultTokenChannel;
				{
				mS(); if (state.failed) return;

				mU(); if (state.failed) return;

				mB(); if (state.failed) return;

				mR(); if (state.failed) return;

				mO(); if (state.failed) return;

				mU(); if (state.failed) return;

				mT(); if (state.failed) return;

				mI(); if (state.failed) return;

				mN(); if (state.failed) return;

				mE(); if (state.failed) return;

				}


				state.type = _type;
				state.channel = _channel;
			}
			finally
			{
			}
		}
		// $ANTLR end "SUBROUTINE"

		// $ANTLR start "LIBRARY"
		[GrammarRule("LIBRARY")]
		private void mLIBRARY()
		{
			// Seven calls, with mR fourth and sixth.
			try
			{
				int _type = LIBRARY;
				int _channel = DefaultTokenChannel;
				{
				mL(); if (state.failed) return;

				mI(); if (state.failed) return;

				mB(); if (state.failed) return;

				mR(); if (state.failed) return;

				mA(); if (state.failed) return;

				mR(); if (state.failed) return;

				mY(); if (state.failed) return;

				}


				state.type = _type;
				state.channel = _channel;
			}
			finally
			{
			}
		}
		// $ANTLR end "LIBRARY"

		// $ANTLR start "ALIAS"
		[GrammarRule("ALIAS")]
		private void mALIAS()
		{
			// Five calls, with mA first and fourth.
			try
			{
				// The type is an integer literal here as well, handed to state.type without any
				// lookup.
				int _type = 5;
				int _channel = DefaultTokenChannel;
				{
				mA(); if (state.failed) return;

				mL(); if (state.failed) return;

				mI(); if (state.failed) return;

				mA(); if (state.failed) return;

				mS(); if (state.failed) return;

				}


				state.type = _type;
				state.channel = _channel;
			}
			finally
			{
			}
		}
		// $ANTLR end "ALIAS"

		// $ANTLR start "FOR"
		[GrammarRule("FOR")]
		private void mFOR()
		{
			// Three calls, mF, mO, mR. These are also the first three of FORWARD, which goes on to
			// mW, mA, mR, mD.
			try
			{
				int _type = FOR;
				int _channel = DefaultTokenChannel;
				{
				mF(); if (state.failed) return;

				mO(); if (state.failed) return;

				mR(); if (state.failed) return;

				}


				state.type = _type;
				state.channel = _channel;
			}
			finally
			{
			}
		}
		// $ANTLR end "FOR"

		// $ANTLR start "RPCFUNC"
		[GrammarRule("RPCFUNC")]
		private void mRPCFUNC()
		{
			// Seven calls, with mC third and last.
			try
			{
				int _type = RPCFUNC;
				int _channel = DefaultTokenChannel;
				{
				mR(); if (state.failed) return;

				mP(); if (state.failed) return;

				mC(); if (state.failed) return;

				mF(); if (state.failed) return;

				mU(); if (state.failed) return;

				mN(); if (state.failed) return;

				mC(); if (state.failed) return;

				}


				state.type = _type;
				state.channel = _channel;
			}
			finally
			{
			}
		}
		// $ANTLR end "RPCFUNC"

		// $ANTLR start "THROWS"
		[GrammarRule("THROWS")]
		private void mTHROWS()
		{
			// Six calls: the five that THROW uses, then mS.
			try
			{
				int _type = THROWS;
				int _channel = DefaultTokenChannel;
				{
				mT(); if (state.failed) return;

				mH(); if (state.failed) return;

				mR(); if (state.failed) return;

				mO(); if (state.failed) return;

				mW(); if (state.failed) return;

				mS(); if (state.failed) return;

				}


				state.type = _type;
				state.channel = _channel;
			}
			finally
			{
			}
		}
		// $ANTLR end "THROWS"

		// $ANTLR start "PROTOTYPES"
		[GrammarRule("PROTOTYPES")]
		private void mPROTOTYPES()
		{
			// Ten calls, with mP, mO and mT each called twice.
			try
			{
				int _type = PROTOTYPES;
				int _channel = DefaultTokenChannel;
				{
				mP(); if (state.failed) return;

				mR(); if (state.failed) return;

				mO(); if (state.failed) return;

				mT(); if (state.failed) return;

				mO(); if (state.failed) return;

				mT(); if (state.failed) return;

				mY(); if (state.failed) return;

				mP(); if (state.failed) return;

				mE(); if (state.failed) return;

				mS(); if (state.failed) return;

				}


				state.type = _type;
				state.channel = _channel;
			}
			finally
			{
			}
		}
		// $ANTLR end "PROTOTYPES"

		// $ANTLR start "EVENT"
		[GrammarRule("EVENT")]
		private void mEVENT()
		{
			// Five calls, with mE first and third.
			try
			{
				int _type = EVENT;
				int _channel = DefaultTokenChannel;
				{
				mE(); if (state.failed) return;

				mV(); if (state.failed) return;

				mE(); if (state.failed) return;

				mN(); if (state.failed) return;

				mT(); if (state.failed) return;

				}


				state.type = _type;
				state.channel = _channel;
			}
			finally
			{
			}
		}
		// $ANTLR end "EVENT"

		// $ANTLR start "CREATE"
		[GrammarRule("CREATE")]
		private void mCREATE()
		{
			// Six calls, with mE third and last.
			try
			{
				int _type = CREATE;
				int _channel = DefaultTokenChannel;
				{
				mC(); if (state.failed) return;

				mR(); if (state.failed) return;

				mE(); if (state.failed) return;

				mA(); if (state.failed) return;

				mT(); if (state.failed) return;

				mE(); if (state.failed) return;

				}


				state.type = _type;
				state.channel = _channel;
			}
			finally
			{
			}
		}
		// $ANTLR end "CREATE"

		// $ANTLR start "DESTROY"
		[GrammarRule("DESTROY")]
		private void mDESTROY()
		{
			// Seven calls. The first three, mD, mE, mS, are shared with DESCRIPTOR, and the two
			// rules split at the fourth part.
			try
			{
				int _type = DESTROY;
				int _channel = DefaultTokenChannel;
				{
				mD(); if (state.failed) return;

				mE(); if (state.failed) return;

				mS(); if (state.failed) return;

				mT(); if (state.failed) return;

				mR(); if (state.failed) return;

				mO(); if (state.failed) return;

				mY(); if (state.failed) return;

				}


				state.type = _type;
				state.channel = _channel;
			}
			finally
			{
			}
		}
		// $ANTLR end "DESTROY"

		// $ANTLR start "TRY"
		[GrammarRule("TRY")]
		private void mTRY()
		{
			// Three calls, mT, mR, mY.
			try
			{
				int _type = TRY;
				int _channel = DefaultTokenChannel;
				{
				mT(); if (state.failed) return;

				mR(); if (state.failed) return;

				mY(); if (state.failed) return;

				}


				state.type = _type;
				state.channel = _channel;
			}
			finally
			{
			}
		}
		// $ANTLR end "TRY"

		// $ANTLR start "RETURN"
		[GrammarRule("RETURN")]
		private void mRETURN()
		{
			// Six calls, with mR first and fifth.
			try
			{
				int _type = RETURN;
				int _channel = DefaultTokenChannel;
				{
				mR(); if (state.failed) return;

				mE(); if (state.failed) return;

				mT(); if (state.failed) return;

				mU(); if (state.failed) return;

				mR(); if (state.failed) return;

				mN(); if (state.failed) return;

				}


				state.type = _type;
				state.channel = _channel;
			}
			finally
			{
			}
		}
		// $ANTLR end "RETURN"

		// $ANTLR start "DYNAMIC"
		[GrammarRule("DYNAMIC")]
		private void mDYNAMIC()
		{
			// Seven calls, mD, mY, mN, mA, mM, mI, mC.
			try
			{
				int _type = DYNAMIC;
				int _channel = DefaultTokenChannel;
				{
				mD(); if (state.failed) return;

				mY(); if (state.failed) return;

				mN(); if (state.failed) return;

				mA(); if (state.failed) return;

				mM(); if (state.failed) return;

				mI(); if (state.failed) return;

				mC(); if (state.failed) return;

				}


				state.type = _type;
				state.channel = _channel;
			}
			finally
			{
			}
		}
		// $ANTLR end "DYNAMIC"

		// $ANTLR start "STATIC"
		[GrammarRule("STATIC")]
		private void mSTATIC()
		{
			// Six calls. mT is second and fourth, and the first two calls match STEP's.
			try
			{
				int _type = STATIC;
				int _channel = DefaultTokenChannel;
				{
				mS(); if (state.failed) return;

				mT(); if (state.failed) return;

				mA(); if (state.failed) return;

				mT(); if (state.failed) return;

				mI(); if (state.failed) return;

				mC(); if (state.failed) return;

				}


				state.type = _type;
				state.channel = _channel;
			}
			finally
			{
			}
		}
		// $ANTLR end "STATIC"

		// $ANTLR start "CALL"
		[GrammarRule("CALL")]
		private void mCALL()
		{
			// Four calls, with mL called twice in a row at the end.
			try
			{
				int _type = CALL;
				int _channel = DefaultTokenChannel;
				{
				mC(); if (state.failed) return;

				mA(); if (state.failed) return;

				mL(); if (state.failed) return;

				mL(); if (state.failed) return;

				}


				state.type = _type;
				state.channel = _channel;
			}
			finally
			{
			}
		}
		// $ANTLR end "CALL"

		// $ANTLR start "SUPER"
		[GrammarRule("SUPER")]
		private void mSUPER()
		{
			// Five calls, mS, mU, mP, mE, mR.
			try
			{
				int _type = SUPER;
				int _channel = DefaultTokenChannel;
				{
				mS(); if (state.failed) return;

				mU(); if (state.failed) return;

				mP(); if (state.failed) return;

				mE(); if (state.failed) return;

				mR(); if (state.failed) return;

				}


				state.type = _type;
				state.channel = _channel;
			}
			finally
			{
			}
		}
		// $ANTLR end "SUPER"

		// $ANTLR start "USING"
		[GrammarRule("USING")]
		private void mUSING()
		{
			// Five calls, mU, mS, mI, mN, mG.
			try
			{
				int _type = USING;
				int _channel = DefaultTokenChannel;
				{
				mU(); if (state.failed) return;

				mS(); if (state.failed) return;

				mI(); if (state.failed) return;

				mN(); if (state.failed) return;

				mG(); if (state.failed) return;

				}


				state.type = _type;
				state.channel = _channel;
			}
			finally
			{
			}
		}
		// $ANTLR end "USING"

		// $ANTLR start "STEP"
		[GrammarRule("STEP")]
		private void mSTEP()
		{
			// Four calls, mS, mT, mE, mP.
			try
			{
				int _type = STEP;
				int _channel = DefaultTokenChannel;
				{
				mS(); if (state.failed) return;

				mT(); if (state.failed) return;

				mE(); if (state.failed) return;

				mP(); if (state.failed) return;

				}


				state.type = _type;
				state.channel = _channel;
			}
			finally
			{
			}
		}
		// $ANTLR end "STEP"

		// $ANTLR start "NEXT"
		[GrammarRule("NEXT")]
		private void mNEXT()
		{
			// Four calls, mN, mE, mX, mT.
			try
			{
				int _type = NEXT;
				int _channel = DefaultTokenChannel;
				{
				mN(); if (state.failed) return;

				mE(); if (state.failed) return;

				mX(); if (state.failed) return;

				mT(); if (state.failed) return;

				}


				state.type = _type;
				state.channel = _channel;
			}
			finally
			{
			}
		}
		// $ANTLR end "NEXT"

		// $ANTLR start "FIRST"
		[GrammarRule("FIRST")]
		private void mFIRST()
		{
			// Five calls. The first two, mF and mI, are also the first two of FINALLY.
			try
			{
				int _type = FIRST;
				int _channel = DefaultTokenChannel;
				{
				mF(); if (state.failed) return;

				mI(); if (state.failed) return;

				mR(); if (state.failed) return;

				mS(); if (state.failed) return;

				mT(); if (state.failed) return;

				}


				state.type = _type;
				state.channel = _channel;
			}
			finally
			{
			}
		}
		// $ANTLR end "FIRST"

		// $ANTLR start "LAST"
		[GrammarRule("LAST")]
		private void mLAST()
		{
			// Four calls, mL, mA, mS, mT.
			try
			{
				int _type = LAST;
				int _channel = DefaultTokenChannel;
				{
				mL(); if (state.failed) return;

				mA(); if (state.failed) return;

				mS(); if (state.failed) return;

				mT(); if (state.failed) return;

				}


				state.type = _type;
				state.channel = _channel;
			}
			finally
			{
			}
		}
		// $ANTLR end "LAST"

		// $ANTLR start "PRIOR"
		[GrammarRule("PRIOR")]
		private void mPRIOR()
		{
			// Five calls. The first three, mP, mR, mI, are the same as PRIVATE's, and mR is called
			// second and last.
			try
			{
				int _type = PRIOR;
				int _channel = DefaultTokenChannel;
				{
				mP(); if (state.failed) return;

				mR(); if (state.failed) return;

				mI(); if (state.failed) return;

				mO(); if (state.failed) return;

				mR(); if (state.failed) return;

				}


				state.type = _type;
				state.channel = _channel;
			}
			finally
			{
			}
		}
		// $ANTLR end "PRIOR"

		// $ANTLR start "INTO"
		[GrammarRule("INTO")]
		private void mINTO()
		{
			// Four calls, mI, mN, mT, mO.
			try
			{
				int _type = INTO;
				int _channel = DefaultTokenChannel;
				{
				mI(); if (state.failed) return;

				mN(); if (state.failed) return;

				mT(); if (state.failed) return;

				mO(); if (state.failed) return;

				}


				state.type = _type;
				state.channel = _channel;
			}
			finally
			{
			}
		}
		// $ANTLR end "INTO"

		// $ANTLR start "DO"
		[GrammarRule("DO")]
		private void mDO()
		{
			// Only two calls, mD and mO, so the whole rule succeeds or fails within two parts.
			try
			{
				int _type = DO;
				int _channel = DefaultTokenChannel;
				{
				mD(); if (state.failed) return;

				mO(); if (state.failed) return;

				}


				state.type = _type;
				state.channel = _channel;
			}
			finally
			{
			}
		}
		// $ANTLR end "DO"

		// $ANTLR start "WHILE"
		[GrammarRule("WHILE")]
		private void mWHILE()
		{
			// Five calls, mW, mH, mI, mL, mE. The first call is shared with WITH, and the two
			// rules split at the second part.
			try
			{
				int _type = WHILE;
				int _channel = DefaultTokenChannel;
				{
				mW(); if (state.failed) return;

				mH(); if (state.failed) return;

				mI(); if (state.failed) return;

				mL(); if (state.failed) return;

				mE(); if (state.failed) return;

				}


				state.type = _type;
				state.channel = _channel;
			}
			finally
			{
			}
		}
		// $ANTLR end "WHILE"

		// $ANTLR start "UNTIL"
		[GrammarRule("UNTIL")]
		private void mUNTIL()
		{
			// Five calls, mU, mN, mT, mI, mL.
			try
			{
				int _type = UNTIL;
				int _channel = DefaultTokenChannel;
				{
				mU(); if (state.failed) return;

				mN(); if (state.failed) return;

				mT(); if (state.failed) return;

				mI(); if (state.failed) return;

				mL(); if (state.failed) return;

				}


				state.type = _type;
				state.channel = _channel;
			}
			finally
			{
			}
		}
		// $ANTLR end "UNTIL"

		// $ANTLR start "LOOP"
		[GrammarRule("LOOP")]
		private void mLOOP()
		{
			// Four calls, with mO called twice in a row.
			try
			{
				int _type = LOOP;
				int _channel = DefaultTokenChannel;
				{
				mL(); if (state.failed) return;

				mO(); if (state.failed) return;

				mO(); if (state.failed) return;

				mP(); if (state.failed) return;

				}


				state.type = _type;
				state.channel = _channel;
			}
			finally
			{
			}
		}
		// $ANTLR end "LOOP"

		// $ANTLR start "IF"
		[GrammarRule("IF")]
		private void mIF()
		{
			// Two calls, mI and mF. HashIF runs the same pair after one Match call.
			try
			{
				int _type = IF;
				int _channel = DefaultTokenChannel;
				{
				mI(); if (state.failed) return;

				mF(); if (state.failed) return;

				}


				state.type = _type;
				state.channel = _channel;
			}
			finally
			{
			}
		}
		// $ANTLR end "IF"

		// $ANTLR start "HashIF"
		[GrammarRule("HashIF")]
		private void mHashIF()
		{
			// One Match call, then the same mI, mF pair as IF.
			try
			{
				int _type = HashIF;
				int _channel = DefaultTokenChannel;
				{
				// Match compares the next character with the DATETIME value, as in HashEND; if it
				// fails, the rule returns before mI runs.
				Match(DATETIME); if ( state.failed ) return;

				mI(); if (state.failed) return;

				mF(); if (state.failed) return;

				}


				state.type = _type;
				state.channel = _channel;
			}
			finally
			{
			}
		}
		// $ANTLR end "HashIF"

		// $ANTLR start "THEN"
		[GrammarRule("THEN")]
		private void mTHEN()
		{
			// Four calls, mT, mH, mE, mN. The first two match THROW's opening.
			try
			{
				int _type = THEN;
				int _channel = DefaultTokenChannel;
				{
				mT(); if (state.failed) return;

				mH(); if (state.failed) return;

				mE(); if (state.failed) return;

				mN(); if (state.failed) return;

				}


				state.type = _type;
				state.channel = _channel;
			}
			finally
			{
			}
		}
		// $ANTLR end "THEN"

		// $ANTLR start "ELSE"
		[GrammarRule("ELSE")]
		private void mELSE()
		{
			// Four calls, mE, mL, mS, mE. ELSEIF starts with the same four calls.
			try
			{
				int _type = ELSE;
				int _channel = DefaultTokenChannel;
				{
				mE(); if (state.failed) return;

				mL(); if (state.failed) return;

				mS(); if (state.failed) return;

				mE(); if (state.failed) return;

				}


				state.type = _type;
				state.channel = _channel;
			}
			finally
			{
			}
		}
		// $ANTLR end "ELSE"

		// $ANTLR start "HashELSE"
		[GrammarRule("HashELSE")]
		private void mHashELSE()
		{
			// One Match call, then the same four calls as ELSE.
			try
			{
				int _type = HashELSE;
				int _channel = DefaultTokenChannel;
				{
				// A mismatch here ends the rule before any of the ELSE parts are tried.
				Match(DATETIME); if ( state.failed ) return;

				mE(); if (state.failed) return;

				mL(); if (state.failed) return;

				mS(); if (state.failed) return;

				mE(); if (state.failed) return;

				}


				state.type = _type;
				state.channel = _channel;
			}
			finally
			{
			}
		}
		// $ANTLR end "HashELSE"

		// $ANTLR start "ELSEIF"
		[GrammarRule("ELSEIF")]
		private void mELSEIF()
		{
			// Six calls: the four from ELSE, then mI and mF, the same pair that IF uses.
			try
			{
				int _type = ELSEIF;
				int _channel = DefaultTokenChannel;
				{
				mE(); if (state.failed) return;

				mL(); if (state.failed) return;

				mS(); if (state.failed) return;

				mE(); if (state.failed) return;

				mI(); if (state.failed) return;

				mF(); if (state.failed) return;

				}


				state.type = _type;
				state.channel = _channel;
			}
			finally
			{
			}
		}
		// $ANTLR end "ELSEIF"

		// $ANTLR start "HashELSEIF"
		[GrammarRule("HashELSEIF")]
		private void mHashELSEIF()
		{
			// One Match call, then the same six calls as ELSEIF, for seven steps in total.
			try
			{
				int _type = HashELSEIF;
				int _channel = DefaultTokenChannel;
				{
				// Same leading Match as the other Hash rules, so all of them depend on the same
				// first-character value.
				Match(DATETIME); if ( state.failed ) return;

				mE(); if (state.failed) return;

				mL(); if (state.failed) return;

				mS(); if (state.failed) return;

				mE(); if (state.failed) return;

				mI(); if (state.failed) return;

				mF(); if (state.failed) return;

				}


				state.type = _type;
				state.channel = _channel;
			}
			finally
			{
			}
		}
		// $ANTLR end "HashELSEIF"

		// $ANTLR start "CONTINUE"
		[GrammarRule("CONTINUE")]
		private void mCONTINUE()
		{
			// Eight calls, with mN called third and sixth.
			try
			{
				int _type = CONTINUE;
				int _channel = DefaultTokenChannel;
				{
				mC(); if (state.failed) return;

				mO(); if (state.failed) return;

				mN(); if (state.failed) return;

				mT(); if (state.failed) return;

				mI(); if (state.failed) return;

				mN(); if (state.failed) return;

				mU(); if (state.failed) return;

				mE(); if (state.failed) return;

				}


				state.type = _type;
				state.channel = _channel;
			}
			finally
			{
			}
		}
		// $ANTLR end "CONTINUE"

		// $ANTLR start "POST"
		[GrammarRule("POST")]
		private void mPOST()
		{
			// Four calls, mP, mO, mS, mT.
			try
			{
				int _type = POST;
				int _channel = DefaultTokenChannel;
				{
				mP(); if (state.failed) return;

				mO(); if (state.failed) return;

				mS(); if (state.failed) return;

				mT(); if (state.failed) return;

				}


				state.type = _type;
				state.channel = _channel;
			}
			finally
			{
			}
		}
		// $ANTLR end "POST"

		// $ANTLR start "TRIGGER"
		[GrammarRule("TRIGGER")]
		private void mTRIGGER()
		{
			// Seven calls, with mG called twice in a row and mR second and last.
			try
			{
				int _type = TRIGGER;
				int _channel = DefaultTokenChannel;
				{
				mT(); if (state.failed) return;

				mR(); if (state.failed) return;

				mI(); if (state.failed) return;

				mG(); if (state.failed) return;

				mG(); if (state.failed) return;

				mE(); if (state.failed) return;

				mR(); if (state.failed) return;

				}


				state.type = _type;
				state.channel = _channel;
			}
			finally
			{
			}
		}
		// $ANTLR end "TRIGGER"

		// $ANTLR start "EXIT"
		[GrammarRule("EXIT")]
		private void mEXIT()
		{
			// Four calls, mE, mX, mI, mT.
			try
			{
				int _type = EXIT;
				int _channel = DefaultTokenChannel;
				{
				mE(); if (state.failed) return;

				mX(); if (state.failed) return;

				mI(); if (state.failed) return;

				mT(); if (state.failed) return;

				}


				state.type = _type;
				state.channel = _channel;
			}
			finally
			{
			}
		}
		// $ANTLR end "EXIT"

		// $ANTLR start "CHOOSE"
		[GrammarRule("CHOOSE")]
		private void mCHOOSE()
		{
			// Six calls, with mO called twice in a row.
			try
			{
				int _type = CHOOSE;
				int _channel = DefaultTokenChannel;
				{
				mC(); if (state.failed) return;

				mH(); if (state.failed) return;

				mO(); if (state.failed) return;

				mO(); if (state.failed) return;

				mS(); if (state.failed) return;

				mE(); if (state.failed) return;

				}


				state.type = _type;
				state.channel = _channel;
			}
			finally
			{
			}
		}
		// $ANTLR end "CHOOSE"

		// $ANTLR start "CASE"
		[GrammarRule("CASE")]
		private void mCASE()
		{
			// Four calls, mC, mA, mS, mE.
			try
			{
				int _type = CASE;
				int _channel = DefaultTokenChannel;
				{
				mC(); if (state.failed) return;

				mA(); if (state.failed) return;

				mS(); if (state.failed) return;

				mE(); if (state.failed) return;

				}


				state.type = _type;
				state.channel = _channel;
			}
			finally
			{
			}
		}
		// $ANTLR end "CASE"

		// $ANTLR start "IS"
		[GrammarRule("IS")]
		private void mIS()
		{
			// Two calls, mI and mS.
			try
			{
				int _type = IS;
				int _channel = DefaultTokenChannel;
				{
				mI(); if (state.failed) return;

				mS(); if (state.failed) return;

				}


				state.type = _type;
				state.channel = _channel;
			}
			finally
			{
			}
		}
		// $ANTLR end "IS"

		// $ANTLR start "GOTO"
		[GrammarRule("GOTO")]
		private void mGOTO()
		{
			// Four calls, with mO second and last.
			try
			{
				int _type = GOTO;
				int _channel = DefaultTokenChannel;
				{
				mG(); if (state.failed) return;

				mO(); if (state.failed) return;

				mT(); if (state.failed) return;

				mO(); if (state.failed) return;

				}


				state.type = _type;
				state.channel = _channel;
			}
			finally
			{
			}
		}
		// $ANTLR end "GOTO"

		// $ANTLR start "CATCH"
		[GrammarRule("CATCH")]
		private void mCATCH()
		{
			// Five calls, with mC first and fourth.
			try
			{
				int _type = CATCH;
				int _channel = DefaultTokenChannel;
				{
				mC(); if (state.failed) return;

				mA(); if (state.failed) return;

				mT(); if (state.failed) return;

				mC(); if (state.failed) return;

				mH(); if (state.failed) return;

				}


				state.type = _type;
				state.channel = _channel;
			}
			finally
			{
			}
		}
		// $ANTLR end "CATCH"

		// $ANTLR start "FINALLY"
		[GrammarRule("FINALLY")]
		private void mFINALLY()
		{
			// Seven calls, with mL called twice in a row.
			try
			{
				int _type = FINALLY;
				int _channel = DefaultTokenChannel;
				{
				mF(); if (state.failed) return;

				mI(); if (state.failed) return;

				mN(); if (state.failed) return;

				mA(); if (state.failed) return;

				mL(); if (state.failed) return;

				mL(); if (state.failed) return;

				mY(); if (state.failed) return;

				}


				state.type = _type;
				state.channel = _channel;
			}
			finally
			{
			}
		}
		// $ANTLR end "FINALLY"

		// $ANTLR start "THROW"
		[GrammarRule("THROW")]
		private void mTHROW()
		{
			// Five calls, mT, mH, mR, mO, mW. THROWS uses the same five and adds mS, so this
			// method stops before that sixth part.
			try
			{
				int _type = THROW;
				int _channel = DefaultTokenChannel;
				{
				mT(); if (state.failed) return;

				mH(); if (state.failed) return;

				mR(); if (state.failed) return;

				mO(); if (state.failed) return;

				mW(); if (state.failed) return;

				}


				// Like every rule here, it records its type and channel only after the last call
				// succeeds.
				state.type = _type;
				state.channel = _channel;
			}
			finally
			{
			}
		}
		// $ANTLR end "THROW"
	}
