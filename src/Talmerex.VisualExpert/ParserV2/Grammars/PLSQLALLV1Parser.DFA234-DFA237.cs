/*
 * Holds the ANTLR prediction tables for two parser decisions, DFA234 and DFA237. Each table is
 * stored as compact encoded strings and unpacked once into static arrays that every instance
 * shares. DFA234 does the unpacking in a static constructor, and its instance constructor passes
 * the arrays to the base DFA fields that drive prediction. DFA237 unpacks its tables with static
 * readonly field initializers.
 */
using global::System;
using global::System.Collections.Generic;
using global::Antlr.Runtime;

namespace Talmerex.VisualExpert.ParserV2.Grammars
{
public partial class PLSQLALLV1Parser : BaseParser
{
	private partial class DFA234 : DFA {
		static DFA234() 
		{
			// Holds one encoded row per DFA state. An empty string gives a state with no table
			// edges.
			DFA234_transitionS = new string[] {
				"\x1\x2\x35\uFFFF\x1\x2\xF\uFFFF\x1\x1\x2D\uFFFF\x1\x2\a\uFFFF\x3\x2"+
				"\x7\uFFFF\x1\x2\x19\uFFFF\x3\x2\x89\uFFFF\x1\x2\x2\uFFFF\x1\x2\x1\uFFFF"+
				"\x1\x2",
				"\x1\uFFFF",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"\x1\x3\x42D\uFFFF\x1\x1E\x1D4\uFFFF\x1\x9F\x4"
			};
			// UnpackEncodedString expands ANTLR's run-length format of (count, value) pairs into a
			// short array.
			DFA234_eot = DFA.UnpackEncodedString("A\uFFFF");
			DFA234_eof = DFA.UnpackEncodedString("A\uFFFF");
			DFA234_min = DFA.UnpackEncodedStringToUnsignedChars(DFA234_minS);
			DFA234_max = DFA.UnpackEncodedStringToUnsignedChars(DFA234_maxS);
			DFA234_accept = DFA.UnpackEncodedString(DFA234_acceptS);
			DFA234_special = DFA.UnpackEncodedString(DFA234_specialS);
			// The number of states is taken from the row count, so adding or removing a row
			// changes the size of the outer array.
			int numStates = DFA234_transitionS.Length;
			DFA234_transition = new short[numStates][];
			for ( int i=0; i < numStates; i++ ) 
			{
				// Each row is unpacked on its own, so the rows may have different lengths.
				DFA234_transition[i] = DFA.UnpackEncodedString(DFA234_transitionS[i]);
			}
		}

		/// <summary>
		/// The static tables are shared by reference, not copied. States marked special are
		/// resolved through the handler passed in here.
		/// </summary>
		public DFA234( BaseRecognizer recognizer, SpecialStateTransitionHandler specialStateTransition) : base(specialStateTransition)
		{
			this.recognizer = recognizer;
			this.decisionNumber = 234;
			this.eot = DFA234_eot;
			this.eof = DFA234_eof;
			this.min = DFA234_min;
			this.max = DFA234_max;
			this.accept = DFA234_accept;
			this.special = DFA234_special;
			this.transition = DFA234_transition;

		}
		/// <summary>
		/// The base recognizer uses this text, which names the grammar location and its
		/// alternatives, when it reports that no alternative fits.
		/// </summary>
		public override string Description { get { return "1210:2: ( range_subpartition_desc | list_subpartition_desc | hash_subpartition_desc )"; } }
		/// <summary>
		/// This empty override adds no reporting of its own.
		/// </summary>
		public override void Error(NoViableAltException nvae) {
		}
	}

	private partial class DFA237 : DFA
	{
		private const string DFA237_eotS =
			"\x42\uFFFF";
		private const string DFA237_eofS =
			"\x42\uFFFF";
		private const string DFA237_minS =
			"\x1\uFFFF\x1\x0\x3D\uFFFF";
		private const string DFA237_maxS =
			"\x1\uFFFF\x1\x0\x3D\uFFFF";
		private const string DFA237_acceptS =
			"\x2\uFFFF\x1\x3\x1\x1\x3B\uFFFF\x1\x2";
		private const string DFA237_specialS =
			"\x1\x0\x1\x1\x3D\uFFFF}>";
		private static readonly string[] DFA237_transitionS = {
			"\xB\x2\x34\uFFFF\x1\x2\x1\uFFFF\x1\x2\x11\uFFFF\x1\x2\x20\uFFFF\x1"+
			"\x2\xF\uFFFF\x5\x2\xD\uFFFF\x1\x2\x4\uFFFF\x1\x2\x1\uFFFF\x1\x2\x8\uFFFF"+
			"\x1\x2\x33\uFFFF\x1\x2\x2C\uFFFF\x1\x2\x1C\uFFFF\x1\x2\x1\uFFFF\x1"+
			"\x2\x1\uFFFF\x1\x2\x1\uFFFF\x1\x2\x2\uFFFF\x1\x2\x10\uFFFF\x3\x2\x246"+
			"\uFFFF\x1\x2\xD\uFFFF\x1\x2\x27\uFFFF\x1\x2\x141\uFFFF\x1\x2\x5\uFFFF"+
			"\x2\x2\x8A\uFFFF\x1\x2\x7\uFFFF\x1\x1",
			"\x1\uFFFF",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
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

		private static readonly short[] DFA237_eot = DFA.UnpackEncodedString(DFA237_eotS);
		private static readonly short[] DFA237_eof = DFA.UnpackEncodedString(DFA237_eofS);
		private static readonly char[] DFA237_min = DFA.UnpackEncodedStringToUnsignedChars(DFA237_minS);
		private static readonly char[] DFA237_max = DFA.UnpackEncodedStringToUnsignedChars(DFA237_maxS);
		private static readonly short[] DFA237_accept = DFA.UnpackEncodedString(DFA237_acceptS);
		private static readonly short[] DFA237_special = DFA.UnpackEncodedString(DFA237_specialS);
		/// <summary>
		/// Indexed first by state, then by the input symbol's offset from that state's min value.
		/// </summary>
		private static readonly short[][] DFA237_transition;
	}
}
}
