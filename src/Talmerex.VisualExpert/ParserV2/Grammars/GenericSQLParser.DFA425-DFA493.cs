/*
 * Finishes DFA425 and adds DFA449, DFA475, DFA481, DFA483, DFA489 and DFA493 to GenericSQLParser's
 * prediction tables. DFA449, DFA475, DFA481, DFA483 and DFA489 each follow one pattern: packed
 * string constants, static arrays expanded from them on first use, and a static constructor that
 * unpacks one transition row per state. Each also has a constructor that hands the parser, the
 * special-state handler and those arrays to the base DFA. Two decisions are ()* loopbacks that
 * decide whether to repeat a loop; the rest choose among alternatives, often behind syntactic
 * predicates. Warnings for unused locals, unused assignments and unreachable code are disabled for
 * the file.
 */
#pragma warning disable 168, 219, 162
#pragma warning disable CS1981,CS8981

using Talmerex.VisualExpert.Common;

namespace Talmerex.VisualExpert.ParserV2.Grammars
{
	using System.Collections.Generic;
	using System.Collections.Concurrent;
	using Antlr.Runtime.Tree;
	using Antlr.Runtime;
	using IList 		= System.Collections.IList;
	using ArrayList 	= System.Collections.ArrayList;
	using Map 			= System.Collections.Generic.Dictionary<object, object>;
	
	using IDictionary	= System.Collections.IDictionary;
	using Hashtable 	= System.Collections.Hashtable;


	public partial class GenericSQLParser : BaseParser
	{
		#region DFA

