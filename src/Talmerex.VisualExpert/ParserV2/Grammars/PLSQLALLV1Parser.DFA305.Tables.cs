/*
 * Holds the prediction tables for decision 305 of the PL/SQL parser: compact encoded strings, and
 * the arrays that static initializers unpack from them before DFA305 is first used. Each unpacked
 * array is indexed by DFA state number. The Antlr DFA base class walks them together to choose an
 * alternative from the lookahead tokens.
 */
namespace Talmerex.VisualExpert.ParserV2.Grammars {
using Antlr.Runtime;
using IList 	= System.Collections.IList;
using ArrayList = System.Collections.ArrayList;

using IDictionary	= System.Collections.IDictionary;
using Hashtable 	= System.Collections.Hashtable;
public partial class PLSQLALLV1Parser : BaseParser {
	private partial class DFA305: DFA {
		const string DFA305_eotS =
			"Ǖ\uffff";
		const string DFA305_eofS =
			"";
		const string DFA305_minS =
			"";
		const string DFA305_maxS =
			"";
		const string DFA305_acceptS =
			"";
		const string DFA305_specialS =
			"";
		static readonly string[] DFA305_transitionS = {
		};

		/// <summary>
		/// Static initializers run in textual order, so every table is ready before a prediction
		/// can read it.
		/// </summary>
		static readonly short[] DFA305_eot = DFA.UnpackEncodedString(DFA305_eotS);
		static readonly short[] DFA305_eof = DFA.UnpackEncodedString(DFA305_eofS);
		static readonly char[] DFA305_min = DFA.UnpackEncodedStringToUnsignedChars(DFA305_minS);
		static readonly char[] DFA305_max = DFA.UnpackEncodedStringToUnsignedChars(DFA305_maxS);
		static readonly short[] DFA305_accept = DFA.UnpackEncodedString(DFA305_acceptS);
		static readonly short[] DFA305_special = DFA.UnpackEncodedString(DFA305_specialS);
		/// <summary>
		/// The transition table gets one row per entry of DFA305_transitionS.
		/// </summary>
		static readonly short[][] DFA305_transition = DFA.UnpackEncodedStringArray(DFA305_transitionS);
	}
}
}
