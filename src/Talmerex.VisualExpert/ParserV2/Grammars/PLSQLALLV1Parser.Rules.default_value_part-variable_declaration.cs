/*
 * Parses three PL/SQL declaration constructs from an ANTLR token stream: a default-value clause,
 * one entry of a declaration section, and a variable declaration that becomes a model item.
 * declare_spec picks one of nine declaration kinds from the token type, the keyword text and
 * speculative predicates, and variable_declaration is one of them; variable_declaration in turn
 * calls default_value_part for an optional initial value. All three share the parser's state
 * object. While state.backtracking is above zero they only recognise input, and they report
 * failure through state.failed and an early return. Only at zero do they build return values,
 * items, hashes and type links. Each rule brackets its work with EnterRule and LeaveRule and
 * catches RecognitionException itself, so a recognition error never reaches the caller.
 */
using Antlr.Runtime;

namespace Talmerex.VisualExpert.ParserV2.Grammars {
    public partial class PLSQLALLV1Parser : BaseParser {

        /// <summary>
        /// Recognises a leading token of type 7 or the DEFAULT reserved word, then an optional
        /// prefix that starts with systimestamp and is followed by at, time, zone and a quoted
        /// string, and finally a required expression whose return scope becomes defaultValue.
        /// Example: for DEFAULT SYSDATE the DEFAULT branch calls default_key. SYSDATE is not
        /// spelled systimestamp, so the prefix is skipped and expression parses SYSDATE.
        /// variable_declaration calls this rule only after seeing one of the two leading token
        /// kinds.
        /// </summary>
        [Antlr.Runtime.GrammarRuleAttribute("default_value_part")]
        private PLSQLALLV1Parser.default_value_part_return default_value_part() {
            // Paired with the LeaveRule call in the finally block below, so the rule is left on
            // every exit, including early returns from failed speculation and caught recognition
            // errors.
            this.EnterRule("default_value_part", 651);
            // The return scope is created before any matching, so even a failed speculative
            // attempt returns a non-null object. defaultValue is assigned only after the
            // expression succeeds outside backtracking.
            PLSQLALLV1Parser.default_value_part_return retval = new PLSQLALLV1Parser.default_value_part_return(this);
            // Start is the first token of the clause, the type-7 or DEFAULT token. Stop is
            // assigned only at the end of the success path.
            retval.Start = input.LT(1);
            PLSQLALLV1Parser.expression_return expression156 = default(PLSQLALLV1Parser.expression_return);
            try {
                try {
                    {
                        // Every path through the lookahead below either sets the alternative or
                        // leaves the rule, so this preset value never decides anything on its own.
                        int alt153 = 2;
                        try {
                            // One token of lookahead is enough here: type 7 selects a direct
                            // match, the DEFAULT reserved word selects default_key, and any other
                            // token is an error.
                            int LA153_1 = input.LA(1);
                            if ((LA153_1 == 7)) {
                                alt153 = 1;
                            } else if ((LA153_1 == SQL92_RESERVED_DEFAULT)) {
                                alt153 = 2;
                            } else {
                                // During speculation a mismatch must not throw. Setting
                                // state.failed and returning tells the enclosing EvaluatePredicate
                                // call that this path does not apply, and that call rewinds the
                                // input it marked.
                                if ((state.backtracking > 0)) {
                                    state.failed = true;
                                    return retval;
                                }
                                // Outside speculation the exception is thrown and caught by this
                                // rule's own catch block, which reports it and recovers. The
                                // decision and state numbers only identify the failure in the
                                // error report.
                                NoViableAltException nvae = new NoViableAltException("", 1435, 0, input);
                                throw nvae;
                            }
                        } finally {
                        }
                        switch (alt153) {
                        case 1:
                            // The type-7 token is consumed by Match together with its follow set,
                            // which the runtime uses if it has to recover from a mismatch. In
                            // speculation a mismatch only sets state.failed, which is why the
                            // check follows.
                            this.Match(input, 7, Follow._ASSIGN_OP_in_default_value_part30466);
                            if ((state.failed)) { return retval; }
                            break;
                        case 2:
                            // PushFollow and PopFollow bracket every sub-rule call so that
                            // recovery inside default_key knows which tokens may legally follow it
                            // here. A failure still returns retval, never null.
                            this.PushFollow(Follow._default_key_in_default_value_part30468);
                            this.default_key();
                            this.PopFollow();
                            if ((state.failed)) { return retval; }
                            break;
                        }
                        // The systimestamp prefix is skipped unless the next token is an
                        // identifier spelled systimestamp in any letter case and the synpred230
                        // fragment also succeeds.
                        int alt154 = 2;
                        try {
                            int LA154_1 = input.LA(1);
                            if ((LA154_1 == REGULAR_ID)) {
                                int LA154_17 = input.LA(2);
                                // The word is matched by its text, not by a token type, because it
                                // arrives as a plain REGULAR_ID. The comparison ignores case, so
                                // SYSTIMESTAMP and SysTimestamp both pass.
                                if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "systimestamp") && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "systimestamp")))) {
                                    // EvaluatePredicate runs the fragment with backtracking raised
                                    // and then rewinds, so nothing is consumed. If the fragment
                                    // fails, the identifier stays in the input and the expression
                                    // below parses it instead.
                                    if ((EvaluatePredicate(synpred230_PLSQLALLV1_fragment))) {
                                        alt154 = 1;
                                    }
                                }
                            }
                        } finally {
                        }
                        // Preset alternative 2 has no case, so nothing is consumed here when the
                        // prefix is not chosen.
                        switch (alt154) {
                        case 1:
                            // Consumes the five parts in a fixed order: systimestamp, at, time,
                            // zone and a quoted string. state.failed is checked after each one, so
                            // a speculative mismatch stops at the first part that does not fit.
                            this.PushFollow(Follow._systimestamp_key_in_default_value_part30490);
                            this.systimestamp_key();
                            this.PopFollow();
                            if ((state.failed)) { return retval; }
                            this.PushFollow(Follow._at_key_in_default_value_part30492);
                            this.at_key();
                            this.PopFollow();
                            if ((state.failed)) { return retval; }
                            this.PushFollow(Follow._time_key_in_default_value_part30494);
                            this.time_key();
                            this.PopFollow();
                            if ((state.failed)) { return retval; }
                            this.PushFollow(Follow._zone_key_in_default_value_part30496);
                            this.zone_key();
                            this.PopFollow();
                            if ((state.failed)) { return retval; }
                            this.PushFollow(Follow._quoted_string_in_default_value_part30498);
                            this.quoted_string();
                            this.PopFollow();
                            if ((state.failed)) { return retval; }
                            break;
                        }
                        // The expression is parsed on both paths, so an expression must still
                        // follow when the prefix was taken. Only this expression's return scope is
                        // kept as the default value; the prefix tokens are consumed without being
                        // recorded.
                        this.PushFollow(Follow._expression_in_default_value_part30513);
                        expression156 = this.expression();
                        this.PopFollow();
                        if ((state.failed)) { return retval; }
                        // Assigning only when not backtracking keeps speculative runs from
                        // producing values. variable_declaration reads defaultValue only inside
                        // its own non-backtracking block.
                        if ((state.backtracking == 0)) {
                            retval.defaultValue = expression156;
                        }
                        // LT(-1) is the last consumed token, the end of the expression, so Start
                        // through Stop covers the whole clause including its leading token.
                        retval.Stop = input.LT(-1);
                    }
                } catch (RecognitionException re) {
                    // Outside speculation a RecognitionException is reported, and then Recover
                    // consumes tokens until one that may follow this rule. The rule then returns
                    // normally, so variable_declaration carries on with whatever input remains.
                    this.ReportError(re);
                    this.Recover(input, re);
                } finally {
                    this.LeaveRule("default_value_part", 651);
                }
            } finally {
            }
            // Returned on every path, including after recovery. In that case the success-path
            // assignments to defaultValue and Stop have not run.
            return retval;
        }

        /// <summary>
        /// Recognises one entry of a declaration section and hands it to the matching sub-rule. It
        /// returns nothing, so any model items come from the sub-rules, as variable_declaration
        /// shows. The choice rests on the first token's type, on its text for identifiers, and on
        /// speculative predicates tried in a fixed order. The first predicate whose fragment parses
        /// wins, so reordering the tests can change which declaration kind a given input becomes.
        /// </summary>
        [Antlr.Runtime.GrammarRuleAttribute("declare_spec")]
        private void declare_spec() {
            this.EnterRule("declare_spec", 652);
            try {
                try {
                    {
                        int alt155 = 9;
                        try {
                            // The decision starts from the type of the first token. Several
                            // branches read the second token into a local, but the choice itself
                            // rests on text tests and predicates.
                            switch (input.LA(1)) {
                            case REGULAR_ID:
                                int LA155_1 = input.LA(2);
                                if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "pragma") && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "pragma") && EvaluatePredicate(synpred231_PLSQLALLV1_fragment))) {
                                    alt155 = 1;
                                } else if ((EvaluatePredicate(synpred233_PLSQLALLV1_fragment))) {
                                    alt155 = 3;
                                } else if ((EvaluatePredicate(synpred234_PLSQLALLV1_fragment))) {
                                    alt155 = 4;
                                } else if ((EvaluatePredicate(synpred236_PLSQLALLV1_fragment))) {
                                    alt155 = 6;
                                } else if ((EvaluatePredicate(synpred237_PLSQLALLV1_fragment))) {
                                    alt155 = 7;
                                } else if (((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "editionable") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "noneditionable") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "editioning")) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "editionable") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "noneditionable") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "editioning")) && EvaluatePredicate(synpred238_PLSQLALLV1_fragment))) {
                                    alt155 = 8;
                                } else if (((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "editionable") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "noneditionable") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "editioning")) || (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "function")))) {
                                    alt155 = 9;
                                } else {
                                    // Reached when an identifier passes none of the text tests or
                                    // predicates. In speculation this quietly fails the caller's
                                    // predicate; in a normal parse it throws to the catch block
                                    // below.
                                    if ((state.backtracking > 0)) {
                                        state.failed = true;
                                        return;
                                    }
                                    NoViableAltException nvae = new NoViableAltException("", 1437, 1, input);
                                    throw nvae;
                                }
                                break;
                            // Token type 191 selects the subtype declaration by itself, so no
                            // predicate is evaluated and no speculation cost is paid.
                            case 191:
                                {
                                    alt155 = 2;
                                }
                                break;
                            case 45:
                                int LA155_3 = input.LA(2);
                                if ((EvaluatePredicate(synpred233_PLSQLALLV1_fragment))) {
                                    alt155 = 3;
                                } else if ((EvaluatePredicate(synpred234_PLSQLALLV1_fragment))) {
                                    alt155 = 4;
                                } else if ((EvaluatePredicate(synpred236_PLSQLALLV1_fragment))) {
                                    alt155 = 6;
                                } else if ((EvaluatePredicate(synpred237_PLSQLALLV1_fragment))) {
                                    alt155 = 7;
                                } else {
                                    if ((state.backtracking > 0)) {
                                        state.failed = true;
                                        return;
                                    }
                                    NoViableAltException nvae = new NoViableAltException("", 1437, 3, input);
                                    throw nvae;
                                }
                                break;
                            case 24:
                                int LA155_4 = input.LA(2);
                                if ((EvaluatePredicate(synpred233_PLSQLALLV1_fragment))) {
                                    alt155 = 3;
                                } else if ((EvaluatePredicate(synpred234_PLSQLALLV1_fragment))) {
                                    alt155 = 4;
                                } else if ((EvaluatePredicate(synpred236_PLSQLALLV1_fragment))) {
                                    alt155 = 6;
                                } else if ((EvaluatePredicate(synpred237_PLSQLALLV1_fragment))) {
                                    alt155 = 7;
                                } else {
                                    if ((state.backtracking > 0)) {
                                        state.failed = true;
                                        return;
                                    }
                                    NoViableAltException nvae = new NoViableAltException("", 1437, 4, input);
                                    throw nvae;
                                }
                                break;
                            case 160:
                                int LA155_5 = input.LA(2);
                                if ((EvaluatePredicate(synpred233_PLSQLALLV1_fragment))) {
                                    alt155 = 3;
                                } else if ((EvaluatePredicate(synpred234_PLSQLALLV1_fragment))) {
                                    alt155 = 4;
                                } else if ((EvaluatePredicate(synpred236_PLSQLALLV1_fragment))) {
                                    alt155 = 6;
                                } else if ((EvaluatePredicate(synpred237_PLSQLALLV1_fragment))) {
                                    alt155 = 7;
                                } else {
                                    if ((state.backtracking > 0)) {
                                        state.failed = true;
                                        return;
                                    }
                                    NoViableAltException nvae = new NoViableAltException("", 1437, 5, input);
                                    throw nvae;
                                }
                                break;
                            case 153:
                                int LA155_6 = input.LA(2);
                                if ((EvaluatePredicate(synpred233_PLSQLALLV1_fragment))) {
                                    alt155 = 3;
                                } else if ((EvaluatePredicate(synpred234_PLSQLALLV1_fragment))) {
                                    alt155 = 4;
                                } else if ((EvaluatePredicate(synpred236_PLSQLALLV1_fragment))) {
                                    alt155 = 6;
                                } else if ((EvaluatePredicate(synpred237_PLSQLALLV1_fragment))) {
                                    alt155 = 7;
                                } else {
                                    if ((state.backtracking > 0)) {
                                        state.failed = true;
                                        return;
                                    }
                                    NoViableAltException nvae = new NoViableAltException("", 1437, 6, input);
                                    throw nvae;
                                }
                                break;
                            // Token type 149 is the only case that also tries synpred235, so the
                            // cursor declaration can be chosen only when the first token has this
                            // type. Its predicate runs after those for exception and variable and
                            // before those for record and table.
                            case 149:
                                int LA155_7 = input.LA(2);
                                if ((EvaluatePredicate(synpred233_PLSQLALLV1_fragment))) {
                                    alt155 = 3;
                                } else if ((EvaluatePredicate(synpred234_PLSQLALLV1_fragment))) {
                                    alt155 = 4;
                                } else if ((EvaluatePredicate(synpred235_PLSQLALLV1_fragment))) {
                                    alt155 = 5;
                                } else if ((EvaluatePredicate(synpred236_PLSQLALLV1_fragment))) {
                                    alt155 = 6;
                                } else if ((EvaluatePredicate(synpred237_PLSQLALLV1_fragment))) {
                                    alt155 = 7;
                                } else {
                                    if ((state.backtracking > 0)) {
                                        state.failed = true;
                                        return;
                                    }
                                    NoViableAltException nvae = new NoViableAltException("", 1437, 7, input);
                                    throw nvae;
                                }
                                break;
                            case 183:
                                int LA155_8 = input.LA(2);
                                if ((EvaluatePredicate(synpred233_PLSQLALLV1_fragment))) {
                                    alt155 = 3;
                                } else if ((EvaluatePredicate(synpred234_PLSQLALLV1_fragment))) {
                                    alt155 = 4;
                                } else if ((EvaluatePredicate(synpred236_PLSQLALLV1_fragment))) {
                                    alt155 = 6;
                                } else if ((EvaluatePredicate(synpred237_PLSQLALLV1_fragment))) {
                                    alt155 = 7;
                                } else {
                                    if ((state.backtracking > 0)) {
                                        state.failed = true;
                                        return;
                                    }
                                    NoViableAltException nvae = new NoViableAltException("", 1437, 8, input);
                                    throw nvae;
                                }
                                break;
                            case 81:
                                int LA155_9 = input.LA(2);
                                if ((EvaluatePredicate(synpred233_PLSQLALLV1_fragment))) {
                                    alt155 = 3;
                                } else if ((EvaluatePredicate(synpred234_PLSQLALLV1_fragment))) {
                                    alt155 = 4;
                                } else if ((EvaluatePredicate(synpred236_PLSQLALLV1_fragment))) {
                                    alt155 = 6;
                                } else if ((EvaluatePredicate(synpred237_PLSQLALLV1_fragment))) {
                                    alt155 = 7;
                                } else {
                                    if ((state.backtracking > 0)) {
                                        state.failed = true;
                                        return;
                                    }
                                    NoViableAltException nvae = new NoViableAltException("", 1437, 9, input);
                                    throw nvae;
                                }
                                break;
                            case 148:
                                int LA155_10 = input.LA(2);
                                if ((EvaluatePredicate(synpred233_PLSQLALLV1_fragment))) {
                                    alt155 = 3;
                                } else if ((EvaluatePredicate(synpred234_PLSQLALLV1_fragment))) {
                                    alt155 = 4;
                                } else if ((EvaluatePredicate(synpred236_PLSQLALLV1_fragment))) {
                                    alt155 = 6;
                                } else if ((EvaluatePredicate(synpred237_PLSQLALLV1_fragment))) {
                                    alt155 = 7;
                                } else {
                                    if ((state.backtracking > 0)) {
                                        state.failed = true;
                                        return;
                                    }
                                    NoViableAltException nvae = new NoViableAltException("", 1437, B, input);
                                    throw nvae;
                                }
                                break;
                            case 196:
                                int LA155_11 = input.LA(2);
                                if ((EvaluatePredicate(synpred233_PLSQLALLV1_fragment))) {
                                    alt155 = 3;
                                } else if ((EvaluatePredicate(synpred234_PLSQLALLV1_fragment))) {
                                    alt155 = 4;
                                } else if ((EvaluatePredicate(synpred236_PLSQLALLV1_fragment))) {
                                    alt155 = 6;
                                } else if ((EvaluatePredicate(synpred237_PLSQLALLV1_fragment))) {
                                    alt155 = 7;
                                } else {
                                    if ((state.backtracking > 0)) {
                                        state.failed = true;
                                        return;
                                    }
                                    NoViableAltException nvae = new NoViableAltException("", 1437, BAD, input);
                                    throw nvae;
                                }
                                break;
                            case 161:
                                int LA155_12 = input.LA(2);
                                if ((EvaluatePredicate(synpred233_PLSQLALLV1_fragment))) {
                                    alt155 = 3;
                                } else if ((EvaluatePredicate(synpred234_PLSQLALLV1_fragment))) {
                                    alt155 = 4;
                                } else if ((EvaluatePredicate(synpred236_PLSQLALLV1_fragment))) {
                                    alt155 = 6;
                                } else if ((EvaluatePredicate(synpred237_PLSQLALLV1_fragment))) {
                                    alt155 = 7;
                                } else {
                                    if ((state.backtracking > 0)) {
                                        state.failed = true;
                                        return;
                                    }
                                    NoViableAltException nvae = new NoViableAltException("", 1437, BINDVAR_QUESTION_MARK, input);
                                    throw nvae;
                                }
                                break;
                            case 159:
                                int LA155_13 = input.LA(2);
                                if ((EvaluatePredicate(synpred233_PLSQLALLV1_fragment))) {
                                    alt155 = 3;
                                } else if ((EvaluatePredicate(synpred234_PLSQLALLV1_fragment))) {
                                    alt155 = 4;
                                } else if ((EvaluatePredicate(synpred236_PLSQLALLV1_fragment))) {
                                    alt155 = 6;
                                } else if ((EvaluatePredicate(synpred237_PLSQLALLV1_fragment))) {
                                    alt155 = 7;
                                } else {
                                    if ((state.backtracking > 0)) {
                                        state.failed = true;
                                        return;
                                    }
                                    NoViableAltException nvae = new NoViableAltException("", 1437, BIT_STRING_LIT, input);
                                    throw nvae;
                                }
                                break;
                            case 70:
                                int LA155_14 = input.LA(2);
                                if ((EvaluatePredicate(synpred233_PLSQLALLV1_fragment))) {
                                    alt155 = 3;
                                } else if ((EvaluatePredicate(synpred234_PLSQLALLV1_fragment))) {
                                    alt155 = 4;
                                } else if ((EvaluatePredicate(synpred236_PLSQLALLV1_fragment))) {
                                    alt155 = 6;
                                } else if ((EvaluatePredicate(synpred237_PLSQLALLV1_fragment))) {
                                    alt155 = 7;
                                } else {
                                    if ((state.backtracking > 0)) {
                                        state.failed = true;
                                        return;
                                    }
                                    NoViableAltException nvae = new NoViableAltException("", 1437, C, input);
                                    throw nvae;
                                }
                                break;
                            case 71:
                                int LA155_15 = input.LA(2);
                                if ((EvaluatePredicate(synpred233_PLSQLALLV1_fragment))) {
                                    alt155 = 3;
                                } else if ((EvaluatePredicate(synpred234_PLSQLALLV1_fragment))) {
                                    alt155 = 4;
                                } else if ((EvaluatePredicate(synpred236_PLSQLALLV1_fragment))) {
                                    alt155 = 6;
                                } else if ((EvaluatePredicate(synpred237_PLSQLALLV1_fragment))) {
                                    alt155 = 7;
                                } else {
                                    if ((state.backtracking > 0)) {
                                        state.failed = true;
                                        return;
                                    }
                                    NoViableAltException nvae = new NoViableAltException("", 1437, CARRET_OPERATOR_PART, input);
                                    throw nvae;
                                }
                                break;
                            case 162:
                                int LA155_16 = input.LA(2);
                                if ((EvaluatePredicate(synpred233_PLSQLALLV1_fragment))) {
                                    alt155 = 3;
                                } else if ((EvaluatePredicate(synpred234_PLSQLALLV1_fragment))) {
                                    alt155 = 4;
                                } else if ((EvaluatePredicate(synpred236_PLSQLALLV1_fragment))) {
                                    alt155 = 6;
                                } else if ((EvaluatePredicate(synpred237_PLSQLALLV1_fragment))) {
                                    alt155 = 7;
                                } else {
                                    if ((state.backtracking > 0)) {
                                        state.failed = true;
                                        return;
                                    }
                                    NoViableAltException nvae = new NoViableAltException("", 1437, CHAR_STRING, input);
                                    throw nvae;
                                }
                                break;
                            // Token types 20 and 12 narrow the candidates to the variable and
                            // record alternatives, tried in that order.
                            case 20:
                                int LA155_17 = input.LA(2);
                                if ((EvaluatePredicate(synpred234_PLSQLALLV1_fragment))) {
                                    alt155 = 4;
                                } else if ((EvaluatePredicate(synpred236_PLSQLALLV1_fragment))) {
                                    alt155 = 6;
                                } else {
                                    if ((state.backtracking > 0)) {
                                        state.failed = true;
                                        return;
                                    }
                                    NoViableAltException nvae = new NoViableAltException("", 1437, CHAR_STRING_F, input);
                                    throw nvae;
                                }
                                break;
                            case 12:
                                int LA155_18 = input.LA(2);
                                if ((EvaluatePredicate(synpred234_PLSQLALLV1_fragment))) {
                                    alt155 = 4;
                                } else if ((EvaluatePredicate(synpred236_PLSQLALLV1_fragment))) {
                                    alt155 = 6;
                                } else {
                                    if ((state.backtracking > 0)) {
                                        state.failed = true;
                                        return;
                                    }
                                    NoViableAltException nvae = new NoViableAltException("", 1437, CHAR_STRING_PERL, input);
                                    throw nvae;
                                }
                                break;
                            // For token type 147 the procedure spec is chosen when synpred238
                            // succeeds and the function spec otherwise, so this branch cannot fail
                            // at the decision stage.
                            case 147:
                                int LA155_19 = input.LA(2);
                                if ((EvaluatePredicate(synpred238_PLSQLALLV1_fragment))) {
                                    alt155 = 8;
                                } else {
                                    alt155 = 9;
                                }
                                break;
                            // Token type 184 commits to the procedure spec without any
                            // speculation.
                            case 184:
                                {
                                    alt155 = 8;
                                }
                                break;
                            // No other first token starts a declaration. In speculation this only
                            // fails the enclosing predicate; otherwise the exception is caught and
                            // recovered below.
                            default:
                                {
                                    if ((state.backtracking > 0)) {
                                        state.failed = true;
                                        return;
                                    }
                                    NoViableAltException nvae = new NoViableAltException("", 1437, 0, input);
                                    throw nvae;
                                }
                            }
                        } finally {
                        }
                        // Exactly one alternative runs. Each one checks state.failed after its
                        // call, so a failed speculative attempt returns at once instead of
                        // consuming more tokens.
                        switch (alt155) {
                        case 1:
                            this.PushFollow(Follow._pragma_declaration_in_declare_spec30547);
                            this.pragma_declaration();
                            this.PopFollow();
                            if ((state.failed)) { return; }
                            break;
                        case 2:
                            this.PushFollow(Follow._subtype_declaration_in_declare_spec30561);
                            this.subtype_declaration();
                            this.PopFollow();
                            if ((state.failed)) { return; }
                            break;
                        case 3:
                            this.PushFollow(Follow._exception_declaration_in_declare_spec30577);
                            this.exception_declaration();
                            this.PopFollow();
                            if ((state.failed)) { return; }
                            break;
                        case 4:
                            this.PushFollow(Follow._variable_declaration_in_declare_spec30593);
                            this.variable_declaration();
                            this.PopFollow();
                            if ((state.failed)) { return; }
                            break;
                        case 5:
                            this.PushFollow(Follow._cursor_declaration_in_declare_spec30605);
                            this.cursor_declaration();
                            this.PopFollow();
                            if ((state.failed)) { return; }
                            break;
                        case 6:
                            this.PushFollow(Follow._record_declaration_in_declare_spec30617);
                            this.record_declaration();
                            this.PopFollow();
                            if ((state.failed)) { return; }
                            break;
                        case 7:
                            this.PushFollow(Follow._table_declaration_in_declare_spec30629);
                            this.table_declaration();
                            this.PopFollow();
                            if ((state.failed)) { return; }
                            break;
                        // The procedure and function spec alternatives must end with a semicolon,
                        // which this rule matches itself. The other alternatives match no
                        // semicolon here; variable_declaration, for one, matches its own.
                        case 8:
                            this.PushFollow(Follow._create_procedure_spec_body_in_declare_spec30641);
                            this.create_procedure_spec_body();
                            this.PopFollow();
                            if ((state.failed)) { return; }
                            this.Match(input, SEMICOLON, Follow._SEMICOLON_in_declare_spec30643);
                            if ((state.failed)) { return; }
                            break;
                        case 9:
                            this.PushFollow(Follow._create_function_spec_body_in_declare_spec30655);
                            this.create_function_spec_body();
                            this.PopFollow();
                            if ((state.failed)) { return; }
                            this.Match(input, SEMICOLON, Follow._SEMICOLON_in_declare_spec30657);
                            if ((state.failed)) { return; }
                            break;
                        }
                    }
                } catch (RecognitionException re) {
                    // After reporting, Recover consumes tokens until one that may follow this
                    // rule, so the caller resumes from a resynchronised position instead of seeing
                    // the exception.
                    this.ReportError(re);
                    this.Recover(input, re);
                } finally {
                    this.LeaveRule("declare_spec", 652);
                }
            } finally {
            }
            return;
        }

        /// <summary>
        /// Parses a name, an optional constant word, a type, an optional range clause, an optional
        /// NULL or NOT NULL, an optional default clause and a closing semicolon. Outside
        /// backtracking it builds a VESqlServerItem from those parts, hashes it over the
        /// declaration's tokens and links it to the type names found by type_spec. Example: for v
        /// CONSTANT NUMBER NOT NULL DEFAULT 0; the constant, NOT, NULL and default parts are all
        /// non-null when CreateVariableItem is called.
        /// </summary>
        [Antlr.Runtime.GrammarRuleAttribute("variable_declaration")]
        private void variable_declaration() {
            this.EnterRule("variable_declaration", 653);
            // Each sub-rule result is kept in its own local, so CreateVariableItem can tell an
            // absent optional part, left null, from one that was parsed.
            Antlr.Runtime.ParserRuleReturnScope<IToken> variable_name_for_dec157 = null;
            Antlr.Runtime.ParserRuleReturnScope<IToken> c = null;
            PLSQLALLV1Parser.type_spec_return type_spec158 = null;
            // n receives the null_key result for both the NULL and the NOT NULL forms, while
            // not_key159 is set only for NOT NULL.
            Antlr.Runtime.ParserRuleReturnScope<IToken> n = null;
            Antlr.Runtime.ParserRuleReturnScope<IToken> not_key159 = null;
            PLSQLALLV1Parser.default_value_part_return default_value_part160 = null;
            // The item built from the declaration. It keeps its default value while backtracking,
            // because no item is created then.
            Talmerex.VisualExpert.ParserV2.Model.VESqlServerItem result = default(Talmerex.VisualExpert.ParserV2.Model.VESqlServerItem);
            // first and last bound the token span used by CreateItemHash. Both are captured only
            // outside backtracking, the same condition as the block that uses them.
            Antlr.Runtime.IToken first = default(Antlr.Runtime.IToken);
            Antlr.Runtime.IToken last = default(Antlr.Runtime.IToken);
            // The first token is recorded before the name is parsed, so the hashed span starts at
            // the variable name.
            if ((state.backtracking == 0)) {
                first = input.LT(1);
            }
            try {
                try {
                    {
                        // The name is required and comes first. If it fails during speculation,
                        // the rule returns before any optional part is examined.
                        this.PushFollow(Follow._variable_name_for_dec_in_variable_declaration30691);
                        variable_name_for_dec157 = this.variable_name_for_dec();
                        this.PopFollow();
                        if ((state.failed)) { return; }
                        // The constant word is optional. It is detected when the next token is an
                        // identifier spelled constant in any letter case, with no predicate, so
                        // such an identifier in this position is always taken as the keyword.
                        int alt156 = 2;
                        try {
                            int LA156_1 = input.LA(1);
                            if ((LA156_1 == REGULAR_ID)) {
                                int LA156_17 = input.LA(2);
                                if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "constant"))) {
                                    alt156 = 1;
                                }
                            }
                        } finally {
                        }
                        // Only alternative 1 has a case. When the word is absent, c stays null
                        // when it is passed to CreateVariableItem.
                        switch (alt156) {
                        case 1:
                            this.PushFollow(Follow._constant_key_in_variable_declaration30697);
                            c = this.constant_key();
                            this.PopFollow();
                            if ((state.failed)) { return; }
                            break;
                        }
                        // type_spec is required. Its return scope supplies both the type passed to
                        // CreateVariableItem and the typeNameLinks used for the ancestor link.
                        this.PushFollow(Follow._type_spec_in_variable_declaration30712);
                        type_spec158 = this.type_spec();
                        this.PopFollow();
                        if ((state.failed)) { return; }
                        // A range clause after the type is taken only when the next identifier is
                        // spelled range and the synpred239 fragment succeeds. Otherwise parsing
                        // moves straight on to nullability.
                        int alt157 = 2;
                        try {
                            int LA157_1 = input.LA(1);
                            if ((LA157_1 == REGULAR_ID)) {
                                if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "range") && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "range")))) {
                                    if ((EvaluatePredicate(synpred239_PLSQLALLV1_fragment))) {
                                        alt157 = 1;
                                    }
                                }
                            }
                        } finally {
                        }
                        // The range clause is consumed, but its result is not stored, so it never
                        // reaches CreateVariableItem or the type links.
                        switch (alt157) {
                        case 1:
                            this.PushFollow(Follow._variable_declaration_type_range_in_variable_declaration30721);
                            this.variable_declaration_type_range();
                            this.PopFollow();
                            if ((state.failed)) { return; }
                            break;
                        }
                        // Nullability is chosen from a single token: NULL gives alternative 1, NOT
                        // gives 2, and any other token keeps the preset 3, which has no case and
                        // consumes nothing.
                        int alt158 = 3;
                        try {
                            switch (input.LA(1)) {
                            case SQL92_RESERVED_NULL:
                                {
                                    alt158 = 1;
                                }
                                break;
                            case SQL92_RESERVED_NOT:
                                {
                                    alt158 = 2;
                                }
                                break;
                            }
                        } finally {
                        }
                        switch (alt158) {
                        case 1:
                            this.PushFollow(Follow._null_key_in_variable_declaration30730);
                            n = this.null_key();
                            this.PopFollow();
                            if ((state.failed)) { return; }
                            break;
                        // The NOT form requires a following NULL. Because both results are kept,
                        // NOT NULL sets not_key159 and n, plain NULL sets only n, and neither
                        // leaves both null.
                        case 2:
                            this.PushFollow(Follow._not_key_in_variable_declaration30737);
                            not_key159 = this.not_key();
                            this.PopFollow();
                            if ((state.failed)) { return; }
                            this.PushFollow(Follow._null_key_in_variable_declaration30743);
                            n = this.null_key();
                            this.PopFollow();
                            if ((state.failed)) { return; }
                            break;
                        }
                        // The default clause is entered on exactly the two token kinds that
                        // default_value_part's own first decision accepts, type 7 or DEFAULT, so
                        // that decision cannot fail when called from here.
                        int alt159 = 2;
                        try {
                            int LA159_1 = input.LA(1);
                            if ((LA159_1 == 7 || LA159_1 == SQL92_RESERVED_DEFAULT)) {
                                alt159 = 1;
                            }
                        } finally {
                        }
                        switch (alt159) {
                        case 1:
                            this.PushFollow(Follow._default_value_part_in_variable_declaration30760);
                            default_value_part160 = this.default_value_part();
                            this.PopFollow();
                            if ((state.failed)) { return; }
                            break;
                        }
                        // Item creation runs only on a real parse, so speculative runs of this
                        // rule leave no items, hashes or links behind.
                        if ((state.backtracking == 0)) {
                            // LT(-1) is the last token consumed so far, before the semicolon. The
                            // hashed span therefore ends at the type, the nullability or the
                            // default value, whichever came last.
                            last = input.LT(-1);
                            // The default value is passed as the expression's return scope, or
                            // null when no default clause was parsed. A default clause that
                            // recovered from an error passes whatever defaultValue holds, since
                            // that field is assigned only on its success path.
                            result = this.CreateVariableItem(variable_name_for_dec157, c, type_spec158, not_key159, n, (default_value_part160 != null ? default_value_part160.defaultValue : null));
                            // The hash covers the tokens from first to last and is applied to the
                            // item through its VEParserItemBase form. The span does not include
                            // the semicolon.
                            this.CreateItemHash(((Talmerex.VisualExpert.Common.Model.VEParserItemBase)(result)), first, last);
                            // Links the new item to the type names that type_spec collected. null
                            // is passed when there is no type_spec result.
                            this.StoreAncestorLink((type_spec158 != null ? type_spec158.typeNameLinks : null), result);
                        }
                        // The semicolon is matched after the item already exists, so a declaration
                        // whose semicolon is missing still yields an item while the match reports
                        // the error.
                        this.Match(input, SEMICOLON, Follow._SEMICOLON_in_variable_declaration30765);
                        if ((state.failed)) { return; }
                    }
                } catch (RecognitionException re) {
                    // A recognition error anywhere in the declaration is reported and recovered
                    // here. If it occurs before the creation block, no item is made for this
                    // declaration.
                    this.ReportError(re);
                    this.Recover(input, re);
                } finally {
                    this.LeaveRule("variable_declaration", 653);
                }
            } finally {
            }
            return;
        }
    }
}
