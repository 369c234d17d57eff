/*
 * Parses the option words of a cursor declaration and a whole FETCH statement, and turns the
 * cursor names and variables found in a FETCH into links. declare_cursor_type reads up to four
 * optional option groups in a fixed order. fetch_statement reads FETCH, an optional direction with
 * FROM, a cursor name or variable, an optional INTO list and any trailing semicolons, and calls
 * variable_clause for each variable. All rules share the parser's input stream and state: a
 * sub-rule that fails while backtracking sets state.failed, and every caller returns at once when
 * it sees that flag. Links are recorded only when not backtracking.
 */
namespace Talmerex.VisualExpert.ParserV2.Grammars {
    using System.Text.RegularExpressions;
    using System.Collections.Generic;
    using Antlr.Runtime;
    using IList = System.Collections.IList;
    using ArrayList = System.Collections.ArrayList;

    using IDictionary = System.Collections.IDictionary;
    using Hashtable = System.Collections.Hashtable;
    using Talmerex.VisualExpert.ParserV2;
    using DFA = Antlr.Runtime.DFA;
    public partial class TransactSQLParser : BaseParser {

    	// $ANTLR start "declare_cursor_type"
    	[GrammarRule("declare_cursor_type")]
    	private void declare_cursor_type() {
    		// Reads up to four optional groups in fixed order: LOCAL or GLOBAL, then FORWARD_ONLY
    		// or SCROLL, then STATIC, KEYSET, DYNAMIC or FAST_FORWARD, then READ_ONLY,
    		// SCROLL_LOCKS or OPTIMISTIC. Each group consumes at most one word. Empty input or an
    		// unrelated token passes through all four groups, and the rule ends having consumed
    		// nothing.
    		EnterRule("declare_cursor_type", 108);
    		try {
    			{
    			// The starting value 3 is the no-option choice. The switch below has no case for
    			// it, so this group is skipped unless the next token selects LOCAL or GLOBAL.
    			int alt302 = 3;
    			try {
    				int LA302_4 = input.LA(1);

    				// Option words are plain identifiers, not reserved tokens, so they are
    				// recognised by comparing the token text case-insensitively: 'local', 'Local'
    				// and 'LOCAL' all match. The outer test accepts any known option word, and
    				// only the inner tests choose this group's branch.
    				if ((LA302_4 == NonQuotedIdentifier) && (((input.LT(1).getText().equalsIgnoreCase(("LOCAL"))) || (input.LT(1).getText().equalsIgnoreCase(("global"))) || (input.LT(1).getText().equalsIgnoreCase(("KEYSET"))) || (input.LT(1).getText().equalsIgnoreCase(("DYNAMIC"))) || (input.LT(1).getText().equalsIgnoreCase(("TYPE_WARNING"))) || (input.LT(1).getText().equalsIgnoreCase(("FAST_FORWARD"))) || (input.LT(1).getText().equalsIgnoreCase(("STATIC"))) || (input.LT(1).getText().equalsIgnoreCase(("SCROLL_LOCKS"))) || (input.LT(1).getText().equalsIgnoreCase(("read_only"))) || (input.LT(1).getText().equalsIgnoreCase(("SCROLL"))) || (input.LT(1).getText().equalsIgnoreCase(("FORWARD_ONLY"))) || (input.LT(1).getText().equalsIgnoreCase(("OPTIMISTIC")))))) {
    					int LA302_9 = input.LA(2);
    					// Each group is tried once, in order, so a word that belongs to an earlier
    					// group cannot be read later. In 'SCROLL LOCAL' this group skips, the
    					// second group takes SCROLL, and LOCAL is left unconsumed when the rule
    					// returns.
    					if ((input.LT(1).getText().equalsIgnoreCase(("LOCAL")))) {
    						alt302 = 1;
    					}
    					else if ((input.LT(1).getText().equalsIgnoreCase(("global")))) {
    						alt302 = 2;
    					}
    				}
    			} finally {
            }
    			switch (alt302) {
    				case 1:
    					{
    					PushFollow(Follow._local_key_in_declare_cursor_type8657);
    					local_key();
    					PopFollow();
    					// A sub-rule that fails while backtracking sets state.failed instead of
    					// throwing. Returning here keeps the remaining groups from reading tokens
    					// after a failed match.
    					if (state.failed) return;
    					}
    					break;
    				case 2:
    					{
    					PushFollow(Follow._global_key_in_declare_cursor_type8661);
    					global_key();
    					PopFollow();
    					if (state.failed) return;
    					}
    					break;
    			}
    			// Same scheme as the first group: 3 means that neither FORWARD_ONLY nor SCROLL
    			// follows.
    			int alt303 = 3;
    			try {
    				int LA303_5 = input.LA(1);

    				if ((LA303_5 == NonQuotedIdentifier) && (((input.LT(1).getText().equalsIgnoreCase(("FORWARD_ONLY"))) || (input.LT(1).getText().equalsIgnoreCase(("global"))) || (input.LT(1).getText().equalsIgnoreCase(("KEYSET"))) || (input.LT(1).getText().equalsIgnoreCase(("DYNAMIC"))) || (input.LT(1).getText().equalsIgnoreCase(("TYPE_WARNING"))) || (input.LT(1).getText().equalsIgnoreCase(("FAST_FORWARD"))) || (input.LT(1).getText().equalsIgnoreCase(("STATIC"))) || (input.LT(1).getText().equalsIgnoreCase(("SCROLL_LOCKS"))) || (input.LT(1).getText().equalsIgnoreCase(("read_only"))) || (input.LT(1).getText().equalsIgnoreCase(("LOCAL"))) || (input.LT(1).getText().equalsIgnoreCase(("SCROLL"))) || (input.LT(1).getText().equalsIgnoreCase(("OPTIMISTIC")))))) {
    					int LA303_10 = input.LA(2);
    					if ((input.LT(1).getText().equalsIgnoreCase(("FORWARD_ONLY")))) {
    						alt303 = 1;
    					}
    					else if ((input.LT(1).getText().equalsIgnoreCase(("SCROLL")))) {
    						alt303 = 2;
    					}
    				}
    			} finally {
            }
    			switch (alt303) {
    				case 1:
    					{
    					PushFollow(Follow._forward_only_key_in_declare_cursor_type8667);
    					forward_only_key();
    					PopFollow();
    					if (state.failed) return;
    					}
    					break;
    				case 2:
    					{
    					PushFollow(Follow._scroll_key_in_declare_cursor_type8671);
    					scroll_key();
    					PopFollow();
    					if (state.failed) return;
    					}
    					break;
    			}
    			// 5 is the skip value here because this group has four alternatives. A
    			// TYPE_WARNING word passes the outer test of every group, but no branch selects
    			// it, so this rule never consumes it.
    			int alt304 = 5;
    			try {
    				int LA304_6 = input.LA(1);

    				if ((LA304_6 == NonQuotedIdentifier) && (((input.LT(1).getText().equalsIgnoreCase(("global"))) || (input.LT(1).getText().equalsIgnoreCase(("KEYSET"))) || (input.LT(1).getText().equalsIgnoreCase(("DYNAMIC"))) || (input.LT(1).getText().equalsIgnoreCase(("SCROLL"))) || (input.LT(1).getText().equalsIgnoreCase(("TYPE_WARNING"))) || (input.LT(1).getText().equalsIgnoreCase(("FAST_FORWARD"))) || (input.LT(1).getText().equalsIgnoreCase(("STATIC"))) || (input.LT(1).getText().equalsIgnoreCase(("SCROLL_LOCKS"))) || (input.LT(1).getText().equalsIgnoreCase(("read_only"))) || (input.LT(1).getText().equalsIgnoreCase(("LOCAL"))) || (input.LT(1).getText().equalsIgnoreCase(("OPTIMISTIC"))) || (input.LT(1).getText().equalsIgnoreCase(("FORWARD_ONLY")))))) {
    					int LA304_11 = input.LA(2);
    					if ((input.LT(1).getText().equalsIgnoreCase(("STATIC")))) {
    						alt304 = 1;
    					}
    					else if ((input.LT(1).getText().equalsIgnoreCase(("KEYSET")))) {
    						alt304 = 2;
    					}
    					else if ((input.LT(1).getText().equalsIgnoreCase(("DYNAMIC")))) {
    						alt304 = 3;
    					}
    					else if ((input.LT(1).getText().equalsIgnoreCase(("FAST_FORWARD")))) {
    						alt304 = 4;
    					}
    				}
    			} finally {
            }
    			switch (alt304) {
    				case 1:
    					{
    					PushFollow(Follow._static_key_in_declare_cursor_type8677);
    					static_key();
    					PopFollow();
    					if (state.failed) return;
    					}
    					break;
    				case 2:
    					{
    					PushFollow(Follow._keyset_key_in_declare_cursor_type8681);
    					keyset_key();
    					PopFollow();
    					if (state.failed) return;
    					}
    					break;
    				case 3:
    					{
    					PushFollow(Follow._dynamic_key_in_declare_cursor_type8685);
    					dynamic_key();
    					PopFollow();
    					if (state.failed) return;
    					}
    					break;
    				case 4:
    					{
    					PushFollow(Follow._fast_forward_key_in_declare_cursor_type8689);
    					fast_forward_key();
    					PopFollow();
    					if (state.failed) return;
    					}
    					break;
    			}
    			// Last group, with 4 as the skip value because it has three alternatives.
    			int alt305 = 4;
    			try {
    				int LA305_7 = input.LA(1);

    				if ((LA305_7 == NonQuotedIdentifier) && (((input.LT(1).getText().equalsIgnoreCase(("global"))) || (input.LT(1).getText().equalsIgnoreCase(("KEYSET"))) || (input.LT(1).getText().equalsIgnoreCase(("DYNAMIC"))) || (input.LT(1).getText().equalsIgnoreCase(("TYPE_WARNING"))) || (input.LT(1).getText().equalsIgnoreCase(("FAST_FORWARD"))) || (input.LT(1).getText().equalsIgnoreCase(("STATIC"))) || (input.LT(1).getText().equalsIgnoreCase(("SCROLL_LOCKS"))) || (input.LT(1).getText().equalsIgnoreCase(("read_only"))) || (input.LT(1).getText().equalsIgnoreCase(("OPTIMISTIC"))) || (input.LT(1).getText().equalsIgnoreCase(("LOCAL"))) || (input.LT(1).getText().equalsIgnoreCase(("SCROLL"))) || (input.LT(1).getText().equalsIgnoreCase(("FORWARD_ONLY")))))) {
    					int LA305_12 = input.LA(2);
    					if ((input.LT(1).getText().equalsIgnoreCase(("read_only")))) {
    						alt305 = 1;
    					}
    					else if ((input.LT(1).getText().equalsIgnoreCase(("SCROLL_LOCKS")))) {
    						alt305 = 2;
    					}
    					else if ((input.LT(1).getText().equalsIgnoreCase(("OPTIMISTIC")))) {
    						alt305 = 3;
    					}
    				}
    			} finally {
            }
    			switch (alt305) {
    				case 1:
    					{
    					PushFollow(Follow._read_only_key_in_declare_cursor_type8695);
    					read_only_key();
    					PopFollow();
    					if (state.failed) return;
    					}
    					break;
    				case 2:
    					{
    					PushFollow(Follow._scroll_locks_key_in_declare_cursor_type8699);
    					scroll_locks_key();
    					PopFollow();
    					if (state.failed) return;
    					}
    					break;
    				case 3:
    					{
    					PushFollow(Follow._optimistic_key_in_declare_cursor_type8703);
    					optimistic_key();
    					PopFollow();
    					if (state.failed) return;
    					}
    					break;
    			}
    			}
    		}
        	catch (RecognitionException re) {
        		// Recognition errors from any sub-rule are reported here, and Recover
        		// resynchronises the input, so the caller sees a normal return rather than the
        		// exception.
        		ReportError(re);
        		Recover(input, re);
        	}
        	finally {
            // Runs on every exit, including the early returns after state.failed, so EnterRule and
            // LeaveRule stay paired.
            LeaveRule("declare_cursor_type", 108);
        	}
        }
        // $ANTLR end "declare_cursor_type"
    	// $ANTLR start "fetch_statement"
    	[GrammarRule("fetch_statement")]
    	private void fetch_statement() {
    		// Expects the FETCH keyword first, then an optional direction clause ending in FROM,
    		// then exactly one cursor name or cursor variable, an optional INTO list, and any
    		// number of semicolons. Example: 'FETCH NEXT FROM GLOBAL c1 INTO @a, @b;' takes NEXT,
    		// FROM and GLOBAL, records a cursor link for c1, records variable links for @a and @b,
    		// and takes the semicolon if the predicate below accepts it.
    		EnterRule("fetch_statement", 109);
    		// These return scopes carry the start and stop tokens of each matched name or
    		// variable, and each one is handed straight to a link-creating method.
    		Antlr.Runtime.ParserRuleReturnScope<IToken> cursor_name1 = null;
    		Antlr.Runtime.ParserRuleReturnScope<IToken> variable_clause2 = null;
    		Antlr.Runtime.ParserRuleReturnScope<IToken> variable_clause3 = null;
    		Antlr.Runtime.ParserRuleReturnScope<IToken> variable_clause4 = null;
    		try {
    			{
    			PushFollow(Follow._fetch_key_in_fetch_statement8714);
    			fetch_key();
    			PopFollow();
    			if (state.failed) return;
    			// 2 means no direction clause. 1 is chosen only when the next tokens form a
    			// complete direction, so a bare identifier after FETCH is left for the cursor-name
    			// part.
    			int alt310 = 2;
    			try {
    				switch (input.LA(1)) {
    				// NEXT counts as a direction only when FROM follows it.
    				case NEXT:
    					{
    					int LA310_1 = input.LA(2);
    					if ((LA310_1 == FROM)) {
    						alt310 = 1;
    						}
    					}
    					break;
    				case NonQuotedIdentifier:
    					{
    					int LA310_2 = input.LA(2);
    					// PRIOR, FIRST and LAST need FROM right after them, while ABSOLUTE and
    					// RELATIVE need an Integer or Variable. For 'FETCH ABSOLUTE FROM c'
    					// neither test passes, alt310 stays 2, and ABSOLUTE is left for the
    					// cursor-name part.
    					if ((LA310_2 == FROM) && (input.LT(1).getText().equalsIgnoreCase(("PRIOR")) || input.LT(1).getText().equalsIgnoreCase(("first")) || input.LT(1).getText().equalsIgnoreCase(("LAST")))) {
    						alt310 = 1;
    						}
    					else if ((LA310_2 == Integer || LA310_2 == Variable) && (input.LT(1).getText().equalsIgnoreCase(("ABSOLUTE")) || input.LT(1).getText().equalsIgnoreCase(("RELATIVE")))) {
    						alt310 = 1;
    						}
    					}
    					break;
    				// A bare FROM selects the clause with no direction word. alt309 below then
    				// stays at 7, and only FROM is matched.
    				case FROM:
    					{
    					alt310 = 1;
    					}
    					break;
    				}

    			} finally {
            }
    			switch (alt310) {
    				case 1:
    					{
    					// 7 is the no-direction choice used for 'FETCH FROM c'. The outer decision
    					// has already checked the lookahead, so here only the first token's kind
    					// and text pick the direction word.
    					int alt309 = 7;
    					try {
    						int LA309_2 = input.LA(1);

    						if ((LA309_2 == NEXT)) {
    							alt309 = 1;
    						}
    						else if ((LA309_2 == NonQuotedIdentifier)) {
    							int LA309_3 = input.LA(2);
    							if (((input.LT(1).getText().equalsIgnoreCase(("ABSOLUTE"))) || (input.LT(1).getText().equalsIgnoreCase(("RELATIVE")))) && ((LA309_3 == Integer || LA309_3 == Variable))) {
    								int LA309_13 = input.LA(3);
    								if ((input.LT(1).getText().equalsIgnoreCase(("ABSOLUTE")))) {
    									alt309 = 5;
    								}
    								else if ((input.LT(1).getText().equalsIgnoreCase(("RELATIVE")))) {
    									alt309 = 6;
    								}
    							}
    							else if ((input.LT(1).getText().equalsIgnoreCase(("PRIOR")))) {
    								alt309 = 2;
    							}
    							else if ((input.LT(1).getText().equalsIgnoreCase(("first")))) {
    								alt309 = 3;
    							}
    							else if ((input.LT(1).getText().equalsIgnoreCase(("LAST")))) {
    								alt309 = 4;
    							}
    						}
    					} finally {
            }
    					switch (alt309) {
    						case 1:
    							{
    							PushFollow(Follow._next_key_in_fetch_statement8718);
    							next_key();
    							PopFollow();
    							if (state.failed) return;
    							}
    							break;
    						case 2:
    							{
    							PushFollow(Follow._prior_key_in_fetch_statement8722);
    							prior_key();
    							PopFollow();
    							if (state.failed) return;
    							}
    							break;
    						case 3:
    							{
    							PushFollow(Follow._first_key_in_fetch_statement8726);
    							first_key();
    							PopFollow();
    							if (state.failed) return;
    							}
    							break;
    						case 4:
    							{
    							PushFollow(Follow._last_key_in_fetch_statement8730);
    							last_key();
    							PopFollow();
    							if (state.failed) return;
    							}
    							break;
    						case 5:
    							{
    							PushFollow(Follow._absolute_key_in_fetch_statement8737);
    							absolute_key();
    							PopFollow();
    							if (state.failed) return;
    							// ABSOLUTE takes exactly one row-position token, either an Integer
    							// literal or a Variable, consumed directly without a sub-rule.
    							// Consuming a matching token clears errorRecovery and failed.
    							if (input.LA(1) == Integer || input.LA(1) == Variable) {
    								input.Consume();
    								state.errorRecovery = false;state.failed = false;
    							} else {
    							    // While backtracking, a mismatch only marks the failure.
    							    // Otherwise the MismatchedSetException is thrown, and the
    							    // catch at the end of the rule reports it.
    							    if (state.backtracking > 0) {state.failed = true; return;}
    							    MismatchedSetException mse = new MismatchedSetException(null,input);
    							    throw mse;
    							}


    							}
    							break;
    						case 6:
    							{
    							PushFollow(Follow._relative_key_in_fetch_statement8752);
    							relative_key();
    							PopFollow();
    							if (state.failed) return;
    							// RELATIVE takes the same single Integer or Variable position
    							// token as ABSOLUTE.
    							if (input.LA(1) == Integer || input.LA(1) == Variable) {
    								input.Consume();
    								state.errorRecovery = false;state.failed = false;
    							} else {
    							    if (state.backtracking > 0) {state.failed = true; return;}
    							    MismatchedSetException mse = new MismatchedSetException(null,input);
    							    throw mse;
    							}


    							}
    							break;
    					}

    					// FROM is required whenever a direction word, or a bare FROM, was selected
    					// above.
    					PushFollow(Follow._from_key_in_fetch_statement8766);
    					from_key();
    					PopFollow();
    					if (state.failed) return;

    					}
    					break;

    			}

    			// Chooses between a cursor name and a cursor variable. The first choice accepts an
    			// identifier or any of a fixed list of token types that can start a cursor name,
    			// and a Variable token selects the second. Anything else is a syntax error: it
    			// marks failure while backtracking and otherwise throws NoViableAltException.
    			int alt311 = 2;
    			try {
    				int LA311_1 = input.LA(1);

    				if ((LA311_1 == NonQuotedIdentifier || LA311_1 == 15 || LA311_1 == 18 || LA311_1 == 20 || LA311_1 == 34 || LA311_1 == 38 || LA311_1 == 43 || LA311_1 == 46 || LA311_1 == 68 || (LA311_1 >= 76 && LA311_1 <= 77) || (LA311_1 >= 80 && LA311_1 <= 81) || LA311_1 == 85 || LA311_1 == 125 || LA311_1 == 130 || (LA311_1 >= 135 && LA311_1 <= 136) || LA311_1 == 146 || (LA311_1 >= 152 && LA311_1 <= 153) || LA311_1 == 160 || (LA311_1 >= 164 && LA311_1 <= 166) || LA311_1 == 172 || LA311_1 == 174 || LA311_1 == 194 || LA311_1 == 196 || LA311_1 == 206 || LA311_1 == 209 || LA311_1 == 213 || LA311_1 == 215 || (LA311_1 >= 217 && LA311_1 <= 219) || LA311_1 == 225 || (LA311_1 >= 227 && LA311_1 <= 229) || LA311_1 == 237 || LA311_1 == 244 || (LA311_1 >= 251 && LA311_1 <= 253) || LA311_1 == 255 || LA311_1 == 270 || LA311_1 == 272 || (LA311_1 >= 278 && LA311_1 <= 279) || (LA311_1 >= 289 && LA311_1 <= 291))) {
    					alt311 = 1;
    				}
    				else if ((LA311_1 == Variable)) {
    					alt311 = 2;
    				}
    				else {
    				    if (state.backtracking > 0) {state.failed = true; return;}
    				    NoViableAltException nvae = new NoViableAltException("", 346, 0, input);

    				    throw nvae;
    				}
    			} finally {
            }
    			switch (alt311) {
    				case 1:
    					{
    					// GLOBAL is taken as a prefix only when the identifier's text is 'global'
    					// and the token after it is in the same name-start list. Otherwise
    					// 'global' itself is left for cursor_name.
    					int alt308 = 2;
    					try {
    						int LA308_1 = input.LA(1);

    						if ((LA308_1 == NonQuotedIdentifier)) {
    							int LA308_2 = input.LA(2);
    							if ((LA308_2 == NonQuotedIdentifier || LA308_2 == 15 || LA308_2 == 18 || LA308_2 == 20 || LA308_2 == 34 || LA308_2 == 38 || LA308_2 == 43 || LA308_2 == 46 || LA308_2 == 68 || LA308_2 == 76 || LA308_2 == 77 || LA308_2 == 80 || LA308_2 == 81 || LA308_2 == 85 || LA308_2 == 125 || LA308_2 == 130 || LA308_2 == 135 || LA308_2 == 136 || LA308_2 == 146 || LA308_2 == 152 || LA308_2 == 153 || LA308_2 == 160 || (LA308_2 >= 164 && LA308_2 <= 166) || LA308_2 == 172 || LA308_2 == 174 || LA308_2 == 194 || LA308_2 == 196 || LA308_2 == 206 || LA308_2 == 209 || LA308_2 == 213 || LA308_2 == 215 || (LA308_2 >= 217 && LA308_2 <= 219) || LA308_2 == 225 || LA308_2 == 227 || LA308_2 == 228 || LA308_2 == 229 || LA308_2 == 237 || LA308_2 == 244 || (LA308_2 >= 251 && LA308_2 <= 253) || LA308_2 == 255 || LA308_2 == 270 || LA308_2 == 272 || LA308_2 == 278 || LA308_2 == 279 || (LA308_2 >= 289 && LA308_2 <= 291))) {
    								int LA308_4 = input.LA(3);
    								if ((input.LT(1).getText().equalsIgnoreCase(("global")))) {
    									alt308 = 1;
    								}
    							}
    						}

    					} finally {
            }
    					switch (alt308) {
    						case 1:
    							{
    							PushFollow(Follow._global_key_in_fetch_statement8775);
    							global_key();
    							PopFollow();
    							if (state.failed) return;
    							}
    							break;

    					}

    					PushFollow(Follow._cursor_name_in_fetch_statement8781);
    					cursor_name1 = cursor_name();
    					PopFollow();
    					if (state.failed) return;
    					// The cursor link is recorded only outside backtracking, so a speculative
    					// parse of the same tokens does not add it as well.
    					if (state.backtracking == 0) {CreateAndAddCursorLink(cursor_name1);}

    					}
    					break;
    				case 2:
    					{
    					PushFollow(Follow._variable_clause_in_fetch_statement8789);
    					variable_clause2 = variable_clause();
    					PopFollow();
    					if (state.failed) return;
    					// A cursor held in a variable is recorded as a variable link instead of a
    					// cursor link.
    					if (state.backtracking == 0) {CreateAndAddCursorVariableLink(variable_clause2);}

    					}
    					break;
    			}

    			// INTO is optional. When it is present it needs at least one variable, and each
    			// further variable must be preceded by a comma.
    			int alt313 = 2;
    			try {
    				int LA313_1 = input.LA(1);

    				if ((LA313_1 == INTO)) {
    					alt313 = 1;
    				}
    			} finally {
            }
    			switch (alt313) {
    				case 1:
    					{
    					PushFollow(Follow._into_key_in_fetch_statement8796);
    					into_key();
    					PopFollow();
    					if (state.failed) return;
    					PushFollow(Follow._variable_clause_in_fetch_statement8800);
    					variable_clause3 = variable_clause();
    					PopFollow();
    					if (state.failed) return;
    					// Each INTO target is linked right after it is parsed, before the next
    					// comma is examined, so links are added in source order. Because each
    					// value is used at once, reusing variable_clause4 on every pass loses
    					// nothing.
    					if (state.backtracking == 0) {CreateAndAddCursorVariableLink(variable_clause3);}
    					try {
    					while (true) {
    						int alt312 = 2;
    						try {
    							int LA312_1 = input.LA(1);

    							if ((LA312_1 == COMMA)) {
    								alt312 = 1;
    							}


    						} finally {
            }
    						// The loop ends at the first token that is not a comma. A comma not
    						// followed by a Variable is reported inside variable_clause.
    						if (alt312 == 1) {
    							Match(input,COMMA,Follow._COMMA_in_fetch_statement8803); if (state.failed) return;
    							PushFollow(Follow._variable_clause_in_fetch_statement8807);
    							variable_clause4 = variable_clause();
    							PopFollow();
    							if (state.failed) return;
    							if (state.backtracking == 0) {CreateAndAddCursorVariableLink(variable_clause4);}
    						}
    						else {
    							break;
    						}
    					}

    					} finally { }


    					}
    					break;

    			}

    			// Consumes any number of semicolons, but each one only when the
    			// synpred302_TransactSQL_fragment predicate succeeds. A semicolon the predicate
    			// rejects is left for the caller, and with no semicolon the loop exits at once.
    			try {
    			while (true) {
    				int alt314 = 2;
    				try {
    					int LA314_1 = input.LA(1);

    					if ((LA314_1 == SEMICOLON)) {
    						int LA314_2 = input.LA(2);
    						if ((EvaluatePredicate(synpred302_TransactSQL_fragment))) {
    							alt314 = 1;
    						}


    					}


    				} finally {
            }
    				if (alt314 == 1) {
    					Match(input,SEMICOLON,Follow._SEMICOLON_in_fetch_statement8821); if (state.failed) return;
    				}
    				else {
    					break;
    				}
    			}

    			} finally { }


    			}
    		}
        	catch (RecognitionException re) {
        		// Same handling as the first rule: report the error, resynchronise the input, and
        		// return normally.
        		ReportError(re);
        		Recover(input, re);
        	}
        	finally {
            LeaveRule("fetch_statement", 109);
        	}
        }
        // $ANTLR end "fetch_statement"

