/*
 * Parses the optional settings that can follow a table definition, trying up to eight clauses in
 * one fixed order: data compression with an optional partition list, five FileTable settings,
 * system versioning with an optional history table, and then either memory optimisation or
 * durability. Every clause is optional, so the rule can return having consumed no tokens at all.
 * Each clause is chosen by peeking at up to three tokens. The setting names are plain identifiers
 * whose text is compared case-insensitively, not tokens of their own. Sub-rules are called with
 * their follow set pushed. A failure either sets state.failed while backtracking or raises a
 * recognition error, which the method reports and recovers from.
 */
namespace Talmerex.VisualExpert.ParserV2.Grammars
{
	using Antlr.Runtime;

	using IList 		= System.Collections.IList;
	using ArrayList 	= System.Collections.ArrayList;

	using IDictionary	= System.Collections.IDictionary;
	using Hashtable 	= System.Collections.Hashtable;


	using System.CodeDom.Compiler;

public partial class TransactSQLParser : BaseParser
{
    /// <summary>
    /// Consumes the clauses strictly in the order they are tested below. A clause written out of
    /// that order is not matched here, and its tokens stay in the stream for the calling rule. No
    /// separator token is consumed between clauses, so "DATA_COMPRESSION = ROW FILETABLE_DIRECTORY
    /// = Docs" is read as two clauses back to back. Nothing is returned; a failure shows only
    /// through state.failed or the error reported in the catch block.
    /// </summary>
    [GrammarRule("table_option_blank")]
    private void table_option_blank()
    {

    	// Paired with TraceOut and LeaveRule in the finally block below, so the two calls balance
    	// on every exit, including the early returns taken when state.failed is set.
    	EnterRule("table_option_blank", ODBCDateTime);
    	TraceIn("table_option_blank", ODBCDateTime);
    	// The outer try/finally makes DebugExitRule run even when an exception other than
    	// RecognitionException leaves the method. The inner catch handles only recognition errors.
    	try
    	{
    	DebugEnterRule(GrammarFileName, "table_option_blank");
    	DebugLocation(15, 2);
    	// Any RecognitionException raised below is caught at the end of the method. Such errors
    	// include the NoViableAltException thrown by the decisions and errors from Match. The
    	// method then reports the error, recovers and returns normally, so the clauses after the
    	// faulty one are not attempted in that call.
    	try
    	{
    	    // ( data_compression_key ASSIGNEQUAL ( none_key | row_key | page_key ) ( ON partitions_key LPAREN ( expression | range ) ( COMMA ( expression | range ) )* RPAREN )? )? ( filetable_directory_key ASSIGNEQUAL directory_name )? ( filetable_collate_filename_key ASSIGNEQUAL collation_name )? ( filetable_primary_key_constraint_name_key ASSIGNEQUAL constraint_name )? ( filetable_streamid_unique_constraint_name_key ASSIGNEQUAL constraint_name )? ( filetable_fullpath_unique_constraint_name_key ASSIGNEQUAL constraint_name )? ( system_versioning_key ASSIGNEQUAL ON ( LPAREN history_table_key ASSIGNEQUAL dbObject ( COMMA data_consistency_check_key ASSIGNEQUAL ( ON | OFF ) )? RPAREN )? )? ( memory_optimized_key ASSIGNEQUAL ( ON | OFF ) | durability_key ASSIGNEQUAL ( schema_only_key | schema_and_data_key ) )?
    	    // ( data_compression_key ASSIGNEQUAL ( none_key | row_key | page_key ) ( ON partitions_key LPAREN ( expression | range ) ( COMMA ( expression | range ) )* RPAREN )? )?
    	    int alt652 = 2;
    	    // alt652 keeps its starting value 2 unless the lookahead proves that the compression
    	    // clause is present; 2 means "skip". Each DebugEnter call sits in a try whose finally
    	    // holds the matching DebugExit, so the debug events stay balanced on throws and early
    	    // returns.
    	    try { DebugEnterSubRule(652);
    	    try { DebugEnterDecision(652, false);
    	    // LA returns only token types. The name of the setting is checked later through LT(1),
    	    // which returns the token itself, so its text can be read.
    	    int LA652_1 = input.LA(1);

    	    if ((LA652_1 == NonQuotedIdentifier))
    	    {
    	        int LA652_2 = input.LA(2);

    	        if ((LA652_2 == ASSIGNEQUAL))
    	        {
    	            int LA652_3 = input.LA(3);

    	            // All three lookahead tokens must fit before the name is tested.
    	            // "DATA_COMPRESSION = PAGE" gives identifier, ASSIGNEQUAL, identifier, and the
    	            // clause is selected. "DATA_COMPRESSION = 1" fails at the third token, so
    	            // alt652 stays 2 and the clause is skipped silently instead of being reported
    	            // as an error.
    	            if ((LA652_3 == NonQuotedIdentifier) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"data_compression")))
    	            {
    	                alt652 = 1;
    	            }
    	        }
    	    }
    	    } finally { DebugExitDecision(652); }
    	    // Only case 1 does any work. Value 2 falls out of the switch, and parsing goes on with
    	    // the FileTable clauses.
    	    switch ( alt652 ) 
    	    {
    	    case 1 :
    	        DebugEnterAlt(1);
    	        // TransactSQLParser.g:1431:5: data_compression_key ASSIGNEQUAL ( none_key | row_key | page_key ) ( ON partitions_key LPAREN ( expression | range ) ( COMMA ( expression | range ) )* RPAREN )?
    	        {
    	        	DebugLocation(1431, 5);
    	        	// Each sub-rule call pushes the follow set for this call site and pops it
    	        	// afterwards. Error recovery inside the sub-rule uses that set. The
    	        	// state.failed check right after the call ends this rule as soon as a sub-rule
    	        	// has failed while backtracking.
    	        	PushFollow(Follow._data_compression_key_in_table_option_blank15890);
    	        	data_compression_key();
    	        	PopFollow();
    	        	if (state.failed) return ;
    	        	DebugLocation(1431, 27);
    	        	// Match checks that the next token is ASSIGNEQUAL and consumes it. Its failure
    	        	// is handled the same way as a failed sub-rule, through the state.failed check
    	        	// on the same line.
    	        	Match(input, ASSIGNEQUAL, Follow._ASSIGNEQUAL_in_table_option_blank15892); if (state.failed) return ;
    	        	DebugLocation(1432, 4);
    	        	// TransactSQLParser.g:1432:4: ( none_key | row_key | page_key )
    	        	int alt647 = 3;
    	        	try { DebugEnterSubRule(647);
    	        	try { DebugEnterDecision(647, false);
    	        	// Chooses among none_key, row_key and page_key. The outer test below admits
    	        	// only an identifier spelled none, row or page in any letter case; for example
    	        	// "Page" is accepted.
    	        	int LA647_1 = input.LA(1);

    	        	if ((LA647_1 == NonQuotedIdentifier) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"page") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"row") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"none")))
    	        	{
    	        		int LA647_2 = input.LA(2);

    	        		// The inner tests map the name to an alternative: none is 1, row is 2 and
    	        		// page is 3. Each alternative then calls its own key rule, which consumes
    	        		// the token.
    	        		if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"none")))
    	        		{
    	        			alt647 = 1;
    	        		}
    	        		else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"row")))
    	        		{
    	        			alt647 = 2;
    	        		}
    	        		else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"page")))
    	        		{
    	        			alt647 = 3;
    	        		}
    	        		else 
    	        		{
    	        		    // While a syntactic predicate is being tried (backtracking above
    	        		    // zero), a failure is signalled only by state.failed and an early
    	        		    // return, with no exception and no report. This lets the caller try
    	        		    // another path. Only a real parse builds and throws the exception.
    	        		    if (state.backtracking > 0) {state.failed = true; return ;}
    	        		    NoViableAltException nvae = new NoViableAltException("", 647, 1, input);

    	        		    DebugRecognitionException(nvae);
    	        		    throw nvae;
    	        		}
    	        	}
    	        	else 
    	        	{
    	        	    // Reached when the value after "DATA_COMPRESSION =" is not an identifier
    	        	    // named none, row or page, for example a number. The exception goes to the
    	        	    // catch at the end of the method, so none of the later clauses are parsed
    	        	    // in this call.
    	        	    if (state.backtracking > 0) {state.failed = true; return ;}
    	        	    NoViableAltException nvae = new NoViableAltException("", 647, 0, input);

    	        	    DebugRecognitionException(nvae);
    	        	    throw nvae;
    	        	}
    	        	} finally { DebugExitDecision(647); }
    	        	switch (alt647) 
    	        	{
    	        	    case 1:
    	        	        DebugEnterAlt(1);
    	        	        // TransactSQLParser.g:1432:6: none_key
    	        	        {
    	        	        	DebugLocation(1432, 6);
    	        	        	PushFollow(Follow._none_key_in_table_option_blank15896);
    	        	        	none_key();
    	        	        	PopFollow();
    	        	        	if (state.failed) return ;

    	        	        }
    	        	        break;
    	        	    case 2:
    	        	        DebugEnterAlt(2);
    	        	        // TransactSQLParser.g:1433:6: row_key
    	        	        {
    	        	        	DebugLocation(1433, 6);
    	        	        	PushFollow(Follow._row_key_in_table_option_blank15900);
    	        	        	row_key();
    	        	        	PopFollow();
    	        	        	if (state.failed) return ;

    	        	        }
    	        	        break;
    	        	    case 3:
    	        	        DebugEnterAlt(3);
    	        	        // TransactSQLParser.g:1434:6: page_key
    	        	        {
    	        	        	DebugLocation(1434, 6);
    	        	        	PushFollow(Follow._page_key_in_table_option_blank15904);
    	        	        	page_key();
    	        	        	PopFollow();
    	        	        	if (state.failed) return ;

    	        	        }
    	        	        break;

    	        	}
    	        	} finally { DebugExitSubRule(647); }

    	        	DebugLocation(1434, 16);
    	        	// TransactSQLParser.g:1434:16: ( ON partitions_key LPAREN ( expression | range ) ( COMMA ( expression | range ) )* RPAREN )?
    	        	int alt651 = 2;
    	        	try { DebugEnterSubRule(651);
    	        	try { DebugEnterDecision(651, false);
    	        	// The partition list is optional. It is taken only when the very next token
    	        	// has the ON token type; any other token ends the compression clause here.
    	        	int LA651_1 = input.LA(1);

    	        	if ((LA651_1 == ON))
    	        	{
    	        	    alt651 = 1;
    	        	}
    	        	} finally { DebugExitDecision(651); }
    	        	switch (alt651) 
    	        	{
    	        	    case 1:
    	        	        DebugEnterAlt(1);
    	        	        // TransactSQLParser.g:1435:5: ON partitions_key LPAREN ( expression | range ) ( COMMA ( expression | range ) )* RPAREN
    	        	        {
    	        	        	DebugLocation(1435, 5);
    	        	        	PushFollow(Follow._on_key_in_table_option_blank15916);
    	        	        	// The decision above already saw an ON token, and on_key is the
    	        	        	// rule that consumes it. partitions_key then has to follow, or
    	        	        	// that rule fails.
    	        	        	on_key();
    	        	        	PopFollow();
    	        	        	if (state.failed) return ;
    	        	        	DebugLocation(1435, 13);
    	        	        	PushFollow(Follow._partitions_key_in_table_option_blank15918);
    	        	        	partitions_key();
    	        	        	PopFollow();
    	        	        	if (state.failed) return ;
    	        	        	DebugLocation(1435, 30);
    	        	        	// Once "ON PARTITIONS" has been read, the opening parenthesis is
    	        	        	// mandatory. A missing one is handled by Match and ends up in the
    	        	        	// catch below.
    	        	        	Match(input, LPAREN, Follow._LPAREN_in_table_option_blank15923); if (state.failed) return ;
    	        	        	DebugLocation(1436, 6);
    	        	        	// TransactSQLParser.g:1436:6: ( expression | range )
    	        	        	int alt648 = 2;
    	        	        	try { DebugEnterSubRule(648);
    	        	        	try { DebugEnterDecision(648, false);
    	        	        	// The first list item is either an expression or a range. Most
    	        	        	// starting token types decide this on their own. An Integer can
    	        	        	// start either one, so it needs a second token of lookahead.
    	        	        	int LA648_1 = input.LA(1);

    	        	        	// Any token type in this set selects expression at once. The set
    	        	        	// is written as plain numbers and named type ranges. It must stay
    	        	        	// identical to the set tested for the later items inside the loop,
    	        	        	// or the first item and the later items would accept different
    	        	        	// input.
    	        	        	if ((LA648_1 == 12 || LA648_1 == 15 || LA648_1 == 18 || LA648_1 == 20 || LA648_1 == 28 || LA648_1 == 34 || LA648_1 == 38 || LA648_1 == 41 || LA648_1 == 43 || LA648_1 == 46 || (LA648_1 >= CURRENT_TIMESTAMP && LA648_1 <= CURRENT_USER) || LA648_1 == 51 || LA648_1 == 68 || (LA648_1 >= EXISTS && LA648_1 <= EXPLICIT) || (LA648_1 >= FAST && LA648_1 <= FASTFIRSTROW) || LA648_1 == FORCE || (LA648_1 >= F_CONNECTIONS && LA648_1 <= F_VERSION) || LA648_1 == 125 || LA648_1 == 130 || LA648_1 == 133 || (LA648_1 >= IDENTITY && LA648_1 <= IDENTITYCOL) || LA648_1 == IO || (LA648_1 >= KEEP && LA648_1 <= KEEPFIXED) || (LA648_1 >= LCURLY && LA648_1 <= LEFT) || (LA648_1 >= LOOP && LA648_1 <= LPAREN) || (LA648_1 >= MATCHED && LA648_1 <= MINUS) || LA648_1 == 172 || LA648_1 == 174 || LA648_1 == 178 || (LA648_1 >= NULL && LA648_1 <= NonQuotedIdentifier) || LA648_1 == 194 || LA648_1 == 196 || LA648_1 == 200 || LA648_1 == 206 || LA648_1 == 209 || LA648_1 == 213 || LA648_1 == 215 || (LA648_1 >= REFERENCES && LA648_1 <= REPEATABLEREAD) || (LA648_1 >= RIGHT && LA648_1 <= ROBUST) || (LA648_1 >= ROLLUP && LA648_1 <= ROWLOCK) || LA648_1 == Real || (LA648_1 >= SERIALIZABLE && LA648_1 <= SESSION_USER) || LA648_1 == 244 || LA648_1 == 247 || (LA648_1 >= TABLOCK && LA648_1 <= TARGET) || (LA648_1 >= TIES && LA648_1 <= TILDE) || LA648_1 == 268 || LA648_1 == 270 || LA648_1 == 272 || LA648_1 == 274 || (LA648_1 >= VIEW && LA648_1 <= Variable) || (LA648_1 >= XLOCK && LA648_1 <= XMLDATA)))
    	        	        	{
    	        	        	    alt648 = 1;
    	        	        	}
    	        	        	else if ((LA648_1 == Integer))
    	        	        	{
    	        	        		// For an Integer the following token decides. An operator-like
    	        	        		// token type from the list below keeps it an expression. A TO
    	        	        		// token makes it a range.
    	        	        		int LA648_2 = input.LA(2);

    	        	        		if ((LA648_2 == 5 || (LA648_2 >= 7 && LA648_2 <= 9) || LA648_2 == 13 || LA648_2 == 19 || (LA648_2 >= BITWISEOR && LA648_2 <= BITWISEXOR) || LA648_2 == 32 || LA648_2 == 35 || LA648_2 == 41 || LA648_2 == 61 || (LA648_2 >= ESCAPE && LA648_2 <= EXCEPT) || LA648_2 == 75 || LA648_2 == 87 || LA648_2 == 127 || LA648_2 == 138 || LA648_2 == 144 || LA648_2 == 147 || (LA648_2 >= LESSTHAN && LA648_2 <= LIKE) || LA648_2 == 167 || LA648_2 == 169 || LA648_2 == 178 || LA648_2 == 190 || LA648_2 == 200 || LA648_2 == 230 || LA648_2 == 243 || LA648_2 == 245 || LA648_2 == 256 || LA648_2 == 266 || LA648_2 == T__294))
    	        	        		{
    	        	        		    alt648 = 1;
    	        	        		}
    	        	        		else if ((LA648_2 == TO))
    	        	        		{
    	        	        		    // Example: "3 TO 5" gives Integer then TO, so alt648
    	        	        		    // becomes 2 and range() parses all three tokens.
    	        	        		    alt648 = 2;
    	        	        		}
    	        	        		else 
    	        	        		{
    	        	        		    // An Integer followed by a token that is neither in the
    	        	        		    // expression list nor TO cannot be classified. The
    	        	        		    // exception records decision state 2 to mark that the
    	        	        		    // second lookahead token was at fault.
    	        	        		    if (state.backtracking > 0) {state.failed = true; return ;}
    	        	        		    NoViableAltException nvae = new NoViableAltException("", 648, 2, input);

    	        	        		    DebugRecognitionException(nvae);
    	        	        		    throw nvae;
    	        	        		}
    	        	        	}
    	        	        	else 
    	        	        	{
    	        	        	    // The first token can start neither an expression nor a range.
    	        	        	    // The error records decision state 0, meaning the very first
    	        	        	    // lookahead token was rejected.
    	        	        	    if (state.backtracking > 0) {state.failed = true; return ;}
    	        	        	    NoViableAltException nvae = new NoViableAltException("", 648, 0, input);

    	        	        	    DebugRecognitionException(nvae);
    	        	        	    throw nvae;
    	        	        	}
    	        	        	} finally { DebugExitDecision(648); }
    	        	        	switch (alt648) 
    	        	        	{
    	        	        	    case 1:
    	        	        	        DebugEnterAlt(1);
    	        	        	        // TransactSQLParser.g:1436:7: expression
    	        	        	        {
    	        	        	        	DebugLocation(1436, 7);
    	        	        	        	PushFollow(Follow._expression_in_table_option_blank15926);
    	        	        	        	expression();
    	        	        	        	PopFollow();
    	        	        	        	if (state.failed) return ;

    	        	        	        }
    	        	        	        break;
    	        	        	    case 2:
    	        	        	        DebugEnterAlt(2);
    	        	        	        // TransactSQLParser.g:1437:7: range
    	        	        	        {
    	        	        	        	DebugLocation(1437, 7);
    	        	        	        	PushFollow(Follow._range_in_table_option_blank15930);
    	        	        	        	range();
    	        	        	        	PopFollow();
    	        	        	        	if (state.failed) return ;

    	        	        	        }
    	        	        	        break;

    	        	        	}
    	        	        	} finally { DebugExitSubRule(648); }

    	        	        	DebugLocation(1438, 8);
    	        	        	// TransactSQLParser.g:1438:8: ( COMMA ( expression | range ) )*
    	        	        	try { DebugEnterSubRule(650);
    	        	        	// Reads the remaining list items. Example: "(1 TO 2, 3 TO 5)". The
    	        	        	// first range is parsed above. The loop then sees COMMA, matches
    	        	        	// it and parses "3 TO 5" as a range. On the next pass it sees
    	        	        	// RPAREN instead of COMMA and stops. There can be any number of
    	        	        	// further items, including none.
    	        	        	while (true)
    	        	        	{
    	        	        	    int alt650 = 2;
    	        	        	    try { DebugEnterDecision(650, false);
    	        	        	    int LA650_1 = input.LA(1);

    	        	        	    if ((LA650_1 == COMMA))
    	        	        	    {
    	        	        	        alt650 = 1;
    	        	        	    }


    	        	        	    } finally { DebugExitDecision(650); }
    	        	        	    // The loop's only exit is reaching a token other than COMMA; a
    	        	        	    // failing Match or sub-rule returns from the whole method
    	        	        	    // instead. A comma is always consumed before its item is
    	        	        	    // classified, so a comma with no valid item after it is
    	        	        	    // reported by decision 649 rather than ending the list.
    	        	        	    if (alt650 != 1)
    	        	        	    {
    	        	        	        break;
    	        	        	    }

    	        	        	    DebugEnterAlt(1);
    	        	        	    // TransactSQLParser.g:1439:9: COMMA ( expression | range )
    	        	        	    DebugLocation(1439, 9);
    	        	        	    // The comma is consumed before the next item is classified, so
    	        	        	    // the lookahead below starts at the item itself.
    	        	        	    Match(input, COMMA, Follow._COMMA_in_table_option_blank15937); if (state.failed) return ;
    	        	        	    DebugLocation(1440, 10);
    	        	        	    // TransactSQLParser.g:1440:10: ( expression | range )
    	        	        	    int alt649 = 2;
    	        	        	    try { DebugEnterSubRule(649);
    	        	        	    try { DebugEnterDecision(649, false);
    	        	        	    int LA649_1 = input.LA(1);

    	        	        	    // Repeats the expression-or-range decision made for the first
    	        	        	    // item: the same token set and the same Integer-then-TO test.
    	        	        	    // A change to one copy must be made to the other.
    	        	        	    if ((LA649_1 == 12 || LA649_1 == 15 || LA649_1 == 18 || LA649_1 == 20 || LA649_1 == 28 || LA649_1 == 34 || LA649_1 == 38 || LA649_1 == 41 || LA649_1 == 43 || LA649_1 == 46 || (LA649_1 >= CURRENT_TIMESTAMP && LA649_1 <= CURRENT_USER) || LA649_1 == 51 || LA649_1 == 68 || (LA649_1 >= EXISTS && LA649_1 <= EXPLICIT) || (LA649_1 >= FAST && LA649_1 <= FASTFIRSTROW) || LA649_1 == FORCE || (LA649_1 >= F_CONNECTIONS && LA649_1 <= F_VERSION) || LA649_1 == 125 || LA649_1 == 130 || LA649_1 == 133 || (LA649_1 >= IDENTITY && LA649_1 <= IDENTITYCOL) || LA649_1 == IO || (LA649_1 >= KEEP && LA649_1 <= KEEPFIXED) || (LA649_1 >= LCURLY && LA649_1 <= LEFT) || (LA649_1 >= LOOP && LA649_1 <= LPAREN) || (LA649_1 >= MATCHED && LA649_1 <= MINUS) || LA649_1 == 172 || LA649_1 == 174 || LA649_1 == 178 || (LA649_1 >= NULL && LA649_1 <= NonQuotedIdentifier) || LA649_1 == 194 || LA649_1 == 196 || LA649_1 == 200 || LA649_1 == 206 || LA649_1 == 209 || LA649_1 == 213 || LA649_1 == 215 || (LA649_1 >= REFERENCES && LA649_1 <= REPEATABLEREAD) || (LA649_1 >= RIGHT && LA649_1 <= ROBUST) || (LA649_1 >= ROLLUP && LA649_1 <= ROWLOCK) || LA649_1 == Real || (LA649_1 >= SERIALIZABLE && LA649_1 <= SESSION_USER) || LA649_1 == 244 || LA649_1 == 247 || (LA649_1 >= TABLOCK && LA649_1 <= TARGET) || (LA649_1 >= TIES && LA649_1 <= TILDE) || LA649_1 == 268 || LA649_1 == 270 || LA649_1 == 272 || LA649_1 == 274 || (LA649_1 >= VIEW && LA649_1 <= Variable) || (LA649_1 >= XLOCK && LA649_1 <= XMLDATA)))
    	        	        	    {
    	        	        	        alt649 = 1;
    	        	        	    }
    	        	        	    else if ((LA649_1 == Integer))
    	        	        	    {
    	        	        	    	// As with the first item, an Integer needs the token after
    	        	        	    	// it. TO selects range; a listed operator type selects
    	        	        	    	// expression.
    	        	        	    	int LA649_2 = input.LA(2);

    	        	        	    	if ((LA649_2 == 5 || (LA649_2 >= 7 && LA649_2 <= 9) || LA649_2 == 13 || LA649_2 == 19 || (LA649_2 >= BITWISEOR && LA649_2 <= BITWISEXOR) || LA649_2 == 32 || LA649_2 == 35 || LA649_2 == 41 || LA649_2 == 61 || (LA649_2 >= ESCAPE && LA649_2 <= EXCEPT) || LA649_2 == 75 || LA649_2 == 87 || LA649_2 == 127 || LA649_2 == 138 || LA649_2 == 144 || LA649_2 == 147 || (LA649_2 >= LESSTHAN && LA649_2 <= LIKE) || LA649_2 == 167 || LA649_2 == 169 || LA649_2 == 178 || LA649_2 == 190 || LA649_2 == 200 || LA649_2 == 230 || LA649_2 == 243 || LA649_2 == 245 || LA649_2 == 256 || LA649_2 == 266 || LA649_2 == T__294))
    	        	        	    	{
    	        	        	    	    alt649 = 1;
    	        	        	    	}
    	        	        	    	else if ((LA649_2 == TO))
    	        	        	    	{
    	        	        	    	    alt649 = 2;
    	        	        	    	}
    	        	        	    	else 
    	        	        	    	{
    	        	        	    	    // An Integer that is followed by neither an operator
    	        	        	    	    // type nor TO gives this error. It reports decision
    	        	        	    	    // state 2, like the matching case for the first item.
    	        	        	    	    if (state.backtracking > 0) {state.failed = true; return ;}
    	        	        	    	    NoViableAltException nvae = new NoViableAltException("", 649, 2, input);

    	        	        	    	    DebugRecognitionException(nvae);
    	        	        	    	    throw nvae;
    	        	        	    	}
    	        	        	    }
    	        	        	    else 
    	        	        	    {
    	        	        	        // The first token of a later item can start neither form;
    	        	        	        // the error is reported at decision state 0.
    	        	        	        if (state.backtracking > 0) {state.failed = true; return ;}
    	        	        	        NoViableAltException nvae = new NoViableAltException("", 649, 0, input);

    	        	        	        DebugRecognitionException(nvae);
    	        	        	        throw nvae;
    	        	        	    }
    	        	        	    } finally { DebugExitDecision(649); }
    	        	        	    switch (alt649) 
    	        	        	    {
    	        	        	        case 1:
    	        	        	            DebugEnterAlt(1);
    	        	        	            // TransactSQLParser.g:1440:11: expression
    	        	        	            {
    	        	        	            	DebugLocation(1440, 11);
    	        	        	            	PushFollow(Follow._expression_in_table_option_blank15940);
    	        	        	            	expression();
    	        	        	            	PopFollow();
    	        	        	            	if (state.failed) return ;

    	        	        	            }
    	        	        	            break;
    	        	        	        case 2:
    	        	        	            DebugEnterAlt(2);
    	        	        	            // TransactSQLParser.g:1441:11: range
    	        	        	            {
    	        	        	            	DebugLocation(1441, 11);
    	        	        	            	PushFollow(Follow._range_in_table_option_blank15944);
    	        	        	            	range();
    	        	        	            	PopFollow();
    	        	        	            	if (state.failed) return ;

    	        	        	            }
    	        	        	            break;

    	        	        	    }
    	        	        	    } finally { DebugExitSubRule(649); }
    	        	        	}

    	        	        	} finally { DebugExitSubRule(650); }

    	        	        	DebugLocation(1443, 8);
    	        	        	// Closes the partition list. The loop stops only on a non-comma
    	        	        	// token, so whatever token it stopped on must be RPAREN here, or
    	        	        	// Match fails.
    	        	        	Match(input, RPAREN, Follow._RPAREN_in_table_option_blank15952); if (state.failed) return ;

    	        	        }
    	        	        break;

    	        	}
    	        	} finally { DebugExitSubRule(651); }


    	        }
    	        break;

    	    }
    	    } finally { DebugExitSubRule(652); }

    	    // ( filetable_directory_key ASSIGNEQUAL directory_name )?
    	    int alt653 = 2;
    	    try { DebugEnterSubRule(653);
    	    try { DebugEnterDecision(653, false);
    	    // Each FileTable clause below uses the same three-token test: an identifier with the
    	    // setting's name, then ASSIGNEQUAL, then the value's first token. alt653 stays 2 when
    	    // the test fails.
    	    int LA653_1 = input.LA(1);

    	    if ((LA653_1 == NonQuotedIdentifier))
    	    {
    	        int LA653_2 = input.LA(2);

    	        if ((LA653_2 == ASSIGNEQUAL))
    	        {
    	            int LA653_3 = input.LA(3);

    	            // The value's first token may be a plain or a quoted identifier. Any other
    	            // token type there leaves the clause unmatched and skipped rather than
    	            // reported as an error.
    	            if ((LA653_3 == NonQuotedIdentifier || LA653_3 == QuotedIdentifier) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"filetable_directory")))
    	            {
    	                alt653 = 1;
    	            }
    	        }
    	    }
    	    } finally { DebugExitDecision(653); }
    	    switch (alt653) 
    	    {
    	    case 1:
    	        DebugEnterAlt(1);
    	        // TransactSQLParser.g:1446:5: filetable_directory_key ASSIGNEQUAL directory_name
    	        {
    	        	DebugLocation(1446, 5);
    	        	PushFollow(Follow._filetable_directory_key_in_table_option_blank15970);
    	        	filetable_directory_key();
    	        	PopFollow();
    	        	if (state.failed) return ;
    	        	DebugLocation(1446, 29);
    	        	Match(input, ASSIGNEQUAL, Follow._ASSIGNEQUAL_in_table_option_blank15972); if (state.failed) return ;
    	        	DebugLocation(1446, 42);
    	        	PushFollow(Follow._directory_name_in_table_option_blank15974);
    	        	// directory_name decides what forms of name it accepts. The decision above
    	        	// only required the name to begin with an identifier token.
    	        	directory_name();
    	        	PopFollow();
    	        	if (state.failed) return ;

    	        }
    	        break;

    	    }
    	    } finally { DebugExitSubRule(653); }

    	    // ( filetable_collate_filename_key ASSIGNEQUAL collation_name )?
    	    int alt654 = 2;
    	    try { DebugEnterSubRule(654);
    	    try { DebugEnterDecision(654, false);
    	    // Reached whether or not the directory clause matched, because each clause is tested
    	    // on its own. Each clause can also appear at most once per call.
    	    int LA654_1 = input.LA(1);

    	    if ((LA654_1 == NonQuotedIdentifier))
    	    {
    	        int LA654_2 = input.LA(2);

    	        if ((LA654_2 == ASSIGNEQUAL))
    	        {
    	            int LA654_3 = input.LA(3);

    	            // The same three-token test, with the name filetable_collate_filename. The
    	            // value is then handed to collation_name, which parses the collation itself.
    	            if ((LA654_3 == NonQuotedIdentifier || LA654_3 == QuotedIdentifier) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"filetable_collate_filename")))
    	            {
    	                alt654 = 1;
    	            }
    	        }
    	    }
    	    } finally { DebugExitDecision(654); }
    	    switch (alt654) 
    	    {
    	    case 1:
    	        DebugEnterAlt(1);
    	        // TransactSQLParser.g:1447:5: filetable_collate_filename_key ASSIGNEQUAL collation_name
    	        {
    	        	DebugLocation(1447, 5);
    	        	PushFollow(Follow._filetable_collate_filename_key_in_table_option_blank15985);
    	        	filetable_collate_filename_key();
    	        	PopFollow();
    	        	if (state.failed) return ;
    	        	DebugLocation(1447, 35);
    	        	Match(input, ASSIGNEQUAL, Follow._ASSIGNEQUAL_in_table_option_blank15987); if (state.failed) return ;
    	        	DebugLocation(1448, 4);
    	        	PushFollow(Follow._collation_name_in_table_option_blank15997);
    	        	collation_name();
    	        	PopFollow();
    	        	if (state.failed) return ;

    	        }
    	        break;

    	    }
    	    } finally { DebugExitSubRule(654); }

    	    // ( filetable_primary_key_constraint_name_key ASSIGNEQUAL constraint_name )?
    	    int alt655 = 2;
    	    try { DebugEnterSubRule(655);
    	    try { DebugEnterDecision(655, false);
    	    int LA655_1 = input.LA(1);

    	    if ((LA655_1 == NonQuotedIdentifier))
    	    {
    	        int LA655_2 = input.LA(2);

    	        if ((LA655_2 == ASSIGNEQUAL))
    	        {
    	            int LA655_3 = input.LA(3);

    	            // The three constraint-name clauses all hand their value to constraint_name
    	            // and differ only in the name tested here. This one checks
    	            // filetable_primary_key_constraint_name.
    	            if ((LA655_3 == NonQuotedIdentifier || LA655_3 == QuotedIdentifier) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"filetable_primary_key_constraint_name")))
    	            {
    	                alt655 = 1;
    	            }
    	        }
    	    }
    	    } finally { DebugExitDecision(655); }
    	    switch (alt655) 
    	    {
    	    case 1:
    	        DebugEnterAlt(1);
    	        // TransactSQLParser.g:1450:3: filetable_primary_key_constraint_name_key ASSIGNEQUAL constraint_name
    	        {
    	        	DebugLocation(1450, 3);
    	        	PushFollow(Follow._filetable_primary_key_constraint_name_key_in_table_option_blank16027);
    	        	filetable_primary_key_constraint_name_key();
    	        	PopFollow();
    	        	if (state.failed) return ;
    	        	DebugLocation(1450, 43);
    	        	Match(input, ASSIGNEQUAL, Follow._ASSIGNEQUAL_in_table_option_blank16029); if (state.failed) return ;
    	        	DebugLocation(1450, 56);
    	        	PushFollow(Follow._constraint_name_in_table_option_blank16031);
    	        	constraint_name();
    	        	PopFollow();
    	        	if (state.failed) return ;

    	        }
    	        break;

    	    }
    	    } finally { DebugExitSubRule(655); }

    	    // ( filetable_streamid_unique_constraint_name_key ASSIGNEQUAL constraint_name )?
    	    int alt656 = 2;
    	    try { DebugEnterSubRule(656);
    	    try { DebugEnterDecision(656, false);
    	    int LA656_1 = input.LA(1);

    	    if ((LA656_1 == NonQuotedIdentifier))
    	    {
    	        int LA656_2 = input.LA(2);

    	        if ((LA656_2 == ASSIGNEQUAL))
    	        {
    	            int LA656_3 = input.LA(3);

    	            // Checks filetable_streamid_unique_constraint_name. It is tried only after the
    	            // primary-key clause has either matched or been skipped.
    	            if ((LA656_3 == NonQuotedIdentifier || LA656_3 == QuotedIdentifier) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"filetable_streamid_unique_constraint_name")))
    	            {
    	                alt656 = 1;
    	            }
    	        }
    	    }
    	    } finally { DebugExitDecision(656); }
    	    switch (alt656) 
    	    {
    	    case 1:
    	        DebugEnterAlt(1);
    	        // TransactSQLParser.g:1452:4: filetable_streamid_unique_constraint_name_key ASSIGNEQUAL constraint_name
    	        {
    	        	DebugLocation(1452, 4);
    	        	PushFollow(Follow._filetable_streamid_unique_constraint_name_key_in_table_option_blank16042);
    	        	filetable_streamid_unique_constraint_name_key();
    	        	PopFollow();
    	        	if (state.failed) return ;
    	        	DebugLocation(1452, 47);
    	        	Match(input, ASSIGNEQUAL, Follow._ASSIGNEQUAL_in_table_option_blank16044); if (state.failed) return ;
    	        	DebugLocation(1452, 60);
    	        	PushFollow(Follow._constraint_name_in_table_option_blank16046);
    	        	constraint_name();
    	        	PopFollow();
    	        	if (state.failed) return ;

    	        }
    	        break;

    	    }
    	    } finally { DebugExitSubRule(656); }

    	    // ( filetable_fullpath_unique_constraint_name_key ASSIGNEQUAL constraint_name )?
    	    int alt657 = 2;
    	    try { DebugEnterSubRule(657);
    	    try { DebugEnterDecision(657, false);
    	    int LA657_1 = input.LA(1);

    	    if ((LA657_1 == NonQuotedIdentifier))
    	    {
    	        int LA657_2 = input.LA(2);

    	        if ((LA657_2 == ASSIGNEQUAL))
    	        {
    	            int LA657_3 = input.LA(3);

    	            // The order of the tests matters. For example, take
    	            // "FILETABLE_FULLPATH_UNIQUE_CONSTRAINT_NAME = a
    	            // FILETABLE_PRIMARY_KEY_CONSTRAINT_NAME = b". The primary-key and stream-id
    	            // tests skip it, and this test matches the fullpath part. The primary-key part
    	            // comes after it and is not parsed by this rule.
    	            if ((LA657_3 == NonQuotedIdentifier || LA657_3 == QuotedIdentifier) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"filetable_fullpath_unique_constraint_name")))
    	            {
    	                alt657 = 1;
    	            }
    	        }
    	    }
    	    } finally { DebugExitDecision(657); }
    	    switch (alt657) 
    	    {
    	    case 1:
    	        DebugEnterAlt(1);
    	        // TransactSQLParser.g:1453:4: filetable_fullpath_unique_constraint_name_key ASSIGNEQUAL constraint_name
    	        {
    	        	DebugLocation(1453, 4);
    	        	PushFollow(Follow._filetable_fullpath_unique_constraint_name_key_in_table_option_blank16057);
    	        	filetable_fullpath_unique_constraint_name_key();
    	        	PopFollow();
    	        	if (state.failed) return ;
    	        	DebugLocation(1453, 50);
    	        	Match(input, ASSIGNEQUAL, Follow._ASSIGNEQUAL_in_table_option_blank16059); if (state.failed) return ;
    	        	DebugLocation(1453, 63);
    	        	PushFollow(Follow._constraint_name_in_table_option_blank16061);
    	        	constraint_name();
    	        	PopFollow();
    	        	if (state.failed) return ;

    	        }
    	        break;

    	    }
    	    } finally { DebugExitSubRule(657); }

    	    // ( system_versioning_key ASSIGNEQUAL ON ( LPAREN history_table_key ASSIGNEQUAL dbObject ( COMMA data_consistency_check_key ASSIGNEQUAL ( ON | OFF ) )? RPAREN )? )?
    	    int alt661 = 2;
    	    try { DebugEnterSubRule(661);
    	    try { DebugEnterDecision(661, false);
    	    // Tests for the system versioning clause. It uses the same identifier and ASSIGNEQUAL
    	    // pattern, but the third token must be an ON token rather than an identifier.
    	    int LA661_1 = input.LA(1);

    	    if ((LA661_1 == NonQuotedIdentifier))
    	    {
    	        int LA661_2 = input.LA(2);

    	        if ((LA661_2 == ASSIGNEQUAL))
    	        {
    	            int LA661_3 = input.LA(3);

    	            // Only "SYSTEM_VERSIONING = ON" selects the clause. "SYSTEM_VERSIONING = OFF"
    	            // fails the third-token test, so alt661 stays 2 and the clause is skipped
    	            // without an error.
    	            if ((LA661_3 == ON) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"system_versioning")))
    	            {
    	                alt661 = 1;
    	            }
    	        }
    	    }
    	    } finally { DebugExitDecision(661); }
    	    switch (alt661) 
    	    {
    	    case 1:
    	        DebugEnterAlt(1);
    	        // TransactSQLParser.g:1455:4: system_versioning_key ASSIGNEQUAL ON ( LPAREN history_table_key ASSIGNEQUAL dbObject ( COMMA data_consistency_check_key ASSIGNEQUAL ( ON | OFF ) )? RPAREN )?
    	        {
    	        	DebugLocation(1455, 4);
    	        	PushFollow(Follow._system_versioning_key_in_table_option_blank16077);
    	        	system_versioning_key();
    	        	PopFollow();
    	        	if (state.failed) return ;
    	        	DebugLocation(1455, 26);
    	        	Match(input, ASSIGNEQUAL, Follow._ASSIGNEQUAL_in_table_option_blank16079); if (state.failed) return ;
    	        	DebugLocation(1455, 39);
    	        	// The decision has already seen the ON token, and on_key consumes it. Without
    	        	// this call, LPAREN would not be the next token for the optional part below.
    	        	PushFollow(Follow._on_key_in_table_option_blank16081);
    	        	on_key();
    	        	PopFollow();
    	        	if (state.failed) return ;
    	        	DebugLocation(1456, 5);
    	        	// TransactSQLParser.g:1456:5: ( LPAREN history_table_key ASSIGNEQUAL dbObject ( COMMA data_consistency_check_key ASSIGNEQUAL ( ON | OFF ) )? RPAREN )?
    	        	int alt660 = 2;
    	        	try { DebugEnterSubRule(660);
    	        	try { DebugEnterDecision(660, false);
    	        	int LA660_1 = input.LA(1);

    	        	// The history-table part is optional and starts only with an opening
    	        	// parenthesis. Without one, the system versioning clause ends after ON.
    	        	if ((LA660_1 == LPAREN))
    	        	{
    	        	    alt660 = 1;
    	        	}
    	        	} finally { DebugExitDecision(660); }
    	        	switch (alt660) 
    	        	{
    	        	    case 1:
    	        	        DebugEnterAlt(1);
    	        	        // TransactSQLParser.g:1457:6: LPAREN history_table_key ASSIGNEQUAL dbObject ( COMMA data_consistency_check_key ASSIGNEQUAL ( ON | OFF ) )? RPAREN
    	        	        {
    	        	        	DebugLocation(1457, 6);
    	        	        	// After the parenthesis, "HISTORY_TABLE =" and an object name are
    	        	        	// mandatory. dbObject parses the table name.
    	        	        	Match(input, LPAREN, Follow._LPAREN_in_table_option_blank16085); if (state.failed) return ;
    	        	        	DebugLocation(1458, 6);
    	        	        	PushFollow(Follow._history_table_key_in_table_option_blank16087);
    	        	        	history_table_key();
    	        	        	PopFollow();
    	        	        	if (state.failed) return ;
    	        	        	DebugLocation(1458, 25);
    	        	        	Match(input, ASSIGNEQUAL, Follow._ASSIGNEQUAL_in_table_option_blank16089); if (state.failed) return ;
    	        	        	DebugLocation(1458, 38);
    	        	        	PushFollow(Follow._dbObject_in_table_option_blank16091);
    	        	        	dbObject();
    	        	        	PopFollow();
    	        	        	if (state.failed) return ;
    	        	        	DebugLocation(1459, 6);
    	        	        	// TransactSQLParser.g:1459:6: ( COMMA data_consistency_check_key ASSIGNEQUAL ( ON | OFF ) )?
    	        	        	int alt659 = 2;
    	        	        	try { DebugEnterSubRule(659);
    	        	        	try { DebugEnterDecision(659, false);
    	        	        	// The consistency check is optional and is taken only when a comma
    	        	        	// follows the history table name. Example: "(HISTORY_TABLE = H,
    	        	        	// DATA_CONSISTENCY_CHECK = ON)" takes this branch. "(HISTORY_TABLE
    	        	        	// = H)" goes straight to the closing parenthesis.
    	        	        	int LA659_1 = input.LA(1);

    	        	        	if ((LA659_1 == COMMA))
    	        	        	{
    	        	        	    alt659 = 1;
    	        	        	}
    	        	        	} finally { DebugExitDecision(659); }
    	        	        	switch (alt659) 
    	        	        	{
    	        	        	    case 1:
    	        	        	        DebugEnterAlt(1);
    	        	        	        // TransactSQLParser.g:1460:9: COMMA data_consistency_check_key ASSIGNEQUAL ( ON | OFF )
    	        	        	        {
    	        	        	        	DebugLocation(1460, 9);
    	        	        	        	Match(input, COMMA, Follow._COMMA_in_table_option_blank16102); if (state.failed) return ;
    	        	        	        	DebugLocation(1460, 15);
    	        	        	        	PushFollow(Follow._data_consistency_check_key_in_table_option_blank16104);
    	        	        	        	data_consistency_check_key();
    	        	        	        	PopFollow();
    	        	        	        	if (state.failed) return ;
    	        	        	        	DebugLocation(1460, 47);
    	        	        	        	Match(input, ASSIGNEQUAL, Follow._ASSIGNEQUAL_in_table_option_blank16106); if (state.failed) return ;
    	        	        	        	DebugLocation(1461, 11);
    	        	        	        	// TransactSQLParser.g:1461:11: ( ON | OFF )
    	        	        	        	int alt658 = 2;
    	        	        	        	try { DebugEnterSubRule(658);
    	        	        	        	try { DebugEnterDecision(658, false);
    	        	        	        	int LA658_1 = input.LA(1);

    	        	        	        	// ON and OFF are chosen by token type and consumed
    	        	        	        	// through on_key or off_key. Any other token after
    	        	        	        	// "DATA_CONSISTENCY_CHECK =" is reported as an error
    	        	        	        	// at decision state 0.
    	        	        	        	if ((LA658_1 == ON))
    	        	        	        	{
    	        	        	        	    alt658 = 1;
    	        	        	        	}
    	        	        	        	else if ((LA658_1 == OFF))
    	        	        	        	{
    	        	        	        	    alt658 = 2;
    	        	        	        	}
    	        	        	        	else 
    	        	        	        	{
    	        	        	        	    if (state.backtracking > 0) {state.failed = true; return ;}
    	        	        	        	    NoViableAltException nvae = new NoViableAltException("", 658, 0, input);

    	        	        	        	    DebugRecognitionException(nvae);
    	        	        	        	    throw nvae;
    	        	        	        	}
    	        	        	        	} finally { DebugExitDecision(658); }
    	        	        	        	switch (alt658) 
    	        	        	        	{
    	        	        	        	    case 1:
    	        	        	        	        DebugEnterAlt(1);
    	        	        	        	        // TransactSQLParser.g:1461:12: ON
    	        	        	        	        {
    	        	        	        	        	DebugLocation(1461, 12);
    	        	        	        	        	PushFollow(Follow._on_key_in_table_option_blank16110);
    	        	        	        	        	on_key();
    	        	        	        	        	PopFollow();
    	        	        	        	        	if (state.failed) return ;

    	        	        	        	        }
    	        	        	        	        break;
    	        	        	        	    case 2:
    	        	        	        	        DebugEnterAlt(2);
    	        	        	        	        // TransactSQLParser.g:1461:13: OFF
    	        	        	        	        {
    	        	        	        	        	DebugLocation(1461, 13);
    	        	        	        	        	PushFollow(Follow._off_key_in_table_option_blank16114);
    	        	        	        	        	off_key();
    	        	        	        	        	PopFollow();
    	        	        	        	        	if (state.failed) return ;

    	        	        	        	        }
    	        	        	        	        break;

    	        	        	        	}
    	        	        	        	} finally { DebugExitSubRule(658); }


    	        	        	        }
    	        	        	        break;

    	        	        	}
    	        	        	} finally { DebugExitSubRule(659); }

    	        	        	DebugLocation(1463, 8);
    	        	        	// Closes the parenthesis opened before HISTORY_TABLE, whether or
    	        	        	// not the consistency check was present.
    	        	        	Match(input, RPAREN, Follow._RPAREN_in_table_option_blank16122); if (state.failed) return ;

    	        	        }
    	        	        break;

    	        	}
    	        	} finally { DebugExitSubRule(660); }


    	        }
    	        break;

    	    }
    	    } finally { DebugExitSubRule(661); }

    	    DebugLocation(1468, 5);
    	    // TransactSQLParser.g:1468:5: ( memory_optimized_key ASSIGNEQUAL ( ON | OFF ) | durability_key ASSIGNEQUAL ( schema_only_key | schema_and_data_key ) )?
    	    int alt664 = 3;
    	    try { DebugEnterSubRule(664);
    	    try { DebugEnterDecision(664, false);
    	    // alt664 starts at 3, meaning neither alternative applies. This last slot holds either
    	    // the memory-optimised clause or the durability clause, never both. So in
    	    // "MEMORY_OPTIMIZED = ON DURABILITY = SCHEMA_ONLY" the durability part is left
    	    // unparsed by this rule.
    	    int LA664_1 = input.LA(1);

    	    // The first test admits either name. The second token must be ASSIGNEQUAL. The third
    	    // token and the name are then checked together to pick the alternative.
    	    if ((LA664_1 == NonQuotedIdentifier) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"durability") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"memory_optimized")))
    	    {
    	        int LA664_2 = input.LA(2);

    	        if ((LA664_2 == ASSIGNEQUAL))
    	        {
    	            int LA664_3 = input.LA(3);

    	            // memory_optimized is chosen when the third token's type lies in the range
    	            // from OFF to ON inclusive. Decision 662 below is stricter: it accepts only ON
    	            // or OFF exactly and throws for anything else.
    	            if ((LA664_3 >= OFF && LA664_3 <= ON) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"memory_optimized")))
    	            {
    	                alt664 = 1;
    	            }
    	            else if ((LA664_3 == NonQuotedIdentifier) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"durability")))
    	            {
    	                // durability is chosen when the third token is an identifier. Whether its
    	                // text is one of the two allowed values is checked only at decision 663.
    	                alt664 = 2;
    	            }
    	        }
    	    }
    	    } finally { DebugExitDecision(664); }
    	    switch (alt664) 
    	    {
    	        case 1:
    	            DebugEnterAlt(1);
    	            // TransactSQLParser.g:1469:6: memory_optimized_key ASSIGNEQUAL ( ON | OFF )
    	            {
    	            	DebugLocation(1469, 6);
    	            	PushFollow(Follow._memory_optimized_key_in_table_option_blank16137);
    	            	memory_optimized_key();
    	            	PopFollow();
    	            	if (state.failed) return ;
    	            	DebugLocation(1469, 28);
    	            	Match(input, ASSIGNEQUAL, Follow._ASSIGNEQUAL_in_table_option_blank16139); if (state.failed) return ;
    	            	DebugLocation(1470, 9);
    	            	// TransactSQLParser.g:1470:9: ( ON | OFF )
    	            	int alt662 = 2;
    	            	try { DebugEnterSubRule(662);
    	            	try { DebugEnterDecision(662, false);
    	            	// Decided by token type. Any other token after "MEMORY_OPTIMIZED =" raises
    	            	// NoViableAltException at decision state 0.
    	            	int LA662_1 = input.LA(1);

    	            	if ((LA662_1 == ON))
    	            	{
    	            	    alt662 = 1;
    	            	}
    	            	else if ((LA662_1 == OFF))
    	            	{
    	            	    alt662 = 2;
    	            	}
    	            	else 
    	            	{
    	            	    if (state.backtracking > 0) {state.failed = true; return ;}
    	            	    NoViableAltException nvae = new NoViableAltException("", 662, 0, input);

    	            	    DebugRecognitionException(nvae);
    	            	    throw nvae;
    	            	}
    	            	} finally { DebugExitDecision(662); }
    	            	switch (alt662) 
    	            	{
    	            	    case 1:
    	            	        DebugEnterAlt(1);
    	            	        // TransactSQLParser.g:1470:10: ON
    	            	        {
    	            	        	DebugLocation(1470, 10);
    	            	        	PushFollow(Follow._on_key_in_table_option_blank16142);
    	            	        	on_key();
    	            	        	PopFollow();
    	            	        	if (state.failed) return ;

    	            	        }
    	            	        break;
    	            	    case 2:
    	            	        DebugEnterAlt(2);
    	            	        // TransactSQLParser.g:1470:11: OFF
    	            	        {
    	            	        	DebugLocation(1470, 11);
    	            	        	PushFollow(Follow._off_key_in_table_option_blank16146);
    	            	        	off_key();
    	            	        	PopFollow();
    	            	        	if (state.failed) return ;

    	            	        }
    	            	        break;

    	            	}
    	            	} finally { DebugExitSubRule(662); }


    	            }
    	            break;
    	        case 2:
    	            DebugEnterAlt(2);
    	            // TransactSQLParser.g:1472:6: durability_key ASSIGNEQUAL ( schema_only_key | schema_and_data_key )
    	            {
    	            	DebugLocation(1472, 6);
    	            	PushFollow(Follow._durability_key_in_table_option_blank16153);
    	            	durability_key();
    	            	PopFollow();
    	            	if (state.failed) return ;
    	            	DebugLocation(1472, 22);
    	            	Match(input, ASSIGNEQUAL, Follow._ASSIGNEQUAL_in_table_option_blank16155); if (state.failed) return ;
    	            	DebugLocation(1473, 9);
    	            	// TransactSQLParser.g:1473:9: ( schema_only_key | schema_and_data_key )
    	            	int alt663 = 2;
    	            	try { DebugEnterSubRule(663);
    	            	try { DebugEnterDecision(663, false);
    	            	int LA663_1 = input.LA(1);

    	            	// The value must be an identifier spelled schema_only or schema_and_data,
    	            	// in any letter case. An identifier with any other text goes to the else
    	            	// branch and is reported as an error.
    	            	if ((LA663_1 == NonQuotedIdentifier) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"schema_only") || Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"schema_and_data")))
    	            	{
    	            	    int LA663_2 = input.LA(2);

    	            	    // Picks the key rule by the value's text: schema_only is alternative 1
    	            	    // and schema_and_data is alternative 2. That key rule then consumes
    	            	    // the token.
    	            	    if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"schema_only")))
    	            	    {
    	            	        alt663 = 1;
    	            	    }
    	            	    else if ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)),"schema_and_data")))
    	            	    {
    	            	        alt663 = 2;
    	            	    }
    	            	    else 
    	            	    {
    	            	        if (state.backtracking > 0) {state.failed = true; return ;}
    	            	        NoViableAltException nvae = new NoViableAltException("", 663, 1, input);

    	            	        DebugRecognitionException(nvae);
    	            	        throw nvae;
    	            	    }
    	            	}
    	            	else 
    	            	{
    	            	    if (state.backtracking > 0) {state.failed = true; return ;}
    	            	    NoViableAltException nvae = new NoViableAltException("", 663, 0, input);

    	            	    DebugRecognitionException(nvae);
    	            	    throw nvae;
    	            	}
    	            	} finally { DebugExitDecision(663); }
    	            	switch (alt663) 
    	            	{
    	            	    case 1:
    	            	        DebugEnterAlt(1);
    	            	        // TransactSQLParser.g:1473:10: schema_only_key
    	            	        {
    	            	        	DebugLocation(1473, 10);
    	            	        	PushFollow(Follow._schema_only_key_in_table_option_blank16158);
    	            	        	schema_only_key();
    	            	        	PopFollow();
    	            	        	if (state.failed) return ;

    	            	        }
    	            	        break;
    	            	    case 2:
    	            	        DebugEnterAlt(2);
    	            	        // TransactSQLParser.g:1473:27: schema_and_data_key
    	            	        {
    	            	        	DebugLocation(1473, 27);
    	            	        	PushFollow(Follow._schema_and_data_key_in_table_option_blank16162);
    	            	        	schema_and_data_key();
    	            	        	PopFollow();
    	            	        	if (state.failed) return ;

    	            	        }
    	            	        break;

    	            	}
    	            	} finally { DebugExitSubRule(663); }


    	            }
    	            break;

    	    }
    	    } finally { DebugExitSubRule(664); }

    	}
    	catch (RecognitionException re)
    	{
    		// Reports the error, then Recover resynchronises the input using the follow sets
    		// pushed so far. The method then returns normally. Clauses after the faulty one are
    		// not tried, and the caller sees no exception.
    		ReportError(re);
    		Recover(input,re);
    	}
    	finally
    	{
    	// Runs on every exit: a normal end, an early return after state.failed, or a handled
    	// error. This keeps the trace and rule-entry bookkeeping from EnterRule and TraceIn
    	// balanced.
    	TraceOut("table_option_blank", ODBCDateTime);
    	LeaveRule("table_option_blank", ODBCDateTime);
    	    }
    	}
    	finally { DebugExitRule(GrammarFileName, "table_option_blank"); }
    }
	}
}
