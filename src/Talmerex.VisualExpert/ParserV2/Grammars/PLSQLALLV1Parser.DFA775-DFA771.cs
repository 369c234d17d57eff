/*
 * Completes DFA771 by supplying the encoded tables its constructor reads, and adds DFA775. The
 * DFA775 constructor points the base DFA at its static tables, and its Description gives the whole
 * constraint rule. The DFA771 tables here are unpacked by static field initializers rather than a
 * static constructor, so they are ready before any instance is built.
 */
namespace Talmerex.VisualExpert.ParserV2.Grammars
{

#pragma warning disable 168, 219
#pragma warning disable 162


using System;
using Antlr.Runtime;
using IList 		= System.Collections.IList;
using ArrayList 	= System.Collections.ArrayList;

using IDictionary	= System.Collections.IDictionary;
using Hashtable 	= System.Collections.Hashtable;

	public partial class PLSQLALLV1Parser : BaseParser
	{
		private partial class DFA775 : DFA
		{
			/// <summary>
			/// Builds decision 775 the same way as the other DFAs: the handler goes to the base,
			/// then references to the shared static tables are stored.
			/// </summary>
			public DFA775( BaseRecognizer recognizer, SpecialStateTransitionHandler specialStateTransition ) : base(specialStateTransition)
			{
				this.recognizer = recognizer;
				this.decisionNumber = 775;
				this.eot = DFA775_eot;
				this.eof = DFA775_eof;
				this.min = DFA775_min;
				this.max = DFA775_max;
				this.accept = DFA775_accept;
				this.special = DFA775_special;
				this.transition = DFA775_transition;
			}
			override public string Description {
				get {
					return "3728:1: constraint returns [List<VESqlServerItem> constraints] : ( inline_constraint | ( ( constraint_key constraintName= constraint_name )? (uKey= unique_key ( LEFT_PAREN columnName1= column_name ( COMMA columnName2= column_name )* RIGHT_PAREN ) |pKey= primary_key key= key_key ( LEFT_PAREN columnName3= column_name ( COMMA columnName4= column_name )* RIGHT_PAREN ) |fKey= foreign_key key= key_key ( LEFT_PAREN columnName5= column_name ( COMMA columnName6= column_name )* RIGHT_PAREN ) referencesClause= references_clause ) ( constraint_state )? ) | ( scope_key is_key tableViewName= tableview_name | with_key rowid_key ) | ( ( scope_key for_key LEFT_PAREN columnName7= column_name RIGHT_PAREN is_key tableViewName1= tableview_name ) | ( ref_key LEFT_PAREN columnName8= column_name RIGHT_PAREN with_key rowid_key ) ) );";
				}
			}
			/// <summary>
			/// Adds no handling of its own before the runtime throws.
			/// </summary>
			public override void Error(NoViableAltException nvae)
			{
			}
		}

		private partial class DFA771 : DFA
		{

			/// <summary>
			/// Count and value pairs in the ANTLR encoding, unpacked by the initializers below.
			/// </summary>
			private const string DFA771_eotS =
				"\u0089\uFFFF";
			private const string DFA771_eofS =
				"\u0089\uFFFF";
			private const string DFA771_minS =
				"";
			private const string DFA771_maxS =
				"";
			private const string DFA771_acceptS =
				"";
			private const string DFA771_specialS =
				"";
			private static readonly string[] DFA771_transitionS = {};

			/// <summary>
			/// Each array is unpacked once by a static initializer before DFA771 is first used, so
			/// the constructor in the other DFA771 part always finds it filled.
			/// </summary>
			private static readonly short[] DFA771_eot = DFA.UnpackEncodedString(DFA771_eotS);
			private static readonly short[] DFA771_eof = DFA.UnpackEncodedString(DFA771_eofS);
			private static readonly char[] DFA771_min = DFA.UnpackEncodedStringToUnsignedChars(DFA771_minS);
			private static readonly char[] DFA771_max = DFA.UnpackEncodedStringToUnsignedChars(DFA771_maxS);
			private static readonly short[] DFA771_accept = DFA.UnpackEncodedString(DFA771_acceptS);
			private static readonly short[] DFA771_special = DFA.UnpackEncodedString(DFA771_specialS);
			/// <summary>
			/// UnpackEncodedStringArray unpacks one row per string, so the jagged array has as many
			/// rows as DFA771_transitionS has entries.
			/// </summary>
			private static readonly short[][] DFA771_transition = DFA.UnpackEncodedStringArray(DFA771_transitionS);
		}
	}
}
