/*
 * Declares token type codes and three grammar rules that read the parser's shared input stream.
 * alter_table_options_predicate classifies the first token and, for word tokens, combines text
 * tests with speculative parses (EvaluatePredicate on synpred fragments) to choose among six
 * table-alteration clause rules. collate_clause matches a collate keyword followed by a database
 * name. decode_or_xml_functions_key maps the text of one word token to one of 32 keyword rules and
 * returns the token span it covered. All rules share the follow stack and state.failed. In these
 * decisions a mismatch while backtracking sets the flag and returns, and otherwise it throws
 * NoViableAltException, which the rule's catch reports before recovering.
 */
#pragma warning disable 168, 219
#pragma warning disable 162

using System;
using Antlr.Runtime;
using Hashtable = System.Collections.Hashtable;



namespace Talmerex.VisualExpert.ParserV2.Grammars;

public partial class PLSQLALLV1Parser : BaseParser
{
    /// <summary>
    /// A value read from input.LA(n) is compared against constants like these, so each must equal
    /// the number the token source gives that kind of token.
    /// </summary>
    public const int COMMENT = 22;
    public const int D = 23;
    public const int DELIMITED_ID_F = 25;
    public const int DOLLAR_SIGN = 26;
    public const int DOUBLE_ASTERISK = 27;
    public const int DOUBLE_AT_SIGN = 28;
    public const int DOUBLE_PERIOD = 29;
    public const int DQUOTE = 30;
    public const int E = 31;
    #region Rule Definitions
	/// <summary>
	/// Unlike alter_method_element, this rule returns nothing. Callers only see state.failed or the
	/// tokens it consumed.
	/// </summary>
	[GrammarRule("alter_table_options_predicate")]
	private void alter_table_options_predicate()
	{
		EnterRule("alter_table_options_predicate", 1022);
		try
		{
			// Grammars/PLSQLALL_V1.g:2577:5: ( alter_table_properties | column_clauses | constraint_clauses | alter_table_partitioning | alter_external_table | move_table_clause )
			int alt298 = 6;
			try
			{
				// Only LA(1) drives the switch. Later tokens are examined only inside the
				// speculative predicates.
				switch ( ((Antlr.Runtime.IIntStream)input).LA(1) )
				{
				case REGULAR_ID:
					{
					int LA298_2 = ((Antlr.Runtime.IIntStream)input).LA(2);
					// A REGULAR_ID can start several alternatives, so the branches are tried in
					// order and the first that holds wins. For example, 'rename' is in the word
					// lists of alternatives 1 through 4, and it goes to alter_table_properties
					// whenever synpred468 succeeds. Because && runs left to right, here the
					// speculative parse runs before the word test.
					if ( ((EvaluatePredicate(synpred468_PLSQLALLV1_fragment) && EvaluatePredicate(synpred468_PLSQLALLV1_fragment)) && (( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "opaque") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "allocate") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "nominimize") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "deallocate") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "shrink") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "compute") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "row") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "initrans") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "no") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "coalesce") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "mapping") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "noparallel") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disallow") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "logging") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "add") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "pctthreshold") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "usage") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "filesystem_like_logging") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "cache") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "result_cache") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "minimize") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "nomapping") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "monitoring") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "nocache") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "id") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "nologging") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "rename") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "upgrade") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "maxtrans") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "parallel") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "including") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "pctused") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "allow") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "flashback") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "column") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "storage") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "overflow") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "pctfree") ) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "read"))) )
					{
						alt298 = 1;
					}
					else if ( ((EvaluatePredicate(synpred469_PLSQLALLV1_fragment) && EvaluatePredicate(synpred469_PLSQLALLV1_fragment)) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "rename"))) )
					{
						// Reached only when the alternative-1 speculation failed. It accepts
						// 'modify' or 'rename' whose synpred469 parse succeeds.
						alt298 = 2;
					}
					else if ( ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "add") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "rename")) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "add") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "rename")) && (EvaluatePredicate(synpred470_PLSQLALLV1_fragment))) )
					{
						// From this branch on, the word test comes first, so the synpred
						// speculation only runs for words that can start the alternative.
						alt298 = 3;
					}
					else if ( ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "split") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "exchange") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "move") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "add") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "rename") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "set") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "coalesce") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "merge") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "truncate")) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "split") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "exchange") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "move") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "add") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "rename") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "set") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "coalesce") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "merge") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "truncate")) && (EvaluatePredicate(synpred471_PLSQLALLV1_fragment)))  )
					{
						// The widest word list: partition operations such as 'split', 'exchange',
						// 'merge' or 'truncate' pass the text test, then still need synpred471 to
						// succeed.
						alt298 = 4;
					}
					else if ( ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "noparallel") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "parallel") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "project") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "add") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "reject") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "set")) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "noparallel") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "parallel") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "project") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "add") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "reject") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "set")) && (EvaluatePredicate(synpred472_PLSQLALLV1_fragment)))  )
					{
						// Covers words like 'project' and 'reject' that appear in no earlier list,
						// as well as shared words like 'add' and 'set' whose earlier speculations
						// failed.
						alt298 = 5;
					}
					else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "move")) )
					{
						// The only branch with no speculative parse. Any 'move' that failed
						// synpred471 lands here and goes to move_table_clause.
						alt298 = 6;
					}
					else
					{
						// A word that fits no list, or whose speculations all failed, ends here.
						// The state number 1 marks a failure after the REGULAR_ID split.
						if (state.backtracking > 0) {state.failed = true; return ;}
						NoViableAltException nvae_d298s2 =
							new NoViableAltException("", 2224, 1, input);

						throw nvae_d298s2;
					}
					}
					break;
				// These two token types choose alter_table_properties directly, without
				// speculation.
				case 75:
				case 84:
					{
					alt298 = 1;
					}
					break;
				case 156:
					{
					// Token type 156 is settled purely by speculation, in the order 468, 470, 471,
					// 472. Column clauses (469) and move_table_clause are never chosen from it.
					int LA298_4 = ((Antlr.Runtime.IIntStream)input).LA(2);

					if ( (EvaluatePredicate(synpred468_PLSQLALLV1_fragment)) )
					{
						alt298 = 1;
					}
					else if ( (EvaluatePredicate(synpred470_PLSQLALLV1_fragment)) )
					{
						alt298 = 3;
					}
					else if ( (EvaluatePredicate(synpred471_PLSQLALLV1_fragment)) )
					{
						alt298 = 4;
					}
					else if ( (EvaluatePredicate(synpred472_PLSQLALLV1_fragment)) )
					{
						alt298 = 5;
					}
					else
					{
						if (state.backtracking > 0) {state.failed = true; return ;}
						NoViableAltException nvae_d298s4 =
							new NoViableAltException("", 2224, 4, input);

						throw nvae_d298s4;
					}
					}
					break;
				case 152:
					{
					// Token type 152 can only start alter_table_properties or
					// alter_external_table, so just those two speculations are tried.
					int LA298_5 = ((Antlr.Runtime.IIntStream)input).LA(2);

					if ( (EvaluatePredicate(synpred468_PLSQLALLV1_fragment)) )
					{
						alt298 = 1;
					}
					else if ( (EvaluatePredicate(synpred472_PLSQLALLV1_fragment)) )
					{
						alt298 = 5;
					}
					else
					{
						if (state.backtracking > 0) {state.failed = true; return ;}
						NoViableAltException nvae_d298s5 =
							new NoViableAltException("", 2224, 5, input);

						throw nvae_d298s5;
					}
					}
					break;
				default:
					// Any other first token can't begin this rule. While backtracking this is a
					// silent failure for the caller's speculation.
					if (state.backtracking > 0) {state.failed = true; return ;}
					NoViableAltException nvae_d298s0 =
						new NoViableAltException("", 2224, 0, input);

					throw nvae_d298s0;
				}

				// By now alt298 always holds 1 to 6, because every path that didn't set it
				// returned or threw.
				switch (alt298)
				{
				case 1:
					// Grammars/PLSQLALL_V1.g:2578:7: alter_table_properties
					{
					PushFollow(Follow._alter_table_properties_in_alter_table_options_predicate64819);
					alter_table_properties();
					PopFollow();
					if (state.failed) return ;

					}
					break;
				case 2:
					// Grammars/PLSQLALL_V1.g:2579:7: column_clauses
					{
					PushFollow(Follow._column_clauses_in_alter_table_options_predicate64823);
					column_clauses();
					PopFollow();
					if (state.failed) return ;

					}
					break;
				case 3:
					// Grammars/PLSQLALL_V1.g:2580:9: constraint_clauses
					{
					PushFollow(Follow._constraint_clauses_in_alter_table_options_predicate64827);
					// constraint_clauses takes an argument, and this call site passes null.
					constraint_clauses(null);
					PopFollow();
					if (state.failed) return ;

					}
					break;
				case 4:
					// Grammars/PLSQLALL_V1.g:2581:9: alter_table_partitioning
					{
					PushFollow(Follow._alter_table_partitioning_in_alter_table_options_predicate64833);
					alter_table_partitioning();
					PopFollow();
					if (state.failed) return ;

					}
					break;
				case 5:
					// Grammars/PLSQLALL_V1.g:2582:8: alter_external_table
					{
					PushFollow(Follow._alter_external_table_in_alter_table_options_predicate64837);
					alter_external_table();
					PopFollow();
					if (state.failed) return ;

					}
					break;
				case 6:
					// Grammars/PLSQLALL_V1.g:2583:8: move_table_clause
					{
					PushFollow(Follow._move_table_clause_in_alter_table_options_predicate64841);
					move_table_clause();
					PopFollow();
					if (state.failed) return ;

					}
					break;

				}
			}
			catch (RecognitionException re)
			{
				// Errors from the decision and from the called sub-rules are both caught here.
				// After recovery the rule returns as if it had finished.
				ReportError(re);
				Recover(input, re);
			}
			finally
			{
			}
			return ;
		}
		finally
		{
			// Runs on every exit, including the early returns taken while backtracking.
			LeaveRule("alter_table_options_predicate", 1022);
		}

	}
	/// <summary>
	/// A fixed two-part sequence with no decision. If collate_v20_key fails while backtracking,
	/// database_name is never tried.
	/// </summary>
	[GrammarRule("collate_clause")]
	private void collate_clause()
	{
		EnterRule("collate_clause", 1023);
		try
		{
			// Grammars/PLSQLALL_V1.g:2586:3: ( collate_v20_key database_name )
			// Grammars/PLSQLALL_V1.g:2586:5: collate_v20_key database_name
			{
			PushFollow(Follow._collate_v20_key_in_collate_clause64852);
			collate_v20_key();
			PopFollow();
			// Checked after each sub-rule so that a speculative failure stops the sequence before
			// more input is consumed.
			if (state.failed) return ;
			PushFollow(Follow._database_name_in_collate_clause64854);
			database_name();
			PopFollow();
			if (state.failed) return ;

			}

		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input, re);
		}
		finally
		{
			LeaveRule("collate_clause", 1023);
		}

	}
	// $ANTLR start "decode_or_xml_functions_key"
	// Grammars/PLSQLALL_V1.g:2772:1: decode_or_xml_functions_key : ( decode_key | appendChildxml_key | insertchildxml_key | insertchildxmlafter_key | insertchildxmlbefore_key | insertxmlafter_key | insertxmlbefore_key | deletexml_key | updatexml_key | replace_key | substr_key | substrb_key | substrc_key | substr2_key | substr4_key | regexp_substr_key | regexp_replace_key | trunc_key | extractvalue_key | rpad_key | lpad_key | rtrim_key | ltrim_key | value_key | nvl_key | to_char_key | xmltransform_key | concat_key | round_key | power_key | greatest_key | least_key );
	[GrammarRule("decode_or_xml_functions_key")]
	private ParserRuleReturnScope<IToken> decode_or_xml_functions_key()
	{
		// Rule index 1024 identifies this rule to EnterRule and LeaveRule. The return scope built
		// next is what callers get back.
		EnterRule("decode_or_xml_functions_key", 1024);
		var retval = new ParserRuleReturnScope<IToken>();
		// Start is captured before anything is consumed, so it is the first token of the span even
		// if matching later fails.
		retval.Start = input.LT(1);

		try
		{
			// Grammars/PLSQLALL_V1.g:2773:5: ( decode_key | appendChildxml_key | insertchildxml_key | insertchildxmlafter_key | insertchildxmlbefore_key | insertxmlafter_key | insertxmlbefore_key | deletexml_key | updatexml_key | replace_key | substr_key | substrb_key | substrc_key | substr2_key | substr4_key | regexp_substr_key | regexp_replace_key | trunc_key | extractvalue_key | rpad_key | lpad_key | rtrim_key | ltrim_key | value_key | nvl_key | to_char_key | xmltransform_key | concat_key | round_key | power_key | greatest_key | least_key )
			int alt343 = 32;
			try
			{
				// Only REGULAR_ID can begin this rule. Every function name is an ordinary word
				// told apart by its text alone.
				switch ( ((Antlr.Runtime.IIntStream)input).LA(1) )
				{
				case REGULAR_ID:
					{
					int LA343_2 = ((Antlr.Runtime.IIntStream)input).LA(2);

					// The text is compared case-insensitively against each name in turn, and the
					// first match sets alt343. For example, a REGULAR_ID whose text is 'NVL' fails
					// the 24 earlier tests and gets 25, so nvl_key is called. The order of these
					// tests decides which alternative a word gets if more than one test could
					// accept it.
					if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "decode")) )
					{
						alt343 = 1;
					}
					else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "appendChildxml")) )
					{
						alt343 = 2;
					}
					else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "insertchildxml")) )
					{
						alt343 = 3;
					}
					else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "insertchildxmlafter")) )
					{
						alt343 = 4;
					}
					else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "insertchildxmlbefore")) )
					{
						alt343 = 5;
					}
					else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "insertxmlafter")) )
					{
						alt343 = 6;
					}
					else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "insertxmlbefore")) )
					{
						alt343 = 7;
					}
					else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "deletexml")) )
					{
						alt343 = 8;
					}
					else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "updatexml")) )
					{
						alt343 = 9;
					}
					else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "replace")) )
					{
						alt343 = 10;
					}
					else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "substr")) )
					{
						alt343 = 11;
					}
					else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "substrb")) )
					{
						alt343 = 12;
					}
					else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "substrc")) )
					{
						alt343 = 13;
					}
					else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "substr2")) )
					{
						alt343 = 14;
					}
					else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "substr4")) )
					{
						alt343 = 15;
					}
					else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "regexp_substr")) )
					{
						alt343 = 16;
					}
					else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "regexp_replace")) )
					{
						alt343 = 17;
					}
					else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "trunc")) )
					{
						alt343 = 18;
					}
					else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "extractvalue")) )
					{
						alt343 = 19;
					}
					else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "rpad")) )
					{
						alt343 = 20;
					}
					else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "lpad")) )
					{
						alt343 = 21;
					}
					else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "rtrim")) )
					{
						alt343 = 22;
					}
					else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "ltrim")) )
					{
						alt343 = 23;
					}
					else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "value")) )
					{
						alt343 = 24;
					}
					else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "nvl")) )
					{
						alt343 = 25;
					}
					else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "to_char")) )
					{
						alt343 = 26;
					}
					else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "xmltransform")) )
					{
						alt343 = 27;
					}
					else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "concat")) )
					{
						alt343 = 28;
					}
					else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "round")) )
					{
						alt343 = 29;
					}
					else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "power")) )
					{
						alt343 = 30;
					}
					else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "greatest")) )
					{
						alt343 = 31;
					}
					else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "least")) )
					{
						alt343 = 32;
					}
					else
					{
						// A word that matches none of the 32 names fails here. retval comes back
						// with Start set and Stop left unset.
						if (state.backtracking > 0) {state.failed = true; return retval;}
						NoViableAltException nvae_d343s2 =
							new NoViableAltException("", 2225, 1, input);

						throw nvae_d343s2;
					}
					}
					break;
				default:
					// Any non-word token is rejected at state 0 of the decision.
					if (state.backtracking > 0) {state.failed = true; return retval;}
					NoViableAltException nvae_d343s0 =
						new NoViableAltException("", 2225, 0, input);

					throw nvae_d343s0;
				}

				// Each case pushes the matching follow set, calls one key rule and pops the set
				// again. The cases differ only in which rule they call.
				switch (alt343)
				{
				case 1:
					// Grammars/PLSQLALL_V1.g:2773:7: decode_key
					{
					PushFollow(Follow._decode_key_in_decode_or_xml_functions_key64866);
					decode_key();
					PopFollow();
					// On a speculative failure the method returns retval before Stop is assigned.
					if (state.failed) return retval;

					}
					break;
				case 2:
					// Grammars/PLSQLALL_V1.g:2774:8: appendChildxml_key
					{
					PushFollow(Follow._appendChildxml_key_in_decode_or_xml_functions_key64870);
					appendChildxml_key();
					PopFollow();
					if (state.failed) return retval;

					}
					break;
				case 3:
					// Grammars/PLSQLALL_V1.g:2775:8: insertchildxml_key
					{
					PushFollow(Follow._insertchildxml_key_in_decode_or_xml_functions_key64874);
					insertchildxml_key();
					PopFollow();
					if (state.failed) return retval;

					}
					break;
				case 4:
					// Grammars/PLSQLALL_V1.g:2776:8: insertchildxmlafter_key
					{
					PushFollow(Follow._insertchildxmlafter_key_in_decode_or_xml_functions_key64878);
					insertchildxmlafter_key();
					PopFollow();
					if (state.failed) return retval;

					}
					break;
				case 5:
					// Grammars/PLSQLALL_V1.g:2777:8: insertchildxmlbefore_key
					{
					PushFollow(Follow._insertchildxmlbefore_key_in_decode_or_xml_functions_key64882);
					insertchildxmlbefore_key();
					PopFollow();
					if (state.failed) return retval;

					}
					break;
				case 6:
					// Grammars/PLSQLALL_V1.g:2778:8: insertxmlafter_key
					{
					PushFollow(Follow._insertxmlafter_key_in_decode_or_xml_functions_key64886);
					insertxmlafter_key();
					PopFollow();
					if (state.failed) return retval;

					}
					break;
				case 7:
					// Grammars/PLSQLALL_V1.g:2779:8: insertxmlbefore_key
					{
					PushFollow(Follow._insertxmlbefore_key_in_decode_or_xml_functions_key64890);
					insertxmlbefore_key();
					PopFollow();
					if (state.failed) return retval;

					}
					break;
				case 8:
					// Grammars/PLSQLALL_V1.g:2780:10: deletexml_key
					{
					PushFollow(Follow._deletexml_key_in_decode_or_xml_functions_key64894);
					deletexml_key();
					PopFollow();
					if (state.failed) return retval;

					}
					break;
				case 9:
					// Grammars/PLSQLALL_V1.g:2781:7: updatexml_key
					{
					PushFollow(Follow._updatexml_key_in_decode_or_xml_functions_key64898);
					updatexml_key();
					PopFollow();
					if (state.failed) return retval;

					}
					break;
				case 10:
					// Grammars/PLSQLALL_V1.g:2782:7: replace_key
					{
					PushFollow(Follow._replace_key_in_decode_or_xml_functions_key64902);
					replace_key();
					PopFollow();
					if (state.failed) return retval;

					}
					break;
				case 11:
					// Grammars/PLSQLALL_V1.g:2783:8: substr_key
					{
					PushFollow(Follow._substr_key_in_decode_or_xml_functions_key64906);
					substr_key();
					PopFollow();
					if (state.failed) return retval;

					}
					break;
				case 12:
					// Grammars/PLSQLALL_V1.g:2784:9: substrb_key
					{
					PushFollow(Follow._substrb_key_in_decode_or_xml_functions_key64910);
					substrb_key();
					PopFollow();
					if (state.failed) return retval;

					}
					break;
				case 13:
					// Grammars/PLSQLALL_V1.g:2785:9: substrc_key
					{
					PushFollow(Follow._substrc_key_in_decode_or_xml_functions_key64914);
					substrc_key();
					PopFollow();
					if (state.failed) return retval;

					}
					break;
				case 14:
					// Grammars/PLSQLALL_V1.g:2786:9: substr2_key
					{
					PushFollow(Follow._substr2_key_in_decode_or_xml_functions_key64918);
					substr2_key();
					PopFollow();
					if (state.failed) return retval;

					}
					break;
				case 15:
					// Grammars/PLSQLALL_V1.g:2787:9: substr4_key
					{
					PushFollow(Follow._substr4_key_in_decode_or_xml_functions_key64922);
					substr4_key();
					PopFollow();
					if (state.failed) return retval;

					}
					break;
				case 16:
					// Grammars/PLSQLALL_V1.g:2788:9: regexp_substr_key
					{
					PushFollow(Follow._regexp_substr_key_in_decode_or_xml_functions_key64926);
					regexp_substr_key();
					PopFollow();
					if (state.failed) return retval;

					}
					break;
				case 17:
					// Grammars/PLSQLALL_V1.g:2789:9: regexp_replace_key
					{
					PushFollow(Follow._regexp_replace_key_in_decode_or_xml_functions_key64930);
					regexp_replace_key();
					PopFollow();
					if (state.failed) return retval;

					}
					break;
				case 18:
					// Grammars/PLSQLALL_V1.g:2790:9: trunc_key
					{
					PushFollow(Follow._trunc_key_in_decode_or_xml_functions_key64934);
					trunc_key();
					PopFollow();
					if (state.failed) return retval;

					}
					break;
				case 19:
					// Grammars/PLSQLALL_V1.g:2791:9: extractvalue_key
					{
					PushFollow(Follow._extractvalue_key_in_decode_or_xml_functions_key64938);
					extractvalue_key();
					PopFollow();
					if (state.failed) return retval;

					}
					break;
				case 20:
					// Grammars/PLSQLALL_V1.g:2792:9: rpad_key
					{
					PushFollow(Follow._rpad_key_in_decode_or_xml_functions_key64942);
					rpad_key();
					PopFollow();
					if (state.failed) return retval;

					}
					break;
				case 21:
					// Grammars/PLSQLALL_V1.g:2793:9: lpad_key
					{
					PushFollow(Follow._lpad_key_in_decode_or_xml_functions_key64946);
					lpad_key();
					PopFollow();
					if (state.failed) return retval;

					}
					break;
				case 22:
					// Grammars/PLSQLALL_V1.g:2794:9: rtrim_key
					{
					PushFollow(Follow._rtrim_key_in_decode_or_xml_functions_key64950);
					rtrim_key();
					PopFollow();
					if (state.failed) return retval;

					}
					break;
				case 23:
					// Grammars/PLSQLALL_V1.g:2795:9: ltrim_key
					{
					PushFollow(Follow._ltrim_key_in_decode_or_xml_functions_key64954);
					ltrim_key();
					PopFollow();
					if (state.failed) return retval;

					}
					break;
				case 24:
					// Grammars/PLSQLALL_V1.g:2796:9: value_key
					{
					PushFollow(Follow._value_key_in_decode_or_xml_functions_key64958);
					value_key();
					PopFollow();
					if (state.failed) return retval;

					}
					break;
				case 25:
					// Grammars/PLSQLALL_V1.g:2797:9: nvl_key
					{
					PushFollow(Follow._nvl_key_in_decode_or_xml_functions_key64962);
					nvl_key();
					PopFollow();
					if (state.failed) return retval;

					}
					break;
				case 26:
					// Grammars/PLSQLALL_V1.g:2798:9: to_char_key
					{
					PushFollow(Follow._to_char_key_in_decode_or_xml_functions_key64966);
					to_char_key();
					PopFollow();
					if (state.failed) return retval;

					}
					break;
				case 27:
					// Grammars/PLSQLALL_V1.g:2799:9: xmltransform_key
					{
					PushFollow(Follow._xmltransform_key_in_decode_or_xml_functions_key64970);
					xmltransform_key();
					PopFollow();
					if (state.failed) return retval;

					}
					break;
				case 28:
					// Grammars/PLSQLALL_V1.g:2800:9: concat_key
					{
					PushFollow(Follow._concat_key_in_decode_or_xml_functions_key64974);
					concat_key();
					PopFollow();
					if (state.failed) return retval;

					}
					break;
				case 29:
					// Grammars/PLSQLALL_V1.g:2801:9: round_key
					{
					PushFollow(Follow._round_key_in_decode_or_xml_functions_key64978);
					round_key();
					PopFollow();
					if (state.failed) return retval;

					}
					break;
				case 30:
					// Grammars/PLSQLALL_V1.g:2802:9: power_key
					{
					PushFollow(Follow._power_key_in_decode_or_xml_functions_key64982);
					power_key();
					PopFollow();
					if (state.failed) return retval;

					}
					break;
				case 31:
					// Grammars/PLSQLALL_V1.g:2803:9: greatest_key
					{
					PushFollow(Follow._greatest_key_in_decode_or_xml_functions_key64986);
					greatest_key();
					PopFollow();
					if (state.failed) return retval;

					}
					break;
				case 32:
					// Grammars/PLSQLALL_V1.g:2804:9: least_key
					{
					PushFollow(Follow._least_key_in_decode_or_xml_functions_key64990);
					least_key();
					PopFollow();
					if (state.failed) return retval;

					}
					break;

				}
				// LT(-1) is the last token consumed so far, so Stop closes the span at the final
				// token of the chosen key rule.
				retval.Stop = input.LT(-1);

			}
			catch (RecognitionException re)
			{
				// Because Stop is assigned inside the try, a reported error leaves it unset while
				// Start still points at the first token.
				ReportError(re);
				Recover(input, re);
			}
			finally
			{
			}
			// A successful match returns both Start and Stop. Recovery and backtracking paths may
			// return with Stop unset.
			return retval;
		}
		finally
		{
			// Pairs with EnterRule at the top, whichever return path was taken.
			LeaveRule("decode_or_xml_functions_key", 1024);
		}

	}
    #endregion
}
