/*
 * Adds the DFA764 constructor, Description and error hook to the tables declared in the
 * DFA715-DFA764 file. It also declares encoded constants and field slots for DFA775. Types carry
 * the full Antlr.Runtime prefix, which names the same classes the other files reach through using
 * directives.
 */
namespace Talmerex.VisualExpert.ParserV2.Grammars 
{
	using System;
	using Antlr.Runtime;
	using IList 		= System.Collections.IList;
	using ArrayList 	= System.Collections.ArrayList;

	using IDictionary	= System.Collections.IDictionary;
	using Hashtable 	= System.Collections.Hashtable;


	public partial class PLSQLALLV1Parser : BaseParser
	{
		private partial class DFA764: Antlr.Runtime.DFA
		{
			/// <summary>
			/// The handler goes to the base DFA; the rest of the body binds the static arrays for
			/// decision 764 by reference.
			/// </summary>
			public DFA764(Antlr.Runtime.BaseRecognizer recognizer, Antlr.Runtime.SpecialStateTransitionHandler specialStateTransition)
				: base(specialStateTransition)
			{
				this.recognizer = recognizer;
				this.decisionNumber = 764;
				this.eot = DFA764_eot;
				this.eof = DFA764_eof;
				this.min = DFA764_min;
				this.max = DFA764_max;
				this.accept = DFA764_accept;
				this.special = DFA764_special;
				this.transition = DFA764_transition;
			}

			/// <summary>
			/// A four-way choice: null_key, a constant_key string, a concat_key list of field names
			/// or constant strings, or a lobfile_key list with an optional lobfile_attr_list.
			/// </summary>
			public override string Description { get { return "3693:2: ( null_key | constant_key quoted_string | concat_key LEFT_PAREN ( field_name | constant_key quoted_string ) ( COMMA ( field_name | constant_key quoted_string ) )* RIGHT_PAREN | lobfile_key LEFT_PAREN ( field_name | constant_key quoted_string COLON ) ( COMMA ( field_name | constant_key quoted_string COLON ) )* RIGHT_PAREN ( lobfile_attr_list )? )"; } }

			/// <summary>
			/// Empty; failure reaches the parser only through the exception thrown afterwards.
			/// </summary>
			public override void Error(Antlr.Runtime.NoViableAltException nvae)
			{
			}
		}

		private partial class DFA775: Antlr.Runtime.DFA
		{
			/// <summary>
			/// Count-value pairs; eot and eof share the same encoded string and so unpack alike.
			/// </summary>
			private const string DFA775_eotS =
				"Ȋ\uFFFF";
			private const string DFA775_eofS =
				"Ȋ\uFFFF";
			private const string DFA775_minS =
				"";
			private const string DFA775_maxS =
				"";
			private const string DFA775_acceptS =
				"";
			private const string DFA775_specialS =
				"";
			/// <summary>
			/// One encoded row per state for the jagged transition table below.
			/// </summary>
			private static readonly string[] DFA775_transitionS;

			private static readonly short[] DFA775_eot;
			private static readonly short[] DFA775_eof;
			private static readonly char[] DFA775_min;
			private static readonly char[] DFA775_max;
			private static readonly short[] DFA775_accept;
			private static readonly short[] DFA775_special;
			private static readonly short[][] DFA775_transition;
		}
	}
}
