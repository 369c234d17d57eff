/*
 * Parses a single table reference inside a FROM clause and records it for later dependency
 * analysis. from_TABLE reads the table specification and then, in a fixed order, an optional limit
 * keyword with a number, an optional FOR clause, an optional alias with or without AS, an optional
 * WITH (...) hint list and an optional WITH option clause. Between the hint list and the option
 * clause it builds a table source from the table and alias tokens and merges it into the
 * ExpressionDetails it returns. alias picks between a bracketed name or expression, a plain
 * identifier and a string literal, and esc_seq_identifier_exp_combined parses the bracketed form.
 * Every rule shares the parser's input stream and its backtracking and failure state: it returns
 * as soon as state.failed is set, and when not backtracking it reports a RecognitionException and
 * resynchronises instead of passing it on.
 */
using Antlr.Runtime;
using Talmerex.VisualExpert.ParserManagerV2;

namespace Talmerex.VisualExpert.ParserV2.Grammars;

public partial class GenericSQLParser : BaseParser
{
    #region 'as' alias
    // $ANTLR start "as_alias_predicate"
    // GenericSQL.g:2661:1: as_alias_predicate : ( AS )? alias ;
    [GrammarRule("as_alias_predicate")]
    private void as_alias_predicate()
    {
        // EnterRule is paired with LeaveRule in the finally block, so every exit balances it,
        // including the early returns on failure.
        EnterRule("as_alias_predicate", DIV);
        try
        {
            // GenericSQL.g:2662:2: ( ( AS )? alias )
            // GenericSQL.g:2663:2: ( AS )? alias
            {
                // GenericSQL.g:2663:2: ( AS )?
                int alt192 = 2;
                // Only the next token is examined. If it is AS the keyword is consumed; otherwise
                // alt192 stays 2 and the switch skips straight to alias.
                int LA192_0 = input.LA(1);

                if ((LA192_0 == AS))
                {
                    alt192 = 1;
                }
                switch (alt192)
                {
                    case 1:
                        // GenericSQL.g:0:0: AS
                        {
                            // During a speculative parse, Match sets state.failed instead of
                            // throwing. Returning at once lets the caller see the failure before
                            // any further tokens are consumed.
                            Match(input, AS, Follow._AS_in_as_alias_predicate4540); if (state.failed) return;

                        }
                        break;

                }

                // PushFollow records what may follow alias, for use in error recovery inside it.
                // PopFollow must run before any return so that the follow stack stays balanced.
                PushFollow(Follow._alias_in_as_alias_predicate4543);
                alias();

                PopFollow();

                if (state.failed) return;
            }

        }
        catch (RecognitionException e)
        {
            // ReportError logs the error and Recover skips tokens to resynchronise. The rule then
            // returns normally, so the caller keeps parsing.
            ReportError(e);
            Recover(input, e);
        }
        finally
        {
            LeaveRule("as_alias_predicate", DIV);
        }
        return;
    }
    // $ANTLR end "as_alias_predicate"
    #endregion

