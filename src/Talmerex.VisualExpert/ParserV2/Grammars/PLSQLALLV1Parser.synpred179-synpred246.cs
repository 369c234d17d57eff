/*
 * Defines a run of parameterless fragment methods on the partial PLSQLALLV1Parser. Each tries to
 * match one grammar alternative starting at the current token and reports the outcome only through
 * state.failed, returning nothing and building nothing. Most fragments wrap a single rule call,
 * such as a drop statement or a declaration kind, between PushFollow and PopFollow. A few add a
 * literal token match (SEMICOLON, COMMA, LEFT_PAREN), chain several rule calls, choose between
 * is_key and as_key by one token of lookahead, or check the IsNotSelectAndWith() predicate. Every
 * fragment brackets its body with EnterRule and LeaveRule inside try/finally, using its own name
 * and index. Nothing here marks or rewinds the token stream, so tokens matched before a failure
 * stay consumed on return, and any rollback has to happen outside these methods.
 */
using System;
using System.Collections.Generic;

using Antlr.Runtime;
using IList 		= System.Collections.IList;
using ArrayList 	= System.Collections.ArrayList;

using IDictionary	= System.Collections.IDictionary;
using Hashtable 	= System.Collections.Hashtable;


using System.Collections.Generic;

namespace  Talmerex.VisualExpert.ParserV2.Grammars
{
	public partial class PLSQLALLV1Parser : BaseParser {
		// $ANTLR start synpred179_PLSQLALLV1
		public void synpred179_PLSQLALLV1_fragment(  ) {
			// Tries drop_dimension_statement at the current token. The name and index passed here
			// (2148) are repeated in the LeaveRule call in the finally block. When a fragment is
			// copied or edited, both calls must change together so they stay paired.
			EnterRule("synpred179_PLSQLALLV1", 2148);
			// The try/finally makes LeaveRule run on every exit path: normal completion, the early
			// return after a failed match, or an exception thrown from inside the called rule.
			try
			{
				// Grammar/PLSQLALLV1.g:1115:15: ( drop_dimension_statement )
				// Grammar/PLSQLALLV1.g:1115:17: drop_dimension_statement
				PushFollow(Follow._drop_dimension_statement_in_synpred179_PLSQLALLV121126);
				// The Follow constant pushed just before this call belongs to this call site
				// alone. The ANTLR runtime keeps these follow sets on a stack and can use them to
				// resynchronise when a mismatch is reported outside backtracking.
				drop_dimension_statement();
				// PopFollow comes before the failure check so that the follow stack is balanced
				// whether the rule succeeded or not. Moving the check above it would leave a stale
				// entry behind after every failed attempt.
				PopFollow();
				// While backtracking, the ANTLR runtime records a mismatch in state.failed instead
				// of throwing, so this check is how a failure surfaces. Because it is also the
				// last statement in the body, success and failure both leave with state.failed as
				// the only result.
				if (state.failed) return ;

			}

			finally
			{
				// Closes the EnterRule call at the top with the same name and index, and runs even
				// when the body returned early or threw.
				LeaveRule("synpred179_PLSQLALLV1", 2148);
				
			}
		}
		// $ANTLR end synpred179_PLSQLALLV1

		// $ANTLR start synpred180_PLSQLALLV1
		public void synpred180_PLSQLALLV1_fragment(  ) {
			// Tries drop_directory_statement and follows the synpred179 pattern exactly. Its
			// index, 2149, is one above the previous fragment's because its fragment number is one
			// higher.
			EnterRule("synpred180_PLSQLALLV1", 2149);
			try
			{
				// Grammar/PLSQLALLV1.g:1116:15: ( drop_directory_statement )
				// Grammar/PLSQLALLV1.g:1116:17: drop_directory_statement
				PushFollow(Follow._drop_directory_statement_in_synpred180_PLSQLALLV121132);
				drop_directory_statement();
				PopFollow();
				if (state.failed) return ;

			}

			finally
			{
				LeaveRule("synpred180_PLSQLALLV1", 2149);
				
			}
		}
		// $ANTLR end synpred180_PLSQLALLV1

		// $ANTLR start synpred181_PLSQLALLV1
		public void synpred181_PLSQLALLV1_fragment(  ) {
			// Tries drop_diskgroup_statement with index 2150. A true state.failed on return means
			// the input from the current token does not form this statement.
			EnterRule("synpred181_PLSQLALLV1", 2150);
			try
			{
				// Grammar/PLSQLALLV1.g:1117:15: ( drop_diskgroup_statement )
				// Grammar/PLSQLALLV1.g:1117:17: drop_diskgroup_statement
				PushFollow(Follow._drop_diskgroup_statement_in_synpred181_PLSQLALLV121138);
				drop_diskgroup_statement();
				PopFollow();
				if (state.failed) return ;

			}

			finally
			{
				LeaveRule("synpred181_PLSQLALLV1", 2150);
				
			}
		}
		// $ANTLR end synpred181_PLSQLALLV1

		// $ANTLR start synpred182_PLSQLALLV1
		public void synpred182_PLSQLALLV1_fragment(  ) {
			// Tries drop_edition_statement with index 2151. Tokens the rule read before failing
			// are not put back by this method.
			EnterRule("synpred182_PLSQLALLV1", 2151);
			try
			{
				// Grammar/PLSQLALLV1.g:1118:15: ( drop_edition_statement )
				// Grammar/PLSQLALLV1.g:1118:17: drop_edition_statement
				PushFollow(Follow._drop_edition_statement_in_synpred182_PLSQLALLV121144);
				drop_edition_statement();
				PopFollow();
				if (state.failed) return ;

			}

			finally
			{
				LeaveRule("synpred182_PLSQLALLV1", 2151);
				
			}
		}
		// $ANTLR end synpred182_PLSQLALLV1

		// $ANTLR start synpred183_PLSQLALLV1
		public void synpred183_PLSQLALLV1_fragment(  ) {
			// Tries drop_flashback_archive_statement with index 2152. Outside backtracking, an
			// exception from the rule passes straight through to the caller once the finally block
			// has run LeaveRule.
			EnterRule("synpred183_PLSQLALLV1", 2152);
			try
			{
				// Grammar/PLSQLALLV1.g:1119:15: ( drop_flashback_archive_statement )
				// Grammar/PLSQLALLV1.g:1119:17: drop_flashback_archive_statement
				PushFollow(Follow._drop_flashback_archive_statement_in_synpred183_PLSQLALLV121150);
				drop_flashback_archive_statement();
				PopFollow();
				if (state.failed) return ;

			}

			finally
			{
				LeaveRule("synpred183_PLSQLALLV1", 2152);
				
			}
		}
		// $ANTLR end synpred183_PLSQLALLV1

		// $ANTLR start synpred184_PLSQLALLV1
		public void synpred184_PLSQLALLV1_fragment(  ) {
			// Tries drop_index_statement with index 2153.
			EnterRule("synpred184_PLSQLALLV1", 2153);
			try
			{
				// Grammar/PLSQLALLV1.g:1120:15: ( drop_index_statement )
				// Grammar/PLSQLALLV1.g:1120:17: drop_index_statement
				PushFollow(Follow._drop_index_statement_in_synpred184_PLSQLALLV121156);
				drop_index_statement();
				PopFollow();
				if (state.failed) return ;

			}

			finally
			{
				LeaveRule("synpred184_PLSQLALLV1", 2153);
				
			}
		}
		// $ANTLR end synpred184_PLSQLALLV1

