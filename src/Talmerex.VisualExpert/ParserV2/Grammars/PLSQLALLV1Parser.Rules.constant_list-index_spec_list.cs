/*
 * Recognises parts of ALTER TABLE partition maintenance: comma-separated expression and index-spec
 * lists, mapping-table allocate or deallocate, adding list, hash and range subpartitions with
 * their optional tails, and the choice between global and all-index updates. Each rule brackets
 * its work with EnterRule and LeaveRule under a fixed rule number. It pushes a follow set before
 * every sub-rule call and pops it afterwards. It returns at once when state.failed is set, so
 * speculative parses unwind without consuming more input. Choices are made by peeking with
 * input.LA and input.LT, often by testing a REGULAR_ID token's text without regard to case. A
 * RecognitionException is reported and recovered inside the rule that raised it, so the caller
 * keeps parsing the rest of the script.
 */
namespace Talmerex.VisualExpert.ParserV2.Grammars
{
	using System.Collections.Generic;
	using System;
	using ArrayList = System.Collections.ArrayList;
	using Hashtable = System.Collections.Hashtable;
	using Int32 = System.Int32;
	using Stack = System.Collections.Stack;
	using Talmerex.VisualExpert.ParserV2;

	using Antlr.Runtime;

	using IList = System.Collections.IList;

	using ArgumentException = System.ArgumentException;
	using SystemException = System.SystemException;
	using CLSCompliant = System.CLSCompliantAttribute;
	using System.Diagnostics.CodeAnalysis;

	

	public partial class PLSQLALLV1Parser : BaseParser
	{

	// $ANTLR start "constant_list"
	// PLSQLALLV1.g:33428:1: constant_list : expression ( COMMA expression )* ;
	[GrammarRule("constant_list")]
	private void constant_list()
	{
		// Rule number 113 names constant_list to EnterRule and must equal the number given to
		// LeaveRule in the finally block, which runs on every exit, including early returns and
		// recovered errors.
		EnterRule("constant_list",113);
		try
		{

		{
			// The pushed follow set tells error recovery which tokens may legally come after this
			// expression; every PushFollow is paired with a PopFollow so the stack stays balanced
			// across nested rules.
			PushFollow(Follow._expression_in_constant_list4792);
			expression();
			PopFollow();
			// In the Antlr3 runtime state.failed is set only while backtracking, so this early
			// return lets an enclosing predicate see the failure without consuming further tokens.
			if (state.failed) return ;

			// PLSQLALLV1.g:33429:3: ( COMMA expression )*
			try {
				// Loop for the repeated comma-expression tail: each pass peeks at one token and
				// either consumes a comma plus an expression or leaves through the goto. For 1, 2,
				// 3 the loop body runs twice after the first expression and exits on the token
				// after 3.
				do_116:
				while (true)
				{
					int alt116 = 2;
					try {

					int LA116_0 = input.LA(1);

					if ((LA116_0==COMMA))
					{
						alt116 = 1;
					}


					} finally {
					}
					// alt116 stays 2 for any token other than COMMA, EOF included, so a list with
					// a single expression is accepted and the following token is left for the
					// caller.
					switch (alt116)
					{
					case 1:
						// PLSQLALLV1.g:33429:4: COMMA expression
						{
							Match(input,COMMA,Follow._COMMA_in_constant_list4795); 
							if (state.failed) return ;
							PushFollow(Follow._expression_in_constant_list4797);
							expression();
							PopFollow();
							if (state.failed) return ;

						}
						break;

					default:
						// The goto is the only way out of the while loop, because a plain break
						// here would only leave the switch.
						goto break_do_116;
					}
				}
				break_do_116: ;
			} finally {
			}


		}


			}
			catch (RecognitionException re)
			{
			// ReportError records the problem, and Recover skips tokens until one in the current
			// follow set, so parsing resumes after the faulty list instead of aborting the
			// statement.
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			LeaveRule("constant_list", 113);
		}
		return ;
	}
	// $ANTLR end "constant_list"

