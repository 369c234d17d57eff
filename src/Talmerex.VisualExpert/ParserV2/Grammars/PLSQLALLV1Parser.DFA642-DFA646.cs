/*
 * Finishes DFA642 with a constructor that binds the tables declared in the DFA634-DFA642 file,
 * plus its Description and an empty error hook. It also declares the encoded constants and field
 * slots for DFA646, whose constructor is in the DFA646-DFA653 file.
 */
#pragma warning disable 168, 219
#pragma warning disable 162

using System;
using System.Collections.Generic;
using Antlr.Runtime;
using Stack = System.Collections.Generic.Stack<object>;
using List = System.Collections.IList;
using ArrayList = System.Collections.Generic.List<object>;

using Talmerex.VisualExpert.ParserV2.Grammars;



namespace  Talmerex.VisualExpert.ParserV2.Grammars 
{


	public partial class PLSQLALLV1Parser : BaseParser
	{
		private partial class DFA642 : DFA
		{
			/// <summary>
			/// Each instance shares the static arrays by reference, so the tables exist once per
			/// type.
			/// </summary>
			public DFA642(BaseRecognizer recognizer, SpecialStateTransitionHandler specialStateTransition)
				: base(specialStateTransition)
			{
				this.recognizer = recognizer;
				this.decisionNumber = 642;
				this.eot = DFA642_eot;
				this.eof = DFA642_eof;
				this.min = DFA642_min;
				this.max = DFA642_max;
				this.accept = DFA642_accept;
				this.special = DFA642_special;
				this.transition = DFA642_transition;
			}

			/// <summary>
			/// The (lob_options)=&gt; part is a syntactic predicate. The optional lob_options is
			/// taken only if a trial match of lob_options succeeds.
			/// </summary>
			public override string Description { get { return "3092:7: ( ( lob_options )=> lob_options )?"; } }

			/// <summary>
			/// No recovery here; the runtime still throws NoViableAltException after this returns.
			/// </summary>
			public override void Error(NoViableAltException nvae)
			{
				
			}
		}


		private partial class DFA646 : DFA
		{
			/// <summary>
			/// Run-length pairs for DFA646_eot; the empty constants below use the same format.
			/// </summary>
			const string DFA646_eotS =
				"\u0141\uFFFF";
			const string DFA646_eofS =
				"";
			const string DFA646_minS =
				"";
			const string DFA646_maxS =
				"";
			const string DFA646_acceptS =
				"";
			const string DFA646_specialS =
				"";
			static readonly string[] DFA646_transitionS;

			static readonly short[] DFA646_eot;
			static readonly short[] DFA646_eof;
			static readonly char[] DFA646_min;
			static readonly char[] DFA646_max;
			static readonly short[] DFA646_accept;
			static readonly short[] DFA646_special;
			static readonly short[][] DFA646_transition;
		}
	}
}
