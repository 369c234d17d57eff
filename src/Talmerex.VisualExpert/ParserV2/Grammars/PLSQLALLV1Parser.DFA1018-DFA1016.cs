/*
 * Declares parts of two lookahead decisions of the parser: DFA1018 gives only the text naming the
 * storage-option loop it predicts and an empty error hook, while DFA1016 holds the encoded string
 * constants and the unpacked table fields that a prediction walks.
 */
using Antlr.Runtime;
using Hashtable = System.Collections.Hashtable;

using Talmerex.VisualExpert.ParserV2;


using System.Collections.Generic;
using Talmerex.VisualExpert.ParserV2.Grammars;
namespace Talmerex.VisualExpert.ParserV2.Grammars
{
	public partial class PLSQLALLV1Parser : BaseParser
	{
		private partial class DFA1018 : Antlr.Runtime.DFA
		{
			public override string Description
			{
				get
				{
					// Grammar position and subrule text for the "()+ loopback" decision, which
					// chooses between one more storage option and leaving the loop; this text is
					// carried into a NoViableAltException when no choice fits.
					return "()+ loopback of 5615:2: ( tablespace_key tablespace_name | overflow_key ( tablespace_key tablespace_name )? | ( key_table_compression )=> key_table_compression | lob_partitioning_storage | varray_key varray_item_name store_key as_key ( securefile_key | basicfile_key )? lob_key lob_segname | deferred_segment_creation | ( inmemory_clause )=> inmemory_clause )+";
				}
			}

			/// <summary>
			/// Left empty, so this class adds no reporting of its own when prediction fails.
			/// </summary>
			public override void Error(NoViableAltException nvae)
			{
			}
		}


		private partial class DFA1016 : Antlr.Runtime.DFA
		{
			/// <summary>
			/// Run-length encoded end-of-token targets for each state, stored as (count, value)
			/// character pairs.
			/// </summary>
			const string DFA1016_eotS = "ƽ\uffff";
			const string DFA1016_eofS = "";
			const string DFA1016_minS = "";
			const string DFA1016_maxS = "";
			const string DFA1016_acceptS = "";
			const string DFA1016_specialS = "";
			/// <summary>
			/// One encoded row per state; once decoded, row i is indexed by lookahead token type
			/// minus min[i].
			/// </summary>
			static readonly string[] DFA1016_transitionS;
			static readonly short[] DFA1016_eot;
			static readonly short[] DFA1016_eof;
			static readonly char[] DFA1016_min;
			static readonly char[] DFA1016_max;
			static readonly short[] DFA1016_accept;
			static readonly short[] DFA1016_special;
			static readonly short[][] DFA1016_transition;
		}

	}
}
