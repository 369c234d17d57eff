/*
 * Picks the next state of a lookahead DFA for a state that token types alone cannot settle.
 * SpecialStateTransition237 rewinds the stream and maps the state and next token type to a target
 * through Dfa237Target and its helpers. It accepts that target only if the token at the rewound
 * position reads subpartition, in any case. It then seeks back, and with no target it fails
 * quietly while backtracking or else reports and throws a no-viable-alternative error.
 */
namespace Talmerex.VisualExpert.ParserV2.Grammars
{
using System;
using System.Collections.Generic;
using Antlr.Runtime;
using IList 		= System.Collections.IList;
using ArrayList 	= System.Collections.ArrayList;

using IDictionary	= System.Collections.IDictionary;
using Hashtable 	= System.Collections.Hashtable;


using Antlr.Runtime.Tree;

public partial class PLSQLALLV1Parser : BaseParser
{
	private int SpecialStateTransition237(DFA dfa, int s, IIntStream _input)
	{
		ITokenStream input = (ITokenStream)_input;
		// The original state is kept here because s is overwritten with the chosen target or -1.
		int stateNumber = s;

		if (s >= 0 && s <= 62)
		{
			// The token type is read before Rewind, so the target follows the current lookahead
			// while the text test runs on the token at the last mark.
			int lookahead = input.LA(1);
			int index = input.Index;
			input.Rewind();
			s = -1;
			int target = Dfa237Target(stateNumber, lookahead);
			// Both conditions must hold, so a state with a known target but a different word still
			// falls through to the error path.
			if (target >= 0 && Dfa237SubpartitionAhead(input))
			{
				s = target;
			}
			// Seeking back to index leaves the stream where the DFA had it, whether or not a
			// target was found.
			input.Seek(index);
			if (s >= 0) return s;
		}

		// While backtracking, failure is signalled through the flag so the enclosing attempt can
		// try another alternative instead of catching an exception.
		if (state.backtracking > 0)
		{
			state.failed = true;
			return -1;
		}
		NoViableAltException nvae = new NoViableAltException(dfa.Description, 237, stateNumber, input);
		dfa.Error(nvae);
		throw nvae;
	}

	private bool Dfa237SubpartitionAhead(ITokenStream input)
	{
		return Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "subpartition");
	}

	/// <summary>
	/// Each group of states shares one rule, and -1 means no alternative, including for any state
	/// not listed.
	/// </summary>
	private int Dfa237Target(int stateNumber, int la)
	{
		switch (stateNumber)
		{
			case 0: case 1: case 7: case 8: case 13: case 14: case 17: case 20:
			case 22: case 23: case 24: case 26: case 27: case 31: case 33: case 34:
			case 35: case 36: case 39: case 43: case 44: case 47: case 48: case 53:
			case 54: case 58: case 61: case 62:
				if (la == PERIOD) return F;
				return Dfa237NameTarget(la, FOR_NOTATION);

			case 2: case 3: case 6: case 9: case 12: case 15: case 16: case 18:
			case 19: case 21: case 25: case 28: case 29: case 30: case 32: case 37:
			case 38: case 40: case 41: case 42: case 45: case 46: case 49: case 50:
			case 51: case 52: case 56: case 57:
				if (la == PERIOD) return EXACT_NUM_LIT;
				if (la == SQL92_RESERVED_VALUES) return CHAR_STRING_F;
				return Dfa237IsClauseEnd(la) ? CHAR_STRING_PERL : -1;

			case 4:
				return Dfa237IdentifierTarget(la, LESS_THAN_OP, LESS_THAN_OR_EQUALS_OP, M, MINUS_SIGN, MLCOMMENT_F, MODEL_KEYWORD, N,
					NATIONAL_CHAR_STRING_LIT, NATIONAL_CHAR_STRING_LIT_F, NEWLINE, NOT_EQUAL_OP, O, P, PERCENT);

			case 5:
				if (la == REGULAR_ID) return EXCEPTION_KEYWORD;
				return la == LEFT_PAREN ? EXCLAMATION_OPERATOR_PART : -1;

			case 10:
				if (la == PERIOD) return EXACT_NUM_LIT;
				if (la == SQL92_RESERVED_VALUES) return CHAR_STRING_F;
				return Dfa237IsListFollow(la) ? CHAR_STRING_PERL : -1;

			case 11:
				return Dfa237IdentifierTarget(la, G, GREATER_THAN_OP, GREATER_THAN_OR_EQUALS_OP, H, HASH_SIGN, HEX_STRING_LIT, I,
					INTRODUCER, J, K, L, LEFT_BRACE, LEFT_BRACKET, LEFT_PAREN);

			case 55:
				return Dfa237IdentifierTarget(la, CHAR_STRING_PERL_F, COLON, COMMA, COMMENT, D, DELIMITED_ID, DELIMITED_ID_F,
					DOLLAR_SIGN, DOUBLE_ASTERISK, DOUBLE_AT_SIGN, DOUBLE_PERIOD, DQUOTE, E, EQUALS_OP);

			case 59:
				return la == REGULAR_ID ? 1 : -1;

			case 60:
				if (la == INTRODUCER) return 2;
				// Identifiers use the shared name table with 3 as the REGULAR_ID target, and other
				// tokens fall on to the checks below.
				int nameTarget = Dfa237NameTarget(la, 3);
				if (nameTarget >= 0) return nameTarget;
				if (la == SQL92_RESERVED_VALUES) return CHAR_STRING_F;
				return Dfa237IsClauseEnd(la) ? CHAR_STRING_PERL : -1;
		}
		return -1;
	}

