/*
 * Holds prediction tables for several decisions of the T-SQL parser. Classes such as DFA1098
 * unpack encoded string constants into arrays once, in a static constructor. Each constructor then
 * hands the shared arrays, the owning recognizer and a decision number to the ANTLR DFA base
 * class, which walks them during prediction. States that need a syntactic predicate, such as the (
 * Variable )=> and ( function )=> guards in the Description strings, are resolved through the
 * special-state handler passed to the base constructor.
 */
using System.Collections.Generic;
using Antlr.Runtime;
using IList 		= System.Collections.IList;
using ArrayList 	= System.Collections.ArrayList;

using IDictionary	= System.Collections.IDictionary;
using Hashtable 	= System.Collections.Hashtable;
using ConditionalAttribute = System.Diagnostics.ConditionalAttribute;


namespace  Talmerex.VisualExpert.ParserV2.Grammars 
{
	using System.CodeDom.Compiler;

	public partial class TransactSQLParser : BaseParser 
	{
		#region DFA
		private partial class DFA1085 : DFA
		{
	        /// <summary>
	        /// Sets the fields the base class reads while predicting: recognizer is the parser
	        /// whose input is inspected, and the table fields point at this class's static arrays,
	        /// which every instance shares.
	        /// </summary>
	        public DFA1085( BaseRecognizer recognizer, SpecialStateTransitionHandler specialStateTransition )
				: base(specialStateTransition)
	        {
			        this.recognizer = recognizer;
			        this.decisionNumber = 1085;
			        this.eot = DFA1085_eot;
			        this.eof = DFA1085_eof;
			        this.min = DFA1085_min;
			        this.max = DFA1085_max;
			        this.accept = DFA1085_accept;
			        this.special = DFA1085_special;
			        this.transition = DFA1085_transition;

	        }

	        /// <summary>
	        /// Names the optional choice this DFA settles: a string literal, a lone Variable, or a
	        /// dbObject followed by a Variable, with the last two guarded by syntactic predicates.
	        /// </summary>
	        public override string Description
	        {
		        get { return "4564:6: ( stringLiteral | ( Variable )=>vari3= Variable | ( dbObject Variable )=>dbobj= dbObject vari= Variable )?"; }
	        }

	        /// <summary>
	        /// Left empty, so nothing extra is reported here when no alternative of this decision
	        /// fits.
	        /// </summary>
	        public override void Error(NoViableAltException nvae)
	        {
	        }
		}


        private partial class DFA1098 : DFA
        {
	        private const string DFA1098_eotS =
	            "\u001C\uFFFF";
	        private const string DFA1098_eofS =
	            "\u001C\uFFFF";
	        private const string DFA1098_minS =
	            "";
	        private const string DFA1098_maxS =
	            "";
	        private const string DFA1098_acceptS =
	            "";
	        private const string DFA1098_specialS =
	            "";
	        /// <summary>
	        /// One encoded string per state, 28 here; the static constructor unpacks entry i into
	        /// transition row i, so this array's length sets numStates.
	        /// </summary>
	        private static readonly string[] DFA1098_transitionS =
	            {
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

	        private static readonly short[] DFA1098_eot;
	        private static readonly short[] DFA1098_eof;
	        private static readonly char[] DFA1098_min;
	        private static readonly char[] DFA1098_max;
	        private static readonly short[] DFA1098_accept;
	        private static readonly short[] DFA1098_special;
	        private static readonly short[][] DFA1098_transition;

	        /// <summary>
	        /// Runs once, before the first DFA1098 is built, so the constructor always finds the
	        /// tables filled. Field initializers such as DFA1098_transitionS have already run by
	        /// then, which is why the loop can read that array.
	        /// </summary>
	        static DFA1098()
	        {
		        DFA1098_eot = DFA.UnpackEncodedString(DFA1098_eotS);
		        DFA1098_eof = DFA.UnpackEncodedString(DFA1098_eofS);
		        DFA1098_min = DFA.UnpackEncodedStringToUnsignedChars(DFA1098_minS);
		        DFA1098_max = DFA.UnpackEncodedStringToUnsignedChars(DFA1098_maxS);
		        DFA1098_accept = DFA.UnpackEncodedString(DFA1098_acceptS);
		        DFA1098_special = DFA.UnpackEncodedString(DFA1098_specialS);

		        int numStates = DFA1098_transitionS.Length;
		        DFA1098_transition = new short[numStates][];
		        for ( int i = 0; i < numStates; i++ )
		        {
			        DFA1098_transition[i] = DFA.UnpackEncodedString(DFA1098_transitionS[i]);
		        }
	        }

	        #region constructor
	        /// <summary>
	        /// Same wiring as the other DFA constructors, for decision 1098; the readonly static
	        /// arrays are assigned by reference, not copied per instance.
	        /// </summary>
	        public DFA1098( BaseRecognizer recognizer, SpecialStateTransitionHandler specialStateTransition )
				: base(specialStateTransition)
	        {
			        this.recognizer = recognizer;
			        this.decisionNumber = 1098;
			        this.eot = DFA1098_eot;
			        this.eof = DFA1098_eof;
			        this.min = DFA1098_min;
			        this.max = DFA1098_max;
			        this.accept = DFA1098_accept;
			        this.special = DFA1098_special;
			        this.transition = DFA1098_transition;
	        }
	        #endregion constructor

	        public override string Description
	        {
	            get { return "4666:8: ( ( function )=>functionExpression= function |dbobj= dbObject )"; }
	        }

	        public override void Error(NoViableAltException nvae)
	        {
	        }
        }
		#endregion DFA

		private partial class DFA1115 : DFA
		{
	        /// <summary>
	        /// Encoded sources and unpacked tables for decision 1115; the DFA1115 constructor
	        /// declared further on assigns the unpacked arrays to the base DFA fields.
	        /// </summary>
	        private const string DFA1115_eotS =
	            ",\uFFFF";
	        private const string DFA1115_eofS =
	            "";
	        private const string DFA1115_minS =
	            "";
	        private const string DFA1115_maxS =
	            "";
	        private const string DFA1115_acceptS =
	            "";
	        private const string DFA1115_specialS =
	            "";
	        private static readonly string[] DFA1115_transitionS;

	        private static readonly short[] DFA1115_eot;
	        private static readonly short[] DFA1115_eof;
	        private static readonly char[] DFA1115_min;
	        private static readonly char[] DFA1115_max;
	        private static readonly short[] DFA1115_accept;
	        private static readonly short[] DFA1115_special;
	        private static readonly short[][] DFA1115_transition;
		}
	}
}
