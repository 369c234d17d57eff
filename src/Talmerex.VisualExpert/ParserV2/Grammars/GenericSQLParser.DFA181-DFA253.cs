/*
 * Supplies GenericSQLParser with prediction tables for several of its grammar decisions, each as a
 * nested subclass of the ANTLR runtime's DFA. A class keeps its tables as packed string constants
 * and expands them into static arrays once per class. Its constructor then points the inherited
 * fields at those arrays, so the base class can walk them when the parser asks it to predict an
 * alternative. The parser passes itself as recognizer, plus a handler for states that need
 * predicate checks. Description names the grammar decision for no-viable-alternative errors, and
 * Error is overridden with an empty body. Warnings 168, 219 and 162 (unused locals, unused
 * assignments, unreachable code) are silenced for this file.
 */
#pragma warning disable 168, 219
#pragma warning disable 162

using System.Collections.Generic;

using Antlr.Runtime;
using IList 		= System.Collections.IList;
using ArrayList 	= System.Collections.ArrayList;

using IDictionary	= System.Collections.IDictionary;
using Hashtable 	= System.Collections.Hashtable;


using Antlr.Runtime.Tree;
namespace  Talmerex.VisualExpert.ParserV2.Grammars 
{
	public partial class GenericSQLParser : BaseParser
	{
		#region DFA
		private partial class DFA181 : DFA
		{
			/// <summary>
			/// Binds this DFA to the parser that owns it. recognizer is the object whose
			/// backtracking state the base prediction consults. The SpecialStateTransitionHandler
			/// goes to the base constructor, so states flagged as special can run the parser's
			/// predicate checks while predicting.
			/// </summary>
			public DFA181(BaseRecognizer recognizer, SpecialStateTransitionHandler specialStateTransition) : base(specialStateTransition)
			{

				this.recognizer = recognizer;
				// decisionNumber is carried in the NoViableAltException the base DFA raises when
				// no alternative fits, so it identifies this decision in error output.
				this.decisionNumber = Simple_Latin_Upper_Case_Letter;
				// These assignments store references to static arrays, not copies, so every
				// instance of this DFA reads the same tables; writing into them through one
				// instance would change them for all.
				this.eot = DFA181_eot;
				this.eof = DFA181_eof;
				this.min = DFA181_min;
				this.max = DFA181_max;
				this.accept = DFA181_accept;
				this.special = DFA181_special;
				this.transition = DFA181_transition;
			}

			/// <summary>
			/// Grammar position 1330:10 (line:column) and the sub-rule text. The syntactic
			/// predicate ( identifier_esc_seq )=&gt; makes prediction trial-parse
			/// identifier_esc_seq first and choose exp only when that trial fails.
			/// </summary>
			public override string Description { get { return "1330:10: ( ( identifier_esc_seq )=> identifier_esc_seq | exp )"; } }

			/// <summary>
			/// Hook the base DFA calls with the exception it is about to throw when no alternative
			/// is viable. The empty body adds no reporting of its own, and the base class still
			/// throws the exception to the calling rule.
			/// </summary>
			public override void Error(NoViableAltException nvae)
			{
			}
		}

		private partial class DFA195 : DFA
		{
			/// <summary>
			/// Packed constants for this DFA, expanded into arrays by the static field initializers
			/// below.
			/// </summary>
			const string DFA195_eotS =
				"D\uffff";
			const string DFA195_eofS =
				"D\uffff";
			const string DFA195_minS =
				"";
			const string DFA195_maxS =
				"";
			const string DFA195_acceptS =
				"";
			const string DFA195_specialS =
				"";

			/// <summary>
			/// One packed transition row per DFA state, indexed by state number: the 68 entries
			/// give states 0 to 67.
			/// </summary>
			private static readonly string[] DFA195_transitionS = {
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
				""
			};

