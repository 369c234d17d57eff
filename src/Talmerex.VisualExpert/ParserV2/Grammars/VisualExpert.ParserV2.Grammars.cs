/*
 * Recognizes four pieces of SQL table-source syntax as methods on a recursive-descent parser
 * class: an OPENXML call with an optional WITH schema, the keyword sequence in front of JOIN, a
 * single join hint word, and a pass-through for the left operand of a join. Each method reads
 * tokens from the shared input stream and peeks ahead with input.LA to choose among alternatives.
 * It then consumes tokens with Match or Consume, calling sub-rules between PushFollow and
 * PopFollow so error recovery knows what may follow. After every match or call the method returns
 * at once if state.failed is set, which Match does only while backtracking. Outside backtracking a
 * mismatch raises a RecognitionException that each method reports and recovers from itself, and
 * EnterRule and LeaveRule bracket every method through a finally block.
 */
namespace Talmerex.VisualExpert.ParserV2.Grammars
{
    using Antlr.Runtime;

    public partial class transactSqlServerParser : BaseParser
    {
        // $ANTLR start "openxml_clause"
        // openxml_clause : OPENXML Left_Paren expression ( IN )? Comma expression ( IN )? Comma expression ( IN )? Right_Paren ( WITH ( ( column_name data_type ( Comma column_name data_type )* ) | table_name ) )? ;
        [GrammarRule("openxml_clause")]
        private void openxml_clause()
        {
            // EnterRule pairs with the LeaveRule in the finally block at the end of the method, so
            // the same rule name and index are reported on every exit, including the early returns
            // taken when state.failed is set.
            EnterRule("openxml_clause", 21);

            // A RecognitionException raised directly in this body, such as a NoViableAltException
            // from the WITH decision, is caught at the end of this try, reported and recovered
            // from, so the caller sees a normal return rather than an exception.
            try
            {
                // The clause must open with OPENXML and a left parenthesis; while backtracking, a
                // mismatch sets state.failed instead of throwing, which is why every Match is
                // followed by a check.
                Match(input, OPENXML, Follow._OPENXML_in_openxml_clause1856);
                if (state.failed)
                    return;
                Match(input, Left_Paren, Follow._Left_Paren_in_openxml_clause1858);
                if (state.failed)
                    return;
                // PushFollow records which tokens may come after this expression, so that if
                // expression() has to recover from an error it can resynchronise on them;
                // PopFollow must follow every call to keep the follow stack balanced.
                PushFollow(Follow._expression_in_openxml_clause1860);
                expression();
                PopFollow();
                // expression() may itself return early with state.failed set; this check passes
                // that failure upward without trying to parse the rest of the clause.
                if (state.failed)
                    return;
                // alt292 defaults to 2, meaning the optional IN is skipped; one token of lookahead
                // is enough because the next required token is a Comma, which cannot be mistaken
                // for IN.
                int alt292 = 2;

                try
                {
                    int LA292_2 = input.LA(1);

                    if ((LA292_2 == IN))
                    {
                        alt292 = 1;
                    }
                }
                finally
                {
                }
                switch (alt292)
                {
                case 1:
                    {
                        // Only reached when the peeked token is IN, so this Match consumes it
                        // without any chance of mismatch outside error conditions.
                        Match(input, IN, Follow._IN_in_openxml_clause1863);
                        if (state.failed)
                            return;
                    }
                    break;
                }

                // The first and second arguments are separated by a Comma that is required whether
                // or not IN appeared before it.
                Match(input, Comma, Follow._Comma_in_openxml_clause1867);
                if (state.failed)
                    return;
                PushFollow(Follow._expression_in_openxml_clause1869);
                expression();
                PopFollow();
                if (state.failed)
                    return;
                // Same optional-IN decision as above, now applied after the second argument.
                int alt293 = 2;

                try
                {
                    int LA293_2 = input.LA(1);

                    if ((LA293_2 == IN))
                    {
                        alt293 = 1;
                    }
                }
                finally
                {
                }
                switch (alt293)
                {
                case 1:
                    {
                        Match(input, IN, Follow._IN_in_openxml_clause1872);
                        if (state.failed)
                            return;
                    }
                    break;
                }

                // The third argument is again preceded by a required Comma and followed by its own
                // optional IN, decided by alt295.
                Match(input, Comma, Follow._Comma_in_openxml_clause1876);
                if (state.failed)
                    return;
                PushFollow(Follow._expression_in_openxml_clause1878);
                expression();
                PopFollow();
                if (state.failed)
                    return;
                int alt295 = 2;

                try
                {
                    int LA295_2 = input.LA(1);

                    if ((LA295_2 == IN))
                    {
                        alt295 = 1;
                    }
                }
                finally
                {
                }
                switch (alt295)
                {
                case 1:
                    {
                        Match(input, IN, Follow._IN_in_openxml_clause1881);
                        if (state.failed)
                            return;
                    }
                    break;
                }

                // The closing parenthesis ends the mandatory part of the clause; everything after
                // it belongs to the optional WITH part.
                Match(input, Right_Paren, Follow._Right_Paren_in_openxml_clause1885);
                if (state.failed)
                    return;
                // alt298 takes the WITH branch only when WITH is followed by token type 44, 61,
                // 137 or Regular_Identifier, the only first tokens the alt297 decision below
                // accepts. A WITH followed by any other token is not consumed here and stays in
                // the input for the caller to match.
                int alt298 = 2;

                try
                {
                    int LA298_2 = input.LA(1);

                    if ((LA298_2 == WITH))
                    {
                        int LA298_3 = input.LA(2);

                        // Two tokens of lookahead are needed because WITH alone does not show
                        // whether a schema follows; testing LA(2) is what keeps this rule from
                        // consuming a WITH that has no usable name after it.
                        if ((LA298_3 == 44 || LA298_3 == 61 || LA298_3 == 137 || LA298_3 == Regular_Identifier))
                        {
                            alt298 = 1;
                        }
                    }
                }
                finally
                {
                }
                switch (alt298)
                {
                case 1:
                    // WITH ( ( column_name data_type ( Comma column_name data_type )* ) | table_name )
                    {
                        Match(input, WITH, Follow._WITH_in_openxml_clause1891);
                        if (state.failed)
                            return;
                        // alt297 chooses between a column list (1) and a single table name (2).
                        // The first token cannot decide, because both alternatives start with a
                        // name, so the code looks past the name. A data-type token there means a
                        // column definition, while a token from the set that may follow the whole
                        // clause means a table name.
                        int alt297 = 2;

                        try
                        {
                            // Each case handles one possible first token after WITH; only the 44
                            // case needs an extra token of lookahead, because it must be followed
                            // by a Regular_Identifier before the deciding token is reached.
                            switch (input.LA(1))
                            {
                            case 44:
                                {
                                    // After token type 44 the name itself must be a
                                    // Regular_Identifier, so the deciding token moves out to
                                    // LA(3).
                                    int LA297_1 = input.LA(2);

                                    if ((LA297_1 == Regular_Identifier))
                                    {
                                        int LA297_5 = input.LA(3);

                                        // A data-type token in third position, as in 44, a
                                        // Regular_Identifier, then BIGINT, selects the column
                                        // list.
                                        if (((LA297_5 >= BIGINT && LA297_5 <= BIT) || LA297_5 == CHAR || (LA297_5 >= DATE && LA297_5 <= DECIMAL) || LA297_5 == FLOAT || (LA297_5 >= GEOGRAPHY && LA297_5 <= GEOMETRY) || LA297_5 == 101 || LA297_5 == 112 || LA297_5 == 116 || LA297_5 == 139 || LA297_5 == 142 || LA297_5 == 150 || (LA297_5 >= NUMERIC && LA297_5 <= NVARCHAR) || LA297_5 == REAL || (LA297_5 >= SMALLDATETIME && LA297_5 <= SMALLMONEY) || LA297_5 == 224 || LA297_5 == 246 || (LA297_5 >= TIME && LA297_5 <= TINYINT) || LA297_5 == UNIQUEIDENTIFIER || (LA297_5 >= VARBINARY && LA297_5 <= VARCHAR) || LA297_5 == XML))
                                        {
                                            alt297 = 1;
                                        } else if ((LA297_5 == -1 || (LA297_5 >= CREATE && LA297_5 <= CROSS) || LA297_5 == Comma || (LA297_5 >= EXCEPT && LA297_5 <= EXEC) || LA297_5 == FULL || LA297_5 == 94 || LA297_5 == 99 || LA297_5 == INNER || LA297_5 == 117 || LA297_5 == JOIN || LA297_5 == LEFT || LA297_5 == 164 || (LA297_5 >= ORDER && LA297_5 <= OUTER) || LA297_5 == 179 || LA297_5 == 182 || LA297_5 == RIGHT || LA297_5 == Right_Paren || LA297_5 == 213 || LA297_5 == 227 || LA297_5 == 257 || LA297_5 == 261 || (LA297_5 >= WHERE && LA297_5 <= WITH)))
                                        {
                                            // The else-if set holds -1, the runtime's end-of-input
                                            // token type, together with Comma, Right_Paren, WHERE,
                                            // JOIN, INNER, LEFT, RIGHT, FULL and the other tokens
                                            // tested there; seeing one of them means the name
                                            // stands alone and is parsed as a table_name.
                                            alt297 = 2;
                                        } else
                                        {
                                            // Any other token fits neither alternative. While
                                            // backtracking this only marks the attempt as failed,
                                            // so the enclosing speculative parse can try something
                                            // else; otherwise a NoViableAltException is thrown and
                                            // caught by this method's own handler.
                                            if (state.backtracking > 0)
                                            {
                                                state.failed = true;
                                                return;
                                            }
                                            NoViableAltException nvae_d297s5 =
                                                new NoViableAltException("", 72, 2, input);

                                            throw nvae_d297s5;
                                        }
                                    } else
                                    {
                                        // Token type 44 not followed by a Regular_Identifier
                                        // cannot start either alternative, so the same
                                        // fail-or-throw step is taken one token earlier.
                                        if (state.backtracking > 0)
                                        {
                                            state.failed = true;
                                            return;
                                        }
                                        NoViableAltException nvae_d297s1 =
                                            new NoViableAltException("", 72, 1, input);

                                        throw nvae_d297s1;
                                    }
                                }
                                break;
                            case Regular_Identifier:
                                {
                                    // For a Regular_Identifier the name is a single token, so
                                    // LA(2) decides. Worked trace: WITH x BIGINT gives LA(2) =
                                    // BIGINT and alt297 = 1; WITH t WHERE gives LA(2) = WHERE,
                                    // which is in the second set, so alt297 = 2.
                                    int LA297_2 = input.LA(2);

                                    if (((LA297_2 >= BIGINT && LA297_2 <= BIT) || LA297_2 == CHAR || (LA297_2 >= DATE && LA297_2 <= DECIMAL) || LA297_2 == FLOAT || (LA297_2 >= GEOGRAPHY && LA297_2 <= GEOMETRY) || LA297_2 == 101 || LA297_2 == 112 || LA297_2 == 116 || LA297_2 == 139 || LA297_2 == 142 || LA297_2 == 150 || (LA297_2 >= NUMERIC && LA297_2 <= NVARCHAR) || LA297_2 == REAL || (LA297_2 >= SMALLDATETIME && LA297_2 <= SMALLMONEY) || LA297_2 == 224 || LA297_2 == 246 || (LA297_2 >= TIME && LA297_2 <= TINYINT) || LA297_2 == UNIQUEIDENTIFIER || (LA297_2 >= VARBINARY && LA297_2 <= VARCHAR) || LA297_2 == XML))
                                    {
                                        alt297 = 1;
                                    } else if ((LA297_2 == -1 || (LA297_2 >= CREATE && LA297_2 <= CROSS) || LA297_2 == Comma || (LA297_2 >= EXCEPT && LA297_2 <= EXEC) || LA297_2 == FULL || LA297_2 == 94 || LA297_2 == 99 || LA297_2 == INNER || LA297_2 == 117 || LA297_2 == JOIN || LA297_2 == LEFT || LA297_2 == 164 || (LA297_2 >= ORDER && LA297_2 <= OUTER) || LA297_2 == 179 || LA297_2 == 182 || LA297_2 == RIGHT || LA297_2 == Right_Paren || LA297_2 == 213 || LA297_2 == 227 || LA297_2 == 257 || LA297_2 == 261 || (LA297_2 >= WHERE && LA297_2 <= WITH)))
                                    {
                                        alt297 = 2;
                                    } else
                                    {
                                        if (state.backtracking > 0)
                                        {
                                            state.failed = true;
                                            return;
                                        }
                                        NoViableAltException nvae_d297s2 =
                                            new NoViableAltException("", 72, 2, input);

                                        throw nvae_d297s2;
                                    }
                                }
                                break;
                            case 137:
                                {
                                    // Token type 137 is handled exactly like Regular_Identifier: a
                                    // one-token name followed by the deciding token at LA(2).
                                    int LA297_3 = input.LA(2);

                                    if (((LA297_3 >= BIGINT && LA297_3 <= BIT) || LA297_3 == CHAR || (LA297_3 >= DATE && LA297_3 <= DECIMAL) || LA297_3 == FLOAT || (LA297_3 >= GEOGRAPHY && LA297_3 <= GEOMETRY) || LA297_3 == 101 || LA297_3 == 112 || LA297_3 == 116 || LA297_3 == 139 || LA297_3 == 142 || LA297_3 == 150 || (LA297_3 >= NUMERIC && LA297_3 <= NVARCHAR) || LA297_3 == REAL || (LA297_3 >= SMALLDATETIME && LA297_3 <= SMALLMONEY) || LA297_3 == 224 || LA297_3 == 246 || (LA297_3 >= TIME && LA297_3 <= TINYINT) || LA297_3 == UNIQUEIDENTIFIER || (LA297_3 >= VARBINARY && LA297_3 <= VARCHAR) || LA297_3 == XML))
                                    {
                                        alt297 = 1;
                                    } else if ((LA297_3 == -1 || (LA297_3 >= CREATE && LA297_3 <= CROSS) || LA297_3 == Comma || (LA297_3 >= EXCEPT && LA297_3 <= EXEC) || LA297_3 == FULL || LA297_3 == 94 || LA297_3 == 99 || LA297_3 == INNER || LA297_3 == 117 || LA297_3 == JOIN || LA297_3 == LEFT || LA297_3 == 164 || (LA297_3 >= ORDER && LA297_3 <= OUTER) || LA297_3 == 179 || LA297_3 == 182 || LA297_3 == RIGHT || LA297_3 == Right_Paren || LA297_3 == 213 || LA297_3 == 227 || LA297_3 == 257 || LA297_3 == 261 || (LA297_3 >= WHERE && LA297_3 <= WITH)))
                                    {
                                        alt297 = 2;
                                    } else
                                    {
                                        if (state.backtracking > 0)
                                        {
                                            state.failed = true;
                                            return;
                                        }
                                        NoViableAltException nvae_d297s3 =
                                            new NoViableAltException("", 72, 3, input);

                                        throw nvae_d297s3;
                                    }
                                }
                                break;
                            case 61:
                                {
                                    // Token type 61 likewise uses LA(2) to tell a column
                                    // definition from a table name, with the same two token sets.
                                    int LA297_4 = input.LA(2);

                                    if (((LA297_4 >= BIGINT && LA297_4 <= BIT) || LA297_4 == CHAR || (LA297_4 >= DATE && LA297_4 <= DECIMAL) || LA297_4 == FLOAT || (LA297_4 >= GEOGRAPHY && LA297_4 <= GEOMETRY) || LA297_4 == 101 || LA297_4 == 112 || LA297_4 == 116 || LA297_4 == 139 || LA297_4 == 142 || LA297_4 == 150 || (LA297_4 >= NUMERIC && LA297_4 <= NVARCHAR) || LA297_4 == REAL || (LA297_4 >= SMALLDATETIME && LA297_4 <= SMALLMONEY) || LA297_4 == 224 || LA297_4 == 246 || (LA297_4 >= TIME && LA297_4 <= TINYINT) || LA297_4 == UNIQUEIDENTIFIER || (LA297_4 >= VARBINARY && LA297_4 <= VARCHAR) || LA297_4 == XML))
                                    {
                                        alt297 = 1;
                                    } else if ((LA297_4 == -1 || (LA297_4 >= CREATE && LA297_4 <= CROSS) || LA297_4 == Comma || (LA297_4 >= EXCEPT && LA297_4 <= EXEC) || LA297_4 == FULL || LA297_4 == 94 || LA297_4 == 99 || LA297_4 == INNER || LA297_4 == 117 || LA297_4 == JOIN || LA297_4 == LEFT || LA297_4 == 164 || (LA297_4 >= ORDER && LA297_4 <= OUTER) || LA297_4 == 179 || LA297_4 == 182 || LA297_4 == RIGHT || LA297_4 == Right_Paren || LA297_4 == 213 || LA297_4 == 227 || LA297_4 == 257 || LA297_4 == 261 || (LA297_4 >= WHERE && LA297_4 <= WITH)))
                                    {
                                        alt297 = 2;
                                    } else
                                    {
                                        if (state.backtracking > 0)
                                        {
                                            state.failed = true;
                                            return;
                                        }
                                        NoViableAltException nvae_d297s4 =
                                            new NoViableAltException("", 72, 4, input);

                                        throw nvae_d297s4;
                                    }
                                }
                                break;

                            default:
                                if (state.backtracking > 0)
                                {
                                    state.failed = true;
                                    return;
                                }
                                NoViableAltException nvae_d297s0 =
                                        new NoViableAltException("", 72, 0, input);

                                throw nvae_d297s0;
                            }

                        }
                        finally
                        {
                        }
                        // Acts on the decision: alternative 1 parses one or more name and type
                        // pairs, alternative 2 a single table_name.
                        switch (alt297)
                        {
                        case 1:
                            // column_name data_type ( Comma column_name data_type )*
                            {
                                // The first column definition is mandatory once alternative 1 was
                                // chosen; any further definitions are handled by the loop below.
                                PushFollow(Follow._column_name_in_openxml_clause1905);
                                column_name();
                                PopFollow();
                                if (state.failed)
                                    return;
                                PushFollow(Follow._data_type_in_openxml_clause1907);
                                data_type();
                                PopFollow();
                                if (state.failed)
                                    return;
                                // ( Comma column_name data_type )*
                                try
                                {
                                    // Each pass decides, with up to four tokens of lookahead,
                                    // whether another Comma column_name data_type triple follows
                                    // and then parses it; the loop exits only through the break
                                    // when no triple is recognised.
                                    while (true)
                                    {
                                        // alt296 starts at 2, meaning stop, and becomes 1 only
                                        // when a Comma is followed by a name and then a data-type
                                        // token, the same test as alt297 shifted one token further
                                        // on.
                                        int alt296 = 2;

                                        try
                                        {
                                            int LA296_2 = input.LA(1);

                                            // A Comma alone is not enough to continue, because
                                            // Comma is also in the set of tokens that may follow
                                            // the whole clause; checking the name and data type
                                            // first keeps such a Comma unconsumed for the caller.
                                            if ((LA296_2 == Comma))
                                            {
                                                // The token after the Comma is tested against the
                                                // same four name starts as alt297, and 44 again
                                                // needs a Regular_Identifier before the data type is
                                                // reached.
                                                switch (input.LA(2))
                                                {
                                                case 44:
                                                {
                                                    int LA296_3 = input.LA(3);

                                                    if ((LA296_3 == Regular_Identifier))
                                                    {
                                                        int LA296_7 = input.LA(4);

                                                        if (((LA296_7 >= BIGINT && LA296_7 <= BIT) || LA296_7 == CHAR || (LA296_7 >= DATE && LA296_7 <= DECIMAL) || LA296_7 == FLOAT || (LA296_7 >= GEOGRAPHY && LA296_7 <= GEOMETRY) || LA296_7 == 101 || LA296_7 == 112 || LA296_7 == 116 || LA296_7 == 139 || LA296_7 == 142 || LA296_7 == 150 || (LA296_7 >= NUMERIC && LA296_7 <= NVARCHAR) || LA296_7 == REAL || (LA296_7 >= SMALLDATETIME && LA296_7 <= SMALLMONEY) || LA296_7 == 224 || LA296_7 == 246 || (LA296_7 >= TIME && LA296_7 <= TINYINT) || LA296_7 == UNIQUEIDENTIFIER || (LA296_7 >= VARBINARY && LA296_7 <= VARCHAR) || LA296_7 == XML))
                                                        {
                                                            alt296 = 1;
                                                        }
                                                    }
                                                }
                                                break;
                                                case Regular_Identifier:
                                                {
                                                    int LA296_5 = input.LA(3);

                                                    if (((LA296_5 >= BIGINT && LA296_5 <= BIT) || LA296_5 == CHAR || (LA296_5 >= DATE && LA296_5 <= DECIMAL) || LA296_5 == FLOAT || (LA296_5 >= GEOGRAPHY && LA296_5 <= GEOMETRY) || LA296_5 == 101 || LA296_5 == 112 || LA296_5 == 116 || LA296_5 == 139 || LA296_5 == 142 || LA296_5 == 150 || (LA296_5 >= NUMERIC && LA296_5 <= NVARCHAR) || LA296_5 == REAL || (LA296_5 >= SMALLDATETIME && LA296_5 <= SMALLMONEY) || LA296_5 == 224 || LA296_5 == 246 || (LA296_5 >= TIME && LA296_5 <= TINYINT) || LA296_5 == UNIQUEIDENTIFIER || (LA296_5 >= VARBINARY && LA296_5 <= VARCHAR) || LA296_5 == XML))
                                                    {
                                                        alt296 = 1;
                                                    }
                                                }
                                                break;
                                                case 137:
                                                {
                                                    int LA296_6 = input.LA(3);

                                                    if (((LA296_6 >= BIGINT && LA296_6 <= BIT) || LA296_6 == CHAR || (LA296_6 >= DATE && LA296_6 <= DECIMAL) || LA296_6 == FLOAT || (LA296_6 >= GEOGRAPHY && LA296_6 <= GEOMETRY) || LA296_6 == 101 || LA296_6 == 112 || LA296_6 == 116 || LA296_6 == 139 || LA296_6 == 142 || LA296_6 == 150 || (LA296_6 >= NUMERIC && LA296_6 <= NVARCHAR) || LA296_6 == REAL || (LA296_6 >= SMALLDATETIME && LA296_6 <= SMALLMONEY) || LA296_6 == 224 || LA296_6 == 246 || (LA296_6 >= TIME && LA296_6 <= TINYINT) || LA296_6 == UNIQUEIDENTIFIER || (LA296_6 >= VARBINARY && LA296_6 <= VARCHAR) || LA296_6 == XML))
                                                    {
                                                        alt296 = 1;
                                                    }
                                                }
                                                break;
                                                case 61:
                                                {
                                                    int LA296_8 = input.LA(3);

                                                    if (((LA296_8 >= BIGINT && LA296_8 <= BIT) || LA296_8 == CHAR || (LA296_8 >= DATE && LA296_8 <= DECIMAL) || LA296_8 == FLOAT || (LA296_8 >= GEOGRAPHY && LA296_8 <= GEOMETRY) || LA296_8 == 101 || LA296_8 == 112 || LA296_8 == 116 || LA296_8 == 139 || LA296_8 == 142 || LA296_8 == 150 || (LA296_8 >= NUMERIC && LA296_8 <= NVARCHAR) || LA296_8 == REAL || (LA296_8 >= SMALLDATETIME && LA296_8 <= SMALLMONEY) || LA296_8 == 224 || LA296_8 == 246 || (LA296_8 >= TIME && LA296_8 <= TINYINT) || LA296_8 == UNIQUEIDENTIFIER || (LA296_8 >= VARBINARY && LA296_8 <= VARCHAR) || LA296_8 == XML))
                                                    {
                                                        alt296 = 1;
                                                    }
                                                }
                                                break;
                                                }

                                            }
                                        }
                                        finally
                                        {
                                        }

                                        // Unlike alt297, an unrecognised sequence here raises no
                                        // error and simply ends the list. Worked trace after x
                                        // BIGINT with input , a BIGINT , t WHERE: the first pass
                                        // consumes , a BIGINT; on the second pass LA(3) is WHERE,
                                        // not a data type, so the loop stops before the second
                                        // Comma.
                                        if (alt296 != 1)
                                            break;

                                        // Comma column_name data_type
                                        Match(input, Comma, Follow._Comma_in_openxml_clause1910);
                                        if (state.failed)
                                            return;
                                        // The column and type sub-rules are called again under
                                        // their own follow sets, so recovery inside them stops at
                                        // tokens valid at this point in the list.
                                        PushFollow(Follow._column_name_in_openxml_clause1912);
                                        column_name();
                                        PopFollow();
                                        if (state.failed)
                                            return;
                                        PushFollow(Follow._data_type_in_openxml_clause1914);
                                        data_type();
                                        PopFollow();
                                        if (state.failed)
                                            return;
                                    }

                                }
                                finally
                                {
                                }

                            }
                            break;
                        case 2:
                            // table_name
                            {
                                // Alternative 2: the single name after WITH is parsed as
                                // table_name, and nothing else is read inside this clause.
                                PushFollow(Follow._table_name_in_openxml_clause1926);
                                table_name();
                                PopFollow();
                                if (state.failed)
                                    return;

                            }
                            break;
                        }
                    }
                    break;
                }
            }
            catch (RecognitionException re)
            {
                // ReportError records the problem, and Recover then skips input tokens until it
                // reaches one in the follow set built from the PushFollow stack; the method then
                // runs LeaveRule and returns normally, so the caller keeps parsing.
                ReportError(re);
                Recover(input, re);
            }
            finally
            {
                // Runs on every exit path, including the early returns taken on state.failed,
                // which keeps EnterRule and LeaveRule balanced.
                LeaveRule("openxml_clause", 21);
            }
        }

