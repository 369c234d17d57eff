/*
 * Holds part of a lexer for PL/SQL text: its token entry point, the rules for preprocessor
 * directives, identifiers, PIVOT/UNPIVOT and a context-sensitive MODEL keyword. mTokens asks the
 * DFA built in InitDFAs which of 150 alternatives matches at the current input position and calls
 * that rule, and each rule writes the token type and channel into state. The MODEL rule reads
 * ahead through the base lexer and then rewinds the input, so it depends on modelLexerCounter,
 * tokenBuffer and IsValidModelClause staying consistent with that lookahead. Several rules put
 * their tokens on the channel numbered Preprocessor_END_KEYWORD, and the MODEL lookahead skips
 * exactly that channel.
 */
namespace Talmerex.VisualExpert.ParserV2.Grammars
{
	using System;
	using Antlr.Runtime;
	using Hashtable = System.Collections.Hashtable;
	
	
	public partial class PLSQLALLV1Lexer : BaseLexer
	{
		[GrammarRule("PLSQL_NON_RESERVED_MODEL")]
		private void mPLSQL_NON_RESERVED_MODEL()
		{
			// Enter and Leave are paired through try/finally, so
			// LeaveRule_PLSQL_NON_RESERVED_MODEL runs even when matching or lookahead throws.
			EnterRule_PLSQL_NON_RESERVED_MODEL();

			try
			{
				var type = PLSQL_NON_RESERVED_MODEL;
				int channel = 0;
				CommonToken tokenM = null;

				// The keyword is matched and classified only when modelLexerCounter is exactly 1;
				// for any other value no characters are consumed here and state.type is left as
				// PLSQL_NON_RESERVED_MODEL.
				if (modelLexerCounter == 1)
				{
					// Start offset, line and column are captured before matching, because the
					// token built next must span from here to the last matched character,
					// CharIndex - 1.
					int charIndexReset = CharIndex;
					int lineReset = Line;
					int columnReset = CharPositionInLine;
					mMODEL_KEYWORD();
					tokenM = new CommonToken(input, 0, 0, charIndexReset, CharIndex - 1) { Line = lineReset, CharPositionInLine = columnReset };
					tokenM.setType(PLSQL_NON_RESERVED_MODEL);
					Emit(tokenM);
					advanceInput();
					// Type 0 is written to state.type below, because tokenM has already been
					// handed to Emit by hand.
					type = 0;
					// The mark is taken after the keyword and advanceInput, so the Rewind at the
					// end returns the input to just past MODEL and the lookahead tokens are read
					// again later.
					var mark = input.Mark();
					IToken nextToken = base.NextToken();
					// If the very next token is end of input, MODEL cannot start a clause, so it
					// is retyped as an ordinary identifier.
					if (nextToken is not null && nextToken.Type == EOF)
					{
						tokenM.setType(REGULAR_ID);
					}
					else
					{
						// Otherwise the token to examine is taken from the end of tokenBuffer
						// rather than from the value NextToken returned.
						nextToken = tokenBuffer.pollLast();
						while (true)
						{
							// The loop stops at the first token that decides the case: end of
							// input or a normal token whose text IsValidModelClause rejects makes
							// MODEL a REGULAR_ID. An accepted text leaves the
							// PLSQL_NON_RESERVED_MODEL type.
							if (nextToken.Type == EOF)
							{
								tokenM.setType(REGULAR_ID);
								break;
							}
							else if (nextToken.Channel == Preprocessor_END_KEYWORD)
							{
								nextToken = base.NextToken();
								if (nextToken is null) nextToken = tokenBuffer.pollLast();
							}
							else
							{
								if (!IsValidModelClause(nextToken.getText()))
								{
									tokenM.setType(REGULAR_ID);
									break;
								}
								else
								{
									break;
								}
							}
						}
					}
					// Restores the input to the mark so the lookahead consumes nothing; only the
					// MODEL keyword itself stays consumed.
					input.Rewind(mark);
				}

				state.type = type;
				state.channel = channel;
			}
			finally
			{
				LeaveRule_PLSQL_NON_RESERVED_MODEL();
			}
		}

