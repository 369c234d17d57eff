/*
 * Recognises two pieces of T-SQL syntax: a SQL Server data type specification (data_type) and a
 * single unsigned number (fillfactor). Both are ANTLR recognizer rules that read from the shared
 * token stream input and report through the shared state object rather than returning a value.
 * data_type works in two phases. It first predicts which of 35 alternatives applies from one to
 * three lookahead tokens, then matches that alternative's tokens in order. While the parser is
 * backtracking, a failure sets state.failed and returns instead of throwing. Otherwise a
 * RecognitionException is reported and recovered inside the rule, and the caller carries on.
 */
namespace Talmerex.VisualExpert.ParserV2.Grammars {
    using Antlr.Runtime;
    using Exception = System.Exception;
    using Console = System.Console;


    public partial class transactSqlServerParser : BaseParser {
        /// <summary>
        /// Consumes exactly one type specification, such as INT, VARCHAR(MAX), DECIMAL(18,2) or
        /// XML(DOCUMENT t). Its only outputs are the tokens consumed and state.failed. Types with a
        /// length or precision must be written with their parenthesised argument here: a bare
        /// BINARY, CHAR, NCHAR, NVARCHAR, VARBINARY, VARCHAR, DATETIME2, DATETIMEOFFSET, TIME,
        /// DECIMAL or NUMERIC does not match.
        /// </summary>
        [GrammarRule("data_type")]
        private void data_type() {
            // Opens the rule bookkeeping with Dollar_Sign as the second argument. The matching
            // LeaveRule at the end of the method sits in a finally block, so every exit path pairs
            // with this call.
            EnterRule("data_type", Dollar_Sign);
            try {
                // This try exists for its finally. Each early return on state.failed, and each
                // exception that escapes, still passes through LeaveRule.
                try {
                    // TransactSQLServer2008Parser.g3:1553:3: ( BIGINT | BINARY LEFT_PAREN unsigned_numeric_literal RIGHT_PAREN | BIT | CHAR LEFT_PAREN unsigned_numeric_literal RIGHT_PAREN | DATE | DATETIME | DATETIME2 LEFT_PAREN unsigned_numeric_literal RIGHT_PAREN | DATETIMEOFFSET LEFT_PAREN unsigned_numeric_literal RIGHT_PAREN | DECIMAL LEFT_PAREN unsigned_numeric_literal COMMA unsigned_numeric_literal RIGHT_PAREN | FLOAT | GEOGRAPHY | GEOMETRY | HIERARCHYID | IMAGE | INT | MONEY | NCHAR LEFT_PAREN unsigned_numeric_literal RIGHT_PAREN | NTEXT | NUMERIC LEFT_PAREN unsigned_numeric_literal COMMA unsigned_numeric_literal RIGHT_PAREN | NVARCHAR LEFT_PAREN unsigned_numeric_literal RIGHT_PAREN | NVARCHAR LEFT_PAREN MAX RIGHT_PAREN | REAL | SMALLDATETIME | SMALLINT | SMALLMONEY | SQL_VARIANT | TEXT | TIME LEFT_PAREN unsigned_numeric_literal RIGHT_PAREN | TIMESTAMP | TINYINT | UNIQUEIDENTIFIER | VARBINARY LEFT_PAREN unsigned_numeric_literal RIGHT_PAREN | VARBINARY LEFT_PAREN MAX RIGHT_PAREN | VARCHAR LEFT_PAREN ( unsigned_numeric_literal | MAX ) RIGHT_PAREN | XML ( LEFT_PAREN DOCUMENT table_name RIGHT_PAREN )? )
                    int alt449 = 35;
                    // Both the prediction switch and the matching switch sit inside this try. A
                    // NoViableAltException from prediction and a mismatch from Match therefore
                    // both reach the same catch below.
                    try {
                        // Prediction phase: it only peeks with LA and consumes nothing. Most
                        // alternatives begin with a distinct keyword, so the first token alone
                        // decides them. NVARCHAR and VARBINARY each start two alternatives, a
                        // numeric length or MAX, and need up to three tokens of lookahead.
                        switch (input.LA(1)) {
                        case BIGINT:
                            alt449 = 1;
                            break;
                        // The choice is made on the keyword alone, so input such as BINARY without
                        // a parenthesis still selects alternative 2. The error then comes from
                        // Match in the second switch, not from prediction.
                        case BINARY:
                            alt449 = 2;
                            break;
                        case BIT:
                            alt449 = 3;
                            break;
                        case CHAR:
                            alt449 = 4;
                            break;
                        case DATE:
                            alt449 = 5;
                            break;
                        case DATETIME:
                            alt449 = 6;
                            break;
                        case DATETIME2:
                            alt449 = 7;
                            break;
                        case DATETIMEOFFSET:
                            alt449 = 8;
                            break;
                        case DECIMAL:
                            alt449 = 9;
                            break;
                        case FLOAT:
                            alt449 = 10;
                            break;
                        case GEOGRAPHY:
                            alt449 = 11;
                            break;
                        case GEOMETRY:
                            alt449 = 12;
                            break;
                        case HIERARCHYID:
                            alt449 = 13;
                            break;
                        case IMAGE:
                            alt449 = 14;
                            break;
                        case INT:
                            alt449 = 15;
                            break;
                        case MONEY:
                            alt449 = 16;
                            break;
                        case NCHAR:
                            alt449 = 17;
                            break;
                        case NTEXT:
                            alt449 = 18;
                            break;
                        case NUMERIC:
                            alt449 = 19;
                            break;
                        case NVARCHAR:
                            // NVARCHAR starts both alternative 20 (numeric length) and alternative
                            // 21 (MAX), so the decision looks past the parenthesis. For NVARCHAR (
                            // 50 ), LA(2) is Left_Paren and LA(3) is a numeric literal, giving 20.
                            // For NVARCHAR ( MAX ), LA(3) is MAX, giving 21.
                            int LA449_20 = input.LA(2);

                            // Anything other than a parenthesis after NVARCHAR has no alternative
                            // here, so a bare NVARCHAR is rejected at prediction time.
                            if ((LA449_20 == Left_Paren)) {
                                int LA449_40 = input.LA(3);

                                // MAX is tested before the numeric range, and the two tests cannot
                                // both hold, so their order does not change the result.
                                if ((LA449_40 == MAX)) {
                                    alt449 = 21;
                                } else if (((LA449_40 >= Unsigned_Float && LA449_40 <= Unsigned_Large_Integer))) {
                                    // Any token type whose number lies between Unsigned_Float and
                                    // Unsigned_Large_Integer inclusive counts as a numeric
                                    // literal. This range test relies on those literal token types
                                    // being numbered in one contiguous block.
                                    alt449 = 20;
                                } else {
                                    // During backtracking the rule signals failure through
                                    // state.failed and returns at once. No exception is thrown, so
                                    // the speculating caller can rewind the input and try
                                    // something else.
                                    if (state.backtracking > 0) { state.failed = true; return; }
                                    // The numbers passed are a decision number and a state within
                                    // it. They identify in error reports where prediction gave up:
                                    // 157/34 means NVARCHAR ( was followed by neither MAX nor a
                                    // numeric literal.
                                    NoViableAltException nvae = new NoViableAltException("", 157, 34, input);

                                    throw nvae;
                                }
                            } else {
                                // Same failure handling as above, for NVARCHAR not followed by a
                                // parenthesis (decision 157, state 20).
                                if (state.backtracking > 0) { state.failed = true; return; }
                                NoViableAltException nvae = new NoViableAltException("", 157, 20, input);

                                throw nvae;
                            }
                            // After the nested checks alt449 is either 20 or 21. Every other path
                            // has already returned or thrown.
                            break;
                        case REAL:
                            alt449 = 22;
                            break;
                        case SMALLDATETIME:
                            alt449 = 23;
                            break;
                        case SMALLINT:
                            alt449 = 24;
                            break;
                        case SMALLMONEY:
                            alt449 = 25;
                            break;
                        case SQL_VARIANT:
                            alt449 = 26;
                            break;
                        case TEXT:
                            alt449 = 27;
                            break;
                        case TIME:
                            alt449 = 28;
                            break;
                        case TIMESTAMP:
                            alt449 = 29;
                            break;
                        case TINYINT:
                            alt449 = 30;
                            break;
                        case UNIQUEIDENTIFIER:
                            alt449 = 31;
                            break;
                        case VARBINARY:
                            // VARBINARY uses the same three-token decision as NVARCHAR: MAX gives
                            // 33, a numeric literal gives 32, and anything else is a
                            // no-viable-alternative failure (state 35 after the parenthesis, state
                            // 31 without one).
                            int LA449_32 = input.LA(2);

                            if ((LA449_32 == Left_Paren)) {
                                int LA449_43 = input.LA(3);

                                if ((LA449_43 == MAX)) {
                                    alt449 = 33;
                                } else if (((LA449_43 >= Unsigned_Float && LA449_43 <= Unsigned_Large_Integer))) {
                                    alt449 = 32;
                                } else {
                                    if (state.backtracking > 0) { state.failed = true; return; }
                                    NoViableAltException nvae = new NoViableAltException("", 157, 35, input);

                                    throw nvae;
                                }
                            } else {
                                if (state.backtracking > 0) { state.failed = true; return; }
                                NoViableAltException nvae = new NoViableAltException("", 157, 31, input);

                                throw nvae;
                            }
                            break;
                        // VARCHAR has a single alternative whose length-or-MAX choice is a nested
                        // decision taken only after the keyword and parenthesis are matched. One
                        // token of lookahead is therefore enough here.
                        case VARCHAR:
                            alt449 = 34;
                            break;
                        // XML's optional DOCUMENT clause is decided inside alternative 35, so the
                        // keyword alone selects it.
                        case XML:
                            alt449 = 35;
                            break;

                        // Reached when the next token starts no data type at all, for example an
                        // identifier. Under backtracking this is a silent failure; otherwise it is
                        // a NoViableAltException with state 0.
                        default: {
                            if (state.backtracking > 0) { state.failed = true; return; }
                            NoViableAltException nvae = new NoViableAltException("", 157, 0, input);

                            throw nvae;
                        }
                        }

                        // Matching phase: it consumes the tokens of the predicted alternative left
                        // to right. After each step it checks state.failed, so a failed
                        // speculative match stops before any later token is consumed.
                        switch (alt449) {
                        case 1:
                            // TransactSQLServer2008Parser.g3:1553:5: BIGINT
                            Match(input, BIGINT, Follow._BIGINT_in_data_type4366);
                            // Match sets state.failed when a token does not match while
                            // backtracking. Returning here leaves the rest of the alternative
                            // untried.
                            if (state.failed) return;

                            break;
                        case 2:
                            // TransactSQLServer2008Parser.g3:1554:5: BINARY LEFT_PAREN unsigned_numeric_literal RIGHT_PAREN
                            Match(input, BINARY, Follow._BINARY_in_data_type4372);
                            if (state.failed) return;
                            // Each argument token is matched explicitly. A missing parenthesis
                            // surfaces as a mismatch at this point, not during prediction.
                            Match(input, Left_Paren, Follow._Left_Paren_in_data_type4375);
                            if (state.failed) return;
                            // The follow set is pushed before calling a sub-rule, so that error
                            // recovery inside unsigned_numeric_literal knows which tokens may
                            // legally come after it, here Right_Paren.
                            PushFollow(Follow._unsigned_numeric_literal_in_data_type4377);
                            unsigned_numeric_literal();

                            // PopFollow runs before the state.failed check. The follow stack
                            // therefore stays balanced even when the sub-rule failed and this rule
                            // is about to return.
                            PopFollow();

                            if (state.failed) return;
                            // The closing parenthesis is required. Input such as BINARY(16
                            // followed by anything else fails here.
                            Match(input, Right_Paren, Follow._Right_Paren_in_data_type4379);
                            if (state.failed) return;

                            break;
                        case 3:
                            // TransactSQLServer2008Parser.g3:1555:5: BIT
                            Match(input, BIT, Follow._BIT_in_data_type4386);
                            if (state.failed) return;

                            break;
                        case 4:
                            // TransactSQLServer2008Parser.g3:1556:5: CHAR LEFT_PAREN unsigned_numeric_literal RIGHT_PAREN
                            Match(input, CHAR, Follow._CHAR_in_data_type4393);
                            if (state.failed) return;
                            Match(input, Left_Paren, Follow._Left_Paren_in_data_type4395);
                            if (state.failed) return;
                            PushFollow(Follow._unsigned_numeric_literal_in_data_type4397);
                            unsigned_numeric_literal();

                            PopFollow();

                            if (state.failed) return;
                            Match(input, Right_Paren, Follow._Right_Paren_in_data_type4399);
                            if (state.failed) return;

                            break;
                        case 5:
                            // TransactSQLServer2008Parser.g3:1557:5: DATE
                            Match(input, DATE, Follow._DATE_in_data_type4406);
                            if (state.failed) return;

                            break;
                        case 6:
                            // TransactSQLServer2008Parser.g3:1558:5: DATETIME
                            Match(input, DATETIME, Follow._DATETIME_in_data_type4413);
                            if (state.failed) return;

                            break;
                        case 7:
                            // TransactSQLServer2008Parser.g3:1559:5: DATETIME2 LEFT_PAREN unsigned_numeric_literal RIGHT_PAREN
                            Match(input, DATETIME2, Follow._DATETIME2_in_data_type4420);
                            if (state.failed) return;
                            Match(input, Left_Paren, Follow._Left_Paren_in_data_type4422);
                            if (state.failed) return;
                            PushFollow(Follow._unsigned_numeric_literal_in_data_type4424);
                            unsigned_numeric_literal();

                            PopFollow();

                            if (state.failed) return;
                            Match(input, Right_Paren, Follow._Right_Paren_in_data_type4426);
                            if (state.failed) return;

                            break;
                        case 8:
                            // TransactSQLServer2008Parser.g3:1560:5: DATETIMEOFFSET LEFT_PAREN unsigned_numeric_literal RIGHT_PAREN
                            Match(input, DATETIMEOFFSET, Follow._DATETIMEOFFSET_in_data_type4433);
                            if (state.failed) return;
                            Match(input, Left_Paren, Follow._Left_Paren_in_data_type4435);
                            if (state.failed) return;
                            PushFollow(Follow._unsigned_numeric_literal_in_data_type4437);
                            unsigned_numeric_literal();

                            PopFollow();

                            if (state.failed) return;
                            Match(input, Right_Paren, Follow._Right_Paren_in_data_type4439);
                            if (state.failed) return;

                            break;
                        case 9:
                            // TransactSQLServer2008Parser.g3:1561:5: DECIMAL LEFT_PAREN unsigned_numeric_literal COMMA unsigned_numeric_literal RIGHT_PAREN
                            Match(input, DECIMAL, Follow._DECIMAL_in_data_type4446);
                            if (state.failed) return;
                            Match(input, Left_Paren, Follow._Left_Paren_in_data_type4448);
                            if (state.failed) return;
                            PushFollow(Follow._unsigned_numeric_literal_in_data_type4450);
                            unsigned_numeric_literal();

                            PopFollow();

                            if (state.failed) return;
                            // The comma is matched as its own token between the two numeric
                            // literals.
                            Match(input, Comma, Follow._Comma_in_data_type4452);
                            if (state.failed) return;
                            // The second literal gets its own follow-set entry, with Right_Paren
                            // as the expected next token.
                            PushFollow(Follow._unsigned_numeric_literal_in_data_type4455);
                            unsigned_numeric_literal();

                            PopFollow();

                            if (state.failed) return;
                            Match(input, Right_Paren, Follow._Right_Paren_in_data_type4457);
                            if (state.failed) return;

                            break;
                        case 10:
                            // TransactSQLServer2008Parser.g3:1562:5: FLOAT
                            Match(input, FLOAT, Follow._FLOAT_in_data_type4464);
                            if (state.failed) return;

                            break;
                        case 11:
                            // TransactSQLServer2008Parser.g3:1563:5: GEOGRAPHY
                            Match(input, GEOGRAPHY, Follow._GEOGRAPHY_in_data_type4471);
                            if (state.failed) return;

                            break;
                        case 12:
                            // TransactSQLServer2008Parser.g3:1564:5: GEOMETRY
                            Match(input, GEOMETRY, Follow._GEOMETRY_in_data_type4478);
                            if (state.failed) return;

                            break;
                        case 13:
                            // TransactSQLServer2008Parser.g3:1565:5: HIERARCHYID
                            Match(input, HIERARCHYID, Follow._HIERARCHYID_in_data_type4485);
                            if (state.failed) return;

                            break;
                        case 14:
                            // TransactSQLServer2008Parser.g3:1566:5: IMAGE
                            Match(input, IMAGE, Follow._IMAGE_in_data_type4492);
                            if (state.failed) return;

                            break;
                        case 15:
                            // TransactSQLServer2008Parser.g3:1567:5: INT
                            Match(input, INT, Follow._INT_in_data_type4499);
                            if (state.failed) return;

                            break;
                        case 16:
                            // TransactSQLServer2008Parser.g3:1568:5: MONEY
                            Match(input, MONEY, Follow._MONEY_in_data_type4506);
                            if (state.failed) return;

                            break;
                        case 17:
                            // TransactSQLServer2008Parser.g3:1569:5: NCHAR LEFT_PAREN unsigned_numeric_literal RIGHT_PAREN
                            Match(input, NCHAR, Follow._NCHAR_in_data_type4513);
                            if (state.failed) return;
                            Match(input, Left_Paren, Follow._Left_Paren_in_data_type4515);
                            if (state.failed) return;
                            PushFollow(Follow._unsigned_numeric_literal_in_data_type4517);
                            unsigned_numeric_literal();

                            PopFollow();

                            if (state.failed) return;
                            Match(input, Right_Paren, Follow._Right_Paren_in_data_type4519);
                            if (state.failed) return;

                            break;
                        case 18:
                            // TransactSQLServer2008Parser.g3:1570:5: NTEXT
                            Match(input, NTEXT, Follow._NTEXT_in_data_type4526);
                            if (state.failed) return;

                            break;
                        case 19:
                            // TransactSQLServer2008Parser.g3:1571:5: NUMERIC LEFT_PAREN unsigned_numeric_literal COMMA unsigned_numeric_literal RIGHT_PAREN
                            Match(input, NUMERIC, Follow._NUMERIC_in_data_type4533);
                            if (state.failed) return;
                            Match(input, Left_Paren, Follow._Left_Paren_in_data_type4535);
                            if (state.failed) return;
                            PushFollow(Follow._unsigned_numeric_literal_in_data_type4537);
                            unsigned_numeric_literal();

                            PopFollow();

                            if (state.failed) return;
                            Match(input, Comma, Follow._Comma_in_data_type4539);
                            if (state.failed) return;
                            PushFollow(Follow._unsigned_numeric_literal_in_data_type4541);
                            unsigned_numeric_literal();

                            PopFollow();

                            if (state.failed) return;
                            Match(input, Right_Paren, Follow._Right_Paren_in_data_type4543);
                            if (state.failed) return;

                            break;
                        case 20:
                            // TransactSQLServer2008Parser.g3:1572:5: NVARCHAR LEFT_PAREN unsigned_numeric_literal RIGHT_PAREN
                            Match(input, NVARCHAR, Follow._NVARCHAR_in_data_type4550);
                            if (state.failed) return;
                            Match(input, Left_Paren, Follow._Left_Paren_in_data_type4552);
                            if (state.failed) return;
                            PushFollow(Follow._unsigned_numeric_literal_in_data_type4554);
                            unsigned_numeric_literal();

                            PopFollow();

                            if (state.failed) return;
                            Match(input, Right_Paren, Follow._Right_Paren_in_data_type4556);
                            if (state.failed) return;

                            break;
                        case 21:
                            // TransactSQLServer2008Parser.g3:1573:5: NVARCHAR LEFT_PAREN MAX RIGHT_PAREN
                            Match(input, NVARCHAR, Follow._NVARCHAR_in_data_type4563);
                            if (state.failed) return;
                            Match(input, Left_Paren, Follow._Left_Paren_in_data_type4565);
                            if (state.failed) return;
                            // MAX is a keyword token, matched directly rather than through
                            // unsigned_numeric_literal.
                            Match(input, MAX, Follow._MAX_in_data_type4567);
                            if (state.failed) return;
                            Match(input, Right_Paren, Follow._Right_Paren_in_data_type4569);
                            if (state.failed) return;

                            break;
                        case 22:
                            // TransactSQLServer2008Parser.g3:1574:5: REAL
                            Match(input, REAL, Follow._REAL_in_data_type4576);
                            if (state.failed) return;

                            break;
                        case 23:
                            // TransactSQLServer2008Parser.g3:1575:5: SMALLDATETIME
                            Match(input, SMALLDATETIME, Follow._SMALLDATETIME_in_data_type4583);
                            if (state.failed) return;

                            break;
                        case 24:
                            // TransactSQLServer2008Parser.g3:1576:5: SMALLINT
                            Match(input, SMALLINT, Follow._SMALLINT_in_data_type4590);
                            if (state.failed) return;

                            break;
                        case 25:
                            // TransactSQLServer2008Parser.g3:1577:5: SMALLMONEY
                            Match(input, SMALLMONEY, Follow._SMALLMONEY_in_data_type4597);
                            if (state.failed) return;

                            break;
                        case 26:
                            // TransactSQLServer2008Parser.g3:1578:5: SQL_VARIANT
                            Match(input, SQL_VARIANT, Follow._SQL_VARIANT_in_data_type4604);
                            if (state.failed) return;

                            break;
                        case 27:
                            // TransactSQLServer2008Parser.g3:1579:5: TEXT
                            Match(input, TEXT, Follow._TEXT_in_data_type4611);
                            if (state.failed) return;

                            break;
                        case 28:
                            // TransactSQLServer2008Parser.g3:1580:5: TIME LEFT_PAREN unsigned_numeric_literal RIGHT_PAREN
                            Match(input, TIME, Follow._TIME_in_data_type4618);
                            if (state.failed) return;
                            Match(input, Left_Paren, Follow._Left_Paren_in_data_type4620);
                            if (state.failed) return;
                            PushFollow(Follow._unsigned_numeric_literal_in_data_type4622);
                            unsigned_numeric_literal();

                            PopFollow();

                            if (state.failed) return;
                            Match(input, Right_Paren, Follow._Right_Paren_in_data_type4624);
                            if (state.failed) return;

                            break;
                        case 29:
                            // TransactSQLServer2008Parser.g3:1581:5: TIMESTAMP
                            Match(input, TIMESTAMP, Follow._TIMESTAMP_in_data_type4631);
                            if (state.failed) return;

                            break;
                        case 30:
                            // TransactSQLServer2008Parser.g3:1582:5: TINYINT
                            Match(input, TINYINT, Follow._TINYINT_in_data_type4638);
                            if (state.failed) return;

                            break;
                        case 31:
                            // TransactSQLServer2008Parser.g3:1583:5: UNIQUEIDENTIFIER
                            Match(input, UNIQUEIDENTIFIER, Follow._UNIQUEIDENTIFIER_in_data_type4645);
                            if (state.failed) return;

                            break;
                        case 32:
                            // TransactSQLServer2008Parser.g3:1584:5: VARBINARY LEFT_PAREN unsigned_numeric_literal RIGHT_PAREN
                            Match(input, VARBINARY, Follow._VARBINARY_in_data_type4652);
                            if (state.failed) return;
                            Match(input, Left_Paren, Follow._Left_Paren_in_data_type4654);
                            if (state.failed) return;
                            PushFollow(Follow._unsigned_numeric_literal_in_data_type4656);
                            unsigned_numeric_literal();

                            PopFollow();

                            if (state.failed) return;
                            Match(input, Right_Paren, Follow._Right_Paren_in_data_type4658);
                            if (state.failed) return;

                            break;
                        case 33:
                            // TransactSQLServer2008Parser.g3:1585:5: VARBINARY LEFT_PAREN MAX RIGHT_PAREN
                            Match(input, VARBINARY, Follow._VARBINARY_in_data_type4665);
                            if (state.failed) return;
                            Match(input, Left_Paren, Follow._Left_Paren_in_data_type4667);
                            if (state.failed) return;
                            Match(input, MAX, Follow._MAX_in_data_type4669);
                            if (state.failed) return;
                            Match(input, Right_Paren, Follow._Right_Paren_in_data_type4671);
                            if (state.failed) return;

                            break;
                        case 34:
                            // TransactSQLServer2008Parser.g3:1586:5: VARCHAR LEFT_PAREN ( unsigned_numeric_literal | MAX ) RIGHT_PAREN
                            Match(input, VARCHAR, Follow._VARCHAR_in_data_type4678);
                            if (state.failed) return;
                            // After this match LA(1) refers to the token just inside the
                            // parenthesis. The nested decision below looks only at that token.
                            Match(input, Left_Paren, Follow._Left_Paren_in_data_type4681);
                            if (state.failed) return;
                            // TransactSQLServer2008Parser.g3:1586:24: ( unsigned_numeric_literal | MAX )
                            int alt521 = 2;

                            try {
                                // Nested decision 155: a numeric literal selects the sub-rule call
                                // and MAX selects the keyword. For VARCHAR(255) this gives 1, for
                                // VARCHAR(MAX) it gives 2, and anything else such as VARCHAR()
                                // fails.
                                int LA521_1 = input.LA(1);

                                if (((LA521_1 >= Unsigned_Float && LA521_1 <= Unsigned_Large_Integer))) {
                                    alt521 = 1;
                                } else if ((LA521_1 == MAX)) {
                                    alt521 = 2;
                                } else {
                                    // Under backtracking this is a silent failure. Otherwise it
                                    // throws decision 155, state 0, which the catch at the end of
                                    // the rule handles.
                                    if (state.backtracking > 0) { state.failed = true; return; }
                                    NoViableAltException nvae = new NoViableAltException("", 155, 0, input);

                                    throw nvae;
                                }
                            } finally {
                            }

                            // Exactly one of the two branches runs, and each consumes one argument
                            // before the shared closing parenthesis.
                            switch (alt521) {
                            case 1:
                                // TransactSQLServer2008Parser.g3:1586:25: unsigned_numeric_literal
                                PushFollow(Follow._unsigned_numeric_literal_in_data_type4685);
                                unsigned_numeric_literal();

                                PopFollow();

                                if (state.failed) return;

                                break;
                            case 2:
                                // TransactSQLServer2008Parser.g3:1586:52: MAX
                                Match(input, MAX, Follow._MAX_in_data_type4689);
                                if (state.failed) return;

                                break;
                            }

                            // The closing parenthesis is matched once for both VARCHAR forms.
                            Match(input, Right_Paren, Follow._Right_Paren_in_data_type4693);
                            if (state.failed) return;

                            break;
                        case 35:
                            // TransactSQLServer2008Parser.g3:1587:5: XML ( LEFT_PAREN DOCUMENT table_name RIGHT_PAREN )?
                            Match(input, XML, Follow._XML_in_data_type4700);
                            if (state.failed) return;
                            // TransactSQLServer2008Parser.g3:1587:9: ( LEFT_PAREN DOCUMENT table_name RIGHT_PAREN )?
                            int alt522 = 2;

                            try {
                                // Only a following Left_Paren selects the optional group. Any
                                // other token leaves alt522 at 2, the group is skipped, and the
                                // rule ends after XML.
                                int LA522_1 = input.LA(1);

                                if ((LA522_1 == Left_Paren)) {
                                    alt522 = 1;
                                }
                            } finally {
                            }

                            // Once the parenthesis selects the group, every element of it is
                            // mandatory.
                            switch (alt522) {
                            case 1:
                                // TransactSQLServer2008Parser.g3:1587:10: LEFT_PAREN DOCUMENT table_name RIGHT_PAREN
                                Match(input, Left_Paren, Follow._Left_Paren_in_data_type4703);
                                if (state.failed) return;
                                // DOCUMENT is the only keyword accepted inside the parenthesis.
                                // XML( followed by anything else is a mismatch here.
                                Match(input, DOCUMENT, Follow._DOCUMENT_in_data_type4705);
                                if (state.failed) return;
                                PushFollow(Follow._table_name_in_data_type4707);
                                // The schema-collection name is parsed by table_name. Its follow
                                // set names Right_Paren as the next expected token.
                                table_name();

                                PopFollow();

                                if (state.failed) return;
                                Match(input, Right_Paren, Follow._Right_Paren_in_data_type4709);
                                if (state.failed) return;

                                break;
                            }


                            // Ends alternative 35, whether or not the optional group was taken.
                            break;
                        }
                    } catch (RecognitionException re) {
                        // Reached only when not backtracking, because every backtracking failure
                        // path returns before throwing. The error is reported and the rule then
                        // finishes normally.
                        ReportError(re);
                        // Recovery resynchronises the input using the follow sets pushed by
                        // enclosing rules, so the caller continues parsing after the malformed
                        // type instead of aborting.
                        Recover(input, re);
                    }
                } finally {
                    // Runs on normal completion, on early return after state.failed, and after
                    // recovery, keeping the EnterRule and LeaveRule calls paired.
                    LeaveRule("data_type", Dollar_Sign);
                }

                return /* void */;
            } finally {
            }
        }
        /// <summary>
        /// Accepts exactly one unsigned numeric literal, delegating the token check to
        /// unsigned_numeric_literal. The value itself is not range-checked here, so any literal
        /// that sub-rule accepts passes.
        /// </summary>
        [GrammarRule("fillfactor")]
        private void fillfactor() {
            // Double_Colon is passed as the second argument, paired with the LeaveRule call in the
            // finally block below.
            EnterRule("fillfactor", Double_Colon);
            try {
                // TransactSQLServer2008Parser.g3:1632:3: ( unsigned_numeric_literal )
                // TransactSQLServer2008Parser.g3:1632:5: unsigned_numeric_literal
                {
                    // The follow set for this call comes from this rule's own position, so
                    // recovery inside the sub-rule knows what may follow a fill factor.
                    PushFollow(Follow._unsigned_numeric_literal_in_fillfactor4725);
                    unsigned_numeric_literal();

                    PopFollow();

                    // PopFollow has already restored the follow stack, so a failed speculative
                    // match can return without unbalancing it.
                    if (state.failed) return;

                }
            } catch (RecognitionException re) {
                // As in data_type, this is reached only outside backtracking: the error is
                // reported, input is resynchronised, and the caller continues.
                ReportError(re);
                Recover(input, re);
            } finally {
                // LeaveRule runs on every exit, including the early return after state.failed.
                LeaveRule("fillfactor", Double_Colon);
            }

            return /* void */;
        }
    }
}