        // $ANTLR end "openxml_clause"
        // $ANTLR start "join_type"
        // join_type : ( INNER | ( FULL | LEFT | RIGHT ) ( OUTER )? ) ( join_hint )? )? JOIN ;
        [GrammarRule("join_type")]
        private void join_type()
        {
            // Parses an optional join-kind prefix, then an optional hint, then a mandatory JOIN;
            // rule index 22 pairs with the LeaveRule in the finally block.
            EnterRule("join_type", 22);

            try
            {
                // alt302 takes the prefix branch when the first token is FULL, INNER, LEFT or
                // RIGHT; for any other token it stays 2 and parsing goes straight to the JOIN
                // match, so a bare JOIN is accepted.
                int alt302 = 2;

                try
                {
                    int LA302_1 = input.LA(1);

                    if ((LA302_1 == FULL || LA302_1 == INNER || LA302_1 == LEFT || LA302_1 == RIGHT))
                    {
                        alt302 = 1;
                    }

                }
                finally
                {
                }
                switch (alt302)
                {
                case 1:
                    {
                        // alt299 splits the prefix into INNER alone, or one of FULL, LEFT or RIGHT
                        // followed by an optional OUTER.
                        int alt299 = 2;

                        try
                        {
                            int LA299_1 = input.LA(1);

                            if ((LA299_1 == INNER))
                            {
                                alt299 = 1;
                            } else if ((LA299_1 == FULL || LA299_1 == LEFT || LA299_1 == RIGHT))
                            {
                                alt299 = 2;
                            } else
                            {
                                if (state.backtracking > 0)
                                {
                                    state.failed = true;
                                    return;
                                }
                                NoViableAltException nvae_d299s0 =
                                    new NoViableAltException("", 75, 0, input);

                                throw nvae_d299s0;
                            }

                        }
                        finally
                        {
                        }
                        switch (alt299)
                        {
                        case 1:
                            // INNER
                            {
                                Match(input, INNER, Follow._INNER_in_join_type1961);
                                if (state.failed)
                                    return;

                            }
                            break;
                        case 2:
                            // ( FULL | LEFT | RIGHT ) ( OUTER )?
                            {
                                // The three words are matched as a set by testing LA(1) and
                                // calling Consume directly instead of Match. Clearing
                                // errorRecovery lets error reporting resume after a correctly
                                // matched token, and clearing failed marks this step as
                                // successful.
                                if ((input.LA(1) == FULL || input.LA(1) == LEFT || input.LA(1) == RIGHT))
                                {
                                    input.Consume();
                                    state.errorRecovery = false;
                                    state.failed = false;
                                } else
                                {
                                    // A token outside the set fails quietly while backtracking;
                                    // otherwise the MismatchedSetException is thrown and handled
                                    // by this method's catch block.
                                    if (state.backtracking > 0)
                                    {
                                        state.failed = true;
                                        return;
                                    }
                                    MismatchedSetException mse =
                                        new MismatchedSetException(null, input);
                                    throw mse;
                                }
                                // ( OUTER )?
                                int alt300 = 2;

                                // OUTER is optional after FULL, LEFT or RIGHT only; INNER never
                                // reaches this check, so for INNER OUTER JOIN the OUTER token is
                                // left and the final Match fails on it.
                                try
                                {
                                    int LA300_1 = input.LA(1);

                                    if ((LA300_1 == OUTER))
                                    {
                                        alt300 = 1;
                                    }

                                }
                                finally
                                {
                                }
                                switch (alt300)
                                {
                                case 1:
                                    // OUTER
                                    {
                                        Match(input, OUTER, Follow._OUTER_in_join_type1983);
                                        if (state.failed)
                                            return;

                                    }
                                    break;

                                }


                            }
                            break;

                        }

                        // ( join_hint )?
                        int alt301 = 2;

                        // A hint is looked for only after a prefix, because this decision sits
                        // inside the alt302 branch. Worked trace for LEFT OUTER HASH JOIN: alt302
                        // = 1 and alt299 = 2 consume LEFT, alt300 = 1 consumes OUTER, alt301 = 1
                        // hands HASH to join_hint, and the final Match consumes JOIN. Input
                        // starting with HASH gives alt302 = 2 and fails at the JOIN match.
                        try
                        {
                            int LA301_1 = input.LA(1);

                            if ((LA301_1 == HASH || LA301_1 == LOOP || LA301_1 == MERGE || LA301_1 == REMOTE))
                            {
                                alt301 = 1;
                            }
                        }
                        finally
                        {
                        }
                        switch (alt301)
                        {
                        case 1:
                            // join_hint
                            {
                                PushFollow(Follow._join_hint_in_join_type1994);
                                join_hint();
                                PopFollow();
                                if (state.failed)
                                    return;

                            }
                            break;

                        }

                    }
                    break;

                }

                // JOIN is required on every path through this rule, whether or not a prefix or
                // hint was read.
                Match(input, JOIN, Follow._JOIN_in_join_type2007);
                if (state.failed)
                    return;

            }
            catch (RecognitionException re)
            {
                ReportError(re);
                Recover(input, re);
            }
            finally
            {
                LeaveRule("join_type", 22);
            }
        }

