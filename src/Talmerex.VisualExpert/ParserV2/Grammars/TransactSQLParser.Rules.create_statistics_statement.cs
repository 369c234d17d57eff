/*
 * Recognises one CREATE STATISTICS statement from the token stream, as a single method of the
 * partial TransactSQLParser. It consumes the fixed prefix through helper rules (statistics name,
 * ON, table name and a parenthesised column list), then uses up to four tokens of lookahead to
 * decide whether an option clause follows. After that it decides whether a trailing semicolon
 * belongs to the statement. Every step shares the recognizer state: a follow set is pushed before
 * each sub-rule call and popped after it, and state.failed is checked after each step so that
 * speculative parsing can stop without exceptions. Outside speculation, a mismatch throws a
 * RecognitionException, which is caught, reported and recovered from at the end.
 */
namespace Talmerex.VisualExpert.ParserV2.Grammars
{
    using System.Collections.Generic;
    using Antlr.Runtime;
    using IList = System.Collections.IList;
    using ArrayList = System.Collections.ArrayList;

    using IDictionary = System.Collections.IDictionary;
    using Hashtable = System.Collections.Hashtable;


 	public partial  class TransactSQLParser : Talmerex.VisualExpert.ParserV2.Grammars.BaseParser 
 	{
    // $ANTLR start "create_statistics_statement"
    // C:\\dev\\Parser\\custom\\grammars\\generator\\TransactSQL.g:6654:1: create_statistics_statement : create_key statistics_key statistics_name on_key table_name '(' column_name ( ',' column_name )* ')' ( with_key (fullscan_key | sample_key (Integer | Number) ( 'percent' | rows_key )) ( ( ',' )? ( 'norecompute' | 'incremental' '=' ('on' | 'off') | maxdop_key '=' max_degree_of_parallelism ) )* )? ( ';' )? ;
    [GrammarRule("create_statistics_statement")]
    private void create_statistics_statement()
    {
        // Paired with LeaveRule in the finally block, so the rule is left exactly once, whether it
        // returns early, completes or recovers from an exception.
        EnterRule("create_statistics_statement", KEEP);
        // A RecognitionException thrown below, whether by this method or by a called rule, is
        // caught once at the bottom rather than at each step.
        try
        {
            // C:\\dev\\Parser\\custom\\grammars\\generator\\TransactSQL.g:6655:5: ( create_key statistics_key statistics_name on_key table_name '(' column_name ( ',' column_name )* ')' ( with_key (fullscan_key | sample_key (Integer | Number) ( 'percent' | rows_key )) ( ( ',' )? ( 'norecompute' | 'incremental' '=' ('on' | 'off') | maxdop_key '=' max_degree_of_parallelism ) )* )? ( ';' )? )
            // C:\\dev\\Parser\\custom\\grammars\\generator\\TransactSQL.g:6656:5: create_key statistics_key statistics_name on_key table_name '(' column_name ( ',' column_name )* ')' ( with_key (fullscan_key | sample_key (Integer | Number) ( 'percent' | rows_key )) ( ( ',' )? ( 'norecompute' | 'incremental' '=' ('on' | 'off') | maxdop_key '=' max_degree_of_parallelism ) )* )? ( ';' )?
            {
            	// Each sub-rule call pushes its follow set first and pops it with _fsp--
            	// afterwards. Recovery inside the callee uses the stacked sets to choose which
            	// tokens to skip, so every push must be matched by a pop on the success path.
            	PushFollow(Follow._create_key_in_create_statistics_statement11560);
            	create_key();
            	state._fsp--;
            	// state.failed is set only while backtracking. Returning at once lets a
            	// speculative caller see the failure without an exception, and it stops later
            	// steps from running on a prefix that did not match.
            	if (state.failed) return ;
            	PushFollow(Follow._statistics_key_in_create_statistics_statement11562);
            	statistics_key();
            	state._fsp--;
            	if (state.failed) return ;
            	PushFollow(Follow._statistics_name_in_create_statistics_statement11564);
            	statistics_name();
            	state._fsp--;
            	if (state.failed) return ;
            	PushFollow(Follow._on_key_in_create_statistics_statement11566);
            	on_key();
            	state._fsp--;
            	if (state.failed) return ;
            	PushFollow(Follow._table_name_in_create_statistics_statement11568);
            	table_name();
            	state._fsp--;
            	if (state.failed) return ;
            	// The column list must open with a parenthesis, and column_name is always called
            	// at least once before any comma is considered.
            	Match(input,LPAREN,Follow._LPAREN_in_create_statistics_statement11570); if (state.failed) return ;
            	PushFollow(Follow._column_name_in_create_statistics_statement11572);
            	column_name();
            	state._fsp--;
            	if (state.failed) return ;
            	// C:\\dev\\Parser\\custom\\grammars\\generator\\TransactSQL.g:6656:75: ( ',' column_name )*
            	do 
            	{
            	    // Decides whether to repeat the loop. The value 1 means another
            	    // comma-and-column pair follows and 2 means leave the loop. One token of
            	    // lookahead is enough because only a comma continues the list.
            	    int alt482 = 2;
            	    try 
            	    {
            	        int LA482_0 = input.LA(1);
            	        if ( (LA482_0 == COMMA) )
            	        {
            	            alt482 = 1;
            	        }


            	    }
            	    finally 
            		{
            	    }
            		// For columns (a, b, c) the loop runs twice, consuming ", b" and ", c". It
            		// then sees the closing parenthesis and exits.
            		switch (alt482) 
            		{
            			case 1 :
            			    // C:\\dev\\Parser\\custom\\grammars\\generator\\TransactSQL.g:6656:77: ',' column_name
            			    {
            			    	// Consumes the comma that the lookahead has just seen, then
            			    	// requires a column after it. A trailing comma, as in (a, ), fails
            			    	// at column_name.
            			    	Match(input,COMMA,Follow._COMMA_in_create_statistics_statement11575); if (state.failed) return ;
            			    	PushFollow(Follow._column_name_in_create_statistics_statement11577);
            			    	column_name();
            			    	state._fsp--;
            			    	if (state.failed) return ;

            			    }
            			    break;

            			// Any token other than a comma ends the list, and the Match below then
            			// requires the closing parenthesis.
            			default:
            			    goto loop482;
            	    }
            	} while (true);

            	loop482:
            		;	// Stops C# compiler whinging that label 'loop482' has no statements

            	// Outside speculation, a missing closing parenthesis raises a mismatch here that
            	// reaches the catch at the end of the method.
            	Match(input,RPAREN,Follow._RPAREN_in_create_statistics_statement11581); if (state.failed) return ;
            	// C:\\dev\\Parser\\custom\\grammars\\generator\\TransactSQL.g:6656:100: ( with_key (fullscan_key | sample_key (Integer | Number) ( 'percent' | rows_key )) ( ( ',' )? ( 'norecompute' | 'incremental' '=' ('on' | 'off') | maxdop_key '=' max_degree_of_parallelism ) )* )?
            	int alt492 = 2;
            	try 
            	{
            	    // Decides whether the optional WITH clause belongs to this statement. WITH on
            	    // its own is not enough, so up to four tokens are examined before committing.
            	    // While alt492 stays 2 the clause is skipped and WITH is left unconsumed.
            	    int LA492_0 = input.LA(1);

            	    if ( (LA492_0 == WITH) )
            	    {
            	        int LA492_1 = input.LA(2);

            	        // The option word after WITH, such as FULLSCAN or SAMPLE, arrives as a
            	        // plain identifier. Only its token type is checked at this point, not its
            	        // text.
            	        if ( (LA492_1 == NonQuotedIdentifier) )
            	        {
            	            int LA492_36 = input.LA(3);

            	            // Commits to the clause when the third token is in this set of token
            	            // types. The set includes EOF and the option keywords INCREMENTAL and
            	            // NORECOMPUTE, which can directly follow FULLSCAN.
            	            if ( (LA492_36 == EOF || LA492_36 == 6 || LA492_36 == AUTO || LA492_36 == BASE64 || LA492_36 == BINARY || LA492_36 == BULK || (LA492_36 >= COLUMNS && LA492_36 <= COMMIT) || LA492_36 == CONCAT || (LA492_36 >= CONVERSATION && LA492_36 <= CREATE) || LA492_36 == 46 || LA492_36 == 54 || LA492_36 == 56 || LA492_36 == 58 || LA492_36 == 65 || LA492_36 == 68 || LA492_36 == 70 || (LA492_36 >= EXEC && LA492_36 <= EXECUTE) || (LA492_36 >= EXPAND && LA492_36 <= EXPLICIT) || (LA492_36 >= FAST && LA492_36 <= FETCH) || LA492_36 == FORCE || (LA492_36 >= GO && LA492_36 <= GOTO) || LA492_36 == HASH || (LA492_36 >= IDENTITY && LA492_36 <= IF) || LA492_36 == INCREMENTAL || LA492_36 == 143 || LA492_36 == 146 || LA492_36 == 148 || (LA492_36 >= KEEP && LA492_36 <= KEEPFIXED) || LA492_36 == LOOP || (LA492_36 >= MATCHED && LA492_36 <= MERGE) || LA492_36 == 172 || LA492_36 == 174 || LA492_36 == NORECOMPUTE || (LA492_36 >= NonQuotedIdentifier && LA492_36 <= Number) || LA492_36 == 188 || LA492_36 == 194 || LA492_36 == 196 || LA492_36 == 202 || LA492_36 == 206 || (LA492_36 >= RAISERROR && LA492_36 <= RAW) || (LA492_36 >= READPAST && LA492_36 <= REPEATABLEREAD) || LA492_36 == RETURN || (LA492_36 >= ROBUST && LA492_36 <= ROWLOCK) || LA492_36 == SAVE || (LA492_36 >= SELECT && LA492_36 <= SERIALIZABLE) || LA492_36 == 239 || LA492_36 == 244 || (LA492_36 >= TABLOCK && LA492_36 <= TARGET) || LA492_36 == 255 || LA492_36 == 262 || (LA492_36 >= UPDATE && LA492_36 <= USER) || (LA492_36 >= VIEW && LA492_36 <= VIEWS) || (LA492_36 >= WHILE && LA492_36 <= WRITETEXT) || (LA492_36 >= XLOCK && LA492_36 <= XMLDATA)) )
            	            {
            	                alt492 = 1;
            	            }
            	            else if ( (LA492_36 == LPAREN) )
            	            {
            	                // When a parenthesis comes third, the clause is taken only if the
            	                // fourth token is another parenthesis or SELECT. Otherwise alt492
            	                // stays 2.
            	                int LA492_62 = input.LA(4);

            	                if ( (LA492_62 == LPAREN || LA492_62 == SELECT) )
            	                {
            	                    alt492 = 1;
            	                }
            	            }
            	        }
            	    }
            	}
            	finally 
            	{
            	}
            	// Case 1 parses the option clause. When alt492 is still 2, nothing is consumed and
            	// parsing moves straight on to the optional semicolon.
            	switch (alt492) 
            	{
            	    case 1 :
            	        // C:\\dev\\Parser\\custom\\grammars\\generator\\TransactSQL.g:6657:5: with_key (fullscan_key | sample_key (Integer | Number) ( 'percent' | rows_key )) ( ( ',' )? ( 'norecompute' | 'incremental' '=' ('on' | 'off') | maxdop_key '=' max_degree_of_parallelism ) )*
            	        {
            	        	PushFollow(Follow._with_key_in_create_statistics_statement11584);
            	        	with_key();
            	        	state._fsp--;
            	        	if (state.failed) return ;
            	        	// C:\\dev\\Parser\\custom\\grammars\\generator\\TransactSQL.g:6658:7: (fullscan_key | sample_key (Integer | Number) ( 'percent' | rows_key ))
            	        	int alt485 = 2;
            	        	try 
            	        	{
            	        	    // Chooses between FULLSCAN and SAMPLE. Both are
            	        	    // NonQuotedIdentifier tokens, so the choice depends on the token
            	        	    // after the identifier and on the identifier's own text.
            	        	    int LA485_0 = input.LA(1);

            	        	    if ( (LA485_0 == NonQuotedIdentifier) )
            	        	    {
            	        	        int LA485_1 = input.LA(2);

            	        	        // FULLSCAN is chosen when three things hold: the next token is
            	        	        // in this follow set (a comma, an option keyword, a semicolon,
            	        	        // a statement start and others), the predicate fragment
            	        	        // succeeds, and Extensions.equalsIgnoreCase matches the
            	        	        // current text to FULLSCAN. For WITH FULLSCAN, NORECOMPUTE the
            	        	        // second token is COMMA, so alt485 becomes 1.
            	        	        if ( (LA485_1 == EOF || LA485_1 == 6 || LA485_1 == COMMA || LA485_1 == NORECOMPUTE || LA485_1 == INCREMENTAL || LA485_1 == MAXDOP || LA485_1 == SEMICOLON || LA485_1 == END || LA485_1 == WITH || LA485_1 == UPDATE || LA485_1 == DELETE || LA485_1 == SELECT || LA485_1 == LPAREN || LA485_1 == INSERT || LA485_1 == BULK || LA485_1 == WRITETEXT || LA485_1 == READTEXT || LA485_1 == UPDATETEXT || LA485_1 == MERGE || LA485_1 == PRINT || LA485_1 == OPEN || LA485_1 == NonQuotedIdentifier || LA485_1 == EXEC || LA485_1 == EXECUTE || LA485_1 == DECLARE || LA485_1 == FETCH || LA485_1 == RECEIVE || LA485_1 == ROLLBACK || LA485_1 == SAVE || LA485_1 == COMMIT || LA485_1 == IF || LA485_1 == GOTO || LA485_1 == RETURN || LA485_1 == WHILE || LA485_1 == SET || LA485_1 == RAISERROR || LA485_1 == USE || LA485_1 == QuotedIdentifier || LA485_1 == GO || LA485_1 == TRUNCATE || LA485_1 == DBCC || LA485_1 == IDENTITY || LA485_1 == IDENTITYCOL || LA485_1 == ROWGUIDCOL || LA485_1 == CREATE || LA485_1 == DROP || LA485_1 == 15 || LA485_1 == 18 || LA485_1 == 20 || LA485_1 == 34 || LA485_1 == 38 || LA485_1 == 43 || LA485_1 == 46 || LA485_1 == 68 || (LA485_1 >= EXPAND && LA485_1 <= EXPLICIT) || (LA485_1 >= FAST && LA485_1 <= FASTFIRSTROW) || LA485_1 == 85 || LA485_1 == 130 || LA485_1 == 146 || (LA485_1 >= KEEP && LA485_1 <= KEEPFIXED) || LA485_1 == 160 || LA485_1 == 164 || LA485_1 == 172 || LA485_1 == 174 || LA485_1 == 194 || LA485_1 == 196 || LA485_1 == 209 || LA485_1 == 213 || LA485_1 == 215 || (LA485_1 >= REFERENCES && LA485_1 <= REPEATABLEREAD) || LA485_1 == 225 || LA485_1 == 227 || LA485_1 == 229 || LA485_1 == 237 || LA485_1 == 244 || (LA485_1 >= TABLOCK && LA485_1 <= TARGET) || LA485_1 == 255 || LA485_1 == 270 || LA485_1 == 272 || (LA485_1 >= VIEW && LA485_1 <= VIEWS) || (LA485_1 >= XLOCK && LA485_1 <= XMLDATA)) && (EvaluatePredicate(synpred403_TransactSQL_fragment) && EvaluatePredicate(synpred403_TransactSQL_fragment) && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "FULLSCAN")) )
            	        	        {
            	        	            alt485 = 1;
            	        	        }
            	        	        else if ( (LA485_1 == Integer || LA485_1 == Number) && (EvaluatePredicate(synpred404_TransactSQL_fragment) && EvaluatePredicate(synpred404_TransactSQL_fragment) && Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "SAMPLE")) )
            	        	        {
            	        	            // SAMPLE requires a numeric literal next. For WITH SAMPLE
            	        	            // 50 PERCENT the token after SAMPLE is an Integer and the
            	        	            // text is SAMPLE, so alt485 becomes 2.
            	        	            alt485 = 2;
            	        	        }
            	        	        else 
            	        	        {
            	        	            // Neither form fits. During backtracking the rule fails
            	        	            // quietly; otherwise a NoViableAltException is thrown and
            	        	            // handled by the catch at the bottom.
            	        	            if ( state.backtracking > 0 ) {state.failed = true; return ;}
            	        	            NoViableAltException nvae_d485s1 =
            	        	                new NoViableAltException("", 457, 1, input);

            	        	            throw nvae_d485s1;
            	        	        }
            	        	    }
            	        	    else 
            	        	    {
            	        	        // Reached when the current token is not a NonQuotedIdentifier
            	        	        // at all, so neither FULLSCAN nor SAMPLE can start here.
            	        	        if ( state.backtracking > 0 ) {state.failed = true; return ;}
            	        	        NoViableAltException nvae_d485s0 =
            	        	            new NoViableAltException("", 457, 0, input);

            	        	        throw nvae_d485s0;
            	        	    }
            	        	}
            	        	finally 
            	        	{
            	        	}
            	        	switch (alt485) 
            	        	{
            	        	    case 1 :
            	        	        // C:\\dev\\Parser\\custom\\grammars\\generator\\TransactSQL.g:6659:9: fullscan_key
            	        	        {
            	        	        	// FULLSCAN takes no value, so the option list may follow
            	        	        	// it directly.
            	        	        	PushFollow(Follow._fullscan_key_in_create_statistics_statement11591);
            	        	        	fullscan_key();
            	        	        	state._fsp--;
            	        	        	if (state.failed) return ;

            	        	        }
            	        	        break;
            	        	    case 2 :
            	        	        // C:\\dev\\Parser\\custom\\grammars\\generator\\TransactSQL.g:6660:11: sample_key (Integer | Number) ( 'percent' | rows_key )
            	        	        {
            	        	        	PushFollow(Follow._sample_key_in_create_statistics_statement11600);
            	        	        	sample_key();
            	        	        	state._fsp--;
            	        	        	if (state.failed) return ;
            	        	        	// The sample size may be an Integer or a Number token.
            	        	        	// Either one is consumed directly, without a sub-rule
            	        	        	// call.
            	        	        	if ( input.LA(1) == Integer || input.LA(1) == Number ) 
            	        	        	{
            	        	        	    input.Consume();
            	        	        	    // A successful match clears errorRecovery, which ends
            	        	        	    // recovery mode so that the next error is reported
            	        	        	    // rather than suppressed.
            	        	        	    state.errorRecovery = false;
            	        	        	    state.failed = false;
            	        	        	}
            	        	        	else 
            	        	        	{
            	        	        	    if ( state.backtracking > 0 ) {state.failed = true; return ;}
            	        	        	    // The exception is built with null as its expected
            	        	        	    // set, so only the input position is recorded.
            	        	        	    MismatchedSetException mse = new MismatchedSetException(null,input);
            	        	        	    throw mse;
            	        	        	}

            	        	        	// C:\\dev\\Parser\\custom\\grammars\\generator\\TransactSQL.g:6661:30: ( 'percent' | rows_key )
            	        	        	int alt483 = 2;
            	        	        	try 
            	        	        	{
            	        	        	    // PERCENT has its own token type, while ROWS is an
            	        	        	    // identifier recognised by its text.
            	        	        	    int LA483_0 = input.LA(1);

            	        	        	    if ( (LA483_0 == PERCENT) )
            	        	        	    {
            	        	        	        alt483 = 1;
            	        	        	    }
            	        	        	    else if ( (LA483_0 == NonQuotedIdentifier) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "rows")) )
            	        	        	    {
            	        	        	        // Taken for a form such as SAMPLE 1000 ROWS, where
            	        	        	        // the token after the number is an identifier whose
            	        	        	        // text matches rows.
            	        	        	        alt483 = 2;
            	        	        	    }
            	        	        	    else 
            	        	        	    {
            	        	        	        // Any other token after the sample size, such as a
            	        	        	        // semicolon, is an error here, because the unit is
            	        	        	        // mandatory.
            	        	        	        if ( state.backtracking > 0 ) {state.failed = true; return ;}
            	        	        	        NoViableAltException nvae_d483s0 =
            	        	        	            new NoViableAltException("", 456, 0, input);

            	        	        	        throw nvae_d483s0;
            	        	        	    }
            	        	        	}
            	        	        	finally 
            	        	        	{
            	        	        	}
            	        	        	switch (alt483) 
            	        	        	{
            	        	        	    case 1 :
            	        	        	        // C:\\dev\\Parser\\custom\\grammars\\generator\\TransactSQL.g:6661:32: 'percent'
            	        	        	        {
            	        	        	        	Match(input,PERCENT,Follow._PERCENT_in_create_statistics_statement11611); if (state.failed) return ;

            	        	        	        }
            	        	        	        break;
            	        	        	    case 2 :
            	        	        	        // C:\\dev\\Parser\\custom\\grammars\\generator\\TransactSQL.g:6661:44: rows_key
            	        	        	        {
            	        	        	        	PushFollow(Follow._rows_key_in_create_statistics_statement11615);
            	        	        	        	rows_key();
            	        	        	        	state._fsp--;
            	        	        	        	if (state.failed) return ;

            	        	        	        }
            	        	        	        break;

            	        	        	}

            	        	        }
            	        	        break;

            	        	}

            	        	// C:\\dev\\Parser\\custom\\grammars\\generator\\TransactSQL.g:6663:6: ( ( ',' )? ( 'norecompute' | 'incremental' '=' ('on' | 'off') | maxdop_key '=' max_degree_of_parallelism ) )*
            	        	do 
            	        	{
            	        	    // Decides whether another option follows. The loop runs zero or
            	        	    // more times, so each pass makes a fresh decision.
            	        	    int alt488 = 2;
            	        	    try 
            	        	    {
            	        	        int LA488_0 = input.LA(1);

            	        	        // MAXDOP continues the loop only when '=' follows it.
            	        	        // Otherwise alt488 stays 2 and MAXDOP is left in the input for
            	        	        // whatever comes after.
            	        	        if ( (LA488_0 == MAXDOP) )
            	        	        {
            	        	            int LA488_1 = input.LA(2);

            	        	            if ( (LA488_1 == ASSIGNEQUAL) )
            	        	            {
            	        	                alt488 = 1;
            	        	            }


            	        	        }
            	        	        else if ( (LA488_0 == 35 || LA488_0 == INCREMENTAL || LA488_0 == NORECOMPUTE) )
            	        	        {
            	        	            // These token types start another option without further
            	        	            // lookahead. A malformed tail, such as INCREMENTAL without
            	        	            // '=', then fails inside the option parse below rather
            	        	            // than here.
            	        	            alt488 = 1;
            	        	        }


            	        	    }
            	        	    finally 
            	        		{
            	        	    }
            	        		// For WITH FULLSCAN, NORECOMPUTE, INCREMENTAL = ON, the first pass
            	        		// takes ", NORECOMPUTE", the second takes ", INCREMENTAL = ON",
            	        		// and the third finds no option and exits.
            	        		switch (alt488) 
            	        		{
            	        			case 1 :
            	        			    // C:\\dev\\Parser\\custom\\grammars\\generator\\TransactSQL.g:6663:8: ( ',' )? ( 'norecompute' | 'incremental' '=' ('on' | 'off') | maxdop_key '=' max_degree_of_parallelism )
            	        			    {
            	        			    	// C:\\dev\\Parser\\custom\\grammars\\generator\\TransactSQL.g:6663:8: ( ',' )?
            	        			    	int alt486 = 2;
            	        			    	try 
            	        			    	{
            	        			    	    int LA486_0 = input.LA(1);

            	        			    	    // Options may be separated by a comma or by
            	        			    	    // whitespace alone. A comma is consumed only when
            	        			    	    // one is present.
            	        			    	    if ( (LA486_0 == COMMA) )
            	        			    	    {
            	        			    	        alt486 = 1;
            	        			    	    }
            	        			    	}
            	        			    	finally 
            	        			    	{
            	        			    	}
            	        			    	switch (alt486) 
            	        			    	{
            	        			    	    case 1 :
            	        			    	        // C:\\dev\\Parser\\custom\\grammars\\generator\\TransactSQL.g:6663:8: ','
            	        			    	        {
            	        			    	        	Match(input,COMMA,Follow._COMMA_in_create_statistics_statement11623); if (state.failed) return ;

            	        			    	        }
            	        			    	        break;

            	        			    	}

            	        			    	// C:\\dev\\Parser\\custom\\grammars\\generator\\TransactSQL.g:6663:12: ( 'norecompute' | 'incremental' '=' ('on' | 'off') | maxdop_key '=' max_degree_of_parallelism )
            	        			    	int alt487 = 3;
            	        			    	try 
            	        			    	{
            	        			    	    // One token after the optional comma selects the
            	        			    	    // option. A comma followed by anything other than
            	        			    	    // the three option keywords lands in the default
            	        			    	    // branch.
            	        			    	    switch ( input.LA(1) ) 
            	        			    	    {
            	        			    	    case NORECOMPUTE:
            	        			    	    	{
            	        			    	        alt487 = 1;
            	        			    	        }
            	        			    	        break;
            	        			    	    case INCREMENTAL:
            	        			    	    	{
            	        			    	        alt487 = 2;
            	        			    	        }
            	        			    	        break;
            	        			    	    case MAXDOP:
            	        			    	    	{
            	        			    	        alt487 = 3;
            	        			    	        }
            	        			    	        break;
            	        			    		default:
            	        			    		    // Follows the same pattern as the other decisions:
            	        			    		    // fail quietly while backtracking, otherwise throw.
            	        			    		    if ( state.backtracking > 0 ) {state.failed = true; return ;}
            	        			    		    NoViableAltException nvae_d487s0 =
            	        			    		        new NoViableAltException("", 459, 0, input);

            	        			    		    throw nvae_d487s0;
            	        			    	    }

            	        			    	}
            	        			    	finally 
            	        			    	{
            	        			    	}
            	        			    	switch (alt487) 
            	        			    	{
            	        			    	    case 1 :
            	        			    	        // C:\\dev\\Parser\\custom\\grammars\\generator\\TransactSQL.g:6664:10: 'norecompute'
            	        			    	        {
            	        			    	        	Match(input,NORECOMPUTE,Follow._NORECOMPUTE_in_create_statistics_statement11628); if (state.failed) return ;

            	        			    	        }
            	        			    	        break;
            	        			    	    case 2 :
            	        			    	        // C:\\dev\\Parser\\custom\\grammars\\generator\\TransactSQL.g:6665:11: 'incremental' '=' ('on' | 'off')
            	        			    	        {
            	        			    	        	Match(input,INCREMENTAL,Follow._INCREMENTAL_in_create_statistics_statement11631); if (state.failed) return ;
            	        			    	        	Match(input,ASSIGNEQUAL,Follow._ASSIGNEQUAL_in_create_statistics_statement11633); if (state.failed) return ;
            	        			    	        	// Accepts any token type in the range OFF to ON
            	        			    	        	// inclusive, which in this grammar covers the two
            	        			    	        	// switch words. The token is consumed directly, like
            	        			    	        	// the sample size.
            	        			    	        	if ( (input.LA(1) >= OFF && input.LA(1) <= ON) ) 
            	        			    	        	{
            	        			    	        	    input.Consume();
            	        			    	        	    state.errorRecovery = false;
            	        			    	        	    state.failed = false;
            	        			    	        	}
            	        			    	        	else 
            	        			    	        	{
            	        			    	        	    // A missing switch word after INCREMENTAL = is
            	        			    	        	    // reported as a set mismatch, with no expected set
            	        			    	        	    // attached.
            	        			    	        	    if ( state.backtracking > 0 ) {state.failed = true; return ;}
            	        			    	        	    MismatchedSetException mse = new MismatchedSetException(null,input);
            	        			    	        	    throw mse;
            	        			    	        	}


            	        			    	        }
            	        			    	        break;
            	        			    	    case 3 :
            	        			    	        // C:\\dev\\Parser\\custom\\grammars\\generator\\TransactSQL.g:6667:11: maxdop_key '=' max_degree_of_parallelism
            	        			    	        {
            	        			    	        	// MAXDOP is matched through maxdop_key, and the
            	        			    	        	// value after '=' is parsed by
            	        			    	        	// max_degree_of_parallelism.
            	        			    	        	PushFollow(Follow._maxdop_key_in_create_statistics_statement11645);
            	        			    	        	maxdop_key();
            	        			    	        	state._fsp--;
            	        			    	        	if (state.failed) return ;
            	        			    	        	Match(input,ASSIGNEQUAL,Follow._ASSIGNEQUAL_in_create_statistics_statement11647); if (state.failed) return ;
            	        			    	        	PushFollow(Follow._max_degree_of_parallelism_in_create_statistics_statement11649);
            	        			    	        	max_degree_of_parallelism();
            	        			    	        	state._fsp--;
            	        			    	        	if (state.failed) return ;

            	        			    	        }
            	        			    	        break;

            	        			    	}


            	        			    }
            	        			    break;

            	        			// Ends the options loop. The clause may contain no options at
            	        			// all, as in WITH FULLSCAN on its own.
            	        			default:
            	        			    goto loop488;
            	        	    }
            	        	} while (true);

            	        	loop488:
            	        		;	// Stops C# compiler whinging that label 'loop488' has no statements


            	        }
            	        break;

            	}

