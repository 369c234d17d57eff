/*
 * Recognizes RAISERROR and PRINT statements as recursive-descent rules that read the shared token
 * input and record analysis items as they go. raiserror_statement creates an error block item from
 * the keyword and picks the parenthesized or bare form from one token of lookahead. It then
 * delegates to message_text, severity_raise_error, state_raise_error and argument_raise_error,
 * closes the item scope, and optionally parses WITH options and a semicolon. Items and variable
 * links are created only when state.backtracking is zero, so speculative predicate runs leave no
 * trace. Every rule returns at once when state.failed is set, and EnterRule is always paired with
 * LeaveRule in a finally block.
 */
#pragma warning disable
using Antlr.Runtime;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserManagerV2;

namespace Talmerex.VisualExpert.ParserV2.Grammars
{
	public partial class TransactSQLParser : BaseParser
	{
        /// <summary>
        /// Parses one RAISERROR statement and turns it into a RaiseError block item whose end index
        /// covers the whole call. A failure in a sub-rule returns immediately and leaves
        /// state.failed set for a backtracking caller. Outside backtracking, syntax errors are
        /// reported and recovered from in the catch block.
        /// </summary>
        [GrammarRule("raiserror_statement")]
		private void raiserror_statement()
		{
		    // Paired with LeaveRule in the outer finally, so early returns on failure and
		    // recovered exceptions still leave the rule.
		    EnterRule("raiserror_statement", 138);
			try
			{
				try
				{
					int withAlt = default(int);
					IToken rparenToken;
					ParserRuleReturnScope<IToken> raiseKeyReturn;
					raiseKeyReturn = default(ParserRuleReturnScope<IToken>);
					VEParserItemBase raiseItem;
					raiseItem = default(VEParserItemBase);
					try
					{
						this.PushFollow(TransactSQLParser.Follow._raiserror_key_in_raiserror_statement10724);
						raiseKeyReturn = this.raiserror_key();
						this.PopFollow();
						// During backtracking a failed keyword match returns here before any item
						// is created, so the speculative attempt has no side effects.
						if (this.state.failed)
						{
							return;
						}
						// The item is created only on the real parse; creating it during a
						// predicate trial would add an item for input that may later be parsed
						// another way.
						if (this.state.backtracking == 0)
						{
							raiseItem = this.CreateBlockItem(raiseKeyReturn, VEItemType.TS_Error_Raise, VEDisplayIconType.Error);
						}
						// Token 161 (the type case 1 matches with the LPAREN follow set) selects
						// the parenthesized form. Tokens 148, 167 and 280 select the bare form;
						// these are the tokens severity_raise_error can start with.
						int formAlt = 2;
						try
						{
							int formLookahead = ((IIntStream)this.input).LA(1);
							if (formLookahead == 161)
							{
								formAlt = 1;
							}
							else if (formLookahead == 148 || formLookahead == 167 || formLookahead == 280)
							{
								formAlt = 2;
							}
							else
							{
								// Outside backtracking an unexpected token throws, and the catch
								// below reports it; inside backtracking the rule only marks
								// failure so the enclosing predicate can try another path.
								if (this.state.backtracking <= 0)
								{
									NoViableAltException nvae = new NoViableAltException("", 428, 0, this.input);
									throw nvae;
								}
								else
								{
									this.state.failed = true;
									return;
								}
							}
						}
						finally
						{
						}
						switch (formAlt)
						{
							case 1:
							{
								// Parenthesized form: message, comma, severity, comma, state,
								// optional arguments, closing parenthesis. For RAISERROR('x', 16,
								// 1) the string goes through message_text, 16 and 1 through the
								// integer branches, and the next token is not a comma, so no
								// arguments are parsed.
								this.Match(this.input, 161, TransactSQLParser.Follow._LPAREN_in_raiserror_statement10729);
								if (this.state.failed)
								{
									return;
								}
								this.PushFollow(TransactSQLParser.Follow._message_text_in_raiserror_statement10733);
								this.message_text();
								this.PopFollow();
								if (this.state.failed)
								{
									return;
								}
								this.Match(this.input, 35, TransactSQLParser.Follow._COMMA_in_raiserror_statement10741);
								if (this.state.failed)
								{
									return;
								}
								this.PushFollow(TransactSQLParser.Follow._severity_raise_error_in_raiserror_statement10743);
								this.severity_raise_error();
								this.PopFollow();
								if (this.state.failed)
								{
									return;
								}
								this.Match(this.input, 35, TransactSQLParser.Follow._COMMA_in_raiserror_statement10745);
								if (this.state.failed)
								{
									return;
								}
								this.PushFollow(TransactSQLParser.Follow._state_raise_error_in_raiserror_statement10747);
								this.state_raise_error();
								this.PopFollow();
								if (this.state.failed)
								{
									return;
								}
								// A comma after the state value means at least one substitution
								// argument follows; otherwise argsAlt stays 2 and the closing
								// parenthesis is expected next.
								int argsAlt = 2;
								try
								{
									int argsLookahead = ((IIntStream)this.input).LA(1);
									if (argsLookahead == 35)
									{
										argsAlt = 1;
									}
								}
								finally
								{
								}
								switch (argsAlt)
								{
									case 1:
									{
										this.Match(this.input, 35, TransactSQLParser.Follow._COMMA_in_raiserror_statement10756);
										if (this.state.failed)
										{
											return;
										}
										this.PushFollow(TransactSQLParser.Follow._argument_raise_error_in_raiserror_statement10758);
										this.argument_raise_error();
										this.PopFollow();
										if (this.state.failed)
										{
											return;
										}
										try
										{
											// Consumes comma-argument pairs while the next token
											// is 35. For RAISERROR(@m, 16, 1, @a, 5), @a is parsed
											// before the loop, the loop matches ", 5", then sees
											// the parenthesis and breaks.
											while (true)
											{
												int moreArgsAlt = 2;
												try
												{
													int moreArgsLookahead = ((IIntStream)this.input).LA(1);
													if (moreArgsLookahead == 35)
													{
														moreArgsAlt = 1;
													}
												}
												finally
												{
												}
												int moreArgsChoice = moreArgsAlt;
												int moreArgsSelected = moreArgsChoice;
												if (moreArgsSelected != 1)
												{
													break;
												}
												else
												{
													this.Match(this.input, 35, TransactSQLParser.Follow._COMMA_in_raiserror_statement10761);
													if (this.state.failed)
													{
														return;
													}
													this.PushFollow(TransactSQLParser.Follow._argument_raise_error_in_raiserror_statement10763);
													this.argument_raise_error();
													this.PopFollow();
													if (this.state.failed)
													{
														return;
													}
												}
											}
										}
										finally
										{
										}
										break;
									}
								}
								// The closing parenthesis token is kept so the block item's end
								// index can be set to it.
								rparenToken = (IToken)this.Match(this.input, 230, TransactSQLParser.Follow._RPAREN_in_raiserror_statement10773);
								if (this.state.failed)
								{
									return;
								}
								// The end index is extended to the closing parenthesis, and the
								// item scope is closed before any WITH options are parsed.
								if (this.state.backtracking == 0)
								{
									this.UpdateRaiseBlockEndIndex(raiseItem, raiseKeyReturn, rparenToken);
									this.CloseItemScope();
								}
								break;
							}
							case 2:
							{
								// Bare form: a severity value, then the message text, with no
								// parentheses, state or arguments.
								this.PushFollow(TransactSQLParser.Follow._severity_raise_error_in_raiserror_statement10789);
								this.severity_raise_error();
								this.PopFollow();
								if (this.state.failed)
								{
									return;
								}
								this.PushFollow(TransactSQLParser.Follow._message_text_in_raiserror_statement10791);
								this.message_text();
								this.PopFollow();
								if (this.state.failed)
								{
									return;
								}
								if (this.state.backtracking == 0)
								{
									// This overload gets no closing token because the bare form
									// has none.
									this.UpdateRaiseBlockEndIndex(raiseItem, raiseKeyReturn);
									this.CloseItemScope();
								}
								break;
							}
						}
						// WITH options are taken only if LA(1) is 285, LA(2) is 181, and LA(3) is
						// either one of a fixed set of token types or end of input (-1). The other
						// accepted case is LA(3) being 161 with LA(4) being 161 or 235. In every
						// other case withAlt stays 2, and the following tokens are left for the
						// enclosing rule.
						withAlt = 2;
						try
						{
							int withLookahead1 = ((IIntStream)this.input).LA(1);
							if (withLookahead1 == 285)
							{
								int withLookahead2 = ((IIntStream)this.input).LA(2);
								if (withLookahead2 == 181)
								{
									int withLookahead3 = ((IIntStream)this.input).LA(3);
									int optionToken = withLookahead3;
									if (optionToken == - 1 || optionToken == 6 || optionToken == 15 || optionToken == 18 || optionToken == 20 || optionToken == 24 || optionToken >= 34 && optionToken <= 36 || optionToken == 38 || optionToken >= 43 && optionToken <= 44 || optionToken == 46 || optionToken == 54 || optionToken == 56 || optionToken == 58 || optionToken == 65 || optionToken >= 68 && optionToken <= 70 || optionToken >= 73 && optionToken <= 74 || optionToken >= 76 && optionToken <= 77 || optionToken >= 80 && optionToken <= 82 || optionToken == 85 || optionToken >= 125 && optionToken <= 126 || optionToken == 130 || optionToken >= 135 && optionToken <= 137 || optionToken == 143 || optionToken == 146 || optionToken >= 152 && optionToken <= 153 || optionToken == 160 || optionToken >= 164 && optionToken <= 166 || optionToken == 172 || optionToken == 174 || optionToken == 181 || optionToken == 188 || optionToken == 194 || optionToken == 196 || optionToken == 202 || optionToken == 206 || optionToken >= 208 && optionToken <= 209 || optionToken >= 213 && optionToken <= 219 || optionToken == 222 || optionToken >= 225 && optionToken <= 229 || optionToken == 233 || optionToken >= 235 && optionToken <= 237 || optionToken == 239 || optionToken == 244 || optionToken >= 251 && optionToken <= 253 || optionToken == 255 || optionToken == 262 || optionToken >= 268 && optionToken <= 272 || optionToken >= 278 && optionToken <= 279 || optionToken >= 284 && optionToken <= 286 || optionToken >= 289 && optionToken <= 291)
									{
										withAlt = 1;
									}
									else if (optionToken == 161)
									{
										int withLookahead4 = ((IIntStream)this.input).LA(4);
										if (withLookahead4 == 161 || withLookahead4 == 235)
										{
											withAlt = 1;
										}
									}
								}
							}
						}
						finally
						{
						}
						int withChoice = withAlt;
						int withSelected = withChoice;
						if (withSelected != 1)
						{
						}
						else
						{
							// At least one option must follow the WITH keyword; further options
							// are separated by commas.
							this.PushFollow(TransactSQLParser.Follow._with_key_in_raiserror_statement10805);
							this.with_key();
							this.PopFollow();
							if (this.state.failed)
							{
								return;
							}
							this.PushFollow(TransactSQLParser.Follow._with_option_in_raiserror_statement10807);
							this.with_option();
							this.PopFollow();
							if (this.state.failed)
							{
								return;
							}
							try
							{
								// Reads further options while the next token is 35. For WITH LOG,
								// NOWAIT, LOG is parsed first, then the comma and NOWAIT, and the
								// loop ends at the next non-comma token.
								while (true)
								{
									int moreOptionsAlt = 2;
									try
									{
										int moreOptionsLookahead = ((IIntStream)this.input).LA(1);
										if (moreOptionsLookahead == 35)
										{
											moreOptionsAlt = 1;
										}
									}
									finally
									{
									}
									int moreOptionsChoice = moreOptionsAlt;
									int moreOptionsSelected = moreOptionsChoice;
									if (moreOptionsSelected != 1)
									{
										break;
									}
									else
									{
										this.Match(this.input, 35, TransactSQLParser.Follow._COMMA_in_raiserror_statement10810);
										if (this.state.failed)
										{
											return;
										}
										this.PushFollow(TransactSQLParser.Follow._with_option_in_raiserror_statement10812);
										this.with_option();
										this.PopFollow();
										if (this.state.failed)
										{
											return;
										}
									}
								}
							}
							finally
							{
							}
						}
					}
                    finally
					{
					}
					// The semicolon is consumed only if the next token is 236 and the synpred379
					// fragment succeeds when run speculatively; otherwise it is left for the
					// enclosing rule.
					int semicolonAlt = 2;
					try
					{
						int semicolonLookahead1 = ((IIntStream)this.input).LA(1);
						if (semicolonLookahead1 == 236)
						{
							int semicolonLookahead2 = ((IIntStream)this.input).LA(2);
							if (this.EvaluatePredicate(new System.Action(synpred379_TransactSQL_fragment)))
							{
								semicolonAlt = 1;
							}
						}
					}
					finally
					{
					}
					int semicolonChoice = semicolonAlt;
					int semicolonSelected = semicolonChoice;
					if (semicolonSelected != 1)
					{
					}
					else
					{
						this.Match(this.input, 236, TransactSQLParser.Follow._SEMICOLON_in_raiserror_statement10826);
						if (this.state.failed)
						{
							return;
						}
					}
				}
				catch (RecognitionException re)
				{
					// Reports the error, then resynchronizes the input so parsing can continue
					// after a malformed statement. Any item already created keeps the state it had
					// reached.
					this.ReportError(re);
					this.Recover(this.input, re);
				}
			}
			finally
			{
				LeaveRule("raiserror_statement", 138);
			}
		}

