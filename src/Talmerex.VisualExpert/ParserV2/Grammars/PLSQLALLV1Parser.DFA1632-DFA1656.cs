/*
 * Completes decision 1632, the loop that keeps matching comma-separated column names, by wiring
 * its tables into the base DFA, and declares the encoded strings and table fields of decision
 * 1656.
 */
namespace Talmerex.VisualExpert.ParserV2.Grammars {
	using Antlr.Runtime;
	using IList 		= System.Collections.IList;
	using ArrayList 	= System.Collections.ArrayList;

	using IDictionary	= System.Collections.IDictionary;
	using Hashtable 	= System.Collections.Hashtable;


	public partial class PLSQLALLV1Parser : BaseParser
	{
		private partial class DFA1632 : DFA
		{
			/// <summary>
			/// Shares the DFA1632 tables by reference and records 1632 as the decision number for
			/// error reports.
			/// </summary>
			public DFA1632(BaseRecognizer recognizer, SpecialStateTransitionHandler specialStateTransition) : base(specialStateTransition)
			{
				this.recognizer = recognizer;
				this.decisionNumber = 1632;
				this.eot = DFA1632_eot;
				this.eof = DFA1632_eof;
				this.min = DFA1632_min;
				this.max = DFA1632_max;
				this.accept = DFA1632_accept;
				this.special = DFA1632_special;
				this.transition = DFA1632_transition;
			}

			/// <summary>
			/// On each pass the prediction decides whether another COMMA with column_name c1
			/// follows or the loop ends; the syntactic predicate has the parser confirm COMMA
			/// before it commits.
			/// </summary>
			public override string Description { get { return "()* loopback of 9716:9: ( ( COMMA )=> COMMA c1= column_name )*"; } }

			/// <summary>
			/// Left empty, so no reporting happens in this class.
			/// </summary>
			public override void Error(NoViableAltException nvae)
			{
			}
		}

		private partial class DFA1656 : DFA
		{
			/// <summary>
			/// Encoded end-of-token targets for decision 1656.
			/// </summary>
			const string DFA1656_eotS =
				"â\uffff";
			const string DFA1656_eofS =
				"";
			const string DFA1656_minS =
				"";
			const string DFA1656_maxS =
				"";
			const string DFA1656_acceptS =
				"";
			const string DFA1656_specialS =
				"";
			static readonly string[] DFA1656_transitionS;
			static readonly short[] DFA1656_eot;
			static readonly short[] DFA1656_eof;
			static readonly char[] DFA1656_min;
			static readonly char[] DFA1656_max;
			static readonly short[] DFA1656_accept;
			static readonly short[] DFA1656_special;
			static readonly short[][] DFA1656_transition;

		}
	}
}