			/// <summary>
			/// Static field initializers run in textual order before the static constructor body,
			/// so these arrays exist before any constructor copies their references into the base
			/// fields.
			/// </summary>
			static readonly short[] DFA195_eot = DFA.UnpackEncodedString(DFA195_eotS);
			static readonly short[] DFA195_eof = DFA.UnpackEncodedString(DFA195_eofS);
			static readonly char[] DFA195_min = DFA.UnpackEncodedStringToUnsignedChars(DFA195_minS);
			static readonly char[] DFA195_max = DFA.UnpackEncodedStringToUnsignedChars(DFA195_maxS);
			static readonly short[] DFA195_accept = DFA.UnpackEncodedString(DFA195_acceptS);
			static readonly short[] DFA195_special = DFA.UnpackEncodedString(DFA195_specialS);
			/// <summary>
			/// Left unassigned here because building it needs a loop over every row, done in the
			/// static constructor.
			/// </summary>
			static readonly short[][] DFA195_transition;

			/// <summary>
			/// Expands each packed row into its own short[], so transition[s] lists the edges of
			/// state s. For the 68 rows here, the loop runs i = 0 to 67 and leaves a jagged array
			/// of 68 rows.
			/// </summary>
			static DFA195()
			{
				int numStates = DFA195_transitionS.Length;
				DFA195_transition = new short[numStates][];
				for (int i = 0; i < numStates; i++)
				{
					DFA195_transition[i] = DFA.UnpackEncodedString(DFA195_transitionS[i]);
				}
			}

			/// <summary>
			/// Same wiring as the other DFA constructors: the parser as recognizer, the
			/// special-state handler to the base, and this class's static tables into the inherited
			/// fields.
			/// </summary>
			public DFA195(BaseRecognizer recognizer, SpecialStateTransitionHandler specialStateTransition) : base(specialStateTransition)
			{

				this.recognizer = recognizer;
				this.decisionNumber = U;
				this.eot = DFA195_eot;
				this.eof = DFA195_eof;
				this.min = DFA195_min;
				this.max = DFA195_max;
				this.accept = DFA195_accept;
				this.special = DFA195_special;
				this.transition = DFA195_transition;
			}

			/// <summary>
			/// Decision at grammar 1378:5 between two alternatives, each allowing a trailing COMMA.
			/// A parenthesised value list is chosen when the ( LPAREN )=&gt; predicate holds;
			/// otherwise a bare comma-separated list of exp is parsed.
			/// </summary>
			public override string Description { get { return "1378:5: ( ( LPAREN )=> LPAREN valueExp= exp ( COMMA valueExp2= exp )* ( COMMA )? RPAREN |valueExp1= exp ( COMMA valueExp12= exp )* ( COMMA )? )"; } }

			public override void Error(NoViableAltException nvae)
			{
			}
		}

		private partial class DFA214 : DFA
		{
			/// <summary>
			/// Packed constants for this DFA, read by the static initializers after the transition
			/// rows.
			/// </summary>
			const string DFA214_eotS =
				"\u009b\uffff";
			const string DFA214_eofS =
				"";
			const string DFA214_minS =
				"";
			const string DFA214_maxS =
				"";
			const string DFA214_acceptS =
				"";
			const string DFA214_specialS =
				"";

