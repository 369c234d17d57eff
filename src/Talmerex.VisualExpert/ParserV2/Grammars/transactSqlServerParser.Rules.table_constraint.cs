#pragma warning disable 168, 219

namespace Talmerex.VisualExpert.ParserV2.Grammars
{
	using Antlr.Runtime;

	public partial class transactSqlServerParser : BaseParser
	{
		// $ANTLR start "table_constraint"
		// table_constraint : ( CONSTRAINT constraint_name )? ( ( PRIMARY KEY | UNIQUE ) ( CLUSTERED | NONCLUSTERED )? ( LEFT_PAREN column_name ( ASC | DESC )? ( COMMA column_name ( ASC | DESC )? )* RIGHT_PAREN )? ( WITH FILLFACTOR EQUALS fillfactor | WITH LEFT_PAREN index_option ( COMMA index_option )* RIGHT_PAREN )? ( ON ( partition_scheme_name LEFT_PAREN partition_column_name RIGHT_PAREN | filegroup | T__283 ) )? | ( FOREIGN KEY )? ( LEFT_PAREN column_name ( COMMA column_name )* RIGHT_PAREN )? REFERENCES referenced_table_name ( LEFT_PAREN ref_column ( COMMA ref_column )* RIGHT_PAREN )? ( ON DELETE delete_set )? ( ON UPDATE update_set )? ( NOT FOR REPLICATION )? | CHECK ( NOT FOR REPLICATION )? LEFT_PAREN logical_expression ( BETWEEN expression AND expression )? RIGHT_PAREN );
		[GrammarRule("table_constraint")]
		private void table_constraint()
		{
			// Must pair with the LeaveRule in the finally block, which runs on every exit path,
			// including the many early returns below.
			EnterRule("table_constraint", DENSE_RANK);

			try
			{
			// ( CONSTRAINT constraint_name )?
			int alt157 = 2;
			// The CONSTRAINT prefix is taken only when the very next token is CONSTRAINT.
			// Otherwise alt157 stays 2, no case matches, and nothing is consumed.
			int LA157_0 = input.LA(1);

			if ((LA157_0 == CONSTRAINT))
			{
				alt157 = 1;
			}
			switch (alt157)
			{
				case 1:
					// CONSTRAINT constraint_name
					{
					// Every Match and sub-rule call is followed by a check of state.failed. A
					// failure while backtracking must end this rule at once so that the caller can
					// try another alternative without consuming more tokens.
					Match(input,CONSTRAINT,Follow._CONSTRAINT_in_table_constraint3742); if (state.failed) return;
					// The follow set pushed here tells error recovery inside constraint_name which
					// tokens may come next. PopFollow must run after the call or the stack grows
					// by one entry per constraint.
					PushFollow(Follow._constraint_name_in_table_constraint3744);
					constraint_name();
					PopFollow();
					if (state.failed) return;

					}
					break;

			}

			// ( primary/unique constraint | foreign key constraint | check constraint )
			int alt164 = 3;
			// Only one token of lookahead picks the form. For example, "UNIQUE (a)" goes to case
			// 1, "(a) REFERENCES t" and "REFERENCES t" go to case 2 because FOREIGN KEY is
			// optional, and "CHECK (...)" goes to case 3.
			switch (input.LA(1))
			{
			case PRIMARY:
			case UNIQUE:
				{
				alt164 = 1;
				}
				break;
			case FOREIGN:
			// A leading parenthesis always selects the foreign-key form, because the key form must
			// start with PRIMARY or UNIQUE.
			case Left_Paren:
			case REFERENCES:
				{
				alt164 = 2;
				}
				break;
			case CHECK:
				{
				alt164 = 3;
				}
				break;
			default:
				// When backtracking, a token that starts none of the three forms is a silent
				// failure. Otherwise it raises NoViableAltException, which the catch at the end
				// reports.
				if (state.backtracking > 0) {state.failed = true; return;}
				NoViableAltException nvae_d164s0 =
					new NoViableAltException("", 146, 0, input);

				throw nvae_d164s0;
			}

			switch (alt164)
			{
				case 1:
					// ( PRIMARY KEY | UNIQUE ) ( CLUSTERED | NONCLUSTERED )? ( LEFT_PAREN ... RIGHT_PAREN )? ( WITH ... )? ( ON ... )?
					{
					// ( PRIMARY KEY | UNIQUE )
					int alt158 = 2;
					int LA158_0 = input.LA(1);

					// PRIMARY must be followed by KEY, while UNIQUE stands alone. The else branch
					// can only be reached if this block is entered on a token other than those
					// two.
					if ((LA158_0 == PRIMARY))
					{
						alt158 = 1;
					}
					else if ((LA158_0 == UNIQUE))
					{
						alt158 = 2;
					}
					else
					{
						if (state.backtracking > 0) {state.failed = true; return;}
						NoViableAltException nvae_d158s0 =
							new NoViableAltException("", 124, 0, input);

						throw nvae_d158s0;
					}
					switch (alt158)
					{
						case 1:
							// PRIMARY KEY
							{
							Match(input,PRIMARY,Follow._PRIMARY_in_table_constraint3762); if (state.failed) return;
							// A PRIMARY that is not followed by KEY fails here, after PRIMARY has
							// already been consumed.
							Match(input,KEY,Follow._KEY_in_table_constraint3764); if (state.failed) return;

							}
							break;
						case 2:
							// UNIQUE
							{
							Match(input,UNIQUE,Follow._UNIQUE_in_table_constraint3768); if (state.failed) return;

							}
							break;

					}

					// ( CLUSTERED | NONCLUSTERED )?
					int alt159 = 2;
					int LA159_0 = input.LA(1);

					// CLUSTERED or NONCLUSTERED is optional and is matched as a set. One of the
					// two tokens is consumed directly rather than through Match.
					if ((LA159_0 == CLUSTERED || LA159_0 == NONCLUSTERED))
					{
						alt159 = 1;
					}
					switch (alt159)
					{
						case 1:
							{
							if (input.LA(1) == CLUSTERED || input.LA(1) == NONCLUSTERED)
							{
								// Clearing errorRecovery after a successful match lets later
								// errors be reported again. Clearing failed resets any failure
								// left over from an earlier attempt.
								input.Consume();
								state.errorRecovery = false;
								state.failed = false;
							}
							else
							{
								if (state.backtracking > 0) {state.failed = true; return;}
								MismatchedSetException mse = new MismatchedSetException(null, input);
								throw mse;
							}


							}
							break;

					}

					// ( LEFT_PAREN column_name ( ASC | DESC )? ( COMMA column_name ( ASC | DESC )? )* RIGHT_PAREN )?
					int alt162 = 2;
					int LA162_0 = input.LA(1);

					// The column list is optional, so "PRIMARY KEY WITH ..." or "UNIQUE ON fg"
					// skip straight to the later options.
					if ((LA162_0 == Left_Paren))
					{
						alt162 = 1;
					}
					switch (alt162)
					{
						case 1:
							// LEFT_PAREN column_name ( ASC | DESC )? ( COMMA column_name ( ASC | DESC )? )* RIGHT_PAREN
							{
							// For example, "(id ASC, name, ts DESC)" matches id with ASC, and then
							// the loop below runs twice, once for ", name" and once for ", ts
							// DESC".
							Match(input,Left_Paren,Follow._Left_Paren_in_table_constraint3806); if (state.failed) return;
							PushFollow(Follow._column_name_in_table_constraint3808);
							column_name();
							PopFollow();
							if (state.failed) return;
							// ( ASC | DESC )?
							int alt160 = 2;
							int LA160_0 = input.LA(1);

							if ((LA160_0 == ASC || LA160_0 == DESC))
							{
								alt160 = 1;
							}
							switch (alt160)
							{
								case 1:
									{
									if (input.LA(1) == ASC || input.LA(1) == DESC)
									{
										input.Consume();
										state.errorRecovery = false;
										state.failed = false;
									}
									else
									{
										if (state.backtracking > 0) {state.failed = true; return;}
										MismatchedSetException mse = new MismatchedSetException(null, input);
										throw mse;
									}


									}
									break;

							}

							// ( COMMA column_name ( ASC | DESC )? )*
							while (true)
							{
								int alt161 = 2;
								int LA161_0 = input.LA(1);

								if ((LA161_0 == Comma))
								{
									alt161 = 1;
								}

								// The list ends at the first token that is not a comma. The
								// closing parenthesis is then required by the Match after the
								// loop.
								if (alt161 != 1)
									break;

								// COMMA column_name ( ASC | DESC )?
								Match(input,Comma,Follow._Comma_in_table_constraint3823); if (state.failed) return;
								PushFollow(Follow._column_name_in_table_constraint3825);
								column_name();
								PopFollow();
								if (state.failed) return;
								// ( ASC | DESC )?
								int alt163 = 2;
								int LA163_0 = input.LA(1);

								if ((LA163_0 == ASC || LA163_0 == DESC))
								{
									alt163 = 1;
								}
								switch (alt163)
								{
									case 1:
										{
										if (input.LA(1) == ASC || input.LA(1) == DESC)
										{
											input.Consume();
											state.errorRecovery = false;
											state.failed = false;
										}
										else
										{
											if (state.backtracking > 0) {state.failed = true; return;}
											MismatchedSetException mse = new MismatchedSetException(null, input);
											throw mse;
										}


										}
										break;

								}
							}

							// A missing closing parenthesis, for example "(a b)", fails here,
							// because b is neither a comma nor ASC/DESC.
							Match(input,Right_Paren,Follow._Right_Paren_in_table_constraint3841); if (state.failed) return;

							}
							break;

					}


					// ( WITH FILLFACTOR EQUALS fillfactor | WITH LEFT_PAREN index_option ( COMMA index_option )* RIGHT_PAREN )?
					int alt165 = 3;
					int LA165_0 = input.LA(1);

					// WITH alone does not decide the option, so the second token is checked. "WITH
					// FILLFACTOR" selects case 1 and "WITH (" selects case 2. With any other
					// second token, alt165 stays 3, no case matches, and WITH is left for the
					// caller.
					if ((LA165_0 == WITH))
					{
						int LA165_1 = input.LA(2);

						if ((LA165_1 == FILLFACTOR))
						{
							alt165 = 1;
						}
						else if ((LA165_1 == Left_Paren))
						{
							alt165 = 2;
						}
					}
					// In case 1 the fillfactor value is parsed by the fillfactor rule after the
					// equals operator.
					switch (alt165)
					{
						case 1:
							// WITH FILLFACTOR EQUALS fillfactor
							{
							Match(input,WITH,Follow._WITH_in_table_constraint3863); if (state.failed) return;
							Match(input,FILLFACTOR,Follow._FILLFACTOR_in_table_constraint3865); if (state.failed) return;
							Match(input,Equals_Operator,Follow._Equals_Operator_in_table_constraint3867); if (state.failed) return;
							PushFollow(Follow._fillfactor_in_table_constraint3869);
							fillfactor();
							PopFollow();
							if (state.failed) return;

							}
							break;
						case 2:
							// WITH LEFT_PAREN index_option ( COMMA index_option )* RIGHT_PAREN
							{
							// The parenthesized index options are separated by commas. For
							// example, "WITH (a, b, c)" calls index_option three times, and at
							// least one option is required.
							Match(input,WITH,Follow._WITH_in_table_constraint3878); if (state.failed) return;
							Match(input,Left_Paren,Follow._Left_Paren_in_table_constraint3880); if (state.failed) return;
							PushFollow(Follow._index_option_in_table_constraint3882);
							index_option();
							PopFollow();
							if (state.failed) return;
							// ( COMMA index_option )*
							while (true)
							{
								int alt180 = 2;
								int LA180_0 = input.LA(1);

								if ((LA180_0 == Comma))
								{
									alt180 = 1;
								}

								if (alt180 != 1)
									break;

								// COMMA index_option
								Match(input,Comma,Follow._Comma_in_table_constraint3885); if (state.failed) return;
								PushFollow(Follow._index_option_in_table_constraint3887);
								index_option();
								PopFollow();
								if (state.failed) return;
							}

							// The loop stops at the first non-comma, so the closing parenthesis
							// must follow the last index option directly.
							Match(input,Right_Paren,Follow._Right_Paren_in_table_constraint3891); if (state.failed) return;

							}
							break;

					}

					// ( ON ( partition_scheme_name LEFT_PAREN partition_column_name RIGHT_PAREN | filegroup | T__283 ) )?
					int alt166 = 2;
					int LA166_0 = input.LA(1);

					// The ON clause is committed to on ON alone. Its target is then chosen by
					// further lookahead, and a target that fits none of the three forms raises
					// NoViableAltException.
					if ((LA166_0 == ON))
					{
						alt166 = 1;
					}
					switch (alt166)
					{
						case 1:
							// ON ( partition_scheme_name LEFT_PAREN partition_column_name RIGHT_PAREN | filegroup | T__283 )
							{
							Match(input,ON,Follow._ON_in_table_constraint3911); if (state.failed) return;
							// ( partition_scheme_name LEFT_PAREN partition_column_name RIGHT_PAREN | filegroup | T__283 )
							int alt167 = 3;
							// When the first token is a regular identifier or one of the two other
							// numbered token types, the choice between partition scheme and
							// filegroup rests on what follows. A left parenthesis means
							// partition_scheme_name(column), and a comma or right parenthesis
							// means filegroup. T__283 alone selects case 3.
							switch (input.LA(1))
							{
							case 44:
								{
								int LA167_1 = input.LA(2);

								// For the first numbered token type, the identifier must come
								// second and the deciding token third. For example, the sequence
								// of that token type, then Regular_Identifier, then Left_Paren
								// picks case 1.
								if ((LA167_1 == Regular_Identifier))
								{
									int LA167_4 = input.LA(3);

									if ((LA167_4 == Left_Paren))
									{
										alt167 = 1;
									}
									else if ((LA167_4 == Comma || LA167_4 == Right_Paren))
									{
										alt167 = 2;
									}
									else
									{
										if (state.backtracking > 0) {state.failed = true; return;}
										NoViableAltException nvae_d167s4 =
											new NoViableAltException("", 132, 2, input);

										throw nvae_d167s4;
									}
								}
								else
								{
									if (state.backtracking > 0) {state.failed = true; return;}
									NoViableAltException nvae_d167s1 =
										new NoViableAltException("", 132, 1, input);

									throw nvae_d167s1;
								}
								}
								break;
							case Regular_Identifier:
								{
								int LA167_2 = input.LA(2);

								// For example, "ON ps (col)" sees Regular_Identifier followed by
								// Left_Paren and picks the partition form. An identifier followed
								// by a right parenthesis picks filegroup.
								if ((LA167_2 == Left_Paren))
								{
									alt167 = 1;
								}
								else if ((LA167_2 == Comma || LA167_2 == Right_Paren))
								{
									alt167 = 2;
								}
								else
								{
									if (state.backtracking > 0) {state.failed = true; return;}
									NoViableAltException nvae_d167s2 =
										new NoViableAltException("", 132, 2, input);

									throw nvae_d167s2;
								}
								}
								break;
							case 137:
								{
								int LA167_3 = input.LA(2);

								if ((LA167_3 == Left_Paren))
								{
									alt167 = 1;
								}
								else if ((LA167_3 == Comma || LA167_3 == Right_Paren))
								{
									alt167 = 2;
								}
								else
								{
									if (state.backtracking > 0) {state.failed = true; return;}
									NoViableAltException nvae_d167s3 =
										new NoViableAltException("", 132, 3, input);

									throw nvae_d167s3;
								}
								}
								break;
							// T__283 needs no further lookahead and is matched as a single token
							// in case 3.
							case T__283:
								{
								alt167 = 3;
								}
								break;
							// Any other token after ON is a syntax error, which is reported or
							// signalled as a failure depending on the backtracking depth.
							default:
								if (state.backtracking > 0) {state.failed = true; return;}
								NoViableAltException nvae_d167s0 =
									new NoViableAltException("", 132, 0, input);

								throw nvae_d167s0;
							}

							switch (alt167)
							{
							case 1:
								// partition_scheme_name LEFT_PAREN partition_column_name RIGHT_PAREN
								{
								// Both partition_scheme_name and partition_column_name are
								// separate rules. The parentheses around the column are matched
								// here.
								PushFollow(Follow._partition_scheme_name_in_table_constraint3921);
								partition_scheme_name();
								PopFollow();
								if (state.failed) return;
								Match(input,Left_Paren,Follow._Left_Paren_in_table_constraint3923); if (state.failed) return;
								PushFollow(Follow._partition_column_name_in_table_constraint3925);
								partition_column_name();
								PopFollow();
								if (state.failed) return;
								Match(input,Right_Paren,Follow._Right_Paren_in_table_constraint3927); if (state.failed) return;

								}
								break;
							case 2:
								// filegroup
								{
								// The filegroup rule consumes the name. The comma or right
								// parenthesis seen by the lookahead is not consumed here.
								PushFollow(Follow._filegroup_in_table_constraint3944);
								filegroup();
								PopFollow();
								if (state.failed) return;

								}
								break;
							case 3:
								// T__283
								{
								Match(input,T__283,Follow._283_in_table_constraint3954); if (state.failed) return;

								}
								break;

							}


							}
							break;

					}


					}
					break;
				case 2:
					// ( FOREIGN KEY )? ( LEFT_PAREN column_name ( COMMA column_name )* RIGHT_PAREN )? REFERENCES referenced_table_name ( LEFT_PAREN ref_column ( COMMA ref_column )* RIGHT_PAREN )? ( ON DELETE delete_set )? ( ON UPDATE update_set )? ( NOT FOR REPLICATION )?
					{
					// ( FOREIGN KEY )?
					int alt168 = 2;
					int LA168_0 = input.LA(1);

					// FOREIGN KEY is optional. This branch can also be entered on "(" or
					// REFERENCES, in which case both of these checks are skipped.
					if ((LA168_0 == FOREIGN))
					{
						alt168 = 1;
					}
					switch (alt168)
					{
						case 1:
							// FOREIGN KEY
							{
							Match(input,FOREIGN,Follow._FOREIGN_in_table_constraint3980); if (state.failed) return;
							Match(input,KEY,Follow._KEY_in_table_constraint3982); if (state.failed) return;

							}
							break;

					}

					// ( LEFT_PAREN column_name ( COMMA column_name )* RIGHT_PAREN )?
					int alt170 = 2;
					int LA170_0 = input.LA(1);

					// The local column list is optional, and at least one column_name is required
					// inside the parentheses. For example, "(a, b)" loops once.
					if ((LA170_0 == Left_Paren))
					{
						alt170 = 1;
					}
					switch (alt170)
					{
						case 1:
							// LEFT_PAREN column_name ( COMMA column_name )* RIGHT_PAREN
							{
							Match(input,Left_Paren,Follow._Left_Paren_in_table_constraint3998); if (state.failed) return;
							PushFollow(Follow._column_name_in_table_constraint4000);
							column_name();
							PopFollow();
							if (state.failed) return;
							// ( COMMA column_name )*
							while (true)
							{
								int alt169 = 2;
								int LA169_0 = input.LA(1);

								if ((LA169_0 == Comma))
								{
									alt169 = 1;
								}

								if (alt169 != 1)
									break;

								// COMMA column_name
								Match(input,Comma,Follow._Comma_in_table_constraint4003); if (state.failed) return;
								PushFollow(Follow._column_name_in_table_constraint4005);
								column_name();
								PopFollow();
								if (state.failed) return;
							}

							Match(input,Right_Paren,Follow._Right_Paren_in_table_constraint4010); if (state.failed) return;

							}
							break;

					}

					// REFERENCES is the only required token in the foreign-key form. For example,
					// "FOREIGN KEY REFERENCES" with a table name is accepted without any column
					// lists.
					Match(input,REFERENCES,Follow._REFERENCES_in_table_constraint4025); if (state.failed) return;
					PushFollow(Follow._referenced_table_name_in_table_constraint4027);
					referenced_table_name();
					PopFollow();
					if (state.failed) return;
					// ( LEFT_PAREN ref_column ( COMMA ref_column )* RIGHT_PAREN )?
					int alt172 = 2;
					int LA172_0 = input.LA(1);

					// The referenced column list follows the same one-or-more comma-separated
					// shape, using ref_column for each entry.
					if ((LA172_0 == Left_Paren))
					{
						alt172 = 1;
					}
					switch (alt172)
					{
						case 1:
							// LEFT_PAREN ref_column ( COMMA ref_column )* RIGHT_PAREN
							{
							Match(input,Left_Paren,Follow._Left_Paren_in_table_constraint4031); if (state.failed) return;
							PushFollow(Follow._ref_column_in_table_constraint4033);
							ref_column();
							PopFollow();
							if (state.failed) return;
							// ( COMMA ref_column )*
							while (true)
							{
								int alt171 = 2;
								int LA171_0 = input.LA(1);

								if ((LA171_0 == Comma))
								{
									alt171 = 1;
								}

								if (alt171 != 1)
									break;

								// COMMA ref_column
								Match(input,Comma,Follow._Comma_in_table_constraint4037); if (state.failed) return;
								PushFollow(Follow._ref_column_in_table_constraint4039);
								ref_column();
								PopFollow();
								if (state.failed) return;
							}

							Match(input,Right_Paren,Follow._Right_Paren_in_table_constraint4044); if (state.failed) return;

							}
							break;

					}

					// ( ON DELETE delete_set )?
					int alt173 = 2;
					int LA173_0 = input.LA(1);

					// ON DELETE is chosen only when ON is followed by DELETE. "ON UPDATE ..."
					// leaves alt173 at 2 so that the update clause below can take the ON.
					if ((LA173_0 == ON))
					{
						int LA173_1 = input.LA(2);

						if ((LA173_1 == DELETE))
						{
							alt173 = 1;
						}
					}
					// The action after DELETE is parsed inline rather than through a separate
					// delete_set rule. NO and CASCADE decide with one token, and SET needs a
					// second token.
					switch (alt173)
					{
						case 1:
							// ON DELETE delete_set
							{
							Match(input,ON,Follow._ON_in_table_constraint4062); if (state.failed) return;
							Match(input,DELETE,Follow._DELETE_in_table_constraint4064); if (state.failed) return;
							// ( NO ACTION | CASCADE | SET NULL | SET DEFAULT )
							int alt174 = 4;
							switch (input.LA(1))
							{
							case NO:
								{
								alt174 = 1;
								}
								break;
							case CASCADE:
								{
								alt174 = 2;
								}
								break;
							// SET is ambiguous on its own. "SET NULL" selects case 3 and "SET
							// DEFAULT" selects case 4.
							case SET:
								{
								int LA174_3 = input.LA(2);

								if ((LA174_3 == NULL))
								{
									alt174 = 3;
								}
								else if ((LA174_3 == DEFAULT))
								{
									alt174 = 4;
								}
								else
								{
									// SET followed by anything other than NULL or DEFAULT is a
									// syntax error, with SET not yet consumed.
									if (state.backtracking > 0) {state.failed = true; return;}
									NoViableAltException nvae_d174s3 =
										new NoViableAltException("", 139, 3, input);

									throw nvae_d174s3;
								}
								}
								break;
							default:
								if (state.backtracking > 0) {state.failed = true; return;}
								NoViableAltException nvae_d174s0 =
									new NoViableAltException("", 139, 0, input);

								throw nvae_d174s0;
							}

							switch (alt174)
							{
							case 1:
								// NO ACTION
								{
								Match(input,NO,Follow._NO_in_table_constraint4068); if (state.failed) return;
								Match(input,5,Follow._ACTION_in_table_constraint4070); if (state.failed) return;

								}
								break;
							case 2:
								// CASCADE
								{
								Match(input,CASCADE,Follow._CASCADE_in_table_constraint4074); if (state.failed) return;

								}
								break;
							case 3:
								// SET NULL
								{
								Match(input,SET,Follow._SET_in_table_constraint4078); if (state.failed) return;
								Match(input,NULL,Follow._NULL_in_table_constraint4080); if (state.failed) return;

								}
								break;
							case 4:
								// SET DEFAULT
								{
								Match(input,SET,Follow._SET_in_table_constraint4084); if (state.failed) return;
								Match(input,DEFAULT,Follow._DEFAULT_in_table_constraint4086); if (state.failed) return;

								}
								break;

							}


							}
							break;

					}

					// ( ON UPDATE update_set )?
					int alt175 = 2;
					int LA175_0 = input.LA(1);

					// This check looks only at ON, so any remaining ON is taken as the update
					// clause. The UPDATE keyword is then required by the Match below.
					if ((LA175_0 == ON))
					{
						alt175 = 1;
					}
					switch (alt175)
					{
						case 1:
							// ON UPDATE update_set
							{
							// The update action uses the same four choices and the same SET
							// lookahead as the delete action above.
							Match(input,ON,Follow._ON_in_table_constraint4106); if (state.failed) return;
							Match(input,UPDATE,Follow._UPDATE_in_table_constraint4108); if (state.failed) return;
							// ( NO ACTION | CASCADE | SET NULL | SET DEFAULT )
							int alt176 = 4;
							switch (input.LA(1))
							{
							case NO:
								{
								alt176 = 1;
								}
								break;
							case CASCADE:
								{
								alt176 = 2;
								}
								break;
							case SET:
								{
								int LA176_3 = input.LA(2);

								if ((LA176_3 == NULL))
								{
									alt176 = 3;
								}
								else if ((LA176_3 == DEFAULT))
								{
									alt176 = 4;
								}
								else
								{
									if (state.backtracking > 0) {state.failed = true; return;}
									NoViableAltException nvae_d176s3 =
										new NoViableAltException("", 141, 3, input);

									throw nvae_d176s3;
								}
								}
								break;
							default:
								if (state.backtracking > 0) {state.failed = true; return;}
								NoViableAltException nvae_d176s0 =
									new NoViableAltException("", 141, 0, input);

								throw nvae_d176s0;
							}

							switch (alt176)
							{
							case 1:
								// NO ACTION
								{
								Match(input,NO,Follow._NO_in_table_constraint4112); if (state.failed) return;
								Match(input,5,Follow._ACTION_in_table_constraint4114); if (state.failed) return;

								}
								break;
							case 2:
								// CASCADE
								{
								Match(input,CASCADE,Follow._CASCADE_in_table_constraint4118); if (state.failed) return;

								}
								break;
							case 3:
								// SET NULL
								{
								Match(input,SET,Follow._SET_in_table_constraint4122); if (state.failed) return;
								Match(input,NULL,Follow._NULL_in_table_constraint4124); if (state.failed) return;

								}
								break;
							case 4:
								// SET DEFAULT
								{
								Match(input,SET,Follow._SET_in_table_constraint4128); if (state.failed) return;
								Match(input,DEFAULT,Follow._DEFAULT_in_table_constraint4130); if (state.failed) return;

								}
								break;

							}


							}
							break;

					}

					// ( NOT FOR REPLICATION )?
					int alt177 = 2;
					int LA177_0 = input.LA(1);

					// NOT FOR REPLICATION is optional and must appear last in the foreign-key
					// form. NOT commits to matching FOR and REPLICATION.
					if ((LA177_0 == NOT))
					{
						alt177 = 1;
					}
					switch (alt177)
					{
						case 1:
							// NOT FOR REPLICATION
							{
							Match(input,NOT,Follow._NOT_in_table_constraint4150); if (state.failed) return;
							Match(input,FOR,Follow._FOR_in_table_constraint4152); if (state.failed) return;
							Match(input,REPLICATION,Follow._REPLICATION_in_table_constraint4154); if (state.failed) return;

							}
							break;

					}


					}
					break;
				case 3:
					// CHECK ( NOT FOR REPLICATION )? LEFT_PAREN logical_expression ( BETWEEN expression AND expression )? RIGHT_PAREN
					{
					// In the CHECK form, NOT FOR REPLICATION comes before the parenthesized
					// condition, unlike in the foreign-key form.
					Match(input,CHECK,Follow._CHECK_in_table_constraint4168); if (state.failed) return;
					// ( NOT FOR REPLICATION )?
					int alt178 = 2;
					int LA178_0 = input.LA(1);

					if ((LA178_0 == NOT))
					{
						alt178 = 1;
					}
					switch (alt178)
					{
						case 1:
							// NOT FOR REPLICATION
							{
							Match(input,NOT,Follow._NOT_in_table_constraint4172); if (state.failed) return;
							Match(input,FOR,Follow._FOR_in_table_constraint4174); if (state.failed) return;
							Match(input,REPLICATION,Follow._REPLICATION_in_table_constraint4176); if (state.failed) return;

							}
							break;

					}

					// The condition must be wrapped in parentheses. logical_expression parses the
					// body up to either BETWEEN or the closing parenthesis.
					Match(input,Left_Paren,Follow._Left_Paren_in_table_constraint4181); if (state.failed) return;
					PushFollow(Follow._logical_expression_in_table_constraint4183);
					logical_expression();
					PopFollow();
					if (state.failed) return;
					// ( BETWEEN expression AND expression )?
					int alt179 = 2;
					int LA179_0 = input.LA(1);

					// An optional range tail may follow the logical expression. It is read as
					// BETWEEN, an expression, the separating token, and a second expression.
					if ((LA179_0 == BETWEEN))
					{
						alt179 = 1;
					}
					switch (alt179)
					{
						case 1:
							// BETWEEN expression AND expression
							{
							Match(input,BETWEEN,Follow._BETWEEN_in_table_constraint4186); if (state.failed) return;
							PushFollow(Follow._expression_in_table_constraint4188);
							expression();
							PopFollow();
							if (state.failed) return;
							Match(input,9,Follow._AND_in_table_constraint4190); if (state.failed) return;
							PushFollow(Follow._expression_in_table_constraint4192);
							expression();
							PopFollow();
							if (state.failed) return;

							}
							break;

					}

					// The CHECK condition is complete only once its closing parenthesis has been
					// matched.
					Match(input,Right_Paren,Follow._Right_Paren_in_table_constraint4196); if (state.failed) return;

					}
					break;

			}


			}
			catch (RecognitionException re)
			{
				// Errors thrown outside backtracking are reported and then recovered from.
				// Recovery skips input toward a token in the follow set, and the method returns
				// normally, so the caller sees no exception.
				ReportError(re);
				Recover(input,re);
			}
			finally
			{
			// Runs after normal completion, after any early return on state.failed, and after
			// error recovery, so the rule tracking entered at the start is always closed.
			LeaveRule("table_constraint", DENSE_RANK);
			}

        }
		// $ANTLR end "table_constraint"
	}
}
