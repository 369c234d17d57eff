/*
 * Recognises, by recursive descent over a token stream, clauses that change interval partitioning,
 * list tablespaces, modify a table's default attributes, and name a partition by name or by key
 * values. Each rule method peeks at upcoming tokens with input.LA and input.LT to choose an
 * alternative, then calls subrule methods in grammar order, bracketing each call with PushFollow
 * and PopFollow so error recovery knows what may follow. All methods share the parser's state:
 * after every call they check state.failed and return at once, which is how a failed trial parse
 * during backtracking (state.backtracking > 0) unwinds without exceptions. Outside backtracking a
 * mismatch throws a RecognitionException, which each rule catches, reports and recovers from, so
 * its caller keeps parsing. modify_table_default_attrs reaches partition_extended_name, which uses
 * partition_key_value_list and partition_key_value, while alter_interval_partitioning uses
 * tablespace_name_list.
 */
using Talmerex.VisualExpert.Common;
#pragma warning disable 168, 219
#pragma warning disable 162

#pragma warning disable 219

using System.Collections.Generic;
using Antlr.Runtime;
using IList = System.Collections.IList;
using ArrayList = System.Collections.ArrayList;

using IDictionary	= System.Collections.IDictionary;
using Hashtable		= System.Collections.Hashtable;

namespace Talmerex.VisualExpert.ParserV2.Grammars
{
public partial class PLSQLALLV1Parser : BaseParser
{
	#region alter_interval_partitioning