			/// <summary>
			/// 155 packed rows, one per state, so state numbers run from 0 to 154.
			/// </summary>
			private static readonly string[] DFA214_transitionS = {
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
				"",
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
			/// Initialized before the static constructor body runs, by the language's ordering of
			/// static initialization.
			/// </summary>
			static readonly short[] DFA214_eot = DFA.UnpackEncodedString(DFA214_eotS);
			static readonly short[] DFA214_eof = DFA.UnpackEncodedString(DFA214_eofS);
			static readonly char[] DFA214_min = DFA.UnpackEncodedStringToUnsignedChars(DFA214_minS);
			static readonly char[] DFA214_max = DFA.UnpackEncodedStringToUnsignedChars(DFA214_maxS);
			static readonly short[] DFA214_accept = DFA.UnpackEncodedString(DFA214_acceptS);
			static readonly short[] DFA214_special = DFA.UnpackEncodedString(DFA214_specialS);
			static readonly short[][] DFA214_transition;

			/// <summary>
			/// Unpacks all 155 rows, i = 0 to 154, into DFA214_transition.
			/// </summary>
			static DFA214()
			{
				int numStates = DFA214_transitionS.Length;
				DFA214_transition = new short[numStates][];
				for (int i = 0; i < numStates; i++)
				{
					DFA214_transition[i] = DFA.UnpackEncodedString(DFA214_transitionS[i]);
				}
			}

			/// <summary>
			/// Hands the parser, the special-state handler and the DFA214 static tables to the base
			/// DFA.
			/// </summary>
			public DFA214(BaseRecognizer recognizer, SpecialStateTransitionHandler specialStateTransition) : base(specialStateTransition)
			{

				this.recognizer = recognizer;
				this.decisionNumber = WITH;
				this.eot = DFA214_eot;
				this.eof = DFA214_eof;
				this.min = DFA214_min;
				this.max = DFA214_max;
				this.accept = DFA214_accept;
				this.special = DFA214_special;
				this.transition = DFA214_transition;
			}

			/// <summary>
			/// Optional clause after a table reference at grammar 1607:28. Because of the trailing
			/// ?, the DFA can also predict skipping both alternatives. from_table_with_clause is
			/// tried before with_option_clause, and each sits behind its own syntactic predicate.
			/// </summary>
			public override string Description { get { return "1607:28: ( ( from_table_with_clause )=> from_table_with_clause | ( with_option_clause )=> with_option_clause )?"; } }

			public override void Error(NoViableAltException nvae)
			{
			}
		}

		private partial class DFA335 : DFA
		{
			/// <summary>
			/// Packed constants for the primary-expression decision described below.
			/// </summary>
			const string DFA335_eotS =
				"C\uffff";
			const string DFA335_eofS =
				"C\uffff";
			const string DFA335_minS =
				"";
			const string DFA335_maxS =
				"";
			const string DFA335_acceptS =
				"";
			const string DFA335_specialS =
				"";

			/// <summary>
			/// 67 packed rows, one per DFA state, indexed by state number.
			/// </summary>
			private static readonly string[] DFA335_transitionS = {
				"",
				"\u0001\uffff",
				"\u0001\uffff",
				"\u0001\uffff",
				"",
				"\u0001\uffff",
				"",
				"",
				"",
				"",
				"\u0001\uffff",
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
				""
			};

			static readonly short[] DFA335_eot = DFA.UnpackEncodedString(DFA335_eotS);
			static readonly short[] DFA335_eof = DFA.UnpackEncodedString(DFA335_eofS);
			static readonly char[] DFA335_min = DFA.UnpackEncodedStringToUnsignedChars(DFA335_minS);
			static readonly char[] DFA335_max = DFA.UnpackEncodedStringToUnsignedChars(DFA335_maxS);
			static readonly short[] DFA335_accept = DFA.UnpackEncodedString(DFA335_acceptS);
			static readonly short[] DFA335_special = DFA.UnpackEncodedString(DFA335_specialS);
			static readonly short[][] DFA335_transition;

			/// <summary>
			/// Expands the 67 rows, i = 0 to 66, into one short[] per state.
			/// </summary>
			static DFA335()
			{
				int numStates = DFA335_transitionS.Length;
				DFA335_transition = new short[numStates][];
				for (int i = 0; i < numStates; i++)
				{
					DFA335_transition[i] = DFA.UnpackEncodedString(DFA335_transitionS[i]);
				}
			}

			/// <summary>
			/// Wires the parser, the special-state handler and the DFA335 static tables into the
			/// base DFA.
			/// </summary>
			public DFA335(BaseRecognizer recognizer, SpecialStateTransitionHandler specialStateTransition) : base(specialStateTransition)
			{

				this.recognizer = recognizer;
				// The decision number is the literal 335, so NoViableAltException messages from
				// this DFA report 335.
				this.decisionNumber = 335;
				this.eot = DFA335_eot;
				this.eof = DFA335_eof;
				this.min = DFA335_min;
				this.max = DFA335_max;
				this.accept = DFA335_accept;
				this.special = DFA335_special;
				this.transition = DFA335_transition;
			}

