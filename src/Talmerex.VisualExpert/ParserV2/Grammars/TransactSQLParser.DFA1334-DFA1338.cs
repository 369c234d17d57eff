/*
 * Holds lookahead tables for two prediction decisions of the T-SQL parser, as nested ANTLR DFA
 * classes that pick which grammar alternative to take next. DFA1334's constructor copies its
 * static packed tables into the base DFA fields, so the runtime's prediction loop can walk states
 * with them. DFA1338 declares its tables as packed constant strings and unpacks each into a static
 * array once per type.
 */
#pragma warning disable CS8618, CS8632, CS0219, CS0162, IDE1006
namespace Talmerex.VisualExpert.ParserV2.Grammars
{
#pragma warning disable 168, 219
#pragma warning disable 162


	using Antlr.Runtime;
	using Hashtable = System.Collections.Hashtable;

	public partial class TransactSQLParser : BaseParser
	{
		private sealed partial class DFA1334 : Antlr.Runtime.DFA
		{
		    /// <summary>
		    /// The special-transition handler goes to the base class, which calls it for states
		    /// whose next step the plain tables cannot settle.
		    /// </summary>
		    public DFA1334(global::Antlr.Runtime.BaseRecognizer recognizer, global::Antlr.Runtime.SpecialStateTransitionHandler specialStateTransition) : base(specialStateTransition)
		    {
		        this.recognizer = recognizer;
		        // Tags this DFA with its decision number so prediction messages name the right
		        // decision.
		        this.decisionNumber = 1334;
		        this.eot = DFA1334_eot;
		        this.eof = DFA1334_eof;
		        this.min = DFA1334_min;
		        this.max = DFA1334_max;
		        this.accept = DFA1334_accept;
		        this.special = DFA1334_special;
		        this.transition = DFA1334_transition;
		    }

		    public override string Description
		    {
		        // Names the grammar loop this DFA predicts: whether another comma-separated column
		        // name and type, with an optional string literal, follows.
		        get { return "()* loopback of 6389:2: ( ( COMMA column_name_only type_spec )=> COMMA column_name_only type_spec ( ( stringLiteral )=> stringLiteral )? )*"; }
		    }

		    /// <summary>
		    /// The empty body adds nothing of its own when prediction finds no viable alternative.
		    /// </summary>
		    public override void Error(global::Antlr.Runtime.NoViableAltException nvae)
		    {
		    }
		}
		private sealed partial class DFA1338 : global::Antlr.Runtime.DFA
		{
		    private const string DFA1338_eotS =
		        "\u004c\uffff";
		    private const string DFA1338_eofS =
		        "\u004c\uffff";
		    private const string DFA1338_minS =
		        "";
		    private const string DFA1338_maxS =
		        "";
		    private const string DFA1338_acceptS =
		        "";
		    private const string DFA1338_specialS =
		        "";
		    private static readonly string[] DFA1338_transitionS =
		    {
		    };

		    /// <summary>
		    /// Static initialisers unpack each string once and share the arrays across all
		    /// instances.
		    /// </summary>
		    private static readonly short[] DFA1338_eot = global::Antlr.Runtime.DFA.UnpackEncodedString(DFA1338_eotS);
		    private static readonly short[] DFA1338_eof = global::Antlr.Runtime.DFA.UnpackEncodedString(DFA1338_eofS);
		    private static readonly char[] DFA1338_min = global::Antlr.Runtime.DFA.UnpackEncodedStringToUnsignedChars(DFA1338_minS);
		    private static readonly char[] DFA1338_max = global::Antlr.Runtime.DFA.UnpackEncodedStringToUnsignedChars(DFA1338_maxS);
		    private static readonly short[] DFA1338_accept = global::Antlr.Runtime.DFA.UnpackEncodedString(DFA1338_acceptS);
		    private static readonly short[] DFA1338_special = global::Antlr.Runtime.DFA.UnpackEncodedString(DFA1338_specialS);
		    private static readonly short[][] DFA1338_transition = global::Antlr.Runtime.DFA.UnpackEncodedStringArray(DFA1338_transitionS);
		}
	}
}
