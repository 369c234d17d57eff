/*
 * Chooses one of fifty-seven datatype alternatives by looking at the next one or two tokens, then
 * consumes that alternative by matching a token or calling a keyword sub-rule. Most alternatives
 * are told apart by the text of a REGULAR_ID token rather than by token type, so a long chain of
 * text comparisons produces an alternative number first, and a second switch acts on that number.
 * The double and long alternatives can each take one optional following word. When the parser is
 * backtracking, a failure sets state.failed and returns instead of throwing. In normal parsing,
 * errors reach the catch block, which reports them and recovers.
 */

namespace Talmerex.VisualExpert.ParserV2.Grammars
{
    public partial class PLSQLALLV1Parser : BaseParser
    {
        /// <summary>
        /// Returns a scope whose Start is the first token looked at and whose Stop is the last
        /// token consumed, so callers read the matched span from these two. The method keeps no
        /// state of its own; it reads and advances the shared input stream, and the parser's state
        /// object decides how failure is signalled, through its backtracking and failed fields.
        /// </summary>
        [Antlr.Runtime.GrammarRuleAttribute("native_datatype_element")]
        private Antlr.Runtime.ParserRuleReturnScope<Antlr.Runtime.IToken> native_datatype_element()
        {
            // EnterRule and LeaveRule are paired by the rule name and the number 974. LeaveRule
            // sits in the finally block, so the pair stays balanced on every exit: the early
            // returns after a failed sub-rule, the normal path and a thrown exception.
            EnterRule("native_datatype_element", 974);
            Antlr.Runtime.ParserRuleReturnScope<Antlr.Runtime.IToken> retvalue = new Antlr.Runtime.ParserRuleReturnScope<Antlr.Runtime.IToken>();
            // Start is captured before anything is consumed, so it points at the first token of
            // the datatype even when a later step fails.
            retvalue.Start = input.LT(1);

            try
            {
                {
                    {
                        // alt2134 holds the alternative chosen by the prediction below and drives
                        // the dispatch switch further down. It starts as MODEL_KEYWORD, which is
                        // also the value assigned when the synpred442 predicate succeeds. Every
                        // other prediction path either assigns a literal number from 1 to 56 or
                        // leaves the method.
                        int alt2134 = MODEL_KEYWORD;
                        try
                        {
                            // Prediction first looks only at token types. One type selects
                            // alternative 1 and another selects 32. REGULAR_ID needs its text
                            // examined, and any other type has no viable alternative. LA returns a
                            // token's type without consuming it, so prediction leaves the stream
                            // position unchanged for the dispatch that follows.
                            switch (((Antlr.Runtime.IIntStream)input).LA(1))
                            {
                                // Token type 209 is the only way to reach alternative 1, the
                                // TRIPPLE_PERIOD match in the dispatch switch.
                                case 209:
                                    {
                                        alt2134 = 1;
                                    } break;

                                // Nearly every datatype word arrives as a plain REGULAR_ID. The
                                // alternative is therefore found by comparing the current token's
                                // text with each keyword in turn, and the first comparison that
                                // succeeds decides it.
                                case REGULAR_ID:
                                    {
                                        // KL_68_1 is the type of the token after the current one,
                                        // and it only gates the syntactic predicate on the next
                                        // line.
                                        int KL_68_1 = ((Antlr.Runtime.IIntStream)input).LA(2);

                                        // The predicate check comes before every keyword test.
                                        // When two identifiers follow in a row and the synpred442
                                        // fragment succeeds, the MODEL_KEYWORD alternative is
                                        // taken even if the first word is, for example, number.
                                        // Because && short-circuits, the fragment is not evaluated
                                        // unless the second token is a REGULAR_ID. When it fails,
                                        // control falls through to the text tests, so "number x"
                                        // then reaches alternative 18.
                                        if ((KL_68_1 == REGULAR_ID) && ((EvaluatePredicate(synpred442_PLSQLALLV1_fragment)))) { alt2134 = MODEL_KEYWORD; }
                                        else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "binary_integer")))
                                        {
                                            // Each test reads the text of LT(1) again through
                                            // equalsIgnoreCase. A match on binary_integer gives 2,
                                            // and the numbers that follow line up with the keyword
                                            // rules called from the same case numbers in the
                                            // dispatch switch.
                                            alt2134 = 2;
                                        }
                                        else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "pls_integer")))
                                        {
                                            alt2134 = 3;
                                        }
                                        else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "natural")))
                                        {
                                            // natural and naturaln are separate tests giving 4 and
                                            // 7; positive and positiven below work the same way
                                            // with 8 and 9.
                                            alt2134 = 4;
                                        }
                                        else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "binary_float")))
                                        {
                                            alt2134 = 5;
                                        }
                                        else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "binary_double")))
                                        {
                                            // binary_float and binary_double map to 5 and 6, each
                                            // handled by its own keyword rule rather than by a
                                            // shared floating-point rule.
                                            alt2134 = 6;
                                        }
                                        else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "naturaln")))
                                        {
                                            alt2134 = 7;
                                        }
                                        else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "positive")))
                                        {
                                            alt2134 = 8;
                                        }
                                        else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "positiven")))
                                        {
                                            alt2134 = 9;
                                        }
                                        else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "signtype")))
                                        {
                                            alt2134 = 10;
                                        }
                                        else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "simple_integer")))
                                        {
                                            alt2134 = 11;
                                        }
                                        else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "nvarchar2")))
                                        {
                                            alt2134 = 12;
                                        }
                                        else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "dec")))
                                        {
                                            // dec, integer, int, numeric, smallint, number and
                                            // decimal each get their own alternative (13 to 19),
                                            // so a change to one numeric keyword rule does not
                                            // affect the others.
                                            alt2134 = 13;
                                        }
                                        else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "integer")))
                                        {
                                            alt2134 = 14;
                                        }
                                        else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "int")))
                                        {
                                            alt2134 = 15;
                                        }
                                        else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "numeric")))
                                        {
                                            alt2134 = 16;
                                        }
                                        else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "smallint")))
                                        {
                                            alt2134 = 17;
                                        }
                                        else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "number")))
                                        {
                                            alt2134 = 18;
                                        }
                                        else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "decimal")))
                                        {
                                            alt2134 = 19;
                                        }
                                        else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "double")))
                                        {
                                            // double gives 20. It is the first of two alternatives
                                            // whose dispatch case reads one more token after the
                                            // keyword, in order to accept an optional precision.
                                            alt2134 = 20;
                                        }
                                        else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "float")))
                                        {
                                            alt2134 = 21;
                                        }
                                        else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "real")))
                                        {
                                            alt2134 = 22;
                                        }
                                        else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "nchar")))
                                        {
                                            alt2134 = 23;
                                        }
                                        else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "long")))
                                        {
                                            // long gives 24, and its dispatch case accepts an
                                            // optional raw after it, so "long raw" is still
                                            // decided by its first word here.
                                            alt2134 = 24;
                                        }
                                        else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "char")))
                                        {
                                            alt2134 = 25;
                                        }
                                        else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "character")))
                                        {
                                            alt2134 = 26;
                                        }
                                        else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varchar2")))
                                        {
                                            alt2134 = 27;
                                        }
                                        else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "varchar")))
                                        {
                                            alt2134 = 28;
                                        }
                                        else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "string")))
                                        {
                                            alt2134 = 29;
                                        }
                                        else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "raw")))
                                        {
                                            // A first word of raw gives 30. In "long raw" the raw
                                            // is consumed inside alternative 24 instead, because
                                            // prediction only sees long as the first word.
                                            alt2134 = 30;
                                        }
                                        else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "boolean")))
                                        {
                                            alt2134 = 31;
                                        }
                                        else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "rowid")))
                                        {
                                            // The numbering jumps from boolean at 31 to rowid at
                                            // 33 because alternative 32 is chosen by token type
                                            // 150 above, not by any text comparison.
                                            alt2134 = 33;
                                        }
                                        else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "urowid")))
                                        {
                                            alt2134 = 34;
                                        }
                                        else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "year")))
                                        {
                                            // year through second (35 to 40) are the interval
                                            // field words, each dispatched to its own keyword
                                            // rule.
                                            alt2134 = 35;
                                        }
                                        else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "month")))
                                        {
                                            alt2134 = 36;
                                        }
                                        else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "day")))
                                        {
                                            alt2134 = 37;
                                        }
                                        else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "hour")))
                                        {
                                            alt2134 = 38;
                                        }
                                        else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "minute")))
                                        {
                                            alt2134 = 39;
                                        }
                                        else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "second")))
                                        {
                                            alt2134 = 40;
                                        }
                                        else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "timezone_hour")))
                                        {
                                            // The four timezone_ words give 41 to 44, each tested
                                            // by its complete name.
                                            alt2134 = 41;
                                        }
                                        else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "timezone_minute")))
                                        {
                                            alt2134 = 42;
                                        }
                                        else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "timezone_region")))
                                        {
                                            alt2134 = 43;
                                        }
                                        else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "timezone_abbr")))
                                        {
                                            alt2134 = 44;
                                        }
                                        else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "timestamp")))
                                        {
                                            // timestamp and its three unconstrained variants give
                                            // 45 to 48, and the two interval unconstrained words
                                            // give 49 and 50.
                                            alt2134 = 45;
                                        }
                                        else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "timestamp_unconstrained")))
                                        {
                                            alt2134 = 46;
                                        }
                                        else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "timestamp_tz_unconstrained")))
                                        {
                                            alt2134 = 47;
                                        }
                                        else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "timestamp_ltz_unconstrained")))
                                        {
                                            alt2134 = 48;
                                        }
                                        else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "yminterval_unconstrained")))
                                        {
                                            alt2134 = 49;
                                        }
                                        else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "dsinterval_unconstrained")))
                                        {
                                            alt2134 = 50;
                                        }
                                        else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "bfile")))
                                        {
                                            // bfile, blob, clob and nclob give 51 to 54, followed
                                            // by mlslabel at 55.
                                            alt2134 = 51;
                                        }
                                        else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "blob")))
                                        {
                                            alt2134 = 52;
                                        }
                                        else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "clob")))
                                        {
                                            alt2134 = 53;
                                        }
                                        else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "nclob")))
                                        {
                                            alt2134 = 54;
                                        }
                                        else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "mlslabel")))
                                        {
                                            alt2134 = 55;
                                        }
                                        else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "time")))
                                        {
                                            // time is the last keyword tested. No literal in this
                                            // chain assigns 57.
                                            alt2134 = 56;
                                        }
                                        else
                                        {
                                            // This branch is reached when the next token is a
                                            // REGULAR_ID whose text matches no keyword and the
                                            // predicate did not apply, for example an identifier
                                            // such as my_type. While backtracking (backtracking
                                            // above zero), the rule only sets failed and returns,
                                            // so the speculating caller can try something else
                                            // without an exception. Stop is left unset on this
                                            // path.
                                            if (state.backtracking > 0) { state.failed = true; return retvalue; }
                                            // Outside backtracking, the exception records decision
                                            // 2134 and state 2 and is thrown to this method's own
                                            // catch block, which reports the error and recovers.
                                            Antlr.Runtime.NoViableAltException nvae_d2134s2 =
                                                new Antlr.Runtime.NoViableAltException("", 2134, 2, input);

                                            throw nvae_d2134s2;
                                        }
                                    } break;

                                case 150:
                                    {
                                        // Alternative 32 calls date_key. It is the only keyword
                                        // sub-rule in this method selected by token type rather
                                        // than by text.
                                        alt2134 = 32;
                                    } break;

                                default:
                                    {
                                        // Any other token type has no alternative here. The
                                        // backtracking rule is the same as for an unknown
                                        // identifier, and outside backtracking the exception
                                        // carries state 0 instead of 2.
                                        if (state.backtracking > 0) { state.failed = true; return retvalue; }
                                        Antlr.Runtime.NoViableAltException nvae_d2134s0 =
                                            new Antlr.Runtime.NoViableAltException("", 2134, 0, input);

                                        throw nvae_d2134s0;
                                    }
                            }

                        }
                        finally { }
                        // The dispatch switch consumes input for the chosen alternative. Every
                        // branch except 1 wraps its sub-rule call in PushFollow and PopFollow,
                        // which keep the ANTLR follow-set stack used by error recovery in step
                        // with the call. Each branch then returns at once if state.failed was set,
                        // so a failed speculative match leaves without touching Stop.
                        switch (alt2134)
                        {
                            case 1:
                                // Match consumes the current token when its type is
                                // TRIPPLE_PERIOD. During backtracking a mismatch sets
                                // state.failed, and the check on the same line returns early.
                                Match(input,TRIPPLE_PERIOD,Follow._TRIPPLE_PERIOD_in_native_datatype_element61242); if (state.failed) return retvalue;
                                break;
                            case 2:
                                // Alternative 2 shows the pattern every keyword case repeats: push
                                // the follow set for this call site, run the keyword rule, pop the
                                // follow set, then leave on failure.
                                PushFollow(Follow._binary_integer_key_in_native_datatype_element61254);
                                binary_integer_key();
                                PopFollow();
                                // The failure check comes after PopFollow, so the follow stack is
                                // balanced again before the early return.
                                if (state.failed) return retvalue;
                                break;
                            case 3:
                                PushFollow(Follow._pls_integer_key_in_native_datatype_element61265);
                                pls_integer_key();
                                PopFollow();
                                if (state.failed) return retvalue;
                                break;
                            case 4:
                                PushFollow(Follow._natural_key_in_native_datatype_element61276);
                                natural_key();
                                PopFollow();
                                if (state.failed) return retvalue;
                                break;
                            case 5:
                                PushFollow(Follow._binary_float_key_in_native_datatype_element61287);
                                binary_float_key();
                                PopFollow();
                                if (state.failed) return retvalue;
                                break;
                            case 6:
                                PushFollow(Follow._binary_double_key_in_native_datatype_element61298);
                                binary_double_key();
                                PopFollow();
                                if (state.failed) return retvalue;
                                break;
                            case 7:
                                PushFollow(Follow._naturaln_key_in_native_datatype_element61309);
                                naturaln_key();
                                PopFollow();
                                if (state.failed) return retvalue;
                                break;
                            case 8:
                                PushFollow(Follow._positive_key_in_native_datatype_element61320);
                                positive_key();
                                PopFollow();
                                if (state.failed) return retvalue;
                                break;
                            case 9:
                                PushFollow(Follow._positiven_key_in_native_datatype_element61331);
                                positiven_key();
                                PopFollow();
                                if (state.failed) return retvalue;
                                break;
                            case 10:
                                PushFollow(Follow._signtype_key_in_native_datatype_element61342);
                                signtype_key();
                                PopFollow();
                                if (state.failed) return retvalue;
                                break;
                            case 11:
                                PushFollow(Follow._simple_integer_key_in_native_datatype_element61353);
                                simple_integer_key();
                                PopFollow();
                                if (state.failed) return retvalue;
                                break;
                            case 12:
                                PushFollow(Follow._nvarchar2_key_in_native_datatype_element61364);
                                nvarchar2_key();
                                PopFollow();
                                if (state.failed) return retvalue;
                                break;
                            case 13:
                                PushFollow(Follow._dec_key_in_native_datatype_element61375);
                                dec_key();
                                PopFollow();
                                if (state.failed) return retvalue;
                                break;
                            case 14:
                                // integer (14) and int (15) call different rules even though both
                                // come from plain identifier text, so each keyword rule sees only
                                // the word it was chosen for.
                                PushFollow(Follow._integer_key_in_native_datatype_element61386);
                                integer_key();
                                PopFollow();
                                if (state.failed) return retvalue;
                                break;
                            case 15:
                                PushFollow(Follow._int_key_in_native_datatype_element61397);
                                int_key();
                                PopFollow();
                                if (state.failed) return retvalue;
                                break;
                            case 16:
                                PushFollow(Follow._numeric_key_in_native_datatype_element61408);
                                numeric_key();
                                PopFollow();
                                if (state.failed) return retvalue;
                                break;
                            case 17:
                                PushFollow(Follow._smallint_key_in_native_datatype_element61419);
                                smallint_key();
                                PopFollow();
                                if (state.failed) return retvalue;
                                break;
                            case 18:
                                PushFollow(Follow._number_key_in_native_datatype_element61430);
                                number_key();
                                PopFollow();
                                if (state.failed) return retvalue;
                                break;
                            case 19:
                                PushFollow(Follow._decimal_key_in_native_datatype_element61441);
                                decimal_key();
                                PopFollow();
                                if (state.failed) return retvalue;
                                break;
                            case 20:
                                // double_key consumes only the word double. The block after it
                                // decides whether one more word belongs to this datatype.
                                PushFollow(Follow._double_key_in_native_datatype_element61453);
                                double_key();
                                PopFollow();
                                if (state.failed) return retvalue;
                                {
                                    // alt2135 defaults to 2, which means skip. Only a following
                                    // REGULAR_ID whose text is precision changes it to 1. For
                                    // "double precision", double has already been consumed, so
                                    // LT(1) is precision and precision_key runs. For "double x"
                                    // the text is x, alt2135 stays 2 and nothing more is consumed.
                                    int alt2135 = 2;
                                    try
                                    {
                                        {
                                            int KL_69_1 = ((Antlr.Runtime.IIntStream)input).LA(1);
                                            if (KL_69_1 == REGULAR_ID)
                                            {
                                                int KL_69_2 = ((Antlr.Runtime.IIntStream)input).LA(2);
                                                // The test uses LT(1), which after double_key is the
                                                // token right after double, so the check follows the
                                                // type test on the same token.
                                                if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "precision")))
                                                {
                                                    alt2135 = 1;
                                                }
                                            }
                                        }
                                    }
                                    finally { }
                                    // Value 2 has no case, so nothing is consumed when precision
                                    // is absent and the outer break ends the alternative after
                                    // double alone.
                                    switch (alt2135)
                                    {
                                        case 1:
                                            PushFollow(Follow._precision_key_in_native_datatype_element61455);
                                            precision_key();
                                            PopFollow();
                                            if (state.failed) return retvalue;
                                            break;
                                    }

                                }
                                break;
                            case 21:
                                PushFollow(Follow._float_key_in_native_datatype_element61467);
                                float_key();
                                PopFollow();
                                if (state.failed) return retvalue;
                                break;
                            case 22:
                                PushFollow(Follow._real_key_in_native_datatype_element61478);
                                real_key();
                                PopFollow();
                                if (state.failed) return retvalue;
                                break;
                            case 23:
                                PushFollow(Follow._nchar_key_in_native_datatype_element61489);
                                nchar_key();
                                PopFollow();
                                if (state.failed) return retvalue;
                                break;
                            case 24:
                                PushFollow(Follow._long_key_in_native_datatype_element61500);
                                long_key();
                                PopFollow();
                                if (state.failed) return retvalue;
                                {
                                    // long uses the same optional-suffix pattern. "long raw"
                                    // consumes both words through raw_key called here, and long
                                    // followed by anything other than a REGULAR_ID with text raw
                                    // stops after long.
                                    int alt2136 = 2;
                                    try
                                    {
                                        {
                                            int KL_70_1 = ((Antlr.Runtime.IIntStream)input).LA(1);
                                            if (KL_70_1 == REGULAR_ID)
                                            {
                                                int KL_70_2 = ((Antlr.Runtime.IIntStream)input).LA(2);
                                                // Only the word raw extends long. A raw standing
                                                // first in a datatype is handled by alternative 30
                                                // through the same raw_key rule, but with a
                                                // different follow set.
                                                if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "raw")))
                                                {
                                                    alt2136 = 1;
                                                }
                                            }
                                        }
                                    }
                                    finally { }
                                    // Value 2 has no case, so a bare long leaves the following
                                    // token for the caller.
                                    switch (alt2136)
                                    {
                                        case 1:
                                            PushFollow(Follow._raw_key_in_native_datatype_element61502);
                                            raw_key();
                                            PopFollow();
                                            if (state.failed) return retvalue;
                                            break;
                                    }

                                }
                                break;
                            case 25:
                                PushFollow(Follow._char_key_in_native_datatype_element61514);
                                char_key();
                                PopFollow();
                                if (state.failed) return retvalue;
                                break;
                            case 26:
                                PushFollow(Follow._character_key_in_native_datatype_element61527);
                                character_key();
                                PopFollow();
                                if (state.failed) return retvalue;
                                break;
                            case 27:
                                PushFollow(Follow._varchar2_key_in_native_datatype_element61539);
                                varchar2_key();
                                PopFollow();
                                if (state.failed) return retvalue;
                                break;
                            case 28:
                                PushFollow(Follow._varchar_key_in_native_datatype_element61550);
                                varchar_key();
                                PopFollow();
                                if (state.failed) return retvalue;
                                break;
                            case 29:
                                PushFollow(Follow._string_key_in_native_datatype_element61561);
                                string_key();
                                PopFollow();
                                if (state.failed) return retvalue;
                                break;
                            case 30:
                                // This standalone raw is reached only when raw is the first word,
                                // never as the second word of "long raw".
                                PushFollow(Follow._raw_key_in_native_datatype_element61572);
                                raw_key();
                                PopFollow();
                                if (state.failed) return retvalue;
                                break;
                            case 31:
                                PushFollow(Follow._boolean_key_in_native_datatype_element61583);
                                boolean_key();
                                PopFollow();
                                if (state.failed) return retvalue;
                                break;
                            case 32:
                                // Reached only through token type 150 in prediction, never through
                                // the text chain.
                                PushFollow(Follow._date_key_in_native_datatype_element61594);
                                date_key();
                                PopFollow();
                                if (state.failed) return retvalue;
                                break;
                            case 33:
                                PushFollow(Follow._rowid_key_in_native_datatype_element61605);
                                rowid_key();
                                PopFollow();
                                if (state.failed) return retvalue;
                                break;
                            case 34:
                                PushFollow(Follow._urowid_key_in_native_datatype_element61616);
                                urowid_key();
                                PopFollow();
                                if (state.failed) return retvalue;
                                break;
                            case 35:
                                // The interval field cases from year to second each consume a
                                // single word. Any precision or TO clause that follows is left for
                                // the caller.
                                PushFollow(Follow._year_key_in_native_datatype_element61627);
                                year_key();
                                PopFollow();
                                if (state.failed) return retvalue;
                                break;
                            case 36:
                                PushFollow(Follow._month_key_in_native_datatype_element61638);
                                month_key();
                                PopFollow();
                                if (state.failed) return retvalue;
                                break;
                            case 37:
                                PushFollow(Follow._day_key_in_native_datatype_element61649);
                                day_key();
                                PopFollow();
                                if (state.failed) return retvalue;
                                break;
                            case 38:
                                PushFollow(Follow._hour_key_in_native_datatype_element61660);
                                hour_key();
                                PopFollow();
                                if (state.failed) return retvalue;
                                break;
                            case 39:
                                PushFollow(Follow._minute_key_in_native_datatype_element61671);
                                minute_key();
                                PopFollow();
                                if (state.failed) return retvalue;
                                break;
                            case 40:
                                PushFollow(Follow._second_key_in_native_datatype_element61682);
                                second_key();
                                PopFollow();
                                if (state.failed) return retvalue;
                                break;
                            case 41:
                                // The timezone cases likewise consume just their one keyword.
                                PushFollow(Follow._timezone_hour_key_in_native_datatype_element61693);
                                timezone_hour_key();
                                PopFollow();
                                if (state.failed) return retvalue;
                                break;
                            case 42:
                                PushFollow(Follow._timezone_minute_key_in_native_datatype_element61704);
                                timezone_minute_key();
                                PopFollow();
                                if (state.failed) return retvalue;
                                break;
                            case 43:
                                PushFollow(Follow._timezone_region_key_in_native_datatype_element61715);
                                timezone_region_key();
                                PopFollow();
                                if (state.failed) return retvalue;
                                break;
                            case 44:
                                PushFollow(Follow._timezone_abbr_key_in_native_datatype_element61726);
                                timezone_abbr_key();
                                PopFollow();
                                if (state.failed) return retvalue;
                                break;
                            case 45:
                                PushFollow(Follow._timestamp_key_in_native_datatype_element61737);
                                timestamp_key();
                                PopFollow();
                                if (state.failed) return retvalue;
                                break;
                            case 46:
                                // The unconstrained timestamp and interval alternatives (46 to 50)
                                // each call a dedicated rule, separate from timestamp_key at 45.
                                PushFollow(Follow._timestamp_unconstrained_key_in_native_datatype_element61748);
                                timestamp_unconstrained_key();
                                PopFollow();
                                if (state.failed) return retvalue;
                                break;
                            case 47:
                                PushFollow(Follow._timestamp_tz_unconstrained_key_in_native_datatype_element61759);
                                timestamp_tz_unconstrained_key();
                                PopFollow();
                                if (state.failed) return retvalue;
                                break;
                            case 48:
                                PushFollow(Follow._timestamp_ltz_unconstrained_key_in_native_datatype_element61770);
                                timestamp_ltz_unconstrained_key();
                                PopFollow();
                                if (state.failed) return retvalue;
                                break;
                            case 49:
                                PushFollow(Follow._yminterval_unconstrained_key_in_native_datatype_element61781);
                                yminterval_unconstrained_key();
                                PopFollow();
                                if (state.failed) return retvalue;
                                break;
                            case 50:
                                PushFollow(Follow._dsinterval_unconstrained_key_in_native_datatype_element61792);
                                dsinterval_unconstrained_key();
                                PopFollow();
                                if (state.failed) return retvalue;
                                break;
                            case 51:
                                // The large-object alternatives 51 to 54 and mlslabel at 55 each
                                // consume one keyword through their own rule.
                                PushFollow(Follow._bfile_key_in_native_datatype_element61803);
                                bfile_key();
                                PopFollow();
                                if (state.failed) return retvalue;
                                break;
                            case 52:
                                PushFollow(Follow._blob_key_in_native_datatype_element61814);
                                blob_key();
                                PopFollow();
                                if (state.failed) return retvalue;
                                break;
                            case 53:
                                PushFollow(Follow._clob_key_in_native_datatype_element61825);
                                clob_key();
                                PopFollow();
                                if (state.failed) return retvalue;
                                break;
                            case 54:
                                PushFollow(Follow._nclob_key_in_native_datatype_element61836);
                                nclob_key();
                                PopFollow();
                                if (state.failed) return retvalue;
                                break;
                            case 55:
                                PushFollow(Follow._mlslabel_key_in_native_datatype_element61847);
                                mlslabel_key();
                                PopFollow();
                                if (state.failed) return retvalue;
                                break;
                            case 56:
                                // time at 56 is the last alternative that a text match in
                                // prediction can select.
                                PushFollow(Follow._time_key_in_native_datatype_element61858);
                                time_key();
                                PopFollow();
                                if (state.failed) return retvalue;
                                break;
                            case 57:
                                // No literal in prediction assigns 57, so this case runs only when
                                // alt2134 holds 57 through one of the MODEL_KEYWORD assignments.
                                // It then hands the tokens to ansi_datatypes.
                                PushFollow(Follow._ansi_datatypes_in_native_datatype_element61879);
                                ansi_datatypes();
                                PopFollow();
                                if (state.failed) return retvalue;
                                break;
                        }
                        // Stop is set only after an alternative completes, to LT(-1), the last
                        // token consumed. For "double precision", Start is double and Stop is
                        // precision. For a bare long, both are long.
                        retvalue.Stop = input.LT(-1);

                    }
                }
            }
            catch (Antlr.Runtime.RecognitionException re)
            {
                // The catch receives the NoViableAltException thrown by prediction and any
                // recognition error that escapes a sub-rule. ReportError records it, and Recover
                // then skips input so the caller can continue. Stop is not set on this path.
                ReportError(re);
                Recover(input,re);
            }
            finally
            {
                // LeaveRule runs with the same name and number that EnterRule received, whichever
                // way the method exits.
                LeaveRule("native_datatype_element", 974);
            }
            // The same scope is returned on the normal path and after recovery. During
            // backtracking, failure is signalled only through state.failed, so callers must check
            // that flag rather than the return value.
            return retvalue;
        }
    }
}