		/// <summary>
		/// Chooses a RAISERROR option by the token's text, compared case-insensitively, rather than
		/// by token type. Only token 181 whose text is LOG, NOWAIT or SETERROR is accepted.
		/// </summary>
		[GrammarRule("with_option")]
		private void with_option()
		{
		    EnterRule("with_option", 139);
			try
			{
				try
				{
					int alt = default(int);
					alt = 3;
					try
					{
						int lookahead1 = ((IIntStream)this.input).LA(1);
						// All three option words share token type 181, so the text of LT(1) is
						// what tells them apart.
						if (lookahead1 == 181 && (Extensions.equalsIgnoreCase(Extensions.getText(this.input.LT(1)), "SETERROR") || Extensions.equalsIgnoreCase(Extensions.getText(this.input.LT(1)), "nowait") || Extensions.equalsIgnoreCase(Extensions.getText(this.input.LT(1)), "log")))
						{
							int lookahead2 = ((IIntStream)this.input).LA(2);
							// For example, text "NoWait" fails the LOG test, matches NOWAIT, and
							// gives alt 2, so nowait_key is called.
							if (Extensions.equalsIgnoreCase(Extensions.getText(this.input.LT(1)), "log"))
							{
								alt = 1;
							}
							else if (Extensions.equalsIgnoreCase(Extensions.getText(this.input.LT(1)), "nowait"))
							{
								alt = 2;
							}
							else if (Extensions.equalsIgnoreCase(Extensions.getText(this.input.LT(1)), "SETERROR"))
							{
								alt = 3;
							}
							else
							{
								if (this.state.backtracking <= 0)
								{
									NoViableAltException nvae = new NoViableAltException("", 432, 1, this.input);
									throw nvae;
								}
								else
								{
									this.state.failed = true;
									return;
								}
							}
						}
						else
						{
							// Reached when the token is not 181 or its text is none of the three
							// option words.
							if (this.state.backtracking <= 0)
							{
								NoViableAltException nvae = new NoViableAltException("", 432, 0, this.input);
								throw nvae;
							}
							else
							{
								this.state.failed = true;
								return;
							}
						}
					}
					finally
					{
					}
					switch (alt)
					{
						case 1:
						{
							this.PushFollow(TransactSQLParser.Follow._log_key_in_with_option10837);
							this.log_key();
							this.PopFollow();
							if (this.state.failed)
							{
								return;
							}
							break;
						}
						case 2:
						{
							this.PushFollow(TransactSQLParser.Follow._nowait_key_in_with_option10841);
							this.nowait_key();
							this.PopFollow();
							if (this.state.failed)
							{
								return;
							}
							break;
						}
						case 3:
						{
							this.PushFollow(TransactSQLParser.Follow._seterror_key_in_with_option10845);
							this.seterror_key();
							this.PopFollow();
							if (this.state.failed)
							{
								return;
							}
							break;
						}
					}
				}
				catch (RecognitionException re)
				{
					this.ReportError(re);
					this.Recover(this.input, re);
				}
			}
			finally
			{
				LeaveRule("with_option", 139);
			}
		}

