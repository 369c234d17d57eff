/*
 * Recognises one CREATE TABLE statement and each element inside its parenthesised list. It reads
 * the ANTLR 3 token stream with one to three tokens of lookahead and, at a few points, compares an
 * identifier's text case-insensitively. create_table_statement reads the header and creates the
 * table item from the parsed name. It then loops over comma-separated elements through
 * create_table_column_options, and reads the optional ON, TEXTIMAGE_ON, FILESTREAM_ON and WITH
 * clauses and a semicolon, in that fixed order. After that it fingerprints the statement from its
 * first token and closes the item scope. All model side effects run only when state.backtracking
 * is zero, and recognition errors are reported and recovered from inside each rule instead of
 * reaching the caller.
 */
namespace Talmerex.VisualExpert.ParserV2.Grammars
{
using Talmerex.VisualExpert.ParserV2;
using Talmerex.VisualExpert.ParserV2.Model;
using Talmerex.VisualExpert.Common.Model;
using Antlr.Runtime; 

public partial class TransactSQLParser : BaseParser
{

    // $ANTLR start "create_table_statement"
    // Talmerex.VisualExpert.ParserV2/Grammars/TransactSQL.g:4118:1: create_table_statement : create_key table_key table_name ( as_key fileTable_key )? LPAREN create_table_column_options ( COMMA )? ( ( COMMA )? ( create_table_column_options | period_key for_key system_time_key LPAREN column_name COMMA column_name RPAREN ) ( ( COMMA )? )? )* RPAREN ( on_key ( partition_scheme_name LPAREN partition_column_name RPAREN | filegroup_name ) )? ( textimage_on_key filegroup_name )? ( filestream_on_key partition_scheme_name )? ( with_key LPAREN table_option_blank ( COMMA table_option_blank )* RPAREN )? ( SEMICOLON )? ;
    [GrammarRule("create_table_statement")]
    private void create_table_statement()
    {
        // Registers entry into the rule under its name and index. LeaveRule in the finally block
        // below is the matching call, and because early returns inside the try still run that
        // finally, every exit path pairs the two.
        EnterRule("create_table_statement", 175); 
        // b will hold the statement's first token for CreateTableHash. It is read with LT(1)
        // before anything is consumed, so it points at the CREATE keyword's token.
        Antlr.Runtime.IToken b = null;
        // b is captured only outside backtracking, the same condition under which CreateTableHash
        // later uses it, so during a trial parse it stays null and unused.
        if ( (state.backtracking == 0) ) {
           b = input.LT(1); 
        }
        
        // The outer try/finally only brackets the rule with debugger enter and exit notifications.
        // The inner try holds the parse itself and its error handling.
        try { DebugEnterRule(GrammarFileName, "create_table_statement");
        try 
    	{
    	    // Talmerex.VisualExpert.ParserV2/Grammars/TransactSQL.g:4149:5: ( create_key table_key table_name ( as_key fileTable_key )? LPAREN create_table_column_options ( COMMA )? ( ( COMMA )? ( create_table_column_options | period_key for_key system_time_key LPAREN column_name COMMA column_name RPAREN ) ( ( COMMA )? )? )* RPAREN ( on_key ( partition_scheme_name LPAREN partition_column_name RPAREN | filegroup_name ) )? ( textimage_on_key filegroup_name )? ( filestream_on_key partition_scheme_name )? ( with_key LPAREN table_option_blank ( COMMA table_option_blank )* RPAREN )? ( SEMICOLON )? )
    	    // Talmerex.VisualExpert.ParserV2/Grammars/TransactSQL.g:4150:5: create_key table_key table_name ( as_key fileTable_key )? LPAREN create_table_column_options ( COMMA )? ( ( COMMA )? ( create_table_column_options | period_key for_key system_time_key LPAREN column_name COMMA column_name RPAREN ) ( ( COMMA )? )? )* RPAREN ( on_key ( partition_scheme_name LPAREN partition_column_name RPAREN | filegroup_name ) )? ( textimage_on_key filegroup_name )? ( filestream_on_key partition_scheme_name )? ( with_key LPAREN table_option_blank ( COMMA table_option_blank )* RPAREN )? ( SEMICOLON )?
    	    {
    	    	DebugLocation(4150, 5);
    	    	// Each sub-rule call is wrapped in PushFollow and PopFollow. If the sub-rule has
    	    	// to recover from an error, the pushed follow set tells it which tokens may
    	    	// legally come next in this statement.
    	    	PushFollow(Follow._create_key_in_create_table_statement13040);
    	    	create_key();

    	    	PopFollow();
    	    	// During backtracking a failed match sets state.failed instead of throwing. Every
    	    	// sub-rule call and Match is therefore followed by this check, so the whole rule
    	    	// unwinds at the first failure without running any later step.
    	    	if (state.failed) return ;
    	    	DebugLocation(4150, 16);
    	    	PushFollow(Follow._table_key_in_create_table_statement13042);
    	    	table_key();

    	    	PopFollow();
    	    	if (state.failed) return ;
    	    	DebugLocation(4151, 9);
    	    	PushFollow(Follow._table_name_in_create_table_statement13051);
    	    	// a is the return scope of table_name, carrying its start and stop tokens. It is
    	    	// the only source of the table's name handed to the item-creation call below.
    	    	Antlr.Runtime.ParserRuleReturnScope<Antlr.Runtime.IToken> a = table_name();

    	    	PopFollow();
    	    	if (state.failed) return ;
    	    	// Model actions run only when not backtracking. This keeps a speculative parse,
    	    	// made when a syntactic predicate tries this rule, from creating a table item that
    	    	// the real parse would then create a second time.
    	    	if ( (state.backtracking == 0) )
    	    	{
    	    		DebugLocation(4151, 34);
    	    	
    	    	  	    			      // Creates the item as soon as the name is known, before
    	    	  	    			      // any column is read, with the TABLE item type.
    	    	  	    			      // CloseItemScope at the end of this rule, or in its catch
    	    	  	    			      // block after an error, is the matching closing step.
    	    	  	    			      VEParserItemBase tableItem = CreateTableOrView(a, Talmerex.VisualExpert.Common.Model.VEItemType.TS_Table);
    	    	  	    			
    	    	}
    	    	DebugLocation(4152, 9);
    	    	// alt44 stays 2 (skip) unless the lookahead below chooses the AS FILETABLE
    	    	// alternative.
    	    	int alt44 = 2;
    	    	try { DebugEnterSubRule(44);
    	    	try { DebugEnterDecision(44, false);
    	    	int LA44_1 = ((Antlr.Runtime.IIntStream)input).LA(1);

    	    	// A single AS token commits to the clause. After an AS here, as_key and
    	    	// fileTable_key must both match, and a failure in either is an error rather than a
    	    	// fallback to skipping the clause.
    	    	if ( (LA44_1 == AS) )
    	    	{
    	    	    alt44 = 1;
    	    	}
    	    	} finally { DebugExitDecision(44); }
    	    	switch (alt44) 
    	    	{
    	    	    case 1 :
    	    	        DebugEnterAlt(1);
    	    	        // Talmerex.VisualExpert.ParserV2/Grammars/TransactSQL.g:4152:11: as_key fileTable_key
    	    	        {
    	    	        	DebugLocation(4152, 11);
    	    	        	PushFollow(Follow._as_key_in_create_table_statement13067);
    	    	        	as_key();

    	    	        	PopFollow();
    	    	        	if (state.failed) return ;
    	    	        	DebugLocation(4152, 20);
    	    	        	PushFollow(Follow._fileTable_key_in_create_table_statement13069);
    	    	        	fileTable_key();

    	    	        	PopFollow();
    	    	        	if (state.failed) return ;

    	    	        }
    	    	        break;

    	    	}
    	    	} finally { DebugExitSubRule(44); }

    	    	DebugLocation(4153, 9);
    	    	// The opening parenthesis is required. The first element is then parsed
    	    	// unconditionally, so an empty list such as "()" is not accepted.
    	    	Match(input,LPAREN,Follow._LPAREN_in_create_table_statement13082); if (state.failed) return ;
    	    	DebugLocation(4154, 9);
    	    	PushFollow(Follow._create_table_column_options_in_create_table_statement13091);
    	    	create_table_column_options();

    	    	PopFollow();
    	    	if (state.failed) return ;
    	    	DebugLocation(4155, 9);
    	    	// Talmerex.VisualExpert.ParserV2/Grammars/TransactSQL.g:4155:9: ( COMMA )?
    	    	int alt45 = 2;
    	    	try { DebugEnterSubRule(45);
    	    	try { DebugEnterDecision(45, false);
    	    	// Decides whether a comma right after the first element belongs to this optional
    	    	// COMMA or is left for the loop below.
    	    	int LA45_1 = ((Antlr.Runtime.IIntStream)input).LA(1);

    	    	// The comma is consumed here only when the token after it is another comma or the
    	    	// closing parenthesis.
    	    	if ( (LA45_1 == COMMA) )
    	    	{
    	    	    int LA45_2 = ((Antlr.Runtime.IIntStream)input).LA(2);

    	    	    // For "(a int, )", LA(1) is COMMA and LA(2) is RPAREN, so the trailing comma
    	    	    // is eaten here and the loop then sees RPAREN and stops. For "(a int, b int)",
    	    	    // LA(2) is an identifier, so the comma is left as the loop's separator. For
    	    	    // "(a int,, b)" one comma is taken here and one by the loop.
    	    	    if ( (LA45_2 == COMMA || LA45_2 == RPAREN) )
    	    	    {
    	    	        alt45 = 1;
    	    	    }
    	    	}
    	    	} finally { DebugExitDecision(45); }
    	    	switch (alt45) 
    	    	{
    	    	    case 1 :
    	    	        DebugEnterAlt(1);
    	    	        // Talmerex.VisualExpert.ParserV2/Grammars/TransactSQL.g:0:0: COMMA
    	    	        {
    	    	        	DebugLocation(4155, 9);
    	    	        	Match(input,COMMA,Follow._COMMA_in_create_table_statement13093); if (state.failed) return ;

    	    	        }
    	    	        break;

    	    	}
    	    	} finally { DebugExitSubRule(45); }

    	    	DebugLocation(4157, 9);
    	    	// Talmerex.VisualExpert.ParserV2/Grammars/TransactSQL.g:4157:9: ( ( COMMA )? ( create_table_column_options | period_key for_key system_time_key LPAREN column_name COMMA column_name RPAREN ) ( ( COMMA )? )? )*
    	    	try { DebugEnterSubRule(48);
    	    	// Repeats once per further element or PERIOD FOR SYSTEM_TIME clause, stopping at
    	    	// the first token that is not a comma.
    	    	bool more48 = true;
    	    	while (more48)
    	    	{
    	    	    int alt48 = 2;
    	    	    try { DebugEnterDecision(48, false);
    	    	    // Only LA(1) decides whether to run another pass, so elements must be
    	    	    // separated by commas.
    	    	    int LA48_1 = ((Antlr.Runtime.IIntStream)input).LA(1);

    	    	    // An element written straight after another without a comma ends the loop, and
    	    	    // the RPAREN match after the loop then fails on it.
    	    	    if ( (LA48_1 == COMMA) )
    	    	    {
    	    	        alt48 = 1;
    	    	    }


    	    	    } finally { DebugExitDecision(48); }
    	    	    switch ( alt48 ) 
    	    		{
    	    			case 1 :
    	    			    DebugEnterAlt(1);
    	    			    // Talmerex.VisualExpert.ParserV2/Grammars/TransactSQL.g:4158:13: ( COMMA )? ( create_table_column_options | period_key for_key system_time_key LPAREN column_name COMMA column_name RPAREN ) ( ( COMMA )? )?
    	    			    {
    	    			    	DebugLocation(4158, 13);
    	    			    	// Talmerex.VisualExpert.ParserV2/Grammars/TransactSQL.g:4158:13: ( COMMA )?
    	    			    	int alt46 = 2;
    	    			    	// Because the loop is entered only when the next token is a comma,
    	    			    	// this optional comma is in practice always taken. It acts as the
    	    			    	// separator between the previous element and the next one.
    	    			    	try { DebugEnterSubRule(46);
    	    			    	try { DebugEnterDecision(46, false);
    	    			    	int LA46_1 = ((Antlr.Runtime.IIntStream)input).LA(1);

    	    			    	if ( (LA46_1 == COMMA) )
    	    			    	{
    	    			    	    alt46 = 1;
    	    			    	}
    	    			    	} finally { DebugExitDecision(46); }
    	    			    	switch (alt46) 
    	    			    	{
    	    			    	    case 1 :
    	    			    	        DebugEnterAlt(1);
    	    			    	        // Talmerex.VisualExpert.ParserV2/Grammars/TransactSQL.g:0:0: COMMA
    	    			    	        {
    	    			    	        	DebugLocation(4158, 13);
    	    			    	        	Match(input,COMMA,Follow._COMMA_in_create_table_statement13099); if (state.failed) return ;

    	    			    	        }
    	    			    	        break;

    	    			    	}
    	    			    	} finally { DebugExitSubRule(46); }

    	    			    	DebugLocation(4159, 13);
    	    			    	// Talmerex.VisualExpert.ParserV2/Grammars/TransactSQL.g:4159:13: ( create_table_column_options | period_key for_key system_time_key LPAREN column_name COMMA column_name RPAREN )
    	    			    	int alt47 = 2;
    	    			    	try { DebugEnterSubRule(47);
    	    			    	try { DebugEnterDecision(47, false);
    	    			    	// Chooses between an ordinary element and a PERIOD FOR SYSTEM_TIME
    	    			    	// clause. PERIOD has no keyword token here, so when the element
    	    			    	// starts with an unquoted identifier the second token decides.
    	    			    	int LA47_1 = ((Antlr.Runtime.IIntStream)input).LA(1);

    	    			    	if ( (LA47_1 == NonQuotedIdentifier) )
    	    			    	{
    	    			    	    // An unquoted identifier followed by any of the tokens listed
    	    			    	    // in this switch starts an ordinary element, handled by
    	    			    	    // create_table_column_options.
    	    			    	    switch ( ((Antlr.Runtime.IIntStream)input).LA(2) ) 
    	    			    	    {
    	    			    	    case AS:
    	    			    	    case AUTO:
    	    			    	    case BASE64:
    	    			    	    case BINARY:
    	    			    	    case COLUMNS:
    	    			    	    case CONCAT:
    	    			    	    case CONVERSATION:
    	    			    	    case 46:
    	    			    	    case 50:
    	    			    	    case 63:
    	    			    	    case ELEMENTS:
    	    			    	    case EXPAND:
    	    			    	    case EXPLICIT:
    	    			    	    case FAST:
    	    			    	    case FASTFIRSTROW:
    	    			    	    case FORCE:
    	    			    	    case GO:
    	    			    	    case HASH:
    	    			    	    case IDENTITYCOL:
    	    			    	    case 146:
    	    			    	    case KEEP:
    	    			    	    case KEEPFIXED:
    	    			    	    case LOOP:
    	    			    	    case MATCHED:
    	    			    	    case 165:
    	    			    	    case MERGE:
    	    			    	    case 172:
    	    			    	    case 174:
    	    			    	    case NonQuotedIdentifier:
    	    			    	    case 194:
    	    			    	    case 196:
    	    			    	    case QuotedIdentifier:
    	    			    	    case RAW:
    	    			    	    case READPAST:
    	    			    	    case 215:
    	    			    	    case REFERENCES:
    	    			    	    case 218:
    	    			    	    case REPEATABLEREAD:
    	    			    	    case ROBUST:
    	    			    	    case ROLLUP:
    	    			    	    case 228:
    	    			    	    case ROWLOCK:
    	    			    	    case SERIALIZABLE:
    	    			    	    case 244:
    	    			    	    case TABLOCK:
    	    			    	    case 252:
    	    			    	    case TARGET:
    	    			    	    case 255:
    	    			    	    case 270:
    	    			    	    case USER:
    	    			    	    case VIEW:
    	    			    	    case VIEWS:
    	    			    	    case XLOCK:
    	    			    	    case 290:
    	    			    	    case XMLDATA:
    	    			    	        {
    	    			    	        alt47 = 1;
    	    			    	        }
    	    			    	        break;
    	    			    	    // An identifier followed by FOR is the only way into the
    	    			    	    // period clause.
    	    			    	    case FOR:
    	    			    	        {
    	    			    	        // The identifier's text must equal "period" ignoring case.
    	    			    	        // For "PERIOD FOR SYSTEM_TIME (ValidFrom, ValidTo)", LT(1)
    	    			    	        // is PERIOD, so alternative 2 is chosen, while "x FOR ..."
    	    			    	        // with any other identifier is rejected as a syntax error.
    	    			    	        if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "period")) )
    	    			    	        {
    	    			    	            alt47 = 2;
    	    			    	        }
    	    			    	        else 
    	    			    	        {
    	    			    	            // While backtracking no exception is thrown. The rule
    	    			    	            // marks itself failed and returns, so the enclosing
    	    			    	            // predicate can treat this path as not matching.
    	    			    	            if ( state.backtracking > 0 ) {state.failed = true; return ;}
    	    			    	            // Outside backtracking a NoViableAltException is
    	    			    	            // thrown. It is a RecognitionException, so the catch
    	    			    	            // block at the end of this rule reports it and
    	    			    	            // recovers.
    	    			    	            NoViableAltException nvae = new NoViableAltException("", 537, 1, input);
    	    			    	            DebugRecognitionException(nvae);
    	    			    	            throw nvae;
    	    			    	        }
    	    			    	        }
    	    			    	        break;
    	    			    	    // Any other token after an unquoted identifier cannot begin an
    	    			    	    // element, so the decision fails in the same way as above.
    	    			    	    default:
    	    			    	        {
    	    			    	            if ( state.backtracking > 0 ) {state.failed = true; return ;}
    	    			    	            NoViableAltException nvae = new NoViableAltException("", 537, 1, input);
    	    			    	            DebugRecognitionException(nvae);
    	    			    	            throw nvae;
    	    			    	        }
    	    			    	    }
    	    			    	} else {
    	    			    	    // When the element does not begin with an unquoted identifier,
    	    			    	    // only the tokens listed in this switch may start it. These
    	    			    	    // include QuotedIdentifier, CONSTRAINT, PRIMARY, FOREIGN and
    	    			    	    // IDENTITY, and all of them lead to an ordinary element.
    	    			    	    switch ( LA47_1 ) 
    	    			    	    {
    	    			    	    case AUTO:
    	    			    	    case BASE64:
    	    			    	    case BINARY:
    	    			    	    case 29:
    	    			    	    case COLUMNS:
    	    			    	    case CONCAT:
    	    			    	    case CONSTRAINT:
    	    			    	    case CONVERSATION:
    	    			    	    case 46:
    	    			    	    case 57:
    	    			    	    case ELEMENTS:
    	    			    	    case EXPAND:
    	    			    	    case EXPLICIT:
    	    			    	    case FAST:
    	    			    	    case FASTFIRSTROW:
    	    			    	    case FORCE:
    	    			    	    case FOREIGN:
    	    			    	    case GO:
    	    			    	    case HASH:
    	    			    	    case IDENTITY:
    	    			    	    case IDENTITYCOL:
    	    			    	    case 140:
    	    			    	    case 146:
    	    			    	    case KEEP:
    	    			    	    case KEEPFIXED:
    	    			    	    case LOOP:
    	    			    	    case MATCHED:
    	    			    	    case 165:
    	    			    	    case MERGE:
    	    			    	    case 172:
    	    			    	    case 174:
    	    			    	    case 194:
    	    			    	    case 196:
    	    			    	    case PRIMARY:
    	    			    	    case QuotedIdentifier:
    	    			    	    case RAW:
    	    			    	    case READPAST:
    	    			    	    case 215:
    	    			    	    case REFERENCES:
    	    			    	    case 218:
    	    			    	    case REPEATABLEREAD:
    	    			    	    case ROBUST:
    	    			    	    case ROLLUP:
    	    			    	    case 228:
    	    			    	    case ROWLOCK:
    	    			    	    case SERIALIZABLE:
    	    			    	    case 244:
    	    			    	    case TABLOCK:
    	    			    	    case 252:
    	    			    	    case TARGET:
    	    			    	    case 255:
    	    			    	    case 267:
    	    			    	    case 270:
    	    			    	    case USER:
    	    			    	    case VIEW:
    	    			    	    case VIEWS:
    	    			    	    case XLOCK:
    	    			    	    case 290:
    	    			    	    case XMLDATA:
    	    			    	        {
    	    			    	        alt47 = 1;
    	    			    	        }
    	    			    	        break;
    	    			    	    // Any other first token, including a stray RPAREN after a
    	    			    	    // separator comma, cannot begin an element and fails the
    	    			    	    // decision.
    	    			    	    default:
    	    			    	        {
    	    			    	            if ( state.backtracking > 0 ) {state.failed = true; return ;}
    	    			    	            NoViableAltException nvae = new NoViableAltException("", 537, 0, input);
    	    			    	            DebugRecognitionException(nvae);
    	    			    	            throw nvae;
    	    			    	        }
    	    			    	    }
    	    			    	}
    	    			    	} finally { DebugExitDecision(47); }
    	    			    	switch (alt47) 
    	    			    	{
    	    			    	    // Each later element goes through the same
    	    			    	    // create_table_column_options rule as the first one.
    	    			    	    case 1 :
    	    			    	        DebugEnterAlt(1);
    	    			    	        // Talmerex.VisualExpert.ParserV2/Grammars/TransactSQL.g:4160:17: create_table_column_options
    	    			    	        {
    	    			    	        	DebugLocation(4160, 17);
    	    			    	        	PushFollow(Follow._create_table_column_options_in_create_table_statement13102);
    	    			    	        	create_table_column_options();

    	    			    	        	PopFollow();
    	    			    	        	if (state.failed) return ;

    	    			    	        }
    	    			    	        break;
    	    			    	    // The system-time period clause is a fixed token sequence, and
    	    			    	    // none of it is recorded in the model here.
    	    			    	    case 2 :
    	    			    	        DebugEnterAlt(2);
    	    			    	        // Talmerex.VisualExpert.ParserV2/Grammars/TransactSQL.g:4162:17: period_key for_key system_time_key LPAREN column_name COMMA column_name RPAREN
    	    			    	        {
    	    			    	        	// It requires PERIOD FOR SYSTEM_TIME, then exactly two
    	    			    	        	// column names in parentheses separated by one comma.
    	    			    	        	// A missing part fails the Match or sub-rule call and
    	    			    	        	// ends the rule through the usual failure path.
    	    			    	        	DebugLocation(4162, 17);
    	    			    	        	PushFollow(Follow._period_key_in_create_table_statement13108);
    	    			    	        	period_key();

    	    			    	        	PopFollow();
    	    			    	        	if (state.failed) return ;
    	    			    	        	DebugLocation(4162, 31);
    	    			    	        	PushFollow(Follow._for_key_in_create_table_statement13110);
    	    			    	        	for_key();

    	    			    	        	PopFollow();
    	    			    	        	if (state.failed) return ;
    	    			    	        	DebugLocation(4162, 40);
    	    			    	        	PushFollow(Follow._system_time_key_in_create_table_statement13112);
    	    			    	        	system_time_key();

    	    			    	        	PopFollow();
    	    			    	        	if (state.failed) return ;
    	    			    	        	DebugLocation(4162, 57);
    	    			    	        	Match(input,LPAREN,Follow._LPAREN_in_create_table_statement13114); if (state.failed) return ;
    	    			    	        	DebugLocation(4163, 25);
    	    			    	        	PushFollow(Follow._column_name_in_create_table_statement13116);
    	    			    	        	column_name();

    	    			    	        	PopFollow();
    	    			    	        	if (state.failed) return ;
    	    			    	        	DebugLocation(4163, 37);
    	    			    	        	Match(input,COMMA,Follow._COMMA_in_create_table_statement13118); if (state.failed) return ;
    	    			    	        	DebugLocation(4163, 43);
    	    			    	        	PushFollow(Follow._column_name_in_create_table_statement13120);
    	    			    	        	column_name();

    	    			    	        	PopFollow();
    	    			    	        	if (state.failed) return ;
    	    			    	        	DebugLocation(4163, 55);
    	    			    	        	Match(input,RPAREN,Follow._RPAREN_in_create_table_statement13122); if (state.failed) return ;

    	    			    	        }
    	    			    	        break;

    	    			    	}
    	    			    	} finally { DebugExitSubRule(47); }

    	    			    	DebugLocation(4164, 13);
    	    			    	// Talmerex.VisualExpert.ParserV2/Grammars/TransactSQL.g:4164:13: ( ( COMMA )? )?
    	    			    	int alt49 = 2;
    	    			    	try { DebugEnterSubRule(49);
    	    			    	try { DebugEnterDecision(49, false);
    	    			    	// Applies the same trailing-comma rule as after the first element.
    	    			    	int LA49_1 = ((Antlr.Runtime.IIntStream)input).LA(1);

    	    			    	// A comma is consumed here only when followed by another comma or
    	    			    	// RPAREN.
    	    			    	if ( (LA49_1 == COMMA) )
    	    			    	{
    	    			    	    int LA49_2 = ((Antlr.Runtime.IIntStream)input).LA(2);

    	    			    	    // For "a int, b int,)", after b LA(1) is COMMA and LA(2) is
    	    			    	    // RPAREN, so the comma is taken and the loop then stops. For
    	    			    	    // "b int,, c int", one comma is taken here and the next pass
    	    			    	    // consumes the other as its separator.
    	    			    	    if ( (LA49_2 == COMMA || LA49_2 == RPAREN) )
    	    			    	    {
    	    			    	        alt49 = 1;
    	    			    	    }
    	    			    	}
    	    			    	} finally { DebugExitDecision(49); }
    	    			    	switch (alt49) 
    	    			    	{
    	    			    	    case 1 :
    	    			    	        DebugEnterAlt(1);
    	    			    	        // Talmerex.VisualExpert.ParserV2/Grammars/TransactSQL.g:0:0: COMMA
    	    			    	        {
    	    			    	        	DebugLocation(4164, 13);
    	    			    	        	Match(input,COMMA,Follow._COMMA_in_create_table_statement13127); if (state.failed) return ;

    	    			    	        }
    	    			    	        break;

    	    			    	}
    	    			    	} finally { DebugExitSubRule(49); }


    	    			    }
    	    			    break;

    	    			// No comma follows, so the element list is complete.
    	    			default:
    	    			    more48 = false;
    	    			    break;
    	    	    }
    	    	}

    	    	} finally { DebugExitSubRule(48); }

    	    	DebugLocation(4166, 9);
    	    	// The closing parenthesis of the element list is required.
    	    	Match(input,RPAREN,Follow._RPAREN_in_create_table_statement13137); if (state.failed) return ;
    	    	DebugLocation(4168, 13);
    	    	// Talmerex.VisualExpert.ParserV2/Grammars/TransactSQL.g:4168:13: ( on_key ( partition_scheme_name LPAREN partition_column_name RPAREN | filegroup_name ) )?
    	    	int alt51 = 2;
    	    	try { DebugEnterSubRule(51);
    	    	try { DebugEnterDecision(51, false);
    	    	// The storage clause is considered only when the next token is ON. Otherwise all
    	    	// of ON, its scheme or filegroup and its parentheses are skipped.
    	    	int LA51_1 = ((Antlr.Runtime.IIntStream)input).LA(1);

    	    	if ( (LA51_1 == ON) )
    	    	{
    	    	    alt51 = 1;
    	    	}
    	    	} finally { DebugExitDecision(51); }
    	    	switch (alt51) 
    	    	{
    	    	    case 1 :
    	    	        DebugEnterAlt(1);
    	    	        // Talmerex.VisualExpert.ParserV2/Grammars/TransactSQL.g:4169:25: on_key ( partition_scheme_name LPAREN partition_column_name RPAREN | filegroup_name )
    	    	        {
    	    	        	DebugLocation(4169, 25);
    	    	        	PushFollow(Follow._on_key_in_create_table_statement13145);
    	    	        	on_key();

    	    	        	PopFollow();
    	    	        	if (state.failed) return ;
    	    	        	DebugLocation(4170, 25);
    	    	        	// Talmerex.VisualExpert.ParserV2/Grammars/TransactSQL.g:4170:25: ( partition_scheme_name LPAREN partition_column_name RPAREN | filegroup_name )
    	    	        	int alt50 = 2;
    	    	        	try { DebugEnterSubRule(50);
    	    	        	try { DebugEnterDecision(50, false);
    	    	        	// Tells a partition scheme from a filegroup after ON, using up to
    	    	        	// three tokens of lookahead.
    	    	        	int LA50_1 = ((Antlr.Runtime.IIntStream)input).LA(1);

    	    	        	// A name is followed by LPAREN and then an identifier for a partition
    	    	        	// scheme with its column. For "ON ps (OrderDate)", LA(1) is an
    	    	        	// identifier, LA(2) LPAREN and LA(3) an identifier, so alternative 1
    	    	        	// is chosen.
    	    	        	if ( (LA50_1 == NonQuotedIdentifier || LA50_1 == QuotedIdentifier) )
    	    	        	{
    	    	        	    int LA50_2 = ((Antlr.Runtime.IIntStream)input).LA(2);

    	    	        	    if ( (LA50_2 == LPAREN) )
    	    	        	    {
    	    	        	        // The third token settles the case where a name is followed by
    	    	        	        // a parenthesis.
    	    	        	        int LA50_4 = ((Antlr.Runtime.IIntStream)input).LA(3);

    	    	        	        if ( (LA50_4 == NonQuotedIdentifier || LA50_4 == QuotedIdentifier) )
    	    	        	        {
    	    	        	            alt50 = 1;
    	    	        	        }
    	    	        	        else if ( (LA50_4 == LPAREN || LA50_4 == SELECT) )
    	    	        	        {
    	    	        	            // A parenthesis followed by another parenthesis or SELECT
    	    	        	            // is not a partition column list. The name alone is taken
    	    	        	            // as a filegroup, and the parenthesis is left for whatever
    	    	        	            // follows.
    	    	        	            alt50 = 2;
    	    	        	        }
    	    	        	        else 
    	    	        	        {
    	    	        	            // Any other token after "name (" matches neither form, so
    	    	        	            // the decision fails: marked failed while backtracking,
    	    	        	            // thrown otherwise.
    	    	        	            if ( state.backtracking > 0 ) {state.failed = true; return ;}
    	    	        	            NoViableAltException nvae = new NoViableAltException("", 540, 3, input);
    	    	        	            DebugRecognitionException(nvae);
    	    	        	            throw nvae;
    	    	        	        }
    	    	        	    }
    	    	        	    else if ( (LA50_2 == -1 || LA50_2 == 6 || LA50_2 == AUTO || LA50_2 == BASE64 || LA50_2 == BINARY || LA50_2 == BULK || (LA50_2 >= COLUMNS && LA50_2 <= COMMIT) || LA50_2 == CONCAT || (LA50_2 >= CONVERSATION && LA50_2 <= CREATE) || LA50_2 == 46 || LA50_2 == 54 || LA50_2 == 56 || LA50_2 == 58 || LA50_2 == 65 || (LA50_2 >= ELEMENTS && LA50_2 <= END) || (LA50_2 >= EXEC && LA50_2 <= EXECUTE) || (LA50_2 >= EXPAND && LA50_2 <= EXPLICIT) || (LA50_2 >= FAST && LA50_2 <= FETCH) || LA50_2 == FORCE || (LA50_2 >= GO && LA50_2 <= GOTO) || LA50_2 == HASH || (LA50_2 >= IDENTITY && LA50_2 <= IF) || LA50_2 == 143 || LA50_2 == 146 || (LA50_2 >= KEEP && LA50_2 <= KEEPFIXED) || LA50_2 == LOOP || (LA50_2 >= MATCHED && LA50_2 <= MERGE) || LA50_2 == 172 || LA50_2 == 174 || LA50_2 == NonQuotedIdentifier || LA50_2 == 188 || LA50_2 == 194 || LA50_2 == 196 || LA50_2 == 202 || LA50_2 == QuotedIdentifier || (LA50_2 >= RAISERROR && LA50_2 <= RAW) || (LA50_2 >= READPAST && LA50_2 <= REPEATABLEREAD) || LA50_2 == RETURN || (LA50_2 >= ROBUST && LA50_2 <= ROWLOCK) || LA50_2 == SAVE || (LA50_2 >= SELECT && LA50_2 <= SERIALIZABLE) || LA50_2 == 239 || LA50_2 == 244 || (LA50_2 >= TABLOCK && LA50_2 <= TARGET) || LA50_2 == 255 || LA50_2 == 262 || (LA50_2 >= UPDATE && LA50_2 <= USER) || (LA50_2 >= VIEW && LA50_2 <= VIEWS) || (LA50_2 >= WHILE && LA50_2 <= WRITETEXT) || (LA50_2 >= XLOCK && LA50_2 <= XMLDATA)) ) 
    	    	        	    {
    	    	        	        // A name followed by any of the tokens tested just above,
    	    	        	        // including end of input (-1), is a plain filegroup name. This
    	    	        	        // set holds the tokens that may end this statement or begin
    	    	        	        // the next one.
    	    	        	        alt50 = 2;
    	    	        	    }
    	    	        	    else 
    	    	        	    {
    	    	        	        // A name followed by a token outside that set fits neither
    	    	        	        // form, so the decision fails.
    	    	        	        if ( state.backtracking > 0 ) {state.failed = true; return ;}
    	    	        	        NoViableAltException nvae = new NoViableAltException("", 540, 1, input);
    	    	        	        DebugRecognitionException(nvae);
    	    	        	        throw nvae;
    	    	        	    }
    	    	        	} else if ( (LA50_1 == ASCIIStringLiteral || LA50_1 == PRIMARY || LA50_1 == UnicodeStringLiteral) ) {
    	    	        	    alt50 = 2;
    	    	        	} else {
    	    	        	    // Any other token after ON cannot name a scheme or filegroup.
    	    	        	    if ( state.backtracking > 0 ) {state.failed = true; return ;}
    	    	        	    NoViableAltException nvae = new NoViableAltException("", 540, 0, input);
    	    	        	    DebugRecognitionException(nvae);
    	    	        	    throw nvae;
    	    	        	}
    	    	        	} finally { DebugExitDecision(50); }
    	    	        	// Alternative 1 reads the scheme name, a parenthesised column name and
    	    	        	// the closing parenthesis. Alternative 2 reads only the filegroup
    	    	        	// name.
    	    	        	switch (alt50) 
    	    	        	{
    	    	        	    case 1 :
    	    	        	        DebugEnterAlt(1);
    	    	        	        // Talmerex.VisualExpert.ParserV2/Grammars/TransactSQL.g:4171:29: partition_scheme_name LPAREN partition_column_name RPAREN
    	    	        	        {
    	    	        	        	DebugLocation(4171, 29);
    	    	        	        	PushFollow(Follow._partition_scheme_name_in_create_table_statement13152);
    	    	        	        	partition_scheme_name();

    	    	        	        	PopFollow();
    	    	        	        	if (state.failed) return ;
    	    	        	        	DebugLocation(4171, 54);
    	    	        	        	Match(input,LPAREN,Follow._LPAREN_in_create_table_statement13154); if (state.failed) return ;
    	    	        	        	DebugLocation(4172, 33);
    	    	        	        	PushFollow(Follow._partition_column_name_in_create_table_statement13156);
    	    	        	        	partition_column_name();

    	    	        	        	PopFollow();
    	    	        	        	if (state.failed) return ;
    	    	        	        	DebugLocation(4172, 57);
    	    	        	        	Match(input,RPAREN,Follow._RPAREN_in_create_table_statement13158); if (state.failed) return ;

    	    	        	        }
    	    	        	        break;
    	    	        	    case 2 :
    	    	        	        DebugEnterAlt(2);
    	    	        	        // Talmerex.VisualExpert.ParserV2/Grammars/TransactSQL.g:4174:29: filegroup_name
    	    	        	        {
    	    	        	        	DebugLocation(4174, 29);
    	    	        	        	PushFollow(Follow._filegroup_name_in_create_table_statement13165);
    	    	        	        	filegroup_name();

    	    	        	        	PopFollow();
    	    	        	        	if (state.failed) return ;

    	    	        	        }
    	    	        	        break;

    	    	        	}
    	    	        	} finally { DebugExitSubRule(50); }


    	    	        }
    	    	        break;

    	    	}
    	    	} finally { DebugExitSubRule(51); }

    	    	DebugLocation(4176, 13);
    	    	// Talmerex.VisualExpert.ParserV2/Grammars/TransactSQL.g:4176:13: ( textimage_on_key filegroup_name )?
    	    	int alt52 = 2;
    	    	try { DebugEnterSubRule(52);
    	    	try { DebugEnterDecision(52, false);
    	    	// TEXTIMAGE_ON has no keyword token, so the clause is detected from an unquoted
    	    	// identifier followed by something that can name a filegroup: an unquoted or
    	    	// quoted identifier, a string literal, or PRIMARY.
    	    	int LA52_1 = ((Antlr.Runtime.IIntStream)input).LA(1);

    	    	if ( (LA52_1 == NonQuotedIdentifier) )
    	    	{
    	    	    int LA52_2 = ((Antlr.Runtime.IIntStream)input).LA(2);

    	    	    if ( (LA52_2 == NonQuotedIdentifier) )
    	    	    {
    	    	        int LA52_4 = ((Antlr.Runtime.IIntStream)input).LA(3);

    	    	        // It is then selected only when the first token's text equals
    	    	        // "textimage_on" ignoring case. "TEXTIMAGE_ON PRIMARY" selects the clause,
    	    	        // while "foo PRIMARY" leaves it out and the tokens stay unconsumed.
    	    	        if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "textimage_on")) )
    	    	        {
    	    	            alt52 = 1;
    	    	        }
    	    	    }
    	    	    else if ( (LA52_2 == ASCIIStringLiteral || LA52_2 == PRIMARY || LA52_2 == UnicodeStringLiteral) )
    	    	    {
    	    	        int LA52_5 = ((Antlr.Runtime.IIntStream)input).LA(3);

    	    	        // Applies the same text check when the filegroup is given as a string
    	    	        // literal or PRIMARY.
    	    	        if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "textimage_on")) )
    	    	        {
    	    	            alt52 = 1;
    	    	        }
    	    	    }
    	    	    else if ( (LA52_2 == QuotedIdentifier) )
    	    	    {
    	    	        int LA52_6 = ((Antlr.Runtime.IIntStream)input).LA(3);

    	    	        // Applies the same text check when the filegroup is given as a quoted
    	    	        // identifier.
    	    	        if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "textimage_on")) )
    	    	        {
    	    	            alt52 = 1;
    	    	        }
    	    	    }
    	    	}
    	    	} finally { DebugExitDecision(52); }
    	    	switch (alt52) 
    	    	{
    	    	    case 1 :
    	    	        DebugEnterAlt(1);
    	    	        // Talmerex.VisualExpert.ParserV2/Grammars/TransactSQL.g:0:0: textimage_on_key filegroup_name
    	    	        {
    	    	        	DebugLocation(4177, 25);
    	    	        	// Once selected, the keyword and a filegroup name must both match.
    	    	        	PushFollow(Follow._textimage_on_key_in_create_table_statement13194);
    	    	        	textimage_on_key();

    	    	        	PopFollow();
    	    	        	if (state.failed) return ;
    	    	        	DebugLocation(4179, 25);
    	    	        	PushFollow(Follow._filegroup_name_in_create_table_statement13204);
    	    	        	filegroup_name();

    	    	        	PopFollow();
    	    	        	if (state.failed) return ;

    	    	        }
    	    	        break;

    	    	}
    	    	} finally { DebugExitSubRule(52); }

    	    	DebugLocation(4181, 13);
    	    	// Talmerex.VisualExpert.ParserV2/Grammars/TransactSQL.g:4181:13: ( filestream_on_key partition_scheme_name )?
    	    	int alt53 = 2;
    	    	try { DebugEnterSubRule(53);
    	    	try { DebugEnterDecision(53, false);
    	    	// FILESTREAM_ON is detected the same way, from an unquoted identifier whose text
    	    	// equals "filestream_on" ignoring case. Here the following name must be an
    	    	// identifier, quoted or not, and a string literal or PRIMARY after it does not
    	    	// select the clause.
    	    	int LA53_1 = ((Antlr.Runtime.IIntStream)input).LA(1);

    	    	if ( (LA53_1 == NonQuotedIdentifier) )
    	    	{
    	    	    int LA53_2 = ((Antlr.Runtime.IIntStream)input).LA(2);

    	    	    if ( (LA53_2 == NonQuotedIdentifier) )
    	    	    {
    	    	        int LA53_4 = ((Antlr.Runtime.IIntStream)input).LA(3);

    	    	        // Because this check comes after the TEXTIMAGE_ON one, FILESTREAM_ON
    	    	        // written before TEXTIMAGE_ON is not consumed by the earlier check. The
    	    	        // later clause is then left for what follows the statement.
    	    	        if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "filestream_on")) )
    	    	        {
    	    	            alt53 = 1;
    	    	        }
    	    	    }
    	    	    else if ( (LA53_2 == QuotedIdentifier) )
    	    	    {
    	    	        int LA53_5 = ((Antlr.Runtime.IIntStream)input).LA(3);

    	    	        if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "filestream_on")) )
    	    	        {
    	    	            alt53 = 1;
    	    	        }
    	    	    }
    	    	}
    	    	} finally { DebugExitDecision(53); }
    	    	switch (alt53) 
    	    	{
    	    	    case 1 :
    	    	        DebugEnterAlt(1);
    	    	        // Talmerex.VisualExpert.ParserV2/Grammars/TransactSQL.g:0:0: filestream_on_key partition_scheme_name
    	    	        {
    	    	        	DebugLocation(4182, 25);
    	    	        	PushFollow(Follow._filestream_on_key_in_create_table_statement13234);
    	    	        	// The name after FILESTREAM_ON is parsed as a partition scheme name,
    	    	        	// with no parenthesised column.
    	    	        	filestream_on_key();

    	    	        	PopFollow();
    	    	        	if (state.failed) return ;
    	    	        	DebugLocation(4184, 25);
    	    	        	PushFollow(Follow._partition_scheme_name_in_create_table_statement13240);
    	    	        	partition_scheme_name();

    	    	        	PopFollow();
    	    	        	if (state.failed) return ;

    	    	        }
    	    	        break;

    	    	}
    	    	} finally { DebugExitSubRule(53); }

    	    	DebugLocation(4186, 13);
    	    	// Talmerex.VisualExpert.ParserV2/Grammars/TransactSQL.g:4186:13: ( with_key LPAREN table_option_blank ( COMMA table_option_blank )* RPAREN )?
    	    	int alt55 = 2;
    	    	try { DebugEnterSubRule(55);
    	    	try { DebugEnterDecision(55, false);
    	    	// WITH is taken as the table option clause only when the token after it is LPAREN.
    	    	int LA55_1 = ((Antlr.Runtime.IIntStream)input).LA(1);

    	    	if ( (LA55_1 == WITH) )
    	    	{
    	    	    int LA55_2 = ((Antlr.Runtime.IIntStream)input).LA(2);

    	    	    // A WITH without a following parenthesis is left unconsumed for whatever comes
    	    	    // after the statement.
    	    	    if ( (LA55_2 == LPAREN) )
    	    	    {
    	    	        alt55 = 1;
    	    	    }
    	    	}
    	    	} finally { DebugExitDecision(55); }
    	    	switch (alt55) 
    	    	{
    	    	    case 1 :
    	    	        DebugEnterAlt(1);
    	    	        // Talmerex.VisualExpert.ParserV2/Grammars/TransactSQL.g:4187:25: with_key LPAREN table_option_blank ( COMMA table_option_blank )* RPAREN
    	    	        {
    	    	        	DebugLocation(4187, 25);
    	    	        	PushFollow(Follow._with_key_in_create_table_statement13271);
    	    	        	with_key();

    	    	        	PopFollow();
    	    	        	if (state.failed) return ;
    	    	        	DebugLocation(4188, 25);
    	    	        	// Once committed, the parenthesis and at least one option are
    	    	        	// required.
    	    	        	Match(input,LPAREN,Follow._LPAREN_in_create_table_statement13273); if (state.failed) return ;
    	    	        	DebugLocation(4189, 25);
    	    	        	PushFollow(Follow._table_option_blank_in_create_table_statement13276);
    	    	        	table_option_blank();

    	    	        	PopFollow();
    	    	        	if (state.failed) return ;
    	    	        	DebugLocation(4191, 25);
    	    	        	// Talmerex.VisualExpert.ParserV2/Grammars/TransactSQL.g:4191:25: ( COMMA table_option_blank )*
    	    	        	try { DebugEnterSubRule(54);
    	    	        	// Reads further options while each one is preceded by a comma. The
    	    	        	// first non-comma token ends the list and must be the closing
    	    	        	// parenthesis.
    	    	        	bool more54 = true;
    	    	        	while (more54)
    	    	        	{
    	    	        	    int alt54 = 2;
    	    	        	    try { DebugEnterDecision(54, false);
    	    	        	    int LA54_1 = ((Antlr.Runtime.IIntStream)input).LA(1);

    	    	        	    // Only LA(1) is checked, so a trailing comma before RPAREN makes
    	    	        	    // table_option_blank run on the parenthesis and fail.
    	    	        	    if ( (LA54_1 == COMMA) )
    	    	        	    {
    	    	        	        alt54 = 1;
    	    	        	    }


    	    	        	    } finally { DebugExitDecision(54); }
    	    	        	    switch ( alt54 ) 
    	    	        		{
    	    	        			case 1 :
    	    	        			    DebugEnterAlt(1);
    	    	        			    // Talmerex.VisualExpert.ParserV2/Grammars/TransactSQL.g:4192:29: COMMA table_option_blank
    	    	        			    {
    	    	        			    	DebugLocation(4192, 29);
    	    	        			    	Match(input,COMMA,Follow._COMMA_in_create_table_statement13279); if (state.failed) return ;
    	    	        			    	DebugLocation(4193, 29);
    	    	        			    	PushFollow(Follow._table_option_blank_in_create_table_statement13281);
    	    	        			    	table_option_blank();

    	    	        			    	PopFollow();
    	    	        			    	if (state.failed) return ;

    	    	        			    }
    	    	        			    break;

    	    	        			// No more commas, so the option list is complete.
    	    	        			default:
    	    	        			    more54 = false;
    	    	        			    break;
    	    	        	    }
    	    	        	}

    	    	        	} finally { DebugExitSubRule(54); }

    	    	        	DebugLocation(4195, 25);
    	    	        	// The closing parenthesis of the option list is required.
    	    	        	Match(input,RPAREN,Follow._RPAREN_in_create_table_statement13285); if (state.failed) return ;

    	    	        }
    	    	        break;

    	    	}
    	    	} finally { DebugExitSubRule(55); }

    	    	DebugLocation(4197, 9);
    	    	// Talmerex.VisualExpert.ParserV2/Grammars/TransactSQL.g:4197:9: ( SEMICOLON )?
    	    	int alt57 = 2;
    	    	try { DebugEnterSubRule(57);
    	    	try { DebugEnterDecision(57, false);
    	    	// A semicolon is optional, and even when present it is not always consumed.
    	    	int LA57_1 = ((Antlr.Runtime.IIntStream)input).LA(1);

    	    	if ( (LA57_1 == SEMICOLON) )
    	    	{
    	    	    int LA57_2 = ((Antlr.Runtime.IIntStream)input).LA(2);

    	    	    // The semicolon is matched only if the syntactic predicate
    	    	    // synpred426_TransactSQL_fragment, evaluated by EvaluatePredicate as a trial
    	    	    // parse, succeeds. Otherwise it is left in the input for the caller.
    	    	    if ( (EvaluatePredicate(synpred426_TransactSQL_fragment)) )
    	    	    {
    	    	        alt57 = 1;
    	    	    }
    	    	}
    	    	} finally { DebugExitDecision(57); }
    	    	switch (alt57) 
    	    	{
    	    	    case 1 :
    	    	        DebugEnterAlt(1);
    	    	        // Talmerex.VisualExpert.ParserV2/Grammars/TransactSQL.g:0:0: SEMICOLON
    	    	        {
    	    	        	DebugLocation(4197, 9);
    	    	        	Match(input,SEMICOLON,Follow._SEMICOLON_in_create_table_statement13297); if (state.failed) return ;

    	    	        }
    	    	        break;

    	    	}
    	    	} finally { DebugExitSubRule(57); }

    	    	// These final actions run only outside backtracking, and only when every required
    	    	// part above matched. Each state.failed check returns before reaching them.
    	    	if ( (state.backtracking == 0) )
    	    	{
    	    		DebugLocation(4200, 9);
    	    	
    	    	  	    // Gets b, the statement's first token captured before anything was
    	    	  	    // consumed, while the input now sits just past the statement's last
    	    	  	    // consumed token.
    	    	  	    CreateTableHash(b);
    	    		
    	    	DebugLocation(4201, 9);
    	    	
    	     	    // Runs after CreateTableHash, so the fingerprint is taken before the scope is
    	     	    // closed.
    	     	    CloseItemScope();
    	    	    
    	    	}

    	    }

    	}
        catch (Antlr.Runtime.RecognitionException e)
    	{
    		// Receives any recognition error from this rule, including a NoViableAltException
    		// thrown by the decisions above, and passes it to the debugger hook.
    		DebugRecognitionException(e);
    	    // Reports the error through the parser's usual error path.
    	    ReportError(e);
    	    // Recover skips input tokens until one that can follow, using the follow sets pushed
    	    // by the callers. The exception does not propagate, so the caller continues as if the
    	    // rule had returned normally.
    	    Recover(input, e);
    	    // The errors caught here come after the table item was created, so its scope is
    	    // closed as the final actions would have done.
    	    if ( (state.backtracking == 0) )
    	    {
    	        CloseItemScope();
    	    }
    	}
        finally 
    	{
            // Runs on every exit path, including early returns and recovered errors.
            TraceOut("create_table_statement", 175);
            // Pairs with EnterRule at the top of the rule.
            LeaveRule("create_table_statement", 175);
        }
        DebugLocation(4202, 5);
        } finally { DebugExitRule(GrammarFileName, "create_table_statement"); }
    }
    // $ANTLR end "create_table_statement"

    // $ANTLR start "create_table_column_options"
    // Talmerex.VisualExpert.ParserV2/Grammars/TransactSQL.g:4203:1: create_table_column_options : ( column_definition | computed_column_definition | column_set_definition | table_constraint | table_index );
    [GrammarRule("create_table_column_options")]
    private void create_table_column_options()
    {
        // Parses exactly one element of the CREATE TABLE list and is called once for the first
        // element and once per later loop pass. It records nothing itself and leaves all work to
        // the chosen sub-rule.
        EnterRule("create_table_column_options", 176); 

        try { DebugEnterRule(GrammarFileName, "create_table_column_options");
        try 
    	{
            TraceIn("create_table_column_options", 176);

    	    // Talmerex.VisualExpert.ParserV2/Grammars/TransactSQL.g:4208:5: ( column_definition | computed_column_definition | column_set_definition | table_constraint | table_index )
    	    int alt59 = 5;
    	    try { DebugEnterDecision(59, false);
    	    try 
    	    {
    	        // dfa547.Predict looks ahead as far as its tables require and returns 1 to 5, in
    	        // the order column definition, computed column, column set, table constraint,
    	        // table index. It throws NoViableAltException when no element kind fits.
    	        alt59 = dfa547.Predict(input);
    	    }
    	    catch (NoViableAltException nvae) {
    	    	// The prediction failure is only passed to the debugger here.
    	    	DebugRecognitionException(nvae);
    	    	// The rethrow is caught by this rule's own catch block below, which reports it and
    	    	// recovers.
    	    	throw;
    	    }
    	    } finally { DebugExitDecision(59); }
    	    // Each case calls one sub-rule between PushFollow and PopFollow and checks
    	    // state.failed, so a failed trial parse returns immediately.
    	    switch (alt59) 
    	    {
    	        case 1 :
    	            DebugEnterAlt(1);
    	            // Talmerex.VisualExpert.ParserV2/Grammars/TransactSQL.g:4209:5: column_definition
    	            {
    	            	DebugLocation(4209, 5);
    	            	PushFollow(Follow._column_definition_in_create_table_column_options13317);
    	            	// A plain column definition, the first alternative predicted by the DFA.
    	            	column_definition();

    	            	PopFollow();
    	            	if (state.failed) return ;

    	            }
    	            break;
    	        case 2 :
    	            DebugEnterAlt(2);
    	            // Talmerex.VisualExpert.ParserV2/Grammars/TransactSQL.g:4211:7: computed_column_definition
    	            {
    	            	DebugLocation(4211, 7);
    	            	PushFollow(Follow._computed_column_definition_in_create_table_column_options13329);
    	            	// A computed column definition.
    	            	computed_column_definition();

    	            	PopFollow();
    	            	if (state.failed) return ;

    	            }
    	            break;
    	        case 3 :
    	            DebugEnterAlt(3);
    	            // Talmerex.VisualExpert.ParserV2/Grammars/TransactSQL.g:4214:7: column_set_definition
    	            {
    	            	DebugLocation(4214, 7);
    	            	PushFollow(Follow._column_set_definition_in_create_table_column_options13349);
    	            	// A column set definition.
    	            	column_set_definition();

    	            	PopFollow();
    	            	if (state.failed) return ;

    	            }
    	            break;
    	        case 4 :
    	            DebugEnterAlt(4);
    	            // Talmerex.VisualExpert.ParserV2/Grammars/TransactSQL.g:4277:7: table_constraint
    	            {
    	            	DebugLocation(4277, 7);
    	            	PushFollow(Follow._table_constraint_in_create_table_column_options13384);
    	            	// A table-level constraint.
    	            	table_constraint();

    	            	PopFollow();
    	            	if (state.failed) return ;

    	            }
    	            break;
    	        case 5 :
    	            DebugEnterAlt(5);
    	            // Talmerex.VisualExpert.ParserV2/Grammars/TransactSQL.g:4279:7: table_index
    	            {
    	            	DebugLocation(4279, 7);
    	            	PushFollow(Follow._table_index_in_create_table_column_options13390);
    	            	// A table-level index.
    	            	table_index();

    	            	PopFollow();
    	            	if (state.failed) return ;

    	            }
    	            break;

    	    }
    	}
        catch (Antlr.Runtime.RecognitionException e)
    	{
    		// Errors inside an element are reported and recovered here. create_table_statement
    		// therefore sees a normal return and goes on to its own state.failed check and the
    		// next comma or parenthesis.
    		DebugRecognitionException(e);
    	    ReportError(e);
    	    Recover(input, e);
    	}
        finally 
    	{
            // Runs on every exit path, whether the element matched, failed during backtracking or
            // was recovered.
            TraceOut("create_table_column_options", 176);
            LeaveRule("create_table_column_options", 176);
        }
        DebugLocation(4280, 5);
        } finally { DebugExitRule(GrammarFileName, "create_table_column_options"); }
    }
    // $ANTLR end "create_table_column_options"

}
}
