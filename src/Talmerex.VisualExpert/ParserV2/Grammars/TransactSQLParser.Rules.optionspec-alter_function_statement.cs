/*
 * Recursive-descent rule methods of a T-SQL parser, each consuming tokens from input and choosing
 * between alternatives by token type or, for keywords that arrive as plain identifiers, by
 * case-insensitive token text. optionspec hands off to db_user_access_option or termination; these
 * two only check syntax and record nothing in the model. Each ALTER rule creates a model item from
 * the current token, then matches ALTER, the object keyword and the object name, builds dependency
 * links from the name, and skips the rest of the statement. It then closes the item scope with the
 * saved first token. Every model call is guarded by state.backtracking == 0, so a speculative pass
 * only sets state.failed and returns. Each rule pairs EnterRule with LeaveRule in a finally block,
 * and outside backtracking it reports and recovers from RecognitionException rather than letting
 * it escape.
 */
#pragma warning disable 168, 219
#pragma warning disable 162

using Talmerex.VisualExpert.Common;



using Antlr.Runtime;
using IList 		= System.Collections.IList;
using ArrayList 	= System.Collections.ArrayList;

using IDictionary	= System.Collections.IDictionary;
using Hashtable 	= System.Collections.Hashtable;


using Antlr.Runtime.Tree;using RewriteRuleITokenStream = Antlr.Runtime.Tree.RewriteRuleTokenStream;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserV2.Model;

namespace  Talmerex.VisualExpert.ParserV2.Grammars 
{
public partial class TransactSQLParser
{
    /// <summary>
    /// Partial hooks called on entry to and exit from the rule; under the C# rules for partial
    /// methods, the calls are removed if no part of the class gives them a body.
    /// </summary>
    partial void EnterRule_optionspec();
    partial void LeaveRule_optionspec();

