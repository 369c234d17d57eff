/*
 * Resolves the special states of prediction DFAs 997 and 1007, where the choice depends both on
 * the token type at the current lookahead and on the text of the token at the stream's last mark.
 * Each case reads LA(1), saves the current index, rewinds to the mark, and compares that token's
 * text with "repeatable", "pivot" or "unpivot" using equalsIgnoreCase. It then seeks back to the
 * saved index, so the stream ends where it started. A non-negative result is the next DFA state or
 * the predicted alternative. If no branch matches, the current backtracking attempt fails, or a
 * NoViableAltException is thrown when not backtracking.
 */
using System;
using Antlr.Runtime;
namespace  Talmerex.VisualExpert.ParserV2.Grammars 
{

using System.CodeDom;
using System.CodeDom.Compiler;
using System.ComponentModel;

public partial class TransactSQLParser : BaseParser
{
	#region Misc
	/// <summary>
	/// Only state 0 has a case here; any other s falls straight through to the failure handling at
	/// the end.
	/// </summary>
	private int SpecialStateTransition997(DFA dfa, int s, IIntStream _input) //throws NoViableAltException
	{
		// The cast gives access to LT and Index, which the plain IIntStream parameter does not
		// offer.
		ITokenStream input = (ITokenStream)_input;
		// s is reused as the result and set to -1 before the tests, so the incoming state is kept
		// here for the exception.
		int _s = s;
		switch ( s )
		{
		case 0:
			int LA997_1 = input.LA(1);

			// The current lookahead position is saved so that Seek can return to it after Rewind
			// has moved the stream.
			int index997_1 = input.Index;
			// Rewind goes back to the last mark, which the DFA sets when prediction starts, so
			// LT(1) in the test below reads the token where prediction began rather than the
			// current lookahead.
			input.Rewind();
			s = -1;
			// The else branch always assigns 2, so state 0 always returns: a marked token whose
			// text is "Repeatable" in any case yields E, and any other text yields 2.
			if ((input.LT(1).getText().equalsIgnoreCase("repeatable"))) { s = E; }

			else { s = 2; }


			// Without this Seek the stream would stay at the mark and the DFA would continue from
			// the wrong token.
			input.Seek(index997_1);
			if ( s >= 0 ) return s;
			break;
		}
		// While backtracking, failure is flagged and -1 returned, so the enclosing speculative
		// attempt can give up without an exception.
		if (state.backtracking > 0) {state.failed = true; return -1;}
		// The exception records decision 997 and the original state, not the -1 held in s.
		NoViableAltException nvae997 =
			new NoViableAltException(dfa.Description, 997, _s, input);
		dfa.Error(nvae997);
		throw nvae997;
	}

