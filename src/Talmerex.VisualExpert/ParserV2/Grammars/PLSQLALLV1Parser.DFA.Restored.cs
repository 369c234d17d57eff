// Restored piece of the generated PL/SQL parser: its DFA decisions. Written by
// tools/antlr-restore/plsql/gen_parser.py. The decision tables were not shipped; each decision
// predicts by trial (PLSQLALLV1Parser.Prediction.Restored.cs) with the number of alternatives its
// switch in the generated rule has.
using System;
using System.Collections.Generic;
using Antlr.Runtime;

namespace Talmerex.VisualExpert.ParserV2.Grammars
{
    public partial class PLSQLALLV1Parser
    {
        private partial class DFA18 : DFA
        {
            public DFA18(BaseRecognizer recognizer, SpecialStateTransitionHandler specialStateTransition)
                : base(specialStateTransition)
            {
                // Predict reads this field, not its input argument, to reach the parser. It has to
                // hold the PLSQLALLV1Parser that owns this decision. A parser of another type
                // makes Predict's cast throw InvalidCastException. A null gets through the cast
                // and then throws NullReferenceException at the call.
                this.recognizer = recognizer;
                // This must equal the literal 18 that Predict passes. The two are written
                // separately and not derived from each other, so renumbering the decision means
                // editing both places.
                this.decisionNumber = 18;
            }

            /// <summary>
            /// The grammar fragment this decision chooses in. It has two alternatives,
            /// set_transaction_AND_constraint_command or set_role_statement, which is where the 2
            /// in Predict comes from.
            /// </summary>
            public override string Description { get { return "( set_transaction_AND_constraint_command | set_role_statement )"; } }

            /// <summary>
            /// Overrides the table-driven Predict of the DFA base and never calls base.Predict, so
            /// none of the transition tables are walked. The input argument is accepted to satisfy
            /// the override but is not forwarded.
            /// </summary>
            public override int Predict(IIntStream input)
            {
                // The cast ties this decision to PLSQLALLV1Parser. 18 names the decision and 2 is
                // the number of alternatives, one for each name in Description.
                return ((PLSQLALLV1Parser)recognizer).PredictByTrial(this, 18, 2);
            }
        }

        private partial class DFA74 : DFA
        {
            /// <summary>
            /// Built the same way as decision 18. The handler goes to the base, whose constructor
            /// takes nothing else, so recognizer and decisionNumber are set by hand in the body.
            /// </summary>
            public DFA74(BaseRecognizer recognizer, SpecialStateTransitionHandler specialStateTransition)
                : base(specialStateTransition)
            {
                this.recognizer = recognizer;
                // Must stay equal to the 74 passed in Predict below.
                this.decisionNumber = 74;
            }

            /// <summary>
            /// This label carries no grammar text, only the number. It cannot tell a reader which
            /// rule or alternatives the decision belongs to.
            /// </summary>
            public override string Description { get { return "decision 74"; } }

            /// <summary>
            /// The whole prediction is one call, with no lookahead read here. PredictByTrial
            /// receives the DFA itself, so it can reach decisionNumber and recognizer through it as
            /// well as through the explicit arguments.
            /// </summary>
            public override int Predict(IIntStream input)
            {
                // A two-way choice. The input parameter is dropped, as in every Predict in this
                // class.
                return ((PLSQLALLV1Parser)recognizer).PredictByTrial(this, 74, 2);
            }
        }

        private partial class DFA144 : DFA
        {
            /// <summary>
            /// The handler passed here is kept by the base. Whether any handler is ever invoked
            /// depends on the base walking DFA states, which this class's Predict does not do.
            /// </summary>
            public DFA144(BaseRecognizer recognizer, SpecialStateTransitionHandler specialStateTransition)
                : base(specialStateTransition)
            {
                this.recognizer = recognizer;
                // Matches the 144 passed to PredictByTrial.
                this.decisionNumber = 144;
            }

            /// <summary>
            /// Number-only label, like decision 74.
            /// </summary>
            public override string Description { get { return "decision 144"; } }

            /// <summary>
            /// Replaces the state-machine walk with a single delegation, so the DFA base never
            /// consults special states for this decision.
            /// </summary>
            public override int Predict(IIntStream input)
            {
                // Three alternatives. In the order of this list, this is the first decision whose
                // count is above two.
                return ((PLSQLALLV1Parser)recognizer).PredictByTrial(this, 144, 3);
            }
        }

        private partial class DFA153 : DFA
        {
            /// <summary>
            /// Sets up decision 153 like the predicting decisions. Unlike them, this declaration
            /// has no Predict override.
            /// </summary>
            public DFA153(BaseRecognizer recognizer, SpecialStateTransitionHandler specialStateTransition)
                : base(specialStateTransition)
            {
                this.recognizer = recognizer;
                // Keeps the number available to anything that identifies the decision through
                // decisionNumber, even though no prediction is run for it.
                this.decisionNumber = 153;
            }

            /// <summary>
            /// A label is still supplied for this decision, though it names only the number.
            /// </summary>
            public override string Description { get { return "decision 153"; } }

            // InitDFAs creates this decision but no rule asks it for a prediction.
        }

        private partial class DFA167 : DFA
        {
            /// <summary>
            /// Same shape as the constructors above. The recognizer is needed later for the cast in
            /// Predict.
            /// </summary>
            public DFA167(BaseRecognizer recognizer, SpecialStateTransitionHandler specialStateTransition)
                : base(specialStateTransition)
            {
                this.recognizer = recognizer;
                // Must stay in step with the literal 167 in Predict.
                this.decisionNumber = 167;
            }

            /// <summary>
            /// The two alternatives are partition_extended_name and subpartition_extended_name,
            /// matching the 2 passed to PredictByTrial.
            /// </summary>
            public override string Description { get { return "( partition_extended_name | subpartition_extended_name )"; } }

            /// <summary>
            /// Nothing here inspects tokens. The choice between the partition and subpartition
            /// forms is left wholly to PredictByTrial.
            /// </summary>
            public override int Predict(IIntStream input)
            {
                // Example: the label lists two names, so 2 alternatives are passed.
                return ((PLSQLALLV1Parser)recognizer).PredictByTrial(this, 167, 2);
            }
        }

        private partial class DFA177 : DFA
        {
            /// <summary>
            /// Standard decision setup. The handler reaches the base, and the two fields are
            /// assigned in the body.
            /// </summary>
            public DFA177(BaseRecognizer recognizer, SpecialStateTransitionHandler specialStateTransition)
                : base(specialStateTransition)
            {
                this.recognizer = recognizer;
                // Equal to the 177 passed in Predict.
                this.decisionNumber = 177;
            }

            /// <summary>
            /// A two-way choice between a range and a list subpartition description. Decisions 234
            /// and 237 below extend this same pair with a third, hash-related alternative.
            /// </summary>
            public override string Description { get { return "( range_subpartition_desc | list_subpartition_desc )"; } }

            public override int Predict(IIntStream input)
            {
                // Two alternatives, one per description kind named in the label.
                return ((PLSQLALLV1Parser)recognizer).PredictByTrial(this, 177, 2);
            }
        }

        private partial class DFA207 : DFA
        {
            /// <summary>
            /// Constructed like the other decisions. The cast in Predict requires a
            /// PLSQLALLV1Parser as recognizer.
            /// </summary>
            public DFA207(BaseRecognizer recognizer, SpecialStateTransitionHandler specialStateTransition)
                : base(specialStateTransition)
            {
                this.recognizer = recognizer;
                // Kept equal to the 207 used in Predict.
                this.decisionNumber = 207;
            }

            /// <summary>
            /// Number-only label.
            /// </summary>
            public override string Description { get { return "decision 207"; } }

            public override int Predict(IIntStream input)
            {
                // Two alternatives for decision 207. The input argument is not used.
                return ((PLSQLALLV1Parser)recognizer).PredictByTrial(this, 207, 2);
            }
        }

        private partial class DFA213 : DFA
        {
            /// <summary>
            /// Same construction pattern as decision 207.
            /// </summary>
            public DFA213(BaseRecognizer recognizer, SpecialStateTransitionHandler specialStateTransition)
                : base(specialStateTransition)
            {
                this.recognizer = recognizer;
                // Paired with the literal 213 in Predict.
                this.decisionNumber = 213;
            }

            /// <summary>
            /// Only the decision number is given as the label.
            /// </summary>
            public override string Description { get { return "decision 213"; } }

            public override int Predict(IIntStream input)
            {
                // A two-way prediction.
                return ((PLSQLALLV1Parser)recognizer).PredictByTrial(this, 213, 2);
            }
        }

        private partial class DFA226 : DFA
        {
            /// <summary>
            /// Constructs decision 226. The handler goes to the base, and recognizer and
            /// decisionNumber are set afterwards.
            /// </summary>
            public DFA226(BaseRecognizer recognizer, SpecialStateTransitionHandler specialStateTransition)
                : base(specialStateTransition)
            {
                this.recognizer = recognizer;
                // Must equal the 226 passed below.
                this.decisionNumber = 226;
            }

            /// <summary>
            /// The label is a whole rule name rather than a list of alternatives. It does not spell
            /// out which two alternatives the count in Predict refers to.
            /// </summary>
            public override string Description { get { return "dependent_tables_clause"; } }

            public override int Predict(IIntStream input)
            {
                // Two alternatives inside dependent_tables_clause.
                return ((PLSQLALLV1Parser)recognizer).PredictByTrial(this, 226, 2);
            }
        }

        partial class DFA228
        {
            // tables the class's other pieces name; they were not shipped (the prediction does not read them)
            static readonly short[] DFA228_accept;
            /// <summary>
            /// Declared without an initializer, so it holds null unless something assigns it. The
            /// same goes for every table field in this list except transitionS.
            /// </summary>
            static readonly short[] DFA228_eof;
            static readonly short[] DFA228_eot;
            /// <summary>
            /// The bounds tables are typed char, like the others in this group, while accept, eof,
            /// eot and special are short arrays.
            /// </summary>
            static readonly char[] DFA228_max;
            static readonly char[] DFA228_min;
            static readonly short[] DFA228_special;
            /// <summary>
            /// A jagged array of rows. It stays null like the other unassigned tables.
            /// </summary>
            static readonly short[][] DFA228_transition;
            /// <summary>
            /// The only table given a value: an empty array, so reading its Length yields zero
            /// rather than throwing.
            /// </summary>
            static readonly string[] DFA228_transitionS = new string[0];

            /// <summary>
            /// Overrides the base prediction for decision 228. The null tables above are never
            /// touched, because base.Predict is not called.
            /// </summary>
            public override int Predict(IIntStream input)
            {
                // Three alternatives for decision 228.
                return ((PLSQLALLV1Parser)recognizer).PredictByTrial(this, 228, 3);
            }
        }

        partial class DFA234
        {
            /// <summary>
            /// Decision 234 is set up like the others. The recognizer must be the parser for the
            /// cast in Predict.
            /// </summary>
            public DFA234(BaseRecognizer recognizer, SpecialStateTransitionHandler specialStateTransition)
                : base(specialStateTransition)
            {
                this.recognizer = recognizer;
                // Must match the 234 passed to PredictByTrial.
                this.decisionNumber = 234;
            }

            /// <summary>
            /// Three alternatives: range, list or hash subpartition descriptions. Decision 237 has
            /// the same first two and individual_hash_subparts as its third.
            /// </summary>
            public override string Description { get { return "( range_subpartition_desc | list_subpartition_desc | hash_subpartition_desc )"; } }

            public override int Predict(IIntStream input)
            {
                // 3 matches the three descriptions in the label.
                return ((PLSQLALLV1Parser)recognizer).PredictByTrial(this, 234, 3);
            }
        }

        private partial class DFA237 : DFA
        {
            /// <summary>
            /// Construction for decision 237. It is otherwise identical to decision 234's.
            /// </summary>
            public DFA237(BaseRecognizer recognizer, SpecialStateTransitionHandler specialStateTransition)
                : base(specialStateTransition)
            {
                this.recognizer = recognizer;
                // Paired with the literal 237 below.
                this.decisionNumber = 237;
            }

            /// <summary>
            /// Like decision 234, but the third alternative is individual_hash_subparts rather than
            /// hash_subpartition_desc.
            /// </summary>
            public override string Description { get { return "( range_subpartition_desc | list_subpartition_desc | individual_hash_subparts )"; } }

            public override int Predict(IIntStream input)
            {
                // Three alternatives, one per name in the label.
                return ((PLSQLALLV1Parser)recognizer).PredictByTrial(this, 237, 3);
            }
        }

        partial class DFA240
        {
            // tables the class's other pieces name; they were not shipped (the prediction does not read them)
            static readonly short[] DFA240_accept;
            /// <summary>
            /// Like decision 228, these table fields carry no initializer. Unlike it, this
            /// declaration has no transitionS array.
            /// </summary>
            static readonly short[] DFA240_eof;
            static readonly short[] DFA240_eot;
            static readonly char[] DFA240_max;
            static readonly char[] DFA240_min;
            static readonly short[] DFA240_special;
            /// <summary>
            /// This table and the ones above stay null; the override below leaves them unread.
            /// </summary>
            static readonly short[][] DFA240_transition;

            /// <summary>
            /// A single delegation in place of the table walk.
            /// </summary>
            public override int Predict(IIntStream input)
            {
                // Two alternatives for decision 240.
                return ((PLSQLALLV1Parser)recognizer).PredictByTrial(this, 240, 2);
            }
        }

        partial class DFA243
        {
            /// <summary>
            /// Prediction for decision 243, which comes entirely from PredictByTrial. The method
            /// reads no lookahead and does not use input.
            /// </summary>
            public override int Predict(IIntStream input)
            {
                // A two-way choice.
                return ((PLSQLALLV1Parser)recognizer).PredictByTrial(this, 243, 2);
            }
        }

        partial class DFA250
        {
            /// <summary>
            /// Delegates decision 250 to PredictByTrial without touching input.
            /// </summary>
            public override int Predict(IIntStream input)
            {
                // Three alternatives are passed for this decision.
                return ((PLSQLALLV1Parser)recognizer).PredictByTrial(this, 250, 3);
            }
        }

        partial class DFA290
        {
            public override int Predict(IIntStream input)
            {
                // Two alternatives for decision 290.
                return ((PLSQLALLV1Parser)recognizer).PredictByTrial(this, 290, 2);
            }
        }

        partial class DFA292
        {
            /// <summary>
            /// Decision 292 setup. The handler is stored by the base, and the parser reference is
            /// kept for the cast in Predict.
            /// </summary>
            public DFA292(BaseRecognizer recognizer, SpecialStateTransitionHandler specialStateTransition)
                : base(specialStateTransition)
            {
                this.recognizer = recognizer;
                // Equals the 292 used in Predict.
                this.decisionNumber = 292;
            }

            /// <summary>
            /// Number-only label.
            /// </summary>
            public override string Description { get { return "decision 292"; } }

            public override int Predict(IIntStream input)
            {
                // A two-way prediction.
                return ((PLSQLALLV1Parser)recognizer).PredictByTrial(this, 292, 2);
            }
        }

        partial class DFA301
        {
            // tables the class's other pieces name; they were not shipped (the prediction does not read them)
            static readonly short[] DFA301_accept;
            /// <summary>
            /// Same group of uninitialised tables as for decision 228, including the empty
            /// transitionS below.
            /// </summary>
            static readonly short[] DFA301_eof;
            static readonly short[] DFA301_eot;
            static readonly char[] DFA301_max;
            static readonly char[] DFA301_min;
            static readonly short[] DFA301_special;
            static readonly short[][] DFA301_transition;
            /// <summary>
            /// An empty array, not null, so iterating over it does nothing.
            /// </summary>
            static readonly string[] DFA301_transitionS = new string[0];

            /// <summary>
            /// Overrides the base walk, so the tables above are not read for decision 301.
            /// </summary>
            public override int Predict(IIntStream input)
            {
                // Two alternatives.
                return ((PLSQLALLV1Parser)recognizer).PredictByTrial(this, 301, 2);
            }
        }

        partial class DFA305
        {
            /// <summary>
            /// Construction for decision 305, an optional-clause decision.
            /// </summary>
            public DFA305(BaseRecognizer recognizer, SpecialStateTransitionHandler specialStateTransition)
                : base(specialStateTransition)
            {
                this.recognizer = recognizer;
                // Kept equal to the literal 305 in Predict.
                this.decisionNumber = 305;
            }

            /// <summary>
            /// An optional clause in ANTLR form. One alternative parses alter_overflow_clause and
            /// the other goes on without it, which accounts for the 2 in Predict.
            /// </summary>
            public override string Description { get { return "( alter_overflow_clause )?"; } }

            public override int Predict(IIntStream input)
            {
                // 2 means: take the optional clause or skip it.
                return ((PLSQLALLV1Parser)recognizer).PredictByTrial(this, 305, 2);
            }
        }

        partial class DFA315
        {
            // tables the class's other pieces name; they were not shipped (the prediction does not read them)
            static readonly short[] DFA315_accept;
            /// <summary>
            /// These table fields have no initializer, and no transitionS array is declared with
            /// them.
            /// </summary>
            static readonly short[] DFA315_eof;
            static readonly short[] DFA315_eot;
            static readonly char[] DFA315_max;
            static readonly char[] DFA315_min;
            static readonly short[] DFA315_special;
            /// <summary>
            /// Unread by the Predict below, which does not call the base walk.
            /// </summary>
            static readonly short[][] DFA315_transition;

            /// <summary>
            /// Decision 315 is one of the four-way choices.
            /// </summary>
            public override int Predict(IIntStream input)
            {
                // Four alternatives, the count passed to PredictByTrial.
                return ((PLSQLALLV1Parser)recognizer).PredictByTrial(this, 315, 4);
            }
        }

        partial class DFA312
        {
            // InitDFAs creates this decision but no rule asks it for a prediction.
        }

        partial class DFA326
        {
            /// <summary>
            /// Two-way prediction for decision 326.
            /// </summary>
            public override int Predict(IIntStream input)
            {
                return ((PLSQLALLV1Parser)recognizer).PredictByTrial(this, 326, 2);
            }
        }

        partial class DFA340
        {
            /// <summary>
            /// Prediction for decision 340, left to PredictByTrial.
            /// </summary>
            public override int Predict(IIntStream input)
            {
                // Three alternatives.
                return ((PLSQLALLV1Parser)recognizer).PredictByTrial(this, 340, 3);
            }
        }

        partial class DFA344
        {
            /// <summary>
            /// Sets up the decision for an optional collate clause.
            /// </summary>
            public DFA344(BaseRecognizer recognizer, SpecialStateTransitionHandler specialStateTransition)
                : base(specialStateTransition)
            {
                this.recognizer = recognizer;
                // Must match the 344 in Predict.
                this.decisionNumber = 344;
            }

            /// <summary>
            /// Optional collate_clause: one alternative parses it, the other skips it. Hence 2.
            /// </summary>
            public override string Description { get { return "(collate_clause)?"; } }

            public override int Predict(IIntStream input)
            {
                // 2 covers the present and absent cases of the clause.
                return ((PLSQLALLV1Parser)recognizer).PredictByTrial(this, 344, 2);
            }
        }

        partial class DFA353
        {
            /// <summary>
            /// Decision 353 delegates in the same way as the other Predict overrides.
            /// </summary>
            public override int Predict(IIntStream input)
            {
                // Two alternatives.
                return ((PLSQLALLV1Parser)recognizer).PredictByTrial(this, 353, 2);
            }
        }

        partial class DFA354
        {
            // InitDFAs creates this decision but no rule asks it for a prediction.
        }

        partial class DFA356
        {
            /// <summary>
            /// Prediction for decision 356. The input argument is ignored.
            /// </summary>
            public override int Predict(IIntStream input)
            {
                // A two-way choice.
                return ((PLSQLALLV1Parser)recognizer).PredictByTrial(this, 356, 2);
            }
        }

        partial class DFA357
        {
            // InitDFAs creates this decision but no rule asks it for a prediction.
        }

        partial class DFA362
        {
            /// <summary>
            /// Decision 362 is a four-way choice.
            /// </summary>
            public override int Predict(IIntStream input)
            {
                // Four alternatives passed.
                return ((PLSQLALLV1Parser)recognizer).PredictByTrial(this, 362, 4);
            }
        }

        partial class DFA363
        {
            public override int Predict(IIntStream input)
            {
                // Two alternatives for decision 363.
                return ((PLSQLALLV1Parser)recognizer).PredictByTrial(this, 363, 2);
            }
        }

        partial class DFA364
        {
            /// <summary>
            /// Construction for decision 364, one of the four-alternative decisions.
            /// </summary>
            public DFA364(BaseRecognizer recognizer, SpecialStateTransitionHandler specialStateTransition)
                : base(specialStateTransition)
            {
                this.recognizer = recognizer;
                // Paired with the 364 passed to PredictByTrial.
                this.decisionNumber = 364;
            }

            /// <summary>
            /// Only the number is given as the label.
            /// </summary>
            public override string Description { get { return "decision 364"; } }

            public override int Predict(IIntStream input)
            {
                // Four alternatives for this decision.
                return ((PLSQLALLV1Parser)recognizer).PredictByTrial(this, 364, 4);
            }
        }

        private partial class DFA378 : DFA
        {
            /// <summary>
            /// Sets up the decision for a one-or-more loop over segment clauses.
            /// </summary>
            public DFA378(BaseRecognizer recognizer, SpecialStateTransitionHandler specialStateTransition)
                : base(specialStateTransition)
            {
                this.recognizer = recognizer;
                // Must stay equal to the literal 378 below.
                this.decisionNumber = 378;
            }

            /// <summary>
            /// A ( ... )+ loop over four clause kinds. In ANTLR loop decisions the alternatives are
            /// the four clauses plus one for leaving the loop, so Predict passes 4 + 1 = 5.
            /// </summary>
            public override string Description { get { return "( segment_attributes_clause | allocate_extent_clause | shrink_clause | deallocate_unused_clause )+"; } }

            public override int Predict(IIntStream input)
            {
                // 5 = four clause alternatives + the loop exit.
                return ((PLSQLALLV1Parser)recognizer).PredictByTrial(this, 378, 5);
            }
        }

        private partial class DFA382 : DFA
        {
            /// <summary>
            /// Standard construction for decision 382.
            /// </summary>
            public DFA382(BaseRecognizer recognizer, SpecialStateTransitionHandler specialStateTransition)
                : base(specialStateTransition)
            {
                this.recognizer = recognizer;
                // Equals the 382 in Predict.
                this.decisionNumber = 382;
            }

            /// <summary>
            /// Number-only label.
            /// </summary>
            public override string Description { get { return "decision 382"; } }

            public override int Predict(IIntStream input)
            {
                // Two alternatives.
                return ((PLSQLALLV1Parser)recognizer).PredictByTrial(this, 382, 2);
            }
        }

        partial class DFA397
        {
            /// <summary>
            /// Decision 397 hands its choice to PredictByTrial. No tokens are inspected here.
            /// </summary>
            public override int Predict(IIntStream input)
            {
                // A two-way choice.
                return ((PLSQLALLV1Parser)recognizer).PredictByTrial(this, 397, 2);
            }
        }

        partial class DFA424
        {
            public override int Predict(IIntStream input)
            {
                // Three alternatives for decision 424.
                return ((PLSQLALLV1Parser)recognizer).PredictByTrial(this, 424, 3);
            }
        }

        partial class DFA458
        {
            /// <summary>
            /// Construction for decision 458.
            /// </summary>
            public DFA458(BaseRecognizer recognizer, SpecialStateTransitionHandler specialStateTransition)
                : base(specialStateTransition)
            {
                this.recognizer = recognizer;
                // Must match the 458 below.
                this.decisionNumber = 458;
            }

            /// <summary>
            /// The label names only the decision number.
            /// </summary>
            public override string Description { get { return "decision 458"; } }

            public override int Predict(IIntStream input)
            {
                // Two alternatives.
                return ((PLSQLALLV1Parser)recognizer).PredictByTrial(this, 458, 2);
            }
        }

        partial class DFA476
        {
            public override int Predict(IIntStream input)
            {
                // Two alternatives for decision 476.
                return ((PLSQLALLV1Parser)recognizer).PredictByTrial(this, 476, 2);
            }
        }

        partial class DFA481
        {
            public override int Predict(IIntStream input)
            {
                // Two-way prediction for decision 481.
                return ((PLSQLALLV1Parser)recognizer).PredictByTrial(this, 481, 2);
            }
        }

        partial class DFA486
        {
            /// <summary>
            /// Decision 486 is built like the others. The cast in Predict needs the parser instance
            /// here.
            /// </summary>
            public DFA486(BaseRecognizer recognizer, SpecialStateTransitionHandler specialStateTransition)
                : base(specialStateTransition)
            {
                this.recognizer = recognizer;
                // Paired with the literal 486.
                this.decisionNumber = 486;
            }

            /// <summary>
            /// Number-only label.
            /// </summary>
            public override string Description { get { return "decision 486"; } }

            public override int Predict(IIntStream input)
            {
                // Two alternatives.
                return ((PLSQLALLV1Parser)recognizer).PredictByTrial(this, 486, 2);
            }
        }

        partial class DFA502
        {
            /// <summary>
            /// Constructor without a Description override beside it. The label for this decision is
            /// whatever the DFA base returns.
            /// </summary>
            public DFA502(BaseRecognizer recognizer, SpecialStateTransitionHandler specialStateTransition)
                : base(specialStateTransition)
            {
                this.recognizer = recognizer;
                // Must equal the 502 in Predict.
                this.decisionNumber = 502;
            }

            /// <summary>
            /// The table walk is bypassed and the prediction comes from PredictByTrial.
            /// </summary>
            public override int Predict(IIntStream input)
            {
                // Two alternatives.
                return ((PLSQLALLV1Parser)recognizer).PredictByTrial(this, 502, 2);
            }
        }

        partial class DFA509
        {
            /// <summary>
            /// Same construction as decision 502, also without its own Description.
            /// </summary>
            public DFA509(BaseRecognizer recognizer, SpecialStateTransitionHandler specialStateTransition)
                : base(specialStateTransition)
            {
                this.recognizer = recognizer;
                // Kept equal to the 509 passed below.
                this.decisionNumber = 509;
            }

            public override int Predict(IIntStream input)
            {
                // Two alternatives for decision 509.
                return ((PLSQLALLV1Parser)recognizer).PredictByTrial(this, 509, 2);
            }
        }

        partial class DFA535
        {
            /// <summary>
            /// Decision 535 is one of the two widest choices in this class.
            /// </summary>
            public override int Predict(IIntStream input)
            {
                // Eight alternatives. Only this decision and decision 1018 pass 8; every other
                // count here is between 2 and 5.
                return ((PLSQLALLV1Parser)recognizer).PredictByTrial(this, 535, 8);
            }
        }

        partial class DFA554
        {
            /// <summary>
            /// Built with a number and a label like a predicting decision, though this declaration
            /// has no Predict override.
            /// </summary>
            public DFA554(BaseRecognizer recognizer, SpecialStateTransitionHandler specialStateTransition)
                : base(specialStateTransition)
            {
                this.recognizer = recognizer;
                // Records the number even though nothing predicts with it.
                this.decisionNumber = 554;
            }

            /// <summary>
            /// Number-only label.
            /// </summary>
            public override string Description { get { return "decision 554"; } }

            // InitDFAs creates this decision but no rule asks it for a prediction.
        }

        partial class DFA602
        {
            // tables the class's other pieces name; they were not shipped (the prediction does not read them)
            static readonly short[] DFA602_accept;
            /// <summary>
            /// Alongside the typed table fields, this declaration has const string forms for
            /// accept, max, min and special, all empty.
            /// </summary>
            const string DFA602_acceptS = "";
            static readonly short[] DFA602_eof;
            static readonly short[] DFA602_eot;
            static readonly char[] DFA602_max;
            const string DFA602_maxS = "";
            static readonly char[] DFA602_min;
            const string DFA602_minS = "";
            static readonly short[] DFA602_special;
            const string DFA602_specialS = "";
            static readonly short[][] DFA602_transition;
            /// <summary>
            /// The only table with a value: a zero-length array.
            /// </summary>
            static readonly string[] DFA602_transitionS = new string[0];

            /// <summary>
            /// Decision 602 overrides Predict, so none of the tables or strings above are
            /// consulted.
            /// </summary>
            public override int Predict(IIntStream input)
            {
                // Three alternatives.
                return ((PLSQLALLV1Parser)recognizer).PredictByTrial(this, 602, 3);
            }
        }

        partial class DFA608
        {
            public override int Predict(IIntStream input)
            {
                // Three alternatives for decision 608.
                return ((PLSQLALLV1Parser)recognizer).PredictByTrial(this, 608, 3);
            }
        }

        partial class DFA612
        {
            public override int Predict(IIntStream input)
            {
                // Three alternatives for decision 612.
                return ((PLSQLALLV1Parser)recognizer).PredictByTrial(this, 612, 3);
            }
        }

        partial class DFA634
        {
            public override int Predict(IIntStream input)
            {
                // Two alternatives for decision 634.
                return ((PLSQLALLV1Parser)recognizer).PredictByTrial(this, 634, 2);
            }
        }

        partial class DFA642
        {
            public override int Predict(IIntStream input)
            {
                // Two alternatives for decision 642.
                return ((PLSQLALLV1Parser)recognizer).PredictByTrial(this, 642, 2);
            }
        }

        partial class DFA646
        {
            public override int Predict(IIntStream input)
            {
                // Two alternatives for decision 646.
                return ((PLSQLALLV1Parser)recognizer).PredictByTrial(this, 646, 2);
            }
        }

