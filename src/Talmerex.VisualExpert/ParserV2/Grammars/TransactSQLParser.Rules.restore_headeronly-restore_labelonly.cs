/*
 * Recognises two restore statements that differ only in their second keyword. Each is a
 * recursive-descent method over the shared token stream input and recognizer state. Each method
 * calls its sub-rules in a fixed order: restore keyword, header or label keyword, from keyword,
 * then one or more comma-separated backup devices. It then looks up to five tokens ahead to decide
 * whether a WITH option clause belongs to the statement, and takes a trailing semicolon only when
 * a syntactic predicate accepts it. Every sub-rule call is wrapped in PushFollow/PopFollow so that
 * error recovery knows which tokens may follow, and state.failed is checked after each call so
 * that a failure while backtracking unwinds at once. A RecognitionException is reported and
 * recovered from inside the method, and LeaveRule runs on every exit path.
 */
namespace  Talmerex.VisualExpert.ParserV2.Grammars 
{
using System.Collections.Generic;
using Antlr.Runtime;
using IList 		= System.Collections.IList;
using ArrayList 	= System.Collections.ArrayList;

using IDictionary	= System.Collections.IDictionary;
using Hashtable 	= System.Collections.Hashtable;

public partial class TransactSQLParser : BaseParser
{
    /// <summary>
    /// Parses one restore-headeronly statement from the current token position and consumes its
    /// tokens. It returns nothing and signals failure either through state.failed (while
    /// backtracking) or by reporting and recovering from a RecognitionException. Rule index 36 is
    /// passed to both EnterRule and LeaveRule.
    /// </summary>
    [GrammarRule("restore_headeronly")]
    private void restore_headeronly()
    {
    	// Paired with the LeaveRule call in the finally block, which runs even when one of the
    	// early returns below is taken.
    	EnterRule("restore_headeronly", 36);
    	try
        {
            // restore_key headeronly_key from_key backup_device ( COMMA backup_device )* ( with_key general_with_options ( ( COMMA )? general_with_options )* )? ( SEMICOLON )?
            {
            	// PushFollow records which tokens may follow restore_key at this point, so that
            	// restore_key can resynchronise on them if it has to recover from an error.
            	// PopFollow must run right after the call to keep the follow stack balanced.
            	PushFollow(Follow._restore_key_in_restore_headeronly2273);
            	restore_key();
            	PopFollow();

            	// In ANTLR 3 a failed match sets state.failed instead of throwing while
            	// backtracking. Returning at once hands the failure back to the predicate that is
            	// trying this rule, and no further tokens are consumed here.
            	if (state.failed) return ;

            	// This keyword is the only step that differs from restore_labelonly; everything
            	// after it is parsed the same way in both methods.
            	PushFollow(Follow._headeronly_key_in_restore_headeronly2275);
            	headeronly_key();
            	PopFollow();

            	if (state.failed) return ;

            	PushFollow(Follow._from_key_in_restore_headeronly2277);
            	from_key();
            	PopFollow();

            	if (state.failed) return ;

            	// At least one backup device is required; the loop below handles any further ones.
            	PushFollow(Follow._backup_device_in_restore_headeronly2280);
            	backup_device();
            	PopFollow();

            	if (state.failed) return ;

            	// ( COMMA backup_device )*

            	try
            	{
            	    // Makes one pass per COMMA seen right after a device. For example, two devices
            	    // separated by one comma make exactly one pass, and the first token that is
            	    // not a comma ends the loop.
            	    while (true)
            	    {
            	        // alt386 stays 2 (leave the loop) unless the lookahead shows a comma; 1
            	        // means take another device.
            	        int alt386 = 2;
            	        try
            	        {
            	            // One token of lookahead is enough here, because a comma at this point
            	            // is always read as the start of another device.
            	            int LA386_0 = input.LA(1);

            	            if ( (LA386_0 == COMMA) )
            	            {
            	                alt386 = 1;
            	            }


            	        }
            	        finally
            	        {
            	        }

            	        // The token that ends the loop is not consumed, so the WITH decision below
            	        // sees it as LA(1).
            	        if (alt386 != 1)
            	            break;

            	        // COMMA backup_device
            	        Match(input, COMMA, Follow._COMMA_in_restore_headeronly2283); if (state.failed) return ;

            	        // The comma is already consumed at this point, so a trailing comma with no
            	        // device after it makes this backup_device call fail or report an error;
            	        // the comma is never put back.
            	        PushFollow(Follow._backup_device_in_restore_headeronly2285);
            	        backup_device();
            	        PopFollow();

            	        if (state.failed) return ;
            	    }

            	}
            	finally { }

            	// ( with_key general_with_options ( ( COMMA )? general_with_options )* )?

            	int alt391 = 2;
            	// alt391 decides whether the optional WITH clause belongs to this statement. It
            	// starts at 2 (skip the clause) and becomes 1 only through the lookahead tests
            	// below.
            	try
            	{
            	    try
            	    {
            	        // Any first token other than WITH leaves alt391 at 2, so a statement
            	        // without options goes straight to the semicolon check.
            	        switch ( input.LA(1) ) 
            	        {
            	            case WITH:
            	            	{
            	                    // The token after WITH must be an unquoted identifier (the
            	                    // first option name). Any other second token leaves alt391 at
            	                    // 2, so the WITH is not treated as an option clause and stays
            	                    // in the input unconsumed.
            	                    int LA391_1 = input.LA(2);

            	                    if ( (LA391_1 == NonQuotedIdentifier) )
            	                    {
            	                        // The third token decides. A token from the list below
            	                        // accepts the clause at once, a parenthesis needs the
            	                        // deeper checks further down, and any unlisted token
            	                        // leaves alt391 at 2. Example: WITH, an identifier, then
            	                        // ASSIGNEQUAL is accepted through the ASSIGNEQUAL case.
            	                        switch ( input.LA(3) ) 
            	                        {
            	                            // -1 is the end-of-input token type in ANTLR 3, so
            	                            // input that ends right after the first option name
            	                            // still takes the clause.
            	                            case -1:
            	                            // The bare numbers are token types that have no names
            	                            // here; they are matched exactly like the named cases.
            	                            case 6:
            	                            case ASCIIStringLiteral:
            	                            case ASSIGNEQUAL:
            	                            case 15:
            	                            case 18:
            	                            case 20:
            	                            case 24:
            	                            case COLUMNS:
            	                            // COMMA in third place means a second option follows
            	                            // the first directly, so the clause is taken.
            	                            case COMMA:
            	                            case COMMIT:
            	                            case CONCAT:
            	                            case CONVERSATION:
            	                            case CREATE:
            	                            case 46:
            	                            case 54:
            	                            case 56:
            	                            case 58:
            	                            case 65:
            	                            case ELEMENTS:
            	                            case 69:
            	                            case END:
            	                            case EXEC:
            	                            case EXECUTE:
            	                            case EXPAND:
            	                            case EXPLICIT:
            	                            case FAST:
            	                            case 81:
            	                            case FETCH:
            	                            case FORCE:
            	                            case GO:
            	                            case GOTO:
            	                            case HASH:
            	                            case IDENTITY:
            	                            case 136:
            	                            case IF:
            	                            case 143:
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
            	                            case 188:
            	                            case 194:
            	                            case 196:
            	                            case 202:
            	                            case 206:
            	                            case RAISERROR:
            	                            case RAW:
            	                            case READPAST:
            	                            case 214:
            	                            case 215:
            	                            case 216:
            	                            case 217:
            	                            case 218:
            	                            case REPEATABLEREAD:
            	                            case RETURN:
            	                            case ROBUST:
            	                            case 226:
            	                            case 227:
            	                            case 228:
            	                            case ROWLOCK:
            	                            case SAVE:
            	                            case SELECT:
            	                            // SEMICOLON in third place covers a single-word option
            	                            // that ends the statement.
            	                            case SEMICOLON:
            	                            case SERIALIZABLE:
            	                            case 239:
            	                            case 244:
            	                            case TABLOCK:
            	                            case 252:
            	                            case TARGET:
            	                            case 255:
            	                            case 262:
            	                            case UPDATE:
            	                            case 269:
            	                            case 270:
            	                            case 271:
            	                            case USER:
            	                            case UnicodeStringLiteral:
            	                            case VIEW:
            	                            case VIEWS:
            	                            case WHILE:
            	                            case WITH:
            	                            case WRITETEXT:
            	                            case XLOCK:
            	                            case 290:
            	                            case XMLDATA:
            	                            	{
            	                                // One listed third token is enough to commit;
            	                                // whether the option itself is valid is checked
            	                                // later by general_with_options.
            	                                alt391 = 1;
            	                            	}
            	                                break;
            	                            // A parenthesis after the first option name is
            	                            // accepted only after one or two more tokens of
            	                            // lookahead.
            	                            case LPAREN:
            	                            	{
            	                            	    // Accepted when the parenthesis is directly followed
            	                            	    // by another LPAREN or by SELECT.
            	                            	    int LA391_4 = input.LA(4);

            	                            	    if ( (LA391_4 == LPAREN || LA391_4 == SELECT) )
            	                            	    {
            	                            	        alt391 = 1;
            	                            	    }
            	                            	    else if ( (LA391_4 == NonQuotedIdentifier) )
            	                            	    {
            	                            	        // An identifier inside the parenthesis is accepted
            	                            	        // only if ASSIGNEQUAL comes right after it. So WITH,
            	                            	        // name, (, identifier, = is taken, while WITH, name,
            	                            	        // (, identifier, ) leaves alt391 at 2 and skips the
            	                            	        // whole clause.
            	                            	        int LA391_5 = input.LA(5);

            	                            	        if ( (LA391_5 == ASSIGNEQUAL) )
            	                            	        {
            	                            	            alt391 = 1;
            	                            	        }
            	                            	    }
            	                            	} 
            	                                break;
            	                        }

            	                    }
            	                }
            	                break;
            	        }

            	    }
            	    finally
            	    {
            	    }
            	    
            	    int alt391x = alt391;
            	    // Only alternative 1 has code; for 2 the switch does nothing and parsing
            	    // continues at the semicolon check.
            	    switch ( alt391x ) 
            		{
            			case 1 :
            			    // with_key general_with_options ( ( COMMA )? general_with_options )*
            			    {
            			    	// Consumes WITH; the lookahead above has already shown that an
            			    	// identifier follows it.
            			    	PushFollow(Follow._with_key_in_restore_headeronly2291);
            			    	with_key();
            			    	PopFollow();

            			    	if ( 	state.failed) return ;

            			    	// The first option takes no leading comma; later options may have
            			    	// one or not.
            			    	PushFollow(Follow._general_with_options_in_restore_headeronly2293);
            			    	general_with_options();
            			    	PopFollow();

            			    	if (state.failed) return ;

            			    	// ( ( COMMA )? general_with_options )*

            			    	try
            			    	{
            			    	    // Reads further options until the next token is neither a
            			    	    // comma nor a recognised option name.
            			    	    while (true)
            			    	    {
            			    	        // alt390 = 1 means another option follows; 2 ends the
            			    	        // list.
            			    	        int alt390 = 2;
            			    	        try
            			    	        {
            			    	            // COMMA always continues the loop. An identifier
            			    	            // continues it only when its text is one of the option
            			    	            // names listed below. Any other token ends the option
            			    	            // list without being consumed.
            			    	            switch ( input.LA(1) ) 
            			    	            {
            			    	            case NonQuotedIdentifier:
            			    	            	{
            			    	                    int LA390_10 = input.LA(2);

            			    	                    // The current token's text is compared with
            			    	                    // equalsIgnoreCase against a fixed list of option
            			    	                    // names. Options written side by side without a
            			    	                    // comma are still picked up, while any identifier
            			    	                    // not on the list ends the loop and is left for the
            			    	                    // caller.
            			    	                    if ( ((input.LT(1).getText().equalsIgnoreCase("CONTINUE_AFTER_ERROR") || input.LT(1).getText().equalsIgnoreCase("KEEP_REPLICATION") || input.LT(1).getText().equalsIgnoreCase("enable_broker") || input.LT(1).getText().equalsIgnoreCase("KEEP_CDC") || input.LT(1).getText().equalsIgnoreCase("INIT") || input.LT(1).getText().equalsIgnoreCase("name") || input.LT(1).getText().equalsIgnoreCase("STOPAT") || input.LT(1).getText().equalsIgnoreCase("COMPRESSION") || input.LT(1).getText().equalsIgnoreCase("MOVE") || input.LT(1).getText().equalsIgnoreCase("DESCRIPTION") || input.LT(1).getText().equalsIgnoreCase("restricted_user") || input.LT(1).getText().equalsIgnoreCase("error_broker_conversations") || input.LT(1).getText().equalsIgnoreCase("REPLACE") || input.LT(1).getText().equalsIgnoreCase("REWIND") || input.LT(1).getText().equalsIgnoreCase("STOPATMARK") || input.LT(1).getText().equalsIgnoreCase("UNLOAD") || input.LT(1).getText().equalsIgnoreCase("NOSKIP") || input.LT(1).getText().equalsIgnoreCase("NORECOVERY") || input.LT(1).getText().equalsIgnoreCase("STATS") || input.LT(1).getText().equalsIgnoreCase("STOPBEFOREMARK") || input.LT(1).getText().equalsIgnoreCase("RETAINDAYS") || input.LT(1).getText().equalsIgnoreCase("new_broker") || input.LT(1).getText().equalsIgnoreCase("BLOCKSIZE") || input.LT(1).getText().equalsIgnoreCase("MAXTRANSFERSIZE") || input.LT(1).getText().equalsIgnoreCase("COPY_ONLY") || input.LT(1).getText().equalsIgnoreCase("FORMAT") || input.LT(1).getText().equalsIgnoreCase("encryption") || input.LT(1).getText().equalsIgnoreCase("CREDENTIAL") || input.LT(1).getText().equalsIgnoreCase("FILE_SNAPSHOT") || input.LT(1).getText().equalsIgnoreCase("SKIP") || input.LT(1).getText().equalsIgnoreCase("BUFFERCOUNT") || input.LT(1).getText().equalsIgnoreCase("NOREWIND") || input.LT(1).getText().equalsIgnoreCase("NOUNLOAD") || input.LT(1).getText().equalsIgnoreCase("CHECKSUM") || input.LT(1).getText().equalsIgnoreCase("RESTART") || input.LT(1).getText().equalsIgnoreCase("NO_TRUNCATE") || input.LT(1).getText().equalsIgnoreCase("EXPIREDATE") || input.LT(1).getText().equalsIgnoreCase("NOFORMAT") || input.LT(1).getText().equalsIgnoreCase("STOP_ON_ERROR") || input.LT(1).getText().equalsIgnoreCase("STANDBY") || input.LT(1).getText().equalsIgnoreCase("NO_CHECKSUM") || input.LT(1).getText().equalsIgnoreCase("FILE") || input.LT(1).getText().equalsIgnoreCase("password") || input.LT(1).getText().equalsIgnoreCase("MEDIANAME") || input.LT(1).getText().equalsIgnoreCase("NOINIT") || input.LT(1).getText().equalsIgnoreCase("MEDIADESCRIPTION") || input.LT(1).getText().equalsIgnoreCase("filestream") || input.LT(1).getText().equalsIgnoreCase("NO_COMPRESSION") || input.LT(1).getText().equalsIgnoreCase("partial") ) || (input.LT(1).getText().equalsIgnoreCase("RECOVERY"))) )
            			    	            	            {
            			    	            	                alt390 = 1;
            			    	            	            }


            			    	            	        }
            			    	            	        break;
            			    	            	    // A comma is accepted without looking further. If
            			    	            	    // what follows cannot start an option, the
            			    	            	    // general_with_options call below fails instead of
            			    	            	    // the clause simply ending.
            			    	            	    case COMMA:
            			    	            	    	{
            			    	            	            alt390 = 1;

            			    	            	        }
            			    	            	        break;
            			    	            	}

            			    	        }
            			    	        finally
            			    	        {
            			    	        }

            			    	        if (alt390 != 1)
            			    	            break;

            			    	        // ( COMMA )?

            			    	        int alt389 = 2;
            			    	        try
            			    	        {
            			    	            // Makes the separating comma optional: for a
            			    	            // comma-separated option it is consumed here, and for
            			    	            // two options written side by side this step does
            			    	            // nothing.
            			    	            int LA389_0 = input.LA(1);

            			    	            if ( (LA389_0 == COMMA) )
            			    	            {
            			    	                alt389 = 1;
            			    	            }
            			    	        }
            			    	        finally
            			    	        {
            			    	        }

            			    	        switch (alt389) 
            			    	        {
            			    	            case 1 :
            			    	                // COMMA
            			    	                {
            			    	                	// The comma is consumed before the option, so the
            			    	                	// call below must succeed or report an error.
            			    	                	Match(input, COMMA, Follow._COMMA_in_restore_headeronly2296); if (state.failed) return ;

            			    	                }
            			    	                break;

            			    	        }

            			    	        // Parses the option that the loop test found; after a
            			    	        // consumed comma, this call is where a dangling comma
            			    	        // shows up as an error.
            			    	        PushFollow(Follow._general_with_options_in_restore_headeronly2299);
            			    	        general_with_options();
            			    	        PopFollow();

            			    	        if (state.failed) return ;
            			    	    }

            			    	}
            			    	finally {	}

            			    }
            			    break;

            		}

            	}
            	finally
            	{
            	}
            	

            	// ( SEMICOLON )?

            	int alt392 = 2;
            	// alt392 decides whether a trailing SEMICOLON belongs to this statement; 2 leaves
            	// it for the caller.
            	try
            	{
            	    try
            	    {
            	        int LA392_1 = input.LA(1);

            	        // A semicolon is not taken on sight: it must also pass the synpred71
            	        // predicate.
            	        if ( (LA392_1 == SEMICOLON) )
            	        {
            	            int LA392_3 = input.LA(2);

            	            // In ANTLR 3 a syntactic predicate is tried speculatively and the
            	            // input is rewound afterwards. Only if synpred71_TransactSQL_fragment
            	            // is accepted is the semicolon matched here; otherwise it stays in the
            	            // input for whoever parses next.
            	            if ( (EvaluatePredicate(synpred71_TransactSQL_fragment)) )
            	            {
            	                alt392 = 1;
            	            }
            	        }
            	    }
            	    finally
            	    {
            	    }
            	    
            	    int alt392x = alt392;
            	    switch ( alt392x ) 
            		{
            			case 1 :
            			    // SEMICOLON
            			    {
            			    	// Consumes the semicolon as the last token of the statement.
            			    	Match(input, SEMICOLON, Follow._SEMICOLON_in_restore_headeronly2310); if (state.failed) return ;

            			    }
            			    break;

            		}

            	}
            	finally
            	{
            	}
            	

            }

        }
        catch (RecognitionException re) 
    	{
            // Errors raised outside backtracking end up here. The error is reported, then Recover
            // discards tokens until one that may follow this rule according to the follow stack.
            // The method then returns normally, so callers never see the exception.
            ReportError(re);
            Recover(input,re);
        }
        finally 
    	{
            // Runs on every exit, including the early returns on state.failed and the path through
            // recovery.
            LeaveRule("restore_headeronly", 36);
        }

        return ;
    }
    /// <summary>
    /// Parses a restore-labelonly statement in the same steps as restore_headeronly, with
    /// labelonly_key in second place, rule index 37, and its own follow sets and semicolon
    /// predicate.
    /// </summary>
    [GrammarRule("restore_labelonly")]
    private void restore_labelonly()
    {
    	// Must match the LeaveRule call in the finally block, which uses the same name and index
    	// 37.
    	EnterRule("restore_labelonly", 37);
    	try
        {
            // restore_key labelonly_key from_key backup_device ( COMMA backup_device )* ( with_key general_with_options ( ( COMMA )? general_with_options )* )? ( SEMICOLON )?
            {
            	// The follow sets belong to this rule, so recovery inside restore_key
            	// resynchronises on tokens that are valid after it in this statement.
            	PushFollow(Follow._restore_key_in_restore_labelonly2321);
            	restore_key();
            	PopFollow();

            	// Returns without consuming more tokens when a sub-rule failed while backtracking;
            	// the finally block still calls LeaveRule.
            	if (state.failed) return ;

            	// The only step that differs from the header form.
            	PushFollow(Follow._labelonly_key_in_restore_labelonly2323);
            	labelonly_key();
            	PopFollow();

            	if (state.failed) return ;

            	PushFollow(Follow._from_key_in_restore_labelonly2325);
            	from_key();
            	PopFollow();

            	if (state.failed) return ;

            	// One device is required before the optional list of further devices.
            	PushFollow(Follow._backup_device_in_restore_labelonly2328);
            	backup_device();
            	PopFollow();

            	if (state.failed) return ;

            	// ( COMMA backup_device )*

            	try
            	{
            	    // Each comma seen after a device costs one pass; the first non-comma token
            	    // ends the list and is not consumed.
            	    while (true)
            	    {
            	        int alt393 = 2;
            	        try
            	        {
            	            int LA393_0 = input.LA(1);

            	            if ( (LA393_0 == COMMA) )
            	            {
            	                alt393 = 1;
            	            }


            	        }
            	        finally
            	        {
            	        }

            	        if (alt393 != 1)
            	            break;

            	        // COMMA backup_device
            	        Match(input, COMMA, Follow._COMMA_in_restore_labelonly2331); if (state.failed) return ;

            	        // Once the comma is matched a device must follow; the comma cannot be
            	        // reinterpreted as anything else.
            	        PushFollow(Follow._backup_device_in_restore_labelonly2333);
            	        backup_device();
            	        PopFollow();

            	        if (state.failed) return ;
            	    }

            	}
            	finally { }

            	// ( with_key general_with_options ( ( COMMA )? general_with_options )* )?

            	int alt398 = 2;
            	// alt398 stays 2 (no option clause) unless the WITH lookahead below succeeds.
            	try
            	{
            	    try
            	    {
            	        // Statements with no WITH skip the option block entirely.
            	        switch ( input.LA(1) ) 
            	        {
            	            case WITH:
            	            	{
            	                    int LA398_1 = input.LA(2);

            	                    // Requires an identifier after WITH; otherwise the WITH is
            	                    // left unconsumed for whatever follows the statement.
            	                    if ( (LA398_1 == NonQuotedIdentifier) )
            	                    {
            	                        // Uses the same third-token test as restore_headeronly:
            	                        // listed tokens accept at once, a parenthesis needs the
            	                        // deeper checks below, and any other token rejects the
            	                        // clause.
            	                        switch ( input.LA(3) ) 
            	                        {
            	                            // -1 is the end-of-input token type, so input ending
            	                            // after WITH and one option name still takes the
            	                            // clause.
            	                            case -1:
            	                            // The unnamed numbers are token types matched the same
            	                            // way as the named cases.
            	                            case 6:
            	                            case ASCIIStringLiteral:
            	                            case ASSIGNEQUAL:
            	                            case 15:
            	                            case 18:
            	                            case 20:
            	                            case 24:
            	                            case COLUMNS:
            	                            case COMMA:
            	                            case COMMIT:
            	                            case CONCAT:
            	                            case CONVERSATION:
            	                            case CREATE:
            	                            case 46:
            	                            case 54:
            	                            case 56:
            	                            case 58:
            	                            case 65:
            	                            case ELEMENTS:
            	                            case 69:
            	                            case END:
            	                            case EXEC:
            	                            case EXECUTE:
            	                            case EXPAND:
            	                            case EXPLICIT:
            	                            case FAST:
            	                            case 81:
            	                            case FETCH:
            	                            case FORCE:
            	                            case GO:
            	                            case GOTO:
            	                            case HASH:
            	                            case IDENTITY:
            	                            case 136:
            	                            case IF:
            	                            case 143:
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
            	                            case 188:
            	                            case 194:
            	                            case 196:
            	                            case 202:
            	                            case 206:
            	                            case RAISERROR:
            	                            case RAW:
            	                            case READPAST:
            	                            case 214:
            	                            case 215:
            	                            case 216:
            	                            case 217:
            	                            case 218:
            	                            case REPEATABLEREAD:
            	                            case RETURN:
            	                            case ROBUST:
            	                            case 226:
            	                            case 227:
            	                            case 228:
            	                            case ROWLOCK:
            	                            case SAVE:
            	                            case SELECT:
            	                            case SEMICOLON:
            	                            case SERIALIZABLE:
            	                            case 239:
            	                            case 244:
            	                            case TABLOCK:
            	                            case 252:
            	                            case TARGET:
            	                            case 255:
            	                            case 262:
            	                            case UPDATE:
            	                            case 269:
            	                            case 270:
            	                            case 271:
            	                            case USER:
            	                            case UnicodeStringLiteral:
            	                            case VIEW:
            	                            case VIEWS:
            	                            case WHILE:
            	                            case WITH:
            	                            case WRITETEXT:
            	                            case XLOCK:
            	                            case 290:
            	                            case XMLDATA:
            	                            	{
            	                                alt398 = 1;
            	                            	}
            	                                break;
            	                            // After a parenthesis, acceptance depends on the
            	                            // fourth token and, for an identifier, also on the
            	                            // fifth.
            	                            case LPAREN:
            	                            	{
            	                            	    int LA398_4 = input.LA(4);

            	                            	    if ( (LA398_4 == LPAREN || LA398_4 == SELECT) )
            	                            	    {
            	                            	        alt398 = 1;
            	                            	    }
            	                            	    else if ( (LA398_4 == NonQuotedIdentifier) )
            	                            	    {
            	                            	        // Example: WITH, identifier, (, identifier,
            	                            	        // ASSIGNEQUAL is accepted; WITH, identifier, (,
            	                            	        // identifier, RPAREN is not, and the whole clause is
            	                            	        // skipped.
            	                            	        int LA398_5 = input.LA(5);

            	                            	        if ( (LA398_5 == ASSIGNEQUAL) )
            	                            	        {
            	                            	            alt398 = 1;
            	                            	        }
            	                            	    }
            	                            	} 
            	                                break;
            	                        }

            	                    }
            	                }
            	                break;
            	        }

            	    }
            	    finally
            	    {
            	    }
            	    
            	    int alt398x = alt398;
            	    switch ( alt398x ) 
            		{
            			// Only alternative 1 does any work; alternative 2 falls through to the
            			// semicolon check.
            			case 1 :
            			    // with_key general_with_options ( ( COMMA )? general_with_options )*
            			    {
            			    	// Consumes WITH, after which the first option is mandatory.
            			    	PushFollow(Follow._with_key_in_restore_labelonly2339);
            			    	with_key();
            			    	PopFollow();

            			    	if (	state.failed) return ;

            			    	PushFollow(Follow._general_with_options_in_restore_labelonly2341);
            			    	general_with_options();
            			    	PopFollow();

            			    	if (state.failed) return ;

            			    	// ( ( COMMA )? general_with_options )*

            			    	try
            			    	{
            			    	    // Continues while the next token is a comma or one of the
            			    	    // listed option names.
            			    	    while (true)
            			    	    {
            			    	        int alt397 = 2;
            			    	        try
            			    	        {
            			    	            // Same test as the header form: COMMA always
            			    	            // continues, and an identifier continues only if its
            			    	            // text is in the option list.
            			    	            switch ( input.LA(1) ) 
            			    	            {
            			    	            case NonQuotedIdentifier:
            			    	            	{
            			    	                    int LA397_10 = input.LA(2);

            			    	                    // An identifier whose text matches none of these
            			    	                    // names ends the loop and is left unconsumed, even
            			    	                    // if general_with_options could have parsed it.
            			    	                    if ( ((input.LT(1).getText().equalsIgnoreCase("CONTINUE_AFTER_ERROR") || input.LT(1).getText().equalsIgnoreCase("KEEP_REPLICATION") || input.LT(1).getText().equalsIgnoreCase("enable_broker") || input.LT(1).getText().equalsIgnoreCase("KEEP_CDC") || input.LT(1).getText().equalsIgnoreCase("INIT") || input.LT(1).getText().equalsIgnoreCase("name") || input.LT(1).getText().equalsIgnoreCase("STOPAT") || input.LT(1).getText().equalsIgnoreCase("COMPRESSION") || input.LT(1).getText().equalsIgnoreCase("MOVE") || input.LT(1).getText().equalsIgnoreCase("DESCRIPTION") || input.LT(1).getText().equalsIgnoreCase("restricted_user") || input.LT(1).getText().equalsIgnoreCase("error_broker_conversations") || input.LT(1).getText().equalsIgnoreCase("REPLACE") || input.LT(1).getText().equalsIgnoreCase("REWIND") || input.LT(1).getText().equalsIgnoreCase("STOPATMARK") || input.LT(1).getText().equalsIgnoreCase("UNLOAD") || input.LT(1).getText().equalsIgnoreCase("NOSKIP") || input.LT(1).getText().equalsIgnoreCase("NORECOVERY") || input.LT(1).getText().equalsIgnoreCase("STATS") || input.LT(1).getText().equalsIgnoreCase("STOPBEFOREMARK") || input.LT(1).getText().equalsIgnoreCase("RETAINDAYS") || input.LT(1).getText().equalsIgnoreCase("new_broker") || input.LT(1).getText().equalsIgnoreCase("BLOCKSIZE") || input.LT(1).getText().equalsIgnoreCase("MAXTRANSFERSIZE") || input.LT(1).getText().equalsIgnoreCase("COPY_ONLY") || input.LT(1).getText().equalsIgnoreCase("FORMAT") || input.LT(1).getText().equalsIgnoreCase("encryption") || input.LT(1).getText().equalsIgnoreCase("CREDENTIAL") || input.LT(1).getText().equalsIgnoreCase("FILE_SNAPSHOT") || input.LT(1).getText().equalsIgnoreCase("SKIP") || input.LT(1).getText().equalsIgnoreCase("BUFFERCOUNT") || input.LT(1).getText().equalsIgnoreCase("NOREWIND") || input.LT(1).getText().equalsIgnoreCase("NOUNLOAD") || input.LT(1).getText().equalsIgnoreCase("CHECKSUM") || input.LT(1).getText().equalsIgnoreCase("RESTART") || input.LT(1).getText().equalsIgnoreCase("NO_TRUNCATE") || input.LT(1).getText().equalsIgnoreCase("EXPIREDATE") || input.LT(1).getText().equalsIgnoreCase("NOFORMAT") || input.LT(1).getText().equalsIgnoreCase("STOP_ON_ERROR") || input.LT(1).getText().equalsIgnoreCase("STANDBY") || input.LT(1).getText().equalsIgnoreCase("NO_CHECKSUM") || input.LT(1).getText().equalsIgnoreCase("FILE") || input.LT(1).getText().equalsIgnoreCase("password") || input.LT(1).getText().equalsIgnoreCase("MEDIANAME") || input.LT(1).getText().equalsIgnoreCase("NOINIT") || input.LT(1).getText().equalsIgnoreCase("MEDIADESCRIPTION") || input.LT(1).getText().equalsIgnoreCase("filestream") || input.LT(1).getText().equalsIgnoreCase("NO_COMPRESSION") || input.LT(1).getText().equalsIgnoreCase("partial") ) || (input.LT(1).getText().equalsIgnoreCase("RECOVERY"))) )
            			    	            	            {
            			    	            	                alt397 = 1;
            			    	            	            }


            			    	            	        }
            			    	            	        break;
            			    	            	    // A comma continues the loop immediately, so a
            			    	            	    // trailing comma forces another general_with_options
            			    	            	    // call.
            			    	            	    case COMMA:
            			    	            	    	{
            			    	            	            alt397 = 1;

            			    	            	        }
            			    	            	        break;
            			    	            	}

            			    	        }
            			    	        finally
            			    	        {
            			    	        }

            			    	        if (alt397 != 1)
            			    	            break;

            			    	        // ( COMMA )?

            			    	        int alt396 = 2;
            			    	        try
            			    	        {
            			    	            // Consumes a separating comma if there is one; options
            			    	            // written side by side skip this step.
            			    	            int LA396_0 = input.LA(1);

            			    	            if ( (LA396_0 == COMMA) )
            			    	            {
            			    	                alt396 = 1;
            			    	            }
            			    	        }
            			    	        finally
            			    	        {
            			    	        }

            			    	        switch (alt396) 
            			    	        {
            			    	            case 1 :
            			    	                // COMMA
            			    	                {
            			    	                	Match(input, COMMA, Follow._COMMA_in_restore_labelonly2344); if (state.failed) return ;

            			    	                }
            			    	                break;

            			    	        }

            			    	        // Parses the option that the loop test accepted.
            			    	        PushFollow(Follow._general_with_options_in_restore_labelonly2347);
            			    	        general_with_options();
            			    	        PopFollow();

            			    	        if (state.failed) return ;
            			    	    }

            			    	}
            			    	finally {	}

            			    }
            			    break;

            		}

            	}
            	finally
            	{
            	}
            	

            	// ( SEMICOLON )?

            	int alt399 = 2;
            	// alt399 follows the same rule as alt392: a semicolon is taken only when the
            	// synpred72 predicate accepts it.
            	try
            	{
            	    try
            	    {
            	        int LA399_1 = input.LA(1);

            	        if ( (LA399_1 == SEMICOLON) )
            	        {
            	            int LA399_3 = input.LA(2);

            	            // synpred72_TransactSQL_fragment is this rule's own predicate. If it
            	            // rejects, the semicolon is left for the caller.
            	            if ( (EvaluatePredicate(synpred72_TransactSQL_fragment)) )
            	            {
            	                alt399 = 1;
            	            }
            	        }
            	    }
            	    finally
            	    {
            	    }
            	    
            	    int alt399x = alt399;
            	    switch ( alt399x ) 
            		{
            			case 1 :
            			    // SEMICOLON
            			    {
            			    	// Consumes the closing semicolon.
            			    	Match(input, SEMICOLON, Follow._SEMICOLON_in_restore_labelonly2358); if (state.failed) return ;

            			    }
            			    break;

            		}

            	}
            	finally
            	{
            	}
            	

            }

        }
        catch (RecognitionException re) 
    	{
            // Reports the error and lets Recover discard tokens until one that may follow this
            // rule, then returns normally to the caller.
            ReportError(re);
            Recover(input,re);
        }
        finally 
    	{
            // Runs on every exit path, keeping the EnterRule and LeaveRule calls for index 37
            // paired.
            LeaveRule("restore_labelonly", 37);
        }

        return ;
    }
}
}
