/*
 * Recognises the partition clauses that can follow ALTER INDEX by looking ahead one to three
 * tokens, picking one grammar alternative, and calling the sub-rule for it. Most keywords arrive
 * as plain REGULAR_ID tokens, so alternatives are told apart by comparing token text without
 * regard to case; only a few words, such as DROP, DEFAULT and FOR, have their own token types. All
 * rules share the token stream in input, the state.failed and state.backtracking flags, and the
 * follow stack kept by PushFollow/PopFollow. A failed match either sets state.failed and returns
 * while backtracking, or throws NoViableAltException, which the rule's own catch reports and
 * recovers from.
 */
namespace  Talmerex.VisualExpert.ParserV2.Grammars 
{
using System.Collections.Generic;
using Antlr.Runtime;
using IList 		= System.Collections.IList;
using ArrayList 	= System.Collections.ArrayList;

using Antlr.Runtime.Tree;
// ReSharper disable ConditionIsAlwaysTrueOrFalse
// ReSharper disable EmptyGeneralCatchClause
	
public partial class PLSQLALLV1Parser : BaseParser
{
    // $ANTLR start "alter_index_partitioning"
    // PLSQLALLV1.g:1151:1: alter_index_partitioning : ( add_hash_index_partition | rename_index_partition | drop_index_partition | split_index_partition | coalesce_index_partition | modify_index_default_attrs_AND_index_partition_AND_index_subpartition );
    [GrammarRule("alter_index_partitioning")]
    private void alter_index_partitioning()
    {
        // EnterRule is paired with the LeaveRule in the finally block, so even the early returns
        // on backtracking failure still leave the rule.
        EnterRule("alter_index_partitioning", NEWLINE);

        try
        {
            // PLSQLALLV1.g:1152:2: ( add_hash_index_partition | rename_index_partition | drop_index_partition | split_index_partition | coalesce_index_partition | modify_index_default_attrs_AND_index_partition_AND_index_subpartition )
            int alt6 = 6;

            try
            {
                // One token of lookahead picks the alternative; the rule never consumes tokens
                // before it has chosen a branch.
                int LA6_2 = input.LA(1);

                if ((LA6_2 == REGULAR_ID))
                {
                    int LA6_3 = input.LA(2);


                    // Only the current token's text is compared, case-insensitively, so "ADD",
                    // "add" and "Add" all select the add-hash branch (alternative 1).
                    if ((input.LT(1).getText().equalsIgnoreCase("add")))
                    {
                        alt6 = 1;
                    }
                    else if ((input.LT(1).getText().equalsIgnoreCase("rename")))
                    {
                        alt6 = 2;
                    }
                    else if ((input.LT(1).getText().equalsIgnoreCase("split")))
                    {
                        alt6 = 4;
                    }
                    else if ((input.LT(1).getText().equalsIgnoreCase("coalesce")))
                    {
                        alt6 = 5;
                    }
                    else if ((input.LT(1).getText().equalsIgnoreCase("modify")))
                    {
                        alt6 = 6;

                    }
                    else
                    {
                        // While backtracking, a failed prediction only raises state.failed and
                        // returns, so the caller can try another path without an error being
                        // reported.
                        if (state.backtracking > 0) {state.failed = true; return ;}
                        // Outside backtracking, a REGULAR_ID whose text is none of add, rename,
                        // split, coalesce or modify ends up here, for example "SHRINK"; the catch
                        // below reports it and recovers.
                        NoViableAltException nvae =
                            new NoViableAltException("", 133, 1, input);

                        throw nvae;
                    }
                }
                else if ((LA6_2 == SQL92_RESERVED_DROP))
                {
                    // DROP has its own token type, so it is recognised by type rather than by text
                    // and needs no text comparison.
                    alt6 = 3;
                }
                else
                {
                    // Any first token that is neither a REGULAR_ID nor DROP, such as a semicolon,
                    // fails the decision in the same way.
                    if (state.backtracking > 0) {state.failed = true; return ;}
                    NoViableAltException nvae =
                        new NoViableAltException("", 133, 0, input);

                    throw nvae;
                }
            }
            finally
            {
            }
            // alt6 always holds 1 to 6 when this line is reached, because every other outcome
            // above has already returned or thrown.
            switch (alt6) 
            	{
            	    case 1 :
            	        // PLSQLALLV1.g:1154:3: add_hash_index_partition
            	        {
            	        	// The follow set pushed before each sub-rule call is used for error
            	        	// recovery inside that call; PopFollow must run before the next push
            	        	// so the stack stays balanced.
            	        	PushFollow(Follow._add_hash_index_partition_in_alter_index_partitioning2955);
            	        	add_hash_index_partition();
            	        	PopFollow();
            	        	// When the sub-rule failed during backtracking, this rule stops at
            	        	// once and passes the failure on to its caller.
            	        	if (state.failed) return ;

            	        }
            	        break;
            	    case 2 :
            	        // PLSQLALLV1.g:1155:5: rename_index_partition
            	        {
            	        	PushFollow(Follow._rename_index_partition_in_alter_index_partitioning2959);
            	        	rename_index_partition();
            	        	PopFollow();
            	        	if (state.failed) return ;

            	        }
            	        break;
            	    case 3 :
            	        // PLSQLALLV1.g:1156:5: drop_index_partition
            	        {
            	        	PushFollow(Follow._drop_index_partition_in_alter_index_partitioning2963);
            	        	drop_index_partition();
            	        	PopFollow();
            	        	if (state.failed) return ;

            	        }
            	        break;
            	    case 4 :
            	        // PLSQLALLV1.g:1157:5: split_index_partition
            	        {
            	        	PushFollow(Follow._split_index_partition_in_alter_index_partitioning2967);
            	        	split_index_partition();
            	        	PopFollow();
            	        	if (state.failed) return ;

            	        }
            	        break;
            	    case 5 :
            	        // PLSQLALLV1.g:1158:5: coalesce_index_partition
            	        {
            	        	PushFollow(Follow._coalesce_index_partition_in_alter_index_partitioning2971);
            	        	coalesce_index_partition();
            	        	PopFollow();
            	        	if (state.failed) return ;

            	        }
            	        break;
            	    case 6 :
            	        // PLSQLALLV1.g:1159:5: modify_index_default_attrs_AND_index_partition_AND_index_subpartition
            	        {
            	        	PushFollow(Follow._modify_index_default_attrs_AND_index_partition_AND_index_subpartition_in_alter_index_partitioning2976);
            	        	modify_index_default_attrs_AND_index_partition_AND_index_subpartition();
            	        	PopFollow();
            	        	if (state.failed) return ;

            	        }
            	        break;

            	}
        }
        catch (RecognitionException re)
        {
            // A recognition error is reported and the stream is resynchronised, and then the
            // method returns normally, so callers carry on parsing after it.
            ReportError(re);
            Recover(input,re);
        }
        finally
        {
            // This runs on every exit path: normal completion, an early return on state.failed, or
            // a caught exception.
            LeaveRule("alter_index_partitioning", NEWLINE);
        }
        return ;
    }
    // $ANTLR end "alter_index_partitioning"


