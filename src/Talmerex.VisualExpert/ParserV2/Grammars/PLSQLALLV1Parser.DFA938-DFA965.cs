/*
 * Completes DFA938 with its constructor, and adds DFA957 and the first part of DFA965. DFA957
 * unpacks its encoded constants with static field initializers and its transition rows in a static
 * constructor, and each instance points the base DFA at those shared arrays. DFA938 predicts among
 * the inline-constraint, XMLType and object alternatives of view_clause, and DFA965 contributes
 * only constants and field declarations.
 */
namespace Talmerex.VisualExpert.ParserV2.Grammars {
  public partial class PLSQLALLV1Parser : BaseParser {
    private partial class DFA938 : Antlr.Runtime.DFA {
      #pragma warning disable 169
      #pragma warning restore 169

      #pragma warning disable 219

      /// <summary>
      /// Wires decision 938: the special-state handler goes to the base DFA, and the instance only
      /// holds references to the static tables.
      /// </summary>
      public DFA938(Antlr.Runtime.BaseRecognizer recognizer, Antlr.Runtime.SpecialStateTransitionHandler specialStateTransition) :
                  base(specialStateTransition) {
        this.recognizer = recognizer;
        this.decisionNumber = 938;
        this.eot = DFA938_eot;
        this.eof = DFA938_eof;
        this.min = DFA938_min;
        this.max = DFA938_max;
        this.accept = DFA938_accept;
        this.special = DFA938_special;
        this.transition = DFA938_transition;
      }

      /// <summary>
      /// The =&gt; marks a syntactic predicate in the grammar, so the XMLType alternative is taken
      /// only when OF XMLTYPE follows; the runtime shows this text in no-viable-alternative
      /// messages.
      /// </summary>
      public override string Description { get { return "5186:1: view_clause returns [QueryOutput viewColumns] : (ioc= in_out_line_constraints | ( of_key xmltype_key )=> xmltype_view_clause |oc= object_view_clause );"; } }

      /// <summary>
      /// Empty hook; the runtime still throws after calling it.
      /// </summary>
      public override void Error(Antlr.Runtime.NoViableAltException nvae) {
      }
    }

    private partial class DFA957 : Antlr.Runtime.DFA {
      /// <summary>
      /// ANTLR count and value pairs, unpacked by the initializers below.
      /// </summary>
      private const string DFA957_eotS =
          "\x31\xFFFF";
      private const string DFA957_eofS =
          "\x31\xFFFF";
      private const string DFA957_minS =
          "";
      private const string DFA957_maxS =
          "";
      private const string DFA957_acceptS =
          "";
      private const string DFA957_specialS =
          "";
      /// <summary>
      /// One encoded row per state; many states share the same encoded row, and each is unpacked
      /// separately.
      /// </summary>
      private static readonly string[] DFA957_transitionS = {
              "",
              "",
              "",
              "",
              "\x01\xFFFF",
              "\x01\xFFFF",
              "\x01\xFFFF",
              "\x01\xFFFF",
              "\x01\xFFFF",
              "\x01\xFFFF",
              "\x01\xFFFF",
              "\x01\xFFFF",
              "\x01\xFFFF",
              "\x01\xFFFF",
              "\x01\xFFFF",
              "\x01\xFFFF",
              "\x01\xFFFF",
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
              ""
      };

      /// <summary>
      /// Static field initializers run before the static constructor body, so these arrays and
      /// DFA957_transitionS are ready when the loop below runs.
      /// </summary>
      private static readonly short[] DFA957_eot = Antlr.Runtime.DFA.UnpackEncodedString(DFA957_eotS);
      private static readonly short[] DFA957_eof = Antlr.Runtime.DFA.UnpackEncodedString(DFA957_eofS);
      private static readonly char[] DFA957_min = Antlr.Runtime.DFA.UnpackEncodedStringToUnsignedChars(DFA957_minS);
      private static readonly char[] DFA957_max = Antlr.Runtime.DFA.UnpackEncodedStringToUnsignedChars(DFA957_maxS);
      private static readonly short[] DFA957_accept = Antlr.Runtime.DFA.UnpackEncodedString(DFA957_acceptS);
      private static readonly short[] DFA957_special = Antlr.Runtime.DFA.UnpackEncodedString(DFA957_specialS);
      private static readonly short[][] DFA957_transition;

      /// <summary>
      /// Builds the jagged transition table once, row i from string i, before the first DFA957 is
      /// created.
      /// </summary>
      static DFA957() {
        int numStates = DFA957_transitionS.Length;
        DFA957_transition = new short[numStates][];
        for (int i = 0; i < numStates; i++) {
          DFA957_transition[i] = Antlr.Runtime.DFA.UnpackEncodedString(DFA957_transitionS[i]);
        }
      }

      /// <summary>
      /// Decision 957 guards the optional CONSTRAINT name; each instance shares the same static
      /// tables.
      /// </summary>
      public DFA957(Antlr.Runtime.BaseRecognizer recognizer, Antlr.Runtime.SpecialStateTransitionHandler specialStateTransition) :
                  base(specialStateTransition) {
        this.recognizer = recognizer;
        this.decisionNumber = 957;
        this.eot = DFA957_eot;
        this.eof = DFA957_eof;
        this.min = DFA957_min;
        this.max = DFA957_max;
        this.accept = DFA957_accept;
        this.special = DFA957_special;
        this.transition = DFA957_transition;
      }

      public override string Description { get { return "5326:2: ( constraint_key constraintName= constraint_name )?"; } }

      public override void Error(Antlr.Runtime.NoViableAltException nvae) {
      }
    }

    private partial class DFA965 : Antlr.Runtime.DFA {
      /// <summary>
      /// DFA965's encoded constants in ANTLR count and value form.
      /// </summary>
      private const string DFA965_eotS =
          "\xB6\xFFFF";
      private const string DFA965_eofS =
          "";
      private const string DFA965_minS =
          "";
      private const string DFA965_maxS =
          "";
      private const string DFA965_acceptS =
          "";
      private const string DFA965_specialS =
          "";
      /// <summary>
      /// Fields for DFA965's unpacked tables, declared without initializers here.
      /// </summary>
      private static readonly string[] DFA965_transitionS;

      private static readonly short[] DFA965_eot;
      private static readonly short[] DFA965_eof;
      private static readonly char[] DFA965_min;
      private static readonly char[] DFA965_max;
      private static readonly short[] DFA965_accept;
      private static readonly short[] DFA965_special;
      private static readonly short[][] DFA965_transition;
    }
  }
}
