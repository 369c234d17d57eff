/*
 * Chooses and runs the parse of one top-level statement. A fixed-depth lookahead decision,
 * numbered 447, peeks at up to five upcoming token types through input.LA and picks one of five
 * alternatives. A second switch then calls the matching sub-rule between PushFollow and PopFollow.
 * The statement is counted only when that sub-rule returns without failure and no backtracking is
 * under way. When no alternative fits, the method either sets state.failed for a speculating
 * caller or throws NoViableAltException, which its own catch reports and recovers from so the
 * caller can go on.
 */
namespace  Talmerex.VisualExpert.ParserV2.Grammars 
{
using Antlr.Runtime;
using Antlr.Runtime.Tree;

public partial class TransactSQLParser : BaseParser
{
    //-----------------------------------------------------------------------------

    [GrammarRule("unit_statement")]
    private void unit_statement()
    {
        // Paired with LeaveRule in the finally block, so the exit call runs on every path that
        // leaves the try: early returns on failure, caught errors and normal completion.
        EnterRule("unit_statement", IO);
        // Runs before the try opens, so anything it throws reaches neither this rule's catch nor
        // the LeaveRule call in finally.
        ConsumeEmptySpaceUntil();

        // Everything from the lookahead decision to the statement counter sits inside this try. A
        // NoViableAltException from the decision, or a RecognitionException that reaches this
        // frame from a sub-rule, is handled by the catch below.
        try
        {
            // Holds the selected alternative: 1 create, 2 data manipulation, 3 drop, 4 alter, 5
            // any other statement, matching the cases of the second switch. Every path of the
            // decision below either assigns it or leaves the method, so the initial 5 never
            // chooses a call by itself.
            int alt447 = 5;
            // Branches on the first token type. Most first tokens settle the alternative at once.
            // A leading 236, 285, 268 or 166 opens nested checks of LA(2) to LA(5), because each
            // of them can start statements that belong to different sub-rules. input.LA only
            // peeks, so no token is consumed until a sub-rule runs.
            switch (input.LA(1)) {
            // This first token is the only way into alternative 1 and create_statements.
            case 44:
            	alt447 = 1;
            	break;
            // A leading 236 is accepted only when WITH follows. The branch then looks as far as
            // LA(5) to choose between alternatives 2 and 5.
            case 236:
            	int LA447_10 = input.LA(2);

            	// Example: for the tokens 236, WITH, NonQuotedIdentifier, AS, the code sees
            	// LA(2)=WITH, LA(3)=NonQuotedIdentifier and LA(4)=AS, so the AS test further down
            	// sets alternative 2 and data_manipulation_language_statements runs.
            	if ( (LA447_10 == WITH) ) {
            		int LA447_11 = input.LA(3);

            		// An identifier after WITH needs a fourth token. LPAREN defers the choice to
            		// LA(5), AS settles on alternative 2, and anything else is an error.
            		if ( (LA447_11 == NonQuotedIdentifier) ) {
            			int LA447_12 = input.LA(4);

            			// After the LPAREN only the fifth token separates the two candidate
            			// alternatives.
            			if ( (LA447_12 == LPAREN) ) {
            				int LA447_13 = input.LA(5);

            				// A fifth token from this keyword set picks alternative 2. A token
            				// that is not in it but is 12, 57 or a Unicode string literal picks
            				// alternative 5, because the tests run in this order.
            				if ( (LA447_13 == 15 || LA447_13 == 18 || LA447_13 == 20 || LA447_13 == 34 || LA447_13 == 38 || LA447_13 == 43 || LA447_13 == 46 || LA447_13 == 68 || (LA447_13 >= EXPAND && LA447_13 <= EXPLICIT) || (LA447_13 >= FAST && LA447_13 <= FASTFIRSTROW) || LA447_13 == 85 || LA447_13 == 125 || LA447_13 == 130 || LA447_13 == 146 || (LA447_13 >= KEEP && LA447_13 <= KEEPFIXED) || LA447_13 == LOOP || (LA447_13 >= MATCHED && LA447_13 <= MERGE) || LA447_13 == 172 || LA447_13 == 174 || LA447_13 == 181 || LA447_13 == 194 || LA447_13 == 196 || LA447_13 == 206 || LA447_13 == 209 || LA447_13 == 213 || LA447_13 == 215 || (LA447_13 >= REFERENCES && LA447_13 <= REPEATABLEREAD) || LA447_13 == 225 || LA447_13 == 227 || LA447_13 == 229 || LA447_13 == 237 || LA447_13 == 244 || (LA447_13 >= TABLOCK && LA447_13 <= TARGET) || LA447_13 == 255 || LA447_13 == 270 || LA447_13 == 272 || (LA447_13 >= VIEW && LA447_13 <= VIEWS) || (LA447_13 >= XLOCK && LA447_13 <= XMLDATA)) ) {
            					alt447 = 2;
            				}
            				else if ( (LA447_13 == 12 || LA447_13 == 57 || LA447_13 == UnicodeStringLiteral) ) {
            					// Example: 236, WITH, NonQuotedIdentifier, LPAREN, 57 ends here
            					// with alternative 5, so statements runs instead of the data
            					// manipulation rule.
            					alt447 = 5;
            				}
            				else {
            					// While speculating (backtracking above zero), the rule reports
            					// failure through state.failed and returns instead of throwing, so
            					// the enclosing predicate can reject this path. Only a real parse
            					// builds and throws the exception.
            					if (state.backtracking > 0) {state.failed = true; return ;}
            					// The exception carries decision 447 and the input stream, so the
            					// error report made in the catch below refers to the current
            					// token.
            					NoViableAltException nvae =
            						new NoViableAltException("", 447, AUTHORIZATION, input);

            					throw nvae;
            				}
            			}
            			else if ( (LA447_12 == AS) ) {
            				// When AS comes straight after the identifier no fifth token is
            				// needed, and alternative 2 is chosen.
            				alt447 = 2;
            			}
            			else {
            				// The fourth token was neither LPAREN nor AS, so no alternative
            				// applies.
            				if (state.backtracking > 0) {state.failed = true; return ;}
            				NoViableAltException nvae =
            					new NoViableAltException("", 447, AS, input);

            				throw nvae;
            			}
            		}
            		else if ( (LA447_11 == 15 || LA447_11 == 18 || LA447_11 == 20 || LA447_11 == 34 || LA447_11 == 38 || LA447_11 == 43 || LA447_11 == 46 || LA447_11 == 68 || (LA447_11 >= EXPAND && LA447_11 <= EXPLICIT) || (LA447_11 >= FAST && LA447_11 <= FASTFIRSTROW) || LA447_11 == 85 || LA447_11 == 125 || LA447_11 == 130 || LA447_11 == 146 || (LA447_11 >= KEEP && LA447_11 <= KEEPFIXED) || LA447_11 == LOOP || (LA447_11 >= MATCHED && LA447_11 <= MERGE) || LA447_11 == 172 || LA447_11 == 174 || LA447_11 == 194 || LA447_11 == 196 || LA447_11 == 206 || LA447_11 == 209 || LA447_11 == 213 || LA447_11 == 215 || (LA447_11 >= REFERENCES && LA447_11 <= REPEATABLEREAD) || LA447_11 == 225 || LA447_11 == 227 || LA447_11 == 229 || LA447_11 == 237 || LA447_11 == 244 || (LA447_11 >= TABLOCK && LA447_11 <= TARGET) || LA447_11 == 255 || LA447_11 == 270 || LA447_11 == 272 || (LA447_11 >= VIEW && LA447_11 <= VIEWS) || (LA447_11 >= XLOCK && LA447_11 <= XMLDATA)) ) {
            			// Reached when the third token is a keyword from this set rather than an
            			// identifier. The set equals the one tested at LA(5) except that 181 is
            			// absent, so a 181 right after WITH falls to the error branch.
            			alt447 = 2;
            		}
            		else {
            			// The third token after 236 WITH is neither an identifier nor a listed
            			// keyword.
            			if (state.backtracking > 0) {state.failed = true; return ;}
            			NoViableAltException nvae =
            				new NoViableAltException("", 447, 3, input);

            			throw nvae;
            		}
            	}
            	else {
            		// Any token other than WITH after a leading 236 has no alternative.
            		if (state.backtracking > 0) {state.failed = true; return ;}
            		NoViableAltException nvae =
            			new NoViableAltException("", 447, 2, input);

            		throw nvae;
            	}
            	break;

            case 285:
            	// A leading 285 follows the same tree as 236, one position earlier and with no
            	// WITH in front. The identifier, LPAREN or AS, and the keyword sets are tested at
            	// LA(2) to LA(4) instead of LA(3) to LA(5).
            	int LA447_20 = input.LA(2);

            	if ( (LA447_20 == NonQuotedIdentifier) ) {
            		int LA447_21 = input.LA(3);

            		// Example: for 285, NonQuotedIdentifier, LPAREN, 57, this test passes and then
            		// LA(4)=57 matches the second set below, giving alternative 5.
            		if ( (LA447_21 == LPAREN) ) {
            			int LA447_22 = input.LA(4);

            			// This is the same keyword set that the 236 branch tests at LA(5), and it
            			// also leads to alternative 2.
            			if ( (LA447_22 == 15 || LA447_22 == 18 || LA447_22 == 20 || LA447_22 == 34 || LA447_22 == 38 || LA447_22 == 43 || LA447_22 == 46 || LA447_22 == 68 || (LA447_22 >= EXPAND && LA447_22 <= EXPLICIT) || (LA447_22 >= FAST && LA447_22 <= FASTFIRSTROW) || LA447_22 == 85 || LA447_22 == 125 || LA447_22 == 130 || LA447_22 == 146 || (LA447_22 >= KEEP && LA447_22 <= KEEPFIXED) || LA447_22 == LOOP || (LA447_22 >= MATCHED && LA447_22 <= MERGE) || LA447_22 == 172 || LA447_22 == 174 || LA447_22 == 181 || LA447_22 == 194 || LA447_22 == 196 || LA447_22 == 206 || LA447_22 == 209 || LA447_22 == 213 || LA447_22 == 215 || (LA447_22 >= REFERENCES && LA447_22 <= REPEATABLEREAD) || LA447_22 == 225 || LA447_22 == 227 || LA447_22 == 229 || LA447_22 == 237 || LA447_22 == 244 || (LA447_22 >= TABLOCK && LA447_22 <= TARGET) || LA447_22 == 255 || LA447_22 == 270 || LA447_22 == 272 || (LA447_22 >= VIEW && LA447_22 <= VIEWS) || (LA447_22 >= XLOCK && LA447_22 <= XMLDATA)) ) {
            				alt447 = 2;
            			}
            			else if ( (LA447_22 == 12 || LA447_22 == 57 || LA447_22 == UnicodeStringLiteral) ) {
            				// 12, 57 or a Unicode string literal after the parenthesis sends the
            				// statement to the general statements rule.
            				alt447 = 5;
            			}
            			else {
            				if (state.backtracking > 0) {state.failed = true; return ;}
            				NoViableAltException nvae =
            					new NoViableAltException("", 447, AUTHORIZATION, input);

            				throw nvae;
            			}
            		}
            		else if ( (LA447_21 == AS) ) {
            			// 285, an identifier and then AS is a data manipulation statement, with no
            			// further lookahead.
            			alt447 = 2;
            		}
            		else {
            			if (state.backtracking > 0) {state.failed = true; return ;}
            			NoViableAltException nvae =
            				new NoViableAltException("", 447, AS, input);

            			throw nvae;
            		}
            	}
            	else if ( (LA447_20 == 15 || LA447_20 == 18 || LA447_20 == 20 || LA447_20 == 34 || LA447_20 == 38 || LA447_20 == 43 || LA447_20 == 46 || LA447_20 == 68 || (LA447_20 >= EXPAND && LA447_20 <= EXPLICIT) || (LA447_20 >= FAST && LA447_20 <= FASTFIRSTROW) || LA447_20 == 85 || LA447_20 == 125 || LA447_20 == 130 || LA447_20 == 146 || (LA447_20 >= KEEP && LA447_20 <= KEEPFIXED) || LA447_20 == LOOP || (LA447_20 >= MATCHED && LA447_20 <= MERGE) || LA447_20 == 172 || LA447_20 == 174 || LA447_20 == 194 || LA447_20 == 196 || LA447_20 == 206 || LA447_20 == 209 || LA447_20 == 213 || LA447_20 == 215 || (LA447_20 >= REFERENCES && LA447_20 <= REPEATABLEREAD) || LA447_20 == 225 || LA447_20 == 227 || LA447_20 == 229 || LA447_20 == 237 || LA447_20 == 244 || (LA447_20 >= TABLOCK && LA447_20 <= TARGET) || LA447_20 == 255 || LA447_20 == 270 || LA447_20 == 272 || (LA447_20 >= VIEW && LA447_20 <= VIEWS) || (LA447_20 >= XLOCK && LA447_20 <= XMLDATA)) ) {
            		// As in the 236 branch, the set tested right after the leading token leaves
            		// out 181, so 285 followed by 181 is an error.
            		alt447 = 2;
            	}
            	else {
            		// The second token after 285 is neither an identifier nor a listed keyword.
            		if (state.backtracking > 0) {state.failed = true; return ;}
            		NoViableAltException nvae =
            			new NoViableAltException("", 447, 3, input);

            		throw nvae;
            	}
            	break;

            case 268:
            	// A leading 268 is settled by its second token alone.
            	int LA447_30 = input.LA(2);

            	// A broad set of second tokens chooses alternative 2. The set includes
            	// identifiers, keywords, brackets, Variable and 268 itself.
            	if ( (LA447_30 == 15 || LA447_30 == 18 || LA447_30 == 20 || LA447_30 == 28 || LA447_30 == 34 || LA447_30 == 38 || LA447_30 == 41 || LA447_30 == 43 || LA447_30 == 46 || LA447_30 == 68 || (LA447_30 >= EXPAND && LA447_30 <= EXPLICIT) || (LA447_30 >= FAST && LA447_30 <= FASTFIRSTROW) || LA447_30 == 85 || LA447_30 == 125 || LA447_30 == 130 || (LA447_30 >= IDENTITY && LA447_30 <= IDENTITYCOL) || LA447_30 == IO || (LA447_30 >= KEEP && LA447_30 <= KEEPFIXED) || (LA447_30 >= LCURLY && LA447_30 <= LEFT) || LA447_30 == LOOP || (LA447_30 >= MATCHED && LA447_30 <= MERGE) || LA447_30 == 172 || LA447_30 == 174 || LA447_30 == 181 || LA447_30 == 194 || LA447_30 == 196 || LA447_30 == 206 || LA447_30 == 209 || LA447_30 == 213 || LA447_30 == 215 || (LA447_30 >= REFERENCES && LA447_30 <= REPEATABLEREAD) || (LA447_30 >= RIGHT && LA447_30 <= ROBUST) || (LA447_30 >= ROLLUP && LA447_30 <= ROWLOCK) || LA447_30 == 237 || LA447_30 == 244 || (LA447_30 >= TABLOCK && LA447_30 <= TARGET) || LA447_30 == 255 || LA447_30 == 258 || LA447_30 == 268 || LA447_30 == 270 || LA447_30 == 272 || (LA447_30 >= VIEW && LA447_30 <= Variable) || (LA447_30 >= XLOCK && LA447_30 <= XMLDATA)) ) {
            		alt447 = 2;
            	}
            	else if ( (LA447_30 == STATISTICS) ) {
            		// STATISTICS is the only second token that sends a leading 268 to the general
            		// statements rule, so 268 STATISTICS gives alternative 5.
            		alt447 = 5;
            	}
            	else {
            		// Any other second token after 268 fails the decision.
            		if (state.backtracking > 0) {state.failed = true; return ;}
            		NoViableAltException nvae =
            			new NoViableAltException("", 447, 4, input);

            		throw nvae;
            	}
            	break;

            // These leading tokens always mean a data manipulation statement, and no further
            // lookahead is needed.
            case 24: case 58: case 143: case 161: case 214: case 235: case 269: case 286:
            	alt447 = 2;
            	break;
            case 166:
            	// A leading 166 needs the deepest analysis. Its second token splits into six
            	// groups, and four of them look further, up to LA(4).
            	int LA447_40 = input.LA(2);

            	// These second tokens, including -1 (ANTLR's end-of-input type), mean that the
            	// statement goes to the general rule as alternative 5. A 166 that is the very last
            	// token lands here.
            	if ( (LA447_40 == -1 || LA447_40 == ASCIIStringLiteral || LA447_40 == 33 || LA447_40 == 51 || LA447_40 == 57 || LA447_40 == 63 || (LA447_40 >= 91 && LA447_40 <= 123) || LA447_40 == 133 || LA447_40 == 148 || LA447_40 == 156 || LA447_40 == 167 || LA447_40 == 180 || LA447_40 == 231 || LA447_40 == 236 || LA447_40 == 274 || LA447_40 == 285) ) {
            		alt447 = 5;
            	}
            	else if ( (LA447_40 == AUTO || LA447_40 == 18 || LA447_40 == 20 || LA447_40 == 34 || LA447_40 == 38 || LA447_40 == 43 || LA447_40 == 46 || LA447_40 == 68 || LA447_40 == 76 || LA447_40 == 77 || LA447_40 == 80 || LA447_40 == 81 || LA447_40 == 85 || LA447_40 == 130 || LA447_40 == 135 || LA447_40 == 136 || LA447_40 == 145 || LA447_40 == 146 || LA447_40 == 152 || LA447_40 == 153 || LA447_40 == 160 || (LA447_40 >= 164 && LA447_40 <= 166) || LA447_40 == 172 || LA447_40 == 174 || LA447_40 == 194 || LA447_40 == 196 || LA447_40 == 209 || LA447_40 == 213 || LA447_40 == 215 || (LA447_40 >= 217 && LA447_40 <= 219) || LA447_40 == 225 || (LA447_40 >= 227 && LA447_40 <= 229) || LA447_40 == 237 || LA447_40 == 244 || (LA447_40 >= 251 && LA447_40 <= 253) || LA447_40 == 255 || LA447_40 == 258 || LA447_40 == 270 || LA447_40 == 272 || LA447_40 == 278 || LA447_40 == 279 || (LA447_40 >= 289 && LA447_40 <= 291)) ) {
            		// These second tokens choose alternative 2 at once. 125, 181, 206 and 280 are
            		// absent from this set and have their own branches below.
            		alt447 = 2;
            	}
            	else if ( (LA447_40 == 125) ) {
            		// When 125 follows 166, the third token decides, and for several third tokens
            		// the fourth one does as well.
            		int LA447_41 = input.LA(3);

            		// AS, 12, 63, 273 or 274 as the third token choose alternative 2.
            		if ( (LA447_41 == AS || LA447_41 == 12 || LA447_41 == 63 || LA447_41 == 273 || LA447_41 == 274) ) {
            			alt447 = 2;
            		}
            		else if ( (LA447_41 == -1 || LA447_41 == 6 || LA447_41 == 24 || LA447_41 == 36 || LA447_41 == 44 || LA447_41 == 54 || LA447_41 == 56 || LA447_41 == 58 || LA447_41 == 65 || LA447_41 == 70 || LA447_41 == 73 || LA447_41 == 74 || LA447_41 == 82 || LA447_41 == 126 || (LA447_41 >= 135 && LA447_41 <= 137) || LA447_41 == 143 || LA447_41 == 148 || LA447_41 == 161 || LA447_41 == 188 || LA447_41 == 202 || LA447_41 == 208 || LA447_41 == 214 || LA447_41 == 216 || LA447_41 == 222 || LA447_41 == 226 || LA447_41 == 228 || LA447_41 == 233 || LA447_41 == 235 || LA447_41 == 236 || LA447_41 == 239 || LA447_41 == 262 || LA447_41 == 268 || LA447_41 == 269 || LA447_41 == 271 || LA447_41 == 284 || LA447_41 == 286) ) {
            			// A third token from this set, or end of input, chooses alternative 5.
            			alt447 = 5;
            		}
            		else if ( (LA447_41 == 15 || LA447_41 == 18 || LA447_41 == 20 || LA447_41 == 34 || LA447_41 == 38 || LA447_41 == 43 || LA447_41 == 46 || LA447_41 == 68 || LA447_41 == 76 || LA447_41 == 77 || LA447_41 == 80 || LA447_41 == 81 || LA447_41 == 85 || LA447_41 == 130 || LA447_41 == 146 || LA447_41 == 152 || LA447_41 == 153 || LA447_41 == 160 || LA447_41 == 164 || LA447_41 == 165 || LA447_41 == 172 || LA447_41 == 174 || LA447_41 == 194 || LA447_41 == 196 || LA447_41 == 209 || LA447_41 == 213 || LA447_41 == 215 || (LA447_41 >= 217 && LA447_41 <= 219) || LA447_41 == 225 || LA447_41 == 227 || LA447_41 == 229 || LA447_41 == 237 || LA447_41 == 244 || (LA447_41 >= 251 && LA447_41 <= 253) || LA447_41 == 255 || LA447_41 == 270 || LA447_41 == 272 || LA447_41 == 278 || LA447_41 == 279 || (LA447_41 >= 289 && LA447_41 <= 291)) ) {
            			// For third tokens in this set, and likewise for 125, 181, 166 and 206 in
            			// the branches below, a fourth token of USING selects alternative 2. Only
            			// a listed set selects 5, and any other fourth token is an error.
            			int LA447_47 = input.LA(4);

            			if ( (LA447_47 == USING) ) {
            				alt447 = 2;
            			}
            			else if ( (LA447_47 == -1 || LA447_47 == ASCIIStringLiteral || LA447_47 == COLON || LA447_47 == Currency || LA447_47 == DEFAULT || LA447_47 == DOT || (LA447_47 >= F_CONNECTIONS && LA447_47 <= F_VERSION) || LA447_47 == 125 || LA447_47 == 133 || LA447_47 == 148 || LA447_47 == 156 || LA447_47 == 167 || (LA447_47 >= NULL && LA447_47 <= NonQuotedIdentifier) || LA447_47 == 206 || LA447_47 == 231 || LA447_47 == 236 || LA447_47 == 274 || LA447_47 == 280 || LA447_47 == WITH) ) {
            				// Any of these fourth tokens, end of input included, means the
            				// statement is not the USING form, so alternative 5 is chosen.
            				alt447 = 5;
            			}
            			else {
            				if (state.backtracking > 0) {state.failed = true; return ;}
            				NoViableAltException nvae =
            					new NoViableAltException("", 447, BITWISEXOR, input);

            				throw nvae;
            			}
            		}
            		else if ( (LA447_41 == 125) ) {
            			// Example: for 166, 125, 125, USING, this branch sees LA(3)=125 and
            			// LA(4)=USING and chooses alternative 2. For 166, 125, 125 followed by end
            			// of input, LA(4)=-1 gives alternative 5.
            			int LA447_46 = input.LA(4);

            			if ( (LA447_46 == USING) ) {
            				alt447 = 2;
            			}
            			else if ( (LA447_46 == -1 || LA447_46 == 6 || LA447_46 == ASCIIStringLiteral || LA447_46 == AUTO || LA447_46 == BASE64 || LA447_46 == BINARY || LA447_46 == BULK || (LA447_46 >= COLON && LA447_46 <= COLUMNS) || LA447_46 == 36 || LA447_46 == 38 || (LA447_46 >= CONVERSATION && LA447_46 <= CREATE) || LA447_46 == 46 || LA447_46 == 51 || LA447_46 == 54 || (LA447_46 >= DECLARE && LA447_46 <= DELETE) || LA447_46 == 63 || LA447_46 == 65 || LA447_46 == 68 || LA447_46 == 70 || (LA447_46 >= EXEC && LA447_46 <= EXECUTE) || (LA447_46 >= EXPAND && LA447_46 <= EXPLICIT) || (LA447_46 >= FAST && LA447_46 <= FETCH) || LA447_46 == FORCE || (LA447_46 >= F_CONNECTIONS && LA447_46 <= F_VERSION) || (LA447_46 >= GO && LA447_46 <= GOTO) || LA447_46 == 130 || LA447_46 == 133 || (LA447_46 >= IDENTITY && LA447_46 <= IF) || LA447_46 == 143 || LA447_46 == 146 || LA447_46 == 148 || (LA447_46 >= KEEP && LA447_46 <= KEEPFIXED) || LA447_46 == LCURLY || (LA447_46 >= LOOP && LA447_46 <= LPAREN) || (LA447_46 >= MATCHED && LA447_46 <= MINUS) || LA447_46 == 172 || LA447_46 == 174 || (LA447_46 >= NULL && LA447_46 <= NonQuotedIdentifier) || LA447_46 == 188 || LA447_46 == 194 || LA447_46 == 196 || LA447_46 == 202 || LA447_46 == 206 || (LA447_46 >= RAISERROR && LA447_46 <= RAW) || (LA447_46 >= READPAST && LA447_46 <= REPEATABLEREAD) || LA447_46 == RETURN || (LA447_46 >= ROBUST && LA447_46 <= ROWLOCK) || LA447_46 == 231 || LA447_46 == 233 || (LA447_46 >= SELECT && LA447_46 <= SERIALIZABLE) || LA447_46 == 239 || LA447_46 == 244 || (LA447_46 >= TABLOCK && LA447_46 <= TARGET) || LA447_46 == 255 || LA447_46 == 262 || (LA447_46 >= UPDATE && LA447_46 <= USER) || LA447_46 == UnicodeStringLiteral || (LA447_46 >= VIEW && LA447_46 <= Variable) || (LA447_46 >= WHILE && LA447_46 <= WRITETEXT) || (LA447_46 >= XLOCK && LA447_46 <= XMLDATA)) ) {
            				// This set is wide because a whole new statement can start right after
            				// 166, 125, 125, and all such starts fall to alternative 5.
            				alt447 = 5;
            			}
            			else {
            				if (state.backtracking > 0) {state.failed = true; return ;}
            				NoViableAltException nvae =
            					new NoViableAltException("", 447, BINARY, input);

            				throw nvae;
            			}
            		}
            		else if ( (LA447_41 == 285) ) {
            			// When the third token after 166, 125 is 285, the choice is made by LPAREN
            			// (alternative 2) against the keyword set (alternative 5), unlike the
            			// USING test in the sibling branches.
            			int LA447_42 = input.LA(4);

            			if ( (LA447_42 == LPAREN) ) {
            				alt447 = 2;
            			}
            			else if ( (LA447_42 == 15 || LA447_42 == 18 || LA447_42 == 20 || LA447_42 == 34 || LA447_42 == 38 || LA447_42 == 43 || LA447_42 == 46 || LA447_42 == 68 || (LA447_42 >= EXPAND && LA447_42 <= EXPLICIT) || (LA447_42 >= FAST && LA447_42 <= FASTFIRSTROW) || LA447_42 == 85 || LA447_42 == 125 || LA447_42 == 130 || LA447_42 == 146 || (LA447_42 >= KEEP && LA447_42 <= KEEPFIXED) || LA447_42 == LOOP || (LA447_42 >= MATCHED && LA447_42 <= MERGE) || LA447_42 == 172 || LA447_42 == 174 || LA447_42 == 181 || LA447_42 == 194 || LA447_42 == 196 || LA447_42 == 206 || LA447_42 == 209 || LA447_42 == 213 || LA447_42 == 215 || (LA447_42 >= REFERENCES && LA447_42 <= REPEATABLEREAD) || LA447_42 == 225 || LA447_42 == 227 || LA447_42 == 229 || LA447_42 == 237 || LA447_42 == 244 || (LA447_42 >= TABLOCK && LA447_42 <= TARGET) || LA447_42 == 255 || LA447_42 == 270 || LA447_42 == 272 || (LA447_42 >= VIEW && LA447_42 <= VIEWS) || (LA447_42 >= XLOCK && LA447_42 <= XMLDATA)) ) {
            				// A keyword after 285 here means the general statements rule handles
            				// the whole sequence.
            				alt447 = 5;
            			}
            			else {
            				if (state.backtracking > 0) {state.failed = true; return ;}
            				NoViableAltException nvae =
            					new NoViableAltException("", 447, BAD, input);

            				throw nvae;
            			}
            		}
            		else if ( (LA447_41 == 181) ) {
            			// After 166, 125, 181 the fourth token decides, with USING again the only
            			// way to alternative 2.
            			int LA447_43 = input.LA(4);

            			if ( (LA447_43 == USING) ) {
            				alt447 = 2;
            			}
            			else if ( (LA447_43 == -1 || (LA447_43 >= 5 && LA447_43 <= 6) || LA447_43 == 12 || LA447_43 == 15 || LA447_43 == 18 || LA447_43 == 20 || LA447_43 == 24 || (LA447_43 >= COLON && LA447_43 <= COLUMNS) || LA447_43 == 36 || LA447_43 == 38 || (LA447_43 >= CONVERSATION && LA447_43 <= CREATE) || LA447_43 == 46 || LA447_43 == 51 || (LA447_43 >= DATABASE && LA447_43 <= DBCC) || (LA447_43 >= DECLARE && LA447_43 <= DELETE) || LA447_43 == 63 || LA447_43 == 65 || LA447_43 == 68 || LA447_43 == 70 || (LA447_43 >= EXEC && LA447_43 <= EXECUTE) || (LA447_43 >= EXPAND && LA447_43 <= EXPLICIT) || (LA447_43 >= FAST && LA447_43 <= FETCH) || LA447_43 == FORCE || (LA447_43 >= F_CONNECTIONS && LA447_43 <= F_VERSION) || (LA447_43 >= GO && LA447_43 <= GOTO) || LA447_43 == 130 || LA447_43 == 133 || (LA447_43 >= IDENTITY && LA447_43 <= IF) || LA447_43 == 143 || LA447_43 == 146 || LA447_43 == 148 || (LA447_43 >= KEEP && LA447_43 <= KEEPFIXED) || LA447_43 == LCURLY || (LA447_43 >= LOOP && LA447_43 <= LPAREN) || (LA447_43 >= MATCHED && LA447_43 <= MINUS) || LA447_43 == 172 || LA447_43 == 174 || (LA447_43 >= NULL && LA447_43 <= Number) || (LA447_43 >= ON && LA447_43 <= OPEN) || LA447_43 == 194 || LA447_43 == 196 || LA447_43 == 202 || LA447_43 == 206 || (LA447_43 >= RAISERROR && LA447_43 <= RAW) || (LA447_43 >= READPAST && LA447_43 <= REPEATABLEREAD) || LA447_43 == RETURN || (LA447_43 >= ROBUST && LA447_43 <= ROWLOCK) || LA447_43 == 231 || LA447_43 == 233 || (LA447_43 >= SELECT && LA447_43 <= SERIALIZABLE) || LA447_43 == 239 || LA447_43 == 244 || (LA447_43 >= TABLOCK && LA447_43 <= TARGET) || LA447_43 == TIES || (LA447_43 >= TRAN && LA447_43 <= TRUNCATE) || LA447_43 == TRY || (LA447_43 >= UPDATE && LA447_43 <= USER) || LA447_43 == UnicodeStringLiteral || (LA447_43 >= VIEW && LA447_43 <= Variable) || (LA447_43 >= WHILE && LA447_43 <= WRITETEXT) || (LA447_43 >= XLOCK && LA447_43 <= XMLDATA)) ) {
            				alt447 = 5;
            			}
            			else {
            				if (state.backtracking > 0) {state.failed = true; return ;}
            				NoViableAltException nvae =
            					new NoViableAltException("", 447, BASE64, input);

            				throw nvae;
            			}
            		}
            		else if ( (LA447_41 == 166) ) {
            			// After 166, 125, 166 the same USING rule applies, with its own set of
            			// tokens that lead to alternative 5.
            			int LA447_44 = input.LA(4);

            			if ( (LA447_44 == USING) ) {
            				alt447 = 2;
            			}
            			else if ( (LA447_44 == -1 || LA447_44 == ASCIIStringLiteral || LA447_44 == AUTO || LA447_44 == BASE64 || LA447_44 == BINARY || (LA447_44 >= COLON && LA447_44 <= COLUMNS) || LA447_44 == 38 || LA447_44 == 43 || LA447_44 == 46 || LA447_44 == 51 || LA447_44 == 57 || LA447_44 == 63 || LA447_44 == 68 || (LA447_44 >= EXPAND && LA447_44 <= EXPLICIT) || (LA447_44 >= FAST && LA447_44 <= FASTFIRSTROW) || LA447_44 == FORCE || (LA447_44 >= F_CONNECTIONS && LA447_44 <= F_VERSION) || LA447_44 == 125 || LA447_44 == 130 || LA447_44 == 133 || (LA447_44 >= IDENTITY && LA447_44 <= IDENTITYCOL) || (LA447_44 >= INTO && LA447_44 <= IO) || LA447_44 == Integer || (LA447_44 >= KEEP && LA447_44 <= KEEPFIXED) || LA447_44 == 156 || LA447_44 == 160 || (LA447_44 >= MATCHED && LA447_44 <= MINUS) || LA447_44 == 172 || LA447_44 == 174 || (LA447_44 >= NULL && LA447_44 <= NonQuotedIdentifier) || LA447_44 == 194 || LA447_44 == 196 || LA447_44 == 206 || LA447_44 == 209 || LA447_44 == 213 || LA447_44 == 215 || (LA447_44 >= REFERENCES && LA447_44 <= REPEATABLEREAD) || LA447_44 == ROBUST || (LA447_44 >= ROLLUP && LA447_44 <= ROWLOCK) || LA447_44 == Real || (LA447_44 >= SEMICOLON && LA447_44 <= SERIALIZABLE) || LA447_44 == SOURCE || (LA447_44 >= TABLOCK && LA447_44 <= TARGET) || LA447_44 == 255 || LA447_44 == 258 || LA447_44 == 270 || LA447_44 == 272 || LA447_44 == 274 || (LA447_44 >= VIEW && LA447_44 <= Variable) || LA447_44 == WITH || (LA447_44 >= XLOCK && LA447_44 <= XMLDATA)) ) {
            				alt447 = 5;
            			}
            			else {
            				if (state.backtracking > 0) {state.failed = true; return ;}
            				NoViableAltException nvae =
            					new NoViableAltException("", 447, BETWEEN, input);

            				throw nvae;
            			}
            		}
            		else if ( (LA447_41 == 206) ) {
            			// After 166, 125, 206 the alternative-5 set matches the one used for the
            			// keyword group above.
            			int LA447_45 = input.LA(4);

            			if ( (LA447_45 == USING) ) {
            				alt447 = 2;
            			}
            			else if ( (LA447_45 == -1 || LA447_45 == ASCIIStringLiteral || LA447_45 == COLON || LA447_45 == Currency || LA447_45 == DEFAULT || LA447_45 == DOT || (LA447_45 >= F_CONNECTIONS && LA447_45 <= F_VERSION) || LA447_45 == 125 || LA447_45 == 133 || LA447_45 == 148 || LA447_45 == 156 || LA447_45 == 167 || (LA447_45 >= NULL && LA447_45 <= NonQuotedIdentifier) || LA447_45 == 206 || LA447_45 == 231 || LA447_45 == 236 || LA447_45 == 274 || LA447_45 == 280 || LA447_45 == WITH) ) {
            				alt447 = 5;
            			}
            			else {
            				if (state.backtracking > 0) {state.failed = true; return ;}
            				NoViableAltException nvae =
            					new NoViableAltException("", 447, BITWISEOR, input);

            				throw nvae;
            			}
            		}
            		else {
            			// No other third token after 166, 125 has an alternative.
            			if (state.backtracking > 0) {state.failed = true; return ;}
            			NoViableAltException nvae =
            				new NoViableAltException("", 447, ASCIIStringLiteral, input);

            			throw nvae;
            		}
            	}
            	else if ( (LA447_40 == 181 || LA447_40 == 206) ) {
            		// When 166 is followed by 181 or 206, both share one subtree. The third token
            		// decides, and 125 or 285 as the third token needs a fourth.
            		int LA447_50 = input.LA(3);

            		// End of input, 35 or 236 as the third token choose alternative 5.
            		if ( (LA447_50 == -1 || LA447_50 == 35 || LA447_50 == 236) ) {
            			alt447 = 5;
            		}
            		else if ( (LA447_50 == AS || LA447_50 == 12 || LA447_50 == 15 || LA447_50 == 18 || LA447_50 == 20 || LA447_50 == 34 || LA447_50 == 38 || LA447_50 == 43 || LA447_50 == 46 || LA447_50 == 63 || LA447_50 == 68 || LA447_50 == 76 || LA447_50 == 77 || LA447_50 == 80 || LA447_50 == 81 || LA447_50 == 85 || LA447_50 == 130 || LA447_50 == 146 || LA447_50 == 152 || LA447_50 == 153 || LA447_50 == 160 || (LA447_50 >= 164 && LA447_50 <= 166) || LA447_50 == 172 || LA447_50 == 174 || LA447_50 == 181 || LA447_50 == 194 || LA447_50 == 196 || LA447_50 == 206 || LA447_50 == 209 || LA447_50 == 213 || LA447_50 == 215 || (LA447_50 >= 217 && LA447_50 <= 219) || LA447_50 == 225 || LA447_50 == 227 || LA447_50 == 229 || LA447_50 == 237 || LA447_50 == 244 || (LA447_50 >= 251 && LA447_50 <= 253) || LA447_50 == 255 || LA447_50 == 270 || LA447_50 == 272 || LA447_50 == 273 || LA447_50 == 274 || LA447_50 == 278 || LA447_50 == 279 || (LA447_50 >= 289 && LA447_50 <= 291)) ) {
            			// A third token in this set, which here includes 181 and 206 themselves,
            			// chooses alternative 2 directly, without the USING check.
            			alt447 = 2;
            		}
            		else if ( (LA447_50 == 125) ) {
            			// As under 166, 125: USING as the fourth token gives alternative 2, and
            			// the listed set gives 5.
            			int LA447_52 = input.LA(4);

            			if ( (LA447_52 == USING) ) {
            				alt447 = 2;
            			}
            			else if ( (LA447_52 == -1 || LA447_52 == 6 || LA447_52 == AUTO || LA447_52 == BASE64 || LA447_52 == BINARY || LA447_52 == BULK || LA447_52 == COLUMNS || LA447_52 == COMMIT || LA447_52 == CONCAT || (LA447_52 >= CONVERSATION && LA447_52 <= CREATE) || LA447_52 == 46 || LA447_52 == 54 || LA447_52 == 56 || LA447_52 == 58 || LA447_52 == 65 || LA447_52 == 68 || LA447_52 == 70 || (LA447_52 >= EXEC && LA447_52 <= EXECUTE) || (LA447_52 >= EXPAND && LA447_52 <= EXPLICIT) || (LA447_52 >= FAST && LA447_52 <= FETCH) || LA447_52 == FORCE || (LA447_52 >= GO && LA447_52 <= GOTO) || LA447_52 == HASH || (LA447_52 >= IDENTITY && LA447_52 <= IF) || LA447_52 == 143 || LA447_52 == 146 || LA447_52 == 148 || (LA447_52 >= KEEP && LA447_52 <= KEEPFIXED) || (LA447_52 >= LOOP && LA447_52 <= LPAREN) || (LA447_52 >= MATCHED && LA447_52 <= MERGE) || LA447_52 == 172 || LA447_52 == 174 || LA447_52 == 181 || LA447_52 == 188 || LA447_52 == 194 || LA447_52 == 196 || LA447_52 == 202 || LA447_52 == 206 || (LA447_52 >= RAISERROR && LA447_52 <= RAW) || (LA447_52 >= READPAST && LA447_52 <= REPEATABLEREAD) || LA447_52 == RETURN || (LA447_52 >= ROBUST && LA447_52 <= ROWLOCK) || LA447_52 == SAVE || (LA447_52 >= SELECT && LA447_52 <= SERIALIZABLE) || LA447_52 == 239 || LA447_52 == 244 || (LA447_52 >= TABLOCK && LA447_52 <= TARGET) || LA447_52 == 255 || LA447_52 == 262 || (LA447_52 >= UPDATE && LA447_52 <= USER) || (LA447_52 >= VIEW && LA447_52 <= VIEWS) || (LA447_52 >= WHILE && LA447_52 <= WRITETEXT) || (LA447_52 >= XLOCK && LA447_52 <= XMLDATA)) ) {
            				alt447 = 5;
            			}
            			else {
            				if (state.backtracking > 0) {state.failed = true; return ;}
            				NoViableAltException nvae =
            					new NoViableAltException("", 447, B, input);

            				throw nvae;
            			}
            		}
            		else if ( (LA447_50 == 285) ) {
            			int LA447_51 = input.LA(4);

            			// Example: 166, 181, 285, LPAREN gives alternative 2, while 166, 181, 285,
            			// NonQuotedIdentifier gives alternative 5.
            			if ( (LA447_51 == LPAREN) ) {
            				alt447 = 2;
            			}
            			else if ( (LA447_51 == NonQuotedIdentifier) ) {
            				alt447 = 5;
            			}
            			else {
            				if (state.backtracking > 0) {state.failed = true; return ;}
            				NoViableAltException nvae =
            					new NoViableAltException("", 447, AUTO, input);

            				throw nvae;
            			}
            		}
            		else {
            			if (state.backtracking > 0) {state.failed = true; return ;}
            			NoViableAltException nvae =
            				new NoViableAltException("", 447, ASC, input);

            			throw nvae;
            		}
            	}
            	else if ( (LA447_40 == 280) ) {
            		// When 166 is followed by 280, the tree repeats the 181/206 subtree with
            		// different direct sets. 13 joins the third tokens that choose alternative 5,
            		// and 10 joins those that choose 2.
            		int LA447_60 = input.LA(3);

            		// End of input, 13, 35 or 236 as the third token choose alternative 5.
            		if ( (LA447_60 == -1 || LA447_60 == 13 || LA447_60 == 35 || LA447_60 == 236) ) {
            			alt447 = 5;
            		}
            		else if ( (LA447_60 == 10 || LA447_60 == 12 || LA447_60 == 15 || LA447_60 == 18 || LA447_60 == 20 || LA447_60 == 34 || LA447_60 == 38 || LA447_60 == 43 || LA447_60 == 46 || LA447_60 == 68 || LA447_60 == 76 || LA447_60 == 77 || LA447_60 == 80 || LA447_60 == 81 || LA447_60 == 85 || LA447_60 == 130 || LA447_60 == 146 || LA447_60 == 152 || LA447_60 == 153 || LA447_60 == 160 || (LA447_60 >= 164 && LA447_60 <= 166) || LA447_60 == 172 || LA447_60 == 174 || LA447_60 == 194 || LA447_60 == 196 || LA447_60 == 206 || LA447_60 == 209 || LA447_60 == 213 || LA447_60 == 215 || (LA447_60 >= 217 && LA447_60 <= 219) || LA447_60 == 225 || LA447_60 == 227 || LA447_60 == 229 || LA447_60 == 237 || LA447_60 == 244 || (LA447_60 >= 251 && LA447_60 <= 253) || LA447_60 == 255 || LA447_60 == 270 || LA447_60 == 272 || LA447_60 == 273 || LA447_60 == 274 || LA447_60 == 278 || LA447_60 == 279 || (LA447_60 >= 289 && LA447_60 <= 291)) ) {
            			// AS, 63 and 181 are missing from this direct set. The first two are
            			// errors at this position, and 181 gets its own fourth-token check below.
            			alt447 = 2;
            		}
            		else if ( (LA447_60 == 125) ) {
            			int LA447_63 = input.LA(4);

            			if ( (LA447_63 == USING) ) {
            				alt447 = 2;
            			}
            			else if ( (LA447_63 == -1 || LA447_63 == 6 || LA447_63 == AUTO || LA447_63 == BASE64 || LA447_63 == BINARY || LA447_63 == BULK || LA447_63 == COLUMNS || LA447_63 == COMMIT || LA447_63 == CONCAT || (LA447_63 >= CONVERSATION && LA447_63 <= CREATE) || LA447_63 == 46 || LA447_63 == 54 || LA447_63 == 56 || LA447_63 == 58 || LA447_63 == 65 || LA447_63 == 68 || LA447_63 == 70 || (LA447_63 >= EXEC && LA447_63 <= EXECUTE) || (LA447_63 >= EXPAND && LA447_63 <= EXPLICIT) || (LA447_63 >= FAST && LA447_63 <= FETCH) || LA447_63 == FORCE || (LA447_63 >= GO && LA447_63 <= GOTO) || LA447_63 == HASH || (LA447_63 >= IDENTITY && LA447_63 <= IF) || LA447_63 == 143 || LA447_63 == 146 || LA447_63 == 148 || (LA447_63 >= KEEP && LA447_63 <= KEEPFIXED) || (LA447_63 >= LOOP && LA447_63 <= LPAREN) || (LA447_63 >= MATCHED && LA447_63 <= MERGE) || LA447_63 == 172 || LA447_63 == 174 || LA447_63 == 181 || LA447_63 == 188 || LA447_63 == 194 || LA447_63 == 196 || LA447_63 == 202 || LA447_63 == 206 || (LA447_63 >= RAISERROR && LA447_63 <= RAW) || (LA447_63 >= READPAST && LA447_63 <= REPEATABLEREAD) || LA447_63 == RETURN || (LA447_63 >= ROBUST && LA447_63 <= ROWLOCK) || LA447_63 == SAVE || (LA447_63 >= SELECT && LA447_63 <= SERIALIZABLE) || LA447_63 == 239 || LA447_63 == 244 || (LA447_63 >= TABLOCK && LA447_63 <= TARGET) || LA447_63 == 255 || LA447_63 == 262 || (LA447_63 >= UPDATE && LA447_63 <= USER) || (LA447_63 >= VIEW && LA447_63 <= VIEWS) || (LA447_63 >= WHILE && LA447_63 <= WRITETEXT) || (LA447_63 >= XLOCK && LA447_63 <= XMLDATA)) ) {
            				alt447 = 5;
            			}
            			else {
            				if (state.backtracking > 0) {state.failed = true; return ;}
            				NoViableAltException nvae =
            					new NoViableAltException("", 447, B, input);

            				throw nvae;
            			}
            		}
            		else if ( (LA447_60 == 285) ) {
            			int LA447_61 = input.LA(4);

            			if ( (LA447_61 == LPAREN) ) {
            				alt447 = 2;
            			}
            			else if ( (LA447_61 == NonQuotedIdentifier) ) {
            				alt447 = 5;
            			}
            			else {
            				if (state.backtracking > 0) {state.failed = true; return ;}
            				NoViableAltException nvae =
            					new NoViableAltException("", 447, AUTO, input);

            				throw nvae;
            			}
            		}
            		else if ( (LA447_60 == 181) ) {
            			// Unlike in the 181/206 subtree, a 181 as the third token is not decided
            			// directly here. USING next gives alternative 2.
            			int LA447_62 = input.LA(4);

            			if ( (LA447_62 == USING) ) {
            				alt447 = 2;
            			}
            			else if ( (LA447_62 == -1 || LA447_62 == COMMA || LA447_62 == GO || LA447_62 == SEMICOLON || LA447_62 == WITH) ) {
            				// Only these fourth tokens after 166, 280, 181 lead to alternative 5.
            				alt447 = 5;
            			}
            			else {
            				if (state.backtracking > 0) {state.failed = true; return ;}
            				NoViableAltException nvae =
            					new NoViableAltException("", 447, BROWSE, input);

            				throw nvae;
            			}
            		}
            		else {
            			if (state.backtracking > 0) {state.failed = true; return ;}
            			NoViableAltException nvae =
            				new NoViableAltException("", 447, ASSIGNEQUAL, input);

            			throw nvae;
            		}
            	}
            	else {
            		// A second token outside all the groups above leaves a leading 166 with no
            		// alternative.
            		if (state.backtracking > 0) {state.failed = true; return ;}
            		NoViableAltException nvae =
            			new NoViableAltException("", 447, 6, input);

            		throw nvae;
            	}
            	break;

            // This single leading token is the only way into alternative 3, drop_statements.
            case 65:
            	alt447 = 3;
            	break;
            // This single leading token is the only way into alternative 4, alter_statement.
            case 6:
            	alt447 = 4;
            	break;
            // These leading tokens always go to the general statements rule. 125, 181 and 206 are
            // among them, yet after a leading 166 the same tokens can steer toward alternative 2.
            case 15: case 18: case 20: case 34: case 36: case 38: case 43: case 46:
            case 54: case 56: case 68: case 70: case 73: case 74: case 76: case 77:
            case 80: case 81: case 82: case 85: case 125: case 126: case 130: case 135:
            case 136: case 137: case 146: case 152: case 153: case 160: case 164: case 165:
            case 172: case 174: case 181: case 188: case 194: case 196: case 202: case 206:
            case 208: case 209: case 213: case 215: case 216: case 217: case 218: case 219:
            case 222: case 225: case 226: case 227: case 228: case 229: case 233: case 237:
            case 239: case 244: case 251: case 252: case 253: case 255: case 262: case 270:
            case 271: case 272: case 278: case 279: case 284: case 289: case 290: case 291:
            	alt447 = 5;
            	break;

            default:
            	{
            	// A first token that no case lists, end of input included, fails the decision at
            	// its root. An empty token stream is therefore reported as a syntax error, or only
            	// sets state.failed while speculating.
            	if (state.backtracking > 0) {state.failed = true; return ;}
                NoViableAltException nvae =
                    new NoViableAltException("", 447, 0, input);

                throw nvae;
            	}
            }

            // Runs the chosen alternative. Each call is framed by PushFollow and PopFollow, so
            // error recovery inside the sub-rule can use the follow set of this particular call
            // site.
            switch (alt447) 
            {
            	case 1 :
            	    {
            	    	// The follow set is pushed before the call and popped right after it, so
            	    	// the stack stays balanced whenever the sub-rule returns normally.
            	    	PushFollow(TransactSQLParser.Follow._create_statements_in_unit_statement11135);
            	    	create_statements();
            	    	PopFollow();
            	    	// A sub-rule that failed while speculating returns with state.failed set.
            	    	// This rule then returns at once, so the failure reaches the caller and
            	    	// the counter at the end is skipped.
            	    	if (state.failed) return ;

            	    }
            	    break;
            	case 2 :
            	    {
            	    	PushFollow(TransactSQLParser.Follow._data_manipulation_language_statements_in_unit_statement11139);
            	    	// Most lookahead paths end here, including every path where the deciding
            	    	// token is USING.
            	    	data_manipulation_language_statements();
            	    	PopFollow();
            	    	if (state.failed) return ;

            	    }
            	    break;
            	case 3 :
            	    {
            	    	PushFollow(TransactSQLParser.Follow._drop_statements_in_unit_statement11145);
            	    	// Reached only through the single leading token that the first switch maps
            	    	// to alternative 3.
            	    	drop_statements();
            	    	PopFollow();
            	    	if (state.failed) return ;

            	    }
            	    break;
            	case 4 :
            	    {
            	    	PushFollow(TransactSQLParser.Follow._alter_statement_in_unit_statement11149);
            	    	alter_statement();
            	    	PopFollow();
            	    	if (state.failed) return ;

            	    }
            	    break;
            	case 5 :
            	    {
            	    	PushFollow(TransactSQLParser.Follow._statements_in_unit_statement11153);
            	    	// Handles every leading token from the plain case list as well as the 166
            	    	// paths without USING.
            	    	statements();
            	    	PopFollow();
            	    	if (state.failed) return ;

            	    }
            	    break;

            }
            // Counts the statement only during a real parse. Speculative passes, with backtracking
            // above zero, can try the same tokens several times. A path that threw or set
            // state.failed never reaches this line, so failed statements are not counted.
            if ( state.backtracking == 0 ) { SetStatementCounter(); }
        }
        catch (RecognitionException e) 
    	{
    		// Reached only when not backtracking, because while speculating every error path
    		// returns instead of throwing. The error is reported first and recovery follows.
    		ReportError(e);
    		// Recover moves past the bad input so parsing can resume. The rule then ends normally,
    		// letting the caller continue with the next statement.
    		Recover(input,e);
    	}
        finally 
    	{
            // Runs on every exit from the try, matching the EnterRule call made at the top.
            LeaveRule("unit_statement", IO);
        }
        
    }
}
}
