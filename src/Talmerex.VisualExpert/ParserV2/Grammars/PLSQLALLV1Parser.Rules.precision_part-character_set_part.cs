/*
 * Recognizes the parenthesized size or precision part of a PL/SQL type reference, and the
 * character-set clause, by recursive descent over an ANTLR token stream. precision_part consumes
 * an opening parenthesis and a first value, which is either an expression or an asterisk. It then
 * reads an optional comma-led second value through precision_part_trail, an optional CHAR or BYTE
 * word and the closing parenthesis. character_set_part calls two keyword rules, then id(), then an
 * optional percent-suffixed id(). All three rules share the parser's lookahead stream and
 * backtracking state: while a predicate is being tried, a failure sets state.failed and returns
 * instead of throwing, and every call site checks that flag before going on.
 */
using System.Collections.Generic;
using System.Text.RegularExpressions;

using ConstantTokens = Talmerex.VisualExpert.ParserV2.Grammars.PLSQLALLV1Lexer;

using Antlr.Runtime;



namespace Talmerex.VisualExpert.ParserV2.Grammars
{
using Antlr.Runtime;
using Antlr.Runtime.Tree;
using Stack = System.Collections.Generic.Stack<object>;
using List = System.Collections.IList;
using ArrayList = System.Collections.Generic.List<object>;

public partial class PLSQLALLV1Parser : BaseParser
{
	#region Rules