		// $ANTLR start synpred185_PLSQLALLV1
		public void synpred185_PLSQLALLV1_fragment(  ) {
			// Tries drop_indextype_statement with index 2154. It is a separate fragment from
			// drop_index_statement above, so each reports its own outcome and the order in which
			// they are tried is left to the caller.
			EnterRule("synpred185_PLSQLALLV1", 2154);
			try
			{
				// Grammar/PLSQLALLV1.g:1121:15: ( drop_indextype_statement )
				// Grammar/PLSQLALLV1.g:1121:17: drop_indextype_statement
				PushFollow(Follow._drop_indextype_statement_in_synpred185_PLSQLALLV121162);
				drop_indextype_statement();
				PopFollow();
				if (state.failed) return ;

			}

			finally
			{
				LeaveRule("synpred185_PLSQLALLV1", 2154);
				
			}
		}
		// $ANTLR end synpred185_PLSQLALLV1

		// $ANTLR start synpred186_PLSQLALLV1
		public void synpred186_PLSQLALLV1_fragment(  ) {
			// Tries drop_java_statement with index 2155.
			EnterRule("synpred186_PLSQLALLV1", 2155);
			try
			{
				// Grammar/PLSQLALLV1.g:1122:15: ( drop_java_statement )
				// Grammar/PLSQLALLV1.g:1122:17: drop_java_statement
				PushFollow(Follow._drop_java_statement_in_synpred186_PLSQLALLV121168);
				drop_java_statement();
				PopFollow();
				if (state.failed) return ;

			}

			finally
			{
				LeaveRule("synpred186_PLSQLALLV1", 2155);
				
			}
		}
		// $ANTLR end synpred186_PLSQLALLV1

		// $ANTLR start synpred187_PLSQLALLV1
		public void synpred187_PLSQLALLV1_fragment(  ) {
			// Tries drop_library_statement with index 2156.
			EnterRule("synpred187_PLSQLALLV1", 2156);
			try
			{
				// Grammar/PLSQLALLV1.g:1123:15: ( drop_library_statement )
				// Grammar/PLSQLALLV1.g:1123:17: drop_library_statement
				PushFollow(Follow._drop_library_statement_in_synpred187_PLSQLALLV121174);
				drop_library_statement();
				PopFollow();
				if (state.failed) return ;

			}

			finally
			{
				LeaveRule("synpred187_PLSQLALLV1", 2156);
				
			}
		}
		// $ANTLR end synpred187_PLSQLALLV1

		// $ANTLR start synpred188_PLSQLALLV1
		public void synpred188_PLSQLALLV1_fragment(  ) {
			// Tries drop_materialized_view_statement with index 2157.
			EnterRule("synpred188_PLSQLALLV1", 2157);
			try
			{
				// Grammar/PLSQLALLV1.g:1124:15: ( drop_materialized_view_statement )
				// Grammar/PLSQLALLV1.g:1124:17: drop_materialized_view_statement
				PushFollow(Follow._drop_materialized_view_statement_in_synpred188_PLSQLALLV121180);
				drop_materialized_view_statement();
				PopFollow();
				if (state.failed) return ;

			}

			finally
			{
				LeaveRule("synpred188_PLSQLALLV1", 2157);
				
			}
		}
		// $ANTLR end synpred188_PLSQLALLV1

		// $ANTLR start synpred189_PLSQLALLV1
		public void synpred189_PLSQLALLV1_fragment(  ) {
			// Tries drop_materialized_view_log_statement with index 2158. A success here says
			// nothing about whether drop_materialized_view_statement would also match, because
			// that rule is checked only by its own fragment.
			EnterRule("synpred189_PLSQLALLV1", 2158);
			try
			{
				// Grammar/PLSQLALLV1.g:1125:15: ( drop_materialized_view_log_statement )
				// Grammar/PLSQLALLV1.g:1125:17: drop_materialized_view_log_statement
				PushFollow(Follow._drop_materialized_view_log_statement_in_synpred189_PLSQLALLV121186);
				drop_materialized_view_log_statement();
				PopFollow();
				if (state.failed) return ;

			}

			finally
			{
				LeaveRule("synpred189_PLSQLALLV1", 2158);
				
			}
		}
		// $ANTLR end synpred189_PLSQLALLV1

		// $ANTLR start synpred190_PLSQLALLV1
		public void synpred190_PLSQLALLV1_fragment(  ) {
			// Tries drop_operator_statement with index 2159.
			EnterRule("synpred190_PLSQLALLV1", 2159);
			try
			{
				// Grammar/PLSQLALLV1.g:1126:15: ( drop_operator_statement )
				// Grammar/PLSQLALLV1.g:1126:17: drop_operator_statement
				PushFollow(Follow._drop_operator_statement_in_synpred190_PLSQLALLV121192);
				drop_operator_statement();
				PopFollow();
				if (state.failed) return ;

			}

			finally
			{
				LeaveRule("synpred190_PLSQLALLV1", 2159);
				
			}
		}
		// $ANTLR end synpred190_PLSQLALLV1

		// $ANTLR start synpred191_PLSQLALLV1
		public void synpred191_PLSQLALLV1_fragment(  ) {
			// Tries drop_outline_statement with index 2160.
			EnterRule("synpred191_PLSQLALLV1", 2160);
			try
			{
				// Grammar/PLSQLALLV1.g:1127:15: ( drop_outline_statement )
				// Grammar/PLSQLALLV1.g:1127:17: drop_outline_statement
				PushFollow(Follow._drop_outline_statement_in_synpred191_PLSQLALLV121198);
				drop_outline_statement();
				PopFollow();
				if (state.failed) return ;

			}

			finally
			{
				LeaveRule("synpred191_PLSQLALLV1", 2160);
				
			}
		}
		// $ANTLR end synpred191_PLSQLALLV1

		// $ANTLR start synpred192_PLSQLALLV1
		public void synpred192_PLSQLALLV1_fragment(  ) {
			// Tries drop_profile_statement with index 2161.
			EnterRule("synpred192_PLSQLALLV1", 2161);
			try
			{
				// Grammar/PLSQLALLV1.g:1128:15: ( drop_profile_statement )
				// Grammar/PLSQLALLV1.g:1128:17: drop_profile_statement
				PushFollow(Follow._drop_profile_statement_in_synpred192_PLSQLALLV121204);
				drop_profile_statement();
				PopFollow();
				if (state.failed) return ;

			}

			finally
			{
				LeaveRule("synpred192_PLSQLALLV1", 2161);
				
			}
		}
		// $ANTLR end synpred192_PLSQLALLV1

