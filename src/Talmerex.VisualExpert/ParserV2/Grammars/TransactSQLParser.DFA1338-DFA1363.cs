/*
 * Defines two more prediction classes for the T-SQL parser, with C# warnings 168, 219 and 162
 * (unused variable, assigned but unused variable, unreachable code) turned off for the file.
 * DFA1338 chooses between an expression-AS-type form and a data-type-then-expression form. DFA1363
 * chooses among binary, comparison and compound operators, each behind a syntactic predicate.
 * DFA1363 unpacks most tables in field initializers and its transition rows in a static
 * constructor that runs after them. Both constructors only wire shared tables, the recognizer and
 * the special-state handler into the base DFA.
 */
#pragma warning disable 168, 219
#pragma warning disable 162

using System;
using Antlr.Runtime;
using Hashtable = System.Collections.Hashtable;

#pragma warning disable 219
namespace Talmerex.VisualExpert.ParserV2.Grammars
{
public partial class TransactSQLParser : BaseParser
{
    private partial class DFA1338: Antlr.Runtime.DFA
    {
        /// <summary>
        /// Points the base class at decision 1338's shared static tables and keeps the recognizer
        /// whose tokens are examined during prediction.
        /// </summary>
        public DFA1338(Antlr.Runtime.BaseRecognizer recognizer, Antlr.Runtime.SpecialStateTransitionHandler specialStateTransition) :
            base(specialStateTransition)
        {
            this.recognizer = recognizer;
            this.decisionNumber = 1338;
            this.eot = DFA1338_eot;
            this.eof = DFA1338_eof;
            this.min = DFA1338_min;
            this.max = DFA1338_max;
            this.accept = DFA1338_accept;
            this.special = DFA1338_special;
            this.transition = DFA1338_transition;

        }

        public override string Description
        {
            get { return "6418:2: (exp1= expression AS type_spec ( ( using_key culture ) | precision_key )? |dt= data_type COMMA exp1= expression ( COMMA exp2= expression )? )"; }
        }

        /// <summary>
        /// Left empty, so a failed prediction for this decision adds no reporting of its own here.
        /// </summary>
        public override void Error
        (Antlr.Runtime.NoViableAltException nvae)
        {
        }

    }

    private partial class DFA1363: Antlr.Runtime.DFA
    {
        private const string DFA1363_eotS = "\\\uFFFF";
        private const string DFA1363_eofS = "";
        private const string DFA1363_minS = "";
        private const string DFA1363_maxS = "";
        private const string DFA1363_acceptS = "";
        private const string DFA1363_specialS = "";
        private static readonly string[] DFA1363_transitionS =
        {
            "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", 
            "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", 
            "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", 
            "", "", "", "", "", "", "", "", "", "", "", "", "", ""
        };

        /// <summary>
        /// Field initializers run in textual order before the static constructor body, so these
        /// arrays and DFA1363_transitionS are already set when the loop below starts.
        /// </summary>
        private static readonly short[] DFA1363_eot = DFA.UnpackEncodedString(DFA1363_eotS);
        private static readonly short[] DFA1363_eof = DFA.UnpackEncodedString(DFA1363_eofS);
        private static readonly char[] DFA1363_min = DFA.UnpackEncodedStringToUnsignedChars(DFA1363_minS);
        private static readonly char[] DFA1363_max = DFA.UnpackEncodedStringToUnsignedChars(DFA1363_maxS);
        private static readonly short[] DFA1363_accept = DFA.UnpackEncodedString(DFA1363_acceptS);
        private static readonly short[] DFA1363_special = DFA.UnpackEncodedString(DFA1363_specialS);

        private static readonly short[][] DFA1363_transition;

        /// <summary>
        /// Unpacks each state's string into the row of the same index; the number of strings in the
        /// literal above fixes the row count.
        /// </summary>
        static DFA1363() {
            int numStates = DFA1363_transitionS.Length;
            DFA1363_transition = new short[numStates][];
            for ( int i=0; i < numStates; i++ ) {
                DFA1363_transition[i] = DFA.UnpackEncodedString(DFA1363_transitionS[i]);
            }
        }

        public DFA1363(Antlr.Runtime.BaseRecognizer recognizer, Antlr.Runtime.SpecialStateTransitionHandler specialStateTransition) :
            base(specialStateTransition)
        {
            this.recognizer = recognizer;
            this.decisionNumber = 1363;
            this.eot = DFA1363_eot;
            this.eof = DFA1363_eof;
            this.min = DFA1363_min;
            this.max = DFA1363_max;
            this.accept = DFA1363_accept;
            this.special = DFA1363_special;
            this.transition = DFA1363_transition;

        }

        public override string Description
        {
            get { return "6756:3: ( ( binaryOperator )=> binaryOperator | ( comparisonOperator )=> comparisonOperator | ( compound_operator )=> compound_operator )"; }
        }

        public override void Error
        (NoViableAltException nvae)
        {
        }

    }

}
}
