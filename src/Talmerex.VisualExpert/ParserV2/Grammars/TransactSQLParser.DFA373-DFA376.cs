/*
 * Sets up lookahead prediction for two ANTLR decisions of the T-SQL parser as nested DFA classes.
 * DFA373 gives its decision number and state tables to the base DFA, which uses them to choose
 * among the alternatives of the statement loop. DFA376 decodes its table strings into static
 * arrays.
 */
namespace Talmerex.VisualExpert.ParserV2.Grammars
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using Interp = System.Tuple<Antlr.Runtime.Tree.ITree, System.Collections.Generic.IList<Antlr.Runtime.IToken>>;
	using Antlr.Runtime;
	using Hashtable = System.Collections.Hashtable;

	using Antlr.Runtime.Tree;

	public partial class TransactSQLParser : BaseParser
	{
		#region DFA
		private partial class DFA373 : DFA
		{
		    /// <summary>
		    /// Sets the decision number and the static tables on the base DFA fields; the base
		    /// class reads these when it predicts, so all of them must be set before the first
		    /// prediction.
		    /// </summary>
		    public DFA373( BaseRecognizer recognizer, SpecialStateTransitionHandler specialStateTransition)
				: base(specialStateTransition)		    {
		        this.recognizer = recognizer;
		        this.decisionNumber = 373;
		        this.eot = DFA373_eot;
		        this.eof = DFA373_eof;
		        this.min = DFA373_min;
		        this.max = DFA373_max;
		        this.accept = DFA373_accept;
		        this.special = DFA373_special;
		        this.transition = DFA373_transition;
		    }

			public override string Description
			{
				// Names the grammar rule and the loop's alternatives with their syntactic
				// predicates, so error messages can say which decision failed.
				get { return "()* loopback of 1320:3: ( ( sql_statement )=> sql_statement | statements | ( CREATE TABLE )=> create_table_statement | ( CREATE ( unique_key )? ( clustered_key | nonclustered_key )? INDEX )=> create_index_statement | ( DROP )=> drop_statements | ( ALTER )=> alter_statement )*"; }
			}

			/// <summary>
			/// The body is empty, so nothing is done with the exception here.
			/// </summary>
			public override void Error(NoViableAltException nvae) {
			} 

		}

	private partial class DFA376 : DFA
	{
	private const string DFA376_eotS =
	    "Z\uFFFF";
	private const string DFA376_eofS =
	    "Z\uFFFF";
	private const string DFA376_minS =
	    "";
	private const string DFA376_maxS =
	    "";
	private const string DFA376_acceptS =
	    "";
	private const string DFA376_specialS =
	    "";
	private static readonly string[] DFA376_transitionS = {
	};

	/// <summary>
	/// Each array is decoded once, when the type is initialized, from a run-length encoded string.
	/// </summary>
	private static readonly short[] DFA376_eot = DFA.UnpackEncodedString(DFA376_eotS);
	private static readonly short[] DFA376_eof = DFA.UnpackEncodedString(DFA376_eofS);
	private static readonly char[] DFA376_min = DFA.UnpackEncodedStringToUnsignedChars(DFA376_minS);
	private static readonly char[] DFA376_max = DFA.UnpackEncodedStringToUnsignedChars(DFA376_maxS);
	private static readonly short[] DFA376_accept = DFA.UnpackEncodedString(DFA376_acceptS);
	private static readonly short[] DFA376_special = DFA.UnpackEncodedString(DFA376_specialS);
	private static readonly short[][] DFA376_transition = DFA.UnpackEncodedStringArray(DFA376_transitionS);
	}
		#endregion
	}
}
