/*
 * Completes decision 1686, another predicate-guarded optional table alias, by pointing the base
 * DFA at the tables declared with the rest of DFA1686. It also declares and unpacks the static
 * tables of decision 1701, using field initializers and UnpackEncodedStringArray for the rows. The
 * base DFA walks these shared arrays each time the parser reaches one of the decisions.
 */
namespace Talmerex.VisualExpert.ParserV2.Grammars
{
    #pragma warning disable 168, 219
    #pragma warning restore 168, 219
    using System.Collections.Generic;
    using Antlr.Runtime;
    using IList 	= System.Collections.IList;
    using ArrayList = System.Collections.ArrayList;
    
    using IDictionary	= System.Collections.IDictionary;
    using Hashtable 	= System.Collections.Hashtable;

    public partial class PLSQLALLV1Parser : BaseParser
    {
        private partial class DFA1686 : DFA
        {
	        /// <summary>
	        /// Copies references to the DFA1686 arrays into the base DFA; instances hold no tables
	        /// of their own.
	        /// </summary>
	        public  DFA1686(BaseRecognizer recognizer, SpecialStateTransitionHandler specialStateTransition) 
		        : base(specialStateTransition)
	        {
		        this.recognizer = recognizer;
		        this.decisionNumber = 1686;
		        this.eot = DFA1686_eot;
		        this.eof = DFA1686_eof;
		        this.min = DFA1686_min;
		        this.max = DFA1686_max;
		        this.accept = DFA1686_accept;
		        this.special = DFA1686_special;
		        this.transition = DFA1686_transition;
	        }

	        public override string Description 
	        { 
		        get 
		        { 
			        // Same alias subrule shape as decision 1684, at a different grammar position,
			        // and guarded by its own semantic predicate.
			        return "10170:9: ({...}?tableAlias= table_alias )?";
		        } 
	        }

	        public override void Error(NoViableAltException nvae)
	        {
		        // The bare return leaves this hook with no effect, like the other Error overrides.
		        return;
	        }
        }

        private partial class DFA1701 : DFA
        {
        /// <summary>
        /// End-of-token and end-of-file vectors for 1701 share the same encoded text.
        /// </summary>
        private const string DFA1701_eotS =
"\u008E\uFFFF";
        private const string DFA1701_eofS =
"\u008E\uFFFF";
        private const string DFA1701_minS =
"";
        private const string DFA1701_maxS =
"";
        private const string DFA1701_acceptS =
"";
        private const string DFA1701_specialS =
"";
        private static readonly string[] DFA1701_transitionS = {
};

        /// <summary>
        /// Decoded when the type is first used, in declaration order.
        /// </summary>
        private static readonly short[] DFA1701_eot = DFA.UnpackEncodedString(DFA1701_eotS);
        private static readonly short[] DFA1701_eof = DFA.UnpackEncodedString(DFA1701_eofS);
        private static readonly char[] DFA1701_min = DFA.UnpackEncodedStringToUnsignedChars(DFA1701_minS);
        private static readonly char[] DFA1701_max = DFA.UnpackEncodedStringToUnsignedChars(DFA1701_maxS);
        private static readonly short[] DFA1701_accept = DFA.UnpackEncodedString(DFA1701_acceptS);
        private static readonly short[] DFA1701_special = DFA.UnpackEncodedString(DFA1701_specialS);
        private static readonly short[][] DFA1701_transition = DFA.UnpackEncodedStringArray(DFA1701_transitionS);
        }
    }
}
