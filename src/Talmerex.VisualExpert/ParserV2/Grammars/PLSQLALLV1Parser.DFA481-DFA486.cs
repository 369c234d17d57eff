/*
 * Wires decision 481, described as an optional collate clause, to its static tables through the
 * Antlr DFA base class, and declares the encoded tables of decision 486. DFA481's constructor
 * stores the recognizer and decision number and shares the static tables across instances. Its
 * empty Error override lets the no-viable-alternative exception propagate unchanged.
 */
namespace Talmerex.VisualExpert.ParserV2.Grammars
{
	using System.Collections.Generic;
	using Antlr.Runtime;
	using Hashtable = System.Collections.Hashtable;
	using IList 	= System.Collections.IList;
	using ArrayList = System.Collections.ArrayList;
	
	using IDictionary	= System.Collections.IDictionary;
	using Dictionary 	= System.Collections.Generic.Dictionary<string, object>;

	public partial class PLSQLALLV1Parser : BaseParser
	{
		private partial class DFA481 : DFA
		{
			/// <summary>
			/// Only references are stored, so every instance reads the same static tables. The base
			/// class keeps the handler for states that the special table marks.
			/// </summary>
			public DFA481( BaseRecognizer recognizer, SpecialStateTransitionHandler specialStateTransition)
				: base(specialStateTransition)
			{
				this.recognizer = recognizer;
				this.decisionNumber = 481;
				this.eot = DFA481_eot;
				this.eof = DFA481_eof;
				this.min = DFA481_min;
				this.max = DFA481_max;
				this.accept = DFA481_accept;
				this.special = DFA481_special;
				this.transition = DFA481_transition;
			}

			public override string Description
			{
				get { return "2420:24: ( collate_clause )?"; }
			}

			public override void Error(NoViableAltException nvae)
			{
			}

		}

		private partial class DFA486 : DFA
		{
			const string DFA486_eotS =
				"\u01bf\uffff";
			const string DFA486_eofS =
				"\u00ff\uffff";
			const string DFA486_minS =
				"\u0001\u0021\u0002\uffff\u00fc\uffff";
			const string DFA486_maxS =
				"\u0001\u00e6\u0002\uffff\u00fc\uffff";
			const string DFA486_acceptS =
				"\u0001\uffff\u0001\u0001\u0001\u0002\u00fc\uffff";
			const string DFA486_specialS =
				"\u00ff\uffff}>";
			/// <summary>
			/// These arrays have no initializer, so only a static constructor of DFA486 can assign
			/// them.
			/// </summary>
			private static readonly string[] DFA486_transitionS;

			private static readonly short[] DFA486_eot;
			private static readonly short[] DFA486_eof;
			private static readonly char[] DFA486_min;
			private static readonly char[] DFA486_max;
			private static readonly short[] DFA486_accept;
			private static readonly short[] DFA486_special;
			private static readonly short[][] DFA486_transition;
		}

	}
}