    // $ANTLR start "modify_index_default_attrs_AND_index_partition_AND_index_subpartition"
    // PLSQLALLV1.g:1162:1: modify_index_default_attrs_AND_index_partition_AND_index_subpartition : modify_key modify_index_options ;
    [GrammarRule("modify_index_default_attrs_AND_index_partition_AND_index_subpartition")]
    private void modify_index_default_attrs_AND_index_partition_AND_index_subpartition()
    {
        // Fixed sequence: the MODIFY keyword first, then one of the three modify options. If the
        // keyword fails while backtracking, the options rule is never entered.
        EnterRule("modify_index_default_attrs_AND_index_partition_AND_index_subpartition", NOT_EQUAL_OP);

        try
        {
            // PLSQLALLV1.g:1162:84: ( modify_key modify_index_options )
            // PLSQLALLV1.g:1163:2: modify_key modify_index_options
            {
            	PushFollow(Follow._modify_key_in_modify_index_default_attrs_AND_index_partition_AND_index_subpartition2989);
            	modify_key();
            	PopFollow();
            	if (state.failed) return ;
            	PushFollow(Follow._modify_index_options_in_modify_index_default_attrs_AND_index_partition_AND_index_subpartition2991);
            	modify_index_options();
            	PopFollow();
            	// Because the sub-rule is called last, a failure here changes nothing beyond
            	// passing state.failed upward.
            	if (state.failed) return ;

            }
        }
        catch (RecognitionException re)
        {
            ReportError(re);
            Recover(input,re);
        }
        finally
        {
            LeaveRule("modify_index_default_attrs_AND_index_partition_AND_index_subpartition", NOT_EQUAL_OP);
        }
        return ;
    }
    // $ANTLR end "modify_index_default_attrs_AND_index_partition_AND_index_subpartition"