		[GrammarRule("Preprocessor_IF_KEYWORD")]
		private void mPreprocessor_IF_KEYWORD()
		{
			try
			{
				// Only a fragment: it matches characters and sets no token type or channel, so it
				// is called from mPreprocessor_IF.
				Match(F);
				mI();
				mF();
			}
			finally
			{
			}
		}

		[GrammarRule("Preprocessor_THEN_KEYWORD")]
		private void mPreprocessor_THEN_KEYWORD()
		{
			try
			{
				// Fragment for the THEN directive; mPreprocessor_THEN wraps it and assigns the
				// token type.
				Match(F);
				mT();
				mH();
				mE();
				mN();
			}
			finally
			{
			}
		}

		[GrammarRule("Preprocessor_ELSE_KEYWORD")]
		private void mPreprocessor_ELSE_KEYWORD()
		{
			try
			{
				// Fragment for the ELSE directive, used only by mPreprocessor_ELSE.
				Match(F);
				mE();
				mL();
				mS();
				mE();
			}
			finally
			{
			}
		}

		[GrammarRule("Preprocessor_ELSIF_KEYWORD")]
		private void mPreprocessor_ELSIF_KEYWORD()
		{
			try
			{
				// Fragment for the ELSIF directive; it repeats the ELSE prefix calls and then adds
				// two more.
				Match(F);
				mE();
				mL();
				mS();
				mI();
				mF();
			}
			finally
			{
			}
		}

		[GrammarRule("Preprocessor_END_KEYWORD")]
		private void mPreprocessor_END_KEYWORD()
		{
			try
			{
				// Fragment for the END directive, used by mPreprocessor_END.
				Match(F);
				mE();
				mN();
				mD();
			}
			finally
			{
			}
		}

		[GrammarRule("Preprocessor_ERROR_KEYWORD")]
		private void mPreprocessor_ERROR_KEYWORD()
		{
			try
			{
				// Fragment for the ERROR directive, used by mPreprocessor_ERROR.
				Match(F);
				mE();
				mR();
				mR();
				mO();
				mR();
			}
			finally
			{
			}
		}

		[GrammarRule("Preprocessor_IF")]
		private void mPreprocessor_IF()
		{
			try
			{
				var type = Preprocessor_IF;
				int channel = 0;

				CommonToken commonToken;
				// The position before the keyword is saved so the CommonToken below spans only the
				// matched keyword, from charIndex to CharIndex - 1, with its own line and column.
				int charIndex = CharIndex;
				int reginInLine = Line;
				int regionPosition = CharPositionInLine;
				mPreprocessor_IF_KEYWORD();
				commonToken = new CommonToken(input, 0, 0, charIndex, CharIndex - 1) { Line = reginInLine, CharPositionInLine = regionPosition };
				// ScanPreprocessorTokens receives the keyword token before state is written, so
				// any scanning it does happens while this rule is still active.
				ScanPreprocessorTokens(commonToken);

				// The IF token goes to the Preprocessor_END_KEYWORD channel, which the MODEL
				// lookahead skips. THEN, ELSE, ELSIF, END and ERROR below stay on channel 0.
				channel = Preprocessor_END_KEYWORD;

				state.type = type;
				state.channel = channel;
			}
			finally
			{
			}
		}

		[GrammarRule("Preprocessor_THEN")]
		private void mPreprocessor_THEN()
		{
			try
			{
				// Channel 0 here, unlike mPreprocessor_IF.
				var type = Preprocessor_THEN;
				int channel = 0;
				mPreprocessor_THEN_KEYWORD();

				state.type = type;
				state.channel = channel;
			}
			finally
			{
			}
		}

		[GrammarRule("Preprocessor_ELSE")]
		private void mPreprocessor_ELSE()
		{
			try
			{
				// Matches the ELSE directive keyword and emits it as type Preprocessor_ELSE on
				// channel 0.
				var type = Preprocessor_ELSE;
				int channel = 0;
				mPreprocessor_ELSE_KEYWORD();

				state.type = type;
				state.channel = channel;
			}
			finally
			{
			}
		}

		[GrammarRule("Preprocessor_ELSIF")]
		private void mPreprocessor_ELSIF()
		{
			try
			{
				// Matches the ELSIF directive keyword and emits it as type Preprocessor_ELSIF on
				// channel 0.
				var type = Preprocessor_ELSIF;
				int channel = 0;
				mPreprocessor_ELSIF_KEYWORD();

				state.type = type;
				state.channel = channel;
			}
			finally
			{
			}
		}

