/*
 * Declares the prediction tables of decision 476 for the PL/SQL parser: encoded strings as
 * constants, and static readonly fields for the unpacked arrays that the Antlr DFA base class
 * reads by state number. Warnings for unused variables and unreachable code are silenced, and
 * nullable annotations are turned off for the file.
 */
#pragma warning disable 168, 219
#pragma warning disable 162


#nullable disable

namespace Talmerex.VisualExpert.ParserV2.Grammars
{
	using System.Collections.Generic;
	using Antlr.Runtime;

	using IList 		= System.Collections.IList;
	using ArrayList 	= System.Collections.ArrayList;

	using IDictionary	= System.Collections.IDictionary;
	using Hashtable 	= System.Collections.Hashtable;


public partial class PLSQLALLV1Parser : global::Talmerex.VisualExpert.ParserV2.Grammars.BaseParser
{
	private partial class DFA476 : Antlr.Runtime.DFA
	{
		private const string DFA476_eotS = "Ʒ\uFFFF";
		private const string DFA476_eofS = "Ʒ\uFFFF";
		private const string DFA476_minS = "";
		private const string DFA476_maxS = "";
		private const string DFA476_acceptS = "";
		private const string DFA476_specialS = "";
		private static readonly string[] DFA476_transitionS;

		/// <summary>
		/// These fields are declared without initializers, so they can be set only in a static
		/// constructor of DFA476.
		/// </summary>
		private static readonly short[] DFA476_eot;
		private static readonly short[] DFA476_eof;
		private static readonly char[] DFA476_min;
		private static readonly char[] DFA476_max;
		private static readonly short[] DFA476_accept;
		private static readonly short[] DFA476_special;
		private static readonly short[][] DFA476_transition;
	}
}
}
