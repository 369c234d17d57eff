/*
 * Recognizes one T-SQL INSERT statement by recursive descent and records what it finds in the
 * subQueryOutput of the rule's return value. Control moves left to right through the optional
 * parts in a fixed order: TOP, INTO, the target, table hints, the column list and OUTPUT. Exactly
 * one required source follows. Each choice is made by peeking at upcoming token types without
 * consuming them. Every model-building action is guarded by state.backtracking == 0, so
 * speculative passes leave the model untouched. A statement item opened at the INSERT keyword is
 * closed only after the source part matches.
 */
#pragma warning disable 168, 219
#pragma warning disable 162



using System.Collections.Generic;




using Antlr.Runtime;



namespace  Talmerex.VisualExpert.ParserV2.Grammars 
{
public partial class TransactSQLParser : BaseParser
{
    /// <summary>
    /// The attribute tags the method with its grammar rule name. The method is private, so it is
    /// entered only from code inside this parser class. Callers read the matched token span from
    /// Start and Stop, and the collected links, columns and expressions from subQueryOutput.
    /// </summary>
    [GrammarRule("insert_statement")]
    private TransactSQLParser.insert_statement_return insert_statement()
    {
        // The rule-entry calls run first, and their LeaveRule counterparts run in the finally
        // block further down. This keeps the pair balanced on every exit path: normal completion,
        // the early returns on state.failed, and a caught RecognitionException.
        EnterRule_insert_statement();
        EnterRule("insert_statement", WHEN);
        // The return object is created before any token is consumed, so even an early return
        // during backtracking hands the caller a non-null object. Start is the first lookahead
        // token, which is the INSERT keyword whenever the rule succeeds.
        TransactSQLParser.insert_statement_return retval = new TransactSQLParser.insert_statement_return(this);
        retval.Start = input.LT(1);
        // These locals start empty and are filled only if their part is present. INSERT171 is also
        // needed at the end to close the statement item. Every other local is read only inside the
        // branch that assigns it.
        IToken INSERT171 = null;
        IToken Variable173 = null;
        TransactSQLParser.expression_return expression172 = default(TransactSQLParser.expression_return);

        ParserRuleReturnScope<IToken> dbObject177 = default(ParserRuleReturnScope<IToken>);

        TransactSQLParser.column_list_return column_list182 = default(TransactSQLParser.column_list_return);

        TransactSQLParser.output_clause_blank_return output_clause_blank183 = default(TransactSQLParser.output_clause_blank_return);

        TransactSQLParser.insertValues_return insertValues185 = default(TransactSQLParser.insertValues_return);



        /* Initialize rule return scope event object. */
        retval.subQueryOutput = new TSqlStatementReturnValue();
// All parts of the statement write into this one TSqlStatementReturnValue, which is why it must
// exist before the first action runs. dmlStatement holds the item created at the INSERT keyword
// until the rule reaches its closing call.
Talmerex.VisualExpert.Common.Model.VEParserItemBase dmlStatement = null;
        // The outer try/finally only pairs DebugEnterRule with DebugExitRule. The inner try below
        // is the one that turns recognition errors into reporting and recovery.
        try { DebugEnterRule(GrammarFileName, "insert_statement");
        // The DebugLocation and DebugEnter/DebugExit calls throughout report the current grammar
        // position to the debug hooks. They never change which tokens are consumed, so the parsing
        // logic can be followed by skipping them.
        DebugLocation(2760, 1);
        try
    	{
        // .\\Grammars\\TransactSQL.g:2761:4: ( INSERT ( top_key LPAREN expression RPAREN ( PERCENT )? )? ( INTO )? (v= Variable | ( rowset_function_limited | ( DOT )? dbObject ) ( with_key LPAREN tableHint ( COMMA tableHint )* RPAREN )? ) ( LPAREN ( DOT )? column_list RPAREN )? ( output_clause_blank )? ( DEFAULT VALUES | VALUES insertValues | dml_table_source | execute_statement ) )
        DebugEnterAlt(1);
        // .\\Grammars\\TransactSQL.g:2762:2: INSERT ( top_key LPAREN expression RPAREN ( PERCENT )? )? ( INTO )? (v= Variable | ( rowset_function_limited | ( DOT )? dbObject ) ( with_key LPAREN tableHint ( COMMA tableHint )* RPAREN )? ) ( LPAREN ( DOT )? column_list RPAREN )? ( output_clause_blank )? ( DEFAULT VALUES | VALUES insertValues | dml_table_source | execute_statement )
        {
        	DebugLocation(2762, 2);
        	// Match consumes the INSERT token and returns it. While backtracking, a mismatch only
        	// sets state.failed instead of throwing. That is why every Match and every sub-rule
        	// call is followed by a failed check that returns at once.
        	INSERT171=(IToken)Match(input,INSERT,Follow._INSERT_in_insert_statement25580); if (state.failed) return retval;
        	if ( state.backtracking == 0 ) 
        	{
        	    // The item is created only on the real pass, from the INSERT token and two item
        	    // kinds. The same dmlStatement and INSERT171 pair is later handed to
        	    // CloseDMLItemScope, so everything the rest of the rule records happens between
        	    // those two calls.
        	    dmlStatement = CreateDMLStatementItem(INSERT171, Talmerex.VisualExpert.Common.Model.VEItemType.TS_SQL_Insert, Talmerex.VisualExpert.Common.Model.VEItemType.TS_SQL_Insert);
        	}
        	DebugLocation(2765, 2);
        	// .\\Grammars\\TransactSQL.g:2765:2: ( top_key LPAREN expression RPAREN ( PERCENT )? )?
        	int alt1010 = 2;
        	try
        	{
        	    DebugEnterSubRule(1010);
        	    try { DebugEnterDecision(1010, false);
        	    // One token of lookahead decides the optional TOP part, because only the TOP token
        	    // type selects it. Any other token leaves alt1010 at 2, and the whole clause is
        	    // skipped without consuming anything.
        	    int LA1010_0 = input.LA(1);

        	    if ( (LA1010_0 == TOP) )
        	    {
        	        alt1010 = 1;
        	    }
        	    } finally { DebugExitDecision(1010); }
        	    switch ( alt1010 )
        	    {
        	        case 1:
        	            DebugEnterAlt(1);
        	            // .\\Grammars\\TransactSQL.g:2766:3: top_key LPAREN expression RPAREN ( PERCENT )?
        	            {
        	            	DebugLocation(2766, 3);
        	            	// PushFollow and PopFollow around each sub-rule call maintain the
        	            	// stack of follow sets. Recover uses that stack to find where to
        	            	// resume after an error, so the two calls must stay paired around
        	            	// every sub-rule call. top_key itself is matched for its tokens only,
        	            	// and its result isn't kept.
        	            	PushFollow(Follow._top_key_in_insert_statement25585);
        	            	top_key();
        	            	PopFollow();
        	            	if (state.failed) return retval;
        	            	DebugLocation(2766, 12);
        	            	Match(input,LPAREN,Follow._LPAREN_in_insert_statement25587); if (state.failed) return retval;
        	            	DebugLocation(2766, 19);
        	            	PushFollow(Follow._expression_in_insert_statement25591);
        	            	expression172 = expression();
        	            	PopFollow();
        	            	if (state.failed) return retval;
        	            	if ( state.backtracking == 0 ) 
        	            	{
        	            	    // The row-count expression inside TOP (...) is parsed by
        	            	    // expression, and its expDetails are passed to
        	            	    // AddColumnExpressionDetails with subQueryOutput. For INSERT TOP
        	            	    // (@n) INTO t ..., the variable expression is handed to the same
        	            	    // collector the rest of the statement fills.
        	            	    AddColumnExpressionDetails(retval.subQueryOutput, ((expression_return)expression172).expDetails);
        	            	}
        	            	DebugLocation(2766, 119);
        	            	Match(input,RPAREN,Follow._RPAREN_in_insert_statement25594); if (state.failed) return retval;
        	            	DebugLocation(2767, 3);
        	            	// .\\Grammars\\TransactSQL.g:2767:3: ( PERCENT )?
        	            	int alt1001 = 2;
        	            	try
        	            	{
        	            	    DebugEnterSubRule(1001);
        	            	    try { DebugEnterDecision(1001, false);
        	            	    // PERCENT is checked only right after the closing parenthesis. For
        	            	    // INSERT TOP (10) PERCENT INTO t, the token after RPAREN is
        	            	    // PERCENT, so alt1001 becomes 1 and the token is consumed.
        	            	    // Otherwise nothing is consumed.
        	            	    int LA1001_3 = input.LA(1);

        	            	    if ( (LA1001_3 == PERCENT) )
        	            	    {
        	            	        alt1001 = 1;
        	            	    }
        	            	    } finally { DebugExitDecision(1001); }
        	            	    switch ( alt1001 )
        	            	    {
        	            	        case 1:
        	            	            DebugEnterAlt(1);
        	            	            // .\\Grammars\\TransactSQL.g:0:0: PERCENT
        	            	            {
        	            	            	DebugLocation(2767, 4);
        	            	            	Match(input,PERCENT,Follow._PERCENT_in_insert_statement25597); if (state.failed) return retval;

        	            	            }
        	            	            break;

        	            	    }
        	            	    } finally { DebugExitSubRule(1001); }


        	            }
        	            break;

        	    }
        	    } finally { DebugExitSubRule(1010); }

        	    DebugLocation(2770, 2);
        	    // .\\Grammars\\TransactSQL.g:2770:2: ( INTO )?
        	    int alt1011 = 2;
        	    try
        	    {
        	        DebugEnterSubRule(1011);
        	        try { DebugEnterDecision(1011, false);
        	        // INTO is optional, so INSERT t and INSERT INTO t reach the target decision
        	        // below with the same next token.
        	        int LA1011_0 = input.LA(1);

        	        if ( (LA1011_0 == INTO) )
        	        {
        	            alt1011 = 1;
        	        }
        	        } finally { DebugExitDecision(1011); }
        	        switch ( alt1011 )
        	        {
        	            case 1:
        	                DebugEnterAlt(1);
        	                // .\\Grammars\\TransactSQL.g:0:0: INTO
        	                {
        	                	DebugLocation(2770, 3);
        	                	Match(input,INTO,Follow._INTO_in_insert_statement25604); if (state.failed) return retval;

        	                }
        	                break;

        	        }
        	    }
        	    finally { DebugExitSubRule(1011); }

        	    DebugLocation(2773, 2);
        	    // .\\Grammars\\TransactSQL.g:2773:2: (v= Variable | ( rowset_function_limited | ( DOT )? dbObject ) ( with_key LPAREN tableHint ( COMMA tableHint )* RPAREN )? )
        	    int alt1014 = 2;
        	    try
        	    {
        	        DebugEnterSubRule(1014);
        	        try { DebugEnterDecision(1014, false);
        	        // The target is chosen on one token. A Variable token goes to alternative 1,
        	        // and any token in the long list goes to alternative 2. That list mixes
        	        // literal token numbers with named keyword ranges such as FAST..FASTFIRSTROW
        	        // and TABLOCK..TARGET, so those keywords can still start an object or
        	        // rowset-function target. Anything else is an error: under backtracking it
        	        // only sets state.failed, otherwise a NoViableAltException is thrown and
        	        // caught by this rule's catch block.
        	        int LA1014_0 = input.LA(1);

        	        if ( (LA1014_0 == Variable) )
        	        {
        	            alt1014 = 1;
        	        }
        	        else if ( (LA1014_0 == 15 || LA1014_0 == 18 || LA1014_0 == 20 || LA1014_0 == 34 || LA1014_0 == 38 || LA1014_0 == 43 || LA1014_0 == 46 || LA1014_0 == 63 || LA1014_0 == 68 || (LA1014_0 >= EXPAND && LA1014_0 <= EXPLICIT) || (LA1014_0 >= FAST && LA1014_0 <= FASTFIRSTROW) || LA1014_0 == 85 || LA1014_0 == 125 || LA1014_0 == 130 || (LA1014_0 >= IDENTITY && LA1014_0 <= IDENTITYCOL) || LA1014_0 == IO || (LA1014_0 >= KEEP && LA1014_0 <= KEEPFIXED) || LA1014_0 == LOOP || (LA1014_0 >= MATCHED && LA1014_0 <= MERGE) || LA1014_0 == 172 || LA1014_0 == 174 || LA1014_0 == 181 || LA1014_0 == 194 || LA1014_0 == 196 || LA1014_0 == 206 || LA1014_0 == 209 || LA1014_0 == 213 || LA1014_0 == 215 || (LA1014_0 >= REFERENCES && LA1014_0 <= REPEATABLEREAD) || LA1014_0 == ROBUST || (LA1014_0 >= ROLLUP && LA1014_0 <= ROWLOCK) || LA1014_0 == 237 || LA1014_0 == 244 || (LA1014_0 >= TABLOCK && LA1014_0 <= TARGET) || LA1014_0 == 255 || LA1014_0 == 270 || LA1014_0 == 272 || (LA1014_0 >= VIEW && LA1014_0 <= VIEWS) || (LA1014_0 >= XLOCK && LA1014_0 <= XMLDATA)) )
        	        {
        	            alt1014 = 2;
        	        }
        	        else 
        	        {
        	            if ( state.backtracking > 0 ) {state.failed = true; return retval;}
        	            NoViableAltException nvae = new NoViableAltException("", 1059, 0, input);

        	            DebugRecognitionException(nvae);
        	            throw nvae;
        	        }
        	        } finally { DebugExitDecision(1014); }
        	        // Alternative 1 builds a variable link and allows no table hints after it.
        	        // Alternative 2 handles both rowset functions and object names, then the
        	        // optional WITH (...) hint list.
        	        switch (alt1014) 
        	        {
        	            case 1:
        	                DebugEnterAlt(1);
        	                // .\\Grammars\\TransactSQL.g:2774:3: v= Variable
        	                {
        	                	DebugLocation(2774, 4);
        	                	// On the real pass, the matched variable token becomes a link on
        	                	// subQueryOutput, and its location type is set to BELONG_TO. The
        	                	// object-name target below uses the same location type, so both
        	                	// kinds of target are recorded alike.
        	                	Variable173=(IToken)Match(input,Variable,Follow._Variable_in_insert_statement25614); if (state.failed) return retval;
        	                	if ( state.backtracking == 0 ) 
        	                	{
        	                	    Talmerex.VisualExpert.ParserV2.Model.VETSqlServerLink link = CreateVariableLink(retval.subQueryOutput, Variable173);
        	                	    SetLinkLocationType(link, Talmerex.VisualExpert.Common.Model.VELinkLocationType.SQL_Insert_Into);
        	                	}

        	                }
        	                break;
        	            case 2:
        	                DebugEnterAlt(2);
        	                // .\\Grammars\\TransactSQL.g:2779:3: ( rowset_function_limited | ( DOT )? dbObject ) ( with_key LPAREN tableHint ( COMMA tableHint )* RPAREN )?
        	                {
        	                	DebugLocation(2779, 3);
        	                	// .\\Grammars\\TransactSQL.g:2779:3: ( rowset_function_limited | ( DOT )? dbObject )
        	                	int alt1012 = 2;
        	                	try
        	                	{
        	                	    DebugEnterSubRule(1012);
        	                	    try { DebugEnterDecision(1012, false);
        	                	    // A NonQuotedIdentifier can start either a rowset function or
        	                	    // an object name, so up to five tokens are examined. If the
        	                	    // identifier is followed by DOT or another token that can come
        	                	    // after a target, it is an object name; those tokens include
        	                	    // DEFAULT, VALUES, SELECT, EXEC, WITH and SEMICOLON. Only an
        	                	    // identifier followed by LPAREN needs the deeper checks below.
        	                	    int LA1012_0 = input.LA(1);

        	                	    if ( (LA1012_0 == NonQuotedIdentifier) )
        	                	    {
        	                	        int LA1012_1 = input.LA(2);

        	                	        if ( (LA1012_1 == LPAREN) )
        	                	        {
        	                	            // After the identifier and LPAREN, the third token
        	                	            // decides. A string literal selects the rowset
        	                	            // function only if two conditions hold. First, the
        	                	            // synpred537 fragment must parse speculatively.
        	                	            // Second, the first token's text must equal openrowset
        	                	            // in any letter case. OPENROWSET('provider', ...)
        	                	            // therefore takes alternative 1.
        	                	            int LA1012_3 = input.LA(3);

        	                	            if ( (LA1012_3 == NonQuotedIdentifier) )
        	                	            {
        	                	                // A NonQuotedIdentifier in third place needs a
        	                	                // fourth token. COMMA leads to a fifth-token check.
        	                	                // A string literal means the openrowset form. DOT or
        	                	                // RPAREN means an object name followed by its column
        	                	                // list. For INSERT t (col) VALUES (1), the tokens
        	                	                // are t, LPAREN, col, RPAREN, so alternative 2 is
        	                	                // chosen and the parenthesis is left for the
        	                	                // column-list part.
        	                	                int LA1012_4 = input.LA(4);

        	                	                if ( (LA1012_4 == COMMA) )
        	                	                {
        	                	                    // With identifier, LPAREN, identifier and COMMA
        	                	                    // seen, the fifth token decides. A string literal
        	                	                    // selects the rowset function, but only when the
        	                	                    // predicate passes and the first token's text is
        	                	                    // openquery, ignoring case, as in OPENQUERY(srv,
        	                	                    // 'select ...'). Note that openquery is tested here
        	                	                    // at the fifth token, while openrowset is tested at
        	                	                    // the third or fourth. A token from the listed set
        	                	                    // selects the object-name alternative.
        	                	                    int LA1012_58 = input.LA(5);

        	                	                    if ( ((LA1012_58 == ASCIIStringLiteral || LA1012_58 == UnicodeStringLiteral) && ( EvaluatePredicate(synpred537_TransactSQL_fragment) ) && ( EvaluatePredicate(synpred537_TransactSQL_fragment) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "openquery") ))) ) {
        	                	                        alt1012 = 1;
        	                	                    }
        	                	                    else if ( (LA1012_58 == 15 || LA1012_58 == 18 || LA1012_58 == 20 || LA1012_58 == 34 || LA1012_58 == 38 || LA1012_58 == 43 || LA1012_58 == 46 || LA1012_58 == 68 || (LA1012_58 >= EXPAND && LA1012_58 <= EXPLICIT) || (LA1012_58 >= FAST && LA1012_58 <= FASTFIRSTROW) || LA1012_58 == 85 || LA1012_58 == 125 || LA1012_58 == 130 || (LA1012_58 >= IDENTITY && LA1012_58 <= IDENTITYCOL) || LA1012_58 == IO || (LA1012_58 >= KEEP && LA1012_58 <= KEEPFIXED) || LA1012_58 == LOOP || (LA1012_58 >= MATCHED && LA1012_58 <= MERGE) || LA1012_58 == 172 || LA1012_58 == 174 || LA1012_58 == 181 || LA1012_58 == 194 || LA1012_58 == 196 || LA1012_58 == 206 || LA1012_58 == 209 || LA1012_58 == 213 || LA1012_58 == 215 || (LA1012_58 >= REFERENCES && LA1012_58 <= REPEATABLEREAD) || LA1012_58 == ROBUST || (LA1012_58 >= ROLLUP && LA1012_58 <= ROWLOCK) || LA1012_58 == 237 || LA1012_58 == 244 || (LA1012_58 >= TABLOCK && LA1012_58 <= TARGET) || LA1012_58 == 255 || LA1012_58 == 270 || LA1012_58 == 272 || (LA1012_58 >= VIEW && LA1012_58 <= VIEWS) || (LA1012_58 >= XLOCK && LA1012_58 <= XMLDATA)) ) {
        	                	                        alt1012 = 2;
        	                	                    }
        	                	                    else 
        	                	                    {
        	                	                        if ( state.backtracking > 0 ) {state.failed = true; return retval;}
        	                	                        NoViableAltException nvae = new NoViableAltException("", 1056, 7, input);

        	                	                        DebugRecognitionException(nvae);
        	                	                        throw nvae;
        	                	                    }
        	                	                }
        	                	                else if ( ((LA1012_4 == ASCIIStringLiteral || LA1012_4 == UnicodeStringLiteral) && ( EvaluatePredicate(synpred537_TransactSQL_fragment) ) && ( EvaluatePredicate(synpred537_TransactSQL_fragment) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "openrowset") ))) )
        	                	                {
        	                	                    alt1012 = 1;
        	                	                }
        	                	                else if ( (LA1012_4 == DOT || LA1012_4 == RPAREN) )
        	                	                {
        	                	                    alt1012 = 2;
        	                	                }
        	                	                else 
        	                	                {
        	                	                    if ( state.backtracking > 0 ) {state.failed = true; return retval;}
        	                	                    NoViableAltException nvae = new NoViableAltException("", 1056, 4, input);

        	                	                    DebugRecognitionException(nvae);
        	                	                    throw nvae;
        	                	                }
        	                	            }
        	                	            else if ( ((LA1012_3 == ASCIIStringLiteral || LA1012_3 == UnicodeStringLiteral) && ( EvaluatePredicate(synpred537_TransactSQL_fragment) ) && ( EvaluatePredicate(synpred537_TransactSQL_fragment) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "openrowset") ))) )
        	                	            {
        	                	                alt1012 = 1;
        	                	            }
        	                	            else if ( (LA1012_3 == QuotedIdentifier) )
        	                	            {
        	                	                // A QuotedIdentifier in third place follows the same
        	                	                // rules as the unquoted case. COMMA leads to the
        	                	                // openquery-or-name test on the fifth token, while
        	                	                // DOT or RPAREN selects the object name.
        	                	                int LA1012_6 = input.LA(4);

        	                	                if ( (LA1012_6 == COMMA) )
        	                	                {
        	                	                    int LA1012_59 = input.LA(5);

        	                	                    if ( ((LA1012_59 == ASCIIStringLiteral || LA1012_59 == UnicodeStringLiteral) && ( EvaluatePredicate(synpred537_TransactSQL_fragment) ) && ( EvaluatePredicate(synpred537_TransactSQL_fragment) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "openquery") ))) ) {
        	                	                        alt1012 = 1;
        	                	                    }
        	                	                    else if ( (LA1012_59 == 15 || LA1012_59 == 18 || LA1012_59 == 20 || LA1012_59 == 34 || LA1012_59 == 38 || LA1012_59 == 43 || LA1012_59 == 46 || LA1012_59 == 68 || (LA1012_59 >= EXPAND && LA1012_59 <= EXPLICIT) || (LA1012_59 >= FAST && LA1012_59 <= FASTFIRSTROW) || LA1012_59 == 85 || LA1012_59 == 125 || LA1012_59 == 130 || (LA1012_59 >= IDENTITY && LA1012_59 <= IDENTITYCOL) || LA1012_59 == IO || (LA1012_59 >= KEEP && LA1012_59 <= KEEPFIXED) || LA1012_59 == LOOP || (LA1012_59 >= MATCHED && LA1012_59 <= MERGE) || LA1012_59 == 172 || LA1012_59 == 174 || LA1012_59 == 181 || LA1012_59 == 194 || LA1012_59 == 196 || LA1012_59 == 206 || LA1012_59 == 209 || LA1012_59 == 213 || LA1012_59 == 215 || (LA1012_59 >= REFERENCES && LA1012_59 <= REPEATABLEREAD) || LA1012_59 == ROBUST || (LA1012_59 >= ROLLUP && LA1012_59 <= ROWLOCK) || LA1012_59 == 237 || LA1012_59 == 244 || (LA1012_59 >= TABLOCK && LA1012_59 <= TARGET) || LA1012_59 == 255 || LA1012_59 == 270 || LA1012_59 == 272 || (LA1012_59 >= VIEW && LA1012_59 <= VIEWS) || (LA1012_59 >= XLOCK && LA1012_59 <= XMLDATA)) ) {
        	                	                        alt1012 = 2;
        	                	                    }
        	                	                    else 
        	                	                    {
        	                	                        if ( state.backtracking > 0 ) {state.failed = true; return retval;}
        	                	                        NoViableAltException nvae = new NoViableAltException("", 1056, 7, input);

        	                	                        DebugRecognitionException(nvae);
        	                	                        throw nvae;
        	                	                    }
        	                	                }
        	                	                else if ( (LA1012_6 == DOT || LA1012_6 == RPAREN) )
        	                	                {
        	                	                    alt1012 = 2;
        	                	                }
        	                	                else 
        	                	                {
        	                	                    if ( state.backtracking > 0 ) {state.failed = true; return retval;}
        	                	                    NoViableAltException nvae = new NoViableAltException("", 1056, 6, input);

        	                	                    DebugRecognitionException(nvae);
        	                	                    throw nvae;
        	                	                }
        	                	            }
        	                	            else if ( (LA1012_3 == 15 || LA1012_3 == 18 || LA1012_3 == 20 || LA1012_3 == 34 || LA1012_3 == 38 || LA1012_3 == 43 || LA1012_3 == 46 || LA1012_3 == 63 || LA1012_3 == 68 || (LA1012_3 >= EXPAND && LA1012_3 <= EXPLICIT) || (LA1012_3 >= FAST && LA1012_3 <= FASTFIRSTROW) || LA1012_3 == 85 || LA1012_3 == 125 || LA1012_3 == 130 || (LA1012_3 >= IDENTITY && LA1012_3 <= IDENTITYCOL) || LA1012_3 == IO || (LA1012_3 >= KEEP && LA1012_3 <= KEEPFIXED) || (LA1012_3 >= LOOP && LA1012_3 <= LPAREN) || (LA1012_3 >= MATCHED && LA1012_3 <= MERGE) || LA1012_3 == 172 || LA1012_3 == 174 || LA1012_3 == 194 || LA1012_3 == 196 || LA1012_3 == 209 || LA1012_3 == 213 || LA1012_3 == 215 || (LA1012_3 >= REFERENCES && LA1012_3 <= REPEATABLEREAD) || LA1012_3 == ROBUST || (LA1012_3 >= ROLLUP && LA1012_3 <= ROWLOCK) || LA1012_3 == 235 || LA1012_3 == 237 || LA1012_3 == 244 || (LA1012_3 >= TABLOCK && LA1012_3 <= TARGET) || LA1012_3 == 255 || LA1012_3 == 270 || LA1012_3 == 272 || (LA1012_3 >= VIEW && LA1012_3 <= VIEWS) || (LA1012_3 >= XLOCK && LA1012_3 <= XMLDATA)) )
        	                	            {
        	                	                alt1012 = 2;
        	                	            }
        	                	            else 
        	                	            {
        	                	                if ( state.backtracking > 0 ) {state.failed = true; return retval;}
        	                	                NoViableAltException nvae = new NoViableAltException("", 1056, 3, input);

        	                	                DebugRecognitionException(nvae);
        	                	                throw nvae;
        	                	            }
        	                	        }
        	                	        else if ( (LA1012_1 == BULK || (LA1012_1 >= DEFAULT && LA1012_1 <= DELETE) || LA1012_1 == DOT || (LA1012_1 >= EXEC && LA1012_1 <= EXECUTE) || LA1012_1 == 143 || LA1012_1 == 166 || LA1012_1 == 181 || LA1012_1 == 214 || (LA1012_1 >= SELECT && LA1012_1 <= SEMICOLON) || (LA1012_1 >= UPDATE && LA1012_1 <= UPDATETEXT) || LA1012_1 == VALUES || (LA1012_1 >= WITH && LA1012_1 <= WRITETEXT)) )
        	                	        {
        	                	            alt1012 = 2;
        	                	        }
        	                	        else 
        	                	        {
        	                	            if ( state.backtracking > 0 ) {state.failed = true; return retval;}
        	                	            NoViableAltException nvae = new NoViableAltException("", 1056, 1, input);

        	                	            DebugRecognitionException(nvae);
        	                	            throw nvae;
        	                	        }
        	                	    }
        	                	    else if ( (LA1012_0 == 15 || LA1012_0 == 18 || LA1012_0 == 20 || LA1012_0 == 34 || LA1012_0 == 38 || LA1012_0 == 43 || LA1012_0 == 46 || LA1012_0 == 63 || LA1012_0 == 68 || (LA1012_0 >= EXPAND && LA1012_0 <= EXPLICIT) || (LA1012_0 >= FAST && LA1012_0 <= FASTFIRSTROW) || LA1012_0 == 85 || LA1012_0 == 125 || LA1012_0 == 130 || (LA1012_0 >= IDENTITY && LA1012_0 <= IDENTITYCOL) || LA1012_0 == IO || (LA1012_0 >= KEEP && LA1012_0 <= KEEPFIXED) || LA1012_0 == LOOP || (LA1012_0 >= MATCHED && LA1012_0 <= MERGE) || LA1012_0 == 172 || LA1012_0 == 174 || LA1012_0 == 194 || LA1012_0 == 196 || LA1012_0 == 206 || LA1012_0 == 209 || LA1012_0 == 213 || LA1012_0 == 215 || (LA1012_0 >= REFERENCES && LA1012_0 <= REPEATABLEREAD) || LA1012_0 == ROBUST || (LA1012_0 >= ROLLUP && LA1012_0 <= ROWLOCK) || LA1012_0 == 237 || LA1012_0 == 244 || (LA1012_0 >= TABLOCK && LA1012_0 <= TARGET) || LA1012_0 == 255 || LA1012_0 == 270 || LA1012_0 == 272 || (LA1012_0 >= VIEW && LA1012_0 <= VIEWS) || (LA1012_0 >= XLOCK && LA1012_0 <= XMLDATA)) )
        	                	    {
        	                	        alt1012 = 2;
        	                	    }
        	                	    else 
        	                	    {
        	                	        if ( state.backtracking > 0 ) {state.failed = true; return retval;}
        	                	        NoViableAltException nvae = new NoViableAltException("", 1056, 0, input);

        	                	        DebugRecognitionException(nvae);
        	                	        throw nvae;
        	                	    }

        	                	    } finally { DebugExitDecision(1012); }
        	                	    switch (alt1012) 
        	                	    {
        	                	        case 1:
        	                	            DebugEnterAlt(1);
        	                	            // .\\Grammars\\TransactSQL.g:2780:5: rowset_function_limited
        	                	            {
        	                	            	DebugLocation(2780, 5);
        	                	            	PushFollow(Follow._rowset_function_limited_in_insert_statement25632);
        	                	            	// The rowset function is parsed for its syntax only.
        	                	            	// This rule records no link for an OPENQUERY or
        	                	            	// OPENROWSET target.
        	                	            	rowset_function_limited();
        	                	            	PopFollow();
        	                	            	if (state.failed) return retval;

        	                	            }
        	                	            break;
        	                	        case 2:
        	                	            DebugEnterAlt(2);
        	                	            // .\\Grammars\\TransactSQL.g:2782:5: ( DOT )? dbObject
        	                	            {
        	                	            	DebugLocation(2782, 5);
        	                	            	// .\\Grammars\\TransactSQL.g:2782:5: ( DOT )?
        	                	            	int alt1013 = 2;
        	                	            	try
        	                	            	{
        	                	            	    DebugEnterSubRule(1013);
        	                	            	    try { DebugEnterDecision(1013, false);
        	                	            	    int LA1013_3 = input.LA(1);

        	                	            	    // A single leading DOT before the object name is
        	                	            	    // consumed here and isn't passed to dbObject.
        	                	            	    if ( (LA1013_3 == DOT) )
        	                	            	    {
        	                	            	        alt1013 = 1;
        	                	            	    }
        	                	            	    } finally { DebugExitDecision(1013); }
        	                	            	    switch ( alt1013 )
        	                	            	    {
        	                	            	        case 1:
        	                	            	            DebugEnterAlt(1);
        	                	            	            // .\\Grammars\\TransactSQL.g:0:0: DOT
        	                	            	            {
        	                	            	            	DebugLocation(2782, 5);
        	                	            	            	Match(input,DOT,Follow._DOT_in_insert_statement25641); if (state.failed) return retval;

        	                	            	            }
        	                	            	            break;

        	                	            	    }
        	                	            	    } finally { DebugExitSubRule(1013); }

        	                	            	DebugLocation(2782, 10);
        	                	            	PushFollow(Follow._dbObject_in_insert_statement25649);
        	                	            	// dbObject returns the object name's token span, and
        	                	            	// CreateTableLink turns it into a list of links.
        	                	            	// Every link in that list gets BELONG_TO, the same
        	                	            	// location type the variable target gets. The column
        	                	            	// list further down uses SET instead.
        	                	            	dbObject177 = dbObject();
        	                	            	PopFollow();
        	                	            	if (state.failed) return retval;
        	                	            	if ( state.backtracking == 0 ) 
        	                	            	{
        	                	            	    List<Talmerex.VisualExpert.ParserV2.Model.VETSqlServerLink> links = CreateTableLink(retval.subQueryOutput, dbObject177);
        	                	            	    SetLinksLocationType(links, Talmerex.VisualExpert.Common.Model.VELinkLocationType.SQL_Insert_Into);
        	                	            	}

        	                	            }
        	                	            break;

        	                	    }
        	                	} finally { DebugExitSubRule(1012); }

