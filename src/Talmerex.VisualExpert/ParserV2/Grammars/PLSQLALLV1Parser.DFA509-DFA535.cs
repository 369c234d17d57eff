/*
 * Holds two decision tables for the parser's prediction engine. DFA509 gives only its error text
 * and a silent error hook. DFA535 carries its full set of run-length encoded tables, unpacks them
 * once per type and binds them to each instance. At parse time the runtime base class walks these
 * tables from state 0 over the upcoming tokens to pick an alternative, and it reports the decision
 * number and Description when no path matches.
 */
#pragma warning disable 168, 219
#pragma warning disable 162

using System;
using System.Collections.Generic;
using Antlr.Runtime;
using IList 		= System.Collections.IList;
using ArrayList 	= System.Collections.ArrayList;

using IDictionary	= System.Collections.IDictionary;
using Hashtable 	= System.Collections.Hashtable;


using Antlr.Runtime;

namespace  Talmerex.VisualExpert.ParserV2.Grammars 
{
	public partial class PLSQLALLV1Parser : BaseParser
	{
		private partial class DFA509 : DFA
		{
			/// <summary>
			/// Text placed in the NoViableAltException for this decision. It names the ()* loop
			/// that decides whether another inline_constraint follows or the loop ends.
			/// </summary>
			public override string Description { get { return "()* loopback of 2458:2: ( inline_constraint )*"; } }
			/// <summary>
			/// The runtime calls this hook just before it throws NoViableAltException. The empty
			/// body adds no logging or recovery, so the thrown exception is the only signal.
			/// </summary>
			public override void Error(NoViableAltException nvae)
			{
			}
		}

		private partial class DFA535 : DFA
		{
			/// <summary>
			/// Encoded as count-value pairs: a count of 3 with value 7 unpacks to 7, 7, 7. The
			/// unpacked eot gives, per state, the state to move to when no transition row matches.
			/// </summary>
			private const string DFA535_eotS =
				"6\uffff";
			/// <summary>
			/// Per-state target used when input is at EOF; the runtime returns the accept value of
			/// that target.
			/// </summary>
			private const string DFA535_eofS =
				"6\uffff";
			/// <summary>
			/// Lowest symbol with a table transition in each state; symbols below it fall outside
			/// that state's row.
			/// </summary>
			private const string DFA535_minS =
				"";
			/// <summary>
			/// Highest symbol per state. A symbol c is looked up at transition[s][c - min[s]] only
			/// when min[s] &lt;= c &lt;= max[s].
			/// </summary>
			private const string DFA535_maxS =
				"";
			/// <summary>
			/// Alternative number predicted when a state is reached; a value of 1 or more ends
			/// prediction.
			/// </summary>
			private const string DFA535_acceptS =
				"";
			/// <summary>
			/// States with a non-negative entry get their next state from the special-state handler
			/// instead of from the rows.
			/// </summary>
			private const string DFA535_specialS =
				"";
			/// <summary>
			/// One encoded row per state. The static constructor unpacks row i into
			/// DFA535_transition[i], and an empty row gives a state with no table transitions.
			/// </summary>
			private static readonly string[] DFA535_transitionS = {
					"",
					"",
					"",
					"",
					"\u0001\uffff",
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
					"",
					"",
					"",
					"",
					"",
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
			/// Static field initializers run in textual order before the static constructor body,
			/// so these arrays already exist when any instance is built.
			/// </summary>
			static readonly short[] DFA535_eot = DFA.UnpackEncodedString(DFA535_eotS);
			static readonly short[] DFA535_eof = DFA.UnpackEncodedString(DFA535_eofS);
			static readonly char[] DFA535_min = DFA.UnpackEncodedStringToUnsignedChars(DFA535_minS);
			static readonly char[] DFA535_max = DFA.UnpackEncodedStringToUnsignedChars(DFA535_maxS);
			static readonly short[] DFA535_accept = DFA.UnpackEncodedString(DFA535_acceptS);
			static readonly short[] DFA535_special = DFA.UnpackEncodedString(DFA535_specialS);
			/// <summary>
			/// Filled in the static constructor rather than by an initializer because it needs a
			/// loop over the rows.
			/// </summary>
			static readonly short[][] DFA535_transition;

			static DFA535()
			{
				int numStates = DFA535_transitionS.Length;
				DFA535_transition = new short[numStates][];
				for ( int i=0; i < numStates; i++ )
				{
					// Each row is unpacked on its own, so rows can differ in length.
					DFA535_transition[i] = DFA.UnpackEncodedString(DFA535_transitionS[i]);
				}
			}

			/// <summary>
			/// Hands the special-state handler to the base class and points the instance at the
			/// static arrays. Arrays are reference types, so every DFA535 instance reads the same
			/// tables and a write into one would be seen by all.
			/// </summary>
			public DFA535( BaseRecognizer recognizer, SpecialStateTransitionHandler specialStateTransition )
				: base(specialStateTransition)
			{
				this.recognizer = recognizer;
				// Reported in NoViableAltException so that a failure can be traced to this
				// decision.
				this.decisionNumber = 535;
				this.eot = DFA535_eot;
				this.eof = DFA535_eof;
				this.min = DFA535_min;
				this.max = DFA535_max;
				this.accept = DFA535_accept;
				this.special = DFA535_special;
				this.transition = DFA535_transition;
			}

			/// <summary>
			/// Grammar position and rule text for the eight-alternative choice this DFA predicts;
			/// the text appears in NoViableAltException messages.
			/// </summary>
			public override string Description { get { return "2607:1: segment_attributes_clause_AND_index_org_overflow_clause_Combined_blank : ( physical_attributes_clause_blank | tablespace_key tablespace_name | logging_clause | mapping_table_clause | pctthreshold_key numeric | key_compression | including_key column_name | overflow_key );"; } }
			public override void Error(NoViableAltException nvae)
			{
			}
		}
	}
}
