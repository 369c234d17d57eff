/*
 * Declares the encoded constants and unpacked field slots for decision 658. The constructor in the
 * DFA658.Constructor file assigns the unpacked arrays to the instance by reference.
 */
using System.Diagnostics.CodeAnalysis;


namespace Talmerex.VisualExpert.ParserV2.Grammars
{
    #pragma warning disable 168, 219
    #pragma warning disable 162
    
    
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    using System;
    using IList 	= System.Collections.IList;
    using ArrayList = System.Collections.ArrayList;
    
    using IDictionary	= System.Collections.IDictionary;
    using Hashtable 	= System.Collections.Hashtable;

    using Antlr.Runtime;
    
    public partial class PLSQLALLV1Parser : BaseParser
    {
  private partial class DFA658 : DFA
  {
	  /// <summary>
	  /// Count-value pairs: each character pair gives a repeat count and a value, and the unpacked
	  /// result is the per-state eot table.
	  /// </summary>
	  private const string DFA658_eotS = "ޖ\uFFFF";

	  private const string DFA658_eofS = "";

	  private const string DFA658_minS = "";

	  private const string DFA658_maxS = "";

	  private const string DFA658_acceptS = "";

	  private const string DFA658_specialS = "";

	  /// <summary>
	  /// One encoded row per state, unpacked into the jagged array below.
	  /// </summary>
	  private static readonly string[] DFA658_transitionS;

	  private static readonly short[] DFA658_eot;

	  private static readonly short[] DFA658_eof;

	  private static readonly char[] DFA658_min;

	  private static readonly char[] DFA658_max;

	  private static readonly short[] DFA658_accept;

	  private static readonly short[] DFA658_special;

	  /// <summary>
	  /// Jagged array with one row per state, indexed by state and then by symbol minus that
	  /// state's min value.
	  /// </summary>
	  private static readonly short[][] DFA658_transition;
  }
}
}
