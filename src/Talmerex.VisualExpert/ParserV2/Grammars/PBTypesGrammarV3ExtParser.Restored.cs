// Decisions 27, 28, 65 and 132 written with tools/antlr-restore/gen_parser_trial.py from the generated code of
// PBTypesGrammarV3ExtParser; completed by hand: DFA132's one-argument constructor (as InitDFAs calls it), the trial
// rules attribute_value and lvalue_sub, DFA38/71/316, decisionCanBacktrack and the sql_statement hooks.
namespace Talmerex.VisualExpert.ParserV2.Grammars
{
    using Antlr.Runtime;

    /// <summary>
    /// Prediction of the DFA decisions of PBTypesGrammarV3ExtParser whose tables were not shipped: each runs the
    /// rule that holds it again from the rule's first token with the decision forced to each
    /// alternative in turn (state.backtracking above zero, so no action runs) and takes the first
    /// alternative with which the rule parses; see TrialPrediction.cs.
    /// </summary>
    public partial class PBTypesGrammarV3ExtParser
    {
        // Debug-target table the generated decisions read (no decision is traced here).
        private static readonly bool[] decisionCanBacktrack = new bool[349];

        // Hooks of sql_statement, as those of sql_declare_statement: an embedded SQL statement may
        // span lines, so its NEWLINE tokens are hidden while it is parsed.
        private void EnterRule_sql_statement()
        {
            HideNewLineTokensOnEntering();
        }

        private void LeaveRule_sql_statement()
        {
            ShowNewLineTokensOnLeaving();
        }

        private ParserTrialPredictor trialPredictor;

        private ParserTrialPredictor TrialPredictor
        {
            get
            {
                if (this.trialPredictor == null)
                {
                    this.trialPredictor = new ParserTrialPredictor(this.InvokeRuleForTrial, () => this.state);
                }
                return this.trialPredictor;
            }
        }

        /// <summary>Runs the named rule (one that holds a predicted decision) with default arguments.</summary>
        private bool InvokeRuleForTrial(string ruleName)
        {
            switch (ruleName)
            {
                case "attribute_value": attribute_value(); return true;
                case "lvalue_sub": lvalue_sub(); return true;
                case "body_rule": body_rule(); return true;
                case "datatype_decl": datatype_decl(); return true;
                case "global_variables_decl": global_variables_decl(); return true;
            }
            return false;
        }

        private int PredictByTrial(DFA dfa, int decision, int altCount, System.Func<int, bool> notAt = null)
        {
            int alt = this.TrialPredictor.Predict(decision, this.input, altCount, notAt);
            if (alt <= 0)
            {
                if (this.state.backtracking > 0) { this.state.failed = true; return -1; }
                NoViableAltException nvae = new NoViableAltException(dfa.Description, decision, 0, this.input);
                dfa.Error(nvae);
                throw nvae;
            }
            return alt;
        }

        private partial class DFA27
        {
            // attribute_value: 18 alternatives
            public override int Predict(IIntStream input)
            {
                return ((PBTypesGrammarV3ExtParser)this.recognizer).PredictByTrial(this, 27, 18);
            }
        }

        private partial class DFA28
        {
            public DFA28(BaseRecognizer recognizer, SpecialStateTransitionHandler specialStateTransition)
                : base(specialStateTransition)
            {
                this.recognizer = recognizer;
                this.decisionNumber = 28;
            }

            // body_rule: 13 alternatives. Alternative 2, preprocessor_if_statement, starts with #IF;
            // elsewhere it skips any text up to the next #END IF (or the end), so a trial would
            // find it parses anywhere: it is taken at #IF and not tried elsewhere.
            public override int Predict(IIntStream input)
            {
                if (input.LA(1) == HashIF)
                    return 2;
                return ((PBTypesGrammarV3ExtParser)this.recognizer).PredictByTrial(this, 28, 13, alt => alt == 2);
            }
        }

