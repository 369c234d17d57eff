/*
 * Each public method tests whether the input at the current point starts with one fixed sequence
 * of tokens, either by calling Match on token types or by calling other parse rules. After every
 * step it checks state.failed and returns as soon as that flag is set, so the flag left in state
 * is the method's only result: nothing is built, returned or passed in. All methods share the
 * parser's input stream, its failed flag and its follow-set stack, and each body sits between
 * EnterRule and LeaveRule with the same name and an id of 1000 plus the fragment number. Because
 * Match and the called rules consume tokens, a run that succeeds leaves the input past the matched
 * prefix, so a caller that only wants a yes-or-no answer has to rewind the stream itself.
 */
namespace Talmerex.VisualExpert.ParserV2.Grammars
{
    public partial class TransactSQLParser : BaseParser
    {
        /// <summary>
        /// Succeeds when the input begins with asymmetric_key, key_key, asym_key_name, with_key and
        /// signature_key in that order; input that has the first three parts but no with_key leaves
        /// state.failed set, and signature_key is never called.
        /// </summary>
        public void synpred268_TransactSQL_fragment()
        {
            // The id 1268 is 1000 plus the fragment number and is the same value passed to
            // LeaveRule in the finally block, so the two calls stay paired.
            EnterRule("synpred268_TransactSQL_fragment", 1268);
            try {
                // The follow set is pushed before the subrule and popped right after it, before
                // state.failed is checked, so the follow stack returns to its earlier depth
                // whether or not asymmetric_key matched.
                PushFollow(Follow._asymmetric_key_in_synpred268_TransactSQL7830);
                asymmetric_key();
                PopFollow();

                // Returning here skips every later step, but the finally block still runs
                // LeaveRule, so an early exit never leaves the EnterRule call unpaired.
                if (state.failed)
                    return; 
                PushFollow(Follow._key_key_in_synpred268_TransactSQL7832);
                key_key();
                PopFollow();

                if (state.failed)
                    return; 
                PushFollow(Follow._asym_key_name_in_synpred268_TransactSQL7834);
                asym_key_name();
                PopFollow();

                if (state.failed)
                    return; 
                PushFollow(Follow._with_key_in_synpred268_TransactSQL7836);
                with_key();
                PopFollow();

                if (state.failed)
                    return; 
                PushFollow(Follow._signature_key_in_synpred268_TransactSQL7838);
                signature_key();
                PopFollow();

                if (state.failed)
                    return; 
            }
            finally {
                LeaveRule("synpred268_TransactSQL_fragment", 1268);
            }
        }

        /// <summary>
        /// Tests only that the next token is SEMICOLON. The same one-token test recurs in many
        /// fragments below; they differ only in their id and in the follow set given to Match.
        /// </summary>
        public void synpred270_TransactSQL_fragment()
        {
            EnterRule("synpred270_TransactSQL_fragment", 1270);
            try {
                // Match consumes the semicolon when it is there; a mismatch reported through
                // state.failed is turned into an early return by the check below.
                Match(input,SEMICOLON,Follow._SEMICOLON_in_synpred270_TransactSQL7904); 
                if (state.failed)
                    return; 
            }
            finally {
                LeaveRule("synpred270_TransactSQL_fragment", 1270);
            }
        }

        /// <summary>
        /// Same one-token SEMICOLON test as synpred270, with its own id and follow set.
        /// </summary>
        public void synpred272_TransactSQL_fragment()
        {
            EnterRule("synpred272_TransactSQL_fragment", 1272);
            try {
                Match(input,SEMICOLON,Follow._SEMICOLON_in_synpred272_TransactSQL7935); 
                if (state.failed)
                    return; 
            }
            finally {
                LeaveRule("synpred272_TransactSQL_fragment", 1272);
            }
        }

        /// <summary>
        /// Another bare SEMICOLON check; nothing after the semicolon is read, so what follows it
        /// never changes the result.
        /// </summary>
        public void synpred273_TransactSQL_fragment()
        {
            EnterRule("synpred273_TransactSQL_fragment", 1273);
            try {
                Match(input,SEMICOLON,Follow._SEMICOLON_in_synpred273_TransactSQL7965); 
                if (state.failed)
                    return; 
            }
            finally {
                LeaveRule("synpred273_TransactSQL_fragment", 1273);
            }
        }

        /// <summary>
        /// Matches the three-part BEGIN DISTRIBUTED TRANSACTION form through three rule calls. For
        /// BEGIN TRANSACTION, the form synpred275 accepts, distributed_key is tried against the
        /// TRANSACTION word, so the two fragments differ at the second word.
        /// </summary>
        public void synpred274_TransactSQL_fragment()
        {
            EnterRule("synpred274_TransactSQL_fragment", 1274);
            try {
                PushFollow(Follow._begin_key_in_synpred274_TransactSQL7982);
                begin_key();
                PopFollow();

                if (state.failed)
                    return; 
                PushFollow(Follow._distributed_key_in_synpred274_TransactSQL7984);
                distributed_key();
                PopFollow();

                if (state.failed)
                    return; 
                PushFollow(Follow._transaction_key_in_synpred274_TransactSQL7986);
                transaction_key();
                PopFollow();

                if (state.failed)
                    return; 
            }
            finally {
                LeaveRule("synpred274_TransactSQL_fragment", 1274);
            }
        }

