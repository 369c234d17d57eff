/*
 * Holds the DFA special-state handlers for decisions 18 and 74 of a PL/SQL parser, plus token type
 * constants they compare against. Each handler gets its current state and reads the token type at
 * LA(1). It records the stream index and rewinds, then tests the text of LT(1) and, in decision
 * 18, the synpred2 predicate. Afterwards it seeks back to the recorded index, so the decision
 * consumes no input. The first branch that holds sets the next state, which is returned. If none
 * holds, it flags state.failed and returns -1 while backtracking; otherwise it passes a
 * NoViableAltException to dfa.Error and throws it.
 */
#pragma warning disable 168, 219
#pragma warning disable 162

using System;

namespace Talmerex.VisualExpert.ParserV2.Grammars
{
using Antlr.Runtime;

using Antlr.Runtime.Tree;
using ITree = Antlr.Runtime.Tree.ITree;


using System.CodeDom.Compiler;

public partial class PLSQLALLV1Parser : BaseParser
{
	public const int EXACT_NUM_LIT=33;
	public const int EXCEPTION_KEYWORD=34;
	public const int F=36;
	public const int FOR_NOTATION=37;
	public const int G=38;
	public const int H=41;
	public const int HASH_SIGN=42;
	public const int HEX_STRING_LIT=43;
	public const int I=44;
	/// <summary>
	/// PLSQL_RESERVED_IDENTIFIED is one of the closing tokens in states 4 and 5 of decision 18.
	/// SQL92_RESERVED_SIZE is accepted in states 0, 1 and 4 of decision 74. Changing these values
	/// changes which tokens those states accept.
	/// </summary>
	public const int PLSQL_RESERVED_COLAUTH=74;
	public const int PLSQL_RESERVED_IDENTIFIED=78;
	public const int PLSQL_RESERVED_RESOURCE=86;
	public const int SQL92_RESERVED_SIZE=190;

		
	/// <summary>
	/// Handles special states 0 to 7 of decision 18. Every branch requires the equalsIgnoreCase
	/// check of LT(1)'s text against "set". Most branches also require synpred2, which is evaluated
	/// twice in a row when present. Targets are the int values of the constants named, so
	/// SQL92_RESERVED_CURRENT in state 0 returns F, which is 36.
	/// </summary>
	private int SpecialStateTransition18(DFA dfa, int s, IIntStream _input) //throws NoViableAltException
	{
		ITokenStream input = (ITokenStream)_input;
		// Keeps the incoming state, because s is overwritten with the target; the exception below
		// reports the state where prediction started.
		int _s = s;
		switch ( s )
		{
		case 0: 
			int LA18_1 = input.LA(1);

			// The index is read before Rewind, which moves the stream back to its latest mark, so
			// the LT(1) text checks see the token at that mark. The Seek after the branches
			// returns to this index.
			int index18_1 = input.Index;
			input.Rewind();
			// -1 marks that no branch has matched yet.
			s = -1;
			// Tests run in order and the first that holds wins. Because && short-circuits,
			// synpred2 runs only once the token type matches, and the text check only after the
			// predicate passes. RESOURCE and CONNECT need only the text check, so they reach COMMA
			// without synpred2.
			if ( (LA18_1==INTRODUCER) && ((EvaluatePredicate(synpred2_PLSQLALLV1_fragment)) && (EvaluatePredicate(synpred2_PLSQLALLV1_fragment))&&(input.LT(1).getText().equalsIgnoreCase("set")))) {s = DOUBLE_AT_SIGN;}
			else if ( (LA18_1==REGULAR_ID) && (input.LT(1).getText().equalsIgnoreCase("set"))) {s = DOUBLE_PERIOD;}
			else if ( (LA18_1==DELIMITED_ID) && ((EvaluatePredicate(synpred2_PLSQLALLV1_fragment)) && (EvaluatePredicate(synpred2_PLSQLALLV1_fragment))&&(input.LT(1).getText().equalsIgnoreCase("set")))) {s = DQUOTE;}
			else if ( (LA18_1==SQL92_RESERVED_EXISTS) && ((EvaluatePredicate(synpred2_PLSQLALLV1_fragment)) && (EvaluatePredicate(synpred2_PLSQLALLV1_fragment))&&(input.LT(1).getText().equalsIgnoreCase("set")))) {s = E;}
			else if ( (LA18_1==SQL92_RESERVED_DELETE) && ((EvaluatePredicate(synpred2_PLSQLALLV1_fragment)) && (EvaluatePredicate(synpred2_PLSQLALLV1_fragment))&&(input.LT(1).getText().equalsIgnoreCase("set")))) {s = EQUALS_OP;}
			else if ( (LA18_1==SQL92_RESERVED_CURSOR) && ((EvaluatePredicate(synpred2_PLSQLALLV1_fragment)) && (EvaluatePredicate(synpred2_PLSQLALLV1_fragment))&&(input.LT(1).getText().equalsIgnoreCase("set")))) {s = EXACT_NUM_LIT;}
			else if ( (LA18_1==SQL92_RESERVED_PRIOR) && ((EvaluatePredicate(synpred2_PLSQLALLV1_fragment)) && (EvaluatePredicate(synpred2_PLSQLALLV1_fragment))&&(input.LT(1).getText().equalsIgnoreCase("set")))) {s = EXCEPTION_KEYWORD;}
			else if ( (LA18_1==PLSQL_RESERVED_LOCK) && ((EvaluatePredicate(synpred2_PLSQLALLV1_fragment)) && (EvaluatePredicate(synpred2_PLSQLALLV1_fragment))&&(input.LT(1).getText().equalsIgnoreCase("set")))) {s = EXCLAMATION_OPERATOR_PART;}
			else if ( (LA18_1==SQL92_RESERVED_CURRENT) && ((EvaluatePredicate(synpred2_PLSQLALLV1_fragment)) && (EvaluatePredicate(synpred2_PLSQLALLV1_fragment))&&(input.LT(1).getText().equalsIgnoreCase("set")))) {s = F;}
			else if ( (LA18_1==SQL92_RESERVED_TRUE) && ((EvaluatePredicate(synpred2_PLSQLALLV1_fragment)) && (EvaluatePredicate(synpred2_PLSQLALLV1_fragment))&&(input.LT(1).getText().equalsIgnoreCase("set")))) {s = FOR_NOTATION;}
			else if ( (LA18_1==SQL92_RESERVED_FALSE) && ((EvaluatePredicate(synpred2_PLSQLALLV1_fragment)) && (EvaluatePredicate(synpred2_PLSQLALLV1_fragment))&&(input.LT(1).getText().equalsIgnoreCase("set")))) {s = G;}
			else if ( (LA18_1==SQL92_RESERVED_EXCEPTION) && ((EvaluatePredicate(synpred2_PLSQLALLV1_fragment)) && (EvaluatePredicate(synpred2_PLSQLALLV1_fragment))&&(input.LT(1).getText().equalsIgnoreCase("set")))) {s = GREATER_THAN_OP;}
			else if ( (LA18_1==PLSQL_NON_RESERVED_PIVOT) && ((EvaluatePredicate(synpred2_PLSQLALLV1_fragment)) && (EvaluatePredicate(synpred2_PLSQLALLV1_fragment))&&(input.LT(1).getText().equalsIgnoreCase("set")))) {s = GREATER_THAN_OR_EQUALS_OP;}
			else if ( (LA18_1==PLSQL_NON_RESERVED_UNPIVOT) && ((EvaluatePredicate(synpred2_PLSQLALLV1_fragment)) && (EvaluatePredicate(synpred2_PLSQLALLV1_fragment))&&(input.LT(1).getText().equalsIgnoreCase("set")))) {s = H;}
			else if ( (LA18_1==SQL92_RESERVED_FETCH) && ((EvaluatePredicate(synpred2_PLSQLALLV1_fragment)) && (EvaluatePredicate(synpred2_PLSQLALLV1_fragment))&&(input.LT(1).getText().equalsIgnoreCase("set")))) {s = HASH_SIGN;}
			else if ( ((LA18_1==PLSQL_RESERVED_RESOURCE || LA18_1==SQL92_RESERVED_CONNECT)) && (input.LT(1).getText().equalsIgnoreCase("set"))) {s = COMMA;}
			 
			input.Seek(index18_1);
			// Only a non-negative s is returned; -1 drops to the failure handling after the
			// switch.
			if ( s >= 0 ) return s;
			break;

		// State 1 has a single way forward: REGULAR_ID with the "set" text leads to state 2, and
		// any other token fails.
		case 1:
			int LA18_2 = input.LA(1);

			int index18_2 = input.Index;
			input.Rewind();
			s = -1;
			if ( (LA18_2==REGULAR_ID) && (input.LT(1).getText().equalsIgnoreCase("set"))) {s = 2;}
			 
			input.Seek(index18_2);
			if ( s >= 0 ) return s;
			break;

		// LA(1) of -1 is end of input. With synpred2 and the text check it leads to 5, while
		// SEMICOLON or SOLIDUS lead to 4. REGULAR_ID and SQL92_RESERVED_ALL need only the text
		// check.
		case 2:
			int LA18_3 = input.LA(1);

			int index18_3 = input.Index;
			input.Rewind();
			s = -1;
			if ( (LA18_3==REGULAR_ID) && (input.LT(1).getText().equalsIgnoreCase("set"))) {s = 3;}
			else if ( ((LA18_3==SEMICOLON || LA18_3==SOLIDUS)) && ((EvaluatePredicate(synpred2_PLSQLALLV1_fragment)) && (EvaluatePredicate(synpred2_PLSQLALLV1_fragment))&&(input.LT(1).getText().equalsIgnoreCase("set")))) {s = 4;}
			else if ( (LA18_3==-1) && ((EvaluatePredicate(synpred2_PLSQLALLV1_fragment)) && (EvaluatePredicate(synpred2_PLSQLALLV1_fragment))&&(input.LT(1).getText().equalsIgnoreCase("set")))) {s = 5;}
			else if ( (LA18_3==SQL92_RESERVED_ALL) && (input.LT(1).getText().equalsIgnoreCase("set"))) {s = 6;}
			else if ( (LA18_3==INTRODUCER) && ((EvaluatePredicate(synpred2_PLSQLALLV1_fragment)) && (EvaluatePredicate(synpred2_PLSQLALLV1_fragment))&&(input.LT(1).getText().equalsIgnoreCase("set")))) {s = 7;}
			else if ( (LA18_3==DELIMITED_ID) && ((EvaluatePredicate(synpred2_PLSQLALLV1_fragment)) && (EvaluatePredicate(synpred2_PLSQLALLV1_fragment))&&(input.LT(1).getText().equalsIgnoreCase("set")))) {s = 8;}
			else if ( (LA18_3==SQL92_RESERVED_EXISTS) && ((EvaluatePredicate(synpred2_PLSQLALLV1_fragment)) && (EvaluatePredicate(synpred2_PLSQLALLV1_fragment))&&(input.LT(1).getText().equalsIgnoreCase("set")))) {s = 9;}
			else if ( (LA18_3==SQL92_RESERVED_DELETE) && ((EvaluatePredicate(synpred2_PLSQLALLV1_fragment)) && (EvaluatePredicate(synpred2_PLSQLALLV1_fragment))&&(input.LT(1).getText().equalsIgnoreCase("set")))) {s = B;}
			else if ( (LA18_3==SQL92_RESERVED_CURSOR) && ((EvaluatePredicate(synpred2_PLSQLALLV1_fragment)) && (EvaluatePredicate(synpred2_PLSQLALLV1_fragment))&&(input.LT(1).getText().equalsIgnoreCase("set")))) {s = BAD;}
			else if ( (LA18_3==SQL92_RESERVED_PRIOR) && ((EvaluatePredicate(synpred2_PLSQLALLV1_fragment)) && (EvaluatePredicate(synpred2_PLSQLALLV1_fragment))&&(input.LT(1).getText().equalsIgnoreCase("set")))) {s = BINDVAR_QUESTION_MARK;}
			else if ( (LA18_3==PLSQL_RESERVED_LOCK) && ((EvaluatePredicate(synpred2_PLSQLALLV1_fragment)) && (EvaluatePredicate(synpred2_PLSQLALLV1_fragment))&&(input.LT(1).getText().equalsIgnoreCase("set")))) {s = BIT_STRING_LIT;}
			else if ( (LA18_3==SQL92_RESERVED_CURRENT) && ((EvaluatePredicate(synpred2_PLSQLALLV1_fragment)) && (EvaluatePredicate(synpred2_PLSQLALLV1_fragment))&&(input.LT(1).getText().equalsIgnoreCase("set")))) {s = C;}
			else if ( (LA18_3==SQL92_RESERVED_TRUE) && ((EvaluatePredicate(synpred2_PLSQLALLV1_fragment)) && (EvaluatePredicate(synpred2_PLSQLALLV1_fragment))&&(input.LT(1).getText().equalsIgnoreCase("set")))) {s = CARRET_OPERATOR_PART;}
			else if ( (LA18_3==SQL92_RESERVED_FALSE) && ((EvaluatePredicate(synpred2_PLSQLALLV1_fragment)) && (EvaluatePredicate(synpred2_PLSQLALLV1_fragment))&&(input.LT(1).getText().equalsIgnoreCase("set")))) {s = CHAR_STRING;}
			else if ( (LA18_3==SQL92_RESERVED_EXCEPTION) && ((EvaluatePredicate(synpred2_PLSQLALLV1_fragment)) && (EvaluatePredicate(synpred2_PLSQLALLV1_fragment))&&(input.LT(1).getText().equalsIgnoreCase("set")))) {s = CHAR_STRING_F;}
			else if ( (LA18_3==PLSQL_NON_RESERVED_PIVOT) && ((EvaluatePredicate(synpred2_PLSQLALLV1_fragment)) && (EvaluatePredicate(synpred2_PLSQLALLV1_fragment))&&(input.LT(1).getText().equalsIgnoreCase("set")))) {s = CHAR_STRING_PERL;}
			else if ( (LA18_3==PLSQL_NON_RESERVED_UNPIVOT) && ((EvaluatePredicate(synpred2_PLSQLALLV1_fragment)) && (EvaluatePredicate(synpred2_PLSQLALLV1_fragment))&&(input.LT(1).getText().equalsIgnoreCase("set")))) {s = CHAR_STRING_PERL_F;}
			else if ( (LA18_3==SQL92_RESERVED_FETCH) && ((EvaluatePredicate(synpred2_PLSQLALLV1_fragment)) && (EvaluatePredicate(synpred2_PLSQLALLV1_fragment))&&(input.LT(1).getText().equalsIgnoreCase("set")))) {s = COLON;}
			else if ( ((LA18_3==PLSQL_RESERVED_RESOURCE || LA18_3==SQL92_RESERVED_CONNECT)) && (input.LT(1).getText().equalsIgnoreCase("set"))) {s = COMMA;}
			 
			input.Seek(index18_3);
			if ( s >= 0 ) return s;
			break;

		// REGULAR_ID leads back to state 1, so states 1, 2 and 3 can follow each other while
		// identifiers continue.
		case 3:
			int LA18_4 = input.LA(1);

			int index18_4 = input.Index;
			input.Rewind();
			s = -1;
			if ( (LA18_4==REGULAR_ID) && (input.LT(1).getText().equalsIgnoreCase("set"))) {s = 1;}
			 
			input.Seek(index18_4);
			if ( s >= 0 ) return s;
			break;

		// PERIOD, token type 9 and REGULAR_ID need synpred2. COMMA leads to DOLLAR_SIGN, and the
		// closing tokens (-1, PLSQL_RESERVED_IDENTIFIED, SEMICOLON, SOLIDUS) lead to COMMA, both
		// with the text check alone.
		case 4:
			int LA18_5 = input.LA(1);

			int index18_5 = input.Index;
			input.Rewind();
			s = -1;
			if ( (LA18_5==PERIOD) && ((EvaluatePredicate(synpred2_PLSQLALLV1_fragment)) && (EvaluatePredicate(synpred2_PLSQLALLV1_fragment))&&(input.LT(1).getText().equalsIgnoreCase("set")))) {s = HEX_STRING_LIT;}
			else if ( (LA18_5==9) && ((EvaluatePredicate(synpred2_PLSQLALLV1_fragment)) && (EvaluatePredicate(synpred2_PLSQLALLV1_fragment))&&(input.LT(1).getText().equalsIgnoreCase("set")))) {s = I;}
			else if ( (LA18_5==REGULAR_ID) && ((EvaluatePredicate(synpred2_PLSQLALLV1_fragment)) && (EvaluatePredicate(synpred2_PLSQLALLV1_fragment))&&(input.LT(1).getText().equalsIgnoreCase("set")))) {s = INTRODUCER;}
			else if ( (LA18_5==COMMA) && (input.LT(1).getText().equalsIgnoreCase("set"))) {s = DOLLAR_SIGN;}
			else if ( ((LA18_5==-1 || LA18_5==PLSQL_RESERVED_IDENTIFIED || LA18_5==SEMICOLON || LA18_5==SOLIDUS)) && (input.LT(1).getText().equalsIgnoreCase("set"))) {s = COMMA;}
			 
			input.Seek(index18_5);
			if ( s >= 0 ) return s;
			break;

		// The COMMA and closing-token branches match state 4. The predicate branches here cover
		// REGULAR_ID, the three string literal types, PERIOD and 9, each with its own target.
		case 5:
			int LA18_6 = input.LA(1);

			int index18_6 = input.Index;
			input.Rewind();
			s = -1;
			if ( (LA18_6==REGULAR_ID) && ((EvaluatePredicate(synpred2_PLSQLALLV1_fragment)) && (EvaluatePredicate(synpred2_PLSQLALLV1_fragment))&&(input.LT(1).getText().equalsIgnoreCase("set")))) {s = COMMENT;}
			else if ( (LA18_6==CHAR_STRING || LA18_6==CHAR_STRING_PERL || LA18_6==NATIONAL_CHAR_STRING_LIT) && ((EvaluatePredicate(synpred2_PLSQLALLV1_fragment)) && (EvaluatePredicate(synpred2_PLSQLALLV1_fragment))&&(input.LT(1).getText().equalsIgnoreCase("set")))) {s = D;}
			else if ( (LA18_6==PERIOD) && ((EvaluatePredicate(synpred2_PLSQLALLV1_fragment)) && (EvaluatePredicate(synpred2_PLSQLALLV1_fragment))&&(input.LT(1).getText().equalsIgnoreCase("set")))) {s = DELIMITED_ID;}
			else if ( (LA18_6==9) && ((EvaluatePredicate(synpred2_PLSQLALLV1_fragment)) && (EvaluatePredicate(synpred2_PLSQLALLV1_fragment))&&(input.LT(1).getText().equalsIgnoreCase("set")))) {s = DELIMITED_ID_F;}
			else if ( (LA18_6==COMMA) && (input.LT(1).getText().equalsIgnoreCase("set"))) {s = DOLLAR_SIGN;}
			else if ( ((LA18_6==-1 || LA18_6==PLSQL_RESERVED_IDENTIFIED || LA18_6==SEMICOLON || LA18_6==SOLIDUS)) && (input.LT(1).getText().equalsIgnoreCase("set"))) {s = COMMA;}
			 
			input.Seek(index18_6);
			if ( s >= 0 ) return s;
			break;

		// REGULAR_ID is grouped with RESOURCE and CONNECT here, so it reaches COMMA without
		// synpred2. SEMICOLON, SOLIDUS and end of input need the predicate.
		case 6:
			int LA18_7 = input.LA(1);

			int index18_7 = input.Index;
			input.Rewind();
			s = -1;
			if ( ((LA18_7==SEMICOLON || LA18_7==SOLIDUS)) && ((EvaluatePredicate(synpred2_PLSQLALLV1_fragment)) && (EvaluatePredicate(synpred2_PLSQLALLV1_fragment))&&(input.LT(1).getText().equalsIgnoreCase("set")))) {s = 4;}
			else if ( (LA18_7==-1) && ((EvaluatePredicate(synpred2_PLSQLALLV1_fragment)) && (EvaluatePredicate(synpred2_PLSQLALLV1_fragment))&&(input.LT(1).getText().equalsIgnoreCase("set")))) {s = 5;}
			else if ( ((LA18_7==PLSQL_RESERVED_RESOURCE || LA18_7==REGULAR_ID || LA18_7==SQL92_RESERVED_CONNECT)) && (input.LT(1).getText().equalsIgnoreCase("set"))) {s = COMMA;}
			 
			input.Seek(index18_7);
			if ( s >= 0 ) return s;
			break;

		// Neither branch runs synpred2; both rest on the token type and the "set" text alone.
		case 7:
			int LA18_8 = input.LA(1);

			int index18_8 = input.Index;
			input.Rewind();
			s = -1;
			if ( (LA18_8==REGULAR_ID) && (input.LT(1).getText().equalsIgnoreCase("set"))) {s = DOUBLE_ASTERISK;}
			else if ( ((LA18_8==-1 || LA18_8==SEMICOLON || LA18_8==SOLIDUS)) && (input.LT(1).getText().equalsIgnoreCase("set"))) {s = COMMA;}
			 
			input.Seek(index18_8);
			if ( s >= 0 ) return s;
			break;
		}
		// Reached when no branch held in the current state, or when s is outside 0 to 7. While
		// backtracking, the failure is only flagged and returned as -1, so the enclosing predicate
		// fails without any report.
		if (state.backtracking > 0) {state.failed = true; return -1;}
		// Outside backtracking, the exception carries decision 18 and the original state _s, goes
		// to dfa.Error, and is then thrown.
		NoViableAltException nvae18 =
			new NoViableAltException(dfa.Description, 18, _s, input);
		dfa.Error(nvae18);
		throw nvae18;
	}