	/// <summary>
	/// Handles states 0 through 20 of decision 1007. In most cases a three-way test of the current
	/// token type is combined with the text of the marked token, and s stays -1 when nothing
	/// matches.
	/// </summary>
	private int SpecialStateTransition1007(DFA dfa, int s, IIntStream _input) //throws NoViableAltException
	{
		ITokenStream input = (ITokenStream)_input;
		int _s = s;
		switch ( s )
		{
		case 0:
			// The type is read before Rewind, so it belongs to the current lookahead, while each
			// LT(1) text test after Rewind reads the marked token.
			int LA1007_1 = input.LA(1);

			int index1007_1 = input.Index;
			input.Rewind();
			s = -1;
			// Example: marked text "PIVOT" with a current DOT yields B; a current LPAREN yields AS
			// only when the marked text is "pivot"; FOR yields BAD only for "unpivot". An LPAREN
			// after "unpivot" matches no branch, so s stays -1 and the code falls through to the
			// failure path.
			if ( (LA1007_1 == DOT) && (input.LT(1).getText().equalsIgnoreCase("unpivot") || input.LT(1).getText().equalsIgnoreCase("pivot")) ) { s = B; }

			else if ( (LA1007_1 == LPAREN) && (input.LT(1).getText().equalsIgnoreCase("pivot")) ) { s = AS; }

			else if ( (LA1007_1 == FOR) && (input.LT(1).getText().equalsIgnoreCase("unpivot")) ) { s = BAD; }


			input.Seek(index1007_1);
			if ( s >= 0 ) return s;
			break;

		// Case 1 runs the same three tests as case 0, only in another order; the token types are
		// distinct, so the order does not change the result.
		case 1:
			int LA1007_4 = input.LA(1);

			int index1007_4 = input.Index;
			input.Rewind();
			s = -1;
			if ( (LA1007_4 == LPAREN) && (input.LT(1).getText().equalsIgnoreCase("pivot")) ) { s = AS; }

			else if ( (LA1007_4 == DOT) && (input.LT(1).getText().equalsIgnoreCase("unpivot") || input.LT(1).getText().equalsIgnoreCase("pivot")) ) { s = B; }

			else if ( (LA1007_4 == FOR) && (input.LT(1).getText().equalsIgnoreCase("unpivot")) ) { s = BAD; }


			input.Seek(index1007_4);
			if ( s >= 0 ) return s;
			break;

		case 2:
			int LA1007_8 = input.LA(1);

			int index1007_8 = input.Index;
			input.Rewind();
			s = -1;
			if ( (LA1007_8 == DOT) && (input.LT(1).getText().equalsIgnoreCase("unpivot") || input.LT(1).getText().equalsIgnoreCase("pivot")) ) { s = B; }

			else if ( (LA1007_8 == LPAREN) && (input.LT(1).getText().equalsIgnoreCase("pivot")) ) { s = AS; }

			else if ( (LA1007_8 == FOR) && (input.LT(1).getText().equalsIgnoreCase("unpivot")) ) { s = BAD; }


			input.Seek(index1007_8);
			if ( s >= 0 ) return s;
			break;

		// State 3 has a single test: an LPAREN after either word gives 8, and anything else leads
		// to the failure path.
		case 3:
			int LA1007_12 = input.LA(1);

			int index1007_12 = input.Index;
			input.Rewind();
			s = -1;
			if ( (LA1007_12 == LPAREN) && (input.LT(1).getText().equalsIgnoreCase("unpivot") || input.LT(1).getText().equalsIgnoreCase("pivot")) ) { s = 8; }

			input.Seek(index1007_12);
			if ( s >= 0 ) return s;
			break;

		case 4:
			int LA1007_13 = input.LA(1);

			int index1007_13 = input.Index;
			input.Rewind();
			s = -1;
			// Branches are tried in order and the first match wins. AUTO satisfies both the AUTO
			// branch and the long token set, and both give BROWSE. Each listed identifier kind
			// leads to its own state. Every branch requires the marked text to be "pivot" or
			// "unpivot".
			if ( (LA1007_13 == DOT) && (input.LT(1).getText().equalsIgnoreCase("unpivot") || input.LT(1).getText().equalsIgnoreCase("pivot")) ) { s = BASE64; }

			else if ( (LA1007_13 == NonQuotedIdentifier || LA1007_13 == QuotedIdentifier) && (input.LT(1).getText().equalsIgnoreCase("unpivot") || input.LT(1).getText().equalsIgnoreCase("pivot")) ) { s = BETWEEN; }

			else if ( (LA1007_13 == IDENTITYCOL) && (input.LT(1).getText().equalsIgnoreCase("unpivot") || input.LT(1).getText().equalsIgnoreCase("pivot")) ) { s = BINARY; }

			else if ( (LA1007_13 == ROWGUIDCOL) && (input.LT(1).getText().equalsIgnoreCase("unpivot") || input.LT(1).getText().equalsIgnoreCase("pivot")) ) { s = BITWISEOR; }

			else if ( (LA1007_13 == USING) && (input.LT(1).getText().equalsIgnoreCase("unpivot") || input.LT(1).getText().equalsIgnoreCase("pivot")) ) { s = BITWISEXOR; }

			else if ( (LA1007_13 == AUTO) && (input.LT(1).getText().equalsIgnoreCase("unpivot") || input.LT(1).getText().equalsIgnoreCase("pivot")) ) { s = BROWSE; }

			else if ( (LA1007_13 == AUTO || LA1007_13 == BASE64 || LA1007_13 == BINARY || LA1007_13 == 34 || LA1007_13 == 38 || LA1007_13 == 43 || LA1007_13 == 46 || LA1007_13 == 68 || (EXPAND <= LA1007_13 && LA1007_13 <= EXPLICIT) || (FAST <= LA1007_13 && LA1007_13 <= FASTFIRSTROW) || LA1007_13 == 85 || LA1007_13 == 125 || LA1007_13 == 130 || LA1007_13 == 146 || (KEEP <= LA1007_13 && LA1007_13 <= KEEPFIXED) || LA1007_13 == LOOP || (MATCHED <= LA1007_13 && LA1007_13 <= MERGE) || LA1007_13 == 172 || LA1007_13 == 174 || LA1007_13 == 194 || LA1007_13 == 196 || LA1007_13 == 209 || LA1007_13 == 213 || LA1007_13 == 215 || (REFERENCES <= LA1007_13 && LA1007_13 <= REPEATABLEREAD) || LA1007_13 == 225 || LA1007_13 == 227 || LA1007_13 == 229 || LA1007_13 == 237 || LA1007_13 == 244 || (TABLOCK <= LA1007_13 && LA1007_13 <= TARGET) || LA1007_13 == 255 || LA1007_13 == 270 || LA1007_13 == 272 || (VIEW <= LA1007_13 && LA1007_13 <= VIEWS) || (XLOCK <= LA1007_13 && LA1007_13 <= XMLDATA)) && (input.LT(1).getText().equalsIgnoreCase("unpivot") || input.LT(1).getText().equalsIgnoreCase("pivot")) ) { s = BROWSE; }


			input.Seek(index1007_13);
			if ( s >= 0 ) return s;
			break;

		case 5:
			int LA1007_16 = input.LA(1);

			int index1007_16 = input.Index;
			input.Rewind();
			s = -1;
			if ( (LA1007_16 == LPAREN) && (input.LT(1).getText().equalsIgnoreCase("pivot")) ) { s = AS; }

			else if ( (LA1007_16 == DOT) && (input.LT(1).getText().equalsIgnoreCase("unpivot") || input.LT(1).getText().equalsIgnoreCase("pivot")) ) { s = B; }

			else if ( (LA1007_16 == FOR) && (input.LT(1).getText().equalsIgnoreCase("unpivot")) ) { s = BAD; }


			input.Seek(index1007_16);
			if ( s >= 0 ) return s;
			break;

		// Same structure as state 4, but a DOT is not accepted here and the branches lead to other
		// states; AUTO gives CASE through either of its two branches.
		case 6:
			int LA1007_17 = input.LA(1);

			int index1007_17 = input.Index;
			input.Rewind();
			s = -1;
			if ( (LA1007_17 == NonQuotedIdentifier || LA1007_17 == QuotedIdentifier) && (input.LT(1).getText().equalsIgnoreCase("unpivot") || input.LT(1).getText().equalsIgnoreCase("pivot")) ) { s = BULK; }

			else if ( (LA1007_17 == IDENTITYCOL) && (input.LT(1).getText().equalsIgnoreCase("unpivot") || input.LT(1).getText().equalsIgnoreCase("pivot")) ) { s = BY; }

			else if ( (LA1007_17 == ROWGUIDCOL) && (input.LT(1).getText().equalsIgnoreCase("unpivot") || input.LT(1).getText().equalsIgnoreCase("pivot")) ) { s = C; }

			else if ( (LA1007_17 == USING) && (input.LT(1).getText().equalsIgnoreCase("unpivot") || input.LT(1).getText().equalsIgnoreCase("pivot")) ) { s = CASCADE; }

			else if ( (LA1007_17 == AUTO) && (input.LT(1).getText().equalsIgnoreCase("unpivot") || input.LT(1).getText().equalsIgnoreCase("pivot")) ) { s = CASE; }

			else if ( (LA1007_17 == AUTO || LA1007_17 == BASE64 || LA1007_17 == BINARY || LA1007_17 == 34 || LA1007_17 == 38 || LA1007_17 == 43 || LA1007_17 == 46 || LA1007_17 == 68 || (EXPAND <= LA1007_17 && LA1007_17 <= EXPLICIT) || (FAST <= LA1007_17 && LA1007_17 <= FASTFIRSTROW) || LA1007_17 == 85 || LA1007_17 == 125 || LA1007_17 == 130 || LA1007_17 == 146 || (KEEP <= LA1007_17 && LA1007_17 <= KEEPFIXED) || LA1007_17 == LOOP || (MATCHED <= LA1007_17 && LA1007_17 <= MERGE) || LA1007_17 == 172 || LA1007_17 == 174 || LA1007_17 == 194 || LA1007_17 == 196 || LA1007_17 == 209 || LA1007_17 == 213 || LA1007_17 == 215 || (REFERENCES <= LA1007_17 && LA1007_17 <= REPEATABLEREAD) || LA1007_17 == 225 || LA1007_17 == 227 || LA1007_17 == 229 || LA1007_17 == 237 || LA1007_17 == 244 || (TABLOCK <= LA1007_17 && LA1007_17 <= TARGET) || LA1007_17 == 255 || LA1007_17 == 270 || LA1007_17 == 272 || (VIEW <= LA1007_17 && LA1007_17 <= VIEWS) || (XLOCK <= LA1007_17 && LA1007_17 <= XMLDATA)) && (input.LT(1).getText().equalsIgnoreCase("unpivot") || input.LT(1).getText().equalsIgnoreCase("pivot")) ) { s = CASE; }


			input.Seek(index1007_17);
			if ( s >= 0 ) return s;
			break;

		// States 2, 5, 7 through 14, 16 and 18 through 20 repeat the DOT, LPAREN and FOR tests of
		// states 0 and 1 with the same results; they differ only in the DFA state that led to
		// them.
		case 7:
			int LA1007_19 = input.LA(1);

			int index1007_19 = input.Index;
			input.Rewind();
			s = -1;
			if ( (LA1007_19 == DOT) && (input.LT(1).getText().equalsIgnoreCase("unpivot") || input.LT(1).getText().equalsIgnoreCase("pivot")) ) { s = B; }

			else if ( (LA1007_19 == LPAREN) && (input.LT(1).getText().equalsIgnoreCase("pivot")) ) { s = AS; }

			else if ( (LA1007_19 == FOR) && (input.LT(1).getText().equalsIgnoreCase("unpivot")) ) { s = BAD; }


			input.Seek(index1007_19);
			if ( s >= 0 ) return s;
			break;

		case 8:
			int LA1007_20 = input.LA(1);

			int index1007_20 = input.Index;
			input.Rewind();
			s = -1;
			if ( (LA1007_20 == LPAREN) && (input.LT(1).getText().equalsIgnoreCase("pivot")) ) { s = AS; }

			else if ( (LA1007_20 == DOT) && (input.LT(1).getText().equalsIgnoreCase("unpivot") || input.LT(1).getText().equalsIgnoreCase("pivot")) ) { s = B; }

			else if ( (LA1007_20 == FOR) && (input.LT(1).getText().equalsIgnoreCase("unpivot")) ) { s = BAD; }


			input.Seek(index1007_20);
			if ( s >= 0 ) return s;
			break;

		case 9:
			int LA1007_21 = input.LA(1);

			int index1007_21 = input.Index;
			input.Rewind();
			s = -1;
			if ( (LA1007_21 == DOT) && (input.LT(1).getText().equalsIgnoreCase("unpivot") || input.LT(1).getText().equalsIgnoreCase("pivot")) ) { s = B; }

			else if ( (LA1007_21 == LPAREN) && (input.LT(1).getText().equalsIgnoreCase("pivot")) ) { s = AS; }

			else if ( (LA1007_21 == FOR) && (input.LT(1).getText().equalsIgnoreCase("unpivot")) ) { s = BAD; }


			input.Seek(index1007_21);
			if ( s >= 0 ) return s;
			break;

		case 10:
			int LA1007_23 = input.LA(1);

			int index1007_23 = input.Index;
			input.Rewind();
			s = -1;
			if ( (LA1007_23 == LPAREN) && (input.LT(1).getText().equalsIgnoreCase("pivot")) ) { s = AS; }

			else if ( (LA1007_23 == DOT) && (input.LT(1).getText().equalsIgnoreCase("unpivot") || input.LT(1).getText().equalsIgnoreCase("pivot")) ) { s = B; }

			else if ( (LA1007_23 == FOR) && (input.LT(1).getText().equalsIgnoreCase("unpivot")) ) { s = BAD; }


			input.Seek(index1007_23);
			if ( s >= 0 ) return s;
			break;

		case 11:
			int LA1007_25 = input.LA(1);

			int index1007_25 = input.Index;
			input.Rewind();
			s = -1;
			if ( (LA1007_25 == DOT) && (input.LT(1).getText().equalsIgnoreCase("unpivot") || input.LT(1).getText().equalsIgnoreCase("pivot")) ) { s = B; }

			else if ( (LA1007_25 == LPAREN) && (input.LT(1).getText().equalsIgnoreCase("pivot")) ) { s = AS; }

			else if ( (LA1007_25 == FOR) && (input.LT(1).getText().equalsIgnoreCase("unpivot")) ) { s = BAD; }


			input.Seek(index1007_25);
			if ( s >= 0 ) return s;
			break;

		case 12:
			int LA1007_27 = input.LA(1);

			int index1007_27 = input.Index;
			input.Rewind();
			s = -1;
			if ( (LA1007_27 == LPAREN) && (input.LT(1).getText().equalsIgnoreCase("pivot")) ) { s = AS; }

			else if ( (LA1007_27 == DOT) && (input.LT(1).getText().equalsIgnoreCase("unpivot") || input.LT(1).getText().equalsIgnoreCase("pivot")) ) { s = B; }

			else if ( (LA1007_27 == FOR) && (input.LT(1).getText().equalsIgnoreCase("unpivot")) ) { s = BAD; }


			input.Seek(index1007_27);
			if ( s >= 0 ) return s;
			break;

		case 13:
			int LA1007_31 = input.LA(1);

			int index1007_31 = input.Index;
			input.Rewind();
			s = -1;
			if ( (LA1007_31 == LPAREN) && (input.LT(1).getText().equalsIgnoreCase("pivot")) ) { s = AS; }

			else if ( (LA1007_31 == DOT) && (input.LT(1).getText().equalsIgnoreCase("unpivot") || input.LT(1).getText().equalsIgnoreCase("pivot")) ) { s = B; }

			else if ( (LA1007_31 == FOR) && (input.LT(1).getText().equalsIgnoreCase("unpivot")) ) { s = BAD; }


			input.Seek(index1007_31);
			if ( s >= 0 ) return s;
			break;

		case 14:
			int LA1007_33 = input.LA(1);

			int index1007_33 = input.Index;
			input.Rewind();
			s = -1;
			if ( (LA1007_33 == LPAREN) && (input.LT(1).getText().equalsIgnoreCase("pivot")) ) { s = AS; }

			else if ( (LA1007_33 == DOT) && (input.LT(1).getText().equalsIgnoreCase("unpivot") || input.LT(1).getText().equalsIgnoreCase("pivot")) ) { s = B; }

			else if ( (LA1007_33 == FOR) && (input.LT(1).getText().equalsIgnoreCase("unpivot")) ) { s = BAD; }


			input.Seek(index1007_33);
			if ( s >= 0 ) return s;
			break;

		// Only the NonQuotedIdentifier branch depends on the marked text. CROSS, OUTER, WITH and
		// the listed set of types are decided by token type alone and give 1 to 5.
		case 15:
			int LA1007_34 = input.LA(1);

			int index1007_34 = input.Index;
			input.Rewind();
			s = -1;
			if ( (LA1007_34 == CROSS) ) { s = 1; }

			else if ( (LA1007_34 == OUTER) ) { s = 2; }

			else if ( (LA1007_34 == NonQuotedIdentifier) && (input.LT(1).getText().equalsIgnoreCase("unpivot") || input.LT(1).getText().equalsIgnoreCase("pivot")) ) { s = 3; }

			else if ( (LA1007_34 == WITH) ) { s = 4; }

			else if ( (LA1007_34 == 90 || LA1007_34 == 141 || LA1007_34 == 150 || LA1007_34 == LEFT || LA1007_34 == RIGHT) ) { s = 5; }


			input.Seek(index1007_34);
			if ( s >= 0 ) return s;
			break;

		case 16:
			int LA1007_37 = input.LA(1);

			int index1007_37 = input.Index;
			input.Rewind();
			s = -1;
			if ( (LA1007_37 == LPAREN) && (input.LT(1).getText().equalsIgnoreCase("pivot")) ) { s = AS; }

			else if ( (LA1007_37 == DOT) && (input.LT(1).getText().equalsIgnoreCase("unpivot") || input.LT(1).getText().equalsIgnoreCase("pivot")) ) { s = B; }

			else if ( (LA1007_37 == FOR) && (input.LT(1).getText().equalsIgnoreCase("unpivot")) ) { s = BAD; }


			input.Seek(index1007_37);
			if ( s >= 0 ) return s;
			break;

		// The branch for CASE, 41, LCURLY, LEFT, RIGHT and UPDATE needs the marked text to be
		// exactly "pivot" to give AS. Every other branch accepts either word. AUTO is matched only
		// by the long token set and gives AUTO.
		case 17:
			int LA1007_38 = input.LA(1);

			int index1007_38 = input.Index;
			input.Rewind();
			s = -1;
			if ( (LA1007_38 == NonQuotedIdentifier) && (input.LT(1).getText().equalsIgnoreCase("unpivot") || input.LT(1).getText().equalsIgnoreCase("pivot")) ) { s = 9; }

			else if ( (LA1007_38 == CASE || LA1007_38 == 41 || LA1007_38 == LCURLY || LA1007_38 == LEFT || LA1007_38 == RIGHT || LA1007_38 == UPDATE) && (input.LT(1).getText().equalsIgnoreCase("pivot")) ) { s = AS; }

			else if ( (LA1007_38 == QuotedIdentifier) && (input.LT(1).getText().equalsIgnoreCase("unpivot") || input.LT(1).getText().equalsIgnoreCase("pivot")) ) { s = ASC; }

			else if ( (LA1007_38 == IDENTITY) && (input.LT(1).getText().equalsIgnoreCase("unpivot") || input.LT(1).getText().equalsIgnoreCase("pivot")) ) { s = ASCIIStringLiteral; }

			else if ( (LA1007_38 == IDENTITYCOL) && (input.LT(1).getText().equalsIgnoreCase("unpivot") || input.LT(1).getText().equalsIgnoreCase("pivot")) ) { s = ASSIGNEQUAL; }

			else if ( (LA1007_38 == ROWGUIDCOL) && (input.LT(1).getText().equalsIgnoreCase("unpivot") || input.LT(1).getText().equalsIgnoreCase("pivot")) ) { s = AUTHORIZATION; }

			else if ( (LA1007_38 == AUTO || LA1007_38 == BASE64 || LA1007_38 == BINARY || LA1007_38 == 34 || LA1007_38 == 38 || LA1007_38 == 43 || LA1007_38 == 46 || LA1007_38 == 68 || (EXPAND <= LA1007_38 && LA1007_38 <= EXPLICIT) || (FAST <= LA1007_38 && LA1007_38 <= FASTFIRSTROW) || LA1007_38 == 85 || LA1007_38 == 125 || LA1007_38 == 130 || LA1007_38 == 146 || (KEEP <= LA1007_38 && LA1007_38 <= KEEPFIXED) || LA1007_38 == LOOP || (MATCHED <= LA1007_38 && LA1007_38 <= MERGE) || LA1007_38 == 172 || LA1007_38 == 174 || LA1007_38 == 194 || LA1007_38 == 196 || LA1007_38 == 209 || LA1007_38 == 213 || LA1007_38 == 215 || (REFERENCES <= LA1007_38 && LA1007_38 <= REPEATABLEREAD) || LA1007_38 == 225 || LA1007_38 == 227 || LA1007_38 == 229 || LA1007_38 == 237 || LA1007_38 == 244 || (TABLOCK <= LA1007_38 && LA1007_38 <= TARGET) || LA1007_38 == 255 || LA1007_38 == 270 || LA1007_38 == 272 || (VIEW <= LA1007_38 && LA1007_38 <= VIEWS) || (XLOCK <= LA1007_38 && LA1007_38 <= XMLDATA)) && (input.LT(1).getText().equalsIgnoreCase("unpivot") || input.LT(1).getText().equalsIgnoreCase("pivot")) ) { s = AUTO; }


			input.Seek(index1007_38);
			if ( s >= 0 ) return s;
			break;

		case 18:
			int LA1007_44 = input.LA(1);

			int index1007_44 = input.Index;
			input.Rewind();
			s = -1;
			if ( (LA1007_44 == LPAREN) && (input.LT(1).getText().equalsIgnoreCase("pivot")) ) { s = AS; }

			else if ( (LA1007_44 == DOT) && (input.LT(1).getText().equalsIgnoreCase("unpivot") || input.LT(1).getText().equalsIgnoreCase("pivot")) ) { s = B; }

			else if ( (LA1007_44 == FOR) && (input.LT(1).getText().equalsIgnoreCase("unpivot")) ) { s = BAD; }


			input.Seek(index1007_44);
			if ( s >= 0 ) return s;
			break;

		case 19:
			int LA1007_45 = input.LA(1);

			int index1007_45 = input.Index;
			input.Rewind();
			s = -1;
			if ( (LA1007_45 == LPAREN) && (input.LT(1).getText().equalsIgnoreCase("pivot")) ) { s = AS; }

			else if ( (LA1007_45 == DOT) && (input.LT(1).getText().equalsIgnoreCase("unpivot") || input.LT(1).getText().equalsIgnoreCase("pivot")) ) { s = B; }

			else if ( (LA1007_45 == FOR) && (input.LT(1).getText().equalsIgnoreCase("unpivot")) ) { s = BAD; }


			input.Seek(index1007_45);
			if ( s >= 0 ) return s;
			break;

		case 20:
			int LA1007_46 = input.LA(1);

			int index1007_46 = input.Index;
			input.Rewind();
			s = -1;
			if ( (LA1007_46 == LPAREN) && (input.LT(1).getText().equalsIgnoreCase("pivot")) ) { s = AS; }

			else if ( (LA1007_46 == DOT) && (input.LT(1).getText().equalsIgnoreCase("unpivot") || input.LT(1).getText().equalsIgnoreCase("pivot")) ) { s = B; }

			else if ( (LA1007_46 == FOR) && (input.LT(1).getText().equalsIgnoreCase("unpivot")) ) { s = BAD; }


			input.Seek(index1007_46);
			if ( s >= 0 ) return s;
			break;
		}
		// Reached by any state with no case, and by any case where s stayed -1; the exception
		// keeps the original state in _s.
		if (state.backtracking > 0) {state.failed = true; return -1;}
		NoViableAltException nvae1007 =
			new NoViableAltException(dfa.Description, 1007, _s, input);
		// The DFA's Error hook runs before the throw so it can react before the exception unwinds
		// the prediction.
		dfa.Error(nvae1007);
		throw nvae1007;
	}
	#endregion

}
}
