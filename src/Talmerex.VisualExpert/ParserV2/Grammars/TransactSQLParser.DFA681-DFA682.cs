/*
 * Completes DFA681 with its error text and hook, and defines DFA682, a second decision over the
 * same four create-type alternatives: column definition, computed column, table constraint and
 * table index. DFA682 keeps everything in one class body. Field initializers unpack the flat
 * tables, and the static constructor expands its 22 row strings into DFA682_transition. Each new
 * instance then points the base DFA fields at those shared arrays.
 */
using System;
using System.Collections.Generic;
using Antlr.Runtime;
using IList = System.Collections.IList;
using ArrayList = System.Collections.ArrayList;

using IDictionary = System.Collections.IDictionary;
using Hashtable = System.Collections.Hashtable;

namespace  Talmerex.VisualExpert.ParserV2.Grammars 
{


    public partial class TransactSQLParser : BaseParser
    {
		private partial class DFA681 : DFA
		{
			/// <summary>
			/// Carried into the NoViableAltException when none of the four create-type alternatives
			/// can be predicted.
			/// </summary>
			public override string Description
			{
                get { return "2682:4: ( column_definition_for_create_type | computed_column_definition_for_create_type | table_constraint_for_create_type | table_index_for_create_type )"; }
			}

			public override void Error( NoViableAltException nvae )
			{
				// do nothing
			}

		}

		private partial class DFA682 : DFA
		{
			private const string DFA682_eotS =
				"\u0016\uFFFF";
			private const string DFA682_eofS =
				"\u0016\uFFFF";
			private const string DFA682_minS =
				"";
			private const string DFA682_maxS =
				"";
			private const string DFA682_acceptS =
				"";
			/// <summary>
			/// Unpacked into DFA682_special. States with a non-negative entry there need special
			/// handling during prediction.
			/// </summary>
			private const string DFA682_specialS =
				"\u0016\uFFFF\u007D\x3E";
			private static readonly string[] DFA682_transitionS = {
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
						};

		    private static readonly short[] DFA682_eot = DFA.UnpackEncodedString(DFA682_eotS);
		    private static readonly short[] DFA682_eof = DFA.UnpackEncodedString(DFA682_eofS);
		    private static readonly char[] DFA682_min = DFA.UnpackEncodedStringToUnsignedChars(DFA682_minS);
		    private static readonly char[] DFA682_max = DFA.UnpackEncodedStringToUnsignedChars(DFA682_maxS);
		    private static readonly short[] DFA682_accept = DFA.UnpackEncodedString(DFA682_acceptS);
		    private static readonly short[] DFA682_special = DFA.UnpackEncodedString(DFA682_specialS);
		    private static readonly short[][] DFA682_transition;

			/// <summary>
			/// Runs after the field initializers above, so DFA682_transitionS is set when its
			/// Length is read. Each row string is unpacked separately because each state has its
			/// own row.
			/// </summary>
			static DFA682()
			{
				int numStates = DFA682_transitionS.Length;
				DFA682_transition = new short[numStates][];
				for ( int i=0; i < numStates; i++ )
				{
					DFA682_transition[i] = DFA.UnpackEncodedString(DFA682_transitionS[i]);
				}
			}

			/// <summary>
			/// Takes no special-state handler, unlike the constructors that forward one to the base
			/// class.
			/// </summary>
			public DFA682( BaseRecognizer recognizer )
			{
				this.recognizer = recognizer;
				this.decisionNumber = 682;
				this.eot = DFA682_eot;
				this.eof = DFA682_eof;
				this.min = DFA682_min;
				this.max = DFA682_max;
				this.accept = DFA682_accept;
				this.special = DFA682_special;
				this.transition = DFA682_transition;

			}

			public override string Description
			{
                get { return "2683:11: ( column_definition_for_create_type | computed_column_definition_for_create_type | table_constraint_for_create_type | table_index_for_create_type )"; }
			}

			public override void Error( NoViableAltException nvae )
			{
				// do nothing
			}

		}
    }
}