        partial class DFA653
        {
            /// <summary>
            /// Decision 653 is a four-way choice.
            /// </summary>
            public override int Predict(IIntStream input)
            {
                // Four alternatives passed.
                return ((PLSQLALLV1Parser)recognizer).PredictByTrial(this, 653, 4);
            }
        }

        partial class DFA655
        {
            public override int Predict(IIntStream input)
            {
                // Two alternatives for decision 655.
                return ((PLSQLALLV1Parser)recognizer).PredictByTrial(this, 655, 2);
            }
        }

        partial class DFA658
        {
            public override int Predict(IIntStream input)
            {
                // Two alternatives for decision 658.
                return ((PLSQLALLV1Parser)recognizer).PredictByTrial(this, 658, 2);
            }
        }

        partial class DFA682
        {
            // tables the class's other pieces name; they were not shipped (the prediction does not read them)
            static readonly short[] DFA682_accept;
            /// <summary>
            /// Uninitialised table fields for decision 682. This declaration has no Predict, so
            /// nothing here reads them either.
            /// </summary>
            static readonly short[] DFA682_eof;
            static readonly short[] DFA682_eot;
            static readonly char[] DFA682_max;
            static readonly char[] DFA682_min;
            static readonly short[] DFA682_special;
            static readonly short[][] DFA682_transition;

            // InitDFAs creates this decision but no rule asks it for a prediction.
        }

        partial class DFA686
        {
            /// <summary>
            /// Decision 686 is another four-way choice.
            /// </summary>
            public override int Predict(IIntStream input)
            {
                // Four alternatives.
                return ((PLSQLALLV1Parser)recognizer).PredictByTrial(this, 686, 4);
            }
        }

        partial class DFA698
        {
            /// <summary>
            /// Construction for decision 698.
            /// </summary>
            public DFA698(BaseRecognizer recognizer, SpecialStateTransitionHandler specialStateTransition)
                : base(specialStateTransition)
            {
                this.recognizer = recognizer;
                // Matches the literal 698 in Predict.
                this.decisionNumber = 698;
            }

            /// <summary>
            /// Number-only label.
            /// </summary>
            public override string Description { get { return "decision 698"; } }

            public override int Predict(IIntStream input)
            {
                // Two alternatives.
                return ((PLSQLALLV1Parser)recognizer).PredictByTrial(this, 698, 2);
            }
        }

        partial class DFA702
        {
            public override int Predict(IIntStream input)
            {
                // Two alternatives for decision 702.
                return ((PLSQLALLV1Parser)recognizer).PredictByTrial(this, 702, 2);
            }
        }

        partial class DFA715
        {
            public override int Predict(IIntStream input)
            {
                // Two alternatives for decision 715.
                return ((PLSQLALLV1Parser)recognizer).PredictByTrial(this, 715, 2);
            }
        }

        partial class DFA764
        {
            /// <summary>
            /// One of several four-way decisions in the 760s and 770s: 764, 771 and 775.
            /// </summary>
            public override int Predict(IIntStream input)
            {
                // Four alternatives.
                return ((PLSQLALLV1Parser)recognizer).PredictByTrial(this, 764, 4);
            }
        }

        partial class DFA775
        {
            /// <summary>
            /// Declared before decision 771. The order of these nested classes has no effect on
            /// which decision a number refers to.
            /// </summary>
            public override int Predict(IIntStream input)
            {
                // Four alternatives for decision 775.
                return ((PLSQLALLV1Parser)recognizer).PredictByTrial(this, 775, 4);
            }
        }

        partial class DFA771
        {
            public override int Predict(IIntStream input)
            {
                // Four alternatives for decision 771.
                return ((PLSQLALLV1Parser)recognizer).PredictByTrial(this, 771, 4);
            }
        }

        partial class DFA784
        {
            public override int Predict(IIntStream input)
            {
                // Two alternatives for decision 784.
                return ((PLSQLALLV1Parser)recognizer).PredictByTrial(this, 784, 2);
            }
        }

        partial class DFA801
        {
            public override int Predict(IIntStream input)
            {
                // Two alternatives for decision 801.
                return ((PLSQLALLV1Parser)recognizer).PredictByTrial(this, 801, 2);
            }
        }

        partial class DFA804
        {
            public override int Predict(IIntStream input)
            {
                // Two alternatives for decision 804.
                return ((PLSQLALLV1Parser)recognizer).PredictByTrial(this, 804, 2);
            }
        }

        partial class DFA818
        {
            /// <summary>
            /// Decision 818 is one of three five-way choices, together with 378 and 881.
            /// </summary>
            public override int Predict(IIntStream input)
            {
                // Five alternatives.
                return ((PLSQLALLV1Parser)recognizer).PredictByTrial(this, 818, 5);
            }
        }

        partial class DFA881
        {
            public override int Predict(IIntStream input)
            {
                // Five alternatives for decision 881.
                return ((PLSQLALLV1Parser)recognizer).PredictByTrial(this, 881, 5);
            }
        }

        partial class DFA901
        {
            public override int Predict(IIntStream input)
            {
                // Two alternatives for decision 901.
                return ((PLSQLALLV1Parser)recognizer).PredictByTrial(this, 901, 2);
            }
        }

        partial class DFA938
        {
            public override int Predict(IIntStream input)
            {
                // Three alternatives for decision 938.
                return ((PLSQLALLV1Parser)recognizer).PredictByTrial(this, 938, 3);
            }
        }

        partial class DFA957
        {
            public override int Predict(IIntStream input)
            {
                // Two alternatives for decision 957.
                return ((PLSQLALLV1Parser)recognizer).PredictByTrial(this, 957, 2);
            }
        }

        partial class DFA965
        {
            public override int Predict(IIntStream input)
            {
                // Four alternatives for decision 965.
                return ((PLSQLALLV1Parser)recognizer).PredictByTrial(this, 965, 4);
            }
        }

        partial class DFA966
        {
            public override int Predict(IIntStream input)
            {
                // Two alternatives for decision 966.
                return ((PLSQLALLV1Parser)recognizer).PredictByTrial(this, 966, 2);
            }
        }

        partial class DFA982
        {
            public override int Predict(IIntStream input)
            {
                // Four alternatives for decision 982.
                return ((PLSQLALLV1Parser)recognizer).PredictByTrial(this, 982, 4);
            }
        }

        partial class DFA1012
        {
            public override int Predict(IIntStream input)
            {
                // Two alternatives for decision 1012.
                return ((PLSQLALLV1Parser)recognizer).PredictByTrial(this, 1012, 2);
            }
        }

        partial class DFA1018
        {
            /// <summary>
            /// Decision 1018 shares the widest count in this class with decision 535.
            /// </summary>
            public override int Predict(IIntStream input)
            {
                // Eight alternatives.
                return ((PLSQLALLV1Parser)recognizer).PredictByTrial(this, 1018, 8);
            }
        }

        partial class DFA1016
        {
            /// <summary>
            /// Construction for decision 1016, declared after 1018 with no effect on either.
            /// </summary>
            public DFA1016(BaseRecognizer recognizer, SpecialStateTransitionHandler specialStateTransition)
                : base(specialStateTransition)
            {
                this.recognizer = recognizer;
                // Equal to the 1016 in Predict.
                this.decisionNumber = 1016;
            }

            /// <summary>
            /// Number-only label.
            /// </summary>
            public override string Description { get { return "decision 1016"; } }

            public override int Predict(IIntStream input)
            {
                // Two alternatives.
                return ((PLSQLALLV1Parser)recognizer).PredictByTrial(this, 1016, 2);
            }
        }

        partial class DFA1026
        {
            // tables the class's other pieces name; they were not shipped (the prediction does not read them)
            static readonly short[] DFA1026_accept;
            /// <summary>
            /// The usual group of null table fields, here without a transitionS array.
            /// </summary>
            static readonly short[] DFA1026_eof;
            static readonly short[] DFA1026_eot;
            static readonly char[] DFA1026_max;
            static readonly char[] DFA1026_min;
            static readonly short[] DFA1026_special;
            static readonly short[][] DFA1026_transition;

            /// <summary>
            /// Overrides the base walk, so the tables above are left unread.
            /// </summary>
            public override int Predict(IIntStream input)
            {
                // Two alternatives for decision 1026.
                return ((PLSQLALLV1Parser)recognizer).PredictByTrial(this, 1026, 2);
            }
        }

        partial class DFA1121
        {
            public override int Predict(IIntStream input)
            {
                // Two alternatives for decision 1121.
                return ((PLSQLALLV1Parser)recognizer).PredictByTrial(this, 1121, 2);
            }
        }

        partial class DFA1125
        {
            public override int Predict(IIntStream input)
            {
                // Two alternatives for decision 1125.
                return ((PLSQLALLV1Parser)recognizer).PredictByTrial(this, 1125, 2);
            }
        }

        partial class DFA1279
        {
            /// <summary>
            /// Sets up the decision for a zero-or-more loop over referencing elements.
            /// </summary>
            public DFA1279(BaseRecognizer recognizer, SpecialStateTransitionHandler specialStateTransition)
                : base(specialStateTransition)
            {
                this.recognizer = recognizer;
                // Kept equal to the 1279 below.
                this.decisionNumber = 1279;
            }

            /// <summary>
            /// A ( ... )* loop with one element. One alternative takes another referencing_element
            /// and the other leaves the loop, so 2 is passed. Zero iterations is possible.
            /// </summary>
            public override string Description { get { return "( referencing_element )*"; } }

            public override int Predict(IIntStream input)
            {
                // 2 = one more referencing_element or stop.
                return ((PLSQLALLV1Parser)recognizer).PredictByTrial(this, 1279, 2);
            }
        }

        partial class DFA1372
        {
            public override int Predict(IIntStream input)
            {
                // Two alternatives for decision 1372.
                return ((PLSQLALLV1Parser)recognizer).PredictByTrial(this, 1372, 2);
            }
        }

        partial class DFA1460
        {
            public override int Predict(IIntStream input)
            {
                // Two alternatives for decision 1460.
                return ((PLSQLALLV1Parser)recognizer).PredictByTrial(this, 1460, 2);
            }
        }

        partial class DFA1470
        {
            public override int Predict(IIntStream input)
            {
                // Two alternatives for decision 1470.
                return ((PLSQLALLV1Parser)recognizer).PredictByTrial(this, 1470, 2);
            }
        }

        partial class DFA1501
        {
            /// <summary>
            /// Construction for the optional call_key decision.
            /// </summary>
            public DFA1501(BaseRecognizer recognizer, SpecialStateTransitionHandler specialStateTransition)
                : base(specialStateTransition)
            {
                this.recognizer = recognizer;
                // Must match the 1501 in Predict.
                this.decisionNumber = 1501;
            }

            /// <summary>
            /// call_key is optional. One alternative consumes it and the other skips it.
            /// </summary>
            public override string Description { get { return "( call_key )?"; } }

            public override int Predict(IIntStream input)
            {
                // Two alternatives: present or absent.
                return ((PLSQLALLV1Parser)recognizer).PredictByTrial(this, 1501, 2);
            }
        }

        private partial class DFA1616 : DFA
        {
            /// <summary>
            /// Standard construction for decision 1616.
            /// </summary>
            public DFA1616(BaseRecognizer recognizer, SpecialStateTransitionHandler specialStateTransition)
                : base(specialStateTransition)
            {
                this.recognizer = recognizer;
                // Paired with the literal 1616 below.
                this.decisionNumber = 1616;
            }

            /// <summary>
            /// Number-only label.
            /// </summary>
            public override string Description { get { return "decision 1616"; } }

            public override int Predict(IIntStream input)
            {
                // Two alternatives.
                return ((PLSQLALLV1Parser)recognizer).PredictByTrial(this, 1616, 2);
            }
        }

        partial class DFA1632
        {
            // tables the class's other pieces name; they were not shipped (the prediction does not read them)
            static readonly short[] DFA1632_accept;
            /// <summary>
            /// Null table fields for decision 1632, without a transitionS array.
            /// </summary>
            static readonly short[] DFA1632_eof;
            static readonly short[] DFA1632_eot;
            static readonly char[] DFA1632_max;
            static readonly char[] DFA1632_min;
            static readonly short[] DFA1632_special;
            static readonly short[][] DFA1632_transition;

            /// <summary>
            /// The table walk is skipped in favour of PredictByTrial.
            /// </summary>
            public override int Predict(IIntStream input)
            {
                // Two alternatives.
                return ((PLSQLALLV1Parser)recognizer).PredictByTrial(this, 1632, 2);
            }
        }

        partial class DFA1656
        {
            public override int Predict(IIntStream input)
            {
                // Two alternatives for decision 1656.
                return ((PLSQLALLV1Parser)recognizer).PredictByTrial(this, 1656, 2);
            }
        }

        partial class DFA1660
        {
            public override int Predict(IIntStream input)
            {
                // Two alternatives for decision 1660.
                return ((PLSQLALLV1Parser)recognizer).PredictByTrial(this, 1660, 2);
            }
        }

        partial class DFA1682
        {
            /// <summary>
            /// Construction for a decision inside the table reference rule.
            /// </summary>
            public DFA1682(BaseRecognizer recognizer, SpecialStateTransitionHandler specialStateTransition)
                : base(specialStateTransition)
            {
                this.recognizer = recognizer;
                // Equals the 1682 below.
                this.decisionNumber = 1682;
            }

            /// <summary>
            /// The label covers a whole rule with several choices. The join_clause* loop, the
            /// optional pivot part, pivot_clause versus unpivot_clause, and the optional
            /// table_alias gated by a semantic predicate are each two-way, so the 2 fits any of
            /// them. The label does not say which one this decision is.
            /// </summary>
            public override string Description { get { return "table_ref_aux join_clause* ( ( pivot_clause | unpivot_clause ) ( {...}? table_alias )? )?"; } }

            public override int Predict(IIntStream input)
            {
                // Two alternatives.
                return ((PLSQLALLV1Parser)recognizer).PredictByTrial(this, 1682, 2);
            }
        }

        partial class DFA1684
        {
            // tables the class's other pieces name; they were not shipped (the prediction does not read them)
            static readonly short[] DFA1684_accept;
            /// <summary>
            /// Uninitialised table fields for decision 1684.
            /// </summary>
            static readonly short[] DFA1684_eof;
            static readonly short[] DFA1684_eot;
            static readonly char[] DFA1684_max;
            static readonly char[] DFA1684_min;
            static readonly short[] DFA1684_special;
            static readonly short[][] DFA1684_transition;

            /// <summary>
            /// Overrides the base Predict, so these tables are left unread.
            /// </summary>
            public override int Predict(IIntStream input)
            {
                // Two alternatives.
                return ((PLSQLALLV1Parser)recognizer).PredictByTrial(this, 1684, 2);
            }
        }

        partial class DFA1686
        {
            public override int Predict(IIntStream input)
            {
                // Two alternatives for decision 1686.
                return ((PLSQLALLV1Parser)recognizer).PredictByTrial(this, 1686, 2);
            }
        }

        partial class DFA1701
        {
            public override int Predict(IIntStream input)
            {
                // Two alternatives for decision 1701.
                return ((PLSQLALLV1Parser)recognizer).PredictByTrial(this, 1701, 2);
            }
        }

        partial class DFA1726
        {
            /// <summary>
            /// Sets up the decision for a loop over join conditions.
            /// </summary>
            public DFA1726(BaseRecognizer recognizer, SpecialStateTransitionHandler specialStateTransition)
                : base(specialStateTransition)
            {
                this.recognizer = recognizer;
                // Kept equal to the literal 1726 in Predict.
                this.decisionNumber = 1726;
            }

            /// <summary>
            /// A ( ... )* loop with two alternatives, join_using_part (labelled jup) and
            /// join_on_part (labelled jop). Adding the loop exit gives the 3 passed to
            /// PredictByTrial.
            /// </summary>
            public override string Description { get { return "(jup= join_using_part | jop= join_on_part )*"; } }

            public override int Predict(IIntStream input)
            {
                // 3 = jup + jop + exit.
                return ((PLSQLALLV1Parser)recognizer).PredictByTrial(this, 1726, 3);
            }
        }

        private partial class DFA1746 : DFA
        {
            /// <summary>
            /// Construction for the zero-or-more reference_model loop.
            /// </summary>
            public DFA1746(BaseRecognizer recognizer, SpecialStateTransitionHandler specialStateTransition)
                : base(specialStateTransition)
            {
                this.recognizer = recognizer;
                // Must equal the 1746 below.
                this.decisionNumber = 1746;
            }

            /// <summary>
            /// One-element ( ... )* loop: continue with another reference_model or stop.
            /// </summary>
            public override string Description { get { return "( reference_model )*"; } }

            public override int Predict(IIntStream input)
            {
                // 2 = iterate or exit.
                return ((PLSQLALLV1Parser)recognizer).PredictByTrial(this, 1746, 2);
            }
        }

        private partial class DFA1816 : DFA
        {
            /// <summary>
            /// Built like a predicting decision, but this declaration has no Predict override.
            /// </summary>
            public DFA1816(BaseRecognizer recognizer, SpecialStateTransitionHandler specialStateTransition)
                : base(specialStateTransition)
            {
                this.recognizer = recognizer;
                // Records the number although nothing predicts with this decision.
                this.decisionNumber = 1816;
            }

            /// <summary>
            /// Number-only label.
            /// </summary>
            public override string Description { get { return "decision 1816"; } }

            // InitDFAs creates this decision but no rule asks it for a prediction.
        }

        private partial class DFA1830 : DFA
        {
            /// <summary>
            /// Construction for the multiset loop decision.
            /// </summary>
            public DFA1830(BaseRecognizer recognizer, SpecialStateTransitionHandler specialStateTransition)
                : base(specialStateTransition)
            {
                this.recognizer = recognizer;
                // Paired with the 1830 in Predict.
                this.decisionNumber = 1830;
            }

            /// <summary>
            /// A ( ... )* loop whose body is guarded by the syntactic predicate
            /// (multiset_type)=&gt;. Inside the body, NOT_KEY multiset_type and plain multiset_type
            /// are a separate choice. At this level there is one body plus the exit, hence 2.
            /// </summary>
            public override string Description { get { return "( ( multiset_type )=> ( NOT_KEY multiset_type | multiset_type ) ( OF_KEY )? concatenation )*"; } }

            public override int Predict(IIntStream input)
            {
                // 2 = run the guarded body once more or leave the loop.
                return ((PLSQLALLV1Parser)recognizer).PredictByTrial(this, 1830, 2);
            }
        }

        partial class DFA1835
        {
            // tables the class's other pieces name; they were not shipped (the prediction does not read them)
            static readonly short[] DFA1835_accept;
            /// <summary>
            /// Typed table fields paired with const string forms, all empty. This declaration has
            /// no Predict, so none of them is read through it.
            /// </summary>
            const string DFA1835_acceptS = "";
            static readonly short[] DFA1835_eof;
            const string DFA1835_eofS = "";
            static readonly short[] DFA1835_eot;
            const string DFA1835_eotS = "";
            static readonly char[] DFA1835_max;
            const string DFA1835_maxS = "";
            static readonly char[] DFA1835_min;
            const string DFA1835_minS = "";
            static readonly short[] DFA1835_special;
            const string DFA1835_specialS = "";
            static readonly short[][] DFA1835_transition;
            /// <summary>
            /// A zero-length array rather than null.
            /// </summary>
            static readonly string[] DFA1835_transitionS = new string[0];

            // InitDFAs creates this decision but no rule asks it for a prediction.
        }

        partial class DFA1840
        {
            // InitDFAs creates this decision but no rule asks it for a prediction.
        }

        partial class DFA1836
        {
            public override int Predict(IIntStream input)
            {
                // Two alternatives for decision 1836.
                return ((PLSQLALLV1Parser)recognizer).PredictByTrial(this, 1836, 2);
            }
        }

        partial class DFA1838
        {
            public override int Predict(IIntStream input)
            {
                // Two alternatives for decision 1838.
                return ((PLSQLALLV1Parser)recognizer).PredictByTrial(this, 1838, 2);
            }
        }

        partial class DFA1849
        {
            // InitDFAs creates this decision but no rule asks it for a prediction.
        }

        partial class DFA1852
        {
            public override int Predict(IIntStream input)
            {
                // Three alternatives for decision 1852.
                return ((PLSQLALLV1Parser)recognizer).PredictByTrial(this, 1852, 3);
            }
        }

        partial class DFA1859
        {
            /// <summary>
            /// Standard construction for decision 1859.
            /// </summary>
            public DFA1859(BaseRecognizer recognizer, SpecialStateTransitionHandler specialStateTransition)
                : base(specialStateTransition)
            {
                this.recognizer = recognizer;
                // Kept equal to the 1859 below.
                this.decisionNumber = 1859;
            }

            /// <summary>
            /// Number-only label.
            /// </summary>
            public override string Description { get { return "decision 1859"; } }

            public override int Predict(IIntStream input)
            {
                // Two alternatives.
                return ((PLSQLALLV1Parser)recognizer).PredictByTrial(this, 1859, 2);
            }
        }

        private partial class DFA1903 : DFA
        {
            /// <summary>
            /// Construction for a decision in the argument rule.
            /// </summary>
            public DFA1903(BaseRecognizer recognizer, SpecialStateTransitionHandler specialStateTransition)
                : base(specialStateTransition)
            {
                this.recognizer = recognizer;
                // Must match the 1903 in Predict.
                this.decisionNumber = 1903;
            }

            /// <summary>
            /// Only the rule name is given. The two alternatives are not spelled out.
            /// </summary>
            public override string Description { get { return "argument"; } }

            public override int Predict(IIntStream input)
            {
                // Two alternatives.
                return ((PLSQLALLV1Parser)recognizer).PredictByTrial(this, 1903, 2);
            }
        }

        private partial class DFA1943 : DFA
        {
            /// <summary>
            /// Construction for a decision in the XMLPI call rule.
            /// </summary>
            public DFA1943(BaseRecognizer recognizer, SpecialStateTransitionHandler specialStateTransition)
                : base(specialStateTransition)
            {
                this.recognizer = recognizer;
                // Equals the literal 1943 below.
                this.decisionNumber = 1943;
            }

            /// <summary>
            /// The text spans the whole rule. Its choices are name_key id versus evalname_key
            /// argument, the optional ( COMMA argument ), and the optional ( '.'
            /// general_element_part ). Each is two-way, so the 2 fits any of them, and the label
            /// does not single one out.
            /// </summary>
            public override string Description { get { return "xmlpi_key '(' ( name_key id | evalname_key d= argument ) ( COMMA d= argument )? ')' ( '.' general_element_part )?"; } }

            public override int Predict(IIntStream input)
            {
                // Two alternatives.
                return ((PLSQLALLV1Parser)recognizer).PredictByTrial(this, 1943, 2);
            }
        }

        private partial class DFA2042 : DFA
        {
            /// <summary>
            /// Construction for the column alias decision.
            /// </summary>
            public DFA2042(BaseRecognizer recognizer, SpecialStateTransitionHandler specialStateTransition)
                : base(specialStateTransition)
            {
                this.recognizer = recognizer;
                // Kept in step with the 2042 in Predict.
                this.decisionNumber = 2042;
            }

            /// <summary>
            /// The full column_alias rule, which returns an SQLColumn. At the top it has three
            /// alternatives: SQL92_RESERVED_AS followed by a name, SQL92_RESERVED_AS alone, or a
            /// name without it. That agrees with the 3 in Predict.
            /// </summary>
            public override string Description { get { return "column_alias returns [Talmerex.VisualExpert.ParserManagerV2.SQLColumn column] : ( SQL92_RESERVED_AS (nonReserved= valid_expressionOperators_as_keywords |ide1= id |res1= valid_keywords_in_sql |Quoted_String1= alias_quoted_string ) |SQL92_RESERVED_AS | (ide2= id |res2= valid_keywords_in_sql |Quoted_String2= alias_quoted_string ) );"; } }

            public override int Predict(IIntStream input)
            {
                // 3 matches the three top-level forms of column_alias.
                return ((PLSQLALLV1Parser)recognizer).PredictByTrial(this, 2042, 3);
            }
        }

        private partial class DFA2078 : DFA
        {
            /// <summary>
            /// Construction for the decision that follows a table name with a dblink, a partition
            /// extension or nothing.
            /// </summary>
            public DFA2078(BaseRecognizer recognizer, SpecialStateTransitionHandler specialStateTransition)
                : base(specialStateTransition)
            {
                this.recognizer = recognizer;
                // Must equal the 2078 below.
                this.decisionNumber = 2078;
            }

            /// <summary>
            /// Three alternatives. The first is AT_SIGN dblink. The second is a
            /// partition_extension_clause gated by a semantic predicate. The third is empty, so it
            /// matches when neither of the others is taken.
            /// </summary>
            public override string Description { get { return "( AT_SIGN dblink |{...}? partition_extension_clause | )"; } }

            public override int Predict(IIntStream input)
            {
                // 3 = dblink, partition extension, or the empty alternative.
                return ((PLSQLALLV1Parser)recognizer).PredictByTrial(this, 2078, 3);
            }
        }

        private partial class DFA2084 : DFA
        {
            /// <summary>
            /// Construction for the optional over_clause decision.
            /// </summary>
            public DFA2084(BaseRecognizer recognizer, SpecialStateTransitionHandler specialStateTransition)
                : base(specialStateTransition)
            {
                this.recognizer = recognizer;
                // Paired with the 2084 below.
                this.decisionNumber = 2084;
            }

            /// <summary>
            /// over_clause is optional: parse it or skip it.
            /// </summary>
            public override string Description { get { return "( over_clause )?"; } }

            public override int Predict(IIntStream input)
            {
                // Two alternatives.
                return ((PLSQLALLV1Parser)recognizer).PredictByTrial(this, 2084, 2);
            }
        }

        private partial class DFA2091 : DFA
        {
            /// <summary>
            /// Construction for one of two optional keep_clause decisions.
            /// </summary>
            public DFA2091(BaseRecognizer recognizer, SpecialStateTransitionHandler specialStateTransition)
                : base(specialStateTransition)
            {
                this.recognizer = recognizer;
                // Equal to 2091 in Predict. Decision 2098 has the same label but is a separate
                // decision.
                this.decisionNumber = 2091;
            }

            /// <summary>
            /// Same label as decision 2098. The two are told apart only by their numbers.
            /// </summary>
            public override string Description { get { return "( keep_clause )?"; } }

            public override int Predict(IIntStream input)
            {
                // Two alternatives: keep_clause present or absent.
                return ((PLSQLALLV1Parser)recognizer).PredictByTrial(this, 2091, 2);
            }
        }

        private partial class DFA2098 : DFA
        {
            /// <summary>
            /// The second keep_clause decision, built the same way.
            /// </summary>
            public DFA2098(BaseRecognizer recognizer, SpecialStateTransitionHandler specialStateTransition)
                : base(specialStateTransition)
            {
                this.recognizer = recognizer;
                // Must match the 2098 below.
                this.decisionNumber = 2098;
            }

            /// <summary>
            /// Identical text to decision 2091's label.
            /// </summary>
            public override string Description { get { return "( keep_clause )?"; } }

            public override int Predict(IIntStream input)
            {
                // Two alternatives.
                return ((PLSQLALLV1Parser)recognizer).PredictByTrial(this, 2098, 2);
            }
        }

        private partial class DFA2105 : DFA
        {
            /// <summary>
            /// Standard construction for decision 2105.
            /// </summary>
            public DFA2105(BaseRecognizer recognizer, SpecialStateTransitionHandler specialStateTransition)
                : base(specialStateTransition)
            {
                this.recognizer = recognizer;
                // Kept equal to the literal 2105 below.
                this.decisionNumber = 2105;
            }

            /// <summary>
            /// Number-only label.
            /// </summary>
            public override string Description { get { return "decision 2105"; } }

            public override int Predict(IIntStream input)
            {
                // Two alternatives.
                return ((PLSQLALLV1Parser)recognizer).PredictByTrial(this, 2105, 2);
            }
        }

        partial class DFA2108
        {
            // tables the class's other pieces name; they were not shipped (the prediction does not read them)
            static readonly short[] DFA2108_accept;
            /// <summary>
            /// Null table fields for decision 2108, with no transitionS array.
            /// </summary>
            static readonly short[] DFA2108_eof;
            static readonly short[] DFA2108_eot;
            static readonly char[] DFA2108_max;
            static readonly char[] DFA2108_min;
            static readonly short[] DFA2108_special;
            static readonly short[][] DFA2108_transition;

            /// <summary>
            /// The table walk is bypassed, so the fields above are left unread.
            /// </summary>
            public override int Predict(IIntStream input)
            {
                // Two alternatives.
                return ((PLSQLALLV1Parser)recognizer).PredictByTrial(this, 2108, 2);
            }
        }

        partial class DFA2123
        {
            /// <summary>
            /// Built with number and label, but this declaration has no Predict override.
            /// </summary>
            public DFA2123(BaseRecognizer recognizer, SpecialStateTransitionHandler specialStateTransition)
                : base(specialStateTransition)
            {
                this.recognizer = recognizer;
                // Records the number though nothing predicts with this decision.
                this.decisionNumber = 2123;
            }

            /// <summary>
            /// Number-only label.
            /// </summary>
            public override string Description { get { return "decision 2123"; } }

            // InitDFAs creates this decision but no rule asks it for a prediction.
        }

        private partial class DFA2145 : DFA
        {
            /// <summary>
            /// Construction for one of the function_argument loops.
            /// </summary>
            public DFA2145(BaseRecognizer recognizer, SpecialStateTransitionHandler specialStateTransition)
                : base(specialStateTransition)
            {
                this.recognizer = recognizer;
                // Equals the 2145 in Predict. Decision 2147 carries the same label.
                this.decisionNumber = 2145;
            }

