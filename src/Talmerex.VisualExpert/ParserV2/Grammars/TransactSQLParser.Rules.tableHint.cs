/*
 * Recognises one table hint at the current token position and consumes its tokens. The method
 * first looks at the next token to pick one of 26 hint forms. Hints that have their own token
 * types are chosen by type alone. Hint words that arrive as plain NonQuotedIdentifier tokens are
 * chosen by comparing the token text. A switch then parses the chosen form, calling sibling rule
 * methods such as noexpand_key, identifier and index_value; most forms allow an optional leading
 * noexpand word. During speculation a mismatch sets state.failed and returns at once; otherwise a
 * RecognitionException is reported and recovered inside the method, so control always comes back
 * to the caller.
 */
namespace Talmerex.VisualExpert.ParserV2.Grammars {
    using Antlr.Runtime;
    
    
    public partial class TransactSQLParser : BaseParser {
        /// <summary>
        /// The rule name in this attribute is the same string passed to EnterRule and LeaveRule
        /// below, so the three name the same rule wherever they are read.
        /// </summary>
        [GrammarRuleAttribute("tableHint")]
        private void tableHint() {
            // Entry is paired with LeaveRule in the outermost finally. The pair stays balanced
            // whether the method ends normally, returns early because state.failed was set, or
            // lets an exception other than a RecognitionException escape.
            EnterRule("tableHint", UnicodeStringLiteral);
            try {
                try {
                    try {
                        // Holds the chosen alternative, 1 to 26, for the switch below. Every
                        // branch of the lookahead tests either assigns it or leaves by return or
                        // throw, so the starting value 26 is never the one the switch actually
                        // reads.
                        int alt1045 = 26;
                        try {
                            try {
                                // Token type of the next token, read without consuming it. The
                                // whole choice below rests on this one type and, for word hints,
                                // on the text of the same token; nothing is consumed until a case
                                // of the switch runs.
                                int LA1045_0 = ((Antlr.Runtime.IIntStream)input).LA(1);
                                // The negated conjunction is De Morgan's form of a membership
                                // test. The branch is taken when the next token is a
                                // NonQuotedIdentifier whose text matches one of snapshot,
                                // readcommittedlock, keepdefaults, forceseek, ignore_constraints,
                                // noexpand, spatial_window_max_cells, forcescan, nowait,
                                // keepidentity or ignore_triggers. These hint words have no token
                                // types of their own. Any other identifier, such as foo, fails
                                // here. It also matches none of the token-type tests further down,
                                // so it ends in the exception at the final else.
                                if (LA1045_0 == NonQuotedIdentifier && (!(!Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "snapshot") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "readcommittedlock") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "keepdefaults") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "forceseek") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "ignore_constraints") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "noexpand") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "spatial_window_max_cells") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "forcescan") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "nowait") && !Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "keepidentity")) || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "ignore_triggers"))) {
                                    int LA1045_2 = ((Antlr.Runtime.IIntStream)input).LA(2);
                                    // The tests run from top to bottom and the first true one
                                    // wins, so their order decides any overlap. Text reading
                                    // noexpand always lands on alternative 1 here, because this
                                    // test comes first and looks only at the first token's text,
                                    // not at what follows it.
                                    if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "noexpand"))) {
                                        alt1045 = 1;
                                    }
                                    else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "noexpand"))) {
                                        alt1045 = 2;
                                    }
                                    else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "forceseek") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "noexpand"))) {
                                        alt1045 = 3;
                                    }
                                    else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "noexpand") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "forcescan"))) {
                                        alt1045 = 4;
                                    }
                                    else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "noexpand"))) {
                                        alt1045 = 5;
                                    }
                                    else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "noexpand"))) {
                                        alt1045 = 6;
                                    }
                                    else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "noexpand") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "nowait"))) {
                                        alt1045 = 7;
                                    }
                                    else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "noexpand"))) {
                                        alt1045 = 8;
                                    }
                                    else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "noexpand"))) {
                                        alt1045 = 9;
                                    }
                                    else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "readcommittedlock") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "noexpand"))) {
                                        alt1045 = 10;
                                    }
                                    else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "noexpand"))) {
                                        alt1045 = 11;
                                    }
                                    else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "noexpand"))) {
                                        alt1045 = 12;
                                    }
                                    else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "noexpand"))) {
                                        alt1045 = 13;
                                    }
                                    else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "noexpand"))) {
                                        alt1045 = 14;
                                    }
                                    else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "noexpand"))) {
                                        alt1045 = 15;
                                    }
                                    else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "snapshot") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "noexpand"))) {
                                        alt1045 = 16;
                                    }
                                    else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "noexpand") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "spatial_window_max_cells"))) {
                                        alt1045 = 17;
                                    }
                                    else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "noexpand"))) {
                                        alt1045 = 18;
                                    }
                                    else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "noexpand"))) {
                                        alt1045 = 19;
                                    }
                                    else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "noexpand"))) {
                                        alt1045 = 20;
                                    }
                                    else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "noexpand"))) {
                                        alt1045 = 21;
                                    }
                                    else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "noexpand"))) {
                                        alt1045 = 22;
                                    }
                                    else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "noexpand") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "keepidentity"))) {
                                        alt1045 = 23;
                                    }
                                    else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "keepdefaults") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "noexpand"))) {
                                        alt1045 = 24;
                                    }
                                    else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "ignore_constraints") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "noexpand"))) {
                                        alt1045 = 25;
                                    }
                                    else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "noexpand") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "ignore_triggers"))) {
                                        alt1045 = 26;
                                    }
                                    else {
                                        // While state.backtracking is above zero, the parser is
                                        // only trying out a path. Instead of throwing, it marks
                                        // state.failed and returns. The caller that started the
                                        // speculation checks that flag and can try another
                                        // alternative without any error being reported.
                                        if (state.backtracking > 0) {state.failed = true; return ;}
                                        // Outside speculation, an identifier whose text matched no
                                        // hint word is a syntax error. The exception records
                                        // decision 1045 and lookahead state 1. It is caught by the
                                        // RecognitionException handler near the end of this method
                                        // rather than propagating to the caller.
                                        NoViableAltException nvae_d1045s1 =
                                            new NoViableAltException("", 1045, 1, (Antlr.Runtime.IIntStream)input);
                                        throw nvae_d1045s1;
                                    }
                                }
                                else if (LA1045_0 == INDEX) {
                                    // Hints with dedicated token types are chosen by type alone,
                                    // with no text comparison. For input INDEX(1), the type here
                                    // is INDEX, so alt1045 becomes 2 without any text being read.
                                    // The tests that follow map HOLDLOCK, NOLOCK, PAGLOCK and the
                                    // rest to their own cases in the same way.
                                    alt1045 = 2;
                                }
                                else if (LA1045_0 == HOLDLOCK) {
                                    alt1045 = 5;
                                }
                                else if (LA1045_0 == NOLOCK) {
                                    alt1045 = 6;
                                }
                                else if (LA1045_0 == PAGLOCK) {
                                    alt1045 = 8;
                                }
                                else if (LA1045_0 == READCOMMITTED) {
                                    alt1045 = 9;
                                }
                                else if (LA1045_0 == READPAST) {
                                    alt1045 = 11;
                                }
                                else if (LA1045_0 == READUNCOMMITTED) {
                                    alt1045 = 12;
                                }
                                else if (LA1045_0 == REPEATABLEREAD) {
                                    alt1045 = 13;
                                }
                                else if (LA1045_0 == ROWLOCK) {
                                    alt1045 = 14;
                                }
                                else if (LA1045_0 == SERIALIZABLE) {
                                    alt1045 = 15;
                                }
                                else if (LA1045_0 == TABLOCK) {
                                    // TABLOCK and TABLOCKX are separate token types and therefore
                                    // separate cases, 18 and 19. No prefix matching between the
                                    // two names takes place anywhere in this decision.
                                    alt1045 = 18;
                                }
                                else if (LA1045_0 == TABLOCKX) {
                                    alt1045 = 19;
                                }
                                else if (LA1045_0 == UPDLOCK) {
                                    alt1045 = 20;
                                }
                                else if (LA1045_0 == XLOCK) {
                                    alt1045 = 21;
                                }
                                else if (LA1045_0 == FASTFIRSTROW) {
                                    // FASTFIRSTROW is the last token type accepted at the start of
                                    // a hint, and it selects 22. Any other type falls through to
                                    // the error branch below.
                                    alt1045 = 22;
                                }
                                else {
                                    // A first token that is neither a listed hint word nor one of
                                    // the token types above reaches this branch, for example a
                                    // COMMA, an RPAREN or an Integer. The same split applies as in
                                    // the identifier branch: speculation only marks failure, and a
                                    // real parse throws.
                                    if (state.backtracking > 0) {state.failed = true; return ;}
                                    NoViableAltException nvae_d1045s0 =
                                        new NoViableAltException("", 1045, 0, (Antlr.Runtime.IIntStream)input);

                                    // State 0 separates this failure, raised on the token type
                                    // itself, from the state 1 failure raised when an identifier's
                                    // text matched no hint word. Both exceptions are caught by the
                                    // same handler at the end of the method.
                                    throw nvae_d1045s0;
                                }
                            }
                            finally {
                            }
                            // Each case consumes one complete hint form and then leaves the
                            // switch. Cases 2 to 26 all begin with the same kind of optional
                            // noexpand test before their own keyword, word or token, while case 1
                            // consists of the noexpand word alone.
                            switch (alt1045) {
                                case 1:
                                    // TransactSQL/Grammar/TransactSQLParser.g3:5621:7: noexpand_key
                                    {
                                        // PushFollow records the tokens that may follow this call,
                                        // so error recovery inside noexpand_key knows where to
                                        // resynchronise. Decrementing state._fsp afterwards pops
                                        // that entry. The two must stay paired, or later recovery
                                        // would consult a follow set that no longer applies.
                                        PushFollow(Follow._noexpand_key_in_tableHint24848);
                                        noexpand_key();
                                        // The pop happens before the failure check. That keeps the
                                        // follow stack balanced even when the next line returns
                                        // early.
                                        state._fsp--;
                                        // state.failed is set by a sub-rule that failed while
                                        // backtracking. Returning at once stops this method from
                                        // consuming more tokens on a path already known to fail,
                                        // and the outer finally still calls LeaveRule.
                                        if (state.failed) return ;
                                    }
                                    break;
                                case 2:
                                    // TransactSQL/Grammar/TransactSQLParser.g3:5624:7: ( noexpand_key )? INDEX ( ( LPAREN ( identifier | Integer ) ( COMMA ( identifier | Integer ) )* RPAREN ) | ( ASSIGNEQUAL ( ( LPAREN ( identifier | Integer ) RPAREN ) | ( identifier | Integer ) ) ) )
                                    {
                                        // Starting at 2 means the optional noexpand is skipped
                                        // unless the test below finds that word as the next token.
                                        int alt1030 = 2;
                                        try {
                                            // TransactSQL/Grammar/TransactSQLParser.g3:5624:7: ( noexpand_key )?
                                            int LA1030_1 = ((Antlr.Runtime.IIntStream)input).LA(1);
                                            // When case 2 was chosen because the next token is
                                            // INDEX, this type test is false and parsing goes
                                            // straight to INDEX. Only a NonQuotedIdentifier whose
                                            // text reads noexpand is consumed before it.
                                            if (LA1030_1 == NonQuotedIdentifier && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "noexpand"))) {
                                                alt1030 = 1;
                                            }
                                        }
                                        finally {
                                        }
                                        switch (alt1030) {
                                            case 1:
                                                // TransactSQL/Grammar/TransactSQLParser.g3:5625:9: noexpand_key
                                                {
                                                    PushFollow(Follow._noexpand_key_in_tableHint24855);
                                                    noexpand_key();
                                                    state._fsp--;
                                                    if (state.failed) return ;
                                                }
                                                break;

                                        }

                                        // Match consumes INDEX when the next token has that type.
                                        // If the type differs, it fails silently under
                                        // speculation. Otherwise it goes through the runtime's
                                        // mismatch handling, which can throw a
                                        // RecognitionException that is caught at the end of this
                                        // method.
                                        Match(input,INDEX,Follow._INDEX_in_tableHint24859); if (state.failed) return ;
                                        // TransactSQL/Grammar/TransactSQLParser.g3:5628:7: ( ( LPAREN ( identifier | Integer ) ( COMMA ( identifier | Integer ) )* RPAREN ) | ( ASSIGNEQUAL ( ( LPAREN ( identifier | Integer ) RPAREN ) | ( identifier | Integer ) ) ) )
                                        int alt1035 = 2;
                                        try {
                                            int LA1035_0 = ((Antlr.Runtime.IIntStream)input).LA(1);
                                            // Two argument forms follow INDEX, and one token tells
                                            // them apart. LPAREN starts a list such as INDEX(ix_a,
                                            // 2); ASSIGNEQUAL starts a single value such as INDEX
                                            // = ix_a or INDEX = (2). Anything else, including a
                                            // bare INDEX followed by another hint, takes the error
                                            // branch.
                                            if (LA1035_0 == LPAREN) {
                                                alt1035 = 1;
                                            }
                                            else if (LA1035_0 == ASSIGNEQUAL) {
                                                alt1035 = 2;
                                            }
                                            else {
                                                // For example, INDEX directly followed by RPAREN
                                                // reaches this branch. Under speculation that only
                                                // marks failure; in a real parse the exception goes
                                                // to the handler at the end of the method.
                                                if (state.backtracking > 0) {state.failed = true; return ;}
                                                NoViableAltException nvae_d1035s0 =
                                                    new NoViableAltException("", 1018, 0, (Antlr.Runtime.IIntStream)input);

                                                throw nvae_d1035s0;
                                            }
                                        }
                                        finally {
                                        }
                                        switch (alt1035) {
                                            case 1:
                                                // TransactSQL/Grammar/TransactSQLParser.g3:5629:9: ( LPAREN ( identifier | Integer ) ( COMMA ( identifier | Integer ) )* RPAREN )
                                                {
                                                    // TransactSQL/Grammar/TransactSQLParser.g3:5629:9: ( LPAREN ( identifier | Integer ) ( COMMA ( identifier | Integer ) )* RPAREN )
                                                    // TransactSQL/Grammar/TransactSQLParser.g3:5630:11: LPAREN ( identifier | Integer ) ( COMMA ( identifier | Integer ) )* RPAREN
                                                    {
                                                        // The lookahead above has already seen this opening
                                                        // parenthesis, so this Match consumes it. The first
                                                        // list element must follow at once, which means an
                                                        // empty list INDEX() fails at the element decision
                                                        // that comes next.
                                                        Match(input,LPAREN,Follow._LPAREN_in_tableHint24868); if (state.failed) return ;
                                                        int alt1032 = 2;
                                                        try {
                                                            int LA1032_0 = ((Antlr.Runtime.IIntStream)input).LA(1);
                                                            // Each list element is either a name, quoted or not,
                                                            // parsed through identifier, or an Integer token
                                                            // matched directly. Any other token type in this
                                                            // position, such as a string literal, is rejected by
                                                            // the else branch.
                                                            if (LA1032_0 == NonQuotedIdentifier || LA1032_0 == QuotedIdentifier) {
                                                                alt1032 = 1;
                                                            }
                                                            else if (LA1032_0 == Integer) {
                                                                alt1032 = 2;
                                                            }
                                                            else {
                                                                if (state.backtracking > 0) {state.failed = true; return ;}
                                                                NoViableAltException nvae_d1032s0 =
                                                                    new NoViableAltException("", 1012, 0, (Antlr.Runtime.IIntStream)input);

                                                                throw nvae_d1032s0;
                                                            }
                                                        }
                                                        finally {
                                                        }
                                                        switch (alt1032) {
                                                            case 1:
                                                                // TransactSQL/Grammar/TransactSQLParser.g3:5631:13: identifier
                                                                {
                                                                    // Both identifier token types go through the
                                                                    // identifier rule rather than a Match, so one entry
                                                                    // point handles quoted and unquoted names. This
                                                                    // call's follow set is pushed for recovery while
                                                                    // that rule runs.
                                                                    PushFollow(Follow._identifier_in_tableHint24871);
                                                                    identifier();
                                                                    state._fsp--;
                                                                    if (state.failed) return ;
                                                                }
                                                                break;
                                                            case 2:
                                                                // TransactSQL/Grammar/TransactSQLParser.g3:5632:15: Integer
                                                                {
                                                                    // The Integer is consumed as a single token. Its
                                                                    // value is not read or range-checked anywhere in
                                                                    // this method.
                                                                    Match(input,Integer,Follow._Integer_in_tableHint24875); if (state.failed) return ;
                                                                }
                                                                break;

                                                        }

                                                        // TransactSQL/Grammar/TransactSQLParser.g3:5634:11: ( COMMA ( identifier | Integer ) )*
                                                        try {
                                                            // The loop runs once per extra element, and each
                                                            // pass needs a COMMA followed by a name or Integer.
                                                            // For INDEX(1, ix_b, 3), the first element is
                                                            // consumed before the loop, the loop runs twice, and
                                                            // it stops at RPAREN. There is no upper limit on the
                                                            // number of elements.
                                                            while (true) {
                                                                int alt1033 = 2;
                                                                int LA1033_0 = ((Antlr.Runtime.IIntStream)input).LA(1);
                                                                if (LA1033_0 == COMMA) {
                                                                    alt1033 = 1;
                                                                }

                                                                // Any token other than COMMA ends the list. The
                                                                // RPAREN Match after the loop then decides whether
                                                                // the list was closed properly. A trailing comma, as
                                                                // in INDEX(1,), instead fails inside the loop at the
                                                                // element decision.
                                                                if (alt1033 != 1) break;

                                                                // TransactSQL/Grammar/TransactSQLParser.g3:5635:13: COMMA ( identifier | Integer )
                                                                {
                                                                    // Lookahead has already confirmed the comma, so the
                                                                    // real check in each pass is on the element that
                                                                    // must follow it.
                                                                    Match(input,COMMA,Follow._COMMA_in_tableHint24880); if (state.failed) return ;
                                                                    int alt1034 = 2;
                                                                    try {
                                                                        int LA1034_0 = ((Antlr.Runtime.IIntStream)input).LA(1);
                                                                        // The element test is the same as for the first
                                                                        // element: a quoted or unquoted name goes to
                                                                        // identifier, and an Integer is matched directly.
                                                                        if (LA1034_0 == NonQuotedIdentifier || LA1034_0 == QuotedIdentifier) {
                                                                            alt1034 = 1;
                                                                        }
                                                                        else if (LA1034_0 == Integer) {
                                                                            alt1034 = 2;
                                                                        }
                                                                        else {
                                                                            if (state.backtracking > 0) {state.failed = true; return ;}
                                                                            NoViableAltException nvae_d1034s0 =
                                                                                new NoViableAltException("", 1013, 0, (Antlr.Runtime.IIntStream)input);

                                                                            throw nvae_d1034s0;
                                                                        }
                                                                    }
                                                                    finally {
                                                                    }
                                                                    switch (alt1034) {
                                                                        case 1:
                                                                            // TransactSQL/Grammar/TransactSQLParser.g3:5636:15: identifier
                                                                            {
                                                                                PushFollow(Follow._identifier_in_tableHint24883);
                                                                                identifier();
                                                                                state._fsp--;
                                                                                if (state.failed) return ;
                                                                            }
                                                                            break;
                                                                        case 2:
                                                                            // TransactSQL/Grammar/TransactSQLParser.g3:5637:17: Integer
                                                                            {
                                                                                Match(input,Integer,Follow._Integer_in_tableHint24887); if (state.failed) return ;
                                                                            }
                                                                            break;

                                                                    }

                                                                }
                                                            }

                                                        }
                                                        finally {
                                                        }
                                                        // The list must end with RPAREN. For INDEX(1 2), the
                                                        // loop exits at the Integer 2 because it is not a
                                                        // COMMA, and this Match then meets that Integer
                                                        // instead of RPAREN and reports the mismatch.
                                                        Match(input,RPAREN,Follow._RPAREN_in_tableHint24893); if (state.failed) return ;
                                                    }

                                                }
                                                break;
                                            case 2:
                                                // TransactSQL/Grammar/TransactSQLParser.g3:5640:9: ( ASSIGNEQUAL ( ( LPAREN ( identifier | Integer ) RPAREN ) | ( identifier | Integer ) ) )
                                                {
                                                    // TransactSQL/Grammar/TransactSQLParser.g3:5640:9: ( ASSIGNEQUAL ( ( LPAREN ( identifier | Integer ) RPAREN ) | ( identifier | Integer ) ) )
                                                    // TransactSQL/Grammar/TransactSQLParser.g3:5641:11: ASSIGNEQUAL ( ( LPAREN ( identifier | Integer ) RPAREN ) | ( identifier | Integer ) )
                                                    {
                                                        // The ASSIGNEQUAL form takes exactly one index
                                                        // value, never a comma list. INDEX = ix_a and INDEX
                                                        // = (ix_a) are both accepted, while INDEX = (ix_a,
                                                        // ix_b) is not.
                                                        Match(input,ASSIGNEQUAL,Follow._ASSIGNEQUAL_in_tableHint24900); if (state.failed) return ;
                                                        int alt1038 = 2;
                                                        try {
                                                            int LA1038_0 = ((Antlr.Runtime.IIntStream)input).LA(1);
                                                            // LPAREN picks the parenthesised single value, and a
                                                            // bare name or Integer picks the unparenthesised
                                                            // one. All three value token types are checked here,
                                                            // so an invalid token fails before any further token
                                                            // is consumed.
                                                            if (LA1038_0 == LPAREN) {
                                                                alt1038 = 1;
                                                            }
                                                            else if (LA1038_0 == NonQuotedIdentifier || LA1038_0 == QuotedIdentifier || LA1038_0 == Integer) {
                                                                alt1038 = 2;
                                                            }
                                                            else {
                                                                if (state.backtracking > 0) {state.failed = true; return ;}
                                                                NoViableAltException nvae_d1038s0 =
                                                                    new NoViableAltException("", 1017, 0, (Antlr.Runtime.IIntStream)input);

                                                                throw nvae_d1038s0;
                                                            }
                                                        }
                                                        finally {
                                                        }
                                                        switch (alt1038) {
                                                            case 1:
                                                                // TransactSQL/Grammar/TransactSQLParser.g3:5642:13: ( LPAREN ( identifier | Integer ) RPAREN )
                                                                {
                                                                    // TransactSQL/Grammar/TransactSQLParser.g3:5642:13: ( LPAREN ( identifier | Integer ) RPAREN )
                                                                    // TransactSQL/Grammar/TransactSQLParser.g3:5643:15: LPAREN ( identifier | Integer ) RPAREN
                                                                    {
                                                                        // Inside the parentheses exactly one name or Integer
                                                                        // is allowed, and RPAREN must follow it directly, as
                                                                        // the Match at the end of this block requires.
                                                                        Match(input,LPAREN,Follow._LPAREN_in_tableHint24909); if (state.failed) return ;
                                                                        int alt1036 = 2;
                                                                        try {
                                                                            int LA1036_0 = ((Antlr.Runtime.IIntStream)input).LA(1);
                                                                            if (LA1036_0 == NonQuotedIdentifier || LA1036_0 == QuotedIdentifier) {
                                                                                alt1036 = 1;
                                                                            }
                                                                            else if (LA1036_0 == Integer) {
                                                                                alt1036 = 2;
                                                                            }
                                                                            else {
                                                                                if (state.backtracking > 0) {state.failed = true; return ;}
                                                                                NoViableAltException nvae_d1036s0 =
                                                                                    new NoViableAltException("", 1015, 0, (Antlr.Runtime.IIntStream)input);

                                                                                throw nvae_d1036s0;
                                                                            }
                                                                        }
                                                                        finally {
                                                                        }
                                                                        switch (alt1036) {
                                                                            case 1:
                                                                                // TransactSQL/Grammar/TransactSQLParser.g3:5644:17: identifier
                                                                                {
                                                                                    PushFollow(Follow._identifier_in_tableHint24912);
                                                                                    identifier();
                                                                                    state._fsp--;
                                                                                    if (state.failed) return ;
                                                                                }
                                                                                break;
                                                                            case 2:
                                                                                // TransactSQL/Grammar/TransactSQLParser.g3:5645:19: Integer
                                                                                {
                                                                                    Match(input,Integer,Follow._Integer_in_tableHint24916); if (state.failed) return ;
                                                                                }
                                                                                break;

                                                                        }

                                                                        // For INDEX = (ix_a, ix_b), this Match meets the
                                                                        // COMMA where RPAREN is required and reports the
                                                                        // mismatch, because this form has no loop for
                                                                        // further values.
                                                                        Match(input,RPAREN,Follow._RPAREN_in_tableHint24919); if (state.failed) return ;
                                                                    }

                                                                }
                                                                break;
                                                            case 2:
                                                                // TransactSQL/Grammar/TransactSQLParser.g3:5647:13: ( identifier | Integer )
                                                                {
                                                                    // TransactSQL/Grammar/TransactSQLParser.g3:5647:13: ( identifier | Integer )
                                                                    int alt1037 = 2;
                                                                    try {
                                                                        int LA1037_0 = ((Antlr.Runtime.IIntStream)input).LA(1);
                                                                        // This is the same name-or-Integer choice as in the
                                                                        // list form, without surrounding parentheses. Once
                                                                        // the single value is consumed, case 2 ends and
                                                                        // control leaves the switch.
                                                                        if (LA1037_0 == NonQuotedIdentifier || LA1037_0 == QuotedIdentifier) {
                                                                            alt1037 = 1;
                                                                        }
                                                                        else if (LA1037_0 == Integer) {
                                                                            alt1037 = 2;
                                                                        }
                                                                        else {
                                                                            if (state.backtracking > 0) {state.failed = true; return ;}
                                                                            NoViableAltException nvae_d1037s0 =
                                                                                new NoViableAltException("", 1016, 0, (Antlr.Runtime.IIntStream)input);

                                                                            throw nvae_d1037s0;
                                                                        }
                                                                    }
                                                                    finally {
                                                                    }
                                                                    switch (alt1037) {
                                                                        case 1:
                                                                            // TransactSQL/Grammar/TransactSQLParser.g3:5648:15: identifier
                                                                            {
                                                                                PushFollow(Follow._identifier_in_tableHint24932);
                                                                                identifier();
                                                                                state._fsp--;
                                                                                if (state.failed) return ;
                                                                            }
                                                                            break;
                                                                        case 2:
                                                                            // TransactSQL/Grammar/TransactSQLParser.g3:5649:17: Integer
                                                                            {
                                                                                Match(input,Integer,Follow._Integer_in_tableHint24936); if (state.failed) return ;
                                                                            }
                                                                            break;

                                                                    }

                                                                }
                                                                break;

                                                        }

                                                    }

                                                }
                                                break;

                                        }

                                    }
                                    break;
                                case 3:
                                    // TransactSQL/Grammar/TransactSQLParser.g3:5653:7: ( noexpand_key )? forceseek_key ( LPAREN index_value LPAREN index_column_name ( COMMA index_column_name )* RPAREN RPAREN )?
                                    {
                                        // Starting at 2 means forceseek_key is called directly
                                        // unless the test below finds a leading noexpand.
                                        int alt1040 = 2;
                                        try {
                                            // TransactSQL/Grammar/TransactSQLParser.g3:5653:7: ( noexpand_key )?
                                            int LA1040_1 = ((Antlr.Runtime.IIntStream)input).LA(1);
                                            // The optional prefix is decided in two steps. The
                                            // outer test admits a NonQuotedIdentifier reading
                                            // forceseek or noexpand, and the inner test keeps the
                                            // prefix only for noexpand. For input forceseek the
                                            // outer test passes and the inner one fails, so
                                            // alt1040 stays 2 and forceseek_key is called next.
                                            if (LA1040_1 == NonQuotedIdentifier && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "forceseek") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "noexpand")))) {
                                                int LA1040_2 = ((Antlr.Runtime.IIntStream)input).LA(2);
                                                // Only the noexpand text makes the prefix present.
                                                // Any other text leaves the token in place for
                                                // forceseek_key to consume.
                                                if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "noexpand"))) {
                                                    alt1040 = 1;
                                                }
                                            }
                                        }
                                        finally {
                                        }
                                        switch (alt1040) {
                                            case 1:
                                                // TransactSQL/Grammar/TransactSQLParser.g3:5654:9: noexpand_key
                                                {
                                                    PushFollow(Follow._noexpand_key_in_tableHint24955);
                                                    noexpand_key();
                                                    state._fsp--;
                                                    if (state.failed) return ;
                                                }
                                                break;

                                        }

                                        PushFollow(Follow._forceseek_key_in_tableHint24959);
                                        // This is a rule call rather than a Match because
                                        // forceseek has no token type of its own. It arrives as a
                                        // NonQuotedIdentifier, as the lookahead at the top of the
                                        // method shows.
                                        forceseek_key();
                                        state._fsp--;
                                        if (state.failed) return ;
                                        // TransactSQL/Grammar/TransactSQLParser.g3:5657:7: ( LPAREN index_value LPAREN index_column_name ( COMMA index_column_name )* RPAREN RPAREN )?
                                        int alt1042 = 2;
                                        try {
                                            // The index-and-column group is optional. It is parsed
                                            // only when LPAREN follows the hint word, so a plain
                                            // forceseek ends the hint right after forceseek_key.
                                            int LA1042_0 = ((Antlr.Runtime.IIntStream)input).LA(1);
                                            if (LA1042_0 == LPAREN) {
                                                alt1042 = 1;
                                            }
                                        }
                                        finally {
                                        }
                                        switch (alt1042) {
                                            case 1:
                                                // TransactSQL/Grammar/TransactSQLParser.g3:5658:9: LPAREN index_value LPAREN index_column_name ( COMMA index_column_name )* RPAREN RPAREN
                                                {
                                                    // Trace for forceseek(ix_a(col1, col2)): this Match
                                                    // takes the first LPAREN, index_value takes ix_a,
                                                    // the next Match takes the inner LPAREN,
                                                    // index_column_name takes col1, the loop takes COMMA
                                                    // and col2, and the two RPAREN matches close both
                                                    // levels.
                                                    Match(input,LPAREN,Follow._LPAREN_in_tableHint24962); if (state.failed) return ;
                                                    PushFollow(Follow._index_value_in_tableHint24964);
                                                    index_value();
                                                    state._fsp--;
                                                    if (state.failed) return ;
                                                    // Once the outer parenthesis is open, the column
                                                    // list is required. forceseek(ix_a) fails here
                                                    // because RPAREN is found where the inner LPAREN
                                                    // must be.
                                                    Match(input,LPAREN,Follow._LPAREN_in_tableHint24966); if (state.failed) return ;
                                                    PushFollow(Follow._index_column_name_in_tableHint24968);
                                                    index_column_name();
                                                    state._fsp--;
                                                    if (state.failed) return ;
                                                    // TransactSQL/Grammar/TransactSQLParser.g3:5658:55: ( COMMA index_column_name )*
                                                    try {
                                                        // Each pass consumes one COMMA and one column name,
                                                        // and the loop stops at the first token that is not
                                                        // COMMA. At least one column has already been
                                                        // consumed before the loop starts.
                                                        while (true) {
                                                            int alt1041 = 2;
                                                            int LA1041_0 = ((Antlr.Runtime.IIntStream)input).LA(1);
                                                            if (LA1041_0 == COMMA) {
                                                                alt1041 = 1;
                                                            }

                                                            if (alt1041 != 1) break;

                                                            // TransactSQL/Grammar/TransactSQLParser.g3:5658:56: COMMA index_column_name
                                                            {
                                                                Match(input,COMMA,Follow._COMMA_in_tableHint24971); if (state.failed) return ;
                                                                PushFollow(Follow._index_column_name_in_tableHint24973);
                                                                index_column_name();
                                                                state._fsp--;
                                                                if (state.failed) return ;
                                                            }
                                                        }

                                                    }
                                                    finally {
                                                    }
                                                    // Two closing parentheses are needed: the first ends
                                                    // the column list and the second ends the outer
                                                    // group. Each Match reports its own mismatch if its
                                                    // parenthesis is missing.
                                                    Match(input,RPAREN,Follow._RPAREN_in_tableHint24977); if (state.failed) return ;
                                                    Match(input,RPAREN,Follow._RPAREN_in_tableHint24979); if (state.failed) return ;
                                                }
                                                break;

                                        }

                                    }
                                    break;
                                case 4:
                                    // TransactSQL/Grammar/TransactSQLParser.g3:5661:7: ( noexpand_key )? forcescan_key
                                    {
                                        int alt1043 = 2;
                                        try {
                                            // TransactSQL/Grammar/TransactSQLParser.g3:5661:7: ( noexpand_key )?
                                            int LA1043_1 = ((Antlr.Runtime.IIntStream)input).LA(1);
                                            // This is the same two-step prefix test as in case 3,
                                            // with forcescan in place of forceseek. Only the
                                            // noexpand text sets alt1043 to 1; the text forcescan
                                            // leaves it at 2 and goes straight to the key rule.
                                            if (LA1043_1 == NonQuotedIdentifier && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "noexpand") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "forcescan")))) {
                                                int LA1043_2 = ((Antlr.Runtime.IIntStream)input).LA(2);
                                                if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "noexpand"))) {
                                                    alt1043 = 1;
                                                }
                                            }
                                        }
                                        finally {
                                        }
                                        switch (alt1043) {
                                            case 1:
                                                // TransactSQL/Grammar/TransactSQLParser.g3:5662:9: noexpand_key
                                                {
                                                    PushFollow(Follow._noexpand_key_in_tableHint24988);
                                                    noexpand_key();
                                                    state._fsp--;
                                                    if (state.failed) return ;
                                                }
                                                break;

                                        }

                                        PushFollow(Follow._forcescan_key_in_tableHint24992);
                                        // forcescan takes no arguments, so the hint ends once
                                        // forcescan_key has consumed the word.
                                        forcescan_key();
                                        state._fsp--;
                                        if (state.failed) return ;
                                    }
                                    break;
                                case 5:
                                    // TransactSQL/Grammar/TransactSQLParser.g3:5665:7: ( noexpand_key )? HOLDLOCK
                                    {
                                        int alt1044 = 2;
                                        try {
                                            // TransactSQL/Grammar/TransactSQLParser.g3:5665:7: ( noexpand_key )?
                                            int LA1044_1 = ((Antlr.Runtime.IIntStream)input).LA(1);
                                            // HOLDLOCK is a token type, so this prefix test needs
                                            // only one check: a NonQuotedIdentifier reading
                                            // noexpand. When this case was chosen through the
                                            // HOLDLOCK type at the top, the first token is
                                            // HOLDLOCK itself, so the test is false and the Match
                                            // below consumes it at once.
                                            if (LA1044_1 == NonQuotedIdentifier && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "noexpand"))) {
                                                alt1044 = 1;
                                            }
                                        }
                                        finally {
                                        }
                                        switch (alt1044) {
                                            case 1:
                                                // TransactSQL/Grammar/TransactSQLParser.g3:5666:9: noexpand_key
                                                {
                                                    PushFollow(Follow._noexpand_key_in_tableHint24999);
                                                    noexpand_key();
                                                    state._fsp--;
                                                    if (state.failed) return ;
                                                }
                                                break;

                                        }

                                        // Match checks only the token type. The hint carries no
                                        // arguments, so the case ends after this one token.
                                        Match(input,HOLDLOCK,Follow._HOLDLOCK_in_tableHint25003); if (state.failed) return ;
                                    }
                                    break;
                                case 6:
                                    // TransactSQL/Grammar/TransactSQLParser.g3:5669:7: ( noexpand_key )? NOLOCK
                                    {
                                        int alt1046 = 2;
                                        try {
                                            // TransactSQL/Grammar/TransactSQLParser.g3:5669:7: ( noexpand_key )?
                                            int LA1046_1 = ((Antlr.Runtime.IIntStream)input).LA(1);
                                            // This has the same shape as case 5, with NOLOCK: an
                                            // optional noexpand word, then the single NOLOCK
                                            // token. For input nolock alone, the test fails on the
                                            // token type and Match consumes NOLOCK.
                                            if (LA1046_1 == NonQuotedIdentifier && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "noexpand"))) {
                                                alt1046 = 1;
                                            }
                                        }
                                        finally {
                                        }
                                        switch (alt1046) {
                                            case 1:
                                                // TransactSQL/Grammar/TransactSQLParser.g3:5670:9: noexpand_key
                                                {
                                                    PushFollow(Follow._noexpand_key_in_tableHint25010);
                                                    noexpand_key();
                                                    state._fsp--;
                                                    if (state.failed) return ;
                                                }
                                                break;

                                        }

                                        Match(input,NOLOCK,Follow._NOLOCK_in_tableHint25014); if (state.failed) return ;
                                    }
                                    break;
                                case 7:
                                    // TransactSQL/Grammar/TransactSQLParser.g3:5673:7: ( noexpand_key )? nowait_key
                                    {
                                        int alt1047 = 2;
                                        try {
                                            // TransactSQL/Grammar/TransactSQLParser.g3:5673:7: ( noexpand_key )?
                                            int LA1047_1 = ((Antlr.Runtime.IIntStream)input).LA(1);
                                            // nowait is a word, not a token type, so this prefix
                                            // uses the same two-step check as cases 3 and 4. The
                                            // outer condition admits noexpand or nowait, and only
                                            // noexpand sets alt1047 to 1.
                                            if (LA1047_1 == NonQuotedIdentifier && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "noexpand") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "nowait")))) {
                                                int LA1047_2 = ((Antlr.Runtime.IIntStream)input).LA(2);
                                                if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "noexpand"))) {
                                                    alt1047 = 1;
                                                }
                                            }
                                        }
                                        finally {
                                        }
                                        switch (alt1047) {
                                            case 1:
                                                // TransactSQL/Grammar/TransactSQLParser.g3:5674:9: noexpand_key
                                                {
                                                    PushFollow(Follow._noexpand_key_in_tableHint25021);
                                                    noexpand_key();
                                                    state._fsp--;
                                                    if (state.failed) return ;
                                                }
                                                break;

                                        }

                                        PushFollow(Follow._nowait_key_in_tableHint25025);
                                        // nowait_key consumes the word. The hint takes no value
                                        // after it, so the case ends here.
                                        nowait_key();
                                        state._fsp--;
                                        if (state.failed) return ;
                                    }
                                    break;
                                case 8:
                                    // TransactSQL/Grammar/TransactSQLParser.g3:5677:7: ( noexpand_key )? PAGLOCK
                                    {
                                        int alt1048 = 2;
                                        try {
                                            // TransactSQL/Grammar/TransactSQLParser.g3:5677:7: ( noexpand_key )?
                                            int LA1048_1 = ((Antlr.Runtime.IIntStream)input).LA(1);
                                            // PAGLOCK follows the token-type pattern: a
                                            // single-condition prefix test, then one Match with
                                            // nothing after it.
                                            if (LA1048_1 == NonQuotedIdentifier && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "noexpand"))) {
                                                alt1048 = 1;
                                            }
                                        }
                                        finally {
                                        }
                                        switch (alt1048) {
                                            case 1:
                                                // TransactSQL/Grammar/TransactSQLParser.g3:5678:9: noexpand_key
                                                {
                                                    PushFollow(Follow._noexpand_key_in_tableHint25032);
                                                    noexpand_key();
                                                    state._fsp--;
                                                    if (state.failed) return ;
                                                }
                                                break;

                                        }

                                        Match(input,PAGLOCK,Follow._PAGLOCK_in_tableHint25036); if (state.failed) return ;
                                    }
                                    break;
                                case 9:
                                    // TransactSQL/Grammar/TransactSQLParser.g3:5681:7: ( noexpand_key )? READCOMMITTED
                                    {
                                        int alt1049 = 2;
                                        try {
                                            // TransactSQL/Grammar/TransactSQLParser.g3:5681:7: ( noexpand_key )?
                                            int LA1049_1 = ((Antlr.Runtime.IIntStream)input).LA(1);
                                            // READCOMMITTED is matched here by token type, unlike
                                            // readcommittedlock in case 10, which is a word found
                                            // by its text. They never compete, because one arrives
                                            // as a READCOMMITTED token and the other as a
                                            // NonQuotedIdentifier.
                                            if (LA1049_1 == NonQuotedIdentifier && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "noexpand"))) {
                                                alt1049 = 1;
                                            }
                                        }
                                        finally {
                                        }
                                        switch (alt1049) {
                                            case 1:
                                                // TransactSQL/Grammar/TransactSQLParser.g3:5682:9: noexpand_key
                                                {
                                                    PushFollow(Follow._noexpand_key_in_tableHint25043);
                                                    noexpand_key();
                                                    state._fsp--;
                                                    if (state.failed) return ;
                                                }
                                                break;

                                        }

                                        Match(input,READCOMMITTED,Follow._READCOMMITTED_in_tableHint25047); if (state.failed) return ;
                                    }
                                    break;
                                case 10:
                                    // TransactSQL/Grammar/TransactSQLParser.g3:5685:7: ( noexpand_key )? readcommittedlock_key
                                    {
                                        int alt1050 = 2;
                                        try {
                                            // TransactSQL/Grammar/TransactSQLParser.g3:5685:7: ( noexpand_key )?
                                            int LA1050_1 = ((Antlr.Runtime.IIntStream)input).LA(1);
                                            // readcommittedlock is a word, so this is the two-step
                                            // prefix test again. The outer condition admits
                                            // readcommittedlock or noexpand, and the inner one
                                            // keeps only noexpand as the prefix.
                                            if (LA1050_1 == NonQuotedIdentifier && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "readcommittedlock") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "noexpand")))) {
                                                int LA1050_2 = ((Antlr.Runtime.IIntStream)input).LA(2);
                                                if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "noexpand"))) {
                                                    alt1050 = 1;
                                                }
                                            }
                                        }
                                        finally {
                                        }
                                        switch (alt1050) {
                                            case 1:
                                                // TransactSQL/Grammar/TransactSQLParser.g3:5686:9: noexpand_key
                                                {
                                                    PushFollow(Follow._noexpand_key_in_tableHint25054);
                                                    noexpand_key();
                                                    state._fsp--;
                                                    if (state.failed) return ;
                                                }
                                                break;

                                        }

                                        PushFollow(Follow._readcommittedlock_key_in_tableHint25058);
                                        // readcommittedlock_key consumes the hint word and nothing
                                        // after it.
                                        readcommittedlock_key();
                                        state._fsp--;
                                        if (state.failed) return ;
                                    }
                                    break;
                                case 11:
                                    // TransactSQL/Grammar/TransactSQLParser.g3:5689:7: ( noexpand_key )? READPAST
                                    {
                                        int alt1051 = 2;
                                        try {
                                            // TransactSQL/Grammar/TransactSQLParser.g3:5689:7: ( noexpand_key )?
                                            int LA1051_1 = ((Antlr.Runtime.IIntStream)input).LA(1);
                                            // READPAST uses the same single-test prefix as the
                                            // other token-type hints and takes no arguments after
                                            // its token.
                                            if (LA1051_1 == NonQuotedIdentifier && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "noexpand"))) {
                                                alt1051 = 1;
                                            }
                                        }
                                        finally {
                                        }
                                        switch (alt1051) {
                                            case 1:
                                                // TransactSQL/Grammar/TransactSQLParser.g3:5690:9: noexpand_key
                                                {
                                                    PushFollow(Follow._noexpand_key_in_tableHint25065);
                                                    noexpand_key();
                                                    state._fsp--;
                                                    if (state.failed) return ;
                                                }
                                                break;

                                        }

                                        Match(input,READPAST,Follow._READPAST_in_tableHint25069); if (state.failed) return ;
                                    }
                                    break;
                                case 12:
                                    // TransactSQL/Grammar/TransactSQLParser.g3:5693:7: ( noexpand_key )? READUNCOMMITTED
                                    {
                                        int alt1052 = 2;
                                        try {
                                            // TransactSQL/Grammar/TransactSQLParser.g3:5693:7: ( noexpand_key )?
                                            int LA1052_1 = ((Antlr.Runtime.IIntStream)input).LA(1);
                                            // READUNCOMMITTED is handled exactly like READPAST: a
                                            // noexpand check on the first token's type and text,
                                            // then a Match on the READUNCOMMITTED type.
                                            if (LA1052_1 == NonQuotedIdentifier && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "noexpand"))) {
                                                alt1052 = 1;
                                            }
                                        }
                                        finally {
                                        }
                                        switch (alt1052) {
                                            case 1:
                                                // TransactSQL/Grammar/TransactSQLParser.g3:5694:9: noexpand_key
                                                {
                                                    PushFollow(Follow._noexpand_key_in_tableHint25076);
                                                    noexpand_key();
                                                    state._fsp--;
                                                    if (state.failed) return ;
                                                }
                                                break;

                                        }

                                        Match(input,READUNCOMMITTED,Follow._READUNCOMMITTED_in_tableHint25080); if (state.failed) return ;
                                    }
                                    break;
                                case 13:
                                    // TransactSQL/Grammar/TransactSQLParser.g3:5697:7: ( noexpand_key )? REPEATABLEREAD
                                    {
                                        int alt1053 = 2;
                                        try {
                                            // TransactSQL/Grammar/TransactSQLParser.g3:5697:7: ( noexpand_key )?
                                            int LA1053_1 = ((Antlr.Runtime.IIntStream)input).LA(1);
                                            // REPEATABLEREAD follows the token-type pattern. If
                                            // the next token is of that type, the prefix test is
                                            // false and only one token is consumed.
                                            if (LA1053_1 == NonQuotedIdentifier && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "noexpand"))) {
                                                alt1053 = 1;
                                            }
                                        }
                                        finally {
                                        }
                                        switch (alt1053) {
                                            case 1:
                                                // TransactSQL/Grammar/TransactSQLParser.g3:5698:9: noexpand_key
                                                {
                                                    PushFollow(Follow._noexpand_key_in_tableHint25087);
                                                    noexpand_key();
                                                    state._fsp--;
                                                    if (state.failed) return ;
                                                }
                                                break;

                                        }

                                        Match(input,REPEATABLEREAD,Follow._REPEATABLEREAD_in_tableHint25091); if (state.failed) return ;
                                    }
                                    break;
                                case 14:
                                    // TransactSQL/Grammar/TransactSQLParser.g3:5701:7: ( noexpand_key )? ROWLOCK
                                    {
                                        int alt1054 = 2;
                                        try {
                                            // TransactSQL/Grammar/TransactSQLParser.g3:5701:7: ( noexpand_key )?
                                            int LA1054_1 = ((Antlr.Runtime.IIntStream)input).LA(1);
                                            // ROWLOCK follows the token-type pattern, with an
                                            // optional noexpand word and then a single Match and
                                            // no arguments.
                                            if (LA1054_1 == NonQuotedIdentifier && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "noexpand"))) {
                                                alt1054 = 1;
                                            }
                                        }
                                        finally {
                                        }
                                        switch (alt1054) {
                                            case 1:
                                                // TransactSQL/Grammar/TransactSQLParser.g3:5702:9: noexpand_key
                                                {
                                                    PushFollow(Follow._noexpand_key_in_tableHint25098);
                                                    noexpand_key();
                                                    state._fsp--;
                                                    if (state.failed) return ;
                                                }
                                                break;

                                        }

                                        Match(input,ROWLOCK,Follow._ROWLOCK_in_tableHint25102); if (state.failed) return ;
                                    }
                                    break;
                                case 15:
                                    // TransactSQL/Grammar/TransactSQLParser.g3:5705:7: ( noexpand_key )? SERIALIZABLE
                                    {
                                        int alt1055 = 2;
                                        try {
                                            // TransactSQL/Grammar/TransactSQLParser.g3:5705:7: ( noexpand_key )?
                                            int LA1055_1 = ((Antlr.Runtime.IIntStream)input).LA(1);
                                            // SERIALIZABLE follows the token-type pattern. The
                                            // prefix is taken only for a NonQuotedIdentifier
                                            // reading noexpand.
                                            if (LA1055_1 == NonQuotedIdentifier && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "noexpand"))) {
                                                alt1055 = 1;
                                            }
                                        }
                                        finally {
                                        }
                                        switch (alt1055) {
                                            case 1:
                                                // TransactSQL/Grammar/TransactSQLParser.g3:5706:9: noexpand_key
                                                {
                                                    PushFollow(Follow._noexpand_key_in_tableHint25109);
                                                    noexpand_key();
                                                    state._fsp--;
                                                    if (state.failed) return ;
                                                }
                                                break;

                                        }

                                        Match(input,SERIALIZABLE,Follow._SERIALIZABLE_in_tableHint25113); if (state.failed) return ;
                                    }
                                    break;
                                case 16:
                                    // TransactSQL/Grammar/TransactSQLParser.g3:5709:7: ( noexpand_key )? snapshot_key
                                    {
                                        int alt1056 = 2;
                                        try {
                                            // TransactSQL/Grammar/TransactSQLParser.g3:5709:7: ( noexpand_key )?
                                            int LA1056_1 = ((Antlr.Runtime.IIntStream)input).LA(1);
                                            // snapshot is a word, so this prefix uses the two-step
                                            // form. The outer condition admits snapshot or
                                            // noexpand, and the inner one keeps only noexpand.
                                            if (LA1056_1 == NonQuotedIdentifier && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "snapshot") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "noexpand")))) {
                                                int LA1056_2 = ((Antlr.Runtime.IIntStream)input).LA(2);
                                                if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "noexpand"))) {
                                                    alt1056 = 1;
                                                }
                                            }
                                        }
                                        finally {
                                        }
                                        switch (alt1056) {
                                            case 1:
                                                // TransactSQL/Grammar/TransactSQLParser.g3:5710:9: noexpand_key
                                                {
                                                    PushFollow(Follow._noexpand_key_in_tableHint25121);
                                                    noexpand_key();
                                                    state._fsp--;
                                                    if (state.failed) return ;
                                                }
                                                break;

                                        }

                                        PushFollow(Follow._snapshot_key_in_tableHint25125);
                                        // snapshot_key consumes the word. The hint has no value,
                                        // so the case ends after this call.
                                        snapshot_key();
                                        state._fsp--;
                                        if (state.failed) return ;
                                    }
                                    break;
                                case 17:
                                    // TransactSQL/Grammar/TransactSQLParser.g3:5713:7: ( noexpand_key )? spatial_window_max_cells_key ASSIGNEQUAL Integer
                                    {
                                        int alt1057 = 2;
                                        try {
                                            // TransactSQL/Grammar/TransactSQLParser.g3:5713:7: ( noexpand_key )?
                                            int LA1057_1 = ((Antlr.Runtime.IIntStream)input).LA(1);
                                            // This prefix test is stricter than the others.
                                            // Besides the first token reading noexpand, the second
                                            // token must also be a NonQuotedIdentifier, which is
                                            // how the spatial_window_max_cells word arrives. For
                                            // spatial_window_max_cells = 8, the first text is not
                                            // noexpand, so alt1057 stays 2 and the key word is
                                            // parsed directly.
                                            if (LA1057_1 == NonQuotedIdentifier && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "noexpand") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "spatial_window_max_cells")))) {
                                                int LA1057_2 = ((Antlr.Runtime.IIntStream)input).LA(2);
                                                if (LA1057_2 == NonQuotedIdentifier && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "noexpand"))) {
                                                    alt1057 = 1;
                                                }
                                            }
                                        }
                                        finally {
                                        }
                                        switch (alt1057) {
                                            case 1:
                                                // TransactSQL/Grammar/TransactSQLParser.g3:5714:9: noexpand_key
                                                {
                                                    PushFollow(Follow._noexpand_key_in_tableHint25132);
                                                    noexpand_key();
                                                    state._fsp--;
                                                    if (state.failed) return ;
                                                }
                                                break;

                                        }

                                        PushFollow(Follow._spatial_window_max_cells_key_in_tableHint25136);
                                        spatial_window_max_cells_key();
                                        state._fsp--;
                                        if (state.failed) return ;
                                        // After the word, both an ASSIGNEQUAL and an Integer are
                                        // required, as in spatial_window_max_cells = 8. A missing
                                        // value, or a name where the Integer should be, is a
                                        // mismatch. Unlike INDEX, no parenthesised value is
                                        // accepted here.
                                        Match(input,ASSIGNEQUAL,Follow._ASSIGNEQUAL_in_tableHint25138); if (state.failed) return ;
                                        // Any Integer token passes. Its value is not inspected or
                                        // bounded in this method.
                                        Match(input,Integer,Follow._Integer_in_tableHint25140); if (state.failed) return ;
                                    }
                                    break;
                                case 18:
                                    // TransactSQL/Grammar/TransactSQLParser.g3:5717:7: ( noexpand_key )? TABLOCK
                                    {
                                        int alt1058 = 2;
                                        try {
                                            // TransactSQL/Grammar/TransactSQLParser.g3:5717:7: ( noexpand_key )?
                                            int LA1058_1 = ((Antlr.Runtime.IIntStream)input).LA(1);
                                            // TABLOCK follows the token-type pattern: an optional
                                            // noexpand word, then one Match with no arguments.
                                            if (LA1058_1 == NonQuotedIdentifier && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "noexpand"))) {
                                                alt1058 = 1;
                                            }
                                        }
                                        finally {
                                        }
                                        switch (alt1058) {
                                            case 1:
                                                // TransactSQL/Grammar/TransactSQLParser.g3:5718:9: noexpand_key
                                                {
                                                    PushFollow(Follow._noexpand_key_in_tableHint25147);
                                                    noexpand_key();
                                                    state._fsp--;
                                                    if (state.failed) return ;
                                                }
                                                break;

                                        }

                                        Match(input,TABLOCK,Follow._TABLOCK_in_tableHint25151); if (state.failed) return ;
                                    }
                                    break;
                                case 19:
                                    // TransactSQL/Grammar/TransactSQLParser.g3:5721:7: ( noexpand_key )? TABLOCKX
                                    {
                                        int alt1059 = 2;
                                        try {
                                            // TransactSQL/Grammar/TransactSQLParser.g3:5721:7: ( noexpand_key )?
                                            int LA1059_1 = ((Antlr.Runtime.IIntStream)input).LA(1);
                                            // TABLOCKX is matched separately from TABLOCK by its
                                            // own token type, after the same optional noexpand
                                            // test.
                                            if (LA1059_1 == NonQuotedIdentifier && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "noexpand"))) {
                                                alt1059 = 1;
                                            }
                                        }
                                        finally {
                                        }
                                        switch (alt1059) {
                                            case 1:
                                                // TransactSQL/Grammar/TransactSQLParser.g3:5722:9: noexpand_key
                                                {
                                                    PushFollow(Follow._noexpand_key_in_tableHint25158);
                                                    noexpand_key();
                                                    state._fsp--;
                                                    if (state.failed) return ;
                                                }
                                                break;

                                        }

                                        Match(input,TABLOCKX,Follow._TABLOCKX_in_tableHint25162); if (state.failed) return ;
                                    }
                                    break;
                                case 20:
                                    // TransactSQL/Grammar/TransactSQLParser.g3:5725:7: ( noexpand_key )? UPDLOCK
                                    {
                                        int alt1060 = 2;
                                        try {
                                            // TransactSQL/Grammar/TransactSQLParser.g3:5725:7: ( noexpand_key )?
                                            int LA1060_1 = ((Antlr.Runtime.IIntStream)input).LA(1);
                                            // UPDLOCK follows the token-type pattern, with a
                                            // single noexpand check before one Match.
                                            if (LA1060_1 == NonQuotedIdentifier && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "noexpand"))) {
                                                alt1060 = 1;
                                            }
                                        }
                                        finally {
                                        }
                                        switch (alt1060) {
                                            case 1:
                                                // TransactSQL/Grammar/TransactSQLParser.g3:5726:9: noexpand_key
                                                {
                                                    PushFollow(Follow._noexpand_key_in_tableHint25169);
                                                    noexpand_key();
                                                    state._fsp--;
                                                    if (state.failed) return ;
                                                }
                                                break;

                                        }

                                        Match(input,UPDLOCK,Follow._UPDLOCK_in_tableHint25173); if (state.failed) return ;
                                    }
                                    break;
                                case 21:
                                    // TransactSQL/Grammar/TransactSQLParser.g3:5729:7: ( noexpand_key )? XLOCK
                                    {
                                        int alt1061 = 2;
                                        try {
                                            // TransactSQL/Grammar/TransactSQLParser.g3:5729:7: ( noexpand_key )?
                                            int LA1061_1 = ((Antlr.Runtime.IIntStream)input).LA(1);
                                            // XLOCK follows the token-type pattern, with a single
                                            // noexpand check before one Match.
                                            if (LA1061_1 == NonQuotedIdentifier && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "noexpand"))) {
                                                alt1061 = 1;
                                            }
                                        }
                                        finally {
                                        }
                                        switch (alt1061) {
                                            case 1:
                                                // TransactSQL/Grammar/TransactSQLParser.g3:5730:9: noexpand_key
                                                {
                                                    PushFollow(Follow._noexpand_key_in_tableHint25180);
                                                    noexpand_key();
                                                    state._fsp--;
                                                    if (state.failed) return ;
                                                }
                                                break;

                                        }

                                        Match(input,XLOCK,Follow._XLOCK_in_tableHint25184); if (state.failed) return ;
                                    }
                                    break;
                                case 22:
                                    // TransactSQL/Grammar/TransactSQLParser.g3:5733:7: ( noexpand_key )? FASTFIRSTROW
                                    {
                                        int alt1062 = 2;
                                        try {
                                            // TransactSQL/Grammar/TransactSQLParser.g3:5733:7: ( noexpand_key )?
                                            int LA1062_1 = ((Antlr.Runtime.IIntStream)input).LA(1);
                                            // FASTFIRSTROW follows the token-type pattern and is
                                            // the last such case. It takes no arguments after its
                                            // token.
                                            if (LA1062_1 == NonQuotedIdentifier && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "noexpand"))) {
                                                alt1062 = 1;
                                            }
                                        }
                                        finally {
                                        }
                                        switch (alt1062) {
                                            case 1:
                                                // TransactSQL/Grammar/TransactSQLParser.g3:5734:9: noexpand_key
                                                {
                                                    PushFollow(Follow._noexpand_key_in_tableHint25191);
                                                    noexpand_key();
                                                    state._fsp--;
                                                    if (state.failed) return ;
                                                }
                                                break;

                                        }

                                        Match(input,FASTFIRSTROW,Follow._FASTFIRSTROW_in_tableHint25195); if (state.failed) return ;
                                    }
                                    break;
                                case 23:
                                    // TransactSQL/Grammar/TransactSQLParser.g3:5737:7: ( noexpand_key )? keepidentity_key
                                    {
                                        int alt1063 = 2;
                                        try {
                                            // TransactSQL/Grammar/TransactSQLParser.g3:5737:7: ( noexpand_key )?
                                            int LA1063_1 = ((Antlr.Runtime.IIntStream)input).LA(1);
                                            // keepidentity is a word, so this is the two-step
                                            // prefix test. The outer condition admits noexpand or
                                            // keepidentity, and the inner one keeps only noexpand.
                                            if (LA1063_1 == NonQuotedIdentifier && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "noexpand") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "keepidentity")))) {
                                                int LA1063_2 = ((Antlr.Runtime.IIntStream)input).LA(2);
                                                if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "noexpand"))) {
                                                    alt1063 = 1;
                                                }
                                            }
                                        }
                                        finally {
                                        }
                                        switch (alt1063) {
                                            case 1:
                                                // TransactSQL/Grammar/TransactSQLParser.g3:5738:9: noexpand_key
                                                {
                                                    PushFollow(Follow._noexpand_key_in_tableHint25202);
                                                    noexpand_key();
                                                    state._fsp--;
                                                    if (state.failed) return ;
                                                }
                                                break;

                                        }

                                        PushFollow(Follow._keepidentity_key_in_tableHint25206);
                                        // keepidentity_key consumes the word, and the hint ends
                                        // after it.
                                        keepidentity_key();
                                        state._fsp--;
                                        if (state.failed) return ;
                                    }
                                    break;
                                case 24:
                                    // TransactSQL/Grammar/TransactSQLParser.g3:5741:7: ( noexpand_key )? keepdefaults_key
                                    {
                                        int alt1064 = 2;
                                        try {
                                            // TransactSQL/Grammar/TransactSQLParser.g3:5741:7: ( noexpand_key )?
                                            int LA1064_1 = ((Antlr.Runtime.IIntStream)input).LA(1);
                                            // keepdefaults uses the same two-step prefix test. For
                                            // input keepdefaults, the inner noexpand test fails
                                            // and the key rule is called directly.
                                            if (LA1064_1 == NonQuotedIdentifier && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "keepdefaults") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "noexpand")))) {
                                                int LA1064_2 = ((Antlr.Runtime.IIntStream)input).LA(2);
                                                if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "noexpand"))) {
                                                    alt1064 = 1;
                                                }
                                            }
                                        }
                                        finally {
                                        }
                                        switch (alt1064) {
                                            case 1:
                                                // TransactSQL/Grammar/TransactSQLParser.g3:5742:9: noexpand_key
                                                {
                                                    PushFollow(Follow._noexpand_key_in_tableHint25213);
                                                    noexpand_key();
                                                    state._fsp--;
                                                    if (state.failed) return ;
                                                }
                                                break;

                                        }

                                        PushFollow(Follow._keepdefaults_key_in_tableHint25217);
                                        keepdefaults_key();
                                        state._fsp--;
                                        if (state.failed) return ;
                                    }
                                    break;
                                case 25:
                                    // TransactSQL/Grammar/TransactSQLParser.g3:5745:7: ( noexpand_key )? ignore_constraints_key
                                    {
                                        int alt1065 = 2;
                                        try {
                                            // TransactSQL/Grammar/TransactSQLParser.g3:5745:7: ( noexpand_key )?
                                            int LA1065_1 = ((Antlr.Runtime.IIntStream)input).LA(1);
                                            // ignore_constraints uses the same two-step prefix
                                            // test, with only the noexpand text taking the
                                            // optional branch.
                                            if (LA1065_1 == NonQuotedIdentifier && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "ignore_constraints") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "noexpand")))) {
                                                int LA1065_2 = ((Antlr.Runtime.IIntStream)input).LA(2);
                                                if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "noexpand"))) {
                                                    alt1065 = 1;
                                                }
                                            }
                                        }
                                        finally {
                                        }
                                        switch (alt1065) {
                                            case 1:
                                                // TransactSQL/Grammar/TransactSQLParser.g3:5746:9: noexpand_key
                                                {
                                                    PushFollow(Follow._noexpand_key_in_tableHint25224);
                                                    noexpand_key();
                                                    state._fsp--;
                                                    if (state.failed) return ;
                                                }
                                                break;

                                        }

                                        PushFollow(Follow._ignore_constraints_key_in_tableHint25228);
                                        ignore_constraints_key();
                                        state._fsp--;
                                        if (state.failed) return ;
                                    }
                                    break;
                                case 26:
                                    // TransactSQL/Grammar/TransactSQLParser.g3:5749:7: ( noexpand_key )? ignore_triggers_key
                                    {
                                        int alt1066 = 2;
                                        try {
                                            // TransactSQL/Grammar/TransactSQLParser.g3:5749:7: ( noexpand_key )?
                                            int LA1066_1 = ((Antlr.Runtime.IIntStream)input).LA(1);
                                            // ignore_triggers is the last word case and uses the
                                            // same two-step prefix test as the other word hints.
                                            if (LA1066_1 == NonQuotedIdentifier && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "noexpand") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "ignore_triggers")))) {
                                                int LA1066_2 = ((Antlr.Runtime.IIntStream)input).LA(2);
                                                if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "noexpand"))) {
                                                    alt1066 = 1;
                                                }
                                            }
                                        }
                                        finally {
                                        }
                                        switch (alt1066) {
                                            case 1:
                                                // TransactSQL/Grammar/TransactSQLParser.g3:5750:9: noexpand_key
                                                {
                                                    PushFollow(Follow._noexpand_key_in_tableHint25235);
                                                    noexpand_key();
                                                    state._fsp--;
                                                    if (state.failed) return ;
                                                }
                                                break;

                                        }

                                        PushFollow(Follow._ignore_triggers_key_in_tableHint25239);
                                        // ignore_triggers_key consumes the word, which completes
                                        // the final alternative of the switch.
                                        ignore_triggers_key();
                                        state._fsp--;
                                        if (state.failed) return ;
                                    }
                                    break;

                            }
                        }
                        finally {
                        }
                    }
                    catch (Antlr.Runtime.RecognitionException ex) {
                        // Every RecognitionException raised in this method lands here. That
                        // includes each NoViableAltException from a failed decision and any
                        // exception from a Match or a called rule that reaches this level.
                        // ReportError records the error, and the next line resynchronises the
                        // input.
                        ReportError(ex);
                        // Recover discards tokens until it reaches one that may follow this rule,
                        // using the follow sets that callers pushed. Without this, the caller
                        // would meet the same bad token again. The method then returns normally
                        // without setting state.failed, so a skipped hint does not show up in what
                        // the caller receives.
                        Recover(input, ex);
                    }
                    finally {
                    }
                }
                finally {
                }
                // This is reached after a complete hint or after recovery. The early returns above
                // skip it, but they still pass through the finally that calls LeaveRule.
                return ;
            }
            finally {
                // do for sure before leaving
                LeaveRule("tableHint", UnicodeStringLiteral);
            }
        }
    }
}
