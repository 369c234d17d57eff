/*
 * Nested DFA subclasses of the ANTLR runtime, each predicting the alternative for one grammar
 * decision from encoded state tables. DFA784 holds its run-length encoded strings, unpacks them
 * once in a static constructor and hands the shared arrays to each instance. DFA771 and DFA801 are
 * split: here DFA771 has only its constructor and DFA801 only its constants, and their other parts
 * hold the rest.
 */
using Antlr.Runtime;
using Stack = System.Collections.Generic.Stack<object>;
using List = System.Collections.IList;
using ArrayList = System.Collections.Generic.List<object>;





namespace  Talmerex.VisualExpert.ParserV2.Grammars 
{

	using Antlr.Runtime;
	using Stack = System.Collections.Generic.Stack<object>;
	using List = System.Collections.IList;
	using ArrayList = System.Collections.Generic.List<object>;



	public partial  class PLSQLALLV1Parser : BaseParser 
	{
		private partial class DFA771 : DFA
		{
			/// <summary>
			/// The handler goes to the base DFA, which calls it for states flagged in the special
			/// table.
			/// </summary>
			public DFA771(BaseRecognizer recognizer, SpecialStateTransitionHandler specialStateTransition)
				: base(specialStateTransition)
			{
				this.recognizer = recognizer;
				this.decisionNumber = 771;
				// Only references are stored, so every DFA771 instance reads the same static
				// arrays, and a change to one would reach all of them.
				this.eot = DFA771_eot;
				this.eof = DFA771_eof;
				this.min = DFA771_min;
				this.max = DFA771_max;
				this.accept = DFA771_accept;
				this.special = DFA771_special;
				this.transition = DFA771_transition;
			}
	
			public override string Description
			{
				// The runtime puts the grammar fragment returned here into the message of a
				// no-viable-alternative error for this decision.
				get { return "3743:2: (uKey= unique_key ( LEFT_PAREN columnName1= column_name ( COMMA columnName2= column_name )* RIGHT_PAREN ) |pKey= primary_key key= key_key ( LEFT_PAREN columnName3= column_name ( COMMA columnName4= column_name )* RIGHT_PAREN ) |fKey= foreign_key key= key_key ( LEFT_PAREN columnName5= column_name ( COMMA columnName6= column_name )* RIGHT_PAREN ) referencesClause= references_clause )"; }
			}

			/// <summary>
			/// Left empty: the base calls this hook just before throwing the NoViableAltException,
			/// and nothing extra happens here.
			/// </summary>
			public override void Error(NoViableAltException nvae)
			{
			}
		}


		private partial class DFA784 : DFA
		{
			/// <summary>
			/// Encoded as ANTLR count and value pairs; the static constructor turns each constant
			/// into its array.
			/// </summary>
			const string DFA784_eotS =
				"\x1\uFFFF";
			const string DFA784_eofS =
				"";
			const string DFA784_minS =
				"";
			const string DFA784_maxS =
				"";
			const string DFA784_acceptS =
				"";
			const string DFA784_specialS =
				"";

			/// <summary>
			/// One encoded string per DFA state; row i becomes the transition table of state i.
			/// </summary>
			static readonly string[] DFA784_transitionS = {
					"\x0\x0",
					"",
					"",
					"",
					"",
					"",
					"",
					"",
					"",
					"",
					"",
					"",
					"",
					"",
					"",
					"",
					"",
					"",
					"",
					"",
					"",
					"",
					"",
					"",
					"",
					"",
					"",
					"",
					"",
					"",
					"",
					"",
					"",
					"",
					"",
					"",
					"",
					"",
					"",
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

			static readonly short[] DFA784_eot;
			static readonly short[] DFA784_eof;
			static readonly char[] DFA784_min;
			static readonly char[] DFA784_max;
			static readonly short[] DFA784_accept;
			static readonly short[] DFA784_special;
			static readonly short[][] DFA784_transition;

			/// <summary>
			/// Runs once, before DFA784 is first used. Each transition row is unpacked on its own,
			/// so three encoded rows would give a jagged array of three short arrays in the same
			/// order.
			/// </summary>
			static  DFA784()
			{
				DFA784_eot = DFA.UnpackEncodedString(DFA784_eotS);
				DFA784_eof = DFA.UnpackEncodedString(DFA784_eofS);
				DFA784_min = DFA.UnpackEncodedStringToUnsignedChars(DFA784_minS);
				DFA784_max = DFA.UnpackEncodedStringToUnsignedChars(DFA784_maxS);
				DFA784_accept = DFA.UnpackEncodedString(DFA784_acceptS);
				DFA784_special = DFA.UnpackEncodedString(DFA784_specialS);
				int numStates = DFA784_transitionS.Length;
				DFA784_transition = new short[numStates][];
				for ( int i=0; i < numStates; i++ )
					DFA784_transition[i] = DFA.UnpackEncodedString(DFA784_transitionS[i]);
			}

			public DFA784(BaseRecognizer recognizer, SpecialStateTransitionHandler specialStateTransition)
				: base(specialStateTransition)
			{
				this.recognizer = recognizer;
				this.decisionNumber = 784;
				this.eot = DFA784_eot;
				this.eof = DFA784_eof;
				this.min = DFA784_min;
				this.max = DFA784_max;
				this.accept = DFA784_accept;
				this.special = DFA784_special;
				this.transition = DFA784_transition;
			}
	
			public override string Description
			{
				get { return "3880:2: ( cluster_index_clause |tClause= table_index_clause_AND_bitmap_join_index_clause_COMMON (tClause1= table_index_clause_AND_bitmap_join_index_clause_options )? )"; }
			}

			public override void Error(NoViableAltException nvae)
			{
			}
		}

		private partial class DFA801 : DFA
		{
			const string DFA801_eotS =
				"\x46\uFFFF";
			const string DFA801_eofS =
				"\x46\uFFFF";
			const string DFA801_minS =
				"";
			const string DFA801_maxS =
				"";
			const string DFA801_acceptS =
				"";
			const string DFA801_specialS =
				"";

			/// <summary>
			/// Assigned by the static constructor in the other DFA801 part, from the row strings
			/// declared there.
			/// </summary>
			static readonly short[][] DFA801_transition;
		}
	}
}