        private sealed partial class DFA65 : DFA
        {
            public DFA65(BaseRecognizer recognizer, SpecialStateTransitionHandler specialStateTransition)
                : base(specialStateTransition)
            {
                this.recognizer = recognizer;
                this.decisionNumber = 65;
            }

            public override string Description
            {
                get { return "datatype_decl: decision 65"; }
            }

            // datatype_decl: 6 alternatives
            public override int Predict(IIntStream input)
            {
                return ((PBTypesGrammarV3ExtParser)this.recognizer).PredictByTrial(this, 65, 6);
            }
        }

        private sealed partial class DFA132 : DFA
        {
            public DFA132(BaseRecognizer recognizer)
            {
                this.recognizer = recognizer;
                this.decisionNumber = 132;
            }

            public override string Description
            {
                get { return "global_variables_decl: decision 132"; }
            }

            // global_variables_decl: 5 alternatives
            public override int Predict(IIntStream input)
            {
                return ((PBTypesGrammarV3ExtParser)this.recognizer).PredictByTrial(this, 132, 5);
            }
        }

        // Decisions 38, 71 and 316: the optional ( ( scope_modif )=> scope_modif ) at the start of
        // variable_decl_sub and type_variable_decl_sub (and the same choice in
        // statement_variable_decl_sub) (synpreds 4 and
        // 6 hold scope_modif). Alternative 1 takes the modifier when GLOBAL or LOCAL starts it and
        // a declaration follows; alternative 2 goes on with the data type.
        private int PredictScopeModifier(DFA dfa, System.Action synpred)
        {
            int la1 = this.input.LA(1);
            if ((la1 == GLOBAL || la1 == LOCAL) && this.EvaluatePredicate(synpred))
            {
                int la2 = this.input.LA(2);
                if (la2 != NEWLINE && la2 != SEMI && la2 != EQUAL && la2 != COMMA && la2 != LSQUARE && la2 != TokenTypes.EndOfFile)
                {
                    return 1;
                }
            }
            return 2;
        }

        private sealed class DFA38 : DFA
        {
            public DFA38(BaseRecognizer recognizer, SpecialStateTransitionHandler specialStateTransition)
                : base(specialStateTransition)
            {
                this.recognizer = recognizer;
                this.decisionNumber = 38;
            }

            public override string Description
            {
                get { return "variable_decl_sub: ( ( scope_modif )=> scope_modif )?"; }
            }

            public override int Predict(IIntStream input)
            {
                PBTypesGrammarV3ExtParser parser = (PBTypesGrammarV3ExtParser)this.recognizer;
                return parser.PredictScopeModifier(this, parser.synpred4_PBTypesGrammarV3Ext_fragment);
            }
        }

        private sealed class DFA71 : DFA
        {
            public DFA71(BaseRecognizer recognizer, SpecialStateTransitionHandler specialStateTransition)
                : base(specialStateTransition)
            {
                this.recognizer = recognizer;
                this.decisionNumber = 71;
            }

            public override string Description
            {
                get { return "type_variable_decl_sub: ( ( scope_modif )=> scope_modif )?"; }
            }

            public override int Predict(IIntStream input)
            {
                PBTypesGrammarV3ExtParser parser = (PBTypesGrammarV3ExtParser)this.recognizer;
                return parser.PredictScopeModifier(this, parser.synpred6_PBTypesGrammarV3Ext_fragment);
            }
        }

        // Decision 316 (the statement form at the start of lvalue_sub, whose shipped code decides it
        // inline); predicted by trial like the other decisions of this class.
        private sealed class DFA316 : DFA
        {
            public DFA316(BaseRecognizer recognizer, SpecialStateTransitionHandler specialStateTransition)
                : base(specialStateTransition)
            {
                this.recognizer = recognizer;
                this.decisionNumber = 316;
            }

            public override string Description
            {
                get { return "lvalue_sub: decision 316"; }
            }

            public override int Predict(IIntStream input)
            {
                return ((PBTypesGrammarV3ExtParser)this.recognizer).PredictByTrial(this, 316, 5);
            }
        }

    }
}
