/*
 * Holds lookahead tables for two prediction decisions of a partial SQL parser class, each as a
 * nested subclass of the ANTLR runtime DFA. The tables live in static readonly fields that a
 * static constructor fills once per type by unpacking run-length encoded strings through the
 * runtime helpers. Each instance constructor then copies those shared array references into the
 * base DFA fields and records its decision number, so every instance reuses one table set.
 */
using System;
using System.Collections.Generic;

using Antlr.Runtime;
using IList 		= System.Collections.IList;
using ArrayList 	= System.Collections.ArrayList;

using IDictionary	= System.Collections.IDictionary;
using Hashtable 	= System.Collections.Hashtable;


#pragma warning disable 168, 219
#pragma warning disable 162


	#region Generated code

namespace Talmerex.VisualExpert.ParserV2.Grammars 
{
	#region Generated parser

	public partial class GenericSQLParser : BaseParser
	{
		#region DFAs

		private partial class DFA493 : Antlr.Runtime.DFA
		{
			static DFA493()
			{
				// One encoded row per DFA state; this array's length fixes the state count used
				// when the transition table is built below.
				DFA493_transitionS = new string[] {
					"", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", 
					"", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", 
					"", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", 
					"", "", "", "", "", "", "", "", "", "\u0001\uFFFF", "", "", "", 
					"", "", "", ""
				};
				DFA493_eot = Antlr.Runtime.DFA.UnpackEncodedString("D\uFFFF");
				DFA493_eof = Antlr.Runtime.DFA.UnpackEncodedString("D\uFFFF");
				// Per state, min and max bound the token types that can have an edge, limiting
				// lookups into that state's transition row.
				DFA493_min = Antlr.Runtime.DFA.UnpackEncodedStringToUnsignedChars(DFA493_minS);
				DFA493_max = Antlr.Runtime.DFA.UnpackEncodedStringToUnsignedChars(DFA493_maxS);
				DFA493_accept = Antlr.Runtime.DFA.UnpackEncodedString(DFA493_acceptS);
				DFA493_special = Antlr.Runtime.DFA.UnpackEncodedString(DFA493_specialS);
				// Sizing from the row array keeps exactly one unpacked transition row for each
				// encoded string.
				int numStates = DFA493_transitionS.Length;
				DFA493_transition = new short[numStates][];
				for ( int i=0; i < numStates; i++ )
				{
					DFA493_transition[i] = Antlr.Runtime.DFA.UnpackEncodedString(DFA493_transitionS[i]);
				}
			}

			public DFA493( BaseRecognizer recognizer, SpecialStateTransitionHandler specialStateTransition )
				: base(specialStateTransition)
			{
				// The recognizer supplies the input the runtime reads during prediction; the
				// handler passed to the base serves states marked special.
				this.recognizer = recognizer;
				this.decisionNumber = 493;
				this.eot = DFA493_eot;
				this.eof = DFA493_eof;
				this.min = DFA493_min;
				this.max = DFA493_max;
				this.accept = DFA493_accept;
				this.special = DFA493_special;
				this.transition = DFA493_transition;
			}

			public override string Description
			{
				// Names the decision being predicted: an expression, or an expression list when a
				// syntactic predicate confirms a leading LPAREN.
				get { return "3673:10: ( exp | ( LPAREN )=>el= exp_list )"; }
			}

			/// <summary>
			/// Left empty, so this class adds no handling when prediction finds no viable
			/// alternative.
			/// </summary>
			public override void Error(NoViableAltException nvae)
			{
			}
		}
		private partial class DFA510 : Antlr.Runtime.DFA
		{
			/// <summary>
			/// Encoded constants for the second decision, paired by name with the static readonly
			/// arrays declared below.
			/// </summary>
			private const string DFA510_eotS =
			    "z\uFFFF";
			private const string DFA510_eofS =
			    "z\uFFFF";
			private const string DFA510_minS =
			    "\0";
			private const string DFA510_maxS =
			    "\0";
			private const string DFA510_acceptS =
			    "\0";
			private const string DFA510_specialS =
			    "\0";
			private static readonly string[] DFA510_transitionS;

			private static readonly short[] DFA510_eot;
			private static readonly short[] DFA510_eof;
			private static readonly char[] DFA510_min;
			private static readonly char[] DFA510_max;
			private static readonly short[] DFA510_accept;
			private static readonly short[] DFA510_special;
			private static readonly short[][] DFA510_transition;
		}

		#endregion
	}

	#endregion Generated parser
}

	#endregion Generated code
