/*
 * Static tables for decision 2213. The encoded strings are unpacked once, when the class is first
 * used, into the short and char arrays that the DFA2213 constructor passes to the ANTLR base DFA
 * for prediction.
 */
namespace Talmerex.VisualExpert.ParserV2.Grammars {
	using System;
	using Antlr.Runtime;
	using Hashtable = System.Collections.Hashtable;
	using Int32 = System.Int32;
	using InvalidOperationException = System.InvalidOperationException;
	using StringBuilder = System.Text.StringBuilder;
	using CultureInfo = System.Globalization.CultureInfo;
	using NotSupportedException = System.NotSupportedException;
	using Regex = System.Text.RegularExpressions.Regex;
	using StringComparison = System.StringComparison;

#pragma warning disable 169
#pragma warning disable 219
public partial class PLSQLALLV1Parser : BaseParser {
	private partial class DFA2213 : DFA {
		/// <summary>
		/// For each state, eot gives the state reached on a token that has no edge of its own,
		/// stored in the runtime's packed string form.
		/// </summary>
		private const string DFA2213_eotS =
			"ࣹ\uFFFF";
		private const string DFA2213_eofS =
			"";
		private const string DFA2213_minS =
			"";
		private const string DFA2213_maxS =
			"";
		private const string DFA2213_acceptS =
			"";
		private const string DFA2213_specialS =
			"";
		private static readonly string[] DFA2213_transitionS = {
		};

		/// <summary>
		/// Each initializer reads only a const string, so their order among themselves does not
		/// change the results.
		/// </summary>
		private static readonly short[] DFA2213_eot = DFA.UnpackEncodedString(DFA2213_eotS);
		private static readonly short[] DFA2213_eof = DFA.UnpackEncodedString(DFA2213_eofS);
		private static readonly char[] DFA2213_min = DFA.UnpackEncodedStringToUnsignedChars(DFA2213_minS);
		private static readonly char[] DFA2213_max = DFA.UnpackEncodedStringToUnsignedChars(DFA2213_maxS);
		private static readonly short[] DFA2213_accept = DFA.UnpackEncodedString(DFA2213_acceptS);
		private static readonly short[] DFA2213_special = DFA.UnpackEncodedString(DFA2213_specialS);
		private static readonly short[][] DFA2213_transition;
	}
}
} // namespace Talmerex.VisualExpert.ParserV2.Grammars
