/*
 * Completes DFA881 with its constructor and adds DFA901 and the first part of DFA938. DFA901
 * follows the usual pattern: static field initializers unpack its encoded constants, a static
 * constructor that runs after them unpacks its transition rows, and each instance points the base
 * DFA at the shared arrays. DFA881's constructor reads arrays declared in its other part, and
 * DFA938 here declares only constants and fields.
 */
using System.ComponentModel;
using System.Collections.Generic;
using Antlr.Runtime;
using Antlr.Runtime.Tree;
using List_Stack = System.Collections.Generic.List<object>;
using Talmerex.VisualExpert.ParserV2.Grammars;


namespace Talmerex.VisualExpert.ParserV2.Grammars
{
	public partial class PLSQLALLV1Parser : global::Talmerex.VisualExpert.ParserV2.Grammars.BaseParser
	{
		private partial class DFA881 : global::Antlr.Runtime.DFA
		{
			/// <summary>
			/// Wires decision 881: the handler goes to the base, then references to the static
			/// tables are stored, so all instances share one copy.
			/// </summary>
			public DFA881(global::Antlr.Runtime.BaseRecognizer recognizer, global::Antlr.Runtime.SpecialStateTransitionHandler specialStateTransition)
				: base(specialStateTransition)
			{
				this.recognizer = recognizer;
				this.decisionNumber = 881;
				this.eot = DFA881_eot;
				this.eof = DFA881_eof;
				this.min = DFA881_min;
				this.max = DFA881_max;
				this.accept = DFA881_accept;
				this.special = DFA881_special;
				this.transition = DFA881_transition;
			}

			/// <summary>
			/// The whole view_options rule text, used by the runtime in no-viable-alternative
			/// messages for this decision.
			/// </summary>
			public override string Description { get => "4765:1: view_options : ( add_key out_of_line_constraint | modify_key constraint_key constraint_name ( rely_key | norely_key ) | drop_key ( constraint_key constraint_name | primary_key key_key | unique_key LEFT_PAREN column_name ( COMMA column_name )* RIGHT_PAREN ) | compile_key | read_key ( only_key | write_key ) );"; }
			/// <summary>
			/// Adds nothing before the runtime throws.
			/// </summary>
			public override void Error(global::Antlr.Runtime.NoViableAltException nvae)
			{
			}
		}

		private partial class DFA901 : global::Antlr.Runtime.DFA
		{
			/// <summary>
			/// ANTLR count and value pairs, unpacked by the initializers below.
			/// </summary>
			const string DFA901_eotS =
				"\u000B\uFFFF";
			const string DFA901_eofS =
				"\u000B\uFFFF";
			const string DFA901_minS =
				"";
			const string DFA901_maxS =
				"";
			const string DFA901_acceptS =
				"";
			const string DFA901_specialS =
				"";
			/// <summary>
			/// One encoded row per state, unpacked row by row in the static constructor.
			/// </summary>
			private static readonly string[] DFA901_transitionS =
				{
			"\u0001\u0001",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			""
				};

			private static readonly short[] DFA901_eot = global::Antlr.Runtime.DFA.UnpackEncodedString(DFA901_eotS);
			private static readonly short[] DFA901_eof = global::Antlr.Runtime.DFA.UnpackEncodedString(DFA901_eofS);
			private static readonly char[] DFA901_min = global::Antlr.Runtime.DFA.UnpackEncodedStringToUnsignedChars(DFA901_minS);
			private static readonly char[] DFA901_max = global::Antlr.Runtime.DFA.UnpackEncodedStringToUnsignedChars(DFA901_maxS);
			private static readonly short[] DFA901_accept = global::Antlr.Runtime.DFA.UnpackEncodedString(DFA901_acceptS);
			private static readonly short[] DFA901_special = global::Antlr.Runtime.DFA.UnpackEncodedString(DFA901_specialS);
			private static readonly short[][] DFA901_transition;

			/// <summary>
			/// Runs after the field initializers above, so DFA901_transitionS is filled; numStates
			/// equals the number of encoded rows, and row i becomes the table of state i.
			/// </summary>
			static DFA901()
			{
				int numStates = DFA901_transitionS.Length;
				DFA901_transition = new short[numStates][];
				for (int i = 0; i < numStates; i++)
				{
					DFA901_transition[i] = global::Antlr.Runtime.DFA.UnpackEncodedString(DFA901_transitionS[i]);
				}
			}

			/// <summary>
			/// Decision 901 guards the optional NOFORCE keyword; the instance only takes references
			/// to the shared tables.
			/// </summary>
			public DFA901(global::Antlr.Runtime.BaseRecognizer recognizer, global::Antlr.Runtime.SpecialStateTransitionHandler specialStateTransition)
				: base(specialStateTransition)
			{
				this.recognizer = recognizer;
				this.decisionNumber = 901;
				this.eot = DFA901_eot;
				this.eof = DFA901_eof;
				this.min = DFA901_min;
				this.max = DFA901_max;
				this.accept = DFA901_accept;
				this.special = DFA901_special;
				this.transition = DFA901_transition;
			}

			public override string Description { get => "4868:2: ( noforce_key )?"; }
			public override void Error(global::Antlr.Runtime.NoViableAltException nvae)
			{
			}
		}

		private partial class DFA938 : global::Antlr.Runtime.DFA
		{
			/// <summary>
			/// Only DFA938's constants and array declarations are here; its constructor is in the
			/// other DFA938 part.
			/// </summary>
			const string DFA938_eotS =
				"\u02BC\uFFFF";
			const string DFA938_eofS =
				"\u02BC\uFFFF";
			const string DFA938_minS =
				"";
			const string DFA938_maxS =
				"";
			const string DFA938_acceptS =
				"";
			const string DFA938_specialS =
				"";
			/// <summary>
			/// Declared without initializers here; the DFA938 constructor copies these into the
			/// base DFA.
			/// </summary>
			private static readonly string[] DFA938_transitionS;

			private static readonly short[] DFA938_eot;
			private static readonly short[] DFA938_eof;
			private static readonly char[] DFA938_min;
			private static readonly char[] DFA938_max;
			private static readonly short[] DFA938_accept;
			private static readonly short[] DFA938_special;
			private static readonly short[][] DFA938_transition;
		}
	}
}
