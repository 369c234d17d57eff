/*
 * Recognises the initial-value, variable, constant, decimal-size and array-bound parts of
 * declarations in PBTypesGrammarV3ExtParser. Each rule consumes tokens from input with Match and
 * picks branches by looking one to three tokens ahead. The initial-value rules store the
 * dependency link they find in the shared InitialValueLink field, and only when state.backtracking
 * is zero, so speculative parses leave it untouched. constant_decl and statement_constant_decl
 * first run constant_decl_sub_predicate for the optional access modifier and the CONSTANT keyword,
 * then pass true to variable_decl_sub or statement_variable_decl_sub, while variable_decl passes
 * false. Every rule here pairs EnterRule with LeaveRule, and reports and recovers from a
 * RecognitionException itself instead of passing it to the caller.
 */
#pragma warning disable 168, 219
#pragma warning disable 162
namespace  Talmerex.VisualExpert.ParserV2.Grammars 
{
#region Options

using System.Collections.Generic;

using Antlr.Runtime;using System.Linq;

using Antlr.Runtime.Tree;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.ParserManagerV2;


#endregion

/// <summary>
///  Extend PBGrammar to retrieve types more finely.
/// </summary>
public partial class PBTypesGrammarV3ExtParser : BaseParser
{
    #region Rules

    // $ANTLR start "arrayInitailValue"
    [GrammarRule("arrayInitailValue")]
    private ParserRuleReturnScope<IToken> arrayInitailValue()
    {
        // Parses "=" followed by a braced expression list, a double-quoted string or a
        // single-quoted string, and records the resulting link in InitialValueLink. LeaveRule in
        // the finally block matches this call, so the pair stays balanced even on the early
        // returns taken when state.failed is set.
        EnterRule("arrayInitailValue", CURSOR);

        var retval = new ParserRuleReturnScope<IToken>();
        // Start is the first lookahead token, taken before anything is consumed; with Stop, set
        // after a successful match, it spans the tokens this rule matched.
        retval.Start = input.LT(1);
        IToken DQUOTED_STRING13 = default(IToken);
        IToken QUOTED_STRING14 = default(IToken);
        List<VEDependantLink> expression_list12 = default(List<VEDependantLink>);


        // A mismatch either sets state.failed, which makes the rule return at once, or throws a
        // RecognitionException that the catch block below handles.
        try
        {
            {
                this.Match(input, EQUAL, Follow._EQUAL_in_arrayInitailValue3662);
                // While backtracking, Match signals a mismatch through state.failed instead of
                // throwing, so each check returns immediately and the caller unwinds on the same
                // flag.
                if (state.failed) return retval;
                // The branch is chosen from the single token after "=": LCURLY picks 1,
                // DQUOTED_STRING picks 2 and QUOTED_STRING picks 3. For example, "= {1, 2}" takes
                // branch 1 and "= 'abc'" takes branch 3.
                int alt24 = 3;
                int LA24_0 = input.LA(1);

                if ((LA24_0 == LCURLY))
                {
                    alt24 = 1;
                }
                else if ((LA24_0 == DQUOTED_STRING))
                {
                    alt24 = 2;
                }
                else if ((LA24_0 == QUOTED_STRING))
                {
                    alt24 = 3;
                }
                else
                {
                    // Any other token leaves no viable alternative. While backtracking this only
                    // marks failure, so the enclosing speculation can try another path. Otherwise
                    // NoViableAltException reaches the catch block, which skips the line that sets
                    // retval.Stop.
                    if (state.backtracking > 0) { state.failed = true; return retval; }
                    NoViableAltException nvae = new NoViableAltException("", 24, 0, input);

                    throw nvae;
                }
                switch (alt24)
                {
                    case 1:
                        {
                            this.Match(input, LCURLY, Follow._LCURLY_in_arrayInitailValue3673);
                            if (state.failed) return retval;
                            // PushFollow before a subrule call and PopFollow right after it keep
                            // the follow-set stack balanced. The pop comes before the failure
                            // check, so an early return leaves no stale entry behind.
                            PushFollow(Follow._expression_list_in_arrayInitailValue3675);
                            expression_list12 = expression_list();

                            PopFollow();

                            if (state.failed) return retval;
                            this.Match(input, RCURLY, Follow._RCURLY_in_arrayInitailValue3677);
                            if (state.failed) return retval;
                            // Only the first link of the parsed expression list becomes
                            // InitialValueLink; the remaining elements are matched but not kept.
                            if (state.backtracking == 0) InitialValueLink = expression_list12[0];

                        }
                        break;
                    case 2:
                        {
                            DQUOTED_STRING13 = (IToken)Match(input, DQUOTED_STRING, Follow._DQUOTED_STRING_in_arrayInitailValue3690);
                            if (state.failed) return retval;
                            // GetStringLink builds the link from the matched token. The
                            // single-quoted branch below goes through the same call.
                            if (state.backtracking == 0) InitialValueLink = GetStringLink(DQUOTED_STRING13);

                        }
                        break;
                    case 3:
                        {
                            QUOTED_STRING14 = (IToken)Match(input, QUOTED_STRING, Follow._QUOTED_STRING_in_arrayInitailValue3704);
                            if (state.failed) return retval;
                            if (state.backtracking == 0) InitialValueLink = GetStringLink(QUOTED_STRING14);

                        }
                        break;

                }


            }

            // LT(-1) is the last token consumed, so Start..Stop covers everything from "=" through
            // the closing brace or the string.
            retval.Stop = input.LT(-1);

        }

        catch (RecognitionException e)
        {
            // The error is reported, then Recover skips tokens so that the caller can go on
            // parsing. The rule still returns retval, but Stop stays unset.
            ReportError(e);
            Recover(input, e);
        }
        finally
        {
             LeaveRule("arrayInitailValue", CURSOR);
        }
        return retval; 
    }
    