	// $ANTLR start precision_part
	[GrammarRule("precision_part")]
	private void precision_part()
	{
		// EnterRule is paired with LeaveRule in the finally block below, using the same name and
		// number. The rule is therefore always closed again, whether it returns early on
		// state.failed, completes, or recovers from an error.
		EnterRule("precision_part", 971);
		try
		{
			{
			// The early return on state.failed matters while a predicate is being tried: it stops
			// the rest of the rule from consuming tokens after a mismatch.
			Match(input,LEFT_PAREN,Follow._LEFT_PAREN_in_precision_part61124); if (state.failed) return;
			// alt438 is overwritten in every branch that does not leave the rule. The first value
			// is therefore either alternative 1, an expression, or alternative 2, a lone asterisk.
			int alt438 = 2;
			int LA438_0 = input.LA(1);
			// Each listed token leads to alternative 1 only if synpred438 also succeeds. If the
			// predicate fails, the chain falls through to the ASTERISK test and then to the error
			// branch, because none of these tokens is ASTERISK. Token types 6, 33, 16, 18 and 79
			// are compared as raw numbers, so they must keep the values the lexer assigns.
			if ( (LA438_0 == SQL92_RESERVED_CURSOR) && EvaluatePredicate(synpred438_PLSQLALLV1_fragment) ) {alt438 = 1;}
			else if ( (LA438_0 == REGULAR_ID) && EvaluatePredicate(synpred438_PLSQLALLV1_fragment) ) {alt438 = 1;}
			else if ( (LA438_0 == SQL92_RESERVED_NOT) && EvaluatePredicate(synpred438_PLSQLALLV1_fragment) ) {alt438 = 1;}
			else if ( (LA438_0 == MINUS_SIGN) && EvaluatePredicate(synpred438_PLSQLALLV1_fragment) ) {alt438 = 1;}
			else if ( (LA438_0 == PLUS_SIGN) && EvaluatePredicate(synpred438_PLSQLALLV1_fragment) ) {alt438 = 1;}
			else if ( (LA438_0 == SQL92_RESERVED_PRIOR) && EvaluatePredicate(synpred438_PLSQLALLV1_fragment) ) {alt438 = 1;}
			else if ( (LA438_0 == PLSQL_NON_RESERVED_CONNECT_BY_ROOT) && EvaluatePredicate(synpred438_PLSQLALLV1_fragment) ) {alt438 = 1;}
			else if ( (LA438_0 == SQL92_RESERVED_DISTINCT) && EvaluatePredicate(synpred438_PLSQLALLV1_fragment) ) {alt438 = 1;}
			else if ( (LA438_0 == SQL92_RESERVED_EXISTS) && EvaluatePredicate(synpred438_PLSQLALLV1_fragment) ) {alt438 = 1;}
			else if ( (LA438_0 == SQL92_RESERVED_ALL) && EvaluatePredicate(synpred438_PLSQLALLV1_fragment) ) {alt438 = 1;}
			else if ( (LA438_0 == SQL92_RESERVED_ANY) && EvaluatePredicate(synpred438_PLSQLALLV1_fragment) ) {alt438 = 1;}
			else if ( (LA438_0 == SQL92_RESERVED_UNIQUE) && EvaluatePredicate(synpred438_PLSQLALLV1_fragment) ) {alt438 = 1;}
			else if ( (LA438_0 == DELIMITED_ID) && EvaluatePredicate(synpred438_PLSQLALLV1_fragment) ) {alt438 = 1;}
			else if ( (LA438_0 == SQL92_RESERVED_DELETE) && EvaluatePredicate(synpred438_PLSQLALLV1_fragment) ) {alt438 = 1;}
			else if ( (LA438_0 == PLSQL_RESERVED_LOCK) && EvaluatePredicate(synpred438_PLSQLALLV1_fragment) ) {alt438 = 1;}
			else if ( (LA438_0 == SQL92_RESERVED_CURRENT) && EvaluatePredicate(synpred438_PLSQLALLV1_fragment) ) {alt438 = 1;}
			else if ( (LA438_0 == SQL92_RESERVED_TRUE) && EvaluatePredicate(synpred438_PLSQLALLV1_fragment) ) {alt438 = 1;}
			else if ( (LA438_0 == SQL92_RESERVED_FALSE) && EvaluatePredicate(synpred438_PLSQLALLV1_fragment) ) {alt438 = 1;}
			else if ( (LA438_0 == SQL92_RESERVED_EXCEPTION) && EvaluatePredicate(synpred438_PLSQLALLV1_fragment) ) {alt438 = 1;}
			else if ( (LA438_0 == PLSQL_NON_RESERVED_PIVOT) && EvaluatePredicate(synpred438_PLSQLALLV1_fragment) ) {alt438 = 1;}
			else if ( (LA438_0 == PLSQL_NON_RESERVED_UNPIVOT) && EvaluatePredicate(synpred438_PLSQLALLV1_fragment) ) {alt438 = 1;}
			else if ( (LA438_0 == SQL92_RESERVED_FETCH) && EvaluatePredicate(synpred438_PLSQLALLV1_fragment) ) {alt438 = 1;}
			else if ( (LA438_0 == SQL92_RESERVED_CASE) && EvaluatePredicate(synpred438_PLSQLALLV1_fragment) ) {alt438 = 1;}
			else if ( (LA438_0 == INTRODUCER) && EvaluatePredicate(synpred438_PLSQLALLV1_fragment) ) {alt438 = 1;}
			else if ( (LA438_0 == COLON) && EvaluatePredicate(synpred438_PLSQLALLV1_fragment) ) {alt438 = 1;}
			else if ( (LA438_0 == BINDVAR_QUESTION_MARK) && EvaluatePredicate(synpred438_PLSQLALLV1_fragment) ) {alt438 = 1;}
			else if ( (LA438_0 == 6 || LA438_0 == 33 || LA438_0 == UNSIGNED_INTEGER) && EvaluatePredicate(synpred438_PLSQLALLV1_fragment) ) {alt438 = 1;}
			else if ( (LA438_0 == SQL92_RESERVED_DATE) && EvaluatePredicate(synpred438_PLSQLALLV1_fragment) ) {alt438 = 1;}
			else if ( (LA438_0 == 16 || LA438_0 == 18 || LA438_0 == NATIONAL_CHAR_STRING_LIT) && EvaluatePredicate(synpred438_PLSQLALLV1_fragment) ) {alt438 = 1;}
			else if ( (LA438_0 == SQL92_RESERVED_NULL) && EvaluatePredicate(synpred438_PLSQLALLV1_fragment) ) {alt438 = 1;}
			else if ( (LA438_0 == SQL92_RESERVED_DEFAULT) && EvaluatePredicate(synpred438_PLSQLALLV1_fragment) ) {alt438 = 1;}
			else if ( (LA438_0 == 79 || LA438_0 == SQL92_RESERVED_END || LA438_0 == SQL92_RESERVED_PROCEDURE || LA438_0 == SQL92_RESERVED_SUBTYPE) && EvaluatePredicate(synpred438_PLSQLALLV1_fragment) ) {alt438 = 1;}
			else if ( (LA438_0 == LEFT_PAREN) && EvaluatePredicate(synpred438_PLSQLALLV1_fragment) ) {alt438 = 1;}
			else if ( (LA438_0 == Preprocessor_Inquiry_Derective) && EvaluatePredicate(synpred438_PLSQLALLV1_fragment) ) {alt438 = 1;}
			else if ( (LA438_0 == ASTERISK) ) {alt438 = 2;}
			else
			{
				// While backtracking, a missing alternative is signalled through state.failed, so
				// the enclosing predicate can try something else. Otherwise NoViableAltException
				// is thrown and caught at the end of the rule.
				if (state.backtracking > 0) {state.failed = true; return;}
				NoViableAltException nvae = new NoViableAltException("", 2125, 0, input);
				throw nvae;
			}

			// For (10, 2), alternative 1 reads 10 through expression(). For (*) or (*, 5),
			// alternative 2 consumes the asterisk.
			switch (alt438)
			{
			case 1:
				{
				// PushFollow records what may follow the call for error recovery. PopFollow must
				// run after each call so the follow stack stays balanced with the rule nesting.
				PushFollow(Follow._expression_in_precision_part61133);
				expression();
				PopFollow();
				// Checking state.failed right after PopFollow stops this rule as soon as a nested
				// rule failed during backtracking, leaving the remaining parts unmatched.
				if (state.failed) return;
				}
				break;
			case 2:
				{
				Match(input,ASTERISK,Follow._ASTERISK_in_precision_part61137); if (state.failed) return;
				}
				break;
			}

			int alt439 = 2;
			int LA439_0 = input.LA(1);
			// The comma branch is taken only when the next token is COMMA and synpred439 succeeds.
			// Otherwise the rule moves straight to the unit check, so (10) and (10 CHAR) never
			// call precision_part_trail.
			if ( (LA439_0 == COMMA) && EvaluatePredicate(synpred439_PLSQLALLV1_fragment) ) {alt439 = 1;}

			switch (alt439)
			{
			case 1:
				{
				PushFollow(Follow._precision_part_trail_in_precision_part61145);
				precision_part_trail();
				PopFollow();
				if (state.failed) return;
				}
				break;
			}

			int alt440 = 2;
			int LA440_0 = input.LA(1);
			// The unit is recognized by text, not by token type. It must be a REGULAR_ID spelled
			// char or byte in any case, such as Char or BYTE, and synpred440 must succeed. Any
			// other token leaves the parser at the closing-parenthesis match.
			if ( (LA440_0 == REGULAR_ID) && (EvaluatePredicate(synpred440_PLSQLALLV1_fragment) && EvaluatePredicate(synpred440_PLSQLALLV1_fragment) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "char") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "byte"))) ) {alt440 = 1;}