        	                	DebugLocation(2789, 2);
        	                	// .\\Grammars\\TransactSQL.g:2789:2: ( with_key LPAREN tableHint ( COMMA tableHint )* RPAREN )?
        	                	int alt1016 = 2;
        	                	try
        	                	{
        	                	    DebugEnterSubRule(1016);
        	                	    try { DebugEnterDecision(1016, false);
        	                	    int LA1016_0 = input.LA(1);

        	                	    // Table hints need two tokens: WITH alone doesn't enter this
        	                	    // part, because it must be followed by LPAREN. For WITH
        	                	    // (TABLOCK, ROWLOCK), with_key takes WITH, then LPAREN and the
        	                	    // first tableHint are matched, and the loop takes the comma
        	                	    // and the second hint before RPAREN.
        	                	    if ( (LA1016_0 == WITH) )
        	                	    {
        	                	        int LA1016_1 = input.LA(2);

        	                	        if ( (LA1016_1 == LPAREN) )
        	                	        {
        	                	            alt1016 = 1;
        	                	        }
        	                	    }
        	                	    } finally { DebugExitDecision(1016); }
        	                	    switch ( alt1016 )
        	                	    {
        	                	        case 1:
        	                	            DebugEnterAlt(1);
        	                	            // .\\Grammars\\TransactSQL.g:2790:3: with_key LPAREN tableHint ( COMMA tableHint )* RPAREN
        	                	            {
        	                	            	DebugLocation(2790, 3);
        	                	            	PushFollow(Follow._with_key_in_insert_statement25660);
        	                	            	with_key();
        	                	            	PopFollow();
        	                	            	if (state.failed) return retval;
        	                	            	DebugLocation(2790, 13);
        	                	            	Match(input,LPAREN,Follow._LPAREN_in_insert_statement25662); if (state.failed) return retval;
        	                	            	DebugLocation(2790, 20);
        	                	            	PushFollow(Follow._tableHint_in_insert_statement25664);
        	                	            	tableHint();
        	                	            	PopFollow();
        	                	            	if (state.failed) return retval;
        	                	            	DebugLocation(2790, 31);
        	                	            	// .\\Grammars\\TransactSQL.g:2790:31: ( COMMA tableHint )*
        	                	            	try
        	                	            	{
        	                	            	    DebugEnterSubRule(1015);
        	                	            	    // The loop runs once per COMMA, so n hints mean n -
        	                	            	    // 1 passes. A comma with no hint after it fails
        	                	            	    // inside tableHint. Hints are parsed only; nothing
        	                	            	    // is recorded for them.
        	                	            	    while (true)
        	                	            	    {
        	                	            	        int alt1015 = 2;
        	                	            	        try
        	                	            	        {
        	                	            	            DebugEnterDecision(1015, false);
        	                	            	            int LA1015_0 = input.LA(1);

        	                	            	            if ( (LA1015_0 == COMMA) )
        	                	            	            {
        	                	            	                alt1015 = 1;
        	                	            	            }


        	                	            	        }
        	                	            	        finally
        	                	            		{
        	                	            			DebugExitDecision(1015);
        	                	            		}
        	                	            	        if ( alt1015 != 1 )
        	                	            	        {
        	                	            	            break;
        	                	            	        }

        	                	            	        DebugEnterAlt(1);
        	                	            	        // .\\Grammars\\TransactSQL.g:2790:33: COMMA tableHint
        	                	            	        {
        	                	            	        	DebugLocation(2790, 33);
        	                	            	        	Match(input,COMMA,Follow._COMMA_in_insert_statement25667); if (state.failed) return retval;
        	                	            	        	DebugLocation(2790, 41);
        	                	            	        	PushFollow(Follow._tableHint_in_insert_statement25669);
        	                	            	        	tableHint();
        	                	            	        	PopFollow();
        	                	            	        	if (state.failed) return retval;

        	                	            	        }
        	                	            	    }
        	                	            	
        	                	            	}
        	                	            	finally 
        	                	            	{
        	                	            	    DebugExitSubRule(1015);
        	                	            	}

        	                	            	DebugLocation(2790, 52);
        	                	            	Match(input,RPAREN,Follow._RPAREN_in_insert_statement25673); if (state.failed) return retval;

        	                	            }
        	                	            break;

        	                	    }
        	                	}
        	                	finally { DebugExitSubRule(1016); }

        	                }
        	                break;

        	        }
        	    }
        	    finally { DebugExitSubRule(1014); }

        	    DebugLocation(2793, 2);
        	    // .\\Grammars\\TransactSQL.g:2793:2: ( LPAREN ( DOT )? column_list RPAREN )?
        	    int alt1019 = 2;
        	    try
        	    {
        	        DebugEnterSubRule(1019);
        	        try { DebugEnterDecision(1019, false);
        	        // The column list needs two tokens: an LPAREN followed by a token from the
        	        // listed set. Otherwise alt1019 stays 2, and the parenthesis is left
        	        // unconsumed for the parts that follow.
        	        int LA1019_0 = input.LA(1);

        	        if ( (LA1019_0 == LPAREN) )
        	        {
        	            int LA1019_1 = input.LA(2);

        	            if ( (LA1019_1 == 15 || LA1019_1 == 18 || LA1019_1 == 20 || LA1019_1 == 34 || LA1019_1 == 38 || LA1019_1 == 43 || LA1019_1 == 46 || LA1019_1 == 63 || LA1019_1 == 68 || (LA1019_1 >= EXPAND && LA1019_1 <= EXPLICIT) || (LA1019_1 >= FAST && LA1019_1 <= FASTFIRSTROW) || LA1019_1 == 85 || LA1019_1 == 125 || LA1019_1 == 130 || (LA1019_1 >= IDENTITY && LA1019_1 <= IDENTITYCOL) || LA1019_1 == IO || (LA1019_1 >= KEEP && LA1019_1 <= KEEPFIXED) || LA1019_1 == LOOP || (LA1019_1 >= MATCHED && LA1019_1 <= MERGE) || LA1019_1 == 172 || LA1019_1 == 174 || LA1019_1 == 181 || LA1019_1 == 194 || LA1019_1 == 196 || LA1019_1 == 206 || LA1019_1 == 209 || LA1019_1 == 213 || LA1019_1 == 215 || (LA1019_1 >= REFERENCES && LA1019_1 <= REPEATABLEREAD) || LA1019_1 == ROBUST || (LA1019_1 >= ROLLUP && LA1019_1 <= ROWLOCK) || LA1019_1 == 237 || LA1019_1 == 244 || (LA1019_1 >= TABLOCK && LA1019_1 <= TARGET) || LA1019_1 == 255 || LA1019_1 == 270 || LA1019_1 == 272 || (LA1019_1 >= VIEW && LA1019_1 <= VIEWS) || (LA1019_1 >= XLOCK && LA1019_1 <= XMLDATA)) )
        	            {
        	                alt1019 = 1;
        	            }
        	        }
        	        } finally { DebugExitDecision(1019); }
        	        switch ( alt1019 )
        	        {
        	            case 1:
        	                DebugEnterAlt(1);
        	                // .\\Grammars\\TransactSQL.g:2794:3: LPAREN ( DOT )? column_list RPAREN
        	                {
        	                	DebugLocation(2794, 3);
        	                	Match(input,LPAREN,Follow._LPAREN_in_insert_statement25702); if (state.failed) return retval;
        	                	DebugLocation(2795, 3);
        	                	// .\\Grammars\\TransactSQL.g:2795:3: ( DOT )?
        	                	int alt1017 = 2;
        	                	try
        	                	{
        	                	    DebugEnterSubRule(1017);
        	                	    try { DebugEnterDecision(1017, false);
        	                	    int LA1017_0 = input.LA(1);

        	                	    // A single DOT right after the opening parenthesis is consumed
        	                	    // and skipped before the column names.
        	                	    if ( (LA1017_0 == DOT) )
        	                	    {
        	                	        alt1017 = 1;
        	                	    }
        	                	    } finally { DebugExitDecision(1017); }
        	                	    switch ( alt1017 )
        	                	    {
        	                	        case 1:
        	                	            DebugEnterAlt(1);
        	                	            // .\\Grammars\\TransactSQL.g:0:0: DOT
        	                	            {
        	                	            	DebugLocation(2795, 4);
        	                	            	Match(input,DOT,Follow._DOT_in_insert_statement25705); if (state.failed) return retval;

        	                	            }
        	                	            break;

        	                	    }
        	                	    } finally { DebugExitSubRule(1017); }

        	                	DebugLocation(2798, 3);
        	                	PushFollow(Follow._column_list_in_insert_statement25711);
        	                	column_list182 = column_list();
        	                	PopFollow();
        	                	if (state.failed) return retval;
        	                	if ( state.backtracking == 0 ) 
        	                	{
        	                	    // On the real pass, the parsed columns are recorded twice.
        	                	    // They are added to QueryOutput's column collection, and they
        	                	    // are passed to AddColumnExpressionDetails with location type
        	                	    // SET. Both uses read the same columnList from column_list.
        	                	    retval.subQueryOutput.QueryOutput.AddColumns(((column_list_return)column_list182).columnList);
        	                	    AddColumnExpressionDetails(retval.subQueryOutput, ((column_list_return)column_list182).columnList, Talmerex.VisualExpert.Common.Model.VELinkLocationType.SQL_Update_Set);
        	                	}
        	                	DebugLocation(2799, 3);
        	                	Match(input,RPAREN,Follow._RPAREN_in_insert_statement25714); if (state.failed) return retval;

        	                }
        	                break;

        	        }
        	    }
        	    finally { DebugExitSubRule(1019); }

        	    DebugLocation(2802, 2);
        	    // .\\Grammars\\TransactSQL.g:2802:2: ( output_clause_blank )?
        	    int alt1021 = 2;
        	    try
        	    {
        	        DebugEnterSubRule(1021);
        	        try { DebugEnterDecision(1021, false);
        	        int LA1021_0 = input.LA(1);

        	        // OUTPUT isn't a keyword token here. The clause is chosen when the next token
        	        // is a NonQuotedIdentifier whose text equals output in any letter case. INSERT
        	        // t OUTPUT inserted.id VALUES (1) therefore reaches output_clause_blank before
        	        // the source part.
        	        if ( (LA1021_0 == NonQuotedIdentifier) )
        	        {
        	            if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "output")) )
        	            {
        	                alt1021 = 1;
        	            }
        	        }
        	        } finally { DebugExitDecision(1021); }
        	        switch ( alt1021 )
        	        {
        	            case 1:
        	                DebugEnterAlt(1);
        	                // .\\Grammars\\TransactSQL.g:0:0: output_clause_blank
        	                {
        	                	DebugLocation(2802, 2);
        	                	PushFollow(Follow._output_clause_blank_in_insert_statement25726);
        	                	output_clause_blank183 = output_clause_blank();
        	                	PopFollow();
        	                	if (state.failed) return retval;
        	                	if ( state.backtracking == 0 ) 
        	                	{
        	                	    // The OUTPUT clause fills its own subQueryOutput. That result
        	                	    // is merged into this rule's subQueryOutput, so the caller
        	                	    // sees one combined result.
        	                	    MergeTSqlStatementReturnValue(retval.subQueryOutput, ((output_clause_blank_return)output_clause_blank183).subQueryOutput);
        	                	}

        	                }
        	                break;

        	        }
        	    }
        	    finally { DebugExitSubRule(1021); }

        	    DebugLocation(2805, 2);
        	    // .\\Grammars\\TransactSQL.g:2805:2: ( DEFAULT VALUES | VALUES insertValues | dml_table_source | execute_statement )
        	    int alt1024 = 4;
        	    try
        	    {
        	        DebugEnterSubRule(1024);
        	        try { DebugEnterDecision(1024, false);
        	        // Exactly one source is required, and it is picked from the first token alone.
        	        // DEFAULT selects DEFAULT VALUES, VALUES selects a row list, EXEC or EXECUTE
        	        // selects execute_statement, and the listed numeric token types select
        	        // dml_table_source. Any other token is an error: state.failed while
        	        // backtracking, a thrown NoViableAltException otherwise.
        	        switch ( input.LA(1) ) 
        	        {
        	        case DEFAULT:
        	        	{
        	        	alt1024 = 1;
        	        	}
        	        	break;
        	        case VALUES:
        	        	{
        	        	alt1024 = 2;
        	        	}
        	        	break;
        	        case EXEC:
        	        case EXECUTE:
        	        	{
        	        	alt1024 = 4;
        	        	}
        	        	break;
        	        case 24:
        	        case 58:
        	        case 143:
        	        case 161:
        	        case 166:
        	        case 214:
        	        case 235:
        	        case 236:
        	        case 268:
        	        case 269:
        	        case 285:
        	        case 286:
        	        	{
        	        	alt1024 = 3;
        	        	}
        	        	break;
        	        default:
        	            if ( state.backtracking > 0 ) {state.failed = true; return retval;}
        	            NoViableAltException nvae = new NoViableAltException("", 1063, 0, input);

        	            DebugRecognitionException(nvae);
        	            throw nvae;
        	        }

        	        } finally { DebugExitDecision(1024); }
        	        switch (alt1024) 
        	        {
        	            case 1:
        	                DebugEnterAlt(1);
        	                // .\\Grammars\\TransactSQL.g:2806:3: DEFAULT VALUES
        	                {
        	                	DebugLocation(2806, 3);
        	                	// Once DEFAULT is seen, VALUES must follow, or Match fails.
        	                	// DEFAULT VALUES adds nothing to subQueryOutput.
        	                	Match(input,DEFAULT,Follow._DEFAULT_in_insert_statement25739); if (state.failed) return retval;
        	                	DebugLocation(2806, 11);
        	                	Match(input,VALUES,Follow._VALUES_in_insert_statement25741); if (state.failed) return retval;

        	                }
        	                break;
        	            case 2:
        	                DebugEnterAlt(2);
        	                // .\\Grammars\\TransactSQL.g:2810:3: VALUES insertValues
        	                {
        	                	DebugLocation(2810, 3);
        	                	Match(input,VALUES,Follow._VALUES_in_insert_statement25748); if (state.failed) return retval;
        	                	DebugLocation(2812, 3);
        	                	PushFollow(Follow._insertValues_in_insert_statement25758);
        	                	// The row list is parsed by insertValues, and its expDetails go
        	                	// through AddExpressionDetails. The column list, by contrast, went
        	                	// through AddColumnExpressionDetails with SET. For VALUES (1, @x),
        	                	// both expressions arrive together in that one expDetails value.
        	                	insertValues185 = insertValues();
        	                	PopFollow();
        	                	if (state.failed) return retval;
        	                	if ( state.backtracking == 0 ) 
        	                	{
        	                	    AddExpressionDetails(retval.subQueryOutput, ((insertValues_return)insertValues185).expDetails);
        	                	}

        	                }
        	                break;
        	            case 3:
        	                DebugEnterAlt(3);
        	                // .\\Grammars\\TransactSQL.g:2816:3: dml_table_source
        	                {
        	                	DebugLocation(2816, 3);
        	                	PushFollow(Follow._dml_table_source_in_insert_statement25766);
        	                	// dml_table_source here, and execute_statement below, are matched
        	                	// without their return values being read. This rule therefore adds
        	                	// nothing to subQueryOutput for these two sources.
        	                	dml_table_source();
        	                	PopFollow();
        	                	if (state.failed) return retval;

        	                }
        	                break;
        	            case 4:
        	                DebugEnterAlt(4);
        	                // .\\Grammars\\TransactSQL.g:2818:3: execute_statement
        	                {
        	                	DebugLocation(2818, 3);
        	                	PushFollow(Follow._execute_statement_in_insert_statement25777);
        	                	execute_statement();
        	                	PopFollow();
        	                	if (state.failed) return retval;

        	                }
        	                break;

        	        }
        	    }
        	    finally { DebugExitSubRule(1024); }

        	    DebugLocation(2820, 2);
        	    // Stop is the last token consumed, read as LT(-1). It is set only on this success
        	    // path, so after a recovered error Stop keeps its default value.
        	    retval.Stop = input.LT(-1);
        	    if ( state.backtracking == 0 ) 
        	    {
        	        // This call is reached only when every part matched on the real pass. Early
        	        // returns and caught errors leave the rule without calling it.
        	        CloseDMLItemScope(dmlStatement, INSERT171);
        	    }

        }

        DebugLocation(2821, 1);

        }
     	catch (RecognitionException re)
     	{
     	    // ReportError and Recover handle NoViableAltException and token mismatches here, so
     	    // the error doesn't reach the caller. Recover consumes tokens until one that can
     	    // follow, using the follow-set stack, and the rule then returns retval with whatever
     	    // subQueryOutput collected before the error.
     	    ReportError(re);
     	    Recover(input,re);
     	}
        finally
	    {
        	// LeaveRule runs in finally, matching the entry calls at the top on every path,
        	// including the early returns taken while backtracking.
        	LeaveRule("insert_statement", WHEN);
        	LeaveRule_insert_statement();
        }
        DebugLocation(2822, 1);
        } finally { DebugExitRule(GrammarFileName, "insert_statement"); }
        // retval is returned on every path, including recovered errors. Start is always set, and
        // subQueryOutput holds whatever the completed parts added.
        return retval;

    }

    #region Rule StartIndex Management
    /// <summary>
    /// These hooks are declared as partial void methods. C# removes calls to a partial void method
    /// that has no implementation, so supplying one is how code is made to run at this rule's entry
    /// and exit.
    /// </summary>
    partial void EnterRule_insert_statement();
    partial void LeaveRule_insert_statement();
    #endregion


}
}