    	// $ANTLR start "variable_clause"
    	[GrammarRule("variable_clause")]
    	private Antlr.Runtime.ParserRuleReturnScope<IToken> variable_clause() {
    		// Matches exactly one Variable token and returns its span. Start is the lookahead
    		// token captured before matching, and Stop is the last consumed token.
    		EnterRule("variable_clause", 110);
    		Antlr.Runtime.ParserRuleReturnScope<IToken> retval = new Antlr.Runtime.ParserRuleReturnScope<IToken>();
    		retval.Start = input.LT(1);

    		try
    		{
    			{
    			// If this fails while backtracking, the scope is returned with Start set but Stop
    			// not assigned. The callers check state.failed before using it.
    			Match(input,Variable,Follow._Variable_in_variable_clause8832); if (state.failed) return retval;
    			// LT(-1) is the token Match just consumed, so Start and Stop refer to the same
    			// single token.
    			retval.Stop = input.LT(-1);
    			}

    		}
        	catch (RecognitionException re) {
        		// Outside backtracking, a non-Variable token is reported and recovered here. The
        		// scope is still returned, with Stop not assigned.
        		ReportError(re);
        		Recover(input, re);
        	}
        	finally
        	{
            LeaveRule("variable_clause", 110);
        	}
        	return retval;

        }
        // $ANTLR end "variable_clause"
    }
}
