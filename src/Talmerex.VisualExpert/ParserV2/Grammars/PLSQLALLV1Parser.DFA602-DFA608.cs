/*
 * Sets up two decisions. DFA602 builds all of its tables in one static constructor. It lists the
 * encoded rows, unpacks eot and eof from inline strings and the other per-state tables from named
 * constants, then unpacks each row, and its instance constructor binds the resulting arrays. For
 * DFA608 this file only declares the encoded constants and unpacked fields, which the DFA608
 * constructor in the DFA608-DFA612 file reads.
 */
#pragma warning disable 168, 219
#pragma warning disable 162

using System;
using System.Collections.Generic;
using System.Collections;
using Antlr.Runtime;
using Stack = System.Collections.Generic.Stack<object>;
using List = System.Collections.IList;
using ArrayList = System.Collections.Generic.List<object>;
using System.CodeDom.Compiler;

namespace Talmerex.VisualExpert.ParserV2.Grammars
{
public partial class PLSQLALLV1Parser : BaseParser {
	private partial class DFA602 : DFA {
		static DFA602()
		{
			// Only row 0 carries an encoded transition and every other state has an empty row.
			// From those states, prediction relies on the eot, eof, accept or special tables.
			DFA602_transitionS = new string[] {
				"\x1\x1", "", "", "", "", "", "", "", "", "", "", "", "", "", 
				"", "", "", "", "", "", "", "", "", "", "", "", "", "", "", 
				"", "", "", "", "", "", "", "", "", "", "", "", "", "", "", 
				"", "", "", "", "", "", "", "", "", "", "", "", "", "", "", 
				"", "", "", "", "", ""
			};
			// Inline encoded strings rather than named constants, unpacked before the row loop.
			DFA602_eot = DFA.UnpackEncodedString("B\uFFFF");
			DFA602_eof = DFA.UnpackEncodedString("B\uFFFF");
			DFA602_min = DFA.UnpackEncodedStringToUnsignedChars(DFA602_minS);
			DFA602_max = DFA.UnpackEncodedStringToUnsignedChars(DFA602_maxS);
			DFA602_accept = DFA.UnpackEncodedString(DFA602_acceptS);
			DFA602_special = DFA.UnpackEncodedString(DFA602_specialS);
		
			// The row count comes from the encoded list, so adding or removing an entry there
			// changes the number of states. The per-state arrays are indexed by the same state
			// numbers and must stay in step with it.
			int numStates = DFA602_transitionS.Length;
			DFA602_transition = new short[numStates][];
			for ( int i=0; i < numStates; i++ )
			{
				DFA602_transition[i] = DFA.UnpackEncodedString(DFA602_transitionS[i]);
			}
		}

		/// <summary>
		/// C# runs the static constructor before the first instance is created, so the arrays bound
		/// here are already filled.
		/// </summary>
		public DFA602( BaseRecognizer recognizer, SpecialStateTransitionHandler specialStateTransition ) 
			: base(specialStateTransition)
		{
			this.recognizer = recognizer;
			this.decisionNumber = 602;
			this.eot = DFA602_eot;
			this.eof = DFA602_eof;
			this.min = DFA602_min;
			this.max = DFA602_max;
			this.accept = DFA602_accept;
			this.special = DFA602_special;
			this.transition = DFA602_transition;
		}

		/// <summary>
		/// Names the three-way choice of subpartition_options, whose grammar options include
		/// backtrack=true. Each alternative is a comma-separated list of range, list or hash
		/// subpartition descriptions.
		/// </summary>
		public override string Description { get { return "2903:1: subpartition_options options {backtrack=true; } : ( range_subpartition_desc ( COMMA range_subpartition_desc )* | list_subpartition_desc ( COMMA list_subpartition_desc )* | individual_hash_subparts ( COMMA individual_hash_subparts )* );"; } }
		public override void Error( NoViableAltException nvae ) {
		}
	}

	private partial class DFA608 : DFA {
		/// <summary>
		/// Count-value pairs for DFA608's eot table. The DFA608 constructor in the DFA608-DFA612
		/// file binds the unpacked form to the instance.
		/// </summary>
		private const string DFA608_eotS =
			"\x84\uFFFF";
		private const string DFA608_eofS = "";
		
		private const string DFA608_minS = "";
		private const string DFA608_maxS = "";
		private const string DFA608_acceptS = ""; 
		private const string DFA608_specialS = ""; 
		private static readonly string[] DFA608_transitionS; 

		/// <summary>
		/// These initializers unpack each constant once per type, in textual order.
		/// </summary>
		private static readonly short[] DFA608_eot = DFA.UnpackEncodedString(DFA608_eotS);
		private static readonly short[] DFA608_eof = DFA.UnpackEncodedString(DFA608_eofS);
		private static readonly char[] DFA608_min = DFA.UnpackEncodedStringToUnsignedChars(DFA608_minS);
		private static readonly char[] DFA608_max = DFA.UnpackEncodedStringToUnsignedChars(DFA608_maxS);
		private static readonly short[] DFA608_accept = DFA.UnpackEncodedString(DFA608_acceptS);
		private static readonly short[] DFA608_special = DFA.UnpackEncodedString(DFA608_specialS);
		private static readonly short[][] DFA608_transition;
	}
}
}