    // $ANTLR end "arrayInitailValue"

    // $ANTLR start "initialValue"
    [GrammarRule("initialValue")]
    private ParserRuleReturnScope<IToken> initialValue()
    {
        // Parses "=" followed by one expression and assigns the expression's link directly to
        // InitialValueLink. Unlike arrayInitailValue, it has no brace or quoted-string
        // alternatives and no list to pick from.
        EnterRule("initialValue", D);

        var retval = new ParserRuleReturnScope<IToken>();
        retval.Start = input.LT(1);
        VEDependantLink expression15 = default(VEDependantLink);


        try
        {
            {
                this.Match(input, EQUAL, Follow._EQUAL_in_initialValue3727);
                if (state.failed) return retval;
                PushFollow(Follow._expression_in_initialValue3729);
                expression15 = expression();

                PopFollow();

                if (state.failed) return retval;
                // The link is stored only on a real parse, so a failed or speculative attempt at
                // this rule cannot overwrite a value set elsewhere.
                if (state.backtracking == 0) InitialValueLink = expression15;

            }

            // Stop is reached only when both "=" and the expression matched.
            retval.Stop = input.LT(-1);

        }

        catch (RecognitionException e)
        {
            ReportError(e);
            Recover(input, e);
        }
        finally
        {
             LeaveRule("initialValue", D);
        }
        return retval; 
    }
    
    // $ANTLR end "initialValue"

