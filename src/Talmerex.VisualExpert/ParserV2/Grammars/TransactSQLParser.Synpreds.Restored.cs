// Syntactic-predicate fragments synpred650..677 of TransactSQLParser, which were referenced but not shipped.
// Each holds the alternative it guards, read from the rule code at its use (comment per fragment); where the
// alternative is long only its leading elements are kept (approximation, see tools/antlr-restore/README.md).
namespace Talmerex.VisualExpert.ParserV2.Grammars
{
    using Antlr.Runtime;

    public partial class TransactSQLParser
    {
        // Follow set used inside these fragments; they only run while backtracking, where Match does not recover.
        private static readonly BitSet SynpredFollow = new BitSet(new ulong[] { 0x2UL });

        // function: alt 1 of ( DOT function | collate )?
        public void synpred650_TransactSQL_fragment()
        {
            // Each fragment's body sits between an EnterRule and LeaveRule pair that carries its
            // own name and index; the finally block makes sure LeaveRule runs even on an early
            // return or an exception.
            EnterRule("synpred650_TransactSQL_fragment", 1650);
            try
            {
                // The DOT must match first; if it does not, the function call is never tried.
                Match(input, DOT, SynpredFollow); if (state.failed) return;
                // Every rule call is wrapped in PushFollow and PopFollow, and PopFollow runs
                // before the failed check, so the follow stack stays balanced when the call fails.
                PushFollow(SynpredFollow);
                function();
                PopFollow();
                // The fragment succeeds only when state.failed is still false at the end; it
                // reports no other result.
                if (state.failed) return;
            }
            finally
            {
                LeaveRule("synpred650_TransactSQL_fragment", 1650);
            }
        }

        // function: alt 2 of ( DOT function | collate )?
        public void synpred651_TransactSQL_fragment()
        {
            EnterRule("synpred651_TransactSQL_fragment", 1651);
            try
            {
                // collate alone is enough here. synpred662 runs the same body under its own index.
                PushFollow(SynpredFollow);
                collate();
                PopFollow();
                if (state.failed) return;
            }
            finally
            {
                LeaveRule("synpred651_TransactSQL_fragment", 1651);
            }
        }

        // function: alt 2 (rowsetFunctions)
        public void synpred652_TransactSQL_fragment()
        {
            EnterRule("synpred652_TransactSQL_fragment", 1652);
            try
            {
                // Only a full rowsetFunctions parse counts as success; the fragment consumes
                // nothing more after it.
                PushFollow(SynpredFollow);
                rowsetFunctions();
                PopFollow();
                if (state.failed) return;
            }
            finally
            {
                LeaveRule("synpred652_TransactSQL_fragment", 1652);
            }
        }

        // function: alt 4 (odbc_scalar_functions)
        public void synpred654_TransactSQL_fragment()
        {
            EnterRule("synpred654_TransactSQL_fragment", 1654);
            try
            {
                PushFollow(SynpredFollow);
                odbc_scalar_functions();
                PopFollow();
                if (state.failed) return;
            }
            finally
            {
                LeaveRule("synpred654_TransactSQL_fragment", 1654);
            }
        }

        // function: alt 5, leading elements function_name LPAREN
        public void synpred655_TransactSQL_fragment()
        {
            EnterRule("synpred655_TransactSQL_fragment", 1655);
            try
            {
                // Requires function_name followed directly by LPAREN, so a bare name without a
                // parenthesis fails.
                PushFollow(SynpredFollow);
                function_name();
                PopFollow();
                if (state.failed) return;
                Match(input, LPAREN, SynpredFollow); if (state.failed) return;
            }
            finally
            {
                LeaveRule("synpred655_TransactSQL_fragment", 1655);
            }
        }

        // function: argument alt 1, leading element function
        public void synpred656_TransactSQL_fragment()
        {
            EnterRule("synpred656_TransactSQL_fragment", 1656);
            try
            {
                // Same body as synpred664; only the rule index passed to EnterRule and LeaveRule
                // differs.
                PushFollow(SynpredFollow);
                function();
                PopFollow();
                if (state.failed) return;
            }
            finally
            {
                LeaveRule("synpred656_TransactSQL_fragment", 1656);
            }
        }

        // function: argument alt 2, Variable ASSIGNEQUAL expression
        public void synpred657_TransactSQL_fragment()
        {
            EnterRule("synpred657_TransactSQL_fragment", 1657);
            try
            {
                // Both tokens must follow in this exact order before expression is attempted; a
                // Variable not followed by ASSIGNEQUAL fails at the second Match.
                Match(input, Variable, SynpredFollow); if (state.failed) return;
                Match(input, ASSIGNEQUAL, SynpredFollow); if (state.failed) return;
                PushFollow(SynpredFollow);
                expression();
                PopFollow();
                if (state.failed) return;
            }
            finally
            {
                LeaveRule("synpred657_TransactSQL_fragment", 1657);
            }
        }