    // $ANTLR start "from_TABLE"
    // GenericSQL.g:651:1: from_TABLE returns [ExpressionDetails fromDetailsIn] : tableSPEC ( limit_key NOMBRE )? ( for_clause_TSQL )? ( ( AS )? alias[$tableSPEC.tree] )? ( from_table_with_clause )? ( with_option_clause )? ;
    [GrammarRule("from_TABLE")]
    private ExpressionDetails from_TABLE()
    {
        EnterRule("from_TABLE", DOT);

        ExpressionDetails fromDetailsIn = null;

        ParserRuleReturnScope<IToken> tableSPEC1 = null;
        ParserRuleReturnScope<IToken> alias2 = null;

        ExpressionDetails currentExpressionDetails = default;
        // fromDetailsIn is created before anything is parsed, so every early return and the error
        // path hand back a non-null object. If parsing fails before the table source is built,
        // that object holds only what tableSPEC added.
        fromDetailsIn = new ExpressionDetails();
        try
        {
            // GenericSQL.g:653:4: ( tableSPEC ( limit_key NOMBRE )? ( for_clause_TSQL )? ( ( AS )? alias[$tableSPEC.tree] )? ( from_table_with_clause )? ( with_option_clause )? )
            // GenericSQL.g:654:5: tableSPEC ( limit_key NOMBRE )? ( for_clause_TSQL )? ( ( AS )? alias[$tableSPEC.tree] )? ( from_table_with_clause )? ( with_option_clause )?
            {
                PushFollow(Follow._tableSPEC_in_from_TABLE4567);
                // tableSPEC receives the shared details object and may add to it. Its return scope
                // holds the table's tokens, which later build the table source.
                tableSPEC1 = tableSPEC(fromDetailsIn);

                PopFollow();

                if (state.failed) return fromDetailsIn;
                // GenericSQL.g:655:5: ( limit_key NOMBRE )?
                int alt196 = 2;
                int LA196_0 = input.LA(1);

                // The limit branch needs three conditions: the next token is TOUTID, the one after
                // it is NOMBRE, and the first token's text is "limit" in any case. For "LIMIT 10"
                // all three hold. For "t 10" the text check fails, the branch is skipped, and t
                // stays available to the alias decision below.
                if ((LA196_0 == TOUTID))
                {
                    int LA196_1 = input.LA(2);

                    if ((LA196_1 == NOMBRE))
                    {
                        int LA196_2 = input.LA(3);

                        if ((((input.LT(1).getText().equalsIgnoreCase("limit")))))
                        {
                            alt196 = 1;
                        }
                    }
                }
                switch (alt196)
                {
                    case 1:
                        // GenericSQL.g:0:0: limit_key NOMBRE
                        {
                            PushFollow(Follow._limit_key_in_from_TABLE4576);
                            limit_key();

                            PopFollow();

                            if (state.failed) return fromDetailsIn;
                            // The number after the limit keyword is matched but not stored
                            // anywhere.
                            Match(input, NOMBRE, Follow._NOMBRE_in_from_TABLE4578); if (state.failed) return fromDetailsIn;

                        }
                        break;

                }

                // GenericSQL.g:656:5: ( for_clause_TSQL )?
                int alt197 = 2;
                int LA197_0 = input.LA(1);

                // FOR starts a FOR clause only when it is followed by TOUTID and then by one of a
                // fixed set of token types, which includes FROM. The clause is also taken for FOR,
                // TOUTID, TOUTID, IN. Any other FOR is left unconsumed for the enclosing rule.
                if ((LA197_0 == FOR))
                {
                    int LA197_1 = input.LA(2);

                    if ((LA197_1 == TOUTID))
                    {
                        int LA197_2 = input.LA(3);

                        if ((LA197_2 == 5 || LA197_2 == 10 || LA197_2 == 15 || LA197_2 == FROM))
                        {
                            alt197 = 1;
                        }
                        else if ((LA197_2 == TOUTID))
                        {
                            int LA197_285 = input.LA(4);
                            if ((LA197_285 == IN))
                            {
                                alt197 = 1;
                            }
                        }

                    }
                }
                switch (alt197)
                {
                    case 1:
                        // GenericSQL.g:0:0: for_clause_TSQL
                        {
                            PushFollow(Follow._for_clause_TSQL_in_from_TABLE4585);
                            for_clause_TSQL();

                            PopFollow();

                            if (state.failed) return fromDetailsIn;

                        }
                        break;

                }

                // GenericSQL.g:657:5: ( ( AS )? alias[$tableSPEC.tree] )?
                int alt199 = 2;

                // Whether an alias follows is decided by evaluating a predicate fragment rather
                // than by a single lookahead token. The fragment's outcome alone selects the
                // branch.
                if ((EvaluatePredicate(synpred93_GenericSQL_fragment)))
                {
                    alt199 = 1;
                }
                switch (alt199)
                {
                    case 1:
                        // GenericSQL.g:0:0: ( AS )? alias[$tableSPEC.tree]
                        {
                            // GenericSQL.g:0:0: ( AS )?
                            int alt198 = 2;
                            int LA198_0 = input.LA(1);

                            if ((LA198_0 == AS))
                            {
                                alt198 = 1;
                            }
                            switch (alt198)
                            {
                                case 1:
                                    // GenericSQL.g:0:0: AS
                                    {
                                        // AS is optional, so "t AS x" and "t x" take the same
                                        // path. The AS token itself is not kept.
                                        Match(input, AS, Follow._AS_in_from_TABLE4605); if (state.failed) return fromDetailsIn;

                                    }
                                    break;

                            }

                            PushFollow(Follow._alias_in_from_TABLE4610);
                            // alias2 holds the alias's start and stop tokens. It stays null when
                            // no alias is present.
                            alias2 = alias();

                            PopFollow();

                            if (state.failed) return fromDetailsIn;

                        }
                        break;

                }

                // GenericSQL.g:658:5: ( from_table_with_clause )?
                int alt200 = 2;

                // The WITH hint list is also chosen by a predicate fragment, which separates it
                // from a WITH option clause that begins with the same keyword.
                if ((EvaluatePredicate(synpred39_GenericSQL_fragment)))
                {
                    alt200 = 1;
                }
                switch (alt200)
                {
                    case 1:
                        // GenericSQL.g:0:0: from_table_with_clause
                        {
                            PushFollow(Follow._from_table_with_clause_in_from_TABLE4627);
                            from_table_with_clause();

                            PopFollow();

                            if (state.failed) return fromDetailsIn;

                        }
                        break;

                }

                // The table link is recorded only when not backtracking, so speculative passes
                // over this rule add nothing to the details. It is built after the hint list but
                // before the option clause, so nothing in with_option_clause affects it.
                if (state.backtracking == 0)
                {
                    // The tableSPEC scope and the alias scope are combined into one table source;
                    // alias2 is null when there was no alias. That source is wrapped as
                    // ExpressionDetails and merged into the accumulated result, which is
                    // reassigned from the merge's return value.
                    TableSource tableSource = CreateTableSource(tableSPEC1, alias2);
                    currentExpressionDetails = CreateTableSource(tableSource);
                    fromDetailsIn = MergeTableLinksAndColumnLinks(fromDetailsIn, currentExpressionDetails);
                }
                // GenericSQL.g:668:5: ( with_option_clause )?
                int alt201 = 2;

                if ((EvaluatePredicate(synpred27_GenericSQL_fragment)))
                {
                    alt201 = 1;
                }
                switch (alt201)
                {
                    case 1:
                        // GenericSQL.g:0:0: with_option_clause
                        {
                            PushFollow(Follow._with_option_clause_in_from_TABLE4646);
                            with_option_clause();

                            PopFollow();

                            if (state.failed) return fromDetailsIn;

                        }
                        break;

                }

            }

        }
        catch (RecognitionException re)
        {
            // After recovery, fromDetailsIn is returned as it stands. Any step that had not run
            // yet, including the table-source merge, is simply absent.
            ReportError(re);
            Recover(input, re);
        }
        finally
        {
            LeaveRule("from_TABLE", DOT);
        }
        return fromDetailsIn;
    }
    // $ANTLR end "from_TABLE"