		/// <summary>
		/// Parses the message argument. It accepts four kinds of value: a Number token with an
		/// optional leading 167, an Integer token, a string literal starting with token 12 or 274,
		/// or a variable. Only the variable form records anything.
		/// </summary>
		[GrammarRule("message_text")]
		private void message_text()
		{
			EnterRule("message_text", 140);
			IToken variableToken;
			try
			{
				try
				{
					int alt = default(int);
					alt = 4;
					try
					{
						int lookahead1 = ((IIntStream)this.input).LA(1);
						if (lookahead1 == 167 || lookahead1 == 182)
						{
							alt = 1;
						}
						else if (lookahead1 == 148)
						{
							alt = 2;
						}
						else if (lookahead1 == 12 || lookahead1 == 274)
						{
							alt = 3;
						}
						else if (lookahead1 == 280)
						{
							alt = 4;
						}
						else
						{
							if (this.state.backtracking <= 0)
							{
								NoViableAltException nvae = new NoViableAltException("", 434, 0, this.input);
								throw nvae;
							}
							else
							{
								this.state.failed = true;
								return;
							}
						}
					}
					finally
					{
					}
					switch (alt)
					{
						case 1:
						{
							// The leading 167 is optional. If it is present it is matched, and a
							// 182 token must follow; if the first token is already 182, only that
							// token is matched.
							int minusAlt = 2;
							try
							{
								int minusLookahead = ((IIntStream)this.input).LA(1);
								if (minusLookahead == 167)
								{
									minusAlt = 1;
								}
							}
							finally
							{
							}
							int minusChoice = minusAlt;
							int minusSelected = minusChoice;
							if (minusSelected != 1)
							{
							}
							else
							{
								this.Match(this.input, 167, TransactSQLParser.Follow._MINUS_in_message_text10854);
								if (this.state.failed)
								{
									return;
								}
							}
							this.Match(this.input, 182, TransactSQLParser.Follow._Number_in_message_text10857);
							if (this.state.failed)
							{
								return;
							}
							break;
						}
						case 2:
						{
							this.Match(this.input, 148, TransactSQLParser.Follow._Integer_in_message_text10861);
							if (this.state.failed)
							{
								return;
							}
							break;
						}
						case 3:
						{
							this.PushFollow(TransactSQLParser.Follow._stringLiteral_in_message_text10865);
							this.stringLiteral();
							this.PopFollow();
							if (this.state.failed)
							{
								return;
							}
							break;
						}
						case 4:
						{
							variableToken = (IToken)this.Match(this.input, 280, TransactSQLParser.Follow._Variable_in_message_text10871);
							if (this.state.failed)
							{
								return;
							}
							// A variable used as the message gets a link only on the real parse,
							// so backtracking creates no duplicate links.
							if (this.state.backtracking == 0)
							{
								CreateAndAddVariableLink(variableToken);
							}
							break;
						}
					}
				}
				catch (RecognitionException re)
				{
					this.ReportError(re);
					this.Recover(this.input, re);
				}
			}
			finally
			{
				LeaveRule("message_text", 140);
			}
		}

