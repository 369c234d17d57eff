/*
 * Prediction classes for three more T-SQL parser decisions, each handing its recognizer, decision
 * number and static tables to the ANTLR DFA base class. The descriptions show what is decided: an
 * optional DOT, type-with-double-colon or literal-with-FROM prefix, and an optional with_key
 * clause naming a schema or a table. DFA1324 builds its transition strings in code rather than
 * from a literal. It sizes the array, blanks every entry and then sets one state before anything
 * is unpacked.
 */
using Antlr.Runtime;

namespace Talmerex.VisualExpert.ParserV2.Grammars {
public partial class TransactSQLParser : BaseParser {

	private partial class DFA1308 : DFA {
		public DFA1308(BaseRecognizer recognizer, SpecialStateTransitionHandler specialStateTransition) : base(specialStateTransition) {
		    this.recognizer = recognizer;
		    decisionNumber = 1308;
		    eot = DFA1308_eot;
		    eof = DFA1308_eof;
		    min = DFA1308_min;
		    max = DFA1308_max;
		    accept = DFA1308_accept;
		    special = DFA1308_special;
		    transition = DFA1308_transition;
		}

		public override string Description { get { return @"6265:12: ( DOT | data_type COLON COLON | stringLiteral FROM )?"; } }

        public override void Error(NoViableAltException nvae) { }
	}

	private partial class DFA1324 : DFA {
		private const string DFA1324_eotS =
			"{\uffff";
		private const string DFA1324_eofS =
			"";
		private const string DFA1324_minS =
			"";
		private const string DFA1324_maxS =
			"";
		private const string DFA1324_acceptS =
			"";
		private const string DFA1324_specialS =
			"";
		private static readonly string[] DFA1324_transitionS;
		private static readonly short[] DFA1324_eot;
		private static readonly short[] DFA1324_eof;
		private static readonly char[] DFA1324_min;
		private static readonly char[] DFA1324_max;
		private static readonly short[] DFA1324_accept;
		private static readonly short[] DFA1324_special;
		private static readonly short[][] DFA1324_transition;

		/// <summary>
		/// Example: new string[123] leaves 123 null entries, the first loop makes them all empty
		/// strings, and index 1 then gets its own encoding. The loop below therefore yields 123
		/// rows, with only row 1 unpacked from a non-empty string. The blanking matters because
		/// every entry is passed to UnpackEncodedString.
		/// </summary>
		static DFA1324() {
		    DFA1324_transitionS = new string[123];
		    for (int i = 0; i < DFA1324_transitionS.Length; i++) {
		        DFA1324_transitionS[i] = "";
		    }
		    DFA1324_transitionS[1] = "\u0001\uffff";
		    DFA1324_eot = DFA.UnpackEncodedString(DFA1324_eotS);
		    DFA1324_eof = DFA.UnpackEncodedString(DFA1324_eofS);
		    DFA1324_min = DFA.UnpackEncodedStringToUnsignedChars(DFA1324_minS);
		    DFA1324_max = DFA.UnpackEncodedStringToUnsignedChars(DFA1324_maxS);
		    DFA1324_accept = DFA.UnpackEncodedString(DFA1324_acceptS);
		    DFA1324_special = DFA.UnpackEncodedString(DFA1324_specialS);
		    int count = DFA1324_transitionS.Length;
		    DFA1324_transition = new short[count][];
		    for (int i = 0; i < count; i++) {
		        DFA1324_transition[i] = DFA.UnpackEncodedString(DFA1324_transitionS[i]);
		    }
		}

		/// <summary>
		/// Runs after the static constructor, so the arrays it hands to the base class are already
		/// unpacked.
		/// </summary>
		public DFA1324(BaseRecognizer recognizer, SpecialStateTransitionHandler specialStateTransition) : base(specialStateTransition) {
		    this.recognizer = recognizer;
		    decisionNumber = 1324;
		    eot = DFA1324_eot;
		    eof = DFA1324_eof;
		    min = DFA1324_min;
		    max = DFA1324_max;
		    accept = DFA1324_accept;
		    special = DFA1324_special;
		    transition = DFA1324_transition;
		}

		/// <summary>
		/// The outer predicate enters the clause only when with_key is followed by a schema
		/// declaration or table name, and the inner one prefers schemaDeclaration over
		/// table_name_only.
		/// </summary>
		public override string Description { get { return @"6347:2: ( ( with_key ( schemaDeclaration | table_name_only ) )=> with_key ( ( schemaDeclaration )=> schemaDeclaration | table_name_only ) )?"; } }

        public override void Error(NoViableAltException nvae) { }
	}

	private partial class DFA1334 : DFA {
		private const string DFA1334_eotS =
			"Q\uffff";
		private const string DFA1334_eofS =
			"";
		private const string DFA1334_minS =
			"";
		private const string DFA1334_maxS =
			"";
		private const string DFA1334_acceptS =
			"";
		private const string DFA1334_specialS =
			"";
		private static readonly string[] DFA1334_transitionS;
		private static readonly short[] DFA1334_eot;
		private static readonly short[] DFA1334_eof;
		private static readonly char[] DFA1334_min;
		private static readonly char[] DFA1334_max;
		private static readonly short[] DFA1334_accept;
		private static readonly short[] DFA1334_special;
		private static readonly short[][] DFA1334_transition;
	}
}
}