            /// <summary>
            /// A ( ... )* loop: one alternative takes another function_argument and the other
            /// exits.
            /// </summary>
            public override string Description { get { return "( function_argument )*"; } }

            public override int Predict(IIntStream input)
            {
                // 2 = iterate or stop.
                return ((PLSQLALLV1Parser)recognizer).PredictByTrial(this, 2145, 2);
            }
        }

        private partial class DFA2146 : DFA
        {
            /// <summary>
            /// Construction for an array_argument loop.
            /// </summary>
            public DFA2146(BaseRecognizer recognizer, SpecialStateTransitionHandler specialStateTransition)
                : base(specialStateTransition)
            {
                this.recognizer = recognizer;
                // Must match the 2146 below. Decision 2148 has the same label.
                this.decisionNumber = 2146;
            }

            /// <summary>
            /// Another zero-or-more loop, here over array_argument.
            /// </summary>
            public override string Description { get { return "( array_argument )*"; } }

            public override int Predict(IIntStream input)
            {
                // Two alternatives.
                return ((PLSQLALLV1Parser)recognizer).PredictByTrial(this, 2146, 2);
            }
        }

        private partial class DFA2147 : DFA
        {
            /// <summary>
            /// The second function_argument loop decision.
            /// </summary>
            public DFA2147(BaseRecognizer recognizer, SpecialStateTransitionHandler specialStateTransition)
                : base(specialStateTransition)
            {
                this.recognizer = recognizer;
                // Paired with the 2147 below.
                this.decisionNumber = 2147;
            }

            /// <summary>
            /// Same text as decision 2145's label.
            /// </summary>
            public override string Description { get { return "( function_argument )*"; } }

            public override int Predict(IIntStream input)
            {
                // Two alternatives.
                return ((PLSQLALLV1Parser)recognizer).PredictByTrial(this, 2147, 2);
            }
        }

        private partial class DFA2148 : DFA
        {
            /// <summary>
            /// The second array_argument loop decision.
            /// </summary>
            public DFA2148(BaseRecognizer recognizer, SpecialStateTransitionHandler specialStateTransition)
                : base(specialStateTransition)
            {
                this.recognizer = recognizer;
                // Kept equal to the literal 2148.
                this.decisionNumber = 2148;
            }

            /// <summary>
            /// Same text as decision 2146's label.
            /// </summary>
            public override string Description { get { return "( array_argument )*"; } }

            public override int Predict(IIntStream input)
            {
                // Two alternatives.
                return ((PLSQLALLV1Parser)recognizer).PredictByTrial(this, 2148, 2);
            }
        }

        private partial class DFA2155 : DFA
        {
            /// <summary>
            /// Construction for a loop mixing outer-join signs and function arguments.
            /// </summary>
            public DFA2155(BaseRecognizer recognizer, SpecialStateTransitionHandler specialStateTransition)
                : base(specialStateTransition)
            {
                this.recognizer = recognizer;
                // Equal to the 2155 below. Decision 2159 has the same label.
                this.decisionNumber = 2155;
            }

            /// <summary>
            /// The loop body is either the ( + ) outer-join marker or a function_argument.
            /// </summary>
            public override string Description { get { return "( ( LEFT_PAREN PLUS_SIGN RIGHT_PAREN ) | ( function_argument ) )*"; } }

            public override int Predict(IIntStream input)
            {
                // The count passed for this decision.
                return ((PLSQLALLV1Parser)recognizer).PredictByTrial(this, 2155, 2);
            }
        }

        private partial class DFA2159 : DFA
        {
            /// <summary>
            /// Construction for the second decision with that loop label.
            /// </summary>
            public DFA2159(BaseRecognizer recognizer, SpecialStateTransitionHandler specialStateTransition)
                : base(specialStateTransition)
            {
                this.recognizer = recognizer;
                // Must equal the 2159 in Predict.
                this.decisionNumber = 2159;
            }

            /// <summary>
            /// Same text as decision 2155's label.
            /// </summary>
            public override string Description { get { return "( ( LEFT_PAREN PLUS_SIGN RIGHT_PAREN ) | ( function_argument ) )*"; } }

            public override int Predict(IIntStream input)
            {
                // The count passed for this decision.
                return ((PLSQLALLV1Parser)recognizer).PredictByTrial(this, 2159, 2);
            }
        }

        partial class DFA2173
        {
            public override int Predict(IIntStream input)
            {
                // Two alternatives for decision 2173.
                return ((PLSQLALLV1Parser)recognizer).PredictByTrial(this, 2173, 2);
            }
        }

        partial class DFA2176
        {
            public override int Predict(IIntStream input)
            {
                // Two alternatives for decision 2176.
                return ((PLSQLALLV1Parser)recognizer).PredictByTrial(this, 2176, 2);
            }
        }

        partial class DFA2207
        {
            public override int Predict(IIntStream input)
            {
                // Two alternatives for decision 2207.
                return ((PLSQLALLV1Parser)recognizer).PredictByTrial(this, 2207, 2);
            }
        }

        partial class DFA2208
        {
            /// <summary>
            /// Standard construction for decision 2208.
            /// </summary>
            public DFA2208(BaseRecognizer recognizer, SpecialStateTransitionHandler specialStateTransition)
                : base(specialStateTransition)
            {
                this.recognizer = recognizer;
                // Paired with the 2208 below.
                this.decisionNumber = 2208;
            }

            /// <summary>
            /// Number-only label.
            /// </summary>
            public override string Description { get { return "decision 2208"; } }

            public override int Predict(IIntStream input)
            {
                // Two alternatives.
                return ((PLSQLALLV1Parser)recognizer).PredictByTrial(this, 2208, 2);
            }
        }

        partial class DFA2212
        {
            // tables the class's other pieces name; they were not shipped (the prediction does not read them)
            static readonly short[] DFA2212_accept;
            /// <summary>
            /// Null table fields for decision 2212.
            /// </summary>
            static readonly short[] DFA2212_eof;
            static readonly short[] DFA2212_eot;
            static readonly char[] DFA2212_max;
            static readonly char[] DFA2212_min;
            static readonly short[] DFA2212_special;
            static readonly short[][] DFA2212_transition;

            /// <summary>
            /// Overrides the base walk, so the tables above are left unread.
            /// </summary>
            public override int Predict(IIntStream input)
            {
                // Two alternatives.
                return ((PLSQLALLV1Parser)recognizer).PredictByTrial(this, 2212, 2);
            }
        }

        partial class DFA2213
        {
            // InitDFAs creates this decision but no rule asks it for a prediction.
        }

        partial class DFA2216
        {
            public override int Predict(IIntStream input)
            {
                // Two alternatives for decision 2216.
                return ((PLSQLALLV1Parser)recognizer).PredictByTrial(this, 2216, 2);
            }
        }

        partial class DFA2221
        {
            /// <summary>
            /// Construction for a decision guarded by a syntactic predicate.
            /// </summary>
            public DFA2221(BaseRecognizer recognizer, SpecialStateTransitionHandler specialStateTransition)
                : base(specialStateTransition)
            {
                this.recognizer = recognizer;
                // Must match the 2221 in Predict.
                this.decisionNumber = 2221;
            }

            /// <summary>
            /// A syntactic predicate, (encryption_spec_blank)=&gt;, in front of the same rule. The
            /// encryption spec is taken only when it could be parsed in full at this point.
            /// </summary>
            public override string Description { get { return "( encryption_spec_blank )=> encryption_spec_blank"; } }

            public override int Predict(IIntStream input)
            {
                // Two alternatives.
                return ((PLSQLALLV1Parser)recognizer).PredictByTrial(this, 2221, 2);
            }
        }

        /// <summary>The decision has no special states: the prediction by trial never walks DFA states.</summary>
        private int SpecialStateTransition153(DFA dfa, int s, IIntStream _input)
        {
            // Every argument is ignored: dfa, s and _input. The -1 does not depend on the state
            // number.
            return -1;
        }

        /// <summary>The decision has no special states: the prediction by trial never walks DFA states.</summary>
        private int SpecialStateTransition167(DFA dfa, int s, IIntStream _input)
        {
            // Same body as every other special-state method here. The number in the name is not
            // checked against dfa.decisionNumber.
            return -1;
        }

        /// <summary>The decision has no special states: the prediction by trial never walks DFA states.</summary>
        private int SpecialStateTransition207(DFA dfa, int s, IIntStream _input)
        {
            // Returns -1 for any s, including negative or out-of-range values.
            return -1;
        }

        /// <summary>The decision has no special states: the prediction by trial never walks DFA states.</summary>
        private int SpecialStateTransition213(DFA dfa, int s, IIntStream _input)
        {
            // Constant result. The _input stream is neither read nor moved.
            return -1;
        }

        /// <summary>The decision has no special states: the prediction by trial never walks DFA states.</summary>
        private int SpecialStateTransition226(DFA dfa, int s, IIntStream _input)
        {
            // These methods have the (DFA, int, IIntStream) to int shape of
            // SpecialStateTransitionHandler, the type the DFA constructors above take.
            return -1;
        }

        /// <summary>The decision has no special states: the prediction by trial never walks DFA states.</summary>
        private int SpecialStateTransition240(DFA dfa, int s, IIntStream _input)
        {
            // -1 whatever dfa is passed, including null.
            return -1;
        }

        /// <summary>The decision has no special states: the prediction by trial never walks DFA states.</summary>
        private int SpecialStateTransition305(DFA dfa, int s, IIntStream _input)
        {
            // The body reads no state, so the method can be called any number of times with the
            // same result.
            return -1;
        }

        /// <summary>The decision has no special states: the prediction by trial never walks DFA states.</summary>
        private int SpecialStateTransition315(DFA dfa, int s, IIntStream _input)
        {
            // The constant -1 without side effects.
            return -1;
        }

        /// <summary>The decision has no special states: the prediction by trial never walks DFA states.</summary>
        private int SpecialStateTransition312(DFA dfa, int s, IIntStream _input)
        {
            // Same constant result regardless of input.
            return -1;
        }

        /// <summary>The decision has no special states: the prediction by trial never walks DFA states.</summary>
        private int SpecialStateTransition344(DFA dfa, int s, IIntStream _input)
        {
            // Ignores its arguments.
            return -1;
        }

        /// <summary>The decision has no special states: the prediction by trial never walks DFA states.</summary>
        private int SpecialStateTransition353(DFA dfa, int s, IIntStream _input)
        {
            // The number in the name is the only link to a decision; the body does not use it.
            return -1;
        }

        /// <summary>The decision has no special states: the prediction by trial never walks DFA states.</summary>
        private int SpecialStateTransition354(DFA dfa, int s, IIntStream _input)
        {
            // Constant -1.
            return -1;
        }

        /// <summary>The decision has no special states: the prediction by trial never walks DFA states.</summary>
        private int SpecialStateTransition356(DFA dfa, int s, IIntStream _input)
        {
            // No lookahead is consumed.
            return -1;
        }

        /// <summary>The decision has no special states: the prediction by trial never walks DFA states.</summary>
        private int SpecialStateTransition357(DFA dfa, int s, IIntStream _input)
        {
            // Same body as the others.
            return -1;
        }

        /// <summary>The decision has no special states: the prediction by trial never walks DFA states.</summary>
        private int SpecialStateTransition362(DFA dfa, int s, IIntStream _input)
        {
            // Returns -1 regardless of s.
            return -1;
        }

        /// <summary>The decision has no special states: the prediction by trial never walks DFA states.</summary>
        private int SpecialStateTransition363(DFA dfa, int s, IIntStream _input)
        {
            // Ignores dfa and _input.
            return -1;
        }

        /// <summary>The decision has no special states: the prediction by trial never walks DFA states.</summary>
        private int SpecialStateTransition364(DFA dfa, int s, IIntStream _input)
        {
            // Constant result.
            return -1;
        }

        /// <summary>The decision has no special states: the prediction by trial never walks DFA states.</summary>
        private int SpecialStateTransition397(DFA dfa, int s, IIntStream _input)
        {
            // Same constant.
            return -1;
        }

        /// <summary>The decision has no special states: the prediction by trial never walks DFA states.</summary>
        private int SpecialStateTransition481(DFA dfa, int s, IIntStream _input)
        {
            // -1 for any state.
            return -1;
        }

        /// <summary>The decision has no special states: the prediction by trial never walks DFA states.</summary>
        private int SpecialStateTransition486(DFA dfa, int s, IIntStream _input)
        {
            // No stream access.
            return -1;
        }

        /// <summary>The decision has no special states: the prediction by trial never walks DFA states.</summary>
        private int SpecialStateTransition502(DFA dfa, int s, IIntStream _input)
        {
            // Same body as the others.
            return -1;
        }

        /// <summary>The decision has no special states: the prediction by trial never walks DFA states.</summary>
        private int SpecialStateTransition509(DFA dfa, int s, IIntStream _input)
        {
            // Constant -1.
            return -1;
        }

        /// <summary>The decision has no special states: the prediction by trial never walks DFA states.</summary>
        private int SpecialStateTransition535(DFA dfa, int s, IIntStream _input)
        {
            // Arguments unused.
            return -1;
        }

        /// <summary>The decision has no special states: the prediction by trial never walks DFA states.</summary>
        private int SpecialStateTransition554(DFA dfa, int s, IIntStream _input)
        {
            // Returns -1 for any state.
            return -1;
        }

        /// <summary>The decision has no special states: the prediction by trial never walks DFA states.</summary>
        private int SpecialStateTransition608(DFA dfa, int s, IIntStream _input)
        {
            // Constant result.
            return -1;
        }

        /// <summary>The decision has no special states: the prediction by trial never walks DFA states.</summary>
        private int SpecialStateTransition612(DFA dfa, int s, IIntStream _input)
        {
            // No lookahead read.
            return -1;
        }

        /// <summary>The decision has no special states: the prediction by trial never walks DFA states.</summary>
        private int SpecialStateTransition634(DFA dfa, int s, IIntStream _input)
        {
            // -1 regardless of the arguments.
            return -1;
        }

        /// <summary>The decision has no special states: the prediction by trial never walks DFA states.</summary>
        private int SpecialStateTransition642(DFA dfa, int s, IIntStream _input)
        {
            // Same constant.
            return -1;
        }

        /// <summary>The decision has no special states: the prediction by trial never walks DFA states.</summary>
        private int SpecialStateTransition646(DFA dfa, int s, IIntStream _input)
        {
            // Constant -1.
            return -1;
        }

        /// <summary>The decision has no special states: the prediction by trial never walks DFA states.</summary>
        private int SpecialStateTransition653(DFA dfa, int s, IIntStream _input)
        {
            // Arguments unused.
            return -1;
        }

        /// <summary>The decision has no special states: the prediction by trial never walks DFA states.</summary>
        private int SpecialStateTransition655(DFA dfa, int s, IIntStream _input)
        {
            // -1 for any s.
            return -1;
        }

        /// <summary>The decision has no special states: the prediction by trial never walks DFA states.</summary>
        private int SpecialStateTransition658(DFA dfa, int s, IIntStream _input)
        {
            // Same body as the others.
            return -1;
        }

        /// <summary>The decision has no special states: the prediction by trial never walks DFA states.</summary>
        private int SpecialStateTransition682(DFA dfa, int s, IIntStream _input)
        {
            // Constant result.
            return -1;
        }

        /// <summary>The decision has no special states: the prediction by trial never walks DFA states.</summary>
        private int SpecialStateTransition686(DFA dfa, int s, IIntStream _input)
        {
            // No stream access.
            return -1;
        }

        /// <summary>The decision has no special states: the prediction by trial never walks DFA states.</summary>
        private int SpecialStateTransition698(DFA dfa, int s, IIntStream _input)
        {
            // -1 for any state.
            return -1;
        }

        /// <summary>The decision has no special states: the prediction by trial never walks DFA states.</summary>
        private int SpecialStateTransition764(DFA dfa, int s, IIntStream _input)
        {
            // Arguments unused.
            return -1;
        }

        /// <summary>The decision has no special states: the prediction by trial never walks DFA states.</summary>
        private int SpecialStateTransition775(DFA dfa, int s, IIntStream _input)
        {
            // Constant -1.
            return -1;
        }

        /// <summary>The decision has no special states: the prediction by trial never walks DFA states.</summary>
        private int SpecialStateTransition771(DFA dfa, int s, IIntStream _input)
        {
            // Same body as for 775 just above.
            return -1;
        }

        /// <summary>The decision has no special states: the prediction by trial never walks DFA states.</summary>
        private int SpecialStateTransition881(DFA dfa, int s, IIntStream _input)
        {
            // Constant result.
            return -1;
        }

        /// <summary>The decision has no special states: the prediction by trial never walks DFA states.</summary>
        private int SpecialStateTransition938(DFA dfa, int s, IIntStream _input)
        {
            // -1 regardless of input.
            return -1;
        }

        /// <summary>The decision has no special states: the prediction by trial never walks DFA states.</summary>
        private int SpecialStateTransition965(DFA dfa, int s, IIntStream _input)
        {
            // Arguments unused.
            return -1;
        }

        /// <summary>The decision has no special states: the prediction by trial never walks DFA states.</summary>
        private int SpecialStateTransition982(DFA dfa, int s, IIntStream _input)
        {
            // Constant -1.
            return -1;
        }

        /// <summary>The decision has no special states: the prediction by trial never walks DFA states.</summary>
        private int SpecialStateTransition1012(DFA dfa, int s, IIntStream _input)
        {
            // No lookahead read.
            return -1;
        }

        /// <summary>The decision has no special states: the prediction by trial never walks DFA states.</summary>
        private int SpecialStateTransition1016(DFA dfa, int s, IIntStream _input)
        {
            // Same constant.
            return -1;
        }

        /// <summary>The decision has no special states: the prediction by trial never walks DFA states.</summary>
        private int SpecialStateTransition1279(DFA dfa, int s, IIntStream _input)
        {
            // -1 for any state.
            return -1;
        }

        /// <summary>The decision has no special states: the prediction by trial never walks DFA states.</summary>
        private int SpecialStateTransition1632(DFA dfa, int s, IIntStream _input)
        {
            // Arguments unused.
            return -1;
        }

        /// <summary>The decision has no special states: the prediction by trial never walks DFA states.</summary>
        private int SpecialStateTransition1656(DFA dfa, int s, IIntStream _input)
        {
            // Constant -1.
            return -1;
        }

        /// <summary>The decision has no special states: the prediction by trial never walks DFA states.</summary>
        private int SpecialStateTransition1660(DFA dfa, int s, IIntStream _input)
        {
            // Same body as the others.
            return -1;
        }

        /// <summary>The decision has no special states: the prediction by trial never walks DFA states.</summary>
        private int SpecialStateTransition1701(DFA dfa, int s, IIntStream _input)
        {
            // Constant result.
            return -1;
        }

        /// <summary>The decision has no special states: the prediction by trial never walks DFA states.</summary>
        private int SpecialStateTransition2123(DFA dfa, int s, IIntStream _input)
        {
            // -1 regardless of the arguments.
            return -1;
        }

        /// <summary>The decision has no special states: the prediction by trial never walks DFA states.</summary>
        private int SpecialStateTransition2145(DFA dfa, int s, IIntStream _input)
        {
            // Arguments unused.
            return -1;
        }

        /// <summary>The decision has no special states: the prediction by trial never walks DFA states.</summary>
        private int SpecialStateTransition2146(DFA dfa, int s, IIntStream _input)
        {
            // Constant -1.
            return -1;
        }

        /// <summary>The decision has no special states: the prediction by trial never walks DFA states.</summary>
        private int SpecialStateTransition2147(DFA dfa, int s, IIntStream _input)
        {
            // No stream access.
            return -1;
        }

        /// <summary>The decision has no special states: the prediction by trial never walks DFA states.</summary>
        private int SpecialStateTransition2148(DFA dfa, int s, IIntStream _input)
        {
            // Same constant.
            return -1;
        }

        /// <summary>The decision has no special states: the prediction by trial never walks DFA states.</summary>
        private int SpecialStateTransition2155(DFA dfa, int s, IIntStream _input)
        {
            // -1 for any state.
            return -1;
        }

        /// <summary>The decision has no special states: the prediction by trial never walks DFA states.</summary>
        private int SpecialStateTransition2159(DFA dfa, int s, IIntStream _input)
        {
            // Same body as for 2155.
            return -1;
        }

        /// <summary>The decision has no special states: the prediction by trial never walks DFA states.</summary>
        private int SpecialStateTransition2173(DFA dfa, int s, IIntStream _input)
        {
            // Constant result.
            return -1;
        }

        /// <summary>The decision has no special states: the prediction by trial never walks DFA states.</summary>
        private int SpecialStateTransition2176(DFA dfa, int s, IIntStream _input)
        {
            // Arguments unused.
            return -1;
        }

        /// <summary>The decision has no special states: the prediction by trial never walks DFA states.</summary>
        private int SpecialStateTransition2207(DFA dfa, int s, IIntStream _input)
        {
            // Constant -1.
            return -1;
        }

        /// <summary>The decision has no special states: the prediction by trial never walks DFA states.</summary>
        private int SpecialStateTransition2208(DFA dfa, int s, IIntStream _input)
        {
            // -1 for any s.
            return -1;
        }

        /// <summary>The decision has no special states: the prediction by trial never walks DFA states.</summary>
        private int SpecialStateTransition2212(DFA dfa, int s, IIntStream _input)
        {
            // No lookahead read.
            return -1;
        }

        /// <summary>The decision has no special states: the prediction by trial never walks DFA states.</summary>
        private int SpecialStateTransition2213(DFA dfa, int s, IIntStream _input)
        {
            // Same constant.
            return -1;
        }

        /// <summary>The decision has no special states: the prediction by trial never walks DFA states.</summary>
        private int SpecialStateTransition2216(DFA dfa, int s, IIntStream _input)
        {
            // Arguments unused.
            return -1;
        }

        /// <summary>The decision has no special states: the prediction by trial never walks DFA states.</summary>
        private int SpecialStateTransition2221(DFA dfa, int s, IIntStream _input)
        {
            // Constant -1, the last of these handler-shaped methods.
            return -1;
        }
        /// <summary>Read only by the debug hooks (DebugEnterDecision); no decision is reported as backtracking.</summary>
        private static readonly bool[] decisionCanBacktrack = new bool[1469];

        // rule entry/exit hooks with no implementation
        partial void EnterRule_activate_standby_db_clause();
        /// <summary>
        /// These hooks have no body. Under the C# rules for partial methods, the compiler drops the
        /// declaration and every call to it unless some declaration of the class supplies an
        /// implementation. As written, the calls cost nothing.
        /// </summary>
        partial void EnterRule_aggregate_key();
        partial void EnterRule_alter_key();
        partial void EnterRule_array_key();
        partial void EnterRule_authid_key();
        partial void EnterRule_autonomous_transaction_key();
        partial void EnterRule_builtin_key();
        partial void EnterRule_bulk_key();
        partial void EnterRule_case_key();
        partial void EnterRule_class_key();
        partial void EnterRule_collect_key();
        partial void EnterRule_commit_key();
        partial void EnterRule_commit_switchover_clause();
        partial void EnterRule_committed_key();
        partial void EnterRule_compile_key();
        partial void EnterRule_continue_key();
        partial void EnterRule_debug_key();
        partial void EnterRule_definer_key();
        partial void EnterRule_deterministic_key();
        partial void EnterRule_drop_key();
        partial void EnterRule_elsif_key();
        partial void EnterRule_exceptions_key();
        partial void EnterRule_extend_key();
        partial void EnterRule_external_key();
        partial void EnterRule_fipsflag_key();
        /// <summary>
        /// for_increment_decrement_type, for_like_part, model_expression, model_expression_element
        /// and single_column_for_loop have EnterRule_ hooks here but no matching LeaveRule_
        /// declaration in the list below.
        /// </summary>
        partial void EnterRule_for_increment_decrement_type();
        partial void EnterRule_for_like_part();
        partial void EnterRule_forall_key();
        partial void EnterRule_force_key();
        partial void EnterRule_if_key();
        partial void EnterRule_indices_key();
        partial void EnterRule_inline_key();
        partial void EnterRule_inout_key();
        partial void EnterRule_interface_key();
        partial void EnterRule_isolation_key();
        partial void EnterRule_java_key();
        partial void EnterRule_language_key();
        partial void EnterRule_level_key();
        partial void EnterRule_logminer_session_name();
        partial void EnterRule_loop_key();
        partial void EnterRule_maximize_standby_db_clause();
        partial void EnterRule_model_expression();
        partial void EnterRule_model_expression_element();
        partial void EnterRule_name_key();
        partial void EnterRule_out_key();
        partial void EnterRule_parallel_enable_key();
        partial void EnterRule_percent_bulk_rowcount_key();
        partial void EnterRule_pipe_key();
        partial void EnterRule_pipelined_key();
        partial void EnterRule_pls_integer_key();
        partial void EnterRule_raise_key();
        partial void EnterRule_ref_key();
        partial void EnterRule_register_logfile_clause();
        partial void EnterRule_restrict_references_key();
        partial void EnterRule_result_cache_key();
        partial void EnterRule_reuse_key();
        partial void EnterRule_save_key();
        partial void EnterRule_serially_reusable_key();
        partial void EnterRule_settings_key();
        partial void EnterRule_single_column_for_loop();
        partial void EnterRule_specification_key();
        partial void EnterRule_standard_function();
        partial void EnterRule_trigger_key();
        partial void EnterRule_use_key();
        partial void EnterRule_validate_key();
        partial void EnterRule_values_key();
        partial void EnterRule_varray_key();
        partial void EnterRule_while_key();
        partial void EnterRule_work_key();
        /// <summary>
        /// This hook uses the prefix Enter_ without "Rule". Partial methods bind by exact name, so
        /// an implementation must use this spelling, and the same holds for its Leave_ partner.
        /// </summary>
        partial void Enter_create_table_statement();
        /// <summary>
        /// The Leave hooks follow. Like the Enter ones they have no access modifier, so they are
        /// implicitly private, must return void and cannot have out parameters.
        /// </summary>
        partial void LeaveRule_activate_standby_db_clause();
        partial void LeaveRule_aggregate_key();
        partial void LeaveRule_alter_key();
        partial void LeaveRule_array_key();
        partial void LeaveRule_authid_key();
        partial void LeaveRule_autonomous_transaction_key();
        partial void LeaveRule_builtin_key();
        partial void LeaveRule_bulk_key();
        partial void LeaveRule_case_key();
        partial void LeaveRule_class_key();
        partial void LeaveRule_collect_key();
        partial void LeaveRule_commit_key();
        partial void LeaveRule_commit_switchover_clause();
        partial void LeaveRule_committed_key();
        partial void LeaveRule_compile_key();
        partial void LeaveRule_continue_key();
        partial void LeaveRule_debug_key();
        partial void LeaveRule_definer_key();
        partial void LeaveRule_deterministic_key();
        partial void LeaveRule_drop_key();
        partial void LeaveRule_elsif_key();
        partial void LeaveRule_exceptions_key();
        partial void LeaveRule_extend_key();
        partial void LeaveRule_external_key();
        partial void LeaveRule_fipsflag_key();
        partial void LeaveRule_forall_key();
        partial void LeaveRule_force_key();
        partial void LeaveRule_if_key();
        partial void LeaveRule_indices_key();
        partial void LeaveRule_inline_key();
        partial void LeaveRule_inout_key();
        partial void LeaveRule_interface_key();
        partial void LeaveRule_isolation_key();
        partial void LeaveRule_java_key();
        partial void LeaveRule_language_key();
        partial void LeaveRule_level_key();
        partial void LeaveRule_logminer_session_name();
        partial void LeaveRule_loop_key();
        partial void LeaveRule_maximize_standby_db_clause();
        partial void LeaveRule_name_key();
        partial void LeaveRule_out_key();
        partial void LeaveRule_parallel_enable_key();
        partial void LeaveRule_percent_bulk_rowcount_key();
        partial void LeaveRule_pipe_key();
        partial void LeaveRule_pipelined_key();
        partial void LeaveRule_pls_integer_key();
        partial void LeaveRule_raise_key();
        partial void LeaveRule_ref_key();
        partial void LeaveRule_register_logfile_clause();
        partial void LeaveRule_restrict_references_key();
        partial void LeaveRule_result_cache_key();
        partial void LeaveRule_reuse_key();
        partial void LeaveRule_save_key();
        partial void LeaveRule_serially_reusable_key();
        partial void LeaveRule_settings_key();
        partial void LeaveRule_specification_key();
        partial void LeaveRule_standard_function();
        partial void LeaveRule_trigger_key();
        partial void LeaveRule_use_key();
        partial void LeaveRule_validate_key();
        partial void LeaveRule_values_key();
        partial void LeaveRule_varray_key();
        partial void LeaveRule_while_key();
        partial void LeaveRule_work_key();
        /// <summary>
        /// Counterpart of Enter_create_table_statement, with the same Leave_ prefix.
        /// </summary>
        partial void Leave_create_table_statement();
        /// <summary>
        /// This hook and the four after it, for the tablespace and flashback clauses, are Leave_
        /// hooks with no Enter_ declaration in this list.
        /// </summary>
        partial void Leave_flashback_mode_clause();
        partial void Leave_tablespace_group_clause();
        partial void Leave_tablespace_group_name();
        partial void Leave_tablespace_retention_clause();
        partial void Leave_temporary_tablespace_clause();
        partial void Leave_undo_tablespace_clause();