    // $ANTLR start "modify_index_options"
    // PLSQLALLV1.g:1165:1: modify_index_options : ( modify_index_default_attrs | modify_index_partition | modify_index_subpartition );
    [GrammarRule("modify_index_options")]
    private void modify_index_options()
    {
        EnterRule("modify_index_options", O);

        try
        {
            // PLSQLALLV1.g:1166:2: ( modify_index_default_attrs | modify_index_partition | modify_index_subpartition )
            int alt7 = 3;

            try
            {
                // DEFAULT has its own token type and selects default attributes; PARTITION and
                // SUBPARTITION are REGULAR_ID tokens and are told apart by their text.
                int LA7_2 = input.LA(1);

                if ((LA7_2 == SQL92_RESERVED_DEFAULT))
                {
                    alt7 = 1;
                }
                else if ((LA7_2 == REGULAR_ID && (input.LT(1).getText().equalsIgnoreCase("partition") || input.LT(1).getText().equalsIgnoreCase("subpartition"))))
                {
                    int LA7_3 = input.LA(2);


                    // For example "MODIFY PARTITION p1 UNUSABLE" gives alternative 2 and "MODIFY
                    // SUBPARTITION sp1 UNUSABLE" gives alternative 3.
                    if ((input.LT(1).getText().equalsIgnoreCase("partition")))
                    {
                        alt7 = 2;
                    }
                    else if ((input.LT(1).getText().equalsIgnoreCase("subpartition")))
                    {
                        alt7 = 3;
                    }
                    else
                    {
                        if (state.backtracking > 0) {state.failed = true; return ;}
                        NoViableAltException nvae =
                            new NoViableAltException("", 134, 2, input);

                        throw nvae;
                    }
                }
                else
                {
                    // A REGULAR_ID with any other text, or any other token type, cannot start a
                    // modify option and fails here.
                    if (state.backtracking > 0) {state.failed = true; return ;}
                    NoViableAltException nvae =
                        new NoViableAltException("", 134, 0, input);

                    throw nvae;
                }
            }
            finally
            {
            }
            // Each branch consumes the whole option, including the PARTITION, SUBPARTITION or
            // DEFAULT word, because this rule has consumed nothing before it.
            switch (alt7) 
            	{
            	    case 1 :
            	        // PLSQLALLV1.g:1168:3: modify_index_default_attrs
            	        {
            	        	PushFollow(Follow._modify_index_default_attrs_in_modify_index_options3012);
            	        	modify_index_default_attrs();
            	        	PopFollow();
            	        	if (state.failed) return ;

            	        }
            	        break;
            	    case 2 :
            	        // PLSQLALLV1.g:1169:5: modify_index_partition
            	        {
            	        	PushFollow(Follow._modify_index_partition_in_modify_index_options3016);
            	        	modify_index_partition();
            	        	PopFollow();
            	        	if (state.failed) return ;

            	        }
            	        break;
            	    case 3 :
            	        // PLSQLALLV1.g:1170:5: modify_index_subpartition
            	        {
            	        	PushFollow(Follow._modify_index_subpartition_in_modify_index_options3020);
            	        	modify_index_subpartition();
            	        	PopFollow();
            	        	if (state.failed) return ;

            	        }
            	        break;

            	}
        }
        catch (RecognitionException re)
        {
            ReportError(re);
            Recover(input,re);
        }
        finally
        {
            LeaveRule("modify_index_options", O);
        }
        return ;
    }
    // $ANTLR end "modify_index_options"