        /// <summary>
        /// Matches the two-part BEGIN TRANSACTION form. With BEGIN DISTRIBUTED TRANSACTION this
        /// fails at the second step, because transaction_key is tried against the DISTRIBUTED word.
        /// </summary>
        public void synpred275_TransactSQL_fragment()
        {
            EnterRule("synpred275_TransactSQL_fragment", 1275);
            try {
                PushFollow(Follow._begin_key_in_synpred275_TransactSQL7995);
                begin_key();
                PopFollow();

                if (state.failed)
                    return; 
                PushFollow(Follow._transaction_key_in_synpred275_TransactSQL7997);
                transaction_key();
                PopFollow();

                if (state.failed)
                    return; 
            }
            finally {
                LeaveRule("synpred275_TransactSQL_fragment", 1275);
            }
        }

        /// <summary>
        /// A one-rule test on rollback_key; nothing after it, such as a transaction name, is
        /// examined.
        /// </summary>
        public void synpred276_TransactSQL_fragment()
        {
            EnterRule("synpred276_TransactSQL_fragment", 1276);
            try {
                PushFollow(Follow._rollback_key_in_synpred276_TransactSQL8006);
                rollback_key();
                PopFollow();

                if (state.failed)
                    return; 
            }
            finally {
                LeaveRule("synpred276_TransactSQL_fragment", 1276);
            }
        }

        /// <summary>
        /// Requires save_key followed by transaction_key; if the word after save_key cannot be
        /// parsed by transaction_key, the fragment fails.
        /// </summary>
        public void synpred277_TransactSQL_fragment()
        {
            EnterRule("synpred277_TransactSQL_fragment", 1277);
            try {
                PushFollow(Follow._save_key_in_synpred277_TransactSQL8015);
                save_key();
                PopFollow();

                if (state.failed)
                    return; 
                PushFollow(Follow._transaction_key_in_synpred277_TransactSQL8017);
                transaction_key();
                PopFollow();

                if (state.failed)
                    return; 
            }
            finally {
                LeaveRule("synpred277_TransactSQL_fragment", 1277);
            }
        }

        /// <summary>
        /// One-rule test on commit_key, built the same way as the rollback_key test in synpred276.
        /// </summary>
        public void synpred278_TransactSQL_fragment()
        {
            EnterRule("synpred278_TransactSQL_fragment", 1278);
            try {
                PushFollow(Follow._commit_key_in_synpred278_TransactSQL8026);
                commit_key();
                PopFollow();

                if (state.failed)
                    return; 
            }
            finally {
                LeaveRule("synpred278_TransactSQL_fragment", 1278);
            }
        }

        /// <summary>
        /// Tests whether a transaction_name can be parsed here. Fragments 279, 281, 283 and 285 all
        /// run this same rule and differ only in their id and follow set, so they accept exactly
        /// the same input.
        /// </summary>
        public void synpred279_TransactSQL_fragment()
        {
            EnterRule("synpred279_TransactSQL_fragment", 1279);
            try {
                PushFollow(Follow._transaction_name_in_synpred279_TransactSQL8049);
                transaction_name();
                PopFollow();

                if (state.failed)
                    return; 
            }
            finally {
                LeaveRule("synpred279_TransactSQL_fragment", 1279);
            }
        }

        public void synpred280_TransactSQL_fragment()
        {
            EnterRule("synpred280_TransactSQL_fragment", 1280);
            try {
                // A direct token match passes its follow set to Match itself, so unlike the rule
                // calls nothing is pushed onto or popped from the follow stack.
                Match(input,SEMICOLON,Follow._SEMICOLON_in_synpred280_TransactSQL8062); 
                if (state.failed)
                    return; 
            }
            finally {
                LeaveRule("synpred280_TransactSQL_fragment", 1280);
            }
        }

        public void synpred281_TransactSQL_fragment()
        {
            EnterRule("synpred281_TransactSQL_fragment", 1281);
            try {
                // Same transaction_name test as synpred279; success means the whole name rule
                // matched, not just its first token.
                PushFollow(Follow._transaction_name_in_synpred281_TransactSQL8091);
                transaction_name();
                PopFollow();

                if (state.failed)
                    return; 
            }
            finally {
                LeaveRule("synpred281_TransactSQL_fragment", 1281);
            }
        }

        public void synpred282_TransactSQL_fragment()
        {
            EnterRule("synpred282_TransactSQL_fragment", 1282);
            try {
                // One-token SEMICOLON check; like the other Match-only fragments it uses no
                // PushFollow and PopFollow pair.
                Match(input,SEMICOLON,Follow._SEMICOLON_in_synpred282_TransactSQL8116); 
                if (state.failed)
                    return; 
            }
            finally {
                LeaveRule("synpred282_TransactSQL_fragment", 1282);
            }
        }

