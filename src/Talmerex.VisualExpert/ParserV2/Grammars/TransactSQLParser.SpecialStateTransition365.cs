/*
 * Chooses which alternative the parser takes at one ambiguous point in a T-SQL statement by
 * checking the next token type and, where the token alone cannot settle it, running trial parses
 * (syntactic predicates) from the position where prediction began. The ANTLR DFA for decision 365
 * calls SpecialStateTransition365 for its special states and continues from whichever state number
 * comes back. Every branch saves the stream position, rewinds to the prediction mark for the trial
 * parses, then seeks back, so the predicates never move the real input. A state that matches
 * nothing either quietly fails during an enclosing trial parse or raises NoViableAltException.
 */
namespace Talmerex.VisualExpert.ParserV2.Grammars
{
	using System;

	using Antlr.Runtime;
	using Hashtable = System.Collections.Hashtable;

	using Antlr.Runtime.Tree;


	using Talmerex.VisualExpert.ParserV2;
	using Talmerex.VisualExpert.Common;

	using System.Diagnostics.Contracts;

	public partial class TransactSQLParser : BaseParser
	{

        /// <summary>
        /// Maps a special state s of decision 365 to the next DFA state by testing the current
        /// lookahead token and evaluating predicates, returning that state number or failing when
        /// none applies.
        /// </summary>
        private int SpecialStateTransition365(DFA dfa, int s, IIntStream _input)  //DFA365
        {
        	ITokenStream input = (ITokenStream)_input;
        	// The entry state is kept because s is reused as the result and reset to -1, while the
        	// error raised at the end must still name the state where prediction got stuck.
        	int _s = s;
            switch ( s )
            {
               	// State 0 is the only state where the token type picks the branch; every later
               	// case relies on predicates alone.
               	case 0 : 
                   	int LA365_1 = input.LA(1);
                   	 
                   	// The position is saved before Rewind so the stream can be put back exactly
                   	// where it was after the trial parses have consumed tokens.
                   	int index365_1 = input.Index;
                   	// Rewind returns the stream to the most recent mark, where prediction started,
                   	// so each synpred fragment parses from the start of the ambiguous construct
                   	// rather than from the token just examined.
                   	input.Rewind();
                   	// -1 means no next state has been chosen yet and leads to the error path
                   	// below.
                   	s = -1;
                   	// The first test that passes wins, and because of && short-circuiting a
                   	// predicate runs only after its token test matches. Some tokens such as NEXT,
                   	// identifiers, MERGE, UPDATE, LPAREN, GO and the large keyword sets map
                   	// straight to a state with no trial parse. Example: with an Integer token, a
                   	// successful synpred348 gives state 3; if it fails, no later test accepts
                   	// Integer, so s stays -1 and the decision fails.
                   	if ( ((LA365_1 == 167 || LA365_1 == 178 || LA365_1 == 200 || LA365_1 == TILDE)) && (EvaluatePredicate(synpred348_TransactSQL_fragment)) ) { s = 1; }

                   	else if ( ((LA365_1 == ASCIIStringLiteral || LA365_1 == UnicodeStringLiteral)) && (EvaluatePredicate(synpred348_TransactSQL_fragment)) ) { s = 2; }

                   	else if ( (LA365_1 == Integer) && (EvaluatePredicate(synpred348_TransactSQL_fragment)) ) { s = 3; }

                   	else if ( (LA365_1 == Real) && (EvaluatePredicate(synpred348_TransactSQL_fragment)) ) { s = 4; }

                   	else if ( (LA365_1 == NULL) && (EvaluatePredicate(synpred348_TransactSQL_fragment)) ) { s = 5; }

                   	else if ( (LA365_1 == HexLiteral) && (EvaluatePredicate(synpred348_TransactSQL_fragment)) ) { s = 6; }

                   	else if ( (LA365_1 == Currency) && (EvaluatePredicate(synpred348_TransactSQL_fragment)) ) { s = 7; }

                   	else if ( (LA365_1 == LCURLY) && (EvaluatePredicate(synpred348_TransactSQL_fragment)) ) { s = 8; }

                   	else if ( ((LA365_1 >= F_CONNECTIONS && LA365_1 <= F_VERSION)) && (EvaluatePredicate(synpred348_TransactSQL_fragment)) ) { s = 9; }

                   	else if ( (LA365_1 == NEXT) ) { s = 10; }

                   	else if ( (LA365_1 == Variable) && (EvaluatePredicate(synpred348_TransactSQL_fragment)) ) { s = 11; }

                   	else if ( (LA365_1 == NonQuotedIdentifier) ) { s = 12; }

                   	else if ( (LA365_1 == QuotedIdentifier) ) { s = 13; }

                   	else if ( (LA365_1 == IDENTITY) ) { s = 14; }

                   	else if ( (LA365_1 == IDENTITYCOL) ) { s = 15; }

                   	else if ( (LA365_1 == ROWGUIDCOL) ) { s = 16; }

                   	else if ( (LA365_1 == MERGE) ) { s = 17; }

                   	else if ( (LA365_1 == LEFT) && (EvaluatePredicate(synpred348_TransactSQL_fragment)) ) { s = 18; }

                   	else if ( (LA365_1 == RIGHT) && (EvaluatePredicate(synpred348_TransactSQL_fragment)) ) { s = 19; }

                   	else if ( (LA365_1 == UPDATE) ) { s = 20; }

                   	else if ( (LA365_1 == CONTAINS) && (EvaluatePredicate(synpred348_TransactSQL_fragment)) ) { s = 21; }

                   	else if ( (LA365_1 == CASE) && (EvaluatePredicate(synpred348_TransactSQL_fragment)) ) { s = 22; }

                   	else if ( (LA365_1 == LPAREN) ) { s = 23; }

                   	else if ( ((LA365_1 >= CURRENT_TIMESTAMP && LA365_1 <= CURRENT_USER) || LA365_1 == SESSION_USER || LA365_1 == SYSTEM_USER) && (EvaluatePredicate(synpred348_TransactSQL_fragment)) ) { s = 24; }

                   	else if ( (LA365_1 == EXISTS) && (EvaluatePredicate(synpred348_TransactSQL_fragment)) ) { s = 25; }

                   	else if ( (LA365_1 == EOF || LA365_1 == 6 || LA365_1 == BULK || LA365_1 == COMMIT || LA365_1 == CREATE || LA365_1 == DBCC || LA365_1 == DECLARE || LA365_1 == DELETE || LA365_1 == DROP || (LA365_1 >= ELSE && LA365_1 <= END) || (LA365_1 >= EXEC && LA365_1 <= EXECUTE) || LA365_1 == 82 || LA365_1 == 126 || LA365_1 == 137 || LA365_1 == 143 || LA365_1 == 188 || LA365_1 == 202 || LA365_1 == 208 || LA365_1 == 214 || LA365_1 == 216 || LA365_1 == 222 || LA365_1 == 226 || LA365_1 == 233 || (LA365_1 >= SELECT && LA365_1 <= SEMICOLON) || LA365_1 == 239 || LA365_1 == 262 || LA365_1 == 269 || LA365_1 == 271 || (LA365_1 >= WHILE && LA365_1 <= WRITETEXT)) ) { s = 26; }

                   	else if ( (LA365_1 == GO) ) { s = 27; }

                   	else if ( (LA365_1 == AUTO || LA365_1 == BASE64 || LA365_1 == BINARY || LA365_1 == 34 || LA365_1 == 38 || LA365_1 == 43 || LA365_1 == 46 || LA365_1 == 68 || LA365_1 == EXPAND || LA365_1 == EXPLICIT || LA365_1 == FAST || LA365_1 == FASTFIRSTROW || LA365_1 == 85 || LA365_1 == 130 || LA365_1 == 146 || LA365_1 == KEEP || LA365_1 == KEEPFIXED || LA365_1 == LOOP || (LA365_1 >= MATCHED && LA365_1 <= MAXDOP) || LA365_1 == 174 || LA365_1 == 194 || LA365_1 == 196 || LA365_1 == 209 || LA365_1 == 213 || LA365_1 == 215 || (LA365_1 >= REFERENCES && LA365_1 <= REPEATABLEREAD) || LA365_1 == 225 || LA365_1 == 227 || LA365_1 == 229 || LA365_1 == 237 || LA365_1 == 244 || (LA365_1 >= TABLOCK && LA365_1 <= TARGET) || LA365_1 == 255 || LA365_1 == 270 || LA365_1 == 272 || (LA365_1 >= VIEW && LA365_1 <= VIEWS) || (LA365_1 >= XLOCK && LA365_1 <= XMLDATA)) ) { s = 28; }
                   	 
                   	// The seek back runs whether or not a branch was chosen, so the parser's real
                   	// position never depends on how far the trial parses read.
                   	input.Seek(index365_1);
                   	// A chosen state is handed back for the DFA to continue from; otherwise the
                   	// break falls through to the failure handling after the switch.
                   	if ( s >= 0 ) return s;
                   	break;

               	// Cases 1 to 8, 10 and 11 share one shape: the same synpred348 trial parse leads
               	// to state 25, and the unconditional fallback leads to state 26, so these states
               	// always produce a result and never reach the error path.
               	case 1 : 
                   	int LA365_3 = input.LA(1);
                   	 
                   	int index365_3 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred348_TransactSQL_fragment)) ) { s = 25; }

