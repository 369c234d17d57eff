/*
 * Recognizes several Oracle PL/SQL constructs by recursive descent. Each rule method brackets its
 * work with EnterRule and LeaveRule, peeks at upcoming tokens with input.LA and input.LT
 * (sometimes through a DFA prediction or a syntactic predicate) to pick an alternative, and calls
 * sub-rules between PushFollow and PopFollow. All methods share the parser's state object: while
 * state.backtracking is above zero, a mismatch sets state.failed and returns instead of throwing,
 * and every caller returns at once when it sees state.failed, so a speculative attempt unwinds
 * without side effects. Outside backtracking, each rule reports its own recognition errors and
 * recovers from them. modify_column_clause_single hands most of its work to
 * column_definition_for_modify_table_clause, and variable_declaration_type_range passes the links
 * that expression collects to CreateLinksForExpression.
 */
namespace  Talmerex.VisualExpert.ParserV2.Grammars 
{
using System.Collections.Generic;

using Antlr.Runtime;
using IList 		= System.Collections.IList;
using ArrayList 	= System.Collections.ArrayList;

using IDictionary	= System.Collections.IDictionary;
using Hashtable 	= System.Collections.Hashtable;



public partial class PLSQLALLV1Parser : BaseParser
{
	// $ANTLR start "modify_column_clause_single"
	// PL_SQLV1.g:27700:1: modify_column_clause_single : ( ( ( column_name )=> column_definition_for_modify_table_clause | virtual_column_definition ) ( column_properties )? ( ( out_of_line_part_storage_list )=> out_of_line_part_storage_list )? ) ;
	[GrammarRule("modify_column_clause_single")]
	private void modify_column_clause_single()
	{
		// Parses one column entry of a modify clause: either a plain or a virtual column
		// definition, then optional column properties, then an optional out-of-line storage list.
		// The matching LeaveRule sits in the finally block, so it runs on every exit, including
		// the early returns on state.failed.
		EnterRule("modify_column_clause_single", 1015);
		int alt2211 = 2;
		try
		{
		{

		try {
		int LA2211_2 = input.LA(1);

		// Any token in this set can begin either alternative, so the set only guards entry. The
		// choice between the plain column definition and the virtual column definition is made by
		// the predicate below.
		if ((LA2211_2 == DELIMITED_ID || LA2211_2 == REGULAR_ID || LA2211_2 == SQL92_RESERVED_DELETE || LA2211_2 == PLSQL_RESERVED_LOCK || (LA2211_2 >= PLSQL_NON_RESERVED_PIVOT && LA2211_2 <= PLSQL_NON_RESERVED_UNPIVOT) || (LA2211_2 >= SQL92_RESERVED_EXCEPTION && LA2211_2 <= SQL92_RESERVED_FETCH) || (LA2211_2 >= SQL92_RESERVED_CURRENT && LA2211_2 <= 149) || LA2211_2 == 45 || LA2211_2 == 79 || LA2211_2 == 144 || LA2211_2 == 158 || LA2211_2 == 183 || LA2211_2 == 184 || LA2211_2 == 191 || LA2211_2 == 196))
		{
			
			int LA2211_5 = input.LA(2);
			// The predicate parses speculatively and consumes nothing. On success the input is
			// taken as the plain column definition, which the grammar comment guards with
			// (column_name)=>. Otherwise it falls to virtual_column_definition.
			if (EvaluatePredicate(synpred467_PLSQLALLV1_fragment))
				alt2211 = 1;
			else
				alt2211 = 2;

		}
		else
		{
			// While backtracking, failure is signalled through state.failed rather than an
			// exception, so the enclosing speculative attempt can simply give up and try something
			// else.
			if (state.backtracking > 0) {state.failed = true; return ;}
			// Outside backtracking this exception is caught by the RecognitionException handler at
			// the end of the method, which reports it and recovers, so the caller continues
			// parsing.
			NoViableAltException nvae = new NoViableAltException("", 2211, 0, input);

			throw nvae;
		}
		} finally {
		}

		switch (alt2211)
		{
		case 1:
			// PL_SQLV1.g:27701:2: ( column_name )=> column_definition_for_modify_table_clause
			{
			// PushFollow records the follow set that error recovery uses while inside the
			// sub-rule. PopFollow removes it again, keeping the stack balanced.
			PushFollow(Follow._column_definition_for_modify_table_clause_in_modify_column_clause_single64632);
			column_definition_for_modify_table_clause();
			PopFollow();
			// If the sub-rule failed during backtracking, the rest of this rule is abandoned and
			// the failure propagates to the speculative caller.
			if (state.failed) return;

			}
			break;
		case 2:
			// PL_SQLV1.g:27702:11: virtual_column_definition
			{
			PushFollow(Follow._virtual_column_definition_in_modify_column_clause_single64637);
			virtual_column_definition();
			PopFollow();
			if (state.failed) return;

			}
			break;

		}


		int alt2212 = 2;
		try
		{
		// The DFA decides whether optional column properties follow. Any result other than 1
		// leaves the switch with no case taken, so the properties are skipped.
		alt2212 = dfa2212.Predict(input);
		}
		catch (NoViableAltException nvae)
		{
			throw nvae;
		}
		switch (alt2212)
		{
		case 1:
			// PL_SQLV1.g:27702:38: ( column_properties )?
			{
			PushFollow(Follow._column_properties_in_modify_column_clause_single64642);
			column_properties();
			PopFollow();
			if (state.failed) return;

			}
			break;

		}


		int alt2213 = 2;
		try
		{
		// The rule method itself is passed as the predicate, so the whole storage list is tried
		// speculatively. alt2213 stays 2, meaning the list is skipped, unless that trial succeeds.
		if (EvaluatePredicate(out_of_line_part_storage_list)) { alt2213 = 1; }
		} catch (NoViableAltException nvae) { throw nvae; }
		switch (alt2213)
		{
		case 1:
			// PL_SQLV1.g:27702:39: ( out_of_line_part_storage_list )?
			{
			PushFollow(Follow._out_of_line_part_storage_list_in_modify_column_clause_single64645);
			out_of_line_part_storage_list();
			PopFollow();
			if (state.failed) return;

			}
			break;

		}


		}


		}
		catch (RecognitionException re)
		{
			// ReportError records the problem, and Recover skips input using the follow sets
			// pushed so far. The method then returns normally, so one bad clause does not stop the
			// surrounding parse.
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			LeaveRule("modify_column_clause_single", 1015);

		}
		return ;
	}
	// $ANTLR end "modify_column_clause_single"

