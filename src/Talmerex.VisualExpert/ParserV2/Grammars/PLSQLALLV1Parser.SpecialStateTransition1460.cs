/*
 * Chooses the next prediction state at one decision of the PL/SQL parser when a state needs more
 * than a token-type table. Given a special-state index s, it reads the next token's type and
 * briefly rewinds the stream to its last mark, where it checks the text of the token there. It
 * then seeks back and returns the chosen state. Every case saves Index before Rewind and seeks
 * back before it returns, so the caller's stream position is unchanged. The seventy cases form
 * three tables that differ only in where PERIOD and token type 9 lead. SQL92_RESERVED_IS with the
 * "type" text check always leads to CHAR_STRING_PERL_F and PERCENT always to 2; with no match, a
 * backtracking parse gets -1 and any other parse gets a NoViableAltException.
 */

using System;
using Antlr.Runtime;
using Hashtable = System.Collections.Hashtable;

namespace Talmerex.VisualExpert.ParserV2.Grammars
{

	public partial class PLSQLALLV1Parser : BaseParser
	{
		/// <summary>
		/// Maps a special-state index from 0 to 69 to a next state by looking at one token. Any s
		/// outside that range matches no case and goes straight to the failure code after the
		/// switch. Only the stream position is touched, and it is restored in every case; apart
		/// from the failure path, the result depends only on s and the tokens.
		/// </summary>
		private int SpecialStateTransition1460(DFA dfa, int s, IIntStream _input) //DFA1460
		{
			// LA, LT and Index are all read through the token-stream view, so a stream that is not
			// an ITokenStream fails here with an InvalidCastException before any case runs.
			ITokenStream input = (ITokenStream)_input;
			// Every case overwrites s with -1 before matching, so the entry state is kept in _s
			// for the exception. For example, entering at 5 and matching nothing reports state 5,
			// not -1.
			int _s = s;
			// Each case follows the same steps: capture LA(1), save Index, Rewind, test the
			// branches, Seek back, then return or break. Changing the order of these steps changes
			// which token the "type" text check reads.
			switch ( s )
			{
			// First of the cases where PERIOD goes to O and token type 9 goes to P. Cases 5, 6,
			// 10, 13, 15, 19, 20, 21, 26 through 28, 30, 32, 33, 37, 38, 41, 42, 50 through 53,
			// 56, 57, 63, 66 and 68 choose the same four targets.
			case 0: 
				// The type is captured before the rewind, so it belongs to the token at the
				// position the DFA has reached, not to the token at the mark.
				int LA1460_19 = input.LA(1);

				// Saved so the Seek below can undo the Rewind. Without it the caller would resume
				// at the marked position and read tokens twice.
				int index1460_19 = input.Index;
				// Rewind returns the stream to its most recent mark, so the LT(1) inside the IS
				// branch reads the token at that mark rather than the token whose type was
				// captured above.
				input.Rewind();

				// -1 is the no-match marker that the s >= 0 test below looks for. Every branch
				// assigns a non-negative state, so only a complete miss leaves it negative.
				s = -1;
				// Worked example: if the captured type equals PERIOD, s becomes O and the
				// remaining tests are skipped.
				if ( (LA1460_19 == PERIOD) )
				{
					s = O;
				}

				else if ( (LA1460_19 == 9) )
				{
					// The literal 9 is compared directly with the captured token type, the same as
					// the named types in the other branches.
					s = P;
				}

				else if ( (LA1460_19 == SQL92_RESERVED_IS) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"type"))))
				{
					// Taken only when both parts hold: the captured type is SQL92_RESERVED_IS, and
					// the text of the token at the mark matches "type" through
					// Extensions.equalsIgnoreCase. The && short-circuits, so the text is fetched
					// only for IS. If the type is IS but the text fails, the PERCENT test cannot
					// match the same type, so s stays -1.
					s = CHAR_STRING_PERL_F;
				}

				else if ( (LA1460_19 == PERCENT) )
				{
					// PERCENT leads to the literal state 2 in all seventy cases, whichever table
					// the case belongs to.
					s = 2;
				}

				// The position is restored before any return, so the Rewind above leaves no trace
				// for the caller whether or not a branch matched.
				input.Seek(index1460_19);
				// Only a chosen state is returned. A -1 falls to the break and then to the failure
				// code after the switch.
				if ( s >= 0 )
					return s;
				// The break leaves the switch instead of falling into the next case, so a miss in
				// one state never tries another state's tests.
				break;

			// First of the second table, where PERIOD goes to CHAR_STRING_F and type 9 goes to
			// CHAR_STRING_PERL. Cases 3, 4, 8, 9, 12, 16 through 18, 23, 24, 29, 31, 34, 39, 44
			// through 46, 48, 49, 54, 55, 58, 59, 61, 62, 64 and 69 behave the same.
			case 1: 
				int LA1460_23 = input.LA(1);

				int index1460_23 = input.Index;
				input.Rewind();

				s = -1;
				if ( (LA1460_23 == PERIOD) )
				{
					// Worked example: a PERIOD seen from state 1 returns CHAR_STRING_F, while the
					// same PERIOD seen from state 0 returns O. The entry state alone decides
					// which.
					s = CHAR_STRING_F;
				}

				else if ( (LA1460_23 == 9) )
				{
					// Type 9 here leads to CHAR_STRING_PERL, where the first table sends it to P.
					s = CHAR_STRING_PERL;
				}