		[GrammarRule("Preprocessor_END")]
		private void mPreprocessor_END()
		{
			try
			{
				// Matches the END directive keyword and emits it as type Preprocessor_END on
				// channel 0.
				var type = Preprocessor_END;
				int channel = 0;
				mPreprocessor_END_KEYWORD();

				state.type = type;
				state.channel = channel;
			}
			finally
			{
			}
		}

		[GrammarRule("Preprocessor_ERROR")]
		private void mPreprocessor_ERROR()
		{
			try
			{
				// Matches the ERROR directive keyword and emits it as type Preprocessor_ERROR on
				// channel 0.
				var type = Preprocessor_ERROR;
				int channel = 0;
				mPreprocessor_ERROR_KEYWORD();

				state.type = type;
				state.channel = channel;
			}
			finally
			{
			}
		}

		[GrammarRule("Preprocessor_Inquiry_Derective")]
		private void mPreprocessor_Inquiry_Derective()
		{
			try
			{
				var type = Preprocessor_Inquiry_Derective;
				int channel = 0;
				// Two Match(F) calls come before the identifier, so the directive name follows the
				// same character rules as mREGULAR_ID_F.
				Match(F);
				Match(F);
				mREGULAR_ID_F();

				state.type = type;
				state.channel = channel;
			}
			finally
			{
			}
		}

		[GrammarRule("PLSQL_NON_RESERVED_PIVOT")]
		private void mPLSQL_NON_RESERVED_PIVOT()
		{
			try
			{
				// PIVOT gets its own type here; mTokens picks this rule or REGULAR_ID by the DFA
				// prediction.
				var type = PLSQL_NON_RESERVED_PIVOT;
				int channel = 0;
				mP();
				mI();
				mV();
				mO();
				mT();

				state.type = type;
				state.channel = channel;
			}
			finally
			{
			}
		}

		[GrammarRule("PLSQL_NON_RESERVED_UNPIVOT")]
		private void mPLSQL_NON_RESERVED_UNPIVOT()
		{
			try
			{
				// UNPIVOT, handled like PIVOT with its own token type.
				var type = PLSQL_NON_RESERVED_UNPIVOT;
				int channel = 0;
				mU();
				mN();
				mP();
				mI();
				mV();
				mO();
				mT();

				state.type = type;
				state.channel = channel;
			}
			finally
			{
			}
		}

		[GrammarRule("REGULAR_ID")]
		private void mREGULAR_ID()
		{
			try
			{
				// A plain identifier: the whole text comes from mREGULAR_ID_F and is typed
				// REGULAR_ID on channel 0.
				var type = REGULAR_ID;
				int channel = 0;
				mREGULAR_ID_F();

				state.type = type;
				state.channel = channel;
			}
			finally
			{
			}
		}

		[GrammarRule("HASH_SIGN")]
		private void mHASH_SIGN()
		{
			try
			{
				// Fragment used inside identifiers; it sets no type or channel.
				Match('#');
			}
			finally
			{
			}
		}

		[GrammarRule("DOLLAR_SIGN")]
		private void mDOLLAR_SIGN()
		{
			try
			{
				// Fragment used inside identifiers; it sets no type or channel.
				Match('$');
			}
			finally
			{
			}
		}