        // function: alt 1 of the Variable operators prefix
        public void synpred658_TransactSQL_fragment()
        {
            EnterRule("synpred658_TransactSQL_fragment", 1658);
            try
            {
                // The shared Variable prefix also appears in synpred657; this one succeeds when
                // operators follows instead of ASSIGNEQUAL.
                Match(input, Variable, SynpredFollow); if (state.failed) return;
                PushFollow(SynpredFollow);
                operators();
                PopFollow();
                if (state.failed) return;
            }
            finally
            {
                LeaveRule("synpred658_TransactSQL_fragment", 1658);
            }
        }

        // function: alt 2 (system_data_type ...), leading element
        public void synpred659_TransactSQL_fragment()
        {
            EnterRule("synpred659_TransactSQL_fragment", 1659);
            try
            {
                // Same body as synpred660; the two differ only in index, so each keeps separate
                // rule-entry bookkeeping.
                PushFollow(SynpredFollow);
                system_data_type();
                PopFollow();
                if (state.failed) return;
            }
            finally
            {
                LeaveRule("synpred659_TransactSQL_fragment", 1659);
            }
        }

        // function: alt 2 after COMMA (system_data_type ...), leading element
        public void synpred660_TransactSQL_fragment()
        {
            EnterRule("synpred660_TransactSQL_fragment", 1660);
            try
            {
                PushFollow(SynpredFollow);
                system_data_type();
                PopFollow();
                if (state.failed) return;
            }
            finally
            {
                LeaveRule("synpred660_TransactSQL_fragment", 1660);
            }
        }

        // function: alt 1 of the suffix (over_clause)
        public void synpred661_TransactSQL_fragment()
        {
            EnterRule("synpred661_TransactSQL_fragment", 1661);
            try
            {
                // Succeeds only if an over_clause parses at this point.
                PushFollow(SynpredFollow);
                over_clause();
                PopFollow();
                if (state.failed) return;
            }
            finally
            {
                LeaveRule("synpred661_TransactSQL_fragment", 1661);
            }
        }

        // function: alt 2 of the suffix (collate)
        public void synpred662_TransactSQL_fragment()
        {
            EnterRule("synpred662_TransactSQL_fragment", 1662);
            try
            {
                PushFollow(SynpredFollow);
                collate();
                PopFollow();
                if (state.failed) return;
            }
            finally
            {
                LeaveRule("synpred662_TransactSQL_fragment", 1662);
            }
        }

        // function: alt 3 of the suffix, DOT ( function | dbObject )
        public void synpred663_TransactSQL_fragment()
        {
            EnterRule("synpred663_TransactSQL_fragment", 1663);
            try
            {
                // The nested predicate decides between function and dbObject. EvaluatePredicate
                // runs synpred664 speculatively and resets the stream and the failed flag
                // afterwards, so only the chosen branch's outcome reaches the check below.
                Match(input, DOT, SynpredFollow); if (state.failed) return;
                PushFollow(SynpredFollow);
                if (EvaluatePredicate(synpred664_TransactSQL_fragment)) { function(); } else { dbObject(); }
                PopFollow();
                if (state.failed) return;
            }
            finally
            {
                LeaveRule("synpred663_TransactSQL_fragment", 1663);
            }
        }

        // function: alt 1 of DOT ( function | dbObject )
        public void synpred664_TransactSQL_fragment()
        {
            EnterRule("synpred664_TransactSQL_fragment", 1664);
            try
            {
                PushFollow(SynpredFollow);
                function();
                PopFollow();
                if (state.failed) return;
            }
            finally
            {
                LeaveRule("synpred664_TransactSQL_fragment", 1664);
            }
        }

        // alternative 1 of decision 1324 (referenced from SpecialStateTransition1324), tried by re-running its rule
        public void synpred665_TransactSQL_fragment()
        {
            // No EnterRule/LeaveRule pair and no token matching here; failure shows only as
            // state.failed, which is set when Parses returns false and otherwise left as it was.
            if (!this.TrialPredictor.Parses(1324, this.input, 1))
            {
                state.failed = true;
            }
        }

        // rowsetFunctions: alt 1 (schemaDeclaration)
        public void synpred666_TransactSQL_fragment()
        {
            EnterRule("synpred666_TransactSQL_fragment", 1666);
            try
            {
                PushFollow(SynpredFollow);
                schemaDeclaration();
                PopFollow();
                if (state.failed) return;
            }
            finally
            {
                LeaveRule("synpred666_TransactSQL_fragment", 1666);
            }
        }

        // schemaDeclaration: optional stringLiteral after the first column
        public void synpred667_TransactSQL_fragment()
        {
            EnterRule("synpred667_TransactSQL_fragment", 1667);
            try
            {
                // Same stringLiteral check as synpred669; the two use separate indexes.
                PushFollow(SynpredFollow);
                stringLiteral();
                PopFollow();
                if (state.failed) return;
            }
            finally
            {
                LeaveRule("synpred667_TransactSQL_fragment", 1667);
            }
        }

