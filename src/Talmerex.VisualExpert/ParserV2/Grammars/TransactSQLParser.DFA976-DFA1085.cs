using Antlr.Runtime;
using IList		= System.Collections.IList;
using ArrayList	= System.Collections.Generic.List<object>;

using IDictionary	= System.Collections.IDictionary;
using Hashtable		= System.Collections.Hashtable;

using List = System.Collections.Generic.List<object>;
using System.Collections.Generic;
using Talmerex.VisualExpert.ParserV2.Grammars;
namespace  Talmerex.VisualExpert.ParserV2.Grammars 
{
public partial class TransactSQLParser : Talmerex.VisualExpert.ParserV2.Grammars.BaseParser
{
	private partial class DFA976 : DFA
	{
		/// <summary>
		/// Reads DFA976_transition, which DFA976's static constructor has filled by this point,
		/// because C# runs the static constructor before any instance is created.
		/// </summary>
		public DFA976( BaseRecognizer recognizer, SpecialStateTransitionHandler specialStateTransition)
			: base(specialStateTransition)
		{
			this.recognizer = recognizer;
			this.decisionNumber = 976;
			this.eot = DFA976_eot;
			this.eof = DFA976_eof;
			this.min = DFA976_min;
			this.max = DFA976_max;
			this.accept = DFA976_accept;
			this.special = DFA976_special;
			this.transition = DFA976_transition;

		}

		public override string Description
		{
			// Lists the same hint-group alternatives as DFA960's Description, so a failure message
			// names the same group.
			get { return "4120:6: ( ( ( WITH )? LPAREN )=> ( WITH )? LPAREN tableHint ( ( COMMA )? tableHint )* RPAREN )?"; }
		}