		#region DFA425
		private partial class DFA425 : DFA
		{
			/// <summary>
			/// Uses the DFA425 tables declared in the previous file's part of this class; decision
			/// number 425 labels its errors.
			/// </summary>
			public DFA425(BaseRecognizer recognizer, SpecialStateTransitionHandler specialStateTransition) : base(specialStateTransition)
			{
				 this.recognizer = recognizer; 
				this.decisionNumber = 425;
				this.eot = DFA425_eot;
				this.eof = DFA425_eof;
				this.min = DFA425_min;
				this.max = DFA425_max;
				this.accept = DFA425_accept;
				this.special = DFA425_special;
				this.transition = DFA425_transition;
			}
			public override string Description {
				// Loopback of the ()* at grammar 3128:2. On each pass, the DFA predicts whether
				// another suffix follows or whether the loop ends. A suffix is a DOT- or
				// MINUS-qualified part, a bracketed index list, or a parenthesised argument list,
				// and all three are gated by the idSPEC_var_EXTEND_Optional_part predicate.
				get { return "()* loopback of 3128:2: ( ( idSPEC_var_EXTEND_Optional_part )=> ( ( ( DOT | MINUS ) ( ( DOT | MINUS ) )? idkeyVar1= idKEY_no_NOMBRE ) | LSQUARE indexLink1= var_EXTEND_EXP[otherLinks] ( COMMA indexLink2= var_EXTEND_EXP[otherLinks] )* ( COMMA )? RSQUARE | LPAREN (paramLink1= var_EXTEND_EXP[otherLinks] ( COMMA paramLink2= var_EXTEND_EXP[otherLinks] )* ( COMMA )? )? RPAREN ) )*"; }
			}
			/// <summary>
			/// Left empty, so no extra reporting happens; the base DFA still throws the exception
			/// it passes here.
			/// </summary>
			public override void Error(NoViableAltException nvae)
			{
			}

		}
		#endregion
		#region DFA449
		private partial class DFA449 : DFA
		{
			/// <summary>
			/// Packed constants for DFA449, expanded by the static fields after the transition
			/// rows.
			/// </summary>
			private const string DFA449_eotS =
				"d\uffff";
			private const string DFA449_eofS =
				"";
			private const string DFA449_minS =
				"";
			private const string DFA449_maxS =
				"";
			private const string DFA449_acceptS =
				"";
			private const string DFA449_specialS =
				"";
			/// <summary>
			/// 100 packed rows, one per state, indexed by state number.
			/// </summary>
			private static readonly string[] DFA449_transitionS = {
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

			/// <summary>
			/// Initialized in textual order before the static constructor body runs, so these
			/// arrays exist before any instance is built.
			/// </summary>
			private static readonly short[] DFA449_eot = DFA.UnpackEncodedString(DFA449_eotS);
			private static readonly short[] DFA449_eof = DFA.UnpackEncodedString(DFA449_eofS);
			private static readonly char[] DFA449_min = DFA.UnpackEncodedStringToUnsignedChars(DFA449_minS);
			private static readonly char[] DFA449_max = DFA.UnpackEncodedStringToUnsignedChars(DFA449_maxS);
			private static readonly short[] DFA449_accept = DFA.UnpackEncodedString(DFA449_acceptS);
			private static readonly short[] DFA449_special = DFA.UnpackEncodedString(DFA449_specialS);
			private static readonly short[][] DFA449_transition;

			/// <summary>
			/// Unpacks the 100 rows, i = 0 to 99, so DFA449_transition[s] holds the edges of state
			/// s.
			/// </summary>
			static DFA449() {
				var numStates = DFA449_transitionS.Length;
				DFA449_transition = new short[numStates][];
				for ( int i = 0; i < numStates; i++ ) {
					DFA449_transition[i] = DFA.UnpackEncodedString(DFA449_transitionS[i]);
				}
			}

			/// <summary>
			/// Wires the parser, the special-state handler and the DFA449 static tables into the
			/// base DFA.
			/// </summary>
			public DFA449(BaseRecognizer recognizer, SpecialStateTransitionHandler specialStateTransition) : base(specialStateTransition)
			{
				 this.recognizer = recognizer; 
				this.decisionNumber = 449;
				this.eot = DFA449_eot;
				this.eof = DFA449_eof;
				this.min = DFA449_min;
				this.max = DFA449_max;
				this.accept = DFA449_accept;
				this.special = DFA449_special;
				this.transition = DFA449_transition;
			}
			public override string Description {
				// Loopback of the ()* at grammar 3308:0. A COMMA that passes the ( COMMA )=>
				// predicate starts another with_select_statement, optionally preceded by
				// RECURSIVE; anything else ends the list.
				get { return "()* loopback of 3308:0: ( ( COMMA )=> COMMA ( RECURSIVE )? with_Select_Stmt2= with_select_statement )*"; }
			}
			public override void Error(NoViableAltException nvae)
			{
			}

		}
		#endregion
		#region DFA475
		/// <summary>
		/// Declared without partial, so every member of DFA475 must sit in this one class body.
		/// </summary>
		private class DFA475 : DFA
		{
			private const string DFA475_eotS =
				">\uffff";
			private const string DFA475_eofS =
				"";
			private const string DFA475_minS =
				"";
			private const string DFA475_maxS =
				"";
			private const string DFA475_acceptS =
				"";
			private const string DFA475_specialS =
				"";
			/// <summary>
			/// 62 packed rows, one per state, indexed by state number.
			/// </summary>
			private static readonly string[] DFA475_transitionS = {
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

			private static readonly short[] DFA475_eot = DFA.UnpackEncodedString(DFA475_eotS);
			private static readonly short[] DFA475_eof = DFA.UnpackEncodedString(DFA475_eofS);
			private static readonly char[] DFA475_min = DFA.UnpackEncodedStringToUnsignedChars(DFA475_minS);
			private static readonly char[] DFA475_max = DFA.UnpackEncodedStringToUnsignedChars(DFA475_maxS);
			private static readonly short[] DFA475_accept = DFA.UnpackEncodedString(DFA475_acceptS);
			private static readonly short[] DFA475_special = DFA.UnpackEncodedString(DFA475_specialS);
			private static readonly short[][] DFA475_transition;

			/// <summary>
			/// Unpacks the 62 rows, i = 0 to 61, into one short[] per state.
			/// </summary>
			static DFA475() {
				var numStates = DFA475_transitionS.Length;
				DFA475_transition = new short[numStates][];
				for ( int i = 0; i < numStates; i++ ) {
					DFA475_transition[i] = DFA.UnpackEncodedString(DFA475_transitionS[i]);
				}
			}

			/// <summary>
			/// Hands the parser, the special-state handler and the DFA475 static tables to the base
			/// DFA.
			/// </summary>
			public DFA475(BaseRecognizer recognizer, SpecialStateTransitionHandler specialStateTransition) : base(specialStateTransition)
			{
				 this.recognizer = recognizer; 
				this.decisionNumber = 475;
				this.eot = DFA475_eot;
				this.eof = DFA475_eof;
				this.min = DFA475_min;
				this.max = DFA475_max;
				this.accept = DFA475_accept;
				this.special = DFA475_special;
				this.transition = DFA475_transition;
			}
			public override string Description {
				// Optional table alias at grammar 3581:9. The DFA predicts parsing ( AS )? alias
				// only when as_alias_predicate, including its semantic check, succeeds; otherwise
				// the optional part is skipped.
				get { return "3581:9: ( ( as_alias_predicate {...}?)=> ( AS )? tableAlias= alias )?"; }
			}
			public override void Error(NoViableAltException nvae)
			{
			}

		}
		#endregion
		#region DFA481
		private partial class DFA481 : DFA
		{
			/// <summary>
			/// Packed constants for DFA481, expanded by the static fields after the transition
			/// rows.
			/// </summary>
			private const string DFA481_eotS =
				"E\uffff";
			private const string DFA481_eofS =
				"E\uffff";
			private const string DFA481_minS =
				"";
			private const string DFA481_maxS =
				"";
			private const string DFA481_acceptS =
				"";
			private const string DFA481_specialS =
				"";
			/// <summary>
			/// 69 packed rows, one per state, indexed by state number.
			/// </summary>
			private static readonly string[] DFA481_transitionS = {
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

			private static readonly short[] DFA481_eot = DFA.UnpackEncodedString(DFA481_eotS);
			private static readonly short[] DFA481_eof = DFA.UnpackEncodedString(DFA481_eofS);
			private static readonly char[] DFA481_min = DFA.UnpackEncodedStringToUnsignedChars(DFA481_minS);
			private static readonly char[] DFA481_max = DFA.UnpackEncodedStringToUnsignedChars(DFA481_maxS);
			private static readonly short[] DFA481_accept = DFA.UnpackEncodedString(DFA481_acceptS);
			private static readonly short[] DFA481_special = DFA.UnpackEncodedString(DFA481_specialS);
			private static readonly short[][] DFA481_transition;

			/// <summary>
			/// Unpacks the 69 rows, i = 0 to 68, into one short[] per state.
			/// </summary>
			static DFA481() {
				var numStates = DFA481_transitionS.Length;
				DFA481_transition = new short[numStates][];
				for ( int i = 0; i < numStates; i++ ) {
					DFA481_transition[i] = DFA.UnpackEncodedString(DFA481_transitionS[i]);
				}
			}

			public DFA481(BaseRecognizer recognizer, SpecialStateTransitionHandler specialStateTransition) : base(specialStateTransition)
			{
				 this.recognizer = recognizer; 
				this.decisionNumber = 481;
				this.eot = DFA481_eot;
				this.eof = DFA481_eof;
				this.min = DFA481_min;
				this.max = DFA481_max;
				this.accept = DFA481_accept;
				this.special = DFA481_special;
				this.transition = DFA481_transition;
			}
			public override string Description {
				// PIVOT IN list at grammar 3628:13. It parses a subquery when SELECT is next and a
				// list of ANY keywords when ANY is next; otherwise it parses a comma-separated
				// list of pivot_in_clause_element.
				get { return "3628:13: ( ( SELECT )=> subquery | ( ANY )=> ANY ( COMMA ANY )* | pivot_in_clause_element ( COMMA pivot_in_clause_element )* )"; }
			}
			public override void Error(NoViableAltException nvae)
			{
			}

		}
		#endregion
		#region DFA483
		private partial class DFA483 : DFA
		{
			private const string DFA483_eotS =
				"D\uffff";
			private const string DFA483_eofS =
				"D\uffff";
			private const string DFA483_minS =
				"";
			private const string DFA483_maxS =
				"";
			private const string DFA483_acceptS =
				"";
			private const string DFA483_specialS =
				"";
			/// <summary>
			/// 68 packed rows, one per state, indexed by state number.
			/// </summary>
			private static readonly string[] DFA483_transitionS = {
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
						"\u0001\uffff",
						"",
						"",
						"",
						"",
						"",
						"",
						""
			};

