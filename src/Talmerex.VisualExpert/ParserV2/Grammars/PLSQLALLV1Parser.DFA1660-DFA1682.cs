/*
 * Completes decision 1660, an optional NULLS LAST pair, by handing its shared static tables to the
 * base DFA, and declares the encoded strings and table fields of decision 1682. Both are nested in
 * PLSQLALLV1Parser, and the base DFA walks these tables for each prediction, calling the parser's
 * handler for special states.
 */
using System.CodeDom.Compiler;
using System.Collections;
using System.Collections.Generic;
using System.Security.Cryptography;
using Antlr.Runtime;
using Hashtable = System.Collections.Hashtable;
using IList = System.Collections.IList;
using ArrayList = System.Collections.ArrayList;
using Talmerex.VisualExpert.ParserV2.Grammars;
namespace  Talmerex.VisualExpert.ParserV2.Grammars 
{
public partial class PLSQLALLV1Parser : BaseParser
{
#region Nested type: DFA1660

private partial class DFA1660 : DFA
{
    /// <summary>
    /// Stores the parser, the special-state handler and references to the static DFA1660 arrays.
    /// </summary>
    public DFA1660(BaseRecognizer recognizer, SpecialStateTransitionHandler specialStateTransition)
        		: base(specialStateTransition)
    {
        this.recognizer = recognizer;
        this.decisionNumber = 1660;
        this.eot = DFA1660_eot;
        this.eof = DFA1660_eof;
        this.min = DFA1660_min;
        this.max = DFA1660_max;
        this.accept = DFA1660_accept;
        this.special = DFA1660_special;
        this.transition = DFA1660_transition;
    }
    /// <summary>
    /// Decides whether nulls_key last_key follows at this point or the optional pair is skipped.
    /// </summary>
    public override string Description { get { return "9891:58: ( nulls_key last_key )?"; } }
    /// <summary>
    /// Empty override: nothing is added when prediction fails.
    /// </summary>
    public override void Error(NoViableAltException nvae) {
    }
}

#endregion


#region Nested type: DFA1682

private partial class DFA1682 : DFA
{
    /// <summary>
    /// Encoded end-of-token targets for decision 1682.
    /// </summary>
    private const string DFA1682_eotS =
        "D\uFFFF";
    private const string DFA1682_eofS =
        "";
    private const string DFA1682_minS =
        "";
    private const string DFA1682_maxS =
        "";
    private const string DFA1682_acceptS =
        "";
    private const string DFA1682_specialS =
        "";
    private static readonly string[] DFA1682_transitionS;

    private static readonly short[] DFA1682_eot;
    private static readonly short[] DFA1682_eof;
    private static readonly char[] DFA1682_min;
    private static readonly char[] DFA1682_max;
    private static readonly short[] DFA1682_accept;
    private static readonly short[] DFA1682_special;
    private static readonly short[][] DFA1682_transition;
}
#endregion
}

}
