/*
 * Picks the next state for one lookahead decision (number 715) of the PL/SQL parser, in the states
 * where the token type alone cannot settle the choice. For each special state it pairs two things.
 * The first is the type of the token the lookahead walk has reached. The second is the text of
 * LT(1) after the stream is rewound, checked against keywords such as oidindex, organization,
 * storage, tablespace, cluster or the logging words. The first test that holds gives the next
 * state number. The stream position is always restored before a match is returned. When nothing
 * matches, the method either marks a backtracking attempt as failed or raises
 * NoViableAltException.
 */
using System;
using Antlr.Runtime;

#nullable enable

namespace Talmerex.VisualExpert.ParserV2.Grammars;


    public partial class PLSQLALLV1Parser : BaseParser
    {
		#region Decision Tables

    /// <summary>
    /// Takes a special-state number s from 0 to 87 and returns the next state of the decision 715
    /// table, or -1 while backtracking when no test holds. Every case follows the same steps: read
    /// the token type at the walk position, note the stream index, rewind, and try its
    /// type-and-keyword tests in a fixed order. It then seeks back and returns the first target
    /// found. Because the tests are ordered, an earlier test wins when two could both hold. An
    /// unknown s, or a case with no match, falls to the error tail after the switch.
    /// </summary>
    private int SpecialStateTransition715(DFA dfa, int s, IIntStream _input) //throws NoViableAltException
    	{
    		// The DFA passes in an IIntStream. The cast to ITokenStream gives access to LT(1) and
    		// its token text, which every keyword test needs. The explicit IIntStream casts below
    		// reach LA, Index, Rewind and Seek on the same object.
    		var input = (ITokenStream)_input;
    	    	// s is reused as the result and reset to -1 in every case, so the incoming state
    	    	// number is copied first. The NoViableAltException at the end reports _s, the
    	    	// state where prediction stopped.
    	    	int _s = s;
    		// The case label is the special-state index, not the number in the local variable
    		// names. For example, case 0 works with LA715_246 and case 13 with LA715_2122. Every
    		// case ends in return or break, so no case falls through into the next.
    		switch ( s )
    		{
    			// Case 0 decides on the keyword alone. A first token equal to oidindex under
    			// equalsIgnoreCase leads to O, and lob or storage leads to SQL92_RESERVED_ALL.
    			case 0 : 
    				// LA(1) is read before the rewind, so it holds the type of the token at the
    				// walk's current position. That token can lie several tokens past the start of
    				// the decision.
    				int LA715_246 = ((IIntStream)input).LA(1);
    				 
    				// The index is saved because the Rewind() below moves the stream back to its
    				// most recent mark. The later Seek to this index puts the stream back where
    				// the walk stood, so the table can continue from the same place whether or not
    				// a test matched.
    				int index715_246 = ((IIntStream)input).Index;

    				((IIntStream)input).Rewind();
    				// -1 is the no-match value. It survives only if none of the tests below holds.
    				s = -1;
    				// After the rewind, LT(1) is the token at the marked position, so the keyword
    				// tests read the word that opened the decision. oidindex is tried first. A
    				// first token of storage skips it and yields SQL92_RESERVED_ALL, while
    				// tablespace matches neither test and leaves -1.
    				if ((input.LT(1).getText().equalsIgnoreCase("oidindex"))) { s = O; }

    				else if ((input.LT(1).getText().equalsIgnoreCase("lob")||input.LT(1).getText().equalsIgnoreCase("storage"))) { s = SQL92_RESERVED_ALL; }

    				((IIntStream)input).Seek(index715_246);
    				// A target is returned only after the Seek, so the caller gets the stream back
    				// at the position it handed over.
    				if ( s >= 0 ) return s;
    				// With no match, control leaves the switch and reaches the backtracking check
    				// and the exception at the end of the method.
    				break;
    			// Case 1 is the first of many states that share four tests. REGULAR_ID or
    			// RIGHT_PAREN with oidindex gives O. PERIOD with organization or oidindex gives
    			// SQL92_RESERVED_BEGIN. Token type 9 with organization gives SQL92_RESERVED_BY.
    			// SQL92_RESERVED_DEFAULT with organization gives PLSQL_RESERVED_RESOURCE. Only
    			// PERIOD accepts both keywords.
    			case 1 : 
    				// Unlike case 0, the saved type takes part in the tests here, each paired with
    				// the keyword of LT(1) after the rewind. Both halves must hold for a test to
    				// fire.
    				int LA715_1109 = ((IIntStream)input).LA(1);
    				 
    				int index715_1109 = ((IIntStream)input).Index;

    				((IIntStream)input).Rewind();
    				s = -1;
    				// Trace: a walk standing on RIGHT_PAREN in a decision opened by oidindex
    				// returns O at once. If the decision was opened by organization, this test
    				// fails on its text and only the three later tests can still decide.
    				if ( ((LA715_1109==REGULAR_ID||LA715_1109==RIGHT_PAREN)&&(input.LT(1).getText().equalsIgnoreCase("oidindex"))) ) { s = O; }

    				else if ( (LA715_1109==PERIOD&&(input.LT(1).getText().equalsIgnoreCase("organization")||input.LT(1).getText().equalsIgnoreCase("oidindex"))) ) { s = SQL92_RESERVED_BEGIN; }

    				else if ( (LA715_1109==9&&input.LT(1).getText().equalsIgnoreCase("organization")) ) { s = SQL92_RESERVED_BY; }

    				else if ( (LA715_1109==SQL92_RESERVED_DEFAULT&&input.LT(1).getText().equalsIgnoreCase("organization")) ) { s = PLSQL_RESERVED_RESOURCE; }

    				((IIntStream)input).Seek(index715_1109);
    				if ( s >= 0 ) return s;
    				break;
    			// Case 2 has the widest keyword fan-out in this method. Five tests decide on type
    			// alone: PERIOD to H, LEFT_PAREN to HASH_SIGN, REGULAR_ID to HEX_STRING_LIT, and
    			// the statement-end set (EOF, SEMICOLON, SOLIDUS, SQL92_RESERVED_AS,
    			// SQL92_RESERVED_CREATE, SQL92_RESERVED_GRANT) to INTRODUCER. Types 6, 33, 173,
    			// 175, 198 or UNSIGNED_INTEGER go to LESS_THAN_OP. The other tests pair a type
    			// with a keyword list. Only the compress test, with target I, accepts opaque,
    			// organization, tablespace, compute or usage.
    			case 2 : 
    				// The type is read once and then compared against many alternatives. That
    				// keeps every test on the same token, even though LT(1) after the rewind
    				// points at a different one.
    				int LA715_2342 = ((IIntStream)input).LA(1);
    				 
    				int index715_2342 = ((IIntStream)input).Index;

    				((IIntStream)input).Rewind();
    				s = -1;
    				// Trace: with the walk on SQL92_RESERVED_AS, the statement-end test returns
    				// INTRODUCER whatever keyword opened the decision, because the tests before it
    				// look only for PERIOD, LEFT_PAREN, REGULAR_ID or the two compress tokens.
    				// PERIOD, LEFT_PAREN and REGULAR_ID are settled before any keyword is read, so
    				// no keyword can send them elsewhere in this state.
    				if ( (LA715_2342==PERIOD) ) { s = H; }

    				else if ( (LA715_2342==LEFT_PAREN) ) { s = HASH_SIGN; }

    				else if ( (LA715_2342==REGULAR_ID) ) { s = HEX_STRING_LIT; }

    				else if ( ((LA715_2342==PLSQL_RESERVED_COMPRESS||LA715_2342==PLSQL_RESERVED_NOCOMPRESS)&&(input.LT(1).getText().equalsIgnoreCase("opaque")||input.LT(1).getText().equalsIgnoreCase("monitoring")||input.LT(1).getText().equalsIgnoreCase("organization")||input.LT(1).getText().equalsIgnoreCase("tablespace")||input.LT(1).getText().equalsIgnoreCase("logging")||input.LT(1).getText().equalsIgnoreCase("nologging")||input.LT(1).getText().equalsIgnoreCase("compute")||input.LT(1).getText().equalsIgnoreCase("usage")||input.LT(1).getText().equalsIgnoreCase("filesystem_like_logging"))) ) { s = I; }

    				else if ( (LA715_2342==EOF||LA715_2342==SEMICOLON||LA715_2342==SOLIDUS||LA715_2342==SQL92_RESERVED_AS||LA715_2342==SQL92_RESERVED_CREATE||LA715_2342==SQL92_RESERVED_GRANT) ) { s = INTRODUCER; }

    				else if ( ((LA715_2342==DELIMITED_ID||LA715_2342==INTRODUCER)&&(input.LT(1).getText().equalsIgnoreCase("disable")||input.LT(1).getText().equalsIgnoreCase("monitoring")||input.LT(1).getText().equalsIgnoreCase("flashback")||input.LT(1).getText().equalsIgnoreCase("logging")||input.LT(1).getText().equalsIgnoreCase("nologging")||input.LT(1).getText().equalsIgnoreCase("enable")||input.LT(1).getText().equalsIgnoreCase("xmltype")||input.LT(1).getText().equalsIgnoreCase("filesystem_like_logging"))) ) { s = J; }

    				else if ( (LA715_2342==79||LA715_2342==158||LA715_2342==184||LA715_2342==SQL92_RESERVED_SUBTYPE) && (input.LT(1).getText().equalsIgnoreCase("monitoring")||input.LT(1).getText().equalsIgnoreCase("logging")||input.LT(1).getText().equalsIgnoreCase("nologging")||input.LT(1).getText().equalsIgnoreCase("xmltype")||input.LT(1).getText().equalsIgnoreCase("filesystem_like_logging"))) { s = K; }

    				else if ( ((LA715_2342 >= PLSQL_NON_RESERVED_PIVOT && LA715_2342 <= PLSQL_NON_RESERVED_UNPIVOT)||LA715_2342==PLSQL_RESERVED_LOCK||(LA715_2342 >= SQL92_RESERVED_CURRENT && LA715_2342 <= SQL92_RESERVED_CURSOR)||LA715_2342==SQL92_RESERVED_DELETE||(LA715_2342 >= SQL92_RESERVED_EXCEPTION && LA715_2342 <= SQL92_RESERVED_FALSE)||LA715_2342==SQL92_RESERVED_PRIOR||LA715_2342==SQL92_RESERVED_TRUE) && (input.LT(1).getText().equalsIgnoreCase("disable")||input.LT(1).getText().equalsIgnoreCase("monitoring")||input.LT(1).getText().equalsIgnoreCase("flashback")||input.LT(1).getText().equalsIgnoreCase("logging")||input.LT(1).getText().equalsIgnoreCase("nologging")||input.LT(1).getText().equalsIgnoreCase("enable")||input.LT(1).getText().equalsIgnoreCase("xmltype")||input.LT(1).getText().equalsIgnoreCase("filesystem_like_logging")) ) { s = L; }

    				else if ( (LA715_2342==SQL92_RESERVED_CASE) && (input.LT(1).getText().equalsIgnoreCase("monitoring")||input.LT(1).getText().equalsIgnoreCase("logging")||input.LT(1).getText().equalsIgnoreCase("nologging")||input.LT(1).getText().equalsIgnoreCase("xmltype")||input.LT(1).getText().equalsIgnoreCase("filesystem_like_logging"))) { s = LEFT_BRACE; }

    				else if ( (LA715_2342==SQL92_RESERVED_FETCH) && (input.LT(1).getText().equalsIgnoreCase("disable")||input.LT(1).getText().equalsIgnoreCase("monitoring")||input.LT(1).getText().equalsIgnoreCase("flashback")||input.LT(1).getText().equalsIgnoreCase("logging")||input.LT(1).getText().equalsIgnoreCase("nologging")||input.LT(1).getText().equalsIgnoreCase("enable")||input.LT(1).getText().equalsIgnoreCase("xmltype")||input.LT(1).getText().equalsIgnoreCase("filesystem_like_logging")) ) { s = LEFT_BRACKET; }

    				else if ( ((LA715_2342==SQL92_RESERVED_BY||LA715_2342==SQL92_RESERVED_TABLE)&&(input.LT(1).getText().equalsIgnoreCase("monitoring")||input.LT(1).getText().equalsIgnoreCase("logging")||input.LT(1).getText().equalsIgnoreCase("nologging")||input.LT(1).getText().equalsIgnoreCase("filesystem_like_logging"))) ) { s = LEFT_PAREN; }

    				else if ( (LA715_2342==6||LA715_2342==33||LA715_2342==173||LA715_2342==175||LA715_2342==198||LA715_2342==UNSIGNED_INTEGER) ) { s = LESS_THAN_OP; }

    				
    				((IIntStream)input).Seek(index715_2342);
    				if ( s >= 0 ) return s;
    				break;
    			// Case 3 repeats the four tests of case 1 in the same order, so the same
    			// type-and-keyword pairs reach the same targets. A keyword other than oidindex or
    			// organization leaves -1 whatever the token type.
    			case 3 : 
    				int LA715_2586 = ((IIntStream)input).LA(1);
    				 
    				int index715_2586 = ((IIntStream)input).Index;

    				((IIntStream)input).Rewind();
    				s = -1;
    				// Trace: PERIOD opened by oidindex fails this test on its type and returns
    				// SQL92_RESERVED_BEGIN from the next one. In this state, oidindex leads to O
    				// only with REGULAR_ID or RIGHT_PAREN.
    				if ( ((LA715_2586==REGULAR_ID||LA715_2586==RIGHT_PAREN)&&(input.LT(1).getText().equalsIgnoreCase("oidindex"))) ) { s = O; }

    				else if ( (LA715_2586==PERIOD&&(input.LT(1).getText().equalsIgnoreCase("organization")||input.LT(1).getText().equalsIgnoreCase("oidindex"))) ) { s = SQL92_RESERVED_BEGIN; }

    				else if ( (LA715_2586==9&&input.LT(1).getText().equalsIgnoreCase("organization")) ) { s = SQL92_RESERVED_BY; }

    				else if ( (LA715_2586==SQL92_RESERVED_DEFAULT&&input.LT(1).getText().equalsIgnoreCase("organization")) ) { s = PLSQL_RESERVED_RESOURCE; }

    				((IIntStream)input).Seek(index715_2586);
    				if ( s >= 0 ) return s;
    				break;
    			// Case 4 holds the four organization/oidindex tests with the PERIOD test first.
    			// The first two tests check different token types, so swapping them cannot change
    			// which target a given token reaches.
    			case 4 : 
    				int LA715_2669 = ((IIntStream)input).LA(1);
    				 
    				int index715_2669 = ((IIntStream)input).Index;

    				((IIntStream)input).Rewind();
    				s = -1;
    				// Trace: PERIOD opened by organization returns SQL92_RESERVED_BEGIN here
    				// before anything else is tried. Opened by cluster, it passes the type check
    				// but fails the text check, and it fails every later test too, since each one
    				// needs oidindex or organization.
    				if ( (LA715_2669==PERIOD&&(input.LT(1).getText().equalsIgnoreCase("organization")||input.LT(1).getText().equalsIgnoreCase("oidindex"))) ) { s = SQL92_RESERVED_BEGIN; }

    				else if ( ((LA715_2669==REGULAR_ID||LA715_2669==RIGHT_PAREN)&&(input.LT(1).getText().equalsIgnoreCase("oidindex"))) ) { s = O; }

    				else if ( (LA715_2669==9&&input.LT(1).getText().equalsIgnoreCase("organization")) ) { s = SQL92_RESERVED_BY; }

    				else if ( (LA715_2669==SQL92_RESERVED_DEFAULT&&input.LT(1).getText().equalsIgnoreCase("organization")) ) { s = PLSQL_RESERVED_RESOURCE; }

    				((IIntStream)input).Seek(index715_2669);
    				if ( s >= 0 ) return s;
    				break;
    			// Case 5 uses the PERIOD-first order of case 4. Its keyword set is closed:
    			// whatever the token type, only oidindex or organization can produce a target. A
    			// decision opened by storage or tablespace therefore always ends in the error tail
    			// from this state.
    			case 5 : 
    				int LA715_2778 = ((IIntStream)input).LA(1);
    				 
    				int index715_2778 = ((IIntStream)input).Index;

    				((IIntStream)input).Rewind();
    				s = -1;
    				if ( (LA715_2778==PERIOD&&(input.LT(1).getText().equalsIgnoreCase("organization")||input.LT(1).getText().equalsIgnoreCase("oidindex"))) ) { s = SQL92_RESERVED_BEGIN; }

    				else if ( ((LA715_2778==REGULAR_ID||LA715_2778==RIGHT_PAREN)&&(input.LT(1).getText().equalsIgnoreCase("oidindex"))) ) { s = O; }

    				else if ( (LA715_2778==9&&input.LT(1).getText().equalsIgnoreCase("organization")) ) { s = SQL92_RESERVED_BY; }

    				else if ( (LA715_2778==SQL92_RESERVED_DEFAULT&&input.LT(1).getText().equalsIgnoreCase("organization")) ) { s = PLSQL_RESERVED_RESOURCE; }

    				((IIntStream)input).Seek(index715_2778);
    				if ( s >= 0 ) return s;
    				break;
    			// Case 6 again resolves with the four organization/oidindex tests. O is reached
    			// only with oidindex, PLSQL_RESERVED_RESOURCE and SQL92_RESERVED_BY only with
    			// organization, and SQL92_RESERVED_BEGIN with either keyword.
    			case 6 : 
    				int LA715_2887 = ((IIntStream)input).LA(1);
    				 
    				int index715_2887 = ((IIntStream)input).Index;

    				((IIntStream)input).Rewind();
    				s = -1;
    				// Trace: SQL92_RESERVED_DEFAULT opened by oidindex fails here on type. It then
    				// fails each later test, on type for the O test and on text for the two
    				// organization-only tests, so -1 remains.
    				if ( (LA715_2887==PERIOD&&(input.LT(1).getText().equalsIgnoreCase("organization")||input.LT(1).getText().equalsIgnoreCase("oidindex"))) ) { s = SQL92_RESERVED_BEGIN; }

    				else if ( ((LA715_2887==REGULAR_ID||LA715_2887==RIGHT_PAREN)&&(input.LT(1).getText().equalsIgnoreCase("oidindex"))) ) { s = O; }

    				else if ( (LA715_2887==9&&input.LT(1).getText().equalsIgnoreCase("organization")) ) { s = SQL92_RESERVED_BY; }

    				else if ( (LA715_2887==SQL92_RESERVED_DEFAULT&&input.LT(1).getText().equalsIgnoreCase("organization")) ) { s = PLSQL_RESERVED_RESOURCE; }

    				((IIntStream)input).Seek(index715_2887);
    				if ( s >= 0 ) return s;
    				break;
    			// Case 7 is the first of the states keyed on tablespace and xmltype. PERIOD goes
    			// to H, REGULAR_ID to MINUS_SIGN, SQL92_RESERVED_IS to N and SQL92_RESERVED_NOT to
    			// NATIONAL_CHAR_STRING_LIT_F, with no keyword check. LEFT_PAREN needs oidindex or
    			// cluster, and the two compress tokens need tablespace. SQL92_RESERVED_AS,
    			// SEMICOLON or SOLIDUS, and EOF, CREATE or GRANT need tablespace or xmltype. In
    			// this state EOF, CREATE and GRANT share the NEWLINE target.
    			case 7 : 
    				int LA715_3818 = ((IIntStream)input).LA(1);
    				 
    				int index715_3818 = ((IIntStream)input).Index;

    				((IIntStream)input).Rewind();
    				s = -1;
    				// Trace: PLSQL_RESERVED_NOCOMPRESS opened by tablespace is passed over by the
    				// PERIOD, LEFT_PAREN, COMPRESS and REGULAR_ID tests on type and returns
    				// MLCOMMENT_F. Opened by xmltype, it gets no target, since neither compress
    				// test accepts xmltype.
    				if ( (LA715_3818==PERIOD) ) { s = H; }

    				else if ( (LA715_3818==LEFT_PAREN&&(input.LT(1).getText().equalsIgnoreCase("oidindex")||input.LT(1).getText().equalsIgnoreCase("cluster"))) ) { s = LESS_THAN_OR_EQUALS_OP; }

    				else if ( (LA715_3818==PLSQL_RESERVED_COMPRESS)&&(input.LT(1).getText().equalsIgnoreCase("tablespace"))) { s = M; }

    				else if ( (LA715_3818==REGULAR_ID) ) { s = MINUS_SIGN; }

    				else if ( (LA715_3818==PLSQL_RESERVED_NOCOMPRESS)&&(input.LT(1).getText().equalsIgnoreCase("tablespace"))) { s = MLCOMMENT_F; }

    				else if ( (LA715_3818==SQL92_RESERVED_AS)&&(input.LT(1).getText().equalsIgnoreCase("tablespace")||input.LT(1).getText().equalsIgnoreCase("xmltype"))) { s = MODEL_KEYWORD; }

    				else if ( ((LA715_3818==SEMICOLON||LA715_3818==SOLIDUS))&&(input.LT(1).getText().equalsIgnoreCase("tablespace")||input.LT(1).getText().equalsIgnoreCase("xmltype"))) { s = NATIONAL_CHAR_STRING_LIT; }

    				else if ( ((LA715_3818==EOF||LA715_3818==SQL92_RESERVED_CREATE||LA715_3818==SQL92_RESERVED_GRANT)&&(input.LT(1).getText().equalsIgnoreCase("tablespace")||input.LT(1).getText().equalsIgnoreCase("xmltype"))) ) { s = NEWLINE; }

    				else if ( (LA715_3818==SQL92_RESERVED_IS) ) { s = N; }

    				else if ( (LA715_3818==SQL92_RESERVED_NOT) ) { s = NATIONAL_CHAR_STRING_LIT_F; }

    				((IIntStream)input).Seek(index715_3818);
    				if ( s >= 0 ) return s;
    				break;
    			// Case 8 gives many type-and-keyword pairs a target of their own. Types 6, 33 and
    			// UNSIGNED_INTEGER go to QS_BRACK, and SQL92_RESERVED_DEFAULT goes to
    			// SEPARATOR_NEWLINE, with no text check. Twelve reserved-word types, listed one
    			// per test from SQL92_RESERVED_EXISTS to SQL92_RESERVED_FETCH, each need
    			// organization or oidindex and map to distinct targets from QUESTION_MARK to
    			// SEMICOLON. COMMA or PERIOD need monitoring, logging, nologging,
    			// filesystem_like_logging or cluster. SQL92_RESERVED_NULL needs the same list
    			// without cluster.
    			case 8 : 
    				int LA715_3902 = ((IIntStream)input).LA(1);
    				 
    				int index715_3902 = ((IIntStream)input).Index;

    				((IIntStream)input).Rewind();
    				s = -1;
    				// REGULAR_ID and RIGHT_PAREN are split by keyword. organization is accepted
    				// only with REGULAR_ID (to QS_OTHER) and cluster only with RIGHT_PAREN (to
    				// QS_OTHER_CH). INTRODUCER or LEFT_PAREN with oidindex leads to O, and
    				// DELIMITED_ID with organization or oidindex leads to QS_PAREN.
    				if ( (LA715_3902==6||LA715_3902==33||LA715_3902==UNSIGNED_INTEGER) ) { s = QS_BRACK; }

    				else if ( (LA715_3902==REGULAR_ID&&(input.LT(1).getText().equalsIgnoreCase("monitoring")||input.LT(1).getText().equalsIgnoreCase("organization")||input.LT(1).getText().equalsIgnoreCase("logging")||input.LT(1).getText().equalsIgnoreCase("nologging")||input.LT(1).getText().equalsIgnoreCase("filesystem_like_logging")||input.LT(1).getText().equalsIgnoreCase("oidindex"))) ) { s = QS_OTHER; }

    				else if ( (LA715_3902==RIGHT_PAREN&&(input.LT(1).getText().equalsIgnoreCase("monitoring")||input.LT(1).getText().equalsIgnoreCase("logging")||input.LT(1).getText().equalsIgnoreCase("nologging")||input.LT(1).getText().equalsIgnoreCase("filesystem_like_logging")||input.LT(1).getText().equalsIgnoreCase("oidindex")||input.LT(1).getText().equalsIgnoreCase("cluster"))) ) { s = QS_OTHER_CH; }

    				else if ( ((LA715_3902==INTRODUCER||LA715_3902==LEFT_PAREN)&&input.LT(1).getText().equalsIgnoreCase("oidindex")) ) { s = O; }

    				else if ( (LA715_3902==DELIMITED_ID&&(input.LT(1).getText().equalsIgnoreCase("organization")||input.LT(1).getText().equalsIgnoreCase("oidindex"))) ) { s = QS_PAREN; }

    				else if ( (LA715_3902==SQL92_RESERVED_EXISTS&&(input.LT(1).getText().equalsIgnoreCase("organization")||input.LT(1).getText().equalsIgnoreCase("oidindex"))) ) { s = QUESTION_MARK; }

    				else if ( (LA715_3902==SQL92_RESERVED_DELETE&&(input.LT(1).getText().equalsIgnoreCase("organization")||input.LT(1).getText().equalsIgnoreCase("oidindex"))) ) { s = QUOTE; }

    				else if ( (LA715_3902==SQL92_RESERVED_CURSOR&&(input.LT(1).getText().equalsIgnoreCase("organization")||input.LT(1).getText().equalsIgnoreCase("oidindex"))) ) { s = R; }

    				else if ( (LA715_3902==SQL92_RESERVED_PRIOR&&(input.LT(1).getText().equalsIgnoreCase("organization")||input.LT(1).getText().equalsIgnoreCase("oidindex"))) ) { s = REGULAR_ID; }

    				else if ( (LA715_3902==PLSQL_RESERVED_LOCK&&(input.LT(1).getText().equalsIgnoreCase("organization")||input.LT(1).getText().equalsIgnoreCase("oidindex"))) ) { s = REGULAR_ID_F; }

    				else if ( (LA715_3902==SQL92_RESERVED_CURRENT&&(input.LT(1).getText().equalsIgnoreCase("organization")||input.LT(1).getText().equalsIgnoreCase("oidindex"))) ) { s = REMCOMMENT_F; }

    				else if ( (LA715_3902==SQL92_RESERVED_TRUE&&(input.LT(1).getText().equalsIgnoreCase("organization")||input.LT(1).getText().equalsIgnoreCase("oidindex"))) ) { s = RIGHT_BRACE; }

    				else if ( (LA715_3902==SQL92_RESERVED_FALSE&&(input.LT(1).getText().equalsIgnoreCase("organization")||input.LT(1).getText().equalsIgnoreCase("oidindex"))) ) { s = RIGHT_BRACKET; }

    				else if ( (LA715_3902==SQL92_RESERVED_EXCEPTION&&(input.LT(1).getText().equalsIgnoreCase("organization")||input.LT(1).getText().equalsIgnoreCase("oidindex"))) ) { s = RIGHT_PAREN; }

    				else if ( (LA715_3902==PLSQL_NON_RESERVED_PIVOT&&(input.LT(1).getText().equalsIgnoreCase("organization")||input.LT(1).getText().equalsIgnoreCase("oidindex"))) ) { s = S; }

    				else if ( (LA715_3902==PLSQL_NON_RESERVED_UNPIVOT&&(input.LT(1).getText().equalsIgnoreCase("organization")||input.LT(1).getText().equalsIgnoreCase("oidindex"))) ) { s = SELECTBLOB; }

    				else if ( (LA715_3902==SQL92_RESERVED_FETCH&&(input.LT(1).getText().equalsIgnoreCase("organization")||input.LT(1).getText().equalsIgnoreCase("oidindex"))) ) { s = SEMICOLON; }

    				else if ( ((LA715_3902==COMMA||LA715_3902==PERIOD)&&(input.LT(1).getText().equalsIgnoreCase("monitoring")||input.LT(1).getText().equalsIgnoreCase("logging")||input.LT(1).getText().equalsIgnoreCase("nologging")||input.LT(1).getText().equalsIgnoreCase("filesystem_like_logging")||input.LT(1).getText().equalsIgnoreCase("cluster"))) ) { s = SEPARATOR; }

    				else if ( (LA715_3902==SQL92_RESERVED_DEFAULT) ) { s = SEPARATOR_NEWLINE; }

    				else if ( (LA715_3902==SQL92_RESERVED_NULL&&(input.LT(1).getText().equalsIgnoreCase("monitoring")||input.LT(1).getText().equalsIgnoreCase("logging")||input.LT(1).getText().equalsIgnoreCase("nologging")||input.LT(1).getText().equalsIgnoreCase("filesystem_like_logging"))) ) { s = SIMPLE_LETTER; }

    				
    				((IIntStream)input).Seek(index715_3902);
    				if ( s >= 0 ) return s;
    				break;
    			// Case 9 is a tablespace/xmltype variant that splits the statement ends. EOF with
    			// tablespace or xmltype goes to NEWLINE, while SQL92_RESERVED_CREATE or
    			// SQL92_RESERVED_GRANT with the same keywords go to QS_BRACE. LEFT_PAREN is tested
    			// before PERIOD; since these are different types, the swap changes nothing.
    			case 9 : 
    				int LA715_4542 = ((IIntStream)input).LA(1);
    				 
    				int index715_4542 = ((IIntStream)input).Index;

    				((IIntStream)input).Rewind();
    				s = -1;
    				// Trace: SQL92_RESERVED_GRANT opened by xmltype returns QS_BRACE. Opened by
    				// cluster, it matches nothing, since cluster is accepted only together with
    				// LEFT_PAREN here.
    				if ( (LA715_4542==LEFT_PAREN&&(input.LT(1).getText().equalsIgnoreCase("oidindex")||input.LT(1).getText().equalsIgnoreCase("cluster"))) ) { s = LESS_THAN_OR_EQUALS_OP; }

    				else if ( (LA715_4542==PERIOD) ) { s = H; }

    				else if ( (LA715_4542==PLSQL_RESERVED_COMPRESS)&&(input.LT(1).getText().equalsIgnoreCase("tablespace"))) { s = M; }

    				else if ( (LA715_4542==REGULAR_ID) ) { s = MINUS_SIGN; }

    				else if ( (LA715_4542==PLSQL_RESERVED_NOCOMPRESS)&&(input.LT(1).getText().equalsIgnoreCase("tablespace"))) { s = MLCOMMENT_F; }

    				else if ( (LA715_4542==SQL92_RESERVED_AS)&&(input.LT(1).getText().equalsIgnoreCase("tablespace")||input.LT(1).getText().equalsIgnoreCase("xmltype"))) { s = MODEL_KEYWORD; }

    				else if ( ((LA715_4542==SEMICOLON||LA715_4542==SOLIDUS))&&(input.LT(1).getText().equalsIgnoreCase("tablespace")||input.LT(1).getText().equalsIgnoreCase("xmltype"))) { s = NATIONAL_CHAR_STRING_LIT; }

    				else if ( (LA715_4542==EOF)&&(input.LT(1).getText().equalsIgnoreCase("tablespace")||input.LT(1).getText().equalsIgnoreCase("xmltype"))) { s = NEWLINE; }

    				else if ( ((LA715_4542==SQL92_RESERVED_CREATE||LA715_4542==SQL92_RESERVED_GRANT)&&(input.LT(1).getText().equalsIgnoreCase("tablespace")||input.LT(1).getText().equalsIgnoreCase("xmltype"))) ) { s = QS_BRACE; }

    				else if ( (LA715_4542==SQL92_RESERVED_IS) ) { s = N; }

    				else if ( (LA715_4542==SQL92_RESERVED_NOT) ) { s = NATIONAL_CHAR_STRING_LIT_F; }

    				((IIntStream)input).Seek(index715_4542);
    				if ( s >= 0 ) return s;
    				break;
    			// Case 10 has only two outcomes, and both need a first keyword of storage or
    			// oidindex. RIGHT_PAREN gives SOLIDUS and REGULAR_ID gives SQL92_RESERVED_CASE.
    			// Any other type, or any other keyword, leaves -1.
    			case 10 : 
    				int LA715_3163 = ((IIntStream)input).LA(1);
    				 
    				int index715_3163 = ((IIntStream)input).Index;

    				((IIntStream)input).Rewind();
    				s = -1;
    				// Trace: REGULAR_ID opened by storage fails this RIGHT_PAREN test on type and
    				// returns SQL92_RESERVED_CASE from the next one.
    				if ( (LA715_3163==RIGHT_PAREN&&(input.LT(1).getText().equalsIgnoreCase("storage")||input.LT(1).getText().equalsIgnoreCase("oidindex"))) ) { s = SOLIDUS; }

    				else if ( (LA715_3163==REGULAR_ID&&(input.LT(1).getText().equalsIgnoreCase("storage")||input.LT(1).getText().equalsIgnoreCase("oidindex"))) ) { s = SQL92_RESERVED_CASE; }

    				((IIntStream)input).Seek(index715_3163);
    				if ( s >= 0 ) return s;
    				break;
    			// Case 11 performs exactly the tests of case 10 and reaches the same two targets.
    			// A pair that resolves in one of these states resolves the same way in the other.
    			case 11 : 
    				int LA715_3898 = ((IIntStream)input).LA(1);
    				 
    				int index715_3898 = ((IIntStream)input).Index;

    				((IIntStream)input).Rewind();
    				s = -1;
    				if ( (LA715_3898==RIGHT_PAREN&&(input.LT(1).getText().equalsIgnoreCase("storage")||input.LT(1).getText().equalsIgnoreCase("oidindex"))) ) { s = SOLIDUS; }

    				else if ( (LA715_3898==REGULAR_ID&&(input.LT(1).getText().equalsIgnoreCase("storage")||input.LT(1).getText().equalsIgnoreCase("oidindex"))) ) { s = SQL92_RESERVED_CASE; }

    				((IIntStream)input).Seek(index715_3898);
    				if ( s >= 0 ) return s;
    				break;
    			// Case 12 shares one keyword check across all fourteen tests: each needs
    			// organization or oidindex. The token type alone then picks the target, from
    			// REGULAR_ID to SQL92_RESERVED_DATE through SQL92_RESERVED_FETCH to
    			// SQL92_RESERVED_FOR. A decision opened by any other keyword never resolves here.
    			case 12 : 
    				int LA715_4589 = ((IIntStream)input).LA(1);
    				 
    				int index715_4589 = ((IIntStream)input).Index;

    				((IIntStream)input).Rewind();
    				s = -1;
    				// Each type appears in only one test, so the test order cannot change the
    				// result in this state. For example, SQL92_RESERVED_DELETE opened by oidindex
    				// returns SQL92_RESERVED_DELETE, and SQL92_RESERVED_EXCEPTION returns
    				// SQL92_RESERVED_EXISTS.
    				if ( (LA715_4589==REGULAR_ID&&(input.LT(1).getText().equalsIgnoreCase("organization")||input.LT(1).getText().equalsIgnoreCase("oidindex"))) ) { s = SQL92_RESERVED_DATE; }

    				else if ( (LA715_4589==DELIMITED_ID&&(input.LT(1).getText().equalsIgnoreCase("organization")||input.LT(1).getText().equalsIgnoreCase("oidindex"))) ) { s = SQL92_RESERVED_DECLARE; }

    				else if ( (LA715_4589==SQL92_RESERVED_EXISTS&&(input.LT(1).getText().equalsIgnoreCase("organization")||input.LT(1).getText().equalsIgnoreCase("oidindex"))) ) { s = SQL92_RESERVED_DEFAULT; }

    				else if ( (LA715_4589==SQL92_RESERVED_DELETE&&(input.LT(1).getText().equalsIgnoreCase("organization")||input.LT(1).getText().equalsIgnoreCase("oidindex"))) ) { s = SQL92_RESERVED_DELETE; }

    				else if ( (LA715_4589==SQL92_RESERVED_CURSOR&&(input.LT(1).getText().equalsIgnoreCase("organization")||input.LT(1).getText().equalsIgnoreCase("oidindex"))) ) { s = SQL92_RESERVED_DESC; }

    				else if ( (LA715_4589==SQL92_RESERVED_PRIOR&&(input.LT(1).getText().equalsIgnoreCase("organization")||input.LT(1).getText().equalsIgnoreCase("oidindex"))) ) { s = SQL92_RESERVED_DISTINCT; }

    				else if ( (LA715_4589==PLSQL_RESERVED_LOCK&&(input.LT(1).getText().equalsIgnoreCase("organization")||input.LT(1).getText().equalsIgnoreCase("oidindex"))) ) { s = SQL92_RESERVED_DROP; }

    				else if ( (LA715_4589==SQL92_RESERVED_CURRENT&&(input.LT(1).getText().equalsIgnoreCase("organization")||input.LT(1).getText().equalsIgnoreCase("oidindex"))) ) { s = SQL92_RESERVED_ELSE; }

    				else if ( (LA715_4589==SQL92_RESERVED_TRUE&&(input.LT(1).getText().equalsIgnoreCase("organization")||input.LT(1).getText().equalsIgnoreCase("oidindex"))) ) { s = SQL92_RESERVED_END; }

    				else if ( (LA715_4589==SQL92_RESERVED_FALSE&&(input.LT(1).getText().equalsIgnoreCase("organization")||input.LT(1).getText().equalsIgnoreCase("oidindex"))) ) { s = SQL92_RESERVED_EXCEPTION; }

    				else if ( (LA715_4589==SQL92_RESERVED_EXCEPTION&&(input.LT(1).getText().equalsIgnoreCase("organization")||input.LT(1).getText().equalsIgnoreCase("oidindex"))) ) { s = SQL92_RESERVED_EXISTS; }

    				else if ( (LA715_4589==PLSQL_NON_RESERVED_PIVOT&&(input.LT(1).getText().equalsIgnoreCase("organization")||input.LT(1).getText().equalsIgnoreCase("oidindex"))) ) { s = SQL92_RESERVED_FALSE; }

    				else if ( (LA715_4589==PLSQL_NON_RESERVED_UNPIVOT&&(input.LT(1).getText().equalsIgnoreCase("organization")||input.LT(1).getText().equalsIgnoreCase("oidindex"))) ) { s = SQL92_RESERVED_FETCH; }

    				else if ( (LA715_4589==SQL92_RESERVED_FETCH&&(input.LT(1).getText().equalsIgnoreCase("organization")||input.LT(1).getText().equalsIgnoreCase("oidindex"))) ) { s = SQL92_RESERVED_FOR; }

    				((IIntStream)input).Seek(index715_4589);
    				if ( s >= 0 ) return s;
    				break;
    			// Case 13 first maps fifteen types with no keyword check. INTRODUCER, REGULAR_ID,
    			// DELIMITED_ID, SQL92_RESERVED_EXISTS, SQL92_RESERVED_DELETE,
    			// SQL92_RESERVED_CURSOR and SQL92_RESERVED_PRIOR go to the plain values 3 to 9.
    			// PLSQL_RESERVED_LOCK goes to B, and so on up to SQL92_RESERVED_FETCH, which goes
    			// to CHAR_STRING_F. The statement-end set then goes to COMMA, and types 79, 144,
    			// 158, 184 or SQL92_RESERVED_SUBTYPE go to DELIMITED_ID, also without a keyword
    			// check.
    			case 13 : 
    				int LA715_2122 = ((IIntStream)input).LA(1);
    				 
    				int index715_2122 = ((IIntStream)input).Index;

    				((IIntStream)input).Rewind();
    				s = -1;
    				// Several later keywords belong to one test each. clustering or partition with
    				// SQL92_RESERVED_BY gives COMMENT, organization with PLSQL_RESERVED_INDEX
    				// gives D, nested with SQL92_RESERVED_TABLE gives DELIMITED_ID_F, and disable
    				// or enable with SQL92_RESERVED_UNIQUE gives DOLLAR_SIGN. The numeric types
    				// need parallel, pctused, id, initrans, pctfree or maxtrans. Trace: INTRODUCER
    				// returns 3 from this first test.
    				if ( (LA715_2122==INTRODUCER) ) { s = 3; }

    				else if ( (LA715_2122==REGULAR_ID) ) { s = 4; }

    				else if ( (LA715_2122==DELIMITED_ID) ) { s = 5; }

    				else if ( (LA715_2122==SQL92_RESERVED_EXISTS) ) { s = 6; }

    				else if ( (LA715_2122==SQL92_RESERVED_DELETE) ) { s = 7; }

    				else if ( (LA715_2122==SQL92_RESERVED_CURSOR) ) { s = 8; }

    				else if ( (LA715_2122==SQL92_RESERVED_PRIOR) ) { s = 9; }

    				else if ( (LA715_2122==PLSQL_RESERVED_LOCK) ) { s = B; }

    				else if ( (LA715_2122==SQL92_RESERVED_CURRENT) ) { s = BAD; }

    				else if ( (LA715_2122==SQL92_RESERVED_TRUE) ) { s = BINDVAR_QUESTION_MARK; }

    				else if ( (LA715_2122==SQL92_RESERVED_FALSE) ) { s = BIT_STRING_LIT; }

    				else if ( (LA715_2122==SQL92_RESERVED_EXCEPTION) ) { s = C; }

    				else if ( (LA715_2122==PLSQL_NON_RESERVED_PIVOT) ) { s = CARRET_OPERATOR_PART; }

    				else if ( (LA715_2122==PLSQL_NON_RESERVED_UNPIVOT) ) { s = CHAR_STRING; }

    				else if ( (LA715_2122==SQL92_RESERVED_FETCH) ) { s = CHAR_STRING_F; }

    				else if ( (LA715_2122==LEFT_PAREN&&(input.LT(1).getText().equalsIgnoreCase("parallel")||input.LT(1).getText().equalsIgnoreCase("result_cache")||input.LT(1).getText().equalsIgnoreCase("lob")||input.LT(1).getText().equalsIgnoreCase("storage")||input.LT(1).getText().equalsIgnoreCase("oidindex"))) ) { s = CHAR_STRING_PERL; }

    				else if ( ((LA715_2122==6||LA715_2122==33||LA715_2122==UNSIGNED_INTEGER)&&(input.LT(1).getText().equalsIgnoreCase("parallel")||input.LT(1).getText().equalsIgnoreCase("pctused")||input.LT(1).getText().equalsIgnoreCase("id")||input.LT(1).getText().equalsIgnoreCase("initrans")||input.LT(1).getText().equalsIgnoreCase("pctfree")||input.LT(1).getText().equalsIgnoreCase("maxtrans"))) ) { s = CHAR_STRING_PERL_F; }

    				else if ( ((LA715_2122==PLSQL_RESERVED_COMPRESS||LA715_2122==PLSQL_RESERVED_NOCOMPRESS)&&(input.LT(1).getText().equalsIgnoreCase("monitoring")||input.LT(1).getText().equalsIgnoreCase("logging")||input.LT(1).getText().equalsIgnoreCase("nologging")||input.LT(1).getText().equalsIgnoreCase("filesystem_like_logging"))) ) { s = COLON; }

    				else if ( (LA715_2122==EOF||LA715_2122==SEMICOLON||LA715_2122==SOLIDUS||LA715_2122==SQL92_RESERVED_AS||LA715_2122==SQL92_RESERVED_CREATE||LA715_2122==SQL92_RESERVED_GRANT) ) { s = COMMA; }

    				else if ( (LA715_2122==SQL92_RESERVED_BY&&(input.LT(1).getText().equalsIgnoreCase("clustering")||input.LT(1).getText().equalsIgnoreCase("partition"))) ) { s = COMMENT; }

    				else if ( (LA715_2122==PLSQL_RESERVED_INDEX&&input.LT(1).getText().equalsIgnoreCase("organization")) ) { s = D; }

    				else if ( (LA715_2122==79||LA715_2122==144||LA715_2122==158||LA715_2122==184||LA715_2122==SQL92_RESERVED_SUBTYPE) ) { s = DELIMITED_ID; }

    				else if ( (LA715_2122==SQL92_RESERVED_TABLE&&input.LT(1).getText().equalsIgnoreCase("nested")) ) { s = DELIMITED_ID_F; }

    				else if ( (LA715_2122==SQL92_RESERVED_UNIQUE&&(input.LT(1).getText().equalsIgnoreCase("disable")||input.LT(1).getText().equalsIgnoreCase("enable"))) ) { s = DOLLAR_SIGN; }

    				
    				((IIntStream)input).Seek(index715_2122);
    				if ( s >= 0 ) return s;
    				break;
    			// Case 14 decides on the keyword alone: oidindex gives O, and parallel or storage
    			// gives SQL92_RESERVED_BY.
    			case 14 : 
    				int LA715_4290 = ((IIntStream)input).LA(1);
    				 
    				int index715_4290 = ((IIntStream)input).Index;

    				((IIntStream)input).Rewind();
    				s = -1;
    				// The two keyword lists share no word, so each keyword reaches at most one
    				// target. A decision opened by lob, for instance, matches neither list and
    				// fails.
    				if ( (input.LT(1).getText().equalsIgnoreCase("oidindex")) ) { s = O; }

    				else if ( (input.LT(1).getText().equalsIgnoreCase("parallel")||input.LT(1).getText().equalsIgnoreCase("storage")) ) { s = SQL92_RESERVED_BY; }

    				((IIntStream)input).Seek(index715_4290);
    				if ( s >= 0 ) return s;
    				break;
    			// Case 15 is a keyword-only state in which cluster is the only alternative to
    			// oidindex. Its two targets, O and SQL92_RESERVED_BY, recur in many cases of this
    			// method.
    			case 15 : 
    				int LA715_296 = ((IIntStream)input).LA(1);
    				 
    				int index715_296 = ((IIntStream)input).Index;

    				((IIntStream)input).Rewind();
    				s = -1;
    				if ( (input.LT(1).getText().equalsIgnoreCase("oidindex")) ) { s = O; }

    				else if ( (input.LT(1).getText().equalsIgnoreCase("cluster")) ) { s = SQL92_RESERVED_BY; }

    				((IIntStream)input).Seek(index715_296);
    				if ( s >= 0 ) return s;
    				break;
    			// Case 16 pairs the numeric types, REGULAR_ID and RIGHT_PAREN with a five-word
    			// list (monitoring, logging, nologging, filesystem_like_logging, oidindex). These
    			// go to SQL92_RESERVED_GOTO, SQL92_RESERVED_AS and SQL92_RESERVED_GRANT. A long
    			// set of reserved-word types, plus 24, 45 and 51, reaches O only with oidindex.
    			// SQL92_RESERVED_NULL and SQL92_RESERVED_DEFAULT accept the list without oidindex
    			// and go to SIMPLE_LETTER and SQL92_RESERVED_CREATE.
    			case 16 : 
    				int LA715_4148 = ((IIntStream)input).LA(1);
    				 
    				int index715_4148 = ((IIntStream)input).Index;

    				((IIntStream)input).Rewind();
    				s = -1;
    				// Trace: the numeric type 33 opened by nologging returns SQL92_RESERVED_GOTO
    				// from this first test. Opened by storage, it fails here on text, because
    				// storage is on none of this state's keyword lists.
    				if ( ((LA715_4148==6||LA715_4148==33||LA715_4148==UNSIGNED_INTEGER)&&(input.LT(1).getText().equalsIgnoreCase("monitoring")||input.LT(1).getText().equalsIgnoreCase("logging")||input.LT(1).getText().equalsIgnoreCase("nologging")||input.LT(1).getText().equalsIgnoreCase("filesystem_like_logging")||input.LT(1).getText().equalsIgnoreCase("oidindex"))) ) { s = SQL92_RESERVED_GOTO; }

    				else if ( (LA715_4148==REGULAR_ID&&(input.LT(1).getText().equalsIgnoreCase("monitoring")||input.LT(1).getText().equalsIgnoreCase("logging")||input.LT(1).getText().equalsIgnoreCase("nologging")||input.LT(1).getText().equalsIgnoreCase("filesystem_like_logging")||input.LT(1).getText().equalsIgnoreCase("oidindex"))) ) { s = SQL92_RESERVED_AS; }

    				else if ( (LA715_4148==RIGHT_PAREN&&(input.LT(1).getText().equalsIgnoreCase("monitoring")||input.LT(1).getText().equalsIgnoreCase("logging")||input.LT(1).getText().equalsIgnoreCase("nologging")||input.LT(1).getText().equalsIgnoreCase("filesystem_like_logging")||input.LT(1).getText().equalsIgnoreCase("oidindex"))) ) { s = SQL92_RESERVED_GRANT; }

    				else if ( (LA715_4148==24||LA715_4148==45||LA715_4148==51||(LA715_4148 >= PLSQL_NON_RESERVED_PIVOT && LA715_4148 <= PLSQL_NON_RESERVED_UNPIVOT)||LA715_4148==PLSQL_RESERVED_LOCK||(LA715_4148 >= SQL92_RESERVED_CURRENT && LA715_4148 <= SQL92_RESERVED_CURSOR)||LA715_4148==SQL92_RESERVED_DELETE||(LA715_4148 >= SQL92_RESERVED_EXCEPTION && LA715_4148 <= SQL92_RESERVED_FETCH)||LA715_4148==SQL92_RESERVED_PRIOR||LA715_4148==SQL92_RESERVED_TRUE) && (input.LT(1).getText().equalsIgnoreCase("oidindex")) ) { s = O; }

    				else if ( (LA715_4148==SQL92_RESERVED_NULL&&(input.LT(1).getText().equalsIgnoreCase("monitoring")||input.LT(1).getText().equalsIgnoreCase("logging")||input.LT(1).getText().equalsIgnoreCase("nologging")||input.LT(1).getText().equalsIgnoreCase("filesystem_like_logging"))) ) { s = SIMPLE_LETTER; }

    				else if ( (LA715_4148==SQL92_RESERVED_DEFAULT&&(input.LT(1).getText().equalsIgnoreCase("monitoring")||input.LT(1).getText().equalsIgnoreCase("logging")||input.LT(1).getText().equalsIgnoreCase("nologging")||input.LT(1).getText().equalsIgnoreCase("filesystem_like_logging"))) ) { s = SQL92_RESERVED_CREATE; }

    				
    				((IIntStream)input).Seek(index715_4148);
    				if ( s >= 0 ) return s;
    				break;
    			// Case 17 resolves with the four organization/oidindex tests in the
    			// REGULAR_ID-first order of case 1.
    			case 17 : 
    				int LA715_1106 = ((IIntStream)input).LA(1);
    				 
    				int index715_1106 = ((IIntStream)input).Index;

    				((IIntStream)input).Rewind();
    				s = -1;
    				// Trace: PERIOD opened by oidindex fails this test on type and returns
    				// SQL92_RESERVED_BEGIN from the second.
    				if ( ((LA715_1106==REGULAR_ID||LA715_1106==RIGHT_PAREN)&&(input.LT(1).getText().equalsIgnoreCase("oidindex"))) ) { s = O; }

    				else if ( (LA715_1106==PERIOD&&(input.LT(1).getText().equalsIgnoreCase("organization")||input.LT(1).getText().equalsIgnoreCase("oidindex"))) ) { s = SQL92_RESERVED_BEGIN; }

    				else if ( (LA715_1106==9&&input.LT(1).getText().equalsIgnoreCase("organization")) ) { s = SQL92_RESERVED_BY; }

    				else if ( (LA715_1106==SQL92_RESERVED_DEFAULT&&input.LT(1).getText().equalsIgnoreCase("organization")) ) { s = PLSQL_RESERVED_RESOURCE; }

    				((IIntStream)input).Seek(index715_1106);
    				if ( s >= 0 ) return s;
    				break;
    			// Case 18 runs the same four tests as case 17. oidindex alone is not enough: it
    			// must come with REGULAR_ID, RIGHT_PAREN or PERIOD, and with any other type the
    			// state fails.
    			case 18 : 
    				int LA715_3682 = ((IIntStream)input).LA(1);
    				 
    				int index715_3682 = ((IIntStream)input).Index;

    				((IIntStream)input).Rewind();
    				s = -1;
    				if ( ((LA715_3682==REGULAR_ID||LA715_3682==RIGHT_PAREN)&&(input.LT(1).getText().equalsIgnoreCase("oidindex"))) ) { s = O; }

    				else if ( (LA715_3682==PERIOD&&(input.LT(1).getText().equalsIgnoreCase("organization")||input.LT(1).getText().equalsIgnoreCase("oidindex"))) ) { s = SQL92_RESERVED_BEGIN; }

    				else if ( (LA715_3682==9&&input.LT(1).getText().equalsIgnoreCase("organization")) ) { s = SQL92_RESERVED_BY; }

    				else if ( (LA715_3682==SQL92_RESERVED_DEFAULT&&input.LT(1).getText().equalsIgnoreCase("organization")) ) { s = PLSQL_RESERVED_RESOURCE; }

    				((IIntStream)input).Seek(index715_3682);
    				if ( s >= 0 ) return s;
    				break;
    			// Case 19 is a QS_BRACE variant of the tablespace/xmltype tests, with LEFT_PAREN
    			// checked before PERIOD. SQL92_RESERVED_IS returns N whatever keyword opened the
    			// decision.
    			case 19 : 
    				int LA715_3706 = ((IIntStream)input).LA(1);
    				 
    				int index715_3706 = ((IIntStream)input).Index;

    				((IIntStream)input).Rewind();
    				s = -1;
    				// Trace: LEFT_PAREN opened by oidindex returns LESS_THAN_OR_EQUALS_OP here.
    				// Opened by tablespace, it fails this text check, and no later test lists
    				// LEFT_PAREN, so -1 stays.
    				if ( (LA715_3706==LEFT_PAREN&&(input.LT(1).getText().equalsIgnoreCase("oidindex")||input.LT(1).getText().equalsIgnoreCase("cluster"))) ) { s = LESS_THAN_OR_EQUALS_OP; }

    				else if ( (LA715_3706==PERIOD) ) { s = H; }

    				else if ( (LA715_3706==PLSQL_RESERVED_COMPRESS)&&(input.LT(1).getText().equalsIgnoreCase("tablespace"))) { s = M; }

    				else if ( (LA715_3706==REGULAR_ID) ) { s = MINUS_SIGN; }

    				else if ( (LA715_3706==PLSQL_RESERVED_NOCOMPRESS)&&(input.LT(1).getText().equalsIgnoreCase("tablespace"))) { s = MLCOMMENT_F; }

    				else if ( (LA715_3706==SQL92_RESERVED_AS)&&(input.LT(1).getText().equalsIgnoreCase("tablespace")||input.LT(1).getText().equalsIgnoreCase("xmltype"))) { s = MODEL_KEYWORD; }

    				else if ( ((LA715_3706==SEMICOLON||LA715_3706==SOLIDUS))&&(input.LT(1).getText().equalsIgnoreCase("tablespace")||input.LT(1).getText().equalsIgnoreCase("xmltype"))) { s = NATIONAL_CHAR_STRING_LIT; }

    				else if ( (LA715_3706==EOF)&&(input.LT(1).getText().equalsIgnoreCase("tablespace")||input.LT(1).getText().equalsIgnoreCase("xmltype"))) { s = NEWLINE; }

    				else if ( ((LA715_3706==SQL92_RESERVED_CREATE||LA715_3706==SQL92_RESERVED_GRANT)&&(input.LT(1).getText().equalsIgnoreCase("tablespace")||input.LT(1).getText().equalsIgnoreCase("xmltype"))) ) { s = QS_BRACE; }

    				else if ( (LA715_3706==SQL92_RESERVED_IS) ) { s = N; }

    				else if ( (LA715_3706==SQL92_RESERVED_NOT) ) { s = NATIONAL_CHAR_STRING_LIT_F; }

    				((IIntStream)input).Seek(index715_3706);
    				if ( s >= 0 ) return s;
    				break;
    			// Case 20 resolves with the four organization/oidindex tests, PERIOD first.
    			case 20 : 
    				int LA715_3794 = ((IIntStream)input).LA(1);
    				 
    				int index715_3794 = ((IIntStream)input).Index;

    				((IIntStream)input).Rewind();
    				s = -1;
    				// Trace: PERIOD opened by organization returns SQL92_RESERVED_BEGIN
    				// immediately. The same type opened by lob fails every test, since each test
    				// here requires oidindex or organization.
    				if ( (LA715_3794==PERIOD&&(input.LT(1).getText().equalsIgnoreCase("organization")||input.LT(1).getText().equalsIgnoreCase("oidindex"))) ) { s = SQL92_RESERVED_BEGIN; }

    				else if ( ((LA715_3794==REGULAR_ID||LA715_3794==RIGHT_PAREN)&&(input.LT(1).getText().equalsIgnoreCase("oidindex"))) ) { s = O; }

    				else if ( (LA715_3794==9&&input.LT(1).getText().equalsIgnoreCase("organization")) ) { s = SQL92_RESERVED_BY; }

    				else if ( (LA715_3794==SQL92_RESERVED_DEFAULT&&input.LT(1).getText().equalsIgnoreCase("organization")) ) { s = PLSQL_RESERVED_RESOURCE; }

    				((IIntStream)input).Seek(index715_3794);
    				if ( s >= 0 ) return s;
    				break;
    			// Case 21 is another QS_BRACE variant. SQL92_RESERVED_CREATE or
    			// SQL92_RESERVED_GRANT with tablespace or xmltype go to QS_BRACE, while EOF with
    			// those keywords goes to NEWLINE.
    			case 21 : 
    				int LA715_3810 = ((IIntStream)input).LA(1);
    				 
    				int index715_3810 = ((IIntStream)input).Index;

    				((IIntStream)input).Rewind();
    				s = -1;
    				// Trace: SEMICOLON opened by tablespace returns NATIONAL_CHAR_STRING_LIT.
    				// SOLIDUS is tested alongside it, so both statement separators share one
    				// target in this state.
    				if ( (LA715_3810==LEFT_PAREN&&(input.LT(1).getText().equalsIgnoreCase("oidindex")||input.LT(1).getText().equalsIgnoreCase("cluster"))) ) { s = LESS_THAN_OR_EQUALS_OP; }

    				else if ( (LA715_3810==PERIOD) ) { s = H; }

    				else if ( (LA715_3810==PLSQL_RESERVED_COMPRESS)&&(input.LT(1).getText().equalsIgnoreCase("tablespace"))) { s = M; }

    				else if ( (LA715_3810==REGULAR_ID) ) { s = MINUS_SIGN; }

    				else if ( (LA715_3810==PLSQL_RESERVED_NOCOMPRESS)&&(input.LT(1).getText().equalsIgnoreCase("tablespace"))) { s = MLCOMMENT_F; }

    				else if ( (LA715_3810==SQL92_RESERVED_AS)&&(input.LT(1).getText().equalsIgnoreCase("tablespace")||input.LT(1).getText().equalsIgnoreCase("xmltype"))) { s = MODEL_KEYWORD; }

    				else if ( ((LA715_3810==SEMICOLON||LA715_3810==SOLIDUS))&&(input.LT(1).getText().equalsIgnoreCase("tablespace")||input.LT(1).getText().equalsIgnoreCase("xmltype"))) { s = NATIONAL_CHAR_STRING_LIT; }

    				else if ( (LA715_3810==EOF)&&(input.LT(1).getText().equalsIgnoreCase("tablespace")||input.LT(1).getText().equalsIgnoreCase("xmltype"))) { s = NEWLINE; }

    				else if ( ((LA715_3810==SQL92_RESERVED_CREATE||LA715_3810==SQL92_RESERVED_GRANT)&&(input.LT(1).getText().equalsIgnoreCase("tablespace")||input.LT(1).getText().equalsIgnoreCase("xmltype"))) ) { s = QS_BRACE; }

    				else if ( (LA715_3810==SQL92_RESERVED_IS) ) { s = N; }

    				else if ( (LA715_3810==SQL92_RESERVED_NOT) ) { s = NATIONAL_CHAR_STRING_LIT_F; }

    				((IIntStream)input).Seek(index715_3810);
    				if ( s >= 0 ) return s;
    				break;
    			// Case 22 is dominated by oidindex. A large set of types, including 6, 33,
    			// UNSIGNED_INTEGER and several other numbered types, goes to O only with that
    			// keyword. RIGHT_PAREN with oidindex or cluster gives SLASH, and COMMA or PERIOD
    			// with cluster gives SLCOMMENT_F. cluster is therefore the only other keyword that
    			// can resolve this state.
    			case 22 : 
    				int LA715_4091 = ((IIntStream)input).LA(1);
    				 
    				int index715_4091 = ((IIntStream)input).Index;

    				((IIntStream)input).Rewind();
    				s = -1;
    				// Trace: RIGHT_PAREN opened by cluster fails this first test on text, because
    				// it accepts oidindex only, and then returns SLASH from the second test.
    				if ( ((LA715_4091==6||LA715_4091==24||LA715_4091==33||LA715_4091==45||LA715_4091==51||(LA715_4091 >= PLSQL_NON_RESERVED_PIVOT && LA715_4091 <= PLSQL_NON_RESERVED_UNPIVOT)||LA715_4091==81||LA715_4091==117||(LA715_4091 >= SQL92_RESERVED_CURRENT && LA715_4091 <= SQL92_RESERVED_CURSOR)||LA715_4091==SQL92_RESERVED_DELETE||(LA715_4091 >= SQL92_RESERVED_EXCEPTION && LA715_4091 <= SQL92_RESERVED_FETCH)||LA715_4091==183||LA715_4091==196||LA715_4091==UNSIGNED_INTEGER)&&(input.LT(1).getText().equalsIgnoreCase("oidindex"))) ) { s = O; }

    				else if ( (LA715_4091==RIGHT_PAREN&&(input.LT(1).getText().equalsIgnoreCase("oidindex")||input.LT(1).getText().equalsIgnoreCase("cluster"))) ) { s = SLASH; }

    				else if ( ((LA715_4091==COMMA||LA715_4091==PERIOD)&&input.LT(1).getText().equalsIgnoreCase("cluster")) ) { s = SLCOMMENT_F; }

    				
    				((IIntStream)input).Seek(index715_4091);
    				if ( s >= 0 ) return s;
    				break;
    			// Case 23 centres on storage. With storage or oidindex, the numeric types give
    			// SQL92_RESERVED_FROM, REGULAR_ID gives PLSQL_RESERVED_TABAUTH and RIGHT_PAREN
    			// gives SOLIDUS. The reserved-word set needs oidindex and leads to O.
    			// SQL92_RESERVED_NULL and SQL92_RESERVED_DEFAULT accept storage only and go to
    			// PLSQL_RESERVED_WRAPPED and SQL92_RESERVED_ALL.
    			case 23 : 
    				int LA715_4098 = ((IIntStream)input).LA(1);
    				 
    				int index715_4098 = ((IIntStream)input).Index;

    				((IIntStream)input).Rewind();
    				s = -1;
    				// Trace: UNSIGNED_INTEGER opened by storage returns SQL92_RESERVED_FROM from
    				// this first test. Opened by parallel, it fails, since parallel appears in no
    				// list of this state.
    				if ( ((LA715_4098==6||LA715_4098==33||LA715_4098==UNSIGNED_INTEGER)&&(input.LT(1).getText().equalsIgnoreCase("storage")||input.LT(1).getText().equalsIgnoreCase("oidindex"))) ) { s = SQL92_RESERVED_FROM; }

    				else if ( (LA715_4098==REGULAR_ID&&(input.LT(1).getText().equalsIgnoreCase("storage")||input.LT(1).getText().equalsIgnoreCase("oidindex"))) ) { s = PLSQL_RESERVED_TABAUTH; }

    				else if ( (LA715_4098==RIGHT_PAREN&&(input.LT(1).getText().equalsIgnoreCase("storage")||input.LT(1).getText().equalsIgnoreCase("oidindex"))) ) { s = SOLIDUS; }

    				else if ( ((LA715_4098==24||LA715_4098==45||LA715_4098==51||(LA715_4098 >= PLSQL_NON_RESERVED_PIVOT && LA715_4098 <= PLSQL_NON_RESERVED_UNPIVOT)||LA715_4098==PLSQL_RESERVED_LOCK||(LA715_4098 >= SQL92_RESERVED_CURRENT && LA715_4098 <= SQL92_RESERVED_CURSOR)||LA715_4098==SQL92_RESERVED_DELETE||(LA715_4098 >= SQL92_RESERVED_EXCEPTION && LA715_4098 <= SQL92_RESERVED_FETCH)||LA715_4098==SQL92_RESERVED_PRIOR||LA715_4098==SQL92_RESERVED_TRUE)&&(input.LT(1).getText().equalsIgnoreCase("oidindex"))) ) { s = O; }

    				else if ( (LA715_4098==SQL92_RESERVED_NULL&&input.LT(1).getText().equalsIgnoreCase("storage")) ) { s = PLSQL_RESERVED_WRAPPED; }

    				else if ( (LA715_4098==SQL92_RESERVED_DEFAULT&&input.LT(1).getText().equalsIgnoreCase("storage")) ) { s = SQL92_RESERVED_ALL; }

    				((IIntStream)input).Seek(index715_4098);
    				if ( s >= 0 ) return s;
    				break;
    			// Case 24 is a NEWLINE-merged variant of the tablespace/xmltype tests, PERIOD
    			// first. EOF, SQL92_RESERVED_CREATE and SQL92_RESERVED_GRANT all reach NEWLINE
    			// with tablespace or xmltype.
    			case 24 : 
    				int LA715_4262 = ((IIntStream)input).LA(1);
    				 
    				int index715_4262 = ((IIntStream)input).Index;

    				((IIntStream)input).Rewind();
    				s = -1;
    				// Trace: PLSQL_RESERVED_COMPRESS opened by tablespace passes the PERIOD and
    				// LEFT_PAREN tests and returns M. Opened by xmltype, it fails, because here
    				// xmltype is accepted only with SQL92_RESERVED_AS and the separator or
    				// statement-end types.
    				if ( (LA715_4262==PERIOD) ) { s = H; }

    				else if ( (LA715_4262==LEFT_PAREN&&(input.LT(1).getText().equalsIgnoreCase("oidindex")||input.LT(1).getText().equalsIgnoreCase("cluster"))) ) { s = LESS_THAN_OR_EQUALS_OP; }

    				else if ( (LA715_4262==PLSQL_RESERVED_COMPRESS)&&(input.LT(1).getText().equalsIgnoreCase("tablespace"))) { s = M; }

    				else if ( (LA715_4262==REGULAR_ID) ) { s = MINUS_SIGN; }

    				else if ( (LA715_4262==PLSQL_RESERVED_NOCOMPRESS)&&(input.LT(1).getText().equalsIgnoreCase("tablespace"))) { s = MLCOMMENT_F; }

    				else if ( (LA715_4262==SQL92_RESERVED_AS)&&(input.LT(1).getText().equalsIgnoreCase("tablespace")||input.LT(1).getText().equalsIgnoreCase("xmltype"))) { s = MODEL_KEYWORD; }

    				else if ( ((LA715_4262==SEMICOLON||LA715_4262==SOLIDUS))&&(input.LT(1).getText().equalsIgnoreCase("tablespace")||input.LT(1).getText().equalsIgnoreCase("xmltype"))) { s = NATIONAL_CHAR_STRING_LIT; }

    				else if ( ((LA715_4262==EOF||LA715_4262==SQL92_RESERVED_CREATE||LA715_4262==SQL92_RESERVED_GRANT)&&(input.LT(1).getText().equalsIgnoreCase("tablespace")||input.LT(1).getText().equalsIgnoreCase("xmltype"))) ) { s = NEWLINE; }

    				else if ( (LA715_4262==SQL92_RESERVED_IS) ) { s = N; }

    				else if ( (LA715_4262==SQL92_RESERVED_NOT) ) { s = NATIONAL_CHAR_STRING_LIT_F; }

    				((IIntStream)input).Seek(index715_4262);
    				if ( s >= 0 ) return s;
    				break;
    			// Case 25 accepts parallel beside storage in two tests. The numeric types with
    			// parallel, storage or oidindex give PLSQL_RESERVED_START, and
    			// SQL92_RESERVED_DEFAULT with parallel or storage gives PLUS_SIGN. The other tests
    			// follow case 23: REGULAR_ID to PLSQL_RESERVED_TABAUTH, RIGHT_PAREN to SOLIDUS,
    			// the reserved-word set with oidindex to O, and SQL92_RESERVED_NULL with storage
    			// to PLSQL_RESERVED_WRAPPED.
    			case 25 : 
    				int LA715_4268 = ((IIntStream)input).LA(1);
    				 
    				int index715_4268 = ((IIntStream)input).Index;

    				((IIntStream)input).Rewind();
    				s = -1;
    				// Trace: the numeric type 33 opened by parallel returns PLSQL_RESERVED_START
    				// from this first test.
    				if ( ((LA715_4268==6||LA715_4268==33||LA715_4268==UNSIGNED_INTEGER)&&(input.LT(1).getText().equalsIgnoreCase("parallel")||input.LT(1).getText().equalsIgnoreCase("storage")||input.LT(1).getText().equalsIgnoreCase("oidindex"))) ) { s = PLSQL_RESERVED_START; }

    				else if ( (LA715_4268==REGULAR_ID&&(input.LT(1).getText().equalsIgnoreCase("storage")||input.LT(1).getText().equalsIgnoreCase("oidindex"))) ) { s = PLSQL_RESERVED_TABAUTH; }

    				else if ( (LA715_4268==RIGHT_PAREN&&(input.LT(1).getText().equalsIgnoreCase("storage")||input.LT(1).getText().equalsIgnoreCase("oidindex"))) ) { s = SOLIDUS; }

    				else if ( ((LA715_4268==24||LA715_4268==45||LA715_4268==51||(LA715_4268 >= PLSQL_NON_RESERVED_PIVOT && LA715_4268 <= PLSQL_NON_RESERVED_UNPIVOT)||LA715_4268==PLSQL_RESERVED_LOCK||(LA715_4268 >= SQL92_RESERVED_CURRENT && LA715_4268 <= SQL92_RESERVED_CURSOR)||LA715_4268==SQL92_RESERVED_DELETE||(LA715_4268 >= SQL92_RESERVED_EXCEPTION && LA715_4268 <= SQL92_RESERVED_FETCH)||LA715_4268==SQL92_RESERVED_PRIOR||LA715_4268==SQL92_RESERVED_TRUE)&&(input.LT(1).getText().equalsIgnoreCase("oidindex"))) ) { s = O; }

    				else if ( (LA715_4268==SQL92_RESERVED_NULL&&input.LT(1).getText().equalsIgnoreCase("storage")) ) { s = PLSQL_RESERVED_WRAPPED; }

    				else if ( (LA715_4268==SQL92_RESERVED_DEFAULT&&(input.LT(1).getText().equalsIgnoreCase("parallel")||input.LT(1).getText().equalsIgnoreCase("storage"))) ) { s = PLUS_SIGN; }

    				((IIntStream)input).Seek(index715_4268);
    				if ( s >= 0 ) return s;
    				break;
    			// Case 26 extends case 25 with lob. RIGHT_PAREN with lob, storage or oidindex now
    			// gives PLSQL_RESERVED_VIEWS instead of SOLIDUS. A final test sends COMMA or
    			// PERIOD with lob to Preprocessor_ELSE. The other five tests match case 25.
    			case 26 : 
    				int LA715_2989 = ((IIntStream)input).LA(1);
    				 
    				int index715_2989 = ((IIntStream)input).Index;

    				((IIntStream)input).Rewind();
    				s = -1;
    				// Trace: PERIOD opened by lob returns Preprocessor_ELSE from the last test.
    				// Every earlier test either rejects lob or, in the case of the one that
    				// accepts it, needs RIGHT_PAREN.
    				if ( ((LA715_2989==6||LA715_2989==33||LA715_2989==UNSIGNED_INTEGER)&&(input.LT(1).getText().equalsIgnoreCase("parallel")||input.LT(1).getText().equalsIgnoreCase("storage")||input.LT(1).getText().equalsIgnoreCase("oidindex"))) ) { s = PLSQL_RESERVED_START; }

    				else if ( (LA715_2989==REGULAR_ID&&(input.LT(1).getText().equalsIgnoreCase("storage")||input.LT(1).getText().equalsIgnoreCase("oidindex"))) ) { s = PLSQL_RESERVED_TABAUTH; }

    				else if ( (LA715_2989==RIGHT_PAREN&&(input.LT(1).getText().equalsIgnoreCase("lob")||input.LT(1).getText().equalsIgnoreCase("storage")||input.LT(1).getText().equalsIgnoreCase("oidindex"))) ) { s = PLSQL_RESERVED_VIEWS; }

    				else if ( ((LA715_2989==24||LA715_2989==45||LA715_2989==51||(LA715_2989 >= PLSQL_NON_RESERVED_PIVOT && LA715_2989 <= PLSQL_NON_RESERVED_UNPIVOT)||LA715_2989==PLSQL_RESERVED_LOCK||(LA715_2989 >= SQL92_RESERVED_CURRENT && LA715_2989 <= SQL92_RESERVED_CURSOR)||LA715_2989==SQL92_RESERVED_DELETE||(LA715_2989 >= SQL92_RESERVED_EXCEPTION && LA715_2989 <= SQL92_RESERVED_FETCH)||LA715_2989==SQL92_RESERVED_PRIOR||LA715_2989==SQL92_RESERVED_TRUE)&&(input.LT(1).getText().equalsIgnoreCase("oidindex"))) ) { s = O; }

    				else if ( (LA715_2989==SQL92_RESERVED_NULL&&input.LT(1).getText().equalsIgnoreCase("storage")) ) { s = PLSQL_RESERVED_WRAPPED; }

    				else if ( (LA715_2989==SQL92_RESERVED_DEFAULT&&(input.LT(1).getText().equalsIgnoreCase("parallel")||input.LT(1).getText().equalsIgnoreCase("storage"))) ) { s = PLUS_SIGN; }

    				else if ( ((LA715_2989==COMMA||LA715_2989==PERIOD)&&input.LT(1).getText().equalsIgnoreCase("lob")) ) { s = Preprocessor_ELSE; }

    				
    				((IIntStream)input).Seek(index715_2989);
    				if ( s >= 0 ) return s;
    				break;
    			// Case 27 repeats the organization/oidindex tests of case 1 in the same order.
    			case 27 : 
    				int LA715_398 = ((IIntStream)input).LA(1);
    				 
    				int index715_398 = ((IIntStream)input).Index;

    				((IIntStream)input).Rewind();
    				s = -1;
    				// Trace: REGULAR_ID opened by oidindex returns O from this first test, so the
    				// later organization tests are never evaluated for it.
    				if ( ((LA715_398==REGULAR_ID||LA715_398==RIGHT_PAREN)&&(input.LT(1).getText().equalsIgnoreCase("oidindex"))) ) { s = O; }

    				else if ( (LA715_398==PERIOD&&(input.LT(1).getText().equalsIgnoreCase("organization")||input.LT(1).getText().equalsIgnoreCase("oidindex"))) ) { s = SQL92_RESERVED_BEGIN; }

    				else if ( (LA715_398==9&&input.LT(1).getText().equalsIgnoreCase("organization")) ) { s = SQL92_RESERVED_BY; }

    				else if ( (LA715_398==SQL92_RESERVED_DEFAULT&&input.LT(1).getText().equalsIgnoreCase("organization")) ) { s = PLSQL_RESERVED_RESOURCE; }

    				((IIntStream)input).Seek(index715_398);
    				if ( s >= 0 ) return s;
    				break;
    			// Case 28 is a QS_BRACE variant of the tablespace/xmltype states, with LEFT_PAREN
    			// checked first.
    			case 28 : 
    				int LA715_424 = ((IIntStream)input).LA(1);
    				 
    				int index715_424 = ((IIntStream)input).Index;

    				((IIntStream)input).Rewind();
    				s = -1;
    				// Trace: EOF opened by xmltype returns NEWLINE, while SQL92_RESERVED_CREATE
    				// opened by xmltype returns QS_BRACE. This split is where these states differ
    				// from NEWLINE-merged ones such as case 24.
    				if ( (LA715_424==LEFT_PAREN&&(input.LT(1).getText().equalsIgnoreCase("oidindex")||input.LT(1).getText().equalsIgnoreCase("cluster"))) ) { s = LESS_THAN_OR_EQUALS_OP; }

    				else if ( (LA715_424==PERIOD) ) { s = H; }

    				else if ( (LA715_424==PLSQL_RESERVED_COMPRESS)&&(input.LT(1).getText().equalsIgnoreCase("tablespace"))) { s = M; }

    				else if ( (LA715_424==REGULAR_ID) ) { s = MINUS_SIGN; }

    				else if ( (LA715_424==PLSQL_RESERVED_NOCOMPRESS)&&(input.LT(1).getText().equalsIgnoreCase("tablespace"))) { s = MLCOMMENT_F; }

    				else if ( (LA715_424==SQL92_RESERVED_AS)&&(input.LT(1).getText().equalsIgnoreCase("tablespace")||input.LT(1).getText().equalsIgnoreCase("xmltype"))) { s = MODEL_KEYWORD; }

    				else if ( ((LA715_424==SEMICOLON||LA715_424==SOLIDUS))&&(input.LT(1).getText().equalsIgnoreCase("tablespace")||input.LT(1).getText().equalsIgnoreCase("xmltype"))) { s = NATIONAL_CHAR_STRING_LIT; }

    				else if ( (LA715_424==EOF)&&(input.LT(1).getText().equalsIgnoreCase("tablespace")||input.LT(1).getText().equalsIgnoreCase("xmltype"))) { s = NEWLINE; }

    				else if ( ((LA715_424==SQL92_RESERVED_CREATE||LA715_424==SQL92_RESERVED_GRANT)&&(input.LT(1).getText().equalsIgnoreCase("tablespace")||input.LT(1).getText().equalsIgnoreCase("xmltype"))) ) { s = QS_BRACE; }

    				else if ( (LA715_424==SQL92_RESERVED_IS) ) { s = N; }

    				else if ( (LA715_424==SQL92_RESERVED_NOT) ) { s = NATIONAL_CHAR_STRING_LIT_F; }

    				((IIntStream)input).Seek(index715_424);
    				if ( s >= 0 ) return s;
    				break;
    			// Case 29 matches case 28 test for test.
    			case 29 : 
    				int LA715_447 = ((IIntStream)input).LA(1);
    				 
    				int index715_447 = ((IIntStream)input).Index;

    				((IIntStream)input).Rewind();
    				s = -1;
    				// Trace: REGULAR_ID returns MINUS_SIGN whatever the first keyword was. In this
    				// state an identifier at the walk position never leads to the error tail.
    				if ( (LA715_447==LEFT_PAREN&&(input.LT(1).getText().equalsIgnoreCase("oidindex")||input.LT(1).getText().equalsIgnoreCase("cluster"))) ) { s = LESS_THAN_OR_EQUALS_OP; }

    				else if ( (LA715_447==PERIOD) ) { s = H; }

    				else if ( (LA715_447==PLSQL_RESERVED_COMPRESS)&&(input.LT(1).getText().equalsIgnoreCase("tablespace"))) { s = M; }

    				else if ( (LA715_447==REGULAR_ID) ) { s = MINUS_SIGN; }

    				else if ( (LA715_447==PLSQL_RESERVED_NOCOMPRESS)&&(input.LT(1).getText().equalsIgnoreCase("tablespace"))) { s = MLCOMMENT_F; }

    				else if ( (LA715_447==SQL92_RESERVED_AS)&&(input.LT(1).getText().equalsIgnoreCase("tablespace")||input.LT(1).getText().equalsIgnoreCase("xmltype"))) { s = MODEL_KEYWORD; }

    				else if ( ((LA715_447==SEMICOLON||LA715_447==SOLIDUS))&&(input.LT(1).getText().equalsIgnoreCase("tablespace")||input.LT(1).getText().equalsIgnoreCase("xmltype"))) { s = NATIONAL_CHAR_STRING_LIT; }

    				else if ( (LA715_447==EOF)&&(input.LT(1).getText().equalsIgnoreCase("tablespace")||input.LT(1).getText().equalsIgnoreCase("xmltype"))) { s = NEWLINE; }

    				else if ( ((LA715_447==SQL92_RESERVED_CREATE||LA715_447==SQL92_RESERVED_GRANT)&&(input.LT(1).getText().equalsIgnoreCase("tablespace")||input.LT(1).getText().equalsIgnoreCase("xmltype"))) ) { s = QS_BRACE; }

    				else if ( (LA715_447==SQL92_RESERVED_IS) ) { s = N; }

    				else if ( (LA715_447==SQL92_RESERVED_NOT) ) { s = NATIONAL_CHAR_STRING_LIT_F; }

    				((IIntStream)input).Seek(index715_447);
    				if ( s >= 0 ) return s;
    				break;
    			// Case 30 holds the PERIOD-first form of the organization/oidindex tests.
    			case 30 : 
    				int LA715_479 = ((IIntStream)input).LA(1);
    				 
    				int index715_479 = ((IIntStream)input).Index;

    				((IIntStream)input).Rewind();
    				s = -1;
    				// Trace: PERIOD opened by oidindex and PERIOD opened by organization both land
    				// on SQL92_RESERVED_BEGIN. It is the one target these tests reach from both
    				// keywords.
    				if ( (LA715_479==PERIOD&&(input.LT(1).getText().equalsIgnoreCase("organization")||input.LT(1).getText().equalsIgnoreCase("oidindex"))) ) { s = SQL92_RESERVED_BEGIN; }

    				else if ( ((LA715_479==REGULAR_ID||LA715_479==RIGHT_PAREN)&&(input.LT(1).getText().equalsIgnoreCase("oidindex"))) ) { s = O; }

    				else if ( (LA715_479==9&&input.LT(1).getText().equalsIgnoreCase("organization")) ) { s = SQL92_RESERVED_BY; }

    				else if ( (LA715_479==SQL92_RESERVED_DEFAULT&&input.LT(1).getText().equalsIgnoreCase("organization")) ) { s = PLSQL_RESERVED_RESOURCE; }

    				((IIntStream)input).Seek(index715_479);
    				if ( s >= 0 ) return s;
    				break;
    			// Case 31 pairs RIGHT_PAREN, REGULAR_ID and the numeric types with the four
    			// logging words or oidindex, giving SQL92_RESERVED_ANY, SQL92_RESERVED_AS and
    			// SQL92_RESERVED_ASC. The reserved-word set with oidindex gives O. PERIOD with
    			// organization or oidindex gives SQL92_RESERVED_BEGIN. SQL92_RESERVED_NULL with a
    			// logging word gives SIMPLE_LETTER. SQL92_RESERVED_DEFAULT with a logging word or
    			// organization gives SQL92_RESERVED_BETWEEN, and type 9 with organization gives
    			// SQL92_RESERVED_BY.
    			case 31 : 
    				int LA715_1073 = ((IIntStream)input).LA(1);
    				 
    				int index715_1073 = ((IIntStream)input).Index;

    				((IIntStream)input).Rewind();
    				s = -1;
    				// Trace: RIGHT_PAREN opened by logging returns SQL92_RESERVED_ANY at once.
    				// SQL92_RESERVED_DEFAULT is the only type here that accepts both organization
    				// and the logging words.
    				if ( (LA715_1073==RIGHT_PAREN&&(input.LT(1).getText().equalsIgnoreCase("monitoring")||input.LT(1).getText().equalsIgnoreCase("logging")||input.LT(1).getText().equalsIgnoreCase("nologging")||input.LT(1).getText().equalsIgnoreCase("filesystem_like_logging")||input.LT(1).getText().equalsIgnoreCase("oidindex"))) ) { s = SQL92_RESERVED_ANY; }

    				else if ( (LA715_1073==REGULAR_ID&&(input.LT(1).getText().equalsIgnoreCase("monitoring")||input.LT(1).getText().equalsIgnoreCase("logging")||input.LT(1).getText().equalsIgnoreCase("nologging")||input.LT(1).getText().equalsIgnoreCase("filesystem_like_logging")||input.LT(1).getText().equalsIgnoreCase("oidindex"))) ) { s = SQL92_RESERVED_AS; }

    				else if ( (LA715_1073==6||LA715_1073==33||LA715_1073==UNSIGNED_INTEGER)&&(input.LT(1).getText().equalsIgnoreCase("monitoring")||input.LT(1).getText().equalsIgnoreCase("logging")||input.LT(1).getText().equalsIgnoreCase("nologging")||input.LT(1).getText().equalsIgnoreCase("filesystem_like_logging")||input.LT(1).getText().equalsIgnoreCase("oidindex"))) { s = SQL92_RESERVED_ASC; }

    				else if ( (LA715_1073==24||LA715_1073==45||LA715_1073==51||(LA715_1073 >= PLSQL_NON_RESERVED_PIVOT && LA715_1073 <= PLSQL_NON_RESERVED_UNPIVOT)||LA715_1073==PLSQL_RESERVED_LOCK||(LA715_1073 >= SQL92_RESERVED_CURRENT && LA715_1073 <= SQL92_RESERVED_CURSOR)||LA715_1073==SQL92_RESERVED_DELETE||(LA715_1073 >= SQL92_RESERVED_EXCEPTION && LA715_1073 <= SQL92_RESERVED_FETCH)||LA715_1073==SQL92_RESERVED_PRIOR||LA715_1073==SQL92_RESERVED_TRUE)&&(input.LT(1).getText().equalsIgnoreCase("oidindex")) ) { s = O; }

    				else if ( (LA715_1073==PERIOD&&(input.LT(1).getText().equalsIgnoreCase("organization")||input.LT(1).getText().equalsIgnoreCase("oidindex"))) ) { s = SQL92_RESERVED_BEGIN; }

    				else if ( (LA715_1073==SQL92_RESERVED_NULL&&(input.LT(1).getText().equalsIgnoreCase("monitoring")||input.LT(1).getText().equalsIgnoreCase("logging")||input.LT(1).getText().equalsIgnoreCase("nologging")||input.LT(1).getText().equalsIgnoreCase("filesystem_like_logging"))) ) { s = SIMPLE_LETTER; }

    				else if ( (LA715_1073==SQL92_RESERVED_DEFAULT&&(input.LT(1).getText().equalsIgnoreCase("monitoring")||input.LT(1).getText().equalsIgnoreCase("organization")||input.LT(1).getText().equalsIgnoreCase("logging")||input.LT(1).getText().equalsIgnoreCase("nologging")||input.LT(1).getText().equalsIgnoreCase("filesystem_like_logging"))) ) { s = SQL92_RESERVED_BETWEEN; }

    				else if ( (LA715_1073==9&&input.LT(1).getText().equalsIgnoreCase("organization")) ) { s = SQL92_RESERVED_BY; }

    				
    				((IIntStream)input).Seek(index715_1073);
    				if ( s >= 0 ) return s;
    				break;
    			// Case 32 uses the four organization/oidindex tests, PERIOD first.
    			case 32 : 
    				int LA715_2551 = ((IIntStream)input).LA(1);
    				 
    				int index715_2551 = ((IIntStream)input).Index;

    				((IIntStream)input).Rewind();
    				s = -1;
    				// Trace: RIGHT_PAREN opened by storage fails every test, since none of the
    				// four accepts storage.
    				if ( (LA715_2551==PERIOD&&(input.LT(1).getText().equalsIgnoreCase("organization")||input.LT(1).getText().equalsIgnoreCase("oidindex"))) ) { s = SQL92_RESERVED_BEGIN; }

    				else if ( ((LA715_2551==REGULAR_ID||LA715_2551==RIGHT_PAREN)&&(input.LT(1).getText().equalsIgnoreCase("oidindex"))) ) { s = O; }

    				else if ( (LA715_2551==9&&input.LT(1).getText().equalsIgnoreCase("organization")) ) { s = SQL92_RESERVED_BY; }

    				else if ( (LA715_2551==SQL92_RESERVED_DEFAULT&&input.LT(1).getText().equalsIgnoreCase("organization")) ) { s = PLSQL_RESERVED_RESOURCE; }

    				((IIntStream)input).Seek(index715_2551);
    				if ( s >= 0 ) return s;
    				break;
    			// Case 33 repeats the REGULAR_ID-first form of the organization/oidindex tests.
    			case 33 : 
    				int LA715_699 = ((IIntStream)input).LA(1);
    				 
    				int index715_699 = ((IIntStream)input).Index;

    				((IIntStream)input).Rewind();
    				s = -1;
    				// Trace: RIGHT_PAREN opened by oidindex returns O. PERIOD opened by oidindex
    				// fails here and returns SQL92_RESERVED_BEGIN next, so the same keyword leads
    				// to different targets depending on the type.
    				if ( ((LA715_699==REGULAR_ID||LA715_699==RIGHT_PAREN)&&(input.LT(1).getText().equalsIgnoreCase("oidindex"))) ) { s = O; }

    				else if ( (LA715_699==PERIOD&&(input.LT(1).getText().equalsIgnoreCase("organization")||input.LT(1).getText().equalsIgnoreCase("oidindex"))) ) { s = SQL92_RESERVED_BEGIN; }

    				else if ( (LA715_699==9&&input.LT(1).getText().equalsIgnoreCase("organization")) ) { s = SQL92_RESERVED_BY; }

    				else if ( (LA715_699==SQL92_RESERVED_DEFAULT&&input.LT(1).getText().equalsIgnoreCase("organization")) ) { s = PLSQL_RESERVED_RESOURCE; }

    				((IIntStream)input).Seek(index715_699);
    				if ( s >= 0 ) return s;
    				break;
    			// Case 34 resolves with the PERIOD-first organization/oidindex tests.
    			case 34 : 
    				int LA715_3242 = ((IIntStream)input).LA(1);
    				 
    				int index715_3242 = ((IIntStream)input).Index;

    				((IIntStream)input).Rewind();
    				s = -1;
    				// Keywords that resolve other states, such as lob, storage or tablespace,
    				// never resolve this one, because only oidindex and organization appear in its
    				// tests.
    				if ( (LA715_3242==PERIOD&&(input.LT(1).getText().equalsIgnoreCase("organization")||input.LT(1).getText().equalsIgnoreCase("oidindex"))) ) { s = SQL92_RESERVED_BEGIN; }

    				else if ( ((LA715_3242==REGULAR_ID||LA715_3242==RIGHT_PAREN)&&(input.LT(1).getText().equalsIgnoreCase("oidindex"))) ) { s = O; }

    				else if ( (LA715_3242==9&&input.LT(1).getText().equalsIgnoreCase("organization")) ) { s = SQL92_RESERVED_BY; }

    				else if ( (LA715_3242==SQL92_RESERVED_DEFAULT&&input.LT(1).getText().equalsIgnoreCase("organization")) ) { s = PLSQL_RESERVED_RESOURCE; }

    				((IIntStream)input).Seek(index715_3242);
    				if ( s >= 0 ) return s;
    				break;
    			// Case 35 is a QS_BRACE variant of the tablespace/xmltype tests, LEFT_PAREN first.
    			case 35 : 
    				int LA715_3326 = ((IIntStream)input).LA(1);
    				 
    				int index715_3326 = ((IIntStream)input).Index;

    				((IIntStream)input).Rewind();
    				s = -1;
    				// Trace: SQL92_RESERVED_AS opened by tablespace returns MODEL_KEYWORD. The
    				// same type opened by lob fails, since AS is accepted only with tablespace or
    				// xmltype.
    				if ( (LA715_3326==LEFT_PAREN&&(input.LT(1).getText().equalsIgnoreCase("oidindex")||input.LT(1).getText().equalsIgnoreCase("cluster"))) ) { s = LESS_THAN_OR_EQUALS_OP; }

    				else if ( (LA715_3326==PERIOD) ) { s = H; }

    				else if ( (LA715_3326==PLSQL_RESERVED_COMPRESS)&&(input.LT(1).getText().equalsIgnoreCase("tablespace"))) { s = M; }

    				else if ( (LA715_3326==REGULAR_ID) ) { s = MINUS_SIGN; }

    				else if ( (LA715_3326==PLSQL_RESERVED_NOCOMPRESS)&&(input.LT(1).getText().equalsIgnoreCase("tablespace"))) { s = MLCOMMENT_F; }

    				else if ( (LA715_3326==SQL92_RESERVED_AS)&&(input.LT(1).getText().equalsIgnoreCase("tablespace")||input.LT(1).getText().equalsIgnoreCase("xmltype"))) { s = MODEL_KEYWORD; }

    				else if ( ((LA715_3326==SEMICOLON||LA715_3326==SOLIDUS))&&(input.LT(1).getText().equalsIgnoreCase("tablespace")||input.LT(1).getText().equalsIgnoreCase("xmltype"))) { s = NATIONAL_CHAR_STRING_LIT; }

    				else if ( (LA715_3326==EOF)&&(input.LT(1).getText().equalsIgnoreCase("tablespace")||input.LT(1).getText().equalsIgnoreCase("xmltype"))) { s = NEWLINE; }

    				else if ( ((LA715_3326==SQL92_RESERVED_CREATE||LA715_3326==SQL92_RESERVED_GRANT)&&(input.LT(1).getText().equalsIgnoreCase("tablespace")||input.LT(1).getText().equalsIgnoreCase("xmltype"))) ) { s = QS_BRACE; }

    				else if ( (LA715_3326==SQL92_RESERVED_IS) ) { s = N; }

    				else if ( (LA715_3326==SQL92_RESERVED_NOT) ) { s = NATIONAL_CHAR_STRING_LIT_F; }

    				((IIntStream)input).Seek(index715_3326);
    				if ( s >= 0 ) return s;
    				break;
    			// Case 36 uses the REGULAR_ID-first organization/oidindex tests.
    			case 36 : 
    				int LA715_3334 = ((IIntStream)input).LA(1);
    				 
    				int index715_3334 = ((IIntStream)input).Index;

    				((IIntStream)input).Rewind();
    				s = -1;
    				// Trace: PERIOD opened by cluster fails all four tests on text. cluster
    				// resolves PERIOD only in other states, such as case 22.
    				if ( ((LA715_3334==REGULAR_ID||LA715_3334==RIGHT_PAREN)&&(input.LT(1).getText().equalsIgnoreCase("oidindex"))) ) { s = O; }

    				else if ( (LA715_3334==PERIOD&&(input.LT(1).getText().equalsIgnoreCase("organization")||input.LT(1).getText().equalsIgnoreCase("oidindex"))) ) { s = SQL92_RESERVED_BEGIN; }

    				else if ( (LA715_3334==9&&input.LT(1).getText().equalsIgnoreCase("organization")) ) { s = SQL92_RESERVED_BY; }

    				else if ( (LA715_3334==SQL92_RESERVED_DEFAULT&&input.LT(1).getText().equalsIgnoreCase("organization")) ) { s = PLSQL_RESERVED_RESOURCE; }

    				((IIntStream)input).Seek(index715_3334);
    				if ( s >= 0 ) return s;
    				break;
    			// Case 37 is a QS_BRACE variant of the tablespace/xmltype tests.
    			case 37 : 
    				int LA715_3330 = ((IIntStream)input).LA(1);
    				 
    				int index715_3330 = ((IIntStream)input).Index;

    				((IIntStream)input).Rewind();
    				s = -1;
    				// Trace: PLSQL_RESERVED_NOCOMPRESS opened by tablespace returns MLCOMMENT_F,
    				// while PLSQL_RESERVED_COMPRESS with the same keyword returns M. The two
    				// compress tokens stay apart here, whereas case 2 sends both to one target.
    				if ( (LA715_3330==LEFT_PAREN&&(input.LT(1).getText().equalsIgnoreCase("oidindex")||input.LT(1).getText().equalsIgnoreCase("cluster"))) ) { s = LESS_THAN_OR_EQUALS_OP; }

    				else if ( (LA715_3330==PERIOD) ) { s = H; }

    				else if ( (LA715_3330==PLSQL_RESERVED_COMPRESS)&&(input.LT(1).getText().equalsIgnoreCase("tablespace"))) { s = M; }

    				else if ( (LA715_3330==REGULAR_ID) ) { s = MINUS_SIGN; }

    				else if ( (LA715_3330==PLSQL_RESERVED_NOCOMPRESS)&&(input.LT(1).getText().equalsIgnoreCase("tablespace"))) { s = MLCOMMENT_F; }

    				else if ( (LA715_3330==SQL92_RESERVED_AS)&&(input.LT(1).getText().equalsIgnoreCase("tablespace")||input.LT(1).getText().equalsIgnoreCase("xmltype"))) { s = MODEL_KEYWORD; }

    				else if ( ((LA715_3330==SEMICOLON||LA715_3330==SOLIDUS))&&(input.LT(1).getText().equalsIgnoreCase("tablespace")||input.LT(1).getText().equalsIgnoreCase("xmltype"))) { s = NATIONAL_CHAR_STRING_LIT; }

    				else if ( (LA715_3330==EOF)&&(input.LT(1).getText().equalsIgnoreCase("tablespace")||input.LT(1).getText().equalsIgnoreCase("xmltype"))) { s = NEWLINE; }

    				else if ( ((LA715_3330==SQL92_RESERVED_CREATE||LA715_3330==SQL92_RESERVED_GRANT)&&(input.LT(1).getText().equalsIgnoreCase("tablespace")||input.LT(1).getText().equalsIgnoreCase("xmltype"))) ) { s = QS_BRACE; }

    				else if ( (LA715_3330==SQL92_RESERVED_IS) ) { s = N; }

    				else if ( (LA715_3330==SQL92_RESERVED_NOT) ) { s = NATIONAL_CHAR_STRING_LIT_F; }

    				((IIntStream)input).Seek(index715_3330);
    				if ( s >= 0 ) return s;
    				break;
    			// Case 38 is a NEWLINE-merged variant of the tablespace/xmltype tests, PERIOD
    			// first.
    			case 38 : 
    				int LA715_3338 = ((IIntStream)input).LA(1);
    				 
    				int index715_3338 = ((IIntStream)input).Index;

    				((IIntStream)input).Rewind();
    				s = -1;
    				// Trace: SQL92_RESERVED_GRANT opened by xmltype returns NEWLINE in this state,
    				// where the QS_BRACE variants would give QS_BRACE.
    				if ( (LA715_3338==PERIOD) ) { s = H; }

    				else if ( (LA715_3338==LEFT_PAREN&&(input.LT(1).getText().equalsIgnoreCase("oidindex")||input.LT(1).getText().equalsIgnoreCase("cluster"))) ) { s = LESS_THAN_OR_EQUALS_OP; }

    				else if ( (LA715_3338==PLSQL_RESERVED_COMPRESS)&&(input.LT(1).getText().equalsIgnoreCase("tablespace"))) { s = M; }

    				else if ( (LA715_3338==REGULAR_ID) ) { s = MINUS_SIGN; }

    				else if ( (LA715_3338==PLSQL_RESERVED_NOCOMPRESS)&&(input.LT(1).getText().equalsIgnoreCase("tablespace"))) { s = MLCOMMENT_F; }

    				else if ( (LA715_3338==SQL92_RESERVED_AS)&&(input.LT(1).getText().equalsIgnoreCase("tablespace")||input.LT(1).getText().equalsIgnoreCase("xmltype"))) { s = MODEL_KEYWORD; }

    				else if ( ((LA715_3338==SEMICOLON||LA715_3338==SOLIDUS))&&(input.LT(1).getText().equalsIgnoreCase("tablespace")||input.LT(1).getText().equalsIgnoreCase("xmltype"))) { s = NATIONAL_CHAR_STRING_LIT; }

    				else if ( ((LA715_3338==EOF||LA715_3338==SQL92_RESERVED_CREATE||LA715_3338==SQL92_RESERVED_GRANT)&&(input.LT(1).getText().equalsIgnoreCase("tablespace")||input.LT(1).getText().equalsIgnoreCase("xmltype"))) ) { s = NEWLINE; }

    				else if ( (LA715_3338==SQL92_RESERVED_IS) ) { s = N; }

    				else if ( (LA715_3338==SQL92_RESERVED_NOT) ) { s = NATIONAL_CHAR_STRING_LIT_F; }

    				((IIntStream)input).Seek(index715_3338);
    				if ( s >= 0 ) return s;
    				break;
    			// Case 39 repeats the REGULAR_ID-first organization/oidindex tests.
    			case 39 : 
    				int LA715_3366 = ((IIntStream)input).LA(1);
    				 
    				int index715_3366 = ((IIntStream)input).Index;

    				((IIntStream)input).Rewind();
    				s = -1;
    				// Trace: SQL92_RESERVED_DEFAULT opened by oidindex fails, since DEFAULT is
    				// accepted only with organization and oidindex only with REGULAR_ID,
    				// RIGHT_PAREN or PERIOD.
    				if ( ((LA715_3366==REGULAR_ID||LA715_3366==RIGHT_PAREN)&&(input.LT(1).getText().equalsIgnoreCase("oidindex"))) ) { s = O; }

    				else if ( (LA715_3366==PERIOD&&(input.LT(1).getText().equalsIgnoreCase("organization")||input.LT(1).getText().equalsIgnoreCase("oidindex"))) ) { s = SQL92_RESERVED_BEGIN; }

    				else if ( (LA715_3366==9&&input.LT(1).getText().equalsIgnoreCase("organization")) ) { s = SQL92_RESERVED_BY; }

    				else if ( (LA715_3366==SQL92_RESERVED_DEFAULT&&input.LT(1).getText().equalsIgnoreCase("organization")) ) { s = PLSQL_RESERVED_RESOURCE; }

    				((IIntStream)input).Seek(index715_3366);
    				if ( s >= 0 ) return s;
    				break;
    			// Case 40 is another REGULAR_ID-first organization/oidindex state.
    			case 40 : 
    				int LA715_694 = ((IIntStream)input).LA(1);
    				 
    				int index715_694 = ((IIntStream)input).Index;

    				((IIntStream)input).Rewind();
    				s = -1;
    				// Trace: PERIOD opened by organization fails this O test on both type and
    				// text, then returns SQL92_RESERVED_BEGIN from the second test.
    				if ( ((LA715_694==REGULAR_ID||LA715_694==RIGHT_PAREN)&&(input.LT(1).getText().equalsIgnoreCase("oidindex"))) ) { s = O; }

    				else if ( (LA715_694==PERIOD&&(input.LT(1).getText().equalsIgnoreCase("organization")||input.LT(1).getText().equalsIgnoreCase("oidindex"))) ) { s = SQL92_RESERVED_BEGIN; }

    				else if ( (LA715_694==9&&input.LT(1).getText().equalsIgnoreCase("organization")) ) { s = SQL92_RESERVED_BY; }

    				else if ( (LA715_694==SQL92_RESERVED_DEFAULT&&input.LT(1).getText().equalsIgnoreCase("organization")) ) { s = PLSQL_RESERVED_RESOURCE; }

    				((IIntStream)input).Seek(index715_694);
    				if ( s >= 0 ) return s;
    				break;
    			// Case 41 is a NEWLINE-merged tablespace/xmltype state, PERIOD first.
    			case 41 : 
    				int LA715_2820 = ((IIntStream)input).LA(1);
    				 
    				int index715_2820 = ((IIntStream)input).Index;

    				((IIntStream)input).Rewind();
    				s = -1;
    				// Trace: SQL92_RESERVED_NOT reaches the last test and returns
    				// NATIONAL_CHAR_STRING_LIT_F with no keyword check.
    				if ( (LA715_2820==PERIOD) ) { s = H; }

    				else if ( (LA715_2820==LEFT_PAREN&&(input.LT(1).getText().equalsIgnoreCase("oidindex")||input.LT(1).getText().equalsIgnoreCase("cluster"))) ) { s = LESS_THAN_OR_EQUALS_OP; }

    				else if ( (LA715_2820==PLSQL_RESERVED_COMPRESS)&&(input.LT(1).getText().equalsIgnoreCase("tablespace"))) { s = M; }

    				else if ( (LA715_2820==REGULAR_ID) ) { s = MINUS_SIGN; }

    				else if ( (LA715_2820==PLSQL_RESERVED_NOCOMPRESS)&&(input.LT(1).getText().equalsIgnoreCase("tablespace"))) { s = MLCOMMENT_F; }

    				else if ( (LA715_2820==SQL92_RESERVED_AS)&&(input.LT(1).getText().equalsIgnoreCase("tablespace")||input.LT(1).getText().equalsIgnoreCase("xmltype"))) { s = MODEL_KEYWORD; }

    				else if ( ((LA715_2820==SEMICOLON||LA715_2820==SOLIDUS))&&(input.LT(1).getText().equalsIgnoreCase("tablespace")||input.LT(1).getText().equalsIgnoreCase("xmltype"))) { s = NATIONAL_CHAR_STRING_LIT; }

    				else if ( ((LA715_2820==EOF||LA715_2820==SQL92_RESERVED_CREATE||LA715_2820==SQL92_RESERVED_GRANT)&&(input.LT(1).getText().equalsIgnoreCase("tablespace")||input.LT(1).getText().equalsIgnoreCase("xmltype"))) ) { s = NEWLINE; }

    				else if ( (LA715_2820==SQL92_RESERVED_IS) ) { s = N; }

    				else if ( (LA715_2820==SQL92_RESERVED_NOT) ) { s = NATIONAL_CHAR_STRING_LIT_F; }

    				((IIntStream)input).Seek(index715_2820);
    				if ( s >= 0 ) return s;
    				break;
    			// Case 42 uses the PERIOD-first organization/oidindex tests.
    			case 42 : 
    				int LA715_2882 = ((IIntStream)input).LA(1);
    				 
    				int index715_2882 = ((IIntStream)input).Index;

    				((IIntStream)input).Rewind();
    				s = -1;
    				// Trace: RIGHT_PAREN opened by organization fails the PERIOD test on type and
    				// the O test on text. Whether it resolves then rests on the last two tests,
    				// which need type 9 or SQL92_RESERVED_DEFAULT.
    				if ( (LA715_2882==PERIOD&&(input.LT(1).getText().equalsIgnoreCase("organization")||input.LT(1).getText().equalsIgnoreCase("oidindex"))) ) { s = SQL92_RESERVED_BEGIN; }

    				else if ( ((LA715_2882==REGULAR_ID||LA715_2882==RIGHT_PAREN)&&(input.LT(1).getText().equalsIgnoreCase("oidindex"))) ) { s = O; }

    				else if ( (LA715_2882==9&&input.LT(1).getText().equalsIgnoreCase("organization")) ) { s = SQL92_RESERVED_BY; }

    				else if ( (LA715_2882==SQL92_RESERVED_DEFAULT&&input.LT(1).getText().equalsIgnoreCase("organization")) ) { s = PLSQL_RESERVED_RESOURCE; }

    				((IIntStream)input).Seek(index715_2882);
    				if ( s >= 0 ) return s;
    				break;
    			// Case 43 is a NEWLINE-merged tablespace/xmltype state, PERIOD first.
    			case 43 : 
    				int LA715_2893 = ((IIntStream)input).LA(1);
    				 
    				int index715_2893 = ((IIntStream)input).Index;

    				((IIntStream)input).Rewind();
    				s = -1;
    				// Trace: SOLIDUS opened by xmltype returns NATIONAL_CHAR_STRING_LIT, the same
    				// target SEMICOLON reaches.
    				if ( (LA715_2893==PERIOD) ) { s = H; }

    				else if ( (LA715_2893==LEFT_PAREN&&(input.LT(1).getText().equalsIgnoreCase("oidindex")||input.LT(1).getText().equalsIgnoreCase("cluster"))) ) { s = LESS_THAN_OR_EQUALS_OP; }

    				else if ( (LA715_2893==PLSQL_RESERVED_COMPRESS)&&(input.LT(1).getText().equalsIgnoreCase("tablespace"))) { s = M; }

    				else if ( (LA715_2893==REGULAR_ID) ) { s = MINUS_SIGN; }

    				else if ( (LA715_2893==PLSQL_RESERVED_NOCOMPRESS)&&(input.LT(1).getText().equalsIgnoreCase("tablespace"))) { s = MLCOMMENT_F; }

    				else if ( (LA715_2893==SQL92_RESERVED_AS)&&(input.LT(1).getText().equalsIgnoreCase("tablespace")||input.LT(1).getText().equalsIgnoreCase("xmltype"))) { s = MODEL_KEYWORD; }

    				else if ( ((LA715_2893==SEMICOLON||LA715_2893==SOLIDUS))&&(input.LT(1).getText().equalsIgnoreCase("tablespace")||input.LT(1).getText().equalsIgnoreCase("xmltype"))) { s = NATIONAL_CHAR_STRING_LIT; }

    				else if ( ((LA715_2893==EOF||LA715_2893==SQL92_RESERVED_CREATE||LA715_2893==SQL92_RESERVED_GRANT)&&(input.LT(1).getText().equalsIgnoreCase("tablespace")||input.LT(1).getText().equalsIgnoreCase("xmltype"))) ) { s = NEWLINE; }

    				else if ( (LA715_2893==SQL92_RESERVED_IS) ) { s = N; }

    				else if ( (LA715_2893==SQL92_RESERVED_NOT) ) { s = NATIONAL_CHAR_STRING_LIT_F; }

    				((IIntStream)input).Seek(index715_2893);
    				if ( s >= 0 ) return s;
    				break;
    			// Case 44 runs the same tests as case 43.
    			case 44 : 
    				int LA715_2897 = ((IIntStream)input).LA(1);
    				 
    				int index715_2897 = ((IIntStream)input).Index;

    				((IIntStream)input).Rewind();
    				s = -1;
    				// Trace: LEFT_PAREN opened by cluster returns LESS_THAN_OR_EQUALS_OP. No other
    				// test in this state accepts cluster.
    				if ( (LA715_2897==PERIOD) ) { s = H; }

    				else if ( (LA715_2897==LEFT_PAREN&&(input.LT(1).getText().equalsIgnoreCase("oidindex")||input.LT(1).getText().equalsIgnoreCase("cluster"))) ) { s = LESS_THAN_OR_EQUALS_OP; }

    				else if ( (LA715_2897==PLSQL_RESERVED_COMPRESS)&&(input.LT(1).getText().equalsIgnoreCase("tablespace"))) { s = M; }

    				else if ( (LA715_2897==REGULAR_ID) ) { s = MINUS_SIGN; }

    				else if ( (LA715_2897==PLSQL_RESERVED_NOCOMPRESS)&&(input.LT(1).getText().equalsIgnoreCase("tablespace"))) { s = MLCOMMENT_F; }

    				else if ( (LA715_2897==SQL92_RESERVED_AS)&&(input.LT(1).getText().equalsIgnoreCase("tablespace")||input.LT(1).getText().equalsIgnoreCase("xmltype"))) { s = MODEL_KEYWORD; }

    				else if ( ((LA715_2897==SEMICOLON||LA715_2897==SOLIDUS))&&(input.LT(1).getText().equalsIgnoreCase("tablespace")||input.LT(1).getText().equalsIgnoreCase("xmltype"))) { s = NATIONAL_CHAR_STRING_LIT; }

    				else if ( ((LA715_2897==EOF||LA715_2897==SQL92_RESERVED_CREATE||LA715_2897==SQL92_RESERVED_GRANT)&&(input.LT(1).getText().equalsIgnoreCase("tablespace")||input.LT(1).getText().equalsIgnoreCase("xmltype"))) ) { s = NEWLINE; }

    				else if ( (LA715_2897==SQL92_RESERVED_IS) ) { s = N; }

    				else if ( (LA715_2897==SQL92_RESERVED_NOT) ) { s = NATIONAL_CHAR_STRING_LIT_F; }

    				((IIntStream)input).Seek(index715_2897);
    				if ( s >= 0 ) return s;
    				break;
    			// Case 45 decides on the keyword alone. oidindex gives O, and monitoring, logging,
    			// nologging or filesystem_like_logging give SQL92_RESERVED_BY.
    			case 45 : 
    				int LA715_2901 = ((IIntStream)input).LA(1);
    				 
    				int index715_2901 = ((IIntStream)input).Index;

    				((IIntStream)input).Rewind();
    				s = -1;
    				// Trace: a decision opened by logging returns SQL92_RESERVED_BY whatever the
    				// token type at the walk position. One opened by tablespace fails.
    				if ( (input.LT(1).getText().equalsIgnoreCase("oidindex")) ) { s = O; }

    				else if ( (input.LT(1).getText().equalsIgnoreCase("monitoring")||input.LT(1).getText().equalsIgnoreCase("logging")||input.LT(1).getText().equalsIgnoreCase("nologging")||input.LT(1).getText().equalsIgnoreCase("filesystem_like_logging")) ) { s = SQL92_RESERVED_BY; }

    				((IIntStream)input).Seek(index715_2901);
    				if ( s >= 0 ) return s;
    				break;
    			// Case 46 uses the keyword lists of case 45, but sends the logging words to
    			// SQL92_RESERVED_CREATE instead of SQL92_RESERVED_BY.
    			case 46 : 
    				int LA715_2947 = ((IIntStream)input).LA(1);
    				 
    				int index715_2947 = ((IIntStream)input).Index;

    				((IIntStream)input).Rewind();
    				s = -1;
    				if ( (input.LT(1).getText().equalsIgnoreCase("oidindex")) ) { s = O; }

    				else if ( (input.LT(1).getText().equalsIgnoreCase("monitoring")||input.LT(1).getText().equalsIgnoreCase("logging")||input.LT(1).getText().equalsIgnoreCase("nologging")||input.LT(1).getText().equalsIgnoreCase("filesystem_like_logging")) ) { s = SQL92_RESERVED_CREATE; }

    				((IIntStream)input).Seek(index715_2947);
    				if ( s >= 0 ) return s;
    				break;
    			// Case 47 performs the same keyword-only tests as case 46 and returns the same
    			// targets.
    			case 47 : 
    				int LA715_3061 = ((IIntStream)input).LA(1);
    				 
    				int index715_3061 = ((IIntStream)input).Index;

    				((IIntStream)input).Rewind();
    				s = -1;
    				// Trace: filesystem_like_logging as the first keyword gives
    				// SQL92_RESERVED_CREATE here, as do monitoring, logging and nologging.
    				if ( (input.LT(1).getText().equalsIgnoreCase("oidindex")) ) { s = O; }

    				else if ( (input.LT(1).getText().equalsIgnoreCase("monitoring")||input.LT(1).getText().equalsIgnoreCase("logging")||input.LT(1).getText().equalsIgnoreCase("nologging")||input.LT(1).getText().equalsIgnoreCase("filesystem_like_logging")) ) { s = SQL92_RESERVED_CREATE; }

    				((IIntStream)input).Seek(index715_3061);
    				if ( s >= 0 ) return s;
    				break;
    			// Case 48 is again the oidindex-or-logging test of case 46. oidindex is tried
    			// first, and the two lists share no word.
    			case 48 : 
    				int LA715_3167 = ((IIntStream)input).LA(1);
    				 
    				int index715_3167 = ((IIntStream)input).Index;

    				((IIntStream)input).Rewind();
    				s = -1;
    				if ( (input.LT(1).getText().equalsIgnoreCase("oidindex")) ) { s = O; }

    				else if ( (input.LT(1).getText().equalsIgnoreCase("monitoring")||input.LT(1).getText().equalsIgnoreCase("logging")||input.LT(1).getText().equalsIgnoreCase("nologging")||input.LT(1).getText().equalsIgnoreCase("filesystem_like_logging")) ) { s = SQL92_RESERVED_CREATE; }

    				((IIntStream)input).Seek(index715_3167);
    				if ( s >= 0 ) return s;
    				break;
    			// Case 49 repeats the case 46 keyword tests. A decision opened by cluster or
    			// storage fails here, as neither word is listed.
    			case 49 : 
    				int LA715_3349 = ((IIntStream)input).LA(1);
    				 
    				int index715_3349 = ((IIntStream)input).Index;

    				((IIntStream)input).Rewind();
    				s = -1;
    				if ( (input.LT(1).getText().equalsIgnoreCase("oidindex")) ) { s = O; }

    				else if ( (input.LT(1).getText().equalsIgnoreCase("monitoring")||input.LT(1).getText().equalsIgnoreCase("logging")||input.LT(1).getText().equalsIgnoreCase("nologging")||input.LT(1).getText().equalsIgnoreCase("filesystem_like_logging")) ) { s = SQL92_RESERVED_CREATE; }

    				((IIntStream)input).Seek(index715_3349);
    				if ( s >= 0 ) return s;
    				break;
    			// Case 50 is the last of the keyword-only states that map the logging words to
    			// SQL92_RESERVED_CREATE and oidindex to O.
    			case 50 : 
    				int LA715_3129 = ((IIntStream)input).LA(1);
    				 
    				int index715_3129 = ((IIntStream)input).Index;

    				((IIntStream)input).Rewind();
    				s = -1;
    				if ( (input.LT(1).getText().equalsIgnoreCase("oidindex")) ) { s = O; }

    				else if ( (input.LT(1).getText().equalsIgnoreCase("monitoring")||input.LT(1).getText().equalsIgnoreCase("logging")||input.LT(1).getText().equalsIgnoreCase("nologging")||input.LT(1).getText().equalsIgnoreCase("filesystem_like_logging")) ) { s = SQL92_RESERVED_CREATE; }

    				((IIntStream)input).Seek(index715_3129);
    				if ( s >= 0 ) return s;
    				break;
    			// Case 51 uses the PERIOD-first organization/oidindex tests.
    			case 51 : 
    				int LA715_524 = ((IIntStream)input).LA(1);
    				 
    				int index715_524 = ((IIntStream)input).Index;

    				((IIntStream)input).Rewind();
    				s = -1;
    				// Trace: REGULAR_ID opened by oidindex fails the PERIOD test on type and
    				// returns O from the second.
    				if ( (LA715_524==PERIOD&&(input.LT(1).getText().equalsIgnoreCase("organization")||input.LT(1).getText().equalsIgnoreCase("oidindex"))) ) { s = SQL92_RESERVED_BEGIN; }

    				else if ( ((LA715_524==REGULAR_ID||LA715_524==RIGHT_PAREN)&&(input.LT(1).getText().equalsIgnoreCase("oidindex"))) ) { s = O; }

    				else if ( (LA715_524==9&&input.LT(1).getText().equalsIgnoreCase("organization")) ) { s = SQL92_RESERVED_BY; }

    				else if ( (LA715_524==SQL92_RESERVED_DEFAULT&&input.LT(1).getText().equalsIgnoreCase("organization")) ) { s = PLSQL_RESERVED_RESOURCE; }

    				((IIntStream)input).Seek(index715_524);
    				if ( s >= 0 ) return s;
    				break;
    			// Case 52 uses the REGULAR_ID-first organization/oidindex tests.
    			case 52 : 
    				int LA715_707 = ((IIntStream)input).LA(1);
    				 
    				int index715_707 = ((IIntStream)input).Index;

    				((IIntStream)input).Rewind();
    				s = -1;
    				// Trace: RIGHT_PAREN opened by tablespace fails every test on text.
    				if ( ((LA715_707==REGULAR_ID||LA715_707==RIGHT_PAREN)&&(input.LT(1).getText().equalsIgnoreCase("oidindex"))) ) { s = O; }

    				else if ( (LA715_707==PERIOD&&(input.LT(1).getText().equalsIgnoreCase("organization")||input.LT(1).getText().equalsIgnoreCase("oidindex"))) ) { s = SQL92_RESERVED_BEGIN; }

    				else if ( (LA715_707==9&&input.LT(1).getText().equalsIgnoreCase("organization")) ) { s = SQL92_RESERVED_BY; }

    				else if ( (LA715_707==SQL92_RESERVED_DEFAULT&&input.LT(1).getText().equalsIgnoreCase("organization")) ) { s = PLSQL_RESERVED_RESOURCE; }

    				((IIntStream)input).Seek(index715_707);
    				if ( s >= 0 ) return s;
    				break;
    			// Case 53 repeats the REGULAR_ID-first organization/oidindex tests of case 52.
    			case 53 : 
    				int LA715_3008 = ((IIntStream)input).LA(1);
    				 
    				int index715_3008 = ((IIntStream)input).Index;

    				((IIntStream)input).Rewind();
    				s = -1;
    				// Trace: PERIOD opened by OIDINDEX reaches SQL92_RESERVED_BEGIN if
    				// equalsIgnoreCase accepts the letter case; the same holds for each keyword
    				// test in this method.
    				if ( ((LA715_3008==REGULAR_ID||LA715_3008==RIGHT_PAREN)&&(input.LT(1).getText().equalsIgnoreCase("oidindex"))) ) { s = O; }

    				else if ( (LA715_3008==PERIOD&&(input.LT(1).getText().equalsIgnoreCase("organization")||input.LT(1).getText().equalsIgnoreCase("oidindex"))) ) { s = SQL92_RESERVED_BEGIN; }

    				else if ( (LA715_3008==9&&input.LT(1).getText().equalsIgnoreCase("organization")) ) { s = SQL92_RESERVED_BY; }

    				else if ( (LA715_3008==SQL92_RESERVED_DEFAULT&&input.LT(1).getText().equalsIgnoreCase("organization")) ) { s = PLSQL_RESERVED_RESOURCE; }

    				((IIntStream)input).Seek(index715_3008);
    				if ( s >= 0 ) return s;
    				break;
    			// Case 54 is a NEWLINE-merged tablespace/xmltype state, PERIOD first.
    			case 54 : 
    				int LA715_3137 = ((IIntStream)input).LA(1);
    				 
    				int index715_3137 = ((IIntStream)input).Index;

    				((IIntStream)input).Rewind();
    				s = -1;
    				// Trace: SQL92_RESERVED_CREATE opened by tablespace returns NEWLINE here,
    				// sharing the target with EOF.
    				if ( (LA715_3137==PERIOD) ) { s = H; }

    				else if ( (LA715_3137==LEFT_PAREN&&(input.LT(1).getText().equalsIgnoreCase("oidindex")||input.LT(1).getText().equalsIgnoreCase("cluster"))) ) { s = LESS_THAN_OR_EQUALS_OP; }

    				else if ( (LA715_3137==PLSQL_RESERVED_COMPRESS)&&(input.LT(1).getText().equalsIgnoreCase("tablespace"))) { s = M; }

    				else if ( (LA715_3137==REGULAR_ID) ) { s = MINUS_SIGN; }

    				else if ( (LA715_3137==PLSQL_RESERVED_NOCOMPRESS)&&(input.LT(1).getText().equalsIgnoreCase("tablespace"))) { s = MLCOMMENT_F; }

    				else if ( (LA715_3137==SQL92_RESERVED_AS)&&(input.LT(1).getText().equalsIgnoreCase("tablespace")||input.LT(1).getText().equalsIgnoreCase("xmltype"))) { s = MODEL_KEYWORD; }

    				else if ( ((LA715_3137==SEMICOLON||LA715_3137==SOLIDUS))&&(input.LT(1).getText().equalsIgnoreCase("tablespace")||input.LT(1).getText().equalsIgnoreCase("xmltype"))) { s = NATIONAL_CHAR_STRING_LIT; }

    				else if ( ((LA715_3137==EOF||LA715_3137==SQL92_RESERVED_CREATE||LA715_3137==SQL92_RESERVED_GRANT)&&(input.LT(1).getText().equalsIgnoreCase("tablespace")||input.LT(1).getText().equalsIgnoreCase("xmltype"))) ) { s = NEWLINE; }

    				else if ( (LA715_3137==SQL92_RESERVED_IS) ) { s = N; }

    				else if ( (LA715_3137==SQL92_RESERVED_NOT) ) { s = NATIONAL_CHAR_STRING_LIT_F; }

    				((IIntStream)input).Seek(index715_3137);
    				if ( s >= 0 ) return s;
    				break;
    			// Case 55 is a QS_BRACE variant of the tablespace/xmltype tests, LEFT_PAREN first.
    			case 55 : 
    				int LA715_3385 = ((IIntStream)input).LA(1);
    				 
    				int index715_3385 = ((IIntStream)input).Index;

    				((IIntStream)input).Rewind();
    				s = -1;
    				// Trace: EOF opened by tablespace returns NEWLINE. SQL92_RESERVED_CREATE with
    				// the same keyword returns QS_BRACE.
    				if ( (LA715_3385==LEFT_PAREN&&(input.LT(1).getText().equalsIgnoreCase("oidindex")||input.LT(1).getText().equalsIgnoreCase("cluster"))) ) { s = LESS_THAN_OR_EQUALS_OP; }

    				else if ( (LA715_3385==PERIOD) ) { s = H; }

    				else if ( (LA715_3385==PLSQL_RESERVED_COMPRESS)&&(input.LT(1).getText().equalsIgnoreCase("tablespace"))) { s = M; }

    				else if ( (LA715_3385==REGULAR_ID) ) { s = MINUS_SIGN; }

    				else if ( (LA715_3385==PLSQL_RESERVED_NOCOMPRESS)&&(input.LT(1).getText().equalsIgnoreCase("tablespace"))) { s = MLCOMMENT_F; }

    				else if ( (LA715_3385==SQL92_RESERVED_AS)&&(input.LT(1).getText().equalsIgnoreCase("tablespace")||input.LT(1).getText().equalsIgnoreCase("xmltype"))) { s = MODEL_KEYWORD; }

    				else if ( ((LA715_3385==SEMICOLON||LA715_3385==SOLIDUS))&&(input.LT(1).getText().equalsIgnoreCase("tablespace")||input.LT(1).getText().equalsIgnoreCase("xmltype"))) { s = NATIONAL_CHAR_STRING_LIT; }

    				else if ( (LA715_3385==EOF)&&(input.LT(1).getText().equalsIgnoreCase("tablespace")||input.LT(1).getText().equalsIgnoreCase("xmltype"))) { s = NEWLINE; }

    				else if ( ((LA715_3385==SQL92_RESERVED_CREATE||LA715_3385==SQL92_RESERVED_GRANT)&&(input.LT(1).getText().equalsIgnoreCase("tablespace")||input.LT(1).getText().equalsIgnoreCase("xmltype"))) ) { s = QS_BRACE; }

    				else if ( (LA715_3385==SQL92_RESERVED_IS) ) { s = N; }

    				else if ( (LA715_3385==SQL92_RESERVED_NOT) ) { s = NATIONAL_CHAR_STRING_LIT_F; }

    				((IIntStream)input).Seek(index715_3385);
    				if ( s >= 0 ) return s;
    				break;
    			// Case 56 is a NEWLINE-merged tablespace/xmltype state, PERIOD first.
    			case 56 : 
    				int LA715_3235 = ((IIntStream)input).LA(1);
    				 
    				int index715_3235 = ((IIntStream)input).Index;

    				((IIntStream)input).Rewind();
    				s = -1;
    				// Trace: PERIOD returns H at once, whatever the keyword, so the keyword tests
    				// matter only for the other types.
    				if ( (LA715_3235==PERIOD) ) { s = H; }

    				else if ( (LA715_3235==LEFT_PAREN&&(input.LT(1).getText().equalsIgnoreCase("oidindex")||input.LT(1).getText().equalsIgnoreCase("cluster"))) ) { s = LESS_THAN_OR_EQUALS_OP; }

    				else if ( (LA715_3235==PLSQL_RESERVED_COMPRESS)&&(input.LT(1).getText().equalsIgnoreCase("tablespace"))) { s = M; }

    				else if ( (LA715_3235==REGULAR_ID) ) { s = MINUS_SIGN; }

    				else if ( (LA715_3235==PLSQL_RESERVED_NOCOMPRESS)&&(input.LT(1).getText().equalsIgnoreCase("tablespace"))) { s = MLCOMMENT_F; }

    				else if ( (LA715_3235==SQL92_RESERVED_AS)&&(input.LT(1).getText().equalsIgnoreCase("tablespace")||input.LT(1).getText().equalsIgnoreCase("xmltype"))) { s = MODEL_KEYWORD; }

    				else if ( ((LA715_3235==SEMICOLON||LA715_3235==SOLIDUS))&&(input.LT(1).getText().equalsIgnoreCase("tablespace")||input.LT(1).getText().equalsIgnoreCase("xmltype"))) { s = NATIONAL_CHAR_STRING_LIT; }

    				else if ( ((LA715_3235==EOF||LA715_3235==SQL92_RESERVED_CREATE||LA715_3235==SQL92_RESERVED_GRANT)&&(input.LT(1).getText().equalsIgnoreCase("tablespace")||input.LT(1).getText().equalsIgnoreCase("xmltype"))) ) { s = NEWLINE; }

    				else if ( (LA715_3235==SQL92_RESERVED_IS) ) { s = N; }

    				else if ( (LA715_3235==SQL92_RESERVED_NOT) ) { s = NATIONAL_CHAR_STRING_LIT_F; }

    				((IIntStream)input).Seek(index715_3235);
    				if ( s >= 0 ) return s;
    				break;
    			// Case 57 resolves around lob and result_cache. REGULAR_ID with parallel, lob,
    			// storage or oidindex gives NOT_EQUAL_OP, and RIGHT_PAREN with oidindex gives O.
    			// The reserved-word set, plus types 24 and 45, gives P with lob.
    			// PLSQL_RESERVED_MODE with result_cache gives PERCENT.
    			case 57 : 
    				int LA715_46 = ((IIntStream)input).LA(1);
    				 
    				int index715_46 = ((IIntStream)input).Index;

    				((IIntStream)input).Rewind();
    				s = -1;
    				// Trace: REGULAR_ID opened by lob returns NOT_EQUAL_OP from this first test.
    				// PLSQL_RESERVED_MODE opened by result_cache returns PERCENT, and it is the
    				// only test here that accepts result_cache.
    				if ( (LA715_46==REGULAR_ID&&(input.LT(1).getText().equalsIgnoreCase("parallel")||input.LT(1).getText().equalsIgnoreCase("lob")||input.LT(1).getText().equalsIgnoreCase("storage")||input.LT(1).getText().equalsIgnoreCase("oidindex"))) ) { s = NOT_EQUAL_OP; }

    				else if ( (LA715_46==RIGHT_PAREN&&input.LT(1).getText().equalsIgnoreCase("oidindex")) ) { s = O; }

    				else if ( (LA715_46==24||LA715_46==45||(LA715_46 >= PLSQL_NON_RESERVED_PIVOT && LA715_46 <= PLSQL_NON_RESERVED_UNPIVOT)||LA715_46==PLSQL_RESERVED_LOCK||(LA715_46 >= SQL92_RESERVED_CURRENT && LA715_46 <= SQL92_RESERVED_CURSOR)||LA715_46==SQL92_RESERVED_DELETE||(LA715_46 >= SQL92_RESERVED_EXCEPTION && LA715_46 <= SQL92_RESERVED_FETCH)||LA715_46==SQL92_RESERVED_PRIOR||LA715_46==SQL92_RESERVED_TRUE)&&(input.LT(1).getText().equalsIgnoreCase("lob"))) { s = P; }

    				else if ( (LA715_46==PLSQL_RESERVED_MODE&&input.LT(1).getText().equalsIgnoreCase("result_cache")) ) { s = PERCENT; }

    				((IIntStream)input).Seek(index715_46);
    				if ( s >= 0 ) return s;
    				break;
    			// Case 58 sends REGULAR_ID to PLSQL_RESERVED_MODE and PLSQL_RESERVED_MODE to
    			// PLSQL_RESERVED_NOWAIT, with no keyword check. RIGHT_PAREN with oidindex gives O.
    			// The reserved-word set with a logging word or cluster gives
    			// PLSQL_RESERVED_NOCOMPRESS. SQL92_RESERVED_DEFAULT with organization gives
    			// PLSQL_RESERVED_RESOURCE. Types 79, 144, 158, 184 or SQL92_RESERVED_SUBTYPE with
    			// cluster give PLSQL_RESERVED_RETURNING.
    			case 58 : 
    				int LA715_48 = ((IIntStream)input).LA(1);
    				 
    				int index715_48 = ((IIntStream)input).Index;

    				((IIntStream)input).Rewind();
    				s = -1;
    				// REGULAR_ID is taken first with no keyword check, so an identifier at the
    				// walk position always resolves this state to PLSQL_RESERVED_MODE.
    				if ( (LA715_48==REGULAR_ID) ) { s = PLSQL_RESERVED_MODE; }

    				else if ( (LA715_48==RIGHT_PAREN&&input.LT(1).getText().equalsIgnoreCase("oidindex")) ) { s = O; }

    				else if ( (LA715_48==24||LA715_48==45||(LA715_48 >= PLSQL_NON_RESERVED_PIVOT && LA715_48 <= PLSQL_NON_RESERVED_UNPIVOT)||LA715_48==PLSQL_RESERVED_LOCK||(LA715_48 >= SQL92_RESERVED_CURRENT && LA715_48 <= SQL92_RESERVED_CURSOR)||LA715_48==SQL92_RESERVED_DELETE||(LA715_48 >= SQL92_RESERVED_EXCEPTION && LA715_48 <= SQL92_RESERVED_FETCH)||LA715_48==SQL92_RESERVED_PRIOR||LA715_48==SQL92_RESERVED_TRUE)&&(input.LT(1).getText().equalsIgnoreCase("monitoring")||input.LT(1).getText().equalsIgnoreCase("logging")||input.LT(1).getText().equalsIgnoreCase("nologging")||input.LT(1).getText().equalsIgnoreCase("filesystem_like_logging")||input.LT(1).getText().equalsIgnoreCase("cluster"))) { s = PLSQL_RESERVED_NOCOMPRESS; }

    				else if ( (LA715_48==PLSQL_RESERVED_MODE) ) { s = PLSQL_RESERVED_NOWAIT; }

    				else if ( (LA715_48==SQL92_RESERVED_DEFAULT&&input.LT(1).getText().equalsIgnoreCase("organization")) ) { s = PLSQL_RESERVED_RESOURCE; }

    				else if ( ((LA715_48==79||LA715_48==144||LA715_48==158||LA715_48==184||LA715_48==SQL92_RESERVED_SUBTYPE)&&input.LT(1).getText().equalsIgnoreCase("cluster")) ) { s = PLSQL_RESERVED_RETURNING; }

    				
    				((IIntStream)input).Seek(index715_48);
    				if ( s >= 0 ) return s;
    				break;
    			// Case 59 is a QS_BRACE variant of the tablespace/xmltype tests, PERIOD first.
    			case 59 : 
    				int LA715_49 = ((IIntStream)input).LA(1);
    				 
    				int index715_49 = ((IIntStream)input).Index;

    				((IIntStream)input).Rewind();
    				s = -1;
    				// Trace: SQL92_RESERVED_AS opened by xmltype returns MODEL_KEYWORD.
    				if ( (LA715_49==PERIOD) ) { s = H; }

    				else if ( (LA715_49==LEFT_PAREN&&(input.LT(1).getText().equalsIgnoreCase("oidindex")||input.LT(1).getText().equalsIgnoreCase("cluster"))) ) { s = LESS_THAN_OR_EQUALS_OP; }

    				else if ( (LA715_49==PLSQL_RESERVED_COMPRESS)&&(input.LT(1).getText().equalsIgnoreCase("tablespace"))) { s = M; }

    				else if ( (LA715_49==REGULAR_ID) ) { s = MINUS_SIGN; }

    				else if ( (LA715_49==PLSQL_RESERVED_NOCOMPRESS)&&(input.LT(1).getText().equalsIgnoreCase("tablespace"))) { s = MLCOMMENT_F; }

    				else if ( (LA715_49==SQL92_RESERVED_AS)&&(input.LT(1).getText().equalsIgnoreCase("tablespace")||input.LT(1).getText().equalsIgnoreCase("xmltype"))) { s = MODEL_KEYWORD; }

    				else if ( ((LA715_49==SEMICOLON||LA715_49==SOLIDUS))&&(input.LT(1).getText().equalsIgnoreCase("tablespace")||input.LT(1).getText().equalsIgnoreCase("xmltype"))) { s = NATIONAL_CHAR_STRING_LIT; }

    				else if ( (LA715_49==EOF)&&(input.LT(1).getText().equalsIgnoreCase("tablespace")||input.LT(1).getText().equalsIgnoreCase("xmltype"))) { s = NEWLINE; }

    				else if ( ((LA715_49==SQL92_RESERVED_CREATE||LA715_49==SQL92_RESERVED_GRANT)&&(input.LT(1).getText().equalsIgnoreCase("tablespace")||input.LT(1).getText().equalsIgnoreCase("xmltype"))) ) { s = QS_BRACE; }

    				else if ( (LA715_49==SQL92_RESERVED_IS) ) { s = N; }

    				else if ( (LA715_49==SQL92_RESERVED_NOT) ) { s = NATIONAL_CHAR_STRING_LIT_F; }

    				((IIntStream)input).Seek(index715_49);
    				if ( s >= 0 ) return s;
    				break;
    			// Case 60 follows case 16's pattern with different targets. With a logging word or
    			// oidindex, the numeric types give SQL92_RESERVED_ASC, REGULAR_ID gives
    			// SQL92_RESERVED_AS and RIGHT_PAREN gives SQL92_RESERVED_CONNECT. The
    			// reserved-word set, here including type 66, needs oidindex for O.
    			// SQL92_RESERVED_NULL and SQL92_RESERVED_DEFAULT take only the logging words.
    			case 60 : 
    				int LA715_60 = ((IIntStream)input).LA(1);
    				 
    				int index715_60 = ((IIntStream)input).Index;

    				((IIntStream)input).Rewind();
    				s = -1;
    				// Trace: UNSIGNED_INTEGER opened by oidindex returns SQL92_RESERVED_ASC from
    				// this first test.
    				if ( (LA715_60==6||LA715_60==33||LA715_60==UNSIGNED_INTEGER)&&(input.LT(1).getText().equalsIgnoreCase("monitoring")||input.LT(1).getText().equalsIgnoreCase("logging")||input.LT(1).getText().equalsIgnoreCase("nologging")||input.LT(1).getText().equalsIgnoreCase("filesystem_like_logging")||input.LT(1).getText().equalsIgnoreCase("oidindex"))) { s = SQL92_RESERVED_ASC; }

    				else if ( (LA715_60==REGULAR_ID&&(input.LT(1).getText().equalsIgnoreCase("monitoring")||input.LT(1).getText().equalsIgnoreCase("logging")||input.LT(1).getText().equalsIgnoreCase("nologging")||input.LT(1).getText().equalsIgnoreCase("filesystem_like_logging")||input.LT(1).getText().equalsIgnoreCase("oidindex"))) ) { s = SQL92_RESERVED_AS; }

    				else if ( (LA715_60==RIGHT_PAREN&&(input.LT(1).getText().equalsIgnoreCase("monitoring")||input.LT(1).getText().equalsIgnoreCase("logging")||input.LT(1).getText().equalsIgnoreCase("nologging")||input.LT(1).getText().equalsIgnoreCase("filesystem_like_logging")||input.LT(1).getText().equalsIgnoreCase("oidindex"))) ) { s = SQL92_RESERVED_CONNECT; }

    				else if ( (LA715_60==24||LA715_60==45||LA715_60==51||LA715_60==66||(LA715_60 >= PLSQL_NON_RESERVED_PIVOT && LA715_60 <= PLSQL_NON_RESERVED_UNPIVOT)||LA715_60==PLSQL_RESERVED_LOCK||(LA715_60 >= SQL92_RESERVED_CURRENT && LA715_60 <= SQL92_RESERVED_CURSOR)||LA715_60==SQL92_RESERVED_DELETE||(LA715_60 >= SQL92_RESERVED_EXCEPTION && LA715_60 <= SQL92_RESERVED_FETCH)||LA715_60==SQL92_RESERVED_PRIOR||LA715_60==SQL92_RESERVED_TRUE)&&(input.LT(1).getText().equalsIgnoreCase("oidindex")) ) { s = O; }

    				else if ( (LA715_60==SQL92_RESERVED_NULL&&(input.LT(1).getText().equalsIgnoreCase("monitoring")||input.LT(1).getText().equalsIgnoreCase("logging")||input.LT(1).getText().equalsIgnoreCase("nologging")||input.LT(1).getText().equalsIgnoreCase("filesystem_like_logging"))) ) { s = SIMPLE_LETTER; }

    				else if ( (LA715_60==SQL92_RESERVED_DEFAULT&&(input.LT(1).getText().equalsIgnoreCase("monitoring")||input.LT(1).getText().equalsIgnoreCase("logging")||input.LT(1).getText().equalsIgnoreCase("nologging")||input.LT(1).getText().equalsIgnoreCase("filesystem_like_logging"))) ) { s = SQL92_RESERVED_CREATE; }

    				
    				((IIntStream)input).Seek(index715_60);
    				if ( s >= 0 ) return s;
    				break;
    			// Case 61 is keyword-only. oidindex gives O, and the four logging words or cluster
    			// give SQL92_RESERVED_BY.
    			case 61 : 
    				int LA715_62 = ((IIntStream)input).LA(1);
    				 
    				int index715_62 = ((IIntStream)input).Index;

    				((IIntStream)input).Rewind();
    				s = -1;
    				// Trace: a decision opened by cluster returns SQL92_RESERVED_BY, whereas in
    				// the keyword-only case 45 cluster fails.
    				if ( (input.LT(1).getText().equalsIgnoreCase("oidindex")) ) { s = O; }

    				else if ( (input.LT(1).getText().equalsIgnoreCase("monitoring")||input.LT(1).getText().equalsIgnoreCase("logging")||input.LT(1).getText().equalsIgnoreCase("nologging")||input.LT(1).getText().equalsIgnoreCase("filesystem_like_logging")||input.LT(1).getText().equalsIgnoreCase("cluster")) ) { s = SQL92_RESERVED_BY; }

    				((IIntStream)input).Seek(index715_62);
    				if ( s >= 0 ) return s;
    				break;
    			// Case 62 gives REGULAR_ID with oidindex or cluster the target
    			// PLSQL_RESERVED_SHARE, and RIGHT_PAREN with oidindex the target O. A broad
    			// reserved-word set, including SQL92_RESERVED_SUBTYPE and the range from
    			// SQL92_RESERVED_PRIOR to SQL92_RESERVED_PROCEDURE, needs cluster for
    			// PLSQL_RESERVED_RETURNING.
    			case 62 : 
    				int LA715_63 = ((IIntStream)input).LA(1);
    				 
    				int index715_63 = ((IIntStream)input).Index;

    				((IIntStream)input).Rewind();
    				s = -1;
    				// Trace: REGULAR_ID opened by cluster returns PLSQL_RESERVED_SHARE from this
    				// first test. RIGHT_PAREN opened by cluster fails the first two tests, on type
    				// and then on text.
    				if ( (LA715_63==REGULAR_ID&&(input.LT(1).getText().equalsIgnoreCase("oidindex")||input.LT(1).getText().equalsIgnoreCase("cluster"))) ) { s = PLSQL_RESERVED_SHARE; }

    				else if ( (LA715_63==RIGHT_PAREN&&input.LT(1).getText().equalsIgnoreCase("oidindex")) ) { s = O; }

    				else if ( (LA715_63==24||LA715_63==45||(LA715_63 >= PLSQL_NON_RESERVED_PIVOT && LA715_63 <= PLSQL_NON_RESERVED_UNPIVOT)||LA715_63==79||LA715_63==81||LA715_63==144||(LA715_63 >= SQL92_RESERVED_CURRENT && LA715_63 <= SQL92_RESERVED_CURSOR)||LA715_63==SQL92_RESERVED_DELETE||(LA715_63 >= SQL92_RESERVED_END && LA715_63 <= SQL92_RESERVED_FETCH)||(LA715_63 >= SQL92_RESERVED_PRIOR && LA715_63 <= SQL92_RESERVED_PROCEDURE)||LA715_63==SQL92_RESERVED_SUBTYPE||LA715_63==SQL92_RESERVED_TRUE)&&(input.LT(1).getText().equalsIgnoreCase("cluster"))) { s = PLSQL_RESERVED_RETURNING; }

    				((IIntStream)input).Seek(index715_63);
    				if ( s >= 0 ) return s;
    				break;
    			// Case 63 has two tests, each accepting parallel, storage or oidindex. RIGHT_PAREN
    			// gives SLSTARTER and REGULAR_ID gives SLSTARTEREX.
    			case 63 : 
    				int LA715_64 = ((IIntStream)input).LA(1);
    				 
    				int index715_64 = ((IIntStream)input).Index;

    				((IIntStream)input).Rewind();
    				s = -1;
    				// Trace: REGULAR_ID opened by parallel fails this test on type and returns
    				// SLSTARTEREX. Any type other than these two fails.
    				if ( (LA715_64==RIGHT_PAREN&&(input.LT(1).getText().equalsIgnoreCase("parallel")||input.LT(1).getText().equalsIgnoreCase("storage")||input.LT(1).getText().equalsIgnoreCase("oidindex"))) ) { s = SLSTARTER; }

    				else if ( (LA715_64==REGULAR_ID&&(input.LT(1).getText().equalsIgnoreCase("parallel")||input.LT(1).getText().equalsIgnoreCase("storage")||input.LT(1).getText().equalsIgnoreCase("oidindex"))) ) { s = SLSTARTEREX; }

    				((IIntStream)input).Seek(index715_64);
    				if ( s >= 0 ) return s;
    				break;
    			// Case 64 uses the PERIOD-first organization/oidindex tests.
    			case 64 : 
    				int LA715_556 = ((IIntStream)input).LA(1);
    				 
    				int index715_556 = ((IIntStream)input).Index;

    				((IIntStream)input).Rewind();
    				s = -1;
    				// Trace: type 9 reaches SQL92_RESERVED_BY only when the first keyword is
    				// organization and the PERIOD and O tests have passed it by.
    				if ( (LA715_556==PERIOD&&(input.LT(1).getText().equalsIgnoreCase("organization")||input.LT(1).getText().equalsIgnoreCase("oidindex"))) ) { s = SQL92_RESERVED_BEGIN; }

    				else if ( ((LA715_556==REGULAR_ID||LA715_556==RIGHT_PAREN)&&(input.LT(1).getText().equalsIgnoreCase("oidindex"))) ) { s = O; }

    				else if ( (LA715_556==9&&input.LT(1).getText().equalsIgnoreCase("organization")) ) { s = SQL92_RESERVED_BY; }

    				else if ( (LA715_556==SQL92_RESERVED_DEFAULT&&input.LT(1).getText().equalsIgnoreCase("organization")) ) { s = PLSQL_RESERVED_RESOURCE; }

    				((IIntStream)input).Seek(index715_556);
    				if ( s >= 0 ) return s;
    				break;
    			// Case 65 is a QS_BRACE variant of the tablespace/xmltype tests, LEFT_PAREN first.
    			case 65 : 
    				int LA715_568 = ((IIntStream)input).LA(1);
    				 
    				int index715_568 = ((IIntStream)input).Index;

    				((IIntStream)input).Rewind();
    				s = -1;
    				// Trace: SQL92_RESERVED_GRANT opened by tablespace returns QS_BRACE.
    				if ( (LA715_568==LEFT_PAREN&&(input.LT(1).getText().equalsIgnoreCase("oidindex")||input.LT(1).getText().equalsIgnoreCase("cluster"))) ) { s = LESS_THAN_OR_EQUALS_OP; }

    				else if ( (LA715_568==PERIOD) ) { s = H; }

    				else if ( (LA715_568==PLSQL_RESERVED_COMPRESS)&&(input.LT(1).getText().equalsIgnoreCase("tablespace"))) { s = M; }

    				else if ( (LA715_568==REGULAR_ID) ) { s = MINUS_SIGN; }

    				else if ( (LA715_568==PLSQL_RESERVED_NOCOMPRESS)&&(input.LT(1).getText().equalsIgnoreCase("tablespace"))) { s = MLCOMMENT_F; }

    				else if ( (LA715_568==SQL92_RESERVED_AS)&&(input.LT(1).getText().equalsIgnoreCase("tablespace")||input.LT(1).getText().equalsIgnoreCase("xmltype"))) { s = MODEL_KEYWORD; }

    				else if ( ((LA715_568==SEMICOLON||LA715_568==SOLIDUS))&&(input.LT(1).getText().equalsIgnoreCase("tablespace")||input.LT(1).getText().equalsIgnoreCase("xmltype"))) { s = NATIONAL_CHAR_STRING_LIT; }

    				else if ( (LA715_568==EOF)&&(input.LT(1).getText().equalsIgnoreCase("tablespace")||input.LT(1).getText().equalsIgnoreCase("xmltype"))) { s = NEWLINE; }

    				else if ( ((LA715_568==SQL92_RESERVED_CREATE||LA715_568==SQL92_RESERVED_GRANT)&&(input.LT(1).getText().equalsIgnoreCase("tablespace")||input.LT(1).getText().equalsIgnoreCase("xmltype"))) ) { s = QS_BRACE; }

    				else if ( (LA715_568==SQL92_RESERVED_IS) ) { s = N; }

    				else if ( (LA715_568==SQL92_RESERVED_NOT) ) { s = NATIONAL_CHAR_STRING_LIT_F; }

    				((IIntStream)input).Seek(index715_568);
    				if ( s >= 0 ) return s;
    				break;
    			// Case 66 runs the same tests as case 65.
    			case 66 : 
    				int LA715_572 = ((IIntStream)input).LA(1);
    				 
    				int index715_572 = ((IIntStream)input).Index;

    				((IIntStream)input).Rewind();
    				s = -1;
    				// Trace: PLSQL_RESERVED_NOCOMPRESS opened by oidindex fails, since the
    				// compress tests accept tablespace only.
    				if ( (LA715_572==LEFT_PAREN&&(input.LT(1).getText().equalsIgnoreCase("oidindex")||input.LT(1).getText().equalsIgnoreCase("cluster"))) ) { s = LESS_THAN_OR_EQUALS_OP; }

    				else if ( (LA715_572==PERIOD) ) { s = H; }

    				else if ( (LA715_572==PLSQL_RESERVED_COMPRESS)&&(input.LT(1).getText().equalsIgnoreCase("tablespace"))) { s = M; }

    				else if ( (LA715_572==REGULAR_ID) ) { s = MINUS_SIGN; }

    				else if ( (LA715_572==PLSQL_RESERVED_NOCOMPRESS)&&(input.LT(1).getText().equalsIgnoreCase("tablespace"))) { s = MLCOMMENT_F; }

    				else if ( (LA715_572==SQL92_RESERVED_AS)&&(input.LT(1).getText().equalsIgnoreCase("tablespace")||input.LT(1).getText().equalsIgnoreCase("xmltype"))) { s = MODEL_KEYWORD; }

    				else if ( ((LA715_572==SEMICOLON||LA715_572==SOLIDUS))&&(input.LT(1).getText().equalsIgnoreCase("tablespace")||input.LT(1).getText().equalsIgnoreCase("xmltype"))) { s = NATIONAL_CHAR_STRING_LIT; }

    				else if ( (LA715_572==EOF)&&(input.LT(1).getText().equalsIgnoreCase("tablespace")||input.LT(1).getText().equalsIgnoreCase("xmltype"))) { s = NEWLINE; }

    				else if ( ((LA715_572==SQL92_RESERVED_CREATE||LA715_572==SQL92_RESERVED_GRANT)&&(input.LT(1).getText().equalsIgnoreCase("tablespace")||input.LT(1).getText().equalsIgnoreCase("xmltype"))) ) { s = QS_BRACE; }

    				else if ( (LA715_572==SQL92_RESERVED_IS) ) { s = N; }

    				else if ( (LA715_572==SQL92_RESERVED_NOT) ) { s = NATIONAL_CHAR_STRING_LIT_F; }

    				((IIntStream)input).Seek(index715_572);
    				if ( s >= 0 ) return s;
    				break;
    			// Case 67 runs the same tests as cases 65 and 66.
    			case 67 : 
    				int LA715_575 = ((IIntStream)input).LA(1);
    				 
    				int index715_575 = ((IIntStream)input).Index;

    				((IIntStream)input).Rewind();
    				s = -1;
    				// Trace: SQL92_RESERVED_IS returns N and SQL92_RESERVED_NOT returns
    				// NATIONAL_CHAR_STRING_LIT_F, both without a keyword check.
    				if ( (LA715_575==LEFT_PAREN&&(input.LT(1).getText().equalsIgnoreCase("oidindex")||input.LT(1).getText().equalsIgnoreCase("cluster"))) ) { s = LESS_THAN_OR_EQUALS_OP; }

    				else if ( (LA715_575==PERIOD) ) { s = H; }

    				else if ( (LA715_575==PLSQL_RESERVED_COMPRESS)&&(input.LT(1).getText().equalsIgnoreCase("tablespace"))) { s = M; }

    				else if ( (LA715_575==REGULAR_ID) ) { s = MINUS_SIGN; }

    				else if ( (LA715_575==PLSQL_RESERVED_NOCOMPRESS)&&(input.LT(1).getText().equalsIgnoreCase("tablespace"))) { s = MLCOMMENT_F; }

    				else if ( (LA715_575==SQL92_RESERVED_AS)&&(input.LT(1).getText().equalsIgnoreCase("tablespace")||input.LT(1).getText().equalsIgnoreCase("xmltype"))) { s = MODEL_KEYWORD; }

    				else if ( ((LA715_575==SEMICOLON||LA715_575==SOLIDUS))&&(input.LT(1).getText().equalsIgnoreCase("tablespace")||input.LT(1).getText().equalsIgnoreCase("xmltype"))) { s = NATIONAL_CHAR_STRING_LIT; }

    				else if ( (LA715_575==EOF)&&(input.LT(1).getText().equalsIgnoreCase("tablespace")||input.LT(1).getText().equalsIgnoreCase("xmltype"))) { s = NEWLINE; }

    				else if ( ((LA715_575==SQL92_RESERVED_CREATE||LA715_575==SQL92_RESERVED_GRANT)&&(input.LT(1).getText().equalsIgnoreCase("tablespace")||input.LT(1).getText().equalsIgnoreCase("xmltype"))) ) { s = QS_BRACE; }

    				else if ( (LA715_575==SQL92_RESERVED_IS) ) { s = N; }

    				else if ( (LA715_575==SQL92_RESERVED_NOT) ) { s = NATIONAL_CHAR_STRING_LIT_F; }

    				((IIntStream)input).Seek(index715_575);
    				if ( s >= 0 ) return s;
    				break;
    			// Case 68 uses the REGULAR_ID-first organization/oidindex tests.
    			case 68 : 
    				int LA715_586 = ((IIntStream)input).LA(1);
    				 
    				int index715_586 = ((IIntStream)input).Index;

    				((IIntStream)input).Rewind();
    				s = -1;
    				// Trace: RIGHT_PAREN opened by oidindex returns O from this first test.
    				if ( ((LA715_586==REGULAR_ID||LA715_586==RIGHT_PAREN)&&(input.LT(1).getText().equalsIgnoreCase("oidindex"))) ) { s = O; }

    				else if ( (LA715_586==PERIOD&&(input.LT(1).getText().equalsIgnoreCase("organization")||input.LT(1).getText().equalsIgnoreCase("oidindex"))) ) { s = SQL92_RESERVED_BEGIN; }

    				else if ( (LA715_586==9&&input.LT(1).getText().equalsIgnoreCase("organization")) ) { s = SQL92_RESERVED_BY; }

    				else if ( (LA715_586==SQL92_RESERVED_DEFAULT&&input.LT(1).getText().equalsIgnoreCase("organization")) ) { s = PLSQL_RESERVED_RESOURCE; }

    				((IIntStream)input).Seek(index715_586);
    				if ( s >= 0 ) return s;
    				break;
    			// Case 69 is keyword-only, with storage as the only alternative to oidindex.
    			// storage leads to SQL92_RESERVED_BY.
    			case 69 : 
    				int LA715_643 = ((IIntStream)input).LA(1);
    				 
    				int index715_643 = ((IIntStream)input).Index;

    				((IIntStream)input).Rewind();
    				s = -1;
    				// Trace: a decision opened by parallel fails here, while in case 14 parallel
    				// would give SQL92_RESERVED_BY.
    				if ( (input.LT(1).getText().equalsIgnoreCase("oidindex")) ) { s = O; }

    				else if ( (input.LT(1).getText().equalsIgnoreCase("storage")) ) { s = SQL92_RESERVED_BY; }

    				((IIntStream)input).Seek(index715_643);
    				if ( s >= 0 ) return s;
    				break;
    			// Case 70 is a NEWLINE-merged tablespace/xmltype state, PERIOD first.
    			case 70 : 
    				int LA715_696 = ((IIntStream)input).LA(1);
    				 
    				int index715_696 = ((IIntStream)input).Index;

    				((IIntStream)input).Rewind();
    				s = -1;
    				// Trace: SEMICOLON opened by oidindex fails, since the separator test needs
    				// tablespace or xmltype.
    				if ( (LA715_696==PERIOD) ) { s = H; }

    				else if ( (LA715_696==LEFT_PAREN&&(input.LT(1).getText().equalsIgnoreCase("oidindex")||input.LT(1).getText().equalsIgnoreCase("cluster"))) ) { s = LESS_THAN_OR_EQUALS_OP; }

    				else if ( (LA715_696==PLSQL_RESERVED_COMPRESS)&&(input.LT(1).getText().equalsIgnoreCase("tablespace"))) { s = M; }

    				else if ( (LA715_696==REGULAR_ID) ) { s = MINUS_SIGN; }

    				else if ( (LA715_696==PLSQL_RESERVED_NOCOMPRESS)&&(input.LT(1).getText().equalsIgnoreCase("tablespace"))) { s = MLCOMMENT_F; }

    				else if ( (LA715_696==SQL92_RESERVED_AS)&&(input.LT(1).getText().equalsIgnoreCase("tablespace")||input.LT(1).getText().equalsIgnoreCase("xmltype"))) { s = MODEL_KEYWORD; }

    				else if ( ((LA715_696==SEMICOLON||LA715_696==SOLIDUS))&&(input.LT(1).getText().equalsIgnoreCase("tablespace")||input.LT(1).getText().equalsIgnoreCase("xmltype"))) { s = NATIONAL_CHAR_STRING_LIT; }

    				else if ( ((LA715_696==EOF||LA715_696==SQL92_RESERVED_CREATE||LA715_696==SQL92_RESERVED_GRANT)&&(input.LT(1).getText().equalsIgnoreCase("tablespace")||input.LT(1).getText().equalsIgnoreCase("xmltype"))) ) { s = NEWLINE; }

    				else if ( (LA715_696==SQL92_RESERVED_IS) ) { s = N; }

    				else if ( (LA715_696==SQL92_RESERVED_NOT) ) { s = NATIONAL_CHAR_STRING_LIT_F; }

    				((IIntStream)input).Seek(index715_696);
    				if ( s >= 0 ) return s;
    				break;
    			// Case 71 uses the PERIOD-first organization/oidindex tests.
    			case 71 : 
    				int LA715_700 = ((IIntStream)input).LA(1);
    				 
    				int index715_700 = ((IIntStream)input).Index;

    				((IIntStream)input).Rewind();
    				s = -1;
    				// Trace: PERIOD opened by oidindex returns SQL92_RESERVED_BEGIN here, not O,
    				// because the PERIOD test comes first and O is tied to REGULAR_ID or
    				// RIGHT_PAREN.
    				if ( (LA715_700==PERIOD&&(input.LT(1).getText().equalsIgnoreCase("organization")||input.LT(1).getText().equalsIgnoreCase("oidindex"))) ) { s = SQL92_RESERVED_BEGIN; }

    				else if ( ((LA715_700==REGULAR_ID||LA715_700==RIGHT_PAREN)&&(input.LT(1).getText().equalsIgnoreCase("oidindex"))) ) { s = O; }

    				else if ( (LA715_700==9&&input.LT(1).getText().equalsIgnoreCase("organization")) ) { s = SQL92_RESERVED_BY; }

    				else if ( (LA715_700==SQL92_RESERVED_DEFAULT&&input.LT(1).getText().equalsIgnoreCase("organization")) ) { s = PLSQL_RESERVED_RESOURCE; }

    				((IIntStream)input).Seek(index715_700);
    				if ( s >= 0 ) return s;
    				break;
    			// Case 72 is a QS_BRACE variant of the tablespace/xmltype tests, LEFT_PAREN first.
    			case 72 : 
    				int LA715_701 = ((IIntStream)input).LA(1);
    				 
    				int index715_701 = ((IIntStream)input).Index;

    				((IIntStream)input).Rewind();
    				s = -1;
    				// Trace: LEFT_PAREN opened by oidindex returns LESS_THAN_OR_EQUALS_OP from
    				// this first test.
    				if ( (LA715_701==LEFT_PAREN&&(input.LT(1).getText().equalsIgnoreCase("oidindex")||input.LT(1).getText().equalsIgnoreCase("cluster"))) ) { s = LESS_THAN_OR_EQUALS_OP; }

    				else if ( (LA715_701==PERIOD) ) { s = H; }

    				else if ( (LA715_701==PLSQL_RESERVED_COMPRESS)&&(input.LT(1).getText().equalsIgnoreCase("tablespace"))) { s = M; }

    				else if ( (LA715_701==REGULAR_ID) ) { s = MINUS_SIGN; }

    				else if ( (LA715_701==PLSQL_RESERVED_NOCOMPRESS)&&(input.LT(1).getText().equalsIgnoreCase("tablespace"))) { s = MLCOMMENT_F; }

    				else if ( (LA715_701==SQL92_RESERVED_AS)&&(input.LT(1).getText().equalsIgnoreCase("tablespace")||input.LT(1).getText().equalsIgnoreCase("xmltype"))) { s = MODEL_KEYWORD; }

    				else if ( ((LA715_701==SEMICOLON||LA715_701==SOLIDUS))&&(input.LT(1).getText().equalsIgnoreCase("tablespace")||input.LT(1).getText().equalsIgnoreCase("xmltype"))) { s = NATIONAL_CHAR_STRING_LIT; }

    				else if ( (LA715_701==EOF)&&(input.LT(1).getText().equalsIgnoreCase("tablespace")||input.LT(1).getText().equalsIgnoreCase("xmltype"))) { s = NEWLINE; }

    				else if ( ((LA715_701==SQL92_RESERVED_CREATE||LA715_701==SQL92_RESERVED_GRANT)&&(input.LT(1).getText().equalsIgnoreCase("tablespace")||input.LT(1).getText().equalsIgnoreCase("xmltype"))) ) { s = QS_BRACE; }

    				else if ( (LA715_701==SQL92_RESERVED_IS) ) { s = N; }

    				else if ( (LA715_701==SQL92_RESERVED_NOT) ) { s = NATIONAL_CHAR_STRING_LIT_F; }

    				((IIntStream)input).Seek(index715_701);
    				if ( s >= 0 ) return s;
    				break;
    			// Case 73 is keyword-only. oidindex gives O, and cache, nocache or one of the four
    			// logging words gives SQL92_RESERVED_BY.
    			case 73 : 
    				int LA715_706 = ((IIntStream)input).LA(1);
    				 
    				int index715_706 = ((IIntStream)input).Index;

    				((IIntStream)input).Rewind();
    				s = -1;
    				// Trace: a decision opened by nocache returns SQL92_RESERVED_BY. cache and
    				// nocache resolve no other state in this method.
    				if ( (input.LT(1).getText().equalsIgnoreCase("oidindex")) ) { s = O; }

    				else if ( (input.LT(1).getText().equalsIgnoreCase("cache")||input.LT(1).getText().equalsIgnoreCase("monitoring")||input.LT(1).getText().equalsIgnoreCase("nocache")||input.LT(1).getText().equalsIgnoreCase("logging")||input.LT(1).getText().equalsIgnoreCase("nologging")||input.LT(1).getText().equalsIgnoreCase("filesystem_like_logging")) ) { s = SQL92_RESERVED_BY; }

    				((IIntStream)input).Seek(index715_706);
    				if ( s >= 0 ) return s;
    				break;
    			// Case 74 sends the numeric types to QS_BRACK with no keyword check. With a
    			// logging word or oidindex, REGULAR_ID goes to SQL92_RESERVED_AS and RIGHT_PAREN
    			// to SQL92_RESERVED_CHECK. The reserved-word set with oidindex gives O,
    			// SQL92_RESERVED_DEFAULT gives SEPARATOR_NEWLINE unconditionally, and
    			// SQL92_RESERVED_NULL with a logging word gives SIMPLE_LETTER.
    			case 74 : 
    				int LA715_71 = ((IIntStream)input).LA(1);
    				 
    				int index715_71 = ((IIntStream)input).Index;

    				((IIntStream)input).Rewind();
    				s = -1;
    				// Trace: UNSIGNED_INTEGER returns QS_BRACK from this first test whatever
    				// keyword opened the decision.
    				if ( (LA715_71==6||LA715_71==33||LA715_71==UNSIGNED_INTEGER) ) { s = QS_BRACK; }

    				else if ( (LA715_71==REGULAR_ID&&(input.LT(1).getText().equalsIgnoreCase("monitoring")||input.LT(1).getText().equalsIgnoreCase("logging")||input.LT(1).getText().equalsIgnoreCase("nologging")||input.LT(1).getText().equalsIgnoreCase("filesystem_like_logging")||input.LT(1).getText().equalsIgnoreCase("oidindex"))) ) { s = SQL92_RESERVED_AS; }

    				else if ( (LA715_71==RIGHT_PAREN&&(input.LT(1).getText().equalsIgnoreCase("monitoring")||input.LT(1).getText().equalsIgnoreCase("logging")||input.LT(1).getText().equalsIgnoreCase("nologging")||input.LT(1).getText().equalsIgnoreCase("filesystem_like_logging")||input.LT(1).getText().equalsIgnoreCase("oidindex"))) ) { s = SQL92_RESERVED_CHECK; }

    				else if ( (LA715_71==24||LA715_71==45||LA715_71==51||(LA715_71 >= PLSQL_NON_RESERVED_PIVOT && LA715_71 <= PLSQL_NON_RESERVED_UNPIVOT)||LA715_71==PLSQL_RESERVED_LOCK||(LA715_71 >= SQL92_RESERVED_CURRENT && LA715_71 <= SQL92_RESERVED_CURSOR)||LA715_71==SQL92_RESERVED_DELETE||(LA715_71 >= SQL92_RESERVED_EXCEPTION && LA715_71 <= SQL92_RESERVED_FETCH)||LA715_71==SQL92_RESERVED_PRIOR||LA715_71==SQL92_RESERVED_TRUE)&&(input.LT(1).getText().equalsIgnoreCase("oidindex")) ) { s = O; }

    				else if ( (LA715_71==SQL92_RESERVED_DEFAULT) ) { s = SEPARATOR_NEWLINE; }

    				else if ( (LA715_71==SQL92_RESERVED_NULL&&(input.LT(1).getText().equalsIgnoreCase("monitoring")||input.LT(1).getText().equalsIgnoreCase("logging")||input.LT(1).getText().equalsIgnoreCase("nologging")||input.LT(1).getText().equalsIgnoreCase("filesystem_like_logging"))) ) { s = SIMPLE_LETTER; }

    				
    				((IIntStream)input).Seek(index715_71);
    				if ( s >= 0 ) return s;
    				break;
    			// Case 75 uses the REGULAR_ID-first organization/oidindex tests.
    			case 75 : 
    				int LA715_708 = ((IIntStream)input).LA(1);
    				 
    				int index715_708 = ((IIntStream)input).Index;

    				((IIntStream)input).Rewind();
    				s = -1;
    				// Trace: PERIOD opened by organization fails this test on both type and text
    				// and returns SQL92_RESERVED_BEGIN from the second.
    				if ( ((LA715_708==REGULAR_ID||LA715_708==RIGHT_PAREN)&&(input.LT(1).getText().equalsIgnoreCase("oidindex"))) ) { s = O; }

    				else if ( (LA715_708==PERIOD&&(input.LT(1).getText().equalsIgnoreCase("organization")||input.LT(1).getText().equalsIgnoreCase("oidindex"))) ) { s = SQL92_RESERVED_BEGIN; }

    				else if ( (LA715_708==9&&input.LT(1).getText().equalsIgnoreCase("organization")) ) { s = SQL92_RESERVED_BY; }

    				else if ( (LA715_708==SQL92_RESERVED_DEFAULT&&input.LT(1).getText().equalsIgnoreCase("organization")) ) { s = PLSQL_RESERVED_RESOURCE; }

    				((IIntStream)input).Seek(index715_708);
    				if ( s >= 0 ) return s;
    				break;
    			// Case 76 centres on storage. With storage or oidindex, RIGHT_PAREN gives SOLIDUS,
    			// REGULAR_ID gives PLSQL_RESERVED_TABAUTH and the numeric types give SPACE. The
    			// reserved-word set, including type 66, needs oidindex for O. SQL92_RESERVED_NULL
    			// and SQL92_RESERVED_DEFAULT with storage give PLSQL_RESERVED_WRAPPED and
    			// SQL92_RESERVED_ALL.
    			case 76 : 
    				int LA715_710 = ((IIntStream)input).LA(1);
    				 
    				int index715_710 = ((IIntStream)input).Index;

    				((IIntStream)input).Rewind();
    				s = -1;
    				// Trace: RIGHT_PAREN opened by storage returns SOLIDUS from this first test.
    				if ( (LA715_710==RIGHT_PAREN&&(input.LT(1).getText().equalsIgnoreCase("storage")||input.LT(1).getText().equalsIgnoreCase("oidindex"))) ) { s = SOLIDUS; }

    				else if ( (LA715_710==REGULAR_ID&&(input.LT(1).getText().equalsIgnoreCase("storage")||input.LT(1).getText().equalsIgnoreCase("oidindex"))) ) { s = PLSQL_RESERVED_TABAUTH; }

    				else if ( (LA715_710==6||LA715_710==33||LA715_710==UNSIGNED_INTEGER)&&(input.LT(1).getText().equalsIgnoreCase("storage")||input.LT(1).getText().equalsIgnoreCase("oidindex"))) { s = SPACE; }

    				else if ( (LA715_710==24||LA715_710==45||LA715_710==51||LA715_710==66||(LA715_710 >= PLSQL_NON_RESERVED_PIVOT && LA715_710 <= PLSQL_NON_RESERVED_UNPIVOT)||LA715_710==PLSQL_RESERVED_LOCK||(LA715_710 >= SQL92_RESERVED_CURRENT && LA715_710 <= SQL92_RESERVED_CURSOR)||LA715_710==SQL92_RESERVED_DELETE||(LA715_710 >= SQL92_RESERVED_EXCEPTION && LA715_710 <= SQL92_RESERVED_FETCH)||LA715_710==SQL92_RESERVED_PRIOR||LA715_710==SQL92_RESERVED_TRUE)&&(input.LT(1).getText().equalsIgnoreCase("oidindex")) ) { s = O; }

    				else if ( (LA715_710==SQL92_RESERVED_NULL&&input.LT(1).getText().equalsIgnoreCase("storage")) ) { s = PLSQL_RESERVED_WRAPPED; }

    				else if ( (LA715_710==SQL92_RESERVED_DEFAULT&&input.LT(1).getText().equalsIgnoreCase("storage")) ) { s = SQL92_RESERVED_ALL; }

    				((IIntStream)input).Seek(index715_710);
    				if ( s >= 0 ) return s;
    				break;
    			// Case 77 is a tablespace/xmltype variant with no NEWLINE or QS_BRACE target. EOF,
    			// SEMICOLON, SOLIDUS, SQL92_RESERVED_CREATE and SQL92_RESERVED_GRANT all go to
    			// NATIONAL_CHAR_STRING_LIT with tablespace or xmltype.
    			case 77 : 
    				int LA715_711 = ((IIntStream)input).LA(1);
    				 
    				int index715_711 = ((IIntStream)input).Index;

    				((IIntStream)input).Rewind();
    				s = -1;
    				// Trace: EOF opened by tablespace returns NATIONAL_CHAR_STRING_LIT here, where
    				// case 7 would give NEWLINE.
    				if ( (LA715_711==PERIOD) ) { s = H; }

    				else if ( (LA715_711==LEFT_PAREN&&(input.LT(1).getText().equalsIgnoreCase("oidindex")||input.LT(1).getText().equalsIgnoreCase("cluster"))) ) { s = LESS_THAN_OR_EQUALS_OP; }

    				else if ( (LA715_711==PLSQL_RESERVED_COMPRESS)&&(input.LT(1).getText().equalsIgnoreCase("tablespace"))) { s = M; }

    				else if ( (LA715_711==REGULAR_ID) ) { s = MINUS_SIGN; }

    				else if ( (LA715_711==PLSQL_RESERVED_NOCOMPRESS)&&(input.LT(1).getText().equalsIgnoreCase("tablespace"))) { s = MLCOMMENT_F; }

    				else if ( (LA715_711==SQL92_RESERVED_AS)&&(input.LT(1).getText().equalsIgnoreCase("tablespace")||input.LT(1).getText().equalsIgnoreCase("xmltype"))) { s = MODEL_KEYWORD; }

    				else if ( ((LA715_711==EOF||LA715_711==SEMICOLON||LA715_711==SOLIDUS||LA715_711==SQL92_RESERVED_CREATE||LA715_711==SQL92_RESERVED_GRANT)&&(input.LT(1).getText().equalsIgnoreCase("tablespace")||input.LT(1).getText().equalsIgnoreCase("xmltype"))) ) { s = NATIONAL_CHAR_STRING_LIT; }

    				else if ( (LA715_711==SQL92_RESERVED_IS) ) { s = N; }

    				else if ( (LA715_711==SQL92_RESERVED_NOT) ) { s = NATIONAL_CHAR_STRING_LIT_F; }

    				((IIntStream)input).Seek(index715_711);
    				if ( s >= 0 ) return s;
    				break;
    			// Case 78 is a NEWLINE-merged tablespace/xmltype state, PERIOD first.
    			case 78 : 
    				int LA715_713 = ((IIntStream)input).LA(1);
    				 
    				int index715_713 = ((IIntStream)input).Index;

    				((IIntStream)input).Rewind();
    				s = -1;
    				// Trace: LEFT_PAREN opened by tablespace fails, since LEFT_PAREN needs
    				// oidindex or cluster.
    				if ( (LA715_713==PERIOD) ) { s = H; }

    				else if ( (LA715_713==LEFT_PAREN&&(input.LT(1).getText().equalsIgnoreCase("oidindex")||input.LT(1).getText().equalsIgnoreCase("cluster"))) ) { s = LESS_THAN_OR_EQUALS_OP; }

    				else if ( (LA715_713==PLSQL_RESERVED_COMPRESS)&&(input.LT(1).getText().equalsIgnoreCase("tablespace"))) { s = M; }

    				else if ( (LA715_713==REGULAR_ID) ) { s = MINUS_SIGN; }

    				else if ( (LA715_713==PLSQL_RESERVED_NOCOMPRESS)&&(input.LT(1).getText().equalsIgnoreCase("tablespace"))) { s = MLCOMMENT_F; }

    				else if ( (LA715_713==SQL92_RESERVED_AS)&&(input.LT(1).getText().equalsIgnoreCase("tablespace")||input.LT(1).getText().equalsIgnoreCase("xmltype"))) { s = MODEL_KEYWORD; }

    				else if ( ((LA715_713==SEMICOLON||LA715_713==SOLIDUS))&&(input.LT(1).getText().equalsIgnoreCase("tablespace")||input.LT(1).getText().equalsIgnoreCase("xmltype"))) { s = NATIONAL_CHAR_STRING_LIT; }

    				else if ( ((LA715_713==EOF||LA715_713==SQL92_RESERVED_CREATE||LA715_713==SQL92_RESERVED_GRANT)&&(input.LT(1).getText().equalsIgnoreCase("tablespace")||input.LT(1).getText().equalsIgnoreCase("xmltype"))) ) { s = NEWLINE; }

    				else if ( (LA715_713==SQL92_RESERVED_IS) ) { s = N; }

    				else if ( (LA715_713==SQL92_RESERVED_NOT) ) { s = NATIONAL_CHAR_STRING_LIT_F; }

    				((IIntStream)input).Seek(index715_713);
    				if ( s >= 0 ) return s;
    				break;
    			// Case 79 uses the PERIOD-first organization/oidindex tests.
    			case 79 : 
    				int LA715_27 = ((IIntStream)input).LA(1);
    				 
    				int index715_27 = ((IIntStream)input).Index;

    				((IIntStream)input).Rewind();
    				s = -1;
    				// Trace: RIGHT_PAREN opened by organization fails the first two tests, on type
    				// and then on text.
    				if ( (LA715_27==PERIOD&&(input.LT(1).getText().equalsIgnoreCase("organization")||input.LT(1).getText().equalsIgnoreCase("oidindex"))) ) { s = SQL92_RESERVED_BEGIN; }

    				else if ( ((LA715_27==REGULAR_ID||LA715_27==RIGHT_PAREN)&&(input.LT(1).getText().equalsIgnoreCase("oidindex"))) ) { s = O; }

    				else if ( (LA715_27==9&&input.LT(1).getText().equalsIgnoreCase("organization")) ) { s = SQL92_RESERVED_BY; }

    				else if ( (LA715_27==SQL92_RESERVED_DEFAULT&&input.LT(1).getText().equalsIgnoreCase("organization")) ) { s = PLSQL_RESERVED_RESOURCE; }

    				((IIntStream)input).Seek(index715_27);
    				if ( s >= 0 ) return s;
    				break;
    			// Case 80 folds more types into one target. SQL92_RESERVED_AS, EOF, SEMICOLON,
    			// SOLIDUS, SQL92_RESERVED_CREATE and SQL92_RESERVED_GRANT all go to MODEL_KEYWORD
    			// with tablespace or xmltype. SQL92_RESERVED_IS and SQL92_RESERVED_NOT both go to
    			// N.
    			case 80 : 
    				int LA715_72 = ((IIntStream)input).LA(1);
    				 
    				int index715_72 = ((IIntStream)input).Index;

    				((IIntStream)input).Rewind();
    				s = -1;
    				// Trace: SEMICOLON opened by xmltype returns MODEL_KEYWORD. SQL92_RESERVED_NOT
    				// returns N, a target that case 7 gives to SQL92_RESERVED_IS alone.
    				if ( (LA715_72==PERIOD) ) { s = H; }

    				else if ( (LA715_72==LEFT_PAREN&&(input.LT(1).getText().equalsIgnoreCase("oidindex")||input.LT(1).getText().equalsIgnoreCase("cluster"))) ) { s = LESS_THAN_OR_EQUALS_OP; }

    				else if ( (LA715_72==PLSQL_RESERVED_COMPRESS)&&(input.LT(1).getText().equalsIgnoreCase("tablespace"))) { s = M; }

    				else if ( (LA715_72==REGULAR_ID) ) { s = MINUS_SIGN; }

    				else if ( (LA715_72==PLSQL_RESERVED_NOCOMPRESS)&&(input.LT(1).getText().equalsIgnoreCase("tablespace"))) { s = MLCOMMENT_F; }

    				else if ( ((LA715_72==EOF||LA715_72==SEMICOLON||LA715_72==SOLIDUS||LA715_72==SQL92_RESERVED_AS||LA715_72==SQL92_RESERVED_CREATE||LA715_72==SQL92_RESERVED_GRANT)&&(input.LT(1).getText().equalsIgnoreCase("tablespace")||input.LT(1).getText().equalsIgnoreCase("xmltype"))) ) { s = MODEL_KEYWORD; }

    				else if ( (LA715_72==SQL92_RESERVED_IS||LA715_72==SQL92_RESERVED_NOT) ) { s = N; }

    				
    				((IIntStream)input).Seek(index715_72);
    				if ( s >= 0 ) return s;
    				break;
    			// Case 81 uses the REGULAR_ID-first organization/oidindex tests.
    			case 81 : 
    				int LA715_1043 = ((IIntStream)input).LA(1);
    				 
    				int index715_1043 = ((IIntStream)input).Index;

    				((IIntStream)input).Rewind();
    				s = -1;
    				// Trace: REGULAR_ID opened by organization fails this test on text, since
    				// organization never leads to O.
    				if ( ((LA715_1043==REGULAR_ID||LA715_1043==RIGHT_PAREN)&&(input.LT(1).getText().equalsIgnoreCase("oidindex"))) ) { s = O; }

    				else if ( (LA715_1043==PERIOD&&(input.LT(1).getText().equalsIgnoreCase("organization")||input.LT(1).getText().equalsIgnoreCase("oidindex"))) ) { s = SQL92_RESERVED_BEGIN; }

    				else if ( (LA715_1043==9&&input.LT(1).getText().equalsIgnoreCase("organization")) ) { s = SQL92_RESERVED_BY; }

    				else if ( (LA715_1043==SQL92_RESERVED_DEFAULT&&input.LT(1).getText().equalsIgnoreCase("organization")) ) { s = PLSQL_RESERVED_RESOURCE; }

    				((IIntStream)input).Seek(index715_1043);
    				if ( s >= 0 ) return s;
    				break;
    			// Case 82 is a QS_BRACE variant of the tablespace/xmltype tests, LEFT_PAREN first.
    			case 82 : 
    				int LA715_3482 = ((IIntStream)input).LA(1);
    				 
    				int index715_3482 = ((IIntStream)input).Index;

    				((IIntStream)input).Rewind();
    				s = -1;
    				// Trace: PLSQL_RESERVED_COMPRESS opened by tablespace returns M.
    				if ( (LA715_3482==LEFT_PAREN&&(input.LT(1).getText().equalsIgnoreCase("oidindex")||input.LT(1).getText().equalsIgnoreCase("cluster"))) ) { s = LESS_THAN_OR_EQUALS_OP; }

    				else if ( (LA715_3482==PERIOD) ) { s = H; }

    				else if ( (LA715_3482==PLSQL_RESERVED_COMPRESS)&&(input.LT(1).getText().equalsIgnoreCase("tablespace"))) { s = M; }

    				else if ( (LA715_3482==REGULAR_ID) ) { s = MINUS_SIGN; }

    				else if ( (LA715_3482==PLSQL_RESERVED_NOCOMPRESS)&&(input.LT(1).getText().equalsIgnoreCase("tablespace"))) { s = MLCOMMENT_F; }

    				else if ( (LA715_3482==SQL92_RESERVED_AS)&&(input.LT(1).getText().equalsIgnoreCase("tablespace")||input.LT(1).getText().equalsIgnoreCase("xmltype"))) { s = MODEL_KEYWORD; }

    				else if ( ((LA715_3482==SEMICOLON||LA715_3482==SOLIDUS))&&(input.LT(1).getText().equalsIgnoreCase("tablespace")||input.LT(1).getText().equalsIgnoreCase("xmltype"))) { s = NATIONAL_CHAR_STRING_LIT; }

    				else if ( (LA715_3482==EOF)&&(input.LT(1).getText().equalsIgnoreCase("tablespace")||input.LT(1).getText().equalsIgnoreCase("xmltype"))) { s = NEWLINE; }

    				else if ( ((LA715_3482==SQL92_RESERVED_CREATE||LA715_3482==SQL92_RESERVED_GRANT)&&(input.LT(1).getText().equalsIgnoreCase("tablespace")||input.LT(1).getText().equalsIgnoreCase("xmltype"))) ) { s = QS_BRACE; }

    				else if ( (LA715_3482==SQL92_RESERVED_IS) ) { s = N; }

    				else if ( (LA715_3482==SQL92_RESERVED_NOT) ) { s = NATIONAL_CHAR_STRING_LIT_F; }

    				((IIntStream)input).Seek(index715_3482);
    				if ( s >= 0 ) return s;
    				break;
    			// Case 83 has two tests, each accepting a logging word or oidindex. RIGHT_PAREN
    			// gives SQL92_RESERVED_GROUP and REGULAR_ID gives SQL92_RESERVED_CURSOR.
    			case 83 : 
    				int LA715_1098 = ((IIntStream)input).LA(1);
    				 
    				int index715_1098 = ((IIntStream)input).Index;

    				((IIntStream)input).Rewind();
    				s = -1;
    				// Trace: REGULAR_ID opened by monitoring fails this test on type and returns
    				// SQL92_RESERVED_CURSOR.
    				if ( (LA715_1098==RIGHT_PAREN&&(input.LT(1).getText().equalsIgnoreCase("monitoring")||input.LT(1).getText().equalsIgnoreCase("logging")||input.LT(1).getText().equalsIgnoreCase("nologging")||input.LT(1).getText().equalsIgnoreCase("filesystem_like_logging")||input.LT(1).getText().equalsIgnoreCase("oidindex"))) ) { s = SQL92_RESERVED_GROUP; }

    				else if ( (LA715_1098==REGULAR_ID&&(input.LT(1).getText().equalsIgnoreCase("monitoring")||input.LT(1).getText().equalsIgnoreCase("logging")||input.LT(1).getText().equalsIgnoreCase("nologging")||input.LT(1).getText().equalsIgnoreCase("filesystem_like_logging")||input.LT(1).getText().equalsIgnoreCase("oidindex"))) ) { s = SQL92_RESERVED_CURSOR; }

    				((IIntStream)input).Seek(index715_1098);
    				if ( s >= 0 ) return s;
    				break;
    			// Case 84 is a NEWLINE-merged tablespace/xmltype state, PERIOD first.
    			case 84 : 
    				int LA715_325 = ((IIntStream)input).LA(1);
    				 
    				int index715_325 = ((IIntStream)input).Index;

    				((IIntStream)input).Rewind();
    				s = -1;
    				// Trace: SQL92_RESERVED_GRANT opened by tablespace returns NEWLINE.
    				if ( (LA715_325==PERIOD) ) { s = H; }

    				else if ( (LA715_325==LEFT_PAREN&&(input.LT(1).getText().equalsIgnoreCase("oidindex")||input.LT(1).getText().equalsIgnoreCase("cluster"))) ) { s = LESS_THAN_OR_EQUALS_OP; }

    				else if ( (LA715_325==PLSQL_RESERVED_COMPRESS)&&(input.LT(1).getText().equalsIgnoreCase("tablespace"))) { s = M; }

    				else if ( (LA715_325==REGULAR_ID) ) { s = MINUS_SIGN; }

    				else if ( (LA715_325==PLSQL_RESERVED_NOCOMPRESS)&&(input.LT(1).getText().equalsIgnoreCase("tablespace"))) { s = MLCOMMENT_F; }

    				else if ( (LA715_325==SQL92_RESERVED_AS)&&(input.LT(1).getText().equalsIgnoreCase("tablespace")||input.LT(1).getText().equalsIgnoreCase("xmltype"))) { s = MODEL_KEYWORD; }

    				else if ( ((LA715_325==SEMICOLON||LA715_325==SOLIDUS))&&(input.LT(1).getText().equalsIgnoreCase("tablespace")||input.LT(1).getText().equalsIgnoreCase("xmltype"))) { s = NATIONAL_CHAR_STRING_LIT; }

    				else if ( ((LA715_325==EOF||LA715_325==SQL92_RESERVED_CREATE||LA715_325==SQL92_RESERVED_GRANT)&&(input.LT(1).getText().equalsIgnoreCase("tablespace")||input.LT(1).getText().equalsIgnoreCase("xmltype"))) ) { s = NEWLINE; }

    				else if ( (LA715_325==SQL92_RESERVED_IS) ) { s = N; }

    				else if ( (LA715_325==SQL92_RESERVED_NOT) ) { s = NATIONAL_CHAR_STRING_LIT_F; }

    				((IIntStream)input).Seek(index715_325);
    				if ( s >= 0 ) return s;
    				break;
    			// Case 85 matches case 83 except that RIGHT_PAREN goes to SQL92_RESERVED_CURRENT
    			// instead of SQL92_RESERVED_GROUP.
    			case 85 : 
    				int LA715_1099 = ((IIntStream)input).LA(1);
    				 
    				int index715_1099 = ((IIntStream)input).Index;

    				((IIntStream)input).Rewind();
    				s = -1;
    				// Trace: RIGHT_PAREN opened by oidindex returns SQL92_RESERVED_CURRENT from
    				// this first test.
    				if ( (LA715_1099==RIGHT_PAREN&&(input.LT(1).getText().equalsIgnoreCase("monitoring")||input.LT(1).getText().equalsIgnoreCase("logging")||input.LT(1).getText().equalsIgnoreCase("nologging")||input.LT(1).getText().equalsIgnoreCase("filesystem_like_logging")||input.LT(1).getText().equalsIgnoreCase("oidindex"))) ) { s = SQL92_RESERVED_CURRENT; }

    				else if ( (LA715_1099==REGULAR_ID&&(input.LT(1).getText().equalsIgnoreCase("monitoring")||input.LT(1).getText().equalsIgnoreCase("logging")||input.LT(1).getText().equalsIgnoreCase("nologging")||input.LT(1).getText().equalsIgnoreCase("filesystem_like_logging")||input.LT(1).getText().equalsIgnoreCase("oidindex"))) ) { s = SQL92_RESERVED_CURSOR; }

    				((IIntStream)input).Seek(index715_1099);
    				if ( s >= 0 ) return s;
    				break;
    			// Case 86 uses the PERIOD-first organization/oidindex tests.
    			case 86 : 
    				int LA715_1104 = ((IIntStream)input).LA(1);
    				 
    				int index715_1104 = ((IIntStream)input).Index;

    				((IIntStream)input).Rewind();
    				s = -1;
    				// Trace: PERIOD opened by storage fails every test on text.
    				if ( (LA715_1104==PERIOD&&(input.LT(1).getText().equalsIgnoreCase("organization")||input.LT(1).getText().equalsIgnoreCase("oidindex"))) ) { s = SQL92_RESERVED_BEGIN; }

    				else if ( ((LA715_1104==REGULAR_ID||LA715_1104==RIGHT_PAREN)&&(input.LT(1).getText().equalsIgnoreCase("oidindex"))) ) { s = O; }

    				else if ( (LA715_1104==9&&input.LT(1).getText().equalsIgnoreCase("organization")) ) { s = SQL92_RESERVED_BY; }

    				else if ( (LA715_1104==SQL92_RESERVED_DEFAULT&&input.LT(1).getText().equalsIgnoreCase("organization")) ) { s = PLSQL_RESERVED_RESOURCE; }

    				((IIntStream)input).Seek(index715_1104);
    				if ( s >= 0 ) return s;
    				break;
    			// Case 87 is a QS_BRACE variant of the tablespace/xmltype tests, LEFT_PAREN first.
    			case 87 : 
    				int LA715_3687 = ((IIntStream)input).LA(1);
    				 
    				int index715_3687 = ((IIntStream)input).Index;

    				((IIntStream)input).Rewind();
    				s = -1;
    				// Trace: SQL92_RESERVED_CREATE opened by xmltype returns QS_BRACE.
    				if ( (LA715_3687==LEFT_PAREN&&(input.LT(1).getText().equalsIgnoreCase("oidindex")||input.LT(1).getText().equalsIgnoreCase("cluster"))) ) { s = LESS_THAN_OR_EQUALS_OP; }

    				else if ( (LA715_3687==PERIOD) ) { s = H; }

    				else if ( (LA715_3687==PLSQL_RESERVED_COMPRESS)&&(input.LT(1).getText().equalsIgnoreCase("tablespace"))) { s = M; }

    				else if ( (LA715_3687==REGULAR_ID) ) { s = MINUS_SIGN; }

    				else if ( (LA715_3687==PLSQL_RESERVED_NOCOMPRESS)&&(input.LT(1).getText().equalsIgnoreCase("tablespace"))) { s = MLCOMMENT_F; }

    				else if ( (LA715_3687==SQL92_RESERVED_AS)&&(input.LT(1).getText().equalsIgnoreCase("tablespace")||input.LT(1).getText().equalsIgnoreCase("xmltype"))) { s = MODEL_KEYWORD; }

    				else if ( ((LA715_3687==SEMICOLON||LA715_3687==SOLIDUS))&&(input.LT(1).getText().equalsIgnoreCase("tablespace")||input.LT(1).getText().equalsIgnoreCase("xmltype"))) { s = NATIONAL_CHAR_STRING_LIT; }

    				else if ( (LA715_3687==EOF)&&(input.LT(1).getText().equalsIgnoreCase("tablespace")||input.LT(1).getText().equalsIgnoreCase("xmltype"))) { s = NEWLINE; }

    				else if ( ((LA715_3687==SQL92_RESERVED_CREATE||LA715_3687==SQL92_RESERVED_GRANT)&&(input.LT(1).getText().equalsIgnoreCase("tablespace")||input.LT(1).getText().equalsIgnoreCase("xmltype"))) ) { s = QS_BRACE; }

    				else if ( (LA715_3687==SQL92_RESERVED_IS) ) { s = N; }

    				else if ( (LA715_3687==SQL92_RESERVED_NOT) ) { s = NATIONAL_CHAR_STRING_LIT_F; }

    				((IIntStream)input).Seek(index715_3687);
    				if ( s >= 0 ) return s;
    				break;
            }
            // While backtracking, a dead end is reported through state.failed and -1 instead of an
            // exception, so the enclosing attempt can try another alternative.
            if ( state.backtracking > 0 ) {state.failed = true; return -1;}
            // The exception carries the decision number 715 and _s, the special state where no
            // test matched, rather than -1.
            NoViableAltException nvae715 =
                new NoViableAltException(dfa.Description, 715, _s, input);
            // dfa.Error is given the exception before it is thrown, so the DFA sees every failed
            // prediction from this method.
            dfa.Error(nvae715);
            // Outside backtracking, an unmatched state always ends here. Unknown values of s also
            // reach this line, because they match no case.
            throw nvae715;
    }
        #endregion

    }
