/*
 * Picks the next state for prediction decision 382 at the DFA states where the token type alone
 * cannot settle the choice. Every state handled here reads the type of the upcoming token, moves
 * the stream back to its last mark, and checks the text of the token found there against keywords
 * such as tablespace, varray, lob or storage. It then puts the stream back where it was and
 * returns the value of the first branch that matched. When nothing matches, it sets the parser's
 * shared backtracking failure flag and returns -1, or, outside backtracking, reports and throws a
 * NoViableAltException. The method keeps no state of its own; it uses only the token stream and
 * the parser's state object.
 */
using Antlr.Runtime;

namespace Talmerex.VisualExpert.ParserV2.Grammars {

public partial class PLSQLALLV1Parser : BaseParser {
	#region DFA

	/// <summary>
	/// Takes the special-state number s, handled here for the values 0 to 80 by the switch, and the
	/// input as an IIntStream, and returns the value chosen by a matching branch. With no match it
	/// returns -1 while backtracking and throws otherwise. The dfa argument is used only on the
	/// failure path, for its Description and its Error hook.
	/// </summary>
	private int SpecialStateTransition382(DFA dfa, int s, IIntStream _input)
	{
	    // The stream is cast to ITokenStream because the keyword tests need LT(1) to get a token
	    // object whose text can be read, and the plain IIntStream interface has no LT. If the
	    // stream is not an ITokenStream, this explicit cast throws InvalidCastException before any
	    // state is examined.
	    var input = (ITokenStream)_input;
	    // _s keeps the incoming state number because every case sets s to -1 before its tests. The
	    // exception at the end must name the state that was entered, not the -1 left behind.
	    // Example: entering with s = 16 when the keyword is neither tablespace nor varray leaves s
	    // at -1, and the exception still reports 16.
	    int _s = s;
	    // Each case is one special state and they share a fixed shape. A state number outside 0 to
	    // 80 matches no case and goes directly to the backtracking check and the exception after
	    // the switch.
	    switch (s)
	    {
	        // State 0 shows the steps every case repeats: read the next token type, save the
	        // index, rewind, set s to -1, run the tests, seek back, and return if a value was
	        // chosen. Here every branch requires the marked token to read varray or tablespace,
	        // and the next token type alone picks the value. PERIOD gives J, REGULAR_ID gives K,
	        // DELIMITED_ID gives 8, SQL92_RESERVED_EXISTS gives 9, and so on down to
	        // SQL92_RESERVED_FETCH, which gives COLON.
	        case 0:
	            // LA(1) is read before the rewind, so it holds the type of the token at the
	            // position the DFA has reached. The keyword tests below read a different token,
	            // the one at the mark.
	            int LA382_230 = input.LA(1);

	            // The current index is saved so that the Seek after the tests returns the stream
	            // to exactly this position, undoing the rewind.
	            int index382_230 = input.Index;
	            // Rewind() with no argument goes back to the position of the most recent Mark on
	            // the stream. After it, LT(1) in the tests names the token at that mark rather
	            // than the token whose type was just read.
	            input.Rewind();
	            // s is set to -1 so that, if no branch matches, the check after the Seek sees a
	            // negative value and falls through to the failure path. Without this it would
	            // return the incoming state number as if it had been chosen.
	            s = -1;
	            // Branches are tried in order and the first true one wins. In this state each
	            // branch names a different token type, so at most one can be true. Example: next
	            // token DELIMITED_ID with the marked token reading tablespace gives s = 8. The
	            // same DELIMITED_ID with lob at the mark makes every branch false, because each
	            // one asks for varray or tablespace.
	            if ( (LA382_230 == PERIOD) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = J; }

	            else if ( (LA382_230 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = K; }

	            else if ( (LA382_230 == DELIMITED_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = 8; }

	            else if ( (LA382_230 == SQL92_RESERVED_EXISTS) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = 9; }

	            else if ( (LA382_230 == SQL92_RESERVED_DELETE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = B; }

	            else if ( (LA382_230 == SQL92_RESERVED_CURSOR) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = BAD; }

	            else if ( (LA382_230 == SQL92_RESERVED_PRIOR) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = BINDVAR_QUESTION_MARK; }

	            else if ( (LA382_230 == PLSQL_RESERVED_LOCK) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = BIT_STRING_LIT; }

	            else if ( (LA382_230 == SQL92_RESERVED_CURRENT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = C; }

	            else if ( (LA382_230 == SQL92_RESERVED_TRUE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = CARRET_OPERATOR_PART; }

	            else if ( (LA382_230 == SQL92_RESERVED_FALSE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = CHAR_STRING; }

	            else if ( (LA382_230 == SQL92_RESERVED_EXCEPTION) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = CHAR_STRING_F; }

	            else if ( (LA382_230 == PLSQL_NON_RESERVED_PIVOT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = CHAR_STRING_PERL; }

	            else if ( (LA382_230 == PLSQL_NON_RESERVED_UNPIVOT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = CHAR_STRING_PERL_F; }

	            else if ( (LA382_230 == SQL92_RESERVED_FETCH) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = COLON; }

	            // Seek restores the index saved before the rewind, so the DFA continues from where
	            // it was. Without it the stream would stay at the mark, and the next prediction
	            // step would read the wrong token.
	            input.Seek(index382_230);
	            // Only a non-negative s means a branch matched. The DFA takes the returned value
	            // as the state to move to.
	            if ( s >= 0 ) return s;
	            // break leaves the switch only when no branch matched, which sends control to the
	            // backtracking check and the exception after the switch.
	            break;
	        // State 1 uses the same fifteen token-to-value pairs as state 0, with the same
	        // varray-or-tablespace requirement on every branch. Example: next token
	        // SQL92_RESERVED_TRUE after varray gives CARRET_OPERATOR_PART. A next token of COMMA
	        // after either keyword matches none of the fifteen types and leaves s at -1.
	        case 1:
	            int LA382_302 = input.LA(1);

	            int index382_302 = input.Index;
	            input.Rewind();
	            s = -1;
	            // PERIOD is tested first here. No token type appears in two branches, so putting
	            // PERIOD first or last does not change which value comes back, a point that also
	            // holds for the states that test it last.
	            if ( (LA382_302 == PERIOD) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = J; }

	            else if ( (LA382_302 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = K; }

	            else if ( (LA382_302 == DELIMITED_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = 8; }

	            else if ( (LA382_302 == SQL92_RESERVED_EXISTS) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = 9; }

	            else if ( (LA382_302 == SQL92_RESERVED_DELETE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = B; }

	            else if ( (LA382_302 == SQL92_RESERVED_CURSOR) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = BAD; }

	            else if ( (LA382_302 == SQL92_RESERVED_PRIOR) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = BINDVAR_QUESTION_MARK; }

	            else if ( (LA382_302 == PLSQL_RESERVED_LOCK) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = BIT_STRING_LIT; }

	            else if ( (LA382_302 == SQL92_RESERVED_CURRENT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = C; }

	            else if ( (LA382_302 == SQL92_RESERVED_TRUE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = CARRET_OPERATOR_PART; }

	            else if ( (LA382_302 == SQL92_RESERVED_FALSE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = CHAR_STRING; }

	            else if ( (LA382_302 == SQL92_RESERVED_EXCEPTION) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = CHAR_STRING_F; }

	            else if ( (LA382_302 == PLSQL_NON_RESERVED_PIVOT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = CHAR_STRING_PERL; }

	            else if ( (LA382_302 == PLSQL_NON_RESERVED_UNPIVOT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = CHAR_STRING_PERL_F; }

	            else if ( (LA382_302 == SQL92_RESERVED_FETCH) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = COLON; }

	            // The position is restored whether or not a value was found. That matters most on
	            // success, because the DFA reads further tokens after this method returns.
	            input.Seek(index382_302);
	            if ( s >= 0 ) return s;
	            break;
	        // State 2 applies different keyword rules to different next tokens. LEFT_PAREN and
	        // PERIOD accept varray or tablespace and give GREATER_THAN_OR_EQUALS_OP and
	        // GREATER_THAN_OP. REGULAR_ID accepts only tablespace and gives H. EOF, SEMICOLON or
	        // SOLIDUS also accept only tablespace and give PLSQL_RESERVED_INDEX.
	        case 2:
	            int LA382_203 = input.LA(1);

	            int index382_203 = input.Index;
	            input.Rewind();
	            s = -1;
	            // Example: varray followed by REGULAR_ID fails the first branch on token type and
	            // the second on keyword, and the remaining two test other token types, so s stays
	            // -1 and this input ends on the failure path. tablespace followed by SEMICOLON
	            // returns PLSQL_RESERVED_INDEX from the third branch.
	            if ( (LA382_203 == LEFT_PAREN) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = GREATER_THAN_OR_EQUALS_OP; }

	            else if ( (LA382_203 == REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace")) ) { s = H; }

	            else if ( ((LA382_203 == EOF || LA382_203 == SEMICOLON || LA382_203 == SOLIDUS)) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace")) ) { s = PLSQL_RESERVED_INDEX; }

	            else if ( (LA382_203 == PERIOD) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = GREATER_THAN_OP; }

	            // The Seek runs before the return check, so success and failure both leave the
	            // stream where it stood when this case began.
	            input.Seek(index382_203);
	            if ( s >= 0 ) return s;
	            break;
	        // State 3 splits the two keywords by what follows them. COMMA is accepted only after
	        // tablespace and gives PLSQL_RESERVED_WRAPPED. RIGHT_PAREN after either keyword gives
	        // PLSQL_RESERVED_MINUS, and REGULAR_ID after either gives PLUS_SIGN.
	        // PLSQL_RESERVED_COMPRESS and PLSQL_RESERVED_NOCOMPRESS are accepted only after varray
	        // and give O and Preprocessor_ELSE.
	        case 3:
	            int LA382_547 = input.LA(1);

	            int index382_547 = input.Index;
	            input.Rewind();
	            s = -1;
	            // Example: varray followed by COMMA fails this branch, which wants tablespace, and
	            // no later branch tests COMMA, so the input ends on the failure path. varray
	            // followed by PLSQL_RESERVED_NOCOMPRESS passes the last branch and returns
	            // Preprocessor_ELSE.
	            if ( (LA382_547 == COMMA) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace")) ) { s = PLSQL_RESERVED_WRAPPED; }

	            else if ( (LA382_547 == RIGHT_PAREN) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = PLSQL_RESERVED_MINUS; }

	            else if ( (LA382_547 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = PLUS_SIGN; }

	            else if ( (LA382_547 == PLSQL_RESERVED_COMPRESS) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray")) ) { s = O; }

	            else if ( (LA382_547 == PLSQL_RESERVED_NOCOMPRESS) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray")) ) { s = Preprocessor_ELSE; }

	            input.Seek(index382_547);
	            if ( s >= 0 ) return s;
	            break;
	        // State 4 has the same shape as state 3, but for lob and storage. COMMA only after
	        // storage gives PLSQL_RESERVED_START. RIGHT_PAREN after either keyword gives
	        // PLSQL_RESERVED_TABAUTH, and REGULAR_ID after either gives Preprocessor_IF. The two
	        // compress tokens only after lob give PLSQL_RESERVED_NOCOMPRESS and
	        // Preprocessor_IF_KEYWORD.
	        case 4:
	            int LA382_645 = input.LA(1);

	            int index382_645 = input.Index;
	            input.Rewind();
	            s = -1;
	            // PLSQL_RESERVED_NOCOMPRESS appears in this state both as a token type compared
	            // with the next token and as a value assigned to s. The two uses are independent,
	            // and the assignment only hands back a value. Example: lob followed by
	            // PLSQL_RESERVED_COMPRESS returns the value of PLSQL_RESERVED_NOCOMPRESS.
	            if ( (LA382_645 == COMMA) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "storage")) ) { s = PLSQL_RESERVED_START; }

	            else if ( (LA382_645 == RIGHT_PAREN) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "lob") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "storage"))) ) { s = PLSQL_RESERVED_TABAUTH; }

	            else if ( (LA382_645 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "lob") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "storage"))) ) { s = Preprocessor_IF; }

	            else if ( (LA382_645 == PLSQL_RESERVED_COMPRESS) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "lob")) ) { s = PLSQL_RESERVED_NOCOMPRESS; }

	            else if ( (LA382_645 == PLSQL_RESERVED_NOCOMPRESS) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "lob")) ) { s = Preprocessor_IF_KEYWORD; }

	            // The saved index for this state is restored here. The rewind above and this Seek
	            // must stay paired, or the stream position leaks out of the prediction.
	            input.Seek(index382_645);
	            if ( s >= 0 ) return s;
	            break;
	        // State 5 has only two outcomes. REGULAR_ID after varray or tablespace returns
	        // NOT_EQUAL_OP, and either compress token after varray returns O. Example: tablespace
	        // followed by PLSQL_RESERVED_COMPRESS fails both branches, because the second accepts
	        // only varray, and it goes to the failure path.
	        case 5:
	            int LA382_384 = input.LA(1);

	            int index382_384 = input.Index;
	            input.Rewind();
	            s = -1;
	            // Only REGULAR_ID, PLSQL_RESERVED_COMPRESS and PLSQL_RESERVED_NOCOMPRESS are
	            // compared here. Any other next token leaves s at -1 whatever the keyword is.
	            if ( (LA382_384 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = NOT_EQUAL_OP; }

	            else if ( ((LA382_384 == PLSQL_RESERVED_COMPRESS || LA382_384 == PLSQL_RESERVED_NOCOMPRESS)) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray")) ) { s = O; }

	            input.Seek(index382_384);
	            if ( s >= 0 ) return s;
	            break;
	        // State 6 is state 5 for lob and storage. REGULAR_ID after either keyword returns
	        // PLSQL_RESERVED_MODE. PLSQL_RESERVED_COMPRESS or PLSQL_RESERVED_NOCOMPRESS after lob
	        // returns PLSQL_RESERVED_NOCOMPRESS.
	        case 6:
	            int LA382_388 = input.LA(1);

	            int index382_388 = input.Index;
	            input.Rewind();
	            s = -1;
	            // Example: storage followed by PLSQL_RESERVED_NOCOMPRESS fails the second branch,
	            // which requires lob. In this state storage can therefore be followed only by
	            // REGULAR_ID.
	            if ( (LA382_388 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "lob") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "storage"))) ) { s = PLSQL_RESERVED_MODE; }

	            else if ( ((LA382_388 == PLSQL_RESERVED_COMPRESS || LA382_388 == PLSQL_RESERVED_NOCOMPRESS)) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "lob")) ) { s = PLSQL_RESERVED_NOCOMPRESS; }

	            input.Seek(index382_388);
	            if ( s >= 0 ) return s;
	            break;
	        // State 7 repeats the fifteen pairs of state 0, with PERIOD first. Example:
	        // PLSQL_RESERVED_LOCK after tablespace returns BIT_STRING_LIT. The same token after
	        // lob or storage matches nothing and leads to the failure path.
	        case 7:
	            int LA382_68 = input.LA(1);

	            int index382_68 = input.Index;
	            input.Rewind();
	            s = -1;
	            // Every branch repeats the same keyword test. A marked token other than varray or
	            // tablespace therefore rejects this state whatever token comes next.
	            if ( (LA382_68 == PERIOD) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = J; }

	            else if ( (LA382_68 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = K; }

	            else if ( (LA382_68 == DELIMITED_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = 8; }

	            else if ( (LA382_68 == SQL92_RESERVED_EXISTS) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = 9; }

	            else if ( (LA382_68 == SQL92_RESERVED_DELETE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = B; }

	            else if ( (LA382_68 == SQL92_RESERVED_CURSOR) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = BAD; }

	            else if ( (LA382_68 == SQL92_RESERVED_PRIOR) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = BINDVAR_QUESTION_MARK; }

	            else if ( (LA382_68 == PLSQL_RESERVED_LOCK) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = BIT_STRING_LIT; }

	            else if ( (LA382_68 == SQL92_RESERVED_CURRENT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = C; }

	            else if ( (LA382_68 == SQL92_RESERVED_TRUE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = CARRET_OPERATOR_PART; }

	            else if ( (LA382_68 == SQL92_RESERVED_FALSE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = CHAR_STRING; }

	            else if ( (LA382_68 == SQL92_RESERVED_EXCEPTION) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = CHAR_STRING_F; }

	            else if ( (LA382_68 == PLSQL_NON_RESERVED_PIVOT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = CHAR_STRING_PERL; }

	            else if ( (LA382_68 == PLSQL_NON_RESERVED_UNPIVOT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = CHAR_STRING_PERL_F; }

	            else if ( (LA382_68 == SQL92_RESERVED_FETCH) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = COLON; }

	            input.Seek(index382_68);
	            if ( s >= 0 ) return s;
	            break;
	        // State 8 differs from state 2 in one way. REGULAR_ID is grouped with EOF, SEMICOLON
	        // and SOLIDUS, so all four after tablespace return H, and PLSQL_RESERVED_INDEX is
	        // never returned. PERIOD and LEFT_PAREN after varray or tablespace return
	        // GREATER_THAN_OP and GREATER_THAN_OR_EQUALS_OP.
	        case 8:
	            int LA382_204 = input.LA(1);

	            int index382_204 = input.Index;
	            input.Rewind();
	            s = -1;
	            // Example: tablespace followed by SOLIDUS returns H here, where state 2 returns
	            // PLSQL_RESERVED_INDEX for the same pair. varray followed by SOLIDUS returns
	            // nothing, because the grouped branch requires tablespace.
	            if ( (LA382_204 == PERIOD) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = GREATER_THAN_OP; }

	            else if ( (LA382_204 == LEFT_PAREN) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = GREATER_THAN_OR_EQUALS_OP; }

	            else if ( ((LA382_204 == EOF || LA382_204 == REGULAR_ID || LA382_204 == SEMICOLON || LA382_204 == SOLIDUS)) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace")) ) { s = H; }

	            input.Seek(index382_204);
	            if ( s >= 0 ) return s;
	            break;
	        // State 9 has the fifteen pairs of state 0 but tests PERIOD last. The outcome is the
	        // same because no token type occurs twice. Example: SQL92_RESERVED_CURSOR after varray
	        // returns BAD.
	        case 9:
	            int LA382_207 = input.LA(1);

	            int index382_207 = input.Index;
	            input.Rewind();
	            s = -1;
	            // REGULAR_ID is tested first in this ordering. With varray or tablespace at the
	            // mark it returns K, as in state 0.
	            if ( (LA382_207 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = K; }

	            else if ( (LA382_207 == DELIMITED_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = 8; }

	            else if ( (LA382_207 == SQL92_RESERVED_EXISTS) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = 9; }

	            else if ( (LA382_207 == SQL92_RESERVED_DELETE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = B; }

	            else if ( (LA382_207 == SQL92_RESERVED_CURSOR) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = BAD; }

	            else if ( (LA382_207 == SQL92_RESERVED_PRIOR) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = BINDVAR_QUESTION_MARK; }

	            else if ( (LA382_207 == PLSQL_RESERVED_LOCK) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = BIT_STRING_LIT; }

	            else if ( (LA382_207 == SQL92_RESERVED_CURRENT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = C; }

	            else if ( (LA382_207 == SQL92_RESERVED_TRUE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = CARRET_OPERATOR_PART; }

	            else if ( (LA382_207 == SQL92_RESERVED_FALSE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = CHAR_STRING; }

	            else if ( (LA382_207 == SQL92_RESERVED_EXCEPTION) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = CHAR_STRING_F; }

	            else if ( (LA382_207 == PLSQL_NON_RESERVED_PIVOT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = CHAR_STRING_PERL; }

	            else if ( (LA382_207 == PLSQL_NON_RESERVED_UNPIVOT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = CHAR_STRING_PERL_F; }

	            else if ( (LA382_207 == SQL92_RESERVED_FETCH) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = COLON; }

	            else if ( (LA382_207 == PERIOD) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = J; }

	            input.Seek(index382_207);
	            if ( s >= 0 ) return s;
	            break;
	        // State 10 decides on the marked keyword alone; the next token type plays no part in
	        // any branch. opaque, monitoring, tablespace, logging, nologging, compute, usage or
	        // filesystem_like_logging returns COMMA. disable, varray, allow, disallow or enable
	        // returns COMMENT.
	        case 10:
	            int LA382_189 = input.LA(1);

	            int index382_189 = input.Index;
	            input.Rewind();
	            s = -1;
	            // The inner parentheses group only some of the names, but every name is joined by
	            // ||, so any one name in the list is enough. Example: logging returns COMMA, and
	            // enable returns COMMENT. lob is in neither list and reaches the failure path.
	            if ( ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "opaque") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "monitoring") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "logging") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "nologging") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "compute") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "usage")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "filesystem_like_logging")) ) { s = COMMA; }

	            else if ( ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "allow") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disallow")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable")) ) { s = COMMENT; }

	            // Even though only the keyword mattered, the position is still restored, so the
	            // DFA sees the stream exactly as before this state was entered.
	            input.Seek(index382_189);
	            if ( s >= 0 ) return s;
	            break;
	        // State 11 has the same pairs and order as state 9, with PERIOD last and every branch
	        // requiring varray or tablespace. Example: SQL92_RESERVED_EXCEPTION after tablespace
	        // returns CHAR_STRING_F.
	        case 11:
	            int LA382_229 = input.LA(1);

	            int index382_229 = input.Index;
	            input.Rewind();
	            s = -1;
	            // If the keyword matches but the next token is, for instance, LEFT_PAREN, no
	            // branch applies. This state accepts only the fifteen listed token types.
	            if ( (LA382_229 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = K; }

	            else if ( (LA382_229 == DELIMITED_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = 8; }

	            else if ( (LA382_229 == SQL92_RESERVED_EXISTS) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = 9; }

	            else if ( (LA382_229 == SQL92_RESERVED_DELETE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = B; }

	            else if ( (LA382_229 == SQL92_RESERVED_CURSOR) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = BAD; }

	            else if ( (LA382_229 == SQL92_RESERVED_PRIOR) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = BINDVAR_QUESTION_MARK; }

	            else if ( (LA382_229 == PLSQL_RESERVED_LOCK) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = BIT_STRING_LIT; }

	            else if ( (LA382_229 == SQL92_RESERVED_CURRENT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = C; }

	            else if ( (LA382_229 == SQL92_RESERVED_TRUE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = CARRET_OPERATOR_PART; }

	            else if ( (LA382_229 == SQL92_RESERVED_FALSE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = CHAR_STRING; }

	            else if ( (LA382_229 == SQL92_RESERVED_EXCEPTION) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = CHAR_STRING_F; }

	            else if ( (LA382_229 == PLSQL_NON_RESERVED_PIVOT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = CHAR_STRING_PERL; }

	            else if ( (LA382_229 == PLSQL_NON_RESERVED_UNPIVOT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = CHAR_STRING_PERL_F; }

	            else if ( (LA382_229 == SQL92_RESERVED_FETCH) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = COLON; }

	            else if ( (LA382_229 == PERIOD) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = J; }

	            input.Seek(index382_229);
	            if ( s >= 0 ) return s;
	            break;
	        // State 12 has the four outcomes of state 2 in a different order, with PERIOD and
	        // LEFT_PAREN first. The results are the same because the token types do not overlap.
	        // Example: tablespace followed by EOF returns PLSQL_RESERVED_INDEX, while varray
	        // followed by EOF returns nothing.
	        case 12:
	            int LA382_274 = input.LA(1);

	            int index382_274 = input.Index;
	            input.Rewind();
	            s = -1;
	            // Of the four branches, only PERIOD and LEFT_PAREN accept varray. REGULAR_ID and
	            // the EOF, SEMICOLON, SOLIDUS group accept tablespace alone.
	            if ( (LA382_274 == PERIOD) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = GREATER_THAN_OP; }

	            else if ( (LA382_274 == LEFT_PAREN) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = GREATER_THAN_OR_EQUALS_OP; }

	            else if ( (LA382_274 == REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace")) ) { s = H; }

	            else if ( ((LA382_274 == EOF || LA382_274 == SEMICOLON || LA382_274 == SOLIDUS)) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace")) ) { s = PLSQL_RESERVED_INDEX; }

	            input.Seek(index382_274);
	            if ( s >= 0 ) return s;
	            break;
	        // State 13 repeats the order of states 9 and 11. Example: SQL92_RESERVED_FALSE after
	        // varray returns CHAR_STRING, and PLSQL_NON_RESERVED_UNPIVOT after tablespace returns
	        // CHAR_STRING_PERL_F.
	        case 13:
	            int LA382_275 = input.LA(1);

	            int index382_275 = input.Index;
	            input.Rewind();
	            s = -1;
	            // All fifteen branches share one keyword test, and the token type alone tells them
	            // apart. A change to the keyword rule therefore has to be made in every branch to
	            // keep them consistent.
	            if ( (LA382_275 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = K; }

	            else if ( (LA382_275 == DELIMITED_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = 8; }

	            else if ( (LA382_275 == SQL92_RESERVED_EXISTS) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = 9; }

	            else if ( (LA382_275 == SQL92_RESERVED_DELETE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = B; }

	            else if ( (LA382_275 == SQL92_RESERVED_CURSOR) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = BAD; }

	            else if ( (LA382_275 == SQL92_RESERVED_PRIOR) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = BINDVAR_QUESTION_MARK; }

	            else if ( (LA382_275 == PLSQL_RESERVED_LOCK) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = BIT_STRING_LIT; }

	            else if ( (LA382_275 == SQL92_RESERVED_CURRENT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = C; }

	            else if ( (LA382_275 == SQL92_RESERVED_TRUE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = CARRET_OPERATOR_PART; }

	            else if ( (LA382_275 == SQL92_RESERVED_FALSE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = CHAR_STRING; }

	            else if ( (LA382_275 == SQL92_RESERVED_EXCEPTION) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = CHAR_STRING_F; }

	            else if ( (LA382_275 == PLSQL_NON_RESERVED_PIVOT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = CHAR_STRING_PERL; }

	            else if ( (LA382_275 == PLSQL_NON_RESERVED_UNPIVOT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = CHAR_STRING_PERL_F; }

	            else if ( (LA382_275 == SQL92_RESERVED_FETCH) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = COLON; }

	            else if ( (LA382_275 == PERIOD) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = J; }

	            input.Seek(index382_275);
	            if ( s >= 0 ) return s;
	            break;
	        // State 14 uses the same mapping as state 13. Example: SQL92_RESERVED_PRIOR after
	        // tablespace returns BINDVAR_QUESTION_MARK. The same token after storage leaves s at
	        // -1 and reaches the failure path.
	        case 14:
	            int LA382_290 = input.LA(1);

	            int index382_290 = input.Index;
	            input.Rewind();
	            s = -1;
	            // REGULAR_ID comes first and PERIOD last in this state, the same ordering as
	            // states 9, 11 and 13.
	            if ( (LA382_290 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = K; }

	            else if ( (LA382_290 == DELIMITED_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = 8; }

	            else if ( (LA382_290 == SQL92_RESERVED_EXISTS) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = 9; }

	            else if ( (LA382_290 == SQL92_RESERVED_DELETE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = B; }

	            else if ( (LA382_290 == SQL92_RESERVED_CURSOR) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = BAD; }

	            else if ( (LA382_290 == SQL92_RESERVED_PRIOR) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = BINDVAR_QUESTION_MARK; }

	            else if ( (LA382_290 == PLSQL_RESERVED_LOCK) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = BIT_STRING_LIT; }

	            else if ( (LA382_290 == SQL92_RESERVED_CURRENT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = C; }

	            else if ( (LA382_290 == SQL92_RESERVED_TRUE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = CARRET_OPERATOR_PART; }

	            else if ( (LA382_290 == SQL92_RESERVED_FALSE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = CHAR_STRING; }

	            else if ( (LA382_290 == SQL92_RESERVED_EXCEPTION) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = CHAR_STRING_F; }

	            else if ( (LA382_290 == PLSQL_NON_RESERVED_PIVOT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = CHAR_STRING_PERL; }

	            else if ( (LA382_290 == PLSQL_NON_RESERVED_UNPIVOT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = CHAR_STRING_PERL_F; }

	            else if ( (LA382_290 == SQL92_RESERVED_FETCH) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = COLON; }

	            else if ( (LA382_290 == PERIOD) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = J; }

	            input.Seek(index382_290);
	            if ( s >= 0 ) return s;
	            break;
	        // State 15 uses the state 0 order, with PERIOD first. Example: SQL92_RESERVED_CURRENT
	        // after varray returns C.
	        case 15:
	            int LA382_262 = input.LA(1);

	            int index382_262 = input.Index;
	            input.Rewind();
	            s = -1;
	            // PERIOD after either keyword returns J here, the same value it gives in states 0,
	            // 1 and 7.
	            if ( (LA382_262 == PERIOD) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = J; }

	            else if ( (LA382_262 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = K; }

	            else if ( (LA382_262 == DELIMITED_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = 8; }

	            else if ( (LA382_262 == SQL92_RESERVED_EXISTS) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = 9; }

	            else if ( (LA382_262 == SQL92_RESERVED_DELETE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = B; }

	            else if ( (LA382_262 == SQL92_RESERVED_CURSOR) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = BAD; }

	            else if ( (LA382_262 == SQL92_RESERVED_PRIOR) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = BINDVAR_QUESTION_MARK; }

	            else if ( (LA382_262 == PLSQL_RESERVED_LOCK) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = BIT_STRING_LIT; }

	            else if ( (LA382_262 == SQL92_RESERVED_CURRENT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = C; }

	            else if ( (LA382_262 == SQL92_RESERVED_TRUE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = CARRET_OPERATOR_PART; }

	            else if ( (LA382_262 == SQL92_RESERVED_FALSE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = CHAR_STRING; }

	            else if ( (LA382_262 == SQL92_RESERVED_EXCEPTION) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = CHAR_STRING_F; }

	            else if ( (LA382_262 == PLSQL_NON_RESERVED_PIVOT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = CHAR_STRING_PERL; }

	            else if ( (LA382_262 == PLSQL_NON_RESERVED_UNPIVOT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = CHAR_STRING_PERL_F; }

	            else if ( (LA382_262 == SQL92_RESERVED_FETCH) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = COLON; }

	            input.Seek(index382_262);
	            if ( s >= 0 ) return s;
	            break;
	        // State 16 decides on the keyword alone: tablespace returns PLSQL_RESERVED_INDEX and
	        // varray returns PLSQL_RESERVED_RETURNING, whatever the next token is. Any other
	        // keyword, such as lob, reaches the failure path.
	        case 16:
	            int LA382_272 = input.LA(1);

	            int index382_272 = input.Index;
	            input.Rewind();
	            s = -1;
	            // tablespace is tested first, but a text cannot equal both names, so the order
	            // changes no result.
	            if ( ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = PLSQL_RESERVED_INDEX; }

	            else if ( ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray"))) ) { s = PLSQL_RESERVED_RETURNING; }

	            input.Seek(index382_272);
	            if ( s >= 0 ) return s;
	            break;
	        // State 17 is state 16 for lob and storage. storage returns Preprocessor_ELSIF_KEYWORD
	        // and lob returns Preprocessor_END, with no check on the next token.
	        case 17:
	            int LA382_267 = input.LA(1);

	            int index382_267 = input.Index;
	            input.Rewind();
	            s = -1;
	            // Example: storage returns Preprocessor_ELSIF_KEYWORD from the first test.
	            // tablespace matches neither test, leaves s at -1, and ends in the exception
	            // unless backtracking is active.
	            if ( ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "storage"))) ) { s = Preprocessor_ELSIF_KEYWORD; }

	            else if ( ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "lob"))) ) { s = Preprocessor_END; }

	            input.Seek(index382_267);
	            if ( s >= 0 ) return s;
	            break;
	        // State 18 uses the fifteen pairs of state 0, with PERIOD first. Example:
	        // PLSQL_NON_RESERVED_PIVOT after varray returns CHAR_STRING_PERL.
	        case 18:
	            int LA382_255 = input.LA(1);

	            int index382_255 = input.Index;
	            input.Rewind();
	            s = -1;
	            // Each branch needs both its token type and the keyword. A matching type under the
	            // wrong keyword fails just as an unlisted type does.
	            if ( (LA382_255 == PERIOD) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = J; }

	            else if ( (LA382_255 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = K; }

	            else if ( (LA382_255 == DELIMITED_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = 8; }

	            else if ( (LA382_255 == SQL92_RESERVED_EXISTS) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = 9; }

	            else if ( (LA382_255 == SQL92_RESERVED_DELETE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = B; }

	            else if ( (LA382_255 == SQL92_RESERVED_CURSOR) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = BAD; }

	            else if ( (LA382_255 == SQL92_RESERVED_PRIOR) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = BINDVAR_QUESTION_MARK; }

	            else if ( (LA382_255 == PLSQL_RESERVED_LOCK) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = BIT_STRING_LIT; }

	            else if ( (LA382_255 == SQL92_RESERVED_CURRENT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = C; }

	            else if ( (LA382_255 == SQL92_RESERVED_TRUE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = CARRET_OPERATOR_PART; }

	            else if ( (LA382_255 == SQL92_RESERVED_FALSE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = CHAR_STRING; }

	            else if ( (LA382_255 == SQL92_RESERVED_EXCEPTION) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = CHAR_STRING_F; }

	            else if ( (LA382_255 == PLSQL_NON_RESERVED_PIVOT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = CHAR_STRING_PERL; }

	            else if ( (LA382_255 == PLSQL_NON_RESERVED_UNPIVOT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = CHAR_STRING_PERL_F; }

	            else if ( (LA382_255 == SQL92_RESERVED_FETCH) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = COLON; }

	            input.Seek(index382_255);
	            if ( s >= 0 ) return s;
	            break;
	        // State 19 has the layout of state 8. PERIOD and LEFT_PAREN are accepted after varray
	        // or tablespace. EOF, REGULAR_ID, SEMICOLON or SOLIDUS are accepted after tablespace
	        // only and all return H. Example: tablespace followed by REGULAR_ID returns H.
	        case 19:
	            int LA382_295 = input.LA(1);

	            int index382_295 = input.Index;
	            input.Rewind();
	            s = -1;
	            // Example: varray followed by SEMICOLON passes no branch, because the last group
	            // requires tablespace, so the state fails.
	            if ( (LA382_295 == PERIOD) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = GREATER_THAN_OP; }

	            else if ( (LA382_295 == LEFT_PAREN) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = GREATER_THAN_OR_EQUALS_OP; }

	            else if ( ((LA382_295 == EOF || LA382_295 == REGULAR_ID || LA382_295 == SEMICOLON || LA382_295 == SOLIDUS)) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace")) ) { s = H; }

	            input.Seek(index382_295);
	            if ( s >= 0 ) return s;
	            break;
	        // State 20 uses the state 2 order. LEFT_PAREN comes first, then REGULAR_ID and the
	        // EOF, SEMICOLON, SOLIDUS group, both for tablespace only, and PERIOD last. Example:
	        // varray followed by LEFT_PAREN returns GREATER_THAN_OR_EQUALS_OP.
	        case 20:
	            int LA382_398 = input.LA(1);

	            int index382_398 = input.Index;
	            input.Rewind();
	            s = -1;
	            // REGULAR_ID returns H and the end-of-statement group returns PLSQL_RESERVED_INDEX
	            // here. In states with the state 8 layout, those two cases are merged into one H
	            // branch.
	            if ( (LA382_398 == LEFT_PAREN) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = GREATER_THAN_OR_EQUALS_OP; }

	            else if ( (LA382_398 == REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace")) ) { s = H; }

	            else if ( ((LA382_398 == EOF || LA382_398 == SEMICOLON || LA382_398 == SOLIDUS)) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace")) ) { s = PLSQL_RESERVED_INDEX; }

	            else if ( (LA382_398 == PERIOD) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = GREATER_THAN_OP; }

	            input.Seek(index382_398);
	            if ( s >= 0 ) return s;
	            break;
	        // State 21 repeats state 20 exactly. Example: tablespace followed by PERIOD returns
	        // GREATER_THAN_OP, reached only after the three branches before it have failed.
	        case 21:
	            int LA382_401 = input.LA(1);

	            int index382_401 = input.Index;
	            input.Rewind();
	            s = -1;
	            if ( (LA382_401 == LEFT_PAREN) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = GREATER_THAN_OR_EQUALS_OP; }

	            else if ( (LA382_401 == REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace")) ) { s = H; }

	            else if ( ((LA382_401 == EOF || LA382_401 == SEMICOLON || LA382_401 == SOLIDUS)) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace")) ) { s = PLSQL_RESERVED_INDEX; }

	            else if ( (LA382_401 == PERIOD) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = GREATER_THAN_OP; }

	            input.Seek(index382_401);
	            if ( s >= 0 ) return s;
	            break;
	        // State 22 repeats state 20. Example: tablespace followed by REGULAR_ID returns H,
	        // while varray followed by REGULAR_ID returns nothing.
	        case 22:
	            int LA382_407 = input.LA(1);

	            int index382_407 = input.Index;
	            input.Rewind();
	            s = -1;
	            if ( (LA382_407 == LEFT_PAREN) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = GREATER_THAN_OR_EQUALS_OP; }

	            else if ( (LA382_407 == REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace")) ) { s = H; }

	            else if ( ((LA382_407 == EOF || LA382_407 == SEMICOLON || LA382_407 == SOLIDUS)) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace")) ) { s = PLSQL_RESERVED_INDEX; }

	            else if ( (LA382_407 == PERIOD) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = GREATER_THAN_OP; }

	            input.Seek(index382_407);
	            if ( s >= 0 ) return s;
	            break;
	        // State 23 repeats state 20. Example: tablespace followed by EOF returns
	        // PLSQL_RESERVED_INDEX from the third branch.
	        case 23:
	            int LA382_400 = input.LA(1);

	            int index382_400 = input.Index;
	            input.Rewind();
	            s = -1;
	            if ( (LA382_400 == LEFT_PAREN) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = GREATER_THAN_OR_EQUALS_OP; }

	            else if ( (LA382_400 == REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace")) ) { s = H; }

	            else if ( ((LA382_400 == EOF || LA382_400 == SEMICOLON || LA382_400 == SOLIDUS)) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace")) ) { s = PLSQL_RESERVED_INDEX; }

	            else if ( (LA382_400 == PERIOD) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = GREATER_THAN_OP; }

	            input.Seek(index382_400);
	            if ( s >= 0 ) return s;
	            break;
	        // State 24 repeats state 20. Example: lob followed by LEFT_PAREN fails every branch,
	        // because none of them accepts lob.
	        case 24:
	            int LA382_404 = input.LA(1);

	            int index382_404 = input.Index;
	            input.Rewind();
	            s = -1;
	            if ( (LA382_404 == LEFT_PAREN) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = GREATER_THAN_OR_EQUALS_OP; }

	            else if ( (LA382_404 == REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace")) ) { s = H; }

	            else if ( ((LA382_404 == EOF || LA382_404 == SEMICOLON || LA382_404 == SOLIDUS)) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace")) ) { s = PLSQL_RESERVED_INDEX; }

	            else if ( (LA382_404 == PERIOD) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = GREATER_THAN_OP; }

	            input.Seek(index382_404);
	            if ( s >= 0 ) return s;
	            break;
	        // State 25 has the fifteen pairs with PERIOD last. Example: SQL92_RESERVED_DELETE
	        // after tablespace returns B.
	        case 25:
	            int LA382_405 = input.LA(1);

	            int index382_405 = input.Index;
	            input.Rewind();
	            s = -1;
	            // No branch here looks at EOF or a statement terminator. Input that ends right
	            // after the keyword therefore always fails in this state.
	            if ( (LA382_405 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = K; }

	            else if ( (LA382_405 == DELIMITED_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = 8; }

	            else if ( (LA382_405 == SQL92_RESERVED_EXISTS) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = 9; }

	            else if ( (LA382_405 == SQL92_RESERVED_DELETE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = B; }

	            else if ( (LA382_405 == SQL92_RESERVED_CURSOR) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = BAD; }

	            else if ( (LA382_405 == SQL92_RESERVED_PRIOR) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = BINDVAR_QUESTION_MARK; }

	            else if ( (LA382_405 == PLSQL_RESERVED_LOCK) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = BIT_STRING_LIT; }

	            else if ( (LA382_405 == SQL92_RESERVED_CURRENT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = C; }

	            else if ( (LA382_405 == SQL92_RESERVED_TRUE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = CARRET_OPERATOR_PART; }

	            else if ( (LA382_405 == SQL92_RESERVED_FALSE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = CHAR_STRING; }

	            else if ( (LA382_405 == SQL92_RESERVED_EXCEPTION) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = CHAR_STRING_F; }

	            else if ( (LA382_405 == PLSQL_NON_RESERVED_PIVOT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = CHAR_STRING_PERL; }

	            else if ( (LA382_405 == PLSQL_NON_RESERVED_UNPIVOT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = CHAR_STRING_PERL_F; }

	            else if ( (LA382_405 == SQL92_RESERVED_FETCH) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = COLON; }

	            else if ( (LA382_405 == PERIOD) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = J; }

	            input.Seek(index382_405);
	            if ( s >= 0 ) return s;
	            break;
	        // State 26 has the widest set of tests in the method. Token types 6, 33 or
	        // UNSIGNED_INTEGER after pctused, id, initrans, pctfree or maxtrans return 3.
	        // REGULAR_ID after one of thirteen option words returns 4. LEFT_PAREN after
	        // monitoring, lob, logging, nologging, storage or filesystem_like_logging returns 5.
	        // EOF, SEMICOLON or SOLIDUS after monitoring, logging, nologging or
	        // filesystem_like_logging returns 6.
	        case 26:
	            // After those branches, INTRODUCER after varray or tablespace returns 7, and
	            // DELIMITED_ID through SQL92_RESERVED_FETCH map as in state 0, from 8 to COLON.
	            // Then SQL92_RESERVED_BY after clustering returns COMMA, and token types 135, 192
	            // or SQL92_RESERVED_UNIQUE after disable or enable return COMMENT.
	            int LA382_408 = input.LA(1);

	            int index382_408 = input.Index;
	            input.Rewind();
	            s = -1;
	            // Example: pctfree followed by UNSIGNED_INTEGER returns 3 from this first branch.
	            // Each branch carries its own keyword list: tablespace is in the REGULAR_ID list
	            // but not in the LEFT_PAREN list, which holds lob and storage instead.
	            if ( ((LA382_408 == 6 || LA382_408 == 33 || LA382_408 == UNSIGNED_INTEGER)) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "pctused") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "id") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "initrans") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "pctfree")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "maxtrans")) ) { s = 3; }

	            else if ( (LA382_408 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "opaque") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "monitoring") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "nologging") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "compute") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "allow") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disallow") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "logging") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "usage")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "filesystem_like_logging")) ) { s = 4; }

	            else if ( (LA382_408 == LEFT_PAREN) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "monitoring") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "lob") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "logging") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "nologging") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "storage")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "filesystem_like_logging")) ) { s = 5; }

	            else if ( ((LA382_408 == EOF || LA382_408 == SEMICOLON || LA382_408 == SOLIDUS)) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "monitoring") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "logging") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "nologging")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "filesystem_like_logging")) ) { s = 6; }

	            else if ( (LA382_408 == INTRODUCER) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = 7; }

	            else if ( (LA382_408 == DELIMITED_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = 8; }

	            else if ( (LA382_408 == SQL92_RESERVED_EXISTS) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = 9; }

	            else if ( (LA382_408 == SQL92_RESERVED_DELETE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = B; }

	            else if ( (LA382_408 == SQL92_RESERVED_CURSOR) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = BAD; }

	            else if ( (LA382_408 == SQL92_RESERVED_PRIOR) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = BINDVAR_QUESTION_MARK; }

	            else if ( (LA382_408 == PLSQL_RESERVED_LOCK) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = BIT_STRING_LIT; }

	            else if ( (LA382_408 == SQL92_RESERVED_CURRENT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = C; }

	            else if ( (LA382_408 == SQL92_RESERVED_TRUE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = CARRET_OPERATOR_PART; }

	            else if ( (LA382_408 == SQL92_RESERVED_FALSE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = CHAR_STRING; }

	            else if ( (LA382_408 == SQL92_RESERVED_EXCEPTION) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = CHAR_STRING_F; }

	            else if ( (LA382_408 == PLSQL_NON_RESERVED_PIVOT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = CHAR_STRING_PERL; }

	            else if ( (LA382_408 == PLSQL_NON_RESERVED_UNPIVOT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = CHAR_STRING_PERL_F; }

	            else if ( (LA382_408 == SQL92_RESERVED_FETCH) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = COLON; }

	            else if ( (LA382_408 == SQL92_RESERVED_BY) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "clustering")) ) { s = COMMA; }

	            else if ( ((LA382_408 == 135 || LA382_408 == 192 || LA382_408 == SQL92_RESERVED_UNIQUE)) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable"))) ) { s = COMMENT; }

	            // Example: clustering followed by SQL92_RESERVED_BY returns COMMA, since no
	            // earlier list contains clustering. disable followed by SQL92_RESERVED_UNIQUE
	            // returns COMMENT.
	            input.Seek(index382_408);
	            if ( s >= 0 ) return s;
	            break;
	        // State 27 matches states 8 and 19. The extra parentheses around the tablespace test
	        // in the last branch do not change its meaning. Example: varray followed by PERIOD
	        // returns GREATER_THAN_OP.
	        case 27:
	            int LA382_263 = input.LA(1);

	            int index382_263 = input.Index;
	            input.Rewind();
	            s = -1;
	            if ( (LA382_263 == PERIOD) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = GREATER_THAN_OP; }

	            else if ( (LA382_263 == LEFT_PAREN) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = GREATER_THAN_OR_EQUALS_OP; }

	            else if ( ((LA382_263 == EOF || LA382_263 == REGULAR_ID || LA382_263 == SEMICOLON || LA382_263 == SOLIDUS)) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = H; }

	            input.Seek(index382_263);
	            if ( s >= 0 ) return s;
	            break;
	        // State 28 matches state 27. Example: tablespace followed by LEFT_PAREN returns
	        // GREATER_THAN_OR_EQUALS_OP from the second branch, the first needing PERIOD.
	        case 28:
	            int LA382_291 = input.LA(1);

	            int index382_291 = input.Index;
	            input.Rewind();
	            s = -1;
	            if ( (LA382_291 == PERIOD) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = GREATER_THAN_OP; }

	            else if ( (LA382_291 == LEFT_PAREN) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = GREATER_THAN_OR_EQUALS_OP; }

	            else if ( ((LA382_291 == EOF || LA382_291 == REGULAR_ID || LA382_291 == SEMICOLON || LA382_291 == SOLIDUS)) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace")) ) { s = H; }

	            input.Seek(index382_291);
	            if ( s >= 0 ) return s;
	            break;
	        // State 29 has the fifteen pairs with PERIOD first. Example: SQL92_RESERVED_FETCH
	        // after tablespace returns COLON.
	        case 29:
	            int LA382_292 = input.LA(1);

	            int index382_292 = input.Index;
	            input.Rewind();
	            s = -1;
	            if ( (LA382_292 == PERIOD) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = J; }

	            else if ( (LA382_292 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = K; }

	            else if ( (LA382_292 == DELIMITED_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = 8; }

	            else if ( (LA382_292 == SQL92_RESERVED_EXISTS) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = 9; }

	            else if ( (LA382_292 == SQL92_RESERVED_DELETE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = B; }

	            else if ( (LA382_292 == SQL92_RESERVED_CURSOR) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = BAD; }

	            else if ( (LA382_292 == SQL92_RESERVED_PRIOR) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = BINDVAR_QUESTION_MARK; }

	            else if ( (LA382_292 == PLSQL_RESERVED_LOCK) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = BIT_STRING_LIT; }

	            else if ( (LA382_292 == SQL92_RESERVED_CURRENT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = C; }

	            else if ( (LA382_292 == SQL92_RESERVED_TRUE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = CARRET_OPERATOR_PART; }

	            else if ( (LA382_292 == SQL92_RESERVED_FALSE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = CHAR_STRING; }

	            else if ( (LA382_292 == SQL92_RESERVED_EXCEPTION) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = CHAR_STRING_F; }

	            else if ( (LA382_292 == PLSQL_NON_RESERVED_PIVOT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = CHAR_STRING_PERL; }

	            else if ( (LA382_292 == PLSQL_NON_RESERVED_UNPIVOT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = CHAR_STRING_PERL_F; }

	            else if ( (LA382_292 == SQL92_RESERVED_FETCH) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = COLON; }

	            input.Seek(index382_292);
	            if ( s >= 0 ) return s;
	            break;
	        // State 30 has the state 20 layout. Example: tablespace followed by SEMICOLON returns
	        // PLSQL_RESERVED_INDEX, whereas state 28 returns H for the same input.
	        case 30:
	            int LA382_318 = input.LA(1);

	            int index382_318 = input.Index;
	            input.Rewind();
	            s = -1;
	            if ( (LA382_318 == LEFT_PAREN) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = GREATER_THAN_OR_EQUALS_OP; }

	            else if ( (LA382_318 == REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace")) ) { s = H; }

	            else if ( ((LA382_318 == EOF || LA382_318 == SEMICOLON || LA382_318 == SOLIDUS)) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace")) ) { s = PLSQL_RESERVED_INDEX; }

	            else if ( (LA382_318 == PERIOD) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = GREATER_THAN_OP; }

	            input.Seek(index382_318);
	            if ( s >= 0 ) return s;
	            break;
	        // State 31 handles a wide range of next tokens. After tablespace only, a list of token
	        // types and ranges returns PLSQL_RESERVED_WRAPPED. RIGHT_PAREN after either keyword
	        // returns PLSQL_RESERVED_MINUS. REGULAR_ID after either returns
	        // PLSQL_RESERVED_RESOURCE. Token types 6, 33 or UNSIGNED_INTEGER after either return
	        // PLSQL_RESERVED_NOWAIT.
	        case 31:
	            // After varray only: PLSQL_RESERVED_COMPRESS returns O. Token types 16, 18, 59,
	            // 72, 78 or PLSQL_RESERVED_NOCOMPRESS return Preprocessor_ELSE. SQL92_RESERVED_IN
	            // returns PLSQL_RESERVED_RETURNING.
	            int LA382_365 = input.LA(1);

	            int index382_365 = input.Index;
	            input.Rewind();
	            s = -1;
	            // The ranges compare with >= and <= against two named constants, so they cover
	            // every token type numbered between those ends, not just the two names. Example: a
	            // next token of SQL92_RESERVED_CURSOR after tablespace falls in the
	            // CURRENT-to-CURSOR range and returns PLSQL_RESERVED_WRAPPED.
	            if ( ((LA382_365 == 21 || LA382_365 == 24 || LA382_365 == 45 || LA382_365 == 51 || LA382_365 == 66 || (LA382_365 >= PLSQL_NON_RESERVED_PIVOT && LA382_365 <= PLSQL_NON_RESERVED_UNPIVOT) || LA382_365 == 81 || LA382_365 == 143 || (LA382_365 >= SQL92_RESERVED_CURRENT && LA382_365 <= SQL92_RESERVED_CURSOR) || LA382_365 == SQL92_RESERVED_DELETE || (LA382_365 >= SQL92_RESERVED_EXCEPTION && LA382_365 <= SQL92_RESERVED_FETCH) || LA382_365 == SQL92_RESERVED_PRIOR || LA382_365 == SQL92_RESERVED_TRUE)) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace")) ) { s = PLSQL_RESERVED_WRAPPED; }

	            else if ( (LA382_365 == RIGHT_PAREN) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = PLSQL_RESERVED_MINUS; }

	            else if ( (LA382_365 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = PLSQL_RESERVED_RESOURCE; }

	            else if ( ((LA382_365 == 6 || LA382_365 == 33 || LA382_365 == UNSIGNED_INTEGER)) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = PLSQL_RESERVED_NOWAIT; }

	            else if ( (LA382_365 == PLSQL_RESERVED_COMPRESS) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray")) ) { s = O; }

	            else if ( ((LA382_365 == 16 || LA382_365 == 18 || LA382_365 == 59 || LA382_365 == 72 || LA382_365 == 78 || LA382_365 == PLSQL_RESERVED_NOCOMPRESS)) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray")) ) { s = Preprocessor_ELSE; }

	            else if ( (LA382_365 == SQL92_RESERVED_IN) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray")) ) { s = PLSQL_RESERVED_RETURNING; }

	            // With seven branches, this state has more ways to return than most. Each one
	            // still passes through this Seek before returning.
	            input.Seek(index382_365);
	            if ( s >= 0 ) return s;
	            break;
	        // State 32 is state 31 for lob and storage. Under storage only, COMMA returns
	        // PLSQL_RESERVED_START, LEFT_PAREN returns Preprocessor_ELSIF_KEYWORD, and a list of
	        // types and ranges returns Preprocessor_Inquiry_Derective. Under either keyword,
	        // RIGHT_PAREN gives PLSQL_RESERVED_TABAUTH, REGULAR_ID gives Preprocessor_ELSIF, and
	        // types 6, 33 or UNSIGNED_INTEGER give Preprocessor_ELSE_KEYWORD.
	        case 32:
	            // Under lob only: PLSQL_RESERVED_COMPRESS gives PLSQL_RESERVED_NOCOMPRESS. Token
	            // types 16, 18, 59, 72, 78 or PLSQL_RESERVED_NOCOMPRESS give
	            // Preprocessor_IF_KEYWORD. SQL92_RESERVED_IN gives Preprocessor_END.
	            int LA382_332 = input.LA(1);

	            int index382_332 = input.Index;
	            input.Rewind();
	            s = -1;
	            // Example: storage followed by COMMA returns PLSQL_RESERVED_START from this first
	            // branch. storage followed by REGULAR_ID returns Preprocessor_ELSIF from the
	            // third, since COMMA and RIGHT_PAREN are different token types.
	            if ( (LA382_332 == COMMA) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "storage")) ) { s = PLSQL_RESERVED_START; }

	            else if ( (LA382_332 == RIGHT_PAREN) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "lob") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "storage"))) ) { s = PLSQL_RESERVED_TABAUTH; }

	            else if ( (LA382_332 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "lob") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "storage"))) ) { s = Preprocessor_ELSIF; }

	            else if ( ((LA382_332 == 6 || LA382_332 == 33 || LA382_332 == UNSIGNED_INTEGER)) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "lob") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "storage"))) ) { s = Preprocessor_ELSE_KEYWORD; }

	            else if ( (LA382_332 == LEFT_PAREN) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "storage")) ) { s = Preprocessor_ELSIF_KEYWORD; }

	            else if ( ((LA382_332 == 24 || LA382_332 == 45 || LA382_332 == 66 || (LA382_332 >= PLSQL_NON_RESERVED_PIVOT && LA382_332 <= PLSQL_NON_RESERVED_UNPIVOT) || LA382_332 == 81 || LA382_332 == 143 || (LA382_332 >= SQL92_RESERVED_CURRENT && LA382_332 <= SQL92_RESERVED_CURSOR) || LA382_332 == SQL92_RESERVED_DELETE || (LA382_332 >= SQL92_RESERVED_EXCEPTION && LA382_332 <= SQL92_RESERVED_FETCH) || LA382_332 == SQL92_RESERVED_PRIOR || LA382_332 == SQL92_RESERVED_TRUE)) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "storage")) ) { s = Preprocessor_Inquiry_Derective; }

	            else if ( (LA382_332 == PLSQL_RESERVED_COMPRESS) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "lob")) ) { s = PLSQL_RESERVED_NOCOMPRESS; }

	            else if ( ((LA382_332 == 16 || LA382_332 == 18 || LA382_332 == 59 || LA382_332 == 72 || LA382_332 == 78 || LA382_332 == PLSQL_RESERVED_NOCOMPRESS)) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "lob")) ) { s = Preprocessor_IF_KEYWORD; }

	            else if ( (LA382_332 == SQL92_RESERVED_IN) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "lob")) ) { s = Preprocessor_END; }

	            input.Seek(index382_332);
	            if ( s >= 0 ) return s;
	            break;
	        // State 33 has the state 8 layout. Example: tablespace followed by EOF returns H.
	        case 33:
	            int LA382_208 = input.LA(1);

	            int index382_208 = input.Index;
	            input.Rewind();
	            s = -1;
	            // EOF can be the next token in this state. The tests treat it as one more token
	            // type, grouped with REGULAR_ID, SEMICOLON and SOLIDUS.
	            if ( (LA382_208 == PERIOD) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = GREATER_THAN_OP; }

	            else if ( (LA382_208 == LEFT_PAREN) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = GREATER_THAN_OR_EQUALS_OP; }

	            else if ( ((LA382_208 == EOF || LA382_208 == REGULAR_ID || LA382_208 == SEMICOLON || LA382_208 == SOLIDUS)) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace")) ) { s = H; }

	            input.Seek(index382_208);
	            if ( s >= 0 ) return s;
	            break;
	        // State 34 has the state 20 layout. Example: varray followed by REGULAR_ID fails,
	        // since only tablespace may come before REGULAR_ID here.
	        case 34:
	            int LA382_248 = input.LA(1);

	            int index382_248 = input.Index;
	            input.Rewind();
	            s = -1;
	            if ( (LA382_248 == LEFT_PAREN) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = GREATER_THAN_OR_EQUALS_OP; }

	            else if ( (LA382_248 == REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace")) ) { s = H; }

	            else if ( ((LA382_248 == EOF || LA382_248 == SEMICOLON || LA382_248 == SOLIDUS)) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace")) ) { s = PLSQL_RESERVED_INDEX; }

	            else if ( (LA382_248 == PERIOD) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = GREATER_THAN_OP; }

	            input.Seek(index382_248);
	            if ( s >= 0 ) return s;
	            break;
	        // State 35 repeats state 34. Example: tablespace followed by SOLIDUS returns
	        // PLSQL_RESERVED_INDEX.
	        case 35:
	            int LA382_259 = input.LA(1);

	            int index382_259 = input.Index;
	            input.Rewind();
	            s = -1;
	            if ( (LA382_259 == LEFT_PAREN) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = GREATER_THAN_OR_EQUALS_OP; }

	            else if ( (LA382_259 == REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace")) ) { s = H; }

	            else if ( ((LA382_259 == EOF || LA382_259 == SEMICOLON || LA382_259 == SOLIDUS)) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace")) ) { s = PLSQL_RESERVED_INDEX; }

	            else if ( (LA382_259 == PERIOD) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = GREATER_THAN_OP; }

	            input.Seek(index382_259);
	            if ( s >= 0 ) return s;
	            break;
	        // State 36 has the fifteen pairs with PERIOD first. Example: SQL92_RESERVED_EXISTS
	        // after varray returns 9.
	        case 36:
	            int LA382_242 = input.LA(1);

	            int index382_242 = input.Index;
	            input.Rewind();
	            s = -1;
	            if ( (LA382_242 == PERIOD) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = J; }

	            else if ( (LA382_242 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = K; }

	            else if ( (LA382_242 == DELIMITED_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = 8; }

	            else if ( (LA382_242 == SQL92_RESERVED_EXISTS) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = 9; }

	            else if ( (LA382_242 == SQL92_RESERVED_DELETE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = B; }

	            else if ( (LA382_242 == SQL92_RESERVED_CURSOR) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = BAD; }

	            else if ( (LA382_242 == SQL92_RESERVED_PRIOR) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = BINDVAR_QUESTION_MARK; }

	            else if ( (LA382_242 == PLSQL_RESERVED_LOCK) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = BIT_STRING_LIT; }

	            else if ( (LA382_242 == SQL92_RESERVED_CURRENT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = C; }

	            else if ( (LA382_242 == SQL92_RESERVED_TRUE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = CARRET_OPERATOR_PART; }

	            else if ( (LA382_242 == SQL92_RESERVED_FALSE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = CHAR_STRING; }

	            else if ( (LA382_242 == SQL92_RESERVED_EXCEPTION) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = CHAR_STRING_F; }

	            else if ( (LA382_242 == PLSQL_NON_RESERVED_PIVOT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = CHAR_STRING_PERL; }

	            else if ( (LA382_242 == PLSQL_NON_RESERVED_UNPIVOT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = CHAR_STRING_PERL_F; }

	            else if ( (LA382_242 == SQL92_RESERVED_FETCH) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = COLON; }

	            input.Seek(index382_242);
	            if ( s >= 0 ) return s;
	            break;
	        // State 37 is identical to state 3. Example: tablespace followed by RIGHT_PAREN
	        // returns PLSQL_RESERVED_MINUS. tablespace followed by PLSQL_RESERVED_COMPRESS returns
	        // nothing, because the compress branches require varray.
	        case 37:
	            int LA382_254 = input.LA(1);

	            int index382_254 = input.Index;
	            input.Rewind();
	            s = -1;
	            if ( (LA382_254 == COMMA) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace")) ) { s = PLSQL_RESERVED_WRAPPED; }

	            else if ( (LA382_254 == RIGHT_PAREN) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = PLSQL_RESERVED_MINUS; }

	            else if ( (LA382_254 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = PLUS_SIGN; }

	            else if ( (LA382_254 == PLSQL_RESERVED_COMPRESS) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray")) ) { s = O; }

	            else if ( (LA382_254 == PLSQL_RESERVED_NOCOMPRESS) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray")) ) { s = Preprocessor_ELSE; }

	            input.Seek(index382_254);
	            if ( s >= 0 ) return s;
	            break;
	        // State 38 is identical to state 4. Example: storage followed by RIGHT_PAREN returns
	        // PLSQL_RESERVED_TABAUTH, while storage followed by PLSQL_RESERVED_NOCOMPRESS returns
	        // nothing.
	        case 38:
	            int LA382_393 = input.LA(1);

	            int index382_393 = input.Index;
	            input.Rewind();
	            s = -1;
	            if ( (LA382_393 == COMMA) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "storage")) ) { s = PLSQL_RESERVED_START; }

	            else if ( (LA382_393 == RIGHT_PAREN) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "lob") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "storage"))) ) { s = PLSQL_RESERVED_TABAUTH; }

	            else if ( (LA382_393 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "lob") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "storage"))) ) { s = Preprocessor_IF; }

	            else if ( (LA382_393 == PLSQL_RESERVED_COMPRESS) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "lob")) ) { s = PLSQL_RESERVED_NOCOMPRESS; }

	            else if ( (LA382_393 == PLSQL_RESERVED_NOCOMPRESS) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "lob")) ) { s = Preprocessor_IF_KEYWORD; }

	            input.Seek(index382_393);
	            if ( s >= 0 ) return s;
	            break;
	        // State 39 has the state 8 layout. Example: varray followed by LEFT_PAREN returns
	        // GREATER_THAN_OR_EQUALS_OP.
	        case 39:
	            int LA382_406 = input.LA(1);

	            int index382_406 = input.Index;
	            input.Rewind();
	            s = -1;
	            if ( (LA382_406 == PERIOD) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = GREATER_THAN_OP; }

	            else if ( (LA382_406 == LEFT_PAREN) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = GREATER_THAN_OR_EQUALS_OP; }

	            else if ( ((LA382_406 == EOF || LA382_406 == REGULAR_ID || LA382_406 == SEMICOLON || LA382_406 == SOLIDUS)) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace")) ) { s = H; }

	            input.Seek(index382_406);
	            if ( s >= 0 ) return s;
	            break;
	        // State 40 has the fifteen pairs with PERIOD last. Example: SQL92_RESERVED_TRUE after
	        // tablespace returns CARRET_OPERATOR_PART.
	        case 40:
	            int LA382_484 = input.LA(1);

	            int index382_484 = input.Index;
	            input.Rewind();
	            s = -1;
	            if ( (LA382_484 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = K; }

	            else if ( (LA382_484 == DELIMITED_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = 8; }

	            else if ( (LA382_484 == SQL92_RESERVED_EXISTS) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = 9; }

	            else if ( (LA382_484 == SQL92_RESERVED_DELETE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = B; }

	            else if ( (LA382_484 == SQL92_RESERVED_CURSOR) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = BAD; }

	            else if ( (LA382_484 == SQL92_RESERVED_PRIOR) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = BINDVAR_QUESTION_MARK; }

	            else if ( (LA382_484 == PLSQL_RESERVED_LOCK) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = BIT_STRING_LIT; }

	            else if ( (LA382_484 == SQL92_RESERVED_CURRENT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = C; }

	            else if ( (LA382_484 == SQL92_RESERVED_TRUE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = CARRET_OPERATOR_PART; }

	            else if ( (LA382_484 == SQL92_RESERVED_FALSE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = CHAR_STRING; }

	            else if ( (LA382_484 == SQL92_RESERVED_EXCEPTION) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = CHAR_STRING_F; }

	            else if ( (LA382_484 == PLSQL_NON_RESERVED_PIVOT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = CHAR_STRING_PERL; }

	            else if ( (LA382_484 == PLSQL_NON_RESERVED_UNPIVOT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = CHAR_STRING_PERL_F; }

	            else if ( (LA382_484 == SQL92_RESERVED_FETCH) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = COLON; }

	            else if ( (LA382_484 == PERIOD) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = J; }

	            input.Seek(index382_484);
	            if ( s >= 0 ) return s;
	            break;
	        // State 41 repeats state 40. Example: PLSQL_NON_RESERVED_PIVOT after varray returns
	        // CHAR_STRING_PERL.
	        case 41:
	            int LA382_490 = input.LA(1);

	            int index382_490 = input.Index;
	            input.Rewind();
	            s = -1;
	            if ( (LA382_490 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = K; }

	            else if ( (LA382_490 == DELIMITED_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = 8; }

	            else if ( (LA382_490 == SQL92_RESERVED_EXISTS) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = 9; }

	            else if ( (LA382_490 == SQL92_RESERVED_DELETE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = B; }

	            else if ( (LA382_490 == SQL92_RESERVED_CURSOR) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = BAD; }

	            else if ( (LA382_490 == SQL92_RESERVED_PRIOR) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = BINDVAR_QUESTION_MARK; }

	            else if ( (LA382_490 == PLSQL_RESERVED_LOCK) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = BIT_STRING_LIT; }

	            else if ( (LA382_490 == SQL92_RESERVED_CURRENT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = C; }

	            else if ( (LA382_490 == SQL92_RESERVED_TRUE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = CARRET_OPERATOR_PART; }

	            else if ( (LA382_490 == SQL92_RESERVED_FALSE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = CHAR_STRING; }

	            else if ( (LA382_490 == SQL92_RESERVED_EXCEPTION) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = CHAR_STRING_F; }

	            else if ( (LA382_490 == PLSQL_NON_RESERVED_PIVOT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = CHAR_STRING_PERL; }

	            else if ( (LA382_490 == PLSQL_NON_RESERVED_UNPIVOT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = CHAR_STRING_PERL_F; }

	            else if ( (LA382_490 == SQL92_RESERVED_FETCH) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = COLON; }

	            else if ( (LA382_490 == PERIOD) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = J; }

	            input.Seek(index382_490);
	            if ( s >= 0 ) return s;
	            break;
	        // State 42 tests the fourteen non-PERIOD token types of the fifteen-pair states under
	        // the same keyword rule, but returns a different set of values. REGULAR_ID gives L,
	        // DELIMITED_ID gives LEFT_BRACE, SQL92_RESERVED_EXISTS gives LEFT_BRACKET,
	        // SQL92_RESERVED_DELETE gives LEFT_PAREN, and so on to SQL92_RESERVED_FETCH, which
	        // gives NEWLINE.
	        case 42:
	            int LA382_491 = input.LA(1);

	            int index382_491 = input.Index;
	            input.Rewind();
	            s = -1;
	            // Example: varray followed by PLSQL_RESERVED_LOCK returns M. varray followed by
	            // PERIOD, which states such as 40 accept, returns nothing here because no branch
	            // tests PERIOD.
	            if ( (LA382_491 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = L; }

	            else if ( (LA382_491 == DELIMITED_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = LEFT_BRACE; }

	            else if ( (LA382_491 == SQL92_RESERVED_EXISTS) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = LEFT_BRACKET; }

	            else if ( (LA382_491 == SQL92_RESERVED_DELETE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = LEFT_PAREN; }

	            else if ( (LA382_491 == SQL92_RESERVED_CURSOR) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = LESS_THAN_OP; }

	            else if ( (LA382_491 == SQL92_RESERVED_PRIOR) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = LESS_THAN_OR_EQUALS_OP; }

	            else if ( (LA382_491 == PLSQL_RESERVED_LOCK) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = M; }

	            else if ( (LA382_491 == SQL92_RESERVED_CURRENT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = MINUS_SIGN; }

	            else if ( (LA382_491 == SQL92_RESERVED_TRUE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = MLCOMMENT_F; }

	            else if ( (LA382_491 == SQL92_RESERVED_FALSE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = MODEL_KEYWORD; }

	            else if ( (LA382_491 == SQL92_RESERVED_EXCEPTION) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = N; }

	            else if ( (LA382_491 == PLSQL_NON_RESERVED_PIVOT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = NATIONAL_CHAR_STRING_LIT; }

	            else if ( (LA382_491 == PLSQL_NON_RESERVED_UNPIVOT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = NATIONAL_CHAR_STRING_LIT_F; }

	            else if ( (LA382_491 == SQL92_RESERVED_FETCH) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = NEWLINE; }

	            input.Seek(index382_491);
	            if ( s >= 0 ) return s;
	            break;
	        // State 43 checks the logging words and the lob and storage keywords. EOF, REGULAR_ID,
	        // SEMICOLON or SOLIDUS after monitoring, logging, nologging, storage or
	        // filesystem_like_logging returns P. LEFT_PAREN after lob or storage returns PERCENT.
	        case 43:
	            int LA382_493 = input.LA(1);

	            int index382_493 = input.Index;
	            input.Rewind();
	            s = -1;
	            // Example: storage followed by LEFT_PAREN returns PERCENT. nologging followed by
	            // LEFT_PAREN returns nothing, because only lob and storage are allowed before
	            // LEFT_PAREN.
	            if ( ((LA382_493 == EOF || LA382_493 == REGULAR_ID || LA382_493 == SEMICOLON || LA382_493 == SOLIDUS)) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "monitoring") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "logging") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "nologging") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "storage")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "filesystem_like_logging")) ) { s = P; }

	            else if ( (LA382_493 == LEFT_PAREN) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "lob") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "storage"))) ) { s = PERCENT; }

	            input.Seek(index382_493);
	            if ( s >= 0 ) return s;
	            break;
	        // State 44 repeats the fifteen pairs with PERIOD last. Example: SQL92_RESERVED_CURRENT
	        // after tablespace returns C.
	        case 44:
	            int LA382_496 = input.LA(1);

	            int index382_496 = input.Index;
	            input.Rewind();
	            s = -1;
	            if ( (LA382_496 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = K; }

	            else if ( (LA382_496 == DELIMITED_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = 8; }

	            else if ( (LA382_496 == SQL92_RESERVED_EXISTS) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = 9; }

	            else if ( (LA382_496 == SQL92_RESERVED_DELETE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = B; }

	            else if ( (LA382_496 == SQL92_RESERVED_CURSOR) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = BAD; }

	            else if ( (LA382_496 == SQL92_RESERVED_PRIOR) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = BINDVAR_QUESTION_MARK; }

	            else if ( (LA382_496 == PLSQL_RESERVED_LOCK) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = BIT_STRING_LIT; }

	            else if ( (LA382_496 == SQL92_RESERVED_CURRENT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = C; }

	            else if ( (LA382_496 == SQL92_RESERVED_TRUE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = CARRET_OPERATOR_PART; }

	            else if ( (LA382_496 == SQL92_RESERVED_FALSE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = CHAR_STRING; }

	            else if ( (LA382_496 == SQL92_RESERVED_EXCEPTION) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = CHAR_STRING_F; }

	            else if ( (LA382_496 == PLSQL_NON_RESERVED_PIVOT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = CHAR_STRING_PERL; }

	            else if ( (LA382_496 == PLSQL_NON_RESERVED_UNPIVOT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = CHAR_STRING_PERL_F; }

	            else if ( (LA382_496 == SQL92_RESERVED_FETCH) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = COLON; }

	            else if ( (LA382_496 == PERIOD) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = J; }

	            input.Seek(index382_496);
	            if ( s >= 0 ) return s;
	            break;
	        // State 45 has two outcomes. REGULAR_ID after any of twenty-one option words, from
	        // disable to filesystem_like_logging, returns 1. EOF, LEFT_PAREN, SEMICOLON or SOLIDUS
	        // returns 2 with no keyword check at all.
	        case 45:
	            int LA382_498 = input.LA(1);

	            int index382_498 = input.Index;
	            input.Rewind();
	            s = -1;
	            // Example: pctused followed by REGULAR_ID returns 1. Any marked token followed by
	            // SEMICOLON returns 2 from the second branch. REGULAR_ID after a word outside the
	            // list, such as cache, leaves s at -1.
	            if ( (LA382_498 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disable") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "opaque") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "monitoring") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "id") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "nologging") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "compute") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "initrans") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "maxtrans") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "clustering") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "pctused") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "lob") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "allow") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "disallow") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "logging") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "storage") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "enable") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "usage") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "pctfree")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "filesystem_like_logging")) ) { s = 1; }

	            else if ( ((LA382_498 == EOF || LA382_498 == LEFT_PAREN || LA382_498 == SEMICOLON || LA382_498 == SOLIDUS)) ) { s = 2; }

	            // This state is the only one with a branch that needs no keyword match. For those
	            // four token types the Seek is always followed by a return.
	            input.Seek(index382_498);
	            if ( s >= 0 ) return s;
	            break;
	        // State 46 has the state 8 layout. Example: tablespace followed by REGULAR_ID returns
	        // H, while varray followed by REGULAR_ID returns nothing.
	        case 46:
	            int LA382_500 = input.LA(1);

	            int index382_500 = input.Index;
	            input.Rewind();
	            s = -1;
	            if ( (LA382_500 == PERIOD) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = GREATER_THAN_OP; }

	            else if ( (LA382_500 == LEFT_PAREN) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = GREATER_THAN_OR_EQUALS_OP; }

	            else if ( ((LA382_500 == EOF || LA382_500 == REGULAR_ID || LA382_500 == SEMICOLON || LA382_500 == SOLIDUS)) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace")) ) { s = H; }

	            input.Seek(index382_500);
	            if ( s >= 0 ) return s;
	            break;
	        // State 47 has the fifteen pairs with PERIOD last. Example: DELIMITED_ID after
	        // tablespace returns 8.
	        case 47:
	            int LA382_501 = input.LA(1);

	            int index382_501 = input.Index;
	            input.Rewind();
	            s = -1;
	            if ( (LA382_501 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = K; }

	            else if ( (LA382_501 == DELIMITED_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = 8; }

	            else if ( (LA382_501 == SQL92_RESERVED_EXISTS) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = 9; }

	            else if ( (LA382_501 == SQL92_RESERVED_DELETE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = B; }

	            else if ( (LA382_501 == SQL92_RESERVED_CURSOR) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = BAD; }

	            else if ( (LA382_501 == SQL92_RESERVED_PRIOR) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = BINDVAR_QUESTION_MARK; }

	            else if ( (LA382_501 == PLSQL_RESERVED_LOCK) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = BIT_STRING_LIT; }

	            else if ( (LA382_501 == SQL92_RESERVED_CURRENT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = C; }

	            else if ( (LA382_501 == SQL92_RESERVED_TRUE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = CARRET_OPERATOR_PART; }

	            else if ( (LA382_501 == SQL92_RESERVED_FALSE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = CHAR_STRING; }

	            else if ( (LA382_501 == SQL92_RESERVED_EXCEPTION) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = CHAR_STRING_F; }

	            else if ( (LA382_501 == PLSQL_NON_RESERVED_PIVOT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = CHAR_STRING_PERL; }

	            else if ( (LA382_501 == PLSQL_NON_RESERVED_UNPIVOT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = CHAR_STRING_PERL_F; }

	            else if ( (LA382_501 == SQL92_RESERVED_FETCH) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = COLON; }

	            else if ( (LA382_501 == PERIOD) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = J; }

	            input.Seek(index382_501);
	            if ( s >= 0 ) return s;
	            break;
	        // State 48 has the state 8 layout. Example: varray followed by SOLIDUS returns
	        // nothing, since the last branch needs tablespace.
	        case 48:
	            int LA382_533 = input.LA(1);

	            int index382_533 = input.Index;
	            input.Rewind();
	            s = -1;
	            if ( (LA382_533 == PERIOD) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = GREATER_THAN_OP; }

	            else if ( (LA382_533 == LEFT_PAREN) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = GREATER_THAN_OR_EQUALS_OP; }

	            else if ( ((LA382_533 == EOF || LA382_533 == REGULAR_ID || LA382_533 == SEMICOLON || LA382_533 == SOLIDUS)) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace")) ) { s = H; }

	            input.Seek(index382_533);
	            if ( s >= 0 ) return s;
	            break;
	        // State 49 is the same as state 48. Example: tablespace followed by PERIOD returns
	        // GREATER_THAN_OP from the first branch.
	        case 49:
	            int LA382_534 = input.LA(1);

	            int index382_534 = input.Index;
	            input.Rewind();
	            s = -1;
	            if ( (LA382_534 == PERIOD) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = GREATER_THAN_OP; }

	            else if ( (LA382_534 == LEFT_PAREN) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = GREATER_THAN_OR_EQUALS_OP; }

	            else if ( ((LA382_534 == EOF || LA382_534 == REGULAR_ID || LA382_534 == SEMICOLON || LA382_534 == SOLIDUS)) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace")) ) { s = H; }

	            input.Seek(index382_534);
	            if ( s >= 0 ) return s;
	            break;
	        // State 50 is like state 42 but with its own values. REGULAR_ID after varray or
	        // tablespace returns DELIMITED_ID_F, DELIMITED_ID returns DOLLAR_SIGN,
	        // SQL92_RESERVED_EXISTS returns DOUBLE_ASTERISK, and so on to SQL92_RESERVED_FETCH,
	        // which returns G.
	        case 50:
	            int LA382_551 = input.LA(1);

	            int index382_551 = input.Index;
	            input.Rewind();
	            s = -1;
	            // Example: tablespace followed by PLSQL_RESERVED_LOCK returns E. tablespace
	            // followed by PERIOD finds no branch, as in state 42.
	            if ( (LA382_551 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = DELIMITED_ID_F; }

	            else if ( (LA382_551 == DELIMITED_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = DOLLAR_SIGN; }

	            else if ( (LA382_551 == SQL92_RESERVED_EXISTS) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = DOUBLE_ASTERISK; }

	            else if ( (LA382_551 == SQL92_RESERVED_DELETE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = DOUBLE_AT_SIGN; }

	            else if ( (LA382_551 == SQL92_RESERVED_CURSOR) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = DOUBLE_PERIOD; }

	            else if ( (LA382_551 == SQL92_RESERVED_PRIOR) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = DQUOTE; }

	            else if ( (LA382_551 == PLSQL_RESERVED_LOCK) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = E; }

	            else if ( (LA382_551 == SQL92_RESERVED_CURRENT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = EQUALS_OP; }

	            else if ( (LA382_551 == SQL92_RESERVED_TRUE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = EXACT_NUM_LIT; }

	            else if ( (LA382_551 == SQL92_RESERVED_FALSE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = EXCEPTION_KEYWORD; }

	            else if ( (LA382_551 == SQL92_RESERVED_EXCEPTION) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = EXCLAMATION_OPERATOR_PART; }

	            else if ( (LA382_551 == PLSQL_NON_RESERVED_PIVOT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = F; }

	            else if ( (LA382_551 == PLSQL_NON_RESERVED_UNPIVOT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = FOR_NOTATION; }

	            else if ( (LA382_551 == SQL92_RESERVED_FETCH) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = G; }

	            input.Seek(index382_551);
	            if ( s >= 0 ) return s;
	            break;
	        // State 51 has the fifteen pairs with PERIOD first. Example: SQL92_RESERVED_FALSE
	        // after tablespace returns CHAR_STRING.
	        case 51:
	            int LA382_552 = input.LA(1);

	            int index382_552 = input.Index;
	            input.Rewind();
	            s = -1;
	            if ( (LA382_552 == PERIOD) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = J; }

	            else if ( (LA382_552 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = K; }

	            else if ( (LA382_552 == DELIMITED_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = 8; }

	            else if ( (LA382_552 == SQL92_RESERVED_EXISTS) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = 9; }

	            else if ( (LA382_552 == SQL92_RESERVED_DELETE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = B; }

	            else if ( (LA382_552 == SQL92_RESERVED_CURSOR) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = BAD; }

	            else if ( (LA382_552 == SQL92_RESERVED_PRIOR) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = BINDVAR_QUESTION_MARK; }

	            else if ( (LA382_552 == PLSQL_RESERVED_LOCK) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = BIT_STRING_LIT; }

	            else if ( (LA382_552 == SQL92_RESERVED_CURRENT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = C; }

	            else if ( (LA382_552 == SQL92_RESERVED_TRUE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = CARRET_OPERATOR_PART; }

	            else if ( (LA382_552 == SQL92_RESERVED_FALSE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = CHAR_STRING; }

	            else if ( (LA382_552 == SQL92_RESERVED_EXCEPTION) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = CHAR_STRING_F; }

	            else if ( (LA382_552 == PLSQL_NON_RESERVED_PIVOT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = CHAR_STRING_PERL; }

	            else if ( (LA382_552 == PLSQL_NON_RESERVED_UNPIVOT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = CHAR_STRING_PERL_F; }

	            else if ( (LA382_552 == SQL92_RESERVED_FETCH) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = COLON; }

	            input.Seek(index382_552);
	            if ( s >= 0 ) return s;
	            break;
	        // State 52 has the fifteen pairs with PERIOD last. Example: PLSQL_NON_RESERVED_UNPIVOT
	        // after varray returns CHAR_STRING_PERL_F.
	        case 52:
	            int LA382_571 = input.LA(1);

	            int index382_571 = input.Index;
	            input.Rewind();
	            s = -1;
	            if ( (LA382_571 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = K; }

	            else if ( (LA382_571 == DELIMITED_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = 8; }

	            else if ( (LA382_571 == SQL92_RESERVED_EXISTS) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = 9; }

	            else if ( (LA382_571 == SQL92_RESERVED_DELETE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = B; }

	            else if ( (LA382_571 == SQL92_RESERVED_CURSOR) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = BAD; }

	            else if ( (LA382_571 == SQL92_RESERVED_PRIOR) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = BINDVAR_QUESTION_MARK; }

	            else if ( (LA382_571 == PLSQL_RESERVED_LOCK) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = BIT_STRING_LIT; }

	            else if ( (LA382_571 == SQL92_RESERVED_CURRENT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = C; }

	            else if ( (LA382_571 == SQL92_RESERVED_TRUE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = CARRET_OPERATOR_PART; }

	            else if ( (LA382_571 == SQL92_RESERVED_FALSE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = CHAR_STRING; }

	            else if ( (LA382_571 == SQL92_RESERVED_EXCEPTION) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = CHAR_STRING_F; }

	            else if ( (LA382_571 == PLSQL_NON_RESERVED_PIVOT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = CHAR_STRING_PERL; }

	            else if ( (LA382_571 == PLSQL_NON_RESERVED_UNPIVOT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = CHAR_STRING_PERL_F; }

	            else if ( (LA382_571 == SQL92_RESERVED_FETCH) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = COLON; }

	            else if ( (LA382_571 == PERIOD) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = J; }

	            input.Seek(index382_571);
	            if ( s >= 0 ) return s;
	            break;
	        // State 53 has the state 8 layout. Example: tablespace followed by SEMICOLON returns
	        // H.
	        case 53:
	            int LA382_573 = input.LA(1);

	            int index382_573 = input.Index;
	            input.Rewind();
	            s = -1;
	            if ( (LA382_573 == PERIOD) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = GREATER_THAN_OP; }

	            else if ( (LA382_573 == LEFT_PAREN) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = GREATER_THAN_OR_EQUALS_OP; }

	            else if ( ((LA382_573 == EOF || LA382_573 == REGULAR_ID || LA382_573 == SEMICOLON || LA382_573 == SOLIDUS)) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace")) ) { s = H; }

	            input.Seek(index382_573);
	            if ( s >= 0 ) return s;
	            break;
	        // State 54 has the fifteen pairs with PERIOD last. Example: REGULAR_ID after varray
	        // returns K from the first test.
	        case 54:
	            int LA382_c54 = input.LA(1);

	            int index382_c54 = input.Index;
	            input.Rewind();
	            s = -1;
	            if ( (LA382_c54 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = K; }

	            else if ( (LA382_c54 == DELIMITED_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = 8; }

	            else if ( (LA382_c54 == SQL92_RESERVED_EXISTS) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = 9; }

	            else if ( (LA382_c54 == SQL92_RESERVED_DELETE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = B; }

	            else if ( (LA382_c54 == SQL92_RESERVED_CURSOR) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = BAD; }

	            else if ( (LA382_c54 == SQL92_RESERVED_PRIOR) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = BINDVAR_QUESTION_MARK; }

	            else if ( (LA382_c54 == PLSQL_RESERVED_LOCK) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = BIT_STRING_LIT; }

	            else if ( (LA382_c54 == SQL92_RESERVED_CURRENT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = C; }

	            else if ( (LA382_c54 == SQL92_RESERVED_TRUE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = CARRET_OPERATOR_PART; }

	            else if ( (LA382_c54 == SQL92_RESERVED_FALSE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = CHAR_STRING; }

	            else if ( (LA382_c54 == SQL92_RESERVED_EXCEPTION) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = CHAR_STRING_F; }

	            else if ( (LA382_c54 == PLSQL_NON_RESERVED_PIVOT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = CHAR_STRING_PERL; }

	            else if ( (LA382_c54 == PLSQL_NON_RESERVED_UNPIVOT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = CHAR_STRING_PERL_F; }

	            else if ( (LA382_c54 == SQL92_RESERVED_FETCH) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = COLON; }

	            else if ( (LA382_c54 == PERIOD) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = J; }

	            input.Seek(index382_c54);
	            if ( s >= 0 ) return s;
	            break;
	        // State 55 has the fifteen pairs with PERIOD first. Example: SQL92_RESERVED_DELETE
	        // after varray returns B.
	        case 55:
	            int LA382_579 = input.LA(1);

	            int index382_579 = input.Index;
	            input.Rewind();
	            s = -1;
	            if ( (LA382_579 == PERIOD) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = J; }

	            else if ( (LA382_579 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = K; }

	            else if ( (LA382_579 == DELIMITED_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = 8; }

	            else if ( (LA382_579 == SQL92_RESERVED_EXISTS) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = 9; }

	            else if ( (LA382_579 == SQL92_RESERVED_DELETE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = B; }

	            else if ( (LA382_579 == SQL92_RESERVED_CURSOR) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = BAD; }

	            else if ( (LA382_579 == SQL92_RESERVED_PRIOR) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = BINDVAR_QUESTION_MARK; }

	            else if ( (LA382_579 == PLSQL_RESERVED_LOCK) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = BIT_STRING_LIT; }

	            else if ( (LA382_579 == SQL92_RESERVED_CURRENT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = C; }

	            else if ( (LA382_579 == SQL92_RESERVED_TRUE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = CARRET_OPERATOR_PART; }

	            else if ( (LA382_579 == SQL92_RESERVED_FALSE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = CHAR_STRING; }

	            else if ( (LA382_579 == SQL92_RESERVED_EXCEPTION) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = CHAR_STRING_F; }

	            else if ( (LA382_579 == PLSQL_NON_RESERVED_PIVOT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = CHAR_STRING_PERL; }

	            else if ( (LA382_579 == PLSQL_NON_RESERVED_UNPIVOT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = CHAR_STRING_PERL_F; }

	            else if ( (LA382_579 == SQL92_RESERVED_FETCH) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = COLON; }

	            input.Seek(index382_579);
	            if ( s >= 0 ) return s;
	            break;
	        // In state 56, REGULAR_ID after varray or tablespace returns PLSQL_RESERVED_LOCK.
	        // COMMA after tablespace returns PLSQL_RESERVED_INDEX. RIGHT_PAREN after either
	        // keyword returns PLSQL_RESERVED_MINUS. Token types 6, 16, 18, 33, 59, 72, 75, 78, 84
	        // or UNSIGNED_INTEGER after varray return O.
	        case 56:
	            int LA382_599 = input.LA(1);

	            int index382_599 = input.Index;
	            input.Rewind();
	            s = -1;
	            // PLSQL_RESERVED_LOCK is compared with the next token in other states, but here it
	            // is only the value returned. Example: tablespace followed by COMMA returns
	            // PLSQL_RESERVED_INDEX, since REGULAR_ID, tested first, is a different token type.
	            if ( (LA382_599 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = PLSQL_RESERVED_LOCK; }

	            else if ( (LA382_599 == COMMA) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace")) ) { s = PLSQL_RESERVED_INDEX; }

	            else if ( (LA382_599 == RIGHT_PAREN) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = PLSQL_RESERVED_MINUS; }

	            else if ( ((LA382_599 == 6 || LA382_599 == 16 || LA382_599 == 18 || LA382_599 == 33 || LA382_599 == 59 || LA382_599 == 72 || LA382_599 == 75 || LA382_599 == 78 || LA382_599 == 84 || LA382_599 == UNSIGNED_INTEGER)) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray")) ) { s = O; }

	            input.Seek(index382_599);
	            if ( s >= 0 ) return s;
	            break;
	        // In state 57, REGULAR_ID after lob or storage returns PLSQL_RESERVED_SHARE. COMMA
	        // after storage returns PLSQL_RESERVED_START. RIGHT_PAREN after either keyword returns
	        // PLSQL_RESERVED_TABAUTH. Token types 6, 16, 18, 33, 59, 72, 78, 84 or
	        // UNSIGNED_INTEGER after lob return PLSQL_RESERVED_VIEWS. PLSQL_RESERVED_COMPRESS
	        // after lob returns PLSQL_RESERVED_NOCOMPRESS.
	        case 57:
	            int LA382_659 = input.LA(1);

	            int index382_659 = input.Index;
	            input.Rewind();
	            s = -1;
	            // Example: lob followed by REGULAR_ID returns PLSQL_RESERVED_SHARE from the first
	            // branch. storage followed by REGULAR_ID gives the same value.
	            if ( (LA382_659 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "lob") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "storage"))) ) { s = PLSQL_RESERVED_SHARE; }

	            else if ( (LA382_659 == COMMA) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "storage")) ) { s = PLSQL_RESERVED_START; }

	            else if ( (LA382_659 == RIGHT_PAREN) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "lob") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "storage"))) ) { s = PLSQL_RESERVED_TABAUTH; }

	            else if ( ((LA382_659 == 6 || LA382_659 == 16 || LA382_659 == 18 || LA382_659 == 33 || LA382_659 == 59 || LA382_659 == 72 || LA382_659 == 78 || LA382_659 == 84 || LA382_659 == UNSIGNED_INTEGER)) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "lob")) ) { s = PLSQL_RESERVED_VIEWS; }

	            else if ( (LA382_659 == PLSQL_RESERVED_COMPRESS) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "lob")) ) { s = PLSQL_RESERVED_NOCOMPRESS; }

	            input.Seek(index382_659);
	            if ( s >= 0 ) return s;
	            break;
	        // State 58 has the state 20 layout. Example: varray followed by PERIOD returns
	        // GREATER_THAN_OP once the first three branches, which test other token types, have
	        // failed.
	        case 58:
	            int LA382_682 = input.LA(1);

	            int index382_682 = input.Index;
	            input.Rewind();
	            s = -1;
	            if ( (LA382_682 == LEFT_PAREN) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = GREATER_THAN_OR_EQUALS_OP; }

	            else if ( (LA382_682 == REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace")) ) { s = H; }

	            else if ( ((LA382_682 == EOF || LA382_682 == SEMICOLON || LA382_682 == SOLIDUS)) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace")) ) { s = PLSQL_RESERVED_INDEX; }

	            else if ( (LA382_682 == PERIOD) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = GREATER_THAN_OP; }

	            input.Seek(index382_682);
	            if ( s >= 0 ) return s;
	            break;
	        // In state 59, token types 6, 33 or UNSIGNED_INTEGER after varray or tablespace return
	        // PLSQL_RESERVED_NOWAIT, and REGULAR_ID after either returns PLSQL_RESERVED_RESOURCE.
	        // A listed set of types and ranges after tablespace returns PLSQL_RESERVED_INDEX, and
	        // RIGHT_PAREN after either returns PLSQL_RESERVED_MINUS. Types 16, 18, 59, 72, 78, 84
	        // or SQL92_RESERVED_IN after varray return PLSQL_RESERVED_RETURNING, and
	        // PLSQL_RESERVED_COMPRESS after varray returns O.
	        case 59:
	            int LA382_687 = input.LA(1);

	            int index382_687 = input.Index;
	            input.Rewind();
	            s = -1;
	            // Example: tablespace followed by UNSIGNED_INTEGER returns PLSQL_RESERVED_NOWAIT
	            // from the first branch. State 31 tests the same group, but only after its wider
	            // tablespace-only branch.
	            if ( ((LA382_687 == 6 || LA382_687 == 33 || LA382_687 == UNSIGNED_INTEGER)) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = PLSQL_RESERVED_NOWAIT; }

	            else if ( (LA382_687 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = PLSQL_RESERVED_RESOURCE; }

	            else if ( ((LA382_687 == 21 || LA382_687 == 24 || LA382_687 == 45 || LA382_687 == 51 || (LA382_687 >= PLSQL_NON_RESERVED_PIVOT && LA382_687 <= PLSQL_NON_RESERVED_UNPIVOT) || LA382_687 == 81 || LA382_687 == 143 || (LA382_687 >= SQL92_RESERVED_CURRENT && LA382_687 <= SQL92_RESERVED_CURSOR) || LA382_687 == SQL92_RESERVED_DELETE || (LA382_687 >= SQL92_RESERVED_EXCEPTION && LA382_687 <= SQL92_RESERVED_FETCH) || LA382_687 == SQL92_RESERVED_PRIOR || LA382_687 == SQL92_RESERVED_TRUE)) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace")) ) { s = PLSQL_RESERVED_INDEX; }

	            else if ( (LA382_687 == RIGHT_PAREN) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = PLSQL_RESERVED_MINUS; }

	            else if ( ((LA382_687 == 16 || LA382_687 == 18 || LA382_687 == 59 || LA382_687 == 72 || LA382_687 == 78 || LA382_687 == 84 || LA382_687 == SQL92_RESERVED_IN)) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray")) ) { s = PLSQL_RESERVED_RETURNING; }

	            else if ( (LA382_687 == PLSQL_RESERVED_COMPRESS) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray")) ) { s = O; }

	            input.Seek(index382_687);
	            if ( s >= 0 ) return s;
	            break;
	        // In state 60, for lob and storage: types 6, 33 or UNSIGNED_INTEGER after either
	        // return Preprocessor_ELSE_KEYWORD, and REGULAR_ID after either returns
	        // Preprocessor_ELSIF. COMMA after storage returns PLSQL_RESERVED_START, and
	        // RIGHT_PAREN after either returns PLSQL_RESERVED_TABAUTH. A listed type set after
	        // storage returns Preprocessor_ELSIF_KEYWORD. Types 16, 18, 59, 72, 78, 84 or
	        // SQL92_RESERVED_IN after lob return Preprocessor_END, and PLSQL_RESERVED_COMPRESS
	        // after lob returns PLSQL_RESERVED_NOCOMPRESS.
	        case 60:
	            int LA382_704 = input.LA(1);

	            int index382_704 = input.Index;
	            input.Rewind();
	            s = -1;
	            // Example: storage followed by UNSIGNED_INTEGER returns Preprocessor_ELSE_KEYWORD
	            // at the first test.
	            if ( ((LA382_704 == 6 || LA382_704 == 33 || LA382_704 == UNSIGNED_INTEGER)) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "lob") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "storage"))) ) { s = Preprocessor_ELSE_KEYWORD; }

	            else if ( (LA382_704 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "lob") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "storage"))) ) { s = Preprocessor_ELSIF; }

	            else if ( (LA382_704 == COMMA) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "storage")) ) { s = PLSQL_RESERVED_START; }

	            else if ( (LA382_704 == RIGHT_PAREN) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "lob") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "storage"))) ) { s = PLSQL_RESERVED_TABAUTH; }

	            else if ( ((LA382_704 == 24 || LA382_704 == 45 || LA382_704 == 51 || (LA382_704 >= PLSQL_NON_RESERVED_PIVOT && LA382_704 <= PLSQL_NON_RESERVED_UNPIVOT) || LA382_704 == 81 || LA382_704 == 143 || (LA382_704 >= SQL92_RESERVED_CURRENT && LA382_704 <= SQL92_RESERVED_CURSOR) || LA382_704 == SQL92_RESERVED_DELETE || (LA382_704 >= SQL92_RESERVED_EXCEPTION && LA382_704 <= SQL92_RESERVED_FETCH) || LA382_704 == SQL92_RESERVED_PRIOR || LA382_704 == SQL92_RESERVED_TRUE)) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "storage")) ) { s = Preprocessor_ELSIF_KEYWORD; }

	            else if ( ((LA382_704 == 16 || LA382_704 == 18 || LA382_704 == 59 || LA382_704 == 72 || LA382_704 == 78 || LA382_704 == 84 || LA382_704 == SQL92_RESERVED_IN)) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "lob")) ) { s = Preprocessor_END; }

	            else if ( (LA382_704 == PLSQL_RESERVED_COMPRESS) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "lob")) ) { s = PLSQL_RESERVED_NOCOMPRESS; }

	            input.Seek(index382_704);
	            if ( s >= 0 ) return s;
	            break;
	        // State 61 has the state 20 layout. Example: tablespace followed by LEFT_PAREN returns
	        // GREATER_THAN_OR_EQUALS_OP at the first test.
	        case 61:
	            int LA382_722 = input.LA(1);

	            int index382_722 = input.Index;
	            input.Rewind();
	            s = -1;
	            if ( (LA382_722 == LEFT_PAREN) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = GREATER_THAN_OR_EQUALS_OP; }

	            else if ( (LA382_722 == REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace")) ) { s = H; }

	            else if ( ((LA382_722 == EOF || LA382_722 == SEMICOLON || LA382_722 == SOLIDUS)) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace")) ) { s = PLSQL_RESERVED_INDEX; }

	            else if ( (LA382_722 == PERIOD) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = GREATER_THAN_OP; }

	            input.Seek(index382_722);
	            if ( s >= 0 ) return s;
	            break;
	        // State 62 has the state 8 layout. Example: tablespace followed by SOLIDUS returns H
	        // through the last branch.
	        case 62:
	            int LA382_724 = input.LA(1);

	            int index382_724 = input.Index;
	            input.Rewind();
	            s = -1;
	            if ( (LA382_724 == PERIOD) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = GREATER_THAN_OP; }

	            else if ( (LA382_724 == LEFT_PAREN) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = GREATER_THAN_OR_EQUALS_OP; }

	            else if ( ((LA382_724 == EOF || LA382_724 == REGULAR_ID || LA382_724 == SEMICOLON || LA382_724 == SOLIDUS)) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace")) ) { s = H; }

	            input.Seek(index382_724);
	            if ( s >= 0 ) return s;
	            break;
	        // State 63 has the fifteen pairs with PERIOD first. Example: SQL92_RESERVED_PRIOR
	        // after varray returns BINDVAR_QUESTION_MARK.
	        case 63:
	            int LA382_725 = input.LA(1);

	            int index382_725 = input.Index;
	            input.Rewind();
	            s = -1;
	            if ( (LA382_725 == PERIOD) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = J; }

	            else if ( (LA382_725 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = K; }

	            else if ( (LA382_725 == DELIMITED_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = 8; }

	            else if ( (LA382_725 == SQL92_RESERVED_EXISTS) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = 9; }

	            else if ( (LA382_725 == SQL92_RESERVED_DELETE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = B; }

	            else if ( (LA382_725 == SQL92_RESERVED_CURSOR) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = BAD; }

	            else if ( (LA382_725 == SQL92_RESERVED_PRIOR) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = BINDVAR_QUESTION_MARK; }

	            else if ( (LA382_725 == PLSQL_RESERVED_LOCK) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = BIT_STRING_LIT; }

	            else if ( (LA382_725 == SQL92_RESERVED_CURRENT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = C; }

	            else if ( (LA382_725 == SQL92_RESERVED_TRUE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = CARRET_OPERATOR_PART; }

	            else if ( (LA382_725 == SQL92_RESERVED_FALSE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = CHAR_STRING; }

	            else if ( (LA382_725 == SQL92_RESERVED_EXCEPTION) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = CHAR_STRING_F; }

	            else if ( (LA382_725 == PLSQL_NON_RESERVED_PIVOT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = CHAR_STRING_PERL; }

	            else if ( (LA382_725 == PLSQL_NON_RESERVED_UNPIVOT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = CHAR_STRING_PERL_F; }

	            else if ( (LA382_725 == SQL92_RESERVED_FETCH) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = COLON; }

	            input.Seek(index382_725);
	            if ( s >= 0 ) return s;
	            break;
	        // State 64 is a third value set over the fourteen token types of state 42. REGULAR_ID
	        // after varray or tablespace returns PERIOD, DELIMITED_ID returns
	        // PLSQL_NON_RESERVED_CONNECT_BY_ROOT, SQL92_RESERVED_EXISTS returns
	        // PLSQL_NON_RESERVED_ELSIF, and so on to SQL92_RESERVED_FETCH, which returns
	        // PLSQL_RESERVED_IF.
	        case 64:
	            int LA382_797 = input.LA(1);

	            int index382_797 = input.Index;
	            input.Rewind();
	            s = -1;
	            // Several names returned here, such as PERIOD, PLSQL_NON_RESERVED_PIVOT and
	            // PLSQL_RESERVED_COMPRESS, are compared as next-token types elsewhere. On the
	            // right of these assignments they are only values handed back. Example:
	            // SQL92_RESERVED_CURSOR after tablespace returns PLSQL_NON_RESERVED_PIVOT.
	            if ( (LA382_797 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = PERIOD; }

	            else if ( (LA382_797 == DELIMITED_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = PLSQL_NON_RESERVED_CONNECT_BY_ROOT; }

	            else if ( (LA382_797 == SQL92_RESERVED_EXISTS) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = PLSQL_NON_RESERVED_ELSIF; }

	            else if ( (LA382_797 == SQL92_RESERVED_DELETE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = PLSQL_NON_RESERVED_MODEL; }

	            else if ( (LA382_797 == SQL92_RESERVED_CURSOR) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = PLSQL_NON_RESERVED_PIVOT; }

	            else if ( (LA382_797 == SQL92_RESERVED_PRIOR) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = PLSQL_NON_RESERVED_UNPIVOT; }

	            else if ( (LA382_797 == PLSQL_RESERVED_LOCK) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = PLSQL_NON_RESERVED_USING; }

	            else if ( (LA382_797 == SQL92_RESERVED_CURRENT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = PLSQL_RESERVED_CLUSTERS; }

	            else if ( (LA382_797 == SQL92_RESERVED_TRUE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = PLSQL_RESERVED_COLAUTH; }

	            else if ( (LA382_797 == SQL92_RESERVED_FALSE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = PLSQL_RESERVED_COMPRESS; }

	            else if ( (LA382_797 == SQL92_RESERVED_EXCEPTION) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = PLSQL_RESERVED_CRASH; }

	            else if ( (LA382_797 == PLSQL_NON_RESERVED_PIVOT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = PLSQL_RESERVED_EXCLUSIVE; }

	            else if ( (LA382_797 == PLSQL_NON_RESERVED_UNPIVOT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = PLSQL_RESERVED_IDENTIFIED; }

	            else if ( (LA382_797 == SQL92_RESERVED_FETCH) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = PLSQL_RESERVED_IF; }

	            input.Seek(index382_797);
	            if ( s >= 0 ) return s;
	            break;
	        // In state 65, types 6, 33 or UNSIGNED_INTEGER after varray or tablespace return
	        // Preprocessor_END_KEYWORD. REGULAR_ID after either returns PLSQL_RESERVED_RESOURCE,
	        // COMMA after tablespace returns PLSQL_RESERVED_WRAPPED, and RIGHT_PAREN after either
	        // returns PLSQL_RESERVED_MINUS. A listed type set after tablespace returns
	        // Preprocessor_ERROR. After varray, PLSQL_RESERVED_COMPRESS returns O,
	        // PLSQL_RESERVED_NOCOMPRESS returns Preprocessor_ELSE, and types 16, 18, 59, 72 or
	        // PLSQL_RESERVED_IDENTIFIED return Preprocessor_ERROR_KEYWORD.
	        case 65:
	            int LA382_801 = input.LA(1);

	            int index382_801 = input.Index;
	            input.Rewind();
	            s = -1;
	            // Example: varray followed by UNSIGNED_INTEGER returns Preprocessor_END_KEYWORD
	            // from the first branch. State 59 returns PLSQL_RESERVED_NOWAIT for that same
	            // pair.
	            if ( ((LA382_801 == 6 || LA382_801 == 33 || LA382_801 == UNSIGNED_INTEGER)) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = Preprocessor_END_KEYWORD; }

	            else if ( (LA382_801 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = PLSQL_RESERVED_RESOURCE; }

	            else if ( (LA382_801 == COMMA) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace")) ) { s = PLSQL_RESERVED_WRAPPED; }

	            else if ( (LA382_801 == RIGHT_PAREN) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = PLSQL_RESERVED_MINUS; }

	            else if ( ((LA382_801 == 24 || LA382_801 == 45 || LA382_801 == 51 || (LA382_801 >= PLSQL_NON_RESERVED_PIVOT && LA382_801 <= PLSQL_NON_RESERVED_UNPIVOT) || LA382_801 == 81 || LA382_801 == 143 || (LA382_801 >= SQL92_RESERVED_CURRENT && LA382_801 <= SQL92_RESERVED_CURSOR) || LA382_801 == SQL92_RESERVED_DELETE || (LA382_801 >= SQL92_RESERVED_EXCEPTION && LA382_801 <= SQL92_RESERVED_FETCH) || LA382_801 == SQL92_RESERVED_PRIOR || LA382_801 == SQL92_RESERVED_TRUE)) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace")) ) { s = Preprocessor_ERROR; }

	            else if ( (LA382_801 == PLSQL_RESERVED_COMPRESS) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray")) ) { s = O; }

	            else if ( (LA382_801 == PLSQL_RESERVED_NOCOMPRESS) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray")) ) { s = Preprocessor_ELSE; }

	            else if ( ((LA382_801 == 16 || LA382_801 == 18 || LA382_801 == 59 || LA382_801 == 72 || LA382_801 == PLSQL_RESERVED_IDENTIFIED)) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray")) ) { s = Preprocessor_ERROR_KEYWORD; }

	            input.Seek(index382_801);
	            if ( s >= 0 ) return s;
	            break;
	        // In state 66, for lob and storage: types 6, 33 or UNSIGNED_INTEGER after either
	        // return Preprocessor_THEN, and REGULAR_ID after either returns Preprocessor_ELSIF.
	        // COMMA after storage returns PLSQL_RESERVED_START, RIGHT_PAREN after either returns
	        // PLSQL_RESERVED_TABAUTH, and LEFT_PAREN after storage returns
	        // Preprocessor_ELSIF_KEYWORD. A listed type set after storage returns
	        // Preprocessor_Inquiry_Derective. After lob, PLSQL_RESERVED_COMPRESS returns
	        // PLSQL_RESERVED_NOCOMPRESS, and types 16, 18, 59, 72, 78 or PLSQL_RESERVED_NOCOMPRESS
	        // return Preprocessor_IF_KEYWORD.
	        case 66:
	            int LA382_849 = input.LA(1);

	            int index382_849 = input.Index;
	            input.Rewind();
	            s = -1;
	            // Example: storage followed by UNSIGNED_INTEGER returns Preprocessor_THEN, where
	            // state 60 returns Preprocessor_ELSE_KEYWORD for the same pair.
	            if ( ((LA382_849 == 6 || LA382_849 == 33 || LA382_849 == UNSIGNED_INTEGER)) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "lob") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "storage"))) ) { s = Preprocessor_THEN; }

	            else if ( (LA382_849 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "lob") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "storage"))) ) { s = Preprocessor_ELSIF; }

	            else if ( (LA382_849 == COMMA) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "storage")) ) { s = PLSQL_RESERVED_START; }

	            else if ( (LA382_849 == RIGHT_PAREN) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "lob") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "storage"))) ) { s = PLSQL_RESERVED_TABAUTH; }

	            else if ( (LA382_849 == LEFT_PAREN) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "storage")) ) { s = Preprocessor_ELSIF_KEYWORD; }

	            else if ( ((LA382_849 == 24 || LA382_849 == 45 || (LA382_849 >= PLSQL_NON_RESERVED_PIVOT && LA382_849 <= PLSQL_NON_RESERVED_UNPIVOT) || LA382_849 == 81 || LA382_849 == 143 || (LA382_849 >= SQL92_RESERVED_CURRENT && LA382_849 <= SQL92_RESERVED_CURSOR) || LA382_849 == SQL92_RESERVED_DELETE || (LA382_849 >= SQL92_RESERVED_EXCEPTION && LA382_849 <= SQL92_RESERVED_FETCH) || LA382_849 == SQL92_RESERVED_PRIOR || LA382_849 == SQL92_RESERVED_TRUE)) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "storage")) ) { s = Preprocessor_Inquiry_Derective; }

	            else if ( (LA382_849 == PLSQL_RESERVED_COMPRESS) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "lob")) ) { s = PLSQL_RESERVED_NOCOMPRESS; }

	            else if ( ((LA382_849 == 16 || LA382_849 == 18 || LA382_849 == 59 || LA382_849 == 72 || LA382_849 == 78 || LA382_849 == PLSQL_RESERVED_NOCOMPRESS)) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "lob")) ) { s = Preprocessor_IF_KEYWORD; }

	            input.Seek(index382_849);
	            if ( s >= 0 ) return s;
	            break;
	        // State 67 has the fifteen pairs with PERIOD first. Example: SQL92_RESERVED_EXCEPTION
	        // after varray returns CHAR_STRING_F.
	        case 67:
	            int LA382_c67 = input.LA(1);

	            int index382_c67 = input.Index;
	            input.Rewind();
	            s = -1;
	            if ( (LA382_c67 == PERIOD) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = J; }

	            else if ( (LA382_c67 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = K; }

	            else if ( (LA382_c67 == DELIMITED_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = 8; }

	            else if ( (LA382_c67 == SQL92_RESERVED_EXISTS) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = 9; }

	            else if ( (LA382_c67 == SQL92_RESERVED_DELETE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = B; }

	            else if ( (LA382_c67 == SQL92_RESERVED_CURSOR) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = BAD; }

	            else if ( (LA382_c67 == SQL92_RESERVED_PRIOR) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = BINDVAR_QUESTION_MARK; }

	            else if ( (LA382_c67 == PLSQL_RESERVED_LOCK) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = BIT_STRING_LIT; }

	            else if ( (LA382_c67 == SQL92_RESERVED_CURRENT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = C; }

	            else if ( (LA382_c67 == SQL92_RESERVED_TRUE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = CARRET_OPERATOR_PART; }

	            else if ( (LA382_c67 == SQL92_RESERVED_FALSE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = CHAR_STRING; }

	            else if ( (LA382_c67 == SQL92_RESERVED_EXCEPTION) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = CHAR_STRING_F; }

	            else if ( (LA382_c67 == PLSQL_NON_RESERVED_PIVOT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = CHAR_STRING_PERL; }

	            else if ( (LA382_c67 == PLSQL_NON_RESERVED_UNPIVOT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = CHAR_STRING_PERL_F; }

	            else if ( (LA382_c67 == SQL92_RESERVED_FETCH) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = COLON; }

	            input.Seek(index382_c67);
	            if ( s >= 0 ) return s;
	            break;
	        // State 68 has the state 20 layout. Example: tablespace followed by REGULAR_ID returns
	        // H at the second test.
	        case 68:
	            int LA382_136 = input.LA(1);

	            int index382_136 = input.Index;
	            input.Rewind();
	            s = -1;
	            if ( (LA382_136 == LEFT_PAREN) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = GREATER_THAN_OR_EQUALS_OP; }

	            else if ( (LA382_136 == REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace")) ) { s = H; }

	            else if ( ((LA382_136 == EOF || LA382_136 == SEMICOLON || LA382_136 == SOLIDUS)) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace")) ) { s = PLSQL_RESERVED_INDEX; }

	            else if ( (LA382_136 == PERIOD) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = GREATER_THAN_OP; }

	            input.Seek(index382_136);
	            if ( s >= 0 ) return s;
	            break;
	        // In state 69, REGULAR_ID after monitoring, lob, logging, nologging, storage or
	        // filesystem_like_logging returns D. A listed set of types and ranges, including
	        // PLSQL_RESERVED_LOCK, after lob returns DELIMITED_ID.
	        case 69:
	            int LA382_c69 = input.LA(1);

	            int index382_c69 = input.Index;
	            input.Rewind();
	            s = -1;
	            // Example: storage followed by REGULAR_ID returns D. lob followed by
	            // SQL92_RESERVED_TRUE returns DELIMITED_ID, a name that other states compare as a
	            // next-token type.
	            if ( (LA382_c69 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "monitoring") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "lob") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "logging") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "nologging") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "storage")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "filesystem_like_logging")) ) { s = D; }

	            else if ( ((LA382_c69 == 24 || LA382_c69 == 45 || (LA382_c69 >= PLSQL_NON_RESERVED_PIVOT && LA382_c69 <= PLSQL_NON_RESERVED_UNPIVOT) || LA382_c69 == PLSQL_RESERVED_LOCK || (LA382_c69 >= SQL92_RESERVED_CURRENT && LA382_c69 <= SQL92_RESERVED_CURSOR) || LA382_c69 == SQL92_RESERVED_DELETE || (LA382_c69 >= SQL92_RESERVED_EXCEPTION && LA382_c69 <= SQL92_RESERVED_FETCH) || LA382_c69 == SQL92_RESERVED_PRIOR || LA382_c69 == SQL92_RESERVED_TRUE)) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "lob")) ) { s = DELIMITED_ID; }

	            input.Seek(index382_c69);
	            if ( s >= 0 ) return s;
	            break;
	        // State 70 has the state 8 layout. Example: varray followed by LEFT_PAREN returns
	        // GREATER_THAN_OR_EQUALS_OP.
	        case 70:
	            int LA382_296 = input.LA(1);

	            int index382_296 = input.Index;
	            input.Rewind();
	            s = -1;
	            if ( (LA382_296 == PERIOD) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = GREATER_THAN_OP; }

	            else if ( (LA382_296 == LEFT_PAREN) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = GREATER_THAN_OR_EQUALS_OP; }

	            else if ( ((LA382_296 == EOF || LA382_296 == REGULAR_ID || LA382_296 == SEMICOLON || LA382_296 == SOLIDUS)) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace")) ) { s = H; }

	            input.Seek(index382_296);
	            if ( s >= 0 ) return s;
	            break;
	        // State 71 has the fifteen pairs with PERIOD first. Example: PERIOD after varray
	        // returns J at the first test.
	        case 71:
	            int LA382_298 = input.LA(1);

	            int index382_298 = input.Index;
	            input.Rewind();
	            s = -1;
	            if ( (LA382_298 == PERIOD) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = J; }

	            else if ( (LA382_298 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = K; }

	            else if ( (LA382_298 == DELIMITED_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = 8; }

	            else if ( (LA382_298 == SQL92_RESERVED_EXISTS) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = 9; }

	            else if ( (LA382_298 == SQL92_RESERVED_DELETE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = B; }

	            else if ( (LA382_298 == SQL92_RESERVED_CURSOR) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = BAD; }

	            else if ( (LA382_298 == SQL92_RESERVED_PRIOR) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = BINDVAR_QUESTION_MARK; }

	            else if ( (LA382_298 == PLSQL_RESERVED_LOCK) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = BIT_STRING_LIT; }

	            else if ( (LA382_298 == SQL92_RESERVED_CURRENT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = C; }

	            else if ( (LA382_298 == SQL92_RESERVED_TRUE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = CARRET_OPERATOR_PART; }

	            else if ( (LA382_298 == SQL92_RESERVED_FALSE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = CHAR_STRING; }

	            else if ( (LA382_298 == SQL92_RESERVED_EXCEPTION) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = CHAR_STRING_F; }

	            else if ( (LA382_298 == PLSQL_NON_RESERVED_PIVOT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = CHAR_STRING_PERL; }

	            else if ( (LA382_298 == PLSQL_NON_RESERVED_UNPIVOT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = CHAR_STRING_PERL_F; }

	            else if ( (LA382_298 == SQL92_RESERVED_FETCH) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = COLON; }

	            input.Seek(index382_298);
	            if ( s >= 0 ) return s;
	            break;
	        // State 72 is the same as state 71. Example: REGULAR_ID after tablespace returns K.
	        case 72:
	            int LA382_c72 = input.LA(1);

	            int index382_c72 = input.Index;
	            input.Rewind();
	            s = -1;
	            if ( (LA382_c72 == PERIOD) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = J; }

	            else if ( (LA382_c72 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = K; }

	            else if ( (LA382_c72 == DELIMITED_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = 8; }

	            else if ( (LA382_c72 == SQL92_RESERVED_EXISTS) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = 9; }

	            else if ( (LA382_c72 == SQL92_RESERVED_DELETE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = B; }

	            else if ( (LA382_c72 == SQL92_RESERVED_CURSOR) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = BAD; }

	            else if ( (LA382_c72 == SQL92_RESERVED_PRIOR) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = BINDVAR_QUESTION_MARK; }

	            else if ( (LA382_c72 == PLSQL_RESERVED_LOCK) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = BIT_STRING_LIT; }

	            else if ( (LA382_c72 == SQL92_RESERVED_CURRENT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = C; }

	            else if ( (LA382_c72 == SQL92_RESERVED_TRUE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = CARRET_OPERATOR_PART; }

	            else if ( (LA382_c72 == SQL92_RESERVED_FALSE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = CHAR_STRING; }

	            else if ( (LA382_c72 == SQL92_RESERVED_EXCEPTION) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = CHAR_STRING_F; }

	            else if ( (LA382_c72 == PLSQL_NON_RESERVED_PIVOT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = CHAR_STRING_PERL; }

	            else if ( (LA382_c72 == PLSQL_NON_RESERVED_UNPIVOT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = CHAR_STRING_PERL_F; }

	            else if ( (LA382_c72 == SQL92_RESERVED_FETCH) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = COLON; }

	            input.Seek(index382_c72);
	            if ( s >= 0 ) return s;
	            break;
	        // State 73 has the state 20 layout. Example: tablespace followed by EOF returns
	        // PLSQL_RESERVED_INDEX, while varray followed by EOF ends on the failure path.
	        case 73:
	            int LA382_276 = input.LA(1);

	            int index382_276 = input.Index;
	            input.Rewind();
	            s = -1;
	            if ( (LA382_276 == LEFT_PAREN) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = GREATER_THAN_OR_EQUALS_OP; }

	            else if ( (LA382_276 == REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace")) ) { s = H; }

	            else if ( ((LA382_276 == EOF || LA382_276 == SEMICOLON || LA382_276 == SOLIDUS)) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace")) ) { s = PLSQL_RESERVED_INDEX; }

	            else if ( (LA382_276 == PERIOD) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = GREATER_THAN_OP; }

	            input.Seek(index382_276);
	            if ( s >= 0 ) return s;
	            break;
	        // State 74 has the fifteen pairs with PERIOD last. Example: SQL92_RESERVED_FETCH after
	        // varray returns COLON.
	        case 74:
	            int LA382_c74 = input.LA(1);

	            int index382_c74 = input.Index;
	            input.Rewind();
	            s = -1;
	            if ( (LA382_c74 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = K; }

	            else if ( (LA382_c74 == DELIMITED_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = 8; }

	            else if ( (LA382_c74 == SQL92_RESERVED_EXISTS) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = 9; }

	            else if ( (LA382_c74 == SQL92_RESERVED_DELETE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = B; }

	            else if ( (LA382_c74 == SQL92_RESERVED_CURSOR) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = BAD; }

	            else if ( (LA382_c74 == SQL92_RESERVED_PRIOR) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = BINDVAR_QUESTION_MARK; }

	            else if ( (LA382_c74 == PLSQL_RESERVED_LOCK) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = BIT_STRING_LIT; }

	            else if ( (LA382_c74 == SQL92_RESERVED_CURRENT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = C; }

	            else if ( (LA382_c74 == SQL92_RESERVED_TRUE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = CARRET_OPERATOR_PART; }

	            else if ( (LA382_c74 == SQL92_RESERVED_FALSE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = CHAR_STRING; }

	            else if ( (LA382_c74 == SQL92_RESERVED_EXCEPTION) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = CHAR_STRING_F; }

	            else if ( (LA382_c74 == PLSQL_NON_RESERVED_PIVOT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = CHAR_STRING_PERL; }

	            else if ( (LA382_c74 == PLSQL_NON_RESERVED_UNPIVOT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = CHAR_STRING_PERL_F; }

	            else if ( (LA382_c74 == SQL92_RESERVED_FETCH) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = COLON; }

	            else if ( (LA382_c74 == PERIOD) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = J; }

	            input.Seek(index382_c74);
	            if ( s >= 0 ) return s;
	            break;
	        // State 75 has the state 8 layout. Example: tablespace followed by SEMICOLON returns H
	        // here, where state 73 returns PLSQL_RESERVED_INDEX.
	        case 75:
	            int LA382_303 = input.LA(1);

	            int index382_303 = input.Index;
	            input.Rewind();
	            s = -1;
	            if ( (LA382_303 == PERIOD) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = GREATER_THAN_OP; }

	            else if ( (LA382_303 == LEFT_PAREN) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = GREATER_THAN_OR_EQUALS_OP; }

	            else if ( ((LA382_303 == EOF || LA382_303 == REGULAR_ID || LA382_303 == SEMICOLON || LA382_303 == SOLIDUS)) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace")) ) { s = H; }

	            input.Seek(index382_303);
	            if ( s >= 0 ) return s;
	            break;
	        // In state 76, REGULAR_ID after monitoring, logging, nologging, storage or
	        // filesystem_like_logging returns HASH_SIGN. COMMA after the same words without
	        // storage returns HEX_STRING_LIT. RIGHT_PAREN after those words or lob returns I.
	        // Token types 6, 33, 152, 176 or UNSIGNED_INTEGER after storage return INTRODUCER.
	        // PERIOD after lob returns DELIMITED_ID.
	        case 76:
	            int LA382_466 = input.LA(1);

	            int index382_466 = input.Index;
	            input.Rewind();
	            s = -1;
	            // Example: logging followed by COMMA returns HEX_STRING_LIT. lob followed by
	            // REGULAR_ID returns nothing, because lob is missing from the first list and the
	            // later lob branches test RIGHT_PAREN and PERIOD.
	            if ( (LA382_466 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "monitoring") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "logging") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "nologging") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "storage")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "filesystem_like_logging")) ) { s = HASH_SIGN; }

	            else if ( (LA382_466 == COMMA) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "monitoring") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "logging") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "nologging")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "filesystem_like_logging")) ) { s = HEX_STRING_LIT; }

	            else if ( (LA382_466 == RIGHT_PAREN) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "monitoring") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "lob") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "logging") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "nologging") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "storage")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "filesystem_like_logging")) ) { s = I; }

	            else if ( ((LA382_466 == 6 || LA382_466 == 33 || LA382_466 == 152 || LA382_466 == 176 || LA382_466 == UNSIGNED_INTEGER)) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "storage")) ) { s = INTRODUCER; }

	            else if ( (LA382_466 == PERIOD) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "lob")) ) { s = DELIMITED_ID; }

	            input.Seek(index382_466);
	            if ( s >= 0 ) return s;
	            break;
	        // State 77 has the fifteen pairs with PERIOD first. Example: SQL92_RESERVED_CURSOR
	        // after tablespace returns BAD.
	        case 77:
	            int LA382_554 = input.LA(1);

	            int index382_554 = input.Index;
	            input.Rewind();
	            s = -1;
	            if ( (LA382_554 == PERIOD) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = J; }

	            else if ( (LA382_554 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = K; }

	            else if ( (LA382_554 == DELIMITED_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = 8; }

	            else if ( (LA382_554 == SQL92_RESERVED_EXISTS) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = 9; }

	            else if ( (LA382_554 == SQL92_RESERVED_DELETE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = B; }

	            else if ( (LA382_554 == SQL92_RESERVED_CURSOR) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = BAD; }

	            else if ( (LA382_554 == SQL92_RESERVED_PRIOR) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = BINDVAR_QUESTION_MARK; }

	            else if ( (LA382_554 == PLSQL_RESERVED_LOCK) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = BIT_STRING_LIT; }

	            else if ( (LA382_554 == SQL92_RESERVED_CURRENT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = C; }

	            else if ( (LA382_554 == SQL92_RESERVED_TRUE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = CARRET_OPERATOR_PART; }

	            else if ( (LA382_554 == SQL92_RESERVED_FALSE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = CHAR_STRING; }

	            else if ( (LA382_554 == SQL92_RESERVED_EXCEPTION) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = CHAR_STRING_F; }

	            else if ( (LA382_554 == PLSQL_NON_RESERVED_PIVOT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = CHAR_STRING_PERL; }

	            else if ( (LA382_554 == PLSQL_NON_RESERVED_UNPIVOT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = CHAR_STRING_PERL_F; }

	            else if ( (LA382_554 == SQL92_RESERVED_FETCH) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = COLON; }

	            input.Seek(index382_554);
	            if ( s >= 0 ) return s;
	            break;
	        // State 78 has the fifteen pairs with PERIOD last. Example: SQL92_RESERVED_EXISTS
	        // after tablespace returns 9.
	        case 78:
	            int LA382_569 = input.LA(1);

	            int index382_569 = input.Index;
	            input.Rewind();
	            s = -1;
	            if ( (LA382_569 == REGULAR_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = K; }

	            else if ( (LA382_569 == DELIMITED_ID) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = 8; }

	            else if ( (LA382_569 == SQL92_RESERVED_EXISTS) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = 9; }

	            else if ( (LA382_569 == SQL92_RESERVED_DELETE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = B; }

	            else if ( (LA382_569 == SQL92_RESERVED_CURSOR) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = BAD; }

	            else if ( (LA382_569 == SQL92_RESERVED_PRIOR) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = BINDVAR_QUESTION_MARK; }

	            else if ( (LA382_569 == PLSQL_RESERVED_LOCK) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = BIT_STRING_LIT; }

	            else if ( (LA382_569 == SQL92_RESERVED_CURRENT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = C; }

	            else if ( (LA382_569 == SQL92_RESERVED_TRUE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = CARRET_OPERATOR_PART; }

	            else if ( (LA382_569 == SQL92_RESERVED_FALSE) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = CHAR_STRING; }

	            else if ( (LA382_569 == SQL92_RESERVED_EXCEPTION) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = CHAR_STRING_F; }

	            else if ( (LA382_569 == PLSQL_NON_RESERVED_PIVOT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = CHAR_STRING_PERL; }

	            else if ( (LA382_569 == PLSQL_NON_RESERVED_UNPIVOT) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = CHAR_STRING_PERL_F; }

	            else if ( (LA382_569 == SQL92_RESERVED_FETCH) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = COLON; }

	            else if ( (LA382_569 == PERIOD) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = J; }

	            input.Seek(index382_569);
	            if ( s >= 0 ) return s;
	            break;
	        // State 79 has the same pairs and order as state 78. The extra parentheses around each
	        // token comparison change nothing. Example: DELIMITED_ID after varray returns 8.
	        case 79:
	            int LA382_492 = input.LA(1);

	            int index382_492 = input.Index;
	            input.Rewind();
	            s = -1;
	            if ( ((LA382_492 == REGULAR_ID)) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = K; }

	            else if ( ((LA382_492 == DELIMITED_ID)) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = 8; }

	            else if ( ((LA382_492 == SQL92_RESERVED_EXISTS)) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = 9; }

	            else if ( ((LA382_492 == SQL92_RESERVED_DELETE)) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = B; }

	            else if ( ((LA382_492 == SQL92_RESERVED_CURSOR)) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = BAD; }

	            else if ( ((LA382_492 == SQL92_RESERVED_PRIOR)) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = BINDVAR_QUESTION_MARK; }

	            else if ( ((LA382_492 == PLSQL_RESERVED_LOCK)) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = BIT_STRING_LIT; }

	            else if ( ((LA382_492 == SQL92_RESERVED_CURRENT)) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = C; }

	            else if ( ((LA382_492 == SQL92_RESERVED_TRUE)) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = CARRET_OPERATOR_PART; }

	            else if ( ((LA382_492 == SQL92_RESERVED_FALSE)) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = CHAR_STRING; }

	            else if ( ((LA382_492 == SQL92_RESERVED_EXCEPTION)) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = CHAR_STRING_F; }

	            else if ( ((LA382_492 == PLSQL_NON_RESERVED_PIVOT)) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = CHAR_STRING_PERL; }

	            else if ( ((LA382_492 == PLSQL_NON_RESERVED_UNPIVOT)) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = CHAR_STRING_PERL_F; }

	            else if ( ((LA382_492 == SQL92_RESERVED_FETCH)) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = COLON; }

	            else if ( ((LA382_492 == PERIOD)) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = J; }

	            input.Seek(index382_492);
	            if ( s >= 0 ) return s;
	            break;
	        // State 80, the last special state, has the state 20 layout. Example: lob followed by
	        // PERIOD returns nothing, because every branch requires varray or tablespace.
	        case 80:
	            int LA382_609 = input.LA(1);

	            int index382_609 = input.Index;
	            input.Rewind();
	            s = -1;
	            if ( (LA382_609 == LEFT_PAREN) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = GREATER_THAN_OR_EQUALS_OP; }

	            else if ( (LA382_609 == REGULAR_ID) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace")) ) { s = H; }

	            else if ( ((LA382_609 == EOF || LA382_609 == SEMICOLON || LA382_609 == SOLIDUS)) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace")) ) { s = PLSQL_RESERVED_INDEX; }

	            else if ( (LA382_609 == PERIOD) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "tablespace"))) ) { s = GREATER_THAN_OP; }

	            input.Seek(index382_609);
	            if ( s >= 0 ) return s;
	            break;
	    }
	    // Reached when s matched no case, or when the case it matched left s at -1. During
	    // backtracking a failed prediction is an expected outcome, so state.failed is set and -1
	    // returned, letting the enclosing attempt give up on this path without an exception.
	    if (state.backtracking > 0) {state.failed = true; return -1;}
	    // Outside backtracking, the input fits no alternative of decision 382. The exception
	    // records the DFA description, the decision number 382, the state saved in _s and the
	    // input stream, from which it takes the current token for the report.
	    NoViableAltException nvae382 =
	        new NoViableAltException(dfa.Description, 382, _s, input);
	    // dfa.Error is called before the throw so that the DFA's error hook sees the failure even
	    // if a caller later catches the exception.
	    dfa.Error(nvae382);
	    // Throwing ends this prediction. What happens next is up to whatever code above the DFA
	    // prediction catches NoViableAltException.
	    throw nvae382;
	}
	#endregion DFA


}

}
