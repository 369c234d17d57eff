  #pragma warning disable 168, 219
  #pragma warning disable 162




using Antlr.Runtime;
using Antlr.Runtime.Tree;
using RewriteRuleITokenStream = Antlr.Runtime.Tree.RewriteRuleTokenStream;

namespace Talmerex.VisualExpert.ParserV2.Grammars {
	public partial class PLSQLALLV1Parser : BaseParser
	{
		private partial class DFA1012 : Antlr.Runtime.DFA
		{
			#region Dynamic Code
		
			/// <summary>
			/// The body is empty, so this class adds no handling of its own when the base DFA
			/// reports that no alternative matched.
			/// </summary>
			public override void Error(Antlr.Runtime.NoViableAltException nvae)
			{	
			}
			#endregion Dynamic Code

			/// <summary>
			/// The specialStateTransition handler goes to the base class, which calls it for states
			/// whose next step cannot come from the tables alone.
			/// </summary>
			public DFA1012( Antlr.Runtime.BaseRecognizer recognizer, 

							  Antlr.Runtime.SpecialStateTransitionHandler specialStateTransition)
				: base(specialStateTransition)		
			{
				this.recognizer = recognizer;
				// The decision number identifies this decision in error reports and debugging
				// events.
				this.decisionNumber = 1012;
				this.eot = DFA1012_eot;
				this.eof = DFA1012_eof;
				this.min = DFA1012_min;
				this.max = DFA1012_max;
				this.accept = DFA1012_accept;
				this.special = DFA1012_special;
				this.transition = DFA1012_transition;
			}

	    	/// <summary>
	    	/// The base DFA uses this grammar text to describe the decision when prediction fails;
	    	/// here it offers two alternatives, one starting with range_key and one with hash_key.
	    	/// </summary>
	    	public override string Description { get { return "5591:2: ( range_key LEFT_PAREN column_name ( COMMA column_name )* RIGHT_PAREN LEFT_PAREN index_partitioning_clause ( COMMA index_partitioning_clause )* RIGHT_PAREN | hash_key LEFT_PAREN column_name ( COMMA column_name )* RIGHT_PAREN ( individual_hash_partitions | hash_partitions_by_quantity ) )"; } }

		}

		private partial class DFA1018 : Antlr.Runtime.DFA
		{
			const string DFA1018_eotS =
				"J\uFFFF";
			const string DFA1018_eofS =
				"";
			const string DFA1018_minS =
				"";
			const string DFA1018_maxS =
				"";
			const string DFA1018_acceptS =
				"";
			const string DFA1018_specialS =
				"";
			/// <summary>
			/// Each string is the packed transition row of one state, so the array length sets the
			/// state count used in the static constructor.
			/// </summary>
			static readonly string[] DFA1018_transitionS =
					{
						"",
						"",
						"",
						"",
						"",
						"",
						"",
						"",
						"",
						"",
						"",
						"",
						"",
						"",
						"",
						"",
						"",
						"",
						"",
						"",
						"",
						"",
						"",
						"",
						"",
						"\u0001\u0038",
						"\u0001\uFFFF",
						"",
						"",
						"",
						"",
						"",
						"",
						"",
						"",
						"",
						"",
						"",
						"",
						"",
						"",
						"",
						"",
						"",
						"",
						"",
						"",
						"",
						"",
						"",
						"",
						"",
						"",
						"",
						"",
						"",
						"",
						"",
						"",
						"",
						"",
						"",
						"",
						"",
						"",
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

			static readonly short[] DFA1018_eot = Antlr.Runtime.DFA.UnpackEncodedString(DFA1018_eotS);
			static readonly short[] DFA1018_eof = Antlr.Runtime.DFA.UnpackEncodedString(DFA1018_eofS);
			static readonly char[] DFA1018_min = Antlr.Runtime.DFA.UnpackEncodedStringToUnsignedChars(DFA1018_minS);
			static readonly char[] DFA1018_max = Antlr.Runtime.DFA.UnpackEncodedStringToUnsignedChars(DFA1018_maxS);
			static readonly short[] DFA1018_accept = Antlr.Runtime.DFA.UnpackEncodedString(DFA1018_acceptS);
			static readonly short[] DFA1018_special = Antlr.Runtime.DFA.UnpackEncodedString(DFA1018_specialS);
			/// <summary>
			/// This field is filled in the static constructor, because each row must be unpacked
			/// separately.
			/// </summary>
			static readonly short[][] DFA1018_transition;

			/// <summary>
			/// This runs once, before the first instance is created, so every DFA1018 instance
			/// shares the same arrays.
			/// </summary>
			static DFA1018()
			{
				int numStates = DFA1018_transitionS.Length;
				DFA1018_transition = new short[numStates][];
				for (int i = 0; i < numStates; i++)
				{
					DFA1018_transition[i] = Antlr.Runtime.DFA.UnpackEncodedString(DFA1018_transitionS[i]);
				}
			}

			/// <summary>
			/// This constructor works like the DFA1012 constructor but binds decision 1018 and its
			/// own tables.
			/// </summary>
			public DFA1018( Antlr.Runtime.BaseRecognizer recognizer, 

							  Antlr.Runtime.SpecialStateTransitionHandler specialStateTransition)
				: base(specialStateTransition)		
			{
				this.recognizer = recognizer;
				this.decisionNumber = 1018;
				this.eot = DFA1018_eot;
				this.eof = DFA1018_eof;
				this.min = DFA1018_min;
				this.max = DFA1018_max;
				this.accept = DFA1018_accept;
				this.special = DFA1018_special;
				this.transition = DFA1018_transition;
			}

		}
	}
}