		[GrammarRule("REGULAR_ID_F")]
		private void mREGULAR_ID_F()
		{
			try
			{
				// The first character decides between a letter and an ampersand alternative; the
				// default of 2 is always overwritten or replaced by the exception.
				int alt2 = 2;
				try
				{
					int LA2_0 = input.LA(1);

					// Letters are ASCII A-Z and a-z plus the listed code-point ranges; digits,
					// '$', '#' and '_' are not accepted as a first character.
					if ((LA2_0 >= 'A' && LA2_0 <= 'Z') || (LA2_0 >= 'a' && LA2_0 <= 'z') || (LA2_0 >= 128 && LA2_0 <= 159) || (LA2_0 >= 161 && LA2_0 <= 12287) || (LA2_0 >= 12289 && LA2_0 <= 64296) || (LA2_0 >= 64298 && LA2_0 <= 65039) || LA2_0 == 65042 || (LA2_0 >= 65047 && LA2_0 <= 65103) || LA2_0 == 65107 || LA2_0 == 65112 || (LA2_0 >= 65117 && LA2_0 <= 65119) || LA2_0 == 65127 || LA2_0 == 65129 || (LA2_0 >= 65132 && LA2_0 <= 65278) || LA2_0 == 65280 || (LA2_0 >= 65283 && LA2_0 <= 65284) || LA2_0 == 65287 || LA2_0 == 65293 || (LA2_0 >= 65296 && LA2_0 <= 65305) || (LA2_0 >= 65313 && LA2_0 <= 65338) || (LA2_0 >= 65344 && LA2_0 <= 65370) || (LA2_0 >= 65375 && LA2_0 <= 65376) || (LA2_0 >= 65378 && LA2_0 <= 65379) || (LA2_0 >= 65382 && LA2_0 <= 65534))
					{
						alt2 = 1;
					}
					else if (LA2_0 == '&' || LA2_0 == 65120 || LA2_0 == 65286)
					{
						alt2 = 2;
					}
					else
					{
						// Any other first character raises NoViableAltException for decision 48
						// and consumes nothing.
						var nvae = new NoViableAltException("", 48, 0, input);

						throw nvae;
					}
				}
				finally
				{
				}

				switch (alt2)
				{
					case 1:
						mSIMPLE_LETTER();
						break;
					case 2:
						mAMPERSAND();
						break;
				}

				try
				{

					while (true)
					{
						// alt7 starts at 7, which no case handles, so a character outside the six
						// classes ends the loop through the default branch.
						int alt7 = 7;
						try
						{
							int LA7_0 = input.LA(1);

							// After the first character the loop also accepts '$', underscore (95
							// or 65343), '#' and ASCII digits. For example, on "a1$#_ x" it takes
							// 'a', then '1', '$', '#', '_', and stops at the space.
							if ((LA7_0 >= 'A' && LA7_0 <= 'Z') || (LA7_0 >= 'a' && LA7_0 <= 'z') || (LA7_0 >= 128 && LA7_0 <= 159) || (LA7_0 >= 161 && LA7_0 <= 12287) || (LA7_0 >= 12289 && LA7_0 <= 64296) || (LA7_0 >= 64298 && LA7_0 <= 65039) || LA7_0 == 65042 || (LA7_0 >= 65047 && LA7_0 <= 65103) || LA7_0 == 65107 || LA7_0 == 65112 || (LA7_0 >= 65117 && LA7_0 <= 65119) || LA7_0 == 65127 || LA7_0 == 65129 || (LA7_0 >= 65132 && LA7_0 <= 65278) || LA7_0 == 65280 || (LA7_0 >= 65283 && LA7_0 <= 65284) || LA7_0 == 65287 || LA7_0 == 65293 || (LA7_0 >= 65296 && LA7_0 <= 65305) || (LA7_0 >= 65313 && LA7_0 <= 65338) || (LA7_0 >= 65344 && LA7_0 <= 65370) || (LA7_0 >= 65375 && LA7_0 <= 65376) || (LA7_0 >= 65378 && LA7_0 <= 65379) || (LA7_0 >= 65382 && LA7_0 <= 65534))
							{
								alt7 = 1;
							}
							else if (LA7_0 == '&' || LA7_0 == 65120 || LA7_0 == 65286)
							{
								alt7 = 2;
							}
							else if (LA7_0 == '$')
							{
								alt7 = 3;
							}
							else if (LA7_0 == 95 || LA7_0 == 65343)
							{
								alt7 = 4;
							}
							else if (LA7_0 == '#')
							{
								alt7 = 5;
							}
							else if ((LA7_0 >= '0' && LA7_0 <= '9'))
							{
								alt7 = 6;
							}

						}
						finally
						{
						}

						switch (alt7)
						{
							case 1:
								mSIMPLE_LETTER();
								break;
							case 2:
								mAMPERSAND();
								break;
							case 3:
								mDOLLAR_SIGN();
								break;
							case 4:
								mUNDERSCORE_SIGN();
								break;
							case 5:
								mHASH_SIGN();
								break;
							case 6:
								MatchRange('0', '9');
								break;

							default:
								// Leaving by goto is the only exit, so an identifier ends at the
								// first character none of the six branches accepts, or at end of
								// input.
								goto loop7;
						}
					}
				loop7:
					;

				}
				finally
				{
				}
			}
			finally
			{
			}
		}