    // $ANTLR start "optionspec"
    // TransactSQL_transaction.g:67:1: optionspec : ( db_user_access_option | termination );
    [GrammarRule("optionspec")]
    private void optionspec()
    {
        // Parses one database option: a user-access mode (SINGLE_USER, RESTRICTED_USER,
        // MULTI_USER) or a termination clause (ROLLBACK or NO_WAIT). The enter calls run before
        // any token is read, and the finally blocks below pair them with the leave calls on every
        // exit path.
        EnterRule_optionspec();
        EnterRule("optionspec", 338);
        try { DebugEnterRule(GrammarFileName, "optionspec");
        DebugLocation(67, 1);
        try
    	{
    	    // TransactSQL_transaction.g:68:2: ( db_user_access_option | termination )
    	    int alt1260 = 2;
    	    // The alternative is chosen from the first token alone. The user-access words and
    	    // NO_WAIT reach the parser as NonQuotedIdentifier, so their text decides; ROLLBACK has
    	    // its own token type.
    	    try { DebugEnterDecision(1260, false);
    	    int LA1260_0 = input.LA(1);
    	    
    	    // An identifier other than these four words fails this test and drops to the final
    	    // else. For example, 'offline' throws NoViableAltException from decision 1260, state
    	    // 0.
    	    if ( (LA1260_0 == NonQuotedIdentifier) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "multi_user")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "no_wait")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "restricted_user")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "single_user"))) )
    	    {
    	        int LA1260_1 = input.LA(2);
    	        
    	        // Example: 'Single_User' matches case-insensitively and gives alternative 1.
    	        // 'NO_WAIT' gives alternative 2, so NO_WAIT is parsed by termination, not by
    	        // db_user_access_option.
    	        if ( ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "multi_user")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "restricted_user")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "single_user"))) )
    	        {
    	            alt1260 = 1;
    	        }
    	        else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "no_wait")) )
    	        {
    	            alt1260 = 2;
    	        }
    	        else
    	        {
    	            // While backtracking, failure is reported through state.failed and an early
    	            // return instead of an exception. This lets a speculative attempt end cheaply
    	            // so the caller can try another path.
    	            if (state.backtracking > 0) {state.failed = true; return ;}
    	            NoViableAltException nvae = new NoViableAltException("", 1260, 1, input);
    	            DebugRecognitionException(nvae);
    	            throw nvae;
    	        }
    	    }
    	    else if ( (LA1260_0 == ROLLBACK) )
    	    {
    	        // A ROLLBACK token can only begin a termination clause, so no further lookahead is
    	        // needed at this point.
    	        alt1260 = 2;
    	    }
    	    else 
    	    {
    	        if (state.backtracking > 0) {state.failed = true; return ;}
    	        NoViableAltException nvae = new NoViableAltException("", 1260, 0, input);
    	        DebugRecognitionException(nvae);
    	        throw nvae;
    	    }
    	    } finally { DebugExitDecision(1260); }
    	    // alt1260 is always 1 or 2 here, because every other outcome of the decision has
    	    // already returned or thrown.
    	    switch (alt1260) 
    	    {
    	        case 1 :
    	            DebugEnterAlt(1);
    	            // TransactSQL_transaction.g:68:4: db_user_access_option
    	            {
    	            	DebugLocation(68, 4);
    	            	// PushFollow records which tokens may follow the sub-rule, so error
    	            	// recovery inside it knows where to resynchronise. PopFollow removes that
    	            	// entry once the call returns.
    	            	PushFollow(Follow._db_user_access_option_in_optionspec30182);
    	            	db_user_access_option();
    	            	PopFollow();
    	            	// Passes a failed speculative match up to the caller. Outside
    	            	// backtracking, errors arrive as exceptions instead and are handled by the
    	            	// catch below.
    	            	if (state.failed) return ;
    	
    	            }
    	            break;
    	        case 2 :
    	            DebugEnterAlt(2);
    	            // TransactSQL_transaction.g:69:4: termination
    	            {
    	            	DebugLocation(69, 4);
    	            	PushFollow(Follow._termination_in_optionspec30186);
    	            	termination();
    	            	PopFollow();
    	            	if (state.failed) return ;
    	
    	            }
    	            break;
    	
    	    }
    	    DebugLocation(70, 2);
    
    	}
        catch (RecognitionException re)
    	{
    		// Outside backtracking, a RecognitionException from this rule or any sub-rule is
    		// reported, and Recover discards tokens so parsing can go on. The method then returns
    		// normally without rethrowing.
    		ReportError(re);
    		Recover(input,re);
    	}
        finally
    	{
            // Runs on every exit, including the early returns after a speculative failure, so each
            // rule entry is matched by a rule exit.
            DebugLocation(70, 2);
        	LeaveRule("optionspec", 338);
        	LeaveRule_optionspec();
        }
        DebugLocation(71, 1);
        } finally { DebugExitRule(GrammarFileName, "optionspec"); }
    
    } // $ANTLR end "optionspec"
    
    
    partial void EnterRule_db_user_access_option();
    partial void LeaveRule_db_user_access_option();

    // $ANTLR start "db_user_access_option"
    // TransactSQL_transaction.g:72:1: db_user_access_option : ( single_user_key | restricted_user_key | multi_user_key );
    [GrammarRule("db_user_access_option")]
    private void db_user_access_option()
    {
        // Matches exactly one of SINGLE_USER, RESTRICTED_USER or MULTI_USER. Each is a
        // NonQuotedIdentifier told apart by its text, ignoring case, and not by token type.
        EnterRule_db_user_access_option();
        EnterRule("db_user_access_option", 339);
        try { DebugEnterRule(GrammarFileName, "db_user_access_option");
        DebugLocation(72, 1);
        try
    	{
    	    // TransactSQL_transaction.g:73:2: ( single_user_key | restricted_user_key | multi_user_key )
    	    int alt1261 = 3;
    	    try { DebugEnterDecision(1261, false);
    	    int LA1261_0 = input.LA(1);
    	    
    	    // The outer test admits only these three words. NO_WAIT and any other identifier fall
    	    // to the else and throw from state 0.
    	    if ( (LA1261_0 == NonQuotedIdentifier) && ((Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "multi_user")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "restricted_user")||Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "single_user"))) )
    	    {
    	        int LA1261_1 = input.LA(2);
    	        
    	        // Example: the text 'restricted_user' fails this comparison and passes the next
    	        // one, giving alternative 2 and a call to restricted_user_key.
    	        if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "single_user")) )
    	        {
    	            alt1261 = 1;
    	        }
    	        else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "restricted_user")) )
    	        {
    	            alt1261 = 2;
    	        }
    	        else if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "multi_user")) )
    	        {
    	            alt1261 = 3;
    	        }
    	        else
    	        {
    	            if (state.backtracking > 0) {state.failed = true; return ;}
    	            NoViableAltException nvae = new NoViableAltException("", 1261, 1, input);
    	            DebugRecognitionException(nvae);
    	            throw nvae;
    	        }
    	    }
    	    else 
    	    {
    	        // While speculating, the mismatch becomes state.failed and a return. Otherwise the
    	        // exception is thrown and then caught by this same method's catch block.
    	        if (state.backtracking > 0) {state.failed = true; return ;}
    	        NoViableAltException nvae = new NoViableAltException("", 1261, 0, input);
    	        DebugRecognitionException(nvae);
    	        throw nvae;
    	    }
    	    } finally { DebugExitDecision(1261); }
    	    // Each case calls only the keyword rule for the word that was chosen, so exactly one
    	    // token is consumed on success.
    	    switch (alt1261) 
    	    {
    	        case 1 :
    	            DebugEnterAlt(1);
    	            // TransactSQL_transaction.g:74:4: single_user_key
    	            {
    	            	DebugLocation(74, 4);
    	            	PushFollow(Follow._single_user_key_in_db_user_access_option30198);
    	            	single_user_key();
    	            	PopFollow();
    	            	if (state.failed) return ;
    	
    	            }
    	            break;
    	        case 2 :
    	            DebugEnterAlt(2);
    	            // TransactSQL_transaction.g:75:4: restricted_user_key
    	            {
    	            	DebugLocation(75, 4);
    	            	PushFollow(Follow._restricted_user_key_in_db_user_access_option30204);
    	            	restricted_user_key();
    	            	PopFollow();
    	            	if (state.failed) return ;
    	
    	            }
    	            break;
    	        case 3 :
    	            DebugEnterAlt(3);
    	            // TransactSQL_transaction.g:76:4: multi_user_key
    	            {
    	            	DebugLocation(76, 4);
    	            	PushFollow(Follow._multi_user_key_in_db_user_access_option30209);
    	            	multi_user_key();
    	            	PopFollow();
    	            	if (state.failed) return ;
    	
    	            }
    	            break;
    	
    	    }
    	    DebugLocation(77, 2);
    
    	}
        catch (RecognitionException re)
    	{
    		// Errors are reported and recovered here, so the caller optionspec sees a normal
    		// return even when the option word was wrong.
    		ReportError(re);
    		Recover(input,re);
    	}
        finally
    	{
            DebugLocation(77, 2);
        	LeaveRule("db_user_access_option", 339);
        	LeaveRule_db_user_access_option();
        }
        DebugLocation(78, 1);
        } finally { DebugExitRule(GrammarFileName, "db_user_access_option"); }
    
    } // $ANTLR end "db_user_access_option"
    
    
    partial void EnterRule_termination();
    partial void LeaveRule_termination();

    // $ANTLR start "termination"
    // TransactSQL_transaction.g:79:1: termination : ( rollback_key after_key Integer ( seconds_key )? | rollback_key immediate_key | no_wait_key );
    [GrammarRule("termination")]
    private void termination()
    {
        // Parses the termination clause in one of three forms: ROLLBACK AFTER n [SECONDS],
        // ROLLBACK IMMEDIATE, or NO_WAIT. The two ROLLBACK forms begin with the same two token
        // types, so the choice rests on the third token.
        EnterRule_termination();
        EnterRule("termination", 340);
        try { DebugEnterRule(GrammarFileName, "termination");
        DebugLocation(79, 1);
        try
    	{
    	    // TransactSQL_transaction.g:80:2: ( rollback_key after_key Integer ( seconds_key )? | rollback_key immediate_key | no_wait_key )
    	    int alt1263 = 3;
    	    try { DebugEnterDecision(1263, false);
    	    int LA1263_0 = input.LA(1);
    	    
    	    if ( (LA1263_0 == ROLLBACK) )
    	    {
    	        int LA1263_1 = input.LA(2);
    	        
    	        // The word after ROLLBACK must be a NonQuotedIdentifier, but its text is not
    	        // compared here; after_key or immediate_key checks it once an alternative is
    	        // chosen. If ROLLBACK is followed by some other token type, the decision throws
    	        // from state 1.
    	        if ( (LA1263_1 == NonQuotedIdentifier) )
    	        {
    	            int LA1263_3 = input.LA(3);
    	            
    	            // An Integer in third position selects the AFTER form. For 'ROLLBACK AFTER 30
    	            // SECONDS', LA(3) is the Integer 30, so alternative 1 is chosen.
    	            if ( (LA1263_3 == Integer) )
    	            {
    	                alt1263 = 1;
    	            }
    	            else if ( (LA1263_3 == TokenTypes.EndOfFile||LA1263_3 == 6||LA1263_3 == AUTO||LA1263_3 == BASE64||LA1263_3 == BINARY||LA1263_3 == BULK||(LA1263_3 >= COLUMNS && LA1263_3 <= COMMIT)||LA1263_3 == CONCAT||(LA1263_3 >= CONVERSATION && LA1263_3 <= CREATE)||LA1263_3 == 46||LA1263_3 == 54||LA1263_3 == 56||LA1263_3 == 58||LA1263_3 == 65||(LA1263_3 >= ELEMENTS && LA1263_3 <= END)||(LA1263_3 >= EXEC && LA1263_3 <= EXECUTE)||(LA1263_3 >= EXPAND && LA1263_3 <= EXPLICIT)||(LA1263_3 >= FAST && LA1263_3 <= FETCH)||LA1263_3 == FORCE||(LA1263_3 >= GO && LA1263_3 <= GOTO)||LA1263_3 == HASH||(LA1263_3 >= IDENTITY && LA1263_3 <= IF)||LA1263_3 == 143||LA1263_3 == 146||(LA1263_3 >= KEEP && LA1263_3 <= KEEPFIXED)||(LA1263_3 >= LOOP && LA1263_3 <= LPAREN)||(LA1263_3 >= MATCHED && LA1263_3 <= MERGE)||LA1263_3 == 172||LA1263_3 == 174||LA1263_3 == NonQuotedIdentifier||LA1263_3 == 188||LA1263_3 == 194||LA1263_3 == 196||LA1263_3 == 202||LA1263_3 == 206||(LA1263_3 >= RAISERROR && LA1263_3 <= RAW)||(LA1263_3 >= READPAST && LA1263_3 <= REPEATABLEREAD)||LA1263_3 == RETURN||(LA1263_3 >= ROBUST && LA1263_3 <= ROWLOCK)||LA1263_3 == SAVE||(LA1263_3 >= SELECT && LA1263_3 <= SERIALIZABLE)||LA1263_3 == 239||LA1263_3 == 244||(LA1263_3 >= TABLOCK && LA1263_3 <= TARGET)||LA1263_3 == 255||LA1263_3 == 262||(LA1263_3 >= UPDATE && LA1263_3 <= USER)||(LA1263_3 >= VIEW && LA1263_3 <= VIEWS)||(LA1263_3 >= WHILE && LA1263_3 <= WRITETEXT)||(LA1263_3 >= XLOCK && LA1263_3 <= XMLDATA)) )
    	            {
    	                alt1263 = 2;
    	            }
    	            else 
    	            {
    	                if (state.backtracking > 0) {state.failed = true; return ;}
    	                NoViableAltException nvae = new NoViableAltException("", 1263, 3, input);
    	                DebugRecognitionException(nvae);
    	                throw nvae;
    	            }
    	        }
    	        else 
    	        {
    	            if (state.backtracking > 0) {state.failed = true; return ;}
    	            NoViableAltException nvae = new NoViableAltException("", 1263, 1, input);
    	            DebugRecognitionException(nvae);
    	            throw nvae;
    	        }
    	    }
    	    else if ( (LA1263_0 == NonQuotedIdentifier) && (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "no_wait")) )
    	    {
    	        alt1263 = 3;
    	    }
    	    else 
    	    {
    	        if (state.backtracking > 0) {state.failed = true; return ;}
    	        NoViableAltException nvae = new NoViableAltException("", 1263, 0, input);
    	        DebugRecognitionException(nvae);
    	        throw nvae;
    	    }
    	    } finally { DebugExitDecision(1263); }
    	    switch (alt1263) 
    	    {
    	        case 1 :
    	            // Alternative 1 matches the four parts in order: ROLLBACK, AFTER, the Integer
    	            // count and an optional SECONDS. A failure in any part while backtracking ends
    	            // the rule at once.
    	            DebugEnterAlt(1);
    	            // TransactSQL_transaction.g:81:4: rollback_key after_key Integer ( seconds_key )?
    	            {
    	            	DebugLocation(81, 4);
    	            	PushFollow(Follow._rollback_key_in_termination30223);
    	            	rollback_key();
    	            	PopFollow();
    	            	if (state.failed) return ;
    	            	DebugLocation(82, 4);
    	            	PushFollow(Follow._after_key_in_termination30225);
    	            	after_key();
    	            	PopFollow();
    	            	if (state.failed) return ;
    	            	DebugLocation(83, 4);
    	            	// Consumes the count token; the rule does not keep its value.
    	            	Match(input,Integer,Follow._Integer_in_termination30227); if (state.failed) return ;
    	            	DebugLocation(84, 4);
    	            	// TransactSQL_transaction.g:84:4: ( seconds_key )?
    	            	int alt1262 = 2;
    	            	try { DebugEnterSubRule(1262);
    	            	try { DebugEnterDecision(1262, false);
    	            	int LA1262_0 = input.LA(1);
    	            	
    	            	// SECONDS is taken only when the next token is an identifier whose text is
    	            	// 'seconds'. Otherwise alt1262 stays 2 and nothing more is consumed, so
    	            	// 'ROLLBACK AFTER 30' ends right after the Integer.
    	            	if ( (LA1262_0 == NonQuotedIdentifier) )
    	            	{
    	            	    int LA1262_1 = input.LA(2);
    	            	    
    	            	    if ( (Extensions.equalsIgnoreCase(Extensions.getText(input.LT(1)), "seconds")) )
    	            	    {
    	            	        alt1262 = 1;
    	            	    }
    	            	}
    	            	} finally { DebugExitDecision(1262); }
    	            	switch (alt1262) 
    	            	{
    	            	    case 1 :
    	            	        DebugEnterAlt(1);
    	            	        // TransactSQL_transaction.g:84:4: seconds_key
    	            	        {
    	            	        	DebugLocation(84, 4);
    	            	        	PushFollow(Follow._seconds_key_in_termination30231);
    	            	        	seconds_key();
    	            	        	PopFollow();
    	            	        	if (state.failed) return ;
    	            	
    	            	        }
    	            	        break;
    	            	
    	            	}
    	            	} finally { DebugExitSubRule(1262); }
    	
    	            }
    	            break;
    	        case 2 :
    	            DebugEnterAlt(2);
    	            // TransactSQL_transaction.g:85:4: rollback_key immediate_key
    	            {
    	            	// Alternative 2 matches ROLLBACK followed by the IMMEDIATE keyword rule,
    	            	// which checks the identifier text that the decision above did not look
    	            	// at.
    	            	DebugLocation(85, 4);
    	            	PushFollow(Follow._rollback_key_in_termination30240);
    	            	rollback_key();
    	            	PopFollow();
    	            	if (state.failed) return ;
    	            	DebugLocation(86, 4);
    	            	PushFollow(Follow._immediate_key_in_termination30242);
    	            	immediate_key();
    	            	PopFollow();
    	            	if (state.failed) return ;
    	
    	            }
    	            break;
    	        case 3 :
    	            DebugEnterAlt(3);
    	            // TransactSQL_transaction.g:88:4: no_wait_key
    	            {
    	            	// Alternative 3 consumes the single NO_WAIT word.
    	            	DebugLocation(88, 4);
    	            	PushFollow(Follow._no_wait_key_in_termination30251);
    	            	no_wait_key();
    	            	PopFollow();
    	            	if (state.failed) return ;
    	
    	            }
    	            break;
    	
    	    }
    	    DebugLocation(89, 2);
    
    	}
        catch (RecognitionException re)
    	{
    		// Recognition errors from any of the three forms are reported and recovered here
    		// rather than passed to optionspec.
    		ReportError(re);
    		Recover(input,re);
    	}
        finally
    	{
            DebugLocation(89, 2);
        	LeaveRule("termination", 340);
        	LeaveRule_termination();
        }
        DebugLocation(90, 1);
        } finally { DebugExitRule(GrammarFileName, "termination"); }
    
    } // $ANTLR end "termination"
    
    
    partial void EnterRule_alter_schema_statement();
    partial void LeaveRule_alter_schema_statement();

    // $ANTLR start "alter_schema_statement"
    // TransactSQL_transaction.g:94:1: alter_schema_statement : alter_key schema_key schema_name ( skipuntilgoeofsemicolon ( SEMICOLON )? ) ;
    [GrammarRule("alter_schema_statement")]
    private void alter_schema_statement()
    {
        // Parses ALTER SCHEMA name, records links for the schema, skips the rest of the statement
        // and then takes an optional semicolon. The model item is created before the ALTER token
        // is consumed, and its scope is closed only after the whole statement has matched.
        EnterRule_alter_schema_statement();
        EnterRule("alter_schema_statement", 341);
        ParserRuleReturnScope<IToken> schema_name430 = default(ParserRuleReturnScope<IToken>);
        IToken sourcename=null;

        Talmerex.VisualExpert.Common.Model.VEParserItemBase alter_schema_statement_item = null;
        
        // Model work runs only outside backtracking, so a speculative pass through this rule
        // creates no item; in that case sourcename and the item stay null.
        if ( (state.backtracking==0) ) 
    	{
    	   // Nothing has been consumed yet, so LT(1) is the statement's first token (ALTER). It is
    	   // saved and later passed to CloseAlterItemScope together with the item.
    	   sourcename = input.LT(1); 
    	   // The first argument gives the kind of statement and the second gives the kind of
    	   // object being altered.
    	   alter_schema_statement_item = CreateAlterStatementItem(Talmerex.VisualExpert.Common.Model.VEItemType.TS_SQL_Alter, Talmerex.VisualExpert.Common.Model.VEItemType.Schema); 
    	}
    	
        try { DebugEnterRule(GrammarFileName, "alter_schema_statement");
        DebugLocation(94, 1);
        try 
    	{
    	    DebugEnterAlt(1);
    	    // TransactSQL_transaction.g:95:4: alter_key schema_key schema_name ( skipuntilgoeofsemicolon ( SEMICOLON )? )
    	    {
    	    	DebugLocation(95, 4);
    	    	PushFollow(Follow._alter_key_in_alter_schema_statement30275);
    	    	alter_key();
    	    	PopFollow();
    	    	if (state.failed) return ;
    	    	DebugLocation(96, 4);
    	    	PushFollow(Follow._schema_key_in_alter_schema_statement30277);
    	    	schema_key();
    	    	PopFollow();
    	    	if (state.failed) return ;
    	    	DebugLocation(98, 4);
    	    	PushFollow(Follow._schema_name_in_alter_schema_statement30281);
    	    	// The returned scope holds the start and stop tokens of the name and is passed
    	    	// whole to the link builder below.
    	    	schema_name430 = schema_name();
    	    	PopFollow();
    	    	if (state.failed) return ;
    	    	DebugLocation(100, 4);
    	    	// Links are built right after the name is matched and before the remaining tokens
    	    	// are skipped. The backtracking guard keeps a speculative pass from adding links
    	    	// that the real pass would then add again.
    	    	if ( (state.backtracking==0) )
    	    	{
    	    		System.Collections.Generic.List<Talmerex.VisualExpert.ParserV2.Model.VETSqlServerLink> links = CreateAlterSchemaLinks(schema_name430); AddLinksToCollection(links); 
    	    	}
    	    	DebugLocation(102, 4);
    	    	PushFollow(Follow._skipuntilgoeofsemicolon_in_alter_schema_statement30284);
    	    	// Consumes the remaining option tokens of the statement through
    	    	// skipuntilgoeofsemicolon.
    	    	skipuntilgoeofsemicolon();
    	    	PopFollow();
    	    	if (state.failed) return ;
    	    	DebugLocation(103, 4);
    	    	// TransactSQL_transaction.g:103:4: ( SEMICOLON )?
    	    	int alt1264 = 2;
    	    	try { DebugEnterSubRule(1264);
    	    	try { DebugEnterDecision(1264, false);
    	    	int LA1264_0 = input.LA(1);
    	    	
    	    	// The semicolon is matched only when the next token is SEMICOLON and the syntactic
    	    	// predicate, run speculatively by EvaluatePredicate, confirms this path. Otherwise
    	    	// it is left for the enclosing rule.
    	    	if ( (LA1264_0 == SEMICOLON) )
    	    	{
    	    	    int LA1264_1 = input.LA(2);
    	    	    
    	    	    if ( (EvaluatePredicate(synpred626_TransactSQL_fragment)) )
    	    	    {
    	    	        alt1264 = 1;
    	    	    }
    	    	}
    	    	} finally { DebugExitDecision(1264); }
    	    	switch (alt1264) 
    	    	{
    	    	    case 1 :
    	    	        DebugEnterAlt(1);
    	    	        // TransactSQL_transaction.g:103:5: SEMICOLON
    	    	        {
    	    	        	DebugLocation(103, 5);
    	    	        	Match(input,SEMICOLON,Follow._SEMICOLON_in_alter_schema_statement30292); if (state.failed) return ;
    	    	
    	    	        }
    	    	        break;
    	    	
    	    	}
    	    	} finally { DebugExitSubRule(1264); }
    	
    	    }
    	    DebugLocation(104, 3);
    	     
    		// Reached only when every part has matched, because a thrown RecognitionException
    		// jumps to the catch. In that case CloseAlterItemScope is not called for the
    		// statement.
    		if ( (state.backtracking==0) ) 
    		{
    			
    			CloseAlterItemScope(sourcename, alter_schema_statement_item); 
    		}
    
    	}
        catch (RecognitionException re)
    	{
    	    // After an error, recovery continues from wherever Recover leaves the input, and the
    	    // item created at entry is not closed by this method.
    	    ReportError(re);
    	    Recover(input,re);
    	}
        finally
    	{
            DebugLocation(106, 3);
        	// LeaveRule runs on every exit, including early returns from a failed speculative
        	// match.
        	LeaveRule("alter_schema_statement", 341);
        	LeaveRule_alter_schema_statement();
        }
        DebugLocation(107, 3);
        } finally { DebugExitRule(GrammarFileName, "alter_schema_statement"); }
    
    } // $ANTLR end "alter_schema_statement"
    
    
    partial void EnterRule_alter_procedure_statement();
    partial void LeaveRule_alter_procedure_statement();

    // $ANTLR start "alter_procedure_statement"
    // TransactSQL_transaction.g:110:1: alter_procedure_statement : alter_key ( proc_key | procedure_key ) procedure_name ( skipuntilgoeof ( SEMICOLON )? ) ;
    [GrammarRule("alter_procedure_statement")]
    private void alter_procedure_statement()
    {
        // Parses ALTER PROC or ALTER PROCEDURE followed by a name, in the same order as the schema
        // rule. The remaining tokens are consumed with skipuntilgoeof instead of
        // skipuntilgoeofsemicolon, and an optional semicolon follows.
        EnterRule_alter_procedure_statement();
        EnterRule("alter_procedure_statement", 342);
        ParserRuleReturnScope<IToken> procedure_name431 = default(ParserRuleReturnScope<IToken>);
        IToken sourcename=null;

        Talmerex.VisualExpert.Common.Model.VEParserItemBase alter_procedure_statement_item = null;
        
        if ( (state.backtracking==0) ) 
    	{
    	   // Saves the ALTER token before anything is consumed, for use when the item scope is
    	   // closed at the end.
    	   sourcename = input.LT(1); 
    	   // The item is tagged ALTER_PROCEDURE for the statement and PROCEDURE for the object
    	   // altered.
    	   alter_procedure_statement_item = CreateAlterStatementItem(Talmerex.VisualExpert.Common.Model.VEItemType.TS_SQL_Alter, Talmerex.VisualExpert.Common.Model.VEItemType.DB_Procedure); 
    	}
    	
        try { DebugEnterRule(GrammarFileName, "alter_procedure_statement");
        DebugLocation(110, 1);
        try 
    	{
    	    DebugEnterAlt(1);
    	    // TransactSQL_transaction.g:111:4: alter_key ( proc_key | procedure_key ) procedure_name ( skipuntilgoeof ( SEMICOLON )? )
    	    {
    	    	DebugLocation(111, 4);
    	    	PushFollow(Follow._alter_key_in_alter_procedure_statement30316);
    	    	alter_key();
    	    	PopFollow();
    	    	if (state.failed) return ;
    	    	DebugLocation(112, 4);
    	    	// TransactSQL_transaction.g:112:4: ( proc_key | procedure_key )
    	    	int alt1265 = 2;
    	    	try { DebugEnterSubRule(1265);
    	    	try { DebugEnterDecision(1265, false);
    	    	int LA1265_0 = input.LA(1);
    	    	
    	    	// PROC and PROCEDURE are separate token types, so one token settles the choice.
    	    	// Any other token after ALTER throws from decision 1265 when not backtracking.
    	    	if ( (LA1265_0 == PROC) )
    	    	{
    	    	    alt1265 = 1;
    	    	}
    	    	else if ( (LA1265_0 == PROCEDURE) )
    	    	{
    	    	    alt1265 = 2;
    	    	}
    	    	else 
    	    	{
    	    	    if (state.backtracking > 0) {state.failed = true; return ;}
    	    	    NoViableAltException nvae = new NoViableAltException("", 1265, 0, input);
    	    	    DebugRecognitionException(nvae);
    	    	    throw nvae;
    	    	}
    	    	} finally { DebugExitDecision(1265); }
    	    	switch (alt1265) 
    	    	{
    	    	    case 1 :
    	    	        DebugEnterAlt(1);
    	    	        // TransactSQL_transaction.g:112:5: proc_key
    	    	        {
    	    	        	DebugLocation(112, 5);
    	    	        	PushFollow(Follow._proc_key_in_alter_procedure_statement30320);
    	    	        	proc_key();
    	    	        	PopFollow();
    	    	        	if (state.failed) return ;
    	    	
    	    	        }
    	    	        break;
    	    	    case 2 :
    	    	        DebugEnterAlt(2);
    	    	        // TransactSQL_transaction.g:113:5: procedure_key
    	    	        {
    	    	        	DebugLocation(113, 5);
    	    	        	PushFollow(Follow._procedure_key_in_alter_procedure_statement30324);
    	    	        	procedure_key();
    	    	        	PopFollow();
    	    	        	if (state.failed) return ;
    	    	
    	    	        }
    	    	        break;
    	    	
    	    	}
    	    	} finally { DebugExitSubRule(1265); }
    	    	DebugLocation(115, 4);
    	    	PushFollow(Follow._procedure_name_in_alter_procedure_statement30330);
    	    	// The procedure name's return scope, with its start and stop tokens, is the only
    	    	// input given to the link builder.
    	    	procedure_name431 = procedure_name();
    	    	PopFollow();
    	    	if (state.failed) return ;
    	    	DebugLocation(117, 4);
    	    	if ( (state.backtracking==0) )
    	    	{
    	    		// Links are added once the name is known and before the body is skipped, and
    	    		// only outside backtracking.
    	    		System.Collections.Generic.List<Talmerex.VisualExpert.ParserV2.Model.VETSqlServerLink> links = CreateAlterProcedureLinks(procedure_name431); AddLinksToCollection(links); 
    	    	}
    	    	DebugLocation(119, 4);
    	    	PushFollow(Follow._skipuntilgoeof_in_alter_procedure_statement30334);
    	    	// skipuntilgoeof consumes the rest of the procedure text. This is the difference
    	    	// from the schema, role, user and sequence rules, which use the semicolon-aware
    	    	// skip.
    	    	skipuntilgoeof();
    	    	PopFollow();
    	    	if (state.failed) return ;
    	    	DebugLocation(120, 4);
    	    	// TransactSQL_transaction.g:120:4: ( SEMICOLON )?
    	    	int alt1266 = 2;
    	    	try { DebugEnterSubRule(1266);
    	    	try { DebugEnterDecision(1266, false);
    	    	int LA1266_0 = input.LA(1);
    	    	
    	    	if ( (LA1266_0 == SEMICOLON) )
    	    	{
    	    	    int LA1266_1 = input.LA(2);
    	    	    
    	    	    // As in the other rules, a trailing semicolon is taken only when the predicate
    	    	    // confirms it; otherwise the token stays in the input.
    	    	    if ( (EvaluatePredicate(synpred627_TransactSQL_fragment)) )
    	    	    {
    	    	        alt1266 = 1;
    	    	    }
    	    	}
    	    	} finally { DebugExitDecision(1266); }
    	    	switch (alt1266) 
    	    	{
    	    	    case 1 :
    	    	        DebugEnterAlt(1);
    	    	        // TransactSQL_transaction.g:120:5: SEMICOLON
    	    	        {
    	    	        	DebugLocation(120, 5);
    	    	        	Match(input,SEMICOLON,Follow._SEMICOLON_in_alter_procedure_statement30343); if (state.failed) return ;
    	    	
    	    	        }
    	    	        break;
    	    	
    	    	}
    	    	} finally { DebugExitSubRule(1266); }
    	
    	    }
    	    DebugLocation(121, 3);
    	     
    		if ( (state.backtracking==0) ) 
    		{
    			
    			// Closes the scope that was opened at entry, using the saved first token; this is
    			// skipped when a RecognitionException was caught.
    			CloseAlterItemScope(sourcename, alter_procedure_statement_item); 
    		}
    
    	}
        catch (RecognitionException re)
    	{
    	    ReportError(re);
    	    Recover(input,re);
    	}
        finally
    	{
            DebugLocation(123, 3);
        	LeaveRule("alter_procedure_statement", 342);
        	LeaveRule_alter_procedure_statement();
        }
        DebugLocation(124, 3);
        } finally { DebugExitRule(GrammarFileName, "alter_procedure_statement"); }
    
    } // $ANTLR end "alter_procedure_statement"
    
    
    partial void EnterRule_alter_view_statement();
    partial void LeaveRule_alter_view_statement();

    // $ANTLR start "alter_view_statement"
    // TransactSQL_transaction.g:127:1: alter_view_statement : alter_key view_key view_name ( skipuntilgoeof ( SEMICOLON )? ) ;
    [GrammarRule("alter_view_statement")]
    private void alter_view_statement()
    {
        // Parses ALTER VIEW name in the same order as the procedure rule: create the item, match
        // the keywords and name, add links, consume the remaining text with skipuntilgoeof, then
        // take an optional semicolon.
        EnterRule_alter_view_statement();
        EnterRule("alter_view_statement", 343);
        ParserRuleReturnScope<IToken> view_name432 = default(ParserRuleReturnScope<IToken>);
        IToken sourcename=null;

        Talmerex.VisualExpert.Common.Model.VEParserItemBase alter_view_statement_item = null;
        
        if ( (state.backtracking==0) ) 
    	{
    	   sourcename = input.LT(1); 
    	   // The item is tagged ALTER_VIEW for the statement and VIEW for the object altered.
    	   alter_view_statement_item = CreateAlterStatementItem(Talmerex.VisualExpert.Common.Model.VEItemType.TS_SQL_Alter, Talmerex.VisualExpert.Common.Model.VEItemType.View); 
    	}
    	
        try { DebugEnterRule(GrammarFileName, "alter_view_statement");
        DebugLocation(127, 1);
        try 
    	{
    	    DebugEnterAlt(1);
    	    // TransactSQL_transaction.g:128:4: alter_key view_key view_name ( skipuntilgoeof ( SEMICOLON )? )
    	    {
    	    	DebugLocation(128, 4);
    	    	PushFollow(Follow._alter_key_in_alter_view_statement30367);
    	    	alter_key();
    	    	PopFollow();
    	    	if (state.failed) return ;
    	    	DebugLocation(129, 4);
    	    	PushFollow(Follow._view_key_in_alter_view_statement30369);
    	    	view_key();
    	    	PopFollow();
    	    	if (state.failed) return ;
    	    	DebugLocation(131, 4);
    	    	PushFollow(Follow._view_name_in_alter_view_statement30373);
    	    	// view_name returns the start and stop tokens of the name, which are passed on to
    	    	// CreateAlterViewLinks.
    	    	view_name432 = view_name();
    	    	PopFollow();
    	    	if (state.failed) return ;
    	    	DebugLocation(133, 4);
    	    	if ( (state.backtracking==0) )
    	    	{
    	    		// The links come only from the view name at this point; the view body is
    	    		// skipped afterwards, not parsed by this rule.
    	    		System.Collections.Generic.List<Talmerex.VisualExpert.ParserV2.Model.VETSqlServerLink> links = CreateAlterViewLinks(view_name432); AddLinksToCollection(links); 
    	    	}
    	    	DebugLocation(135, 4);
    	    	// Consumes the view definition through skipuntilgoeof.
    	    	PushFollow(Follow._skipuntilgoeof_in_alter_view_statement30376);
    	    	skipuntilgoeof();
    	    	PopFollow();
    	    	if (state.failed) return ;
    	    	DebugLocation(136, 4);
    	    	// TransactSQL_transaction.g:136:4: ( SEMICOLON )?
    	    	int alt1267 = 2;
    	    	try { DebugEnterSubRule(1267);
    	    	try { DebugEnterDecision(1267, false);
    	    	int LA1267_0 = input.LA(1);
    	    	
    	    	if ( (LA1267_0 == SEMICOLON) )
    	    	{
    	    	    int LA1267_1 = input.LA(2);
    	    	    
    	    	    // The optional semicolon needs both the SEMICOLON token and a successful
    	    	    // speculative check of the predicate.
    	    	    if ( (EvaluatePredicate(synpred628_TransactSQL_fragment)) )
    	    	    {
    	    	        alt1267 = 1;
    	    	    }
    	    	}
    	    	} finally { DebugExitDecision(1267); }
    	    	switch (alt1267) 
    	    	{
    	    	    case 1 :
    	    	        DebugEnterAlt(1);
    	    	        // TransactSQL_transaction.g:136:5: SEMICOLON
    	    	        {
    	    	        	DebugLocation(136, 5);
    	    	        	Match(input,SEMICOLON,Follow._SEMICOLON_in_alter_view_statement30384); if (state.failed) return ;
    	    	
    	    	        }
    	    	        break;
    	    	
    	    	}
    	    	} finally { DebugExitSubRule(1267); }
    	
    	    }
    	    DebugLocation(137, 3);
    	     
    		if ( (state.backtracking==0) ) 
    		{
    			
    			// The item scope is closed only after the view statement has fully matched outside
    			// backtracking.
    			CloseAlterItemScope(sourcename, alter_view_statement_item); 
    		}
    
    	}
        catch (RecognitionException re)
    	{
    	    ReportError(re);
    	    Recover(input,re);
    	}
        finally
    	{
            DebugLocation(139, 3);
        	LeaveRule("alter_view_statement", 343);
        	LeaveRule_alter_view_statement();
        }
        DebugLocation(140, 3);
        } finally { DebugExitRule(GrammarFileName, "alter_view_statement"); }
    
    } // $ANTLR end "alter_view_statement"
    
    
    partial void EnterRule_alter_trigger_statement();
    partial void LeaveRule_alter_trigger_statement();

    // $ANTLR start "alter_trigger_statement"
    // TransactSQL_transaction.g:143:1: alter_trigger_statement : alter_key trigger_key trigger_name ( skipuntilgoeof ( SEMICOLON )? ) ;
    [GrammarRule("alter_trigger_statement")]
    private void alter_trigger_statement()
    {
        // Parses ALTER TRIGGER name in the same order as the procedure and view rules, with the
        // body consumed by skipuntilgoeof and an optional semicolon after it.
        EnterRule_alter_trigger_statement();
        EnterRule("alter_trigger_statement", 344);
        ParserRuleReturnScope<IToken> trigger_name433 = default(ParserRuleReturnScope<IToken>);
        IToken sourcename=null;

        Talmerex.VisualExpert.Common.Model.VEParserItemBase alter_trigger_statement_item = null;
        
        if ( (state.backtracking==0) ) 
    	{
    	   sourcename = input.LT(1); 
    	   // The item is tagged ALTER_TRIGGER for the statement and TRIGGER for the object
    	   // altered; it is created before ALTER is consumed.
    	   alter_trigger_statement_item = CreateAlterStatementItem(Talmerex.VisualExpert.Common.Model.VEItemType.TS_SQL_Alter, Talmerex.VisualExpert.Common.Model.VEItemType.Trigger); 
    	}
    	
        try { DebugEnterRule(GrammarFileName, "alter_trigger_statement");
        DebugLocation(143, 1);
        try 
    	{
    	    DebugEnterAlt(1);
    	    // TransactSQL_transaction.g:144:4: alter_key trigger_key trigger_name ( skipuntilgoeof ( SEMICOLON )? )
    	    {
    	    	DebugLocation(144, 4);
    	    	PushFollow(Follow._alter_key_in_alter_trigger_statement30408);
    	    	alter_key();
    	    	PopFollow();
    	    	if (state.failed) return ;
    	    	DebugLocation(145, 4);
    	    	PushFollow(Follow._trigger_key_in_alter_trigger_statement30410);
    	    	trigger_key();
    	    	PopFollow();
    	    	if (state.failed) return ;
    	    	DebugLocation(147, 4);
    	    	PushFollow(Follow._trigger_name_in_alter_trigger_statement30414);
    	    	// trigger_name is the only part of the trigger header matched here; everything
    	    	// after the name is left to the skip rule.
    	    	trigger_name433 = trigger_name();
    	    	PopFollow();
    	    	if (state.failed) return ;
    	    	DebugLocation(149, 4);
    	    	if ( (state.backtracking==0) )
    	    	{
    	    		// Trigger links are built from the name alone, outside backtracking.
    	    		System.Collections.Generic.List<Talmerex.VisualExpert.ParserV2.Model.VETSqlServerLink> links = CreateAlterTriggerLinks(trigger_name433); AddLinksToCollection(links); 
    	    	}
    	    	DebugLocation(151, 4);
    	    	// Consumes the trigger definition, however long, through skipuntilgoeof.
    	    	PushFollow(Follow._skipuntilgoeof_in_alter_trigger_statement30418);
    	    	skipuntilgoeof();
    	    	PopFollow();
    	    	if (state.failed) return ;
    	    	DebugLocation(152, 4);
    	    	// TransactSQL_transaction.g:152:4: ( SEMICOLON )?
    	    	int alt1268 = 2;
    	    	try { DebugEnterSubRule(1268);
    	    	try { DebugEnterDecision(1268, false);
    	    	int LA1268_0 = input.LA(1);
    	    	
    	    	if ( (LA1268_0 == SEMICOLON) )
    	    	{
    	    	    int LA1268_1 = input.LA(2);
    	    	    
    	    	    // The predicate decides whether the semicolon belongs to this statement; if it
    	    	    // fails, alt1268 stays 2 and the token is not consumed.
    	    	    if ( (EvaluatePredicate(synpred629_TransactSQL_fragment)) )
    	    	    {
    	    	        alt1268 = 1;
    	    	    }
    	    	}
    	    	} finally { DebugExitDecision(1268); }
    	    	switch (alt1268) 
    	    	{
    	    	    case 1 :
    	    	        DebugEnterAlt(1);
    	    	        // TransactSQL_transaction.g:152:5: SEMICOLON
    	    	        {
    	    	        	DebugLocation(152, 5);
    	    	        	Match(input,SEMICOLON,Follow._SEMICOLON_in_alter_trigger_statement30426); if (state.failed) return ;
    	    	
    	    	        }
    	    	        break;
    	    	
    	    	}
    	    	} finally { DebugExitSubRule(1268); }
    	
    	    }
    	    DebugLocation(153, 3);
    	     
    		if ( (state.backtracking==0) ) 
    		{
    			
    			// This is reached only on a complete match, so the trigger item is never closed by
    			// this method after a caught error.
    			CloseAlterItemScope(sourcename, alter_trigger_statement_item); 
    		}
    
    	}
        catch (RecognitionException re)
    	{
    	    ReportError(re);
    	    Recover(input,re);
    	}
        finally
    	{
            DebugLocation(155, 3);
        	LeaveRule("alter_trigger_statement", 344);
        	LeaveRule_alter_trigger_statement();
        }
        DebugLocation(156, 3);
        } finally { DebugExitRule(GrammarFileName, "alter_trigger_statement"); }
    
    } // $ANTLR end "alter_trigger_statement"
    
    
    partial void EnterRule_alter_role_statement();
    partial void LeaveRule_alter_role_statement();

    // $ANTLR start "alter_role_statement"
    // TransactSQL_transaction.g:159:1: alter_role_statement : alter_key role_key role_name skipuntilgoeofsemicolon ;
    [GrammarRule("alter_role_statement")]
    private void alter_role_statement()
    {
        // Parses ALTER ROLE name and consumes the rest with skipuntilgoeofsemicolon. Unlike the
        // schema rule, it has no optional SEMICOLON step afterwards.
        EnterRule_alter_role_statement();
        EnterRule("alter_role_statement", 345);
        ParserRuleReturnScope<IToken> role_name434 = default(ParserRuleReturnScope<IToken>);
        IToken sourcename=null;

        Talmerex.VisualExpert.Common.Model.VEParserItemBase alter_role_statement_item = null;
        
        if ( (state.backtracking==0) ) 
    	{
    	   sourcename = input.LT(1); 
    	   // The item is tagged ALTER_ROLE for the statement and ROLE for the object altered.
    	   alter_role_statement_item = CreateAlterStatementItem(Talmerex.VisualExpert.Common.Model.VEItemType.TS_SQL_Alter, Talmerex.VisualExpert.Common.Model.VEItemType.TS_Role); 
    	}
    	
        try { DebugEnterRule(GrammarFileName, "alter_role_statement");
        DebugLocation(159, 1);
        try 
    	{
    	    DebugEnterAlt(1);
    	    // TransactSQL_transaction.g:160:4: alter_key role_key role_name skipuntilgoeofsemicolon
    	    {
    	    	DebugLocation(160, 4);
    	    	PushFollow(Follow._alter_key_in_alter_role_statement30450);
    	    	alter_key();
    	    	PopFollow();
    	    	if (state.failed) return ;
    	    	DebugLocation(161, 4);
    	    	PushFollow(Follow._role_key_in_alter_role_statement30452);
    	    	role_key();
    	    	PopFollow();
    	    	if (state.failed) return ;
    	    	DebugLocation(163, 4);
    	    	PushFollow(Follow._role_name_in_alter_role_statement30456);
    	    	// role_name gives the start and stop tokens passed to CreateAlterRoleLinks.
    	    	role_name434 = role_name();
    	    	PopFollow();
    	    	if (state.failed) return ;
    	    	DebugLocation(165, 4);
    	    	if ( (state.backtracking==0) )
    	    	{
    	    		// Role links are added before the remaining role options are skipped, and only
    	    		// outside backtracking.
    	    		System.Collections.Generic.List<Talmerex.VisualExpert.ParserV2.Model.VETSqlServerLink> links = CreateAlterRoleLinks(role_name434); AddLinksToCollection(links); 
    	    	}
    	    	DebugLocation(167, 4);
    	    	PushFollow(Follow._skipuntilgoeofsemicolon_in_alter_role_statement30460);
    	    	// The statement ends with this skip; any semicolon it does not consume is left for
    	    	// the enclosing rule.
    	    	skipuntilgoeofsemicolon();
    	    	PopFollow();
    	    	if (state.failed) return ;
    	
    	    }
    	    DebugLocation(168, 3);
    	     
    		if ( (state.backtracking==0) ) 
    		{
    			
    			// Closes the role item with the saved ALTER token once the whole statement has
    			// matched.
    			CloseAlterItemScope(sourcename, alter_role_statement_item); 
    		}
    
    	}
        catch (RecognitionException re)
    	{
    	    ReportError(re);
    	    Recover(input,re);
    	}
        finally
    	{
            DebugLocation(170, 3);
        	LeaveRule("alter_role_statement", 345);
        	LeaveRule_alter_role_statement();
        }
        DebugLocation(171, 3);
        } finally { DebugExitRule(GrammarFileName, "alter_role_statement"); }
    
    } // $ANTLR end "alter_role_statement"
    
    
    partial void EnterRule_alter_user_statement();
    partial void LeaveRule_alter_user_statement();

    // $ANTLR start "alter_user_statement"
    // TransactSQL_transaction.g:174:1: alter_user_statement : alter_key user_key user_name skipuntilgoeofsemicolon ;
    [GrammarRule("alter_user_statement")]
    private void alter_user_statement()
    {
        // Parses ALTER USER name in the same order as the role rule: item, keywords, name, links,
        // then skipuntilgoeofsemicolon, with no separate semicolon match.
        EnterRule_alter_user_statement();
        EnterRule("alter_user_statement", 346);
        ParserRuleReturnScope<IToken> user_name435 = default(ParserRuleReturnScope<IToken>);
        IToken sourcename=null;

        Talmerex.VisualExpert.Common.Model.VEParserItemBase alter_user_statement_item = null;
        
        if ( (state.backtracking==0) ) 
    	{
    	   sourcename = input.LT(1); 
    	   // The item is tagged ALTER_USER for the statement and USER for the object altered.
    	   alter_user_statement_item = CreateAlterStatementItem(Talmerex.VisualExpert.Common.Model.VEItemType.TS_SQL_Alter, Talmerex.VisualExpert.Common.Model.VEItemType.User); 
    	}
    	
        try { DebugEnterRule(GrammarFileName, "alter_user_statement");
        DebugLocation(174, 1);
        try 
    	{
    	    DebugEnterAlt(1);
    	    // TransactSQL_transaction.g:175:4: alter_key user_key user_name skipuntilgoeofsemicolon
    	    {
    	    	DebugLocation(175, 4);
    	    	PushFollow(Follow._alter_key_in_alter_user_statement30482);
    	    	alter_key();
    	    	PopFollow();
    	    	if (state.failed) return ;
    	    	DebugLocation(176, 4);
    	    	PushFollow(Follow._user_key_in_alter_user_statement30484);
    	    	user_key();
    	    	PopFollow();
    	    	if (state.failed) return ;
    	    	DebugLocation(178, 4);
    	    	PushFollow(Follow._user_name_in_alter_user_statement30488);
    	    	// The user name's return scope is the input to CreateAlterUserLinks.
    	    	user_name435 = user_name();
    	    	PopFollow();
    	    	if (state.failed) return ;
    	    	DebugLocation(180, 4);
    	    	if ( (state.backtracking==0) )
    	    	{
    	    		// User links are recorded as soon as the name has been matched, before the
    	    		// rest of the statement is read.
    	    		System.Collections.Generic.List<Talmerex.VisualExpert.ParserV2.Model.VETSqlServerLink> links = CreateAlterUserLinks(user_name435); AddLinksToCollection(links); 
    	    	}
    	    	DebugLocation(182, 4);
    	    	PushFollow(Follow._skipuntilgoeofsemicolon_in_alter_user_statement30492);
    	    	// Consumes the remaining user options; the rule ends here without an optional
    	    	// semicolon step.
    	    	skipuntilgoeofsemicolon();
    	    	PopFollow();
    	    	if (state.failed) return ;
    	
    	    }
    	    DebugLocation(183, 3);
    	     
    		if ( (state.backtracking==0) ) 
    		{
    			
    			// The user item scope is closed only when no RecognitionException has occurred and
    			// the parser is not backtracking.
    			CloseAlterItemScope(sourcename, alter_user_statement_item); 
    		}
    
    	}
        catch (RecognitionException re)
    	{
    	    ReportError(re);
    	    Recover(input,re);
    	}
        finally
    	{
            DebugLocation(185, 3);
        	LeaveRule("alter_user_statement", 346);
        	LeaveRule_alter_user_statement();
        }
        DebugLocation(186, 3);
        } finally { DebugExitRule(GrammarFileName, "alter_user_statement"); }
    
    } // $ANTLR end "alter_user_statement"
    
    
    partial void EnterRule_alter_sequence_statement();
    partial void LeaveRule_alter_sequence_statement();

    // $ANTLR start "alter_sequence_statement"
    // TransactSQL_transaction.g:190:1: alter_sequence_statement : alter_key sequence_key sequence_name skipuntilgoeofsemicolon ;
    [GrammarRule("alter_sequence_statement")]
    private void alter_sequence_statement()
    {
        // Parses ALTER SEQUENCE name in the same order as the role and user rules, ending with
        // skipuntilgoeofsemicolon.
        EnterRule_alter_sequence_statement();
        EnterRule("alter_sequence_statement", 347);
        ParserRuleReturnScope<IToken> sequence_name436 = default(ParserRuleReturnScope<IToken>);
        IToken sourcename=null;

        Talmerex.VisualExpert.Common.Model.VEParserItemBase alter_sequence_statement_item = null;
        
        if ( (state.backtracking==0) ) 
    	{
    	   sourcename = input.LT(1); 
    	   // The item is tagged ALTER_SEQUENCE for the statement and SEQUENCE for the object
    	   // altered.
    	   alter_sequence_statement_item = CreateAlterStatementItem(Talmerex.VisualExpert.Common.Model.VEItemType.TS_SQL_Alter, Talmerex.VisualExpert.Common.Model.VEItemType.TS_Sequence); 
    	}
    	
        try { DebugEnterRule(GrammarFileName, "alter_sequence_statement");
        DebugLocation(190, 1);
        try 
    	{
    	    DebugEnterAlt(1);
    	    // TransactSQL_transaction.g:191:4: alter_key sequence_key sequence_name skipuntilgoeofsemicolon
    	    {
    	    	DebugLocation(191, 4);
    	    	PushFollow(Follow._alter_key_in_alter_sequence_statement30514);
    	    	alter_key();
    	    	PopFollow();
    	    	if (state.failed) return ;
    	    	DebugLocation(192, 4);
    	    	PushFollow(Follow._sequence_key_in_alter_sequence_statement30516);
    	    	sequence_key();
    	    	PopFollow();
    	    	if (state.failed) return ;
    	    	DebugLocation(194, 4);
    	    	PushFollow(Follow._sequence_name_in_alter_sequence_statement30520);
    	    	// sequence_name supplies the start and stop tokens of the name to the link
    	    	// builder.
    	    	sequence_name436 = sequence_name();
    	    	PopFollow();
    	    	if (state.failed) return ;
    	    	DebugLocation(196, 4);
    	    	if ( (state.backtracking==0) )
    	    	{
    	    		// Sequence links are added only outside backtracking, right after the name.
    	    		System.Collections.Generic.List<Talmerex.VisualExpert.ParserV2.Model.VETSqlServerLink> links = CreateAlterSequenceLinks(sequence_name436); AddLinksToCollection(links); 
    	    	}
    	    	DebugLocation(198, 4);
    	    	PushFollow(Follow._skipuntilgoeofsemicolon_in_alter_sequence_statement30524);
    	    	// Consumes the remaining sequence options, such as restart or increment clauses,
    	    	// without examining them.
    	    	skipuntilgoeofsemicolon();
    	    	PopFollow();
    	    	if (state.failed) return ;
    	
    	    }
    	    DebugLocation(199, 3);
    	     
    		if ( (state.backtracking==0) ) 
    		{
    			
    			// Closes the sequence item with the saved first token when the statement has fully
    			// matched.
    			CloseAlterItemScope(sourcename, alter_sequence_statement_item); 
    		}
    
    	}
        catch (RecognitionException re)
    	{
    	    ReportError(re);
    	    Recover(input,re);
    	}
        finally
    	{
            DebugLocation(201, 3);
        	LeaveRule("alter_sequence_statement", 347);
        	LeaveRule_alter_sequence_statement();
        }
        DebugLocation(202, 3);
        } finally { DebugExitRule(GrammarFileName, "alter_sequence_statement"); }
    
    } // $ANTLR end "alter_sequence_statement"
    
    
    partial void EnterRule_alter_function_statement();
    partial void LeaveRule_alter_function_statement();

    // $ANTLR start "alter_function_statement"
    // TransactSQL_transaction.g:206:1: alter_function_statement : alter_key function_key function_name skipuntilgoeof ;
    [GrammarRule("alter_function_statement")]
    private void alter_function_statement()
    {
        // Parses ALTER FUNCTION name, adds links for the function, and consumes everything after
        // the name with skipuntilgoeof. No separate semicolon step follows.
        EnterRule_alter_function_statement();
        EnterRule("alter_function_statement", 348);
        ParserRuleReturnScope<IToken> function_name437 = default(ParserRuleReturnScope<IToken>);
        IToken sourcename=null;

        Talmerex.VisualExpert.Common.Model.VEParserItemBase alter_function_statement_item = null;
        
        if ( (state.backtracking==0) ) 
    	{
    	   sourcename = input.LT(1); 
    	   // The item is tagged ALTER_FUNCTION for the statement and FUNCTION for the object
    	   // altered.
    	   alter_function_statement_item = CreateAlterStatementItem(Talmerex.VisualExpert.Common.Model.VEItemType.TS_SQL_Alter, Talmerex.VisualExpert.Common.Model.VEItemType.Function); 
    	}
    	
        try { DebugEnterRule(GrammarFileName, "alter_function_statement");
        DebugLocation(206, 1);
        try 
    	{
    	    DebugEnterAlt(1);
    	    // TransactSQL_transaction.g:207:4: alter_key function_key function_name skipuntilgoeof
    	    {
    	    	DebugLocation(207, 4);
    	    	PushFollow(Follow._alter_key_in_alter_function_statement30546);
    	    	alter_key();
    	    	PopFollow();
    	    	if (state.failed) return ;
    	    	DebugLocation(208, 4);
    	    	PushFollow(Follow._function_key_in_alter_function_statement30548);
    	    	function_key();
    	    	PopFollow();
    	    	if (state.failed) return ;
    	    	DebugLocation(210, 4);
    	    	PushFollow(Follow._function_name_in_alter_function_statement30552);
    	    	// function_name's return scope, with the start and stop tokens of the name, is
    	    	// kept for the link builder.
    	    	function_name437 = function_name();
    	    	PopFollow();
    	    	if (state.failed) return ;
    	    	DebugLocation(212, 4);
    	    	if ( (state.backtracking==0) )
    	    	{
    	    		// Function links are built from the name alone, before the parameter list and
    	    		// body are skipped.
    	    		System.Collections.Generic.List<Talmerex.VisualExpert.ParserV2.Model.VETSqlServerLink> links = CreateAlterFunctionLinks(function_name437); AddLinksToCollection(links); 
    	    	}
    	    	DebugLocation(214, 4);
    	    	PushFollow(Follow._skipuntilgoeof_in_alter_function_statement30556);
    	    	// skipuntilgoeof consumes the whole function definition after the name, in the
    	    	// same way as the procedure, view and trigger rules.
    	    	skipuntilgoeof();
    	    	PopFollow();
    	    	if (state.failed) return ;
    	
    	    }
    	    DebugLocation(216, 3);
    	     
    		if ( (state.backtracking==0) ) 
    		{
    			
    			// Closes the function item scope after a complete, non-speculative match.
    			CloseAlterItemScope(sourcename, alter_function_statement_item); 
    		}
    
    	}
        catch (RecognitionException re)
    	{
    	    // A recognition error anywhere in the statement is reported and recovered here, and
    	    // the item scope opened at entry stays unclosed by this method.
    	    ReportError(re);
    	    Recover(input,re);
    	}
        finally
    	{
            DebugLocation(218, 3);
        	// Leaves the rule on every exit path, including early returns from a failed
        	// speculative match.
        	LeaveRule("alter_function_statement", 348);
        	LeaveRule_alter_function_statement();
        }
        DebugLocation(219, 3);
        } finally { DebugExitRule(GrammarFileName, "alter_function_statement"); }
    
    } // $ANTLR end "alter_function_statement"
}
}
