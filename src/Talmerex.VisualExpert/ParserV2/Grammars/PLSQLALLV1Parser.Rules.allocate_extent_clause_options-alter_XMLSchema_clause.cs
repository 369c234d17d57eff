/*
 * Parses a group of storage and schema clauses from a SQL-style statement by recursive descent
 * over the parser's token stream. Words such as "datafile", "keep", "compact" or "allow" are
 * recognised by comparing token text case-insensitively, and token types alone decide the rest.
 * Each rule picks its path by peeking at upcoming tokens with LA and LT, then calls sub-rules.
 * Around each sub-rule call it pushes and pops a follow set, and it returns as soon as the shared
 * state.failed flag is set. add_overflow_clause reaches add_overflow_clause_options, which in turn
 * runs partition_segment_attributes_clause_list. A RecognitionException is reported and recovered
 * inside the rule that raised it, so the calling rule carries on.
 */
namespace Talmerex.VisualExpert.ParserV2.Grammars
{
	using System.Collections.Generic;
	using System.Buffers;
	using System.CodeDom.Compiler;
	
	using System;
	using Antlr.Runtime;

	using IList 		= System.Collections.IList;
	using ArrayList 	= System.Collections.ArrayList;

	using IDictionary	= System.Collections.IDictionary;
	using Hashtable 	= System.Collections.Hashtable;

