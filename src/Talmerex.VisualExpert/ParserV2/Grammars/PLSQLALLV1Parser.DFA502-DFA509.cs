/*
 * Holds two nested DFA classes of the parser. DFA502 describes the decision that repeats
 * inline_constraint one or more times and overrides Error with an empty body. DFA509 unpacks its
 * encoded constant tables into static arrays when the class is initialized.
 */
using Antlr.Runtime;

namespace Talmerex.VisualExpert.ParserV2.Grammars {
public partial class PLSQLALLV1Parser : BaseParser {

	private partial class DFA502 : DFA
	{
		public override string Description
		{
			get { return "()+ loopback of 2440:3: (inlineConstraint= inline_constraint )+"; }
		}

		/// <summary>
		/// The empty body means this DFA adds no handling of its own when no alternative matches.
		/// </summary>
		public override void Error( NoViableAltException nvae )
		{
		}

	}

	private partial class DFA509 : DFA
	{
		const string DFA509_eotS =
		    "\x1BE\uFFFF";
		const string DFA509_eofS =
		    "";
		const string DFA509_minS =
		    "";
		const string DFA509_maxS =
		    "";
		const string DFA509_acceptS =
		    "";
		const string DFA509_specialS =
		    "";
		static readonly string[] DFA509_transitionS =
		{
		    "",
		    ""
		};

		/// <summary>
		/// Each table is unpacked once, from the constant with the matching suffix, and shared by
		/// all instances.
		/// </summary>
		static readonly short[] DFA509_eot = DFA.UnpackEncodedString(DFA509_eotS);
		static readonly short[] DFA509_eof = DFA.UnpackEncodedString(DFA509_eofS);
		static readonly char[] DFA509_min = DFA.UnpackEncodedStringToUnsignedChars(DFA509_minS);
		static readonly char[] DFA509_max = DFA.UnpackEncodedStringToUnsignedChars(DFA509_maxS);
		static readonly short[] DFA509_accept = DFA.UnpackEncodedString(DFA509_acceptS);
		static readonly short[] DFA509_special = DFA.UnpackEncodedString(DFA509_specialS);
		static readonly short[][] DFA509_transition = DFA.UnpackEncodedStringArray(DFA509_transitionS);
	}

}
}
