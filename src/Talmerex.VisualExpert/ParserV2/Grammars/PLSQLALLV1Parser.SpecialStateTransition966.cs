/*
 * Resolves DFA prediction for decision 966 at the special states whose choice depends on token
 * text or on a token-type test, returning the next DFA state for the caller's DFA. Each incoming
 * special-state index picks one case. Cases 0 through 64 all work the same way: save the stream
 * index, rewind to the latest mark, and return 6 if the text of the next token there is one of a
 * short list of words such as enable, disable or rely, otherwise 3. Case 65 sorts the next token
 * by type into 1, 3, 4, 5, or 6 when the token is INTO with the text "exceptions". Every case
 * seeks back to the saved index before it returns. When nothing matches, a backtracking parse gets
 * -1 with state.failed set; any other parse gets a NoViableAltException, which is passed to
 * dfa.Error and then thrown.
 */
#pragma warning disable 168, 219
#pragma warning disable 162

using System;
using System.Collections;
using System.Collections.Generic;
using Antlr.Runtime;
using Hashtable = System.Collections.Hashtable;
using IList = System.Collections.IList;
using ArrayList = System.Collections.ArrayList;

using IDictionary = System.Collections.IDictionary;
using Dictionary = System.Collections.Generic.Dictionary<object, object>;


