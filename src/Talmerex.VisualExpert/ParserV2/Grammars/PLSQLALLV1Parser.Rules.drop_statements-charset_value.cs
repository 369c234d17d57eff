/*
 * Recognizes Oracle DROP statements and CREATE DATABASE statements as part of a recursive-descent
 * parser built on the ANTLR 3 runtime. drop_statements looks at the leading DROP token and tries a
 * chain of syntactic predicates to choose one of 34 specific drop rules, falling back to a
 * skipping rule. create_database_statement reads CREATE DATABASE, an optional name and one or more
 * database_options, which in turn use password_value and charset_value. Each rule reports and
 * recovers from its own recognition errors, and every failure path checks state.backtracking so
 * that speculative parses only set state.failed. The database item and its content hash are
 * recorded only on a real parse, never while backtracking.
 */
using System.Collections;
using Antlr.Runtime;
using Hashtable = System.Collections.Hashtable;
using Talmerex.VisualExpert.Common.Model;

namespace  Talmerex.VisualExpert.ParserV2.Grammars 
{
	using Talmerex.VisualExpert.ParserV2.Model;
	public partial class PLSQLALLV1Parser : BaseParser
	{
		// $ANTLR start "drop_statements"
		// .\\Grammar\\ParserV2\\PLSQLALLV1.g:197:1: drop_statements : ( ( drop_function )=> drop_function | ( drop_package )=> drop_package | ( drop_procedure )=> drop_procedure | ( drop_sequence )=> drop_sequence | ( drop_trigger )=> drop_trigger | ( drop_type )=> drop_type | drop_database_link_statement | drop_database_statement | drop_cluster_statement | drop_context_statement | drop_dimension_statement | drop_directory_statement | drop_diskgroup_statement | drop_edition_statement | drop_flashback_archive_statement | drop_index_statement | drop_indextype_statement | drop_java_statement | drop_library_statement | drop_materialized_view_statement | drop_materialized_view_log_statement | drop_operator_statement | drop_outline_statement | drop_profile_statement | drop_restore_point_statement | drop_role_statement | drop_rollback_segment_statement | drop_sequence_statement | drop_synonym_statement | drop_table_statement | drop_tablespace_statement | drop_user_statement | drop_view_statement | drop_statement_skip );
		[GrammarRule("drop_statements")]
		private void drop_statements()
		{
			// Each rule is bracketed by EnterRule here and LeaveRule in the finally block, so the
			// pair stays balanced even when a recognition error is thrown.
			EnterRule("drop_statements", 498);

			try
			{
				// Starts at 34 so that a DROP statement matched by none of the predicates falls
				// through to drop_statement_skip instead of failing.
				int alt1058 = 34;
				int LA1058_0 =  input .LA(1);

				// Every alternative begins with DROP, so any other first token means this rule
				// cannot apply at all.
				if ((LA1058_0 == SQL92_RESERVED_DROP))
				{
					int LA1058_1 =  input .LA(2);

					// The predicates are tried strictly in this order and the first one that
					// succeeds wins. For example, alternative 4 is tried before alternative 28, so
					// moving or inserting a branch changes which rule takes a statement that more
					// than one of them could match.
					if ((EvaluatePredicate(synpred169_PLSQLALLV1_fragment)))
					{
						alt1058 = 1;
					}
					else if ((EvaluatePredicate(synpred170_PLSQLALLV1_fragment)))
					{
						alt1058 = 2;
					}
					else if ((EvaluatePredicate(synpred171_PLSQLALLV1_fragment)))
					{
						alt1058 = 3;
					}
					else if ((EvaluatePredicate(synpred172_PLSQLALLV1_fragment)))
					{
						alt1058 = 4;
					}
					else if ((EvaluatePredicate(synpred173_PLSQLALLV1_fragment)))
					{
						alt1058 = 5;
					}
					else if ((EvaluatePredicate(synpred174_PLSQLALLV1_fragment)))
					{
						alt1058 = 6;
					}
					else if ((EvaluatePredicate(synpred175_PLSQLALLV1_fragment)))
					{
						alt1058 = 7;
					}
					else if ((EvaluatePredicate(synpred176_PLSQLALLV1_fragment)))
					{
						alt1058 = 8;
					}
					else if ((EvaluatePredicate(synpred177_PLSQLALLV1_fragment)))
					{
						alt1058 = 9;
					}
					else if ((EvaluatePredicate(synpred178_PLSQLALLV1_fragment)))
					{
						alt1058 = 10;
					}
					else if ((EvaluatePredicate(synpred179_PLSQLALLV1_fragment)))
					{
						alt1058 = 11;
					}
					else if ((EvaluatePredicate(synpred180_PLSQLALLV1_fragment)))
					{
						alt1058 = 12;
					}
					else if ((EvaluatePredicate(synpred181_PLSQLALLV1_fragment)))
					{
						alt1058 = 13;
					}
					else if ((EvaluatePredicate(synpred182_PLSQLALLV1_fragment)))
					{
						alt1058 = 14;
					}
					else if ((EvaluatePredicate(synpred183_PLSQLALLV1_fragment)))
					{
						alt1058 = 15;
					}
					else if ((EvaluatePredicate(synpred184_PLSQLALLV1_fragment)))
					{
						alt1058 = 16;
					}
					else if ((EvaluatePredicate(synpred185_PLSQLALLV1_fragment)))
					{
						alt1058 = 17;
					}
					else if ((EvaluatePredicate(synpred186_PLSQLALLV1_fragment)))
					{
						alt1058 = 18;
					}
					else if ((EvaluatePredicate(synpred187_PLSQLALLV1_fragment)))
					{
						alt1058 = 19;
					}
					else if ((EvaluatePredicate(synpred188_PLSQLALLV1_fragment)))
					{
						alt1058 = 20;
					}
					else if ((EvaluatePredicate(synpred189_PLSQLALLV1_fragment)))
					{
						alt1058 = 21;
					}
					else if ((EvaluatePredicate(synpred190_PLSQLALLV1_fragment)))
					{
						alt1058 = 22;
					}
					else if ((EvaluatePredicate(synpred191_PLSQLALLV1_fragment)))
					{
						alt1058 = 23;
					}
					else if ((EvaluatePredicate(synpred192_PLSQLALLV1_fragment)))
					{
						alt1058 = 24;
					}
					else if ((EvaluatePredicate(synpred193_PLSQLALLV1_fragment)))
					{
						alt1058 = 25;
					}
					else if ((EvaluatePredicate(synpred194_PLSQLALLV1_fragment)))
					{
						alt1058 = 26;
					}
					else if ((EvaluatePredicate(synpred195_PLSQLALLV1_fragment)))
					{
						alt1058 = 27;
					}
					else if ((EvaluatePredicate(synpred196_PLSQLALLV1_fragment)))
					{
						alt1058 = 28;
					}
					else if ((EvaluatePredicate(synpred197_PLSQLALLV1_fragment)))
					{
						alt1058 = 29;
					}
					else if ((EvaluatePredicate(synpred198_PLSQLALLV1_fragment)))
					{
						alt1058 = 30;
					}
					else if ((EvaluatePredicate(synpred199_PLSQLALLV1_fragment)))
					{
						alt1058 = 31;
					}
					else if ((EvaluatePredicate(synpred200_PLSQLALLV1_fragment)))
					{
						alt1058 = 32;
					}
					else if ((EvaluatePredicate(synpred201_PLSQLALLV1_fragment)))
					{
						alt1058 = 33;
					}
					else
					{
						// No predicate matched, so the statement is consumed by
						// drop_statement_skip rather than raising an error.
						alt1058 = 34;
					}
				}
				else 
				{
					// While backtracking, a failed choice is signalled through state.failed and an
					// early return instead of an exception, so the enclosing predicate can simply
					// try its next option.
					if (state.backtracking > 0) {state.failed = true; return;}
					NoViableAltException nvae_d1058s0 =
						new NoViableAltException("", 1086, 0, input);

					throw nvae_d1058s0;
				}

				// Each case pushes the follow set for its call before invoking the sub-rule and
				// pops it afterwards; error recovery relies on that stack to know where to
				// resynchronize.
				switch ( alt1058 ) 
				{
					case 1:
						// .\\Grammar\\ParserV2\\PLSQLALLV1.g:2975:4: ( drop_function )=> drop_function
						PushFollow(/*manual*/Follow._drop_function_in_drop_statements21039);
						drop_function();
						PopFollow();

						// A sub-rule that failed during backtracking returns with state.failed
						// set, and this check passes that failure straight up to the caller.
						if (state.failed) return;

						break;
					case 2:
						// .\\Grammar\\ParserV2\\PLSQLALLV1.g:2977:4: ( drop_package )=> drop_package
						PushFollow(/*manual*/Follow._drop_package_in_drop_statements21050);
						drop_package();
						PopFollow();

						if (state.failed) return;

						break;
					case 3:
						// .\\Grammar\\ParserV2\\PLSQLALLV1.g:2979:4: ( drop_procedure )=> drop_procedure
						PushFollow(/*manual*/Follow._drop_procedure_in_drop_statements21061);
						drop_procedure();
						PopFollow();

						if (state.failed) return;

						break;
					case 4:
						// .\\Grammar\\ParserV2\\PLSQLALLV1.g:2981:4: ( drop_sequence )=> drop_sequence
						PushFollow(/*manual*/Follow._drop_sequence_in_drop_statements21072);
						drop_sequence();
						PopFollow();

						if (state.failed) return;

						break;
					case 5:
						// .\\Grammar\\ParserV2\\PLSQLALLV1.g:2983:4: ( drop_trigger )=> drop_trigger
						PushFollow(/*manual*/Follow._drop_trigger_in_drop_statements21083);
						drop_trigger();
						PopFollow();

						if (state.failed) return;

						break;
					case 6:
						// .\\Grammar\\ParserV2\\PLSQLALLV1.g:2985:4: ( drop_type )=> drop_type
						PushFollow(/*manual*/Follow._drop_type_in_drop_statements21094);
						drop_type();
						PopFollow();

						if (state.failed) return;

						break;
					case 7:
						// .\\Grammar\\ParserV2\\PLSQLALLV1.g:2987:4: drop_database_link_statement
						PushFollow(/*manual*/Follow._drop_database_link_statement_in_drop_statements21102);
						drop_database_link_statement();
						PopFollow();

						if (state.failed) return;

						break;
					case 8:
						// .\\Grammar\\ParserV2\\PLSQLALLV1.g:2988:4: drop_database_statement
						PushFollow(/*manual*/Follow._drop_database_statement_in_drop_statements21108);
						drop_database_statement();
						PopFollow();

						if (state.failed) return;

						break;
					case 9:
						// .\\Grammar\\ParserV2\\PLSQLALLV1.g:2989:4: drop_cluster_statement
						PushFollow(/*manual*/Follow._drop_cluster_statement_in_drop_statements21114);
						drop_cluster_statement();
						PopFollow();

						if (state.failed) return;

						break;
					case 10:
						// .\\Grammar\\ParserV2\\PLSQLALLV1.g:2990:4: drop_context_statement
						PushFollow(/*manual*/Follow._drop_context_statement_in_drop_statements21120);
						drop_context_statement();
						PopFollow();

						if (state.failed) return;

						break;
					case 11:
						// .\\Grammar\\ParserV2\\PLSQLALLV1.g:2991:4: drop_dimension_statement
						PushFollow(/*manual*/Follow._drop_dimension_statement_in_drop_statements21126);
						drop_dimension_statement();
						PopFollow();

						if (state.failed) return;

						break;
					case 12:
						// .\\Grammar\\ParserV2\\PLSQLALLV1.g:2992:4: drop_directory_statement
						PushFollow(/*manual*/Follow._drop_directory_statement_in_drop_statements21132);
						drop_directory_statement();
						PopFollow();

						if (state.failed) return;

						break;
					case 13:
						// .\\Grammar\\ParserV2\\PLSQLALLV1.g:2993:4: drop_diskgroup_statement
						PushFollow(/*manual*/Follow._drop_diskgroup_statement_in_drop_statements21138);
						drop_diskgroup_statement();
						PopFollow();

						if (state.failed) return;

						break;
					case 14:
						// .\\Grammar\\ParserV2\\PLSQLALLV1.g:2994:4: drop_edition_statement
						PushFollow(/*manual*/Follow._drop_edition_statement_in_drop_statements21144);
						drop_edition_statement();
						PopFollow();

						if (state.failed) return;

						break;
					case 15:
						// .\\Grammar\\ParserV2\\PLSQLALLV1.g:2995:4: drop_flashback_archive_statement
						PushFollow(/*manual*/Follow._drop_flashback_archive_statement_in_drop_statements21150);
						drop_flashback_archive_statement();
						PopFollow();

						if (state.failed) return;

						break;
					case 16:
						// .\\Grammar\\ParserV2\\PLSQLALLV1.g:2996:4: drop_index_statement
						PushFollow(/*manual*/Follow._drop_index_statement_in_drop_statements21156);
						drop_index_statement();
						PopFollow();

						if (state.failed) return;

						break;
					case 17:
						// .\\Grammar\\ParserV2\\PLSQLALLV1.g:2997:4: drop_indextype_statement
						PushFollow(/*manual*/Follow._drop_indextype_statement_in_drop_statements21162);
						drop_indextype_statement();
						PopFollow();

						if (state.failed) return;

						break;
					case 18:
						// .\\Grammar\\ParserV2\\PLSQLALLV1.g:2998:4: drop_java_statement
						PushFollow(/*manual*/Follow._drop_java_statement_in_drop_statements21168);
						drop_java_statement();
						PopFollow();

						if (state.failed) return;

						break;
					case 19:
						// .\\Grammar\\ParserV2\\PLSQLALLV1.g:2999:4: drop_library_statement
						PushFollow(/*manual*/Follow._drop_library_statement_in_drop_statements21174);
						drop_library_statement();
						PopFollow();

						if (state.failed) return;

						break;
					case 20:
						// .\\Grammar\\ParserV2\\PLSQLALLV1.g:3000:4: drop_materialized_view_statement
						PushFollow(/*manual*/Follow._drop_materialized_view_statement_in_drop_statements21180);
						drop_materialized_view_statement();
						PopFollow();

						if (state.failed) return;

						break;
					case 21:
						// .\\Grammar\\ParserV2\\PLSQLALLV1.g:3001:4: drop_materialized_view_log_statement
						PushFollow(/*manual*/Follow._drop_materialized_view_log_statement_in_drop_statements21186);
						drop_materialized_view_log_statement();
						PopFollow();

						if (state.failed) return;

						break;
					case 22:
						// .\\Grammar\\ParserV2\\PLSQLALLV1.g:3002:4: drop_operator_statement
						PushFollow(/*manual*/Follow._drop_operator_statement_in_drop_statements21192);
						drop_operator_statement();
						PopFollow();

						if (state.failed) return;

						break;
					case 23:
						// .\\Grammar\\ParserV2\\PLSQLALLV1.g:3003:4: drop_outline_statement
						PushFollow(/*manual*/Follow._drop_outline_statement_in_drop_statements21198);
						drop_outline_statement();
						PopFollow();

						if (state.failed) return;

						break;
					case 24:
						// .\\Grammar\\ParserV2\\PLSQLALLV1.g:3004:4: drop_profile_statement
						PushFollow(/*manual*/Follow._drop_profile_statement_in_drop_statements21204);
						drop_profile_statement();
						PopFollow();

						if (state.failed) return;

						break;
					case 25:
						// .\\Grammar\\ParserV2\\PLSQLALLV1.g:3005:4: drop_restore_point_statement
						PushFollow(/*manual*/Follow._drop_restore_point_statement_in_drop_statements21210);
						drop_restore_point_statement();
						PopFollow();

						if (state.failed) return;

						break;
					case 26:
						// .\\Grammar\\ParserV2\\PLSQLALLV1.g:3006:4: drop_role_statement
						PushFollow(/*manual*/Follow._drop_role_statement_in_drop_statements21216);
						drop_role_statement();
						PopFollow();

						if (state.failed) return;

						break;
					case 27:
						// .\\Grammar\\ParserV2\\PLSQLALLV1.g:3007:4: drop_rollback_segment_statement
						PushFollow(/*manual*/Follow._drop_rollback_segment_statement_in_drop_statements21222);
						drop_rollback_segment_statement();
						PopFollow();

						if (state.failed) return;

						break;
					case 28:
						// .\\Grammar\\ParserV2\\PLSQLALLV1.g:3008:4: drop_sequence_statement
						PushFollow(/*manual*/Follow._drop_sequence_statement_in_drop_statements21228);
						drop_sequence_statement();
						PopFollow();

						if (state.failed) return;

						break;
					case 29:
						// .\\Grammar\\ParserV2\\PLSQLALLV1.g:3009:4: drop_synonym_statement
						PushFollow(/*manual*/Follow._drop_synonym_statement_in_drop_statements21234);
						drop_synonym_statement();
						PopFollow();

						if (state.failed) return;

						break;
					case 30:
						// .\\Grammar\\ParserV2\\PLSQLALLV1.g:3010:4: drop_table_statement
						PushFollow(/*manual*/Follow._drop_table_statement_in_drop_statements21240);
						drop_table_statement();
						PopFollow();

						if (state.failed) return;

						break;
					case 31:
						// .\\Grammar\\ParserV2\\PLSQLALLV1.g:3011:4: drop_tablespace_statement
						PushFollow(/*manual*/Follow._drop_tablespace_statement_in_drop_statements21246);
						drop_tablespace_statement();
						PopFollow();

						if (state.failed) return;

						break;
					case 32:
						// .\\Grammar\\ParserV2\\PLSQLALLV1.g:3012:4: drop_user_statement
						PushFollow(/*manual*/Follow._drop_user_statement_in_drop_statements21252);
						drop_user_statement();
						PopFollow();

						if (state.failed) return;

						break;
					case 33:
						// .\\Grammar\\ParserV2\\PLSQLALLV1.g:3013:4: drop_view_statement
						PushFollow(/*manual*/Follow._drop_view_statement_in_drop_statements21258);
						drop_view_statement();
						PopFollow();

						if (state.failed) return;

						break;
					case 34:
						// .\\Grammar\\ParserV2\\PLSQLALLV1.g:3016:4: drop_statement_skip
						PushFollow(/*manual*/Follow._drop_statement_skip_in_drop_statements21263);
						// Reached for any DROP statement that the predicates above did not
						// recognize.
						drop_statement_skip();
						PopFollow();

						if (state.failed) return;

						break;
				}
			}
			catch (RecognitionException re)
			{
				// The error is reported and then recovery skips input until a token that can
				// follow this rule, so the caller carries on parsing instead of aborting the whole
				// script.
				ReportError(re);
				Recover(input,re);
			}
			finally 
			{
				// Runs on every exit path, including the early returns for state.failed and the
				// path through the catch block.
				LeaveRule("drop_statements", 498);
			}
		}
		// $ANTLR end "drop_statements"