            	// C:\\dev\\Parser\\custom\\grammars\\generator\\TransactSQL.g:6669:4: ( ';' )?
            	int alt493 = 2;
            	try 
            	{
            	    // A following semicolon is consumed only if the predicate fragment confirms it
            	    // belongs to this statement. Otherwise it stays in the input for the caller.
            	    int LA493_0 = input.LA(1);

            	    if ( (LA493_0 == SEMICOLON) )
            	    {
            	        int LA493_1 = input.LA(2);

            	        if ( (EvaluatePredicate(synpred405_TransactSQL_fragment)) )
            	        {
            	            alt493 = 1;
            	        }
            	    }
            	}
            	finally 
            	{
            	}
            	// When alt493 is 2 the statement ends without consuming anything further.
            	switch (alt493) 
            	{
            	    case 1 :
            	        // C:\\dev\\Parser\\custom\\grammars\\generator\\TransactSQL.g:6669:5: ';'
            	        {
            	        	Match(input,SEMICOLON,Follow._SEMICOLON_in_create_statistics_statement11662); if (state.failed) return ;

            	        }
            	        break;

            	}


            }

        }
        catch (RecognitionException e) 
    	{
            // Outside speculation, every mismatch ends up here. The error is passed to
            // ReportError, and Recover then skips tokens to resynchronise using the follow sets
            // pushed along the way. The method then returns normally to its caller.
            ReportError(e);
            Recover(input,e);
        }
        finally 
    	{
            // Runs on every exit path, including the early returns taken when state.failed is set.
            LeaveRule("create_statistics_statement", KEEP);
        }
        return ;
    }
    }
}
