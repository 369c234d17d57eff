/*
 * Adds two prediction decisions to the parser. DFA547 chooses between the column definition,
 * computed column, column set, table constraint and table index alternatives of
 * create_table_column_options, passing its special-state handler to the base DFA. DFA681 takes no
 * handler parameter. In DFA681, field initializers unpack the flat tables, the static constructor
 * expands the per-state row strings, and the instance constructor points the base fields at these
 * shared arrays.
 */
using System;
using System.ComponentModel;
using System.CodeDom.Compiler;
using System.Collections;
using System.Runtime.CompilerServices;
using Antlr.Runtime;
using Hashtable = System.Collections.Hashtable;





#pragma warning disable 168, 219
#pragma warning disable 162

namespace  Talmerex.VisualExpert.ParserV2.Grammars
{
	
	/// <summary>
	/// Parser for TransactSQL.
	/// </summary>
	public partial class TransactSQLParser : BaseParser
	{
		#region DFAs
		
		private partial class DFA547 : DFA
		{
		    /// <summary>
		    /// Each assignment hands the base DFA a reference to a shared static table. Pointing
		    /// one at another decision's array would silently change what this rule predicts.
		    /// </summary>
		    public DFA547(BaseRecognizer recognizer, SpecialStateTransitionHandler specialStateTransition)
				: base(specialStateTransition)
		    {
		        this.recognizer = recognizer;
		        this.decisionNumber = 547;
		        this.eot = DFA547_eot;
		        this.eof = DFA547_eof;
		        this.min = DFA547_min;
		        this.max = DFA547_max;
		        this.accept = DFA547_accept;
		        this.special = DFA547_special;
		        this.transition = DFA547_transition;

		    }


		    public override string Description
		    {
		        // Only labels prediction failures; changing it does not change prediction.
		        get { return "2210:1: create_table_column_options : ( ( column_name type_spec )=> column_definition | ( column_name as_key )=> computed_column_definition | ( column_set_name xml_key column_set_key )=> column_set_definition | ( ( constraint_key constraint_name )? ( primary_key | unique_key | foreign_key | check_key | default_key ) )=> table_constraint | table_index );"; }
		    }

		    public override void Error(NoViableAltException nvae)
		    {
		    }
		}

		private partial class DFA681 : DFA
		{
		    /// <summary>
		    /// The static constructor body runs after all static field initializers, so
		    /// DFA681_transitionS below is already populated even though it is declared later in
		    /// the file.
		    /// </summary>
		    static DFA681()
		    {

		        // With the 22 entries listed below, this allocates 22 rows and fills row i from
		        // entry i.
		        DFA681_transition = new System.Int16[DFA681_transitionS.Length][];
		        for (int i=0; i < DFA681_transitionS.Length; i++) {
		            DFA681_transition[i] = DFA.UnpackEncodedString(DFA681_transitionS[i]);
		        }

		    }

		    /// <summary>
		    /// One encoded row per state, in state order; entry i becomes DFA681_transition[i].
		    /// </summary>
		    private static readonly string[] DFA681_transitionS = {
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

		    /// <summary>
		    /// Calls the parameterless base constructor, so no special-state handler is supplied
		    /// from here. States flagged in DFA681_special get whatever the base class does by
		    /// default.
		    /// </summary>
		    public DFA681(BaseRecognizer recognizer)
		    {
		        this.recognizer = recognizer;
		        this.decisionNumber = 681;
		        this.eot = DFA681_eot;
		        this.eof = DFA681_eof;
		        this.min = DFA681_min;
		        this.max = DFA681_max;
		        this.accept = DFA681_accept;
		        this.special = DFA681_special;
		        this.transition = DFA681_transition;

		    }
		

	/// <summary>
	/// Run-length format read by UnpackEncodedString: each pair of characters is a count followed
	/// by a value. For example, a pair of count 3 and value 7 expands to {7, 7, 7}.
	/// </summary>
	private const string DFA681_eotS =
	    "\u0016\uFFFF";
	private const string DFA681_eofS =
	    "\u0016\uFFFF";
	private const string DFA681_minS =
	    "";
	private const string DFA681_maxS =
	    "";
	private const string DFA681_acceptS =
	    "";
	private const string DFA681_specialS =
	    "\u0016\uFFFF}>";

	private static readonly short[] DFA681_eot = DFA.UnpackEncodedString(DFA681_eotS);
	private static readonly short[] DFA681_eof = DFA.UnpackEncodedString(DFA681_eofS);
	/// <summary>
	/// min and max are unpacked as unsigned chars because they bound token-type ranges.
	/// </summary>
	private static readonly char[] DFA681_min = DFA.UnpackEncodedStringToUnsignedChars(DFA681_minS);
	private static readonly char[] DFA681_max = DFA.UnpackEncodedStringToUnsignedChars(DFA681_maxS);
	private static readonly short[] DFA681_accept = DFA.UnpackEncodedString(DFA681_acceptS);
	private static readonly short[] DFA681_special = DFA.UnpackEncodedString(DFA681_specialS);
	/// <summary>
	/// No initializer; the static constructor above assigns it.
	/// </summary>
	private static readonly short[][] DFA681_transition;

	}
		#endregion

	}
}
