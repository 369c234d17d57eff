/*
 * Recognises the partition sections of a PL/SQL index definition by consuming tokens from `input`
 * in a fixed order. Each method matches one grammar rule and calls sub-rules, using one or two
 * tokens of lookahead to decide whether to take each optional or repeated part. Many keywords,
 * such as TABLESPACE, UNUSABLE and STORE, arrive as REGULAR_ID tokens, so decisions compare the
 * token text case-insensitively as well as the token type. All methods share the parser's `state`,
 * the follow stack and the debug/trace hooks. Errors are reported and recovered inside each rule
 * instead of being thrown to the caller.
 */
using System.Text.RegularExpressions;
using System.Collections;
using Antlr.Runtime;
using Hashtable = System.Collections.Hashtable;


namespace Talmerex.VisualExpert.ParserV2.Grammars
{
	/// <summary>
	/// A Grammar for PL/SQL Parser
	/// </summary>
	public partial class PLSQLALLV1Parser : BaseParser
	{
		// $ANTLR start "on_hash_partition_clause"
		// on_hash_partition_clause : partition_key ( partition_name )? ( tablespace_key tablespace_name )? ( key_compression )? ( unusable_key )? ;
		[Antlr.Runtime.GrammarRuleAttribute("on_hash_partition_clause")]
		private void on_hash_partition_clause()
		{
			// EnterRule/TraceIn are paired with TraceOut/LeaveRule in the finally block below. The
			// rule name and number 463 must match in all four calls.
			EnterRule("on_hash_partition_clause", 463);
			TraceIn("on_hash_partition_clause", 463);
			try
			{
				DebugEnterAlt(1);
				{
				DebugLocation(4438, 5);
				// Every sub-rule call is wrapped in PushFollow/PopFollow. This keeps the follow
				// stack, which error recovery consults, in step with the call depth.
				PushFollow(PLSQLALLV1Parser.Follow._partition_key_in_on_hash_partition_clause19421);
				partition_key();
				PopFollow();
				// Under backtracking, a failed match sets state.failed instead of throwing.
				// Returning at once skips the remaining parts, while the finally blocks still
				// restore the debug and trace state.
				if (state.failed) return;
				DebugLocation(4440, 5);
				// ( partition_name )?
				int alt812 = 2;
				try { DebugEnterSubRule(812);
				try
				{
					DebugEnterDecision(812, decisionCanBacktrack[812]);
					// alt812 stays 2 (skip the optional partition name) unless the checks below
					// choose 1. Only the current token's type and text decide this.
					int LA812_1 = input.LA(1);

					// These token types can start a partition_name, so they are taken as the name
					// without any text check.
					if ((LA812_1 == 24 || LA812_1 == 45 || (LA812_1 >= PLSQL_NON_RESERVED_PIVOT && LA812_1 <= PLSQL_NON_RESERVED_UNPIVOT) || LA812_1 == PLSQL_RESERVED_LOCK || (LA812_1 >= SQL92_RESERVED_CURRENT && LA812_1 <= SQL92_RESERVED_CURSOR) || LA812_1 == SQL92_RESERVED_DELETE || (LA812_1 >= SQL92_RESERVED_EXCEPTION && LA812_1 <= SQL92_RESERVED_FETCH) || LA812_1 == SQL92_RESERVED_PRIOR || LA812_1 == SQL92_RESERVED_TRUE))
					{
						alt812 = 1;
					}
					else if ((LA812_1 == REGULAR_ID) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace") && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"unusable")) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"unusable"))) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"unusable")))
					{
						int LA812_2 = input.LA(2);

						// The else-if test above holds for every REGULAR_ID, because its inner
						// conjunction reduces to "text is unusable and not tablespace". The real
						// choice is made here: a REGULAR_ID becomes the partition name unless its
						// text is tablespace or unusable. For example, in "PARTITION p1 TABLESPACE
						// ts" the word p1 is the name. In "PARTITION TABLESPACE ts" no name is
						// read, and TABLESPACE is left for the next part.
						if ((!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"unusable")))
						{
							alt812 = 1;
						}
					}
				}
				finally { DebugExitDecision(812); }
				// Only case 1 does anything. With alt 2 the switch falls out and the parse
				// continues with the tablespace check.
				switch (alt812)
				{
				case 1:
					DebugEnterAlt(1);
					// partition_name
					{
					DebugLocation(4440, 8);
					PushFollow(PLSQLALLV1Parser.Follow._partition_name_in_on_hash_partition_clause19423);
					partition_name();
					PopFollow();
					if (state.failed) return;

					}
					break;

				}
				} finally { DebugExitSubRule(812); }

				DebugLocation(4441, 5);
				// ( tablespace_key tablespace_name )?
				int alt813 = 2;
				try { DebugEnterSubRule(813);
				try
				{
					DebugEnterDecision(813, decisionCanBacktrack[813]);
					int LA813_1 = input.LA(1);

					// The outer test accepts the text tablespace or unusable. The inner test below
					// keeps only tablespace.
					if ((LA813_1 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"unusable"))))
					{
						int LA813_4 = input.LA(2);

						// The tablespace part is taken only when the current text is tablespace
						// and the second token can start a name (this set also includes
						// REGULAR_ID). For example, "TABLESPACE ts1" gives alt 1. "UNUSABLE" fails
						// here and is left for the unusable check. "TABLESPACE" directly followed
						// by ")" is not consumed.
						if (((LA813_4 == 24 || LA813_4 == 45 || (LA813_4 >= PLSQL_NON_RESERVED_PIVOT && LA813_4 <= PLSQL_NON_RESERVED_UNPIVOT) || LA813_4 == PLSQL_RESERVED_LOCK || LA813_4 == REGULAR_ID || (LA813_4 >= SQL92_RESERVED_CURRENT && LA813_4 <= SQL92_RESERVED_CURSOR) || LA813_4 == SQL92_RESERVED_DELETE || (LA813_4 >= SQL92_RESERVED_EXCEPTION && LA813_4 <= SQL92_RESERVED_FETCH) || LA813_4 == SQL92_RESERVED_PRIOR || LA813_4 == SQL92_RESERVED_TRUE) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace"))))
						{
							alt813 = 1;
						}
					}
				}
				finally { DebugExitDecision(813); }
				switch (alt813)
				{
				case 1:
					DebugEnterAlt(1);
					// tablespace_key tablespace_name
					{
					DebugLocation(4441, 7);
					PushFollow(PLSQLALLV1Parser.Follow._tablespace_key_in_on_hash_partition_clause19428);
					tablespace_key();
					PopFollow();
					if (state.failed) return;
					DebugLocation(4441, 26);
					PushFollow(PLSQLALLV1Parser.Follow._tablespace_name_in_on_hash_partition_clause19430);
					tablespace_name();
					PopFollow();
					if (state.failed) return;

					}
					break;

				}
				} finally { DebugExitSubRule(813); }

				DebugLocation(4442, 5);
				// ( key_compression )?
				int alt814 = 2;
				try { DebugEnterSubRule(814);
				try
				{
					DebugEnterDecision(814, decisionCanBacktrack[814]);
					int LA814_1 = input.LA(1);

					// COMPRESS and NOCOMPRESS have their own token types, so no text comparison is
					// needed here.
					if ((LA814_1 == PLSQL_RESERVED_COMPRESS || LA814_1 == PLSQL_RESERVED_NOCOMPRESS))
					{
						alt814 = 1;
					}
				}
				finally { DebugExitDecision(814); }
				switch (alt814)
				{
				case 1:
					DebugEnterAlt(1);
					// key_compression
					{
					DebugLocation(4442, 7);
					PushFollow(PLSQLALLV1Parser.Follow._key_compression_in_on_hash_partition_clause19435);
					key_compression();
					PopFollow();
					if (state.failed) return;

					}
					break;

				}
				} finally { DebugExitSubRule(814); }

				DebugLocation(4443, 5);
				// ( unusable_key )?
				int alt815 = 2;
				try { DebugEnterSubRule(815);
				try
				{
					DebugEnterDecision(815, decisionCanBacktrack[815]);
					int LA815_1 = input.LA(1);

					// Unusable is a REGULAR_ID that is recognised by its text alone. Because the
					// four optional parts are read in this fixed order, "UNUSABLE TABLESPACE ts"
					// ends the rule after UNUSABLE and leaves TABLESPACE unread.
					if ((LA815_1 == REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"unusable")))
					{
						alt815 = 1;
					}
				}
				finally { DebugExitDecision(815); }
				switch (alt815)
				{
				case 1:
					DebugEnterAlt(1);
					// unusable_key
					{
					DebugLocation(4443, 7);
					PushFollow(PLSQLALLV1Parser.Follow._unusable_key_in_on_hash_partition_clause19439);
					unusable_key();
					PopFollow();
					if (state.failed) return;

					}
					break;

				}
				} finally { DebugExitSubRule(815); }


				}

			}
			catch (RecognitionException e)
			{
					// The exception is reported and handed to Recover rather than rethrown, so the
					// caller continues as if this rule had returned.
					ReportError(e);
					this.Recover(input, e);
			}
			finally
			{
				// The finally block also runs on every early return taken after a state.failed
				// check.
				TraceOut("on_hash_partition_clause", 463);
				LeaveRule("on_hash_partition_clause", 463);
				
			}
			// Because it comes after the finally block, this call is reached only when the rule
			// runs to its end or recovers from an exception, not after an early return.
			DebugLocation(4444, 3);

			}