	// $ANTLR start "alter_interval_partitioning"
	// PLSQLALLV1Parser.g:11880:1: alter_interval_partitioning : ( set_key interval_key '(' ( expression )? ')' | set_key store_key in_key '(' tablespace_name_list ')' );
	[GrammarRule("alter_interval_partitioning")]
	private void alter_interval_partitioning()
	{
		// EnterRule is paired with LeaveRule in the finally block, so the pair stays balanced on
		// every exit, including the early returns on state.failed; all three bracketing calls pass
		// the same token-type constant.
		EnterRule("alter_interval_partitioning", SQL92_RESERVED_ANY);
		try 
		{
		// PLSQLALLV1Parser.g:11881:3: ( set_key interval_key '(' ( expression )? ')' | set_key store_key in_key '(' tablespace_name_list ')' )
		int alt296 = 2;
		try { DebugEnterDecision(296, decisionCanBacktrack[296]);
		// Both alternatives open with "set" followed by a second identifier, so the first two
		// tokens cannot decide. The third token does: "SET INTERVAL (" gives REGULAR_ID,
		// REGULAR_ID, LEFT_PAREN and picks alternative 1, while "SET STORE IN (" gives REGULAR_ID,
		// REGULAR_ID, SQL92_RESERVED_IN and picks alternative 2.
		int LA296_0 = input.LA(1);
		if ((LA296_0==REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "set")))
		{
			int LA296_1 = input.LA(2);
			// The text test reads LT(1), the first token, at every depth, so only the leading word
			// is checked against "set"; whether the second word really is INTERVAL or STORE is
			// left to interval_key or store_key after the choice is made.
			if ((LA296_1==REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "set")))
			{
				int LA296_2 = input.LA(3);
				if ((LA296_2==LEFT_PAREN) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "set")))
				{
					alt296 = 1;
				}
				else if ((LA296_2==SQL92_RESERVED_IN) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "set")))
				{
					alt296 = 2;
				}
				else 
				{
					// During a trial parse the rule reports failure through state.failed and
					// returns instead of throwing, so the backtracking caller can try another path
					// cheaply; outside backtracking the exception is caught by this rule's own
					// catch block.
					if (state.backtracking > 0) {state.failed = true; return ;}
					NoViableAltException nvae = new NoViableAltException("", 297, 2, input);
					DebugRecognitionException(nvae);
					throw nvae;
				}
			}
			else 
			{
				if (state.backtracking > 0) {state.failed = true; return ;}
				NoViableAltException nvae = new NoViableAltException("", 297, 1, input);
				DebugRecognitionException(nvae);
				throw nvae;
			}
		}
		else 
		{
			if (state.backtracking > 0) {state.failed = true; return ;}
			NoViableAltException nvae = new NoViableAltException("", 297, 0, input);
			DebugRecognitionException(nvae);
			throw nvae;
		}
		} finally { DebugExitDecision(296); }
		switch (alt296) 
		{
		case 1 :
			DebugEnterAlt(1);
			// PLSQLALLV1Parser.g:11882:3: set_key interval_key '(' ( expression )? ')'
			{
			DebugLocation(11882, 3);
			// PushFollow records what may come after set_key in this position, so recovery inside
			// set_key can resynchronise. PopFollow runs before the state.failed check, so the
			// stack stays balanced even when the subrule failed.
			PushFollow(Follow._set_key_in_alter_interval_partitioning5392);
			set_key();
			PopFollow();
			if (state.failed) return ;
			DebugLocation(11883, 3);
			PushFollow(Follow._interval_key_in_alter_interval_partitioning5394);
			interval_key();
			PopFollow();
			if (state.failed) return ;
			DebugLocation(11884, 3);
			// Match consumes the next token only if it has the given type; otherwise it sets
			// state.failed while backtracking or raises an error handled by the catch below.
			Match(input,LEFT_PAREN,Follow._LEFT_PAREN_in_alter_interval_partitioning5397); if (state.failed) return ;
			DebugLocation(11885, 3);
			// PLSQLALLV1Parser.g:11885:8: ( expression )?
			int alt295 = 2;
			try { DebugEnterSubRule(295);
			try
			{
				DebugEnterDecision(295, decisionCanBacktrack[295]);
				int LA295_0 = input.LA(1);
				// The listed token types are those that can begin an expression. Any other next
				// token, such as the closing ')', skips the expression without consuming anything,
				// so "SET INTERVAL ()" is accepted as well as "SET INTERVAL (expr)".
				if ((LA295_0==6||LA295_0==12||LA295_0==16||LA295_0==18||LA295_0==20||LA295_0==24||LA295_0==33||LA295_0==45||LA295_0==LEFT_PAREN||LA295_0==55||LA295_0==59||LA295_0==67||(LA295_0>=PLSQL_NON_RESERVED_PIVOT && LA295_0<=PLSQL_NON_RESERVED_UNPIVOT)||LA295_0==79||LA295_0==81||LA295_0==93||LA295_0==104||LA295_0==REGULAR_ID||LA295_0==135||LA295_0==SQL92_RESERVED_ANY||LA295_0==144||(LA295_0>=SQL92_RESERVED_CURRENT && LA295_0<=SQL92_RESERVED_DATE)||(LA295_0>=SQL92_RESERVED_DEFAULT && LA295_0<=SQL92_RESERVED_DELETE)||LA295_0==SQL92_RESERVED_DISTINCT||(LA295_0>=SQL92_RESERVED_END && LA295_0<=SQL92_RESERVED_FETCH)||(LA295_0>=SQL92_RESERVED_NOT && LA295_0<=SQL92_RESERVED_NULL)||(LA295_0>=SQL92_RESERVED_PRIOR && LA295_0<=SQL92_RESERVED_PROCEDURE)||LA295_0==191||LA295_0==SQL92_RESERVED_TRUE||LA295_0==198||LA295_0==UNSIGNED_INTEGER))
				{
					alt295 = 1;
				}
			}
			finally { DebugExitDecision(295); }
			switch (alt295) 
			{
			case 1 :
				DebugEnterAlt(1);
				// PLSQLALLV1Parser.g:0:0: expression
				{
				DebugLocation(11885, 8);
				PushFollow(Follow._expression_in_alter_interval_partitioning5399);
				expression();
				PopFollow();
				if (state.failed) return ;
				}
				break;

			}
			} finally { DebugExitSubRule(295); }

			DebugLocation(11886, 3);
			// The closing parenthesis is required whether or not an expression was parsed.
			Match(input,RIGHT_PAREN,Follow._RIGHT_PAREN_in_alter_interval_partitioning5402); if (state.failed) return ;
			}
			break;
		case 2 :
			DebugEnterAlt(2);
			// PLSQLALLV1Parser.g:11887:5: set_key store_key in_key '(' tablespace_name_list ')'
			{
			DebugLocation(11887, 5);
			// The lookahead above only peeked at the tokens, so "set" is still unconsumed and is
			// matched again here.
			PushFollow(Follow._set_key_in_alter_interval_partitioning5406);
			set_key();
			PopFollow();
			if (state.failed) return ;
			DebugLocation(11888, 5);
			PushFollow(Follow._store_key_in_alter_interval_partitioning5408);
			store_key();
			PopFollow();
			if (state.failed) return ;
			DebugLocation(11889, 5);
			PushFollow(Follow._in_key_in_alter_interval_partitioning5410);
			in_key();
			PopFollow();
			if (state.failed) return ;
			DebugLocation(11890, 5);
			Match(input,LEFT_PAREN,Follow._LEFT_PAREN_in_alter_interval_partitioning5412); if (state.failed) return ;
			DebugLocation(11891, 5);
			// The list ends at the first token after a name that is not a comma, which leaves ')'
			// for the Match that follows.
			PushFollow(Follow._tablespace_name_list_in_alter_interval_partitioning5414);
			tablespace_name_list();
			PopFollow();
			if (state.failed) return ;
			DebugLocation(11892, 5);
			Match(input,RIGHT_PAREN,Follow._RIGHT_PAREN_in_alter_interval_partitioning5416); if (state.failed) return ;
			}
			break;

		}
		}
		catch (RecognitionException e)
		{
			// After reporting, Recover skips input to resynchronise and the method returns
			// normally, so a malformed clause does not abort the caller; the caller cannot tell
			// from a return value that this rule failed.
			ReportError(e);
			Recover(input,e);
		}
		finally
		{
			TraceOut("alter_interval_partitioning", SQL92_RESERVED_ANY);
			LeaveRule("alter_interval_partitioning", SQL92_RESERVED_ANY);
		}
		DebugLocation(11893, 1);
	} // $ANTLR end "alter_interval_partitioning"

	#endregion alter_interval_partitioning


	#region tablespace_name_list

	// $ANTLR start "tablespace_name_list"
	// PLSQLALLV1Parser.g:11895:1: tablespace_name_list : tablespace_name ( ',' tablespace_name )* ;
	[GrammarRule("tablespace_name_list")]
	private void tablespace_name_list()
	{
		// The constant passed to EnterRule, TraceOut and LeaveRule is the same in all three calls
		// of this rule.
		EnterRule("tablespace_name_list", SQL92_RESERVED_AS);
		try 
		{
		// PLSQLALLV1Parser.g:11896:3: ( tablespace_name ( ',' tablespace_name )* )
		DebugEnterAlt(1);
		// PLSQLALLV1Parser.g:11897:3: tablespace_name ( ',' tablespace_name )*
		{
		DebugLocation(11897, 3);
		PushFollow(Follow._tablespace_name_in_tablespace_name_list5425);
		// At least one name is required, so empty parentheses fail at this call.
		tablespace_name();
		PopFollow();
		if (state.failed) return ;
		DebugLocation(11898, 3);
		// PLSQLALLV1Parser.g:11898:6: ( ',' tablespace_name )*
		try { DebugEnterSubRule(297);
		// Each pass looks at one token: a comma means another name follows. For "ts1, ts2, ts3"
		// the first name is read above, the loop runs twice, and ')' ends it. With a trailing
		// comma, as in "ts1,", the comma is matched and tablespace_name then fails on ')'.
		while (true)
		{
			int alt297 = 2;
			try
			{
				DebugEnterDecision(297, decisionCanBacktrack[297]);
				int LA297_0 = input.LA(1);
				if ((LA297_0==COMMA))
				{
					alt297 = 1;
				}


			}
			finally { DebugExitDecision(297); }
			// alt297 is reset to 2 at the top of every pass, so the loop exits unless a comma was
			// seen on this pass.
			if (alt297 != 1)
				break;

			DebugEnterAlt(1);
			// PLSQLALLV1Parser.g:11899:5: ',' tablespace_name
			{
			DebugLocation(11899, 5);
			Match(input,COMMA,Follow._COMMA_in_tablespace_name_list5428); if (state.failed) return ;
			DebugLocation(11900, 5);
			PushFollow(Follow._tablespace_name_in_tablespace_name_list5430);
			tablespace_name();
			PopFollow();
			if (state.failed) return ;
			}
		}

		} finally { DebugExitSubRule(297); }

		}

		}
		catch (RecognitionException e)
		{
			ReportError(e);
			Recover(input,e);
		}
		finally
		{
			TraceOut("tablespace_name_list", SQL92_RESERVED_AS);
			LeaveRule("tablespace_name_list", SQL92_RESERVED_AS);
		}
		DebugLocation(11902, 1);
	} // $ANTLR end "tablespace_name_list"

	#endregion tablespace_name_list


	#region modify_table_default_attrs

	// $ANTLR start "modify_table_default_attrs"
	// PLSQLALLV1Parser.g:11904:1: modify_table_default_attrs : modify_key default_key attributes_key ( for_key partition_extended_name )? ( deferred_segment_creation )? ( segment_attributes_clause )? ( table_compression )? ( pctthreshold_key numeric )? ( key_compression )? ( alter_overflow_clause )? lob_or_array_parameters_list ;
	[GrammarRule("modify_table_default_attrs")]
	private void modify_table_default_attrs()
	{
		EnterRule("modify_table_default_attrs", SQL92_RESERVED_ASC);
		try 
		{
		// PLSQLALLV1Parser.g:11905:3: ( modify_key default_key attributes_key ( for_key partition_extended_name )? ( deferred_segment_creation )? ( segment_attributes_clause )? ( table_compression )? ( pctthreshold_key numeric )? ( key_compression )? ( alter_overflow_clause )? lob_or_array_parameters_list )
		DebugEnterAlt(1);
		// PLSQLALLV1Parser.g:11906:3: modify_key default_key attributes_key ( for_key partition_extended_name )? ( deferred_segment_creation )? ( segment_attributes_clause )? ( table_compression )? ( pctthreshold_key numeric )? ( key_compression )? ( alter_overflow_clause )? lob_or_array_parameters_list
		{
		DebugLocation(11906, 3);
		PushFollow(Follow._modify_key_in_modify_table_default_attrs5442);
		// The three leading words MODIFY DEFAULT ATTRIBUTES are mandatory and in fixed order, each
		// checked by its own keyword rule.
		modify_key();
		PopFollow();
		if (state.failed) return ;
		DebugLocation(11907, 3);
		PushFollow(Follow._default_key_in_modify_table_default_attrs5444);
		default_key();
		PopFollow();
		if (state.failed) return ;
		DebugLocation(11908, 3);
		PushFollow(Follow._attributes_key_in_modify_table_default_attrs5446);
		attributes_key();
		PopFollow();
		if (state.failed) return ;
		DebugLocation(11910, 3);
		int alt298 = 2;
		try
		{
			DebugEnterSubRule(298);
			try { DebugEnterDecision(298, decisionCanBacktrack[298]);
			int LA298_0 = input.LA(1);
			// The FOR clause is chosen only when the next token is SQL92_RESERVED_FOR; it must
			// then be followed by a partition_extended_name, either PARTITION name or PARTITION
			// FOR (values).
			if ((LA298_0==SQL92_RESERVED_FOR))
			{
				alt298 = 1;
			}
			} finally { DebugExitDecision(298); }
			switch (alt298) 
			{
			case 1 :
				DebugEnterAlt(1);
				// PLSQLALLV1Parser.g:11911:5: for_key partition_extended_name
				{
				DebugLocation(11911, 5);
				PushFollow(Follow._for_key_in_modify_table_default_attrs5449);
				for_key();
				PopFollow();
				if (state.failed) return ;
				DebugLocation(11912, 5);
				PushFollow(Follow._partition_extended_name_in_modify_table_default_attrs5451);
				partition_extended_name();
				PopFollow();
				if (state.failed) return ;
				}
				break;

			}
			} finally { DebugExitSubRule(298); }

			// The optional clauses below are tried one after another in fixed grammar order. Each
			// step is skipped when its lookahead test fails, without consuming anything, so a
			// clause written out of this order is not taken by its own step and is left for later
			// steps or for the final list.
			DebugLocation(11914, 3);
			// PLSQLALLV1Parser.g:11914:6: ( deferred_segment_creation )?
			int alt299 = 2;
			try
			{
				DebugEnterSubRule(299);
				try { DebugEnterDecision(299, decisionCanBacktrack[299]);
				// deferred_segment_creation is entered only when the next three tokens are all
				// identifiers and the first one reads "segment".
				int LA299_0 = input.LA(1);
				if ((LA299_0==REGULAR_ID))
				{
					int LA299_1 = input.LA(2);
					if ((LA299_1==REGULAR_ID))
					{
						int LA299_3 = input.LA(3);
						if ((LA299_3==REGULAR_ID))
						{
							int LA299_5 = input.LA(4);
							if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "segment")))
							{
								alt299 = 1;
							}
						}
					}
				}
				} finally { DebugExitDecision(299); }
				switch (alt299) 
				{
				case 1 :
					DebugEnterAlt(1);
					// PLSQLALLV1Parser.g:0:0: deferred_segment_creation
					{
					DebugLocation(11914, 6);
					PushFollow(Follow._deferred_segment_creation_in_modify_table_default_attrs5455);
					deferred_segment_creation();
					PopFollow();
					if (state.failed) return ;
					}
					break;

				}
			}
			finally { DebugExitSubRule(299); }

			DebugLocation(11916, 3);
			// PLSQLALLV1Parser.g:11916:6: ( segment_attributes_clause )?
			int alt300 = 2;
			try
			{
				DebugEnterSubRule(300);
				try
				{
					DebugEnterDecision(300, decisionCanBacktrack[300]);
					try
					{
						// This choice is made by the prediction object dfa301 instead of inline
						// tests; a NoViableAltException from it is passed to the debug hook and
						// rethrown to this rule's catch block.
						alt300 = dfa301.Predict(input);
					}
					catch (NoViableAltException nvae) {
						DebugRecognitionException(nvae);
						throw;
					}
				}
				finally { DebugExitDecision(300); }
				switch (alt300) 
				{
				case 1 :
					DebugEnterAlt(1);
					// PLSQLALLV1Parser.g:0:0: segment_attributes_clause
					{
					DebugLocation(11916, 6);
					PushFollow(Follow._segment_attributes_clause_in_modify_table_default_attrs5458);
					segment_attributes_clause();
					PopFollow();
					if (state.failed) return ;
					}
					break;

				}
			}
			finally { DebugExitSubRule(300); }

			DebugLocation(11918, 3);
			// PLSQLALLV1Parser.g:11918:6: ( table_compression )?
			int alt301 = 2;
			try
			{
				DebugEnterSubRule(301);
				try
				{
					DebugEnterDecision(301, decisionCanBacktrack[301]);
					// COMPRESS and NOCOMPRESS can begin both table_compression here and
					// key_compression further down. table_compression is taken only if the
					// syntactic predicate synpred72 succeeds, which is a trial parse in
					// backtracking mode; when it fails the token is left for the key_compression
					// step.
					int LA301_0 = input.LA(1);
					if ((LA301_0==PLSQL_RESERVED_COMPRESS))
					{
						int LA301_1 = input.LA(2);
						if ((EvaluatePredicate(synpred72_PLSQLALLV1_fragment)))
						{
							alt301 = 1;
						}
					}
					else if ((LA301_0==REGULAR_ID&&(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "lob")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "add")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "overflow")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "pctthreshold")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))))
					{
						int LA301_2 = input.LA(2);
						if ((LA301_2==REGULAR_ID&&(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "add")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "overflow")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))))
						{
							int LA301_4 = input.LA(3);
							if ((LA301_4==PLSQL_RESERVED_COMPRESS&&EvaluatePredicate(synpred72_PLSQLALLV1_fragment)))
							{
								alt301 = 1;
							}
						}
					}
					else if ((LA301_0==PLSQL_RESERVED_NOCOMPRESS))
					{
						int LA301_3 = input.LA(2);
						// NOCOMPRESS, like COMPRESS, goes to table_compression only when the trial
						// parse succeeds.
						if ((EvaluatePredicate(synpred72_PLSQLALLV1_fragment)))
						{
							alt301 = 1;
						}
					}
				}
				finally { DebugExitDecision(301); }
				switch (alt301) 
				{
				case 1 :
					DebugEnterAlt(1);
					// PLSQLALLV1Parser.g:0:0: table_compression
					{
					DebugLocation(11918, 6);
					PushFollow(Follow._table_compression_in_modify_table_default_attrs5467);
					table_compression();
					PopFollow();
					if (state.failed) return ;
					}
					break;

				}
			}
			finally { DebugExitSubRule(301); }

			DebugLocation(11920, 3);
			// PLSQLALLV1Parser.g:11920:6: ( pctthreshold_key numeric )?
			int alt302 = 2;
			try
			{
				DebugEnterSubRule(302);
				try
				{
					DebugEnterDecision(302, decisionCanBacktrack[302]);
					int LA302_0 = input.LA(1);
					// The word list repeats the one above, but the second test requires the first
					// token to read "pctthreshold" and the second token to be of type 6, 33 or
					// UNSIGNED_INTEGER. For "PCTTHRESHOLD 20" that gives REGULAR_ID followed by
					// UNSIGNED_INTEGER, so the step is taken.
					if ((LA302_0==REGULAR_ID&&(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "lob")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "add")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "overflow")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "pctthreshold")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))))
					{
						int LA302_2 = input.LA(2);
						if (((LA302_2==6||LA302_2==33||LA302_2==UNSIGNED_INTEGER)&&Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "pctthreshold")))
						{
							alt302 = 1;
						}
					}
				}
				finally { DebugExitDecision(302); }
				switch (alt302) 
				{
				case 1 :
					DebugEnterAlt(1);
					// PLSQLALLV1Parser.g:11922:7: pctthreshold_key numeric
					{
					DebugLocation(11922, 7);
					PushFollow(Follow._pctthreshold_key_in_modify_table_default_attrs5472);
					pctthreshold_key();
					PopFollow();
					if (state.failed) return ;
					DebugLocation(11923, 9);
					PushFollow(Follow._numeric_in_modify_table_default_attrs5474);
					numeric();
					PopFollow();
					if (state.failed) return ;
					}
					break;

				}
			}
			finally { DebugExitSubRule(302); }

			DebugLocation(11926, 3);
			// PLSQLALLV1Parser.g:11926:6: ( key_compression )?
			int alt303 = 2;
			try
			{
				DebugEnterSubRule(303);
				try
				{
					DebugEnterDecision(303, decisionCanBacktrack[303]);
					int LA303_0 = input.LA(1);
					// No predicate here: any COMPRESS or NOCOMPRESS still unconsumed after the
					// table_compression step is handed to key_compression.
					if ((LA303_0==PLSQL_RESERVED_COMPRESS||LA303_0==PLSQL_RESERVED_NOCOMPRESS))
					{
						alt303 = 1;
					}
				}
				finally { DebugExitDecision(303); }
				switch (alt303) 
				{
				case 1 :
					DebugEnterAlt(1);
					// PLSQLALLV1Parser.g:0:0: key_compression
					{
					DebugLocation(11926, 6);
					PushFollow(Follow._key_compression_in_modify_table_default_attrs5478);
					key_compression();
					PopFollow();
					if (state.failed) return ;
					}
					break;

				}
			}
			finally { DebugExitSubRule(303); }

			DebugLocation(11928, 3);
			// PLSQLALLV1Parser.g:11928:6: ( alter_overflow_clause )?
			int alt304 = 2;
			try
			{
				DebugEnterSubRule(304);
				try
				{
					DebugEnterDecision(304, decisionCanBacktrack[304]);
					try
					{
						// Prediction for the optional overflow clause comes from dfa305; a
						// NoViableAltException is reported to the debug hook and rethrown, as in
						// the segment attributes step.
						alt304 = dfa305.Predict(input);
					}
					catch (NoViableAltException nvae) {
						DebugRecognitionException(nvae);
						throw;
					}
				}
				finally { DebugExitDecision(304); }
				switch (alt304) 
				{
				case 1 :
					DebugEnterAlt(1);
					// PLSQLALLV1Parser.g:0:0: alter_overflow_clause
					{
					DebugLocation(11928, 6);
					PushFollow(Follow._alter_overflow_clause_in_modify_table_default_attrs5481);
					alter_overflow_clause();
					PopFollow();
					if (state.failed) return ;
					}
					break;

				}
			}
			finally { DebugExitSubRule(304); }

			DebugLocation(11930, 3);
			PushFollow(Follow._lob_or_array_parameters_list_in_modify_table_default_attrs5484);
			// This list is called on every path, last, whatever the optional steps consumed, so
			// all remaining tokens of the clause are handed to it.
			lob_or_array_parameters_list();
			PopFollow();
			if (state.failed) return ;
			}

		}
		catch (RecognitionException e)
		{
			ReportError(e);
			Recover(input,e);
		}
		finally
		{
			TraceOut("modify_table_default_attrs", SQL92_RESERVED_ASC);
			LeaveRule("modify_table_default_attrs", SQL92_RESERVED_ASC);
		}
		DebugLocation(11931, 1);
	} // $ANTLR end "modify_table_default_attrs"

	#endregion modify_table_default_attrs


	#region partition_extended_name

	// $ANTLR start "partition_extended_name"
	// PLSQLALLV1Parser.g:11933:1: partition_extended_name : ( partition_key partition_name | partition_key for_key '(' partition_key_value_list ')' );
	[GrammarRule("partition_extended_name")]
	private void partition_extended_name()
	{
		// Enter and leave are bracketed the same way as in the other rules, with finally
		// guaranteeing LeaveRule.
		EnterRule("partition_extended_name", SQL92_RESERVED_BEGIN);
		try 
		{
		// PLSQLALLV1Parser.g:11934:3: ( partition_key partition_name | partition_key for_key '(' partition_key_value_list ')' )
		int alt306 = 2;
		try { DebugEnterDecision(306, decisionCanBacktrack[306]);
		int LA306_0 = input.LA(1);
		// Both alternatives begin with "partition", so the second token decides. A token that can
		// start a partition name selects alternative 1, and FOR selects alternative 2; FOR is not
		// in the name set, so the two cases never overlap. "PARTITION p1" yields REGULAR_ID and
		// alternative 1, while "PARTITION FOR (k1, k2)" yields SQL92_RESERVED_FOR and alternative
		// 2.
		if ((LA306_0==REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition")))
		{
			int LA306_1 = input.LA(2);
			if ((LA306_1==24||LA306_1==45||(LA306_1>=PLSQL_NON_RESERVED_PIVOT && LA306_1<=PLSQL_NON_RESERVED_UNPIVOT)||LA306_1==81||LA306_1==REGULAR_ID||(LA306_1>=SQL92_RESERVED_CURRENT && LA306_1<=SQL92_RESERVED_CURSOR)||LA306_1==SQL92_RESERVED_DELETE||(LA306_1>=SQL92_RESERVED_EXCEPTION && LA306_1<=SQL92_RESERVED_FETCH)||LA306_1==SQL92_RESERVED_PRIOR||LA306_1==SQL92_RESERVED_TRUE) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition")))
			{
				alt306 = 1;
			}
			else if ((LA306_1==SQL92_RESERVED_FOR) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition")))
			{
				alt306 = 2;
			}
			else 
			{
				// Any other second token, for example '(', leaves no viable alternative: a failed
				// trial parse while backtracking, otherwise an exception.
				if (state.backtracking > 0) {state.failed = true; return ;}
				NoViableAltException nvae = new NoViableAltException("", 306, 1, input);
				DebugRecognitionException(nvae);
				throw nvae;
			}
		}
		else 
		{
			if (state.backtracking > 0) {state.failed = true; return ;}
			NoViableAltException nvae = new NoViableAltException("", 306, 0, input);
			DebugRecognitionException(nvae);
			throw nvae;
		}
		} finally { DebugExitDecision(306); }
		switch (alt306) 
		{
		case 1 :
			DebugEnterAlt(1);
			// PLSQLALLV1Parser.g:11935:5: partition_key partition_name
			{
			DebugLocation(11935, 5);
			PushFollow(Follow._partition_key_in_partition_extended_name5493);
			partition_key();
			PopFollow();
			if (state.failed) return ;
			DebugLocation(11936, 7);
			PushFollow(Follow._partition_name_in_partition_extended_name5495);
			partition_name();
			PopFollow();
			if (state.failed) return ;
			}
			break;
		case 2 :
			DebugEnterAlt(2);
			// PLSQLALLV1Parser.g:11937:6: partition_key for_key '(' partition_key_value_list ')'
			{
			DebugLocation(11937, 6);
			PushFollow(Follow._partition_key_in_partition_extended_name5499);
			// "partition" is consumed here only after the lookahead has already established that
			// FOR follows it.
			partition_key();
			PopFollow();
			if (state.failed) return ;
			DebugLocation(11938, 6);
			PushFollow(Follow._for_key_in_partition_extended_name5501);
			for_key();
			PopFollow();
			if (state.failed) return ;
			DebugLocation(11939, 6);
			Match(input,LEFT_PAREN,Follow._LEFT_PAREN_in_partition_extended_name5503); if (state.failed) return ;
			DebugLocation(11940, 8);
			PushFollow(Follow._partition_key_value_list_in_partition_extended_name5505);
			// The key values are comma-separated, at least one is required, and the closing ')' is
			// matched after the list stops.
			partition_key_value_list();
			PopFollow();
			if (state.failed) return ;
			DebugLocation(11941, 3);
			Match(input,RIGHT_PAREN,Follow._RIGHT_PAREN_in_partition_extended_name5507); if (state.failed) return ;
			}
			break;

		}
		}
		catch (RecognitionException e)
		{
			ReportError(e);
			Recover(input,e);
		}
		finally
		{
			TraceOut("partition_extended_name", SQL92_RESERVED_BEGIN);
			LeaveRule("partition_extended_name", SQL92_RESERVED_BEGIN);
		}
		DebugLocation(11942, 1);
	} // $ANTLR end "partition_extended_name"

	#endregion partition_extended_name


	#region partition_key_value_list

	// $ANTLR start "partition_key_value_list"
	// PLSQLALLV1Parser.g:11944:1: partition_key_value_list : partition_key_value ( ',' partition_key_value )* ;
	[GrammarRule("partition_key_value_list")]
	private void partition_key_value_list()
	{
		EnterRule("partition_key_value_list", SQL92_RESERVED_BETWEEN);
		try 
		{
		// PLSQLALLV1Parser.g:11945:3: ( partition_key_value ( ',' partition_key_value )* )
		DebugEnterAlt(1);
		// PLSQLALLV1Parser.g:11946:3: partition_key_value ( ',' partition_key_value )*
		{
		DebugLocation(11946, 3);
		PushFollow(Follow._partition_key_value_in_partition_key_value_list5516);
		// The first value is mandatory, so "PARTITION FOR ()" fails at this call.
		partition_key_value();
		PopFollow();
		if (state.failed) return ;
		DebugLocation(11947, 5);
		// PLSQLALLV1Parser.g:11947:7: ( ',' partition_key_value )*
		try { DebugEnterSubRule(307);
		// Same comma loop as tablespace_name_list: for "(a, b)" value a is read above, a comma
		// triggers one pass that reads b, and ')' ends the loop.
		while (true)
		{
			int alt307 = 2;
			try
			{
				DebugEnterDecision(307, decisionCanBacktrack[307]);
				int LA307_0 = input.LA(1);
				if ((LA307_0==COMMA))
				{
					alt307 = 1;
				}


			}
			finally { DebugExitDecision(307); }
			// alt307 is reset to 2 on every pass, so any token other than a comma exits the loop
			// without being consumed.
			if (alt307 != 1)
				break;

			DebugEnterAlt(1);
			// PLSQLALLV1Parser.g:11948:9: ',' partition_key_value
			{
			DebugLocation(11948, 9);
			Match(input,COMMA,Follow._COMMA_in_partition_key_value_list5519); if (state.failed) return ;
			DebugLocation(11949, 11);
			PushFollow(Follow._partition_key_value_in_partition_key_value_list5521);
			partition_key_value();
			PopFollow();
			if (state.failed) return ;
			}
		}

		} finally { DebugExitSubRule(307); }

		}

		}
		catch (RecognitionException e)
		{
			ReportError(e);
			Recover(input,e);
		}
		finally
		{
			TraceOut("partition_key_value_list", SQL92_RESERVED_BETWEEN);
			LeaveRule("partition_key_value_list", SQL92_RESERVED_BETWEEN);
		}
		DebugLocation(11951, 1);
	} // $ANTLR end "partition_key_value_list"

	#endregion partition_key_value_list


	#region partition_key_value

	// $ANTLR start "partition_key_value"
	// PLSQLALLV1Parser.g:11953:1: partition_key_value : column_name ;
	[GrammarRule("partition_key_value")]
	private void partition_key_value()
	{
		EnterRule("partition_key_value", SQL92_RESERVED_BY);
		try 
		{
		// PLSQLALLV1Parser.g:11954:3: ( column_name )
		DebugEnterAlt(1);
		// PLSQLALLV1Parser.g:11955:3: column_name
		{
		DebugLocation(11955, 3);
		PushFollow(Follow._column_name_in_partition_key_value5532);
		// Each key value is parsed by column_name, so exactly the forms column_name accepts are
		// allowed as partition key values.
		column_name();
		PopFollow();
		if (state.failed) return ;
		}

		}
		catch (RecognitionException e)
		{
			ReportError(e);
			Recover(input,e);
		}
		finally
		{
			TraceOut("partition_key_value", SQL92_RESERVED_BY);
			LeaveRule("partition_key_value", SQL92_RESERVED_BY);
		}
		DebugLocation(11956, 1);
	} // $ANTLR end "partition_key_value"

	#endregion partition_key_value
}

}