			/// <summary>
			/// Grammar 1834:3, the large choice among primary expression forms. These include CASE,
			/// DECODE, EXTRACT, bind variables after COLON, NEXT VALUE FOR, literals, CURRENT
			/// forms, CAST or TRY_CAST, TRIM, CONVERT, IF, and CURSOR or EXISTS subqueries. They
			/// also cover ODBC escapes in braces, parenthesised lists or subqueries, bracketed
			/// identifiers, and dotted or called identifiers. Many alternatives sit behind
			/// syntactic predicates, so prediction relies on the special-state handler to run trial
			/// parses.
			/// </summary>
			public override string Description { get { return "1834:3: ( ( case_predicate )=> CASE (caseExp1= exp )? ( WHEN caseExp2= exp THEN caseExp3= exp )+ ( ELSE caseExp4= exp )? END ( ( FROM NOMBRE FOR )=> FROM NOMBRE FOR NOMBRE )? ( ( CASE )=> CASE )? | ( DECODE LPAREN )=> DECODE (explistExpression= exp_list ) | ( EXTRACT LPAREN )=>extractVar= EXTRACT LPAREN extractExp= exp ( FROM ( ( DATE | TIMESTAMP )=> ( DATE | TIMESTAMP ) )? fromExp= exp | ( COMMA extractExp1= exp )+ ( COMMA )? )? RPAREN | COLON (numberVar= NOMBRE |idspecVar= idSPEC_var_EXTEND_Optional ) | ( next_key VALUE FOR )=>nextvalueForVar= next_value_for_clause |falseVar= FALSE |trueVar= TRUE |nullVar= NULL |numberVar= NOMBRE | ( CURRENT ( OF | utc_key TIMESTAMP | sqlID_0 ) )=>currentVar= CURRENT ( OF sqlID_0 | utc_key TIMESTAMP | sqlID_0 ) |currentKeyVar= CURRENT | ( ( CAST | TRY_CAST ) LPAREN )=> ( CAST | TRY_CAST ) LPAREN castExp1= exp ( AS castExp2= type_spec )? RPAREN | ( TRIM LPAREN )=>trimVar= TRIM LPAREN ( ( leading_key | trailing_key | both_key )? ( ( FROM exp )=> ( FROM expTrim1= exp ) | ( exp FROM )=> (expTrim2= exp FROM expTrim3= exp ) |expTrim4= exp ) ) RPAREN | ( CONVERT LPAREN )=> CONVERT LPAREN convertExp1= type_spec COMMA convertExp2= exp ( COMMA convertExp3= exp )? RPAREN |questionVar= QUESTION | IF ifExp1= exp THEN ifExp2= exp ( ELSE ifExp3= exp )? ( ENDIF | END IF ) | FOR CURRENT ( OF )? idSPEC | ora_XML | ( ora_FUNCTIONS )=>oraLinks= ora_FUNCTIONS | with_clause | (cursorVar= CURSOR |existsVar= EXISTS ) LPAREN (nestedExp1= exp ( COMMA nestedExp2= exp )* |selKeyword1= select_KEYWORD nestedSelStatement1= sel ) ( ( UNION | INTERSECT | MINUSWORD | EXCEPT ) ( ( ALL )? selKeyword2= select_KEYWORD nestedSelStatement2= sel |nestedExp3= exp ) )* RPAREN | LCURLY TOUTID idSPEC_with_odbc_functions ( LPAREN ( exp ( COMMA exp )* )? ( COMMA )? RPAREN )? RCURLY | LPAREN (nestedExp1= exp ( COMMA nestedExp2= exp )* |selKeyword3= select_KEYWORD nestedSelStatement1= sel ) ( ( UNION | INTERSECT | MINUSWORD | EXCEPT ) ( ( ALL )? selKeyword4= select_KEYWORD nestedSelStatement2= sel |nestedExp3= exp ) )* RPAREN | LSQUARE (squaredExp= exp ) RSQUARE ( DOT ( DOT )? ( LSQUARE sq_aliasID2= squared_escaped_identifier |sq_idPart2= idKEY_with_keywords ) ( LSQUARE sq_aliasID3= squared_escaped_identifier | LPAREN ( PLUS RPAREN ( LPAREN ( ( UNIQUE )? sq_exp5= exp ( COMMA ( UNIQUE )? sq_exp6= exp )* ( COMMA )? )? RPAREN (sq_keepLinks= keep |within_over_part_Links1= within_or_over_part )? )? | ( ( UNIQUE )? sq_exp7= exp ( COMMA ( UNIQUE )? sq_exp8= exp )* ( COMMA )? )? RPAREN (sq_keepLinks2= keep |within_over_part_Links2= within_or_over_part )? ) )? )* | ( ( list_key LPAREN )=>listFunction= list_function ) |idPart1= idKEY ( ( LPAREN ( PLUS RPAREN ( LPAREN ( ( UNIQUE )? exp1= exp ( COMMA ( UNIQUE )? exp2= exp )* ( COMMA )? )? RPAREN (keepLinks= keep |within_over_part_Links3= within_or_over_part )? )? | ( ( UNIQUE )? exp3= exp ( COMMA ( UNIQUE )? exp4= exp )* ( COMMA )? )? RPAREN (keepLinks= keep |within_over_part_Links4= within_or_over_part )? |selKeyword1= select_KEYWORD nestedSelStatement3= sel ( ( UNION | INTERSECT | MINUSWORD | EXCEPT ) ( ( ALL )? selKeyword2= select_KEYWORD nestedSelStatement4= sel |nestedExp3= exp ) )* RPAREN ) )? ) ( DOT ( DOT )? ( LSQUARE aliasID2= squared_escaped_identifier |idPart2= idKEY_with_keywords ) ( LSQUARE aliasID3= squared_escaped_identifier | LPAREN ( PLUS RPAREN ( LPAREN ( ( UNIQUE )? exp5= exp ( COMMA ( UNIQUE )? exp6= exp )* ( COMMA )? )? RPAREN (keepLinks= keep |within_over_part_Links5= within_or_over_part )? )? | ( ( UNIQUE )? exp7= exp ( COMMA ( UNIQUE )? exp8= exp )* ( COMMA )? )? RPAREN (keepLinks= keep |within_over_part_Links6= within_or_over_part )? ) )? )* )"; } }