    // $ANTLR start "from_table_with_clause"
    // GenericSQL.g:679:1: from_table_with_clause : WITH ( RECURSIVE )? LPAREN exp ( type_spec )? ( COMMA exp ( type_spec )? )* RPAREN ( TOUTID )? ;
    [GrammarRule("from_table_with_clause")]
    private void from_table_with_clause()
    {
        EnterRule("from_table_with_clause", DROP);

        try
        {
            // GenericSQL.g:680:4: ( WITH ( RECURSIVE )? LPAREN exp ( type_spec )? ( COMMA exp ( type_spec )? )* RPAREN ( TOUTID )? )
            // GenericSQL.g:680:5: WITH ( RECURSIVE )? LPAREN exp ( type_spec )? ( COMMA exp ( type_spec )? )* RPAREN ( TOUTID )?
            {
                // The clause must begin with WITH. RECURSIVE is an optional keyword before the
                // opening parenthesis.
                Match(input, WITH, Follow._WITH_in_from_table_with_clause4659); if (state.failed) return;
                // GenericSQL.g:680:10: ( RECURSIVE )?
                int alt202 = 2;
                int LA202_0 = input.LA(1);

                if ((LA202_0 == RECURSIVE))
                {
                    alt202 = 1;
                }
                switch (alt202)
                {
                    case 1:
                        // GenericSQL.g:0:0: RECURSIVE
                        {
                            Match(input, RECURSIVE, Follow._RECURSIVE_in_from_table_with_clause4661); if (state.failed) return;

                        }
                        break;

                }

                // Inside the parentheses, the first entry is an expression, optionally followed by
                // a type_spec.
                Match(input, LPAREN, Follow._LPAREN_in_from_table_with_clause4664); if (state.failed) return;
                PushFollow(Follow._exp_in_from_table_with_clause4666);
                exp();

                PopFollow();

                if (state.failed) return;
                // ( type_spec )?
                int alt203 = 2;
                int LA203_0 = input.LA(1);

                // type_spec is attempted only when the next token is in this fixed set and the
                // predicate fragment also succeeds. The set check is made first, so the predicate
                // runs only for candidate tokens.
                if ((LA203_0 == TOUTID || LA203_0 == DATE || LA203_0 == TIMESTAMP || LA203_0 == TIME || LA203_0 == DynamicIdentifier || LA203_0 == KEY
                    || LA203_0 == CONCAT || LA203_0 == CASE || LA203_0 == TOP || LA203_0 == READ || LA203_0 == EXTRACT || LA203_0 == DECODE
                    || LA203_0 == TRIM || LA203_0 == VALUE || LA203_0 == NAME || LA203_0 == NO || LA203_0 == YES || LA203_0 == USER
                    || LA203_0 == START || LA203_0 == NULLS || LA203_0 == DESC || LA203_0 == EXEC || LA203_0 == AT || LA203_0 == CONTENT
                    || LA203_0 == 9 || LA203_0 == CHECK || LA203_0 == LEFT || LA203_0 == RIGHT || LA203_0 == ORDER || LA203_0 == EXCEPT
                    || LA203_0 == GROUP || LA203_0 == OPTION || (LA203_0 >= FETCH && LA203_0 <= FIRST) || LA203_0 == 105 || LA203_0 == 136
                    || LA203_0 == 138 || LA203_0 == WITH)
                    && EvaluatePredicate(synpred41_GenericSQL_fragment))
                {
                    alt203 = 1;
                }
                switch (alt203)
                {
                    case 1:
                        // GenericSQL.g:0:0: type_spec
                        {
                            PushFollow(Follow._type_spec_in_from_table_with_clause4675);
                            type_spec();

                            PopFollow();

                            if (state.failed) return;

                        }
                        break;

                }

                // ( COMMA exp ( type_spec )? )*
                while (true)
                {
                    // Each pass handles one comma-separated entry: a comma, an expression and an
                    // optional type_spec. For "(a, b, c)" the loop runs twice and stops when the
                    // next token is not COMMA.
                    int alt205 = 2;
                    int LA205_0 = input.LA(1);

                    if ((LA205_0 == COMMA))
                    {
                        alt205 = 1;
                    }

                    if (alt205 != 1)
                    {
                        break;
                    }

                    Match(input, COMMA, Follow._COMMA_in_from_table_with_clause4681); if (state.failed) return;

                    PushFollow(Follow._exp_in_from_table_with_clause4683);
                    exp();

                    PopFollow();

                    if (state.failed) return;
                    // ( type_spec )?
                    int alt204 = 2;
                    int LA204_0 = input.LA(1);

                    // This is the same two-part gate as for the first entry, using its own
                    // predicate fragment.
                    if ((LA204_0 == TOUTID || LA204_0 == DATE || LA204_0 == TIMESTAMP || LA204_0 == TIME || LA204_0 == DynamicIdentifier || LA204_0 == KEY
                        || LA204_0 == CONCAT || LA204_0 == CASE || LA204_0 == TOP || LA204_0 == READ || LA204_0 == EXTRACT || LA204_0 == DECODE
                        || LA204_0 == TRIM || LA204_0 == VALUE || LA204_0 == NAME || LA204_0 == NO || LA204_0 == YES || LA204_0 == USER
                        || LA204_0 == START || LA204_0 == NULLS || LA204_0 == DESC || LA204_0 == EXEC || LA204_0 == AT || LA204_0 == CONTENT
                        || LA204_0 == 9 || LA204_0 == CHECK || LA204_0 == LEFT || LA204_0 == RIGHT || LA204_0 == ORDER || LA204_0 == EXCEPT
                        || LA204_0 == GROUP || LA204_0 == OPTION || (LA204_0 >= FETCH && LA204_0 <= FIRST) || LA204_0 == 105 || LA204_0 == 136
                        || LA204_0 == 138 || LA204_0 == WITH)
                        && EvaluatePredicate(synpred42_GenericSQL_fragment))
                    {
                        alt204 = 1;
                    }

                    switch (alt204)
                    {
                        case 1:
                            // GenericSQL.g:0:0: type_spec
                            {
                                PushFollow(Follow._type_spec_in_from_table_with_clause4692);
                                type_spec();

                                PopFollow();

                                if (state.failed) return;

                            }
                            break;

                    }
                }

                // The closing parenthesis is required. If it is missing, Match throws when not
                // backtracking, and the catch below recovers.
                Match(input, RPAREN, Follow._RPAREN_in_from_table_with_clause4698); if (state.failed) return;
                // GenericSQL.g:680:44: ( TOUTID )?
                int alt206 = 2;
                int LA206_0 = input.LA(1);

                // A trailing TOUTID is consumed here only when the token after it can follow a
                // table reference (a join keyword, WHERE, a comma, a closing parenthesis, EOF and
                // so on) and the predicate holds. In "WITH (a) t WHERE", t is taken here as part
                // of the clause.
                if ((LA206_0 == TOUTID))
                {
                    int LA206_1 = input.LA(2);

                    if ((LA206_1 == WITH || LA206_1 == LPAREN || LA206_1 == PIVOT || LA206_1 == UNPIVOT || LA206_1 == CROSS || LA206_1 == KEY
                        || LA206_1 == NATURAL || LA206_1 == INNER || LA206_1 == 76 || LA206_1 == 108 || LA206_1 == RIGHT || LA206_1 == JOIN
                        || LA206_1 == OUTER || LA206_1 == COMMA || LA206_1 == WHERE || LA206_1 == CONNECT || LA206_1 == GROUP || LA206_1 == HAVING
                        || LA206_1 == ORDER || LA206_1 == OFFSET || LA206_1 == TOUTID || LA206_1 == FETCH || LA206_1 == FOR || LA206_1 == COMMIT
                        || LA206_1 == OPTION || LA206_1 == UNION || LA206_1 == INTERSECT || LA206_1 == MINUSWORD || LA206_1 == EXCEPT || LA206_1 == USING
                        || LA206_1 == SEMI || LA206_1 == EOF || (LA206_1 >= SELECT && LA206_1 <= SELECTBLOB) || LA206_1 == RPAREN || LA206_1 == SET
                        || LA206_1 == RCURLY || LA206_1 == FROM || LA206_1 == ON || LA206_1 == VALUES || LA206_1 == EXEC || LA206_1 == AS)
                        && EvaluatePredicate(synpred43_GenericSQL_fragment))
                    {
                        alt206 = 1;
                    }

                }
                switch (alt206)
                {
                    case 1:
                        // GenericSQL.g:0:0: TOUTID
                        {
                            Match(input, TOUTID, Follow._TOUTID_in_from_table_with_clause4709); if (state.failed) return;

                        }
                        break;

                }


            }

        }
        catch (RecognitionException re)
        {
            ReportError(re);
            Recover(input, re);
        }
        finally
        {
            LeaveRule("from_table_with_clause", DROP);
        }
        return;
    }
    // $ANTLR end "from_table_with_clause"