        public void synpred283_TransactSQL_fragment()
        {
            EnterRule("synpred283_TransactSQL_fragment", 1283);
            try {
                // Same transaction_name test again, under id 1283.
                PushFollow(Follow._transaction_name_in_synpred283_TransactSQL8144);
                transaction_name();
                PopFollow();

                if (state.failed)
                    return; 
            }
            finally {
                LeaveRule("synpred283_TransactSQL_fragment", 1283);
            }
        }

        public void synpred284_TransactSQL_fragment()
        {
            EnterRule("synpred284_TransactSQL_fragment", 1284);
            try {
                Match(input,SEMICOLON,Follow._SEMICOLON_in_synpred284_TransactSQL8182); 
                if (state.failed)
                    return; 
            }
            finally {
                LeaveRule("synpred284_TransactSQL_fragment", 1284);
            }
        }

        public void synpred285_TransactSQL_fragment()
        {
            EnterRule("synpred285_TransactSQL_fragment", 1285);
            try {
                // Same transaction_name test, under id 1285.
                PushFollow(Follow._transaction_name_in_synpred285_TransactSQL8209);
                transaction_name();
                PopFollow();

                if (state.failed)
                    return; 
            }
            finally {
                LeaveRule("synpred285_TransactSQL_fragment", 1285);
            }
        }

        public void synpred286_TransactSQL_fragment()
        {
            EnterRule("synpred286_TransactSQL_fragment", 1286);
            try {
                Match(input,SEMICOLON,Follow._SEMICOLON_in_synpred286_TransactSQL8223); 
                if (state.failed)
                    return; 
            }
            finally {
                LeaveRule("synpred286_TransactSQL_fragment", 1286);
            }
        }

        public void synpred287_TransactSQL_fragment()
        {
            EnterRule("synpred287_TransactSQL_fragment", 1287);
            try {
                // Bare SEMICOLON test, under id 1287.
                Match(input,SEMICOLON,Follow._SEMICOLON_in_synpred287_TransactSQL8251); 
                if (state.failed)
                    return; 
            }
            finally {
                LeaveRule("synpred287_TransactSQL_fragment", 1287);
            }
        }

        /// <summary>
        /// One-rule test on open_key. It and the close_key and deallocate_key tests after it each
        /// look at a single word only, so any cursor name after that word is never read.
        /// </summary>
        public void synpred288_TransactSQL_fragment()
        {
            EnterRule("synpred288_TransactSQL_fragment", 1288);
            try {
                PushFollow(Follow._open_key_in_synpred288_TransactSQL8279);
                open_key();
                PopFollow();

                if (state.failed)
                    return; 
            }
            finally {
                LeaveRule("synpred288_TransactSQL_fragment", 1288);
            }
        }

        /// <summary>
        /// One-rule test on close_key; see synpred288.
        /// </summary>
        public void synpred289_TransactSQL_fragment()
        {
            EnterRule("synpred289_TransactSQL_fragment", 1289);
            try {
                PushFollow(Follow._close_key_in_synpred289_TransactSQL8286);
                close_key();
                PopFollow();

                if (state.failed)
                    return; 
            }
            finally {
                LeaveRule("synpred289_TransactSQL_fragment", 1289);
            }
        }

        /// <summary>
        /// One-rule test on deallocate_key; see synpred288.
        /// </summary>
        public void synpred290_TransactSQL_fragment()
        {
            EnterRule("synpred290_TransactSQL_fragment", 1290);
            try {
                PushFollow(Follow._deallocate_key_in_synpred290_TransactSQL8293);
                deallocate_key();
                PopFollow();

                if (state.failed)
                    return; 
            }
            finally {
                LeaveRule("synpred290_TransactSQL_fragment", 1290);
            }
        }