		[GrammarRule("ZV")]
		private void mZV()
		{
			try
			{
				var type = ZV;
				var channel = 0;
				// Matches the two-character sequence "@!" and puts it on the
				// Preprocessor_END_KEYWORD channel, which the MODEL lookahead skips.
				Match("@!");

				channel = Preprocessor_END_KEYWORD;

				state.type = type;
				state.channel = channel;
			}
			finally
			{
			}
		}

		[GrammarRule("BAD")]
		private void mBAD()
		{
			try
			{
				var type = BAD;
				var channel = 0;
				// Consumes any single character when no other alternative was predicted and routes
				// it to the same skipped channel instead of channel 0.
				MatchAny();

				channel = Preprocessor_END_KEYWORD;

				state.type = type;
				state.channel = channel;
			}
			finally
			{
			}
		}

		public override void mTokens()
		{
			// The DFA returns an alternative from 1 to 150. A NoViableAltException from Predict is
			// rethrown unchanged, so no token rule runs for that input.
			int alt50 = 150;
			try
			{
				alt50 = dfa50.Predict(input);
			}
			catch (NoViableAltException nvae)
			{
				throw;
			}

			switch (alt50)
			{
				case 1:
					mT__222();
					break;
				case 2:
					mFOR_NOTATION();
					break;
				case 3:
					mNATIONAL_CHAR_STRING_LIT();
					break;
				case 4:
					mBIT_STRING_LIT();
					break;
				case 5:
					mHEX_STRING_LIT();
					break;
				case 6:
					mPERIOD();
					break;
				case 7:
					mEXACT_NUM_LIT();
					break;
				case 8:
					mCHAR_STRING();
					break;
				case 9:
					mCHAR_STRING_PERL();
					break;
				case 10:
					mDELIMITED_ID();
					break;
				case 11:
					mPERCENT();
					break;
				case 12:
					mAMPERSAND();
					break;
				case 13:
					mLEFT_PAREN();
					break;
				case 14:
					mRIGHT_PAREN();
					break;
				case 15:
					mDOUBLE_ASTERISK();
					break;
				case 16:
					mASTERISK();
					break;
				case 17:
					mPLUS_SIGN();
					break;
				case 18:
					mCOMMA();
					break;
				case 19:
					mSOLIDUS();
					break;
				case 20:
					mSLASH();
					break;
				case 21:
					mAT_SIGN();
					break;
				case 22:
					mDOUBLE_AT_SIGN();
					break;
				case 23:
					mASSIGN_OP();
					break;
				case 24:
					mBINDVAR_QUESTION_MARK();
					break;
				case 25:
					mCOLON();
					break;
				case 26:
					mSEMICOLON();
					break;
				case 27:
					mLESS_THAN_OR_EQUALS_OP();
					break;
				case 28:
					mLESS_THAN_OP();
					break;
				case 29:
					mGREATER_THAN_OR_EQUALS_OP();
					break;
				case 30:
					mNOT_EQUAL_OP();
					break;
				case 31:
					mCARRET_OPERATOR_PART();
					break;
				case 32:
					mTILDE_OPERATOR_PART();
					break;
				case 33:
					mEXCLAMATION_OPERATOR_PART();
					break;
				case 34:
					mGREATER_THAN_OP();
					break;
				case 35:
					mVERTICAL_BAR();
					break;
				case 36:
					mEQUALS_OP();
					break;
				case 37:
					mLEFT_BRACKET();
					break;
				case 38:
					mRIGHT_BRACKET();
					break;
				case 39:
					mLEFT_BRACE();
					break;
				case 40:
					mRIGHT_BRACE();
					break;
				case 41:
					mINTRODUCER();
					break;
				case 42:
					mSLSTARTEREX();
					break;
				case 43:
					{
						// For this alternative the next input character is checked before anything
						// is consumed: an 'R' or 'r' that IsREMCommand rejects is lexed as an
						// identifier, and everything else as a separator.
						var LA28_177 = input.LA(1);

						if (((LA28_177 == 'R') || (LA28_177 == 'r')) && (!IsREMCommand()))
						{
							mREGULAR_ID();
						}
						else
						{
							mSEPARATOR();
						}

					}
					break;
				case 44:
					mSEPARATOR_NEWLINE();
					break;
				case 45:
					mSQL92_RESERVED_ALL();
					break;
				case 46:
					mSQL92_RESERVED_ALTER();
					break;
				case 47:
					mSQL92_RESERVED_AND();
					break;
				case 48:
					mSQL92_RESERVED_ANY();
					break;
				case 49:
					mSQL92_RESERVED_AS();
					break;
				case 50:
					mSQL92_RESERVED_ASC();
					break;
				case 51:
					mSQL92_RESERVED_BEGIN();
					break;
				case 52:
					mSQL92_RESERVED_BETWEEN();
					break;
				case 53:
					mSQL92_RESERVED_BY();
					break;
				case 54:
					mSQL92_RESERVED_CASE();
					break;
				case 55:
					mSQL92_RESERVED_CHECK();
					break;
				case 56:
					mPLSQL_RESERVED_CLUSTERS();
					break;
				case 57:
					mPLSQL_RESERVED_COLAUTH();
					break;
				case 58:
					mPLSQL_RESERVED_COMPRESS();
					break;
				case 59:
					mSQL92_RESERVED_CONNECT();
					break;
				case 60:
					mPLSQL_NON_RESERVED_CONNECT_BY_ROOT();
					break;
				case 61:
					mPLSQL_RESERVED_CRASH();
					break;
				case 62:
					mPLSQL_RESERVED_WRAPPED();
					break;
				case 63:
					mSQL92_RESERVED_CREATE();
					break;
				case 64:
					mSQL92_RESERVED_CURRENT();
					break;
				case 65:
					mSQL92_RESERVED_CURSOR();
					break;
				case 66:
					mSQL92_RESERVED_SUBTYPE();
					break;
				case 67:
					mSQL92_RESERVED_DATE();
					break;
				case 68:
					mSQL92_RESERVED_DECLARE();
					break;
				case 69:
					mSQL92_RESERVED_DEFAULT();
					break;
				case 70:
					mSQL92_RESERVED_DELETE();
					break;
				case 71:
					mSQL92_RESERVED_DESC();
					break;
				case 72:
					mSQL92_RESERVED_DISTINCT();
					break;
				case 73:
					mSQL92_RESERVED_DROP();
					break;
				case 74:
					mSQL92_RESERVED_ELSE();
					break;
				case 75:
					mSQL92_RESERVED_END();
					break;
				case 76:
					mSQL92_RESERVED_EXCEPTION();
					break;
				case 77:
					mPLSQL_RESERVED_EXCLUSIVE();
					break;
				case 78:
					mSQL92_RESERVED_EXISTS();
					break;
				case 79:
					mSQL92_RESERVED_FALSE();
					break;
				case 80:
					mSQL92_RESERVED_FETCH();
					break;
				case 81:
					mSQL92_RESERVED_FOR();
					break;
				case 82:
					mSQL92_RESERVED_FROM();
					break;
				case 83:
					mSQL92_RESERVED_GOTO();
					break;
				case 84:
					mSQL92_RESERVED_GRANT();
					break;
				case 85:
					mSQL92_RESERVED_GROUP();
					break;
				case 86:
					mSQL92_RESERVED_HAVING();
					break;
				case 87:
					mPLSQL_RESERVED_IDENTIFIED();
					break;
				case 88:
					mPLSQL_RESERVED_IF();
					break;
				case 89:
					mSQL92_RESERVED_IN();
					break;
				case 90:
					mPLSQL_RESERVED_INDEX();
					break;
				case 91:
					mSQL92_RESERVED_INSERT();
					break;
				case 92:
					mSQL92_RESERVED_INTERSECT();
					break;
				case 93:
					mSQL92_RESERVED_INTO();
					break;
				case 94:
					mSQL92_RESERVED_IS();
					break;
				case 95:
					mSQL92_RESERVED_LIKE();
					break;
				case 96:
					mPLSQL_RESERVED_LOCK();
					break;
				case 97:
					mPLSQL_RESERVED_MINUS();
					break;
				case 98:
					mPLSQL_RESERVED_MODE();
					break;
				case 99:
					mPLSQL_RESERVED_NOCOMPRESS();
					break;
				case 100:
					mSQL92_RESERVED_NOT();
					break;
				case 101:
					mPLSQL_RESERVED_NOWAIT();
					break;
				case 102:
					mSQL92_RESERVED_NULL();
					break;
				case 103:
					mSQL92_RESERVED_OF();
					break;
				case 104:
					mSQL92_RESERVED_ON();
					break;
				case 105:
					mSQL92_RESERVED_OPTION();
					break;
				case 106:
					mSQL92_RESERVED_OR();
					break;
				case 107:
					mSQL92_RESERVED_ORDER();
					break;
				case 108:
					mSQL92_RESERVED_OVERLAPS();
					break;
				case 109:
					mSQL92_RESERVED_PRIOR();
					break;
				case 110:
					mSQL92_RESERVED_PROCEDURE();
					break;
				case 111:
					mSQL92_RESERVED_PUBLIC();
					break;
				case 112:
					mPLSQL_RESERVED_RESOURCE();
					break;
				case 113:
					mPLSQL_RESERVED_RETURNING();
					break;
				case 114:
					mSQL92_RESERVED_REVOKE();
					break;
				case 115:
					mSQL92_RESERVED_SELECT();
					break;
				case 116:
					mUPDATEBLOB();
					break;
				case 117:
					mSELECTBLOB();
					break;
				case 118:
					mPLSQL_RESERVED_SHARE();
					break;
				case 119:
					mSQL92_RESERVED_SIZE();
					break;
				case 120:
					mPLSQL_RESERVED_START();
					break;
				case 121:
					mPLSQL_RESERVED_TABAUTH();
					break;
				case 122:
					mSQL92_RESERVED_TABLE();
					break;
				case 123:
					mSQL92_RESERVED_THE();
					break;
				case 124:
					mSQL92_RESERVED_THEN();
					break;
				case 125:
					mSQL92_RESERVED_TO();
					break;
				case 126:
					mSQL92_RESERVED_TRUE();
					break;
				case 127:
					mSQL92_RESERVED_UNION();
					break;
				case 128:
					mSQL92_RESERVED_UNIQUE();
					break;
				case 129:
					mSQL92_RESERVED_UPDATE();
					break;
				case 130:
					mSQL92_RESERVED_VALUES();
					break;
				case 131:
					mSQL92_RESERVED_VIEW();
					break;
				case 132:
					mPLSQL_RESERVED_VIEWS();
					break;
				case 133:
					mSQL92_RESERVED_WHEN();
					break;
				case 134:
					mSQL92_RESERVED_WHERE();
					break;
				case 135:
					mSQL92_RESERVED_WITH();
					break;
				case 136:
					mPLSQL_NON_RESERVED_USING();
					break;
				case 137:
					mPLSQL_NON_RESERVED_ELSIF();
					break;
				case 138:
					// Only this rule depends on modelLexerCounter and on reading ahead through the
					// base lexer.
					mPLSQL_NON_RESERVED_MODEL();
					break;
				case 139:
					mPreprocessor_IF();
					break;
				case 140:
					mPreprocessor_THEN();
					break;
				case 141:
					mPreprocessor_ELSE();
					break;
				case 142:
					mPreprocessor_ELSIF();
					break;
				case 143:
					mPreprocessor_END();
					break;
				case 144:
					mPreprocessor_ERROR();
					break;
				case 145:
					mPreprocessor_Inquiry_Derective();
					break;
				case 146:
					mPLSQL_NON_RESERVED_PIVOT();
					break;
				case 147:
					mPLSQL_NON_RESERVED_UNPIVOT();
					break;
				case 148:
					// Alternative 148 is the general identifier, chosen when the DFA matches no
					// keyword rule.
					mREGULAR_ID();
					break;
				case 149:
					mZV();
					break;
				case 150:
					mBAD();
					break;
			}
		}

		protected override void InitDFAs()
		{
			// The base DFAs are set up first, then dfa50 is built with SpecialStateTransition50;
			// mTokens calls dfa50.Predict, so this must run before any token is read.
			base.InitDFAs();
			dfa50 = new PLSQLALLV1Lexer.DFA50(this, SpecialStateTransition50);
		}
	}
}