    // $ANTLR start "variable_decl"
    [GrammarRule("variable_decl")]
    private void variable_decl()
    {
        // Parses a variable declaration body through variable_decl_sub(false), then an optional
        // ";" and an optional delimiter. Nothing is returned; any result comes from what the
        // subrule records.
        EnterRule("variable_decl", DATETIME);
        try
        {
            {
                PushFollow(Follow._variable_decl_sub_in_variable_decl3746);
                variable_decl_sub(false);

                PopFollow();

                if (state.failed) return ;
                // alt25 defaults to 2, which skips the semicolon; it is taken only when the next
                // token is SEMI, so "x integer" and "x integer;" are both accepted.
                int alt25 = 2;
                int LA25_0 = input.LA(1);

                if ((LA25_0 == SEMI))
                {
                    alt25 = 1;
                }
                switch (alt25)
                {
                    case 1:
                        {
                            this.Match(input, SEMI, Follow._SEMI_in_variable_decl3749);
                            if (state.failed) return ;

                        }
                        break;

                }

                // Decides whether a delim follows. NEWLINE always takes it. EOF takes it only when
                // it is followed by two more EOF tokens, or when the second token belongs to the
                // listed set (for example BLOB, CONSTANT, INTEGER, PRIVATE, WINDOW). In every
                // other case alt26 stays 2, and the rule ends without a delimiter and without
                // raising an error.
                int alt26 = 2;
                int LA26_0 = input.LA(1);

                if ((LA26_0 == EOF))
                {
                    int LA26_1 = input.LA(2);

                    if ((LA26_1 == EOF))
                    {
                        int LA26_7 = input.LA(3);

                        if ((LA26_7 == EOF))
                        {
                            alt26 = 1;
                        }
                    }
                    else if ((LA26_1 == 5 || LA26_1 == 8 || (LA26_1 >= BLOB && LA26_1 <= BYTE) || (LA26_1 >= CHAR && LA26_1 <= CHARACTER) || LA26_1 == CONSTANT || (LA26_1 >= DATETIME && LA26_1 <= DECLARE) || LA26_1 == 41 || LA26_1 == 50 || LA26_1 == 55 || LA26_1 == 59 || LA26_1 == 63 || LA26_1 == 77 || LA26_1 == 79 || LA26_1 == 81 || LA26_1 == 92 || LA26_1 == 94 || (LA26_1 >= IN && LA26_1 <= INPUT) || (LA26_1 >= INT && LA26_1 <= INTEGER) || (LA26_1 >= LOCAL && LA26_1 <= LONGPTR) || LA26_1 == 124 || LA26_1 == 139 || LA26_1 == 143 || (LA26_1 >= OUT && LA26_1 <= OUTPUT) || LA26_1 == PBEXPORT || (LA26_1 >= PRIVATE && LA26_1 <= PROTECTEDWRITE) || LA26_1 == 168 || LA26_1 == 174 || LA26_1 == 176 || LA26_1 == 186 || (LA26_1 >= STEP && LA26_1 <= SUBROUTINE) || LA26_1 == 204 || LA26_1 == 209 || (LA26_1 >= UINT && LA26_1 <= UNSIGNEDLONG) || LA26_1 == WINDOW))
                    {
                        alt26 = 1;
                    }
                }
                else if ((LA26_0 == NEWLINE))
                {
                    alt26 = 1;
                }
                switch (alt26)
                {
                    case 1:
                        {
                            PushFollow(Follow._delim_in_variable_decl3753);
                            // Pushing and popping the follow set keeps error recovery inside delim
                            // aligned with this rule's position.
                            delim();

                            PopFollow();

                            if (state.failed) return ;

                        }
                        break;

                }


            }

        }

        catch (RecognitionException e)
        {
            // Errors from variable_decl_sub or delim that are thrown rather than flagged end up
            // here and are recovered locally.
            ReportError(e);
            Recover(input, e);
        }
        finally
        {
             LeaveRule("variable_decl", DATETIME);
        }
    }
    
    // $ANTLR end "variable_decl"

    // $ANTLR start "decimal_decl_sub"
    [GrammarRule("decimal_decl_sub")]
    private ParserRuleReturnScope<IToken> decimal_decl_sub()
    {
        // Matches exactly "{", one NUMBER and "}", for example "{2}". No sign, second number or
        // comma is accepted, and nothing is stored apart from Start and Stop.
        EnterRule("decimal_decl_sub", DATETYPE);

        var retval = new ParserRuleReturnScope<IToken>();
        retval.Start = input.LT(1);

        try
        {
            {
                this.Match(input, LCURLY, Follow._LCURLY_in_decimal_decl_sub3774);
                if (state.failed) return retval;
                this.Match(input, NUMBER, Follow._NUMBER_in_decimal_decl_sub3776);
                if (state.failed) return retval;
                this.Match(input, RCURLY, Follow._RCURLY_in_decimal_decl_sub3778);
                if (state.failed) return retval;

            }

            retval.Stop = input.LT(-1);

        }

        catch (RecognitionException e)
        {
            ReportError(e);
            Recover(input, e);
        }
        finally
        {
             LeaveRule("decimal_decl_sub", DATETYPE);
        }
        return retval; 
    }
    