	// $ANTLR start "compund_expression_not_part"
	// PL_SQLV1.g:27709:1: compund_expression_not_part : not_key ( ( in_key )=> in_key | ( between_key )=> between_key | ( like_type )=> like_type ) ;
	[GrammarRule("compund_expression_not_part")]
	private void compund_expression_not_part()
	{
		// Parses NOT followed by exactly one of IN, BETWEEN or a LIKE form. The word after NOT
		// decides the branch, and anything else is an error.
		EnterRule("compund_expression_not_part", 1016);
		try
		{
		// PL_SQLV1.g:27710:1: ( not_key ( ( in_key )=> in_key | ( between_key )=> between_key | ( like_type )=> like_type ) )
		// PL_SQLV1.g:27711:2: not_key ( ( in_key )=> in_key | ( between_key )=> between_key | ( like_type )=> like_type )
		{


		// NOT is consumed first and unconditionally, so the branch choice below always looks at
		// the token that follows it.
		PushFollow(Follow._not_key_in_compund_expression_not_part64655);
		not_key();
		PopFollow();
		if (state.failed) return;

		// PL_SQLV1.g:27713:2: ( ( in_key )=> in_key | ( between_key )=> between_key | ( like_type )=> like_type )
		int alt2214 = 3;
		try
		{
		int LA2214_0 = input.LA(1);

		// IN and BETWEEN arrive as reserved token types, so they are picked by type alone.
		if ((LA2214_0 == SQL92_RESERVED_IN))
		{
			alt2214 = 1;
		}
		else if ((LA2214_0 == SQL92_RESERVED_BETWEEN))
		{
			alt2214 = 2;
		}
		else if ((LA2214_0 == SQL92_RESERVED_LIKE || (LA2214_0 == REGULAR_ID && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "like2") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "like4") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "likec")))))
		{
			alt2214 = 3;
		}
		else
		{
			// While backtracking, a token that fits none of the three branches only marks failure.
			// Otherwise a NoViableAltException is thrown and handled by this method's catch block.
			if (state.backtracking > 0) {state.failed = true; return ;}
			NoViableAltException nvae = new NoViableAltException("", 2214, 0, input);

			throw nvae;
		}
		} catch (NoViableAltException nvae) { throw nvae; }
		switch (alt2214)
		{
		case 1:
			// PL_SQLV1.g:27714:3: ( in_key )=> in_key
			{
			PushFollow(Follow._in_key_in_compund_expression_not_part64659);
			in_key();
			PopFollow();
			if (state.failed) return;

			}
			break;
		case 2:
			// PL_SQLV1.g:27715:13: ( between_key )=> between_key
			{
			PushFollow(Follow._between_key_in_compund_expression_not_part64663);
			between_key();
			PopFollow();
			if (state.failed) return;

			}
			break;
		case 3:
			// PL_SQLV1.g:27716:13: ( like_type )=> like_type
			{
			PushFollow(Follow._like_type_in_compund_expression_not_part64667);
			like_type();
			PopFollow();
			if (state.failed) return;

			}
			break;

		}


		}


		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			LeaveRule("compund_expression_not_part", 1016);

		}
		return ;
	}
	// $ANTLR end "compund_expression_not_part"

	// $ANTLR start "column_definition_for_modify_table_clause"
	// PL_SQLV1.g:27719:1: column_definition_for_modify_table_clause : column_name ( ( type_spec )=> type_spec | )? ( ( collate_clause )=> collate_clause )? ( ( sort_key )=> sort_key )? ( ( default_key )=> {...}? default_key expression )? ( ( encrypt_key )=> encrypt_key ( ( encryption_spec_blank )=> encryption_spec_blank )? )? ( ( inline_constraints_options )=> inline_constraints_options )? ;
	[GrammarRule("column_definition_for_modify_table_clause")]
	private void column_definition_for_modify_table_clause()
	{
		// Parses a column name followed by optional parts in a fixed order: type, collation, SORT,
		// DEFAULT expression, ENCRYPT with its spec, and inline constraints. Each optional part is
		// decided independently from the current lookahead, and in every case alternative 2 means
		// the part is absent.
		EnterRule("column_definition_for_modify_table_clause", 1017);
		try
		{
		// PL_SQLV1.g:27720:1: ( column_name ( ( type_spec )=> type_spec | )? ( ( collate_clause )=> collate_clause )? ( ( sort_key )=> sort_key )? ( ( default_key )=> {...}? default_key expression )? ( ( encrypt_key )=> encrypt_key ( ( encryption_spec_blank )=> encryption_spec_blank )? )? ( ( inline_constraints_options )=> inline_constraints_options )? )
		// PL_SQLV1.g:27721:1: column_name ( ( type_spec )=> type_spec | )? ( ( collate_clause )=> collate_clause )? ( ( sort_key )=> sort_key )? ( ( default_key )=> {...}? default_key expression )? ( ( encrypt_key )=> encrypt_key ( ( encryption_spec_blank )=> encryption_spec_blank )? )? ( ( inline_constraints_options )=> inline_constraints_options )?
		{


		PushFollow(Follow._column_name_in_column_definition_for_modify_table_clause64679);
		column_name();
		PopFollow();
		if (state.failed) return;

		// PL_SQLV1.g:27722:8: ( ( type_spec )=> type_spec | )?
		int alt2215 = 2;
		try
		{
		int LA2215_15 = input.LA(1);

		// Tokens in this set can only begin a type specification, so type_spec is chosen without
		// inspecting their text.
		if ((LA2215_15 == DELIMITED_ID || (LA2215_15 >= PLSQL_NON_RESERVED_PIVOT && LA2215_15 <= PLSQL_NON_RESERVED_UNPIVOT) || LA2215_15 == PLSQL_RESERVED_LOCK || (LA2215_15 >= SQL92_RESERVED_CURRENT && LA2215_15 <= SQL92_RESERVED_DATE) || LA2215_15 == SQL92_RESERVED_DELETE || (LA2215_15 >= SQL92_RESERVED_EXCEPTION && LA2215_15 <= SQL92_RESERVED_FETCH) || LA2215_15 == 183 || LA2215_15 == 196 || LA2215_15 == TRIPPLE_PERIOD))
		{
			alt2215 = 1;
		}
		else if ((LA2215_15 == REGULAR_ID))
		{
			
			int LA2215_17 = input.LA(2);
			if (!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable")
				&& !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "references")
				&& !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "partition")
				&& !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "modify")
				&& !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "nested")
				&& !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "sort")
				&& !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "reject")
				&& !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "primary")
				&& !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "collate")
				&& !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "xmltype")
				&& !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "noparallel")
				&& !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "parallel")
				&& !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray")
				&& !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "encrypt")
				&& !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "lob")
				&& !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "column")
				&& !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "scope")
				&& !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "project")
				&& !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "constraint")
				&& !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "add")
				&& !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "set")
				&& !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))
			{
				alt2215 = 1;
			}
		}
		} catch (NoViableAltException nvae) { throw nvae; }
		switch (alt2215)
		{
		case 1:
			// PL_SQLV1.g:27722:9: ( type_spec )=> type_spec
			{
			PushFollow(Follow._type_spec_in_column_definition_for_modify_table_clause64681);
			type_spec();
			PopFollow();
			if (state.failed) return;

			}
			break;
		// Empty alternative: the column is modified without a type, and parsing continues with the
		// collation check.
		case 2:
			// PL_SQLV1.g:27722:83:
			{
			}
			break;

		}


		int alt2217 = 2;
		try
		{
		// The DFA decides whether a collate clause follows. Alternative 1 parses it, and any other
		// result skips it.
		alt2217 = dfa2216.Predict(input);
		}
		catch (NoViableAltException nvae)
		{
			throw nvae;
		}
		switch (alt2217)
		{
		case 1:
			// PL_SQLV1.g:27723:8: ( ( collate_clause )=> collate_clause )?
			{
			PushFollow(Follow._collate_clause_in_column_definition_for_modify_table_clause64684);
			collate_clause();
			PopFollow();
			if (state.failed) return;

			}
			break;

		}


		int alt2218 = 2;
		try
		{
		int LA2218_1 = input.LA(1);

		bool IL2218_2;
		if ((LA2218_1 == REGULAR_ID))
		{
			
			int LA2218_2 = input.LA(2);
			// SORT is recognized only as an identifier whose text is "sort" in any letter case.
			IL2218_2 = Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "sort");
			if (IL2218_2 == true)
			{
				alt2218 = 1;
			}
		}
		} catch (NoViableAltException nvae) { throw nvae; }
		switch (alt2218)
		{
		case 1:
			// PL_SQLV1.g:27727:11: ( ( sort_key )=> sort_key )?
			{
			PushFollow(Follow._sort_key_in_column_definition_for_modify_table_clause64688);
			sort_key();
			PopFollow();
			if (state.failed) return;

			}
			break;

		}


		int alt2219 = 2;
		try
		{
		int LA2219_1 = input.LA(1);

		bool IL2219_2;
		if ((LA2219_1 == SQL92_RESERVED_DEFAULT))
		{
			
			int LA2219_2 = input.LA(2);
			// DEFAULT is taken only when the DEFAULT token is present and IsNotDefaultDiectory()
			// also returns true. Otherwise the token is left for whatever follows this rule.
			IL2219_2 = IsNotDefaultDiectory();
			if (IL2219_2 == true)
			{
				alt2219 = 1;
			}
		}
		} catch (NoViableAltException nvae) { throw nvae; }
		switch (alt2219)
		{
		case 1:
			// PL_SQLV1.g:27730:11: ( ( default_key )=> {...}? default_key expression )?
			{
			// The same check is applied again as a gate before anything is consumed. If it fails,
			// backtracking callers see state.failed, and a normal parse gets a
			// FailedPredicateException that is reported by this method's catch block.
			if (!(IsNotDefaultDiectory()))
			{
			    if (state.backtracking > 0) {state.failed = true; return ;}
			    throw new FailedPredicateException(input, "column_definition_for_modify_table_clause", "IsNotDefaultDiectory()");
			}
			PushFollow(Follow._default_key_in_column_definition_for_modify_table_clause64698);
			default_key();
			PopFollow();
			if (state.failed) return;

			PushFollow(Follow._expression_in_column_definition_for_modify_table_clause64700);
			// skipSolidus is forced to true only while the default expression is parsed, and the
			// previous value is restored afterwards, so code parsed after the DEFAULT clause sees
			// the flag exactly as the caller left it.
			bool oldSkipSolidus = skipSolidus;
			skipSolidus = true;
			expression();
			skipSolidus = oldSkipSolidus;
			PopFollow();
			if (state.failed) return;

			}
			break;

		}


		int alt2220 = 2;
		try
		{
		int LA2220_1 = input.LA(1);

		bool IL2220_2;
		if ((LA2220_1 == REGULAR_ID))
		{
			
			int LA2220_2 = input.LA(2);
			// ENCRYPT is recognized by its text, like SORT above.
			IL2220_2 = Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "encrypt");
			if (IL2220_2 == true)
			{
				alt2220 = 1;
			}
		}
		} catch (NoViableAltException nvae) { throw nvae; }
		switch (alt2220)
		{
		case 1:
			// PL_SQLV1.g:30816:11: ( ( encrypt_key )=> encrypt_key ( ( encryption_spec_blank )=> encryption_spec_blank )? )?
			{
			PushFollow(Follow._encrypt_key_in_column_definition_for_modify_table_clause64707);
			encrypt_key();
			PopFollow();
			if (state.failed) return;

			// PL_SQLV1.g:30817:13: ( ( encryption_spec_blank )=> encryption_spec_blank )?
			int alt2221 = 2;
			try
			{
			int LA2221_1 = input.LA(1);

			bool IL2221_2;
			// After ENCRYPT, the encryption spec is entered when the next token is the identifier
			// "salt" or "no", one of the string literal token types, PLSQL_RESERVED_IDENTIFIED or
			// token type 72. Any other token leaves ENCRYPT without a spec.
			switch (LA2221_1)
			{
			case REGULAR_ID:
				{
				int LA2221_3 = input.LA(2);
				IL2221_2 = (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "salt") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "no"));
				if (IL2221_2 == true)
				{
					alt2221 = 1;
				}
				}
				break;
			case CHAR_STRING:
			case CHAR_STRING_PERL:
			case NATIONAL_CHAR_STRING_LIT:
			case 72:
			case PLSQL_RESERVED_IDENTIFIED:
				{
				alt2221 = 1;
				}
				break;
			}
			} catch (NoViableAltException nvae) { throw nvae; }
			switch (alt2221)
			{
			case 1:
				// PL_SQLV1.g:30818:12: ( encryption_spec_blank )=> encryption_spec_blank
				{
				PushFollow(Follow._encryption_spec_blank_in_column_definition_for_modify_table_clause64709);
				encryption_spec_blank();
				PopFollow();
				if (state.failed) return;

				}
				break;

			}


			}
			break;

		}


		int alt2222 = 2;
		try
		{
		// The DFA decides whether inline constraint options close the column definition. This is
		// the last optional part, so a result other than 1 ends the rule.
		alt2222 = dfa2221.Predict(input);
		}
		catch (NoViableAltException nvae)
		{
			throw nvae;
		}
		switch (alt2222)
		{
		case 1:
			// PL_SQLV1.g:30823:8: ( ( inline_constraints_options )=> inline_constraints_options )?
			{
			PushFollow(Follow._inline_constraints_options_in_column_definition_for_modify_table_clause64715);
			inline_constraints_options();
			PopFollow();
			if (state.failed) return;

			}
			break;

		}


		}


		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			LeaveRule("column_definition_for_modify_table_clause", 1017);

		}
		return ;
	}
	// $ANTLR end "column_definition_for_modify_table_clause"

	// $ANTLR start "variable_declaration_type_range"
	// PL_SQLV1.g:34776:1: variable_declaration_type_range : range_key expr= expression DOUBLE_PERIOD exprMax= expression ;
	[GrammarRule("variable_declaration_type_range")]
	private void variable_declaration_type_range()
	{
		// Parses RANGE low .. high. Each bound is a full expression whose collected links are
		// handed to CreateLinksForExpression once it has been parsed.
		EnterRule("variable_declaration_type_range", 1018);
				expression_return expr = default(expression_return);

				expression_return exprMax = default(expression_return);

		try
		{
		// PL_SQLV1.g:34777:1: ( range_key expr= expression DOUBLE_PERIOD exprMax= expression )
		// PL_SQLV1.g:34778:2: range_key expr= expression DOUBLE_PERIOD exprMax= expression
		{


		PushFollow(Follow._range_key_in_variable_declaration_type_range64725);
		range_key();
		PopFollow();
		if (state.failed) return;

		// The low bound is parsed before DOUBLE_PERIOD is matched, so the expression rule has to
		// stop at the double period for the match below to succeed.
		PushFollow(Follow._expression_in_variable_declaration_type_range64731);
		expr = expression();
		PopFollow();
		if (state.failed) return;
		// Links are recorded only when not backtracking. A speculative attempt that is later
		// replayed for real therefore creates them once, in the real pass.
		if (state.backtracking == 0) {
		// When expr is null, null is passed instead of reading expLinks.
		CreateLinksForExpression(expr!=null ? expr.expLinks : null);
		}
		// Match consumes the double period. On a mismatch while backtracking it sets state.failed,
		// which the check on this line turns into an immediate return.
		Match(input,DOUBLE_PERIOD,Follow._DOUBLE_PERIOD_in_variable_declaration_type_range64737); if (state.failed) return;
		PushFollow(Follow._expression_in_variable_declaration_type_range64743);
		exprMax = expression();
		PopFollow();
		if (state.failed) return;
		// As with the low bound, the high bound's links are recorded only outside backtracking.
		if (state.backtracking == 0) {
		CreateLinksForExpression(exprMax!=null ? exprMax.expLinks : null);
		}

		}


		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			LeaveRule("variable_declaration_type_range", 1018);

		}
		return ;
	}
	// $ANTLR end "variable_declaration_type_range"

	// $ANTLR start "from_first_or_last"
	// PL_SQLV1.g:34784:1: from_first_or_last : from_key ( ( first_key )=> first_key | ( last_key )=> last_key ) ;
	[GrammarRule("from_first_or_last")]
	private void from_first_or_last()
	{
		// Parses FROM followed by FIRST or LAST. Both words arrive as identifiers, so the choice
		// is made by comparing their text case-insensitively.
		EnterRule("from_first_or_last", 1019);
		try
		{
		// PL_SQLV1.g:34785:1: ( from_key ( ( first_key )=> first_key | ( last_key )=> last_key ) )
		// PL_SQLV1.g:34786:2: from_key ( ( first_key )=> first_key | ( last_key )=> last_key )
		{


		PushFollow(Follow._from_key_in_from_first_or_last64756);
		from_key();
		PopFollow();
		if (state.failed) return;

		// PL_SQLV1.g:34787:2: ( ( first_key )=> first_key | ( last_key )=> last_key )
		int alt2223 = 2;
		try
		{
		int LA2223_0 = input.LA(1);

		// The outer test admits an identifier only if its text is first or last. The inner tests
		// then pick which of the two it is. For example, FROM Last selects last_key, while FROM
		// next reaches the error branch.
		if ((LA2223_0 == REGULAR_ID && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "first") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "last"))))
		{
			int LA2223_1 = input.LA(2);
			if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "first"))
			{
				alt2223 = 1;
			}
			else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "last")))
			{
				alt2223 = 2;
			}
			else
			{
			    if (state.backtracking > 0) {state.failed = true; return ;}
			    NoViableAltException nvae =
				new NoViableAltException("", 2222, 1, input);

			    throw nvae;
			}
		}
		else
		{
		    // Any token other than those two identifiers is a syntax error here: backtracking
		    // callers see state.failed, and a normal parse reports it through the catch block.
		    if (state.backtracking > 0) {state.failed = true; return ;}
		    NoViableAltException nvae =
			new NoViableAltException("", 2222, 0, input);

		    throw nvae;
		}
		} catch (NoViableAltException nvae) { throw nvae; }
		switch (alt2223)
		{
		case 1:
			// PL_SQLV1.g:35840:3: ( first_key )=> first_key
			{
			PushFollow(Follow._first_key_in_from_first_or_last64759);
			first_key();
			PopFollow();
			if (state.failed) return;

			}
			break;
		case 2:
			// PL_SQLV1.g:35841:13: ( last_key )=> last_key
			{
			PushFollow(Follow._last_key_in_from_first_or_last64763);
			last_key();
			PopFollow();
			if (state.failed) return;

			}
			break;

		}


		}


		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			LeaveRule("from_first_or_last", 1019);

		}
		return ;
	}
	// $ANTLR end "from_first_or_last"

	// $ANTLR start "pl_quoted_string"
	// PL_SQLV1.g:38728:1: pl_quoted_string : ( CHAR_STRING | CHAR_STRING_PERL | DELIMITED_ID | NATIONAL_CHAR_STRING_LIT );
	[GrammarRule("pl_quoted_string")]
	private void pl_quoted_string()
	{
		// Accepts exactly one token of any of the four quoted-text types and consumes it, with no
		// sub-rule calls.
		EnterRule("pl_quoted_string", 1020);
		try
		{
		// PL_SQLV1.g:38729:5: ( CHAR_STRING | CHAR_STRING_PERL | DELIMITED_ID | NATIONAL_CHAR_STRING_LIT )
		// PL_SQLV1.g:
		{

		// LA(1) is compared against each of the four types in turn. A match consumes the single
		// token.
		if (input.LA(1) == CHAR_STRING || input.LA(1) == CHAR_STRING_PERL || input.LA(1) == DELIMITED_ID || input.LA(1) == NATIONAL_CHAR_STRING_LIT)
		{
		    input.Consume();
		    // Clearing errorRecovery and failed after a successful match ends any recovery mode a
		    // previous error left active.
		    state.errorRecovery = false;state.failed = false;
		}
		else
		{
		    if (state.backtracking > 0) {state.failed = true; return ;}
		    // A token outside the set raises MismatchedSetException, which the catch block below
		    // reports and recovers from.
		    MismatchedSetException mse = new MismatchedSetException(null,input);
		    throw mse;
		}


		}


		}
		catch (RecognitionException re)
		{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			LeaveRule("pl_quoted_string", 1020);

		}
		return ;
	}
	// $ANTLR end "pl_quoted_string"

	// $ANTLR start "monitoring_clause"
	// PL_SQLV1.g:39340:1: monitoring_clause : ( ( monitoring_key )=> monitoring_key | ( nomonitoring_key )=> nomonitoring_key );
	[GrammarRule("monitoring_clause")]
	private void monitoring_clause()
	{
		// Parses either MONITORING or NOMONITORING. Both arrive as identifiers and are told apart
		// by comparing their text case-insensitively.
		EnterRule("monitoring_clause", 1021);
		try
		{
		// PL_SQLV1.g:39341:1: ( ( monitoring_key )=> monitoring_key | ( nomonitoring_key )=> nomonitoring_key )
		int alt2227 = 2;
		try
		{
		int LA2227_0 = input.LA(1);

		// The outer test admits only those two words, and the inner tests pick the branch. For
		// example, NoMonitoring selects nomonitoring_key.
		if ((LA2227_0 == REGULAR_ID && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "monitoring") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "nomonitoring"))))
		{
			int LA2227_1 = input.LA(2);
			if (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "monitoring"))
			{
				alt2227 = 1;
			}
			else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "nomonitoring")))
			{
				alt2227 = 2;
			}
			else
			{
			    if (state.backtracking > 0) {state.failed = true; return ;}
			    NoViableAltException nvae =
				new NoViableAltException("", 2223, 1, input);

			    throw nvae;
			}
		}
		else
		{
		    // Any other token is a syntax error: it only sets state.failed while backtracking, and
		    // otherwise it is thrown and handled by this method's catch block.
		    if (state.backtracking > 0) {state.failed = true; return ;}
		    NoViableAltException nvae =
			new NoViableAltException("", 2223, 0, input);

		    throw nvae;
		}
		} catch (NoViableAltException nvae) { throw nvae; }
		switch (alt2227)
		{
		case 1:
			// PL_SQLV1.g:39342:2: ( monitoring_key )=> monitoring_key
			{
			PushFollow(Follow._monitoring_key_in_monitoring_clause64792);
			monitoring_key();
			PopFollow();
			if (state.failed) return;

			}
			break;
		case 2:
			// PL_SQLV1.g:39343:11: ( nomonitoring_key )=> nomonitoring_key
			{
			PushFollow(Follow._nomonitoring_key_in_monitoring_clause64796);
			nomonitoring_key();
			PopFollow();
			if (state.failed) return;

			}
			break;

		}


		}
		catch (RecognitionException re)
		{
			// As in the other rules, the error is reported and recovered from here, so callers
			// continue after the monitoring clause.
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			LeaveRule("monitoring_clause", 1021);

		}
		return ;
	}
	// $ANTLR end "monitoring_clause"
}
}