			/// <summary>
			/// No extra reporting is done here; the base DFA still throws the exception it passes
			/// in.
			/// </summary>
			public override void Error(NoViableAltException nvae)
			{
			}
		}

		private partial class DFA253 : DFA
		{
			/// <summary>
			/// Packed constants for DFA253, from which its static arrays below are meant to be
			/// expanded.
			/// </summary>
			const string DFA253_eotS =
				"D\uffff";
			const string DFA253_eofS =
				"D\uffff";
			const string DFA253_minS =
				"";
			const string DFA253_maxS =
				"";
			const string DFA253_acceptS =
				"";
			const string DFA253_specialS =
				"";

			/// <summary>
			/// Packed transition rows, one per state, from which DFA253_transition is built.
			/// </summary>
			private static readonly string[] DFA253_transitionS;

			/// <summary>
			/// Arrays the base DFA fields point at: eot and eof for end-of-token and end-of-file
			/// edges, min and max for the token-type range each state handles, accept for predicted
			/// alternatives, and special for states that defer to the handler.
			/// </summary>
			static readonly short[] DFA253_eot;
			static readonly short[] DFA253_eof;
			static readonly char[] DFA253_min;
			static readonly char[] DFA253_max;
			static readonly short[] DFA253_accept;
			static readonly short[] DFA253_special;
			static readonly short[][] DFA253_transition;
		}
		#endregion

	}
}
