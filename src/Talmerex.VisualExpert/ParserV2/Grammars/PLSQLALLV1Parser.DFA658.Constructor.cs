// The variable 'variable' is assigned but its value is never used.
#pragma warning disable 168, 219
// Unreachable code detected.
#pragma warning disable 162
#pragma warning disable 3021

namespace	Talmerex.VisualExpert.ParserV2.Grammars
{
using System;
using Antlr.Runtime;
using IList 		= System.Collections.IList;
using ArrayList 	= System.Collections.ArrayList;

using IDictionary	= System.Collections.IDictionary;
using Hashtable 	= System.Collections.Hashtable;

public partial class PLSQLALLV1Parser : BaseParser {

    private partial class DFA658: DFA
    {

		/// <summary>
		/// Binds decision 658 to the tables declared in the DFA658.Tables file. The special-state
		/// handler goes to the base DFA, which calls it for states marked in the special table.
		/// </summary>
		public DFA658(BaseRecognizer recognizer, SpecialStateTransitionHandler specialStateTransition)
            : base(specialStateTransition)
    	{

            this.recognizer = recognizer;
            // Reported in NoViableAltException to identify this decision.
            this.decisionNumber = 658;
            this.eot = DFA658_eot;
            this.eof = DFA658_eof;
            this.min = DFA658_min;
            this.max = DFA658_max;
            this.accept = DFA658_accept;
            this.special = DFA658_special;
            this.transition = DFA658_transition;
    	}

        /// <summary>
        /// Chooses between a parenthesised storage list, optionally preceded by lob_segname and
        /// guarded by a predicate that tries that prefix, and a bare lob_segname.
        /// </summary>
        public override string Description { get { return "3198:2: ( ( ( lob_segname )? LEFT_PAREN )=> ( lob_segname )? LEFT_PAREN lob_storage_parameters RIGHT_PAREN | lob_segname )"; } }

        /// <summary>
        /// Empty hook; failure surfaces only as the exception the runtime throws afterwards.
        /// </summary>
        public override void Error(NoViableAltException nvae)
    	{
    	}

    }

	}

}
