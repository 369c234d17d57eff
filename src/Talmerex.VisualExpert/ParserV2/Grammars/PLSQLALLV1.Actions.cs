/*
 * Holds prediction tables for three decisions of the PL/SQL parser, each as a nested subclass of
 * the ANTLR runtime DFA. DFA243 shows the pattern: its tables are packed string constants,
 * unpacked once into static arrays shared by all instances. Its constructor then hands those
 * arrays, the owning recognizer and the decision number to the base class, which walks them when
 * the parser asks for a prediction. The special-transition handler given to each constructor goes
 * straight to the base constructor.
 */
#pragma warning disable 168, 219
#pragma warning disable 162

using System;
using System.Collections.Generic;
using System.Collections;




namespace  Talmerex.VisualExpert.ParserV2.Grammars 
{
using System;
using System.Collections.Generic;
using Antlr.Runtime;
using IList 		= System.Collections.IList;
using ArrayList 	= System.Collections.ArrayList;

using IDictionary	= System.Collections.IDictionary;
using Hashtable 	= System.Collections.Hashtable;





public partial class PLSQLALLV1Parser : BaseParser 
{
	#region DFA

	private partial class DFA240 : DFA
	{
		/// <summary>
		/// Binds this instance to the recognizer whose input it reads and to the shared static
		/// tables.
		/// </summary>
		public DFA240( BaseRecognizer recognizer, SpecialStateTransitionHandler specialStateTransition )
			: base(specialStateTransition)
		{
			this.recognizer = recognizer;
			this.decisionNumber = 240;
			this.eot = DFA240_eot;
			this.eof = DFA240_eof;
			this.min = DFA240_min;
			this.max = DFA240_max;
			this.accept = DFA240_accept;
			this.special = DFA240_special;
			this.transition = DFA240_transition;
		}

		/// <summary>
		/// The text names the grammar position and the optional subrule whose entry this decision
		/// predicts.
		/// </summary>
		public override string Description { get { return "1238:2: ( mapping_key table_key )?"; } }

		/// <summary>
		/// Empty override, so a failed prediction gets no extra handling from this class.
		/// </summary>
		public override void Error(NoViableAltException nvae)
		{
		}
	}

	private partial class DFA243 : DFA
	{
		private const string DFA243_eotS = "0\uFFFF";
		private const string DFA243_eofS = "0\uFFFF";
		private const string DFA243_minS = "";
		private const string DFA243_maxS = "";
		private const string DFA243_acceptS = "";
		private const string DFA243_specialS = "";
		private static readonly string[] DFA243_transitionS =
			{
				"\u0001\u0001",
				"",
				"",
				"\u0001\uFFFF",
				"\u0001\uFFFF",
				"\u0001\uFFFF",
				"\u0001\uFFFF",
				"\u0001\uFFFF",
				"\u0001\uFFFF",
				"\u0001\uFFFF",
				"\u0001\uFFFF",
				"\u0001\uFFFF",
				"\u0001\uFFFF",
				"\u0001\uFFFF",
				"\u0001\uFFFF",
				"\u0001\uFFFF",
				"\u0001\uFFFF",
				"", "", "", "", "", "", "", "", "", "",
				"", "", "", "", "", "", "", "", "", "",
				"", "", "", "", "", "", "", "", "", "",
				""
			};

		/// <summary>
		/// Static initializers run in textual order before the static constructor, so these arrays
		/// and DFA243_transitionS are ready when the constructor body runs.
		/// </summary>
		private static readonly short[] DFA243_eot = DFA.UnpackEncodedString(DFA243_eotS);
		private static readonly short[] DFA243_eof = DFA.UnpackEncodedString(DFA243_eofS);
		private static readonly char[] DFA243_min = DFA.UnpackEncodedStringToUnsignedChars(DFA243_minS);
		private static readonly char[] DFA243_max = DFA.UnpackEncodedStringToUnsignedChars(DFA243_maxS);
		private static readonly short[] DFA243_accept = DFA.UnpackEncodedString(DFA243_acceptS);
		private static readonly short[] DFA243_special = DFA.UnpackEncodedString(DFA243_specialS);
		private static readonly short[][] DFA243_transition;

		/// <summary>
		/// Unpacks one transition row per state. The 48 strings above give 48 rows, and each row is
		/// unpacked on its own.
		/// </summary>
		static DFA243()
		{
			int numStates = DFA243_transitionS.Length;
			DFA243_transition = new short[numStates][];
			for ( int i=0; i < numStates; i++ )
			{
				DFA243_transition[i] = DFA.UnpackEncodedString(DFA243_transitionS[i]);
			}
		}

		public DFA243( BaseRecognizer recognizer, SpecialStateTransitionHandler specialStateTransition )
			: base(specialStateTransition)
		{
			this.recognizer = recognizer;
			// The number identifies this decision in prediction and error reports, matching the
			// Description below.
			this.decisionNumber = 243;
			this.eot = DFA243_eot;
			this.eof = DFA243_eof;
			this.min = DFA243_min;
			this.max = DFA243_max;
			this.accept = DFA243_accept;
			this.special = DFA243_special;
			this.transition = DFA243_transition;
		}

		public override string Description { get { return "1250:5: ( lob_key lob_item_name | varray_key varray_item_name )"; } }

		public override void Error(NoViableAltException nvae)
		{
		}
	}

	private partial class DFA250 : DFA
	{
		/// <summary>
		/// Same packed-string layout as the constants of DFA243.
		/// </summary>
		private const string DFA250_eotS = "B\uFFFF";
		private const string DFA250_eofS = "B\uFFFF";
		private const string DFA250_minS = "";
		private const string DFA250_maxS = "";
		private const string DFA250_acceptS = "";
		private const string DFA250_specialS = "";
		private static readonly string[] DFA250_transitionS;
		private static readonly short[] DFA250_eot;
		private static readonly short[] DFA250_eof;
		private static readonly char[] DFA250_min;
		private static readonly char[] DFA250_max;
		private static readonly short[] DFA250_accept;
		private static readonly short[] DFA250_special;
		private static readonly short[][] DFA250_transition;
	}
	
	#endregion
	
   }
}
#pragma warning restore 162
#pragma warning restore 168