        /// <summary>
        /// Matches declare_key, cursor_name, any number of declare_cursor_type2 options and then
        /// cursor_key. Only the words up to cursor_key are checked; nothing after it is read.
        /// </summary>
        public void synpred291_TransactSQL_fragment()
        {
            EnterRule("synpred291_TransactSQL_fragment", 1291);
            try {
                PushFollow(Follow._declare_key_in_synpred291_TransactSQL8300);
                declare_key();
                PopFollow();

                if (state.failed)
                    return; 
                PushFollow(Follow._cursor_name_in_synpred291_TransactSQL8302);
                cursor_name();
                PopFollow();

                if (state.failed)
                    return; 
                // more244 keeps the loop going and is cleared only when the next token cannot
                // start another option, so the loop accepts zero or more options.
                bool more244 = true;
                do 
                {
                    // alt244 starts at 2, the exit choice; only the two checks below change it to
                    // 1.
                    int alt244 = 2;
                    try 
                    {
                        // LA(1) gives the type of the next token without consuming it.
                        int LA244_1 = input.LA(1);

                        // INSENSITIVE has its own token type and is compared directly, but SCROLL
                        // arrives as a NonQuotedIdentifier, so LT(1) fetches the token itself and
                        // its text is compared with SCROLL through equalsIgnoreCase. For DECLARE c
                        // INSENSITIVE SCROLL CURSOR the loop runs twice, then sees the cursor
                        // word, leaves alt244 at 2 and stops.
                        if (LA244_1 == INSENSITIVE)
                            alt244 = 1;
                        else if (LA244_1 == NonQuotedIdentifier && input.LT(1).getText().equalsIgnoreCase("SCROLL"))
                            alt244 = 1;

                    }
                    finally 
                    {
                    }

                    switch (alt244) 
                    {
                        case 1 :
                        {
                            // declare_cursor_type2 consumes the option word that the lookahead
                            // above only peeked at.
                            PushFollow(Follow._declare_cursor_type2_in_synpred291_TransactSQL8305);
                            declare_cursor_type2();
                            PopFollow();

                            // A failed option returns from the whole fragment instead of leaving
                            // the loop, so a malformed option makes the test fail rather than
                            // being skipped.
                            if (state.failed)
                                return; 

                        }
                        break;

                        default:
                            // This is the only way out of the loop besides a failure return.
                            more244 = false;
                            break;
                    }
                }
                while (more244);

                // Reached only after the loop has stopped on a token that is neither INSENSITIVE
                // nor a SCROLL identifier, and that token must be parsed by cursor_key for the
                // fragment to succeed.
                PushFollow(Follow._cursor_key_in_synpred291_TransactSQL8309);
                cursor_key();
                PopFollow();

                if (state.failed)
                    return; 
            }
            finally {
                LeaveRule("synpred291_TransactSQL_fragment", 1291);
            }
        }

        /// <summary>
        /// One-rule test on fetch_key; the fetch direction and cursor name after it are not read.
        /// </summary>
        public void synpred292_TransactSQL_fragment()
        {
            EnterRule("synpred292_TransactSQL_fragment", 1292);
            try {
                PushFollow(Follow._fetch_key_in_synpred292_TransactSQL8317);
                fetch_key();
                PopFollow();

                if (state.failed)
                    return; 
            }
            finally {
                LeaveRule("synpred292_TransactSQL_fragment", 1292);
            }
        }

        public void synpred293_TransactSQL_fragment()
        {
            EnterRule("synpred293_TransactSQL_fragment", 1293);
            try {
                // One-token SEMICOLON test under id 1293; fragments 294 and 295 below repeat it
                // with their own ids.
                Match(input,SEMICOLON,Follow._SEMICOLON_in_synpred293_TransactSQL8355); 
                if (state.failed)
                    return; 
            }
            finally {
                LeaveRule("synpred293_TransactSQL_fragment", 1293);
            }
        }

        public void synpred294_TransactSQL_fragment()
        {
            EnterRule("synpred294_TransactSQL_fragment", 1294);
            try {
                Match(input,SEMICOLON,Follow._SEMICOLON_in_synpred294_TransactSQL8394); 
                if (state.failed)
                    return; 
            }
            finally {
                LeaveRule("synpred294_TransactSQL_fragment", 1294);
            }
        }

        public void synpred295_TransactSQL_fragment()
        {
            EnterRule("synpred295_TransactSQL_fragment", 1295);
            try {
                Match(input,SEMICOLON,Follow._SEMICOLON_in_synpred295_TransactSQL8434); 
                if (state.failed)
                    return; 
            }
            finally {
                LeaveRule("synpred295_TransactSQL_fragment", 1295);
            }
        }

        /// <summary>
        /// Tests one declare_cursor_type2 option. synpred297 is identical apart from its id and
        /// follow set, so both succeed or fail on the same input.
        /// </summary>
        public void synpred296_TransactSQL_fragment()
        {
            EnterRule("synpred296_TransactSQL_fragment", 1296);
            try {
                PushFollow(Follow._declare_cursor_type2_in_synpred296_TransactSQL8468);
                declare_cursor_type2();
                PopFollow();

                if (state.failed)
                    return; 
            }
            finally {
                LeaveRule("synpred296_TransactSQL_fragment", 1296);
            }
        }

        public void synpred297_TransactSQL_fragment()
        {
            EnterRule("synpred297_TransactSQL_fragment", 1297);
            try {
                PushFollow(Follow._declare_cursor_type2_in_synpred297_TransactSQL8479);
                declare_cursor_type2();
                PopFollow();

                if (state.failed)
                    return; 
            }
            finally {
                LeaveRule("synpred297_TransactSQL_fragment", 1297);
            }
        }

        /// <summary>
        /// Matches with_key, xmlnamespaces_key and an opening parenthesis. Requiring the
        /// parenthesis means WITH XMLNAMESPACES fails when the next token is not LPAREN; nothing
        /// inside the parentheses is read.
        /// </summary>
        public void synpred298_TransactSQL_fragment()
        {
            EnterRule("synpred298_TransactSQL_fragment", 1298);
            try {
                PushFollow(Follow._with_key_in_synpred298_TransactSQL8529);
                with_key();
                PopFollow();

                if (state.failed)
                    return; 
                PushFollow(Follow._xmlnamespaces_key_in_synpred298_TransactSQL8531);
                xmlnamespaces_key();
                PopFollow();

                if (state.failed)
                    return; 
                Match(input,LPAREN,Follow._LPAREN_in_synpred298_TransactSQL8533); 
                if (state.failed)
                    return; 
            }
            finally {
                LeaveRule("synpred298_TransactSQL_fragment", 1298);
            }
        }

