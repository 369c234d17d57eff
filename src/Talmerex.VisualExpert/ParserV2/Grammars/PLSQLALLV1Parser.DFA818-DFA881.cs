// $ANTLR 3.4 PLSQLALLV1Parser.g 2026-02-10 22:46:40
#pragma warning disable 168, 169
#pragma warning disable 219
#pragma warning disable 162
#pragma warning disable 219
#pragma warning disable 168
#pragma warning disable 219

using System;
using System.Collections.Generic;
using Antlr.Runtime;
using IList 		= System.Collections.IList;
using ArrayList 	= System.Collections.ArrayList;
using Stack 		= System.Collections.Stack;

using IDictionary	= System.Collections.IDictionary;
using Hashtable 	= System.Collections.Hashtable;

namespace Talmerex.VisualExpert.ParserV2.Grammars
{
public partial class PLSQLALLV1Parser : BaseParser
{
    private partial class DFA818 : DFA {
		/// <summary>
		/// Rows of DFA818's transition table, one encoded string per state; several states share
		/// the same encoded row, but each is unpacked separately.
		/// </summary>
		private static readonly string[] DFA818_transitionS = {
			"",
			"",
			"",
			"",
			"",
			"\u0001\uffff",
			"\u0001\uffff",
			"\u0001\uffff",
			"\u0001\uffff",
			"\u0001\uffff",
			"\u0001\uffff",
			"\u0001\uffff",
			"\u0001\uffff",
			"\u0001\uffff",
			"\u0001\uffff",
			"\u0001\uffff",
			"\u0001\uffff",
			"\u0001\uffff",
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
			"\u0001\uffff",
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
		static readonly short[] DFA818_eot = DFA.UnpackEncodedString("\u0034\uffff");
		static readonly short[] DFA818_eof = DFA.UnpackEncodedString("\u0034\uffff");
		/// <summary>
		/// The min, max, accept and special arrays are unpacked from constants declared in the
		/// other DFA818 part; as compile-time constants they are available to these initializers
		/// whatever the order of the parts.
		/// </summary>
		static readonly char[] DFA818_min =
			DFA.UnpackEncodedStringToUnsignedChars(DFA818_minS);
		static readonly char[] DFA818_max =
			DFA.UnpackEncodedStringToUnsignedChars(DFA818_maxS);
		static readonly short[] DFA818_accept = DFA.UnpackEncodedString(DFA818_acceptS);
		static readonly short[] DFA818_special = DFA.UnpackEncodedString(DFA818_specialS);

		/// <summary>
		/// Runs after the static field initializers, so DFA818_transitionS is already filled; each
		/// row is unpacked separately into the jagged array declared in the other part.
		/// </summary>
		static DFA818()
		{
		    int numStates = DFA818_transitionS.Length;
		    DFA818_transition = new short[numStates][];
		    for ( int i=0; i < numStates; i++ ) {
		        DFA818_transition[i] = DFA.UnpackEncodedString(DFA818_transitionS[i]);
		    }
		}

		/// <summary>
		/// Decision 818's instance only takes references to the shared static tables, so creating
		/// more instances unpacks nothing again.
		/// </summary>
		public DFA818(BaseRecognizer recognizer, SpecialStateTransitionHandler specialStateTransition)
			: base(specialStateTransition)
		{
		    this.recognizer = recognizer;
		    this.decisionNumber = 818;
		    this.eot = DFA818_eot;
		    this.eof = DFA818_eof;
		    this.min = DFA818_min;
		    this.max = DFA818_max;
		    this.accept = DFA818_accept;
		    this.special = DFA818_special;
		    this.transition = DFA818_transition;
		}

	    /// <summary>
	    /// Grammar fragment for the object kinds this clause can name; the runtime uses it in
	    /// no-viable-alternative messages.
	    /// </summary>
	    public override string Description { get { return "4121:1: ( ( table_key )? objectName1= object_name | directory_key directory_name | edition_key edition_name | mining_key model_key mining_model_name | java_key ( source_key | resource_key ) object_name )"; } }
	    /// <summary>
	    /// Empty hook; the base still throws after calling it.
	    /// </summary>
	    public override void Error(NoViableAltException nvae)
	    {
	    }
	}

    private partial class DFA881 : DFA {
		/// <summary>
		/// DFA881's encoded constants in ANTLR count and value form; the constructor in the other
		/// DFA881 part reads the arrays declared below.
		/// </summary>
		const string DFA881_eotS =
			"\u00ae\uffff";
		const string DFA881_eofS =
			"";
		const string DFA881_minS =
			"";
		const string DFA881_maxS =
			"";
		const string DFA881_acceptS =
			"";
		const string DFA881_specialS =
			"";
		/// <summary>
		/// Static arrays that the DFA881 constructor copies into the base DFA fields by reference.
		/// </summary>
		private static readonly string[] DFA881_transitionS;
		private static readonly short[] DFA881_eot;
		private static readonly short[] DFA881_eof;
		private static readonly char[] DFA881_min;
		private static readonly char[] DFA881_max;
		private static readonly short[] DFA881_accept;
		private static readonly short[] DFA881_special;
		private static readonly short[][] DFA881_transition;
	}
}
}