        /// <summary>Rule methods by the name (or, for unnamed synpreds, #index) they pass to EnterRule;
        /// only rules whose arguments are plain values, called with default ones.</summary>
        private static readonly Dictionary<string, Action<PLSQLALLV1Parser>> ruleRunners = new Dictionary<string, Action<PLSQLALLV1Parser>>
        {
            { "#1970", p => p.synpred1_PLSQLALLV1_fragment() },
            { "#1971", p => p.synpred2_PLSQLALLV1_fragment() },
            { "#1972", p => p.synpred3_PLSQLALLV1_fragment() },
            { "#1973", p => p.synpred4_PLSQLALLV1_fragment() },
            { "#1974", p => p.synpred5_PLSQLALLV1_fragment() },
            { "#1975", p => p.synpred6_PLSQLALLV1_fragment() },
            { "#1976", p => p.synpred7_PLSQLALLV1_fragment() },
            { "#1977", p => p.synpred8_PLSQLALLV1_fragment() },
            { "#1978", p => p.synpred9_PLSQLALLV1_fragment() },
            { "#1979", p => p.synpred10_PLSQLALLV1_fragment() },
            { "#1980", p => p.synpred11_PLSQLALLV1_fragment() },
            { "#1981", p => p.synpred12_PLSQLALLV1_fragment() },
            { "#1982", p => p.synpred13_PLSQLALLV1_fragment() },
            { "#1983", p => p.synpred14_PLSQLALLV1_fragment() },
            { "#1984", p => p.synpred15_PLSQLALLV1_fragment() },
            { "#1985", p => p.synpred16_PLSQLALLV1_fragment() },
            { "#1986", p => p.synpred17_PLSQLALLV1_fragment() },
            { "#1987", p => p.synpred18_PLSQLALLV1_fragment() },
            { "#1988", p => p.synpred19_PLSQLALLV1_fragment() },
            { "#1989", p => p.synpred20_PLSQLALLV1_fragment() },
            { "#1990", p => p.synpred21_PLSQLALLV1_fragment() },
            { "#1991", p => p.synpred22_PLSQLALLV1_fragment() },
            { "#1992", p => p.synpred23_PLSQLALLV1_fragment() },
            { "#1993", p => p.synpred24_PLSQLALLV1_fragment() },
            { "#1994", p => p.synpred25_PLSQLALLV1_fragment() },
            { "#1995", p => p.synpred26_PLSQLALLV1_fragment() },
            { "#1996", p => p.synpred27_PLSQLALLV1_fragment() },
            { "#1997", p => p.synpred28_PLSQLALLV1_fragment() },
            { "#1998", p => p.synpred29_PLSQLALLV1_fragment() },
            { "#1999", p => p.synpred30_PLSQLALLV1_fragment() },
            { "#2000", p => p.synpred31_PLSQLALLV1_fragment() },
            { "#2001", p => p.synpred32_PLSQLALLV1_fragment() },
            { "#2002", p => p.synpred33_PLSQLALLV1_fragment() },
            { "#2003", p => p.synpred34_PLSQLALLV1_fragment() },
            { "#2004", p => p.synpred35_PLSQLALLV1_fragment() },
            { "#2005", p => p.synpred36_PLSQLALLV1_fragment() },
            { "#2006", p => p.synpred37_PLSQLALLV1_fragment() },
            { "#2007", p => p.synpred38_PLSQLALLV1_fragment() },
            { "#2008", p => p.synpred39_PLSQLALLV1_fragment() },
            { "#2009", p => p.synpred40_PLSQLALLV1_fragment() },
            { "#2010", p => p.synpred41_PLSQLALLV1_fragment() },
            { "#2011", p => p.synpred42_PLSQLALLV1_fragment() },
            { "#2012", p => p.synpred43_PLSQLALLV1_fragment() },
            { "#2014", p => p.synpred45_PLSQLALLV1_fragment() },
            { "#2015", p => p.synpred46_PLSQLALLV1_fragment() },
            { "#2016", p => p.synpred47_PLSQLALLV1_fragment() },
            { "#2017", p => p.synpred48_PLSQLALLV1_fragment() },
            { "#2018", p => p.synpred49_PLSQLALLV1_fragment() },
            { "#2019", p => p.synpred50_PLSQLALLV1_fragment() },
            { "#2020", p => p.synpred51_PLSQLALLV1_fragment() },
            { "#2021", p => p.synpred52_PLSQLALLV1_fragment() },
            { "#2022", p => p.synpred53_PLSQLALLV1_fragment() },
            { "#2023", p => p.synpred54_PLSQLALLV1_fragment() },
            { "#2024", p => p.synpred55_PLSQLALLV1_fragment() },
            { "#2025", p => p.synpred56_PLSQLALLV1_fragment() },
            { "#2026", p => p.synpred57_PLSQLALLV1_fragment() },
            { "#2027", p => p.synpred58_PLSQLALLV1_fragment() },
            { "#2028", p => p.synpred59_PLSQLALLV1_fragment() },
            { "#2029", p => p.synpred60_PLSQLALLV1_fragment() },
            { "#2030", p => p.synpred61_PLSQLALLV1_fragment() },
            { "#2031", p => p.synpred62_PLSQLALLV1_fragment() },
            { "#2032", p => p.synpred63_PLSQLALLV1_fragment() },
            { "#2033", p => p.synpred64_PLSQLALLV1_fragment() },
            { "#2034", p => p.synpred65_PLSQLALLV1_fragment() },
            { "#2035", p => p.synpred66_PLSQLALLV1_fragment() },
            { "#2036", p => p.synpred67_PLSQLALLV1_fragment() },
            { "#2037", p => p.synpred68_PLSQLALLV1_fragment() },
            { "#2038", p => p.synpred69_PLSQLALLV1_fragment() },
            { "#2039", p => p.synpred70_PLSQLALLV1_fragment() },
            { "#2040", p => p.synpred71_PLSQLALLV1_fragment() },
            { "#2041", p => p.synpred72_PLSQLALLV1_fragment() },
            { "#2042", p => p.synpred73_PLSQLALLV1_fragment() },
            { "#2043", p => p.synpred74_PLSQLALLV1_fragment() },
            { "#2044", p => p.synpred75_PLSQLALLV1_fragment() },
            { "#2045", p => p.synpred76_PLSQLALLV1_fragment() },
            { "#2046", p => p.synpred77_PLSQLALLV1_fragment() },
            { "#2047", p => p.synpred78_PLSQLALLV1_fragment() },
            { "#2048", p => p.synpred79_PLSQLALLV1_fragment() },
            { "#2049", p => p.synpred80_PLSQLALLV1_fragment() },
            { "#2050", p => p.synpred81_PLSQLALLV1_fragment() },
            { "#2051", p => p.synpred82_PLSQLALLV1_fragment() },
            { "#2052", p => p.synpred83_PLSQLALLV1_fragment() },
            { "#2053", p => p.synpred84_PLSQLALLV1_fragment() },
            { "#2054", p => p.synpred85_PLSQLALLV1_fragment() },
            { "#2055", p => p.synpred86_PLSQLALLV1_fragment() },
            { "#2056", p => p.synpred87_PLSQLALLV1_fragment() },
            { "#2057", p => p.synpred88_PLSQLALLV1_fragment() },
            { "#2058", p => p.synpred89_PLSQLALLV1_fragment() },
            { "#2059", p => p.synpred90_PLSQLALLV1_fragment() },
            { "#2060", p => p.synpred91_PLSQLALLV1_fragment() },
            { "#2061", p => p.synpred92_PLSQLALLV1_fragment() },
            { "#2062", p => p.synpred93_PLSQLALLV1_fragment() },
            { "#2063", p => p.synpred94_PLSQLALLV1_fragment() },
            { "#2064", p => p.synpred95_PLSQLALLV1_fragment() },
            { "#2065", p => p.synpred96_PLSQLALLV1_fragment() },
            { "#2066", p => p.synpred97_PLSQLALLV1_fragment() },
            { "#2067", p => p.synpred98_PLSQLALLV1_fragment() },
            { "#2068", p => p.synpred99_PLSQLALLV1_fragment() },
            { "#2069", p => p.synpred100_PLSQLALLV1_fragment() },
            { "#2070", p => p.synpred101_PLSQLALLV1_fragment() },
            { "#2071", p => p.synpred102_PLSQLALLV1_fragment() },
            { "#2072", p => p.synpred103_PLSQLALLV1_fragment() },
            { "#2073", p => p.synpred104_PLSQLALLV1_fragment() },
            { "#2074", p => p.synpred105_PLSQLALLV1_fragment() },
            { "#2075", p => p.synpred106_PLSQLALLV1_fragment() },
            { "#2076", p => p.synpred107_PLSQLALLV1_fragment() },
            { "#2077", p => p.synpred108_PLSQLALLV1_fragment() },
            { "#2078", p => p.synpred109_PLSQLALLV1_fragment() },
            { "#2079", p => p.synpred110_PLSQLALLV1_fragment() },
            { "#2080", p => p.synpred111_PLSQLALLV1_fragment() },
            { "#2081", p => p.synpred112_PLSQLALLV1_fragment() },
            { "#2082", p => p.synpred113_PLSQLALLV1_fragment() },
            { "#2083", p => p.synpred114_PLSQLALLV1_fragment() },
            { "#2084", p => p.synpred115_PLSQLALLV1_fragment() },
            { "#2085", p => p.synpred116_PLSQLALLV1_fragment() },
            { "#2086", p => p.synpred117_PLSQLALLV1_fragment() },
            { "#2087", p => p.synpred118_PLSQLALLV1_fragment() },
            { "#2088", p => p.synpred119_PLSQLALLV1_fragment() },
            { "#2089", p => p.synpred120_PLSQLALLV1_fragment() },
            { "#2090", p => p.synpred121_PLSQLALLV1_fragment() },
            { "#2091", p => p.synpred122_PLSQLALLV1_fragment() },
            { "#2092", p => p.synpred123_PLSQLALLV1_fragment() },
            { "#2093", p => p.synpred124_PLSQLALLV1_fragment() },
            { "#2094", p => p.synpred125_PLSQLALLV1_fragment() },
            { "#2095", p => p.synpred126_PLSQLALLV1_fragment() },
            { "#2096", p => p.synpred127_PLSQLALLV1_fragment() },
            { "#2097", p => p.synpred128_PLSQLALLV1_fragment() },
            { "#2098", p => p.synpred129_PLSQLALLV1_fragment() },
            { "#2099", p => p.synpred130_PLSQLALLV1_fragment() },
            { "#2100", p => p.synpred131_PLSQLALLV1_fragment() },
            { "#2101", p => p.synpred132_PLSQLALLV1_fragment() },
            { "#2102", p => p.synpred133_PLSQLALLV1_fragment() },
            { "#2103", p => p.synpred134_PLSQLALLV1_fragment() },
            { "#2104", p => p.synpred135_PLSQLALLV1_fragment() },
            { "#2105", p => p.synpred136_PLSQLALLV1_fragment() },
            { "#2106", p => p.synpred137_PLSQLALLV1_fragment() },
            { "#2107", p => p.synpred138_PLSQLALLV1_fragment() },
            { "#2108", p => p.synpred139_PLSQLALLV1_fragment() },
            { "#2109", p => p.synpred140_PLSQLALLV1_fragment() },
            { "#2111", p => p.synpred142_PLSQLALLV1_fragment() },
            { "#2113", p => p.synpred144_PLSQLALLV1_fragment() },
            { "#2114", p => p.synpred145_PLSQLALLV1_fragment() },
            { "#2117", p => p.synpred148_PLSQLALLV1_fragment() },
            { "#2119", p => p.synpred150_PLSQLALLV1_fragment() },
            { "#2120", p => p.synpred151_PLSQLALLV1_fragment() },
            { "#2121", p => p.synpred152_PLSQLALLV1_fragment() },
            { "#2123", p => p.synpred154_PLSQLALLV1_fragment() },
            { "#2125", p => p.synpred156_PLSQLALLV1_fragment() },
            { "#2126", p => p.synpred157_PLSQLALLV1_fragment() },
            { "#2127", p => p.synpred158_PLSQLALLV1_fragment() },
            { "#2128", p => p.synpred159_PLSQLALLV1_fragment() },
            { "#2129", p => p.synpred160_PLSQLALLV1_fragment() },
            { "#2130", p => p.synpred161_PLSQLALLV1_fragment() },
            { "#2131", p => p.synpred162_PLSQLALLV1_fragment() },
            { "#2132", p => p.synpred163_PLSQLALLV1_fragment() },
            { "#2133", p => p.synpred164_PLSQLALLV1_fragment() },
            { "#2134", p => p.synpred165_PLSQLALLV1_fragment() },
            { "#2135", p => p.synpred166_PLSQLALLV1_fragment() },
            { "#2136", p => p.synpred167_PLSQLALLV1_fragment() },
            { "#2137", p => p.synpred168_PLSQLALLV1_fragment() },
            { "#2138", p => p.synpred169_PLSQLALLV1_fragment() },
            { "#2139", p => p.synpred170_PLSQLALLV1_fragment() },
            { "#2140", p => p.synpred171_PLSQLALLV1_fragment() },
            { "#2141", p => p.synpred172_PLSQLALLV1_fragment() },
            { "#2142", p => p.synpred173_PLSQLALLV1_fragment() },
            { "#2143", p => p.synpred174_PLSQLALLV1_fragment() },
            { "#2144", p => p.synpred175_PLSQLALLV1_fragment() },
            { "#2145", p => p.synpred176_PLSQLALLV1_fragment() },
            { "#2146", p => p.synpred177_PLSQLALLV1_fragment() },
            { "#2147", p => p.synpred178_PLSQLALLV1_fragment() },
            { "#2266", p => p.synpred297_PLSQLALLV1_fragment() },
            { "#2267", p => p.synpred298_PLSQLALLV1_fragment() },
            { "#2268", p => p.synpred299_PLSQLALLV1_fragment() },
            { "#2269", p => p.synpred300_PLSQLALLV1_fragment() },
            { "#2270", p => p.synpred301_PLSQLALLV1_fragment() },
            { "#2271", p => p.synpred302_PLSQLALLV1_fragment() },
            { "#2272", p => p.synpred303_PLSQLALLV1_fragment() },
            { "#2273", p => p.synpred304_PLSQLALLV1_fragment() },
            { "#2274", p => p.synpred305_PLSQLALLV1_fragment() },
            { "#2275", p => p.synpred306_PLSQLALLV1_fragment() },
            { "#2276", p => p.synpred307_PLSQLALLV1_fragment() },
            { "#2277", p => p.synpred308_PLSQLALLV1_fragment() },
            { "#2278", p => p.synpred309_PLSQLALLV1_fragment() },
            { "#2279", p => p.synpred310_PLSQLALLV1_fragment() },
            { "#2280", p => p.synpred311_PLSQLALLV1_fragment() },
            { "#2281", p => p.synpred312_PLSQLALLV1_fragment() },
            { "#2282", p => p.synpred313_PLSQLALLV1_fragment() },
            { "#2283", p => p.synpred314_PLSQLALLV1_fragment() },
            { "#2284", p => p.synpred315_PLSQLALLV1_fragment() },
            { "#2285", p => p.synpred316_PLSQLALLV1_fragment() },
            { "#2286", p => p.synpred317_PLSQLALLV1_fragment() },
            { "#2287", p => p.synpred318_PLSQLALLV1_fragment() },
            { "#2288", p => p.synpred319_PLSQLALLV1_fragment() },
            { "#2289", p => p.synpred320_PLSQLALLV1_fragment() },
            { "#2290", p => p.synpred321_PLSQLALLV1_fragment() },
            { "#2291", p => p.synpred322_PLSQLALLV1_fragment() },
            { "#2292", p => p.synpred323_PLSQLALLV1_fragment() },
            { "#2293", p => p.synpred324_PLSQLALLV1_fragment() },
            { "#2294", p => p.synpred325_PLSQLALLV1_fragment() },
            { "#2295", p => p.synpred326_PLSQLALLV1_fragment() },
            { "#2296", p => p.synpred327_PLSQLALLV1_fragment() },
            { "#2297", p => p.synpred328_PLSQLALLV1_fragment() },
            { "#2298", p => p.synpred329_PLSQLALLV1_fragment() },
            { "#2299", p => p.synpred330_PLSQLALLV1_fragment() },
            { "#2300", p => p.synpred331_PLSQLALLV1_fragment() },
            { "#2301", p => p.synpred332_PLSQLALLV1_fragment() },
            { "#2302", p => p.synpred333_PLSQLALLV1_fragment() },
            { "#2303", p => p.synpred334_PLSQLALLV1_fragment() },
            { "#2304", p => p.synpred335_PLSQLALLV1_fragment() },
            { "#2305", p => p.synpred336_PLSQLALLV1_fragment() },
            { "#2306", p => p.synpred337_PLSQLALLV1_fragment() },
            { "#2307", p => p.synpred338_PLSQLALLV1_fragment() },
            { "#2308", p => p.synpred339_PLSQLALLV1_fragment() },
            { "#2309", p => p.synpred340_PLSQLALLV1_fragment() },
            { "#2310", p => p.synpred341_PLSQLALLV1_fragment() },
            { "#2311", p => p.synpred342_PLSQLALLV1_fragment() },
            { "#2312", p => p.synpred343_PLSQLALLV1_fragment() },
            { "#2313", p => p.synpred344_PLSQLALLV1_fragment() },
            { "#2314", p => p.synpred345_PLSQLALLV1_fragment() },
            { "#2315", p => p.synpred346_PLSQLALLV1_fragment() },
            { "#2316", p => p.synpred347_PLSQLALLV1_fragment() },
            { "#2317", p => p.synpred348_PLSQLALLV1_fragment() },
            { "#2320", p => p.synpred351_PLSQLALLV1_fragment() },
            { "#2322", p => p.synpred353_PLSQLALLV1_fragment() },
            { "#2324", p => p.synpred355_PLSQLALLV1_fragment() },
            { "#2326", p => p.synpred357_PLSQLALLV1_fragment() },
            { "#2327", p => p.synpred358_PLSQLALLV1_fragment() },
            { "#2328", p => p.synpred359_PLSQLALLV1_fragment() },
            { "#2329", p => p.synpred360_PLSQLALLV1_fragment() },
            { "#2330", p => p.synpred361_PLSQLALLV1_fragment() },
            { "#2331", p => p.synpred362_PLSQLALLV1_fragment() },
            { "#2332", p => p.synpred363_PLSQLALLV1_fragment() },
            { "#2333", p => p.synpred364_PLSQLALLV1_fragment() },
            { "#2334", p => p.synpred365_PLSQLALLV1_fragment() },
            { "#2336", p => p.synpred367_PLSQLALLV1_fragment() },
            { "#2337", p => p.synpred368_PLSQLALLV1_fragment() },
            { "#2338", p => p.synpred369_PLSQLALLV1_fragment() },
            { "#2339", p => p.synpred370_PLSQLALLV1_fragment() },
            { "#2340", p => p.synpred371_PLSQLALLV1_fragment() },
            { "#2341", p => p.synpred372_PLSQLALLV1_fragment() },
            { "#2342", p => p.synpred373_PLSQLALLV1_fragment() },
            { "#2343", p => p.synpred374_PLSQLALLV1_fragment() },
            { "#2344", p => p.synpred375_PLSQLALLV1_fragment() },
            { "#2345", p => p.synpred376_PLSQLALLV1_fragment() },
            { "#2346", p => p.synpred377_PLSQLALLV1_fragment() },
            { "#2347", p => p.synpred378_PLSQLALLV1_fragment() },
            { "#2348", p => p.synpred379_PLSQLALLV1_fragment() },
            { "#2349", p => p.synpred380_PLSQLALLV1_fragment() },
            { "#2350", p => p.synpred381_PLSQLALLV1_fragment() },
            { "#2351", p => p.synpred382_PLSQLALLV1_fragment() },
            { "#2352", p => p.synpred383_PLSQLALLV1_fragment() },
            { "#2353", p => p.synpred384_PLSQLALLV1_fragment() },
            { "#2354", p => p.synpred385_PLSQLALLV1_fragment() },
            { "#2355", p => p.synpred386_PLSQLALLV1_fragment() },
            { "#2356", p => p.synpred387_PLSQLALLV1_fragment() },
            { "#2357", p => p.synpred388_PLSQLALLV1_fragment() },
            { "#2358", p => p.synpred389_PLSQLALLV1_fragment() },
            { "#2359", p => p.synpred390_PLSQLALLV1_fragment() },
            { "#2360", p => p.synpred391_PLSQLALLV1_fragment() },
            { "#2361", p => p.synpred392_PLSQLALLV1_fragment() },
            { "#2362", p => p.synpred393_PLSQLALLV1_fragment() },
            { "#2363", p => p.synpred394_PLSQLALLV1_fragment() },
            { "#2364", p => p.synpred395_PLSQLALLV1_fragment() },
            { "#2365", p => p.synpred396_PLSQLALLV1_fragment() },
            { "#2366", p => p.synpred397_PLSQLALLV1_fragment() },
            { "#2367", p => p.synpred398_PLSQLALLV1_fragment() },
            { "#2368", p => p.synpred399_PLSQLALLV1_fragment() },
            { "#2369", p => p.synpred400_PLSQLALLV1_fragment() },
            { "#2370", p => p.synpred401_PLSQLALLV1_fragment() },
            { "#2371", p => p.synpred402_PLSQLALLV1_fragment() },
            { "#2372", p => p.synpred403_PLSQLALLV1_fragment() },
            { "#2373", p => p.synpred404_PLSQLALLV1_fragment() },
            { "#2374", p => p.synpred405_PLSQLALLV1_fragment() },
            { "#2375", p => p.synpred406_PLSQLALLV1_fragment() },
            { "#2376", p => p.synpred407_PLSQLALLV1_fragment() },
            { "#2377", p => p.synpred408_PLSQLALLV1_fragment() },
            { "#2378", p => p.synpred409_PLSQLALLV1_fragment() },
            { "#2379", p => p.synpred410_PLSQLALLV1_fragment() },
            { "#2380", p => p.synpred411_PLSQLALLV1_fragment() },
            { "#2381", p => p.synpred412_PLSQLALLV1_fragment() },
            { "#2382", p => p.synpred413_PLSQLALLV1_fragment() },
            { "#2383", p => p.synpred414_PLSQLALLV1_fragment() },
            { "#2384", p => p.synpred415_PLSQLALLV1_fragment() },
            { "#2385", p => p.synpred416_PLSQLALLV1_fragment() },
            { "#2386", p => p.synpred417_PLSQLALLV1_fragment() },
            { "#2387", p => p.synpred418_PLSQLALLV1_fragment() },
            { "#2388", p => p.synpred419_PLSQLALLV1_fragment() },
            { "#2389", p => p.synpred420_PLSQLALLV1_fragment() },
            { "#2390", p => p.synpred421_PLSQLALLV1_fragment() },
            { "#2391", p => p.synpred422_PLSQLALLV1_fragment() },
            { "#2392", p => p.synpred423_PLSQLALLV1_fragment() },
            { "#2393", p => p.synpred424_PLSQLALLV1_fragment() },
            { "#2394", p => p.synpred425_PLSQLALLV1_fragment() },
            { "#2396", p => p.synpred427_PLSQLALLV1_fragment() },
            { "#2398", p => p.synpred429_PLSQLALLV1_fragment() },
            { "#2399", p => p.synpred430_PLSQLALLV1_fragment() },
            { "#2400", p => p.synpred431_PLSQLALLV1_fragment() },
            { "#2401", p => p.synpred432_PLSQLALLV1_fragment() },
            { "#2402", p => p.synpred433_PLSQLALLV1_fragment() },
            { "#2403", p => p.synpred434_PLSQLALLV1_fragment() },
            { "#2404", p => p.synpred435_PLSQLALLV1_fragment() },
            { "#2405", p => p.synpred436_PLSQLALLV1_fragment() },
            { "#2406", p => p.synpred437_PLSQLALLV1_fragment() },
            { "#2407", p => p.synpred438_PLSQLALLV1_fragment() },
            { "#2408", p => p.synpred439_PLSQLALLV1_fragment() },
            { "CastExpression", p => p.CastExpression() },
            { "a_key", p => p.a_key() },
            { "abort_key", p => p.abort_key() },
            { "abs_key", p => p.abs_key() },
            { "absent_key", p => p.absent_key() },
            { "accesible_by_clause", p => p.accesible_by_clause() },
            { "access_key", p => p.access_key() },
            { "access_parameters", p => p.access_parameters() },
            { "accessible_key", p => p.accessible_key() },
            { "accessor_clause", p => p.accessor_clause() },
            { "account_key", p => p.account_key() },
            { "activate_key", p => p.activate_key() },
            { "activate_standby_db_clause", p => p.activate_standby_db_clause() },
            { "add_binding_clause", p => p.add_binding_clause() },
            { "add_column_clause", p => p.add_column_clause() },
            { "add_column_clause_list", p => p.add_column_clause_list() },
            { "add_column_clause_single", p => p.add_column_clause_single() },
            { "add_drop_parameter_types", p => p.add_drop_parameter_types() },
            { "add_hash_index_partition", p => p.add_hash_index_partition() },
            { "add_hash_partition_clause_blank", p => p.add_hash_partition_clause_blank() },
            { "add_hash_subpartition", p => p.add_hash_subpartition() },
            { "add_list_partition_clause", p => p.add_list_partition_clause() },
            { "add_list_subpartition", p => p.add_list_subpartition() },
            { "add_logfile_clauses_option", p => p.add_logfile_clauses_option() },
            { "add_logfile_options", p => p.add_logfile_options() },
            { "add_overflow_clause", p => p.add_overflow_clause() },
            { "add_overflow_clause_options", p => p.add_overflow_clause_options() },
            { "add_range_partition_clause", p => p.add_range_partition_clause() },
            { "add_range_subpartition", p => p.add_range_subpartition() },
            { "add_supplemental_log_list", p => p.add_supplemental_log_list() },
            { "add_system_partition_clause_blank", p => p.add_system_partition_clause_blank() },
            { "add_table_partition", p => p.add_table_partition() },
            { "additive_expression", p => p.additive_expression() },
            { "admin_key", p => p.admin_key() },
            { "administer_key", p => p.administer_key() },
            { "administer_privilege", p => p.administer_privilege() },
            { "administer_privilege_options", p => p.administer_privilege_options() },
            { "administer_sql_privilege_options", p => p.administer_sql_privilege_options() },
            { "advanced_key", p => p.advanced_key() },
            { "advise_key", p => p.advise_key() },
            { "advisor_key", p => p.advisor_key() },
            { "after_key", p => p.after_key() },
            { "agent_key", p => p.agent_key() },
            { "aggregate_function_name", p => p.aggregate_function_name() },
            { "aggregate_key", p => p.aggregate_key() },
            { "alias_quoted_string", p => p.alias_quoted_string() },
            { "all_key", p => p.all_key() },
            { "all_object_privileges", p => p.all_object_privileges() },
            { "all_system_privileges", p => p.all_system_privileges() },
            { "allocate_extent_clause", p => p.allocate_extent_clause() },
            { "allocate_extent_clause_options", p => p.allocate_extent_clause_options() },
            { "allocate_key", p => p.allocate_key() },
            { "allow_key", p => p.allow_key() },
            { "alter_XMLSchema_clause", p => p.alter_XMLSchema_clause() },
            { "alter_any_privilege_options", p => p.alter_any_privilege_options() },
            { "alter_attribute_definition", p => p.alter_attribute_definition() },
            { "alter_collection_clauses", p => p.alter_collection_clauses() },
            { "alter_database_link_statement", p => p.alter_database_link_statement() },
            { "alter_database_statement", p => p.alter_database_statement() },
            { "alter_external_table", p => p.alter_external_table() },
            { "alter_external_table_options", p => p.alter_external_table_options() },
            { "alter_function", p => p.alter_function() },
            { "alter_index_partitioning", p => p.alter_index_partitioning() },
            { "alter_index_statement", p => p.alter_index_statement() },
            { "alter_index_statement_options", p => p.alter_index_statement_options() },
            { "alter_index_statement_options_head", p => p.alter_index_statement_options_head() },
            { "alter_indextype_statement", p => p.alter_indextype_statement() },
            { "alter_interval_partitioning", p => p.alter_interval_partitioning() },
            { "alter_iot_clauses", p => p.alter_iot_clauses() },
            { "alter_key", p => p.alter_key() },
            { "alter_mapping_table_clause", p => p.alter_mapping_table_clause() },
            { "alter_mapping_table_clauses", p => p.alter_mapping_table_clauses() },
            { "alter_method_element", p => p.alter_method_element() },
            { "alter_method_spec", p => p.alter_method_spec() },
            { "alter_operator_statement", p => p.alter_operator_statement() },
            { "alter_overflow_clause", p => p.alter_overflow_clause() },
            { "alter_overflow_clause_options", p => p.alter_overflow_clause_options() },
            { "alter_package", p => p.alter_package() },
            { "alter_privilege", p => p.alter_privilege() },
            { "alter_privilege_options", p => p.alter_privilege_options() },
            { "alter_procedure", p => p.alter_procedure() },
            { "alter_role_statement", p => p.alter_role_statement() },
            { "alter_sequence", p => p.alter_sequence() },
            { "alter_statement_skip", p => p.alter_statement_skip() },
            { "alter_statement_skip_to_semi", p => p.alter_statement_skip_to_semi() },
            { "alter_statements", p => p.alter_statements() },
            { "alter_table_options_predicate", p => p.alter_table_options_predicate() },
            { "alter_table_options_tail", p => p.alter_table_options_tail() },
            { "alter_table_partitioning", p => p.alter_table_partitioning() },
            { "alter_table_properties", p => p.alter_table_properties() },
            { "alter_table_properties_options", p => p.alter_table_properties_options() },
            { "alter_table_properties_part", p => p.alter_table_properties_part() },
            { "alter_table_statement", p => p.alter_table_statement() },
            { "alter_tablespace_options", p => p.alter_tablespace_options() },
            { "alter_tablespace_statement", p => p.alter_tablespace_statement() },
            { "alter_tempfile_datafile_clause", p => p.alter_tempfile_datafile_clause() },
            { "alter_trigger", p => p.alter_trigger() },
            { "alter_type", p => p.alter_type() },
            { "alter_varray_col_properties", p => p.alter_varray_col_properties() },
            { "alter_view_statement", p => p.alter_view_statement() },
            { "always_key", p => p.always_key() },
            { "analyze_key", p => p.analyze_key() },
            { "analyze_privilege", p => p.analyze_privilege() },
            { "ancillary_key", p => p.ancillary_key() },
            { "ancillary_options", p => p.ancillary_options() },
            { "and_key", p => p.and_key() },
            { "ansi_datatypes", p => p.ansi_datatypes() },
            { "any_key", p => p.any_key() },
            { "anyschema_key", p => p.anyschema_key() },
            { "appendChildxml_key", p => p.appendChildxml_key() },
            { "apply_key", p => p.apply_key() },
            { "archive_key", p => p.archive_key() },
            { "archivelog_key", p => p.archivelog_key() },
            { "are_key", p => p.are_key() },
            { "argument", p => p.argument() },
            { "argument_type", p => p.argument_type() },
            { "argumentfull", p => p.argumentfull() },
            { "array_DML_clause", p => p.array_DML_clause() },
            { "array_DML_clause_predicate", p => p.array_DML_clause_predicate() },
            { "array_argument", p => p.array_argument() },
            { "array_dml_clause_options", p => p.array_dml_clause_options() },
            { "array_key", p => p.array_key() },
            { "as_key", p => p.as_key() },
            { "asc_key", p => p.asc_key() },
            { "assignment_statement", p => p.assignment_statement() },
            { "associate_key", p => p.associate_key() },
            { "astrisk_mode_dateTimeExpressionPredicate", p => p.astrisk_mode_dateTimeExpressionPredicate() },
            { "astriskdateTimeExpression", p => p.astriskdateTimeExpression() },
            { "at_key", p => p.at_key() },
            { "at_timezone_quoted", p => p.at_timezone_quoted() },
            { "atom", p => p.atom() },
            { "attribute_clustering_clause", p => p.attribute_clustering_clause() },
            { "attribute_definition", p => p.attribute_definition() },
            { "attribute_name", p => p.attribute_name() },
            { "audit_key", p => p.audit_key() },
            { "audit_privilege", p => p.audit_privilege() },
            { "authenticated_key", p => p.authenticated_key() },
            { "authid_key", p => p.authid_key() },
            { "authorization_key", p => p.authorization_key() },
            { "auto_key", p => p.auto_key() },
            { "autoallocate_key", p => p.autoallocate_key() },
            { "autoextend_clause", p => p.autoextend_clause() },
            { "autoextend_key", p => p.autoextend_key() },
            { "automatic_key", p => p.automatic_key() },
            { "autonomous_transaction_key", p => p.autonomous_transaction_key() },
            { "availability_key", p => p.availability_key() },
            { "backup_key", p => p.backup_key() },
            { "badfile_key", p => p.badfile_key() },
            { "basic_key", p => p.basic_key() },
            { "basicfile_key", p => p.basicfile_key() },
            { "batch_key", p => p.batch_key() },
            { "become_key", p => p.become_key() },
            { "before_key", p => p.before_key() },
            { "begin_key", p => p.begin_key() },
            { "between_bound", p => p.between_bound() },
            { "between_elements", p => p.between_elements() },
            { "between_key", p => p.between_key() },
            { "bfile_key", p => p.bfile_key() },
            { "big_key", p => p.big_key() },
            { "bigfile_key", p => p.bigfile_key() },
            { "binary_double_infinity_key", p => p.binary_double_infinity_key() },
            { "binary_double_key", p => p.binary_double_key() },
            { "binary_double_max_normal_key", p => p.binary_double_max_normal_key() },
            { "binary_double_max_subnormal_key", p => p.binary_double_max_subnormal_key() },
            { "binary_double_min_normal_key", p => p.binary_double_min_normal_key() },
            { "binary_double_min_subnormal_key", p => p.binary_double_min_subnormal_key() },
            { "binary_double_nan_key", p => p.binary_double_nan_key() },
            { "binary_float_infinity_key", p => p.binary_float_infinity_key() },
            { "binary_float_key", p => p.binary_float_key() },
            { "binary_float_max_normal_key", p => p.binary_float_max_normal_key() },
            { "binary_float_max_subnormal_key", p => p.binary_float_max_subnormal_key() },
            { "binary_float_min_normal_key", p => p.binary_float_min_normal_key() },
            { "binary_float_min_subnormal_key", p => p.binary_float_min_subnormal_key() },
            { "binary_float_nan_key", p => p.binary_float_nan_key() },
            { "binary_integer_key", p => p.binary_integer_key() },
            { "binary_key", p => p.binary_key() },
            { "bind_variable", p => p.bind_variable() },
            { "bind_variable_identifier", p => p.bind_variable_identifier() },
            { "bind_variable_identifier_part", p => p.bind_variable_identifier_part() },
            { "binding_clause", p => p.binding_clause() },
            { "binding_key", p => p.binding_key() },
            { "binding_options", p => p.binding_options() },
            { "bindvariable_identifier", p => p.bindvariable_identifier() },
            { "bitmap_key", p => p.bitmap_key() },
            { "blob_key", p => p.blob_key() },
            { "block", p => p.block() },
            { "blocksize_key", p => p.blocksize_key() },
            { "body", p => p.body() },
            { "body_key", p => p.body_key() },
            { "boolean_key", p => p.boolean_key() },
            { "both_key", p => p.both_key() },
            { "bounds_clause", p => p.bounds_clause() },
            { "breadth_key", p => p.breadth_key() },
            { "buffer_pool_key", p => p.buffer_pool_key() },
            { "build_key", p => p.build_key() },
            { "builtin_key", p => p.builtin_key() },
            { "bulk_key", p => p.bulk_key() },
            { "by_key", p => p.by_key() },
            { "byte_key", p => p.byte_key() },
            { "byteordermark_key", p => p.byteordermark_key() },
            { "bytes_key", p => p.bytes_key() },
            { "c_agent_in_clause", p => p.c_agent_in_clause() },
            { "c_key", p => p.c_key() },
            { "c_parameters_clause", p => p.c_parameters_clause() },
            { "c_spec", p => p.c_spec() },
            { "cache_key", p => p.cache_key() },
            { "call_key", p => p.call_key() },
            { "call_spec", p => p.call_spec() },
            { "calling_key", p => p.calling_key() },
            { "calling_standard_caluse", p => p.calling_standard_caluse() },
            { "canonical_key", p => p.canonical_key() },
            { "capacity_key", p => p.capacity_key() },
            { "cascade_options", p => p.cascade_options() },
            { "case_else_part", p => p.case_else_part() },
            { "case_key", p => p.case_key() },
            { "case_statement", p => p.case_statement(default(bool)) },
            { "castAsExpression", p => p.castAsExpression() },
            { "cast_key", p => p.cast_key() },
            { "cell_assignment", p => p.cell_assignment() },
            { "cell_flash_cache_key", p => p.cell_flash_cache_key() },
            { "cell_reference_options", p => p.cell_reference_options() },
            { "change_key", p => p.change_key() },
            { "char_cs_key", p => p.char_cs_key() },
            { "char_key", p => p.char_key() },
            { "char_set_name", p => p.char_set_name() },
            { "character_key", p => p.character_key() },
            { "character_set_name", p => p.character_set_name() },
            { "character_set_part", p => p.character_set_part() },
            { "characters_key", p => p.characters_key() },
            { "characterset_key", p => p.characterset_key() },
            { "charset_value", p => p.charset_value() },
            { "charsetform_key", p => p.charsetform_key() },
            { "charsetid_key", p => p.charsetid_key() },
            { "checkpoint_key", p => p.checkpoint_key() },
            { "chr_key", p => p.chr_key() },
            { "chunk_key", p => p.chunk_key() },
            { "class_key", p => p.class_key() },
            { "clob_key", p => p.clob_key() },
            { "clone_key", p => p.clone_key() },
            { "close_key", p => p.close_key() },
            { "close_statement", p => p.close_statement() },
            { "cluster_index_clause", p => p.cluster_index_clause() },
            { "cluster_key", p => p.cluster_key() },
            { "cluster_name", p => p.cluster_name() },
            { "clustering_key", p => p.clustering_key() },
            { "coalesce_index_partition", p => p.coalesce_index_partition() },
            { "coalesce_key", p => p.coalesce_key() },
            { "coalesce_table_partition", p => p.coalesce_table_partition() },
            { "coalesce_table_subpartition", p => p.coalesce_table_subpartition() },
            { "collate_clause", p => p.collate_clause() },
            { "collate_v20_key", p => p.collate_v20_key() },
            { "collation_v12_key", p => p.collation_v12_key() },
            { "collect_key", p => p.collect_key() },
            { "collect_order_by_part", p => p.collect_order_by_part() },
            { "collection_name", p => p.collection_name() },
            { "column_alias", p => p.column_alias() },
            { "column_based_update_set_clause", p => p.column_based_update_set_clause() },
            { "column_clauses", p => p.column_clauses() },
            { "column_definition", p => p.column_definition() },
            { "column_definition_AND_virtual_column_definition_Combined", p => p.column_definition_AND_virtual_column_definition_Combined() },
            { "column_definition_for_modify_table_clause", p => p.column_definition_for_modify_table_clause() },
            { "column_expression", p => p.column_expression() },
            { "column_key", p => p.column_key() },
            { "column_list", p => p.column_list() },
            { "column_name", p => p.column_name() },
            { "column_options", p => p.column_options() },
            { "column_properties", p => p.column_properties() },
            { "column_transforms", p => p.column_transforms() },
            { "column_value_key", p => p.column_value_key() },
            { "column_virtual_column_list", p => p.column_virtual_column_list() },
            { "commaRule", p => p.commaRule() },
            { "comment_key", p => p.comment_key() },
            { "comment_privilege", p => p.comment_privilege() },
            { "comment_privilege_options", p => p.comment_privilege_options() },
            { "comment_statement", p => p.comment_statement() },
            { "commit_clause", p => p.commit_clause() },
            { "commit_key", p => p.commit_key() },
            { "commit_statement", p => p.commit_statement() },
            { "commit_switchover_clause", p => p.commit_switchover_clause() },
            { "committed_key", p => p.committed_key() },
            { "compact_key", p => p.compact_key() },
            { "compatibility_key", p => p.compatibility_key() },
            { "compatible_key", p => p.compatible_key() },
            { "compile_key", p => p.compile_key() },
            { "compile_type_clause", p => p.compile_type_clause() },
            { "compiler_parameters_clause", p => p.compiler_parameters_clause() },
            { "compound_expression", p => p.compound_expression() },
            { "compound_key", p => p.compound_key() },
            { "compound_trigger_block", p => p.compound_trigger_block() },
            { "compress_key", p => p.compress_key() },
            { "compression_key", p => p.compression_key() },
            { "compund_expression_not_part", p => p.compund_expression_not_part() },
            { "compund_expression_operator_part", p => p.compund_expression_operator_part() },
            { "compute_key", p => p.compute_key() },
            { "concat_key", p => p.concat_key() },
            { "concatenation", p => p.concatenation() },
            { "concatenation_op", p => p.concatenation_op() },
            { "concatenation_wrapper", p => p.concatenation_wrapper() },
            { "condition", p => p.condition() },
            { "condition_wrapper", p => p.condition_wrapper() },
            { "conditional_insert_clause", p => p.conditional_insert_clause() },
            { "conditional_insert_else_part", p => p.conditional_insert_else_part() },
            { "conditional_insert_when_part", p => p.conditional_insert_when_part() },
            { "connect_by_root_key", p => p.connect_by_root_key() },
            { "connect_key", p => p.connect_key() },
            { "connect_string", p => p.connect_string() },
            { "constant", p => p.constant() },
            { "constant_interval", p => p.constant_interval() },
            { "constant_key", p => p.constant_key() },
            { "constant_list", p => p.constant_list() },
            { "constant_with_true_false", p => p.constant_with_true_false() },
            { "constraint", p => p.constraint() },
            { "constraint_clauses_predicate", p => p.constraint_clauses_predicate() },
            { "constraint_key", p => p.constraint_key() },
            { "constraint_name", p => p.constraint_name() },
            { "constraint_options", p => p.constraint_options() },
            { "constraint_state", p => p.constraint_state() },
            { "constraints_key", p => p.constraints_key() },
            { "constructor_declaration", p => p.constructor_declaration() },
            { "constructor_spec", p => p.constructor_spec() },
            { "content_key", p => p.content_key() },
            { "contents_key", p => p.contents_key() },
            { "context_clause_optional", p => p.context_clause_optional() },
            { "context_key", p => p.context_key() },
            { "continue_key", p => p.continue_key() },
            { "continue_statement", p => p.continue_statement() },
            { "controlfile_clauses", p => p.controlfile_clauses() },
            { "controlfile_key", p => p.controlfile_key() },
            { "conversion_key", p => p.conversion_key() },
            { "convert_database_clause", p => p.convert_database_clause() },
            { "convert_key", p => p.convert_key() },
            { "corrupt_xid_all_key", p => p.corrupt_xid_all_key() },
            { "corrupt_xid_key", p => p.corrupt_xid_key() },
            { "corruption_key", p => p.corruption_key() },
            { "cost_class_name", p => p.cost_class_name() },
            { "cost_key", p => p.cost_key() },
            { "cost_matrix_clause", p => p.cost_matrix_clause() },
            { "count_key", p => p.count_key() },
            { "create_any_privilege_options", p => p.create_any_privilege_options() },
            { "create_cube_privilege_options", p => p.create_cube_privilege_options() },
            { "create_database_link_options", p => p.create_database_link_options() },
            { "create_database_link_statement", p => p.create_database_link_statement() },
            { "create_database_statement", p => p.create_database_statement() },
            { "create_datafile_clause", p => p.create_datafile_clause() },
            { "create_function_spec_body", p => p.create_function_spec_body() },
            { "create_function_spec_body_predicate", p => p.create_function_spec_body_predicate() },
            { "create_index_statement", p => p.create_index_statement() },
            { "create_indextype_statement", p => p.create_indextype_statement() },
            { "create_java_statement", p => p.create_java_statement() },
            { "create_java_statement_predicate", p => p.create_java_statement_predicate() },
            { "create_key", p => p.create_key() },
            { "create_library", p => p.create_library() },
            { "create_materialized_view_log_statement", p => p.create_materialized_view_log_statement() },
            { "create_materialized_view_statement", p => p.create_materialized_view_statement() },
            { "create_operator_statement", p => p.create_operator_statement() },
            { "create_operator_statement_predicate", p => p.create_operator_statement_predicate() },
            { "create_package", p => p.create_package() },
            { "create_package_predicate", p => p.create_package_predicate() },
            { "create_privilege", p => p.create_privilege() },
            { "create_privilege_options", p => p.create_privilege_options() },
            { "create_procedure_spec_body", p => p.create_procedure_spec_body() },
            { "create_procedure_spec_body_predicate", p => p.create_procedure_spec_body_predicate() },
            { "create_public_privilege_options", p => p.create_public_privilege_options() },
            { "create_role_statement", p => p.create_role_statement() },
            { "create_schema_statement", p => p.create_schema_statement() },
            { "create_sequence", p => p.create_sequence() },
            { "create_statement_skip", p => p.create_statement_skip() },
            { "create_statement_skip_to_semi", p => p.create_statement_skip_to_semi() },
            { "create_statements", p => p.create_statements() },
            { "create_synonym_statement", p => p.create_synonym_statement() },
            { "create_table_statement", p => p.create_table_statement() },
            { "create_table_statement_predicate", p => p.create_table_statement_predicate() },
            { "create_tablespace_statement", p => p.create_tablespace_statement() },
            { "create_tablespace_statement_predicate", p => p.create_tablespace_statement_predicate() },
            { "create_trigger", p => p.create_trigger() },
            { "create_type", p => p.create_type() },
            { "create_user_statement", p => p.create_user_statement() },
            { "create_view_statement", p => p.create_view_statement() },
            { "creation_key", p => p.creation_key() },
            { "critical_key", p => p.critical_key() },
            { "cross_key", p => p.cross_key() },
            { "cube_key", p => p.cube_key() },
            { "current_key", p => p.current_key() },
            { "current_of_clause", p => p.current_of_clause() },
            { "current_user_key", p => p.current_user_key() },
            { "cursor_declaration", p => p.cursor_declaration() },
            { "cursor_expression", p => p.cursor_expression() },
            { "cursor_key", p => p.cursor_key() },
            { "cursor_loop_param", p => p.cursor_loop_param() },
            { "cursor_manipulation_statements", p => p.cursor_manipulation_statements() },
            { "cursor_name", p => p.cursor_name() },
            { "cursor_name_for_dec", p => p.cursor_name_for_dec() },
            { "customdatum_key", p => p.customdatum_key() },
            { "cycle_clause", p => p.cycle_clause() },
            { "cycle_key", p => p.cycle_key() },
            { "data_manipulation_language_statements", p => p.data_manipulation_language_statements() },
            { "database_file_clauses", p => p.database_file_clauses() },
            { "database_key", p => p.database_key() },
            { "database_logging_clauses", p => p.database_logging_clauses() },
            { "database_name", p => p.database_name() },
            { "database_options", p => p.database_options() },
            { "datafile_key", p => p.datafile_key() },
            { "datafile_tempfile_clauses", p => p.datafile_tempfile_clauses() },
            { "datafile_tempfile_redo_log_file_spec", p => p.datafile_tempfile_redo_log_file_spec() },
            { "datafiles_key", p => p.datafiles_key() },
            { "datatype", p => p.datatype() },
            { "date_cache_key", p => p.date_cache_key() },
            { "date_key", p => p.date_key() },
            { "date_type_spec", p => p.date_type_spec() },
            { "datetime_expression", p => p.datetime_expression() },
            { "day_key", p => p.day_key() },
            { "db_role_change_key", p => p.db_role_change_key() },
            { "dblink", p => p.dblink() },
            { "dblink_authentication", p => p.dblink_authentication() },
            { "dbtimezone_key", p => p.dbtimezone_key() },
            { "ddl_key", p => p.ddl_key() },
            { "deallocate_key", p => p.deallocate_key() },
            { "deallocate_unused_clause", p => p.deallocate_unused_clause() },
            { "debug_key", p => p.debug_key() },
            { "debug_privilege", p => p.debug_privilege() },
            { "debug_privilege_options", p => p.debug_privilege_options() },
            { "dec_key", p => p.dec_key() },
            { "decimal_key", p => p.decimal_key() },
            { "declare_key", p => p.declare_key() },
            { "declare_spec", p => p.declare_spec() },
            { "decode_key", p => p.decode_key() },
            { "decode_or_xml_functions", p => p.decode_or_xml_functions() },
            { "decode_or_xml_functions2_key", p => p.decode_or_xml_functions2_key() },
            { "decode_or_xml_functions_key", p => p.decode_or_xml_functions_key() },
            { "decompose_key", p => p.decompose_key() },
            { "decrement_key", p => p.decrement_key() },
            { "decrypt_key", p => p.decrypt_key() },
            { "deduplicate_key", p => p.deduplicate_key() },
            { "default_collation_clause", p => p.default_collation_clause() },
            { "default_key", p => p.default_key() },
            { "default_on_null_clause", p => p.default_on_null_clause() },
            { "default_settings_clauses", p => p.default_settings_clauses() },
            { "default_temp_tablespace_AND_default_tablespace_AND_undo_tablespace_Combined", p => p.default_temp_tablespace_AND_default_tablespace_AND_undo_tablespace_Combined() },
            { "default_value_part", p => p.default_value_part() },
            { "defaultif_key", p => p.defaultif_key() },
            { "deferrable_key", p => p.deferrable_key() },
            { "deferred_key", p => p.deferred_key() },
            { "deferred_segment_creation", p => p.deferred_segment_creation() },
            { "definer_key", p => p.definer_key() },
            { "degree_key", p => p.degree_key() },
            { "delete_key", p => p.delete_key() },
            { "delete_privilege", p => p.delete_privilege() },
            { "delete_privilege_options", p => p.delete_privilege_options() },
            { "delete_statement", p => p.delete_statement() },
            { "deletexml_key", p => p.deletexml_key() },
            { "delim_spec", p => p.delim_spec() },
            { "delimited_key", p => p.delimited_key() },
            { "dense_rank_key", p => p.dense_rank_key() },
            { "dependent_exceptions_part", p => p.dependent_exceptions_part() },
            { "dependent_handling_clause", p => p.dependent_handling_clause() },
            { "dependent_tables_clause", p => p.dependent_tables_clause() },
            { "depth_key", p => p.depth_key() },
            { "desc_key", p => p.desc_key() },
            { "deterministic_key", p => p.deterministic_key() },
            { "dictionary_key", p => p.dictionary_key() },
            { "dimension_key", p => p.dimension_key() },
            { "directory_key", p => p.directory_key() },
            { "directory_name", p => p.directory_name() },
            { "directory_object_name", p => p.directory_object_name() },
            { "disable_directory_link_check_key", p => p.disable_directory_link_check_key() },
            { "disable_key", p => p.disable_key() },
            { "disabled_key", p => p.disabled_key() },
            { "disallow_key", p => p.disallow_key() },
            { "disassociate_key", p => p.disassociate_key() },
            { "discardfile_key", p => p.discardfile_key() },
            { "diskgroup_key", p => p.diskgroup_key() },
            { "distinct_key", p => p.distinct_key() },
            { "distribute_key", p => p.distribute_key() },
            { "dml_event_element", p => p.dml_event_element() },
            { "dml_event_nested_clause", p => p.dml_event_nested_clause() },
            { "dml_key", p => p.dml_key() },
            { "dml_table_expression_clause", p => p.dml_table_expression_clause() },
            { "domain_index_clause", p => p.domain_index_clause() },
            { "domain_index_filter_orderby_online_clause", p => p.domain_index_filter_orderby_online_clause() },
            { "domain_index_filter_orderby_online_clause_predicate", p => p.domain_index_filter_orderby_online_clause_predicate() },
            { "domain_index_order_by_clause", p => p.domain_index_order_by_clause() },
            { "domain_index_order_by_elements", p => p.domain_index_order_by_elements() },
            { "double_key", p => p.double_key() },
            { "downgrade_key", p => p.downgrade_key() },
            { "drop_any_privilege_options", p => p.drop_any_privilege_options() },
            { "drop_binding_clause", p => p.drop_binding_clause() },
            { "drop_cluster_statement", p => p.drop_cluster_statement() },
            { "drop_column_clause", p => p.drop_column_clause() },
            { "drop_column_clause_options", p => p.drop_column_clause_options() },
            { "drop_constraint_clause", p => p.drop_constraint_clause() },
            { "drop_context_statement", p => p.drop_context_statement() },
            { "drop_database_link_statement", p => p.drop_database_link_statement() },
            { "drop_database_statement", p => p.drop_database_statement() },
            { "drop_dimension_statement", p => p.drop_dimension_statement() },
            { "drop_directory_statement", p => p.drop_directory_statement() },
            { "drop_diskgroup_statement", p => p.drop_diskgroup_statement() },
            { "drop_edition_statement", p => p.drop_edition_statement() },
            { "drop_flashback_archive_statement", p => p.drop_flashback_archive_statement() },
            { "drop_function", p => p.drop_function() },
            { "drop_index_partition", p => p.drop_index_partition() },
            { "drop_index_statement", p => p.drop_index_statement() },
            { "drop_indextype_statement", p => p.drop_indextype_statement() },
            { "drop_java_statement", p => p.drop_java_statement() },
            { "drop_key", p => p.drop_key() },
            { "drop_library_statement", p => p.drop_library_statement() },
            { "drop_logfile_options", p => p.drop_logfile_options() },
            { "drop_materialized_view_log_statement", p => p.drop_materialized_view_log_statement() },
            { "drop_materialized_view_statement", p => p.drop_materialized_view_statement() },
            { "drop_operator_statement", p => p.drop_operator_statement() },
            { "drop_outline_statement", p => p.drop_outline_statement() },
            { "drop_package", p => p.drop_package() },
            { "drop_privilege", p => p.drop_privilege() },
            { "drop_privilege_options", p => p.drop_privilege_options() },
            { "drop_procedure", p => p.drop_procedure() },
            { "drop_profile_statement", p => p.drop_profile_statement() },
            { "drop_public_privilege_options", p => p.drop_public_privilege_options() },
            { "drop_restore_point_statement", p => p.drop_restore_point_statement() },
            { "drop_role_statement", p => p.drop_role_statement() },
            { "drop_rollback_segment_statement", p => p.drop_rollback_segment_statement() },
            { "drop_sequence", p => p.drop_sequence() },
            { "drop_sequence_statement", p => p.drop_sequence_statement() },
            { "drop_statement_skip", p => p.drop_statement_skip() },
            { "drop_statements", p => p.drop_statements() },
            { "drop_supplemental_log_list", p => p.drop_supplemental_log_list() },
            { "drop_synonym_statement", p => p.drop_synonym_statement() },
            { "drop_table_partition", p => p.drop_table_partition() },
            { "drop_table_statement", p => p.drop_table_statement() },
            { "drop_table_subpartition", p => p.drop_table_subpartition() },
            { "drop_tablespace_statement", p => p.drop_tablespace_statement() },
            { "drop_trigger", p => p.drop_trigger() },
            { "drop_type", p => p.drop_type() },
            { "drop_user_statement", p => p.drop_user_statement() },
            { "drop_view_statement", p => p.drop_view_statement() },
            { "dsinterval_unconstrained_key", p => p.dsinterval_unconstrained_key() },
            { "duplicate_key", p => p.duplicate_key() },
            { "duplicated_v12_key", p => p.duplicated_v12_key() },
            { "duration_key", p => p.duration_key() },
            { "dynamic_returning_clause", p => p.dynamic_returning_clause() },
            { "e_key", p => p.e_key() },
            { "each_key", p => p.each_key() },
            { "edition_key", p => p.edition_key() },
            { "edition_name", p => p.edition_name() },
            { "editionable_options", p => p.editionable_options() },
            { "editionable_v12_key", p => p.editionable_v12_key() },
            { "editioning_key", p => p.editioning_key() },
            { "editions_key", p => p.editions_key() },
            { "element_spec", p => p.element_spec() },
            { "element_spec_options", p => p.element_spec_options() },
            { "element_spec_predicate", p => p.element_spec_predicate() },
            { "else_key", p => p.else_key() },
            { "else_part", p => p.else_part() },
            { "elsif_key", p => p.elsif_key() },
            { "elsif_part", p => p.elsif_part() },
            { "empty_key", p => p.empty_key() },
            { "enable_disable_clause", p => p.enable_disable_clause() },
            { "enable_key", p => p.enable_key() },
            { "enabled_key", p => p.enabled_key() },
            { "enclosed_key", p => p.enclosed_key() },
            { "encrypt_key", p => p.encrypt_key() },
            { "encryption_key", p => p.encryption_key() },
            { "encryption_spec_blank", p => p.encryption_spec_blank() },
            { "end_key", p => p.end_key() },
            { "endian_key", p => p.endian_key() },
            { "entityescaping_key", p => p.entityescaping_key() },
            { "equality_expression", p => p.equality_expression() },
            { "error_key", p => p.error_key() },
            { "error_logging_clause", p => p.error_logging_clause() },
            { "error_logging_into_part", p => p.error_logging_into_part() },
            { "error_logging_reject_part", p => p.error_logging_reject_part() },
            { "errors_key", p => p.errors_key() },
            { "escape_key", p => p.escape_key() },
            { "evalname_key", p => p.evalname_key() },
            { "except_key", p => p.except_key() },
            { "exception_clause", p => p.exception_clause() },
            { "exception_declaration", p => p.exception_declaration() },
            { "exception_handler", p => p.exception_handler() },
            { "exception_init_key", p => p.exception_init_key() },
            { "exception_key", p => p.exception_key() },
            { "exception_name", p => p.exception_name() },
            { "exceptions_clause", p => p.exceptions_clause() },
            { "exceptions_key", p => p.exceptions_key() },
            { "exchange_partition_subpart", p => p.exchange_partition_subpart() },
            { "exclude_key", p => p.exclude_key() },
            { "excluding_key", p => p.excluding_key() },
            { "exclusive_key", p => p.exclusive_key() },
            { "execute_immediate_statement", p => p.execute_immediate_statement() },
            { "execute_key", p => p.execute_key() },
            { "execute_privilege", p => p.execute_privilege() },
            { "execute_privilege_options", p => p.execute_privilege_options() },
            { "exempt_key", p => p.exempt_key() },
            { "exempt_privilege", p => p.exempt_privilege() },
            { "exempt_privilege_options", p => p.exempt_privilege_options() },
            { "exists_key", p => p.exists_key() },
            { "exit_key", p => p.exit_key() },
            { "exit_statement", p => p.exit_statement() },
            { "expire_key", p => p.expire_key() },
            { "explain_key", p => p.explain_key() },
            { "explain_statement", p => p.explain_statement() },
            { "expression", p => p.expression() },
            { "expression_list", p => p.expression_list() },
            { "expression_or_vector", p => p.expression_or_vector() },
            { "expression_wrapper", p => p.expression_wrapper() },
            { "extend_key", p => p.extend_key() },
            { "extended_v12_key", p => p.extended_v12_key() },
            { "extent_key", p => p.extent_key() },
            { "extent_management_clause", p => p.extent_management_clause() },
            { "external_data_properties", p => p.external_data_properties() },
            { "external_key", p => p.external_key() },
            { "external_library_reference", p => p.external_library_reference() },
            { "external_parameter", p => p.external_parameter() },
            { "external_table_clause", p => p.external_table_clause() },
            { "externally_key", p => p.externally_key() },
            { "extra_key", p => p.extra_key() },
            { "extract_key", p => p.extract_key() },
            { "extractvalue_key", p => p.extractvalue_key() },
            { "factoring_element", p => p.factoring_element() },
            { "failed_key", p => p.failed_key() },
            { "false_key", p => p.false_key() },
            { "fetch_key", p => p.fetch_key() },
            { "fetch_statement", p => p.fetch_statement() },
            { "field_definitions", p => p.field_definitions() },
            { "field_detail", p => p.field_detail() },
            { "field_key", p => p.field_key() },
            { "field_list", p => p.field_list() },
            { "field_name", p => p.field_name() },
            { "field_spec", p => p.field_spec() },
            { "fields_key", p => p.fields_key() },
            { "file_name", p => p.file_name() },
            { "file_reference", p => p.file_reference() },
            { "file_specification", p => p.file_specification() },
            { "file_specification_list", p => p.file_specification_list() },
            { "filesystem_like_logging_key", p => p.filesystem_like_logging_key() },
            { "filter_by_clause", p => p.filter_by_clause() },
            { "filter_key", p => p.filter_key() },
            { "fipsflag_key", p => p.fipsflag_key() },
            { "first_value_key", p => p.first_value_key() },
            { "fixed_key", p => p.fixed_key() },
            { "flash_cache_key", p => p.flash_cache_key() },
            { "flashback_archive_clause", p => p.flashback_archive_clause() },
            { "flashback_archive_name", p => p.flashback_archive_name() },
            { "flashback_key", p => p.flashback_key() },
            { "flashback_mode_clause", p => p.flashback_mode_clause() },
            { "flashback_privilege", p => p.flashback_privilege() },
            { "flashback_privilege_options", p => p.flashback_privilege_options() },
            { "flashback_query_as_clause", p => p.flashback_query_as_clause() },
            { "flashback_query_versions_clause", p => p.flashback_query_versions_clause() },
            { "float_key", p => p.float_key() },
            { "folder_key", p => p.folder_key() },
            { "following_key", p => p.following_key() },
            { "follows_key", p => p.follows_key() },
            { "for_each_row", p => p.for_each_row() },
            { "for_increment_decrement_type", p => p.for_increment_decrement_type() },
            { "for_key", p => p.for_key() },
            { "for_like_part", p => p.for_like_part() },
            { "for_update_clause", p => p.for_update_clause() },
            { "for_update_of_part", p => p.for_update_of_part() },
            { "for_update_options", p => p.for_update_options() },
            { "forall_key", p => p.forall_key() },
            { "forall_statement", p => p.forall_statement() },
            { "force_key", p => p.force_key() },
            { "force_privilege", p => p.force_privilege() },
            { "force_privilege_options", p => p.force_privilege_options() },
            { "foreign_key", p => p.foreign_key() },
            { "format_key", p => p.format_key() },
            { "freelist_key", p => p.freelist_key() },
            { "freelists_key", p => p.freelists_key() },
            { "freepools_key", p => p.freepools_key() },
            { "from_clause", p => p.from_clause() },
            { "from_first_or_last", p => p.from_first_or_last() },
            { "from_key", p => p.from_key() },
            { "full_database_recovery", p => p.full_database_recovery() },
            { "full_key", p => p.full_key() },
            { "func_decl_in_type", p => p.func_decl_in_type(default(string)) },
            { "function_argument", p => p.function_argument() },
            { "function_argument_analytic", p => p.function_argument_analytic() },
            { "function_argument_modeling", p => p.function_argument_modeling() },
            { "function_argument_modeling_element", p => p.function_argument_modeling_element() },
            { "function_call", p => p.function_call() },
            { "function_key", p => p.function_key() },
            { "function_name", p => p.function_name() },
            { "g_key", p => p.g_key() },
            { "general_element_part", p => p.general_element_part() },
            { "general_recovery", p => p.general_recovery() },
            { "general_recovery_header", p => p.general_recovery_header() },
            { "general_table_ref", p => p.general_table_ref() },
            { "generated_key", p => p.generated_key() },
            { "global_key", p => p.global_key() },
            { "global_name_key", p => p.global_name_key() },
            { "global_partitioned_index", p => p.global_partitioned_index() },
            { "globally_key", p => p.globally_key() },
            { "goto_key", p => p.goto_key() },
            { "goto_statement", p => p.goto_statement() },
            { "grant_key", p => p.grant_key() },
            { "grant_object_privileges", p => p.grant_object_privileges() },
            { "grant_privilege", p => p.grant_privilege() },
            { "grant_privilege_options", p => p.grant_privilege_options() },
            { "grant_statement", p => p.grant_statement() },
            { "grant_statement_skip_to_semi", p => p.grant_statement_skip_to_semi() },
            { "grant_system_privileges", p => p.grant_system_privileges() },
            { "grantee", p => p.grantee() },
            { "grantee_clause", p => p.grantee_clause() },
            { "greatest_key", p => p.greatest_key() },
            { "group_by_clause", p => p.group_by_clause() },
            { "group_by_elements", p => p.group_by_elements() },
            { "group_key", p => p.group_key() },
            { "grouping_key", p => p.grouping_key() },
            { "grouping_sets_clause", p => p.grouping_sets_clause() },
            { "grouping_sets_elements", p => p.grouping_sets_elements() },
            { "groups_key", p => p.groups_key() },
            { "guarantee_key", p => p.guarantee_key() },
            { "guard_key", p => p.guard_key() },
            { "hash_key", p => p.hash_key() },
            { "hash_partition_quantity", p => p.hash_partition_quantity() },
            { "hash_partitions_AND_composite_hash_partitions_Combined", p => p.hash_partitions_AND_composite_hash_partitions_Combined() },
            { "hash_partitions_by_quantity", p => p.hash_partitions_by_quantity() },
            { "hash_subpartition_desc", p => p.hash_subpartition_desc() },
            { "hash_subpartition_quantity", p => p.hash_subpartition_quantity() },
            { "hash_subparts_by_quantity", p => p.hash_subparts_by_quantity() },
            { "having_clause", p => p.having_clause() },
            { "having_key", p => p.having_key() },
            { "heap_key", p => p.heap_key() },
            { "hierarchical_query_clause", p => p.hierarchical_query_clause() },
            { "hierarchy_key", p => p.hierarchy_key() },
            { "high_key", p => p.high_key() },
            { "hour_key", p => p.hour_key() },
            { "id", p => p.id() },
            { "id_expression", p => p.id_expression() },
            { "id_expression_with_SQL_Reserved_Keywords", p => p.id_expression_with_SQL_Reserved_Keywords() },
            { "id_key", p => p.id_key() },
            { "id_with_SQL_Reserved_Keywords", p => p.id_with_SQL_Reserved_Keywords() },
            { "identified_key", p => p.identified_key() },
            { "identifier_key", p => p.identifier_key() },
            { "identity_clause", p => p.identity_clause() },
            { "identity_options", p => p.identity_options() },
            { "identity_options_parentheses", p => p.identity_options_parentheses() },
            { "if_key", p => p.if_key() },
            { "if_statement", p => p.if_statement() },
            { "ignore_key", p => p.ignore_key() },
            { "immediate_key", p => p.immediate_key() },
            { "implementation_clause", p => p.implementation_clause() },
            { "implementation_type", p => p.implementation_type() },
            { "implementation_type_name", p => p.implementation_type_name() },
            { "in_elements", p => p.in_elements() },
            { "in_key", p => p.in_key() },
            { "in_out_line_constraints", p => p.in_out_line_constraints() },
            { "include_key", p => p.include_key() },
            { "increment_key", p => p.increment_key() },
            { "index_attributes_blank", p => p.index_attributes_blank() },
            { "index_key", p => p.index_key() },
            { "index_name", p => p.index_name() },
            { "index_org_overflow_clause", p => p.index_org_overflow_clause() },
            { "index_org_table_clause_blank", p => p.index_org_table_clause_blank() },
            { "index_partition_clause", p => p.index_partition_clause() },
            { "index_partition_description", p => p.index_partition_description() },
            { "index_partitioning_clause", p => p.index_partitioning_clause() },
            { "index_properties_blank", p => p.index_properties_blank() },
            { "index_properties_optional", p => p.index_properties_optional() },
            { "index_property_optional", p => p.index_property_optional() },
            { "index_spec", p => p.index_spec() },
            { "index_spec_list", p => p.index_spec_list() },
            { "index_subpartition_clause", p => p.index_subpartition_clause() },
            { "indexed_key", p => p.indexed_key() },
            { "indextype_key", p => p.indextype_key() },
            { "indextype_name", p => p.indextype_name() },
            { "indextype_options", p => p.indextype_options() },
            { "indextype_with_clause", p => p.indextype_with_clause() },
            { "indicator_key", p => p.indicator_key() },
            { "indices_key", p => p.indices_key() },
            { "individual_hash_partition", p => p.individual_hash_partition() },
            { "individual_hash_partitions", p => p.individual_hash_partitions() },
            { "individual_hash_subparts", p => p.individual_hash_subparts() },
            { "infinite_key", p => p.infinite_key() },
            { "init_spec", p => p.init_spec() },
            { "initial_key", p => p.initial_key() },
            { "initially_key", p => p.initially_key() },
            { "initrans_key", p => p.initrans_key() },
            { "inline_constraint", p => p.inline_constraint() },
            { "inline_constraints_options", p => p.inline_constraints_options() },
            { "inline_key", p => p.inline_key() },
            { "inline_outline_constraints", p => p.inline_outline_constraints() },
            { "inmemory_clause", p => p.inmemory_clause() },
            { "inmemory_distribute", p => p.inmemory_distribute() },
            { "inmemory_distribute_predicate", p => p.inmemory_distribute_predicate() },
            { "inmemory_duplicate", p => p.inmemory_duplicate() },
            { "inmemory_duplicate_predicate", p => p.inmemory_duplicate_predicate() },
            { "inmemory_key", p => p.inmemory_key() },
            { "inmemory_memcompress", p => p.inmemory_memcompress() },
            { "inmemory_memcompress_predicate", p => p.inmemory_memcompress_predicate() },
            { "inmemory_parameters", p => p.inmemory_parameters() },
            { "inmemory_parameters_predicate", p => p.inmemory_parameters_predicate() },
            { "inmemory_priority", p => p.inmemory_priority() },
            { "inmemory_priority_predicate", p => p.inmemory_priority_predicate() },
            { "inner_key", p => p.inner_key() },
            { "inout_key", p => p.inout_key() },
            { "insert_into_clause", p => p.insert_into_clause() },
            { "insert_privilege", p => p.insert_privilege() },
            { "insert_privilege_options", p => p.insert_privilege_options() },
            { "insert_statement", p => p.insert_statement() },
            { "insertchildxml_key", p => p.insertchildxml_key() },
            { "insertchildxmlafter_key", p => p.insertchildxmlafter_key() },
            { "insertchildxmlbefore_key", p => p.insertchildxmlbefore_key() },
            { "insertxmlafter_key", p => p.insertxmlafter_key() },
            { "insertxmlbefore_key", p => p.insertxmlbefore_key() },
            { "instance_clauses", p => p.instance_clauses() },
            { "instance_key", p => p.instance_key() },
            { "instances_key", p => p.instances_key() },
            { "instead_key", p => p.instead_key() },
            { "int_key", p => p.int_key() },
            { "integer_key", p => p.integer_key() },
            { "interface_key", p => p.interface_key() },
            { "intersect_key", p => p.intersect_key() },
            { "interval_expression", p => p.interval_expression() },
            { "interval_key", p => p.interval_key() },
            { "intervals", p => p.intervals() },
            { "into_clause", p => p.into_clause() },
            { "into_key", p => p.into_key() },
            { "into_list_subpartition", p => p.into_list_subpartition() },
            { "into_range_list_partition_combined", p => p.into_range_list_partition_combined() },
            { "into_range_subpartition", p => p.into_range_subpartition() },
            { "invalidation_v12_key", p => p.invalidation_v12_key() },
            { "invisible_key", p => p.invisible_key() },
            { "invoker_rights_clause", p => p.invoker_rights_clause() },
            { "is_key", p => p.is_key() },
            { "isolation_key", p => p.isolation_key() },
            { "iterate_key", p => p.iterate_key() },
            { "java_key", p => p.java_key() },
            { "java_options", p => p.java_options() },
            { "java_spec", p => p.java_spec() },
            { "job_key", p => p.job_key() },
            { "join_clause", p => p.join_clause() },
            { "join_key", p => p.join_key() },
            { "join_on_part", p => p.join_on_part() },
            { "join_predicate", p => p.join_predicate() },
            { "join_using_part", p => p.join_using_part() },
            { "json_array_clause", p => p.json_array_clause() },
            { "json_array_content_clause", p => p.json_array_content_clause() },
            { "json_array_key", p => p.json_array_key() },
            { "json_arrayagg_clause", p => p.json_arrayagg_clause() },
            { "json_arrayagg_key", p => p.json_arrayagg_key() },
            { "json_key", p => p.json_key() },
            { "json_mergepatch_clause", p => p.json_mergepatch_clause() },
            { "json_mergepatch_key", p => p.json_mergepatch_key() },
            { "json_object_call", p => p.json_object_call() },
            { "json_object_key", p => p.json_object_key() },
            { "json_on_null_clause", p => p.json_on_null_clause() },
            { "json_query_clause", p => p.json_query_clause() },
            { "json_query_key", p => p.json_query_key() },
            { "json_query_returning_clause", p => p.json_query_returning_clause() },
            { "json_returning_clause", p => p.json_returning_clause() },
            { "json_table_key", p => p.json_table_key() },
            { "json_table_skip", p => p.json_table_skip() },
            { "json_value_key", p => p.json_value_key() },
            { "json_value_on_mismatch_clause", p => p.json_value_on_mismatch_clause() },
            { "json_value_returning_clause", p => p.json_value_returning_clause() },
            { "k_key", p => p.k_key() },
            { "keep_clause", p => p.keep_clause() },
            { "keep_duplicates_key", p => p.keep_duplicates_key() },
            { "keep_key", p => p.keep_key() },
            { "key_compression", p => p.key_compression() },
            { "key_key", p => p.key_key() },
            { "key_table_compression", p => p.key_table_compression() },
            { "label_declaration", p => p.label_declaration() },
            { "label_name", p => p.label_name() },
            { "language_clause", p => p.language_clause() },
            { "language_key", p => p.language_key() },
            { "large_key", p => p.large_key() },
            { "last_key", p => p.last_key() },
            { "last_value_key", p => p.last_value_key() },
            { "lateral_key", p => p.lateral_key() },
            { "latest_key", p => p.latest_key() },
            { "ldrtrim_key", p => p.ldrtrim_key() },
            { "leading_key", p => p.leading_key() },
            { "least_key", p => p.least_key() },
            { "left_key", p => p.left_key() },
            { "length_key", p => p.length_key() },
            { "less_key", p => p.less_key() },
            { "level_key", p => p.level_key() },
            { "levels_key", p => p.levels_key() },
            { "library_key", p => p.library_key() },
            { "library_name", p => p.library_name() },
            { "like2_key", p => p.like2_key() },
            { "like4_key", p => p.like4_key() },
            { "like_escape_part", p => p.like_escape_part() },
            { "like_key", p => p.like_key() },
            { "like_type", p => p.like_type() },
            { "likec_key", p => p.likec_key() },
            { "limit_key", p => p.limit_key() },
            { "linear_key", p => p.linear_key() },
            { "link_key", p => p.link_key() },
            { "link_name", p => p.link_name() },
            { "list_key", p => p.list_key() },
            { "list_partition_desc", p => p.list_partition_desc() },
            { "list_partitions_AND_composite_list_partitions_Combined", p => p.list_partitions_AND_composite_list_partitions_Combined() },
            { "list_subpartition_desc", p => p.list_subpartition_desc() },
            { "list_subpartition_desc_list", p => p.list_subpartition_desc_list() },
            { "list_values_clause", p => p.list_values_clause() },
            { "little_key", p => p.little_key() },
            { "load_key", p => p.load_key() },
            { "lob_compression_clause", p => p.lob_compression_clause() },
            { "lob_deduplicate_clause", p => p.lob_deduplicate_clause() },
            { "lob_item_name", p => p.lob_item_name() },
            { "lob_key", p => p.lob_key() },
            { "lob_options", p => p.lob_options() },
            { "lob_or_array_parameters_list", p => p.lob_or_array_parameters_list() },
            { "lob_parameter", p => p.lob_parameter() },
            { "lob_parameter_predicate", p => p.lob_parameter_predicate() },
            { "lob_parameters", p => p.lob_parameters() },
            { "lob_partition_storage", p => p.lob_partition_storage() },
            { "lob_partitioning_storage", p => p.lob_partitioning_storage() },
            { "lob_retention_clause", p => p.lob_retention_clause() },
            { "lob_segname", p => p.lob_segname() },
            { "lob_storage_clause", p => p.lob_storage_clause() },
            { "lob_storage_parameter", p => p.lob_storage_parameter() },
            { "lob_storage_parameter_predicate", p => p.lob_storage_parameter_predicate() },
            { "lob_storage_parameters", p => p.lob_storage_parameters() },
            { "lobfile_attr_list", p => p.lobfile_attr_list() },
            { "lobfile_key", p => p.lobfile_key() },
            { "lobs_key", p => p.lobs_key() },
            { "local_XMLIndex_clause", p => p.local_XMLIndex_clause() },
            { "local_domain_index_clause", p => p.local_domain_index_clause() },
            { "local_key", p => p.local_key() },
            { "local_partitioned_index", p => p.local_partitioned_index() },
            { "location_key", p => p.location_key() },
            { "locator_key", p => p.locator_key() },
            { "lock_key", p => p.lock_key() },
            { "lock_mode", p => p.lock_mode() },
            { "lock_table_element", p => p.lock_table_element() },
            { "lock_table_statement", p => p.lock_table_statement() },
            { "locking_key", p => p.locking_key() },
            { "log_group_name", p => p.log_group_name() },
            { "log_key", p => p.log_key() },
            { "logfile_clauses_no_rename_clause", p => p.logfile_clauses_no_rename_clause() },
            { "logfile_descriptor", p => p.logfile_descriptor() },
            { "logfile_descriptor_list", p => p.logfile_descriptor_list() },
            { "logfile_group_clause", p => p.logfile_group_clause() },
            { "logfile_key", p => p.logfile_key() },
            { "logging_clause", p => p.logging_clause() },
            { "logging_key", p => p.logging_key() },
            { "logical_and_expression", p => p.logical_and_expression() },
            { "logminer_session_name", p => p.logminer_session_name() },
            { "logoff_key", p => p.logoff_key() },
            { "logon_key", p => p.logon_key() },
            { "long_key", p => p.long_key() },
            { "loop_key", p => p.loop_key() },
            { "loop_statement", p => p.loop_statement() },
            { "low_key", p => p.low_key() },
            { "lower_bound", p => p.lower_bound() },
            { "lpad_key", p => p.lpad_key() },
            { "lrtrim_key", p => p.lrtrim_key() },
            { "ltrim_key", p => p.ltrim_key() },
            { "m_key", p => p.m_key() },
            { "main_key", p => p.main_key() },
            { "main_model", p => p.main_model() },
            { "main_model_name", p => p.main_model_name() },
            { "manage_key", p => p.manage_key() },
            { "manage_privilege", p => p.manage_privilege() },
            { "managed_key", p => p.managed_key() },
            { "managed_standby_recovery", p => p.managed_standby_recovery() },
            { "managed_standby_recovery_options", p => p.managed_standby_recovery_options() },
            { "management_key", p => p.management_key() },
            { "manual_key", p => p.manual_key() },
            { "map_order_function_spec", p => p.map_order_function_spec() },
            { "mapping_key", p => p.mapping_key() },
            { "mapping_table_clause", p => p.mapping_table_clause() },
            { "match_clause", p => p.match_clause() },
            { "match_string", p => p.match_string() },
            { "matched_key", p => p.matched_key() },
            { "materialized_key", p => p.materialized_key() },
            { "materialized_view_name", p => p.materialized_view_name() },
            { "max_key", p => p.max_key() },
            { "maxdatafiles_key", p => p.maxdatafiles_key() },
            { "maxextents_key", p => p.maxextents_key() },
            { "maximize_key", p => p.maximize_key() },
            { "maximize_standby_db_clause", p => p.maximize_standby_db_clause() },
            { "maxinstances_key", p => p.maxinstances_key() },
            { "maxlen_key", p => p.maxlen_key() },
            { "maxlogfiles_key", p => p.maxlogfiles_key() },
            { "maxloghistory_key", p => p.maxloghistory_key() },
            { "maxlogmembers_key", p => p.maxlogmembers_key() },
            { "maxsize_clause", p => p.maxsize_clause() },
            { "maxsize_key", p => p.maxsize_key() },
            { "maxtrans_key", p => p.maxtrans_key() },
            { "maxvalue_key", p => p.maxvalue_key() },
            { "measure_key", p => p.measure_key() },
            { "measures_key", p => p.measures_key() },
            { "medium_key", p => p.medium_key() },
            { "member_decl_in_type", p => p.member_decl_in_type() },
            { "memcompress_key", p => p.memcompress_key() },
            { "merge_element", p => p.merge_element() },
            { "merge_insert_clause", p => p.merge_insert_clause() },
            { "merge_key", p => p.merge_key() },
            { "merge_statement", p => p.merge_statement() },
            { "merge_table_partitions", p => p.merge_table_partitions() },
            { "merge_table_subpartitions", p => p.merge_table_subpartitions() },
            { "merge_update_delete_part", p => p.merge_update_delete_part() },
            { "metadata_v12_key", p => p.metadata_v12_key() },
            { "min_key", p => p.min_key() },
            { "minextents_key", p => p.minextents_key() },
            { "minimize_key", p => p.minimize_key() },
            { "minimum_key", p => p.minimum_key() },
            { "mining_key", p => p.mining_key() },
            { "mining_model_name", p => p.mining_model_name() },
            { "minute_key", p => p.minute_key() },
            { "minvalue_key", p => p.minvalue_key() },
            { "mismatch_key", p => p.mismatch_key() },
            { "missing_key", p => p.missing_key() },
            { "mlslabel_key", p => p.mlslabel_key() },
            { "mode_key", p => p.mode_key() },
            { "model_clause", p => p.model_clause() },
            { "model_column", p => p.model_column() },
            { "model_column_clauses", p => p.model_column_clauses() },
            { "model_column_list", p => p.model_column_list() },
            { "model_column_partition_part", p => p.model_column_partition_part() },
            { "model_expression", p => p.model_expression() },
            { "model_expression_element", p => p.model_expression_element() },
            { "model_id_key", p => p.model_id_key() },
            { "model_iterate_clause", p => p.model_iterate_clause() },
            { "model_key", p => p.model_key() },
            { "model_rules_clause", p => p.model_rules_clause() },
            { "model_rules_element", p => p.model_rules_element() },
            { "model_rules_part", p => p.model_rules_part() },
            { "modifier_clause", p => p.modifier_clause() },
            { "modify_LOB_parameters", p => p.modify_LOB_parameters() },
            { "modify_LOB_storage_clause", p => p.modify_LOB_storage_clause() },
            { "modify_col_properties", p => p.modify_col_properties() },
            { "modify_col_properties_list", p => p.modify_col_properties_list() },
            { "modify_col_substitutable", p => p.modify_col_substitutable() },
            { "modify_collection_retrieval", p => p.modify_collection_retrieval() },
            { "modify_column_clause_single", p => p.modify_column_clause_single() },
            { "modify_column_clauses", p => p.modify_column_clauses() },
            { "modify_constraint_options", p => p.modify_constraint_options() },
            { "modify_index_default_attrs", p => p.modify_index_default_attrs() },
            { "modify_index_default_attrs_AND_index_partition_AND_index_subpartition", p => p.modify_index_default_attrs_AND_index_partition_AND_index_subpartition() },
            { "modify_index_options", p => p.modify_index_options() },
            { "modify_index_partition", p => p.modify_index_partition() },
            { "modify_index_partition_options", p => p.modify_index_partition_options() },
            { "modify_index_subpartition", p => p.modify_index_subpartition() },
            { "modify_single_column_clause", p => p.modify_single_column_clause() },
            { "modify_table_default_attrs", p => p.modify_table_default_attrs() },
            { "modify_table_partition", p => p.modify_table_partition() },
            { "modify_table_partition_range_hash_list_Combined", p => p.modify_table_partition_range_hash_list_Combined() },
            { "modify_table_subpartition", p => p.modify_table_subpartition() },
            { "monitoring_clause", p => p.monitoring_clause() },
            { "month_key", p => p.month_key() },
            { "mount_key", p => p.mount_key() },
            { "move_table_clause", p => p.move_table_clause() },
            { "move_table_partition", p => p.move_table_partition() },
            { "move_table_subpartition", p => p.move_table_subpartition() },
            { "movement_key", p => p.movement_key() },
            { "multi_column_for_loop", p => p.multi_column_for_loop() },
            { "multi_table_element", p => p.multi_table_element() },
            { "multi_table_insert", p => p.multi_table_insert() },
            { "multiply_expression", p => p.multiply_expression() },
            { "multiply_expression_tail", p => p.multiply_expression_tail() },
            { "multiset_clause", p => p.multiset_clause() },
            { "multiset_expression", p => p.multiset_expression() },
            { "multiset_key", p => p.multiset_key() },
            { "multiset_type", p => p.multiset_type() },
            { "name_key", p => p.name_key() },
            { "named_key", p => p.named_key() },
            { "nan_key", p => p.nan_key() },
            { "national_key", p => p.national_key() },
            { "native_datatype_element", p => p.native_datatype_element() },
            { "natural_key", p => p.natural_key() },
            { "naturaln_key", p => p.naturaln_key() },
            { "nav_key", p => p.nav_key() },
            { "nchar_cs_key", p => p.nchar_cs_key() },
            { "nchar_key", p => p.nchar_key() },
            { "nclob_key", p => p.nclob_key() },
            { "negated_expression", p => p.negated_expression() },
            { "nested_item_name", p => p.nested_item_name() },
            { "nested_key", p => p.nested_key() },
            { "nested_table_col_properties", p => p.nested_table_col_properties() },
            { "nested_table_col_properties_tail", p => p.nested_table_col_properties_tail() },
            { "nested_table_partition_spec", p => p.nested_table_partition_spec() },
            { "nested_table_type_def", p => p.nested_table_type_def() },
            { "new_key", p => p.new_key() },
            { "new_name", p => p.new_name() },
            { "new_table_name", p => p.new_table_name() },
            { "new_tablespace_name", p => p.new_tablespace_name() },
            { "newline_key", p => p.newline_key() },
            { "next_key", p => p.next_key() },
            { "no_key", p => p.no_key() },
            { "noarchivelog_key", p => p.noarchivelog_key() },
            { "noaudit_key", p => p.noaudit_key() },
            { "nobadfile_key", p => p.nobadfile_key() },
            { "nocache_key", p => p.nocache_key() },
            { "nocheck_key", p => p.nocheck_key() },
            { "nocompress_key", p => p.nocompress_key() },
            { "nocopy_key", p => p.nocopy_key() },
            { "nodiscardfile_key", p => p.nodiscardfile_key() },
            { "noextend_key", p => p.noextend_key() },
            { "noforce_key", p => p.noforce_key() },
            { "noguarantee_key", p => p.noguarantee_key() },
            { "nokeep_key", p => p.nokeep_key() },
            { "nologfile_key", p => p.nologfile_key() },
            { "nologging_key", p => p.nologging_key() },
            { "nomapping_key", p => p.nomapping_key() },
            { "nomaxvalue_key", p => p.nomaxvalue_key() },
            { "nominimize_key", p => p.nominimize_key() },
            { "nominvalue_key", p => p.nominvalue_key() },
            { "non_dml_event", p => p.non_dml_event() },
            { "none_key", p => p.none_key() },
            { "noneditionable_v12_key", p => p.noneditionable_v12_key() },
            { "nonschema_key", p => p.nonschema_key() },
            { "noorder_key", p => p.noorder_key() },
            { "noparallel_key", p => p.noparallel_key() },
            { "nopartition_key", p => p.nopartition_key() },
            { "norely_key", p => p.norely_key() },
            { "noresetlogs_key", p => p.noresetlogs_key() },
            { "normal_key", p => p.normal_key() },
            { "norowdependencies_key", p => p.norowdependencies_key() },
            { "noscale_key", p => p.noscale_key() },
            { "noshard_key", p => p.noshard_key() },
            { "nosort_key", p => p.nosort_key() },
            { "not_key", p => p.not_key() },
            { "notification_key", p => p.notification_key() },
            { "notrim_key", p => p.notrim_key() },
            { "novalidate_key", p => p.novalidate_key() },
            { "nowait_key", p => p.nowait_key() },
            { "null_key", p => p.null_key() },
            { "null_statement", p => p.null_statement() },
            { "nullif_key", p => p.nullif_key() },
            { "nulls_key", p => p.nulls_key() },
            { "number_key", p => p.number_key() },
            { "numeric", p => p.numeric() },
            { "numeric_key", p => p.numeric_key() },
            { "nvarchar2_key", p => p.nvarchar2_key() },
            { "nvl_key", p => p.nvl_key() },
            { "object_as_part", p => p.object_as_part() },
            { "object_member_spec", p => p.object_member_spec() },
            { "object_name", p => p.object_name() },
            { "object_name_dummy_predicate", p => p.object_name_dummy_predicate() },
            { "object_privileges", p => p.object_privileges() },
            { "object_privileges_list", p => p.object_privileges_list() },
            { "object_properties", p => p.object_properties() },
            { "object_table", p => p.object_table() },
            { "object_table_substitution", p => p.object_table_substitution() },
            { "object_type_col_properties", p => p.object_type_col_properties() },
            { "object_type_def", p => p.object_type_def() },
            { "object_under_part", p => p.object_under_part() },
            { "object_view_clause", p => p.object_view_clause() },
            { "of_key", p => p.of_key() },
            { "off_key", p => p.off_key() },
            { "offline_key", p => p.offline_key() },
            { "offset_key", p => p.offset_key() },
            { "oid_clause", p => p.oid_clause() },
            { "oid_index_clause", p => p.oid_index_clause() },
            { "oidindex_key", p => p.oidindex_key() },
            { "old_key", p => p.old_key() },
            { "old_name", p => p.old_name() },
            { "oltp_key", p => p.oltp_key() },
            { "on_comp_partition_clause", p => p.on_comp_partition_clause() },
            { "on_comp_partitioned_table", p => p.on_comp_partitioned_table() },
            { "on_data_movement_option", p => p.on_data_movement_option() },
            { "on_error_or_empty_clause", p => p.on_error_or_empty_clause() },
            { "on_hash_partition_clause", p => p.on_hash_partition_clause() },
            { "on_hash_partitioned_table", p => p.on_hash_partitioned_table() },
            { "on_key", p => p.on_key() },
            { "on_load_option", p => p.on_load_option() },
            { "on_object_clause", p => p.on_object_clause() },
            { "on_range_partition_clause", p => p.on_range_partition_clause() },
            { "on_range_partitioned_table", p => p.on_range_partitioned_table() },
            { "online_key", p => p.online_key() },
            { "only_key", p => p.only_key() },
            { "opaqueType_store", p => p.opaqueType_store() },
            { "opaque_format_spec", p => p.opaque_format_spec() },
            { "opaque_format_spec_options", p => p.opaque_format_spec_options() },
            { "opaque_key", p => p.opaque_key() },
            { "opaquetype_tail", p => p.opaquetype_tail() },
            { "open_for_statement", p => p.open_for_statement() },
            { "open_key", p => p.open_key() },
            { "open_statement", p => p.open_statement() },
            { "operator_details", p => p.operator_details() },
            { "operator_key", p => p.operator_key() },
            { "operator_name", p => p.operator_name() },
            { "operator_options", p => p.operator_options() },
            { "optimal_key", p => p.optimal_key() },
            { "optionally_key", p => p.optionally_key() },
            { "or_key", p => p.or_key() },
            { "oradata_key", p => p.oradata_key() },
            { "order_by_clause", p => p.order_by_clause() },
            { "order_by_elements", p => p.order_by_elements() },
            { "organization_key", p => p.organization_key() },
            { "other_privileges", p => p.other_privileges() },
            { "out_key", p => p.out_key() },
            { "out_of_line_constraint", p => p.out_of_line_constraint() },
            { "out_of_line_part_storage", p => p.out_of_line_part_storage() },
            { "out_of_line_part_storage_list", p => p.out_of_line_part_storage_list() },
            { "out_of_line_part_storage_options", p => p.out_of_line_part_storage_options() },
            { "out_of_line_ref_constraint", p => p.out_of_line_ref_constraint() },
            { "outer_join_sign", p => p.outer_join_sign() },
            { "outer_join_type", p => p.outer_join_type() },
            { "outer_key", p => p.outer_key() },
            { "outline_key", p => p.outline_key() },
            { "over_clause", p => p.over_clause() },
            { "over_key", p => p.over_key() },
            { "overflow_key", p => p.overflow_key() },
            { "overlaps_expression", p => p.overlaps_expression() },
            { "overlaps_key", p => p.overlaps_key() },
            { "p_key", p => p.p_key() },
            { "package_body", p => p.package_body() },
            { "package_key", p => p.package_key() },
            { "package_name", p => p.package_name() },
            { "package_obj_body", p => p.package_obj_body() },
            { "package_obj_spec", p => p.package_obj_spec() },
            { "package_object_options_clause", p => p.package_object_options_clause() },
            { "package_spec", p => p.package_spec() },
            { "parallel_clause", p => p.parallel_clause() },
            { "parallel_clause_options", p => p.parallel_clause_options() },
            { "parallel_enable_clause", p => p.parallel_enable_clause() },
            { "parallel_enable_key", p => p.parallel_enable_key() },
            { "parallel_key", p => p.parallel_key() },
            { "parameter", p => p.parameter() },
            { "parameter_name", p => p.parameter_name() },
            { "parameter_spec", p => p.parameter_spec() },
            { "parameter_type", p => p.parameter_type() },
            { "parameter_types", p => p.parameter_types() },
            { "parameters_key", p => p.parameters_key() },
            { "parent_key", p => p.parent_key() },
            { "partial_database_recovery", p => p.partial_database_recovery() },
            { "partition_attributes_blank", p => p.partition_attributes_blank() },
            { "partition_by_clause", p => p.partition_by_clause() },
            { "partition_extended_name", p => p.partition_extended_name() },
            { "partition_extension_clause", p => p.partition_extension_clause() },
            { "partition_key", p => p.partition_key() },
            { "partition_key_value", p => p.partition_key_value() },
            { "partition_key_value_list", p => p.partition_key_value_list() },
            { "partition_name", p => p.partition_name() },
            { "partition_name_old", p => p.partition_name_old() },
            { "partition_segment_attributes_clause_list", p => p.partition_segment_attributes_clause_list() },
            { "partition_spec", p => p.partition_spec() },
            { "partition_spec_list", p => p.partition_spec_list() },
            { "partitioning_storage_clause_blank", p => p.partitioning_storage_clause_blank() },
            { "partitions_key", p => p.partitions_key() },
            { "pascal_key", p => p.pascal_key() },
            { "password_key", p => p.password_key() },
            { "password_value", p => p.password_value() },
            { "pctfree_key", p => p.pctfree_key() },
            { "pctincrease_key", p => p.pctincrease_key() },
            { "pctthreshold_key", p => p.pctthreshold_key() },
            { "pctused_key", p => p.pctused_key() },
            { "pctversion_key", p => p.pctversion_key() },
            { "percent_bulk_exceptions_key", p => p.percent_bulk_exceptions_key() },
            { "percent_bulk_rowcount_key", p => p.percent_bulk_rowcount_key() },
            { "percent_found_key", p => p.percent_found_key() },
            { "percent_isopen_key", p => p.percent_isopen_key() },
            { "percent_key", p => p.percent_key() },
            { "percent_notfound_key", p => p.percent_notfound_key() },
            { "percent_rowcount_key", p => p.percent_rowcount_key() },
            { "percent_rowtype_key", p => p.percent_rowtype_key() },
            { "percent_type_key", p => p.percent_type_key() },
            { "performance_key", p => p.performance_key() },
            { "permanent_key", p => p.permanent_key() },
            { "permanent_table_space_option", p => p.permanent_table_space_option() },
            { "permanent_table_space_options", p => p.permanent_table_space_options() },
            { "permanent_tablespace_clause", p => p.permanent_tablespace_clause() },
            { "physical_attributes_clause_blank", p => p.physical_attributes_clause_blank() },
            { "physical_key", p => p.physical_key() },
            { "physical_properties", p => p.physical_properties() },
            { "physical_properties_organization_options", p => p.physical_properties_organization_options() },
            { "pipe_key", p => p.pipe_key() },
            { "pipe_row_statement", p => p.pipe_row_statement() },
            { "pipelined_key", p => p.pipelined_key() },
            { "pivot_clause", p => p.pivot_clause() },
            { "pivot_element", p => p.pivot_element() },
            { "pivot_for_clause", p => p.pivot_for_clause() },
            { "pivot_in_clause", p => p.pivot_in_clause() },
            { "pivot_in_clause_element", p => p.pivot_in_clause_element() },
            { "pivot_in_clause_elements", p => p.pivot_in_clause_elements() },
            { "pivot_key", p => p.pivot_key() },
            { "pl_quoted_string", p => p.pl_quoted_string() },
            { "plan_key", p => p.plan_key() },
            { "pls_integer_key", p => p.pls_integer_key() },
            { "plsql_attribute", p => p.plsql_attribute() },
            { "plsql_declarations", p => p.plsql_declarations() },
            { "point_key", p => p.point_key() },
            { "policy_key", p => p.policy_key() },
            { "pos_spec", p => p.pos_spec() },
            { "position_key", p => p.position_key() },
            { "positive_key", p => p.positive_key() },
            { "positiven_key", p => p.positiven_key() },
            { "power_key", p => p.power_key() },
            { "pragma_clause", p => p.pragma_clause() },
            { "pragma_declaration", p => p.pragma_declaration() },
            { "pragma_declaration_options", p => p.pragma_declaration_options() },
            { "pragma_elements", p => p.pragma_elements() },
            { "pragma_key", p => p.pragma_key() },
            { "pragma_param_element", p => p.pragma_param_element() },
            { "preceding_key", p => p.preceding_key() },
            { "precision_key", p => p.precision_key() },
            { "precision_part", p => p.precision_part() },
            { "precision_part_trail", p => p.precision_part_trail() },
            { "prepare_key", p => p.prepare_key() },
            { "preprocessor_error_statement", p => p.preprocessor_error_statement() },
            { "present_key", p => p.present_key() },
            { "preserve_key", p => p.preserve_key() },
            { "pretty_key", p => p.pretty_key() },
            { "primary_key", p => p.primary_key() },
            { "primary_name", p => p.primary_name() },
            { "primary_operator", p => p.primary_operator() },
            { "prior_key", p => p.prior_key() },
            { "priority_key", p => p.priority_key() },
            { "privilege_key", p => p.privilege_key() },
            { "privileges", p => p.privileges() },
            { "privileges_key", p => p.privileges_key() },
            { "proc_decl_in_type", p => p.proc_decl_in_type(default(string)) },
            { "procedure_key", p => p.procedure_key() },
            { "procedure_name", p => p.procedure_name() },
            { "process_key", p => p.process_key() },
            { "profile_key", p => p.profile_key() },
            { "profile_name", p => p.profile_name() },
            { "program_key", p => p.program_key() },
            { "property", p => p.property() },
            { "property_pair", p => p.property_pair() },
            { "protection_key", p => p.protection_key() },
            { "public_key", p => p.public_key() },
            { "purge_key", p => p.purge_key() },
            { "query_block", p => p.query_block() },
            { "query_key", p => p.query_key() },
            { "query_name", p => p.query_name() },
            { "query_partition_clause", p => p.query_partition_clause() },
            { "quota_key", p => p.quota_key() },
            { "quoted_string", p => p.quoted_string() },
            { "quoted_string_extended", p => p.quoted_string_extended() },
            { "quoted_string_list", p => p.quoted_string_list() },
            { "raise_key", p => p.raise_key() },
            { "raise_statement", p => p.raise_statement() },
            { "range_key", p => p.range_key() },
            { "range_list_partition_desc_combined", p => p.range_list_partition_desc_combined() },
            { "range_list_values_clause_combined", p => p.range_list_values_clause_combined() },
            { "range_partition_desc", p => p.range_partition_desc() },
            { "range_partitions_AND_composite_range_partitions_Combined", p => p.range_partitions_AND_composite_range_partitions_Combined() },
            { "range_subpartition_desc", p => p.range_subpartition_desc() },
            { "range_subpartition_desc_list", p => p.range_subpartition_desc_list() },
            { "range_values_clause", p => p.range_values_clause() },
            { "raw_key", p => p.raw_key() },
            { "rawtohex_key", p => p.rawtohex_key() },
            { "read_key", p => p.read_key() },
            { "reads_key", p => p.reads_key() },
            { "readsize_key", p => p.readsize_key() },
            { "real_key", p => p.real_key() },
            { "rebuild_clause", p => p.rebuild_clause() },
            { "rebuild_clause_options", p => p.rebuild_clause_options() },
            { "record_declaration", p => p.record_declaration() },
            { "record_format_info", p => p.record_format_info() },
            { "record_format_info_options", p => p.record_format_info_options() },
            { "record_format_info_options_predicate", p => p.record_format_info_options_predicate() },
            { "record_key", p => p.record_key() },
            { "record_name", p => p.record_name() },
            { "record_type_dec", p => p.record_type_dec() },
            { "record_var_dec", p => p.record_var_dec() },
            { "records_key", p => p.records_key() },
            { "records_per_block_clause", p => p.records_per_block_clause() },
            { "records_per_block_key", p => p.records_per_block_key() },
            { "recover_key", p => p.recover_key() },
            { "recovery_clauses", p => p.recovery_clauses() },
            { "recycle_key", p => p.recycle_key() },
            { "redaction_key", p => p.redaction_key() },
            { "redo_log_file_group_spec_option", p => p.redo_log_file_group_spec_option() },
            { "redo_log_file_spec_non_blank", p => p.redo_log_file_spec_non_blank() },
            { "redo_logfile_spec_list", p => p.redo_logfile_spec_list() },
            { "ref_key", p => p.ref_key() },
            { "reference_key", p => p.reference_key() },
            { "reference_model", p => p.reference_model() },
            { "reference_model_name", p => p.reference_model_name() },
            { "reference_partition_desc", p => p.reference_partition_desc() },
            { "reference_partitioning", p => p.reference_partitioning() },
            { "references_clause", p => p.references_clause() },
            { "references_key", p => p.references_key() },
            { "referencing_clause", p => p.referencing_clause() },
            { "referencing_element", p => p.referencing_element() },
            { "referencing_key", p => p.referencing_key() },
            { "refresh_key", p => p.refresh_key() },
            { "regexp_replace_key", p => p.regexp_replace_key() },
            { "regexp_substr_key", p => p.regexp_substr_key() },
            { "register_key", p => p.register_key() },
            { "register_logfile_clause", p => p.register_logfile_clause() },
            { "reject_key", p => p.reject_key() },
            { "relational_expression", p => p.relational_expression() },
            { "relational_key", p => p.relational_key() },
            { "relational_properties", p => p.relational_properties() },
            { "relational_property", p => p.relational_property() },
            { "relational_table", p => p.relational_table() },
            { "relies_on_key", p => p.relies_on_key() },
            { "relies_on_part", p => p.relies_on_part() },
            { "rely_key", p => p.rely_key() },
            { "rename_column_clause", p => p.rename_column_clause() },
            { "rename_index_partition", p => p.rename_index_partition() },
            { "rename_key", p => p.rename_key() },
            { "rename_partition_subpart", p => p.rename_partition_subpart() },
            { "replace_key", p => p.replace_key() },
            { "replace_type_clause", p => p.replace_type_clause() },
            { "reset_key", p => p.reset_key() },
            { "resetlogs_key", p => p.resetlogs_key() },
            { "resize_key", p => p.resize_key() },
            { "resolve_key", p => p.resolve_key() },
            { "resolver_key", p => p.resolver_key() },
            { "resolver_options", p => p.resolver_options() },
            { "resource_key", p => p.resource_key() },
            { "respect_key", p => p.respect_key() },
            { "respect_or_ignore_nulls", p => p.respect_or_ignore_nulls() },
            { "restore_key", p => p.restore_key() },
            { "restrict_references_key", p => p.restrict_references_key() },
            { "restricted_key", p => p.restricted_key() },
            { "result_cache_clause", p => p.result_cache_clause() },
            { "result_cache_key", p => p.result_cache_key() },
            { "resumable_key", p => p.resumable_key() },
            { "retention_key", p => p.retention_key() },
            { "return_key", p => p.return_key() },
            { "return_rows_clause", p => p.return_rows_clause() },
            { "return_statement", p => p.return_statement() },
            { "return_type", p => p.return_type() },
            { "returning_key", p => p.returning_key() },
            { "reuse_filename_list", p => p.reuse_filename_list() },
            { "reuse_key", p => p.reuse_key() },
            { "reverse_key", p => p.reverse_key() },
            { "revoke_key", p => p.revoke_key() },
            { "revoke_object_privileges", p => p.revoke_object_privileges() },
            { "revoke_statement", p => p.revoke_statement() },
            { "revoke_system_privilege", p => p.revoke_system_privilege() },
            { "rewrite_key", p => p.rewrite_key() },
            { "right_key", p => p.right_key() },
            { "role_def", p => p.role_def() },
            { "role_key", p => p.role_key() },
            { "role_name", p => p.role_name() },
            { "role_options", p => p.role_options() },
            { "rollback_key", p => p.rollback_key() },
            { "rollback_segment_name", p => p.rollback_segment_name() },
            { "rollback_statement", p => p.rollback_statement() },
            { "rollup_cube_clause", p => p.rollup_cube_clause() },
            { "rollup_key", p => p.rollup_key() },
            { "round_key", p => p.round_key() },
            { "routine_clause", p => p.routine_clause() },
            { "routine_name", p => p.routine_name() },
            { "row_limiting_clause", p => p.row_limiting_clause() },
            { "row_movement_clause", p => p.row_movement_clause() },
            { "rowdependencies_key", p => p.rowdependencies_key() },
            { "rowid_key", p => p.rowid_key() },
            { "rowidtochar_key", p => p.rowidtochar_key() },
            { "rows_key", p => p.rows_key() },
            { "rpad_key", p => p.rpad_key() },
            { "rtrim_key", p => p.rtrim_key() },
            { "rules_key", p => p.rules_key() },
            { "salt_key", p => p.salt_key() },
            { "sample_clause", p => p.sample_clause() },
            { "sample_key", p => p.sample_key() },
            { "save_key", p => p.save_key() },
            { "savepoint_key", p => p.savepoint_key() },
            { "savepoint_name", p => p.savepoint_name() },
            { "savepoint_statement", p => p.savepoint_statement() },
            { "scale_key", p => p.scale_key() },
            { "scan_key", p => p.scan_key() },
            { "scheduler_key", p => p.scheduler_key() },
            { "schema_allow_disallow", p => p.schema_allow_disallow() },
            { "schema_key", p => p.schema_key() },
            { "schema_name", p => p.schema_name() },
            { "schema_options", p => p.schema_options() },
            { "scn_key", p => p.scn_key() },
            { "scn_value", p => p.scn_value() },
            { "scope_key", p => p.scope_key() },
            { "search_clause", p => p.search_clause() },
            { "search_key", p => p.search_key() },
            { "searched_case_statement", p => p.searched_case_statement() },
            { "searched_case_when_part", p => p.searched_case_when_part() },
            { "second_key", p => p.second_key() },
            { "securefile_key", p => p.securefile_key() },
            { "security_clause", p => p.security_clause() },
            { "seed_key", p => p.seed_key() },
            { "seed_part", p => p.seed_part() },
            { "segment_attributes_clause", p => p.segment_attributes_clause() },
            { "segment_attributes_clause_AND_index_org_overflow_clause_Combined_blank", p => p.segment_attributes_clause_AND_index_org_overflow_clause_Combined_blank() },
            { "segment_key", p => p.segment_key() },
            { "segment_management_clause", p => p.segment_management_clause() },
            { "select_key", p => p.select_key() },
            { "select_list_elements", p => p.select_list_elements() },
            { "select_list_elements_Period_predicate_fragment", p => p.select_list_elements_Period_predicate() },
            { "select_only_key", p => p.select_only_key() },
            { "select_privilege", p => p.select_privilege() },
            { "select_privilege_options", p => p.select_privilege_options() },
            { "select_statement", p => p.select_statement() },
            { "selected_element", p => p.selected_element() },
            { "selected_tableview", p => p.selected_tableview() },
            { "seq_of_statements", p => p.seq_of_statements() },
            { "sequence_key", p => p.sequence_key() },
            { "sequence_name", p => p.sequence_name() },
            { "sequence_spec", p => p.sequence_spec() },
            { "sequence_start_clause", p => p.sequence_start_clause() },
            { "sequential_key", p => p.sequential_key() },
            { "serializable_key", p => p.serializable_key() },
            { "serially_reusable_key", p => p.serially_reusable_key() },
            { "server_file_name", p => p.server_file_name() },
            { "servererror_key", p => p.servererror_key() },
            { "session_key", p => p.session_key() },
            { "sessiontimezone_key", p => p.sessiontimezone_key() },
            { "set_constraint_command", p => p.set_constraint_command() },
            { "set_constraint_command_predicate", p => p.set_constraint_command_predicate() },
            { "set_key", p => p.set_key() },
            { "set_role_statement", p => p.set_role_statement() },
            { "set_statements", p => p.set_statements() },
            { "set_subpartition_template", p => p.set_subpartition_template() },
            { "set_time_zone_clause", p => p.set_time_zone_clause() },
            { "set_time_zone_clause_AND_set_default_tablespace_combined", p => p.set_time_zone_clause_AND_set_default_tablespace_combined() },
            { "set_transaction_AND_constraint_command", p => p.set_transaction_AND_constraint_command() },
            { "set_transaction_command", p => p.set_transaction_command() },
            { "set_transaction_command_predicate", p => p.set_transaction_command_predicate() },
            { "sets_key", p => p.sets_key() },
            { "settings_key", p => p.settings_key() },
            { "shard_key", p => p.shard_key() },
            { "sharded_v12_key", p => p.sharded_v12_key() },
            { "share_key", p => p.share_key() },
            { "shared_key", p => p.shared_key() },
            { "sharing_clause", p => p.sharing_clause() },
            { "sharing_v12_key", p => p.sharing_v12_key() },
            { "shrink_clause", p => p.shrink_clause() },
            { "shrink_key", p => p.shrink_key() },
            { "shutdown_key", p => p.shutdown_key() },
            { "siblings_key", p => p.siblings_key() },
            { "signtype_key", p => p.signtype_key() },
            { "simple_case_statement", p => p.simple_case_statement() },
            { "simple_case_when_part", p => p.simple_case_when_part() },
            { "simple_integer_key", p => p.simple_integer_key() },
            { "single_column_for_loop", p => p.single_column_for_loop() },
            { "single_key", p => p.single_key() },
            { "single_table_insert", p => p.single_table_insert() },
            { "size_clause", p => p.size_clause() },
            { "sizes_key", p => p.sizes_key() },
            { "skip_key", p => p.skip_key() },
            { "smallfile_key", p => p.smallfile_key() },
            { "smallint_key", p => p.smallint_key() },
            { "snapshot_key", p => p.snapshot_key() },
            { "solidus_dateTimeExpressionPredicate", p => p.solidus_dateTimeExpressionPredicate() },
            { "solidusdateTimeExpression", p => p.solidusdateTimeExpression() },
            { "some_key", p => p.some_key() },
            { "sort_key", p => p.sort_key() },
            { "source_key", p => p.source_key() },
            { "space_key", p => p.space_key() },
            { "specification_key", p => p.specification_key() },
            { "split_index_partition", p => p.split_index_partition() },
            { "split_nested_table_part", p => p.split_nested_table_part() },
            { "split_table_partition", p => p.split_table_partition() },
            { "split_table_subpartition", p => p.split_table_subpartition() },
            { "sql_92_reserved_keywords", p => p.sql_92_reserved_keywords() },
            { "sql_key", p => p.sql_key() },
            { "sql_macro_clause", p => p.sql_macro_clause() },
            { "sql_macro_key", p => p.sql_macro_key() },
            { "sql_script", p => p.sql_script() },
            { "sql_statement", p => p.sql_statement() },
            { "sqlj_object_type", p => p.sqlj_object_type() },
            { "sqlj_object_type_attr", p => p.sqlj_object_type_attr() },
            { "standalone_key", p => p.standalone_key() },
            { "standard_function", p => p.standard_function() },
            { "standard_key", p => p.standard_key() },
            { "standard_using_clause", p => p.standard_using_clause() },
            { "standard_using_element", p => p.standard_using_element() },
            { "standby_database_clauses", p => p.standby_database_clauses() },
            { "standby_key", p => p.standby_key() },
            { "stantard_function_enabling_over", p => p.stantard_function_enabling_over() },
            { "stantard_function_enabling_using", p => p.stantard_function_enabling_using() },
            { "stantard_function_enabling_within_or_over", p => p.stantard_function_enabling_within_or_over() },
            { "stantard_function_pedictions", p => p.stantard_function_pedictions() },
            { "start", p => p.start() },
            { "start_key", p => p.start_key() },
            { "start_part", p => p.start_part() },
            { "start_standby_clause", p => p.start_standby_clause() },
            { "startup_clauses", p => p.startup_clauses() },
            { "startup_clauses_tail", p => p.startup_clauses_tail() },
            { "startup_key", p => p.startup_key() },
            { "statement", p => p.statement() },
            { "statement_id_key", p => p.statement_id_key() },
            { "statement_key", p => p.statement_key() },
            { "static_returning_clause", p => p.static_returning_clause() },
            { "statistics_key", p => p.statistics_key() },
            { "stop_key", p => p.stop_key() },
            { "stop_standby_clause", p => p.stop_standby_clause() },
            { "storage_clause", p => p.storage_clause() },
            { "storage_key", p => p.storage_key() },
            { "storage_table_clause", p => p.storage_table_clause() },
            { "storage_table_name", p => p.storage_table_name() },
            { "store_key", p => p.store_key() },
            { "streaming_clause", p => p.streaming_clause() },
            { "strict_key", p => p.strict_key() },
            { "string_key", p => p.string_key() },
            { "struct_key", p => p.struct_key() },
            { "submultiset_key", p => p.submultiset_key() },
            { "subpartition_by_hash", p => p.subpartition_by_hash() },
            { "subpartition_by_list", p => p.subpartition_by_list() },
            { "subpartition_by_options", p => p.subpartition_by_options() },
            { "subpartition_by_range", p => p.subpartition_by_range() },
            { "subpartition_clause", p => p.subpartition_clause() },
            { "subpartition_extended_name", p => p.subpartition_extended_name() },
            { "subpartition_key", p => p.subpartition_key() },
            { "subpartition_key_value", p => p.subpartition_key_value() },
            { "subpartition_key_value_list", p => p.subpartition_key_value_list() },
            { "subpartition_name", p => p.subpartition_name() },
            { "subpartition_options", p => p.subpartition_options() },
            { "subpartition_template", p => p.subpartition_template() },
            { "subpartitions_key", p => p.subpartitions_key() },
            { "subprog_decl_in_type", p => p.subprog_decl_in_type() },
            { "subprogram_spec", p => p.subprogram_spec() },
            { "subquery", p => p.subquery() },
            { "subquery_basic_elements", p => p.subquery_basic_elements() },
            { "subquery_factoring_clause", p => p.subquery_factoring_clause() },
            { "subquery_operation_part", p => p.subquery_operation_part() },
            { "subquery_restriction_clause", p => p.subquery_restriction_clause() },
            { "substitutable_column_clause", p => p.substitutable_column_clause() },
            { "substr2_key", p => p.substr2_key() },
            { "substr4_key", p => p.substr4_key() },
            { "substr_key", p => p.substr_key() },
            { "substrb_key", p => p.substrb_key() },
            { "substrc_key", p => p.substrc_key() },
            { "subtype_declaration", p => p.subtype_declaration() },
            { "subtype_declaration_tail", p => p.subtype_declaration_tail() },
            { "subtype_key", p => p.subtype_key() },
            { "supplemental_id_key_clause", p => p.supplemental_id_key_clause() },
            { "supplemental_id_keys", p => p.supplemental_id_keys() },
            { "supplemental_key", p => p.supplemental_key() },
            { "supplemental_log_grp_clause", p => p.supplemental_log_grp_clause() },
            { "supplemental_logging_props", p => p.supplemental_logging_props() },
            { "supplemental_plsql_clause", p => p.supplemental_plsql_clause() },
            { "supplemental_table_logging", p => p.supplemental_table_logging() },
            { "suspend_key", p => p.suspend_key() },
            { "swallow_to_as_excluded", p => p.swallow_to_as_excluded() },
            { "swallow_to_semi", p => p.swallow_to_semi() },
            { "swallow_to_semi_excluded", p => p.swallow_to_semi_excluded() },
            { "switchover_key", p => p.switchover_key() },
            { "synonym_key", p => p.synonym_key() },
            { "synpred158_PLSQLALLV1_fragment_opaqueType_store", p => p.synpred158_PLSQLALLV1_fragment_opaqueType_store() },
            { "synpred179_PLSQLALLV1", p => p.synpred179_PLSQLALLV1_fragment() },
            { "synpred180_PLSQLALLV1", p => p.synpred180_PLSQLALLV1_fragment() },
            { "synpred181_PLSQLALLV1", p => p.synpred181_PLSQLALLV1_fragment() },
            { "synpred182_PLSQLALLV1", p => p.synpred182_PLSQLALLV1_fragment() },
            { "synpred183_PLSQLALLV1", p => p.synpred183_PLSQLALLV1_fragment() },
            { "synpred184_PLSQLALLV1", p => p.synpred184_PLSQLALLV1_fragment() },
            { "synpred185_PLSQLALLV1", p => p.synpred185_PLSQLALLV1_fragment() },
            { "synpred186_PLSQLALLV1", p => p.synpred186_PLSQLALLV1_fragment() },
            { "synpred187_PLSQLALLV1", p => p.synpred187_PLSQLALLV1_fragment() },
            { "synpred188_PLSQLALLV1", p => p.synpred188_PLSQLALLV1_fragment() },
            { "synpred189_PLSQLALLV1", p => p.synpred189_PLSQLALLV1_fragment() },
            { "synpred190_PLSQLALLV1", p => p.synpred190_PLSQLALLV1_fragment() },
            { "synpred191_PLSQLALLV1", p => p.synpred191_PLSQLALLV1_fragment() },
            { "synpred192_PLSQLALLV1", p => p.synpred192_PLSQLALLV1_fragment() },
            { "synpred193_PLSQLALLV1", p => p.synpred193_PLSQLALLV1_fragment() },
            { "synpred194_PLSQLALLV1", p => p.synpred194_PLSQLALLV1_fragment() },
            { "synpred195_PLSQLALLV1", p => p.synpred195_PLSQLALLV1_fragment() },
            { "synpred196_PLSQLALLV1", p => p.synpred196_PLSQLALLV1_fragment() },
            { "synpred197_PLSQLALLV1", p => p.synpred197_PLSQLALLV1_fragment() },
            { "synpred198_PLSQLALLV1", p => p.synpred198_PLSQLALLV1_fragment() },
            { "synpred199_PLSQLALLV1", p => p.synpred199_PLSQLALLV1_fragment() },
            { "synpred200_PLSQLALLV1", p => p.synpred200_PLSQLALLV1_fragment() },
            { "synpred201_PLSQLALLV1", p => p.synpred201_PLSQLALLV1_fragment() },
            { "synpred202_PLSQLALLV1", p => p.synpred202_PLSQLALLV1_fragment() },
            { "synpred203_PLSQLALLV1", p => p.synpred203_PLSQLALLV1_fragment() },
            { "synpred204_PLSQLALLV1", p => p.synpred204_PLSQLALLV1_fragment() },
            { "synpred206_PLSQLALLV1", p => p.synpred206_PLSQLALLV1_fragment() },
            { "synpred207_PLSQLALLV1", p => p.synpred207_PLSQLALLV1_fragment() },
            { "synpred208_PLSQLALLV1", p => p.synpred208_PLSQLALLV1_fragment() },
            { "synpred209_PLSQLALLV1", p => p.synpred209_PLSQLALLV1_fragment() },
            { "synpred210_PLSQLALLV1", p => p.synpred210_PLSQLALLV1_fragment() },
            { "synpred212_PLSQLALLV1", p => p.synpred212_PLSQLALLV1_fragment() },
            { "synpred213_PLSQLALLV1", p => p.synpred213_PLSQLALLV1_fragment() },
            { "synpred214_PLSQLALLV1", p => p.synpred214_PLSQLALLV1_fragment() },
            { "synpred215_PLSQLALLV1", p => p.synpred215_PLSQLALLV1_fragment() },
            { "synpred216_PLSQLALLV1", p => p.synpred216_PLSQLALLV1_fragment() },
            { "synpred217_PLSQLALLV1", p => p.synpred217_PLSQLALLV1_fragment() },
            { "synpred218_PLSQLALLV1", p => p.synpred218_PLSQLALLV1_fragment() },
            { "synpred219_PLSQLALLV1", p => p.synpred219_PLSQLALLV1_fragment() },
            { "synpred220_PLSQLALLV1", p => p.synpred220_PLSQLALLV1_fragment() },
            { "synpred221_PLSQLALLV1", p => p.synpred221_PLSQLALLV1_fragment() },
            { "synpred222_PLSQLALLV1", p => p.synpred222_PLSQLALLV1_fragment() },
            { "synpred223_PLSQLALLV1", p => p.synpred223_PLSQLALLV1_fragment() },
            { "synpred224_PLSQLALLV1", p => p.synpred224_PLSQLALLV1_fragment() },
            { "synpred225_PLSQLALLV1", p => p.synpred225_PLSQLALLV1_fragment() },
            { "synpred226_PLSQLALLV1", p => p.synpred226_PLSQLALLV1_fragment() },
            { "synpred227_PLSQLALLV1", p => p.synpred227_PLSQLALLV1_fragment() },
            { "synpred228_PLSQLALLV1", p => p.synpred228_PLSQLALLV1_fragment() },
            { "synpred229_PLSQLALLV1", p => p.synpred229_PLSQLALLV1_fragment() },
            { "synpred230_PLSQLALLV1", p => p.synpred230_PLSQLALLV1_fragment() },
            { "synpred231_PLSQLALLV1", p => p.synpred231_PLSQLALLV1_fragment() },
            { "synpred233_PLSQLALLV1", p => p.synpred233_PLSQLALLV1_fragment() },
            { "synpred234_PLSQLALLV1", p => p.synpred234_PLSQLALLV1_fragment() },
            { "synpred235_PLSQLALLV1", p => p.synpred235_PLSQLALLV1_fragment() },
            { "synpred236_PLSQLALLV1", p => p.synpred236_PLSQLALLV1_fragment() },
            { "synpred237_PLSQLALLV1", p => p.synpred237_PLSQLALLV1_fragment() },
            { "synpred238_PLSQLALLV1", p => p.synpred238_PLSQLALLV1_fragment() },
            { "synpred239_PLSQLALLV1", p => p.synpred239_PLSQLALLV1_fragment() },
            { "synpred240_PLSQLALLV1", p => p.synpred240_PLSQLALLV1_fragment() },
            { "synpred241_PLSQLALLV1", p => p.synpred241_PLSQLALLV1_fragment() },
            { "synpred242_PLSQLALLV1", p => p.synpred242_PLSQLALLV1_fragment() },
            { "synpred243_PLSQLALLV1", p => p.synpred243_PLSQLALLV1_fragment() },
            { "synpred246_PLSQLALLV1", p => p.synpred246_PLSQLALLV1_fragment() },
            { "synpred247_PLSQLALLV1", p => p.synpred247_PLSQLALLV1_fragment() },
            { "synpred248_PLSQLALLV1", p => p.synpred248_PLSQLALLV1_fragment() },
            { "synpred249_PLSQLALLV1", p => p.synpred249_PLSQLALLV1_fragment() },
            { "synpred250_PLSQLALLV1", p => p.synpred250_PLSQLALLV1_fragment() },
            { "synpred251_PLSQLALLV1", p => p.synpred251_PLSQLALLV1_fragment() },
            { "synpred252_PLSQLALLV1", p => p.synpred252_PLSQLALLV1_fragment() },
            { "synpred254_PLSQLALLV1", p => p.synpred254_PLSQLALLV1_fragment() },
            { "synpred255_PLSQLALLV1", p => p.synpred255_PLSQLALLV1_fragment() },
            { "synpred256_PLSQLALLV1", p => p.synpred256_PLSQLALLV1_fragment() },
            { "synpred258_PLSQLALLV1", p => p.synpred258_PLSQLALLV1_fragment() },
            { "synpred259_PLSQLALLV1", p => p.synpred259_PLSQLALLV1_fragment() },
            { "synpred260_PLSQLALLV1", p => p.synpred260_PLSQLALLV1_fragment() },
            { "synpred261_PLSQLALLV1", p => p.synpred261_PLSQLALLV1_fragment() },
            { "synpred262_PLSQLALLV1", p => p.synpred262_PLSQLALLV1_fragment() },
            { "synpred263_PLSQLALLV1", p => p.synpred263_PLSQLALLV1_fragment() },
            { "synpred264_PLSQLALLV1", p => p.synpred264_PLSQLALLV1_fragment() },
            { "synpred265_PLSQLALLV1", p => p.synpred265_PLSQLALLV1_fragment() },
            { "synpred266_PLSQLALLV1", p => p.synpred266_PLSQLALLV1_fragment() },
            { "synpred267_PLSQLALLV1", p => p.synpred267_PLSQLALLV1_fragment() },
            { "synpred268_PLSQLALLV1", p => p.synpred268_PLSQLALLV1_fragment() },
            { "synpred269_PLSQLALLV1", p => p.synpred269_PLSQLALLV1_fragment() },
            { "synpred270_PLSQLALLV1", p => p.synpred270_PLSQLALLV1_fragment() },
            { "synpred271_PLSQLALLV1", p => p.synpred271_PLSQLALLV1_fragment() },
            { "synpred272_PLSQLALLV1", p => p.synpred272_PLSQLALLV1_fragment() },
            { "synpred273_PLSQLALLV1", p => p.synpred273_PLSQLALLV1_fragment() },
            { "synpred274_PLSQLALLV1", p => p.synpred274_PLSQLALLV1_fragment() },
            { "synpred275_PLSQLALLV1", p => p.synpred275_PLSQLALLV1_fragment() },
            { "synpred276_PLSQLALLV1", p => p.synpred276_PLSQLALLV1_fragment() },
            { "synpred277_PLSQLALLV1", p => p.synpred277_PLSQLALLV1_fragment() },
            { "synpred278_PLSQLALLV1", p => p.synpred278_PLSQLALLV1_fragment() },
            { "synpred279_PLSQLALLV1", p => p.synpred279_PLSQLALLV1_fragment() },
            { "synpred280_PLSQLALLV1", p => p.synpred280_PLSQLALLV1_fragment() },
            { "synpred281_PLSQLALLV1", p => p.synpred281_PLSQLALLV1_fragment() },
            { "synpred282_PLSQLALLV1", p => p.synpred282_PLSQLALLV1_fragment() },
            { "synpred283_PLSQLALLV1", p => p.synpred283_PLSQLALLV1_fragment() },
            { "synpred284_PLSQLALLV1", p => p.synpred284_PLSQLALLV1_fragment() },
            { "synpred285_PLSQLALLV1", p => p.synpred285_PLSQLALLV1_fragment() },
            { "synpred286_PLSQLALLV1", p => p.synpred286_PLSQLALLV1_fragment() },
            { "synpred287_PLSQLALLV1", p => p.synpred287_PLSQLALLV1_fragment() },
            { "synpred288_PLSQLALLV1", p => p.synpred288_PLSQLALLV1_fragment() },
            { "synpred289_PLSQLALLV1", p => p.synpred289_PLSQLALLV1_fragment() },
            { "synpred290_PLSQLALLV1", p => p.synpred290_PLSQLALLV1_fragment() },
            { "synpred291_PLSQLALLV1", p => p.synpred291_PLSQLALLV1_fragment() },
            { "synpred292_PLSQLALLV1", p => p.synpred292_PLSQLALLV1_fragment() },
            { "synpred293_PLSQLALLV1", p => p.synpred293_PLSQLALLV1_fragment() },
            { "synpred294_PLSQLALLV1", p => p.synpred294_PLSQLALLV1_fragment() },
            { "synpred295_PLSQLALLV1", p => p.synpred295_PLSQLALLV1_fragment() },
            { "synpred296_PLSQLALLV1", p => p.synpred296_PLSQLALLV1_fragment() },
            { "synpred320_PLSQLALLV1_fragment_object_name_dummy_predicate", p => p.synpred320_PLSQLALLV1_fragment_object_name_dummy_predicate() },
            { "synpred440_PLSQLALLV1", p => p.synpred440_PLSQLALLV1_fragment() },
            { "synpred441_PLSQLALLV1", p => p.synpred441_PLSQLALLV1_fragment() },
            { "synpred442_PLSQLALLV1", p => p.synpred442_PLSQLALLV1_fragment() },
            { "synpred443_PLSQLALLV1", p => p.synpred443_PLSQLALLV1_fragment() },
            { "synpred444_PLSQLALLV1", p => p.synpred444_PLSQLALLV1_fragment() },
            { "synpred445_PLSQLALLV1", p => p.synpred445_PLSQLALLV1_fragment() },
            { "synpred446_PLSQLALLV1", p => p.synpred446_PLSQLALLV1_fragment() },
            { "synpred447_PLSQLALLV1", p => p.synpred447_PLSQLALLV1_fragment() },
            { "synpred448_PLSQLALLV1", p => p.synpred448_PLSQLALLV1_fragment() },
            { "synpred449_PLSQLALLV1", p => p.synpred449_PLSQLALLV1_fragment() },
            { "synpred450_PLSQLALLV1", p => p.synpred450_PLSQLALLV1_fragment() },
            { "synpred451_PLSQLALLV1", p => p.synpred451_PLSQLALLV1_fragment() },
            { "synpred452_PLSQLALLV1", p => p.synpred452_PLSQLALLV1_fragment() },
            { "synpred453_PLSQLALLV1", p => p.synpred453_PLSQLALLV1_fragment() },
            { "synpred454_PLSQLALLV1", p => p.synpred454_PLSQLALLV1_fragment() },
            { "synpred455_PLSQLALLV1", p => p.synpred455_PLSQLALLV1_fragment() },
            { "synpred456_PLSQLALLV1", p => p.synpred456_PLSQLALLV1_fragment() },
            { "synpred457_PLSQLALLV1", p => p.synpred457_PLSQLALLV1_fragment() },
            { "synpred458_PLSQLALLV1", p => p.synpred458_PLSQLALLV1_fragment() },
            { "synpred459_PLSQLALLV1", p => p.synpred459_PLSQLALLV1_fragment() },
            { "synpred460_PLSQLALLV1", p => p.synpred460_PLSQLALLV1_fragment() },
            { "synpred461_PLSQLALLV1", p => p.synpred461_PLSQLALLV1_fragment() },
            { "synpred462_PLSQLALLV1", p => p.synpred462_PLSQLALLV1_fragment() },
            { "synpred463_PLSQLALLV1", p => p.synpred463_PLSQLALLV1_fragment() },
            { "synpred464_PLSQLALLV1", p => p.synpred464_PLSQLALLV1_fragment() },
            { "synpred465_PLSQLALLV1", p => p.synpred465_PLSQLALLV1_fragment() },
            { "synpred466_PLSQLALLV1", p => p.synpred466_PLSQLALLV1_fragment() },
            { "synpred467_PLSQLALLV1", p => p.synpred467_PLSQLALLV1_fragment() },
            { "synpred468_PLSQLALLV1", p => p.synpred468_PLSQLALLV1_fragment() },
            { "synpred469_PLSQLALLV1", p => p.synpred469_PLSQLALLV1_fragment() },
            { "synpred470_PLSQLALLV1", p => p.synpred470_PLSQLALLV1_fragment() },
            { "synpred471_PLSQLALLV1", p => p.synpred471_PLSQLALLV1_fragment() },
            { "synpred472_PLSQLALLV1", p => p.synpred472_PLSQLALLV1_fragment() },
            { "synpred93_PLSQLALLV1_fragment_lob_options", p => p.synpred93_PLSQLALLV1_fragment_lob_options() },
            { "sys_key", p => p.sys_key() },
            { "sysaux_key", p => p.sysaux_key() },
            { "sysdba_key", p => p.sysdba_key() },
            { "sysoper_key", p => p.sysoper_key() },
            { "system_key", p => p.system_key() },
            { "system_partitioning", p => p.system_partitioning() },
            { "systimestamp_key", p => p.systimestamp_key() },
            { "t_key", p => p.t_key() },
            { "table_View_Name", p => p.table_View_Name() },
            { "table_alias", p => p.table_alias() },
            { "table_alias_with_valid_keywords", p => p.table_alias_with_valid_keywords() },
            { "table_collection_expression", p => p.table_collection_expression() },
            { "table_compression", p => p.table_compression() },
            { "table_declaration", p => p.table_declaration() },
            { "table_element", p => p.table_element() },
            { "table_index_clause_AND_bitmap_join_index_clause_COMMON", p => p.table_index_clause_AND_bitmap_join_index_clause_COMMON() },
            { "table_index_clause_AND_bitmap_join_index_clause_options", p => p.table_index_clause_AND_bitmap_join_index_clause_options() },
            { "table_indexed_by_part", p => p.table_indexed_by_part() },
            { "table_key", p => p.table_key() },
            { "table_list", p => p.table_list() },
            { "table_partition_description_blank", p => p.table_partition_description_blank() },
            { "table_partitioning_clause_options", p => p.table_partitioning_clause_options() },
            { "table_partitioning_clauses", p => p.table_partitioning_clauses() },
            { "table_properties_extended_blank", p => p.table_properties_extended_blank() },
            { "table_ref", p => p.table_ref() },
            { "table_ref_aux", p => p.table_ref_aux() },
            { "table_ref_list", p => p.table_ref_list() },
            { "table_spec", p => p.table_spec() },
            { "table_type_dec", p => p.table_type_dec() },
            { "table_var_dec", p => p.table_var_dec() },
            { "table_var_name", p => p.table_var_name() },
            { "tables_key", p => p.tables_key() },
            { "tablespace_clauses", p => p.tablespace_clauses() },
            { "tablespace_encryption_spec_blank", p => p.tablespace_encryption_spec_blank() },
            { "tablespace_group_clause", p => p.tablespace_group_clause() },
            { "tablespace_group_name", p => p.tablespace_group_name() },
            { "tablespace_key", p => p.tablespace_key() },
            { "tablespace_logging_clauses", p => p.tablespace_logging_clauses() },
            { "tablespace_name", p => p.tablespace_name() },
            { "tablespace_name_list", p => p.tablespace_name_list() },
            { "tablespace_retention_clause", p => p.tablespace_retention_clause() },
            { "tablespace_state_clauses", p => p.tablespace_state_clauses() },
            { "tableview_name", p => p.tableview_name() },
            { "tail_expression_clause", p => p.tail_expression_clause() },
            { "tail_expression_clause_predicate_fragment", p => p.tail_expression_clause_predicate() },
            { "tdo_key", p => p.tdo_key() },
            { "tempfile_key", p => p.tempfile_key() },
            { "template_key", p => p.template_key() },
            { "temporary_key", p => p.temporary_key() },
            { "temporary_tablespace_clause", p => p.temporary_tablespace_clause() },
            { "terminated_key", p => p.terminated_key() },
            { "territory_key", p => p.territory_key() },
            { "test_key", p => p.test_key() },
            { "than_key", p => p.than_key() },
            { "the_key", p => p.the_key() },
            { "then_key", p => p.then_key() },
            { "ties_key", p => p.ties_key() },
            { "time_key", p => p.time_key() },
            { "time_zone_key", p => p.time_zone_key() },
            { "timeout_key", p => p.timeout_key() },
            { "timestamp_key", p => p.timestamp_key() },
            { "timestamp_ltz_unconstrained_key", p => p.timestamp_ltz_unconstrained_key() },
            { "timestamp_tz_unconstrained_key", p => p.timestamp_tz_unconstrained_key() },
            { "timestamp_unconstrained_key", p => p.timestamp_unconstrained_key() },
            { "timezone_abbr_key", p => p.timezone_abbr_key() },
            { "timezone_hour_key", p => p.timezone_hour_key() },
            { "timezone_minute_key", p => p.timezone_minute_key() },
            { "timezone_region_key", p => p.timezone_region_key() },
            { "timing_point_section", p => p.timing_point_section() },
            { "to_char_key", p => p.to_char_key() },
            { "to_date", p => p.to_date() },
            { "to_function_clause", p => p.to_function_clause() },
            { "to_function_keys", p => p.to_function_keys() },
            { "to_key", p => p.to_key() },
            { "to_number_key", p => p.to_number_key() },
            { "to_timestamp_key", p => p.to_timestamp_key() },
            { "trace_file_clause", p => p.trace_file_clause() },
            { "trace_key", p => p.trace_key() },
            { "tracking_key", p => p.tracking_key() },
            { "trailing_key", p => p.trailing_key() },
            { "transaction_control_statements", p => p.transaction_control_statements() },
            { "transaction_control_statements_no_commit", p => p.transaction_control_statements_no_commit() },
            { "transaction_control_statements_option1", p => p.transaction_control_statements_option1() },
            { "transaction_key", p => p.transaction_key() },
            { "transform", p => p.transform() },
            { "transforms_key", p => p.transforms_key() },
            { "translate_key", p => p.translate_key() },
            { "treat_key", p => p.treat_key() },
            { "trigger_block", p => p.trigger_block() },
            { "trigger_body", p => p.trigger_body() },
            { "trigger_follows_clause", p => p.trigger_follows_clause() },
            { "trigger_key", p => p.trigger_key() },
            { "trigger_name", p => p.trigger_name() },
            { "trigger_when_clause", p => p.trigger_when_clause() },
            { "triggers_key", p => p.triggers_key() },
            { "trim_key", p => p.trim_key() },
            { "trim_spec", p => p.trim_spec() },
            { "true_key", p => p.true_key() },
            { "trunc_key", p => p.trunc_key() },
            { "truncate_key", p => p.truncate_key() },
            { "truncate_partition_subpart", p => p.truncate_partition_subpart() },
            { "truncate_statement_skip_to_semi", p => p.truncate_statement_skip_to_semi() },
            { "truncate_table_statement", p => p.truncate_table_statement() },
            { "tuning_key", p => p.tuning_key() },
            { "type_body", p => p.type_body() },
            { "type_body_elements", p => p.type_body_elements() },
            { "type_definition", p => p.type_definition() },
            { "type_elements_parameter", p => p.type_elements_parameter() },
            { "type_function_spec", p => p.type_function_spec(default(string)) },
            { "type_key", p => p.type_key() },
            { "type_name", p => p.type_name() },
            { "type_procedure_spec", p => p.type_procedure_spec(default(string)) },
            { "type_spec", p => p.type_spec() },
            { "type_spec_trail", p => p.type_spec_trail() },
            { "type_varraytype", p => p.type_varraytype() },
            { "type_varraytype_parameter", p => p.type_varraytype_parameter() },
            { "unarchived_key", p => p.unarchived_key() },
            { "unary_expression", p => p.unary_expression() },
            { "unbounded_key", p => p.unbounded_key() },
            { "under_privilege", p => p.under_privilege() },
            { "undo_key", p => p.undo_key() },
            { "undo_tablespace_clause", p => p.undo_tablespace_clause() },
            { "uniform_key", p => p.uniform_key() },
            { "union_key", p => p.union_key() },
            { "unique_key", p => p.unique_key() },
            { "unit_statement", p => p.unit_statement() },
            { "unit_statement_block", p => p.unit_statement_block() },
            { "unlimited_key", p => p.unlimited_key() },
            { "unlock_key", p => p.unlock_key() },
            { "unpivot_clause", p => p.unpivot_clause() },
            { "unpivot_in_clause", p => p.unpivot_in_clause() },
            { "unpivot_in_elements", p => p.unpivot_in_elements() },
            { "unpivot_key", p => p.unpivot_key() },
            { "until_key", p => p.until_key() },
            { "until_part", p => p.until_part() },
            { "unusable_key", p => p.unusable_key() },
            { "unused_key", p => p.unused_key() },
            { "update_all_indexes_clause", p => p.update_all_indexes_clause() },
            { "update_all_indexes_options", p => p.update_all_indexes_options() },
            { "update_global_index_clause", p => p.update_global_index_clause() },
            { "update_index_clause", p => p.update_index_clause() },
            { "update_index_clauses", p => p.update_index_clauses() },
            { "update_index_partition", p => p.update_index_partition() },
            { "update_index_subpartition", p => p.update_index_subpartition() },
            { "update_key", p => p.update_key() },
            { "update_only_key", p => p.update_only_key() },
            { "update_privilege", p => p.update_privilege() },
            { "update_privilege_options", p => p.update_privilege_options() },
            { "update_set_clause", p => p.update_set_clause() },
            { "update_statement", p => p.update_statement() },
            { "updated_key", p => p.updated_key() },
            { "updatexml_key", p => p.updatexml_key() },
            { "upgrade_key", p => p.upgrade_key() },
            { "upgrade_table_clause", p => p.upgrade_table_clause() },
            { "upper_bound", p => p.upper_bound() },
            { "upsert_key", p => p.upsert_key() },
            { "urowid_key", p => p.urowid_key() },
            { "usable_v12_key", p => p.usable_v12_key() },
            { "use_key", p => p.use_key() },
            { "user_key", p => p.user_key() },
            { "user_name", p => p.user_name() },
            { "user_name_dblink", p => p.user_name_dblink() },
            { "using_clause", p => p.using_clause() },
            { "using_clause_select_list_elements", p => p.using_clause_select_list_elements() },
            { "using_connect_clause", p => p.using_connect_clause() },
            { "using_element", p => p.using_element() },
            { "using_expression", p => p.using_expression() },
            { "using_function_clause", p => p.using_function_clause() },
            { "using_index_clause", p => p.using_index_clause() },
            { "using_key", p => p.using_key() },
            { "using_options", p => p.using_options() },
            { "using_type_clause", p => p.using_type_clause() },
            { "valid_expressionOperators_as_keywords", p => p.valid_expressionOperators_as_keywords() },
            { "valid_keywords_in_sql", p => p.valid_keywords_in_sql() },
            { "validate_key", p => p.validate_key() },
            { "value_key", p => p.value_key() },
            { "values_clause", p => p.values_clause() },
            { "values_key", p => p.values_key() },
            { "varchar2_key", p => p.varchar2_key() },
            { "varchar_key", p => p.varchar_key() },
            { "variable_declaration", p => p.variable_declaration() },
            { "variable_declaration_type_range", p => p.variable_declaration_type_range() },
            { "variable_name", p => p.variable_name() },
            { "variable_name_for_dec", p => p.variable_name_for_dec() },
            { "variable_name_part", p => p.variable_name_part() },
            { "varray_col_properties", p => p.varray_col_properties() },
            { "varray_item_name", p => p.varray_item_name() },
            { "varray_key", p => p.varray_key() },
            { "varray_storage_clause", p => p.varray_storage_clause() },
            { "varray_type_def", p => p.varray_type_def() },
            { "varrays_key", p => p.varrays_key() },
            { "varying_key", p => p.varying_key() },
            { "vector_expr", p => p.vector_expr() },
            { "version_key", p => p.version_key() },
            { "versions_key", p => p.versions_key() },
            { "view_clause", p => p.view_clause() },
            { "view_key", p => p.view_key() },
            { "view_options", p => p.view_options() },
            { "virtual_column_definition", p => p.virtual_column_definition() },
            { "virtual_column_definition_predicate", p => p.virtual_column_definition_predicate() },
            { "virtual_key", p => p.virtual_key() },
            { "visible_key", p => p.visible_key() },
            { "vsize_key", p => p.vsize_key() },
            { "wait_key", p => p.wait_key() },
            { "wait_nowait_part", p => p.wait_nowait_part() },
            { "wellformed_key", p => p.wellformed_key() },
            { "when_key", p => p.when_key() },
            { "where_clause", p => p.where_clause() },
            { "where_key", p => p.where_key() },
            { "while_key", p => p.while_key() },
            { "whitespace_key", p => p.whitespace_key() },
            { "windowing_clause", p => p.windowing_clause() },
            { "windowing_elements", p => p.windowing_elements() },
            { "windowing_type", p => p.windowing_type() },
            { "with_key", p => p.with_key() },
            { "within_key", p => p.within_key() },
            { "within_or_over_part", p => p.within_or_over_part() },
            { "without_key", p => p.without_key() },
            { "without_materialized_zonemap_option", p => p.without_materialized_zonemap_option() },
            { "work_key", p => p.work_key() },
            { "write_clause", p => p.write_clause() },
            { "write_key", p => p.write_key() },
            { "xdb_key", p => p.xdb_key() },
            { "xmlIndex_parameters_clause", p => p.xmlIndex_parameters_clause() },
            { "xmlType_column_properties", p => p.xmlType_column_properties() },
            { "xmlType_storage", p => p.xmlType_storage() },
            { "xmlType_table", p => p.xmlType_table() },
            { "xmlType_virtual_columns", p => p.xmlType_virtual_columns() },
            { "xml_attributes_clause", p => p.xml_attributes_clause() },
            { "xml_column_name", p => p.xml_column_name() },
            { "xml_general_default_part", p => p.xml_general_default_part() },
            { "xml_key", p => p.xml_key() },
            { "xml_multiuse_expression_element", p => p.xml_multiuse_expression_element() },
            { "xml_namespaces_clause", p => p.xml_namespaces_clause() },
            { "xml_passing_clause", p => p.xml_passing_clause() },
            { "xml_table", p => p.xml_table() },
            { "xml_table_column", p => p.xml_table_column() },
            { "xmlcast_key", p => p.xmlcast_key() },
            { "xmlelement_key", p => p.xmlelement_key() },
            { "xmlexists_key", p => p.xmlexists_key() },
            { "xmlindex_clause", p => p.xmlindex_clause() },
            { "xmlindex_key", p => p.xmlindex_key() },
            { "xmlparse_key", p => p.xmlparse_key() },
            { "xmlpi_key", p => p.xmlpi_key() },
            { "xmlroot_param_standalone_part", p => p.xmlroot_param_standalone_part() },
            { "xmlroot_param_version_part", p => p.xmlroot_param_version_part() },
            { "xmlschema_key", p => p.xmlschema_key() },
            { "xmlschema_spec", p => p.xmlschema_spec() },
            { "xmlschema_url", p => p.xmlschema_url() },
            { "xmlserialize_param_enconding_part", p => p.xmlserialize_param_enconding_part() },
            { "xmlserialize_param_ident_part", p => p.xmlserialize_param_ident_part() },
            { "xmlserialize_param_version_part", p => p.xmlserialize_param_version_part() },
            { "xmltransform_key", p => p.xmltransform_key() },
            { "xmltype_key", p => p.xmltype_key() },
            { "xmltype_view_clause", p => p.xmltype_view_clause() },
            { "year_key", p => p.year_key() },
            { "yes_key", p => p.yes_key() },
            { "yminterval_unconstrained_key", p => p.yminterval_unconstrained_key() },
            { "zone_key", p => p.zone_key() },
            { "zonemap_key", p => p.zonemap_key() },
        };
    }
}