		// $ANTLR start synpred193_PLSQLALLV1
		public void synpred193_PLSQLALLV1_fragment(  ) {
			// Tries drop_restore_point_statement with index 2162.
			EnterRule("synpred193_PLSQLALLV1", 2162);
			try
			{
				// Grammar/PLSQLALLV1.g:1129:15: ( drop_restore_point_statement )
				// Grammar/PLSQLALLV1.g:1129:17: drop_restore_point_statement
				PushFollow(Follow._drop_restore_point_statement_in_synpred193_PLSQLALLV121210);
				drop_restore_point_statement();
				PopFollow();
				if (state.failed) return ;

			}

			finally
			{
				LeaveRule("synpred193_PLSQLALLV1", 2162);
				
			}
		}
		// $ANTLR end synpred193_PLSQLALLV1

		// $ANTLR start synpred194_PLSQLALLV1
		public void synpred194_PLSQLALLV1_fragment(  ) {
			// Tries drop_role_statement with index 2163.
			EnterRule("synpred194_PLSQLALLV1", 2163);
			try
			{
				// Grammar/PLSQLALLV1.g:1130:15: ( drop_role_statement )
				// Grammar/PLSQLALLV1.g:1130:17: drop_role_statement
				PushFollow(Follow._drop_role_statement_in_synpred194_PLSQLALLV121216);
				drop_role_statement();
				PopFollow();
				if (state.failed) return ;

			}

			finally
			{
				LeaveRule("synpred194_PLSQLALLV1", 2163);
				
			}
		}
		// $ANTLR end synpred194_PLSQLALLV1

		// $ANTLR start synpred195_PLSQLALLV1
		public void synpred195_PLSQLALLV1_fragment(  ) {
			// Tries drop_rollback_segment_statement with index 2164.
			EnterRule("synpred195_PLSQLALLV1", 2164);
			try
			{
				// Grammar/PLSQLALLV1.g:1131:15: ( drop_rollback_segment_statement )
				// Grammar/PLSQLALLV1.g:1131:17: drop_rollback_segment_statement
				PushFollow(Follow._drop_rollback_segment_statement_in_synpred195_PLSQLALLV121222);
				drop_rollback_segment_statement();
				PopFollow();
				if (state.failed) return ;

			}

			finally
			{
				LeaveRule("synpred195_PLSQLALLV1", 2164);
				
			}
		}
		// $ANTLR end synpred195_PLSQLALLV1

		// $ANTLR start synpred196_PLSQLALLV1
		public void synpred196_PLSQLALLV1_fragment(  ) {
			// Tries drop_sequence_statement with index 2165.
			EnterRule("synpred196_PLSQLALLV1", 2165);
			try
			{
				// Grammar/PLSQLALLV1.g:1132:15: ( drop_sequence_statement )
				// Grammar/PLSQLALLV1.g:1132:17: drop_sequence_statement
				PushFollow(Follow._drop_sequence_statement_in_synpred196_PLSQLALLV121228);
				drop_sequence_statement();
				PopFollow();
				if (state.failed) return ;

			}

			finally
			{
				LeaveRule("synpred196_PLSQLALLV1", 2165);
				
			}
		}
		// $ANTLR end synpred196_PLSQLALLV1

		// $ANTLR start synpred197_PLSQLALLV1
		public void synpred197_PLSQLALLV1_fragment(  ) {
			// Tries drop_synonym_statement with index 2166.
			EnterRule("synpred197_PLSQLALLV1", 2166);
			try
			{
				// Grammar/PLSQLALLV1.g:1133:15: ( drop_synonym_statement )
				// Grammar/PLSQLALLV1.g:1133:17: drop_synonym_statement
				PushFollow(Follow._drop_synonym_statement_in_synpred197_PLSQLALLV121234);
				drop_synonym_statement();
				PopFollow();
				if (state.failed) return ;

			}

			finally
			{
				LeaveRule("synpred197_PLSQLALLV1", 2166);
				
			}
		}
		// $ANTLR end synpred197_PLSQLALLV1

		// $ANTLR start synpred198_PLSQLALLV1
		public void synpred198_PLSQLALLV1_fragment(  ) {
			// Tries drop_table_statement with index 2167.
			EnterRule("synpred198_PLSQLALLV1", 2167);
			try
			{
				// Grammar/PLSQLALLV1.g:1134:15: ( drop_table_statement )
				// Grammar/PLSQLALLV1.g:1134:17: drop_table_statement
				PushFollow(Follow._drop_table_statement_in_synpred198_PLSQLALLV121240);
				drop_table_statement();
				PopFollow();
				if (state.failed) return ;

			}

			finally
			{
				LeaveRule("synpred198_PLSQLALLV1", 2167);
				
			}
		}
		// $ANTLR end synpred198_PLSQLALLV1

		// $ANTLR start synpred199_PLSQLALLV1
		public void synpred199_PLSQLALLV1_fragment(  ) {
			// Tries drop_tablespace_statement with index 2168. Like the index and indextype pair,
			// it stays independent of drop_table_statement above.
			EnterRule("synpred199_PLSQLALLV1", 2168);
			try
			{
				// Grammar/PLSQLALLV1.g:1135:15: ( drop_tablespace_statement )
				// Grammar/PLSQLALLV1.g:1135:17: drop_tablespace_statement
				PushFollow(Follow._drop_tablespace_statement_in_synpred199_PLSQLALLV121246);
				drop_tablespace_statement();
				PopFollow();
				if (state.failed) return ;

			}

			finally
			{
				LeaveRule("synpred199_PLSQLALLV1", 2168);
				
			}
		}
		// $ANTLR end synpred199_PLSQLALLV1

		// $ANTLR start synpred200_PLSQLALLV1
		public void synpred200_PLSQLALLV1_fragment(  ) {
			// Tries drop_user_statement with index 2169.
			EnterRule("synpred200_PLSQLALLV1", 2169);
			try
			{
				// Grammar/PLSQLALLV1.g:1136:15: ( drop_user_statement )
				// Grammar/PLSQLALLV1.g:1136:17: drop_user_statement
				PushFollow(Follow._drop_user_statement_in_synpred200_PLSQLALLV121252);
				drop_user_statement();
				PopFollow();
				if (state.failed) return ;

			}

			finally
			{
				LeaveRule("synpred200_PLSQLALLV1", 2169);
				
			}
		}
		// $ANTLR end synpred200_PLSQLALLV1

		// $ANTLR start synpred201_PLSQLALLV1
		public void synpred201_PLSQLALLV1_fragment(  ) {
			// Tries drop_view_statement with index 2170. This is the last of the consecutive
			// drop-statement fragments, whose indices run from 2148 to 2170 without a gap.
			EnterRule("synpred201_PLSQLALLV1", 2170);
			try
			{
				// Grammar/PLSQLALLV1.g:1137:15: ( drop_view_statement )
				// Grammar/PLSQLALLV1.g:1137:17: drop_view_statement
				PushFollow(Follow._drop_view_statement_in_synpred201_PLSQLALLV121258);
				drop_view_statement();
				PopFollow();
				if (state.failed) return ;

			}

			finally
			{
				LeaveRule("synpred201_PLSQLALLV1", 2170);
				
			}
		}
		// $ANTLR end synpred201_PLSQLALLV1