        public void synpred299_TransactSQL_fragment()
        {
            EnterRule("synpred299_TransactSQL_fragment", 1299);
            try {
                // READ is matched as a token type, while the next word goes through only_key; READ
                // followed by a word that only_key rejects fails at the second step.
                Match(input,READ,Follow._READ_in_synpred299_TransactSQL8572); 
                if (state.failed)
                    return; 
                PushFollow(Follow._only_key_in_synpred299_TransactSQL8574);
                only_key();
                PopFollow();

                if (state.failed)
                    return; 
            }
            finally {
                LeaveRule("synpred299_TransactSQL_fragment", 1299);
            }
        }

        /// <summary>
        /// Two token comparisons at most, OPTION then LPAREN; the option list itself is never
        /// parsed.
        /// </summary>
        public void synpred300_TransactSQL_fragment()
        {
            EnterRule("synpred300_TransactSQL_fragment", 1300);
            try {
                Match(input,OPTION,Follow._OPTION_in_synpred300_TransactSQL8583); 
                if (state.failed)
                    return; 
                Match(input,LPAREN,Follow._LPAREN_in_synpred300_TransactSQL8585); 
                if (state.failed)
                    return; 
            }
            finally {
                LeaveRule("synpred300_TransactSQL_fragment", 1300);
            }
        }

        public void synpred301_TransactSQL_fragment()
        {
            EnterRule("synpred301_TransactSQL_fragment", 1301);
            try {
                // SEMICOLON test under id 1301; synpred302 below is the same test under id 1302.
                Match(input,SEMICOLON,Follow._SEMICOLON_in_synpred301_TransactSQL8622); 
                if (state.failed)
                    return; 
            }
            finally {
                LeaveRule("synpred301_TransactSQL_fragment", 1301);
            }
        }

        public void synpred302_TransactSQL_fragment()
        {
            EnterRule("synpred302_TransactSQL_fragment", 1302);
            try {
                Match(input,SEMICOLON,Follow._SEMICOLON_in_synpred302_TransactSQL8818); 
                if (state.failed)
                    return; 
            }
            finally {
                LeaveRule("synpred302_TransactSQL_fragment", 1302);
            }
        }

        /// <summary>
        /// Matches begin_key followed by try_key. Anything accepted here is also accepted by
        /// synpred304, which stops after begin_key, so the two give different answers only when the
        /// second word is not accepted by try_key.
        /// </summary>
        public void synpred303_TransactSQL_fragment()
        {
            EnterRule("synpred303_TransactSQL_fragment", 1303);
            try {
                PushFollow(Follow._begin_key_in_synpred303_TransactSQL8843);
                begin_key();
                PopFollow();

                if (state.failed)
                    return; 
                PushFollow(Follow._try_key_in_synpred303_TransactSQL8845);
                try_key();
                PopFollow();

                if (state.failed)
                    return; 
            }
            finally {
                LeaveRule("synpred303_TransactSQL_fragment", 1303);
            }
        }

        /// <summary>
        /// Only begin_key; the longer test on the same first word is synpred303.
        /// </summary>
        public void synpred304_TransactSQL_fragment()
        {
            EnterRule("synpred304_TransactSQL_fragment", 1304);
            try {
                PushFollow(Follow._begin_key_in_synpred304_TransactSQL8853);
                begin_key();
                PopFollow();

                if (state.failed)
                    return; 
            }
            finally {
                LeaveRule("synpred304_TransactSQL_fragment", 1304);
            }
        }

        /// <summary>
        /// One-rule test on break_key. The tests for continue_key, goto_key, return_key, throw_key,
        /// waitfor_key and while_key below are built the same way and look at one word only.
        /// </summary>
        public void synpred305_TransactSQL_fragment()
        {
            EnterRule("synpred305_TransactSQL_fragment", 1305);
            try {
                PushFollow(Follow._break_key_in_synpred305_TransactSQL8862);
                break_key();
                PopFollow();

                if (state.failed)
                    return; 
            }
            finally {
                LeaveRule("synpred305_TransactSQL_fragment", 1305);
            }
        }

        public void synpred306_TransactSQL_fragment()
        {
            EnterRule("synpred306_TransactSQL_fragment", 1306);
            try {
                PushFollow(Follow._continue_key_in_synpred306_TransactSQL8871);
                continue_key();
                PopFollow();

                if (state.failed)
                    return; 
            }
            finally {
                LeaveRule("synpred306_TransactSQL_fragment", 1306);
            }
        }

