/*
 * Parses one statement: it picks one of 23 forms from the next token and, where tokens overlap,
 * from speculative predicates, then calls that form's sub-rule. Several forms then optionally
 * consume a SEMI and a delimiter, decided by a shared lookahead test in IsStatementDelimLookahead.
 * Inside backtracking, a parse that cannot go on sets state.failed and returns instead of
 * throwing. Outside backtracking, a NoViableAltException is caught by the method's own handler,
 * which reports it and resynchronises. A successful non-backtracking parse then skips all
 * following newlines.
 */
using Antlr.Runtime;

namespace Talmerex.VisualExpert.ParserV2.Grammars
{
public partial class PBTypesGrammarV3ExtParser : BaseParser
{
    /// <summary>
    /// Works in two phases: first it sets alt278 to 1–23 from LA(1) and, for ambiguous start
    /// tokens, from ordered syntactic predicates; then a switch on alt278 calls the chosen
    /// sub-rule. Each sub-rule call is wrapped in PushFollow/PopFollow, so the follow set used for
    /// error recovery matches the current call path. The method returns early whenever state.failed
    /// is set, so a failed speculative parse never consumes the optional tails.
    /// </summary>
    [GrammarRuleAttribute("statement")]
    private void statement()
    {
        // Paired with LeaveRule in the outer finally, so the enter/leave bookkeeping stays
        // balanced even when the method returns early or an exception is caught.
        EnterRule("statement", FOR);
        int alt278 = 23;
        try
        {
            try
            {
                // The whole choice starts from the type of the next token. For most keywords that
                // is enough, and only the overlapping starts below fall back to predicates.
                int LA278_0 = input.LA(1);

                if (LA278_0 == UPDATE)
                {
                    int LA278_1 = input.LA(2);

                    // An UPDATE that the SQL predicate rejects is not an error: it falls to
                    // alternative 23 and is parsed as an atom instead.
                    if (EvaluatePredicate(synpred18_PBTypesGrammarV3Ext_fragment))
                        alt278 = 1;
                    else
                        alt278 = 23;
                }
                else if (LA278_0 == DECLARE && EvaluatePredicate(synpred18_PBTypesGrammarV3Ext_fragment))
                {
                    // DECLARE and the other SQL keywords tested with && have no fallback. If the
                    // predicate fails, the chain moves on to the following else-if tests, and with
                    // no later match it ends in the no-viable-alternative branch at the bottom.
                    alt278 = 1;
                }
                else if (LA278_0 == CLOSE)
                {
                    int LA278_3 = input.LA(2);

                    if (EvaluatePredicate(synpred18_PBTypesGrammarV3Ext_fragment))
                        alt278 = 1;
                    else
                        alt278 = 23;
                }
                else if (LA278_0 == COMMIT)
                {
                    int LA278_4 = input.LA(2);

                    if (EvaluatePredicate(synpred18_PBTypesGrammarV3Ext_fragment))
                        alt278 = 1;
                    else
                        alt278 = 23;
                }
                else if (LA278_0 == ROLLBACK)
                {
                    int LA278_5 = input.LA(2);

                    if (EvaluatePredicate(synpred18_PBTypesGrammarV3Ext_fragment))
                        alt278 = 1;
                    else
                        alt278 = 23;
                }
                else if (LA278_0 == CONNECT && EvaluatePredicate(synpred18_PBTypesGrammarV3Ext_fragment))
                {
                    alt278 = 1;
                }
                else if (LA278_0 == DISCONNECT && EvaluatePredicate(synpred18_PBTypesGrammarV3Ext_fragment))
                {
                    alt278 = 1;
                }
                else if (LA278_0 == PREPARE && EvaluatePredicate(synpred18_PBTypesGrammarV3Ext_fragment))
                {
                    alt278 = 1;
                }
                else if (LA278_0 == OPEN)
                {
                    int LA278_8 = input.LA(2);

                    if (EvaluatePredicate(synpred18_PBTypesGrammarV3Ext_fragment))
                        alt278 = 1;
                    else
                        alt278 = 23;
                }
                else if (LA278_0 == DESCRIBE)
                {
                    int LA278_9 = input.LA(2);

                    // A DESCRIBE start can begin four different forms, tried in a fixed order:
                    // describe SQL (2), lvalue-style (3), label (10), identifier plus delimiter
                    // (11). The first predicate that succeeds wins, so reordering these tests
                    // changes which form is chosen when more than one could match.
                    if (EvaluatePredicate(synpred19_PBTypesGrammarV3Ext_fragment))
                        alt278 = 2;
                    else if (EvaluatePredicate(synpred20_PBTypesGrammarV3Ext_fragment))
                        alt278 = 3;
                    else if (EvaluatePredicate(synpred24_PBTypesGrammarV3Ext_fragment))
                        alt278 = 10;
                    else if (EvaluatePredicate(synpred25_PBTypesGrammarV3Ext_fragment))
                        alt278 = 11;
                    else
                        alt278 = 23;
                }
                else if (LA278_0 == GLOBALCALL)
                {
                    int LA278_10 = input.LA(2);

                    if (EvaluatePredicate(synpred20_PBTypesGrammarV3Ext_fragment))
                        alt278 = 3;
                    else
                        alt278 = 23;
                }
                else if (LA278_0 == SUPER)
                {
                    int LA278_11 = input.LA(2);

                    // After SUPER, the lvalue-style form (3) is tried before the bare
                    // identifier-plus-delimiter form (11). Anything else is parsed as an atom.
                    if (EvaluatePredicate(synpred20_PBTypesGrammarV3Ext_fragment))
                        alt278 = 3;
                    else if (EvaluatePredicate(synpred25_PBTypesGrammarV3Ext_fragment))
                        alt278 = 11;
                    else
                        alt278 = 23;
                }
                else if (LA278_0 == 8
                    || (LA278_0 >= BLOB && LA278_0 <= BYTE)
                    || (LA278_0 >= CHAR && LA278_0 <= CHARACTER)
                    || (LA278_0 >= DATETIME && LA278_0 <= DECIMAL)
                    || LA278_0 == DOUBLE
                    || (LA278_0 >= INT && LA278_0 <= INTEGER)
                    || (LA278_0 >= LONG && LA278_0 <= LONGPTR)
                    || LA278_0 == 174 || LA278_0 == 192 || LA278_0 == 204
                    || (LA278_0 >= UINT && LA278_0 <= UNSIGNEDLONG)
                    || LA278_0 == WINDOW)
                {
                    // The type keywords and the literal token numbers in this group can only start
                    // the lvalue-style form. If its predicate fails, the input is parsed as an
                    // atom (23).
                    int LA278_12 = input.LA(2);

                    if (EvaluatePredicate(synpred20_PBTypesGrammarV3Ext_fragment))
                        alt278 = 3;
                    else
                        alt278 = 23;
                }
                else if (LA278_0 == 5 || LA278_0 == 55 || LA278_0 == 94 || LA278_0 == 98
                    || LA278_0 == 100 || LA278_0 == 116 || LA278_0 == 124 || LA278_0 == 139
                    || (LA278_0 >= OUT && LA278_0 <= OUTPUT)
                    || LA278_0 == 149 || LA278_0 == 163 || LA278_0 == 176
                    || LA278_0 == STEP)
                {
                    int LA278_13 = input.LA(2);

                    // This group of token types can start three forms. They are tried in order
                    // lvalue-style (3), label (10), then identifier with delimiter (11), with atom
                    // (23) as the fallback.
                    if (EvaluatePredicate(synpred20_PBTypesGrammarV3Ext_fragment))
                        alt278 = 3;
                    else if (EvaluatePredicate(synpred24_PBTypesGrammarV3Ext_fragment))
                        alt278 = 10;
                    else if (EvaluatePredicate(synpred25_PBTypesGrammarV3Ext_fragment))
                        alt278 = 11;
                    else
                        alt278 = 23;
                }
                else if (LA278_0 == POST)
                {
                    int LA278_14 = input.LA(2);

                    // POST is accepted as the lvalue-style form only when IsValidPostOrTrigger()
                    // holds as well as the predicate. Otherwise it becomes an atom.
                    if (IsValidPostOrTrigger() && IsValidPostOrTrigger() && EvaluatePredicate(synpred20_PBTypesGrammarV3Ext_fragment))
                        alt278 = 3;
                    else
                        alt278 = 23;
                }
                else if (LA278_0 == TRIGGER)
                {
                    int LA278_15 = input.LA(2);

                    if (EvaluatePredicate(synpred20_PBTypesGrammarV3Ext_fragment))
                        alt278 = 3;
                    else
                        alt278 = 23;
                }
                else if (LA278_0 == EVENT)
                {
                    int LA278_16 = input.LA(2);

                    if (EvaluatePredicate(synpred20_PBTypesGrammarV3Ext_fragment))
                        alt278 = 3;
                    else
                        alt278 = 23;
                }
                else if (LA278_0 == DYNAMIC)
                {
                    int LA278_17 = input.LA(2);

                    if (EvaluatePredicate(synpred20_PBTypesGrammarV3Ext_fragment))
                        alt278 = 3;
                    else
                        alt278 = 23;
                }
                else if (LA278_0 == STATIC)
                {
                    int LA278_18 = input.LA(2);

                    if (EvaluatePredicate(synpred20_PBTypesGrammarV3Ext_fragment))
                        alt278 = 3;
                    else
                        alt278 = 23;
                }
                else if (LA278_0 == FUNCTION)
                {
                    int LA278_19 = input.LA(2);

                    if (EvaluatePredicate(synpred20_PBTypesGrammarV3Ext_fragment))
                        alt278 = 3;
                    else
                        alt278 = 23;
                }
                else if (LA278_0 == HashIF)
                {
                    // From here on, a single keyword fixes the alternative without any predicate:
                    // for example a leading IF always goes to if_statement_combined (5).
                    alt278 = 4;
                }
                else if (LA278_0 == IF)
                {
                    alt278 = 5;
                }
                else if (LA278_0 == TRY)
                {
                    alt278 = 6;
                }
                else if ((LA278_0 == INDIRECT
                        || (LA278_0 >= PRIVATE && LA278_0 <= PRIVATEWRITE)
                        || (LA278_0 >= PROTECTED && LA278_0 <= PROTECTEDWRITE)
                        || LA278_0 == PUBLIC)
                    && EvaluatePredicate(synpred21_PBTypesGrammarV3Ext_fragment))
                {
                    // Access-modifier and INDIRECT tokens lead to the constant-declaration form
                    // only when predicate 21 succeeds. If it fails, the chain continues to the
                    // later tests.
                    alt278 = 7;
                }
                else if (LA278_0 == CONSTANT && EvaluatePredicate(synpred21_PBTypesGrammarV3Ext_fragment))
                {
                    alt278 = 7;
                }
                else if (LA278_0 == DO)
                {
                    int LA278_20 = input.LA(2);

                    // DO can start two loop forms, do-while (8) or do-loop-while (9), and
                    // predicate 22 is tried first. Unlike most overlapping starts, DO has no atom
                    // fallback, so failing both predicates is a syntax error.
                    if (EvaluatePredicate(synpred22_PBTypesGrammarV3Ext_fragment))
                        alt278 = 8;
                    else if (EvaluatePredicate(synpred23_PBTypesGrammarV3Ext_fragment))
                        alt278 = 9;
                    else
                    {
                        // When backtracking, a failure is only signalled through state.failed, so
                        // the enclosing speculative parse can try something else without an
                        // exception.
                        if (state.backtracking > 0)
                        {
                            state.failed = true;
                            return;
                        }
                        // The numbers 278 and 20 identify this decision and its state in the
                        // error. The exception is caught by this method's own catch block below,
                        // which reports it and recovers.
                        NoViableAltException nvae =
                            new NoViableAltException("", 278, 20, input);

                        throw nvae;
                    }
                }
                else if (LA278_0 == THROW)
                {
                    alt278 = 12;
                }
                else if (LA278_0 == HALT)
                {
                    alt278 = 13;
                }
                else if (LA278_0 == CHOOSE)
                {
                    alt278 = 14;
                }
                else if (LA278_0 == RETURN)
                {
                    alt278 = 15;
                }
                else if (LA278_0 == FOR)
                {
                    alt278 = 16;
                }
                else if (LA278_0 == CONTINUE)
                {
                    alt278 = 17;
                }
                else if (LA278_0 == CALL)
                {
                    alt278 = 18;
                }
                else if (LA278_0 == CREATE)
                {
                    alt278 = 19;
                }
                else if (LA278_0 == DESTROY)
                {
                    alt278 = 20;
                }
                else if (LA278_0 == GOTO)
                {
                    alt278 = 21;
                }
                else if (LA278_0 == EXIT)
                {
                    alt278 = 22;
                }
                else if (LA278_0 == 24 || LA278_0 == 44 || LA278_0 == 53 || LA278_0 == 60
                    || LA278_0 == 67 || LA278_0 == 72 || LA278_0 == 141 || LA278_0 == 170
                    || LA278_0 == 203 || LA278_0 == TRUE)
                {
                    // These literal token types and TRUE go straight to the atom form without a
                    // predicate.
                    alt278 = 23;
                }
                else if ((LA278_0 == 40 || LA278_0 == 101
                        || (LA278_0 >= SELECT && LA278_0 <= SELECTBLOB)
                        || LA278_0 == UPDATEBLOB)
                    && EvaluatePredicate(synpred18_PBTypesGrammarV3Ext_fragment))
                {
                    // The remaining SQL-start tokens, including SELECT…SELECTBLOB and UPDATEBLOB,
                    // need predicate 18. These tests come after the keyword tests, so they only
                    // run for tokens no earlier branch claimed.
                    alt278 = 1;
                }
                else if ((LA278_0 == EXECUTE || LA278_0 == FETCH) && EvaluatePredicate(synpred18_PBTypesGrammarV3Ext_fragment))
                {
                    alt278 = 1;
                }
                else
                {
                    // Reached for any start token that no branch claims, or whose required
                    // predicate failed. The same backtracking and throw rule as the DO case
                    // applies here.
                    if (state.backtracking > 0)
                    {
                        state.failed = true;
                        return;
                    }
                    NoViableAltException nvae =
                        new NoViableAltException("", 278, 0, input);

                    throw nvae;
                }
            }
            finally
            {
            }
            // At this point alt278 is always 1–23, because every branch of the decision above
            // either assigned it, returned or threw.
            switch (alt278)
            {
            case 1:
            {
                // SQL statement form: the SQL sub-rule, then an optional delimiter. No SEMI check
                // is made here.
                PushFollow(PBTypesGrammarV3ExtParser.Follow._sql_statement_in_statement5942);
                sql_statement();
                PopFollow();

                if (state.failed)
                    return;
                // The value 2 means "skip the optional delimiter". It only becomes 1 when the
                // lookahead below matches.
                int alt270 = 2;
                try
                {
                    int LA270_0 = input.LA(1);

                    // -1 is the ANTLR end-of-input token type. A delimiter is taken if the next
                    // token is NEWLINE, if it is -1 followed by a token accepted by
                    // IsStatementDelimLookahead, or if the next three tokens are all -1. For
                    // example, LA(1)=-1 and LA(2)=SEMI leaves alt270 at 2, so no delimiter is
                    // parsed.
                    if (LA270_0 == -1)
                    {
                        int LA270_1 = input.LA(2);

                        if (IsStatementDelimLookahead(LA270_1))
                        {
                            alt270 = 1;
                        }
                        else if (LA270_1 == -1)
                        {
                            // Only a run of three end-of-input tokens selects the delimiter here.
                            // A -1, -1 followed by anything else leaves the default.
                            int LA270_2 = input.LA(3);

                            if (LA270_2 == -1)
                            {
                                alt270 = 1;
                            }
                        }
                    }
                    else if (LA270_0 == NEWLINE)
                    {
                        alt270 = 1;
                    }
                }
                finally
                {
                }

                switch (alt270)
                {
                case 1:
                {
                    PushFollow(PBTypesGrammarV3ExtParser.Follow._delim_in_statement5944);
                    delim();
                    PopFollow();

                    if (state.failed)
                        return;
                }
                    break;
                }
            }
                break;
            case 2:
            {
                PushFollow(PBTypesGrammarV3ExtParser.Follow._describe_sql_statement_in_statement5957);
                describe_sql_statement();
                PopFollow();

                if (state.failed)
                    return;
            }
                break;
            case 3:
            {
                // Lvalue-style form: lvalue_sub, then an optional SEMI, then an optional
                // delimiter. The two optional parts are decided one after the other, so input "x =
                // 1;\n" takes both.
                PushFollow(PBTypesGrammarV3ExtParser.Follow._lvalue_sub_in_statement5975);
                lvalue_sub();
                PopFollow();

                if (state.failed)
                    return;
                // SEMI is optional: it is matched only when it is literally the next token, and
                // otherwise parsing goes on to the delimiter check.
                int alt272 = 2;
                try
                {
                    int LA272_0 = input.LA(1);

                    if ((LA272_0 == SEMI))
                    {
                        alt272 = 1;
                    }
                }
                finally
                {
                }

                switch (alt272)
                {
                case 1:
                {
                    // In backtracking mode, Match reports a mismatch through state.failed rather
                    // than an exception, so that flag must be checked before going on.
                    Match(input, SEMI, PBTypesGrammarV3ExtParser.Follow._SEMI_in_statement5990);
                    if (state.failed)
                        return;
                }
                    break;
                }
                // Same delimiter decision as after the SQL form. Any change to that rule must be
                // repeated in all five copies in this method, which differ only in their variable
                // names and follow sets.
                int alt273 = 2;
                try
                {
                    int LA273_0 = input.LA(1);

                    if (LA273_0 == -1)
                    {
                        int LA273_1 = input.LA(2);

                        if (IsStatementDelimLookahead(LA273_1))
                        {
                            alt273 = 1;
                        }
                        else if (LA273_1 == -1)
                        {
                            int LA273_2 = input.LA(3);

                            if (LA273_2 == -1)
                            {
                                alt273 = 1;
                            }
                        }
                    }
                    else if (LA273_0 == NEWLINE)
                    {
                        alt273 = 1;
                    }
                }
                finally
                {
                }

                switch (alt273)
                {
                case 1:
                {
                    PushFollow(PBTypesGrammarV3ExtParser.Follow._delim_in_statement5993);
                    delim();
                    PopFollow();

                    if (state.failed)
                        return;
                }
                    break;
                }
            }
                break;
            case 4:
            {
                // Preprocessor #if form: the whole construct is left to preprocessor_if_statement,
                // and no SEMI or delimiter is consumed here afterwards.
                PushFollow(PBTypesGrammarV3ExtParser.Follow._preprocessor_if_statement_in_statement6001);
                preprocessor_if_statement();
                PopFollow();

                if (state.failed)
                    return;
            }
                break;
            case 5:
            {
                PushFollow(PBTypesGrammarV3ExtParser.Follow._if_statement_combined_in_statement6007);
                if_statement_combined();
                PopFollow();

                if (state.failed)
                    return;
            }
                break;
            case 6:
            {
                PushFollow(PBTypesGrammarV3ExtParser.Follow._try_catch_block_in_statement6017);
                try_catch_block();
                PopFollow();

                if (state.failed)
                    return;
            }
                break;
            case 7:
            {
                PushFollow(PBTypesGrammarV3ExtParser.Follow._statement_constant_decl_in_statement6038);
                statement_constant_decl();
                PopFollow();

                if (state.failed)
                    return;
            }
                break;
            case 8:
            {
                PushFollow(PBTypesGrammarV3ExtParser.Follow._do_while_loop_statement_in_statement6050);
                do_while_loop_statement();
                PopFollow();

                if (state.failed)
                    return;
            }
                break;
            case 9:
            {
                PushFollow(PBTypesGrammarV3ExtParser.Follow._do_loop_while_statement_in_statement6065);
                do_loop_while_statement();
                PopFollow();

                if (state.failed)
                    return;
            }
                break;
            case 10:
            {
                // Label form: label_stat followed by an optional delimiter, decided by the same
                // end-of-input/NEWLINE test as the other forms.
                PushFollow(PBTypesGrammarV3ExtParser.Follow._label_stat_in_statement6084);
                label_stat();
                PopFollow();

                if (state.failed)
                    return;
                int alt275 = 2;
                try
                {
                    int LA275_0 = input.LA(1);

                    if (LA275_0 == -1)
                    {
                        int LA275_1 = input.LA(2);

                        if (IsStatementDelimLookahead(LA275_1))
                        {
                            alt275 = 1;
                        }
                        else if (LA275_1 == -1)
                        {
                            int LA275_2 = input.LA(3);

                            if (LA275_2 == -1)
                            {
                                alt275 = 1;
                            }
                        }
                    }
                    else if (LA275_0 == NEWLINE)
                    {
                        alt275 = 1;
                    }
                }
                finally
                {
                }

                switch (alt275)
                {
                case 1:
                {
                    PushFollow(PBTypesGrammarV3ExtParser.Follow._delim_in_statement6088);
                    delim();
                    PopFollow();

                    if (state.failed)
                        return;
                }
                    break;
                }
            }
                break;
            case 11:
            {
                // Identifier form: unlike the other forms, the delimiter after the identifier is
                // required. If no delimiter follows, delim fails and the statement fails with it.
                PushFollow(PBTypesGrammarV3ExtParser.Follow._identifier_in_statement6133);
                identifier();
                PopFollow();

                if (state.failed)
                    return;
                PushFollow(PBTypesGrammarV3ExtParser.Follow._delim_in_statement6135);
                delim();
                PopFollow();

                if (state.failed)
                    return;
            }
                break;
            case 12:
            {
                PushFollow(PBTypesGrammarV3ExtParser.Follow._throw_stat_in_statement6142);
                throw_stat();
                PopFollow();

                if (state.failed)
                    return;
            }
                break;
            case 13:
            {
                // HALT form: same tail as the lvalue-style form, with an optional SEMI first and
                // then an optional delimiter.
                PushFollow(PBTypesGrammarV3ExtParser.Follow._halt_call_sub_in_statement6156);
                halt_call_sub();
                PopFollow();

                if (state.failed)
                    return;
                int alt277 = 2;
                try
                {
                    int LA277_0 = input.LA(1);

                    if ((LA277_0 == SEMI))
                    {
                        alt277 = 1;
                    }
                }
                finally
                {
                }

                switch (alt277)
                {
                case 1:
                {
                    Match(input, SEMI, PBTypesGrammarV3ExtParser.Follow._SEMI_in_statement6158);
                    if (state.failed)
                        return;
                }
                    break;
                }
                int alt281 = 2;
                try
                {
                    int LA281_0 = input.LA(1);

                    if (LA281_0 == -1)
                    {
                        int LA281_1 = input.LA(2);

                        if (IsStatementDelimLookahead(LA281_1))
                        {
                            alt281 = 1;
                        }
                        else if (LA281_1 == -1)
                        {
                            int LA281_2 = input.LA(3);

                            if (LA281_2 == -1)
                            {
                                alt281 = 1;
                            }
                        }
                    }
                    else if (LA281_0 == NEWLINE)
                    {
                        alt281 = 1;
                    }
                }
                finally
                {
                }

                switch (alt281)
                {
                case 1:
                {
                    PushFollow(PBTypesGrammarV3ExtParser.Follow._delim_in_statement6161);
                    delim();
                    PopFollow();

                    if (state.failed)
                        return;
                }
                    break;
                }
            }
                break;
            case 14:
            {
                // From here to the atom case, each keyword-led form hands the entire statement,
                // including any terminator, to its own sub-rule and adds nothing afterwards.
                PushFollow(PBTypesGrammarV3ExtParser.Follow._choose_statement_in_statement6183);
                choose_statement();
                PopFollow();

                if (state.failed)
                    return;
            }
                break;
            case 15:
            {
                PushFollow(PBTypesGrammarV3ExtParser.Follow._return_statement_in_statement6232);
                return_statement();
                PopFollow();

                if (state.failed)
                    return;
            }
                break;
            case 16:
            {
                PushFollow(PBTypesGrammarV3ExtParser.Follow._for_loop_statement_in_statement6281);
                for_loop_statement();
                PopFollow();

                if (state.failed)
                    return;
            }
                break;
            case 17:
            {
                PushFollow(PBTypesGrammarV3ExtParser.Follow._continue_statement_in_statement6328);
                continue_statement();
                PopFollow();

                if (state.failed)
                    return;
            }
                break;
            case 18:
            {
                PushFollow(PBTypesGrammarV3ExtParser.Follow._super_call_statement_in_statement6336);
                super_call_statement();
                PopFollow();

                if (state.failed)
                    return;
            }
                break;
            case 19:
            {
                PushFollow(PBTypesGrammarV3ExtParser.Follow._create_call_statement_in_statement6342);
                create_call_statement();
                PopFollow();

                if (state.failed)
                    return;
            }
                break;
            case 20:
            {
                PushFollow(PBTypesGrammarV3ExtParser.Follow._destroy_call_statement_in_statement6348);
                destroy_call_statement();
                PopFollow();

                if (state.failed)
                    return;
            }
                break;
            case 21:
            {
                PushFollow(PBTypesGrammarV3ExtParser.Follow._goto_stat_in_statement6354);
                goto_stat();
                PopFollow();

                if (state.failed)
                    return;
            }
                break;
            case 22:
            {
                PushFollow(PBTypesGrammarV3ExtParser.Follow._exit_statement_in_statement6399);
                exit_statement();
                PopFollow();

                if (state.failed)
                    return;
            }
                break;
            case 23:
            {
                // Atom form: the fallback for many overlapping starts. It takes the same optional
                // SEMI and delimiter tail as the lvalue-style form.
                PushFollow(PBTypesGrammarV3ExtParser.Follow._atom_in_statement6405);
                atom();
                PopFollow();

                if (state.failed)
                    return;
                // SEMI after the atom is optional and is consumed only when it is the very next
                // token.
                int alt279 = 2;
                try
                {
                    int LA279_0 = input.LA(1);

                    if ((LA279_0 == SEMI))
                    {
                        alt279 = 1;
                    }
                }
                finally
                {
                }

                switch (alt279)
                {
                case 1:
                {
                    Match(input, SEMI, PBTypesGrammarV3ExtParser.Follow._SEMI_in_statement6407);
                    if (state.failed)
                        return;
                }
                    break;
                }
                // Optional delimiter after the atom, using the same three-way lookahead test as
                // the other statement forms.
                int alt280 = 2;
                try
                {
                    int LA280_0 = input.LA(1);

                    if (LA280_0 == -1)
                    {
                        int LA280_1 = input.LA(2);

                        if (IsStatementDelimLookahead(LA280_1))
                        {
                            alt280 = 1;
                        }
                        else if (LA280_1 == -1)
                        {
                            int LA280_2 = input.LA(3);

                            if (LA280_2 == -1)
                            {
                                alt280 = 1;
                            }
                        }
                    }
                    else if (LA280_0 == NEWLINE)
                    {
                        alt280 = 1;
                    }
                }
                finally
                {
                }

                switch (alt280)
                {
                case 1:
                {
                    PushFollow(PBTypesGrammarV3ExtParser.Follow._delim_in_statement6410);
                    delim();
                    PopFollow();

                    if (state.failed)
                        return;
                }
                    break;
                }
            }
                break;
            }
            // Newlines are skipped only in a real parse. During backtracking the input position is
            // a speculative probe, and skipping here would move it beyond what the predicate
            // matched.
            if (state.backtracking == 0)
            {
                SkipAllNewLines();
            }
        }
        catch (RecognitionException e)
        {
            // Catches every RecognitionException from this method and its sub-rules, including the
            // NoViableAltException thrown above. The error is reported and the input
            // resynchronised, so the caller continues rather than unwinding.
            ReportError(e);
            Recover(input, e);
        }
        finally
        {
            // Runs on every exit path, including the early returns on state.failed, so that each
            // EnterRule call is matched.
            LeaveRule("statement", FOR);
        }
    }