	private int Dfa237NameTarget(int la, int regularIdTarget)
	{
		// Only the REGULAR_ID target varies between callers, and the other thirteen identifier
		// kinds map to fixed targets.
		return Dfa237IdentifierTarget(la, regularIdTarget, 4, 5, 6, 7, 8, 9, B, BAD, BINDVAR_QUESTION_MARK,
			BIT_STRING_LIT, C, CARRET_OPERATOR_PART, CHAR_STRING);
	}

	/// <summary>
	/// Returns the target at la's position in the identifier list, so DELIMITED_ID at index 1 gives
	/// the second argument. Callers must pass fourteen targets, and any token not in the list gives
	/// -1.
	/// </summary>
	private int Dfa237IdentifierTarget(int la, params int[] targets)
	{
		int[] identifiers =
		{
			REGULAR_ID, DELIMITED_ID, SQL92_RESERVED_EXISTS, SQL92_RESERVED_DELETE, SQL92_RESERVED_CURSOR,
			SQL92_RESERVED_PRIOR, PLSQL_RESERVED_LOCK, SQL92_RESERVED_CURRENT, SQL92_RESERVED_TRUE,
			SQL92_RESERVED_FALSE, SQL92_RESERVED_EXCEPTION, PLSQL_NON_RESERVED_PIVOT,
			PLSQL_NON_RESERVED_UNPIVOT, SQL92_RESERVED_FETCH
		};
		int position = Array.IndexOf(identifiers, la);
		return position < 0 ? -1 : targets[position];
	}

	private bool Dfa237IsClauseEnd(int la)
	{
		return la == -1 || la == PLSQL_RESERVED_COMPRESS || la == PLSQL_RESERVED_NOCOMPRESS || la == REGULAR_ID
			|| la == SEMICOLON || la == SOLIDUS || la == SQL92_RESERVED_UPDATE;
	}

	private bool Dfa237IsListFollow(int la)
	{
		switch (la)
		{
			// These token types match directly, and -1 is end of input.
			case -1: case 6: case 75: case 81: case 84: case 117: case 125:
			case 133: case 135: case 183: case 192: case 196:
				return true;
		}
		// The ranges depend on the token constants being numbered consecutively, so renumbering
		// the token types would change which tokens match.
		return la == DELIMITED_ID || la == EXACT_NUM_LIT || la == INTRODUCER || la == LEFT_PAREN
			|| (la >= PLSQL_NON_RESERVED_PIVOT && la <= PLSQL_NON_RESERVED_UNPIVOT)
			|| (la >= SQL92_RESERVED_CURRENT && la <= SQL92_RESERVED_CURSOR)
			|| la == SQL92_RESERVED_DELETE
			|| (la >= SQL92_RESERVED_EXCEPTION && la <= SQL92_RESERVED_FETCH)
			|| (la >= SQL92_RESERVED_UNIQUE && la <= SQL92_RESERVED_UPDATE)
			|| la == UNSIGNED_INTEGER;
	}
}
}
