/*
 * Completes decision 1470, which chooses between table_type_dec and table_var_dec, by pointing the
 * base DFA at the tables declared with the rest of DFA1470, and declares the encoded strings and
 * table fields of decision 1501.
 */
namespace Talmerex.VisualExpert.ParserV2.Grammars {


using System;
using Antlr.Runtime;
using IList 		= System.Collections.IList;
using ArrayList 	= System.Collections.ArrayList;

using IDictionary	= System.Collections.IDictionary;
using Hashtable 	= System.Collections.Hashtable;


public partial class PLSQLALLV1Parser : BaseParser {

	private partial class DFA1470 : DFA
	{
		/// <summary>
		/// Keeps the parser and its special-state handler and copies the shared DFA1470 table
		/// references into the base DFA.
		/// </summary>
		public DFA1470(BaseRecognizer recognizer, SpecialStateTransitionHandler specialStateTransition)
			: base(specialStateTransition)
		{
			this.recognizer = recognizer;
			this.decisionNumber = 1470;
			this.eot = DFA1470_eot;
			this.eof = DFA1470_eof;
			this.min = DFA1470_min;
			this.max = DFA1470_max;
			this.accept = DFA1470_accept;
			this.special = DFA1470_special;
			this.transition = DFA1470_transition;
		}

		public override string Description
		{
			// The decision point inside its rule: table_type_dec or table_var_dec.
			get { return "8137:10: ( table_type_dec | table_var_dec )"; }
		}

		/// <summary>
		/// Empty override; a failed prediction gets no extra handling here.
		/// </summary>
		public override void Error(NoViableAltException nvae)
		{
		}
	}

	private partial class DFA1501 : DFA
	{
		/// <summary>
		/// Run-length encoded end-of-token vector for decision 1501.
		/// </summary>
		private const string DFA1501_eotS =
			"Ƹ\uffff";
		private const string DFA1501_eofS =
			"";
		private const string DFA1501_minS =
			"";
		private const string DFA1501_maxS =
			"";
		private const string DFA1501_acceptS =
			"";
		private const string DFA1501_specialS =
			"";
		private static readonly string[] DFA1501_transitionS;

		private static readonly short[] DFA1501_eot;
		private static readonly short[] DFA1501_eof;
		private static readonly char[] DFA1501_min;
		private static readonly char[] DFA1501_max;
		private static readonly short[] DFA1501_accept;
		private static readonly short[] DFA1501_special;
		private static readonly short[][] DFA1501_transition;
	}
}
}
