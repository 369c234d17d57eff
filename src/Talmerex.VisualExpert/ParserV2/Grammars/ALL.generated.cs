/*
 * Resolves the predicated states of lookahead decision 1125 by pairing the type of the current
 * lookahead token with the text of the token where the decision was marked. Each case reads the
 * current type, rewinds to the last mark, tests the marked token's text, then seeks back so the
 * stream position is unchanged. A case returns the first target whose test passes. If none passes,
 * the method either flags a failed backtracking attempt or raises a no-viable-alternative error.
 */
namespace Talmerex.VisualExpert.ParserV2.Grammars
{
	using System;
	using System.CodeDom.Compiler;
	using System.Collections.Generic;
	using Antlr.Runtime;
	using IToken = Antlr.Runtime.IToken;
	using Stack = System.Collections.Stack;
	using IList = System.Collections.IList;
	using ArrayList = System.Collections.ArrayList;
	using Antlr.Runtime.Tree;
	using ITree = Antlr.Runtime.Tree.ITree;

	public partial class PLSQLALLV1Parser : BaseParser
	{
		/// <summary>
		/// Called by the DFA for special state s. Returns the predicted state or alternative,
		/// returns -1 when a backtracking attempt fails, or throws.
		/// </summary>
		private int SpecialStateTransition1125(DFA dfa, int s, IIntStream _input)
		{
			ITokenStream input = (ITokenStream)_input;

			// Keeps the incoming state for the error report, since every case overwrites s with
			// -1.
			int ret = s;
			switch ( s )
			{
			case 0: 
				// The type is read before rewinding, so it belongs to the current lookahead
				// position, not to the marked start.
				int LA1125_144 = input.LA(1);
				// Saved so Seek can restore this exact position after the rewind, leaving the
				// caller's stream where it was.
				int index1125_s = input.Index;
				// Rewinding to the last mark makes LT(1) below the token where the decision began,
				// so text tests look at that token.
				input.Rewind();
				// -1 means no branch matched, which lets the case fall out of the switch into the
				// error path.
				s = -1;
				// Branches are tried in order, and the first true one sets s.
				if ( ( input.LT(1).getText().equalsIgnoreCase("datafile") ) ) {s = BAD; }
				else if ( (input.LT(1).getText().equalsIgnoreCase("logfile")||input.LT(1).getText().equalsIgnoreCase("datafile")) ) {s = B;}
				input.Seek(index1125_s);
				if ( s>=0 ) return s;
				break;
			case 1: 
				int LA1125_18 = input.LA(1);
				int index1125_t = input.Index;
				input.Rewind();
				s = -1;
				if ( ( input.LT(1).getText().equalsIgnoreCase("datafile") ) ) {s = BAD; }
				else if ( (input.LT(1).getText().equalsIgnoreCase("logfile")||input.LT(1).getText().equalsIgnoreCase("datafile")) ) {s = B;}
				input.Seek(index1125_t);
				if ( s>=0 ) return s;
				break;
			case 2: 
				int LA1125_0 = input.LA(1);
				int index1125_u = input.Index;
				input.Rewind();
				s = -1;
				// Both the type and the marked text must match. For example, a CHAR_STRING
				// lookahead after a marked "datafile" yields BINDVAR_QUESTION_MARK.
				if ( ((LA1125_0==CHAR_STRING||LA1125_0==18||LA1125_0==NATIONAL_CHAR_STRING_LIT)) && ((input.LT(1).getText().equalsIgnoreCase("logfile")||input.LT(1).getText().equalsIgnoreCase("datafile"))) ) {s = BINDVAR_QUESTION_MARK;}
				input.Seek(index1125_u);
				if ( s>=0 ) return s;
				break;
			case 3: 
				int LA1125_157 = input.LA(1);
				int index1125_v = input.Index;
				input.Rewind();
				s = -1;
				if ( ( input.LT(1).getText().equalsIgnoreCase("datafile") ) ) {s = BAD; }
				else if ( (input.LT(1).getText().equalsIgnoreCase("logfile")||input.LT(1).getText().equalsIgnoreCase("datafile")) ) {s = B;}
				input.Seek(index1125_v);
				if ( s>=0 ) return s;
				break;
			case 4: 
				int LA1125_73 = input.LA(1);
				int index1125_w = input.Index;
				input.Rewind();
				s = -1;
				if ( ((LA1125_73==6||LA1125_73==33||LA1125_73==UNSIGNED_INTEGER)) && ((input.LT(1).getText().equalsIgnoreCase("logfile")||input.LT(1).getText().equalsIgnoreCase("datafile"))) ) {s = BIT_STRING_LIT;}
				input.Seek(index1125_w);
				if ( s>=0 ) return s;
				break;
			case 5: 
				int LA1125_193 = input.LA(1);
				int index1125_x = input.Index;
				input.Rewind();
				s = -1;
				if ( ( input.LT(1).getText().equalsIgnoreCase("datafile") ) ) {s = BAD; }
				else if ( (input.LT(1).getText().equalsIgnoreCase("logfile")||input.LT(1).getText().equalsIgnoreCase("datafile")) ) {s = B;}
				input.Seek(index1125_x);
				if ( s>=0 ) return s;
				break;
			case 6: 
				int LA1125_183 = input.LA(1);
				int index1125_y = input.Index;
				input.Rewind();
				s = -1;
				// The same marked text leads to different targets depending on whether a COMMA or
				// a RIGHT_PAREN follows.
				if ( (LA1125_183==COMMA) && ((input.LT(1).getText().equalsIgnoreCase("logfile")||input.LT(1).getText().equalsIgnoreCase("datafile"))) ) {s = C;}
				else if ( (LA1125_183==RIGHT_PAREN) && ((input.LT(1).getText().equalsIgnoreCase("logfile")||input.LT(1).getText().equalsIgnoreCase("datafile"))) ) {s = CARRET_OPERATOR_PART;}
				input.Seek(index1125_y);
				if ( s>=0 ) return s;
				break;
			case 7: 
				int LA1125_134 = input.LA(1);
				int index1125_z = input.Index;
				input.Rewind();
				s = -1;
				// Case 7 maps the following token to states 3 through 9 or B. For a marked
				// "logfile", LEFT_PAREN gives 4 and SQL92_RESERVED_GROUP gives 8.
				if ( ((LA1125_134==CHAR_STRING||LA1125_134==18||LA1125_134==NATIONAL_CHAR_STRING_LIT)) && ((input.LT(1).getText().equalsIgnoreCase("logfile")||input.LT(1).getText().equalsIgnoreCase("datafile"))) ) {s = 3;}
				else if ( (LA1125_134==LEFT_PAREN) && ((input.LT(1).getText().equalsIgnoreCase("logfile")||input.LT(1).getText().equalsIgnoreCase("datafile"))) ) {s = 4;}
				else if ( (LA1125_134==SQL92_RESERVED_SIZE) && ((input.LT(1).getText().equalsIgnoreCase("logfile")||input.LT(1).getText().equalsIgnoreCase("datafile"))) ) {s = 5;}
				else if ( (LA1125_134==REGULAR_ID) ) {s = 6;}
				else if ( ((LA1125_134==6||LA1125_134==33||LA1125_134==UNSIGNED_INTEGER)) && ((input.LT(1).getText().equalsIgnoreCase("maxloghistory")||input.LT(1).getText().equalsIgnoreCase("maxlogmembers")||input.LT(1).getText().equalsIgnoreCase("maxlogfiles")||input.LT(1).getText().equalsIgnoreCase("maxdatafiles")||input.LT(1).getText().equalsIgnoreCase("maxinstances"))) ) {s = 7;}
				else if ( (LA1125_134==SQL92_RESERVED_GROUP) && (input.LT(1).getText().equalsIgnoreCase("logfile")) ) {s = 8;}
				else if ( ((LA1125_134==-1||LA1125_134==SEMICOLON||LA1125_134==SOLIDUS)) && ((input.LT(1).getText().equalsIgnoreCase("logfile")||input.LT(1).getText().equalsIgnoreCase("noarchivelog")||input.LT(1).getText().equalsIgnoreCase("archivelog"))) ) {s = 9;}
				else if ( (LA1125_134==SQL92_RESERVED_DEFAULT) && ((input.LT(1).getText().equalsIgnoreCase("smallfile")||input.LT(1).getText().equalsIgnoreCase("logfile")||input.LT(1).getText().equalsIgnoreCase("bigfile")||input.LT(1).getText().equalsIgnoreCase("noarchivelog")||input.LT(1).getText().equalsIgnoreCase("set")||input.LT(1).getText().equalsIgnoreCase("archivelog"))) ) {s = B;}
				input.Seek(index1125_z);
				if ( s>=0 ) return s;
				break;
			case 8: 
				int LA1125_135 = input.LA(1);
				int index1125_as = input.Index;
				input.Rewind();
				s = -1;
				if ( ((LA1125_135==CHAR_STRING||LA1125_135==18||LA1125_135==NATIONAL_CHAR_STRING_LIT)) && ((input.LT(1).getText().equalsIgnoreCase("logfile")||input.LT(1).getText().equalsIgnoreCase("datafile"))) ) {s = CHAR_STRING;}
				input.Seek(index1125_as);
				if ( s>=0 ) return s;
				break;
			case 9: 
				int LA1125_136 = input.LA(1);
				int index1125_bs = input.Index;
				input.Rewind();
				s = -1;
				if ( ( input.LT(1).getText().equalsIgnoreCase("datafile") ) ) {s = BAD; }
				else if ( (input.LT(1).getText().equalsIgnoreCase("force")||input.LT(1).getText().equalsIgnoreCase("smallfile")||input.LT(1).getText().equalsIgnoreCase("bigfile")||input.LT(1).getText().equalsIgnoreCase("sysaux")||input.LT(1).getText().equalsIgnoreCase("datafile")||input.LT(1).getText().equalsIgnoreCase("undo")||input.LT(1).getText().equalsIgnoreCase("national")||input.LT(1).getText().equalsIgnoreCase("logfile")||input.LT(1).getText().equalsIgnoreCase("user")||input.LT(1).getText().equalsIgnoreCase("noarchivelog")||input.LT(1).getText().equalsIgnoreCase("character")||input.LT(1).getText().equalsIgnoreCase("extent")||input.LT(1).getText().equalsIgnoreCase("set")||input.LT(1).getText().equalsIgnoreCase("controlfile")||input.LT(1).getText().equalsIgnoreCase("archivelog")) ) {s = B;}
				input.Seek(index1125_bs);
				if ( s>=0 ) return s;
				break;
			case 10: 
				int LA1125_39 = input.LA(1);
				int index1125_cs = input.Index;
				input.Rewind();
				s = -1;
				// RIGHT_PAREN is tested before COMMA here, and each leads to its own target.
				if ( (LA1125_39==RIGHT_PAREN) && ((input.LT(1).getText().equalsIgnoreCase("logfile")||input.LT(1).getText().equalsIgnoreCase("datafile"))) ) {s = CHAR_STRING_F;}
				else if ( (LA1125_39==COMMA) && ((input.LT(1).getText().equalsIgnoreCase("logfile")||input.LT(1).getText().equalsIgnoreCase("datafile"))) ) {s = C;}
				input.Seek(index1125_cs);
				if ( s>=0 ) return s;
				break;
			}
			// During backtracking the failure is recorded without an exception, so the caller can
			// try another alternative.
			if (state.backtracking > 0) {state.failed = true; return -1;}
			// Built with the saved state ret rather than the -1 left in s.
			NoViableAltException nvae =
				new NoViableAltException(dfa.Description, 1125, ret, input);
			// The DFA reports the error before it is thrown to the caller.
			dfa.Error(nvae);
			throw nvae;
		}

	}
}