        // alternative 1 of decision 1334 (referenced from SpecialStateTransition1334), tried by re-running its rule
        public void synpred668_TransactSQL_fragment()
        {
            // Same pattern as synpred665, but for alternative 1 of decision 1334.
            if (!this.TrialPredictor.Parses(1334, this.input, 1))
            {
                state.failed = true;
            }
        }

        // schemaDeclaration: optional stringLiteral after a later column
        public void synpred669_TransactSQL_fragment()
        {
            EnterRule("synpred669_TransactSQL_fragment", 1669);
            try
            {
                PushFollow(SynpredFollow);
                stringLiteral();
                PopFollow();
                if (state.failed) return;
            }
            finally
            {
                LeaveRule("synpred669_TransactSQL_fragment", 1669);
            }
        }

        // window frame: alt 1 (window_frame_preceding_clause)
        public void synpred670_TransactSQL_fragment()
        {
            EnterRule("synpred670_TransactSQL_fragment", 1670);
            try
            {
                // Succeeds only when window_frame_preceding_clause parses fully.
                PushFollow(SynpredFollow);
                window_frame_preceding_clause();
                PopFollow();
                if (state.failed) return;
            }
            finally
            {
                LeaveRule("synpred670_TransactSQL_fragment", 1670);
            }
        }

        // operators: alt 1 (logicalOperator)
        public void synpred671_TransactSQL_fragment()
        {
            EnterRule("synpred671_TransactSQL_fragment", 1671);
            try
            {
                // Same body as synpred675; only the index differs.
                PushFollow(SynpredFollow);
                logicalOperator();
                PopFollow();
                if (state.failed) return;
            }
            finally
            {
                LeaveRule("synpred671_TransactSQL_fragment", 1671);
            }
        }

        // alternative 1 of decision 1363 (referenced from SpecialStateTransition1363), tried by re-running its rule
        public void synpred672_TransactSQL_fragment()
        {
            // The three fragments for decision 1363 differ only in the alternative number passed
            // to Parses: 1, 2 or 3.
            if (!this.TrialPredictor.Parses(1363, this.input, 1))
            {
                state.failed = true;
            }
        }

        // alternative 2 of decision 1363 (referenced from SpecialStateTransition1363), tried by re-running its rule
        public void synpred673_TransactSQL_fragment()
        {
            if (!this.TrialPredictor.Parses(1363, this.input, 2))
            {
                state.failed = true;
            }
        }

        // alternative 3 of decision 1363 (referenced from SpecialStateTransition1363), tried by re-running its rule
        public void synpred674_TransactSQL_fragment()
        {
            if (!this.TrialPredictor.Parses(1363, this.input, 3))
            {
                state.failed = true;
            }
        }

        // operators: optional trailing logicalOperator
        public void synpred675_TransactSQL_fragment()
        {
            EnterRule("synpred675_TransactSQL_fragment", 1675);
            try
            {
                PushFollow(SynpredFollow);
                logicalOperator();
                PopFollow();
                if (state.failed) return;
            }
            finally
            {
                LeaveRule("synpred675_TransactSQL_fragment", 1675);
            }
        }

        // logicalOperator: alt 1 (IS NOT)
        public void synpred676_TransactSQL_fragment()
        {
            EnterRule("synpred676_TransactSQL_fragment", 1676);
            try
            {
                // Both tokens must match in order; input starting with IS but followed by anything
                // other than NOT fails here, though it may still satisfy synpred677.
                Match(input, IS, SynpredFollow); if (state.failed) return;
                Match(input, NOT, SynpredFollow); if (state.failed) return;
            }
            finally
            {
                LeaveRule("synpred676_TransactSQL_fragment", 1676);
            }
        }

        // logicalOperator: alt 2 (IS ESCAPE)
        public void synpred677_TransactSQL_fragment()
        {
            EnterRule("synpred677_TransactSQL_fragment", 1677);
            try
            {
                // Shares the IS prefix with synpred676 and succeeds only when ESCAPE follows IS.
                Match(input, IS, SynpredFollow); if (state.failed) return;
                Match(input, ESCAPE, SynpredFollow); if (state.failed) return;
            }
            finally
            {
                LeaveRule("synpred677_TransactSQL_fragment", 1677);
            }
        }

        // function: alt 3 (string_agg_function)
        public void synpred653_TransactSQL_fragment()
        {
            EnterRule("synpred653_TransactSQL_fragment", 1653);
            try
            {
                // Succeeds only if string_agg_function parses. The fragment sits after synpred677
                // here but uses index 1653, matching its name.
                PushFollow(SynpredFollow);
                string_agg_function();
                PopFollow();
                if (state.failed) return;
            }
            finally
            {
                LeaveRule("synpred653_TransactSQL_fragment", 1653);
            }
        }
    }
}
