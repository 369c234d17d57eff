/*
 * Picks the next state for one prediction decision of the T-SQL parser where plain transition
 * tables are not enough. It combines the type of the next token, a check of that token's text
 * against RESTORE, and trial parses of grammar fragments. Each special state peeks one token
 * ahead, saves the stream position, tests its alternatives in a fixed order, and restores the
 * position before returning the first state whose conditions all hold. When nothing matches, it
 * either marks the current backtracking attempt as failed or reports and throws a
 * no-viable-alternative error.
 */
namespace  Talmerex.VisualExpert.ParserV2.Grammars 
{
using System;
using Antlr.Runtime;
using IList 		= System.Collections.IList;
using ArrayList 	= System.Collections.ArrayList;

using IDictionary	= System.Collections.IDictionary;
using Hashtable 	= System.Collections.Hashtable;


using Antlr.Runtime.Tree;

public partial class TransactSQLParser : BaseParser {
    /// <summary>
    /// Receives the DFA that needs help, the special state number s and the raw stream, and returns
    /// the DFA state to move to. Every case returns from inside the switch when a branch matches,
    /// so only a case where all conditions failed reaches the code after it.
    /// </summary>
    private int SpecialStateTransition90(Antlr.Runtime.DFA dfa, int s, Antlr.Runtime.IIntStream _input)
    {
        // The branches need lookahead tokens and their text, which only a token stream offers, so
        // the generic stream is cast; a stream of another kind would throw InvalidCastException
        // here.
        Antlr.Runtime.ITokenStream input = (Antlr.Runtime.ITokenStream)_input;
        		// s is reused below as the result, starting at -1, so the state number the method
        		// was entered with is kept in _s for the error report at the end.
        		int _s = s;
        		// Each case handles one special state. A state number outside 0 to 5 matches no
        		// case and goes straight to the failure handling after the switch.
        		switch ( s )
        		{
        		// Special state 0: the type of the next token picks the target. Every branch but
        		// the last also needs the RESTORE text check and a successful trial parse of
        		// fragment 60, while the KEY branch uses fragment 67 instead.
        		case 0:
        			// LA(1) peeks at the type of the next token without consuming it, and all type
        			// comparisons in this case use this one value.
        			int LA90_354 = input.LA(1);

        			// Saving the index lets the case put the stream back exactly where it was once
        			// the tests are done, whatever the branches have moved through.
        			int index90_354 = input.Index;
        			// Under the ANTLR 3 stream contract, the parameterless Rewind returns the
        			// stream to its most recent mark.
        			input.Rewind();
        			// -1 means that no branch has matched yet. It reaches the Seek below unchanged
        			// only if every condition fails.
        			s = -1;
        			// The conditions are joined with short-circuit && and read left to right. The
        			// cheap token-type comparison filters first, the text check comes second, and
        			// the costly trial parse runs only when both pass. Because this is an else-if
        			// chain, the first full match wins, so reordering branches can change the
        			// chosen state when several could succeed.
        			if ( (LA90_354 == DOT) && (input.LT(1).getText().equalsIgnoreCase("RESTORE") && input.LT(1).getText().equalsIgnoreCase("RESTORE")) && (EvaluatePredicate(synpred60_TransactSQL_fragment)) ) { s = ASSIGNEQUAL; }

        			else if ( (LA90_354 == NonQuotedIdentifier) && (input.LT(1).getText().equalsIgnoreCase("RESTORE") && input.LT(1).getText().equalsIgnoreCase("RESTORE")) && (EvaluatePredicate(synpred60_TransactSQL_fragment)) ) { s = AUTHORIZATION; }

        			else if ( (LA90_354 == COMMA) && (input.LT(1).getText().equalsIgnoreCase("RESTORE") && input.LT(1).getText().equalsIgnoreCase("RESTORE")) && (EvaluatePredicate(synpred60_TransactSQL_fragment)) ) { s = AUTO; }

        			else if ( (LA90_354 == FROM) && (input.LT(1).getText().equalsIgnoreCase("RESTORE") && input.LT(1).getText().equalsIgnoreCase("RESTORE")) && (EvaluatePredicate(synpred60_TransactSQL_fragment)) ) { s = B; }

        			else if ( (LA90_354 == WITH) && (input.LT(1).getText().equalsIgnoreCase("RESTORE") && input.LT(1).getText().equalsIgnoreCase("RESTORE")) && (EvaluatePredicate(synpred60_TransactSQL_fragment)) ) { s = BAD; }

        			else if ( (LA90_354 == SEMICOLON) && (input.LT(1).getText().equalsIgnoreCase("RESTORE") && input.LT(1).getText().equalsIgnoreCase("RESTORE")) && (EvaluatePredicate(synpred60_TransactSQL_fragment)) ) { s = BASE64; }

        			else if ( (LA90_354 == END) && (input.LT(1).getText().equalsIgnoreCase("RESTORE") && input.LT(1).getText().equalsIgnoreCase("RESTORE")) && (EvaluatePredicate(synpred60_TransactSQL_fragment)) ) { s = BETWEEN; }

        			else if ( (LA90_354 == UPDATE) && (input.LT(1).getText().equalsIgnoreCase("RESTORE") && input.LT(1).getText().equalsIgnoreCase("RESTORE")) && (EvaluatePredicate(synpred60_TransactSQL_fragment)) ) { s = BINARY; }

        			else if ( (LA90_354 == DELETE) && (input.LT(1).getText().equalsIgnoreCase("RESTORE") && input.LT(1).getText().equalsIgnoreCase("RESTORE")) && (EvaluatePredicate(synpred60_TransactSQL_fragment)) ) { s = BITWISEOR; }

        			else if ( (LA90_354 == SELECT) && (input.LT(1).getText().equalsIgnoreCase("RESTORE") && input.LT(1).getText().equalsIgnoreCase("RESTORE")) && (EvaluatePredicate(synpred60_TransactSQL_fragment)) ) { s = BITWISEXOR; }

        			else if ( (LA90_354 == LPAREN) && (input.LT(1).getText().equalsIgnoreCase("RESTORE") && input.LT(1).getText().equalsIgnoreCase("RESTORE")) && (EvaluatePredicate(synpred60_TransactSQL_fragment)) ) { s = BROWSE; }

        			else if ( (LA90_354 == INSERT) && (input.LT(1).getText().equalsIgnoreCase("RESTORE") && input.LT(1).getText().equalsIgnoreCase("RESTORE")) && (EvaluatePredicate(synpred60_TransactSQL_fragment)) ) { s = BULK; }

        			else if ( (LA90_354 == BULK) && (input.LT(1).getText().equalsIgnoreCase("RESTORE") && input.LT(1).getText().equalsIgnoreCase("RESTORE")) && (EvaluatePredicate(synpred60_TransactSQL_fragment)) ) { s = BY; }

        			else if ( (LA90_354 == WRITETEXT) && (input.LT(1).getText().equalsIgnoreCase("RESTORE") && input.LT(1).getText().equalsIgnoreCase("RESTORE")) && (EvaluatePredicate(synpred60_TransactSQL_fragment)) ) { s = C; }

        			else if ( (LA90_354 == READTEXT) && (input.LT(1).getText().equalsIgnoreCase("RESTORE") && input.LT(1).getText().equalsIgnoreCase("RESTORE")) && (EvaluatePredicate(synpred60_TransactSQL_fragment)) ) { s = CASCADE; }

        			else if ( (LA90_354 == UPDATETEXT) && (input.LT(1).getText().equalsIgnoreCase("RESTORE") && input.LT(1).getText().equalsIgnoreCase("RESTORE")) && (EvaluatePredicate(synpred60_TransactSQL_fragment)) ) { s = CASE; }

        			else if ( (LA90_354 == MERGE) && (input.LT(1).getText().equalsIgnoreCase("RESTORE") && input.LT(1).getText().equalsIgnoreCase("RESTORE")) && (EvaluatePredicate(synpred60_TransactSQL_fragment)) ) { s = CHECK; }

        			else if ( (LA90_354 == PRINT) && (input.LT(1).getText().equalsIgnoreCase("RESTORE") && input.LT(1).getText().equalsIgnoreCase("RESTORE")) && (EvaluatePredicate(synpred60_TransactSQL_fragment)) ) { s = CHECKIDENT; }

        			else if ( (LA90_354 == OPEN) && (input.LT(1).getText().equalsIgnoreCase("RESTORE") && input.LT(1).getText().equalsIgnoreCase("RESTORE")) && (EvaluatePredicate(synpred60_TransactSQL_fragment)) ) { s = CLUSTERED; }

        			else if ( (LA90_354 == EXEC) && (input.LT(1).getText().equalsIgnoreCase("RESTORE") && input.LT(1).getText().equalsIgnoreCase("RESTORE")) && (EvaluatePredicate(synpred60_TransactSQL_fragment)) ) { s = COLLATE; }

        			else if ( (LA90_354 == EXECUTE) && (input.LT(1).getText().equalsIgnoreCase("RESTORE") && input.LT(1).getText().equalsIgnoreCase("RESTORE")) && (EvaluatePredicate(synpred60_TransactSQL_fragment)) ) { s = COLON; }

        			else if ( (LA90_354 == DECLARE) && (input.LT(1).getText().equalsIgnoreCase("RESTORE") && input.LT(1).getText().equalsIgnoreCase("RESTORE")) && (EvaluatePredicate(synpred60_TransactSQL_fragment)) ) { s = COLUMNS; }

        			else if ( (LA90_354 == FETCH) && (input.LT(1).getText().equalsIgnoreCase("RESTORE") && input.LT(1).getText().equalsIgnoreCase("RESTORE")) && (EvaluatePredicate(synpred60_TransactSQL_fragment)) ) { s = COMMA; }

        			else if ( (LA90_354 == RECEIVE) && (input.LT(1).getText().equalsIgnoreCase("RESTORE") && input.LT(1).getText().equalsIgnoreCase("RESTORE")) && (EvaluatePredicate(synpred60_TransactSQL_fragment)) ) { s = COMMIT; }

        			else if ( (LA90_354 == ROLLBACK) && (input.LT(1).getText().equalsIgnoreCase("RESTORE") && input.LT(1).getText().equalsIgnoreCase("RESTORE")) && (EvaluatePredicate(synpred60_TransactSQL_fragment)) ) { s = COMPUTE; }

        			else if ( (LA90_354 == SAVE) && (input.LT(1).getText().equalsIgnoreCase("RESTORE") && input.LT(1).getText().equalsIgnoreCase("RESTORE")) && (EvaluatePredicate(synpred60_TransactSQL_fragment)) ) { s = CONCAT; }

        			else if ( (LA90_354 == COMMIT) && (input.LT(1).getText().equalsIgnoreCase("RESTORE") && input.LT(1).getText().equalsIgnoreCase("RESTORE")) && (EvaluatePredicate(synpred60_TransactSQL_fragment)) ) { s = CONSTRAINT; }

        			else if ( (LA90_354 == IF) && (input.LT(1).getText().equalsIgnoreCase("RESTORE") && input.LT(1).getText().equalsIgnoreCase("RESTORE")) && (EvaluatePredicate(synpred60_TransactSQL_fragment)) ) { s = CONTAINED; }

        			else if ( (LA90_354 == GOTO) && (input.LT(1).getText().equalsIgnoreCase("RESTORE") && input.LT(1).getText().equalsIgnoreCase("RESTORE")) && (EvaluatePredicate(synpred60_TransactSQL_fragment)) ) { s = CONTAINS; }

        			else if ( (LA90_354 == RETURN) && (input.LT(1).getText().equalsIgnoreCase("RESTORE") && input.LT(1).getText().equalsIgnoreCase("RESTORE")) && (EvaluatePredicate(synpred60_TransactSQL_fragment)) ) { s = CONTAINSTABLE; }

        			else if ( (LA90_354 == WHILE) && (input.LT(1).getText().equalsIgnoreCase("RESTORE") && input.LT(1).getText().equalsIgnoreCase("RESTORE")) && (EvaluatePredicate(synpred60_TransactSQL_fragment)) ) { s = CONVERSATION; }

        			else if ( (LA90_354 == SET) && (input.LT(1).getText().equalsIgnoreCase("RESTORE") && input.LT(1).getText().equalsIgnoreCase("RESTORE")) && (EvaluatePredicate(synpred60_TransactSQL_fragment)) ) { s = CREATE; }

        			else if ( (LA90_354 == RAISERROR) && (input.LT(1).getText().equalsIgnoreCase("RESTORE") && input.LT(1).getText().equalsIgnoreCase("RESTORE")) && (EvaluatePredicate(synpred60_TransactSQL_fragment)) ) { s = CROSS; }

        			else if ( (LA90_354 == USE) && (input.LT(1).getText().equalsIgnoreCase("RESTORE") && input.LT(1).getText().equalsIgnoreCase("RESTORE")) && (EvaluatePredicate(synpred60_TransactSQL_fragment)) ) { s = CUBE; }

        			else if ( (LA90_354 == QuotedIdentifier) && (input.LT(1).getText().equalsIgnoreCase("RESTORE") && input.LT(1).getText().equalsIgnoreCase("RESTORE")) && (EvaluatePredicate(synpred60_TransactSQL_fragment)) ) { s = CURRENT; }

        			else if ( (LA90_354 == GO) && (input.LT(1).getText().equalsIgnoreCase("RESTORE") && input.LT(1).getText().equalsIgnoreCase("RESTORE")) && (EvaluatePredicate(synpred60_TransactSQL_fragment)) ) { s = CURRENT_TIMESTAMP; }

        			else if ( (LA90_354 == TRUNCATE) && (input.LT(1).getText().equalsIgnoreCase("RESTORE") && input.LT(1).getText().equalsIgnoreCase("RESTORE")) && (EvaluatePredicate(synpred60_TransactSQL_fragment)) ) { s = CURRENT_USER; }

        			else if ( (LA90_354 == DBCC) && (input.LT(1).getText().equalsIgnoreCase("RESTORE") && input.LT(1).getText().equalsIgnoreCase("RESTORE")) && (EvaluatePredicate(synpred60_TransactSQL_fragment)) ) { s = CURSOR; }

        			else if ( (LA90_354 == IDENTITY) && (input.LT(1).getText().equalsIgnoreCase("RESTORE") && input.LT(1).getText().equalsIgnoreCase("RESTORE")) && (EvaluatePredicate(synpred60_TransactSQL_fragment)) ) { s = Currency; }

        			else if ( (LA90_354 == IDENTITYCOL) && (input.LT(1).getText().equalsIgnoreCase("RESTORE") && input.LT(1).getText().equalsIgnoreCase("RESTORE")) && (EvaluatePredicate(synpred60_TransactSQL_fragment)) ) { s = D; }

        			else if ( (LA90_354 == ROWGUIDCOL) && (input.LT(1).getText().equalsIgnoreCase("RESTORE") && input.LT(1).getText().equalsIgnoreCase("RESTORE")) && (EvaluatePredicate(synpred60_TransactSQL_fragment)) ) { s = DATABASE; }

        			else if ( (LA90_354 == CREATE) && (input.LT(1).getText().equalsIgnoreCase("RESTORE") && input.LT(1).getText().equalsIgnoreCase("RESTORE")) && (EvaluatePredicate(synpred60_TransactSQL_fragment)) ) { s = DBCC; }

        			else if ( (LA90_354 == DROP) && (input.LT(1).getText().equalsIgnoreCase("RESTORE") && input.LT(1).getText().equalsIgnoreCase("RESTORE")) && (EvaluatePredicate(synpred60_TransactSQL_fragment)) ) { s = DBREINDEX; }

        			else if ( (LA90_354 == 6) && (input.LT(1).getText().equalsIgnoreCase("RESTORE") && input.LT(1).getText().equalsIgnoreCase("RESTORE")) && (EvaluatePredicate(synpred60_TransactSQL_fragment)) ) { s = DECLARE; }

        			else if ( (LA90_354 == ELSE) && (input.LT(1).getText().equalsIgnoreCase("RESTORE") && input.LT(1).getText().equalsIgnoreCase("RESTORE")) && (EvaluatePredicate(synpred60_TransactSQL_fragment)) ) { s = DEFAULT; }

        			else if ( (LA90_354 == 15 || LA90_354 == 18 || LA90_354 == 20 || LA90_354 == 34 || LA90_354 == 38 || LA90_354 == 43 || LA90_354 == 46 || LA90_354 == 68 || (LA90_354 >= EXPAND && LA90_354 <= EXPLICIT) || (LA90_354 >= FAST && LA90_354 <= FASTFIRSTROW) || LA90_354 == 85 || LA90_354 == 130 || LA90_354 == 146 || (LA90_354 >= KEEP && LA90_354 <= KEEPFIXED) || LA90_354 == LOOP || (LA90_354 >= MATCHED && LA90_354 <= MAXDOP) || LA90_354 == 172 || LA90_354 == 174 || LA90_354 == 194 || LA90_354 == 196 || LA90_354 == 209 || LA90_354 == 213 || LA90_354 == 215 || (LA90_354 >= REFERENCES && LA90_354 <= REPEATABLEREAD) || LA90_354 == 225 || LA90_354 == 227 || LA90_354 == 229 || LA90_354 == 237 || LA90_354 == 244 || (LA90_354 >= TABLOCK && LA90_354 <= TARGET) || LA90_354 == 255 || LA90_354 == 270 || LA90_354 == 272 || (LA90_354 >= VIEW && LA90_354 <= VIEWS) || (LA90_354 >= XLOCK && LA90_354 <= XMLDATA)) && (input.LT(1).getText().equalsIgnoreCase("RESTORE") && input.LT(1).getText().equalsIgnoreCase("RESTORE")) && (EvaluatePredicate(synpred60_TransactSQL_fragment)) ) { s = DELETE; }

        			else if ( (LA90_354 == EOF) && (input.LT(1).getText().equalsIgnoreCase("RESTORE") && input.LT(1).getText().equalsIgnoreCase("RESTORE")) && (EvaluatePredicate(synpred60_TransactSQL_fragment)) ) { s = DESC; }

        			else if ( (LA90_354 == KEY) && (input.LT(1).getText().equalsIgnoreCase("RESTORE") && input.LT(1).getText().equalsIgnoreCase("RESTORE")) && (EvaluatePredicate(synpred67_TransactSQL_fragment)) ) { s = DISTINCT; }

        			// The position is restored on both paths. On success the DFA goes on from
        			// where this state began, and on failure the error or backtracking failure
        			// below refers to the same token.
        			input.Seek(index90_354);if ( s >= 0 ) return s;
        			// Reached only when s is still -1; the break falls through to the failure
        			// handling after the switch.
        			break;
        		// Special state 1: NonQuotedIdentifier and FROM are accepted on token type alone,
        		// with no text check and no trial parse. Other types need the RESTORE check and
        		// fragment 60, except KEY, which is tried with fragment 66. For example, a FROM
        		// token yields AS at once, while a Variable token yields 9 only if fragment 60
        		// parses.
        		case 1:
        			int LA90_993 = input.LA(1);

        			int index90_993 = input.Index;
        			input.Rewind();
        			s = -1;
        			// This test comes first, so an identifier token always goes to state 4 without
        			// any trial parse, even where fragment 60 would also succeed.
        			if ( (LA90_993 == NonQuotedIdentifier) ) { s = 4; }

        			else if ( (LA90_993 == IDENTITY) && (input.LT(1).getText().equalsIgnoreCase("RESTORE") && input.LT(1).getText().equalsIgnoreCase("RESTORE")) && (EvaluatePredicate(synpred60_TransactSQL_fragment)) ) { s = 5; }

        			else if ( (LA90_993 == IDENTITYCOL) && (input.LT(1).getText().equalsIgnoreCase("RESTORE") && input.LT(1).getText().equalsIgnoreCase("RESTORE")) && (EvaluatePredicate(synpred60_TransactSQL_fragment)) ) { s = 6; }

        			else if ( (LA90_993 == ROWGUIDCOL) && (input.LT(1).getText().equalsIgnoreCase("RESTORE") && input.LT(1).getText().equalsIgnoreCase("RESTORE")) && (EvaluatePredicate(synpred60_TransactSQL_fragment)) ) { s = 7; }

        			else if ( (LA90_993 == 15 || LA90_993 == 18 || LA90_993 == 20 || LA90_993 == 34 || LA90_993 == 38 || LA90_993 == 43 || LA90_993 == 46 || LA90_993 == 68 || (LA90_993 >= EXPAND && LA90_993 <= EXPLICIT) || (LA90_993 >= FAST && LA90_993 <= FASTFIRSTROW) || LA90_993 == 85 || LA90_993 == 125 || LA90_993 == 130 || LA90_993 == 146 || (LA90_993 >= KEEP && LA90_993 <= KEEPFIXED) || LA90_993 == LOOP || (LA90_993 >= MATCHED && LA90_993 <= MERGE) || LA90_993 == 172 || LA90_993 == 174 || LA90_993 == 194 || LA90_993 == 196 || LA90_993 == 209 || LA90_993 == 213 || LA90_993 == 215 || (LA90_993 >= REFERENCES && LA90_993 <= REPEATABLEREAD) || LA90_993 == 225 || LA90_993 == 227 || LA90_993 == 229 || LA90_993 == 237 || LA90_993 == 244 || (LA90_993 >= TABLOCK && LA90_993 <= TARGET) || LA90_993 == 255 || LA90_993 == 270 || LA90_993 == 272 || (LA90_993 >= VIEW && LA90_993 <= VIEWS) || (LA90_993 >= XLOCK && LA90_993 <= XMLDATA)) && (input.LT(1).getText().equalsIgnoreCase("RESTORE") && input.LT(1).getText().equalsIgnoreCase("RESTORE")) && (EvaluatePredicate(synpred60_TransactSQL_fragment)) ) { s = 8; }

        			else if ( (LA90_993 == Variable) && (input.LT(1).getText().equalsIgnoreCase("RESTORE") && input.LT(1).getText().equalsIgnoreCase("RESTORE")) && (EvaluatePredicate(synpred60_TransactSQL_fragment)) ) { s = 9; }

        			else if ( (LA90_993 == FROM) ) { s = AS; }

        			else if ( (LA90_993 == KEY) && (input.LT(1).getText().equalsIgnoreCase("RESTORE") && input.LT(1).getText().equalsIgnoreCase("RESTORE")) && (EvaluatePredicate(synpred66_TransactSQL_fragment)) ) { s = ASC; }

        			else if ( (LA90_993 == QuotedIdentifier) && (input.LT(1).getText().equalsIgnoreCase("RESTORE") && input.LT(1).getText().equalsIgnoreCase("RESTORE")) && (EvaluatePredicate(synpred60_TransactSQL_fragment)) ) { s = ASCIIStringLiteral; }

        			input.Seek(index90_993);if ( s >= 0 ) return s;
        			break;
        		// Special states 2, 3 and 4 share one identical body. The choice rests on trial
        		// parses of fragments 61 to 65, tried in that order, each guarded by the RESTORE
        		// text check.
        		case 2:
        			int LA90_632 = input.LA(1);

        			int index90_632 = input.Index;
        			input.Rewind();
        			s = -1;
        			// The first fragment whose trial parse succeeds decides the state. If input
        			// fits both fragment 61 and fragment 63, DOT_STAR is returned and Digit is
        			// never considered. In the second branch the trial parse of fragment 62 is
        			// evaluated before the text check, so it runs whenever the first branch fails.
        			if ( (input.LT(1).getText().equalsIgnoreCase("RESTORE") && input.LT(1).getText().equalsIgnoreCase("RESTORE")) && (EvaluatePredicate(synpred61_TransactSQL_fragment)) ) { s = DOT_STAR; }

        			else if ( (EvaluatePredicate(synpred62_TransactSQL_fragment) && EvaluatePredicate(synpred62_TransactSQL_fragment)) && (input.LT(1).getText().equalsIgnoreCase("RESTORE")) ) { s = DROP; }

        			else if ( (input.LT(1).getText().equalsIgnoreCase("RESTORE") && input.LT(1).getText().equalsIgnoreCase("RESTORE")) && (EvaluatePredicate(synpred63_TransactSQL_fragment)) ) { s = Digit; }

        			else if ( (input.LT(1).getText().equalsIgnoreCase("RESTORE") && input.LT(1).getText().equalsIgnoreCase("RESTORE")) && (EvaluatePredicate(synpred64_TransactSQL_fragment)) ) { s = E; }

        			else if ( (input.LT(1).getText().equalsIgnoreCase("RESTORE") && input.LT(1).getText().equalsIgnoreCase("RESTORE")) && (EvaluatePredicate(synpred65_TransactSQL_fragment)) ) { s = ELEMENTS; }

        			// If none of the five fragments parses, s stays -1 and the state falls through
        			// to the error handling after the switch.
        			input.Seek(index90_632);if ( s >= 0 ) return s;
        			break;
        		// Special state 3 tests exactly the same conditions in the same order as state 2,
        		// so both states decide alike on the same input.
        		case 3:
        			int LA90_420 = input.LA(1);

        			int index90_420 = input.Index;
        			input.Rewind();
        			s = -1;
        			if ( (input.LT(1).getText().equalsIgnoreCase("RESTORE") && input.LT(1).getText().equalsIgnoreCase("RESTORE")) && (EvaluatePredicate(synpred61_TransactSQL_fragment)) ) { s = DOT_STAR; }

        			else if ( (EvaluatePredicate(synpred62_TransactSQL_fragment) && EvaluatePredicate(synpred62_TransactSQL_fragment)) && (input.LT(1).getText().equalsIgnoreCase("RESTORE")) ) { s = DROP; }

        			else if ( (input.LT(1).getText().equalsIgnoreCase("RESTORE") && input.LT(1).getText().equalsIgnoreCase("RESTORE")) && (EvaluatePredicate(synpred63_TransactSQL_fragment)) ) { s = Digit; }

        			else if ( (input.LT(1).getText().equalsIgnoreCase("RESTORE") && input.LT(1).getText().equalsIgnoreCase("RESTORE")) && (EvaluatePredicate(synpred64_TransactSQL_fragment)) ) { s = E; }

        			else if ( (input.LT(1).getText().equalsIgnoreCase("RESTORE") && input.LT(1).getText().equalsIgnoreCase("RESTORE")) && (EvaluatePredicate(synpred65_TransactSQL_fragment)) ) { s = ELEMENTS; }

        			input.Seek(index90_420);if ( s >= 0 ) return s;
        			break;
        		// Special state 4 repeats the same five fragment tests again, with the same
        		// priority order.
        		case 4:
        			int LA90_53 = input.LA(1);

        			int index90_53 = input.Index;
        			input.Rewind();
        			s = -1;
        			if ( (input.LT(1).getText().equalsIgnoreCase("RESTORE") && input.LT(1).getText().equalsIgnoreCase("RESTORE")) && (EvaluatePredicate(synpred61_TransactSQL_fragment)) ) { s = DOT_STAR; }

        			else if ( (EvaluatePredicate(synpred62_TransactSQL_fragment) && EvaluatePredicate(synpred62_TransactSQL_fragment)) && (input.LT(1).getText().equalsIgnoreCase("RESTORE")) ) { s = DROP; }

        			else if ( (input.LT(1).getText().equalsIgnoreCase("RESTORE") && input.LT(1).getText().equalsIgnoreCase("RESTORE")) && (EvaluatePredicate(synpred63_TransactSQL_fragment)) ) { s = Digit; }

        			else if ( (input.LT(1).getText().equalsIgnoreCase("RESTORE") && input.LT(1).getText().equalsIgnoreCase("RESTORE")) && (EvaluatePredicate(synpred64_TransactSQL_fragment)) ) { s = E; }

        			else if ( (input.LT(1).getText().equalsIgnoreCase("RESTORE") && input.LT(1).getText().equalsIgnoreCase("RESTORE")) && (EvaluatePredicate(synpred65_TransactSQL_fragment)) ) { s = ELEMENTS; }

        			input.Seek(index90_53);if ( s >= 0 ) return s;
        			break;
        		// Special state 5: a DATABASE token goes to state 2 only if the RESTORE check and
        		// fragment 60 pass, while a NonQuotedIdentifier goes to state 3 with no further
        		// test.
        		case 5:
        			int LA90_355 = input.LA(1);

        			int index90_355 = input.Index;
        			input.Rewind();
        			s = -1;
        			// If the token is DATABASE but the text check or fragment 60 fails, the next
        			// branch cannot match either, because it tests a different token type. s then
        			// stays -1 and this state fails. A NonQuotedIdentifier token, by contrast,
        			// always yields 3.
        			if ( (LA90_355 == DATABASE) && (input.LT(1).getText().equalsIgnoreCase("RESTORE") && input.LT(1).getText().equalsIgnoreCase("RESTORE")) && (EvaluatePredicate(synpred60_TransactSQL_fragment)) ) { s = 2; }

        			else if ( (LA90_355 == NonQuotedIdentifier) ) { s = 3; }

        			input.Seek(index90_355);if ( s >= 0 ) return s;
        			break;
        		}
        		// While backtracking, such as during a syntactic-predicate trial parse that itself
        		// runs this DFA, errors are not thrown. The failed flag is set and -1 is returned,
        		// so the enclosing trial parse reports failure and its caller can try another
        		// alternative.
        		if (state.backtracking > 0) {state.failed = true; return -1;}
        		// The exception records the decision's description, the original state number _s
        		// and the stream. Seek has already restored the stream's position, so the error
        		// points at the token where this state began.
        		NoViableAltException nvae90 =
        			new NoViableAltException(dfa.Description, FULL, _s, input);
        		// The DFA's Error hook is called first, and then the same exception object is
        		// thrown to the caller.
        		dfa.Error(nvae90);
        		// Outside backtracking this method never returns -1; a state with no viable
        		// alternative surfaces to callers only as this exception.
        		throw nvae90;
    }
}
}