        // $ANTLR end "join_type"

        // $ANTLR start "join_hint"
        // join_hint : ( LOOP | HASH | REMOTE | MERGE ) ;
        [GrammarRule("join_hint")]
        private void join_hint()
        {
            // Accepts exactly one token from LOOP, HASH, REMOTE and MERGE under rule index 23; the
            // order inside the test does not matter because it is a plain membership check.
            EnterRule("join_hint", 23);

            try
            {
                // ( LOOP | HASH | REMOTE | MERGE )
                {
                    // Consume advances past the token, and errorRecovery and failed are reset just
                    // as they would be after a successful Match.
                    if ((input.LA(1) == HASH || input.LA(1) == LOOP || input.LA(1) == MERGE || input.LA(1) == REMOTE))
                    {
                        input.Consume();
                        state.errorRecovery = false;
                        state.failed = false;
                    } else
                    {
                        // A token outside the set fails quietly while backtracking and otherwise
                        // raises MismatchedSetException, which the catch below reports before
                        // recovering.
                        if (state.backtracking > 0)
                        {
                            state.failed = true;
                            return;
                        }
                        MismatchedSetException mse =
                            new MismatchedSetException(null, input);
                        throw mse;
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
                LeaveRule("join_hint", 23);
            }
        }

        // $ANTLR end "join_hint"

        // $ANTLR start "left_table_source"
        // left_table_source : table_source ;
        [GrammarRule("left_table_source")]
        private void left_table_source()
        {
            // Adds one rule level around table_source under rule index 24, so table_source is
            // called with the follow set recorded for this call site.
            EnterRule("left_table_source", 24);

            try
            {
                // table_source
                {
                    // A failure inside table_source while backtracking arrives here through
                    // state.failed and is passed up by returning at once.
                    PushFollow(Follow._table_source_in_left_table_source2052);
                    table_source();
                    PopFollow();
                    if (state.failed)
                        return;

                }

            }
            catch (RecognitionException re)
            {
                // Only exceptions that escape table_source reach this handler; they are reported
                // and recovered from the same way as in the other rules.
                ReportError(re);
                Recover(input, re);
            } finally
            {
                // Always runs, so the LeaveRule for index 24 matches the EnterRule at the top even
                // after an early return.
                LeaveRule("left_table_source", 24);
            }

        }

        // $ANTLR end "left_table_source"

    }
}
