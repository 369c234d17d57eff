/*
 * Completes decision 1701, which decides whether an optional xml_passing_clause is matched, by
 * handing its tables to the base DFA, and declares the encoded strings and table fields of
 * decision 1726.
 */
namespace Talmerex.VisualExpert.ParserV2.Grammars {
	using Antlr.Runtime;

	using ParserRuleReturnScope = Antlr.Runtime.ParserRuleReturnScope<Antlr.Runtime.IToken>;
	using IToken = Antlr.Runtime.IToken;

	public partial class PLSQLALLV1Parser : BaseParser {
		private sealed partial class DFA1701 : Antlr.Runtime.DFA {
			/// <summary>
			/// Records decision 1701 and shares the static DFA1701 tables with every instance.
			/// </summary>
			public DFA1701(BaseRecognizer recognizer, SpecialStateTransitionHandler specialStateTransition)
				: base(specialStateTransition) {
				this.recognizer = recognizer;
				this.decisionNumber = 1701;
				this.eot = DFA1701_eot;
				this.eof = DFA1701_eof;
				this.min = DFA1701_min;
				this.max = DFA1701_max;
				this.accept = DFA1701_accept;
				this.special = DFA1701_special;
				this.transition = DFA1701_transition;
			}

			public override string Description {
				get {
					// Optional xml_passing_clause, bound to the label oe when present.
					return "10265:17: (oe= xml_passing_clause )?";
				}
			}

			/// <summary>
			/// Empty override.
			/// </summary>
			public override void Error(NoViableAltException nvae) {
			}

		}

		private partial class DFA1726 : Antlr.Runtime.DFA {
			/// <summary>
			/// Encoded end-of-token targets for decision 1726.
			/// </summary>
			const string DFA1726_eotS =
				"ǖ\uffff";
			const string DFA1726_eofS =
				"";
			const string DFA1726_minS =
				"";
			const string DFA1726_maxS =
				"";
			const string DFA1726_acceptS =
				"";
			const string DFA1726_specialS =
				"";
			static readonly string[] DFA1726_transitionS;

			static readonly short[] DFA1726_eot;
			static readonly short[] DFA1726_eof;
			static readonly char[] DFA1726_min;
			static readonly char[] DFA1726_max;
			static readonly short[] DFA1726_accept;
			static readonly short[] DFA1726_special;
			static readonly short[][] DFA1726_transition;
		}
	}
}