        /// <summary>
        /// Matches IF and then a full expression, so unlike the one-word tests around it the work
        /// grows with the length of the condition. The statement after the condition is not read,
        /// and IF with no parsable condition fails inside expression().
        /// </summary>
        public void synpred307_TransactSQL_fragment()
        {
            EnterRule("synpred307_TransactSQL_fragment", 1307);
            try {
                Match(input,IF,Follow._IF_in_synpred307_TransactSQL8879); 
                if (state.failed)
                    return; 
                PushFollow(Follow._expression_in_synpred307_TransactSQL8881);
                expression();
                PopFollow();

                if (state.failed)
                    return; 
            }
            finally {
                LeaveRule("synpred307_TransactSQL_fragment", 1307);
            }
        }

        public void synpred308_TransactSQL_fragment()
        {
            EnterRule("synpred308_TransactSQL_fragment", 1308);
            try {
                PushFollow(Follow._goto_key_in_synpred308_TransactSQL8889);
                goto_key();
                PopFollow();

                if (state.failed)
                    return; 
            }
            finally {
                LeaveRule("synpred308_TransactSQL_fragment", 1308);
            }
        }

        /// <summary>
        /// Only the return_key word is tested, so whether a value follows it has no effect here.
        /// </summary>
        public void synpred309_TransactSQL_fragment()
        {
            EnterRule("synpred309_TransactSQL_fragment", 1309);
            try {
                PushFollow(Follow._return_key_in_synpred309_TransactSQL8897);
                return_key();
                PopFollow();

                if (state.failed)
                    return; 
            }
            finally {
                LeaveRule("synpred309_TransactSQL_fragment", 1309);
            }
        }

        public void synpred310_TransactSQL_fragment()
        {
            EnterRule("synpred310_TransactSQL_fragment", 1310);
            try {
                PushFollow(Follow._throw_key_in_synpred310_TransactSQL8905);
                throw_key();
                PopFollow();

                if (state.failed)
                    return; 
            }
            finally {
                LeaveRule("synpred310_TransactSQL_fragment", 1310);
            }
        }

        /// <summary>
        /// Only waitfor_key is tested; the delay or time clause after it is not read.
        /// </summary>
        public void synpred311_TransactSQL_fragment()
        {
            EnterRule("synpred311_TransactSQL_fragment", 1311);
            try {
                PushFollow(Follow._waitfor_key_in_synpred311_TransactSQL8913);
                waitfor_key();
                PopFollow();

                if (state.failed)
                    return; 
            }
            finally {
                LeaveRule("synpred311_TransactSQL_fragment", 1311);
            }
        }

        public void synpred312_TransactSQL_fragment()
        {
            EnterRule("synpred312_TransactSQL_fragment", 1312);
            try {
                PushFollow(Follow._while_key_in_synpred312_TransactSQL8921);
                while_key();
                PopFollow();

                if (state.failed)
                    return; 
            }
            finally {
                LeaveRule("synpred312_TransactSQL_fragment", 1312);
            }
        }

        /// <summary>
        /// Matches atomic_key, with_key and an opening parenthesis in that order; the contents of
        /// the parentheses are not read, and a missing LPAREN fails the test.
        /// </summary>
        public void synpred313_TransactSQL_fragment()
        {
            EnterRule("synpred313_TransactSQL_fragment", 1313);
            try {
                PushFollow(Follow._atomic_key_in_synpred313_TransactSQL8950);
                atomic_key();
                PopFollow();

                if (state.failed)
                    return; 
                PushFollow(Follow._with_key_in_synpred313_TransactSQL8952);
                with_key();
                PopFollow();

                if (state.failed)
                    return; 
                Match(input,LPAREN,Follow._LPAREN_in_synpred313_TransactSQL8954); 
                if (state.failed)
                    return; 
            }
            finally {
                LeaveRule("synpred313_TransactSQL_fragment", 1313);
            }
        }

        public void synpred314_TransactSQL_fragment()
        {
            EnterRule("synpred314_TransactSQL_fragment", 1314);
            try {
                // SEMICOLON test under id 1314.
                Match(input,SEMICOLON,Follow._SEMICOLON_in_synpred314_TransactSQL8963); 
                if (state.failed)
                    return; 
            }
            finally {
                LeaveRule("synpred314_TransactSQL_fragment", 1314);
            }
        }

        /// <summary>
        /// Tries a whole sql_statement, so every token of the statement is consumed before success
        /// is known; a statement that fails anywhere inside leaves state.failed set.
        /// </summary>
        public void synpred315_TransactSQL_fragment()
        {
            EnterRule("synpred315_TransactSQL_fragment", 1315);
            try {
                PushFollow(Follow._sql_statement_in_synpred315_TransactSQL8972);
                sql_statement();
                PopFollow();

                if (state.failed)
                    return; 
            }
            finally {
                LeaveRule("synpred315_TransactSQL_fragment", 1315);
            }
        }

        public void synpred316_TransactSQL_fragment()
        {
            EnterRule("synpred316_TransactSQL_fragment", 1316);
            try {
                // Matches CREATE then TABLE as two token types; CREATE followed by any other token
                // fails at the second Match.
                Match(input,CREATE,Follow._CREATE_in_synpred316_TransactSQL8987); 
                if (state.failed)
                    return; 
                Match(input,TABLE,Follow._TABLE_in_synpred316_TransactSQL8989); 
                if (state.failed)
                    return; 
            }
            finally {
                LeaveRule("synpred316_TransactSQL_fragment", 1316);
            }
        }

