/*
 * Completes DFA1115 with its constructor and adds DFA1241, whose tables come from static field
 * initializers. Decision 1115 picks how an update column expression is parsed. Predicates look
 * ahead for ASSIGNEQUAL followed by a default or null keyword, or by a dbObject and two COLON
 * tokens. Only if neither matches is the general expression form used, with its optional
 * operator-and-parenthesis repeats.
 */
namespace Talmerex.VisualExpert.ParserV2.Grammars {
	using Antlr.Runtime;
	using IList = System.Collections.IList;
	using ArrayList = System.Collections.ArrayList;
	using System.Collections;
	using Talmerex.VisualExpert.ParserV2;
	public partial class TransactSQLParser : BaseParser {
		private partial class DFA1115 : Antlr.Runtime.DFA {
			/// <summary>
			/// Reads the static arrays declared with the other DFA1115 members and passes the
			/// special-state handler up for states whose next step depends on a predicate.
			/// </summary>
			public DFA1115(Antlr.Runtime.BaseRecognizer recognizer, Antlr.Runtime.SpecialStateTransitionHandler specialStateTransition)
				: base(specialStateTransition) {
				this.recognizer = recognizer;
				this.decisionNumber = 1115;
				this.eot = DFA1115_eot;
				this.eof = DFA1115_eof;
				this.min = DFA1115_min;
				this.max = DFA1115_max;
				this.accept = DFA1115_accept;
				this.special = DFA1115_special;
				this.transition = DFA1115_transition;
			}
			public override string Description { get { return "4767:1: update_column_expression returns [TSqlColumnReturnValue columnOutput] : ( ( dbObject ASSIGNEQUAL ( default_key | null_key ) )=>dbobj= dbObject ASSIGNEQUAL ( default_key | null_key ) | ( dbObject ASSIGNEQUAL dbObject COLON COLON )=>dbobj= dbObject ASSIGNEQUAL dbObject COLON COLON func= function | (exp= expression ( operators LPAREN exp1= expression RPAREN )* ) );"; } }
			public override void Error(Antlr.Runtime.NoViableAltException nvae) {  }
		}
		private partial class DFA1241 : Antlr.Runtime.DFA {
			const string DFA1241_eotS =
				"\u0099\uFFFF";
			const string DFA1241_eofS =
				"";
			const string DFA1241_minS =
				"";
			const string DFA1241_maxS =
				"";
			const string DFA1241_acceptS =
				"";
			const string DFA1241_specialS =
				"";
			static readonly string[] DFA1241_transitionS = {
			};
			static readonly short[] DFA1241_eot = DFA.UnpackEncodedString(DFA1241_eotS);
			static readonly short[] DFA1241_eof = DFA.UnpackEncodedString(DFA1241_eofS);
			static readonly char[] DFA1241_min = DFA.UnpackEncodedStringToUnsignedChars(DFA1241_minS);
			static readonly char[] DFA1241_max = DFA.UnpackEncodedStringToUnsignedChars(DFA1241_maxS);
			static readonly short[] DFA1241_accept = DFA.UnpackEncodedString(DFA1241_acceptS);
			static readonly short[] DFA1241_special = DFA.UnpackEncodedString(DFA1241_specialS);
			/// <summary>
			/// Static initializers run in textual order, so DFA1241_transitionS must stay declared
			/// above this line; since it holds no strings, UnpackEncodedStringArray receives an
			/// empty array.
			/// </summary>
			static readonly short[][] DFA1241_transition = DFA.UnpackEncodedStringArray(DFA1241_transitionS);
		}
	}
}
