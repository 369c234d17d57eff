/*
 * Decides, for decision 362, whether the parser makes another pass through the one-or-more loop of
 * nested table, LOB storage or varying array column properties, using state tables that the
 * constructor hands to the base DFA.
 */
#pragma warning disable 168, 219
#pragma warning disable 162

using Antlr.Runtime;
using IList 		= System.Collections.IList;
using ArrayList 	= System.Collections.ArrayList;

using IDictionary	= System.Collections.IDictionary;
using Hashtable 	= System.Collections.Hashtable;


using System.Collections.Generic;

using Antlr.Runtime.Tree;
namespace  Talmerex.VisualExpert.ParserV2.Grammars 
{
	 public  partial class PLSQLALLV1Parser : BaseParser 
	{
		private partial class DFA362 : Antlr.Runtime.DFA
		{
			public DFA362(Antlr.Runtime.BaseRecognizer recognizer, SpecialStateTransitionHandler specialStateTransition) :
				base(specialStateTransition)
			{

				this.recognizer = recognizer;
				this.decisionNumber = 362;
				// These tables are indexed by the same state numbers and must stay consistent with
				// each other.
				this.eot = DFA362_eot;
				this.eof = DFA362_eof;
				this.min = DFA362_min;
				this.max = DFA362_max;
				this.accept = DFA362_accept;
				this.special = DFA362_special;
				this.transition = DFA362_transition;
			}

			public override string Description
			{
				// Names this loopback decision when prediction fails.
				get { return "()+ loopback of 1820:1: ( nested_table_col_properties | lob_storage_clause | varray_col_properties )+"; }
			}
			/// <summary>
			/// No extra handling happens here before the no-viable-alternative exception
			/// propagates.
			/// </summary>
			public override void Error(NoViableAltException nvae) {
			}
		}
	}
}