		/// <summary>
		/// Parses the severity as an Integer with an optional leading 167, or as a variable.
		/// Literal values are matched without being recorded; only a variable produces a link.
		/// </summary>
		[GrammarRule("severity_raise_error")]
		private void severity_raise_error()
		{
		    EnterRule("severity_raise_error", 141);
			IToken variableToken;
			try
			{
				try
				{
					int alt = default(int);
					alt = 2;
					try
					{
						int lookahead1 = ((IIntStream)this.input).LA(1);
						if (lookahead1 == 148 || lookahead1 == 167)
						{
							alt = 1;
						}
						else if (lookahead1 == 280)
						{
							alt = 2;
						}
						else
						{
							if (this.state.backtracking <= 0)
							{
								NoViableAltException nvae = new NoViableAltException("", 436, 0, this.input);
								throw nvae;
							}
							else
							{
								this.state.failed = true;
								return;
							}
						}
					}
					finally
					{
					}
					switch (alt)
					{
						case 1:
						{
							// A leading 167 is consumed here, and an Integer must follow it, so
							// "-" alone fails at the Integer match.
							int minusAlt = 2;
							try
							{
								int minusLookahead = ((IIntStream)this.input).LA(1);
								if (minusLookahead == 167)
								{
									minusAlt = 1;
								}
							}
							finally
							{
							}
							int minusChoice = minusAlt;
							int minusSelected = minusChoice;
							if (minusSelected != 1)
							{
							}
							else
							{
								this.Match(this.input, 167, TransactSQLParser.Follow._MINUS_in_severity_raise_error10881);
								if (this.state.failed)
								{
									return;
								}
							}
							this.Match(this.input, 148, TransactSQLParser.Follow._Integer_in_severity_raise_error10884);
							if (this.state.failed)
							{
								return;
							}
							break;
						}
						case 2:
						{
							variableToken = (IToken)this.Match(this.input, 280, TransactSQLParser.Follow._Variable_in_severity_raise_error10890);
							if (this.state.failed)
							{
								return;
							}
							// The link is created only outside backtracking, as in message_text.
							if (this.state.backtracking == 0)
							{
								CreateAndAddVariableLink(variableToken);
							}
							break;
						}
					}
				}
				catch (RecognitionException re)
				{
					this.ReportError(re);
					this.Recover(this.input, re);
				}
			}
			finally
			{
				LeaveRule("severity_raise_error", 141);
			}
		}

