/*
 * Resolves ANTLR 3 prediction decision 1501, whose special DFA states 0 to 405 each need a check
 * on the token text rather than a plain token lookup. SpecialStateTransition1501 receives the DFA,
 * the special state's number and the input stream. For every known state it steps back to the last
 * marked position, tests whether the token there reads "call", and restores the stream position.
 * It then returns either the value of EQUALS_OP or 2 as the DFA's next step. Any other state
 * number ends in a prediction failure: a quiet -1 while backtracking, otherwise a reported and
 * thrown NoViableAltException.
 */
namespace Talmerex.VisualExpert.ParserV2.Grammars {
using Talmerex.VisualExpert.ParserV2.Grammars;
using Antlr.Runtime;
using Hashtable = System.Collections.Hashtable;

using Antlr.Runtime.Tree;
using Talmerex.VisualExpert.Common;

public partial class PLSQLALLV1Parser : BaseParser {
	#region DFA
	/// <summary>
	/// The DFA for decision 1501 calls this when it reaches a state marked special; s is that
	/// state's index, counted from 0. It returns the next DFA step for the 406 known states,
	/// returns -1 when a backtracking attempt fails, and throws otherwise. The trailing throws note
	/// is only a remark: C# does not check it, so callers see the exception only at run time.
	/// </summary>
	private int SpecialStateTransition1501(DFA dfa, int s, IIntStream _input) //throws NoViableAltException
	{
		// The cast is needed because LT(1), which yields a whole token and its text, belongs to
		// ITokenStream and not to IIntStream; a stream that is not a token stream would make this
		// cast throw InvalidCastException.
		ITokenStream input = (ITokenStream)_input;
		// Each case overwrites s, so the incoming state number is kept here for the
		// NoViableAltException built after the switch.
		int _s = s;
		// Each case label is one special state. C# gives the whole switch body a single
		// declaration space, so every case must use its own local names, which is why the locals
		// carry distinct numbers.
		switch ( s )
		{
		// Case 0 is the pattern for all 405 cases that follow: remember where the stream is, step
		// back to the last mark, test the token there, then return to the remembered spot.
		case 0:
			int LA1021_29 = input.LA(1);
			// The current position is saved before Rewind moves the stream, so that Seek can
			// restore it below; without this the parser would carry on from the marked position
			// and read the same tokens again.
			int index1021_29 = input.Index;
			// Rewind without an argument returns the stream to the most recently marked position,
			// so LT(1) in the test below reads the first token at that mark, not the token the DFA
			// was looking at.
			input.Rewind();
			// -1 means no choice; both branches of the test replace it, so it only matters if a
			// branch is added that assigns nothing.
			s = -1;
			// Match: s takes the value of EQUALS_OP. Example: if the marked token's text is call,
			// state 0 returns that value; any other text takes the else branch and returns 2. The
			// text comes from getText and the comparison from equalsIgnoreCase, as called here.
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			// Restores the position saved above before returning, so the DFA continues from where
			// it was; this runs on both branches of the test.
			input.Seek(index1021_29);
			// 2 is non-negative and so always returns here; the break below is reached only if
			// EQUALS_OP holds a negative value, and control then goes to the failure handling
			// after the switch.
			if ( s >= 0 ) return s;
			// Leaving the switch here leads straight to the failure path below.
			break;
		// State 1: call at the mark gives EQUALS_OP, else 2; index1022_29 restores position.
		case 1:
			int LA1022_29 = input.LA(1);
			int index1022_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1022_29);
			if ( s >= 0 ) return s;
			break;
		// State 2 rewinds, checks for call, then seeks back to index1023_29.
		case 2:
			int LA1023_29 = input.LA(1);
			int index1023_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1023_29);
			if ( s >= 0 ) return s;
			break;
		// In state 3, index1037_29 holds the position Seek restores; result EQUALS_OP or 2.
		case 3:
			int LA1037_29 = input.LA(1);
			int index1037_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1037_29);
			if ( s >= 0 ) return s;
			break;
		// State 4 saves index1038_29, tests the marked token, returns EQUALS_OP or 2.
		case 4:
			int LA1038_29 = input.LA(1);
			int index1038_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1038_29);
			if ( s >= 0 ) return s;
			break;
		// State 5: call at the mark gives EQUALS_OP, else 2; index1039_29 restores position.
		case 5:
			int LA1039_29 = input.LA(1);
			int index1039_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1039_29);
			if ( s >= 0 ) return s;
			break;
		// State 6 rewinds, checks for call, then seeks back to index1046_29.
		case 6:
			int LA1046_29 = input.LA(1);
			int index1046_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1046_29);
			if ( s >= 0 ) return s;
			break;
		// In state 7, index1047_29 holds the position Seek restores; result EQUALS_OP or 2.
		case 7:
			int LA1047_29 = input.LA(1);
			int index1047_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1047_29);
			if ( s >= 0 ) return s;
			break;
		// State 8 saves index1048_29, tests the marked token, returns EQUALS_OP or 2.
		case 8:
			int LA1048_29 = input.LA(1);
			int index1048_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1048_29);
			if ( s >= 0 ) return s;
			break;
		// State 9: call at the mark gives EQUALS_OP, else 2; index1049_29 restores position.
		case 9:
			int LA1049_29 = input.LA(1);
			int index1049_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1049_29);
			if ( s >= 0 ) return s;
			break;
		// State 10 rewinds, checks for call, then seeks back to index1050_29.
		case 10:
			int LA1050_29 = input.LA(1);
			int index1050_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1050_29);
			if ( s >= 0 ) return s;
			break;
		// In state 11, index1057_29 holds the position Seek restores; result EQUALS_OP or 2.
		case 11:
			int LA1057_29 = input.LA(1);
			int index1057_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1057_29);
			if ( s >= 0 ) return s;
			break;
		// State 12 saves index1058_29, tests the marked token, returns EQUALS_OP or 2.
		case 12:
			int LA1058_29 = input.LA(1);
			int index1058_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1058_29);
			if ( s >= 0 ) return s;
			break;
		// State 13: call at the mark gives EQUALS_OP, else 2; index1059_29 restores position.
		case 13:
			int LA1059_29 = input.LA(1);
			int index1059_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1059_29);
			if ( s >= 0 ) return s;
			break;
		// State 14 rewinds, checks for call, then seeks back to index1066_29.
		case 14:
			int LA1066_29 = input.LA(1);
			int index1066_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1066_29);
			if ( s >= 0 ) return s;
			break;
		// In state 15, index1067_29 holds the position Seek restores; result EQUALS_OP or 2.
		case 15:
			int LA1067_29 = input.LA(1);
			int index1067_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1067_29);
			if ( s >= 0 ) return s;
			break;
		// State 16 saves index1068_29, tests the marked token, returns EQUALS_OP or 2.
		case 16:
			int LA1068_29 = input.LA(1);
			int index1068_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1068_29);
			if ( s >= 0 ) return s;
			break;
		// State 17: call at the mark gives EQUALS_OP, else 2; index1069_29 restores position.
		case 17:
			int LA1069_29 = input.LA(1);
			int index1069_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1069_29);
			if ( s >= 0 ) return s;
			break;
		// State 18 rewinds, checks for call, then seeks back to index1076_29.
		case 18:
			int LA1076_29 = input.LA(1);
			int index1076_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1076_29);
			if ( s >= 0 ) return s;
			break;
		// In state 19, index1077_29 holds the position Seek restores; result EQUALS_OP or 2.
		case 19:
			int LA1077_29 = input.LA(1);
			int index1077_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1077_29);
			if ( s >= 0 ) return s;
			break;
		// State 20 saves index1078_29, tests the marked token, returns EQUALS_OP or 2.
		case 20:
			int LA1078_29 = input.LA(1);
			int index1078_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1078_29);
			if ( s >= 0 ) return s;
			break;
		// State 21: call at the mark gives EQUALS_OP, else 2; index1079_29 restores position.
		case 21:
			int LA1079_29 = input.LA(1);
			int index1079_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1079_29);
			if ( s >= 0 ) return s;
			break;
		// State 22 rewinds, checks for call, then seeks back to index1086_29.
		case 22:
			int LA1086_29 = input.LA(1);
			int index1086_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1086_29);
			if ( s >= 0 ) return s;
			break;
		// In state 23, index1087_29 holds the position Seek restores; result EQUALS_OP or 2.
		case 23:
			int LA1087_29 = input.LA(1);
			int index1087_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1087_29);
			if ( s >= 0 ) return s;
			break;
		// State 24 saves index1088_29, tests the marked token, returns EQUALS_OP or 2.
		case 24:
			int LA1088_29 = input.LA(1);
			int index1088_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1088_29);
			if ( s >= 0 ) return s;
			break;
		// State 25: call at the mark gives EQUALS_OP, else 2; index1089_29 restores position.
		case 25:
			int LA1089_29 = input.LA(1);
			int index1089_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1089_29);
			if ( s >= 0 ) return s;
			break;
		// State 26 rewinds, checks for call, then seeks back to index1096_29.
		case 26:
			int LA1096_29 = input.LA(1);
			int index1096_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1096_29);
			if ( s >= 0 ) return s;
			break;
		// In state 27, index1097_29 holds the position Seek restores; result EQUALS_OP or 2.
		case 27:
			int LA1097_29 = input.LA(1);
			int index1097_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1097_29);
			if ( s >= 0 ) return s;
			break;
		// State 28 saves index1098_29, tests the marked token, returns EQUALS_OP or 2.
		case 28:
			int LA1098_29 = input.LA(1);
			int index1098_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1098_29);
			if ( s >= 0 ) return s;
			break;
		// State 29: call at the mark gives EQUALS_OP, else 2; index1099_29 restores position.
		case 29:
			int LA1099_29 = input.LA(1);
			int index1099_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1099_29);
			if ( s >= 0 ) return s;
			break;
		// State 30 rewinds, checks for call, then seeks back to index1100_29.
		case 30:
			int LA1100_29 = input.LA(1);
			int index1100_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1100_29);
			if ( s >= 0 ) return s;
			break;
		// In state 31, index1107_29 holds the position Seek restores; result EQUALS_OP or 2.
		case 31:
			int LA1107_29 = input.LA(1);
			int index1107_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1107_29);
			if ( s >= 0 ) return s;
			break;
		// State 32 saves index1108_29, tests the marked token, returns EQUALS_OP or 2.
		case 32:
			int LA1108_29 = input.LA(1);
			int index1108_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1108_29);
			if ( s >= 0 ) return s;
			break;
		// State 33: call at the mark gives EQUALS_OP, else 2; index1109_29 restores position.
		case 33:
			int LA1109_29 = input.LA(1);
			int index1109_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1109_29);
			if ( s >= 0 ) return s;
			break;
		// State 34 rewinds, checks for call, then seeks back to index1110_29.
		case 34:
			int LA1110_29 = input.LA(1);
			int index1110_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1110_29);
			if ( s >= 0 ) return s;
			break;
		// In state 35, index1117_29 holds the position Seek restores; result EQUALS_OP or 2.
		case 35:
			int LA1117_29 = input.LA(1);
			int index1117_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1117_29);
			if ( s >= 0 ) return s;
			break;
		// State 36 saves index1118_29, tests the marked token, returns EQUALS_OP or 2.
		case 36:
			int LA1118_29 = input.LA(1);
			int index1118_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1118_29);
			if ( s >= 0 ) return s;
			break;
		// State 37: call at the mark gives EQUALS_OP, else 2; index1119_29 restores position.
		case 37:
			int LA1119_29 = input.LA(1);
			int index1119_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1119_29);
			if ( s >= 0 ) return s;
			break;
		// State 38 rewinds, checks for call, then seeks back to index1120_29.
		case 38:
			int LA1120_29 = input.LA(1);
			int index1120_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1120_29);
			if ( s >= 0 ) return s;
			break;
		// In state 39, index1121_29 holds the position Seek restores; result EQUALS_OP or 2.
		case 39:
			int LA1121_29 = input.LA(1);
			int index1121_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1121_29);
			if ( s >= 0 ) return s;
			break;
		// State 40 saves index1128_29, tests the marked token, returns EQUALS_OP or 2.
		case 40:
			int LA1128_29 = input.LA(1);
			int index1128_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1128_29);
			if ( s >= 0 ) return s;
			break;
		// State 41: call at the mark gives EQUALS_OP, else 2; index1129_29 restores position.
		case 41:
			int LA1129_29 = input.LA(1);
			int index1129_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1129_29);
			if ( s >= 0 ) return s;
			break;
		// State 42 rewinds, checks for call, then seeks back to index1130_29.
		case 42:
			int LA1130_29 = input.LA(1);
			int index1130_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1130_29);
			if ( s >= 0 ) return s;
			break;
		// In state 43, index1131_29 holds the position Seek restores; result EQUALS_OP or 2.
		case 43:
			int LA1131_29 = input.LA(1);
			int index1131_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1131_29);
			if ( s >= 0 ) return s;
			break;
		// State 44 saves index1138_29, tests the marked token, returns EQUALS_OP or 2.
		case 44:
			int LA1138_29 = input.LA(1);
			int index1138_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1138_29);
			if ( s >= 0 ) return s;
			break;
		// State 45: call at the mark gives EQUALS_OP, else 2; index1139_29 restores position.
		case 45:
			int LA1139_29 = input.LA(1);
			int index1139_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1139_29);
			if ( s >= 0 ) return s;
			break;
		// State 46 rewinds, checks for call, then seeks back to index1140_29.
		case 46:
			int LA1140_29 = input.LA(1);
			int index1140_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1140_29);
			if ( s >= 0 ) return s;
			break;
		// In state 47, index1141_29 holds the position Seek restores; result EQUALS_OP or 2.
		case 47:
			int LA1141_29 = input.LA(1);
			int index1141_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1141_29);
			if ( s >= 0 ) return s;
			break;
		// State 48 saves index1148_29, tests the marked token, returns EQUALS_OP or 2.
		case 48:
			int LA1148_29 = input.LA(1);
			int index1148_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1148_29);
			if ( s >= 0 ) return s;
			break;
		// State 49: call at the mark gives EQUALS_OP, else 2; index1149_29 restores position.
		case 49:
			int LA1149_29 = input.LA(1);
			int index1149_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1149_29);
			if ( s >= 0 ) return s;
			break;
		// State 50 rewinds, checks for call, then seeks back to index1150_29.
		case 50:
			int LA1150_29 = input.LA(1);
			int index1150_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1150_29);
			if ( s >= 0 ) return s;
			break;
		// In state 51, index1151_29 holds the position Seek restores; result EQUALS_OP or 2.
		case 51:
			int LA1151_29 = input.LA(1);
			int index1151_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1151_29);
			if ( s >= 0 ) return s;
			break;
		// State 52 saves index1158_29, tests the marked token, returns EQUALS_OP or 2.
		case 52:
			int LA1158_29 = input.LA(1);
			int index1158_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1158_29);
			if ( s >= 0 ) return s;
			break;
		// State 53: call at the mark gives EQUALS_OP, else 2; index1159_29 restores position.
		case 53:
			int LA1159_29 = input.LA(1);
			int index1159_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1159_29);
			if ( s >= 0 ) return s;
			break;
		// State 54 rewinds, checks for call, then seeks back to index1160_29.
		case 54:
			int LA1160_29 = input.LA(1);
			int index1160_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1160_29);
			if ( s >= 0 ) return s;
			break;
		// In state 55, index1161_29 holds the position Seek restores; result EQUALS_OP or 2.
		case 55:
			int LA1161_29 = input.LA(1);
			int index1161_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1161_29);
			if ( s >= 0 ) return s;
			break;
		// State 56 saves index1168_29, tests the marked token, returns EQUALS_OP or 2.
		case 56:
			int LA1168_29 = input.LA(1);
			int index1168_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1168_29);
			if ( s >= 0 ) return s;
			break;
		// State 57: call at the mark gives EQUALS_OP, else 2; index1169_29 restores position.
		case 57:
			int LA1169_29 = input.LA(1);
			int index1169_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1169_29);
			if ( s >= 0 ) return s;
			break;
		// State 58 rewinds, checks for call, then seeks back to index1170_29.
		case 58:
			int LA1170_29 = input.LA(1);
			int index1170_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1170_29);
			if ( s >= 0 ) return s;
			break;
		// In state 59, index1171_29 holds the position Seek restores; result EQUALS_OP or 2.
		case 59:
			int LA1171_29 = input.LA(1);
			int index1171_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1171_29);
			if ( s >= 0 ) return s;
			break;
		// State 60 saves index1181_29, tests the marked token, returns EQUALS_OP or 2.
		case 60:
			int LA1181_29 = input.LA(1);
			int index1181_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1181_29);
			if ( s >= 0 ) return s;
			break;
		// State 61: call at the mark gives EQUALS_OP, else 2; index1182_29 restores position.
		case 61:
			int LA1182_29 = input.LA(1);
			int index1182_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1182_29);
			if ( s >= 0 ) return s;
			break;
		// State 62 rewinds, checks for call, then seeks back to index1183_29.
		case 62:
			int LA1183_29 = input.LA(1);
			int index1183_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1183_29);
			if ( s >= 0 ) return s;
			break;
		// In state 63, index1184_29 holds the position Seek restores; result EQUALS_OP or 2.
		case 63:
			int LA1184_29 = input.LA(1);
			int index1184_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1184_29);
			if ( s >= 0 ) return s;
			break;
		// State 64 saves index1191_29, tests the marked token, returns EQUALS_OP or 2.
		case 64:
			int LA1191_29 = input.LA(1);
			int index1191_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1191_29);
			if ( s >= 0 ) return s;
			break;
		// State 65: call at the mark gives EQUALS_OP, else 2; index1192_29 restores position.
		case 65:
			int LA1192_29 = input.LA(1);
			int index1192_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1192_29);
			if ( s >= 0 ) return s;
			break;
		// State 66 rewinds, checks for call, then seeks back to index1193_29.
		case 66:
			int LA1193_29 = input.LA(1);
			int index1193_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1193_29);
			if ( s >= 0 ) return s;
			break;
		// In state 67, index1194_29 holds the position Seek restores; result EQUALS_OP or 2.
		case 67:
			int LA1194_29 = input.LA(1);
			int index1194_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1194_29);
			if ( s >= 0 ) return s;
			break;
		// State 68 saves index1201_29, tests the marked token, returns EQUALS_OP or 2.
		case 68:
			int LA1201_29 = input.LA(1);
			int index1201_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1201_29);
			if ( s >= 0 ) return s;
			break;
		// State 69: call at the mark gives EQUALS_OP, else 2; index1202_29 restores position.
		case 69:
			int LA1202_29 = input.LA(1);
			int index1202_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1202_29);
			if ( s >= 0 ) return s;
			break;
		// State 70 rewinds, checks for call, then seeks back to index1203_29.
		case 70:
			int LA1203_29 = input.LA(1);
			int index1203_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1203_29);
			if ( s >= 0 ) return s;
			break;
		// In state 71, index1204_29 holds the position Seek restores; result EQUALS_OP or 2.
		case 71:
			int LA1204_29 = input.LA(1);
			int index1204_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1204_29);
			if ( s >= 0 ) return s;
			break;
		// State 72 saves index1208_29, tests the marked token, returns EQUALS_OP or 2.
		case 72:
			int LA1208_29 = input.LA(1);
			int index1208_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1208_29);
			if ( s >= 0 ) return s;
			break;
		// State 73: call at the mark gives EQUALS_OP, else 2; index1209_29 restores position.
		case 73:
			int LA1209_29 = input.LA(1);
			int index1209_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1209_29);
			if ( s >= 0 ) return s;
			break;
		// State 74 rewinds, checks for call, then seeks back to index1210_29.
		case 74:
			int LA1210_29 = input.LA(1);
			int index1210_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1210_29);
			if ( s >= 0 ) return s;
			break;
		// In state 75, index1211_29 holds the position Seek restores; result EQUALS_OP or 2.
		case 75:
			int LA1211_29 = input.LA(1);
			int index1211_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1211_29);
			if ( s >= 0 ) return s;
			break;
		// State 76 saves index1215_29, tests the marked token, returns EQUALS_OP or 2.
		case 76:
			int LA1215_29 = input.LA(1);
			int index1215_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1215_29);
			if ( s >= 0 ) return s;
			break;
		// State 77: call at the mark gives EQUALS_OP, else 2; index1216_29 restores position.
		case 77:
			int LA1216_29 = input.LA(1);
			int index1216_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1216_29);
			if ( s >= 0 ) return s;
			break;
		// State 78 rewinds, checks for call, then seeks back to index1217_29.
		case 78:
			int LA1217_29 = input.LA(1);
			int index1217_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1217_29);
			if ( s >= 0 ) return s;
			break;
		// In state 79, index1218_29 holds the position Seek restores; result EQUALS_OP or 2.
		case 79:
			int LA1218_29 = input.LA(1);
			int index1218_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1218_29);
			if ( s >= 0 ) return s;
			break;
		// State 80 saves index1221_29, tests the marked token, returns EQUALS_OP or 2.
		case 80:
			int LA1221_29 = input.LA(1);
			int index1221_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1221_29);
			if ( s >= 0 ) return s;
			break;
		// State 81: call at the mark gives EQUALS_OP, else 2; index1222_29 restores position.
		case 81:
			int LA1222_29 = input.LA(1);
			int index1222_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1222_29);
			if ( s >= 0 ) return s;
			break;
		// State 82 rewinds, checks for call, then seeks back to index1223_29.
		case 82:
			int LA1223_29 = input.LA(1);
			int index1223_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1223_29);
			if ( s >= 0 ) return s;
			break;
		// In state 83, index1224_29 holds the position Seek restores; result EQUALS_OP or 2.
		case 83:
			int LA1224_29 = input.LA(1);
			int index1224_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1224_29);
			if ( s >= 0 ) return s;
			break;
		// State 84 saves index1225_29, tests the marked token, returns EQUALS_OP or 2.
		case 84:
			int LA1225_29 = input.LA(1);
			int index1225_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1225_29);
			if ( s >= 0 ) return s;
			break;
		// State 85: call at the mark gives EQUALS_OP, else 2; index1226_29 restores position.
		case 85:
			int LA1226_29 = input.LA(1);
			int index1226_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1226_29);
			if ( s >= 0 ) return s;
			break;
		// State 86 rewinds, checks for call, then seeks back to index1229_29.
		case 86:
			int LA1229_29 = input.LA(1);
			int index1229_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1229_29);
			if ( s >= 0 ) return s;
			break;
		// In state 87, index1230_29 holds the position Seek restores; result EQUALS_OP or 2.
		case 87:
			int LA1230_29 = input.LA(1);
			int index1230_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1230_29);
			if ( s >= 0 ) return s;
			break;
		// State 88 saves index1231_29, tests the marked token, returns EQUALS_OP or 2.
		case 88:
			int LA1231_29 = input.LA(1);
			int index1231_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1231_29);
			if ( s >= 0 ) return s;
			break;
		// State 89: call at the mark gives EQUALS_OP, else 2; index1232_29 restores position.
		case 89:
			int LA1232_29 = input.LA(1);
			int index1232_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1232_29);
			if ( s >= 0 ) return s;
			break;
		// State 90 rewinds, checks for call, then seeks back to index1233_29.
		case 90:
			int LA1233_29 = input.LA(1);
			int index1233_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1233_29);
			if ( s >= 0 ) return s;
			break;
		// In state 91, index1234_29 holds the position Seek restores; result EQUALS_OP or 2.
		case 91:
			int LA1234_29 = input.LA(1);
			int index1234_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1234_29);
			if ( s >= 0 ) return s;
			break;
		// State 92 saves index1237_29, tests the marked token, returns EQUALS_OP or 2.
		case 92:
			int LA1237_29 = input.LA(1);
			int index1237_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1237_29);
			if ( s >= 0 ) return s;
			break;
		// State 93: call at the mark gives EQUALS_OP, else 2; index1238_29 restores position.
		case 93:
			int LA1238_29 = input.LA(1);
			int index1238_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1238_29);
			if ( s >= 0 ) return s;
			break;
		// State 94 rewinds, checks for call, then seeks back to index1239_29.
		case 94:
			int LA1239_29 = input.LA(1);
			int index1239_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1239_29);
			if ( s >= 0 ) return s;
			break;
		// In state 95, index1240_29 holds the position Seek restores; result EQUALS_OP or 2.
		case 95:
			int LA1240_29 = input.LA(1);
			int index1240_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1240_29);
			if ( s >= 0 ) return s;
			break;
		// State 96 saves index1241_29, tests the marked token, returns EQUALS_OP or 2.
		case 96:
			int LA1241_29 = input.LA(1);
			int index1241_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1241_29);
			if ( s >= 0 ) return s;
			break;
		// State 97: call at the mark gives EQUALS_OP, else 2; index1244_29 restores position.
		case 97:
			int LA1244_29 = input.LA(1);
			int index1244_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1244_29);
			if ( s >= 0 ) return s;
			break;
		// State 98 rewinds, checks for call, then seeks back to index1245_29.
		case 98:
			int LA1245_29 = input.LA(1);
			int index1245_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1245_29);
			if ( s >= 0 ) return s;
			break;
		// In state 99, index1246_29 holds the position Seek restores; result EQUALS_OP or 2.
		case 99:
			int LA1246_29 = input.LA(1);
			int index1246_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1246_29);
			if ( s >= 0 ) return s;
			break;
		// State 100 saves index1247_29, tests the marked token, returns EQUALS_OP or 2.
		case 100:
			int LA1247_29 = input.LA(1);
			int index1247_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1247_29);
			if ( s >= 0 ) return s;
			break;
		// State 101: call at the mark gives EQUALS_OP, else 2; index1254_29 restores position.
		case 101:
			int LA1254_29 = input.LA(1);
			int index1254_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1254_29);
			if ( s >= 0 ) return s;
			break;
		// State 102 rewinds, checks for call, then seeks back to index1255_29.
		case 102:
			int LA1255_29 = input.LA(1);
			int index1255_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1255_29);
			if ( s >= 0 ) return s;
			break;
		// In state 103, index1256_29 holds the position Seek restores; result EQUALS_OP or 2.
		case 103:
			int LA1256_29 = input.LA(1);
			int index1256_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1256_29);
			if ( s >= 0 ) return s;
			break;
		// State 104 saves index1257_29, tests the marked token, returns EQUALS_OP or 2.
		case 104:
			int LA1257_29 = input.LA(1);
			int index1257_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1257_29);
			if ( s >= 0 ) return s;
			break;
		// State 105: call at the mark gives EQUALS_OP, else 2; index1258_29 restores position.
		case 105:
			int LA1258_29 = input.LA(1);
			int index1258_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1258_29);
			if ( s >= 0 ) return s;
			break;
		// State 106 rewinds, checks for call, then seeks back to index1262_29.
		case 106:
			int LA1262_29 = input.LA(1);
			int index1262_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1262_29);
			if ( s >= 0 ) return s;
			break;
		// In state 107, index1263_29 holds the position Seek restores; result EQUALS_OP or 2.
		case 107:
			int LA1263_29 = input.LA(1);
			int index1263_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1263_29);
			if ( s >= 0 ) return s;
			break;
		// State 108 saves index1264_29, tests the marked token, returns EQUALS_OP or 2.
		case 108:
			int LA1264_29 = input.LA(1);
			int index1264_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1264_29);
			if ( s >= 0 ) return s;
			break;
		// State 109: call at the mark gives EQUALS_OP, else 2; index1265_29 restores position.
		case 109:
			int LA1265_29 = input.LA(1);
			int index1265_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1265_29);
			if ( s >= 0 ) return s;
			break;
		// State 110 rewinds, checks for call, then seeks back to index1266_29.
		case 110:
			int LA1266_29 = input.LA(1);
			int index1266_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1266_29);
			if ( s >= 0 ) return s;
			break;
		// In state 111, index1267_29 holds the position Seek restores; result EQUALS_OP or 2.
		case 111:
			int LA1267_29 = input.LA(1);
			int index1267_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1267_29);
			if ( s >= 0 ) return s;
			break;
		// State 112 saves index1268_29, tests the marked token, returns EQUALS_OP or 2.
		case 112:
			int LA1268_29 = input.LA(1);
			int index1268_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1268_29);
			if ( s >= 0 ) return s;
			break;
		// State 113: call at the mark gives EQUALS_OP, else 2; index1269_29 restores position.
		case 113:
			int LA1269_29 = input.LA(1);
			int index1269_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1269_29);
			if ( s >= 0 ) return s;
			break;
		// State 114 rewinds, checks for call, then seeks back to index1270_29.
		case 114:
			int LA1270_29 = input.LA(1);
			int index1270_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1270_29);
			if ( s >= 0 ) return s;
			break;
		// In state 115, index1271_29 holds the position Seek restores; result EQUALS_OP or 2.
		case 115:
			int LA1271_29 = input.LA(1);
			int index1271_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1271_29);
			if ( s >= 0 ) return s;
			break;
		// State 116 saves index1272_29, tests the marked token, returns EQUALS_OP or 2.
		case 116:
			int LA1272_29 = input.LA(1);
			int index1272_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1272_29);
			if ( s >= 0 ) return s;
			break;
		// State 117: call at the mark gives EQUALS_OP, else 2; index1273_29 restores position.
		case 117:
			int LA1273_29 = input.LA(1);
			int index1273_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1273_29);
			if ( s >= 0 ) return s;
			break;
		// State 118 rewinds, checks for call, then seeks back to index1274_29.
		case 118:
			int LA1274_29 = input.LA(1);
			int index1274_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1274_29);
			if ( s >= 0 ) return s;
			break;
		// In state 119, index1275_29 holds the position Seek restores; result EQUALS_OP or 2.
		case 119:
			int LA1275_29 = input.LA(1);
			int index1275_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1275_29);
			if ( s >= 0 ) return s;
			break;
		// State 120 saves index1278_29, tests the marked token, returns EQUALS_OP or 2.
		case 120:
			int LA1278_29 = input.LA(1);
			int index1278_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1278_29);
			if ( s >= 0 ) return s;
			break;
		// State 121: call at the mark gives EQUALS_OP, else 2; index1279_29 restores position.
		case 121:
			int LA1279_29 = input.LA(1);
			int index1279_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1279_29);
			if ( s >= 0 ) return s;
			break;
		// State 122 rewinds, checks for call, then seeks back to index1280_29.
		case 122:
			int LA1280_29 = input.LA(1);
			int index1280_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1280_29);
			if ( s >= 0 ) return s;
			break;
		// In state 123, index1281_29 holds the position Seek restores; result EQUALS_OP or 2.
		case 123:
			int LA1281_29 = input.LA(1);
			int index1281_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1281_29);
			if ( s >= 0 ) return s;
			break;
		// State 124 saves index1284_29, tests the marked token, returns EQUALS_OP or 2.
		case 124:
			int LA1284_29 = input.LA(1);
			int index1284_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1284_29);
			if ( s >= 0 ) return s;
			break;
		// State 125: call at the mark gives EQUALS_OP, else 2; index1285_29 restores position.
		case 125:
			int LA1285_29 = input.LA(1);
			int index1285_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1285_29);
			if ( s >= 0 ) return s;
			break;
		// State 126 rewinds, checks for call, then seeks back to index1286_29.
		case 126:
			int LA1286_29 = input.LA(1);
			int index1286_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1286_29);
			if ( s >= 0 ) return s;
			break;
		// In state 127, index1287_29 holds the position Seek restores; result EQUALS_OP or 2.
		case 127:
			int LA1287_29 = input.LA(1);
			int index1287_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1287_29);
			if ( s >= 0 ) return s;
			break;
		// State 128 saves index1288_29, tests the marked token, returns EQUALS_OP or 2.
		case 128:
			int LA1288_29 = input.LA(1);
			int index1288_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1288_29);
			if ( s >= 0 ) return s;
			break;
		// State 129: call at the mark gives EQUALS_OP, else 2; index1291_29 restores position.
		case 129:
			int LA1291_29 = input.LA(1);
			int index1291_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1291_29);
			if ( s >= 0 ) return s;
			break;
		// State 130 rewinds, checks for call, then seeks back to index1292_29.
		case 130:
			int LA1292_29 = input.LA(1);
			int index1292_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1292_29);
			if ( s >= 0 ) return s;
			break;
		// In state 131, index1293_29 holds the position Seek restores; result EQUALS_OP or 2.
		case 131:
			int LA1293_29 = input.LA(1);
			int index1293_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1293_29);
			if ( s >= 0 ) return s;
			break;
		// State 132 saves index1294_29, tests the marked token, returns EQUALS_OP or 2.
		case 132:
			int LA1294_29 = input.LA(1);
			int index1294_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1294_29);
			if ( s >= 0 ) return s;
			break;
		// State 133: call at the mark gives EQUALS_OP, else 2; index1295_29 restores position.
		case 133:
			int LA1295_29 = input.LA(1);
			int index1295_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1295_29);
			if ( s >= 0 ) return s;
			break;
		// State 134 rewinds, checks for call, then seeks back to index1296_29.
		case 134:
			int LA1296_29 = input.LA(1);
			int index1296_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1296_29);
			if ( s >= 0 ) return s;
			break;
		// In state 135, index1297_29 holds the position Seek restores; result EQUALS_OP or 2.
		case 135:
			int LA1297_29 = input.LA(1);
			int index1297_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1297_29);
			if ( s >= 0 ) return s;
			break;
		// State 136 saves index1298_29, tests the marked token, returns EQUALS_OP or 2.
		case 136:
			int LA1298_29 = input.LA(1);
			int index1298_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1298_29);
			if ( s >= 0 ) return s;
			break;
		// State 137: call at the mark gives EQUALS_OP, else 2; index1299_29 restores position.
		case 137:
			int LA1299_29 = input.LA(1);
			int index1299_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1299_29);
			if ( s >= 0 ) return s;
			break;
		// State 138 rewinds, checks for call, then seeks back to index1302_29.
		case 138:
			int LA1302_29 = input.LA(1);
			int index1302_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1302_29);
			if ( s >= 0 ) return s;
			break;
		// In state 139, index1303_29 holds the position Seek restores; result EQUALS_OP or 2.
		case 139:
			int LA1303_29 = input.LA(1);
			int index1303_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1303_29);
			if ( s >= 0 ) return s;
			break;
		// State 140 saves index1304_29, tests the marked token, returns EQUALS_OP or 2.
		case 140:
			int LA1304_29 = input.LA(1);
			int index1304_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1304_29);
			if ( s >= 0 ) return s;
			break;
		// State 141: call at the mark gives EQUALS_OP, else 2; index1305_29 restores position.
		case 141:
			int LA1305_29 = input.LA(1);
			int index1305_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1305_29);
			if ( s >= 0 ) return s;
			break;
		// State 142 rewinds, checks for call, then seeks back to index1306_29.
		case 142:
			int LA1306_29 = input.LA(1);
			int index1306_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1306_29);
			if ( s >= 0 ) return s;
			break;
		// In state 143, index1307_29 holds the position Seek restores; result EQUALS_OP or 2.
		case 143:
			int LA1307_29 = input.LA(1);
			int index1307_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1307_29);
			if ( s >= 0 ) return s;
			break;
		// State 144 saves index1308_29, tests the marked token, returns EQUALS_OP or 2.
		case 144:
			int LA1308_29 = input.LA(1);
			int index1308_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1308_29);
			if ( s >= 0 ) return s;
			break;
		// State 145: call at the mark gives EQUALS_OP, else 2; index1309_29 restores position.
		case 145:
			int LA1309_29 = input.LA(1);
			int index1309_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1309_29);
			if ( s >= 0 ) return s;
			break;
		// State 146 rewinds, checks for call, then seeks back to index1310_29.
		case 146:
			int LA1310_29 = input.LA(1);
			int index1310_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1310_29);
			if ( s >= 0 ) return s;
			break;
		// In state 147, index1313_29 holds the position Seek restores; result EQUALS_OP or 2.
		case 147:
			int LA1313_29 = input.LA(1);
			int index1313_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1313_29);
			if ( s >= 0 ) return s;
			break;
		// State 148 saves index1314_29, tests the marked token, returns EQUALS_OP or 2.
		case 148:
			int LA1314_29 = input.LA(1);
			int index1314_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1314_29);
			if ( s >= 0 ) return s;
			break;
		// State 149: call at the mark gives EQUALS_OP, else 2; index1315_29 restores position.
		case 149:
			int LA1315_29 = input.LA(1);
			int index1315_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1315_29);
			if ( s >= 0 ) return s;
			break;
		// State 150 rewinds, checks for call, then seeks back to index1316_29.
		case 150:
			int LA1316_29 = input.LA(1);
			int index1316_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1316_29);
			if ( s >= 0 ) return s;
			break;
		// In state 151, index1317_29 holds the position Seek restores; result EQUALS_OP or 2.
		case 151:
			int LA1317_29 = input.LA(1);
			int index1317_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1317_29);
			if ( s >= 0 ) return s;
			break;
		// State 152 saves index1318_29, tests the marked token, returns EQUALS_OP or 2.
		case 152:
			int LA1318_29 = input.LA(1);
			int index1318_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1318_29);
			if ( s >= 0 ) return s;
			break;
		// State 153: call at the mark gives EQUALS_OP, else 2; index1319_29 restores position.
		case 153:
			int LA1319_29 = input.LA(1);
			int index1319_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1319_29);
			if ( s >= 0 ) return s;
			break;
		// State 154 rewinds, checks for call, then seeks back to index1320_29.
		case 154:
			int LA1320_29 = input.LA(1);
			int index1320_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1320_29);
			if ( s >= 0 ) return s;
			break;
		// In state 155, index1321_29 holds the position Seek restores; result EQUALS_OP or 2.
		case 155:
			int LA1321_29 = input.LA(1);
			int index1321_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1321_29);
			if ( s >= 0 ) return s;
			break;
		// State 156 saves index1324_29, tests the marked token, returns EQUALS_OP or 2.
		case 156:
			int LA1324_29 = input.LA(1);
			int index1324_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1324_29);
			if ( s >= 0 ) return s;
			break;
		// State 157: call at the mark gives EQUALS_OP, else 2; index1325_29 restores position.
		case 157:
			int LA1325_29 = input.LA(1);
			int index1325_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1325_29);
			if ( s >= 0 ) return s;
			break;
		// State 158 rewinds, checks for call, then seeks back to index1326_29.
		case 158:
			int LA1326_29 = input.LA(1);
			int index1326_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1326_29);
			if ( s >= 0 ) return s;
			break;
		// In state 159, index1327_29 holds the position Seek restores; result EQUALS_OP or 2.
		case 159:
			int LA1327_29 = input.LA(1);
			int index1327_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1327_29);
			if ( s >= 0 ) return s;
			break;
		// State 160 saves index1328_29, tests the marked token, returns EQUALS_OP or 2.
		case 160:
			int LA1328_29 = input.LA(1);
			int index1328_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1328_29);
			if ( s >= 0 ) return s;
			break;
		// State 161: call at the mark gives EQUALS_OP, else 2; index1329_29 restores position.
		case 161:
			int LA1329_29 = input.LA(1);
			int index1329_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1329_29);
			if ( s >= 0 ) return s;
			break;
		// State 162 rewinds, checks for call, then seeks back to index1330_29.
		case 162:
			int LA1330_29 = input.LA(1);
			int index1330_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1330_29);
			if ( s >= 0 ) return s;
			break;
		// In state 163, index1331_29 holds the position Seek restores; result EQUALS_OP or 2.
		case 163:
			int LA1331_29 = input.LA(1);
			int index1331_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1331_29);
			if ( s >= 0 ) return s;
			break;
		// State 164 saves index1332_29, tests the marked token, returns EQUALS_OP or 2.
		case 164:
			int LA1332_29 = input.LA(1);
			int index1332_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1332_29);
			if ( s >= 0 ) return s;
			break;
		// State 165: call at the mark gives EQUALS_OP, else 2; index1333_29 restores position.
		case 165:
			int LA1333_29 = input.LA(1);
			int index1333_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1333_29);
			if ( s >= 0 ) return s;
			break;
		// State 166 rewinds, checks for call, then seeks back to index1334_29.
		case 166:
			int LA1334_29 = input.LA(1);
			int index1334_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1334_29);
			if ( s >= 0 ) return s;
			break;
		// In state 167, index1335_29 holds the position Seek restores; result EQUALS_OP or 2.
		case 167:
			int LA1335_29 = input.LA(1);
			int index1335_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1335_29);
			if ( s >= 0 ) return s;
			break;
		// State 168 saves index1336_29, tests the marked token, returns EQUALS_OP or 2.
		case 168:
			int LA1336_29 = input.LA(1);
			int index1336_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1336_29);
			if ( s >= 0 ) return s;
			break;
		// State 169: call at the mark gives EQUALS_OP, else 2; index1337_29 restores position.
		case 169:
			int LA1337_29 = input.LA(1);
			int index1337_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1337_29);
			if ( s >= 0 ) return s;
			break;
		// State 170 rewinds, checks for call, then seeks back to index1338_29.
		case 170:
			int LA1338_29 = input.LA(1);
			int index1338_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1338_29);
			if ( s >= 0 ) return s;
			break;
		// In state 171, index1339_29 holds the position Seek restores; result EQUALS_OP or 2.
		case 171:
			int LA1339_29 = input.LA(1);
			int index1339_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1339_29);
			if ( s >= 0 ) return s;
			break;
		// State 172 saves index1340_29, tests the marked token, returns EQUALS_OP or 2.
		case 172:
			int LA1340_29 = input.LA(1);
			int index1340_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1340_29);
			if ( s >= 0 ) return s;
			break;
		// State 173: call at the mark gives EQUALS_OP, else 2; index1341_29 restores position.
		case 173:
			int LA1341_29 = input.LA(1);
			int index1341_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1341_29);
			if ( s >= 0 ) return s;
			break;
		// State 174 rewinds, checks for call, then seeks back to index1342_29.
		case 174:
			int LA1342_29 = input.LA(1);
			int index1342_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1342_29);
			if ( s >= 0 ) return s;
			break;
		// In state 175, index1343_29 holds the position Seek restores; result EQUALS_OP or 2.
		case 175:
			int LA1343_29 = input.LA(1);
			int index1343_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1343_29);
			if ( s >= 0 ) return s;
			break;
		// State 176 saves index1344_29, tests the marked token, returns EQUALS_OP or 2.
		case 176:
			int LA1344_29 = input.LA(1);
			int index1344_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1344_29);
			if ( s >= 0 ) return s;
			break;
		// State 177: call at the mark gives EQUALS_OP, else 2; index1345_29 restores position.
		case 177:
			int LA1345_29 = input.LA(1);
			int index1345_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1345_29);
			if ( s >= 0 ) return s;
			break;
		// State 178 rewinds, checks for call, then seeks back to index1346_29.
		case 178:
			int LA1346_29 = input.LA(1);
			int index1346_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1346_29);
			if ( s >= 0 ) return s;
			break;
		// In state 179, index1347_29 holds the position Seek restores; result EQUALS_OP or 2.
		case 179:
			int LA1347_29 = input.LA(1);
			int index1347_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1347_29);
			if ( s >= 0 ) return s;
			break;
		// State 180 saves index1348_29, tests the marked token, returns EQUALS_OP or 2.
		case 180:
			int LA1348_29 = input.LA(1);
			int index1348_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1348_29);
			if ( s >= 0 ) return s;
			break;
		// State 181: call at the mark gives EQUALS_OP, else 2; index1349_29 restores position.
		case 181:
			int LA1349_29 = input.LA(1);
			int index1349_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1349_29);
			if ( s >= 0 ) return s;
			break;
		// State 182 rewinds, checks for call, then seeks back to index1350_29.
		case 182:
			int LA1350_29 = input.LA(1);
			int index1350_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1350_29);
			if ( s >= 0 ) return s;
			break;
		// In state 183, index1351_29 holds the position Seek restores; result EQUALS_OP or 2.
		case 183:
			int LA1351_29 = input.LA(1);
			int index1351_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1351_29);
			if ( s >= 0 ) return s;
			break;
		// State 184 saves index1352_29, tests the marked token, returns EQUALS_OP or 2.
		case 184:
			int LA1352_29 = input.LA(1);
			int index1352_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1352_29);
			if ( s >= 0 ) return s;
			break;
		// State 185: call at the mark gives EQUALS_OP, else 2; index1353_29 restores position.
		case 185:
			int LA1353_29 = input.LA(1);
			int index1353_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1353_29);
			if ( s >= 0 ) return s;
			break;
		// State 186 rewinds, checks for call, then seeks back to index1354_29.
		case 186:
			int LA1354_29 = input.LA(1);
			int index1354_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1354_29);
			if ( s >= 0 ) return s;
			break;
		// In state 187, index1355_29 holds the position Seek restores; result EQUALS_OP or 2.
		case 187:
			int LA1355_29 = input.LA(1);
			int index1355_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1355_29);
			if ( s >= 0 ) return s;
			break;
		// State 188 saves index1356_29, tests the marked token, returns EQUALS_OP or 2.
		case 188:
			int LA1356_29 = input.LA(1);
			int index1356_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1356_29);
			if ( s >= 0 ) return s;
			break;
		// State 189: call at the mark gives EQUALS_OP, else 2; index1357_29 restores position.
		case 189:
			int LA1357_29 = input.LA(1);
			int index1357_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1357_29);
			if ( s >= 0 ) return s;
			break;
		// State 190 rewinds, checks for call, then seeks back to index1358_29.
		case 190:
			int LA1358_29 = input.LA(1);
			int index1358_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1358_29);
			if ( s >= 0 ) return s;
			break;
		// In state 191, index1359_29 holds the position Seek restores; result EQUALS_OP or 2.
		case 191:
			int LA1359_29 = input.LA(1);
			int index1359_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1359_29);
			if ( s >= 0 ) return s;
			break;
		// State 192 saves index1360_29, tests the marked token, returns EQUALS_OP or 2.
		case 192:
			int LA1360_29 = input.LA(1);
			int index1360_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1360_29);
			if ( s >= 0 ) return s;
			break;
		// State 193: call at the mark gives EQUALS_OP, else 2; index1361_29 restores position.
		case 193:
			int LA1361_29 = input.LA(1);
			int index1361_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1361_29);
			if ( s >= 0 ) return s;
			break;
		// State 194 rewinds, checks for call, then seeks back to index1362_29.
		case 194:
			int LA1362_29 = input.LA(1);
			int index1362_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1362_29);
			if ( s >= 0 ) return s;
			break;
		// In state 195, index1363_29 holds the position Seek restores; result EQUALS_OP or 2.
		case 195:
			int LA1363_29 = input.LA(1);
			int index1363_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1363_29);
			if ( s >= 0 ) return s;
			break;
		// State 196 saves index1364_29, tests the marked token, returns EQUALS_OP or 2.
		case 196:
			int LA1364_29 = input.LA(1);
			int index1364_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1364_29);
			if ( s >= 0 ) return s;
			break;
		// State 197: call at the mark gives EQUALS_OP, else 2; index1365_29 restores position.
		case 197:
			int LA1365_29 = input.LA(1);
			int index1365_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1365_29);
			if ( s >= 0 ) return s;
			break;
		// State 198 rewinds, checks for call, then seeks back to index1366_29.
		case 198:
			int LA1366_29 = input.LA(1);
			int index1366_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1366_29);
			if ( s >= 0 ) return s;
			break;
		// In state 199, index1367_29 holds the position Seek restores; result EQUALS_OP or 2.
		case 199:
			int LA1367_29 = input.LA(1);
			int index1367_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1367_29);
			if ( s >= 0 ) return s;
			break;
		// State 200 saves index1368_29, tests the marked token, returns EQUALS_OP or 2.
		case 200:
			int LA1368_29 = input.LA(1);
			int index1368_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1368_29);
			if ( s >= 0 ) return s;
			break;
		// State 201: call at the mark gives EQUALS_OP, else 2; index1369_29 restores position.
		case 201:
			int LA1369_29 = input.LA(1);
			int index1369_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1369_29);
			if ( s >= 0 ) return s;
			break;
		// State 202 rewinds, checks for call, then seeks back to index1370_29.
		case 202:
			int LA1370_29 = input.LA(1);
			int index1370_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1370_29);
			if ( s >= 0 ) return s;
			break;
		// In state 203, index1371_29 holds the position Seek restores; result EQUALS_OP or 2.
		case 203:
			int LA1371_29 = input.LA(1);
			int index1371_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1371_29);
			if ( s >= 0 ) return s;
			break;
		// State 204 saves index1372_29, tests the marked token, returns EQUALS_OP or 2.
		case 204:
			int LA1372_29 = input.LA(1);
			int index1372_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1372_29);
			if ( s >= 0 ) return s;
			break;
		// State 205: call at the mark gives EQUALS_OP, else 2; index1373_29 restores position.
		case 205:
			int LA1373_29 = input.LA(1);
			int index1373_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1373_29);
			if ( s >= 0 ) return s;
			break;
		// State 206 rewinds, checks for call, then seeks back to index1374_29.
		case 206:
			int LA1374_29 = input.LA(1);
			int index1374_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1374_29);
			if ( s >= 0 ) return s;
			break;
		// In state 207, index1375_29 holds the position Seek restores; result EQUALS_OP or 2.
		case 207:
			int LA1375_29 = input.LA(1);
			int index1375_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1375_29);
			if ( s >= 0 ) return s;
			break;
		// State 208 saves index1376_29, tests the marked token, returns EQUALS_OP or 2.
		case 208:
			int LA1376_29 = input.LA(1);
			int index1376_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1376_29);
			if ( s >= 0 ) return s;
			break;
		// State 209: call at the mark gives EQUALS_OP, else 2; index1377_29 restores position.
		case 209:
			int LA1377_29 = input.LA(1);
			int index1377_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1377_29);
			if ( s >= 0 ) return s;
			break;
		// State 210 rewinds, checks for call, then seeks back to index1378_29.
		case 210:
			int LA1378_29 = input.LA(1);
			int index1378_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1378_29);
			if ( s >= 0 ) return s;
			break;
		// In state 211, index1379_29 holds the position Seek restores; result EQUALS_OP or 2.
		case 211:
			int LA1379_29 = input.LA(1);
			int index1379_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1379_29);
			if ( s >= 0 ) return s;
			break;
		// State 212 saves index1380_29, tests the marked token, returns EQUALS_OP or 2.
		case 212:
			int LA1380_29 = input.LA(1);
			int index1380_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1380_29);
			if ( s >= 0 ) return s;
			break;
		// State 213: call at the mark gives EQUALS_OP, else 2; index1381_29 restores position.
		case 213:
			int LA1381_29 = input.LA(1);
			int index1381_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1381_29);
			if ( s >= 0 ) return s;
			break;
		// State 214 rewinds, checks for call, then seeks back to index1382_29.
		case 214:
			int LA1382_29 = input.LA(1);
			int index1382_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1382_29);
			if ( s >= 0 ) return s;
			break;
		// In state 215, index1383_29 holds the position Seek restores; result EQUALS_OP or 2.
		case 215:
			int LA1383_29 = input.LA(1);
			int index1383_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1383_29);
			if ( s >= 0 ) return s;
			break;
		// State 216 saves index1384_29, tests the marked token, returns EQUALS_OP or 2.
		case 216:
			int LA1384_29 = input.LA(1);
			int index1384_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1384_29);
			if ( s >= 0 ) return s;
			break;
		// State 217: call at the mark gives EQUALS_OP, else 2; index1385_29 restores position.
		case 217:
			int LA1385_29 = input.LA(1);
			int index1385_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1385_29);
			if ( s >= 0 ) return s;
			break;
		// State 218 rewinds, checks for call, then seeks back to index1386_29.
		case 218:
			int LA1386_29 = input.LA(1);
			int index1386_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1386_29);
			if ( s >= 0 ) return s;
			break;
		// In state 219, index1387_29 holds the position Seek restores; result EQUALS_OP or 2.
		case 219:
			int LA1387_29 = input.LA(1);
			int index1387_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1387_29);
			if ( s >= 0 ) return s;
			break;
		// State 220 saves index1388_29, tests the marked token, returns EQUALS_OP or 2.
		case 220:
			int LA1388_29 = input.LA(1);
			int index1388_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1388_29);
			if ( s >= 0 ) return s;
			break;
		// State 221: call at the mark gives EQUALS_OP, else 2; index1389_29 restores position.
		case 221:
			int LA1389_29 = input.LA(1);
			int index1389_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1389_29);
			if ( s >= 0 ) return s;
			break;
		// State 222 rewinds, checks for call, then seeks back to index1390_29.
		case 222:
			int LA1390_29 = input.LA(1);
			int index1390_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1390_29);
			if ( s >= 0 ) return s;
			break;
		// In state 223, index1391_29 holds the position Seek restores; result EQUALS_OP or 2.
		case 223:
			int LA1391_29 = input.LA(1);
			int index1391_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1391_29);
			if ( s >= 0 ) return s;
			break;
		// State 224 saves index1392_29, tests the marked token, returns EQUALS_OP or 2.
		case 224:
			int LA1392_29 = input.LA(1);
			int index1392_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1392_29);
			if ( s >= 0 ) return s;
			break;
		// State 225: call at the mark gives EQUALS_OP, else 2; index1393_29 restores position.
		case 225:
			int LA1393_29 = input.LA(1);
			int index1393_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1393_29);
			if ( s >= 0 ) return s;
			break;
		// State 226 rewinds, checks for call, then seeks back to index1394_29.
		case 226:
			int LA1394_29 = input.LA(1);
			int index1394_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1394_29);
			if ( s >= 0 ) return s;
			break;
		// In state 227, index1395_29 holds the position Seek restores; result EQUALS_OP or 2.
		case 227:
			int LA1395_29 = input.LA(1);
			int index1395_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1395_29);
			if ( s >= 0 ) return s;
			break;
		// State 228 saves index1396_29, tests the marked token, returns EQUALS_OP or 2.
		case 228:
			int LA1396_29 = input.LA(1);
			int index1396_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1396_29);
			if ( s >= 0 ) return s;
			break;
		// State 229: call at the mark gives EQUALS_OP, else 2; index1397_29 restores position.
		case 229:
			int LA1397_29 = input.LA(1);
			int index1397_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1397_29);
			if ( s >= 0 ) return s;
			break;
		// State 230 rewinds, checks for call, then seeks back to index1398_29.
		case 230:
			int LA1398_29 = input.LA(1);
			int index1398_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1398_29);
			if ( s >= 0 ) return s;
			break;
		// In state 231, index1399_29 holds the position Seek restores; result EQUALS_OP or 2.
		case 231:
			int LA1399_29 = input.LA(1);
			int index1399_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1399_29);
			if ( s >= 0 ) return s;
			break;
		// State 232 saves index1400_29, tests the marked token, returns EQUALS_OP or 2.
		case 232:
			int LA1400_29 = input.LA(1);
			int index1400_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1400_29);
			if ( s >= 0 ) return s;
			break;
		// State 233: call at the mark gives EQUALS_OP, else 2; index1401_29 restores position.
		case 233:
			int LA1401_29 = input.LA(1);
			int index1401_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1401_29);
			if ( s >= 0 ) return s;
			break;
		// State 234 rewinds, checks for call, then seeks back to index1402_29.
		case 234:
			int LA1402_29 = input.LA(1);
			int index1402_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1402_29);
			if ( s >= 0 ) return s;
			break;
		// In state 235, index1403_29 holds the position Seek restores; result EQUALS_OP or 2.
		case 235:
			int LA1403_29 = input.LA(1);
			int index1403_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1403_29);
			if ( s >= 0 ) return s;
			break;
		// State 236 saves index1404_29, tests the marked token, returns EQUALS_OP or 2.
		case 236:
			int LA1404_29 = input.LA(1);
			int index1404_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1404_29);
			if ( s >= 0 ) return s;
			break;
		// State 237: call at the mark gives EQUALS_OP, else 2; index1405_29 restores position.
		case 237:
			int LA1405_29 = input.LA(1);
			int index1405_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1405_29);
			if ( s >= 0 ) return s;
			break;
		// State 238 rewinds, checks for call, then seeks back to index1406_29.
		case 238:
			int LA1406_29 = input.LA(1);
			int index1406_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1406_29);
			if ( s >= 0 ) return s;
			break;
		// In state 239, index1407_29 holds the position Seek restores; result EQUALS_OP or 2.
		case 239:
			int LA1407_29 = input.LA(1);
			int index1407_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1407_29);
			if ( s >= 0 ) return s;
			break;
		// State 240 saves index1408_29, tests the marked token, returns EQUALS_OP or 2.
		case 240:
			int LA1408_29 = input.LA(1);
			int index1408_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1408_29);
			if ( s >= 0 ) return s;
			break;
		// State 241: call at the mark gives EQUALS_OP, else 2; index1409_29 restores position.
		case 241:
			int LA1409_29 = input.LA(1);
			int index1409_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1409_29);
			if ( s >= 0 ) return s;
			break;
		// State 242 rewinds, checks for call, then seeks back to index1410_29.
		case 242:
			int LA1410_29 = input.LA(1);
			int index1410_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1410_29);
			if ( s >= 0 ) return s;
			break;
		// In state 243, index1411_29 holds the position Seek restores; result EQUALS_OP or 2.
		case 243:
			int LA1411_29 = input.LA(1);
			int index1411_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1411_29);
			if ( s >= 0 ) return s;
			break;
		// State 244 saves index1412_29, tests the marked token, returns EQUALS_OP or 2.
		case 244:
			int LA1412_29 = input.LA(1);
			int index1412_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1412_29);
			if ( s >= 0 ) return s;
			break;
		// State 245: call at the mark gives EQUALS_OP, else 2; index1413_29 restores position.
		case 245:
			int LA1413_29 = input.LA(1);
			int index1413_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1413_29);
			if ( s >= 0 ) return s;
			break;
		// State 246 rewinds, checks for call, then seeks back to index1414_29.
		case 246:
			int LA1414_29 = input.LA(1);
			int index1414_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1414_29);
			if ( s >= 0 ) return s;
			break;
		// In state 247, index1415_29 holds the position Seek restores; result EQUALS_OP or 2.
		case 247:
			int LA1415_29 = input.LA(1);
			int index1415_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1415_29);
			if ( s >= 0 ) return s;
			break;
		// State 248 saves index1416_29, tests the marked token, returns EQUALS_OP or 2.
		case 248:
			int LA1416_29 = input.LA(1);
			int index1416_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1416_29);
			if ( s >= 0 ) return s;
			break;
		// State 249: call at the mark gives EQUALS_OP, else 2; index1417_29 restores position.
		case 249:
			int LA1417_29 = input.LA(1);
			int index1417_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1417_29);
			if ( s >= 0 ) return s;
			break;
		// State 250 rewinds, checks for call, then seeks back to index1418_29.
		case 250:
			int LA1418_29 = input.LA(1);
			int index1418_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1418_29);
			if ( s >= 0 ) return s;
			break;
		// In state 251, index1419_29 holds the position Seek restores; result EQUALS_OP or 2.
		case 251:
			int LA1419_29 = input.LA(1);
			int index1419_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1419_29);
			if ( s >= 0 ) return s;
			break;
		// State 252 saves index1420_29, tests the marked token, returns EQUALS_OP or 2.
		case 252:
			int LA1420_29 = input.LA(1);
			int index1420_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1420_29);
			if ( s >= 0 ) return s;
			break;
		// State 253: call at the mark gives EQUALS_OP, else 2; index1421_29 restores position.
		case 253:
			int LA1421_29 = input.LA(1);
			int index1421_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1421_29);
			if ( s >= 0 ) return s;
			break;
		// State 254 rewinds, checks for call, then seeks back to index1422_29.
		case 254:
			int LA1422_29 = input.LA(1);
			int index1422_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1422_29);
			if ( s >= 0 ) return s;
			break;
		// In state 255, index1423_29 holds the position Seek restores; result EQUALS_OP or 2.
		case 255:
			int LA1423_29 = input.LA(1);
			int index1423_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1423_29);
			if ( s >= 0 ) return s;
			break;
		// State 256 saves index1424_29, tests the marked token, returns EQUALS_OP or 2.
		case 256:
			int LA1424_29 = input.LA(1);
			int index1424_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1424_29);
			if ( s >= 0 ) return s;
			break;
		// State 257: call at the mark gives EQUALS_OP, else 2; index1425_29 restores position.
		case 257:
			int LA1425_29 = input.LA(1);
			int index1425_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1425_29);
			if ( s >= 0 ) return s;
			break;
		// State 258 rewinds, checks for call, then seeks back to index1426_29.
		case 258:
			int LA1426_29 = input.LA(1);
			int index1426_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1426_29);
			if ( s >= 0 ) return s;
			break;
		// In state 259, index1427_29 holds the position Seek restores; result EQUALS_OP or 2.
		case 259:
			int LA1427_29 = input.LA(1);
			int index1427_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1427_29);
			if ( s >= 0 ) return s;
			break;
		// State 260 saves index1428_29, tests the marked token, returns EQUALS_OP or 2.
		case 260:
			int LA1428_29 = input.LA(1);
			int index1428_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1428_29);
			if ( s >= 0 ) return s;
			break;
		// State 261: call at the mark gives EQUALS_OP, else 2; index1429_29 restores position.
		case 261:
			int LA1429_29 = input.LA(1);
			int index1429_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1429_29);
			if ( s >= 0 ) return s;
			break;
		// State 262 rewinds, checks for call, then seeks back to index1430_29.
		case 262:
			int LA1430_29 = input.LA(1);
			int index1430_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1430_29);
			if ( s >= 0 ) return s;
			break;
		// In state 263, index1431_29 holds the position Seek restores; result EQUALS_OP or 2.
		case 263:
			int LA1431_29 = input.LA(1);
			int index1431_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1431_29);
			if ( s >= 0 ) return s;
			break;
		// State 264 saves index1432_29, tests the marked token, returns EQUALS_OP or 2.
		case 264:
			int LA1432_29 = input.LA(1);
			int index1432_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1432_29);
			if ( s >= 0 ) return s;
			break;
		// State 265: call at the mark gives EQUALS_OP, else 2; index1433_29 restores position.
		case 265:
			int LA1433_29 = input.LA(1);
			int index1433_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1433_29);
			if ( s >= 0 ) return s;
			break;
		// State 266 rewinds, checks for call, then seeks back to index1434_29.
		case 266:
			int LA1434_29 = input.LA(1);
			int index1434_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1434_29);
			if ( s >= 0 ) return s;
			break;
		// In state 267, index1435_29 holds the position Seek restores; result EQUALS_OP or 2.
		case 267:
			int LA1435_29 = input.LA(1);
			int index1435_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1435_29);
			if ( s >= 0 ) return s;
			break;
		// State 268 saves index1436_29, tests the marked token, returns EQUALS_OP or 2.
		case 268:
			int LA1436_29 = input.LA(1);
			int index1436_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1436_29);
			if ( s >= 0 ) return s;
			break;
		// State 269: call at the mark gives EQUALS_OP, else 2; index1437_29 restores position.
		case 269:
			int LA1437_29 = input.LA(1);
			int index1437_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1437_29);
			if ( s >= 0 ) return s;
			break;
		// State 270 rewinds, checks for call, then seeks back to index1438_29.
		case 270:
			int LA1438_29 = input.LA(1);
			int index1438_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1438_29);
			if ( s >= 0 ) return s;
			break;
		// In state 271, index1439_29 holds the position Seek restores; result EQUALS_OP or 2.
		case 271:
			int LA1439_29 = input.LA(1);
			int index1439_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1439_29);
			if ( s >= 0 ) return s;
			break;
		// State 272 saves index1440_29, tests the marked token, returns EQUALS_OP or 2.
		case 272:
			int LA1440_29 = input.LA(1);
			int index1440_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1440_29);
			if ( s >= 0 ) return s;
			break;
		// State 273: call at the mark gives EQUALS_OP, else 2; index1441_29 restores position.
		case 273:
			int LA1441_29 = input.LA(1);
			int index1441_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1441_29);
			if ( s >= 0 ) return s;
			break;
		// State 274 rewinds, checks for call, then seeks back to index1442_29.
		case 274:
			int LA1442_29 = input.LA(1);
			int index1442_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1442_29);
			if ( s >= 0 ) return s;
			break;
		// In state 275, index1443_29 holds the position Seek restores; result EQUALS_OP or 2.
		case 275:
			int LA1443_29 = input.LA(1);
			int index1443_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1443_29);
			if ( s >= 0 ) return s;
			break;
		// State 276 saves index1444_29, tests the marked token, returns EQUALS_OP or 2.
		case 276:
			int LA1444_29 = input.LA(1);
			int index1444_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1444_29);
			if ( s >= 0 ) return s;
			break;
		// State 277: call at the mark gives EQUALS_OP, else 2; index1445_29 restores position.
		case 277:
			int LA1445_29 = input.LA(1);
			int index1445_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1445_29);
			if ( s >= 0 ) return s;
			break;
		// State 278 rewinds, checks for call, then seeks back to index1446_29.
		case 278:
			int LA1446_29 = input.LA(1);
			int index1446_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1446_29);
			if ( s >= 0 ) return s;
			break;
		// In state 279, index1447_29 holds the position Seek restores; result EQUALS_OP or 2.
		case 279:
			int LA1447_29 = input.LA(1);
			int index1447_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1447_29);
			if ( s >= 0 ) return s;
			break;
		// State 280 saves index1448_29, tests the marked token, returns EQUALS_OP or 2.
		case 280:
			int LA1448_29 = input.LA(1);
			int index1448_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1448_29);
			if ( s >= 0 ) return s;
			break;
		// State 281: call at the mark gives EQUALS_OP, else 2; index1449_29 restores position.
		case 281:
			int LA1449_29 = input.LA(1);
			int index1449_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1449_29);
			if ( s >= 0 ) return s;
			break;
		// State 282 rewinds, checks for call, then seeks back to index1450_29.
		case 282:
			int LA1450_29 = input.LA(1);
			int index1450_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1450_29);
			if ( s >= 0 ) return s;
			break;
		// In state 283, index1451_29 holds the position Seek restores; result EQUALS_OP or 2.
		case 283:
			int LA1451_29 = input.LA(1);
			int index1451_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1451_29);
			if ( s >= 0 ) return s;
			break;
		// State 284 saves index1452_29, tests the marked token, returns EQUALS_OP or 2.
		case 284:
			int LA1452_29 = input.LA(1);
			int index1452_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1452_29);
			if ( s >= 0 ) return s;
			break;
		// State 285: call at the mark gives EQUALS_OP, else 2; index1453_29 restores position.
		case 285:
			int LA1453_29 = input.LA(1);
			int index1453_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1453_29);
			if ( s >= 0 ) return s;
			break;
		// State 286 rewinds, checks for call, then seeks back to index1454_29.
		case 286:
			int LA1454_29 = input.LA(1);
			int index1454_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1454_29);
			if ( s >= 0 ) return s;
			break;
		// In state 287, index1455_29 holds the position Seek restores; result EQUALS_OP or 2.
		case 287:
			int LA1455_29 = input.LA(1);
			int index1455_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1455_29);
			if ( s >= 0 ) return s;
			break;
		// State 288 saves index1456_29, tests the marked token, returns EQUALS_OP or 2.
		case 288:
			int LA1456_29 = input.LA(1);
			int index1456_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1456_29);
			if ( s >= 0 ) return s;
			break;
		// State 289: call at the mark gives EQUALS_OP, else 2; index1457_29 restores position.
		case 289:
			int LA1457_29 = input.LA(1);
			int index1457_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1457_29);
			if ( s >= 0 ) return s;
			break;
		// State 290 rewinds, checks for call, then seeks back to index1458_29.
		case 290:
			int LA1458_29 = input.LA(1);
			int index1458_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1458_29);
			if ( s >= 0 ) return s;
			break;
		// In state 291, index1459_29 holds the position Seek restores; result EQUALS_OP or 2.
		case 291:
			int LA1459_29 = input.LA(1);
			int index1459_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1459_29);
			if ( s >= 0 ) return s;
			break;
		// State 292 saves index1460_29, tests the marked token, returns EQUALS_OP or 2.
		case 292:
			int LA1460_29 = input.LA(1);
			int index1460_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1460_29);
			if ( s >= 0 ) return s;
			break;
		// State 293: call at the mark gives EQUALS_OP, else 2; index1461_29 restores position.
		case 293:
			int LA1461_29 = input.LA(1);
			int index1461_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1461_29);
			if ( s >= 0 ) return s;
			break;
		// State 294 rewinds, checks for call, then seeks back to index1462_29.
		case 294:
			int LA1462_29 = input.LA(1);
			int index1462_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1462_29);
			if ( s >= 0 ) return s;
			break;
		// In state 295, index1463_29 holds the position Seek restores; result EQUALS_OP or 2.
		case 295:
			int LA1463_29 = input.LA(1);
			int index1463_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1463_29);
			if ( s >= 0 ) return s;
			break;
		// State 296 saves index1464_29, tests the marked token, returns EQUALS_OP or 2.
		case 296:
			int LA1464_29 = input.LA(1);
			int index1464_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1464_29);
			if ( s >= 0 ) return s;
			break;
		// State 297: call at the mark gives EQUALS_OP, else 2; index1465_29 restores position.
		case 297:
			int LA1465_29 = input.LA(1);
			int index1465_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1465_29);
			if ( s >= 0 ) return s;
			break;
		// State 298 rewinds, checks for call, then seeks back to index1466_29.
		case 298:
			int LA1466_29 = input.LA(1);
			int index1466_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1466_29);
			if ( s >= 0 ) return s;
			break;
		// In state 299, index1467_29 holds the position Seek restores; result EQUALS_OP or 2.
		case 299:
			int LA1467_29 = input.LA(1);
			int index1467_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1467_29);
			if ( s >= 0 ) return s;
			break;
		// State 300 saves index1468_29, tests the marked token, returns EQUALS_OP or 2.
		case 300:
			int LA1468_29 = input.LA(1);
			int index1468_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1468_29);
			if ( s >= 0 ) return s;
			break;
		// State 301: call at the mark gives EQUALS_OP, else 2; index1469_29 restores position.
		case 301:
			int LA1469_29 = input.LA(1);
			int index1469_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1469_29);
			if ( s >= 0 ) return s;
			break;
		// State 302 rewinds, checks for call, then seeks back to index1470_29.
		case 302:
			int LA1470_29 = input.LA(1);
			int index1470_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1470_29);
			if ( s >= 0 ) return s;
			break;
		// In state 303, index1471_29 holds the position Seek restores; result EQUALS_OP or 2.
		case 303:
			int LA1471_29 = input.LA(1);
			int index1471_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1471_29);
			if ( s >= 0 ) return s;
			break;
		// State 304 saves index1472_29, tests the marked token, returns EQUALS_OP or 2.
		case 304:
			int LA1472_29 = input.LA(1);
			int index1472_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1472_29);
			if ( s >= 0 ) return s;
			break;
		// State 305: call at the mark gives EQUALS_OP, else 2; index1473_29 restores position.
		case 305:
			int LA1473_29 = input.LA(1);
			int index1473_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1473_29);
			if ( s >= 0 ) return s;
			break;
		// State 306 rewinds, checks for call, then seeks back to index1474_29.
		case 306:
			int LA1474_29 = input.LA(1);
			int index1474_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1474_29);
			if ( s >= 0 ) return s;
			break;
		// In state 307, index1475_29 holds the position Seek restores; result EQUALS_OP or 2.
		case 307:
			int LA1475_29 = input.LA(1);
			int index1475_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1475_29);
			if ( s >= 0 ) return s;
			break;
		// State 308 saves index1476_29, tests the marked token, returns EQUALS_OP or 2.
		case 308:
			int LA1476_29 = input.LA(1);
			int index1476_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1476_29);
			if ( s >= 0 ) return s;
			break;
		// State 309: call at the mark gives EQUALS_OP, else 2; index1477_29 restores position.
		case 309:
			int LA1477_29 = input.LA(1);
			int index1477_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1477_29);
			if ( s >= 0 ) return s;
			break;
		// State 310 rewinds, checks for call, then seeks back to index1478_29.
		case 310:
			int LA1478_29 = input.LA(1);
			int index1478_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1478_29);
			if ( s >= 0 ) return s;
			break;
		// In state 311, index1479_29 holds the position Seek restores; result EQUALS_OP or 2.
		case 311:
			int LA1479_29 = input.LA(1);
			int index1479_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1479_29);
			if ( s >= 0 ) return s;
			break;
		// State 312 saves index1480_29, tests the marked token, returns EQUALS_OP or 2.
		case 312:
			int LA1480_29 = input.LA(1);
			int index1480_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1480_29);
			if ( s >= 0 ) return s;
			break;
		// State 313: call at the mark gives EQUALS_OP, else 2; index1481_29 restores position.
		case 313:
			int LA1481_29 = input.LA(1);
			int index1481_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1481_29);
			if ( s >= 0 ) return s;
			break;
		// State 314 rewinds, checks for call, then seeks back to index1482_29.
		case 314:
			int LA1482_29 = input.LA(1);
			int index1482_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1482_29);
			if ( s >= 0 ) return s;
			break;
		// In state 315, index1483_29 holds the position Seek restores; result EQUALS_OP or 2.
		case 315:
			int LA1483_29 = input.LA(1);
			int index1483_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1483_29);
			if ( s >= 0 ) return s;
			break;
		// State 316 saves index1484_29, tests the marked token, returns EQUALS_OP or 2.
		case 316:
			int LA1484_29 = input.LA(1);
			int index1484_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1484_29);
			if ( s >= 0 ) return s;
			break;
		// State 317: call at the mark gives EQUALS_OP, else 2; index1485_29 restores position.
		case 317:
			int LA1485_29 = input.LA(1);
			int index1485_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1485_29);
			if ( s >= 0 ) return s;
			break;
		// State 318 rewinds, checks for call, then seeks back to index1486_29.
		case 318:
			int LA1486_29 = input.LA(1);
			int index1486_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1486_29);
			if ( s >= 0 ) return s;
			break;
		// In state 319, index1487_29 holds the position Seek restores; result EQUALS_OP or 2.
		case 319:
			int LA1487_29 = input.LA(1);
			int index1487_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1487_29);
			if ( s >= 0 ) return s;
			break;
		// State 320 saves index1488_29, tests the marked token, returns EQUALS_OP or 2.
		case 320:
			int LA1488_29 = input.LA(1);
			int index1488_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1488_29);
			if ( s >= 0 ) return s;
			break;
		// State 321: call at the mark gives EQUALS_OP, else 2; index1489_29 restores position.
		case 321:
			int LA1489_29 = input.LA(1);
			int index1489_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1489_29);
			if ( s >= 0 ) return s;
			break;
		// State 322 rewinds, checks for call, then seeks back to index1490_29.
		case 322:
			int LA1490_29 = input.LA(1);
			int index1490_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1490_29);
			if ( s >= 0 ) return s;
			break;
		// In state 323, index1491_29 holds the position Seek restores; result EQUALS_OP or 2.
		case 323:
			int LA1491_29 = input.LA(1);
			int index1491_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1491_29);
			if ( s >= 0 ) return s;
			break;
		// State 324 saves index1492_29, tests the marked token, returns EQUALS_OP or 2.
		case 324:
			int LA1492_29 = input.LA(1);
			int index1492_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1492_29);
			if ( s >= 0 ) return s;
			break;
		// State 325: call at the mark gives EQUALS_OP, else 2; index1493_29 restores position.
		case 325:
			int LA1493_29 = input.LA(1);
			int index1493_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1493_29);
			if ( s >= 0 ) return s;
			break;
		// State 326 rewinds, checks for call, then seeks back to index1494_29.
		case 326:
			int LA1494_29 = input.LA(1);
			int index1494_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1494_29);
			if ( s >= 0 ) return s;
			break;
		// In state 327, index1495_29 holds the position Seek restores; result EQUALS_OP or 2.
		case 327:
			int LA1495_29 = input.LA(1);
			int index1495_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1495_29);
			if ( s >= 0 ) return s;
			break;
		// State 328 saves index1496_29, tests the marked token, returns EQUALS_OP or 2.
		case 328:
			int LA1496_29 = input.LA(1);
			int index1496_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1496_29);
			if ( s >= 0 ) return s;
			break;
		// State 329: call at the mark gives EQUALS_OP, else 2; index1497_29 restores position.
		case 329:
			int LA1497_29 = input.LA(1);
			int index1497_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1497_29);
			if ( s >= 0 ) return s;
			break;
		// State 330 rewinds, checks for call, then seeks back to index1498_29.
		case 330:
			int LA1498_29 = input.LA(1);
			int index1498_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1498_29);
			if ( s >= 0 ) return s;
			break;
		// In state 331, index1499_29 holds the position Seek restores; result EQUALS_OP or 2.
		case 331:
			int LA1499_29 = input.LA(1);
			int index1499_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1499_29);
			if ( s >= 0 ) return s;
			break;
		// State 332 saves index1500_29, tests the marked token, returns EQUALS_OP or 2.
		case 332:
			int LA1500_29 = input.LA(1);
			int index1500_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1500_29);
			if ( s >= 0 ) return s;
			break;
		// State 333: call at the mark gives EQUALS_OP, else 2; index1501_29 restores position.
		case 333:
			int LA1501_29 = input.LA(1);
			int index1501_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1501_29);
			if ( s >= 0 ) return s;
			break;
		// State 334 rewinds, checks for call, then seeks back to index1502_29.
		case 334:
			int LA1502_29 = input.LA(1);
			int index1502_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1502_29);
			if ( s >= 0 ) return s;
			break;
		// In state 335, index1503_29 holds the position Seek restores; result EQUALS_OP or 2.
		case 335:
			int LA1503_29 = input.LA(1);
			int index1503_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1503_29);
			if ( s >= 0 ) return s;
			break;
		// State 336 saves index1504_29, tests the marked token, returns EQUALS_OP or 2.
		case 336:
			int LA1504_29 = input.LA(1);
			int index1504_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1504_29);
			if ( s >= 0 ) return s;
			break;
		// State 337: call at the mark gives EQUALS_OP, else 2; index1505_29 restores position.
		case 337:
			int LA1505_29 = input.LA(1);
			int index1505_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1505_29);
			if ( s >= 0 ) return s;
			break;
		// State 338 rewinds, checks for call, then seeks back to index1506_29.
		case 338:
			int LA1506_29 = input.LA(1);
			int index1506_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1506_29);
			if ( s >= 0 ) return s;
			break;
		// In state 339, index1507_29 holds the position Seek restores; result EQUALS_OP or 2.
		case 339:
			int LA1507_29 = input.LA(1);
			int index1507_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1507_29);
			if ( s >= 0 ) return s;
			break;
		// State 340 saves index1508_29, tests the marked token, returns EQUALS_OP or 2.
		case 340:
			int LA1508_29 = input.LA(1);
			int index1508_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1508_29);
			if ( s >= 0 ) return s;
			break;
		// State 341: call at the mark gives EQUALS_OP, else 2; index1509_29 restores position.
		case 341:
			int LA1509_29 = input.LA(1);
			int index1509_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1509_29);
			if ( s >= 0 ) return s;
			break;
		// State 342 rewinds, checks for call, then seeks back to index1510_29.
		case 342:
			int LA1510_29 = input.LA(1);
			int index1510_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1510_29);
			if ( s >= 0 ) return s;
			break;
		// In state 343, index1511_29 holds the position Seek restores; result EQUALS_OP or 2.
		case 343:
			int LA1511_29 = input.LA(1);
			int index1511_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1511_29);
			if ( s >= 0 ) return s;
			break;
		// State 344 saves index1512_29, tests the marked token, returns EQUALS_OP or 2.
		case 344:
			int LA1512_29 = input.LA(1);
			int index1512_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1512_29);
			if ( s >= 0 ) return s;
			break;
		// State 345: call at the mark gives EQUALS_OP, else 2; index1513_29 restores position.
		case 345:
			int LA1513_29 = input.LA(1);
			int index1513_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1513_29);
			if ( s >= 0 ) return s;
			break;
		// State 346 rewinds, checks for call, then seeks back to index1514_29.
		case 346:
			int LA1514_29 = input.LA(1);
			int index1514_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1514_29);
			if ( s >= 0 ) return s;
			break;
		// In state 347, index1515_29 holds the position Seek restores; result EQUALS_OP or 2.
		case 347:
			int LA1515_29 = input.LA(1);
			int index1515_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1515_29);
			if ( s >= 0 ) return s;
			break;
		// State 348 saves index1516_29, tests the marked token, returns EQUALS_OP or 2.
		case 348:
			int LA1516_29 = input.LA(1);
			int index1516_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1516_29);
			if ( s >= 0 ) return s;
			break;
		// State 349: call at the mark gives EQUALS_OP, else 2; index1517_29 restores position.
		case 349:
			int LA1517_29 = input.LA(1);
			int index1517_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1517_29);
			if ( s >= 0 ) return s;
			break;
		// State 350 rewinds, checks for call, then seeks back to index1518_29.
		case 350:
			int LA1518_29 = input.LA(1);
			int index1518_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1518_29);
			if ( s >= 0 ) return s;
			break;
		// In state 351, index1519_29 holds the position Seek restores; result EQUALS_OP or 2.
		case 351:
			int LA1519_29 = input.LA(1);
			int index1519_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1519_29);
			if ( s >= 0 ) return s;
			break;
		// State 352 saves index1520_29, tests the marked token, returns EQUALS_OP or 2.
		case 352:
			int LA1520_29 = input.LA(1);
			int index1520_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1520_29);
			if ( s >= 0 ) return s;
			break;
		// State 353: call at the mark gives EQUALS_OP, else 2; index1521_29 restores position.
		case 353:
			int LA1521_29 = input.LA(1);
			int index1521_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1521_29);
			if ( s >= 0 ) return s;
			break;
		// State 354 rewinds, checks for call, then seeks back to index1522_29.
		case 354:
			int LA1522_29 = input.LA(1);
			int index1522_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1522_29);
			if ( s >= 0 ) return s;
			break;
		// In state 355, index1523_29 holds the position Seek restores; result EQUALS_OP or 2.
		case 355:
			int LA1523_29 = input.LA(1);
			int index1523_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1523_29);
			if ( s >= 0 ) return s;
			break;
		// State 356 saves index1524_29, tests the marked token, returns EQUALS_OP or 2.
		case 356:
			int LA1524_29 = input.LA(1);
			int index1524_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1524_29);
			if ( s >= 0 ) return s;
			break;
		// State 357: call at the mark gives EQUALS_OP, else 2; index1525_29 restores position.
		case 357:
			int LA1525_29 = input.LA(1);
			int index1525_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1525_29);
			if ( s >= 0 ) return s;
			break;
		// State 358 rewinds, checks for call, then seeks back to index1526_29.
		case 358:
			int LA1526_29 = input.LA(1);
			int index1526_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1526_29);
			if ( s >= 0 ) return s;
			break;
		// In state 359, index1527_29 holds the position Seek restores; result EQUALS_OP or 2.
		case 359:
			int LA1527_29 = input.LA(1);
			int index1527_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1527_29);
			if ( s >= 0 ) return s;
			break;
		// State 360 saves index1528_29, tests the marked token, returns EQUALS_OP or 2.
		case 360:
			int LA1528_29 = input.LA(1);
			int index1528_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1528_29);
			if ( s >= 0 ) return s;
			break;
		// State 361: call at the mark gives EQUALS_OP, else 2; index1529_29 restores position.
		case 361:
			int LA1529_29 = input.LA(1);
			int index1529_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1529_29);
			if ( s >= 0 ) return s;
			break;
		// State 362 rewinds, checks for call, then seeks back to index1530_29.
		case 362:
			int LA1530_29 = input.LA(1);
			int index1530_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1530_29);
			if ( s >= 0 ) return s;
			break;
		// In state 363, index1531_29 holds the position Seek restores; result EQUALS_OP or 2.
		case 363:
			int LA1531_29 = input.LA(1);
			int index1531_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1531_29);
			if ( s >= 0 ) return s;
			break;
		// State 364 saves index1532_29, tests the marked token, returns EQUALS_OP or 2.
		case 364:
			int LA1532_29 = input.LA(1);
			int index1532_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1532_29);
			if ( s >= 0 ) return s;
			break;
		// State 365: call at the mark gives EQUALS_OP, else 2; index1533_29 restores position.
		case 365:
			int LA1533_29 = input.LA(1);
			int index1533_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1533_29);
			if ( s >= 0 ) return s;
			break;
		// State 366 rewinds, checks for call, then seeks back to index1534_29.
		case 366:
			int LA1534_29 = input.LA(1);
			int index1534_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1534_29);
			if ( s >= 0 ) return s;
			break;
		// In state 367, index1535_29 holds the position Seek restores; result EQUALS_OP or 2.
		case 367:
			int LA1535_29 = input.LA(1);
			int index1535_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1535_29);
			if ( s >= 0 ) return s;
			break;
		// State 368 saves index1536_29, tests the marked token, returns EQUALS_OP or 2.
		case 368:
			int LA1536_29 = input.LA(1);
			int index1536_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1536_29);
			if ( s >= 0 ) return s;
			break;
		// State 369: call at the mark gives EQUALS_OP, else 2; index1537_29 restores position.
		case 369:
			int LA1537_29 = input.LA(1);
			int index1537_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1537_29);
			if ( s >= 0 ) return s;
			break;
		// State 370 rewinds, checks for call, then seeks back to index1538_29.
		case 370:
			int LA1538_29 = input.LA(1);
			int index1538_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1538_29);
			if ( s >= 0 ) return s;
			break;
		// In state 371, index1539_29 holds the position Seek restores; result EQUALS_OP or 2.
		case 371:
			int LA1539_29 = input.LA(1);
			int index1539_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1539_29);
			if ( s >= 0 ) return s;
			break;
		// State 372 saves index1540_29, tests the marked token, returns EQUALS_OP or 2.
		case 372:
			int LA1540_29 = input.LA(1);
			int index1540_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1540_29);
			if ( s >= 0 ) return s;
			break;
		// State 373: call at the mark gives EQUALS_OP, else 2; index1541_29 restores position.
		case 373:
			int LA1541_29 = input.LA(1);
			int index1541_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1541_29);
			if ( s >= 0 ) return s;
			break;
		// State 374 rewinds, checks for call, then seeks back to index1542_29.
		case 374:
			int LA1542_29 = input.LA(1);
			int index1542_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1542_29);
			if ( s >= 0 ) return s;
			break;
		// In state 375, index1543_29 holds the position Seek restores; result EQUALS_OP or 2.
		case 375:
			int LA1543_29 = input.LA(1);
			int index1543_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1543_29);
			if ( s >= 0 ) return s;
			break;
		// State 376 saves index1544_29, tests the marked token, returns EQUALS_OP or 2.
		case 376:
			int LA1544_29 = input.LA(1);
			int index1544_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1544_29);
			if ( s >= 0 ) return s;
			break;
		// State 377: call at the mark gives EQUALS_OP, else 2; index1545_29 restores position.
		case 377:
			int LA1545_29 = input.LA(1);
			int index1545_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1545_29);
			if ( s >= 0 ) return s;
			break;
		// State 378 rewinds, checks for call, then seeks back to index1546_29.
		case 378:
			int LA1546_29 = input.LA(1);
			int index1546_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1546_29);
			if ( s >= 0 ) return s;
			break;
		// In state 379, index1547_29 holds the position Seek restores; result EQUALS_OP or 2.
		case 379:
			int LA1547_29 = input.LA(1);
			int index1547_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1547_29);
			if ( s >= 0 ) return s;
			break;
		// State 380 saves index1548_29, tests the marked token, returns EQUALS_OP or 2.
		case 380:
			int LA1548_29 = input.LA(1);
			int index1548_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1548_29);
			if ( s >= 0 ) return s;
			break;
		// State 381: call at the mark gives EQUALS_OP, else 2; index1549_29 restores position.
		case 381:
			int LA1549_29 = input.LA(1);
			int index1549_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1549_29);
			if ( s >= 0 ) return s;
			break;
		// State 382 rewinds, checks for call, then seeks back to index1550_29.
		case 382:
			int LA1550_29 = input.LA(1);
			int index1550_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1550_29);
			if ( s >= 0 ) return s;
			break;
		// In state 383, index1551_29 holds the position Seek restores; result EQUALS_OP or 2.
		case 383:
			int LA1551_29 = input.LA(1);
			int index1551_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1551_29);
			if ( s >= 0 ) return s;
			break;
		// State 384 saves index1552_29, tests the marked token, returns EQUALS_OP or 2.
		case 384:
			int LA1552_29 = input.LA(1);
			int index1552_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1552_29);
			if ( s >= 0 ) return s;
			break;
		// State 385: call at the mark gives EQUALS_OP, else 2; index1553_29 restores position.
		case 385:
			int LA1553_29 = input.LA(1);
			int index1553_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1553_29);
			if ( s >= 0 ) return s;
			break;
		// State 386 rewinds, checks for call, then seeks back to index1554_29.
		case 386:
			int LA1554_29 = input.LA(1);
			int index1554_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1554_29);
			if ( s >= 0 ) return s;
			break;
		// In state 387, index1555_29 holds the position Seek restores; result EQUALS_OP or 2.
		case 387:
			int LA1555_29 = input.LA(1);
			int index1555_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1555_29);
			if ( s >= 0 ) return s;
			break;
		// State 388 saves index1556_29, tests the marked token, returns EQUALS_OP or 2.
		case 388:
			int LA1556_29 = input.LA(1);
			int index1556_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1556_29);
			if ( s >= 0 ) return s;
			break;
		// State 389: call at the mark gives EQUALS_OP, else 2; index1557_29 restores position.
		case 389:
			int LA1557_29 = input.LA(1);
			int index1557_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1557_29);
			if ( s >= 0 ) return s;
			break;
		// State 390 rewinds, checks for call, then seeks back to index1558_29.
		case 390:
			int LA1558_29 = input.LA(1);
			int index1558_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1558_29);
			if ( s >= 0 ) return s;
			break;
		// In state 391, index1559_29 holds the position Seek restores; result EQUALS_OP or 2.
		case 391:
			int LA1559_29 = input.LA(1);
			int index1559_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1559_29);
			if ( s >= 0 ) return s;
			break;
		// State 392 saves index1560_29, tests the marked token, returns EQUALS_OP or 2.
		case 392:
			int LA1560_29 = input.LA(1);
			int index1560_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1560_29);
			if ( s >= 0 ) return s;
			break;
		// State 393: call at the mark gives EQUALS_OP, else 2; index1561_29 restores position.
		case 393:
			int LA1561_29 = input.LA(1);
			int index1561_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1561_29);
			if ( s >= 0 ) return s;
			break;
		// State 394 rewinds, checks for call, then seeks back to index1562_29.
		case 394:
			int LA1562_29 = input.LA(1);
			int index1562_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1562_29);
			if ( s >= 0 ) return s;
			break;
		// In state 395, index1563_29 holds the position Seek restores; result EQUALS_OP or 2.
		case 395:
			int LA1563_29 = input.LA(1);
			int index1563_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1563_29);
			if ( s >= 0 ) return s;
			break;
		// State 396 saves index1564_29, tests the marked token, returns EQUALS_OP or 2.
		case 396:
			int LA1564_29 = input.LA(1);
			int index1564_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1564_29);
			if ( s >= 0 ) return s;
			break;
		// State 397: call at the mark gives EQUALS_OP, else 2; index1565_29 restores position.
		case 397:
			int LA1565_29 = input.LA(1);
			int index1565_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1565_29);
			if ( s >= 0 ) return s;
			break;
		// State 398 rewinds, checks for call, then seeks back to index1566_29.
		case 398:
			int LA1566_29 = input.LA(1);
			int index1566_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1566_29);
			if ( s >= 0 ) return s;
			break;
		// In state 399, index1567_29 holds the position Seek restores; result EQUALS_OP or 2.
		case 399:
			int LA1567_29 = input.LA(1);
			int index1567_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1567_29);
			if ( s >= 0 ) return s;
			break;
		// State 400 saves index1568_29, tests the marked token, returns EQUALS_OP or 2.
		case 400:
			int LA1568_29 = input.LA(1);
			int index1568_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1568_29);
			if ( s >= 0 ) return s;
			break;
		// State 401: call at the mark gives EQUALS_OP, else 2; index1569_29 restores position.
		case 401:
			int LA1569_29 = input.LA(1);
			int index1569_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1569_29);
			if ( s >= 0 ) return s;
			break;
		// State 402 rewinds, checks for call, then seeks back to index1570_29.
		case 402:
			int LA1570_29 = input.LA(1);
			int index1570_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1570_29);
			if ( s >= 0 ) return s;
			break;
		// In state 403, index1571_29 holds the position Seek restores; result EQUALS_OP or 2.
		case 403:
			int LA1571_29 = input.LA(1);
			int index1571_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1571_29);
			if ( s >= 0 ) return s;
			break;
		// State 404 saves index1572_29, tests the marked token, returns EQUALS_OP or 2.
		case 404:
			int LA1572_29 = input.LA(1);
			int index1572_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1572_29);
			if ( s >= 0 ) return s;
			break;
		// State 405, the highest known state, saves index1573_29 and returns EQUALS_OP or 2; any s
		// above 405 or below 0 matches no case and falls through to the failure path below.
		case 405:
			int LA1573_29 = input.LA(1);
			int index1573_29 = input.Index;
			input.Rewind();
			s = -1;
			if ((input.LT(1).getText().equalsIgnoreCase("call"))) {s = EQUALS_OP;;}
				
			else {s = 2;}
			 
			input.Seek(index1573_29);
			if ( s >= 0 ) return s;
			break;
		}

		

		// Reached for any s outside 0 to 405, and for a case whose chosen value is negative. While
		// backtracking (state.backtracking above 0), the failure is signalled through state.failed
		// and a -1 return instead of an exception, so the speculative attempt can be abandoned and
		// another one tried.
		if (state.backtracking > 0) {state.failed = true; return -1;}
		// The exception records the DFA's description, decision number 1501, the original state _s
		// (not the overwritten s) and the stream, which supplies the position of the failure.
		NoViableAltException nvae_s = new NoViableAltException(dfa.Description, 1501, _s, input);
		// dfa.Error receives the exception before it is thrown, so the DFA can act on the failure
		// first.
		dfa.Error(nvae_s);
		// Outside backtracking this path never returns a value; the caller must handle the
		// NoViableAltException.
		throw nvae_s;
	}
	#endregion DFA

}

} // namespace Talmerex.VisualExpert.ParserV2.Grammars