	public partial class PLSQLALLV1Parser : BaseParser
	{
		public const int SQL92_RESERVED_PUBLIC = 185;
		public const int SQL92_RESERVED_REM = 186;
		/// <summary>
		/// Matches token type 51, one or more options in any order and with repeats, then token
		/// type 122. The follow-set names for these two token types describe a left and a right
		/// parenthesis.
		/// </summary>
		[GrammarRule("allocate_extent_clause_options")]
		private void allocate_extent_clause_options()
		{
			// The rule index 180 passed here matches the LeaveRule call in the outer finally, so
			// the pair stays balanced even on an early return or an exception.
			EnterRule("allocate_extent_clause_options", 180);
			try
			{
				try
				{
					this.Match(this.input, 51, PLSQLALLV1Parser.Follow._LEFT_PAREN_in_allocate_extent_clause_options6713);
					if (this.state.failed)
					{
						return;
					}
					// Counts completed loop passes; it is only checked to require at least one
					// option before the loop may stop.
					int num = 0;
					try
					{
						bool more = true;
						while (more)
						{
							// Value 4 is the exit choice; the lookahead below overwrites it with
							// 1, 2 or 3 only when an option can start here.
							int num2 = 4;
							try
							{
								int num3 = this.input.LA(1);
								// A token of type 190 always starts the size_key plus size_clause
								// option, whatever its text.
								if (num3 == 190)
								{
									num2 = 1;
								}
								else
								{
									if (num3 == 117)
									{
										// For token type 117, both the first token's text and the
										// second token's type must agree. "datafile" needs a
										// second token of type 16, 18 or 59, and "instance" needs
										// 6, 33 or 213. For example, "instance" followed by a
										// type-33 token gives choice 3, while "instance" followed
										// by a type-16 token leaves 4 and ends the loop.
										if ((Extensions.equalsIgnoreCase(Extensions.getText(this.input.LT(1)), "datafile") || Extensions.equalsIgnoreCase(Extensions.getText(this.input.LT(1)), "instance")))
										{
											int num4 = this.input.LA(2);
											bool flag;
											if (num4 == 16 || num4 == 18 || num4 == 59)
											{
												flag = Extensions.equalsIgnoreCase(Extensions.getText(this.input.LT(1)), "datafile");
											}
											else
											{
												flag = false;
											}
											if (flag)
											{
												num2 = 2;
											}
											else
											{
												bool flag2;
												if (num4 == 6 || num4 == 33 || num4 == 213)
												{
													flag2 = Extensions.equalsIgnoreCase(Extensions.getText(this.input.LT(1)), "instance");
												}
												else
												{
													flag2 = false;
												}
												if (flag2)
												{
													num2 = 3;
												}
											}
										}
									}
								}
							}
							finally
							{
							}
							switch (num2)
							{
							case 1:
								// PushFollow records which tokens may follow the sub-rule so
								// recovery can resynchronise, and PopFollow removes that entry
								// once the sub-rule returns. The failed check makes a speculative
								// (backtracking) parse stop at once without an exception.
								base.PushFollow(PLSQLALLV1Parser.Follow._size_key_in_allocate_extent_clause_options6717);
								this.size_key();
								this.PopFollow();
								if (this.state.failed)
								{
									return;
								}
								base.PushFollow(PLSQLALLV1Parser.Follow._size_clause_in_allocate_extent_clause_options6719);
								this.size_clause();
								this.PopFollow();
								if (this.state.failed)
								{
									return;
								}
								break;
							case 2:
								base.PushFollow(PLSQLALLV1Parser.Follow._datafile_key_in_allocate_extent_clause_options6723);
								this.datafile_key();
								this.PopFollow();
								if (this.state.failed)
								{
									return;
								}
								base.PushFollow(PLSQLALLV1Parser.Follow._quoted_string_in_allocate_extent_clause_options6725);
								this.quoted_string();
								this.PopFollow();
								if (this.state.failed)
								{
									return;
								}
								break;
							case 3:
								base.PushFollow(PLSQLALLV1Parser.Follow._instance_key_in_allocate_extent_clause_options6729);
								this.instance_key();
								this.PopFollow();
								if (this.state.failed)
								{
									return;
								}
								base.PushFollow(PLSQLALLV1Parser.Follow._numeric_in_allocate_extent_clause_options6731);
								this.numeric();
								this.PopFollow();
								if (this.state.failed)
								{
									return;
								}
								break;
							// No option matches here. If none has been parsed yet, for example
							// when token 122 comes right after token 51, the rule fails. It fails
							// silently while backtracking and otherwise throws EarlyExitException
							// for decision 380. After at least one option, the loop simply stops.
							default:
								if (num < 1)
								{
									if (this.state.backtracking > 0)
									{
										this.state.failed = true;
										return;
									}
									EarlyExitException ex = new EarlyExitException(380, this.input);
									throw ex;
								}
								more = false;
								break;
							}
							num++;
						}
					}
					finally
					{
					}
					// The closing token must follow the last option directly; anything else
					// surfaces through Match as a failure or a RecognitionException.
					this.Match(this.input, 122, PLSQLALLV1Parser.Follow._RIGHT_PAREN_in_allocate_extent_clause_options6736);
					if (this.state.failed)
					{
						return;
					}
				}
				catch (RecognitionException re)
				{
					// ReportError records the problem and Recover skips tokens to resynchronise.
					// The method then returns normally, so its caller keeps parsing.
					this.ReportError(re);
					this.Recover(this.input, re);
				}
			}
			finally
			{
				LeaveRule("allocate_extent_clause_options", 180);
			}
		}
		/// <summary>
		/// Matches two fixed keywords and then, optionally, keep_key followed by size_clause.
		/// </summary>
		[GrammarRule("deallocate_unused_clause")]
		private void deallocate_unused_clause()
		{
			EnterRule("deallocate_unused_clause", 181);
			try
			{
				try
				{
					base.PushFollow(PLSQLALLV1Parser.Follow._deallocate_key_in_deallocate_unused_clause6745);
					this.deallocate_key();
					this.PopFollow();
					if (this.state.failed)
					{
						return;
					}
					base.PushFollow(PLSQLALLV1Parser.Follow._unused_key_in_deallocate_unused_clause6747);
					this.unused_key();
					this.PopFollow();
					if (this.state.failed)
					{
						return;
					}
					// Value 2 means the optional part is skipped; only the lookahead below can
					// switch it to 1.
					int num = 2;
					try
					{
						int num2 = this.input.LA(1);
						if (num2 == 117)
						{
							int num3 = this.input.LA(2);
							bool flag;
							// The optional part needs a first token of type 117 and a second token
							// of type 6, 33 or 213. If the second token's type is anything else,
							// the clause ends after the two keywords.
							if (num3 != 6 && num3 != 33 && num3 != 213)
							{
								flag = false;
							}
							else
							{
								string text = Extensions.getText(this.input.LT(1));
								// The first text test accepts any word in this list, but the check
								// that follows still requires "keep". For example, "pctfree"
								// followed by a type-6 token passes here, yet leaves num at 2, and
								// the rule ends without consuming it.
								flag = !(!Extensions.equalsIgnoreCase(text, "parallel") && !Extensions.equalsIgnoreCase(text, "pctused") && !Extensions.equalsIgnoreCase(text, "keep") && !Extensions.equalsIgnoreCase(text, "id") && !Extensions.equalsIgnoreCase(text, "initrans") && !Extensions.equalsIgnoreCase(text, "pctthreshold") && !Extensions.equalsIgnoreCase(text, "freepools") && !Extensions.equalsIgnoreCase(text, "pctfree") && !Extensions.equalsIgnoreCase(text, "maxtrans")) || Extensions.equalsIgnoreCase(text, "pctversion");
							}
							if (flag)
							{
								this.input.LA(3);
								if (Extensions.equalsIgnoreCase(Extensions.getText(this.input.LT(1)), "keep"))
								{
									num = 1;
								}
							}
						}
					}
					finally
					{
					}
					switch (num)
					{
					case 1:
						base.PushFollow(PLSQLALLV1Parser.Follow._keep_key_in_deallocate_unused_clause6750);
						this.keep_key();
						this.PopFollow();
						if (this.state.failed)
						{
							return;
						}
						base.PushFollow(PLSQLALLV1Parser.Follow._size_clause_in_deallocate_unused_clause6752);
						this.size_clause();
						this.PopFollow();
						if (this.state.failed)
						{
							return;
						}
						break;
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
				LeaveRule("deallocate_unused_clause", 181);
			}
		}
		/// <summary>
		/// Matches two fixed keywords, then an optional segment_attributes_clause, then an optional
		/// parenthesised options list.
		/// </summary>
		[GrammarRule("add_overflow_clause")]
		private void add_overflow_clause()
		{
			EnterRule("add_overflow_clause", 182);
			try
			{
				try
				{
					base.PushFollow(PLSQLALLV1Parser.Follow._add_key_in_add_overflow_clause6764);
					this.add_key();
					this.PopFollow();
					if (this.state.failed)
					{
						return;
					}
					base.PushFollow(PLSQLALLV1Parser.Follow._overflow_key_in_add_overflow_clause6766);
					this.overflow_key();
					this.PopFollow();
					if (this.state.failed)
					{
						return;
					}
					int num = 2;
					try
					{
						try
						{
							// The prediction object decides whether segment attributes follow;
							// choice 1 runs segment_attributes_clause and any other value skips
							// it. A NoViableAltException from Predict is rethrown, so it reaches
							// the outer catch and is reported and recovered there.
							num = this.dfa382.Predict(this.input);
						}
						catch (NoViableAltException)
						{
							throw;
						}
					}
					finally
					{
					}
					int num2 = num;
					if (num2 == 1)
					{
						base.PushFollow(PLSQLALLV1Parser.Follow._segment_attributes_clause_in_add_overflow_clause6768);
						this.segment_attributes_clause();
						this.PopFollow();
						if (this.state.failed)
						{
							return;
						}
					}
					int num3 = 2;
					try
					{
						int nextToken = this.input.LA(1);
						// Token type 51 is the same type that add_overflow_clause_options matches
						// first, so seeing it commits to that rule.
						if (nextToken == 51)
						{
							num3 = 1;
						}
					}
					finally
					{
					}
					int num4 = num3;
					if (num4 == 1)
					{
						base.PushFollow(PLSQLALLV1Parser.Follow._add_overflow_clause_options_in_add_overflow_clause6772);
						this.add_overflow_clause_options();
						this.PopFollow();
						if (this.state.failed)
						{
							return;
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
				LeaveRule("add_overflow_clause", 182);
			}
		}
		/// <summary>
		/// Matches token type 51, a partition list, and token type 122 in that strict order, with
		/// no optional parts.
		/// </summary>
		[GrammarRule("add_overflow_clause_options")]
		private void add_overflow_clause_options()
		{
			EnterRule("add_overflow_clause_options", 183);
			try
			{
				try
				{
					this.Match(this.input, 51, PLSQLALLV1Parser.Follow._LEFT_PAREN_in_add_overflow_clause_options6783);
					if (this.state.failed)
					{
						return;
					}
					base.PushFollow(PLSQLALLV1Parser.Follow._partition_segment_attributes_clause_list_in_add_overflow_clause_options6785);
					this.partition_segment_attributes_clause_list();
					this.PopFollow();
					if (this.state.failed)
					{
						return;
					}
					this.Match(this.input, 122, PLSQLALLV1Parser.Follow._RIGHT_PAREN_in_add_overflow_clause_options6787);
					if (this.state.failed)
					{
						return;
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
				LeaveRule("add_overflow_clause_options", 183);
			}
		}
		/// <summary>
		/// Parses one or more partition_key entries separated by token type 21, each optionally
		/// followed by segment_attributes_clause.
		/// </summary>
		[GrammarRule("partition_segment_attributes_clause_list")]
		private void partition_segment_attributes_clause_list()
		{
			EnterRule("partition_segment_attributes_clause_list", 184);
			try
			{
				try
				{
					base.PushFollow(PLSQLALLV1Parser.Follow._partition_key_in_partition_segment_attributes_clause_list6796);
					this.partition_key();
					this.PopFollow();
					if (this.state.failed)
					{
						return;
					}
					int num = 2;
					try
					{
						int num2 = this.input.LA(1);
						if (num2 == 117)
						{
							string text = Extensions.getText(this.input.LT(1));
							// Segment attributes are entered only when the next token is type 117
							// and its text is one of these words, compared case-insensitively. Any
							// other word, or any other token type, leaves the entry without
							// attributes.
							if (!(!Extensions.equalsIgnoreCase(text, "opaque") && !Extensions.equalsIgnoreCase(text, "monitoring") && !Extensions.equalsIgnoreCase(text, "id") && !Extensions.equalsIgnoreCase(text, "nologging") && !Extensions.equalsIgnoreCase(text, "compute") && !Extensions.equalsIgnoreCase(text, "initrans") && !Extensions.equalsIgnoreCase(text, "maxtrans") && !Extensions.equalsIgnoreCase(text, "clustering") && !Extensions.equalsIgnoreCase(text, "pctused") && !Extensions.equalsIgnoreCase(text, "tablespace") && !Extensions.equalsIgnoreCase(text, "logging") && !Extensions.equalsIgnoreCase(text, "storage") && !Extensions.equalsIgnoreCase(text, "usage") && !Extensions.equalsIgnoreCase(text, "pctfree")) || Extensions.equalsIgnoreCase(text, "filesystem_like_logging"))
							{
								num = 1;
							}
						}
					}
					finally
					{
					}
					int num3 = num;
					if (num3 == 1)
					{
						base.PushFollow(PLSQLALLV1Parser.Follow._segment_attributes_clause_in_partition_segment_attributes_clause_list6798);
						this.segment_attributes_clause();
						this.PopFollow();
						if (this.state.failed)
						{
							return;
						}
					}
					try
					{
						// Loops while the next token is type 21. For example, with input reading
						// partition, comma, partition, tablespace, the first entry gets no
						// attributes. The comma then starts a second entry, whose "tablespace"
						// word triggers segment_attributes_clause. The loop exits at the first
						// token that is not type 21.
						while (true)
						{
							int num4 = 2;
							try
							{
								int num5 = this.input.LA(1);
								if (num5 == 21)
								{
									num4 = 1;
								}
							}
							finally
							{
							}
							int num6 = num4;
							if (num6 != 1)
							{
								break;
							}
							this.Match(this.input, 21, PLSQLALLV1Parser.Follow._COMMA_in_partition_segment_attributes_clause_list6802);
							if (this.state.failed)
							{
								return;
							}
							base.PushFollow(PLSQLALLV1Parser.Follow._partition_key_in_partition_segment_attributes_clause_list6804);
							this.partition_key();
							this.PopFollow();
							if (this.state.failed)
							{
								return;
							}
							int num7 = 2;
							try
							{
								int num8 = this.input.LA(1);
								if (num8 == 117)
								{
									string nextText = Extensions.getText(this.input.LT(1));
									// Uses the same word list as the first entry; when the
									// accepted attribute words change, both lists must be kept
									// alike or later entries will behave differently from the
									// first.
									if (!(!Extensions.equalsIgnoreCase(nextText, "opaque") && !Extensions.equalsIgnoreCase(nextText, "monitoring") && !Extensions.equalsIgnoreCase(nextText, "id") && !Extensions.equalsIgnoreCase(nextText, "nologging") && !Extensions.equalsIgnoreCase(nextText, "compute") && !Extensions.equalsIgnoreCase(nextText, "initrans") && !Extensions.equalsIgnoreCase(nextText, "maxtrans") && !Extensions.equalsIgnoreCase(nextText, "clustering") && !Extensions.equalsIgnoreCase(nextText, "pctused") && !Extensions.equalsIgnoreCase(nextText, "tablespace") && !Extensions.equalsIgnoreCase(nextText, "logging") && !Extensions.equalsIgnoreCase(nextText, "storage") && !Extensions.equalsIgnoreCase(nextText, "usage") && !Extensions.equalsIgnoreCase(nextText, "pctfree")) || Extensions.equalsIgnoreCase(nextText, "filesystem_like_logging"))
									{
										num7 = 1;
									}
								}
							}
							finally
							{
							}
							int num9 = num7;
							if (num9 == 1)
							{
								base.PushFollow(PLSQLALLV1Parser.Follow._segment_attributes_clause_in_partition_segment_attributes_clause_list6806);
								this.segment_attributes_clause();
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
				catch (RecognitionException re)
				{
					this.ReportError(re);
					this.Recover(this.input, re);
				}
			}
			finally
			{
				LeaveRule("partition_segment_attributes_clause_list", 184);
			}
		}
		/// <summary>
		/// Matches two fixed keywords, then optional "compact", then optional "cascade", tested
		/// strictly in that order.
		/// </summary>
		[GrammarRule("shrink_clause")]
		private void shrink_clause()
		{
			EnterRule("shrink_clause", 185);
			try
			{
				try
				{
					base.PushFollow(PLSQLALLV1Parser.Follow._shrink_key_in_shrink_clause6820);
					this.shrink_key();
					this.PopFollow();
					if (this.state.failed)
					{
						return;
					}
					base.PushFollow(PLSQLALLV1Parser.Follow._space_key_in_shrink_clause6822);
					this.space_key();
					this.PopFollow();
					if (this.state.failed)
					{
						return;
					}
					int num = 2;
					try
					{
						int num2 = this.input.LA(1);
						if (num2 == 117)
						{
							this.input.LA(2);
							// Only a type-117 token reading "compact" selects compact_key; for
							// anything else the rule moves on to the cascade test.
							if (Extensions.equalsIgnoreCase(Extensions.getText(this.input.LT(1)), "compact"))
							{
								num = 1;
							}
						}
					}
					finally
					{
					}
					int num3 = num;
					if (num3 == 1)
					{
						base.PushFollow(PLSQLALLV1Parser.Follow._compact_key_in_shrink_clause6824);
						this.compact_key();
						this.PopFollow();
						if (this.state.failed)
						{
							return;
						}
					}
					int num4 = 2;
					try
					{
						int num5 = this.input.LA(1);
						if (num5 == 117)
						{
							this.input.LA(2);
							// The cascade test runs after compact, so with "cascade compact" only
							// "cascade" is consumed here and "compact" is left for the caller.
							if (Extensions.equalsIgnoreCase(Extensions.getText(this.input.LT(1)), "cascade"))
							{
								num4 = 1;
							}
						}
					}
					finally
					{
					}
					int num6 = num4;
					if (num6 == 1)
					{
						base.PushFollow(PLSQLALLV1Parser.Follow._cascade_key_in_shrink_clause6827);
						this.cascade_key();
						this.PopFollow();
						if (this.state.failed)
						{
							return;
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
				LeaveRule("shrink_clause", 185);
			}
		}
		/// <summary>
		/// Chooses between two forms by the first word. "allow" is followed by "anyschema" or
		/// "nonschema", while "disallow" is followed by nonschema_key. Anything else is reported as
		/// decision 390.
		/// </summary>
		[GrammarRule("alter_XMLSchema_clause")]
		private void alter_XMLSchema_clause()
		{
			EnterRule("alter_XMLSchema_clause", 186);
			try
			{
				try
				{
					int num = 2;
					try
					{
						int num2 = this.input.LA(1);
						if (num2 == 117)
						{
							string firstText = Extensions.getText(this.input.LT(1));
							bool flag;
							// The first token must be type 117 reading "allow" or "disallow";
							// otherwise the rule fails with NoViableAltException state 0, or
							// silently while backtracking.
							if (!Extensions.equalsIgnoreCase(firstText, "allow"))
							{
								flag = Extensions.equalsIgnoreCase(firstText, "disallow");
							}
							else
							{
								flag = true;
							}
							if (flag)
							{
								// The second token must also be type 117, or the rule fails with
								// state 0. The text tests that follow read LT(1), the first token,
								// so the choice between 1 and 2 comes from the first word.
								int num3 = this.input.LA(2);
								if (num3 == 117)
								{
									string secondText = Extensions.getText(this.input.LT(1));
									bool flag2;
									if (!Extensions.equalsIgnoreCase(secondText, "allow"))
									{
										flag2 = Extensions.equalsIgnoreCase(secondText, "disallow");
									}
									else
									{
										flag2 = true;
									}
									if (flag2)
									{
										int num4 = this.input.LA(3);
										if (Extensions.equalsIgnoreCase(Extensions.getText(this.input.LT(1)), "allow"))
										{
											num = 1;
										}
										else if (Extensions.equalsIgnoreCase(Extensions.getText(this.input.LT(1)), "disallow"))
										{
											num = 2;
										}
										else
										{
											// While backtracking, the rule sets failed and returns
											// instead of throwing, so an enclosing speculative
											// attempt can try another path without an error being
											// reported.
											if (this.state.backtracking > 0)
											{
												this.state.failed = true;
												return;
											}
											NoViableAltException ex = new NoViableAltException("", 390, 2, this.input);
											throw ex;
										}
									}
									else
									{
										if (this.state.backtracking > 0)
										{
											this.state.failed = true;
											return;
										}
										NoViableAltException ex2 = new NoViableAltException("", 390, 1, this.input);
										throw ex2;
									}
								}
								else
								{
									if (this.state.backtracking > 0)
									{
										this.state.failed = true;
										return;
									}
									NoViableAltException ex3 = new NoViableAltException("", 390, 0, this.input);
									throw ex3;
								}
							}
							else
							{
								if (this.state.backtracking > 0)
								{
									this.state.failed = true;
									return;
								}
								NoViableAltException ex4 = new NoViableAltException("", 390, 0, this.input);
								throw ex4;
							}
						}
						else
						{
							if (this.state.backtracking > 0)
							{
								this.state.failed = true;
								return;
							}
							NoViableAltException ex5 = new NoViableAltException("", 390, 0, this.input);
							throw ex5;
						}
					}
					finally
					{
					}
					switch (num)
					{
					case 1:
						base.PushFollow(PLSQLALLV1Parser.Follow._allow_key_in_alter_XMLSchema_clause6837);
						this.allow_key();
						this.PopFollow();
						if (this.state.failed)
						{
							return;
						}
						// After allow_key, the next token must be type 117 reading "anyschema" or
						// "nonschema". For example, "anyschema" gives 1 and "nonschema" gives 2,
						// while any other text fails as decision 389, state 0.
						int num6 = 2;
						try
						{
							int num7 = this.input.LA(1);
							if (num7 == 117)
							{
								string schemaText = Extensions.getText(this.input.LT(1));
								bool flag3;
								if (!Extensions.equalsIgnoreCase(schemaText, "nonschema"))
								{
									flag3 = Extensions.equalsIgnoreCase(schemaText, "anyschema");
								}
								else
								{
									flag3 = true;
								}
								if (flag3)
								{
									this.input.LA(2);
									if (Extensions.equalsIgnoreCase(Extensions.getText(this.input.LT(1)), "anyschema"))
									{
										num6 = 1;
									}
									else if (Extensions.equalsIgnoreCase(Extensions.getText(this.input.LT(1)), "nonschema"))
									{
										num6 = 2;
									}
									else
									{
										if (this.state.backtracking > 0)
										{
											this.state.failed = true;
											return;
										}
										NoViableAltException ex6 = new NoViableAltException("", 389, 1, this.input);
										throw ex6;
									}
								}
								else
								{
									if (this.state.backtracking > 0)
									{
										this.state.failed = true;
										return;
									}
									NoViableAltException ex7 = new NoViableAltException("", 389, 0, this.input);
									throw ex7;
								}
							}
							else
							{
								if (this.state.backtracking > 0)
								{
									this.state.failed = true;
									return;
								}
								NoViableAltException ex8 = new NoViableAltException("", 389, 0, this.input);
								throw ex8;
							}
						}
						finally
						{
						}
						// Only choices 1 and 2 can reach this switch, because every other path
						// above has already returned or thrown.
						switch (num6)
						{
						case 1:
							base.PushFollow(PLSQLALLV1Parser.Follow._anyschema_key_in_alter_XMLSchema_clause6840);
							this.anyschema_key();
							this.PopFollow();
							if (this.state.failed)
							{
								return;
							}
							break;
						case 2:
							base.PushFollow(PLSQLALLV1Parser.Follow._nonschema_key_in_alter_XMLSchema_clause6844);
							this.nonschema_key();
							this.PopFollow();
							if (this.state.failed)
							{
								return;
							}
							break;
						}
						break;
					// The "disallow" form has no lookahead of its own for the second word;
					// nonschema_key alone checks it and fails if the word differs.
					case 2:
						base.PushFollow(PLSQLALLV1Parser.Follow._disallow_key_in_alter_XMLSchema_clause6849);
						this.disallow_key();
						this.PopFollow();
						if (this.state.failed)
						{
							return;
						}
						base.PushFollow(PLSQLALLV1Parser.Follow._nonschema_key_in_alter_XMLSchema_clause6851);
						this.nonschema_key();
						this.PopFollow();
						if (this.state.failed)
						{
							return;
						}
						break;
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
				LeaveRule("alter_XMLSchema_clause", 186);
			}
		}
	}
}