	// $ANTLR start "alter_mapping_table_clause"
	// PLSQLALLV1.g:33444:1: alter_mapping_table_clause : mapping_key table_key ( allocate_extent_clause | deallocate_unused_clause ) ;
	[GrammarRule("alter_mapping_table_clause")]
	private void alter_mapping_table_clause()
	{
		EnterRule("alter_mapping_table_clause",114);
		try
		{

		{
			PushFollow(Follow._mapping_key_in_alter_mapping_table_clause4809);
			mapping_key();
			PopFollow();
			if (state.failed) return ;
			PushFollow(Follow._table_key_in_alter_mapping_table_clause4811);
			table_key();
			PopFollow();
			if (state.failed) return ;
			// PLSQLALLV1.g:33446:3: ( allocate_extent_clause | deallocate_unused_clause )
			int alt117 = 2;
			try {
			// Both alternatives begin with a REGULAR_ID, so the choice rests on its text, compared
			// without regard to case: allocate selects alternative 1 and deallocate selects
			// alternative 2.
			int LA117_0 = input.LA(1);

			if ((LA117_0==REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText((IToken) input.LT(1)), "allocate") || Extensions.equalsIgnoreCase(Extensions.getText((IToken) input.LT(1)), "deallocate")))
			{
				// The second token must also be a REGULAR_ID. For example, allocate followed by a
				// left parenthesis raises a no-viable-alternative error here instead of entering
				// allocate_extent_clause. The text tests below still look at LT(1), the first
				// token.
				int LA117_1 = input.LA(2);

				if ((LA117_1==REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText((IToken) input.LT(1)), "allocate") || Extensions.equalsIgnoreCase(Extensions.getText((IToken) input.LT(1)), "deallocate")))
				{
					int LA117_2 = input.LA(3);

					if ((Extensions.equalsIgnoreCase(Extensions.getText((IToken) input.LT(1)), "allocate")))
					{
						alt117 = 1;
					}
					else if ((Extensions.equalsIgnoreCase(Extensions.getText((IToken) input.LT(1)), "deallocate")))
					{
						alt117 = 2;
					}
					else
					{
						// While backtracking, a dead end only sets state.failed and returns so the
						// enclosing predicate can try another path; otherwise the exception
						// carries decision 257 and state 2 to the handler below.
						if (state.backtracking > 0) {state.failed = true; return ;}
						NoViableAltException nvae_d117s2 =
							new NoViableAltException("", 257, 2, input);

						throw nvae_d117s2;
					}
				}
				else
				{
					if (state.backtracking > 0) {state.failed = true; return ;}
					NoViableAltException nvae_d117s1 =
						new NoViableAltException("", 257, 1, input);

					throw nvae_d117s1;
				}
			}
			else
			{
				if (state.backtracking > 0) {state.failed = true; return ;}
				NoViableAltException nvae_d117s0 =
					new NoViableAltException("", 257, 0, input);

				throw nvae_d117s0;
			}
			} finally {
			}
			// Exactly one of the two clauses is parsed, after mapping_key and table_key have both
			// matched.
			switch (alt117)
			{
			case 1:
				// PLSQLALLV1.g:33447:4: allocate_extent_clause
				{
					PushFollow(Follow._allocate_extent_clause_in_alter_mapping_table_clause4814);
					allocate_extent_clause();
					PopFollow();
					if (state.failed) return ;

				}
				break;
			case 2:
				// PLSQLALLV1.g:33457:4: deallocate_unused_clause
				{
					PushFollow(Follow._deallocate_unused_clause_in_alter_mapping_table_clause4818);
					deallocate_unused_clause();
					PopFollow();
					if (state.failed) return ;

				}
				break;

			}


		}


			}
			catch (RecognitionException re)
			{
			// Errors from the lookahead or from either branch are reported here, and Recover skips
			// to a token in the follow set so the enclosing statement parse can go on.
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			LeaveRule("alter_mapping_table_clause", 114);
		}
		return ;
	}
	// $ANTLR end "alter_mapping_table_clause"

	// $ANTLR start "update_index_clause"
	// PLSQLALLV1.g:33463:1: update_index_clause : ( ( SQL92_RESERVED_UPDATE REGULAR_ID REGULAR_ID )=> update_global_index_clause | update_all_indexes_clause );
	[GrammarRule("update_index_clause")]
	private void update_index_clause()
	{
		EnterRule("update_index_clause",115);

		try
		{
			// PLSQLALLV1.g:3:2: ( ( SQL92_RESERVED_UPDATE REGULAR_ID REGULAR_ID )=> update_global_index_clause | update_all_indexes_clause )
			int alt118=2;
			try {
			// With UPDATE first, the second token must be a REGULAR_ID. A third REGULAR_ID lets
			// predicate synpred69 decide. If EOF, SOLIDUS, LEFT_PAREN or SEMICOLON comes third,
			// only update_all_indexes_clause fits; for example, UPDATE x ( picks alternative 2.
			int LA118_0 = input.LA(1);

			if ((LA118_0==SQL92_RESERVED_UPDATE))
			{
				int LA118_1 = input.LA(2);

				if ((LA118_1==REGULAR_ID))
				{
					int LA118_3 = input.LA(3);

					if ((LA118_3==REGULAR_ID))
					{
						int LA118_5 = input.LA(4);

						// EvaluatePredicate parses the predicate fragment speculatively with
						// backtracking on and rewinds the input afterwards, so nothing is consumed
						// either way; if the fragment fails, the all-indexes form is chosen.
						if ((EvaluatePredicate(synpred69_PLSQLALLV1_fragment)))
						{
							alt118=1;
						}
						else
						{
							alt118 = 2;
						}
					}
					else if ((LA118_3==EOF||LA118_3==SOLIDUS||LA118_3==LEFT_PAREN||LA118_3==SEMICOLON))
					{
						alt118 = 2;
					}
					else
					{
						if (state.backtracking > 0) {state.failed = true; return ;}
						NoViableAltException nvae_d118s3 =
							new NoViableAltException("", 258, 3, input);

						throw nvae_d118s3;
					}
				}
				else
				{
					if (state.backtracking > 0) {state.failed = true; return ;}
					NoViableAltException nvae_d118s1 =
						new NoViableAltException("", 258, 1, input);

					throw nvae_d118s1;
				}
			}
			else if ((LA118_0==REGULAR_ID) && (EvaluatePredicate(synpred69_PLSQLALLV1_fragment)))
			{
				// A leading REGULAR_ID can only begin the invalidate form of
				// update_global_index_clause, so that alternative is taken when the predicate
				// succeeds; otherwise control reaches the error below.
				alt118=1;
			}
			else
			{
				// Any other first token raises NoViableAltException for decision 258 at state 0,
				// or only sets state.failed while speculating.
				if (state.backtracking > 0) {state.failed = true; return ;}
				NoViableAltException nvae_d118s0 =
					new NoViableAltException("", 258, 0, input);

				throw nvae_d118s0;
			}
			} finally {
			}
			// Alternative 1 parses the global-index form and alternative 2 the all-indexes form;
			// only one of them runs.
			switch (alt118)
			{
			case 1:
				// PLSQLALLV1.g:3:4: ( SQL92_RESERVED_UPDATE REGULAR_ID REGULAR_ID )=> update_global_index_clause
				{
					PushFollow(Follow._update_global_index_clause_in_update_index_clause4834);
					update_global_index_clause();
					PopFollow();
					if (state.failed) return ;

				}
				break;
			case 2:
				// PLSQLALLV1.g:3:74: update_all_indexes_clause
				{
					PushFollow(Follow._update_all_indexes_clause_in_update_index_clause4838);
					update_all_indexes_clause();
					PopFollow();
					if (state.failed) return ;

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
			LeaveRule("update_index_clause", 115);
		}

		return ;
	}
	// $ANTLR end "update_index_clause"

	// $ANTLR start "add_list_subpartition"
	// PLSQLALLV1.g:33479:1: add_list_subpartition : add_key list_subpartition_desc ( dependent_tables_clause )? ( update_index_clauses )? ;
	[GrammarRule("add_list_subpartition")]
	private void add_list_subpartition()
	{
		EnterRule("add_list_subpartition",116);
		try
		{

		{
			// add_key and list_subpartition_desc are required, and each returns early on
			// speculative failure before the optional tails are examined.
			PushFollow(Follow._add_key_in_add_list_subpartition4847);
			add_key();
			PopFollow();
			if (state.failed) return ;
			PushFollow(Follow._list_subpartition_desc_in_add_list_subpartition4849);
			list_subpartition_desc();
			PopFollow();
			if (state.failed) return ;
			// PLSQLALLV1.g:33482:3: ( dependent_tables_clause )?
			int alt119 = 2;
			try {
				// dependent_tables_clause is tried only when the next three tokens are REGULAR_ID,
				// REGULAR_ID and LEFT_PAREN and the first one reads dependent in any case; any
				// other input leaves alt119 at 2 and skips the clause without an error.
				int LA119_0 = input.LA(1);

				if ((LA119_0==REGULAR_ID))
				{
					int LA119_1 = input.LA(2);

					if ((LA119_1==REGULAR_ID))
					{
						int LA119_2 = input.LA(3);

						if ((LA119_2==LEFT_PAREN) && (Extensions.equalsIgnoreCase(Extensions.getText((IToken) input.LT(1)), "dependent")))
						{
							alt119 = 1;
						}
					}
				}
			} finally {
			}
			switch (alt119)
			{
			case 1:
				// PLSQLALLV1.g:33483:4: dependent_tables_clause
				{
					PushFollow(Follow._dependent_tables_clause_in_add_list_subpartition4851);
					dependent_tables_clause();
					PopFollow();
					if (state.failed) return ;

				}
				break;

			}

			// PLSQLALLV1.g:33485:3: ( update_index_clauses )?
			int alt121 = 2;
			try {
				// update_index_clauses is taken when the next token is UPDATE, or when three
				// REGULAR_ID tokens follow and the first reads invalidate. These are the two
				// starts that update_index_clauses accepts, so any other input skips the clause.
				int LA121_0 = input.LA(1);

				if ((LA121_0==SQL92_RESERVED_UPDATE))
				{
					alt121 = 1;
				}
				else if ((LA121_0==REGULAR_ID))
				{
					int LA121_2 = input.LA(2);

					if ((LA121_2==REGULAR_ID))
					{
						int LA121_3 = input.LA(3);

						if ((LA121_3==REGULAR_ID))
						{
							int LA121_4 = input.LA(4);

							if ((Extensions.equalsIgnoreCase(Extensions.getText((IToken) input.LT(1)), "invalidate")))
							{
								alt121 = 1;
							}
						}
					}
				}
			} finally {
			}
			switch (alt121)
			{
			case 1:
				// PLSQLALLV1.g:33486:4: update_index_clauses
				{
					PushFollow(Follow._update_index_clauses_in_add_list_subpartition4854);
					update_index_clauses();
					PopFollow();
					if (state.failed) return ;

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
			LeaveRule("add_list_subpartition", 116);
		}
		return ;
	}
	// $ANTLR end "add_list_subpartition"

	// $ANTLR start "add_hash_subpartition"
	// PLSQLALLV1.g:33493:1: add_hash_subpartition : add_key hash_subpartition_desc ( dependent_tables_clause )? ( update_index_clauses )? ( parallel_clause )? ;
	[GrammarRule("add_hash_subpartition")]
	private void add_hash_subpartition()
	{
		EnterRule("add_hash_subpartition",117);
		try
		{

		{
			// This rule follows the same sequence as add_list_subpartition, but uses
			// hash_subpartition_desc and adds an optional parallel_clause at the end. The three
			// tails are tested in order, and each one may be absent.
			PushFollow(Follow._add_key_in_add_hash_subpartition4864);
			add_key();
			PopFollow();
			if (state.failed) return ;
			PushFollow(Follow._hash_subpartition_desc_in_add_hash_subpartition4866);
			hash_subpartition_desc();
			PopFollow();
			if (state.failed) return ;
			// PLSQLALLV1.g:33496:3: ( dependent_tables_clause )?
			int alt122 = 2;
			try {
				int LA122_0 = input.LA(1);

				if ((LA122_0==REGULAR_ID))
				{
					int LA122_1 = input.LA(2);

					if ((LA122_1==REGULAR_ID))
					{
						int LA122_2 = input.LA(3);

						if ((LA122_2==LEFT_PAREN) && (Extensions.equalsIgnoreCase(Extensions.getText((IToken) input.LT(1)), "dependent")))
						{
							alt122 = 1;
						}
					}
				}
			} finally {
			}
			switch (alt122)
			{
			case 1:
				// PLSQLALLV1.g:33497:4: dependent_tables_clause
				{
					PushFollow(Follow._dependent_tables_clause_in_add_hash_subpartition4868);
					dependent_tables_clause();
					PopFollow();
					if (state.failed) return ;

				}
				break;

			}

			// PLSQLALLV1.g:33499:3: ( update_index_clauses )?
			int alt123 = 2;
			try {
				int LA123_0 = input.LA(1);

				if ((LA123_0==SQL92_RESERVED_UPDATE))
				{
					alt123 = 1;
				}
				else if ((LA123_0==REGULAR_ID))
				{
					int LA123_2 = input.LA(2);

					if ((LA123_2==REGULAR_ID))
					{
						int LA123_3 = input.LA(3);

						if ((LA123_3==REGULAR_ID))
						{
							int LA123_4 = input.LA(4);

							if ((Extensions.equalsIgnoreCase(Extensions.getText((IToken) input.LT(1)), "invalidate")))
							{
								alt123 = 1;
							}
						}
					}
				}
			} finally {
			}
			switch (alt123)
			{
			case 1:
				// PLSQLALLV1.g:33500:4: update_index_clauses
				{
					PushFollow(Follow._update_index_clauses_in_add_hash_subpartition4872);
					update_index_clauses();
					PopFollow();
					if (state.failed) return ;

				}
				break;

			}

			// PLSQLALLV1.g:33502:3: ( parallel_clause )?
			int alt124 = 2;
			try {
				// parallel_clause needs a REGULAR_ID first and is entered in three cases. In the
				// first, a second REGULAR_ID follows a first token reading parallel or noparallel.
				// In the second, EOF, SEMICOLON or SOLIDUS follows either word. In the third, the
				// word is parallel only and the next token has type 6, 33, LEFT_PAREN or
				// UNSIGNED_INTEGER. So PARALLEL 4 enters the clause, while NOPARALLEL 4 skips it.
				int LA124_0 = input.LA(1);

				if ((LA124_0==REGULAR_ID)) {
					int LA124_1 = input.LA(2);

					if ((LA124_1==REGULAR_ID)) {
						int LA124_2 = input.LA(3);

						if ((Extensions.equalsIgnoreCase(Extensions.getText((IToken) input.LT(1)), "noparallel") || Extensions.equalsIgnoreCase(Extensions.getText((IToken) input.LT(1)), "parallel"))) {
							alt124 = 1;
						}
					} else if ((LA124_1 == EOF || LA124_1 == SEMICOLON || LA124_1 == SOLIDUS) && (Extensions.equalsIgnoreCase(Extensions.getText((IToken) input.LT(1)), "noparallel") || Extensions.equalsIgnoreCase(Extensions.getText((IToken) input.LT(1)), "parallel"))) {
						alt124 = 1;
					} else if ((LA124_1 == 6 || LA124_1 == 33 || LA124_1 == LEFT_PAREN || LA124_1 == UNSIGNED_INTEGER) && (Extensions.equalsIgnoreCase(Extensions.getText((IToken) input.LT(1)), "parallel"))) {
						alt124 = 1;
					}
				}
			} finally {
			}
			switch (alt124)
			{
			case 1:
				// PLSQLALLV1.g:33503:4: parallel_clause
				{
					PushFollow(Follow._parallel_clause_in_add_hash_subpartition4876);
					parallel_clause();
					PopFollow();
					if (state.failed) return ;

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
			LeaveRule("add_hash_subpartition", 117);
		}
		return ;
	}
	// $ANTLR end "add_hash_subpartition"

	// $ANTLR start "hash_subpartition_desc"
	// PLSQLALLV1.g:33510:1: hash_subpartition_desc : '(' ;
	[GrammarRule("hash_subpartition_desc")]
	private void hash_subpartition_desc()
	{
		EnterRule("hash_subpartition_desc",118);
		try
		{

		{
			// Only one token, of type T__222, is consumed; any other token causes a mismatch that
			// this rule's handler reports and recovers from.
			Match(input,T__222,Follow._222_in_hash_subpartition_desc4889); 
			if (state.failed) return ;

		}


			}
			catch (RecognitionException re)
			{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			LeaveRule("hash_subpartition_desc", 118);
		}
		return ;
	}
	// $ANTLR end "hash_subpartition_desc"

	// $ANTLR start "add_range_subpartition"
	// PLSQLALLV1.g:33530:1: add_range_subpartition : add_key range_subpartition_desc ( dependent_tables_clause )? ( update_index_clauses )? ;
	[GrammarRule("add_range_subpartition")]
	private void add_range_subpartition()
	{
		EnterRule("add_range_subpartition",119);
		try
		{

		{
			// Like add_list_subpartition except that range_subpartition_desc describes the new
			// subpartition; the dependent-table and index-update tails use the same lookahead
			// tests.
			PushFollow(Follow._add_key_in_add_range_subpartition4899);
			add_key();
			PopFollow();
			if (state.failed) return ;
			PushFollow(Follow._range_subpartition_desc_in_add_range_subpartition4901);
			range_subpartition_desc();
			PopFollow();
			if (state.failed) return ;
			// PLSQLALLV1.g:33533:3: ( dependent_tables_clause )?
			int alt125 = 2;
			try {
				int LA125_0 = input.LA(1);

				if ((LA125_0==REGULAR_ID))
				{
					int LA125_1 = input.LA(2);

					if ((LA125_1==REGULAR_ID))
					{
						int LA125_2 = input.LA(3);

						if ((LA125_2==LEFT_PAREN) && (Extensions.equalsIgnoreCase(Extensions.getText((IToken) input.LT(1)), "dependent")))
						{
							alt125 = 1;
						}
					}
				}
			} finally {
			}
			switch (alt125)
			{
			case 1:
				// PLSQLALLV1.g:33534:4: dependent_tables_clause
				{
					PushFollow(Follow._dependent_tables_clause_in_add_range_subpartition4903);
					dependent_tables_clause();
					PopFollow();
					if (state.failed) return ;

				}
				break;

			}

			// PLSQLALLV1.g:33536:3: ( update_index_clauses )?
			int alt126 = 2;
			try {
				int LA126_0 = input.LA(1);

				if ((LA126_0==SQL92_RESERVED_UPDATE))
				{
					alt126 = 1;
				}
				else if ((LA126_0==REGULAR_ID))
				{
					int LA126_2 = input.LA(2);

					if ((LA126_2==REGULAR_ID))
					{
						int LA126_3 = input.LA(3);

						if ((LA126_3==REGULAR_ID))
						{
							int LA126_4 = input.LA(4);

							if ((Extensions.equalsIgnoreCase(Extensions.getText((IToken) input.LT(1)), "invalidate")))
							{
								alt126 = 1;
							}
						}
					}
				}
			} finally {
			}
			switch (alt126)
			{
			case 1:
				// PLSQLALLV1.g:33537:4: update_index_clauses
				{
					PushFollow(Follow._update_index_clauses_in_add_range_subpartition4906);
					update_index_clauses();
					PopFollow();
					if (state.failed) return ;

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
			LeaveRule("add_range_subpartition", 119);
		}
		return ;
	}
	// $ANTLR end "add_range_subpartition"

	// $ANTLR start "update_index_clauses"
	// PLSQLALLV1.g:33544:1: update_index_clauses : ( ( SQL92_RESERVED_UPDATE REGULAR_ID REGULAR_ID )=> update_global_index_clause | update_all_indexes_clause );
	[GrammarRule("update_index_clauses")]
	private void update_index_clauses()
	{
		EnterRule("update_index_clauses",120);

		try
		{
			// PLSQLALLV1.g:3:2: ( ( SQL92_RESERVED_UPDATE REGULAR_ID REGULAR_ID )=> update_global_index_clause | update_all_indexes_clause )
			int alt127=2;
			try {
			// Same decision as update_index_clause, but reported as decision 266 and resolved with
			// fragment synpred70. For example, UPDATE a b tries the predicate, UPDATE a ; takes
			// update_all_indexes_clause, and UPDATE followed by a token that is not a REGULAR_ID
			// is a no-viable-alternative error.
			int LA127_0 = input.LA(1);

			if ((LA127_0==SQL92_RESERVED_UPDATE))
			{
				int LA127_1 = input.LA(2);

				if ((LA127_1==REGULAR_ID))
				{
					int LA127_3 = input.LA(3);

					if ((LA127_3==REGULAR_ID))
					{
						int LA127_5 = input.LA(4);

						if ((EvaluatePredicate(synpred70_PLSQLALLV1_fragment)))
						{
							alt127=1;
						}
						else
						{
							alt127 = 2;
						}
					}
					else if ((LA127_3==EOF||LA127_3==SOLIDUS||LA127_3==LEFT_PAREN||LA127_3==SEMICOLON))
					{
						alt127 = 2;
					}
					else
					{
						if (state.backtracking > 0) {state.failed = true; return ;}
						NoViableAltException nvae_d127s3 =
							new NoViableAltException("", 266, 3, input);

						throw nvae_d127s3;
					}
				}
				else
				{
					if (state.backtracking > 0) {state.failed = true; return ;}
					NoViableAltException nvae_d127s1 =
						new NoViableAltException("", 266, 1, input);

					throw nvae_d127s1;
				}
			}
			else if ((LA127_0==REGULAR_ID) && (EvaluatePredicate(synpred70_PLSQLALLV1_fragment)))
			{
				alt127=1;
			}
			else
			{
				if (state.backtracking > 0) {state.failed = true; return ;}
				NoViableAltException nvae_d127s0 =
					new NoViableAltException("", 266, 0, input);

				throw nvae_d127s0;
			}
			} finally {
			}
			switch (alt127)
			{
			case 1:
				// PLSQLALLV1.g:3:4: ( SQL92_RESERVED_UPDATE REGULAR_ID REGULAR_ID )=> update_global_index_clause
				{
					PushFollow(Follow._update_global_index_clause_in_update_index_clauses4923);
					update_global_index_clause();
					PopFollow();
					if (state.failed) return ;

				}
				break;
			case 2:
				// PLSQLALLV1.g:3:74: update_all_indexes_clause
				{
					PushFollow(Follow._update_all_indexes_clause_in_update_index_clauses4927);
					update_all_indexes_clause();
					PopFollow();
					if (state.failed) return ;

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
			LeaveRule("update_index_clauses", 120);
		}

		return ;
	}
	// $ANTLR end "update_index_clauses"

	// $ANTLR start "update_global_index_clause"
	// PLSQLALLV1.g:33551:1: update_global_index_clause : ( update_only_key | invalidate_key ) global_key indexes_key ;
	[GrammarRule("update_global_index_clause")]
	private void update_global_index_clause()
	{
		EnterRule("update_global_index_clause",121);
		try
		{

		{
			// PLSQLALLV1.g:33552:3: ( update_only_key | invalidate_key )
			int alt128 = 2;
			try {
			// The leading word is chosen by token type alone: SQL92_RESERVED_UPDATE goes to
			// update_only_key, and any REGULAR_ID goes to invalidate_key with no text test at this
			// point. Both forms must then be followed by global_key and indexes_key, in that
			// order.
			int LA128_0 = input.LA(1);

			if ((LA128_0==SQL92_RESERVED_UPDATE))
			{
				alt128 = 1;
			}
			else if ((LA128_0==REGULAR_ID))
			{
				alt128 = 2;
			}
			else
			{
				if (state.backtracking > 0) {state.failed = true; return ;}
				NoViableAltException nvae_d128s0 =
					new NoViableAltException("", 267, 0, input);

				throw nvae_d128s0;
			}
			} finally {
			}
			switch (alt128)
			{
			case 1:
				// PLSQLALLV1.g:33552:4: update_only_key
				{
					PushFollow(Follow._update_only_key_in_update_global_index_clause4937);
					update_only_key();
					PopFollow();
					if (state.failed) return ;

				}
				break;
			case 2:
				// PLSQLALLV1.g:33552:22: invalidate_key
				{
					PushFollow(Follow._invalidate_key_in_update_global_index_clause4941);
					invalidate_key();
					PopFollow();
					if (state.failed) return ;

				}
				break;

			}

			PushFollow(Follow._global_key_in_update_global_index_clause4944);
			global_key();
			PopFollow();
			if (state.failed) return ;
			PushFollow(Follow._indexes_key_in_update_global_index_clause4946);
			indexes_key();
			PopFollow();
			if (state.failed) return ;

		}


			}
			catch (RecognitionException re)
			{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			LeaveRule("update_global_index_clause", 121);
		}
		return ;
	}
	// $ANTLR end "update_global_index_clause"

	// $ANTLR start "update_all_indexes_clause"
	// PLSQLALLV1.g:33569:1: update_all_indexes_clause : update_only_key indexes_key ( update_all_indexes_options )? ;
	[GrammarRule("update_all_indexes_clause")]
	private void update_all_indexes_clause()
	{
		EnterRule("update_all_indexes_clause",122);
		try
		{

		{
			// update_only_key and indexes_key are required. The parenthesised options follow only
			// when the very next token is LEFT_PAREN, so a semicolon after indexes_key ends the
			// clause.
			PushFollow(Follow._update_only_key_in_update_all_indexes_clause4956);
			update_only_key();
			PopFollow();
			if (state.failed) return ;
			PushFollow(Follow._indexes_key_in_update_all_indexes_clause4958);
			indexes_key();
			PopFollow();
			if (state.failed) return ;
			// PLSQLALLV1.g:33570:42: ( update_all_indexes_options )?
			int alt129 = 2;
			try {
				int LA129_0 = input.LA(1);

				if ((LA129_0==LEFT_PAREN))
				{
					alt129 = 1;
				}
			} finally {
			}
			switch (alt129)
			{
			case 1:
				// PLSQLALLV1.g:30:0: update_all_indexes_options
				{
					PushFollow(Follow._update_all_indexes_options_in_update_all_indexes_clause4960);
					update_all_indexes_options();
					PopFollow();
					if (state.failed) return ;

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
			LeaveRule("update_all_indexes_clause", 122);
		}
		return ;
	}
	// $ANTLR end "update_all_indexes_clause"

	// $ANTLR start "update_all_indexes_options"
	// PLSQLALLV1.g:33590:1: update_all_indexes_options : '(' index_spec_list ')' ;
	[GrammarRule("update_all_indexes_options")]
	private void update_all_indexes_options()
	{
		EnterRule("update_all_indexes_options",123);
		try
		{

		{
			// A parenthesised index_spec_list is required here; Match checks for the closing
			// RIGHT_PAREN after the list has been parsed.
			Match(input,LEFT_PAREN,Follow._LEFT_PAREN_in_update_all_indexes_options4970); 
			if (state.failed) return ;
			PushFollow(Follow._index_spec_list_in_update_all_indexes_options4973);
			index_spec_list();
			PopFollow();
			if (state.failed) return ;
			Match(input,RIGHT_PAREN,Follow._RIGHT_PAREN_in_update_all_indexes_options4975); 
			if (state.failed) return ;

		}


			}
			catch (RecognitionException re)
			{
			ReportError(re);
			Recover(input,re);
		}
		finally
		{
			LeaveRule("update_all_indexes_options", 123);
		}
		return ;
	}
	// $ANTLR end "update_all_indexes_options"

	// $ANTLR start "index_spec_list"
	// PLSQLALLV1.g:33593:1: index_spec_list : index_spec ( COMMA index_spec )* ;
	[GrammarRule("index_spec_list")]
	private void index_spec_list()
	{
		EnterRule("index_spec_list",124);
		try
		{

		{
			// Same loop shape as constant_list: one index_spec, then one more for each COMMA. Two
			// specs separated by a comma give one pass through the loop, and the loop exits on the
			// first token that is not a comma, normally the RIGHT_PAREN that
			// update_all_indexes_options matches next.
			PushFollow(Follow._index_spec_in_index_spec_list4984);
			index_spec();
			PopFollow();
			if (state.failed) return ;

			// PLSQLALLV1.g:33594:3: ( COMMA index_spec )*
			try {
				do_130:
				while (true)
				{
					int alt130 = 2;
					try {

					int LA130_0 = input.LA(1);

					if ((LA130_0==COMMA))
					{
						alt130 = 1;
					}


					} finally {
					}
					switch (alt130)
					{
					case 1:
						// PLSQLALLV1.g:33594:4: COMMA index_spec
						{
							Match(input,COMMA,Follow._COMMA_in_index_spec_list4987); 
							if (state.failed) return ;
							PushFollow(Follow._index_spec_in_index_spec_list4989);
							index_spec();
							PopFollow();
							if (state.failed) return ;

						}
						break;

					default:
						// Jumps past the while loop, since this default case is the loop's only
						// exit.
						goto break_do_130;
					}
				}
				break_do_130: ;
			} finally {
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
			// The finally block always calls LeaveRule with rule number 124, matching the
			// EnterRule above, even after an early return on state.failed.
			LeaveRule("index_spec_list", 124);
		}
		return ;
	}
	// $ANTLR end "index_spec_list"
	}
}