		// $ANTLR end "on_hash_partition_clause"

		// $ANTLR start "on_comp_partitioned_table"
		// on_comp_partitioned_table : ( store_key in_key LEFT_PAREN tablespace_name ( COMMA tablespace_name )* RIGHT_PAREN )? LEFT_PAREN on_comp_partition_clause ( COMMA on_comp_partition_clause )* RIGHT_PAREN ;
		[Antlr.Runtime.GrammarRuleAttribute("on_comp_partitioned_table")]
		private void on_comp_partitioned_table()
		{
			// Reads an optional STORE IN (tablespace, ...) prefix, then a required parenthesised,
			// comma-separated list of one or more on_comp_partition_clause items.
			EnterRule("on_comp_partitioned_table", 464);
			TraceIn("on_comp_partitioned_table", 464);
			try
			{
				DebugEnterAlt(1);
				{
				DebugLocation(4447, 5);
				// ( store_key in_key LEFT_PAREN tablespace_name ( COMMA tablespace_name )* RIGHT_PAREN )?
				int alt817 = 2;
				try { DebugEnterSubRule(817);
				try
				{
					DebugEnterDecision(817, decisionCanBacktrack[817]);
					int LA817_1 = input.LA(1);

					// The prefix is entered only when the current REGULAR_ID's text is store,
					// compared case-insensitively. Any other token goes straight to the required
					// "(".
					if ((LA817_1 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"store"))))
					{
						alt817 = 1;
					}
				}
				finally { DebugExitDecision(817); }
				switch (alt817)
				{
				case 1:
					DebugEnterAlt(1);
					// store_key in_key LEFT_PAREN tablespace_name ( COMMA tablespace_name )* RIGHT_PAREN
					{
					DebugLocation(4450, 7);
					PushFollow(PLSQLALLV1Parser.Follow._store_key_in_on_comp_partitioned_table19451);
					store_key();
					PopFollow();
					if (state.failed) return;
					DebugLocation(4451, 7);
					PushFollow(PLSQLALLV1Parser.Follow._in_key_in_on_comp_partitioned_table19453);
					in_key();
					PopFollow();
					if (state.failed) return;
					DebugLocation(4452, 7);
					// Match expects the given token type. The state.failed check on the same line
					// stops the rule when backtracking makes the match fail.
					this.Match(input, LEFT_PAREN, PLSQLALLV1Parser.Follow._LEFT_PAREN_in_on_comp_partitioned_table19455); if (state.failed) return;
					DebugLocation(4452, 19);
					PushFollow(PLSQLALLV1Parser.Follow._tablespace_name_in_on_comp_partitioned_table19457);
					tablespace_name();
					PopFollow();
					if (state.failed) return;
					DebugLocation(4452, 38);
					// ( COMMA tablespace_name )*
					try { DebugEnterSubRule(816);
					bool loop816 = true;
					// The loop repeats while the next token is COMMA. For example, "(ts1, ts2,
					// ts3)" reads ts1 before the loop, then ts2 and ts3 in two passes, and the
					// third lookahead ")" ends the loop.
					while (loop816)
					{
						int alt816 = 2;
						try
						{
							DebugEnterDecision(816, decisionCanBacktrack[816]);
							int LA816_1 = input.LA(1);

							if ((LA816_1 == COMMA))
							{
								alt816 = 1;
							}


						}
						finally { DebugExitDecision(816); }
						switch ( alt816 )
						{
						case 1:
							DebugEnterAlt(1);
							// COMMA tablespace_name
							{
							DebugLocation(4452, 35);
							this.Match(input, COMMA, PLSQLALLV1Parser.Follow._COMMA_in_on_comp_partitioned_table19460); if (state.failed) return;
							DebugLocation(4452, 47);
							PushFollow(PLSQLALLV1Parser.Follow._tablespace_name_in_on_comp_partitioned_table19462);
							tablespace_name();
							PopFollow();
							if (state.failed) return;

							}
							break;

						default:
							loop816 = false;
							break;
						}
					}

					} finally { DebugExitSubRule(816); }

					DebugLocation(4453, 7);
					// The closing paren must follow the last tablespace name. Any other token
					// fails the match here.
					this.Match(input, RIGHT_PAREN, PLSQLALLV1Parser.Follow._RIGHT_PAREN_in_on_comp_partitioned_table19466);
					if (state.failed) return;

					}
					break;

				}
				} finally { DebugExitSubRule(817); }

				DebugLocation(4457, 5);
				// This "(" is required whether or not the STORE IN prefix was present.
				this.Match(input, LEFT_PAREN, PLSQLALLV1Parser.Follow._LEFT_PAREN_in_on_comp_partitioned_table19471);
				if (state.failed) return;
				DebugLocation(4457, 18);
				PushFollow(PLSQLALLV1Parser.Follow._on_comp_partition_clause_in_on_comp_partitioned_table19474);
				on_comp_partition_clause();
				PopFollow();
				if (state.failed) return;
				DebugLocation(4457, 45);
				// ( COMMA on_comp_partition_clause )*
				try { DebugEnterSubRule(818);
				bool loop818 = true;
				// For example, "(PARTITION a, PARTITION b)" parses a before the loop and b on the
				// first pass. The second lookahead is ")", so the default case ends the loop.
				while (loop818)
				{
					int alt818 = 2;
					try
					{
						DebugEnterDecision(818, decisionCanBacktrack[818]);
						int LA818_1 = input.LA(1);

						if ((LA818_1 == COMMA))
						{
							alt818 = 1;
						}


					}
					finally { DebugExitDecision(818); }
					switch ( alt818 )
					{
					case 1:
						DebugEnterAlt(1);
						// COMMA on_comp_partition_clause
						{
						DebugLocation(4457, 42);
						this.Match(input, COMMA, PLSQLALLV1Parser.Follow._COMMA_in_on_comp_partitioned_table19477); if (state.failed) return;
						DebugLocation(4457, 54);
						PushFollow(PLSQLALLV1Parser.Follow._on_comp_partition_clause_in_on_comp_partitioned_table19479);
						on_comp_partition_clause();
						PopFollow();
						if (state.failed) return;

						}
						break;

					default:
						loop818 = false;
						break;
					}
				}

				} finally { DebugExitSubRule(818); }

				DebugLocation(4458, 5);
				// The partition list must end with ")". A missing paren fails here and goes to the
				// catch below.
				this.Match(input, RIGHT_PAREN, PLSQLALLV1Parser.Follow._RIGHT_PAREN_in_on_comp_partitioned_table19484);
				if (state.failed) return;

				}

			}
			catch (RecognitionException e)
			{
					ReportError(e);
					this.Recover(input, e);
			}
			finally
			{
				TraceOut("on_comp_partitioned_table", 464);
				LeaveRule("on_comp_partitioned_table", 464);
				
			}
			DebugLocation(4459, 3);

			}

		// $ANTLR end "on_comp_partitioned_table"

		// $ANTLR start "on_comp_partition_clause"
		// on_comp_partition_clause : partition_key ( partition_name )? ( segment_attributes_clause | key_compression )* ( unusable_key )? ( index_subpartition_clause )? ;
		[Antlr.Runtime.GrammarRuleAttribute("on_comp_partition_clause")]
		private void on_comp_partition_clause()
		{
			// Reads PARTITION, an optional name, any mix of segment attributes and compression, an
			// optional UNUSABLE and an optional subpartition clause, in that order.
			EnterRule("on_comp_partition_clause", 465);
			TraceIn("on_comp_partition_clause", 465);
			try
			{
				DebugEnterAlt(1);
				{
				DebugLocation(4462, 5);
				PushFollow(PLSQLALLV1Parser.Follow._partition_key_in_on_comp_partition_clause19494);
				partition_key();
				PopFollow();
				if (state.failed) return;
				DebugLocation(4463, 5);
				// ( partition_name )?
				int alt820 = 2;
				try { DebugEnterSubRule(820);
				try
				{
					DebugEnterDecision(820, decisionCanBacktrack[820]);
					int LA820_1 = input.LA(1);

					// These name-capable token types are always taken as the partition name.
					if ((LA820_1 == 24 || LA820_1 == 45 || (LA820_1 >= PLSQL_NON_RESERVED_PIVOT && LA820_1 <= PLSQL_NON_RESERVED_UNPIVOT) || LA820_1 == PLSQL_RESERVED_LOCK || (LA820_1 >= SQL92_RESERVED_CURRENT && LA820_1 <= SQL92_RESERVED_CURSOR) || LA820_1 == SQL92_RESERVED_DELETE || (LA820_1 >= SQL92_RESERVED_EXCEPTION && LA820_1 <= SQL92_RESERVED_FETCH) || LA820_1 == SQL92_RESERVED_PRIOR || LA820_1 == SQL92_RESERVED_TRUE))
					{
						alt820 = 1;
					}
					else if (LA820_1 == REGULAR_ID && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"opaque") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"monitoring") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"id") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"nologging") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"compute") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"initrans") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"maxtrans") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"store") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"clustering") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"pctused") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"logging") && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"opaque") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"opaque") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"monitoring") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"id") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"nologging") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"compute") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"initrans") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"maxtrans") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"store") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"clustering") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"pctused") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"logging") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"storage") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"usage") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"unusable") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"pctfree") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"filesystem_like_logging")) && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"storage") && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"opaque") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"monitoring") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"id") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"nologging") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"compute") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"initrans") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"maxtrans") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"store") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"clustering") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"pctused") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"logging") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"storage") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"usage") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"unusable") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"pctfree") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"filesystem_like_logging")) && (!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"usage") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"unusable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"pctfree"))) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"filesystem_like_logging")))
					{
						int LA820_2 = input.LA(2);

						// The else-if test above reduces to "true" for any REGULAR_ID, since its
						// inner part is true only for filesystem_like_logging. Here a REGULAR_ID
						// is taken as the name only if its text is none of the 17 words listed,
						// which can start the later parts. For example, "PARTITION p1 LOGGING"
						// names p1. "PARTITION LOGGING" reads no name, and LOGGING goes to the
						// attribute loop.
						if ((!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"opaque") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"monitoring") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"id") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"nologging") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"compute") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"initrans") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"maxtrans") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"store") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"clustering") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"pctused") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"logging") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"storage") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"usage") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"unusable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"pctfree") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"filesystem_like_logging")))
						{
							alt820 = 1;
						}
					}
				}
				finally { DebugExitDecision(820); }
				switch (alt820)
				{
				case 1:
					DebugEnterAlt(1);
					// partition_name
					{
					DebugLocation(4463, 140);
					PushFollow(PLSQLALLV1Parser.Follow._partition_name_in_on_comp_partition_clause19496);
					partition_name();
					PopFollow();
					if (state.failed) return;

					}
					break;

				}
				} finally { DebugExitSubRule(820); }

				DebugLocation(4464, 5);
				// ( segment_attributes_clause | key_compression )*
				try { DebugEnterSubRule(821);
				bool loop821 = true;
				while (loop821)
				{
					// Here 3 means "leave the loop". 1 selects segment_attributes_clause and 2
					// selects key_compression.
					int alt821 = 3;
					try
					{
						DebugEnterDecision(821, decisionCanBacktrack[821]);
						int LA821_1 = input.LA(1);

						// The outer test accepts the 16 attribute words, including store and
						// unusable, plus filesystem_like_logging.
						if ((LA821_1 == REGULAR_ID) && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"opaque") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"monitoring") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"id") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"nologging") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"compute") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"initrans") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"store") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"maxtrans") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"clustering") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"pctused") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"logging") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"storage") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"unusable") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"usage") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"pctfree")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"filesystem_like_logging")))
						{
							int LA821_6 = input.LA(2);

							// This narrower list omits store and unusable, so those two words
							// leave alt821 at 3 and end the loop. They remain for the unusable and
							// subpartition checks that follow. For example, "TABLESPACE ts STORE
							// IN (x)" makes one attribute pass, and then STORE ends the loop.
							if ((!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"opaque") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"monitoring") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"id") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"nologging") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"compute") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"initrans") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"maxtrans") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"clustering") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"pctused") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"tablespace") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"logging") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"storage") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"usage") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"pctfree")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"filesystem_like_logging")))
							{
								alt821 = 1;
							}
						}
						else if ((LA821_1 == PLSQL_RESERVED_COMPRESS || LA821_1 == PLSQL_RESERVED_NOCOMPRESS))
						{
							alt821 = 2;
						}


					}
					finally { DebugExitDecision(821); }
					switch ( alt821 )
					{
					case 1:
						DebugEnterAlt(1);
						// segment_attributes_clause
						{
						DebugLocation(4465, 36);
						PushFollow(PLSQLALLV1Parser.Follow._segment_attributes_clause_in_on_comp_partition_clause19501);
						segment_attributes_clause();
						PopFollow();
						if (state.failed) return;

						}
						break;
					case 2:
						DebugEnterAlt(2);
						// key_compression
						{
						DebugLocation(4466, 9);
						PushFollow(PLSQLALLV1Parser.Follow._key_compression_in_on_comp_partition_clause19505);
						key_compression();
						PopFollow();
						if (state.failed) return;

						}
						break;

					default:
						// Any token that was not chosen above ends the loop, including ",", ")"
						// and "(".
						loop821 = false;
						break;
					}
				}

				} finally { DebugExitSubRule(821); }

				DebugLocation(4467, 5);
				// ( unusable_key )?
				int alt822 = 2;
				try { DebugEnterSubRule(822);
				try
				{
					DebugEnterDecision(822, decisionCanBacktrack[822]);
					int LA822_1 = input.LA(1);

					// The first test accepts unusable or store. The second test, which also looks
					// at the token after this one, keeps only unusable.
					if ((LA822_1 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"unusable") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"store"))))
					{
						int LA822_3 = input.LA(2);

						// UNUSABLE is consumed only when the next token is ",", "(", ")" or a
						// REGULAR_ID. For example, "UNUSABLE)" is taken, while "UNUSABLE" followed
						// by COMPRESS is not, and the rule moves on.
						if (((LA822_3 == COMMA || LA822_3 == LEFT_PAREN || LA822_3 == REGULAR_ID || LA822_3 == RIGHT_PAREN) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"unusable"))))
						{
							alt822 = 1;
						}
					}
				}
				finally { DebugExitDecision(822); }
				switch (alt822)
				{
				case 1:
					DebugEnterAlt(1);
					// unusable_key
					{
					DebugLocation(4467, 7);
					PushFollow(PLSQLALLV1Parser.Follow._unusable_key_in_on_comp_partition_clause19510);
					unusable_key();
					PopFollow();
					if (state.failed) return;

					}
					break;

				}
				} finally { DebugExitSubRule(822); }

				DebugLocation(4468, 5);
				// ( index_subpartition_clause )?
				int alt823 = 2;
				try { DebugEnterSubRule(823);
				try
				{
					DebugEnterDecision(823, decisionCanBacktrack[823]);
					int LA823_1 = input.LA(1);

					// A store text or a "(" token starts index_subpartition_clause. These are
					// exactly the two lookaheads that the called rule itself accepts, so from here
					// its error branch cannot be taken.
					if ((LA823_1 == REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"store")))
					{
						alt823 = 1;
					}
					else if ((LA823_1 == LEFT_PAREN))
					{
						alt823 = 1;
					}
				}
				finally { DebugExitDecision(823); }
				switch (alt823)
				{
				case 1:
					DebugEnterAlt(1);
					// index_subpartition_clause
					{
					DebugLocation(4468, 7);
					PushFollow(PLSQLALLV1Parser.Follow._index_subpartition_clause_in_on_comp_partition_clause19514);
					index_subpartition_clause();
					PopFollow();
					if (state.failed) return;

					}
					break;

				}
				} finally { DebugExitSubRule(823); }


				}

			}
			catch (RecognitionException e)
			{
					ReportError(e);
					this.Recover(input, e);
			}
			finally
			{
				TraceOut("on_comp_partition_clause", 465);
				LeaveRule("on_comp_partition_clause", 465);
				
			}
			DebugLocation(4469, 3);

			}

		// $ANTLR end "on_comp_partition_clause"

		// $ANTLR start "index_subpartition_clause"
		// index_subpartition_clause : store_key in_key LEFT_PAREN tablespace_name ( COMMA tablespace_name )* RIGHT_PAREN | LEFT_PAREN subpartition_clause ( COMMA subpartition_clause )* RIGHT_PAREN ;
		[Antlr.Runtime.GrammarRuleAttribute("index_subpartition_clause")]
		private void index_subpartition_clause()
		{
			// Requires one of two forms: STORE IN (tablespace, ...) or a parenthesised,
			// comma-separated list of subpartition_clause items.
			EnterRule("index_subpartition_clause", 466);
			TraceIn("index_subpartition_clause", 466);
			try
			{
				// Unlike the optional decisions above, this choice has no skip value. A token that
				// matches neither form is an error.
				int alt826 = 2;
				try { DebugEnterDecision(826, decisionCanBacktrack[826]);
				int LA826_1 = input.LA(1);

				if ((LA826_1 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"store"))))
				{
					alt826 = 1;
				}
				else if ((LA826_1 == LEFT_PAREN))
				{
					alt826 = 2;
				}
				else
				{
					// While backtracking, the mismatch is only flagged so the enclosing
					// speculative parse can try something else.
					if (state.backtracking > 0) {state.failed = true; return;}
					// The exception is thrown inside this rule's own try block. After
					// DebugExitDecision runs, it is caught by the catch below, reported and
					// recovered.
					NoViableAltException nvae = new NoViableAltException("", 1003, 0, input);

					DebugRecognitionException(nvae);
					throw nvae;
				}
				} finally { DebugExitDecision(826); }
				switch (alt826)
				{
				case 1:
					DebugEnterAlt(1);
					// store_key in_key LEFT_PAREN tablespace_name ( COMMA tablespace_name )* RIGHT_PAREN
					{
					// This alternative has the same shape as the optional prefix in
					// on_comp_partitioned_table: STORE IN followed by one or more tablespace names
					// in parentheses.
					DebugLocation(4474, 9);
					PushFollow(PLSQLALLV1Parser.Follow._store_key_in_index_subpartition_clause19525);
					store_key();
					PopFollow();
					if (state.failed) return;
					DebugLocation(4475, 9);
					PushFollow(PLSQLALLV1Parser.Follow._in_key_in_index_subpartition_clause19527);
					in_key();
					PopFollow();
					if (state.failed) return;
					DebugLocation(4476, 9);
					this.Match(input, LEFT_PAREN, PLSQLALLV1Parser.Follow._LEFT_PAREN_in_index_subpartition_clause19529); if (state.failed) return;
					DebugLocation(4476, 21);
					PushFollow(PLSQLALLV1Parser.Follow._tablespace_name_in_index_subpartition_clause19531);
					tablespace_name();
					PopFollow();
					if (state.failed) return;
					DebugLocation(4476, 40);
					// ( COMMA tablespace_name )*
					try { DebugEnterSubRule(824);
					bool loop824 = true;
					// Each COMMA adds one more tablespace name. The first non-COMMA token ends the
					// list and must be ")".
					while (loop824)
					{
						int alt824 = 2;
						try
						{
							DebugEnterDecision(824, decisionCanBacktrack[824]);
							int LA824_1 = input.LA(1);

							if ((LA824_1 == COMMA))
							{
								alt824 = 1;
							}


						}
						finally { DebugExitDecision(824); }
						switch ( alt824 )
						{
						case 1:
							DebugEnterAlt(1);
							// COMMA tablespace_name
							{
							DebugLocation(4476, 37);
							this.Match(input, COMMA, PLSQLALLV1Parser.Follow._COMMA_in_index_subpartition_clause19534); if (state.failed) return;
							DebugLocation(4476, 49);
							PushFollow(PLSQLALLV1Parser.Follow._tablespace_name_in_index_subpartition_clause19536);
							tablespace_name();
							PopFollow();
							if (state.failed) return;

							}
							break;

						default:
							loop824 = false;
							break;
						}
					}

					} finally { DebugExitSubRule(824); }

					DebugLocation(4477, 9);
					this.Match(input, RIGHT_PAREN, PLSQLALLV1Parser.Follow._RIGHT_PAREN_in_index_subpartition_clause19540);
					if (state.failed) return;

					}
					break;
				case 2:
					DebugEnterAlt(2);
					// LEFT_PAREN subpartition_clause ( COMMA subpartition_clause )* RIGHT_PAREN
					{
					DebugLocation(4478, 5);
					// For example, "(SUBPARTITION s1, SUBPARTITION s2)" reads s1 here and s2 in
					// the loop below.
					this.Match(input, LEFT_PAREN, PLSQLALLV1Parser.Follow._LEFT_PAREN_in_index_subpartition_clause19545); if (state.failed) return;
					DebugLocation(4480, 9);
					PushFollow(PLSQLALLV1Parser.Follow._subpartition_clause_in_index_subpartition_clause19550);
					subpartition_clause();
					PopFollow();
					if (state.failed) return;
					DebugLocation(4481, 9);
					// ( COMMA subpartition_clause )*
					try { DebugEnterSubRule(825);
					bool loop825 = true;
					// The loop continues only while the lookahead is COMMA, so a list with a
					// trailing comma sends the comma's successor to subpartition_clause.
					while (loop825)
					{
						int alt825 = 2;
						try
						{
							DebugEnterDecision(825, decisionCanBacktrack[825]);
							int LA825_1 = input.LA(1);

							if ((LA825_1 == COMMA))
							{
								alt825 = 1;
							}


						}
						finally { DebugExitDecision(825); }
						switch ( alt825 )
						{
						case 1:
							DebugEnterAlt(1);
							// COMMA subpartition_clause
							{
							DebugLocation(4481, 8);
							this.Match(input, COMMA, PLSQLALLV1Parser.Follow._COMMA_in_index_subpartition_clause19553); if (state.failed) return;
							DebugLocation(4481, 21);
							PushFollow(PLSQLALLV1Parser.Follow._subpartition_clause_in_index_subpartition_clause19555);
							subpartition_clause();
							PopFollow();
							if (state.failed) return;

							}
							break;

						default:
							loop825 = false;
							break;
						}
					}

					} finally { DebugExitSubRule(825); }

					DebugLocation(4482, 9);
					// The closing paren ends the subpartition list. Any other token fails the
					// match.
					this.Match(input, RIGHT_PAREN, PLSQLALLV1Parser.Follow._RIGHT_PAREN_in_index_subpartition_clause19562);
					if (state.failed) return;

					}
					break;

				}
			}
			catch (RecognitionException e)
			{
					// Both the NoViableAltException above and match errors end here. They are
					// reported and recovered, and not passed to on_comp_partition_clause.
					ReportError(e);
					this.Recover(input, e);
			}
			finally
			{
				// These calls run on every exit path and close the EnterRule/TraceIn pair for rule
				// 466.
				TraceOut("index_subpartition_clause", 466);
				LeaveRule("index_subpartition_clause", 466);
				
			}
			DebugLocation(4484, 3);

			}

		// $ANTLR end "index_subpartition_clause"
	}
}