		/// <summary>
		/// Parses the state value with the same shape as severity_raise_error: an Integer with an
		/// optional leading 167, or a variable that gets a link.
		/// </summary>
		[GrammarRule("state_raise_error")]
		private void state_raise_error()
		{
		    EnterRule("state_raise_error", 142);
			IToken variableToken;
			try
			{
				try
				{
					int alt = default(int);
					alt = 2;
					try
					{
						int lookahead1 = ((IIntStream)this.input).LA(1);
						if (lookahead1 == 148 || lookahead1 == 167)
						{
							alt = 1;
						}
						else if (lookahead1 == 280)
						{
							alt = 2;
						}
						else
						{
							if (this.state.backtracking <= 0)
							{
								NoViableAltException nvae = new NoViableAltException("", 438, 0, this.input);
								throw nvae;
							}
							else
							{
								this.state.failed = true;
								return;
							}
						}
					}
					finally
					{
					}
					switch (alt)
					{
						case 1:
						{
							// As in severity_raise_error, an optional 167 precedes a required
							// Integer.
							int minusAlt = 2;
							try
							{
								int minusLookahead = ((IIntStream)this.input).LA(1);
								if (minusLookahead == 167)
								{
									minusAlt = 1;
								}
							}
							finally
							{
							}
							int minusChoice = minusAlt;
							int minusSelected = minusChoice;
							if (minusSelected != 1)
							{
							}
							else
							{
								this.Match(this.input, 167, TransactSQLParser.Follow._MINUS_in_state_raise_error10900);
								if (this.state.failed)
								{
									return;
								}
							}
							this.Match(this.input, 148, TransactSQLParser.Follow._Integer_in_state_raise_error10903);
							if (this.state.failed)
							{
								return;
							}
							break;
						}
						case 2:
						{
							variableToken = (IToken)this.Match(this.input, 280, TransactSQLParser.Follow._Variable_in_state_raise_error10909);
							if (this.state.failed)
							{
								return;
							}
							// The variable link is created only on the real parse.
							if (this.state.backtracking == 0)
							{
								CreateAndAddVariableLink(variableToken);
							}
							break;
						}
					}
				}
				catch (RecognitionException re)
				{
					this.ReportError(re);
					this.Recover(this.input, re);
				}
			}
			finally
			{
				LeaveRule("state_raise_error", 142);
			}
		}