				else if ( (LA1460_23 == SQL92_RESERVED_IS) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"type"))))
				{
					// The IS-with-"type" target matches the first table's, so this branch does not
					// depend on which table the case belongs to.
					s = CHAR_STRING_PERL_F;
				}

				else if ( (LA1460_23 == PERCENT) )
				{
					s = 2;
				}

				input.Seek(index1460_23);
				if ( s >= 0 )
					return s;
				break;

			// First of the narrow table, which accepts only IS with the "type" text or PERCENT.
			// Cases 7, 11, 14, 22, 25, 35, 36, 40, 43, 47, 60, 65 and 67 are the same. A PERIOD or
			// type 9 here leaves s at -1 and reaches the error path.
			case 2: 
				int LA1460_29 = input.LA(1);

				int index1460_29 = input.Index;
				input.Rewind();

				s = -1;
				// Only two branches exist here. An IS whose marked token's text does not match
				// "type" gives no state at all from this case.
				if ( (LA1460_29 == SQL92_RESERVED_IS) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"type"))))
				{
					s = CHAR_STRING_PERL_F;
				}

				else if ( (LA1460_29 == PERCENT) )
				{
					// Worked example: from state 2, a PERCENT returns 2 and any other type that is
					// not IS fails.
					s = 2;
				}

				input.Seek(index1460_29);
				if ( s >= 0 )
					return s;
				break;

			// Second-table case whose tests come in a different order: 9, IS, PERIOD, PERCENT.
			// Each test checks a different token type, so at most one can match and the order
			// never changes the result.
			case 3: 
				int LA1460_30 = input.LA(1);

				int index1460_30 = input.Index;
				input.Rewind();

				s = -1;
				if ( (LA1460_30 == 9) )
				{
					s = CHAR_STRING_PERL;
				}

				else if ( (LA1460_30 == SQL92_RESERVED_IS) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"type"))))
				{
					s = CHAR_STRING_PERL_F;
				}

				else if ( (LA1460_30 == PERIOD) )
				{
					// PERIOD is tested third here but still gives CHAR_STRING_F, as in case 1.
					s = CHAR_STRING_F;
				}

				else if ( (LA1460_30 == PERCENT) )
				{
					s = 2;
				}

				input.Seek(index1460_30);
				if ( s >= 0 )
					return s;
				break;

			// Same targets and test order as case 3, so any edit to one of these tables has to be
			// repeated in every case that shares it.
			case 4: 
				int LA1460_31 = input.LA(1);

				int index1460_31 = input.Index;
				input.Rewind();

				s = -1;
				if ( (LA1460_31 == 9) )
				{
					s = CHAR_STRING_PERL;
				}

				else if ( (LA1460_31 == SQL92_RESERVED_IS) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"type"))))
				{
					s = CHAR_STRING_PERL_F;
				}

				else if ( (LA1460_31 == PERIOD) )
				{
					s = CHAR_STRING_F;
				}

				else if ( (LA1460_31 == PERCENT) )
				{
					s = 2;
				}

				input.Seek(index1460_31);
				if ( s >= 0 )
					return s;
				break;

			// First-table case. Worked example: a PERCENT from state 5 returns 2 and a PERIOD
			// returns O.
			case 5: 
				int LA1460_41 = input.LA(1);

				int index1460_41 = input.Index;
				input.Rewind();

				s = -1;
				if ( (LA1460_41 == PERIOD) )
				{
					s = O;
				}

				else if ( (LA1460_41 == 9) )
				{
					s = P;
				}

				else if ( (LA1460_41 == SQL92_RESERVED_IS) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"type"))))
				{
					s = CHAR_STRING_PERL_F;
				}

				else if ( (LA1460_41 == PERCENT) )
				{
					s = 2;
				}

				input.Seek(index1460_41);
				if ( s >= 0 )
					return s;
				break;

			// First-table targets in the order 9, IS, PERIOD, PERCENT. Type 9 returns P just as it
			// does in case 5.
			case 6: 
				int LA1460_42 = input.LA(1);

				int index1460_42 = input.Index;
				input.Rewind();

				s = -1;
				if ( (LA1460_42 == 9) )
				{
					s = P;
				}

				else if ( (LA1460_42 == SQL92_RESERVED_IS) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"type"))))
				{
					s = CHAR_STRING_PERL_F;
				}

				else if ( (LA1460_42 == PERIOD) )
				{
					s = O;
				}

				else if ( (LA1460_42 == PERCENT) )
				{
					s = 2;
				}

				input.Seek(index1460_42);
				if ( s >= 0 )
					return s;
				break;

			// Narrow-table case: only the IS-with-"type" and PERCENT branches are present.
			case 7: 
				int LA1460_46 = input.LA(1);

				int index1460_46 = input.Index;
				input.Rewind();

				s = -1;
				if ( (LA1460_46 == SQL92_RESERVED_IS) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"type"))))
				{
					s = CHAR_STRING_PERL_F;
				}

				else if ( (LA1460_46 == PERCENT) )
				{
					s = 2;
				}

				input.Seek(index1460_46);
				if ( s >= 0 )
					return s;
				break;

			// Second-table case with the same order as case 1. Type 9 returns CHAR_STRING_PERL.
			case 8: 
				int LA1460_48 = input.LA(1);

				int index1460_48 = input.Index;
				input.Rewind();

				s = -1;
				if ( (LA1460_48 == PERIOD) )
				{
					s = CHAR_STRING_F;
				}

				else if ( (LA1460_48 == 9) )
				{
					s = CHAR_STRING_PERL;
				}

				else if ( (LA1460_48 == SQL92_RESERVED_IS) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"type"))))
				{
					s = CHAR_STRING_PERL_F;
				}

				else if ( (LA1460_48 == PERCENT) )
				{
					s = 2;
				}

				input.Seek(index1460_48);
				if ( s >= 0 )
					return s;
				break;

			// Second-table case in the reordered form, matching cases 3 and 4.
			case 9: 
				int LA1460_49 = input.LA(1);

				int index1460_49 = input.Index;
				input.Rewind();

				s = -1;
				if ( (LA1460_49 == 9) )
				{
					s = CHAR_STRING_PERL;
				}

				else if ( (LA1460_49 == SQL92_RESERVED_IS) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"type"))))
				{
					s = CHAR_STRING_PERL_F;
				}

				else if ( (LA1460_49 == PERIOD) )
				{
					s = CHAR_STRING_F;
				}

				else if ( (LA1460_49 == PERCENT) )
				{
					s = 2;
				}

				input.Seek(index1460_49);
				if ( s >= 0 )
					return s;
				break;

			// First-table case. An IS token returns CHAR_STRING_PERL_F only if the text check on
			// the marked token also holds.
			case 10: 
				int LA1460_53 = input.LA(1);

				int index1460_53 = input.Index;
				input.Rewind();

				s = -1;
				if ( (LA1460_53 == PERIOD) )
				{
					s = O;
				}

				else if ( (LA1460_53 == 9) )
				{
					s = P;
				}

				else if ( (LA1460_53 == SQL92_RESERVED_IS) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"type"))))
				{
					s = CHAR_STRING_PERL_F;
				}

				else if ( (LA1460_53 == PERCENT) )
				{
					s = 2;
				}

				input.Seek(index1460_53);
				if ( s >= 0 )
					return s;
				break;

			// Narrow-table case. A PERIOD from state 11 fails, although the same PERIOD from state
			// 10 returns O.
			case 11: 
				int LA1460_57 = input.LA(1);

				int index1460_57 = input.Index;
				input.Rewind();

				s = -1;
				if ( (LA1460_57 == SQL92_RESERVED_IS) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"type"))))
				{
					s = CHAR_STRING_PERL_F;
				}

				else if ( (LA1460_57 == PERCENT) )
				{
					s = 2;
				}

				input.Seek(index1460_57);
				if ( s >= 0 )
					return s;
				break;

			// Second-table case in the reordered form.
			case 12: 
				int LA1460_58 = input.LA(1);

				int index1460_58 = input.Index;
				input.Rewind();

				s = -1;
				if ( (LA1460_58 == 9) )
				{
					s = CHAR_STRING_PERL;
				}

				else if ( (LA1460_58 == SQL92_RESERVED_IS) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"type"))))
				{
					s = CHAR_STRING_PERL_F;
				}

				else if ( (LA1460_58 == PERIOD) )
				{
					s = CHAR_STRING_F;
				}

				else if ( (LA1460_58 == PERCENT) )
				{
					s = 2;
				}

				input.Seek(index1460_58);
				if ( s >= 0 )
					return s;
				break;

			// First-table case in the reordered form: 9 gives P and PERIOD gives O.
			case 13: 
				int LA1460_59 = input.LA(1);

				int index1460_59 = input.Index;
				input.Rewind();

				s = -1;
				if ( (LA1460_59 == 9) )
				{
					s = P;
				}

				else if ( (LA1460_59 == SQL92_RESERVED_IS) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"type"))))
				{
					s = CHAR_STRING_PERL_F;
				}

				else if ( (LA1460_59 == PERIOD) )
				{
					s = O;
				}

				else if ( (LA1460_59 == PERCENT) )
				{
					s = 2;
				}

				input.Seek(index1460_59);
				if ( s >= 0 )
					return s;
				break;

			// Narrow-table case, identical to cases 2, 7 and 11.
			case 14: 
				int LA1460_63 = input.LA(1);

				int index1460_63 = input.Index;
				input.Rewind();

				s = -1;
				if ( (LA1460_63 == SQL92_RESERVED_IS) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"type"))))
				{
					s = CHAR_STRING_PERL_F;
				}

				else if ( (LA1460_63 == PERCENT) )
				{
					s = 2;
				}

				input.Seek(index1460_63);
				if ( s >= 0 )
					return s;
				break;

			// First-table case in the reordered form, the same as case 13.
			case 15: 
				int LA1460_64 = input.LA(1);

				int index1460_64 = input.Index;
				input.Rewind();

				s = -1;
				if ( (LA1460_64 == 9) )
				{
					s = P;
				}

				else if ( (LA1460_64 == SQL92_RESERVED_IS) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"type"))))
				{
					s = CHAR_STRING_PERL_F;
				}

				else if ( (LA1460_64 == PERIOD) )
				{
					s = O;
				}

				else if ( (LA1460_64 == PERCENT) )
				{
					s = 2;
				}

				input.Seek(index1460_64);
				if ( s >= 0 )
					return s;
				break;

			// Second-table case in the original order. A PERIOD returns CHAR_STRING_F.
			case 16: 
				int LA1460_65 = input.LA(1);

				int index1460_65 = input.Index;
				input.Rewind();

				s = -1;
				if ( (LA1460_65 == PERIOD) )
				{
					s = CHAR_STRING_F;
				}

				else if ( (LA1460_65 == 9) )
				{
					s = CHAR_STRING_PERL;
				}

				else if ( (LA1460_65 == SQL92_RESERVED_IS) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"type"))))
				{
					s = CHAR_STRING_PERL_F;
				}

				else if ( (LA1460_65 == PERCENT) )
				{
					s = 2;
				}

				input.Seek(index1460_65);
				if ( s >= 0 )
					return s;
				break;

			// Second-table case, identical to case 16.
			case 17: 
				int LA1460_69 = input.LA(1);

				int index1460_69 = input.Index;
				input.Rewind();

				s = -1;
				if ( (LA1460_69 == PERIOD) )
				{
					s = CHAR_STRING_F;
				}

				else if ( (LA1460_69 == 9) )
				{
					s = CHAR_STRING_PERL;
				}

				else if ( (LA1460_69 == SQL92_RESERVED_IS) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"type"))))
				{
					s = CHAR_STRING_PERL_F;
				}

				else if ( (LA1460_69 == PERCENT) )
				{
					s = 2;
				}

				input.Seek(index1460_69);
				if ( s >= 0 )
					return s;
				break;

			// Second-table case in the reordered form.
			case 18: 
				int LA1460_70 = input.LA(1);

				int index1460_70 = input.Index;
				input.Rewind();

				s = -1;
				if ( (LA1460_70 == 9) )
				{
					s = CHAR_STRING_PERL;
				}

				else if ( (LA1460_70 == SQL92_RESERVED_IS) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"type"))))
				{
					s = CHAR_STRING_PERL_F;
				}

				else if ( (LA1460_70 == PERIOD) )
				{
					s = CHAR_STRING_F;
				}

				else if ( (LA1460_70 == PERCENT) )
				{
					s = 2;
				}

				input.Seek(index1460_70);
				if ( s >= 0 )
					return s;
				break;

			// First-table case in the reordered form.
			case 19: 
				int LA1460_71 = input.LA(1);

				int index1460_71 = input.Index;
				input.Rewind();

				s = -1;
				if ( (LA1460_71 == 9) )
				{
					s = P;
				}

				else if ( (LA1460_71 == SQL92_RESERVED_IS) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"type"))))
				{
					s = CHAR_STRING_PERL_F;
				}

				else if ( (LA1460_71 == PERIOD) )
				{
					s = O;
				}

				else if ( (LA1460_71 == PERCENT) )
				{
					s = 2;
				}

				input.Seek(index1460_71);
				if ( s >= 0 )
					return s;
				break;

			// First-table case. Its local names carry 20 while the case label is also 20, but only
			// the case label decides which tests run.
			case 20: 
				int LA1460_20 = input.LA(1);

				int index1460_20 = input.Index;
				input.Rewind();

				s = -1;
				if ( (LA1460_20 == PERIOD) )
				{
					s = O;
				}

				else if ( (LA1460_20 == 9) )
				{
					s = P;
				}

				else if ( (LA1460_20 == SQL92_RESERVED_IS) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"type"))))
				{
					s = CHAR_STRING_PERL_F;
				}

				else if ( (LA1460_20 == PERCENT) )
				{
					s = 2;
				}

				input.Seek(index1460_20);
				if ( s >= 0 )
					return s;
				break;

			// First-table case in the original order. A PERIOD returns O.
			case 21: 
				int LA1460_72 = input.LA(1);

				int index1460_72 = input.Index;
				input.Rewind();

				s = -1;
				if ( (LA1460_72 == PERIOD) )
				{
					s = O;
				}

				else if ( (LA1460_72 == 9) )
				{
					s = P;
				}

				else if ( (LA1460_72 == SQL92_RESERVED_IS) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"type"))))
				{
					s = CHAR_STRING_PERL_F;
				}

				else if ( (LA1460_72 == PERCENT) )
				{
					s = 2;
				}

				input.Seek(index1460_72);
				if ( s >= 0 )
					return s;
				break;

			// Narrow-table case. Type 9 from state 22 ends in the error path.
			case 22: 
				int LA1460_78 = input.LA(1);

				int index1460_78 = input.Index;
				input.Rewind();

				s = -1;
				if ( (LA1460_78 == SQL92_RESERVED_IS) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"type"))))
				{
					s = CHAR_STRING_PERL_F;
				}

				else if ( (LA1460_78 == PERCENT) )
				{
					s = 2;
				}

				input.Seek(index1460_78);
				if ( s >= 0 )
					return s;
				break;

			// Second-table case in the original order.
			case 23: 
				int LA1460_79 = input.LA(1);

				int index1460_79 = input.Index;
				input.Rewind();

				s = -1;
				if ( (LA1460_79 == PERIOD) )
				{
					s = CHAR_STRING_F;
				}

				else if ( (LA1460_79 == 9) )
				{
					s = CHAR_STRING_PERL;
				}

				else if ( (LA1460_79 == SQL92_RESERVED_IS) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"type"))))
				{
					s = CHAR_STRING_PERL_F;
				}

				else if ( (LA1460_79 == PERCENT) )
				{
					s = 2;
				}

				input.Seek(index1460_79);
				if ( s >= 0 )
					return s;
				break;

			// Second-table case. Worked example: type 9 from state 24 returns CHAR_STRING_PERL,
			// while from state 26 the same token returns P.
			case 24: 
				int LA1460_82 = input.LA(1);

				int index1460_82 = input.Index;
				input.Rewind();

				s = -1;
				if ( (LA1460_82 == PERIOD) )
				{
					s = CHAR_STRING_F;
				}

				else if ( (LA1460_82 == 9) )
				{
					s = CHAR_STRING_PERL;
				}

				else if ( (LA1460_82 == SQL92_RESERVED_IS) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"type"))))
				{
					s = CHAR_STRING_PERL_F;
				}

				else if ( (LA1460_82 == PERCENT) )
				{
					s = 2;
				}

				input.Seek(index1460_82);
				if ( s >= 0 )
					return s;
				break;

			// Narrow-table case.
			case 25: 
				int LA1460_83 = input.LA(1);

				int index1460_83 = input.Index;
				input.Rewind();

				s = -1;
				if ( (LA1460_83 == SQL92_RESERVED_IS) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"type"))))
				{
					s = CHAR_STRING_PERL_F;
				}

				else if ( (LA1460_83 == PERCENT) )
				{
					s = 2;
				}

				input.Seek(index1460_83);
				if ( s >= 0 )
					return s;
				break;

			// First-table case in the reordered form.
			case 26: 
				int LA1460_86 = input.LA(1);

				int index1460_86 = input.Index;
				input.Rewind();

				s = -1;
				if ( (LA1460_86 == 9) )
				{
					s = P;
				}

				else if ( (LA1460_86 == SQL92_RESERVED_IS) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"type"))))
				{
					s = CHAR_STRING_PERL_F;
				}

				else if ( (LA1460_86 == PERIOD) )
				{
					s = O;
				}

				else if ( (LA1460_86 == PERCENT) )
				{
					s = 2;
				}

				input.Seek(index1460_86);
				if ( s >= 0 )
					return s;
				break;

			// First-table case in the original order, identical to case 0.
			case 27: 
				int LA1460_87 = input.LA(1);

				int index1460_87 = input.Index;
				input.Rewind();

				s = -1;
				if ( (LA1460_87 == PERIOD) )
				{
					s = O;
				}

				else if ( (LA1460_87 == 9) )
				{
					s = P;
				}

				else if ( (LA1460_87 == SQL92_RESERVED_IS) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"type"))))
				{
					s = CHAR_STRING_PERL_F;
				}

				else if ( (LA1460_87 == PERCENT) )
				{
					s = 2;
				}

				input.Seek(index1460_87);
				if ( s >= 0 )
					return s;
				break;

			case 28: 
				int LA1460_88 = input.LA(1);

				int index1460_88 = input.Index;
				input.Rewind();

				s = -1;
				if ( (LA1460_88 == 9) )
				{
					s = P;
				}

				else if ( (LA1460_88 == SQL92_RESERVED_IS) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"type"))))
				{
					s = CHAR_STRING_PERL_F;
				}

				else if ( (LA1460_88 == PERIOD) )
				{
					s = O;
				}

				else if ( (LA1460_88 == PERCENT) )
				{
					s = 2;
				}

				input.Seek(index1460_88);
				if ( s >= 0 )
					return s;
				break;

			// Second-table case in the original order.
			case 29: 
				int LA1460_89 = input.LA(1);

				int index1460_89 = input.Index;
				input.Rewind();

				s = -1;
				if ( (LA1460_89 == PERIOD) )
				{
					s = CHAR_STRING_F;
				}

				else if ( (LA1460_89 == 9) )
				{
					s = CHAR_STRING_PERL;
				}

				else if ( (LA1460_89 == SQL92_RESERVED_IS) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"type"))))
				{
					s = CHAR_STRING_PERL_F;
				}

				else if ( (LA1460_89 == PERCENT) )
				{
					s = 2;
				}

				input.Seek(index1460_89);
				if ( s >= 0 )
					return s;
				break;

			case 30: 
				int LA1460_92 = input.LA(1);

				int index1460_92 = input.Index;
				input.Rewind();

				s = -1;
				if ( (LA1460_92 == 9) )
				{
					s = P;
				}

				else if ( (LA1460_92 == SQL92_RESERVED_IS) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"type"))))
				{
					s = CHAR_STRING_PERL_F;
				}

				else if ( (LA1460_92 == PERIOD) )
				{
					s = O;
				}

				else if ( (LA1460_92 == PERCENT) )
				{
					s = 2;
				}

				input.Seek(index1460_92);
				if ( s >= 0 )
					return s;
				break;

			// Second-table case in the reordered form.
			case 31: 
				int LA1460_93 = input.LA(1);

				int index1460_93 = input.Index;
				input.Rewind();

				s = -1;
				if ( (LA1460_93 == 9) )
				{
					s = CHAR_STRING_PERL;
				}

				else if ( (LA1460_93 == SQL92_RESERVED_IS) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"type"))))
				{
					s = CHAR_STRING_PERL_F;
				}

				else if ( (LA1460_93 == PERIOD) )
				{
					s = CHAR_STRING_F;
				}

				else if ( (LA1460_93 == PERCENT) )
				{
					s = 2;
				}

				input.Seek(index1460_93);
				if ( s >= 0 )
					return s;
				break;

			case 32: 
				int LA1460_96 = input.LA(1);

				int index1460_96 = input.Index;
				input.Rewind();

				s = -1;
				if ( (LA1460_96 == 9) )
				{
					s = P;
				}

				else if ( (LA1460_96 == SQL92_RESERVED_IS) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"type"))))
				{
					s = CHAR_STRING_PERL_F;
				}

				else if ( (LA1460_96 == PERIOD) )
				{
					s = O;
				}

				else if ( (LA1460_96 == PERCENT) )
				{
					s = 2;
				}

				input.Seek(index1460_96);
				if ( s >= 0 )
					return s;
				break;

			// First-table case in the reordered form, identical to case 32.
			case 33: 
				int LA1460_97 = input.LA(1);

				int index1460_97 = input.Index;
				input.Rewind();

				s = -1;
				if ( (LA1460_97 == 9) )
				{
					s = P;
				}

				else if ( (LA1460_97 == SQL92_RESERVED_IS) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"type"))))
				{
					s = CHAR_STRING_PERL_F;
				}

				else if ( (LA1460_97 == PERIOD) )
				{
					s = O;
				}

				else if ( (LA1460_97 == PERCENT) )
				{
					s = 2;
				}

				input.Seek(index1460_97);
				if ( s >= 0 )
					return s;
				break;

			case 34: 
				int LA1460_99 = input.LA(1);

				int index1460_99 = input.Index;
				input.Rewind();

				s = -1;
				if ( (LA1460_99 == 9) )
				{
					s = CHAR_STRING_PERL;
				}

				else if ( (LA1460_99 == SQL92_RESERVED_IS) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"type"))))
				{
					s = CHAR_STRING_PERL_F;
				}

				else if ( (LA1460_99 == PERIOD) )
				{
					s = CHAR_STRING_F;
				}

				else if ( (LA1460_99 == PERCENT) )
				{
					s = 2;
				}

				input.Seek(index1460_99);
				if ( s >= 0 )
					return s;
				break;

			// Narrow-table case. It is followed directly by case 36, which accepts the same two
			// token kinds.
			case 35: 
				int LA1460_101 = input.LA(1);

				int index1460_101 = input.Index;
				input.Rewind();

				s = -1;
				if ( (LA1460_101 == SQL92_RESERVED_IS) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"type"))))
				{
					s = CHAR_STRING_PERL_F;
				}

				else if ( (LA1460_101 == PERCENT) )
				{
					s = 2;
				}

				input.Seek(index1460_101);
				if ( s >= 0 )
					return s;
				break;

			case 36: 
				int LA1460_103 = input.LA(1);

				int index1460_103 = input.Index;
				input.Rewind();

				s = -1;
				if ( (LA1460_103 == SQL92_RESERVED_IS) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"type"))))
				{
					s = CHAR_STRING_PERL_F;
				}

				else if ( (LA1460_103 == PERCENT) )
				{
					s = 2;
				}

				input.Seek(index1460_103);
				if ( s >= 0 )
					return s;
				break;

			// First-table case in the original order.
			case 37: 
				int LA1460_104 = input.LA(1);

				int index1460_104 = input.Index;
				input.Rewind();

				s = -1;
				if ( (LA1460_104 == PERIOD) )
				{
					s = O;
				}

				else if ( (LA1460_104 == 9) )
				{
					s = P;
				}

				else if ( (LA1460_104 == SQL92_RESERVED_IS) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"type"))))
				{
					s = CHAR_STRING_PERL_F;
				}

				else if ( (LA1460_104 == PERCENT) )
				{
					s = 2;
				}

				input.Seek(index1460_104);
				if ( s >= 0 )
					return s;
				break;

			case 38: 
				int LA1460_105 = input.LA(1);

				int index1460_105 = input.Index;
				input.Rewind();

				s = -1;
				if ( (LA1460_105 == 9) )
				{
					s = P;
				}

				else if ( (LA1460_105 == SQL92_RESERVED_IS) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"type"))))
				{
					s = CHAR_STRING_PERL_F;
				}

				else if ( (LA1460_105 == PERIOD) )
				{
					s = O;
				}

				else if ( (LA1460_105 == PERCENT) )
				{
					s = 2;
				}

				input.Seek(index1460_105);
				if ( s >= 0 )
					return s;
				break;

			// Second-table case in the original order.
			case 39: 
				int LA1460_106 = input.LA(1);

				int index1460_106 = input.Index;
				input.Rewind();

				s = -1;
				if ( (LA1460_106 == PERIOD) )
				{
					s = CHAR_STRING_F;
				}

				else if ( (LA1460_106 == 9) )
				{
					s = CHAR_STRING_PERL;
				}

				else if ( (LA1460_106 == SQL92_RESERVED_IS) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"type"))))
				{
					s = CHAR_STRING_PERL_F;
				}

				else if ( (LA1460_106 == PERCENT) )
				{
					s = 2;
				}

				input.Seek(index1460_106);
				if ( s >= 0 )
					return s;
				break;

			// Narrow-table case.
			case 40: 
				int LA1460_107 = input.LA(1);

				int index1460_107 = input.Index;
				input.Rewind();

				s = -1;
				if ( (LA1460_107 == SQL92_RESERVED_IS) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"type"))))
				{
					s = CHAR_STRING_PERL_F;
				}

				else if ( (LA1460_107 == PERCENT) )
				{
					s = 2;
				}

				input.Seek(index1460_107);
				if ( s >= 0 )
					return s;
				break;

			case 41: 
				int LA1460_108 = input.LA(1);

				int index1460_108 = input.Index;
				input.Rewind();

				s = -1;
				if ( (LA1460_108 == PERIOD) )
				{
					s = O;
				}

				else if ( (LA1460_108 == 9) )
				{
					s = P;
				}

				else if ( (LA1460_108 == SQL92_RESERVED_IS) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"type"))))
				{
					s = CHAR_STRING_PERL_F;
				}

				else if ( (LA1460_108 == PERCENT) )
				{
					s = 2;
				}

				input.Seek(index1460_108);
				if ( s >= 0 )
					return s;
				break;

			case 42: 
				int LA1460_109 = input.LA(1);

				int index1460_109 = input.Index;
				input.Rewind();

				s = -1;
				if ( (LA1460_109 == PERIOD) )
				{
					s = O;
				}

				else if ( (LA1460_109 == 9) )
				{
					s = P;
				}

				else if ( (LA1460_109 == SQL92_RESERVED_IS) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"type"))))
				{
					s = CHAR_STRING_PERL_F;
				}

				else if ( (LA1460_109 == PERCENT) )
				{
					s = 2;
				}

				input.Seek(index1460_109);
				if ( s >= 0 )
					return s;
				break;

			// Narrow-table case. Only IS with "type" or PERCENT can produce a state here.
			case 43: 
				int LA1460_113 = input.LA(1);

				int index1460_113 = input.Index;
				input.Rewind();

				s = -1;
				if ( (LA1460_113 == SQL92_RESERVED_IS) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"type"))))
				{
					s = CHAR_STRING_PERL_F;
				}

				else if ( (LA1460_113 == PERCENT) )
				{
					s = 2;
				}

				input.Seek(index1460_113);
				if ( s >= 0 )
					return s;
				break;

			case 44: 
				int LA1460_114 = input.LA(1);

				int index1460_114 = input.Index;
				input.Rewind();

				s = -1;
				if ( (LA1460_114 == PERIOD) )
				{
					s = CHAR_STRING_F;
				}

				else if ( (LA1460_114 == 9) )
				{
					s = CHAR_STRING_PERL;
				}

				else if ( (LA1460_114 == SQL92_RESERVED_IS) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"type"))))
				{
					s = CHAR_STRING_PERL_F;
				}

				else if ( (LA1460_114 == PERCENT) )
				{
					s = 2;
				}

				input.Seek(index1460_114);
				if ( s >= 0 )
					return s;
				break;

			// Second-table case in the reordered form, the same as cases 45 and 46 that follow.
			case 45: 
				int LA1460_116 = input.LA(1);

				int index1460_116 = input.Index;
				input.Rewind();

				s = -1;
				if ( (LA1460_116 == 9) )
				{
					s = CHAR_STRING_PERL;
				}

				else if ( (LA1460_116 == SQL92_RESERVED_IS) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"type"))))
				{
					s = CHAR_STRING_PERL_F;
				}

				else if ( (LA1460_116 == PERIOD) )
				{
					s = CHAR_STRING_F;
				}

				else if ( (LA1460_116 == PERCENT) )
				{
					s = 2;
				}

				input.Seek(index1460_116);
				if ( s >= 0 )
					return s;
				break;

			case 46: 
				int LA1460_117 = input.LA(1);

				int index1460_117 = input.Index;
				input.Rewind();

				s = -1;
				if ( (LA1460_117 == 9) )
				{
					s = CHAR_STRING_PERL;
				}

				else if ( (LA1460_117 == SQL92_RESERVED_IS) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"type"))))
				{
					s = CHAR_STRING_PERL_F;
				}

				else if ( (LA1460_117 == PERIOD) )
				{
					s = CHAR_STRING_F;
				}

				else if ( (LA1460_117 == PERCENT) )
				{
					s = 2;
				}

				input.Seek(index1460_117);
				if ( s >= 0 )
					return s;
				break;

			// Narrow-table case.
			case 47: 
				int LA1460_118 = input.LA(1);

				int index1460_118 = input.Index;
				input.Rewind();

				s = -1;
				if ( (LA1460_118 == SQL92_RESERVED_IS) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"type"))))
				{
					s = CHAR_STRING_PERL_F;
				}

				else if ( (LA1460_118 == PERCENT) )
				{
					s = 2;
				}

				input.Seek(index1460_118);
				if ( s >= 0 )
					return s;
				break;

			case 48: 
				int LA1460_119 = input.LA(1);

				int index1460_119 = input.Index;
				input.Rewind();

				s = -1;
				if ( (LA1460_119 == PERIOD) )
				{
					s = CHAR_STRING_F;
				}

				else if ( (LA1460_119 == 9) )
				{
					s = CHAR_STRING_PERL;
				}

				else if ( (LA1460_119 == SQL92_RESERVED_IS) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"type"))))
				{
					s = CHAR_STRING_PERL_F;
				}

				else if ( (LA1460_119 == PERCENT) )
				{
					s = 2;
				}

				input.Seek(index1460_119);
				if ( s >= 0 )
					return s;
				break;

			case 49: 
				int LA1460_120 = input.LA(1);

				int index1460_120 = input.Index;
				input.Rewind();

				s = -1;
				if ( (LA1460_120 == 9) )
				{
					s = CHAR_STRING_PERL;
				}

				else if ( (LA1460_120 == SQL92_RESERVED_IS) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"type"))))
				{
					s = CHAR_STRING_PERL_F;
				}

				else if ( (LA1460_120 == PERIOD) )
				{
					s = CHAR_STRING_F;
				}

				else if ( (LA1460_120 == PERCENT) )
				{
					s = 2;
				}

				input.Seek(index1460_120);
				if ( s >= 0 )
					return s;
				break;

			// First-table case in the original order. Cases 51 and 52 that follow have identical
			// tests.
			case 50: 
				int LA1460_121 = input.LA(1);

				int index1460_121 = input.Index;
				input.Rewind();

				s = -1;
				if ( (LA1460_121 == PERIOD) )
				{
					s = O;
				}

				else if ( (LA1460_121 == 9) )
				{
					s = P;
				}

				else if ( (LA1460_121 == SQL92_RESERVED_IS) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"type"))))
				{
					s = CHAR_STRING_PERL_F;
				}

				else if ( (LA1460_121 == PERCENT) )
				{
					s = 2;
				}

				input.Seek(index1460_121);
				if ( s >= 0 )
					return s;
				break;

			case 51: 
				int LA1460_124 = input.LA(1);

				int index1460_124 = input.Index;
				input.Rewind();

				s = -1;
				if ( (LA1460_124 == PERIOD) )
				{
					s = O;
				}

				else if ( (LA1460_124 == 9) )
				{
					s = P;
				}

				else if ( (LA1460_124 == SQL92_RESERVED_IS) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"type"))))
				{
					s = CHAR_STRING_PERL_F;
				}

				else if ( (LA1460_124 == PERCENT) )
				{
					s = 2;
				}

				input.Seek(index1460_124);
				if ( s >= 0 )
					return s;
				break;

			case 52: 
				int LA1460_125 = input.LA(1);

				int index1460_125 = input.Index;
				input.Rewind();

				s = -1;
				if ( (LA1460_125 == PERIOD) )
				{
					s = O;
				}

				else if ( (LA1460_125 == 9) )
				{
					s = P;
				}

				else if ( (LA1460_125 == SQL92_RESERVED_IS) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"type"))))
				{
					s = CHAR_STRING_PERL_F;
				}

				else if ( (LA1460_125 == PERCENT) )
				{
					s = 2;
				}

				input.Seek(index1460_125);
				if ( s >= 0 )
					return s;
				break;

			// First-table case in the reordered form.
			case 53: 
				int LA1460_126 = input.LA(1);

				int index1460_126 = input.Index;
				input.Rewind();

				s = -1;
				if ( (LA1460_126 == 9) )
				{
					s = P;
				}

				else if ( (LA1460_126 == SQL92_RESERVED_IS) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"type"))))
				{
					s = CHAR_STRING_PERL_F;
				}

				else if ( (LA1460_126 == PERIOD) )
				{
					s = O;
				}

				else if ( (LA1460_126 == PERCENT) )
				{
					s = 2;
				}

				input.Seek(index1460_126);
				if ( s >= 0 )
					return s;
				break;

			case 54: 
				int LA1460_127 = input.LA(1);

				int index1460_127 = input.Index;
				input.Rewind();

				s = -1;
				if ( (LA1460_127 == 9) )
				{
					s = CHAR_STRING_PERL;
				}

				else if ( (LA1460_127 == SQL92_RESERVED_IS) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"type"))))
				{
					s = CHAR_STRING_PERL_F;
				}

				else if ( (LA1460_127 == PERIOD) )
				{
					s = CHAR_STRING_F;
				}

				else if ( (LA1460_127 == PERCENT) )
				{
					s = 2;
				}

				input.Seek(index1460_127);
				if ( s >= 0 )
					return s;
				break;

			// Second-table case in the original order.
			case 55: 
				int LA1460_130 = input.LA(1);

				int index1460_130 = input.Index;
				input.Rewind();

				s = -1;
				if ( (LA1460_130 == PERIOD) )
				{
					s = CHAR_STRING_F;
				}

				else if ( (LA1460_130 == 9) )
				{
					s = CHAR_STRING_PERL;
				}

				else if ( (LA1460_130 == SQL92_RESERVED_IS) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"type"))))
				{
					s = CHAR_STRING_PERL_F;
				}

				else if ( (LA1460_130 == PERCENT) )
				{
					s = 2;
				}

				input.Seek(index1460_130);
				if ( s >= 0 )
					return s;
				break;

			case 56: 
				int LA1460_131 = input.LA(1);

				int index1460_131 = input.Index;
				input.Rewind();

				s = -1;
				if ( (LA1460_131 == PERIOD) )
				{
					s = O;
				}

				else if ( (LA1460_131 == 9) )
				{
					s = P;
				}

				else if ( (LA1460_131 == SQL92_RESERVED_IS) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"type"))))
				{
					s = CHAR_STRING_PERL_F;
				}

				else if ( (LA1460_131 == PERCENT) )
				{
					s = 2;
				}

				input.Seek(index1460_131);
				if ( s >= 0 )
					return s;
				break;

			// First-table case in the reordered form.
			case 57: 
				int LA1460_133 = input.LA(1);

				int index1460_133 = input.Index;
				input.Rewind();

				s = -1;
				if ( (LA1460_133 == 9) )
				{
					s = P;
				}

				else if ( (LA1460_133 == SQL92_RESERVED_IS) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"type"))))
				{
					s = CHAR_STRING_PERL_F;
				}

				else if ( (LA1460_133 == PERIOD) )
				{
					s = O;
				}

				else if ( (LA1460_133 == PERCENT) )
				{
					s = 2;
				}

				input.Seek(index1460_133);
				if ( s >= 0 )
					return s;
				break;

			case 58: 
				int LA1460_134 = input.LA(1);

				int index1460_134 = input.Index;
				input.Rewind();

				s = -1;
				if ( (LA1460_134 == 9) )
				{
					s = CHAR_STRING_PERL;
				}

				else if ( (LA1460_134 == SQL92_RESERVED_IS) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"type"))))
				{
					s = CHAR_STRING_PERL_F;
				}

				else if ( (LA1460_134 == PERIOD) )
				{
					s = CHAR_STRING_F;
				}

				else if ( (LA1460_134 == PERCENT) )
				{
					s = 2;
				}

				input.Seek(index1460_134);
				if ( s >= 0 )
					return s;
				break;

			// Second-table case in the original order.
			case 59: 
				int LA1460_136 = input.LA(1);

				int index1460_136 = input.Index;
				input.Rewind();

				s = -1;
				if ( (LA1460_136 == PERIOD) )
				{
					s = CHAR_STRING_F;
				}

				else if ( (LA1460_136 == 9) )
				{
					s = CHAR_STRING_PERL;
				}

				else if ( (LA1460_136 == SQL92_RESERVED_IS) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"type"))))
				{
					s = CHAR_STRING_PERL_F;
				}

				else if ( (LA1460_136 == PERCENT) )
				{
					s = 2;
				}

				input.Seek(index1460_136);
				if ( s >= 0 )
					return s;
				break;

			// Narrow-table case. A PERIOD from here fails even though case 59 just above returns
			// CHAR_STRING_F for it.
			case 60: 
				int LA1460_143 = input.LA(1);

				int index1460_143 = input.Index;
				input.Rewind();

				s = -1;
				if ( (LA1460_143 == SQL92_RESERVED_IS) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"type"))))
				{
					s = CHAR_STRING_PERL_F;
				}

				else if ( (LA1460_143 == PERCENT) )
				{
					s = 2;
				}

				input.Seek(index1460_143);
				if ( s >= 0 )
					return s;
				break;

			case 61: 
				int LA1460_144 = input.LA(1);

				int index1460_144 = input.Index;
				input.Rewind();

				s = -1;
				if ( (LA1460_144 == 9) )
				{
					s = CHAR_STRING_PERL;
				}

				else if ( (LA1460_144 == SQL92_RESERVED_IS) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"type"))))
				{
					s = CHAR_STRING_PERL_F;
				}

				else if ( (LA1460_144 == PERIOD) )
				{
					s = CHAR_STRING_F;
				}

				else if ( (LA1460_144 == PERCENT) )
				{
					s = 2;
				}

				input.Seek(index1460_144);
				if ( s >= 0 )
					return s;
				break;

			case 62: 
				int LA1460_145 = input.LA(1);

				int index1460_145 = input.Index;
				input.Rewind();

				s = -1;
				if ( (LA1460_145 == PERIOD) )
				{
					s = CHAR_STRING_F;
				}

				else if ( (LA1460_145 == 9) )
				{
					s = CHAR_STRING_PERL;
				}

				else if ( (LA1460_145 == SQL92_RESERVED_IS) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"type"))))
				{
					s = CHAR_STRING_PERL_F;
				}

				else if ( (LA1460_145 == PERCENT) )
				{
					s = 2;
				}

				input.Seek(index1460_145);
				if ( s >= 0 )
					return s;
				break;

			// First-table case in the original order. A PERIOD returns O.
			case 63: 
				int LA1460_148 = input.LA(1);

				int index1460_148 = input.Index;
				input.Rewind();

				s = -1;
				if ( (LA1460_148 == PERIOD) )
				{
					s = O;
				}

				else if ( (LA1460_148 == 9) )
				{
					s = P;
				}

				else if ( (LA1460_148 == SQL92_RESERVED_IS) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"type"))))
				{
					s = CHAR_STRING_PERL_F;
				}

				else if ( (LA1460_148 == PERCENT) )
				{
					s = 2;
				}

				input.Seek(index1460_148);
				if ( s >= 0 )
					return s;
				break;

			case 64: 
				int LA1460_149 = input.LA(1);

				int index1460_149 = input.Index;
				input.Rewind();

				s = -1;
				if ( (LA1460_149 == 9) )
				{
					s = CHAR_STRING_PERL;
				}

				else if ( (LA1460_149 == SQL92_RESERVED_IS) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"type"))))
				{
					s = CHAR_STRING_PERL_F;
				}

				else if ( (LA1460_149 == PERIOD) )
				{
					s = CHAR_STRING_F;
				}

				else if ( (LA1460_149 == PERCENT) )
				{
					s = 2;
				}

				input.Seek(index1460_149);
				if ( s >= 0 )
					return s;
				break;

			// Narrow-table case.
			case 65: 
				int LA1460_150 = input.LA(1);

				int index1460_150 = input.Index;
				input.Rewind();

				s = -1;
				if ( (LA1460_150 == SQL92_RESERVED_IS) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"type"))))
				{
					s = CHAR_STRING_PERL_F;
				}

				else if ( (LA1460_150 == PERCENT) )
				{
					s = 2;
				}

				input.Seek(index1460_150);
				if ( s >= 0 )
					return s;
				break;

			case 66: 
				int LA1460_153 = input.LA(1);

				int index1460_153 = input.Index;
				input.Rewind();

				s = -1;
				if ( (LA1460_153 == 9) )
				{
					s = P;
				}

				else if ( (LA1460_153 == SQL92_RESERVED_IS) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"type"))))
				{
					s = CHAR_STRING_PERL_F;
				}

				else if ( (LA1460_153 == PERIOD) )
				{
					s = O;
				}

				else if ( (LA1460_153 == PERCENT) )
				{
					s = 2;
				}

				input.Seek(index1460_153);
				if ( s >= 0 )
					return s;
				break;

			// Narrow-table case, the last of this table.
			case 67: 
				int LA1460_154 = input.LA(1);

				int index1460_154 = input.Index;
				input.Rewind();

				s = -1;
				if ( (LA1460_154 == SQL92_RESERVED_IS) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"type"))))
				{
					s = CHAR_STRING_PERL_F;
				}

				else if ( (LA1460_154 == PERCENT) )
				{
					s = 2;
				}

				input.Seek(index1460_154);
				if ( s >= 0 )
					return s;
				break;

			case 68: 
				int LA1460_155 = input.LA(1);

				int index1460_155 = input.Index;
				input.Rewind();

				s = -1;
				if ( (LA1460_155 == 9) )
				{
					s = P;
				}

				else if ( (LA1460_155 == SQL92_RESERVED_IS) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"type"))))
				{
					s = CHAR_STRING_PERL_F;
				}

				else if ( (LA1460_155 == PERIOD) )
				{
					s = O;
				}

				else if ( (LA1460_155 == PERCENT) )
				{
					s = 2;
				}

				input.Seek(index1460_155);
				if ( s >= 0 )
					return s;
				break;

			// Last case, second table in the original order. Worked example: PERIOD returns
			// CHAR_STRING_F, 9 returns CHAR_STRING_PERL, IS with "type" returns
			// CHAR_STRING_PERL_F, and PERCENT returns 2.
			case 69: 
				int LA1460_156 = input.LA(1);

				int index1460_156 = input.Index;
				input.Rewind();

				s = -1;
				if ( (LA1460_156 == PERIOD) )
				{
					s = CHAR_STRING_F;
				}

				else if ( (LA1460_156 == 9) )
				{
					s = CHAR_STRING_PERL;
				}

				else if ( (LA1460_156 == SQL92_RESERVED_IS) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"type"))))
				{
					s = CHAR_STRING_PERL_F;
				}

				else if ( (LA1460_156 == PERCENT) )
				{
					s = 2;
				}

				input.Seek(index1460_156);
				if ( s >= 0 )
					return s;
				break;
			}
			// During backtracking, a mismatch only marks the parse as failed and returns -1, so
			// the speculative attempt can be abandoned without an exception. The stream has
			// already been restored by the case's Seek.
			if (state.backtracking > 0) {state.failed = true; return -1;}
			// Built from the DFA's description, decision number 1460, the entry state saved in _s
			// and the stream, so the report names the exact state where prediction stopped.
			NoViableAltException nvae1460 =
				new NoViableAltException(dfa.Description, 1460, _s, input);
			// The error is passed to the DFA's Error hook before it is thrown, so that hook sees
			// it even if a caller catches the exception.
			dfa.Error(nvae1460);
			// Outside backtracking, a miss always ends in this throw, so callers never receive a
			// negative state from a non-speculative parse.
			throw nvae1460;
		}

	}
}