		// $ANTLR start synpred202_PLSQLALLV1
		public void synpred202_PLSQLALLV1_fragment(  ) {
			EnterRule("synpred202_PLSQLALLV1", 2171);
			try
			{
				// Grammar/PLSQLALLV1.g:1247:15: ( pragma_declaration )
				// Grammar/PLSQLALLV1.g:1247:17: pragma_declaration
				PushFollow(Follow._pragma_declaration_in_synpred202_PLSQLALLV124025);
				pragma_declaration();
				PopFollow();
				if (state.failed) return ;

			}

			finally
			{
				LeaveRule("synpred202_PLSQLALLV1", 2171);
				
			}
		}
		// $ANTLR end synpred202_PLSQLALLV1

		// $ANTLR start synpred203_PLSQLALLV1
		public void synpred203_PLSQLALLV1_fragment(  ) {
			// Tries exception_declaration with index 2172. Matching copies of this body appear as
			// synpred213 and synpred233.
			EnterRule("synpred203_PLSQLALLV1", 2172);
			try
			{
				// Grammar/PLSQLALLV1.g:1250:15: ( exception_declaration )
				// Grammar/PLSQLALLV1.g:1250:17: exception_declaration
				PushFollow(Follow._exception_declaration_in_synpred203_PLSQLALLV124039);
				exception_declaration();
				PopFollow();
				if (state.failed) return ;

			}

			finally
			{
				LeaveRule("synpred203_PLSQLALLV1", 2172);
				
			}
		}
		// $ANTLR end synpred203_PLSQLALLV1

		// $ANTLR start synpred204_PLSQLALLV1
		public void synpred204_PLSQLALLV1_fragment(  ) {
			// Tries variable_declaration with index 2173. Copies of this body appear as synpred214
			// and synpred234.
			EnterRule("synpred204_PLSQLALLV1", 2173);
			try
			{
				// Grammar/PLSQLALLV1.g:1253:15: ( variable_declaration )
				// Grammar/PLSQLALLV1.g:1253:17: variable_declaration
				PushFollow(Follow._variable_declaration_in_synpred204_PLSQLALLV124049);
				variable_declaration();
				PopFollow();
				if (state.failed) return ;

			}

			finally
			{
				LeaveRule("synpred204_PLSQLALLV1", 2173);
				
			}
		}
		// $ANTLR end synpred204_PLSQLALLV1

		// $ANTLR start synpred206_PLSQLALLV1
		public void synpred206_PLSQLALLV1_fragment(  ) {
			// Tries cursor_declaration with index 2175. The index follows the fragment number
			// rather than the position in this file: synpred204 uses 2173 and synpred206 uses
			// 2175.
			EnterRule("synpred206_PLSQLALLV1", 2175);
			try
			{
				// Grammar/PLSQLALLV1.g:1265:14: ( cursor_declaration )
				// Grammar/PLSQLALLV1.g:1265:16: cursor_declaration
				PushFollow(Follow._cursor_declaration_in_synpred206_PLSQLALLV124073);
				cursor_declaration();
				PopFollow();
				if (state.failed) return ;

			}

			finally
			{
				LeaveRule("synpred206_PLSQLALLV1", 2175);
				
			}
		}
		// $ANTLR end synpred206_PLSQLALLV1

		// $ANTLR start synpred207_PLSQLALLV1
		public void synpred207_PLSQLALLV1_fragment(  ) {
			// Tries record_declaration with index 2176.
			EnterRule("synpred207_PLSQLALLV1", 2176);
			try
			{
				// Grammar/PLSQLALLV1.g:1277:14: ( record_declaration )
				// Grammar/PLSQLALLV1.g:1277:16: record_declaration
				PushFollow(Follow._record_declaration_in_synpred207_PLSQLALLV124085);
				record_declaration();
				PopFollow();
				if (state.failed) return ;

			}

			finally
			{
				LeaveRule("synpred207_PLSQLALLV1", 2176);
				
			}
		}
		// $ANTLR end synpred207_PLSQLALLV1

		// $ANTLR start synpred208_PLSQLALLV1
		public void synpred208_PLSQLALLV1_fragment(  ) {
			// Tries table_declaration with index 2177.
			EnterRule("synpred208_PLSQLALLV1", 2177);
			try
			{
				// Grammar/PLSQLALLV1.g:1292:14: ( table_declaration )
				// Grammar/PLSQLALLV1.g:1292:16: table_declaration
				PushFollow(Follow._table_declaration_in_synpred208_PLSQLALLV124097);
				table_declaration();
				PopFollow();
				if (state.failed) return ;

			}

			finally
			{
				LeaveRule("synpred208_PLSQLALLV1", 2177);
				
			}
		}
		// $ANTLR end synpred208_PLSQLALLV1

		// $ANTLR start synpred209_PLSQLALLV1
		public void synpred209_PLSQLALLV1_fragment(  ) {
			// Succeeds only if create_procedure_spec_body is followed directly by a SEMICOLON
			// token, so a body that ends anywhere else fails the whole fragment.
			EnterRule("synpred209_PLSQLALLV1", 2178);
			try
			{
				// Grammar/PLSQLALLV1.g:1341:15: ( create_procedure_spec_body SEMICOLON )
				// Grammar/PLSQLALLV1.g:1341:17: create_procedure_spec_body SEMICOLON
				PushFollow(Follow._create_procedure_spec_body_in_synpred209_PLSQLALLV124109);
				create_procedure_spec_body();
				PopFollow();
				// Returning here when the body failed means the semicolon is never examined or
				// consumed.
				if (state.failed) return ;
				// Match compares the next token's type with SEMICOLON. On a mismatch while
				// backtracking it sets state.failed instead of throwing, and the check on the same
				// line turns that into an early return. For example, a body followed by a COMMA
				// token leaves state.failed true.
				Match(input,SEMICOLON,Follow._SEMICOLON_in_synpred209_PLSQLALLV124111); if (state.failed) return ;

			}

			finally
			{
				LeaveRule("synpred209_PLSQLALLV1", 2178);
				
			}
		}
		// $ANTLR end synpred209_PLSQLALLV1

		// $ANTLR start synpred210_PLSQLALLV1
		public void synpred210_PLSQLALLV1_fragment(  ) {
			EnterRule("synpred210_PLSQLALLV1", 2179);
			try
			{
				// Grammar/PLSQLALLV1.g:1346:15: ( pragma_declaration )
				// Grammar/PLSQLALLV1.g:1346:17: pragma_declaration
				PushFollow(Follow._pragma_declaration_in_synpred210_PLSQLALLV124161);
				pragma_declaration();
				PopFollow();
				if (state.failed) return ;

			}

			finally
			{
				LeaveRule("synpred210_PLSQLALLV1", 2179);
				
			}
		}
		// $ANTLR end synpred210_PLSQLALLV1

		// $ANTLR start synpred212_PLSQLALLV1
		public void synpred212_PLSQLALLV1_fragment(  ) {
			// Tries cursor_declaration with index 2181. The index moves from 2179 to 2181 because
			// the fragment number moves from 210 to 212.
			EnterRule("synpred212_PLSQLALLV1", 2181);
			try
			{
				// Grammar/PLSQLALLV1.g:1358:14: ( cursor_declaration )
				// Grammar/PLSQLALLV1.g:1358:16: cursor_declaration
				PushFollow(Follow._cursor_declaration_in_synpred212_PLSQLALLV124192);
				cursor_declaration();
				PopFollow();
				if (state.failed) return ;

			}

			finally
			{
				LeaveRule("synpred212_PLSQLALLV1", 2181);
				
			}
		}
		// $ANTLR end synpred212_PLSQLALLV1

