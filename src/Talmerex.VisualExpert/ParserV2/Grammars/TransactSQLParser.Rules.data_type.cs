/*
 * Recognises one data type at the current token position and returns the span of tokens it
 * covered. It works in two phases. First it picks one of 38 alternatives by peeking ahead without
 * consuming anything: most built-in types are told apart by the text of a single identifier token,
 * and eight types that need a size are confirmed by checking the whole parenthesised size that
 * follows. Then it runs the chosen alternative, calling the keyword rule and, where needed or
 * allowed, precision_clause, precision_xml_clause or identifier. While backtracking, every
 * mismatch sets state.failed and returns at once instead of throwing; otherwise errors are
 * reported and recovered from inside the rule.
 */
#pragma warning disable 168, 219
#pragma warning disable 162

using System.Runtime.CompilerServices;

namespace Talmerex.VisualExpert.ParserV2.Grammars
{
	using Antlr.Runtime;
	using IList 		= System.Collections.IList;
	using ArrayList 	= System.Collections.ArrayList;
	
	using IDictionary	= System.Collections.IDictionary;
	using Hashtable 	= System.Collections.Hashtable;

	using ANTLR             = global::Antlr.Runtime;

	using System.CodeDom.Compiler;
	
	public partial class TransactSQLParser : BaseParser
	{
		#region Rule data_type