                   	else if ( (true) ) { s = 26; }
                   	 
                   	input.Seek(index365_3);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 2 : 
                   	int LA365_4 = input.LA(1);
                   	 
                   	int index365_4 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred348_TransactSQL_fragment)) ) { s = 25; }

                   	else if ( (true) ) { s = 26; }
                   	 
                   	input.Seek(index365_4);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 3 : 
                   	int LA365_5 = input.LA(1);
                   	 
                   	int index365_5 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred348_TransactSQL_fragment)) ) { s = 25; }

                   	else if ( (true) ) { s = 26; }
                   	 
                   	input.Seek(index365_5);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 4 : 
                   	int LA365_6 = input.LA(1);
                   	 
                   	int index365_6 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred348_TransactSQL_fragment)) ) { s = 25; }

                   	else if ( (true) ) { s = 26; }
                   	 
                   	input.Seek(index365_6);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 5 : 
                   	int LA365_7 = input.LA(1);
                   	 
                   	int index365_7 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred348_TransactSQL_fragment)) ) { s = 25; }

                   	else if ( (true) ) { s = 26; }
                   	 
                   	input.Seek(index365_7);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 6 : 
                   	int LA365_8 = input.LA(1);
                   	 
                   	int index365_8 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred348_TransactSQL_fragment)) ) { s = 25; }

                   	else if ( (true) ) { s = 26; }
                   	 
                   	input.Seek(index365_8);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 7 : 
                   	int LA365_9 = input.LA(1);
                   	 
                   	int index365_9 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred348_TransactSQL_fragment)) ) { s = 25; }

                   	else if ( (true) ) { s = 26; }
                   	 
                   	input.Seek(index365_9);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 8 : 
                   	int LA365_10 = input.LA(1);
                   	 
                   	int index365_10 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred348_TransactSQL_fragment)) ) { s = 25; }

                   	else if ( (true) ) { s = 26; }
                   	 
                   	input.Seek(index365_10);
                   	if ( s >= 0 ) return s;
                   	break;

               	// Case 9 tries two trial parses in order: synpred348 leads to state 25, then
               	// synpred349 leads to state 62, and otherwise the fallback is state 26. If both
               	// fragments would succeed, the order gives state 25.
               	case 9 : 
                   	int LA365_14 = input.LA(1);
                   	 
                   	int index365_14 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred348_TransactSQL_fragment)) ) { s = 25; }

                   	else if ( (EvaluatePredicate(synpred349_TransactSQL_fragment)) ) { s = 62; }

                   	else if ( (true) ) { s = 26; }
                   	 
                   	input.Seek(index365_14);
                   	if ( s >= 0 ) return s;
                   	break;

               	case 10 : 
                   	int LA365_18 = input.LA(1);
                   	 
                   	int index365_18 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred348_TransactSQL_fragment)) ) { s = 25; }

                   	else if ( (true) ) { s = 26; }
                   	 
                   	input.Seek(index365_18);
                   	if ( s >= 0 ) return s;
                   	break;

               	// The last special state follows the same two-way pattern as cases 1 to 8, falling
               	// back to state 26 when synpred348 fails.
               	case 11 : 
                   	int LA365_28 = input.LA(1);
                   	 
                   	int index365_28 = input.Index;
                   	input.Rewind();
                   	s = -1;
                   	if ( (EvaluatePredicate(synpred348_TransactSQL_fragment)) ) { s = 25; }

                   	else if ( (true) ) { s = 26; }
                   	 
                   	input.Seek(index365_28);
                   	if ( s >= 0 ) return s;
                   	break;
            }
            // A backtracking level above zero means this prediction is running inside another
            // trial parse, so the failure is reported through the failed flag and a -1 result,
            // letting the enclosing predicate simply fail instead of unwinding with an exception.
            if (state.backtracking > 0) {state.failed = true; return -1;}
            // The exception records the DFA's description, the decision number 365, the entry
            // state saved in _s and the stream, which is positioned at the token where no
            // alternative fitted.
            NoViableAltException nvae365 =
                new NoViableAltException(dfa.Description, 365, _s, input);
            // The exception is passed to the DFA's error hook before it is thrown to the calling
            // rule.
            dfa.Error(nvae365);
            throw nvae365;
        }

	}

}
