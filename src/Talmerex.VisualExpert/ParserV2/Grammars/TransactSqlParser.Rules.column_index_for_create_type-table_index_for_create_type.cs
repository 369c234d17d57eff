/*
 * Two rule methods of the T-SQL parser check token sequences for index definitions inside a table
 * type. Each one peeks a single token with input.LA(1) to pick a branch, then matches keywords and
 * punctuation in a fixed order through sub-rules such as index_key, hash_key and bucket_count_key.
 * Both share the parser's token stream, its follow-set stack for error recovery, and state.failed,
 * which is set on a mismatch instead of throwing while state.backtracking is above zero. Outside
 * backtracking, a RecognitionException is reported and recovered inside the rule itself, and
 * LeaveRule runs on every exit.
 */
using System.Diagnostics.CodeAnalysis;
using System.CodeDom.Compiler;

using Antlr.Runtime;


namespace  Talmerex.VisualExpert.ParserV2.Grammars 
{

public partial class TransactSQLParser : BaseParser
{
    /// <summary>
    /// Accepts INDEX and a name, followed by either HASH WITH (BUCKET_COUNT = n) or NONCLUSTERED
    /// with an optional trailing hash clause; for example, INDEX ix NONCLUSTERED HASH WITH
    /// (BUCKET_COUNT = 64) takes branch 2 and then the optional hash part.
    /// </summary>
    [GrammarRule("column_index_for_create_type")]
    private void column_index_for_create_type() // throws RecognitionException [1]
    {   
        // The number 195 is passed both here and to LeaveRule in the finally block, so the two
        // must stay equal.
        EnterRule("column_index_for_create_type", 195);
        try 
    	{
            // Grammars/TransactSQL.g:3137:6: ( index_key index_name ( hash_key with_key LPAREN bucket_count_key ASSIGNEQUAL Integer RPAREN | nonclustered_key ( hash_key with_key LPAREN bucket_count_key ASSIGNEQUAL Integer RPAREN )? ) )
            // Grammars/TransactSQL.g:3137:8: index_key index_name ( hash_key with_key LPAREN bucket_count_key ASSIGNEQUAL Integer RPAREN | nonclustered_key ( hash_key with_key LPAREN bucket_count_key ASSIGNEQUAL Integer RPAREN )? )
            {
            	// The pushed follow set tells error recovery inside index_key which tokens may
            	// come next; PopFollow after each call keeps the stack balanced.
            	PushFollow(Follow._index_key_in_column_index_for_create_type17327);
            	index_key();
            	PopFollow();
            	// A mismatch during backtracking sets state.failed; returning at once leaves the
            	// remaining tokens unconsumed so the speculating caller can rewind.
            	if (state.failed) return ;

            	PushFollow(Follow._index_name_in_column_index_for_create_type17329);
            	index_name();
            	PopFollow();
            	if (state.failed) return ;

             	// Every path of the prediction below either assigns a branch or leaves the method,
             	// so this default is never the one used.
             	int alt719 = 2;
            	try 
            	{
            	    // The token after the index name alone decides the branch; LA(1) peeks at it
            	    // without consuming it.
            	    int LA719_0 = input.LA(1);

            	    if ( (LA719_0 == HASH) )
            	    {
            	        alt719 = 1;
            	    }
            	    else if ( (LA719_0 == NONCLUSTERED) )
            	    {
            	        alt719 = 2;
            	    }
            	    else 
            	    {
            	        // While backtracking, an unexpected token only marks the attempt as
            	        // failed; this return still passes through the outer finally, so LeaveRule
            	        // runs.
            	        if ( state.backtracking > 0 ) {state.failed = true; return ;}
            	        NoViableAltException nvae_d719s0 =
            	            new NoViableAltException("", 719, 0, input);

            	        // Outside backtracking, the exception reaches the catch below; for
            	        // example, INDEX ix CLUSTERED ends up here because only HASH and
            	        // NONCLUSTERED are predicted.
            	        throw nvae_d719s0;
            	    }
            	}
            	finally 
            	{
            	}

            	switch (alt719) 
            	{
            	    case 1 :
            	        // Grammars/TransactSQL.g:3138:10: hash_key with_key LPAREN bucket_count_key ASSIGNEQUAL Integer RPAREN
            	        {
            	        	PushFollow(Follow._hash_key_in_column_index_for_create_type17334);
            	        	hash_key();
            	        	PopFollow();
            	        	if (state.failed) return ;

            	        	PushFollow(Follow._with_key_in_column_index_for_create_type17336);
            	        	with_key();
            	        	PopFollow();
            	        	if (state.failed) return ;

            	        	// Match consumes the token only if it has the expected type, and the
            	        	// Integer match accepts any integer literal as the bucket count with
            	        	// no range check in this rule.
            	        	Match(input,LPAREN,Follow._LPAREN_in_column_index_for_create_type17338); if (state.failed) return ;
            	        	PushFollow(Follow._bucket_count_key_in_column_index_for_create_type17340);
            	        	bucket_count_key();
            	        	PopFollow();
            	        	if (state.failed) return ;

            	        	Match(input,ASSIGNEQUAL,Follow._ASSIGNEQUAL_in_column_index_for_create_type17342); if (state.failed) return ;
            	        	Match(input,Integer,Follow._Integer_in_column_index_for_create_type17344); if (state.failed) return ;
            	        	Match(input,RPAREN,Follow._RPAREN_in_column_index_for_create_type17346); if (state.failed) return ;

            	        }
            	        break;
            	    case 2 :
            	        // Grammars/TransactSQL.g:3139:10: nonclustered_key ( hash_key with_key LPAREN bucket_count_key ASSIGNEQUAL Integer RPAREN )?
            	        {
            	        	PushFollow(Follow._nonclustered_key_in_column_index_for_create_type17350);
            	        	nonclustered_key();
            	        	PopFollow();
            	        	if (state.failed) return ;

            	         	// Here the default 2 means skip: the switch below has no case 2, so
            	         	// any token other than HASH ends the rule after NONCLUSTERED without
            	         	// consuming more.
            	         	int alt720 = 2;
            	        	try 
            	        	{
            	        	    int LA720_0 = input.LA(1);

            	        	    if ( (LA720_0 == HASH) )
            	        	    {
            	        	        alt720 = 1;
            	        	    }
            	        	}
            	        	finally 
            	        	{
            	        	}

            	        	switch (alt720) 
            	        	{
            	        	    case 1 :
            	        	        // Grammars/TransactSQL.g:3139:29: hash_key with_key LPAREN bucket_count_key ASSIGNEQUAL Integer RPAREN
            	        	        {
            	        	        	PushFollow(Follow._hash_key_in_column_index_for_create_type17353);
            	        	        	hash_key();
            	        	        	PopFollow();
            	        	        	if (state.failed) return ;

            	        	        	PushFollow(Follow._with_key_in_column_index_for_create_type17355);
            	        	        	with_key();
            	        	        	PopFollow();
            	        	        	if (state.failed) return ;

            	        	        	Match(input,LPAREN,Follow._LPAREN_in_column_index_for_create_type17357); if (state.failed) return ;
            	        	        	PushFollow(Follow._bucket_count_key_in_column_index_for_create_type17359);
            	        	        	bucket_count_key();
            	        	        	PopFollow();
            	        	        	if (state.failed) return ;

            	        	        	Match(input,ASSIGNEQUAL,Follow._ASSIGNEQUAL_in_column_index_for_create_type17361); if (state.failed) return ;
            	        	        	Match(input,Integer,Follow._Integer_in_column_index_for_create_type17363); if (state.failed) return ;
            	        	        	Match(input,RPAREN,Follow._RPAREN_in_column_index_for_create_type17365); if (state.failed) return ;

            	        	        }
            	        	        break;

            	        	}

            	        }
            	        break;

            	}

            }

        }
        
        catch (RecognitionException re) 
    	{
            // ReportError emits the message and Recover discards tokens until one in the pushed
            // follow sets appears, so the rule returns normally and the caller keeps parsing.
            ReportError(re);
            Recover(input,re);
        }
    	finally 
    	{
            // Runs on every exit, including the early returns on state.failed and the backtracking
            // return inside the prediction.
            LeaveRule("column_index_for_create_type", 195);
        }

        return ;
    }
    /// <summary>
    /// Accepts INDEX and a constraint name, an optional NONCLUSTERED, then either HASH (columns)
    /// WITH (BUCKET_COUNT = n) or a parenthesised column list; the hash form uses column_list, so
    /// ASC or DESC after a column is not accepted there.
    /// </summary>
    [GrammarRule("table_index_for_create_type")]
    private void table_index_for_create_type() // throws RecognitionException [1]
    {   
        // The number 196 must match the one passed to LeaveRule in the finally block.
        EnterRule("table_index_for_create_type", 196);
        try 
    	{
            // Grammars/TransactSQL.g:3142:6: ( index_key constraint_name ( nonclustered_key )? ( hash_key LPAREN column_list RPAREN with_key LPAREN bucket_count_key ASSIGNEQUAL Integer RPAREN | LPAREN column_list_asc_desc RPAREN ) )
            // Grammars/TransactSQL.g:3142:8: index_key constraint_name ( nonclustered_key )? ( hash_key LPAREN column_list RPAREN with_key LPAREN bucket_count_key ASSIGNEQUAL Integer RPAREN | LPAREN column_list_asc_desc RPAREN )
            {
            	PushFollow(Follow._index_key_in_table_index_for_create_type17382);
            	index_key();
            	PopFollow();
            	if (state.failed) return ;

            	PushFollow(Follow._constraint_name_in_table_index_for_create_type17384);
            	constraint_name();
            	PopFollow();
            	if (state.failed) return ;

             	// NONCLUSTERED is optional; when it is absent, the default 2 has no case and the
             	// switch falls straight through to the next prediction.
             	int alt721 = 2;
            	try 
            	{
            	    int LA721_0 = input.LA(1);

            	    if ( (LA721_0 == NONCLUSTERED) )
            	    {
            	        alt721 = 1;
            	    }
            	}
            	finally 
            	{
            	}

            	switch (alt721) 
            	{
            	    case 1 :
            	        // Grammars/TransactSQL.g:3142:36: nonclustered_key
            	        {
            	        	PushFollow(Follow._nonclustered_key_in_table_index_for_create_type17388);
            	        	nonclustered_key();
            	        	PopFollow();
            	        	if (state.failed) return ;

            	        }
            	        break;

            	}

             	int alt722 = 2;
            	try 
            	{
            	    // Again a single token decides between HASH and LPAREN. For INDEX ix_b
            	    // NONCLUSTERED (a ASC, b DESC), the first switch consumes NONCLUSTERED and
            	    // then LPAREN selects branch 2; INDEX ix_b HASH (a) WITH (BUCKET_COUNT = 8)
            	    // skips the first switch and takes branch 1.
            	    int LA722_0 = input.LA(1);

            	    if ( (LA722_0 == HASH) )
            	    {
            	        alt722 = 1;
            	    }
            	    else if ( (LA722_0 == LPAREN) )
            	    {
            	        alt722 = 2;
            	    }
            	    else 
            	    {
            	        // As in the column rule, a failed prediction during backtracking returns
            	        // quietly instead of throwing.
            	        if ( state.backtracking > 0 ) {state.failed = true; return ;}
            	        NoViableAltException nvae_d722s0 =
            	            new NoViableAltException("", 722, 0, input);

            	        throw nvae_d722s0;
            	    }
            	}
            	finally 
            	{
            	}

            	switch (alt722) 
            	{
            	    case 1 :
            	        // Grammars/TransactSQL.g:3143:10: hash_key LPAREN column_list RPAREN with_key LPAREN bucket_count_key ASSIGNEQUAL Integer RPAREN
            	        {
            	        	PushFollow(Follow._hash_key_in_table_index_for_create_type17394);
            	        	hash_key();
            	        	PopFollow();
            	        	if (state.failed) return ;

            	        	// In this form the column list comes before WITH, unlike the column
            	        	// rule, where HASH is followed directly by WITH.
            	        	Match(input,LPAREN,Follow._LPAREN_in_table_index_for_create_type17396); if (state.failed) return ;
            	        	PushFollow(Follow._column_list_in_table_index_for_create_type17398);
            	        	column_list();
            	        	PopFollow();
            	        	if (state.failed) return ;

            	        	Match(input,RPAREN,Follow._RPAREN_in_table_index_for_create_type17400); if (state.failed) return ;
            	        	PushFollow(Follow._with_key_in_table_index_for_create_type17402);
            	        	with_key();
            	        	PopFollow();
            	        	if (state.failed) return ;

            	        	Match(input,LPAREN,Follow._LPAREN_in_table_index_for_create_type17404); if (state.failed) return ;
            	        	PushFollow(Follow._bucket_count_key_in_table_index_for_create_type17406);
            	        	bucket_count_key();
            	        	PopFollow();
            	        	if (state.failed) return ;

            	        	Match(input,ASSIGNEQUAL,Follow._ASSIGNEQUAL_in_table_index_for_create_type17408); if (state.failed) return ;
            	        	Match(input,Integer,Follow._Integer_in_table_index_for_create_type17410); if (state.failed) return ;
            	        	Match(input,RPAREN,Follow._RPAREN_in_table_index_for_create_type17412); if (state.failed) return ;

            	        }
            	        break;
            	    case 2 :
            	        // Grammars/TransactSQL.g:3144:10: LPAREN column_list_asc_desc RPAREN
            	        {
            	        	// This branch carries no bucket count; column_list_asc_desc handles
            	        	// the columns together with their ordering keywords.
            	        	Match(input,LPAREN,Follow._LPAREN_in_table_index_for_create_type17418); if (state.failed) return ;
            	        	PushFollow(Follow._column_list_asc_desc_in_table_index_for_create_type17420);
            	        	column_list_asc_desc();
            	        	PopFollow();
            	        	if (state.failed) return ;

            	        	Match(input,RPAREN,Follow._RPAREN_in_table_index_for_create_type17422); if (state.failed) return ;

            	        }
            	        break;

            	}

            }

        }
        
        catch (RecognitionException re) 
    	{
            // The error is reported and the input resynchronised here, so a malformed index clause
            // does not stop the parse of the surrounding type.
            ReportError(re);
            Recover(input,re);
        }
    	finally 
    	{
            // Runs on every exit from the rule and pairs with the EnterRule call above.
            LeaveRule("table_index_for_create_type", 196);
        }

        return ;
    }
}

}