    // $ANTLR end "decimal_decl_sub"

    // $ANTLR start "array_decl_sub"
    [GrammarRule("array_decl_sub")]
    private ParserRuleReturnScope<IToken> array_decl_sub()
    {
        // Matches a square-bracketed list of bounds. "[]" is accepted too, because the bound list
        // is entered only when the token after "[" is MINUS, NUMBER or PLUS.
        EnterRule("array_decl_sub", DEC);

        var retval = new ParserRuleReturnScope<IToken>();
        retval.Start = input.LT(1);

        try
        {
            {
                this.Match(input, LSQUARE, Follow._LSQUARE_in_array_decl_sub3805);
                if (state.failed) return retval;
                int alt35 = 2;
                int LA35_0 = input.LA(1);

                // A leading sign or number starts the bound list; any other token falls through to
                // the RSQUARE match.
                if ((LA35_0 == MINUS || LA35_0 == NUMBER || LA35_0 == PLUS))
                {
                    alt35 = 1;
                }
                switch (alt35)
                {
                    case 1:
                        {
                            // Each bound has an optional sign, a NUMBER, and optionally TO
                            // followed by another optionally signed NUMBER. The same shape repeats
                            // after every comma.
                            int alt27 = 2;
                            int LA27_0 = input.LA(1);

                            if ((LA27_0 == MINUS || LA27_0 == PLUS))
                            {
                                alt27 = 1;
                            }
                            switch (alt27)
                            {
                                case 1:
                                    {
                                        if (input.LA(1) == MINUS || input.LA(1) == PLUS)
                                        {
                                            // The sign token is consumed directly instead of
                                            // through Match, so errorRecovery and failed are
                                            // cleared here, as they would be after a successful
                                            // match.
                                            input.Consume();
                                            state.errorRecovery = false;
                                            state.failed = false;
                                        }
                                        else
                                        {
                                            if (state.backtracking > 0) { state.failed = true; return retval; }
                                            MismatchedSetException mse = new MismatchedSetException(null, input);
                                            throw mse;
                                        }


                                    }
                                    break;

                            }

                            this.Match(input, NUMBER, Follow._NUMBER_in_array_decl_sub3820);
                            if (state.failed) return retval;
                            int alt29 = 2;
                            int LA29_0 = input.LA(1);

                            // TO turns the bound into a range; without it the bound is the single
                            // number, as in "[5]".
                            if ((LA29_0 == TO))
                            {
                                alt29 = 1;
                            }
                            switch (alt29)
                            {
                                case 1:
                                    {
                                        this.Match(input, TO, Follow._TO_in_array_decl_sub3823);
                                        if (state.failed) return retval;
                                        int alt28 = 2;
                                        int LA28_0 = input.LA(1);

                                        if ((LA28_0 == MINUS || LA28_0 == PLUS))
                                        {
                                            alt28 = 1;
                                        }
                                        switch (alt28)
                                        {
                                            case 1:
                                                {
                                                    if (input.LA(1) == MINUS || input.LA(1) == PLUS)
                                                    {
                                                        input.Consume();
                                                        state.errorRecovery = false;
                                                        state.failed = false;
                                                    }
                                                    else
                                                    {
                                                        if (state.backtracking > 0) { state.failed = true; return retval; }
                                                        MismatchedSetException mse = new MismatchedSetException(null, input);
                                                        throw mse;
                                                    }


                                                }
                                                break;

                                        }

                                        this.Match(input, NUMBER, Follow._NUMBER_in_array_decl_sub3836);
                                        if (state.failed) return retval;

                                    }
                                    break;

                            }

                            // The loop repeats while the next token is COMMA. For "[-1 to 5, 10]"
                            // the first bound consumes MINUS, 1, TO and 5, one pass of the loop
                            // consumes COMMA and 10, and RSQUARE then ends the rule.
                            bool loop34 = true;
                            do
                            {
                                int alt34 = 2;
                                int LA34_0 = input.LA(1);

                                if ((LA34_0 == COMMA))
                                {
                                    alt34 = 1;
                                }


                                switch (alt34)
                                {
                                    case 1:
                                        {
                                            // After a comma a NUMBER is required, optionally
                                            // signed. "[1,]" therefore fails at the NUMBER match,
                                            // not at RSQUARE.
                                            this.Match(input, COMMA, Follow._COMMA_in_array_decl_sub3841);
                                            if (state.failed) return retval;
                                            int alt30 = 2;
                                            int LA30_0 = input.LA(1);

                                            if ((LA30_0 == MINUS || LA30_0 == PLUS))
                                            {
                                                alt30 = 1;
                                            }
                                            switch (alt30)
                                            {
                                                case 1:
                                                    {
                                                        if (input.LA(1) == MINUS || input.LA(1) == PLUS)
                                                        {
                                                            input.Consume();
                                                            state.errorRecovery = false;
                                                            state.failed = false;
                                                        }
                                                        else
                                                        {
                                                            if (state.backtracking > 0) { state.failed = true; return retval; }
                                                            MismatchedSetException mse = new MismatchedSetException(null, input);
                                                            throw mse;
                                                        }


                                                    }
                                                    break;

                                            }

                                            this.Match(input, NUMBER, Follow._NUMBER_in_array_decl_sub3854);
                                            if (state.failed) return retval;
                                            int alt33 = 2;
                                            int LA33_0 = input.LA(1);

                                            if ((LA33_0 == TO))
                                            {
                                                alt33 = 1;
                                            }
                                            switch (alt33)
                                            {
                                                case 1:
                                                    {
                                                        this.Match(input, TO, Follow._TO_in_array_decl_sub3857);
                                                        if (state.failed) return retval;
                                                        int alt31 = 2;
                                                        int LA31_0 = input.LA(1);

                                                        if ((LA31_0 == MINUS || LA31_0 == PLUS))
                                                        {
                                                            alt31 = 1;
                                                        }
                                                        switch (alt31)
                                                        {
                                                            case 1:
                                                                {
                                                                    if (input.LA(1) == MINUS || input.LA(1) == PLUS)
                                                                    {
                                                                        input.Consume();
                                                                        state.errorRecovery = false;
                                                                        state.failed = false;
                                                                    }
                                                                    else
                                                                    {
                                                                        if (state.backtracking > 0) { state.failed = true; return retval; }
                                                                        MismatchedSetException mse = new MismatchedSetException(null, input);
                                                                        throw mse;
                                                                    }


                                                                }
                                                                break;

                                                        }

                                                        this.Match(input, NUMBER, Follow._NUMBER_in_array_decl_sub3870);
                                                        if (state.failed) return retval;

                                                    }
                                                    break;

                                            }


                                        }
                                        break;

                                    default:
                                        // Any token other than COMMA ends the list without
                                        // consuming it.
                                        loop34 = false;
                                        break;
                                }
                            } while (loop34);


                        }
                        break;

                }

                // The closing bracket is required on every path, so "[1 2]" fails here.
                this.Match(input, RSQUARE, Follow._RSQUARE_in_array_decl_sub3880);
                if (state.failed) return retval;

            }

            retval.Stop = input.LT(-1);

        }

        catch (RecognitionException e)
        {
            ReportError(e);
            Recover(input, e);
        }
        finally
        {
             LeaveRule("array_decl_sub", DEC);
        }
        return retval; 
    }
    
