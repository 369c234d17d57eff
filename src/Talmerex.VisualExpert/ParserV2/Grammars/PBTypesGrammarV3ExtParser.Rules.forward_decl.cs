/*
 * Parses a forward block: a FORWARD token and a delimiter, then one or more entries, then END
 * FORWARD and a closing delimiter. Each pass of the loop looks up to six tokens ahead to decide
 * whether the next entry goes to forward_datatype_decl, forward_variable_decl or
 * preprocessor_if_statement. The loop ends when no choice fits and at least one entry has been
 * parsed. The three static local functions hold the token sets tested at the deepest points of
 * that look-ahead. Errors either set the shared state.failed flag while backtracking or go through
 * ReportError and Recover, and LeaveRule runs on every exit.
 */
namespace Talmerex.VisualExpert.ParserV2.Grammars {
    public partial class PBTypesGrammarV3ExtParser : BaseParser {
        /// <summary>
        /// Rule method for forward_decl. It consumes tokens from input and returns nothing. It
        /// signals failure only through state.failed or through a recognition error that it catches
        /// itself.
        /// </summary>
        [Antlr.Runtime.GrammarRuleAttribute("forward_decl")]
        private void forward_decl() {
            // Paired with LeaveRule in the outer finally, so the two calls stay balanced even on
            // an early return.
            EnterRule("forward_decl", BLOB);
            try {
                try {
                    try {
                        // The opening keyword. Match consumes it and checks it against the given
                        // follow set, which error recovery uses.
                        this.Match(((Antlr.Runtime.IIntStream)(input)), FORWARD, Follow._FORWARD_in_forward_decl867);
                        // While backtracking, a mismatch sets state.failed instead of throwing.
                        // Every sub-step is therefore followed by this check, and the rule returns
                        // at once so the caller can abandon the attempt.
                        if (this.state.failed) return;
                        // The follow set pushed here serves error recovery inside delim. The
                        // decrement of _fsp right after the call pops it again, so every
                        // PushFollow needs exactly one matching decrement.
                        base.PushFollow(Follow._delim_in_forward_decl869);
                        this.delim();
                        this.state._fsp--;
                        if (this.state.failed) return;
                        // cnt20 counts the entries parsed so far and is what makes the block
                        // require at least one entry. loop20 is cleared only in the default
                        // branch.
                        int cnt20 = 0;
                        bool loop20 = true;
                        try {
                            while (loop20) {
                                // The value 4 stands for no alternative. It stays 4 whenever the
                                // look-ahead below matches none of its cases, which then ends the
                                // loop or raises an error.
                                int alt20 = 4;
                                try {
                                    // The choice is made by peeking at token types with LA(n),
                                    // which does not consume input. Tokens 116 and 81 need further
                                    // look-ahead, while 209 and 92 decide on their own.
                                    switch (((Antlr.Runtime.IIntStream)(input)).LA(1)) {
                                    case 116: {
                                            // A 116 followed by TYPE may start either kind of
                                            // declaration, so the decision reads further.
                                            int LA20_1 = ((Antlr.Runtime.IIntStream)(input)).LA(2);
                                            if ((LA20_1 == TYPE)) {
                                                // On the third token, the first case list settles on
                                                // a variable entry. The second list keeps both
                                                // readings open and checks for FROM next. Any other
                                                // token leaves alt20 at 4.
                                                switch (((Antlr.Runtime.IIntStream)(input)).LA(3)) {
                                                    case -1:
                                                    case 8:
                                                    case BLOB:
                                                    case BLOB + 1:
                                                    case BLOB + 2:
                                                    case CHAR:
                                                    case CHAR + 1:
                                                    case COMMA:
                                                    case 35:
                                                    case 36:
                                                    case 37:
                                                    case 38:
                                                    case 42:
                                                    case 50:
                                                    case 59:
                                                    case 61:
                                                    case 81:
                                                    case 92:
                                                    case 99:
                                                    case 102:
                                                    case 103:
                                                    case 110:
                                                    case 117:
                                                    case 118:
                                                    case 119:
                                                    case 122:
                                                    case 135:
                                                    case 160:
                                                    case 161:
                                                    case 162:
                                                    case 164:
                                                    case 165:
                                                    case 166:
                                                    case 168:
                                                    case 174:
                                                    case 185:
                                                    case 192:
                                                    case 204:
                                                    case 209:
                                                    case 211:
                                                    case 212:
                                                    case 213:
                                                    case 214:
                                                    case 223: {
                                                            alt20 = 2;
                                                        }
                                                        break;
                                                    case 5:
                                                    case 41:
                                                    case 55:
                                                    case 94:
                                                    case 98:
                                                    case 100:
                                                    case 116:
                                                    case 124:
                                                    case 139:
                                                    case 146:
                                                    case 147:
                                                    case 149:
                                                    case 163:
                                                    case 176:
                                                    case 191: {
                                                            // On the fourth token, FROM keeps the datatype
                                                            // reading possible. Otherwise the token must be a
                                                            // valid variable follower, tested with afterTypeName
                                                            // set.
                                                            int LA20_3 = ((Antlr.Runtime.IIntStream)(input)).LA(4);
                                                            if ((LA20_3 == FROM)) {
                                                                // On the fifth token, after FROM, two of the lists
                                                                // need a sixth token to decide. The middle list
                                                                // always means a variable entry, and tokens in none
                                                                // of the lists choose nothing.
                                                                switch (((Antlr.Runtime.IIntStream)(input)).LA(5)) {
                                                                    case 8:
                                                                    case BLOB:
                                                                    case BLOB + 1:
                                                                    case BLOB + 2:
                                                                    case CHAR:
                                                                    case CHAR + 1:
                                                                    case 35:
                                                                    case 36:
                                                                    case 37:
                                                                    case 38:
                                                                    case 50:
                                                                    case 102:
                                                                    case 103:
                                                                    case 117:
                                                                    case 118:
                                                                    case 119:
                                                                    case 174:
                                                                    case 192:
                                                                    case 204:
                                                                    case 211:
                                                                    case 212:
                                                                    case 213:
                                                                    case 214:
                                                                    case 223: {
                                                                            int LA20_5 = ((Antlr.Runtime.IIntStream)(input)).LA(6);
                                                                            // For this list of fifth tokens, a sixth token that
                                                                            // ends a datatype declaration selects branch 1.
                                                                            // CHILDREF does not count as such an end here.
                                                                            if (EndsDatatypeDecl(LA20_5, false)) {
                                                                                alt20 = 1;
                                                                            } else if (IsVariableFollow(LA20_5, false)) {
                                                                                alt20 = 2;
                                                                            }
                                                                        }
                                                                        break;
                                                                    // After FROM, these fifth tokens settle on a
                                                                    // variable entry without a sixth token being read.
                                                                    case -1:
                                                                    case COMMA:
                                                                    case 42:
                                                                    case 59:
                                                                    case 61:
                                                                    case 81:
                                                                    case 92:
                                                                    case 99:
                                                                    case 110:
                                                                    case 122:
                                                                    case 135:
                                                                    case 160:
                                                                    case 161:
                                                                    case 162:
                                                                    case 164:
                                                                    case 165:
                                                                    case 166:
                                                                    case 168:
                                                                    case 185:
                                                                    case 209: {
                                                                            alt20 = 2;
                                                                        }
                                                                        break;
                                                                    case 5:
                                                                    case 41:
                                                                    case 55:
                                                                    case 94:
                                                                    case 98:
                                                                    case 100:
                                                                    case 116:
                                                                    case 124:
                                                                    case 139:
                                                                    case 146:
                                                                    case 147:
                                                                    case 149:
                                                                    case 163:
                                                                    case 176:
                                                                    case 191: {
                                                                            int LA20_5 = ((Antlr.Runtime.IIntStream)(input)).LA(6);
                                                                            // Same test as above, except that CHILDREF in the
                                                                            // sixth position also ends a datatype declaration.
                                                                            // For example, 116 TYPE 116 FROM 116 NEWLINE passes
                                                                            // each check in turn, and NEWLINE makes
                                                                            // EndsDatatypeDecl true, giving branch 1.
                                                                            if (EndsDatatypeDecl(LA20_5, true)) {
                                                                                alt20 = 1;
                                                                            } else if (IsVariableFollow(LA20_5, false)) {
                                                                                alt20 = 2;
                                                                            }
                                                                        }
                                                                        break;
                                                                }
                                                            } else if (IsVariableFollow(LA20_3, true)) {
                                                                alt20 = 2;
                                                            }
                                                        }
                                                        break;
                                                }
                                            } else if (IsVariableFollow(LA20_1, false)) {
                                                alt20 = 2;
                                            }
                                        }
                                        break;
                                    // A 209 selects the datatype branch from the first token
                                    // alone.
                                    case 209: {
                                            alt20 = 1;
                                        }
                                        break;
                                    // Each of these first tokens can only start a variable entry,
                                    // so no further look-ahead is needed.
                                    case 5:
                                    case 8:
                                    case 12:
                                    case 13:
                                    case 14:
                                    case 19:
                                    case 20:
                                    case 35:
                                    case 36:
                                    case 37:
                                    case 38:
                                    case 41:
                                    case 50:
                                    case 55:
                                    case 94:
                                    case 98:
                                    case 99:
                                    case 100:
                                    case 102:
                                    case 103:
                                    case 117:
                                    case 118:
                                    case 119:
                                    case 124:
                                    case 139:
                                    case 146:
                                    case 147:
                                    case 149:
                                    case 160:
                                    case 161:
                                    case 162:
                                    case 163:
                                    case 164:
                                    case 165:
                                    case 166:
                                    case 168:
                                    case 174:
                                    case 176:
                                    case 191:
                                    case 192:
                                    case 204:
                                    case 211:
                                    case 212:
                                    case 213:
                                    case 214:
                                    case 223: {
                                            alt20 = 2;
                                        }
                                        break;
                                    case 81: {
                                            // For 81, a following TYPE means a datatype entry, and
                                            // a token that can start a global variable means a
                                            // variable entry. For example, 81 TYPE gives branch 1,
                                            // 81 BLOB gives branch 2, and 81 followed by anything
                                            // else leaves 4.
                                            int LA20_2 = ((Antlr.Runtime.IIntStream)(input)).LA(2);
                                            if ((LA20_2 == TYPE)) {
                                                alt20 = 1;
                                            } else if (IsGlobalVariableStart(LA20_2)) {
                                                alt20 = 2;
                                            }
                                        }
                                        break;
                                    // A 92 always starts an entry parsed by
                                    // preprocessor_if_statement, which becomes one more item of
                                    // the list.
                                    case 92: {
                                            alt20 = 3;
                                        }
                                        break;
                                    }
                                }
                                finally {
                                }
                                // Each branch calls its sub-rule between a PushFollow and the pop
                                // of _fsp. It returns at once if that sub-rule failed while
                                // backtracking.
                                switch (alt20) {
                                    case 1: {
                                            base.PushFollow(Follow._forward_datatype_decl_in_forward_decl874);
                                            this.forward_datatype_decl();
                                            this.state._fsp--;
                                            if (this.state.failed) return;
                                        }
                                        break;
                                    case 2: {
                                            base.PushFollow(Follow._forward_variable_decl_in_forward_decl878);
                                            // Variable entries are parsed with
                                            // MainApplication.Component passed as the argument.
                                            this.forward_variable_decl(MainApplication.Component);
                                            this.state._fsp--;
                                            if (this.state.failed) return;
                                        }
                                        break;
                                    case 3: {
                                            base.PushFollow(Follow._preprocessor_if_statement_in_forward_decl883);
                                            this.preprocessor_if_statement();
                                            this.state._fsp--;
                                            if (this.state.failed) return;
                                        }
                                        break;
                                    default: {
                                            // With no alternative after one or more entries, this
                                            // is simply the end of the list. The break exits only
                                            // the switch, and the cleared loop20 then stops the
                                            // while.
                                            if ((cnt20 >= 1)) {
                                                loop20 = false;
                                                break;
                                            }
                                            // With no entries at all, a backtracking attempt fails
                                            // quietly through state.failed.
                                            if ((state.backtracking > 0)) {
                                                state.failed = true;
                                                return;
                                            }
                                            // Outside backtracking, an empty list is an error. The
                                            // exception is a RecognitionException, so the catch
                                            // below reports it and recovers, and the rule then
                                            // returns without matching END FORWARD.
                                            Antlr.Runtime.EarlyExitException eee20 = new Antlr.Runtime.EarlyExitException(CONSTANT, input);
                                            throw eee20;
                                        }
                                }
                                // The count grows after each pass, including the final pass that
                                // leaves the loop.
                                cnt20 = (cnt20 + 1);
                            }
                        }
                        finally {
                        }
                        // The block must close with END then FORWARD, each checked for failure
                        // like the opening tokens.
                        this.Match(((Antlr.Runtime.IIntStream)(input)), END, Follow._END_in_forward_decl889);
                        if (this.state.failed) return;
                        this.Match(((Antlr.Runtime.IIntStream)(input)), FORWARD, Follow._FORWARD_in_forward_decl891);
                        if (this.state.failed) return;
                        // The closing delimiter is parsed like the opening one, with its own
                        // follow set pushed and popped.
                        base.PushFollow(Follow._delim_in_forward_decl893);
                        this.delim();
                        this.state._fsp--;
                        if (this.state.failed) return;
                    }
                    catch (Antlr.Runtime.RecognitionException re) {
                        // Any recognition error raised in the body ends up here, including the
                        // early exit above. ReportError records it, and Recover consumes input up
                        // to a token in the recovery set so parsing can resume after this rule.
                        this.ReportError(re);
                        // After recovery the method falls through to LeaveRule and returns
                        // normally, so the caller sees no exception.
                        this.Recover(((Antlr.Runtime.IIntStream)(input)), re);
                    }
                }
                finally {
                    // Runs on every exit, whether by an early return, normal completion or a
                    // caught error.
                    LeaveRule("forward_decl", BLOB);
                }
            }
            finally {
            }
            return;

            // True when the sixth token ends a datatype declaration: end of input (-1 in ANTLR),
            // 9, DESCRIPTOR, NEWLINE or WITHIN, and CHILDREF only when withChildRef is set. As a
            // static local function it captures nothing and depends only on its arguments and the
            // token constants.
            static bool EndsDatatypeDecl(int la, bool withChildRef) {
                return la == -1
                    || la == 9
                    || (withChildRef && la == CHILDREF)
                    || la == DESCRIPTOR
                    || la == NEWLINE
                    || la == WITHIN;
            }

            // True when a token can follow a type name in a variable entry. afterTypeName changes
            // only the middle test: when true it accepts 77, and when false it accepts the range
            // FORWARD to FROM instead. The ranges rely on the numeric order of the token type
            // constants, so they change meaning if those constants are renumbered.
            static bool IsVariableFollow(int la, bool afterTypeName) {
                return la == 5 || la == 8
                    || (la >= BLOB && la <= BYTE) || la == CASE || (la >= CHAR && la <= CHARACTER)
                    || la == 23 || la == 28
                    || (la >= CREATE && la <= CURSOR) || (la >= DATETIME && la <= DECIMAL) || (la >= DELETE && la <= DESCRIBE)
                    || la == 43 || la == 50 || la == 55 || la == 59 || la == 64 || la == 67
                    || (afterTypeName ? la == 77 : (la >= FORWARD && la <= FROM))
                    || la == 83 || la == 94 || la == 98
                    || (la >= INPUT && la <= INTEGER) || la == LCURLY || (la >= LOCAL && la <= LONGPTR)
                    || la == 124 || la == 139 || la == 144
                    || (la >= OUT && la <= OUTPUT)
                    || la == 149 || la == 158 || la == 163
                    || (la >= READONLY && la <= RELEASE) || la == SELECT || (la >= STEP && la <= STRING)
                    || (la >= TIMETYPE && la <= TO) || la == TYPE || (la >= UINT && la <= UNSIGNEDLONG)
                    || la == UPDATE || la == WINDOW;
            }

            // True when the token after 81 can begin a global variable entry. It is checked only
            // once TYPE has been ruled out, so an 81 followed by TYPE always goes to the datatype
            // branch first.
            static bool IsGlobalVariableStart(int la) {
                return la == 5 || la == 8
                    || (la >= BLOB && la <= BYTE) || (la >= CHAR && la <= CHARACTER) || (la >= DATETIME && la <= DECIMAL)
                    || la == 41 || la == 50 || la == 55 || la == 94 || la == 98 || la == 100
                    || (la >= INT && la <= INTEGER) || (la >= LOCAL && la <= LONGPTR)
                    || la == 124 || la == 139
                    || (la >= OUT && la <= OUTPUT)
                    || la == 149 || la == 163 || la == 174 || la == 176
                    || (la >= STEP && la <= STRING) || la == TIMETYPE || (la >= UINT && la <= UNSIGNEDLONG)
                    || la == WINDOW;
            }
        }
    }
}
