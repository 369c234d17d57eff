/*
 * Two prediction automata for the PL/SQL grammar. DFA2207 decides, after each expression in a
 * comma-separated list, whether a COMMA and another expression follow or the loop ends. Its
 * constructor points the ANTLR base DFA at its static tables. DFA2208 holds its encoded table
 * strings and declares the static arrays that receive its unpacked tables.
 */
#pragma warning disable 168, 219
#pragma warning disable 162

using System.Collections.Generic;
using Antlr.Runtime;
using IList 		= System.Collections.IList;
using ArrayList 	= System.Collections.ArrayList;

using IDictionary	= System.Collections.IDictionary;
using Hashtable 	= System.Collections.Hashtable;


namespace Talmerex.VisualExpert.ParserV2.Grammars
{
public partial class PLSQLALLV1Parser : BaseParser
{
	#region DFA
	private partial class DFA2207 : DFA
	{
		public DFA2207( BaseRecognizer recognizer, SpecialStateTransitionHandler specialStateTransition ):
			base(specialStateTransition)
		{
			this.recognizer = recognizer;
			this.decisionNumber = 2207;
			this.eot = DFA2207_eot;
			this.eof = DFA2207_eof;
			this.min = DFA2207_min;
			this.max = DFA2207_max;
			this.accept = DFA2207_accept;
			this.special = DFA2207_special;
			this.transition = DFA2207_transition;
		}

		/// <summary>
		/// This is a loopback decision: one alternative runs another COMMA expression pass, and the
		/// other leaves the loop.
		/// </summary>
		public override string Description { get { return "()* loopback of 14270:13: ( ( COMMA )=> COMMA expression )*"; } }

		/// <summary>
		/// The hook is left empty, so the base's own exception handling applies unchanged.
		/// </summary>
		public override void Error(NoViableAltException nvae)
		{
		}
	}

	private partial class DFA2208 : DFA
	{
		private const string DFA2208_eotS =
			"\u0627\uFFFF";
		private const string DFA2208_eofS =
			"\uFFFF\uFFFF";
		private const string DFA2208_minS =
			"";
		private const string DFA2208_maxS =
			"";
		private const string DFA2208_acceptS =
			"";
		private const string DFA2208_specialS =
			"";
		private static readonly string[] DFA2208_transitionS;

		private static readonly short[] DFA2208_eot;
		private static readonly short[] DFA2208_eof;
		private static readonly char[] DFA2208_min;
		private static readonly char[] DFA2208_max;
		private static readonly short[] DFA2208_accept;
		private static readonly short[] DFA2208_special;
		private static readonly short[][] DFA2208_transition;
	}
	#endregion DFA
}
}
