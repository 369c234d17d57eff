/*
 * Holds the encoded tables for decision 554 and unpacks them the first time the type is used. The
 * transition rows go through DFA.UnpackEncodedStringArray, which unpacks each row as a per-row
 * loop over UnpackEncodedString would, so no static constructor is needed.
 */
#pragma warning disable 168, 219, 162


using Antlr.Runtime;
using IList = System.Collections.IList;
using ArrayList = System.Collections.ArrayList;

using IDictionary = System.Collections.IDictionary;
using Hashtable = System.Collections.Hashtable;

namespace Talmerex.VisualExpert.ParserV2.Grammars;

public partial class PLSQLALLV1Parser : BaseParser
{
	#region DFA
	private partial class DFA554 : DFA
	{
		/// <summary>
		/// Count-value pairs. The matching field initializer below expands each pair into that many
		/// copies of the value, once per type.
		/// </summary>
		const string DFA554_eotS =
			"ƻ\uffff";
		const string DFA554_eofS =
			"";
		const string DFA554_minS =
			"";
		const string DFA554_maxS =
			"";
		const string DFA554_acceptS =
			"";
		const string DFA554_specialS =
			"";
		static readonly string[] DFA554_transitionS = {
			};

		/// <summary>
		/// Initializers run top to bottom when DFA554 is first touched, so each array is ready
		/// before any instance reads it.
		/// </summary>
		static readonly short[] DFA554_eot = DFA.UnpackEncodedString(DFA554_eotS);
		static readonly short[] DFA554_eof = DFA.UnpackEncodedString(DFA554_eofS);
		static readonly char[] DFA554_min = DFA.UnpackEncodedStringToUnsignedChars(DFA554_minS);
		static readonly char[] DFA554_max = DFA.UnpackEncodedStringToUnsignedChars(DFA554_maxS);
		static readonly short[] DFA554_accept = DFA.UnpackEncodedString(DFA554_acceptS);
		static readonly short[] DFA554_special = DFA.UnpackEncodedString(DFA554_specialS);
		static readonly short[][] DFA554_transition = DFA.UnpackEncodedStringArray(DFA554_transitionS);

	}

	#endregion

}