    // $ANTLR end "array_decl_sub"

    // $ANTLR start "constant_decl_sub_predicate"
    [GrammarRule("constant_decl_sub_predicate")]
    private void constant_decl_sub_predicate()
    {
        // Matches an optional access modifier followed by the required CONSTANT keyword. It is the
        // common prefix of constant_decl_sub and statement_constant_decl_sub.
        EnterRule("constant_decl_sub_predicate", DECIMAL);
        try
        {
            {
                int alt36 = 2;
                int LA36_0 = input.LA(1);

                // The modifier is parsed only for INDIRECT, PUBLIC, or a token in the
                // PRIVATE..PRIVATEWRITE or PROTECTED..PROTECTEDWRITE ranges. For example, "public
                // constant ..." goes through access_modif_part, while "constant ..." goes straight
                // to the CONSTANT match.
                if ((LA36_0 == INDIRECT || (LA36_0 >= PRIVATE && LA36_0 <= PRIVATEWRITE) || (LA36_0 >= PROTECTED && LA36_0 <= PROTECTEDWRITE) || LA36_0 == PUBLIC))
                {
                    alt36 = 1;
                }
                switch (alt36)
                {
                    case 1:
                        {
                            PushFollow(Follow._access_modif_part_in_constant_decl_sub_predicate3893);
                            access_modif_part();

                            PopFollow();

                            if (state.failed) return ;

                        }
                        break;

                }

                // If neither a modifier nor CONSTANT comes first, this Match fails and the rule
                // reports or flags the error.
                this.Match(input, CONSTANT, Follow._CONSTANT_in_constant_decl_sub_predicate3896);
                if (state.failed) return ;

            }

        }

        catch (RecognitionException e)
        {
            ReportError(e);
            Recover(input, e);
        }
        finally
        {
             LeaveRule("constant_decl_sub_predicate", DECIMAL);
        }
    }
    
