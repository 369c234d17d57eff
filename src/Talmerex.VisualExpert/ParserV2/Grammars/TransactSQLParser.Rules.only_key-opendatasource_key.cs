/*
 * Recognises single grammar keywords, one rule method per keyword, numbered 679 to 709 in
 * declaration order. Most keywords arrive as NonQuotedIdentifier tokens, so a rule first tests the
 * next token's text against its word without regard to case, and only then matches and consumes
 * the token by type. percent_key and order_key instead match the PERCENT and ORDER token types
 * directly, with no text test. Each rule opens with EnterRule and closes with LeaveRule in a
 * finally block. On a mismatch it sets state.failed while backtracking, or throws; outside
 * backtracking the rule's own catch block reports and recovers. Rules such as openRowsetFunction,
 * bulk_options and conversionFunctionNames call these after making their own lookahead checks.
 */
namespace Talmerex.VisualExpert.ParserV2.Grammars {
    
    using System;
    using Antlr.Runtime;
    
    public partial class TransactSQLParser : BaseParser {
        /// <summary>
        /// order_key passes this token type to Match, and bulk_options compares LA(1) with it to
        /// choose its order alternative, so both depend on this one value.
        /// </summary>
        public const int ORDER = 191;
        /// <summary>
        /// percent_key matches this token type directly, so for percent the token type alone
        /// decides and no text comparison is made.
        /// </summary>
        public const int PERCENT = 198;

        // $ANTLR start "only_key"
        [GrammarRule("only_key")]
        private void only_key()
        {
            // The name and number given here must equal those passed to LeaveRule in the finally
            // block below, so that entry and exit pair up for this rule.
            EnterRule("only_key", 679);
            try
            {
            	{
            		// The predicate reads the text of LT(1) without consuming it and compares the
            		// whole text without regard to case. ONLY and Only pass, while onlyx fails
            		// because the match is whole-word, not a prefix match. The token's type is not
            		// checked until Match runs.
            		if (!((input.LT(1).getText().equalsIgnoreCase("only"))))
            		{
            		    // During a trial parse, nothing has been consumed yet, so setting
            		    // state.failed and returning lets the caller drop this path and try
            		    // another. No exception is raised in this case.
            		    if (state.backtracking > 0) {state.failed = true; return ;}
            		    // Outside backtracking the failure becomes an exception. The catch block
            		    // below takes it, reports it and resynchronises, so the caller sees a
            		    // normal return.
            		    throw new FailedPredicateException(input, "only_key", "input.LT(1).getText().equalsIgnoreCase(\"only\")");
            		}
            		// Match consumes the token only if its type is NonQuotedIdentifier. If a token
            		// with the right text has another type, the predicate passes but Match still
            		// fails. The return after state.failed keeps the same early-exit pattern used
            		// after every step.
            		Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_only_key37907); if (state.failed) return ;

            	}

            }
            catch (RecognitionException re)
            {
                // The RecognitionException raised by the failed predicate, or by Match outside
                // backtracking, ends up here and is reported before recovery.
                ReportError(re);
                // Recover skips input tokens until one fits the follow sets pushed by the callers.
                // This rule then returns as if it had succeeded, and parsing continues in the
                // caller.
                Recover(input,re);
            }
            finally
            {
                // Because this sits in finally, it runs after the early backtracking return, after
                // a normal match and after a recovered error alike.
                LeaveRule("only_key", 679);
            }
        }

