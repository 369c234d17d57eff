/*
 * Wires decision 363, described as optional out-of-line partition storage options, to its static
 * tables through the Antlr DFA base class. It also declares and unpacks the encoded tables of
 * decision 364. DFA363 follows the same pattern as the other decisions: references to static
 * tables indexed by state, a description carried in the no-viable-alternative message, and an
 * empty Error override.
 */
#pragma warning disable 168, 219
#pragma warning disable 162

using System;
using System.Collections.Generic;
using Antlr.Runtime;
using IList = System.Collections.IList;
using ArrayList = System.Collections.ArrayList;

using IDictionary = System.Collections.IDictionary;
using Hashtable = System.Collections.Hashtable;







namespace Talmerex.VisualExpert.ParserV2.Grammars 
{
	public partial class PLSQLALLV1Parser : BaseParser
	{
		private partial class DFA363 : DFA
		{
			#pragma warning disable 219
			public DFA363(BaseRecognizer recognizer, SpecialStateTransitionHandler specialStateTransition)
				: base(specialStateTransition)
			{

				this.recognizer = recognizer;
				this.decisionNumber = 363;
				this.eot = DFA363_eot;
				this.eof = DFA363_eof;
				this.min = DFA363_min;
				this.max = DFA363_max;
				this.accept = DFA363_accept;
				this.special = DFA363_special;
				this.transition = DFA363_transition;
			}

			public override string Description { get { return "1826:1: ( out_of_line_part_storage_options )?"; } }

			public override void Error(NoViableAltException nvae)
			{
			}
		}
		private partial class DFA364 : DFA
		{
			const string DFA364_eotS =
				"Ħ￿";
			const string DFA364_eofS =
				"";
			const string DFA364_minS =
				"";
			const string DFA364_maxS =
				"";
			const string DFA364_acceptS =
				"";
			const string DFA364_specialS =
				"";
			static readonly string[] DFA364_transitionS =
				{
				};

			static readonly short[] DFA364_eot = DFA.UnpackEncodedString(DFA364_eotS);
			static readonly short[] DFA364_eof = DFA.UnpackEncodedString(DFA364_eofS);
			static readonly char[] DFA364_min = DFA.UnpackEncodedStringToUnsignedChars(DFA364_minS);
			static readonly char[] DFA364_max = DFA.UnpackEncodedStringToUnsignedChars(DFA364_maxS);
			static readonly short[] DFA364_accept = DFA.UnpackEncodedString(DFA364_acceptS);
			static readonly short[] DFA364_special = DFA.UnpackEncodedString(DFA364_specialS);
			/// <summary>
			/// The array helper unpacks each encoded row separately. Since DFA364_transitionS lists
			/// no rows, this jagged table has no rows.
			/// </summary>
			static readonly short[][] DFA364_transition = DFA.UnpackEncodedStringArray(DFA364_transitionS);
		}
	}
}
