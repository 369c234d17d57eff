/*
 * Generated ANTLR 3 lookahead automata for the PL/SQL parser, each nested DFA choosing a grammar
 * alternative at one numbered decision. DFA965 copies its static tables into the runtime fields,
 * and the base class walks them over upcoming tokens to predict; DFA966 declares encoded tables
 * and their unpacked arrays, shared by all instances.
 */
namespace Talmerex.VisualExpert.ParserV2.Grammars
{
	using Antlr.Runtime;



	public partial  class PLSQLALLV1Parser : BaseParser
	{


		private partial class DFA965 : Antlr.Runtime.DFA
		{
			/// <summary>
			/// The handler goes to the base class, which calls it for states whose transition needs
			/// code rather than table lookup.
			/// </summary>
			public DFA965( BaseRecognizer recognizer, SpecialStateTransitionHandler specialStateTransition ) : base(specialStateTransition)
			{
				
				this.recognizer = recognizer;
				// Must stay 965 so error and debug output name this decision.
				this.decisionNumber = 965;
				this.eot = DFA965_eot;
				this.eof = DFA965_eof;
				this.min = DFA965_min;
				this.max = DFA965_max;
				this.accept = DFA965_accept;
				this.special = DFA965_special;
				this.transition = DFA965_transition;
			}

			public override string Description
			{
				// Text shown when prediction fails here.
				get { return "5384:2: (uKey= unique_key ( LEFT_PAREN columnName1= column_name ( COMMA columnName2= column_name )* RIGHT_PAREN ) |pKey= primary_key key= key_key ( LEFT_PAREN columnName3= column_name ( COMMA columnName4= column_name )* RIGHT_PAREN ) |fKey= foreign_key key= key_key ( LEFT_PAREN columnName5= column_name ( COMMA columnName6= column_name )* RIGHT_PAREN ) referencesClause= references_clause |checkKey= check_key ( LEFT_PAREN c= condition RIGHT_PAREN ) )"; }
			}

			/// <summary>
			/// Empty body: the DFA adds no reporting of its own.
			/// </summary>
			public override void Error(NoViableAltException nvae)
			{
			}
		
		}
		
		private partial class DFA966 : Antlr.Runtime.DFA
		{
			/// <summary>
			/// Encoded table strings; the arrays below hold their unpacked forms.
			/// </summary>
			private const string DFA966_eotS =
				"\u00C7\uffff";
			private const string DFA966_eofS =
				"";
			private const string DFA966_minS =
				"";
			private const string DFA966_maxS =
				"";
			private const string DFA966_acceptS =
				"";
			private const string DFA966_specialS =
				"";
			private static readonly string[] DFA966_transitionS;

			private static readonly short[] DFA966_eot;
			private static readonly short[] DFA966_eof;
			private static readonly char[] DFA966_min;
			private static readonly char[] DFA966_max;
			private static readonly short[] DFA966_accept;
			private static readonly short[] DFA966_special;
			private static readonly short[][] DFA966_transition;

		   
		}
		
	}
}
