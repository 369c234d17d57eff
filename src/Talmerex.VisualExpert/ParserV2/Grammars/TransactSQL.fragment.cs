/*
 * Recognises the ALTER COLUMN clause of a T-SQL ALTER TABLE statement by consuming tokens from the
 * shared input stream. The rule returns nothing; its effect is the tokens it consumes and any
 * error it reports. After the fixed keywords and the column name it may take a data type. It then
 * picks exactly one of three option groups: collation, nullability and sparse; ADD or DROP of a
 * single column property; or ADD or DROP MASKED. Last comes an optional WITH option. Each choice
 * peeks at upcoming token types and text, sometimes with speculative predicate parses that rewind
 * the input, and every sub-rule shares the parser state: the follow stack used for recovery and
 * the failed flag used while backtracking.
 */
using Antlr.Runtime;

namespace Talmerex.VisualExpert.ParserV2.Grammars {

	public  partial class TransactSQLParser : BaseParser
	{

        #region alter_table_column_Rule

        // $ANTLR start "alter_table_column"
        // alter_table_column : alter_key column_key column_name ( ( type_spec )=> type_spec )? ( ( collate_key collation_name )? ( null_key | not_key null_key )? ( sparse_key )? | ( add_key | drop_key ) ( rowguidcol_key | persisted_key | not_key for_key replication_key | sparse_key | hidden_key ) | ( add_key | drop_key ) masked_key ( with_key LPAREN function_key ASSIGNEQUAL stringLiteral RPAREN )? ) ( ( alter_column_withoption )=> alter_column_withoption )? ;
        [Antlr.Runtime.GrammarRuleAttribute("alter_table_column")]
        private void alter_table_column()
        {
            // Marks entry into rule 325 for tracing; the matching LeaveRule, with the same name
            // and index, sits in the finally block so it runs on every exit, including the early
            // returns taken when state.failed is set.
            EnterRule("alter_table_column", 325);

            // Every sub-rule call and token match below runs inside this try, so a
            // RecognitionException thrown anywhere in the clause is caught at this level and the
            // rule ends by recovering rather than passing the exception to its caller.
            try
            {
                {
                	// Each sub-rule call is bracketed by PushFollow and PopFollow so that the
                	// follow-set stack describes what may come next if the call fails and recovery
                	// must resynchronise. The check of state.failed after every call matters while
                	// backtracking: a sub-rule signals failure by setting the flag instead of
                	// throwing, and returning at once stops this rule from consuming more tokens
                	// during a speculative parse.
                	PushFollow(Follow._alter_key_in_alter_table_column29554);
                	alter_key();
                	PopFollow();
                	if (state.failed) return ;
                	PushFollow(Follow._column_key_in_alter_table_column29556);
                	column_key();
                	PopFollow();
                	if (state.failed) return ;
                	PushFollow(Follow._column_name_in_alter_table_column29558);
                	column_name();
                	PopFollow();
                	if (state.failed) return ;
                	// ( ( type_spec )=> type_spec )?
                	int alt1=2;
                	// Decides whether a data type follows the column name. alt1 starts at 2,
                	// meaning no type, and becomes 1 only when the next token is one that can
                	// begin a type and the synpred603 predicate, a speculative parse of type_spec,
                	// succeeds. ADD is a reserved word and begins no type.
                	try
                	{
                		int LA1_0 = input.LA(1);
                		if ((LA1_0==NonQuotedIdentifier) && !(Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "ADD")))
                		{
                			int LA1_3 = input.LA(2);
                			// EvaluatePredicate runs the predicate fragment with backtracking
                			// raised and then rewinds the input, so this test consumes nothing; if
                			// the speculative parse fails, alt1 stays 2 and the clause moves
                			// straight on to its option groups.
                			if ((EvaluatePredicate(synpred603_TransactSQL_fragment)))
                			{
                				alt1 = 1;
                			}
                		}
                		else if ((LA1_0==IDENTITYCOL))
                		{
                			int LA1_4 = input.LA(2);
                			if ((EvaluatePredicate(synpred603_TransactSQL_fragment)))
                			{
                				alt1 = 1;
                			}
                		}
                		else if ((LA1_0==ROWGUIDCOL))
                		{
                			int LA1_7 = input.LA(2);
                			if ((EvaluatePredicate(synpred603_TransactSQL_fragment)))
                			{
                				alt1 = 1;
                			}
                		}
                		else if ((LA1_0==MERGE))
                		{
                			int LA1_9 = input.LA(2);
                			if ((EvaluatePredicate(synpred603_TransactSQL_fragment)))
                			{
                				alt1 = 1;
                			}
                		}
                		else if ((LA1_0==CURSOR))
                		{
                			// Unlike the other branches, a CURSOR token goes straight to the
                			// predicate without reading a second token.
                			if ((EvaluatePredicate(synpred603_TransactSQL_fragment)))
                			{
                				alt1 = 1;
                			}
                		}
                		else if ((LA1_0==QuotedIdentifier))
                		{
                			int LA1_14 = input.LA(2);
                			if ((EvaluatePredicate(synpred603_TransactSQL_fragment)))
                			{
                				alt1 = 1;
                			}
                		}
                		else if ((LA1_0==GO))
                		{
                			int LA1_16 = input.LA(2);
                			if ((EvaluatePredicate(synpred603_TransactSQL_fragment)))
                			{
                				alt1 = 1;
                			}
                		}
                		else if ((LA1_0==15||LA1_0==18||LA1_0==20||LA1_0==34||LA1_0==38||LA1_0==43||LA1_0==46||LA1_0==68||(LA1_0>=EXPAND && LA1_0<=EXPLICIT)||(LA1_0>=FAST && LA1_0<=FASTFIRSTROW)||LA1_0==85||LA1_0==130||LA1_0==146||(LA1_0>=KEEP && LA1_0<=KEEPFIXED)||LA1_0==LOOP||(LA1_0>=MATCHED && LA1_0<=MAXDOP)||LA1_0==172||LA1_0==174||LA1_0==194||LA1_0==196||LA1_0==209||LA1_0==213||LA1_0==215||(LA1_0>=REFERENCES && LA1_0<=REPEATABLEREAD)||LA1_0==225||LA1_0==227||LA1_0==229||LA1_0==237||LA1_0==244||(LA1_0>=TABLOCK && LA1_0<=TARGET)||LA1_0==255||LA1_0==270||LA1_0==272||(LA1_0>=VIEW && LA1_0<=VIEWS)||(LA1_0>=XLOCK && LA1_0<=XMLDATA)))
                		{
                			// This set lists the remaining token types that may start a type name
                			// here; as with the named cases, the set only admits the token and the
                			// predicate makes the final call.
                			int LA1_18 = input.LA(2);
                			if ((EvaluatePredicate(synpred603_TransactSQL_fragment)))
                			{
                				alt1 = 1;
                			}
                		}
                	}
                	finally
                	{
                	}
                	// Example: in ALTER COLUMN Price money NOT NULL, the token after the column
                	// name is a NonQuotedIdentifier. If the predicate accepts money as a type,
                	// alt1 is 1 and type_spec consumes it before the option groups are examined.
                	switch (alt1)
                	{
                	    case 1:
                	        {
                	        PushFollow(Follow._type_spec_in_alter_table_column29565);
                	        type_spec();
                	        PopFollow();
                	        if (state.failed) return ;

                	        }
                	        break;

                	}

                	// ( ( collate_key collation_name )? ( null_key | not_key null_key )? ( sparse_key )? | ( add_key | drop_key ) ( ... ) | ( add_key | drop_key ) masked_key ( ... )? )
                	int alt3=3;
                	// Chooses among the three option groups; every path below either assigns alt3
                	// or fails.
                	try
                	{
                		int LA3_0 = input.LA(1);
                		// Group 1 is entirely optional and can match zero tokens, so tokens that
                		// may follow the whole clause, EOF included, also select it. Any token in
                		// this set chooses group 1 without a predicate. For example, when the
                		// script ends right after the column name, EOF picks group 1 and all its
                		// optional parts stay empty.
                		if ((LA3_0==EOF||LA3_0==6||LA3_0==AUTO||LA3_0==18||LA3_0==20||LA3_0==24||LA3_0==32||LA3_0==34||LA3_0==36||LA3_0==38||(LA3_0>=43 && LA3_0<=44)||LA3_0==46||LA3_0==54||LA3_0==56||LA3_0==58||(LA3_0>=68 && LA3_0<=70)||(LA3_0>=73 && LA3_0<=74)||(LA3_0>=76 && LA3_0<=77)||(LA3_0>=80 && LA3_0<=82)||LA3_0==85||(LA3_0>=125 && LA3_0<=126)||LA3_0==130||(LA3_0>=135 && LA3_0<=137)||LA3_0==143||LA3_0==146||(LA3_0>=152 && LA3_0<=153)||(LA3_0>=160 && LA3_0<=161)||(LA3_0>=164 && LA3_0<=166)||LA3_0==172||LA3_0==174||LA3_0==178||LA3_0==180||LA3_0==188||LA3_0==194||LA3_0==196||LA3_0==202||LA3_0==206||LA3_0==208||LA3_0==209||(LA3_0>=213 && LA3_0<=219)||LA3_0==222||(LA3_0>=225 && LA3_0<=229)||LA3_0==233||(LA3_0>=235 && LA3_0<=237)||LA3_0==239||LA3_0==244||(LA3_0>=251 && LA3_0<=253)||LA3_0==255||LA3_0==262||(LA3_0>=268 && LA3_0<=272)||(LA3_0>=278 && LA3_0<=279)||(LA3_0>=284 && LA3_0<=286)||(LA3_0>=289 && LA3_0<=291)))
                		{
                			alt3=1;
                		}
                		else if ((LA3_0==65))
                		{
                			// A token of type 65 can lead into more than one group, so the
                			// decision reads the second token.
                			int LA3_1 = input.LA(2);
                			// These second tokens settle on group 1 at once.
                			if ((LA3_1==53||LA3_1==140||(LA3_1>=PROC && LA3_1<=PROCEDURE)||LA3_1==234||LA3_1==246||LA3_1==250||LA3_1==261||LA3_1==272||LA3_1==VIEW))
                			{
                				alt3=1;
                			}
                			else if ((LA3_1==NonQuotedIdentifier))
                			{
                				// With an identifier as the second token, two tokens are not
                				// enough and the third token is examined.
                				int LA3_3 = input.LA(3);
                				// A third token in this set selects group 1 without speculation.
                				if ((LA3_3==15||LA3_3==18||LA3_3==20||LA3_3==34||LA3_3==38||LA3_3==41||LA3_3==43||LA3_3==46||LA3_3==68||(LA3_3>=EXPAND && LA3_3<=EXPLICIT)||(LA3_3>=FAST && LA3_3<=FASTFIRSTROW)||LA3_3==85||LA3_3==125||LA3_3==130||(LA3_3>=IDENTITY && LA3_3<=IF)||LA3_3==IO||(LA3_3>=KEEP && LA3_3<=KEEPFIXED)||LA3_3==157||LA3_3==160||(LA3_3>=MATCHED && LA3_3<=MERGE)||LA3_3==172||LA3_3==174||LA3_3==181||LA3_3==194||LA3_3==196||LA3_3==206||LA3_3==209||LA3_3==213||LA3_3==215||(LA3_3>=REFERENCES && LA3_3<=REPEATABLEREAD)||(LA3_3>=RIGHT && LA3_3<=ROBUST)||(LA3_3>=ROLLUP && LA3_3<=ROWLOCK)||LA3_3==237||LA3_3==244||(LA3_3>=TABLOCK && LA3_3<=TARGET)||LA3_3==255||LA3_3==268||LA3_3==270||LA3_3==272||(LA3_3>=VIEW && LA3_3<=VIEWS)||(LA3_3>=XLOCK && LA3_3<=XMLDATA)))
                				{
                					alt3=1;
                				}
                				else if ((EvaluatePredicate(synpred605_TransactSQL_fragment)))
                				{
                					alt3=2;
                				}
                				else if ((EvaluatePredicate(synpred606_TransactSQL_fragment)))
                				{
                					alt3=3;
                				}
                				else
                				{
                					// While backtracking, a dead end is signalled by setting
                					// state.failed and returning, which the enclosing predicate
                					// reads as a failed guess. Only in a real parse is
                					// NoViableAltException thrown, to be caught by the handler at
                					// the end of the rule.
                					if (state.backtracking>0) {state.failed=true; return ;}
                					NoViableAltException nvae_d1236sBETWEEN =
                					    new NoViableAltException("", 1236, BETWEEN, input);
                					throw nvae_d1236sBETWEEN;
                				}
                			}
                			else if ((LA3_1==ROWGUIDCOL) && (EvaluatePredicate(synpred605_TransactSQL_fragment)))
                			{
                				alt3=2;
                			}
                			else if ((LA3_1==NOT) && (EvaluatePredicate(synpred605_TransactSQL_fragment)))
                			{
                				alt3=2;
                			}
                			else
                			{
                				if (state.backtracking>0) {state.failed=true; return ;}
                				// Same failure handling; the constructor records decision 1236 and
                				// prediction state 3 so that a reported error can be traced to
                				// this point in the decision.
                				NoViableAltException nvae_d1236s3 =
                				    new NoViableAltException("", 1236, 3, input);
                				throw nvae_d1236s3;
                			}
                		}
                		else if ((LA3_0==181))
                		{
                			// For a token of type 181 the second token drives the choice, and
                			// almost every outcome is group 1. Several branches add a
                			// case-insensitive comparison of the current token's text, so the same
                			// second token can be accepted or rejected depending on the word in
                			// first position.
                			int LA3_1 = input.LA(2);
                			// Second tokens here include SELECT, EXEC, UPDATE, WHILE and
                			// SEMICOLON; any of them selects group 1 with no further check.
                			if ((LA3_1==6||LA3_1==24||LA3_1==36||LA3_1==44||LA3_1==54||LA3_1==56||LA3_1==58||LA3_1==65||LA3_1==70||(LA3_1>=EXEC && LA3_1<=EXECUTE)||LA3_1==FETCH||(LA3_1>=GO && LA3_1<=GOTO)||(LA3_1>=IDENTITY && LA3_1<=IF)||LA3_1==143||LA3_1==161||LA3_1==166||LA3_1==188||LA3_1==202||LA3_1==206||LA3_1==208||LA3_1==214||LA3_1==216||LA3_1==222||LA3_1==226||LA3_1==233||(LA3_1>=SELECT && LA3_1<=SEMICOLON)||LA3_1==239||LA3_1==262||(LA3_1>=UPDATE && LA3_1<=UPDATETEXT)||LA3_1==USE||(LA3_1>=WHILE && LA3_1<=WRITETEXT)))
                			{
                				alt3=1;
                			}
                			else if ((LA3_1==NonQuotedIdentifier))
                			{
                				// An identifier or ROWGUIDCOL as the second token selects group 1
                				// unless ADD or DROP parses first: then MASKED selects group 3 and
                				// any other property group 2.
                				int LA3_3 = input.LA(3);
                				if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(2)), "masked")) && (EvaluatePredicate(synpred606_TransactSQL_fragment)))
                				{
                					alt3=3;
                				}
                				else if ((EvaluatePredicate(synpred605_TransactSQL_fragment)))
                				{
                					alt3=2;
                				}
                				else
                				{
                					alt3=1;
                				}
                			}
                			else if ((LA3_1==ROWGUIDCOL))
                			{
                				int LA3_3 = input.LA(3);
                				if ((EvaluatePredicate(synpred605_TransactSQL_fragment)))
                				{
                					alt3=2;
                				}
                				else
                				{
                					alt3=1;
                				}
                			}
                			else if ((LA3_1==ELSE) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "sparse")))
                			{
                				alt3=1;
                			}
                			else if ((LA3_1==EOF||LA3_1==VIEW))
                			{
                				alt3=1;
                			}
                			else if ((LA3_1==5) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "GRANT") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "CLOSE") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "DENY") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "REVOKE")))
                			{
                				alt3=1;
                			}
                			else if ((LA3_1==15||LA3_1==18||LA3_1==20||LA3_1==34||LA3_1==38||LA3_1==43||LA3_1==46||LA3_1==68||(LA3_1>=EXPAND && LA3_1<=EXPLICIT)||(LA3_1>=FAST && LA3_1<=FASTFIRSTROW)||LA3_1==85||LA3_1==130||LA3_1==146||(LA3_1>=KEEP && LA3_1<=KEEPFIXED)||LA3_1==LOOP||(LA3_1>=MATCHED && LA3_1<=MAXDOP)||LA3_1==172||LA3_1==174||LA3_1==194||LA3_1==196||LA3_1==209||LA3_1==213||LA3_1==215||(LA3_1>=REFERENCES && LA3_1<=REPEATABLEREAD)||LA3_1==225||LA3_1==227||LA3_1==229||LA3_1==237||LA3_1==244||(LA3_1>=TABLOCK && LA3_1<=TARGET)||LA3_1==255||LA3_1==270||LA3_1==272||(LA3_1>=VIEWS && LA3_1<=Variable)||(LA3_1>=XLOCK && LA3_1<=XMLDATA)))
                			{
                				alt3=1;
                			}
                			else if ((LA3_1==ON) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "SEND")))
                			{
                				alt3=1;
                			}
                			else if (((LA3_1>=TRAN && LA3_1<=TRANSACTION)||LA3_1==TRY) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "BEGIN")))
                			{
                				alt3=1;
                			}
                			else if ((LA3_1==Number) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "THROW")))
                			{
                				alt3=1;
                			}
                			else if ((LA3_1==Integer))
                			{
                				alt3=1;
                			}
                			else if ((LA3_1==DATABASE) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "RESTORE") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "BACKUP")))
                			{
                				alt3=1;
                			}
                			else if ((LA3_1==COLON))
                			{
                				alt3=1;
                			}
                			else if ((LA3_1==TRIGGER) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "ENABLE") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "DISABLE")))
                			{
                				alt3=1;
                			}
                			else if ((LA3_1==12||LA3_1==51||LA3_1==57||LA3_1==63||(LA3_1>=F_CONNECTIONS && LA3_1<=F_VERSION)||LA3_1==133||LA3_1==156||LA3_1==167||LA3_1==180||LA3_1==231||LA3_1==UnicodeStringLiteral))
                			{
                				alt3=1;
                			}
                			else if ((LA3_1==NOT) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "ADD")) && (EvaluatePredicate(synpred605_TransactSQL_fragment)))
                			{
                				alt3=2;
                			}
                			else
                			{
                				if (state.backtracking>0) {state.failed=true; return ;}
                				NoViableAltException nvae_d1236s2 =
                				    new NoViableAltException("", 1236, 2, input);
                				throw nvae_d1236s2;
                			}
                		}
                		else
                		{
                			// A first token outside the set and not of the two ambiguous types
                			// cannot start or follow any group, so the clause is rejected here.
                			if (state.backtracking>0) {state.failed=true; return ;}
                			NoViableAltException nvae_d1236s0 =
                			    new NoViableAltException("", 1236, 0, input);
                			throw nvae_d1236s0;
                		}
                	}
                	finally
                	{
                	}
                	// Dispatches on the predicted group. Each case consumes only its own tokens
                	// and leaves the next token for the trailing WITH option check.
                	switch (alt3)
                	{
                	    case 1:
                	        {
                	        // ( collate_key collation_name )?
                	        int alt2=2;
                	        try
                	        {
                	        	// The collation is taken only when the next token is COLLATE and
                	        	// synpred604 agrees; otherwise alt2 stays 2 and nothing is
                	        	// consumed.
                	        	int LA2_0 = input.LA(1);
                	        	if ((LA2_0==COLLATE))
                	        	{
                	        		if ((EvaluatePredicate(synpred604_TransactSQL_fragment)))
                	        		{
                	        			alt2=1;
                	        		}
                	        	}
                	        }
                	        finally
                	        {
                	        }
                	        switch (alt2)
                	        {
                	            case 1:
                	                {
                	                PushFollow(Follow._collate_key_in_alter_table_column29577);
                	                collate_key();
                	                PopFollow();
                	                if (state.failed) return ;
                	                PushFollow(Follow._collation_name_in_alter_table_column29579);
                	                collation_name();
                	                PopFollow();
                	                if (state.failed) return ;

                	                }
                	                break;

                	        }

                	        // ( null_key | not_key null_key )?
                	        int alt4=3;
                	        try
                	        {
                	        	int LA4_0 = input.LA(1);
                	        	// Nullability is decided from one token: NULL takes null_key
                	        	// alone, NOT commits to NOT NULL, and any other token leaves
                	        	// nullability unstated.
                	        	if ((LA4_0==NULL))
                	        	{
                	        		alt4=1;
                	        	}
                	        	else if ((LA4_0==NOT))
                	        	{
                	        		alt4=2;
                	        	}
                	        }
                	        finally
                	        {
                	        }
                	        switch (alt4)
                	        {
                	            case 1:
                	                {
                	                PushFollow(Follow._null_key_in_alter_table_column29585);
                	                null_key();
                	                PopFollow();
                	                if (state.failed) return ;

                	                }
                	                break;
                	            case 2:
                	                {
                	                // Because NOT alone committed this branch, null_key must
                	                // accept the following token for the clause to succeed.
                	                PushFollow(Follow._not_key_in_alter_table_column29588);
                	                not_key();
                	                PopFollow();
                	                if (state.failed) return ;
                	                PushFollow(Follow._null_key_in_alter_table_column29590);
                	                null_key();
                	                PopFollow();
                	                if (state.failed) return ;

                	                }
                	                break;

                	        }

                	        // ( ( sparse_key )=> sparse_key )?
                	        int alt5=2;
                	        try
                	        {
                	        	int LA5_0 = input.LA(1);
                	        	// SPARSE is recognised as a NonQuotedIdentifier whose text equals
                	        	// sparse ignoring case, so Sparse and SPARSE both qualify.
                	        	if ((LA5_0==NonQuotedIdentifier))
                	        	{
                	        		int LA5_1 = input.LA(2);
                	        		if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "sparse")))
                	        		{
                	        			alt5=1;
                	        		}
                	        	}
                	        }
                	        finally
                	        {
                	        }
                	        switch (alt5)
                	        {
                	            case 1:
                	                {
                	                PushFollow(Follow._sparse_key_in_alter_table_column29594);
                	                sparse_key();
                	                PopFollow();
                	                if (state.failed) return ;

                	                }
                	                break;

                	        }

                	        }
                	        break;
                	    // Group 2 changes one column property at a time: first ADD or DROP, then
                	    // exactly one property keyword.
                	    case 2:
                	        {
                	        // ( add_key | drop_key )
                	        int alt6=2;
                	        try
                	        {
                	        	int LA6_0 = input.LA(1);
                	        	// ADD is likewise recognised by the identifier's text, whereas
                	        	// DROP has its own token type. Any other token means the predicted
                	        	// group cannot start, and the rule fails below.
                	        	if ((LA6_0==NonQuotedIdentifier) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "ADD")))
                	        	{
                	        		alt6=1;
                	        	}
                	        	else if ((LA6_0==DROP))
                	        	{
                	        		alt6=2;
                	        	}
                	        	else
                	        	{
                	        		if (state.backtracking>0) {state.failed=true; return ;}
                	        		NoViableAltException nvae_d1232s0 =
                	        		    new NoViableAltException("", 1232, 0, input);
                	        		throw nvae_d1232s0;
                	        	}
                	        }
                	        finally
                	        {
                	        }
                	        switch (alt6)
                	        {
                	            case 1:
                	                {
                	                PushFollow(Follow._add_key_in_alter_table_column29611);
                	                add_key();
                	                PopFollow();
                	                if (state.failed) return ;

                	                }
                	                break;
                	            case 2:
                	                {
                	                PushFollow(Follow._drop_key_in_alter_table_column29615);
                	                drop_key();
                	                PopFollow();
                	                if (state.failed) return ;

                	                }
                	                break;

                	        }

                	        // ( rowguidcol_key | persisted_key | not_key for_key replication_key | sparse_key | hidden_key )
                	        int alt7=5;
                	        try
                	        {
                	        	int LA7_0 = input.LA(1);
                	        	// ROWGUIDCOL and NOT are told apart by token type, while
                	        	// PERSISTED, SPARSE and HIDDEN all arrive as identifiers and are
                	        	// separated by their text in the nested test.
                	        	if ((LA7_0==ROWGUIDCOL))
                	        	{
                	        		alt7=1;
                	        	}
                	        	else if ((LA7_0==NonQuotedIdentifier) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "sparse") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "hidden") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "persisted")))
                	        	{
                	        		int LA7_2 = input.LA(2);
                	        		// Example: for DROP PERSISTED, DROP sets alt6 to 2, then the
                	        		// identifier's text matches persisted and alt7 becomes 2, so
                	        		// drop_key and persisted_key consume the two tokens.
                	        		if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "persisted")))
                	        		{
                	        			alt7=2;
                	        		}
                	        		else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "sparse")))
                	        		{
                	        			alt7=4;
                	        		}
                	        		else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "hidden")))
                	        		{
                	        			alt7=5;
                	        		}
                	        		else
                	        		{
                	        			if (state.backtracking>0) {state.failed=true; return ;}
                	        			NoViableAltException nvae_d1233s2 =
                	        			    new NoViableAltException("", 1233, 2, input);
                	        			throw nvae_d1233s2;
                	        		}
                	        	}
                	        	else if ((LA7_0==NOT))
                	        	{
                	        		// NOT selects the three-keyword form, which must continue with
                	        		// FOR and REPLICATION.
                	        		alt7=3;
                	        	}
                	        	else
                	        	{
                	        		if (state.backtracking>0) {state.failed=true; return ;}
                	        		NoViableAltException nvae_d1233s0 =
                	        		    new NoViableAltException("", 1233, 0, input);
                	        		throw nvae_d1233s0;
                	        	}
                	        }
                	        finally
                	        {
                	        }
                	        switch (alt7)
                	        {
                	            case 1:
                	                {
                	                PushFollow(Follow._rowguidcol_key_in_alter_table_column29619);
                	                rowguidcol_key();
                	                PopFollow();
                	                if (state.failed) return ;

                	                }
                	                break;
                	            case 2:
                	                {
                	                PushFollow(Follow._persisted_key_in_alter_table_column29623);
                	                persisted_key();
                	                PopFollow();
                	                if (state.failed) return ;

                	                }
                	                break;
                	            case 3:
                	                {
                	                // The three keywords are consumed in sequence, and
                	                // state.failed is checked after each one, so a speculative
                	                // parse stops at the first keyword that does not match.
                	                PushFollow(Follow._not_key_in_alter_table_column29629);
                	                not_key();
                	                PopFollow();
                	                if (state.failed) return ;
                	                PushFollow(Follow._for_key_in_alter_table_column29631);
                	                for_key();
                	                PopFollow();
                	                if (state.failed) return ;
                	                PushFollow(Follow._replication_key_in_alter_table_column29633);
                	                replication_key();
                	                PopFollow();
                	                if (state.failed) return ;

                	                }
                	                break;
                	            case 4:
                	                {
                	                PushFollow(Follow._sparse_key_in_alter_table_column29638);
                	                sparse_key();
                	                PopFollow();
                	                if (state.failed) return ;

                	                }
                	                break;
                	            case 5:
                	                {
                	                PushFollow(Follow._hidden_key_in_alter_table_column29642);
                	                hidden_key();
                	                PopFollow();
                	                if (state.failed) return ;

                	                }
                	                break;

                	        }

                	        }
                	        break;
                	    // Group 3 adds or removes data masking; the masking function clause after
                	    // MASKED is optional.
                	    case 3:
                	        {
                	        // ( add_key | drop_key )
                	        int alt11=2;
                	        try
                	        {
                	        	int LA11_0 = input.LA(1);
                	        	// Group 3 begins with the same ADD or DROP test as group 2. The
                	        	// choice of group was already settled by the predicate above, so
                	        	// this test only picks between the two keywords.
                	        	if ((LA11_0==NonQuotedIdentifier) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "ADD")))
                	        	{
                	        		alt11=1;
                	        	}
                	        	else if ((LA11_0==DROP))
                	        	{
                	        		alt11=2;
                	        	}
                	        	else
                	        	{
                	        		if (state.backtracking>0) {state.failed=true; return ;}
                	        		NoViableAltException nvae_d1234s0 =
                	        		    new NoViableAltException("", 1234, 0, input);
                	        		throw nvae_d1234s0;
                	        	}
                	        }
                	        finally
                	        {
                	        }
                	        switch (alt11)
                	        {
                	            case 1:
                	                {
                	                PushFollow(Follow._add_key_in_alter_table_column29662);
                	                add_key();
                	                PopFollow();
                	                if (state.failed) return ;

                	                }
                	                break;
                	            case 2:
                	                {
                	                PushFollow(Follow._drop_key_in_alter_table_column29666);
                	                drop_key();
                	                PopFollow();
                	                if (state.failed) return ;

                	                }
                	                break;

                	        }

                	        // masked_key ( with_key LPAREN function_key ASSIGNEQUAL stringLiteral RPAREN )?
                	        PushFollow(Follow._masked_key_in_alter_table_column29670);
                	        // masked_key is mandatory in this group, unlike the function clause
                	        // after it.
                	        masked_key();
                	        PopFollow();
                	        if (state.failed) return ;
                	        // The function clause is entered only after looking five tokens ahead
                	        // for the whole shape WITH ( identifier = string. Example: ADD MASKED
                	        // WITH (FUNCTION = 'x') presents WITH, LPAREN, NonQuotedIdentifier,
                	        // ASSIGNEQUAL and a string literal, so alt10 becomes 1. If any of
                	        // these is missing, the WITH is left unconsumed for the trailing
                	        // option check.
                	        int alt10=2;
                	        try
                	        {
                	        	int LA10_0 = input.LA(1);
                	        	if ((LA10_0==WITH))
                	        	{
                	        		int LA10_1 = input.LA(2);
                	        		if ((LA10_1==LPAREN))
                	        		{
                	        			int LA10_3 = input.LA(3);
                	        			if ((LA10_3==NonQuotedIdentifier))
                	        			{
                	        				int LA10_6 = input.LA(4);
                	        				if ((LA10_6==ASSIGNEQUAL))
                	        				{
                	        					int LA10_1510 = input.LA(5);
                	        					// Both ASCII and Unicode string literals are
                	        					// accepted as the function text.
                	        					if ((LA10_1510==ASCIIStringLiteral||LA10_1510==UnicodeStringLiteral))
                	        					{
                	        						alt10=1;
                	        					}
                	        				}
                	        			}
                	        		}
                	        	}
                	        }
                	        finally
                	        {
                	        }
                	        switch (alt10)
                	        {
                	            case 1:
                	                {
                	                PushFollow(Follow._with_key_in_alter_table_column29673);
                	                with_key();
                	                PopFollow();
                	                if (state.failed) return ;
                	                // Punctuation tokens are matched directly with Match instead
                	                // of through a sub-rule. Match uses the supplied follow set
                	                // for recovery, and while backtracking it sets state.failed
                	                // instead of throwing.
                	                Match(input,LPAREN,Follow._LPAREN_in_alter_table_column29675); if (state.failed) return ;
                	                PushFollow(Follow._function_key_in_alter_table_column29677);
                	                function_key();
                	                PopFollow();
                	                if (state.failed) return ;
                	                Match(input,ASSIGNEQUAL,Follow._ASSIGNEQUAL_in_alter_table_column29679); if (state.failed) return ;
                	                PushFollow(Follow._stringLiteral_in_alter_table_column29681);
                	                stringLiteral();
                	                PopFollow();
                	                if (state.failed) return ;
                	                Match(input,RPAREN,Follow._RPAREN_in_alter_table_column29683); if (state.failed) return ;

                	                }
                	                break;

                	        }

                	        }
                	        break;

                	}

                	// ( ( alter_column_withoption )=> alter_column_withoption )?
                	int alt13=2;
                	try
                	{
                		int LA13_0 = input.LA(1);
                		// The trailing option is tried only for WITH followed by LPAREN, CHECK or
                		// NOCHECK, and each case still needs synpred607 to parse the option
                		// speculatively. A WITH that fails these tests is left in the stream
                		// unconsumed.
                		if ((LA13_0==WITH))
                		{
                			int LA13_1 = input.LA(2);
                			if ((LA13_1==LPAREN) && (EvaluatePredicate(synpred607_TransactSQL_fragment)))
                			{
                				alt13=1;
                			}
                			else if ((LA13_1==CHECK) && (EvaluatePredicate(synpred607_TransactSQL_fragment)))
                			{
                				alt13=1;
                			}
                			else if ((LA13_1==NOCHECK) && (EvaluatePredicate(synpred607_TransactSQL_fragment)))
                			{
                				alt13=1;
                			}
                		}
                	}
                	finally
                	{
                	}
                	switch (alt13)
                	{
                	    case 1:
                	        {
                	        PushFollow(Follow._alter_column_withoption_in_alter_table_column29697);
                	        alter_column_withoption();
                	        PopFollow();
                	        if (state.failed) return ;

                	        }
                	        break;

                	}

                }

            }
            catch (RecognitionException reca)
            {
                // Outside backtracking, a failed prediction or mismatch lands here. ReportError
                // records the problem, and Recover skips tokens until it finds one in the current
                // follow sets, so the caller can continue parsing the rest of the script.
                ReportError(reca);
                Recover(input,reca);
            }
            finally
            {
                // Runs on every exit path, so the enter and leave events for rule 325 stay paired.
                LeaveRule("alter_table_column", 325);

            }
            return ;
        }
        #endregion

	}
}