		// $ANTLR start synpred213_PLSQLALLV1
		public void synpred213_PLSQLALLV1_fragment(  ) {
			// Tries exception_declaration with index 2182.
			EnterRule("synpred213_PLSQLALLV1", 2182);
			try
			{
				// Grammar/PLSQLALLV1.g:1363:15: ( exception_declaration )
				// Grammar/PLSQLALLV1.g:1363:17: exception_declaration
				PushFollow(Follow._exception_declaration_in_synpred213_PLSQLALLV124206);
				exception_declaration();
				PopFollow();
				if (state.failed) return ;

			}

			finally
			{
				LeaveRule("synpred213_PLSQLALLV1", 2182);
				
			}
		}
		// $ANTLR end synpred213_PLSQLALLV1

		// $ANTLR start synpred214_PLSQLALLV1
		public void synpred214_PLSQLALLV1_fragment(  ) {
			// Tries variable_declaration with index 2183.
			EnterRule("synpred214_PLSQLALLV1", 2183);
			try
			{
				// Grammar/PLSQLALLV1.g:1366:15: ( variable_declaration )
				// Grammar/PLSQLALLV1.g:1366:17: variable_declaration
				PushFollow(Follow._variable_declaration_in_synpred214_PLSQLALLV124220);
				variable_declaration();
				PopFollow();
				if (state.failed) return ;

			}

			finally
			{
				LeaveRule("synpred214_PLSQLALLV1", 2183);
				
			}
		}
		// $ANTLR end synpred214_PLSQLALLV1

		// $ANTLR start synpred215_PLSQLALLV1
		public void synpred215_PLSQLALLV1_fragment(  ) {
			// Tries record_declaration with index 2184.
			EnterRule("synpred215_PLSQLALLV1", 2184);
			try
			{
				// Grammar/PLSQLALLV1.g:1375:16: ( record_declaration )
				// Grammar/PLSQLALLV1.g:1375:18: record_declaration
				PushFollow(Follow._record_declaration_in_synpred215_PLSQLALLV124233);
				record_declaration();
				PopFollow();
				if (state.failed) return ;

			}

			finally
			{
				LeaveRule("synpred215_PLSQLALLV1", 2184);
				
			}
		}
		// $ANTLR end synpred215_PLSQLALLV1

		// $ANTLR start synpred216_PLSQLALLV1
		public void synpred216_PLSQLALLV1_fragment(  ) {
			// Tries table_declaration with index 2185.
			EnterRule("synpred216_PLSQLALLV1", 2185);
			try
			{
				// Grammar/PLSQLALLV1.g:1381:16: ( table_declaration )
				// Grammar/PLSQLALLV1.g:1381:18: table_declaration
				PushFollow(Follow._table_declaration_in_synpred216_PLSQLALLV124246);
				table_declaration();
				PopFollow();
				if (state.failed) return ;

			}

			finally
			{
				LeaveRule("synpred216_PLSQLALLV1", 2185);
				
			}
		}
		// $ANTLR end synpred216_PLSQLALLV1

		// $ANTLR start synpred217_PLSQLALLV1
		public void synpred217_PLSQLALLV1_fragment(  ) {
			// Has the same body as synpred209 (create_procedure_spec_body then SEMICOLON) but uses
			// index 2186.
			EnterRule("synpred217_PLSQLALLV1", 2186);
			try
			{
				// Grammar/PLSQLALLV1.g:1444:15: ( create_procedure_spec_body SEMICOLON )
				// Grammar/PLSQLALLV1.g:1444:17: create_procedure_spec_body SEMICOLON
				PushFollow(Follow._create_procedure_spec_body_in_synpred217_PLSQLALLV124259);
				create_procedure_spec_body();
				PopFollow();
				if (state.failed) return ;
				// Both Follow constants in this fragment, the one for the rule call and the one
				// for the semicolon, are specific to it and are not shared with synpred209 or
				// synpred238.
				Match(input,SEMICOLON,Follow._SEMICOLON_in_synpred217_PLSQLALLV124261); if (state.failed) return ;

			}

			finally
			{
				LeaveRule("synpred217_PLSQLALLV1", 2186);
				
			}
		}
		// $ANTLR end synpred217_PLSQLALLV1

		// $ANTLR start synpred218_PLSQLALLV1
		public void synpred218_PLSQLALLV1_fragment(  ) {
			// Tries package_object_options_clause with index 2187.
			EnterRule("synpred218_PLSQLALLV1", 2187);
			try
			{
				// Grammar/PLSQLALLV1.g:1732:15: ( package_object_options_clause )
				// Grammar/PLSQLALLV1.g:1732:17: package_object_options_clause
				PushFollow(Follow._package_object_options_clause_in_synpred218_PLSQLALLV124514);
				package_object_options_clause();
				PopFollow();
				if (state.failed) return ;

			}

			finally
			{
				LeaveRule("synpred218_PLSQLALLV1", 2187);
				
			}
		}
		// $ANTLR end synpred218_PLSQLALLV1

		// $ANTLR start synpred219_PLSQLALLV1
		public void synpred219_PLSQLALLV1_fragment(  ) {
			// Chooses between is_key and as_key by peeking at one token before calling either
			// rule. Unlike the other fragments, it holds its own decision logic.
			EnterRule("synpred219_PLSQLALLV1", 2188);
			try
			{
				// Grammar/PLSQLALLV1.g:1766:17: ( is_key | as_key )
				int alt330 = 2;
				// LA(1) only peeks at the next token's type; nothing is consumed until the chosen
				// rule runs.
				int LA330_0 = input.LA(1);
				if ( (LA330_0 == SQL92_RESERVED_IS) )
				{
					// A SQL92_RESERVED_IS token selects the is_key branch.
					alt330 = 1;
				}
				else if ( (LA330_0 == SQL92_RESERVED_AS) )
				{
					// A SQL92_RESERVED_AS token selects the as_key branch.
					alt330 = 2;
				}
				else
				{
					// Any other token has no valid branch. While backtracking (depth above zero),
					// the fragment only records the failure and returns. For example, a COMMA at
					// LA(1) at depth 1 sets state.failed, and LeaveRule still runs through the
					// finally block.
					if (state.backtracking > 0) {state.failed = true; return ;}
					// Outside backtracking there is no fallback, so a NoViableAltException is
					// built with the decision and state numbers given here and thrown to the
					// caller.
					NoViableAltException nvae_d330s0 =
						new NoViableAltException("", 2256, 0, input);
					throw nvae_d330s0;
				}
				// alt330 is always 1 or 2 here, because the else branch above either returns or
				// throws. Its initial value of 2 is overwritten on every path that reaches this
				// switch.
				switch (alt330) 
				{
					case 1 :
						// Grammar/PLSQLALLV1.g:1766:19: is_key
						{
							PushFollow(Follow._is_key_in_synpred219_PLSQLALLV124535);
							is_key();
							PopFollow();
							if (state.failed) return ;

						}
						break;
					case 2 :
						// Grammar/PLSQLALLV1.g:1767:20: as_key
						{
							PushFollow(Follow._as_key_in_synpred219_PLSQLALLV124539);
							as_key();
							PopFollow();
							if (state.failed) return ;

						}
						break;

				}
			}

			finally
			{
				LeaveRule("synpred219_PLSQLALLV1", 2188);
				
			}
		}
		// $ANTLR end synpred219_PLSQLALLV1

