/*
 * Parses the header and body of PL/SQL trigger definitions. It handles simple DML triggers,
 * compound DML triggers, system or DDL event triggers, the choice of body form, a CALL routine
 * clause and the compound trigger block. Each rule chooses its path by peeking one or two tokens
 * ahead. Words such as BEFORE, INSTEAD, DATABASE, COMPOUND or CALL arrive as plain REGULAR_ID
 * tokens, so they are told apart by their text, compared without regard to case. The header rules
 * get the trigger item from their caller and, only on the real (non-backtracking) pass, attach
 * timing, event and form attributes to it; the non-DML rule also builds a link for its ON target
 * and creates a pseudo record item. All rules share the parser's input stream, follow stack and
 * backtracking state.
 */
#pragma warning disable
namespace Talmerex.VisualExpert.ParserV2.Grammars
{
    using Antlr.Runtime;
    using IList = System.Collections.IList;
    using ArrayList = System.Collections.ArrayList;

    using IDictionary = System.Collections.IDictionary;
    using Hashtable = System.Collections.Hashtable;
    using Talmerex.VisualExpert.Common;
    using Talmerex.VisualExpert.ParserV2.Grammars;
    using System.Text.RegularExpressions;
    using Talmerex.VisualExpert.ParserV2.Model;
    