		/// <summary>
		/// Parses one substitution argument, choosing among six kinds by its first token. The kinds
		/// are a string literal, a signed or unsigned Integer, a hex literal, a variable, any token
		/// type from 91 to 123 (handled by systemVariable), or NULL. Only the variable kind creates
		/// a link here.
		/// </summary>
		[GrammarRule("argument_raise_error")]
		private void argument_raise_error()
		{
		    EnterRule("argument_raise_error", 143);
			IToken variableToken;
			try
			{
				try
				{
					int alt = default(int);
					alt = 6;
					try
					{
						int lookahead1 = ((IIntStream)this.input).LA(1);
						if (lookahead1 == 12 || lookahead1 == 274)
						{
							alt = 1;
						}
						else if (lookahead1 == 148 || lookahead1 == 167)
						{
							alt = 2;
						}
						else if (lookahead1 == 133)
						{
							alt = 3;
						}
						else if (lookahead1 == 280)
						{
							alt = 4;
						}
						else if (lookahead1 >= 91 && lookahead1 <= 123)
						{
							alt = 5;
						}
						else if (lookahead1 == 180)
						{
							alt = 6;
						}
						else
						{
							if (this.state.backtracking <= 0)
							{
								NoViableAltException nvae = new NoViableAltException("", 440, 0, this.input);
								throw nvae;
							}
							else
							{
								this.state.failed = true;
								return;
							}
						}
					}
					finally
					{
					}
					switch (alt)
					{
						case 1:
						{
							this.PushFollow(TransactSQLParser.Follow._stringLiteral_in_argument_raise_error10924);
							this.stringLiteral();
							this.PopFollow();
							if (this.state.failed)
							{
								return;
							}
							break;
						}
						case 2:
						{
							// The optional 167 is consumed before the required Integer, in the
							// same way as the severity and state rules.
							int minusAlt = 2;
							try
							{
								int minusLookahead = ((IIntStream)this.input).LA(1);
								if (minusLookahead == 167)
								{
									minusAlt = 1;
								}
							}
							finally
							{
							}
							int minusChoice = minusAlt;
							int minusSelected = minusChoice;
							if (minusSelected != 1)
							{
							}
							else
							{
								this.Match(this.input, 167, TransactSQLParser.Follow._MINUS_in_argument_raise_error10933);
								if (this.state.failed)
								{
									return;
								}
							}
							this.Match(this.input, 148, TransactSQLParser.Follow._Integer_in_argument_raise_error10936);
							if (this.state.failed)
							{
								return;
							}
							break;
						}
						case 3:
						{
							this.Match(this.input, 133, TransactSQLParser.Follow._HexLiteral_in_argument_raise_error10945);
							if (this.state.failed)
							{
								return;
							}
							break;
						}
						case 4:
						{
							variableToken = (IToken)this.Match(this.input, 280, TransactSQLParser.Follow._Variable_in_argument_raise_error10955);
							if (this.state.failed)
							{
								return;
							}
							// The user variable is linked only outside backtracking; system
							// variables and literals get no link in this rule.
							if (this.state.backtracking == 0)
							{
								CreateAndAddVariableLink(variableToken);
							}
							break;
						}
						case 5:
						{
							this.PushFollow(TransactSQLParser.Follow._systemVariable_in_argument_raise_error10964);
							this.systemVariable();
							this.PopFollow();
							if (this.state.failed)
							{
								return;
							}
							break;
						}
						case 6:
						{
							this.Match(this.input, 180, TransactSQLParser.Follow._NULL_in_argument_raise_error10972);
							if (this.state.failed)
							{
								return;
							}
							break;
						}
					}
				}
				catch (RecognitionException re)
				{
					this.ReportError(re);
					this.Recover(this.input, re);
				}
			}
			finally
			{
				LeaveRule("argument_raise_error", 143);
			}
		}