    // $ANTLR start "modify_index_default_attrs"
    // PLSQLALLV1.g:1172:1: modify_index_default_attrs : default_key attributes_key ( for_key partition_key partition_name )? ( ( physical_attributes_clause_blank )=> | ( tablespace_key ( tablespace_name | default_key ) )=> | logging_clause )* ;
    [GrammarRule("modify_index_default_attrs")]
    private void modify_index_default_attrs()
    {
        // Parses DEFAULT ATTRIBUTES, an optional FOR PARTITION name, then any number of attribute
        // clauses in any order. For example "DEFAULT ATTRIBUTES FOR PARTITION p1 PCTFREE 10
        // LOGGING;" takes the FOR branch, then loops through the physical-attributes branch for
        // PCTFREE and the logging branch for LOGGING, and stops at the semicolon.
        EnterRule("modify_index_default_attrs", P);

        try
        {
            // PLSQLALLV1.g:1173:2: ( default_key attributes_key ( for_key partition_key partition_name )? ( ( physical_attributes_clause_blank )=> | ( tablespace_key ( tablespace_name | default_key ) )=> | logging_clause )* )
            // PLSQLALLV1.g:1174:2: default_key attributes_key ( for_key partition_key partition_name )? ( ( physical_attributes_clause_blank )=> | ( tablespace_key ( tablespace_name | default_key ) )=> | logging_clause )*
            {
            	// The two leading keywords are required; if either one fails, the optional parts
            	// are never tried.
            	PushFollow(Follow._default_key_in_modify_index_default_attrs3031);
            	default_key();
            	PopFollow();
            	if (state.failed) return ;
            	PushFollow(Follow._attributes_key_in_modify_index_default_attrs3033);
            	attributes_key();
            	PopFollow();
            	if (state.failed) return ;
            	// PLSQLALLV1.g:1175:6: ( for_key partition_key partition_name )?
            	int alt8 = 2;

            	try
            	{
            	    // The optional FOR clause is taken only when the next token is the FOR token
            	    // type; otherwise alt8 stays 2 and nothing is consumed.
            	    int LA8_2 = input.LA(1);

            	    if ((LA8_2 == SQL92_RESERVED_FOR))
            	    {
            	        alt8 = 1;
            	    }
            	}
            	finally
            	{
            	}
            	switch (alt8) 
            	{
            	    case 1 :
            	        // PLSQLALLV1.g:1176:7: for_key partition_key partition_name
            	        {
            	        	PushFollow(Follow._for_key_in_modify_index_default_attrs3036);
            	        	for_key();
            	        	PopFollow();
            	        	if (state.failed) return ;
            	        	PushFollow(Follow._partition_key_in_modify_index_default_attrs3038);
            	        	partition_key();
            	        	PopFollow();
            	        	if (state.failed) return ;
            	        	PushFollow(Follow._partition_name_in_modify_index_default_attrs3040);
            	        	partition_name();
            	        	PopFollow();
            	        	if (state.failed) return ;

            	        }
            	        break;

            	}

            	// PLSQLALLV1.g:1177:8: ( ( physical_attributes_clause_blank )=> | ( tablespace_key ( tablespace_name | default_key ) )=> | logging_clause )*
            	bool loop12 = true;
            	// Each pass looks at the next one or two tokens and picks one clause; alt12 starts
            	// at 4, which means "no clause", so the loop ends as soon as no known word
            	// follows.
            	do 
            	{
            	    int alt12 = 4;

            	    try
            	    {
            	        int LA12_2 = input.LA(1);

            	        // The first token must be a REGULAR_ID whose text is one of the listed
            	        // attribute, tablespace or logging words; any other token leaves alt12 at
            	        // 4 and ends the loop.
            	        if ((LA12_2 == REGULAR_ID && ((input.LT(1).getText().equalsIgnoreCase("opaque") || input.LT(1).getText().equalsIgnoreCase("monitoring") || input.LT(1).getText().equalsIgnoreCase("id") || input.LT(1).getText().equalsIgnoreCase("nologging") || input.LT(1).getText().equalsIgnoreCase("compute") || input.LT(1).getText().equalsIgnoreCase("initrans") || input.LT(1).getText().equalsIgnoreCase("maxtrans") || input.LT(1).getText().equalsIgnoreCase("pctused") || input.LT(1).getText().equalsIgnoreCase("tablespace") || input.LT(1).getText().equalsIgnoreCase("logging") || input.LT(1).getText().equalsIgnoreCase("storage") || input.LT(1).getText().equalsIgnoreCase("usage") || input.LT(1).getText().equalsIgnoreCase("pctfree")) || (input.LT(1).getText().equalsIgnoreCase("filesystem_like_logging")))))
        	        {
        	            int LA12_4 = input.LA(2);

        	            // TABLESPACE is taken only when the second token has one of the listed
        	            // types. "TABLESPACE" followed by some other token matches none of the
        	            // branches below, so the loop ends without consuming it.
        	            if (((LA12_4 == 24 || LA12_4 == 45 || (LA12_4 >= PLSQL_NON_RESERVED_PIVOT && LA12_4 <= PLSQL_NON_RESERVED_UNPIVOT) || LA12_4 == 81 || LA12_4 == REGULAR_ID || (LA12_4 >= SQL92_RESERVED_CURRENT && LA12_4 <= SQL92_RESERVED_CURSOR) || (LA12_4 >= SQL92_RESERVED_DEFAULT && LA12_4 <= SQL92_RESERVED_DELETE) || (LA12_4 >= SQL92_RESERVED_EXCEPTION && LA12_4 <= SQL92_RESERVED_FETCH) || LA12_4 == SQL92_RESERVED_PRIOR || LA12_4 == SQL92_RESERVED_TRUE) && (input.LT(1).getText().equalsIgnoreCase("tablespace"))))
        	            {
        	                alt12 = 2;
        	            }
        	            else if (((input.LT(1).getText().equalsIgnoreCase("opaque") || input.LT(1).getText().equalsIgnoreCase("monitoring") || input.LT(1).getText().equalsIgnoreCase("pctused") || input.LT(1).getText().equalsIgnoreCase("id") || input.LT(1).getText().equalsIgnoreCase("compute") || input.LT(1).getText().equalsIgnoreCase("storage") || input.LT(1).getText().equalsIgnoreCase("initrans") || input.LT(1).getText().equalsIgnoreCase("usage") || input.LT(1).getText().equalsIgnoreCase("pctfree")) || (input.LT(1).getText().equalsIgnoreCase("maxtrans"))))
        	            {
        	                // Words such as PCTFREE, INITRANS, STORAGE or COMPUTE go to the
        	                // physical-attributes branch. TABLESPACE and the logging words are not
        	                // in this list, so they can never reach it.
        	                alt12 = 1;
        	            }
        	            else if (((input.LT(1).getText().equalsIgnoreCase("logging") || input.LT(1).getText().equalsIgnoreCase("nologging")) || (input.LT(1).getText().equalsIgnoreCase("filesystem_like_logging"))))
        	            {
        	                // LOGGING, NOLOGGING and FILESYSTEM_LIKE_LOGGING select the logging
        	                // clause.
        	                alt12 = 3;
        	            }
        	        }


        	    }
        	    finally
        	    {
        	    }
        	    // Case 1 runs once per pass of the loop; a run of several attribute words is
        	    // handled either by repeated passes or by the sub-rule itself.
        	    switch (alt12) 
        		{
        			case 1 :
        			    // PLSQLALLV1.g:1181:10: ( physical_attributes_clause_blank )=> physical_attributes_clause_blank
        			    {
        			    	PushFollow(Follow._physical_attributes_clause_blank_in_modify_index_default_attrs3047);
        			    	physical_attributes_clause_blank();
        			    	PopFollow();
        			    	if (state.failed) return ;

        			    }
        			    break;
        			case 2 :
        			    // PLSQLALLV1.g:1182:10: ( tablespace_key ( tablespace_name | default_key ) )=> tablespace_key ( tablespace_name | default_key )
        			    {
        			    	// TABLESPACE is consumed first, and then the next token alone decides
        			    	// between a tablespace name and the DEFAULT keyword.
        			    	PushFollow(Follow._tablespace_key_in_modify_index_default_attrs3051);
        			    	tablespace_key();
        			    	PopFollow();
        			    	if (state.failed) return ;
        			    	// PLSQLALLV1.g:1183:8: ( tablespace_name | default_key )
        			    	int alt11 = 2;

        			    	try
        			    	{
        			    	    int LA11_2 = input.LA(1);

        			    	    // This is the set of token types that leads to a tablespace name;
        			    	    // the DEFAULT token type is checked on its own just below.
        			    	    if ((LA11_2 == 24 || LA11_2 == 45 || (LA11_2 >= PLSQL_NON_RESERVED_PIVOT && LA11_2 <= PLSQL_NON_RESERVED_UNPIVOT) || LA11_2 == 81 || LA11_2 == REGULAR_ID || (LA11_2 >= SQL92_RESERVED_CURRENT && LA11_2 <= SQL92_RESERVED_CURSOR) || LA11_2 == SQL92_RESERVED_DELETE || (LA11_2 >= SQL92_RESERVED_EXCEPTION && LA11_2 <= SQL92_RESERVED_FETCH) || LA11_2 == SQL92_RESERVED_PRIOR || LA11_2 == SQL92_RESERVED_TRUE))
        			    	    {
        			    	        alt11 = 1;
        			    	    }
        			    	    else if ((LA11_2 == SQL92_RESERVED_DEFAULT))
        			    	    {
        			    	        alt11 = 2;
        			    	    }
        			    	    else
        			    	    {
        			    	        // A token that is neither a name nor DEFAULT after TABLESPACE
        			    	        // fails here.
        			    	        if (state.backtracking > 0) {state.failed = true; return ;}
        			    	        NoViableAltException nvae =
        			    	            new NoViableAltException("", 136, 0, input);

        			    	        throw nvae;
        			    	    }
        			    	}
        			    	finally
        			    	{
        			    	}
        			    	switch (alt11) 
        			    		{
        			    		    case 1 :
        			    		        // PLSQLALLV1.g:1184:10: tablespace_name
        			    		        {
        			    		        	PushFollow(Follow._tablespace_name_in_modify_index_default_attrs3054);
        			    		        	tablespace_name();
        			    		        	PopFollow();
        			    		        	if (state.failed) return ;

        			    		        }
        			    		        break;
        			    		    case 2 :
        			    		        // PLSQLALLV1.g:1185:10: default_key
        			    		        {
        			    		        	PushFollow(Follow._default_key_in_modify_index_default_attrs3058);
        			    		        	default_key();
        			    		        	PopFollow();
        			    		        	if (state.failed) return ;

        			    		        }
        			    		        break;

        			    		}


        			    }
        			    break;
        			case 3 :
        			    // PLSQLALLV1.g:1186:10: logging_clause
        			    {
        			    	PushFollow(Follow._logging_clause_in_modify_index_default_attrs3063);
        			    	logging_clause();
        			    	PopFollow();
        			    	if (state.failed) return ;

        			    }
        			    break;

        			// No clause matched, so the loop ends and the rule finishes without consuming
        			// the current token.
        			default:
        			    loop12 = false;
        			    break;
        	    }
        	} while (loop12);

            }
        }
        catch (RecognitionException re)
        {
            ReportError(re);
            Recover(input,re);
        }
        finally
        {
            LeaveRule("modify_index_default_attrs", P);
        }
        return ;
    }
    // $ANTLR end "modify_index_default_attrs"


