/*
 * Completes decision 1460, which picks between a record type declaration and a record variable
 * declaration, by handing its static tables to the base DFA. It also declares the static tables of
 * decision 1470, whose transition rows are unpacked by UnpackEncodedStringArray in a single
 * initializer, so that class has no static constructor.
 */
#pragma warning disable
#pragma warning restore
namespace Talmerex.VisualExpert.ParserV2.Grammars {
// $ANTLR 3.4 PLSQLALLV1.g 2026-10-26 11:00:38

using System.Windows.Forms;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.ParserV2;


using System.Collections.Generic;
using Stack = System.Collections.Generic.Stack<object>;

using Antlr.Runtime;
using IList 		= System.Collections.IList;
using ArrayList 	= System.Collections.ArrayList;


using System.CodeDom.Compiler;
public partial class PLSQLALLV1Parser : BaseParser
{
	private partial class DFA1460 : DFA
	{

		/// <summary>
		/// Reads the DFA1460 arrays declared with the other part of this partial class; the arrays
		/// are shared by reference.
		/// </summary>
		public DFA1460(BaseRecognizer recognizer, SpecialStateTransitionHandler specialStateTransition):
			base(specialStateTransition)
		{
			this.recognizer = recognizer;
			this.decisionNumber = 1460;
			this.eot = DFA1460_eot;
			this.eof = DFA1460_eof;
			this.min = DFA1460_min;
			this.max = DFA1460_max;
			this.accept = DFA1460_accept;
			this.special = DFA1460_special;
			this.transition = DFA1460_transition;
		}

		/// <summary>
		/// Two-way choice at the start of record_declaration: record_type_dec or record_var_dec.
		/// </summary>
		public override string Description { get { return "8050:1: record_declaration : ( record_type_dec | record_var_dec );"; } }

		public override void Error(NoViableAltException nvae)
		{
		}

	}

	private partial class DFA1470 : DFA
	{
		/// <summary>
		/// Encoded end-of-token targets for decision 1470.
		/// </summary>
		const string DFA1470_eotS =
			"\u008A\uFFFF";
		const string DFA1470_eofS =
			"\u008A\uFFFF";
		const string DFA1470_minS =
			"";
		const string DFA1470_maxS =
			"";
		const string DFA1470_acceptS =
			"";
		const string DFA1470_specialS =
			"";
		static readonly string[] DFA1470_transitionS = {
		};

		/// <summary>
		/// Initializers run in the order written, so the constants above are ready when these calls
		/// decode them.
		/// </summary>
		static readonly short[] DFA1470_eot = DFA.UnpackEncodedString(DFA1470_eotS);
		static readonly short[] DFA1470_eof = DFA.UnpackEncodedString(DFA1470_eofS);
		static readonly char[] DFA1470_min = DFA.UnpackEncodedStringToUnsignedChars(DFA1470_minS);
		static readonly char[] DFA1470_max = DFA.UnpackEncodedStringToUnsignedChars(DFA1470_maxS);
		static readonly short[] DFA1470_accept = DFA.UnpackEncodedString(DFA1470_acceptS);
		static readonly short[] DFA1470_special = DFA.UnpackEncodedString(DFA1470_specialS);
		/// <summary>
		/// UnpackEncodedStringArray decodes every row in one call, giving the same jagged array
		/// that the per-row loops produce elsewhere in the parser.
		/// </summary>
		static readonly short[][] DFA1470_transition = DFA.UnpackEncodedStringArray(DFA1470_transitionS);
	}
}
}