    // $ANTLR end "constant_decl_sub_predicate"

    // $ANTLR start "constant_decl_sub"
    [GrammarRule("constant_decl_sub")]
    private void constant_decl_sub()
    {
        // Runs the constant prefix, then variable_decl_sub with true. variable_decl calls the same
        // subrule with false, and that argument is the only difference between the two paths into
        // it.
        EnterRule("constant_decl_sub", DECLARE);
        try
        {
            {
                PushFollow(Follow._constant_decl_sub_predicate_in_constant_decl_sub3921);
                constant_decl_sub_predicate();

                PopFollow();

                // The variable part is not attempted when the prefix failed, so a declaration
                // without CONSTANT never reaches variable_decl_sub from here.
                if (state.failed) return ;
                PushFollow(Follow._variable_decl_sub_in_constant_decl_sub3923);
                variable_decl_sub(true);

                PopFollow();

                if (state.failed) return ;

            }

        }

        catch (RecognitionException e)
        {
            ReportError(e);
            Recover(input, e);
        }
        finally
        {
             LeaveRule("constant_decl_sub", DECLARE);
        }
    }
    
    // $ANTLR end "constant_decl_sub"

    // $ANTLR start "statement_constant_decl_sub"
    [GrammarRule("statement_constant_decl_sub")]
    private void statement_constant_decl_sub()
    {
        // Shares the constant prefix with constant_decl_sub, but continues with
        // statement_variable_decl_sub(true) instead of variable_decl_sub.
        EnterRule("statement_constant_decl_sub", DELETE);
        try
        {
            {
                PushFollow(Follow._constant_decl_sub_predicate_in_statement_constant_decl_sub3954);
                constant_decl_sub_predicate();

                PopFollow();

                if (state.failed) return ;
                PushFollow(Follow._statement_variable_decl_sub_in_statement_constant_decl_sub3956);
                statement_variable_decl_sub(true);

                PopFollow();

                if (state.failed) return ;

            }

        }

        catch (RecognitionException e)
        {
            ReportError(e);
            Recover(input, e);
        }
        finally
        {
             LeaveRule("statement_constant_decl_sub", DELETE);
        }
    }
    
    // $ANTLR end "statement_constant_decl_sub"

