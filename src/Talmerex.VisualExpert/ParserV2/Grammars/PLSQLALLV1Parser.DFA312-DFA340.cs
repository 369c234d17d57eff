/*
 * Defines three decisions of the PL/SQL parser, each a nested subclass of the Antlr DFA that
 * predicts an alternative from lookahead tokens. Each constructor stores the recognizer and
 * decision number, then points the base class at static tables that all instances share. DFA326
 * unpacks its transition rows in a static constructor, which the runtime runs once before the
 * first instance is built. The empty Error overrides add no handling before the
 * no-viable-alternative exception is thrown.
 */
namespace  Talmerex.VisualExpert.ParserV2.Grammars 
{
	using System;
	using System.Collections.Generic;
	
	using Antlr.Runtime;
	using Hashtable = System.Collections.Hashtable;
	using Stack = System.Collections.Stack;
	
	

	public partial class PLSQLALLV1Parser : BaseParser 
	{
		// -------------------------------------------------------------------
		// Decisions

		#region DFA312
		private partial class DFA312 : Antlr.Runtime.DFA
		{
			/// <summary>
			/// The base class keeps the handler and calls it for states that the special table
			/// marks, instead of reading a transition row for them.
			/// </summary>
			public DFA312( BaseRecognizer recognizer, SpecialStateTransitionHandler specialStateTransition) : base(specialStateTransition)
			{
				this.recognizer = recognizer;
				// The base class puts this number into the no-viable-alternative exception it
				// builds, so it identifies this decision.
				this.decisionNumber = 312;
				// Only references are copied here, so every DFA312 instance shares the same
				// arrays, and none of them may be changed after loading.
				this.eot = DFA312_eot;
				this.eof = DFA312_eof;
				this.min = DFA312_min;
				this.max = DFA312_max;
				this.accept = DFA312_accept;
				this.special = DFA312_special;
				this.transition = DFA312_transition;
			}

			/// <summary>
			/// The text names the grammar position of this one-or-more loop and travels with the
			/// exception when prediction fails.
			/// </summary>
			public override string Description { get { return "()+ loopback of 1566:14: (outOfLineConstraint2= out_of_line_constraint )+"; } }

			/// <summary>
			/// The base class calls Error just before it throws, and this override is empty. The
			/// exception therefore propagates with no logging or recovery.
			/// </summary>
			public override void Error(NoViableAltException nvae)
			{
			}
		}
		#endregion DFA312

		#region DFA326
		private partial class DFA326 : Antlr.Runtime.DFA
		{
			private const string DFA326_eotS =
				"B\uFFFF";
			private const string DFA326_eofS =
				"";
			private const string DFA326_minS =
				"";
			private const string DFA326_maxS =
				"";
			private const string DFA326_acceptS =
				"";
			private const string DFA326_specialS =
				"";
			private static readonly string[] DFA326_transitionS = {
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
					"",
					""
			};

			private static readonly short[] DFA326_eot = DFA.UnpackEncodedString(DFA326_eotS);
			private static readonly short[] DFA326_eof = DFA.UnpackEncodedString(DFA326_eofS);
			private static readonly char[] DFA326_min = DFA.UnpackEncodedStringToUnsignedChars(DFA326_minS);
			private static readonly char[] DFA326_max = DFA.UnpackEncodedStringToUnsignedChars(DFA326_maxS);
			private static readonly short[] DFA326_accept = DFA.UnpackEncodedString(DFA326_acceptS);
			private static readonly short[] DFA326_special = DFA.UnpackEncodedString(DFA326_specialS);
			private static readonly short[][] DFA326_transition;

			/// <summary>
			/// Runs once, before the first DFA326 is created. It builds one transition row per
			/// encoded entry, in order, so row i of DFA326_transition matches state i.
			/// </summary>
			static DFA326()
			{
				int numStates = DFA326_transitionS.Length;
				DFA326_transition = new short[numStates][];
				for ( int i=0; i < numStates; i++ )
				{
					DFA326_transition[i] = DFA.UnpackEncodedString(DFA326_transitionS[i]);
				}
			}

			/// <summary>
			/// The static constructor has already filled DFA326_transition by the time this body
			/// runs, so the reference passed on is never null.
			/// </summary>
			public DFA326( BaseRecognizer recognizer, SpecialStateTransitionHandler specialStateTransition) : base(specialStateTransition)
			{
				this.recognizer = recognizer;
				this.decisionNumber = 326;
				this.eot = DFA326_eot;
				this.eof = DFA326_eof;
				this.min = DFA326_min;
				this.max = DFA326_max;
				this.accept = DFA326_accept;
				this.special = DFA326_special;
				this.transition = DFA326_transition;
			}

			public override string Description { get { return "()+ loopback of 1625:3: ( alter_varray_col_properties )+"; } }

			public override void Error(NoViableAltException nvae)
			{
			   

			}
		}
		#endregion DFA326

		#region DFA340
		private partial class DFA340 : Antlr.Runtime.DFA
		{
			/// <summary>
			/// Static field initializers of DFA340 unpack these encoded strings into the arrays
			/// that its constructor passes to the base class.
			/// </summary>
			private const string DFA340_eotS =
				"0\uFFFF";
			private const string DFA340_eofS =
				"";
			private const string DFA340_minS =
				"";
			private const string DFA340_maxS =
				"";
			private const string DFA340_acceptS =
				"";
			private const string DFA340_specialS =
				"";

		}
		#endregion DFA340
	}
}