    // $ANTLR start "modify_index_partition"
    // PLSQLALLV1.g:1191:1: modify_index_partition : partition_key partition_name ( modify_index_partition_options | parameters_key LEFT_PAREN quoted_string RIGHT_PAREN | coalesce_key | update_only_key block_key references_key | unusable_key ) ;
    [GrammarRule("modify_index_partition")]
    private void modify_index_partition()
    {
        // Parses PARTITION, a partition name, and then exactly one action: attribute options,
        // PARAMETERS ('...'), COALESCE, UPDATE BLOCK REFERENCES, or UNUSABLE.
        EnterRule("modify_index_partition", PERCENT);

        try
        {
            // PLSQLALLV1.g:1191:24: ( partition_key partition_name ( modify_index_partition_options | parameters_key LEFT_PAREN quoted_string RIGHT_PAREN | coalesce_key | update_only_key block_key references_key | unusable_key ) )
            // PLSQLALLV1.g:1192:2: partition_key partition_name ( modify_index_partition_options | parameters_key LEFT_PAREN quoted_string RIGHT_PAREN | coalesce_key | update_only_key block_key references_key | unusable_key )
            {
            	// The keyword and the name come before the choice is made, so the action decision
            	// looks at the token that follows the name.
            	PushFollow(Follow._partition_key_in_modify_index_partition3077);
            	partition_key();
            	PopFollow();
            	if (state.failed) return ;
            	PushFollow(Follow._partition_name_in_modify_index_partition3079);
            	partition_name();
            	PopFollow();
            	if (state.failed) return ;
            	// PLSQLALLV1.g:1193:4: ( modify_index_partition_options | parameters_key LEFT_PAREN quoted_string RIGHT_PAREN | coalesce_key | update_only_key block_key references_key | unusable_key )
            	int alt13 = 5;

            	try
            	{
            	    // The decision switches on the token type first and compares text only for
            	    // REGULAR_ID tokens.
            	    switch (input.LA(1)) 
            	    {
            	    // End of input, or COMPRESS or NOCOMPRESS, goes to the options alternative; at
            	    // end of input, the options rule decides what happens when nothing follows the
            	    // name.
            	    case -1:
            	    case PLSQL_RESERVED_COMPRESS:
            	    case PLSQL_RESERVED_NOCOMPRESS:
            	    	{
            	        alt13 = 1;
            	        }
            	        break;
            	    // A statement terminator (";" or "/") right after the name is likewise sent to
            	    // the options alternative.
            	    case SEMICOLON:
            	    case SOLIDUS:
            	    	{
            	        alt13 = 1;
            	        }
            	        break;
            	    case REGULAR_ID:
            	    	{
            	        int LA13_6 = input.LA(2);

            	        // The option words listed here, including ALLOCATE and DEALLOCATE, are
            	        // tried before PARAMETERS, COALESCE and UNUSABLE, so any word in this list
            	        // always selects alternative 1.
            	        if (((input.LT(1).getText().equalsIgnoreCase("opaque") || input.LT(1).getText().equalsIgnoreCase("allocate") || input.LT(1).getText().equalsIgnoreCase("monitoring") || input.LT(1).getText().equalsIgnoreCase("deallocate") || input.LT(1).getText().equalsIgnoreCase("id") || input.LT(1).getText().equalsIgnoreCase("nologging") || input.LT(1).getText().equalsIgnoreCase("compute") || input.LT(1).getText().equalsIgnoreCase("initrans") || input.LT(1).getText().equalsIgnoreCase("maxtrans") || input.LT(1).getText().equalsIgnoreCase("pctused") || input.LT(1).getText().equalsIgnoreCase("logging") || input.LT(1).getText().equalsIgnoreCase("storage") || input.LT(1).getText().equalsIgnoreCase("usage") || input.LT(1).getText().equalsIgnoreCase("pctfree")) || (input.LT(1).getText().equalsIgnoreCase("filesystem_like_logging"))))
            	        {
            	            alt13 = 1;
            	        }
            	        else if ((LA13_6 == LEFT_PAREN && (input.LT(1).getText().equalsIgnoreCase("parameters"))))
            	        {
            	            // PARAMETERS is chosen only when "(" follows; "PARAMETERS" followed by
            	            // anything else matches none of the branches and falls through to the
            	            // failure below.
            	            alt13 = 2;
            	        }
            	        else if ((input.LT(1).getText().equalsIgnoreCase("coalesce")))
            	        {
            	            // For example "PARTITION p1 COALESCE" selects alternative 3 without
            	            // looking at the second token.
            	            alt13 = 3;
            	        }
            	        else if ((input.LT(1).getText().equalsIgnoreCase("unusable")))
            	        {
            	            alt13 = 5;

            	        }
            	        else
            	        {
            	            // A REGULAR_ID whose text matches no action fails the decision in the
            	            // state that was reached after one token.
            	            if (state.backtracking > 0) {state.failed = true; return ;}
            	            NoViableAltException nvae =
            	                new NoViableAltException("", 138, 1, input);

            	            throw nvae;
            	        }
            	        }
            	        break;
            	    // Token type 199 is matched by number and selects the UPDATE BLOCK REFERENCES
            	    // branch.
            	    case 199:
            	    	{
            	        alt13 = 4;

            	        }
            	        break;
            	    	default:
            	        	// Any other token type after the partition name fails the decision;
            	        	// this exception variable has its own name because it is declared in
            	        	// the switch's shared scope.
            	        	if (state.backtracking > 0) {state.failed = true; return ;}
            	        	NoViableAltException nvae_d13s0 =
            	        	    new NoViableAltException("", 138, 0, input);

            	        	throw nvae_d13s0;
            	    }

            	}
            	finally
            	{
            	}

            	switch (alt13) 
            		{
            		    case 1 :
            		        // PLSQLALLV1.g:1194:3: modify_index_partition_options
            		        {
            		        	PushFollow(Follow._modify_index_partition_options_in_modify_index_partition3083);
            		        	modify_index_partition_options();
            		        	PopFollow();
            		        	if (state.failed) return ;

            		        }
            		        break;
            		    case 2 :
            		        // PLSQLALLV1.g:1195:3: parameters_key LEFT_PAREN quoted_string RIGHT_PAREN
            		        {
            		        	PushFollow(Follow._parameters_key_in_modify_index_partition3087);
            		        	parameters_key();
            		        	PopFollow();
            		        	if (state.failed) return ;
            		        	// The parenthesised string is matched token by token: "(", a
            		        	// quoted string, ")". A missing parenthesis causes Match to fail
            		        	// and stop the rule.
            		        	Match(input,LEFT_PAREN,Follow._LEFT_PAREN_in_modify_index_partition3089); if (state.failed) return ;
            		        	PushFollow(Follow._quoted_string_in_modify_index_partition3091);
            		        	quoted_string();
            		        	PopFollow();
            		        	if (state.failed) return ;
            		        	Match(input,RIGHT_PAREN,Follow._RIGHT_PAREN_in_modify_index_partition3093); if (state.failed) return ;

            		        }
            		        break;
            		    case 3 :
            		        // PLSQLALLV1.g:1196:5: coalesce_key
            		        {
            		        	PushFollow(Follow._coalesce_key_in_modify_index_partition3097);
            		        	coalesce_key();
            		        	PopFollow();
            		        	if (state.failed) return ;

            		        }
            		        break;
            		    case 4 :
            		        // PLSQLALLV1.g:1197:5: update_only_key block_key references_key
            		        {
            		        	// The three keywords must appear in this order; if any one fails
            		        	// while backtracking, the rest are skipped.
            		        	PushFollow(Follow._update_only_key_in_modify_index_partition3101);
            		        	update_only_key();
            		        	PopFollow();
            		        	if (state.failed) return ;
            		        	PushFollow(Follow._block_key_in_modify_index_partition3103);
            		        	block_key();
            		        	PopFollow();
            		        	if (state.failed) return ;
            		        	PushFollow(Follow._references_key_in_modify_index_partition3105);
            		        	references_key();
            		        	PopFollow();
            		        	if (state.failed) return ;

            		        }
            		        break;
            		    case 5 :
            		        // PLSQLALLV1.g:1198:7: unusable_key
            		        {
            		        	PushFollow(Follow._unusable_key_in_modify_index_partition3109);
            		        	// UNUSABLE is the last alternative tried, and it consumes only the
            		        	// keyword.
            		        	unusable_key();
            		        	PopFollow();
            		        	if (state.failed) return ;

            		        }
            		        break;

            		}


            }
        }
        catch (RecognitionException re)
        {
            ReportError(re);
            Recover(input,re);
        }
        finally
        {
            LeaveRule("modify_index_partition", PERCENT);
        }
        return ;
    }
    // $ANTLR end "modify_index_partition"