    // $ANTLR start "constant_decl"
    [GrammarRule("constant_decl")]
    private void constant_decl()
    {
        // Has the same layout as variable_decl: constant_decl_sub, then an optional ";", then an
        // optional delim chosen by the same one-to-three-token test.
        EnterRule("constant_decl", DESCRIBE);
        try
        {
            {
                PushFollow(Follow._constant_decl_sub_in_constant_decl3973);
                constant_decl_sub();

                PopFollow();

                if (state.failed) return ;
                int alt37 = 2;
                int LA37_0 = input.LA(1);

                if ((LA37_0 == SEMI))
                {
                    alt37 = 1;
                }
                switch (alt37)
                {
                    case 1:
                        {
                            this.Match(input, SEMI, Follow._SEMI_in_constant_decl3975);
                            if (state.failed) return ;

                        }
                        break;

                }

                // The token set after EOF is identical to the one in variable_decl. NEWLINE alone
                // is always enough to take the delimiter.
                int alt38 = 2;
                int LA38_0 = input.LA(1);

                if ((LA38_0 == EOF))
                {
                    int LA38_1 = input.LA(2);

                    if ((LA38_1 == EOF))
                    {
                        int LA38_7 = input.LA(3);

                        if ((LA38_7 == EOF))
                        {
                            alt38 = 1;
                        }
                    }
                    else if ((LA38_1 == 5 || LA38_1 == 8 || (LA38_1 >= BLOB && LA38_1 <= BYTE) || (LA38_1 >= CHAR && LA38_1 <= CHARACTER) || LA38_1 == CONSTANT || (LA38_1 >= DATETIME && LA38_1 <= DECLARE) || LA38_1 == 41 || LA38_1 == 50 || LA38_1 == 55 || LA38_1 == 59 || LA38_1 == 63 || LA38_1 == 77 || LA38_1 == 79 || LA38_1 == 81 || LA38_1 == 92 || LA38_1 == 94 || (LA38_1 >= IN && LA38_1 <= INPUT) || (LA38_1 >= INT && LA38_1 <= INTEGER) || (LA38_1 >= LOCAL && LA38_1 <= LONGPTR) || LA38_1 == 124 || LA38_1 == 139 || LA38_1 == 143 || (LA38_1 >= OUT && LA38_1 <= OUTPUT) || LA38_1 == PBEXPORT || (LA38_1 >= PRIVATE && LA38_1 <= PROTECTEDWRITE) || LA38_1 == 168 || LA38_1 == 174 || LA38_1 == 176 || LA38_1 == 186 || (LA38_1 >= STEP && LA38_1 <= SUBROUTINE) || LA38_1 == 204 || LA38_1 == 209 || (LA38_1 >= UINT && LA38_1 <= UNSIGNEDLONG) || LA38_1 == WINDOW))
                    {
                        alt38 = 1;
                    }
                }
                else if ((LA38_0 == NEWLINE))
                {
                    alt38 = 1;
                }
                switch (alt38)
                {
                    case 1:
                        {
                            PushFollow(Follow._delim_in_constant_decl3979);
                            delim();

                            PopFollow();

                            if (state.failed) return ;

                        }
                        break;

                }


            }

        }

        catch (RecognitionException e)
        {
            ReportError(e);
            Recover(input, e);
        }
        finally
        {
             LeaveRule("constant_decl", DESCRIBE);
        }
    }
    
    // $ANTLR end "constant_decl"