		// $ANTLR start "data_type"
		// TransactSQL.g3:2815:1: data_type : ( bigint_key | binary_key precision_clause | bit_key | char_key precision_clause | date_key | datetime_key | datetime2_key ( ( precision_clause )=> precision_clause )? | datetimeoffset_key precision_clause | decimal_key ( ( precision_clause )=> precision_clause )? | float_key | float_key precision_clause | geography_key | geometry_key | hierarchyid_key | image_key | int_key | integer_key | money_key | nchar_key precision_clause | ntext_key | numeric_key ( ( precision_clause )=> precision_clause )? | nvarchar_key precision_clause | nvarchar_key precision_clause | real_key | smalldatetime_key | smallint_key | smallmoney_key | sql_variant_key | text_key | time_key precision_clause | timestamp_key | tinyint_key | uniqueidentifier_key | varbinary_key precision_clause | varbinary_key precision_clause | varchar_key precision_clause | xml_key ( ( precision_xml_clause )=> precision_xml_clause )? | identifier ( ( DOT )=> DOT identifier )? ( ( precision_clause )=> precision_clause )? );
		[GrammarRule("data_type")]
		private ParserRuleReturnScope<IToken> data_type()
		{
			// EnterRule is paired with the LeaveRule in the finally block, using the same rule
			// name and number. The finally makes sure the pair completes even when a branch
			// returns early or throws.
			EnterRule("data_type", 394);
			// Holds the span of tokens this rule matched. The same object is returned on every
			// path, including the early returns taken when a speculative match fails.
			ParserRuleReturnScope<IToken> retval = new ParserRuleReturnScope<IToken>();
			// Start is captured before anything is consumed, so it points at the type's first
			// token, for example varchar in varchar(50) or dbo in dbo.MyType.
			retval.Start = input.LT(1);


			// Recognition errors thrown by the decision below or by any called rule land in the
			// catch at the end. The early returns taken under backtracking leave through the
			// finally without reaching the catch.
			try
			{
				// TransactSQL.g3:2816:3: ( bigint_key | binary_key precision_clause | bit_key | char_key precision_clause | date_key | datetime_key | datetime2_key ( ( precision_clause )=> precision_clause )? | datetimeoffset_key precision_clause | decimal_key ( ( precision_clause )=> precision_clause )? | float_key | float_key precision_clause | geography_key | geometry_key | hierarchyid_key | image_key | int_key | integer_key | money_key | nchar_key precision_clause | ntext_key | numeric_key ( ( precision_clause )=> precision_clause )? | nvarchar_key precision_clause | nvarchar_key precision_clause | real_key | smalldatetime_key | smallint_key | smallmoney_key | sql_variant_key | text_key | time_key precision_clause | timestamp_key | tinyint_key | uniqueidentifier_key | varbinary_key precision_clause | varbinary_key precision_clause | varchar_key precision_clause | xml_key ( ( precision_xml_clause )=> precision_xml_clause )? | identifier ( ( DOT )=> DOT identifier )? ( ( precision_clause )=> precision_clause )? )
				int alt1291 = 38;
				// The first token's type picks the broad group. Identifier tokens need a look at
				// their text, while BINARY, token type 290 and token type 206 map straight to one
				// alternative each. LA only peeks, so nothing is consumed during this decision.
				// The starting value 38 is overwritten on every path that does not throw.
				switch (input.LA(1))
				{
				// Built-in type names arrive as plain identifiers, so they are told apart by
				// comparing the token text rather than the token type.
				case NonQuotedIdentifier:
					{
					// The second token is checked first. Only when it is an opening parenthesis
					// can this be one of the eight names that take a checked size here: char,
					// nchar, nvarchar, varchar, varbinary, time, datetimeoffset, and float with a
					// size.
					int LA1291_2 = input.LA(2);

					// The same name test is repeated at every depth of this nest. A name outside
					// the eight skips to the name-only chain below even when a parenthesis
					// follows, so decimal(10,2) and a user type such as MyType(5) are decided
					// there.
					if ( (LA1291_2 == LPAREN) && ((Extensions.equalsIgnoreCase(input.LT(1).getText(), "nvarchar") || Extensions.equalsIgnoreCase(input.LT(1).getText(), "nchar") || Extensions.equalsIgnoreCase(input.LT(1).getText(), "char") || Extensions.equalsIgnoreCase(input.LT(1).getText(), "datetimeoffset") || Extensions.equalsIgnoreCase(input.LT(1).getText(), "time") || Extensions.equalsIgnoreCase(input.LT(1).getText(), "float") || Extensions.equalsIgnoreCase(input.LT(1).getText(), "varbinary") || Extensions.equalsIgnoreCase(input.LT(1).getText(), "varchar"))) )
					{
						// The third token is the first value inside the parentheses. It must be
						// either a number (Integer) or a name (NonQuotedIdentifier); each kind
						// gets its own branch, and the two branches have the same shape.
						int LA1291_4 = input.LA(3);

						// With a number as the first value, the size is either (n) or (n, m), and
						// the fourth token decides which.
						if ( (LA1291_4 == Integer) && ((Extensions.equalsIgnoreCase(input.LT(1).getText(), "nvarchar") || Extensions.equalsIgnoreCase(input.LT(1).getText(), "nchar") || Extensions.equalsIgnoreCase(input.LT(1).getText(), "char") || Extensions.equalsIgnoreCase(input.LT(1).getText(), "datetimeoffset") || Extensions.equalsIgnoreCase(input.LT(1).getText(), "time") || Extensions.equalsIgnoreCase(input.LT(1).getText(), "float") || Extensions.equalsIgnoreCase(input.LT(1).getText(), "varbinary") || Extensions.equalsIgnoreCase(input.LT(1).getText(), "varchar"))) )
						{
							// A COMMA here means a two-part size and an RPAREN means a one-part
							// size. Anything else raises the state 31 error at the end of this
							// branch.
							int LA1291_7 = input.LA(4);

							// For a two-part size such as char(10,2), the fifth and sixth tokens
							// must be Integer and RPAREN before any alternative is picked. A
							// malformed size is therefore rejected during the decision, before
							// precision_clause runs.
							if ( (LA1291_7 == COMMA) && ((Extensions.equalsIgnoreCase(input.LT(1).getText(), "nvarchar") || Extensions.equalsIgnoreCase(input.LT(1).getText(), "nchar") || Extensions.equalsIgnoreCase(input.LT(1).getText(), "char") || Extensions.equalsIgnoreCase(input.LT(1).getText(), "datetimeoffset") || Extensions.equalsIgnoreCase(input.LT(1).getText(), "time") || Extensions.equalsIgnoreCase(input.LT(1).getText(), "float") || Extensions.equalsIgnoreCase(input.LT(1).getText(), "varbinary") || Extensions.equalsIgnoreCase(input.LT(1).getText(), "varchar"))) )
							{
								// The second value must be a number. For example, char(10,x) stops
								// at the state 33 error.
								int LA1291_10 = input.LA(5);

								if ( (LA1291_10 == Integer) && ((Extensions.equalsIgnoreCase(input.LT(1).getText(), "nvarchar") || Extensions.equalsIgnoreCase(input.LT(1).getText(), "nchar") || Extensions.equalsIgnoreCase(input.LT(1).getText(), "char") || Extensions.equalsIgnoreCase(input.LT(1).getText(), "datetimeoffset") || Extensions.equalsIgnoreCase(input.LT(1).getText(), "time") || Extensions.equalsIgnoreCase(input.LT(1).getText(), "float") || Extensions.equalsIgnoreCase(input.LT(1).getText(), "varbinary") || Extensions.equalsIgnoreCase(input.LT(1).getText(), "varchar"))) )
								{
									// The closing parenthesis must directly follow the second
									// number, or state 35 is raised.
									int LA1291_14 = input.LA(6);

									if ( (LA1291_14 == RPAREN) && ((Extensions.equalsIgnoreCase(input.LT(1).getText(), "nvarchar") || Extensions.equalsIgnoreCase(input.LT(1).getText(), "nchar") || Extensions.equalsIgnoreCase(input.LT(1).getText(), "char") || Extensions.equalsIgnoreCase(input.LT(1).getText(), "datetimeoffset") || Extensions.equalsIgnoreCase(input.LT(1).getText(), "time") || Extensions.equalsIgnoreCase(input.LT(1).getText(), "float") || Extensions.equalsIgnoreCase(input.LT(1).getText(), "varbinary") || Extensions.equalsIgnoreCase(input.LT(1).getText(), "varchar"))) )
									{
										// From here the choice rests only on the first token's
										// text, because the whole size has already been checked.
										int LA1291_19 = input.LA(7);

										// The text tests run in a fixed order and the first match
										// wins. For char(10,2) the text is char, so alternative 4
										// is chosen, and later precision_clause consumes (10,2).
										if ( (Extensions.equalsIgnoreCase(input.LT(1).getText(), "char")) )
										{
											alt1291 = 4;
										}
										else if ( (Extensions.equalsIgnoreCase(input.LT(1).getText(), "datetimeoffset")) )
										{
											alt1291 = 8;
										}
										else if ( (Extensions.equalsIgnoreCase(input.LT(1).getText(), "float")) )
										{
											alt1291 = 11;
										}
										else if ( (Extensions.equalsIgnoreCase(input.LT(1).getText(), "nchar")) )
										{
											alt1291 = 19;
										}
										else if ( (Extensions.equalsIgnoreCase(input.LT(1).getText(), "nvarchar")) )
										{
											alt1291 = 22;
										}
										else if ( (Extensions.equalsIgnoreCase(input.LT(1).getText(), "nvarchar")) )
										{
											alt1291 = 23;
										}
										else if ( (Extensions.equalsIgnoreCase(input.LT(1).getText(), "time")) )
										{
											alt1291 = 30;
										}
										else if ( (Extensions.equalsIgnoreCase(input.LT(1).getText(), "varbinary")) )
										{
											alt1291 = 34;
										}
										else if ( (Extensions.equalsIgnoreCase(input.LT(1).getText(), "varbinary")) )
										{
											alt1291 = 35;
										}
										else if ( (Extensions.equalsIgnoreCase(input.LT(1).getText(), "varchar")) )
										{
											alt1291 = 36;
										}
										else
										{
											// While backtracking, a failed guess must not throw.
											// It sets state.failed and returns, so the enclosing
											// speculation can try another path.
											if (state.backtracking > 0) {state.failed = true; return retval;}
											// Outside backtracking, the exception records decision
											// 1291 and the state number, so the reported error
											// shows where the lookahead gave up.
											NoViableAltException nvae_d1291s34 =
												new NoViableAltException("", 1291, 34, input);

											// This throw is caught by the rule's own catch, which
											// reports the error and recovers.
											throw nvae_d1291s34;
										}
									}
									else
									{
										// Reached when a two-part size has no closing parenthesis
										// after its second number, for example char(10,2 followed
										// by another token.
										if (state.backtracking > 0) {state.failed = true; return retval;}
										NoViableAltException nvae_d1291s35 =
											new NoViableAltException("", 1291, 35, input);

										throw nvae_d1291s35;
									}
								}
								else
								{
									// Reached when the comma in a two-part size is not followed by
									// a number.
									if (state.backtracking > 0) {state.failed = true; return retval;}
									NoViableAltException nvae_d1291s33 =
										new NoViableAltException("", 1291, 33, input);

									throw nvae_d1291s33;
								}
							}
							else if ( (LA1291_7 == RPAREN) && ((Extensions.equalsIgnoreCase(input.LT(1).getText(), "nvarchar") || Extensions.equalsIgnoreCase(input.LT(1).getText(), "nchar") || Extensions.equalsIgnoreCase(input.LT(1).getText(), "char") || Extensions.equalsIgnoreCase(input.LT(1).getText(), "datetimeoffset") || Extensions.equalsIgnoreCase(input.LT(1).getText(), "time") || Extensions.equalsIgnoreCase(input.LT(1).getText(), "float") || Extensions.equalsIgnoreCase(input.LT(1).getText(), "varbinary") || Extensions.equalsIgnoreCase(input.LT(1).getText(), "varchar"))) )
							{
								// This is the one-part case, where the second through fourth
								// tokens are (, a number and ). Examples are varchar(50), time(7)
								// and float(53).
								int LA1291_11 = input.LA(5);

								// For time(7) the chain falls through to the time test and chooses
								// alternative 30. For float(53) it stops at the float test with
								// alternative 11.
								if ( (Extensions.equalsIgnoreCase(input.LT(1).getText(), "char")) )
								{
									alt1291 = 4;
								}
								else if ( (Extensions.equalsIgnoreCase(input.LT(1).getText(), "datetimeoffset")) )
								{
									alt1291 = 8;
								}
								else if ( (Extensions.equalsIgnoreCase(input.LT(1).getText(), "float")) )
								{
									alt1291 = 11;
								}
								else if ( (Extensions.equalsIgnoreCase(input.LT(1).getText(), "nchar")) )
								{
									alt1291 = 19;
								}
								else if ( (Extensions.equalsIgnoreCase(input.LT(1).getText(), "nvarchar")) )
								{
									alt1291 = 22;
								}
								else if ( (Extensions.equalsIgnoreCase(input.LT(1).getText(), "nvarchar")) )
								{
									alt1291 = 23;
								}
								else if ( (Extensions.equalsIgnoreCase(input.LT(1).getText(), "time")) )
								{
									alt1291 = 30;
								}
								else if ( (Extensions.equalsIgnoreCase(input.LT(1).getText(), "varbinary")) )
								{
									alt1291 = 34;
								}
								else if ( (Extensions.equalsIgnoreCase(input.LT(1).getText(), "varbinary")) )
								{
									alt1291 = 35;
								}
								else if ( (Extensions.equalsIgnoreCase(input.LT(1).getText(), "varchar")) )
								{
									// varchar(50) ends here with alternative 36, and
									// precision_clause later consumes (50).
									alt1291 = 36;
								}
								else
								{
									if (state.backtracking > 0) {state.failed = true; return retval;}
									NoViableAltException nvae_d1291s34 =
										new NoViableAltException("", 1291, 34, input);

									throw nvae_d1291s34;
								}
							}
							else
							{
								// Reached when the number inside the parentheses is followed by
								// neither a comma nor a closing parenthesis, for example
								// varchar(50 50).
								if (state.backtracking > 0) {state.failed = true; return retval;}
								NoViableAltException nvae_d1291s31 =
									new NoViableAltException("", 1291, 31, input);

								throw nvae_d1291s31;
							}
						}
						else if ( (LA1291_4 == NonQuotedIdentifier) && ((Extensions.equalsIgnoreCase(input.LT(1).getText(), "nvarchar") || Extensions.equalsIgnoreCase(input.LT(1).getText(), "nchar") || Extensions.equalsIgnoreCase(input.LT(1).getText(), "char") || Extensions.equalsIgnoreCase(input.LT(1).getText(), "datetimeoffset") || Extensions.equalsIgnoreCase(input.LT(1).getText(), "time") || Extensions.equalsIgnoreCase(input.LT(1).getText(), "float") || Extensions.equalsIgnoreCase(input.LT(1).getText(), "varbinary") || Extensions.equalsIgnoreCase(input.LT(1).getText(), "varchar"))) )
						{
							// With a name as the first value, the same one-part or two-part check
							// follows as for a number.
							int LA1291_8 = input.LA(4);

							// A name followed by a comma still needs a number as the second value
							// and a closing parenthesis after it.
							if ( (LA1291_8 == COMMA) && ((Extensions.equalsIgnoreCase(input.LT(1).getText(), "nvarchar") || Extensions.equalsIgnoreCase(input.LT(1).getText(), "nchar") || Extensions.equalsIgnoreCase(input.LT(1).getText(), "char") || Extensions.equalsIgnoreCase(input.LT(1).getText(), "datetimeoffset") || Extensions.equalsIgnoreCase(input.LT(1).getText(), "time") || Extensions.equalsIgnoreCase(input.LT(1).getText(), "float") || Extensions.equalsIgnoreCase(input.LT(1).getText(), "varbinary") || Extensions.equalsIgnoreCase(input.LT(1).getText(), "varchar"))) )
							{
								int LA1291_12 = input.LA(5);

								if ( (LA1291_12 == Integer) && ((Extensions.equalsIgnoreCase(input.LT(1).getText(), "nvarchar") || Extensions.equalsIgnoreCase(input.LT(1).getText(), "nchar") || Extensions.equalsIgnoreCase(input.LT(1).getText(), "char") || Extensions.equalsIgnoreCase(input.LT(1).getText(), "datetimeoffset") || Extensions.equalsIgnoreCase(input.LT(1).getText(), "time") || Extensions.equalsIgnoreCase(input.LT(1).getText(), "float") || Extensions.equalsIgnoreCase(input.LT(1).getText(), "varbinary") || Extensions.equalsIgnoreCase(input.LT(1).getText(), "varchar"))) )
								{
									int LA1291_16 = input.LA(6);

									if ( (LA1291_16 == RPAREN) && ((Extensions.equalsIgnoreCase(input.LT(1).getText(), "nvarchar") || Extensions.equalsIgnoreCase(input.LT(1).getText(), "nchar") || Extensions.equalsIgnoreCase(input.LT(1).getText(), "char") || Extensions.equalsIgnoreCase(input.LT(1).getText(), "datetimeoffset") || Extensions.equalsIgnoreCase(input.LT(1).getText(), "time") || Extensions.equalsIgnoreCase(input.LT(1).getText(), "float") || Extensions.equalsIgnoreCase(input.LT(1).getText(), "varbinary") || Extensions.equalsIgnoreCase(input.LT(1).getText(), "varchar"))) )
									{
										int LA1291_21 = input.LA(7);

										if ( (Extensions.equalsIgnoreCase(input.LT(1).getText(), "char")) )
										{
											alt1291 = 4;
										}
										else if ( (Extensions.equalsIgnoreCase(input.LT(1).getText(), "datetimeoffset")) )
										{
											alt1291 = 8;
										}
										else if ( (Extensions.equalsIgnoreCase(input.LT(1).getText(), "float")) )
										{
											alt1291 = 11;
										}
										else if ( (Extensions.equalsIgnoreCase(input.LT(1).getText(), "nchar")) )
										{
											alt1291 = 19;
										}
										else if ( (Extensions.equalsIgnoreCase(input.LT(1).getText(), "nvarchar")) )
										{
											alt1291 = 22;
										}
										else if ( (Extensions.equalsIgnoreCase(input.LT(1).getText(), "nvarchar")) )
										{
											alt1291 = 23;
										}
										else if ( (Extensions.equalsIgnoreCase(input.LT(1).getText(), "time")) )
										{
											alt1291 = 30;
										}
										else if ( (Extensions.equalsIgnoreCase(input.LT(1).getText(), "varbinary")) )
										{
											alt1291 = 34;
										}
										else if ( (Extensions.equalsIgnoreCase(input.LT(1).getText(), "varbinary")) )
										{
											alt1291 = 35;
										}
										else if ( (Extensions.equalsIgnoreCase(input.LT(1).getText(), "varchar")) )
										{
											alt1291 = 36;
										}
										else
										{
											if (state.backtracking > 0) {state.failed = true; return retval;}
											NoViableAltException nvae_d1291s34 =
												new NoViableAltException("", 1291, 34, input);

											throw nvae_d1291s34;
										}
									}
									else
									{
										if (state.backtracking > 0) {state.failed = true; return retval;}
										NoViableAltException nvae_d1291s35 =
											new NoViableAltException("", 1291, 35, input);

										throw nvae_d1291s35;
									}
								}
								else
								{
									if (state.backtracking > 0) {state.failed = true; return retval;}
									NoViableAltException nvae_d1291s33 =
										new NoViableAltException("", 1291, 33, input);

									throw nvae_d1291s33;
								}
							}
							else if ( (LA1291_8 == RPAREN) && ((Extensions.equalsIgnoreCase(input.LT(1).getText(), "nvarchar") || Extensions.equalsIgnoreCase(input.LT(1).getText(), "nchar") || Extensions.equalsIgnoreCase(input.LT(1).getText(), "char") || Extensions.equalsIgnoreCase(input.LT(1).getText(), "datetimeoffset") || Extensions.equalsIgnoreCase(input.LT(1).getText(), "time") || Extensions.equalsIgnoreCase(input.LT(1).getText(), "float") || Extensions.equalsIgnoreCase(input.LT(1).getText(), "varbinary") || Extensions.equalsIgnoreCase(input.LT(1).getText(), "varchar"))) )
							{
								// A single name in parentheses resolves here by text, exactly as
								// the one-number case does.
								int LA1291_13 = input.LA(5);

								if ( (Extensions.equalsIgnoreCase(input.LT(1).getText(), "char")) )
								{
									alt1291 = 4;
								}
								else if ( (Extensions.equalsIgnoreCase(input.LT(1).getText(), "datetimeoffset")) )
								{
									alt1291 = 8;
								}
								else if ( (Extensions.equalsIgnoreCase(input.LT(1).getText(), "float")) )
								{
									alt1291 = 11;
								}
								else if ( (Extensions.equalsIgnoreCase(input.LT(1).getText(), "nchar")) )
								{
									alt1291 = 19;
								}
								else if ( (Extensions.equalsIgnoreCase(input.LT(1).getText(), "nvarchar")) )
								{
									alt1291 = 22;
								}
								else if ( (Extensions.equalsIgnoreCase(input.LT(1).getText(), "nvarchar")) )
								{
									alt1291 = 23;
								}
								else if ( (Extensions.equalsIgnoreCase(input.LT(1).getText(), "time")) )
								{
									alt1291 = 30;
								}
								else if ( (Extensions.equalsIgnoreCase(input.LT(1).getText(), "varbinary")) )
								{
									alt1291 = 34;
								}
								else if ( (Extensions.equalsIgnoreCase(input.LT(1).getText(), "varbinary")) )
								{
									alt1291 = 35;
								}
								else if ( (Extensions.equalsIgnoreCase(input.LT(1).getText(), "varchar")) )
								{
									alt1291 = 36;
								}
								else
								{
									if (state.backtracking > 0) {state.failed = true; return retval;}
									NoViableAltException nvae_d1291s34 =
										new NoViableAltException("", 1291, 34, input);

									throw nvae_d1291s34;
								}
							}
							else
							{
								if (state.backtracking > 0) {state.failed = true; return retval;}
								NoViableAltException nvae_d1291s32 =
									new NoViableAltException("", 1291, 32, input);

								throw nvae_d1291s32;
							}
						}
						else
						{
							// Reached when one of the eight names is followed by ( but then by
							// neither a number nor a name. This input is not handed on to the
							// user-type path, so char() raises the state 5 error.
							if (state.backtracking > 0) {state.failed = true; return retval;}
							NoViableAltException nvae_d1291s5 =
								new NoViableAltException("", 1291, 5, input);

							throw nvae_d1291s5;
						}
					}
					else if ( ((Extensions.equalsIgnoreCase(input.LT(1).getText(), "bigint"))) )
					{
						// This name-only chain is also reached when one of the eight names has no
						// parenthesis after it. Of those eight, only float appears in this chain,
						// so a bare char, varchar or time falls through to the identifier
						// alternative 38.
						alt1291 = 1;
					}
					else if ( ((Extensions.equalsIgnoreCase(input.LT(1).getText(), "bit"))) )
					{
						alt1291 = 3;
					}
					else if ( ((Extensions.equalsIgnoreCase(input.LT(1).getText(), "date"))) )
					{
						alt1291 = 5;
					}
					else if ( ((Extensions.equalsIgnoreCase(input.LT(1).getText(), "datetime"))) )
					{
						alt1291 = 6;
					}
					else if ( ((Extensions.equalsIgnoreCase(input.LT(1).getText(), "datetime2"))) )
					{
						// datetime2 is chosen from its name alone. Whether a size follows is
						// decided only after the keyword has been matched.
						alt1291 = 7;
					}
					else if ( ((Extensions.equalsIgnoreCase(input.LT(1).getText(), "decimal") || Extensions.equalsIgnoreCase(input.LT(1).getText(), "dec"))) )
					{
						// Both decimal and dec select the same alternative, which then takes an
						// optional size, as in dec(10,2) or plain decimal.
						alt1291 = 9;
					}
					else if ( ((Extensions.equalsIgnoreCase(input.LT(1).getText(), "float"))) )
					{
						// A bare float selects alternative 10. A float followed by a checked size
						// was already sent to alternative 11 by the parenthesis check above.
						alt1291 = 10;
					}
					else if ( ((Extensions.equalsIgnoreCase(input.LT(1).getText(), "geography"))) )
					{
						alt1291 = 12;
					}
					else if ( ((Extensions.equalsIgnoreCase(input.LT(1).getText(), "geometry"))) )
					{
						alt1291 = 13;
					}
					else if ( ((Extensions.equalsIgnoreCase(input.LT(1).getText(), "hierarchyid"))) )
					{
						alt1291 = 14;
					}
					else if ( ((Extensions.equalsIgnoreCase(input.LT(1).getText(), "image"))) )
					{
						alt1291 = 15;
					}
					else if ( ((Extensions.equalsIgnoreCase(input.LT(1).getText(), "int"))) )
					{
						alt1291 = 16;
					}
					else if ( ((Extensions.equalsIgnoreCase(input.LT(1).getText(), "integer"))) )
					{
						alt1291 = 17;
					}
					else if ( ((Extensions.equalsIgnoreCase(input.LT(1).getText(), "money"))) )
					{
						alt1291 = 18;
					}
					else if ( ((Extensions.equalsIgnoreCase(input.LT(1).getText(), "ntext"))) )
					{
						alt1291 = 20;
					}
					else if ( ((Extensions.equalsIgnoreCase(input.LT(1).getText(), "numeric"))) )
					{
						// numeric, like decimal and datetime2, defers its optional size to a check
						// made after the keyword.
						alt1291 = 21;
					}
					else if ( ((Extensions.equalsIgnoreCase(input.LT(1).getText(), "real"))) )
					{
						alt1291 = 24;
					}
					else if ( ((Extensions.equalsIgnoreCase(input.LT(1).getText(), "smalldatetime"))) )
					{
						alt1291 = 25;
					}
					else if ( ((Extensions.equalsIgnoreCase(input.LT(1).getText(), "smallint"))) )
					{
						alt1291 = 26;
					}
					else if ( ((Extensions.equalsIgnoreCase(input.LT(1).getText(), "smallmoney"))) )
					{
						alt1291 = 27;
					}
					else if ( ((Extensions.equalsIgnoreCase(input.LT(1).getText(), "sql_variant"))) )
					{
						alt1291 = 28;
					}
					else if ( ((Extensions.equalsIgnoreCase(input.LT(1).getText(), "text"))) )
					{
						alt1291 = 29;
					}
					else if ( ((Extensions.equalsIgnoreCase(input.LT(1).getText(), "timestamp"))) )
					{
						alt1291 = 31;
					}
					else if ( ((Extensions.equalsIgnoreCase(input.LT(1).getText(), "tinyint"))) )
					{
						alt1291 = 32;
					}
					else if ( ((Extensions.equalsIgnoreCase(input.LT(1).getText(), "uniqueidentifier"))) )
					{
						alt1291 = 33;
					}
					else
					{
						// Any other identifier text is treated as a user-defined or
						// schema-qualified type name, for example MyType, or dbo, the first part
						// of dbo.MyType(5).
						alt1291 = 38;
					}
					}
					break;
				case BINARY:
					{
					// A BINARY token always selects binary with a size. The size is not
					// pre-checked here, so a missing size only shows up when precision_clause
					// runs.
					alt1291 = 2;
					}
					break;
				case 290:
					{
					// Token type 290 goes straight to the xml alternative.
					alt1291 = 37;
					}
					break;
				case 206:
					{
					// Token type 206 goes straight to the identifier alternative, the same path an
					// unrecognised name takes.
					alt1291 = 38;
					}
					break;
				default:
					// No other first token can start a data type. While backtracking this fails
					// quietly; otherwise it raises the state 0 error.
					if (state.backtracking > 0) {state.failed = true; return retval;}
					NoViableAltException nvae_d1291s0 =
						new NoViableAltException("", 1291, 0, input);

					throw nvae_d1291s0;
				}

				// This is the consuming phase. Each called rule is bracketed by PushFollow and
				// PopFollow, so error recovery inside it knows which tokens may follow this call
				// site. After each call, a state.failed check makes a speculative failure unwind
				// immediately.
				switch (alt1291)
				{
				case 1 :
					// TransactSQL.g3:2816:5: bigint_key
					{
					// bigint has no size part, so the keyword rule alone consumes it.
					PushFollow(Follow._bigint_key_in_data_type31233);
					bigint_key();
					PopFollow();
					if (state.failed) return retval;

					}
					break;
				case 2 :
					// TransactSQL.g3:2818:5: binary_key precision_clause
					{
					// binary_key consumes the BINARY token before precision_clause reads the size
					// that follows.
					PushFollow(Follow._binary_key_in_data_type31239);
					binary_key();
					PopFollow();
					if (state.failed) return retval;

					// The follow set names this exact call site, so recovery inside
					// precision_clause resynchronises on what may follow a binary type.
					PushFollow(Follow._precision_clause_in_data_type31242);
					precision_clause();
					PopFollow();
					if (state.failed) return retval;

					}
					break;
				case 3 :
					// TransactSQL.g3:2819:5: bit_key
					{
					PushFollow(Follow._bit_key_in_data_type31249);
					bit_key();
					PopFollow();
					if (state.failed) return retval;

					}
					break;
				case 4 :
					// TransactSQL.g3:2820:5: char_key precision_clause
					{
					// For char(10), char_key consumes char and precision_clause consumes (10).
					// Both were already checked during the decision.
					PushFollow(Follow._char_key_in_data_type31256);
					char_key();
					PopFollow();
					if (state.failed) return retval;

					PushFollow(Follow._precision_clause_in_data_type31258);
					precision_clause();
					PopFollow();
					if (state.failed) return retval;

					}
					break;
				case 5 :
					// TransactSQL.g3:2821:5: date_key
					{
					PushFollow(Follow._date_key_in_data_type31265);
					date_key();
					PopFollow();
					if (state.failed) return retval;

					}
					break;
				case 6 :
					// TransactSQL.g3:2823:5: datetime_key
					{
					PushFollow(Follow._datetime_key_in_data_type31272);
					datetime_key();
					PopFollow();
					if (state.failed) return retval;

					}
					break;
				case 7 :
					// TransactSQL.g3:2824:5: datetime2_key ( ( precision_clause )=> precision_clause )?
					{
					// The datetime2 keyword is consumed before its optional size is considered.
					PushFollow(Follow._datetime2_key_in_data_type31279);
					datetime2_key();
					PopFollow();
					if (state.failed) return retval;

					// TransactSQL.g3:2824:19: ( ( precision_clause )=> precision_clause )?
					int alt1282 = 2;
					// The optional size is entered only when the next two tokens are ( followed by
					// a number or a name. datetime2(7) takes the size, while a plain datetime2
					// followed by a comma ends the type after the keyword.
					int LA1282_0 = input.LA(1);

					if ( (LA1282_0 == LPAREN) )
					{
						int LA1282_1 = input.LA(2);

						if ( (LA1282_1 == Integer || LA1282_1 == NonQuotedIdentifier) )
						{
							alt1282 = 1;
						}
					}
					// alt1282 keeps its starting value of 2 when the peek fails, which means the
					// size is skipped and the ( is left for the caller.
					switch (alt1282)
					{
					case 1 :
						// TransactSQL.g3:2824:20: ( precision_clause )=> precision_clause
						{
						PushFollow(Follow._precision_clause_in_data_type31282);
						precision_clause();
						PopFollow();
						if (state.failed) return retval;

						}
						break;

					}


					}
					break;
				case 8 :
					// TransactSQL.g3:2825:5: datetimeoffset_key precision_clause
					{
					// datetimeoffset reaches here only with a size that was checked during the
					// decision, so precision_clause is expected to match it.
					PushFollow(Follow._datetimeoffset_key_in_data_type31291);
					datetimeoffset_key();
					PopFollow();
					if (state.failed) return retval;

					PushFollow(Follow._precision_clause_in_data_type31293);
					precision_clause();
					PopFollow();
					if (state.failed) return retval;

					}
					break;
				case 9 :
					// TransactSQL.g3:2826:5: decimal_key ( ( precision_clause )=> precision_clause )?
					{
					PushFollow(Follow._decimal_key_in_data_type31300);
					decimal_key();
					PopFollow();
					if (state.failed) return retval;

					// TransactSQL.g3:2826:18: ( ( precision_clause )=> precision_clause )?
					int alt1284 = 2;
					// This is the same two-token peek as for datetime2. In decimal(10,2) the peek
					// sees ( and then 10, so the size is taken. A decimal followed by ) takes no
					// size.
					int LA1284_0 = input.LA(1);

					if ( (LA1284_0 == LPAREN) )
					{
						int LA1284_1 = input.LA(2);

						if ( (LA1284_1 == Integer || LA1284_1 == NonQuotedIdentifier) )
						{
							alt1284 = 1;
						}
					}
					switch (alt1284)
					{
					case 1 :
						// TransactSQL.g3:2826:19: ( precision_clause )=> precision_clause
						{
						PushFollow(Follow._precision_clause_in_data_type31303);
						precision_clause();
						PopFollow();
						if (state.failed) return retval;

						}
						break;

					}


					}
					break;
				case 10 :
					// TransactSQL.g3:2827:5: float_key
					{
					// A plain float with no parenthesis after it.
					PushFollow(Follow._float_key_in_data_type31312);
					float_key();
					PopFollow();
					if (state.failed) return retval;

					}
					break;
				case 11 :
					// TransactSQL.g3:2829:5: float_key precision_clause
					{
					// float(53) was routed here because the size check saw (, 53 and ).
					PushFollow(Follow._float_key_in_data_type31319);
					float_key();
					PopFollow();
					if (state.failed) return retval;

					PushFollow(Follow._precision_clause_in_data_type31321);
					precision_clause();
					PopFollow();
					if (state.failed) return retval;

					}
					break;
				case 12 :
					// TransactSQL.g3:2830:5: geography_key
					{
					PushFollow(Follow._geography_key_in_data_type31327);
					geography_key();
					PopFollow();
					if (state.failed) return retval;

					}
					break;
				case 13 :
					// TransactSQL.g3:2831:5: geometry_key
					{
					PushFollow(Follow._geometry_key_in_data_type31334);
					geometry_key();
					PopFollow();
					if (state.failed) return retval;

					}
					break;
				case 14 :
					// TransactSQL.g3:2832:5: hierarchyid_key
					{
					PushFollow(Follow._hierarchyid_key_in_data_type31341);
					hierarchyid_key();
					PopFollow();
					if (state.failed) return retval;

					}
					break;
				case 15 :
					// TransactSQL.g3:2834:5: image_key
					{
					PushFollow(Follow._image_key_in_data_type31348);
					image_key();
					PopFollow();
					if (state.failed) return retval;

					}
					break;
				case 16 :
					// TransactSQL.g3:2836:5: int_key
					{
					// int, like the other fixed-size types here, is consumed by its keyword rule
					// alone.
					PushFollow(Follow._int_key_in_data_type31355);
					int_key();
					PopFollow();
					if (state.failed) return retval;

					}
					break;
				case 17 :
					// TransactSQL.g3:2838:5: integer_key
					{
					PushFollow(Follow._integer_key_in_data_type31362);
					integer_key();
					PopFollow();
					if (state.failed) return retval;

					}
					break;
				case 18 :
					// TransactSQL.g3:2839:5: money_key
					{
					PushFollow(Follow._money_key_in_data_type31368);
					money_key();
					PopFollow();
					if (state.failed) return retval;

					}
					break;
				case 19 :
					// TransactSQL.g3:2840:5: nchar_key precision_clause
					{
					PushFollow(Follow._nchar_key_in_data_type31375);
					nchar_key();
					PopFollow();
					if (state.failed) return retval;

					PushFollow(Follow._precision_clause_in_data_type31377);
					precision_clause();
					PopFollow();
					if (state.failed) return retval;

					}
					break;
				case 20 :
					// TransactSQL.g3:2841:5: ntext_key
					{
					PushFollow(Follow._ntext_key_in_data_type31384);
					ntext_key();
					PopFollow();
					if (state.failed) return retval;

					}
					break;
				case 21 :
					// TransactSQL.g3:2842:5: numeric_key ( ( precision_clause )=> precision_clause )?
					{
					// numeric_key is consumed first, and the size decision below peeks at the
					// tokens after it.
					PushFollow(Follow._numeric_key_in_data_type31391);
					numeric_key();
					PopFollow();
					if (state.failed) return retval;

					// TransactSQL.g3:2842:17: ( ( precision_clause )=> precision_clause )?
					int alt1287 = 2;
					int LA1287_0 = input.LA(1);

					if ( (LA1287_0 == LPAREN) )
					{
						int LA1287_1 = input.LA(2);

						// Unlike decimal, numeric does not take the size on the two-token peek
						// alone. It also runs the syntactic predicate
						// synpred636_TransactSQL_fragment speculatively and takes the size only if
						// that match succeeds.
						if ( (LA1287_1 == Integer) )
						{
							if ( (EvaluatePredicate(synpred636_TransactSQL_fragment)) )
							{
								alt1287 = 1;
							}
						}
						else if ( (LA1287_1 == NonQuotedIdentifier) )
						{
							if ( (EvaluatePredicate(synpred636_TransactSQL_fragment)) )
							{
								alt1287 = 1;
							}
						}
					}
					// When the peek or the predicate fails, alt1287 stays 2, numeric ends after
					// its keyword, and the ( is left unconsumed.
					switch (alt1287)
					{
					case 1 :
						// TransactSQL.g3:2842:18: ( precision_clause )=> precision_clause
						{
						PushFollow(Follow._precision_clause_in_data_type31399);
						precision_clause();
						PopFollow();
						if (state.failed) return retval;

						}
						break;

					}


					}
					break;
				case 22 :
					// TransactSQL.g3:2843:5: nvarchar_key precision_clause
					{
					// nvarchar(100) arrives here with its size already checked token by token.
					PushFollow(Follow._nvarchar_key_in_data_type31407);
					nvarchar_key();
					PopFollow();
					if (state.failed) return retval;

					PushFollow(Follow._precision_clause_in_data_type31409);
					precision_clause();
					PopFollow();
					if (state.failed) return retval;

					}
					break;
				case 23 :
					// TransactSQL.g3:2845:5: nvarchar_key precision_clause
					{
					PushFollow(Follow._nvarchar_key_in_data_type31416);
					nvarchar_key();
					PopFollow();
					if (state.failed) return retval;

					PushFollow(Follow._precision_clause_in_data_type31418);
					precision_clause();
					PopFollow();
					if (state.failed) return retval;

					}
					break;
				case 24 :
					// TransactSQL.g3:2847:5: real_key
					{
					PushFollow(Follow._real_key_in_data_type31425);
					real_key();
					PopFollow();
					if (state.failed) return retval;

					}
					break;
				case 25 :
					// TransactSQL.g3:2848:5: smalldatetime_key
					{
					PushFollow(Follow._smalldatetime_key_in_data_type31432);
					smalldatetime_key();
					PopFollow();
					if (state.failed) return retval;

					}
					break;
				case 26 :
					// TransactSQL.g3:2850:5: smallint_key
					{
					PushFollow(Follow._smallint_key_in_data_type31439);
					smallint_key();
					PopFollow();
					if (state.failed) return retval;

					}
					break;
				case 27 :
					// TransactSQL.g3:2851:5: smallmoney_key
					{
					PushFollow(Follow._smallmoney_key_in_data_type31446);
					smallmoney_key();
					PopFollow();
					if (state.failed) return retval;

					}
					break;
				case 28 :
					// TransactSQL.g3:2853:5: sql_variant_key
					{
					PushFollow(Follow._sql_variant_key_in_data_type31453);
					sql_variant_key();
					PopFollow();
					if (state.failed) return retval;

					}
					break;
				case 29 :
					// TransactSQL.g3:2855:5: text_key
					{
					PushFollow(Follow._text_key_in_data_type31459);
					text_key();
					PopFollow();
					if (state.failed) return retval;

					}
					break;
				case 30 :
					// TransactSQL.g3:2857:5: time_key precision_clause
					{
					// time always has a size in this alternative, because a bare time went to the
					// identifier alternative instead.
					PushFollow(Follow._time_key_in_data_type31466);
					time_key();
					PopFollow();
					if (state.failed) return retval;

					PushFollow(Follow._precision_clause_in_data_type31468);
					precision_clause();
					PopFollow();
					if (state.failed) return retval;

					}
					break;
				case 31 :
					// TransactSQL.g3:2858:5: timestamp_key
					{
					PushFollow(Follow._timestamp_key_in_data_type31475);
					timestamp_key();
					PopFollow();
					if (state.failed) return retval;

					}
					break;
				case 32 :
					// TransactSQL.g3:2859:5: tinyint_key
					{
					PushFollow(Follow._tinyint_key_in_data_type31482);
					tinyint_key();
					PopFollow();
					if (state.failed) return retval;

					}
					break;
				case 33 :
					// TransactSQL.g3:2860:5: uniqueidentifier_key
					{
					PushFollow(Follow._uniqueidentifier_key_in_data_type31489);
					uniqueidentifier_key();
					PopFollow();
					if (state.failed) return retval;

					}
					break;
				case 34 :
					// TransactSQL.g3:2862:5: varbinary_key precision_clause
					{
					// varbinary reaches here only after the decision confirmed a one-part or
					// two-part size in parentheses.
					PushFollow(Follow._varbinary_key_in_data_type31496);
					varbinary_key();
					PopFollow();
					if (state.failed) return retval;

					PushFollow(Follow._precision_clause_in_data_type31498);
					precision_clause();
					PopFollow();
					if (state.failed) return retval;

					}
					break;
				case 35 :
					// TransactSQL.g3:2863:5: varbinary_key precision_clause
					{
					PushFollow(Follow._varbinary_key_in_data_type31505);
					varbinary_key();
					PopFollow();
					if (state.failed) return retval;

					PushFollow(Follow._precision_clause_in_data_type31507);
					precision_clause();
					PopFollow();
					if (state.failed) return retval;

					}
					break;
				case 36 :
					// TransactSQL.g3:2864:5: varchar_key precision_clause
					{
					// For varchar(50), varchar_key consumes varchar and precision_clause consumes
					// (50).
					PushFollow(Follow._varchar_key_in_data_type31514);
					varchar_key();
					PopFollow();
					if (state.failed) return retval;

					PushFollow(Follow._precision_clause_in_data_type31518);
					precision_clause();
					PopFollow();
					if (state.failed) return retval;

					}
					break;
				case 37 :
					// TransactSQL.g3:2865:5: xml_key ( ( precision_xml_clause )=> precision_xml_clause )?
					{
					// xml_key consumes the token that the decision mapped from token type 290.
					PushFollow(Follow._xml_key_in_data_type31525);
					xml_key();
					PopFollow();
					if (state.failed) return retval;

					// TransactSQL.g3:2865:13: ( ( precision_xml_clause )=> precision_xml_clause )?
					int alt1294 = 2;
					int LA1294_0 = input.LA(1);

					if ( (LA1294_0 == LPAREN) )
					{
						int LA1294_1 = input.LA(2);

						// A schema clause is entered only when ( is followed by one of the listed
						// token types. These include plain identifiers and many keyword token
						// types. Any other token leaves xml bare and the ( for the caller.
						if ( (LA1294_1 == AUTO || LA1294_1 == BASE64 || LA1294_1 == BINARY || LA1294_1 == COLUMNS || LA1294_1 == CONCAT || LA1294_1 == 43 || LA1294_1 == 46 || LA1294_1 == 68 || (LA1294_1 >= EXPAND && LA1294_1 <= EXPLICIT) || (LA1294_1 >= FAST && LA1294_1 <= FASTFIRSTROW) || LA1294_1 == 85 || LA1294_1 == 125 || LA1294_1 == 130 || (LA1294_1 >= IDENTITY && LA1294_1 <= IDENTITYCOL) || LA1294_1 == IO || (LA1294_1 >= KEEP && LA1294_1 <= KEEPFIXED) || LA1294_1 == LOOP || (LA1294_1 >= MATCHED && LA1294_1 <= MERGE) || LA1294_1 == 172 || LA1294_1 == 174 || LA1294_1 == NonQuotedIdentifier || LA1294_1 == 194 || LA1294_1 == 196 || LA1294_1 == 206 || LA1294_1 == 209 || LA1294_1 == 213 || LA1294_1 == 215 || (LA1294_1 >= REFERENCES && LA1294_1 <= REPEATABLEREAD) || LA1294_1 == ROBUST || (LA1294_1 >= ROLLUP && LA1294_1 <= ROWLOCK) || LA1294_1 == 237 || LA1294_1 == 244 || (LA1294_1 >= TABLOCK && LA1294_1 <= TARGET) || LA1294_1 == 255 || LA1294_1 == 270 || LA1294_1 == 272 || (LA1294_1 >= VIEW && LA1294_1 <= VIEWS) || (LA1294_1 >= XLOCK && LA1294_1 <= XMLDATA)) )
						{
							alt1294 = 1;
						}
					}
					// alt1294 stays 2 when the peek fails, so precision_xml_clause is never called
					// speculatively here.
					switch (alt1294)
					{
					case 1 :
						// TransactSQL.g3:2865:14: ( precision_xml_clause )=> precision_xml_clause
						{
						PushFollow(Follow._precision_xml_clause_in_data_type31528);
						precision_xml_clause();
						PopFollow();
						if (state.failed) return retval;

						}
						break;

					}


					}
					break;
				case 38 :
					// TransactSQL.g3:2867:5: identifier ( ( DOT )=> DOT identifier )? ( ( precision_clause )=> precision_clause )?
					{
					// The first name part is consumed here: dbo for dbo.MyType, or the whole name
					// for MyType.
					PushFollow(Follow._identifier_in_data_type31536);
					identifier();
					PopFollow();
					if (state.failed) return retval;

					// TransactSQL.g3:2867:16: ( ( DOT )=> DOT identifier )?
					int alt1295 = 2;
					int LA1295_0 = input.LA(1);

					if ( (LA1295_0 == DOT) )
					{
						int LA1295_1 = input.LA(2);

						// A DOT alone is not enough. The syntactic predicate
						// synpred637_TransactSQL_fragment is run speculatively, and the second
						// part is taken only if it succeeds.
						if ( (EvaluatePredicate(synpred637_TransactSQL_fragment)) )
						{
							alt1295 = 1;
						}
					}

					switch (alt1295)
					{
					case 1 :
						// TransactSQL.g3:2867:17: ( DOT )=> DOT identifier
						{
						// Match consumes the DOT. While backtracking, a mismatch sets
						// state.failed, which the check on the same line turns into an early
						// return.
						Match(input, DOT, Follow._DOT_in_data_type31545); if (state.failed) return retval;
						PushFollow(Follow._identifier_in_data_type31547);
						// Only one dot is handled. For a.b.c the rule stops after a.b and leaves
						// the second dot for the caller.
						identifier();
						PopFollow();
						if (state.failed) return retval;

						}
						break;

					}

					// TransactSQL.g3:2867:41: ( ( precision_clause )=> precision_clause )?
					int alt1296 = 2;
					int LA1296_0 = input.LA(1);

					// A trailing size after the name, as in dbo.MyType(5), uses the same two-token
					// peek as datetime2.
					if ( (LA1296_0 == LPAREN) )
					{
						int LA1296_1 = input.LA(2);

						if ( (LA1296_1 == Integer || LA1296_1 == NonQuotedIdentifier) )
						{
							alt1296 = 1;
						}
					}
					switch (alt1296)
					{
					case 1 :
						// TransactSQL.g3:2867:42: ( precision_clause )=> precision_clause
						{
						PushFollow(Follow._precision_clause_in_data_type31552);
						precision_clause();
						PopFollow();
						if (state.failed) return retval;

						}
						break;

					}


					}
					break;

				}
				// Stop is LT(-1), the last token consumed. It is set only on this path; early
				// backtracking returns and the error path in the catch leave it unassigned.
				retval.Stop = input.LT(-1);

			}


					catch (RecognitionException re)
				{
					// ReportError reports the recognition error through the base recogniser.
					ReportError(re); 
					// Recover skips tokens until it finds one that may follow, using the follow
					// sets pushed by the callers, so the enclosing rule can resume after a bad
					// type.
					Recover(input, re);
				}
				finally
				{
					// do for sure before leaving
					LeaveRule("data_type", 394);
					
				}
				// The same scope object is returned after a success and after a recovered error.
				// Only Start is certain to be set in both cases.
				return retval;
		}

		#endregion
	} // End class TransactSQLParser
} // End Namespace