    public partial class PLSQLALLV1Parser : BaseParser {
        /// <summary>
        /// Parses a timing-plus-DML-event header, such as "BEFORE INSERT ON emp FOR EACH ROW". On
        /// the real pass it records the timing, the events and the simple-DML form on triggerItem,
        /// which it also passes to dml_event_clause.
        /// </summary>
        [GrammarRule("simple_dml_trigger")]
        private void simple_dml_trigger(VESqlServerItem triggerItem)
        {
            // EnterRule and LeaveRule bracket the rule. LeaveRule sits in the finally block, so it
            // runs on every exit, including the early returns taken when state.failed is set.
            EnterRule("simple_dml_trigger", 575);
            // Only the alternative that runs assigns its variable. The other two stay null, so the
            // coalesce at the end passes the keyword that actually matched.
            ParserRuleReturnScope<IToken> beforeKey = null;
            ParserRuleReturnScope<IToken> afterKey = null;
            ParserRuleReturnScope<IToken> insteadKey = null;
            ParserRuleReturnScope<IToken> dmlEvent = null;
            // This flag is set only outside backtracking, so a speculative attempt never marks the
            // trigger as INSTEAD OF.
            bool isInsteadOf = false;
            try 
    	    {
    		    // D:\\ANTLR\\PLSQLALLV1.g:1267:5: ( ( before_key | after_key | instead_key of_key ) dml_event_clause[$triggerItem] ( referencing_clause )? ( for_each_row )? )
    		    // D:\\ANTLR\\PLSQLALLV1.g:1267:7: ( before_key | after_key | instead_key of_key ) dml_event_clause[$triggerItem] ( referencing_clause )? ( for_each_row )?
    		    {
    		    	// D:\\ANTLR\\PLSQLALLV1.g:1267:7: ( before_key | after_key | instead_key of_key )
    		    	int alt251 = 3;
    		    	try 
    		    	{
    		    	    // The timing words are ordinary REGULAR_ID tokens, so the alternative is
    		    	    // chosen by their text, compared case-insensitively: "After" and "AFTER"
    		    	    // both lead to alternative 2.
    		    	    int LA251_1 = input.LA(1);

    		    	    if ( (LA251_1 == REGULAR_ID) )
    		    	    {
    		    	        int LA251_2 = input.LA(2);

    		    	        // INSTEAD is tested first, and only when the second token is the
    		    	        // reserved OF. "INSTEAD OF UPDATE" gives 3. A lone "INSTEAD UPDATE"
    		    	        // fails the before and after tests as well and reaches the error
    		    	        // branch.
    		    	        if ( (LA251_2 == SQL92_RESERVED_OF && Extensions.equalsIgnoreCase( Extensions.getText(input.LT(1)), @"instead" )) )
    		    	        {
    		    	            alt251 = 3;
    		    	        }
    		    	        else if ( (Extensions.equalsIgnoreCase( Extensions.getText(input.LT(1)), @"before" )) )
    		    	        {
    		    	            alt251 = 1;
    		    	        }
    		    	        else if ( (Extensions.equalsIgnoreCase( Extensions.getText(input.LT(1)), @"after" )) )
    		    	        {
    		    	            alt251 = 2;
    		    	        }
    		    	        else 
    		    	        {
    		    	            // While backtracking, no exception is thrown; the rule flags
    		    	            // failure and returns so the speculating caller can try another
    		    	            // path. On the real pass, the exception is handled by this rule's
    		    	            // catch.
    		    	            if ( state.backtracking > 0 ) {state.failed = true; return ;}
    		    	            NoViableAltException nvae_d251s1 =
    		    	                new NoViableAltException("", 1259, 1, input);

    		    	            throw nvae_d251s1;
    		    	        }
    		    	    }
    		    	    else 
    		    	    {
    		    	        // A first token that is not a REGULAR_ID, such as a reserved word,
    		    	        // cannot start a timing clause and takes this error path.
    		    	        if ( state.backtracking > 0 ) {state.failed = true; return ;}
    		    	        NoViableAltException nvae_d251s0 =
    		    	            new NoViableAltException("", 1259, 0, input);

    		    	        throw nvae_d251s0;
    		    	    }
    		    	}
    		    	finally 
    		    	{
    		    	}
    		    	switch (alt251) 
    		    	{
    		    	    case 1 :
    		    	        // D:\\ANTLR\\PLSQLALLV1.g:1268:9: before_key
    		    	        {
    		    	        	// PushFollow records the tokens that may follow this subrule, so
    		    	        	// Recover can resynchronise after an error inside it. Every push
    		    	        	// is matched by PopFollow right after the call.
    		    	        	PushFollow(Follow._before_key_in_simple_dml_trigger25131);
    		    	        	beforeKey = before_key();
    		    	        	PopFollow();
    		    	        	// When a subrule fails in backtracking mode it leaves state.failed
    		    	        	// set. Returning at once keeps the later subrules and actions from
    		    	        	// running on a path that is already dead.
    		    	        	if (state.failed) return ;

    		    	        }
    		    	        break;
    		    	    case 2 :
    		    	        // D:\\ANTLR\\PLSQLALLV1.g:1269:11: after_key
    		    	        {
    		    	        	PushFollow(Follow._after_key_in_simple_dml_trigger25137);
    		    	        	afterKey = after_key();
    		    	        	PopFollow();
    		    	        	if (state.failed) return ;

    		    	        }
    		    	        break;
    		    	    case 3 :
    		    	        // D:\\ANTLR\\PLSQLALLV1.g:1270:13: instead_key of_key
    		    	        {
    		    	        	PushFollow(Follow._instead_key_in_simple_dml_trigger25143);
    		    	        	insteadKey = instead_key();
    		    	        	PopFollow();
    		    	        	if (state.failed) return ;
    		    	        	PushFollow(Follow._of_key_in_simple_dml_trigger25145);
    		    	        	of_key();
    		    	        	PopFollow();
    		    	        	if (state.failed) return ;
    		    	        	if ( (state.backtracking == 0) )
    		    	        	{
    		    	        	   isInsteadOf = true;
    		    	        	}

    		    	        }
    		    	        break;

    		    	}

    		    	// The event clause is required and gets the same trigger item. Its return
    		    	// value is kept for the event attribute added at the end.
    		    	PushFollow(Follow._dml_event_clause_in_simple_dml_trigger25161);
    		    	dmlEvent = dml_event_clause(triggerItem);
    		    	PopFollow();
    		    	if (state.failed) return ;
    		    	// D:\\ANTLR\\PLSQLALLV1.g:1275:7: ( referencing_clause )?
    		    	int alt252 = 2;
    		    	try 
    		    	{
    		    	    int LA252_1 = input.LA(1);

    		    	    if ( (LA252_1 == REGULAR_ID) )
    		    	    {
    		    	        int LA252_2 = input.LA(2);

    		    	        // REFERENCING is recognised by its text alone. Any other REGULAR_ID,
    		    	        // or any other token type, leaves alt252 at 2, and the optional clause
    		    	        // is skipped.
    		    	        if ( (Extensions.equalsIgnoreCase( Extensions.getText(input.LT(1)), @"referencing" )) )
    		    	        {
    		    	            alt252 = 1;
    		    	        }
    		    	    }
    		    	}
    		    	finally 
    		    	{
    		    	}
    		    	switch (alt252) 
    		    	{
    		    	    case 1 :
    		    	        // D:\\ANTLR\\PLSQLALLV1.g:1276:9: referencing_clause
    		    	        {
    		    	        	PushFollow(Follow._referencing_clause_in_simple_dml_trigger25171);
    		    	        	referencing_clause();
    		    	        	PopFollow();
    		    	        	if (state.failed) return ;

    		    	        }
    		    	        break;

    		    	}

    		    	// D:\\ANTLR\\PLSQLALLV1.g:1279:7: ( for_each_row )?
    		    	int alt253 = 2;
    		    	try 
    		    	{
    		    	    int LA253_1 = input.LA(1);

    		    	    // FOR is a reserved token, so one token of lookahead is enough to enter
    		    	    // the row-level clause. The clause is consumed, but this rule stores
    		    	    // nothing about it.
    		    	    if ( (LA253_1 == SQL92_RESERVED_FOR) )
    		    	    {
    		    	        alt253 = 1;
    		    	    }
    		    	}
    		    	finally 
    		    	{
    		    	}
    		    	switch (alt253) 
    		    	{
    		    	    case 1 :
    		    	        // D:\\ANTLR\\PLSQLALLV1.g:1280:9: for_each_row
    		    	        {
    		    	        	PushFollow(Follow._for_each_row_in_simple_dml_trigger25174);
    		    	        	for_each_row();
    		    	        	PopFollow();
    		    	        	if (state.failed) return ;

    		    	        }
    		    	        break;

    		    	}

    		    	// The attribute actions run only on the real pass, so speculative attempts
    		    	// leave triggerItem unchanged. If an error was recovered earlier in the rule,
    		    	// none of these attributes are added.
    		    	if ( (state.backtracking == 0) )
    		    	{
    		    	   
    		    	   				// After the switch exactly one timing variable has been
    		    	   				// assigned, and the chain passes it on: for "AFTER DELETE"
    		    	   				// that is afterKey.
    		    	   				AddTriggerTypeAttribute(triggerItem, beforeKey ?? afterKey ?? insteadKey);
    		    	   				AddTriggerEventAttribute(triggerItem, dmlEvent);
    		    	   				// The three booleans mark the form of header. This rule passes
    		    	   				// the first, compound_dml_trigger the second and
    		    	   				// non_dml_trigger the third. The last argument says whether
    		    	   				// INSTEAD OF was seen.
    		    	   				AddTriggerDMLTypeAttribute(triggerItem, true, false, false, isInsteadOf);
    		    	   				
    		    	}

    		    }

    	    }
    	    catch (RecognitionException re) 
    	    {
    	        // On the real pass, a syntax error is reported, and Recover skips input toward the
    	        // follow set. The rule then returns normally, so the caller goes on parsing.
    	        ReportError(re);
    	        Recover(input,re);
    	    }
    	    finally 
    	    {
            LeaveRule("simple_dml_trigger", 575);

        	}
        	return ;
        }
        /// <summary>
        /// Consumes the words FOR, EACH and ROW in that order. A mismatch on the real pass is
        /// reported and recovered here rather than handed up to simple_dml_trigger.
        /// </summary>
        [GrammarRule("for_each_row")]
        private void for_each_row()
        {
            EnterRule("for_each_row", 576);
            try 
    	    {
    		    // D:\\ANTLR\\PLSQLALLV1.g:1290:5: ( for_key each_key row_key )
    		    // D:\\ANTLR\\PLSQLALLV1.g:1290:7: for_key each_key row_key
    		    {
    		    	PushFollow(Follow._for_key_in_for_each_row25195);
    		    	for_key();
    		    	PopFollow();
    		    	if (state.failed) return ;
    		    	PushFollow(Follow._each_key_in_for_each_row25197);
    		    	each_key();
    		    	PopFollow();
    		    	if (state.failed) return ;
    		    	PushFollow(Follow._row_key_in_for_each_row25199);
    		    	row_key();
    		    	PopFollow();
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
            LeaveRule("for_each_row", 576);

        	}
        	return ;
        }
        /// <summary>
        /// Parses the header of a compound DML trigger: FOR, then the event clause, then an
        /// optional REFERENCING clause. It has no timing keyword, so this rule adds no timing
        /// attribute.
        /// </summary>
        [GrammarRule("compound_dml_trigger")]
        private void compound_dml_trigger(VESqlServerItem triggerItem)
        {
            EnterRule("compound_dml_trigger", 577);
            ParserRuleReturnScope<IToken> dmlEvent = null;
            try 
    	    {
    		    // D:\\ANTLR\\PLSQLALLV1.g:1294:5: ( for_key dml_event_clause[$triggerItem] ( referencing_clause )? )
    		    // D:\\ANTLR\\PLSQLALLV1.g:1294:7: for_key dml_event_clause[$triggerItem] ( referencing_clause )?
    		    {
    		    	// FOR is matched without any test first, so the caller must already have
    		    	// chosen this form before calling.
    		    	PushFollow(Follow._for_key_in_compound_dml_trigger25225);
    		    	for_key();
    		    	PopFollow();
    		    	if (state.failed) return ;
    		    	PushFollow(Follow._dml_event_clause_in_compound_dml_trigger25231);
    		    	dmlEvent = dml_event_clause(triggerItem);
    		    	PopFollow();
    		    	if (state.failed) return ;
    		    	// D:\\ANTLR\\PLSQLALLV1.g:1299:7: ( referencing_clause )?
    		    	int alt254 = 2;
    		    	try 
    		    	{
    		    	    int LA254_1 = input.LA(1);

    		    	    if ( (LA254_1 == REGULAR_ID) )
    		    	    {
    		    	        int LA254_2 = input.LA(2);

    		    	        // This is the same text-only REFERENCING test as in the simple form.
    		    	        // Any other token skips the clause.
    		    	        if ( (Extensions.equalsIgnoreCase( Extensions.getText(input.LT(1)), @"referencing" )) )
    		    	        {
    		    	            alt254 = 1;
    		    	        }
    		    	    }
    		    	}
    		    	finally 
    		    	{
    		    	}
    		    	switch (alt254) 
    		    	{
    		    	    case 1 :
    		    	        // D:\\ANTLR\\PLSQLALLV1.g:1300:9: referencing_clause
    		    	        {
    		    	        	PushFollow(Follow._referencing_clause_in_compound_dml_trigger25236);
    		    	        	referencing_clause();
    		    	        	PopFollow();
    		    	        	if (state.failed) return ;

    		    	        }
    		    	        break;

    		    	}

    		    	// Only the event and the form are recorded on the real pass. The second flag
    		    	// marks the compound form, and INSTEAD OF is always passed as false here.
    		    	if ( (state.backtracking == 0) )
    		    	{
    		    	   
    		    	   				AddTriggerEventAttribute(triggerItem, dmlEvent);
    		    	   				AddTriggerDMLTypeAttribute(triggerItem, false, true, false, false);
    		    	   				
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
            LeaveRule("compound_dml_trigger", 577);

        	}
        	return ;
        }
        /// <summary>
        /// Parses a system or DDL event trigger header, such as "AFTER LOGON OR STARTUP ON
        /// DATABASE" or "BEFORE DROP ON hr.SCHEMA". It records timing and form on triggerItem and
        /// creates a pseudo record item tied to the link built from the ON target.
        /// </summary>
        [GrammarRule("non_dml_trigger")]
        private void non_dml_trigger(VESqlServerItem triggerItem)
        {
            EnterRule("non_dml_trigger", 578);
            ParserRuleReturnScope<IToken> beforeKey = null;
            ParserRuleReturnScope<IToken> afterKey = null;
            ParserRuleReturnScope<IToken> insteadKey = null;
            // These hold the results that feed the link helpers. Only the ones on the branch
            // actually taken get values.
            ParserRuleReturnScope<IToken> databaseKey = null;
            ParserRuleReturnScope<IToken> schemaName = null;
            ParserRuleReturnScope<IToken> schemaKey = null;
            bool isInsteadOf = false;
            // Tells CreateSchemaKeywordLink whether serverLink came from an explicit schema name
            // or is still the initial default.
            bool hasSchemaName = false;
            // Starts as a fresh link so there is always a value to hand on. For a bare "ON
            // SCHEMA", this default instance is what CreateSchemaKeywordLink receives.
            VEPlSqlServerLink serverLink = new VEPlSqlServerLink();
            try 
    	    {
    		    // D:\\ANTLR\\PLSQLALLV1.g:1305:5: ( ( before_key | after_key | instead_key of_key ) non_dml_event ( or_key non_dml_event )* on_key ( database_key | (scm= schema_name PERIOD )? schema_key ) )
    		    // D:\\ANTLR\\PLSQLALLV1.g:1305:7: ( before_key | after_key | instead_key of_key ) non_dml_event ( or_key non_dml_event )* on_key ( database_key | (scm= schema_name PERIOD )? schema_key )
    		    {
    		    	// D:\\ANTLR\\PLSQLALLV1.g:1305:7: ( before_key | after_key | instead_key of_key )
    		    	int alt255 = 3;
    		    	try 
    		    	{
    		    	    // The timing decision is the same as in simple_dml_trigger: INSTEAD only
    		    	    // when followed by OF, then BEFORE, then AFTER, matched by text. Any other
    		    	    // token is an error.
    		    	    int LA255_1 = input.LA(1);

    		    	    if ( (LA255_1 == REGULAR_ID) )
    		    	    {
    		    	        int LA255_2 = input.LA(2);

    		    	        if ( (LA255_2 == SQL92_RESERVED_OF && Extensions.equalsIgnoreCase( Extensions.getText(input.LT(1)), @"instead" )) )
    		    	        {
    		    	            alt255 = 3;
    		    	        }
    		    	        else if ( (Extensions.equalsIgnoreCase( Extensions.getText(input.LT(1)), @"before" )) )
    		    	        {
    		    	            alt255 = 1;
    		    	        }
    		    	        else if ( (Extensions.equalsIgnoreCase( Extensions.getText(input.LT(1)), @"after" )) )
    		    	        {
    		    	            alt255 = 2;
    		    	        }
    		    	        else 
    		    	        {
    		    	            if ( state.backtracking > 0 ) {state.failed = true; return ;}
    		    	            NoViableAltException nvae_d255s1 =
    		    	                new NoViableAltException("", 1263, 1, input);

    		    	            throw nvae_d255s1;
    		    	        }
    		    	    }
    		    	    else 
    		    	    {
    		    	        if ( state.backtracking > 0 ) {state.failed = true; return ;}
    		    	        NoViableAltException nvae_d255s0 =
    		    	            new NoViableAltException("", 1263, 0, input);

    		    	        throw nvae_d255s0;
    		    	    }
    		    	}
    		    	finally 
    		    	{
    		    	}
    		    	switch (alt255) 
    		    	{
    		    	    case 1 :
    		    	        // D:\\ANTLR\\PLSQLALLV1.g:1306:9: before_key
    		    	        {
    		    	        	PushFollow(Follow._before_key_in_non_dml_trigger25272);
    		    	        	beforeKey = before_key();
    		    	        	PopFollow();
    		    	        	if (state.failed) return ;

    		    	        }
    		    	        break;
    		    	    case 2 :
    		    	        // D:\\ANTLR\\PLSQLALLV1.g:1307:11: after_key
    		    	        {
    		    	        	PushFollow(Follow._after_key_in_non_dml_trigger25279);
    		    	        	afterKey = after_key();
    		    	        	PopFollow();
    		    	        	if (state.failed) return ;

    		    	        }
    		    	        break;
    		    	    case 3 :
    		    	        // D:\\ANTLR\\PLSQLALLV1.g:1308:13: instead_key of_key
    		    	        {
    		    	        	PushFollow(Follow._instead_key_in_non_dml_trigger25285);
    		    	        	insteadKey = instead_key();
    		    	        	PopFollow();
    		    	        	if (state.failed) return ;
    		    	        	PushFollow(Follow._of_key_in_non_dml_trigger25287);
    		    	        	of_key();
    		    	        	PopFollow();
    		    	        	if (state.failed) return ;
    		    	        	if ( (state.backtracking == 0) )
    		    	        	{
    		    	        	   isInsteadOf = true;
    		    	        	}

    		    	        }
    		    	        break;

    		    	}

    		    	// At least one event is required. The event rule's results are not kept, so in
    		    	// this rule the events add no attributes to the trigger.
    		    	PushFollow(Follow._non_dml_event_in_non_dml_trigger25298);
    		    	non_dml_event();
    		    	PopFollow();
    		    	if (state.failed) return ;
    		    	// D:\\ANTLR\\PLSQLALLV1.g:1311:7: ( or_key non_dml_event )*
    		    	bool more256 = true;
    		    	// Loops while the next token is the reserved OR. "LOGON OR LOGOFF OR STARTUP"
    		    	// makes two extra passes, and the first token that is not OR ends the loop
    		    	// through the default case.
    		    	do 
    		    	{
    		    	    int alt256 = 2;
    		    	    try 
    		    	    {
    		    	        int LA256_1 = input.LA(1);

    		    	        if ( (LA256_1 == SQL92_RESERVED_OR) )
    		    	        {
    		    	            alt256 = 1;
    		    	        }


    		    	    }
    		    	    finally 
    		    	    {
    		    	    }

    		    	    switch (alt256) 
    		    		{
    		    			case 1 :
    		    			    // D:\\ANTLR\\PLSQLALLV1.g:1312:9: or_key non_dml_event
    		    			    {
    		    			    	PushFollow(Follow._or_key_in_non_dml_trigger25301);
    		    			    	or_key();
    		    			    	PopFollow();
    		    			    	if (state.failed) return ;
    		    			    	PushFollow(Follow._non_dml_event_in_non_dml_trigger25303);
    		    			    	non_dml_event();
    		    			    	PopFollow();
    		    			    	if (state.failed) return ;

    		    			    }
    		    			    break;

    		    			default:
    		    			    more256 = false;
    		    			    break;
    		    	    }
    		    	} while (more256);

    		    	// ON must follow the last event. If it is missing, the error is reported and
    		    	// recovered through this rule's catch.
    		    	PushFollow(Follow._on_key_in_non_dml_trigger25315);
    		    	on_key();
    		    	PopFollow();
    		    	if (state.failed) return ;
    		    	// D:\\ANTLR\\PLSQLALLV1.g:1315:7: ( database_key | (scm= schema_name PERIOD )? schema_key )
    		    	int alt258 = 2;
    		    	try 
    		    	{
    		    	    int LA258_1 = input.LA(1);

    		    	    if ( (LA258_1 == REGULAR_ID) )
    		    	    {
    		    	        int LA258_2 = input.LA(2);

    		    	        // A REGULAR_ID spelled "database" picks the database target. Any other
    		    	        // REGULAR_ID, such as a schema name or the SCHEMA word itself, takes
    		    	        // the schema branch.
    		    	        if ( (Extensions.equalsIgnoreCase( Extensions.getText(input.LT(1)), @"database" )) )
    		    	        {
    		    	            alt258 = 1;
    		    	        }
    		    	        else 
    		    	        {
    		    	            alt258 = 2;
    		    	        }
    		    	    }
    		    	    else if ( (LA258_1 == 24 || LA258_1 == 45 || (LA258_1 >= PLSQL_NON_RESERVED_PIVOT && LA258_1 <= PLSQL_NON_RESERVED_UNPIVOT) || LA258_1 == PLSQL_RESERVED_LOCK || (LA258_1 >= SQL92_RESERVED_CURRENT && LA258_1 <= SQL92_RESERVED_CURSOR) || LA258_1 == SQL92_RESERVED_DELETE || (LA258_1 >= SQL92_RESERVED_EXCEPTION && LA258_1 <= SQL92_RESERVED_FETCH) || LA258_1 == SQL92_RESERVED_PRIOR || LA258_1 == SQL92_RESERVED_TRUE) )
    		    	    {
    		    	        // The listed non-REGULAR_ID token types can also begin a schema name,
    		    	        // so they lead to the schema branch too. Any other token cannot start
    		    	        // an ON target and raises the error below.
    		    	        alt258 = 2;
    		    	    }
    		    	    else 
    		    	    {
    		    	        if ( state.backtracking > 0 ) {state.failed = true; return ;}
    		    	        NoViableAltException nvae_d258s0 =
    		    	            new NoViableAltException("", 1266, 0, input);

    		    	        throw nvae_d258s0;
    		    	    }
    		    	}
    		    	finally 
    		    	{
    		    	}
    		    	switch (alt258) 
    		    	{
    		    	    case 1 :
    		    	        // D:\\ANTLR\\PLSQLALLV1.g:1316:9: database_key
    		    	        {
    		    	        	PushFollow(Follow._database_key_in_non_dml_trigger25322);
    		    	        	databaseKey = database_key();
    		    	        	PopFollow();
    		    	        	if (state.failed) return ;
    		    	        	if ( (state.backtracking == 0) )
    		    	        	{
    		    	        	   // On the real pass, the link built from the database keyword
    		    	        	   // replaces the initial default. That link is the one handed to
    		    	        	   // the pseudo record step at the end.
    		    	        	   serverLink = CreateDataBaseKeywordLink(databaseKey);
    		    	        	}

    		    	        }
    		    	        break;
    		    	    case 2 :
    		    	        // D:\\ANTLR\\PLSQLALLV1.g:1317:11: (scm= schema_name PERIOD )? schema_key
    		    	        {
    		    	        	// D:\\ANTLR\\PLSQLALLV1.g:1317:11: (scm= schema_name PERIOD )?
    		    	        	int alt257 = 2;
    		    	        	try 
    		    	        	{
    		    	        	    int LA257_1 = input.LA(1);

    		    	        	    // A schema prefix is taken when the first token is one of the
    		    	        	    // listed name-capable types, or a REGULAR_ID followed by
    		    	        	    // PERIOD. For "ON SCHEMA" the second token is not a period, so
    		    	        	    // alt257 stays 2 and only schema_key is parsed.
    		    	        	    if ( (LA257_1 == 24 || LA257_1 == 45 || (LA257_1 >= PLSQL_NON_RESERVED_PIVOT && LA257_1 <= PLSQL_NON_RESERVED_UNPIVOT) || LA257_1 == PLSQL_RESERVED_LOCK || (LA257_1 >= SQL92_RESERVED_CURRENT && LA257_1 <= SQL92_RESERVED_CURSOR) || LA257_1 == SQL92_RESERVED_DELETE || (LA257_1 >= SQL92_RESERVED_EXCEPTION && LA257_1 <= SQL92_RESERVED_FETCH) || LA257_1 == SQL92_RESERVED_PRIOR || LA257_1 == SQL92_RESERVED_TRUE) )
    		    	        	    {
    		    	        	        alt257 = 1;
    		    	        	    }
    		    	        	    else if ( (LA257_1 == REGULAR_ID) )
    		    	        	    {
    		    	        	        int LA257_3 = input.LA(2);

    		    	        	        if ( (LA257_3 == PERIOD) )
    		    	        	        {
    		    	        	            alt257 = 1;
    		    	        	        }
    		    	        	    }
    		    	        	}
    		    	        	finally 
    		    	        	{
    		    	        	}
    		    	        	switch (alt257) 
    		    	        	{
    		    	        	    case 1 :
    		    	        	        // D:\\ANTLR\\PLSQLALLV1.g:1317:12: scm= schema_name PERIOD
    		    	        	        {
    		    	        	        	PushFollow(Follow._schema_name_in_non_dml_trigger25342);
    		    	        	        	schemaName = schema_name();
    		    	        	        	PopFollow();
    		    	        	        	if (state.failed) return ;
    		    	        	        	if ( (state.backtracking == 0) )
    		    	        	        	{
    		    	        	        	   // hasSchemaName is set first, and the link built
    		    	        	        	   // from the name becomes serverLink for the SCHEMA
    		    	        	        	   // step: "ON hr.SCHEMA" builds it from the "hr"
    		    	        	        	   // result.
    		    	        	        	   hasSchemaName = true;serverLink = CreateLinksForSchemaName(schemaName);
    		    	        	        	}
    		    	        	        	// The dot is matched after the link action, and
    		    	        	        	// schema_key must come right after it.
    		    	        	        	Match(input,PERIOD,Follow._PERIOD_in_non_dml_trigger25346); if (state.failed) return ;

    		    	        	        }
    		    	        	        break;

    		    	        	}

    		    	        	PushFollow(Follow._schema_key_in_non_dml_trigger25368);
    		    	        	schemaKey = schema_key();
    		    	        	PopFollow();
    		    	        	if (state.failed) return ;
    		    	        	if ( (state.backtracking == 0) )
    		    	        	{
    		    	        	   // Receives the flag together with the current link, which is
    		    	        	   // either the schema-name link or the initial default. Its
    		    	        	   // result becomes the serverLink used in the final step.
    		    	        	   serverLink = CreateSchemaKeywordLink(schemaKey, hasSchemaName, serverLink);
    		    	        	}

    		    	        }
    		    	        break;

    		    	}

    		    	// Runs on the real pass only. The third flag marks the non-DML form, and the
    		    	// last flag carries whether INSTEAD OF was seen.
    		    	if ( (state.backtracking == 0) )
    		    	{
    		    	   
    		    	   				AddTriggerTypeAttribute(triggerItem, beforeKey ?? afterKey ?? insteadKey);
    		    	   				AddTriggerDMLTypeAttribute(triggerItem, false, false, true, isInsteadOf);
    		    	   				
    		    	   				// Runs after the timing and form attributes have been added,
    		    	   				// using the link built from the ON target.
    		    	   				CreateSQLPseudoRecordItemForTrigger(triggerItem, serverLink);
    		    	   				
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
            LeaveRule("non_dml_trigger", 578);

        	}
        	return ;
        }
        /// <summary>
        /// Chooses the trigger body form: a compound block, CALL followed by a routine, or an
        /// ordinary block. It takes no trigger item and adds no attributes itself.
        /// </summary>
        [GrammarRule("trigger_body")]
        private void trigger_body()
        {
            EnterRule("trigger_body", 579);
            try 
    	    {
    		    // D:\\ANTLR\\PLSQLALLV1.g:1328:6: ( compound_trigger_block | call_key routine_clause | trigger_block )
    		    int alt259 = 3;
    		    try 
    		    {
    		        int LA259_1 = input.LA(1);

    		        if ( (LA259_1 == REGULAR_ID) )
    		        {
    		            int LA259_2 = input.LA(2);

    		            // COMPOUND and CALL are REGULAR_ID tokens, so each alternative needs two
    		            // things: its syntactic predicate must succeed, and the token text must
    		            // match. The predicate is a trial parse of the fragment in backtracking
    		            // mode, after which the input is rewound. For example, "CALL log_it" gives
    		            // 2 only if the call predicate succeeds.
    		            if ( (EvaluatePredicate(synpred220_PLSQLALLV1_fragment) && EvaluatePredicate(synpred220_PLSQLALLV1_fragment)) && (Extensions.equalsIgnoreCase( Extensions.getText(input.LT(1)), @"compound" )) )
    		            {
    		                alt259 = 1;
    		            }
    		            else if ( (EvaluatePredicate(synpred221_PLSQLALLV1_fragment) && EvaluatePredicate(synpred221_PLSQLALLV1_fragment)) && (Extensions.equalsIgnoreCase( Extensions.getText(input.LT(1)), @"call" )) )
    		            {
    		                alt259 = 2;
    		            }
    		            else 
    		            {
    		                // Any other REGULAR_ID, or a failed predicate, falls back to
    		                // trigger_block, so the ordinary block is the default body form.
    		                alt259 = 3;
    		            }
    		        }
    		        else if ( (LA259_1 == 12 || LA259_1 == 20 || LA259_1 == 24 || LA259_1 == 45 || (LA259_1 >= PLSQL_NON_RESERVED_PIVOT && LA259_1 <= PLSQL_NON_RESERVED_UNPIVOT) || LA259_1 == PLSQL_RESERVED_LOCK || LA259_1 == 141 || (LA259_1 >= SQL92_RESERVED_CREATE && LA259_1 <= SQL92_RESERVED_CURSOR) || LA259_1 == 151 || LA259_1 == SQL92_RESERVED_DELETE || (LA259_1 >= SQL92_RESERVED_EXCEPTION && LA259_1 <= SQL92_RESERVED_FETCH) || (LA259_1 >= SQL92_RESERVED_PRIOR && LA259_1 <= SQL92_RESERVED_PROCEDURE) || LA259_1 == SQL92_RESERVED_SUBTYPE || LA259_1 == SQL92_RESERVED_TRUE) )
    		        {
    		            // The listed reserved or block-starting token types go straight to
    		            // trigger_block, without any predicate.
    		            alt259 = 3;
    		        }
    		        else 
    		        {
    		            // A token that can start none of the three forms is an error: the rule
    		            // fails silently while backtracking and throws on the real pass.
    		            if ( state.backtracking > 0 ) {state.failed = true; return ;}
    		            NoViableAltException nvae_d259s0 =
    		                new NoViableAltException("", 1267, 0, input);

    		            throw nvae_d259s0;
    		        }
    		    }
    		    finally 
    		    {
    		    }
    		    switch (alt259) 
    		    {
    		        case 1 :
    		            // D:\\ANTLR\\PLSQLALLV1.g:1329:8: compound_trigger_block
    		            {
    		            	PushFollow(Follow._compound_trigger_block_in_trigger_body25398);
    		            	compound_trigger_block();
    		            	PopFollow();
    		            	if (state.failed) return ;

    		            }
    		            break;
    		        case 2 :
    		            // D:\\ANTLR\\PLSQLALLV1.g:1330:10: call_key routine_clause
    		            {
    		            	// The CALL word is consumed first, then the routine clause. No block
    		            	// or END is parsed on this path.
    		            	PushFollow(Follow._call_key_in_trigger_body25416);
    		            	call_key();
    		            	PopFollow();
    		            	if (state.failed) return ;
    		            	PushFollow(Follow._routine_clause_in_trigger_body25418);
    		            	routine_clause();
    		            	PopFollow();
    		            	if (state.failed) return ;

    		            }
    		            break;
    		        case 3 :
    		            // D:\\ANTLR\\PLSQLALLV1.g:1331:10: trigger_block
    		            {
    		            	PushFollow(Follow._trigger_block_in_trigger_body25430);
    		            	trigger_block();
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
            LeaveRule("trigger_body", 579);

        	}
        	return ;
        }
        /// <summary>
        /// Parses the routine named after CALL and its optional arguments. On the real pass it
        /// links the routine name and the argument expressions.
        /// </summary>
        [GrammarRule("routine_clause")]
        private void routine_clause()
        {
            EnterRule("routine_clause", 580);
            ParserRuleReturnScope<IToken> routineName = null;
            function_argument_return functionArgument = null;
            // Stays null while backtracking, because the link is created only on the real pass.
            // The parameter-link step below also runs only on that pass.
            VEPlSqlServerLink functionLink = null;
            try 
    	    {
    		    // D:\\ANTLR\\PLSQLALLV1.g:1335:5: (rn= routine_name ( function_argument[false, true] )? )
    		    // D:\\ANTLR\\PLSQLALLV1.g:1335:7: rn= routine_name ( function_argument[false, true] )?
    		    {
    		    	PushFollow(Follow._routine_name_in_routine_clause25458);
    		    	routineName = routine_name();
    		    	PopFollow();
    		    	if (state.failed) return ;
    		    	if ( (state.backtracking == 0) )
    		    	{
    		    	   // The name link is created before the arguments are parsed, so it already
    		    	   // exists when their expression links are attached to it.
    		    	   functionLink = CreateLinksForFunctionName(routineName); 
    		    	}
    		    	// D:\\ANTLR\\PLSQLALLV1.g:1336:7: ( function_argument[false, true] )?
    		    	int alt260 = 2;
    		    	try 
    		    	{
    		    	    int LA260_1 = input.LA(1);

    		    	    // Arguments are entered only on a left parenthesis. "CALL pkg.proc"
    		    	    // without one creates the name link alone.
    		    	    if ( (LA260_1 == LEFT_PAREN) )
    		    	    {
    		    	        alt260 = 1;
    		    	    }
    		    	}
    		    	finally 
    		    	{
    		    	}
    		    	switch (alt260) 
    		    	{
    		    	    case 1 :
    		    	        // D:\\ANTLR\\PLSQLALLV1.g:1337:9: function_argument[false, true]
    		    	        {
    		    	        	PushFollow(Follow._function_argument_in_routine_clause25475);
    		    	        	functionArgument = function_argument();
    		    	        	PopFollow();
    		    	        	if (state.failed) return ;
    		    	        	if ( (state.backtracking == 0) )
    		    	        	{
    		    	        	   // Both calls get the same expression links, or null if no
    		    	        	   // argument result came back. The expression links are created
    		    	        	   // first and then set as the routine's parameter links.
    		    	        	   CreateLinksForExpression( ((functionArgument != null) ? functionArgument.expLinks : null) ); SetParameterLinks( functionLink, ((functionArgument != null) ? functionArgument.expLinks : null) ); 
    		    	        	}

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
            LeaveRule("routine_clause", 580);

        	}
        	return ;
        }
        /// <summary>
        /// Parses "COMPOUND TRIGGER", any number of declarations, one or more timing-point
        /// sections, END and an optional trigger name.
        /// </summary>
        [GrammarRule("compound_trigger_block")]
        private void compound_trigger_block()
        {
            EnterRule("compound_trigger_block", 581);
            try 
    	    {
    		    // D:\\ANTLR\\PLSQLALLV1.g:1340:6: ( compound_key trigger_key ( declare_spec )* timing_point_section+ end_key ( trigger_name )? )
    		    // D:\\ANTLR\\PLSQLALLV1.g:1340:8: compound_key trigger_key ( declare_spec )* timing_point_section+ end_key ( trigger_name )?
    		    {
    		    	PushFollow(Follow._compound_key_in_compound_trigger_block25499);
    		    	compound_key();
    		    	PopFollow();
    		    	if (state.failed) return ;
    		    	PushFollow(Follow._trigger_key_in_compound_trigger_block25501);
    		    	trigger_key();
    		    	PopFollow();
    		    	if (state.failed) return ;
    		    	// D:\\ANTLR\\PLSQLALLV1.g:1340:33: ( declare_spec )*
    		    	bool more261 = true;
    		    	do 
    		    	{
    		    	    int alt261 = 2;
    		    	    try 
    		    	    {
    		    	        int LA261_1 = input.LA(1);

    		    	        if ( (LA261_1 == REGULAR_ID) )
    		    	        {
    		    	            int LA261_2 = input.LA(2);

    		    	            // A REGULAR_ID counts as a declaration unless its text is AFTER or
    		    	            // BEFORE, which begin a timing section. So "v_count NUMBER;" is
    		    	            // taken as a declaration, while "BEFORE STATEMENT" ends the loop.
    		    	            if ( !Extensions.equalsIgnoreCase( Extensions.getText(input.LT(1)), @"after" ) && !Extensions.equalsIgnoreCase( Extensions.getText(input.LT(1)), @"before" ) )
    		    	            {
    		    	                alt261 = 1;
    		    	            }
    		    	        }
    		    	        else if ( (LA261_1 == 12 || LA261_1 == 20 || LA261_1 == 24 || LA261_1 == 45 || (LA261_1 >= PLSQL_NON_RESERVED_PIVOT && LA261_1 <= PLSQL_NON_RESERVED_UNPIVOT) || LA261_1 == PLSQL_RESERVED_LOCK || (LA261_1 >= SQL92_RESERVED_CREATE && LA261_1 <= SQL92_RESERVED_CURSOR) || LA261_1 == SQL92_RESERVED_DELETE || (LA261_1 >= SQL92_RESERVED_EXCEPTION && LA261_1 <= SQL92_RESERVED_FETCH) || (LA261_1 >= SQL92_RESERVED_PRIOR && LA261_1 <= SQL92_RESERVED_PROCEDURE) || LA261_1 == SQL92_RESERVED_SUBTYPE || LA261_1 == SQL92_RESERVED_TRUE) )
    		    	        {
    		    	            // Reserved token types that can begin a declaration also continue
    		    	            // the loop. Any other token ends it through the default case.
    		    	            alt261 = 1;
    		    	        }


    		    	    }
    		    	    finally 
    		    	    {
    		    	    }

    		    	    switch (alt261) 
    		    		{
    		    			case 1 :
    		    			    // D:\\ANTLR\\PLSQLALLV1.g:0:0: declare_spec
    		    			    {
    		    			    	PushFollow(Follow._declare_spec_in_compound_trigger_block25503);
    		    			    	declare_spec();
    		    			    	PopFollow();
    		    			    	if (state.failed) return ;

    		    			    }
    		    			    break;

    		    			default:
    		    			    more261 = false;
    		    			    break;
    		    	    }
    		    	} while (more261);

    		    	// D:\\ANTLR\\PLSQLALLV1.g:1340:47: ( timing_point_section )+
    		    	int cnt262 = 0;
    		    	// cnt262 counts passes through the loop. If the loop would exit while the
    		    	// count is zero, no section was found.
    		    	bool more262 = true;
    		    	do 
    		    	{
    		    	    int alt262 = 2;
    		    	    try 
    		    	    {
    		    	        int LA262_1 = input.LA(1);

    		    	        if ( (LA262_1 == REGULAR_ID) )
    		    	        {
    		    	            // Any REGULAR_ID starts another section without a text check, so
    		    	            // timing_point_section itself decides whether the word is a valid
    		    	            // timing point.
    		    	            alt262 = 1;
    		    	        }


    		    	    }
    		    	    finally 
    		    	    {
    		    	    }

    		    	    switch (alt262) 
    		    		{
    		    			case 1 :
    		    			    // D:\\ANTLR\\PLSQLALLV1.g:0:0: timing_point_section
    		    			    {
    		    			    	PushFollow(Follow._timing_point_section_in_compound_trigger_block25506);
    		    			    	timing_point_section();
    		    			    	PopFollow();
    		    			    	if (state.failed) return ;

    		    			    }
    		    			    break;

    		    			default:
    		    			    // Once at least one section has been parsed, a token that is not a
    		    			    // REGULAR_ID ends the loop. With no sections, backtracking flags
    		    			    // failure and the real pass throws EarlyExitException. Example:
    		    			    // BEFORE STATEMENT and AFTER EACH ROW sections take cnt262 to 2,
    		    			    // and the third check exits.
    		    			    if ( cnt262 >= 1 ) { more262 = false; break; }
    		    			    if ( state.backtracking > 0 ) {state.failed = true; return ;}
    		    	            EarlyExitException eee = new EarlyExitException(1270, input);
    		    	            throw eee;
    		    	    }
    		    	    cnt262++;
    		    	} while (more262);

    		    	// END is required after the last section.
    		    	PushFollow(Follow._end_key_in_compound_trigger_block25516);
    		    	end_key();
    		    	PopFollow();
    		    	if (state.failed) return ;
    		    	// D:\\ANTLR\\PLSQLALLV1.g:1340:74: ( trigger_name )?
    		    	int alt263 = 2;
    		    	try 
    		    	{
    		    	    int LA263_1 = input.LA(1);

    		    	    // An optional trigger name after END is parsed when the next token can be
    		    	    // an identifier, REGULAR_ID included. Otherwise the block ends at END.
    		    	    if ( (LA263_1 == 24 || LA263_1 == 45 || (LA263_1 >= PLSQL_NON_RESERVED_PIVOT && LA263_1 <= PLSQL_NON_RESERVED_UNPIVOT) || LA263_1 == PLSQL_RESERVED_LOCK || LA263_1 == REGULAR_ID || (LA263_1 >= SQL92_RESERVED_CURRENT && LA263_1 <= SQL92_RESERVED_CURSOR) || LA263_1 == SQL92_RESERVED_DELETE || (LA263_1 >= SQL92_RESERVED_EXCEPTION && LA263_1 <= SQL92_RESERVED_FETCH) || LA263_1 == SQL92_RESERVED_PRIOR || LA263_1 == SQL92_RESERVED_TRUE) )
    		    	    {
    		    	        alt263 = 1;
    		    	    }
    		    	}
    		    	finally 
    		    	{
    		    	}
    		    	switch (alt263) 
    		    	{
    		    	    case 1 :
    		    	        // D:\\ANTLR\\PLSQLALLV1.g:1341:8: trigger_name
    		    	        {
    		    	        	PushFollow(Follow._trigger_name_in_compound_trigger_block25518);
    		    	        	trigger_name();
    		    	        	PopFollow();
    		    	        	if (state.failed) return ;

    		    	        }
    		    	        break;

    		    	}


    		    }

    	    }
    	    catch (RecognitionException re) 
    	    {
    	        // Errors inside the compound block are reported and recovered here, so
    	        // trigger_body returns normally to its caller.
    	        ReportError(re);
    	        Recover(input,re);
    	    }
    	    finally 
    	    {
            LeaveRule("compound_trigger_block", 581);

        	}
        	return ;
        }
    }
}
