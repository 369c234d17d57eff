#pragma warning disable 168, 219
#pragma warning disable 162

#pragma warning disable 219
#pragma warning disable 168

namespace Talmerex.VisualExpert.ParserV2.Grammars 
{
using System;
using System.CodeDom.Compiler;
using System.Windows.Forms;
using Antlr.Runtime;
using IList 		= System.Collections.IList;
using ArrayList 	= System.Collections.ArrayList;

using IDictionary	= System.Collections.IDictionary;
using Hashtable 	= System.Collections.Hashtable;


public partial class TransactSQLParser : BaseParser
{
	/// <summary>
	/// Called by decision 1363's DFA when it reaches a special state. Here s must be 0 to 8; any
	/// other value skips the switch and goes straight to the failure code. The result is the state
	/// or alternative the DFA continues with, and -1 is returned only while backtracking.
	/// </summary>
	private int SpecialStateTransition1363(DFA dfa, int s, IIntStream _input) //throws NoViableAltException
	{
			// Only LA, Index, Rewind and Seek are used below; the cast to ITokenStream throws
			// InvalidCastException if the DFA was given any other stream.
			ITokenStream input = (ITokenStream)_input;
		// The incoming state is copied because each case overwrites s with -1. The exception at
		// the end reports _s, so the message names the state the DFA was actually in.
		int _s = s;
		// Cases 0, 1 and 4 to 8 test the same ordered token list with the same results, with case
		// 0 adding one BITWISEOR branch in front. Only cases 2 and 3 map tokens differently.
		switch ( s )
		{

					// The type is read before Rewind, so every branch below compares the token at
					// the DFA's current lookahead position, not the token at the mark that the
					// predicates start from.
					case 0:int LA1363_7 = input.LA(1);
						 
						// The position is saved before Rewind moves the stream; Seek uses it after
						// the tests so the DFA resumes exactly where it stopped.
						int index1363_7 = input.Index;
						// Rewind goes back to the most recent mark, where the decision began, so
						// each EvaluatePredicate fragment below parses from that start. Without
						// it, a fragment would start at the lookahead token and could match or
						// fail on the wrong input.
						input.Rewind();
						// Setting s to -1 marks that nothing has matched yet. Without it, s would
						// still hold 0, and the check after Seek would return that as a valid
						// state.
						s = -1;
						// Only case 0 starts with BITWISEOR. For example, a BITWISEOR token (21)
						// with synpred672 matching gives s = D, so 52 is returned. Each condition
						// puts the token test first, so && skips the fragment whenever the type
						// differs.
						if ( (LA1363_7 == BITWISEOR) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = D; }
						else if ( (LA1363_7 == ASSIGNEQUAL) && (EvaluatePredicate(synpred674_TransactSQL_fragment)) ) { s = ASSIGNEQUAL; }
						else if ( (LA1363_7 == NOT) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = AUTHORIZATION; }
						else if ( (LA1363_7 == IS) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = AUTO; }
						else if ( (LA1363_7 == 5) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = B; }
						else if ( (LA1363_7 == 8) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = BAD; }
						else if ( (LA1363_7 == 9) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = BASE64; }
						else if ( (LA1363_7 == BETWEEN) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = BETWEEN; }
						else if ( (LA1363_7 == EXISTS) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = BINARY; }
						else if ( (LA1363_7 == IN) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = BITWISEOR; }
						else if ( (LA1363_7 == LIKE) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = BITWISEXOR; }
						else if ( (LA1363_7 == OR) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = BROWSE; }
						else if ( (LA1363_7 == SOME) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = BULK; }
						else if ( (LA1363_7 == ESCAPE) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = BY; }
						else if ( (LA1363_7 == CONTAINS) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = C; }
						else if ( (LA1363_7 == FREETEXT) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = CASCADE; }
						else if ( (LA1363_7 == LPAREN) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = CASE; }
						else if ( (LA1363_7 == 167 || LA1363_7 == 200 || LA1363_7 == TILDE) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = CHECK; }
						else if ( (LA1363_7 == ASCIIStringLiteral || LA1363_7 == UnicodeStringLiteral) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = CHECKIDENT; }
						else if ( (LA1363_7 == Integer) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = CLUSTERED; }
						else if ( (LA1363_7 == Real) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = COLLATE; }
						else if ( (LA1363_7 == NULL) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = COLON; }
						else if ( (LA1363_7 == HexLiteral) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = COLUMNS; }
						else if ( (LA1363_7 == Currency) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = COMMA; }
						else if ( (LA1363_7 == LCURLY) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = COMMIT; }
						else if ( ((LA1363_7 >= F_CONNECTIONS && LA1363_7 <= F_VERSION)) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = COMPUTE; }
						else if ( (LA1363_7 == NEXT) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = CONCAT; }
						else if ( (LA1363_7 == Variable) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = CONSTRAINT; }
						else if ( (LA1363_7 == NonQuotedIdentifier) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = CONTAINED; }
						else if ( (LA1363_7 == QuotedIdentifier) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = CONTAINS; }
						else if ( (LA1363_7 == IDENTITY) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = CONTAINSTABLE; }
						else if ( (LA1363_7 == IDENTITYCOL) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = CONVERSATION; }
						else if ( (LA1363_7 == ROWGUIDCOL) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = CREATE; }
						else if ( (LA1363_7 == 15 || LA1363_7 == 18 || LA1363_7 == 20 || LA1363_7 == 34 || LA1363_7 == 38 || LA1363_7 == 43 || LA1363_7 == 46 || LA1363_7 == 68 || (LA1363_7 >= EXPAND && LA1363_7 <= EXPLICIT) || (LA1363_7 >= FAST && LA1363_7 <= FASTFIRSTROW) || LA1363_7 == 85 || LA1363_7 == 125 || LA1363_7 == 130 || LA1363_7 == 146 || (LA1363_7 >= KEEP && LA1363_7 <= KEEPFIXED) || LA1363_7 == LOOP || (LA1363_7 >= MATCHED && LA1363_7 <= MERGE) || LA1363_7 == 174 || LA1363_7 == 194 || LA1363_7 == 196 || LA1363_7 == 209 || LA1363_7 == 213 || LA1363_7 == 215 || (LA1363_7 >= REFERENCES && LA1363_7 <= REPEATABLEREAD) || LA1363_7 == 225 || LA1363_7 == 227 || LA1363_7 == 229 || LA1363_7 == 237 || LA1363_7 == 244 || (LA1363_7 >= TABLOCK && LA1363_7 <= TARGET) || LA1363_7 == 255 || LA1363_7 == 270 || LA1363_7 == 272 || (LA1363_7 >= VIEW && LA1363_7 <= VIEWS) || (LA1363_7 >= XLOCK && LA1363_7 <= XMLDATA)) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = CROSS; }
						else if ( (LA1363_7 == LEFT) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = CUBE; }
						else if ( (LA1363_7 == RIGHT) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = CURRENT; }
						else if ( (LA1363_7 == UPDATE) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = CURRENT_TIMESTAMP; }
						else if ( (LA1363_7 == CASE) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = CURRENT_USER; }
						else if ( ((LA1363_7 >= CURRENT_TIMESTAMP && LA1363_7 <= CURRENT_USER) || LA1363_7 == SESSION_USER || LA1363_7 == SYSTEM_USER) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = CURSOR; }
						else if ( (LA1363_7 == EOF) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = Currency; }
						 
						// Seek runs whether or not a branch fired, so the stream is back at the
						// DFA's position before a successful return and before the failure code
						// alike.
						input.Seek(index1363_7);
						// Any s of 0 or more is the answer for this state; only -1 continues to
						// break.
						if ( s >= 0 ) return s;
						// This is reached when no token test and fragment held together, and
						// control leaves the switch with s at -1.
						break;
					// Case 1 uses the shared list as case 0 does but without the leading BITWISEOR
					// entry, so the first branch tried is ASSIGNEQUAL.
					case 1:int LA1363_2 = input.LA(1);
						 
						// Save, rewind and reset follow the same order as in case 0; the order
						// matters because Index must be read before Rewind changes it.
						int index1363_2 = input.Index;
						input.Rewind();
						s = -1;
						// ASSIGNEQUAL is the one token in this list checked against synpred674
						// instead of synpred672, and it gives ASSIGNEQUAL as the result. If
						// synpred674 does not match, the search continues down the list, and s
						// ends at -1 unless a later set contains that type.
						if ( (LA1363_2 == ASSIGNEQUAL) && (EvaluatePredicate(synpred674_TransactSQL_fragment)) ) { s = ASSIGNEQUAL; }
						else if ( (LA1363_2 == NOT) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = AUTHORIZATION; }
						else if ( (LA1363_2 == IS) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = AUTO; }
						else if ( (LA1363_2 == 5) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = B; }
						else if ( (LA1363_2 == 8) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = BAD; }
						else if ( (LA1363_2 == 9) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = BASE64; }
						else if ( (LA1363_2 == BETWEEN) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = BETWEEN; }
						else if ( (LA1363_2 == EXISTS) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = BINARY; }
						else if ( (LA1363_2 == IN) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = BITWISEOR; }
						else if ( (LA1363_2 == LIKE) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = BITWISEXOR; }
						else if ( (LA1363_2 == OR) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = BROWSE; }
						else if ( (LA1363_2 == SOME) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = BULK; }
						else if ( (LA1363_2 == ESCAPE) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = BY; }
						else if ( (LA1363_2 == CONTAINS) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = C; }
						else if ( (LA1363_2 == FREETEXT) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = CASCADE; }
						else if ( (LA1363_2 == LPAREN) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = CASE; }
						else if ( (LA1363_2 == 167 || LA1363_2 == 200 || LA1363_2 == TILDE) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = CHECK; }
						else if ( (LA1363_2 == ASCIIStringLiteral || LA1363_2 == UnicodeStringLiteral) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = CHECKIDENT; }
						else if ( (LA1363_2 == Integer) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = CLUSTERED; }
						else if ( (LA1363_2 == Real) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = COLLATE; }
						else if ( (LA1363_2 == NULL) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = COLON; }
						else if ( (LA1363_2 == HexLiteral) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = COLUMNS; }
						else if ( (LA1363_2 == Currency) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = COMMA; }
						else if ( (LA1363_2 == LCURLY) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = COMMIT; }
						else if ( ((LA1363_2 >= F_CONNECTIONS && LA1363_2 <= F_VERSION)) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = COMPUTE; }
						else if ( (LA1363_2 == NEXT) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = CONCAT; }
						else if ( (LA1363_2 == Variable) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = CONSTRAINT; }
						else if ( (LA1363_2 == NonQuotedIdentifier) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = CONTAINED; }
						else if ( (LA1363_2 == QuotedIdentifier) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = CONTAINS; }
						else if ( (LA1363_2 == IDENTITY) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = CONTAINSTABLE; }
						else if ( (LA1363_2 == IDENTITYCOL) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = CONVERSATION; }
						else if ( (LA1363_2 == ROWGUIDCOL) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = CREATE; }
						else if ( (LA1363_2 == 15 || LA1363_2 == 18 || LA1363_2 == 20 || LA1363_2 == 34 || LA1363_2 == 38 || LA1363_2 == 43 || LA1363_2 == 46 || LA1363_2 == 68 || (LA1363_2 >= EXPAND && LA1363_2 <= EXPLICIT) || (LA1363_2 >= FAST && LA1363_2 <= FASTFIRSTROW) || LA1363_2 == 85 || LA1363_2 == 125 || LA1363_2 == 130 || LA1363_2 == 146 || (LA1363_2 >= KEEP && LA1363_2 <= KEEPFIXED) || LA1363_2 == LOOP || (LA1363_2 >= MATCHED && LA1363_2 <= MERGE) || LA1363_2 == 174 || LA1363_2 == 194 || LA1363_2 == 196 || LA1363_2 == 209 || LA1363_2 == 213 || LA1363_2 == 215 || (LA1363_2 >= REFERENCES && LA1363_2 <= REPEATABLEREAD) || LA1363_2 == 225 || LA1363_2 == 227 || LA1363_2 == 229 || LA1363_2 == 237 || LA1363_2 == 244 || (LA1363_2 >= TABLOCK && LA1363_2 <= TARGET) || LA1363_2 == 255 || LA1363_2 == 270 || LA1363_2 == 272 || (LA1363_2 >= VIEW && LA1363_2 <= VIEWS) || (LA1363_2 >= XLOCK && LA1363_2 <= XMLDATA)) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = CROSS; }
						else if ( (LA1363_2 == LEFT) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = CUBE; }
						else if ( (LA1363_2 == RIGHT) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = CURRENT; }
						else if ( (LA1363_2 == UPDATE) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = CURRENT_TIMESTAMP; }
						else if ( (LA1363_2 == CASE) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = CURRENT_USER; }
						else if ( ((LA1363_2 >= CURRENT_TIMESTAMP && LA1363_2 <= CURRENT_USER) || LA1363_2 == SESSION_USER || LA1363_2 == SYSTEM_USER) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = CURSOR; }
						else if ( (LA1363_2 == EOF) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = Currency; }
						 
						// Puts the stream back at the lookahead position saved for case 1.
						input.Seek(index1363_2);
						if ( s >= 0 ) return s;
						break;
					// Case 2 tests the same token types as the shared list but differs in three
					// ways: it starts with STAR instead of ASSIGNEQUAL, guards every other branch
					// with synpred673, and returns different values. For example, NOT gives DBCC
					// (54), IS gives DBREINDEX (55), BETWEEN gives DESC (59) and EOF gives
					// F_CONNECTIONS.
					case 2:int LA1363_3 = input.LA(1);
						 
						// The lookahead position is saved. Further examples from this case's
						// branches: ESCAPE gives DROP (65), CONTAINS gives Digit (66) and FREETEXT
						// gives E (67), each only if synpred673 matches.
						int index1363_3 = input.Index;
						// Rewinding before the fragments makes both synpred673 and synpred674
						// parse from the decision's start, not from the lookahead token read
						// above.
						input.Rewind();
						// s held 2 on entry; resetting it means a failed search reaches break
						// instead of returning 2.
						s = -1;
						// STAR returns DATABASE only if synpred674 matches. Every remaining branch
						// in this case needs synpred673, so if that fragment fails, nothing after
						// this line can set s.
						if ( (LA1363_3 == STAR) && (EvaluatePredicate(synpred674_TransactSQL_fragment)) ) { s = DATABASE; }
						else if ( (LA1363_3 == NOT) && (EvaluatePredicate(synpred673_TransactSQL_fragment)) ) { s = DBCC; }
						else if ( (LA1363_3 == IS) && (EvaluatePredicate(synpred673_TransactSQL_fragment)) ) { s = DBREINDEX; }
						else if ( (LA1363_3 == 5) && (EvaluatePredicate(synpred673_TransactSQL_fragment)) ) { s = DECLARE; }
						else if ( (LA1363_3 == 8) && (EvaluatePredicate(synpred673_TransactSQL_fragment)) ) { s = DEFAULT; }
						else if ( (LA1363_3 == 9) && (EvaluatePredicate(synpred673_TransactSQL_fragment)) ) { s = DELETE; }
						else if ( (LA1363_3 == BETWEEN) && (EvaluatePredicate(synpred673_TransactSQL_fragment)) ) { s = DESC; }
						else if ( (LA1363_3 == EXISTS) && (EvaluatePredicate(synpred673_TransactSQL_fragment)) ) { s = DISTINCT; }
						else if ( (LA1363_3 == IN) && (EvaluatePredicate(synpred673_TransactSQL_fragment)) ) { s = DIVIDE; }
						else if ( (LA1363_3 == LIKE) && (EvaluatePredicate(synpred673_TransactSQL_fragment)) ) { s = DOLLAR; }
						else if ( (LA1363_3 == OR) && (EvaluatePredicate(synpred673_TransactSQL_fragment)) ) { s = DOT; }
						else if ( (LA1363_3 == SOME) && (EvaluatePredicate(synpred673_TransactSQL_fragment)) ) { s = DOT_STAR; }
						else if ( (LA1363_3 == ESCAPE) && (EvaluatePredicate(synpred673_TransactSQL_fragment)) ) { s = DROP; }
						else if ( (LA1363_3 == CONTAINS) && (EvaluatePredicate(synpred673_TransactSQL_fragment)) ) { s = Digit; }
						else if ( (LA1363_3 == FREETEXT) && (EvaluatePredicate(synpred673_TransactSQL_fragment)) ) { s = E; }
						else if ( (LA1363_3 == LPAREN) && (EvaluatePredicate(synpred673_TransactSQL_fragment)) ) { s = ELEMENTS; }
						else if ( (LA1363_3 == 167 || LA1363_3 == 200 || LA1363_3 == TILDE) && (EvaluatePredicate(synpred673_TransactSQL_fragment)) ) { s = ELSE; }
						else if ( (LA1363_3 == ASCIIStringLiteral || LA1363_3 == UnicodeStringLiteral) && (EvaluatePredicate(synpred673_TransactSQL_fragment)) ) { s = END; }
						else if ( (LA1363_3 == Integer) && (EvaluatePredicate(synpred673_TransactSQL_fragment)) ) { s = ESCAPE; }
						else if ( (LA1363_3 == Real) && (EvaluatePredicate(synpred673_TransactSQL_fragment)) ) { s = EXCEPT; }
						else if ( (LA1363_3 == NULL) && (EvaluatePredicate(synpred673_TransactSQL_fragment)) ) { s = EXEC; }
						else if ( (LA1363_3 == HexLiteral) && (EvaluatePredicate(synpred673_TransactSQL_fragment)) ) { s = EXECUTE; }
						else if ( (LA1363_3 == Currency) && (EvaluatePredicate(synpred673_TransactSQL_fragment)) ) { s = EXISTS; }
						else if ( (LA1363_3 == LCURLY) && (EvaluatePredicate(synpred673_TransactSQL_fragment)) ) { s = EXPAND; }
						else if ( ((LA1363_3 >= F_CONNECTIONS && LA1363_3 <= F_VERSION)) && (EvaluatePredicate(synpred673_TransactSQL_fragment)) ) { s = EXPLICIT; }
						else if ( (LA1363_3 == NEXT) && (EvaluatePredicate(synpred673_TransactSQL_fragment)) ) { s = Exponent; }
						else if ( (LA1363_3 == Variable) && (EvaluatePredicate(synpred673_TransactSQL_fragment)) ) { s = F; }
						else if ( (LA1363_3 == NonQuotedIdentifier) && (EvaluatePredicate(synpred673_TransactSQL_fragment)) ) { s = FAST; }
						else if ( (LA1363_3 == QuotedIdentifier) && (EvaluatePredicate(synpred673_TransactSQL_fragment)) ) { s = FASTFIRSTROW; }
						else if ( (LA1363_3 == IDENTITY) && (EvaluatePredicate(synpred673_TransactSQL_fragment)) ) { s = FETCH; }
						else if ( (LA1363_3 == IDENTITYCOL) && (EvaluatePredicate(synpred673_TransactSQL_fragment)) ) { s = FILLFACTOR; }
						else if ( (LA1363_3 == ROWGUIDCOL) && (EvaluatePredicate(synpred673_TransactSQL_fragment)) ) { s = FOR; }
						else if ( (LA1363_3 == 15 || LA1363_3 == 18 || LA1363_3 == 20 || LA1363_3 == 34 || LA1363_3 == 38 || LA1363_3 == 43 || LA1363_3 == 46 || LA1363_3 == 68 || (LA1363_3 >= EXPAND && LA1363_3 <= EXPLICIT) || (LA1363_3 >= FAST && LA1363_3 <= FASTFIRSTROW) || LA1363_3 == 85 || LA1363_3 == 125 || LA1363_3 == 130 || LA1363_3 == 146 || (LA1363_3 >= KEEP && LA1363_3 <= KEEPFIXED) || LA1363_3 == LOOP || (LA1363_3 >= MATCHED && LA1363_3 <= MERGE) || LA1363_3 == 174 || LA1363_3 == 194 || LA1363_3 == 196 || LA1363_3 == 209 || LA1363_3 == 213 || LA1363_3 == 215 || (LA1363_3 >= REFERENCES && LA1363_3 <= REPEATABLEREAD) || LA1363_3 == 225 || LA1363_3 == 227 || LA1363_3 == 229 || LA1363_3 == 237 || LA1363_3 == 244 || (LA1363_3 >= TABLOCK && LA1363_3 <= TARGET) || LA1363_3 == 255 || LA1363_3 == 270 || LA1363_3 == 272 || (LA1363_3 >= VIEW && LA1363_3 <= VIEWS) || (LA1363_3 >= XLOCK && LA1363_3 <= XMLDATA)) && (EvaluatePredicate(synpred673_TransactSQL_fragment)) ) { s = FORCE; }
						else if ( (LA1363_3 == LEFT) && (EvaluatePredicate(synpred673_TransactSQL_fragment)) ) { s = FOREIGN; }
						else if ( (LA1363_3 == RIGHT) && (EvaluatePredicate(synpred673_TransactSQL_fragment)) ) { s = FREETEXT; }
						else if ( (LA1363_3 == UPDATE) && (EvaluatePredicate(synpred673_TransactSQL_fragment)) ) { s = FREETEXTTABLE; }
						else if ( (LA1363_3 == CASE) && (EvaluatePredicate(synpred673_TransactSQL_fragment)) ) { s = FROM; }
						else if ( ((LA1363_3 >= CURRENT_TIMESTAMP && LA1363_3 <= CURRENT_USER) || LA1363_3 == SESSION_USER || LA1363_3 == SYSTEM_USER) && (EvaluatePredicate(synpred673_TransactSQL_fragment)) ) { s = FULL; }
						else if ( (LA1363_3 == EOF) && (EvaluatePredicate(synpred673_TransactSQL_fragment)) ) { s = F_CONNECTIONS; }
						 
						// Seek comes before the return test so that neither outcome leaves the
						// stream rewound to the mark.
						input.Seek(index1363_3);
						// Returns the value of the first branch that matched in case 2.
						if ( s >= 0 ) return s;
						break;
					// Case 3 resolves operator tokens. PLUS through ASSIGNEQUAL decide on the
					// token type alone and return 1 to 8 in list order; for example, DIVIDE (61)
					// returns 4 and BITWISEOR (21) returns 6. Only LESSTHAN, T__294, GREATERTHAN
					// and TILDE need a fragment.
					case 3:int LA1363_4 = input.LA(1);
						 
						int index1363_4 = input.Index;
						input.Rewind();
						s = -1;
						// Plain branches like this one never call EvaluatePredicate, so these
						// operator tokens settle the state without any speculative parsing. The
						// Rewind before them still runs, because the later branches' fragments
						// need the mark.
						if ( (LA1363_4 == PLUS) ) { s = 1; }
						else if ( (LA1363_4 == MINUS) ) { s = 2; }
						else if ( (LA1363_4 == STAR) ) { s = 3; }
						else if ( (LA1363_4 == DIVIDE) ) { s = 4; }
						else if ( (LA1363_4 == MOD) ) { s = 5; }
						else if ( (LA1363_4 == BITWISEOR) ) { s = 6; }
						else if ( (LA1363_4 == 7 || LA1363_4 == BITWISEXOR) ) { s = 7; }
						else if ( (LA1363_4 == ASSIGNEQUAL) ) { s = 8; }
						else if ( (LA1363_4 == LESSTHAN) && (EvaluatePredicate(synpred673_TransactSQL_fragment)) ) { s = 9; }
						else if ( (LA1363_4 == T__294) && (EvaluatePredicate(synpred673_TransactSQL_fragment)) ) { s = AS; }
						else if ( (LA1363_4 == GREATERTHAN) && (EvaluatePredicate(synpred673_TransactSQL_fragment)) ) { s = ASC; }
						else if ( (LA1363_4 == TILDE) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = ASCIIStringLiteral; }
						 
						// s is still -1 here in two cases: the token is none of the listed types,
						// or it is LESSTHAN, T__294, GREATERTHAN or TILDE and its fragment failed.
						// Otherwise LESSTHAN yields 9, GREATERTHAN yields ASC (11) and TILDE
						// yields ASCIIStringLiteral under synpred672.
						input.Seek(index1363_4);
						if ( s >= 0 ) return s;
						break;
					// Case 4 repeats case 1's list and results. For example, a Currency token (51)
					// with synpred672 matching returns COMMA, while an EOF token returns Currency,
					// which is 51. So 51 here is a result, not the token read.
					case 4:int LA1363_5 = input.LA(1);
						 
						// Index is read before Rewind, because Rewind moves the stream off this
						// position.
						int index1363_5 = input.Index;
						input.Rewind();
						s = -1;
						// The first match wins down this list, so a token named by an earlier
						// branch never reaches the long keyword set further down. Variable returns
						// CONSTRAINT (39), QuotedIdentifier (206) returns CONTAINS and ROWGUIDCOL
						// returns CREATE.
						if ( (LA1363_5 == ASSIGNEQUAL) && (EvaluatePredicate(synpred674_TransactSQL_fragment)) ) { s = ASSIGNEQUAL; }
						else if ( (LA1363_5 == NOT) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = AUTHORIZATION; }
						else if ( (LA1363_5 == IS) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = AUTO; }
						else if ( (LA1363_5 == 5) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = B; }
						else if ( (LA1363_5 == 8) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = BAD; }
						else if ( (LA1363_5 == 9) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = BASE64; }
						else if ( (LA1363_5 == BETWEEN) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = BETWEEN; }
						else if ( (LA1363_5 == EXISTS) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = BINARY; }
						else if ( (LA1363_5 == IN) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = BITWISEOR; }
						else if ( (LA1363_5 == LIKE) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = BITWISEXOR; }
						else if ( (LA1363_5 == OR) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = BROWSE; }
						else if ( (LA1363_5 == SOME) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = BULK; }
						else if ( (LA1363_5 == ESCAPE) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = BY; }
						else if ( (LA1363_5 == CONTAINS) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = C; }
						else if ( (LA1363_5 == FREETEXT) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = CASCADE; }
						else if ( (LA1363_5 == LPAREN) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = CASE; }
						else if ( (LA1363_5 == 167 || LA1363_5 == 200 || LA1363_5 == TILDE) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = CHECK; }
						else if ( (LA1363_5 == ASCIIStringLiteral || LA1363_5 == UnicodeStringLiteral) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = CHECKIDENT; }
						else if ( (LA1363_5 == Integer) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = CLUSTERED; }
						else if ( (LA1363_5 == Real) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = COLLATE; }
						else if ( (LA1363_5 == NULL) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = COLON; }
						else if ( (LA1363_5 == HexLiteral) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = COLUMNS; }
						else if ( (LA1363_5 == Currency) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = COMMA; }
						else if ( (LA1363_5 == LCURLY) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = COMMIT; }
						else if ( ((LA1363_5 >= F_CONNECTIONS && LA1363_5 <= F_VERSION)) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = COMPUTE; }
						else if ( (LA1363_5 == NEXT) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = CONCAT; }
						else if ( (LA1363_5 == Variable) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = CONSTRAINT; }
						else if ( (LA1363_5 == NonQuotedIdentifier) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = CONTAINED; }
						else if ( (LA1363_5 == QuotedIdentifier) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = CONTAINS; }
						else if ( (LA1363_5 == IDENTITY) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = CONTAINSTABLE; }
						else if ( (LA1363_5 == IDENTITYCOL) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = CONVERSATION; }
						else if ( (LA1363_5 == ROWGUIDCOL) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = CREATE; }
						else if ( (LA1363_5 == 15 || LA1363_5 == 18 || LA1363_5 == 20 || LA1363_5 == 34 || LA1363_5 == 38 || LA1363_5 == 43 || LA1363_5 == 46 || LA1363_5 == 68 || (LA1363_5 >= EXPAND && LA1363_5 <= EXPLICIT) || (LA1363_5 >= FAST && LA1363_5 <= FASTFIRSTROW) || LA1363_5 == 85 || LA1363_5 == 125 || LA1363_5 == 130 || LA1363_5 == 146 || (LA1363_5 >= KEEP && LA1363_5 <= KEEPFIXED) || LA1363_5 == LOOP || (LA1363_5 >= MATCHED && LA1363_5 <= MERGE) || LA1363_5 == 174 || LA1363_5 == 194 || LA1363_5 == 196 || LA1363_5 == 209 || LA1363_5 == 213 || LA1363_5 == 215 || (LA1363_5 >= REFERENCES && LA1363_5 <= REPEATABLEREAD) || LA1363_5 == 225 || LA1363_5 == 227 || LA1363_5 == 229 || LA1363_5 == 237 || LA1363_5 == 244 || (LA1363_5 >= TABLOCK && LA1363_5 <= TARGET) || LA1363_5 == 255 || LA1363_5 == 270 || LA1363_5 == 272 || (LA1363_5 >= VIEW && LA1363_5 <= VIEWS) || (LA1363_5 >= XLOCK && LA1363_5 <= XMLDATA)) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = CROSS; }
						else if ( (LA1363_5 == LEFT) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = CUBE; }
						else if ( (LA1363_5 == RIGHT) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = CURRENT; }
						else if ( (LA1363_5 == UPDATE) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = CURRENT_TIMESTAMP; }
						else if ( (LA1363_5 == CASE) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = CURRENT_USER; }
						else if ( ((LA1363_5 >= CURRENT_TIMESTAMP && LA1363_5 <= CURRENT_USER) || LA1363_5 == SESSION_USER || LA1363_5 == SYSTEM_USER) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = CURSOR; }
						else if ( (LA1363_5 == EOF) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = Currency; }
						 
						// Returns the stream to the lookahead position before answering.
						input.Seek(index1363_5);
						if ( s >= 0 ) return s;
						break;
					// Case 5 uses the shared list again, and its branches and results match case 4
					// entry for entry.
					case 5:int LA1363_6 = input.LA(1);
						 
						int index1363_6 = input.Index;
						input.Rewind();
						s = -1;
						// Literal tokens map to adjacent results. Either string literal type
						// returns CHECKIDENT (30), Integer returns CLUSTERED (31) and NULL returns
						// COLON (33), each only if synpred672 matches.
						if ( (LA1363_6 == ASSIGNEQUAL) && (EvaluatePredicate(synpred674_TransactSQL_fragment)) ) { s = ASSIGNEQUAL; }
						else if ( (LA1363_6 == NOT) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = AUTHORIZATION; }
						else if ( (LA1363_6 == IS) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = AUTO; }
						else if ( (LA1363_6 == 5) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = B; }
						else if ( (LA1363_6 == 8) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = BAD; }
						else if ( (LA1363_6 == 9) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = BASE64; }
						else if ( (LA1363_6 == BETWEEN) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = BETWEEN; }
						else if ( (LA1363_6 == EXISTS) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = BINARY; }
						else if ( (LA1363_6 == IN) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = BITWISEOR; }
						else if ( (LA1363_6 == LIKE) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = BITWISEXOR; }
						else if ( (LA1363_6 == OR) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = BROWSE; }
						else if ( (LA1363_6 == SOME) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = BULK; }
						else if ( (LA1363_6 == ESCAPE) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = BY; }
						else if ( (LA1363_6 == CONTAINS) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = C; }
						else if ( (LA1363_6 == FREETEXT) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = CASCADE; }
						else if ( (LA1363_6 == LPAREN) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = CASE; }
						else if ( (LA1363_6 == 167 || LA1363_6 == 200 || LA1363_6 == TILDE) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = CHECK; }
						else if ( (LA1363_6 == ASCIIStringLiteral || LA1363_6 == UnicodeStringLiteral) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = CHECKIDENT; }
						else if ( (LA1363_6 == Integer) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = CLUSTERED; }
						else if ( (LA1363_6 == Real) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = COLLATE; }
						else if ( (LA1363_6 == NULL) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = COLON; }
						else if ( (LA1363_6 == HexLiteral) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = COLUMNS; }
						else if ( (LA1363_6 == Currency) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = COMMA; }
						else if ( (LA1363_6 == LCURLY) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = COMMIT; }
						else if ( ((LA1363_6 >= F_CONNECTIONS && LA1363_6 <= F_VERSION)) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = COMPUTE; }
						else if ( (LA1363_6 == NEXT) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = CONCAT; }
						else if ( (LA1363_6 == Variable) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = CONSTRAINT; }
						else if ( (LA1363_6 == NonQuotedIdentifier) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = CONTAINED; }
						else if ( (LA1363_6 == QuotedIdentifier) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = CONTAINS; }
						else if ( (LA1363_6 == IDENTITY) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = CONTAINSTABLE; }
						else if ( (LA1363_6 == IDENTITYCOL) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = CONVERSATION; }
						else if ( (LA1363_6 == ROWGUIDCOL) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = CREATE; }
						else if ( (LA1363_6 == 15 || LA1363_6 == 18 || LA1363_6 == 20 || LA1363_6 == 34 || LA1363_6 == 38 || LA1363_6 == 43 || LA1363_6 == 46 || LA1363_6 == 68 || (LA1363_6 >= EXPAND && LA1363_6 <= EXPLICIT) || (LA1363_6 >= FAST && LA1363_6 <= FASTFIRSTROW) || LA1363_6 == 85 || LA1363_6 == 125 || LA1363_6 == 130 || LA1363_6 == 146 || (LA1363_6 >= KEEP && LA1363_6 <= KEEPFIXED) || LA1363_6 == LOOP || (LA1363_6 >= MATCHED && LA1363_6 <= MERGE) || LA1363_6 == 174 || LA1363_6 == 194 || LA1363_6 == 196 || LA1363_6 == 209 || LA1363_6 == 213 || LA1363_6 == 215 || (LA1363_6 >= REFERENCES && LA1363_6 <= REPEATABLEREAD) || LA1363_6 == 225 || LA1363_6 == 227 || LA1363_6 == 229 || LA1363_6 == 237 || LA1363_6 == 244 || (LA1363_6 >= TABLOCK && LA1363_6 <= TARGET) || LA1363_6 == 255 || LA1363_6 == 270 || LA1363_6 == 272 || (LA1363_6 >= VIEW && LA1363_6 <= VIEWS) || (LA1363_6 >= XLOCK && LA1363_6 <= XMLDATA)) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = CROSS; }
						else if ( (LA1363_6 == LEFT) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = CUBE; }
						else if ( (LA1363_6 == RIGHT) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = CURRENT; }
						else if ( (LA1363_6 == UPDATE) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = CURRENT_TIMESTAMP; }
						else if ( (LA1363_6 == CASE) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = CURRENT_USER; }
						else if ( ((LA1363_6 >= CURRENT_TIMESTAMP && LA1363_6 <= CURRENT_USER) || LA1363_6 == SESSION_USER || LA1363_6 == SYSTEM_USER) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = CURSOR; }
						else if ( (LA1363_6 == EOF) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = Currency; }
						 
						// Restores the saved position for case 5.
						input.Seek(index1363_6);
						if ( s >= 0 ) return s;
						break;
					// Case 6 repeats the shared list for a further DFA state, with the same
					// results as case 4.
					case 6:int LA1363_8 = input.LA(1);
						 
						int index1363_8 = input.Index;
						input.Rewind();
						s = -1;
						// The CURRENT_TIMESTAMP to CURRENT_USER range covers 48 and 49, so a
						// CURRENT_USER token (49) returns CURSOR. A CASE token (28) is caught one
						// branch earlier and returns CURRENT_USER, which is 49. Range tests like
						// this depend on the numeric order of the token constants.
						if ( (LA1363_8 == ASSIGNEQUAL) && (EvaluatePredicate(synpred674_TransactSQL_fragment)) ) { s = ASSIGNEQUAL; }
						else if ( (LA1363_8 == NOT) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = AUTHORIZATION; }
						else if ( (LA1363_8 == IS) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = AUTO; }
						else if ( (LA1363_8 == 5) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = B; }
						else if ( (LA1363_8 == 8) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = BAD; }
						else if ( (LA1363_8 == 9) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = BASE64; }
						else if ( (LA1363_8 == BETWEEN) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = BETWEEN; }
						else if ( (LA1363_8 == EXISTS) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = BINARY; }
						else if ( (LA1363_8 == IN) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = BITWISEOR; }
						else if ( (LA1363_8 == LIKE) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = BITWISEXOR; }
						else if ( (LA1363_8 == OR) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = BROWSE; }
						else if ( (LA1363_8 == SOME) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = BULK; }
						else if ( (LA1363_8 == ESCAPE) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = BY; }
						else if ( (LA1363_8 == CONTAINS) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = C; }
						else if ( (LA1363_8 == FREETEXT) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = CASCADE; }
						else if ( (LA1363_8 == LPAREN) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = CASE; }
						else if ( (LA1363_8 == 167 || LA1363_8 == 200 || LA1363_8 == TILDE) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = CHECK; }
						else if ( (LA1363_8 == ASCIIStringLiteral || LA1363_8 == UnicodeStringLiteral) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = CHECKIDENT; }
						else if ( (LA1363_8 == Integer) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = CLUSTERED; }
						else if ( (LA1363_8 == Real) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = COLLATE; }
						else if ( (LA1363_8 == NULL) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = COLON; }
						else if ( (LA1363_8 == HexLiteral) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = COLUMNS; }
						else if ( (LA1363_8 == Currency) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = COMMA; }
						else if ( (LA1363_8 == LCURLY) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = COMMIT; }
						else if ( ((LA1363_8 >= F_CONNECTIONS && LA1363_8 <= F_VERSION)) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = COMPUTE; }
						else if ( (LA1363_8 == NEXT) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = CONCAT; }
						else if ( (LA1363_8 == Variable) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = CONSTRAINT; }
						else if ( (LA1363_8 == NonQuotedIdentifier) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = CONTAINED; }
						else if ( (LA1363_8 == QuotedIdentifier) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = CONTAINS; }
						else if ( (LA1363_8 == IDENTITY) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = CONTAINSTABLE; }
						else if ( (LA1363_8 == IDENTITYCOL) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = CONVERSATION; }
						else if ( (LA1363_8 == ROWGUIDCOL) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = CREATE; }
						else if ( (LA1363_8 == 15 || LA1363_8 == 18 || LA1363_8 == 20 || LA1363_8 == 34 || LA1363_8 == 38 || LA1363_8 == 43 || LA1363_8 == 46 || LA1363_8 == 68 || (LA1363_8 >= EXPAND && LA1363_8 <= EXPLICIT) || (LA1363_8 >= FAST && LA1363_8 <= FASTFIRSTROW) || LA1363_8 == 85 || LA1363_8 == 125 || LA1363_8 == 130 || LA1363_8 == 146 || (LA1363_8 >= KEEP && LA1363_8 <= KEEPFIXED) || LA1363_8 == LOOP || (LA1363_8 >= MATCHED && LA1363_8 <= MERGE) || LA1363_8 == 174 || LA1363_8 == 194 || LA1363_8 == 196 || LA1363_8 == 209 || LA1363_8 == 213 || LA1363_8 == 215 || (LA1363_8 >= REFERENCES && LA1363_8 <= REPEATABLEREAD) || LA1363_8 == 225 || LA1363_8 == 227 || LA1363_8 == 229 || LA1363_8 == 237 || LA1363_8 == 244 || (LA1363_8 >= TABLOCK && LA1363_8 <= TARGET) || LA1363_8 == 255 || LA1363_8 == 270 || LA1363_8 == 272 || (LA1363_8 >= VIEW && LA1363_8 <= VIEWS) || (LA1363_8 >= XLOCK && LA1363_8 <= XMLDATA)) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = CROSS; }
						else if ( (LA1363_8 == LEFT) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = CUBE; }
						else if ( (LA1363_8 == RIGHT) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = CURRENT; }
						else if ( (LA1363_8 == UPDATE) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = CURRENT_TIMESTAMP; }
						else if ( (LA1363_8 == CASE) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = CURRENT_USER; }
						else if ( ((LA1363_8 >= CURRENT_TIMESTAMP && LA1363_8 <= CURRENT_USER) || LA1363_8 == SESSION_USER || LA1363_8 == SYSTEM_USER) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = CURSOR; }
						else if ( (LA1363_8 == EOF) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = Currency; }
						 
						input.Seek(index1363_8);
						if ( s >= 0 ) return s;
						break;
					// Case 7 repeats the shared list once more for another DFA state.
					case 7:int LA1363_9 = input.LA(1);
						 
						int index1363_9 = input.Index;
						input.Rewind();
						s = -1;
						// Among the shared branches, LEFT returns CUBE (46), RIGHT returns CURRENT
						// (47) and UPDATE returns CURRENT_TIMESTAMP (48). LPAREN returns CASE
						// (28), and the group of 167, 200 and TILDE returns CHECK (29).
						if ( (LA1363_9 == ASSIGNEQUAL) && (EvaluatePredicate(synpred674_TransactSQL_fragment)) ) { s = ASSIGNEQUAL; }
						else if ( (LA1363_9 == NOT) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = AUTHORIZATION; }
						else if ( (LA1363_9 == IS) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = AUTO; }
						else if ( (LA1363_9 == 5) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = B; }
						else if ( (LA1363_9 == 8) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = BAD; }
						else if ( (LA1363_9 == 9) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = BASE64; }
						else if ( (LA1363_9 == BETWEEN) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = BETWEEN; }
						else if ( (LA1363_9 == EXISTS) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = BINARY; }
						else if ( (LA1363_9 == IN) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = BITWISEOR; }
						else if ( (LA1363_9 == LIKE) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = BITWISEXOR; }
						else if ( (LA1363_9 == OR) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = BROWSE; }
						else if ( (LA1363_9 == SOME) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = BULK; }
						else if ( (LA1363_9 == ESCAPE) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = BY; }
						else if ( (LA1363_9 == CONTAINS) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = C; }
						else if ( (LA1363_9 == FREETEXT) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = CASCADE; }
						else if ( (LA1363_9 == LPAREN) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = CASE; }
						else if ( (LA1363_9 == 167 || LA1363_9 == 200 || LA1363_9 == TILDE) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = CHECK; }
						else if ( (LA1363_9 == ASCIIStringLiteral || LA1363_9 == UnicodeStringLiteral) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = CHECKIDENT; }
						else if ( (LA1363_9 == Integer) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = CLUSTERED; }
						else if ( (LA1363_9 == Real) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = COLLATE; }
						else if ( (LA1363_9 == NULL) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = COLON; }
						else if ( (LA1363_9 == HexLiteral) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = COLUMNS; }
						else if ( (LA1363_9 == Currency) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = COMMA; }
						else if ( (LA1363_9 == LCURLY) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = COMMIT; }
						else if ( ((LA1363_9 >= F_CONNECTIONS && LA1363_9 <= F_VERSION)) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = COMPUTE; }
						else if ( (LA1363_9 == NEXT) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = CONCAT; }
						else if ( (LA1363_9 == Variable) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = CONSTRAINT; }
						else if ( (LA1363_9 == NonQuotedIdentifier) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = CONTAINED; }
						else if ( (LA1363_9 == QuotedIdentifier) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = CONTAINS; }
						else if ( (LA1363_9 == IDENTITY) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = CONTAINSTABLE; }
						else if ( (LA1363_9 == IDENTITYCOL) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = CONVERSATION; }
						else if ( (LA1363_9 == ROWGUIDCOL) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = CREATE; }
						else if ( (LA1363_9 == 15 || LA1363_9 == 18 || LA1363_9 == 20 || LA1363_9 == 34 || LA1363_9 == 38 || LA1363_9 == 43 || LA1363_9 == 46 || LA1363_9 == 68 || (LA1363_9 >= EXPAND && LA1363_9 <= EXPLICIT) || (LA1363_9 >= FAST && LA1363_9 <= FASTFIRSTROW) || LA1363_9 == 85 || LA1363_9 == 125 || LA1363_9 == 130 || LA1363_9 == 146 || (LA1363_9 >= KEEP && LA1363_9 <= KEEPFIXED) || LA1363_9 == LOOP || (LA1363_9 >= MATCHED && LA1363_9 <= MERGE) || LA1363_9 == 174 || LA1363_9 == 194 || LA1363_9 == 196 || LA1363_9 == 209 || LA1363_9 == 213 || LA1363_9 == 215 || (LA1363_9 >= REFERENCES && LA1363_9 <= REPEATABLEREAD) || LA1363_9 == 225 || LA1363_9 == 227 || LA1363_9 == 229 || LA1363_9 == 237 || LA1363_9 == 244 || (LA1363_9 >= TABLOCK && LA1363_9 <= TARGET) || LA1363_9 == 255 || LA1363_9 == 270 || LA1363_9 == 272 || (LA1363_9 >= VIEW && LA1363_9 <= VIEWS) || (LA1363_9 >= XLOCK && LA1363_9 <= XMLDATA)) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = CROSS; }
						else if ( (LA1363_9 == LEFT) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = CUBE; }
						else if ( (LA1363_9 == RIGHT) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = CURRENT; }
						else if ( (LA1363_9 == UPDATE) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = CURRENT_TIMESTAMP; }
						else if ( (LA1363_9 == CASE) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = CURRENT_USER; }
						else if ( ((LA1363_9 >= CURRENT_TIMESTAMP && LA1363_9 <= CURRENT_USER) || LA1363_9 == SESSION_USER || LA1363_9 == SYSTEM_USER) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = CURSOR; }
						else if ( (LA1363_9 == EOF) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = Currency; }
						 
						input.Seek(index1363_9);
						if ( s >= 0 ) return s;
						break;
					// Case 8 is the last state handled and uses the same list as cases 1 and 4 to
					// 7.
					case 8:int LA1363_10 = input.LA(1);
						 
						int index1363_10 = input.Index;
						input.Rewind();
						s = -1;
						// EOF is tested last and returns Currency (51) only if synpred672 matches.
						// With a failing fragment, end of input leaves s at -1 and leads to the
						// backtracking failure or to NoViableAltException.
						if ( (LA1363_10 == ASSIGNEQUAL) && (EvaluatePredicate(synpred674_TransactSQL_fragment)) ) { s = ASSIGNEQUAL; }
						else if ( (LA1363_10 == NOT) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = AUTHORIZATION; }
						else if ( (LA1363_10 == IS) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = AUTO; }
						else if ( (LA1363_10 == 5) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = B; }
						else if ( (LA1363_10 == 8) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = BAD; }
						else if ( (LA1363_10 == 9) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = BASE64; }
						else if ( (LA1363_10 == BETWEEN) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = BETWEEN; }
						else if ( (LA1363_10 == EXISTS) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = BINARY; }
						else if ( (LA1363_10 == IN) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = BITWISEOR; }
						else if ( (LA1363_10 == LIKE) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = BITWISEXOR; }
						else if ( (LA1363_10 == OR) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = BROWSE; }
						else if ( (LA1363_10 == SOME) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = BULK; }
						else if ( (LA1363_10 == ESCAPE) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = BY; }
						else if ( (LA1363_10 == CONTAINS) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = C; }
						else if ( (LA1363_10 == FREETEXT) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = CASCADE; }
						else if ( (LA1363_10 == LPAREN) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = CASE; }
						else if ( (LA1363_10 == 167 || LA1363_10 == 200 || LA1363_10 == TILDE) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = CHECK; }
						else if ( (LA1363_10 == ASCIIStringLiteral || LA1363_10 == UnicodeStringLiteral) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = CHECKIDENT; }
						else if ( (LA1363_10 == Integer) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = CLUSTERED; }
						else if ( (LA1363_10 == Real) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = COLLATE; }
						else if ( (LA1363_10 == NULL) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = COLON; }
						else if ( (LA1363_10 == HexLiteral) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = COLUMNS; }
						else if ( (LA1363_10 == Currency) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = COMMA; }
						else if ( (LA1363_10 == LCURLY) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = COMMIT; }
						else if ( ((LA1363_10 >= F_CONNECTIONS && LA1363_10 <= F_VERSION)) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = COMPUTE; }
						else if ( (LA1363_10 == NEXT) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = CONCAT; }
						else if ( (LA1363_10 == Variable) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = CONSTRAINT; }
						else if ( (LA1363_10 == NonQuotedIdentifier) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = CONTAINED; }
						else if ( (LA1363_10 == QuotedIdentifier) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = CONTAINS; }
						else if ( (LA1363_10 == IDENTITY) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = CONTAINSTABLE; }
						else if ( (LA1363_10 == IDENTITYCOL) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = CONVERSATION; }
						else if ( (LA1363_10 == ROWGUIDCOL) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = CREATE; }
						else if ( (LA1363_10 == 15 || LA1363_10 == 18 || LA1363_10 == 20 || LA1363_10 == 34 || LA1363_10 == 38 || LA1363_10 == 43 || LA1363_10 == 46 || LA1363_10 == 68 || (LA1363_10 >= EXPAND && LA1363_10 <= EXPLICIT) || (LA1363_10 >= FAST && LA1363_10 <= FASTFIRSTROW) || LA1363_10 == 85 || LA1363_10 == 125 || LA1363_10 == 130 || LA1363_10 == 146 || (LA1363_10 >= KEEP && LA1363_10 <= KEEPFIXED) || LA1363_10 == LOOP || (LA1363_10 >= MATCHED && LA1363_10 <= MERGE) || LA1363_10 == 174 || LA1363_10 == 194 || LA1363_10 == 196 || LA1363_10 == 209 || LA1363_10 == 213 || LA1363_10 == 215 || (LA1363_10 >= REFERENCES && LA1363_10 <= REPEATABLEREAD) || LA1363_10 == 225 || LA1363_10 == 227 || LA1363_10 == 229 || LA1363_10 == 237 || LA1363_10 == 244 || (LA1363_10 >= TABLOCK && LA1363_10 <= TARGET) || LA1363_10 == 255 || LA1363_10 == 270 || LA1363_10 == 272 || (LA1363_10 >= VIEW && LA1363_10 <= VIEWS) || (LA1363_10 >= XLOCK && LA1363_10 <= XMLDATA)) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = CROSS; }
						else if ( (LA1363_10 == LEFT) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = CUBE; }
						else if ( (LA1363_10 == RIGHT) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = CURRENT; }
						else if ( (LA1363_10 == UPDATE) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = CURRENT_TIMESTAMP; }
						else if ( (LA1363_10 == CASE) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = CURRENT_USER; }
						else if ( ((LA1363_10 >= CURRENT_TIMESTAMP && LA1363_10 <= CURRENT_USER) || LA1363_10 == SESSION_USER || LA1363_10 == SYSTEM_USER) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = CURSOR; }
						else if ( (LA1363_10 == EOF) && (EvaluatePredicate(synpred672_TransactSQL_fragment)) ) { s = Currency; }
						 
						// Restores the lookahead position saved for case 8.
						input.Seek(index1363_10);
						if ( s >= 0 ) return s;
						// Falls out of the switch with s at -1 when no branch of case 8 fired.
						break;
		}
		// While state.backtracking is above zero, this prediction is itself part of a speculative
		// parse. Setting state.failed and returning -1 lets that attempt fail without an
		// exception, so the backtracking caller can try another path.
		if (state.backtracking > 0) {state.failed = true; return -1;}
		// The exception records dfa.Description, decision number 1363, the original state _s and
		// the stream.
		NoViableAltException nvae1363 =
			new NoViableAltException(dfa.Description, 1363, _s, input);
		// Passes the exception to the DFA's Error method before throwing.
		dfa.Error(nvae1363);
		// The exception propagates to whatever asked the DFA for a prediction. For states 0 to 8,
		// the stream has already been restored by Seek.
		throw nvae1363;
	}
}

} // namespace Talmerex.VisualExpert.ParserV2.Grammars