	/// <summary>
	/// Handles special states 0 to 5 of decision 74 without syntactic predicates. Choices rest on
	/// LA(1)'s type and on equalsIgnoreCase checks of LT(1)'s text against "instance", "member",
	/// "blocksize" or "thread". In states 0, 2 and 3, closing tokens require "instance", COMMA
	/// accepts either word, and SQL92_RESERVED_TO requires "member".
	/// </summary>
	private int SpecialStateTransition74(DFA dfa, int s, IIntStream _input) //throws NoViableAltException
	{
		ITokenStream input = (ITokenStream)_input;
		int _s = s;
		switch ( s )
		{
		case 0: 
			int LA74_1 = input.LA(1);

			int index74_1 = input.Index;
			input.Rewind();
			s = -1;
			// For example, LA(1) of COMMA with LT(1) text "member" reaches 9. LA(1) of
			// SQL92_RESERVED_TO with text "instance" matches no branch, so it goes to the failure
			// path.
			if ( (LA74_1==-1 || LA74_1==SEMICOLON || LA74_1==SOLIDUS || LA74_1==SQL92_RESERVED_SIZE) && (input.LT(1).getText().equalsIgnoreCase("instance"))) {s = 6;}
			else if ( (LA74_1==REGULAR_ID) && ((input.LT(1).getText().equalsIgnoreCase("instance") || input.LT(1).getText().equalsIgnoreCase("member")))) {s = BAD;}
			else if ( (LA74_1==COMMA) && ((input.LT(1).getText().equalsIgnoreCase("instance") || input.LT(1).getText().equalsIgnoreCase("member")))) {s = 9;}
			else if ( (LA74_1==SQL92_RESERVED_TO) && (input.LT(1).getText().equalsIgnoreCase("member"))) {s = 8;}
			 
			input.Seek(index74_1);
			if ( s >= 0 ) return s;
			break;

		// Token types 51, 117, 167 and SQL92_RESERVED_SIZE lead to 6 only with "instance". The
		// three string literal types accept either word and lead to B.
		case 1:
			int LA74_2 = input.LA(1);

			int index74_2 = input.Index;
			input.Rewind();
			s = -1;
			if ( ((LA74_2==51 || LA74_2==117 || LA74_2==167 || LA74_2==SQL92_RESERVED_SIZE)) && (input.LT(1).getText().equalsIgnoreCase("instance"))) {s = 6;}
			else if ( ((LA74_2==CHAR_STRING || LA74_2==CHAR_STRING_PERL || LA74_2==NATIONAL_CHAR_STRING_LIT)) && ((input.LT(1).getText().equalsIgnoreCase("instance") || input.LT(1).getText().equalsIgnoreCase("member")))) {s = B;}
			 
			input.Seek(index74_2);
			if ( s >= 0 ) return s;
			break;

		case 2:
			int LA74_3 = input.LA(1);

			int index74_3 = input.Index;
			input.Rewind();
			s = -1;
			if ( (LA74_3==-1 || LA74_3==6 || LA74_3==EXACT_NUM_LIT || LA74_3==SEMICOLON || LA74_3==SOLIDUS || LA74_3==UNSIGNED_INTEGER) && (input.LT(1).getText().equalsIgnoreCase("instance"))) {s = 6;}
			else if ( (LA74_3==COMMA) && ((input.LT(1).getText().equalsIgnoreCase("instance") || input.LT(1).getText().equalsIgnoreCase("member")))) {s = 9;}
			else if ( (LA74_3==SQL92_RESERVED_TO) && (input.LT(1).getText().equalsIgnoreCase("member"))) {s = 8;}
			 
			input.Seek(index74_3);
			if ( s >= 0 ) return s;
			break;

		// State 3 repeats the tests of state 2 exactly, with the same targets.
		case 3:
			int LA74_4 = input.LA(1);

			int index74_4 = input.Index;
			input.Rewind();
			s = -1;
			if ( (LA74_4==-1 || LA74_4==6 || LA74_4==EXACT_NUM_LIT || LA74_4==SEMICOLON || LA74_4==SOLIDUS || LA74_4==UNSIGNED_INTEGER) && (input.LT(1).getText().equalsIgnoreCase("instance"))) {s = 6;}
			else if ( (LA74_4==COMMA) && ((input.LT(1).getText().equalsIgnoreCase("instance") || input.LT(1).getText().equalsIgnoreCase("member")))) {s = 9;}
			else if ( (LA74_4==SQL92_RESERVED_TO) && (input.LT(1).getText().equalsIgnoreCase("member"))) {s = 8;}
			 
			input.Seek(index74_4);
			if ( s >= 0 ) return s;
			break;

		// Here COMMA and SQL92_RESERVED_TO both require "member" and go to 8. REGULAR_ID accepts
		// either word and goes to 7 rather than BAD as in state 0.
		case 4:
			int LA74_5 = input.LA(1);

			int index74_5 = input.Index;
			input.Rewind();
			s = -1;
			if ( ((LA74_5==CHAR_STRING || LA74_5==CHAR_STRING_PERL || LA74_5==51 || LA74_5==NATIONAL_CHAR_STRING_LIT || LA74_5==167 || LA74_5==SQL92_RESERVED_SIZE)) && (input.LT(1).getText().equalsIgnoreCase("instance"))) {s = 6;}
			else if ( (LA74_5==REGULAR_ID) && ((input.LT(1).getText().equalsIgnoreCase("instance") || input.LT(1).getText().equalsIgnoreCase("member")))) {s = 7;}
			else if ( ((LA74_5==COMMA || LA74_5==SQL92_RESERVED_TO)) && (input.LT(1).getText().equalsIgnoreCase("member"))) {s = 8;}
			 
			input.Seek(index74_5);
			if ( s >= 0 ) return s;
			break;

		// Only state 5 has a branch with no text check: end of input, COMMA, SEMICOLON or SOLIDUS
		// go to 5 whatever LT(1) holds. Types 6, 33 and UNSIGNED_INTEGER need "blocksize" or
		// "thread" and go to 3. String literals need "instance" or "member" and go to 4.
		case 5:
			int LA74_6 = input.LA(1);

			int index74_6 = input.Index;
			input.Rewind();
			s = -1;
			if ( ((LA74_6==6 || LA74_6==33 || LA74_6==UNSIGNED_INTEGER) && ((input.LT(1).getText().equalsIgnoreCase("blocksize") || input.LT(1).getText().equalsIgnoreCase("thread"))))) {s = 3;}
			else if ( ((LA74_6==CHAR_STRING || LA74_6==CHAR_STRING_PERL || LA74_6==NATIONAL_CHAR_STRING_LIT) && ((input.LT(1).getText().equalsIgnoreCase("instance") || input.LT(1).getText().equalsIgnoreCase("member"))))) {s = 4;}
			else if ( (LA74_6==-1 || LA74_6==COMMA || LA74_6==SEMICOLON || LA74_6==SOLIDUS) ) {s = 5;}
			 
			input.Seek(index74_6);
			if ( s >= 0 ) return s;
			break;
		}
		// None of the six cases has a default branch, so any unmatched token type or text in any
		// state reaches here. The same backtracking rule as decision 18 applies, and otherwise the
		// exception carries decision 74 and _s.
		if (state.backtracking > 0) {state.failed = true; return -1;}
		NoViableAltException nvae74 =
			new NoViableAltException(dfa.Description, 74, _s, input);
		dfa.Error(nvae74);
		throw nvae74;
	}
}
} // namespace

#pragma warning restore 168, 219
#pragma warning restore 162
