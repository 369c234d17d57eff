/*
 * Defines prediction automata for the partial parser class: DFA702 passes its recognizer, decision
 * number and static tables to the Antlr.Runtime DFA base, which uses them to predict whether the
 * optional oid_index_clause is present. DFA715 declares encoded table strings and array fields for
 * another decision.
 */
#pragma warning disable 168, 219
#pragma warning disable 162

namespace  Talmerex.VisualExpert.ParserV2.Grammars 
{

#region Dot NET


using Antlr.Runtime;


#endregion Dot NET


public partial class PLSQLALLV1Parser : BaseParser
{
private partial class DFA702 : DFA
{
    // -------- Constructor --------
    public DFA702( BaseRecognizer recognizer, SpecialStateTransitionHandler specialStateTransition )
        : base(specialStateTransition)		
    {
        // The base class reads these tables when predicting, so each one must be assigned before
        // prediction runs.
        this.recognizer = recognizer;
        this.decisionNumber = 702;
        this.eot = DFA702_eot;
        this.eof = DFA702_eof;
        this.min = DFA702_min;
        this.max = DFA702_max;
        this.accept = DFA702_accept;
        this.special = DFA702_special;
        this.transition = DFA702_transition;

    }

    /// <summary>
    /// Names the grammar position and rule fragment that this decision covers.
    /// </summary>
    public override string Description { get { return "3431:2: ( oid_index_clause )?"; } }
    public override void Error(NoViableAltException nvae)
    {
    }
}

private partial class DFA715 : DFA
{
    // -------- Class static fields --------
    const string DFA715_eotS =
        "¨\uFFFF";
    const string DFA715_eofS =
        "";
    const string DFA715_minS =
        "";
    const string DFA715_maxS =
        "";
    const string DFA715_acceptS =
        "";
    const string DFA715_specialS =
        "";
    /// <summary>
    /// These fields have the array types that the DFA702 constructor assigns to eot, eof, min, max,
    /// accept, special and transition.
    /// </summary>
    static readonly string[] DFA715_transitionS;
    static readonly short[] DFA715_eot;
    static readonly short[] DFA715_eof;
    static readonly char[] DFA715_min;
    static readonly char[] DFA715_max;
    static readonly short[] DFA715_accept;
    static readonly short[] DFA715_special;
    static readonly short[][] DFA715_transition;
}
}

} // namespace  Talmerex.VisualExpert.ParserV2.Grammars 