    // $ANTLR start "modify_index_subpartition"
    // PLSQLALLV1.g:1201:1: modify_index_subpartition : subpartition_key subpartition_name ( unusable_key | allocate_extent_clause | deallocate_unused_clause ) ;
    [GrammarRule("modify_index_subpartition")]
    private void modify_index_subpartition()
    {
        // Parses SUBPARTITION, a subpartition name, and exactly one of UNUSABLE, an
        // allocate-extent clause or a deallocate-unused clause.
        EnterRule("modify_index_subpartition", PERIOD);

        try
        {
            // PLSQLALLV1.g:1201:27: ( subpartition_key subpartition_name ( unusable_key | allocate_extent_clause | deallocate_unused_clause ) )
            // PLSQLALLV1.g:1202:2: subpartition_key subpartition_name ( unusable_key | allocate_extent_clause | deallocate_unused_clause )
            {
            	// The keyword and name are consumed before the action is chosen, so the lookahead
            	// below starts at the action word.
            	PushFollow(Follow._subpartition_key_in_modify_index_subpartition3122);
            	subpartition_key();
            	PopFollow();
            	if (state.failed) return ;
            	PushFollow(Follow._subpartition_name_in_modify_index_subpartition3124);
            	subpartition_name();
            	PopFollow();
            	if (state.failed) return ;
            	// PLSQLALLV1.g:1203:6: ( unusable_key | allocate_extent_clause | deallocate_unused_clause )
            	int alt14 = 3;

            	try
            	{
            	    int LA14_2 = input.LA(1);

            	    // The first token must be a REGULAR_ID whose text is ALLOCATE, UNUSABLE or
            	    // DEALLOCATE; anything else fails right away.
            	    if ((LA14_2 == REGULAR_ID && (input.LT(1).getText().equalsIgnoreCase("allocate") || input.LT(1).getText().equalsIgnoreCase("unusable") || input.LT(1).getText().equalsIgnoreCase("deallocate"))))
            	    {
            	        int LA14_3 = input.LA(2);

            	        // UNUSABLE is accepted only as the last word of the statement, when it is
            	        // followed by end of input, ";" or "/". For example "SUBPARTITION sp1
            	        // UNUSABLE;" selects alternative 1.
            	        if (((LA14_3 == -1 || LA14_3 == SEMICOLON || LA14_3 == SOLIDUS) && (input.LT(1).getText().equalsIgnoreCase("unusable"))))
            	        {
            	            alt14 = 1;
            	        }
            	        else if ((LA14_3 == REGULAR_ID && (input.LT(1).getText().equalsIgnoreCase("allocate") || input.LT(1).getText().equalsIgnoreCase("deallocate"))))
            	        {
            	            // ALLOCATE and DEALLOCATE must be followed by a REGULAR_ID. For
            	            // example "DEALLOCATE UNUSED" selects alternative 3, while
            	            // "DEALLOCATE;" fails in the else branch below.
            	            int LA14_5 = input.LA(3);

            	            if ((input.LT(1).getText().equalsIgnoreCase("allocate")))
            	            {
            	                alt14 = 2;
            	            }
            	            else if ((input.LT(1).getText().equalsIgnoreCase("deallocate")))
            	            {
            	                alt14 = 3;

            	            }
            	            else
            	            {
            	                if (state.backtracking > 0) {state.failed = true; return ;}
            	                NoViableAltException nvae =
            	                    new NoViableAltException("", 139, 3, input);

            	                throw nvae;
            	            }
            	        }
            	        else
            	        {
            	            // Reached when the second token does not fit the first word, for
            	            // example UNUSABLE followed by another word.
            	            if (state.backtracking > 0) {state.failed = true; return ;}
            	            NoViableAltException nvae =
            	                new NoViableAltException("", 139, 1, input);

            	            throw nvae;
            	        }
            	    }
            	    else
            	    {
            	        // The first token was not one of the three action words.
            	        if (state.backtracking > 0) {state.failed = true; return ;}
            	        NoViableAltException nvae =
            	            new NoViableAltException("", 139, 0, input);

            	        throw nvae;
            	    }
            	}
            	finally
            	{
            	}
            	// Exactly one action is parsed, and then the rule ends.
            	switch (alt14) 
            		{
            		    case 1 :
            		        // PLSQLALLV1.g:1204:7: unusable_key
            		        {
            		        	PushFollow(Follow._unusable_key_in_modify_index_subpartition3128);
            		        	unusable_key();
            		        	PopFollow();
            		        	if (state.failed) return ;

            		        }
            		        break;
            		    case 2 :
            		        // PLSQLALLV1.g:1205:5: allocate_extent_clause
            		        {
            		        	PushFollow(Follow._allocate_extent_clause_in_modify_index_subpartition3132);
            		        	allocate_extent_clause();
            		        	PopFollow();
            		        	if (state.failed) return ;

            		        }
            		        break;
            		    case 3 :
            		        // PLSQLALLV1.g:1206:5: deallocate_unused_clause
            		        {
            		        	PushFollow(Follow._deallocate_unused_clause_in_modify_index_subpartition3136);
            		        	deallocate_unused_clause();
            		        	PopFollow();
            		        	if (state.failed) return ;

            		        }
            		        break;

            		}


            }
        }
        catch (RecognitionException re)
        {
            ReportError(re);
            Recover(input,re);
        }
        finally
        {
            LeaveRule("modify_index_subpartition", PERIOD);
        }
        return ;
    }
    // $ANTLR end "modify_index_subpartition"