    // $ANTLR start "statement_constant_decl"
    [GrammarRule("statement_constant_decl")]
    private void statement_constant_decl()
    {
        // Has the same layout as constant_decl, built on statement_constant_decl_sub.
        EnterRule("statement_constant_decl", DESCRIPTOR);
        try
        {
            {
                PushFollow(Follow._statement_constant_decl_sub_in_statement_constant_decl3994);
                statement_constant_decl_sub();

                PopFollow();

                if (state.failed) return ;
                int alt39 = 2;
                int LA39_0 = input.LA(1);

                if ((LA39_0 == SEMI))
                {
                    alt39 = 1;
                }
                switch (alt39)
                {
                    case 1:
                        {
                            this.Match(input, SEMI, Follow._SEMI_in_statement_constant_decl3996);
                            if (state.failed) return ;

                        }
                        break;

                }

                // NEWLINE, or three EOF tokens, still select delim. After a single EOF, the
                // accepted second tokens form a wider set than in constant_decl, also admitting
                // tokens such as CALL, FOR, NUMBER, QUOTED_STRING, SELECT and THROW.
                int alt40 = 2;
                int LA40_0 = input.LA(1);

                if ((LA40_0 == EOF))
                {
                    int LA40_1 = input.LA(2);

                    if ((LA40_1 == EOF))
                    {
                        int LA40_7 = input.LA(3);

                        if ((LA40_7 == EOF))
                        {
                            alt40 = 1;
                        }
                    }
                    else if ((LA40_1 == 5 || LA40_1 == 8 || (LA40_1 >= BLOB && LA40_1 <= BYTE) || (LA40_1 >= CALL && LA40_1 <= CHARACTER) || (LA40_1 >= CHOOSE && LA40_1 <= COLON) || LA40_1 == COMMIT || (LA40_1 >= CONNECT && LA40_1 <= CONTINUE) || LA40_1 == CREATE || (LA40_1 >= DATETIME && LA40_1 <= DESCRIBE) || (LA40_1 >= DESTROY && LA40_1 <= DISCONNECT) || LA40_1 == 48 || LA40_1 == 50 || (LA40_1 >= DQUOTED_STRING && LA40_1 <= DynamicIdentifier) || (LA40_1 >= ELSE && LA40_1 <= ENUM) || (LA40_1 >= EVENT && LA40_1 <= EXIT) || LA40_1 == EXTERNAL || (LA40_1 >= FALSE && LA40_1 <= FINALLY) || (LA40_1 >= FOR && LA40_1 <= FORWARD) || LA40_1 == FUNCTION || (LA40_1 >= GLOBAL && LA40_1 <= GOTO) || (LA40_1 >= HALT && LA40_1 <= HashIF) || LA40_1 == 94 || LA40_1 == 96 || (LA40_1 >= IN && LA40_1 <= INTEGER) || (LA40_1 >= LOCAL && LA40_1 <= LOOP) || LA40_1 == 124 || LA40_1 == 137 || LA40_1 == 139 || LA40_1 == NUMBER || (LA40_1 >= ON && LA40_1 <= OPEN) || (LA40_1 >= OUT && LA40_1 <= OUTPUT) || LA40_1 == 149 || LA40_1 == 156 || LA40_1 == 158 || (LA40_1 >= PRIVATE && LA40_1 <= PROTECTEDWRITE) || LA40_1 == 168 || LA40_1 == QUOTED_STRING || LA40_1 == 174 || (LA40_1 >= RELEASE && LA40_1 <= ROLLBACK) || (LA40_1 >= SELECT && LA40_1 <= SELECTBLOB) || LA40_1 == SHARED || (LA40_1 >= STATIC && LA40_1 <= SUPER) || LA40_1 == THROW || (LA40_1 >= TIME && LA40_1 <= TIMETYPE) || (LA40_1 >= TRIGGER && LA40_1 <= TYPE) || (LA40_1 >= UINT && LA40_1 <= UNSIGNEDLONG) || (LA40_1 >= UPDATE && LA40_1 <= UPDATEBLOB) || LA40_1 == WINDOW))
                    {
                        alt40 = 1;
                    }
                }
                else if ((LA40_0 == NEWLINE))
                {
                    alt40 = 1;
                }
                switch (alt40)
                {
                    case 1:
                        {
                            PushFollow(Follow._delim_in_statement_constant_decl4000);
                            delim();

                            PopFollow();

                            if (state.failed) return ;

                        }
                        break;

                }


            }

        }

        catch (RecognitionException e)
        {
            // As in the other rules, the exception stops here; LeaveRule still runs in the finally
            // block.
            ReportError(e);
            Recover(input, e);
        }
        finally
        {
             LeaveRule("statement_constant_decl", DESCRIPTOR);
        }
    }
    
    // $ANTLR end "statement_constant_decl"

    #endregion

}
}