			switch (alt440)
			{
			case 1:
				{
				int alt441 = 2;
				int LA441_0 = input.LA(1);
				if ( (LA441_0 == REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "char") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "byte")) )
				{
					// The word is tested again by its text to pick the keyword rule. For (20
					// CHAR), alternative 1 calls char_key; for (20 byte), alternative 2 calls
					// byte_key.
					if ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "char") ) {alt441 = 1;}
					else if ( Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "byte") ) {alt441 = 2;}
					else
					{
						if (state.backtracking > 0) {state.failed = true; return;}
						NoViableAltException nvae = new NoViableAltException("", 2127, 1, input);
						throw nvae;
					}
				}
				else
				{
					if (state.backtracking > 0) {state.failed = true; return;}
					NoViableAltException nvae = new NoViableAltException("", 2127, 0, input);
					throw nvae;
				}

				switch (alt441)
				{
				case 1:
					{
					PushFollow(Follow._char_key_in_precision_part61159);
					char_key();
					PopFollow();
					if (state.failed) return;
					}
					break;
				case 2:
					{
					PushFollow(Follow._byte_key_in_precision_part61163);
					byte_key();
					PopFollow();
					if (state.failed) return;
					}
					break;
				}
				}
				break;
			}

			// The closing parenthesis is required after whichever optional parts were present. For
			// (10, 2 CHAR), it is matched here after 10, the trail and CHAR have been read.
			Match(input,RIGHT_PAREN,Follow._RIGHT_PAREN_in_precision_part61168); if (state.failed) return;
			}

		}
		catch (RecognitionException ex)
		{
			// ReportError and Recover handle any RecognitionException raised inside the rule,
			// including the NoViableAltException above. After the stream is resynchronized, the
			// rule returns normally to its caller instead of propagating the error.
			ReportError(ex);
			Recover(input, ex);
		}
		finally
		{
			LeaveRule("precision_part", 971);
		}
	} // $ANTLR end "precision_part"


	// $ANTLR start precision_part_trail
	[GrammarRule("precision_part_trail")]
	private void precision_part_trail()
	{
		EnterRule("precision_part_trail", 972);
		try
		{
			{
			// The comma is consumed before the second value is decided, and that value is
			// optional. If no branch below sets alt442 to 1, it stays 2 and the rule returns
			// having read only the comma. (10,) is thus accepted here, and the closing parenthesis
			// is left to precision_part.
			Match(input,COMMA,Follow._COMMA_in_precision_part_trail61180); if (state.failed) return;
			int alt442 = 2;
			int LA442_0 = input.LA(1);
			// Here ASTERISK is tested first, and every branch is gated by synpred441. A REGULAR_ID
			// can start the second value only when its text is char or byte. For (10, CHAR), the
			// predicate decides whether CHAR is read here as an expression or left for the unit
			// check in precision_part.
			if ( (LA442_0 == ASTERISK) && EvaluatePredicate(synpred441_PLSQLALLV1_fragment) ) {alt442 = 1;}
			else if ( (LA442_0 == SQL92_RESERVED_CURSOR) && EvaluatePredicate(synpred441_PLSQLALLV1_fragment) ) {alt442 = 1;}
			else if ( (LA442_0 == REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "char") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "byte")) )
			{
				if ( EvaluatePredicate(synpred441_PLSQLALLV1_fragment) ) {alt442 = 1;}
			}
			else if ( (LA442_0 == SQL92_RESERVED_NOT) && EvaluatePredicate(synpred441_PLSQLALLV1_fragment) ) {alt442 = 1;}
			else if ( (LA442_0 == MINUS_SIGN) && EvaluatePredicate(synpred441_PLSQLALLV1_fragment) ) {alt442 = 1;}
			else if ( (LA442_0 == PLUS_SIGN) && EvaluatePredicate(synpred441_PLSQLALLV1_fragment) ) {alt442 = 1;}
			else if ( (LA442_0 == SQL92_RESERVED_PRIOR) && EvaluatePredicate(synpred441_PLSQLALLV1_fragment) ) {alt442 = 1;}
			else if ( (LA442_0 == PLSQL_NON_RESERVED_CONNECT_BY_ROOT) && EvaluatePredicate(synpred441_PLSQLALLV1_fragment) ) {alt442 = 1;}
			else if ( (LA442_0 == SQL92_RESERVED_DISTINCT) && EvaluatePredicate(synpred441_PLSQLALLV1_fragment) ) {alt442 = 1;}
			else if ( (LA442_0 == SQL92_RESERVED_EXISTS) && EvaluatePredicate(synpred441_PLSQLALLV1_fragment) ) {alt442 = 1;}
			else if ( (LA442_0 == SQL92_RESERVED_ALL) && EvaluatePredicate(synpred441_PLSQLALLV1_fragment) ) {alt442 = 1;}
			else if ( (LA442_0 == SQL92_RESERVED_ANY) && EvaluatePredicate(synpred441_PLSQLALLV1_fragment) ) {alt442 = 1;}
			else if ( (LA442_0 == SQL92_RESERVED_UNIQUE) && EvaluatePredicate(synpred441_PLSQLALLV1_fragment) ) {alt442 = 1;}
			else if ( (LA442_0 == DELIMITED_ID) && EvaluatePredicate(synpred441_PLSQLALLV1_fragment) ) {alt442 = 1;}
			else if ( (LA442_0 == SQL92_RESERVED_DELETE) && EvaluatePredicate(synpred441_PLSQLALLV1_fragment) ) {alt442 = 1;}
			else if ( (LA442_0 == PLSQL_RESERVED_LOCK) && EvaluatePredicate(synpred441_PLSQLALLV1_fragment) ) {alt442 = 1;}
			else if ( (LA442_0 == SQL92_RESERVED_CURRENT) && EvaluatePredicate(synpred441_PLSQLALLV1_fragment) ) {alt442 = 1;}
			else if ( (LA442_0 == SQL92_RESERVED_TRUE) && EvaluatePredicate(synpred441_PLSQLALLV1_fragment) ) {alt442 = 1;}
			else if ( (LA442_0 == SQL92_RESERVED_FALSE) && EvaluatePredicate(synpred441_PLSQLALLV1_fragment) ) {alt442 = 1;}
			else if ( (LA442_0 == SQL92_RESERVED_EXCEPTION) && EvaluatePredicate(synpred441_PLSQLALLV1_fragment) ) {alt442 = 1;}
			else if ( (LA442_0 == PLSQL_NON_RESERVED_PIVOT) && EvaluatePredicate(synpred441_PLSQLALLV1_fragment) ) {alt442 = 1;}
			else if ( (LA442_0 == PLSQL_NON_RESERVED_UNPIVOT) && EvaluatePredicate(synpred441_PLSQLALLV1_fragment) ) {alt442 = 1;}
			else if ( (LA442_0 == SQL92_RESERVED_FETCH) && EvaluatePredicate(synpred441_PLSQLALLV1_fragment) ) {alt442 = 1;}
			else if ( (LA442_0 == SQL92_RESERVED_CASE) && EvaluatePredicate(synpred441_PLSQLALLV1_fragment) ) {alt442 = 1;}
			else if ( (LA442_0 == INTRODUCER) && EvaluatePredicate(synpred441_PLSQLALLV1_fragment) ) {alt442 = 1;}
			else if ( (LA442_0 == COLON) && EvaluatePredicate(synpred441_PLSQLALLV1_fragment) ) {alt442 = 1;}
			else if ( (LA442_0 == BINDVAR_QUESTION_MARK) && EvaluatePredicate(synpred441_PLSQLALLV1_fragment) ) {alt442 = 1;}
			else if ( (LA442_0 == 6 || LA442_0 == 33 || LA442_0 == UNSIGNED_INTEGER) && EvaluatePredicate(synpred441_PLSQLALLV1_fragment) ) {alt442 = 1;}
			else if ( (LA442_0 == SQL92_RESERVED_DATE) && EvaluatePredicate(synpred441_PLSQLALLV1_fragment) ) {alt442 = 1;}
			else if ( (LA442_0 == 16 || LA442_0 == 18 || LA442_0 == NATIONAL_CHAR_STRING_LIT) && EvaluatePredicate(synpred441_PLSQLALLV1_fragment) ) {alt442 = 1;}
			else if ( (LA442_0 == SQL92_RESERVED_NULL) && EvaluatePredicate(synpred441_PLSQLALLV1_fragment) ) {alt442 = 1;}
			else if ( (LA442_0 == SQL92_RESERVED_DEFAULT) && EvaluatePredicate(synpred441_PLSQLALLV1_fragment) ) {alt442 = 1;}
			else if ( (LA442_0 == 79 || LA442_0 == SQL92_RESERVED_END || LA442_0 == SQL92_RESERVED_PROCEDURE || LA442_0 == SQL92_RESERVED_SUBTYPE) && EvaluatePredicate(synpred441_PLSQLALLV1_fragment) ) {alt442 = 1;}
			else if ( (LA442_0 == LEFT_PAREN) && EvaluatePredicate(synpred441_PLSQLALLV1_fragment) ) {alt442 = 1;}
			else if ( (LA442_0 == Preprocessor_Inquiry_Derective) && EvaluatePredicate(synpred441_PLSQLALLV1_fragment) ) {alt442 = 1;}

			switch (alt442)
			{
			case 1:
				{
				int alt443 = 2;
				int LA443_0 = input.LA(1);
				// Once the predicate has passed, the asterisk and expression alternatives are told
				// apart by token type alone. For (10, *), alternative 1 consumes the asterisk; for
				// (10, 2), alternative 2 parses 2. The range tests in the next condition rely on
				// the relative numeric order of the token type constants, so renumbering the
				// lexer's tokens changes which tokens are accepted.
				if ( (LA443_0 == ASTERISK) ) {alt443 = 1;}
				else if ( (LA443_0 == 6 || LA443_0 == BINDVAR_QUESTION_MARK || LA443_0 == 16 || LA443_0 == 18 || LA443_0 == COLON || LA443_0 == DELIMITED_ID || LA443_0 == 33 || LA443_0 == INTRODUCER || LA443_0 == LEFT_PAREN || LA443_0 == MINUS_SIGN || LA443_0 == NATIONAL_CHAR_STRING_LIT || LA443_0 == PLSQL_NON_RESERVED_CONNECT_BY_ROOT || (LA443_0 >= PLSQL_NON_RESERVED_PIVOT && LA443_0 <= PLSQL_NON_RESERVED_UNPIVOT) || LA443_0 == 79 || LA443_0 == PLSQL_RESERVED_LOCK || LA443_0 == PLUS_SIGN || LA443_0 == Preprocessor_Inquiry_Derective || LA443_0 == REGULAR_ID || LA443_0 == SQL92_RESERVED_ALL || LA443_0 == SQL92_RESERVED_ANY || LA443_0 == SQL92_RESERVED_CASE || (LA443_0 >= SQL92_RESERVED_CURRENT && LA443_0 <= SQL92_RESERVED_DATE) || (LA443_0 >= SQL92_RESERVED_DEFAULT && LA443_0 <= SQL92_RESERVED_DELETE) || LA443_0 == SQL92_RESERVED_DISTINCT || (LA443_0 >= SQL92_RESERVED_END && LA443_0 <= SQL92_RESERVED_FETCH) || (LA443_0 >= SQL92_RESERVED_NOT && LA443_0 <= SQL92_RESERVED_NULL) || (LA443_0 >= SQL92_RESERVED_PRIOR && LA443_0 <= SQL92_RESERVED_PROCEDURE) || LA443_0 == SQL92_RESERVED_SUBTYPE || LA443_0 == SQL92_RESERVED_TRUE || LA443_0 == SQL92_RESERVED_UNIQUE || LA443_0 == UNSIGNED_INTEGER) ) {alt443 = 2;}
				else
				{
					if (state.backtracking > 0) {state.failed = true; return;}
					NoViableAltException nvae = new NoViableAltException("", 2129, 0, input);
					throw nvae;
				}

				switch (alt443)
				{
				case 1:
					{
					Match(input,ASTERISK,Follow._ASTERISK_in_precision_part_trail61194); if (state.failed) return;
					}
					break;
				case 2:
					{
					// The expression call follows the same push, call, pop and failed-check
					// sequence as in precision_part, so a failure during backtracking returns
					// before anything else is consumed.
					PushFollow(Follow._expression_in_precision_part_trail61198);
					expression();
					PopFollow();
					if (state.failed) return;
					}
					break;
				}
				}
				break;
			}

			}

		}
		catch (RecognitionException ex)
		{
			// Errors are reported and the stream is resynchronized here, so precision_part
			// continues with its unit check and closing parenthesis after a malformed second
			// value.
			ReportError(ex);
			Recover(input, ex);
		}
		finally
		{
			LeaveRule("precision_part_trail", 972);
		}
	} // $ANTLR end "precision_part_trail"


	// $ANTLR start character_set_part
	[GrammarRule("character_set_part")]
	private void character_set_part()
	{
		// No decision comes before the optional suffix. character_key, set_key and id() are called
		// in that fixed order, and a failure in any of them while backtracking returns before the
		// later calls consume tokens.
		EnterRule("character_set_part", 973);
		try
		{
			{
			PushFollow(Follow._character_key_in_character_set_part61214);
			character_key();
			PopFollow();
			if (state.failed) return;
			PushFollow(Follow._set_key_in_character_set_part61216);
			set_key();
			PopFollow();
			if (state.failed) return;
			PushFollow(Follow._id_in_character_set_part61218);
			id();
			PopFollow();
			if (state.failed) return;
			int alt444 = 2;
			int LA444_0 = input.LA(1);
			// The suffix is chosen by PERCENT alone, with no predicate. For CHARACTER SET
			// name%CHARSET, the first id() call starts at name, and this branch consumes the
			// percent sign and calls id() at CHARSET. Without a percent sign, the rule ends after
			// the first name.
			if ( (LA444_0 == PERCENT) ) {alt444 = 1;}

			switch (alt444)
			{
			case 1:
				{
				Match(input,PERCENT,Follow._PERCENT_in_character_set_part61222); if (state.failed) return;
				PushFollow(Follow._id_in_character_set_part61224);
				id();
				PopFollow();
				if (state.failed) return;
				}
				break;
			}

			}

		}
		catch (RecognitionException ex)
		{
			// As in the other rules, a RecognitionException is reported and the stream
			// resynchronized here, so a malformed clause does not propagate an exception to the
			// caller.
			ReportError(ex);
			Recover(input, ex);
		}
		finally
		{
			LeaveRule("character_set_part", 973);
		}
	} // $ANTLR end "character_set_part"

	#endregion Rules

}
} // namespace