		// $ANTLR start synpred220_PLSQLALLV1
		public void synpred220_PLSQLALLV1_fragment(  ) {
			// Requires compound_key followed by trigger_key. The second rule is attempted only
			// when the first leaves state.failed false.
			EnterRule("synpred220_PLSQLALLV1", 2189);
			try
			{
				// Grammar/PLSQLALLV1.g:2285:14: ( compound_key trigger_key )
				// Grammar/PLSQLALLV1.g:2285:16: compound_key trigger_key
				PushFollow(Follow._compound_key_in_synpred220_PLSQLALLV125392);
				compound_key();
				PopFollow();
				// Returning here skips trigger_key entirely. The first Follow entry has already
				// been popped and the second is never pushed, so the stack stays balanced.
				if (state.failed) return ;
				PushFollow(Follow._trigger_key_in_synpred220_PLSQLALLV125394);
				trigger_key();
				PopFollow();
				if (state.failed) return ;

			}

			finally
			{
				LeaveRule("synpred220_PLSQLALLV1", 2189);
				
			}
		}
		// $ANTLR end synpred220_PLSQLALLV1

		// $ANTLR start synpred221_PLSQLALLV1
		public void synpred221_PLSQLALLV1_fragment(  ) {
			// Requires call_key followed by id, with index 2190. A failed call_key means id is
			// never tried.
			EnterRule("synpred221_PLSQLALLV1", 2190);
			try
			{
				// Grammar/PLSQLALLV1.g:2288:28: ( call_key id )
				// Grammar/PLSQLALLV1.g:2288:30: call_key id
				PushFollow(Follow._call_key_in_synpred221_PLSQLALLV125410);
				call_key();
				PopFollow();
				if (state.failed) return ;
				PushFollow(Follow._id_in_synpred221_PLSQLALLV125412);
				id();
				PopFollow();
				if (state.failed) return ;

			}

			finally
			{
				LeaveRule("synpred221_PLSQLALLV1", 2190);
				
			}
		}
		// $ANTLR end synpred221_PLSQLALLV1

		// $ANTLR start synpred222_PLSQLALLV1
		public void synpred222_PLSQLALLV1_fragment(  ) {
			// Tries element_spec_predicate with index 2191.
			EnterRule("synpred222_PLSQLALLV1", 2191);
			try
			{
				// Grammar/PLSQLALLV1.g:2473:13: ( element_spec_predicate )
				// Grammar/PLSQLALLV1.g:2473:15: element_spec_predicate
				PushFollow(Follow._element_spec_predicate_in_synpred222_PLSQLALLV128257);
				element_spec_predicate();
				PopFollow();
				if (state.failed) return ;

			}

			finally
			{
				LeaveRule("synpred222_PLSQLALLV1", 2191);
				
			}
		}
		// $ANTLR end synpred222_PLSQLALLV1

		// $ANTLR start synpred223_PLSQLALLV1
		public void synpred223_PLSQLALLV1_fragment(  ) {
			EnterRule("synpred223_PLSQLALLV1", 2192);
			try
			{
				// Grammar/PLSQLALLV1.g:2560:18: ( COMMA pragma_clause )
				// Grammar/PLSQLALLV1.g:2560:20: COMMA pragma_clause
				{
					Match(input,COMMA,Follow._COMMA_in_synpred223_PLSQLALLV128418); if (state.failed) return ;
					PushFollow(Follow._pragma_clause_in_synpred223_PLSQLALLV128420);
					pragma_clause();
					PopFollow();
					if (state.failed) return ;

				}

			}

			finally
			{
				LeaveRule("synpred223_PLSQLALLV1", 2192);
				
			}
		}
		// $ANTLR end synpred223_PLSQLALLV1

		// $ANTLR start synpred224_PLSQLALLV1
		public void synpred224_PLSQLALLV1_fragment(  ) {
			// Tries the single keyword rule name_key with index 2193. The extra brace block around
			// the body does not change behaviour.
			EnterRule("synpred224_PLSQLALLV1", 2193);
			try
			{
				// Grammar/PLSQLALLV1.g:3146:38: ( name_key )
				// Grammar/PLSQLALLV1.g:3146:40: name_key
				{
					PushFollow(Follow._name_key_in_synpred224_PLSQLALLV130038);
					name_key();
					PopFollow();
					if (state.failed) return ;

				}

			}

			finally
			{
				LeaveRule("synpred224_PLSQLALLV1", 2193);
				
			}
		}
		// $ANTLR end synpred224_PLSQLALLV1

		// $ANTLR start synpred225_PLSQLALLV1
		public void synpred225_PLSQLALLV1_fragment(  ) {
			// Tries library_key with index 2194.
			EnterRule("synpred225_PLSQLALLV1", 2194);
			try
			{
				// Grammar/PLSQLALLV1.g:3156:36: ( library_key )
				// Grammar/PLSQLALLV1.g:3156:38: library_key
				{
					PushFollow(Follow._library_key_in_synpred225_PLSQLALLV130051);
					library_key();
					PopFollow();
					if (state.failed) return ;

				}

			}

			finally
			{
				LeaveRule("synpred225_PLSQLALLV1", 2194);
				
			}
		}
		// $ANTLR end synpred225_PLSQLALLV1

		// $ANTLR start synpred226_PLSQLALLV1
		public void synpred226_PLSQLALLV1_fragment(  ) {
			// Tries language_key with index 2195.
			EnterRule("synpred226_PLSQLALLV1", 2195);
			try
			{
				// Grammar/PLSQLALLV1.g:3175:38: ( language_key )
				// Grammar/PLSQLALLV1.g:3175:40: language_key
				{
					PushFollow(Follow._language_key_in_synpred226_PLSQLALLV130063);
					language_key();
					PopFollow();
					if (state.failed) return ;

				}

			}

			finally
			{
				LeaveRule("synpred226_PLSQLALLV1", 2195);
				
			}
		}
		// $ANTLR end synpred226_PLSQLALLV1

		// $ANTLR start synpred227_PLSQLALLV1
		public void synpred227_PLSQLALLV1_fragment(  ) {
			// Tries calling_key with index 2196.
			EnterRule("synpred227_PLSQLALLV1", 2196);
			try
			{
				// Grammar/PLSQLALLV1.g:3181:37: ( calling_key )
				// Grammar/PLSQLALLV1.g:3181:39: calling_key
				{
					PushFollow(Follow._calling_key_in_synpred227_PLSQLALLV130072);
					calling_key();
					PopFollow();
					if (state.failed) return ;

				}

			}

			finally
			{
				LeaveRule("synpred227_PLSQLALLV1", 2196);
				
			}
		}
		// $ANTLR end synpred227_PLSQLALLV1