			private static readonly short[] DFA483_eot = DFA.UnpackEncodedString(DFA483_eotS);
			private static readonly short[] DFA483_eof = DFA.UnpackEncodedString(DFA483_eofS);
			private static readonly char[] DFA483_min = DFA.UnpackEncodedStringToUnsignedChars(DFA483_minS);
			private static readonly char[] DFA483_max = DFA.UnpackEncodedStringToUnsignedChars(DFA483_maxS);
			private static readonly short[] DFA483_accept = DFA.UnpackEncodedString(DFA483_acceptS);
			private static readonly short[] DFA483_special = DFA.UnpackEncodedString(DFA483_specialS);
			private static readonly short[][] DFA483_transition;

			/// <summary>
			/// Unpacks the 68 rows, i = 0 to 67, into one short[] per state.
			/// </summary>
			static DFA483() {
				var numStates = DFA483_transitionS.Length;
				DFA483_transition = new short[numStates][];
				for ( int i = 0; i < numStates; i++ ) {
					DFA483_transition[i] = DFA.UnpackEncodedString(DFA483_transitionS[i]);
				}
			}

			public DFA483(BaseRecognizer recognizer, SpecialStateTransitionHandler specialStateTransition) : base(specialStateTransition)
			{
				 this.recognizer = recognizer; 
				this.decisionNumber = 483;
				this.eot = DFA483_eot;
				this.eof = DFA483_eof;
				this.min = DFA483_min;
				this.max = DFA483_max;
				this.accept = DFA483_accept;
				this.special = DFA483_special;
				this.transition = DFA483_transition;
			}
			public override string Description {
				// Whole rule pivot_in_clause_elements at grammar 3639:1: a single exp, or an
				// exp_list when the ( LPAREN )=> predicate holds. Since an exp can itself start
				// with LPAREN, the choice needs that predicate.
				get { return "3639:1: pivot_in_clause_elements : ( exp | ( LPAREN )=>el= exp_list );"; }
			}
			public override void Error(NoViableAltException nvae)
			{
			}

		}
		#endregion
		#region DFA489
		/// <summary>
		/// Declared without partial, so all of DFA489 sits in this one class body.
		/// </summary>
		private class DFA489 : DFA
		{
			private const string DFA489_eotS =
				">\uffff";
			private const string DFA489_eofS =
				"";
			private const string DFA489_minS =
				"";
			private const string DFA489_maxS =
				"";
			private const string DFA489_acceptS =
				"";
			private const string DFA489_specialS =
				"";
			/// <summary>
			/// 62 packed rows, one per state, indexed by state number.
			/// </summary>
			private static readonly string[] DFA489_transitionS = {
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

			private static readonly short[] DFA489_eot = DFA.UnpackEncodedString(DFA489_eotS);
			private static readonly short[] DFA489_eof = DFA.UnpackEncodedString(DFA489_eofS);
			private static readonly char[] DFA489_min = DFA.UnpackEncodedStringToUnsignedChars(DFA489_minS);
			private static readonly char[] DFA489_max = DFA.UnpackEncodedStringToUnsignedChars(DFA489_maxS);
			private static readonly short[] DFA489_accept = DFA.UnpackEncodedString(DFA489_acceptS);
			private static readonly short[] DFA489_special = DFA.UnpackEncodedString(DFA489_specialS);
			private static readonly short[][] DFA489_transition;

			/// <summary>
			/// Unpacks the 62 rows, i = 0 to 61, into DFA489_transition.
			/// </summary>
			static DFA489() {
				var numStates = DFA489_transitionS.Length;
				DFA489_transition = new short[numStates][];
				for ( int i = 0; i < numStates; i++ ) {
					DFA489_transition[i] = DFA.UnpackEncodedString(DFA489_transitionS[i]);
				}
			}

			public DFA489(BaseRecognizer recognizer, SpecialStateTransitionHandler specialStateTransition) : base(specialStateTransition)
			{
				 this.recognizer = recognizer; 
				this.decisionNumber = 489;
				this.eot = DFA489_eot;
				this.eof = DFA489_eof;
				this.min = DFA489_min;
				this.max = DFA489_max;
				this.accept = DFA489_accept;
				this.special = DFA489_special;
				this.transition = DFA489_transition;
			}
			public override string Description {
				// Same optional-alias choice as DFA475, at grammar 3658:9, as a separate decision
				// with its own tables and decision number 489.
				get { return "3658:9: ( ( as_alias_predicate {...}?)=> ( AS )? tableAlias= alias )?"; }
			}
			public override void Error(NoViableAltException nvae)
			{
			}

		}
		#endregion
		#region DFA493
		private partial class DFA493 : DFA
		{
			/// <summary>
			/// Packed constants for DFA493, expanded by the static fields after the transition
			/// rows.
			/// </summary>
			private const string DFA493_eotS =
				"D\uffff";
			private const string DFA493_eofS =
				"D\uffff";
			private const string DFA493_minS =
				"";
			private const string DFA493_maxS =
				"";
			private const string DFA493_acceptS =
				"";
			private const string DFA493_specialS =
				"";
			/// <summary>
			/// 68 packed rows, one per state, indexed by state number.
			/// </summary>
			private static readonly string[] DFA493_transitionS = {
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
						"\u0001\uffff",
						"",
						"",
						"",
						"",
						"",
						"",
						""
			};

			/// <summary>
			/// Expanded from the packed constants when the class is initialized; all instances
			/// share these arrays by reference.
			/// </summary>
			private static readonly short[] DFA493_eot = DFA.UnpackEncodedString(DFA493_eotS);
			private static readonly short[] DFA493_eof = DFA.UnpackEncodedString(DFA493_eofS);
			private static readonly char[] DFA493_min = DFA.UnpackEncodedStringToUnsignedChars(DFA493_minS);
			private static readonly char[] DFA493_max = DFA.UnpackEncodedStringToUnsignedChars(DFA493_maxS);
			private static readonly short[] DFA493_accept = DFA.UnpackEncodedString(DFA493_acceptS);
			private static readonly short[] DFA493_special = DFA.UnpackEncodedString(DFA493_specialS);
			private static readonly short[][] DFA493_transition;
		}
		#endregion

		#endregion
	}
}