    // $ANTLR start "alias"
    // GenericSQL.g:684:1: alias : ( esc_seq_identifier_exp_combined | sqlID_0 | CHAINE );
    [GrammarRule("alias")]
    private ParserRuleReturnScope<IToken> alias()
    {
        EnterRule("alias", DynamicIdentifier);

        ParserRuleReturnScope<IToken> retval = new ParserRuleReturnScope<IToken>();
        // Start is captured before any token is consumed. Stop is set only after a successful
        // parse, to the last consumed token, so an error leaves Stop unset.
        retval.Start = input.LT(1);

        try
        {
            // GenericSQL.g:685:5: ( esc_seq_identifier_exp_combined | sqlID_0 | CHAINE )
            int alt208 = 3;
            // One lookahead token selects the branch: the value in case 1 leads to the bracketed
            // form, the listed values lead to sqlID_0, and the value in case 3 leads to a CHAINE
            // string literal.
            switch (input.LA(1))
            {
                case 113:
                    {
                        alt208 = 1;
                    }
                    break;
                case 9:
                case 12:
                case 21:
                case 24:
                case 32:
                case 35:
                case 42:
                case 43:
                case 45:
                case 52:
                case 63:
                case 65:
                case 103:
                case 121:
                case 124:
                case 132:
                case 156:
                case 178:
                case 188:
                case 189:
                case 190:
                case 191:
                case 192:
                case 204:
                case 207:
                case 236:
                    {
                        alt208 = 2;
                    }
                    break;
                case 23:
                    {
                        alt208 = 3;
                    }
                    break;
                default:
                    {
                        // While backtracking, the rule marks the failure and returns without
                        // throwing, so a predicate fragment simply reports false. Otherwise
                        // NoViableAltException is thrown and handled by the catch below.
                        if (state.backtracking > 0) { state.failed = true; return retval; }
                        NoViableAltException nvae_d208s0 =
                            new NoViableAltException("", Simple_Latin_Lower_Case_Letter, 0, input);

                        throw nvae_d208s0;
                    }
            }

            switch (alt208)
            {
                case 1:
                    // GenericSQL.g:686:2: esc_seq_identifier_exp_combined
                    {
                        PushFollow(Follow._esc_seq_identifier_exp_combined_in_alias4726);
                        esc_seq_identifier_exp_combined();

                        PopFollow();

                        if (state.failed) return retval;

                    }
                    break;
                case 2:
                    // GenericSQL.g:687:4: sqlID_0
                    {
                        PushFollow(Follow._sqlID_0_in_alias4734);
                        sqlID_0();

                        PopFollow();

                        if (state.failed) return retval;

                    }
                    break;
                case 3:
                    // GenericSQL.g:688:4: CHAINE
                    {
                        Match(input, CHAINE, Follow._CHAINE_in_alias4743); if (state.failed) return retval;

                    }
                    break;

            }
            // LT(-1) is the last token consumed by the chosen branch. Start and Stop therefore
            // span the whole alias, including brackets.
            retval.Stop = input.LT(-1);
        }
        catch (RecognitionException re)
        {
            ReportError(re);
            Recover(input, re);
        }
        finally
        {
            LeaveRule("alias", DynamicIdentifier);
        }
        return retval;
    }
    // $ANTLR end "alias"