namespace Talmerex.VisualExpert.ParserV2.Grammars {
	public partial class PLSQLALLV1Parser : BaseParser {
		/// <summary>
		/// Called with the special-state index s for decision 966. It returns the DFA state to move
		/// to. It returns -1 only while backtracking and only when no transition applies. Every
		/// case puts the stream back at the index it found, so the caller's lookahead position is
		/// unchanged on return.
		/// </summary>
		private int SpecialStateTransition966(Antlr.Runtime.DFA dfa, int s, Antlr.Runtime.IIntStream _input) {
			// The DFA hands over the stream as IIntStream. LT(1) and getText need the token view,
			// so the cast fails with InvalidCastException if a non-token stream is passed.
			ITokenStream input = (ITokenStream) _input;
			// Keeps the incoming state number, because s is reused as the result and set to -1 in
			// every case. The exception at the end reports this saved value.
			int _s = s;
			// Handles values 0 through 65. Any other value skips every case and goes straight to
			// the no-viable-alternative handling after the switch.
			switch ( s ) {
					// This is the only keyword state that also accepts "initially". So text
					// "initially" yields 6 here and 3 in states 1 through 64.
					case 0 : 
						// LA(1) is read at the DFA's current position, before the rewind. The
						// choice below uses only the text of LT(1), read after the rewind.
						int LA966_178 = input.LA(1);
						
						 
						// Index is captured before Rewind because Rewind changes it. Without this
						// value, the Seek below could not return the stream to where the DFA had
						// got to.
						int index966_178 = input.Index;
						// Rewind() with no argument moves the stream back to its most recent mark.
						// The word test below therefore looks at the token at that mark, not at
						// the DFA's current lookahead token.
						input.Rewind();
						// -1 means no transition chosen. It could only survive if no branch below
						// assigned s.
						s = -1;
						// Example: text "initially" is the third of eight comparisons and gives 6.
						// Text "primary" matches none of them, so the unconditional else gives 3.
						if ( ( input.LT(1).getText().equalsIgnoreCase("disable") || input.LT(1).getText().equalsIgnoreCase("norely") || input.LT(1).getText().equalsIgnoreCase("initially") || input.LT(1).getText().equalsIgnoreCase("validate") || input.LT(1).getText().equalsIgnoreCase("novalidate") || input.LT(1).getText().equalsIgnoreCase("deferrable") || input.LT(1).getText().equalsIgnoreCase("enable") || input.LT(1).getText().equalsIgnoreCase("rely")) ) {s = 6;}
						else if ( (true) ) {s = 3;}
						 
						// Restores the position saved above, so the DFA's own lookahead carries on
						// from where it was before this state ran.
						input.Seek(index966_178);
						// The else branch is unconditional, so s is 6 or 3 at this point and this
						// return always fires.
						if ( s >= 0 ) return s;
						break;

					// Accepts seven words, the same set used by every state from here to 64.
					// Example: text "initially" misses all of them and gives 3, while "novalidate"
					// gives 6.
					case 1 : 
						int LA966_44 = input.LA(1);
						
						 
						int index966_44 = input.Index;
						input.Rewind();
						s = -1;
						if ( ( input.LT(1).getText().equalsIgnoreCase("disable") || input.LT(1).getText().equalsIgnoreCase("norely") || input.LT(1).getText().equalsIgnoreCase("validate") || input.LT(1).getText().equalsIgnoreCase("novalidate") || input.LT(1).getText().equalsIgnoreCase("deferrable") || input.LT(1).getText().equalsIgnoreCase("enable") || input.LT(1).getText().equalsIgnoreCase("rely")) ) {s = 6;}
						else if ( (true) ) {s = 3;}
						 
						input.Seek(index966_44);
						if ( s >= 0 ) return s;
						break;

					// Example: text "validate" is the third word checked, so the chain stops after
					// three comparisons and s becomes 6.
					case 2 : 
						int LA966_385 = input.LA(1);
						
						 
						int index966_385 = input.Index;
						input.Rewind();
						s = -1;
						if ( ( input.LT(1).getText().equalsIgnoreCase("disable") || input.LT(1).getText().equalsIgnoreCase("norely") || input.LT(1).getText().equalsIgnoreCase("validate") || input.LT(1).getText().equalsIgnoreCase("novalidate") || input.LT(1).getText().equalsIgnoreCase("deferrable") || input.LT(1).getText().equalsIgnoreCase("enable") || input.LT(1).getText().equalsIgnoreCase("rely")) ) {s = 6;}
						else if ( (true) ) {s = 3;}
						 
						input.Seek(index966_385);
						if ( s >= 0 ) return s;
						break;

					// Text "check" matches none of the seven words, so the unconditional else sets
					// 3. No input leaves s at -1 in this state.
					case 3 : 
						int LA966_48 = input.LA(1);
						
						 
						int index966_48 = input.Index;
						input.Rewind();
						s = -1;
						if ( ( input.LT(1).getText().equalsIgnoreCase("disable") || input.LT(1).getText().equalsIgnoreCase("norely") || input.LT(1).getText().equalsIgnoreCase("validate") || input.LT(1).getText().equalsIgnoreCase("novalidate") || input.LT(1).getText().equalsIgnoreCase("deferrable") || input.LT(1).getText().equalsIgnoreCase("enable") || input.LT(1).getText().equalsIgnoreCase("rely")) ) {s = 6;}
						else if ( (true) ) {s = 3;}
						 
						input.Seek(index966_48);
						if ( s >= 0 ) return s;
						break;

					// The seven comparisons are joined with ||, so evaluation stops at the first
					// word that matches. "disable" costs one comparison and "rely" costs seven.
					case 4 : 
						int LA966_880 = input.LA(1);
						
						 
						int index966_880 = input.Index;
						input.Rewind();
						s = -1;
						if ( ( input.LT(1).getText().equalsIgnoreCase("disable") || input.LT(1).getText().equalsIgnoreCase("norely") || input.LT(1).getText().equalsIgnoreCase("validate") || input.LT(1).getText().equalsIgnoreCase("novalidate") || input.LT(1).getText().equalsIgnoreCase("deferrable") || input.LT(1).getText().equalsIgnoreCase("enable") || input.LT(1).getText().equalsIgnoreCase("rely")) ) {s = 6;}
						else if ( (true) ) {s = 3;}
						 
						input.Seek(index966_880);
						if ( s >= 0 ) return s;
						break;

					// Each comparison fetches LT(1) again. They all see the same token because
					// nothing is consumed between the Rewind and the Seek.
					case 5 : 
						int LA966_88 = input.LA(1);
						
						 
						int index966_88 = input.Index;
						input.Rewind();
						s = -1;
						if ( ( input.LT(1).getText().equalsIgnoreCase("disable") || input.LT(1).getText().equalsIgnoreCase("norely") || input.LT(1).getText().equalsIgnoreCase("validate") || input.LT(1).getText().equalsIgnoreCase("novalidate") || input.LT(1).getText().equalsIgnoreCase("deferrable") || input.LT(1).getText().equalsIgnoreCase("enable") || input.LT(1).getText().equalsIgnoreCase("rely")) ) {s = 6;}
						else if ( (true) ) {s = 3;}
						 
						input.Seek(index966_88);
						if ( s >= 0 ) return s;
						break;

					// The 6 returned here is a DFA state number for the caller, not this case
					// label. The two only share a value.
					case 6 : 
						int LA966_96 = input.LA(1);
						
						 
						int index966_96 = input.Index;
						input.Rewind();
						s = -1;
						if ( ( input.LT(1).getText().equalsIgnoreCase("disable") || input.LT(1).getText().equalsIgnoreCase("norely") || input.LT(1).getText().equalsIgnoreCase("validate") || input.LT(1).getText().equalsIgnoreCase("novalidate") || input.LT(1).getText().equalsIgnoreCase("deferrable") || input.LT(1).getText().equalsIgnoreCase("enable") || input.LT(1).getText().equalsIgnoreCase("rely")) ) {s = 6;}
						else if ( (true) ) {s = 3;}
						 
						input.Seek(index966_96);
						if ( s >= 0 ) return s;
						break;

					// Example: text "norely" is the second word tested and gives 6. Text "rely_x"
					// equals none of them and gives 3.
					case 7 : 
						int LA966_43 = input.LA(1);
						
						 
						int index966_43 = input.Index;
						input.Rewind();
						s = -1;
						if ( ( input.LT(1).getText().equalsIgnoreCase("disable") || input.LT(1).getText().equalsIgnoreCase("norely") || input.LT(1).getText().equalsIgnoreCase("validate") || input.LT(1).getText().equalsIgnoreCase("novalidate") || input.LT(1).getText().equalsIgnoreCase("deferrable") || input.LT(1).getText().equalsIgnoreCase("enable") || input.LT(1).getText().equalsIgnoreCase("rely")) ) {s = 6;}
						else if ( (true) ) {s = 3;}
						 
						input.Seek(index966_43);
						if ( s >= 0 ) return s;
						break;

					// The word list is written out inside each case. Changing the accepted words
					// for one state leaves every other state as it is.
					case 8 : 
						int LA966_66 = input.LA(1);
						
						 
						int index966_66 = input.Index;
						input.Rewind();
						s = -1;
						if ( ( input.LT(1).getText().equalsIgnoreCase("disable") || input.LT(1).getText().equalsIgnoreCase("norely") || input.LT(1).getText().equalsIgnoreCase("validate") || input.LT(1).getText().equalsIgnoreCase("novalidate") || input.LT(1).getText().equalsIgnoreCase("deferrable") || input.LT(1).getText().equalsIgnoreCase("enable") || input.LT(1).getText().equalsIgnoreCase("rely")) ) {s = 6;}
						else if ( (true) ) {s = 3;}
						 
						input.Seek(index966_66);
						if ( s >= 0 ) return s;
						break;

					// Seek must receive the value captured before Rewind, not the rewound
					// position. Otherwise the DFA would resume at the mark and read tokens again.
					case 9 : 
						int LA966_81 = input.LA(1);
						
						 
						int index966_81 = input.Index;
						input.Rewind();
						s = -1;
						if ( ( input.LT(1).getText().equalsIgnoreCase("disable") || input.LT(1).getText().equalsIgnoreCase("norely") || input.LT(1).getText().equalsIgnoreCase("validate") || input.LT(1).getText().equalsIgnoreCase("novalidate") || input.LT(1).getText().equalsIgnoreCase("deferrable") || input.LT(1).getText().equalsIgnoreCase("enable") || input.LT(1).getText().equalsIgnoreCase("rely")) ) {s = 6;}
						else if ( (true) ) {s = 3;}
						 
						input.Seek(index966_81);
						if ( s >= 0 ) return s;
						break;

					// Text "enable" is the sixth word tried and yields 6. Any token whose text is
					// none of the seven yields 3, whatever its type.
					case 10 : 
						int LA966_582 = input.LA(1);
						
						 
						int index966_582 = input.Index;
						input.Rewind();
						s = -1;
						if ( ( input.LT(1).getText().equalsIgnoreCase("disable") || input.LT(1).getText().equalsIgnoreCase("norely") || input.LT(1).getText().equalsIgnoreCase("validate") || input.LT(1).getText().equalsIgnoreCase("novalidate") || input.LT(1).getText().equalsIgnoreCase("deferrable") || input.LT(1).getText().equalsIgnoreCase("enable") || input.LT(1).getText().equalsIgnoreCase("rely")) ) {s = 6;}
						else if ( (true) ) {s = 3;}
						 
						input.Seek(index966_582);
						if ( s >= 0 ) return s;
						break;

					// The type read by LA(1) plays no part in the choice. Only the text of LT(1)
					// after the rewind decides between 6 and 3.
					case 11 : 
						int LA966_129 = input.LA(1);
						
						 
						int index966_129 = input.Index;
						input.Rewind();
						s = -1;
						if ( ( input.LT(1).getText().equalsIgnoreCase("disable") || input.LT(1).getText().equalsIgnoreCase("norely") || input.LT(1).getText().equalsIgnoreCase("validate") || input.LT(1).getText().equalsIgnoreCase("novalidate") || input.LT(1).getText().equalsIgnoreCase("deferrable") || input.LT(1).getText().equalsIgnoreCase("enable") || input.LT(1).getText().equalsIgnoreCase("rely")) ) {s = 6;}
						else if ( (true) ) {s = 3;}
						 
						input.Seek(index966_129);
						if ( s >= 0 ) return s;
						break;

					// s is reset to -1 before the test, but the else always assigns 3, so -1 never
					// reaches the return guard in this state.
					case 12 : 
						int LA966_557 = input.LA(1);
						
						 
						int index966_557 = input.Index;
						input.Rewind();
						s = -1;
						if ( ( input.LT(1).getText().equalsIgnoreCase("disable") || input.LT(1).getText().equalsIgnoreCase("norely") || input.LT(1).getText().equalsIgnoreCase("validate") || input.LT(1).getText().equalsIgnoreCase("novalidate") || input.LT(1).getText().equalsIgnoreCase("deferrable") || input.LT(1).getText().equalsIgnoreCase("enable") || input.LT(1).getText().equalsIgnoreCase("rely")) ) {s = 6;}
						else if ( (true) ) {s = 3;}
						 
						input.Seek(index966_557);
						if ( s >= 0 ) return s;
						break;

					// Example: text "novalidate" fails the first three comparisons and matches the
					// fourth, giving 6.
					case 13 : 
						int LA966_95 = input.LA(1);
						
						 
						int index966_95 = input.Index;
						input.Rewind();
						s = -1;
						if ( ( input.LT(1).getText().equalsIgnoreCase("disable") || input.LT(1).getText().equalsIgnoreCase("norely") || input.LT(1).getText().equalsIgnoreCase("validate") || input.LT(1).getText().equalsIgnoreCase("novalidate") || input.LT(1).getText().equalsIgnoreCase("deferrable") || input.LT(1).getText().equalsIgnoreCase("enable") || input.LT(1).getText().equalsIgnoreCase("rely")) ) {s = 6;}
						else if ( (true) ) {s = 3;}
						 
						input.Seek(index966_95);
						if ( s >= 0 ) return s;
						break;

					// Uses the same seven-word test as state 13. The two differ only in the local
					// names holding the lookahead type and index.
					case 14 : 
						int LA966_71 = input.LA(1);
						
						 
						int index966_71 = input.Index;
						input.Rewind();
						s = -1;
						if ( ( input.LT(1).getText().equalsIgnoreCase("disable") || input.LT(1).getText().equalsIgnoreCase("norely") || input.LT(1).getText().equalsIgnoreCase("validate") || input.LT(1).getText().equalsIgnoreCase("novalidate") || input.LT(1).getText().equalsIgnoreCase("deferrable") || input.LT(1).getText().equalsIgnoreCase("enable") || input.LT(1).getText().equalsIgnoreCase("rely")) ) {s = 6;}
						else if ( (true) ) {s = 3;}
						 
						input.Seek(index966_71);
						if ( s >= 0 ) return s;
						break;

					// Text "deferrable" gives 6 after five comparisons. A token such as a comma,
					// whose text matches no word, gives 3.
					case 15 : 
						int LA966_72 = input.LA(1);
						
						 
						int index966_72 = input.Index;
						input.Rewind();
						s = -1;
						if ( ( input.LT(1).getText().equalsIgnoreCase("disable") || input.LT(1).getText().equalsIgnoreCase("norely") || input.LT(1).getText().equalsIgnoreCase("validate") || input.LT(1).getText().equalsIgnoreCase("novalidate") || input.LT(1).getText().equalsIgnoreCase("deferrable") || input.LT(1).getText().equalsIgnoreCase("enable") || input.LT(1).getText().equalsIgnoreCase("rely")) ) {s = 6;}
						else if ( (true) ) {s = 3;}
						 
						input.Seek(index966_72);
						if ( s >= 0 ) return s;
						break;

					// The words are compared against the token at the latest mark. That token may
					// come before the DFA's current lookahead token.
					case 16 : 
						int LA966_386 = input.LA(1);
						
						 
						int index966_386 = input.Index;
						input.Rewind();
						s = -1;
						if ( ( input.LT(1).getText().equalsIgnoreCase("disable") || input.LT(1).getText().equalsIgnoreCase("norely") || input.LT(1).getText().equalsIgnoreCase("validate") || input.LT(1).getText().equalsIgnoreCase("novalidate") || input.LT(1).getText().equalsIgnoreCase("deferrable") || input.LT(1).getText().equalsIgnoreCase("enable") || input.LT(1).getText().equalsIgnoreCase("rely")) ) {s = 6;}
						else if ( (true) ) {s = 3;}
						 
						input.Seek(index966_386);
						if ( s >= 0 ) return s;
						break;

					// Example: text "initially" is not in this list, so this state sends it to 3
					// where state 0 would send it to 6.
					case 17 : 
						int LA966_100 = input.LA(1);
						
						 
						int index966_100 = input.Index;
						input.Rewind();
						s = -1;
						if ( ( input.LT(1).getText().equalsIgnoreCase("disable") || input.LT(1).getText().equalsIgnoreCase("norely") || input.LT(1).getText().equalsIgnoreCase("validate") || input.LT(1).getText().equalsIgnoreCase("novalidate") || input.LT(1).getText().equalsIgnoreCase("deferrable") || input.LT(1).getText().equalsIgnoreCase("enable") || input.LT(1).getText().equalsIgnoreCase("rely")) ) {s = 6;}
						else if ( (true) ) {s = 3;}
						 
						input.Seek(index966_100);
						if ( s >= 0 ) return s;
						break;

					// The Seek after the test returns the stream to the index read at the top of
					// this case, so the DFA's own lookahead continues unchanged.
					case 18 : 
						int LA966_107 = input.LA(1);
						
						 
						int index966_107 = input.Index;
						input.Rewind();
						s = -1;
						if ( ( input.LT(1).getText().equalsIgnoreCase("disable") || input.LT(1).getText().equalsIgnoreCase("norely") || input.LT(1).getText().equalsIgnoreCase("validate") || input.LT(1).getText().equalsIgnoreCase("novalidate") || input.LT(1).getText().equalsIgnoreCase("deferrable") || input.LT(1).getText().equalsIgnoreCase("enable") || input.LT(1).getText().equalsIgnoreCase("rely")) ) {s = 6;}
						else if ( (true) ) {s = 3;}
						 
						input.Seek(index966_107);
						if ( s >= 0 ) return s;
						break;

					// The order of the words only affects how many comparisons run, not the
					// outcome: any single match yields 6.
					case 19 : 
						int LA966_73 = input.LA(1);
						
						 
						int index966_73 = input.Index;
						input.Rewind();
						s = -1;
						if ( ( input.LT(1).getText().equalsIgnoreCase("disable") || input.LT(1).getText().equalsIgnoreCase("norely") || input.LT(1).getText().equalsIgnoreCase("validate") || input.LT(1).getText().equalsIgnoreCase("novalidate") || input.LT(1).getText().equalsIgnoreCase("deferrable") || input.LT(1).getText().equalsIgnoreCase("enable") || input.LT(1).getText().equalsIgnoreCase("rely")) ) {s = 6;}
						else if ( (true) ) {s = 3;}
						 
						input.Seek(index966_73);
						if ( s >= 0 ) return s;
						break;

					// Text "rely" is checked last. It gives 6 only after the six earlier words
					// have all failed.
					case 20 : 
						int LA966_179 = input.LA(1);
						
						 
						int index966_179 = input.Index;
						input.Rewind();
						s = -1;
						if ( ( input.LT(1).getText().equalsIgnoreCase("disable") || input.LT(1).getText().equalsIgnoreCase("norely") || input.LT(1).getText().equalsIgnoreCase("validate") || input.LT(1).getText().equalsIgnoreCase("novalidate") || input.LT(1).getText().equalsIgnoreCase("deferrable") || input.LT(1).getText().equalsIgnoreCase("enable") || input.LT(1).getText().equalsIgnoreCase("rely")) ) {s = 6;}
						else if ( (true) ) {s = 3;}
						 
						input.Seek(index966_179);
						if ( s >= 0 ) return s;
						break;

					// The return happens inside the case and after the Seek, so the stream is
					// already restored when control leaves.
					case 21 : 
						int LA966_74 = input.LA(1);
						
						 
						int index966_74 = input.Index;
						input.Rewind();
						s = -1;
						if ( ( input.LT(1).getText().equalsIgnoreCase("disable") || input.LT(1).getText().equalsIgnoreCase("norely") || input.LT(1).getText().equalsIgnoreCase("validate") || input.LT(1).getText().equalsIgnoreCase("novalidate") || input.LT(1).getText().equalsIgnoreCase("deferrable") || input.LT(1).getText().equalsIgnoreCase("enable") || input.LT(1).getText().equalsIgnoreCase("rely")) ) {s = 6;}
						else if ( (true) ) {s = 3;}
						 
						input.Seek(index966_74);
						if ( s >= 0 ) return s;
						break;

					// Example: text "disable" matches the first comparison, sets 6 and skips the
					// remaining six.
					case 22 : 
						int LA966_75 = input.LA(1);
						
						 
						int index966_75 = input.Index;
						input.Rewind();
						s = -1;
						if ( ( input.LT(1).getText().equalsIgnoreCase("disable") || input.LT(1).getText().equalsIgnoreCase("norely") || input.LT(1).getText().equalsIgnoreCase("validate") || input.LT(1).getText().equalsIgnoreCase("novalidate") || input.LT(1).getText().equalsIgnoreCase("deferrable") || input.LT(1).getText().equalsIgnoreCase("enable") || input.LT(1).getText().equalsIgnoreCase("rely")) ) {s = 6;}
						else if ( (true) ) {s = 3;}
						 
						input.Seek(index966_75);
						if ( s >= 0 ) return s;
						break;

					// No token-type constants are used in this state. A keyword, an identifier or
					// a literal is treated alike if its text matches one of the seven words.
					case 23 : 
						int LA966_76 = input.LA(1);
						
						 
						int index966_76 = input.Index;
						input.Rewind();
						s = -1;
						if ( ( input.LT(1).getText().equalsIgnoreCase("disable") || input.LT(1).getText().equalsIgnoreCase("norely") || input.LT(1).getText().equalsIgnoreCase("validate") || input.LT(1).getText().equalsIgnoreCase("novalidate") || input.LT(1).getText().equalsIgnoreCase("deferrable") || input.LT(1).getText().equalsIgnoreCase("enable") || input.LT(1).getText().equalsIgnoreCase("rely")) ) {s = 6;}
						else if ( (true) ) {s = 3;}
						 
						input.Seek(index966_76);
						if ( s >= 0 ) return s;
						break;

					// The else-if with a constant true condition acts as the default, making 3 the
					// result for every text not listed.
					case 24 : 
						int LA966_47 = input.LA(1);
						
						 
						int index966_47 = input.Index;
						input.Rewind();
						s = -1;
						if ( ( input.LT(1).getText().equalsIgnoreCase("disable") || input.LT(1).getText().equalsIgnoreCase("norely") || input.LT(1).getText().equalsIgnoreCase("validate") || input.LT(1).getText().equalsIgnoreCase("novalidate") || input.LT(1).getText().equalsIgnoreCase("deferrable") || input.LT(1).getText().equalsIgnoreCase("enable") || input.LT(1).getText().equalsIgnoreCase("rely")) ) {s = 6;}
						else if ( (true) ) {s = 3;}
						 
						input.Seek(index966_47);
						if ( s >= 0 ) return s;
						break;

					// Text "enable" leads to 6 after six comparisons, the next to last in the
					// chain.
					case 25 : 
						int LA966_65 = input.LA(1);
						
						 
						int index966_65 = input.Index;
						input.Rewind();
						s = -1;
						if ( ( input.LT(1).getText().equalsIgnoreCase("disable") || input.LT(1).getText().equalsIgnoreCase("norely") || input.LT(1).getText().equalsIgnoreCase("validate") || input.LT(1).getText().equalsIgnoreCase("novalidate") || input.LT(1).getText().equalsIgnoreCase("deferrable") || input.LT(1).getText().equalsIgnoreCase("enable") || input.LT(1).getText().equalsIgnoreCase("rely")) ) {s = 6;}
						else if ( (true) ) {s = 3;}
						 
						input.Seek(index966_65);
						if ( s >= 0 ) return s;
						break;

					// The stream index and the result are both locals of this case. No parser
					// field is written on this path; only the stream position moves, and it is put
					// back.
					case 26 : 
						int LA966_363 = input.LA(1);
						
						 
						int index966_363 = input.Index;
						input.Rewind();
						s = -1;
						if ( ( input.LT(1).getText().equalsIgnoreCase("disable") || input.LT(1).getText().equalsIgnoreCase("norely") || input.LT(1).getText().equalsIgnoreCase("validate") || input.LT(1).getText().equalsIgnoreCase("novalidate") || input.LT(1).getText().equalsIgnoreCase("deferrable") || input.LT(1).getText().equalsIgnoreCase("enable") || input.LT(1).getText().equalsIgnoreCase("rely")) ) {s = 6;}
						else if ( (true) ) {s = 3;}
						 
						input.Seek(index966_363);
						if ( s >= 0 ) return s;
						break;

					// Example: text "norely" stops the chain at the second comparison and returns
					// 6.
					case 27 : 
						int LA966_592 = input.LA(1);
						
						 
						int index966_592 = input.Index;
						input.Rewind();
						s = -1;
						if ( ( input.LT(1).getText().equalsIgnoreCase("disable") || input.LT(1).getText().equalsIgnoreCase("norely") || input.LT(1).getText().equalsIgnoreCase("validate") || input.LT(1).getText().equalsIgnoreCase("novalidate") || input.LT(1).getText().equalsIgnoreCase("deferrable") || input.LT(1).getText().equalsIgnoreCase("enable") || input.LT(1).getText().equalsIgnoreCase("rely")) ) {s = 6;}
						else if ( (true) ) {s = 3;}
						 
						input.Seek(index966_592);
						if ( s >= 0 ) return s;
						break;

					// Index is read before Rewind because Rewind changes it. Reading it afterwards
					// would make the closing Seek leave the stream at the mark.
					case 28 : 
						int LA966_77 = input.LA(1);
						
						 
						int index966_77 = input.Index;
						input.Rewind();
						s = -1;
						if ( ( input.LT(1).getText().equalsIgnoreCase("disable") || input.LT(1).getText().equalsIgnoreCase("norely") || input.LT(1).getText().equalsIgnoreCase("validate") || input.LT(1).getText().equalsIgnoreCase("novalidate") || input.LT(1).getText().equalsIgnoreCase("deferrable") || input.LT(1).getText().equalsIgnoreCase("enable") || input.LT(1).getText().equalsIgnoreCase("rely")) ) {s = 6;}
						else if ( (true) ) {s = 3;}
						 
						input.Seek(index966_77);
						if ( s >= 0 ) return s;
						break;

					// Accepts the same words as states 1 through 28. Only state 0 differs, by also
					// accepting "initially".
					case 29 : 
						int LA966_180 = input.LA(1);
						
						 
						int index966_180 = input.Index;
						input.Rewind();
						s = -1;
						if ( ( input.LT(1).getText().equalsIgnoreCase("disable") || input.LT(1).getText().equalsIgnoreCase("norely") || input.LT(1).getText().equalsIgnoreCase("validate") || input.LT(1).getText().equalsIgnoreCase("novalidate") || input.LT(1).getText().equalsIgnoreCase("deferrable") || input.LT(1).getText().equalsIgnoreCase("enable") || input.LT(1).getText().equalsIgnoreCase("rely")) ) {s = 6;}
						else if ( (true) ) {s = 3;}
						 
						input.Seek(index966_180);
						if ( s >= 0 ) return s;
						break;

					// Example: text "validate" stops the chain at the third comparison and gives
					// 6. Text "using" gives 3.
					case 30 : 
						int LA966_78 = input.LA(1);
						
						 
						int index966_78 = input.Index;
						input.Rewind();
						s = -1;
						if ( ( input.LT(1).getText().equalsIgnoreCase("disable") || input.LT(1).getText().equalsIgnoreCase("norely") || input.LT(1).getText().equalsIgnoreCase("validate") || input.LT(1).getText().equalsIgnoreCase("novalidate") || input.LT(1).getText().equalsIgnoreCase("deferrable") || input.LT(1).getText().equalsIgnoreCase("enable") || input.LT(1).getText().equalsIgnoreCase("rely")) ) {s = 6;}
						else if ( (true) ) {s = 3;}
						 
						input.Seek(index966_78);
						if ( s >= 0 ) return s;
						break;

					// The -1 set before the test is the value that leads to the error path after
					// the switch, but in this state it is always overwritten.
					case 31 : 
						int LA966_181 = input.LA(1);
						
						 
						int index966_181 = input.Index;
						input.Rewind();
						s = -1;
						if ( ( input.LT(1).getText().equalsIgnoreCase("disable") || input.LT(1).getText().equalsIgnoreCase("norely") || input.LT(1).getText().equalsIgnoreCase("validate") || input.LT(1).getText().equalsIgnoreCase("novalidate") || input.LT(1).getText().equalsIgnoreCase("deferrable") || input.LT(1).getText().equalsIgnoreCase("enable") || input.LT(1).getText().equalsIgnoreCase("rely")) ) {s = 6;}
						else if ( (true) ) {s = 3;}
						 
						input.Seek(index966_181);
						if ( s >= 0 ) return s;
						break;

					// A listed word leads to state 6 and anything else to 3. The returned number
					// goes back to the DFA as its next state.
					case 32 : 
						int LA966_79 = input.LA(1);
						
						 
						int index966_79 = input.Index;
						input.Rewind();
						s = -1;
						if ( ( input.LT(1).getText().equalsIgnoreCase("disable") || input.LT(1).getText().equalsIgnoreCase("norely") || input.LT(1).getText().equalsIgnoreCase("validate") || input.LT(1).getText().equalsIgnoreCase("novalidate") || input.LT(1).getText().equalsIgnoreCase("deferrable") || input.LT(1).getText().equalsIgnoreCase("enable") || input.LT(1).getText().equalsIgnoreCase("rely")) ) {s = 6;}
						else if ( (true) ) {s = 3;}
						 
						input.Seek(index966_79);
						if ( s >= 0 ) return s;
						break;

					// Example: text "deferrable" matches at the fifth comparison and gives 6.
					case 33 : 
						int LA966_182 = input.LA(1);
						
						 
						int index966_182 = input.Index;
						input.Rewind();
						s = -1;
						if ( ( input.LT(1).getText().equalsIgnoreCase("disable") || input.LT(1).getText().equalsIgnoreCase("norely") || input.LT(1).getText().equalsIgnoreCase("validate") || input.LT(1).getText().equalsIgnoreCase("novalidate") || input.LT(1).getText().equalsIgnoreCase("deferrable") || input.LT(1).getText().equalsIgnoreCase("enable") || input.LT(1).getText().equalsIgnoreCase("rely")) ) {s = 6;}
						else if ( (true) ) {s = 3;}
						 
						input.Seek(index966_182);
						if ( s >= 0 ) return s;
						break;

					// LT(1) is read after Rewind, so the compared token is the one at the mark,
					// not the one LA(1) returned at the top of this case.
					case 34 : 
						int LA966_183 = input.LA(1);
						
						 
						int index966_183 = input.Index;
						input.Rewind();
						s = -1;
						if ( ( input.LT(1).getText().equalsIgnoreCase("disable") || input.LT(1).getText().equalsIgnoreCase("norely") || input.LT(1).getText().equalsIgnoreCase("validate") || input.LT(1).getText().equalsIgnoreCase("novalidate") || input.LT(1).getText().equalsIgnoreCase("deferrable") || input.LT(1).getText().equalsIgnoreCase("enable") || input.LT(1).getText().equalsIgnoreCase("rely")) ) {s = 6;}
						else if ( (true) ) {s = 3;}
						 
						input.Seek(index966_183);
						if ( s >= 0 ) return s;
						break;

					// Adding a word to this list affects only this state, because states 0 through
					// 64 each hold their own copy.
					case 35 : 
						int LA966_184 = input.LA(1);
						
						 
						int index966_184 = input.Index;
						input.Rewind();
						s = -1;
						if ( ( input.LT(1).getText().equalsIgnoreCase("disable") || input.LT(1).getText().equalsIgnoreCase("norely") || input.LT(1).getText().equalsIgnoreCase("validate") || input.LT(1).getText().equalsIgnoreCase("novalidate") || input.LT(1).getText().equalsIgnoreCase("deferrable") || input.LT(1).getText().equalsIgnoreCase("enable") || input.LT(1).getText().equalsIgnoreCase("rely")) ) {s = 6;}
						else if ( (true) ) {s = 3;}
						 
						input.Seek(index966_184);
						if ( s >= 0 ) return s;
						break;

					// Example: text "rely" passes through six failed comparisons and gives 6 on
					// the seventh.
					case 36 : 
						int LA966_185 = input.LA(1);
						
						 
						int index966_185 = input.Index;
						input.Rewind();
						s = -1;
						if ( ( input.LT(1).getText().equalsIgnoreCase("disable") || input.LT(1).getText().equalsIgnoreCase("norely") || input.LT(1).getText().equalsIgnoreCase("validate") || input.LT(1).getText().equalsIgnoreCase("novalidate") || input.LT(1).getText().equalsIgnoreCase("deferrable") || input.LT(1).getText().equalsIgnoreCase("enable") || input.LT(1).getText().equalsIgnoreCase("rely")) ) {s = 6;}
						else if ( (true) ) {s = 3;}
						 
						input.Seek(index966_185);
						if ( s >= 0 ) return s;
						break;

					// Whichever state is chosen, the stream is left at the index captured at the
					// top of this case.
					case 37 : 
						int LA966_186 = input.LA(1);
						
						 
						int index966_186 = input.Index;
						input.Rewind();
						s = -1;
						if ( ( input.LT(1).getText().equalsIgnoreCase("disable") || input.LT(1).getText().equalsIgnoreCase("norely") || input.LT(1).getText().equalsIgnoreCase("validate") || input.LT(1).getText().equalsIgnoreCase("novalidate") || input.LT(1).getText().equalsIgnoreCase("deferrable") || input.LT(1).getText().equalsIgnoreCase("enable") || input.LT(1).getText().equalsIgnoreCase("rely")) ) {s = 6;}
						else if ( (true) ) {s = 3;}
						 
						input.Seek(index966_186);
						if ( s >= 0 ) return s;
						break;

					// Example: text "constraint" matches none of the seven and yields 3 through
					// the default branch.
					case 38 : 
						int LA966_187 = input.LA(1);
						
						 
						int index966_187 = input.Index;
						input.Rewind();
						s = -1;
						if ( ( input.LT(1).getText().equalsIgnoreCase("disable") || input.LT(1).getText().equalsIgnoreCase("norely") || input.LT(1).getText().equalsIgnoreCase("validate") || input.LT(1).getText().equalsIgnoreCase("novalidate") || input.LT(1).getText().equalsIgnoreCase("deferrable") || input.LT(1).getText().equalsIgnoreCase("enable") || input.LT(1).getText().equalsIgnoreCase("rely")) ) {s = 6;}
						else if ( (true) ) {s = 3;}
						 
						input.Seek(index966_187);
						if ( s >= 0 ) return s;
						break;

					// The DFA uses the value returned here as its next state. Changing 3 or 6
					// therefore changes where prediction for decision 966 continues.
					case 39 : 
						int LA966_188 = input.LA(1);
						
						 
						int index966_188 = input.Index;
						input.Rewind();
						s = -1;
						if ( ( input.LT(1).getText().equalsIgnoreCase("disable") || input.LT(1).getText().equalsIgnoreCase("norely") || input.LT(1).getText().equalsIgnoreCase("validate") || input.LT(1).getText().equalsIgnoreCase("novalidate") || input.LT(1).getText().equalsIgnoreCase("deferrable") || input.LT(1).getText().equalsIgnoreCase("enable") || input.LT(1).getText().equalsIgnoreCase("rely")) ) {s = 6;}
						else if ( (true) ) {s = 3;}
						 
						input.Seek(index966_188);
						if ( s >= 0 ) return s;
						break;

					// Example: text "enable" gives 6 and text "primary" gives 3.
					case 40 : 
						int LA966_189 = input.LA(1);
						
						 
						int index966_189 = input.Index;
						input.Rewind();
						s = -1;
						if ( ( input.LT(1).getText().equalsIgnoreCase("disable") || input.LT(1).getText().equalsIgnoreCase("norely") || input.LT(1).getText().equalsIgnoreCase("validate") || input.LT(1).getText().equalsIgnoreCase("novalidate") || input.LT(1).getText().equalsIgnoreCase("deferrable") || input.LT(1).getText().equalsIgnoreCase("enable") || input.LT(1).getText().equalsIgnoreCase("rely")) ) {s = 6;}
						else if ( (true) ) {s = 3;}
						 
						input.Seek(index966_189);
						if ( s >= 0 ) return s;
						break;

					// Rewind, the word test and Seek must stay in this order. Moving Seek before
					// the test would compare the words against the token at the DFA's current
					// position instead.
					case 41 : 
						int LA966_190 = input.LA(1);
						
						 
						int index966_190 = input.Index;
						input.Rewind();
						s = -1;
						if ( ( input.LT(1).getText().equalsIgnoreCase("disable") || input.LT(1).getText().equalsIgnoreCase("norely") || input.LT(1).getText().equalsIgnoreCase("validate") || input.LT(1).getText().equalsIgnoreCase("novalidate") || input.LT(1).getText().equalsIgnoreCase("deferrable") || input.LT(1).getText().equalsIgnoreCase("enable") || input.LT(1).getText().equalsIgnoreCase("rely")) ) {s = 6;}
						else if ( (true) ) {s = 3;}
						 
						input.Seek(index966_190);
						if ( s >= 0 ) return s;
						break;

					// Example: text "disable" gives 6 at once, and no later word is compared.
					case 42 : 
						int LA966_191 = input.LA(1);
						
						 
						int index966_191 = input.Index;
						input.Rewind();
						s = -1;
						if ( ( input.LT(1).getText().equalsIgnoreCase("disable") || input.LT(1).getText().equalsIgnoreCase("norely") || input.LT(1).getText().equalsIgnoreCase("validate") || input.LT(1).getText().equalsIgnoreCase("novalidate") || input.LT(1).getText().equalsIgnoreCase("deferrable") || input.LT(1).getText().equalsIgnoreCase("enable") || input.LT(1).getText().equalsIgnoreCase("rely")) ) {s = 6;}
						else if ( (true) ) {s = 3;}
						 
						input.Seek(index966_191);
						if ( s >= 0 ) return s;
						break;

					// Nothing is consumed in this case. The stream moves only through Rewind and
					// Seek and ends where it started.
					case 43 : 
						int LA966_192 = input.LA(1);
						
						 
						int index966_192 = input.Index;
						input.Rewind();
						s = -1;
						if ( ( input.LT(1).getText().equalsIgnoreCase("disable") || input.LT(1).getText().equalsIgnoreCase("norely") || input.LT(1).getText().equalsIgnoreCase("validate") || input.LT(1).getText().equalsIgnoreCase("novalidate") || input.LT(1).getText().equalsIgnoreCase("deferrable") || input.LT(1).getText().equalsIgnoreCase("enable") || input.LT(1).getText().equalsIgnoreCase("rely")) ) {s = 6;}
						else if ( (true) ) {s = 3;}
						 
						input.Seek(index966_192);
						if ( s >= 0 ) return s;
						break;

					// Example: text "novalidate" gives 6 after four comparisons.
					case 44 : 
						int LA966_193 = input.LA(1);
						
						 
						int index966_193 = input.Index;
						input.Rewind();
						s = -1;
						if ( ( input.LT(1).getText().equalsIgnoreCase("disable") || input.LT(1).getText().equalsIgnoreCase("norely") || input.LT(1).getText().equalsIgnoreCase("validate") || input.LT(1).getText().equalsIgnoreCase("novalidate") || input.LT(1).getText().equalsIgnoreCase("deferrable") || input.LT(1).getText().equalsIgnoreCase("enable") || input.LT(1).getText().equalsIgnoreCase("rely")) ) {s = 6;}
						else if ( (true) ) {s = 3;}
						 
						input.Seek(index966_193);
						if ( s >= 0 ) return s;
						break;

					// This state never returns -1, so the NoViableAltException after the switch
					// cannot be raised from it.
					case 45 : 
						int LA966_194 = input.LA(1);
						
						 
						int index966_194 = input.Index;
						input.Rewind();
						s = -1;
						if ( ( input.LT(1).getText().equalsIgnoreCase("disable") || input.LT(1).getText().equalsIgnoreCase("norely") || input.LT(1).getText().equalsIgnoreCase("validate") || input.LT(1).getText().equalsIgnoreCase("novalidate") || input.LT(1).getText().equalsIgnoreCase("deferrable") || input.LT(1).getText().equalsIgnoreCase("enable") || input.LT(1).getText().equalsIgnoreCase("rely")) ) {s = 6;}
						else if ( (true) ) {s = 3;}
						 
						input.Seek(index966_194);
						if ( s >= 0 ) return s;
						break;

					// Example: text "norely" gives 6 and text "foreign" gives 3.
					case 46 : 
						int LA966_195 = input.LA(1);
						
						 
						int index966_195 = input.Index;
						input.Rewind();
						s = -1;
						if ( ( input.LT(1).getText().equalsIgnoreCase("disable") || input.LT(1).getText().equalsIgnoreCase("norely") || input.LT(1).getText().equalsIgnoreCase("validate") || input.LT(1).getText().equalsIgnoreCase("novalidate") || input.LT(1).getText().equalsIgnoreCase("deferrable") || input.LT(1).getText().equalsIgnoreCase("enable") || input.LT(1).getText().equalsIgnoreCase("rely")) ) {s = 6;}
						else if ( (true) ) {s = 3;}
						 
						input.Seek(index966_195);
						if ( s >= 0 ) return s;
						break;

					// For any token text, the result here equals that of states 1 through 46.
					case 47 : 
						int LA966_196 = input.LA(1);
						
						 
						int index966_196 = input.Index;
						input.Rewind();
						s = -1;
						if ( ( input.LT(1).getText().equalsIgnoreCase("disable") || input.LT(1).getText().equalsIgnoreCase("norely") || input.LT(1).getText().equalsIgnoreCase("validate") || input.LT(1).getText().equalsIgnoreCase("novalidate") || input.LT(1).getText().equalsIgnoreCase("deferrable") || input.LT(1).getText().equalsIgnoreCase("enable") || input.LT(1).getText().equalsIgnoreCase("rely")) ) {s = 6;}
						else if ( (true) ) {s = 3;}
						 
						input.Seek(index966_196);
						if ( s >= 0 ) return s;
						break;

					// Example: text "validate" gives 6 on the third comparison.
					case 48 : 
						int LA966_197 = input.LA(1);
						
						 
						int index966_197 = input.Index;
						input.Rewind();
						s = -1;
						if ( ( input.LT(1).getText().equalsIgnoreCase("disable") || input.LT(1).getText().equalsIgnoreCase("norely") || input.LT(1).getText().equalsIgnoreCase("validate") || input.LT(1).getText().equalsIgnoreCase("novalidate") || input.LT(1).getText().equalsIgnoreCase("deferrable") || input.LT(1).getText().equalsIgnoreCase("enable") || input.LT(1).getText().equalsIgnoreCase("rely")) ) {s = 6;}
						else if ( (true) ) {s = 3;}
						 
						input.Seek(index966_197);
						if ( s >= 0 ) return s;
						break;

					// The return guard tests s >= 0, and both possible results, 6 and 3, pass it.
					case 49 : 
						int LA966_198 = input.LA(1);
						
						 
						int index966_198 = input.Index;
						input.Rewind();
						s = -1;
						if ( ( input.LT(1).getText().equalsIgnoreCase("disable") || input.LT(1).getText().equalsIgnoreCase("norely") || input.LT(1).getText().equalsIgnoreCase("validate") || input.LT(1).getText().equalsIgnoreCase("novalidate") || input.LT(1).getText().equalsIgnoreCase("deferrable") || input.LT(1).getText().equalsIgnoreCase("enable") || input.LT(1).getText().equalsIgnoreCase("rely")) ) {s = 6;}
						else if ( (true) ) {s = 3;}
						 
						input.Seek(index966_198);
						if ( s >= 0 ) return s;
						break;

					// Example: text "deferrable" gives 6 and text "references" gives 3.
					case 50 : 
						int LA966_199 = input.LA(1);
						
						 
						int index966_199 = input.Index;
						input.Rewind();
						s = -1;
						if ( ( input.LT(1).getText().equalsIgnoreCase("disable") || input.LT(1).getText().equalsIgnoreCase("norely") || input.LT(1).getText().equalsIgnoreCase("validate") || input.LT(1).getText().equalsIgnoreCase("novalidate") || input.LT(1).getText().equalsIgnoreCase("deferrable") || input.LT(1).getText().equalsIgnoreCase("enable") || input.LT(1).getText().equalsIgnoreCase("rely")) ) {s = 6;}
						else if ( (true) ) {s = 3;}
						 
						input.Seek(index966_199);
						if ( s >= 0 ) return s;
						break;

					// Index and Seek bracket the rewind, so after this state the DFA keeps reading
					// tokens from where it had got to.
					case 51 : 
						int LA966_200 = input.LA(1);
						
						 
						int index966_200 = input.Index;
						input.Rewind();
						s = -1;
						if ( ( input.LT(1).getText().equalsIgnoreCase("disable") || input.LT(1).getText().equalsIgnoreCase("norely") || input.LT(1).getText().equalsIgnoreCase("validate") || input.LT(1).getText().equalsIgnoreCase("novalidate") || input.LT(1).getText().equalsIgnoreCase("deferrable") || input.LT(1).getText().equalsIgnoreCase("enable") || input.LT(1).getText().equalsIgnoreCase("rely")) ) {s = 6;}
						else if ( (true) ) {s = 3;}
						 
						input.Seek(index966_200);
						if ( s >= 0 ) return s;
						break;

					// Example: text "enable" gives 6 on the sixth comparison.
					case 52 : 
						int LA966_201 = input.LA(1);
						
						 
						int index966_201 = input.Index;
						input.Rewind();
						s = -1;
						if ( ( input.LT(1).getText().equalsIgnoreCase("disable") || input.LT(1).getText().equalsIgnoreCase("norely") || input.LT(1).getText().equalsIgnoreCase("validate") || input.LT(1).getText().equalsIgnoreCase("novalidate") || input.LT(1).getText().equalsIgnoreCase("deferrable") || input.LT(1).getText().equalsIgnoreCase("enable") || input.LT(1).getText().equalsIgnoreCase("rely")) ) {s = 6;}
						else if ( (true) ) {s = 3;}
						 
						input.Seek(index966_201);
						if ( s >= 0 ) return s;
						break;

					// Every text maps to 6 or 3, so no token stops prediction in this state.
					case 53 : 
						int LA966_202 = input.LA(1);
						
						 
						int index966_202 = input.Index;
						input.Rewind();
						s = -1;
						if ( ( input.LT(1).getText().equalsIgnoreCase("disable") || input.LT(1).getText().equalsIgnoreCase("norely") || input.LT(1).getText().equalsIgnoreCase("validate") || input.LT(1).getText().equalsIgnoreCase("novalidate") || input.LT(1).getText().equalsIgnoreCase("deferrable") || input.LT(1).getText().equalsIgnoreCase("enable") || input.LT(1).getText().equalsIgnoreCase("rely")) ) {s = 6;}
						else if ( (true) ) {s = 3;}
						 
						input.Seek(index966_202);
						if ( s >= 0 ) return s;
						break;

					// Example: text "rely" gives 6 and text "key" gives 3.
					case 54 : 
						int LA966_203 = input.LA(1);
						
						 
						int index966_203 = input.Index;
						input.Rewind();
						s = -1;
						if ( ( input.LT(1).getText().equalsIgnoreCase("disable") || input.LT(1).getText().equalsIgnoreCase("norely") || input.LT(1).getText().equalsIgnoreCase("validate") || input.LT(1).getText().equalsIgnoreCase("novalidate") || input.LT(1).getText().equalsIgnoreCase("deferrable") || input.LT(1).getText().equalsIgnoreCase("enable") || input.LT(1).getText().equalsIgnoreCase("rely")) ) {s = 6;}
						else if ( (true) ) {s = 3;}
						 
						input.Seek(index966_203);
						if ( s >= 0 ) return s;
						break;

					// The token compared depends on the last mark on the stream, not on s. Every
					// keyword state reads from that same position.
					case 55 : 
						int LA966_204 = input.LA(1);
						
						 
						int index966_204 = input.Index;
						input.Rewind();
						s = -1;
						if ( ( input.LT(1).getText().equalsIgnoreCase("disable") || input.LT(1).getText().equalsIgnoreCase("norely") || input.LT(1).getText().equalsIgnoreCase("validate") || input.LT(1).getText().equalsIgnoreCase("novalidate") || input.LT(1).getText().equalsIgnoreCase("deferrable") || input.LT(1).getText().equalsIgnoreCase("enable") || input.LT(1).getText().equalsIgnoreCase("rely")) ) {s = 6;}
						else if ( (true) ) {s = 3;}
						 
						input.Seek(index966_204);
						if ( s >= 0 ) return s;
						break;

					// Example: text "disable" gives 6 and text "null" gives 3.
					case 56 : 
						int LA966_205 = input.LA(1);
						
						 
						int index966_205 = input.Index;
						input.Rewind();
						s = -1;
						if ( ( input.LT(1).getText().equalsIgnoreCase("disable") || input.LT(1).getText().equalsIgnoreCase("norely") || input.LT(1).getText().equalsIgnoreCase("validate") || input.LT(1).getText().equalsIgnoreCase("novalidate") || input.LT(1).getText().equalsIgnoreCase("deferrable") || input.LT(1).getText().equalsIgnoreCase("enable") || input.LT(1).getText().equalsIgnoreCase("rely")) ) {s = 6;}
						else if ( (true) ) {s = 3;}
						 
						input.Seek(index966_205);
						if ( s >= 0 ) return s;
						break;

					// s is both the incoming state and the outgoing result. The original value
					// survives in _s for the error path.
					case 57 : 
						int LA966_206 = input.LA(1);
						
						 
						int index966_206 = input.Index;
						input.Rewind();
						s = -1;
						if ( ( input.LT(1).getText().equalsIgnoreCase("disable") || input.LT(1).getText().equalsIgnoreCase("norely") || input.LT(1).getText().equalsIgnoreCase("validate") || input.LT(1).getText().equalsIgnoreCase("novalidate") || input.LT(1).getText().equalsIgnoreCase("deferrable") || input.LT(1).getText().equalsIgnoreCase("enable") || input.LT(1).getText().equalsIgnoreCase("rely")) ) {s = 6;}
						else if ( (true) ) {s = 3;}
						 
						input.Seek(index966_206);
						if ( s >= 0 ) return s;
						break;

					// Example: text "novalidate" gives 6 on the fourth comparison.
					case 58 : 
						int LA966_207 = input.LA(1);
						
						 
						int index966_207 = input.Index;
						input.Rewind();
						s = -1;
						if ( ( input.LT(1).getText().equalsIgnoreCase("disable") || input.LT(1).getText().equalsIgnoreCase("norely") || input.LT(1).getText().equalsIgnoreCase("validate") || input.LT(1).getText().equalsIgnoreCase("novalidate") || input.LT(1).getText().equalsIgnoreCase("deferrable") || input.LT(1).getText().equalsIgnoreCase("enable") || input.LT(1).getText().equalsIgnoreCase("rely")) ) {s = 6;}
						else if ( (true) ) {s = 3;}
						 
						input.Seek(index966_207);
						if ( s >= 0 ) return s;
						break;

					// LT(1) and getText run up to seven times for one token. The same token is
					// seen each time because the position does not move between calls.
					case 59 : 
						int LA966_208 = input.LA(1);
						
						 
						int index966_208 = input.Index;
						input.Rewind();
						s = -1;
						if ( ( input.LT(1).getText().equalsIgnoreCase("disable") || input.LT(1).getText().equalsIgnoreCase("norely") || input.LT(1).getText().equalsIgnoreCase("validate") || input.LT(1).getText().equalsIgnoreCase("novalidate") || input.LT(1).getText().equalsIgnoreCase("deferrable") || input.LT(1).getText().equalsIgnoreCase("enable") || input.LT(1).getText().equalsIgnoreCase("rely")) ) {s = 6;}
						else if ( (true) ) {s = 3;}
						 
						input.Seek(index966_208);
						if ( s >= 0 ) return s;
						break;

					// Example: text "norely" gives 6 and text "default" gives 3.
					case 60 : 
						int LA966_209 = input.LA(1);
						
						 
						int index966_209 = input.Index;
						input.Rewind();
						s = -1;
						if ( ( input.LT(1).getText().equalsIgnoreCase("disable") || input.LT(1).getText().equalsIgnoreCase("norely") || input.LT(1).getText().equalsIgnoreCase("validate") || input.LT(1).getText().equalsIgnoreCase("novalidate") || input.LT(1).getText().equalsIgnoreCase("deferrable") || input.LT(1).getText().equalsIgnoreCase("enable") || input.LT(1).getText().equalsIgnoreCase("rely")) ) {s = 6;}
						else if ( (true) ) {s = 3;}
						 
						input.Seek(index966_209);
						if ( s >= 0 ) return s;
						break;

					// The else branch gives every token text a result here: a match picks 6 and
					// everything else picks 3.
					case 61 : 
						int LA966_210 = input.LA(1);
						
						 
						int index966_210 = input.Index;
						input.Rewind();
						s = -1;
						if ( ( input.LT(1).getText().equalsIgnoreCase("disable") || input.LT(1).getText().equalsIgnoreCase("norely") || input.LT(1).getText().equalsIgnoreCase("validate") || input.LT(1).getText().equalsIgnoreCase("novalidate") || input.LT(1).getText().equalsIgnoreCase("deferrable") || input.LT(1).getText().equalsIgnoreCase("enable") || input.LT(1).getText().equalsIgnoreCase("rely")) ) {s = 6;}
						else if ( (true) ) {s = 3;}
						 
						input.Seek(index966_210);
						if ( s >= 0 ) return s;
						break;

					// Example: text "validate" gives 6. Text "initially" gives 3, as in every
					// state except 0.
					case 62 : 
						int LA966_211 = input.LA(1);
						
						 
						int index966_211 = input.Index;
						input.Rewind();
						s = -1;
						if ( ( input.LT(1).getText().equalsIgnoreCase("disable") || input.LT(1).getText().equalsIgnoreCase("norely") || input.LT(1).getText().equalsIgnoreCase("validate") || input.LT(1).getText().equalsIgnoreCase("novalidate") || input.LT(1).getText().equalsIgnoreCase("deferrable") || input.LT(1).getText().equalsIgnoreCase("enable") || input.LT(1).getText().equalsIgnoreCase("rely")) ) {s = 6;}
						else if ( (true) ) {s = 3;}
						 
						input.Seek(index966_211);
						if ( s >= 0 ) return s;
						break;

					// Seek runs on every path out of this case, so the caller never sees the
					// rewound position.
					case 63 : 
						int LA966_212 = input.LA(1);
						
						 
						int index966_212 = input.Index;
						input.Rewind();
						s = -1;
						if ( ( input.LT(1).getText().equalsIgnoreCase("disable") || input.LT(1).getText().equalsIgnoreCase("norely") || input.LT(1).getText().equalsIgnoreCase("validate") || input.LT(1).getText().equalsIgnoreCase("novalidate") || input.LT(1).getText().equalsIgnoreCase("deferrable") || input.LT(1).getText().equalsIgnoreCase("enable") || input.LT(1).getText().equalsIgnoreCase("rely")) ) {s = 6;}
						else if ( (true) ) {s = 3;}
						 
						input.Seek(index966_212);
						if ( s >= 0 ) return s;
						break;

					// This is the last of the keyword states. Example: text "deferrable" gives 6
					// and text "cascade" gives 3.
					case 64 : 
						int LA966_213 = input.LA(1);
						
						 
						int index966_213 = input.Index;
						input.Rewind();
						s = -1;
						if ( ( input.LT(1).getText().equalsIgnoreCase("disable") || input.LT(1).getText().equalsIgnoreCase("norely") || input.LT(1).getText().equalsIgnoreCase("validate") || input.LT(1).getText().equalsIgnoreCase("novalidate") || input.LT(1).getText().equalsIgnoreCase("deferrable") || input.LT(1).getText().equalsIgnoreCase("enable") || input.LT(1).getText().equalsIgnoreCase("rely")) ) {s = 6;}
						else if ( (true) ) {s = 3;}
						 
						input.Seek(index966_213);
						if ( s >= 0 ) return s;
						break;

					// This is the only state that chooses by token type, and it can produce 1, 3,
					// 4, 5 or 6. It is also the only case where s can stay -1 and reach the error
					// path after the switch.
					case 65 : 
						// The type tests below use this value, read at the DFA's current position
						// before the rewind. The INTO test also reads LT(1) text after the rewind.
						int LA966_0 = input.LA(1);
						
						 
						// As in the keyword states, the index is saved and the stream rewound,
						// although only the INTO branch looks at the rewound token.
						int index966_0 = input.Index;
						input.Rewind();
						s = -1;
						// -1 is the end-of-stream token type, so running out of input here selects
						// 1, as do COMMA, RIGHT_PAREN, SEMICOLON and the other listed types.
						// REGULAR_ID selects 4 and SQL92_RESERVED_UNIQUE selects 5. In the last
						// test, the numeric type literals are compared as they stand, and each
						// range includes both named ends.
						if ( (LA966_0 == -1 || LA966_0 == COMMA || LA966_0 == PLSQL_NON_RESERVED_USING || LA966_0 == RIGHT_PAREN || LA966_0 == SEMICOLON || LA966_0 == SOLIDUS || LA966_0 == SQL92_RESERVED_CHECK || LA966_0 == SQL92_RESERVED_NOT) ) {s = 1;}
						else if ( (LA966_0 == REGULAR_ID) ) {s = 4;}
						else if ( (LA966_0 == SQL92_RESERVED_UNIQUE) ) {s = 5;}
						else if ( (LA966_0 == SQL92_RESERVED_INTO) && (( input.LT(1).getText().equalsIgnoreCase("exceptions") )) ) {s = 6;}
						else if ( (LA966_0 == 24 || LA966_0 == 45 || LA966_0 == 81 || LA966_0 == 135 || (LA966_0 >= SQL92_RESERVED_CURRENT && LA966_0 <= SQL92_RESERVED_CURSOR) || LA966_0 == SQL92_RESERVED_DELETE || (LA966_0 >= SQL92_RESERVED_EXCEPTION && LA966_0 <= SQL92_RESERVED_FETCH) || LA966_0 == 183 || LA966_0 == 192 || (LA966_0 >= PLSQL_NON_RESERVED_PIVOT && LA966_0 <= PLSQL_NON_RESERVED_UNPIVOT) || LA966_0 == SQL92_RESERVED_TRUE) ) {s = 3;}
						 
						// Example: SQL92_RESERVED_INTO whose rewound text is "exceptions" yields
						// 6. INTO with any other text moves on to the last test, and if that fails
						// too, s stays -1. The Seek restores the position either way.
						input.Seek(index966_0);
						// Any match returns here. A token that fits none of the five tests leaves
						// s at -1 and falls out of the switch.
						if ( s >= 0 ) return s;
						break;

			}
			// While backtracking, no exception is built. state.failed is set and -1 returned, so
			// the caller learns of the failure through that flag.
			if (state.backtracking > 0) {state.failed = true; return -1;}
			// The exception carries the DFA's description, decision number 966 and the incoming
			// state saved in _s, not the -1 now held in s.
			NoViableAltException nvae966 =
				new NoViableAltException(dfa.Description, 966, _s, input);
			// dfa.Error receives the exception before it is thrown, so that hook runs even if a
			// caller later catches the throw.
			dfa.Error(nvae966);
			// Reached only outside backtracking, for state 65 with an unmatched token or for a
			// state number outside 0 through 65.
			throw nvae966;
		}
	}
}
