/*
 * Parses the clause that modifies one named table partition. It consumes modify_key and
 * partition_extended_name, then looks ahead up to four tokens to pick one of six follow-ups and
 * calls the matching sub-rule methods in grammar order. Many keywords arrive as plain REGULAR_ID
 * tokens, so the choice checks token types from input.LA and, ignoring case, the text of the first
 * token from input.LT(1). Where type and text do not settle it, the choice falls back on the
 * synpred68 predicate. While backtracking, failures are signalled through state.failed and early
 * returns; otherwise a RecognitionException is reported and recovered from at the end of the rule.
 */
using System;
using System.Collections.Generic;
using Antlr.Runtime;
using IList 		= System.Collections.IList;
using ArrayList 	= System.Collections.ArrayList;

using IDictionary	= System.Collections.IDictionary;
using Hashtable 	= System.Collections.Hashtable;

using System.CodeDom.Compiler;

namespace Talmerex.VisualExpert.ParserV2.Grammars
{
    public partial class PLSQLALLV1Parser : BaseParser
    {
        #region Antlr Rules
        // $ANTLR start "modify_table_partition_range_hash_list_Combined"
        // modify_table_partition_range_hash_list_Combined : modify_key partition_extended_name ( partition_attributes_blank | ( add_range_subpartition | add_hash_subpartition | add_list_subpartition ) | ( add_key | drop_key ) values_key LEFT_PAREN constant_list RIGHT_PAREN | coalesce_key subpartition_key ( update_index_clause )? ( parallel_clause )? | alter_mapping_table_clause | ( rebuild_key )? unusable_key local_key indexes_key ) ;
        [GrammarRule("modify_table_partition_range_hash_list_Combined")]
        private void modify_table_partition_range_hash_list_Combined()
        {
            // Pairs with the LeaveRule call in the outer finally block, so every exit path, early
            // returns on state.failed included, leaves the rule exactly once.
            EnterRule("modify_table_partition_range_hash_list_Combined", QS_OTHER_CH);
            
			// Any RecognitionException raised in this body, whether by a sub-rule call, a Match or
			// one of the NoViableAltException throws below, reaches the catch at the end of the
			// method.
			try
			{
            // modify_key partition_extended_name ( partition_attributes_blank | ( add_range_subpartition | add_hash_subpartition | add_list_subpartition ) | ( add_key | drop_key ) values_key LEFT_PAREN constant_list RIGHT_PAREN | coalesce_key subpartition_key ( update_index_clause )? ( parallel_clause )? | alter_mapping_table_clause | ( rebuild_key )? unusable_key local_key indexes_key )
            {
            	// Pushes the set of tokens that may follow modify_key inside this rule, for use by
            	// error recovery within modify_key. The decrement of state._fsp right after the
            	// call pops it again, and every sub-rule call below keeps the same push, call, pop
            	// order so the follow stack stays balanced.
            	PushFollow(Follow._modify_key_in_modify_table_partition_range_hash_list_Combined4700);
            	modify_key();
            	state._fsp--;
            	// A failed speculative match inside modify_key is reported only through
            	// state.failed, not by an exception, so the rule must stop here or it would go on
            	// parsing from a wrong position.
            	if (state.failed) return ;
            	PushFollow(Follow._partition_extended_name_in_modify_table_partition_range_hash_list_Combined4702);
            	partition_extended_name();
            	state._fsp--;
            	if (state.failed) return ;
            	// ( partition_attributes_blank | ( add_range_subpartition | add_hash_subpartition | add_list_subpartition ) | ( add_key | drop_key ) values_key LEFT_PAREN constant_list RIGHT_PAREN | coalesce_key subpartition_key ( update_index_clause )? ( parallel_clause )? | alter_mapping_table_clause | ( rebuild_key )? unusable_key local_key indexes_key )
            	int alt255 = 6;
            	// Decision 255 picks one of the six alternatives listed in the rule comment above,
            	// numbered 1 to 6 in that order. It only peeks with LA and LT and consumes
            	// nothing, so the chosen branch starts reading at the same token the prediction
            	// looked at.
            	try 
            	{
            	    // LA(1) is the token type of the next unconsumed token. Later tests use LA(2)
            	    // to LA(4) for the tokens after it, and LT(1) to read the first token's text.
            	    int LA255_0 = input.LA(1);

            	    // Words such as add, coalesce, rebuild, unusable and mapping are only told
            	    // apart by text, so a REGULAR_ID first token needs a deeper look at the second
            	    // token.
            	    if ( ( LA255_0 == REGULAR_ID ) )
            	    {
            	        int LA255_1 = input.LA(2);

            	        // The && chain short-circuits: the token-type test runs first, then the
            	        // case-insensitive text checks, and EvaluatePredicate runs only when both
            	        // pass. That keeps the speculative parse of the synpred68 fragment, which
            	        // is rewound afterwards, off the common path.
            	        if ( (LA255_1 == 6 || LA255_1 == 33 || LA255_1 == UNSIGNED_INTEGER) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"pctused") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"id") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"initrans") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"pctfree") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"maxtrans")) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"pctused") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"id") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"initrans") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"pctfree") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"maxtrans")) && EvaluatePredicate(synpred68_PLSQLALLV1_fragment)) )
            	        {
            	            // Example: a first word of pctfree followed by an UNSIGNED_INTEGER,
            	            // with the predicate passing, selects partition_attributes_blank.
            	            alt255 = 1;
            	        }
            	        else if ( ( LA255_1 == REGULAR_ID ) )
            	        {
            	            // With two REGULAR_IDs in a row, the third token decides between
            	            // adding a subpartition, the rebuild/unusable form, an attribute word
            	            // and coalesce.
            	            int LA255_3 = input.LA(3);

            	            // A third REGULAR_ID is only followed further when the first word is
            	            // rebuild, add or unusable. For those words the fourth token settles
            	            // the choice.
            	            if ( ( LA255_3 == REGULAR_ID ) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"rebuild") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"add") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"unusable")) )
            	            {
            	                int LA255_5 = input.LA(4);

            	                // When the first word is add and the fourth token is PERIOD or
            	                // SQL92_RESERVED_VALUES, the three-token prefix is handed to one
            	                // of the add-subpartition rules.
            	                if ( (LA255_5 == PERIOD || LA255_5 == SQL92_RESERVED_VALUES) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"add")) )
            	                {
            	                    alt255 = 2;
            	                }
            	                else if ( ( LA255_5 == REGULAR_ID ) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"rebuild") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"unusable")) )
            	                {
            	                    // Example: REBUILD UNUSABLE LOCAL INDEXES arrives here with a
            	                    // REGULAR_ID fourth token and first word rebuild, so
            	                    // alternative 6 is chosen and the optional rebuild_key is
            	                    // matched there.
            	                    alt255 = 6;
            	                }
            	                else if ( (LA255_5 == EOF || LA255_5 == SEMICOLON || LA255_5 == SOLIDUS) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"unusable")) )
            	                {
            	                    // Example: UNUSABLE LOCAL INDEXES ; gives EOF, SEMICOLON or
            	                    // SOLIDUS as the fourth token and first word unusable, which
            	                    // is the short form of alternative 6 without rebuild.
            	                    alt255 = 6;
            	                }
            	                else 
            	                {
            	                    // While backtracking, a dead end must not throw; setting
            	                    // state.failed and returning lets the enclosing speculation
            	                    // reject this path and rewind. Outside backtracking the
            	                    // exception below is thrown and handled by the catch at the
            	                    // end of the method.
            	                    if ( state.backtracking > 0 ) {state.failed = true; return ;}
            	                    NoViableAltException nvae_d255s5 =
            	                        new NoViableAltException("", 255, EXACT_NUM_LIT, input);

            	                    throw nvae_d255s5;
            	                }
            	            }
            	            else if ( (LA255_3 == 24 || LA255_3 == 45 || (LA255_3 >= PLSQL_NON_RESERVED_PIVOT && LA255_3 <= PLSQL_NON_RESERVED_UNPIVOT) || LA255_3 == PLSQL_RESERVED_LOCK || (LA255_3 >= SQL92_RESERVED_CURRENT && LA255_3 <= SQL92_RESERVED_CURSOR) || LA255_3 == SQL92_RESERVED_DELETE || (LA255_3 >= SQL92_RESERVED_EXCEPTION && LA255_3 <= SQL92_RESERVED_FETCH) || LA255_3 == 183 || LA255_3 == 196 || LA255_3 == SQL92_RESERVED_VALUES) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"add")) )
            	            {
            	                // Only the first word add can reach alternative 2 through this
            	                // third-token set; every other word falls through to the text
            	                // tests below.
            	                alt255 = 2;
            	            }
            	            else if ( ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"disable") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"opaque") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"monitoring") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"allocate") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"deallocate") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"shrink") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"nologging") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"compute") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"row") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"lob") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"logging") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"column") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"overflow") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"enable") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"usage") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"filesystem_like_logging")) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"disable") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"opaque") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"monitoring") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"allocate") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"deallocate") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"shrink") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"nologging") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"compute") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"row") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"lob") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"logging") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"column") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"overflow") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"enable") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"usage") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"filesystem_like_logging")) && EvaluatePredicate(synpred68_PLSQLALLV1_fragment)) )
            	            {
            	                // The list of attribute words is tested twice and the predicate
            	                // runs last, so only attribute-like leading words pay for the
            	                // speculative check before partition_attributes_blank is chosen.
            	                alt255 = 1;
            	            }
            	            else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"coalesce")) )
            	            {
            	                // Coalesce is tested after the attribute words, so a first word of
            	                // coalesce followed by a REGULAR_ID and a third token that fits
            	                // none of the earlier branches selects alternative 4.
            	                alt255 = 4;
            	            }
            	            else 
            	            {
            	                // Reached when the first two tokens are REGULAR_IDs but the first
            	                // word and third token fit no alternative. The same backtracking
            	                // rule as above applies: fail quietly when speculating, throw
            	                // otherwise.
            	                if ( state.backtracking > 0 ) {state.failed = true; return ;}
            	                NoViableAltException nvae_d255s8 =
            	                    new NoViableAltException("", 255, 8, input);

            	                throw nvae_d255s8;
            	            }
            	        }
            	        else if ( ( LA255_1 == PLSQL_RESERVED_COMPRESS ) && (EvaluatePredicate(synpred68_PLSQLALLV1_fragment) && EvaluatePredicate(synpred68_PLSQLALLV1_fragment) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"monitoring") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"logging") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"nologging") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"overflow") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"filesystem_like_logging"))) )
            	        {
            	            // A second token of PLSQL_RESERVED_COMPRESS selects the attribute
            	            // alternative only for the listed first words and only when the
            	            // predicate passes. Any other first word drops through to the final
            	            // no-viable-alternative branch.
            	            alt255 = 1;
            	        }
            	        else if ( ( LA255_1 == PLSQL_RESERVED_NOCOMPRESS ) && (EvaluatePredicate(synpred68_PLSQLALLV1_fragment) && EvaluatePredicate(synpred68_PLSQLALLV1_fragment) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"monitoring") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"logging") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"nologging") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"overflow") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"filesystem_like_logging"))) )
            	        {
            	            alt255 = 1;
            	        }
            	        else if ( (LA255_1 == SEMICOLON || LA255_1 == SOLIDUS) && (EvaluatePredicate(synpred68_PLSQLALLV1_fragment) && EvaluatePredicate(synpred68_PLSQLALLV1_fragment) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"monitoring") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"logging") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"nologging") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"overflow") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"filesystem_like_logging"))) )
            	        {
            	            alt255 = 1;
            	        }
            	        else if ( ( LA255_1 == EOF ) && (EvaluatePredicate(synpred68_PLSQLALLV1_fragment) && EvaluatePredicate(synpred68_PLSQLALLV1_fragment) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"monitoring") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"logging") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"nologging") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"overflow") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"filesystem_like_logging"))) )
            	        {
            	            alt255 = 1;
            	        }
            	        else if ( ( LA255_1 == LEFT_PAREN ) && (EvaluatePredicate(synpred68_PLSQLALLV1_fragment) && EvaluatePredicate(synpred68_PLSQLALLV1_fragment) && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"storage")) )
            	        {
            	            // With a LEFT_PAREN second token, only the first word storage can
            	            // start the attribute alternative.
            	            alt255 = 1;
            	        }
            	        else if ( ( LA255_1 == INTRODUCER ) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"lob")) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"lob")) && EvaluatePredicate(synpred68_PLSQLALLV1_fragment)) )
            	        {
            	            // This branch and the matching ones below, each for a different
            	            // second-token type, accept only varray or lob as the first word
            	            // before choosing alternative 1.
            	            alt255 = 1;
            	        }
            	        else if ( ( LA255_1 == DELIMITED_ID ) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"lob")) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"lob")) && EvaluatePredicate(synpred68_PLSQLALLV1_fragment)) )
            	        {
            	            alt255 = 1;
            	        }
            	        else if ( ( LA255_1 == SQL92_RESERVED_EXISTS ) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"lob")) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"lob")) && EvaluatePredicate(synpred68_PLSQLALLV1_fragment)) )
            	        {
            	            alt255 = 1;
            	        }
            	        else if ( ( LA255_1 == SQL92_RESERVED_DELETE ) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"lob")) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"lob")) && EvaluatePredicate(synpred68_PLSQLALLV1_fragment)) )
            	        {
            	            alt255 = 1;
            	        }
            	        else if ( ( LA255_1 == SQL92_RESERVED_CURSOR ) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"lob")) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"lob")) && EvaluatePredicate(synpred68_PLSQLALLV1_fragment)) )
            	        {
            	            alt255 = 1;
            	        }
            	        else if ( ( LA255_1 == SQL92_RESERVED_PRIOR ) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"lob")) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"lob")) && EvaluatePredicate(synpred68_PLSQLALLV1_fragment)) )
            	        {
            	            alt255 = 1;
            	        }
            	        else if ( ( LA255_1 == PLSQL_RESERVED_LOCK ) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"lob")) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"lob")) && EvaluatePredicate(synpred68_PLSQLALLV1_fragment)) )
            	        {
            	            alt255 = 1;
            	        }
            	        else if ( ( LA255_1 == SQL92_RESERVED_CURRENT ) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"lob")) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"lob")) && EvaluatePredicate(synpred68_PLSQLALLV1_fragment)) )
            	        {
            	            alt255 = 1;
            	        }
            	        else if ( ( LA255_1 == SQL92_RESERVED_TRUE ) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"lob")) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"lob")) && EvaluatePredicate(synpred68_PLSQLALLV1_fragment)) )
            	        {
            	            alt255 = 1;
            	        }
            	        else if ( ( LA255_1 == SQL92_RESERVED_FALSE ) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"lob")) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"lob")) && EvaluatePredicate(synpred68_PLSQLALLV1_fragment)) )
            	        {
            	            alt255 = 1;
            	        }
            	        else if ( ( LA255_1 == SQL92_RESERVED_EXCEPTION ) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"lob")) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"lob")) && EvaluatePredicate(synpred68_PLSQLALLV1_fragment)) )
            	        {
            	            alt255 = 1;
            	        }
            	        else if ( ( LA255_1 == PLSQL_NON_RESERVED_PIVOT ) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"lob")) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"lob")) && EvaluatePredicate(synpred68_PLSQLALLV1_fragment)) )
            	        {
            	            alt255 = 1;
            	        }
            	        else if ( ( LA255_1 == PLSQL_NON_RESERVED_UNPIVOT ) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"lob")) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"lob")) && EvaluatePredicate(synpred68_PLSQLALLV1_fragment)) )
            	        {
            	            alt255 = 1;
            	        }
            	        else if ( ( LA255_1 == SQL92_RESERVED_FETCH ) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"lob")) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"varray") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"lob")) && EvaluatePredicate(synpred68_PLSQLALLV1_fragment)) )
            	        {
            	            alt255 = 1;
            	        }
            	        else if ( ( LA255_1 == SQL92_RESERVED_UNIQUE ) && (EvaluatePredicate(synpred68_PLSQLALLV1_fragment) && EvaluatePredicate(synpred68_PLSQLALLV1_fragment) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"disable") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"enable"))) )
            	        {
            	            // A second token of SQL92_RESERVED_UNIQUE, like SQL92_RESERVED_ALL
            	            // further down, counts as an attribute only after disable or enable.
            	            alt255 = 1;
            	        }
            	        else if ( ( LA255_1 == SQL92_RESERVED_TABLE ) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"mapping")) )
            	        {
            	            // A first word of mapping with SQL92_RESERVED_TABLE next needs the
            	            // third token to decide between the mapping-table clause and the
            	            // attribute alternative.
            	            int LA255_20 = input.LA(3);

            	            if ( ( LA255_20 == PLSQL_RESERVED_LOCK ) && (EvaluatePredicate(synpred68_PLSQLALLV1_fragment) && EvaluatePredicate(synpred68_PLSQLALLV1_fragment) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"disable") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"enable"))) )
            	            {
            	                alt255 = 1;
            	            }
            	            else if ( ( LA255_20 == REGULAR_ID ) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"mapping")) )
            	            {
            	                // Example: MAPPING TABLE followed by a REGULAR_ID third token
            	                // selects alter_mapping_table_clause.
            	                alt255 = 5;
            	            }
            	            else 
            	            {
            	                // Neither third-token case fits, so decision 255 fails here under
            	                // the same backtracking rule as the other dead ends.
            	                if ( state.backtracking > 0 ) {state.failed = true; return ;}
            	                NoViableAltException nvae_d255s20 =
            	                    new NoViableAltException("", 255, DOUBLE_PERIOD, input);

            	                throw nvae_d255s20;
            	            }
            	        }
            	        else if ( ( LA255_1 == SQL92_RESERVED_ALL ) && (EvaluatePredicate(synpred68_PLSQLALLV1_fragment) && EvaluatePredicate(synpred68_PLSQLALLV1_fragment) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"disable") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"enable"))) )
            	        {
            	            alt255 = 1;
            	        }
            	        else if ( ( LA255_1 == T__222 ) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"add")) )
            	        {
            	            // After add, a second token of type T__222 leads straight to the
            	            // add-subpartition alternatives without needing a third token.
            	            alt255 = 2;
            	        }
            	        else if ( ( LA255_1 == SQL92_RESERVED_VALUES ) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"add")) )
            	        {
            	            // Example: ADD VALUES ( … ) selects alternative 3, which then matches
            	            // add_key, values_key and a parenthesised constant_list.
            	            alt255 = 3;
            	        }
            	        else 
            	        {
            	            // A REGULAR_ID first token whose second token matches none of the
            	            // cases above leaves no viable alternative.
            	            if ( state.backtracking > 0 ) {state.failed = true; return ;}
            	            NoViableAltException nvae_d255s1 =
            	                new NoViableAltException("", 255, 1, input);

            	            throw nvae_d255s1;
            	        }
            	    }
            	    else if ( ( LA255_0 == PLSQL_RESERVED_COMPRESS ) && (EvaluatePredicate(synpred68_PLSQLALLV1_fragment)) )
            	    {
            	        // A first token of PLSQL_RESERVED_COMPRESS or, in the next branch,
            	        // PLSQL_RESERVED_NOCOMPRESS is accepted as an attribute only when the
            	        // synpred68 predicate passes.
            	        alt255 = 1;
            	    }
            	    else if ( ( LA255_0 == PLSQL_RESERVED_NOCOMPRESS ) && (EvaluatePredicate(synpred68_PLSQLALLV1_fragment)) )
            	    {
            	        alt255 = 1;
            	    }
            	    else if ( (LA255_0 == SEMICOLON || LA255_0 == SOLIDUS) && (EvaluatePredicate(synpred68_PLSQLALLV1_fragment)) )
            	    {
            	        // Statement-end tokens right after the partition name also select
            	        // alternative 1 once the predicate passes. In that case input that stops
            	        // right after the partition name is handed to partition_attributes_blank.
            	        alt255 = 1;
            	    }
            	    else if ( ( LA255_0 == EOF ) && (EvaluatePredicate(synpred68_PLSQLALLV1_fragment)) )
            	    {
            	        alt255 = 1;
            	    }
            	    else if ( ( LA255_0 == SQL92_RESERVED_DROP ) )
            	    {
            	        // DROP needs no further lookahead because alternative 3 is the only one
            	        // that starts with it. DROP VALUES ( … ) is therefore the only drop form
            	        // this rule accepts.
            	        alt255 = 3;
            	    }
            	    else 
            	    {
            	        // Any other first token matches no alternative. The rule fails quietly
            	        // while backtracking and throws otherwise.
            	        if ( state.backtracking > 0 ) {state.failed = true; return ;}
            	        NoViableAltException nvae_d255s0 =
            	            new NoViableAltException("", 255, 0, input);

            	        throw nvae_d255s0;
            	    }
            	}
            	finally 
            	{
            	}
            	// Runs the alternative picked above. Every case returns at once when state.failed
            	// is set after a sub-rule call.
            	switch (alt255) 
            	{
            	    // Alternative 1: the partition attribute list.
            	    case 1 :
            	        // partition_attributes_blank
            	        {
            	        	// The follow set pushed here belongs to this call site, so recovery
            	        	// inside partition_attributes_blank knows the tokens that may come
            	        	// after it in this rule.
            	        	PushFollow(Follow._partition_attributes_blank_in_modify_table_partition_range_hash_list_Combined4712);
            	        	partition_attributes_blank();
            	        	state._fsp--;
            	        	if (state.failed) return ;
            	        }
            	        break;
            	    // Alternative 2: one of the three add-subpartition forms, which the first
            	    // tokens alone do not tell apart.
            	    case 2 :
            	        // ( add_range_subpartition | add_hash_subpartition | add_list_subpartition )
            	        {
            	        	// The starting value is always replaced by the predictor result below.
            	        	int alt250 = 3;
            	        	try 
            	        	{
            	        	    // The dfa250 predictor chooses among the range, hash and list
            	        	    // forms. A NoViableAltException from it is rethrown unchanged to
            	        	    // the handler at the end of this method.
            	        	    alt250 = dfa250.Predict(input);
            	        	}
            	        	catch (NoViableAltException)
            	        	{
            	        	    throw;
            	        	}
            	        	// Cases 1 to 3 follow the order of the three add-subpartition rules in
            	        	// the rule comment.
            	        	switch (alt250) 
            	        	{
            	        	    case 1 :
            	        	        // add_range_subpartition
            	        	        {
            	        	        	PushFollow(Follow._add_range_subpartition_in_modify_table_partition_range_hash_list_Combined4719);
            	        	        	add_range_subpartition();
            	        	        	state._fsp--;
            	        	        	if (state.failed) return ;
            	        	        }
            	        	        break;
            	        	    case 2 :
            	        	        // add_hash_subpartition
            	        	        {
            	        	        	PushFollow(Follow._add_hash_subpartition_in_modify_table_partition_range_hash_list_Combined4724);
            	        	        	add_hash_subpartition();
            	        	        	state._fsp--;
            	        	        	if (state.failed) return ;
            	        	        }
            	        	        break;
            	        	    case 3 :
            	        	        // add_list_subpartition
            	        	        {
            	        	        	PushFollow(Follow._add_list_subpartition_in_modify_table_partition_range_hash_list_Combined4729);
            	        	        	add_list_subpartition();
            	        	        	state._fsp--;
            	        	        	if (state.failed) return ;
            	        	        }
            	        	        break;

            	        	}
            	        }
            	        break;
            	    // Alternative 3: add or drop a list of values. The keyword is matched first,
            	    // then values_key, then the parenthesised constant list.
            	    case 3 :
            	        // ( add_key | drop_key ) values_key LEFT_PAREN constant_list RIGHT_PAREN
            	        {
            	        	// ( add_key | drop_key )
            	        	int alt251 = 2;
            	        	try 
            	        	{
            	        	    // Decision 255 chose alternative 3 only when the first token was
            	        	    // add as a REGULAR_ID or a DROP token. This check repeats that
            	        	    // test to pick which keyword rule to call.
            	        	    int LA251_0 = input.LA(1);

            	        	    if ( ( LA251_0 == REGULAR_ID ) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"add")) )
            	        	    {
            	        	        alt251 = 1;
            	        	    }
            	        	    else if ( ( LA251_0 == SQL92_RESERVED_DROP ) )
            	        	    {
            	        	        alt251 = 2;
            	        	    }
            	        	    else 
            	        	    {
            	        	        // Same dead-end handling as decision 255: set state.failed
            	        	        // when backtracking, throw otherwise.
            	        	        if ( state.backtracking > 0 ) {state.failed = true; return ;}
            	        	        NoViableAltException nvae_d251s0 =
            	        	            new NoViableAltException("", 251, 0, input);

            	        	        throw nvae_d251s0;
            	        	    }
            	        	}
            	        	finally 
            	        	{
            	        	}
            	        	switch (alt251) 
            	        	{
            	        	    case 1 :
            	        	        // add_key
            	        	        {
            	        	        	PushFollow(Follow._add_key_in_modify_table_partition_range_hash_list_Combined4738);
            	        	        	add_key();
            	        	        	state._fsp--;
            	        	        	if (state.failed) return ;
            	        	        }
            	        	        break;
            	        	    case 2 :
            	        	        // drop_key
            	        	        {
            	        	        	PushFollow(Follow._drop_key_in_modify_table_partition_range_hash_list_Combined4742);
            	        	        	drop_key();
            	        	        	state._fsp--;
            	        	        	if (state.failed) return ;
            	        	        }
            	        	        break;

            	        	}

            	        	// values_key is required in both the add and the drop form, so it is
            	        	// matched after the keyword switch rather than inside each case.
            	        	PushFollow(Follow._values_key_in_modify_table_partition_range_hash_list_Combined4745);
            	        	values_key();
            	        	state._fsp--;
            	        	if (state.failed) return ;
            	        	// Match consumes the expected LEFT_PAREN. On a mismatch while
            	        	// backtracking it sets state.failed instead of throwing, hence the
            	        	// immediate check.
            	        	Match(input,LEFT_PAREN,Follow._LEFT_PAREN_in_modify_table_partition_range_hash_list_Combined4747); if (state.failed) return ;
            	        	PushFollow(Follow._constant_list_in_modify_table_partition_range_hash_list_Combined4749);
            	        	constant_list();
            	        	state._fsp--;
            	        	if (state.failed) return ;
            	        	// The closing RIGHT_PAREN must directly follow constant_list. Any
            	        	// other token fails here, or throws outside backtracking.
            	        	Match(input,RIGHT_PAREN,Follow._RIGHT_PAREN_in_modify_table_partition_range_hash_list_Combined4751); if (state.failed) return ;

            	        }
            	        break;
            	    // Alternative 4: coalesce_key and subpartition_key are required, and the
            	    // update-index and parallel clauses after them are each optional, in that
            	    // order.
            	    case 4 :
            	        // coalesce_key subpartition_key ( update_index_clause )? ( parallel_clause )?
            	        {
            	        	PushFollow(Follow._coalesce_key_in_modify_table_partition_range_hash_list_Combined4755);
            	        	coalesce_key();
            	        	state._fsp--;
            	        	if (state.failed) return ;
            	        	PushFollow(Follow._subpartition_key_in_modify_table_partition_range_hash_list_Combined4757);
            	        	subpartition_key();
            	        	state._fsp--;
            	        	if (state.failed) return ;
            	        	// ( update_index_clause )?
            	        	int alt252 = 2;
            	        	// Decision 252 enters update_index_clause only on positive evidence.
            	        	// Otherwise alt252 keeps 2 and the clause is skipped without consuming
            	        	// anything.
            	        	try 
            	        	{
            	        	    int LA252_0 = input.LA(1);

            	        	    // An SQL92_RESERVED_UPDATE token alone is enough to start
            	        	    // update_index_clause.
            	        	    if ( ( LA252_0 == SQL92_RESERVED_UPDATE ) )
            	        	    {
            	        	        alt252 = 1;
            	        	    }
            	        	    else if ( ( LA252_0 == REGULAR_ID ) )
            	        	    {
            	        	        // Without UPDATE, the clause is taken only when the next three
            	        	        // tokens are REGULAR_IDs and the first one reads invalidate,
            	        	        // ignoring case.
            	        	        int LA252_2 = input.LA(2);

            	        	        if ( ( LA252_2 == REGULAR_ID ) )
            	        	        {
            	        	            int LA252_3 = input.LA(3);

            	        	            if ( ( LA252_3 == REGULAR_ID ) )
            	        	            {
            	        	                int LA252_4 = input.LA(4);

            	        	                if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"invalidate")) )
            	        	                {
            	        	                    alt252 = 1;
            	        	                }
            	        	            }
            	        	        }
            	        	    }
            	        	}
            	        	finally 
            	        	{
            	        	}
            	        	// Case 1 is the only case; alt252 equal to 2 means the optional clause
            	        	// is absent.
            	        	switch (alt252) 
            	        	{
            	        	    case 1 :
            	        	        // update_index_clause
            	        	        {
            	        	        	PushFollow(Follow._update_index_clause_in_modify_table_partition_range_hash_list_Combined4759);
            	        	        	update_index_clause();
            	        	        	state._fsp--;
            	        	        	if (state.failed) return ;
            	        	        }
            	        	        break;

            	        	}

            	        	// ( parallel_clause )?
            	        	int alt253 = 2;
            	        	// Decision 253 enters parallel_clause only when the first word is
            	        	// noparallel or parallel and the following token fits one of the
            	        	// shapes tested below.
            	        	try 
            	        	{
            	        	    int LA253_0 = input.LA(1);

            	        	    // The outer test also accepts disable and enable, but every inner
            	        	    // test needs noparallel or parallel, so a leading disable or
            	        	    // enable leaves the clause skipped.
            	        	    if ( ( LA253_0 == REGULAR_ID ) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"noparallel") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"parallel") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"disable") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"enable")) )
            	        	    {
            	        	        int LA253_1 = input.LA(2);

            	        	        // Example: PARALLEL followed by another REGULAR_ID takes the
            	        	        // clause, because the test below only needs the first word to
            	        	        // be parallel or noparallel.
            	        	        if ( ( LA253_1 == REGULAR_ID ) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"noparallel") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"parallel") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"disable") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"enable")) )
            	        	        {
            	        	            int LA253_3 = input.LA(3);

            	        	            if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"noparallel") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"parallel")) )
            	        	            {
            	        	                alt253 = 1;
            	        	            }
            	        	        }
            	        	        else if ( (LA253_1 == EOF || LA253_1 == SEMICOLON || LA253_1 == SOLIDUS) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"noparallel") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"parallel")) )
            	        	        {
            	        	            // Example: NOPARALLEL ; has a SEMICOLON second token, so
            	        	            // the clause is taken and ends the statement.
            	        	            alt253 = 1;
            	        	        }
            	        	        else if ( (LA253_1 == 6 || LA253_1 == 33 || LA253_1 == 51 || LA253_1 == UNSIGNED_INTEGER) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"parallel")) )
            	        	        {
            	        	            // Example: PARALLEL 4 has an UNSIGNED_INTEGER second
            	        	            // token, so the clause is taken. A bare number after
            	        	            // noparallel does not qualify here.
            	        	            alt253 = 1;
            	        	        }
            	        	    }
            	        	}
            	        	finally 
            	        	{
            	        	}
            	        	// alt253 equal to 2 means no parallel clause, and the rule ends after
            	        	// the update-index check.
            	        	switch (alt253) 
            	        	{
            	        	    case 1 :
            	        	        // parallel_clause
            	        	        {
            	        	        	PushFollow(Follow._parallel_clause_in_modify_table_partition_range_hash_list_Combined4762);
            	        	        	parallel_clause();
            	        	        	state._fsp--;
            	        	        	if (state.failed) return ;
            	        	        }
            	        	        break;

            	        	}


            	        }
            	        break;
            	    // Alternative 5: the mapping-table clause, chosen only through the MAPPING
            	    // TABLE lookahead above.
            	    case 5 :
            	        // alter_mapping_table_clause
            	        {
            	        	// The whole clause, including the mapping word already seen by the
            	        	// prediction, is consumed by alter_mapping_table_clause.
            	        	PushFollow(Follow._alter_mapping_table_clause_in_modify_table_partition_range_hash_list_Combined4767);
            	        	alter_mapping_table_clause();
            	        	state._fsp--;
            	        	if (state.failed) return ;
            	        }
            	        break;
            	    // Alternative 6: an optional rebuild_key, then unusable_key, local_key and
            	    // indexes_key in fixed order.
            	    case 6 :
            	        // ( rebuild_key )? unusable_key local_key indexes_key
            	        {
            	        	// ( rebuild_key )?
            	        	int alt254 = 2;
            	        	// Decision 254 takes rebuild_key only when it sees a full run of
            	        	// keyword tokens after it. Otherwise the first word is left for
            	        	// unusable_key.
            	        	try 
            	        	{
            	        	    int LA254_0 = input.LA(1);

            	        	    // Each nested level below requires one more REGULAR_ID, up to five
            	        	    // tokens ahead, while the first word still reads rebuild or
            	        	    // unusable.
            	        	    if ( ( LA254_0 == REGULAR_ID ) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"rebuild") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"unusable")) )
            	        	    {
            	        	        int LA254_1 = input.LA(2);

            	        	        if ( ( LA254_1 == REGULAR_ID ) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"rebuild") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"unusable")) )
            	        	        {
            	        	            int LA254_3 = input.LA(3);

            	        	            // Example: REBUILD UNUSABLE LOCAL INDEXES ; gives
            	        	            // REGULAR_IDs at LA(1) to LA(4) and a SEMICOLON at LA(5),
            	        	            // which reaches the statement-end test and takes
            	        	            // rebuild_key.
            	        	            if ( ( LA254_3 == REGULAR_ID ) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"rebuild") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"unusable")) )
            	        	            {
            	        	                int LA254_4 = input.LA(4);

            	        	                if ( ( LA254_4 == REGULAR_ID ) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"rebuild") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"unusable")) )
            	        	                {
            	        	                    int LA254_5 = input.LA(5);

            	        	                    if ( ( LA254_5 == REGULAR_ID ) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"rebuild") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"unusable")) )
            	        	                    {
            	        	                        int LA254_6 = input.LA(6);

            	        	                        // With a fifth REGULAR_ID present, only the first
            	        	                        // word rebuild enables the optional keyword.
            	        	                        if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"rebuild")) )
            	        	                        {
            	        	                            alt254 = 1;
            	        	                        }
            	        	                    } else if ( (LA254_5 == EOF || LA254_5 == SEMICOLON || LA254_5 == SOLIDUS) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"rebuild")) )
            	        	                    {
            	        	                        // A statement end at LA(5) after four REGULAR_IDs
            	        	                        // takes rebuild_key when the first word is rebuild.
            	        	                        // UNUSABLE LOCAL INDEXES ; runs out of REGULAR_IDs
            	        	                        // at LA(4), so rebuild is skipped.
            	        	                        alt254 = 1;
            	        	                    }
            	        	                }
            	        	            }
            	        	        }
            	        	    }
            	        	}
            	        	finally 
            	        	{
            	        	}
            	        	// alt254 equal to 2 skips rebuild_key and goes straight to the
            	        	// required unusable_key.
            	        	switch (alt254) 
            	        	{
            	        	    case 1 :
            	        	        // rebuild_key
            	        	        {
            	        	        	PushFollow(Follow._rebuild_key_in_modify_table_partition_range_hash_list_Combined4771);
            	        	        	rebuild_key();
            	        	        	state._fsp--;
            	        	        	if (state.failed) return ;
            	        	        }
            	        	        break;

            	        	}

            	        	// The three required keywords are matched in this fixed order. A
            	        	// failure in any of them stops the rule through the state.failed
            	        	// check.
            	        	PushFollow(Follow._unusable_key_in_modify_table_partition_range_hash_list_Combined4774);
            	        	unusable_key();
            	        	state._fsp--;
            	        	if (state.failed) return ;
            	        	PushFollow(Follow._local_key_in_modify_table_partition_range_hash_list_Combined4776);
            	        	local_key();
            	        	state._fsp--;
            	        	if (state.failed) return ;
            	        	// indexes_key is the last token sequence of alternative 6. Control
            	        	// then leaves the switch with nothing more to match in this rule.
            	        	PushFollow(Follow._indexes_key_in_modify_table_partition_range_hash_list_Combined4778);
            	        	indexes_key();
            	        	state._fsp--;
            	        	if (state.failed) return ;

            	        }
            	        break;

            	}


            }

            }
	        catch (RecognitionException re)
			{ 
				// Reached only when not backtracking, since the backtracking paths above set
				// state.failed and return instead of throwing. ReportError records the problem
				// before recovery starts.
				ReportError(re);
				// Recover skips input tokens so that parsing can resume at a token that may follow
				// this rule, using the follow sets pushed by the callers.
				Recover(input,re);
			}
            finally
            {
                  // Runs on normal completion, on every early return after state.failed, and after
                  // recovery, keeping it paired with EnterRule.
                  LeaveRule("modify_table_partition_range_hash_list_Combined", QS_OTHER_CH);
            
			}
            // The rule returns no value. Its outcome is the tokens consumed and, when speculating,
            // the state.failed flag.
            return ;
        }
        #endregion
    }
}