    /// <summary>
    /// Returns true when a token type belongs to a fixed set of keyword, type, literal and
    /// punctuation tokens. In this method, that set decides whether a token seen after an
    /// end-of-input token lets the optional delimiter be parsed. It has no state and depends only
    /// on its argument.
    /// </summary>
    private static bool IsStatementDelimLookahead(int la)
    {
        // The range tests assume the token type constants are numbered contiguously in this order,
        // for example BLOB through BYTE. If the token vocabulary is renumbered, these ranges and
        // the bare literal numbers must be checked again or the set will silently change.
        return la == 5 || la == 8
            || (la >= BLOB && la <= BYTE)
            || (la >= CALL && la <= CHARACTER)
            || (la >= CHOOSE && la <= COLON)
            || la == COMMIT
            || (la >= CONNECT && la <= CONTINUE)
            || la == CREATE
            || (la >= DATETIME && la <= DESCRIBE)
            || (la >= DESTROY && la <= DISCONNECT)
            || la == 48 || la == 50
            || (la >= DQUOTED_STRING && la <= DynamicIdentifier)
            || (la >= ELSE && la <= ENUM)
            || (la >= EVENT && la <= EXIT)
            || la == EXTERNAL
            || (la >= FALSE && la <= FINALLY)
            || (la >= FOR && la <= FORWARD)
            || la == FUNCTION
            || (la >= GLOBAL && la <= GOTO)
            || (la >= HALT && la <= HashIF)
            || la == 94 || la == 96
            || (la >= IN && la <= INTEGER)
            || (la >= LOCAL && la <= LOOP)
            || la == 124 || la == 137 || la == 139 || la == 141
            || (la >= ON && la <= OPEN)
            || (la >= OUT && la <= OUTPUT)
            || la == 149 || la == 156 || la == 158
            || (la >= PRIVATE && la <= PROTECTEDWRITE)
            || la == 168 || la == 170 || la == 174
            || (la >= RELEASE && la <= ROLLBACK)
            || (la >= SELECT && la <= SELECTBLOB)
            || la == SHARED
            || (la >= STATIC && la <= SUPER)
            || la == THROW
            || (la >= TIME && la <= TIMETYPE)
            || (la >= TRIGGER && la <= TYPE)
            || (la >= UINT && la <= UNSIGNEDLONG)
            || (la >= UPDATE && la <= UPDATEBLOB)
            || la == WINDOW;
    }

}
}
