/*
 * Adds two more prediction DFAs to GenericSQLParser. DFA393 defines its constructor, Description
 * and Error here. DFA394 gets its packed constants and static tables here, and the DFA394
 * constructor in the next file points the base class at them. A long list of compiler and analyzer
 * warnings is disabled for this file and restored at its end.
 */
#pragma warning disable confusing_name
#pragma warning disable CS0108
#pragma warning disable unicode_overloads
#pragma warning disable rule11
#pragma warning disable CS1591
#pragma warning disable CS1574
#pragma warning disable CS0619
#pragma warning disable CS0612
#pragma warning disable CS0105
#pragma warning disable CS0164
#pragma warning disable CS0219
#pragma warning disable CS0162
#pragma warning disable CS0168
#pragma warning disable CS0414
#pragma warning disable ExcessiveDepth
#pragma warning disable NestingDepth
#pragma warning disable CheckTypes
#pragma warning disable IncoherentSpacing
using System;
using Talmerex.VisualExpert.ParserV2;

using Antlr.Runtime;using IList 		= System.Collections.IList;


namespace Talmerex.VisualExpert.ParserV2.Grammars
{
public partial class GenericSQLParser : BaseParser
{
	private partial class DFA393 : DFA
	{
		/// <summary>
		/// Wires the parser, the special-state handler and the DFA393 static tables into the base
		/// DFA; decision number 393 labels its errors.
		/// </summary>
		public DFA393(BaseRecognizer recognizer, SpecialStateTransitionHandler specialStateTransition)
			: base(specialStateTransition)
		{
			this.recognizer = recognizer;
			this.decisionNumber = 393;
			this.eot = DFA393_eot;
			this.eof = DFA393_eof;
			this.min = DFA393_min;
			this.max = DFA393_max;
			this.accept = DFA393_accept;
			this.special = DFA393_special;
			this.transition = DFA393_transition;
		}
		/// <summary>
		/// Grammar 2818:2, inside square brackets. identifier_esc_seq is chosen when a trial parse
		/// shows it is followed by RSQUARE or COMMA; otherwise the content is parsed as exp.
		/// </summary>
		public override string Description { get { return "2818:2: ( ( identifier_esc_seq ( RSQUARE | COMMA ) )=>aliasID2= identifier_esc_seq |indexExp1= exp )"; } }
		public override void Error(NoViableAltException nvae)
		{
		}
	}
	private partial class DFA394 : DFA
	{
		/// <summary>
		/// Packed constants for DFA394, expanded by the static field initializers below.
		/// </summary>
		const string DFA394_eotS =
			"{\uFFFF";
		const string DFA394_eofS =
			"{\uFFFF";
		const string DFA394_minS =
			"";
		const string DFA394_maxS =
			"";
		const string DFA394_acceptS =
			"";
		const string DFA394_specialS =
			"";
		static readonly string[] DFA394_transitionS;

		/// <summary>
		/// Expanded once when the class is initialized, then shared by every DFA394 instance
		/// through the references its constructor stores.
		/// </summary>
		static readonly short[] DFA394_eot = DFA.UnpackEncodedString(DFA394_eotS);
		static readonly short[] DFA394_eof = DFA.UnpackEncodedString(DFA394_eofS);
		static readonly char[] DFA394_min = DFA.UnpackEncodedStringToUnsignedChars(DFA394_minS);
		static readonly char[] DFA394_max = DFA.UnpackEncodedStringToUnsignedChars(DFA394_maxS);
		static readonly short[] DFA394_accept = DFA.UnpackEncodedString(DFA394_acceptS);
		static readonly short[] DFA394_special = DFA.UnpackEncodedString(DFA394_specialS);
		static readonly short[][] DFA394_transition;

	}
}
}
#pragma warning restore CS1591
#pragma warning restore CS1574
#pragma warning restore CS1570
#pragma warning restore CS0618
#pragma warning restore CS0612
#pragma warning restore CS0219
#pragma warning restore CS0168
#pragma warning restore 0105
#pragma warning restore 162
#pragma warning restore 219
#pragma warning restore 414
#pragma warning restore CS0108
#pragma warning restore confusing_name
#pragma warning restore unicode_overloads
#pragma warning restore rule11
#pragma warning restore ExcessiveDepth
#pragma warning restore NestingDepth
#pragma warning restore CheckTypes
#pragma warning restore IncoherentSpacing
