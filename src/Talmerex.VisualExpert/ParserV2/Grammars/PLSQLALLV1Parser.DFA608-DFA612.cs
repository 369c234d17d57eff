/*
 * Completes DFA608 with the constructor and error members that pair with the tables declared in
 * the DFA602-DFA608 file. It also declares the encoded constants and field slots for DFA612, whose
 * constructor is in the DFA612-DFA634 file. Each constructor passes the special-state handler to
 * the runtime base class and binds the per-type arrays to the instance fields that the runtime's
 * prediction loop reads.
 */
using Antlr.Runtime;
using IList 			= System.Collections.IList;
using ArrayList 		= System.Collections.ArrayList;

using IDictionary		= System.Collections.IDictionary;
using Hashtable 		= System.Collections.Hashtable;

namespace Talmerex.VisualExpert.ParserV2.Grammars
{
	using System.Collections.Generic;
	using Antlr.Runtime;
	using Talmerex.VisualExpert.ParserV2;

	public partial class PLSQLALLV1Parser : BaseParser 	
	{
	    /**
	     * Handle special transitions for DFA608.
	     */
	    private partial class DFA608 : DFA
	    {
	        /// <summary>
	        /// Every instance reads the same static arrays; the assignments below copy only
	        /// references.
	        /// </summary>
	        public DFA608(BaseRecognizer recognizer, SpecialStateTransitionHandler specialStateTransition)
	            : base(specialStateTransition)
	        {
	            this.recognizer = recognizer;
	            // Identifies this decision in NoViableAltException.
	            this.decisionNumber = 608;
	            this.eot = DFA608_eot;
	            this.eof = DFA608_eof;
	            this.min = DFA608_min;
	            this.max = DFA608_max;
	            this.accept = DFA608_accept;
	            this.special = DFA608_special;
	            this.transition = DFA608_transition;
	        }

	        public override string Description
	        {
	            get
	            {
	                // The whole group is optional. The decision picks an explicit
	                // subpartitions_key count with an optional store-in tablespace list, a
	                // subpartition_template, or neither.
	                return "2928:2: ( ( subpartitions_key numeric ( store_key in_key LEFT_PAREN tablespace_name ( COMMA tablespace_name )* RIGHT_PAREN )? ) | subpartition_template )?";
	            }
	        }

	        /// <summary>
	        /// Empty, so a failed prediction reaches the caller only through the exception the
	        /// runtime throws after this call.
	        /// </summary>
	        public override void Error(NoViableAltException nvae)
	        {
	        }
	    }

	    /**
	     * Handle special transitions for DFA612.
	     */
	    private partial class DFA612 : DFA
	    {

	        /// <summary>
	        /// Count-value pairs for the per-state eot table; eof below uses the identical encoded
	        /// string.
	        /// </summary>
	        private const string DFA612_eotS =
	            "\u0087\uffff";
	        private const string DFA612_eofS =
	            "\u0087\uffff";
	        private const string DFA612_minS =
	            "";
	        private const string DFA612_maxS =
	            "";
	        private const string DFA612_acceptS =
	            "";
	        private const string DFA612_specialS =
	            "";
	        private static readonly string[] DFA612_transitionS;

	        /// <summary>
	        /// Unpacked arrays that the DFA612 constructor assigns to the instance by reference.
	        /// </summary>
	        private static readonly short[] DFA612_eot;
	        private static readonly short[] DFA612_eof;
	        private static readonly char[] DFA612_min;
	        private static readonly char[] DFA612_max;
	        private static readonly short[] DFA612_accept;
	        private static readonly short[] DFA612_special;
	        private static readonly short[][] DFA612_transition;
	    }
	}
}