		/// <summary>
		/// Parses PRINT followed by one expression and records the links found in that expression.
		/// </summary>
		[GrammarRule("print_statement")]
		private void print_statement()
		{
			EnterRule("print_statement", 144);
			TransactSQLParser.expression_return printedExpression;
			try
			{
				try
				{
					int semicolonAlt = default(int);
					printedExpression = default(TransactSQLParser.expression_return);
					this.PushFollow(TransactSQLParser.Follow._print_key_in_print_statement10986);
					this.print_key();
					this.PopFollow();
					if (this.state.failed)
					{
						return;
					}
					this.PushFollow(TransactSQLParser.Follow._expression_in_print_statement10991);
					printedExpression = this.expression();
					this.PopFollow();
					if (this.state.failed)
					{
						return;
					}
					if (this.state.backtracking == 0)
					{
						// Each statement nested in the expression is first passed to
						// GenerateLinksFromStatement. The expression's own Links are added
						// afterwards, and only when the list is non-null and non-empty. All of
						// this is skipped during backtracking.
						printedExpression.expDetails.Statements.ForEach((Talmerex.VisualExpert.ParserManagerV2.VETSqlStatement x) => this.GenerateLinksFromStatement(x));
						VETSqlExpressionDetails expressionDetails = printedExpression.expDetails;
						if (expressionDetails.Links != null && expressionDetails.Links.Count > 0)
						{
							this.AddLinksToCollection(expressionDetails.Links);
						}
					}
					// Optional semicolon, decided in the same way as in raiserror_statement but
					// with the synpred381 fragment.
					semicolonAlt = 2;
					try
					{
						int semicolonLookahead1 = ((IIntStream)this.input).LA(1);
						if (semicolonLookahead1 == 236)
						{
							int semicolonLookahead2 = ((IIntStream)this.input).LA(2);
							if (this.EvaluatePredicate(new System.Action(synpred381_TransactSQL_fragment)))
							{
								semicolonAlt = 1;
							}
						}
					}
					finally
					{
					}
					int semicolonChoice = semicolonAlt;
					int semicolonSelected = semicolonChoice;
					if (semicolonSelected != 1)
					{
					}
					else
					{
						this.Match(this.input, 236, TransactSQLParser.Follow._SEMICOLON_in_print_statement11002);
						if (this.state.failed)
						{
							return;
						}
					}
				}
				catch (RecognitionException re)
				{
					// Reports and recovers so that one malformed PRINT does not stop the rest of
					// the script from being parsed.
					this.ReportError(re);
					this.Recover(this.input, re);
				}
			}
			finally
			{
				LeaveRule("print_statement", 144);
			}
		}
	}
}
