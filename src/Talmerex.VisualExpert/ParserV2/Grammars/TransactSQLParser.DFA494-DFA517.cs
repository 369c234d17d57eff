/*
 * Supplies two more prediction decisions of the parser. DFA494 binds its static tables to each new
 * instance and chooses among the statement alternatives quoted in its Description, with a
 * special-state handler for flagged states. DFA517 only holds its tables, which its static field
 * initializers unpack.
 */
namespace  Talmerex.VisualExpert.ParserV2.Grammars 
{
using Antlr.Runtime;
using IList 		= System.Collections.IList;
using ArrayList 	= System.Collections.ArrayList;

using IDictionary	= System.Collections.IDictionary;
using Hashtable 	= System.Collections.Hashtable;


public partial class TransactSQLParser : BaseParser
{
	#region DFA494

	private partial class DFA494 : DFA
	{
		/// <summary>
		/// The instance shares the static arrays by reference, so every DFA494 reads the same
		/// tables. C# completes static initialization before this constructor runs.
		/// </summary>
		public DFA494( BaseRecognizer recognizer, SpecialStateTransitionHandler specialStateTransition ) : base(specialStateTransition)
		{
			this.recognizer = recognizer;
			this.decisionNumber = 494;
			this.eot = DFA494_eot;
			this.eof = DFA494_eof;
			this.min = DFA494_min;
			this.max = DFA494_max;
			this.accept = DFA494_accept;
			this.special = DFA494_special;
			this.transition = DFA494_transition;
		}
	    public override string Description	{
			get 	{ return "1940:2: ( ( sql_statement )=> sql_statement | statements | ( CREATE TABLE )=> create_table_statement | ( CREATE ( unique_key )? ( clustered_key | nonclustered_key )? INDEX )=> create_index_statement )"; }
		}

		/// <summary>
		/// Empty hook: a prediction failure is reported only through what the base class raises.
		/// </summary>
		public override void Error( NoViableAltException nvae ) 	
		{
			
		}
	}
	#endregion //DFA494
	#region DFA517

	private partial class DFA517 : DFA
	{
		const string DFA517_eotS =
			"Ȏ\uFFFF";
		const string DFA517_eofS =
			"";
		const string DFA517_minS =
			"";
		const string DFA517_maxS =
			"";
		const string DFA517_acceptS =
			"";
		const string DFA517_specialS =
			"";
		/// <summary>
		/// Must stay above DFA517_transition. Static field initializers run in textual order, so
		/// moving it below would hand UnpackEncodedStringArray a null reference.
		/// </summary>
		static readonly string[] DFA517_transitionS = {
		};
		static readonly short[] DFA517_eot = DFA.UnpackEncodedString(DFA517_eotS);
		static readonly short[] DFA517_eof = DFA.UnpackEncodedString(DFA517_eofS);
		static readonly char[] DFA517_min = DFA.UnpackEncodedStringToUnsignedChars(DFA517_minS);
		static readonly char[] DFA517_max = DFA.UnpackEncodedStringToUnsignedChars(DFA517_maxS);
		static readonly short[] DFA517_accept = DFA.UnpackEncodedString(DFA517_acceptS);
		static readonly short[] DFA517_special = DFA.UnpackEncodedString(DFA517_specialS);
		/// <summary>
		/// Applies the same unpacking as UnpackEncodedString to each row string, giving one row per
		/// state.
		/// </summary>
		static readonly short[][] DFA517_transition = DFA.UnpackEncodedStringArray(DFA517_transitionS);
	}
	#endregion //DFA517
}
} // namespace  Talmerex.VisualExpert.ParserV2.Grammars