		/// <summary>
		/// Empty, so no extra reporting happens here when prediction fails.
		/// </summary>
		public override void Error(NoViableAltException nvae)
		{

		}

	}
	private partial class DFA997 : DFA
	{
		/// <summary>
		/// Run-length constants: each character pair is a count, then a value.
		/// </summary>
		const string DFA997_eotS =
			"\x44\xFFFF";
		const string DFA997_eofS =
			"";
		const string DFA997_minS =
			"";
		const string DFA997_maxS =
			"";
		const string DFA997_acceptS =
			"";
		const string DFA997_specialS =
			"";
		/// <summary>
		/// 69 encoded rows, one per state, in state order.
		/// </summary>
		static readonly string[] DFA997_transitionS = {
			"",
			"\x01\xFFFF",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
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
		/// Field initializers run before the static constructor body below. They read only const
		/// strings, so their order among themselves does not matter.
		/// </summary>
		static readonly short[] DFA997_eot = DFA.UnpackEncodedString(DFA997_eotS);
		static readonly short[] DFA997_eof = DFA.UnpackEncodedString(DFA997_eofS);
		static readonly char[] DFA997_min = DFA.UnpackEncodedStringToUnsignedChars(DFA997_minS);
		static readonly char[] DFA997_max = DFA.UnpackEncodedStringToUnsignedChars(DFA997_maxS);
		static readonly short[] DFA997_accept = DFA.UnpackEncodedString(DFA997_acceptS);
		static readonly short[] DFA997_special = DFA.UnpackEncodedString(DFA997_specialS);
		static readonly short[][] DFA997_transition;

		/// <summary>
		/// Fills DFA997_transition so that row i comes from entry i of DFA997_transitionS; the two
		/// arrays therefore always have the same length.
		/// </summary>
		static DFA997()
		{
			int numStates = DFA997_transitionS.Length;
			DFA997_transition = new short[numStates][];
			for ( int i=0; i < numStates; i++ )
			{
				DFA997_transition[i] = DFA.UnpackEncodedString(DFA997_transitionS[i]);
			}
		}

		/// <summary>
		/// Shares the static tables by reference and gives the handler to the base DFA for states
		/// flagged in DFA997_special.
		/// </summary>
		public DFA997( BaseRecognizer recognizer, SpecialStateTransitionHandler specialStateTransition)
			: base(specialStateTransition)
		{
			this.recognizer = recognizer;
			this.decisionNumber = 997;
			this.eot = DFA997_eot;
			this.eof = DFA997_eof;
			this.min = DFA997_min;
			this.max = DFA997_max;
			this.accept = DFA997_accept;
			this.special = DFA997_special;
			this.transition = DFA997_transition;

		}

		public override string Description
		{
			// The clause is optional, so the DFA decides between entering it and skipping it.
			get { return "4157:9: ( repeatable_key LPAREN expression RPAREN )?"; }
		}

		public override void Error(NoViableAltException nvae)
		{

		}

	}
	private partial class DFA1007 : DFA
	{
		const string DFA1007_eotS =
			"\x1D\xFFFF";
		const string DFA1007_eofS =
			"\x1D\xFFFF";
		const string DFA1007_minS =
			"";
		const string DFA1007_maxS =
			"";
		const string DFA1007_acceptS =
			"";
		const string DFA1007_specialS =
			"";
		/// <summary>
		/// 29 encoded rows; the row index equals the state number.
		/// </summary>
		static readonly string[] DFA1007_transitionS = {
			"",
			"",
			"",
			"\x01\x08",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
			"",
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

		static readonly short[] DFA1007_eot = DFA.UnpackEncodedString(DFA1007_eotS);
		static readonly short[] DFA1007_eof = DFA.UnpackEncodedString(DFA1007_eofS);
		static readonly char[] DFA1007_min = DFA.UnpackEncodedStringToUnsignedChars(DFA1007_minS);
		static readonly char[] DFA1007_max = DFA.UnpackEncodedStringToUnsignedChars(DFA1007_maxS);
		static readonly short[] DFA1007_accept = DFA.UnpackEncodedString(DFA1007_acceptS);
		static readonly short[] DFA1007_special = DFA.UnpackEncodedString(DFA1007_specialS);
		static readonly short[][] DFA1007_transition;

		/// <summary>
		/// Runs after the field initializers, so DFA1007_transitionS is available when its Length
		/// is read.
		/// </summary>
		static DFA1007()
		{
			int numStates = DFA1007_transitionS.Length;
			DFA1007_transition = new short[numStates][];
			for ( int i=0; i < numStates; i++ )
			{
				DFA1007_transition[i] = DFA.UnpackEncodedString(DFA1007_transitionS[i]);
			}
		}

		public DFA1007( BaseRecognizer recognizer, SpecialStateTransitionHandler specialStateTransition)
			: base(specialStateTransition)
		{
			this.recognizer = recognizer;
			this.decisionNumber = 1007;
			this.eot = DFA1007_eot;
			this.eof = DFA1007_eof;
			this.min = DFA1007_min;
			this.max = DFA1007_max;
			this.accept = DFA1007_accept;
			this.special = DFA1007_special;
			this.transition = DFA1007_transition;

		}

		public override string Description
		{
			// CROSS begins two alternatives, so choosing between CROSS JOIN and CROSS apply_key
			// needs a second lookahead token. The remaining alternatives differ in their leading
			// tokens, or lead with an optional join type before JOIN.
			get { return "4160:1: joinedTable returns [List<TSqlTableReturnValue> tableList] : ( CROSS JOIN subTable= subTableSource | CROSS apply_key subTable= subTableSource | OUTER apply_key subTable= subTableSource | pivot_key pivot_clause ( AS )? alias2 | unpivot_key unpivot_clause ( AS )? alias2 | with_key LPAREN ( column_declaration ( COMMA column_declaration )* ) RPAREN ( AS )? ( ( alias2 )=> alias2 )? | ( ( INNER | ( LEFT | RIGHT | FULL ) ( OUTER )? ) ( joinHint )? )? JOIN ts= tableSource ON sc= searchCondition );"; }
		}

		/// <summary>
		/// Empty hook; the raised exception is the only report of a failed join prediction.
		/// </summary>
		public override void Error(NoViableAltException nvae)
		{

		}

	}
	private partial class DFA1085 : DFA
	{
		/// <summary>
		/// Encoded constants in the same run-length form as the other decisions.
		/// </summary>
		const string DFA1085_eotS =
			"\x2B\xFFFF";
		const string DFA1085_eofS =
			"";
		const string DFA1085_minS =
			"";
		const string DFA1085_maxS =
			"";
		const string DFA1085_acceptS =
			"";
		const string DFA1085_specialS =
			"";
		static readonly string[] DFA1085_transitionS;

		/// <summary>
		/// Same roles as in the other decisions: eot and eof transitions, min and max token bounds,
		/// accept alternatives and special-state flags.
		/// </summary>
		static readonly short[] DFA1085_eot;
		static readonly short[] DFA1085_eof;
		static readonly char[] DFA1085_min;
		static readonly char[] DFA1085_max;
		static readonly short[] DFA1085_accept;
		static readonly short[] DFA1085_special;
		static readonly short[][] DFA1085_transition;
	}
}
}
#pragma warning restore 168
#pragma warning restore 219
#pragma warning restore 162
#pragma warning restore 219
#pragma warning restore 164