		// $ANTLR start synpred228_PLSQLALLV1
		public void synpred228_PLSQLALLV1_fragment(  ) {
			// Tries agent_key with index 2197.
			EnterRule("synpred228_PLSQLALLV1", 2197);
			try
			{
				// Grammar/PLSQLALLV1.g:3187:35: ( agent_key )
				// Grammar/PLSQLALLV1.g:3187:37: agent_key
				{
					PushFollow(Follow._agent_key_in_synpred228_PLSQLALLV130081);
					agent_key();
					PopFollow();
					if (state.failed) return ;

				}

			}

			finally
			{
				LeaveRule("synpred228_PLSQLALLV1", 2197);
				
			}
		}
		// $ANTLR end synpred228_PLSQLALLV1

		// $ANTLR start synpred229_PLSQLALLV1
		public void synpred229_PLSQLALLV1_fragment(  ) {
			// Tries with_key with index 2198.
			EnterRule("synpred229_PLSQLALLV1", 2198);
			try
			{
				// Grammar/PLSQLALLV1.g:3193:31: ( with_key )
				// Grammar/PLSQLALLV1.g:3193:33: with_key
				{
					PushFollow(Follow._with_key_in_synpred229_PLSQLALLV130090);
					with_key();
					PopFollow();
					if (state.failed) return ;

				}

			}

			finally
			{
				LeaveRule("synpred229_PLSQLALLV1", 2198);
				
			}
		}
		// $ANTLR end synpred229_PLSQLALLV1

		// $ANTLR start synpred230_PLSQLALLV1
		public void synpred230_PLSQLALLV1_fragment(  ) {
			// Requires five rules in a fixed order: systimestamp_key, at_key, time_key, zone_key,
			// quoted_string. Each is tried only if all the earlier ones succeeded.
			EnterRule("synpred230_PLSQLALLV1", 2199);
			try
			{
				// Grammar/PLSQLALLV1.g:3461:35: ( systimestamp_key at_key time_key zone_key quoted_string )
				// Grammar/PLSQLALLV1.g:3461:37: systimestamp_key at_key time_key zone_key quoted_string
				{
					PushFollow(Follow._systimestamp_key_in_synpred230_PLSQLALLV130479);
					systimestamp_key();
					PopFollow();
					if (state.failed) return ;
					PushFollow(Follow._at_key_in_synpred230_PLSQLALLV130481);
					at_key();
					PopFollow();
					if (state.failed) return ;
					PushFollow(Follow._time_key_in_synpred230_PLSQLALLV130483);
					time_key();
					PopFollow();
					// For example, if time_key fails, zone_key and quoted_string are never
					// attempted, and the tokens consumed by systimestamp_key and at_key stay
					// consumed when the method returns.
					if (state.failed) return ;
					PushFollow(Follow._zone_key_in_synpred230_PLSQLALLV130485);
					zone_key();
					PopFollow();
					if (state.failed) return ;
					PushFollow(Follow._quoted_string_in_synpred230_PLSQLALLV130487);
					quoted_string();
					PopFollow();
					if (state.failed) return ;

				}

			}

			finally
			{
				LeaveRule("synpred230_PLSQLALLV1", 2199);
				
			}
		}
		// $ANTLR end synpred230_PLSQLALLV1

		// $ANTLR start synpred231_PLSQLALLV1
		public void synpred231_PLSQLALLV1_fragment(  ) {
			EnterRule("synpred231_PLSQLALLV1", 2200);
			try
			{
				// Grammar/PLSQLALLV1.g:3535:15: ( pragma_declaration )
				// Grammar/PLSQLALLV1.g:3535:17: pragma_declaration
				PushFollow(Follow._pragma_declaration_in_synpred231_PLSQLALLV130547);
				pragma_declaration();
				PopFollow();
				if (state.failed) return ;

			}

			finally
			{
				LeaveRule("synpred231_PLSQLALLV1", 2200);
				
			}
		}
		// $ANTLR end synpred231_PLSQLALLV1

		// $ANTLR start synpred233_PLSQLALLV1
		public void synpred233_PLSQLALLV1_fragment(  ) {
			// Tries exception_declaration with index 2202.
			EnterRule("synpred233_PLSQLALLV1", 2202);
			try
			{
				// Grammar/PLSQLALLV1.g:3542:15: ( exception_declaration )
				// Grammar/PLSQLALLV1.g:3542:17: exception_declaration
				PushFollow(Follow._exception_declaration_in_synpred233_PLSQLALLV130577);
				exception_declaration();
				PopFollow();
				if (state.failed) return ;

			}

			finally
			{
				LeaveRule("synpred233_PLSQLALLV1", 2202);
				
			}
		}
		// $ANTLR end synpred233_PLSQLALLV1

		// $ANTLR start synpred234_PLSQLALLV1
		public void synpred234_PLSQLALLV1_fragment(  ) {
			// Tries variable_declaration with index 2203.
			EnterRule("synpred234_PLSQLALLV1", 2203);
			try
			{
				// Grammar/PLSQLALLV1.g:3549:14: ( variable_declaration )
				// Grammar/PLSQLALLV1.g:3549:16: variable_declaration
				PushFollow(Follow._variable_declaration_in_synpred234_PLSQLALLV130593);
				variable_declaration();
				PopFollow();
				if (state.failed) return ;

			}

			finally
			{
				LeaveRule("synpred234_PLSQLALLV1", 2203);
				
			}
		}
		// $ANTLR end synpred234_PLSQLALLV1

		// $ANTLR start synpred235_PLSQLALLV1
		public void synpred235_PLSQLALLV1_fragment(  ) {
			// Tries cursor_declaration with index 2204.
			EnterRule("synpred235_PLSQLALLV1", 2204);
			try
			{
				// Grammar/PLSQLALLV1.g:3555:15: ( cursor_declaration )
				// Grammar/PLSQLALLV1.g:3555:17: cursor_declaration
				PushFollow(Follow._cursor_declaration_in_synpred235_PLSQLALLV130605);
				cursor_declaration();
				PopFollow();
				if (state.failed) return ;

			}

			finally
			{
				LeaveRule("synpred235_PLSQLALLV1", 2204);
				
			}
		}
		// $ANTLR end synpred235_PLSQLALLV1

		// $ANTLR start synpred236_PLSQLALLV1
		public void synpred236_PLSQLALLV1_fragment(  ) {
			// Tries record_declaration with index 2205.
			EnterRule("synpred236_PLSQLALLV1", 2205);
			try
			{
				// Grammar/PLSQLALLV1.g:3562:16: ( record_declaration )
				// Grammar/PLSQLALLV1.g:3562:18: record_declaration
				PushFollow(Follow._record_declaration_in_synpred236_PLSQLALLV130617);
				record_declaration();
				PopFollow();
				if (state.failed) return ;

			}

			finally
			{
				LeaveRule("synpred236_PLSQLALLV1", 2205);
				
			}
		}
		// $ANTLR end synpred236_PLSQLALLV1

