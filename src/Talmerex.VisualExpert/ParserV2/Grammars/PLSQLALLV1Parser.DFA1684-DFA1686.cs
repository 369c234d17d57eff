/*
 * Completes decision 1684, where an optional table alias is guarded by a semantic predicate, and
 * declares the full static tables of decision 1686. DFA1686 unpacks its vectors and its single
 * transition row with field initializers, and its constructor is declared with the other part of
 * the same partial class. Because a "{...}?" predicate can only be tested by the parser, these
 * decisions depend on the special-state handler given to the constructor.
 */
#pragma warning disable


using global::System;
using global::System.Collections;
using global::System.Collections.Generic;
using global::System.Linq;
using global::Antlr.Runtime;

namespace  Talmerex.VisualExpert.ParserV2.Grammars 
{
	

	using global::System.Text.RegularExpressions;	
	using global::Antlr.Runtime;
	using Hashtable = global::System.Collections.Hashtable;	
	using global::System.CodeDom.Compiler;
	
	public partial class PLSQLALLV1Parser : BaseParser
	{
	    private partial class DFA1684 : DFA
	    {
	        /// <summary>
	        /// The handler lets the base DFA hand states flagged in the special table back to the
	        /// parser, where the semantic predicate is evaluated.
	        /// </summary>
	        public DFA1684( BaseRecognizer recognizer, SpecialStateTransitionHandler specialStateTransition) 
	            : base(specialStateTransition)
	        {
				this.recognizer = recognizer;
				this.decisionNumber = 1684;
				this.eot = DFA1684_eot;
				this.eof = DFA1684_eof;
				this.min = DFA1684_min;
				this.max = DFA1684_max;
				this.accept = DFA1684_accept;
				this.special = DFA1684_special;
				this.transition = DFA1684_transition;
	        }
	        public override string Description
			{
				// The "{...}?" predicate must hold before tableAlias is matched; otherwise the
				// optional alias is skipped.
				get { return "10128:17: ({...}?tableAlias= table_alias )?"; }
			}
			/// <summary>
			/// Empty, so a failed prediction gets no extra handling here.
			/// </summary>
			public override void Error(NoViableAltException nvae)
			{
			}
	    }
		private partial class DFA1686 : DFA
	    {
	        const string DFA1686_eotS =
				"Ǯ\uFFFF";
	        const string DFA1686_eofS =
				"";
	        const string DFA1686_minS =
				"";
	        const string DFA1686_maxS =
				"";
	        const string DFA1686_acceptS =
				"";
	        const string DFA1686_specialS =
				"";
	        /// <summary>
	        /// A single encoded transition row.
	        /// </summary>
	        static readonly string[] DFA1686_transitionS = {
					""
	        };
	        /// <summary>
	        /// Initializers run top to bottom, so every constant is ready before its array is
	        /// decoded.
	        /// </summary>
	        static readonly short[] DFA1686_eot = DFA.UnpackEncodedString(DFA1686_eotS);
	        static readonly short[] DFA1686_eof = DFA.UnpackEncodedString(DFA1686_eofS);
	        static readonly char[] DFA1686_min = DFA.UnpackEncodedStringToUnsignedChars(DFA1686_minS);
	        static readonly char[] DFA1686_max = DFA.UnpackEncodedStringToUnsignedChars(DFA1686_maxS);
	        static readonly short[] DFA1686_accept = DFA.UnpackEncodedString(DFA1686_acceptS);
	        static readonly short[] DFA1686_special = DFA.UnpackEncodedString(DFA1686_specialS);
	        /// <summary>
	        /// Decodes all rows in one call instead of a static constructor loop.
	        /// </summary>
	        static readonly short[][] DFA1686_transition = DFA.UnpackEncodedStringArray(DFA1686_transitionS);
	    }
	}
}