        /// <summary>
        /// Matches CREATE, an optional UNIQUE, an optional CLUSTERED or NONCLUSTERED, then INDEX.
        /// CREATE TABLE fails at the INDEX match, because TABLE takes neither optional branch.
        /// </summary>
        public void synpred317_TransactSQL_fragment()
        {
            EnterRule("synpred317_TransactSQL_fragment", 1317);
            try {
                Match(input,CREATE,Follow._CREATE_in_synpred317_TransactSQL9000); 
                if (state.failed)
                    return; 
                // alt305 starts at 2, which has no case in the switch below, so when UNIQUE is
                // absent nothing is consumed and the code goes on.
                int alt305 = 2;
                try 
                {
                    int LA305_1 = input.LA(1);

                    // The lookahead checks the UNIQUE token type, but the word itself is consumed
                    // by unique_key.
                    if (LA305_1 == UNIQUE)
                        alt305 = 1;
                }
                finally 
                {
                }

                switch (alt305) 
                {
                    case 1 :
                    {
                        PushFollow(Follow._unique_key_in_synpred317_TransactSQL9003);
                        unique_key();
                        PopFollow();

                        if (state.failed)
                            return; 

                    }
                    break;

                }
                // alt306 starts at 3, which also has no case, so neither clustering word is
                // required; 1 selects CLUSTERED and 2 selects NONCLUSTERED.
                int alt306 = 3;
                try 
                {
                    int LA306_1 = input.LA(1);

                    if (LA306_1 == CLUSTERED)
                        alt306 = 1;
                    else if (LA306_1 == NONCLUSTERED)
                        alt306 = 2;
                }
                finally 
                {
                }

                switch (alt306) 
                {
                    case 1 :
                    {
                        PushFollow(Follow._clustered_key_in_synpred317_TransactSQL9008);
                        clustered_key();
                        PopFollow();

                        if (state.failed)
                            return; 

                    }
                    break;
                    case 2 :
                    {
                        PushFollow(Follow._nonclustered_key_in_synpred317_TransactSQL9011);
                        nonclustered_key();
                        PopFollow();

                        if (state.failed)
                            return; 

                    }
                    break;

                }
                // For CREATE UNIQUE NONCLUSTERED INDEX, alt305 is 1 and alt306 is 2, so INDEX is
                // the fourth token matched. CREATE CLUSTERED UNIQUE INDEX fails here, because
                // UNIQUE is only looked for before the clustering word, and INDEX is then compared
                // with UNIQUE.
                Match(input,INDEX,Follow._INDEX_in_synpred317_TransactSQL9015); 
                if (state.failed)
                    return; 
            }
            finally {
                LeaveRule("synpred317_TransactSQL_fragment", 1317);
            }
        }

        /// <summary>
        /// One-token DROP test; synpred330 is the same test under its own id and follow set.
        /// </summary>
        public void synpred318_TransactSQL_fragment()
        {
            EnterRule("synpred318_TransactSQL_fragment", 1318);
            try {
                Match(input,DROP,Follow._DROP_in_synpred318_TransactSQL9026); 
                if (state.failed)
                    return; 
            }
            finally {
                LeaveRule("synpred318_TransactSQL_fragment", 1318);
            }
        }

        /// <summary>
        /// One-token ALTER test; synpred331 is the same test under its own id and follow set.
        /// </summary>
        public void synpred319_TransactSQL_fragment()
        {
            EnterRule("synpred319_TransactSQL_fragment", 1319);
            try {
                Match(input,ALTER,Follow._ALTER_in_synpred319_TransactSQL9037); 
                if (state.failed)
                    return; 
            }
            finally {
                LeaveRule("synpred319_TransactSQL_fragment", 1319);
            }
        }

        /// <summary>
        /// Matches the CREATE token followed by role_key; only those two words are checked, not the
        /// role name.
        /// </summary>
        public void synpred320_TransactSQL_fragment()
        {
            EnterRule("synpred320_TransactSQL_fragment", 1320);
            try {
                Match(input,CREATE,Follow._CREATE_in_synpred320_TransactSQL9047); 
                if (state.failed)
                    return; 
                PushFollow(Follow._role_key_in_synpred320_TransactSQL9049);
                role_key();
                PopFollow();

                if (state.failed)
                    return; 
            }
            finally {
                LeaveRule("synpred320_TransactSQL_fragment", 1320);
            }
        }

        /// <summary>
        /// Matches the CREATE token followed by statistics_key; the statistics name and the table
        /// after it are not read.
        /// </summary>
        public void synpred321_TransactSQL_fragment()
        {
            EnterRule("synpred321_TransactSQL_fragment", 1321);
            try {
                Match(input,CREATE,Follow._CREATE_in_synpred321_TransactSQL9059); 
                if (state.failed)
                    return; 
                PushFollow(Follow._statistics_key_in_synpred321_TransactSQL9061);
                statistics_key();
                PopFollow();

                if (state.failed)
                    return; 
            }
            finally {
                LeaveRule("synpred321_TransactSQL_fragment", 1321);
            }
        }

