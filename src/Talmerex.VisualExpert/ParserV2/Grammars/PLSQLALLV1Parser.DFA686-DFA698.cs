/*
 * Adds the DFA686 constructor and Description, binding the tables built by the static constructor
 * in the DFA686.Tables file. It also declares the encoded constants and field slots for DFA698.
 * DFA686's static constructor runs before its first instance, so the arrays are filled when this
 * constructor reads them.
 */
#pragma warning disable 168, 219
#pragma warning disable 162

using System.Collections.Generic;

using Antlr.Runtime;

using IList 		= System.Collections.IList;
using ArrayList 	= System.Collections.ArrayList;

using IDictionary	= System.Collections.IDictionary;
using Hashtable 	= System.Collections.Hashtable;

using Talmerex.VisualExpert.ParserV2.Grammars;


namespace  Talmerex.VisualExpert.ParserV2.Grammars
{
using System.Data.HashFunction;
public partial class PLSQLALLV1Parser : BaseParser
{
private partial class DFA686 : DFA
{
    /// <summary>
    /// Stores the recognizer and decision number and binds the static arrays by reference.
    /// </summary>
    public DFA686( BaseRecognizer recognizer, SpecialStateTransitionHandler specialStateTransition )
        : base(specialStateTransition)
    {
        this.recognizer = recognizer;
        this.decisionNumber = 686;
        this.eot = DFA686_eot;
        this.eof = DFA686_eof;
        this.min = DFA686_min;
        this.max = DFA686_max;
        this.accept = DFA686_accept;
        this.special = DFA686_special;
        this.transition = DFA686_transition;
    }

    public override string Description
    {
        // A ()+ loopback: after at least one match, it chooses another parenthesised
        // object_properties, a physical_properties or a column_properties, or it ends the loop.
        get { return "()+ loopback of 3344:3: ( LEFT_PAREN object_properties RIGHT_PAREN | physical_properties | column_properties )+"; }
    }

    /// <summary>
    /// Empty; the runtime throws NoViableAltException after calling it.
    /// </summary>
    public override void Error(NoViableAltException nvae)
    {
    }

}

private partial class DFA698 : DFA
{
    /// <summary>
    /// Count-value pairs for DFA698_eot; the empty constants below share the format.
    /// </summary>
    private const string DFA698_eotS = "u\uFFFF";
    private const string DFA698_eofS = "";
    private const string DFA698_minS = "";
    private const string DFA698_maxS = "";
    private const string DFA698_acceptS = "";
    private const string DFA698_specialS = "";

    private static readonly string[] DFA698_transitionS;

    private static readonly short[] DFA698_eot;

    private static readonly short[] DFA698_eof;

    private static readonly char[] DFA698_min;

    private static readonly char[] DFA698_max;

    private static readonly short[] DFA698_accept;

    private static readonly short[] DFA698_special;

    private static readonly short[][] DFA698_transition;

}
}
}