		// $ANTLR start "create_database_statement"
		// .\\Grammar\\ParserV2\\PLSQLALLV1.g:3141:1: create_database_statement : create_key database_key ( database_name )? ( database_options )+ ;
		[GrammarRule("create_database_statement")]
		private void create_database_statement()
		{
			EnterRule("create_database_statement", 499);
			// These three locals carry the parsed name, the item created from it and the first
			// token of that name into the hashing step at the end of the rule.
			var database_nameReturn = default(ParserRuleReturnScope<IToken>);
			VESqlServerItem item = default(VESqlServerItem);
			IToken startIndex = default(IToken);

			try
			{
				// .\\Grammar\\ParserV2\\PLSQLALLV1.g:3142:4:  create_key database_key ( database_name )? ( database_options )+
				PushFollow(/*manual*/Follow._create_key_in_create_database_statement21278);
				// CREATE and DATABASE are required; if either fails while backtracking, the rule
				// returns before any item is created.
				create_key();
				PopFollow();

				if (state.failed) return;
				PushFollow(/*manual*/Follow._database_key_in_create_database_statement21280);
				database_key();
				PopFollow();

				if (state.failed) return;
				// Defaults to 2, meaning no database name, so the rule goes straight to the
				// options loop unless the checks below detect a name.
				int alt1069 = 2;
				int LA1069_0 =  input .LA(1);

				// Any of these token types is taken as the start of a database name without
				// further checks.
				if ((LA1069_0 == DELIMITED_ID || LA1069_0 == 45 || (LA1069_0 >= PLSQL_NON_RESERVED_PIVOT && LA1069_0 <= PLSQL_NON_RESERVED_UNPIVOT) || LA1069_0 == PLSQL_RESERVED_LOCK || (LA1069_0 >= SQL92_RESERVED_CURRENT && LA1069_0 <= SQL92_RESERVED_CURSOR) || LA1069_0 == SQL92_RESERVED_DELETE || (LA1069_0 >= SQL92_RESERVED_EXCEPTION && LA1069_0 <= SQL92_RESERVED_FETCH) || LA1069_0 == SQL92_RESERVED_PRIOR || LA1069_0 == SQL92_RESERVED_TRUE))
				{
					alt1069 = 1;
				}
				else if ((LA1069_0 == REGULAR_ID))
				{
					// A plain identifier could be either the database name or the first word of an
					// option, so its text is checked next.
					int LA1069_19 =  input .LA(2);

					// The identifier counts as a name only if it is none of the twenty option
					// words that database_options dispatches on, compared without regard to case.
					// For example, in CREATE DATABASE UNDO TABLESPACE ... the word UNDO goes to
					// the options loop, not to the name. The list must stay in step with
					// database_options: an option word added there but not here would be read as
					// the database name.
					if (!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "force")
						&& !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "smallfile")
						&& !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "bigfile")
						&& !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "sysaux")
						&& !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "datafile")
						&& !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "undo")
						&& !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "maxlogmembers")
						&& !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "maxlogfiles")
						&& !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "maxdatafiles")
						&& !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "maxinstances")
						&& !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "national")
						&& !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "logfile")
						&& !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "user")
						&& !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "maxloghistory")
						&& !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "noarchivelog")
						&& !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "character")
						&& !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "extent")
						&& !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "set")
						&& !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "controlfile")
						&& !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "archivelog"))
					{
						alt1069 = 1;
					}
				}

				if ( (alt1069 == 1) )
				{
					// .\\Grammar\\ParserV2\\PLSQLALLV1.g:3147:5: database_name
					PushFollow(/*manual*/Follow._database_name_in_create_database_statement21285);
					database_nameReturn = database_name();
					PopFollow();

					if (state.failed) return;
					// Building the item has side effects, so it is done only on a real parse and
					// not during a speculative one.
					if ( (state.backtracking == 0) )
					{
					 // startIndex marks the first token of the name, and the hash at the end spans
					 // from this token to the end of the statement.
					 startIndex = (database_nameReturn != null ? database_nameReturn.Start : null); item =  CreateDatabaseItem(database_nameReturn);
					}
				}

				// .\\Grammar\\ParserV2\\PLSQLALLV1.g:3151:4: ( database_options )+
				int cnt1070 = 0;
				// Implements the one-or-more repetition of database_options, counting matches in
				// cnt1070.
				while (true)
				{
					int alt1070 = 2;
					int LA1070_0 =  input .LA(1);

					// Only an identifier or the DEFAULT keyword can begin an option;
					// database_options itself decides which option it is.
					if ((LA1070_0 == REGULAR_ID || LA1070_0 == SQL92_RESERVED_DEFAULT))
					{
						alt1070 = 1;
					}

					if (alt1070 == 1)
					{
						// .\\Grammar\\ParserV2\\PLSQLALLV1.g:3152:5: database_options
						PushFollow(/*manual*/Follow._database_options_in_create_database_statement21292);
						database_options();
						PopFollow();

						if (state.failed) return;
					}
					else
					{
						// The loop may end only after at least one option has been matched; CREATE
						// DATABASE with a name and no options leads to the early-exit error below.
						if (cnt1070 >= 1)
							break;

						if (state.backtracking > 0) {state.failed = true; return;}
						// While not backtracking, the early-exit error is caught by the catch
						// block of this rule, so it is reported and recovered here.
						EarlyExitException eee1070 = new EarlyExitException( 1088, input );
						throw eee1070;
					}
					cnt1070++;
				}

				// When no name was parsed, item and startIndex still hold their default values
				// when they reach CreateItemHash.
				if ( (state.backtracking == 0) )
				{
				          // LT(-1) is the last token consumed, which is the end of the final
				          // option.
				          IToken endIndex = input.LT(-1);
				          CreateItemHash(item, startIndex, endIndex);
				}
			}
			catch (RecognitionException re)
			{
			    // An error inside an option is reported and recovered in database_options itself,
			    // so only errors in CREATE, DATABASE, the name or the empty-options case arrive
			    // here.
			    ReportError(re);
				Recover(input,re);
			}
			finally 
			{
				LeaveRule("create_database_statement", 499);
			}
		}
		// $ANTLR end "create_database_statement"

		// $ANTLR start "database_options"
		// .\\Grammar\\ParserV2\\PLSQLALLV1.g:3167:1: database_options : ( user_key ( sys_key | system_key ) identified_key by_key password_value | controlfile_key reuse_key | maxdatafiles_key numeric | maxinstances_key numeric | character_key set_key charset_value | national_key character_key set_key charset_value | database_logging_clauses | tablespace_clauses | set_time_zone_clause_AND_set_default_tablespace_combined );
		[GrammarRule("database_options")]
		private void database_options()
		{
			// Chooses one of nine option forms from the first token alone; for an identifier the
			// choice depends on its text compared without regard to case.
			EnterRule("database_options", 500);

			try
			{
				int alt1072 = 9;
				int LA1072_0 =  input .LA(1);

				// Most option keywords reach this point as plain identifiers, so the branch is
				// chosen by comparing the token text against fixed words.
				if ((LA1072_0 == REGULAR_ID))
				{
					int LA1072_1 =  input .LA(2);

					if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "user"))
					{
						alt1072 = 1;
					}
					else if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "controlfile"))
					{
						alt1072 = 2;
					}
					else if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "maxdatafiles"))
					{
						alt1072 = 3;
					}
					else if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "maxinstances"))
					{
						alt1072 = 4;
					}
					else if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "character"))
					{
						alt1072 = 5;
					}
					else if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "national"))
					{
						alt1072 = 6;
					}
					else if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "force")
						|| Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "logfile")
						|| Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "maxloghistory")
						|| Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "noarchivelog")
						|| Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "maxlogmembers")
						|| Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "maxlogfiles")
						|| Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "archivelog"))
					{
						// All these words start a logging clause, for example MAXLOGFILES followed
						// by a number, or ARCHIVELOG.
						alt1072 = 7;
					}
					else if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "smallfile")
						|| Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "bigfile")
						|| Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "sysaux")
						|| Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "datafile")
						|| Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "extent")
						|| Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "undo"))
					{
						// These words, like the DEFAULT keyword handled below, are passed to
						// tablespace_clauses.
						alt1072 = 8;
					}
					else if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "set"))
					{
						// SET starts the combined time zone or default tablespace clause.
						alt1072 = 9;
					}
					else 
					{
						// An identifier that is not one of the known option words cannot start any
						// option, so the rule fails here.
						if (state.backtracking > 0) {state.failed = true; return;}
						NoViableAltException nvae_d1072s1 =
							new NoViableAltException("", 1090, 1, input);

						throw nvae_d1072s1;
					}
				}
				else if ((LA1072_0 == SQL92_RESERVED_DEFAULT))
				{
					// The reserved DEFAULT keyword is always a tablespace clause, with no text
					// check needed.
					alt1072 = 8;
				}
				else 
				{
					if (state.backtracking > 0) {state.failed = true; return;}
					NoViableAltException nvae_d1072s0 =
						new NoViableAltException("", 1090, 0, input);

					throw nvae_d1072s0;
				}

				switch (alt1072) 
				{
				case 1:
					// .\\Grammar\\ParserV2\\PLSQLALLV1.g:3185:3: user_key ( sys_key | system_key ) identified_key by_key password_value
					{
					PushFollow(/*manual*/Follow._user_key_in_database_options21316);
					user_key();
					PopFollow();

					if (state.failed) return;
					int alt1071 = 2;
					int LA1071_0 =  input .LA(1);

					// After USER the next identifier must be SYS or SYSTEM; any other token makes
					// this option fail.
					if ((LA1071_0 == REGULAR_ID && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "system") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "sys"))))
					{
						int LA1071_1 =  input .LA(2);

						// SYS goes to sys_key, and anything else that passed the check above,
						// which can only be SYSTEM, goes to system_key.
						if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "sys"))
						{
							alt1071 = 1;
						}
						else
						{
							alt1071 = 2;
						}
					}
					else 
					{
						if (state.backtracking > 0) {state.failed = true; return;}
						NoViableAltException nvae_d1071s0 =
							new NoViableAltException("", 1089, 0, input);

						throw nvae_d1071s0;
					}

					switch ( alt1071 ) 
					{
					    case 1:
					        // .\\Grammar\\ParserV2\\PLSQLALLV1.g:3187:5: sys_key
					        PushFollow(/*manual*/Follow._sys_key_in_database_options21319);
					        sys_key();
					        PopFollow();

					        if (state.failed) return;

					        break;
					    case 2:
					        // .\\Grammar\\ParserV2\\PLSQLALLV1.g:3188:5: system_key
					        PushFollow(/*manual*/Follow._system_key_in_database_options21323);
					        system_key();
					        PopFollow();

					        if (state.failed) return;

					        break;
					}

					// After the account name, IDENTIFIED BY and a password value are required in
					// that order, as in USER SYSTEM IDENTIFIED BY followed by a password.
					PushFollow(/*manual*/Follow._identified_key_in_database_options21326);
					identified_key();
					PopFollow();

					if (state.failed) return;
					PushFollow(/*manual*/Follow._by_key_in_database_options21328);
					by_key();
					PopFollow();

					if (state.failed) return;
					PushFollow(/*manual*/Follow._password_value_in_database_options21330);
					password_value();
					PopFollow();

					if (state.failed) return;

					}
					break;
				case 2:
					// .\\Grammar\\ParserV2\\PLSQLALLV1.g:3195:3: controlfile_key reuse_key
					{
					// CONTROLFILE is accepted here only when REUSE follows it.
					PushFollow(/*manual*/Follow._controlfile_key_in_database_options21335);
					controlfile_key();
					PopFollow();

					if (state.failed) return;
					PushFollow(/*manual*/Follow._reuse_key_in_database_options21337);
					reuse_key();
					PopFollow();

					if (state.failed) return;

					}
					break;
				case 3:
					// .\\Grammar\\ParserV2\\PLSQLALLV1.g:3198:3: maxdatafiles_key numeric
					{
					// MAXDATAFILES and MAXINSTANCES each take a single numeric argument.
					PushFollow(/*manual*/Follow._maxdatafiles_key_in_database_options21342);
					maxdatafiles_key();
					PopFollow();

					if (state.failed) return;
					PushFollow(/*manual*/Follow._numeric_in_database_options21344);
					numeric();
					PopFollow();

					if (state.failed) return;

					}
					break;
				case 4:
					// .\\Grammar\\ParserV2\\PLSQLALLV1.g:3200:3: maxinstances_key numeric
					{
					PushFollow(/*manual*/Follow._maxinstances_key_in_database_options21349);
					maxinstances_key();
					PopFollow();

					if (state.failed) return;
					PushFollow(/*manual*/Follow._numeric_in_database_options21351);
					numeric();
					PopFollow();

					if (state.failed) return;

					}
					break;
				case 5:
					// .\\Grammar\\ParserV2\\PLSQLALLV1.g:3202:3: character_key set_key charset_value
					{
					// The CHARACTER SET and NATIONAL CHARACTER SET forms differ only by their
					// leading NATIONAL keyword and end in the same charset_value.
					PushFollow(/*manual*/Follow._character_key_in_database_options21356);
					character_key();
					PopFollow();

					if (state.failed) return;
					PushFollow(/*manual*/Follow._set_key_in_database_options21358);
					set_key();
					PopFollow();

					if (state.failed) return;
					PushFollow(/*manual*/Follow._charset_value_in_database_options21360);
					charset_value();
					PopFollow();

					if (state.failed) return;

					}
					break;
				case 6:
					// .\\Grammar\\ParserV2\\PLSQLALLV1.g:3206:3: national_key character_key set_key charset_value
					{
					PushFollow(/*manual*/Follow._national_key_in_database_options21365);
					national_key();
					PopFollow();

					if (state.failed) return;
					PushFollow(/*manual*/Follow._character_key_in_database_options21367);
					character_key();
					PopFollow();

					if (state.failed) return;
					PushFollow(/*manual*/Follow._set_key_in_database_options21369);
					set_key();
					PopFollow();

					if (state.failed) return;
					PushFollow(/*manual*/Follow._charset_value_in_database_options21371);
					charset_value();
					PopFollow();

					if (state.failed) return;

					}
					break;
				case 7:
					// .\\Grammar\\ParserV2\\PLSQLALLV1.g:3212:3: database_logging_clauses
					{
					PushFollow(/*manual*/Follow._database_logging_clauses_in_database_options21376);
					database_logging_clauses();
					PopFollow();

					if (state.failed) return;

					}
					break;
				case 8:
					// .\\Grammar\\ParserV2\\PLSQLALLV1.g:3214:3: tablespace_clauses
					{
					PushFollow(/*manual*/Follow._tablespace_clauses_in_database_options21381);
					tablespace_clauses();
					PopFollow();

					if (state.failed) return;

					}
					break;
				case 9:
					// .\\Grammar\\ParserV2\\PLSQLALLV1.g:3216:3: set_time_zone_clause_AND_set_default_tablespace_combined
					{
					PushFollow(/*manual*/Follow._set_time_zone_clause_AND_set_default_tablespace_combined_in_database_options21386);
					set_time_zone_clause_AND_set_default_tablespace_combined();
					PopFollow();

					if (state.failed) return;

					}
					break;

				}
			}
			catch (RecognitionException re)
			{
				// Recovery here returns control to the options loop of create_database_statement,
				// which then tests the next token to see whether another option follows.
				ReportError(re);
				Recover(input,re);
			}
			finally
			{
				LeaveRule("database_options", 500);
			}
		}
		// $ANTLR end "database_options"

		// $ANTLR start "password_value"
		// .\\Grammar\\ParserV2\\PLSQLALLV1.g:3219:1: password_value : ( REGULAR_ID | DELIMITED_ID | numeric );
		[GrammarRule("password_value")]
		private void password_value()
		{
			// Accepts the password as an identifier, a quoted identifier or a number.
			EnterRule("password_value", 501);

			try
			{
				// .\\Grammar\\ParserV2\\PLSQLALLV1.g:3224:3: ( REGULAR_ID | DELIMITED_ID | numeric )
				int alt1073 = 3;
				// The alternative is chosen from the type of the next token alone, with no look at
				// its text.
				switch ( input.LA(1) ) 
				{
				case REGULAR_ID:
					{
					alt1073 = 1;
					}
					break;
				case DELIMITED_ID:
					{
					alt1073 = 2;
					}
					break;
				// These token types are the ones that can begin the numeric rule.
				case 6:
				case EXACT_NUM_LIT:
				case 213:
					{
					alt1073 = 3;
					}
					break;
				default:
					{
					// Any other token cannot form a password value; during backtracking this only
					// marks the rule as failed.
					if (state.backtracking > 0) {state.failed = true; return;}
					NoViableAltException nvae_d1073s0 =
						new NoViableAltException("", 1091, 0, input);

					throw nvae_d1073s0;
					}
				}

				switch ( alt1073 ) 
				{
				case 1:
					// .\\Grammar\\ParserV2\\PLSQLALLV1.g:3226:3: REGULAR_ID
					{
					// Match consumes the expected token or, on a mismatch, either sets
					// state.failed while backtracking or raises an error that the catch block
					// below handles.
					Match(input,REGULAR_ID,Follow._REGULAR_ID_in_password_value21397); if (state.failed) return;

					}
					break;
				case 2:
					// .\\Grammar\\ParserV2\\PLSQLALLV1.g:3228:5: DELIMITED_ID
					{
					Match(input,DELIMITED_ID,Follow._DELIMITED_ID_in_password_value21402); if (state.failed) return;

					}
					break;
				case 3:
					// .\\Grammar\\ParserV2\\PLSQLALLV1.g:3230:5: numeric
					{
					PushFollow(/*manual*/Follow._numeric_in_password_value21406);
					numeric();
					PopFollow();

					if (state.failed) return;

					}
					break;

				}
			}
			catch (RecognitionException re)
			{
				ReportError(re);
				Recover(input,re);
			}
			finally
			{
				LeaveRule("password_value", 501);
			}
		}
		// $ANTLR end "password_value"

		// $ANTLR start "charset_value"
		// .\\Grammar\\ParserV2\\PLSQLALLV1.g:3233:1: charset_value : REGULAR_ID ;
		[GrammarRule("charset_value")]
		private void charset_value()
		{
			// Accepts exactly one plain identifier as the character set name; a quoted identifier
			// or a number is rejected.
			EnterRule("charset_value", 502);

			try
			{
				// .\\Grammar\\ParserV2\\PLSQLALLV1.g:3238:5: REGULAR_ID
				{
				Match(input,REGULAR_ID,Follow._REGULAR_ID_in_charset_value21415); if (state.failed) return;

				}

			}
			catch (RecognitionException re)
			{
				// A missing or wrong token is reported here and recovery continues in the calling
				// option rule.
				ReportError(re);
				Recover(input,re);
			}
			finally
			{
				LeaveRule("charset_value", 502);
			}
		}
		// $ANTLR end "charset_value"
	}
}