        // $ANTLR start "tablesample_key"
        [GrammarRule("tablesample_key")]
        private void tablesample_key()
        {
            EnterRule("tablesample_key", 680);
            try
            {
            	{
            		// The same case-insensitive, whole-text test applies here, so TABLESAMPLE and
            		// TableSample both pass. An identifier such as tablesamples fails the test and
            		// raises FailedPredicateException, or sets state.failed while backtracking.
            		if (!((input.LT(1).getText().equalsIgnoreCase("tablesample"))))
            		{
            		    if (state.backtracking > 0) {state.failed = true; return ;}
            		    throw new FailedPredicateException(input, "tablesample_key", "input.LT(1).getText().equalsIgnoreCase(\"tablesample\")");
            		}
            		Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_tablesample_key37918); if (state.failed) return ;

            	}

            }
            catch (RecognitionException re)
            {
                ReportError(re);
                Recover(input,re);
            }
            finally
            {
                LeaveRule("tablesample_key", 680);
            }
        }

        // $ANTLR start "system_key"
        [GrammarRule("system_key")]
        private void system_key()
        {
            EnterRule("system_key", 681);
            try
            {
            	{
            		// system is recognised only through this text test on a NonQuotedIdentifier,
            		// since no token type of its own is matched here.
            		if (!((input.LT(1).getText().equalsIgnoreCase("system"))))
            		{
            		    if (state.backtracking > 0) {state.failed = true; return ;}
            		    throw new FailedPredicateException(input, "system_key", "input.LT(1).getText().equalsIgnoreCase(\"system\")");
            		}
            		Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_system_key37928); if (state.failed) return ;

            	}

            }
            catch (RecognitionException re)
            {
                ReportError(re);
                Recover(input,re);
            }
            finally
            {
                LeaveRule("system_key", 681);
            }
        }

        // $ANTLR start "percent_key"
        [GrammarRule("percent_key")]
        private void percent_key()
        {
            EnterRule("percent_key", 682);
            try
            {
            	{
            		// No predicate precedes this Match, because PERCENT is its own token type. The
            		// token's text is never looked at, and a failure can come only from Match
            		// itself.
            		Match(input,PERCENT,Follow._PERCENT_in_percent_key37935); if (state.failed) return ;

            	}

            }
            catch (RecognitionException re)
            {
                ReportError(re);
                Recover(input,re);
            }
            finally
            {
                LeaveRule("percent_key", 682);
            }
        }

        // $ANTLR start "rows_key"
        [GrammarRule("rows_key")]
        private void rows_key()
        {
            EnterRule("rows_key", 683);
            try
            {
            	{
            		// Because the comparison covers the whole text, an identifier rows_per_batch
            		// does not satisfy this predicate. Only rows_per_batch_key accepts that
            		// identifier.
            		if (!((input.LT(1).getText().equalsIgnoreCase("rows"))))
            		{
            		    if (state.backtracking > 0) {state.failed = true; return ;}
            		    throw new FailedPredicateException(input, "rows_key", "input.LT(1).getText().equalsIgnoreCase(\"rows\")");
            		}
            		Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_rows_key37945); if (state.failed) return ;

            	}

            }
            catch (RecognitionException re)
            {
                ReportError(re);
                Recover(input,re);
            }
            finally
            {
                LeaveRule("rows_key", 683);
            }
        }

        // $ANTLR start "apply_key"
        [GrammarRule("apply_key")]
        private void apply_key()
        {
            EnterRule("apply_key", 684);
            try
            {
            	{
            		// apply is tested as identifier text, so the word is accepted in any letter
            		// case before Match consumes it.
            		if (!((input.LT(1).getText().equalsIgnoreCase("apply"))))
            		{
            		    if (state.backtracking > 0) {state.failed = true; return ;}
            		    throw new FailedPredicateException(input, "apply_key", "input.LT(1).getText().equalsIgnoreCase(\"apply\")");
            		}
            		Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_apply_key37955); if (state.failed) return ;

            	}

            }
            catch (RecognitionException re)
            {
                ReportError(re);
                Recover(input,re);
            }
            finally
            {
                LeaveRule("apply_key", 684);
            }
        }

        // $ANTLR start "pivot_key"
        [GrammarRule("pivot_key")]
        private void pivot_key()
        {
            EnterRule("pivot_key", 685);
            try
            {
            	{
            		// pivot_key and unpivot_key compare complete words, so unpivot fails this test
            		// even though it ends with the same letters.
            		if (!((input.LT(1).getText().equalsIgnoreCase("pivot"))))
            		{
            		    if (state.backtracking > 0) {state.failed = true; return ;}
            		    throw new FailedPredicateException(input, "pivot_key", "input.LT(1).getText().equalsIgnoreCase(\"pivot\")");
            		}
            		Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_pivot_key37965); if (state.failed) return ;

            	}

            }
            catch (RecognitionException re)
            {
                ReportError(re);
                Recover(input,re);
            }
            finally
            {
                LeaveRule("pivot_key", 685);
            }
        }

        // $ANTLR start "unpivot_key"
        [GrammarRule("unpivot_key")]
        private void unpivot_key()
        {
            EnterRule("unpivot_key", 686);
            try
            {
            	{
            		// Whole-word comparison keeps this rule apart from pivot_key. Given UNPIVOT,
            		// only this predicate holds.
            		if (!((input.LT(1).getText().equalsIgnoreCase("unpivot"))))
            		{
            		    if (state.backtracking > 0) {state.failed = true; return ;}
            		    throw new FailedPredicateException(input, "unpivot_key", "input.LT(1).getText().equalsIgnoreCase(\"unpivot\")");
            		}
            		Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_unpivot_key37975); if (state.failed) return ;

            	}

            }
            catch (RecognitionException re)
            {
                ReportError(re);
                Recover(input,re);
            }
            finally
            {
                LeaveRule("unpivot_key", 686);
            }
        }

        // $ANTLR start "grouping_key"
        [GrammarRule("grouping_key")]
        private void grouping_key()
        {
            EnterRule("grouping_key", 687);
            try
            {
            	{
            		// grouping is matched as identifier text here. A following sets word is
            		// consumed only if a caller then invokes sets_key separately.
            		if (!((input.LT(1).getText().equalsIgnoreCase("grouping"))))
            		{
            		    if (state.backtracking > 0) {state.failed = true; return ;}
            		    throw new FailedPredicateException(input, "grouping_key", "input.LT(1).getText().equalsIgnoreCase(\"grouping\")");
            		}
            		Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_grouping_key37985); if (state.failed) return ;

            	}

            }
            catch (RecognitionException re)
            {
                ReportError(re);
                Recover(input,re);
            }
            finally
            {
                LeaveRule("grouping_key", 687);
            }
        }

        // $ANTLR start "sets_key"
        [GrammarRule("sets_key")]
        private void sets_key()
        {
            EnterRule("sets_key", 688);
            try
            {
            	{
            		// sets is checked on its own text alone, and this rule consumes exactly one
            		// token.
            		if (!((input.LT(1).getText().equalsIgnoreCase("sets"))))
            		{
            		    if (state.backtracking > 0) {state.failed = true; return ;}
            		    throw new FailedPredicateException(input, "sets_key", "input.LT(1).getText().equalsIgnoreCase(\"sets\")");
            		}
            		Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_sets_key37995); if (state.failed) return ;

            	}

            }
            catch (RecognitionException re)
            {
                ReportError(re);
                Recover(input,re);
            }
            finally
            {
                LeaveRule("sets_key", 688);
            }
        }

        // $ANTLR start "global_key"
        [GrammarRule("global_key")]
        private void global_key()
        {
            EnterRule("global_key", 689);
            try
            {
            	{
            		// global is recognised by text only. Any NonQuotedIdentifier with another
            		// spelling fails the predicate before Match is tried.
            		if (!((input.LT(1).getText().equalsIgnoreCase("global"))))
            		{
            		    if (state.backtracking > 0) {state.failed = true; return ;}
            		    throw new FailedPredicateException(input, "global_key", "input.LT(1).getText().equalsIgnoreCase(\"global\")");
            		}
            		Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_global_key38006); if (state.failed) return ;

            	}

            }
            catch (RecognitionException re)
            {
                ReportError(re);
                Recover(input,re);
            }
            finally
            {
                LeaveRule("global_key", 689);
            }
        }

        // $ANTLR start "using_key"
        [GrammarRule("using_key")]
        private void using_key()
        {
            EnterRule("using_key", 690);
            try
            {
            	{
            		// using is matched here as a NonQuotedIdentifier whose text is using, not as a
            		// dedicated token type.
            		if (!((input.LT(1).getText().equalsIgnoreCase("using"))))
            		{
            		    if (state.backtracking > 0) {state.failed = true; return ;}
            		    throw new FailedPredicateException(input, "using_key", "input.LT(1).getText().equalsIgnoreCase(\"using\")");
            		}
            		Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_using_key38016); if (state.failed) return ;

            	}

            }
            catch (RecognitionException re)
            {
                ReportError(re);
                Recover(input,re);
            }
            finally
            {
                LeaveRule("using_key", 690);
            }
        }

        // $ANTLR start "codepage_key"
        [GrammarRule("codepage_key")]
        private void codepage_key()
        {
            EnterRule("codepage_key", 691);
            try
            {
            	{
            		// bulk_options already checks this text and the following = before calling
            		// this rule. The predicate repeats the check so the rule also holds on its own
            		// for any other caller.
            		if (!((input.LT(1).getText().equalsIgnoreCase("codepage"))))
            		{
            		    if (state.backtracking > 0) {state.failed = true; return ;}
            		    throw new FailedPredicateException(input, "codepage_key", "input.LT(1).getText().equalsIgnoreCase(\"codepage\")");
            		}
            		Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_codepage_key38026); if (state.failed) return ;

            	}

            }
            catch (RecognitionException re)
            {
                ReportError(re);
                Recover(input,re);
            }
            finally
            {
                LeaveRule("codepage_key", 691);
            }
        }

        // $ANTLR start "errorfile_key"
        [GrammarRule("errorfile_key")]
        private void errorfile_key()
        {
            EnterRule("errorfile_key", 692);
            try
            {
            	{
            		// When called from bulk_options, this predicate passes because the decision
            		// there already required errorfile, = and a string literal.
            		if (!((input.LT(1).getText().equalsIgnoreCase("errorfile"))))
            		{
            		    if (state.backtracking > 0) {state.failed = true; return ;}
            		    throw new FailedPredicateException(input, "errorfile_key", "input.LT(1).getText().equalsIgnoreCase(\"errorfile\")");
            		}
            		Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_errorfile_key38036); if (state.failed) return ;

            	}

            }
            catch (RecognitionException re)
            {
                ReportError(re);
                Recover(input,re);
            }
            finally
            {
                LeaveRule("errorfile_key", 692);
            }
        }

        // $ANTLR start "firstrow_key"
        [GrammarRule("firstrow_key")]
        private void firstrow_key()
        {
            EnterRule("firstrow_key", 693);
            try
            {
            	{
            		// bulk_options chooses this rule only when the third token is an Integer. This
            		// rule itself consumes just the firstrow identifier and leaves the = and the
            		// number to the caller.
            		if (!((input.LT(1).getText().equalsIgnoreCase("firstrow"))))
            		{
            		    if (state.backtracking > 0) {state.failed = true; return ;}
            		    throw new FailedPredicateException(input, "firstrow_key", "input.LT(1).getText().equalsIgnoreCase(\"firstrow\")");
            		}
            		Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_firstrow_key38046); if (state.failed) return ;

            	}

            }
            catch (RecognitionException re)
            {
                ReportError(re);
                Recover(input,re);
            }
            finally
            {
                LeaveRule("firstrow_key", 693);
            }
        }

        // $ANTLR start "lastrow_key"
        [GrammarRule("lastrow_key")]
        private void lastrow_key()
        {
            EnterRule("lastrow_key", 694);
            try
            {
            	{
            		// This rule consumes only the lastrow word. bulk_options matches the = and the
            		// Integer that follow.
            		if (!((input.LT(1).getText().equalsIgnoreCase("lastrow"))))
            		{
            		    if (state.backtracking > 0) {state.failed = true; return ;}
            		    throw new FailedPredicateException(input, "lastrow_key", "input.LT(1).getText().equalsIgnoreCase(\"lastrow\")");
            		}
            		Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_lastrow_key38056); if (state.failed) return ;

            	}

            }
            catch (RecognitionException re)
            {
                ReportError(re);
                Recover(input,re);
            }
            finally
            {
                LeaveRule("lastrow_key", 694);
            }
        }

        // $ANTLR start "maxerrors_key"
        [GrammarRule("maxerrors_key")]
        private void maxerrors_key()
        {
            EnterRule("maxerrors_key", 695);
            try
            {
            	{
            		// The word is compared whole, so maxerror or maxerrorsx fails this predicate.
            		if (!((input.LT(1).getText().equalsIgnoreCase("maxerrors"))))
            		{
            		    if (state.backtracking > 0) {state.failed = true; return ;}
            		    throw new FailedPredicateException(input, "maxerrors_key", "input.LT(1).getText().equalsIgnoreCase(\"maxerrors\")");
            		}
            		Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_maxerrors_key38066); if (state.failed) return ;

            	}

            }
            catch (RecognitionException re)
            {
                ReportError(re);
                Recover(input,re);
            }
            finally
            {
                LeaveRule("maxerrors_key", 695);
            }
        }

        // $ANTLR start "rows_per_batch_key"
        [GrammarRule("rows_per_batch_key")]
        private void rows_per_batch_key()
        {
            EnterRule("rows_per_batch_key", 696);
            try
            {
            	{
            		// The underscores are part of the compared text, so the identifier must be
            		// spelled rows_per_batch in full, in any letter case.
            		if (!((input.LT(1).getText().equalsIgnoreCase("rows_per_batch"))))
            		{
            		    if (state.backtracking > 0) {state.failed = true; return ;}
            		    throw new FailedPredicateException(input, "rows_per_batch_key", "input.LT(1).getText().equalsIgnoreCase(\"rows_per_batch\")");
            		}
            		Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_rows_per_batch_key38076); if (state.failed) return ;

            	}

            }
            catch (RecognitionException re)
            {
                ReportError(re);
                Recover(input,re);
            }
            finally
            {
                LeaveRule("rows_per_batch_key", 696);
            }
        }

        // $ANTLR start "order_key"
        [GrammarRule("order_key")]
        private void order_key()
        {
            EnterRule("order_key", 697);
            try
            {
            	{
            		// order_key relies on the ORDER token type alone, as percent_key does with
            		// PERCENT. bulk_options tests LA(1) against ORDER before calling this rule.
            		Match(input,ORDER,Follow._ORDER_in_order_key38083); if (state.failed) return ;

            	}

            }
            catch (RecognitionException re)
            {
                ReportError(re);
                Recover(input,re);
            }
            finally
            {
                LeaveRule("order_key", 697);
            }
        }

        // $ANTLR start "bulk_key"
        [GrammarRule("bulk_key")]
        private void bulk_key()
        {
            EnterRule("bulk_key", 698);
            try
            {
            	{
            		// openRowsetFunction has already compared LT(1) with bulk before it calls this
            		// rule, so in that path the predicate passes and Match consumes the
            		// identifier.
            		if (!((input.LT(1).getText().equalsIgnoreCase("bulk"))))
            		{
            		    if (state.backtracking > 0) {state.failed = true; return ;}
            		    throw new FailedPredicateException(input, "bulk_key", "input.LT(1).getText().equalsIgnoreCase(\"bulk\")");
            		}
            		Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_bulk_key38093); if (state.failed) return ;

            	}

            }
            catch (RecognitionException re)
            {
                ReportError(re);
                Recover(input,re);
            }
            finally
            {
                LeaveRule("bulk_key", 698);
            }
        }

        // $ANTLR start "formatfile_key"
        [GrammarRule("formatfile_key")]
        private void formatfile_key()
        {
            EnterRule("formatfile_key", 699);
            try
            {
            	{
            		// openRowsetFunction calls this rule only when LA(2) is =. This rule consumes
            		// the formatfile word and leaves the = for the caller to match.
            		if (!((input.LT(1).getText().equalsIgnoreCase("formatfile"))))
            		{
            		    if (state.backtracking > 0) {state.failed = true; return ;}
            		    throw new FailedPredicateException(input, "formatfile_key", "input.LT(1).getText().equalsIgnoreCase(\"formatfile\")");
            		}
            		Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_formatfile_key38103); if (state.failed) return ;

            	}

            }
            catch (RecognitionException re)
            {
                ReportError(re);
                Recover(input,re);
            }
            finally
            {
                LeaveRule("formatfile_key", 699);
            }
        }

        // $ANTLR start "single_blob_key"
        [GrammarRule("single_blob_key")]
        private void single_blob_key()
        {
            EnterRule("single_blob_key", 700);
            try
            {
            	{
            		// single_blob, single_clob and single_nclob differ by only a few letters, and
            		// the whole-text comparison keeps each rule accepting just its own word.
            		if (!((input.LT(1).getText().equalsIgnoreCase("single_blob"))))
            		{
            		    if (state.backtracking > 0) {state.failed = true; return ;}
            		    throw new FailedPredicateException(input, "single_blob_key", "input.LT(1).getText().equalsIgnoreCase(\"single_blob\")");
            		}
            		Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_single_blob_key38113); if (state.failed) return ;

            	}

            }
            catch (RecognitionException re)
            {
                ReportError(re);
                Recover(input,re);
            }
            finally
            {
                LeaveRule("single_blob_key", 700);
            }
        }

        // $ANTLR start "single_clob_key"
        [GrammarRule("single_clob_key")]
        private void single_clob_key()
        {
            EnterRule("single_clob_key", 701);
            try
            {
            	{
            		// A token single_nclob does not pass this predicate, because single_clob must
            		// equal the whole text and not a substring of it.
            		if (!((input.LT(1).getText().equalsIgnoreCase("single_clob"))))
            		{
            		    if (state.backtracking > 0) {state.failed = true; return ;}
            		    throw new FailedPredicateException(input, "single_clob_key", "input.LT(1).getText().equalsIgnoreCase(\"single_clob\")");
            		}
            		Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_single_clob_key38123); if (state.failed) return ;

            	}

            }
            catch (RecognitionException re)
            {
                ReportError(re);
                Recover(input,re);
            }
            finally
            {
                LeaveRule("single_clob_key", 701);
            }
        }

        // $ANTLR start "single_nclob_key"
        [GrammarRule("single_nclob_key")]
        private void single_nclob_key()
        {
            EnterRule("single_nclob_key", 702);
            try
            {
            	{
            		// This is the last of the three large-object choices that openRowsetFunction
            		// offers after bulk and the file string.
            		if (!((input.LT(1).getText().equalsIgnoreCase("single_nclob"))))
            		{
            		    if (state.backtracking > 0) {state.failed = true; return ;}
            		    throw new FailedPredicateException(input, "single_nclob_key", "input.LT(1).getText().equalsIgnoreCase(\"single_nclob\")");
            		}
            		Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_single_nclob_key38133); if (state.failed) return ;

            	}

            }
            catch (RecognitionException re)
            {
                ReportError(re);
                Recover(input,re);
            }
            finally
            {
                LeaveRule("single_nclob_key", 702);
            }
        }

        // $ANTLR start "cast_key"
        [GrammarRule("cast_key")]
        private void cast_key()
        {
            EnterRule("cast_key", 703);
            try
            {
            	{
            		// Given TRY_CAST, this predicate fails because the text is compared whole.
            		// conversionFunctionNames sends that token to try_cast_key instead.
            		if (!((input.LT(1).getText().equalsIgnoreCase("cast"))))
            		{
            		    if (state.backtracking > 0) {state.failed = true; return ;}
            		    throw new FailedPredicateException(input, "cast_key", "input.LT(1).getText().equalsIgnoreCase(\"cast\")");
            		}
            		Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_cast_key38144); if (state.failed) return ;

            	}

            }
            catch (RecognitionException re)
            {
                ReportError(re);
                Recover(input,re);
            }
            finally
            {
                LeaveRule("cast_key", 703);
            }
        }

        // $ANTLR start "convert_key"
        [GrammarRule("convert_key")]
        private void convert_key()
        {
            EnterRule("convert_key", 704);
            try
            {
            	{
            		// convert is recognised as identifier text. conversionFunctionNames has
            		// already checked the token type and text before calling this rule.
            		if (!((input.LT(1).getText().equalsIgnoreCase("convert"))))
            		{
            		    if (state.backtracking > 0) {state.failed = true; return ;}
            		    throw new FailedPredicateException(input, "convert_key", "input.LT(1).getText().equalsIgnoreCase(\"convert\")");
            		}
            		Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_convert_key38154); if (state.failed) return ;

            	}

            }
            catch (RecognitionException re)
            {
                ReportError(re);
                Recover(input,re);
            }
            finally
            {
                LeaveRule("convert_key", 704);
            }
        }

        // $ANTLR start "parse_key"
        [GrammarRule("parse_key")]
        private void parse_key()
        {
            EnterRule("parse_key", 705);
            try
            {
            	{
            		// parse shares the same predicate-then-Match shape, so a misspelled name fails
            		// here before any token is consumed.
            		if (!((input.LT(1).getText().equalsIgnoreCase("parse"))))
            		{
            		    if (state.backtracking > 0) {state.failed = true; return ;}
            		    throw new FailedPredicateException(input, "parse_key", "input.LT(1).getText().equalsIgnoreCase(\"parse\")");
            		}
            		Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_parse_key38164); if (state.failed) return ;

            	}

            }
            catch (RecognitionException re)
            {
                ReportError(re);
                Recover(input,re);
            }
            finally
            {
                LeaveRule("parse_key", 705);
            }
        }

        // $ANTLR start "try_cast_key"
        [GrammarRule("try_cast_key")]
        private void try_cast_key()
        {
            EnterRule("try_cast_key", 706);
            try
            {
            	{
            		// The underscore makes try_cast one word for this comparison. try cast written
            		// as two identifiers would fail here.
            		if (!((input.LT(1).getText().equalsIgnoreCase("try_cast"))))
            		{
            		    if (state.backtracking > 0) {state.failed = true; return ;}
            		    throw new FailedPredicateException(input, "try_cast_key", "input.LT(1).getText().equalsIgnoreCase(\"try_cast\")");
            		}
            		Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_try_cast_key38174); if (state.failed) return ;

            	}

            }
            catch (RecognitionException re)
            {
                ReportError(re);
                Recover(input,re);
            }
            finally
            {
                LeaveRule("try_cast_key", 706);
            }
        }

        // $ANTLR start "try_convert_key"
        [GrammarRule("try_convert_key")]
        private void try_convert_key()
        {
            EnterRule("try_convert_key", 707);
            try
            {
            	{
            		// conversionFunctionNames reaches this rule only after its own text test
            		// matched try_convert, so in that path the predicate here passes.
            		if (!((input.LT(1).getText().equalsIgnoreCase("try_convert"))))
            		{
            		    if (state.backtracking > 0) {state.failed = true; return ;}
            		    throw new FailedPredicateException(input, "try_convert_key", "input.LT(1).getText().equalsIgnoreCase(\"try_convert\")");
            		}
            		Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_try_convert_key38184); if (state.failed) return ;

            	}

            }
            catch (RecognitionException re)
            {
                ReportError(re);
                Recover(input,re);
            }
            finally
            {
                LeaveRule("try_convert_key", 707);
            }
        }

        // $ANTLR start "try_parse_key"
        [GrammarRule("try_parse_key")]
        private void try_parse_key()
        {
            EnterRule("try_parse_key", 708);
            try
            {
            	{
            		// This is the last of the six conversion names. After it is consumed,
            		// conversionFunctionNames sets Stop from LT(-1).
            		if (!((input.LT(1).getText().equalsIgnoreCase("try_parse"))))
            		{
            		    if (state.backtracking > 0) {state.failed = true; return ;}
            		    throw new FailedPredicateException(input, "try_parse_key", "input.LT(1).getText().equalsIgnoreCase(\"try_parse\")");
            		}
            		Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_try_parse_key38194); if (state.failed) return ;

            	}

            }
            catch (RecognitionException re)
            {
                ReportError(re);
                Recover(input,re);
            }
            finally
            {
                LeaveRule("try_parse_key", 708);
            }
        }

        // $ANTLR start "opendatasource_key"
        [GrammarRule("opendatasource_key")]
        private void opendatasource_key()
        {
            EnterRule("opendatasource_key", 709);
            try
            {
            	{
            		// opendatasource is accepted in any letter case. The identifier must still be
            		// a NonQuotedIdentifier for Match to consume it.
            		if (!((input.LT(1).getText().equalsIgnoreCase("opendatasource"))))
            		{
            		    if (state.backtracking > 0) {state.failed = true; return ;}
            		    throw new FailedPredicateException(input, "opendatasource_key", "input.LT(1).getText().equalsIgnoreCase(\"opendatasource\")");
            		}
            		Match(input,NonQuotedIdentifier,Follow._NonQuotedIdentifier_in_opendatasource_key38205); if (state.failed) return ;

            	}

            }
            catch (RecognitionException re)
            {
                ReportError(re);
                Recover(input,re);
            }
            finally
            {
                // This is the final rule of the keyword group, numbered 709. Its finally block
                // closes the rule on every path out of it, as in the rules above.
                LeaveRule("opendatasource_key", 709);
            }
        }
    }
}