		// $ANTLR start synpred237_PLSQLALLV1
		public void synpred237_PLSQLALLV1_fragment(  ) {
			// Tries table_declaration with index 2206.
			EnterRule("synpred237_PLSQLALLV1", 2206);
			try
			{
				// Grammar/PLSQLALLV1.g:3569:16: ( table_declaration )
				// Grammar/PLSQLALLV1.g:3569:18: table_declaration
				PushFollow(Follow._table_declaration_in_synpred237_PLSQLALLV130629);
				table_declaration();
				PopFollow();
				if (state.failed) return ;

			}

			finally
			{
				LeaveRule("synpred237_PLSQLALLV1", 2206);
				
			}
		}
		// $ANTLR end synpred237_PLSQLALLV1

		// $ANTLR start synpred238_PLSQLALLV1
		public void synpred238_PLSQLALLV1_fragment(  ) {
			// Tries create_procedure_spec_body then SEMICOLON with index 2207. It is the third
			// fragment with this shape after synpred209 and synpred217.
			EnterRule("synpred238_PLSQLALLV1", 2207);
			try
			{
				// Grammar/PLSQLALLV1.g:3629:15: ( create_procedure_spec_body SEMICOLON )
				// Grammar/PLSQLALLV1.g:3629:17: create_procedure_spec_body SEMICOLON
				PushFollow(Follow._create_procedure_spec_body_in_synpred238_PLSQLALLV130641);
				create_procedure_spec_body();
				PopFollow();
				if (state.failed) return ;
				Match(input,SEMICOLON,Follow._SEMICOLON_in_synpred238_PLSQLALLV130643); if (state.failed) return ;

			}

			finally
			{
				LeaveRule("synpred238_PLSQLALLV1", 2207);
				
			}
		}
		// $ANTLR end synpred238_PLSQLALLV1

		// $ANTLR start synpred239_PLSQLALLV1
		public void synpred239_PLSQLALLV1_fragment(  ) {
			// Tries variable_declaration_type_range with index 2208. The same rule is also tried
			// by synpred240 and synpred241, each with its own Follow constant.
			EnterRule("synpred239_PLSQLALLV1", 2208);
			try
			{
				// Grammar/PLSQLALLV1.g:3896:19: ( variable_declaration_type_range )
				// Grammar/PLSQLALLV1.g:3896:21: variable_declaration_type_range
				PushFollow(Follow._variable_declaration_type_range_in_synpred239_PLSQLALLV130716);
				variable_declaration_type_range();
				PopFollow();
				if (state.failed) return ;

			}

			finally
			{
				LeaveRule("synpred239_PLSQLALLV1", 2208);
				
			}
		}
		// $ANTLR end synpred239_PLSQLALLV1

		// $ANTLR start synpred240_PLSQLALLV1
		public void synpred240_PLSQLALLV1_fragment(  ) {
			// Tries variable_declaration_type_range with index 2209.
			EnterRule("synpred240_PLSQLALLV1", 2209);
			try
			{
				// Grammar/PLSQLALLV1.g:4222:17: ( variable_declaration_type_range )
				// Grammar/PLSQLALLV1.g:4222:19: variable_declaration_type_range
				PushFollow(Follow._variable_declaration_type_range_in_synpred240_PLSQLALLV132349);
				variable_declaration_type_range();
				PopFollow();
				if (state.failed) return ;

			}

			finally
			{
				LeaveRule("synpred240_PLSQLALLV1", 2209);
				
			}
		}
		// $ANTLR end synpred240_PLSQLALLV1

		// $ANTLR start synpred241_PLSQLALLV1
		public void synpred241_PLSQLALLV1_fragment(  ) {
			// Tries variable_declaration_type_range with index 2210.
			EnterRule("synpred241_PLSQLALLV1", 2210);
			try
			{
				// Grammar/PLSQLALLV1.g:4292:20: ( variable_declaration_type_range )
				// Grammar/PLSQLALLV1.g:4292:22: variable_declaration_type_range
				PushFollow(Follow._variable_declaration_type_range_in_synpred241_PLSQLALLV132545);
				variable_declaration_type_range();
				PopFollow();
				if (state.failed) return ;

			}

			finally
			{
				LeaveRule("synpred241_PLSQLALLV1", 2210);
				
			}
		}
		// $ANTLR end synpred241_PLSQLALLV1

		// $ANTLR start synpred242_PLSQLALLV1
		public void synpred242_PLSQLALLV1_fragment(  ) {
			// Matches a LEFT_PAREN token and then requires IsNotSelectAndWith() to return true.
			// Both conditions must hold for the fragment to succeed.
			EnterRule("synpred242_PLSQLALLV1", 2211);
			try
			{
				// Grammar/PLSQLALLV1.g:4442:28: ( LEFT_PAREN {...}?)
				// Grammar/PLSQLALLV1.g:4442:30: LEFT_PAREN {...}?
				{
					// The parenthesis is consumed before the predicate runs, so any lookahead done
					// inside IsNotSelectAndWith() starts at the token after it.
					Match(input,LEFT_PAREN,Follow._LEFT_PAREN_in_synpred242_PLSQLALLV132761); if (state.failed) return ;
					if ( !((IsNotSelectAndWith())) ) {
						// While backtracking, a false predicate becomes an ordinary failure
						// through state.failed. Outside backtracking, a FailedPredicateException
						// is thrown naming this fragment and the predicate text.
						if (state.backtracking > 0) {state.failed = true; return ;}
						throw new FailedPredicateException(input, "synpred242_PLSQLALLV1", "IsNotSelectAndWith()");
					}

				}

			}

			finally
			{
				LeaveRule("synpred242_PLSQLALLV1", 2211);
				
			}
		}
		// $ANTLR end synpred242_PLSQLALLV1

		// $ANTLR start synpred243_PLSQLALLV1
		public void synpred243_PLSQLALLV1_fragment(  ) {
			// Tries create_statement_skip_to_semi with index 2212.
			EnterRule("synpred243_PLSQLALLV1", 2212);
			try
			{
				// Grammar/PLSQLALLV1.g:4540:20: ( create_statement_skip_to_semi )
				// Grammar/PLSQLALLV1.g:4540:22: create_statement_skip_to_semi
				PushFollow(Follow._create_statement_skip_to_semi_in_synpred243_PLSQLALLV132786);
				create_statement_skip_to_semi();
				PopFollow();
				if (state.failed) return ;

			}

			finally
			{
				LeaveRule("synpred243_PLSQLALLV1", 2212);
				
			}
		}
		// $ANTLR end synpred243_PLSQLALLV1

		// $ANTLR start synpred246_PLSQLALLV1
		public void synpred246_PLSQLALLV1_fragment(  ) {
			// Tries truncate_statement_skip_to_semi with index 2215. This is the last fragment in
			// this part of the class.
			EnterRule("synpred246_PLSQLALLV1", 2215);
			try
			{
				// Grammar/PLSQLALLV1.g:4927:20: ( truncate_statement_skip_to_semi )
				// Grammar/PLSQLALLV1.g:4927:22: truncate_statement_skip_to_semi
				PushFollow(Follow._truncate_statement_skip_to_semi_in_synpred246_PLSQLALLV132822);
				truncate_statement_skip_to_semi();
				PopFollow();
				if (state.failed) return ;

			}

			finally
			{
				// Closes the final fragment with the same name and index it opened with.
				LeaveRule("synpred246_PLSQLALLV1", 2215);
				
			}
		}
		// $ANTLR end synpred246_PLSQLALLV1
	}
}