    // $ANTLR start "esc_seq_identifier_exp_combined"
    // GenericSQL.g:693:1: esc_seq_identifier_exp_combined : LSQUARE ( identifier_esc_seq | exp ) RSQUARE ;
    [GrammarRule("esc_seq_identifier_exp_combined")]
    private void esc_seq_identifier_exp_combined()
    {
        EnterRule("esc_seq_identifier_exp_combined", E);

        try
        {
            // GenericSQL.g:694:4: ( LSQUARE ( identifier_esc_seq | exp ) RSQUARE )
            // GenericSQL.g:695:5: LSQUARE ( identifier_esc_seq | exp ) RSQUARE
            {
                // The square brackets enclose either an escaped identifier or a full expression.
                // Both brackets are matched here rather than in the subrules.
                Match(input, LSQUARE, Follow._LSQUARE_in_esc_seq_identifier_exp_combined4754); if (state.failed) return;
                // GenericSQL.g:695:13: ( identifier_esc_seq | exp )
                int alt209 = 2;
                // dfa181 predicts the branch and may look several tokens ahead. A single token
                // cannot tell an escaped identifier from an expression that starts the same way.
                alt209 = dfa181.Predict(input);
                switch (alt209)
                {
                    case 1:
                        // GenericSQL.g:696:6: identifier_esc_seq
                        {
                            PushFollow(Follow._identifier_esc_seq_in_esc_seq_identifier_exp_combined4761);
                            identifier_esc_seq();

                            PopFollow();

                            if (state.failed) return;

                        }
                        break;
                    case 2:
                        // GenericSQL.g:700:6: exp
                        {
                            PushFollow(Follow._exp_in_esc_seq_identifier_exp_combined4763);
                            exp();

                            PopFollow();

                            if (state.failed) return;

                        }
                        break;

                }

                // RSQUARE must follow whichever branch ran. If it is missing and the parser is not
                // backtracking, the error is reported and recovered below.
                Match(input, RSQUARE, Follow._RSQUARE_in_esc_seq_identifier_exp_combined4766); if (state.failed) return;

            }

        }
        catch (RecognitionException re)
        {
            ReportError(re);
            Recover(input, re);
        }
        finally
        {
            LeaveRule("esc_seq_identifier_exp_combined", E);
        }
        return;
    }
    // $ANTLR end "esc_seq_identifier_exp_combined"
}