    // $ANTLR start "coalesce_index_partition"
    // PLSQLALLV1.g:1209:1: coalesce_index_partition : coalesce_key ( partition_key )? ( parallel_clause )? ;
    [GrammarRule("coalesce_index_partition")]
    private void coalesce_index_partition()
    {
        // Parses COALESCE, then an optional PARTITION keyword, then an optional PARALLEL or
        // NOPARALLEL clause. Both optional parts are checked in that order, so "COALESCE PARALLEL
        // 4" skips PARTITION, and plain "COALESCE" consumes just the one keyword.
        EnterRule("coalesce_index_partition", PLSQL_NON_RESERVED_CONNECT_BY_ROOT);

        try
        {
            // PLSQLALLV1.g:1209:26: ( coalesce_key ( partition_key )? ( parallel_clause )? )
            // PLSQLALLV1.g:1210:2: coalesce_key ( partition_key )? ( parallel_clause )?
            {
            	// COALESCE is required; once it is consumed, neither of the optional parts can
            	// raise an error in its own decision.
            	PushFollow(Follow._coalesce_key_in_coalesce_index_partition3148);
            	coalesce_key();
            	PopFollow();
            	if (state.failed) return ;
            	// PLSQLALLV1.g:1211:4: ( partition_key )?
            	int alt15 = 2;

            	try
            	{
            	    int LA15_2 = input.LA(1);

            	    if ((LA15_2 == REGULAR_ID))
            	    {
            	        int LA15_3 = input.LA(2);

            	        // The optional part is taken only when the next token's text is PARTITION;
            	        // otherwise alt15 stays 2 and nothing is consumed.
            	        if ((input.LT(1).getText().equalsIgnoreCase("partition")))
            	        {
            	            alt15 = 1;
            	        }
            	    }
            	}
            	finally
            	{
            	}
            	switch (alt15) 
            	{
            	    case 1 :
            	        // PLSQLALLV1.g:1212:6: partition_key
            	        {
            	        	PushFollow(Follow._partition_key_in_coalesce_index_partition3150);
            	        	partition_key();
            	        	PopFollow();
            	        	if (state.failed) return ;

            	        }
            	        break;

            	}

            	// PLSQLALLV1.g:1215:4: ( parallel_clause )?
            	int alt16 = 2;

            	try
            	{
            	    // PARALLEL or NOPARALLEL starts the clause; any other token means the clause
            	    // is absent, and the rule ends without consuming it.
            	    int LA16_2 = input.LA(1);

            	    if ((LA16_2 == REGULAR_ID && (input.LT(1).getText().equalsIgnoreCase("noparallel") || input.LT(1).getText().equalsIgnoreCase("parallel"))))
            	    {
            	        alt16 = 1;
            	    }
            	}
            	finally
            	{
            	}
            	// This decision is made after the PARTITION check, so PARALLEL placed before
            	// PARTITION is never consumed by this rule.
            	switch (alt16) 
            	{
            	    case 1 :
            	        // PLSQLALLV1.g:1216:6: parallel_clause
            	        {
            	        	PushFollow(Follow._parallel_clause_in_coalesce_index_partition3153);
            	        	parallel_clause();
            	        	PopFollow();
            	        	if (state.failed) return ;

            	        }
            	        break;

            	}


            }
        }
        catch (RecognitionException re)
        {
            // A recognition error inside a sub-rule that reaches here is reported once, and the
            // rule recovers and returns.
            ReportError(re);
            Recover(input,re);
        }
        finally
        {
            // Runs on every exit, including the early returns on state.failed.
            LeaveRule("coalesce_index_partition", PLSQL_NON_RESERVED_CONNECT_BY_ROOT);
        }
        return ;
    }
    // $ANTLR end "coalesce_index_partition"
}
}