        /// <summary>
        /// One-rule test on end_key.
        /// </summary>
        public void synpred322_TransactSQL_fragment()
        {
            EnterRule("synpred322_TransactSQL_fragment", 1322);
            try {
                PushFollow(Follow._end_key_in_synpred322_TransactSQL9071);
                end_key();
                PopFollow();

                if (state.failed)
                    return; 
            }
            finally {
                LeaveRule("synpred322_TransactSQL_fragment", 1322);
            }
        }

        public void synpred323_TransactSQL_fragment()
        {
            EnterRule("synpred323_TransactSQL_fragment", 1323);
            try {
                // SEMICOLON test under id 1323; fragments 324 and 325 below repeat it.
                Match(input,SEMICOLON,Follow._SEMICOLON_in_synpred323_TransactSQL9078); 
                if (state.failed)
                    return; 
            }
            finally {
                LeaveRule("synpred323_TransactSQL_fragment", 1323);
            }
        }

        public void synpred324_TransactSQL_fragment()
        {
            EnterRule("synpred324_TransactSQL_fragment", 1324);
            try {
                Match(input,SEMICOLON,Follow._SEMICOLON_in_synpred324_TransactSQL9096); 
                if (state.failed)
                    return; 
            }
            finally {
                LeaveRule("synpred324_TransactSQL_fragment", 1324);
            }
        }

        public void synpred325_TransactSQL_fragment()
        {
            EnterRule("synpred325_TransactSQL_fragment", 1325);
            try {
                Match(input,SEMICOLON,Follow._SEMICOLON_in_synpred325_TransactSQL9114); 
                if (state.failed)
                    return; 
            }
            finally {
                LeaveRule("synpred325_TransactSQL_fragment", 1325);
            }
        }

        /// <summary>
        /// Matches ELSE followed by IF. Any input accepted here is also accepted by synpred327,
        /// which matches ELSE alone, so the two differ only when the token after ELSE is not IF.
        /// </summary>
        public void synpred326_TransactSQL_fragment()
        {
            EnterRule("synpred326_TransactSQL_fragment", 1326);
            try {
                Match(input,ELSE,Follow._ELSE_in_synpred326_TransactSQL9132); 
                if (state.failed)
                    return; 
                // The IF is matched as a token; the condition after it is not parsed, unlike in
                // synpred307.
                Match(input,IF,Follow._IF_in_synpred326_TransactSQL9134); 
                if (state.failed)
                    return; 
            }
            finally {
                LeaveRule("synpred326_TransactSQL_fragment", 1326);
            }
        }

        public void synpred327_TransactSQL_fragment()
        {
            EnterRule("synpred327_TransactSQL_fragment", 1327);
            try {
                // ELSE alone, whatever follows it; see synpred326 for the ELSE IF form.
                Match(input,ELSE,Follow._ELSE_in_synpred327_TransactSQL9144); 
                if (state.failed)
                    return; 
            }
            finally {
                LeaveRule("synpred327_TransactSQL_fragment", 1327);
            }
        }

        public void synpred328_TransactSQL_fragment()
        {
            EnterRule("synpred328_TransactSQL_fragment", 1328);
            try {
                // SEMICOLON test under id 1328.
                Match(input,SEMICOLON,Follow._SEMICOLON_in_synpred328_TransactSQL9154); 
                if (state.failed)
                    return; 
            }
            finally {
                LeaveRule("synpred328_TransactSQL_fragment", 1328);
            }
        }

        /// <summary>
        /// Same whole-statement test as synpred315, under its own id and follow set, with the same
        /// cost of consuming the entire statement before succeeding.
        /// </summary>
        public void synpred329_TransactSQL_fragment()
        {
            EnterRule("synpred329_TransactSQL_fragment", 1329);
            try {
                PushFollow(Follow._sql_statement_in_synpred329_TransactSQL9178);
                sql_statement();
                PopFollow();

                if (state.failed)
                    return; 
            }
            finally {
                LeaveRule("synpred329_TransactSQL_fragment", 1329);
            }
        }

        public void synpred330_TransactSQL_fragment()
        {
            EnterRule("synpred330_TransactSQL_fragment", 1330);
            try {
                // One-token DROP test, the same as synpred318 apart from id and follow set.
                Match(input,DROP,Follow._DROP_in_synpred330_TransactSQL9194); 
                if (state.failed)
                    return; 
            }
            finally {
                LeaveRule("synpred330_TransactSQL_fragment", 1330);
            }
        }

        public void synpred331_TransactSQL_fragment()
        {
            EnterRule("synpred331_TransactSQL_fragment", 1331);
            try {
                // One-token ALTER test, the same as synpred319 apart from id and follow set.
                Match(input,ALTER,Follow._ALTER_in_synpred331_TransactSQL9206); 
                if (state.failed)
                    return; 
            }
            finally {
                LeaveRule("synpred331_TransactSQL_fragment", 1331);
            }
        }

    }
}
